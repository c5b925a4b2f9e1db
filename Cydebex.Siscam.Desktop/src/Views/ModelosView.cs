/*
 * Shows the templates of one document type in a grid and sets which actions the user may take on
 * them. The screen opens in one of two ways. The parameterless Carregar fills the document-type
 * combo for browsing. Carregar(tipoDocumento) hides the combo, keeps the Selecionar/Cancelar
 * buttons and also lists templates with no document type, so one can be picked into Modelo. Both
 * entry points first call CarregarTipoDocumento, which sets _tipoDocumento and the toolbar state,
 * and then Listar, which reads _tipoDocumento and _mostrarTodos. The toolbar actions change the
 * data and then call Listar again to refresh the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Dados.Descriptions;

namespace Cydebex.Siscam.Desktop.Views
{
    public class ModelosView : BaseView
    {
        /// <summary>
        /// Document type being shown, reloaded through Session. When it is null, Listar shows only
        /// templates that have no document type.
        /// </summary>
        private TipoDocumentoModel _tipoDocumento;
        /// <summary>
        /// Set only by Carregar(tipoDocumento). While it is true, Listar adds templates with no
        /// document type to the chosen type's templates.
        /// </summary>
        private bool _mostrarTodos;

        private System.ComponentModel.IContainer components;
        private Panel DocumentoPanel;
        private ComboBox DocumentoComboBox;
        private Label DocumentoLabel;
        private Panel BotoesPanel;
        private Button CancelarButton;
        private Button SelecionarButton;
        private BindingSource TipoDocumentoListaSource;
        private Panel ModelosPanel;
        private DataGridView ListaGridView;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesAlterarToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private FonteDados ModelosViewSource;
        private ToolStripSplitButton AcoesIncluirToolSplitButton;
        private ToolStripMenuItem AcoesIncluirNovoWord2007MenuItem;
        private ToolStripMenuItem AcoesIncluirNovoLibreOfficeMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton AcoesVariaveisToolButton;
        private BindingSource ConversoresListaSource;
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private DataGridViewImageColumn iconeDataGridViewImageColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tamanhoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn converterDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn temporarioDataGridViewTextBoxColumn;

        /// <summary>
        /// Template picked by SelecionarButtonClick; it stays unset if the user leaves any other
        /// way.
        /// </summary>
        public ModeloModel Modelo { get; set; }

        public ModelosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            // The Cancelar handler is wired here because the designer code wires only Selecionar.
            CancelarButton.Click += CancelarClick;

            // Fills the Converter combo column, which stores each choice's Tipo in the row's
            // Converter property.
            ConversoresListaSource.DataSource = ModeloConversaoDescricao.Lista;
        }

        public override void Carregar()
        {
            base.Carregar();

            var versao = new Version(8, 3, 3, 8);
            if (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version <= versao)
            {
                using (var transaction = Session.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        switch (RegistroConfiguracoes.BancoDadosTipo)
                        {
                            case TipoBancoDados.MySql:
                                Session.CreateSQLQuery("ALTER TABLE `modelo` MODIFY COLUMN `TipoDocumento`  bigint(20) NULL;")
                                     .ExecuteUpdate();
                                break;
                            case TipoBancoDados.SqlServer:
                            case TipoBancoDados.SqlServer2012:
                                Session.CreateSQLQuery("ALTER TABLE [dbo].[Modelo] ALTER COLUMN [TipoDocumento] bigint NULL;")
                                     .ExecuteUpdate();
                                break;
                        }
                        
                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                    }
                }
            }

            ModelosViewSource.ServiceLocator = ServiceLocator;
            BotoesPanel.Visible = false;
            // The first ToList loads the rows, so the TemPermissao filter runs in memory over
            // every document type rather than in the query.
            var listaDocumento = Consultar<TipoDocumentoModel>()
                                    .OrderBy(ob => ob.Descricao)
                                    .ToList()
                                    .Where(w => Permissao.TemPermissao(TipoModulo.DocumentosModelo, w))
                                    .ToList();

            // This entry goes at index 0, so it is the Current item passed to
            // CarregarTipoDocumento below. It has only its descriptions set.
            listaDocumento.Insert(0, new TipoDocumentoModel { Descricao = "Global", Descricoes = "Global" });

            TipoDocumentoListaSource.DataSource = listaDocumento;

            CarregarTipoDocumento((TipoDocumentoModel)TipoDocumentoListaSource.Current);

            Listar();
        }

        /// <summary>
        /// Each button is enabled only when its permission allows it. Users with the general
        /// document-types permission need both the per-type right and the references right. For
        /// example, a per-type Incluir of true with a references Incluir of false disables Incluir.
        /// When Session.Get yields null, the buttons keep their previous state.
        /// </summary>
        private void CarregarTipoDocumento(TipoDocumentoModel tipoDocumento)
        {
            _tipoDocumento = Session.Get(tipoDocumento);

            if (_tipoDocumento != null)
            {
                Permissao permissao;

                if (Permissao.TemPermissao(TipoModulo.DocumentosModelo))
                {
                    var permissaoReferencia = Permissao.ObterPermissao(TipoModulo.Modelos);

                    permissao = Permissao.ObterPermissao(TipoModulo.DocumentosModelo, _tipoDocumento);

                    AcoesIncluirToolSplitButton.Enabled = permissao.Incluir && permissaoReferencia.Incluir;
                    AcoesAlterarToolButton.Enabled = permissao.Alterar && permissaoReferencia.Alterar;
                    AcoesExcluirToolButton.Enabled = permissao.Excluir && permissaoReferencia.Excluir;
                    // The grid is made editable under the same rule as the Alterar button.
                    ListaGridView.ReadOnly = !(permissao.Alterar && permissaoReferencia.Alterar);
                }
                else
                {
                    // Without the general permission, only the references right, scoped to this
                    // document type, decides.
                    permissao = Permissao.ObterPermissao(TipoModulo.Modelos, _tipoDocumento);

                    AcoesIncluirToolSplitButton.Enabled = permissao.Incluir;
                    AcoesAlterarToolButton.Enabled = permissao.Alterar;
                    AcoesExcluirToolButton.Enabled = permissao.Excluir;
                    ListaGridView.ReadOnly = !permissao.Alterar;
                }
            }
        }

        /// <summary>
        /// Unlike Carregar(), this leaves BotoesPanel visible, so the Load handler makes Selecionar
        /// and Cancelar the form's Enter and Esc buttons.
        /// </summary>
        public void Carregar(TipoDocumentoModel tipoDocumento)
        {
            base.Carregar();

            _mostrarTodos = true;
            ModelosViewSource.ServiceLocator = ServiceLocator;
            CarregarTipoDocumento(tipoDocumento);
            DocumentoPanel.Visible = false;
            Listar();
        }

        [ExcecaoAspect]
        protected virtual void Listar()
        {
            var query = Consultar<ModeloModel>();

            // Chooses the filter from two inputs. A null type gives only untyped templates. With
            // _mostrarTodos set, the result is the type's templates plus the untyped ones.
            // Otherwise it is the type's templates alone.
            if (_tipoDocumento == null)
                query = query.Where(w => w.TipoDocumento == null);
            else if (_mostrarTodos)
                query = query.Where(w => w.TipoDocumento == _tipoDocumento || w.TipoDocumento == null);
            else
                query = query.Where(w => w.TipoDocumento == _tipoDocumento);

            // The query is ordered by file description and materialized before wrapping, so each
            // ModeloViewModel is built in memory.
            ModelosViewSource.DataSource = query.OrderBy(ob => ob.Arquivo.Descricao)
                                                .ToList()
                                                .Select(s => new ModeloViewModel(s))
                                                .ToList();

            // Keeps SelecionarButtonClick from running on an empty list, where Current would be
            // null.
            SelecionarButton.Enabled = ModelosViewSource.Count > 0;
        }

        private void ModelosControlLoad(object sender, EventArgs e)
        {
            // BotoesPanel is visible only when the parameterless Carregar, which hides it, has not
            // run before Load.
            if (BotoesPanel.Visible)
            {
                ParentForm.AcceptButton = SelecionarButton;
                ParentForm.CancelButton = CancelarButton;
            }
        }

        private void SelecionarButtonClick(object sender, EventArgs e)
        {
            var modelo = ModelosViewSource.Current as ModeloViewModel;
            Modelo = modelo.Dados;

            Sair(true);
        }

        [TransacaoAspect]
        protected virtual bool Incluir(IEnumerable<Servicos.ArquivoService> lista)
        {
            foreach (var arquivo in lista)
            {
                // Each selected file becomes a template of the current document type. Whether it
                // is published follows the user's PublicarCadastros setting.
                var novo = new ModeloModel
                               {
                                   TipoDocumento = _tipoDocumento,
                                   Arquivo = new ArquivoModel
                                                 {
                                                     Caminho = arquivo.Caminho,
                                                     Descricao = arquivo.Nome,
                                                     Publicar = UsuarioConfiguracao.PublicarCadastros,
                                                 }
                               };

                Salvar(novo);
            }

            return false;
        }

        [ExcecaoAspect]
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            var lista = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Modelos, true, false);

            // A null list from the file picker ends the action without saving anything.
            if (lista == null)
                return;

            if (!Incluir(lista))
                return;

            Listar();
        }

        [ExcecaoAspect]
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var modelo = ModelosViewSource.Current as ModeloViewModel;

            if (modelo == null)
                return;

            // A template whose file has no local path is first fetched through
            // ArquivoModelService.Abrir, passing the grid's read-only state, and the path is kept
            // on the model.
            if (string.IsNullOrEmpty(modelo.Dados.Arquivo.Caminho))
                modelo.Dados.Arquivo.Caminho = ArquivoModelService.Abrir(modelo.Dados.Arquivo, ListaGridView.ReadOnly);

            AbrirArquivo(modelo.Dados.Arquivo, false);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The grid is refreshed only when ExcluirEntidades reports true.
            if (ExcluirEntidades<ModeloModel>(ListaGridView))
                Listar();
        }
        
        /// <summary>
        /// Runs whenever the combo selection moves, reapplying permissions and the filter for the
        /// new type.
        /// </summary>
        private void TipoDocumentoListaSourcePositionChanged(object sender, EventArgs e)
        {
            // Mono moves the position while a new list is being bound, when there is no current item.
            if (TipoDocumentoListaSource.Position < 0 || TipoDocumentoListaSource.Position >= TipoDocumentoListaSource.Count) return;
            CarregarTipoDocumento((TipoDocumentoModel)TipoDocumentoListaSource.Current);
            Listar();
        }

        [TransacaoAspect]
        protected virtual bool IncluirNovo(ToolStripMenuItem menuItem)
        {
            // The menu item's Tag holds the file extension: ".docx" for the Word item and ".odt"
            // for the LibreOffice one.
            var arquivo = ArquivoModelService.CriarArquivoTemporario(menuItem.Tag.ToString());

            // The blank document is written and disposed before its path is stored, so the saved
            // template points at a complete file.
            using (var documento = DocumentoTexto.Criar(arquivo))
                documento.Salvar();

            // New blank templates are always published, unlike imported files.
            var novo = new ModeloModel
            {
                TipoDocumento = _tipoDocumento,
                Arquivo = new ArquivoModel
                {
                    Caminho = arquivo,
                    Descricao = "Novo Modelo",
                    Publicar = true
                }
            };

            Salvar(novo);

            return false;
        }
        
        [ExcecaoAspect]
        protected virtual void AcoesIncluirNovoDocumentoMenuItemClick(object sender, EventArgs e)
        {
            if (!IncluirNovo(sender as ToolStripMenuItem))
                return;

            Listar();
        }

        private void AcoesVariaveisToolButtonClick(object sender, EventArgs e)
        {
            // Opens the template-variables screen as a modal dialog over the parent form.
            var form = ObterForm<VariaveisView>(TipoModulo.VariaveisLista, "Variáveis de Modelo");
            form.Controle.Carregar();
            form.ShowDialog(ParentForm);
        }

        [ExcecaoAspect]
        private void ListaGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dataGridView = (DataGridView)sender;
            // Header cells report an index of -1 and are ignored. On a combo column, editing
            // starts and the list drops down, so a single click opens the choices.
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && dataGridView.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                var comboBox = dataGridView.BeginEdit(true) ? dataGridView.EditingControl as ComboBox : null;
                if (comboBox != null)
                    comboBox.DroppedDown = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the two BindingSources created with it.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and the bindings. The combo is bound to TipoDocumentoListaSource,
        /// whose PositionChanged reloads the list. The grid is bound to ModelosViewSource, and its
        /// CellClick is routed to ListaGridView_CellEnter. The two "new document" menu items share
        /// one handler and differ only by Tag.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DocumentoPanel = new Panel();
            DocumentoComboBox = new ComboBox();
            TipoDocumentoListaSource = new BindingSource(components);
            DocumentoLabel = new Label();
            BotoesPanel = new Panel();
            CancelarButton = new Button();
            SelecionarButton = new Button();
            ModelosPanel = new Panel();
            ListaGridView = new DataGridView();
            ConversoresListaSource = new BindingSource(components);
            ModelosViewSource = new FonteDados();
            AcoesTool = new ToolStrip();
            AcoesIncluirToolSplitButton = new ToolStripSplitButton();
            AcoesIncluirNovoWord2007MenuItem = new ToolStripMenuItem();
            AcoesIncluirNovoLibreOfficeMenuItem = new ToolStripMenuItem();
            AcoesAlterarToolButton = new ToolStripButton();
            AcoesExcluirToolButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            AcoesVariaveisToolButton = new ToolStripButton();
            publicarDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            iconeDataGridViewImageColumn = new DataGridViewImageColumn();
            descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tipoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tamanhoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            converterDataGridViewTextBoxColumn = new DataGridViewComboBoxColumn();
            temporarioDataGridViewTextBoxColumn = new DataGridViewCheckBoxColumn();
            DocumentoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TipoDocumentoListaSource).BeginInit();
            BotoesPanel.SuspendLayout();
            ModelosPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ListaGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ConversoresListaSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ModelosViewSource).BeginInit();
            AcoesTool.SuspendLayout();
            SuspendLayout();

            DocumentoPanel.AutoSize = true;
            DocumentoPanel.Controls.Add(DocumentoComboBox);
            DocumentoPanel.Controls.Add(DocumentoLabel);
            DocumentoPanel.Dock = DockStyle.Top;
            DocumentoPanel.Location = new System.Drawing.Point(0, 0);
            DocumentoPanel.Margin = new Padding(0);
            DocumentoPanel.Name = "DocumentoPanel";
            DocumentoPanel.Size = new System.Drawing.Size(950, 31);
            DocumentoPanel.TabIndex = 0;

            DocumentoComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DocumentoComboBox.DataSource = TipoDocumentoListaSource;
            DocumentoComboBox.DisplayMember = "Descricao";
            DocumentoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DocumentoComboBox.FormattingEnabled = true;
            DocumentoComboBox.Location = new System.Drawing.Point(668, 7);
            DocumentoComboBox.Name = "DocumentoComboBox";
            DocumentoComboBox.Size = new System.Drawing.Size(279, 21);
            DocumentoComboBox.TabIndex = 1;
            DocumentoComboBox.ValueMember = "Id";

            TipoDocumentoListaSource.DataSource = typeof(TipoDocumentoModel);
            TipoDocumentoListaSource.PositionChanged += TipoDocumentoListaSourcePositionChanged;

            DocumentoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DocumentoLabel.AutoSize = true;
            DocumentoLabel.Location = new System.Drawing.Point(600, 10);
            DocumentoLabel.Name = "DocumentoLabel";
            DocumentoLabel.Size = new System.Drawing.Size(62, 13);
            DocumentoLabel.TabIndex = 0;
            DocumentoLabel.Text = "Documento";

            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(CancelarButton);
            BotoesPanel.Controls.Add(SelecionarButton);
            BotoesPanel.Dock = DockStyle.Bottom;
            BotoesPanel.Location = new System.Drawing.Point(0, 331);
            BotoesPanel.Margin = new Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new System.Drawing.Size(950, 32);
            BotoesPanel.TabIndex = 3;

            CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CancelarButton.Location = new System.Drawing.Point(756, 6);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new System.Drawing.Size(75, 23);
            CancelarButton.TabIndex = 0;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;

            SelecionarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SelecionarButton.Location = new System.Drawing.Point(837, 6);
            SelecionarButton.Name = "SelecionarButton";
            SelecionarButton.Size = new System.Drawing.Size(110, 23);
            SelecionarButton.TabIndex = 1;
            SelecionarButton.Text = "&Selecionar";
            SelecionarButton.UseVisualStyleBackColor = true;
            SelecionarButton.Click += SelecionarButtonClick;

            ModelosPanel.AutoSize = true;
            ModelosPanel.Controls.Add(ListaGridView);
            ModelosPanel.Controls.Add(AcoesTool);
            ModelosPanel.Dock = DockStyle.Fill;
            ModelosPanel.Location = new System.Drawing.Point(0, 31);
            ModelosPanel.Margin = new Padding(0);
            ModelosPanel.MinimumSize = new System.Drawing.Size(0, 300);
            ModelosPanel.Name = "ModelosPanel";
            ModelosPanel.Size = new System.Drawing.Size(950, 300);
            ModelosPanel.TabIndex = 2;

            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[]
                                               {
                                                   publicarDataGridViewCheckBoxColumn,
                                                   iconeDataGridViewImageColumn,
                                                   descricaoDataGridViewTextBoxColumn,
                                                   tipoDataGridViewTextBoxColumn,
                                                   tamanhoDataGridViewTextBoxColumn,
                                                   dataDataGridViewTextBoxColumn,
                                                   converterDataGridViewTextBoxColumn,
                                                   temporarioDataGridViewTextBoxColumn
                                               });
            ListaGridView.DataSource = ModelosViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new System.Drawing.Point(0, 0);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Height = 28;
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new System.Drawing.Size(901, 300);
            ListaGridView.TabIndex = 2;
            ListaGridView.CellClick += ListaGridView_CellEnter;

            ConversoresListaSource.AllowNew = false;
            ConversoresListaSource.DataSource = typeof(ModeloConversaoDescricao);

            ModelosViewSource.DataSource = typeof(ModeloViewModel);

            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
                                         {
                                             AcoesIncluirToolSplitButton,
                                             AcoesAlterarToolButton,
                                             AcoesExcluirToolButton,
                                             toolStripSeparator1,
                                             AcoesVariaveisToolButton
                                         });
            AcoesTool.Location = new System.Drawing.Point(901, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new System.Drawing.Size(49, 300);
            AcoesTool.TabIndex = 2;
            AcoesTool.TabStop = true;

            AcoesIncluirToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolSplitButton.DropDownItems.AddRange(new ToolStripItem[]
                                                                   {
                                                                       AcoesIncluirNovoWord2007MenuItem,
                                                                       AcoesIncluirNovoLibreOfficeMenuItem
                                                                   });
            AcoesIncluirToolSplitButton.Image = Resources.IconeIncluir;
            AcoesIncluirToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesIncluirToolSplitButton.Name = "AcoesIncluirToolSplitButton";
            AcoesIncluirToolSplitButton.Size = new System.Drawing.Size(46, 36);
            AcoesIncluirToolSplitButton.Text = "Incluir";
            AcoesIncluirToolSplitButton.ButtonClick += AcoesIncluirToolButtonClick;

            AcoesIncluirNovoWord2007MenuItem.Name = "AcoesIncluirNovoWord2007MenuItem";
            AcoesIncluirNovoWord2007MenuItem.Size = new System.Drawing.Size(285, 22);
            AcoesIncluirNovoWord2007MenuItem.Tag = ".docx";
            AcoesIncluirNovoWord2007MenuItem.Text = "Novo Documento do &Word 2007 (.docx)";
            AcoesIncluirNovoWord2007MenuItem.Click += AcoesIncluirNovoDocumentoMenuItemClick;

            AcoesIncluirNovoLibreOfficeMenuItem.Name = "AcoesIncluirNovoLibreOfficeMenuItem";
            AcoesIncluirNovoLibreOfficeMenuItem.Size = new System.Drawing.Size(285, 22);
            AcoesIncluirNovoLibreOfficeMenuItem.Tag = ".odt";
            AcoesIncluirNovoLibreOfficeMenuItem.Text = "Novo Documento do LibreOffice (.odt)";
            AcoesIncluirNovoLibreOfficeMenuItem.Click += AcoesIncluirNovoDocumentoMenuItemClick;

            AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesAlterarToolButton.Image = Resources.IconeAlterar;
            AcoesAlterarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            AcoesAlterarToolButton.Size = new System.Drawing.Size(46, 36);
            AcoesAlterarToolButton.Text = "toolStripButton1";
            AcoesAlterarToolButton.ToolTipText = "Alterar";
            AcoesAlterarToolButton.Click += AcoesAlterarToolButtonClick;

            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;

            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(46, 6);

            AcoesVariaveisToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesVariaveisToolButton.Image = Resources.IconeVariavel;
            AcoesVariaveisToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesVariaveisToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesVariaveisToolButton.Name = "AcoesVariaveisToolButton";
            AcoesVariaveisToolButton.Size = new System.Drawing.Size(46, 36);
            AcoesVariaveisToolButton.Text = "Variáveis";
            AcoesVariaveisToolButton.Click += AcoesVariaveisToolButtonClick;

            publicarDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            publicarDataGridViewCheckBoxColumn.Width = 51;

            iconeDataGridViewImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            iconeDataGridViewImageColumn.DataPropertyName = "Icone";
            iconeDataGridViewImageColumn.HeaderText = "Ícone";
            iconeDataGridViewImageColumn.Name = "iconeDataGridViewImageColumn";
            iconeDataGridViewImageColumn.ReadOnly = true;
            iconeDataGridViewImageColumn.Width = 40;

            descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";

            tipoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            tipoDataGridViewTextBoxColumn.ReadOnly = true;
            tipoDataGridViewTextBoxColumn.Width = 53;

            tamanhoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tamanhoDataGridViewTextBoxColumn.DataPropertyName = "Tamanho";
            tamanhoDataGridViewTextBoxColumn.HeaderText = "Tamanho";
            tamanhoDataGridViewTextBoxColumn.Name = "tamanhoDataGridViewTextBoxColumn";
            tamanhoDataGridViewTextBoxColumn.ReadOnly = true;
            tamanhoDataGridViewTextBoxColumn.Width = 77;

            dataDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataDataGridViewTextBoxColumn.HeaderText = "Data";
            dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            dataDataGridViewTextBoxColumn.ReadOnly = true;
            dataDataGridViewTextBoxColumn.Width = 55;

            converterDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            converterDataGridViewTextBoxColumn.DataPropertyName = "Converter";
            converterDataGridViewTextBoxColumn.DataSource = ConversoresListaSource;
            converterDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            converterDataGridViewTextBoxColumn.HeaderText = "Converter";
            converterDataGridViewTextBoxColumn.MinimumWidth = 110;
            converterDataGridViewTextBoxColumn.Name = "converterDataGridViewTextBoxColumn";
            converterDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            converterDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            converterDataGridViewTextBoxColumn.ValueMember = "Tipo";
            converterDataGridViewTextBoxColumn.Width = 110;

            temporarioDataGridViewTextBoxColumn.DataPropertyName = "Temporario";
            temporarioDataGridViewTextBoxColumn.HeaderText = "Temp";
            temporarioDataGridViewTextBoxColumn.MinimumWidth = 50;
            temporarioDataGridViewTextBoxColumn.Name = "temporarioDataGridViewTextBoxColumn";
            temporarioDataGridViewTextBoxColumn.Width = 50;

            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ModelosPanel);
            Controls.Add(BotoesPanel);
            Controls.Add(DocumentoPanel);
            FixedSize = true;
            MinimumSize = new System.Drawing.Size(950, 0);
            Name = "ModelosView";
            Size = new System.Drawing.Size(950, 363);
            Load += ModelosControlLoad;

            DocumentoPanel.ResumeLayout(false);
            DocumentoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TipoDocumentoListaSource).EndInit();
            BotoesPanel.ResumeLayout(false);
            ModelosPanel.ResumeLayout(false);
            ModelosPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ListaGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)ConversoresListaSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)ModelosViewSource).EndInit();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
