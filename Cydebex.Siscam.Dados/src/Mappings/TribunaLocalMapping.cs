/*
 * Adds to TribunaMapping a database-generated identity Id, filled in by the INSERT when the entity
 * is saved, plus Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;


namespace Cydebex.Siscam.Dados.Mappings
{
    class TribunaLocalMapping : TribunaMapping
    {
        public TribunaLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity,(g) => g.Params(new { sequence = "TribunaSeq" }));
            });

            Property(m => m.Versao);
        }
    }
}
