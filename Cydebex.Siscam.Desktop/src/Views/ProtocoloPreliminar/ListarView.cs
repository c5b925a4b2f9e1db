/*
 * Builds an NHibernate criteria query for preliminary internal protocols from the filter controls,
 * counts the matches and shows them one page at a time in the grid, with approve, finalize,
 * reject, delete and report actions on the rows. Carregar must run first: it fills the status,
 * document, author-type and author binding sources, and Preencher reads all of them. Listar stores
 * the ordered criteria in _criterios and passes an unordered clone to Paginacao for the count.
 * Changes to PaginacaoSource then call Paginar, which reuses _criterios with a new offset.
 * _autoresLista and _tiposAutor are shared by Carregar, TipoAutorListaSourceChanged and
 * ListarTodosAutoresCheckBoxChanged.
 */
namespace Cydebex.Siscam.Desktop.Views.ProtocoloPreliminar
{
    using Cydebex.Siscam.Desktop.Aspects;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Controls;
    using CrystalDecisions.CrystalReports.Engine;
    using Models;
    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.SqlCommand;
    using NHibernate.Transform;
    using Properties;
    using Relatorios;
    using Relatorios.Transfers;
    using Dados;
    using Dados.Models;

    /// <summary>
    /// Listagem de protocolos preliminares.
    /// </summary>
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Criteria from the last Listar call, with ordering already added; Paginar sets the first
        /// result and maximum results on it for every page, so it must be assigned before any page
        /// change.
        /// </summary>
        private NHibernate.ICriteria _criterios;
        private IEnumerable<AutorViewModel> _autoresLista;
        /// <summary>
        /// Loaded in Carregar and saved when the parent form closes, under the same user and ViewId
        /// key.
        /// </summary>
        private BaseView.ConsultaConfiguracao _consultaConfiguracao;
        /// <summary>
        /// Author types linked to the document types offered in the Documento combo; kept as a
        /// query rather than a list, and used by both author loads.
        /// </summary>
        private IQueryable<Dados.TipoAutor> _tiposAutor;

        /// <summary>
        /// Gets instância para comparar autores.
        /// </summary>
        private readonly AutorComparer _autorComparer = new AutorComparer();

        /// <summary>
        /// Initializes a new instance of the <see cref="ListarView"/> class.
        /// </summary>
        /// <param name="serviceLocator">Repositório de serviços.</param>
        public ListarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            this.InitializeComponent();

            // Only the action toolbar takes the configured font size; the rest of the view keeps
            // its own font.
            this.AcoesTool.Font = new Font(this.Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }

        /// <inheritdoc />
        public override void Carregar()
        {
            base.Carregar();

            // The key is ViewId followed by a dot, so settings from different views stay apart;
            // 1088 saves under the same key.
            this._consultaConfiguracao = this.ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, this.Usuario, this.ViewId + ".");

            // Saves the advanced-search toggle and whether the window is maximized, so both are
            // restored the next time this view loads. ParentForm must already be set when Carregar
            // runs.
            this.ParentForm.FormClosing += (sender, args) =>
            {
                this._consultaConfiguracao.ConsultaAvancada = this.PesquisaAvancadaCheckBox.Checked;
                this._consultaConfiguracao.EstadoJanela = this.ParentForm.WindowState == FormWindowState.Maximized ? EstadoJanela.Maximizado : EstadoJanela.Normal;
                this.ConfiguracaoService.Save(this._consultaConfiguracao, TipoSistema.Siscam, this.Usuario, this.ViewId + ".");
            };

            // Users can resize grid rows only if their configuration allows it.
            this.ListaGridView.RowTemplate.Resizable = this.UsuarioConfiguracao.AlterarAlturaGrid ? DataGridViewTriState.True : DataGridViewTriState.False;

            // Botão pesquisar é aceito.
            this.ParentForm.AcceptButton = this.PesquisarButton;

            this.StatusListaSource.DataSource = Descricoes.StatusProtocoloPreliminarListaFiltro;

