/*
 * Maps one entity in two variants that differ only in key source: database-generated or supplied
 * by the caller; Versao stays a plain column that NHibernate neither checks nor increments.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class NormaComposicaoLocalMapping : NormaComposicaoMapping
    {
        public NormaComposicaoLocalMapping()
            : base()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "NormaComposicaoSeq" })));

            Property(m => m.Versao);
        }
    }

    internal class NormaComposicaoSyncMapping : NormaComposicaoMapping
    {
        public NormaComposicaoSyncMapping()
            : base()
        {
            // Caller must set Id before saving.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));

            Property(m => m.Versao);
        }
    }
}
