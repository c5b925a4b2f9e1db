/*
 * Extends the shared attached-file mapping so ids are set by the caller rather than generated, and
 * maps Versao.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using Models;
    using NHibernate.Mapping.ByCode;

    internal class AcervoArquivoSyncMapping : AcervoArquivoMapping
    {
        public AcervoArquivoSyncMapping()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));

            this.Property(m => m.Versao);
        }
    }
}
