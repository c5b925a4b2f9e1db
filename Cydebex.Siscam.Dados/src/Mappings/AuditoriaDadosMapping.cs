/*
 * Maps one changed field of an audit entry: the property name, up to 32 characters, with its
 * previous and current values.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class AuditoriaDadosMapping : ClassMapping<AuditoriaDadosModel>
    {
        public AuditoriaDadosMapping()
        {
            this.Table("AuditoriaDados");
            
            this.Property(m => m.Propriedade, p => p.Length(32));
            this.Property(m => m.ValorAnterior, p => p.Length(2048));
            this.Property(m => m.ValorAtual, p => p.Length(2048));
            // Required because the parent's Dados bag is inverse, so this reference alone writes
            // the Auditoria foreign key.
            this.ManyToOne(m => m.Auditoria, p => p.NotNullable(true));
        }
    }
}
