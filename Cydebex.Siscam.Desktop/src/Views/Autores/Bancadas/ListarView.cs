/*
 * Lists caucus compositions (ComposicaoModel records whose TipoAutor is AutorBancada), filtered by
 * the search controls, a page at a time. Listar asks Preencher for an NHibernate criteria and
 * keeps it in _criterios, then counts the matches through a clone and hands them to Paginacao.
 * Changes to PaginacaoSource drive Paginar, which runs the shared criteria with the current offset
 * and binds the page to BancadaViewSource. Edit, include and batch forms reload the list when they
 * close. The report entry points feed RelacaoDetalhada either the selected ids or the current
 * filters.
 */
namespace Cydebex.Siscam.Desktop.Views.Autores.Bancadas
{
    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.Type;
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

    /// <summary>
    /// Tela de listagem de <see cref="ComposicaoModel"/>
    /// </summary>
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Critérios de pesquisa
        /// </summary>
        private ICriteria _criterios;

        /// <summary>
        /// Construtor da classe
        /// </summary>
        /// <param name="serviceLocator">Ponteiro para fábrica de dependências</param>
        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            // InitializeComponent must come first, because the next lines touch controls it
            // creates.
            InitializeComponent();

            this.AcoesTool.Font = new Font(this.Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            // Index 0 is "Todas", so a new screen applies no published filter.
            this.PublicadoComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Execução realizada ao carregaro controle
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            // Alterando o botão default do formulário para o futuro botão da interface de pesquisa
            this.ParentForm.AcceptButton = this.PesquisarButton;

            // Include and delete follow the module permission. Editing in the grid is blocked when
            // the user lacks Alterar or the user settings force read-only grids.
            var permissao = this.Permissao.ObterPermissao(TipoModulo.BancadasLista);
            this.AcoesIncluirToolButton.Enabled = permissao.Incluir;
            this.AcoesExcluirToolButton.Enabled = permissao.Excluir;
            this.ListaGridView.ReadOnly = !permissao.Alterar || this.UsuarioConfiguracao.GridSomenteLeitura;

            this.AtivoComboBox.SelectedIndex = 0;

            // Realiza as injeções de dependência
            this.BancadaViewSource.ServiceLocator = this.ServiceLocator;

            // Eventos
            this.PaginacaoSource.DataSourceChanged += this.PaginacaoSourceChangedInit;

            // The init handler is attached before this first Listar, so the first data source
            // change on PaginacaoSource loads the first page.
            this.Listar();
        }

        /// <summary>
        /// Evento de clique no botão ou menu de incluir
        /// </summary>
        /// <param name="sender">Ponteiro do objeto que enviou o evento</param>
        /// <param name="e">Argumento do evento</param>
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Returns without opening a second form when FormularioAberto reports true for this
            // module.
            if (this.FormularioAberto(TipoModulo.BancadasCadastro)) return;

