/*
 * Maps the columns and child collections shared by both forms of the entity record to the Entidade
 * table. Key and version columns are left to derived mappings, which choose generated or copied
 * keys.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class EntidadeMapping
        : ClassMapping<EntidadeModel>
    {
        public EntidadeMapping()
        {
            Table("Entidade");

            Property(m => m.TipoEntidade,
                p =>
                {
                    p.NotNullable(true);
                });

            Property(m => m.Nome,
                p =>
                {
                    p.NotNullable(true);
                    // Nome must be present and is limited to 60 characters.
                    p.Length(60);
                });

            // Each permission points to its entity through an Entidade column. Inverse means the
            // child side writes that column. Cascade.All saves and deletes permissions together
            // with their entity.
            Bag(m => m.Permissoes,
                p =>
                {
                    p.Key(k => k.Column("Entidade"));
                    p.Inverse(true);
                    p.Cascade(Cascade.All);
                },
                mm => mm.OneToMany());

            // Assignments use the same key column name, inverse ownership and cascading as
            // permissions.
            Bag(m => m.Atribuicoes,
                p =>
                {
                    p.Key(k => k.Column("Entidade"));
                    p.Inverse(true);
                    p.Cascade(Cascade.All);
                },
                mm => mm.OneToMany());
        }
    }
}
