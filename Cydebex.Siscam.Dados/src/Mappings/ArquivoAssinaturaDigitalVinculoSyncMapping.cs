/*
 * Maps signed-file links whose ids the caller must set before saving, since none is generated;
 * Versao is mapped too.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using Models;
    using NHibernate.Mapping.ByCode;

    internal class ArquivoAssinaturaDigitalVinculoSyncMapping : ArquivoAssinaturaDigitalVinculoMapping
    {
        public ArquivoAssinaturaDigitalVinculoSyncMapping()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));

            this.Property(m => m.Versao);
        }
    }
}
