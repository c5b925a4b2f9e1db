/*
 * Maps a TipoAutor value tied to a TipoDocumento, one per row. Subclasses supply the key: Local
 * with a database-generated Id, Sync with an Id the caller assigns, both mapping Versao.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class TipoDocumentoAutorMapping : ClassMapping<TipoDocumentoAutorModel>
    {
        public TipoDocumentoAutorMapping()
        {
            Table("TipoDocumentoAutor");
            // A row without its TipoDocumento cannot be saved.
            ManyToOne(m => m.TipoDocumento, p => p.NotNullable(true));
            Property(m => m.TipoAutor);
        }
    }

    internal class TipoDocumentoAutorLocalMapping : TipoDocumentoAutorMapping
    {
        public TipoDocumentoAutorLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "TipoDocumentoAutorSeq" })));
            Property(m => m.Versao);
        }
    }

    internal class TipoDocumentoAutorSyncMapping : TipoDocumentoAutorMapping
    {
        public TipoDocumentoAutorSyncMapping()
        {
            // NHibernate treats Id as given and generates nothing.
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
