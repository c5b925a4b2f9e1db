/*
 * Links archive boxes to one document and lists the links. Carregar(DocumentoModel) must be called
 * first: it stores the document and applies its permissions to the toolbar and grid. The add
 * handler finds the single box that matches the number, the year and, when boxes are grouped by
 * type, the selected type. It rejects a box that is missing or already linked, saves the link and
 * refreshes the list. Remove and open actions act on the grid's current row, then refresh the list
 * too.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Caixas;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public class CaixasView : BaseView
    {
        /// <summary>
        /// Null until Carregar(DocumentoModel) sets it; the list, add and remove actions all work
        /// against it.
        /// </summary>
        private DocumentoModel _documento;

        /// <summary>
        /// Only builds the controls; _documento stays null until Carregar(DocumentoModel) runs, so
        /// the handlers must not be used before that call.
        /// </summary>
        public CaixasView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        public void Carregar(DocumentoModel documento)
        {
            // The parameterless Carregar runs first, so the type list and the Abrir button are set
            // before the document-specific permissions below.
            Carregar();
            // Listar and the add and remove handlers all use the value returned by Session.Get,
            // not the argument passed in.
            _documento = Session.Get(documento);
            // Permissions for the DocumentosCaixas module set the add and remove buttons and grid
            // editing; the Abrir button follows the separate CaixasLista check in Carregar().
            var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosCaixas);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // Without edit rights the grid shows links but cannot change them.
            ListaGridView.ReadOnly = !permissao.Alterar;
            Listar();
        }

        public override void Carregar()
        {
            base.Carregar();
            AcoesCaixaToolButton.Enabled = Permissao.TemPermissao(TipoModulo.CaixasLista);
            // When per-type mode is off, the type selector is hidden, so the user never sees an
            // empty combo box.
            TipoPanel.Visible = Configuracao2.CaixasPorTipo;
            // Types are loaded only in per-type mode; otherwise TipoListaSource stays empty and
            // the add handler skips the type filter.
            if (Configuracao2.CaixasPorTipo)
                TipoListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoCaixa);
        }

        /// <summary>
        /// Called by the add handler only after it has confirmed that the box exists and is not yet
        /// linked; the handler ignores the return value.
        /// </summary>
        [TransacaoAspect]
        protected virtual Boolean IncluirCaixaDocumento(CaixaModel caixa)
        {
            // A blank date falls back to today with the time dropped, so a link added at 15:30
            // gets today's midnight.
            var data = !DataTextBox.IsNullOrEmpty() ? DataTextBox.Date : DateTime.Now.Date;
            // The link ties the chosen box to the stored document, so _documento must already be
            // set.
            var caixaDocumento = new CaixaDocumentoModel() { Caixa = caixa, Documento = _documento, Data = data };
            Salvar(caixaDocumento);
            return false;
        }

        /// <summary>
        /// When _documento is null the finished-document check is skipped, and the lookup and save
        /// still go ahead.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // A finished document takes no new links; the click just ends.
            if (_documento != null && DocumentoFinalizado(_documento))
                return;
            // Both boxes accept digits only and are required, so ToInt32 reads input such as "12"
            // and "2020".
            var numero = NumeroTextBox.ToInt32();
            var ano = AnoTextBox.ToInt32();
            // With per-type mode on, box 12/2020 may exist under two types, and the filter below
            // keeps the one whose type is selected.
            var caixas = Consultar<CaixaModel>(w => w.Numero == numero && w.Ano == ano);
            if (Configuracao2.CaixasPorTipo)
            {
                // Current is null when the list is empty or nothing is selected, and then the type
                // filter is not applied.
                var tipo = TipoListaSource.Current as TipoModel;
                if (tipo != null)
                    caixas = caixas.Where(w => w.Tipo.Id == tipo.Id);
            }
            // SingleOrDefault throws if more than one box still matches, for example when no type
            // is selected and several types share the number and year.
            var caixa = caixas.SingleOrDefault();
            if (caixa == null)
                throw new ValidacaoExcecao("CAIXA inexistente!", NumeroAnoPanel);
            // Checked before saving so the same box is never linked twice; both errors point the
            // user at the number/year panel.
            if (Repositorio<CaixaDocumentoModel>().DocumentoJaVinculado(caixa, _documento))
                throw new ValidacaoExcecao("CAIXA já vinculada!", NumeroAnoPanel);
            IncluirCaixaDocumento(caixa);
            // The grid is reloaded so the new link shows at once.
            Listar();
        }

        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // The whole list is rebuilt from the repository each time, not merged, so every caller
            // sees the saved state.
            CaixaDocumentoViewSource.DataSource = Repositorio<CaixaDocumentoModel>()
                .Listar(_documento)
                .Select(s => new CaixaDocumentoViewModel(s))
                .ToList();
        }

        /// <summary>
        /// Unlike the add handler, this one has no ExcecaoAspect attribute, and it uses the same
        /// finished-document guard.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (_documento != null && DocumentoFinalizado(_documento))
                return;
            // The list is refreshed only when ExcluirEntidades reports that something was removed.
            if (ExcluirEntidades<CaixaDocumentoModel>(ListaGridView))
                Listar();
        }

        private void AcoesCaixaToolButtonClick(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows, so the click does nothing.
            var caixa = CaixaDocumentoViewSource.Current as CaixaDocumentoViewModel;
            if (caixa == null)
                return;
            // Permission is checked again here as well as by the button's enabled state.
            if (!Permissao.TemPermissao(TipoModulo.CaixasLista))
                return;
            var form = ObterForm<Caixas.CadastrarView>(TipoModulo.CaixasCadastro, "Caixa");
            // The dialog gets the box behind the link (Dados.Caixa), not the link itself.
            form.Controle.Carregar(caixa.Dados.Caixa);
            form.ShowDialog(ParentForm);
            // The list is reloaded after the modal dialog closes, because edits to the box may
            // change what the grid shows.
            Listar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added first and docked Fill, so it takes the space left over after the
        /// right-docked toolbar and the top-docked panels are placed. The date box uses the mask
        /// 99/99/9999 and is not required, which matches the fallback to today in
        /// IncluirCaixaDocumento.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DocumentoPanel = new System.Windows.Forms.Panel();
            this.VincularButtonPanel = new System.Windows.Forms.Panel();
            this.VincularButton = new System.Windows.Forms.Button();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1Tool = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesCaixaToolButton = new System.Windows.Forms.ToolStripButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.NumeroAnoPanel = new System.Windows.Forms.Panel();
            this.NumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroLabel = new System.Windows.Forms.Label();
            this.AnoPanel = new System.Windows.Forms.Panel();
            this.AnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AnoLabel = new System.Windows.Forms.Label();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.TipoLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataLabel = new System.Windows.Forms.Label();
            this.DataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.caixaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataArquivamentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaixaDocumentoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.DocumentoPanel.SuspendLayout();
            this.VincularButtonPanel.SuspendLayout();
            this.AcoesTool.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.NumeroAnoPanel.SuspendLayout();
            this.AnoPanel.SuspendLayout();
            this.TipoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).BeginInit();
            this.DataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaixaDocumentoViewSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DocumentoPanel
            // 
            this.DocumentoPanel.AutoSize = true;
            this.DocumentoPanel.Controls.Add(this.VincularButtonPanel);
            this.DocumentoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentoPanel.Location = new System.Drawing.Point(0, 0);
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new System.Drawing.Size(863, 0);
            this.DocumentoPanel.TabIndex = 0;
            // 
            // VincularButtonPanel
            // 
            this.VincularButtonPanel.AutoSize = true;
            this.VincularButtonPanel.Controls.Add(this.VincularButton);
            this.VincularButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.VincularButtonPanel.Location = new System.Drawing.Point(779, 0);
            this.VincularButtonPanel.Name = "VincularButtonPanel";
            this.VincularButtonPanel.Size = new System.Drawing.Size(84, 0);
            this.VincularButtonPanel.TabIndex = 2;
            this.VincularButtonPanel.Visible = false;
            // 
            // VincularButton
            // 
            this.VincularButton.Location = new System.Drawing.Point(6, 15);
            this.VincularButton.Name = "VincularButton";
            this.VincularButton.Size = new System.Drawing.Size(75, 23);
            this.VincularButton.TabIndex = 0;
            this.VincularButton.Text = "&Vincular";
            this.VincularButton.UseVisualStyleBackColor = true;
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1Tool,
            this.AcoesCaixaToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(863, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 398);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.ToolTipText = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador1Tool
            // 
            this.AcoesSeparador1Tool.Name = "AcoesSeparador1Tool";
            this.AcoesSeparador1Tool.Size = new System.Drawing.Size(34, 6);
            // 
            // AcoesCaixaToolButton
            // 
            this.AcoesCaixaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesCaixaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeCaixa;
            this.AcoesCaixaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesCaixaToolButton.Name = "AcoesCaixaToolButton";
            this.AcoesCaixaToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesCaixaToolButton.Text = "Abrir";
            this.AcoesCaixaToolButton.Click += new System.EventHandler(this.AcoesCaixaToolButtonClick);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.NumeroAnoPanel);
            this.flowLayoutPanel1.Controls.Add(this.AnoPanel);
            this.flowLayoutPanel1.Controls.Add(this.TipoPanel);
            this.flowLayoutPanel1.Controls.Add(this.DataPanel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(863, 42);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // NumeroAnoPanel
            // 
            this.NumeroAnoPanel.AutoSize = true;
            this.NumeroAnoPanel.Controls.Add(this.NumeroTextBox);
            this.NumeroAnoPanel.Controls.Add(this.NumeroLabel);
            this.NumeroAnoPanel.Location = new System.Drawing.Point(0, 0);
            this.NumeroAnoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroAnoPanel.Name = "NumeroAnoPanel";
            this.NumeroAnoPanel.Size = new System.Drawing.Size(55, 41);
            this.NumeroAnoPanel.TabIndex = 2;
            // 
            // NumeroTextBox
            // 
            this.NumeroTextBox.AccessibleDescription = "Número";
            this.NumeroTextBox.AccessibleName = "Número";
            this.NumeroTextBox.BaseText = "";
            this.NumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroTextBox.Location = new System.Drawing.Point(6, 18);
            this.NumeroTextBox.Name = "NumeroTextBox";
            this.NumeroTextBox.RegexPattern = "^\\d+$";
            this.NumeroTextBox.Required = true;
            this.NumeroTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroTextBox.TabIndex = 1;
            // 
            // NumeroLabel
            // 
            this.NumeroLabel.AutoSize = true;
            this.NumeroLabel.Location = new System.Drawing.Point(3, 2);
            this.NumeroLabel.Name = "NumeroLabel";
            this.NumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.NumeroLabel.TabIndex = 0;
            this.NumeroLabel.Text = "Número";
            // 
            // AnoPanel
            // 
            this.AnoPanel.AutoSize = true;
            this.AnoPanel.Controls.Add(this.AnoTextBox);
            this.AnoPanel.Controls.Add(this.AnoLabel);
            this.AnoPanel.Location = new System.Drawing.Point(55, 0);
            this.AnoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AnoPanel.Name = "AnoPanel";
            this.AnoPanel.Size = new System.Drawing.Size(57, 41);
            this.AnoPanel.TabIndex = 3;
            // 
            // AnoTextBox
            // 
            this.AnoTextBox.AccessibleDescription = "Ano";
            this.AnoTextBox.AccessibleName = "Ano";
            this.AnoTextBox.BaseText = "";
            this.AnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoTextBox.Location = new System.Drawing.Point(8, 18);
            this.AnoTextBox.Name = "AnoTextBox";
            this.AnoTextBox.RegexPattern = "^\\d+$";
            this.AnoTextBox.Required = true;
            this.AnoTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoTextBox.TabIndex = 1;
            // 
            // AnoLabel
            // 
            this.AnoLabel.AutoSize = true;
            this.AnoLabel.Location = new System.Drawing.Point(5, 2);
            this.AnoLabel.Name = "AnoLabel";
            this.AnoLabel.Size = new System.Drawing.Size(26, 13);
            this.AnoLabel.TabIndex = 0;
            this.AnoLabel.Text = "Ano";
            // 
            // TipoPanel
            // 
            this.TipoPanel.AutoSize = true;
            this.TipoPanel.Controls.Add(this.TipoLabel);
            this.TipoPanel.Controls.Add(this.TipoComboBox);
            this.TipoPanel.Location = new System.Drawing.Point(112, 0);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(122, 42);
            this.TipoPanel.TabIndex = 7;
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(3, 2);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoLabel.TabIndex = 0;
            this.TipoLabel.Text = "Tipo";
            // 
            // TipoComboBox
            // 
            this.TipoComboBox.AccessibleName = "Localização";
            this.TipoComboBox.DataSource = this.TipoListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(6, 18);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(113, 21);
            this.TipoComboBox.TabIndex = 1;
            this.TipoComboBox.ValueMember = "Id";
            // 
            // TipoListaSource
            // 
            this.TipoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // DataPanel
            // 
            this.DataPanel.AutoSize = true;
            this.DataPanel.Controls.Add(this.DataLabel);
            this.DataPanel.Controls.Add(this.DataTextBox);
            this.DataPanel.Location = new System.Drawing.Point(234, 0);
            this.DataPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new System.Drawing.Size(88, 41);
            this.DataPanel.TabIndex = 8;
            // 
            // DataLabel
            // 
            this.DataLabel.AutoSize = true;
            this.DataLabel.Location = new System.Drawing.Point(3, 2);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new System.Drawing.Size(30, 13);
            this.DataLabel.TabIndex = 0;
            this.DataLabel.Text = "Data";
            // 
            // DataTextBox
            // 
            this.DataTextBox.Location = new System.Drawing.Point(6, 18);
            this.DataTextBox.Mask = "99/99/9999";
            this.DataTextBox.Name = "DataTextBox";
            this.DataTextBox.Required = false;
            this.DataTextBox.Size = new System.Drawing.Size(79, 20);
            this.DataTextBox.TabIndex = 1;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.caixaDataGridViewTextBoxColumn,
            this.dataArquivamentoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.CaixaDocumentoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 42);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(863, 356);
            this.ListaGridView.TabIndex = 4;
            // 
            // caixaDataGridViewTextBoxColumn
            // 
            this.caixaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.caixaDataGridViewTextBoxColumn.DataPropertyName = "Caixa";
            this.caixaDataGridViewTextBoxColumn.HeaderText = "Caixa";
            this.caixaDataGridViewTextBoxColumn.Name = "caixaDataGridViewTextBoxColumn";
            this.caixaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataArquivamentoDataGridViewTextBoxColumn
            // 
            this.dataArquivamentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataArquivamentoDataGridViewTextBoxColumn.DataPropertyName = "DataArquivamento";
            this.dataArquivamentoDataGridViewTextBoxColumn.HeaderText = "Data arquivamento";
            this.dataArquivamentoDataGridViewTextBoxColumn.Name = "dataArquivamentoDataGridViewTextBoxColumn";
            this.dataArquivamentoDataGridViewTextBoxColumn.Width = 112;
            // 
            // CaixaDocumentoViewSource
            // 
            this.CaixaDocumentoViewSource.AllowNew = false;
            this.CaixaDocumentoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.CaixaDocumentoViewModel);
            // 
            // CaixasView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.DocumentoPanel);
            this.Controls.Add(this.AcoesTool);
            this.MinimumSize = new System.Drawing.Size(900, 389);
            this.Name = "CaixasView";
            this.Size = new System.Drawing.Size(900, 398);
            this.DocumentoPanel.ResumeLayout(false);
            this.DocumentoPanel.PerformLayout();
            this.VincularButtonPanel.ResumeLayout(false);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.NumeroAnoPanel.ResumeLayout(false);
            this.NumeroAnoPanel.PerformLayout();
            this.AnoPanel.ResumeLayout(false);
            this.AnoPanel.PerformLayout();
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).EndInit();
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaixaDocumentoViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Componentes de Design

        /// <summary>
        /// Holds the BindingSource components created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private Panel DocumentoPanel;
        private Panel VincularButtonPanel;
        private Button VincularButton;
        private ToolStripSeparator AcoesSeparador1Tool;
        private ToolStripButton AcoesIncluirToolButton;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel NumeroAnoPanel;
        private RegexMaskedTextBox NumeroTextBox;
        private Label NumeroLabel;
        private Panel AnoPanel;
        private RegexMaskedTextBox AnoTextBox;
        private Label AnoLabel;
        private DataGridView ListaGridView;
        /// <summary>
        /// Protected rather than private, so derived views can reach the Abrir button.
        /// </summary>
        protected ToolStripButton AcoesCaixaToolButton;
        private Panel TipoPanel;
        private Label TipoLabel;
        private ComboBox TipoComboBox;
        /// <summary>
        /// Feeds TipoComboBox, and its Current item is the type used in the add handler's filter.
        /// </summary>
        private BindingSource TipoListaSource;
        private Panel DataPanel;
        private Label DataLabel;
        private DateTextBox DataTextBox;
        /// <summary>
        /// Bound to the grid with AllowNew off, so the grid cannot create rows itself; Listar
        /// replaces its DataSource each time.
        /// </summary>
        private FonteDados CaixaDocumentoViewSource;
        /// <summary>
        /// Bound to the Caixa property of CaixaDocumentoViewModel, and read-only whatever the
        /// permission-driven grid setting is.
        /// </summary>
        private DataGridViewTextBoxColumn caixaDataGridViewTextBoxColumn;
        /// <summary>
        /// Bound to DataArquivamento; this is the only column the grid's ReadOnly setting, taken
        /// from the Alterar permission, opens for editing.
        /// </summary>
        private DataGridViewTextBoxColumn dataArquivamentoDataGridViewTextBoxColumn;
        #endregion

    }
}
