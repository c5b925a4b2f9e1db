/*
 * Extends the shared filing record mapping for synchronisation, where keys come with the data.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ProtocoloSyncMapping : ProtocoloMapping
    {

        /// <summary>
        /// Construtor padrão para ser utilizado no banco de dados Local
        /// </summary>
        public ProtocoloSyncMapping()
        {
            // The caller sets Id before saving.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
			Property(m => m.Versao);
        }

    }
}
