/*
 * Local variant of the geolocation mapping: the database generates Id on insert, and Versao is an
 * ordinary column, not an NHibernate-managed version.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode;
    using Cydebex.Siscam.Dados.Models;

    internal class DocumentoGeolocalizacaoLocalMapping : DocumentoGeolocalizacaoMapping
    {
        public DocumentoGeolocalizacaoLocalMapping()
        {
            base.Id<long>(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "DocumentoGeolocalizacaoSeq" })));
            base.Property<int>(m => m.Versao);
        }
    }
}
