/*
 * Drives a form that creates or edits one routing record for a document. Either `Carregar`
 * overload must run first. The document overload reads the document through `Session` and decides
 * whether inbox routing applies, which `Criar` then uses to build a new record. It also fills
 * subject templates and then calls `CarregarRegras`. The routing overload reads an existing record
 * through `Session`, copies its values into the controls and wires the save button to
 * `AlterarClick`. `_documento`, `_tramitacao` and `_tramitarCaixaEntrada` are shared by these
 * steps, and the three `TipoEscolhido` handlers keep each tab's multiple-documents checkbox in
 * step with its radio buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Autofac;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using TipoAutor = Cydebex.Siscam.Dados.TipoAutor;

namespace Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao
{
  public partial class CadastrarView : BaseView
  {
    private readonly Cydebex.Siscam.Desktop.Servicos.EmailService _emailService;
    private readonly NotificacaoService _notificacaoService;
    /// <summary>
    /// Rows for the recipients grid, bound to `DestinatariosViewSource` in the constructor, so
    /// changes to this list reach that binding source.
    /// </summary>
    private readonly BindingList<TramitacaoViewModel> _destinatarios = new BindingList<TramitacaoViewModel>();
    /// <summary>
    /// Suggested next steps, emptied and refilled on each `CarregarRegras` call and bound to
    /// `RegraViewSource`.
    /// </summary>
    private readonly BindingList<TramitacaoResultadoViewModel> _tramitesResultado = new BindingList<TramitacaoResultadoViewModel>();
    /// <summary>
    /// Set by both `Carregar` overloads before any record is built. Together with
    /// `Configuracao2.TramitacaoUsarCaixaEntrada`, it makes `Criar` return a `FluxoModel` and shows
    /// `EnvioApenasRespostaCheckBox`.
    /// </summary>
    private bool _tramitarCaixaEntrada;
    /// <summary>
    /// Created hidden in the constructor and placed inside `RemetenteAutorControl`; toggling it
    /// calls `ManageCheckGroupBox` for that control.
    /// </summary>
    private readonly CheckBox _remetenteCheckBox;
    private readonly CheckBox _destinatarioCheckBox;
    /// <summary>
    /// Document being routed. The document overload takes it from `Session.Get`, the routing
    /// overload from the loaded record, and `CarregarRegras` reads its `TipoDocumento`, so it must
    /// be set first.
    /// </summary>
    private DocumentoModel _documento;
    /// <summary>
    /// When not null, the `TipoEscolhido` handlers allow the multiple-documents checkbox even
    /// without multiple recipients, and allow it for subdocuments.
    /// </summary>
    private IEnumerable<DocumentoModel> _documentos;
    private IEnumerable<TramitacaoModel> _tramitacoes;
    /// <summary>
    /// Record being created or edited; `CadastrarViewLoad` fills its sender and recipient only when
    /// they are still null.
    /// </summary>
    private TramitacaoModel _tramitacao;
    private bool _geradoSubDocumentoTramitacao;
    private bool _geradoSubDocumentoResposta;
    /// <summary>
    /// Rebuilt from fresh repositories on every `CarregarRegras` call.
    /// </summary>
    private TramitacaoRegraService _regraService;
    private TipoAutor _objetivoTramitacaoTipoAutor;

    private System.ComponentModel.IContainer components;
    private ToolStrip AcoesTool;
    private ToolStripButton AcoesExcluirToolButton;
    private ToolStripSeparator AcoesSeparador1ToolItem;
    private ToolStripButton AcoesRelatorioToolButton;
    private ToolStripSeparator AcoesSeparador2ToolItem;
    private BindingSource ObjetivoListaSource;
    private BindingSource ResultadoListaSource;
    private BindingSource TramitacaoDocumentoListaSource;
    private BindingSource RespostaDocumentoListaSource;
    private TabControl OpcoesTabControl;
    private TabPage TramitacaoTabPage;
    private RadioButton TramitacaoSemDocumentoRadioButton;
    private RadioButton TramitacaoVincularDocumentoRadioButton;
    private RadioButton TramitacaoGerarDocumentoRadioButton;
    private DateTextBox TramitacaoDataPrazoTextBox;
    private Label TramitacaoDataPrazoLabel;
    private DateTextBox TramitacaoDataEnvioTextBox;
    private Label TramitacaoDataEnvioLabel;
    private MemoTextBox TramitacaoComplementoTextBox;
    private Label TramitacaoComplementoLabel;
    private Button TramitacaoIncluirObjetivoButton;
    private ComboBox TramitacaoObjetivoComboBox;
    private Label TramitacaoObjetivoLabel;
    private TabPage RespostaTabPage;
    private DateTextBox RespostaDataTextBox;
    private Label RespostaDataLabel;
    private RadioButton RespostaSemDocumentoRadioButton;
    private RadioButton RespostaVincularDocumentoRadioButton;
    private RadioButton RespostaGerarDocumentoRadioButton;
    private MemoTextBox RespostaObservacoesTextBox;
    private Label RespostaComplementoLabel;
    private Button RespostaIncluirResultadoButton;
    private ComboBox RespostaResultadoComboBox;
    private Label RespostaResultadoLabel;
    private VincularGerarDocumentosView TramitacaoVincularGerarDocumentosControle;
    private VincularGerarDocumentosView RespostaVincularGerarDocumentosControle;
    private RadioButton TramitacaoGerarSubDocumentoRadioButton;
    private RadioButton RespostaGerarSubDocumentoRadioButton;
    private CheckBox TramitacaoGerarMultiplosDocumentosCheckBox;
    private CheckBox RespostaGerarMultiplosDocumentosCheckBox;
    private GroupBox DestinatariosGroupBox;
    private Panel BotoesPanel;
    private CheckBox MultiplosDestinatariosCheckBox;
    private CheckBox PublicarCheckBox;
    private Button CancelarButton;
    private Button OkButton;
    private Panel MultiplosDestinatariosPanel;
    private MemoTextBox DestinatariosComplementoTextBox;
    private Label DestinatariosComplementoLabel;
    private DateTextBox DestinatariosDataPrazoTextBox;
    private Label DestinatariosDataPrazoLabel;
    private DateTextBox DestinatariosDataEnvioTextBox;
    private Label DestinatariosDataEnvioLabel;
    private Button DestinatariosIncluirObjetivoButton;
    private ComboBox DestinatariosObjetivoComboBox;
    private Label DestinatariosObjetivoLabel;
    private DataGridView DestinatariosGridView;
    private ToolStrip DestinatariosAcoesTool;
    private ToolStripButton DestinatariosAcoesIncluirToolButton;
    private ToolStripButton DestinatariosAcoesExcluirToolButton;
    private Panel MultiplosDestinatariosVincularGerarPanel;
    private CheckBox DestinatariosGerarMultiplosDocumentosCheckBox;
    private RadioButton DestinatariosGerarSubDocumentoRadioButton;
    private RadioButton DestinatariosSemDocumentoRadioButton;
    private RadioButton DestinatariosVincularDocumentoRadioButton;
    private RadioButton DestinatariosGerarDocumentoRadioButton;
    private VincularGerarDocumentosView DestinatariosVincularGerarDocumentosControle;
    private BindingSource DestinatariosObjetivoListaSource;
    private BindingSource DestinatariosViewSource;
    private Button CalcularPrazosButton;
    private ToolTip PrazosToolTip;
    private Button MultiplosCalculoPrazoButton;
    private Panel RespostaResultadoPanel;
    private BindingSource RegraViewSource;
    private DataGridViewTextBoxColumn destinatarioDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn objetivoDataGridViewTextBoxColumn;
    private DataGridViewMaskedTextColumn dataEnvioDataGridViewTextBoxColumn;
    private DataGridViewMaskedTextColumn dataLimiteDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
    private CheckBox EnvioAlterarCheckBox;
    private CheckBox RespostaAlterarCheckBox;
    private TabPage ProximoTramiteTabPage;
    private Panel RespostaRegraPanel;
    private DataGridView ProximoTramiteRegraDataGridView;
    private Panel ProximoTramiteDadosPanel;
    private Button ProximoTramiteDataPrazoButton;
    private DateTextBox ProximoTramiteDataPrazoTextBox;
    private Label ProximoTramiteDataPrazoLabel;
    private DateTextBox ProximoTramiteDataEnvioTextBox;
    private Label ProximoTramiteDataEnvioLabel;
    private TextBoxEx ProximoTramiteComplementoTextBox;
    private Label ProximoTramiteComplementoLabel;
    private DataGridViewTextBoxColumn destinatarioDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn objetivoDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn prazoDataGridViewTextBoxColumn1;
    private AutorControl RemetenteAutorControl;
    private AutorControl DestinatarioAutorControl;
    private CheckBox EnvioApenasRespostaCheckBox;

    /// <summary>
    /// `InitializeComponent` must run before the rest, since every later step uses designer
    /// controls. The extra checkboxes are added into the author controls afterwards, so those
    /// controls must already exist.
    /// </summary>
    public CadastrarView(IServiceLocator serviceLocator, Cydebex.Siscam.Desktop.Servicos.EmailService emailService, NotificacaoService notificacaoService)
      : base(serviceLocator)
    {
      _emailService = emailService;
      _notificacaoService = notificacaoService;
      InitializeComponent();

      _remetenteCheckBox = new CheckBox { Text = @"Remetente", AutoSize = true, Visible = false };
      _remetenteCheckBox.CheckedChanged += (sender, args) => ManageCheckGroupBox(_remetenteCheckBox, RemetenteAutorControl);
      RemetenteAutorControl.Controls.Add(_remetenteCheckBox);

      _destinatarioCheckBox = new CheckBox { Text = @"Destinatário", AutoSize = true, Visible = false };
      _destinatarioCheckBox.CheckedChanged += (sender, args) => ManageCheckGroupBox(_destinatarioCheckBox, DestinatarioAutorControl);
      DestinatarioAutorControl.Controls.Add(_destinatarioCheckBox);

      TramitacaoVincularGerarDocumentosControle.TipoEscolhido += TramitacaoVincularGerarDocumentosControleTipoEscolhido;
      RespostaVincularGerarDocumentosControle.TipoEscolhido += RespostaVincularGerarDocumentosControleTipoEscolhido;
      DestinatariosVincularGerarDocumentosControle.TipoEscolhido += DestinatariosVincularGerarDocumentosControleTipoEscolhido;

      // Redimensionar o componente de destinatários para o mesmo tamanho da aba de opções.
      DestinatariosGroupBox.Size = new Size(DestinatariosGroupBox.Size.Width, DestinatarioAutorControl.Size.Height + OpcoesTabControl.Size.Height);

      // Binding the lists here, once, lets `CarregarRegras` simply clear and refill
      // `_tramitesResultado` to update what is shown.
      DestinatariosViewSource.DataSource = _destinatarios;
      RegraViewSource.DataSource = _tramitesResultado;

      // Choosing a recipient author raises `DestinatarioAutorListaSourceChanged`.
      DestinatarioAutorControl.AutorSelecionado += DestinatarioAutorListaSourceChanged;
    }

    /// <summary>
    /// Returns a `FluxoModel` when inbox routing is enabled globally or for this document type and
    /// user. Otherwise it returns a plain `TramitacaoModel`, so `_tramitarCaixaEntrada` must be set
    /// before calling this.
    /// </summary>
    private TramitacaoModel Criar()
    {
      if (Configuracao2.TramitacaoUsarCaixaEntrada || _tramitarCaixaEntrada)
      {
        // `HoraEnvio` keeps only the current time of day, placed on `SqlDateTime.MinValue`'s date.
        // At 14:30:05 it becomes that minimum date at 14:30:05, so its date part is always the
        // same fixed value.
        return new FluxoModel { Status = StatusFluxo.Enviado, HoraEnvio = SqlDateTime.MinValue.Value + DateTime.Now.TimeOfDay, RemetenteUsuario = Usuario };
      }

      return new TramitacaoModel();
    }

    /// <summary>
    /// Used by the document overload of `Carregar` to start a new record with the document and the
    /// user's default publish setting.
    /// </summary>
    private TramitacaoModel Criar(DocumentoModel documento, Boolean publicar)
    {
      var item = Criar();
      item.Documento = documento;
      item.Publicar = publicar;
      return item;
    }

    /// <summary>
    /// Builds a record that also points to a linked document.
    /// </summary>
    private TramitacaoModel Criar(DocumentoModel documento, DocumentoModel documentoVinculado)
    {
      var item = Criar();
      item.Documento = documento;
      item.DocumentoVinculado = documentoVinculado;
      return item;
    }

    /// <summary>
    /// The view and its parent form are reset to `Size.Empty` on load.
    /// </summary>
    private void CadastrarViewLoad(object sender, EventArgs e)
    {
      Size = Size.Empty;
      if (ParentForm != null) ParentForm.Size = Size.Empty;

      // `ObjetivoListaSource.DataSource` still being the view-model type means no objective list
      // has been assigned yet. In that case the objectives load for whichever recipient the
      // control holds, which the routing overload has already done.
      if (Equals(ObjetivoListaSource.DataSource, typeof (TipoPorAutorListaViewModel))) CarregarObjetivos(DestinatarioAutorControl.Autor);
      // Only empty values are filled, so an existing record keeps its own authors. A new record
      // takes whatever the author controls hold at load time, such as the `remetente` passed to
      // `Carregar`.
      if (_tramitacao != null && _tramitacao.Remetente == null) _tramitacao.Remetente = RemetenteAutorControl.Autor;
      if (_tramitacao != null && _tramitacao.Destinatario == null) _tramitacao.Destinatario = DestinatarioAutorControl.Autor;
    }

    #region Criar Documento

    /// <summary>
    /// Keeps the response tab's multiple-documents checkbox consistent with the chosen option.
    /// </summary>
    private void RespostaVincularGerarDocumentosControleTipoEscolhido(object sender, GerarDocumentoEventArgs e)
    {
      // Checking the link option always hides the box. Otherwise a normal document shows it if
      // multiple recipients is checked or `_documentos` is set. A subdocument also needs the
      // subdocument radio checked and `_documentos` set. When generating a subdocument, the box is
      // forced checked and disabled; otherwise it is enabled and unchecked.
      RespostaGerarMultiplosDocumentosCheckBox.Visible = (!e.SubDocumento || (RespostaGerarSubDocumentoRadioButton.Checked && _documentos != null)) && (!RespostaVincularDocumentoRadioButton.Checked && (MultiplosDestinatariosCheckBox.Checked || (_documentos != null)));
      if (RespostaGerarMultiplosDocumentosCheckBox.Visible)
      {
        RespostaGerarMultiplosDocumentosCheckBox.Enabled = !RespostaGerarSubDocumentoRadioButton.Checked;
        RespostaGerarMultiplosDocumentosCheckBox.Checked = RespostaGerarSubDocumentoRadioButton.Checked;
      }
    }

    /// <summary>
    /// Applies the same visibility and check rule as the response handler to the send tab's
    /// controls.
    /// </summary>
    private void TramitacaoVincularGerarDocumentosControleTipoEscolhido(object sender, GerarDocumentoEventArgs e)
    {
      TramitacaoGerarMultiplosDocumentosCheckBox.Visible = (!e.SubDocumento || (TramitacaoGerarSubDocumentoRadioButton.Checked && _documentos != null)) && (!TramitacaoVincularDocumentoRadioButton.Checked && (MultiplosDestinatariosCheckBox.Checked || (_documentos != null)));
      if (TramitacaoGerarMultiplosDocumentosCheckBox.Visible)
      {
        TramitacaoGerarMultiplosDocumentosCheckBox.Enabled = !TramitacaoGerarSubDocumentoRadioButton.Checked;
        TramitacaoGerarMultiplosDocumentosCheckBox.Checked = TramitacaoGerarSubDocumentoRadioButton.Checked;
      }
    }

    /// <summary>
    /// Applies the same visibility and check rule as the response handler to the
    /// multiple-recipients panel's controls.
    /// </summary>
    private void DestinatariosVincularGerarDocumentosControleTipoEscolhido(object sender, GerarDocumentoEventArgs e)
    {
      DestinatariosGerarMultiplosDocumentosCheckBox.Visible = (!e.SubDocumento || (DestinatariosGerarSubDocumentoRadioButton.Checked && _documentos != null)) && (!DestinatariosVincularDocumentoRadioButton.Checked && (MultiplosDestinatariosCheckBox.Checked || (_documentos != null)));
      if (DestinatariosGerarMultiplosDocumentosCheckBox.Visible)
      {
        DestinatariosGerarMultiplosDocumentosCheckBox.Enabled = !DestinatariosGerarSubDocumentoRadioButton.Checked;
        DestinatariosGerarMultiplosDocumentosCheckBox.Checked = DestinatariosGerarSubDocumentoRadioButton.Checked;
      }
    }

    #endregion
    #region Proximo Tramite

    /// <summary>
    /// Rebuilds the next-step suggestions from configured rules and adds or removes the next-step
    /// tab to match.
    /// </summary>
    public void CarregarRegras()
    {
      _tramitesResultado.Clear();

      // Tells whether the next-step tab is currently shown; the tab is only added or removed when
      // this state has to change.
      var habilitado = OpcoesTabControl.TabPages.Contains(ProximoTramiteTabPage);

      // Answered records get no suggestions, so the tab is removed and the list stays empty.
      if (_tramitacao != null && _tramitacao.FoiRespondido())
      {
        if (habilitado) OpcoesTabControl.TabPages.Remove(ProximoTramiteTabPage);
        return;
      }

      var regraRepositorio = Repositorio<TramitacaoRegraModel>();
      var tipoPorAutorRepositorio = Repositorio<TipoPorAutorModel>();
      var subTipoPorAutorRepositorio = Repositorio<SubTipoPorAutorModel>();
      var autorRepositorio = Repositorio<AutorModel>();
      _regraService = new TramitacaoRegraService(regraRepositorio, tipoPorAutorRepositorio, subTipoPorAutorRepositorio, autorRepositorio);

      TipoPorAutorModel tipoPorAutorModel = null;
      // With no current objective, a fresh view model stands in, so the `Id` test needs no null
      // check.
      var tiposPorAutorViewModel = (TipoPorAutorListaViewModel)ObjetivoListaSource.Current ?? new TipoPorAutorListaViewModel();
      if (tiposPorAutorViewModel.Id > 0)
      {
        var destinatario = DestinatarioAutorControl.Autor;
        // Finds the objective configuration for the recipient's author type and the chosen
        // objective type. `SingleOrDefault` yields null when nothing matches and throws when more
        // than one row matches.
        tipoPorAutorModel = tipoPorAutorRepositorio.Consultar().PeloTipoAutor(destinatario.TipoAutor, tiposPorAutorViewModel.Dados.Tipo).SingleOrDefault();
      }

      SubTipoPorAutorModel subTipoModel = null;
      var resultadoModel = (TipoModel)ResultadoListaSource.Current ?? new TipoModel();
      if (resultadoModel.Id > 0)
      {
        // The result's sub-type is looked up with whatever objective configuration was found
        // above, which may be null.
        subTipoModel = subTipoPorAutorRepositorio.PeloObjetivo(tipoPorAutorModel, resultadoModel).SingleOrDefault();
      }

      // Rules depend on the objective configuration, the document type and the result sub-type.
      // `_documento` must already be loaded.
      var regras = _regraService.ListarResultados(tipoPorAutorModel, _documento.TipoDocumento, subTipoModel);
      // Having the tab with no rules removes it, and missing it with rules adds it; otherwise the
      // tab is left as it is.
      if (habilitado && regras.None())
      {
        OpcoesTabControl.TabPages.Remove(ProximoTramiteTabPage);
      }
      else if (!habilitado && regras.Any())
      {
        OpcoesTabControl.TabPages.Add(ProximoTramiteTabPage);
      }

      _tramitesResultado.AddRange(regras.Select(s => new TramitacaoResultadoViewModel(s)));

      // When rules exist and no response date is entered, today is used. The next-step send date
      // then copies the response date text if it is empty, so both show today's date.
      if (regras.Any() && RespostaDataTextBox.IsNullOrEmpty()) RespostaDataTextBox.Date = DateTime.Now.Date;
      if (ProximoTramiteDataEnvioTextBox.IsNullOrEmpty()) ProximoTramiteDataEnvioTextBox.Text = RespostaDataTextBox.Text;
    }

    #endregion

    #region Carregadores

    /// <summary>
    /// Prepares a new record for `documento`. Steps run in order: `_tramitarCaixaEntrada` is set
    /// before `Criar`, and `CarregarRegras` comes last because it needs `_documento` and the
    /// current list selections.
    /// </summary>
    public void Carregar(DocumentoModel documento, AutorModel remetente = null)
    {
      base.Carregar();
      if (ParentForm != null) ParentForm.FormClosing += ParentFormClosing;

      RemetenteAutorControl.TipoAutorPadrao = TipoAutor.OrgaoInterno;
      DestinatarioAutorControl.TipoAutorPadrao = TipoAutor.OrgaoInterno;

      // Somente permitir adicionar autores caso possua permissão.
      var permissao = Permissao.ObterPermissao(TipoModulo.CorrespondentesLista);
      // Without a permission entry, the author controls keep their designer setting for
      // `MostrarCadastro`.
      if (permissao != null)
      {
        RemetenteAutorControl.MostrarCadastro = permissao.Incluir;
        DestinatarioAutorControl.MostrarCadastro = permissao.Incluir;
      }

      // Later steps use the instance returned by `Session.Get`, while the link loop below reads
      // the object passed in.
      _documento = Session.Get(documento);

      _tramitarCaixaEntrada = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Tramitacao, _documento.TipoDocumento, Usuario.Entidades());
      EnvioApenasRespostaCheckBox.Visible = Configuracao2.TramitacaoUsarCaixaEntrada || _tramitarCaixaEntrada;

      _tramitacao = Criar(_documento, UsuarioConfiguracao.PublicarCadastros);

      if (remetente != null) RemetenteAutorControl.Autor = remetente;
      var assuntoSufixo = string.Empty;
      // Only links whose link type's parent is this document's type count. Each match overwrites
      // the suffix, so with two matches only the second parent's description ends up in the
      // subjects.
      foreach (var vinculo in documento.Vinculos)
      {
        if (vinculo.TipoDocumentoVinculo.Dados != null && vinculo.TipoDocumentoVinculo.Dados.Pai.Id == documento.TipoDocumento.Id)
        {
          assuntoSufixo = " - " + vinculo.Pai.Descricao;
        }
      }

      // The subject templates keep the `$...$` tokens literally and end with the suffix, for
      // example " - X" when a matching parent is described as X.
      TramitacaoVincularGerarDocumentosControle.Assunto = "Encaminha $DOCUMENTOTRAMITEDOCUMENTO$ - $DOCUMENTOTRAMITEASSUNTO$" + assuntoSufixo;
      RespostaVincularGerarDocumentosControle.Assunto = "Em resposta ao $DOCUMENTOTRAMITEDOCUMENTO$ - $DOCUMENTOTRAMITEASSUNTO$" + assuntoSufixo;
      DestinatariosVincularGerarDocumentosControle.Assunto = "Encaminha $DOCUMENTOTRAMITEDOCUMENTO$ - $DOCUMENTOTRAMITEASSUNTO$" + assuntoSufixo;

      // Para formularios
      TramitacaoSemDocumentoRadioButton.Checked = true;
      RespostaSemDocumentoRadioButton.Checked = true;
      DestinatariosSemDocumentoRadioButton.Checked = true;
      var temVinculos = TipoDocumentoModel.TemVinculos(Session, _documento.TipoDocumento);
      TramitacaoGerarSubDocumentoRadioButton.Visible = temVinculos;
      RespostaGerarSubDocumentoRadioButton.Visible = temVinculos;
      DestinatariosGerarSubDocumentoRadioButton.Visible = temVinculos;

      // The "Não Especificado" entry is built without an Id and always comes first, ahead of the
      // stored objective types.
      var resultados = new List<TipoModel> { new TipoModel { Descricao = "Não Especificado" } };
      resultados.AddRange(TipoModel.Listar(Session, Tipo.TramitacaoObjetivo));

      // A lista de objetivos da aba 'Destinatários' sempre deve exibir todos os tipos de objetivo.
      DestinatariosObjetivoListaSource.DataSource = resultados;

      // The caption follows the user's close-after-save setting, and either way a click goes to
      // `IncluirClick`.
      OkButton.Text = UsuarioConfiguracao.FecharJanelaCadastrar ? "&Salvar" : "&Cadastrar";
      OkButton.Click += IncluirClick;
      CancelarButton.Text = "&Fechar";
      CancelarButton.Click += CancelarClick;

      PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

      CarregarRegras();
    }

    /// <summary>
    /// Batch routing: the form is prepared from the first document, `_documentos` keeps all of
    /// them in this view's session, and saving goes to the Lote handler, one entry per document.
    /// </summary>
    public void Carregar(IEnumerable<DocumentoModel> documentos)
    {
      _documentos = documentos.Select(s => Session.Get(s)).ToList();
      Carregar(documentos.First());
      OkButton.Click -= IncluirClick;
      OkButton.Click += IncluirLoteClick;
    }

    /// <summary>
    /// Batch edit of existing routings: the form is prepared from the first routing's document,
    /// `_documentos` holds each routing's document in the same order (so `AlterarLoteClick` pairs
    /// them by index), every field group shows its "Alterar" checkbox and only ticked groups are
    /// copied; saving goes to `AlterarLoteClick`.
    /// </summary>
    public void Carregar(IEnumerable<TramitacaoModel> tramitacoes)
    {
      _tramitacoes = tramitacoes.Select(s => Session.Get(s)).ToList();
      _documentos = _tramitacoes.Select(s => s.Documento).ToList();
      Carregar(_documentos.First());
      MultiplosDestinatariosCheckBox.Visible = false;
      _remetenteCheckBox.Visible = _destinatarioCheckBox.Visible = true;
      EnvioAlterarCheckBox.Visible = RespostaAlterarCheckBox.Visible = true;
      ManageCheckGroupBox(_remetenteCheckBox, RemetenteAutorControl);
      ManageCheckGroupBox(_destinatarioCheckBox, DestinatarioAutorControl);
      OkButton.Click -= IncluirClick;
      OkButton.Click += AlterarLoteClick;
    }

    /// <summary>
    /// Loads an existing record for editing. An explicit `permissao` sets the buttons directly.
    /// Otherwise the routing permission for the document type is looked up, and when none exists
    /// the method stops there, so no field is filled and no save or close handler is attached.
    /// </summary>
    public void Carregar(TramitacaoModel tramitacao, Permissao permissao = null)
    {
      base.Carregar();

      // Editing always concerns a single recipient, so the multiple-recipients option is hidden.
      MultiplosDestinatariosCheckBox.Visible = false;

      if (ParentForm != null) ParentForm.FormClosing += ParentFormClosing;

      // Somente permitir adicionar autores caso possua permissão.
      var permissaoAutores = Permissao.ObterPermissao(TipoModulo.CorrespondentesLista);
      if (permissaoAutores != null)
      {
        RemetenteAutorControl.MostrarCadastro = permissaoAutores.Incluir;
        DestinatarioAutorControl.MostrarCadastro = permissaoAutores.Incluir;
      }

      if (permissao != null)
      {
        OkButton.Enabled = permissao.Alterar;
        AcoesExcluirToolButton.Enabled = permissao.Excluir;
      }
      else
      {
        permissao = Permissao.ObterPermissao(TipoModulo.DocumentosTramitacoesLista, tramitacao.Documento.TipoDocumento);
        if (permissao == null) return;

        OkButton.Enabled = permissao.Alterar;
        AcoesExcluirToolButton.Enabled = permissao.Excluir;
      }

      // Editing opens on the response tab.
      OpcoesTabControl.SelectTab(RespostaTabPage);

      AcoesTool.Visible = true;

      // The record is read through `Session`, and `_documento` is taken from that instance.
      _tramitacao = Session.Get(tramitacao);
      _documento = _tramitacao.Documento;

      _tramitarCaixaEntrada = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Tramitacao, _documento.TipoDocumento, Usuario.Entidades());
      EnvioApenasRespostaCheckBox.Visible = Configuracao2.TramitacaoUsarCaixaEntrada || _tramitarCaixaEntrada;

      var fluxo = _tramitacao as FluxoModel;
      // Only inbox records carry the reply-only flag; plain records leave the checkbox unchanged.
      if (fluxo != null) EnvioApenasRespostaCheckBox.Checked = fluxo.ApenasResposta;

      TramitacaoDataEnvioTextBox.Date = _tramitacao.DataEnvio;
      if (_tramitacao.DataPrazo.HasValue) TramitacaoDataPrazoTextBox.Date = _tramitacao.DataPrazo.Value;
      TramitacaoComplementoTextBox.Text = _tramitacao.Complemento;

      RemetenteAutorControl.Autor = _tramitacao.Remetente;
      DestinatarioAutorControl.Autor = _tramitacao.Destinatario;
      // Objectives must be loaded for the recipient before the stored objective can be selected in
      // the combo.
      CarregarObjetivos(_tramitacao.Destinatario);
      if (_tramitacao.Objetivo != null) TramitacaoObjetivoComboBox.SelectedValue = _tramitacao.Objetivo.Id;

      if (_tramitacao.Resposta.Resultado != null) RespostaResultadoComboBox.SelectedValue = _tramitacao.Resposta.Resultado.Id;

      PublicarCheckBox.Checked = _tramitacao.Publicar;

      // Unlike the new-record path, these subjects get no parent-document suffix.
      TramitacaoVincularGerarDocumentosControle.Assunto = "Encaminha $DOCUMENTOTRAMITEDOCUMENTO$ - $DOCUMENTOTRAMITEASSUNTO$";
      RespostaVincularGerarDocumentosControle.Assunto = "Em resposta ao $DOCUMENTOTRAMITEDOCUMENTO$ - $DOCUMENTOTRAMITEASSUNTO$";
      DestinatariosVincularGerarDocumentosControle.Assunto = "Encaminha $DOCUMENTOTRAMITEDOCUMENTO$ - $DOCUMENTOTRAMITEASSUNTO$";

      // An existing linked document is shown with the link option checked, and the generate
      // options are disabled so the link cannot be swapped for a new document.
      if (_tramitacao.DocumentoVinculado != null)
      {
        TramitacaoVincularGerarDocumentosControle.Carregar(_tramitacao.DocumentoVinculado, null);
        TramitacaoGerarDocumentoRadioButton.Enabled = false;
        TramitacaoGerarSubDocumentoRadioButton.Enabled = false;
        TramitacaoVincularDocumentoRadioButton.Checked = true;
      }
      else TramitacaoSemDocumentoRadioButton.Checked = true;

      if (_tramitacao.Resposta.Data.HasValue) RespostaDataTextBox.Date = _tramitacao.Resposta.Data.Value;
      RespostaObservacoesTextBox.Text = _tramitacao.Resposta.Observacoes;

      // The response tab follows the same rule for the response's linked document.
      if (_tramitacao.Resposta.DocumentoVinculado != null)
      {
        RespostaVincularGerarDocumentosControle.Carregar(_tramitacao.Resposta.DocumentoVinculado, null);
        RespostaGerarDocumentoRadioButton.Enabled = false;
        RespostaGerarSubDocumentoRadioButton.Enabled = false;
        RespostaVincularDocumentoRadioButton.Checked = true;
      }
      else RespostaSemDocumentoRadioButton.Checked = true;

      // Saving in this mode goes to `AlterarClick`.
      OkButton.Text = @"&Salvar";
      OkButton.Click += AlterarClick;
      CancelarButton.Click += CancelarClick;
    }

    #endregion
  }
}
