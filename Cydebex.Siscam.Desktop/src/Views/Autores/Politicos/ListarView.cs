/*
 * Shows a paged, filterable list of politician records of one author type (TipoAutor) and offers
 * actions to create, edit, bulk-edit, delete, print and export them. Preencher turns the filter
 * controls into an NHibernate criteria. Listar stores that criteria in _criterios and counts
 * matches through a clone, and Paginar then fetches one page whenever PaginacaoSource changes
 * position or data source. Carregar must run before the screen is used: it loads saved filter
 * indexes and window state, wires the save-on-close handler, applies permissions, hooks the
 * first-page handler and runs the first search. The report builders reuse Preencher or a list of
 * selected ids, and the label builder asks for skip and repeat counts.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Views.Autores.Documentos;
using Cydebex.Siscam.Integracao.Painel;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

#endregion

namespace Cydebex.Siscam.Desktop.Views.Autores.Politicos
{
    /// <summary>
    /// Search screen shared by the four politician author types. TipoAutor picks which records
    /// appear and which permission module in _tipoAutorPermissao governs the include, delete and
    /// edit actions.
    /// </summary>
    public class ListarView : BaseView
    {
        /// <summary>
        /// Criteria of the last search, already ordered by name. Paginar sets first-result and
        /// page-size limits on it at every page change, so Listar must assign it before any paging
        /// event fires.
        /// </summary>
        private ICriteria _criterios;
        /// <summary>
        /// Per-user, per-view saved settings, loaded in Carregar under the key ViewId + "." and
        /// written back when the parent form closes.
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;
        
        /// <summary>
        /// Author type shown by this screen. It must be set before Carregar, because it is a key of
        /// _tipoAutorPermissao and a fixed filter of every search.
        /// </summary>
        public TipoAutor TipoAutor { get; set; }
        /// <summary>
        /// Module passed to FormularioAberto and to the create and edit forms; the handlers return
        /// without opening another form when FormularioAberto reports one already open.
        /// </summary>
        public TipoModulo TipoModulo { get; set; }

        /// <summary>
        /// Maps each author type to the permission module checked for it. A TipoAutor missing from
        /// this map makes the indexer throw KeyNotFoundException in Carregar and in multi-row
        /// editing.
        /// </summary>
        private readonly Dictionary<TipoAutor,TipoModulo> _tipoAutorPermissao = new Dictionary<TipoAutor, TipoModulo>
        {
            { TipoAutor.Prefeito, TipoModulo.PrefeitosLista },
            { TipoAutor.Vereador, TipoModulo.VereadoresLista },
            { TipoAutor.Candidato, TipoModulo.CandidatosLista },
            { TipoAutor.Vereador3I, TipoModulo.Vereadores3ILista },
        };

        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
            // The toolbar font takes the size from the registry settings and keeps the control's
            // own font family.
            AcoesTool.Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            PublicadoComboBox.SelectedIndex = 0;
            AtivoComboBox.SelectedIndex = 0;
            SexoComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Needs ParentForm and TipoAutor to be set, since both are used without checks. It ends
        /// with the first search, so the list is filled as soon as the screen opens.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");
            // On close, the current Ativo and Publicado indexes and whether the window is
            // maximized are copied into the settings and saved, so the next opening starts with
            // the same status filters.
            ParentForm.FormClosing += (sender, args) =>
            {
                _consultaConfiguracao.IndiceAtivados = AtivoComboBox.SelectedIndex;
                _consultaConfiguracao.IndicePublicados = PublicadoComboBox.SelectedIndex;
                _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized
                    ? EstadoJanela.Maximizado
                    : EstadoJanela.Normal;
                ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
            };

            // These run after the constructor set the indexes to 0, so a saved choice overrides
            // the default; every other filter always starts empty.
            AtivoComboBox.SelectedIndex = _consultaConfiguracao.IndiceAtivados;
            PublicadoComboBox.SelectedIndex = _consultaConfiguracao.IndicePublicados;

            // Pressing Enter anywhere on the form clicks PesquisarButton and so runs a new search.
            ParentForm.AcceptButton = PesquisarButton;

            // The panel export entry and its separator start hidden in the designer. They appear
            // only for councillors, and only when a panel type other than Nenhum is configured.
            AcoesExportarPainelMenuItem.Visible = AcoesSeparadorExportarPainelItem.Visible = Configuracao2.PainelEletronicoTipo != TipoPainelEletronico.Nenhum && TipoAutor == TipoAutor.Vereador;

            // The rights for this author type's module drive the include and delete buttons. Edit
            // rights make the grid editable unless the user setting asks for a read-only grid.
            var permissao = Permissao.ObterPermissao(_tipoAutorPermissao[TipoAutor]);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesCertificadosToolStripButton2.Enabled = Permissao.TemPermissao(TipoModulo.VereadoresCertificados);
            ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
            
            PoliticoViewSource.ServiceLocator = ServiceLocator;
            // The party list is filled before the first search so that Preencher can read
            // PartidosListaSource.Current.
            PartidosListaSource.DataSource = Repositorio<PartidoModel>().Listar("Todos");
            // The one-shot handler is attached before the Listar call below, so the first data
            // source change loads page one and then installs the permanent paging handlers.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;
            // The memorial button keeps its designer default of hidden unless a document author
            // setting exists and a Memorial permission is found for it.
            if (Configuracao2.DocumentoAutores != null)
            {
                permissao = Permissao.ObterPermissao(TipoModulo.DocumentosLista, Configuracao2.DocumentoAutores);
                AcoesDocumentosToolButton.Visible = permissao != null;
            }
            
            Listar();
        }

        /// <summary>
        /// Opens the create form non-modally, owned by the parent form. It does nothing when
        /// FormularioAberto reports an open form of this module. Closing the form runs Listar
        /// again, so a new record shows up in the list.
        /// </summary>
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (FormularioAberto(TipoModulo))
                {
                    return;
                }

                var formulario = ObterNovoForm<CadastrarView>(TipoModulo, ParentForm.Text + " - Cadastro");
                formulario.Controle.Carregar();
                formulario.FormClosed += (o, args) => Listar();
                formulario.Show(ParentForm);
            }
            catch (Exception ex)
            {
                // When Excecao returns true the exception counts as shown and stops here;
                // otherwise throw rethrows it with its original stack.
                if (Excecao(ex)) return;
                throw;
            }
        }


        /// <summary>
        /// With two or more selected rows and edit rights, the batch form opens modally and the
        /// list reloads only when it returns OK. Otherwise the first selected row opens in the
        /// single edit form, which also happens to a multi-row selection without edit rights. An
        /// empty selection does nothing.
        /// </summary>
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);

                if (politicos.Count() > 1 && Permissao.ObterPermissao(_tipoAutorPermissao[TipoAutor]).Alterar)
                {
                    var formulario = ObterForm<LoteView>(TipoModulo.AutoresLote, "Alterações em Lote");
                    formulario.Controle.Carregar(politicos);
                    if (formulario.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        Listar();
                    }
                }
                else if (politicos.Any())
                {
                    var politico = politicos.First();
                    Alterar(politico);
                }
            }
            catch (Exception ex)
            {
                if (Excecao(ex)) return;
                throw;
            }
        }

        /// <summary>
        /// Opens the edit form for one record and returns early when one is already open for the
        /// same module and record. The list reloads when that form closes, so the edits become
        /// visible.
        /// </summary>
        private void Alterar(PoliticoModel politico)
        {
            try
            {
                if (FormularioAberto(TipoModulo, politico))
                {
                    return;
                }

                var formulario = ObterForm<CadastrarView>(TipoModulo, ParentForm.Text + " - Alteração", politico);
                formulario.Controle.Carregar(politico);
                formulario.FormClosed += (o, args) => Listar();
                formulario.Show(ParentForm);
            }
            catch (Exception ex)
            {
                if (Excecao(ex)) return;
                throw;
            }
        }

        /// <summary>
        /// Clones the criteria before adding the name order, so the count query runs without ORDER
        /// BY while _criterios keeps the order for paging. The count that Paginacao returns fills
        /// the total-records label.
        /// </summary>
        protected virtual void Listar()
        {
            try
            {
                _criterios = Preencher(Session);
                var criteriaCount = _criterios.Clone() as ICriteria;
                _criterios.AddOrder(Order.Asc("Nome"));
                PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriaCount, PaginacaoSource).ToString();
            }
            catch (Exception ex)
            {
                if (Excecao(ex)) return;
                throw;
            }
        }

        /// <summary>
        /// Builds the search from the current filter controls, and every filter that is set is
        /// ANDed with the others. The author type restriction is always added. Because this method
        /// reads controls, the report builders call it through Invoke.
        /// </summary>
        private ICriteria Preencher(ISession session)
        {
            var criteria = session.CreateCriteria<PoliticoModel>();

            criteria.Add(Restrictions.Eq("TipoAutor", TipoAutor));


            // Index 1 ("Publicadas") filters Publicar = true, index 2 ("Não publicadas") filters
            // Publicar = false, and index 0 adds nothing. The Ativo filter below uses the same
            // mapping.
            if (PublicadoComboBox.SelectedIndex > 0)
                criteria.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));

            if (AtivoComboBox.SelectedIndex > 0)
                criteria.Add(Restrictions.Eq("Ativo", AtivoComboBox.SelectedIndex == 1));
            
            // A party whose Id is 0 or less adds no filter, so such an entry in the list acts as
            // "all parties".
            var partidoModel = PartidosListaSource.Current as PartidoModel;

            if (partidoModel != null && partidoModel.Id > 0)
                criteria.Add(Restrictions.Eq("Partido.Id", partidoModel.Id));

            // Blank or whitespace-only text adds no filter. Otherwise the typed text goes to
            // RestrictionsEx.AdvancedLike on Nome, and the politician-name box below does the same
            // on Apelido.
            if (!NomeTextBox.IsNullOrEmptyOrWhiteSpace())
                criteria.Add(RestrictionsEx.AdvancedLike("Nome", NomeTextBox.Text));

            if (!NomePoliticoTextBox.IsNullOrEmptyOrWhiteSpace())
                criteria.Add(RestrictionsEx.AdvancedLike("Apelido", NomePoliticoTextBox.Text));

            // The first character of the selected text is compared with Sexo: "Masculino" gives
            // 'M' and "Feminino" gives 'F'.
            if (SexoComboBox.SelectedIndex > 0)
                criteria.Add(Restrictions.Eq("Sexo", SexoComboBox.SelectedItem.ToString()[0]));

            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
                criteria.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));

            // With both birth dates set, the filter is an inclusive range on pd.Nascimento,
            // swapped when entered backwards, so 31/12/1980 and 01/01/1970 become Between
            // 01/01/1970 and 31/12/1980. With only one date set, it is an exact match on that date
            // rather than an open-ended range.
            var nascimentoInicial = !NascimentoInicialTextBox.IsNullOrEmpty();
            var nascimentoFinal = !NascimentoFinalTextBox.IsNullOrEmpty();

            if (nascimentoInicial && nascimentoFinal)
            {
                var dataInicio = NascimentoInicialTextBox.Date;
                var dataFim = NascimentoFinalTextBox.Date;
                if (dataInicio > dataFim)
                {
                    var dataTemp = dataInicio;
                    dataInicio = dataFim;
                    dataFim = dataTemp;
                }
                // The Dados association is joined under the alias pd only in the branch that uses
                // it, so a search without date filters does not join it.
                criteria.CreateAlias("Dados", "pd");
                criteria.Add(Restrictions.Between("pd.Nascimento", dataInicio, dataFim));
            }
            else if (nascimentoInicial)
            {
                criteria.CreateAlias("Dados", "pd");
                criteria.Add(Restrictions.Eq("pd.Nascimento", NascimentoInicialTextBox.Date));
            }   
            else if(nascimentoFinal)
            {
                criteria.CreateAlias("Dados", "pd");
                criteria.Add(Restrictions.Eq("pd.Nascimento", NascimentoFinalTextBox.Date));
            }
                
            // The birthday filter uses only the day and month of pd.Nascimento, through the
            // DataPart SQL functions. With both ends set, the day and month must fall inclusively
            // between the two ends, compared by month first and then by day. With one end set,
            // both must equal that day and month, so
            // 15/03 keeps everyone born on 15 March of any year.
            var aniversarioInicial = !AniversarioInicialTextBox.IsNullOrEmpty();
            var aniversarioFinal = !AniversarioFinalTextBox.IsNullOrEmpty();

            if (aniversarioInicial && aniversarioFinal)
            {
                var dataInicio = AniversarioInicialTextBox.Date;
                var dataFim = AniversarioFinalTextBox.Date;
                if (dataInicio > dataFim)
                {
                    var dataTemp = dataInicio;
                    dataInicio = dataFim;
                    dataFim = dataTemp;
                }
                if (!nascimentoInicial && !nascimentoFinal) criteria.CreateAlias("Dados", "pd");
                criteria.Add(Restrictions.Or(Restrictions.Gt(DataPart("month","pd.Nascimento"), dataInicio.Month),
                    Restrictions.And(Restrictions.Eq(DataPart("month","pd.Nascimento"), dataInicio.Month), Restrictions.Ge(DataPart("day","pd.Nascimento"), dataInicio.Day))));
                criteria.Add(Restrictions.Or(Restrictions.Lt(DataPart("month","pd.Nascimento"), dataFim.Month),
                    Restrictions.And(Restrictions.Eq(DataPart("month","pd.Nascimento"), dataFim.Month), Restrictions.Le(DataPart("day","pd.Nascimento"), dataFim.Day))));
            }
            else if (aniversarioInicial)
            {
                if (!nascimentoInicial && !nascimentoFinal) criteria.CreateAlias("Dados", "pd");
                criteria.Add(Restrictions.Eq(DataPart("month","pd.Nascimento"), AniversarioInicialTextBox.Date.Month));
                criteria.Add(Restrictions.Eq(DataPart("day","pd.Nascimento"), AniversarioInicialTextBox.Date.Day));
            }   
            else if(aniversarioFinal)
            {
                if (!nascimentoInicial && !nascimentoFinal) criteria.CreateAlias("Dados", "pd");
                criteria.Add(Restrictions.Eq(DataPart("month","pd.Nascimento"), AniversarioFinalTextBox.Date.Month));
                criteria.Add(Restrictions.Eq(DataPart("day","pd.Nascimento"), AniversarioFinalTextBox.Date.Day));
            }

            return criteria;
        }

        /// <summary>
        /// Wraps a property in a SQL function call by name, such as day(pd.Nascimento) or
        /// month(pd.Nascimento), for use in restrictions. The name is resolved against the
        /// functions the database dialect registers.
        /// </summary>
        private IProjection DataPart(string funcao, string campo)
        {
            return Projections.SqlFunction(funcao, NHibernateUtil.Int32, Projections.Property(campo));
        }

        /// <summary>
        /// Rebuilds the whole search from the current filters, replacing _criterios and refreshing
        /// the total count.
        /// </summary>
        private void PesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }

        /// <summary>
        /// PaginacaoSource items are row offsets, so Current cast to int is the first result: a
        /// current item of 100 with a page size of 50 fetches the 101st to 150th row. Each call
        /// overwrites the previous limits on _criterios instead of adding to them, and wraps every
        /// row in a PoliticoViewModel for the grid.
        /// </summary>
        private void Paginar()
        {
            var firstResult = (int)PaginacaoSource.Current;
            _criterios.SetFirstResult(firstResult).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
            PoliticoViewSource.DataSource = _criterios.List<PoliticoModel>().Select(s => new PoliticoViewModel(s)).ToList();
        }

        /// <summary>
        /// Runs once. It loads the first page, unsubscribes itself, and subscribes
        /// PaginacaoSourceChanged to both data source and position changes, so later searches and
        /// navigator clicks reload the page.
        /// </summary>
        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar();
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        /// <summary>
        /// A null data source comes from LimparButtonClick. Returning here keeps Paginar from
        /// casting a missing Current to int.
        /// </summary>
        protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            if (((BindingSource)sender).DataSource == null) { return; }
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        /// <summary>
        /// ExcluirEntidades handles the selected grid rows, and the list reloads only when it
        /// returns true.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (ExcluirEntidades<PoliticoModel>(ListaGridView))
            {
                Listar();
            }
        }

        /// <summary>
        /// Fills the detailed report. With ids it prints exactly those records. With null it prints
        /// the current filter results and builds the criteria through Invoke, so the filter
        /// controls are read on the control's thread. ids is then rebuilt from the transfers
        /// actually listed, so every subreport is filtered by the same ids as the main rows.
        /// </summary>
        private void RelacaoDetalhada(PoliticoReport relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;

            if (ids != null)
            {
                criterios = session.CreateCriteria<PoliticoModel>().Add(Restrictions.In("Id", ids));
            }
            else
            {
                Invoke((Action)(() => criterios = Preencher(session)));
            }     

            criterios.AddOrder(Order.Asc("Nome"));


            var politicoTransfers = PoliticoTransfer.Listar(criterios, ArquivoModelService);

            ids = politicoTransfers.Select(s => s.Id).ToList();

            var formulaFieldDefinition = relatorio.DataDefinition.FormulaFields["Adicional1"];
            var formulaFieldDefinition1 = relatorio.DataDefinition.FormulaFields["Adicional2"];
            // Only the mayor and councillor modules supply the two extra-field captions, and each
            // value is wrapped in double quotes so Crystal Reports reads the formula as a string
            // literal. Other modules leave both formulas as designed.
            switch (Modulo)
            {
                case TipoModulo.PrefeitosLista:
                    {
                        formulaFieldDefinition.Text = "\"" + Configuracao2.PrefeitosCampoAdicionais1Descricao + "\"";
                        formulaFieldDefinition1.Text = "\"" + Configuracao2.PrefeitosCampoAdicionais2Descricao + "\"";
                    }
                    break;
                case TipoModulo.VereadoresLista:
                    {
                        formulaFieldDefinition.Text = "\"" + Configuracao2.VereadoresCampoAdicionais1Descricao + "\"";
                        formulaFieldDefinition1.Text = "\"" + Configuracao2.VereadoresCampoAdicionais2Descricao + "\"";
                    }
                    break;
            }


            relatorio.SetDataSource(politicoTransfers);
            // Each named subreport receives its own data for the same ids, and these names must
            // match the subreports inside PoliticoReport.
            relatorio.Subreports["DadosPessoais"].SetDataSource(PessoaDadosTransfer.Listar(session, ids));
            relatorio.Subreports["Enderecos"].SetDataSource(PessoaEnderecoTransfer.Listar(session, ids));
            relatorio.Subreports["Telefones"].SetDataSource(TelefoneTransfer.Listar(session, ids));
            relatorio.Subreports["MudancasPartidarias"].SetDataSource(MudancaPartidariaTransfer.Listar(session, ids));
            relatorio.Subreports["Dependentes"].SetDataSource(DependenteTransfer.Listar(session, ids));
            relatorio.Subreports["Composicoes"].SetDataSource(AutorComposicaoTransfer.Listar(session, ids));
            relatorio.Subreports["Legislaturas"].SetDataSource(AutorLegislaturaTransfer.Listar(session, ids));
            relatorio.Subreports["Eleicoes"].SetDataSource(AutorEleicaoTransfer.Listar(session, ids));
            relatorio.Subreports["Atividades"].SetDataSource(ListarAtividades(ids));
            relatorio.Subreports["ContagemDocumento"].SetDataSource(ContagemDataTransfer.ListarPelaAutor(session, ids));
            // First throws InvalidOperationException when no description entry matches TipoAutor.
            relatorio.SummaryInfo.ReportTitle = "Relatório de " + Descricoes.DescricoesAutorLista.First(f => f.Tipo == TipoAutor).Descricao;
        }

        /// <summary>
        /// Lists the documents where any of the given politicians is the principal author, newest
        /// first by year, number and date. Left outer joins keep documents that lack a
        /// classification, box, situation, regime, quorum, discussion or vote. An empty result is
        /// replaced by DocumentoTransfer.Vazio, so the subreport still receives a data source.
        /// </summary>
        private IList<DocumentoTransfer> ListarAtividades(List<long> ids)
        {
            var criteria = Session.CreateCriteria<DocumentoModel>();
            criteria.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
            criteria.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
            criteria.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criteria.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);

            criteria.Add(Restrictions.In("av.Autor.Id", ids))
                .Add(Restrictions.Eq("av.Iniciativa", AutorIniciativa.Autor));
                
            criteria.AddOrder(Order.Desc("Ano"))
                .AddOrder(Order.Desc("Numero"))
                .AddOrder(Order.Desc("Data"));

            var atividades = DocumentoTransfer.Listar(criteria);
            
            return atividades.Any() ? atividades : DocumentoTransfer.Vazio();
        }

        /// <summary>
        /// The summary report uses the same filters as the screen, read on the control's thread
        /// through Invoke. Every subreport gets its empty Vazio source, so only the main rows
        /// print.
        /// </summary>
        private void RelacaoResumida(PoliticoReport relatorio, ISession session)
        {
            ICriteria criterios = null;
            Invoke((Action)(() => criterios = Preencher(session)));

            criterios.AddOrder(Order.Asc("Nome"));

            var formulaFieldDefinition = relatorio.DataDefinition.FormulaFields["Adicional1"];
            var formulaFieldDefinition1 = relatorio.DataDefinition.FormulaFields["Adicional2"];
            switch (Modulo)
            {
                case TipoModulo.PrefeitosLista:
                    {
                        formulaFieldDefinition.Text = "\"" + Configuracao2.PrefeitosCampoAdicionais1Descricao + "\"";
                        formulaFieldDefinition1.Text = "\"" + Configuracao2.PrefeitosCampoAdicionais2Descricao + "\"";
                    }
                    break;
                case TipoModulo.VereadoresLista:
                    {
                        formulaFieldDefinition.Text = "\"" + Configuracao2.VereadoresCampoAdicionais1Descricao + "\"";
                        formulaFieldDefinition1.Text = "\"" + Configuracao2.VereadoresCampoAdicionais2Descricao + "\"";
                    }
                    break;
            }

            relatorio.SetDataSource(PoliticoTransfer.Listar(criterios, ArquivoModelService));
            relatorio.Subreports["DadosPessoais"].SetDataSource(PessoaDadosTransfer.Vazio());
            relatorio.Subreports["Enderecos"].SetDataSource(PessoaEnderecoTransfer.Vazio());
            relatorio.Subreports["Telefones"].SetDataSource(TelefoneTransfer.Vazio());
            relatorio.Subreports["MudancasPartidarias"].SetDataSource(MudancaPartidariaTransfer.Vazio());
            relatorio.Subreports["Dependentes"].SetDataSource(DependenteTransfer.Vazio());
            relatorio.Subreports["Composicoes"].SetDataSource(AutorComposicaoTransfer.Vazio());
            relatorio.Subreports["Legislaturas"].SetDataSource(AutorLegislaturaTransfer.Vazio());
            relatorio.Subreports["Eleicoes"].SetDataSource(AutorEleicaoTransfer.Vazio());
            relatorio.Subreports["Atividades"].SetDataSource(DocumentoTransfer.Vazio());
            relatorio.Subreports["ContagemDocumento"].SetDataSource(ContagemDataTransfer.Vazio());
            relatorio.SummaryInfo.ReportTitle = "Relatório de " + Descricoes.DescricoesAutorLista.First(f => f.Tipo == TipoAutor).Descricao;
        }

        /// <summary>
        /// Contact table report for the given politicians. Each caller has already checked that
        /// PoliticoContatoTransfer.Listar yields rows for them.
        /// </summary>
        private static void RelacaoTabulada(ReportClass relatorio, ISession session, IList<PoliticoModel> politicos)
        {
            relatorio.SetDataSource(PoliticoContatoTransfer.Listar(politicos));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Contatos dos Vereadores";
        }

        /// <summary>
        /// The main face of the report button prints the detailed report for the selected rows
        /// only, and does nothing when no row is selected.
        /// </summary>
        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
            if (!politicos.Any())
                return;

            GerarRelatorio<PoliticoReport, List<long>>(RelacaoDetalhada, politicos.Select(s => s.Id).ToList());
        }

        /// <summary>
        /// Passes null ids, so RelacaoDetalhada prints every record that matches the current
        /// filters.
        /// </summary>
        private void AcoesRelacaoDetalhadaMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<PoliticoReport, List<long>>(RelacaoDetalhada, null);
        }

        private void AcoesRelacaoResumidaMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<PoliticoReport>(RelacaoResumida);
        }

        /// <summary>
        /// With zero or one selected row, the export falls back to every active record of this
        /// author type; two or more selected rows are exported as chosen. The success message
        /// appears only when ExportarVereadores returns true.
        /// </summary>
        private void AcoesExportarPainelMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
                if (politicos.Count() <= 1)
                {
                    politicos = Consultar<PoliticoModel>().Where(w => w.TipoAutor == TipoAutor).Where(w => w.Ativo).ToList();
                }

                if (ExportarVereadores(politicos))
                {
                    MessageBox.Show(ParentForm, "Cadastros exportados com êxito!");
                }
            }
            catch (Exception ex)
            {
                if (Excecao(ex)) return;
                throw;
            }
        }

        /// <summary>
        /// Creates the panel integration for the configured panel type and settings and sends the
        /// records through the view's Session. Returns false when Excecao has shown the error,
        /// and rethrows otherwise.
        /// </summary>
        protected bool ExportarVereadores(IEnumerable<PoliticoModel> vereadores)
        {
            try
            {
                PainelEletronico.Criar(Configuracao2.PainelEletronicoTipo, Configuracao2.PainelEletronicoConfiguracoes).ExportarVereadores(Session, vereadores);
                return true;
            }
            catch (Exception ex)
            {
                if (Excecao(ex)) return false;
                throw;
            }
        }

        /// <summary>
        /// Resets every filter to its default and empties the list. Setting
        /// PaginacaoSource.DataSource to null raises the paging handler, which returns early on
        /// null.
        /// </summary>
        private void LimparButtonClick(object sender, EventArgs e)
        {
            PublicadoComboBox.SelectedIndex = 0;
            AtivoComboBox.SelectedIndex = 0;
            NomeTextBox.Clear();
            NomePoliticoTextBox.Clear();
            PartidosListaSource.MoveFirst();
            SexoComboBox.SelectedIndex = 0;
            ObservacoesTextBox.Clear();
            NascimentoInicialTextBox.Text = string.Empty;
            NascimentoFinalTextBox.Text = string.Empty;
            AniversarioInicialTextBox.Text = string.Empty;
            AniversarioFinalTextBox.Text = string.Empty;
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            PoliticoViewSource.Clear();
        }

        /// <summary>
        /// Opens the Memorial document list for the first selected record. The record is passed
        /// through the new form's own Session before Carregar, so the form works with that session
        /// rather than this view's.
        /// </summary>
        private void AcoesDocumentosToolButtonClick(object sender, EventArgs e)
        {
            var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
            if (!politicos.Any())
                return;
            var politico = politicos.First();
            if (FormularioAberto(TipoModulo.DocumentosAutoresLista, politico))
                return;
            
            var formulario = ObterNovoForm<Documentos.ListarView>(TipoModulo.DocumentosAutoresLista, ParentForm.Text + " - Documentos - " + politico.Descricao, politico);
            formulario.Controle.Modulo = TipoModulo.DocumentosLista;
            var sessao = formulario.Controle.Session;
            formulario.Controle.Carregar(sessao.Get(politico));
            formulario.Show(ParentForm);
        }

        /// <summary>
        /// The record to edit comes from the grid's first selected row, not from the clicked cell.
        /// </summary>
        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var modelo = ObterLinhas<PoliticoModel>(ListaGridView, true).FirstOrDefault();

            if (modelo == null)
                return;

            Alterar(modelo);
        }

        /// <summary>
        /// Label and envelope printing share EtiquetasEnvelope. They act only on the selected rows
        /// and return early when none is selected.
        /// </summary>
        protected virtual void AcoesEtiqueta2ColunasMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
                if (politicos.IsNullOrEmpty()) return;
                GerarRelatorio<EtiquetaCorrespondente2ColunasReport, List<PoliticoModel>>(EtiquetasEnvelope, politicos);
            }
            catch (Exception ex)
            {
                if (Excecao(ex)) return;
                throw;
            }
        }

        protected virtual void AcoesEtiqueta3ColunasMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
                if (politicos.IsNullOrEmpty()) return;
                GerarRelatorio<EtiquetaCorrespondente3ColunasReport, List<PoliticoModel>>(EtiquetasEnvelope, politicos);
            }
            catch (Exception ex)
            {
                if (Excecao(ex)) return;
                throw;
            }
        }

        /// <summary>
        /// Builds the label rows. For label sheets, meaning any report except the DL envelope, it
        /// first asks how many positions to skip and adds that many blank entries with Saltar set.
        /// It then asks how many copies of each label to print, where an answer of 0 becomes 1. For
        /// example, skip 3 and repeat 2 with 5 politicians give 3 + 10 = 13 entries, which are then
        /// sorted by Nome.
        /// </summary>
        private void EtiquetasEnvelope(ReportClass relatorio, ISession session, List<PoliticoModel> politicos)
        {
            var correspondentes = new List<CorrespondenteTransfer>();
            if (!(relatorio is EnvelopeCorrespondenteDlReport))
            {
                var saltar = 0;
                Invoke((Action)(() =>
                {
                    // The dialogs run through Invoke on the control's thread. Prepending "0" lets
                    // an empty answer parse as 0, and the pattern ^\d+$ accepts digits only.
                    saltar = int.Parse("0" + InputForm.ShowInput(ParentForm, "Saltar Etiquetas", "Saltar", 80,
                        @"^\d+$", " etiquetas"));
                }));
                for (var i = 0; i < saltar; i++)
                {
                    correspondentes.Add(new CorrespondenteTransfer { Saltar = true });
                }
            }

            var repetir = 1;
            Invoke((Action)(() =>
            {
                repetir = int.Parse("0" + InputForm.ShowInput(ParentForm, "Repetir Etiquetas", "Repetir", 80,
                    @"^\d+$", " etiquetas"));
            }));
            if (repetir == 0) repetir = 1;
            var transferencias = CorrespondenteTransfer.Listar(politicos, Configuracao2.PoliticosEtiquetasMaiusculas);
            for (var i = 0; i < repetir; i++) correspondentes.AddRange(transferencias);
            relatorio.SetDataSource(correspondentes.OrderBy(ob => ob.Nome));
            // The Titular subreport always receives an empty source.
            relatorio.Subreports["Titular"].SetDataSource(ContatoTransfer.Vazio());
        }

        protected virtual void AcoesEnvelopeDlMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
                if (politicos.IsNullOrEmpty()) return;
                GerarRelatorio<EnvelopeCorrespondenteDlReport, List<PoliticoModel>>(EtiquetasEnvelope, politicos);
            }
            catch (Exception ex)
            {
                if (Excecao(ex)) return;
                throw;
            }
        }

        /// <summary>
        /// Each tabular report first checks PoliticoContatoTransfer.Listar for the selected rows.
        /// An empty result shows the message about missing legislaturas and stops; otherwise the
        /// report runs, and RelacaoTabulada builds the same list again.
        /// </summary>
        private void RelacaoTabuladaNomeEnderecosTelefonesClick(object sender, EventArgs e)
        {
            var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
            if (politicos.IsNullOrEmpty()) return;
            if (!PoliticoContatoTransfer.Listar(politicos.ToList()).Any())
            {
                MessageBox.Show(ParentForm, "Não existem Legislaturas cadastradas para os vereadores selecionados!");
                return;
            }
            GerarRelatorio<PoliticoContatoNomeEnderecosTelefonesReport, List<PoliticoModel>>(RelacaoTabulada, politicos);
        }

        private void RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticosClick(object sender, EventArgs e)
        {
            var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
            if (politicos.IsNullOrEmpty()) return;
            if (!PoliticoContatoTransfer.Listar(politicos.ToList()).Any())
            {
                MessageBox.Show(ParentForm, "Não existem Legislaturas cadastradas para os vereadores selecionados!");
                return;
            }
            GerarRelatorio<PoliticoContatoNomeEnderecosTelefonesEmailPartidoPoliticoReport, List<PoliticoModel>>(RelacaoTabulada, politicos);
        }

        private void RelacaoTabuladaNomeTelefonesEmailsClick(object sender, EventArgs e)
        {
            var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
            if (politicos.IsNullOrEmpty()) return;
            if (!PoliticoContatoTransfer.Listar(politicos.ToList()).Any())
            {
                MessageBox.Show(ParentForm, "Não existem Legislaturas cadastradas para os vereadores selecionados!");
                return;
            }
            GerarRelatorio<PoliticoContatoNomeTelefonesEmailReport, List<PoliticoModel>>(RelacaoTabulada, politicos);
        }

        private void RelacaoTabuladaNomePartidoPoliticoClick(object sender, EventArgs e)
        {
            var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
            if (politicos.IsNullOrEmpty()) return;
            if (!PoliticoContatoTransfer.Listar(politicos.ToList()).Any())
            {
                MessageBox.Show(ParentForm, "Não existem Legislaturas cadastradas para os vereadores selecionados!");
                return;
            }
            GerarRelatorio<PoliticoContatoNomePartidoPoliticoReport, List<PoliticoModel>>(RelacaoTabulada, politicos);
        }

        private void RelacaoTabuladaNomeEmailsDataNascClick(object sender, EventArgs e)
        {
            var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
            if (politicos.IsNullOrEmpty()) return;
            if (!PoliticoContatoTransfer.Listar(politicos.ToList()).Any())
            {
                MessageBox.Show(ParentForm, "Não existem Legislaturas cadastradas para os vereadores selecionados!");
                return;
            }
            GerarRelatorio<PoliticoContatoNomeEmailDataNascReport, List<PoliticoModel>>(RelacaoTabulada, politicos);
        }

        /// <summary>
        /// Opens the document relation window for the first selected record, titled with its
        /// description.
        /// </summary>
        private void AcoesDocumentos2ToolButtonClick(object sender, EventArgs e)
        {
            var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
            if (politicos.IsNullOrEmpty()) return;
            var politico = politicos.First();
            var formulario = ObterNovoForm<RelacaoDocumentosView>(TipoModulo.RelacaoDocumentos, "Documentos de " + politico.Descricao, politico);
            formulario.Controle.Carregar(politico);
            formulario.Show(ParentForm);
        }

        /// <summary>
        /// Opens the certificates window for the first selected record, or does nothing when one is
        /// already open for this module and record.
        /// </summary>
        private void AcoesCertificadosToolStripButton2Click(object sender, EventArgs e)
        {
            try
            {
                var politicos = ObterLinhas<PoliticoModel>(ListaGridView, true);
                if (politicos.IsNullOrEmpty()) return;
                var politico = politicos.First();
                if (FormularioAberto(TipoModulo.VereadoresCertificados, politico))
                    return;
                var formulario = ObterNovoForm<ArquivosView>(TipoModulo.VereadoresCertificados, politico.Descricao + " - Certificados", politico);
                formulario.Controle.Carregar(politico);
                formulario.Show(ParentForm);
            }
            catch (Exception ex)
            {
                if (Excecao(ex)) return;
                throw;

            }
        }

        /// <summary>
        /// Wired to PoliticoViewSource position changes in the designer. The certificate button
        /// shows IconeSelo2 when the current record has a file of type Certificado and IconeSelo
        /// otherwise. When no record is current, the icon stays as it was.
        /// </summary>
        private void PoliticoViewSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PoliticoViewSource.Position < 0) return;
            try
            {
                var autor = PoliticoViewSource.Current as PoliticoViewModel;
                if (autor != null)
                {
                    AcoesCertificadosToolStripButton2.Image =
                        autor.Dados.Arquivos.Any(a => a.TipoArquivo == TipoArquivoAutor.Certificado)
                            ? Resources.IconeSelo2
                            : Resources.IconeSelo;
                }
            }
            catch (Exception ex)
            {
                if (Excecao(ex)) return;
                throw;
            }
        }
        
        #region Designer 
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only when disposing from code, then lets the base
            // class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListarView));
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.publicarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ativoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomePoliticoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PoliticoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.PaginacaoTool = new System.Windows.Forms.BindingNavigator(this.components);
            this.PaginacaoSource = new System.Windows.Forms.BindingSource(this.components);
            this.PaginacaoTotalPaginasToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.PaginacaoPrimeiraPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoPaginaAnteriorToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoPaginaAtualToolTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.PaginacaoSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoProximaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoUltimaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador3ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoTotalRegistrosToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.PaginacaoTotalRegistrosTextoToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoDetalhadaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoResumidaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoTabuladaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RelacaoTabuladaNomeEnderecosTelefones = new System.Windows.Forms.ToolStripMenuItem();
            this.RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticos = new System.Windows.Forms.ToolStripMenuItem();
            this.RelacaoTabuladaNomeTelefonesEmails = new System.Windows.Forms.ToolStripMenuItem();
            this.RelacaoTabuladaNomePartidoPolitico = new System.Windows.Forms.ToolStripMenuItem();
            this.RelacaoTabuladaNomeEmailsDataNasc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesEtiqueta2ColunasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesEtiqueta3ColunasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesEnvelopeDlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparadorExportarPainelItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesExportarPainelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesDocumentosToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesCertificadosToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PublicadoPanel = new System.Windows.Forms.Panel();
            this.PublicadoComboBox = new System.Windows.Forms.ComboBox();
            this.PublicadoLabel = new System.Windows.Forms.Label();
            this.AtivoPanel = new System.Windows.Forms.Panel();
            this.AtivoComboBox = new System.Windows.Forms.ComboBox();
            this.AtivoLabel = new System.Windows.Forms.Label();
            this.NomePanel = new System.Windows.Forms.Panel();
            this.NomeLabel = new System.Windows.Forms.Label();
            this.NomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.NomeParlamentarPanel = new System.Windows.Forms.Panel();
            this.NomePoliticoLabel = new System.Windows.Forms.Label();
            this.NomePoliticoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PartidoPanel = new System.Windows.Forms.Panel();
            this.PartidoComboBox = new System.Windows.Forms.ComboBox();
            this.PartidosListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PartidoLabel = new System.Windows.Forms.Label();
            this.SexoPanel = new System.Windows.Forms.Panel();
            this.SexoComboBox = new System.Windows.Forms.ComboBox();
            this.SexoLabel = new System.Windows.Forms.Label();
            this.NascimentoPanel = new System.Windows.Forms.Panel();
            this.NascimentoFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.NascimentoInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.NascimentoLabel = new System.Windows.Forms.Label();
            this.AniversarioPanel = new System.Windows.Forms.Panel();
            this.AniversarioFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.AniversarioInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.AniversarioLabel = new System.Windows.Forms.Label();
            this.ObservacoesPanel = new System.Windows.Forms.Panel();
            this.PesquisaObservacoesLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.LimparButton = new System.Windows.Forms.Button();
            this.PesquisarButton = new System.Windows.Forms.Button();
            this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PoliticoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
            this.PaginacaoTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.PesquisaFlowPanel.SuspendLayout();
            this.PublicadoPanel.SuspendLayout();
            this.AtivoPanel.SuspendLayout();
            this.NomePanel.SuspendLayout();
            this.NomeParlamentarPanel.SuspendLayout();
            this.PartidoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosListaSource)).BeginInit();
            this.SexoPanel.SuspendLayout();
            this.NascimentoPanel.SuspendLayout();
            this.AniversarioPanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.ListaGridView);
            this.ListaPanel.Controls.Add(this.PaginacaoTool);
            this.ListaPanel.Controls.Add(this.AcoesTool);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaPanel.Location = new System.Drawing.Point(0, 120);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(868, 424);
            this.ListaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.publicarDataGridViewCheckBoxColumn,
            this.ativoDataGridViewCheckBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.nomePoliticoDataGridViewTextBoxColumn,
            this.partidoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.PoliticoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(819, 399);
            this.ListaGridView.TabIndex = 2;
            this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
            // 
            // publicarDataGridViewCheckBoxColumn
            // 
            this.publicarDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            this.publicarDataGridViewCheckBoxColumn.Width = 51;
            // 
            // ativoDataGridViewCheckBoxColumn
            // 
            this.ativoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ativoDataGridViewCheckBoxColumn.DataPropertyName = "Ativo";
            this.ativoDataGridViewCheckBoxColumn.HeaderText = "Ativo";
            this.ativoDataGridViewCheckBoxColumn.Name = "ativoDataGridViewCheckBoxColumn";
            this.ativoDataGridViewCheckBoxColumn.Width = 37;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // nomePoliticoDataGridViewTextBoxColumn
            // 
            this.nomePoliticoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomePoliticoDataGridViewTextBoxColumn.DataPropertyName = "NomePolitico";
            this.nomePoliticoDataGridViewTextBoxColumn.HeaderText = "Nome Político";
            this.nomePoliticoDataGridViewTextBoxColumn.Name = "nomePoliticoDataGridViewTextBoxColumn";
            // 
            // partidoDataGridViewTextBoxColumn
            // 
            this.partidoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.partidoDataGridViewTextBoxColumn.DataPropertyName = "Partido";
            this.partidoDataGridViewTextBoxColumn.HeaderText = "Partido";
            this.partidoDataGridViewTextBoxColumn.Name = "partidoDataGridViewTextBoxColumn";
            this.partidoDataGridViewTextBoxColumn.ReadOnly = true;
            this.partidoDataGridViewTextBoxColumn.Width = 65;
            // 
            // PoliticoViewSource
            // 
            this.PoliticoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.PoliticoViewModel);
            this.PoliticoViewSource.PositionChanged += new System.EventHandler(this.PoliticoViewSourceChanged);
            // 
            // PaginacaoTool
            // 
            this.PaginacaoTool.AddNewItem = null;
            this.PaginacaoTool.BindingSource = this.PaginacaoSource;
            this.PaginacaoTool.CountItem = this.PaginacaoTotalPaginasToolLabel;
            this.PaginacaoTool.DeleteItem = null;
            this.PaginacaoTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaginacaoTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.PaginacaoTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PaginacaoPrimeiraPaginaToolButton,
            this.PaginacaoPaginaAnteriorToolButton,
            this.PaginacaoSeparador1ToolItem,
            this.PaginacaoPaginaAtualToolTextBox,
            this.PaginacaoTotalPaginasToolLabel,
            this.PaginacaoSeparador2ToolItem,
            this.PaginacaoProximaPaginaToolButton,
            this.PaginacaoUltimaPaginaToolButton,
            this.PaginacaoSeparador3ToolItem,
            this.PaginacaoTotalRegistrosToolLabel,
            this.PaginacaoTotalRegistrosTextoToolLabel});
            this.PaginacaoTool.Location = new System.Drawing.Point(0, 399);
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.Size = new System.Drawing.Size(819, 25);
            this.PaginacaoTool.TabIndex = 3;
            this.PaginacaoTool.Text = "PaginacaoTool";
            // 
            // PaginacaoSource
            // 
            this.PaginacaoSource.AllowNew = false;
            // 
            // PaginacaoTotalPaginasToolLabel
            // 
            this.PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
            this.PaginacaoTotalPaginasToolLabel.Size = new System.Drawing.Size(37, 22);
            this.PaginacaoTotalPaginasToolLabel.Text = "de {0}";
            this.PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            // 
            // PaginacaoPrimeiraPaginaToolButton
            // 
            this.PaginacaoPrimeiraPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPrimeiraPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image")));
            this.PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            this.PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPrimeiraPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
            // 
            // PaginacaoPaginaAnteriorToolButton
            // 
            this.PaginacaoPaginaAnteriorToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPaginaAnteriorToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image")));
            this.PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            this.PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPaginaAnteriorToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
            // 
            // PaginacaoSeparador1ToolItem
            // 
            this.PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            this.PaginacaoSeparador1ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoPaginaAtualToolTextBox
            // 
            this.PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            this.PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            this.PaginacaoPaginaAtualToolTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            this.PaginacaoPaginaAtualToolTextBox.Size = new System.Drawing.Size(50, 23);
            this.PaginacaoPaginaAtualToolTextBox.Text = "0";
            this.PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            // 
            // PaginacaoSeparador2ToolItem
            // 
            this.PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            this.PaginacaoSeparador2ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoProximaPaginaToolButton
            // 
            this.PaginacaoProximaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoProximaPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoProximaPaginaToolButton.Image")));
            this.PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            this.PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoProximaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
            // 
            // PaginacaoUltimaPaginaToolButton
            // 
            this.PaginacaoUltimaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoUltimaPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoUltimaPaginaToolButton.Image")));
            this.PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            this.PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoUltimaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoUltimaPaginaToolButton.Text = "Mover último";
            // 
            // PaginacaoSeparador3ToolItem
            // 
            this.PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            this.PaginacaoSeparador3ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoTotalRegistrosToolLabel
            // 
            this.PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            this.PaginacaoTotalRegistrosToolLabel.Size = new System.Drawing.Size(13, 22);
            this.PaginacaoTotalRegistrosToolLabel.Text = "0";
            // 
            // PaginacaoTotalRegistrosTextoToolLabel
            // 
            this.PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            this.PaginacaoTotalRegistrosTextoToolLabel.Size = new System.Drawing.Size(60, 22);
            this.PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesAlterarToolButton,
            this.AcoesExcluirToolButton,
            this.toolStripButton1,
            this.AcoesRelatoriosToolSplitButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesDocumentosToolButton,
            this.AcoesCertificadosToolStripButton2});
            this.AcoesTool.Location = new System.Drawing.Point(819, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 424);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Text = "toolStrip1";
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesAlterarToolButton
            // 
            this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
            this.AcoesAlterarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            this.AcoesAlterarToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesAlterarToolButton.Text = "Alterar";
            this.AcoesAlterarToolButton.Click += new System.EventHandler(this.AcoesAlterarToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumentos;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(46, 36);
            this.toolStripButton1.Text = "Documentos";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.Click += new System.EventHandler(this.AcoesDocumentos2ToolButtonClick);
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            this.AcoesRelatoriosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoDetalhadaMenuItem,
            this.AcoesRelacaoResumidaMenuItem,
            this.AcoesRelacaoTabuladaMenuItem,
            this.toolStripMenuItem1,
            this.AcoesEtiqueta2ColunasMenuItem,
            this.AcoesEtiqueta3ColunasMenuItem,
            this.AcoesEnvelopeDlMenuItem,
            this.AcoesSeparadorExportarPainelItem,
            this.AcoesExportarPainelMenuItem});
            this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            this.AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
            this.AcoesRelatoriosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesRelatoriosToolSplitButtonClick);
            // 
            // AcoesRelacaoDetalhadaMenuItem
            // 
            this.AcoesRelacaoDetalhadaMenuItem.Name = "AcoesRelacaoDetalhadaMenuItem";
            this.AcoesRelacaoDetalhadaMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesRelacaoDetalhadaMenuItem.Text = "Relação &Detalhada";
            this.AcoesRelacaoDetalhadaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoDetalhadaMenuItemClick);
            // 
            // AcoesRelacaoResumidaMenuItem
            // 
            this.AcoesRelacaoResumidaMenuItem.Name = "AcoesRelacaoResumidaMenuItem";
            this.AcoesRelacaoResumidaMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesRelacaoResumidaMenuItem.Text = "Relação &Resumida";
            this.AcoesRelacaoResumidaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoResumidaMenuItemClick);
            // 
            // AcoesRelacaoTabuladaMenuItem
            // 
            this.AcoesRelacaoTabuladaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RelacaoTabuladaNomeEnderecosTelefones,
            this.RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticos,
            this.RelacaoTabuladaNomeTelefonesEmails,
            this.RelacaoTabuladaNomePartidoPolitico,
            this.RelacaoTabuladaNomeEmailsDataNasc});
            this.AcoesRelacaoTabuladaMenuItem.Name = "AcoesRelacaoTabuladaMenuItem";
            this.AcoesRelacaoTabuladaMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesRelacaoTabuladaMenuItem.Text = "Relação Tabulada";
            // 
            // RelacaoTabuladaNomeEnderecosTelefones
            // 
            this.RelacaoTabuladaNomeEnderecosTelefones.Name = "RelacaoTabuladaNomeEnderecosTelefones";
            this.RelacaoTabuladaNomeEnderecosTelefones.Size = new System.Drawing.Size(355, 22);
            this.RelacaoTabuladaNomeEnderecosTelefones.Text = "Nome, Endereços e Telefones";
            this.RelacaoTabuladaNomeEnderecosTelefones.Click += new System.EventHandler(this.RelacaoTabuladaNomeEnderecosTelefonesClick);
            // 
            // RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticos
            // 
            this.RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticos.Name = "RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticos";
            this.RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticos.Size = new System.Drawing.Size(355, 22);
            this.RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticos.Text = "Nome, Endereços, Telefones, E-mail e Partido Político";
            this.RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticos.Click += new System.EventHandler(this.RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticosClick);
            // 
            // RelacaoTabuladaNomeTelefonesEmails
            // 
            this.RelacaoTabuladaNomeTelefonesEmails.Name = "RelacaoTabuladaNomeTelefonesEmails";
            this.RelacaoTabuladaNomeTelefonesEmails.Size = new System.Drawing.Size(355, 22);
            this.RelacaoTabuladaNomeTelefonesEmails.Text = "Nome, Telefones e E-mail";
            this.RelacaoTabuladaNomeTelefonesEmails.Click += new System.EventHandler(this.RelacaoTabuladaNomeTelefonesEmailsClick);
            // 
            // RelacaoTabuladaNomePartidoPolitico
            // 
            this.RelacaoTabuladaNomePartidoPolitico.Name = "RelacaoTabuladaNomePartidoPolitico";
            this.RelacaoTabuladaNomePartidoPolitico.Size = new System.Drawing.Size(355, 22);
            this.RelacaoTabuladaNomePartidoPolitico.Text = "Nome e Partido Político";
            this.RelacaoTabuladaNomePartidoPolitico.Click += new System.EventHandler(this.RelacaoTabuladaNomePartidoPoliticoClick);
            // 
            // RelacaoTabuladaNomeEmailsDataNasc
            // 
            this.RelacaoTabuladaNomeEmailsDataNasc.Name = "RelacaoTabuladaNomeEmailsDataNasc";
            this.RelacaoTabuladaNomeEmailsDataNasc.Size = new System.Drawing.Size(355, 22);
            this.RelacaoTabuladaNomeEmailsDataNasc.Text = "Nome, E-mail e Data de Nascimento";
            this.RelacaoTabuladaNomeEmailsDataNasc.Click += new System.EventHandler(this.RelacaoTabuladaNomeEmailsDataNascClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(169, 6);
            // 
            // AcoesEtiqueta2ColunasMenuItem
            // 
            this.AcoesEtiqueta2ColunasMenuItem.Name = "AcoesEtiqueta2ColunasMenuItem";
            this.AcoesEtiqueta2ColunasMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesEtiqueta2ColunasMenuItem.Text = "Etiqueta &2 Colunas";
            this.AcoesEtiqueta2ColunasMenuItem.Click += new System.EventHandler(this.AcoesEtiqueta2ColunasMenuItemClick);
            // 
            // AcoesEtiqueta3ColunasMenuItem
            // 
            this.AcoesEtiqueta3ColunasMenuItem.Name = "AcoesEtiqueta3ColunasMenuItem";
            this.AcoesEtiqueta3ColunasMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesEtiqueta3ColunasMenuItem.Text = "Etiqueta &3 Colunas";
            this.AcoesEtiqueta3ColunasMenuItem.Click += new System.EventHandler(this.AcoesEtiqueta3ColunasMenuItemClick);
            // 
            // AcoesEnvelopeDlMenuItem
            // 
            this.AcoesEnvelopeDlMenuItem.Name = "AcoesEnvelopeDlMenuItem";
            this.AcoesEnvelopeDlMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesEnvelopeDlMenuItem.Text = "Envelope DL";
            this.AcoesEnvelopeDlMenuItem.Click += new System.EventHandler(this.AcoesEnvelopeDlMenuItemClick);
            // 
            // AcoesSeparadorExportarPainelItem
            // 
            this.AcoesSeparadorExportarPainelItem.Name = "AcoesSeparadorExportarPainelItem";
            this.AcoesSeparadorExportarPainelItem.Size = new System.Drawing.Size(169, 6);
            this.AcoesSeparadorExportarPainelItem.Visible = false;
            // 
            // AcoesExportarPainelMenuItem
            // 
            this.AcoesExportarPainelMenuItem.Name = "AcoesExportarPainelMenuItem";
            this.AcoesExportarPainelMenuItem.Size = new System.Drawing.Size(172, 22);
            this.AcoesExportarPainelMenuItem.Text = "&Exportar (painel)";
            this.AcoesExportarPainelMenuItem.Visible = false;
            this.AcoesExportarPainelMenuItem.Click += new System.EventHandler(this.AcoesExportarPainelMenuItemClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesDocumentosToolButton
            // 
            this.AcoesDocumentosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentosToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeMemorial;
            this.AcoesDocumentosToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesDocumentosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentosToolButton.Name = "AcoesDocumentosToolButton";
            this.AcoesDocumentosToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesDocumentosToolButton.Text = "Memorial";
            this.AcoesDocumentosToolButton.ToolTipText = "Memorial";
            this.AcoesDocumentosToolButton.Visible = false;
            this.AcoesDocumentosToolButton.Click += new System.EventHandler(this.AcoesDocumentosToolButtonClick);
            // 
            // AcoesCertificadosToolStripButton2
            // 
            this.AcoesCertificadosToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesCertificadosToolStripButton2.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSelo;
            this.AcoesCertificadosToolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesCertificadosToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesCertificadosToolStripButton2.Name = "AcoesCertificadosToolStripButton2";
            this.AcoesCertificadosToolStripButton2.Size = new System.Drawing.Size(46, 36);
            this.AcoesCertificadosToolStripButton2.Text = "Certificados";
            this.AcoesCertificadosToolStripButton2.Click += new System.EventHandler(this.AcoesCertificadosToolStripButton2Click);
            // 
            // PesquisaFlowPanel
            // 
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add(this.PublicadoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.AtivoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NomePanel);
            this.PesquisaFlowPanel.Controls.Add(this.NomeParlamentarPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PartidoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.SexoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NascimentoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.AniversarioPanel);
            this.PesquisaFlowPanel.Controls.Add(this.ObservacoesPanel);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(868, 120);
            this.PesquisaFlowPanel.TabIndex = 0;
            // 
            // PublicadoPanel
            // 
            this.PublicadoPanel.AutoSize = true;
            this.PublicadoPanel.Controls.Add(this.PublicadoComboBox);
            this.PublicadoPanel.Controls.Add(this.PublicadoLabel);
            this.PublicadoPanel.Location = new System.Drawing.Point(0, 0);
            this.PublicadoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PublicadoPanel.Name = "PublicadoPanel";
            this.PublicadoPanel.Size = new System.Drawing.Size(136, 39);
            this.PublicadoPanel.TabIndex = 0;
            // 
            // PublicadoComboBox
            // 
            this.PublicadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PublicadoComboBox.FormattingEnabled = true;
            this.PublicadoComboBox.Items.AddRange(new object[] {
            "Todas",
            "Publicadas",
            "Não publicadas"});
            this.PublicadoComboBox.Location = new System.Drawing.Point(3, 15);
            this.PublicadoComboBox.Name = "PublicadoComboBox";
            this.PublicadoComboBox.Size = new System.Drawing.Size(130, 21);
            this.PublicadoComboBox.TabIndex = 1;
            // 
            // PublicadoLabel
            // 
            this.PublicadoLabel.AutoSize = true;
            this.PublicadoLabel.Location = new System.Drawing.Point(0, 0);
            this.PublicadoLabel.Name = "PublicadoLabel";
            this.PublicadoLabel.Size = new System.Drawing.Size(54, 13);
            this.PublicadoLabel.TabIndex = 0;
            this.PublicadoLabel.Text = "Publicado";
            // 
            // AtivoPanel
            // 
            this.AtivoPanel.AutoSize = true;
            this.AtivoPanel.Controls.Add(this.AtivoComboBox);
            this.AtivoPanel.Controls.Add(this.AtivoLabel);
            this.AtivoPanel.Location = new System.Drawing.Point(136, 0);
            this.AtivoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AtivoPanel.Name = "AtivoPanel";
            this.AtivoPanel.Size = new System.Drawing.Size(132, 39);
            this.AtivoPanel.TabIndex = 1;
            // 
            // AtivoComboBox
            // 
            this.AtivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AtivoComboBox.FormattingEnabled = true;
            this.AtivoComboBox.Items.AddRange(new object[] {
            "Todos",
            "Ativados",
            "Desativados"});
            this.AtivoComboBox.Location = new System.Drawing.Point(3, 15);
            this.AtivoComboBox.Name = "AtivoComboBox";
            this.AtivoComboBox.Size = new System.Drawing.Size(126, 21);
            this.AtivoComboBox.TabIndex = 1;
            // 
            // AtivoLabel
            // 
            this.AtivoLabel.AutoSize = true;
            this.AtivoLabel.Location = new System.Drawing.Point(0, 0);
            this.AtivoLabel.Name = "AtivoLabel";
            this.AtivoLabel.Size = new System.Drawing.Size(31, 13);
            this.AtivoLabel.TabIndex = 0;
            this.AtivoLabel.Text = "Ativo";
            // 
            // NomePanel
            // 
            this.NomePanel.AutoSize = true;
            this.NomePanel.Controls.Add(this.NomeLabel);
            this.NomePanel.Controls.Add(this.NomeTextBox);
            this.NomePanel.Location = new System.Drawing.Point(268, 0);
            this.NomePanel.Margin = new System.Windows.Forms.Padding(0);
            this.NomePanel.Name = "NomePanel";
            this.NomePanel.Size = new System.Drawing.Size(347, 40);
            this.NomePanel.TabIndex = 2;
            // 
            // NomeLabel
            // 
            this.NomeLabel.AutoSize = true;
            this.NomeLabel.Location = new System.Drawing.Point(0, 3);
            this.NomeLabel.Name = "NomeLabel";
            this.NomeLabel.Size = new System.Drawing.Size(35, 13);
            this.NomeLabel.TabIndex = 0;
            this.NomeLabel.Text = "Nome";
            // 
            // NomeTextBox
            // 
            this.NomeTextBox.BaseText = "";
            this.NomeTextBox.Location = new System.Drawing.Point(3, 17);
            this.NomeTextBox.MaxLength = 255;
            this.NomeTextBox.Name = "NomeTextBox";
            this.NomeTextBox.Required = false;
            this.NomeTextBox.Size = new System.Drawing.Size(341, 20);
            this.NomeTextBox.TabIndex = 1;
            // 
            // NomeParlamentarPanel
            // 
            this.NomeParlamentarPanel.AutoSize = true;
            this.NomeParlamentarPanel.Controls.Add(this.NomePoliticoLabel);
            this.NomeParlamentarPanel.Controls.Add(this.NomePoliticoTextBox);
            this.NomeParlamentarPanel.Location = new System.Drawing.Point(615, 0);
            this.NomeParlamentarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NomeParlamentarPanel.Name = "NomeParlamentarPanel";
            this.NomeParlamentarPanel.Size = new System.Drawing.Size(233, 40);
            this.NomeParlamentarPanel.TabIndex = 3;
            // 
            // NomePoliticoLabel
            // 
            this.NomePoliticoLabel.AutoSize = true;
            this.NomePoliticoLabel.Location = new System.Drawing.Point(0, 3);
            this.NomePoliticoLabel.Name = "NomePoliticoLabel";
            this.NomePoliticoLabel.Size = new System.Drawing.Size(73, 13);
            this.NomePoliticoLabel.TabIndex = 0;
            this.NomePoliticoLabel.Text = "Nome político";
            // 
            // NomePoliticoTextBox
            // 
            this.NomePoliticoTextBox.BaseText = "";
            this.NomePoliticoTextBox.Location = new System.Drawing.Point(3, 17);
            this.NomePoliticoTextBox.MaxLength = 255;
            this.NomePoliticoTextBox.Name = "NomePoliticoTextBox";
            this.NomePoliticoTextBox.Required = false;
            this.NomePoliticoTextBox.Size = new System.Drawing.Size(227, 20);
            this.NomePoliticoTextBox.TabIndex = 1;
            // 
            // PartidoPanel
            // 
            this.PartidoPanel.AutoSize = true;
            this.PartidoPanel.Controls.Add(this.PartidoComboBox);
            this.PartidoPanel.Controls.Add(this.PartidoLabel);
            this.PartidoPanel.Location = new System.Drawing.Point(0, 40);
            this.PartidoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PartidoPanel.Name = "PartidoPanel";
            this.PartidoPanel.Size = new System.Drawing.Size(92, 38);
            this.PartidoPanel.TabIndex = 4;
            // 
            // PartidoComboBox
            // 
            this.PartidoComboBox.DataSource = this.PartidosListaSource;
            this.PartidoComboBox.DisplayMember = "Sigla";
            this.PartidoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PartidoComboBox.FormattingEnabled = true;
            this.PartidoComboBox.Location = new System.Drawing.Point(3, 14);
            this.PartidoComboBox.Name = "PartidoComboBox";
            this.PartidoComboBox.Size = new System.Drawing.Size(86, 21);
            this.PartidoComboBox.TabIndex = 1;
            this.PartidoComboBox.ValueMember = "Id";
            // 
            // PartidosListaSource
            // 
            this.PartidosListaSource.AllowNew = false;
            this.PartidosListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.PartidoModel);
            // 
            // PartidoLabel
            // 
            this.PartidoLabel.AutoSize = true;
            this.PartidoLabel.Location = new System.Drawing.Point(0, 0);
            this.PartidoLabel.Name = "PartidoLabel";
            this.PartidoLabel.Size = new System.Drawing.Size(40, 13);
            this.PartidoLabel.TabIndex = 0;
            this.PartidoLabel.Text = "Partido";
            // 
            // SexoPanel
            // 
            this.SexoPanel.AutoSize = true;
            this.SexoPanel.Controls.Add(this.SexoComboBox);
            this.SexoPanel.Controls.Add(this.SexoLabel);
            this.SexoPanel.Location = new System.Drawing.Point(92, 40);
            this.SexoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SexoPanel.Name = "SexoPanel";
            this.SexoPanel.Size = new System.Drawing.Size(120, 39);
            this.SexoPanel.TabIndex = 5;
            // 
            // SexoComboBox
            // 
            this.SexoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexoComboBox.FormattingEnabled = true;
            this.SexoComboBox.Items.AddRange(new object[] {
            "Todos",
            "Masculino",
            "Feminino"});
            this.SexoComboBox.Location = new System.Drawing.Point(3, 15);
            this.SexoComboBox.Name = "SexoComboBox";
            this.SexoComboBox.Size = new System.Drawing.Size(114, 21);
            this.SexoComboBox.TabIndex = 1;
            // 
            // SexoLabel
            // 
            this.SexoLabel.AutoSize = true;
            this.SexoLabel.Location = new System.Drawing.Point(0, 0);
            this.SexoLabel.Name = "SexoLabel";
            this.SexoLabel.Size = new System.Drawing.Size(31, 13);
            this.SexoLabel.TabIndex = 0;
            this.SexoLabel.Text = "Sexo";
            // 
            // NascimentoPanel
            // 
            this.NascimentoPanel.AutoSize = true;
            this.NascimentoPanel.Controls.Add(this.NascimentoFinalTextBox);
            this.NascimentoPanel.Controls.Add(this.NascimentoInicialTextBox);
            this.NascimentoPanel.Controls.Add(this.NascimentoLabel);
            this.NascimentoPanel.Location = new System.Drawing.Point(212, 40);
            this.NascimentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NascimentoPanel.Name = "NascimentoPanel";
            this.NascimentoPanel.Size = new System.Drawing.Size(132, 39);
            this.NascimentoPanel.TabIndex = 17;
            // 
            // NascimentoFinalTextBox
            // 
            this.NascimentoFinalTextBox.Location = new System.Drawing.Point(69, 16);
            this.NascimentoFinalTextBox.Mask = "99/99/9999";
            this.NascimentoFinalTextBox.Name = "NascimentoFinalTextBox";
            this.NascimentoFinalTextBox.Required = false;
            this.NascimentoFinalTextBox.Size = new System.Drawing.Size(60, 20);
            this.NascimentoFinalTextBox.TabIndex = 2;
            // 
            // NascimentoInicialTextBox
            // 
            this.NascimentoInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.NascimentoInicialTextBox.Mask = "99/99/9999";
            this.NascimentoInicialTextBox.Name = "NascimentoInicialTextBox";
            this.NascimentoInicialTextBox.Required = false;
            this.NascimentoInicialTextBox.Size = new System.Drawing.Size(60, 20);
            this.NascimentoInicialTextBox.TabIndex = 1;
            // 
            // NascimentoLabel
            // 
            this.NascimentoLabel.AutoSize = true;
            this.NascimentoLabel.Location = new System.Drawing.Point(0, 0);
            this.NascimentoLabel.Name = "NascimentoLabel";
            this.NascimentoLabel.Size = new System.Drawing.Size(116, 13);
            this.NascimentoLabel.TabIndex = 0;
            this.NascimentoLabel.Text = "Nascimento inicial/final";
            // 
            // AniversarioPanel
            // 
            this.AniversarioPanel.AutoSize = true;
            this.AniversarioPanel.Controls.Add(this.AniversarioFinalTextBox);
            this.AniversarioPanel.Controls.Add(this.AniversarioInicialTextBox);
            this.AniversarioPanel.Controls.Add(this.AniversarioLabel);
            this.AniversarioPanel.Location = new System.Drawing.Point(344, 40);
            this.AniversarioPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AniversarioPanel.Name = "AniversarioPanel";
            this.AniversarioPanel.Size = new System.Drawing.Size(115, 39);
            this.AniversarioPanel.TabIndex = 18;
            // 
            // AniversarioFinalTextBox
            // 
            this.AniversarioFinalTextBox.Location = new System.Drawing.Point(58, 15);
            this.AniversarioFinalTextBox.Mask = "99/99";
            this.AniversarioFinalTextBox.Name = "AniversarioFinalTextBox";
            this.AniversarioFinalTextBox.Required = false;
            this.AniversarioFinalTextBox.Size = new System.Drawing.Size(40, 20);
            this.AniversarioFinalTextBox.TabIndex = 2;
            // 
            // AniversarioInicialTextBox
            // 
            this.AniversarioInicialTextBox.Location = new System.Drawing.Point(12, 16);
            this.AniversarioInicialTextBox.Mask = "99/99";
            this.AniversarioInicialTextBox.Name = "AniversarioInicialTextBox";
            this.AniversarioInicialTextBox.Required = false;
            this.AniversarioInicialTextBox.Size = new System.Drawing.Size(40, 20);
            this.AniversarioInicialTextBox.TabIndex = 1;
            // 
            // AniversarioLabel
            // 
            this.AniversarioLabel.AutoSize = true;
            this.AniversarioLabel.Location = new System.Drawing.Point(0, 0);
            this.AniversarioLabel.Name = "AniversarioLabel";
            this.AniversarioLabel.Size = new System.Drawing.Size(112, 13);
            this.AniversarioLabel.TabIndex = 0;
            this.AniversarioLabel.Text = "Aniversário inicial/final";
            // 
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.AutoSize = true;
            this.ObservacoesPanel.Controls.Add(this.PesquisaObservacoesLabel);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Location = new System.Drawing.Point(459, 40);
            this.ObservacoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new System.Drawing.Size(328, 40);
            this.ObservacoesPanel.TabIndex = 6;
            // 
            // PesquisaObservacoesLabel
            // 
            this.PesquisaObservacoesLabel.AutoSize = true;
            this.PesquisaObservacoesLabel.Location = new System.Drawing.Point(0, 3);
            this.PesquisaObservacoesLabel.Name = "PesquisaObservacoesLabel";
            this.PesquisaObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.PesquisaObservacoesLabel.TabIndex = 0;
            this.PesquisaObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(3, 17);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(322, 20);
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoScroll = true;
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Controls.Add(this.PesquisarButton);
            this.BotoesPanel.Location = new System.Drawing.Point(0, 80);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(92, 40);
            this.BotoesPanel.TabIndex = 16;
            // 
            // LimparButton
            // 
            this.LimparButton.AccessibleDescription = "Limpar campos";
            this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point(49, 3);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size(40, 34);
            this.LimparButton.TabIndex = 1;
            this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler(this.LimparButtonClick);
            // 
            // PesquisarButton
            // 
            this.PesquisarButton.AccessibleDescription = "Pesquisar";
            this.PesquisarButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
            this.PesquisarButton.Location = new System.Drawing.Point(5, 3);
            this.PesquisarButton.Name = "PesquisarButton";
            this.PesquisarButton.Size = new System.Drawing.Size(40, 34);
            this.PesquisarButton.TabIndex = 0;
            this.ButtonToolTip.SetToolTip(this.PesquisarButton, "Pesquisar");
            this.PesquisarButton.UseVisualStyleBackColor = true;
            this.PesquisarButton.Click += new System.EventHandler(this.PesquisarButtonClick);
            // 
            // ListarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(868, 544);
            this.Name = "ListarView";
            this.Size = new System.Drawing.Size(868, 544);
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PoliticoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PaginacaoTool.ResumeLayout(false);
            this.PaginacaoTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.PublicadoPanel.ResumeLayout(false);
            this.PublicadoPanel.PerformLayout();
            this.AtivoPanel.ResumeLayout(false);
            this.AtivoPanel.PerformLayout();
            this.NomePanel.ResumeLayout(false);
            this.NomePanel.PerformLayout();
            this.NomeParlamentarPanel.ResumeLayout(false);
            this.NomeParlamentarPanel.PerformLayout();
            this.PartidoPanel.ResumeLayout(false);
            this.PartidoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosListaSource)).EndInit();
            this.SexoPanel.ResumeLayout(false);
            this.SexoPanel.PerformLayout();
            this.NascimentoPanel.ResumeLayout(false);
            this.NascimentoPanel.PerformLayout();
            this.AniversarioPanel.ResumeLayout(false);
            this.AniversarioPanel.PerformLayout();
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Binding source of the grid. Paginar replaces its data with one page of PoliticoViewModel
        /// at a time, and its position changes update the certificate icon.
        /// </summary>
        private FonteDados PoliticoViewSource;
        private System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        private System.Windows.Forms.Panel AtivoPanel;
        private System.Windows.Forms.ComboBox AtivoComboBox;
        private System.Windows.Forms.Label AtivoLabel;
        private System.Windows.Forms.Panel NomePanel;
        private System.Windows.Forms.Label NomeLabel;
        private TextBoxEx NomeTextBox;
        private System.Windows.Forms.Panel NomeParlamentarPanel;
        private System.Windows.Forms.Label NomePoliticoLabel;
        private TextBoxEx NomePoliticoTextBox;
        private System.Windows.Forms.Panel PartidoPanel;
        private System.Windows.Forms.ComboBox PartidoComboBox;
        private System.Windows.Forms.Label PartidoLabel;
        private System.Windows.Forms.Panel ListaPanel;
        private System.Windows.Forms.DataGridView ListaGridView;
        private System.Windows.Forms.BindingNavigator PaginacaoTool;
        /// <summary>
        /// Its items are first-row offsets read by Paginar. The BindingNavigator moves its
        /// position, and each move loads another page.
        /// </summary>
        private System.Windows.Forms.BindingSource PaginacaoSource;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalPaginasToolLabel;
        private System.Windows.Forms.ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoPaginaAnteriorToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador1ToolItem;
        private System.Windows.Forms.ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador2ToolItem;
        private System.Windows.Forms.ToolStripButton PaginacaoProximaPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoUltimaPaginaToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador3ToolItem;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton AcoesAlterarToolButton;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.Panel SexoPanel;
        private System.Windows.Forms.ComboBox SexoComboBox;
        private System.Windows.Forms.Label SexoLabel;
        private System.Windows.Forms.Panel ObservacoesPanel;
        private System.Windows.Forms.Label PesquisaObservacoesLabel;
        /// <summary>
        /// Cleared by LimparButtonClick; Preencher adds no restriction from it.
        /// </summary>
        private TextBoxEx ObservacoesTextBox;
        /// <summary>
        /// Party list behind PartidoComboBox. Preencher reads its Current item as the party filter,
        /// and LimparButtonClick moves it back to the first entry.
        /// </summary>
        private System.Windows.Forms.BindingSource PartidosListaSource;
        private System.Windows.Forms.ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesRelacaoDetalhadaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AcoesRelacaoResumidaMenuItem;
        private System.Windows.Forms.Panel PublicadoPanel;
        private System.Windows.Forms.ComboBox PublicadoComboBox;
        private System.Windows.Forms.Label PublicadoLabel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ativoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nomePoliticoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partidoDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparadorExportarPainelItem;
        private System.Windows.Forms.ToolStripMenuItem AcoesExportarPainelMenuItem;
        protected System.Windows.Forms.Panel BotoesPanel;
        protected System.Windows.Forms.Button LimparButton;
        protected System.Windows.Forms.Button PesquisarButton;
        private System.Windows.Forms.ToolTip ButtonToolTip;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
        private System.Windows.Forms.ToolStripButton AcoesDocumentosToolButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesEtiqueta2ColunasMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AcoesEtiqueta3ColunasMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AcoesEnvelopeDlMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        protected System.Windows.Forms.Panel NascimentoPanel;
        /// <summary>
        /// The birth date boxes use the full 99/99/9999 mask, while the birthday boxes use 99/99
        /// and Preencher reads only their day and month.
        /// </summary>
        protected DateTextBox NascimentoInicialTextBox;
        protected System.Windows.Forms.Label NascimentoLabel;
        protected DateTextBox NascimentoFinalTextBox;
        protected System.Windows.Forms.Panel AniversarioPanel;
        protected DateTextBox AniversarioFinalTextBox;
        protected DateTextBox AniversarioInicialTextBox;
        protected System.Windows.Forms.Label AniversarioLabel;
        private System.Windows.Forms.ToolStripMenuItem AcoesRelacaoTabuladaMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RelacaoTabuladaNomeEnderecosTelefones;
        private System.Windows.Forms.ToolStripMenuItem RelacaoTabuladaNomeEnderecosTelefonesEmailsPartidosPoliticos;
        private System.Windows.Forms.ToolStripMenuItem RelacaoTabuladaNomeTelefonesEmails;
        private System.Windows.Forms.ToolStripMenuItem RelacaoTabuladaNomePartidoPolitico;
        private System.Windows.Forms.ToolStripMenuItem RelacaoTabuladaNomeEmailsDataNasc;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton AcoesCertificadosToolStripButton2;
	    #endregion
    }
}
