/*
 * Runs the search screen for legislative terms: filter controls are turned into an NHibernate
 * criteria query, which is counted and then read one page at a time into the grid. Listar builds
 * and keeps the ordered query in _criterios, and Paginar reuses it on each page change, so Listar
 * must run before any paging. Closing an edit form, or deleting rows, re-runs the search and
 * reloads the shared term lists held by the numbering specifications. The reports either use the
 * selected rows' ids or, when given null, rebuild the query from the current filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Aspects;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Estrategias.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using CrystalDecisions.CrystalReports.Engine;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Legislaturas
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Ordered query from the last Listar; Paginar only sets its offset and size, so it holds
        /// every filter until the next search.
        /// </summary>
        private ICriteria _criterios;

        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
            AcoesTool.Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            // Index 0 is "Todas", which Preencher reads as no publication filter.
            PublicadoComboBox.SelectedIndex = 0;
        }

        public override void Carregar()
        {
            base.Carregar();

            // Pressing Enter in the view runs the search.
            ParentForm.AcceptButton = PesquisarButton;

            //Carrega as Permissões desse módulo
            Permissao permissao = Permissao.ObterPermissao(TipoModulo.LegislaturasLista);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // The grid is read-only if the permission forbids changes or the user setting asks for
            // it.
            ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;

            LegislaturaViewSource.ServiceLocator = ServiceLocator;
            // Subscribed before Listar so the first data source change it causes loads page one.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;
            Listar();
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Returns early if a term form of this module is already open.
            if (FormularioAberto(TipoModulo.LegislaturasCadastro))
                return;

            Formulario<CadastrarView> formulario = ObterNovoForm<CadastrarView>(TipoModulo.LegislaturasCadastro,
                ParentForm.Text + " - Cadastro");

            formulario.Controle.Carregar();
            // Closing the form, whether saved or not, refreshes the grid and the numbering lists.
            formulario.FormClosed += (o, args) =>
            {
                Listar();
                UpdateTipoNumeracao();
            };
            formulario.Show(ParentForm);
        }

        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var model = LegislaturaViewSource.Current as LegislaturaViewModel;
            if (model == null)
                return;
            Alterar(model.Dados);
        }

        private void Alterar(LegislaturaModel legislatura)
        {
            if (FormularioAberto(TipoModulo.LegislaturasCadastro, legislatura))
                return;

            Formulario<CadastrarView> formulario = ObterForm<CadastrarView>(TipoModulo.LegislaturasCadastro,
                ParentForm.Text + " - Alteração", legislatura);

            formulario.Controle.Carregar(legislatura);
            formulario.FormClosed += (o, args) =>
            {
                Listar();
                UpdateTipoNumeracao();
            };
            formulario.Show(ParentForm);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Refreshes only when ExcluirEntidades reports that something was deleted.
            if (ExcluirEntidades<LegislaturaModel>(ListaGridView))
            {
                Listar();
                UpdateTipoNumeracao();
            }
        }

        /// <summary>
        /// Reloads the static Legislaturas lists of the three numbering specifications with every
        /// term in the database. Each list is cleared before AddRange, so repeated calls never
        /// duplicate entries.
        /// </summary>
        private void UpdateTipoNumeracao()
        {
            using (var sl = ServiceLocator.CreateScope())
            {
                using (var session = sl.Get<IStatelessSession>())
                {
                    TipoNumeracaoPorLegislaturaEspecificacao.Legislaturas.Clear();
                    TipoNumeracaoProcessoPorLegislaturaEspecificacao.Legislaturas.Clear();
                    TipoNumeracaoProtocoloPorLegislaturaEspecificacao.Legislaturas.Clear();
                    // Reads all terms, ignoring the screen filters.
                    var legislaturas = session.Query<LegislaturaModel>()
                        .ToList();
                    TipoNumeracaoPorLegislaturaEspecificacao.Legislaturas.AddRange(legislaturas);
                    TipoNumeracaoProcessoPorLegislaturaEspecificacao.Legislaturas.AddRange(legislaturas);
                    TipoNumeracaoProtocoloPorLegislaturaEspecificacao.Legislaturas.AddRange(legislaturas);
                }
            }
        }

        protected virtual void Listar()
        {
            _criterios = Preencher(Session);
            // The clone is taken before AddOrder, so the copy given to Paginacao carries the
            // filters but not the descending order.
            ICriteria criteriosDisct = (ICriteria)((ICloneable)_criterios).Clone();

            _criterios.AddOrder(Order.Desc("Numero"));
            // The value returned by Paginacao is shown as the total record count.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosDisct, PaginacaoSource).ToString();
        }

        /// <summary>
        /// Builds a new criteria from the filter controls and adds nothing for empty fields. It
        /// reads controls, so callers off the UI thread go through Invoke.
        /// </summary>
        private ICriteria Preencher(ISession session)
        {
            var criterios = session.CreateCriteria<LegislaturaModel>();

            // Index 1 ("Publicadas") gives Publicar = true and index 2 gives false; index 0 adds
            // no restriction.
            if (PublicadoComboBox.SelectedIndex > 0)
            {
                criterios.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));
            }

            bool numeroInicialInformado = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            bool numeroFinalInformado = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();

            if (numeroInicialInformado && numeroFinalInformado)
            {
                int _numInicial = NumeroInicialTextBox.ToInt32();
                int _numFinal = NumeroFinalTextBox.ToInt32();

                // Swaps reversed bounds, so entering 30 and 10 gives Between 10 and 30.
                if (_numInicial > _numFinal )
                {
                    int aux = _numInicial;
                    _numInicial = _numFinal;
                    _numFinal = aux;
                }

                criterios.Add(Restrictions.Between("Numero", _numInicial, _numFinal));
            }
            else if (numeroInicialInformado)
            {
                criterios.Add(Restrictions.Eq("Numero", NumeroInicialTextBox.ToInt32()));
            }
            else if (numeroFinalInformado)
            {
                criterios.Add(Restrictions.Eq("Numero", NumeroFinalTextBox.ToInt32()));
            }

            bool dataInicialInformado = !DataInicialTextBox.IsNullOrEmpty();
            bool dataFinalInformado = !DataFinalTextBox.IsNullOrEmpty();

            if (dataInicialInformado && dataFinalInformado)
            {
                DateTime _dataInicial = DataInicialTextBox.Date;
                DateTime _dataFinal = DataFinalTextBox.Date;

                // Same swap as the numbers: dates entered in either order make a valid range.
                if (_dataInicial > _dataFinal)
                {
                    DateTime aux = _dataInicial;
                    _dataInicial = _dataFinal;
                    _dataFinal = aux;
                }

                criterios.Add(Restrictions.Between("Data", _dataInicial, _dataFinal));
            }
            else if (dataInicialInformado)
            {
                criterios.Add(Restrictions.Eq("Data", DataInicialTextBox.Date));
            }
            else if (dataFinalInformado)
            {
                criterios.Add(Restrictions.Eq("Data", DataFinalTextBox.Date));
            }

            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criterios.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));
            }

            return criterios;
        }


        private void PesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// PaginacaoSource.Current is used as the row offset: with Current 40 and
        /// PaginacaoRegistros 20, rows at offsets 40 to 59 are listed. Each model is wrapped in a
        /// LegislaturaViewModel for the grid.
        /// </summary>
        private void Paginar()
        {
            int posicao = (int) PaginacaoSource.Current;
            _criterios.SetFirstResult(posicao).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
            LegislaturaViewSource.DataSource =
                (_criterios.List<LegislaturaModel>().Select(s => { return new LegislaturaViewModel(s); })).ToList();
        }

        /// <summary>
        /// Runs once: after loading the first page it removes itself and hands both data source and
        /// position changes to PaginacaoSourceChanged.
        /// </summary>
        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar();
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        private void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // A null source means the filters were cleared, so there is nothing to query.
            if (PaginacaoSource.DataSource == null)
                return;

            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        /// <summary>
        /// Fills the detailed report and its LegislaturaAutor subreport. With ids it lists those
        /// terms, and with null it uses the screen filters.
        /// </summary>
        private void RelacaoDetalhada(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            if (ids != null) {
                criterios = session.CreateCriteria<LegislaturaModel>().Add(Restrictions.In("Id", ids));
            }
            else {
                // Invoke runs Preencher on the control's thread because it reads the filter
                // controls.
                Invoke(new Action(() => {
                    criterios = Preencher(session);
                }));
            }
            
            var data = LegislaturaTransfer.Listar(criterios);

            // The ids are replaced with those actually listed, so the subreport matches the main
            // report's rows.
            ids = data.Select(s => s.Id).ToList();
            relatorio.SetDataSource(data);
            relatorio.Subreports["LegislaturaAutor"].SetDataSource(
                LegislaturaAutorTransfer.Listar(session, ids));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Legislaturas";
        }

        /// <summary>
        /// Gathers the distinct members of the chosen terms, loads their PoliticoModel records by
        /// author id, and passes them with the term ids to the contact transfer.
        /// </summary>
        private void RelacaoContatoVereador(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            if (ids != null) {
                criterios = session.CreateCriteria<LegislaturaModel>().Add(Restrictions.In("Id", ids));
            }
            else {
                Invoke(new Action(() => {
                    criterios = Preencher(session);
                }));
            }
            
            var select = criterios.List<LegislaturaModel>();

            var legislaturaIds = select.Select(s => s.Id).ToList();
            // Members of several terms are flattened into one sequence, then made distinct and
            // ordered by author name.
            var vereadores = select.SelectMany(sm => sm.Membros).Distinct().OrderBy(o => o.Autor.Nome);

            var politicosId = vereadores.Select(sm => sm.Autor.Id).ToList();
            var politicos = Consultar<PoliticoModel>().Where(w => politicosId.Contains(w.Id)).ToList();

            relatorio.SetDataSource(PoliticoContatoTransfer.Listar(politicos, legislaturaIds));
            relatorio.SummaryInfo.ReportTitle = "Relação de Contatos dos Vereadores";
        }

        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<LegislaturaModel>(ListaGridView);
            if (!linhas.Any()) { return; }
            // The split button's main click reports only the selected rows and does nothing when
            // none are selected.
            GerarRelatorio<LegislaturaReport, List<long>>(RelacaoDetalhada, linhas.Select(s => s.Id).ToList());
        }

        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            // Null ids make RelacaoDetalhada use the current filters instead of a selection.
            GerarRelatorio<LegislaturaReport, List<long>>(RelacaoDetalhada, null);
        }

        private void AcoesRelacaoContatoVereadorMenuItemClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<LegislaturaModel>(ListaGridView);
            if (!linhas.Any()) { return; }
            GerarRelatorio<PoliticoContatoNomeEnderecosTelefonesReport, List<long>>(RelacaoContatoVereador, linhas.Select(s => s.Id).ToList());
        }

        private void LimparButtonClick(object sender, EventArgs e)
        {
            PublicadoComboBox.SelectedIndex = 0;
            NumeroInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            ObservacoesTextBox.Clear();

            // Setting the source to null fires PaginacaoSourceChanged, which returns without
            // querying.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            LegislaturaViewSource.Clear();
        }

        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edits the first row ObterLinhas returns, not necessarily the clicked cell's row.
            var legislatura = ObterLinhas<LegislaturaModel>(ListaGridView).FirstOrDefault();
            if (legislatura == null)
                return;

            Alterar(legislatura);
        }

        [ExcecaoAspect]
        private void AcoesDocumentos2ToolButtonClick(object sender, EventArgs e)
        {
            var legislaturas = ObterLinhas<LegislaturaModel>(ListaGridView);
            if (legislaturas.None())
                return;

            // Only the first selected term has its documents opened.
            var legislatura = legislaturas.First();

            var formulario = ObterNovoForm<RelacaoDocumentosView>(TipoModulo.RelacaoDocumentos,
                "Documentos da " + legislatura.Descricao(), legislatura);

            formulario.Controle.Carregar(legislatura);

            formulario.Show(ParentForm);
        }
    }
}
