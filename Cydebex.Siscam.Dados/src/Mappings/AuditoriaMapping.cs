/*
 * Maps audit entries to the Auditoria table with the columns shared by both variants; the Local
 * and Sync subclasses add the Id and Versao mappings, so this class holds no identifier of its
 * own.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    using System.Linq;
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class AuditoriaMapping : ClassMapping<AuditoriaModel>
    {
        public AuditoriaMapping()
        {
            this.Table("Auditoria");
            
            this.Property<TipoAcao>(m => m.Acao);
            this.Property(m => m.Data);
            this.Property(m => m.Hora);
            this.Property(m => m.Descricao, p => p.Length(4096));
            this.ManyToOne(m => m.Usuario, p => p.NotNullable(true));
            this.Property(m => m.Computador, p => p.Length(100));
            this.Property(m => m.Modulo, p => p.Length(100));
            this.Property(m => m.VersaoSistema, p => p.Length(15));
            // Because the bag is inverse, each detail's own Auditoria reference writes the foreign
            // key, so details must point to their entry; Cascade.All saves and deletes details
            // with it.
            this.Bag(m => m.Dados, p =>
            {
                p.Key(k => k.Column("Auditoria"));
                p.Cascade(Cascade.All);
                p.Inverse(true);
                },
                mm => mm.OneToMany());
        }
    }
}
