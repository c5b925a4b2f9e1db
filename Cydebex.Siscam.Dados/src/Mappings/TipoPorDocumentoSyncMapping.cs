/*
 * Adds to the TipoPorDocumento mapping an id that the caller assigns, plus the Versao column, for
 * records whose ids come from elsewhere.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class TipoPorDocumentoSyncMapping : TipoPorDocumentoMapping
    {
        public TipoPorDocumentoSyncMapping()
        {
            Id(
                m => m.Id,
                p => p.Generator(
                    Generators.Assigned)
            );
            
            Property(m => m.Versao);
        }
    }
}
