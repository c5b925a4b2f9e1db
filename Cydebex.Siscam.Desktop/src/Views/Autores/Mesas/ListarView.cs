/*
 * Implements the search-and-maintenance screen for board records of author type Mesa. Carregar
 * applies the user's permissions and configuration, hooks the paging events, and runs the first
 * search. Listar builds an NHibernate criteria from the filter fields, keeps an ordered copy in
 * _criterios, and hands an unordered clone to Paginacao. Every paging event then runs Paginar,
 * which reads one page from that stored criteria. The create, edit and delete actions call Listar
 * again afterwards, so the grid stays in step with the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views.Autores.Documentos;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop.Views.Autores.Mesas
{
	/// <summary>
	/// Controle de pesquisa e manutenção de Mesas
	/// </summary>
	public partial class ListarView : BaseView
	{
		#region Variáveis

		/// <summary>
		/// Ordered criteria from the most recent Listar, reused by Paginar for every page. Editing
		/// the filter fields has no effect on paging until Listar runs again.
		/// </summary>
		private ICriteria _criterios;

		#endregion

		#region Construtores

		/// <summary>
		/// Construtor base
		/// </summary>
		/// <param name="serviceLocator">Referência ao localizador de serviços</param>
		public ListarView(IServiceLocator serviceLocator)
			: base(serviceLocator)
		{
			InitializeComponent();

			// Only the font size comes from the registry setting; the font family stays the
			// control's own.
			AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
			// Index 0 is "Todas", which Preencher treats as no filter on Publicar.
			PublicadoComboBox.SelectedIndex = 0;
		}

		#endregion

		#region Métodos


		public override void Carregar()
		{
			base.Carregar();

			// When the configuration turns off board naming, the Sigla and Nome filters are hidden
			// and the Nome column is removed from the grid.
			SiglaPanel.Visible = NomePanel.Visible = Configuracao2.DiversosNomearMesasDiretoras;
			if (!Configuracao2.DiversosNomearMesasDiretoras)
				ListaGridView.Columns.Remove(nomeDataGridViewTextBoxColumn);

			// Pressing Enter anywhere on the parent form runs a search. Carregar must therefore
			// run after the view has a parent form.
			ParentForm.AcceptButton = PesquisarButton;
			
			var permissao = Permissao.ObterPermissao(TipoModulo.MesasLista);
			AcoesIncluirToolButton.Enabled = permissao.Incluir;
			AcoesExcluirToolButton.Enabled = permissao.Excluir;

			// The grid becomes read-only if the user lacks edit permission or has chosen read-only
			// grids in their settings.
			ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;

			AtivoComboBox.SelectedIndex = 0;
			MesaViewSource.ServiceLocator = ServiceLocator;
			// The handler is subscribed before Listar so that the first data source set by that
			// call is not missed.
			PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;
			Listar();
		}

		#endregion

		#region Eventos

		/// <summary>
		/// Selecionado botão Incluir
		/// </summary>
		/// <param name="sender">Referência ao objeto</param>
		/// <param name="e">Argumentos do evento</param>
		protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
		{
			if (FormularioAberto(TipoModulo.MesasCadastro))
				return;

			var form = ObterNovoForm<CadastrarView>(TipoModulo.MesasCadastro, ParentForm.Text + " - Cadastro");
			form.Controle.Carregar();
			form.FormClosed += (o, args) => { Listar(); };
			form.Show(ParentForm);
		}

		/// <summary>
		/// Selecionado botão Alterar
		/// </summary>
		/// <param name="sender">Referência ao objeto</param>
		/// <param name="e">Argumentos do evento</param>
		protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
		{
			var linhas = ObterLinhas<MesaModel>(ListaGridView);
			// The batch dialog opens only when several rows are selected and the user has edit
			// permission. With several rows but no permission, the else branch runs instead and
			// opens only the first row.
			if (linhas.Count() > 1 && Permissao.ObterPermissao(TipoModulo.MesasLista).Alterar)
			{
				var formLote = ObterForm<LoteView>(TipoModulo.AutoresLote, "Alterações em Lote");
				formLote.Controle.Carregar(linhas);

				// Alterações bem sucedida fazem a listagem recarregar.
				if (formLote.ShowDialog(ParentForm) == DialogResult.OK)
					Listar();
			}
			else if (linhas.Any())
			{
				var mesa = linhas.First();
				Alterar(mesa);
			}
		}

		/// <summary>
		/// Alterar o autor selecionado
		/// </summary>
		/// <param name="mesa">Autor a ser alterado</param>
		private void Alterar(MesaModel mesa)
		{
			// An editor already open for this record stops a second one from opening.
			if (FormularioAberto(TipoModulo.MesasCadastro, mesa))
				return;

			var form = ObterForm<CadastrarView>(TipoModulo.MesasCadastro, ParentForm.Text + " - Cadastro", mesa);
			form.Controle.Carregar(mesa);
			// Reloading on close makes any saved changes appear in the grid.
			form.FormClosed += (o, args) => { Listar(); };
			form.Show(ParentForm);
		}

		#endregion

		#region Listar

		/// <summary>
		/// Listar entidades que atendem aos critérios.
		/// </summary>
		protected virtual void Listar()
		{
			_criterios = Preencher(Session);
			// The clone is taken before the ordering is added, so only _criterios carries ORDER BY
			// Nome. The return value of Paginacao is shown as the total record count.
			var pagina1 = _criterios.Clone() as ICriteria;
			_criterios.AddOrder(Order.Asc("Nome"));
			PaginacaoTotalRegistrosToolLabel.Text = Paginacao(pagina1, PaginacaoSource).ToString();
		}

		/// <summary>
		/// Preencher o critério com os dados da tela.
		/// </summary>
		/// <param name="session">Sessão utilizada pelo critério.</param>
		/// <returns>Critério preenchido.</returns>
		private ICriteria Preencher(ISession session)
		{
			var criterio = session.CreateCriteria<MesaModel>();
			criterio
				.Add(Restrictions.Eq("TipoAutor", TipoAutor.Mesa));

			// Empty or whitespace-only text fields add no restriction.
			if (!SiglaTextBox.IsNullOrEmptyOrWhiteSpace())
				criterio.Add(RestrictionsEx.AdvancedLike("Apelido", SiglaTextBox.Text));

			if (!NomeTextBox.IsNullOrEmptyOrWhiteSpace())
				criterio.Add(RestrictionsEx.AdvancedLike("Nome", NomeTextBox.Text));

			if (!DataInicialTextBox.IsNullOrEmpty())
				criterio.Add(Restrictions.Ge("DataCriacaoEleicao", DataInicialTextBox.Date));

			if (!DataFinalTextBox.IsNullOrEmpty())
				criterio.Add(Restrictions.Lt("DataCriacaoEleicao", DataFinalTextBox.Date.AddDays(1)));

			// Index 0 means no filter, 1 means true and 2 means false. For example, choosing
			// "Desativados" (index 2) in AtivoComboBox adds Ativo = false.
			if (PublicadoComboBox.SelectedIndex > 0)
				criterio.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));

			if (AtivoComboBox.SelectedIndex > 0)
				criterio.Add(Restrictions.Eq("Ativo", AtivoComboBox.SelectedIndex == 1));

			if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
				criterio.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));

			return criterio;
		}

		/// <summary>
		/// Selecionado botão Excluir
		/// </summary>
		/// <param name="sender">Referência ao objeto</param>
		/// <param name="e">Argumentos do evento</param>
		private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			// The list is reloaded only when ExcluirEntidades returns true.
			if (ExcluirEntidades<MesaModel>(ListaGridView))
				Listar();
		}

		#endregion

		#region Eventos

		/// <summary>
		/// Selecionado botão Pesquisar
		/// </summary>
		/// <param name="sender">Referência ao objeto</param>
		/// <param name="e">Argumentos do evento</param>
		private void PesquisarButtonClick(object sender, EventArgs e)
		{
			Listar();
		}

		/// <summary>
		/// Paginar os dados.
		/// </summary>
		private void Paginar()
		{
			// The current item of the paging source is used as the row offset. For example, with
			// Current at 40 and PaginacaoRegistros at 20, this fetches rows 41 to 60 in Nome
			// order. A null Current would throw here.
			var inicio = (int)PaginacaoSource.Current;
			_criterios.SetFirstResult(inicio)
				.SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

			MesaViewSource.DataSource = _criterios.List<MesaModel>()
				.Select(s => new MesaViewModel(s))
				.ToList();
		}

		/// <summary>
		/// Método de retorno para a inicialização do evento de alteração da paginação.
		/// </summary>
		/// <param name="sender">Referência ao objeto.</param>
		/// <param name="e">Argumentos do evento.</param>
		private void PaginacaoSourceChangedInit(object sender, EventArgs e)
		{
			// The first data source loads page one. The handler then swaps itself for
			// PaginacaoSourceChanged and adds a PositionChanged subscription, so later page moves
			// and new searches also refetch.
			Paginar();

			PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
			PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
			PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
		}

		/// <summary>
		/// Método para tratar a troca de página
		/// </summary>
		/// <param name="sender">Propriedade responsável pela paginação.</param>
		/// <param name="e">Argumentos do evento.</param>
		private void PaginacaoSourceChanged(object sender, EventArgs e)
		{
			// LimparButtonClick sets DataSource to null, which raises this event. Without this
			// check, Paginar would unbox a null Current.
			if (((BindingSource)sender).DataSource == null)
				return;

			// Mono raises PositionChanged while a new list has no position yet (-1).
			if (PaginacaoSource.Position < 0) return;
			Paginar();
		}

		#endregion

		#region Relatório

		/// <summary>
		/// Mostrar os dados, detalhados, em tela.
		/// </summary>
		/// <param name="relatorio">Relatorio a ser utilizado</param>
		/// <param name="session">Sessão a ser utilizada nas consultas.</param>
		/// <param name="ids">Ids a serem utilizados nas consultas.</param>
		private void RelacaoDetalhada(MesaReport relatorio, ISession session, List<long> ids)
		{
			ICriteria criterios = null;

			// With ids, the report covers exactly those records. Without ids, the screen filters
			// are rebuilt with no paging, so every match is included. Invoke runs Preencher on the
			// control's thread because it reads the filter controls.
			if (ids != null)
				criterios = session.CreateCriteria<MesaModel>()
					.Add(Restrictions.In("Id", ids));
			else
				Invoke(new Action(() =>
				{
					criterios = Preencher(session);
				}));

			var dados = MesaTransfer.Listar(criterios);

			// The ids are recomputed from the fetched rows so that both subreports cover the same
			// records as the main report.
			ids = dados.Select(s => s.Id).ToList();

			relatorio.SetDataSource(dados);
			relatorio.Subreports["ComposicaoAutor"].SetDataSource(ComposicaoAutorTransfer.Listar(session, ids));
			relatorio.Subreports["Legislaturas"].SetDataSource(AutorLegislaturaTransfer.Listar(session, ids));
			relatorio.SummaryInfo.ReportTitle = "Relatório de Mesas";
		}

		/// <summary>
		/// Selecionado botão Relatório
		/// </summary>
		/// <param name="sender">Referência ao objeto</param>
		/// <param name="e">Argumentos do evento</param>
		private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
		{
			var linhas = ObterLinhas<MesaModel>(ListaGridView);
			// With nothing selected, no report is generated.
			if (!linhas.Any())
				return;

			GerarRelatorio<MesaReport, List<long>>(RelacaoDetalhada, linhas.Select(s => s.Id).ToList());
		}

		/// <summary>
		/// Selecionado o item de menu Relação
		/// </summary>
		/// <param name="sender">Referência ao objeto</param>
		/// <param name="e">Argumentos do evento</param>
		private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
		{
			// Passing null makes RelacaoDetalhada use the current filter fields instead of a
			// selection.
			GerarRelatorio<MesaReport, List<long>>(RelacaoDetalhada, null);
		}

		#endregion

		private void LimparButtonClick(object sender, EventArgs e)
		{
			PublicadoComboBox.SelectedIndex = 0;
			AtivoComboBox.SelectedIndex = 0;
			DataInicialTextBox.Clear();
			DataFinalTextBox.Clear();
			ObservacoesTextBox.Clear();
			SiglaTextBox.Clear();
			NomeTextBox.Clear();

			// Clearing the paging source and the grid leaves the screen empty until the next
			// search.
			PaginacaoSource.DataSource = null;
			PaginacaoTotalRegistrosToolLabel.Text = "0";
			MesaViewSource.Clear();
		}

		private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			var mesa = ObterLinhas<MesaModel>(ListaGridView).FirstOrDefault();

			// Null means no row is selected.
			if (mesa == null)
				return;

			Alterar(mesa);
		}

		private void AcoesDocumentosToolButtonClick(object sender, EventArgs e)
		{
			var mesas = ObterLinhas<MesaModel>(ListaGridView);
			if (mesas.None())
			{
				return;
			}

			// Only the first selected board is used, even when several rows are selected.
			var form = ObterNovoForm<RelacaoDocumentosView>(TipoModulo.RelacaoDocumentos,
				"Documentos de " + mesas.First().Descricao, mesas.First());
			form.Controle.Carregar(mesas.First());
			form.Show(ParentForm);
		}
	}
}
