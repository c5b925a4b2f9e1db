/*
 * Turns one TramitacaoRegraModel into a grid row with the document type, objective and result, the
 * recipient kind, recipient and recipient objective, and editable deadline settings. The text
 * columns give an empty string when their referenced item is null. Dados.Regra and
 * Dados.Regra.Prazo are read without checks and must be present.
 */
using System.ComponentModel;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class TramitacaoRegraLinhaViewModel
    {
        public TramitacaoRegraModel Dados;

        [DisplayName("Documento")]
        public string TipoDocumentoModel => Dados.TipoDocumento == null ? string.Empty : Dados.TipoDocumento.Descricao;

        public string Objetivo => Dados.Objetivo == null ? string.Empty : Dados.Objetivo.Descricao;
        public string Resultado => Dados.Resultado == null ? string.Empty : Dados.Resultado.Descricao;

        /// <summary>
        /// Shows the enum member name of TipoDestinatario through ToString.
        /// </summary>
        public string DestinatarioTipoAutor => Dados.Regra.TipoDestinatario.ToString();

        [DisplayName("Destinatário")]
        public string Destinatario => Dados.Regra.Destinatario == null
            ? string.Empty
            : Dados.Regra.Destinatario.Descricao;

        [DisplayName("Objetivo de destinatário")]
        public string DestinatarioObjetivo
            =>
                Dados.Regra.Objetivo == null
                    ? string.Empty
                    : Dados.Regra.Objetivo.Descricao;

        /// <summary>
        /// These four deadline properties write straight into Dados.Regra.Prazo, so a cell edit
        /// changes the wrapped rule. Dias accepts null.
        /// </summary>
        [DisplayName("Contagem")]
        public TipoPrazoContagem TipoPrazoContagem
        {
            get { return Dados.Regra.Prazo.TipoContagem; }
            set { Dados.Regra.Prazo.TipoContagem = value; }
        }

        [DisplayName("Dias")]
        public int? Dias
        {
            get { return Dados.Regra.Prazo.Dias; }
            set { Dados.Regra.Prazo.Dias = value; }
        }

        [DisplayName("Incluir feriados")]
        public bool IncluirFeriados
        {
            get { return Dados.Regra.Prazo.IncluirFeriados; }
            set { Dados.Regra.Prazo.IncluirFeriados = value; }
        }

        [DisplayName("Incluir recessos")]
        public bool IncluirRecessos
        {
            get { return Dados.Regra.Prazo.IncluirRecessos; }
            set { Dados.Regra.Prazo.IncluirRecessos = value; }
        }

        public TramitacaoRegraLinhaViewModel(TramitacaoRegraModel dados)
        {
            Dados = dados;
        }
    }
}
