/*
 * Builds a contract amendment from user input and hands it back through ContratoAlteracao.
 * Carregar must run first: it fills the type and document lists and creates the model marked for
 * insertion. On save, Preencher copies the form into that model, raising validation errors for
 * missing choices, and the view closes only if none were raised.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views.Contratos
{
    /// <summary>
    /// Collects one contract amendment through a WinForms view. The type and document combo boxes
    /// are bound to TipoListaSource and DocumentoListaSource, and Preencher reads each list's
    /// Current item, so what each list holds decides what can be saved. TipoButton can reload the
    /// type list at any time, but the document list is built once, in Carregar, from the contract
    /// passed in. Validation failures are thrown as ValidacaoExcecao and handed to the base class's
    /// Excecao method.
    /// </summary>
    public class AlteracaoView : BaseView
    {

        public AlteracaoView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // The controls and BindingSources must exist before Carregar assigns data sources to
            // them.
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the view is shown, since the lists, the model and the Cancel
        /// handler are all set up here.
        /// </summary>
        public void Carregar(ContratoModel contrato)
        {
            // Session, used on the next line to list the types, is a member of BaseView.
            base.Carregar();

            TipoListaSource.DataSource = TipoModel.Listar(Session, Tipo.AlteracaoContratoTipo);

            // These are the documents already used by this contract's amendments. They are
            // excluded from the offered list below.
            var documentosJaInseridos = contrato.Alteracoes.Select(s => s.Documento).ToList();

            // Offers only the contract's child documents that no existing amendment uses, matched
            // by the default equality of DocumentoModel; for example, children A, B and C with B
            // already used leaves A and C. Except also drops duplicates.
            DocumentoListaSource.DataSource = ((DocumentoModel)contrato).VinculosFilho.Select(s => s.Filho).ToList().Except(documentosJaInseridos).ToList();

            // Each call replaces the model, so anything an earlier Preencher filled in is lost.
            ContratoAlteracao = new ContratoAlteracaoModel()
            {
                Contrato = contrato,
                Acao = TipoAcao.Incluir
            };

            _contrato = contrato;

            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// The type is checked before the document, so the type error is reported first. The dates
        /// are already copied when a missing document stops the fill.
        /// </summary>
        private void Preencher()
        {
            // Current is null when the list is empty. The as-cast also gives null for an item that
            // is not a TipoModel.
            var tipo = TipoListaSource.Current as TipoModel;
            if (tipo == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, TipoComboBox);

            ContratoAlteracao.TipoAlteracao = tipo;
            // DataTextBox is marked Required and the Vigencia fields are not, but Preencher checks
            // none of the dates itself.
            ContratoAlteracao.DataAlteracao = DataTextBox.Date;
            ContratoAlteracao.DataVigenciaInicial = VigenciaInicialTextBox.Date;
            ContratoAlteracao.DataVigenciaFinal = VigenciaFinalTextBox.Date;

            // The document list is empty when every child document already belongs to an
            // amendment, so Save fails here.
            var documento = DocumentoListaSource.Current as DocumentoModel;
            if (documento == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentoComboBox);

            ContratoAlteracao.Documento = documento;

            // A blank value field leaves ValorTotal as the model already had it, not zero.
            if (!ValorTotalTextBox.IsNullOrEmptyOrWhiteSpace())
                ContratoAlteracao.ValorTotal = ValorTotalTextBox.Decimal;

            // The summary is copied exactly as typed, even when it is empty.
            ContratoAlteracao.Resumo = ResumoTextBox.Text;
        }

        /// <summary>
        /// Sair(true) runs only if Preencher did not throw; otherwise the error is handled and the
        /// dialog stays open.
        /// </summary>
        protected virtual void SalvarButtonClick(object sender, EventArgs e)
        {
            try
            {
                Preencher();
                Sair(true);
            }
            catch (Exception ex)
            {
                // Errors that Excecao reports as unhandled are rethrown with throw, which keeps
                // their original stack trace.
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// This is null until Carregar runs, and Preencher dereferences it.
        /// </summary>
        public ContratoAlteracaoModel ContratoAlteracao { get; set; }

        /// <summary>
        /// Carregar sets this to the same contract it stores in ContratoAlteracao.Contrato.
        /// </summary>
        private ContratoModel _contrato { get; set; }

        private void TipoButtonClick(object sender, EventArgs e)
        {
            // Replaces the type list with whatever ObterTipos returns for the same category.
            TipoListaSource.DataSource = ObterTipos(Tipo.AlteracaoContratoTipo, "Tipos de Alteração de Contrato");
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the managed components are left alone and only base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panels docked Top stack in reverse order of addition, so AutorPanel sits highest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutorPanel = new System.Windows.Forms.Panel();
            this.DocumentoResumoPanel = new System.Windows.Forms.Panel();
            this.ResumoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.ResumoLabel = new System.Windows.Forms.Label();
            this.DocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.DocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoParticipantePanel = new System.Windows.Forms.Panel();
            this.TipoDatasPanel = new System.Windows.Forms.Panel();
            this.TipoButton = new System.Windows.Forms.Button();
            this.TipoLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ValorTotalTextBox = new Cydebex.Siscam.Desktop.Controls.CurrencyTextBox();
            this.ValorTotalLabel = new System.Windows.Forms.Label();
            this.DataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataLabel = new System.Windows.Forms.Label();
            this.VigenciaFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.VigenciaInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.VigenciaLabel = new System.Windows.Forms.Label();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.SalvarButton = new System.Windows.Forms.Button();
            this.DocumentoResumoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).BeginInit();
            this.TipoDatasPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).BeginInit();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AutorPanel
            // 
            this.AutorPanel.AutoSize = true;
            this.AutorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AutorPanel.Location = new System.Drawing.Point(0, 0);
            this.AutorPanel.Name = "AutorPanel";
            this.AutorPanel.Size = new System.Drawing.Size(750, 0);
            this.AutorPanel.TabIndex = 6;
            // 
            // DocumentoResumoPanel
            // 
            this.DocumentoResumoPanel.AutoSize = true;
            this.DocumentoResumoPanel.Controls.Add(this.ResumoTextBox);
            this.DocumentoResumoPanel.Controls.Add(this.DocumentoLabel);
            this.DocumentoResumoPanel.Controls.Add(this.ResumoLabel);
            this.DocumentoResumoPanel.Controls.Add(this.DocumentoComboBox);
            this.DocumentoResumoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentoResumoPanel.Location = new System.Drawing.Point(0, 43);
            this.DocumentoResumoPanel.Name = "DocumentoResumoPanel";
            this.DocumentoResumoPanel.Size = new System.Drawing.Size(750, 48);
            this.DocumentoResumoPanel.TabIndex = 1;
            // 
            // ResumoTextBox
            // 
            this.ResumoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResumoTextBox.BaseText = "";
            this.ResumoTextBox.Location = new System.Drawing.Point(200, 24);
            this.ResumoTextBox.Name = "ResumoTextBox";
            this.ResumoTextBox.Required = false;
            this.ResumoTextBox.Size = new System.Drawing.Size(547, 20);
            this.ResumoTextBox.TabIndex = 3;
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point(3, 8);
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size(62, 13);
            this.DocumentoLabel.TabIndex = 0;
            this.DocumentoLabel.Text = "Documento";
            // 
            // ResumoLabel
            // 
            this.ResumoLabel.AutoSize = true;
            this.ResumoLabel.Location = new System.Drawing.Point(197, 8);
            this.ResumoLabel.Name = "ResumoLabel";
            this.ResumoLabel.Size = new System.Drawing.Size(46, 13);
            this.ResumoLabel.TabIndex = 2;
            this.ResumoLabel.Text = "Resumo";
            // 
            // DocumentoComboBox
            // 
            this.DocumentoComboBox.AccessibleDescription = "DOCUMENTO";
            this.DocumentoComboBox.AccessibleName = "DOCUMENTO";
            this.DocumentoComboBox.DataSource = this.DocumentoListaSource;
            this.DocumentoComboBox.DisplayMember = "Descricao";
            this.DocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoComboBox.DropDownWidth = 296;
            this.DocumentoComboBox.FormattingEnabled = true;
            this.DocumentoComboBox.Location = new System.Drawing.Point(6, 24);
            this.DocumentoComboBox.Name = "DocumentoComboBox";
            this.DocumentoComboBox.Size = new System.Drawing.Size(188, 21);
            this.DocumentoComboBox.TabIndex = 1;
            this.DocumentoComboBox.ValueMember = "Id";
            // 
            // DocumentoListaSource
            // 
            this.DocumentoListaSource.AllowNew = false;
            this.DocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.DocumentoModel);
            // 
            // TipoParticipantePanel
            // 
            this.TipoParticipantePanel.AutoSize = true;
            this.TipoParticipantePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TipoParticipantePanel.Location = new System.Drawing.Point(0, 43);
            this.TipoParticipantePanel.Name = "TipoParticipantePanel";
            this.TipoParticipantePanel.Size = new System.Drawing.Size(750, 0);
            this.TipoParticipantePanel.TabIndex = 8;
            // 
            // TipoDatasPanel
            // 
            this.TipoDatasPanel.AutoSize = true;
            this.TipoDatasPanel.Controls.Add(this.TipoButton);
            this.TipoDatasPanel.Controls.Add(this.TipoLabel);
            this.TipoDatasPanel.Controls.Add(this.TipoComboBox);
            this.TipoDatasPanel.Controls.Add(this.ValorTotalTextBox);
            this.TipoDatasPanel.Controls.Add(this.ValorTotalLabel);
            this.TipoDatasPanel.Controls.Add(this.DataTextBox);
            this.TipoDatasPanel.Controls.Add(this.DataLabel);
            this.TipoDatasPanel.Controls.Add(this.VigenciaFinalTextBox);
            this.TipoDatasPanel.Controls.Add(this.VigenciaInicialTextBox);
            this.TipoDatasPanel.Controls.Add(this.VigenciaLabel);
            this.TipoDatasPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TipoDatasPanel.Location = new System.Drawing.Point(0, 0);
            this.TipoDatasPanel.Name = "TipoDatasPanel";
            this.TipoDatasPanel.Size = new System.Drawing.Size(750, 43);
            this.TipoDatasPanel.TabIndex = 0;
            // 
            // TipoButton
            // 
            this.TipoButton.Location = new System.Drawing.Point(149, 17);
            this.TipoButton.Name = "TipoButton";
            this.TipoButton.Size = new System.Drawing.Size(24, 23);
            this.TipoButton.TabIndex = 2;
            this.TipoButton.Text = "...";
            this.TipoButton.UseVisualStyleBackColor = true;
            this.TipoButton.Click += new System.EventHandler(this.TipoButtonClick);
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
            this.TipoComboBox.AccessibleDescription = "TIPO";
            this.TipoComboBox.AccessibleName = "TIPO";
            this.TipoComboBox.DataSource = this.TipoListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(6, 19);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(137, 21);
            this.TipoComboBox.TabIndex = 1;
            this.TipoComboBox.ValueMember = "Id";
            // 
            // TipoListaSource
            // 
            this.TipoListaSource.AllowNew = false;
            this.TipoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // ValorTotalTextBox
            // 
            this.ValorTotalTextBox.BaseText = "";
            this.ValorTotalTextBox.Decimal = 0;
            this.ValorTotalTextBox.Location = new System.Drawing.Point(437, 19);
            this.ValorTotalTextBox.MaxLength = 30;
            this.ValorTotalTextBox.Name = "ValorTotalTextBox";
            this.ValorTotalTextBox.Required = false;
            this.ValorTotalTextBox.Size = new System.Drawing.Size(90, 20);
            this.ValorTotalTextBox.TabIndex = 9;
            // 
            // ValorTotalLabel
            // 
            this.ValorTotalLabel.AutoSize = true;
            this.ValorTotalLabel.Location = new System.Drawing.Point(434, 2);
            this.ValorTotalLabel.Name = "ValorTotalLabel";
            this.ValorTotalLabel.Size = new System.Drawing.Size(58, 13);
            this.ValorTotalLabel.TabIndex = 8;
            this.ValorTotalLabel.Text = "Valor Total";
            // 
            // DataTextBox
            // 
            this.DataTextBox.AccessibleDescription = "DATA DA ALTERAÇÃO";
            this.DataTextBox.AccessibleName = "DATA DA ALTERAÇÃO";
            this.DataTextBox.Location = new System.Drawing.Point(179, 19);
            this.DataTextBox.Mask = "99/99/9999";
            this.DataTextBox.Name = "DataTextBox";
            this.DataTextBox.Required = true;
            this.DataTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataTextBox.TabIndex = 4;
            // 
            // DataLabel
            // 
            this.DataLabel.AutoSize = true;
            this.DataLabel.Location = new System.Drawing.Point(179, 3);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new System.Drawing.Size(30, 13);
            this.DataLabel.TabIndex = 3;
            this.DataLabel.Text = "Data";
            // 
            // VigenciaFinalTextBox
            // 
            this.VigenciaFinalTextBox.AccessibleDescription = "VIGÊNCIA FINAL";
            this.VigenciaFinalTextBox.AccessibleName = "VIGÊNCIA FINAL";
            this.VigenciaFinalTextBox.Location = new System.Drawing.Point(351, 19);
            this.VigenciaFinalTextBox.Mask = "99/99/9999";
            this.VigenciaFinalTextBox.Name = "VigenciaFinalTextBox";
            this.VigenciaFinalTextBox.Required = false;
            this.VigenciaFinalTextBox.Size = new System.Drawing.Size(80, 20);
            this.VigenciaFinalTextBox.TabIndex = 7;
            // 
            // VigenciaInicialTextBox
            // 
            this.VigenciaInicialTextBox.AccessibleDescription = "VIGÊNCIA INICIAL";
            this.VigenciaInicialTextBox.AccessibleName = "VIGÊNCIA INICIAL";
            this.VigenciaInicialTextBox.Location = new System.Drawing.Point(265, 19);
            this.VigenciaInicialTextBox.Mask = "99/99/9999";
            this.VigenciaInicialTextBox.Name = "VigenciaInicialTextBox";
            this.VigenciaInicialTextBox.Required = false;
            this.VigenciaInicialTextBox.Size = new System.Drawing.Size(80, 20);
            this.VigenciaInicialTextBox.TabIndex = 6;
            // 
            // VigenciaLabel
            // 
            this.VigenciaLabel.AutoSize = true;
            this.VigenciaLabel.Location = new System.Drawing.Point(262, 3);
            this.VigenciaLabel.Name = "VigenciaLabel";
            this.VigenciaLabel.Size = new System.Drawing.Size(48, 13);
            this.VigenciaLabel.TabIndex = 5;
            this.VigenciaLabel.Text = "Vigência";
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.SalvarButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 91);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(750, 29);
            this.BotoesPanel.TabIndex = 2;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(591, 3);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 0;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // SalvarButton
            // 
            this.SalvarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SalvarButton.Location = new System.Drawing.Point(672, 3);
            this.SalvarButton.Name = "SalvarButton";
            this.SalvarButton.Size = new System.Drawing.Size(75, 23);
            this.SalvarButton.TabIndex = 1;
            this.SalvarButton.Text = "&Salvar";
            this.SalvarButton.UseVisualStyleBackColor = true;
            this.SalvarButton.Click += new System.EventHandler(this.SalvarButtonClick);
            // 
            // AlteracaoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.DocumentoResumoPanel);
            this.Controls.Add(this.TipoParticipantePanel);
            this.Controls.Add(this.TipoDatasPanel);
            this.Controls.Add(this.AutorPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(750, 0);
            this.Name = "AlteracaoView";
            this.Size = new System.Drawing.Size(750, 121);
            this.DocumentoResumoPanel.ResumeLayout(false);
            this.DocumentoResumoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).EndInit();
            this.TipoDatasPanel.ResumeLayout(false);
            this.TipoDatasPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).EndInit();
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// This container owns both BindingSources created with it in InitializeComponent, so
        /// Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Panel AutorPanel;
        private Panel DocumentoResumoPanel;
        private Panel TipoParticipantePanel;
        private Panel TipoDatasPanel;
        private Label VigenciaLabel;
        private DateTextBox VigenciaFinalTextBox;
        private DateTextBox VigenciaInicialTextBox;
        private DateTextBox DataTextBox;
        private Label DataLabel;
        private CurrencyTextBox ValorTotalTextBox;
        private Label ValorTotalLabel;
        private Button TipoButton;
        private Label TipoLabel;
        /// <summary>
        /// Both combo boxes show Descricao and use Id as the value, while the selection itself is
        /// read through the BindingSource.
        /// </summary>
        private ComboBox TipoComboBox;
        private TextBoxEx ResumoTextBox;
        private Label ResumoLabel;
        private Panel BotoesPanel;
        private Button CancelarButton;
        private Button SalvarButton;
        private ComboBox DocumentoComboBox;
        private Label DocumentoLabel;
        private BindingSource TipoListaSource;
        private BindingSource DocumentoListaSource;

        
    }
}
