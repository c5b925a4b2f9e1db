/*
 * Maps ContratoModel as a joined subclass: its dates and total live in the Contrato table, linked
 * to the parent row by the shared Id column.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ContratoMapping : JoinedSubclassMapping<ContratoModel>
    {
        public ContratoMapping()
        {
            Table("Contrato");

            Key(m => m.Column("Id"));

            Property(m => m.DataVigenciaInicial);
            Property(m => m.DataVigenciaFinal);
            Property(m => m.ValorTotal);

            Bag(m => m.Alteracoes,
                p =>
                {
                    p.Key(k => k.Column("Contrato"));
                    // Each amendment's own reference writes the Contrato column; the contract side
                    // never does, and Cascade.All carries saves and deletes on to the amendments.
                    p.Inverse(true);
                    p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
                },
                mm => mm.OneToMany());
        }
    }
}
