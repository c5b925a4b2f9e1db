/*
 * Maps an entry that places a module in a menu, with an optional route of up to 100 characters and
 * a hidden flag.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class ModuloMenuMapping : ClassMapping<ModuloMenuModel>
    {
        public ModuloMenuMapping()
        {
            Table("ModuloMenu");
            
            // A ModuloMenu row can't be saved unless both Menu and Modulo are set.
            ManyToOne(m => m.Menu, p => p.NotNullable(true));
            ManyToOne(m => m.Modulo, p => p.NotNullable(true));
            Property(m => m.Rota, p => p.Length(100));
            Property(m => m.Oculto);
        }
    }
}
