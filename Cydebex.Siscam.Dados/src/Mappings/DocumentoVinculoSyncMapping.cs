/*
 * Extends the shared link mapping for synchronisation, keeping the keys supplied with the incoming
 * data.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class DocumentoVinculoSyncMapping : DocumentoVinculoMapping
    {

        /// <summary>
        /// Construtor padrão para ser utilizado no banco de dados Local
        /// </summary>
        public DocumentoVinculoSyncMapping()
        {
            // The caller must set Id before the link is saved.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
			Property(m => m.Versao);
        }

    }
}
