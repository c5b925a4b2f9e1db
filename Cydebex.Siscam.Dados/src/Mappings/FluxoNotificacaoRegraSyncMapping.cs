/*
 * Adds an assigned key for synchronised rule copies, so Id comes from the source and must be set
 * before saving.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class FluxoNotificacaoRegraSyncMapping : FluxoNotificacaoRegraMapping
    {
        public FluxoNotificacaoRegraSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            Property(m => m.Versao);
        }
    }
}
