/*
 * Adds a database-generated identity key and a plain Versao column for favourites created locally;
 * Versao is not an NHibernate version, so it is not checked or incremented.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ModuloMenuFavoritoLocalMapping : ModuloMenuFavoritoMapping
    {
        public ModuloMenuFavoritoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new { sequence = "ModuloMenuFavoritoSeq" });
                });
            });

			Property(m => m.Versao);
		}
	}
}