            // Permissão para estação de trabalho.
            var permissao = this.Permissao.ObterPermissao(Dados.TipoModulo.ProtocoloPreliminar);
            // Starts from the Alterar permission; every Preencher call sets this button's
            // Enabled again from the selected status and the same permission.
            this.AcoesDeferirFinalizarToolButton.Enabled = permissao.Alterar;
            this.AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // The grid is editable only with Alterar permission and when the user has not asked
            // for a read-only grid.
            this.ListaGridView.ReadOnly = !permissao.Alterar || this.UsuarioConfiguracao.GridSomenteLeitura;

            List<TipoDocumentoModel> documentos = new List<TipoDocumentoModel>();
            documentos.Add(new TipoDocumentoModel { Descricao = "Todos" });

            // Atribuições do usuário.
            var entidades = this.Usuario.Entidades();
            // Offers only document types that have a ProtocoloPreliminar attribution for one of
            // the user's entities, sorted by description with duplicates removed.
            documentos.AddRange(this.Consultar<TipoDocumentoModel>().Where(w => w.Atribuicoes.Any(a => a.TipoAtribuicao == TipoAtribuicao.ProtocoloPreliminar && entidades.Contains(a.Entidade))).OrderBy(ob => ob.Descricao).Distinct());
            this.DocumentoListaSource.DataSource = documentos;

            List<long> tipoDocumentoIds = documentos.Select(s => s.Id).ToList();
            // Collects the author types allowed for the listed document types; the author queries
            // below use it to limit which authors are offered.
            this._tiposAutor = this.Consultar<TipoDocumentoAutorModel>(w => tipoDocumentoIds.Contains(w.TipoDocumento.Id))
                .Select(s => s.TipoAutor);

            // Carrega lista para pesquisa.
            this._autoresLista = this.Consultar<AutorModel>()
                .Where(w => w.TipoAutor != Dados.TipoAutor.Todos)
                .Where(w => this._tiposAutor.Contains(w.TipoAutor))
                .Where(w => w.Ativo)
                .OrderBy(ob => ob.Nome)
                .ToList()
                .Select(s => new AutorViewModel(s))
                .ToList();

            var descricoes = new List<TipoAutorDescricao>();
            descricoes.Add(new TipoAutorDescricao { Descricao = "Todos", Tipo = Dados.TipoAutor.Todos });

