/*
 * Turns a document model into a grid row. Numbering, situation, authorship, boxes, classification
 * and the linked one-to-one document are formatted as text, while a few fields are edited directly
 * on the model. The document configuration supplies the publishing rules and the child type whose
 * situation is summarized. The situation list supplies the choices for the Situação column, and
 * the optional link type picks which parent link is shown. Contract, tender and travel request
 * rows add their own columns on top of this.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Models
{
    public class DocumentoViewModel
    {
        private readonly ConfiguracaoDocumentoViewModel _config;
        public DocumentoModel Dados;
        /// <summary>
        /// Situation choices; the Situação getter may append to this list, so the caller's list can
        /// grow.
        /// </summary>
        private readonly IList<TipoModel> _tipos;
        /// <summary>
        /// Link type read by UmParaUm; it stays null when the three-argument constructor is used,
        /// which leaves that column empty.
        /// </summary>
        private readonly TipoDocumentoVinculoModel _tipoDocumentoVinculoUmParaUm;


        public DocumentoViewModel(ConfiguracaoDocumentoViewModel config, DocumentoModel documento, IList<TipoModel> tipos)
        {
            _config = config;
            Dados = documento;
            _tipos = tipos;
        }

        public DocumentoViewModel(ConfiguracaoDocumentoViewModel config, DocumentoModel documento, IList<TipoModel> tipos, TipoDocumentoVinculoModel tipoDocumentoVinculoUmParaUm)
        {
            _config = config;
            Dados = documento;
            _tipos = tipos;
            _tipoDocumentoVinculoUmParaUm = tipoDocumentoVinculoUmParaUm;
        }

        public bool Publicar
        {
            get => Dados.Publicar;
            // Publishes or unpublishes through PublicarTudo, passing the configured publishable
            // extensions and the user's setting for subdocuments, so the change can reach more
            // than this document.
            set => Dados.PublicarTudo(value, _config.Configuracao.DiversosExtensoesArquivosPublicaveis, _config.UsuarioConfiguracao.PublicarSubdocumentosAutomaticamente);
        }

        public bool? Flag1
        {
            get => Dados.Flag1;
            set => Dados.Flag1 = value;
        }

        public string Tipo
        {
            get
            {
                // Subtype text, followed by " / " and the identification when there is one.
                var r = Dados.SubTipoDescricao;
                if (!string.IsNullOrEmpty(Dados.Identificacao))
                    r += " / " + Dados.Identificacao;
                return r;
            }
        }


        [DisplayName("Número")]
        public string Numero => Dados.Numero.ToString().PadLeft(5, '0') + Dados.Complemento;

        public int Ano => Dados.Ano;


        public string Identificacao => Dados.Identificacao;

        public string Processo => Dados.ProcessoDescricao;

        public string Protocolo => !Dados.TemProtocolo ? string.Empty : Dados.Protocolo.Descricao;

        public string Adicional => Dados.NumeroAdicionalDescricao;

        public DateTime Data => Dados.Data;

        [DisplayName("Situação")]
        public long? Situacao
        {
            get
            {
                // A document with no situation takes the first choice in the list, and that choice
                // is written into the model; with no choice it stays without one (an empty cell).
                if (Dados.Situacao == null && _tipos != null)
                    Dados.Situacao = _tipos.FirstOrDefault();
                if (Dados.Situacao == null)
                    return null;
                // A situation that is not among the choices is appended to the shared list, so the
                // id returned below is always one of them.
                if (_tipos.None(n => n.Id == Dados.Situacao.Id))
                    _tipos.Add(Dados.Situacao);
                return Dados.Situacao.Id;
            }

            set
            {
                // The id must be in the list, or First throws; choosing the entry with id 0 leaves
                // the situation unchanged.
                var sel = _tipos.First(f => f.Id == value);
                if (sel.Id == 0)
                    return;
                Dados.Situacao = sel;
            }
        }

        public string Valor => Dados.ValorDescricao;

        [DisplayName("Regime")]
        public string Regime => Dados.RegimeDescricao;

        [DisplayName("Quórum")]
        public string Quorum => Dados.QuorumDescricao;

        [DisplayName("Discussão")]
        public string Discussao => Dados.DiscussaoDescricao;

        [DisplayName("Votação")]
        public string Votacao => Dados.VotacaoDescricao;


        public string SituacaoFilho
        {
            get
            {
                // Null when the configuration names no child document type; otherwise the
                // situations of children of that type, joined with commas.
                if (_config.TipoDocumentoConfiguracao.TipoSituacaoFilho == null)
                    return null;
                return string.Join(", ", Dados.VinculosFilho
                    .Where(w => w.Filho.TipoDocumento.Id == _config.TipoDocumentoConfiguracao.TipoSituacaoFilho.Id)
                    .Select(s => s.Filho.SituacaoDescricao));
            }
        }

        public string Autor => Dados.Autoria();

        public string Assunto
        {
            get => Dados.Assunto;
            set => Dados.Assunto = value;
        }

        /// <summary>
        /// All linked boxes, joined with commas.
        /// </summary>
        public string Caixa => string.Join(", ", Dados.CaixasVinculos.Select(s => s.DescricaoCompleta));

        [DisplayName("Observações")]
        public string Observacoes
        {
            get => Dados.Observacoes;
            set => Dados.Observacoes = value;
        }

        [DisplayName("Classificação")]
        public string Classificacao
        {
            get {
                var ret = string.Empty;
                // Plan identification and free-text classification, on separate lines when both
                // are present.
                if (Dados.TemPlanoClassificacao())
                    ret += Dados.PlanoClassificacao.Identificacao();
                if (Dados.TemClassificacao)
                {
                    if (!string.IsNullOrEmpty(ret))
                        ret += Environment.NewLine;
                    ret += Dados.Classificacao;
                }
                return ret;
            }
        }

        public string UmParaUm
        {
            get
            {
                if (_tipoDocumentoVinculoUmParaUm == null)
                    return string.Empty;
                if (Dados.VinculosPai == null)
                    return string.Empty;
                // Takes the first link in VinculosPai of the configured type and shows the
                // document at its other end.
                var vinculo = Dados.VinculosPai.FirstOrDefault(f => f.TipoDocumentoVinculo.Id == _tipoDocumentoVinculoUmParaUm.Id);
                if (vinculo == null)
                    return string.Empty;
                // The link may hold this document as parent or as child, so the other side is
                // chosen by comparing ids.
                var doc = vinculo.Pai.Id == Dados.Id ? vinculo.Filho : vinculo.Pai;
                // Number padded to five digits, then "/" and the year unless that document's type
                // omits the year, then its date as dd/MM/yyyy on a new line.
                var ret = doc.Numero.ToString("00000");
                if (!doc.TipoDocumento.Flags.OmitirAno)
                    ret += "/" + doc.Ano;
                ret += Environment.NewLine + doc.Data.ToString("dd/MM/yyyy");
                return ret;
            }
        }

        public bool? ControlarAcesso
        {
            get => Dados.ControlarAcesso;
            set => Dados.ControlarAcesso = value.Value;
        }

        [DisplayName("Funcionário Responsável")]
        public string FuncionarioResponsavel => Dados.FuncionarioResponsavel?.Descricao;

        /// <summary>
        /// Time of day dropped; null when there is no forecast date.
        /// </summary>
        public DateTime? DataPrevisao => Dados.DataPrevisao?.Date;
    }
}
