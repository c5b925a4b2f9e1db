/*
 * Maps the custom fields of document types to the TipoDocumentoCampo table. The base class sets
 * the shared columns, and its two subclasses add the id and Versao; they differ only in whether
 * the database or the caller supplies the id.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    /// Mapeador do Model TipoDocumentoCampoModel
    /// </summary>
    internal class TipoDocumentoCampoMapping : ClassMapping<TipoDocumentoCampoModel>
    {
        public TipoDocumentoCampoMapping()
        {
            Table("TipoDocumentoCampo");
            // Every field must belong to a document type, so its foreign key column is not
            // nullable.
            ManyToOne(m => m.TipoDocumento, p => {
                p.NotNullable(true);
            });
            Property(m => m.Variavel, p =>
            {
                p.NotNullable(true);
                p.Length(100);
            });
            Property(m => m.Descricao, p =>
            {
                p.NotNullable(true);
                p.Length(100);
            });
            // Documento, Protocolo and Publicar have no not-null rule, so these columns accept
            // null.
            Property(m => m.Documento);
            Property(m => m.Protocolo);
            Property(m => m.Publicar);
        }
    }

    internal class TipoDocumentoCampoLocalMapping : TipoDocumentoCampoMapping
    {
        public TipoDocumentoCampoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                // Local ids are produced by the database on insert, so Id is known only after the
                // row is written.
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new
                    {
                        sequence = "TipoDocumentoCampoSeq"
                    });
                });
            });
            Property(m => m.Versao);
        }
    }

    internal class TipoDocumentoCampoSyncMapping : TipoDocumentoCampoMapping
    {
        public TipoDocumentoCampoSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                // Synchronised rows keep the id they arrive with, so the caller must set Id before
                // saving.
                p.Generator(Generators.Assigned);
            });
            Property(m => m.Versao);
        }
    }
}
