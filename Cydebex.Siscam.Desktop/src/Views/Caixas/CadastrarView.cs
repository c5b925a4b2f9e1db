/*
 * Creates and edits one box record on a single user control. One of the two Carregar overloads
 * must run first. It fills the lookup lists, stores the matching duplicate-number check in
 * _verificaNumeracao and wires the OK button to the insert or the update handler. Preencher is the
 * shared path from the controls to the Caixa entity: it validates the department and the
 * number/year pair before writing any field. The save handlers then close the view, clear it for
 * another entry or stop. The toolbar actions for deleting, printing the sheet and opening
 * documents or files all act on the Caixa property.
 */
#region Usings

using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

#endregion

namespace Cydebex.Siscam.Desktop.Views.Caixas
{
    public class CadastrarView : BaseView
    {
        #region Atributos

        /// <summary>
        /// Set only by the new-record overload; when true, a successful insert closes the view
        /// instead of clearing it for the next entry.
        /// </summary>
        private bool _finalizar;
        /// <summary>
        /// Receives number, year and type and returns true when another box already uses that
        /// numbering; Preencher calls it without knowing which mode is active.
        /// </summary>
        private Func<int, int, TipoModel, bool> _verificaNumeracao;

        #endregion

        #region Componentes

        private IContainer components;
        private BindingSource LocalizacaoListaSource;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparador1ToolItem;
        private ToolStripButton AcoesFichaToolButton;
        private ToolStripSeparator AcoesSeparador2ToolItem;
        private ToolStripButton AcoesDocumentosToolButton;
        private FlowLayoutPanel CamposFlowPanel;
        private Panel NumeroAnoPanel;
        private RegexMaskedTextBox NumeroTextBox;
        private Label NumeroLabel;
        private Panel AnoPanel;
        private RegexMaskedTextBox AnoTextBox;
        private Label AnoLabel;
        private Panel DataPanel;
        private Label DataLabel;
        private DateTextBox DataTextBox;
        private Panel LocalizacaoPanel;
        private Button IncluirLocalizacaoButton;
        private Label LocalizacaoLabel;
        private ComboBox LocalizacaoComboBox;
        private FlowLayoutPanel AdicionaisFlowPanel;
        private Panel IdentificacaoPanel;
        private TextBoxEx IdentificacaoTextBox;
        private Label IdentificacaoLabel;
        private Panel PrateleiraPanel;
        private TextBoxEx PrateleiraTextBox;
        private Label Prateleiralabel;
        private Panel ConteudoPanel;
        private Label ConteudoLabel;
        private MemoTextBox ConteudoTextBox;
        private Panel ObservacoesPanel;
        private Label ObservacoesLabel;
        private MemoTextBox ObservacoesTextBox;
        private Panel BotoesPanel;
        private Button CancelarButton;
        private Button OkButton;
        private CheckBox PublicarCheckBox;
        private Panel TipoPanel;
        private Button TipoButton;
        private Label TipoLabel;
        private ComboBox TipoComboBox;
        private BindingSource TipoListaSource;
        private ToolStripButton AcoesArquivosToolButton;

        #endregion

        #region Construtores

        public CadastrarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// New-record mode: starts from a fresh CaixaModel and leaves the toolbar hidden, since
        /// delete, print and documents need a saved box.
        /// </summary>
        public void Carregar(bool finalizar = false)
        {
            base.Carregar();

            _finalizar = finalizar;

            Caixa = new CaixaModel { Publicar = UsuarioConfiguracao.PublicarCadastros };

            LocalizacaoListaSource.DataSource = TipoModel.Listar(Session, Tipo.LocalizacaoCaixa);
            TipoPanel.Visible = Configuracao2.CaixasPorTipo;
            if (Configuracao2.CaixasPorTipo)
            {
                TipoListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoCaixa);
            }
            // The "..." button opens the lookup editor, so it depends on permission to register
            // types rather than boxes.
            IncluirLocalizacaoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            _verificaNumeracao = VerificaNumeracaoIncluir;

            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
            if (_finalizar)
            {
                OkButton.Text = "&Salvar";
            }
            else
            {
                OkButton.Text = "&Cadastrar";
                CancelarButton.Text = "&Fechar";
            }
            // The OK and Cancel handlers are attached here and not in the designer, so the buttons
            // do nothing until one of the overloads has run.
            CancelarButton.Click += CancelarClick;
            OkButton.Click += IncluirClick;
        }

