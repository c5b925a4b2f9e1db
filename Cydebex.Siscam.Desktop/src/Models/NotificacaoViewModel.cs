/*
 * Presents a NotificacaoModel as a grid row and edit form: document description, process,
 * protocol, send and view times, title, authorship, recipient and notes. Properties read through
 * Dados on every access. The writable ones, Observacoes and Assunto, both store into
 * Dados.Detalhes, so an edit changes the wrapped model at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Media.Animation;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class NotificacaoViewModel
    {
        public NotificacaoModel Dados;
        public NotificacaoViewModel(NotificacaoModel Notificacao)
        {
            Dados = Notificacao;
        }

        [DisplayName("Documento")]
        public string TipoDocumento => !string.IsNullOrEmpty(Dados?.Documento?.SubTipoDescricao) ? (Dados?.Documento?.DescricaoCompleta + " - " + Dados?.Documento?.SubTipoDescricao) : Dados?.Documento?.DescricaoCompleta;

        public string Processo => Dados?.Documento != null && Dados.Documento.TemProcesso ? Dados.Documento.ProcessoDescricao : String.Empty;

        public string Protocolo => Dados?.Documento != null && Dados.Documento.TemProtocolo ? Dados.Documento?.Protocolo.Descricao : String.Empty;

        [DisplayName("Data / Hora Envio")]
        public DateTime DataHoraEnvio => Dados.DataEnvio.Add(Dados.HoraEnvio.TimeOfDay);


        [DisplayName("Data / Hora Visualização")]
        public String DataHoraRecebimento => Dados.DataVisualizacao != null && Dados.HoraVisualizacao != null ? Dados.DataVisualizacao.Value.Add(Dados.HoraVisualizacao.Value.TimeOfDay).ToString("dd/MM/yyyy HH:mm") : string.Empty;

        [DisplayName("Data Validade")]
        public String DataValidade
        {
            get { return string.Empty; }
            set { }
        }

        [DisplayName("Observações")]
        public string Observacoes
        {
            get { return Dados.Detalhes; }
            set { Dados.Detalhes = value; }
        }

        [DisplayName("Título")]
        public string Titulo => Dados.Titulo;

        [DisplayName("Autoria")]
        public string Autoria => Dados?.Documento?.Autoria("{0}");

        [DisplayName("Usuário")]
        public string Usuario => Dados.UsuarioDestinatario.Nome;

        [DisplayName("Usuário Recebimento")]
        public string UsuarioRecebimento => string.Empty;

        /// <summary>
        /// Reads the document's Assunto when a document exists, but the setter always writes
        /// Detalhes.
        /// </summary>
        public string Assunto
        {
            get { return Dados.Documento != null ? Dados?.Documento.Assunto : Dados.Detalhes; }
            set { Dados.Detalhes = value; }
        }
        public string Detalhes => Dados.Detalhes;
    }
}
