/*
 * Extends the shared filing record mapping for the local database with a key the database
 * generates and the Versao column.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ProtocoloLocalMapping : ProtocoloMapping
    {

        /// <summary>
        /// Construtor padrão para ser utilizado no banco de dados Local
        /// </summary>
        public ProtocoloLocalMapping()
        {
            // Each row's key is produced by the database on insert.
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "ProtocoloSeq" })));
			Property(m => m.Versao);
        }

    }
}
