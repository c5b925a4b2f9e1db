/*
 * Maps workflow notifications to the FluxoNotificacao table, storing two status values and a date
 * for a required workflow and an optional rule.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode;
    using NHibernate.Mapping.ByCode.Conformist;
    using NHibernate.Type;
    using Cydebex.Siscam.Dados.Models;
    using System;

    internal class FluxoNotificacaoMapping : ClassMapping<FluxoNotificacaoModel>
    {
        public FluxoNotificacaoMapping()
        {
            base.Table("FluxoNotificacao");
            base.Property<StatusFluxoNotificacao>(m => m.Status);
            base.Property<StatusFluxo>(m => m.StatusFluxo);
            // DateType stores only the date part, so any time of day in Data is lost on save.
            base.Property<DateTime>(m => m.Data, p => p.Type<DateType>());
            base.ManyToOne<FluxoModel>(m => m.Fluxo, p => p.NotNullable(true));
            base.ManyToOne<FluxoNotificacaoRegraModel>(m => m.Regra);
        }
    }
}
