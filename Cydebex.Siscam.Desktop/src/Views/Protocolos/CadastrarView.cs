/*
 * Records a protocol entry (number, year, date, time, notes) against a document, in one of three
 * modes picked by the Carregar overload called: new entry that also generates or links a document,
 * protocol for an existing document, or edit and delete of an existing protocol. Each overload
 * reads the numbering type's permissions, relabels the OK and cancel buttons and attaches the
 * click handler for its mode. Every save path goes through Preencher, which copies the fields into
 * _protocolo and rejects a number and year already used by another document. Saving goes to
 * DocumentoService, with before-save events added to the document when numbering must be
 * automatic.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Servicos.Eventos;
using TipoAtribuicao = Cydebex.Siscam.Dados.TipoAtribuicao;

namespace Cydebex.Siscam.Desktop.Views.Protocolos
{
    /// <summary>
    /// Screen for the three protocol modes; which fields below are set depends on the Carregar
    /// overload used.
    /// </summary>
    public class CadastrarView : BaseView
    {
        /// <summary>
        /// Set only by the existing-document overload; when false no balloon tip is shown after
        /// protocolling.
        /// </summary>
        private bool _emitirMensagem;
        /// <summary>
        /// Document being protocolled in the existing-document mode; null in the other modes.
        /// </summary>
        private DocumentoModel _documento;
        /// <summary>
        /// Null in new-entry mode, so Preencher falls back to the type chosen in
        /// VincularGerarDocumentosControle.
        /// </summary>
        private TipoDocumentoModel _tipoDocumento;
        private ProtocoloModel _protocolo;
        private TipoNumeracaoModel _tipoNumeracao;
        /// <summary>
        /// Kept as one instance so its click handler is attached once and it can be re-added each
        /// time the label menu is rebuilt.
        /// </summary>
        private readonly ToolStripMenuItem _etiquetasEditar = new ToolStripMenuItem("Editar...");

        public CadastrarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
            _etiquetasEditar.Click += AcoesEtiquetaEditarMenuItemClick;
        }

        /// <summary>
        /// New-entry mode: the numbering type must be stored before Carregar() reads permissions
        /// from it.
        /// </summary>
        public void Carregar(TipoNumeracaoModel tipoNumeracao)
        {
            _tipoNumeracao = tipoNumeracao;
            Carregar();
        }

        public override void Carregar()
        {
            base.Carregar();
            var permissao = Permissao.ObterPermissao(TipoModulo.ProtocolosLista, _tipoNumeracao);
            // A missing permission disables saving just as a permission without Incluir does.
            OkButton.Enabled = permissao != null && permissao.Incluir;
            _protocolo = new ProtocoloModel();
            VincularGerarDocumentosControle.TipoNumeracaoProtocolo = _tipoNumeracao;
            // Puts the linked control in generate mode over the user's entities.
            VincularGerarDocumentosControle.Carregar(VincularGerarDocumentosView.Modo.Gerar, TipoAtribuicao.Protocolo, Usuario.Entidades(), true, false);
            OkButton.Text = "&Cadastrar";
            OkButton.Click += IncluirClick;
            CancelarButton.Text = "&Fechar";
            CancelarButton.Click += CancelarClick;
        }

        public void Carregar(DocumentoModel documento, bool emitirMensagem = true)
        {
            base.Carregar();
            // The numbering type comes from the document's type, so the document must already
            // carry a TipoDocumento.
            _tipoNumeracao = documento.TipoDocumento.TipoNumeracaoProtocolo;
            var permissao = Permissao.ObterPermissao(TipoModulo.ProtocolosLista, _tipoNumeracao);
            OkButton.Enabled = permissao != null && permissao.Incluir;
            _emitirMensagem = emitirMensagem;
            _protocolo = new ProtocoloModel();
            _documento = documento;
            _tipoDocumento = documento.TipoDocumento;
            // The document is already known, so the pick/generate control is hidden and so is the
            // clear option.
            VincularGerarDocumentosControle.Visible = false;
            OkButton.Text = "&Protocolar";
            OkButton.Click += IncluirDocumentoClick;
            CancelarButton.Text = "&Fechar";
            CancelarButton.Click += CancelarClick;
            LimparCheckBox.Visible = false;
        }

        /// <summary>
        /// Edit mode: documento decides whether the linked document is shown and editable beside
        /// the protocol.
        /// </summary>
        public void Carregar(ProtocoloModel protocolo, bool documento = true)
        {
            base.Carregar();
            _tipoNumeracao = protocolo.Documento.TipoDocumento.TipoNumeracaoProtocolo;
            LimparCheckBox.Visible = false;
            var permissao = Permissao.ObterPermissao(TipoModulo.ProtocolosLista, _tipoNumeracao);
            // Save and delete each need their own permission; a null permission turns both off.
            OkButton.Enabled = permissao?.Alterar ?? false;
            AcoesExcluirToolButton.Enabled = permissao?.Excluir ?? false;
            AcoesTool.Visible = true;
            // Works on the instance returned by Session.Get, not on the object passed in.
            _protocolo = Session.Get(protocolo);
            VincularGerarDocumentosControle.Visible = documento;
            if (documento)
            {
                VincularGerarDocumentosControle.Carregar(_protocolo.Documento, Permissao.ObterPermissao(TipoModulo.ProtocolosDocumento, _tipoNumeracao));
            }
            _tipoDocumento = _protocolo.Documento.TipoDocumento;
            OkButton.Text = "&Salvar";
            OkButton.Click += AlterarClick;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.Click += CancelarClick;
            NumeroTextBox.Text = _protocolo.Numero.ToString();
            AnoTextBox.Text = _protocolo.Ano.ToString();
            DataTextBox.Date = _protocolo.Data;
            // Only hours and minutes are shown, so seconds on a stored time are dropped when the
            // form is saved.
            HoraTextBox.Text = _protocolo.Hora.ToString("HH:mm");
            ObservacoesTextBox.Text = _protocolo.Observacoes;
            CarregarEtiquetas();
        }

        /// <summary>
        /// Rebuilds the label menu from scratch: one item per thermal label with the model in Tag,
        /// a separator only when at least one label exists, and "Editar..." always last.
        /// </summary>
        private void CarregarEtiquetas()
        {
            AcoesEtiquetaMenuItem.DropDownItems.Clear();
            foreach (var ur in Consultar<EtiquetaTermicaModel>().ToList())
            {
                var item = AcoesEtiquetaMenuItem.DropDownItems.Add(ur.Descricao);
                item.Tag = ur;
                item.Click += EtiquetaItemClick;
            }

            if (AcoesEtiquetaMenuItem.DropDownItems.Count > 0)
            {
                AcoesEtiquetaMenuItem.DropDownItems.Add(new ToolStripSeparator());
            }
            AcoesEtiquetaMenuItem.DropDownItems.Add(_etiquetasEditar);
        }

        /// <summary>
        /// Starts from a fresh protocol so values from an earlier attempt never leak into this
        /// save.
        /// </summary>
        protected virtual void IncluirDocumentoClick(object sender, EventArgs e)
        {
            _protocolo = new ProtocoloModel();
            Preencher();
            if (IncluirDocumento())
            {
                if (_emitirMensagem)
                {
                    Cursor.Current = Cursors.Default;
                    ShowNotifyIconBalloonTip(ToolTipIcon.Info, _protocolo.DescricaoCompleta + @" gerado com êxito.");
                }
                ImprimirEtiquetaTermica(_documento);
            }
            // Closes the screen whatever IncluirDocumento returned.
            Sair(true);
        }

        /// <summary>
        /// Links document and protocol both ways before saving so the save events see the pair.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool IncluirDocumento()
        {
            _documento.Protocolo = _protocolo;
            _protocolo.Documento = _documento;
            // A zero or blank number means automatic numbering: the lock event is added before the
            // numbering event so the next number is taken under the lock.
            if (_protocolo.Numero <= 0)
            {
                _documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<TipoNumeracaoProtocoloLockServiceEvento>());
                _documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<NumeracaoProtocoloAutomaticoServiceEvento>());
            }
            // With this setting a document with no year takes the protocol's year, is numbered
            // under its own lock and then renamed, in that order.
            if (Configuracao2.DiversosNumerarDocumentoAnoZero && _documento.NaoTemAno())
            {
                _documento.Ano = _protocolo.Ano;
                _documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<TipoNumeracaoLockServiceEvento>());
                _documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<NumeracaoAutomaticaServiceEvento>());
                _documento.AdicionarAntesSalvarEvento(new RenomearDocumentoServiceEvento(Configuracao2));
            }
            if (Configuracao2.DiversosReplicarProtocoloProcesso && !_documento.TemProcesso)
            {
                _documento.AdicionarAntesSalvarEvento(new ReplicarProtocoloProcessoEvento());
            }
            ServiceLocator.Get<DocumentoService>().Salvar(_documento);
            return false;
        }

        /// <summary>
        /// New-entry handler: requires a document selection, fills and checks the protocol, then
        /// asks the linked control to generate the document.
        /// </summary>
        protected virtual void IncluirClick(object sender, EventArgs e)
        {
            _protocolo = new ProtocoloModel();
            if (!VincularGerarDocumentosControle.DocumentoSelecionado())
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, VincularGerarDocumentosControle);
            }
            Preencher();
            if (VincularGerarDocumentosControle.Gerar(_protocolo))
            {
                if (!UsuarioConfiguracao.ImprimirEtiquetaAposProtocolar)
                {
                    ImprimirEtiquetaTermica(VincularGerarDocumentosControle.Documento);
                }
                // A fresh protocol so the next entry on the still-open screen starts empty.
                _protocolo = new ProtocoloModel();
                // With Limpar checked every field and the linked control are reset and the screen
                // waits for a new entry.
                if (LimparCheckBox.Checked)
                {
                    VincularGerarDocumentosControle.Reiniciar();
                    Limpar();
                    return;
                }
                if (!NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    // Proposes the next number from the generated document: number 41 with
                    // complement "B" becomes "42B"; left blank when automatic numbering was used.
                    NumeroTextBox.Text = (VincularGerarDocumentosControle.Documento.Numero + 1) + VincularGerarDocumentosControle.Documento.Complemento.ToString();
                }
                VincularGerarDocumentosControle.Limpar();
            }
        }

        /// <summary>
        /// Fills the protocol from the fields and saves its document; a number of zero or less
        /// again adds the lock and automatic-numbering events in that order.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            Preencher();
            if (_protocolo.Numero <= 0)
            {
                _protocolo.Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<TipoNumeracaoProtocoloLockServiceEvento>());
                _protocolo.Documento.AdicionarAntesSalvarEvento(ServiceLocator.Get<NumeracaoProtocoloAutomaticoServiceEvento>());
            }
            ServiceLocator.Get<DocumentoService>().Salvar(_protocolo.Documento);
            return false;
        }

        private void AlterarClick(object sender, EventArgs e)
        {
            // A finalized document is not altered; the DocumentoFinalizado check comes before any
            // field is read.
            if (_protocolo.Documento != null && DocumentoFinalizado(_protocolo.Documento))
            {
                return;
            }
            if (!Alterar())
            {
                return;
            }
            Sair(true);
        }

        /// <summary>
        /// Copies the fields into _protocolo, using today for an empty date, the current time for
        /// an empty time and zero for an empty number.
        /// </summary>
        private void Preencher()
        {
            var tipoDocumento = _tipoDocumento ?? VincularGerarDocumentosControle.TipoDocumento;
            if (tipoDocumento == null)
            {
                throw new ValidacaoExcecao("Escolha um DOCUMENTO!", VincularGerarDocumentosControle);
            }
            var data = DataTextBox.IsNullOrEmpty() ? DateTime.Now.Date : DataTextBox.ToDateTime();
            // Empty year gives the current year; otherwise the typed year is used while AnoPanel
            // is visible, else the year of the chosen date.
            var ano = AnoTextBox.IsNullOrEmptyOrWhiteSpace() ? DateTime.Now.Year : AnoPanel.Visible ? AnoTextBox.ToInt32() : data.Year;
            var numero = 0;
            if (!NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                numero = NumeroTextBox.ToInt32();
            }
            var hora = HoraTextBox.IsNullOrEmpty() ? DateTime.Now.TimeOfDay : HoraTextBox.ToTimeSpan();
            _protocolo.Numero = numero;
            _protocolo.Ano = ano;
            _protocolo.Data = data;
            // Only the time of day carries meaning: "14:30" becomes the minimum SqlDateTime day at
            // 14:30, a value inside the SQL Server datetime range.
            _protocolo.Hora = SqlDateTime.MinValue.Value + hora;
            _protocolo.Observacoes = ObservacoesTextBox.Text;
            // The duplicate check runs only for an explicit number and year; automatic numbering
            // is assigned later by the save events.
            if ((numero > 0) && (ano > 0))
            {
                // A new protocol has no document yet, so a clone is attached to a throwaway
                // document of the chosen type just for ExisteProtocolo.
                if ((_protocolo.Id <= 0) && (_protocolo.Documento == null))
                {
                    var novoProtocolo = _protocolo.Clonar();
                    novoProtocolo.Documento = new DocumentoModel(tipoDocumento) { Protocolo = novoProtocolo };
                    if (Repositorio<DocumentoModel>().ExisteProtocolo(novoProtocolo.Documento))
                    {
                        throw new ValidacaoExcecao("Numeração de PROTOCOLO em uso por outro documento!", NumeroTextBox);
                    }
                }
                else
                {
                    if (Repositorio<DocumentoModel>().ExisteProtocolo(_protocolo.Documento))
                    {
                        throw new ValidacaoExcecao("Numeração de PROTOCOLO em uso por outro documento!", NumeroTextBox);
                    }
                }
            }
        }

        /// <summary>
        /// Resets every entry field and the linked control after a save with Limpar checked.
        /// </summary>
        private void Limpar()
        {
            NumeroTextBox.Clear();
            AnoTextBox.Clear();
            DataTextBox.Clear();
            HoraTextBox.Clear();
            ObservacoesTextBox.Clear();
            VincularGerarDocumentosControle.Limpar();
        }

        /// <summary>
        /// Enter and Escape on the host form trigger OK and cancel; the sizes are emptied so the
        /// auto-sizing layout and minimum sizes decide the final size.
        /// </summary>
        private void CadastrarControlLoad(object sender, EventArgs e)
        {
            ParentForm.AcceptButton = OkButton;
            ParentForm.CancelButton = CancelarButton;
            Size = Size.Empty;
            ParentForm.Size = Size.Empty;
        }

        /// <summary>
        /// Unlinks the protocol from its document before deleting; if the transaction fails the
        /// link is restored so the in-memory document matches what is stored.
        /// </summary>
        protected virtual void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (!ConfirmarExclusao(1))
            {
                return;
            }
            _protocolo.Documento.Protocolo = null;
            if (TentarTransacao(() =>
                                    {
                                        Excluir(_protocolo);
                                    }))
            {
                Sair(true);
            }
            else
            {
                _protocolo.Documento.Protocolo = _protocolo;
            }
        }

        /// <summary>
        /// Opens the label editor modally and rebuilds the menu afterwards so added, renamed or
        /// removed labels show at once.
        /// </summary>
        protected virtual void AcoesEtiquetaEditarMenuItemClick(object sender, EventArgs e)
        {
            var form = ObterForm<EtiquetasView>(TipoModulo.EtiquetasTermicas, "Etiquetas");
            form.Controle.Carregar();
            form.ShowDialog(ParentForm);
            CarregarEtiquetas();
        }

        /// <summary>
        /// Tag holds the label model set in CarregarEtiquetas; the as-cast ignores any item without
        /// one.
        /// </summary>
        protected virtual void EtiquetaItemClick(object sender, EventArgs eventArgs)
        {
            var etiquetaTermica = ((ToolStripMenuItem)sender).Tag as EtiquetaTermicaModel;
            if (etiquetaTermica != null)
            {
                ServiceLocator.Get<SiscamDocumentoService>().ImprimirEtiqueta(ParentForm, etiquetaTermica, _protocolo.Documento);
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparador1ToolItem;
        private FlowLayoutPanel CamposFlowPanel;
        private Panel NumeroPanel;
        private RegexMaskedTextBox NumeroTextBox;
        private Label NumeroLabel;
        private Panel AnoPanel;
        private RegexMaskedTextBox AnoTextBox;
        private Label AnoLabel;
        private Panel DataPanel;
        private Label DataLabel;
        private DateTextBox DataTextBox;
        private Panel HoraPanel;
        private Label HoraLabel;
        private MaskedTextBoxEx HoraTextBox;
        private BindingSource DocumentosListaSource;
        private Panel DocumentoPanel;
        private VincularGerarDocumentosView VincularGerarDocumentosControle;
        private Panel BotoesPanel;
        private Button CancelarButton;
        private Button OkButton;
        private Panel ObservacoesFilhoPanel;
        private Label ObservacoesLabel;
        private MemoTextBox ObservacoesTextBox;
        private ToolStripDropDownButton AcoesRelatorioToolButton;
        private ToolStripMenuItem AcoesEtiquetaMenuItem;
        private CheckBox LimparCheckBox;

        /// <summary>
        /// Releases the designer components container along with the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: number and year accept digits only, up to 8 characters; the action
        /// toolbar starts hidden and is shown only in edit mode; Limpar starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CamposFlowPanel = new FlowLayoutPanel();
            this.NumeroPanel = new Panel();
            this.NumeroTextBox = new RegexMaskedTextBox();
            this.NumeroLabel = new Label();
            this.AnoPanel = new Panel();
            this.AnoTextBox = new RegexMaskedTextBox();
            this.AnoLabel = new Label();
            this.DataPanel = new Panel();
            this.DataLabel = new Label();
            this.DataTextBox = new DateTextBox();
            this.HoraPanel = new Panel();
            this.HoraLabel = new Label();
            this.HoraTextBox = new MaskedTextBoxEx();
            this.AcoesTool = new ToolStrip();
            this.AcoesExcluirToolButton = new ToolStripButton();
            this.AcoesSeparador1ToolItem = new ToolStripSeparator();
            this.AcoesRelatorioToolButton = new ToolStripDropDownButton();
            this.AcoesEtiquetaMenuItem = new ToolStripMenuItem();
            this.DocumentosListaSource = new BindingSource(this.components);
            this.DocumentoPanel = new Panel();
            this.VincularGerarDocumentosControle = new VincularGerarDocumentosView(ServiceLocator);
            this.BotoesPanel = new Panel();
            this.LimparCheckBox = new CheckBox();
            this.CancelarButton = new Button();
            this.OkButton = new Button();
            this.ObservacoesFilhoPanel = new Panel();
            this.ObservacoesLabel = new Label();
            this.ObservacoesTextBox = new MemoTextBox();
            this.CamposFlowPanel.SuspendLayout();
            this.NumeroPanel.SuspendLayout();
            this.AnoPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.HoraPanel.SuspendLayout();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentosListaSource)).BeginInit();
            this.DocumentoPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.ObservacoesFilhoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CamposFlowPanel
            // 
            this.CamposFlowPanel.AutoSize = true;
            this.CamposFlowPanel.Controls.Add(this.NumeroPanel);
            this.CamposFlowPanel.Controls.Add(this.AnoPanel);
            this.CamposFlowPanel.Controls.Add(this.DataPanel);
            this.CamposFlowPanel.Controls.Add(this.HoraPanel);
            this.CamposFlowPanel.Dock = DockStyle.Top;
            this.CamposFlowPanel.Location = new Point(0, 0);
            this.CamposFlowPanel.Margin = new Padding(0);
            this.CamposFlowPanel.Name = "CamposFlowPanel";
            this.CamposFlowPanel.Size = new Size(680, 41);
            this.CamposFlowPanel.TabIndex = 1;
            // 
            // NumeroPanel
            // 
            this.NumeroPanel.AutoSize = true;
            this.NumeroPanel.Controls.Add(this.NumeroTextBox);
            this.NumeroPanel.Controls.Add(this.NumeroLabel);
            this.NumeroPanel.Location = new Point(0, 0);
            this.NumeroPanel.Margin = new Padding(0);
            this.NumeroPanel.Name = "NumeroPanel";
            this.NumeroPanel.Size = new Size(55, 41);
            this.NumeroPanel.TabIndex = 0;
            // 
            // NumeroTextBox
            // 
            this.NumeroTextBox.BaseText = "";
            this.NumeroTextBox.CharacterCasing = CharacterCasing.Upper;
            this.NumeroTextBox.Location = new Point(6, 18);
            this.NumeroTextBox.MaxLength = 8;
            this.NumeroTextBox.Name = "NumeroTextBox";
            this.NumeroTextBox.RegexPattern = "^\\d+$";
            this.NumeroTextBox.Required = false;
            this.NumeroTextBox.Size = new Size(46, 20);
            this.NumeroTextBox.TabIndex = 1;
            // 
            // NumeroLabel
            // 
            this.NumeroLabel.AutoSize = true;
            this.NumeroLabel.Location = new Point(3, 2);
            this.NumeroLabel.Name = "NumeroLabel";
            this.NumeroLabel.Size = new Size(44, 13);
            this.NumeroLabel.TabIndex = 0;
            this.NumeroLabel.Text = "Número";
            // 
            // AnoPanel
            // 
            this.AnoPanel.AutoSize = true;
            this.AnoPanel.Controls.Add(this.AnoTextBox);
            this.AnoPanel.Controls.Add(this.AnoLabel);
            this.AnoPanel.Location = new Point(55, 0);
            this.AnoPanel.Margin = new Padding(0);
            this.AnoPanel.Name = "AnoPanel";
            this.AnoPanel.Size = new Size(57, 41);
            this.AnoPanel.TabIndex = 1;
            // 
            // AnoTextBox
            // 
            this.AnoTextBox.BaseText = "";
            this.AnoTextBox.CharacterCasing = CharacterCasing.Upper;
            this.AnoTextBox.Location = new Point(8, 18);
            this.AnoTextBox.MaxLength = 8;
            this.AnoTextBox.Name = "AnoTextBox";
            this.AnoTextBox.RegexPattern = "^\\d+$";
            this.AnoTextBox.Required = false;
            this.AnoTextBox.Size = new Size(46, 20);
            this.AnoTextBox.TabIndex = 1;
            // 
            // AnoLabel
            // 
            this.AnoLabel.AutoSize = true;
            this.AnoLabel.Location = new Point(5, 2);
            this.AnoLabel.Name = "AnoLabel";
            this.AnoLabel.Size = new Size(26, 13);
            this.AnoLabel.TabIndex = 0;
            this.AnoLabel.Text = "Ano";
            // 
            // DataPanel
            // 
            this.DataPanel.AutoSize = true;
            this.DataPanel.Controls.Add(this.DataLabel);
            this.DataPanel.Controls.Add(this.DataTextBox);
            this.DataPanel.Location = new Point(112, 0);
            this.DataPanel.Margin = new Padding(0);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new Size(88, 41);
            this.DataPanel.TabIndex = 2;
            // 
            // DataLabel
            // 
            this.DataLabel.AutoSize = true;
            this.DataLabel.Location = new Point(3, 2);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new Size(30, 13);
            this.DataLabel.TabIndex = 0;
            this.DataLabel.Text = "Data";
            // 
            // DataTextBox
            // 
            this.DataTextBox.Location = new Point(6, 18);
            this.DataTextBox.Mask = "99/99/9999";
            this.DataTextBox.Name = "DataTextBox";
            this.DataTextBox.Required = false;
            this.DataTextBox.Size = new Size(79, 20);
            this.DataTextBox.TabIndex = 1;
            // 
            // HoraPanel
            // 
            this.HoraPanel.AutoSize = true;
            this.HoraPanel.Controls.Add(this.HoraLabel);
            this.HoraPanel.Controls.Add(this.HoraTextBox);
            this.HoraPanel.Location = new Point(200, 0);
            this.HoraPanel.Margin = new Padding(0);
            this.HoraPanel.Name = "HoraPanel";
            this.HoraPanel.Size = new Size(63, 41);
            this.HoraPanel.TabIndex = 3;
            // 
            // HoraLabel
            // 
            this.HoraLabel.AutoSize = true;
            this.HoraLabel.Location = new Point(3, 2);
            this.HoraLabel.Name = "HoraLabel";
            this.HoraLabel.Size = new Size(30, 13);
            this.HoraLabel.TabIndex = 0;
            this.HoraLabel.Text = "Hora";
            // 
            // HoraTextBox
            // 
            this.HoraTextBox.Location = new Point(6, 18);
            this.HoraTextBox.Mask = "99:99";
            this.HoraTextBox.Name = "HoraTextBox";
            this.HoraTextBox.Required = false;
            this.HoraTextBox.Size = new Size(54, 20);
            this.HoraTextBox.TabIndex = 1;
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new Size(32, 32);
            this.AcoesTool.Items.AddRange(new ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesRelatorioToolButton});
            this.AcoesTool.Location = new Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new Size(680, 39);
            this.AcoesTool.TabIndex = 0;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Visible = false;
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new Size(36, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new Size(6, 39);
            // 
            // AcoesRelatorioToolButton
            // 
            this.AcoesRelatorioToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesRelatorioToolButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.AcoesEtiquetaMenuItem});
            this.AcoesRelatorioToolButton.Image = Resources.IconeRelatorio;
            this.AcoesRelatorioToolButton.ImageTransparentColor = Color.Magenta;
            this.AcoesRelatorioToolButton.Name = "AcoesRelatorioToolButton";
            this.AcoesRelatorioToolButton.ShowDropDownArrow = false;
            this.AcoesRelatorioToolButton.Size = new Size(36, 36);
            this.AcoesRelatorioToolButton.Text = "Relatórios";
            // 
            // AcoesEtiquetaMenuItem
            // 
            this.AcoesEtiquetaMenuItem.Name = "AcoesEtiquetaMenuItem";
            this.AcoesEtiquetaMenuItem.Size = new Size(117, 22);
            this.AcoesEtiquetaMenuItem.Text = "&Etiqueta";
            // 
            // DocumentosListaSource
            // 
            this.DocumentosListaSource.AllowNew = false;
            this.DocumentosListaSource.DataSource = typeof(TiposDocumentoListaViewModel);
            // 
            // DocumentoPanel
            // 
            this.DocumentoPanel.AutoSize = true;
            this.DocumentoPanel.Controls.Add(this.VincularGerarDocumentosControle);
            this.DocumentoPanel.Dock = DockStyle.Top;
            this.DocumentoPanel.Location = new Point(0, 41);
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new Size(680, 74);
            this.DocumentoPanel.TabIndex = 2;
            // 
            // VincularGerarDocumentosControle
            // 
            this.VincularGerarDocumentosControle.AccessibleName = "Documento";
            this.VincularGerarDocumentosControle.AutoSize = true;
            this.VincularGerarDocumentosControle.Dock = DockStyle.Top;
            this.VincularGerarDocumentosControle.Documento = null;
            this.VincularGerarDocumentosControle.FixedSize = false;
            this.VincularGerarDocumentosControle.Location = new Point(0, 0);
            this.VincularGerarDocumentosControle.MinimumSize = new Size(488, 0);
            this.VincularGerarDocumentosControle.Name = "VincularGerarDocumentosControle";
            this.VincularGerarDocumentosControle.Size = new Size(680, 74);
            this.VincularGerarDocumentosControle.TabIndex = 0;
            this.VincularGerarDocumentosControle.TipoDocumento = null;
            this.VincularGerarDocumentosControle.TipoDocumentoVinculo = null;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.LimparCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = DockStyle.Top;
            this.BotoesPanel.Location = new Point(0, 256);
            this.BotoesPanel.Margin = new Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new Size(680, 32);
            this.BotoesPanel.TabIndex = 4;
            // 
            // LimparCheckBox
            // 
            this.LimparCheckBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.LimparCheckBox.AutoSize = true;
            this.LimparCheckBox.Checked = true;
            this.LimparCheckBox.CheckState = CheckState.Checked;
            this.LimparCheckBox.Location = new Point(454, 10);
            this.LimparCheckBox.Name = "LimparCheckBox";
            this.LimparCheckBox.Size = new Size(57, 17);
            this.LimparCheckBox.TabIndex = 0;
            this.LimparCheckBox.Text = "Limpar";
            this.LimparCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.CancelarButton.Location = new Point(517, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.OkButton.Location = new Point(598, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // ObservacoesFilhoPanel
            // 
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesFilhoPanel.Dock = DockStyle.Top;
            this.ObservacoesFilhoPanel.Location = new Point(0, 115);
            this.ObservacoesFilhoPanel.Margin = new Padding(0);
            this.ObservacoesFilhoPanel.Name = "ObservacoesFilhoPanel";
            this.ObservacoesFilhoPanel.Size = new Size(680, 141);
            this.ObservacoesFilhoPanel.TabIndex = 3;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new Point(3, 1);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new Point(6, 17);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Multiline = true;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.ScrollBars = ScrollBars.Both;
            this.ObservacoesTextBox.Size = new Size(670, 119);
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.ObservacoesFilhoPanel);
            this.Controls.Add(this.DocumentoPanel);
            this.Controls.Add(this.CamposFlowPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new Size(680, 0);
            this.Name = "CadastrarView";
            this.Size = new Size(680, 288);
            this.Load += new EventHandler(this.CadastrarControlLoad);
            this.CamposFlowPanel.ResumeLayout(false);
            this.CamposFlowPanel.PerformLayout();
            this.NumeroPanel.ResumeLayout(false);
            this.NumeroPanel.PerformLayout();
            this.AnoPanel.ResumeLayout(false);
            this.AnoPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.HoraPanel.ResumeLayout(false);
            this.HoraPanel.PerformLayout();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentosListaSource)).EndInit();
            this.DocumentoPanel.ResumeLayout(false);
            this.DocumentoPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.ObservacoesFilhoPanel.ResumeLayout(false);
            this.ObservacoesFilhoPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