            var form = this.ObterNovoForm<CadastrarView>(TipoModulo.BancadasCadastro, this.ParentForm.Text + " - Cadastro");
            // The list is reloaded however the form closes, so a newly saved caucus shows up.
            form.FormClosed += (o, args) =>
            {
                this.Listar();
            };
            form.Controle.Carregar();
            form.Show(this.ParentForm);
        }

        /// <summary>
        /// Evento de clique no botão ou menu de alterar
        /// </summary>
        /// <param name="sender">Ponteiro do objeto que enviou o evento</param>
        /// <param name="e">Argumento do evento</param>
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var composicoes = this.ObterLinhas<ComposicaoModel>(this.ListaGridView);
            // Several selected rows go to the batch form, but only for users with Alterar. The
            // list reloads only if that dialog returns OK.
            if (composicoes.Count() > 1 && this.Permissao.ObterPermissao(TipoModulo.BancadasLista).Alterar)
            {
                var form = this.ObterForm<LoteView>(TipoModulo.AutoresLote, "Alterações em Lote");
                form.Controle.Carregar(composicoes);
                if (form.ShowDialog(this.ParentForm) != DialogResult.OK) return;
                this.Listar();

                return;
            }

            // With nothing selected the button does nothing.
            if (!composicoes.Any())
            {
                return;
            }

            // With exactly one row, or several rows but no Alterar permission, only the first
            // selected row is edited.
            var composicao = composicoes.First();

            this.Alterar(composicao);
        }

        /// <summary>
        /// Método que realiza a alteração de um registro
        /// </summary>
        /// <param name="composicao">Composição referente ao registro a ser alterado</param>
        protected virtual void Alterar(ComposicaoModel composicao)
        {
            // The record is passed so that an editor already open for this same caucus is
            // detected.
            if (this.FormularioAberto(TipoModulo.BancadasCadastro, composicao)) return;

            var form = this.ObterForm<CadastrarView>(TipoModulo.BancadasCadastro, this.ParentForm.Text + " - Cadastro", composicao);
            form.Controle.Carregar(composicao);
            form.FormClosed += (o, args) =>
            {
                this.Listar();
            };
            form.Show(this.ParentForm);
        }

        /// <summary>
        /// Evento de clique no botão ou menu de excluir
        /// </summary>
        /// <param name="sender">Ponteiro do objeto que enviou o evento</param>
        /// <param name="e">Argumento do evento</param>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The list is reloaded only when ExcluirEntidades returns true.
            if (this.ExcluirEntidades<ComposicaoModel>(this.ListaGridView))
                this.Listar();
        }

        /// <summary>
        /// Método que realiza a listagem dos registros no grid
        /// </summary>
        protected virtual void Listar()
        {
            // A fresh criteria is built on every call and kept in _criterios, and Paginar reuses
            // it for every page until the next search.
            this._criterios = this.Preencher(this.Session);
            // The clone is taken before the sort is added, so the counting query built from it
            // carries no ordering.
            var criterioCount = (ICriteria)((ICloneable)this._criterios).Clone();

            this._criterios.AddOrder(Order.Asc(L<ComposicaoModel>.Property(x => x.Nome)));

            // Paginacao returns the total match count, which is shown next to "registro(s)".
            this.PaginacaoTotalRegistrosToolLabel.Text = this.Paginacao(criterioCount, this.PaginacaoSource).ToString();
        }

        /// <summary>
        /// Método que realiza o preenchimento dos filtros de pesquisa
        /// </summary>
        /// <param name="session">Sessão utilizada na consulta</param>
        /// <returns>Critério para ser utilizado na pesquisa</returns>
        private ICriteria Preencher(ISession session)
        {
            // Every query is limited to caucus authors, whatever the other filters are.
            var criteria = session.CreateCriteria<ComposicaoModel>()
                .Add(Restrictions.Eq(L<ComposicaoModel>.Property(x => x.TipoAutor), TipoAutor.Bancada));

            // Index 1 ("Publicadas") matches Publicar = true and index 2 ("Não publicadas")
            // matches false. Index 0 adds no restriction.
            if (this.PublicadoComboBox.SelectedIndex > 0)
            {
                criteria.Add(Restrictions.Eq(L<ComposicaoModel>.Property(x => x.Publicar), this.PublicadoComboBox.SelectedIndex == 1));
            }

            // Same mapping as above: 1 matches active, 2 matches inactive, 0 matches both.
            if (this.AtivoComboBox.SelectedIndex > 0)
            {
                criteria.Add(Restrictions.Eq(L<ComposicaoModel>.Property(x => x.Ativo), this.AtivoComboBox.SelectedIndex == 1));
            }

            // Blank or whitespace-only text adds no restriction. Otherwise the name is matched
            // with AdvancedLike.
            if (!this.NomeTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criteria.Add(RestrictionsEx.AdvancedLike(L<ComposicaoModel>.Property(x => x.Nome), this.NomeTextBox.Text));
            }

            if (!this.DataInicialTextBox.IsNullOrEmpty())
            {
                criteria.Add(Restrictions.Ge(L<ComposicaoModel>.Property(x => x.DataCriacaoEleicao), this.DataInicialTextBox.Date));
            }

            if (!this.DataFinalTextBox.IsNullOrEmpty())
            {
                criteria.Add(Restrictions.Lt(L<ComposicaoModel>.Property(x => x.DataCriacaoEleicao), this.DataFinalTextBox.Date.AddDays(1)));
            }

            if (!this.ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                criteria.Add(RestrictionsEx.AdvancedLike(L<ComposicaoModel>.Property(x => x.Observacoes), this.ObservacoesTextBox.Text));
            }

            return criteria;
        }

        /// <summary>
        /// Evento de clique no botão de pesquisar
        /// </summary>
        /// <param name="sender">Ponteiro do objeto que enviou o evento</param>
        /// <param name="e">Argumento do evento</param>
        private void PesquisarButtonClick(object sender, EventArgs e) => this.Listar();

        /// <summary>
        /// Realiza a paginação dos resultados apresentados na tela
        /// </summary>
        private void Paginar()
        {
            // The paging position is used as the row offset. For example, with Current at 100 and
            // a page size of 50, rows 101 to 150 in name order are fetched.
            var inicio = (int)this.PaginacaoSource.Current;

            // This changes the shared _criterios in place, so Listar must have run before any
            // paging event arrives.
            this._criterios
                .SetFirstResult(inicio)
                .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

            // Each entity is wrapped in a BancadaViewModel, and the resulting list becomes the
            // grid's data.
            this.BancadaViewSource.DataSource = this._criterios.List<ComposicaoModel>().Select((s) =>
            {
                return new BancadaViewModel(s);
            }).ToList();
        }

        /// <summary>
        /// Método de captura da alteração da origem de dados da paginação
        /// </summary>
        /// <param name="sender">Controle que efetuou a alteração</param>
        /// <param name="e">Argumentos da alteração</param>
        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            // Loads the first page, then removes itself so it runs only once. From then on
            // PaginacaoSourceChanged handles both data source and position changes.
            this.Paginar();

            this.PaginacaoSource.DataSourceChanged -= this.PaginacaoSourceChangedInit;
            this.PaginacaoSource.DataSourceChanged += this.PaginacaoSourceChanged;
            this.PaginacaoSource.PositionChanged += this.PaginacaoSourceChanged;
        }

        /// <summary>
        /// Método de captura da alteração das posições atuais da paginação
        /// </summary>
        /// <param name="sender">Controle que efetuou a alteração</param>
        /// <param name="e">Argumentos da alteração</param>
        private void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // Quando nulo, significa que a alteração de origem de dados foi provocada por outros componentes
            if (((BindingSource)sender).DataSource == null) return;

            // A null data source, as set by the clear button, skips the query.
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (this.PaginacaoSource.Position < 0) return;
            this.Paginar();
        }

        /// <summary>
        /// Emite o relatório detalhado de bancadas
        /// </summary>
        /// <param name="relatorio">Objeto de relatório</param>
        /// <param name="session">Sessão de acesso a dados</param>
        /// <param name="ids">Identificadores das bancadas selecionadas na janela atual</param>
        private void RelacaoDetalhada(BancadaReport relatorio, ISession session, List<long> ids)
        {
            // With ids, the report covers those caucuses. With null, it covers whatever the
            // current filters match.
            ICriteria criterios = null;
            if (ids != null)
            {
                criterios = session.CreateCriteria<ComposicaoModel>()
                                   .Add(Restrictions.In(L<ComposicaoModel>.Property(x => x.Id), ids));
            }
            else
            {
                // Preencher reads the filter controls, so it runs through Invoke on the thread
                // that owns them.
                this.Invoke(new Action(() =>
                {
                    criterios = this.Preencher(session);
                }));
            }

            var autores = BancadaTransfer.Listar(criterios);
            // ids is replaced by the ids actually listed, so the member and term subreports cover
            // exactly the caucuses in the main report, including the null-ids case.
            ids = autores.Select(s => s.Id).ToList();

            relatorio.SetDataSource(autores);
            // The subreport names must match those defined in BancadaReport.
            relatorio.Subreports["ComposicaoAutor"].SetDataSource(ComposicaoAutorTransfer.Listar(session, ids));
            relatorio.Subreports["Legislaturas"].SetDataSource(AutorLegislaturaTransfer.Listar(session, ids));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Bancadas";
        }

        /// <summary>
        /// Evento de clique no menu suspenso de relatórios
        /// </summary>
        /// <param name="sender">Ponteiro do objeto que enviou o evento</param>
        /// <param name="e">Argumento do evento</param>
        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            // The split button's main click reports on the selected rows. An empty selection
            // produces no report.
            var autores = this.ObterLinhas<ComposicaoModel>(this.ListaGridView);
            if (!autores.Any())
            {
                return;
            }

            // Each row is cast to AutorModel to read its Id.
            this.GerarRelatorio<BancadaReport, List<long>>(this.RelacaoDetalhada, autores.Select(s => ((AutorModel)s).Id).ToList());
        }

        /// <summary>
        /// Evento de clique no botão Relação
        /// </summary>
        /// <param name="sender">Ponteiro do objeto que enviou o evento</param>
        /// <param name="e">Argumento do evento</param>
        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e) => this.GerarRelatorio<BancadaReport, List<long>>(this.RelacaoDetalhada, null);

        /// <summary>
        /// Evento de clique do botão de limpar
        /// </summary>
        /// <param name="sender">Ponteiro do objeto que enviou o evento</param>
        /// <param name="e">Argumento do evento</param>
        private void LimparButton_Click(object sender, EventArgs e)
        {
            // Resets every filter, including the two date boxes, and then empties the grid.
            this.PublicadoComboBox.SelectedIndex = 0;
            this.AtivoComboBox.SelectedIndex = 0;
            this.NomeTextBox.Clear();
            this.DataInicialTextBox.Clear();
            this.DataFinalTextBox.Clear();
            this.ObservacoesTextBox.Clear();

            // Limpando o grid
            this.PaginacaoSource.DataSource = null;
            this.PaginacaoTotalRegistrosToolLabel.Text = "0";
            this.BancadaViewSource.Clear();
        }

        /// <summary>
        /// Evento de clique duplo em alguma célula do grid
        /// </summary>
        /// <param name="sender">Ponteiro do objeto que enviou o evento</param>
        /// <param name="e">Argumento do evento</param>
        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edits the first row returned by ObterLinhas, not necessarily the row of the clicked
            // cell (e is not read).
            var composicao = this.ObterLinhas<ComposicaoModel>(this.ListaGridView).FirstOrDefault();
            if (composicao is null)
            {
                return;
            }

            this.Alterar(composicao);
        }

        /// <summary>
        /// Cadastra ou exibe os documentos relacionados ao autor selecionado
        /// </summary>
        /// <param name="sender">Controle que disparou o evento</param>
        /// <param name="e">Argumento da ação</param>
        private void AcoesDocumentosToolButtonClick(object sender, EventArgs e)
        {
            var autores = this.ObterLinhas<ComposicaoModel>(this.ListaGridView);
            // Does nothing when no row is selected.
            if (autores.None())
            {
                return;
            }

            // Only the first selected caucus has its documents opened, and the form is titled with
            // its Descricao.
            var autor = autores.First();

            var form = this.ObterNovoForm<RelacaoDocumentosView>(TipoModulo.RelacaoDocumentos, $"Documentos de {autor.Descricao}", autor);
            form.Controle.Carregar(autor);
            form.Show(this.ParentForm);
        }
    }
}
