/*
 * Adds key and version mapping to the shared TipoMapping base in two variants: a local one, where
 * the database generates Id through the identity generator, and a sync one, where Id must be
 * assigned before saving.
 */
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class TipoLocalMapping : TipoMapping
    {
        public TipoLocalMapping()
            : base()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "TipoSeq" })));
            this.Property(m => m.Versao);
        }
    }

    internal class TipoSyncMapping : TipoMapping
    {
        public TipoSyncMapping()
            : base()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));
            this.Property(m => m.Versao);
        }
    }
}
