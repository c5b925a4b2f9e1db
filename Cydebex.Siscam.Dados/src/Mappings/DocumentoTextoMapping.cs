/*
 * Maps document text rows to the DocumentoTexto table, holding a large Texto value with a required
 * class, document type, document and Entidade number, each indexed separately for lookups; the
 * Local or Sync subclass adds the key and version.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;
    using Cydebex.Siscam.Dados.Models;
    using System;

    internal class DocumentoTextoMapping : ClassMapping<DocumentoTextoModel>
    {
        public DocumentoTextoMapping()
        {
            base.Table("DocumentoTexto");
            base.Property<DocumentoTextoClasse>(m => m.Classe, delegate (IPropertyMapper p) {
                p.NotNullable(true);
                p.Index("DocumentoTextoClasseIndex");
            });
            base.ManyToOne<TipoDocumentoModel>(m => m.TipoDocumento, delegate (IManyToOneMapper p) {
                p.NotNullable(true);
                // ForeignKey("none") stops schema export from creating a constraint, so the column
                // is indexed but never checked against the referenced table.
                p.ForeignKey("none");
                p.Index("DocumentoTextoTipoDocumentoIndex");
            });
            base.ManyToOne<DocumentoModel>(m => m.Documento, delegate (IManyToOneMapper p) {
                p.NotNullable(true);
                // Same as for TipoDocumento: indexed, required, but with no foreign key
                // constraint.
                p.ForeignKey("none");
                p.Index("DocumentoTextoDocumentoIndex");
            });
            // Length 0x6400000 is 104,857,600 characters.
            base.Property<string>(n => n.Texto, m => m.Length(0x6400000));
            base.Property<long>(n => n.Entidade, delegate (IPropertyMapper m) {
                m.NotNullable(true);
                m.Index("DocumentoTextoEntidadeIndex");
            });
        }
    }
}