        /// <summary>
        /// Edit mode: reloads the box through the current Session so that changes are made on the
        /// session's own instance, then copies its fields into the controls.
        /// </summary>
        public void Carregar(CaixaModel caixa)
        {
            base.Carregar();

            TipoPanel.Visible = Configuracao2.CaixasPorTipo;

            AcoesTool.Visible = true;
            var permissao = Permissao.ObterPermissao(TipoModulo.CaixasLista);
            // Without update permission the form stays read-only in practice, because OK is the
            // only path to Preencher and Salvar.
            OkButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesDocumentosToolButton.Enabled = Permissao.TemPermissao(TipoModulo.CaixasDocumento);

            _verificaNumeracao = VerificaNumeracaoAlterar;
            Caixa = Session.Get(caixa);

            LocalizacaoListaSource.DataSource = TipoModel.Listar(Session, Tipo.LocalizacaoCaixa);
            if (Configuracao2.CaixasPorTipo)
            {
                TipoListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoCaixa);
                // Selecting it (by position, as the location below) only works after the list
                // source is bound; the type is optional, so a null Tipo leaves the combo on its
                // first item.
                if (Caixa.Tipo != null) TipoListaSource.Position = TipoListaSource.IndexOf(Caixa.Tipo);
            }
            IncluirLocalizacaoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            OkButton.Text = "&Salvar";
            OkButton.Click += AlterarClick;

            CancelarButton.Text = "&Cancelar";
            CancelarButton.Click += CancelarClick;

