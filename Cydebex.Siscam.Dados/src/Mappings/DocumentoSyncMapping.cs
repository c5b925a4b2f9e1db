/*
 * Extends the shared document mapping for synchronisation, where keys arrive with the data instead
 * of being generated.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class DocumentoSyncMapping : DocumentoMapping
    {

        /// <summary>
        /// Construtor padrão para ser utilizado no banco de dados Local
        /// </summary>
        public DocumentoSyncMapping()
        {
            // Assigned generator: Id must be set before the document is saved.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
			Property(m => m.Versao);
        }

    }
}
