/*
 * Adds to the Endereco mapping an identity id, which the database fills in on insert, plus Versao
 * as a plain column that NHibernate doesn't increment.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class EnderecoLocalMapping : EnderecoMapping
    {
        public EnderecoLocalMapping()
        {
            Id(
                m => m.Id,
                p => p.Generator(
                    Generators.Identity,
                    g => g.Params(new { sequence = "EnderecoSeq" }))
            );
            
            Property(m => m.Versao);
        }
    }
}
