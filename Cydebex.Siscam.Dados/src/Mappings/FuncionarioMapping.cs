/*
 * Maps staff records to a "Funcionario" table joined to the base row through the shared Id column.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class FuncionarioMapping : JoinedSubclassMapping<FuncionarioModel>
    {
        public FuncionarioMapping()
        {
            Table("Funcionario");
            Property(m => m.FuncionarioResponsavel);
            Key(m => m.Column("Id"));
            ManyToOne(m => m.OrgaoInterno, p =>
            {
                // A staff member must reference a department before it can be saved.
                p.NotNullable(true);
            });
        }
    }
}