            descricoes.AddRange(Descricoes.DescricoesAutorLista
                  .Intersect(this._autoresLista
                      .GroupBy(gb => gb.TipoAutor)
                      .Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor })
                      .ToList(), this._autorComparer)
                  .ToList());
            this.TipoAutorListaSource.DataSource = descricoes;
            
            this.ProtocoloInternoViewSource.ServiceLocator = this.ServiceLocator;
            // The first data-source change goes to the init handler, which loads the first page
            // and then swaps itself for PaginacaoSourceChanged.
            this.PaginacaoSource.DataSourceChanged += this.PaginacaoSourceChangedInit;

            // Layout is applied explicitly because setting Checked to the value it already has
            // raises no CheckedChanged.
            this.PesquisaAvancada(this._consultaConfiguracao.ConsultaAvancada);
            this.PesquisaAvancadaCheckBox.Checked = this._consultaConfiguracao.ConsultaAvancada;

            this.Listar();
        }

        /// <summary>
        /// Restricts results to preliminary protocols and adds one restriction for each filled
        /// filter. As a side effect it enables or disables the approve and reject buttons. With
        /// relatorio true, author joins become left outer joins where no author filter applies, and
        /// the aut alias is not created here.
        /// </summary>
        private NHibernate.ICriteria Preencher(NHibernate.ISession session, bool relatorio = false)
        {
            // Coleta os parâmetros de filtragem.
            var criteria = session.CreateCriteria<ProtocoloInternoModel>();

            // Limita aos protocolos preliminares.
            criteria.Add(Restrictions.Eq("Tipo", TipoProtocoloInternoDados.Preliminar));

            // Tipo de documento.
            criteria.CreateAlias("TipoDocumento", "td");
            var documento = DocumentoListaSource.Current as TipoDocumentoModel;
            if (documento != null && documento.Id > 0)
            {
                criteria.Add(Restrictions.Eq("td.Id", documento.Id));
            }

            // Status do protocolo.
            var status = StatusListaSource.Current as StatusProtocoloInternoDescricao;
            // status is used without a null check, so StatusListaSource must have a current item
            // whenever this runs.
            var showButtons = status.Tipo == StatusProcotoloInterno.Enviado;
            // Approve/finalize and reject are enabled only while listing protocols awaiting
            // receipt; approve/finalize also still requires the Alterar permission.
            this.AcoesDeferirFinalizarToolButton.Enabled = showButtons && this.Permissao.ObterPermissao(Dados.TipoModulo.ProtocoloPreliminar).Alterar;
            this.AcoesCancelarToolButton.Enabled = showButtons;
            if (status.Tipo != StatusProcotoloInterno.Nenhum)
            {
                criteria.Add(Restrictions.Eq("Status", status.Tipo));
            }

            // Cálculo do número do protocolo.
            var inicialInformado = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var finalInformado = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();

            if (inicialInformado && finalInformado)
            {
                var nInicial = NumeroInicialTextBox.ToInt32();
                var nFinal = NumeroFinalTextBox.ToInt32();

                // Reversed bounds are swapped. For example, initial 30 and final 10 become Between
                // 10 and 30, which includes both ends.
                if (nInicial > nFinal)
                {
                    var nInicialTemp = nInicial;
                    nInicial = nFinal;
                    nFinal = nInicialTemp;
                }

                criteria.Add(Restrictions.Between("Numero", nInicial, nFinal));
            }
            else if (inicialInformado)
            {
                // With only one bound filled, the filter is an exact match on that number.
                criteria.Add(Restrictions.Eq("Numero", NumeroInicialTextBox.ToInt32()));
            }
            else if (finalInformado)
            {
                criteria.Add(Restrictions.Eq("Numero", NumeroFinalTextBox.ToInt32()));
            }

            // The same two flags are reused for the initial and final year fields, with the same
            // swap and exact-match rules.
            inicialInformado = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            finalInformado = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();

            if (inicialInformado && finalInformado)
            {
                var nInicial = AnoInicialTextBox.ToInt32();
                var nFinal = AnoFinalTextBox.ToInt32();

                if (nInicial > nFinal)
                {
                    var nInicialTemp = nInicial;
                    nInicial = nFinal;
                    nFinal = nInicialTemp;
                }

                criteria.Add(Restrictions.Between("Ano", nInicial, nFinal));
            }
            else if (inicialInformado)
            {
                criteria.Add(Restrictions.Eq("Ano", AnoInicialTextBox.ToInt32()));
            }
            else if (finalInformado)
            {
                criteria.Add(Restrictions.Eq("Ano", AnoFinalTextBox.ToInt32()));
            }

            // Datas.
            var dataInicialInformada = !DataInicialTextBox.IsNullOrEmpty();
            var dataFinalInformada = !DataFinalTextBox.IsNullOrEmpty();
            // Dates follow the same rules on DataEnvio: both filled gives an inclusive Between,
            // swapped if reversed; one filled gives equality.
            if (dataInicialInformada && dataFinalInformada)
            {
                var dataInicial = DataInicialTextBox.Date;
                var dataFinal = DataFinalTextBox.Date;
                if (dataInicial > dataFinal)
                {
                    var dtTemp = dataInicial;
                    dataInicial = dataFinal;
                    dataFinal = dtTemp;
                }

                criteria.Add(Restrictions.Between("DataEnvio", dataInicial, dataFinal));
            }
            else if (dataInicialInformada)
            {
                criteria.Add(Restrictions.Eq("DataEnvio", DataInicialTextBox.Date));
            }
            else if (dataFinalInformada)
            {
                criteria.Add(Restrictions.Eq("DataEnvio", DataFinalTextBox.Date));
            }

            // Autores.
            var autor = this.AutorListaSource.Current as AutorViewModel;
            var autorTipo = this.TipoAutorListaSource.Current as TipoAutorDescricao;
            
            if (this.AutoresAutorComboBox.SelectedIndex > -1)
            {
                if (autor != null && autor.Id > 0)
                {
                    criteria.CreateAlias("Autores", "av");
                    // The blank first entry of the author list has no positive Id, so choosing it
                    // falls through to the author-type check.
                    criteria.Add(Restrictions.Eq("av.Autor.Id", autor.Dados.Id));
                }
                else if (autorTipo != null && autorTipo.Tipo != Dados.TipoAutor.Todos)
                {
                    criteria.CreateAlias("Autores", "av");
                    // aut is joined here only for the listing; with relatorio true the restriction
                    // below still refers to aut.
                    if (!relatorio)
                    {
                        criteria.CreateAlias("av.Autor", "aut");
                    }

                    criteria.Add(Restrictions.Eq("aut.TipoAutor", autorTipo.Tipo));
                }
                else if (relatorio)
                {
                    // The left outer join keeps protocols that have no authors in the report.
                    criteria.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
                }
            } 
            else if (!string.IsNullOrEmpty(this.AutoresAutorComboBox.Text))
            {
                criteria.CreateAlias("Autores", "av");
                if (!relatorio)
                {
                    criteria.CreateAlias("av.Autor", "aut");
                }

                var nome = RestrictionsEx.AdvancedLike("aut.Nome", this.AutoresAutorComboBox.Text);
                var apelido = RestrictionsEx.AdvancedLike("aut.Apelido", this.AutoresAutorComboBox.Text);

                // A protocol matches if either the author name or the nickname matches the typed
                // text.
                criteria.Add(Restrictions.Or(nome, apelido));
            }
            else if (relatorio)
            {
                criteria.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
            }

            // Assunto.
            if (!this.AssuntoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criteria.Add(RestrictionsEx.AdvancedLike("Assunto", this.AssuntoTextBox.Text));
            }

            // Joining Autores returns one row per author, so duplicate protocols are collapsed
            // into one.
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);

            return criteria;
        }

        /// <summary>Efetua a listagem.</summary>
        protected virtual void Listar()
        {
            // The count clone is taken before ordering is added, so the count query carries no
            // ORDER BY.
            this._criterios = this.Preencher(this.Session);

            // Eis que nasce o dublê de critérios para a paginação :D
            var counter = this._criterios.Clone() as ICriteria;

            this._criterios.AddOrder(Order.Asc("Ano"));
            this._criterios.AddOrder(Order.Asc("Numero"));
            this._criterios.AddOrder(Order.Asc("DataEnvio"));
            // The value returned by Paginacao is shown as the total record count next to
            // "registro(s)".
            this.PaginacaoTotalRegistrosToolLabel.Text = this.Paginacao(counter, this.PaginacaoSource).ToString();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The list is reloaded only when the base delete reports success.
            if (this.ExcluirEntidades<ProtocoloInternoModel>(this.ListaGridView))
            {
                this.Listar();
            }
        }

        private void PesquisaPesquisarButtonClick(object sender, EventArgs e)
        {
            this.Listar();
        }

        private void LimparButtonClick(object sender, EventArgs e)
        {
            // Clears the text filters and moves the document and author lists back to their first
            // entry. The status selection is kept.
            this.NumeroInicialTextBox.Clear();
            this.AnoInicialTextBox.Clear();
            this.NumeroFinalTextBox.Clear();
            this.AnoFinalTextBox.Clear();
            this.DataInicialTextBox.Clear();
            this.DataFinalTextBox.Clear();
            this.AssuntoTextBox.Clear();

            this.TipoAutorListaSource.MoveFirst();
            this.AutorListaSource.MoveFirst();
            this.DocumentoListaSource.MoveFirst();

            // Clearing the paging source makes PaginacaoSourceChanged return early, so no query
            // runs; the grid is then emptied directly.
            this.PaginacaoSource.DataSource = null;
            this.PaginacaoTotalRegistrosToolLabel.Text = "0";

            this.ProtocoloInternoViewSource.Clear();
        }

        private void Paginar()
        {
            // The current item of PaginacaoSource must be an int; it is used as the row offset.
            // For example, page 3 with 20 rows per page gives an offset of 40.
            var position = (int)this.PaginacaoSource.Current;
            this._criterios.SetFirstResult(position)
                .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

            // Each page change runs the stored criteria again and wraps every row in a view model
            // for the grid.
            this.ProtocoloInternoViewSource.DataSource = this._criterios.List<ProtocoloInternoModel>()
                .Select(s => new ProtocoloInternoViewModel(s)).ToList();
        }

        /// <summary>
        /// Runs only once. After loading the first page it detaches itself, and from then on both a
        /// data-source change and a position change reload the page.
        /// </summary>
        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            this.Paginar();
            this.PaginacaoSource.DataSourceChanged -= this.PaginacaoSourceChangedInit;
            this.PaginacaoSource.DataSourceChanged += this.PaginacaoSourceChanged;
            this.PaginacaoSource.PositionChanged += this.PaginacaoSourceChanged;
        }

        /// <summary>Mudança na linha de paginação.</summary>
        /// <param name="sender">Objeto enviador.</param>
        /// <param name="e">Informação adicional relacionada ao evento.</param>
        protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // A null data source comes from Limpar; no query is run for it.
            if (((BindingSource)sender).DataSource == null)
            {
                return;
            }

            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (this.PaginacaoSource.Position < 0) return;
            this.Paginar();
        }

        /// <summary>Clique do botão de deferir.</summary>
        /// <param name="sender">Objeto enviador.</param>
        /// <param name="e">Informações adicionais relacionadas ao evento.</param>
        protected virtual void AcoesDeferirToolButtonClick(object sender, EventArgs e)
        {
            // Acts only on the current grid row, after the user confirms.
            var model = this.ProtocoloInternoViewSource.Current as ProtocoloInternoViewModel;
            if (model == null)
            {
                return;
            }

            if (MessageBox.Show(this.ParentForm, "Tem certeza que deseja DEFERIR?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Evicting and then refreshing reads the row again from the database, so the status
            // check below uses the stored value and not the one cached in the session.
            this.Session.Evict(model.Dados);
            this.Session.Refresh(model.Dados);
            if (model.Dados.Status != StatusProcotoloInterno.Enviado)
            {
                // If the protocol has already left the awaiting state, the message shows its
                // status and the list is reloaded to reflect it.
                MessageBox.Show(this.ParentForm, "Documento já " + model.Dados.Status + "!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Listar();
                return;
            }

            // Muda status e salva.
            if (!this.Deferir(model.Dados))
            {
                return;
            }

            // Deferir and Finalizar as shown always return false, so this reload runs only when an
            // override returns true.
            this.Listar();
        }

        /// <summary>Executa o deferimento.</summary>
        /// <param name="protocolo">Instância do protocolo interno.</param>
        /// <returns>Retorna false.</returns>
        [TransacaoAspect]
        protected virtual bool Deferir(ProtocoloInternoModel protocolo)
        {
            var now = DateTime.Now;
            // Moves the protocol to DistribuicaoPendente and records who received it and when.
            protocolo.Status = StatusProcotoloInterno.Deferido;
            protocolo.DataRecebimento = now.Date;
            // Stores the time of day on SqlDateTime.MinValue (1753-01-01). For example, 14:30:05
            // is stored as 1753-01-01 14:30:05.
            protocolo.HoraRecebimento = SqlDateTime.MinValue.Value + now.TimeOfDay;
            protocolo.UsuarioRecebimento = this.Usuario;
            // Merge copies the changes onto the session's instance; nothing here flushes or
            // commits, so when they reach the database depends on the session.
            this.Session.Merge(protocolo);

            return false;
        }

        /// <summary>Executa a finalização, geração do documento.</summary>
        /// <param name="protocolo">Instância do protocolo interno.</param>
        /// <returns>Retorna false.</returns>
        [TransacaoAspect]
        protected virtual bool Finalizar(ProtocoloInternoModel protocolo)
        {
            var now = DateTime.Now;
            // Same steps as Deferir, but the status becomes Finalizado.
            protocolo.Status = StatusProcotoloInterno.Finalizado;
            protocolo.DataRecebimento = now.Date;
            protocolo.HoraRecebimento = SqlDateTime.MinValue.Value + now.TimeOfDay;
            protocolo.UsuarioRecebimento = this.Usuario;
            this.Session.Merge(protocolo);

            return false;
        }

        /// <summary>Clique do botão de indeferir.</summary>
        /// <param name="sender">Objeto enviador.</param>
        /// <param name="e">Argumento adicional relacionado ao evento.</param>
        protected virtual void AcoesIndeferirToolButtonClick(object sender, EventArgs e)
        {
            var viewModel = this.ProtocoloInternoViewSource.Current as ProtocoloInternoViewModel;
            if (viewModel == null)
            {
                return;
            }

            // Does nothing while FormularioAberto reports true for the SessoesPlenarias module.
            if (this.FormularioAberto(TipoModulo.ProtocoloPreliminarIndeferir))
            {
                return;
            }

            // Opens the rejection form without blocking, owned by the parent form, and reloads the
            // list once it closes.
            var form = this.ObterForm<IndeferirView>(Dados.TipoModulo.ProtocoloPreliminarIndeferir, this.ParentForm.Text + " - Indeferir");
            form.Controle.Carregar(viewModel.Dados);
            form.FormClosed += (o, args) =>
            {
                this.Listar();
            };
            form.Show(this.ParentForm);
        }

        private void TipoAutorListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (TipoAutorListaSource.Position < 0) return;
            // The blank first entry lets the user choose no specific author. If there is no
            // current type, only the blank entry is offered.
            var viewModels = new List<AutorViewModel> { new AutorViewModel() };
            var descricao = this.TipoAutorListaSource.Current as TipoAutorDescricao;
            if (descricao != null)
            {
                viewModels.AddRange(descricao.Tipo == Dados.TipoAutor.Todos ? this._autoresLista.ToList() : this._autoresLista.Where(w => w.TipoAutor == descricao.Tipo).ToList());
            }

            this.AutorListaSource.DataSource = viewModels;
            // Mono leaves the combo unselected once the list holds more than the placeholder, while
            // it shows "Todos", which Preencher would then take as typed text. The designer's first
            // call comes before the combo is bound, with no items yet.
            if (this.AutoresAutorComboBox.Items.Count > 0) this.AutoresAutorComboBox.SelectedIndex = 0;
        }

        private void RelatorioDetalhado(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            if (ids != null)
            {
                // With explicit ids, the report covers those protocols, using left joins so rows
                // without a document type or authors are kept.
                criterios = session.CreateCriteria<ProtocoloInternoModel>()
                    .Add(Restrictions.In("Id", ids));

                criterios.CreateAlias("TipoDocumento", "td", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
            }
            else
            {
                // Preencher reads the filter controls and toggles toolbar buttons, so it runs
                // through Invoke on the thread that owns the controls. Invoke waits for it, so
                // criterios is set before it is used below.
                this.Invoke((Action)(() =>
                {
                    criterios = Preencher(session, true);
                }));
            }

            var relacao = ProtocoloInternoTransfer.Listar(criterios);
            if (ids == null)
            {
                // Without explicit ids, the ids are taken from the report rows, so the Valores
                // subreport covers the same protocols.
                ids = relacao.Select(s => s.Id).ToList();
            }

            relatorio.SetDataSource(relacao);
            relatorio.Subreports["Valores"].SetDataSource(ProtocoloInternoValorTransfer.Listar(session, ids));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Protocolos Preliminares";
        }

        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            // Nothing happens when no rows are selected.
            var select = this.ObterLinhas<ProtocoloInternoModel>(this.ListaGridView, true);
            if (!select.Any())
            {
                return;
            }

            this.GerarRelatorio<ProtocoloInternoReport, List<long>>(this.RelatorioDetalhado, select.Select(s => s.Id).ToList());
        }

        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            // Passing null ids makes the report use the current filters, which covers every match
            // and not just the current page.
            this.GerarRelatorio<ProtocoloInternoReport, List<long>>(this.RelatorioDetalhado, null);
        }

        private void StatusListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (StatusListaSource.Position < 0) return;
            // Every change of status position runs a new listing.
            this.Listar();
        }

        /// <summary>Clique do botão de finalizar.</summary>
        /// <param name="sender">Objeto enviador.</param>
        /// <param name="e">Informações adicionais relacionadas ao evento.</param>
        protected virtual void finalizarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var model = this.ProtocoloInternoViewSource.Current as ProtocoloInternoViewModel;
            if (model == null)
            {
                return;
            }

            if (MessageBox.Show(this.ParentForm, "Tem certeza que deseja FINALIZAR?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Same re-read and status check as in approval, so a protocol finalized or handled
            // elsewhere is not changed twice.
            this.Session.Evict(model.Dados);
            this.Session.Refresh(model.Dados);
            if (model.Dados.Status != StatusProcotoloInterno.Enviado)
            {
                MessageBox.Show(this.ParentForm, "Documento já " + model.Dados.Status + "!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Listar();
                return;
            }
            
            // Muda status e salva.
            if (!this.Finalizar(model.Dados))
            {
                return;
            }

            this.Listar();
        }

        private void PesquisaAvancada(bool ck)
        {
            var image = ck ? Resources.IconePesquisaSimples : Resources.IconePesquisaAvancada;
            // With a font size below 10, the icon is shrunk to 24×24.
            this.PesquisaAvancadaCheckBox.Image = RegistroConfiguracoes.TamanhoFonte < 10f ? image.Resize(new Size(24, 24), true) : image;

            this.NumeroAnoInicialLabel.Text = ck ? "Número / Ano Inicial" : "Número / Ano";
            this.NumeroAnoFinalPanel.Visible = ck;
            // Hidden final fields are cleared so values the user can no longer see do not keep
            // filtering.
            if (!ck)
            {
                this.NumeroFinalTextBox.Clear();
                this.AnoFinalTextBox.Clear();
            }

            this.DataInicialLabel.Text = ck ? "Data Inicial" : "Data";
            this.DataFinalPanel.Visible = ck;
            // This reads the panel's Visible property, which in WinForms also reads false while a
            // parent control is hidden.
            if (!this.DataFinalPanel.Visible)
            {
                this.DataFinalTextBox.Clear();
            }

            // Hiding the author panel does not reset the author selections, and Preencher still
            // reads them.
            this.AutoriaPanel.Visible = ck;
        }

        private void PesquisaAvancadaCheckBoxChanged(object sender, EventArgs e)
        {
            this.PesquisaAvancada((sender as CheckBox).Checked);
        }

        private void ListarTodosAutoresCheckBoxChanged(object sender, EventArgs e)
        {
            // Reloads authors from the database, including inactive ones when the box is checked,
            // then rebuilds the author-type list.
            Cursor.Current = Cursors.WaitCursor;
            var autores = this.Consultar<AutorModel>();
            if (!this.ListarTodosAutoresCheckBox.Checked)
            {
                autores = autores.Where(w => w.Ativo);
            }

            this._autoresLista = autores
                .Where(w => w.TipoAutor != Dados.TipoAutor.Todos)
                .Where(w => this._tiposAutor.Contains(w.TipoAutor))
                .OrderBy(ob => ob.Nome)
                .ToList()
                .Select(s => new AutorViewModel(s))
                .ToList();

            var descricoes = new List<TipoAutorDescricao>();
            descricoes.Add(new TipoAutorDescricao { Descricao = "Todos", Tipo = Dados.TipoAutor.Todos });

            descricoes.AddRange(Descricoes.DescricoesAutorLista
                  .Intersect(this._autoresLista
                      .GroupBy(gb => gb.TipoAutor)
                      .Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor })
                      .ToList(), this._autorComparer)
                  .ToList());

            // The current author is read before TipoAutorListaSource is replaced, because a
            // position change there rebuilds AutorListaSource through TipoAutorListaSourceChanged.
            var atual = this.AutorListaSource.Current as AutorViewModel;
            this.TipoAutorListaSource.DataSource = descricoes;

            if (atual != null && atual.TipoAutor == Dados.TipoAutor.Todos)
            {
                var viewModels = new List<AutorViewModel> { new AutorViewModel() };
                viewModels.AddRange(this._autoresLista);
                this.AutorListaSource.DataSource = viewModels;
                this.AutoresAutorComboBox.SelectedIndex = 0;
            }
            else
            {
                this.TipoAutorListaSource.MoveFirst();
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
