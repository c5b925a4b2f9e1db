/*
 * Extends a routing step (TramitacaoModel) with a status lifecycle, a send time, receipt time and
 * user, a reply time, a folder and notification and signature lists. Enviar records the send and
 * sets Enviado, Receber records receipt and sets Recebido, and Finalizar sets Finalizado. Times
 * are stored as time of day only, on a fixed date. Cloning reuses the base copy through the
 * overridden Construir and then adds this class's fields. LerAssinaturas gathers the signatures
 * from every file linked to the step's documents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Xml.Serialization;
namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Workflow - Tramitações")]
    public class FluxoModel : TramitacaoModel
    {
        /// <summary>
        /// Both lists are created on first read, so callers always get a list even when nothing was
        /// loaded.
        /// </summary>
        private IList<ArquivoAssinaturaDigitalModel> _assinaturasDigitais;
        private IList<FluxoNotificacaoModel> _notificacoes;

        #region Propriedades

        public virtual StatusFluxo Status { get; set; }

        public virtual DateTime? HoraEnvio { get; set; }

        public virtual string HoraEnvioFormatada()
        {
            // The format yields an empty string when HoraEnvio is null.
            return $"{HoraEnvio:HH:mm}";
        }

        public virtual DateTime? DataRecebimento { get; set; }

        public virtual DateTime? HoraRecebimento { get; set; }
        public virtual UsuarioModel UsuarioRecebimento { get; set; }
        public virtual UsuarioModel RemetenteUsuario { get; set; }
        public virtual bool ApenasResposta { get; set; }
        public virtual DateTime? RespostaHora { get; set; }
        public virtual FluxoPastaModel Pasta { get; set; }

        public virtual string RespostaHoraFormatada()
        {
            return $"{RespostaHora:HH:mm}";
        }

        [XmlIgnore, IsNotAudit, IsNotSync]
        public virtual IList<ArquivoAssinaturaDigitalModel> AssinaturasDigitais
        {
            get => _assinaturasDigitais ??= new List<ArquivoAssinaturaDigitalModel>();
            set => _assinaturasDigitais = value;
        }

        [IsNotAudit, IsNotSync]
        public virtual IList<FluxoNotificacaoModel> Notificacoes 
        { 
            get => _notificacoes ??= new List<FluxoNotificacaoModel>(); 
            set => _notificacoes = value; 
        }

        #endregion Propriedades

        #region Métodos

        public virtual bool FoiEnviado() => Status == StatusFluxo.Enviado;

        public virtual void Finalizar()
        {
            Status = StatusFluxo.Finalizado;
        }

        public virtual void Enviar(TipoModel objetivo, DateTime? dataPrazo, string complemento, bool apenasResposta)
        {
            // The base call runs first, and HoraEnvio below is derived from whatever DataEnvio
            // holds afterwards.
            base.Enviar(objetivo, dataPrazo, complemento);

            // Keeps only the time of day, placed on the minimum SQL Server datetime day so it
            // stays within the range that column type accepts.
            HoraEnvio = SqlDateTime.MinValue.Value + DataEnvio.TimeOfDay;
            ApenasResposta = apenasResposta;
            Status = StatusFluxo.Enviado;
        }

        public virtual void Receber(DateTime data, UsuarioModel usuario)
        {
            // The date and time of receipt are stored separately: DataRecebimento drops the time,
            // and HoraRecebimento keeps only the time on the minimum SQL date.
            DataRecebimento = data.Date;
            HoraRecebimento = SqlDateTime.MinValue.Value + data.TimeOfDay;
            UsuarioRecebimento = usuario;
            Status = StatusFluxo.Recebido;
        }
        
        public virtual bool NaoFoiRecebido()
        {
            // True for any status other than Recebido, including Enviado and Finalizado.
            return Status != StatusFluxo.Recebido;
        }

        /// <summary>
        /// Makes the base Clonar create a FluxoModel, which the cast in Clonar relies on.
        /// </summary>
        protected override TramitacaoModel Construir() 
        { 
            return new FluxoModel(); 
        }

        public override TramitacaoModel Clonar()
        {
            // Pasta, Notificacoes and AssinaturasDigitais are not copied, so the clone starts with
            // empty lists and no folder.
            var ret = (FluxoModel)base.Clonar();

            ret.ApenasResposta = ApenasResposta;
            ret.DataRecebimento = DataRecebimento;
            ret.HoraEnvio = HoraEnvio;
            ret.HoraRecebimento = HoraRecebimento;
            ret.RemetenteUsuario = RemetenteUsuario;
            ret.RespostaHora = RespostaHora;
            ret.Status = Status;
            ret.UsuarioRecebimento = UsuarioRecebimento;

            return ret;
        }

        #endregion Métodos

        public virtual List<ArquivoAssinaturaDigitalModel> LerAssinaturas()
        {
            var ret = new List<ArquivoAssinaturaDigitalModel>();

            // Documento and Resposta must be set, since both are read without a null check;
            // signatures come from the main document's files first.
            ret.AddRange(Documento.Arquivos.SelectMany(sm => sm.AssinaturasDigitais));

            if (DocumentoVinculado != null)
            {
                ret.AddRange(DocumentoVinculado.Arquivos.SelectMany(sm => sm.AssinaturasDigitais));
                // Also includes files of each child document linked to the linked document, one
                // level deep.
                ret.AddRange(DocumentoVinculado.VinculosFilho.SelectMany(sm => sm.Filho.Arquivos.SelectMany(smm => smm.AssinaturasDigitais)));
            }

            if (Resposta.DocumentoVinculado != null)
            {
                ret.AddRange(Resposta.DocumentoVinculado.Arquivos.SelectMany(sm => sm.AssinaturasDigitais));
            }

            return ret;
        }

        public virtual bool PodeMover(UsuarioModel usuario)
        {
            // The user may move this step only if the recipient is one of the user's authors.
            var ids = usuario.Autores.Select(sm => sm.Autor.Id).ToList();

            if (!ids.Contains(Destinatario.Id))
                return false;

            // The count must exceed one, e.g. a user with two authors that both have Pastas set
            // returns true, and with one such author returns false.
            return usuario.Autores.Count(w => w.Autor.Pastas != null) > 1;
        }
    }
}
