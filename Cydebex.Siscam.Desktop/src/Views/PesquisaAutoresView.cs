/*
 * Builds an NHibernate criteria query from the search form's filters, pages its results into the
 * results grid, and keeps a separate favourites list of chosen authors. Listar picks the mapped
 * class for the selected author type, and Preencher fills the shared _criterios field with that
 * class and the filters. Listar then passes an unordered clone to Paginacao and shows its return
 * value as the record total. Paginar reruns _criterios for each page that PaginacaoSource points
 * to. ObterAutores hands the caller either the favourites or the selected grid rows, depending on
 * the favourites toggle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views
{
	public partial class PesquisaAutoresView : BaseView
	{
		/// <summary>
		/// Rebuilt by every Preencher call and read by Paginar. IncluirTudoToolStripMenuItemClick
		/// restores it afterwards, so page changes rerun the last query built by Listar.
		/// </summary>
		private ICriteria _criterios;
		/// <summary>
		/// When false, Preencher excludes authors whose TipoAutor is Nenhum; it stays false unless
		/// Carregar(bool) sets it.
		/// </summary>
		private bool _todos;

		/// <summary>
		/// Bound to the favourites grid through AutorFavoritoViewSource; both add paths skip an
		/// author whose Id is already present, so entries stay unique by Dados.Id.
		/// </summary>
		private readonly BindingList<PesquisaAutorViewModel> _favoritos = new BindingList<PesquisaAutorViewModel>();

		public PesquisaAutoresView(IServiceLocator serviceLocator)
			: base(serviceLocator)
		{
			InitializeComponent();

			CancelarButton.Click += CancelarClick;

			AutorFavoritoViewSource.DataSource = _favoritos;

			UfComboBox.SelectedIndex = 0;
			PublicadoComboBox.SelectedIndex = 0;
			AtivoComboBox.SelectedIndex = 0;
		}

		public override void Carregar()
		{
			base.Carregar();

			ParentForm.AcceptButton = PesquisarButton;

			TipoAutorListaSource.DataSource = Descricoes.DescricoesAutorLista;

			TipoCorrespondenteListaSource.DataSource = TipoModel.Listar(Session, Tipo.Correspondente, "Todos");

			// The first data-source change on PaginacaoSource runs PaginacaoSourceChangedInit,
			// which loads the page and swaps itself for the regular handlers.
			PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

			// Starts with correspondent-only panels and columns hidden and the results empty.
			Reiniciar(TipoAutor.Todos);
		}

		public void Carregar(bool todos)
		{
			Carregar();

			// Set after Carregar(), so it affects only the Preencher calls of later searches.
			_todos = todos;
		}

		/// <summary>
		/// T is the entity class the criteria queries. Each filter is added only when its field is
		/// filled, and all filters are combined with AND.
		/// </summary>
		private void Preencher<T>(TipoAutor tipoAutor)
			where T : AutorModel
		{
			_criterios = Session.CreateCriteria<T>();

			if (!_todos)
			{
				_criterios.Add(Restrictions.Not(Restrictions.Eq("TipoAutor", TipoAutor.Todos)));
			}

			if (tipoAutor != TipoAutor.Todos)
			{
				_criterios.Add(Restrictions.Eq("TipoAutor", tipoAutor));
			}

			if (PublicadoComboBox.SelectedIndex > 0)
			{
				// The combo order maps to the flag: index 1 ("Publicadas") gives Publicar = true,
				// and index 2 gives Publicar = false.
				_criterios.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));
			}
			if (AtivoComboBox.SelectedIndex > 0)
			{
				_criterios.Add(Restrictions.Eq("Ativo", AtivoComboBox.SelectedIndex == 1));
			}

			// Pesquisas apenas para autores correspondentes
			if (tipoAutor == TipoAutor.Correspondente)
			{
				// Alias "e" lets the address filters below name e.Endereco and similar properties;
				// with an inner join, correspondents with no Endereco row never match.
				_criterios.CreateAlias("Endereco", "e", JoinType.InnerJoin);

				var correspondente = TipoCorrespondenteListaSource.Current as TipoModel;
				// With no selection, or an entry whose Id is not positive, no correspondent-type
				// filter is applied.
				if (correspondente != null && correspondente.Id > 0)
				{
					_criterios.Add(Restrictions.Eq("TipoCorrespondente", correspondente));
				}

				if (!EnderecoTextBox.IsNullOrEmptyOrWhiteSpace())
				{
					_criterios.Add(RestrictionsEx.AdvancedLike("e.Endereco", EnderecoTextBox.Text));
				}

				if (!NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
				{
					_criterios.Add(RestrictionsEx.AdvancedLike("e.Numero", NumeroTextBox.Text));
				}

				if (!BairroTextBox.IsNullOrEmptyOrWhiteSpace())
				{
					_criterios.Add(RestrictionsEx.AdvancedLike("e.Bairro", BairroTextBox.Text));
				}

				if (!CidadeTextBox.IsNullOrEmptyOrWhiteSpace())
				{
					_criterios.Add(RestrictionsEx.AdvancedLike("e.Cidade", CidadeTextBox.Text));
				}

				// CEP is matched exactly with Eq, while the other address fields use AdvancedLike.
				if (!CepTextBox.IsNullOrEmpty())
				{
					_criterios.Add(Restrictions.Eq("e.Cep", CepTextBox.Text));
				}

				if (UfComboBox.SelectedIndex > 0)
				{
					// Compares against the shown state code, e.g. "SP" when that entry is
					// selected.
					_criterios.Add(Restrictions.Eq("e.Uf", UfComboBox.Text));
				}
			}

			if (!NomeTextBox.IsNullOrEmptyOrWhiteSpace())
			{
				var nomeRestrictions = RestrictionsEx.AdvancedLike("Nome", NomeTextBox.Text);
				var apelidoRestrictions = RestrictionsEx.AdvancedLike("Apelido", NomeTextBox.Text);

				// An author matches if either Nome or Apelido matches the typed text.
				_criterios.Add(Restrictions.Or(nomeRestrictions, apelidoRestrictions));
			}

			if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
			{
				_criterios.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));
			}

			// Keeps each root entity once even when the join repeats rows.
			_criterios.SetResultTransformer(Transformers.DistinctRootEntity);
		}

		protected virtual void Listar()
		{
			var tipoAutor = ((TipoAutorDescricao)TipoAutorListaSource.Current).Tipo;

			// aqui tem que saber filtrar por tipo e instanciar o modelo correto...
			switch (tipoAutor)
			{
				case TipoAutor.Correspondente:
					Preencher<CorrespondenteModel>(tipoAutor);
					break;
				case TipoAutor.Vereador:
				case TipoAutor.Prefeito:
				case TipoAutor.Candidato:
				case TipoAutor.Vereador3I:
					Preencher<PoliticoModel>(tipoAutor);
					break;
				case TipoAutor.Bancada:
					Preencher<ComposicaoModel>(tipoAutor);
					break;
				case TipoAutor.Mesa:
					Preencher<MesaModel>(tipoAutor);
					break;
				case TipoAutor.ComissaoPermanente:
					Preencher<ComissaoModel>(tipoAutor);
					break;
				case TipoAutor.ComissaoTemporaria:
					Preencher<ComissaoTemporariaModel>(tipoAutor);
					break;
				case TipoAutor.Funcionario:
					Preencher<FuncionarioModel>(tipoAutor);
					break;
				default:
					Preencher<AutorModel>(tipoAutor);
					break;
			}

			// The clone is taken before the orders are added, so the query handed to Paginacao for
			// the total carries no ordering; _criterios keeps the ordering for Paginar.
			var criterios = (ICriteria)_criterios.Clone();

			_criterios.AddOrder(Order.Asc("TipoAutor"));
			_criterios.AddOrder(Order.Asc("Nome"));

			PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criterios, PaginacaoSource).ToString();
		}

		private void Paginar()
		{
			// The current item is used directly as the first-row offset. With a page size of 20
			// and a current value of 40, rows at offsets 40 to 59 are loaded.
			var pagina = (int)PaginacaoSource.Current;

			_criterios.SetFirstResult(pagina)
						 .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

			// Assigning a new list replaces the whole grid content with the page's rows wrapped as
			// PesquisaAutorViewModel.
			AutorViewSource.DataSource = _criterios.List<AutorModel>()
				.Select(s => new PesquisaAutorViewModel(s))
				.ToList();
		}

		/// <summary>
		/// Runs only once: it loads the first page, unsubscribes itself, and subscribes
		/// PaginacaoSourceChanged to both DataSourceChanged and PositionChanged, so later searches
		/// and page navigation reload rows.
		/// </summary>
		private void PaginacaoSourceChangedInit(object sender, EventArgs e)
		{
			Paginar();

			PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;

			PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
			PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
		}

		protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
		{
			// Skips the reload when the data source has been set to null.
			if (((BindingSource)sender).DataSource != null)
			{
				// Mono raises PositionChanged while a new list has no position yet (-1).
				if (PaginacaoSource.Position < 0) return;
				Paginar();
			}
		}

		public IEnumerable<AutorModel> ObterAutores()
		{
			// When the favourites toggle is checked, the whole favourites list is returned and the
			// grid selection is ignored.
			return AcoesFavoritoToolButton.Checked
				? _favoritos.Select(s => s.Dados)
				: ObterLinhas<AutorModel>(ListaGridView, true);
		}

		private void PesquisarButtonClick(object sender, EventArgs e)
		{
			Listar();
		}

		private void SelecionarButtonClick(object sender, EventArgs e)
		{
			Sair(true);
		}

		private void AcoesFavoritoToolButtonClick(object sender, EventArgs e)
		{
			var isChecked = AcoesFavoritoToolButton.Checked;

			DocumentoFavoritoPanel.Visible = isChecked;

			// Turning the toggle on empties the list, so each list starts empty. Turning it off
			// only hides the panel.
			if (isChecked)
			{
				_favoritos.Clear();
			}
		}

		protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
		{
			// Copies the rows selected in the results grid into the favourites.
			var autores = ObterLinhas<AutorModel>(ListaGridView, true);

			foreach (var autor in autores)
			{
				if (!_favoritos.Any(a => a.Dados.Id == autor.Id))
				{
					_favoritos.Add(new PesquisaAutorViewModel(autor));
				}
			}
		}

		/// <summary>
		/// Removes the rows selected in the favourites grid, matched by Id.
		/// </summary>
		protected virtual void AcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			var autores = ObterLinhas<AutorModel>(AutorFavoritoGridView, true);

			foreach (var autor in autores)
			{
				var favorito = _favoritos.FirstOrDefault(f => f.Dados.Id == autor.Id);

				if (favorito != null)
				{
					_favoritos.Remove(favorito);
				}
			}
		}

		private void Reiniciar(TipoAutor tipoAutor)
		{
			// Address panels and columns are shown only for the Correspondente type. Results are
			// cleared for every type, so the grid must be searched again after a type change.
			if (tipoAutor == TipoAutor.Correspondente)
			{
				CorrespondentePanel.Visible = true;
				EnderecoPanel.Visible = true;
				NumeroPanel.Visible = true;
				CepPanel.Visible = true;
				BairroPanel.Visible = true;
				CidadePanel.Visible = true;
				UfPanel.Visible = true;

				correspondenteDataGridViewTextBoxColumn.Visible = true;
				enderecoDataGridViewTextBoxColumn.Visible = true;
				numeroDataGridViewTextBoxColumn.Visible = true;
				complementoDataGridViewTextBoxColumn.Visible = true;
				bairroDataGridViewTextBoxColumn.Visible = true;
				cidadeDataGridViewTextBoxColumn.Visible = true;
				cepDataGridViewTextBoxColumn.Visible = true;
				ufDataGridViewTextBoxColumn.Visible = true;
			}
			else
			{
				CorrespondentePanel.Visible = false;
				EnderecoPanel.Visible = false;
				NumeroPanel.Visible = false;
				CepPanel.Visible = false;
				BairroPanel.Visible = false;
				CidadePanel.Visible = false;
				UfPanel.Visible = false;

				correspondenteDataGridViewTextBoxColumn.Visible = false;
				enderecoDataGridViewTextBoxColumn.Visible = false;
				numeroDataGridViewTextBoxColumn.Visible = false;
				complementoDataGridViewTextBoxColumn.Visible = false;
				bairroDataGridViewTextBoxColumn.Visible = false;
				cidadeDataGridViewTextBoxColumn.Visible = false;
				cepDataGridViewTextBoxColumn.Visible = false;
				ufDataGridViewTextBoxColumn.Visible = false;
			}

			AutorViewSource.Clear();
		}

		/// <summary>
		/// Bound to TipoAutorListaSource.PositionChanged, so the form reshapes as soon as the type
		/// changes.
		/// </summary>
		private void TipoAutorListaSourceChanged(object sender, EventArgs e)
		{
			// Mono raises PositionChanged while a new list has no position yet (-1).
			if (TipoAutorListaSource.Position < 0) return;
			var tipoAutor = ((TipoAutorDescricao)TipoAutorListaSource.Current).Tipo;
			Reiniciar(tipoAutor);
		}

		/// <summary>
		/// Uses the same type-to-class switch as Listar, but lists every matching author without
		/// paging and appends those whose Id is not yet in the favourites. The previous
		/// _criterios is restored afterwards, so later page changes keep running the last search.
		/// </summary>
		protected virtual void IncluirTudoToolStripMenuItemClick(object sender, EventArgs e)
		{
			var criteriosPaginacao = _criterios;
			var tipoAutor = ((TipoAutorDescricao)TipoAutorListaSource.Current).Tipo;

			// aqui tem que saber filtrar por tipo e instanciar o modelo correto...
			switch (tipoAutor)
			{
				case TipoAutor.Correspondente:
					Preencher<CorrespondenteModel>(tipoAutor);
					break;
				case TipoAutor.Vereador:
				case TipoAutor.Prefeito:
				case TipoAutor.Candidato:
				case TipoAutor.Vereador3I:
					Preencher<PoliticoModel>(tipoAutor);
					break;
				case TipoAutor.Bancada:
					Preencher<ComposicaoModel>(tipoAutor);
					break;
				case TipoAutor.Mesa:
					Preencher<MesaModel>(tipoAutor);
					break;
				case TipoAutor.ComissaoPermanente:
					Preencher<ComissaoModel>(tipoAutor);
					break;
				case TipoAutor.ComissaoTemporaria:
					Preencher<ComissaoTemporariaModel>(tipoAutor);
					break;
				case TipoAutor.Funcionario:
					Preencher<FuncionarioModel>(tipoAutor);
					break;
				default:
					Preencher<AutorModel>(tipoAutor);
					break;
			}

			_criterios.AddOrder(Order.Asc("TipoAutor"));
			_criterios.AddOrder(Order.Asc("Nome"));

			foreach (var autor in _criterios.List<AutorModel>())
			{
				if (!_favoritos.Any(a => a.Dados.Id == autor.Id))
				{
					_favoritos.Add(new PesquisaAutorViewModel(autor));
				}
			}

			_criterios = criteriosPaginacao;
		}

		private void LimparToolStripMenuItemClick(object sender, EventArgs e)
		{
			_favoritos.Clear();
		}

		private void LimparButtonClick(object sender, EventArgs e)
		{
			// Resets the type and the text and UF filters. The Publicado, Ativo and
			// correspondent-type combos keep their selection.
			TipoAutorListaSource.MoveFirst();
			TiposListaSource.MoveFirst();
			NomeTextBox.Clear();
			EnderecoTextBox.Clear();
			NumeroTextBox.Clear();
			CepTextBox.Clear();
			BairroTextBox.Clear();
			CidadeTextBox.Clear();
			UfComboBox.SelectedIndex = 0;
			ObservacoesTextBox.Clear();
		}
	}
}
