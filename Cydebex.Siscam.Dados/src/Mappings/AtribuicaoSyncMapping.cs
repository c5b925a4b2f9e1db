/*
 * The synchronized Atribuicao mapping stores the received id and Versao unchanged, with no
 * generator and no version check.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class AtribuicaoSyncMapping : AtribuicaoMapping
    {
        public AtribuicaoSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });
            Property(m => m.Versao);
        }
    }
}
