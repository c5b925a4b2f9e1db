/*
 * Lists the files attached to one box in a grid, sorted by their stored Ordem, and lets the user
 * add, open, export, delete and reorder them. Carregar must run before anything else. It fetches
 * the box, applies the permissions to the toolbar and grid, and calls Listar, which rebuilds the
 * grid's source from a query whose rows are wrapped in ArquivoViewModel. New entries get Ordem
 * equal to the current row count, so they sort last. Moving rows, or deleting them with the
 * toolbar button, calls CorrigirOrdem, which writes each row's grid index back as its Ordem.
 */
#region

using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Servicos;

#endregion

namespace Cydebex.Siscam.Desktop.Views.Caixas
{
    public class ArquivosView : BaseView
    {
        /// <summary>
        /// The box whose files are shown. Carregar sets it, Listar filters by it, and every new
        /// entry references it.
        /// </summary>
        private CaixaModel _caixa;

        private IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparador1ToolItem;
        private FonteDados ArquivosViewSource;
        private ToolStripButton AcoesAlterarToolButton;
        private ToolStripButton AcoesMoverCimaToolButton;
        private ToolStripButton AcoesMoverBaixoToolButton;
        private DataGridView ListaGridView;
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private DataGridViewImageColumn iconeDataGridViewImageColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tamanhoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private ToolStripSplitButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExportarToolButton;
        private ToolStripMenuItem AcoesIncluirNovoWord2007MenuItem;
        private ToolStripMenuItem AcoesIncluirNovoLibreOfficeMenuItem;

        /// <summary>
        /// Ids of the entries created in this panel. Each Id is read right after its Salvar call.
        /// </summary>
        private readonly List<long> _arquivosRecentes = new List<long>();

        public ArquivosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The menu item's Tag gives the extension, ".docx" or ".odt". A blank text document is
        /// written at a temporary path and saved as a new entry whose order equals the current row
        /// count: with three rows listed it gets Ordem 3. The returned bool tells the click handler
        /// whether to call Listar.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool IncluirNovo(ToolStripMenuItem menuItem)
        {
            var caminho = ArquivoModelService.CriarArquivoTemporario(menuItem.Tag.ToString());

            // Disposing the document right after Salvar closes it before the entry referencing its
            // path is saved.
            using (var arquivoTexto = Texto.DocumentoTexto.Criar(caminho))
                arquivoTexto.Salvar();

            var ordem = ArquivosViewSource.Count;
            var arquivo = new ArquivoCaixaModel
                          {
                              Caminho = caminho,
                              Descricao = "Novo arquivo",
                              Caixa = _caixa,
                              Ordem = ordem++,
                              Publicar = true
                          };

            Salvar(arquivo);
            _arquivosRecentes.Add(arquivo.Id);
            return false;
        }

        protected virtual void AcoesIncluirNovoDocumentoMenuItemClick(object sender, EventArgs e)
        {
            if (IncluirNovo(sender as ToolStripMenuItem))
                Listar();
        }

        public void Carregar(CaixaModel caixa, Permissao permissao = null)
        {
            base.Carregar();

            // The instance returned here is what Listar compares against and what new entries
            // point to.
            _caixa = Session.Get(caixa);
            AcoesTool.Font = Font;

            // When no permission is passed, the one for the Caixas module is used.
            permissao = permissao ?? Permissao.ObterPermissao(TipoModulo.CaixasArquivos);

            AcoesAlterarToolButton.Visible = !Configuracao2.ArmazenamentoVersionamento;
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // Without the Alterar permission, the grid is read-only and opened files are marked
            // read-only on disk as well.
            ListaGridView.ReadOnly = !permissao.Alterar;
            ArquivosViewSource.ServiceLocator = ServiceLocator;
            Listar();
        }

        protected virtual void Listar()
        {
            // The first ToList runs the query, so the wrapping in ArquivoViewModel happens in
            // memory, on the loaded entries.
            ArquivosViewSource.DataSource = Consultar<ArquivoCaixaModel>()
                .Where(w => w.Caixa == _caixa)
                .OrderBy(ob => ob.Ordem)
                .ToList()
                .Select(s => new ArquivoViewModel(s))
                .ToList();
        }

