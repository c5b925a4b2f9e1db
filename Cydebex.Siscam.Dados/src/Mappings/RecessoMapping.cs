/*
 * Maps the Recesso table and its two date columns but no id, which RecessoLocalMapping and
 * RecessoSyncMapping each add.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class RecessoMapping : ClassMapping<RecessoModel>
    {
        public RecessoMapping()
        {
            Table("Recesso");
            
            // No rule here keeps DataInicial on or before DataFinal.
            Property(m => m.DataInicial);
            Property(m => m.DataFinal);
        }
    }
}
