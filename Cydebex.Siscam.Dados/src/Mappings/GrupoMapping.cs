/*
 * Maps the group entity as a joined subclass in table Grupo, keyed by Id, with its links reached
 * through their Grupo column.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class GrupoMapping : JoinedSubclassMapping<GrupoModel>
    {
        public GrupoMapping()
        {
            Table("Grupo");

            Key(m => m.Column("Id"));

            Bag(m => m.Vinculo,
                p =>
                {
                    p.Key(k => k.Column("Grupo"));
                    p.Inverse(true);
                    // With only delete-orphan cascade, links removed from Vinculo are deleted at
                    // flush, but new links are not saved through this collection.
                    p.Cascade(NHibernate.Mapping.ByCode.Cascade.DeleteOrphans);
                },
                mm => mm.OneToMany());
        }
    }
}
