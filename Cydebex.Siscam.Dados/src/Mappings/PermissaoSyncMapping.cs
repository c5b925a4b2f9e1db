/*
 * Adds to PermissaoMapping an assigned Id that must be set before saving, since NHibernate
 * generates none, plus Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class PermissaoSyncMapping : PermissaoMapping
    {
        public PermissaoSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            Property(m => m.Versao);
        }
    }
}
