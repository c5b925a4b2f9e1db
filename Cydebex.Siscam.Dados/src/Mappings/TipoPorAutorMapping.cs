/*
 * Maps TipoPorAutorModel to the TipoPorAutor table, pairing a required Tipo with a required
 * TipoAutor value; no Id is declared, so a Local or Sync subclass supplies it.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class TipoPorAutorMapping : ClassMapping<TipoPorAutorModel>
    {
        public TipoPorAutorMapping()
        {
            Table("TipoPorAutor");

            ManyToOne(m => m.Tipo, p =>
            {
                p.NotNullable(true);
                // Persisting a new TipoPorAutor also persists an unsaved Tipo it references, so
                // both can be saved in one call.
                p.Cascade(Cascade.Persist);
            });

            Property(m => m.TipoAutor, p =>
            {
                p.NotNullable(true);
            });
        }
    }
}
