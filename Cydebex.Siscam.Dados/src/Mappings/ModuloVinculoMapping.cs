/*
 * Maps an ordered link from a parent module to a child module; the subclasses add the id.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class ModuloVinculoMapping : ClassMapping<ModuloVinculoModel>
    {
        public ModuloVinculoMapping()
        {
            Table("ModuloVinculo");

            Property(m => m.Indice, p => p.NotNullable(true));

            ManyToOne(m => m.Pai, p => p.NotNullable(true));

            // Cascade.All passes saves, updates and deletes of the link on to Filho, so deleting a
            // link also deletes its child; Pai has no cascade and must already be persisted.
            ManyToOne(m => m.Filho,
                p =>
                {
                    p.NotNullable(true);
                    p.Cascade(Cascade.All);
                });
        }
    }
}
