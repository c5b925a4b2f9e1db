/*
 * Wraps data models in view models whose public properties become grid columns, with DisplayName
 * attributes supplying the column captions. Each view model keeps the wrapped model in a public
 * Dados field, and its properties read from it on demand, so a grid always shows the model's
 * current values. Read/write properties write straight back into that model, often into nested
 * objects such as Tipo or Arquivo, so edits in a bound grid change the shared model instance. Text
 * properties turn numbers, dates and optional values into display strings, usually giving an empty
 * string when a value is missing. A few constructors also change the model they receive, or copy a
 * value once into a plain property.
 */
namespace Cydebex.Siscam.Desktop.Models
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using Cydebex.Siscam.Dados;
    using Cydebex.Siscam.Dados.Models;
    using Cydebex.Siscam.Desktop.Servicos;
    using static Cydebex.Siscam.Desktop.Views.BaseView;
    using Cydebex.Siscam.Texto;

    #endregion
    /// <summary>
    /// List item whose Id and Descricao are copied from Dados.Tipo when it is built, so later
    /// changes to the model's type do not reach these two properties; the parameterless constructor
    /// leaves Dados null and both properties at their defaults.
    /// </summary>
    public class TipoPorAutorListaViewModel
    {
        public TipoPorAutorModel Dados;

        public TipoPorAutorListaViewModel()
        {}
        public TipoPorAutorListaViewModel(TipoPorAutorModel tipoPorAutor)
        {
            Dados = tipoPorAutor;
            Id = Dados.Tipo.Id;
            Descricao = Dados.Tipo.Descricao;
        }

        public long Id { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>
    /// Grid row for a subtype; both text properties read and write Dados.Tipo, so an edit in the
    /// grid renames the shared type object.
    /// </summary>
    public class SubTipoPorAutorViewModel
    {
        public SubTipoPorAutorModel Dados;

        public SubTipoPorAutorViewModel(SubTipoPorAutorModel subTipoPorAutor)
        {
            Dados = subTipoPorAutor;
        }

        private SubTipoPorAutorViewModel()
        {
        }

        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Tipo.Descricao; }
            set { Dados.Tipo.Descricao = value; }
        }

        [DisplayName("Descrições")]
        public string Descricoes
        {
            get { return Dados.Tipo.Descricoes; }
            set { Dados.Tipo.Descricoes = value; }
        }

        /// <summary>
        /// Each access builds a new instance through the private constructor, so Dados stays
        /// unassigned on the returned object.
        /// </summary>
        public static SubTipoPorAutorViewModel NaoNulo { get { return new SubTipoPorAutorViewModel(); } }
    }

    /// <summary>
    /// Same shape as the subtype row but wraps a TipoPorAutorModel; edits go through to Dados.Tipo.
    /// </summary>
    public class TipoPorAutorViewModel
    {
        public TipoPorAutorModel Dados;

        public TipoPorAutorViewModel(TipoPorAutorModel tipoPorAutor)
        {
            Dados = tipoPorAutor;
        }

        private TipoPorAutorViewModel()
        {
        }

        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Tipo.Descricao; }
            set { Dados.Tipo.Descricao = value; }
        }

        [DisplayName("Descrições")]
        public string Descricoes
        {
            get { return Dados.Tipo.Descricoes; }
            set { Dados.Tipo.Descricoes = value; }
        }

        /// <summary>
        /// Each access returns a new instance with Dados left unassigned.
        /// </summary>
        public static TipoPorAutorViewModel NaoNulo { get { return new TipoPorAutorViewModel(); } }
    }
    
    /// <summary>
    /// Grid row for an internal protocol; every property reads Dados on demand.
    /// </summary>
    public class ProtocoloInternoViewModel
    {
        public ProtocoloInternoModel Dados;
        public ProtocoloInternoViewModel(ProtocoloInternoModel protocoloInterno)
        {
            Dados = protocoloInterno;
        }

        [DisplayName("Número")]
        public string Numero { get { return Dados.Numero.ToString("00000"); } }
        public int Ano { get { return Dados.Ano; } }

        [DisplayName("Documento")]
        public string TipoDocumento
        {
            // Picks one of three texts: with a document that is not cancelled, the document's full
            // description; else with no parent document, just the document type; else the type,
            // the parent type's connector and the parent's full description joined by spaces.
            get
            {
                return Dados.TemDocumento() && Dados.Status != StatusProcotoloInterno.Cancelado ? Dados.Documento.DescricaoCompleta : Dados.DocumentoPai == null ? Dados.TipoDocumento.Descricao : "{0} {1} {2}".Formato(Dados.TipoDocumento.Descricao, Dados.DocumentoPai.TipoDocumento.Conector, Dados.DocumentoPai.DescricaoCompleta);
            }
        }
        public string SubTipo { get { return Dados.SubTipo == null ? string.Empty : Dados.SubTipo.Descricao; } }
        /// <summary>
        /// Empty unless there is a document that has a process.
        /// </summary>
        public string Processo { get { return Dados.Documento != null && Dados.Documento.TemProcesso ? Dados.Documento.ProcessoDescricao : string.Empty; } }
        
        [DisplayName("Data / Hora Envio")]
        public DateTime DataHoraEnvio { get { return Dados.DataEnvio + Dados.HoraEnvio.TimeOfDay; } }

        [DisplayName("Data / Hora Recebimento")]
        public string DataHoraRecebimento { get { return Dados.DataRecebimento.HasValue && Dados.HoraRecebimento.HasValue ? (Dados.DataRecebimento.Value + Dados.HoraRecebimento.Value.TimeOfDay).ToString("dd/MM/yyyy HH:mm") : string.Empty; } }

        [DisplayName("Data Validade")]
        public string DataValidade
        {
            get { return Dados.DataValidade.HasValue ? Dados.DataValidade.Value.ToString("dd/MM/yyyy") : string.Empty; }
            // Text that does not parse as a date is ignored and the stored validity date stays as
            // it was.
            set
            {
                DateTime validade;
                if (DateTime.TryParse(value, out validade)) Dados.DataValidade = validade;
            }
        }

        [DisplayName("Observações")]
        public string Observacoes
        {
            get { return Dados.Observacoes; }
            set { Dados.Observacoes = value; }
        }

        [DisplayName("Autoria")]
        public string Autoria { get { return Dados.Autoria(); } }

        [DisplayName("Usuário")]
        public string Usuario { get { return Dados.UsuarioEnvio.Nome; } }

        [DisplayName("Usuário Recebimento")]
        public string UsuarioRecebimento { get { return Dados.UsuarioRecebimento == null ? string.Empty : Dados.UsuarioRecebimento.Nome; } }
        
        public string Assunto
        {
            get { return Dados.Assunto; }
            set { Dados.Assunto = value; }
        }

        [DisplayName("Status")]
        public string Status { get { return Dados.Status.ToString(); } }
    }

    /// <summary>
    /// Grid row for one routing step of a document.
    /// </summary>
    public class TramitacaoViewModel
    {
        public TramitacaoModel Dados;
        public TramitacaoViewModel(TramitacaoModel tramitacao)
        {
            Dados = tramitacao;
            // Gives the step an empty response object when it has none, which changes the wrapped
            // model; Resultado and ComplementoResposta rely on this and read Dados.Resposta
            // without a null check.
            if (tramitacao.Resposta == null) tramitacao.Resposta = new TramitacaoModel.RespostaModel();
        }

        public string Documento { get { return Dados.Documento.DescricaoCompleta; } }

        [DisplayName("Processo/Protocolo")]
        public string ProcessoProtocolo { get { return Dados.Documento.ProcessoProtocolo(Environment.NewLine); } }

        public int Sequencia { get { return Dados.Sequencia; } }

        public bool Publicar { get { return Dados.Publicar; } set { Dados.Publicar = value; } }

        public string Status { get { return Dados.Fluxo == null ? string.Empty : Dados.Fluxo.Status.ToString(); } }
        
        [DisplayName("Remetente/Destinatário")]
        public string RemetenteDestinatario { get { return "{0} / {1}".Formato(Dados.Remetente.Descrever(Dados.RemetenteUsarApelido), Dados.Destinatario.Descrever(Dados.DestinatarioUsarApelido)); } }

        public string Remetente { get { return "{0}".Formato(Dados.Remetente.Descrever(Dados.RemetenteUsarApelido)); } }
        
        [DisplayName("Destinatário")]
        public string Destinatario { get { return "{0}".Formato(Dados.Destinatario.Descrever(Dados.DestinatarioUsarApelido)); } }

        public string Objetivo { get { return Dados.Objetivo == null ? string.Empty : Dados.Objetivo.Descricao; } }

        [DisplayName("Data Envio")]
        public DateTime DataEnvio { get { return Dados.DataEnvio; } set { Dados.DataEnvio = value; } }

        [DisplayName("Data Envio/Prazo")]
        public string DataEnvioPrazo
        {
            get
            {
                // Send date on the first line and, only when a deadline exists, the deadline on a
                // second line.
                var retorno = Dados.DataEnvio.ToString("dd/MM/yyyy");
                if (Dados.DataPrazo.HasValue) retorno += Environment.NewLine + Dados.DataPrazo.Value.ToString("dd/MM/yyyy");
                return retorno;
            }
        }

        [DisplayName("Objetivo/Complemento")]
        public string ObjetivoComplemento
        {
            get
            {
                // Adds " / " only when both parts are present, so Objetivo "A" with Complemento
                // "B" gives "A / B", while only "B" gives "B".
                var retorno = string.Empty;

                if (Dados.Objetivo != null && !string.IsNullOrEmpty(Dados.Objetivo.Descricao)) retorno += "{0}".Formato(Dados.Objetivo.Descricao);

                if (!string.IsNullOrEmpty(Dados.Complemento))
                {
                    if (!string.IsNullOrEmpty(retorno)) retorno += " / ";
                    retorno += "{0}".Formato(Dados.Complemento);
                }
                
                return retorno;
            }
        }

        [DisplayName("Complemento Envio")]
        public string Complemento
        {
            get { return Dados.Complemento; }
            set { Dados.Complemento = value; }
        }

        [DisplayName("Data Prazo")]
        public string DataLimite
        {
            get { return Dados.DataPrazo.HasValue ? Dados.DataPrazo.Value.ToString("dd/MM/yyyy") : string.Empty; }
            // Empty text, or only the slashes a cleared masked cell leaves ("  /  /"), clears the
            // deadline; like DataValidade, text that does not parse keeps the old value.
            set
            {
                DateTime prazo;
                if (string.IsNullOrWhiteSpace(value?.Replace("/", string.Empty))) Dados.DataPrazo = null;
                else if (DateTime.TryParse(value, out prazo)) Dados.DataPrazo = prazo;
            }
        }

        public string Resultado { get { return Dados.Resposta.Resultado == null ? string.Empty : Dados.Resposta.Resultado.Descricao; } }

        [DisplayName("Resultado/Complemento")]
        public string ResultadoComplementoResposta
        {
            get
            {
                // Same joining rule as ObjetivoComplemento, applied to the response's result and
                // its notes.
                var retorno = string.Empty;
                if (Dados.Resposta != null)
                {
                    if (Dados.Resposta.Resultado != null && !string.IsNullOrEmpty(Dados.Resposta.Resultado.Descricao)) retorno += "{0}".Formato(Dados.Resposta.Resultado.Descricao);
                    if (!string.IsNullOrEmpty(Dados.Resposta.Observacoes))
                    {
                        if (!string.IsNullOrEmpty(retorno)) retorno += " / ";
                        retorno += "{0}".Formato(Dados.Resposta.Observacoes);
                    }
                }
                return retorno;
            }
        }

        [DisplayName("Complemento Resposta")]
        public string ComplementoResposta
        {
            get { return Dados.Resposta.Observacoes; }
            set { Dados.Resposta.Observacoes = value; }
        }

        [DisplayName("Data Resposta")]
        public string DataResposta
        {
            get { return Dados.Resposta == null || !Dados.Resposta.Data.HasValue ? string.Empty : Dados.Resposta.Data.Value.ToString("dd/MM/yyyy"); }
            // Builds a response object first when missing, then stores the parsed date;
            // DateTime.Parse throws on unreadable text.
            set
            {
                if (Dados.Resposta == null) Dados.Resposta = new TramitacaoModel.RespostaModel();
                Dados.Resposta.Data = DateTime.Parse(value);
            }
        }
        [DisplayName("Documentos Vinculados")]
        public string DocumentosVinculados
        {
            get
            {
                // Lists the step's linked document and then the response's linked document, joined
                // by ", "; with neither it returns an empty string.
                var documentos = new List<string>();
                if (Dados.DocumentoVinculado != null) documentos.Add(Dados.DocumentoVinculado.DescricaoCompleta);
                if (Dados.TemDocumentoVinculadoResposta()) documentos.Add(Dados.Resposta.DocumentoVinculado.DescricaoCompleta);
                return string.Join(", ", documentos);
            }
        }
        [DisplayName("Situação")]
        public string Situacao { get { return Dados.Documento.SituacaoDescricao; } }
    }

    /// <summary>
    /// Grid row for a holiday.
    /// </summary>
    public class FeriadoViewModel
    {
        public FeriadoModel Dados;

        public FeriadoViewModel(FeriadoModel feriado)
        {
            Dados = feriado;
        }

        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Descricao; }
            // Writes the same text into both Descricao and Descricoes, keeping the two fields
            // equal after an edit.
            set
            {
                Dados.Descricao = value;
                Dados.Descricoes = value;
            }
        }

        public string Data
        {
            // Fixo holidays show day and month only, as "dd/MM"; the others show the full
            // "dd/MM/yyyy" date.
            get
            {
                return !Dados.Fixo ? Dados.Data.ToString("dd/MM/yyyy") : Dados.Data.ToString("dd/MM");
            }
        }
    }
    
    /// <summary>
    /// Grid row for a politician; the editable flags and names write straight into the model, and
    /// NomePolitico maps to Apelido.
    /// </summary>
    public class PoliticoViewModel
    {
        public PoliticoModel Dados;
        public PoliticoViewModel(PoliticoModel politico)
        {
            Dados = politico;
        }
        public bool Publicar { get { return Dados.Publicar; } set { Dados.Publicar = value; } }
        public bool Ativo { get { return Dados.Ativo; } set { Dados.Ativo = value; } }
        public string Nome { get { return Dados.Nome; } set { Dados.Nome = value; } }

        [DisplayName("Nome Político")]
        public string NomePolitico { get { return Dados.Apelido; } set { Dados.Apelido = value; } }

        public string Partido { get { return Dados.Partido.Sigla; } }
    }
    
    /// <summary>
    /// Grid row for a type linked to a document type; edits change the shared Dados.Tipo.
    /// </summary>
    public class TipoPorDocumentoViewModel
    {
        public TipoPorDocumentoModel Dados;

        public TipoPorDocumentoViewModel(TipoPorDocumentoModel tipoPorDocumento)
        {
            Dados = tipoPorDocumento;
        }

        [DisplayName("Descrição")]
        public string Descricao
        {
            get { return Dados.Tipo.Descricao; }
            set { Dados.Tipo.Descricao = value; }
        }

        [DisplayName("Descrições")]
        public string Descricoes
        {
            get { return Dados.Tipo.Descricoes; }
            set { Dados.Tipo.Descricoes = value; }
        }
    }
    
    /// <summary>
    /// Grid row for one module's permissions; the three check boxes map onto the model's
    /// PermiteInclusao, PermiteAlteracao and PermiteExclusao.
    /// </summary>
    public class PermissaoViewModel
    {
        public PermissaoModel Dados;

        public PermissaoViewModel(PermissaoModel permissao)
        {
            Dados = permissao;
            // The module description is computed once here; writing Modulo later changes only this
            // string, not the model.
            Modulo = permissao.Modulo.DescricaoCompleta();
        }

        [DisplayName("Módulo")]
        public string Modulo { get; set; }
        [DisplayName("Inclusão")]
        public bool Inclusao { get { return Dados.PermiteInclusao; } set { Dados.PermiteInclusao = value; } }
        [DisplayName("Alteração")]
        public bool Alteracao { get { return Dados.PermiteAlteracao; } set { Dados.PermiteAlteracao = value; } }
        [DisplayName("Exclusão")]
        public bool Exclusao { get { return Dados.PermiteExclusao; } set { Dados.PermiteExclusao = value; } }
    }

    public class GrupoUsuarioVinculoViewModel
    {
        public GrupoUsuarioModel Dados;
        public GrupoUsuarioVinculoViewModel(GrupoUsuarioModel vinculo)
        {
            Dados = vinculo;
        }

        public string Grupo { get { return Dados.Grupo.Nome; } }
    }

    /// <summary>
    /// Node of a document type list: the two-argument constructor makes a parent node with Pai set
    /// and an empty Lista, the three-argument one makes a node with Pai left false and Lista copied
    /// into a new list from the given sequence.
    /// </summary>
    public class TiposDocumentoListaViewModel
    {
        public long Id { get; set; }
        public string Texto { get; set; }
        public bool Pai { get; set; }
        public List<TipoDocumentoVinculoModel> Lista { get; set; }
        public TiposDocumentoListaViewModel() { }
        public TiposDocumentoListaViewModel(long id, string texto)
        {
            Id = id;
            Texto = texto;
            Pai = true;
            Lista = new List<TipoDocumentoVinculoModel>();
        }

        public TiposDocumentoListaViewModel(long id, string texto, IEnumerable<TipoDocumentoVinculoModel> lista)
        {
            Id = id;
            Texto = texto;
            Lista = new List<TipoDocumentoVinculoModel>(lista);
        }
    }
    
    /// <summary>
    /// Grid row for a protocol; most columns read through Dados.Documento.
    /// </summary>
    public class ProtocoloViewModel
    {
        public ProtocoloModel Dados;
        public ProtocoloViewModel(ProtocoloModel protocolo)
        {
            Dados = protocolo;
            // Documento is a snapshot of the document's DescricaoTotal taken here; its setter
            // never touches the model.
            Documento = Dados.Documento.DescricaoTotal;
        }

        [DisplayName("Número")]
        public string Numero { get { return Dados.Numero.ToString("00000"); } }
        public int Ano { get { return Dados.Ano; } }
        public DateTime Data { get { return Dados.Data; } set { Dados.Data = value; } }
        public DateTime Hora { get { return Dados.Hora; } set { Dados.Hora = value; } }
        public string Assunto { get { return Dados.Documento.Assunto; } }
        public string Autoria { get { return Dados.Documento.Autoria(); } }
        public string Documento { get; set; }
        public string Caixa { get { return Dados.Documento.CaixasDescricao(); } }
        [DisplayName("Situação")]
        public string Situacao { get { return Dados.Documento.SituacaoDescricao; } }

        [DisplayName("Classificação")]
        public string Classificacao
        {
            // Empty when the document has no classification plan; otherwise the plan's
            // identification.
            get { return !Dados.Documento.TemPlanoClassificacao() ? string.Empty : Dados.Documento.PlanoClassificacao.Identificacao(); }
        }
    }

    /// <summary>
    /// Row describing a link between two norms, seen from either side of the AlteracaoModel.
    /// </summary>
    public class NormaViewModel
    {
        public AlteracaoModel Dados;
        public readonly DocumentoModel _documento;
        
        /// <summary>
        /// With altera true the row shows the child document (Filho) and Tipo uses
        /// DescricoesAltera; with false it shows the parent (Pai) and uses DescricoesAlterada, both
        /// indexed by TipoAlteracao.
        /// </summary>
        public NormaViewModel(AlteracaoModel vinculo, bool altera = true)
        {
            Dados = vinculo;
            Altera = altera;
            _documento = altera ? Dados.Filho : Dados.Pai;
        }

        public bool Altera { get; set; }
        public string Tipo { get { return Altera ? DocumentoModel.DescricoesAltera[Dados.TipoAlteracao] : DocumentoModel.DescricoesAlterada[Dados.TipoAlteracao]; } }
        public string Documento { get { return "{0}".Formato(_documento.TipoDocumento.Descricao); } }

        /// <summary>
        /// Pads the number to five digits and appends Complemento, so number 12 with complement "A"
        /// gives "00012A".
        /// </summary>
        public string Numero { get { return "{0}{1}".Formato(_documento.Numero.ToString().PadLeft(5, '0'), _documento.Complemento); } }
        public int Ano { get { return _documento.Ano; } }
        public DateTime Data { get { return _documento.Data; } }
        public string Resumo { get { return Dados.Resumo; } set { Dados.Resumo = value; } }
    }
    
    /// <summary>
    /// Grid row for a session; only Publicar, Observacoes and URLVideo are editable.
    /// </summary>
    public class SessaoViewModel
    {
        public SessaoModel Dados;
        public SessaoViewModel(SessaoModel sessao)
        {
            Dados = sessao;
        }
        public bool Publicar { get { return Dados.Publicar; } set { Dados.Publicar = value; } }

        [DisplayName("Número / Ano")]
        public string NumeroAno { get { return "{0}/{1}".Formato(Dados.Numero.ToString().PadLeft(5, '0'), Dados.Ano); } }
        [DisplayName("Número")]
        public string Numero { get { return "{0}".Formato(Dados.Numero.ToString().PadLeft(5, '0')); } }
        public int Ano { get { return Dados.Ano; } }
        public string Tipo { get { return Dados.Tipo.Descricao; } }
        public DateTime Data { get { return Dados.Data; } }
        public DateTime Hora { get { return Dados.Hora; } }

        [DisplayName("Observações")]
        public string Observacoes { get { return Dados.Observacoes; } set { Dados.Observacoes = value; } }

        [DisplayName("URL Video")]
        public string URLVideo { get { return Dados.URLVideo; } set { Dados.URLVideo = value; } }

        /// <summary>
        /// Empty when the session has no end time.
        /// </summary>
        public DateTime? HoraTermino { get { return Dados.HoraTermino; } }
    }

    /// <summary>
    /// Grid row for a document template stored as a file in Dados.Arquivo.
    /// </summary>
    public class ModeloViewModel
    {
        public ModeloModel Dados;
        
        public ModeloViewModel(ModeloModel modelo)
        {
            Dados = modelo;
            // Clears the wrapped model's file path on construction, changing the model.
            Dados.Arquivo.Caminho = null;
        }

        public long Id { get { return Dados.Id; } }
        public bool Publicar { get { return Dados.Arquivo.Publicar; } set { Dados.Arquivo.Publicar = value; } }

        [DisplayName("Ícone")]
        public Bitmap Icone { get { return ArquivoService.ObterIcone(Dados.Arquivo.Extensao, 24); } }

        [DisplayName("Descrição")]
        public string Descricao { get { return Dados.Arquivo.Descricao; } set { Dados.Arquivo.Descricao = value; } }
        public string Tipo { get { return ArquivoService.ObterTipo(Dados.Arquivo.Extensao); } }
        /// <summary>
        /// Shows the stored size divided by 1024, so 2048 is shown as "2 KB".
        /// </summary>
        public string Tamanho { get { return "{0} KB".Formato(Dados.Arquivo.Tamanho / 1024); } }
        public DateTime Data { get { return Dados.Arquivo.Data; } }
        public ModeloConversao Converter { get { return Dados.Converter; } set { Dados.Converter = value; } }
        /// <summary>
        /// Check box view of Converter: true sets Pdf, false sets Nenhuma, so unchecking also
        /// clears any other conversion mode that was set.
        /// </summary>
        public bool GerarPdf
        {
            get { return Dados.Converter == ModeloConversao.Pdf; }
            set { Dados.Converter = value ? ModeloConversao.Pdf : ModeloConversao.Nenhum; }
        }

        [DisplayName("Temporário")]
        public bool Temporario { get { return Dados.Temporario; } set { Dados.Temporario = value; } }
    }
    
    /// <summary>
    /// Grid row for a publication of a document in a veiculo.
    /// </summary>
    public class PublicacaoViewModel
    {
        public PublicacaoModel Dados;
        public PublicacaoViewModel(PublicacaoModel publicacao)
        {
            Dados = publicacao;
        }

        public string Veiculo { get { return Dados.Veiculo.Descricao; } }
        public DateTime Data { get { return Dados.Data; } set { Dados.Data = value; } }
        /// <summary>
        /// Zero or negative values show as empty; text that does not parse is stored as 0, since
        /// TryParse leaves valor at 0, so "abc" clears the field and "12" stores 12. Volume, Pagina
        /// and Coluna follow the same rule.
        /// </summary>
        public string Edicao { get { return Dados.Edicao <= 0 ? string.Empty : Dados.Edicao.ToString(); } set { int valor; int.TryParse(value, out valor); Dados.Edicao = valor; } }
        public string Volume { get { return Dados.Volume <= 0 ? string.Empty : Dados.Volume.ToString(); } set { int valor; int.TryParse(value, out valor); Dados.Volume = valor; } }
        public string Pagina { get { return Dados.Pagina <= 0 ? string.Empty : Dados.Pagina.ToString(); } set { int valor; int.TryParse(value, out valor); Dados.Pagina = valor; } }
        public string Coluna { get { return Dados.Coluna <= 0 ? string.Empty : Dados.Coluna.ToString(); } set { int valor; int.TryParse(value, out valor); Dados.Coluna = valor; } }
        public string Complemento { get { return Dados.Complemento; } set { Dados.Complemento = value; } }
    }

    /// <summary>
    /// Bundles the document type settings, user settings and general settings; the private setters
    /// mean only the constructor assigns them.
    /// </summary>
    public class ConfiguracaoDocumentoViewModel
    {
        public TipoDocumentoConfiguracao TipoDocumentoConfiguracao { get; private set; }
        public UsrConfiguracao UsuarioConfiguracao { get; private set; }
        public Configuracao2 Configuracao { get; private set; }

        public ConfiguracaoDocumentoViewModel(TipoDocumentoConfiguracao tipoDocumentoConfiguracao, UsrConfiguracao usuarioConfiguracao, Configuracao2 configuracao)
        {
            TipoDocumentoConfiguracao = tipoDocumentoConfiguracao;
            UsuarioConfiguracao = usuarioConfiguracao;
            Configuracao = configuracao;
        }
    }
}
