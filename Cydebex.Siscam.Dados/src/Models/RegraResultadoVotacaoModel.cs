/*
 * Ties a document type and a document situation to a voting result, where the situation and the
 * result are both TipoModel rows. The class is plain data. The three-argument constructor fills
 * all three links in one step.
 */
using System;
using System.ComponentModel;


namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Regras do Resultado da Votação")]
    public class RegraResultadoVotacaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        [IsNotAudit]
        public virtual long Id { get; set; }

        [IsNotAudit]
        public virtual int Versao { get; set; }

        public virtual TipoDocumentoModel TipoDocumento { get; set; }

        public virtual TipoModel SituacaoDocumento { get; set; }

        public virtual TipoModel ResultadoVotacao { get; set; }

        /// <summary>
        /// NHibernate needs this parameterless constructor; all three links start out null.
        /// </summary>
        public RegraResultadoVotacaoModel()
        {
        }

        public RegraResultadoVotacaoModel(TipoDocumentoModel tipoDocumento, TipoModel situacaoDocumento, TipoModel resultadoVotacao)
        {
            TipoDocumento = tipoDocumento;
            SituacaoDocumento = situacaoDocumento;
            ResultadoVotacao = resultadoVotacao;
        }

        public override string ToString()
        {
            // Concatenation prints null links as empty text, so a rule with nothing set prints " -
            // - " instead of throwing.
            return TipoDocumento + " - " + SituacaoDocumento + " - " + ResultadoVotacao;
        }
    }
}
