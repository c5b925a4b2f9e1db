/*
 * Shared mapping of correspondents' contacts to the Contato table; the Local and Sync subclasses
 * add Id and Versao.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class ContatoMapping : ClassMapping<ContatoModel>
    {
        public ContatoMapping()
        {
            this.Table("Contato");
            
            // Tipo, Nome and Correspondente are required columns, while the Tratamento and Cargo
            // references may be null.
            this.Property(p => p.Tipo, p=> p.NotNullable(true));
            this.ManyToOne(m => m.Tratamento);
            this.Property(m => m.Nome, p =>{p.NotNullable(true); p.Length(100);});
            this.ManyToOne(m => m.Cargo);
            this.Property(m => m.Email, p => p.Length(100));
            this.Property(m => m.Telefone, p => p.Length(19));
            this.ManyToOne(m => m.Correspondente, p => p.NotNullable(true));
        }
    }
}
