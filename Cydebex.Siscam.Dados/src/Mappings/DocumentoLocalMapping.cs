/*
 * Extends the shared document mapping for the local database with a key the database generates and
 * the Versao column.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class DocumentoLocalMapping : DocumentoMapping
    {

        /// <summary>
        /// Construtor padrão para ser utilizado no banco de dados Local
        /// </summary>
        public DocumentoLocalMapping()
        {
            // Identity generator with a sequence parameter, so the key is filled in by the
            // database when the row is inserted.
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "DocumentoSeq" })));
			Property(m => m.Versao);
        }

    }
}
