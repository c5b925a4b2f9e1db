/*
 * Maps a link between two documents: a required type and kind, a required parent and child
 * document, an optional filing record, and notes of up to 2048 characters.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    /// Estrutura mínima de mapeamento dos Documentos Vínculos
    /// </summary>
    internal class DocumentoVinculoMapping : ClassMapping<DocumentoVinculoModel>
    {

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public DocumentoVinculoMapping()
        {
            Table("DocumentoVinculo");

            Property(m => m.Tipo, p => p.NotNullable(true));

            ManyToOne(m => m.TipoDocumentoVinculo, p => p.NotNullable(true));

            ManyToOne(m => m.Pai, p =>
            {
                p.NotNullable(true);
            });

            ManyToOne(m => m.Filho, p =>
            {
                p.NotNullable(true);
                // Saving a link also persists a new child document; the parent has no cascade, so
                // it must already be saved when the link is flushed.
                p.Cascade(Cascade.Persist);
            });

            ManyToOne(m => m.Vinculacao);

            Property(m => m.Observacoes, p => p.Length(2048));
        }
    }
}
