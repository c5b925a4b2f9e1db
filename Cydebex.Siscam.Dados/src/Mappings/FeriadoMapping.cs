/*
 * Stores FeriadoModel as a joined subclass: the Feriado table holds Data and Fixo and joins to its
 * parent entity's table through the Id column.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class FeriadoMapping : JoinedSubclassMapping<FeriadoModel>
    {
        public FeriadoMapping()
        {
            Table("Feriado");
            Key(m => m.Column("Id"));

            // Data must have a value; Fixo may be null.
            Property(m => m.Data, p => p.NotNullable(true));
            Property(m => m.Fixo);
        }
    }
}
