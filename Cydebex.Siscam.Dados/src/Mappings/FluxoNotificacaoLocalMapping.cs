/*
 * Completes the notification-flow mapping for rows created locally: it adds the key, which the
 * database generates as an identity on insert, and Versao, which the base mapping leaves out.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class FluxoNotificacaoLocalMapping : FluxoNotificacaoMapping
    {
        public FluxoNotificacaoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new { sequence = "FluxoNotificacaoSeq" });
                });
            });

			Property(m => m.Versao);
		}
	}
}
