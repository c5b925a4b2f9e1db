/*
 * Models one routing step that sends a document from a sender to a recipient, with send date,
 * deadline, objective, notes, an optional linked document and a nested response. Steps form a
 * tree: Filhos holds child steps and VinculoPai points back to the parent. Enviar stamps the send
 * data. The Clonar overloads copy a step and its whole subtree, then optionally move it to another
 * document and other authors. The deadline checks compare DataPrazo with today's date and treat a
 * step as pending until its response has a date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable, Description("Documentos - Tramitações")]
    public class TramitacaoModel : IEntidade, ISincronizavel, IAuditoria
    {
        #region Container

        /// <summary>
        /// The response recorded against a step: when it came, its result, notes and a document
        /// linked to it.
        /// </summary>
        [Serializable]
        public class RespostaModel
        {
            public virtual DateTime? Data { get; set; }
            public virtual String DataFormatada()
            {
                // When Data is null, String.Format writes nothing for it, so the result is an
                // empty string.
                return String.Format("{0:dd/MM/yyyy}", this.Data);
            }
            public virtual TipoModel Resultado { get; set; }
            public virtual String Observacoes { get; set; }
            public virtual DocumentoModel DocumentoVinculado { get; set; }

            public override String ToString()
            {
                return  "Data: " + this.Data + " - Resultado: " + this.Resultado + 
                        " - Observações: " + this.Observacoes + " - Documento: " + this.DocumentoVinculado;
            }

            /// <summary>
            /// Shallow copy: Resultado and DocumentoVinculado are the same instances as in the
            /// source response.
            /// </summary>
            public virtual RespostaModel Clonar()
            {
                return new RespostaModel { Data = this.Data, DocumentoVinculado = this.DocumentoVinculado, Resultado = this.Resultado, Observacoes = this.Observacoes };
            }

            public virtual String ResultadoDescricao()
            {
                if (this.Resultado == null) return String.Empty;
                return this.Resultado.Descricao;
            }
        }

        #endregion

        /// <summary>
        /// Backing field for Resposta. It is filled lazily on first read.
        /// </summary>
        private RespostaModel _resposta;
        /// <summary>
        /// Backing field for Filhos. It is filled lazily on first read.
        /// </summary>
        private IList<TramitacaoModel> _filhos;

        [IsNotAudit]
        public virtual Int64 Id { get; set; }
        [IsNotAudit]
        public virtual Int32 Versao { get; set; }
        public virtual Boolean NaoReplicar { get; set; }

	    public virtual int Sequencia { get; set; }
        public virtual DocumentoModel Documento { get; set; }
        public virtual DateTime DataEnvio { get; set; }
	    public virtual String DataEnvioFormatada()
	    {
	        return String.Format("{0:dd/MM/yyyy}", this.DataEnvio);
	    }
        public virtual DateTime? DataPrazo { get; set; }
        public virtual String Complemento { get; set; }
        public virtual Boolean RemetenteUsarApelido { get; set; }
        public virtual AutorModel Remetente { get; set; }
        public virtual Boolean DestinatarioUsarApelido { get; set; }
        public virtual AutorModel Destinatario { get; set; }
        public virtual TipoModel Objetivo { get; set; }
        public virtual TramitacaoModel VinculoPai { get; set; }
        /// <summary>
        /// Child steps are kept out of auditing, sync and XML. Each child refers back to its parent
        /// through VinculoPai.
        /// </summary>
        [IsNotAudit, IsNotSync, XmlIgnore]
        public virtual IList<TramitacaoModel> Filhos
        {
            get { return _filhos ?? (_filhos = new List<TramitacaoModel>()); }
            set { _filhos = value; }
        }
        public virtual RespostaModel Resposta
        {
            // The getter creates an empty response when none is set, so reading Resposta never
            // yields null, even after it is set to null.
            get { return _resposta ?? (_resposta = new RespostaModel()); }
            set { _resposta = value; }
        }
        public virtual DocumentoModel DocumentoVinculado { get; set; }
        public virtual Boolean Publicar { get; set; }

        public TramitacaoModel()
        {
        }

        /// <summary>
        /// Each author's own UsarApelido is copied into the matching flag. Both remetente and
        /// destinatario must be non-null, or this throws.
        /// </summary>
        public TramitacaoModel(DocumentoModel documento, AutorModel remetente, AutorModel destinatario)
        {
            this.Documento = documento;
            this.Remetente = remetente;
            this.RemetenteUsarApelido = remetente.UsarApelido;
            this.Destinatario = destinatario;
            this.DestinatarioUsarApelido = destinatario.UsarApelido;
        }

        /// <summary>
        /// Documento and Destinatario must be set, or this throws. A null Remetente prints as
        /// empty. Each author shows Apelido or Nome according to its UsarApelido flag.
        /// </summary>
        public override string ToString()
        {
            return  this.Documento.DescricaoCompleta + " - " + 
                    "Sequencia: " + this.Sequencia + " - " +
                    "Remetente: " + (this.Remetente == null ? String.Empty : (this.RemetenteUsarApelido ? this.Remetente.Apelido : this.Remetente.Nome)) +  " - " +
                    "Destinatário: " + (this.DestinatarioUsarApelido ? Destinatario.Apelido : Destinatario.Nome);
        }

        /// <summary>
        /// DataEnvio keeps only the date part of the current local time. A call at 14:35 stores
        /// midnight of the same day.
        /// </summary>
        public virtual void Enviar(TipoModel objetivo, DateTime? dataPrazo, String complemento)
        {
            var agora = DateTime.Now;
            this.Objetivo = objetivo;
            this.DataEnvio = agora.Date;
            this.DataPrazo = dataPrazo;
            this.Complemento = complemento;
        }

        public virtual String ObjetivoDescricao()
        {
            if (this.Objetivo == null) return String.Empty;
            return this.Objetivo.Descricao;
        }

        public virtual String DataPrazoValor()
        {
            if (!this.DataPrazo.HasValue) return String.Empty;
            return this.DataPrazo.Value.ToString("dd/MM/yyyy");
        }

        public virtual void AutorDocumentoComoRemetente()
        {
            // Takes the Autor of the first entry in the document's Autores, or null when the
            // document has none.
            this.Remetente = this.Documento.Autores.Select(s => s.Autor).FirstOrDefault();
        }

        public virtual Boolean TemRemetente()
        {
            return this.Remetente != null;
        }

        [IsNotAudit]
        [XmlIgnore]
        public virtual FluxoModel Fluxo
        {
            // Returns this same object when it is a FluxoModel, and null for a plain step.
            get { return this as FluxoModel; }
        }

        public virtual Boolean TemDocumentoVinculadoResposta()
        {
            return this.Resposta != null && this.Resposta.DocumentoVinculado != null;
        }

        /// <summary>
        /// Factory used by Clonar. A subclass overrides it so that a clone keeps the subclass type.
        /// </summary>
        protected virtual TramitacaoModel Construir()
        {
            return new TramitacaoModel();
        }

        public virtual TramitacaoModel Clonar(DocumentoModel documento, AutorModel remetente, AutorModel destinatario)
        {
            // The copy is moved to the new document first. The given authors then replace the ones
            // copied from this step.
            var tramitacao = this.Clonar(documento);
            tramitacao.Remetente = remetente;
            tramitacao.Destinatario = destinatario;
            return tramitacao;
        }

        public virtual TramitacaoModel Clonar(DocumentoModel documento)
        {
            var tramitacao = this.Clonar();
            DefinirDocumento(tramitacao, documento);
            return tramitacao;
        }

        /// <summary>
        /// Recursive: the document is set on the step and on every descendant through Filhos.
        /// </summary>
        private static void DefinirDocumento(TramitacaoModel tramitacao, DocumentoModel documento)
        {
            tramitacao.Documento = documento;
            foreach (var filho in tramitacao.Filhos)
                DefinirDocumento(filho, documento);
        }

        /// <summary>
        /// Copies the content fields but not Id, Versao or NaoReplicar, so the result is a new,
        /// unsaved step. The response is copied through RespostaModel.Clonar, and each child step
        /// is copied recursively.
        /// </summary>
        public virtual TramitacaoModel Clonar()
        {
            var tramitacao = this.Construir();

            tramitacao.Documento = this.Documento;
            tramitacao.Remetente = this.Remetente;
            tramitacao.RemetenteUsarApelido = this.RemetenteUsarApelido;
            tramitacao.Destinatario = this.Destinatario;
            tramitacao.DestinatarioUsarApelido = this.DestinatarioUsarApelido;
            tramitacao.DataEnvio = this.DataEnvio;
            tramitacao.DataPrazo = this.DataPrazo;
            tramitacao.Complemento = this.Complemento;
            tramitacao.Objetivo = this.Objetivo;
            tramitacao.Publicar = this.Publicar;
            tramitacao.Sequencia = this.Sequencia;

            tramitacao.DocumentoVinculado = this.DocumentoVinculado;
            tramitacao.VinculoPai = this.VinculoPai;

            if (this.Resposta != null)
                tramitacao.Resposta = this.Resposta.Clonar();

            tramitacao.Filhos =
                this.Filhos.Select(s =>
                    {
                        // Each child is cloned onto this step's document, and its VinculoPai is
                        // then pointed at the new copy rather than at this step. Clonar(documento)
                        // afterwards moves the whole subtree to the target document.
                        var filho = s.Clonar(this.Documento);
                        filho.VinculoPai = tramitacao;
                        return filho;
                    }).ToList();

            return tramitacao;
        }

        public virtual Boolean TemDocumentoVinculado()
        {
            return this.DocumentoVinculado != null;
        }
        public virtual Boolean TemRespostaDocumentoVinculado()
        {
            return this.Resposta != null && this.Resposta.DocumentoVinculado != null;
        }

        public virtual Boolean FoiRespondido()
        {
            return this.Resposta != null && this.Resposta.Resultado != null;
        }

        public virtual void PublicarCaso(bool flag)
        {
            this.Publicar = flag;
        }

        /// <summary>
        /// Returns up to two documents in a fixed order: the step's own linked document first, then
        /// the response's.
        /// </summary>
        public virtual List<DocumentoModel> DocumentosVinculados()
        {
            var documentos = new List<DocumentoModel>();

            if (this.DocumentoVinculado != null)
                documentos.Add(this.DocumentoVinculado);

            if (this.Resposta.DocumentoVinculado != null)
                documentos.Add(this.Resposta.DocumentoVinculado);

            return documentos;
        }

        /// <summary>
        /// With somenteNovos, the list keeps only linked documents whose protocol has an Id of 0 or
        /// less, that is, a protocol not yet saved.
        /// </summary>
        public virtual List<DocumentoModel> DocumentosVinculadosProtocolados(bool somenteNovos)
        {
            if (!somenteNovos)
                return this.DocumentosVinculados().Where(w => w.TemProtocolo).ToList();

            return 
                this.DocumentosVinculados().Where(
                    w => w.TemProtocolo && w.Protocolo.Id <= 0).ToList();
        }

        /// <summary>
        /// Expired only when a deadline exists, it is strictly before today and the response has no
        /// date. A deadline of the 10th is not expired on the 10th, but is on the 11th.
        /// </summary>
        public virtual Boolean PrazoExpirado()
        {
            return this.DataPrazo.HasValue && this.DataPrazo < DateTime.Now.Date && !this.Resposta.Data.HasValue;
        }
        /// <summary>
        /// With today being the 10th and dias = 3, this is true for any unanswered deadline up to
        /// the 12th. Deadlines that have already passed count too.
        /// </summary>
        public virtual Boolean PrazoProximoExpirar(int dias)
        {
            return this.DataPrazo.HasValue && this.DataPrazo < DateTime.Now.Date.AddDays(dias) && !this.Resposta.Data.HasValue;
        }

        public virtual Boolean TemPrazo()
        {
            return this.DataPrazo.HasValue;
        }
    }
}
