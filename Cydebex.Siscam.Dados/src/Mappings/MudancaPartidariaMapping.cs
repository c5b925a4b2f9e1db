/*
 * Maps a politician's change of party to the MudancaPartidaria table, pairing a required party and
 * politician with the affiliation date. The Local and Sync subclasses add the key and Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{

    internal class MudancaPartidariaMapping : ClassMapping<MudancaPartidariaModel>
    {

        public MudancaPartidariaMapping()
        {
            Table("MudancaPartidaria");
            
            ManyToOne(m => m.Partido, p => p.NotNullable(true));
            Property(m => m.DataFiliacao);
            ManyToOne(m => m.Politico, p => p.NotNullable(true));
                
        }

    }

    internal class MudancaPartidariaLocalMapping : MudancaPartidariaMapping
    {

        public MudancaPartidariaLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "MudancaPartidariaSeq" })));
            Property(m => m.Versao);
        }

    }

    internal class MudancaPartidariaSyncMapping : MudancaPartidariaMapping
    {

        public MudancaPartidariaSyncMapping()
        {
            // With an assigned key, NHibernate generates nothing, so the caller must set Id before
            // saving. Both subclasses map the same model, so each belongs in a separate mapper.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }

    }

}
