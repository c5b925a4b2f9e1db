/*
 * Maps the voting-result rule, which ties a document type and a document situation to a voting
 * result. It splits the work like the other mappings: shared columns sit in the base, and each
 * subclass adds its key and Versao.
 */
#region Namespaces

using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

#endregion

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class RegraResultadoVotacaoMapping : ClassMapping<RegraResultadoVotacaoModel>
    {
        #region Construtores

        public RegraResultadoVotacaoMapping()
        {
            Table("RegraResultadoVotacao");

            // All three references are NOT NULL in the generated schema, so a rule missing any of
            // them is rejected at save.
            ManyToOne(m => m.TipoDocumento, p => p.NotNullable(true));
            ManyToOne(m => m.SituacaoDocumento, p => p.NotNullable(true));
            ManyToOne(m => m.ResultadoVotacao, p => p.NotNullable(true));
        }

        #endregion
    }

    internal class RegraResultadoVotacaoLocalMapping : RegraResultadoVotacaoMapping
    {
        #region Construtores

        public RegraResultadoVotacaoLocalMapping()
        {
            Id(m => m.Id, p => { p.Generator(Generators.Identity, g => { g.Params(new { sequence = "RegraResultadoVotacaoSeq" }); }); });
            Property(m => m.Versao);
        }

        #endregion
    }

    internal class RegraResultadoVotacaoSyncMapping : RegraResultadoVotacaoMapping
    {
        #region Construtores

        public RegraResultadoVotacaoSyncMapping()
        {
            // Assigned keeps the Id already set on the object, so the caller must fill it before
            // saving.
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }

        #endregion
    }
}
