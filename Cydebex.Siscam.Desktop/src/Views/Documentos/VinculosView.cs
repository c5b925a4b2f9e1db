/*
 * Provides a screen for creating and removing links between documents, in one of two modes chosen
 * by which Carregar overload the caller uses. With a single document, the grid lists that
 * document's links, and new links are added with it as parent, from the picker control or from a
 * search dialog. With a list of documents, the grid and toolbar are hidden, and the Vincular
 * button links every listed document, as parent, to the one picked. Both overloads first call the
 * parameterless Carregar, which loads the link type and the vinculação options that link creation
 * and the grid rows both need.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    /// <summary>
    /// Holds the document or documents being linked, plus the data loaded by Carregar that every
    /// later action depends on.
    /// </summary>
    public class VinculosView : BaseView
    {
        #region Private Fields

        /// <summary>
        /// Set only in single-document mode; it is the parent of every link created and the filter
        /// for Listar.
        /// </summary>
        private DocumentoModel _documento;
        /// <summary>
        /// Set only in multi-document mode; VinculosViewLoad uses it being non-null to switch to
        /// the compact window layout.
        /// </summary>
        private IEnumerable<DocumentoModel> _documentos;
        /// <summary>
        /// Loaded from the session by Carregar; stamped on every new link and used as the filter in
        /// Listar.
        /// </summary>
        private TipoDocumentoVinculoModel _tipoDocumentoVinculo;
        /// <summary>
        /// Loaded once per Carregar; serves as the grid's combo-box source and is also handed to
        /// each row view-model.
        /// </summary>
        private IList<TipoModel> _vinculacoes;

        #endregion

        #region Constructors

        public VinculosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // The picker control is built before InitializeComponent, which adds it to
            // DocumentoPanel.
            VincularDocumentosControl = new VincularDocumentosView(ServiceLocator);
            InitializeComponent();

            // Scales only the toolbar font to the configured size.
            AcoesTool.Font = new Font(AcoesTool.Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }

        #endregion

        #region Public Voids

        /// <summary>
        /// Multi-document mode: the minimum height drops to 0 while the width is kept, so the view
        /// can shrink to just the picker and the button.
        /// </summary>
        public void Carregar(IEnumerable<DocumentoModel> documentos)
        {
            Carregar();

            MinimumSize = new Size(Size.Width, 0);
            _documentos = documentos;

            VincularDocumentosControl.Carregar();

            VincularButtonPanel.Visible = true;
            AcoesTool.Visible = false;
            ListaGridView.Visible = false;
        }

        /// <summary>
        /// Single-document mode: the service locator is given to the grid source before Listar
        /// fills it.
        /// </summary>
        public void Carregar(DocumentoModel documento)
        {
            Carregar();
            _documento = documento;

            VincularDocumentosControl.Carregar();

            DocumentoVinculoViewSource.ServiceLocator = ServiceLocator;
            Listar();
        }

        /// <summary>
        /// Must run before Listar or any link creation, because both read _tipoDocumentoVinculo and
        /// _vinculacoes.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            // No migration seeds the link type of simple links: without it the program says so.
            if (Configuracao2.TipoDocumentoVinculoNormal == null)
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "'Tipo Documento Vínculo Normal' não configurado");
            else
                _tipoDocumentoVinculo = Session.Get(Configuracao2.TipoDocumentoVinculoNormal);
            VinculacaoListaSource.DataSource = _vinculacoes = TipoModel.Listar(Session, Tipo.VinculoDocumento, "Não especificado");
        }

        /// <summary>
        /// The checks run in order: finalized document, nothing picked, self-link, existing link,
        /// then access permission. A permission failure raises the same message as a missing
        /// document.
        /// </summary>
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            if (_documento != null && DocumentoFinalizado(_documento))
                return;

            var documento = VincularDocumentosControl.ObterDocumento();
            if (documento == null)
                throw new ValidacaoExcecao("DOCUMENTO não encontrado!", VincularDocumentosControl);

            if (documento.Id == _documento.Id)
                throw new ValidacaoExcecao("Não é permitido vincular um DOCUMENTO com ele mesmo!", VincularDocumentosControl);

            if (Repositorio<DocumentoVinculoModel>().JaVinculado(documento, _documento))
                throw new ValidacaoExcecao("DOCUMENTO já vinculado!", VincularDocumentosControl);

            var documentoService = ServiceLocator.Get<DocumentoService>();
            var repositorioPermissaoDocumento = ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>();

            if (documento != null && !documentoService.TemPermissaoAcesso(repositorioPermissaoDocumento, documento, Usuario))
                throw new ValidacaoExcecao("DOCUMENTO não encontrado!", VincularDocumentosControl);

            if (VincularDocumento(_documento, documento))
                Listar();
        }

        /// <summary>
        /// Builds a link with Tipo 1 and the configured link type, then saves it.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool VincularDocumento(DocumentoModel documentoPai, DocumentoModel documentoFilho)
        {
            var vinculo = new DocumentoVinculoModel
            {
                Tipo = 1,
                TipoDocumentoVinculo = _tipoDocumentoVinculo,
                Pai = documentoPai,
                Filho = documentoFilho
            };

            Salvar(vinculo);

            return false;
        }

        /// <summary>
        /// Wraps each link in a view-model so the grid's Vinculação combo column can bind to
        /// TipoModel by Id.
        /// </summary>
        protected virtual void Listar()
        {
            DocumentoVinculoViewSource.DataSource = Repositorio<DocumentoVinculoModel>().Listar(_tipoDocumentoVinculo, _documento)
                .Select(s => new DocumentoVinculoViewModel(Session, s, _vinculacoes, true)).ToList();
        }

        /// <summary>
        /// All selected rows are deleted inside one TentarTransacao call, and the grid reloads only
        /// when that call reports success.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (_documento != null && DocumentoFinalizado(_documento))
                return;

            var linhas = ObterLinhas<DocumentoVinculoModel>(ListaGridView, true);
            if (!ConfirmarExclusao(linhas.Count))
                return;

            if (TentarTransacao(() => linhas.ForEach(Excluir)))
                Listar();
        }

        /// <summary>
        /// Skips the current document itself and any document already linked to it, and saves a new
        /// link for every other one.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool IncluirDocumento(IEnumerable<DocumentoModel> documentos)
        {
            foreach (var documento in documentos)
                if (documento.Id != _documento.Id && !Repositorio<DocumentoVinculoModel>().JaVinculado(documento, _documento))
                {
                    var vinculo = new DocumentoVinculoModel
                    {
                        Tipo = 1,
                        TipoDocumentoVinculo = _tipoDocumentoVinculo,
                        Pai = _documento,
                        Filho = documento
                    };

                    Salvar(vinculo);
                }

            return false;
        }

        /// <summary>
        /// Opens the document search modally; when it is cancelled, nothing is added.
        /// </summary>
        private void AcoesIncluirListaMenuItemClick(object sender, EventArgs e)
        {
            var form = ObterForm<PesquisaDocumentosView>(TipoModulo.PesquisaDocumentos, "Pesquisa de Documentos");
            form.Controle.Carregar(TipoAtribuicao.Vinculo, false, true);

            if (form.ShowDialog(ParentForm) != DialogResult.OK)
                return;

            if (!IncluirDocumento(form.Controle.ObterDocumentos()))
                return;

            Listar();
        }

        /// <summary>
        /// Each listed document becomes the parent and the picked document becomes the child.
        /// </summary>
        protected virtual void VincularButtonClick(object sender, EventArgs e)
        {
            var documento = VincularDocumentosControl.ObterDocumento();
            if (documento == null)
                throw new ValidacaoExcecao("DOCUMENTO não encontrado!", VincularDocumentosControl);

            // The query is lazy, so Count drives it and the checks and saves run one document at a
            // time. Example: with three documents, where one is the picked document and one is
            // already linked, VincularDocumento is called once.
            var quantidade = _documentos
                .Where(d => documento.Id != d.Id)
                .Where(d => !Repositorio<DocumentoVinculoModel>().JaVinculado(d, documento))
                .Count(d => VincularDocumento(d, documento));

            ShowNotifyIconBalloonTip(ToolTipIcon.Info, quantidade == 0
                ? "Nenhum documento foi vinculado."
                : quantidade + " documento(s) vinculado(s) com êxito!");

            // Closes the view after the message, whatever the count.
            Sair(true);
        }

        /// <summary>
        /// Only in multi-document mode: a size of zero lets AutoSize and the minimum size set the
        /// final height, and the border is fixed so the window cannot be resized.
        /// </summary>
        private void VinculosViewLoad(object sender, EventArgs e)
        {
            if (_documentos == null)
                return;

            ClientSize = Size.Empty;
            ParentForm.Size = Size.Empty;

            ParentForm.FormBorderStyle = FormBorderStyle.FixedSingle;
            ParentForm.MaximizeBox = false;
        }

        /// <summary>
        /// Opens the child document of the current row in its own edit form, unless the user lacks
        /// permission or it is already open, and reloads the links when that form closes.
        /// </summary>
        protected virtual void AcoesDocumentoToolButtonClick(object sender, EventArgs e)
        {
            var dados = DocumentoVinculoViewSource.Current as DocumentoVinculoViewModel;
            if (dados == null)
                return;

            var tipoModuloLista = ObterTipoModuloLista(dados.Dados.Filho);
            var tipoModuloCadastro = ObterTipoModuloCadastro(tipoModuloLista);

            if (!Permissao.TemPermissao(tipoModuloLista, dados.Dados.Filho.TipoDocumento))
                return;

            if (FormularioAberto(tipoModuloCadastro, dados.Dados))
                return;

            var form = ObterNovoForm<CadastrarView>(tipoModuloCadastro, dados.Dados.Filho.DescricaoCompleta, dados.Dados);
            form.Controle.Carregar(dados.Dados.Filho, Permissao.ObterPermissao(tipoModuloLista, dados.Dados.Filho.TipoDocumento), false);
            form.FormClosed += (o, args) => Listar();
            form.Show(ParentForm);
        }

        #endregion

        #region Protected Overrides

        /// <summary>
        /// Releases the designer components container before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            VincularDocumentosControl = new VincularDocumentosView(ServiceLocator);
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DocumentoPanel = new System.Windows.Forms.Panel();
            this.VincularButtonPanel = new System.Windows.Forms.Panel();
            this.VincularButton = new System.Windows.Forms.Button();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesIncluirListaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1Tool = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.vinculacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.VinculacaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assuntoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacoesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocumentoVinculoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.DocumentoPanel.SuspendLayout();
            this.VincularButtonPanel.SuspendLayout();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VinculacaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoVinculoViewSource)).BeginInit();
            this.SuspendLayout();
            // 
            // VincularDocumentosControl
            // 
            this.VincularDocumentosControl.AutoSize = true;
            this.VincularDocumentosControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VincularDocumentosControl.FixedSize = true;
            this.VincularDocumentosControl.Location = new System.Drawing.Point(0, 0);
            this.VincularDocumentosControl.MinimumSize = new System.Drawing.Size(0, 41);
            this.VincularDocumentosControl.Name = "VincularDocumentosControl";
            this.VincularDocumentosControl.Size = new System.Drawing.Size(767, 41);
            this.VincularDocumentosControl.TabIndex = 3;
            // 
            // DocumentoPanel
            // 
            this.DocumentoPanel.AutoSize = true;
            this.DocumentoPanel.Controls.Add(this.VincularDocumentosControl);
            this.DocumentoPanel.Controls.Add(this.VincularButtonPanel);
            this.DocumentoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentoPanel.Location = new System.Drawing.Point(0, 0);
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new System.Drawing.Size(851, 41);
            this.DocumentoPanel.TabIndex = 0;
            // 
            // VincularButtonPanel
            // 
            this.VincularButtonPanel.AutoSize = true;
            this.VincularButtonPanel.Controls.Add(this.VincularButton);
            this.VincularButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.VincularButtonPanel.Location = new System.Drawing.Point(767, 0);
            this.VincularButtonPanel.Name = "VincularButtonPanel";
            this.VincularButtonPanel.Size = new System.Drawing.Size(84, 41);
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
            this.VincularButton.Click += new System.EventHandler(this.VincularButtonClick);
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolSplitButton,
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1Tool,
            this.AcoesDocumentoToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(851, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 395);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolSplitButton
            // 
            this.AcoesIncluirToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirListaMenuItem});
            this.AcoesIncluirToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolSplitButton.Name = "AcoesIncluirToolSplitButton";
            this.AcoesIncluirToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesIncluirToolSplitButton.Text = "Incluir";
            this.AcoesIncluirToolSplitButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesIncluirToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesIncluirListaMenuItem
            // 
            this.AcoesIncluirListaMenuItem.Name = "AcoesIncluirListaMenuItem";
            this.AcoesIncluirListaMenuItem.Size = new System.Drawing.Size(131, 22);
            this.AcoesIncluirListaMenuItem.Text = "&Incluir lista";
            this.AcoesIncluirListaMenuItem.Click += new System.EventHandler(this.AcoesIncluirListaMenuItemClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador1Tool
            // 
            this.AcoesSeparador1Tool.Name = "AcoesSeparador1Tool";
            this.AcoesSeparador1Tool.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesDocumentoToolButton
            // 
            this.AcoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
            this.AcoesDocumentoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
            this.AcoesDocumentoToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesDocumentoToolButton.Text = "Documento";
            this.AcoesDocumentoToolButton.Click += new System.EventHandler(this.AcoesDocumentoToolButtonClick);
            // 
            // ListaGridView
            // 
            this.ListaGridView.AllowUserToOrderColumns = true;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vinculacaoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.assuntoDataGridViewTextBoxColumn,
            this.observacoesDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.DocumentoVinculoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 41);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Height = 38;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(851, 354);
            this.ListaGridView.TabIndex = 2;
            // 
            // vinculacaoDataGridViewTextBoxColumn
            // 
            this.vinculacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.vinculacaoDataGridViewTextBoxColumn.DataPropertyName = "Vinculacao";
            this.vinculacaoDataGridViewTextBoxColumn.DataSource = this.VinculacaoListaSource;
            this.vinculacaoDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            this.vinculacaoDataGridViewTextBoxColumn.HeaderText = "Vinculação";
            this.vinculacaoDataGridViewTextBoxColumn.Name = "vinculacaoDataGridViewTextBoxColumn";
            this.vinculacaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vinculacaoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.vinculacaoDataGridViewTextBoxColumn.ValueMember = "Id";
            this.vinculacaoDataGridViewTextBoxColumn.Width = 85;
            // 
            // VinculacaoListaSource
            // 
            this.VinculacaoListaSource.AllowNew = false;
            this.VinculacaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.Width = 87;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.Width = 55;
            // 
            // assuntoDataGridViewTextBoxColumn
            // 
            this.assuntoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.assuntoDataGridViewTextBoxColumn.DataPropertyName = "Assunto";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.assuntoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.assuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
            this.assuntoDataGridViewTextBoxColumn.MinimumWidth = 350;
            this.assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
            // 
            // observacoesDataGridViewTextBoxColumn
            // 
            this.observacoesDataGridViewTextBoxColumn.DataPropertyName = "Observacoes";
            this.observacoesDataGridViewTextBoxColumn.HeaderText = "Observações";
            this.observacoesDataGridViewTextBoxColumn.MinimumWidth = 350;
            this.observacoesDataGridViewTextBoxColumn.Name = "observacoesDataGridViewTextBoxColumn";
            this.observacoesDataGridViewTextBoxColumn.Width = 350;
            // 
            // DocumentoVinculoViewSource
            // 
            this.DocumentoVinculoViewSource.AllowNew = false;
            this.DocumentoVinculoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.DocumentoVinculoViewModel);
            // 
            // VinculosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.DocumentoPanel);
            this.Controls.Add(this.AcoesTool);
            this.MinimumSize = new System.Drawing.Size(900, 389);
            this.Name = "VinculosView";
            this.Size = new System.Drawing.Size(900, 395);
            this.Load += new System.EventHandler(this.VinculosViewLoad);
            this.DocumentoPanel.ResumeLayout(false);
            this.DocumentoPanel.PerformLayout();
            this.VincularButtonPanel.ResumeLayout(false);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VinculacaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoVinculoViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Components

        private IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private FonteDados DocumentoVinculoViewSource;
        private Panel DocumentoPanel;
        private DataGridView ListaGridView;
        private ToolStripSplitButton AcoesIncluirToolSplitButton;
        private ToolStripMenuItem AcoesIncluirListaMenuItem;
        private Panel VincularButtonPanel;
        private Button VincularButton;
        /// <summary>
        /// Created in the constructor, which needs the service locator.
        /// </summary>
        private VincularDocumentosView VincularDocumentosControl;
        private ToolStripSeparator AcoesSeparador1Tool;
        private ToolStripButton AcoesDocumentoToolButton;
        private BindingSource VinculacaoListaSource;
        /// <summary>
        /// Its type is a combo-box column despite its name. It binds each row's Vinculacao to
        /// TipoModel.Id and shows Descricao.
        /// </summary>
        private DataGridViewComboBoxColumn vinculacaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn observacoesDataGridViewTextBoxColumn;

        #endregion
    }
}
