/*
 * Maps menu modules in their synchronized form, whose keys are copied from the source instead of
 * generated.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ModuloMenuSyncMapping
        : ModuloMenuMapping
    {
        public ModuloMenuSyncMapping()
        {
            // Assigned means the caller must set Id before saving.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
