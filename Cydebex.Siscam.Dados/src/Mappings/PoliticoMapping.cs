/*
 * Maps politicians to a "Politico" table joined to the base row by Id, with a required party, a
 * cascaded photo and four child collections that all share a "Politico" foreign key column.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class PoliticoMapping : JoinedSubclassMapping<PoliticoModel>
    {
        public PoliticoMapping()
        {
            Table("Politico");
            Key(m => m.Column("Id"));

            // The length is 10 * 1024 * 1024 = 10485760 characters, which leaves room for a very
            // long text history.
            Property(m => m.Historico, p => p.Length(10 * 1024 * 1024));

            //N-1: Partido
            ManyToOne(m => m.Partido, p => p.NotNullable(true));

            //N-1: Foto
            ManyToOne(m => m.Foto, p => p.Cascade(Cascade.All));

            //1-N: Mudancas Partidarias
            Bag(m => m.MudancasPartidarias, p =>
            {
                p.Key(k => k.Column("Politico"));
                // Inverse means the child's own reference to the politician writes the "Politico"
                // column, so each child must have that reference set; adding it to the bag alone
                // does not link it.
                p.Inverse(true);
                p.Cascade(Cascade.All);
            },
            mm => mm.OneToMany());

            //1-N: Dependentes
            Bag(m => m.Dependentes, p =>
            {
                p.Key(k => k.Column("Politico"));
                p.Inverse(true);
                p.Cascade(Cascade.All);
            },
            mm => mm.OneToMany());

            //1-N: Assessores
            Bag(m => m.Assessores, p =>
            {
                p.Key(k => k.Column("Politico"));
                p.Inverse(true);
                p.Cascade(Cascade.All);
            },
            mm => mm.OneToMany());

            //1-N: Declaracoes
            Bag(m => m.Declaracoes, p =>
            {
                p.Key(k => k.Column("Politico"));
                p.Inverse(true);
                p.Cascade(Cascade.All);
            },
            mm => mm.OneToMany());

            // Each extra field is capped at 1 * 1024 = 1024 characters.
            Property(m => m.Adicional1, p => p.Length(1 * 1024));
            Property(m => m.Adicional2, p => p.Length(1 * 1024));
        }
    }
}
