/*
 * Maps document references to the DocumentoReferencia table; every column is required, and each
 * row belongs to one document through a named foreign key, with key and version added by
 * subclasses.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;
    using Cydebex.Siscam.Dados.Models;

    internal class DocumentoReferenciaMapping : ClassMapping<DocumentoReferenciaModel>
    {
        public DocumentoReferenciaMapping()
        {
            base.Table("DocumentoReferencia");
            base.Property<DocumentoReferenciaTipo>(m => m.Tipo, p => p.NotNullable(true));
            base.Property<DocumentoReferenciaTipoReferencia>(m => m.TipoReferencia, p => p.NotNullable(true));
            // Referencia is a bare long rather than a many-to-one, so no foreign key constrains
            // the value it holds.
            base.Property<long>(m => m.Referencia, p => p.NotNullable(true));
            base.Property<string>(m => m.Descricao, delegate (IPropertyMapper p) {
                p.NotNullable(true);
                // Length 0x400 allows 1,024 characters.
                p.Length(0x400);
            });
            base.ManyToOne<DocumentoModel>(m => m.Documento, delegate (IManyToOneMapper p) {
                p.ForeignKey("FK_DocumentoReferencia_Documento");
                p.NotNullable(true);
            });
        }
    }
}
