/*
 * Lists sessions, meetings or public hearings with filters, paging, per-user column sorting and
 * reports, and opens the related edit and detail forms. Carregar must run first: it picks the
 * module's document type and properties, restores the saved sort keys and column order, enables
 * actions by permission and then calls Listar. Listar turns the filter controls into an NHibernate
 * criteria through Preencher, counts the matches and hands the count to the pager; each pager
 * change then runs Paginar, which fetches one page with the shared _criterios. The report
 * callbacks rebuild the same filters with Preencher and reuse the same sort keys through Ordenar.
 * When the parent form closes, the sort keys and column positions are written back under the same
 * view key they were read from.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Sessoes
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// The paged, ordered query that Listar builds and Paginar reuses on every page change, so
        /// Listar must run before any pager event reaches Paginar.
        /// </summary>
        private ICriteria _criterios;
        /// <summary>
        /// Per-user settings read and saved under the key ViewId + "."; they hold the sort keys as
        /// "Campo;Coluna;Ordem" and the column positions as "Name=DisplayIndex".
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;

        /// <summary>
        /// Document type for the current module, chosen in Carregar; the Documentos button and its
        /// permission check both use it.
        /// </summary>
        public TipoDocumentoModel TipoDocumentoSessao { get; set; }

        /// <summary>
        /// Active sort keys in priority order: the first entry is the primary ORDER BY, and a key
        /// added by a header click goes to the end.
        /// </summary>
        private readonly List<Ordernacao> _orders = new List<Ordernacao>();

        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();

            // Only the action toolbar takes the font size from the registry settings; the rest of
            // the view keeps its designer font.
            AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            // Index 0 is "Todas", which makes Preencher add no Publicar restriction.
            PublicadoComboBox.SelectedIndex = 0;

            AcoesImprimirAssinaturasMenuItem.DisableAutoClose();
        }

        /// <summary>
        /// Set in Carregar from Modulo, and read by every action handler afterwards, so none of
        /// them works before Carregar.
        /// </summary>
        private SessaoModuloPropriedades ModuloPropriedades { get; set; }

        public override void Carregar()
        {
            base.Carregar();

            // A module outside these three cases leaves TipoDocumentoSessao unchanged.
            switch (Modulo)
            {
                case TipoModulo.SessoesLista:
                    TipoDocumentoSessao = Configuracao2.DocumentoSessao; break;
                case TipoModulo.ReunioesLista:
                    TipoDocumentoSessao = Configuracao2.DocumentoReuniao; break;
                case TipoModulo.AudienciasPublicasLista:
                    TipoDocumentoSessao = Configuracao2.DocumentoAudienciaPublica; break;
            }

            ModuloPropriedades = SessaoModuloPropriedades.Construir(Modulo);
            // Appends the module's plural description to the designer text "Contagem de".
            AcoesContagemSessaoMenuItem.Text += $" {ModuloPropriedades.Descricoes}";

            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");
            // Attached each time Carregar runs. Before saving, it replaces both stored lists with
            // the current _orders and the current display order of the grid columns.
            ParentForm.FormClosing += (sender, args) =>
            {
                try
                {
                    // Clearing first keeps the saved list equal to the live keys; a key removed by
                    // a third header click does not come back on the next load.
                    _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                    foreach (var o in _orders)
                    {
                        _consultaConfiguracao.OrdenacaoColunasGrid.Add($"{o.Campo};{o.Coluna};{o.Ordem}");
                    }

                    _consultaConfiguracao.PosicaoColunasGrid.Clear();
                    foreach (var c in ListaGridView.Columns.Cast<DataGridViewColumn>())
                    {
                        _consultaConfiguracao.PosicaoColunasGrid.Add($"{c.Name}={c.DisplayIndex}");
                    }

                    // Any failure here is swallowed by the empty catch below, so a settings error
                    // never interrupts closing the form.
                    ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
                }
                // ReSharper disable once EmptyGeneralCatchClause
                catch { }
            };

            // When the user wants year suggestions, advanced mode fills both years and simple mode
            // fills only the initial one. For example, with the current year Y, the post-decrement
            // writes Y to the final box and leaves Y-1 for the initial box; otherwise the initial
            // box gets Y.
            if (UsuarioConfiguracao.SugerirAnoInicialFinal)
            {
                var ano = DateTime.Now.Year;
                if (_consultaConfiguracao.ConsultaAvancada)
                {
                    AnoFinalTextBox.Text = ano--.ToString();
                }
                AnoInicialTextBox.Text = ano.ToString();
            }

            // Positions are applied in ascending DisplayIndex order because setting DisplayIndex
            // shifts the other columns, and later assignments would otherwise move earlier ones.
            // Names that no longer match a grid column are skipped.
            foreach (var posicao in _consultaConfiguracao.PosicaoColunasGrid.Select(s => s.Split('=')).Select(s => new {Name = s[0], Index = int.Parse(s[1])}).OrderBy(ob => ob.Index))
            {
                if (ListaGridView.Columns.Contains(posicao.Name))
                {
                    ListaGridView.Columns[posicao.Name].DisplayIndex = posicao.Index;
                }
            }

            // This overrides the designer default of non-resizable rows when the user allows
            // changing row height.
            ListaGridView.RowTemplate.Resizable = UsuarioConfiguracao.AlterarAlturaGrid
                ? DataGridViewTriState.True
                : DataGridViewTriState.False;

            // Pressing Enter in any filter box runs the search.
            ParentForm.AcceptButton = PesquisarButton;

            var permissao = Permissao.ObterPermissao(Modulo);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // The grid stays editable only with Alterar permission, and even then a user setting
            // can force it to read-only.
            ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
            AcoesDocumentosToolButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, TipoDocumentoSessao);
            AcoesFrequenciaToolButton.Enabled = Permissao.TemPermissao(ModuloPropriedades.FrequenciaLista);
            AcoesVotacaoToolButton.Enabled = Permissao.TemPermissao(ModuloPropriedades.VotacoesLista);
            AcoesTribunaToolButton.Enabled = Permissao.TemPermissao(ModuloPropriedades.Tribuna);

            SessoesViewSource.ServiceLocator = ServiceLocator;
            // Fills the Tipo combo for this module with a leading "Todas" entry. LimparButton's
            // MoveFirst returns to that entry, and Preencher ignores any selection whose Id is not
            // positive.
            TiposListaSource.DataSource = TipoModel.Listar(Session, ModuloPropriedades.Tipo, "Todas", true);
            // This one-shot handler runs the first page fetch and then replaces itself with
            // PaginacaoSourceChanged; see PaginacaoSourceChangedInit.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            try
            {
                // Saved keys are restored in their stored order, which keeps their priority. With
                // no saved keys, or with any entry that fails to split or parse into a SortOrder,
                // the default Ano/Numero/Data ordering is used.
                if (_consultaConfiguracao.OrdenacaoColunasGrid.Any())
                {
                    var ccs = _consultaConfiguracao.OrdenacaoColunasGrid.Select(s => s.Split(';')).Select(s => new { Campo = s[0], Coluna = s[1], Ordem = s[2] });

                    foreach (var c in ccs)
                    {
                        _orders.Add(new Ordernacao { Campo = c.Campo, Coluna = c.Coluna, Ordem = (SortOrder)Enum.Parse(typeof(SortOrder), c.Ordem) });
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
            
            // The first search runs at once with the suggested years and the restored ordering.
            Listar();
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // If a Cadastro form is already open, the handler returns without opening a second
            // one.
            if (FormularioAberto(ModuloPropriedades.Cadastro))
            {
                return;
            }

            // A new Cadastro form starts with Controle.Ativo set, and the list reloads whenever it
            // closes so the new record appears.
            var form = ObterNovoForm<CadastrarView>(ModuloPropriedades.Cadastro, $"{ParentForm.Text} - Cadastro");
            form.Controle.Ativo = true;
            form.Controle.Carregar();
            form.FormClosed += (o, args) => { Listar(); };
            form.Show(ParentForm);
        }

        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var sessoes = ObterLinhas<SessaoModel>(ListaGridView);

            // Several selected rows with Alterar permission on the list module open the batch
            // dialog, and the list reloads only when that dialog returns OK. Without that
            // permission, or with a single row, only the first selected row is edited.
            if (sessoes.Count() > 1 && Permissao.ObterPermissao(ModuloPropriedades.Lista).Alterar)
            {
                var form = ObterForm<LoteView>(ModuloPropriedades.Lote, "Alterações em Lote");
                form.Controle.Carregar(sessoes);
                if (form.ShowDialog(ParentForm) != DialogResult.OK)
                {
                    return;
                }

                Listar();
            }
            else if (sessoes.Any())
            {
                var sessao = sessoes.First();
                Alterar(sessao);
            }
        }

        private void Alterar(SessaoModel sessao)
        {
            // There is at most one edit form per session; a second request returns here without a
            // new form.
            if (FormularioAberto(ModuloPropriedades.Cadastro, sessao))
            {
                return;
            }

            var form = ObterForm<CadastrarView>(ModuloPropriedades.Cadastro, sessao.Descricao, sessao);
            form.Controle.Carregar(sessao);
            form.FormClosed += (o, args) => { Listar(); };
            form.Show(ParentForm);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The callback runs for the deleted sessions and closes every form tied to them, so
            // none is left editing a removed record. The list reloads only when ExcluirEntidades
            // returns true.
            if (ExcluirEntidades<SessaoModel>(ListaGridView, sessao =>
            {
                FecharFormulario(ModuloPropriedades.Cadastro, sessao);
                FecharFormulario(TipoModulo.DocumentosLista, sessao);
                FecharFormulario(ModuloPropriedades.FrequenciaLista, sessao);
                FecharFormulario(ModuloPropriedades.VotacoesLista, sessao);
                FecharFormulario(ModuloPropriedades.Tribuna, sessao);
            }))
            {
                Listar();
            }
        }

        protected virtual void AcoesDocumentosToolButtonClick(object sender, EventArgs e)
        {
            // This handler and the three that follow act on the current grid row, not on the whole
            // selection. Each one refuses to open a second form for the same session.
            if (!(SessoesViewSource.Current is SessaoViewModel sessao))
            {
                return;
            }

            if (FormularioAberto(TipoModulo.DocumentosLista, sessao.Dados))
            {
                return;
            }

            var form = ObterNovoForm<Documentos.ListarView>(TipoModulo.DocumentosLista, TipoDocumentoSessao.Descricao, sessao.Dados);
            var session = form.Controle.Session;
            // The session and the document type are both passed through the new form's own
            // Session.Get, so the child form works with objects obtained from its session rather
            // than the grid's instances.
            form.Controle.Carregar(session.Get(sessao.Dados), session.Get(TipoDocumentoSessao));
            form.Show(ParentForm);
        }

        protected virtual void AcoesFrequenciaToolButtonClick(object sender, EventArgs e)
        {
            if (!(SessoesViewSource.Current is SessaoViewModel sessao))
            {
                return;
            }

            if (FormularioAberto(ModuloPropriedades.FrequenciaLista, sessao.Dados))
            {
                return;
            }

            var form = ObterNovoForm<Frequencia.ListarView>(ModuloPropriedades.FrequenciaLista, $"{sessao.Dados.Descricao} - Frequencias", sessao.Dados);
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(sessao.Dados));
            form.Show(ParentForm);
        }

        protected virtual void AcoesVotacaoToolButtonClick(object sender, EventArgs e)
        {
            if (!(SessoesViewSource.Current is SessaoViewModel sessao))
            {
                return;
            }

            if (FormularioAberto(ModuloPropriedades.VotacoesLista, sessao.Dados))
            {
                return;
            }

            var form = ObterNovoForm<Votacoes.ListarView>(ModuloPropriedades.VotacoesLista, $"{sessao.Dados.Descricao} - Votações", sessao.Dados);
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(sessao.Dados));
            form.Show(ParentForm);
        }

        protected virtual void AcoesTribunaToolButtonClick(object sender, EventArgs e)
        {
            if (!(SessoesViewSource.Current is SessaoViewModel sessao))
            {
                return;
            }

            if (FormularioAberto(ModuloPropriedades.Tribuna, sessao.Dados))
            {
                return;
            }

            var form = ObterNovoForm<TribunaLivreView>(ModuloPropriedades.Tribuna, $"{sessao.Dados.Descricao} - Tribuna", sessao.Dados);
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(sessao.Dados));
            form.Show(ParentForm);
        }

        private void PesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }

        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // The filters are rebuilt from the controls on every search, so changes take effect
            // only when Listar runs.
            _criterios = Preencher(Session);
            // The clone is taken before the alias and the ordering are added; it is the copy
            // handed to Paginacao, while _criterios keeps the alias and the sort for the page
            // fetches.
            var criterios = _criterios.Clone() as ICriteria;

            _criterios.CreateAlias("Tipo", "t");
            Ordenar(_criterios);

            // Paginacao's result is shown as the total record count.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criterios, PaginacaoSource).ToString();
        }

        private ICriteria Preencher(ISession session)
        {
            var criterios = session.CreateCriteria<SessaoModel>();
            // Restricts rows to the current module's class, so the three modules can share the
            // same SessaoModel listing.
            criterios.Add(Restrictions.Eq("Classe", ModuloPropriedades.Classe));

            // The combo index maps directly onto the filter: 1 ("Publicadas") gives Publicar =
            // true, 2 gives Publicar = false, and 0 adds nothing.
            if (PublicadoComboBox.SelectedIndex > 0)
            {
                criterios.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));
            }

            var existeNumeroInicial = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var existeNumeroFinal = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();
            // Both bounds produce an inclusive Between, with the bounds swapped if they were typed
            // in reverse: start 10 and end 3 become Between 3 and 10. A single bound becomes an
            // exact match rather than an open range. Year and date below follow the same rule.
            if (existeNumeroInicial && existeNumeroFinal)
            {
                var inicio = NumeroInicialTextBox.ToInt32();
                var fim = NumeroFinalTextBox.ToInt32();
                if (inicio > fim)
                {
                    var auxiliar = inicio;
                    inicio = fim;
                    fim = auxiliar;
                }
                criterios.Add(Restrictions.Between("Numero", inicio, fim));
            }
            else if (existeNumeroInicial)
            {
                criterios.Add(Restrictions.Eq("Numero", NumeroInicialTextBox.ToInt32()));
            }
            else if (existeNumeroFinal)
            {
                criterios.Add(Restrictions.Eq("Numero", NumeroFinalTextBox.ToInt32()));
            }

            var existeAnoInicial = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var existeAnoFinal = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
            if (existeAnoInicial && existeAnoFinal)
            {
                var inicio = AnoInicialTextBox.ToInt32();
                var fim = AnoFinalTextBox.ToInt32();
                if (inicio > fim)
                {
                    var auxiliar = inicio;
                    inicio = fim;
                    fim = auxiliar;
                }
                criterios.Add(Restrictions.Between("Ano", inicio, fim));
            }
            else if (existeAnoInicial)
            {
                criterios.Add(Restrictions.Eq("Ano", AnoInicialTextBox.ToInt32()));
            }
            else if (existeAnoFinal)
            {
                criterios.Add(Restrictions.Eq("Ano", AnoFinalTextBox.ToInt32()));
            }
            
            // Dates use IsNullOrEmpty rather than the whitespace variant used for the text boxes
            // above.
            var existeDataInicial = !DataInicialTextBox.IsNullOrEmpty();
            var existeDataFinal = !DataFinalTextBox.IsNullOrEmpty();
            if (existeDataInicial && existeDataFinal)
            {
                var inicio = DataInicialTextBox.Date;
                var fim = DataFinalTextBox.Date;
                if (inicio > fim)
                {
                    var auxiliar = inicio;
                    inicio = fim;
                    fim = auxiliar;
                }
                criterios.Add(Restrictions.Between("Data", inicio, fim));
            }
            else if (existeDataInicial)
            {
                criterios.Add(Restrictions.Eq("Data", DataInicialTextBox.Date));
            }
            else if (existeDataFinal)
            {
                criterios.Add(Restrictions.Eq("Data", DataFinalTextBox.Date));
            }

            var tipoSelecionado = TiposListaSource.Current as TipoModel;
            // Only a positive Id filters by type.
            if (tipoSelecionado.Id > 0)
            {
                criterios.Add(Restrictions.Eq("Tipo.Id", tipoSelecionado.Id));
            }

            // Joins sessions to their documents and then to the documents' files, and searches the
            // file content. One session can match through several files, which is why
            // DistinctRootEntity is set below.
            if (!DocumentoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criterios.CreateAlias("Documentos", "sd");
                criterios.CreateAlias("sd.Arquivos", "ad");
                criterios.Add(RestrictionsEx.Contains("ad.Conteudo", DocumentoTextBox.Text));
            }

            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criterios.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));
            }

            // Collapses repeated root rows produced by joins into one SessaoModel each.
            criterios.SetResultTransformer(Transformers.DistinctRootEntity);

            return criterios;
        }

        private void Paginar()
        {
            // Each PaginacaoSource item is a record offset. For example, with a page size of 20,
            // Current = 40 fetches records 41 to 60.
            var primeiro = (int) PaginacaoSource.Current;

            _criterios.SetFirstResult(primeiro)
                .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

            // Results are wrapped in SessaoViewModel because the grid's binding source is typed to
            // that class.
            SessoesViewSource.DataSource = _criterios.List<SessaoModel>()
                .Select(s => new SessaoViewModel(s)).ToList();

            // The sort glyphs are redrawn after each page load.
            ExibirOrdenadores();
        }

        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar();

            // After the first fetch, both a new data source and a position change refetch the page
            // through PaginacaoSourceChanged.
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        [ExcecaoAspect]
        protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // LimparButton sets the DataSource to null, which raises this event; returning here
            // avoids a fetch with no pager data.
            if ((sender as BindingSource)?.DataSource == null)
            {
                return;
            }

            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            var entidades = ObterLinhas<SessaoModel>(ListaGridView);
            // The split button prints the detailed report for the selected rows only. With nothing
            // selected it does nothing; the menu item beside it prints every row matching the
            // filters instead.
            if (!entidades.Any())
            {
                return;
            }

            var ids = entidades.Select(s => s.Id).ToList();
            GerarRelatorio<SessaoReport, List<long>>(RelatorioDetalhado, ids);
        }

        private void AcoesRelacaoDetalhadaMenuItemClick(object sender, EventArgs e)
        {
            // A null id list tells RelatorioDetalhado to use the filters in the screen.
            GerarRelatorio<SessaoReport, List<long>>(RelatorioDetalhado, null);
        }

        private void AcoesListaPresençaMenuItemClick(object sender, EventArgs e)
        {
            if (!(SessoesViewSource.Current is SessaoViewModel sessao))
            {
                return;
            }

            // Opens a modal dialog for the current row's session.
            var form = ObterForm<ListaPresencaView>(ModuloPropriedades.ListaPresenca, "Lista de Presença");
            form.Controle.Carregar(sessao.Dados);
            form.ShowDialog(ParentForm);
        }

        private void RelatorioDetalhado(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session, List<long> ids)
        {
            // Explicit ids restrict the report to those sessions. Otherwise Preencher rebuilds the
            // screen filters, marshalled to the UI thread with Invoke because it reads the
            // controls.
            ICriteria criterios = null;
            if (ids != null)
            {
                criterios = session.CreateCriteria<SessaoModel>()
                    .Add(Restrictions.In("Id", ids));
            }
            else
            {
                Invoke(new Action(() => 
                {
                    criterios = Preencher(session);
                }));
            }
            // The report uses the same sort keys as the grid.
            Ordenar(criterios);

            var listaSessao = SessaoTransfer.Listar(criterios);

            if (ids == null)
            {
                // With filter mode, the subreport ids come from the sessions actually listed, so
                // the detail sections cover exactly the printed sessions.
                ids = listaSessao.Select(s => s.Id).ToList();
            }

            relatorio.SetDataSource(listaSessao);
            relatorio.Subreports["Tribunas"].SetDataSource(TribunaTransfer.Listar(session, ids));
            relatorio.Subreports["Frequencias"].SetDataSource(FrequenciaTransfer.ListarPelaSessao(session, ids));
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoSessaoTransfer.Listar(session, ids));
            relatorio.SummaryInfo.ReportTitle = $"Relatório de {ModuloPropriedades.Descricoes}";
        }

        private void RelatorioResumido(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session)
        {
            ICriteria criterios = null;
            Invoke(new Action(() => 
            {
                criterios = Preencher(session);
            }));
            Ordenar(criterios);

            var listaSessao = SessaoTransfer.Listar(criterios);

            // This uses the same report class as the detailed relation, but empty subreport
            // sources leave only the main session list.
            relatorio.SetDataSource(listaSessao);
            relatorio.Subreports["Tribunas"].SetDataSource(TribunaTransfer.Vazio());
            relatorio.Subreports["Frequencias"].SetDataSource(FrequenciaTransfer.Vazio());
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoSessaoTransfer.Vazio());
            relatorio.SummaryInfo.ReportTitle = $"Relatório de {ModuloPropriedades.Descricoes}";
        }

        private void RelatorioContagemSessao(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session)
        {
            ICriteria criterios = null;
            Invoke(new Action(() => 
            {
                criterios = Preencher(session);
            }));

            // Counting reports apply the filters without Ordenar, so grid sorting has no effect on
            // them.
            relatorio.SetDataSource(ContagemSessaoTransfer.Listar(criterios));
            relatorio.SummaryInfo.ReportTitle = $"Contagem de {ModuloPropriedades.Descricoes}";
        }

        private void RelatorioContagemFrequencia(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session)
        {
            ICriteria criterios = null;
            Invoke(new Action(() => 
            {
                criterios = Preencher(session);
            }));

            relatorio.SetDataSource(ContagemFrequenciaTransfer.Listar(criterios));
            relatorio.SummaryInfo.ReportTitle = "Contagem de Frequências";
        }

        private void AcoesListaFrequenciaMensalMenuItemClick(object sender, EventArgs e)
        {
            // The monthly and annual frequency counts share one data method and differ only in
            // report layout.
            GerarRelatorio<ContagemFrequenciaMensalReport>(RelatorioContagemFrequencia);
        }

        private void AcoesListaFrequenciaAnualMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<ContagemFrequenciaAnualReport>(RelatorioContagemFrequencia);
        }

        private void AcoesContagemSessaoAnualMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<ContagemSessoesMensalReport>(RelatorioContagemSessao);
        }

        private void AcoesRelacaoResumidaMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<SessaoReport>(RelatorioResumido);
        }

        /// <summary>
        /// A non-empty alias prefixes each field: alias "s" turns Campo "Ano" into "s.Ano". Keys
        /// whose Ordem is None add no ORDER BY.
        /// </summary>
        protected virtual void Ordenar(ICriteria criterios, string alias = null)
        {
            if (!string.IsNullOrEmpty(alias))
            {
                alias += ".";
            }

            foreach (var o in _orders)
            {
                switch (o.Ordem)
                {
                    case SortOrder.Ascending:
                        criterios.AddOrder(Order.Asc($"{alias}{o.Campo}")); break;
                    case SortOrder.Descending:
                        criterios.AddOrder(Order.Desc($"{alias}{o.Campo}")); break;
                }
            }
        }

        private void ExibirOrdenadores()
        {
            // BeginInvoke needs a created handle. When Carregar runs before the form has one,
            // nothing is drawn here and ListarViewLoad draws the glyphs later; the deferred call
            // runs after the grid has rebound.
            if (ParentForm != null && ParentForm.IsHandleCreated)
            {
                BeginInvoke(new Action(() =>
                {
                    foreach (var o in _orders)
                    {
                        // The glyph is looked up by column Name (Coluna), while the ORDER BY uses
                        // Campo.
                        ListaGridView.Columns[o.Coluna].HeaderCell.SortGlyphDirection = o.Ordem;
                    }
                }));
            }
        }

        private void ListaGridViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!(sender is DataGridView dataGridView))
            {
                return;
            }

            // A negative index comes from the row-header corner, which has no column to sort.
            if (e.ColumnIndex < 0)
            {
                return;
            }

            // Only columns in automatic sort mode take part.
            if (dataGridView.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Automatic)
            {
                return;
            }

            var column = dataGridView.Columns[e.ColumnIndex];

            // Keys are matched by DataPropertyName. A column not yet in the list is appended at
            // the end with Ordem None, so the switch below makes it ascending at the lowest
            // priority.
            var ordenador = _orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);
            if (ordenador == null)
            {
                ordenador = new Ordernacao {Campo = column.DataPropertyName, Coluna = column.Name};
                _orders.Add(ordenador);
            }

            // Each click moves a key through ascending, then descending, then removal; for example
            // Ano Descending is dropped on the next click. The search then runs again with the new
            // ordering.
            switch (ordenador.Ordem)
            {
                case SortOrder.None:
                    ordenador.Ordem = SortOrder.Ascending; break;
                case SortOrder.Ascending:
                    ordenador.Ordem = SortOrder.Descending; break;
                case SortOrder.Descending:
                    _orders.Remove(ordenador); break;
            }

            Listar();
        }

        private void ListarViewLoad(object sender, EventArgs e)
        {
            ExibirOrdenadores();
        }

        private void LimparButtonClick(object sender, EventArgs e)
        {
            PublicadoComboBox.SelectedIndex = 0;
            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            AnoFinalTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            TiposListaSource.MoveFirst();
            DocumentoTextBox.Clear();
            ObservacoesTextBox.Clear();
            // Setting the source to null raises DataSourceChanged, which PaginacaoSourceChanged
            // ignores; the grid and the total are cleared here instead.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            SessoesViewSource.Clear();
        }

        private void OrdenacaoPadrao()
        {
            // The default ordering is newest first: year, then number, then date, all descending.
            _orders.Add(new Ordernacao { Campo = "Ano", Coluna = nameof(anoDataGridViewTextBoxColumn), Ordem = SortOrder.Descending });
            _orders.Add(new Ordernacao { Campo = "Numero", Coluna = nameof(numeroDataGridViewTextBoxColumn), Ordem = SortOrder.Descending });
            _orders.Add(new Ordernacao { Campo = "Data", Coluna = nameof(dataDataGridViewTextBoxColumn), Ordem = SortOrder.Descending });
        }

        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The edit target comes from the current selection, not from the clicked cell's row.
            var sessao = ObterLinhas<SessaoModel>(ListaGridView).FirstOrDefault();
            if (sessao == null)
            {
                return;
            }

            Alterar(sessao);
        }

        protected virtual void AcoesRelacaoFrequenciasMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<ListaFrequenciaReport>(RelacaoFrequencias);
        }

        private void RelacaoFrequencias(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session)
        {
            ICriteria criteriosSession = null;
            // Preencher is built on the view's own Session, not on the session passed in, and is
            // marshalled to the UI thread because it reads the filter controls.
            Invoke(new Action(() =>
            {
                criteriosSession = Preencher(Session);
            }));

            // The session query becomes a distinct id projection and serves as a subquery, so only
            // frequency lists of sessions matching the filters are selected.
            criteriosSession.SetProjection(Projections.Distinct(Projections.Id()));

            var criterios = session.CreateCriteria<ListaFrequenciaModel>()
                .Add(Subqueries.PropertyIn("Sessao.Id", new ConvertedDetachedCriteria(criteriosSession)));
            // Lists are ordered first by the grid's sort keys, prefixed with "s", and then by Hora
            // within each session.
            Ordenar(criterios, "s");

            criterios.AddOrder(Order.Asc("Hora"));

            var listaLista = ListaFrequenciaTransfer.Listar(criterios);
            // These are list ids, not session ids; they select the frequency rows for the
            // subreport.
            var ids = listaLista.Select(s => s.Id).ToList();

            relatorio.SetDataSource(listaLista);
            relatorio.Subreports["Frequencias"].SetDataSource(FrequenciaTransfer.Listar(session, ids));

            ImprimirAssinaturas(relatorio);

            relatorio.SummaryInfo.ReportTitle = "Relatório de Lista de Frequência";
        }

        private void RelacaoVotacoes(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session)
        {
            ICriteria criteriosSession = null;
            Invoke(new Action(() =>
            {
                criteriosSession = Preencher(Session);
            }));

            criteriosSession.SetProjection(Projections.Distinct(Projections.Id()));

            var criterios = session.CreateCriteria<VotacaoModel>()
                .Add(Subqueries.PropertyIn("Sessao.Id", new ConvertedDetachedCriteria(criteriosSession)));
            Ordenar(criterios, "s");

            // Votes are ordered by the grid's sort keys and then by Ordem within each session.
            criterios.AddOrder(Order.Asc("Ordem"));

            var listaLista = VotacaoTransfer.Listar(criterios);
            var ids = listaLista.Select(s => s.Id).ToList();

            relatorio.SetDataSource(listaLista);
            relatorio.Subreports["Votos"].SetDataSource(VotoTransfer.Listar(session, ids));

            ImprimirAssinaturas(relatorio);

            relatorio.SummaryInfo.ReportTitle = "Relatório de Votações";
        }

        private void RelacaoVotacoesPorAutor(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session)
        {
            ICriteria criteriosSession = null;
            Invoke(new Action(() =>
            {
                criteriosSession = Preencher(Session);
            }));

            criteriosSession.SetProjection(Projections.Distinct(Projections.Id()));

            var relacaoVotacao = session
                .CreateCriteria<VotacaoModel>()
                .Add(Subqueries.PropertyIn("Sessao.Id", new ConvertedDetachedCriteria(criteriosSession)))
                .List<VotacaoModel>();

            var dados = new List<VotacaoPorVereadorTransfer>();

            // Each vote of each voting becomes one row carrying that voting's data plus the author
            // and vote type, so a voting with no votes adds no rows.
            foreach (var votacao in relacaoVotacao)
            {
                foreach (var voto in votacao.Votos)
                {
                    var relacaoVotacaoTransfer = new VotacaoPorVereadorTransfer(votacao)
                    {
                        VereadorNome = voto.AutorDescricao,
                        TipoVotoDescricao = voto.TipoVotoDescricao()
                    };

                    dados.Add(relacaoVotacaoTransfer);
                }
            }


            relatorio.SetDataSource(dados);

            relatorio.SummaryInfo.ReportTitle = "Relatório de Votações por Vereador";
        }

        private void ImprimirAssinaturas(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio)
        {
            // When the menu item is unchecked, both signature subreports receive empty lists and
            // no signatures print.
            if (!AcoesImprimirAssinaturasMenuItem.Checked)
            {
                relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                return;
            }

            //Lista de Assinaturas
            var listaAssinaturas = Configuracao2.RelatoriosAssinaturasFechamentoListaPresenca.Split(';')
               .Select(s => new AssinaturasFechamentoTransfer(s))
               .ToList();
            
            // Signature names come from the configuration, split on ';'. One name goes to the
            // centred subreport alone. An even count fills the paired subreport. An odd count
            // above one sends the entry returned by Pop to the centred subreport and the remaining
            // list to the paired one; for example, three names give two paired and one centred.
            switch (listaAssinaturas.Count)
            {
                case 1:
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(listaAssinaturas);
                    return;
                default:
                    if (listaAssinaturas.Count % 2 == 0)
                    {
                        relatorio.Subreports["AssinaturasFechamento"].SetDataSource(listaAssinaturas);
                        relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                    }
                    else
                    {
                        var excluida = listaAssinaturas.Pop();
                        relatorio.Subreports["AssinaturasFechamento"].SetDataSource(listaAssinaturas);
                        relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer> { excluida });
                    }
                    return;
            }
        }

        private void AcoesRelacaoVotacoesMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<VotacaoReport>(RelacaoVotacoes);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Prints the vote-per-author relation for the sessions matching the current filters.
            GerarRelatorio<VotacaoPorAutorReport>(RelacaoVotacoesPorAutor);
        }
    }
}
