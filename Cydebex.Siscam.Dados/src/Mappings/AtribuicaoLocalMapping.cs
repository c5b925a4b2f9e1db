/*
 * The local Atribuicao mapping has a database-generated id. Unlike Arquivo, Versao here is an
 * ordinary column, so updates get no version check and no automatic increment.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class AtribuicaoLocalMapping: AtribuicaoMapping
    {
        public AtribuicaoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new { sequence = "AtribuicaoSeq" });
                });
            });
            Property(m => m.Versao);
        }
    }
}
