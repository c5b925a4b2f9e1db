/*
 * Adds an assigned key for synchronised permission copies, whose Id must be set from the source
 * before the row is saved.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class PermissaoDocumentoSyncMapping : PermissaoDocumentoMapping
    {
        public PermissaoDocumentoSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            Property(m => m.Versao);
        }
    }
}
