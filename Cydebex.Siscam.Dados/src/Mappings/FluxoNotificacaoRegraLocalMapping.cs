/*
 * Adds the identity key for locally created rules, so the database assigns Id and NHibernate must
 * run the insert at save time to learn it.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class FluxoNotificacaoRegraLocalMapping : FluxoNotificacaoRegraMapping
    {
        public FluxoNotificacaoRegraLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new { sequence = "FluxoNotificacaoRegraSeq" });
                });
            });

			Property(m => m.Versao);
		}
	}
}
