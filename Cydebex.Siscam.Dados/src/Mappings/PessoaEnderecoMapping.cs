/*
 * Stores a person's address as a joined subclass: its own PessoaEndereco row shares the Id of the
 * matching row in the parent class's table.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class PessoaEnderecoMapping : JoinedSubclassMapping<PessoaEnderecoModel>
    {
        public PessoaEnderecoMapping()
        {
            this.Table("PessoaEndereco");

            this.Key(m => m.Column("Id"));
            this.Property(m => m.Tipo, p => p.NotNullable(true));
            this.ManyToOne(m => m.Pessoa, p => p.NotNullable(true));
        }
    }
}
