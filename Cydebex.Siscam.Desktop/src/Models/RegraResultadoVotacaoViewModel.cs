/*
 * Turns a RegraResultadoVotacaoModel into a two-column row that pairs a document situation with a
 * voting result.
 */
using System.ComponentModel;
using System.Windows.Media.Animation;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class RegraResultadoVotacaoViewModel
    {
        public RegraResultadoVotacaoModel Dados;
        public RegraResultadoVotacaoViewModel(RegraResultadoVotacaoModel regraResultadoVotacao)
        {
            Dados = regraResultadoVotacao;
            // Copies both descriptions once, so SituacaoDocumento and ResultadoVotacao must be
            // non-null here, and later changes on either side are not mirrored.
            SituacaoDocumento = Dados.SituacaoDocumento.Descricao;
            ResultadoVotacao = Dados.ResultadoVotacao.Descricao;
        }

        [DisplayName("Situação do Documento")]
        public string SituacaoDocumento { get; set; }

        [DisplayName("Resultado da Votação")]
        public string ResultadoVotacao { get; set; }

    }
}
