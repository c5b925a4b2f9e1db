/*
 * Completes AutorUsuarioMapping with an assigned Id, so the caller must set Id before saving
 * because NHibernate generates none; Versao is also mapped.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class AutorUsuarioSyncMapping : AutorUsuarioMapping
    {
        public AutorUsuarioSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            Property(m => m.Versao);
        }
    }
}
