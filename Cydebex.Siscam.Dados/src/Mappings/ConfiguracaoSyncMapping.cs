/*
 * The synchronized Configuracao mapping keeps the id and Versao exactly as received.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ConfiguracaoSyncMapping : ConfiguracaoMapping
    {
        public ConfiguracaoSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });
            Property(m => m.Versao);
        }
    }
}
