/*
 * Sync variant: the caller must set Id before saving, as NHibernate generates none; Versao maps as
 * in the Local variant.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoAssinaturaDigitalSyncMapping : ArquivoAssinaturaDigitalMapping
    {
        public ArquivoAssinaturaDigitalSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
