/*
 * A searchable, paged list of floor votes (VotacaoModel). Carregar builds the filter lists,
 * restores the saved column order and sort, and hooks saving of both when the parent form closes.
 * Listar asks Preencher for an NHibernate criteria: FiltraDocumentos adds the "d" join and
 * FiltraSessao the "s" join, and the other filters and Ordenar rely on those aliases. Listar keeps
 * the ordered criteria in _criterios, and Paginar later fetches one page of it each time the
 * paging BindingSource changes. The report handlers rebuild the same filters on the UI thread and
 * emit one report row per matching vote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Util;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Sessoes.Votacoes;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views
{
    /// <summary>
    /// Hosts the vote search screen inside a parent form that BaseView supplies. The constructor
    /// sets defaults that need no data, such as the previous and current year, fonts and vote
    /// types. One of the three Carregar overloads must then run once the view sits on a form,
    /// because it reads ParentForm, the user settings and the session. The shared state is Orders,
    /// _criterios and the paging BindingSource. Header clicks change Orders and call Listar, Listar
    /// rebuilds the count, and navigator moves refill DocumentoViewSource, the grid's binding.
    /// Alterar opens an editor and lists again when it closes, and the two report builders turn
    /// votes into per-member transfer rows.
    /// </summary>
    public class RelacaoVotacaoView : BaseView
    {
        /// <summary>
        /// Ordered criteria from the last Listar. Paginar reuses it for every page, setting only
        /// its first-result and max-results values.
        /// </summary>
        private ICriteria _criterios;
        /// <summary>
        /// Assigned once in the constructor and readonly afterwards, so every search made by this
        /// view shares the same instance.
        /// </summary>
        private readonly IDocumentoTextoConsultaEstrategia _consultaAvancada;
        /// <summary>
        /// Sort columns in priority order. Ordenar applies them from first to last, a header click
        /// appends new entries, and the list is saved as "Campo;Coluna;Ordem" strings when the form
        /// closes.
        /// </summary>
        protected readonly List<Ordernacao> Orders = new List<Ordernacao>();
        /// <summary>
        /// Formula text that DefinirAutoriaAssunto writes into a report, together with
        /// AutoriaDescricao below.
        /// </summary>
        protected string AssuntoDescricao = "Assunto";
        /// <summary>
        /// Set only by Carregar(AutorModel), which also hides the author picker.
        /// </summary>
        private AutorModel _autor;
        /// <summary>
        /// Per-user settings loaded in Carregar under the key ViewId + "."; the FormClosing handler
        /// saves them back under the same key.
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;
        /// <summary>
        /// Quoted into the AutoriaDescricao formula by DefinirAutoriaAssunto when a report defines
        /// that formula. Being protected, like AssuntoDescricao, a derived view can change the
        /// label before a report is built.
        /// </summary>
        protected string AutoriaDescricao = "Autoria";

        private IContainer components;
        private FlowLayoutPanel PesquisaFlowPanel;
        private Panel NumeroAnoFinalPanel;
        private Label NumeroAnoFinalLabel;
        private RegexMaskedTextBox AnoFinalTextBox;
        private RegexMaskedTextBox NumeroFinalTextBox;
        private Panel DataFinalPanel;
        private Label DataFinalLabel;
        private Panel AssuntoPanel;
        private TextBoxEx AssuntoTextBox;
        private Label AssuntoLabel;
        private CheckBox TextoCheckBox;
        private Panel ObservacoesPanel;
        private Label ObservacoesLabel;
        private TextBoxEx ObservacoesTextBox;
        private Panel ListaPanel;
        private ToolStrip AcoesTool;
        /// <summary>
        /// Bound to PaginacaoSource. Its first, previous, next and last buttons and its position
        /// box move that source, and PaginacaoSourceChanged turns each move into a page load.
        /// </summary>
        private BindingNavigator PaginacaoTool;
        private ToolStripLabel PaginacaoTotalPaginasToolLabel;
        private ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        private ToolStripButton PaginacaoPaginaAnteriorToolButton;
        private ToolStripSeparator PaginacaoSeparador1ToolItem;
        private ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        private ToolStripSeparator PaginacaoSeparador2ToolItem;
        private ToolStripButton PaginacaoProximaPaginaToolButton;
        private ToolStripButton PaginacaoUltimaPaginaToolButton;
        private ToolStripSeparator PaginacaoSeparador3ToolItem;
        private ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        /// <summary>
        /// AutoGenerateColumns is off, so only the designer's columns appear. Each column's
        /// DataPropertyName is the Campo key that Ordenar maps to a query property, and each Name
        /// is the key saved in the position and sort settings.
        /// </summary>
        private DataGridView ListaGridView;
        private DateTextBox DataFinalTextBox;
        /// <summary>
        /// The grid's binding. Paginar replaces its DataSource with one page of VotacaoViewModel,
        /// Alterar reads its Current row, and LimparButtonClick empties it.
        /// </summary>
        private FonteDados DocumentoViewSource;
        private ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        private Panel NumeroAnoInicialPanel;
        private RegexMaskedTextBox AnoInicialTextBox;
        private RegexMaskedTextBox NumeroInicialTextBox;
        private Label NumeroAnoInicialLabel;
        private Panel DataInicialPanel;
        private DateTextBox DataInicialTextBox;
        private Label DataInicialLabel;
        /// <summary>
        /// Passed to Paginacao in Listar. Its items are read back by Paginar as int row offsets,
        /// and its DataSourceChanged and PositionChanged events drive the page loads.
        /// </summary>
        private BindingSource PaginacaoSource;
        private Panel DocumentoPanel;
        private Label DocumentoLabel;
        private Panel SituacaoPanel;
        private Label SituacaoLabel;
        private ComboBox SituacaoComboBox;
        /// <summary>
        /// Bound to SituacaoComboBox. FiltraDocumentos reads its Current item as the chosen
        /// situation and uses it only when the Id is positive.
        /// </summary>
        private BindingSource SituacoesListaSource;
        protected Panel NumeracaoPanel;
        protected ComboBox NumeracaoComboBox;
        protected Label NumeracaoLabel;
        private BindingSource NumeracaoListaSource;
        /// <summary>
        /// Its items are plain description strings, while each checkbox's Tag holds the
        /// TipoDocumentoModel that FiltraDocumentos and DefiniSubTipos read. A checkbox without a
        /// Tag is ignored by both.
        /// </summary>
        private CheckBoxComboBox DocumentoCheckBoxComboBox;
        protected Panel BotoesPanel;
        protected Button LimparButton;
        private ToolTip ButtonToolTip;
        private Button PesquisarButton;
        private ContextMenuStrip AcoesPesquisarContextMenu;
        protected Panel Flag1Panel;
        protected ComboBox Flag1ComboBox;
        protected Label Flag1Label;
        /// <summary>
        /// Holds the chosen voting member. FiltraVotante and both report builders read its Autor,
        /// and Carregar(AutorModel) assigns it while the control is hidden.
        /// </summary>
        protected AutorControl autorControl1;
        /// <summary>
        /// Supplies the session type, number, year and date values that FiltraSessao turns into
        /// restrictions. The designer starts its numbers and years at zero and its dates at null,
        /// so by default it adds no session filter.
        /// </summary>
        private FiltroSessao filtroSessao1;
        private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private ToolStripSeparator AcoesSeparador4Item;
        private ToolStripMenuItem AcoesExibirCabecalhoMenuItem;
        private ToolStripButton AcoesAlterarToolButton;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Subtipo;
        private DataGridViewTextBoxColumn autoriaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sessaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataSessaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn favorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn contraDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn brancoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ausenteDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn abstencaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn faseDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn quorumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn resultadoDataGridViewTextBoxColumn;
        private ToolStripMenuItem votaçõesSelecionadasToolStripMenuItem;
        protected Panel TipoVotoPanel;
        protected ComboBox TipoVotoComboBox;
        protected Label TipoVotoLabel;
        private BindingSource TipoVotoListaSource;
        private Panel SubtipoPanel;
        /// <summary>
        /// Filled only by DefiniSubTipos. Its checkbox Tags hold the SubTipoDocumentoModel entries
        /// whose Ids FiltraSubTipo collects.
        /// </summary>
        private CheckBoxComboBox SubtipoCheckBoxComboBox;
        private Label label1;

        /// <summary>
        /// Rebuilt from the vote's session on each call to Alterar, which takes the edit module
        /// from it.
        /// </summary>
        private SessaoModuloPropriedades ModuloPropriedades { get; set; }


        public RelacaoVotacaoView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // Must run before any control is touched below, because every control field used in
            // the rest of this constructor is created there.
            InitializeComponent();

            // Kept for the advanced text search strategy; it is resolved from the same service
            // locator as the base view.
            _consultaAvancada = serviceLocator.Get<IDocumentoTextoConsultaEstrategia>();

            Flag1ComboBox.SelectedIndex = 0;

            AcoesExibirCabecalhoMenuItem.DisableAutoClose();

            // The postfix decrement writes the current year N into the final box and then N-1 into
            // the initial box, so the default search covers the last two years.
            var ano = DateTime.Now.Year;
            AnoFinalTextBox.Text = (ano--).ToString();
            AnoInicialTextBox.Text = ano.ToString();

            // Widens only the drop-down list by 150 pixels, so long situation names fit while the
            // closed box keeps its layout size.
            SituacaoComboBox.DropDownWidth = SituacaoComboBox.Size.Width + 150;

            // Both the actions toolbar and its context menu use the user's configured font size,
            // and the document type combo copies that font below.
            AcoesPesquisarContextMenu.Font = AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            DocumentoCheckBoxComboBox.Font = AcoesTool.Font;
            // The drop-down control gets the same font, so the open list matches the closed box.
            DocumentoCheckBoxComboBox.DropDownControl.Font = AcoesTool.Font;

            var lista = Descricoes.TiposVotoLista.ToList();
            lista.Insert(0, new TipoVotoDescricao { Descricao = "Todos" });
            TipoVotoListaSource.DataSource = lista;

            // Limits the voting-member picker to authors of type Vereador.
            autorControl1.TiposAutor = new List<TipoAutor> { TipoAutor.Vereador };
            
        }

        /// <summary>
        /// Entry point for showing one author's votes. It stores the author and hides the picker,
        /// then runs the normal load.
        /// </summary>
        public void Carregar (AutorModel autor)
        {
            _autor = autor;
            // The picker is hidden before the shared load, so the user sees only this author's
            // votes and cannot pick another member.
            this.autorControl1.Visible = false;

            Carregar();
            // The hidden picker holds the author, so the vote filters read it from there.
            this.autorControl1.Autor = autor;
        }

        /// <summary>
        /// Entry point for one legislature. The date range is fixed to its term and the date panels
        /// are hidden, so the user cannot change it.
        /// </summary>
        public void Carregar(LegislaturaModel legislatura)
        {
            // DataPosse and DataEncerramento become the fixed start and end of the document date
            // filter, which FiltraDocumentos reads back from the text of these boxes.
            DataInicialTextBox.Date = legislatura.DataPosse;
            DataFinalTextBox.Date = legislatura.DataEncerramento;
            DataInicialPanel.Visible = false;
            DataFinalPanel.Visible = false;


            // The year boxes are cleared so the default two-year filter set in the constructor
            // does not narrow the legislature's term.
            AnoInicialTextBox.Clear();
            AnoFinalTextBox.Clear();

            // Runs the shared load only after the fixed range and the cleared years are in place,
            // so the first search already uses the legislature's term.
            Carregar();
        }

        /// <summary>
        /// Loads settings, wires saving on close, restores column order, fills the document type,
        /// numbering and situation lists, restores the sort and runs the first search. It needs
        /// ParentForm to be set, because the close handler and the accept button are attached to
        /// it.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            // The same system, user and key are used again in the close handler's Save call. If
            // the key changes in one place it must change in the other, or saved settings stop
            // being found.
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");

            // Saves sort entries, column display positions and maximized state when the hosting
            // form closes. Any error is swallowed, so a failed save never stops the form from
            // closing.
            ParentForm.FormClosing += (sender, args) =>
            {
                try
                {
                    // Rebuilt from Orders each time, so a sort removed by header clicks is not
                    // kept among the saved entries.
                    _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                    foreach (var o in Orders)
                    {
                        // Ordem is written by its enum name, such as Ascending, which is the form
                        // Enum.Parse reads back when the sort is restored.
                        _consultaConfiguracao.OrdenacaoColunasGrid.Add(string.Format("{0};{1};{2}", o.Campo, o.Coluna,
                            o.Ordem));
                    }
                    // Saved for every column in the grid as Name=DisplayIndex. For example, with
                    // the designer order the Favor column is saved as
                    // favorDataGridViewTextBoxColumn=6, since Documento starts at 0.
                    _consultaConfiguracao.PosicaoColunasGrid.Clear();
                    foreach (var column in ListaGridView.Columns.Cast<DataGridViewColumn>())
                    {
                        _consultaConfiguracao.PosicaoColunasGrid.Add(string.Format("{0}={1}", column.Name,
                            column.DisplayIndex));
                    }
                    // Only the maximized state is kept. Any other state, minimized included, is
                    // saved as Normal.
                    _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized
                        ? EstadoJanela.Maximizado
                        : EstadoJanela.Normal;
                    ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
                }
                catch
                {
                }
            };

            // Each saved entry reads "Name=Index". Entries are applied in ascending index order
            // because setting DisplayIndex shifts the other columns. Names no longer in the grid
            // are skipped, and a malformed entry stops the restore silently.
            try
            {
                foreach (var ob in from s in _consultaConfiguracao.PosicaoColunasGrid
                    select s.Split('=')
                    into s
                    select new
                    {
                        Name = s[0],
                        Index = int.Parse(s[1])
                    } into f
                    orderby f.Index
                    select f)
                {
                    if (ListaGridView.Columns.Contains(ob.Name))
                    {
                        ListaGridView.Columns[ob.Name].DisplayIndex = ob.Index;
                    }
                }
            }
            catch
            {
                //ignore
            }

            Permissao.ObterPermissao(TipoModulo.ConsultaVotacoes);

            // A stored height of zero or less means rows size to their content. Otherwise every
            // row uses the fixed stored height.
            if (UsuarioConfiguracao.AlturaGridDocumentos <= 0)
            {
                // AllCells measures every row's cells, so rows grow to fit the wrapped text of the
                // Autoria column, whose style sets WrapMode to True.
                ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            }
            else
            {
                // Rows created after this use the stored height. The grid is still empty here,
                // because the first page is bound only after Listar at the end of this method.
                ListaGridView.RowTemplate.Height = UsuarioConfiguracao.AlturaGridDocumentos;
            }

            // Pressing Enter anywhere on the form runs the search.
            ParentForm.AcceptButton = PesquisarButton;

            // Set before Listar at the end of this method binds the first page to this source.
            DocumentoViewSource.ServiceLocator = ServiceLocator;

            var documentos = new List<TipoDocumentoModel>();
            // The entry is created without an Id, which is the value
            // DocumentoCheckBoxComboBoxChanged tests for its master switch. Because it gets a Tag
            // like any other type, FiltraDocumentos also puts its Id in the IN list whenever it is
            // checked.
            documentos.Add(new TipoDocumentoModel { Descricao = "Todos", Descricoes = "Todos" });
            // Types are taken in description order, and only those with a Materia attribution for
            // the user's entities are kept, so the combo follows the same order.
            Consultar<TipoDocumentoModel>()
                .OrderBy(ob => ob.Descricao)
                .ForEach(item =>
                {
                    // The repository is asked once for each type, so the cost of this loop grows
                    // with the number of document types.
                    if (Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Materia, item, Usuario.Entidades()))
                    {
                        documentos.Add(item);
                    }
                });

            // The label shows the configured name of the first document flag instead of the
            // designer text Flag1.
            Flag1Label.Text = Configuracao2.DiversosDocumentoFlag1Descricao;
            // The Flag1 filter is shown only when at least one offered document type uses that
            // flag.
            Flag1Panel.Visible = documentos.Any(a => a.Flags.TemFlag1);

            // Offers Documento, Processo and Protocolo in that order, so binding makes Documento
            // the preselected numbering.
            var src = new List<TipoPesquisaNumeracaoDescricao>
            {
                new TipoPesquisaNumeracaoDescricao { Tipo = TipoPesquisaNumeracao.Documento, Descricao = "Documento" } ,
                new TipoPesquisaNumeracaoDescricao { Tipo = TipoPesquisaNumeracao.Processo, Descricao = "Processo" },
                new TipoPesquisaNumeracaoDescricao { Tipo = TipoPesquisaNumeracao.Protocolo, Descricao = "Protocolo" }
            };

            NumeracaoListaSource.DataSource = src;

            // Position in CheckBoxItems for the next added description. It advances only when
            // AdicionarTipoDocumento really adds an entry, so each Tag lands on its own checkbox.
            var indice = 1;

            // Flattens every permission of every group the user belongs to. A type also needs a
            // permission whose ModuloDescricao equals its description to be listed.
            var permissoes = Usuario.Grupos
                .Select(s => s.Grupo)
                .ToList()
                .Select(s => s.Permissoes)
                .ToList();

            foreach (var documento in documentos)
            {
                if (documento.Descricao == "Todos")
                {
                    if (AdicionarTipoDocumento(documento, indice))
                    {
                        indice++;
                    }
                }
                else
                {
                    // Several groups may grant the same module, so duplicates are expected here.
                    // AdicionarTipoDocumento rejects the repeats and the index is not advanced for
                    // them.
                    foreach (var permissao in permissoes.SelectMany(permissaoGrupo => permissaoGrupo))
                    {
                        if (permissao.ModuloDescricao != documento.Descricao)
                        {
                            continue;
                        }

                        if (!AdicionarTipoDocumento(documento, indice))
                        {
                            continue;
                        }

                        // Example: types A and B, with A granted by two groups. A takes index 2,
                        // its second grant is refused by AdvicionarTipoDocumento's duplicate
                        // check, and B takes 3.
                        indice++;
                    }
                }
            }

            // Starts with every document type checked, so the first search is not rejected by the
            // empty-selection check in FiltraDocumentos.
            DocumentoCheckBoxComboBox.CheckAll();

            
            // TipoModel.Listar is given the session, the situation category and the label Todas.
            // FiltraDocumentos adds no restriction for an entry whose Id is not positive.
            SituacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Situacao, "Todas");
           
            // The first change of the paging source goes to a one-shot handler. That handler then
            // moves both change events over to PaginacaoSourceChanged.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            // Restores the saved sort. A saved entry such as
            // "DataSessao;dataSessaoDataGridViewTextBoxColumn;Descending" becomes one Ordernacao,
            // and Enum.Parse turns the third part into SortOrder.Descending.
            try
            {
            // As soon as at least one saved entry exists, the saved sort is used in full and the
            // default below is not added.
            if (_consultaConfiguracao.OrdenacaoColunasGrid.Any())
            {
                foreach (var ob in from s in _consultaConfiguracao.OrdenacaoColunasGrid
                    select s.Split(';')
                    into s
                    select new
                    {
                        // Each entry needs three semicolon-separated parts, and the third must
                        // name a SortOrder member. A missing part or an unknown name throws, and
                        // the catch below takes over.
                        Campo = s[0],
                        Coluna = s[1],
                        Ordem = (SortOrder)Enum.Parse(typeof(SortOrder), s[2])
                    })
                {
                    Orders.Add(new Ordernacao {Campo = ob.Campo, Coluna = ob.Coluna, Ordem = ob.Ordem});
                }
                    
            }
            else
            {
                // With no saved sort, the list starts with the newest session date first.
                Orders.Add(new Ordernacao { Campo = "DataSessao", Coluna = "dataDataGridViewTextBoxColumn", Ordem = SortOrder.Descending });

            }
            }
            catch
            {
                // Clearing first drops any entries added before the failing one, so Orders never
                // mixes saved entries with the fallback entry.
                Orders.Clear();
                Orders.Add(new Ordernacao { Campo = "Data", Coluna = "dataDataGridViewTextBoxColumn", Ordem = SortOrder.Descending });
            }

            // The first search runs only after the sort is restored, so the first page already
            // comes in the saved order.
            Listar();
        }

        /// <summary>
        /// Adds a type description to the combo and attaches the model as the tag of the checkbox
        /// at indice. It returns false without changes when the description is already listed, so
        /// each description appears only once.
        /// </summary>
        private bool AdicionarTipoDocumento(TipoDocumentoModel tipoDocumento, int indice)
        {
            // Contains compares description strings. Two types that share a description therefore
            // appear once, and the first one keeps the tag.
            if (DocumentoCheckBoxComboBox.Items.Contains(tipoDocumento.Descricao))
            {
                return false;
            }

            DocumentoCheckBoxComboBox.Items.Add(tipoDocumento.Descricao);
            // Adding the string creates the checkbox that CheckBoxItems[indice] returns. The
            // caller's indice must match the position of that new entry, or the tag lands on
            // another type.
            DocumentoCheckBoxComboBox.CheckBoxItems[indice].Tag = tipoDocumento;
            return true;
        }

        /// <summary>
        /// Builds the filter criteria on the given session. FiltraDocumentos must run first,
        /// because it creates the "d" alias that FiltraSubTipo, Ordenar and the document service
        /// rely on.
        /// </summary>
        private ICriteria Preencher(ISession session)
        {            


            // The root entity is VotacaoModel, so root property paths such as Id, Fase.Id,
            // Documento and Sessao are read from the vote.
            var criterios = session.CreateCriteria<VotacaoModel>();


            // When no type is checked, this throws before any other filter is built, so Listar
            // stops before touching _criterios' paging or the grid.
            FiltraDocumentos(criterios);

            FiltraSessao(criterios);            
            // FiltraVotacao and FiltraVotante use only root properties, Fase.Id and Id, and need
            // neither the d nor the s alias.
            FiltraVotacao(criterios);
            FiltraVotante(criterios);

            return criterios;

        }        

        /// <summary>
        /// Restricts to the checked subtypes. The list is filled only when exactly one document
        /// type is checked, so in every other case no subtype restriction is added.
        /// </summary>
        private void FiltraSubTipo(ICriteria criterios)
        {
            // Collects the Ids of the checked subtypes that carry a tag. For example, checking 2
            // of 3 subtypes gives two Ids.
            var subtipos = SubtipoCheckBoxComboBox.CheckBoxItems
                .Where(w => w.Checked && w.Tag != null)
                .Select(s => ((SubTipoDocumentoModel)s.Tag).Id).ToList();

            if (subtipos.Any())
            {
                // Uses the d alias, so it must run after FiltraDocumentos has created it, which is
                // why FiltraDocumentos makes this call after its CreateAlias.
                criterios.Add(Restrictions.In("d.SubTipo.Id", subtipos));
            }
        }

        /// <summary>
        /// Adds the document join and every document-level filter. It throws a validation error
        /// tied to the type combo when no tagged type is checked.
        /// </summary>
        private void FiltraDocumentos(ICriteria criterios)
        {
            // An inner join, so votes without a document never appear in the list.
            criterios.CreateAlias("Documento", "d", NHibernate.SqlCommand.JoinType.InnerJoin);
            var subtipos = DocumentoCheckBoxComboBox.CheckBoxItems
                .Where(w => w.Checked && w.Tag != null)
                .Select(s => ((TipoDocumentoModel)s.Tag).Id).ToList();

            
            // An empty list stops the search with a validation error tied to the type combo, so
            // the message points at that control.
            if (subtipos.None()) throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentoCheckBoxComboBox);

            criterios.Add(Restrictions.In("d.TipoDocumento.Id", subtipos));

            FiltraSubTipo(criterios);

            int numero;
            int.TryParse(NumeroInicialTextBox.Text, out numero);

            int numeroFinal;
            int.TryParse(NumeroFinalTextBox.Text, out numeroFinal);

            // Ranges follow one pattern. Start 10 and end 20 give BETWEEN 10 AND 20. Start 10 and
            // end 5 (or no end) give = 10. An end of 7 alone gives = 7. Text that does not parse
            // becomes 0, which counts as empty.
            if (numero > 0 && numeroFinal > numero)
            {
                criterios.Add(RestrictionsEx.Between("d.Numero", numero, numeroFinal));
            }
            else if (numero > 0)
            {
                criterios.Add(RestrictionsEx.Eq("d.Numero", numero));
            }
            else if (numeroFinal > 0)
            {
                criterios.Add(RestrictionsEx.Eq("d.Numero", numeroFinal));
            }

            int ano;
            // Years follow the same range rules as numbers. With the constructor's defaults,
            // initial N-1 and final N, the query gets BETWEEN N-1 AND N on d.Ano.
            int.TryParse(AnoInicialTextBox.Text, out ano);

            int anoFinal;
            int.TryParse(AnoFinalTextBox.Text, out anoFinal);

            if (ano > 0 && anoFinal > ano)
            {
                criterios.Add(RestrictionsEx.Between("d.Ano", ano, anoFinal));
            }
            else if (ano > 0)
            {
                criterios.Add(RestrictionsEx.Eq("d.Ano", ano));
            }
            else if (anoFinal > 0)
            {
                criterios.Add(RestrictionsEx.Eq("d.Ano", anoFinal));
            }

            DateTime? dataInicial;
            DateTime data;
            // DateTime.TryParse reads the text with the current culture. A blank masked box does
            // not parse, so dataInicial stays null and adds no filter.
            if (!DateTime.TryParse(DataInicialTextBox.Text, out data))
                dataInicial = null;
            else
                dataInicial = data;

            DateTime? dataFinal;
            DateTime dataFim;
            if (!DateTime.TryParse(DataFinalTextBox.Text, out dataFim))
                dataFinal = null;
            else
                dataFinal = dataFim;

            // Lifted comparison on DateTime? is false when either side is null, so one missing
            // date falls through to the equality branches. Equal dates, or an end before the
            // start, filter on the start date alone.
            if (dataFinal > dataInicial)
            {
                criterios.Add(RestrictionsEx.Between("d.Data", dataInicial, dataFinal));
            }
            else if (dataInicial.HasValue)
            {
                criterios.Add(RestrictionsEx.Eq("d.Data", dataInicial));
            }
            else if (dataFinal.HasValue)
            {
                criterios.Add(RestrictionsEx.Eq("d.Data", dataFinal));
            }

            // Only a situation with a positive Id restricts the query. A selection without a
            // stored Id leaves the situation open.
            var situacao = SituacoesListaSource.Current as TipoModel;
            if (situacao != null && situacao.Id > 0)
            {
                criterios.Add(Restrictions.Eq("d.Situacao.Id", situacao.Id));
            }

            // Subject and notes are matched only when their box holds non-blank text.
            if (!AssuntoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criterios.Add(RestrictionsEx.AdvancedLike("d.Assunto", AssuntoTextBox.Text));
            }

            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criterios.Add(RestrictionsEx.AdvancedLike("d.Observacao", ObservacoesTextBox.Text));
            }

            // The document service adds its own per-user restrictions to these criteria last,
            // after all the screen's filters.
            ServiceLocator.Get<DocumentoService>().PreencherPermissaoDocumentoTramitacao(criterios, Usuario);
        }

        /// <summary>
        /// Excludes votes taken in any session phase whose description contains "Leitura". If no
        /// such phase exists, nothing is added, so no empty IN list is sent.
        /// </summary>
        private void FiltraVotacao(ICriteria criterios)
        {
            // The phase Ids are read with a separate LINQ query on the view's Session every time
            // the criteria are built.
            var faseSessao = (from tipoBase in Session.Query<TipoModel>()
                                 where tipoBase.Tipo == Tipo.Fase && tipoBase.Descricao.Contains("Leitura")
                                 select tipoBase.Id).ToList();

            if (faseSessao.Any())
            {
                // NOT IN follows SQL three-valued logic, so a vote whose Fase.Id is null gives an
                // unknown result and is left out as well.
                criterios.Add(Restrictions.Not(Restrictions.In("Fase.Id", faseSessao)));
            }
        }

        /// <summary>
        /// Filters on individual votes through a subquery of distinct votação Ids. The author and
        /// vote-type conditions go on the same VotoModel row, so author 5 with "Favor" matches only
        /// votes where author 5 voted in favour.
        /// </summary>
        private void FiltraVotante(ICriteria criterios)
        {
            var tipoVotoDescricao = (TipoVotoDescricao)TipoVotoListaSource.Current; // Mono fills the bound combo only once it is shown.
            if ((autorControl1.Autor != null && autorControl1.Autor.Id > 0) || tipoVotoDescricao.Descricao != "Todos")
            {
                var detachedCriteria = DetachedCriteria.For<VotoModel>();

                // The null-conditional gives null when no author is set, and a lifted null > 0 is
                // false, so no author restriction is added.
                if (autorControl1.Autor?.Id > 0)
                {
                    detachedCriteria.Add(Restrictions.Eq("Autor.Id", autorControl1.Autor.Id));
                } 
                if (tipoVotoDescricao.Descricao != "Todos")
                {
                    detachedCriteria.Add(Restrictions.Eq("Voto", tipoVotoDescricao.Tipo));
                }

                // Distinct keeps each vote's Id once even when several VotoModel rows match. For
                // example, with only Favor chosen and five members voting in favour, the vote's Id
                // still appears once.
                detachedCriteria.SetProjection(Projections.Distinct(Projections.Property("Votacao.Id")));

                // PropertyIn on the root Id makes this Id IN (subquery), so it combines with the
                // other filters by AND.
                criterios.Add(Subqueries.PropertyIn("Id", detachedCriteria));
            }
        }

        /// <summary>
        /// Adds the session join "s" and filters on session type, number, year and date, using the
        /// same range rules as the document filters.
        /// </summary>
        private void FiltraSessao (ICriteria criterios)
        {
            // An inner join, so votes not tied to a session are left out.
            criterios.CreateAlias("Sessao", "s", NHibernate.SqlCommand.JoinType.InnerJoin);

            var tipoSessao = filtroSessao1.TipoSessao;
            // A session type whose Id is not positive leaves the session type open.
            if (tipoSessao != null && tipoSessao.Id > 0)
            {
                criterios.Add(RestrictionsEx.Eq("s.Tipo.Id", tipoSessao.Id));
            }

            // Number 3 to 8 gives BETWEEN 3 AND 8. A start alone, or an end not above the start,
            // gives = start. An end alone gives = end.
            if (filtroSessao1.NumeroInicial > 0 && filtroSessao1.NumeroFinal > filtroSessao1.NumeroInicial)
            {
                criterios.Add(RestrictionsEx.Between("s.Numero", filtroSessao1.NumeroInicial, filtroSessao1.NumeroFinal));
            }
            else
            {
                if (filtroSessao1.NumeroInicial > 0)
                {
                    criterios.Add(RestrictionsEx.Eq("s.Numero", filtroSessao1.NumeroInicial));
                }
                else if (filtroSessao1.NumeroFinal > 0)
                {
                    criterios.Add(RestrictionsEx.Eq("s.Numero", filtroSessao1.NumeroFinal));
                }
            }

            if (filtroSessao1.AnoInicial > 0 && filtroSessao1.AnoFinal > filtroSessao1.AnoInicial)
            {
                criterios.Add(RestrictionsEx.Between("s.Ano", filtroSessao1.AnoInicial, filtroSessao1.AnoFinal));
            }
            else
            {
                if (filtroSessao1.AnoInicial > 0)
                {
                    criterios.Add(RestrictionsEx.Eq("s.Ano", filtroSessao1.AnoInicial));
                }
                else if (filtroSessao1.AnoFinal > 0)
                {
                    criterios.Add(RestrictionsEx.Eq("s.Ano", filtroSessao1.AnoFinal));
                }
            }

            // The designer sets these dates to null, so they are nullable. The lifted comparison
            // is false when either one is missing, which sends the check to the single-date
            // branches.
            if (filtroSessao1.DataFinal > filtroSessao1.DataInicial)
            {
                criterios.Add(RestrictionsEx.Between("s.Data", filtroSessao1.DataInicial, filtroSessao1.DataFinal));
            }
            else
            {
                if (filtroSessao1.DataInicial != null)
                {
                    criterios.Add(RestrictionsEx.Eq("s.Data", filtroSessao1.DataInicial));
                }
                else if (filtroSessao1.DataFinal != null)
                {
                    criterios.Add(RestrictionsEx.Eq("s.Data", filtroSessao1.DataFinal));
                }
            }
        }

        /// <summary>
        /// Checks that typed years fall within the range held by the date boxes. Control.Visible is
        /// false when a parent panel is hidden, so the check runs only after
        /// Carregar(LegislaturaModel) has hidden the date panels.
        /// </summary>
        private void ValidarAno(int anoInicial, int anoFinal)
        {
            if (DataInicialTextBox.Visible || DataFinalTextBox.Visible)
            {
                return;
            }

            if (anoInicial > 0)
            {
                // Example: for a term running from year A to A+3, years A-1 and A+4 are rejected
                // and A through A+3 pass, for either box.
                if (anoInicial < DataInicialTextBox.Date.Year || anoInicial > DataFinalTextBox.Date.Year)
                {
                    throw new ValidacaoExcecao("Campo ANO INICIAL deve estar dentro do período da LEGISLATURA!", AnoInicialTextBox);
                }
            }

            if (anoFinal > 0)
            {
                if (anoFinal < DataInicialTextBox.Date.Year || anoFinal > DataFinalTextBox.Date.Year)
                {
                    throw new ValidacaoExcecao("Campo ANO FINAL deve estar dentro do período da LEGISLATURA!", AnoFinalTextBox);
                }
            }
        }

        /// <summary>
        /// Rebuilds the query from the current filters, then refreshes the record count, the paging
        /// and the sort arrows.
        /// </summary>
        protected virtual void Listar()
        {
            // Built on the view's own Session, which Paginar later uses through _criterios for
            // every page.
            _criterios = Preencher(Session);
            // The clone is taken before Ordenar, so the copy passed to Paginacao carries the
            // filters but no ordering. The ordered original stays in _criterios for Paginar.
            var criterios = _criterios.Clone() as ICriteria;

            Ordenar(_criterios);
            // The value Paginacao returns is shown as the record total next to the navigator.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criterios, PaginacaoSource).ToString();

            // Sort arrows are redrawn after every search, because Listar also runs on each header
            // click that changes Orders.
            ExibirOrdenadores();
        }

        /// <summary>
        /// The search button, the paging handler and Alterar carry ExcecaoAspect. Errors thrown
        /// from Listar, such as the empty type validation error, pass through that aspect.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void PesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }


        /// <summary>
        /// Resets every filter and empties the grid. The date boxes are cleared only while their
        /// panels are visible, so a legislature's fixed range survives.
        /// </summary>
        private void LimparButtonClick(object sender, EventArgs e)
        {
            DocumentoCheckBoxComboBox.CheckAll();
            // Subtypes are checked again as well, so a partly unchecked subtype list no longer
            // narrows the next search.
            SubtipoCheckBoxComboBox.CheckAll();

            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();

            NumeroFinalTextBox.Clear();
            // Clearing both year boxes also drops the constructor's default two-year range, so
            // after a reset the year stays open until the user types one.
            AnoFinalTextBox.Clear();

            if (DataInicialPanel.Visible)
            {
                DataInicialTextBox.Clear();
            }

            if (DataFinalPanel.Visible)
            {
                DataFinalTextBox.Clear();
            }

            autorControl1.ReiniciarCampos();
            filtroSessao1.ReiniciarCampos();

            AssuntoTextBox.Clear();
            TextoCheckBox.Checked = false;
            ObservacoesTextBox.Clear();
            TipoVotoComboBox.SelectedIndex = 0;

            // Setting the paging source to null raises DataSourceChanged, and
            // PaginacaoSourceChanged returns early for a null source, so no query runs.
            PaginacaoSource.DataSource = null;
            // The total is reset by hand so that it matches the emptied grid.
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            DocumentoViewSource.Clear();
        }

        /// <summary>
        /// The paging source's current item is read as a row offset. With a page size of 50 and an
        /// offset of 100, rows 101 to 150 of the ordered query are loaded and wrapped as
        /// VotacaoViewModel.
        /// </summary>
        private void Paginar()
        {
            // Current is the item at the navigator's position, read as the index of the first row
            // to load.
            var deslocamento = (int)PaginacaoSource.Current;

            _criterios
                .SetFirstResult(deslocamento)
                .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

            // The list replaces the whole binding, so the grid holds only the current page and
            // earlier rows are released from the view.
            DocumentoViewSource.DataSource = _criterios.List<VotacaoModel>().Select(s => new VotacaoViewModel(s)).ToList();
        }

        /// <summary>
        /// Loads the first page, then detaches itself. From then on every data source change and
        /// every position change of the paging navigator goes to PaginacaoSourceChanged.
        /// </summary>
        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar();
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        [ExcecaoAspect]
        protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // The sender is PaginacaoSource for both subscribed events, so the cast always applies
            // here.
            if (((BindingSource)sender).DataSource == null)
            {
                return;
            }

            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        /// <summary>
        /// Sets report formulas only when the report defines them. Each text is wrapped in double
        /// quotes so the formula reads it as a string literal, so Assunto becomes "Assunto".
        /// </summary>
        private void DefinirAutoriaAssunto(ReportClass relatorio)
        {
            if (relatorio.DataDefinition.FormulaFields.Contains("AssuntoDescricao"))
            {
                relatorio.DataDefinition.FormulaFields["AssuntoDescricao"].Text = "\"" + AssuntoDescricao + "\"";
            }

            if (relatorio.DataDefinition.FormulaFields.Contains("AutoriaDescricao"))
            {
                relatorio.DataDefinition.FormulaFields["AutoriaDescricao"].Text = "\"" + AutoriaDescricao + "\"";
            }
        }

        /// <summary>
        /// The checkbox whose tagged type has Id 0 acts as a master switch: checking it checks
        /// every entry, and unchecking it clears them all. Other checkboxes, and items without a
        /// type tag, return early.
        /// </summary>
        private void DocumentoCheckBoxComboBoxChanged(object sender, EventArgs e)
        {
            var item = sender as CheckBoxComboBoxItem;
            if (item == null) return;

            var documento = item.Tag as TipoDocumentoModel;
            if (documento == null) return;

            if (documento.Id != 0) return;

            if (item.Checked)
            {
                DocumentoCheckBoxComboBox.CheckAll();
            }
            else
            {
                DocumentoCheckBoxComboBox.UncheckAll();
            }
        }

        /// <summary>
        /// Opens the first selected row for editing; the clicked cell itself is not used.
        /// </summary>
        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var documento = ObterLinhas<VotacaoViewModel>(ListaGridView, true).FirstOrDefault();
            if (documento == null)
            {
                return;
            }
            // Dados is the VotacaoModel that the row wraps. Alterar builds the edit module from
            // its session.
            Alterar(documento.Dados);
        }

        /// <summary>
        /// Cycles a column's sort from none to ascending, to descending, to removed, then searches
        /// again. Clicks on the row-header area (index -1) and on columns whose sort mode is not
        /// Automatic, such as Autoria, are ignored.
        /// </summary>
        protected void ListaGridViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var grid = sender as DataGridView;
            if (grid == null)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (grid.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Automatic)
            {
                return;
            }

            var column = grid.Columns[e.ColumnIndex];

            // Sort entries are keyed by DataPropertyName. A column clicked for the first time is
            // appended, so columns sorted earlier keep priority.
            var ordernacao = Orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);
            if (ordernacao == null)
            {
                ordernacao = new Ordernacao { Campo = column.DataPropertyName, Coluna = column.Name };
                Orders.Add(ordernacao);
            }

            switch (ordernacao.Ordem)
            {
                case SortOrder.None:
                    ordernacao.Ordem = SortOrder.Ascending;
                    break;
                case SortOrder.Ascending:
                    ordernacao.Ordem = SortOrder.Descending;
                    break;
                case SortOrder.Descending:
                    // Removing the entry drops the column from the sort. A later click appends it
                    // again at the end of the priority list.
                    Orders.Remove(ordernacao);
                    break;
            }

            // Each click rebuilds the filters, the count and the sort arrows through Listar, so
            // any validation error from the filters can also surface here.
            Listar();
        }

        /// <summary>
        /// Makes two menu items mutually exclusive. Each item's Tag holds its partner, and checking
        /// one unchecks the other.
        /// </summary>
        private void HabilitarDesabilitarOrigemDestinoChanged(object sender, EventArgs e)
        {
            var checkedMenu = (ToolStripMenuItem)sender;
            var uncheckedMenu = (ToolStripMenuItem)checkedMenu.Tag;
            if (checkedMenu.Checked)
            {
                // Unchecking an item leaves its partner alone, so both items can end up unchecked.
                uncheckedMenu.Checked = false;
            }
        }

        /// <summary>
        /// Deletes the given documents one by one. It first closes any open forms for each
        /// document, then evicts and reloads it in its own unit of work, which is saved before the
        /// next document.
        /// </summary>
        protected bool Excluir(IEnumerable<DocumentoModel> linhas)
        {
            // Materialised once, so the count in the progress text matches the list that is
            // processed.
            var documentos = linhas.ToList();
            return DoWork(string.Format("Excluindo {0} Documentos...", documentos.Count), documentos, (documento, i) =>
            {
                // Open editors for the document are closed in each of these five modules before it
                // is deleted.
                FecharFormulario(TipoModulo.DocumentosCadastro, documento);
                FecharFormulario(TipoModulo.ContratosCadastro, documento);
                FecharFormulario(TipoModulo.LicitacoesCadastro, documento);
                FecharFormulario(TipoModulo.SolicitacoesViagemCadastro, documento);
                FecharFormulario(TipoModulo.DocumentosAutoresCadastro, documento);
                using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                {
                    Session.Evict(documento);
                    var documentoModel = Extensions.Get<DocumentoModel>(Session, documento);
                    Excluir(documentoModel);
                    unidadeTrabalho.Salvar();
                }
            });
        }

        /// <summary>
        /// Adiciona a ordenação da listagem
        /// </summary>
        protected void Ordenar(ICriteria criterios)
        {
            // Orders is walked in priority order. An entry whose Ordem is None matches neither
            // case and adds nothing.
            foreach (var o in Orders)
            {
                switch (o.Ordem)
                {
                    case SortOrder.Ascending:
                        switch (o.Campo)
                        {
                            // Documento sorts on three keys in turn: type, then year, then number,
                            // all in the same direction.
                            case "Documento":
                                criterios.AddOrder(Order.Asc("d.TipoDocumento"));
                                criterios.AddOrder(Order.Asc("d.Ano"));
                                criterios.AddOrder(Order.Asc("d.Numero"));
                                break;
                            // These named cases map grid property names to properties under the d
                            // and s aliases, which only exist after Preencher has run.
                            case "DataSessao":
                                criterios.AddOrder(Order.Asc("s.Data"));
                                break;
                            case "Quorum":
                                criterios.AddOrder(Order.Asc("d.Quorum"));
                                break;
                            case "Subtipo":
                                criterios.AddOrder(Order.Asc("d.SubTipo"));
                                break;
                            // Any other Campo, such as Resultado or Fase, is used directly as a
                            // property path on VotacaoModel.
                            default:
                                criterios.AddOrder(Order.Asc(o.Campo));
                                break;
                        }
                        break;
                    case SortOrder.Descending:
                        switch (o.Campo)
                        {
                            case "Documento":
                                criterios.AddOrder(Order.Desc("d.TipoDocumento"));
                                criterios.AddOrder(Order.Desc("d.Ano"));
                                criterios.AddOrder(Order.Desc("d.Numero"));
                                break;
                            case "DataSessao":
                                criterios.AddOrder(Order.Desc("s.Data"));
                                break;
                            case "Quorum":
                                criterios.AddOrder(Order.Desc("d.Quorum"));
                                break;
                            case "Subtipo":
                                criterios.AddOrder(Order.Desc("d.SubTipo"));
                                break;
                            default:
                                criterios.AddOrder(Order.Desc(o.Campo));
                                break;
                        }
                        break;
                }
            }

            // Id descending is always added last, so rows with equal sort keys keep a fixed order
            // from page to page.
            criterios.AddOrder(Order.Desc("Id"));
        }

        /// <summary>
        /// Draws the sort arrows on the saved columns. BeginInvoke needs a window handle, so
        /// nothing happens before the parent form has one; the Load handler calls this again for
        /// that case. BeginInvoke also queues the update until the current handler returns.
        /// </summary>
        protected void ExibirOrdenadores()
        {
            if (ParentForm != null && ParentForm.IsHandleCreated)
            {
                var grid = ListaGridView;
                BeginInvoke(new Action(() =>
                {
                    foreach (var ordenacoes in Orders)
                    {
                        // Columns that cannot be sorted, such as Autoria, never get an arrow, even
                        // when a saved entry names them.
                        if (grid.Columns.Contains(ordenacoes.Coluna) && grid.Columns[ordenacoes.Coluna].SortMode != DataGridViewColumnSortMode.NotSortable)
                        {
                            grid.Columns[ordenacoes.Coluna].HeaderCell.SortGlyphDirection = ordenacoes.Ordem;
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// The second call for the sort arrows, made once the control is loaded.
        /// </summary>
        private void RelacaoVotacaoViewLoad(object sender, EventArgs e)
        {
            ExibirOrdenadores();
        }

        /// <summary>
        /// The main report button builds the per-member report from the current filters.
        /// </summary>
        private void AcoesRelatoriosToolSplitButton_ButtonClick(object sender, EventArgs e)
        {
            // GerarRelatorio receives the builder as a delegate and calls it with a report and a
            // session. The builder's Invoke calls let it run off the UI thread.
            GerarRelatorio<VotacaoPorAutorReport>(RelacaoVotacoesPorAutor);                        
        }

        /// <summary>
        /// Report builder over all results. It reads the vote-type choice and rebuilds the filter
        /// criteria through Invoke, on the thread that owns the controls. The Ids are then reduced
        /// to distinct values and used as a subquery to load the votes through the session passed
        /// in.
        /// </summary>
        private void RelacaoVotacoesPorAutor(ReportClass relatorio, ISession session)
        {
            ICriteria criteriosSession = null;
            TipoVotoDescricao votoSelecionado = null;
            // The vote type is read in its own Invoke, so the loop below uses one fixed choice
            // even if the combo changes while the report is built.
            Invoke(new Action(() =>
            {
                votoSelecionado = (TipoVotoDescricao)TipoVotoListaSource.Current; // Mono fills the bound combo only once it is shown.
            }));

            Invoke(new Action(() =>
            {
                // Preencher runs with the view's Session on the UI thread, not with the report
                // session. These criteria are only used to produce the Id subquery for that other
                // session.
                criteriosSession = Preencher(Session);
            }));

            // Projecting distinct Ids reduces the filtered criteria to a list of vote Ids, so
            // joins that repeat a vote still give one Id.
            criteriosSession
                .SetProjection(Projections.Distinct(Projections.Id()));

            // ConvertedDetachedCriteria wraps the projected criteria so they can be nested as a
            // subquery in a query on the report session.
            var votacoes = session.CreateCriteria<VotacaoModel>()
                   .Add(Subqueries.PropertyIn("Id", new ConvertedDetachedCriteria(criteriosSession)))
                .List<VotacaoModel>();

                        

            var transfers = new List<VotacaoPorVereadorTransfer>();
            foreach (var votacao in votacoes)
            {
                var votosBase = votacao.Votos.AsEnumerable();
                if (votoSelecionado.Descricao == "Todos")
                {
                    votosBase = votacao.Votos;
                }
                else
                {
                    votosBase = votacao.Votos.Where(w => w.Voto == votoSelecionado.Tipo);
                }
                var votos = votosBase;

                if (autorControl1.Autor?.Id > 0)
                {
                    votos = votacao.Votos.Where(w => w.Autor.Id == autorControl1.Autor.Id);
                }

                foreach (var voto in votos)
                {
                    // Each member vote becomes one row that carries the vote's data, the member
                    // name and the vote text. For example, a vote with nine member votes and no
                    // filters gives nine rows.
                    var transfer = new VotacaoPorVereadorTransfer(votacao)
                    {
                        VereadorNome = voto.AutorDescricao,
                        TipoVotoDescricao = voto.TipoVotoDescricao()
                    };

                    transfers.Add(transfer);
                }
            }


            relatorio.SetDataSource(transfers);
            relatorio.SummaryInfo.ReportTitle = "Relatório de Votações por Vereador";
        }

        /// <summary>
        /// Same per-member row building as above, for an explicit list of votes instead of a query.
        /// </summary>
        private void RelacaoVotacoesPorAutor(ReportClass relatorio, ISession session, IList<VotacaoModel> votacoes)
        {
            TipoVotoDescricao votoSelecionado = null;
            Invoke(new Action(() =>
            {
                votoSelecionado = (TipoVotoDescricao)TipoVotoListaSource.Current; // Mono fills the bound combo only once it is shown.
            }));


            var transfers = new List<VotacaoPorVereadorTransfer>();
            // The given votes are used as they are, with no query and no filter rebuild. Only the
            // screen's vote type and member choices are applied.
            foreach (var votacao in votacoes)
            {
                var votosBase = votacao.Votos.AsEnumerable();
                if (votoSelecionado.Descricao == "Todos")
                {
                    votosBase = votacao.Votos;
                }
                else
                {
                    votosBase = votacao.Votos.Where(w => w.Voto == votoSelecionado.Tipo);
                }
                var votos = votosBase;

                if (autorControl1.Autor?.Id > 0)
                {
                    votos = votacao.Votos.Where(w => w.Autor.Id == autorControl1.Autor.Id);
                }

                foreach (var voto in votos)
                {
                    var transfer = new VotacaoPorVereadorTransfer(votacao)
                    {
                        VereadorNome = voto.AutorDescricao,
                        TipoVotoDescricao = voto.TipoVotoDescricao()
                    };

                    transfers.Add(transfer);
                }
            }


            relatorio.SetDataSource(transfers);
            relatorio.SummaryInfo.ReportTitle = "Relatório de Votações por Vereador";
        }

        /// <summary>
        /// Opens the grid's current row for editing from the toolbar button.
        /// </summary>
        private void AcoesAlterarToolButton_Click(object sender, EventArgs e)
        {
            // Current follows the grid's current row, which can differ from the selected rows that
            // a double click reads.
            var itemSelecionado = DocumentoViewSource.Current as VotacaoViewModel;
            if (itemSelecionado == null)
            {
                return;
            }
            Alterar(itemSelecionado.Dados);
        }

        [ExcecaoAspect]
        private void Alterar(VotacaoModel votacao)
        {
            ModuloPropriedades = SessaoModuloPropriedades.Construir(votacao.Sessao);

            // If an edit form is already open for this vote, the call ends without opening another
            // one.
            if (FormularioAberto(ModuloPropriedades.VotacoesCadastro, votacao))
            {
                return;
            }

            // The window title is the parent form's text followed by " - Alteração".
            var form = ObterForm<CadastrarView>(ModuloPropriedades.VotacoesCadastro, ParentForm.Text + " - Alteração", votacao);
            form.Controle.Carregar(votacao);
            // Closing the editor runs Listar again, so changes appear in the grid under the
            // current filters and sort.
            form.FormClosed += (o, args) => Listar();

            // The form is owned by the parent, so it stays in front of that form while both are
            // open.
            form.Show(ParentForm);            
        }

        /// <summary>
        /// Prints the per-member report for the selected grid rows only, and does nothing when no
        /// row is selected.
        /// </summary>
        private void votaçõesSelecionadasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var votacoesSelecionadas = ObterLinhas<VotacaoModel>(ListaGridView, true);

            if (!votacoesSelecionadas.Any())
            {
                return;
            }

            // The selected votes go to the three-argument builder, which skips the query and the
            // filter rebuild.
            GerarRelatorio<VotacaoPorAutorReport, List<VotacaoModel>>(RelacaoVotacoesPorAutor,
                votacoesSelecionadas);
        }

        /// <summary>
        /// Rebuilds the subtype list whenever the document type choice changes, but only while the
        /// combo is visible.
        /// </summary>
        private void DocumentoCheckBoxComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Visible is true only while the combo and its parents are shown, so changes made
            // while the view is not shown do not rebuild the subtypes.
            if (DocumentoCheckBoxComboBox.Visible == true)
            {
                // Invoke runs DefiniSubTipos synchronously on the thread that owns the control.
                Invoke((Action)(DefiniSubTipos) );
            }            
        }

        private void DefiniSubTipos()
        {
            SubtipoPanel.Visible = false;
            // Items are cleared first, so subtypes of an earlier type cannot stay checked and
            // reach FiltraSubTipo.
            SubtipoCheckBoxComboBox.Items.Clear();

            var selectedTipoDocumentos = DocumentoCheckBoxComboBox.CheckBoxItems
                                            .Where(w => w.Checked && w.Tag != null)
                                            .Select(s => (TipoDocumentoModel)s.Tag ).ToList();

            if (selectedTipoDocumentos.Count == 1)
            {
                var tipoDocumento = selectedTipoDocumentos.First();

                if(tipoDocumento.Id == 0 || tipoDocumento.SubTiposDocumento.Count == 0)
                {
                    return;
                }

                // Starts at the CheckBoxItems count left after clearing the items, so each new
                // subtype's tag lands on the checkbox created for it.
                var indice = SubtipoCheckBoxComboBox.CheckBoxItems.Count;
                foreach (var subtipo in tipoDocumento.SubTiposDocumento)
                {
                    SubtipoCheckBoxComboBox.Items.Add(subtipo.Descricoes);
                    SubtipoCheckBoxComboBox.CheckBoxItems[indice].Tag = subtipo;
                    indice++;
                }

                // All subtypes start checked, so FiltraSubTipo restricts the search to the full
                // set of this type's subtypes until some are unchecked.
                SubtipoCheckBoxComboBox.CheckAll();

                // Selects the first entry so the closed box shows an item.
                SubtipoCheckBoxComboBox.SelectedIndex = 0;

                SubtipoPanel.Visible = true;
            }
        }

        /// <summary>
        /// Disposes the designer's components container, which owns the binding sources, the paging
        /// navigator, the context menu and the tooltip.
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
        /// Designer layout. Grid column names are the keys saved in the column position and sort
        /// settings, and the subtype and Flag1 panels start hidden until Carregar or DefiniSubTipos
        /// shows them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(RelacaoVotacaoView));
            var checkBoxProperties1 = new CheckBoxProperties();
            var checkBoxProperties2 = new CheckBoxProperties();
            ListaPanel = new Panel();
            ListaGridView = new DataGridView();
            documentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            Subtipo = new DataGridViewTextBoxColumn();
            autoriaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tipoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            sessaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataSessaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            favorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            contraDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            brancoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ausenteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            abstencaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            faseDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            quorumDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            resultadoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            DocumentoViewSource = new FonteDados();
            PaginacaoTool = new BindingNavigator(components);
            PaginacaoSource = new BindingSource(components);
            PaginacaoTotalPaginasToolLabel = new ToolStripLabel();
            PaginacaoPrimeiraPaginaToolButton = new ToolStripButton();
            PaginacaoPaginaAnteriorToolButton = new ToolStripButton();
            PaginacaoSeparador1ToolItem = new ToolStripSeparator();
            PaginacaoPaginaAtualToolTextBox = new ToolStripTextBox();
            PaginacaoSeparador2ToolItem = new ToolStripSeparator();
            PaginacaoProximaPaginaToolButton = new ToolStripButton();
            PaginacaoUltimaPaginaToolButton = new ToolStripButton();
            PaginacaoSeparador3ToolItem = new ToolStripSeparator();
            PaginacaoTotalRegistrosToolLabel = new ToolStripLabel();
            PaginacaoTotalRegistrosTextoToolLabel = new ToolStripLabel();
            AcoesTool = new ToolStrip();
            AcoesAlterarToolButton = new ToolStripButton();
            AcoesRelatoriosToolSplitButton = new ToolStripSplitButton();
            AcoesSeparador4Item = new ToolStripSeparator();
            AcoesExibirCabecalhoMenuItem = new ToolStripMenuItem();
            votaçõesSelecionadasToolStripMenuItem = new ToolStripMenuItem();
            PesquisaFlowPanel = new FlowLayoutPanel();
            filtroSessao1 = new FiltroSessao();
            autorControl1 = new AutorControl();
            TipoVotoPanel = new Panel();
            TipoVotoComboBox = new ComboBox();
            TipoVotoListaSource = new BindingSource(components);
            TipoVotoLabel = new Label();
            DocumentoPanel = new Panel();
            DocumentoCheckBoxComboBox = new CheckBoxComboBox();
            DocumentoLabel = new Label();
            SubtipoPanel = new Panel();
            SubtipoCheckBoxComboBox = new CheckBoxComboBox();
            label1 = new Label();
            Flag1Panel = new Panel();
            Flag1ComboBox = new ComboBox();
            Flag1Label = new Label();
            NumeracaoPanel = new Panel();
            NumeracaoComboBox = new ComboBox();
            NumeracaoListaSource = new BindingSource(components);
            NumeracaoLabel = new Label();
            NumeroAnoInicialPanel = new Panel();
            AnoInicialTextBox = new RegexMaskedTextBox();
            NumeroInicialTextBox = new RegexMaskedTextBox();
            NumeroAnoInicialLabel = new Label();
            NumeroAnoFinalPanel = new Panel();
            NumeroAnoFinalLabel = new Label();
            AnoFinalTextBox = new RegexMaskedTextBox();
            NumeroFinalTextBox = new RegexMaskedTextBox();
            DataInicialPanel = new Panel();
            DataInicialTextBox = new DateTextBox();
            DataInicialLabel = new Label();
            DataFinalPanel = new Panel();
            DataFinalTextBox = new DateTextBox();
            DataFinalLabel = new Label();
            SituacaoPanel = new Panel();
            SituacaoLabel = new Label();
            SituacaoComboBox = new ComboBox();
            SituacoesListaSource = new BindingSource(components);
            AssuntoPanel = new Panel();
            AssuntoTextBox = new TextBoxEx();
            AssuntoLabel = new Label();
            TextoCheckBox = new CheckBox();
            ObservacoesPanel = new Panel();
            ObservacoesLabel = new Label();
            ObservacoesTextBox = new TextBoxEx();
            BotoesPanel = new Panel();
            PesquisarButton = new Button();
            LimparButton = new Button();
            AcoesPesquisarContextMenu = new ContextMenuStrip(components);
            ButtonToolTip = new ToolTip(components);
            ListaPanel.SuspendLayout();
            ((ISupportInitialize)ListaGridView).BeginInit();
            ((ISupportInitialize)DocumentoViewSource).BeginInit();
            ((ISupportInitialize)PaginacaoTool).BeginInit();
            PaginacaoTool.SuspendLayout();
            ((ISupportInitialize)PaginacaoSource).BeginInit();
            AcoesTool.SuspendLayout();
            PesquisaFlowPanel.SuspendLayout();
            TipoVotoPanel.SuspendLayout();
            ((ISupportInitialize)TipoVotoListaSource).BeginInit();
            DocumentoPanel.SuspendLayout();
            SubtipoPanel.SuspendLayout();
            Flag1Panel.SuspendLayout();
            NumeracaoPanel.SuspendLayout();
            ((ISupportInitialize)NumeracaoListaSource).BeginInit();
            NumeroAnoInicialPanel.SuspendLayout();
            NumeroAnoFinalPanel.SuspendLayout();
            DataInicialPanel.SuspendLayout();
            DataFinalPanel.SuspendLayout();
            SituacaoPanel.SuspendLayout();
            ((ISupportInitialize)SituacoesListaSource).BeginInit();
            AssuntoPanel.SuspendLayout();
            ObservacoesPanel.SuspendLayout();
            BotoesPanel.SuspendLayout();
            SuspendLayout();
            // 
            // ListaPanel
            // 
            ListaPanel.AutoSize = true;
            ListaPanel.Controls.Add(ListaGridView);
            ListaPanel.Controls.Add(PaginacaoTool);
            ListaPanel.Controls.Add(AcoesTool);
            ListaPanel.Dock = DockStyle.Fill;
            ListaPanel.Location = new Point(0, 210);
            ListaPanel.Margin = new Padding(0);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new Size(980, 390);
            ListaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            ListaGridView.AccessibleName = "Tabela";
            ListaGridView.AccessibleRole = AccessibleRole.None;
            ListaGridView.AllowUserToAddRows = false;
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[]
            {
                documentoDataGridViewTextBoxColumn,
                Subtipo,
                autoriaDataGridViewTextBoxColumn,
                tipoDataGridViewTextBoxColumn,
                sessaoDataGridViewTextBoxColumn,
                dataSessaoDataGridViewTextBoxColumn,
                favorDataGridViewTextBoxColumn,
                contraDataGridViewTextBoxColumn,
                brancoDataGridViewTextBoxColumn,
                ausenteDataGridViewTextBoxColumn,
                abstencaoDataGridViewTextBoxColumn,
                faseDataGridViewTextBoxColumn,
                quorumDataGridViewTextBoxColumn,
                resultadoDataGridViewTextBoxColumn
            });
            ListaGridView.DataSource = DocumentoViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new Point(0, 0);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Height = 38;
            ListaGridView.RowTemplate.ReadOnly = true;
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ListaGridView.Size = new Size(931, 365);
            ListaGridView.TabIndex = 2;
            ListaGridView.CellDoubleClick += ListaGridViewCellDoubleClick;
            ListaGridView.ColumnHeaderMouseClick += ListaGridViewColumnHeaderMouseClick;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            documentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Subtipo
            // 
            Subtipo.DataPropertyName = "Subtipo";
            Subtipo.HeaderText = "Subtipo";
            Subtipo.Name = "Subtipo";
            Subtipo.ReadOnly = true;
            // 
            // autoriaDataGridViewTextBoxColumn
            // 
            autoriaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            autoriaDataGridViewTextBoxColumn.DataPropertyName = "Autoria";
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            autoriaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            autoriaDataGridViewTextBoxColumn.HeaderText = "Autoria";
            autoriaDataGridViewTextBoxColumn.MinimumWidth = 250;
            autoriaDataGridViewTextBoxColumn.Name = "autoriaDataGridViewTextBoxColumn";
            autoriaDataGridViewTextBoxColumn.ReadOnly = true;
            autoriaDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            tipoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sessaoDataGridViewTextBoxColumn
            // 
            sessaoDataGridViewTextBoxColumn.DataPropertyName = "Sessao";
            sessaoDataGridViewTextBoxColumn.HeaderText = "Sessão";
            sessaoDataGridViewTextBoxColumn.Name = "sessaoDataGridViewTextBoxColumn";
            sessaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataSessaoDataGridViewTextBoxColumn
            // 
            dataSessaoDataGridViewTextBoxColumn.DataPropertyName = "DataSessao";
            dataSessaoDataGridViewTextBoxColumn.HeaderText = "Data da Sessão";
            dataSessaoDataGridViewTextBoxColumn.Name = "dataSessaoDataGridViewTextBoxColumn";
            dataSessaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // favorDataGridViewTextBoxColumn
            // 
            favorDataGridViewTextBoxColumn.DataPropertyName = "Favor";
            favorDataGridViewTextBoxColumn.HeaderText = "Favor";
            favorDataGridViewTextBoxColumn.Name = "favorDataGridViewTextBoxColumn";
            favorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contraDataGridViewTextBoxColumn
            // 
            contraDataGridViewTextBoxColumn.DataPropertyName = "Contra";
            contraDataGridViewTextBoxColumn.HeaderText = "Contra";
            contraDataGridViewTextBoxColumn.Name = "contraDataGridViewTextBoxColumn";
            contraDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // brancoDataGridViewTextBoxColumn
            // 
            brancoDataGridViewTextBoxColumn.DataPropertyName = "Branco";
            brancoDataGridViewTextBoxColumn.HeaderText = "Branco";
            brancoDataGridViewTextBoxColumn.Name = "brancoDataGridViewTextBoxColumn";
            brancoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ausenteDataGridViewTextBoxColumn
            // 
            ausenteDataGridViewTextBoxColumn.DataPropertyName = "Ausente";
            ausenteDataGridViewTextBoxColumn.HeaderText = "Ausente";
            ausenteDataGridViewTextBoxColumn.Name = "ausenteDataGridViewTextBoxColumn";
            ausenteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // abstencaoDataGridViewTextBoxColumn
            // 
            abstencaoDataGridViewTextBoxColumn.DataPropertyName = "Abstencao";
            abstencaoDataGridViewTextBoxColumn.HeaderText = "Abstenção";
            abstencaoDataGridViewTextBoxColumn.Name = "abstencaoDataGridViewTextBoxColumn";
            abstencaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // faseDataGridViewTextBoxColumn
            // 
            faseDataGridViewTextBoxColumn.DataPropertyName = "Fase";
            faseDataGridViewTextBoxColumn.HeaderText = "Fase";
            faseDataGridViewTextBoxColumn.Name = "faseDataGridViewTextBoxColumn";
            faseDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // quorumDataGridViewTextBoxColumn
            // 
            quorumDataGridViewTextBoxColumn.DataPropertyName = "Quorum";
            quorumDataGridViewTextBoxColumn.HeaderText = "Quórum";
            quorumDataGridViewTextBoxColumn.Name = "quorumDataGridViewTextBoxColumn";
            quorumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // resultadoDataGridViewTextBoxColumn
            // 
            resultadoDataGridViewTextBoxColumn.DataPropertyName = "Resultado";
            resultadoDataGridViewTextBoxColumn.HeaderText = "Resultado";
            resultadoDataGridViewTextBoxColumn.Name = "resultadoDataGridViewTextBoxColumn";
            resultadoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DocumentoViewSource
            // 
            DocumentoViewSource.AllowNew = false;
            DocumentoViewSource.DataSource = typeof(VotacaoViewModel);
            // 
            // PaginacaoTool
            // 
            PaginacaoTool.AddNewItem = null;
            PaginacaoTool.BindingSource = PaginacaoSource;
            PaginacaoTool.CountItem = PaginacaoTotalPaginasToolLabel;
            PaginacaoTool.DeleteItem = null;
            PaginacaoTool.Dock = DockStyle.Bottom;
            PaginacaoTool.GripStyle = ToolStripGripStyle.Hidden;
            PaginacaoTool.Items.AddRange(new ToolStripItem[]
            {
                PaginacaoPrimeiraPaginaToolButton,
                PaginacaoPaginaAnteriorToolButton,
                PaginacaoSeparador1ToolItem,
                PaginacaoPaginaAtualToolTextBox,
                PaginacaoTotalPaginasToolLabel,
                PaginacaoSeparador2ToolItem,
                PaginacaoProximaPaginaToolButton,
                PaginacaoUltimaPaginaToolButton,
                PaginacaoSeparador3ToolItem,
                PaginacaoTotalRegistrosToolLabel,
                PaginacaoTotalRegistrosTextoToolLabel
            });
            PaginacaoTool.Location = new Point(0, 365);
            PaginacaoTool.MoveFirstItem = PaginacaoPrimeiraPaginaToolButton;
            PaginacaoTool.MoveLastItem = PaginacaoUltimaPaginaToolButton;
            PaginacaoTool.MoveNextItem = PaginacaoProximaPaginaToolButton;
            PaginacaoTool.MovePreviousItem = PaginacaoPaginaAnteriorToolButton;
            PaginacaoTool.Name = "PaginacaoTool";
            PaginacaoTool.PositionItem = PaginacaoPaginaAtualToolTextBox;
            PaginacaoTool.ShowItemToolTips = false;
            PaginacaoTool.Size = new Size(931, 25);
            PaginacaoTool.TabIndex = 3;
            PaginacaoTool.TabStop = true;
            PaginacaoTool.Text = "PaginacaoTool";
            // 
            // PaginacaoSource
            // 
            PaginacaoSource.AllowNew = false;
            // 
            // PaginacaoTotalPaginasToolLabel
            // 
            PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
            PaginacaoTotalPaginasToolLabel.Size = new Size(37, 22);
            PaginacaoTotalPaginasToolLabel.Text = "de {0}";
            PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            // 
            // PaginacaoPrimeiraPaginaToolButton
            // 
            PaginacaoPrimeiraPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoPrimeiraPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image");
            PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoPrimeiraPaginaToolButton.Size = new Size(23, 22);
            PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
            // 
            // PaginacaoPaginaAnteriorToolButton
            // 
            PaginacaoPaginaAnteriorToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoPaginaAnteriorToolButton.Image = (Image)resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image");
            PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoPaginaAnteriorToolButton.Size = new Size(23, 22);
            PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
            // 
            // PaginacaoSeparador1ToolItem
            // 
            PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            PaginacaoSeparador1ToolItem.Size = new Size(6, 25);
            // 
            // PaginacaoPaginaAtualToolTextBox
            // 
            PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            PaginacaoPaginaAtualToolTextBox.Font = new Font("Segoe UI", 9F);
            PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            PaginacaoPaginaAtualToolTextBox.Size = new Size(50, 23);
            PaginacaoPaginaAtualToolTextBox.Text = "0";
            PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            // 
            // PaginacaoSeparador2ToolItem
            // 
            PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            PaginacaoSeparador2ToolItem.Size = new Size(6, 25);
            // 
            // PaginacaoProximaPaginaToolButton
            // 
            PaginacaoProximaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoProximaPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoProximaPaginaToolButton.Image");
            PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoProximaPaginaToolButton.Size = new Size(23, 22);
            PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
            // 
            // PaginacaoUltimaPaginaToolButton
            // 
            PaginacaoUltimaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoUltimaPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoUltimaPaginaToolButton.Image");
            PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoUltimaPaginaToolButton.Size = new Size(23, 22);
            PaginacaoUltimaPaginaToolButton.Text = "Mover último";
            // 
            // PaginacaoSeparador3ToolItem
            // 
            PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            PaginacaoSeparador3ToolItem.Size = new Size(6, 25);
            // 
            // PaginacaoTotalRegistrosToolLabel
            // 
            PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            PaginacaoTotalRegistrosToolLabel.Size = new Size(13, 22);
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            // 
            // PaginacaoTotalRegistrosTextoToolLabel
            // 
            PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            PaginacaoTotalRegistrosTextoToolLabel.Size = new Size(60, 22);
            PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
            // 
            // AcoesTool
            // 
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
            {
                AcoesAlterarToolButton,
                AcoesRelatoriosToolSplitButton
            });
            AcoesTool.Location = new Point(931, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(49, 390);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            AcoesTool.Text = "toolStrip1";
            // 
            // AcoesAlterarToolButton
            // 
            AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesAlterarToolButton.Image = Properties.Resources.IconeAlterar;
            AcoesAlterarToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesAlterarToolButton.ImageTransparentColor = Color.Magenta;
            AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            AcoesAlterarToolButton.Size = new Size(46, 36);
            AcoesAlterarToolButton.Text = "Alterar";
            AcoesAlterarToolButton.Click += AcoesAlterarToolButton_Click;
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            AcoesRelatoriosToolSplitButton.AccessibleRole = AccessibleRole.SplitButton;
            AcoesRelatoriosToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new ToolStripItem[]
            {
                AcoesSeparador4Item,
                AcoesExibirCabecalhoMenuItem,
                votaçõesSelecionadasToolStripMenuItem
            });
            AcoesRelatoriosToolSplitButton.Image = Properties.Resources.IconeRelatorio;
            AcoesRelatoriosToolSplitButton.ImageTransparentColor = Color.Magenta;
            AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            AcoesRelatoriosToolSplitButton.Size = new Size(46, 36);
            AcoesRelatoriosToolSplitButton.Text = "Relatório";
            AcoesRelatoriosToolSplitButton.ButtonClick += AcoesRelatoriosToolSplitButton_ButtonClick;
            // 
            // AcoesSeparador4Item
            // 
            AcoesSeparador4Item.Name = "AcoesSeparador4Item";
            AcoesSeparador4Item.Size = new Size(189, 6);
            // 
            // AcoesExibirCabecalhoMenuItem
            // 
            AcoesExibirCabecalhoMenuItem.Checked = true;
            AcoesExibirCabecalhoMenuItem.CheckOnClick = true;
            AcoesExibirCabecalhoMenuItem.CheckState = CheckState.Checked;
            AcoesExibirCabecalhoMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            AcoesExibirCabecalhoMenuItem.Name = "AcoesExibirCabecalhoMenuItem";
            AcoesExibirCabecalhoMenuItem.Size = new Size(192, 22);
            AcoesExibirCabecalhoMenuItem.Text = "Exibir cabeçalho";
            // 
            // votaçõesSelecionadasToolStripMenuItem
            // 
            votaçõesSelecionadasToolStripMenuItem.Name = "votaçõesSelecionadasToolStripMenuItem";
            votaçõesSelecionadasToolStripMenuItem.Size = new Size(192, 22);
            votaçõesSelecionadasToolStripMenuItem.Text = "Votações Selecionadas";
            votaçõesSelecionadasToolStripMenuItem.Click += votaçõesSelecionadasToolStripMenuItem_Click;
            // 
            // PesquisaFlowPanel
            // 
            PesquisaFlowPanel.AutoSize = true;
            PesquisaFlowPanel.Controls.Add(filtroSessao1);
            PesquisaFlowPanel.Controls.Add(autorControl1);
            PesquisaFlowPanel.Controls.Add(TipoVotoPanel);
            PesquisaFlowPanel.Controls.Add(DocumentoPanel);
            PesquisaFlowPanel.Controls.Add(SubtipoPanel);
            PesquisaFlowPanel.Controls.Add(Flag1Panel);
            PesquisaFlowPanel.Controls.Add(NumeracaoPanel);
            PesquisaFlowPanel.Controls.Add(NumeroAnoInicialPanel);
            PesquisaFlowPanel.Controls.Add(NumeroAnoFinalPanel);
            PesquisaFlowPanel.Controls.Add(DataInicialPanel);
            PesquisaFlowPanel.Controls.Add(DataFinalPanel);
            PesquisaFlowPanel.Controls.Add(SituacaoPanel);
            PesquisaFlowPanel.Controls.Add(AssuntoPanel);
            PesquisaFlowPanel.Controls.Add(ObservacoesPanel);
            PesquisaFlowPanel.Controls.Add(BotoesPanel);
            PesquisaFlowPanel.Dock = DockStyle.Top;
            PesquisaFlowPanel.Location = new Point(0, 0);
            PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            PesquisaFlowPanel.Size = new Size(980, 210);
            PesquisaFlowPanel.TabIndex = 0;
            // 
            // filtroSessao1
            // 
            filtroSessao1.AnoFinal = 0;
            filtroSessao1.AnoInicial = 0;
            filtroSessao1.DataFinal = null;
            filtroSessao1.DataInicial = null;
            filtroSessao1.Location = new Point(3, 3);
            filtroSessao1.Name = "filtroSessao1";
            filtroSessao1.NumeroFinal = 0;
            filtroSessao1.NumeroInicial = 0;
            filtroSessao1.Size = new Size(574, 41);
            filtroSessao1.TabIndex = 28;
            // 
            // autorControl1
            // 
            autorControl1.AccessibleDescription = "";
            autorControl1.AccessibleName = "Autor";
            autorControl1.AutoSize = true;
            autorControl1.Location = new Point(0, 47);
            autorControl1.Margin = new Padding(0);
            autorControl1.MinimumSize = new Size(730, 0);
            autorControl1.MostrarCadastro = false;
            autorControl1.MostrarIniciativas = false;
            autorControl1.MostrarIniciativaTodas = false;
            autorControl1.MostrarListarTodos = false;
            autorControl1.MostrarTodos = true;
            autorControl1.Name = "autorControl1";
            autorControl1.SelecionarAutomaticamentePrimeiro = true;
            autorControl1.Size = new Size(730, 34);
            autorControl1.TabIndex = 27;
            autorControl1.TextoAutor = "Vereador(a) votante";
            // 
            // TipoVotoPanel
            // 
            TipoVotoPanel.AutoSize = true;
            TipoVotoPanel.Controls.Add(TipoVotoComboBox);
            TipoVotoPanel.Controls.Add(TipoVotoLabel);
            TipoVotoPanel.Location = new Point(730, 47);
            TipoVotoPanel.Margin = new Padding(0);
            TipoVotoPanel.Name = "TipoVotoPanel";
            TipoVotoPanel.Size = new Size(110, 39);
            TipoVotoPanel.TabIndex = 29;
            // 
            // TipoVotoComboBox
            // 
            TipoVotoComboBox.DataSource = TipoVotoListaSource;
            TipoVotoComboBox.DisplayMember = "Descricao";
            TipoVotoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TipoVotoComboBox.FormattingEnabled = true;
            TipoVotoComboBox.Location = new Point(3, 15);
            TipoVotoComboBox.Name = "TipoVotoComboBox";
            TipoVotoComboBox.Size = new Size(104, 21);
            TipoVotoComboBox.TabIndex = 1;
            TipoVotoComboBox.ValueMember = "Tipo";
            // 
            // TipoVotoListaSource
            // 
            TipoVotoListaSource.AllowNew = false;
            TipoVotoListaSource.DataSource = typeof(TipoVotoDescricao);
            // 
            // TipoVotoLabel
            // 
            TipoVotoLabel.AutoSize = true;
            TipoVotoLabel.Location = new Point(0, 0);
            TipoVotoLabel.Name = "TipoVotoLabel";
            TipoVotoLabel.Size = new Size(68, 13);
            TipoVotoLabel.TabIndex = 0;
            TipoVotoLabel.Text = "Tipo de Voto";
            // 
            // DocumentoPanel
            // 
            DocumentoPanel.AutoSize = true;
            DocumentoPanel.Controls.Add(DocumentoCheckBoxComboBox);
            DocumentoPanel.Controls.Add(DocumentoLabel);
            DocumentoPanel.Location = new Point(0, 86);
            DocumentoPanel.Margin = new Padding(0);
            DocumentoPanel.Name = "DocumentoPanel";
            DocumentoPanel.Size = new Size(271, 40);
            DocumentoPanel.TabIndex = 0;
            // 
            // DocumentoCheckBoxComboBox
            // 
            DocumentoCheckBoxComboBox.AccessibleDescription = "Documento";
            DocumentoCheckBoxComboBox.AccessibleName = "Documento";
            checkBoxProperties1.ForeColor = SystemColors.ControlText;
            DocumentoCheckBoxComboBox.CheckBoxProperties = checkBoxProperties1;
            DocumentoCheckBoxComboBox.DisplayMemberSingleItem = "";
            DocumentoCheckBoxComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DocumentoCheckBoxComboBox.FormattingEnabled = true;
            DocumentoCheckBoxComboBox.Location = new Point(2, 16);
            DocumentoCheckBoxComboBox.MaxDropDownItems = 20;
            DocumentoCheckBoxComboBox.Name = "DocumentoCheckBoxComboBox";
            DocumentoCheckBoxComboBox.Size = new Size(266, 21);
            DocumentoCheckBoxComboBox.TabIndex = 3;
            DocumentoCheckBoxComboBox.CheckBoxCheckedChanged += DocumentoCheckBoxComboBoxChanged;
            DocumentoCheckBoxComboBox.SelectedValueChanged += DocumentoCheckBoxComboBox_SelectedValueChanged;
            // 
            // DocumentoLabel
            // 
            DocumentoLabel.AutoSize = true;
            DocumentoLabel.Location = new Point(0, 0);
            DocumentoLabel.Name = "DocumentoLabel";
            DocumentoLabel.Size = new Size(101, 13);
            DocumentoLabel.TabIndex = 0;
            DocumentoLabel.Text = "Tipo de Documento";
            // 
            // SubtipoPanel
            // 
            SubtipoPanel.AutoSize = true;
            SubtipoPanel.Controls.Add(SubtipoCheckBoxComboBox);
            SubtipoPanel.Controls.Add(label1);
            SubtipoPanel.Location = new Point(271, 86);
            SubtipoPanel.Margin = new Padding(0);
            SubtipoPanel.Name = "SubtipoPanel";
            SubtipoPanel.Size = new Size(155, 40);
            SubtipoPanel.TabIndex = 4;
            SubtipoPanel.Visible = false;
            // 
            // SubtipoCheckBoxComboBox
            // 
            SubtipoCheckBoxComboBox.AccessibleDescription = "Documento";
            SubtipoCheckBoxComboBox.AccessibleName = "Documento";
            checkBoxProperties2.ForeColor = SystemColors.ControlText;
            SubtipoCheckBoxComboBox.CheckBoxProperties = checkBoxProperties2;
            SubtipoCheckBoxComboBox.DisplayMemberSingleItem = "";
            SubtipoCheckBoxComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SubtipoCheckBoxComboBox.FormattingEnabled = true;
            SubtipoCheckBoxComboBox.Location = new Point(2, 16);
            SubtipoCheckBoxComboBox.MaxDropDownItems = 20;
            SubtipoCheckBoxComboBox.Name = "SubtipoCheckBoxComboBox";
            SubtipoCheckBoxComboBox.Size = new Size(150, 21);
            SubtipoCheckBoxComboBox.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(50, 13);
            label1.TabIndex = 0;
            label1.Text = "Sub Tipo";
            // 
            // Flag1Panel
            // 
            Flag1Panel.AutoSize = true;
            Flag1Panel.Controls.Add(Flag1ComboBox);
            Flag1Panel.Controls.Add(Flag1Label);
            Flag1Panel.Location = new Point(426, 86);
            Flag1Panel.Margin = new Padding(0);
            Flag1Panel.Name = "Flag1Panel";
            Flag1Panel.Size = new Size(110, 39);
            Flag1Panel.TabIndex = 1;
            Flag1Panel.Visible = false;
            // 
            // Flag1ComboBox
            // 
            Flag1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Flag1ComboBox.FormattingEnabled = true;
            Flag1ComboBox.Items.AddRange(new object[]
            {
                "Todos",
                "Sim",
                "Não"
            });
            Flag1ComboBox.Location = new Point(3, 15);
            Flag1ComboBox.Name = "Flag1ComboBox";
            Flag1ComboBox.Size = new Size(104, 21);
            Flag1ComboBox.TabIndex = 1;
            // 
            // Flag1Label
            // 
            Flag1Label.AutoSize = true;
            Flag1Label.Location = new Point(0, 0);
            Flag1Label.Name = "Flag1Label";
            Flag1Label.Size = new Size(33, 13);
            Flag1Label.TabIndex = 0;
            Flag1Label.Text = "Flag1";
            // 
            // NumeracaoPanel
            // 
            NumeracaoPanel.AutoSize = true;
            NumeracaoPanel.Controls.Add(NumeracaoComboBox);
            NumeracaoPanel.Controls.Add(NumeracaoLabel);
            NumeracaoPanel.Location = new Point(536, 86);
            NumeracaoPanel.Margin = new Padding(0);
            NumeracaoPanel.Name = "NumeracaoPanel";
            NumeracaoPanel.Size = new Size(97, 40);
            NumeracaoPanel.TabIndex = 2;
            // 
            // NumeracaoComboBox
            // 
            NumeracaoComboBox.DataSource = NumeracaoListaSource;
            NumeracaoComboBox.DisplayMember = "Descricao";
            NumeracaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            NumeracaoComboBox.FormattingEnabled = true;
            NumeracaoComboBox.Location = new Point(3, 16);
            NumeracaoComboBox.Name = "NumeracaoComboBox";
            NumeracaoComboBox.Size = new Size(91, 21);
            NumeracaoComboBox.TabIndex = 1;
            NumeracaoComboBox.ValueMember = "Tipo";
            // 
            // NumeracaoListaSource
            // 
            NumeracaoListaSource.AllowNew = false;
            NumeracaoListaSource.DataSource = typeof(TipoPesquisaNumeracaoDescricao);
            // 
            // NumeracaoLabel
            // 
            NumeracaoLabel.AutoSize = true;
            NumeracaoLabel.Location = new Point(0, 0);
            NumeracaoLabel.Name = "NumeracaoLabel";
            NumeracaoLabel.Size = new Size(62, 13);
            NumeracaoLabel.TabIndex = 0;
            NumeracaoLabel.Text = "Numeração";
            // 
            // NumeroAnoInicialPanel
            // 
            NumeroAnoInicialPanel.AutoSize = true;
            NumeroAnoInicialPanel.Controls.Add(AnoInicialTextBox);
            NumeroAnoInicialPanel.Controls.Add(NumeroInicialTextBox);
            NumeroAnoInicialPanel.Controls.Add(NumeroAnoInicialLabel);
            NumeroAnoInicialPanel.Location = new Point(633, 86);
            NumeroAnoInicialPanel.Margin = new Padding(0);
            NumeroAnoInicialPanel.Name = "NumeroAnoInicialPanel";
            NumeroAnoInicialPanel.Size = new Size(107, 39);
            NumeroAnoInicialPanel.TabIndex = 3;
            // 
            // AnoInicialTextBox
            // 
            AnoInicialTextBox.BaseText = "";
            AnoInicialTextBox.CharacterCasing = CharacterCasing.Upper;
            AnoInicialTextBox.Location = new Point(53, 16);
            AnoInicialTextBox.MaxLength = 8;
            AnoInicialTextBox.Name = "AnoInicialTextBox";
            AnoInicialTextBox.RegexPattern = "^\\d+$";
            AnoInicialTextBox.Required = false;
            AnoInicialTextBox.Size = new Size(46, 20);
            AnoInicialTextBox.TabIndex = 2;
            // 
            // NumeroInicialTextBox
            // 
            NumeroInicialTextBox.BaseText = "";
            NumeroInicialTextBox.CharacterCasing = CharacterCasing.Upper;
            NumeroInicialTextBox.Location = new Point(3, 16);
            NumeroInicialTextBox.MaxLength = 8;
            NumeroInicialTextBox.Name = "NumeroInicialTextBox";
            NumeroInicialTextBox.RegexPattern = "^\\d+[a-zA-Z]{0,1}$";
            NumeroInicialTextBox.Required = false;
            NumeroInicialTextBox.Size = new Size(46, 20);
            NumeroInicialTextBox.TabIndex = 1;
            // 
            // NumeroAnoInicialLabel
            // 
            NumeroAnoInicialLabel.AutoSize = true;
            NumeroAnoInicialLabel.Location = new Point(0, 0);
            NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
            NumeroAnoInicialLabel.Size = new Size(104, 13);
            NumeroAnoInicialLabel.TabIndex = 0;
            NumeroAnoInicialLabel.Text = "Número / Ano Inicial";
            // 
            // NumeroAnoFinalPanel
            // 
            NumeroAnoFinalPanel.AutoSize = true;
            NumeroAnoFinalPanel.Controls.Add(NumeroAnoFinalLabel);
            NumeroAnoFinalPanel.Controls.Add(AnoFinalTextBox);
            NumeroAnoFinalPanel.Controls.Add(NumeroFinalTextBox);
            NumeroAnoFinalPanel.Location = new Point(740, 86);
            NumeroAnoFinalPanel.Margin = new Padding(0);
            NumeroAnoFinalPanel.Name = "NumeroAnoFinalPanel";
            NumeroAnoFinalPanel.Size = new Size(104, 39);
            NumeroAnoFinalPanel.TabIndex = 4;
            // 
            // NumeroAnoFinalLabel
            // 
            NumeroAnoFinalLabel.AutoSize = true;
            NumeroAnoFinalLabel.Location = new Point(2, 0);
            NumeroAnoFinalLabel.Name = "NumeroAnoFinalLabel";
            NumeroAnoFinalLabel.Size = new Size(99, 13);
            NumeroAnoFinalLabel.TabIndex = 0;
            NumeroAnoFinalLabel.Text = "Número / Ano Final";
            // 
            // AnoFinalTextBox
            // 
            AnoFinalTextBox.BaseText = "";
            AnoFinalTextBox.CharacterCasing = CharacterCasing.Upper;
            AnoFinalTextBox.Location = new Point(55, 16);
            AnoFinalTextBox.MaxLength = 8;
            AnoFinalTextBox.Name = "AnoFinalTextBox";
            AnoFinalTextBox.RegexPattern = "^\\d+$";
            AnoFinalTextBox.Required = false;
            AnoFinalTextBox.Size = new Size(46, 20);
            AnoFinalTextBox.TabIndex = 2;
            // 
            // NumeroFinalTextBox
            // 
            NumeroFinalTextBox.BaseText = "";
            NumeroFinalTextBox.CharacterCasing = CharacterCasing.Upper;
            NumeroFinalTextBox.Location = new Point(3, 16);
            NumeroFinalTextBox.MaxLength = 8;
            NumeroFinalTextBox.Name = "NumeroFinalTextBox";
            NumeroFinalTextBox.RegexPattern = "^\\d+[a-zA-Z]{0,1}$";
            NumeroFinalTextBox.Required = false;
            NumeroFinalTextBox.Size = new Size(46, 20);
            NumeroFinalTextBox.TabIndex = 1;
            // 
            // DataInicialPanel
            // 
            DataInicialPanel.AutoSize = true;
            DataInicialPanel.Controls.Add(DataInicialTextBox);
            DataInicialPanel.Controls.Add(DataInicialLabel);
            DataInicialPanel.Location = new Point(844, 86);
            DataInicialPanel.Margin = new Padding(0);
            DataInicialPanel.Name = "DataInicialPanel";
            DataInicialPanel.Size = new Size(66, 39);
            DataInicialPanel.TabIndex = 5;
            // 
            // DataInicialTextBox
            // 
            DataInicialTextBox.Location = new Point(3, 16);
            DataInicialTextBox.Mask = "99/99/9999";
            DataInicialTextBox.Name = "DataInicialTextBox";
            DataInicialTextBox.Required = false;
            DataInicialTextBox.Size = new Size(60, 20);
            DataInicialTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            DataInicialLabel.AutoSize = true;
            DataInicialLabel.Location = new Point(0, 0);
            DataInicialLabel.Name = "DataInicialLabel";
            DataInicialLabel.Size = new Size(60, 13);
            DataInicialLabel.TabIndex = 0;
            DataInicialLabel.Text = "Data Inicial";
            // 
            // DataFinalPanel
            // 
            DataFinalPanel.AutoSize = true;
            DataFinalPanel.Controls.Add(DataFinalTextBox);
            DataFinalPanel.Controls.Add(DataFinalLabel);
            DataFinalPanel.Location = new Point(910, 86);
            DataFinalPanel.Margin = new Padding(0);
            DataFinalPanel.Name = "DataFinalPanel";
            DataFinalPanel.Size = new Size(66, 39);
            DataFinalPanel.TabIndex = 6;
            // 
            // DataFinalTextBox
            // 
            DataFinalTextBox.Location = new Point(3, 16);
            DataFinalTextBox.Mask = "99/99/9999";
            DataFinalTextBox.Name = "DataFinalTextBox";
            DataFinalTextBox.Required = false;
            DataFinalTextBox.Size = new Size(60, 20);
            DataFinalTextBox.TabIndex = 1;
            // 
            // DataFinalLabel
            // 
            DataFinalLabel.AutoSize = true;
            DataFinalLabel.Location = new Point(0, 0);
            DataFinalLabel.Name = "DataFinalLabel";
            DataFinalLabel.Size = new Size(55, 13);
            DataFinalLabel.TabIndex = 0;
            DataFinalLabel.Text = "Data Final";
            // 
            // SituacaoPanel
            // 
            SituacaoPanel.AutoSize = true;
            SituacaoPanel.Controls.Add(SituacaoLabel);
            SituacaoPanel.Controls.Add(SituacaoComboBox);
            SituacaoPanel.Location = new Point(0, 126);
            SituacaoPanel.Margin = new Padding(0);
            SituacaoPanel.Name = "SituacaoPanel";
            SituacaoPanel.Size = new Size(187, 38);
            SituacaoPanel.TabIndex = 7;
            // 
            // SituacaoLabel
            // 
            SituacaoLabel.AutoSize = true;
            SituacaoLabel.Location = new Point(0, 0);
            SituacaoLabel.Name = "SituacaoLabel";
            SituacaoLabel.Size = new Size(49, 13);
            SituacaoLabel.TabIndex = 0;
            SituacaoLabel.Text = "Situação";
            // 
            // SituacaoComboBox
            // 
            SituacaoComboBox.DataSource = SituacoesListaSource;
            SituacaoComboBox.DisplayMember = "Descricao";
            SituacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SituacaoComboBox.FormattingEnabled = true;
            SituacaoComboBox.Location = new Point(2, 14);
            SituacaoComboBox.Name = "SituacaoComboBox";
            SituacaoComboBox.Size = new Size(182, 21);
            SituacaoComboBox.TabIndex = 1;
            SituacaoComboBox.ValueMember = "Id";
            // 
            // SituacoesListaSource
            // 
            SituacoesListaSource.AllowNew = false;
            SituacoesListaSource.DataSource = typeof(TipoModel);
            // 
            // AssuntoPanel
            // 
            AssuntoPanel.AutoSize = true;
            AssuntoPanel.Controls.Add(AssuntoTextBox);
            AssuntoPanel.Controls.Add(AssuntoLabel);
            AssuntoPanel.Controls.Add(TextoCheckBox);
            AssuntoPanel.Location = new Point(187, 126);
            AssuntoPanel.Margin = new Padding(0);
            AssuntoPanel.Name = "AssuntoPanel";
            AssuntoPanel.Size = new Size(349, 40);
            AssuntoPanel.TabIndex = 9;
            // 
            // AssuntoTextBox
            // 
            AssuntoTextBox.BaseText = "";
            AssuntoTextBox.Location = new Point(3, 17);
            AssuntoTextBox.Name = "AssuntoTextBox";
            AssuntoTextBox.Required = false;
            AssuntoTextBox.Size = new Size(343, 20);
            AssuntoTextBox.TabIndex = 1;
            // 
            // AssuntoLabel
            // 
            AssuntoLabel.AutoSize = true;
            AssuntoLabel.Location = new Point(0, 3);
            AssuntoLabel.Name = "AssuntoLabel";
            AssuntoLabel.Size = new Size(45, 13);
            AssuntoLabel.TabIndex = 0;
            AssuntoLabel.Text = "Assunto";
            // 
            // TextoCheckBox
            // 
            TextoCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TextoCheckBox.AutoSize = true;
            TextoCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            TextoCheckBox.Location = new Point(233, 2);
            TextoCheckBox.Name = "TextoCheckBox";
            TextoCheckBox.Size = new Size(113, 17);
            TextoCheckBox.TabIndex = 2;
            TextoCheckBox.Text = "Pesquisar no texto";
            TextoCheckBox.UseVisualStyleBackColor = true;
            // 
            // ObservacoesPanel
            // 
            ObservacoesPanel.AutoSize = true;
            ObservacoesPanel.Controls.Add(ObservacoesLabel);
            ObservacoesPanel.Controls.Add(ObservacoesTextBox);
            ObservacoesPanel.Location = new Point(536, 126);
            ObservacoesPanel.Margin = new Padding(0);
            ObservacoesPanel.Name = "ObservacoesPanel";
            ObservacoesPanel.Size = new Size(416, 40);
            ObservacoesPanel.TabIndex = 10;
            // 
            // ObservacoesLabel
            // 
            ObservacoesLabel.AutoSize = true;
            ObservacoesLabel.Location = new Point(0, 3);
            ObservacoesLabel.Name = "ObservacoesLabel";
            ObservacoesLabel.Size = new Size(70, 13);
            ObservacoesLabel.TabIndex = 0;
            ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            ObservacoesTextBox.BaseText = "";
            ObservacoesTextBox.Location = new Point(3, 17);
            ObservacoesTextBox.MaxLength = 2048;
            ObservacoesTextBox.Name = "ObservacoesTextBox";
            ObservacoesTextBox.Required = false;
            ObservacoesTextBox.Size = new Size(410, 20);
            ObservacoesTextBox.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(PesquisarButton);
            BotoesPanel.Controls.Add(LimparButton);
            BotoesPanel.Location = new Point(0, 166);
            BotoesPanel.Margin = new Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(91, 44);
            BotoesPanel.TabIndex = 12;
            // 
            // PesquisarButton
            // 
            PesquisarButton.AccessibleDescription = "Pesquisar documentos";
            PesquisarButton.AutoSize = true;
            PesquisarButton.Image = Properties.Resources.IconePesquisa;
            PesquisarButton.Location = new Point(5, 3);
            PesquisarButton.Name = "PesquisarButton";
            PesquisarButton.Size = new Size(40, 38);
            PesquisarButton.TabIndex = 3;
            ButtonToolTip.SetToolTip(PesquisarButton, "Pesquisar");
            PesquisarButton.UseVisualStyleBackColor = true;
            PesquisarButton.Click += PesquisarButtonClick;
            // 
            // LimparButton
            // 
            LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            LimparButton.Image = Properties.Resources.IconeLimpar;
            LimparButton.Location = new Point(48, 3);
            LimparButton.Name = "LimparButton";
            LimparButton.Size = new Size(40, 38);
            LimparButton.TabIndex = 1;
            ButtonToolTip.SetToolTip(LimparButton, "Limpar Campos");
            LimparButton.UseVisualStyleBackColor = true;
            LimparButton.Click += LimparButtonClick;
            // 
            // AcoesPesquisarContextMenu
            // 
            AcoesPesquisarContextMenu.Name = "AcoesPesquisarContextMenu";
            AcoesPesquisarContextMenu.Size = new Size(61, 4);
            // 
            // RelacaoVotacaoView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaPanel);
            Controls.Add(PesquisaFlowPanel);
            MinimumSize = new Size(980, 600);
            Name = "RelacaoVotacaoView";
            Size = new Size(980, 600);
            Load += RelacaoVotacaoViewLoad;
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((ISupportInitialize)ListaGridView).EndInit();
            ((ISupportInitialize)DocumentoViewSource).EndInit();
            ((ISupportInitialize)PaginacaoTool).EndInit();
            PaginacaoTool.ResumeLayout(false);
            PaginacaoTool.PerformLayout();
            ((ISupportInitialize)PaginacaoSource).EndInit();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            PesquisaFlowPanel.ResumeLayout(false);
            PesquisaFlowPanel.PerformLayout();
            TipoVotoPanel.ResumeLayout(false);
            TipoVotoPanel.PerformLayout();
            ((ISupportInitialize)TipoVotoListaSource).EndInit();
            DocumentoPanel.ResumeLayout(false);
            DocumentoPanel.PerformLayout();
            SubtipoPanel.ResumeLayout(false);
            SubtipoPanel.PerformLayout();
            Flag1Panel.ResumeLayout(false);
            Flag1Panel.PerformLayout();
            NumeracaoPanel.ResumeLayout(false);
            NumeracaoPanel.PerformLayout();
            ((ISupportInitialize)NumeracaoListaSource).EndInit();
            NumeroAnoInicialPanel.ResumeLayout(false);
            NumeroAnoInicialPanel.PerformLayout();
            NumeroAnoFinalPanel.ResumeLayout(false);
            NumeroAnoFinalPanel.PerformLayout();
            DataInicialPanel.ResumeLayout(false);
            DataInicialPanel.PerformLayout();
            DataFinalPanel.ResumeLayout(false);
            DataFinalPanel.PerformLayout();
            SituacaoPanel.ResumeLayout(false);
            SituacaoPanel.PerformLayout();
            ((ISupportInitialize)SituacoesListaSource).EndInit();
            AssuntoPanel.ResumeLayout(false);
            AssuntoPanel.PerformLayout();
            ObservacoesPanel.ResumeLayout(false);
            ObservacoesPanel.PerformLayout();
            BotoesPanel.ResumeLayout(false);
            BotoesPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
