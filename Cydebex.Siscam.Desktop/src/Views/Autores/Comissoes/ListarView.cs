/*
 * Lists committees, meaning authors whose TipoAutor is Comissao, by building NHibernate criteria
 * from the filter controls and showing one page at a time in the grid. Listar rebuilds the query
 * into _criterios, counts an unordered clone of it and passes the total to Paginacao. Paginar then
 * reads the paging source's current item as a row offset and loads that page into
 * ComissaoViewSource. Carregar must run after the view is hosted, because it sets the parent
 * form's accept button, applies permissions, fills the status list and wires the paging handlers
 * before the first search. The add, edit, delete and bulk-edit actions call Listar again after
 * their forms close or succeed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Autores.Comissoes
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Ordered query from the last Listar call; Paginar sets the offset and page size on this
        /// same object for each page.
        /// </summary>
        private ICriteria _criterios;

        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();

            AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            // Index 0 is "Todas", which Preencher treats as no publication filter.
            PublicadoComboBox.SelectedIndex = 0;
        }

        public override void Carregar()
        {
            base.Carregar();

            // Needs ParentForm, so this runs only once the view sits in a form; pressing Enter
            // then runs a search.
            ParentForm.AcceptButton = PesquisarButton;

            var permissao = Permissao.ObterPermissao(TipoModulo.ComissoesPermanentesLista);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;

            AcoesExcluirToolButton.Enabled = permissao.Excluir;

            // The grid becomes read-only when the user lacks edit permission or the user setting
            // asks for a read-only grid.
            ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;

            SituacaoListaSource.DataSource = TipoModel.Listar(Session, Tipo.SituacaoComissao, "Todas");

            AtivoComboBox.SelectedIndex = 0;

            ComissaoViewSource.ServiceLocator = ServiceLocator;

            // The first data-source change loads the first page; that handler then replaces itself
            // with PaginacaoSourceChanged.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            Listar();
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            if (FormularioAberto(TipoModulo.ComissoesPermanentesCadastro))
                return;

            var form = ObterNovoForm<CadastrarView>(TipoModulo.ComissoesPermanentesCadastro, ParentForm.Text + " - Cadastro");
            form.Controle.Carregar();
            form.FormClosed += (o, args) => Listar(); 
            form.Show(ParentForm);
        }

        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var comissoes = ObterLinhas<ComissaoModel>(ListaGridView, true);
            // Bulk editing needs more than one selected row and edit permission. With several rows
            // selected but no permission, the else branch edits only the first one.
            if (comissoes.Count() > 1 &&
                Permissao.ObterPermissao(TipoModulo.ComissoesPermanentesLista).Alterar)
            {
                var form = ObterForm<LoteView>(TipoModulo.AutoresLote, "Alterações em Lote");
                
                form.Controle.Carregar(comissoes);

                // The list is reloaded only when the bulk dialog returns OK.
                if (form.ShowDialog(ParentForm) != DialogResult.OK)
                    return;

                Listar();
            }
            else
            {
                if (!comissoes.Any())
                    return;

                var comissao = comissoes.First();
                Alterar(comissao);
            }
        }

        private void Alterar(ComissaoModel comissao)
        {
            // Stops a second edit window from opening for a committee that is already open.
            if (FormularioAberto(TipoModulo.ComissoesPermanentesCadastro, comissao))
                return;

            var form = ObterForm<CadastrarView>(TipoModulo.ComissoesPermanentesCadastro, ParentForm.Text + " - Cadastro", comissao);
            form.Controle.Carregar(comissao);
            form.FormClosed += (o, args) => Listar();
            form.Show(ParentForm);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (ExcluirEntidades<ComissaoModel>(ListaGridView))
                Listar();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected virtual void Listar()
        {
            _criterios = Preencher(Session);
            // The clone is taken before the ordering is added, so the count query carries no ORDER
            // BY.
            var consultaTotal = _criterios.Clone() as ICriteria;
            
            _criterios.AddOrder(Order.Asc("Apelido"));
            _criterios.AddOrder(Order.Asc("Nome"));

            PaginacaoTotalRegistrosToolLabel.Text =
                Paginacao(consultaTotal, PaginacaoSource).ToString(CultureInfo.InvariantCulture);
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
            MessageId = "0")]
        private ICriteria Preencher(ISession session)
        {
            var consulta = session.CreateCriteria<ComissaoModel>();
            // Always limits results to committee authors, whatever filters are set.
            consulta.Add(Restrictions.Eq("TipoAutor", TipoAutor.ComissaoPermanente));

            // Publication combo: index 1 gives Publicar = true, index 2 gives false, and index 0
            // adds nothing. The Ativo combo below follows the same mapping.
            if (PublicadoComboBox.SelectedIndex > 0)
                consulta.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));

            var situacao = SituacaoListaSource.Current as TipoModel;
            if (AtivoComboBox.SelectedIndex > 0)
                consulta.Add(Restrictions.Eq("Ativo", AtivoComboBox.SelectedIndex == 1));

            // The acronym box filters the Apelido property.
            if (!SiglaTextBox.IsNullOrEmptyOrWhiteSpace())
                consulta.Add(RestrictionsEx.AdvancedLike("Apelido", SiglaTextBox.Text));

            if (!NomeTextBox.IsNullOrEmptyOrWhiteSpace())
                consulta.Add(RestrictionsEx.AdvancedLike("Nome", NomeTextBox.Text));

            if (!DataInicialTextBox.IsNullOrEmpty())
                consulta.Add(Restrictions.Ge("DataCriacaoEleicao", DataInicialTextBox.Date));

            if (!DataFinalTextBox.IsNullOrEmpty())
                consulta.Add(Restrictions.Lt("DataCriacaoEleicao", DataFinalTextBox.Date.AddDays(1)));

            // A null status or an Id of 0 or less adds no status filter.
            if (situacao != null && situacao.Id > 0)
                consulta.Add(Restrictions.Eq("Situacao.Id", situacao.Id));

            if (!AtribuicaoTextBox.IsNullOrEmptyOrWhiteSpace())
                consulta.Add(RestrictionsEx.AdvancedLike("Atribuicao", AtribuicaoTextBox.Text));

            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
                consulta.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));

            return consulta;
        }

        private void PesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }

        private void Paginar()
        {
            // The current item is passed directly to SetFirstResult, so the paging source must
            // hold row offsets, not page numbers. For example, with 20 rows per page and items 0,
            // 20, 40, the third item loads rows 40 to 59.
            var pagina = (int)PaginacaoSource.Current;

            _criterios.SetFirstResult(pagina).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

            ComissaoViewSource.DataSource = _criterios.List<ComissaoModel>()
                                                        .Select(s => new ComissaoViewModel(s))
                                                        .ToList();
        }

        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar();

            // After the first page, both data-source changes and position moves reload the page.
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        private void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // LimparButton_Click sets the data source to null, which raises this event; this guard
            // stops Paginar from reading a null Current.
            if (((BindingSource)sender).DataSource == null)
                return;

            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        private void RelacaoDetalhada(ComissaoReport relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            // With ids, the report covers exactly those committees. With null, it runs the current
            // search, without ordering or paging.
            if (ids != null)
                criterios = session.CreateCriteria<ComissaoModel>()
                                    .Add(Restrictions.In("Id", ids));
            else
                Invoke(new Action(()=>
                                      {
                                          // Preencher reads the filter controls, so it runs
                                          // through Invoke on the control's thread.
                                          criterios = Preencher(session);
                                      }));


            // relatorio principal.
            var lista = ComissaoTransfer.Listar(criterios);
            
            // sub-relatorios.
            ids = lista.Select(s => s.Id).ToList();


            relatorio.SetDataSource(lista);
            relatorio.Subreports["ComposicaoAutor"].SetDataSource(ComposicaoAutorTransfer.Listar(session, ids));
            relatorio.Subreports["Legislaturas"].SetDataSource(AutorLegislaturaTransfer.Listar(session, ids));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Comissões Permanentes";
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            var comissoes = ObterLinhas<ComissaoModel>(ListaGridView, true);
            if (!comissoes.Any())
                return;

            var ids = comissoes.Select(s => s.Id).ToList();

            // The split button's main click reports only the selected rows; with nothing selected
            // it does nothing.
            GerarRelatorio<ComissaoReport, List<long>>(RelacaoDetalhada, ids);
        }

        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            // The menu item passes null, so the report covers every committee that matches the
            // current filters.
            GerarRelatorio<ComissaoReport, List<long>>(RelacaoDetalhada, null);
        }

        private void LimparButton_Click(object sender, EventArgs e)
        {
            PublicadoComboBox.SelectedIndex = 0;
            AtivoComboBox.SelectedIndex = 0;
            SiglaTextBox.Clear();
            NomeTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            // Selects the first status entry, the one added by TipoModel.Listar with the label
            // "Todas".
            SituacaoListaSource.MoveFirst();
            AtribuicaoTextBox.Clear();
            ObservacoesTextBox.Clear();

            // Clears the paging, the total label and the grid, so the list stays empty until the
            // next search.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            ComissaoViewSource.Clear();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the first selected row; the clicked cell in e is not used.
            var linha = ObterLinhas<ComissaoModel>(ListaGridView, true).FirstOrDefault();
            if (linha == null)
                return;

            Alterar(linha);
        }

        private void AcoesDocumentosToolButtonClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<ComissaoModel>(ListaGridView, true);
            if (linhas.None())
                return;

            // Only the first selected committee has its documents opened.
            var linha = linhas.First();
            var form = ObterNovoForm<RelacaoDocumentosView>(TipoModulo.RelacaoDocumentos, "Documentos de " + linha.Descricao, linha);
            form.Controle.Carregar(linha);
            form.Show(ParentForm);
        }
    }
}
