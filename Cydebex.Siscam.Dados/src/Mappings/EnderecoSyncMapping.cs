/*
 * Adds to the Endereco mapping an id that the caller assigns, plus the Versao column; Id must be
 * set before saving.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class EnderecoSyncMapping : EnderecoMapping
    {
        public EnderecoSyncMapping()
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
