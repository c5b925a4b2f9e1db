/*
 * Extends the shared link mapping for the local database with a key the database generates and the
 * Versao column.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class DocumentoVinculoLocalMapping : DocumentoVinculoMapping
    {

        /// <summary>
        /// Construtor padrão para ser utilizado no banco de dados Local
        /// </summary>
        public DocumentoVinculoLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "DocumentoVinculoSeq" })));
			// Versao is an ordinary column here, so NHibernate does not change it on update.
			Property(m => m.Versao);
        }

    }
}
