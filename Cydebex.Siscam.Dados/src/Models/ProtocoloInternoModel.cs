using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Xml.Serialization;
using Cydebex.Siscam.Dados.Descriptions;

namespace Cydebex.Siscam.Dados.Models
{
    [Serializable]
    [Description("Protocolo Interno")]
    public class ProtocoloInternoModel : ISincronizavel, IEntidade, IAuditoria
    {
        [IsNotAudit]
        public virtual Int64 Id
        {
            get;
            set;
        }
        [IsNotAudit]
        public virtual Int32 Versao { get; set; }
        [IsNotAudit]
        public virtual Int32 Numero { get; set; }
        [IsNotAudit]
        public virtual Int32 Ano { get; set; }
        [IsNotAudit]
        public virtual ProtocoloInternoModel Pai { get; set; }
        [IsNotAudit]
        public virtual TipoDocumentoModel TipoDocumento { get; set; }
        [IsNotAudit]
        public virtual TipoDocumentoVinculoModel TipoDocumentoVinculo { get; set; }
        [IsNotAudit]
        public virtual DocumentoModel DocumentoPai { get; set; }
        public virtual DocumentoModel Documento { get; set; }
        [IsNotAudit]
        public virtual SubTipoDocumentoModel SubTipo { get; set; }
        public virtual DateTime DataDocumento { get; set; }
        [IsNotAudit]
        public virtual DateTime DataEnvio { get; set; }
        [IsNotAudit]
        public virtual DateTime HoraEnvio { get; set; }
        public virtual DateTime? DataRecebimento { get; set; }
        public virtual DateTime? HoraRecebimento { get; set; }
        [IsNotAudit]
        public virtual DateTime? DataValidade { get; set; }
        [IsNotAudit]
        public virtual UsuarioModel UsuarioEnvio { get; set; }
        [IsNotAudit]
        public virtual UsuarioModel UsuarioRecebimento { get; set; }
        public virtual StatusProcotoloInterno Status { get; set; }
        [IsNotAudit]
        public virtual String Assunto { get; set; }
        public virtual Boolean TemAssunto()
        {
            return !String.IsNullOrEmpty(Assunto);
        }
        public virtual String MotivoCancelamento
        {
            get;
            set;
        }
        public virtual String Observacoes { get; set; }
        public virtual TipoProtocoloInternoDados Tipo { get; set; }
        /// <summary>
        /// Each collection getter creates an empty list the first time it is read while its field
        /// is null, so Valores, Autores and the others never return null. The setter lets
        /// NHibernate or a caller supply its own list, and setting null just makes the next read
        /// start a new empty one. XmlIgnore keeps these lists out of XML serialization.
        /// </summary>
        private IList<ProtocoloInternoValorModel> _valores;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ProtocoloInternoValorModel> Valores
        {
            get { return _valores ?? (_valores = new List<ProtocoloInternoValorModel>()); }
            set { _valores = value; }
        }
        private IList<ProtocoloInternoAutorModel> _autores;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ProtocoloInternoAutorModel> Autores
        {
            get { return _autores ?? (_autores = new List<ProtocoloInternoAutorModel>()); }
            set { _autores = value; }
        }
        private IList<ProtocoloInternoArquivoModel> _arquivos;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ProtocoloInternoArquivoModel> Arquivos
        {
            get { return _arquivos ?? (_arquivos = new List<ProtocoloInternoArquivoModel>()); }
            set { _arquivos = value; }
        }
        private IList<ArquivoAssinaturaDigitalModel> _assinaturasDigitais;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<ArquivoAssinaturaDigitalModel> AssinaturasDigitais
        {
            get { return _assinaturasDigitais ?? (_assinaturasDigitais = new List<ArquivoAssinaturaDigitalModel>()); }
            set { _assinaturasDigitais = value; }
        }

        private IList<DocumentoGeolocalizacaoModel> _geolocalizacoes;
        [XmlIgnore]
        [IsNotAudit]
        public virtual IList<DocumentoGeolocalizacaoModel> Geolocalizacoes {
            get { return _geolocalizacoes ?? (_geolocalizacoes = new List<DocumentoGeolocalizacaoModel>()); }
            set { _geolocalizacoes = value; } 
        }

