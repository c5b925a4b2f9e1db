/*
 * Adds the identity key for permissions created locally, plus Versao as an ordinary column that
 * NHibernate neither checks nor increments on update.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class PermissaoDocumentoLocalMapping : PermissaoDocumentoMapping
    {
        public PermissaoDocumentoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new { sequence = "PermissaoDocumentoSeq" });
                });
            });

			Property(m => m.Versao);
		}
	}
}
