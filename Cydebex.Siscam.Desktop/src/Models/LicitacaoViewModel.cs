/*
 * Tender row: extends the shared document row with estimated value, tender type, supply type and
 * bidder columns, all read-only. Each getter first checks that Dados is a tender model, and
 * returns an empty string when it is not or when the value is missing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class LicitacaoViewModel : DocumentoViewModel
    {
        public LicitacaoViewModel(ConfiguracaoDocumentoViewModel config, LicitacaoModel licitacao, IList<TipoModel> tipos) : base(config, licitacao, tipos)
        {
        }

        public LicitacaoViewModel(ConfiguracaoDocumentoViewModel config, LicitacaoModel licitacao, IList<TipoModel> tipos, TipoDocumentoVinculoModel tipoDocumentoVinculoUmParaUm) : base(config, licitacao, tipos, tipoDocumentoVinculoUmParaUm)
        {
        }

        [DisplayName("Valor Estimado")]
        public string ValorEstimado
        {
            get
            {
                if (!(Dados is LicitacaoModel l))
                    return string.Empty;
                // Currency format of the current culture.
                return l.ValorEstimado == null ? string.Empty : l.ValorEstimado.Value.ToString("C");
            }
        }

        /// <summary>
        /// The header reads "Tipo", the same text as the base Tipo column.
        /// </summary>
        [DisplayName("Tipo")]
        public string TipoLicitacao
        {
            get
            {
                if (!(Dados is LicitacaoModel l))
                    return string.Empty;
                return l.LicitacaoTipo == null ? string.Empty : l.LicitacaoTipo.Descricao;
            }
        }

        public string Fornecimento
        {
            get
            {
                if (!(Dados is LicitacaoModel l))
                    return string.Empty;
                return l.TipoFornecimento == null ? string.Empty : l.TipoFornecimento.Descricao;
            }
        }

        [DisplayName("Participantes")]
        public string Participantes
        {
            get
            {
                if (!(Dados is LicitacaoModel l))
                    return string.Empty;
                // The bidder text comes from the model's own ParticipantesDescricao.
                return l.ParticipantesDescricao();
            }
        }
    }
}
