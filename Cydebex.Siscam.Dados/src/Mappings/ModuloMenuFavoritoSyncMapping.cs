/*
 * Adds an assigned key for synchronised favourite copies: NHibernate never generates Id here, so
 * the copy must carry the source's key.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ModuloMenuFavoritoSyncMapping : ModuloMenuFavoritoMapping
    {
        public ModuloMenuFavoritoSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            Property(m => m.Versao);
        }
    }
}
