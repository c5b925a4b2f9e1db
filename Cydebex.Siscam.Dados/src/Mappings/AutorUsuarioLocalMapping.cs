/*
 * Completes the shared AutorUsuarioMapping for local storage: the database generates Id on insert,
 * so NHibernate inserts the row when it is saved to learn its key; Versao is mapped too.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class AutorUsuarioLocalMapping : AutorUsuarioMapping
    {
        public AutorUsuarioLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity,(g) => g.Params(new { sequence = "AutorUsuarioSeq" }));
            });

            Property(m => m.Versao);
        }
    }
}