        /// <summary>
        /// Orders continue from the current row count. With two rows and three selected files, the
        /// new entries get 2, 3 and 4. Each entry's description is the selected file's name.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool IncluirComputador(IEnumerable<Servicos.ArquivoService> lista)
        {
            var ordem = ArquivosViewSource.Count;

            foreach (var arquivoService in lista)
            {
                var arquivo = new ArquivoCaixaModel
                              {
                                  Caminho = arquivoService.Caminho,
                                  Descricao = arquivoService.Nome,
                                  Caixa = _caixa,
                                  Ordem = ordem++,
                                  Publicar = true
                              };
                Salvar(arquivo);
                _arquivosRecentes.Add(arquivo.Id);
            }

            return false;
        }

        protected virtual void AcoesIncluirComputadorMenuItemClick(object sender, EventArgs e)
        {
            var arquivos = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Arquivos, true, false);
            // With a null selection, nothing is added and the list is left as it was.
            if (arquivos == null)
                return;

            if (IncluirComputador(arquivos))
                Listar();
        }

        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var arquivo = ArquivosViewSource.Current as ArquivoViewModel;
            if (arquivo == null)
                return;

            // When DeveCarregar returns true, ArquivoModelService.Abrir provides a path, which
            // replaces the entry's Caminho before the read-only flag and the opening use it.
            if (RegistroConfiguracoes.DeveCarregar(arquivo.Dados))
                arquivo.Dados.Caminho = ArquivoModelService.Abrir(arquivo.Dados);
            if (ListaGridView.ReadOnly)
                File.SetAttributes(arquivo.Dados.Caminho, FileAttributes.ReadOnly);

