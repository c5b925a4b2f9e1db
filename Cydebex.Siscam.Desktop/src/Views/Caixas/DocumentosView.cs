/*
 * Shows the documents filed in one archive box and lets the user change that list. Carregar must
 * run first: it stores the box in _caixa, which listing, adding and opening all rely on. It also
 * applies the user's permissions to the toolbar and grid, then fills the grid. Every path that
 * changes the list ends in Listar, which rebuilds the bound list from the repository: adding from
 * the search dialog, deleting rows, or closing an opened record form.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.Caixas
{
    public class DocumentosView : BaseView
    {
        /// <summary>
        /// Box whose documents are shown; set only by Carregar and read by every repository query
        /// and new link below.
        /// </summary>
        private CaixaModel _caixa;
        private System.ComponentModel.IContainer components;
        private Panel PesquisaPanel;
        private BindingSource CaixaDocumentoViewSource;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private Panel DadosPanel;
        private DateTextBox DataTextBox;
        private Label DataLabel;
        private DataGridView ListaGridView;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataArquivamentoDataGridViewTextBoxColumn;
        private ToolStripSeparator AcoesSeparador1Tool;
        private ToolStripButton AcoesDocumentoToolButton;

        public DocumentosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call after construction and before any toolbar action. Without Alterar permission the
        /// grid becomes read-only, while Incluir and Excluir toggle the matching buttons.
        /// </summary>
        public void Carregar(CaixaModel caixa)
        {
            base.Carregar();

            _caixa = caixa;

            var permissao = Permissao.ObterPermissao(TipoModulo.CaixasDocumento);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            ListaGridView.ReadOnly = !permissao.Alterar;

            Listar();
        }

        /// <summary>
        /// Swaps the binding source's whole list for new view models, so each refresh rebuilds the
        /// grid rather than patching it.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // Recupera
            var items = Repositorio<CaixaDocumentoModel>().Listar(_caixa)
                .Select(s => new CaixaDocumentoViewModel(s)).ToList();

            // Carrega o controle
            CaixaDocumentoViewSource.DataSource = items;

        }

        /// <summary>
        /// Every new link gets the same date: the typed one if the optional field is filled,
        /// otherwise today with the time cut off. For example, a call at 14:30 gives that day at
        /// 00:00. Documents the repository already reports as linked to this box are skipped, so
        /// adding one again creates no second link.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool IncluirCaixaDocumento(IEnumerable<DocumentoModel> documentos)
        {
            var data = !DataTextBox.IsNullOrEmpty() ? DataTextBox.Date : DateTime.Now.Date;

            // Salva a entidade
            foreach (var documento in documentos)
            {
                // Já existe o documento na caixa então ignora o registro
                if (Repositorio<CaixaDocumentoModel>().DocumentoJaVinculado(_caixa, documento))
                    continue;

                // Cria a entidade
                Salvar(new CaixaDocumentoModel { Caixa = _caixa, Documento = documento, Data = data });
            }

            // The caller reloads the list only when this is true.
            return true;
        }

        #region Eventos

        /// <summary>
        /// The search form is modal. Nothing is saved unless the user confirms with OK.
        /// </summary>
        private void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Seleciona os documentos
            var documentosForm = ObterForm<PesquisaDocumentosView>(TipoModulo.PesquisaDocumentos, "Pesquisar Documentos");
            documentosForm.Controle.Carregar(TipoAtribuicao.Arquivamento, false, true);
            if (documentosForm.ShowDialog(ParentForm) == DialogResult.OK)
            {
                // Salva os dados
                if (!IncluirCaixaDocumento(documentosForm.Controle.ObterDocumentos()))
                    return;

                // Lista
                Listar();
            }
        }

        /// <summary>
        /// The list is reloaded only when ExcluirEntidades returns true.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Exclui os itens
            if (ExcluirEntidades<CaixaDocumentoModel>(ListaGridView))
                Listar();
        }

        private void AcoesDocumentoToolButton_Click(object sender, EventArgs e)
        {
            // Recupera 
            var documento = CaixaDocumentoViewSource.Current as CaixaDocumentoViewModel;
            // Current is null when the list has no rows.
            if (documento == null)
                return;

            // Lista/Cadastro
            var tipoModuloLista = ObterTipoModuloLista(documento.Dados.Documento);
            // The form module comes from the list module, which depends on the document. The
            // permission check uses the list module together with the document type.
            var tipoModuloCadastro = ObterTipoModuloCadastro(tipoModuloLista);

            // Verifica permissão
            if (!Permissao.TemPermissao(tipoModuloLista, documento.Dados.Documento.TipoDocumento))
                return;

            // Já existe o formulário aberto
            if (FormularioAberto(tipoModuloCadastro, documento.Dados))
                return;

            // Exibe o formulário de cadastro
            var formulario = ObterNovoForm<Documentos.CadastrarView>(tipoModuloCadastro
                , documento.Dados.Documento.DescricaoCompleta, documento.Dados);
            formulario.Controle.Carregar(documento.Dados.Documento, Permissao.ObterPermissao(tipoModuloLista, documento.Dados.Documento.TipoDocumento), false);

            // The form is modeless, so the list is reloaded when it closes to show changes made
            // there.
            formulario.FormClosed += (o, args) => Listar();
            formulario.Show(ParentForm);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, so disposing it releases that as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is false, so only the columns bound to Documento and
        /// DataArquivamento appear. The grid is added to Controls first, so its Fill dock takes the
        /// space left after the panels and toolbar dock.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.DadosPanel = new System.Windows.Forms.Panel();
            this.DataLabel = new System.Windows.Forms.Label();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.PesquisaPanel = new System.Windows.Forms.Panel();
            this.documentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataArquivamentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CaixaDocumentoViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.AcoesSeparador1Tool = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            this.DadosPanel.SuspendLayout();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaixaDocumentoViewSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.documentoDataGridViewTextBoxColumn,
            this.dataArquivamentoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.CaixaDocumentoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 41);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(745, 428);
            this.ListaGridView.TabIndex = 2;
            // 
            // DadosPanel
            // 
            this.DadosPanel.AutoSize = true;
            this.DadosPanel.Controls.Add(this.DataTextBox);
            this.DadosPanel.Controls.Add(this.DataLabel);
            this.DadosPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DadosPanel.Location = new System.Drawing.Point(0, 0);
            this.DadosPanel.Name = "DadosPanel";
            this.DadosPanel.Size = new System.Drawing.Size(745, 41);
            this.DadosPanel.TabIndex = 0;
            // 
            // DataLabel
            // 
            this.DataLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DataLabel.AutoSize = true;
            this.DataLabel.Location = new System.Drawing.Point(659, 2);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new System.Drawing.Size(30, 13);
            this.DataLabel.TabIndex = 0;
            this.DataLabel.Text = "Data";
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
            this.AcoesDocumentoToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(745, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 469);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // PesquisaPanel
            // 
            this.PesquisaPanel.AutoSize = true;
            this.PesquisaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaPanel.Name = "PesquisaPanel";
            this.PesquisaPanel.Size = new System.Drawing.Size(782, 0);
            this.PesquisaPanel.TabIndex = 0;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            this.documentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataArquivamentoDataGridViewTextBoxColumn
            // 
            this.dataArquivamentoDataGridViewTextBoxColumn.DataPropertyName = "DataArquivamento";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.dataArquivamentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataArquivamentoDataGridViewTextBoxColumn.HeaderText = "Data arquivamento";
            this.dataArquivamentoDataGridViewTextBoxColumn.Name = "dataArquivamentoDataGridViewTextBoxColumn";
            this.dataArquivamentoDataGridViewTextBoxColumn.Width = 180;
            // 
            // CaixaDocumentoViewSource
            // 
            this.CaixaDocumentoViewSource.AllowNew = false;
            this.CaixaDocumentoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.CaixaDocumentoViewModel);
            // 
            // DataTextBox
            // 
            this.DataTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DataTextBox.Location = new System.Drawing.Point(662, 18);
            this.DataTextBox.Mask = "99/99/9999";
            this.DataTextBox.Name = "DataTextBox";
            this.DataTextBox.Required = false;
            this.DataTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataTextBox.TabIndex = 1;
            // 
            // AcoesSeparador1Tool
            // 
            this.AcoesSeparador1Tool.Name = "AcoesSeparador1Tool";
            this.AcoesSeparador1Tool.Size = new System.Drawing.Size(34, 6);
            // 
            // AcoesDocumentoToolButton
            // 
            this.AcoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentoToolButton.Image = Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
            this.AcoesDocumentoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
            this.AcoesDocumentoToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesDocumentoToolButton.Text = "Documento";
            this.AcoesDocumentoToolButton.Click += new System.EventHandler(this.AcoesDocumentoToolButton_Click);
            // 
            // DocumentosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.DadosPanel);
            this.Controls.Add(this.AcoesTool);
            this.Controls.Add(this.PesquisaPanel);
            this.MinimumSize = new System.Drawing.Size(782, 469);
            this.Name = "DocumentosView";
            this.Size = new System.Drawing.Size(782, 469);
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            this.DadosPanel.ResumeLayout(false);
            this.DadosPanel.PerformLayout();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaixaDocumentoViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
