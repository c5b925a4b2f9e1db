/*
 * Aide mapping for synchronization, where the caller supplies Id, which the insert uses unchanged,
 * and Versao is stored as a plain column.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class AssessorSyncMapping : AssessorMapping
    {
        public AssessorSyncMapping()
        {
            this.Id(m => m.Id, p =>
                                   {
                                       p.Generator(Generators.Assigned);
                                   });
            this.Property(m => m.Versao);
        }
    }
}
