/*
 * Shows the attendance lists of one legislative session in a grid, ordered by time, and handles
 * the toolbar actions on them. Carregar must run first: it stores the session, builds the module
 * properties, applies the user's permissions, fills the grid through Listar and adds the template
 * menu items. Add and edit open CadastrarView forms that call Listar again when they close, and
 * delete and XML import also end in Listar. The report button collects the ids of the grid rows
 * and hands RelacaoDetalhada to GerarRelatorio, which fills the main report and its subreports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Util;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Integracao.Painel;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Sessoes.Frequencia
{
    public class ListarView : BaseView
    {
        /// <summary>
        /// Set by Carregar and used by Listar's filter, by new entries, by the attendance sheet and
        /// by template filling; it stays null until Carregar runs.
        /// </summary>
        private SessaoModel _sessao;

        private IContainer components;
        /// <summary>
        /// Binding source for the grid; Listar replaces its DataSource with a list of
        /// ListaFrequenciaViewModel wrappers.
        /// </summary>
        private FonteDados FrequenciaViewSource;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesAlterarToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private DataGridView ListaGridView;
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn momentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn horaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn observacoesDataGridViewTextBoxColumn;
        private ToolStripSeparator AcoesSeparador1Tool;
        private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private ToolStripMenuItem AcoesListaPresençaMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Its checked state is read by RelacaoDetalhada and passed to the attendance sheet; it
        /// starts checked and toggles on each click.
        /// </summary>
        private ToolStripMenuItem AcoesImprimirAssinaturasMenuItem;
        private ToolStripButton AcoesImportarXMLToolButton;

        /// <summary>
        /// Built from the session in Carregar and supplies the module keys for permissions and
        /// forms, so Carregar must run before any toolbar handler.
        /// </summary>
        private SessaoModuloPropriedades ModuloPropriedades { get; set; }

        public ListarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            // Keeps the control's font family but takes the size from the registry setting.
            AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }

        public void Carregar(SessaoModel sessao)
        {
            base.Carregar();
            // InitializeComponent hides the import button, and only administrators see it again.
            AcoesImportarXMLToolButton.Visible = Usuario.Administrador;
            ModuloPropriedades = SessaoModuloPropriedades.Construir(sessao);
            _sessao = sessao;
            var permissao = Permissao.ObterPermissao(ModuloPropriedades.FrequenciaLista);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // The grid is read-only when the user lacks edit permission or their configuration
            // forces read-only grids; the Alterar button's Enabled state is not changed here.
            ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
            FrequenciaViewSource.ServiceLocator = ServiceLocator;
            Listar();
            CarregarModelos();
        }

        /// <summary>
        /// Adds one drop-down item under the report button for each session document template
        /// flagged Temporario, up to MaximoListaModelos templates, after the fixed items.
        /// </summary>
        private void CarregarModelos()
        {
            var modelos = Repositorio<ModeloModel>().Listar(Configuracao2.DocumentoSessao, UsuarioConfiguracao.MaximoListaModelos);
            if (modelos.Any())
            {
                modelos.ForEach(m =>
                {
                    if (!m.Temporario) return;
                    // The template is kept in Tag so the click handler can reload it from the
                    // database.
                    var menuItem = new ToolStripMenuItem(m.Arquivo.Descricao) { Tag = m };
                    menuItem.Click += AcoesArquivosModeloMenuItemClick;
                    AcoesRelatoriosToolSplitButton.DropDownItems.Add(menuItem);
                });
            }
        }

        protected virtual void Listar()
        {
            // The first ToList runs the filtered, time-ordered query; the entities are then
            // wrapped in view models in memory and bound as a list.
            FrequenciaViewSource.DataSource = Consultar<ListaFrequenciaModel>()
                .Where(w => w.Sessao == _sessao)
                .OrderBy(ob => ob.Hora)
                .ToList()
                .Select(s => new ListaFrequenciaViewModel(s))
                .ToList();
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Only one new-entry form may be open at a time, so a second click does nothing.
            if (FormularioAberto(ModuloPropriedades.FrequenciaCadastro)) return;
            var form = ObterNovoForm<CadastrarView>(ModuloPropriedades.FrequenciaCadastro, ParentForm.Text + " - Cadastro");
            var session = form.Controle.Session;
            // The session entity is fetched through the form's own NHibernate session so the new
            // entry is tied to that session and not to this view's.
            form.Controle.Carregar(session.Get(_sessao));
            // The grid reloads whenever the form closes, whether or not anything was saved.
            form.FormClosed += (o, args) => Listar();
            form.Show(ParentForm);
        }

        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows, and then nothing opens.
            var frequeciaSelecionada = FrequenciaViewSource.Current as ListaFrequenciaViewModel;
            if (frequeciaSelecionada == null) return;
            Alterar(frequeciaSelecionada.Dados);
        }

        private void Alterar(ListaFrequenciaModel listaFrequencia)
        {
            // The open-form check is keyed to this entry, so an entry that already has an edit
            // form open gets no second one.
            if (FormularioAberto(ModuloPropriedades.FrequenciaCadastro, listaFrequencia)) return;
            var form = ObterForm<CadastrarView>(ModuloPropriedades.FrequenciaCadastro, ParentForm.Text + " - Cadastro",listaFrequencia);
            form.Controle.Carregar(listaFrequencia);
            form.FormClosed += (o, args) => Listar();
            form.Show(ParentForm);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Reloads only when ExcluirEntidades reports that entries were deleted.
            if (this.ExcluirEntidades<ListaFrequenciaModel>(ListaGridView)) Listar();
        }

        private void AcoesRelatorioToolButtonClick(object sender, EventArgs e)
        {
            var lista = this.ObterLinhas<ListaFrequenciaModel>(ListaGridView);
            if (!lista.Any()) return;
            // With no rows nothing is generated; otherwise only the ids travel to the report
            // callback, which reloads the entities in its own session.
            GerarRelatorio<ListaFrequenciaReport, List<long>>(RelacaoDetalhada, lista.Select(s => s.Id).ToList());
        }

        /// <summary>
        /// Reloads the entries by id ordered by Hora, then fills the Frequencias subreport with the
        /// ids in that same order. The closing signatures come from a ';'-separated setting. One
        /// name goes alone to the centred subreport. An even count goes to the paired subreport.
        /// For an odd count above one, Pop removes one name for the centred subreport and the rest
        /// stay paired: for 5 names, 4 are paired and 1 is centred.
        /// </summary>
        private void RelacaoDetalhada(ListaFrequenciaReport relatorio, ISession session, List<long> ids)
        {
            var criteria = session.CreateCriteria<ListaFrequenciaModel>()
                .Add(Restrictions.In("Id", ids));
            criteria.AddOrder(Order.Asc("Hora"));
            var lista = ListaFrequenciaTransfer.Listar(criteria);
            ids = lista.Select(s => s.Id).ToList();
            relatorio.SetDataSource(lista);
            relatorio.Subreports["Frequencias"].SetDataSource(FrequenciaTransfer.Listar(session, ids));
            if (!AcoesImprimirAssinaturasMenuItem.Checked)
            {
                // With signatures turned off, both signature subreports still get an empty source,
                // so they print no names.
                relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
            }
            else
            {
                var signatarios = Configuracao2.RelatoriosAssinaturasFechamentoListaPresenca
                    .Split(';')
                    .Select(s => new AssinaturasFechamentoTransfer(s))
                    .ToList();
                if (signatarios.Count == 1)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(signatarios);
                }
                else if (signatarios.Count % 2 == 0)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(signatarios);
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                }
                else
                {
                    var ultimo = signatarios.Pop();
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(signatarios);
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer> { ultimo });
                }
            }
            relatorio.SummaryInfo.ReportTitle = "Relatório de Lista de Frequência";
        }

        private void AcoesListaPresençaMenuItemClick(object sender, EventArgs e)
        {
            // Opens the attendance sheet as a modal dialog and passes on the current choice about
            // printing signatures.
            var form = ObterForm<ListaPresencaView>(ModuloPropriedades.ListaPresenca, "Lista de Presença");
            form.Controle.Carregar(_sessao, AcoesImprimirAssinaturasMenuItem.Checked);
            form.ShowDialog(ParentForm);
        }

        private void AcoesArquivosModeloMenuItemClick(object sender, EventArgs e)
        {
            var menuItem = sender as ToolStripMenuItem;
            if (menuItem == null) return;
            var modelo = menuItem.Tag as ModeloModel;
            // Evicting first makes Get reload the template from the database, not from the cached
            // instance held in Tag, so Temporario is checked against current data.
            Session.Evict(modelo);
            modelo = Session.Get(modelo);
            if (!modelo.Temporario) return;
            modelo.Arquivo.Caminho = ArquivoModelService.AbrirModelo(modelo);
            // The variables are replaced and the document is saved and closed by the using block
            // before AbrirArquivo opens the file.
            using (var documento = Texto.DocumentoTexto.Carregar(modelo.Arquivo.Caminho))
            {
                documento.TrocarVariaveis(new Texto.Models.Variaveis.SessaoModel(_sessao), true);
                documento.Salvar();
            }
            AbrirArquivo(modelo.Arquivo);
        }

        void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edits the first row that ObterLinhas returns; the clicked cell's position is not
            // used.
            var frequeciaSelecionada = this.ObterLinhas<Dados.Models.ListaFrequenciaModel>(ListaGridView).FirstOrDefault();
            if (frequeciaSelecionada == null) return;
            Alterar(frequeciaSelecionada);
        }

        private void AcoesImportarXmlToolButtonClick(object sender, EventArgs e)
        {
            using (var openFile = new OpenFileDialog { Filter = "Documentos XML (*.xml)|*.xml" })
            {
                if (openFile.ShowDialog(this) != DialogResult.OK) return;
                // The panel type comes from configuration, and only the Install and Cydebex
                // panels import. For any other type the grid is still reloaded and the success
                // message still shows.
                var painel = PainelEletronico.Criar(Configuracao2.PainelEletronicoTipo, Configuracao2.PainelEletronicoConfiguracoes);
                if (painel is PainelEletronicoInstall)
                {
                    (painel as PainelEletronicoInstall).ImportarFrequencias(Session, openFile.FileName);
                }
                else if (painel is PainelEletronicoCydebex)
                {
                    (painel as PainelEletronicoCydebex).ImportarFrequencias(Session, openFile.FileName);
                }

                Listar();
                MessageBox.Show("Importação das Frenquências executada com sucesso!");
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
        /// Lays out the grid on the left and a vertical toolbar on the right. The grid is bound to
        /// FrequenciaViewSource with only its four defined columns. Momento and Hora are read-only,
        /// and Hora shows as HH:mm.
        /// </summary>
        private void InitializeComponent()
        {
            var horaCellStyle = new DataGridViewCellStyle();
            FrequenciaViewSource = new FonteDados();
            AcoesTool = new ToolStrip();
            AcoesIncluirToolButton = new ToolStripButton();
            AcoesAlterarToolButton = new ToolStripButton();
            AcoesExcluirToolButton = new ToolStripButton();
            AcoesSeparador1Tool = new ToolStripSeparator();
            AcoesRelatoriosToolSplitButton = new ToolStripSplitButton();
            AcoesListaPresençaMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            AcoesImprimirAssinaturasMenuItem = new ToolStripMenuItem();
            ListaGridView = new DataGridView();
            publicarDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            momentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            horaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            observacoesDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            AcoesImportarXMLToolButton = new ToolStripButton();
            ((ISupportInitialize)FrequenciaViewSource).BeginInit();
            AcoesTool.SuspendLayout();
            ((ISupportInitialize)ListaGridView).BeginInit();
            SuspendLayout();

            FrequenciaViewSource.AllowNew = false;
            FrequenciaViewSource.DataSource = typeof(ListaFrequenciaViewModel);

            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
            {
                AcoesIncluirToolButton,
                AcoesAlterarToolButton,
                AcoesExcluirToolButton,
                AcoesSeparador1Tool,
                AcoesRelatoriosToolSplitButton,
                AcoesImportarXMLToolButton
            });
            AcoesTool.Location = new Point(821, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(49, 365);
            AcoesTool.TabIndex = 0;
            AcoesTool.TabStop = true;

            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = Properties.Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new Size(46, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.ToolTipText = "Incluir";
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;

            AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesAlterarToolButton.Image = Properties.Resources.IconeAlterar;
            AcoesAlterarToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesAlterarToolButton.ImageTransparentColor = Color.Magenta;
            AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            AcoesAlterarToolButton.Size = new Size(46, 36);
            AcoesAlterarToolButton.Text = "Alterar";
            AcoesAlterarToolButton.ToolTipText = "Alterar";
            AcoesAlterarToolButton.Click += AcoesAlterarToolButtonClick;

            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Properties.Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new Size(46, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.ToolTipText = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;

            AcoesSeparador1Tool.Name = "AcoesSeparador1Tool";
            AcoesSeparador1Tool.Size = new Size(46, 6);

            AcoesRelatoriosToolSplitButton.AccessibleRole = AccessibleRole.SplitButton;
            AcoesRelatoriosToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new ToolStripItem[]
            {
                AcoesListaPresençaMenuItem,
                toolStripMenuItem1,
                AcoesImprimirAssinaturasMenuItem
            });
            AcoesRelatoriosToolSplitButton.Image = Properties.Resources.IconeRelatorio;
            AcoesRelatoriosToolSplitButton.ImageTransparentColor = Color.Magenta;
            AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            AcoesRelatoriosToolSplitButton.Size = new Size(46, 36);
            AcoesRelatoriosToolSplitButton.Text = "Relatório";
            AcoesRelatoriosToolSplitButton.ButtonClick += AcoesRelatorioToolButtonClick;

            AcoesListaPresençaMenuItem.Name = "AcoesListaPresençaMenuItem";
            AcoesListaPresençaMenuItem.Size = new Size(183, 22);
            AcoesListaPresençaMenuItem.Text = "Lista Presença";
            AcoesListaPresençaMenuItem.Click += AcoesListaPresençaMenuItemClick;

            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(180, 6);

            AcoesImprimirAssinaturasMenuItem.Checked = true;
            AcoesImprimirAssinaturasMenuItem.CheckOnClick = true;
            AcoesImprimirAssinaturasMenuItem.CheckState = CheckState.Checked;
            AcoesImprimirAssinaturasMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            AcoesImprimirAssinaturasMenuItem.Name = "AcoesImprimirAssinaturasMenuItem";
            AcoesImprimirAssinaturasMenuItem.Size = new Size(183, 22);
            AcoesImprimirAssinaturasMenuItem.Text = "&Imprimir Assinaturas";

            ListaGridView.AccessibleDescription = "Votações";
            ListaGridView.AccessibleName = "Tabela";
            ListaGridView.AccessibleRole = AccessibleRole.None;
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[]
            {
                publicarDataGridViewCheckBoxColumn,
                momentoDataGridViewTextBoxColumn,
                horaDataGridViewTextBoxColumn,
                observacoesDataGridViewTextBoxColumn
            });
            ListaGridView.DataSource = FrequenciaViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new Point(0, 0);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Height = 28;
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new Size(821, 365);
            ListaGridView.TabIndex = 1;
            ListaGridView.CellDoubleClick += ListaGridViewCellDoubleClick;

            publicarDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            publicarDataGridViewCheckBoxColumn.Width = 51;

            momentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            momentoDataGridViewTextBoxColumn.DataPropertyName = "Momento";
            momentoDataGridViewTextBoxColumn.HeaderText = "Momento";
            momentoDataGridViewTextBoxColumn.Name = "momentoDataGridViewTextBoxColumn";
            momentoDataGridViewTextBoxColumn.ReadOnly = true;
            momentoDataGridViewTextBoxColumn.Width = 76;

            horaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            horaDataGridViewTextBoxColumn.DataPropertyName = "Hora";
            horaCellStyle.Format = "HH:mm";
            horaDataGridViewTextBoxColumn.DefaultCellStyle = horaCellStyle;
            horaDataGridViewTextBoxColumn.HeaderText = "Hora";
            horaDataGridViewTextBoxColumn.Name = "horaDataGridViewTextBoxColumn";
            horaDataGridViewTextBoxColumn.ReadOnly = true;
            horaDataGridViewTextBoxColumn.Width = 55;

            observacoesDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            observacoesDataGridViewTextBoxColumn.DataPropertyName = "Observacoes";
            observacoesDataGridViewTextBoxColumn.HeaderText = "Observações";
            observacoesDataGridViewTextBoxColumn.Name = "observacoesDataGridViewTextBoxColumn";

            AcoesImportarXMLToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesImportarXMLToolButton.Image = Properties.Resources.IconeIncluir2;
            AcoesImportarXMLToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesImportarXMLToolButton.ImageTransparentColor = Color.Magenta;
            AcoesImportarXMLToolButton.Name = "AcoesImportarXMLToolButton";
            AcoesImportarXMLToolButton.Size = new Size(46, 36);
            AcoesImportarXMLToolButton.Text = "Importar XML";
            AcoesImportarXMLToolButton.Visible = false;
            AcoesImportarXMLToolButton.Click += AcoesImportarXmlToolButtonClick;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaGridView);
            Controls.Add(AcoesTool);
            MinimumSize = new Size(870, 365);
            Name = "ListarView";
            Size = new Size(870, 365);
            ((ISupportInitialize)FrequenciaViewSource).EndInit();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ((ISupportInitialize)ListaGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
