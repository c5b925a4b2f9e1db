/*
 * Adds the identity key and Versao for notifications created locally; the database assigns Id when
 * the row is inserted.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class NotificacaoLocalMapping : NotificacaoMapping
    {
        public NotificacaoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new { sequence = "NotificacaoSeq" });
                });
            });

			Property(m => m.Versao);
		}
	}
}
