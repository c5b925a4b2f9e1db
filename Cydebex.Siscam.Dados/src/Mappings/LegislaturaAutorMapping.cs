/*
 * Ties an author to a legislature for one term, mapping its dates, party, vote count and Ordem.
 * Only the legislature, the author and DataPosse must be present; the rest, including DataTermino
 * and Partido, are mapped without a not-null rule.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate;

namespace Cydebex.Siscam.Dados.Mappings
{
    class LegislaturaAutorMapping : ClassMapping<LegislaturaAutorModel>
    {
        public LegislaturaAutorMapping()
        {
            this.Table("LegislaturaAutor");

            this.ManyToOne(m => m.Legislatura, p => p.NotNullable(true));
            this.Property(m => m.UsarApelido);
            this.ManyToOne(m => m.Autor, p => p.NotNullable(true));
            this.Property(m => m.DataPosse, p => p.NotNullable(true));
            this.Property(m => m.DataTermino);
            this.ManyToOne(m => m.Partido);
            this.Property(m => m.Votos);
            this.Property(m => m.Posse);
            this.Property(m => m.Ordem);
        }
    }

    class LegislaturaAutorLocalMapping : LegislaturaAutorMapping
    {
        public LegislaturaAutorLocalMapping()
        {
            // With the Identity generator the database picks Id on insert, so NHibernate runs the
            // insert as soon as the record is saved in order to read the key back.
            this.Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new
            {
                sequence = "LegislaturaAutorSeq"
            })));

            this.Property(m => m.Versao);
        }
    }

    class LegislaturaAutorSyncMapping : LegislaturaAutorMapping
    {
        public LegislaturaAutorSyncMapping()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));

            this.Property(m => m.Versao);
        }
    }
}
