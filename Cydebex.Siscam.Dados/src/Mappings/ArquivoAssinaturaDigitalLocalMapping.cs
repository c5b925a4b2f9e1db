/*
 * Local variant: the database assigns Id on insert, so NHibernate inserts at once on save to read
 * it back; Versao is a plain column.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoAssinaturaDigitalLocalMapping : ArquivoAssinaturaDigitalMapping
    {
        public ArquivoAssinaturaDigitalLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "ArquivoAssinaturaDigitalSeq" })));
            Property(m => m.Versao);
        }
    }
}
