/*
 * Sync variant of the geolocation mapping: NHibernate generates no key, so Id must be set before
 * saving, and Versao is a plain column.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode;
    using Cydebex.Siscam.Dados.Models;

    internal class DocumentoGeolocalizacaoSyncMapping : DocumentoGeolocalizacaoMapping
    {
        public DocumentoGeolocalizacaoSyncMapping()
        {
            base.Id<long>(m => m.Id, p => p.Generator(Generators.Assigned));
            base.Property<int>(m => m.Versao);
        }
    }
}
