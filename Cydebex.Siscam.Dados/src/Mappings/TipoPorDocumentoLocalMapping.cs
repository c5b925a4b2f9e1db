/*
 * Adds to the TipoPorDocumento mapping an identity id, which the database generates on insert,
 * plus the Versao column.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class TipoPorDocumentoLocalMapping : TipoPorDocumentoMapping
    {
        public TipoPorDocumentoLocalMapping()
        {
            // The base constructor has already set the table and both foreign keys before this
            // runs.
            Id(
                m => m.Id,
                p => p.Generator(
                    Generators.Identity,
                    g => g.Params(new { sequence = "TipoPorDocumentoSeq" }))
            );
            
            Property(m => m.Versao);
        }
    }
}
