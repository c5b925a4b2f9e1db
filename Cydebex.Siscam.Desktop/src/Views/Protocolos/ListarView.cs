/*
 * Lists protocol records in a paged, sortable grid that is filled by an NHibernate criteria query
 * built from the search controls. Carregar prepares the screen once. It restores the saved column
 * positions and sort order, fills the document-type, numbering and status lists, applies
 * permissions and runs the first Listar. Listar calls Preencher to turn the filters into criteria,
 * counts rows on an unsorted clone, applies the _orders sort list and lets the paging source drive
 * Paginar, which loads one page into ProtocolosViewSource. The report handlers call Preencher
 * again with relatorio set so the extra outer joins they rely on exist. The FormClosing handler
 * registered in Carregar writes the sort list, column positions, advanced-search state and window
 * state back to the per-view configuration.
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
using NHibernate.SqlCommand;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Desktop.Aspects;
using TramitacaoView = Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao.CadastrarView;
using TramitacoesView = Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao.ListarView;

namespace Cydebex.Siscam.Desktop.Views.Protocolos
{
    /// <summary>
    /// The control must already sit on a parent form before Carregar runs, because Carregar hooks
    /// ParentForm.FormClosing, sets the form's accept button and opens child windows and dialogs
    /// owned by ParentForm.
    /// </summary>
    public class ListarView : BaseView
    {
        /// <summary>
        /// Criteria from the last Listar, already sorted by Ordenar. Paginar reuses it for every
        /// page by changing only the first result and page size, so Listar must have run before the
        /// paging source raises any event.
        /// </summary>
        private ICriteria _criterios;
        /// <summary>
        /// Optional numbering-type scope, null for all types. When set, it changes ViewId and
        /// therefore the configuration key, the permission lookup, the document types offered and
        /// the td filter added in Preencher.
        /// </summary>
        private TipoNumeracaoModel _tipoNumeracao;
        /// <summary>
        /// Per-user settings for this view, loaded in Carregar under ViewId plus "." and saved
        /// under the same key when the parent form closes.
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;
        /// <summary>
        /// True only while Carregar runs. It keeps PesquisaAvancada from clearing fields and keeps
        /// PesquisaAvancadaCheckBoxChanged from reacting when Carregar itself sets the checkbox.
        /// </summary>
        private bool _inicializando;
        /// <summary>
        /// Built in the constructor and put into the search menu only when archiving integration is
        /// on. Preencher reads their Checked state in every case, and both start unchecked, which
        /// applies no classification filter.
        /// </summary>
        private readonly ToolStripMenuItem _comPlanoClassificacao;
        private readonly ToolStripMenuItem _semPlanoClassificacao;
        /// <summary>
        /// True when at least one offered document type has flag 1. Only then does PesquisaAvancada
        /// show or hide Flag1Panel.
        /// </summary>
        private bool _temFlag1;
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
        private Label PesquisaAssuntoLabel;
        private CheckBox TextoCheckBox;
        private Panel ObservacoesPanel;
        private Label PesquisaObservacoesLabel;
        private TextBoxEx ObservacoesTextBox;
        private Panel PesquisaPanel;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesAlterarToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparadorToolItem;
        private ToolStripButton AcoesDocumentoToolButton;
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
        private DataGridView ListaGridView;
        private DateTextBox DataFinalTextBox;
        private FonteDados ProtocolosViewSource;
        private ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        private Panel NumeroAnoInicialPanel;
        private RegexMaskedTextBox AnoInicialTextBox;
        private RegexMaskedTextBox NumeroInicialTextBox;
        private Label NumeroAnoInicialLabel;
        private Panel DataInicialPanel;
        private DateTextBox DataInicialTextBox;
        private Label DataInicialLabel;
        private BindingSource PaginacaoSource;
        private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private ToolStripMenuItem AcoesRelacaoDetalhadaMenuItem;
        private ToolStripMenuItem AcoesRelacaoResumidaMenuItem;
        private Panel DocumentoPanel;
        private Label DocumentoLabel;
        private BindingSource DocumentoListaSource;
        private ToolStripSeparator AcoesSeparador1MenuItem;
        private ToolStripMenuItem AcoesComprovanteMenuItem;
        private ToolStripMenuItem AcoesEtiquetaInformsMenuItem;
        private ToolStripButton AcoesArquivosToolButton;
        private Panel SituacaoPanel;
        private Label SituacaoLabel;
        private ComboBox SituacaoComboBox;
        private BindingSource SituacoesListaSource;
        protected Panel NumeracaoPanel;
        protected ComboBox NumeracaoComboBox;
        protected Label NumeracaoLabel;
        private BindingSource NumeracaoListaSource;
        private Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxComboBox DocumentoCheckBoxComboBox;
        private ToolStripMenuItem AcoesRelacaoAgruparMenuItem;
        private ToolStripMenuItem AcoesRelacaoAgruparPorDocumentoMenuItem;
        private ToolStripMenuItem AcoesRelacaoAgruparPorAutorMenuItem;
        private ToolStripMenuItem AcoesRelacaoTabuladaMenuItem;
        protected Panel BotoesPanel;
        protected Button LimparButton;
        private ToolTip ButtonToolTip;
        protected Panel PesquisaAvancadaPanel;
        private CheckBox PesquisaAvancadaCheckBox;
        private ToolTip PesquisaAvancadaToolTip;
        protected ToolStripButton AcoesTramitacoesToolButton;
        private ToolStripMenuItem AcoesRelacaoTabuladaExibirProcessoMenuItem;
        private ToolStripDropDownButton AcoesEtiquetaToolDropDownButton;
        private SplitButton PesquisarSplitButton;
        private ContextMenuStrip AcoesPesquisarContextMenu;
        private ToolStripMenuItem ArquivadosToolStripMenuItem;
        private ToolStripMenuItem NaoArquivadosToolStripMenuItem;
        private ToolStripSeparator AcoesSeparador2MenuItem;
        private ToolStripMenuItem AcoesExibirCabecalhoMenuItem;
        protected Panel Flag1Panel;
        protected ComboBox Flag1ComboBox;
        protected Label Flag1Label;
        protected ToolStripButton AcoesVinculosToolButton;
        private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn anoDataGridViewTextBoxColumn;
        private DataGridViewMaskedTextColumn dataDataGridViewTextBoxColumn;
        private DataGridViewMaskedTextColumn horaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn autoriaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn situacaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn caixaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn classificacaoDataGridViewTextBoxColumn;
        protected AutorControl autorControl1;
        /// <summary>
        /// Sort list in priority order. Campo is the property name that Ordenar maps to a query
        /// field, and Coluna is the grid column that gets the sort glyph. It is saved on close as
        /// "Campo;Coluna;Ordem" strings.
        /// </summary>
        private readonly List<Ordernacao> _orders = new List<Ordernacao>();
        /// <summary>
        /// Always the last item of the labels drop-down. CarregarEtiquetas re-adds it after each
        /// rebuild, behind a separator when labels exist.
        /// </summary>
        private readonly ToolStripMenuItem _etiquetasEditar = new ToolStripMenuItem("Editar...");

        #region TituloPesquisa

        /// <summary>
        /// Caption that DefinirAutoriaAssunto writes into the report formulas AssuntoDescricao and
        /// AutoriaDescricao, wrapped in double quotes so Crystal reads it as a string literal. A
        /// subclass can replace either text.
        /// </summary>
        protected string AssuntoDescricao = "Assunto";
        protected string AutoriaDescricao = "Autoria";

        #endregion

        /// <summary>
        /// Builds the controls and wires menu behaviour that does not depend on configuration.
        /// Everything that needs settings, permissions or the session waits for Carregar.
        /// </summary>
        public ListarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            Flag1ComboBox.SelectedIndex = 0;
            AcoesExibirCabecalhoMenuItem.DisableAutoClose();
            _comPlanoClassificacao = new ToolStripMenuItem("Com plano de classificação");
            _semPlanoClassificacao = new ToolStripMenuItem("Sem plano de classificação");
            AcoesRelacaoTabuladaExibirProcessoMenuItem.DisableAutoClose();
            // Every menu and the document-type drop-down use the user's configured font size
            // instead of the design-time font.
            AcoesPesquisarContextMenu.Font = AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            DocumentoCheckBoxComboBox.Font = AcoesTool.Font;
            DocumentoCheckBoxComboBox.DropDownControl.Font = AcoesTool.Font;
            _etiquetasEditar.Click += AcoesEtiquetaEditarMenuItemClick;
            // All check items under the detailed-report and grouping menus get DisableAutoClose,
            // so several options can be toggled in one visit.
            var menus = new List<ToolStripMenuItem>();
            menus.AddRange(AcoesRelacaoDetalhadaMenuItem.DropDownItems.OfType<ToolStripMenuItem>());
            menus.AddRange(AcoesRelacaoAgruparMenuItem.DropDownItems.OfType<ToolStripMenuItem>());
            foreach (var menu in menus)
            {
                menu.DisableAutoClose();
            }
            ArquivadosToolStripMenuItem.DisableAutoClose();
            // Each archived/non-archived item stores its counterpart in Tag.
            // HabilitarDesabilitarOrigemDestinoChanged uses that to uncheck the other one, so at
            // most one of the two is ever active.
            ArquivadosToolStripMenuItem.Tag = NaoArquivadosToolStripMenuItem;
            NaoArquivadosToolStripMenuItem.DisableAutoClose();
            NaoArquivadosToolStripMenuItem.Tag = ArquivadosToolStripMenuItem;
        }

        /// <summary>
        /// Default sort, used when nothing valid was saved: year descending, then number
        /// descending. For example, 5/Y comes before 2/Y, and both come before any protocol of year
        /// Y-1.
        /// </summary>
        private void OrdenacaoPadrao()
        {
            _orders.Add(new Ordernacao
            {
                Campo = "Ano",
                Coluna = anoDataGridViewTextBoxColumn.Name,
                Ordem = SortOrder.Descending
            });
            _orders.Add(new Ordernacao
            {
                Campo = "Numero",
                Coluna = numeroDataGridViewTextBoxColumn.Name,
                Ordem = SortOrder.Descending
            });
        }

        /// <summary>
        /// The configuration key and permission scope depend on this value. Without a numbering
        /// type it is just Modulo's text. With one whose Id is 3, it is Modulo's text followed by
        /// "{3}", so each numbering type keeps its own saved layout.
        /// </summary>
        public override string ViewId
        {
            get { return _tipoNumeracao != null ? string.Format("{0}{{{1}}}", Modulo, _tipoNumeracao.Id) : Modulo.ToString(); }
        }

        /// <summary>
        /// One-time setup. The order matters: the settings are read with ViewId (so _tipoNumeracao
        /// must already be set), the lists are filled before Listar reads them, and _orders is
        /// filled before Listar sorts and draws glyphs.
        /// </summary>
        public override void Carregar()
        {
            _inicializando = true;
            base.Carregar();
            // A stored height of zero or less means rows grow to fit their content. Any positive
            // value fixes every row at that height.
            if (UsuarioConfiguracao.AlturaGridDocumentos <= 0)
            {
                ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            }
            else
            {
                ListaGridView.RowTemplate.Height = UsuarioConfiguracao.AlturaGridDocumentos;
            }
            // Without boxes, both box-related columns and the archived filters go away. With boxes
            // but no archiving integration, only the classification column is removed. Saved
            // positions for removed columns are later skipped by the Contains check.
            if (!Configuracao2.ProtocoloExibirCaixas)
            {
                ListaGridView.Columns.Remove(caixaDataGridViewTextBoxColumn);
                ListaGridView.Columns.Remove(classificacaoDataGridViewTextBoxColumn);
                AcoesPesquisarContextMenu.Items.Remove(ArquivadosToolStripMenuItem);
                AcoesPesquisarContextMenu.Items.Remove(NaoArquivadosToolStripMenuItem);
            }
            else if (!Configuracao2.IntegracaoCydebexArquivamento)
            {
                ListaGridView.Columns.Remove(classificacaoDataGridViewTextBoxColumn);
            }
            // The two classification-plan items act as a mutually exclusive pair through their
            // Tags, the same way as the archived pair, but they react to CheckedChanged rather
            // than Click.
            if (Configuracao2.IntegracaoCydebexArquivamento)
            {
                _comPlanoClassificacao.CheckedChanged += HabilitarDesabilitarOrigemDestinoChanged;
                _comPlanoClassificacao.CheckOnClick = true;
                _semPlanoClassificacao.CheckedChanged += HabilitarDesabilitarOrigemDestinoChanged;
                _semPlanoClassificacao.CheckOnClick = true;
                _comPlanoClassificacao.Tag = _semPlanoClassificacao;
                _semPlanoClassificacao.Tag = _comPlanoClassificacao;
                AcoesPesquisarContextMenu.Items.Add(new ToolStripSeparator());
                AcoesPesquisarContextMenu.Items.Add(_comPlanoClassificacao);
                AcoesPesquisarContextMenu.Items.Add(_semPlanoClassificacao);
            }
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");
            // On close, the current sort list, column display indexes, advanced-search state and
            // maximized or normal window state are written back. Any error while saving is
            // swallowed, so closing always proceeds.
            ParentForm.FormClosing += (sender, args) =>
                {
                    try
                    {
                        _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                        foreach (var ordenacao in _orders)
                        {
                            // Example entry: "Ano;anoDataGridViewTextBoxColumn;Descending", which
                            // the restore loop further down splits on ';'.
                            _consultaConfiguracao.OrdenacaoColunasGrid.Add(string.Format("{0};{1};{2}", ordenacao.Campo, ordenacao.Coluna, ordenacao.Ordem));
                        }
                        _consultaConfiguracao.PosicaoColunasGrid.Clear();
                        foreach (DataGridViewColumn coluna in ListaGridView.Columns.Cast<DataGridViewColumn>())
                        {
                            // Example entry: "assuntoDataGridViewTextBoxColumn=7", which the
                            // restore loop splits on '='.
                            _consultaConfiguracao.PosicaoColunasGrid.Add(string.Format("{0}={1}", coluna.Name, coluna.DisplayIndex));
                        }
                        _consultaConfiguracao.ConsultaAvancada = PesquisaAvancadaCheckBox.Checked;
                        _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized ? EstadoJanela.Maximizado : EstadoJanela.Normal;
                        ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
                    }
                    catch
                    {
                    }
                };
            // Suggested years. In advanced mode with a current year Y, the postfix decrement puts
            // Y in the final year and Y-1 in the initial year. In simple mode, only the initial
            // year gets Y.
            if (UsuarioConfiguracao.SugerirAnoInicialFinal)
            {
                int ano = DateTime.Now.Year;
                if (_consultaConfiguracao.ConsultaAvancada)
                {
                    AnoFinalTextBox.Text = (ano--).ToString();
                }
                AnoInicialTextBox.Text = ano.ToString();
            }
            // Saved positions are applied in ascending index order, so each assignment lands on
            // its final slot while later ones shift the rest. Names of columns that are no longer
            // in the grid are ignored.
            foreach (var coluna in from s in _consultaConfiguracao.PosicaoColunasGrid.Select(s => s.Split('='))
                                   let ob = new { Name = s[0], Index = int.Parse(s[1]) }
                                   orderby ob.Index
                                   select ob)
            {
                if (ListaGridView.Columns.Contains(coluna.Name))
                {
                    ListaGridView.Columns[coluna.Name].DisplayIndex = coluna.Index;
                }
            }
            // Users may drag row heights only when the setting allows it.
            ListaGridView.RowTemplate.Resizable = UsuarioConfiguracao.AlterarAlturaGrid ? DataGridViewTriState.True : DataGridViewTriState.False;
            ParentForm.AcceptButton = PesquisarSplitButton;
            // Permissions are looked up for the protocols module within the current numbering
            // scope. The grid becomes read-only when the user cannot alter or prefers a read-only
            // grid. Without that permission the list only lists.
            var p = Permissao.ObterPermissao(TipoModulo.ProtocolosCadastro, _tipoNumeracao) ?? new Permissao();
            AcoesIncluirToolButton.Enabled = p.Incluir;
            AcoesExcluirToolButton.Enabled = p.Excluir;
            ListaGridView.ReadOnly = !p.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
            var tipos = new List<TipoDocumentoModel>
            {
                new TipoDocumentoModel
                {
                    Descricao = "Todos", 
                    Descricoes = "Todos"
                }
            };
            // Offered document types are those assigned for protocol use to one of the user's
            // entities, further limited to the current numbering type when there is one, then
            // sorted by description.
            var atribuicoes = this.Consultar<AtribuicaoModel>().Where(w => w.TipoAtribuicao == TipoAtribuicao.Protocolo && Usuario.Entidades().Contains(w.Entidade));
            if (_tipoNumeracao != null)
            {
                atribuicoes = atribuicoes.Where(w => w.TipoDocumento.TipoNumeracaoProtocolo == _tipoNumeracao);
            }
            tipos.AddRange(atribuicoes.Select(sl => sl.TipoDocumento).OrderBy(ob => ob.Descricao));
            Flag1Label.Text = Configuracao2.DiversosDocumentoFlag1Descricao;
            // The flag panel is shown only if some offered type has flag 1. Its label comes from
            // configuration.
            Flag1Panel.Visible = _temFlag1 = tipos.Any(a => a.Flags.TemFlag1);
            // The counter starts at 1 so that each added description is paired with the
            // CheckBoxItems entry at the same position and carries its TipoDocumentoModel in Tag.
            // Preencher reads the checked Tags to build the type filter.
            var i = 1;
            foreach (var tipo in tipos)
            {
                DocumentoCheckBoxComboBox.Items.Add(tipo.Descricoes);
                DocumentoCheckBoxComboBox.CheckBoxItems[i].Tag = tipo;
                i++;
            }
            // All types start checked. If none were checked, Preencher would throw a validation
            // error instead of querying.
            DocumentoCheckBoxComboBox.CheckAll();
            ReiniciarNumeracao(null);
            // The list starts with a "Todas" entry. Preencher filters by status only when the
            // current item's Id is greater than zero.
            SituacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Situacao, "Todas");
            ProtocolosViewSource.ServiceLocator = ServiceLocator;
            // The first data-source change of the paging source goes to
            // PaginacaoSourceChangedInit, which loads the first page and then switches to the
            // regular handlers.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;
            AcoesDocumentoToolButton.Enabled = Permissao.TemPermissao(TipoModulo.ProtocolosDocumento);
            AcoesArquivosToolButton.Enabled = Permissao.TemPermissao(TipoModulo.ProtocolosArquivos);
            CarregarEtiquetas();
            // Saved sort entries are parsed back into _orders. If none are saved, or parsing
            // fails, the default year/number order is used.
            try
            {
                if (_consultaConfiguracao.OrdenacaoColunasGrid.Any())
                {
                    foreach (var o in from s in _consultaConfiguracao.OrdenacaoColunasGrid.Select(s => s.Split(';'))
                                      let ob = new { Campo = s[0], Coluna = s[1], Ordem = s[2] }
                                      select ob)
                    {
                        _orders.Add(new Ordernacao
                        {
                            Campo = o.Campo,
                            Coluna = o.Coluna,
                            Ordem = (SortOrder)Enum.Parse(typeof(SortOrder), o.Ordem)
                        });
                    }
                }
                else
                {
                    OrdenacaoPadrao();
                }
            }
            catch
            {
                OrdenacaoPadrao();
            }
            // The panel state is applied directly while _inicializando is still true, so the
            // fields are not cleared. Setting Checked afterwards only updates the checkbox,
            // because its handler returns during initialization.
            PesquisaAvancada(_consultaConfiguracao.ConsultaAvancada);
            PesquisaAvancadaCheckBox.Checked = _consultaConfiguracao.ConsultaAvancada;
            // First search with the suggested years and all types checked. It also fills the
            // paging source, which triggers the first Paginar.
            Listar();
            _inicializando = false;
        }

        /// <summary>
        /// Fills the numbering selector with protocol, document and process numbering, protocol
        /// first so it is the initial choice. Preencher switches the number, complement and year
        /// fields based on the selected Tipo.
        /// </summary>
        private void ReiniciarNumeracao(TipoDocumentoModel tipoDocumento)
        {
            var descricoes = new List<TipoPesquisaNumeracaoDescricao>
                             {
                                 new TipoPesquisaNumeracaoDescricao
                                 {
                                     Tipo = TipoPesquisaNumeracao.Protocolo,
                                     Descricao = "Protocolo"
                                 },
                                 new TipoPesquisaNumeracaoDescricao
                                 {
                                     Tipo = TipoPesquisaNumeracao.Documento,
                                     Descricao = "Documento"
                                 },
                                 new TipoPesquisaNumeracaoDescricao
                                 {
                                     Tipo = TipoPesquisaNumeracao.Processo,
                                     Descricao = "Processo"
                                 }
                             };

            NumeracaoListaSource.DataSource = descricoes;
        }

        /// <summary>
        /// Sets the numbering scope before loading, because Carregar reads _tipoNumeracao through
        /// ViewId, permissions and the type list.
        /// </summary>
        public void Carregar(TipoNumeracaoModel tipoNumeracao)
        {
            _tipoNumeracao = tipoNumeracao;
            Carregar();
        }

        /// <summary>
        /// Rebuilds the labels drop-down from the stored labels, ordered by Ordem and then
        /// description. Each item keeps its label in Tag and gets the click handler for its kind.
        /// Labels of any other kind get an item with no handler.
        /// </summary>
        private void CarregarEtiquetas()
        {
            AcoesEtiquetaToolDropDownButton.DropDownItems.Clear();
            foreach (var etiqueta in this.Consultar<EtiquetaModel>().OrderBy(ob => ob.Ordem).ThenBy(ob => ob.Descricao).ToList())
            {
                var item = AcoesEtiquetaToolDropDownButton.DropDownItems.Add(etiqueta.Descricao);
                item.Tag = etiqueta;
                if (etiqueta is EtiquetaTermicaModel)
                {
                    item.Click += EtiquetaTermicaItemClick;
                }
                else if (etiqueta is EtiquetaFolhaModel)
                {
                    item.Click += EtiquetaFolhaItemClick;
                }
                else if (etiqueta is EtiquetaTextoPlanoModel)
                {
                    item.Click += EtiquetaMecanicaItemClick;
                }
                else if (etiqueta is EtiquetaHtmlModel)
                {
                    item.Click += EtiquetaHtmlItemClick;
                }
            }
            // The separator appears only when there is at least one label, so an empty menu shows
            // just "Editar...".
            if (AcoesEtiquetaToolDropDownButton.DropDownItems.Count > 0)
            {
                AcoesEtiquetaToolDropDownButton.DropDownItems.Add(new ToolStripSeparator());
            }
            AcoesEtiquetaToolDropDownButton.DropDownItems.Add(_etiquetasEditar);
        }

        /// <summary>
        /// Selected grid rows are turned into their documents for the shared document actions of
        /// the base view.
        /// </summary>
        protected override List<DocumentoModel> ObterDocumentosSelecionados()
        {
            return ObterLinhas<ProtocoloModel>(ListaGridView, true).Select(s => s.Documento).ToList();
        }

        /// <summary>
        /// Turns the search controls into criteria over ProtocoloModel (alias p) joined to its
        /// document (alias d). When relatorio is true, outer joins for authors, boxes,
        /// classification plan, discussion and voting are added, because the report methods and
        /// their transfers refer to those aliases. It throws a validation error when no document
        /// type is checked.
        /// </summary>
        private ICriteria Preencher(ISession session, bool relatorio = false)
        {
            ICriteria criterios = session.CreateCriteria<ProtocoloModel>("p")
                .CreateAlias("Documento", "d");

            // The td alias is created only when listing. The restriction below then limits results
            // to document types of the current numbering type.
            if (_tipoNumeracao != null)
            {
                if (!relatorio)
                {
                    criterios
                        .CreateAlias("d.TipoDocumento", "td");
                }

                criterios.Add(Restrictions.Eq("td.TipoNumeracaoProtocolo.Id", _tipoNumeracao.Id));
            }

            var tiposId = DocumentoCheckBoxComboBox
                .CheckBoxItems.Where(w => w.Checked && w.Tag != null)
                .Select(s => ((TipoDocumentoModel)s.Tag).Id)
                .ToList();

            if (!tiposId.Any())
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentoCheckBoxComboBox);
            }

            criterios.Add(Restrictions.In("d.TipoDocumento.Id", tiposId));

            // Index 1 ("Sim") filters d.Flag1 = true and index 2 ("Não") filters d.Flag1 = false.
            // Index 0 adds no filter.
            if (Flag1ComboBox.SelectedIndex > 0)
            {
                criterios.Add(Restrictions.Eq("d.Flag1", Flag1ComboBox.SelectedIndex == 1));
            }

            // Protocol numbering is the default. Document and process numbering move the number
            // and year to the document or its process and also enable the complement field.
            var numeroCampo = "p.Numero";
            string numeroComplementoCampo = null;
            var anoCampo = "p.Ano";

            #region Numeração

            var descricao = NumeracaoListaSource.Current as TipoPesquisaNumeracaoDescricao;
            if (descricao != null)
            {
                switch (descricao.Tipo)
                {
                    default:
                        numeroCampo = "p.Numero";
                        break;
                    case TipoPesquisaNumeracao.Documento:
                        numeroCampo = "d.Numero";
                        numeroComplementoCampo = "d.Complemento";

                        anoCampo = "d.Ano";
                        break;
                    case TipoPesquisaNumeracao.Processo:
                        numeroCampo = "d.Processo.Numero";
                        numeroComplementoCampo = "d.Processo.Complemento";

                        anoCampo = "d.Processo.Ano";
                        break;
                }
            }

            // Number filter. With both fields filled it is a range, and reversed bounds are
            // swapped, so 50 and 10 become BETWEEN 10 AND 50. With only one field filled it is an
            // exact match on that number.
            var numeroInicial = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var numeroFinal = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();

            if (numeroInicial && numeroFinal)
            {
                int a, b;
                char? c;
                // ObterNumeracao splits each text into its number and an optional complement
                // character. In the range case, the complements are read but not used.
                DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out a, out c);
                DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out b, out c);
                if (a > b)
                {
                    var n = a;
                    a = b;
                    b = n;
                }
                criterios.Add(Restrictions.Between(numeroCampo, a, b));
            }
            else if (numeroInicial)
            {
                int a;
                char? c;
                DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out a, out c);
                criterios.Add(Restrictions.Eq(numeroCampo, a));
                // A single number also matches the complement, but only for document or process
                // numbering and only when the text had one.
                if (!string.IsNullOrEmpty(numeroComplementoCampo) && c != null)
                {
                    criterios.Add(Restrictions.Eq(numeroComplementoCampo, c));
                }
            }
            else if (numeroFinal)
            {
                int a;
                char? c;
                DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out a, out c);
                criterios.Add(Restrictions.Eq(numeroCampo, a));
                if (!string.IsNullOrEmpty(numeroComplementoCampo) && c != null)
                {
                    criterios.Add(Restrictions.Eq(numeroComplementoCampo, c));
                }
            }

            #endregion

            // Year filter, following the same rules as the number: a range with reversed bounds
            // swapped (2024 and 2020 give BETWEEN 2020 AND 2024), or an exact match when only one
            // year is filled.
            var anoInicial = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var anoFinal = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
            if (anoInicial && anoFinal)
            {
                var a = AnoInicialTextBox.ToInt32();
                var b = AnoFinalTextBox.ToInt32();
                if (a > b)
                {
                    var n = a;
                    a = b;
                    b = n;
                }
                criterios.Add(Restrictions.Between(anoCampo, a, b));
            }
            else if (anoInicial)
            {
                criterios.Add(Restrictions.Eq(anoCampo, AnoInicialTextBox.ToInt32()));
            }
            else if (anoFinal)
            {
                criterios.Add(Restrictions.Eq(anoCampo, AnoFinalTextBox.ToInt32()));
            }

            // Date filter on the protocol date: a range with reversed bounds swapped when both are
            // filled, otherwise equality with the single date given.
            var dataIncial = !DataInicialTextBox.IsNullOrEmpty();
            var dataFinal = !DataFinalTextBox.IsNullOrEmpty();
            if (dataIncial && dataFinal)
            {
                var a = DataInicialTextBox.Date;
                var b = DataFinalTextBox.Date;
                if (a > b)
                {
                    var n = a;
                    a = b;
                    b = n;
                }
                criterios.Add(Restrictions.Between("p.Data", a, b));
            }
            else if (dataIncial)
            {
                criterios.Add(Restrictions.Eq("p.Data", DataInicialTextBox.Date));
            }
            else if (dataFinal)
            {
                criterios.Add(Restrictions.Eq("p.Data", DataFinalTextBox.Date));
            }

            // The "Todas" placeholder has an Id that is not positive, so choosing it leaves status
            // unfiltered.
            var situacao = SituacoesListaSource.Current as TipoModel;
            if (situacao != null && situacao.Id > 0)
            {
                criterios.Add(Restrictions.Eq("d.Situacao.Id", situacao.Id));
            }

            // Subject search. A protocol matches when its document subject contains any of the
            // terms from PesquisaFonetica. When "search in text" is checked, it also matches when
            // the document is in the subquery of files whose content contains every one of those
            // terms, because restrictions added to the subquery are ANDed.
            if (!AssuntoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                var disjunction = Restrictions.Disjunction();
                var likes = PesquisaFonetica(true, AssuntoTextBox.Text);
                if (TextoCheckBox.Checked)
                {
                    var dc = DetachedCriteria.For<ArquivoDocumentoModel>().SetProjection(Projections.Distinct(Projections.Property("Documento")));
                    foreach (var s in likes)
                    {
                        dc.Add(RestrictionsEx.Contains("Conteudo", s));
                    }
                    disjunction.Add(Subqueries.PropertyIn("Documento", dc));
                }
                foreach (var s in likes)
                {
                    disjunction.Add(RestrictionsEx.Contains("d.Assunto", s));
                }
                criterios.Add(disjunction);
            }
            // The observations field matches when it satisfies the AdvancedLike test for any one
            // of the PesquisaFonetica terms, since they are ORed together.
            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                var likes = PesquisaFonetica(true, ObservacoesTextBox.Text);
                var conjunction = Restrictions.Disjunction();
                foreach (var s in likes)
                {
                    conjunction.Add(RestrictionsEx.AdvancedLike("p.Observacoes", s));
                }
                criterios.Add(conjunction);
            }
            // A specific author takes precedence over an author type. Either way, the protocol is
            // kept when its document has an author row matching the choice with Iniciativa Nenhum
            // or Sim.
            var autor = autorControl1.Autor;
            var tipoAutor = autorControl1.TipoAutor;
            if (autor != null && autor.Id > 0)
            {
                var autores = DetachedCriteria.For<DocumentoAutorModel>();
                autores.Add(RestrictionsEx.Eq("Autor.Id", autor.Id));
                autores.Add(Restrictions.In("Iniciativa", new[] { AutorIniciativa.Autor, AutorIniciativa.CoAutor }));
                autores.SetProjection(Projections.Distinct(Projections.Property("Documento")));
                criterios.Add(Subqueries.PropertyIn("Documento.Id", autores));
            }
            else if (tipoAutor != TipoAutor.Todos)
            {
                var autores = DetachedCriteria.For<DocumentoAutorModel>();
                autores.CreateAlias("Autor", "aut");
                autores.Add(RestrictionsEx.Eq("aut.TipoAutor", tipoAutor));
                autores.Add(Restrictions.In("Iniciativa", new[] { AutorIniciativa.Autor, AutorIniciativa.CoAutor }));
                autores.SetProjection(Projections.Distinct(Projections.Property("Documento")));
                criterios.Add(Subqueries.PropertyIn("Documento.Id", autores));
            }
            // Report-only outer join to the document's authors, under alias av.
            if (relatorio)
            {
                criterios
                    .CreateAlias("d.Autores", "av", JoinType.LeftOuterJoin);
            }
            // Archived means the document has at least one box link, and non-archived means it has
            // none, tested through a left join on cv. Report mode always creates the cv alias,
            // because the report methods join cv.Caixa afterwards.
            if (NaoArquivadosToolStripMenuItem.Checked)
            {
                criterios
                    .CreateAlias("d.CaixasVinculos", "cv", JoinType.LeftOuterJoin)
                    .Add(Restrictions.IsNull("cv.Id"));
            }
            else if (ArquivadosToolStripMenuItem.Checked)
            {
                criterios
                    .CreateAlias("d.CaixasVinculos", "cv", JoinType.LeftOuterJoin)
                    .Add(Restrictions.IsNotNull("cv.Id"));
            }
            else if (relatorio)
            {
                criterios.CreateAlias("d.CaixasVinculos", "cv", JoinType.LeftOuterJoin);
            }
            // Same pattern for the classification plan: without a plan means a null pc.Id after
            // the left join, with a plan means non-null. Report mode always creates the pc alias.
            if (_semPlanoClassificacao.Checked)
            {
                criterios
                    .CreateAlias("d.PlanoClassificacao", "pc", JoinType.LeftOuterJoin)
                    .Add(Restrictions.IsNull("pc.Id"));
            }
            else if (_comPlanoClassificacao.Checked)
            {
                criterios
                    .CreateAlias("d.PlanoClassificacao", "pc", JoinType.LeftOuterJoin)
                    .Add(Restrictions.IsNotNull("pc.Id"));
            }
            else if (relatorio)
            {
                criterios.CreateAlias("d.PlanoClassificacao", "pc", JoinType.LeftOuterJoin);
            }
            // Report-only outer joins to discussion and voting under aliases di and vo.
            if (relatorio)
            {
                criterios
                    .CreateAlias("d.Discussao", "di", JoinType.LeftOuterJoin);
                criterios
                    .CreateAlias("d.Votacao", "vo", JoinType.LeftOuterJoin);
            }
            // As the last step, the criteria and the current user go to
            // DocumentoService.PreencherPermissaoDocumentoTramitacao before being returned.
            ServiceLocator.Get<DocumentoService>().PreencherPermissaoDocumentoTramitacao(criterios, Usuario);
            return criterios;
        }

        /// <summary>
        /// Rebuilds the query and restarts paging. The count uses a clone taken before Ordenar, so
        /// it carries no ORDER BY. Paginacao receives that count query and the paging source, and
        /// its return value is shown as the record total.
        /// </summary>
        protected virtual void Listar()
        {
            _criterios = Preencher(Session);
            var countCriteria = _criterios.Clone() as ICriteria;
            Ordenar(_criterios);
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(countCriteria, PaginacaoSource).ToString();
            ExibirOrdenadores();
        }

        /// <summary>
        /// Opens one new-protocol form at most; FormularioAberto returns true when one is already
        /// open. The list is refreshed when that form closes.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            if (FormularioAberto(TipoModulo.ProtocolosCadastro))
            {
                return;
            }
            var t = ObterForm<CadastrarView>(TipoModulo.ProtocolosCadastro, ParentForm.Text + " - Cadastro");
            t.Controle.Carregar(_tipoNumeracao);
            t.FormClosed += (o, args) =>
            {
                Listar();
            };
            t.Show(ParentForm);
        }

        [ExcecaoAspect]
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            // With more than one row selected and alter permission, a batch-edit dialog opens and
            // the list refreshes only if the dialog returns OK. Otherwise the first selected row
            // opens in its own edit form, unless that protocol is already open.
            var protocolos = ObterLinhas<ProtocoloModel>(ListaGridView, true);
            if (protocolos.Count() > 1 && Permissao.ObterPermissao(TipoModulo.ProtocolosCadastro, _tipoNumeracao).Alterar)
            {
                var f = ObterForm<LoteView>(TipoModulo.ProtocolosLote, "Alterações em Lote");
                f.Controle.Carregar(protocolos);
                if (f.ShowDialog(ParentForm) != DialogResult.OK)
                {
                    return;
                }
                Listar();
                return;
            }
            var protocolo = protocolos.FirstOrDefault();
            if (protocolo == null)
            {
                return;
            }
            if (FormularioAberto(TipoModulo.ProtocolosCadastro, protocolo))
            {
                return;
            }
            var t = ObterNovoForm<CadastrarView>(TipoModulo.ProtocolosCadastro, protocolo.DescricaoCompleta, protocolo);
            t.Controle.Carregar(protocolo, true);
            t.FormClosed += (o, args) =>
            {
                // The protocol and its document are evicted from this view's session before
                // refreshing. Without that, Listar would return the instances already cached in
                // the session instead of the values just saved by the edit form.
                Session.Evict(protocolo.Documento);
                Session.Evict(protocolo);
                Listar();
            };
            t.Show(ParentForm);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // For each protocol being deleted, its document's link back to the protocol is cleared
            // and any open protocol or document forms for it are closed. The list refreshes only
            // when ExcluirEntidades reports success.
            if (ExcluirEntidades<ProtocoloModel>(ListaGridView, protocolo =>
            {
                protocolo.Documento.Protocolo = null;
                FecharFormulario(TipoModulo.ProtocolosCadastro, protocolo);
                FecharFormulario(TipoModulo.DocumentosCadastro, protocolo);
            }))
            {
                Listar();
            }
        }

        protected virtual void PesquisaPesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }

        private void LimparButtonClick(object sender, EventArgs e)
        {
            LimparCampos();
        }

        /// <summary>
        /// Resets the search fields and empties the grid. Setting the paging source to null does
        /// not run a query, because PaginacaoSourceChanged returns when DataSource is null. The
        /// numbering, status and flag selectors keep their values.
        /// </summary>
        private void LimparCampos()
        {
            DocumentoCheckBoxComboBox.CheckAll();
            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            AnoFinalTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            TextoCheckBox.Checked = false;
            AssuntoTextBox.Clear();
            ObservacoesTextBox.Clear();
            autorControl1.ReiniciarCampos();
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            ProtocolosViewSource.Clear();
        }

        [ExcecaoAspect]
        protected virtual void AcoesDocumentoToolButtonClick(object sender, EventArgs e)
        {
            // Opens the document of the current row in the document form for its type, with
            // document permissions in the current numbering scope. Its entities are evicted on
            // close so the refresh reads fresh data.
            var protocolo = ProtocolosViewSource.Current as ProtocoloViewModel;
            if (protocolo == null)
            {
                return;
            }
            var tipo = ObterTipoModuloCadastro(protocolo.Dados.Documento);
            if (FormularioAberto(tipo, protocolo.Dados))
            {
                return;
            }
            var t = ObterNovoForm<Documentos.CadastrarView>(tipo, protocolo.Dados.Documento.DescricaoCompleta, protocolo.Dados);
            t.Controle.Carregar(protocolo.Dados.Documento, Permissao.ObterPermissao(TipoModulo.ProtocolosDocumento, _tipoNumeracao), false);
            t.FormClosed += (o, args) =>
            {
                Session.Evict(protocolo.Dados.Documento);
                Session.Evict(protocolo.Dados);
                Listar();
            };

            t.Show(ParentForm);
        }

        /// <summary>
        /// The current item of the paging source is the offset of the page's first record. For
        /// example, with a page size of 20, the third page has offset 40 and fetches records 41 to
        /// 60 from the stored, sorted criteria.
        /// </summary>
        private void Paginar()
        {
            var inicio = (int)PaginacaoSource.Current;
            _criterios.SetFirstResult(inicio)
                .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
            ProtocolosViewSource.DataSource = _criterios.List<ProtocoloModel>().Select(s => new ProtocoloViewModel(s)).ToList();
            ExibirOrdenadores();
        }

        /// <summary>
        /// Runs once, for the first data source given to the paging source. It loads that page,
        /// then replaces itself with PaginacaoSourceChanged for both source and position changes.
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
            var bindingSource = sender as BindingSource;
            if (bindingSource == null)
            {
                return;
            }
            // A null data source means the search was cleared (see LimparCampos), so no page is
            // fetched.
            if (bindingSource.DataSource == null)
            {
                return;
            }
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        /// <summary>
        /// Full record report for an explicit list of documents. The main section is built from the
        /// documents, and each subreport gets its rows by the documents' ids. The "Datas" subreport
        /// is filled only when the report layout has one.
        /// </summary>
        protected void Ficha(ReportClass relatorio, ISession session, List<DocumentoModel> documentos)
        {
            var ids = documentos.Select(s => s.Id).ToList();
            relatorio.SetDataSource(DocumentoTransfer.Listar(documentos));
            relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Listar(session, ids, true, true));
            relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Listar(session, ids, false, true));
            relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Listar(session, ids, true));
            if (relatorio.Subreports["Datas"] != null)
            {
                relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Listar(session, ids, true));
            }
            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);
            DefinirAutoriaAssunto(relatorio);
            relatorio.SummaryInfo.ReportTitle = "Relatório de Protocolos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Each caption is written only if the report defines the matching formula, so layouts
        /// without those fields still work.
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
        /// Detailed list report. With ids, it lists exactly those protocols with their document and
        /// authors. With null ids, it uses the current search filters in report mode. The ids are
        /// then replaced by those of the rows actually returned, so the subreports match the main
        /// section.
        /// </summary>
        private void RelatorioDetalhado(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            if (ids != null)
            {
                criterios = session.CreateCriteria<ProtocoloModel>("p").Add(Restrictions.In("Id", ids));
                criterios
                    .CreateAlias("Documento", "d");
                criterios
                    .CreateAlias("d.Autores", "av", JoinType.LeftOuterJoin);
            }
            else
            {
                // Preencher reads the search controls, so it runs on the control's thread through
                // Invoke, whichever thread called this method.
                Invoke(new Action(() =>
                {
                    criterios = Preencher(session, true);
                }));
            }
            Ordenar(criterios);
            // The classification, box and box-type joins depend on aliases created by Preencher in
            // report mode: d for the document and cv for the box links.
            criterios
                .CreateAlias("d.Classificacoes", "cl", JoinType.LeftOuterJoin);
            criterios
                .CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criterios
                .CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            var relatorios = DocumentoTransfer.Listar(criterios, true, null);
            ids = relatorios.Select(s => s.Id).ToList();
            // The report period comes from the date fields, including empty ones, through
            // NullDate.
            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            relatorio.SetDataSource(relatorios);
            relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Listar(session, ids, true, true));
            relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Listar(session, ids, false, true));
            relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Listar(session, ids, true));
            if (relatorio.Subreports["Datas"] != null)
            {
                relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Listar(session, ids, true));
            }
            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);
            DefinirAutoriaAssunto(relatorio);
            relatorio.SummaryInfo.ReportTitle = "Relatório de Protocolos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Summary report. It uses the same query and main data as the detailed report, but every
        /// subreport gets an empty source, so the shared layouts print no detail sections.
        /// </summary>
        private void RelatorioResumido(ReportClass relatorio, ISession session)
        {
            ICriteria criterios = null;
            Invoke(new Action(() =>
            {
                criterios = Preencher(session, true);
            }));
            
            Ordenar(criterios);
            criterios
                .CreateAlias("d.Classificacoes", "cl", JoinType.LeftOuterJoin);
            criterios
                .CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criterios
                .CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            relatorio.SetDataSource(DocumentoTransfer.Listar(criterios, true, null));
            relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Vazio());
            relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Vazio());
            relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Vazio());
            relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Vazio());
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Vazio());
            relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Vazio());
            relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Vazio());
            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Vazio());
            if (relatorio.Subreports["Datas"] != null)
            {
                relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Vazio());
            }
            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);
            DefinirAutoriaAssunto(relatorio);
            relatorio.SummaryInfo.ReportTitle = "Relatório de Protocolos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Tabulated report. Besides the main rows, it fills only the "SubDocumentos" subreport
        /// through ListarUmParaUm for the returned ids. The process column is controlled by the
        /// "Exibir processo" menu check.
        /// </summary>
        private void RelatorioTabulado(ReportClass relatorio, ISession session)
        {
            ICriteria criterios = null;
            Invoke(new Action(() =>
            {
                criterios = Preencher(session, true);
            }));

            Ordenar(criterios);
            criterios
                .CreateAlias("d.Classificacoes", "cl", JoinType.LeftOuterJoin);
            criterios
                .CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criterios
                .CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            var relatorios = DocumentoTransfer.Listar(criterios, true, null);
            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            relatorio.SetDataSource(relatorios);
            relatorio.Subreports["SubDocumentos"].SetDataSource(SubDocumentoTransfer.ListarUmParaUm(session, relatorios.Select(s => s.Id).ToList(), true));
            var exibirProcesso = AcoesRelacaoTabuladaExibirProcessoMenuItem.Checked;
            relatorio.DataDefinition.FormulaFields["ExibirProcesso"].Text = exibirProcesso.ToString();
            // The CampoSubNumero formula is the Crystal expression "Protocolo". When the process
            // is shown it becomes "Protocolo" & Chr(10) & "Processo", which puts the two captions
            // on separate lines.
            var campoSub = @"""Protocolo""";
            if (exibirProcesso)
            {
                campoSub += @" & Chr(10) & ""Processo""";
            }
            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);
            DefinirAutoriaAssunto(relatorio);
            // The author separator is taken from configuration, unescaped with UnescapeCrystal and
            // quoted, only when the layout defines ConcatenadorAutoria.
            if (relatorio.DataDefinition.FormulaFields.Contains("ConcatenadorAutoria"))
            {
                relatorio.SetFormulaValue("ConcatenadorAutoria", Configuracao2.RelatoriosConcatenadorAutoriaTabulado3.UnescapeCrystal());
            }
            relatorio.DataDefinition.FormulaFields["CampoSubNumero"].Text = campoSub;
            relatorio.SummaryInfo.ReportTitle = "Relatório de Protocolos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// The button part of the reports split button prints the full record of the selected rows
        /// only. Nothing happens when no row is selected.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            var protocolos = ObterLinhas<ProtocoloModel>(ListaGridView, true);
            if (protocolos.Any())
            {
                GerarRelatorio<DocumentoReport, List<DocumentoModel>>(Ficha, protocolos.Select(s => s.Documento).ToList());
            }
        }

        /// <summary>
        /// The two grouping checks pick the layout: both checked gives type and author grouping,
        /// one checked gives grouping by that item alone, and neither gives the plain list. All
        /// four layouts are filled by RelatorioDetalhado from the current filters.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesRelacaoDetalhadaMenuItemClick(object sender, EventArgs e)
        {
            if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked && AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorTipoAutorReport, List<long>>(RelatorioDetalhado, null);
            }
            else if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorTipoReport, List<long>>(RelatorioDetalhado, null);
            }
            else if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorAutorReport, List<long>>(RelatorioDetalhado, null);
            }
            else
            {
                GerarRelatorio<DocumentoReport, List<long>>(RelatorioDetalhado, null);
            }
        }

        /// <summary>
        /// The same layout choice as the detailed report, but filled by RelatorioResumido.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesRelacaoResumidaMenuItemClick(object sender, EventArgs e)
        {
            if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked && AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorTipoAutorReport>(RelatorioResumido);
            }
            else if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorTipoReport>(RelatorioResumido);
            }
            else if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorAutorReport>(RelatorioResumido);
            }
            else
            {
                GerarRelatorio<DocumentoReport>(RelatorioResumido);
            }
        }

        [ExcecaoAspect]
        protected virtual void AcoesRelacaoTabuladaMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<ProtocoloTabuladoReport>(RelatorioTabulado);
        }

        /// <summary>
        /// Adds one ORDER BY per entry of _orders, in list order. "Documento" sorts by the document
        /// description, "Assunto" by the document subject, and any other field by the protocol
        /// property of that name, so "Ano" becomes p.Ano.
        /// </summary>
        protected virtual void Ordenar(ICriteria criterios)
        {
            foreach (var ordenacao in _orders)
            {
                switch (ordenacao.Ordem)
                {
                    case SortOrder.Ascending:
                        switch (ordenacao.Campo)
                        {
                            case "Documento":
                                criterios.AddOrder(Order.Asc("d.Descricao"));
                                break;
                            case "Assunto":
                                criterios.AddOrder(Order.Asc("d.Assunto"));
                                break;
                            default:
                                criterios.AddOrder(Order.Asc("p." + ordenacao.Campo));
                                break;
                        }
                        break;
                    case SortOrder.Descending:
                        switch (ordenacao.Campo)
                        {
                            case "Documento":
                                criterios.AddOrder(Order.Desc("d.Descricao"));
                                break;
                            case "Assunto":
                                criterios.AddOrder(Order.Desc("d.Assunto"));
                                break;
                            default:
                                criterios.AddOrder(Order.Desc("p." + ordenacao.Campo));
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Draws each entry's sort direction on its column header. The work is queued with
        /// BeginInvoke to run after the current event, and only when the parent form's handle
        /// exists, because BeginInvoke needs a created handle. The Load handler calls it again for
        /// calls that were skipped this way.
        /// </summary>
        private void ExibirOrdenadores()
        {
            if (ParentForm != null && ParentForm.IsHandleCreated)
            {
                BeginInvoke(new Action(() =>
                {
                    foreach (var ordenacao in _orders)
                    {
                        ListaGridView.Columns[ordenacao.Coluna].HeaderCell.SortGlyphDirection = ordenacao.Ordem;
                    }
                }));
            }

        }

        private void ListaGridViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var gridView = sender as DataGridView;
            if (gridView == null)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            // Only columns with Automatic sort mode take part. The author, status, box and
            // classification columns are not sortable.
            if (gridView.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Automatic)
            {
                return;
            }
            var column = gridView.Columns[e.ColumnIndex];
            // Each click cycles that column's entry in _orders: None becomes Ascending, Ascending
            // becomes Descending, and Descending removes the entry. New fields go to the end of
            // the list, so they sort after the existing ones. For example, starting from [Ano
            // desc, Numero desc], one click on Número removes it and leaves only Ano.
            var ordern = _orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);
            if (ordern == null)
            {
                ordern = new Ordernacao
                {
                    Campo = column.DataPropertyName,
                    Coluna = column.Name,
                };
                _orders.Add(ordern);
            }
            switch (ordern.Ordem)
            {
                case SortOrder.None:
                    ordern.Ordem = SortOrder.Ascending;
                    break;
                case SortOrder.Ascending:
                    ordern.Ordem = SortOrder.Descending;
                    break;
                case SortOrder.Descending:
                    _orders.Remove(ordern);
                    break;
            }
            Listar();
        }

        private void ListarViewLoad(object sender, EventArgs e)
        {
            ExibirOrdenadores();
        }

        /// <summary>
        /// After the labels editor dialog closes, the drop-down is rebuilt so added, removed or
        /// reordered labels show up.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesEtiquetaEditarMenuItemClick(object sender, EventArgs e)
        {
            var f = ObterForm<EtiquetasView>(TipoModulo.EtiquetasTermicas, "Etiquetas");
            f.Controle.Carregar();
            f.ShowDialog(ParentForm);
            CarregarEtiquetas();
        }

        /// <summary>
        /// Opens the file window for the current row's document, with file permissions in the
        /// current numbering scope. It opens only one window per protocol.
        /// </summary>
        private void AcoesArquivosToolButtonClick(object sender, EventArgs e)
        {
            var protocolo = ProtocolosViewSource.Current as ProtocoloViewModel;
            if (protocolo == null)
            {
                return;
            }
            if (FormularioAberto(TipoModulo.DocumentosArquivos, protocolo.Dados))
            {
                return;
            }
            var t = ObterNovoForm<Documentos.ArquivosView>(TipoModulo.DocumentosArquivos, protocolo.Dados.DescricaoCompleta + " - Arquivos", protocolo.Dados);
            t.Controle.Carregar(protocolo.Dados.Documento, Permissao.ObterPermissao(TipoModulo.ProtocolosArquivos, _tipoNumeracao));
            t.Show(ParentForm);
        }

        /// <summary>
        /// With several rows selected, a batch routing dialog opens for their documents. With one,
        /// the routing list for that document opens, or nothing happens if it is already open.
        /// </summary>
        private void AcoesTramitacoesToolButtonClick(object sender, EventArgs e)
        {
            var protocolos = ObterLinhas<ProtocoloModel>(ListaGridView, true);
            if (!protocolos.Any())
            {
                return;
            }
            if (protocolos.Count() > 1)
            {
                var t = ObterForm<TramitacaoView>(TipoModulo.DocumentosTramitacoesCadastro, "Tramitação em Lote");
                t.Controle.Carregar(protocolos.Select(s => s.Documento));
                t.ShowDialog(ParentForm);
            }
            else
            {
                var documento = protocolos.First().Documento;
                if (FormularioAberto(TipoModulo.DocumentosTramitacoesLista, documento))
                {
                    return;
                }
                var t = ObterNovoForm<TramitacoesView>(TipoModulo.DocumentosTramitacoesLista, documento.DescricaoCompleta + " - Tramitações", documento);
                var s = t.Controle.Session;
                // The routing view receives the document through its own session, so it does not
                // share this view's instance.
                t.Controle.Carregar(Extensions.Get<DocumentoModel>(s, documento));
                t.Show(ParentForm);
            }
        }

        /// <summary>
        /// Receipt report: one transfer row per document, ordered by Documento.
        /// </summary>
        public void RelatorioComprovante(ReportClass relatorio, ISession session, IEnumerable<DocumentoModel> documentos)
        {
            var etiquetaDocumentoTransfers = new List<EtiquetaDocumentoTransfer>();
            var etiquetas = EtiquetaDocumentoTransfer.Listar(documentos);
            etiquetaDocumentoTransfers.AddRange(etiquetas);
            relatorio.SetDataSource(etiquetaDocumentoTransfers.OrderBy(ob => ob.Documento));
        }

        /// <summary>
        /// Label report. The user first gives a number of labels to skip, which are added as empty
        /// Saltar entries, then a number of copies per document.
        /// </summary>
        public void RelatorioEtiqueta(ReportClass relatorio, ISession session, IEnumerable<DocumentoModel> documentos)
        {
            var etiquetaDocumentoTransfers = new List<EtiquetaDocumentoTransfer>();
            int saltar = 0;
            Invoke(new Action(() =>
            {
                // "0" is prepended before parsing, so an empty answer gives 0 and "3" gives 3
                // through "03".
                saltar = int.Parse("0" + InputForm.ShowInput(ParentForm, "Saltar Etiquetas", "Saltar", 80, "^\\d+$", " etiquetas", false));
            }));
            for (var i = 0; i < saltar; i++)
            {
                etiquetaDocumentoTransfers.Add(new EtiquetaDocumentoTransfer
                {
                    Saltar = true
                });
            }
            int repetir = 0;
            Invoke(new Action(() =>
            {
                repetir = int.Parse("0" + InputForm.ShowInput(ParentForm, "Repetir Etiquetas", "Repetir", 80, "^\\d+$", " etiquetas", false));
            }));
            var etiquetas = EtiquetaDocumentoTransfer.Listar(documentos);
            // With a repeat count n above zero, each document label is added n times. A count of 0
            // adds each label once. For example, 2 skips and 3 copies of 2 documents give 2 blanks
            // and 6 labels before sorting by Documento.
            if (repetir > 0)
            {
                foreach (var etiqueta in etiquetas)
                {
                    for (var i = 0; i < repetir; i++)
                    {
                        etiquetaDocumentoTransfers.Add(etiqueta);
                    }
                }
            }
            else
            {
                etiquetaDocumentoTransfers.AddRange(etiquetas);
            }
            relatorio.SetDataSource(etiquetaDocumentoTransfers.OrderBy(ob => ob.Documento));
        }

        /// <summary>
        /// Both actions run only when rows are selected. They pass the selected protocols'
        /// documents to the receipt or label report.
        /// </summary>
        private void AcoesComprovanteMenuItemClick(object sender, EventArgs e)
        {
            var protocolos = ObterLinhas<ProtocoloModel>(ListaGridView, true);
            if (!protocolos.Any())
            {
                return;
            }
            GerarRelatorio<ComprovanteProtocoloReport, List<DocumentoModel>>(RelatorioComprovante, protocolos.Select(s => s.Documento).ToList());
        }

        private void AcoesEtiquetaInformsMenuItemClick(object sender, EventArgs e)
        {
            var protocolos = ObterLinhas<ProtocoloModel>(ListaGridView, true);
            if (!protocolos.Any())
            {
                return;
            }
            GerarRelatorio<EtiquetaProtocoloInformsReport, List<DocumentoModel>>(RelatorioEtiqueta, protocolos.Select(s => s.Documento).ToList());
        }

        private void DocumentoCheckBoxComboBoxChanged(object sender, EventArgs e)
        {
            var checkBoxComboBoxItem = sender as CheckBoxComboBoxItem;
            if (checkBoxComboBoxItem == null)
            {
                return;
            }
            var t = checkBoxComboBoxItem.Tag as TipoDocumentoModel;
            if (t == null)
            {
                return;
            }
            if (t.Id == 0)
            {
                if (checkBoxComboBoxItem.Checked)
                {
                    DocumentoCheckBoxComboBox.CheckAll();
                }
                else
                {
                    DocumentoCheckBoxComboBox.UncheckAll();
                }
            }
        }

        /// <summary>
        /// Switches between the simple and advanced search panels. The icon shown is the one for
        /// the other mode, resized to 24x24 for font sizes below 10.
        /// </summary>
        private void PesquisaAvancada(bool ck)
        {
            var image = ck ? Desktop.Properties.Resources.IconePesquisaSimples : Desktop.Properties.Resources.IconePesquisaAvancada;
            PesquisaAvancadaCheckBox.Image = RegistroConfiguracoes.TamanhoFonte < 10 ? image.Resize(new Size(24, 24), true) : image;
            if (_temFlag1)
            {
                Flag1Panel.Visible = ck;
            }
            NumeroAnoInicialLabel.Text = ck ? "Número / Ano Inicial" : "Número / Ano";
            NumeroAnoFinalPanel.Visible = ck;
            // Hidden final-number, final-year and final-date fields are cleared, so they cannot
            // keep filtering from out of sight.
            if (!ck)
            {
                NumeroFinalTextBox.Clear();
                AnoFinalTextBox.Clear();
            }
            DataInicialLabel.Text = ck ? "Data Inicial" : "Data";
            DataFinalPanel.Visible = ck;
            if (!DataFinalPanel.Visible)
            {
                DataFinalTextBox.Clear();
            }
            SituacaoPanel.Visible = ck;
            ObservacoesPanel.Visible = ck;
            autorControl1.Visible = ck;
            // Changing mode outside Carregar also resets all search fields. During Carregar the
            // suggested years are kept.
            if (!_inicializando)
            {
                LimparCampos();
            }
        }

        /// <summary>
        /// Ignored while Carregar runs, because Carregar already applied the mode before setting
        /// Checked.
        /// </summary>
        private void PesquisaAvancadaCheckBoxChanged(object sender, EventArgs e)
        {
            if (_inicializando)
            {
                return;
            }
            PesquisaAvancada(((CheckBox)sender).Checked);
        }

        /// <summary>
        /// Adjusts the row-dependent buttons to the current row's document type: routings are shown
        /// only for types that have them and enabled only with permission, and links are shown only
        /// when the type is assigned for document links to one of the user's entities.
        /// </summary>
        private void ProtocolosViewSourceChanged(object sender, EventArgs e)
        {
            var protocolo = ProtocolosViewSource.Current as ProtocoloViewModel;
            if (protocolo == null)
            {
                return;
            }

            AcoesTramitacoesToolButton.Visible = protocolo.Dados.Documento.TipoDocumento.Flags.TemTramitacoes;
            AcoesTramitacoesToolButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosTramitacoesLista, protocolo.Dados.Documento.TipoDocumento);
            AcoesVinculosToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Vinculo, protocolo.Dados.Documento.TipoDocumento, Usuario.Entidades());
        }

        /// <summary>
        /// Keeps a pair of check items mutually exclusive through the partner stored in Tag. For
        /// example, checking "Arquivados" unchecks "Não arquivados". Unchecking an item leaves its
        /// partner alone, so both can end up unchecked, which means no filter.
        /// </summary>
        private void HabilitarDesabilitarOrigemDestinoChanged(object sender, EventArgs e)
        {
            var toolStripMenuItem = (ToolStripMenuItem)sender;
            var toolStripMenuItem2 = (ToolStripMenuItem)toolStripMenuItem.Tag;
            if (toolStripMenuItem.Checked)
            {
                toolStripMenuItem2.Checked = false;
            }
        }

        /// <summary>
        /// Opens the links window for the current row's document. The window loads the document
        /// through its own session.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesVinculosToolButtonClick(object sender, EventArgs e)
        {
            var protocolo = ProtocolosViewSource.Current as ProtocoloViewModel;
            if (protocolo == null)
            {
                return;
            }
            if (FormularioAberto(TipoModulo.DocumentosVinculos, protocolo.Dados))
            {
                return;
            }
            var t = ObterNovoForm<VinculosView>(TipoModulo.DocumentosVinculos, protocolo.Dados.Documento.DescricaoCompleta, protocolo.Dados.Documento);
            var s = t.Controle.Session;
            t.Controle.Carregar(Extensions.Get<DocumentoModel>(s, protocolo.Dados.Documento));
            t.Show(ParentForm);
        }

        /// <summary>
        /// After each binding, rows whose document the user may not access, according to
        /// DocumentoService.TemPermissaoAcesso, are removed from the grid.
        /// </summary>
        private void ListaGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var documentoService = ServiceLocator.Get<DocumentoService>();
            var repositorioPermissaoDocumento = ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>();

            foreach (DataGridViewRow row in ListaGridView.Rows.Cast<DataGridViewRow>().ToList())
            {
                var vm = row.DataBoundItem as ProtocoloViewModel;
                if (vm != null)
                {
                    if (!documentoService.TemPermissaoAcesso(repositorioPermissaoDocumento, vm.Dados.Documento, Usuario))
                    {
                        ListaGridView.Rows.Remove(row);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the components container that owns the binding sources, the paging navigator,
        /// the context menu and the tooltips.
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
        /// Builds the layout: the search panels flow across the top, and below them the results
        /// grid fills the space, with the paging bar at the bottom and the actions toolbar on the
        /// right. The grid builds no columns of its own and binds to ProtocolosViewSource. The
        /// paging bar navigates PaginacaoSource, and control events are wired to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(ListarView));
            var checkBoxProperties1 = new CheckBoxProperties();
            PesquisaPanel = new Panel();
            ListaGridView = new DataGridView();
            numeroDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            anoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataDataGridViewTextBoxColumn = new DataGridViewMaskedTextColumn();
            horaDataGridViewTextBoxColumn = new DataGridViewMaskedTextColumn();
            documentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            autoriaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            situacaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            assuntoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            caixaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            classificacaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ProtocolosViewSource = new FonteDados();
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
            AcoesIncluirToolButton = new ToolStripButton();
            AcoesAlterarToolButton = new ToolStripButton();
            AcoesExcluirToolButton = new ToolStripButton();
            AcoesRelatoriosToolSplitButton = new ToolStripSplitButton();
            AcoesRelacaoDetalhadaMenuItem = new ToolStripMenuItem();
            AcoesRelacaoResumidaMenuItem = new ToolStripMenuItem();
            AcoesRelacaoTabuladaMenuItem = new ToolStripMenuItem();
            AcoesRelacaoTabuladaExibirProcessoMenuItem = new ToolStripMenuItem();
            AcoesRelacaoAgruparMenuItem = new ToolStripMenuItem();
            AcoesRelacaoAgruparPorDocumentoMenuItem = new ToolStripMenuItem();
            AcoesRelacaoAgruparPorAutorMenuItem = new ToolStripMenuItem();
            AcoesSeparador1MenuItem = new ToolStripSeparator();
            AcoesComprovanteMenuItem = new ToolStripMenuItem();
            AcoesEtiquetaInformsMenuItem = new ToolStripMenuItem();
            AcoesSeparador2MenuItem = new ToolStripSeparator();
            AcoesExibirCabecalhoMenuItem = new ToolStripMenuItem();
            AcoesEtiquetaToolDropDownButton = new ToolStripDropDownButton();
            AcoesSeparadorToolItem = new ToolStripSeparator();
            AcoesDocumentoToolButton = new ToolStripButton();
            AcoesArquivosToolButton = new ToolStripButton();
            AcoesTramitacoesToolButton = new ToolStripButton();
            AcoesVinculosToolButton = new ToolStripButton();
            PesquisaFlowPanel = new FlowLayoutPanel();
            PesquisaAvancadaPanel = new Panel();
            PesquisaAvancadaCheckBox = new CheckBox();
            DocumentoPanel = new Panel();
            DocumentoCheckBoxComboBox = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxComboBox();
            DocumentoLabel = new Label();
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
            autorControl1 = new AutorControl();
            ObservacoesPanel = new Panel();
            PesquisaObservacoesLabel = new Label();
            ObservacoesTextBox = new TextBoxEx();
            AssuntoPanel = new Panel();
            AssuntoTextBox = new TextBoxEx();
            PesquisaAssuntoLabel = new Label();
            TextoCheckBox = new CheckBox();
            BotoesPanel = new Panel();
            PesquisarSplitButton = new SplitButton();
            AcoesPesquisarContextMenu = new ContextMenuStrip(components);
            ArquivadosToolStripMenuItem = new ToolStripMenuItem();
            NaoArquivadosToolStripMenuItem = new ToolStripMenuItem();
            LimparButton = new Button();
            DocumentoListaSource = new BindingSource(components);
            ButtonToolTip = new ToolTip(components);
            PesquisaAvancadaToolTip = new ToolTip(components);
            PesquisaPanel.SuspendLayout();
            ((ISupportInitialize)ListaGridView).BeginInit();
            ((ISupportInitialize)ProtocolosViewSource).BeginInit();
            ((ISupportInitialize)PaginacaoTool).BeginInit();
            PaginacaoTool.SuspendLayout();
            ((ISupportInitialize)PaginacaoSource).BeginInit();
            AcoesTool.SuspendLayout();
            PesquisaFlowPanel.SuspendLayout();
            PesquisaAvancadaPanel.SuspendLayout();
            DocumentoPanel.SuspendLayout();
            Flag1Panel.SuspendLayout();
            NumeracaoPanel.SuspendLayout();
            ((ISupportInitialize)NumeracaoListaSource).BeginInit();
            NumeroAnoInicialPanel.SuspendLayout();
            NumeroAnoFinalPanel.SuspendLayout();
            DataInicialPanel.SuspendLayout();
            DataFinalPanel.SuspendLayout();
            SituacaoPanel.SuspendLayout();
            ((ISupportInitialize)SituacoesListaSource).BeginInit();
            ObservacoesPanel.SuspendLayout();
            AssuntoPanel.SuspendLayout();
            BotoesPanel.SuspendLayout();
            AcoesPesquisarContextMenu.SuspendLayout();
            ((ISupportInitialize)DocumentoListaSource).BeginInit();
            SuspendLayout();
            // 
            // PesquisaPanel
            // 
            PesquisaPanel.AutoSize = true;
            PesquisaPanel.Controls.Add(ListaGridView);
            PesquisaPanel.Controls.Add(PaginacaoTool);
            PesquisaPanel.Controls.Add(AcoesTool);
            PesquisaPanel.Dock = DockStyle.Fill;
            PesquisaPanel.Location = new Point(0, 122);
            PesquisaPanel.Margin = new Padding(0);
            PesquisaPanel.Name = "PesquisaPanel";
            PesquisaPanel.Size = new Size(980, 478);
            PesquisaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            ListaGridView.AccessibleName = "Tabela";
            ListaGridView.AccessibleRole = AccessibleRole.None;
            ListaGridView.AllowUserToAddRows = false;
            ListaGridView.AllowUserToOrderColumns = true;
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[]
            {
                numeroDataGridViewTextBoxColumn,
                anoDataGridViewTextBoxColumn,
                dataDataGridViewTextBoxColumn,
                horaDataGridViewTextBoxColumn,
                documentoDataGridViewTextBoxColumn,
                autoriaDataGridViewTextBoxColumn,
                situacaoDataGridViewTextBoxColumn,
                assuntoDataGridViewTextBoxColumn,
                caixaDataGridViewTextBoxColumn,
                classificacaoDataGridViewTextBoxColumn
            });
            ListaGridView.DataSource = ProtocolosViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new Point(0, 0);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new Size(931, 453);
            ListaGridView.TabIndex = 2;
            ListaGridView.ColumnHeaderMouseClick += ListaGridViewColumnHeaderMouseClick;
            ListaGridView.DataBindingComplete += ListaGridView_DataBindingComplete;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            numeroDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            numeroDataGridViewTextBoxColumn.ReadOnly = true;
            numeroDataGridViewTextBoxColumn.Width = 69;
            // 
            // anoDataGridViewTextBoxColumn
            // 
            anoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            anoDataGridViewTextBoxColumn.DataPropertyName = "Ano";
            anoDataGridViewTextBoxColumn.HeaderText = "Ano";
            anoDataGridViewTextBoxColumn.Name = "anoDataGridViewTextBoxColumn";
            anoDataGridViewTextBoxColumn.ReadOnly = true;
            anoDataGridViewTextBoxColumn.Width = 51;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            dataDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            dataDataGridViewTextBoxColumn.HeaderText = "Data";
            dataDataGridViewTextBoxColumn.Mask = "99/99/9999";
            dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            dataDataGridViewTextBoxColumn.PromptChar = '_';
            dataDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            dataDataGridViewTextBoxColumn.SkipLiterals = false;
            dataDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            dataDataGridViewTextBoxColumn.ValidatingType = typeof(string);
            dataDataGridViewTextBoxColumn.Width = 55;
            // 
            // horaDataGridViewTextBoxColumn
            // 
            horaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            horaDataGridViewTextBoxColumn.DataPropertyName = "Hora";
            dataGridViewCellStyle2.Format = "HH:mm";
            dataGridViewCellStyle2.NullValue = null;
            horaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            horaDataGridViewTextBoxColumn.HeaderText = "Hora";
            horaDataGridViewTextBoxColumn.Mask = "99:99";
            horaDataGridViewTextBoxColumn.Name = "horaDataGridViewTextBoxColumn";
            horaDataGridViewTextBoxColumn.PromptChar = '_';
            horaDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            horaDataGridViewTextBoxColumn.SkipLiterals = false;
            horaDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            horaDataGridViewTextBoxColumn.ValidatingType = typeof(string);
            horaDataGridViewTextBoxColumn.Width = 55;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            documentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            documentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            documentoDataGridViewTextBoxColumn.ReadOnly = true;
            documentoDataGridViewTextBoxColumn.Width = 87;
            // 
            // autoriaDataGridViewTextBoxColumn
            // 
            autoriaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            autoriaDataGridViewTextBoxColumn.DataPropertyName = "Autoria";
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            autoriaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            autoriaDataGridViewTextBoxColumn.HeaderText = "Autoria";
            autoriaDataGridViewTextBoxColumn.MinimumWidth = 300;
            autoriaDataGridViewTextBoxColumn.Name = "autoriaDataGridViewTextBoxColumn";
            autoriaDataGridViewTextBoxColumn.ReadOnly = true;
            autoriaDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // situacaoDataGridViewTextBoxColumn
            // 
            situacaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            situacaoDataGridViewTextBoxColumn.DataPropertyName = "Situacao";
            situacaoDataGridViewTextBoxColumn.HeaderText = "Situação";
            situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            situacaoDataGridViewTextBoxColumn.ReadOnly = true;
            situacaoDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            situacaoDataGridViewTextBoxColumn.Width = 55;
            // 
            // assuntoDataGridViewTextBoxColumn
            // 
            assuntoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            assuntoDataGridViewTextBoxColumn.DataPropertyName = "Assunto";
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            assuntoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            assuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
            assuntoDataGridViewTextBoxColumn.MinimumWidth = 500;
            assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
            assuntoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // caixaDataGridViewTextBoxColumn
            // 
            caixaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            caixaDataGridViewTextBoxColumn.DataPropertyName = "Caixa";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            caixaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            caixaDataGridViewTextBoxColumn.HeaderText = "Caixa";
            caixaDataGridViewTextBoxColumn.Name = "caixaDataGridViewTextBoxColumn";
            caixaDataGridViewTextBoxColumn.ReadOnly = true;
            caixaDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            caixaDataGridViewTextBoxColumn.Width = 39;
            // 
            // classificacaoDataGridViewTextBoxColumn
            // 
            classificacaoDataGridViewTextBoxColumn.DataPropertyName = "Classificacao";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            classificacaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            classificacaoDataGridViewTextBoxColumn.HeaderText = "Classificação";
            classificacaoDataGridViewTextBoxColumn.Name = "classificacaoDataGridViewTextBoxColumn";
            classificacaoDataGridViewTextBoxColumn.ReadOnly = true;
            classificacaoDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ProtocolosViewSource
            // 
            ProtocolosViewSource.DataSource = typeof(ProtocoloViewModel);
            ProtocolosViewSource.PositionChanged += ProtocolosViewSourceChanged;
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
            PaginacaoTool.Location = new Point(0, 453);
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
                AcoesIncluirToolButton,
                AcoesAlterarToolButton,
                AcoesExcluirToolButton,
                AcoesRelatoriosToolSplitButton,
                AcoesEtiquetaToolDropDownButton,
                AcoesSeparadorToolItem,
                AcoesDocumentoToolButton,
                AcoesArquivosToolButton,
                AcoesTramitacoesToolButton,
                AcoesVinculosToolButton
            });
            AcoesTool.Location = new Point(931, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(49, 478);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = Desktop.Properties.Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new Size(46, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;
            // 
            // AcoesAlterarToolButton
            // 
            AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesAlterarToolButton.Image = Desktop.Properties.Resources.IconeAlterar;
            AcoesAlterarToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesAlterarToolButton.ImageTransparentColor = Color.Magenta;
            AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            AcoesAlterarToolButton.Size = new Size(46, 36);
            AcoesAlterarToolButton.Text = "Alterar";
            AcoesAlterarToolButton.Click += AcoesAlterarToolButtonClick;
            // 
            // AcoesExcluirToolButton
            // 
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Desktop.Properties.Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new Size(46, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            AcoesRelatoriosToolSplitButton.AccessibleRole = AccessibleRole.SplitButton;
            AcoesRelatoriosToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new ToolStripItem[]
            {
                AcoesRelacaoDetalhadaMenuItem,
                AcoesRelacaoResumidaMenuItem,
                AcoesRelacaoTabuladaMenuItem,
                AcoesRelacaoAgruparMenuItem,
                AcoesSeparador1MenuItem,
                AcoesComprovanteMenuItem,
                AcoesEtiquetaInformsMenuItem,
                AcoesSeparador2MenuItem,
                AcoesExibirCabecalhoMenuItem
            });
            AcoesRelatoriosToolSplitButton.Image = Desktop.Properties.Resources.IconeRelatorio;
            AcoesRelatoriosToolSplitButton.ImageTransparentColor = Color.Magenta;
            AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            AcoesRelatoriosToolSplitButton.Size = new Size(46, 36);
            AcoesRelatoriosToolSplitButton.Text = "Relatório";
            AcoesRelatoriosToolSplitButton.ButtonClick += AcoesRelatoriosToolSplitButtonClick;
            // 
            // AcoesRelacaoDetalhadaMenuItem
            // 
            AcoesRelacaoDetalhadaMenuItem.Name = "AcoesRelacaoDetalhadaMenuItem";
            AcoesRelacaoDetalhadaMenuItem.Size = new Size(171, 22);
            AcoesRelacaoDetalhadaMenuItem.Text = "Relação &Detalhada";
            AcoesRelacaoDetalhadaMenuItem.Click += AcoesRelacaoDetalhadaMenuItemClick;
            // 
            // AcoesRelacaoResumidaMenuItem
            // 
            AcoesRelacaoResumidaMenuItem.Name = "AcoesRelacaoResumidaMenuItem";
            AcoesRelacaoResumidaMenuItem.Size = new Size(171, 22);
            AcoesRelacaoResumidaMenuItem.Text = "Relação &Resumida";
            AcoesRelacaoResumidaMenuItem.Click += AcoesRelacaoResumidaMenuItemClick;
            // 
            // AcoesRelacaoTabuladaMenuItem
            // 
            AcoesRelacaoTabuladaMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                AcoesRelacaoTabuladaExibirProcessoMenuItem
            });
            AcoesRelacaoTabuladaMenuItem.Name = "AcoesRelacaoTabuladaMenuItem";
            AcoesRelacaoTabuladaMenuItem.Size = new Size(171, 22);
            AcoesRelacaoTabuladaMenuItem.Text = "Relação &Tabulada";
            AcoesRelacaoTabuladaMenuItem.Click += AcoesRelacaoTabuladaMenuItemClick;
            // 
            // AcoesRelacaoTabuladaExibirProcessoMenuItem
            // 
            AcoesRelacaoTabuladaExibirProcessoMenuItem.CheckOnClick = true;
            AcoesRelacaoTabuladaExibirProcessoMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            AcoesRelacaoTabuladaExibirProcessoMenuItem.Name = "AcoesRelacaoTabuladaExibirProcessoMenuItem";
            AcoesRelacaoTabuladaExibirProcessoMenuItem.Size = new Size(153, 22);
            AcoesRelacaoTabuladaExibirProcessoMenuItem.Text = "&Exibir processo";
            // 
            // AcoesRelacaoAgruparMenuItem
            // 
            AcoesRelacaoAgruparMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                AcoesRelacaoAgruparPorDocumentoMenuItem,
                AcoesRelacaoAgruparPorAutorMenuItem
            });
            AcoesRelacaoAgruparMenuItem.Name = "AcoesRelacaoAgruparMenuItem";
            AcoesRelacaoAgruparMenuItem.Size = new Size(171, 22);
            AcoesRelacaoAgruparMenuItem.Text = "&Agrupar";
            // 
            // AcoesRelacaoAgruparPorDocumentoMenuItem
            // 
            AcoesRelacaoAgruparPorDocumentoMenuItem.CheckOnClick = true;
            AcoesRelacaoAgruparPorDocumentoMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            AcoesRelacaoAgruparPorDocumentoMenuItem.Name = "AcoesRelacaoAgruparPorDocumentoMenuItem";
            AcoesRelacaoAgruparPorDocumentoMenuItem.Size = new Size(158, 22);
            AcoesRelacaoAgruparPorDocumentoMenuItem.Text = "Por Documento";
            // 
            // AcoesRelacaoAgruparPorAutorMenuItem
            // 
            AcoesRelacaoAgruparPorAutorMenuItem.CheckOnClick = true;
            AcoesRelacaoAgruparPorAutorMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            AcoesRelacaoAgruparPorAutorMenuItem.Name = "AcoesRelacaoAgruparPorAutorMenuItem";
            AcoesRelacaoAgruparPorAutorMenuItem.Size = new Size(158, 22);
            AcoesRelacaoAgruparPorAutorMenuItem.Text = "Por Autor";
            // 
            // AcoesSeparador1MenuItem
            // 
            AcoesSeparador1MenuItem.Name = "AcoesSeparador1MenuItem";
            AcoesSeparador1MenuItem.Size = new Size(168, 6);
            // 
            // AcoesComprovanteMenuItem
            // 
            AcoesComprovanteMenuItem.Name = "AcoesComprovanteMenuItem";
            AcoesComprovanteMenuItem.Size = new Size(171, 22);
            AcoesComprovanteMenuItem.Text = "&Comprovante";
            AcoesComprovanteMenuItem.Click += AcoesComprovanteMenuItemClick;
            // 
            // AcoesEtiquetaInformsMenuItem
            // 
            AcoesEtiquetaInformsMenuItem.Name = "AcoesEtiquetaInformsMenuItem";
            AcoesEtiquetaInformsMenuItem.Size = new Size(171, 22);
            AcoesEtiquetaInformsMenuItem.Text = "&Etiqueta Informs";
            AcoesEtiquetaInformsMenuItem.Click += AcoesEtiquetaInformsMenuItemClick;
            // 
            // AcoesSeparador2MenuItem
            // 
            AcoesSeparador2MenuItem.Name = "AcoesSeparador2MenuItem";
            AcoesSeparador2MenuItem.Size = new Size(168, 6);
            // 
            // AcoesExibirCabecalhoMenuItem
            // 
            AcoesExibirCabecalhoMenuItem.Checked = true;
            AcoesExibirCabecalhoMenuItem.CheckOnClick = true;
            AcoesExibirCabecalhoMenuItem.CheckState = CheckState.Checked;
            AcoesExibirCabecalhoMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            AcoesExibirCabecalhoMenuItem.Name = "AcoesExibirCabecalhoMenuItem";
            AcoesExibirCabecalhoMenuItem.Size = new Size(171, 22);
            AcoesExibirCabecalhoMenuItem.Text = "Exibir cabeçalho";
            // 
            // AcoesEtiquetaToolDropDownButton
            // 
            AcoesEtiquetaToolDropDownButton.AccessibleRole = AccessibleRole.SplitButton;
            AcoesEtiquetaToolDropDownButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesEtiquetaToolDropDownButton.Image = Desktop.Properties.Resources.IconeEtiqueta;
            AcoesEtiquetaToolDropDownButton.ImageTransparentColor = Color.Magenta;
            AcoesEtiquetaToolDropDownButton.Name = "AcoesEtiquetaToolDropDownButton";
            AcoesEtiquetaToolDropDownButton.Size = new Size(46, 36);
            AcoesEtiquetaToolDropDownButton.Text = "Etiqueta Térmica";
            // 
            // AcoesSeparadorToolItem
            // 
            AcoesSeparadorToolItem.Name = "AcoesSeparadorToolItem";
            AcoesSeparadorToolItem.Size = new Size(46, 6);
            // 
            // AcoesDocumentoToolButton
            // 
            AcoesDocumentoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesDocumentoToolButton.Image = Desktop.Properties.Resources.IconeDocumento;
            AcoesDocumentoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesDocumentoToolButton.ImageTransparentColor = Color.Magenta;
            AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
            AcoesDocumentoToolButton.Size = new Size(46, 36);
            AcoesDocumentoToolButton.Text = "Documento";
            AcoesDocumentoToolButton.Click += AcoesDocumentoToolButtonClick;
            // 
            // AcoesArquivosToolButton
            // 
            AcoesArquivosToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesArquivosToolButton.Image = Desktop.Properties.Resources.IconeArquivos;
            AcoesArquivosToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesArquivosToolButton.ImageTransparentColor = Color.Magenta;
            AcoesArquivosToolButton.Name = "AcoesArquivosToolButton";
            AcoesArquivosToolButton.Size = new Size(46, 36);
            AcoesArquivosToolButton.Text = "Arquivos";
            AcoesArquivosToolButton.Click += AcoesArquivosToolButtonClick;
            // 
            // AcoesTramitacoesToolButton
            // 
            AcoesTramitacoesToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesTramitacoesToolButton.Image = Desktop.Properties.Resources.IconeTramitacao;
            AcoesTramitacoesToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesTramitacoesToolButton.ImageTransparentColor = Color.Magenta;
            AcoesTramitacoesToolButton.Name = "AcoesTramitacoesToolButton";
            AcoesTramitacoesToolButton.Size = new Size(46, 36);
            AcoesTramitacoesToolButton.Text = "Tramitações";
            AcoesTramitacoesToolButton.Click += AcoesTramitacoesToolButtonClick;
            // 
            // AcoesVinculosToolButton
            // 
            AcoesVinculosToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesVinculosToolButton.Image = (Image)resources.GetObject("AcoesVinculosToolButton.Image");
            AcoesVinculosToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesVinculosToolButton.ImageTransparentColor = Color.Magenta;
            AcoesVinculosToolButton.Name = "AcoesVinculosToolButton";
            AcoesVinculosToolButton.Size = new Size(46, 36);
            AcoesVinculosToolButton.Text = "Vínculos";
            AcoesVinculosToolButton.Click += AcoesVinculosToolButtonClick;
            // 
            // PesquisaFlowPanel
            // 
            PesquisaFlowPanel.AutoSize = true;
            PesquisaFlowPanel.Controls.Add(PesquisaAvancadaPanel);
            PesquisaFlowPanel.Controls.Add(DocumentoPanel);
            PesquisaFlowPanel.Controls.Add(Flag1Panel);
            PesquisaFlowPanel.Controls.Add(NumeracaoPanel);
            PesquisaFlowPanel.Controls.Add(NumeroAnoInicialPanel);
            PesquisaFlowPanel.Controls.Add(NumeroAnoFinalPanel);
            PesquisaFlowPanel.Controls.Add(DataInicialPanel);
            PesquisaFlowPanel.Controls.Add(DataFinalPanel);
            PesquisaFlowPanel.Controls.Add(SituacaoPanel);
            PesquisaFlowPanel.Controls.Add(autorControl1);
            PesquisaFlowPanel.Controls.Add(ObservacoesPanel);
            PesquisaFlowPanel.Controls.Add(AssuntoPanel);
            PesquisaFlowPanel.Controls.Add(BotoesPanel);
            PesquisaFlowPanel.Dock = DockStyle.Top;
            PesquisaFlowPanel.Location = new Point(0, 0);
            PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            PesquisaFlowPanel.Size = new Size(980, 122);
            PesquisaFlowPanel.TabIndex = 0;
            // 
            // PesquisaAvancadaPanel
            // 
            PesquisaAvancadaPanel.AutoScroll = true;
            PesquisaAvancadaPanel.AutoSize = true;
            PesquisaAvancadaPanel.Controls.Add(PesquisaAvancadaCheckBox);
            PesquisaAvancadaPanel.Location = new Point(0, 0);
            PesquisaAvancadaPanel.Margin = new Padding(0);
            PesquisaAvancadaPanel.Name = "PesquisaAvancadaPanel";
            PesquisaAvancadaPanel.Size = new Size(42, 40);
            PesquisaAvancadaPanel.TabIndex = 0;
            // 
            // PesquisaAvancadaCheckBox
            // 
            PesquisaAvancadaCheckBox.AccessibleDescription = "Pesquisa avançada";
            PesquisaAvancadaCheckBox.Appearance = Appearance.Button;
            PesquisaAvancadaCheckBox.BackgroundImageLayout = ImageLayout.Center;
            PesquisaAvancadaCheckBox.Location = new Point(2, 0);
            PesquisaAvancadaCheckBox.Margin = new Padding(0, 3, 3, 3);
            PesquisaAvancadaCheckBox.Name = "PesquisaAvancadaCheckBox";
            PesquisaAvancadaCheckBox.Size = new Size(37, 37);
            PesquisaAvancadaCheckBox.TabIndex = 1;
            PesquisaAvancadaToolTip.SetToolTip(PesquisaAvancadaCheckBox, "Expande / Contrai o painel de pesquisa");
            PesquisaAvancadaCheckBox.UseVisualStyleBackColor = true;
            PesquisaAvancadaCheckBox.CheckedChanged += PesquisaAvancadaCheckBoxChanged;
            // 
            // DocumentoPanel
            // 
            DocumentoPanel.AutoSize = true;
            DocumentoPanel.Controls.Add(DocumentoCheckBoxComboBox);
            DocumentoPanel.Controls.Add(DocumentoLabel);
            DocumentoPanel.Location = new Point(42, 0);
            DocumentoPanel.Margin = new Padding(0);
            DocumentoPanel.Name = "DocumentoPanel";
            DocumentoPanel.Size = new Size(262, 40);
            DocumentoPanel.TabIndex = 1;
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
            DocumentoCheckBoxComboBox.Location = new Point(3, 16);
            DocumentoCheckBoxComboBox.MaxDropDownItems = 20;
            DocumentoCheckBoxComboBox.Name = "DocumentoCheckBoxComboBox";
            DocumentoCheckBoxComboBox.Size = new Size(256, 21);
            DocumentoCheckBoxComboBox.TabIndex = 5;
            DocumentoCheckBoxComboBox.CheckBoxCheckedChanged += DocumentoCheckBoxComboBoxChanged;
            // 
            // DocumentoLabel
            // 
            DocumentoLabel.AutoSize = true;
            DocumentoLabel.Location = new Point(0, 0);
            DocumentoLabel.Name = "DocumentoLabel";
            DocumentoLabel.Size = new Size(62, 13);
            DocumentoLabel.TabIndex = 0;
            DocumentoLabel.Text = "Documento";
            // 
            // Flag1Panel
            // 
            Flag1Panel.AutoSize = true;
            Flag1Panel.Controls.Add(Flag1ComboBox);
            Flag1Panel.Controls.Add(Flag1Label);
            Flag1Panel.Location = new Point(304, 0);
            Flag1Panel.Margin = new Padding(0);
            Flag1Panel.Name = "Flag1Panel";
            Flag1Panel.Size = new Size(110, 39);
            Flag1Panel.TabIndex = 2;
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
            NumeracaoPanel.Location = new Point(414, 0);
            NumeracaoPanel.Margin = new Padding(0);
            NumeracaoPanel.Name = "NumeracaoPanel";
            NumeracaoPanel.Size = new Size(97, 40);
            NumeracaoPanel.TabIndex = 3;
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
            NumeroAnoInicialPanel.Location = new Point(511, 0);
            NumeroAnoInicialPanel.Margin = new Padding(0);
            NumeroAnoInicialPanel.Name = "NumeroAnoInicialPanel";
            NumeroAnoInicialPanel.Size = new Size(107, 39);
            NumeroAnoInicialPanel.TabIndex = 4;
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
            NumeroInicialTextBox.RegexPattern = "^\\d+$";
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
            NumeroAnoFinalPanel.Location = new Point(618, 0);
            NumeroAnoFinalPanel.Margin = new Padding(0);
            NumeroAnoFinalPanel.Name = "NumeroAnoFinalPanel";
            NumeroAnoFinalPanel.Size = new Size(104, 39);
            NumeroAnoFinalPanel.TabIndex = 5;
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
            NumeroFinalTextBox.RegexPattern = "^\\d+$";
            NumeroFinalTextBox.Required = false;
            NumeroFinalTextBox.Size = new Size(46, 20);
            NumeroFinalTextBox.TabIndex = 1;
            // 
            // DataInicialPanel
            // 
            DataInicialPanel.AutoSize = true;
            DataInicialPanel.Controls.Add(DataInicialTextBox);
            DataInicialPanel.Controls.Add(DataInicialLabel);
            DataInicialPanel.Location = new Point(722, 0);
            DataInicialPanel.Margin = new Padding(0);
            DataInicialPanel.Name = "DataInicialPanel";
            DataInicialPanel.Size = new Size(66, 39);
            DataInicialPanel.TabIndex = 6;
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
            DataFinalPanel.Location = new Point(788, 0);
            DataFinalPanel.Margin = new Padding(0);
            DataFinalPanel.Name = "DataFinalPanel";
            DataFinalPanel.Size = new Size(66, 39);
            DataFinalPanel.TabIndex = 7;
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
            SituacaoPanel.Location = new Point(0, 40);
            SituacaoPanel.Margin = new Padding(0);
            SituacaoPanel.Name = "SituacaoPanel";
            SituacaoPanel.Size = new Size(187, 38);
            SituacaoPanel.TabIndex = 8;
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
            // autorControl1
            // 
            autorControl1.AccessibleDescription = "";
            autorControl1.AccessibleName = "Autor";
            autorControl1.AutoSize = true;
            autorControl1.Location = new Point(187, 40);
            autorControl1.Margin = new Padding(0);
            autorControl1.MinimumSize = new Size(550, 0);
            autorControl1.MostrarCadastro = false;
            autorControl1.MostrarIniciativas = false;
            autorControl1.MostrarIniciativaTodas = true;
            autorControl1.MostrarTodos = true;
            autorControl1.Name = "autorControl1";
            autorControl1.SelecionarAutomaticamentePrimeiro = true;
            autorControl1.Size = new Size(550, 38);
            autorControl1.TabIndex = 27;
            autorControl1.TextoAutor = "Autor";
            // 
            // ObservacoesPanel
            // 
            ObservacoesPanel.AutoSize = true;
            ObservacoesPanel.Controls.Add(PesquisaObservacoesLabel);
            ObservacoesPanel.Controls.Add(ObservacoesTextBox);
            ObservacoesPanel.Location = new Point(0, 78);
            ObservacoesPanel.Margin = new Padding(0);
            ObservacoesPanel.Name = "ObservacoesPanel";
            ObservacoesPanel.Size = new Size(393, 40);
            ObservacoesPanel.TabIndex = 10;
            // 
            // PesquisaObservacoesLabel
            // 
            PesquisaObservacoesLabel.AutoSize = true;
            PesquisaObservacoesLabel.Location = new Point(0, 3);
            PesquisaObservacoesLabel.Name = "PesquisaObservacoesLabel";
            PesquisaObservacoesLabel.Size = new Size(70, 13);
            PesquisaObservacoesLabel.TabIndex = 0;
            PesquisaObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            ObservacoesTextBox.BaseText = "";
            ObservacoesTextBox.Location = new Point(3, 17);
            ObservacoesTextBox.MaxLength = 2048;
            ObservacoesTextBox.Name = "ObservacoesTextBox";
            ObservacoesTextBox.Required = false;
            ObservacoesTextBox.Size = new Size(387, 20);
            ObservacoesTextBox.TabIndex = 1;
            // 
            // AssuntoPanel
            // 
            AssuntoPanel.AutoSize = true;
            AssuntoPanel.Controls.Add(AssuntoTextBox);
            AssuntoPanel.Controls.Add(PesquisaAssuntoLabel);
            AssuntoPanel.Controls.Add(TextoCheckBox);
            AssuntoPanel.Location = new Point(393, 78);
            AssuntoPanel.Margin = new Padding(0);
            AssuntoPanel.Name = "AssuntoPanel";
            AssuntoPanel.Size = new Size(349, 40);
            AssuntoPanel.TabIndex = 11;
            // 
            // AssuntoTextBox
            // 
            AssuntoTextBox.BaseText = "";
            AssuntoTextBox.Location = new Point(3, 17);
            AssuntoTextBox.MaxLength = 2048;
            AssuntoTextBox.Name = "AssuntoTextBox";
            AssuntoTextBox.Required = false;
            AssuntoTextBox.Size = new Size(343, 20);
            AssuntoTextBox.TabIndex = 2;
            // 
            // PesquisaAssuntoLabel
            // 
            PesquisaAssuntoLabel.AutoSize = true;
            PesquisaAssuntoLabel.Location = new Point(0, 3);
            PesquisaAssuntoLabel.Name = "PesquisaAssuntoLabel";
            PesquisaAssuntoLabel.Size = new Size(45, 13);
            PesquisaAssuntoLabel.TabIndex = 1;
            PesquisaAssuntoLabel.Text = "Assunto";
            // 
            // TextoCheckBox
            // 
            TextoCheckBox.AccessibleDescription = "e no texto";
            TextoCheckBox.AutoSize = true;
            TextoCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            TextoCheckBox.Location = new Point(233, 2);
            TextoCheckBox.Name = "TextoCheckBox";
            TextoCheckBox.Size = new Size(113, 17);
            TextoCheckBox.TabIndex = 0;
            TextoCheckBox.Text = "Pesquisar no texto";
            TextoCheckBox.UseVisualStyleBackColor = true;
            // 
            // BotoesPanel
            // 
            BotoesPanel.AutoScroll = true;
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(PesquisarSplitButton);
            BotoesPanel.Controls.Add(LimparButton);
            BotoesPanel.Location = new Point(742, 78);
            BotoesPanel.Margin = new Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(107, 44);
            BotoesPanel.TabIndex = 12;
            // 
            // PesquisarSplitButton
            // 
            PesquisarSplitButton.AccessibleDescription = "Pesquisar";
            PesquisarSplitButton.AccessibleRole = AccessibleRole.SplitButton;
            PesquisarSplitButton.AutoSize = true;
            PesquisarSplitButton.ContextMenuStrip = AcoesPesquisarContextMenu;
            PesquisarSplitButton.Image = Desktop.Properties.Resources.IconePesquisa;
            PesquisarSplitButton.Location = new Point(3, 3);
            PesquisarSplitButton.Name = "PesquisarSplitButton";
            PesquisarSplitButton.PushButtonWidth = 20;
            PesquisarSplitButton.Size = new Size(60, 38);
            PesquisarSplitButton.TabIndex = 0;
            ButtonToolTip.SetToolTip(PesquisarSplitButton, "Pesquisar");
            PesquisarSplitButton.UseVisualStyleBackColor = true;
            PesquisarSplitButton.Click += PesquisaPesquisarButtonClick;
            // 
            // AcoesPesquisarContextMenu
            // 
            AcoesPesquisarContextMenu.Items.AddRange(new ToolStripItem[]
            {
                ArquivadosToolStripMenuItem,
                NaoArquivadosToolStripMenuItem
            });
            AcoesPesquisarContextMenu.Name = "AcoesPesquisarContextMenu";
            AcoesPesquisarContextMenu.Size = new Size(158, 48);
            // 
            // ArquivadosToolStripMenuItem
            // 
            ArquivadosToolStripMenuItem.CheckOnClick = true;
            ArquivadosToolStripMenuItem.Name = "ArquivadosToolStripMenuItem";
            ArquivadosToolStripMenuItem.Size = new Size(157, 22);
            ArquivadosToolStripMenuItem.Text = "Arquivados";
            ArquivadosToolStripMenuItem.Click += HabilitarDesabilitarOrigemDestinoChanged;
            // 
            // NaoArquivadosToolStripMenuItem
            // 
            NaoArquivadosToolStripMenuItem.CheckOnClick = true;
            NaoArquivadosToolStripMenuItem.Name = "NaoArquivadosToolStripMenuItem";
            NaoArquivadosToolStripMenuItem.Size = new Size(157, 22);
            NaoArquivadosToolStripMenuItem.Text = "Não arquivados";
            NaoArquivadosToolStripMenuItem.Click += HabilitarDesabilitarOrigemDestinoChanged;
            // 
            // LimparButton
            // 
            LimparButton.AccessibleDescription = "Limpar campos";
            LimparButton.Image = Desktop.Properties.Resources.IconeLimpar;
            LimparButton.Location = new Point(64, 3);
            LimparButton.Name = "LimparButton";
            LimparButton.Size = new Size(40, 38);
            LimparButton.TabIndex = 1;
            ButtonToolTip.SetToolTip(LimparButton, "Limpar Campos");
            LimparButton.UseVisualStyleBackColor = true;
            LimparButton.Click += LimparButtonClick;
            // 
            // DocumentoListaSource
            // 
            DocumentoListaSource.AllowNew = false;
            DocumentoListaSource.DataSource = typeof(TipoDocumentoModel);
            // 
            // PesquisaAvancadaToolTip
            // 
            PesquisaAvancadaToolTip.ToolTipTitle = "Pesquisa Avançada";
            // 
            // ListarView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(PesquisaPanel);
            Controls.Add(PesquisaFlowPanel);
            MinimumSize = new Size(980, 600);
            Name = "ListarView";
            Size = new Size(980, 600);
            Load += ListarViewLoad;
            PesquisaPanel.ResumeLayout(false);
            PesquisaPanel.PerformLayout();
            ((ISupportInitialize)ListaGridView).EndInit();
            ((ISupportInitialize)ProtocolosViewSource).EndInit();
            ((ISupportInitialize)PaginacaoTool).EndInit();
            PaginacaoTool.ResumeLayout(false);
            PaginacaoTool.PerformLayout();
            ((ISupportInitialize)PaginacaoSource).EndInit();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            PesquisaFlowPanel.ResumeLayout(false);
            PesquisaFlowPanel.PerformLayout();
            PesquisaAvancadaPanel.ResumeLayout(false);
            DocumentoPanel.ResumeLayout(false);
            DocumentoPanel.PerformLayout();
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
            ObservacoesPanel.ResumeLayout(false);
            ObservacoesPanel.PerformLayout();
            AssuntoPanel.ResumeLayout(false);
            AssuntoPanel.PerformLayout();
            BotoesPanel.ResumeLayout(false);
            BotoesPanel.PerformLayout();
            AcoesPesquisarContextMenu.ResumeLayout(false);
            ((ISupportInitialize)DocumentoListaSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
