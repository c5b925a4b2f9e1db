/*
 * Maps document field values, where each row links a document and a field type to a value; a
 * shared base supplies those columns and two subclasses add the key, either database-generated or
 * assigned by the caller.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class DocumentoValorMapping : ClassMapping<DocumentoValorModel>
    {
        public DocumentoValorMapping()
            : base()
        {
            Table("DocumentoValor");
            
            ManyToOne(m => m.Documento, p => p.NotNullable(true));
            ManyToOne(m => m.TipoDocumentoCampo, p => p.NotNullable(true));
            // The length sets the column size used when NHibernate generates the schema.
            Property(m => m.Valor, p => { p.NotNullable(true); p.Length(10485760); });
        }
    }

    internal class DocumentoValorLocalMapping : DocumentoValorMapping
    {
        public DocumentoValorLocalMapping()
            : base()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "DocumentoValorSeq" })));

            Property(m => m.Versao);
        }
    }

    internal class DocumentoValorSyncMapping : DocumentoValorMapping
    {
        public DocumentoValorSyncMapping()
            : base()
        {
            // Id must be set before saving.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));

            Property(m => m.Versao);
        }
    }
}
