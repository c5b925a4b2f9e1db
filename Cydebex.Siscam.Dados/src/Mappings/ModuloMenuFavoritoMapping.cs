/*
 * Maps a user's favourite menu entry to ModuloMenuFavorito as a link between a ModuloMenu and a
 * Usuario, leaving the key to the Local or Sync subclass.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ModuloMenuFavoritoMapping : ClassMapping<ModuloMenuFavoritoModel>
    {
        public ModuloMenuFavoritoMapping()
        {
            Table("ModuloMenuFavorito");

            ManyToOne(m => m.ModuloMenu, p =>
            {
                // An entry without a menu or a user cannot be stored.
                p.NotNullable(true);
            });

            ManyToOne(m => m.Usuario, p =>
            {
                p.NotNullable(true);
            });
        }
    }
}
