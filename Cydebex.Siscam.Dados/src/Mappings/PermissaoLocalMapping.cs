/*
 * Adds to PermissaoMapping a database-generated identity Id, filled in by the INSERT when the
 * entity is saved, plus the Versao column.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;


namespace Cydebex.Siscam.Dados.Mappings
{
    class PermissaoLocalMapping : PermissaoMapping
    {
        public PermissaoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity,(g) => g.Params(new { sequence = "PermissaoSeq" }));
            });

            Property(m => m.Versao);
        }
    }
}
