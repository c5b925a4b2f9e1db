/*
 * Lists open routings (those with no response date) that match the filter controls, paged and
 * sorted, and lets the user edit them, open their documents or print them. Carregar fills the
 * filters, restores the saved column layout and sort, and runs the first search. Listar builds
 * NHibernate criteria through Preencher, counts them with an unordered clone, and then adds the
 * sort from Ordenar. Paging events on PaginacaoSource call Paginar, which reuses those same
 * criteria with a new first-result offset. The Orders list is shared by header clicks, Ordenar,
 * the sort glyphs and the settings saved when the parent form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using CrystalDecisions.CrystalReports.Engine;
using Cydebex.Siscam.Desktop.Aspects;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class ControlePrazosView : BaseView
    {
        /// <summary>
        /// Criteria from the last Listar call, already filtered and ordered. Paginar changes only
        /// the first-result and max-results values before each page query, so this must be set
        /// before any paging event fires.
        /// </summary>
        private ICriteria _criterios;
        /// <summary>
        /// Per-user settings for this view, loaded in Carregar and written back when the parent
        /// form closes.
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;
        /// <summary>
        /// Active column sorts in priority order, so the first entry sorts first. Entries come from
        /// header clicks or restored settings, and one is removed on the third click on its column.
        /// </summary>
        protected readonly List<Ordernacao> Orders = new List<Ordernacao>();
        protected ICriteria Criterios;

        #region Construtor

        public ControlePrazosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            // Applies the font size from RegistroConfiguracoes to the action toolbar and to both
            // the document-type combo and its drop-down.
            AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            DocumentoCheckBoxComboBox.Font = AcoesTool.Font;
            DocumentoCheckBoxComboBox.DropDownControl.Font = AcoesTool.Font;
            Flag1ComboBox.SelectedIndex = 0;
			this.PesquisarUltimasMenuItem.DisableAutoClose();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Loads filter choices and the saved layout, then runs the first search. The order
        /// matters: the one-shot paging handler is attached before Listar, so the first data-source
        /// change loads page one.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            TramitacaoViewSource.ServiceLocator = ServiceLocator;
            // The selected objective is read in Preencher, where an Id not above zero adds no
            // filter.
            ObjetivoListaSource.DataSource = TipoModel.ListarPelaDescricao(Session, Tipo.TramitacaoObjetivo, "Todos");
            var descricoes = new List<TipoDocumentoModel>
            {
                new TipoDocumentoModel
                {
                    Descricao = "Todos",
                    Descricoes = "Todos"
                }
            };
	        // Only document types flagged as having routings are offered, sorted by description.
	        var documentos = Consultar<TipoDocumentoModel>().Where(w => w.Flags.TemTramitacoes).OrderBy(ob => ob.Descricao);
			descricoes.AddRange(documentos);
            Flag1Label.Text = Configuracao2.DiversosDocumentoFlag1Descricao;
            // The Flag1 filter is shown only when at least one listed type uses Flag1.
            Flag1Panel.Visible = descricoes.Any(a => a.Flags.TemFlag1);
            if (UsuarioConfiguracao.ConsultasControlePrazosFlag1 != null)
            {
                Flag1ComboBox.SelectedIndex = UsuarioConfiguracao.ConsultasControlePrazosFlag1.Value ? 1 : 2;
            }
            if (UsuarioConfiguracao.ConsultasControlePrazosUltimasTramitacoes != null)
            {
                PesquisarUltimasMenuItem.Checked = UsuarioConfiguracao.ConsultasControlePrazosUltimasTramitacoes.Value;
            }

            #region EnvioInicialFinal

            // Send-date range, for example: with a setting of 3, it runs from three months before
            // today up to today.
            if (UsuarioConfiguracao.ConsultasControlePrazosEnvioInicialFinalFlag)
            {
                var atual = DateTime.Now.Date;
                EnvioInicialTextBox.Date = atual.AddMonths(-UsuarioConfiguracao.ConsultasControlePrazosEnvioInicialFinal);
                EnvioFinalTextBox.Date = atual;
            }

            #endregion

            #region PrazoInicialFinal

            // Deadline range runs from N months before today to five days after today, the same
            // five-day window used to colour rows in ListaGridViewCellFormatting.
            if (UsuarioConfiguracao.ConsultasControlePrazosInicialFinalFlag)
            {
                var atual = DateTime.Now.Date;
                PrazoInicialTextBox.Date = atual.AddMonths(-UsuarioConfiguracao.ConsultasControlePrazosInicialFinal);
                PrazoFinalTextBox.Date = atual.AddDays(5);
            }

            #endregion

            var indice = 1;
            // One permission list per group of the user; they are flattened in the loop below.
            var permissoes = Usuario.Grupos.Select(s => s.Grupo)
                                                    .Select(s => s.Permissoes)
                                                    .ToList();
            foreach (var descricao in descricoes)
            {
                if (descricao.Descricao == "Todos")
                {
                    if (AdicionarTipoDocumento(descricao, indice))
                        indice++;
                    continue;
                }

                // A type is offered when any permission in any of the user's groups has a
                // ModuloDescricao equal to its description. When several permissions match, the
                // duplicate check in AdicionarTipoDocumento keeps a single entry.
                foreach (var permissaoGrupo in permissoes.SelectMany(permissaoGrupo => permissaoGrupo))
                {
                    if (permissaoGrupo.ModuloDescricao != descricao.Descricao)
                        continue;

                    if (!AdicionarTipoDocumento(descricao, indice))
                        continue;

                    indice++;
                }
            }

            // Every type starts checked, so the first search covers every permitted type.
            DocumentoCheckBoxComboBox.CheckAll();
            // One-shot handler; PaginacaoSourceChangedInit replaces it after the first page loads.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;
            // Settings are keyed by the view id followed by a dot, and the same key is used when
            // saving them on close.
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, String.Concat(ViewId, "."));
            // On close, stores the current sort list, column positions and window state, replacing
            // what was loaded.
            ParentForm.FormClosing += (sender, args) =>
                {
                    _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                    foreach (var or in Orders)
                    {
                        // ReSharper disable once RedundantToStringCall
                        var ordem = string.Format("{0};{1};{2}", or.Campo, or.Coluna, or.Ordem.ToString());
                        if (!_consultaConfiguracao.OrdenacaoColunasGrid.Contains(ordem))
                        {
                            _consultaConfiguracao.OrdenacaoColunasGrid.Add(ordem);
                        }
                    }

                    // POSIÇÃO
                    _consultaConfiguracao.PosicaoColunasGrid.Clear();
                    foreach (DataGridViewColumn column in ListaGridView.Columns.Cast<DataGridViewColumn>())
                    {
                        // Each column position becomes "Name=DisplayIndex", for example
                        // "situacaoDataGridViewTextBoxColumn=2".
                        var posicao = String.Format("{0}={1}", column.Name, column.DisplayIndex);
                        if (!_consultaConfiguracao.PosicaoColunasGrid.Contains(posicao))
                        {
                            _consultaConfiguracao.PosicaoColunasGrid.Add(posicao);
                        }
                    }

                    _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized ? EstadoJanela.Maximizado : EstadoJanela.Normal;
                    ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, String.Concat(ViewId, "."));
                };

            // POSIÇÃO
            foreach (var o in _consultaConfiguracao.PosicaoColunasGrid.Select(s => s.Split('=')).Select(s => new { Name = s[0], Index = Int32.Parse(s[1]) }).OrderBy(ob => ob.Index))
            {
                // Positions are applied from lowest to highest index, because each DisplayIndex
                // assignment shifts the other columns. Saved names that are not current columns
                // are skipped.
                if (ListaGridView.Columns.Contains(o.Name))
                {
                    ListaGridView.Columns[o.Name].DisplayIndex = o.Index;
                }
            }

            // ORDEM
            try
            {
                // With no saved sort, the default sort by deadline ascending is used.
                if (_consultaConfiguracao.OrdenacaoColunasGrid.Any())
                {
                    foreach (var o in _consultaConfiguracao.OrdenacaoColunasGrid.Select(s => s.Split(';')).Select(s => new { Campo = s[0], Coluna = s[1], Ordem = s[2] }))
                    {
                        // Repeated saved entries for the same Campo are ignored; the first one
                        // wins.
                        if (Orders.None(n => n.Campo == o.Campo))
                        {
                            // Every "1" character is removed from the saved column name. Ordem
                            // must be a SortOrder name such as "Descending", otherwise Enum.Parse
                            // throws and the catch below runs.
                            Orders.Add(new Ordernacao { Campo = o.Campo, Coluna = o.Coluna.Replace("1", String.Empty), Ordem = (SortOrder)Enum.Parse(typeof(SortOrder), o.Ordem) });
                        }
                    }
                }
                else
                {
                    OrdenacaoPadrao();
                }
            }
            catch
            {
                // Reached on any malformed saved entry, such as too few ';' parts or an unknown
                // order name. Entries read before the failure stay in Orders, and the default is
                // added beside them if absent.
                OrdenacaoPadrao();
            }

            // First search, using the defaults and saved state set above.
            Listar();
        }

        /// <summary>
        /// Adds a type to the combo unless an entry with the same description already exists, and
        /// returns whether it was added so the caller advances indice only then. The Tag on
        /// CheckBoxItems[indice] carries the model whose Id Preencher filters on.
        /// </summary>
        private bool AdicionarTipoDocumento(TipoDocumentoModel tipoDocumento, int indice)
        {
            if (DocumentoCheckBoxComboBox.Items.Contains(tipoDocumento.Descricao))
                return false;

            DocumentoCheckBoxComboBox.Items.Add(tipoDocumento.Descricao);
            DocumentoCheckBoxComboBox.CheckBoxItems[indice].Tag = tipoDocumento;
            return true;
        }

        private ICriteria Preencher(ISession session)
        {
            // Only routings without a response date are listed. Alias "d" for Documento is used by
            // the type and flag filters and by the "Documento" sort in Ordenar.
            var criterios = session.CreateCriteria<TramitacaoModel>().Add(Restrictions.IsNull("Resposta.Data"));
            criterios.CreateAlias("Documento", "d");

            // Adds the per-user document permission restrictions to the same criteria.
            ServiceLocator.Get<DocumentoService>()
                .PreencherPermissaoDocumentoTramitacao(criterios, Usuario);

            #region Tipo de Documento

            if (!DocumentoCheckBoxComboBox.CheckBoxItems[1].Checked)
            {
                // Items without a Tag are skipped, so only added document types contribute ids.
                var ids = DocumentoCheckBoxComboBox.CheckBoxItems.Where(w => w.Checked && w.Tag != null)
                                                                 .Select(s => ((TipoDocumentoModel)s.Tag).Id)
                                                                 .ToList();

                if (ids.None())
                {
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentoCheckBoxComboBox);
                }

                criterios.Add(Restrictions.In("d.TipoDocumento.Id", ids));
            }

            #endregion

            #region Flag 1

			if (Flag1ComboBox.SelectedIndex > 0)
            {
                // Index 1 ("Sim") requires d.Flag1 to be true; index 2 ("Não") requires it to be
                // false.
                criterios.Add(Restrictions.Eq("d.Flag1", Flag1ComboBox.SelectedIndex == 1));
            }

            #endregion

            #region Envio Inicial / Final

            var pesquisarEnvioInicial = !EnvioInicialTextBox.IsNullOrEmpty();
            var pesquisarEnvioFinal = !EnvioFinalTextBox.IsNullOrEmpty();

            if (pesquisarEnvioInicial && pesquisarEnvioFinal)
            {
                var inicial = EnvioInicialTextBox.Date;
                var final = EnvioFinalTextBox.Date;
                // A reversed range is swapped: an initial of day 20 and a final of day 10 become
                // Between day 10 and day 20. Between includes both ends.
                if (inicial > final)
                {
                    var data = inicial;
                    inicial = final;
                    final = data;
                }
                criterios.Add(Restrictions.Between("DataEnvio", inicial, final));
            }
            else if (pesquisarEnvioInicial)
            {
                criterios.Add(Restrictions.Ge("DataEnvio", EnvioInicialTextBox.Date));
            }
            else if (pesquisarEnvioFinal)
            {
                criterios.Add(Restrictions.Le("DataEnvio", EnvioFinalTextBox.Date));
            }

            #endregion

            #region Prazo Inicial / Final

            var pesquisarPrazoInicial = !PrazoInicialTextBox.IsNullOrEmpty();
            var pesquisarPrazoFinal = !PrazoFinalTextBox.IsNullOrEmpty();

            if (pesquisarPrazoInicial && pesquisarPrazoFinal)
            {
                var inicial = PrazoInicialTextBox.Date;
                var final = PrazoFinalTextBox.Date;
                // Same swap as for send dates: a reversed deadline range still becomes an
                // inclusive Between.
                if (inicial > final)
                {
                    var data = inicial;
                    inicial = final;
                    final = data;
                }
                criterios.Add(Restrictions.Between("DataPrazo", inicial, final));
            }
            else if (pesquisarPrazoInicial)
            {
                criterios.Add(Restrictions.Ge("DataPrazo", PrazoInicialTextBox.Date));
            }
            else if (pesquisarPrazoFinal)
            {
                criterios.Add(Restrictions.Le("DataPrazo", PrazoFinalTextBox.Date));
            }
            else
            {
                // With no deadline bound, routings without a deadline are still excluded, so the
                // list only holds routings that have one.
                criterios.Add(Restrictions.IsNotNull("DataPrazo"));
            }

            #endregion

            #region Objetivo

            var objetivo = (TipoModel)ObjetivoListaSource.Current;
            // An objective with an Id of zero or less adds no filter.
            if (objetivo.Id > 0)
            {
                criterios.Add(Restrictions.Eq("Objetivo.Id", objetivo.Id));
            }

            #endregion

            #region Complemento

            if (!ComplementoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criterios.Add(RestrictionsEx.AdvancedLike("Complemento", ComplementoTextBox.Text));
            }

            #endregion

            #region Destinatario / Autor

            var destinatario = DestinatarioAutorControl.Autor;
            var tipoDestinatario = DestinatarioAutorControl.TipoAutor;
            // A chosen recipient takes precedence over the recipient type. The type filter needs
            // the alias "des" to reach TipoAutor; Ordenar reuses it when sorting by recipient.
            if (destinatario != null && destinatario.Id > 0)
            {
                criterios.Add(Restrictions.Eq("Destinatario.Id", destinatario.Id));
            }
            else if (tipoDestinatario != TipoAutor.Todos)
            {
                criterios.CreateAlias("Destinatario", "des");
                criterios.Add(Restrictions.Eq("des.TipoAutor", tipoDestinatario));
            }

            #endregion

            return criterios;
        }

        /// <summary>
        /// Runs a search in this order: filters, count, sort, then the header glyphs.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // Kept in _criterios for Paginar, which pages through these same criteria.
            _criterios = Preencher(Session);

            // Cloned before Ordenar, so the count query carries neither the ORDER BY clauses nor
            // the sort joins; cloning afterwards would include them.
            var criteriosTotalRegistros = ((ICloneable)_criterios).Clone() as ICriteria;
            Ordenar(_criterios);

            // Paginacao receives the unordered clone and the paging source, and the number it
            // returns is shown as the record total. Loading the rows happens in Paginar, driven by
            // PaginacaoSource events.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosTotalRegistros, PaginacaoSource).ToString();
            ExibirOrdenadores();
        }

        /// <summary>
        /// Shows the sort arrow on the header of each column named in Orders.
        /// </summary>
        protected void ExibirOrdenadores()
        {
            // BeginInvoke needs a window handle, so nothing is queued before the parent form's
            // handle exists; the Load handler calls this again later.
            if (ParentForm != null && ParentForm.IsHandleCreated)
            {
                var grid = ListaGridView;
                // Queued instead of run immediately, so it runs after the current handler,
                // including any grid rebinding, has finished.
                BeginInvoke(new Action(() =>
                {
                    foreach (var o in Orders)
                    {
                        // Columns that are missing or not sortable are skipped. o.Coluna holds the
                        // column Name, not its DataPropertyName.
                        if (grid.Columns.Contains(o.Coluna) && grid.Columns[o.Coluna].SortMode != DataGridViewColumnSortMode.NotSortable)
                        {
                            grid.Columns[o.Coluna].HeaderCell.SortGlyphDirection = o.Ordem;
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// Appends ORDER BY clauses from Orders in list order, then Id descending as a final
        /// tiebreaker so paging over equal values stays stable. With relatorio true, no aliases are
        /// created here, so the caller's criteria must already carry the ones the sorts use.
        /// </summary>
        [ExcecaoAspect]
        protected void Ordenar(ICriteria criterios, bool relatorio = false)
        {
            if (relatorio == false)
            {
                // Sorting by sender or recipient uses left joins, so rows with no sender or
                // recipient are not dropped.
                if (Orders.Any(a => a.Campo == "RemetenteDestinatario"))
                {
                    criterios.CreateAlias("Remetente", "rd", JoinType.LeftOuterJoin);
                    if (criterios.GetCriteriaByAlias("des") == null)
                        criterios.CreateAlias("Destinatario", "des", JoinType.LeftOuterJoin);
                }
            }
            if (relatorio == false)
            {
                if (Orders.Any(a => a.Campo == "ObjetivoComplemento"))
                {
                    criterios.CreateAlias("Objetivo", "o", JoinType.LeftOuterJoin);
                }
            }
            // Example: Orders [Documento Ascending, RemetenteDestinatario Descending] gives
            // d.Data, d.Ano and d.Numero ascending, then rd.Nome and des.Nome descending, then Id
            // descending. An entry with SortOrder.None matches neither case and adds nothing.
            foreach (var order in Orders)
            {
                switch (order.Ordem)
                {
                    case SortOrder.Ascending:
                        {
                            switch (order.Campo)
                            {
                                case "ObjetivoComplemento":
                                    {
                                        criterios.AddOrder(Order.Asc("o.Descricao"));
                                        criterios.AddOrder(Order.Asc("Complemento"));
                                        break;
                                    }
                                case "RemetenteDestinatario":
                                    {
                                        criterios.AddOrder(Order.Asc("rd.Nome"));
                                        criterios.AddOrder(Order.Asc("des.Nome"));
                                        break;
                                    }
                                // The combined send/deadline column sorts by the deadline only.
                                case "DataEnvioPrazo":
                                    {
                                        criterios.AddOrder(Order.Asc("DataPrazo"));
                                        break;
                                    }
                                case "Documento":
                                    {
                                        criterios.AddOrder(Order.Asc("d.Data"));
                                        criterios.AddOrder(Order.Asc("d.Ano"));
                                        criterios.AddOrder(Order.Asc("d.Numero"));
                                        break;
                                    }
                                // Other columns use Campo, the column's DataPropertyName, as the
                                // property path, so it must name a mapped property of
                                // TramitacaoModel.
                                default:
                                    {
                                        criterios.AddOrder(Order.Asc(order.Campo));
                                        break;
                                    }
                            }
                            break;
                        }
                    case SortOrder.Descending:
                        {
                            switch (order.Campo)
                            {
                                case "ObjetivoComplemento":
                                    {
                                        criterios.AddOrder(Order.Desc("o.Descricao"));
                                        criterios.AddOrder(Order.Desc("Complemento"));
                                        break;
                                    }
                                case "RemetenteDestinatario":
                                    {
                                        criterios.AddOrder(Order.Desc("rd.Nome"));
                                        criterios.AddOrder(Order.Desc("des.Nome"));
                                        break;
                                    }
                                case "DataEnvioPrazo":
                                    {
                                        criterios.AddOrder(Order.Desc("DataPrazo"));
                                        break;
                                    }
                                case "Documento":
                                    {
                                        criterios.AddOrder(Order.Desc("d.Data"));
                                        criterios.AddOrder(Order.Desc("d.Ano"));
                                        criterios.AddOrder(Order.Desc("d.Numero"));
                                        break;
                                    }
                                default:
                                    {
                                        criterios.AddOrder(Order.Desc(order.Campo));
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
            criterios.AddOrder(Order.Desc("Id"));
        }

        /// <summary>
        /// Default sort is deadline ascending, added only when no entry for that field exists.
        /// </summary>
        private void OrdenacaoPadrao()
        {
            if (Orders.None(n => n.Campo == "DataEnvioPrazo"))
            {
                Orders.Add(new Ordernacao { Campo = "DataEnvioPrazo", Coluna = "dataEnvioPrazoDataGridViewTextBoxColumn", Ordem = SortOrder.Ascending });
            }
        }

        [ExcecaoAspect]
        protected virtual void PesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// Loads one page. PaginacaoSource.Current holds the offset of the page's first row as an
        /// Int32, and the page size comes from RegistroConfiguracoes.
        /// </summary>
        private void Paginar()
        {
            var primeiroRegistro = (Int32)PaginacaoSource.Current;
            _criterios.SetFirstResult(primeiroRegistro).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

            // Each routing is wrapped in a TramitacaoViewModel, which is the type the grid columns
            // bind to.
            TramitacaoViewSource.DataSource = _criterios.List<TramitacaoModel>().Select(s => new TramitacaoViewModel(s)).ToList();

            ExibirOrdenadores();
        }

        /// <summary>
        /// Runs once, on the first data-source change after Carregar: it loads the first page, then
        /// swaps itself for PaginacaoSourceChanged on both DataSourceChanged and PositionChanged.
        /// After that, later searches and page moves reload the grid.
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
            // Limpar sets the DataSource to null; that change is ignored instead of triggering a
            // query.
            if (((BindingSource)sender).DataSource == null)
                return;

            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        #region Alterar

        /// <summary>
        /// More than one selected row opens a modal batch form; one row goes to Alterar; no
        /// selection does nothing. The list is searched again when the form closes.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var tramitacoes = ObterLinhas<TramitacaoModel>(ListaGridView);
            if (tramitacoes.Count > 1)
            {
                var form = ObterForm<CadastrarView>(Dados.TipoModulo.DocumentosTramitacoesCadastro, "Tramitação em Lote");
                form.Controle.Carregar(tramitacoes);
                form.FormClosing += (o, args) => Listar();
                form.ShowDialog(ParentForm);
                return;
            }
            var tramitacao = tramitacoes.FirstOrDefault();
            if (tramitacao != null)
                Alterar(tramitacao);
        }

        /// <summary>
        /// Opens a modeless editor for one routing unless FormularioAberto is true for it. The
        /// title includes the routing's Sequencia, and closing the editor reruns Listar.
        /// </summary>
        [ExcecaoAspect]
        private void Alterar(TramitacaoModel tramitacao)
        {
            if (FormularioAberto(Dados.TipoModulo.DocumentosTramitacoesCadastro, tramitacao))
                return;

            var form = ObterForm<CadastrarView>(Dados.TipoModulo.DocumentosTramitacoesCadastro, string.Concat(ParentForm.Text, " - Sequência ", tramitacao.Sequencia, " - Alteração"));
            form.Controle.Carregar(tramitacao);
            form.FormClosing += (o, args) => Listar();
            form.Show(ParentForm);
        }

        #endregion

        #region Ação Documento

        /// <summary>
        /// Opens the document behind the binding source's current row, not the selection. It first
        /// checks the user's permission for the document's list module and type.
        /// </summary>
        private void AcoesDocumentoToolButtonClick(object sender, EventArgs e)
        {
            var tramitacao = TramitacaoViewSource.Current as TramitacaoViewModel;
            if (tramitacao == null)
                return;

            var documento = tramitacao.Dados.Documento;
            // Both modules are derived from the document: the list module is used for the
            // permission check, the edit module to find or open the form.
            var moduloCadastro = ObterTipoModuloLista(documento);
            var tipoModulo = ObterTipoModuloCadastro(moduloCadastro);

            if (Permissao.TemPermissao(moduloCadastro, documento.TipoDocumento) == false)
                return;

            if (FormularioAberto(tipoModulo, documento))
                return;

            var form = ObterNovoForm<Documentos.CadastrarView>(tipoModulo, documento.DescricaoCompleta, documento);
            form.Controle.Carregar(documento);
            form.Show(ParentForm);
        }

        #endregion

        #region Relatorios

        /// <summary>
        /// Fills a Crystal report with routings: those with the given ids, or, when ids is null,
        /// those matching the current filters.
        /// </summary>
        public void Relatorio(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            if (ids != null)
            {
                // Only the Documento alias "d" is created here, as a left join; the "Documento"
                // sort in Ordenar uses it.
                criterios = session.CreateCriteria<TramitacaoModel>().Add(Restrictions.In("Id", ids));
                criterios.CreateAlias("Documento", "d", JoinType.LeftOuterJoin);
            }
            else
            {
                // Preencher reads form controls, so it runs on the control's thread through
                // Invoke. Invoke waits for it to finish, so criterios is set before Ordenar runs.
                Invoke(new Action(() =>
                {
                    criterios = Preencher(session);
                }));
            }

            // relatorio true makes Ordenar skip creating its own aliases.
            Ordenar(criterios, true);

            relatorio.SetDataSource(TramitacaoTransfer.Listar(criterios, true));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Controle de Prazos";
        }

        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            // Reports on the current filters; no id list is passed, unlike the split-button
            // handler below.
            GerarRelatorio<TramitacaoReport, List<long>>(Relatorio, null);
        }

        private void AcoesRelatoriosToolSplitButtonButtonClick(object sender, EventArgs e)
        {
            // Reports only on the selected rows; an empty selection does nothing.
            var resultados = ObterLinhas<TramitacaoModel>(ListaGridView);
            if (!resultados.Any()) return;

            GerarRelatorio<TramitacaoReport, List<long>>(Relatorio, resultados.Select(s => s.Id).ToList());
        }

        #endregion

        #region Limpar

        /// <summary>
        /// Resets the search filters and empties the grid and record count.
        /// </summary>
        private void LimparButtonClick(object sender, EventArgs e)
        {
            DocumentoCheckBoxComboBox.CheckAll();
            PrazoInicialTextBox.Clear();
            PrazoFinalTextBox.Clear();
            EnvioInicialTextBox.Clear();
            EnvioFinalTextBox.Clear();
            ObjetivoListaSource.MoveFirst();
            ComplementoTextBox.Clear();
            // Setting this to null raises DataSourceChanged, which PaginacaoSourceChanged ignores.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            TramitacaoViewSource.Clear();
            Flag1ComboBox.SelectedIndex = 0;
	        PesquisarUltimasMenuItem.Checked = false;
            DestinatarioAutorControl.ReiniciarCampos();
        }

        #endregion

        #region Pesquisa

        private void DocumentoCheckBoxComboBoxChanged(object sender, EventArgs e)
        {
            var checkItem = sender as CheckBoxComboBoxItem;
            if (checkItem == null)
                return;
            var tipoDocumento = checkItem.Tag as TipoDocumentoModel;
            if (tipoDocumento == null)
                return;

            if (tipoDocumento.Id != 0)
                return;

            if (checkItem.Checked)
            {
                DocumentoCheckBoxComboBox.CheckAll();
                return;
            }

            DocumentoCheckBoxComboBox.UncheckAll();
        }

        #endregion

        #region Grid

        /// <summary>
        /// Colours each cell by deadline: more than five days ahead is white, tomorrow up to five
        /// days ahead is light yellow, and today or earlier is peach. With today as day 10, a
        /// deadline on day 16 is white, day 11 to 15 is yellow, and day 10 or earlier is peach.
        /// Rows without a deadline keep the default style.
        /// </summary>
        private void ListaGridViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var row = ListaGridView.Rows[e.RowIndex].DataBoundItem as TramitacaoViewModel;
            if (row == null)
                return;

            if (row.Dados.DataPrazo == null)
                return;

            var style = ListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style;

            if (row.Dados.DataPrazo.Value > DateTime.Now.Date.AddDays(5))
            {
                style.BackColor = Color.White;
                return;
            }

            if (row.Dados.DataPrazo > DateTime.Now.Date)
            {
                style.BackColor = Color.LightYellow;
                return;
            }

            style.BackColor = Color.PeachPuff;
        }

        /// <summary>
        /// Opens the first selected row, which need not be the row of the double-clicked cell.
        /// </summary>
        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var tramitacao = ObterLinhas<TramitacaoModel>(ListaGridView).FirstOrDefault();
            if (tramitacao == null)
                return;

            Alterar(tramitacao);
        }

        /// <summary>
        /// Cycles a column's sort on each header click: first ascending, then descending, then
        /// removed, and the search runs again. Only columns in Automatic sort mode react, and a
        /// negative column index is ignored.
        /// </summary>
        protected void ListaGridViewColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            var grid = sender as DataGridView;
            if (grid == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            if (grid.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Automatic)
                return;

            var column = grid.Columns[e.ColumnIndex];
            // Entries are matched by DataPropertyName, the field Ordenar sorts on. A new entry
            // starts at SortOrder.None, so the first click sets it to ascending.
            var order = Orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);
            if (order == null)
            {
                order = new Ordernacao { Campo = column.DataPropertyName, Coluna = column.Name };
                Orders.Add(order);
            }

            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (order.Ordem)
            {
                case SortOrder.None:
                    order.Ordem = SortOrder.Ascending;
                    break;
                case SortOrder.Ascending:
                    order.Ordem = SortOrder.Descending;
                    break;
                case SortOrder.Descending:
                    Orders.Remove(order);
                    break;
            }

            Listar();
        }

        #endregion

        /// <summary>
        /// Shows the glyphs again once the control loads, since earlier calls are skipped while the
        /// parent form has no handle.
        /// </summary>
        private void ControlePrazosViewLoad(object sender, EventArgs e)
        {
            ExibirOrdenadores();
        }

        #endregion
    }
}
