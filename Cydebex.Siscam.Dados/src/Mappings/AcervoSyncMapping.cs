/*
 * Maps archive items whose ids must be set before saving, since none is generated, plus Versao.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using Models;
    using NHibernate.Mapping.ByCode;

    internal class AcervoSyncMapping : AcervoMapping
    {
        public AcervoSyncMapping()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));

            this.Property(m => m.Versao);
        }
    }
}
