/*
 * Maps MesaModel as a joined subclass: its DataPosse lives in table Mesa, whose Id column joins to
 * the parent entity's row.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class MesaMapping : JoinedSubclassMapping<MesaModel>
    {
        public MesaMapping()
        {
            Table("Mesa");
            Key(m => m.Column("Id"));
            Property(m => m.DataPosse);
        }
    }
}
