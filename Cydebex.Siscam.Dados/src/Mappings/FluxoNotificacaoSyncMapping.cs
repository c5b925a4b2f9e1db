/*
 * Completes the same mapping for synchronised copies: the key is never generated, so the caller
 * must set Id before saving; Versao is a plain column.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class FluxoNotificacaoSyncMapping : FluxoNotificacaoMapping
    {
        public FluxoNotificacaoSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            Property(m => m.Versao);
        }
    }
}
