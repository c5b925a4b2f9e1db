/*
 * Maps amendments that link a required parent to an optional child, without an Id, which the local
 * and sync subclasses supply.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class AlteracaoMapping : ClassMapping<AlteracaoModel>
    {
        public AlteracaoMapping()
        {
            Table("Alteracao");

            Property(m => m.TipoAlteracao, p =>
            {
                p.NotNullable(true);
                // Schema generation gives the column a database default of 0.
                p.Column(c => c.Default(0));
            });
            ManyToOne(m => m.Pai, p => { p.NotNullable(true); });
            ManyToOne(m => m.Filho);
            Property(m => m.Resumo, p => p.Length(1024));
        }
    }
}
