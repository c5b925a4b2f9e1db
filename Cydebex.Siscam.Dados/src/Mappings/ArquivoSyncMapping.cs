/*
 * In the synchronized Arquivo mapping, ids are kept as received. Versao is a plain column, so
 * NHibernate neither increments nor checks it.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoSyncMapping: ArquivoMapping
    {
        public ArquivoSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });
            Property(m => m.Versao);
        }
    }
}