            AbrirArquivo(arquivo.Dados, false);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Listing first lets CorrigirOrdem see only the remaining rows, so gaps close.
            // Deleting the middle of three rows saves the last one with Ordem 1.
            if (ExcluirEntidades<ArquivoCaixaModel>(ListaGridView))
            {
                Listar();
                CorrigirOrdem();
            }
        }

        protected virtual void AcoesExportarToolButtonClick(object sender, EventArgs e)
        {
            var arquivos = ObterLinhas<ArquivoCaixaModel>(ListaGridView, true);
            // Several selected rows go to a chosen folder, each named description plus extension.
            // A single row goes through a save dialog instead.
            if (arquivos.Count() > 1)
            {
                using (var folderDialog = new FolderBrowserDialog())
                    if (folderDialog.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        var pasta = folderDialog.SelectedPath;
                        foreach (var arquivo in arquivos)
                        {
                            var caminho = Path.Combine(pasta, arquivo.Descricao + arquivo.Extensao);
                            File.Copy(ArquivoModelService.Abrir(arquivo), caminho);
                        }
                    }
            }
            else if (arquivos.Any())
            {
                var arquivo = arquivos.First();

                using (var saveDialog = new SaveFileDialog())
                {
                    // The filter offers only the file's own extension, for example
                    // "(*.odt)|*.odt".
                    saveDialog.Filter = "(*" + arquivo.Extensao + ")|*" + arquivo.Extensao;
                    saveDialog.FileName = arquivo.Descricao + arquivo.Extensao;
                    if (saveDialog.ShowDialog(ParentForm) == DialogResult.OK)
                        File.Copy(ArquivoModelService.Abrir(arquivo), saveDialog.FileName, true);
                }
            }
        }

        private void AcoesMoverCimaToolButtonClick(object sender, EventArgs e)
        {
            // Once the row has moved in the grid, CorrigirOrdem saves the new position of every
            // entry.
            ListaGridView.MoveUp();
            CorrigirOrdem();
        }

        private void AcoesMoverBaixoToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveDown();
            CorrigirOrdem();
        }

        /// <summary>
        /// Each row's Index becomes its entry's Ordem, and every entry is saved. This keeps the
        /// stored orders running 0 to n-1 in display order.
        /// </summary>
        [TransacaoAspect]
        protected virtual void CorrigirOrdem()
        {
            foreach (var linha in ObterLinhas(ListaGridView, false))
            {
                var arquivo = linha.DataBoundItem as ArquivoViewModel;
                if (arquivo != null)
                {
                    var arquivoCaixa = arquivo.Dados as ArquivoCaixaModel;
                    arquivoCaixa.Ordem = linha.Index;
                    Salvar(arquivoCaixa);
                }
            }
        }

        private void ListaGridViewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The grid's data is refreshed only when rows are selected and the deletion
                // succeeds.
                if ((ListaGridView.SelectedRows.Count > 0) && ExcluirEntidades<ArquivoCaixaModel>(ListaGridView))
                    Listar();

                // Marking the key as handled stops the grid from processing Delete itself.
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the toolbar is docked right and the grid fills the rest. A plain
        /// click on the Incluir split button adds files from the computer, while its menu items
        /// create blank documents. The grid columns bind to ArquivoViewModel properties by name,
        /// with only Publicar and Descricao left editable.
        /// </summary>
        private void InitializeComponent()
        {
            var dataCellStyle = new DataGridViewCellStyle();
            AcoesTool = new ToolStrip();
            AcoesIncluirToolButton = new ToolStripSplitButton();
            AcoesIncluirNovoWord2007MenuItem = new ToolStripMenuItem();
            AcoesIncluirNovoLibreOfficeMenuItem = new ToolStripMenuItem();
            AcoesAlterarToolButton = new ToolStripButton();
            AcoesExportarToolButton = new ToolStripButton();
            AcoesExcluirToolButton = new ToolStripButton();
            AcoesSeparador1ToolItem = new ToolStripSeparator();
            AcoesMoverCimaToolButton = new ToolStripButton();
            AcoesMoverBaixoToolButton = new ToolStripButton();
            ListaGridView = new DataGridView();
            publicarDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            iconeDataGridViewImageColumn = new DataGridViewImageColumn();
            descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tipoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tamanhoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ArquivosViewSource = new FonteDados();
            AcoesTool.SuspendLayout();
            ((ISupportInitialize)ListaGridView).BeginInit();
            ((ISupportInitialize)ArquivosViewSource).BeginInit();
            SuspendLayout();

            // AcoesTool
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
                                     {
                                         AcoesIncluirToolButton,
                                         AcoesAlterarToolButton,
                                         AcoesExportarToolButton,
                                         AcoesExcluirToolButton,
                                         AcoesSeparador1ToolItem,
                                         AcoesMoverCimaToolButton,
                                         AcoesMoverBaixoToolButton
                                     });
            AcoesTool.Location = new Point(821, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(49, 365);
            AcoesTool.TabIndex = 0;
            AcoesTool.TabStop = true;

            // AcoesIncluirToolButton
            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.DropDownItems.AddRange(new ToolStripItem[]
                                                          {
                                                              AcoesIncluirNovoWord2007MenuItem,
                                                              AcoesIncluirNovoLibreOfficeMenuItem
                                                          });
            AcoesIncluirToolButton.Image = Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new Size(46, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.ButtonClick += AcoesIncluirComputadorMenuItemClick;

            // AcoesIncluirNovoWord2007MenuItem
            AcoesIncluirNovoWord2007MenuItem.Name = "AcoesIncluirNovoWord2007MenuItem";
            AcoesIncluirNovoWord2007MenuItem.Size = new Size(284, 22);
            AcoesIncluirNovoWord2007MenuItem.Tag = ".docx";
            AcoesIncluirNovoWord2007MenuItem.Text = "Novo Documento do &Word 2007 (.docx)";
            AcoesIncluirNovoWord2007MenuItem.Click += AcoesIncluirNovoDocumentoMenuItemClick;

            // AcoesIncluirNovoLibreOfficeMenuItem
            AcoesIncluirNovoLibreOfficeMenuItem.Name = "AcoesIncluirNovoLibreOfficeMenuItem";
            AcoesIncluirNovoLibreOfficeMenuItem.Size = new Size(284, 22);
            AcoesIncluirNovoLibreOfficeMenuItem.Tag = ".odt";
            AcoesIncluirNovoLibreOfficeMenuItem.Text = "Novo Documento do LibreOffice (.odt)";
            AcoesIncluirNovoLibreOfficeMenuItem.Click += AcoesIncluirNovoDocumentoMenuItemClick;

            // AcoesAlterarToolButton
            AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesAlterarToolButton.Image = Resources.IconeAlterar;
            AcoesAlterarToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesAlterarToolButton.ImageTransparentColor = Color.Magenta;
            AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            AcoesAlterarToolButton.Size = new Size(46, 36);
            AcoesAlterarToolButton.Text = "Visualizar / Alterar";
            AcoesAlterarToolButton.Click += AcoesAlterarToolButtonClick;

            // AcoesExportarToolButton
            AcoesExportarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExportarToolButton.Image = Resources.IconeVisualizar;
            AcoesExportarToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesExportarToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExportarToolButton.Name = "AcoesExportarToolButton";
            AcoesExportarToolButton.Size = new Size(46, 36);
            AcoesExportarToolButton.Text = "Exportar";
            AcoesExportarToolButton.Click += AcoesExportarToolButtonClick;

            // AcoesExcluirToolButton
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new Size(46, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.ToolTipText = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;

            // AcoesSeparador1ToolItem
            AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            AcoesSeparador1ToolItem.Size = new Size(46, 6);

            // AcoesMoverCimaToolButton
            AcoesMoverCimaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesMoverCimaToolButton.Image = Resources.IconeSetaCima;
            AcoesMoverCimaToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesMoverCimaToolButton.ImageTransparentColor = Color.Magenta;
            AcoesMoverCimaToolButton.Name = "AcoesMoverCimaToolButton";
            AcoesMoverCimaToolButton.Size = new Size(46, 36);
            AcoesMoverCimaToolButton.Text = "Mover para cima";
            AcoesMoverCimaToolButton.ToolTipText = "Mover para cima";
            AcoesMoverCimaToolButton.Click += AcoesMoverCimaToolButtonClick;

            // AcoesMoverBaixoToolButton
            AcoesMoverBaixoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesMoverBaixoToolButton.Image = Resources.IconeSetaBaixo;
            AcoesMoverBaixoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesMoverBaixoToolButton.ImageTransparentColor = Color.Magenta;
            AcoesMoverBaixoToolButton.Name = "AcoesMoverBaixoToolButton";
            AcoesMoverBaixoToolButton.Size = new Size(46, 36);
            AcoesMoverBaixoToolButton.Text = "Mover para baixo";
            AcoesMoverBaixoToolButton.ToolTipText = "Mover para baixo";
            AcoesMoverBaixoToolButton.Click += AcoesMoverBaixoToolButtonClick;

            // ListaGridView
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[]
                                           {
                                               publicarDataGridViewCheckBoxColumn,
                                               iconeDataGridViewImageColumn,
                                               descricaoDataGridViewTextBoxColumn,
                                               tipoDataGridViewTextBoxColumn,
                                               tamanhoDataGridViewTextBoxColumn,
                                               dataDataGridViewTextBoxColumn
                                           });
            ListaGridView.DataSource = ArquivosViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new Point(0, 0);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Height = 27;
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new Size(821, 365);
            ListaGridView.TabIndex = 1;
            ListaGridView.KeyDown += ListaGridViewKeyDown;

            // publicarDataGridViewCheckBoxColumn
            publicarDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            publicarDataGridViewCheckBoxColumn.Width = 51;

            // iconeDataGridViewImageColumn
            iconeDataGridViewImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            iconeDataGridViewImageColumn.DataPropertyName = "Icone";
            iconeDataGridViewImageColumn.HeaderText = "Ícone";
            iconeDataGridViewImageColumn.Name = "iconeDataGridViewImageColumn";
            iconeDataGridViewImageColumn.ReadOnly = true;
            iconeDataGridViewImageColumn.Width = 40;

            // descricaoDataGridViewTextBoxColumn
            descricaoDataGridViewTextBoxColumn.MinimumWidth = 200;
            descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";

            // tipoDataGridViewTextBoxColumn
            tipoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            tipoDataGridViewTextBoxColumn.ReadOnly = true;
            tipoDataGridViewTextBoxColumn.Width = 53;

            // tamanhoDataGridViewTextBoxColumn
            tamanhoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tamanhoDataGridViewTextBoxColumn.DataPropertyName = "Tamanho";
            tamanhoDataGridViewTextBoxColumn.HeaderText = "Tamanho";
            tamanhoDataGridViewTextBoxColumn.Name = "tamanhoDataGridViewTextBoxColumn";
            tamanhoDataGridViewTextBoxColumn.ReadOnly = true;
            tamanhoDataGridViewTextBoxColumn.Width = 77;

            // dataDataGridViewTextBoxColumn
            dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataCellStyle.Format = "dd/MM/yyyy";
            dataDataGridViewTextBoxColumn.DefaultCellStyle = dataCellStyle;
            dataDataGridViewTextBoxColumn.HeaderText = "Data";
            dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            dataDataGridViewTextBoxColumn.ReadOnly = true;

            // ArquivosViewSource
            ArquivosViewSource.DataSource = typeof(ArquivoViewModel);

            // ArquivosView
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaGridView);
            Controls.Add(AcoesTool);
            MinimumSize = new Size(870, 365);
            Name = "ArquivosView";
            Size = new Size(870, 365);
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ((ISupportInitialize)ListaGridView).EndInit();
            ((ISupportInitialize)ArquivosViewSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
