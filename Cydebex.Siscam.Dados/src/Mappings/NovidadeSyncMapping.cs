/*
 * Adds an assigned key for synchronised news copies; NHibernate does not generate Id, so it must
 * be set beforehand.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class NovidadeSyncMapping : NovidadeMapping
    {
        public NovidadeSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            Property(m => m.Versao);
        }
    }
}
