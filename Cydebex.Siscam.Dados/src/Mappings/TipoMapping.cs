/*
 * Maps TipoModel to the Tipo table with required Tipo, Descricao, Descricoes and Ordem values and
 * an optional Ativo; this mapping declares no Id.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;


namespace Cydebex.Siscam.Dados.Mappings
{
    class TipoMapping : ClassMapping<TipoModel>
    {
        public TipoMapping()
        {
            Table("Tipo");

            Property(m => m.Tipo, p => p.NotNullable(true));
            Property(m => m.Descricao, p =>
            {
                p.NotNullable(true);
                p.Length(255);
            });

            // Descricoes has the same limits as Descricao, required and at most 255 characters, so
            // both need values before an insert.
            Property(m => m.Descricoes, p =>
            {
                p.NotNullable(true);
                p.Length(255);
            });

            // Ordem is required, but no unique rule is set, so two rows may share it.
            Property(m => m.Ordem, p => p.NotNullable(true));

            Property(m => m.Ativo);
        }
    }
}
