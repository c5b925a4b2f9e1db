/*
 * Adds an assigned key for synchronised notification copies, so the Id from the source is kept as
 * it is.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class NotificacaoSyncMapping : NotificacaoMapping
    {
        public NotificacaoSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            Property(m => m.Versao);
        }
    }
}