            NumeroTextBox.Text = Caixa.Numero.ToString();
            AnoTextBox.Text = Caixa.Ano.ToString();
            DataTextBox.Date = Caixa.Data;
            IdentificacaoTextBox.Text = Caixa.Identificacao;
            PrateleiraTextBox.Text = Caixa.Prateleira;
            // Unlike Tipo, Localizacao is read without a null check, so a box opened here is
            // expected to already have a department.
            // Chosen through the list's position: under Mono the combo's SelectedValue set here,
            // before the form is shown, was lost (the first location was saved).
            LocalizacaoListaSource.Position = LocalizacaoListaSource.IndexOf(Caixa.Localizacao);
            ConteudoTextBox.Text = Caixa.Conteudo;
            ObservacoesTextBox.Text = Caixa.Observacoes;
            PublicarCheckBox.Checked = Caixa.Publicar;
        }

        private bool VerificaNumeracaoIncluir(int numero, int ano, TipoModel tipo)
        {
            // Filters on number and year. When boxes are numbered per type, the same number may
            // repeat across types, so the type is added as a third condition.
            var q = Consultar<CaixaModel>().Where(w => w.Numero == numero && w.Ano == ano);
            if (Configuracao2.CaixasPorTipo)
            {
                q = q.Where(w => w.Tipo == tipo);
            }
            return q.Any();
        }

        /// <summary>
        /// Skips the query when number and year are unchanged, so a box does not collide with
        /// itself. Example: box 12/2020 saved as 12/2020 returns false at once, while 13/2020 runs
        /// the full query.
        /// </summary>
        private bool VerificaNumeracaoAlterar(int numero, int ano, TipoModel tipo)
        {
            // Não houve alteração de número e ano
            if (Caixa.Numero == numero && Caixa.Ano == ano) return false;

            return VerificaNumeracaoIncluir(numero, ano, tipo);
        }

        /// <summary>
        /// Virtual so that subclasses can change the save step; IncluirClick shows the balloon and
        /// closes or clears only when this returns true.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            Preencher();

            // Salvar
            Salvar(Caixa);

            return false;
        }

        private void IncluirClick(object sender, EventArgs e)
        {
            if (!Incluir()) return;

            ShowNotifyIconBalloonTip(ToolTipIcon.Info, Caixa.Descricao + " cadastrada com êxito!");
            if (_finalizar || UsuarioConfiguracao.FecharJanelaCadastrar) Sair(true);
            else Limpar();
        }

        /// <summary>
        /// Same contract as Incluir: AlterarClick closes the view only on a true result.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            Preencher();

            // Salvar
            Salvar(Caixa);

            return false;
        }

        private void AlterarClick(object sender, EventArgs e)
        {
            if (!Alterar()) return;

            Sair(true);
        }

        /// <summary>
        /// Both checks that can throw come before any assignment, so a rejected save leaves Caixa
        /// unchanged. ValidacaoExcecao carries the offending control, presumably for focus.
        /// </summary>
        private void Preencher()
        {
            // Outside per-type mode the type is forced to null; this clears any type on the entity
            // and also makes the duplicate check ignore it.
            var tipo = Configuracao2.CaixasPorTipo ? TipoListaSource.Current as TipoModel : null;
            var localizacao = LocalizacaoListaSource.Current as TipoModel;
            if (localizacao == null)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, LocalizacaoComboBox);
            }

            // An empty date defaults to today at midnight.
            var data = DataTextBox.IsNullOrEmpty() ? DateTime.Now.Date : DataTextBox.Date;

            int ano;
            // Year resolution: an empty field gives the current year. A filled field is parsed
            // while the year panel is visible; otherwise the year is taken from the date, so
            // 15/03/2019 gives 2019.
            if (AnoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                ano = DateTime.Now.Year;
            }
            else
            {
                ano = AnoPanel.Visible ? AnoTextBox.ToInt32() : data.Year;
            }

            // The number is optional; when it is blank no duplicate check runs and Caixa.Numero
            // keeps its existing value, or the default of a new model.
            if (!NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                var numero = NumeroTextBox.ToInt32();

                if (_verificaNumeracao(numero, ano, tipo))
                {
                    throw new ValidacaoExcecao("Já existe uma outra caixa com esta numeração!",
                                               NumeroTextBox);
                }

                Caixa.Numero = numero;
            }

            Caixa.Ano = ano;
            Caixa.Data = data;
            Caixa.Tipo = tipo;
            Caixa.Identificacao = IdentificacaoTextBox.Text;
            Caixa.Prateleira = PrateleiraTextBox.Text;
            Caixa.Conteudo = ConteudoTextBox.Text;
            Caixa.Observacoes = ObservacoesTextBox.Text;
            Caixa.Localizacao = localizacao;
            Caixa.Publicar = PublicarCheckBox.Checked;
        }

        /// <summary>
        /// Replaces Caixa with a new instance so that the next save inserts a separate record
        /// instead of updating the one just saved.
        /// </summary>
        private void Limpar()
        {
            Caixa = new CaixaModel { Publicar = UsuarioConfiguracao.PublicarCadastros };
            NumeroTextBox.Clear();
            AnoTextBox.Clear();
            DataTextBox.Clear();
            IdentificacaoTextBox.Clear();
            PrateleiraTextBox.Clear();
            ConteudoTextBox.Clear();
            ObservacoesTextBox.Clear();
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
            // Points the department combo back at the first list item, because Preencher reads
            // LocalizacaoListaSource.Current.
            LocalizacaoListaSource.MoveFirst();
        }

        private void IncluirLocalizacaoButtonClick(object sender, EventArgs e)
        {
            // Rebinds the combo to whatever list ObterTipos returns, so types added in the lookup
            // editor become selectable at once.
            LocalizacaoListaSource.DataSource = ObterTipos(Tipo.LocalizacaoCaixa, "Localização de Caixa");
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The view closes only when the base deletion reports success.
            if (ExcluirEntidade(Caixa, true)) Sair(true);
        }

        private void AcoesDocumentosToolButtonClick(object sender, EventArgs e)
        {
            var form = ObterForm<DocumentosView>(TipoModulo.CaixasDocumento, Caixa.Descricao + " - Documentos");
            form.Controle.Carregar(Caixa);
            // Opened modally, so this form stays blocked until the documents window closes.
            form.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Callback for GerarRelatorio. It filters the main data to this box's Id and feeds the
        /// "CaixaDocumento" subreport from the same session; that name must match the subreport in
        /// the report definition.
        /// </summary>
        private void Ficha(ReportClass relatorio, ISession session)
        {
            var q = session.CreateCriteria<CaixaModel>().Add(Restrictions.Eq("Id", Caixa.Id));
            relatorio.SetDataSource(CaixaTransfer.Listar(q));
            relatorio.Subreports["CaixaDocumento"].SetDataSource(CaixaDocumentoTransfer.Listar(session, Caixa.Id));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Arquivo Permanente";
        }

        private void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            GerarRelatorio<CaixaReport>(Ficha);
        }

        private void TipoButtonClick(object sender, EventArgs e)
        {
            TipoListaSource.DataSource = ObterTipos(Tipo.TipoCaixa, "Tipos de Caixa");
        }

        private void AcoesArquivosToolButtonClick(object sender, EventArgs e)
        {
            // Avoids opening a second files window for the same box; if one is open, nothing new
            // is created.
            if (FormularioAberto(TipoModulo.CaixasArquivos, Caixa)) return;

            var form = ObterNovoForm<ArquivosView>(TipoModulo.CaixasArquivos, Caixa.Descricao + " - Arquivos", Caixa);
            form.Controle.Carregar(Caixa, null);
            // Shown non-modally, unlike the documents dialog, so both windows stay usable.
            form.Show(ParentForm);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// The entity every handler reads and writes: a new model in insert mode, or the
        /// session-loaded instance in edit mode.
        /// </summary>
        public CaixaModel Caixa { get; set; }

        #endregion

        #region Código do Designer

        private void InitializeComponent()
        {
            components = new Container();
            LocalizacaoListaSource = new BindingSource(components);
            AcoesTool = new ToolStrip();
            AcoesExcluirToolButton = new ToolStripButton();
            AcoesSeparador1ToolItem = new ToolStripSeparator();
            AcoesFichaToolButton = new ToolStripButton();
            AcoesSeparador2ToolItem = new ToolStripSeparator();
            AcoesDocumentosToolButton = new ToolStripButton();
            AcoesArquivosToolButton = new ToolStripButton();
            CamposFlowPanel = new FlowLayoutPanel();
            NumeroAnoPanel = new Panel();
            NumeroTextBox = new RegexMaskedTextBox();
            NumeroLabel = new Label();
            AnoPanel = new Panel();
            AnoTextBox = new RegexMaskedTextBox();
            AnoLabel = new Label();
            DataPanel = new Panel();
            DataLabel = new Label();
            DataTextBox = new DateTextBox();
            TipoPanel = new Panel();
            TipoButton = new Button();
            TipoLabel = new Label();
            TipoComboBox = new ComboBox();
            TipoListaSource = new BindingSource(components);
            LocalizacaoPanel = new Panel();
            IncluirLocalizacaoButton = new Button();
            LocalizacaoLabel = new Label();
            LocalizacaoComboBox = new ComboBox();
            AdicionaisFlowPanel = new FlowLayoutPanel();
            IdentificacaoPanel = new Panel();
            IdentificacaoTextBox = new TextBoxEx();
            IdentificacaoLabel = new Label();
            PrateleiraPanel = new Panel();
            PrateleiraTextBox = new TextBoxEx();
            Prateleiralabel = new Label();
            ConteudoPanel = new Panel();
            ConteudoLabel = new Label();
            ConteudoTextBox = new MemoTextBox();
            ObservacoesPanel = new Panel();
            ObservacoesLabel = new Label();
            ObservacoesTextBox = new MemoTextBox();
            BotoesPanel = new Panel();
            PublicarCheckBox = new CheckBox();
            CancelarButton = new Button();
            OkButton = new Button();
            ((ISupportInitialize)LocalizacaoListaSource).BeginInit();
            AcoesTool.SuspendLayout();
            CamposFlowPanel.SuspendLayout();
            NumeroAnoPanel.SuspendLayout();
            AnoPanel.SuspendLayout();
            DataPanel.SuspendLayout();
            TipoPanel.SuspendLayout();
            ((ISupportInitialize)TipoListaSource).BeginInit();
            LocalizacaoPanel.SuspendLayout();
            AdicionaisFlowPanel.SuspendLayout();
            IdentificacaoPanel.SuspendLayout();
            PrateleiraPanel.SuspendLayout();
            ConteudoPanel.SuspendLayout();
            ObservacoesPanel.SuspendLayout();
            BotoesPanel.SuspendLayout();
            SuspendLayout();
            //
            // LocalizacaoListaSource
            //
            LocalizacaoListaSource.DataSource = typeof(TipoModel);
            //
            // AcoesTool
            //
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
                                         {
                                             AcoesExcluirToolButton, AcoesSeparador1ToolItem, AcoesFichaToolButton,
                                             AcoesSeparador2ToolItem, AcoesDocumentosToolButton, AcoesArquivosToolButton
                                         });
            AcoesTool.Location = new Point(0, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(750, 39);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            AcoesTool.Visible = false;
            //
            // AcoesExcluirToolButton
            //
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new Size(36, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            //
            // AcoesSeparador1ToolItem
            //
            AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            AcoesSeparador1ToolItem.Size = new Size(6, 39);
            //
            // AcoesFichaToolButton
            //
            AcoesFichaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesFichaToolButton.Image = Resources.IconeRelatorio;
            AcoesFichaToolButton.ImageTransparentColor = Color.Magenta;
            AcoesFichaToolButton.Name = "AcoesFichaToolButton";
            AcoesFichaToolButton.Size = new Size(36, 36);
            AcoesFichaToolButton.Text = "Ficha";
            AcoesFichaToolButton.Click += AcoesFichaToolButtonClick;
            //
            // AcoesSeparador2ToolItem
            //
            AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            AcoesSeparador2ToolItem.Size = new Size(6, 39);
            //
            // AcoesDocumentosToolButton
            //
            AcoesDocumentosToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesDocumentosToolButton.Image = Resources.IconeDocumentos;
            AcoesDocumentosToolButton.ImageTransparentColor = Color.Magenta;
            AcoesDocumentosToolButton.Name = "AcoesDocumentosToolButton";
            AcoesDocumentosToolButton.Size = new Size(36, 36);
            AcoesDocumentosToolButton.Text = "Documentos";
            AcoesDocumentosToolButton.Click += AcoesDocumentosToolButtonClick;
            //
            // AcoesArquivosToolButton
            //
            AcoesArquivosToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesArquivosToolButton.Image = Resources.IconeArquivos;
            AcoesArquivosToolButton.ImageTransparentColor = Color.Magenta;
            AcoesArquivosToolButton.Name = "AcoesArquivosToolButton";
            AcoesArquivosToolButton.Size = new Size(36, 36);
            AcoesArquivosToolButton.Text = "Arquivos";
            AcoesArquivosToolButton.Click += AcoesArquivosToolButtonClick;
            //
            // CamposFlowPanel
            //
            CamposFlowPanel.AutoSize = true;
            CamposFlowPanel.Controls.Add(NumeroAnoPanel);
            CamposFlowPanel.Controls.Add(AnoPanel);
            CamposFlowPanel.Controls.Add(DataPanel);
            CamposFlowPanel.Controls.Add(TipoPanel);
            CamposFlowPanel.Controls.Add(LocalizacaoPanel);
            CamposFlowPanel.Dock = DockStyle.Top;
            CamposFlowPanel.Location = new Point(0, 0);
            CamposFlowPanel.Margin = new Padding(0);
            CamposFlowPanel.Name = "CamposFlowPanel";
            CamposFlowPanel.Size = new Size(750, 42);
            CamposFlowPanel.TabIndex = 0;
            //
            // NumeroAnoPanel
            //
            NumeroAnoPanel.AutoSize = true;
            NumeroAnoPanel.Controls.Add(NumeroTextBox);
            NumeroAnoPanel.Controls.Add(NumeroLabel);
            NumeroAnoPanel.Location = new Point(0, 0);
            NumeroAnoPanel.Margin = new Padding(0);
            NumeroAnoPanel.Name = "NumeroAnoPanel";
            NumeroAnoPanel.Size = new Size(55, 41);
            NumeroAnoPanel.TabIndex = 0;
            //
            // NumeroTextBox
            //
            NumeroTextBox.BaseText = "";
            NumeroTextBox.CharacterCasing = CharacterCasing.Upper;
            NumeroTextBox.Location = new Point(6, 18);
            NumeroTextBox.Name = "NumeroTextBox";
            NumeroTextBox.RegexPattern = "^\\d+$";
            NumeroTextBox.Required = false;
            NumeroTextBox.Size = new Size(46, 20);
            NumeroTextBox.TabIndex = 1;
            //
            // NumeroLabel
            //
            NumeroLabel.AutoSize = true;
            NumeroLabel.Location = new Point(3, 2);
            NumeroLabel.Name = "NumeroLabel";
            NumeroLabel.Size = new Size(44, 13);
            NumeroLabel.TabIndex = 0;
            NumeroLabel.Text = "Número";
            //
            // AnoPanel
            //
            AnoPanel.AutoSize = true;
            AnoPanel.Controls.Add(AnoTextBox);
            AnoPanel.Controls.Add(AnoLabel);
            AnoPanel.Location = new Point(55, 0);
            AnoPanel.Margin = new Padding(0);
            AnoPanel.Name = "AnoPanel";
            AnoPanel.Size = new Size(57, 41);
            AnoPanel.TabIndex = 1;
            //
            // AnoTextBox
            //
            AnoTextBox.BaseText = "";
            AnoTextBox.CharacterCasing = CharacterCasing.Upper;
            AnoTextBox.Location = new Point(8, 18);
            AnoTextBox.Name = "AnoTextBox";
            AnoTextBox.RegexPattern = "^\\d+$";
            AnoTextBox.Required = false;
            AnoTextBox.Size = new Size(46, 20);
            AnoTextBox.TabIndex = 1;
            //
            // AnoLabel
            //
            AnoLabel.AutoSize = true;
            AnoLabel.Location = new Point(5, 2);
            AnoLabel.Name = "AnoLabel";
            AnoLabel.Size = new Size(26, 13);
            AnoLabel.TabIndex = 0;
            AnoLabel.Text = "Ano";
            //
            // DataPanel
            //
            DataPanel.AutoSize = true;
            DataPanel.Controls.Add(DataLabel);
            DataPanel.Controls.Add(DataTextBox);
            DataPanel.Location = new Point(112, 0);
            DataPanel.Margin = new Padding(0);
            DataPanel.Name = "DataPanel";
            DataPanel.Size = new Size(88, 41);
            DataPanel.TabIndex = 2;
            //
            // DataLabel
            //
            DataLabel.AutoSize = true;
            DataLabel.Location = new Point(3, 2);
            DataLabel.Name = "DataLabel";
            DataLabel.Size = new Size(30, 13);
            DataLabel.TabIndex = 0;
            DataLabel.Text = "Data";
            //
            // DataTextBox
            //
            DataTextBox.Location = new Point(6, 18);
            DataTextBox.Mask = "99/99/9999";
            DataTextBox.Name = "DataTextBox";
            DataTextBox.Required = false;
            DataTextBox.Size = new Size(79, 20);
            DataTextBox.TabIndex = 1;
            //
            // TipoPanel
            //
            TipoPanel.AutoSize = true;
            TipoPanel.Controls.Add(TipoButton);
            TipoPanel.Controls.Add(TipoLabel);
            TipoPanel.Controls.Add(TipoComboBox);
            TipoPanel.Location = new Point(200, 0);
            TipoPanel.Margin = new Padding(0);
            TipoPanel.Name = "TipoPanel";
            TipoPanel.Size = new Size(152, 42);
            TipoPanel.TabIndex = 4;
            //
            // TipoButton
            //
            TipoButton.AccessibleDescription = "Incluir tipo de caixa";
            TipoButton.Location = new Point(125, 16);
            TipoButton.Name = "TipoButton";
            TipoButton.Size = new Size(24, 23);
            TipoButton.TabIndex = 2;
            TipoButton.Text = "...";
            TipoButton.UseVisualStyleBackColor = true;
            TipoButton.Click += TipoButtonClick;
            //
            // TipoLabel
            //
            TipoLabel.AutoSize = true;
            TipoLabel.Location = new Point(3, 2);
            TipoLabel.Name = "TipoLabel";
            TipoLabel.Size = new Size(28, 13);
            TipoLabel.TabIndex = 0;
            TipoLabel.Text = "Tipo";
            //
            // TipoComboBox
            //
            TipoComboBox.AccessibleName = "Localização";
            TipoComboBox.DataSource = TipoListaSource;
            TipoComboBox.DisplayMember = "Descricao";
            TipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TipoComboBox.FormattingEnabled = true;
            TipoComboBox.Location = new Point(6, 18);
            TipoComboBox.Name = "TipoComboBox";
            TipoComboBox.Size = new Size(113, 21);
            TipoComboBox.TabIndex = 1;
            TipoComboBox.ValueMember = "Id";
            //
            // TipoListaSource
            //
            TipoListaSource.DataSource = typeof(TipoModel);
            //
            // LocalizacaoPanel
            //
            LocalizacaoPanel.AutoSize = true;
            LocalizacaoPanel.Controls.Add(IncluirLocalizacaoButton);
            LocalizacaoPanel.Controls.Add(LocalizacaoLabel);
            LocalizacaoPanel.Controls.Add(LocalizacaoComboBox);
            LocalizacaoPanel.Location = new Point(352, 0);
            LocalizacaoPanel.Margin = new Padding(0);
            LocalizacaoPanel.Name = "LocalizacaoPanel";
            LocalizacaoPanel.Size = new Size(204, 42);
            LocalizacaoPanel.TabIndex = 3;
            //
            // IncluirLocalizacaoButton
            //
            IncluirLocalizacaoButton.AccessibleDescription = "Incluir tipo de departamento";
            IncluirLocalizacaoButton.Location = new Point(177, 16);
            IncluirLocalizacaoButton.Name = "IncluirLocalizacaoButton";
            IncluirLocalizacaoButton.Size = new Size(24, 23);
            IncluirLocalizacaoButton.TabIndex = 2;
            IncluirLocalizacaoButton.Text = "...";
            IncluirLocalizacaoButton.UseVisualStyleBackColor = true;
            IncluirLocalizacaoButton.Click += IncluirLocalizacaoButtonClick;
            //
            // LocalizacaoLabel
            //
            LocalizacaoLabel.AutoSize = true;
            LocalizacaoLabel.Location = new Point(3, 2);
            LocalizacaoLabel.Name = "LocalizacaoLabel";
            LocalizacaoLabel.Size = new Size(74, 13);
            LocalizacaoLabel.TabIndex = 0;
            LocalizacaoLabel.Text = "Departamento";
            //
            // LocalizacaoComboBox
            //
            LocalizacaoComboBox.AccessibleName = "Localização";
            LocalizacaoComboBox.DataSource = LocalizacaoListaSource;
            LocalizacaoComboBox.DisplayMember = "Descricao";
            LocalizacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            LocalizacaoComboBox.FormattingEnabled = true;
            LocalizacaoComboBox.Location = new Point(6, 18);
            LocalizacaoComboBox.Name = "LocalizacaoComboBox";
            LocalizacaoComboBox.Size = new Size(165, 21);
            LocalizacaoComboBox.TabIndex = 1;
            LocalizacaoComboBox.ValueMember = "Id";
            //
            // AdicionaisFlowPanel
            //
            AdicionaisFlowPanel.AutoSize = true;
            AdicionaisFlowPanel.Controls.Add(IdentificacaoPanel);
            AdicionaisFlowPanel.Controls.Add(PrateleiraPanel);
            AdicionaisFlowPanel.Dock = DockStyle.Top;
            AdicionaisFlowPanel.Location = new Point(0, 42);
            AdicionaisFlowPanel.Margin = new Padding(0);
            AdicionaisFlowPanel.Name = "AdicionaisFlowPanel";
            AdicionaisFlowPanel.Size = new Size(750, 41);
            AdicionaisFlowPanel.TabIndex = 1;
            //
            // IdentificacaoPanel
            //
            IdentificacaoPanel.AutoSize = true;
            IdentificacaoPanel.Controls.Add(IdentificacaoTextBox);
            IdentificacaoPanel.Controls.Add(IdentificacaoLabel);
            IdentificacaoPanel.Location = new Point(0, 0);
            IdentificacaoPanel.Margin = new Padding(0);
            IdentificacaoPanel.Name = "IdentificacaoPanel";
            IdentificacaoPanel.Size = new Size(200, 41);
            IdentificacaoPanel.TabIndex = 0;
            //
            // IdentificacaoTextBox
            //
            IdentificacaoTextBox.BaseText = "";
            IdentificacaoTextBox.Location = new Point(6, 18);
            IdentificacaoTextBox.MaxLength = 35;
            IdentificacaoTextBox.Name = "IdentificacaoTextBox";
            IdentificacaoTextBox.Required = false;
            IdentificacaoTextBox.Size = new Size(191, 20);
            IdentificacaoTextBox.TabIndex = 2;
            //
            // IdentificacaoLabel
            //
            IdentificacaoLabel.AutoSize = true;
            IdentificacaoLabel.Location = new Point(3, 2);
            IdentificacaoLabel.Name = "IdentificacaoLabel";
            IdentificacaoLabel.Size = new Size(68, 13);
            IdentificacaoLabel.TabIndex = 0;
            IdentificacaoLabel.Text = "Identificação";
            //
            // PrateleiraPanel
            //
            PrateleiraPanel.AutoSize = true;
            PrateleiraPanel.Controls.Add(PrateleiraTextBox);
            PrateleiraPanel.Controls.Add(Prateleiralabel);
            PrateleiraPanel.Location = new Point(200, 0);
            PrateleiraPanel.Margin = new Padding(0);
            PrateleiraPanel.Name = "PrateleiraPanel";
            PrateleiraPanel.Size = new Size(272, 41);
            PrateleiraPanel.TabIndex = 1;
            //
            // PrateleiraTextBox
            //
            PrateleiraTextBox.BaseText = "";
            PrateleiraTextBox.Location = new Point(6, 18);
            PrateleiraTextBox.MaxLength = 35;
            PrateleiraTextBox.Name = "PrateleiraTextBox";
            PrateleiraTextBox.Required = false;
            PrateleiraTextBox.Size = new Size(263, 20);
            PrateleiraTextBox.TabIndex = 1;
            //
            // Prateleiralabel
            //
            Prateleiralabel.AutoSize = true;
            Prateleiralabel.Location = new Point(3, 2);
            Prateleiralabel.Name = "Prateleiralabel";
            Prateleiralabel.Size = new Size(64, 13);
            Prateleiralabel.TabIndex = 0;
            Prateleiralabel.Text = "Localização";
            //
            // ConteudoPanel
            //
            ConteudoPanel.AutoSize = true;
            ConteudoPanel.Controls.Add(ConteudoLabel);
            ConteudoPanel.Controls.Add(ConteudoTextBox);
            ConteudoPanel.Dock = DockStyle.Top;
            ConteudoPanel.Location = new Point(0, 83);
            ConteudoPanel.Margin = new Padding(0);
            ConteudoPanel.Name = "ConteudoPanel";
            ConteudoPanel.Size = new Size(750, 133);
            ConteudoPanel.TabIndex = 2;
            //
            // ConteudoLabel
            //
            ConteudoLabel.AutoSize = true;
            ConteudoLabel.Location = new Point(3, 1);
            ConteudoLabel.Name = "ConteudoLabel";
            ConteudoLabel.Size = new Size(53, 13);
            ConteudoLabel.TabIndex = 0;
            ConteudoLabel.Text = "Conteúdo";
            //
            // ConteudoTextBox
            //
            ConteudoTextBox.AcceptsReturn = true;
            ConteudoTextBox.AccessibleDescription = "Conteúdo";
            ConteudoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ConteudoTextBox.BaseText = "";
            ConteudoTextBox.Location = new Point(6, 17);
            ConteudoTextBox.MaxLength = 2048;
            ConteudoTextBox.Multiline = true;
            ConteudoTextBox.Name = "ConteudoTextBox";
            ConteudoTextBox.Required = false;
            ConteudoTextBox.ScrollBars = ScrollBars.Both;
            ConteudoTextBox.Size = new Size(740, 113);
            ConteudoTextBox.SpellCheckEnabled = true;
            ConteudoTextBox.TabIndex = 1;
            //
            // ObservacoesPanel
            //
            ObservacoesPanel.AutoSize = true;
            ObservacoesPanel.Controls.Add(ObservacoesLabel);
            ObservacoesPanel.Controls.Add(ObservacoesTextBox);
            ObservacoesPanel.Dock = DockStyle.Top;
            ObservacoesPanel.Location = new Point(0, 216);
            ObservacoesPanel.Margin = new Padding(0);
            ObservacoesPanel.Name = "ObservacoesPanel";
            ObservacoesPanel.Size = new Size(750, 106);
            ObservacoesPanel.TabIndex = 3;
            //
            // ObservacoesLabel
            //
            ObservacoesLabel.AutoSize = true;
            ObservacoesLabel.Location = new Point(3, 1);
            ObservacoesLabel.Name = "ObservacoesLabel";
            ObservacoesLabel.Size = new Size(70, 13);
            ObservacoesLabel.TabIndex = 0;
            ObservacoesLabel.Text = "Observações";
            //
            // ObservacoesTextBox
            //
            ObservacoesTextBox.AcceptsReturn = true;
            ObservacoesTextBox.AccessibleDescription = "Observações";
            ObservacoesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ObservacoesTextBox.BaseText = "";
            ObservacoesTextBox.Location = new Point(6, 17);
            ObservacoesTextBox.MaxLength = 2048;
            ObservacoesTextBox.Multiline = true;
            ObservacoesTextBox.Name = "ObservacoesTextBox";
            ObservacoesTextBox.Required = false;
            ObservacoesTextBox.ScrollBars = ScrollBars.Both;
            ObservacoesTextBox.Size = new Size(740, 86);
            ObservacoesTextBox.SpellCheckEnabled = true;
            ObservacoesTextBox.TabIndex = 1;
            //
            // BotoesPanel
            //
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(PublicarCheckBox);
            BotoesPanel.Controls.Add(CancelarButton);
            BotoesPanel.Controls.Add(OkButton);
            BotoesPanel.Dock = DockStyle.Top;
            BotoesPanel.Location = new Point(0, 322);
            BotoesPanel.Margin = new Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(750, 32);
            BotoesPanel.TabIndex = 4;
            //
            // PublicarCheckBox
            //
            PublicarCheckBox.AutoSize = true;
            PublicarCheckBox.Location = new Point(6, 10);
            PublicarCheckBox.Name = "PublicarCheckBox";
            PublicarCheckBox.Size = new Size(64, 17);
            PublicarCheckBox.TabIndex = 0;
            PublicarCheckBox.Text = "Publicar";
            PublicarCheckBox.UseVisualStyleBackColor = true;
            //
            // CancelarButton
            //
            CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CancelarButton.Location = new Point(587, 6);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new Size(75, 23);
            CancelarButton.TabIndex = 1;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;
            //
            // OkButton
            //
            OkButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            OkButton.Location = new Point(668, 6);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(75, 23);
            OkButton.TabIndex = 2;
            OkButton.Text = "&OK";
            OkButton.UseVisualStyleBackColor = true;
            //
            // CadastrarView
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(BotoesPanel);
            Controls.Add(ObservacoesPanel);
            Controls.Add(ConteudoPanel);
            Controls.Add(AdicionaisFlowPanel);
            Controls.Add(CamposFlowPanel);
            Controls.Add(AcoesTool);
            FixedSize = true;
            MinimumSize = new Size(750, 354);
            Name = "CadastrarView";
            Size = new Size(750, 354);
            ((ISupportInitialize)LocalizacaoListaSource).EndInit();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            CamposFlowPanel.ResumeLayout(false);
            CamposFlowPanel.PerformLayout();
            NumeroAnoPanel.ResumeLayout(false);
            NumeroAnoPanel.PerformLayout();
            AnoPanel.ResumeLayout(false);
            AnoPanel.PerformLayout();
            DataPanel.ResumeLayout(false);
            DataPanel.PerformLayout();
            TipoPanel.ResumeLayout(false);
            TipoPanel.PerformLayout();
            ((ISupportInitialize)TipoListaSource).EndInit();
            LocalizacaoPanel.ResumeLayout(false);
            LocalizacaoPanel.PerformLayout();
            AdicionaisFlowPanel.ResumeLayout(false);
            AdicionaisFlowPanel.PerformLayout();
            IdentificacaoPanel.ResumeLayout(false);
            IdentificacaoPanel.PerformLayout();
            PrateleiraPanel.ResumeLayout(false);
            PrateleiraPanel.PerformLayout();
            ConteudoPanel.ResumeLayout(false);
            ConteudoPanel.PerformLayout();
            ObservacoesPanel.ResumeLayout(false);
            ObservacoesPanel.PerformLayout();
            BotoesPanel.ResumeLayout(false);
            BotoesPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
