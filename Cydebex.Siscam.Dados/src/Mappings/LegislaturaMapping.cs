/*
 * Maps legislative terms to the Legislatura table. The base class sets the columns and the two
 * child collections, and each subclass adds the id strategy and Versao. In the local subclass the
 * database generates the id; in the sync subclass the caller supplies it.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    class LegislaturaMapping : ClassMapping<LegislaturaModel>
    {
        public LegislaturaMapping()
        {
            Table("Legislatura");

            Property(m => m.Numero, p => p.NotNullable(true));
            Property(m => m.DataEleicao);
            Property(m => m.DataPosse);
            Property(m => m.DataEncerramento);
            Property(m => m.Observacoes, p => p.Length(2048));
            Property(m => m.Publicar);

            Bag(m => m.Membros, p =>
            {
                p.Key(k => k.Column("Legislatura"));
                // Inverse means the Legislatura column is written from the child side, not from
                // this collection.
                p.Inverse(true);
                // Saves, updates and deletes of a term carry on to its members; the sessions bag
                // below does the same.
                p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
            },
                mm => mm.OneToMany()
            );

            Bag(m => m.SessoesLegislativas, p =>
            {
                p.Key(k => k.Column("Legislatura"));
                p.Inverse(true);
                p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
            },
                mm => mm.OneToMany()
            );
        }
    }

    class LegislaturaLocalMapping : LegislaturaMapping
    {
        public LegislaturaLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "LegislaturaSeq" })));
            Property(m => m.Versao);
        }

    }

    class LegislaturaSyncMapping : LegislaturaMapping
    {
        public LegislaturaSyncMapping()
        {
            // Assigned ids must be set before saving, since NHibernate will not create one.
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
