/*
 * Maps PermissaoModel to the Permissao table with the columns both key variants share; it declares
 * no Id, which PermissaoLocalMapping or PermissaoSyncMapping adds.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class PermissaoMapping : ClassMapping<PermissaoModel>
    {
        public PermissaoMapping()
        {
            Table("Permissao");

            // A permission row cannot be saved without both an Entidade and a Modulo reference.
            ManyToOne(m => m.Entidade, p => p.NotNullable(true));
            ManyToOne(m => m.Modulo, p => p.NotNullable(true));

            Property(m => m.PermiteInclusao);
            Property(m => m.PermiteAlteracao);
            Property(m => m.PermiteExclusao);
        }
    }
}
