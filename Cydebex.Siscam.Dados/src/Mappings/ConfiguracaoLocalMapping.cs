/*
 * The local Configuracao mapping has a database-generated id. Versao is an ordinary column with no
 * concurrency check, as in the local Atribuicao mapping.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ConfiguracaoLocalMapping : ConfiguracaoMapping
    {
        public ConfiguracaoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new { sequence = "ConfiguracaoSeq" });
                });
            });
            Property(m => m.Versao);
        }
    }
}
