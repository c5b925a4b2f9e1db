/*
 * Maps the address text fields to the Endereco table with fixed column sizes; the id and Versao
 * come from the Local and Sync subclasses.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class EnderecoMapping : ClassMapping<EnderecoModel>
    {
        public EnderecoMapping()
        {
            Table("Endereco");
            
            Property(m => m.Endereco, p => p.Length(100));
            Property(m => m.Numero, p => p.Length(10));
            Property(m => m.Bairro, p => p.Length(60));
            Property(m => m.Complemento, p => p.Length(60));
            Property(m => m.Cidade, p => p.Length(50));
            // Length sets the column size, so Uf holds two characters and Cep holds ten.
            Property(m => m.Uf, p => p.Length(2));
            Property(m => m.Cep, p => p.Length(10));
        }
    }
}
