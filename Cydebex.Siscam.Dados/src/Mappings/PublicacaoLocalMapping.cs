/*
 * Adds to PublicacaoMapping a database-generated identity Id, filled in by the INSERT when the
 * entity is saved, plus Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;


namespace Cydebex.Siscam.Dados.Mappings
{
    class PublicacaoLocalMapping : PublicacaoMapping
    {
        public PublicacaoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity,(g) => g.Params(new { sequence = "PublicacaoSeq" }));
            });

            Property(m => m.Versao);
        }
    }
}
