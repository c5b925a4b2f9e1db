/*
 * A Windows Forms user control that lists and edits the links (SessaoDocumentoVinculoModel)
 * between one session document and the documents on its agenda. Carregar must run first: it stores
 * the session document, loads the phase and composition lists, builds the include menu and calls
 * Listar. Listar wraps each stored link in a SessaoDocumentoViewModel and binds it to the grid,
 * and DataBindingComplete then drops the rows the user may not access. The include handlers open
 * search or selection dialogs and pass the results to the [Transacao] methods, which save new
 * links with sequential Ordem values. The move buttons reorder grid rows and then persist the row
 * indices as Ordem. The same class also serves as a selection dialog (selecionar true), where
 * ObterVinculos hands the chosen rows back to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Util;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public class MateriasView : BaseView
    {
        /// <summary>
        /// Set once in Carregar; every query, duplicate check and new link uses it, so no other
        /// method works before Carregar.
        /// </summary>
        private SessaoDocumentoModel _sessaoDocumento;
        /// <summary>
        /// Shared with every view model built in Listar, and replaced when phases are edited
        /// through IncluirFaseButtonClick.
        /// </summary>
        private List<TipoModel> _fases;
        private List<TipoComposicaoSessaoModel> _composicoes;

        public MateriasView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            // Index 2 is the third item, "Após o último", so by default IncluirDocumento appends
            // new items after the last row.
            PosicaoComboBox.SelectedIndex = 2;
            CancelarButton.Click += CancelarClick;
            // The context menu and the include split button both use the configured font size.
            OperacoesMenu.Font = AcoesIncluirToolButton.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }

        public void Carregar(SessaoDocumentoModel sessaoDocumento, bool selecionar = false)
        {
            base.Carregar();

            // With advanced composition off, the composition column, label and picker are removed
            // or hidden, so no composition can be chosen here.
            if (!Configuracao2.SessoesComposicaoAvancada)
            {
                ListaGridView.Columns.Remove(composicaoDataGridViewTextBoxColumn);
                ComposicaoLabel.Visible = false;
                ComposicaoComboBox.Visible = false;
            }

            SessaoDocumentoViewSource.ServiceLocator = ServiceLocator;

            // Selection mode shows only the grid and the Selecionar/Cancelar panel, while list
            // mode shows the pickers and toolbar instead.
            ListaPanel.Visible = !selecionar;
            AcoesTool.Visible = !selecionar;
            BotoesPanel.Visible = selecionar;

            // Assigning the base source reaches both the phase picker and the grid's phase column,
            // since both are chained to BaseFaseListaSource in InitializeComponent.
            BaseFaseListaSource.DataSource = _fases = TipoModel.Listar(Session, Tipo.Fase).ToList();

            // The leading entry with an empty description is the "no composition" choice; it has
            // no Id set, and IncluirDocumento stores a null composition for any Id not above zero.
            _composicoes = new List<TipoComposicaoSessaoModel>
                           {
                               new TipoComposicaoSessaoModel {Descricao = string.Empty},
                           };
            _composicoes.AddRange(Consultar<TipoComposicaoSessaoModel>());
            BaseComposicaoListaSource.DataSource = _composicoes;

            _sessaoDocumento = sessaoDocumento;

            // Adds one submenu item per other document of the same session, ordered by subtype
            // order; each item's Tag carries the document for AcoesIncluirSessaoDocumento.
            Consultar<SessaoDocumentoModel>().Where(w => w.Sessao == _sessaoDocumento.Sessao &&
                                                         w.Id != _sessaoDocumento.Id)
                                             .OrderBy(ob => ob.SubTipo.Ordem)
                                             .ToList()
                                             .ForEach((d) =>
                                             {
                                                 var menu = AcoesIncluirToolButton.DropDownItems.Add(d.SubTipo.Descricao);
                                                 menu.Click += AcoesIncluirSessaoDocumento;
                                                 menu.Tag = d;
                                             });

            // A separator is added only when at least one session-document item exists, so an
            // empty session shows just the "Do Documento..." entry.
            if (AcoesIncluirToolButton.DropDownItems.Any())
            {
                AcoesIncluirToolButton.DropDownItems.Add(new ToolStripSeparator());
            }

            AcoesIncluirToolButton.DropDownItems.Add("Do Documento...")
                .Click += AcoesIncluirDocumentoToolButtonClick;

            // The publish checkbox starts from the user's saved preference and is copied into each
            // link created by IncluirDocumento.
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            Listar();
        }

        /// <summary>
        /// Copies the given links into this session document with Origem set to sd and Ordem values
        /// continuing after the current row count. A link whose document is already linked in the
        /// same phase (checked with sd as origin) is skipped and the loop continues, so partial
        /// copies are possible.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool IncluirSessaoDocumento(SessaoDocumentoModel sd, IEnumerable<SessaoDocumentoVinculoModel> vinculos)
        {
            var indice = SessaoDocumentoViewSource.Count;

            foreach (var vinculo in vinculos)
            {
                if (Repositorio<SessaoDocumentoVinculoModel>().DocumentoJaVinculado(_sessaoDocumento, vinculo.Documento, vinculo.Fase, sd))
                {
                    continue;
                }

                var ord = new SessaoDocumentoVinculoModel
                          {
                              SessaoDocumento = _sessaoDocumento,
                              Composicao = vinculo.Composicao,
                              Documento = vinculo.Documento,
                              Fase = vinculo.Fase,
                              Ordem = indice++,
                              Origem = sd,
                              Publicar = vinculo.Publicar
                          };

                Salvar(ord);

            }

            return false;
        }

        [ExcecaoAspect]
        protected virtual void AcoesIncluirSessaoDocumento(object sender, EventArgs eventArgs)
        {
            // The Tag was set in Carregar to the session document the menu item stands for.
            var documento = (SessaoDocumentoModel)((ToolStripMenuItem)sender).Tag;

            // Opens a second MateriasView in selection mode for that document, so the user picks
            // which of its links to copy.
            var form = ObterForm<MateriasView>(TipoModulo.Materias, string.Format("{0} - Matérias", documento.DescricaoCompleta));

            form.Controle.Carregar(documento, true);

            form.FormBorderStyle = FormBorderStyle.FixedDialog;

            if (form.ShowDialog(ParentForm) != DialogResult.OK)
            {
                return;
            }

            if (!IncluirSessaoDocumento(documento, form.Controle.ObterVinculos()))
            {
                return;
            }

            Listar();
        }

        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // Rebuilds the list from the repository each time, so it reflects saved Ordem and
            // entity state; every rebind raises DataBindingComplete and reapplies the access
            // filter.
            SessaoDocumentoViewSource.DataSource = Repositorio<SessaoDocumentoVinculoModel>()
                .Listar(_sessaoDocumento)
                .Select(s => new SessaoDocumentoViewModel(s, _fases, _composicoes))
                .ToList();
        }

        /// <summary>
        /// Creates links for the chosen documents with the phase, composition and publish flag from
        /// the pickers, inserting them at the position the Posição combobox selects and shifting
        /// the later links down. The loop stops at the first document already linked in that phase,
        /// and the remaining documents are not added.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool IncluirDocumento(IEnumerable<DocumentoModel> documentos)
        {

            // Current items of the pickers; the phase is stored as is, while the composition goes
            // through the Id check below.
            var fase = (TipoModel)FaseListaSource.Current;
            var composicao = (TipoComposicaoSessaoModel)ComposicaoListaSource.Current;
            var atuais = (List<SessaoDocumentoViewModel>)SessaoDocumentoViewSource.DataSource;
            var indice = SessaoDocumentoViewSource.Count;

            var insercao = PosicaoComboBox.SelectedIndex;

            // Example with rows at Ordem 0 to 4: index 0 gives indice 0; index 1 with the current
            // row at Ordem 1 gives 2; the default gives 4 + 1 = 5, or Count (0) when the list is
            // empty.
            switch (insercao)
            {
                case 0:
                    indice = 0;
                    break;

                case 1:
                    var sdvm = SessaoDocumentoViewSource.Current as SessaoDocumentoViewModel;
                    // Without a current view model, the binding position plus one is used instead.
                    indice = (sdvm != null) ? (sdvm.Dados.Ordem + 1) : (SessaoDocumentoViewSource.Position + 1);
                    break;

                default:
                    indice = atuais.Any() ? (atuais.Last().Dados.Ordem + 1) : SessaoDocumentoViewSource.Count;
                    break;
            }

            // Queried before any insert, so this holds only the existing links at or after the
            // insertion point and none of the new ones.
            var ordens = Consultar<SessaoDocumentoVinculoModel>().Where(w => w.SessaoDocumento == _sessaoDocumento)
                .Where(w => w.Ordem >= indice).OrderBy(ob => ob.Ordem).ToList();

            foreach (var documento in documentos)
            {
                if (Repositorio<SessaoDocumentoVinculoModel>().DocumentoJaVinculado(_sessaoDocumento, documento, fase))
                {
                    return false;
                }

                var ordm = new SessaoDocumentoVinculoModel
                               {
                                   SessaoDocumento = _sessaoDocumento,
                                   Composicao = composicao.Id > 0 ? composicao : null,
                                   Documento = documento,
                                   Fase = fase,
                                   Ordem = indice++,
                                   Publicar = PublicarCheckBox.Checked
                               };

                Salvar(ordm);
            }

            // Example: inserting two documents at indice 2 gives them Ordem 2 and 3, after which
            // the earlier links at 2, 3 and 4 become 4, 5 and 6.
            if (ordens.Any())
            {
                foreach (var ordem in ordens)
                {
                    ordem.Ordem = indice++;
                }
            }

            return false;

        }

        /// <summary>
        /// Copies every link of the chosen session documents to the end of this list, keeping each
        /// link's composition, phase and publish flag, without setting Origem. Unlike
        /// IncluirSessaoDocumento, it stops at the first link already present in the same phase.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool IncluirDocumento(IEnumerable<SessaoDocumentoModel> documentos)
        {

            var indice = SessaoDocumentoViewSource.Count;

            foreach (var vinculo in documentos.SelectMany(sm => sm.Documentos))
            {
                if (Repositorio<SessaoDocumentoVinculoModel>().DocumentoJaVinculado(_sessaoDocumento, vinculo.Documento, vinculo.Fase))
                {
                    return false;
                }

                Salvar(new SessaoDocumentoVinculoModel
                       {
                           SessaoDocumento = _sessaoDocumento,
                           Composicao = vinculo.Composicao,
                           Documento = vinculo.Documento,
                           Fase = vinculo.Fase,
                           Ordem = indice++,
                           Publicar = vinculo.Publicar
                       });

            }

            return false;
        }

        [ExcecaoAspect]
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Opens the general document search over the types that can be agenda items, with
            // several rows selectable; the chosen documents go to the DocumentoModel overload of
            // IncluirDocumento.
            var form = ObterForm<PesquisaDocumentosView>(TipoModulo.PesquisaDocumentos, "Pesquisa de Documentos");
            form.Controle.Carregar(TipoAtribuicao.Materia, false, true);

            if (form.ShowDialog(ParentForm) != DialogResult.OK)
            {
                return;
            }

            if (!IncluirDocumento(form.Controle.ObterDocumentos()))
            {
                return;
            }

            Listar();
        }

        [ExcecaoAspect]
        protected virtual void AcoesIncluirDocumentoToolButtonClick(object sender, EventArgs e)
        {
            var form = ObterForm<PesquisaDocumentosView>(TipoModulo.PesquisaDocumentos, "Pesquisa de Documentos");
            // The search is scoped to this session document, and its results are cast to
            // SessaoDocumentoModel, which throws InvalidCastException if any result is not one.
            form.Controle.Carregar(_sessaoDocumento);

            if (form.ShowDialog(ParentForm) != DialogResult.OK)
            {
                return;
            }

            if (!IncluirDocumento(form.Controle.ObterDocumentos().Cast<SessaoDocumentoModel>()))
            {
                return;
            }

            Listar();
        }

        /// <summary>
        /// Returns the documents of the rows ObterLinhas yields for the grid, materialized so that
        /// the caller gets a fixed list.
        /// </summary>
        public IEnumerable<DocumentoModel> ObterDocumentos()
        {
            return ObterLinhas<SessaoDocumentoVinculoModel>(ListaGridView)
                .Select(s => s.Documento).ToList();
        }

        /// <summary>
        /// Used by the parent MateriasView after this one closes as a selection dialog, to obtain
        /// the links to copy.
        /// </summary>
        public IEnumerable<SessaoDocumentoVinculoModel> ObterVinculos()
        {
            return ObterLinhas<SessaoDocumentoVinculoModel>(ListaGridView).ToList();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The grid is reloaded only when ExcluirEntidades reports that something was removed.
            if (ExcluirEntidades<SessaoDocumentoVinculoModel>(ListaGridView))
            {
                Listar();
            }
        }

        private void SelecionarButtonClick(object sender, EventArgs e)
        {
            // Selecionar is visible only in selection mode, through BotoesPanel.
            Sair(true);
        }

        [ExcecaoAspect]
        protected virtual void IncluirFaseButtonClick(object sender, EventArgs e)
        {

            // After the phase types are edited, the new list replaces _fases and the base source,
            // and Listar rebuilds the view models so they see the new list.
            BaseFaseListaSource.DataSource = _fases = ObterTipos(Tipo.Fase, "Fases").ToList();

            Listar();

        }

        private void AcoesParaTopoToolButtonClick(object sender, EventArgs e)
        {
            // Each move is followed by CorrigirOrdem, so the new grid order is written back to
            // Ordem.
            ListaGridView.MoveTop();
            CorrigirOrdem();
        }

        private void AcoesParaCimaToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveUp();
            CorrigirOrdem();
        }

        private void AcoesParaBaixoToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveDown();
            CorrigirOrdem();
        }

        private void AcoesParaFimToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveBottom();
            CorrigirOrdem();
        }

        /// <summary>
        /// Writes each row's grid index into its link's Ordem and saves it. For example, moving the
        /// third row to the top renumbers the rows as 0, 1 and 2 in their new order. A row that is
        /// not bound to a SessaoDocumentoViewModel raises ArgumentNullException.
        /// </summary>
        [TransacaoAspect]
        protected virtual void CorrigirOrdem()
        {
            foreach (var row in ObterLinhas(ListaGridView, false))
            {
                var viewModel = row.DataBoundItem as SessaoDocumentoViewModel;

                if (viewModel == null)
                {
                    throw new ArgumentNullException();
                }

                viewModel.Dados.Ordem = row.Index;
                Salvar(viewModel.Dados);
            }
        }

        protected void ListaGridViewMouseUp(object sender, MouseEventArgs e)
        {

            // Only a right-click on a data cell opens the context menu; clicks on headers or empty
            // space are ignored.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var hit = ListaGridView.HitTest(e.X, e.Y);

            if (hit.Type != DataGridViewHitTestType.Cell)
            {
                return;
            }

            // With at most one row selected, the clicked row becomes current and only the clicked
            // cell is selected; with several rows selected, the selection is kept so that the
            // batch edit covers all of them.
            if (ListaGridView.SelectedRows.Count <= 1)
            {
                SessaoDocumentoViewSource.Position = hit.RowIndex;
                ListaGridView.Rows[hit.RowIndex].Selected = false;
                ListaGridView.Rows[hit.RowIndex].Cells[hit.ColumnIndex].Selected = true;
            }

            OperacoesMenu.Show(ListaGridView, e.Location);

        }

        private void AlterarToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Passes the rows from ObterLinhas to the batch editor and reloads the list only if
            // the dialog returns OK.
            var vinculos = ObterLinhas<SessaoDocumentoVinculoModel>(ListaGridView);
            var form = ObterForm<LoteMateriaView>(TipoModulo.MateriasLote, "Alterações em Lote");
            form.Controle.Carregar(vinculos);

            if (form.ShowDialog(ParentForm) == DialogResult.OK)
            {
                Listar();
            }
        }

        private void AcoesDocumentoToolButtonClick(object sender, EventArgs e)
        {
            var sd = SessaoDocumentoViewSource.Current as SessaoDocumentoViewModel;

            if (sd == null)
            {
                return;
            }

            // The module type, and with it the permission and the form, depend on the kind of
            // document.
            var tipoModulo = ObterTipoModuloCadastro(sd.Dados.Documento);

            // If a form for this link is already open, no second one is created.
            if (FormularioAberto(tipoModulo, sd.Dados))
            {
                return;
            }

            var form = ObterNovoForm<CadastrarView>(tipoModulo, sd.Dados.Documento.DescricaoCompleta, sd.Dados);

            form.Controle.Carregar(sd.Dados.Documento);
            // On close, the document and the link are evicted from the NHibernate session so that
            // Listar reads them again from the database rather than the session cache.
            form.FormClosed += (o, args) =>
                               {
                                   Session.Evict(sd.Dados.Documento);
                                   Session.Evict(sd.Dados);
                                   Listar();
                               };

            form.Show(ParentForm);
        }

        private void SessaoDocumentoViewSourceChanged(object sender, EventArgs e)
        {
            var viewModel = SessaoDocumentoViewSource.Current as SessaoDocumentoViewModel;

            if (viewModel == null)
            {
                return;
            }
            // The document button follows the current row's registration permission; when there is
            // no current view model, its state is left unchanged.
            AcoesDocumentoToolButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista,
                viewModel.Dados.Documento.TipoDocumento);
        }

        private void ListaGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var servico = ServiceLocator.Get<DocumentoService>();
            var repositorio = ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>();

            // Iterates over a copy of the rows so that removing rows does not break the
            // enumeration.
            foreach (var r in ListaGridView.Rows.Cast<DataGridViewRow>().ToList())
            {
                var dm = r.DataBoundItem as SessaoDocumentoViewModel;

                if (dm != null &&
                    !servico.TemPermissaoAcesso(repositorio, dm.Dados.Documento, Usuario))
                {
                    ListaGridView.Rows.Remove(r);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The base phase and composition sources each feed both a picker and a
        /// grid combobox column through their own BindingSource, so a new DataSource on a base
        /// source reaches both.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            PesquisaPanel = new Panel();
            SessaoDocumentoViewSource = new FonteDados();
            BaseFaseListaSource = new BindingSource(components);
            BotoesPanel = new Panel();
            CancelarButton = new Button();
            SelecionarButton = new Button();
            ListaGridView = new DataGridView();
            publicarDataGridViewTextBoxColumn = new DataGridViewCheckBoxColumn();
            documentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            composicaoDataGridViewTextBoxColumn = new DataGridViewComboBoxColumn();
            ComboBoxComposicaoListaSource = new BindingSource(components);
            BaseComposicaoListaSource = new BindingSource(components);
            regimeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            faseDataGridViewTextBoxColumn = new DataGridViewComboBoxColumn();
            ComboBoxFaseListaSource = new BindingSource(components);
            origemDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ListaPanel = new Panel();
            PosicaoLabel = new Label();
            PosicaoComboBox = new ComboBox();
            PublicarCheckBox = new CheckBox();
            ComposicaoComboBox = new ComboBox();
            ComposicaoListaSource = new BindingSource(components);
            ComposicaoLabel = new Label();
            IncluirFaseButton = new Button();
            FaseComboBox = new ComboBox();
            FaseListaSource = new BindingSource(components);
            FaseLabel = new Label();
            AcoesTool = new ToolStrip();
            AcoesIncluirToolButton = new ToolStripSplitButton();
            AcoesExcluirToolButton = new ToolStripButton();
            AcoesSeparadorToolItem = new ToolStripSeparator();
            AcoesParaTopoToolButton = new ToolStripButton();
            AcoesParaCimaToolButton = new ToolStripButton();
            AcoesParaBaixoToolButton = new ToolStripButton();
            AcoesParaFimToolButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            AcoesDocumentoToolButton = new ToolStripButton();
            OperacoesMenu = new ContextMenuStrip(components);
            AlterarToolStripMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize)SessaoDocumentoViewSource).BeginInit();
            ((ISupportInitialize)BaseFaseListaSource).BeginInit();
            BotoesPanel.SuspendLayout();
            ((ISupportInitialize)ListaGridView).BeginInit();
            ((ISupportInitialize)ComboBoxComposicaoListaSource).BeginInit();
            ((ISupportInitialize)BaseComposicaoListaSource).BeginInit();
            ((ISupportInitialize)ComboBoxFaseListaSource).BeginInit();
            ListaPanel.SuspendLayout();
            ((ISupportInitialize)ComposicaoListaSource).BeginInit();
            ((ISupportInitialize)FaseListaSource).BeginInit();
            AcoesTool.SuspendLayout();
            OperacoesMenu.SuspendLayout();
            SuspendLayout();

            PesquisaPanel.AutoSize = true;
            PesquisaPanel.Dock = DockStyle.Top;
            PesquisaPanel.Location = new Point(0, 0);
            PesquisaPanel.Name = "PesquisaPanel";
            PesquisaPanel.Size = new Size(969, 0);
            PesquisaPanel.TabIndex = 0;

            SessaoDocumentoViewSource.AllowNew = false;
            SessaoDocumentoViewSource.DataSource = typeof(SessaoDocumentoViewModel);
            SessaoDocumentoViewSource.PositionChanged += SessaoDocumentoViewSourceChanged;

            BaseFaseListaSource.AllowNew = false;
            BaseFaseListaSource.DataSource = typeof(TipoModel);

            BotoesPanel.Controls.Add(CancelarButton);
            BotoesPanel.Controls.Add(SelecionarButton);
            BotoesPanel.Dock = DockStyle.Bottom;
            BotoesPanel.Location = new Point(0, 437);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(969, 32);
            BotoesPanel.TabIndex = 3;
            BotoesPanel.Visible = false;

            CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CancelarButton.Location = new Point(775, 6);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new Size(75, 23);
            CancelarButton.TabIndex = 3;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;

            SelecionarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SelecionarButton.Location = new Point(856, 6);
            SelecionarButton.Name = "SelecionarButton";
            SelecionarButton.Size = new Size(110, 23);
            SelecionarButton.TabIndex = 2;
            SelecionarButton.Text = "&Selecionar";
            SelecionarButton.UseVisualStyleBackColor = true;
            SelecionarButton.Click += SelecionarButtonClick;

            ListaGridView.AccessibleDescription = "Matérias";
            ListaGridView.AccessibleName = "Tabela";
            ListaGridView.AccessibleRole = AccessibleRole.None;
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[]
                                           {
                                               publicarDataGridViewTextBoxColumn,
                                               documentoDataGridViewTextBoxColumn,
                                               composicaoDataGridViewTextBoxColumn,
                                               regimeDataGridViewTextBoxColumn,
                                               faseDataGridViewTextBoxColumn,
                                               origemDataGridViewTextBoxColumn
                                           });
            ListaGridView.DataSource = SessaoDocumentoViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new Point(0, 42);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new Size(920, 395);
            ListaGridView.TabIndex = 2;
            ListaGridView.DataBindingComplete += ListaGridView_DataBindingComplete;
            ListaGridView.MouseUp += ListaGridViewMouseUp;

            publicarDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            publicarDataGridViewTextBoxColumn.DataPropertyName = "Publicar";
            publicarDataGridViewTextBoxColumn.HeaderText = "Publicar";
            publicarDataGridViewTextBoxColumn.Name = "publicarDataGridViewTextBoxColumn";
            publicarDataGridViewTextBoxColumn.Width = 51;

            documentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            documentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            documentoDataGridViewTextBoxColumn.ReadOnly = true;

            composicaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            composicaoDataGridViewTextBoxColumn.DataPropertyName = "Composicao";
            composicaoDataGridViewTextBoxColumn.DataSource = ComboBoxComposicaoListaSource;
            composicaoDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            composicaoDataGridViewTextBoxColumn.HeaderText = "Composição";
            composicaoDataGridViewTextBoxColumn.Name = "composicaoDataGridViewTextBoxColumn";
            composicaoDataGridViewTextBoxColumn.ValueMember = "Id";
            composicaoDataGridViewTextBoxColumn.Width = 71;

            ComboBoxComposicaoListaSource.AllowNew = false;
            ComboBoxComposicaoListaSource.DataSource = BaseComposicaoListaSource;

            BaseComposicaoListaSource.AllowNew = false;
            BaseComposicaoListaSource.DataSource = typeof(TipoComposicaoSessaoModel);

            regimeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            regimeDataGridViewTextBoxColumn.DataPropertyName = "Regime";
            regimeDataGridViewTextBoxColumn.HeaderText = "Regime";
            regimeDataGridViewTextBoxColumn.Name = "regimeDataGridViewTextBoxColumn";
            regimeDataGridViewTextBoxColumn.ReadOnly = true;
            regimeDataGridViewTextBoxColumn.Width = 68;

            faseDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            faseDataGridViewTextBoxColumn.DataPropertyName = "Fase";
            faseDataGridViewTextBoxColumn.DataSource = ComboBoxFaseListaSource;
            faseDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            faseDataGridViewTextBoxColumn.HeaderText = "Fase";
            faseDataGridViewTextBoxColumn.Name = "faseDataGridViewTextBoxColumn";
            faseDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            faseDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            faseDataGridViewTextBoxColumn.ValueMember = "Id";
            faseDataGridViewTextBoxColumn.Width = 55;

            ComboBoxFaseListaSource.AllowNew = false;
            ComboBoxFaseListaSource.DataSource = BaseFaseListaSource;

            origemDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            origemDataGridViewTextBoxColumn.DataPropertyName = "Origem";
            origemDataGridViewTextBoxColumn.HeaderText = "Origem";
            origemDataGridViewTextBoxColumn.Name = "origemDataGridViewTextBoxColumn";
            origemDataGridViewTextBoxColumn.ReadOnly = true;
            origemDataGridViewTextBoxColumn.Width = 65;

            ListaPanel.Controls.Add(PosicaoLabel);
            ListaPanel.Controls.Add(PosicaoComboBox);
            ListaPanel.Controls.Add(PublicarCheckBox);
            ListaPanel.Controls.Add(ComposicaoComboBox);
            ListaPanel.Controls.Add(ComposicaoLabel);
            ListaPanel.Controls.Add(IncluirFaseButton);
            ListaPanel.Controls.Add(FaseComboBox);
            ListaPanel.Controls.Add(FaseLabel);
            ListaPanel.Dock = DockStyle.Top;
            ListaPanel.Location = new Point(0, 0);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new Size(920, 42);
            ListaPanel.TabIndex = 0;

            PosicaoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PosicaoLabel.AutoSize = true;
            PosicaoLabel.Location = new Point(393, 2);
            PosicaoLabel.Name = "PosicaoLabel";
            PosicaoLabel.Size = new Size(45, 13);
            PosicaoLabel.TabIndex = 9;
            PosicaoLabel.Text = "Posição";

            PosicaoComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PosicaoComboBox.DisplayMember = "Id";
            PosicaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            PosicaoComboBox.FormattingEnabled = true;
            PosicaoComboBox.Items.AddRange(new object[]
                                           {
                                               "A partir do início",
                                               "Na posição atual",
                                               "Após o último"
                                           });
            PosicaoComboBox.Location = new Point(396, 18);
            PosicaoComboBox.Name = "PosicaoComboBox";
            PosicaoComboBox.Size = new Size(99, 21);
            PosicaoComboBox.TabIndex = 8;
            PosicaoComboBox.ValueMember = "Id";

            PublicarCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PublicarCheckBox.AutoSize = true;
            PublicarCheckBox.Location = new Point(326, 20);
            PublicarCheckBox.Name = "PublicarCheckBox";
            PublicarCheckBox.Size = new Size(64, 17);
            PublicarCheckBox.TabIndex = 7;
            PublicarCheckBox.Text = "Publicar";
            PublicarCheckBox.UseVisualStyleBackColor = true;

            ComposicaoComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ComposicaoComboBox.DataSource = ComposicaoListaSource;
            ComposicaoComboBox.DisplayMember = "Descricao";
            ComposicaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ComposicaoComboBox.FormattingEnabled = true;
            ComposicaoComboBox.Location = new Point(501, 18);
            ComposicaoComboBox.Name = "ComposicaoComboBox";
            ComposicaoComboBox.Size = new Size(190, 21);
            ComposicaoComboBox.TabIndex = 6;
            ComposicaoComboBox.ValueMember = "Id";

            ComposicaoListaSource.AllowNew = false;
            ComposicaoListaSource.DataSource = BaseComposicaoListaSource;

            ComposicaoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ComposicaoLabel.AutoSize = true;
            ComposicaoLabel.Location = new Point(498, 2);
            ComposicaoLabel.Name = "ComposicaoLabel";
            ComposicaoLabel.Size = new Size(65, 13);
            ComposicaoLabel.TabIndex = 5;
            ComposicaoLabel.Text = "Composição";

            IncluirFaseButton.AccessibleDescription = "Incluir tipo de fase";
            IncluirFaseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            IncluirFaseButton.Location = new Point(893, 16);
            IncluirFaseButton.Name = "IncluirFaseButton";
            IncluirFaseButton.Size = new Size(24, 23);
            IncluirFaseButton.TabIndex = 4;
            IncluirFaseButton.Text = "...";
            IncluirFaseButton.UseVisualStyleBackColor = true;
            IncluirFaseButton.Click += IncluirFaseButtonClick;

            FaseComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            FaseComboBox.DataSource = FaseListaSource;
            FaseComboBox.DisplayMember = "Descricao";
            FaseComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            FaseComboBox.FormattingEnabled = true;
            FaseComboBox.Location = new Point(697, 18);
            FaseComboBox.Name = "FaseComboBox";
            FaseComboBox.Size = new Size(190, 21);
            FaseComboBox.TabIndex = 1;
            FaseComboBox.ValueMember = "Id";

            FaseListaSource.AllowNew = false;
            FaseListaSource.DataSource = BaseFaseListaSource;

            FaseLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            FaseLabel.AutoSize = true;
            FaseLabel.Location = new Point(694, 2);
            FaseLabel.Name = "FaseLabel";
            FaseLabel.Size = new Size(30, 13);
            FaseLabel.TabIndex = 0;
            FaseLabel.Text = "Fase";

            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
                                     {
                                         AcoesIncluirToolButton,
                                         AcoesExcluirToolButton,
                                         AcoesSeparadorToolItem,
                                         AcoesParaTopoToolButton,
                                         AcoesParaCimaToolButton,
                                         AcoesParaBaixoToolButton,
                                         AcoesParaFimToolButton,
                                         toolStripSeparator1,
                                         AcoesDocumentoToolButton
                                     });
            AcoesTool.Location = new Point(920, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(49, 437);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;

            AcoesIncluirToolButton.AccessibleRole = AccessibleRole.SplitButton;
            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new Size(46, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.ButtonClick += AcoesIncluirToolButtonClick;

            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new Size(46, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;

            AcoesSeparadorToolItem.Name = "AcoesSeparadorToolItem";
            AcoesSeparadorToolItem.Size = new Size(46, 6);

            AcoesParaTopoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaTopoToolButton.Image = Resources.IconeSetaTopo;
            AcoesParaTopoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesParaTopoToolButton.ImageTransparentColor = Color.Magenta;
            AcoesParaTopoToolButton.Name = "AcoesParaTopoToolButton";
            AcoesParaTopoToolButton.Size = new Size(46, 36);
            AcoesParaTopoToolButton.Text = "Mover para o inicio";
            AcoesParaTopoToolButton.ToolTipText = "Mover para o inicio";
            AcoesParaTopoToolButton.Click += AcoesParaTopoToolButtonClick;

            AcoesParaCimaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaCimaToolButton.Image = Resources.IconeSetaCima;
            AcoesParaCimaToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesParaCimaToolButton.ImageTransparentColor = Color.Magenta;
            AcoesParaCimaToolButton.Name = "AcoesParaCimaToolButton";
            AcoesParaCimaToolButton.Size = new Size(46, 36);
            AcoesParaCimaToolButton.Text = "Mover para cima";
            AcoesParaCimaToolButton.ToolTipText = "Mover para cima";
            AcoesParaCimaToolButton.Click += AcoesParaCimaToolButtonClick;

            AcoesParaBaixoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaBaixoToolButton.Image = Resources.IconeSetaBaixo;
            AcoesParaBaixoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesParaBaixoToolButton.ImageTransparentColor = Color.Magenta;
            AcoesParaBaixoToolButton.Name = "AcoesParaBaixoToolButton";
            AcoesParaBaixoToolButton.Size = new Size(46, 36);
            AcoesParaBaixoToolButton.Text = "Mover para baixo";
            AcoesParaBaixoToolButton.ToolTipText = "Mover para baixo";
            AcoesParaBaixoToolButton.Click += AcoesParaBaixoToolButtonClick;

            AcoesParaFimToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaFimToolButton.Image = Resources.IconeSetaFim;
            AcoesParaFimToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesParaFimToolButton.ImageTransparentColor = Color.Magenta;
            AcoesParaFimToolButton.Name = "AcoesParaFimToolButton";
            AcoesParaFimToolButton.Size = new Size(46, 36);
            AcoesParaFimToolButton.Text = "Mover para o fim";
            AcoesParaFimToolButton.ToolTipText = "Mover para o fim";
            AcoesParaFimToolButton.Click += AcoesParaFimToolButtonClick;

            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(46, 6);

            AcoesDocumentoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesDocumentoToolButton.Image = Resources.IconeDocumento;
            AcoesDocumentoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesDocumentoToolButton.ImageTransparentColor = Color.Magenta;
            AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
            AcoesDocumentoToolButton.Size = new Size(46, 36);
            AcoesDocumentoToolButton.Text = "Documento";
            AcoesDocumentoToolButton.Click += AcoesDocumentoToolButtonClick;

            OperacoesMenu.Items.AddRange(new ToolStripItem[]
                                         {
                                             AlterarToolStripMenuItem
                                         });
            OperacoesMenu.Name = "OperacoesMenu";
            OperacoesMenu.Size = new Size(119, 26);

            AlterarToolStripMenuItem.Name = "AlterarToolStripMenuItem";
            AlterarToolStripMenuItem.Size = new Size(118, 22);
            AlterarToolStripMenuItem.Text = "Alterar...";
            AlterarToolStripMenuItem.Click += AlterarToolStripMenuItemClick;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaGridView);
            Controls.Add(ListaPanel);
            Controls.Add(AcoesTool);
            Controls.Add(BotoesPanel);
            Controls.Add(PesquisaPanel);
            MinimumSize = new Size(969, 469);
            Name = "MateriasView";
            Size = new Size(969, 469);
            ((ISupportInitialize)SessaoDocumentoViewSource).EndInit();
            ((ISupportInitialize)BaseFaseListaSource).EndInit();
            BotoesPanel.ResumeLayout(false);
            ((ISupportInitialize)ListaGridView).EndInit();
            ((ISupportInitialize)ComboBoxComposicaoListaSource).EndInit();
            ((ISupportInitialize)BaseComposicaoListaSource).EndInit();
            ((ISupportInitialize)ComboBoxFaseListaSource).EndInit();
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((ISupportInitialize)ComposicaoListaSource).EndInit();
            ((ISupportInitialize)FaseListaSource).EndInit();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            OperacoesMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private Panel PesquisaPanel;
        /// <summary>
        /// Bound to the grid; its DataSource becomes the List&lt;SessaoDocumentoViewModel&gt; built
        /// by Listar, which IncluirDocumento casts back.
        /// </summary>
        private FonteDados SessaoDocumentoViewSource;
        private BindingSource BaseFaseListaSource;
        private Panel BotoesPanel;
        private DataGridView ListaGridView;
        private Panel ListaPanel;
        private ComboBox FaseComboBox;
        private Label FaseLabel;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private Button CancelarButton;
        private Button SelecionarButton;
        private ToolStripSeparator AcoesSeparadorToolItem;
        private ToolStripButton AcoesParaCimaToolButton;
        private ToolStripButton AcoesParaBaixoToolButton;
        private ToolStripButton AcoesParaTopoToolButton;
        private ToolStripButton AcoesParaFimToolButton;
        private ToolStripSplitButton AcoesIncluirToolButton;
        private Button IncluirFaseButton;
        private BindingSource FaseListaSource;
        private BindingSource ComboBoxFaseListaSource;
        private ComboBox ComposicaoComboBox;
        private Label ComposicaoLabel;
        private BindingSource BaseComposicaoListaSource;
        private BindingSource ComposicaoListaSource;
        private BindingSource ComboBoxComposicaoListaSource;
        private CheckBox PublicarCheckBox;
        private DataGridViewCheckBoxColumn publicarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn composicaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn regimeDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn faseDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn origemDataGridViewTextBoxColumn;
        private ContextMenuStrip OperacoesMenu;
        private ToolStripMenuItem AlterarToolStripMenuItem;
        private Label PosicaoLabel;
        /// <summary>
        /// The item order matters: IncluirDocumento treats index 0 as the start, 1 as after the
        /// current row, and any other index as after the last row.
        /// </summary>
        private ComboBox PosicaoComboBox;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton AcoesDocumentoToolButton;
    }
}