        /// <summary>
        /// Author text shared by both Autoria overloads: whichever overload first produces a
        /// non-empty string fills it, and later calls of either overload return that stored string.
        /// </summary>
        private String _autorias;
        /// <summary>
        /// Formats each author with formato, where {0} is the author's Autoria text and {1} is the
        /// Autor's Id, and joins the results with a comma and a space. For example, formato "{0}
        /// ({1})" with two authors gives "A (3), B (5)". With no authors the result is empty, so
        /// the join runs again on the next call.
        /// </summary>
        public virtual String Autoria(String formato = "{0}")
        {
            if (String.IsNullOrEmpty(_autorias))
            {
                _autorias = String.Join(", ", Autores.Select(s => String.Format(formato, s.Autoria, s.Autor.Id)));
            }
            return _autorias;
        }         
        /// <summary>
        /// Same caching as above, but each author's text comes from func instead of a format
        /// string.
        /// </summary>
        public virtual String Autoria(Func<ProtocoloInternoAutorModel, String> func)
        {
            if (String.IsNullOrEmpty(_autorias))
            {
                _autorias = String.Join(", ", Autores.Select(func));
            }
            return _autorias;
        }

        public override string ToString()
        {
            return "Protocolo Interno: Número: " + Numero + "/" + Ano;
        }

        public virtual Boolean TemVinculoPai()
        {
            return DocumentoPai != null && TipoDocumentoVinculo != null;
        }

        /// <summary>
        /// Returns the linked Documento when there is one. Otherwise it builds a new published
        /// document without storing it in Documento, so two calls before Receber give two separate
        /// objects.
        /// </summary>
        public virtual DocumentoModel ToDocumento()
        {
            if (Documento != null)
            {
                return Documento;
            }
            var documento = new DocumentoModel
            {
                TipoDocumento = TipoDocumento,
                SubTipo = SubTipo,
                Data = DataDocumento,
                Assunto = Assunto,
                Ano = Ano,
                Publicar = true
            };

            // Same condition as TemVinculoPai: the parent link is added only when both the parent
            // document and the link type are set.
            if (DocumentoPai != null && TipoDocumentoVinculo != null)
            {
                documento.AdicionarPai(DocumentoPai, TipoDocumentoVinculo);
            }
            if (documento.TipoDocumento.Flags.ProtocoloAutomatico)
            {
                var agora = DateTime.Now;
                // Hora keeps only the time of day, placed on SqlDateTime's minimum day so the
                // value stays inside the SQL Server datetime range. At 14:30 it becomes that
                // minimum day at 14:30.
                documento.Protocolo = new ProtocoloModel
                {
                    Data = agora.Date,
                    Hora = SqlDateTime.MinValue.Value + agora.TimeOfDay,
                    Ano = agora.Year,
                    Documento = documento
                };
            }

            // The process year comes from the document's date, not from the current clock.
            if (documento.TipoDocumento.Flags.ProcessoAutomatico)
            {
                documento.Processo = new DocumentoModel.ProcessoModel
                {
                    Ano = documento.Data.Year
                };
            }

            // Authors are copied as new link rows marked Incluir, keeping each author's nickname
            // choice and initiative. Values are copied the same way by field and value.
            foreach (var autor in Autores)
            {
                documento.Autores.Add(new DocumentoAutorModel
                {
                    Documento = documento,
                    UsarApelido = autor.UsarApelido,
                    Autor = autor.Autor,
                    Acao = TipoAcao.Incluir,
                    Iniciativa = autor.Iniciativa
                });
            }

            foreach (var valor in Valores)
            {
                documento.Valores.Add(new DocumentoValorModel(documento, valor.TipoDocumentoCampo, valor.Valor));
            }
            return documento;
        }
        public virtual void Receber(DocumentoModel documento, UsuarioModel usuario)
        {
            var agora = DateTime.Now;
            Status = StatusProcotoloInterno.Recebido;
            Documento = documento;
            DataRecebimento = agora.Date;
            HoraRecebimento = SqlDateTime.MinValue.Value + agora.TimeOfDay;
            UsuarioRecebimento = usuario;
        }

        /// <summary>
        /// Expands each author into its Membros, then keeps one author per Id, taking the first
        /// occurrence. If two committee authors both include author 7, author 7 appears once, in
        /// the first committee's position.
        /// </summary>
        public virtual IEnumerable<AutorModel> AutoresParaAssinar()
        {
            return Autores.SelectMany(sm => sm.Membros()).GroupBy(gb => gb.Id).Select(s => s.First());
        }

        /// <summary>
        /// TemDocumento and TemDocumentoSemAno split on Documento.NaoTemAno, and both are false
        /// while no document is linked.
        /// </summary>
        public virtual Boolean TemDocumento()
        {
            return Documento != null && !Documento.NaoTemAno();
        }

        public virtual Boolean TemDocumentoSemAno()
        {
            return Documento != null && Documento.NaoTemAno();
        }
    }
}
