/*
 * Adds the identity key and Versao for news items created locally; Id is filled in from the
 * database once the insert runs.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class NovidadeLocalMapping : NovidadeMapping
    {
        public NovidadeLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new { sequence = "NovidadeSeq" });
                });
            });

			Property(m => m.Versao);
		}
	}
}
