/*
 * Runs the search screen for correspondents of one author type (TipoAutor). Preencher turns the
 * filter controls into an NHibernate criteria. Listar clones that criteria for the record count,
 * adds the type join and the sort keys held in _orders, and passes both to Paginacao with
 * PaginacaoSource. Each later page or position change calls Paginar, which reuses the stored
 * _criteria with a new offset to fill CorrespondenteViewSource. Sort keys and column positions are
 * restored from per-user configuration in Carregar and saved again when the parent form closes.
 * The favourites list _favoritos lives in a BindingList that is swapped between the two grids.
 * Report fill methods either filter by a list of ids or rebuild the search criteria, reading
 * controls through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Relatorios;

namespace Cydebex.Siscam.Desktop.Views.Autores.Correspondentes
{
	/// <summary>
	/// Derives from BaseView and works as a WinForms search panel over CorrespondenteModel records,
	/// where the query state lives in NHibernate criteria rather than in the grids. Control flows
	/// from toolbar, grid-header and menu handlers into Listar, which searches, deletions, sort
	/// clicks and closed editors run again, while page moves only touch the stored criteria.
	/// Editors open as non-modal child forms under module Modulo + 1. Report handlers pick an id
	/// list (selected rows, favourites, or null for the whole search) and hand it with a fill
	/// method to GerarRelatorio. Set TipoAutor before Carregar, because the cargo list and the
	/// first search both read it.
	/// </summary>
	public class ListarView : BaseView
	{
        /// <summary>
        /// Sort keys in priority order: the first entry becomes the first ORDER BY term. Campo is
        /// the criteria property, Coluna is the grid column name used for the header glyph, and
        /// Ordem is the direction.
        /// </summary>
        private readonly List<Ordernacao> _orders = new List<Ordernacao>();
        /// <summary>
        /// Favourites kept in memory as view models. Entries are matched by Dados.Id, so the same
        /// record is never added twice.
        /// </summary>
        private readonly BindingList<CorrespondenteViewModel> _favoritos = new BindingList<CorrespondenteViewModel>();
        /// <summary>
        /// Criteria from the latest Listar. Paginar reuses it for every page
        /// change and only changes its first-result and max-results values.
        /// </summary>
        private ICriteria _criterios;
        /// <summary>
        /// Loaded in Carregar under the key ViewId + "." for the current user, and written back in
        /// the FormClosing handler.
        /// </summary>
        private BaseView.ConsultaConfiguracao _consultaConfiguracao;
        /// <summary>
        /// Grid whose selected rows "add to favourites" reads. In favourites mode it is
        /// FavoritoListaGridView, which then shows the search results.
        /// </summary>
        private DataGridView _datagridView;
        /// <summary>
        /// Designer container that owns the components built with it in InitializeComponent, such
        /// as PaginacaoSource and ButtonToolTip. Dispose releases it.
        /// </summary>
        private IContainer components;
		
		/// <summary>
		/// Builds the controls and adapts both grids to the extra-field configuration, but loads no
		/// data. The search, permissions and saved layout wait for Carregar.
		/// </summary>
		public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
		{
			// Must run first, since every control touched below is created here.
			InitializeComponent();

		    // Runs on every field option of the detailed-report submenu. PreencherProjecoes and
		    // RelacaoDetalhada later read the checked state of these items.
		    foreach (var item in AcoesRelacaoDetalhadaMenuItem.DropDownItems.OfType<ToolStripMenuItem>())
            {
                item.DisableAutoClose();
            }
		    // Keeps the control's font family and takes only the size from
		    // RegistroConfiguracoes.TamanhoFonte, so the action toolbar follows the configured
		    // font size.
		    AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
		    // Index 0 is the "all" entry of each combo. Preencher only adds a restriction when the
		    // index is greater than 0.
		    PublicadoComboBox.SelectedIndex = 0;
			UfComboBox.SelectedIndex = 0;
			CadastroComboBox.SelectedIndex = 0;
            // Binds the favourites view source to the same BindingList instance, so changes to
            // _favoritos show in whichever grid uses that source.
            CorrespondenteFavoritoViewSource.DataSource = _favoritos;
            // Starts on ListaGridView because the grids begin in normal mode, where that grid is
            // bound to CorrespondenteViewSource. AcoesFavoritoToolButtonClick swaps it.
            _datagridView = ListaGridView;

			// The caption comes from configuration whether or not the panel is shown.
			Adicionais1Label.Text = Configuracao2.CorrespondentesCampoAdicionais1Descricao;
			Adicionais1Panel.Visible = Configuracao2.CorrespondentesAdicionais1ExibirConsulta;
			// When an extra field is shown in the search, both grids take its configured caption.
			// When it is hidden, its column is removed from both grids, and the column-position
			// restore in Carregar then skips it through the Contains check.
			if (Configuracao2.CorrespondentesAdicionais1ExibirConsulta)
			{
			    // One chained assignment gives the same caption to the search-grid column and its
			    // twin in the favourites grid.
			    adicional1DataGridViewTextBoxColumn1.HeaderText = adicional1DataGridViewTextBoxColumn.HeaderText = Configuracao2.CorrespondentesCampoAdicionais1Descricao;
			}
			else
			{
                // The column is removed before Carregar restores positions and before FormClosing
                // saves them, so a hidden field's column never appears in the stored layout.
                ListaGridView.Columns.Remove(adicional1DataGridViewTextBoxColumn);
                FavoritoListaGridView.Columns.Remove(adicional1DataGridViewTextBoxColumn1);
			}

			// Same handling as the first extra field, for Adicionais2 and its two columns.
			Adicionais2Label.Text = Configuracao2.CorrespondentesCampoAdicionais2Descricao;
			Adicionais2Panel.Visible = Configuracao2.CorrespondentesAdicionais2ExibirConsulta;
			if (Configuracao2.CorrespondentesAdicionais2ExibirConsulta)
			{
			    adicional2DataGridViewTextBoxColumn1.HeaderText = adicional2DataGridViewTextBoxColumn.HeaderText = Configuracao2.CorrespondentesCampoAdicionais2Descricao;
			}
			else
			{
                ListaGridView.Columns.Remove(adicional2DataGridViewTextBoxColumn);
                FavoritoListaGridView.Columns.Remove(adicional2DataGridViewTextBoxColumn1);
			}
		}

		/// <summary>
		/// Author type this screen works on. Set it before Carregar, since the cargo list and every
		/// criteria built by Preencher read it.
		/// </summary>
		public TipoAutor TipoAutor { get; set; }

		/// <summary>
		/// Loads data and user state in a fixed order: permissions, lookup lists, paging hook,
		/// saved column layout and sort keys, then the first Listar. Sort keys must be restored
		/// before that Listar, because Ordenar reads _orders.
		/// </summary>
		public override void Carregar()
		{
			base.Carregar();
		    // Makes Enter in any filter field run the search.
		    ParentForm.AcceptButton = PesquisarButton;

			// Permission for this view's Modulo. Incluir and Excluir only enable buttons, while
			// Alterar also gates batch editing in AcoesAlterarToolButtonClick.
			var permissao = Permissao.ObterPermissao(Modulo);
			AcoesIncluirToolDropDownButton.Enabled = permissao.Incluir;
			AcoesExcluirToolButton.Enabled = permissao.Excluir;
			// Cells are editable only with the Alterar permission and when the user setting does
			// not force the grid to read-only.
			ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
			
			AtivoComboBox.SelectedIndex = 0;
			// Preencher filters by the selected type only when its Id is greater than zero.
			TipoCorrespondenteListaSource.DataSource = TipoModel.Listar(Session, Tipo.Correspondente, "Todos");
			// Cargo choices depend on TipoAutor, unlike the correspondent types loaded above.
			CargoListaSource.DataSource = TipoModel.Listar(Session, Tipo.Cargo, TipoAutor, "Todos");
			// Mono leaves the combo unselected once the list holds more than the placeholder, while
			// it shows "Todos", which Preencher would then take as typed text.
			CargoComboBox.SelectedIndex = 0;

            CorrespondenteViewSource.ServiceLocator = ServiceLocator;
            CorrespondenteFavoritoViewSource.ServiceLocator = ServiceLocator;

            // One-shot hook: the first DataSourceChanged, raised during the Listar call below,
            // loads the first page and then installs the permanent handlers. It must be attached
            // before Listar runs.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            // Returns the stored configuration for this user and view. OrdenacaoColunasGrid and
            // PosicaoColunasGrid are read below and rewritten on close.
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");
            // On close, each sort key is stored as "Campo;Coluna;Ordem", for example
            // "Nome;nomeDataGridViewTextBoxColumn;Ascending", and each column as
            // "name=displayIndex". The window state is saved with them.
            ParentForm.FormClosing += (sender, args) =>
                                          {
                                              // Both lists are cleared before they are refilled,
                                              // so keys removed during the session are not kept.
                                              _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                                              foreach (var item in _orders)
                                              {
                                                  _consultaConfiguracao.OrdenacaoColunasGrid.Add(string.Format("{0};{1};{2}", item.Campo, item.Coluna, item.Ordem));
                                              }
                                              _consultaConfiguracao.PosicaoColunasGrid.Clear();
                                              // Positions come from ListaGridView only. The layout
                                              // of FavoritoListaGridView is not stored.
                                              foreach (var item in ListaGridView.Columns.Cast<DataGridViewColumn>())
                                              {
                                                  _consultaConfiguracao.PosicaoColunasGrid.Add(string.Format("{0}={1}", item.Name, item.DisplayIndex));
                                              }
                                              // Only Maximized is kept apart, so a minimized
                                              // window is saved as Normal.
                                              _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized ? EstadoJanela.Maximizado : EstadoJanela.Normal;
                                              ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
                                          };

            // Entries are applied in ascending DisplayIndex order, so each assignment places a
            // column after those already placed. Names no longer present in the grid are ignored.
            foreach (var item in _consultaConfiguracao.PosicaoColunasGrid.Select(s => s.Split('=')).Select(s => new { Name = s[0], Index = int.Parse(s[1]) }).OrderBy(ob => ob.Index))
            {
                if (ListaGridView.Columns.Contains(item.Name)) ListaGridView.Columns[item.Name].DisplayIndex = item.Index;
            }

            // A saved entry with fewer than three parts, or with a direction that is not a
            // SortOrder name, throws and falls back to Nome ascending. Entries parsed before the
            // failure stay in _orders ahead of that default.
            try
            {
                // An empty saved list also takes the default. After Carregar, _orders therefore
                // always holds at least one key, until header clicks remove keys.
                if (_consultaConfiguracao.OrdenacaoColunasGrid.Any())
                {
                    foreach (var item in _consultaConfiguracao.OrdenacaoColunasGrid.Select(s => s.Split(';')).Select(s => new { Campo = s[0], Coluna = s[1], Ordem = s[2] }))
                    {
                        // Enum.Parse matches the names written on close, such as "Descending".
                        // Campo and Coluna are taken as stored, without checking them against the
                        // grid.
                        _orders.Add(new Ordernacao { Campo = item.Campo, Coluna = item.Coluna, Ordem = (SortOrder)Enum.Parse(typeof(SortOrder), item.Ordem) });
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

            // Runs the first search with the restored filters and sort keys.
            Listar();
		}

	    /// <summary>
	    /// Default sort key, used when no valid saved order exists.
	    /// </summary>
	    private void OrdenacaoPadrao()
        {
            // Coluna must be an existing grid column name, because ExibirOrdenadores indexes
            // ListaGridView.Columns with it.
            _orders.Add(new Ordernacao { Campo = "Nome", Coluna = "nomeDataGridViewTextBoxColumn", Ordem = SortOrder.Ascending });
        }

        /// <summary>
        /// Edits the selected rows: several rows go to the batch dialog, and one row goes to the
        /// record editor. Any exception ends the handler with no message.
        /// </summary>
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
		{
			try
			{
				// ObterLinhas reads ListaGridView even in favourites mode, where that grid lists
				// the favourites.
				var correspondentes = ObterLinhas<CorrespondenteModel>(ListaGridView);
				// Several selected rows with the Alterar permission open the batch dialog. One
				// row, or several rows without the permission, opens the first row in the
				// single-record editor.
				if (correspondentes.Count() > 1 && Permissao.ObterPermissao(Modulo).Alterar)
				{
                    // The batch dialog uses the module TipoModulo.AutoresLote rather than Modulo +
                    // 1.
                    var form = ObterForm<LoteView>(TipoModulo.AutoresLote, "Alterações em Lote");
					form.Controle.Carregar(correspondentes);
					// The dialog is modal, and the search is refreshed only when it returns OK.
					if (form.ShowDialog(ParentForm) == DialogResult.OK)
					{
						// After a confirmed batch change, the search is re-queried and the
						// favourites grid is redrawn to show the new values.
						Listar();
					    FavoritoListaGridView.Refresh();
					}
				}
				else if (correspondentes.Any())
				{
					var correspondente = correspondentes.First();
					Alterar(correspondente);
				}
			}
# pragma warning disable 0168
			catch (Exception ex)
# pragma warning restore 0168
			{
				
			}
		}

	    /// <summary>
	    /// Opens the non-modal single-record editor for one correspondent and refreshes the search
	    /// when it closes. The double-click handler also reaches it.
	    /// </summary>
	    protected virtual void Alterar(CorrespondenteModel correspondente)
        {
            try
            {
                // If FormularioAberto reports the editor as already open for this record, nothing
                // more is done.
                if(FormularioAberto(Modulo + 1, correspondente)) return;

                // Registered under Modulo + 1 with the record, the same pair the FormularioAberto
                // check above uses.
                var form = ObterForm<CadastrarView>(Modulo + 1, ParentForm.Text + " - Cadastro", correspondente);
                form.Controle.Carregar(correspondente);
                // Retry as the editor result makes NHibernate re-read the entity from the database
                // before the grid is rebuilt. Listar runs whatever the result was.
                form.FormClosed += (o, args) =>
                {
                    if (form.DialogResult == DialogResult.Retry) Session.Refresh(correspondente);
                    // Runs on every close, including a cancelled edit, so the grid is re-queried
                    // even when nothing changed.
                    Listar();
                    // Refresh only redraws the favourites grid. Its entries are the same
                    // view-model objects as before, because _favoritos is not rebuilt.
                    FavoritoListaGridView.Refresh();
                };
                // Show with an owner returns at once, so the follow-up work lives in the
                // FormClosed handler.
                form.Show(ParentForm);
            }
# pragma warning disable 0168
            catch (Exception ex)
# pragma warning restore 0168
            {
                
            }
		}

	    /// <summary>
	    /// Deletes the selected rows after confirmation. It then passes each record to Salvar in a
	    /// separate session and removes it from the favourites.
	    /// </summary>
	    protected virtual void AcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			try
			{
				// linhas is a collection read once, so the count, the deletion and the later
				// passes all use the same rows.
				var linhas = ObterLinhas<CorrespondenteModel>(ListaGridView);
				// ConfirmarExclusao receives the number of selected rows. Listar at the end runs
				// whether or not the user confirmed.
				if (ConfirmarExclusao(linhas.Count))
				{
					// All deletions run through TentarTransacao. The follow-up pass only happens
					// when it returns true.
					if (TentarTransacao(() =>
					{
						foreach (var linha in linhas)
						{
							// Excluir runs once per row inside the TentarTransacao action. The
							// boolean that TentarTransacao returns decides whether the follow-up
							// pass runs.
							Excluir(linha);
						}
					}))
					{
						// Uses a separate scope and session. Each record is reloaded and saved in
						// its own ReadCommitted transaction, so a failure rolls back only that
						// record and the loop continues with the next.
						using (var scope = ServiceLocator.CreateScope())
						using (var session = scope.Get<ISession>())
						{
							foreach (var correspondente in linhas)
							{
								using (var transaction = session.BeginTransaction(IsolationLevel.ReadCommitted))
								{
									try
									{
										// Looks the record up in the new session from the grid's
										// entity, so Salvar gets an instance tied to that session.
										var c = Extensions.Get<CorrespondenteModel>(session, correspondente);
										Salvar(c);
										transaction.Commit();
									}
									catch (Exception)
									{
										// A failed record is rolled back alone, and the loop moves
										// on without telling the user.
										transaction.Rollback();
									}
								}
							}
							// Closed explicitly before the using blocks dispose the session and
							// the scope.
							session.Close();
						}
                        // Deleted records are also dropped from the favourites list, so it holds
                        // no ids that have left the search results.
                        ExcluirLinhasFavorito(linhas);
					}
				}

				// Re-queries even after a cancelled confirmation. The catch below shows any error
				// text in a message box.
				Listar();
			}
# pragma warning disable 0168
			catch (Exception ex)
# pragma warning restore 0168
			{
				MessageBox.Show(this, ex.Message);
				
			}
		}

	    /// <summary>
	    /// Rebuilds the search from the current filters and sort keys, replaces _criterios and
	    /// restarts paging. Any exception is shown in a message box.
	    /// </summary>
	    protected virtual void Listar()
		{
			try
			{
				// The clone is taken before the type alias and the sort keys are added, so the
				// count query carries neither the extra join nor ORDER BY.
				_criterios = Preencher(Session);
				var criteriosCount = (ICriteria) _criterios.Clone();
			    // The "tc" alias is required because Ordenar turns a sort on "Tipo" into
			    // "tc.Descricao".
			    _criterios.CreateAlias("TipoCorrespondente", "tc", JoinType.LeftOuterJoin);
                
				// ORDER BY terms from _orders go only on the paged criteria, and Paginar reuses
				// them for every page.
				Ordenar(_criterios);

				// The value returned by Paginacao is shown as the total record count. Setting
				// PaginacaoSource there triggers the page load through the DataSourceChanged
				// handlers.
				PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosCount, PaginacaoSource).ToString();
			    // Header glyphs are refreshed after each query, because header clicks change
			    // _orders before calling Listar.
			    ExibirOrdenadores();
			}
# pragma warning disable 0168
			catch (Exception ex)
# pragma warning restore 0168
			{
				MessageBox.Show(this, ex.Message);
				
			}
		}

		/// <summary>
		/// Turns the filter controls into a fresh criteria on the given session, with no ordering
		/// or paging. It reads controls directly, so callers off the UI thread wrap it in Invoke.
		/// Listar, incluirTudoToolStripMenuItemClick and the report fill methods all start from it.
		/// </summary>
		private ICriteria Preencher(ISession session)
		{
			// The root entity is CorrespondenteModel, and every alias below is relative to it.
			var criterios = session.CreateCriteria<CorrespondenteModel>();
			// A left join on the address keeps records without one, unless an address filter is
			// set below.
			criterios.CreateAlias("Endereco", "e", JoinType.LeftOuterJoin);
			
			// Always restricted to the author type this view was opened for.
			criterios.Add(Restrictions.Eq("TipoAutor", TipoAutor));

			if (PublicadoComboBox.SelectedIndex > 0)
			{
				// Index 1 means true and index 2 means false. For example, "Não publicadas" (index
				// 2) adds Publicar = false. Ativo and Entidade follow the same mapping.
				criterios.Add(Restrictions.Eq("Publicar", (PublicadoComboBox.SelectedIndex == 1)));
			}
			
			if (AtivoComboBox.SelectedIndex > 0)
			{
				// For example, "Desativados" (index 2) adds Ativo = false.
				criterios.Add(Restrictions.Eq("Ativo", (AtivoComboBox.SelectedIndex == 1)));
			}

			if (CadastroComboBox.SelectedIndex > 0)
			{
				// Index 1, "Entidades", gives Entidade = true, and index 2, "Correspondentes",
				// gives false.
				criterios.Add(Restrictions.Eq("Entidade", (CadastroComboBox.SelectedIndex == 1)));
			}

			// Current is null when the list is empty. The as cast then yields null and the filter
			// is skipped.
			var tipoCorrespondente = TipoCorrespondenteListaSource.Current as TipoModel;
            if(tipoCorrespondente != null && tipoCorrespondente.Id > 0) criterios.Add(Restrictions.Eq("TipoCorrespondente.Id", tipoCorrespondente.Id));

		    // CargoComboBox is editable. A picked list item matches by Id, while typed text that
		    // matches no item leaves SelectedIndex at -1 and is used as a description pattern.
		    if (CargoComboBox.SelectedIndex > -1)
		    {
		        // The combo is bound to CargoListaSource, so Current follows the selected item.
		        var cargo = CargoListaSource.Current as TipoModel;
		        if (cargo != null && cargo.Id > 0)
		        {
		            // A record matches if its own Cargo or any of its contacts' Cargo has this Id.
		            // The contacts are checked in a subquery, so each record is returned once.
		            var contatos = DetachedCriteria.For<CorrespondenteModel>().CreateAlias("Contatos", "contato").Add(Restrictions.Eq("contato.Cargo.Id", cargo.Id)).SetProjection(Projections.Id());
                    // Direct match on the correspondent's own cargo.
                    var cargoSimples = Restrictions.Eq("Cargo.Id", cargo.Id);
                    // The record's Id must be in the set of correspondent ids that have a contact
                    // with this cargo.
                    var contatsSimples = Subqueries.PropertyIn("Id", contatos);

		            // With the OR, either match is enough for a record to qualify.
		            criterios.Add(Restrictions.Or(cargoSimples, contatsSimples));
		        }
		    }
		    else if (!string.IsNullOrEmpty(CargoComboBox.Text))
		    {
                // Typed text is matched with AdvancedLike against both the record's cargo
                // description and its contacts' cargo descriptions. The contacts are checked in a
                // subquery, so each record is returned once.
                criterios.CreateAlias("Cargo", "cargo", JoinType.LeftOuterJoin);
                // Inner joins on contacts and their cargo, so only correspondents with a matching
                // contact cargo enter the id set.
                var contatos = DetachedCriteria.For<CorrespondenteModel>().CreateAlias("Contatos", "contato").CreateAlias("contato.Cargo", "contatoCargo").Add(RestrictionsEx.AdvancedLike("contatoCargo.Descricao", CargoComboBox.Text)).SetProjection(Projections.Id());

                // The left join on Cargo above keeps records without a cargo, and these can still
                // match through a contact.
                var cargo = RestrictionsEx.AdvancedLike("cargo.Descricao", CargoComboBox.Text);
		        var contatoCargo = Subqueries.PropertyIn("Id", contatos);

		        criterios.Add(Restrictions.Or(cargo, contatoCargo));
		    }

            // Blank or whitespace-only text adds no condition. Otherwise the text goes to
            // AdvancedLike unchanged.
            if (!NomeTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("Nome", NomeTextBox.Text));
			// Address filters go through the "e" alias created at the top of this method.
			if (!EnderecoTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("e.Endereco", EnderecoTextBox.Text));
			if (!NumeroTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("e.Numero", NumeroTextBox.Text));
			if (!BairroTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("e.Bairro", BairroTextBox.Text));
			if (!CidadeTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("e.Cidade", CidadeTextBox.Text));
			// The extra-field filters apply whenever their text box holds text. The visibility of
			// their panels is not checked.
			if (!Adicionais1TextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("Adicional1", Adicionais1TextBox.Text));
			if (!Adicionais2TextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("Adicional2", Adicionais2TextBox.Text));
			// CEP is compared exactly against the masked text, not with AdvancedLike.
			if (!CepTextBox.IsNullOrEmpty()) criterios.Add(Restrictions.Eq("e.Cep", CepTextBox.Text));
			// UF compares the selected item text, for example "SP", with the address state.
			if (UfComboBox.SelectedIndex > 0) criterios.Add(Restrictions.Eq("e.Uf", UfComboBox.Text));
			if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));

			// Keeps one root entity per record. NHibernate applies this to the rows already
			// fetched; the contacts are checked in subqueries, so no join repeats a record.
			criterios.SetResultTransformer(Transformers.DistinctRootEntity);

			// Returned without the "tc" alias. Listar and incluirTudoToolStripMenuItemClick add
			// that alias themselves.
			return criterios;
		}

		private void PesquisarButtonClick(object sender, EventArgs e)
		{
			Listar();
		}

		/// <summary>
		/// Loads one page from _criterios into CorrespondenteViewSource. Only the paging handlers
		/// call it.
		/// </summary>
		private void Paginar()
		{
			// PaginacaoSource.Current is taken as the row offset. For example, Current 100 with
			// PaginacaoRegistros 50 loads rows 101 to 150 of the ordered query.
			var position = (int) PaginacaoSource.Current;
			// Mutates the shared _criterios, so Listar must have set it first.
			_criterios.SetFirstResult(position).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

			// Each entity is wrapped in a new CorrespondenteViewModel, and the list replaces the
			// previous page as the source.
			CorrespondenteViewSource.DataSource = _criterios.List<CorrespondenteModel>().Select(s => new CorrespondenteViewModel(s)).ToList();
		}

	    /// <summary>
	    /// Runs once, on the first data source assignment. It loads that page, removes itself and
	    /// subscribes the permanent handler to both data source changes and position changes.
	    /// </summary>
	    private void PaginacaoSourceChangedInit(object sender, EventArgs e)
	    {
            // The page is loaded first and the handlers are swapped afterwards, so this first load
            // does not also run through PaginacaoSourceChanged.
            Paginar();
	        PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            // PositionChanged is subscribed only here, so navigator moves made before the first
            // DataSourceChanged load nothing.
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
	    }

		/// <summary>
		/// Permanent paging handler for both DataSourceChanged and PositionChanged. It is protected
		/// virtual, so a subclass can override how pages load.
		/// </summary>
		protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
		{
			// LimparButtonClick sets DataSource to null. Without this check Paginar would unbox a
			// null Current and throw.
			if (((BindingSource) sender).DataSource == null) return;

		    // Mono raises PositionChanged while a new list has no position yet (-1).
		    if (PaginacaoSource.Position < 0) return;
		    // Once both guards pass, each new search or page move reloads exactly one page.
		    Paginar();
		}

		/// <summary>
		/// Fills the detailed report: the main list with only the checked fields, plus phone and
		/// contact subreports for the same records.
		/// </summary>
		private void RelacaoDetalhada(ReportClass relatorio, ISession session, List<long> ids)
		{
			// Assigned inside a lambda that Invoke runs synchronously, so it starts null and is
			// read after the call returns.
			ICriteria criterios = null;
			// A non-null ids list filters by those ids only (selected rows or favourites). Null
			// uses the current search filters, which Preencher reads from controls, so it runs
			// through Invoke.
			if (ids != null)
			{
				// The id branch has no TipoAutor restriction and no search filters, only the ids
				// and the address alias.
				criterios = session.CreateCriteria<CorrespondenteModel>().CreateAlias("Endereco", "e", JoinType.LeftOuterJoin).Add(Restrictions.In("Id", ids));
			}
			else
			{
				Invoke((Action) (() => criterios = Preencher(session)));
			}
		    ProjectionList proj = null;
		    // Built through Invoke because it reads the checked state of the submenu items.
		    Invoke((Action)(() => proj = PreencherProjecoes()));

            // Applies the grid's current sort keys to whichever criteria was built above.
            Ordenar(criterios);

            // The query runs here on the calling thread. Only the control reads go through Invoke.
            var correspondentes = CorrespondenteTransfer.Listar(criterios, proj);
            // ids is rebuilt from the rows actually returned, so the phone and contact subreports
            // cover exactly the listed records, including when the search filters were used.
            ids = correspondentes.Select(s => s.Id).ToList();

		    relatorio.SetDataSource(correspondentes);

		    // Starts true, and the Invoke below overwrites it with the menu item's Checked state.
		    var mostrarTelefones = true;
		    Invoke((Action) (() => mostrarTelefones = telefonesToolStripMenuItem.Checked));
		    // An unchecked option still gives the subreport an empty source instead of leaving it
		    // without one.
		    relatorio.Subreports["Telefones"].SetDataSource(mostrarTelefones ? TelefoneTransfer.Listar(session, ids) : TelefoneTransfer.Vazio());

		    var mostrarContatos = true;
            Invoke((Action)(() => mostrarContatos = contatosToolStripMenuItem.Checked));
            relatorio.Subreports["Contatos"].SetDataSource(mostrarContatos ? ContatoTransfer.Listar(session, ids) : ContatoTransfer.Vazio());
            
            relatorio.SummaryInfo.ReportTitle = "Relatório de Correspondentes";
		}

		/// <summary>
		/// Uses the same record choice as RelacaoDetalhada: ids filter alone, and null rebuilds the
		/// search through Invoke.
		/// </summary>
		private void RelacaoResumida(ReportClass relatorio, ISession session, List<long> ids)
		{
			ICriteria criterios = null;
			if (ids != null)
            {
				criterios = session.CreateCriteria<CorrespondenteModel>().CreateAlias("Endereco", "e", JoinType.LeftOuterJoin).Add(Restrictions.In("Id", ids));
            }
			else
			{
                Invoke((Action)(() => criterios = Preencher(session)));
			}
			// Uses the same sort keys as the grid. The summary report has no projection, and both
			// subreports always get empty sources.
			Ordenar(criterios);
			relatorio.SetDataSource(CorrespondenteTransfer.Listar(criterios));

            relatorio.Subreports["Telefones"].SetDataSource(TelefoneTransfer.Vazio());
			relatorio.Subreports["Contatos"].SetDataSource(ContatoTransfer.Vazio());
            
            relatorio.SummaryInfo.ReportTitle = "Relatório de Correspondentes";
		}

        /// <summary>
        /// Builds the label list: optional blank slots first, then the matching records repeated as
        /// requested, plus the Titular contact subreport for the listed ids.
        /// </summary>
        private void RelacaoEtiqueta(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            // The label handlers shown always pass ids, so the Preencher branch runs only for a
            // caller that passes null.
            if (ids != null)
            {
                criterios = session.CreateCriteria<CorrespondenteModel>().CreateAlias("Endereco", "e", JoinType.LeftOuterJoin).Add(Restrictions.In("Id", ids));
            }
            else
            {
                Invoke((Action)(() => criterios = Preencher(session)));
            }
            Ordenar(criterios);

            var etiquetas = new List<CorrespondenteTransfer>();
            // The skip prompt is shown only for label reports, not for the DL envelope. The prompt
            // text is prefixed with "0", so empty input parses as 0. For example, "3" becomes
            // "03", which gives three blank placeholders with Saltar set before the first real
            // label.
            if (!(relatorio is EnvelopeCorrespondenteDlReport))
            {
                var saltar = 0;
				// A digit string too large for int makes int.Parse throw OverflowException, which
				// Invoke passes back to this method. If ShowInput returns null, "0" + null is
				// still "0".
				Invoke((Action)(() => saltar = int.Parse("0" + InputForm.ShowInput(ParentForm, "Saltar Etiquetas", "Saltar", 80, "^\\d+$", " etiquetas"))));

                for (var i = 0; i < saltar; i++)
                {
                    // Placeholders set only Saltar, so every other field keeps its default value.
                    etiquetas.Add(new CorrespondenteTransfer{Saltar = true});
                }
            }

            var repetir = 1;
			// Empty input or 0 becomes 1. For example, 2 appends the whole list twice, one full
			// copy after the other.
			Invoke((Action)(() => repetir = int.Parse("0" + InputForm.ShowInput(ParentForm, "Repetir Etiquetas", "Repetir", 80, "^\\d+$", " etiquetas"))));
            if(repetir == 0) repetir = 1;
            // The configuration flag is passed through to the transfer query together with the
            // criteria.
            var autors = CorrespondenteTransfer.Listar(criterios, Configuracao2.CorrespondentesEtiquetasMaiusculas);
            for (var i = 0; i < repetir; i++)
            {
                // AddRange adds the same transfer objects on each pass, so repeated labels share
                // instances. For example, 4 records with 2 skips and repetir 3 give 2 + 12 = 14
                // entries.
                etiquetas.AddRange(autors);
            }
            // ids is taken from the final label list, repeats and placeholders included, and feeds
            // the Titular contact subreport.
            ids = etiquetas.Select(s => s.Id).ToList();

            relatorio.SetDataSource(etiquetas);
            relatorio.Subreports["Titular"].SetDataSource(ContatoTransfer.Listar(session, ids, TipoContato.Titular));
        }

        /// <summary>
        /// Handler for the main part of the split button only. Its drop-down items have their own
        /// handlers.
        /// </summary>
        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            var lista = ObterLinhas<CorrespondenteModel>(ListaGridView);
            // The split button's main part prints the detailed report for the selected rows only,
            // and does nothing when no row is selected.
            if (!lista.Any()) return;

            // The ids are copied into a new list before GerarRelatorio runs the fill method with
            // them.
            GerarRelatorio<CorrespondenteReport, List<long>>(RelacaoDetalhada, lista.Select(s => s.Id).ToList());
        }

        private void AcoesRelacaoDetalhadaMenuItemClick(object sender, EventArgs e)
        {
            // In favourites mode the report covers the favourites and stops when the list is
            // empty. Otherwise null ids make it use the whole current search rather than the
            // selection.
            if (AcoesFavoritoToolButton.Checked)
            {
                if (_favoritos.None()) return;
                // Reads Dados.Id from each view model in the order of the favourites list.
                GerarRelatorio<CorrespondenteReport, List<long>>(RelacaoDetalhada, _favoritos.Select(s => s.Dados.Id).ToList());
            }
            else
            {
                GerarRelatorio<CorrespondenteReport, List<long>>(RelacaoDetalhada, null);
            }
        }

        /// <summary>
        /// Same record choice as the detailed menu item, with RelacaoResumida as the fill method.
        /// </summary>
        private void AcoesRelacaoResumidaMenuItemClick(object sender, EventArgs e)
        {
            if(AcoesFavoritoToolButton.Checked)
            {
                if (_favoritos.None()) return;
                GerarRelatorio<CorrespondenteReport, List<long>>(RelacaoResumida, _favoritos.Select(s => s.Dados.Id).ToList());
            }
            else
            {
                GerarRelatorio<CorrespondenteReport, List<long>>(RelacaoResumida, null);
            }
        }

	    protected virtual void AcoesIncluirEntidadeMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // Differs from the correspondent handler below only in the first flag passed to
                // Carregar. The search is re-run whenever the form closes.
                if(FormularioAberto(Modulo + 1)) return;

                // ObterNovoForm receives no record, unlike the ObterForm call in Alterar.
                var form = ObterNovoForm<CadastrarView>(Modulo + 1, ParentForm.Text + " - Cadastro");
                form.Controle.Carregar(true, false);
                // Listar runs on any close, whether or not a record was saved.
                form.FormClosed += delegate { Listar(); };
                form.Show(ParentForm);
            }
# pragma warning disable 168
            catch (Exception ex)
# pragma warning restore 168
            {

            }
        }

	    /// <summary>
	    /// Opens an empty editor with Carregar(false, false). It returns early when
	    /// FormularioAberto reports an editor open under the same module.
	    /// </summary>
	    protected virtual void AcoesIncluirCorrespondenteMenuItemClick(object sender, EventArgs e)
	    {
            try
            {
                if(FormularioAberto(Modulo + 1)) return;

                var form = ObterNovoForm<CadastrarView>(Modulo + 1, ParentForm.Text + " - Cadastro");
                form.Controle.Carregar(false, false);
                form.FormClosed += delegate { Listar(); };
                form.Show(ParentForm);
            }
# pragma warning disable 168
            catch (Exception ex)
# pragma warning restore 168
            {

            }			
		}

	    private void AcoesEtiqueta2ColunasMenuItemClick(object sender, EventArgs e)
	    {
	        // Labels use the favourites in favourites mode and the selected grid rows otherwise,
	        // never the whole search.
	        if (AcoesFavoritoToolButton.Checked)
	        {
	            if (_favoritos.None()) return;
                GerarRelatorio<EtiquetaCorrespondente2ColunasReport, List<long>>(RelacaoEtiqueta, _favoritos.Select(s => s.Dados.Id).ToList());
	        }
	        else
	        {
	            var lista = ObterLinhas<CorrespondenteModel>(ListaGridView);
	            if (!lista.Any()) return;
                GerarRelatorio<EtiquetaCorrespondente2ColunasReport, List<long>>(RelacaoEtiqueta, lista.Select(s => s.Id).ToList());
	        }
		}

	    /// <summary>
	    /// Same record choice as the two-column labels, using the three-column report instead.
	    /// </summary>
	    private void AcoesEtiqueta3ColunasMenuItemClick(object sender, EventArgs e)
		{
	        if (AcoesFavoritoToolButton.Checked)
	        {
	            if (_favoritos.None()) return;
                GerarRelatorio<EtiquetaCorrespondente3ColunasReport, List<long>>(RelacaoEtiqueta, _favoritos.Select(s => s.Dados.Id).ToList());
	        }
	        else
	        {
	            var lista = ObterLinhas<CorrespondenteModel>(ListaGridView);
	            if (lista.None()) return;
                GerarRelatorio<EtiquetaCorrespondente3ColunasReport, List<long>>(RelacaoEtiqueta, lista.Select(s => s.Id).ToList());
	        }
		}

		/// <summary>
		/// Adds the selected search rows to the favourites. IncluirLinhasFavorito skips records
		/// that are already there.
		/// </summary>
		protected virtual void AcoesIncluirListaToolButtonClick(object sender, EventArgs e)
		{
			// Reads _datagridView, which in favourites mode is the grid showing search results.
			IncluirLinhasFavorito(ObterLinhas<CorrespondenteModel>(_datagridView));
		}

		/// <summary>
		/// Both favourite buttons are visible only in favourites mode, when the two grids have
		/// swapped roles.
		/// </summary>
		private void AcoesExcluirListaToolButtonClick(object sender, EventArgs e)
		{
			// Reads ListaGridView, which in favourites mode shows the favourites themselves.
			ExcluirLinhasFavorito(ObterLinhas<CorrespondenteModel>(ListaGridView));
		}

        /// <summary>
        /// Removes the favourites that match the given records by Id. Records that are not in the
        /// list are ignored.
        /// </summary>
        protected virtual void ExcluirLinhasFavorito(IEnumerable<CorrespondenteModel> lista)
        {
            // List-change events are suspended during the loop so the bound grid redraws once,
            // through ResetBindings, instead of once per removal.
            _favoritos.RaiseListChangedEvents = false;
            foreach (var correspondente in lista)
            {
                // Matches on Id, because the favourites hold view-model wrappers rather than the
                // selected entities.
                var linha = _favoritos.FirstOrDefault(f => f.Dados.Id == correspondente.Id);
                if (linha != null) _favoritos.Remove(linha);
            }
            _favoritos.RaiseListChangedEvents = true;
            _favoritos.ResetBindings();
        }

	    /// <summary>
	    /// Switches between normal mode and favourites mode by toggling visibility, grid sources
	    /// and the pager's dock position.
	    /// </summary>
	    protected virtual void AcoesFavoritoToolButtonClick(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked when this runs, so it holds the new mode.
            var favorito = AcoesFavoritoToolButton.Checked;
            FavoritoListaGridView.Visible = favorito;
            AcoesSeparadorFavoritoToolButton.Visible = favorito;
            AcoesIncluirListaSplitToolButton.Visible = favorito;
            AcoesExcluirListaSplitToolButton.Visible = favorito;
            // Entering favourites mode empties the list and swaps the two grids' sources: the
            // large grid shows favourites, the top grid shows search results, and the pager moves
            // to the top of the panel.
            if (favorito)
            {
                // The list is emptied only when entering the mode. Leaving keeps it until the next
                // entry.
                _favoritos.Clear();
                ListaGridView.DataSource = CorrespondenteFavoritoViewSource;
                FavoritoListaGridView.DataSource = CorrespondenteViewSource;
                _datagridView = FavoritoListaGridView;
                PaginacaoTool.Dock = DockStyle.Top;
            }
            else
            {
                ListaGridView.DataSource = CorrespondenteViewSource;
                FavoritoListaGridView.DataSource = CorrespondenteFavoritoViewSource;
                _datagridView = ListaGridView;
                PaginacaoTool.Dock = DockStyle.Bottom;
            }
            AcoesTool.FixAccessbility();   
        }

        /// <summary>
        /// Envelope report: one entry per record with the Titular contact subreport, and no skip or
        /// repeat prompts.
        /// </summary>
        private void RelacaoEnvelope(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            if (ids != null)
            {
                criterios = session.CreateCriteria<CorrespondenteModel>().CreateAlias("Endereco", "e", JoinType.LeftOuterJoin).Add(Restrictions.In("Id", ids));
            }
            else
            {
                Invoke((Action)(() => criterios = Preencher(session)));
            }
            Ordenar(criterios);

            var autor = CorrespondenteTransfer.Listar(criterios);
            // ids is rebuilt from the returned rows so the Titular subreport matches the
            // envelopes.
            ids = autor.Select(s => s.Id).ToList();
            relatorio.SetDataSource(autor);
            relatorio.Subreports["Titular"].SetDataSource(ContatoTransfer.Listar(session, ids, TipoContato.Titular));
        }

        /// <summary>
        /// Uses the favourites or the selected rows, never the whole search, like the label
        /// handlers.
        /// </summary>
        private void AcoesEnvelopeDlMenuItemClick(object sender, EventArgs e)
        {
            if (AcoesFavoritoToolButton.Checked)
            {
                if (_favoritos.None()) return;
                GerarRelatorio<EnvelopeCorrespondenteDlReport, List<long>>(RelacaoEnvelope, _favoritos.Select(s => s.Dados.Id).ToList());
            }
            else
            {
                var lista = ObterLinhas<CorrespondenteModel>(ListaGridView);
                if (lista.None()) return;
                GerarRelatorio<EnvelopeCorrespondenteDlReport, List<long>>(RelacaoEnvelope, lista.Select(s => s.Id).ToList());
            }
        }

        /// <summary>
        /// Adds every record matching the current filters to the favourites, ignoring _orders and
        /// paging.
        /// </summary>
        protected virtual void incluirTudoToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Builds a separate criteria with no paging, ordered by type description and then
            // name, and loads every match into favourites. The paged search criteria is left as
            // it is.
            var criterios = Preencher(Session);
            // Needed for the Tipo description order on the next line.
            criterios.CreateAlias("TipoCorrespondente", "tc", JoinType.LeftOuterJoin);
            criterios.AddOrder(Order.Asc("tc.Descricao"));
            criterios.AddOrder(Order.Asc("Nome"));
            // Runs as one query on Session with no page limit, so every match is loaded at once.
            var lista = criterios.List<CorrespondenteModel>();
            IncluirLinhasFavorito(lista);
        }

        /// <summary>
        /// Wraps each new record in a view model and skips Ids already present. Change events are
        /// suspended so the grid redraws once at the end.
        /// </summary>
        private void IncluirLinhasFavorito(IEnumerable<CorrespondenteModel> lista)
        {
            _favoritos.RaiseListChangedEvents = false;
            foreach (var correspondente in lista)
            {
                // Skips records whose Id is already listed. For example, adding a record twice
                // keeps one entry.
                if (!_favoritos.Any(a => a.Dados.Id == correspondente.Id)) _favoritos.Add(new CorrespondenteViewModel(correspondente));
            }
            _favoritos.RaiseListChangedEvents = true;
            _favoritos.ResetBindings();
        }

        private void excluirTudoToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Clear raises its own reset, so no ResetBindings is needed here.
            _favoritos.Clear();
        }

        /// <summary>
        /// Resets most filter controls and empties the results and paging, without running a
        /// search. CadastroComboBox, CargoComboBox and the extra-field text boxes keep their
        /// values.
        /// </summary>
        private void LimparButtonClick(object sender, EventArgs e)
        {
            PublicadoComboBox.SelectedIndex = 0;
            AtivoComboBox.SelectedIndex = 0;
            // MoveFirst selects the first correspondent type, which the type combo then shows.
            TipoCorrespondenteListaSource.MoveFirst();
            NomeTextBox.Clear();
            EnderecoTextBox.Clear();
            NumeroTextBox.Clear();
            CepTextBox.Clear();
            BairroTextBox.Clear();
            CidadeTextBox.Clear();
            UfComboBox.SelectedIndex = 0;
            ObservacoesTextBox.Clear();
            // Clearing the paging source raises DataSourceChanged, which PaginacaoSourceChanged
            // ignores because the source is null.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            // Empties the page shown in the grid. _criterios is kept until the next Listar.
            CorrespondenteViewSource.Clear();
        }

        /// <summary>
        /// The event's row and column indexes are not used, so the selection decides which record
        /// opens.
        /// </summary>
        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the first selected row rather than the clicked row index.
            var correspondente = ObterLinhas<CorrespondenteModel>(ListaGridView).FirstOrDefault();
            // With no selected row, no editor opens.
            if (correspondente == null) return;
            Alterar(correspondente);
        }

        /// <summary>
        /// Appends one ORDER BY term per entry of _orders, in list order. Entries whose Ordem is
        /// None add nothing. For example, Tipo Descending then Nome Ascending gives tc.Descricao
        /// DESC, Nome ASC.
        /// </summary>
        protected virtual void Ordenar(ICriteria criterios)
        {
            foreach (var ordem in _orders)
            {
                switch(ordem.Ordem)
                {
                    case SortOrder.Ascending:
                        // "Tipo" is a display property of the view model, so it is sorted through
                        // the "tc" alias, which the criteria must already define. Other keys are
                        // used directly as entity property names taken from the columns'
                        // DataPropertyName.
                        if(ordem.Campo == "Tipo")
                        {
                            criterios.AddOrder(Order.Asc("tc.Descricao"));
                        }
                        else
                        {
                            criterios.AddOrder(Order.Asc(ordem.Campo));
                        }
                        break;
                    case SortOrder.Descending:
                        if (ordem.Campo == "Tipo")
                        {
                            criterios.AddOrder(Order.Desc("tc.Descricao"));
                        }
                        else
                        {
                            criterios.AddOrder(Order.Desc(ordem.Campo));
                        }
                        break;
                }
            }
        }

        private void ExibirOrdenadores()
        {
            // Deferred with BeginInvoke so the glyphs are set after the grid finishes rebinding.
            // It is skipped until the parent form has a handle, because BeginInvoke needs one.
            if (ParentForm != null && ParentForm.IsHandleCreated) BeginInvoke((Action)(() =>
            {
                foreach (var ordem in _orders)
                {
                    // Coluna names that no longer exist in the grid are skipped.
                    if (ListaGridView.Columns.Contains(ordem.Coluna)) ListaGridView.Columns[ordem.Coluna].HeaderCell.SortGlyphDirection = ordem.Ordem;
                }
            }));
        }

        /// <summary>
        /// Load fires once. Later glyph updates come from Listar.
        /// </summary>
        private void ListarViewLoad(object sender, EventArgs e)
        {
            // Applies glyphs for sort keys restored in Carregar once the control loads.
            ExibirOrdenadores();
        }

        /// <summary>
        /// Cycles the clicked column's sort key and re-queries. For example, in a grid sorted by
        /// Nome, clicking Tipo once appends Tipo Ascending after Nome, so Nome still decides first.
        /// </summary>
        private void ListaGridViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var dataGridView = sender as DataGridView;
            if (dataGridView == null) return;
            if (e.ColumnIndex < 0) return;
            // Only columns whose sort mode is Automatic take part in the sort cycle.
            if(dataGridView.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Automatic) return;

            // Keys from header clicks use DataPropertyName as Campo. Check-box columns default to
            // NotSortable, so Publicar and Ativo headers already returned above, and only the text
            // columns arrive here.
            var column = dataGridView.Columns[e.ColumnIndex];
            var ordem = _orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);
            if (ordem == null)
            {
                // A new key is appended to the end, so it has the lowest priority. Its Ordem
                // starts at SortOrder.None, the enum's zero value, and becomes Ascending below.
                ordem = new Ordernacao { Campo = column.DataPropertyName, Coluna = column.Name };
                _orders.Add(ordem);
            }
            // Each click moves the key through None, Ascending, Descending and then removal. For
            // example, clicking Nome while it is Descending drops it from _orders.
            switch(ordem.Ordem)
            {
                case SortOrder.None:
                    ordem.Ordem = SortOrder.Ascending;
                    break;
                case SortOrder.Ascending:
                    ordem.Ordem = SortOrder.Descending;
                    break;
                case SortOrder.Descending:
                    // A removed key leaves the next ORDER BY. Clicking the header again re-adds it
                    // at the end of the list.
                    _orders.Remove(ordem);
                    break;
            }
            // Listar rebuilds the criteria with the updated keys and redraws the glyphs.
            Listar();
        }

	    /// <summary>
	    /// Builds the column list for the detailed report from the field options. RelacaoDetalhada
	    /// calls it through Invoke.
	    /// </summary>
	    protected ProjectionList PreencherProjecoes()
		{
			var proj = Projections.ProjectionList();
			// Id and Nome are always projected. Each checked option adds properties under aliases
			// named after the transfer fields, and every alias in a property path must exist on
			// the criteria that uses this list.
			proj.Add(Projections.Property("Id"), "Id");
			proj.Add(Projections.Property("Nome"), "Nome");
			if (cargoToolStripMenuItem.Checked) proj.Add(Projections.Property("c.Descricao"), "Cargo");
            if (tratamentoToolStripMenuItem.Checked) proj.Add(Projections.Property("t.Descricao"), "Tratamento");
            if (observaçõesToolStripMenuItem.Checked) proj.Add(Projections.Property("Observacoes"), "Observacoes");
            if (cPFCNPJToolStripMenuItem.Checked) proj.Add(Projections.Property("CpfCnpj"), "CpfCnpj");
			if (rGIEToolStripMenuItem.Checked) proj.Add(Projections.Property("RgIe"), "RgIe");
			if (siteToolStripMenuItem.Checked) proj.Add(Projections.Property("Site"), "Site");
			if (emailToolStripMenuItem.Checked) proj.Add(Projections.Property("Email"), "Email");
			// The Tipo option projects the type description under the alias TipoCorrespondente.
			if (tipoToolStripMenuItem.Checked) proj.Add(Projections.Property("tc.Descricao"), "TipoCorrespondente");
			// The address option adds seven fields at once, all read through the "e" address
			// alias.
			if (endereçoToolStripMenuItem.Checked)
			{
				proj.Add(Projections.Property("e.Endereco"), "Endereco");
				proj.Add(Projections.Property("e.Numero"), "Numero");
				proj.Add(Projections.Property("e.Bairro"), "Bairro");
				proj.Add(Projections.Property("e.Complemento"), "Complemento");
				proj.Add(Projections.Property("e.Cidade"), "Cidade");
				proj.Add(Projections.Property("e.Uf"), "Uf");
				proj.Add(Projections.Property("e.Cep"), "Cep");
			}
			if (dadosAdicionaisToolStripMenuItem.Checked)
			{
				// Projected as Adicionais1 and Adicionais2, names that differ from the entity
				// properties Adicional1 and Adicional2.
				proj.Add(Projections.Property("Adicional1"), "Adicionais1");
				proj.Add(Projections.Property("Adicional2"), "Adicionais2");
			}
			return proj;
	    }

	    /// <summary>
	    /// When disposing is true, disposes the designer components, then lets the base control
	    /// dispose.
	    /// </summary>
	    protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		///  Required method for Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListarView));
		    this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
		    this.PublicadoPanel = new System.Windows.Forms.Panel();
		    this.PublicadoComboBox = new System.Windows.Forms.ComboBox();
		    this.PublicadoLabel = new System.Windows.Forms.Label();
		    this.AtivoPanel = new System.Windows.Forms.Panel();
		    this.AtivoComboBox = new System.Windows.Forms.ComboBox();
		    this.AtivoLabel = new System.Windows.Forms.Label();
		    this.CadastroPanel = new System.Windows.Forms.Panel();
		    this.CadastroComboBox = new System.Windows.Forms.ComboBox();
		    this.CadastroLabel = new System.Windows.Forms.Label();
		    this.TipoPanel = new System.Windows.Forms.Panel();
		    this.TipoComboBox = new System.Windows.Forms.ComboBox();
		    this.TipoCorrespondenteListaSource = new System.Windows.Forms.BindingSource(this.components);
		    this.TipoLabel = new System.Windows.Forms.Label();
		    this.CargoPanel = new System.Windows.Forms.Panel();
		    this.CargoComboBox = new System.Windows.Forms.ComboBox();
		    this.CargoListaSource = new System.Windows.Forms.BindingSource(this.components);
		    this.CargoLabel = new System.Windows.Forms.Label();
		    this.NomePanel = new System.Windows.Forms.Panel();
		    this.NomeLabel = new System.Windows.Forms.Label();
		    this.NomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
		    this.EnderecoPanel = new System.Windows.Forms.Panel();
		    this.EnderecoLabel = new System.Windows.Forms.Label();
		    this.EnderecoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
		    this.NumeroPanel = new System.Windows.Forms.Panel();
		    this.NúmeroLabel = new System.Windows.Forms.Label();
		    this.NumeroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
		    this.CepPanel = new System.Windows.Forms.Panel();
		    this.CepTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
		    this.CepLabel = new System.Windows.Forms.Label();
		    this.BairroPanel = new System.Windows.Forms.Panel();
		    this.BairroLabel = new System.Windows.Forms.Label();
		    this.BairroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
		    this.CidadePanel = new System.Windows.Forms.Panel();
		    this.CidadeLabel = new System.Windows.Forms.Label();
		    this.CidadeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
		    this.UfPanel = new System.Windows.Forms.Panel();
		    this.UfComboBox = new System.Windows.Forms.ComboBox();
		    this.UfLabel = new System.Windows.Forms.Label();
		    this.Adicionais1Panel = new System.Windows.Forms.Panel();
		    this.Adicionais1Label = new System.Windows.Forms.Label();
		    this.Adicionais1TextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
		    this.Adicionais2Panel = new System.Windows.Forms.Panel();
		    this.Adicionais2Label = new System.Windows.Forms.Label();
		    this.Adicionais2TextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
		    this.ObservacoesPanel = new System.Windows.Forms.Panel();
		    this.ObservacoesLabel = new System.Windows.Forms.Label();
		    this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
		    this.BotoesPanel = new System.Windows.Forms.Panel();
		    this.LimparButton = new System.Windows.Forms.Button();
		    this.PesquisarButton = new System.Windows.Forms.Button();
		    this.CorrespondenteViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
		    this.PaginacaoSource = new System.Windows.Forms.BindingSource(this.components);
		    this.FavoritoListaGridView = new System.Windows.Forms.DataGridView();
		    this.publicarDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		    this.ativoDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		    this.tipoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.nomeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.adicional1DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.adicional2DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.CorrespondenteFavoritoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
		    this.ListaPanel = new System.Windows.Forms.Panel();
		    this.ListaGridView = new System.Windows.Forms.DataGridView();
		    this.publicarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		    this.ativoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		    this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.adicional1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.adicional2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		    this.AcoesTool = new System.Windows.Forms.ToolStrip();
		    this.AcoesIncluirToolDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
		    this.AcoesIncluirEntidadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.AcoesIncluirCorrespondenteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
		    this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
		    this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
		    this.AcoesRelacaoDetalhadaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.tipoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.siteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.emailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.dadosAdicionaisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.cPFCNPJToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.rGIEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.tratamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.cargoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.endereçoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.telefonesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.contatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.observaçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.AcoesRelacaoResumidaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.AcoesSeparador1MenuItem = new System.Windows.Forms.ToolStripSeparator();
		    this.AcoesEtiqueta2ColunasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.AcoesEtiqueta3ColunasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.AcoesEnvelopeDlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.AcoesExcluirListaSplitToolButton = new System.Windows.Forms.ToolStripSplitButton();
		    this.excluirTudoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.AcoesIncluirListaSplitToolButton = new System.Windows.Forms.ToolStripSplitButton();
		    this.incluirTudoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.AcoesSeparadorFavoritoToolButton = new System.Windows.Forms.ToolStripSeparator();
		    this.PaginacaoTool = new System.Windows.Forms.BindingNavigator(this.components);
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
		    this.AcoesFavoritoToolButton = new System.Windows.Forms.ToolStripButton();
		    this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
		    this.PesquisaFlowPanel.SuspendLayout();
		    this.PublicadoPanel.SuspendLayout();
		    this.AtivoPanel.SuspendLayout();
		    this.CadastroPanel.SuspendLayout();
		    this.TipoPanel.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.TipoCorrespondenteListaSource)).BeginInit();
		    this.CargoPanel.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.CargoListaSource)).BeginInit();
		    this.NomePanel.SuspendLayout();
		    this.EnderecoPanel.SuspendLayout();
		    this.NumeroPanel.SuspendLayout();
		    this.CepPanel.SuspendLayout();
		    this.BairroPanel.SuspendLayout();
		    this.CidadePanel.SuspendLayout();
		    this.UfPanel.SuspendLayout();
		    this.Adicionais1Panel.SuspendLayout();
		    this.Adicionais2Panel.SuspendLayout();
		    this.ObservacoesPanel.SuspendLayout();
		    this.BotoesPanel.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.CorrespondenteViewSource)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.FavoritoListaGridView)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.CorrespondenteFavoritoViewSource)).BeginInit();
		    this.ListaPanel.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
		    this.AcoesTool.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
		    this.PaginacaoTool.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // PesquisaFlowPanel
		    // 
		    this.PesquisaFlowPanel.AutoSize = true;
		    this.PesquisaFlowPanel.Controls.Add(this.PublicadoPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.AtivoPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.CadastroPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.TipoPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.CargoPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.NomePanel);
		    this.PesquisaFlowPanel.Controls.Add(this.EnderecoPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.NumeroPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.CepPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.BairroPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.CidadePanel);
		    this.PesquisaFlowPanel.Controls.Add(this.UfPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.Adicionais1Panel);
		    this.PesquisaFlowPanel.Controls.Add(this.Adicionais2Panel);
		    this.PesquisaFlowPanel.Controls.Add(this.ObservacoesPanel);
		    this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
		    this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
		    this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
		    this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
		    this.PesquisaFlowPanel.Size = new System.Drawing.Size(871, 160);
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
		    this.PublicadoPanel.Size = new System.Drawing.Size(119, 39);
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
		    this.PublicadoComboBox.Size = new System.Drawing.Size(113, 21);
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
		    this.AtivoPanel.Location = new System.Drawing.Point(119, 0);
		    this.AtivoPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.AtivoPanel.Name = "AtivoPanel";
		    this.AtivoPanel.Size = new System.Drawing.Size(102, 39);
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
		    this.AtivoComboBox.Size = new System.Drawing.Size(96, 21);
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
		    // CadastroPanel
		    // 
		    this.CadastroPanel.AutoSize = true;
		    this.CadastroPanel.Controls.Add(this.CadastroComboBox);
		    this.CadastroPanel.Controls.Add(this.CadastroLabel);
		    this.CadastroPanel.Location = new System.Drawing.Point(221, 0);
		    this.CadastroPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.CadastroPanel.Name = "CadastroPanel";
		    this.CadastroPanel.Size = new System.Drawing.Size(102, 39);
		    this.CadastroPanel.TabIndex = 2;
		    // 
		    // CadastroComboBox
		    // 
		    this.CadastroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.CadastroComboBox.FormattingEnabled = true;
		    this.CadastroComboBox.Items.AddRange(new object[] {
            "Todos",
            "Entidades",
            "Correspondentes"});
		    this.CadastroComboBox.Location = new System.Drawing.Point(3, 15);
		    this.CadastroComboBox.Name = "CadastroComboBox";
		    this.CadastroComboBox.Size = new System.Drawing.Size(96, 21);
		    this.CadastroComboBox.TabIndex = 1;
		    // 
		    // CadastroLabel
		    // 
		    this.CadastroLabel.AutoSize = true;
		    this.CadastroLabel.Location = new System.Drawing.Point(0, 0);
		    this.CadastroLabel.Name = "CadastroLabel";
		    this.CadastroLabel.Size = new System.Drawing.Size(49, 13);
		    this.CadastroLabel.TabIndex = 0;
		    this.CadastroLabel.Text = "Cadastro";
		    // 
		    // TipoPanel
		    // 
		    this.TipoPanel.AutoSize = true;
		    this.TipoPanel.Controls.Add(this.TipoComboBox);
		    this.TipoPanel.Controls.Add(this.TipoLabel);
		    this.TipoPanel.Location = new System.Drawing.Point(323, 0);
		    this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.TipoPanel.Name = "TipoPanel";
		    this.TipoPanel.Size = new System.Drawing.Size(166, 39);
		    this.TipoPanel.TabIndex = 3;
		    // 
		    // TipoComboBox
		    // 
		    this.TipoComboBox.DataSource = this.TipoCorrespondenteListaSource;
		    this.TipoComboBox.DisplayMember = "Descricao";
		    this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.TipoComboBox.FormattingEnabled = true;
		    this.TipoComboBox.Location = new System.Drawing.Point(3, 15);
		    this.TipoComboBox.Name = "TipoComboBox";
		    this.TipoComboBox.Size = new System.Drawing.Size(160, 21);
		    this.TipoComboBox.TabIndex = 1;
		    this.TipoComboBox.ValueMember = "Id";
		    // 
		    // TipoCorrespondenteListaSource
		    // 
		    this.TipoCorrespondenteListaSource.AllowNew = false;
		    this.TipoCorrespondenteListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
		    // 
		    // TipoLabel
		    // 
		    this.TipoLabel.AutoSize = true;
		    this.TipoLabel.Location = new System.Drawing.Point(0, 0);
		    this.TipoLabel.Name = "TipoLabel";
		    this.TipoLabel.Size = new System.Drawing.Size(28, 13);
		    this.TipoLabel.TabIndex = 0;
		    this.TipoLabel.Text = "Tipo";
		    // 
		    // CargoPanel
		    // 
		    this.CargoPanel.AutoSize = true;
		    this.CargoPanel.Controls.Add(this.CargoComboBox);
		    this.CargoPanel.Controls.Add(this.CargoLabel);
		    this.CargoPanel.Location = new System.Drawing.Point(489, 0);
		    this.CargoPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.CargoPanel.Name = "CargoPanel";
		    this.CargoPanel.Size = new System.Drawing.Size(166, 39);
		    this.CargoPanel.TabIndex = 4;
		    // 
		    // CargoComboBox
		    // 
		    this.CargoComboBox.DataSource = this.CargoListaSource;
		    this.CargoComboBox.DisplayMember = "Descricao";
		    this.CargoComboBox.FormattingEnabled = true;
		    this.CargoComboBox.Location = new System.Drawing.Point(3, 15);
		    this.CargoComboBox.Name = "CargoComboBox";
		    this.CargoComboBox.Size = new System.Drawing.Size(160, 21);
		    this.CargoComboBox.TabIndex = 1;
		    this.CargoComboBox.ValueMember = "Id";
		    // 
		    // CargoListaSource
		    // 
		    this.CargoListaSource.AllowNew = false;
		    this.CargoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
		    // 
		    // CargoLabel
		    // 
		    this.CargoLabel.AutoSize = true;
		    this.CargoLabel.Location = new System.Drawing.Point(0, 0);
		    this.CargoLabel.Name = "CargoLabel";
		    this.CargoLabel.Size = new System.Drawing.Size(35, 13);
		    this.CargoLabel.TabIndex = 0;
		    this.CargoLabel.Text = "Cargo";
		    // 
		    // NomePanel
		    // 
		    this.NomePanel.AutoSize = true;
		    this.NomePanel.Controls.Add(this.NomeLabel);
		    this.NomePanel.Controls.Add(this.NomeTextBox);
		    this.NomePanel.Location = new System.Drawing.Point(0, 39);
		    this.NomePanel.Margin = new System.Windows.Forms.Padding(0);
		    this.NomePanel.Name = "NomePanel";
		    this.NomePanel.Size = new System.Drawing.Size(289, 40);
		    this.NomePanel.TabIndex = 5;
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
		    this.NomeTextBox.Size = new System.Drawing.Size(283, 20);
		    this.NomeTextBox.TabIndex = 1;
		    // 
		    // EnderecoPanel
		    // 
		    this.EnderecoPanel.AutoSize = true;
		    this.EnderecoPanel.Controls.Add(this.EnderecoLabel);
		    this.EnderecoPanel.Controls.Add(this.EnderecoTextBox);
		    this.EnderecoPanel.Location = new System.Drawing.Point(289, 39);
		    this.EnderecoPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.EnderecoPanel.Name = "EnderecoPanel";
		    this.EnderecoPanel.Size = new System.Drawing.Size(289, 40);
		    this.EnderecoPanel.TabIndex = 6;
		    // 
		    // EnderecoLabel
		    // 
		    this.EnderecoLabel.AutoSize = true;
		    this.EnderecoLabel.Location = new System.Drawing.Point(0, 3);
		    this.EnderecoLabel.Name = "EnderecoLabel";
		    this.EnderecoLabel.Size = new System.Drawing.Size(53, 13);
		    this.EnderecoLabel.TabIndex = 0;
		    this.EnderecoLabel.Text = "Endereço";
		    // 
		    // EnderecoTextBox
		    // 
		    this.EnderecoTextBox.BaseText = "";
		    this.EnderecoTextBox.Location = new System.Drawing.Point(3, 17);
		    this.EnderecoTextBox.MaxLength = 100;
		    this.EnderecoTextBox.Name = "EnderecoTextBox";
		    this.EnderecoTextBox.Required = false;
		    this.EnderecoTextBox.Size = new System.Drawing.Size(283, 20);
		    this.EnderecoTextBox.TabIndex = 1;
		    // 
		    // NumeroPanel
		    // 
		    this.NumeroPanel.AutoSize = true;
		    this.NumeroPanel.Controls.Add(this.NúmeroLabel);
		    this.NumeroPanel.Controls.Add(this.NumeroTextBox);
		    this.NumeroPanel.Location = new System.Drawing.Point(578, 39);
		    this.NumeroPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.NumeroPanel.Name = "NumeroPanel";
		    this.NumeroPanel.Size = new System.Drawing.Size(81, 40);
		    this.NumeroPanel.TabIndex = 7;
		    // 
		    // NúmeroLabel
		    // 
		    this.NúmeroLabel.AutoSize = true;
		    this.NúmeroLabel.Location = new System.Drawing.Point(0, 3);
		    this.NúmeroLabel.Name = "NúmeroLabel";
		    this.NúmeroLabel.Size = new System.Drawing.Size(44, 13);
		    this.NúmeroLabel.TabIndex = 0;
		    this.NúmeroLabel.Text = "Número";
		    // 
		    // NumeroTextBox
		    // 
		    this.NumeroTextBox.BaseText = "";
		    this.NumeroTextBox.Location = new System.Drawing.Point(3, 17);
		    this.NumeroTextBox.MaxLength = 10;
		    this.NumeroTextBox.Name = "NumeroTextBox";
		    this.NumeroTextBox.Required = false;
		    this.NumeroTextBox.Size = new System.Drawing.Size(75, 20);
		    this.NumeroTextBox.TabIndex = 1;
		    // 
		    // CepPanel
		    // 
		    this.CepPanel.AutoSize = true;
		    this.CepPanel.Controls.Add(this.CepTextBox);
		    this.CepPanel.Controls.Add(this.CepLabel);
		    this.CepPanel.Location = new System.Drawing.Point(659, 39);
		    this.CepPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.CepPanel.Name = "CepPanel";
		    this.CepPanel.Size = new System.Drawing.Size(74, 40);
		    this.CepPanel.TabIndex = 8;
		    // 
		    // CepTextBox
		    // 
		    this.CepTextBox.Location = new System.Drawing.Point(3, 17);
		    this.CepTextBox.Mask = "00000-000";
		    this.CepTextBox.Name = "CepTextBox";
		    this.CepTextBox.Required = false;
		    this.CepTextBox.Size = new System.Drawing.Size(68, 20);
		    this.CepTextBox.TabIndex = 1;
		    // 
		    // CepLabel
		    // 
		    this.CepLabel.AutoSize = true;
		    this.CepLabel.Location = new System.Drawing.Point(0, 3);
		    this.CepLabel.Name = "CepLabel";
		    this.CepLabel.Size = new System.Drawing.Size(28, 13);
		    this.CepLabel.TabIndex = 0;
		    this.CepLabel.Text = "CEP";
		    // 
		    // BairroPanel
		    // 
		    this.BairroPanel.AutoSize = true;
		    this.BairroPanel.Controls.Add(this.BairroLabel);
		    this.BairroPanel.Controls.Add(this.BairroTextBox);
		    this.BairroPanel.Location = new System.Drawing.Point(0, 79);
		    this.BairroPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.BairroPanel.Name = "BairroPanel";
		    this.BairroPanel.Size = new System.Drawing.Size(156, 40);
		    this.BairroPanel.TabIndex = 9;
		    // 
		    // BairroLabel
		    // 
		    this.BairroLabel.AutoSize = true;
		    this.BairroLabel.Location = new System.Drawing.Point(0, 3);
		    this.BairroLabel.Name = "BairroLabel";
		    this.BairroLabel.Size = new System.Drawing.Size(34, 13);
		    this.BairroLabel.TabIndex = 0;
		    this.BairroLabel.Text = "Bairro";
		    // 
		    // BairroTextBox
		    // 
		    this.BairroTextBox.BaseText = "";
		    this.BairroTextBox.Location = new System.Drawing.Point(3, 17);
		    this.BairroTextBox.MaxLength = 60;
		    this.BairroTextBox.Name = "BairroTextBox";
		    this.BairroTextBox.Required = false;
		    this.BairroTextBox.Size = new System.Drawing.Size(150, 20);
		    this.BairroTextBox.TabIndex = 1;
		    // 
		    // CidadePanel
		    // 
		    this.CidadePanel.AutoSize = true;
		    this.CidadePanel.Controls.Add(this.CidadeLabel);
		    this.CidadePanel.Controls.Add(this.CidadeTextBox);
		    this.CidadePanel.Location = new System.Drawing.Point(156, 79);
		    this.CidadePanel.Margin = new System.Windows.Forms.Padding(0);
		    this.CidadePanel.Name = "CidadePanel";
		    this.CidadePanel.Size = new System.Drawing.Size(156, 40);
		    this.CidadePanel.TabIndex = 10;
		    // 
		    // CidadeLabel
		    // 
		    this.CidadeLabel.AutoSize = true;
		    this.CidadeLabel.Location = new System.Drawing.Point(0, 3);
		    this.CidadeLabel.Name = "CidadeLabel";
		    this.CidadeLabel.Size = new System.Drawing.Size(40, 13);
		    this.CidadeLabel.TabIndex = 0;
		    this.CidadeLabel.Text = "Cidade";
		    // 
		    // CidadeTextBox
		    // 
		    this.CidadeTextBox.BaseText = "";
		    this.CidadeTextBox.Location = new System.Drawing.Point(3, 17);
		    this.CidadeTextBox.MaxLength = 60;
		    this.CidadeTextBox.Name = "CidadeTextBox";
		    this.CidadeTextBox.Required = false;
		    this.CidadeTextBox.Size = new System.Drawing.Size(150, 20);
		    this.CidadeTextBox.TabIndex = 1;
		    // 
		    // UfPanel
		    // 
		    this.UfPanel.AutoSize = true;
		    this.UfPanel.Controls.Add(this.UfComboBox);
		    this.UfPanel.Controls.Add(this.UfLabel);
		    this.UfPanel.Location = new System.Drawing.Point(312, 79);
		    this.UfPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.UfPanel.Name = "UfPanel";
		    this.UfPanel.Size = new System.Drawing.Size(66, 41);
		    this.UfPanel.TabIndex = 11;
		    // 
		    // UfComboBox
		    // 
		    this.UfComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.UfComboBox.FormattingEnabled = true;
		    this.UfComboBox.Items.AddRange(new object[] {
            "Todos",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
		    this.UfComboBox.Location = new System.Drawing.Point(3, 17);
		    this.UfComboBox.Name = "UfComboBox";
		    this.UfComboBox.Size = new System.Drawing.Size(60, 21);
		    this.UfComboBox.TabIndex = 1;
		    // 
		    // UfLabel
		    // 
		    this.UfLabel.AutoSize = true;
		    this.UfLabel.Location = new System.Drawing.Point(0, 3);
		    this.UfLabel.Name = "UfLabel";
		    this.UfLabel.Size = new System.Drawing.Size(21, 13);
		    this.UfLabel.TabIndex = 0;
		    this.UfLabel.Text = "UF";
		    // 
		    // Adicionais1Panel
		    // 
		    this.Adicionais1Panel.AutoSize = true;
		    this.Adicionais1Panel.Controls.Add(this.Adicionais1Label);
		    this.Adicionais1Panel.Controls.Add(this.Adicionais1TextBox);
		    this.Adicionais1Panel.Location = new System.Drawing.Point(378, 79);
		    this.Adicionais1Panel.Margin = new System.Windows.Forms.Padding(0);
		    this.Adicionais1Panel.Name = "Adicionais1Panel";
		    this.Adicionais1Panel.Size = new System.Drawing.Size(277, 40);
		    this.Adicionais1Panel.TabIndex = 12;
		    // 
		    // Adicionais1Label
		    // 
		    this.Adicionais1Label.AutoSize = true;
		    this.Adicionais1Label.Location = new System.Drawing.Point(0, 3);
		    this.Adicionais1Label.Name = "Adicionais1Label";
		    this.Adicionais1Label.Size = new System.Drawing.Size(97, 13);
		    this.Adicionais1Label.TabIndex = 0;
		    this.Adicionais1Label.Text = "Dados adicionais 1";
		    // 
		    // Adicionais1TextBox
		    // 
		    this.Adicionais1TextBox.BaseText = "";
		    this.Adicionais1TextBox.Location = new System.Drawing.Point(3, 17);
		    this.Adicionais1TextBox.MaxLength = 1024;
		    this.Adicionais1TextBox.Name = "Adicionais1TextBox";
		    this.Adicionais1TextBox.Required = false;
		    this.Adicionais1TextBox.Size = new System.Drawing.Size(271, 20);
		    this.Adicionais1TextBox.TabIndex = 1;
		    // 
		    // Adicionais2Panel
		    // 
		    this.Adicionais2Panel.AutoSize = true;
		    this.Adicionais2Panel.Controls.Add(this.Adicionais2Label);
		    this.Adicionais2Panel.Controls.Add(this.Adicionais2TextBox);
		    this.Adicionais2Panel.Location = new System.Drawing.Point(0, 120);
		    this.Adicionais2Panel.Margin = new System.Windows.Forms.Padding(0);
		    this.Adicionais2Panel.Name = "Adicionais2Panel";
		    this.Adicionais2Panel.Size = new System.Drawing.Size(277, 40);
		    this.Adicionais2Panel.TabIndex = 13;
		    // 
		    // Adicionais2Label
		    // 
		    this.Adicionais2Label.AutoSize = true;
		    this.Adicionais2Label.Location = new System.Drawing.Point(0, 3);
		    this.Adicionais2Label.Name = "Adicionais2Label";
		    this.Adicionais2Label.Size = new System.Drawing.Size(97, 13);
		    this.Adicionais2Label.TabIndex = 0;
		    this.Adicionais2Label.Text = "Dados adicionais 2";
		    // 
		    // Adicionais2TextBox
		    // 
		    this.Adicionais2TextBox.BaseText = "";
		    this.Adicionais2TextBox.Location = new System.Drawing.Point(3, 17);
		    this.Adicionais2TextBox.MaxLength = 1024;
		    this.Adicionais2TextBox.Name = "Adicionais2TextBox";
		    this.Adicionais2TextBox.Required = false;
		    this.Adicionais2TextBox.Size = new System.Drawing.Size(271, 20);
		    this.Adicionais2TextBox.TabIndex = 1;
		    // 
		    // ObservacoesPanel
		    // 
		    this.ObservacoesPanel.AutoSize = true;
		    this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
		    this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
		    this.ObservacoesPanel.Location = new System.Drawing.Point(277, 120);
		    this.ObservacoesPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.ObservacoesPanel.Name = "ObservacoesPanel";
		    this.ObservacoesPanel.Size = new System.Drawing.Size(335, 40);
		    this.ObservacoesPanel.TabIndex = 14;
		    // 
		    // ObservacoesLabel
		    // 
		    this.ObservacoesLabel.AutoSize = true;
		    this.ObservacoesLabel.Location = new System.Drawing.Point(0, 3);
		    this.ObservacoesLabel.Name = "ObservacoesLabel";
		    this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
		    this.ObservacoesLabel.TabIndex = 0;
		    this.ObservacoesLabel.Text = "Observações";
		    // 
		    // ObservacoesTextBox
		    // 
		    this.ObservacoesTextBox.BaseText = "";
		    this.ObservacoesTextBox.Location = new System.Drawing.Point(3, 17);
		    this.ObservacoesTextBox.MaxLength = 2048;
		    this.ObservacoesTextBox.Name = "ObservacoesTextBox";
		    this.ObservacoesTextBox.Required = false;
		    this.ObservacoesTextBox.Size = new System.Drawing.Size(329, 20);
		    this.ObservacoesTextBox.TabIndex = 1;
		    // 
		    // BotoesPanel
		    // 
		    this.BotoesPanel.AutoScroll = true;
		    this.BotoesPanel.AutoSize = true;
		    this.BotoesPanel.Controls.Add(this.LimparButton);
		    this.BotoesPanel.Controls.Add(this.PesquisarButton);
		    this.BotoesPanel.Location = new System.Drawing.Point(612, 120);
		    this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
		    this.BotoesPanel.Name = "BotoesPanel";
		    this.BotoesPanel.Size = new System.Drawing.Size(92, 40);
		    this.BotoesPanel.TabIndex = 14;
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
		    // CorrespondenteViewSource
		    // 
		    this.CorrespondenteViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.CorrespondenteViewModel);
		    // 
		    // PaginacaoSource
		    // 
		    this.PaginacaoSource.AllowNew = false;
		    // 
		    // FavoritoListaGridView
		    // 
		    this.FavoritoListaGridView.AccessibleDescription = "Resultados da pesquisa";
		    this.FavoritoListaGridView.AccessibleName = "Tabela";
		    this.FavoritoListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
		    this.FavoritoListaGridView.AutoGenerateColumns = false;
		    this.FavoritoListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.FavoritoListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.publicarDataGridViewCheckBoxColumn1,
            this.ativoDataGridViewCheckBoxColumn1,
            this.tipoDataGridViewTextBoxColumn1,
            this.nomeDataGridViewTextBoxColumn1,
            this.adicional1DataGridViewTextBoxColumn1,
            this.adicional2DataGridViewTextBoxColumn1});
		    this.FavoritoListaGridView.DataSource = this.CorrespondenteFavoritoViewSource;
		    this.FavoritoListaGridView.Dock = System.Windows.Forms.DockStyle.Top;
		    this.FavoritoListaGridView.Location = new System.Drawing.Point(0, 160);
		    this.FavoritoListaGridView.Name = "FavoritoListaGridView";
		    this.FavoritoListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
		    this.FavoritoListaGridView.Size = new System.Drawing.Size(871, 181);
		    this.FavoritoListaGridView.TabIndex = 4;
		    this.FavoritoListaGridView.Visible = false;
		    // 
		    // publicarDataGridViewCheckBoxColumn1
		    // 
		    this.publicarDataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		    this.publicarDataGridViewCheckBoxColumn1.DataPropertyName = "Publicar";
		    this.publicarDataGridViewCheckBoxColumn1.HeaderText = "Publicar";
		    this.publicarDataGridViewCheckBoxColumn1.Name = "publicarDataGridViewCheckBoxColumn1";
		    this.publicarDataGridViewCheckBoxColumn1.Width = 51;
		    // 
		    // ativoDataGridViewCheckBoxColumn1
		    // 
		    this.ativoDataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		    this.ativoDataGridViewCheckBoxColumn1.DataPropertyName = "Ativo";
		    this.ativoDataGridViewCheckBoxColumn1.HeaderText = "Ativo";
		    this.ativoDataGridViewCheckBoxColumn1.Name = "ativoDataGridViewCheckBoxColumn1";
		    this.ativoDataGridViewCheckBoxColumn1.Width = 37;
		    // 
		    // tipoDataGridViewTextBoxColumn1
		    // 
		    this.tipoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		    this.tipoDataGridViewTextBoxColumn1.DataPropertyName = "Tipo";
		    this.tipoDataGridViewTextBoxColumn1.HeaderText = "Tipo";
		    this.tipoDataGridViewTextBoxColumn1.Name = "tipoDataGridViewTextBoxColumn1";
		    this.tipoDataGridViewTextBoxColumn1.ReadOnly = true;
		    this.tipoDataGridViewTextBoxColumn1.Width = 53;
		    // 
		    // nomeDataGridViewTextBoxColumn1
		    // 
		    this.nomeDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		    this.nomeDataGridViewTextBoxColumn1.DataPropertyName = "Nome";
		    this.nomeDataGridViewTextBoxColumn1.HeaderText = "Nome";
		    this.nomeDataGridViewTextBoxColumn1.MinimumWidth = 400;
		    this.nomeDataGridViewTextBoxColumn1.Name = "nomeDataGridViewTextBoxColumn1";
		    // 
		    // adicional1DataGridViewTextBoxColumn1
		    // 
		    this.adicional1DataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		    this.adicional1DataGridViewTextBoxColumn1.DataPropertyName = "Adicional1";
		    this.adicional1DataGridViewTextBoxColumn1.HeaderText = "Adicional1";
		    this.adicional1DataGridViewTextBoxColumn1.MinimumWidth = 250;
		    this.adicional1DataGridViewTextBoxColumn1.Name = "adicional1DataGridViewTextBoxColumn1";
		    this.adicional1DataGridViewTextBoxColumn1.Width = 250;
		    // 
		    // adicional2DataGridViewTextBoxColumn1
		    // 
		    this.adicional2DataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		    this.adicional2DataGridViewTextBoxColumn1.DataPropertyName = "Adicional2";
		    this.adicional2DataGridViewTextBoxColumn1.HeaderText = "Adicional2";
		    this.adicional2DataGridViewTextBoxColumn1.MinimumWidth = 250;
		    this.adicional2DataGridViewTextBoxColumn1.Name = "adicional2DataGridViewTextBoxColumn1";
		    this.adicional2DataGridViewTextBoxColumn1.Width = 250;
		    // 
		    // CorrespondenteFavoritoViewSource
		    // 
		    this.CorrespondenteFavoritoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.CorrespondenteViewModel);
		    // 
		    // ListaPanel
		    // 
		    this.ListaPanel.AutoSize = true;
		    this.ListaPanel.Controls.Add(this.ListaGridView);
		    this.ListaPanel.Controls.Add(this.AcoesTool);
		    this.ListaPanel.Controls.Add(this.PaginacaoTool);
		    this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.ListaPanel.Location = new System.Drawing.Point(0, 341);
		    this.ListaPanel.Name = "ListaPanel";
		    this.ListaPanel.Size = new System.Drawing.Size(871, 309);
		    this.ListaPanel.TabIndex = 5;
		    // 
		    // ListaGridView
		    // 
		    this.ListaGridView.AccessibleDescription = "Favoritos";
		    this.ListaGridView.AccessibleName = "Tabela";
		    this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
		    this.ListaGridView.AutoGenerateColumns = false;
		    this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		    this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.publicarDataGridViewCheckBoxColumn,
            this.ativoDataGridViewCheckBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.adicional1DataGridViewTextBoxColumn,
            this.adicional2DataGridViewTextBoxColumn});
		    this.ListaGridView.DataSource = this.CorrespondenteViewSource;
		    this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.ListaGridView.Location = new System.Drawing.Point(0, 39);
		    this.ListaGridView.Name = "ListaGridView";
		    this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
		    this.ListaGridView.Size = new System.Drawing.Size(871, 245);
		    this.ListaGridView.TabIndex = 5;
		    this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
		    this.ListaGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ListaGridViewColumnHeaderMouseClick);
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
		    // tipoDataGridViewTextBoxColumn
		    // 
		    this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		    this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
		    this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
		    this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
		    this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
		    this.tipoDataGridViewTextBoxColumn.Width = 53;
		    // 
		    // nomeDataGridViewTextBoxColumn
		    // 
		    this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		    this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
		    this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
		    this.nomeDataGridViewTextBoxColumn.MinimumWidth = 400;
		    this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
		    // 
		    // adicional1DataGridViewTextBoxColumn
		    // 
		    this.adicional1DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		    this.adicional1DataGridViewTextBoxColumn.DataPropertyName = "Adicional1";
		    this.adicional1DataGridViewTextBoxColumn.HeaderText = "Adicional1";
		    this.adicional1DataGridViewTextBoxColumn.MinimumWidth = 250;
		    this.adicional1DataGridViewTextBoxColumn.Name = "adicional1DataGridViewTextBoxColumn";
		    this.adicional1DataGridViewTextBoxColumn.Width = 250;
		    // 
		    // adicional2DataGridViewTextBoxColumn
		    // 
		    this.adicional2DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		    this.adicional2DataGridViewTextBoxColumn.DataPropertyName = "Adicional2";
		    this.adicional2DataGridViewTextBoxColumn.HeaderText = "Adicional2";
		    this.adicional2DataGridViewTextBoxColumn.MinimumWidth = 250;
		    this.adicional2DataGridViewTextBoxColumn.Name = "adicional2DataGridViewTextBoxColumn";
		    this.adicional2DataGridViewTextBoxColumn.Width = 250;
		    // 
		    // AcoesTool
		    // 
		    this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		    this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
		    this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolDropDownButton,
            this.AcoesAlterarToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesRelatoriosToolSplitButton,
            this.AcoesExcluirListaSplitToolButton,
            this.AcoesIncluirListaSplitToolButton,
            this.AcoesSeparadorFavoritoToolButton});
		    this.AcoesTool.Location = new System.Drawing.Point(0, 0);
		    this.AcoesTool.Name = "AcoesTool";
		    this.AcoesTool.Size = new System.Drawing.Size(871, 39);
		    this.AcoesTool.TabIndex = 4;
		    this.AcoesTool.TabStop = true;
		    // 
		    // AcoesIncluirToolDropDownButton
		    // 
		    this.AcoesIncluirToolDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.AcoesIncluirToolDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirEntidadeMenuItem,
            this.AcoesIncluirCorrespondenteMenuItem});
		    this.AcoesIncluirToolDropDownButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
		    this.AcoesIncluirToolDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.AcoesIncluirToolDropDownButton.Name = "AcoesIncluirToolDropDownButton";
		    this.AcoesIncluirToolDropDownButton.Size = new System.Drawing.Size(45, 36);
		    this.AcoesIncluirToolDropDownButton.Text = "Incluir";
		    // 
		    // AcoesIncluirEntidadeMenuItem
		    // 
		    this.AcoesIncluirEntidadeMenuItem.Name = "AcoesIncluirEntidadeMenuItem";
		    this.AcoesIncluirEntidadeMenuItem.Size = new System.Drawing.Size(159, 22);
		    this.AcoesIncluirEntidadeMenuItem.Text = "&Entidade";
		    this.AcoesIncluirEntidadeMenuItem.Click += new System.EventHandler(this.AcoesIncluirEntidadeMenuItemClick);
		    // 
		    // AcoesIncluirCorrespondenteMenuItem
		    // 
		    this.AcoesIncluirCorrespondenteMenuItem.Name = "AcoesIncluirCorrespondenteMenuItem";
		    this.AcoesIncluirCorrespondenteMenuItem.Size = new System.Drawing.Size(159, 22);
		    this.AcoesIncluirCorrespondenteMenuItem.Text = "&Correspondente";
		    this.AcoesIncluirCorrespondenteMenuItem.Click += new System.EventHandler(this.AcoesIncluirCorrespondenteMenuItemClick);
		    // 
		    // AcoesAlterarToolButton
		    // 
		    this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
		    this.AcoesAlterarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
		    this.AcoesAlterarToolButton.Size = new System.Drawing.Size(36, 36);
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
		    this.AcoesExcluirToolButton.Size = new System.Drawing.Size(36, 36);
		    this.AcoesExcluirToolButton.Text = "Excluir";
		    this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
		    // 
		    // AcoesRelatoriosToolSplitButton
		    // 
		    this.AcoesRelatoriosToolSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
		    this.AcoesRelatoriosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoDetalhadaMenuItem,
            this.AcoesRelacaoResumidaMenuItem,
            this.AcoesSeparador1MenuItem,
            this.AcoesEtiqueta2ColunasMenuItem,
            this.AcoesEtiqueta3ColunasMenuItem,
            this.AcoesEnvelopeDlMenuItem});
		    this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
		    this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
		    this.AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size(48, 36);
		    this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
		    this.AcoesRelatoriosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesRelatoriosToolSplitButtonClick);
		    // 
		    // AcoesRelacaoDetalhadaMenuItem
		    // 
		    this.AcoesRelacaoDetalhadaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tipoToolStripMenuItem,
            this.siteToolStripMenuItem,
            this.emailToolStripMenuItem,
            this.dadosAdicionaisToolStripMenuItem,
            this.cPFCNPJToolStripMenuItem,
            this.rGIEToolStripMenuItem,
            this.tratamentoToolStripMenuItem,
            this.cargoToolStripMenuItem,
            this.endereçoToolStripMenuItem,
            this.telefonesToolStripMenuItem,
            this.contatosToolStripMenuItem,
            this.observaçõesToolStripMenuItem});
		    this.AcoesRelacaoDetalhadaMenuItem.Name = "AcoesRelacaoDetalhadaMenuItem";
		    this.AcoesRelacaoDetalhadaMenuItem.Size = new System.Drawing.Size(172, 22);
		    this.AcoesRelacaoDetalhadaMenuItem.Text = "Relação &Detalhada";
		    this.AcoesRelacaoDetalhadaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoDetalhadaMenuItemClick);
		    // 
		    // tipoToolStripMenuItem
		    // 
		    this.tipoToolStripMenuItem.Checked = true;
		    this.tipoToolStripMenuItem.CheckOnClick = true;
		    this.tipoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.tipoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.tipoToolStripMenuItem.Name = "tipoToolStripMenuItem";
		    this.tipoToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.tipoToolStripMenuItem.Text = "Tipo";
		    // 
		    // siteToolStripMenuItem
		    // 
		    this.siteToolStripMenuItem.Checked = true;
		    this.siteToolStripMenuItem.CheckOnClick = true;
		    this.siteToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.siteToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.siteToolStripMenuItem.Name = "siteToolStripMenuItem";
		    this.siteToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.siteToolStripMenuItem.Text = "Site";
		    // 
		    // emailToolStripMenuItem
		    // 
		    this.emailToolStripMenuItem.Checked = true;
		    this.emailToolStripMenuItem.CheckOnClick = true;
		    this.emailToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.emailToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
		    this.emailToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.emailToolStripMenuItem.Text = "E-mail";
		    // 
		    // dadosAdicionaisToolStripMenuItem
		    // 
		    this.dadosAdicionaisToolStripMenuItem.Checked = true;
		    this.dadosAdicionaisToolStripMenuItem.CheckOnClick = true;
		    this.dadosAdicionaisToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.dadosAdicionaisToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.dadosAdicionaisToolStripMenuItem.Name = "dadosAdicionaisToolStripMenuItem";
		    this.dadosAdicionaisToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.dadosAdicionaisToolStripMenuItem.Text = "Dados adicionais";
		    // 
		    // cPFCNPJToolStripMenuItem
		    // 
		    this.cPFCNPJToolStripMenuItem.Checked = true;
		    this.cPFCNPJToolStripMenuItem.CheckOnClick = true;
		    this.cPFCNPJToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.cPFCNPJToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.cPFCNPJToolStripMenuItem.Name = "cPFCNPJToolStripMenuItem";
		    this.cPFCNPJToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.cPFCNPJToolStripMenuItem.Text = "CPF/CNPJ";
		    // 
		    // rGIEToolStripMenuItem
		    // 
		    this.rGIEToolStripMenuItem.Checked = true;
		    this.rGIEToolStripMenuItem.CheckOnClick = true;
		    this.rGIEToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.rGIEToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.rGIEToolStripMenuItem.Name = "rGIEToolStripMenuItem";
		    this.rGIEToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.rGIEToolStripMenuItem.Text = "RG/IE";
		    // 
		    // tratamentoToolStripMenuItem
		    // 
		    this.tratamentoToolStripMenuItem.Checked = true;
		    this.tratamentoToolStripMenuItem.CheckOnClick = true;
		    this.tratamentoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.tratamentoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.tratamentoToolStripMenuItem.Name = "tratamentoToolStripMenuItem";
		    this.tratamentoToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.tratamentoToolStripMenuItem.Text = "Tratamento";
		    // 
		    // cargoToolStripMenuItem
		    // 
		    this.cargoToolStripMenuItem.Checked = true;
		    this.cargoToolStripMenuItem.CheckOnClick = true;
		    this.cargoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.cargoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.cargoToolStripMenuItem.Name = "cargoToolStripMenuItem";
		    this.cargoToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.cargoToolStripMenuItem.Text = "Cargo";
		    // 
		    // endereçoToolStripMenuItem
		    // 
		    this.endereçoToolStripMenuItem.Checked = true;
		    this.endereçoToolStripMenuItem.CheckOnClick = true;
		    this.endereçoToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.endereçoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.endereçoToolStripMenuItem.Name = "endereçoToolStripMenuItem";
		    this.endereçoToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.endereçoToolStripMenuItem.Text = "Endereço";
		    // 
		    // telefonesToolStripMenuItem
		    // 
		    this.telefonesToolStripMenuItem.Checked = true;
		    this.telefonesToolStripMenuItem.CheckOnClick = true;
		    this.telefonesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.telefonesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.telefonesToolStripMenuItem.Name = "telefonesToolStripMenuItem";
		    this.telefonesToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.telefonesToolStripMenuItem.Text = "Telefones";
		    // 
		    // contatosToolStripMenuItem
		    // 
		    this.contatosToolStripMenuItem.Checked = true;
		    this.contatosToolStripMenuItem.CheckOnClick = true;
		    this.contatosToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.contatosToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.contatosToolStripMenuItem.Name = "contatosToolStripMenuItem";
		    this.contatosToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.contatosToolStripMenuItem.Text = "Contatos";
		    // 
		    // observaçõesToolStripMenuItem
		    // 
		    this.observaçõesToolStripMenuItem.Checked = true;
		    this.observaçõesToolStripMenuItem.CheckOnClick = true;
		    this.observaçõesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.observaçõesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
		    this.observaçõesToolStripMenuItem.Name = "observaçõesToolStripMenuItem";
		    this.observaçõesToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
		    this.observaçõesToolStripMenuItem.Text = "Observações";
		    // 
		    // AcoesRelacaoResumidaMenuItem
		    // 
		    this.AcoesRelacaoResumidaMenuItem.Name = "AcoesRelacaoResumidaMenuItem";
		    this.AcoesRelacaoResumidaMenuItem.Size = new System.Drawing.Size(172, 22);
		    this.AcoesRelacaoResumidaMenuItem.Text = "Relação &Resumida";
		    this.AcoesRelacaoResumidaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoResumidaMenuItemClick);
		    // 
		    // AcoesSeparador1MenuItem
		    // 
		    this.AcoesSeparador1MenuItem.Name = "AcoesSeparador1MenuItem";
		    this.AcoesSeparador1MenuItem.Size = new System.Drawing.Size(169, 6);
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
		    // AcoesExcluirListaSplitToolButton
		    // 
		    this.AcoesExcluirListaSplitToolButton.AccessibleDescription = "Excluir da lista de favoritos";
		    this.AcoesExcluirListaSplitToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		    this.AcoesExcluirListaSplitToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.AcoesExcluirListaSplitToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.excluirTudoToolStripMenuItem});
		    this.AcoesExcluirListaSplitToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeCancelar;
		    this.AcoesExcluirListaSplitToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.AcoesExcluirListaSplitToolButton.Name = "AcoesExcluirListaSplitToolButton";
		    this.AcoesExcluirListaSplitToolButton.Size = new System.Drawing.Size(48, 36);
		    this.AcoesExcluirListaSplitToolButton.Visible = false;
		    this.AcoesExcluirListaSplitToolButton.ButtonClick += new System.EventHandler(this.AcoesExcluirListaToolButtonClick);
		    // 
		    // excluirTudoToolStripMenuItem
		    // 
		    this.excluirTudoToolStripMenuItem.Name = "excluirTudoToolStripMenuItem";
		    this.excluirTudoToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
		    this.excluirTudoToolStripMenuItem.Text = "&Excluir tudo";
		    this.excluirTudoToolStripMenuItem.Click += new System.EventHandler(this.excluirTudoToolStripMenuItemClick);
		    // 
		    // AcoesIncluirListaSplitToolButton
		    // 
		    this.AcoesIncluirListaSplitToolButton.AccessibleDescription = "Incluir na lista de favoritos";
		    this.AcoesIncluirListaSplitToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		    this.AcoesIncluirListaSplitToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.AcoesIncluirListaSplitToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.incluirTudoToolStripMenuItem});
		    this.AcoesIncluirListaSplitToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir2;
		    this.AcoesIncluirListaSplitToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.AcoesIncluirListaSplitToolButton.Name = "AcoesIncluirListaSplitToolButton";
		    this.AcoesIncluirListaSplitToolButton.Size = new System.Drawing.Size(48, 36);
		    this.AcoesIncluirListaSplitToolButton.Visible = false;
		    this.AcoesIncluirListaSplitToolButton.ButtonClick += new System.EventHandler(this.AcoesIncluirListaToolButtonClick);
		    // 
		    // incluirTudoToolStripMenuItem
		    // 
		    this.incluirTudoToolStripMenuItem.Name = "incluirTudoToolStripMenuItem";
		    this.incluirTudoToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
		    this.incluirTudoToolStripMenuItem.Text = "&Incluir tudo";
		    this.incluirTudoToolStripMenuItem.Click += new System.EventHandler(this.incluirTudoToolStripMenuItemClick);
		    // 
		    // AcoesSeparadorFavoritoToolButton
		    // 
		    this.AcoesSeparadorFavoritoToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		    this.AcoesSeparadorFavoritoToolButton.Name = "AcoesSeparadorFavoritoToolButton";
		    this.AcoesSeparadorFavoritoToolButton.Size = new System.Drawing.Size(6, 39);
		    this.AcoesSeparadorFavoritoToolButton.Visible = false;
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
            this.PaginacaoTotalRegistrosTextoToolLabel,
            this.AcoesFavoritoToolButton});
		    this.PaginacaoTool.Location = new System.Drawing.Point(0, 284);
		    this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
		    this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
		    this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
		    this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
		    this.PaginacaoTool.Name = "PaginacaoTool";
		    this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
		    this.PaginacaoTool.ShowItemToolTips = false;
		    this.PaginacaoTool.Size = new System.Drawing.Size(871, 25);
		    this.PaginacaoTool.TabIndex = 7;
		    this.PaginacaoTool.TabStop = true;
		    this.PaginacaoTool.Text = "PaginacaoTool";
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
		    // AcoesFavoritoToolButton
		    // 
		    this.AcoesFavoritoToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		    this.AcoesFavoritoToolButton.CheckOnClick = true;
		    this.AcoesFavoritoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		    this.AcoesFavoritoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeFavorito;
		    this.AcoesFavoritoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		    this.AcoesFavoritoToolButton.Name = "AcoesFavoritoToolButton";
		    this.AcoesFavoritoToolButton.Size = new System.Drawing.Size(23, 22);
		    this.AcoesFavoritoToolButton.Text = "Montar lista";
		    this.AcoesFavoritoToolButton.Click += new System.EventHandler(this.AcoesFavoritoToolButtonClick);
		    // 
		    // ListarView
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.AutoSize = true;
		    this.Controls.Add(this.ListaPanel);
		    this.Controls.Add(this.FavoritoListaGridView);
		    this.Controls.Add(this.PesquisaFlowPanel);
		    this.MinimumSize = new System.Drawing.Size(868, 650);
		    this.Name = "ListarView";
		    this.Size = new System.Drawing.Size(871, 650);
		    this.Load += new System.EventHandler(this.ListarViewLoad);
		    this.PesquisaFlowPanel.ResumeLayout(false);
		    this.PesquisaFlowPanel.PerformLayout();
		    this.PublicadoPanel.ResumeLayout(false);
		    this.PublicadoPanel.PerformLayout();
		    this.AtivoPanel.ResumeLayout(false);
		    this.AtivoPanel.PerformLayout();
		    this.CadastroPanel.ResumeLayout(false);
		    this.CadastroPanel.PerformLayout();
		    this.TipoPanel.ResumeLayout(false);
		    this.TipoPanel.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.TipoCorrespondenteListaSource)).EndInit();
		    this.CargoPanel.ResumeLayout(false);
		    this.CargoPanel.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.CargoListaSource)).EndInit();
		    this.NomePanel.ResumeLayout(false);
		    this.NomePanel.PerformLayout();
		    this.EnderecoPanel.ResumeLayout(false);
		    this.EnderecoPanel.PerformLayout();
		    this.NumeroPanel.ResumeLayout(false);
		    this.NumeroPanel.PerformLayout();
		    this.CepPanel.ResumeLayout(false);
		    this.CepPanel.PerformLayout();
		    this.BairroPanel.ResumeLayout(false);
		    this.BairroPanel.PerformLayout();
		    this.CidadePanel.ResumeLayout(false);
		    this.CidadePanel.PerformLayout();
		    this.UfPanel.ResumeLayout(false);
		    this.UfPanel.PerformLayout();
		    this.Adicionais1Panel.ResumeLayout(false);
		    this.Adicionais1Panel.PerformLayout();
		    this.Adicionais2Panel.ResumeLayout(false);
		    this.Adicionais2Panel.PerformLayout();
		    this.ObservacoesPanel.ResumeLayout(false);
		    this.ObservacoesPanel.PerformLayout();
		    this.BotoesPanel.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.CorrespondenteViewSource)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.FavoritoListaGridView)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.CorrespondenteFavoritoViewSource)).EndInit();
		    this.ListaPanel.ResumeLayout(false);
		    this.ListaPanel.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
		    this.AcoesTool.ResumeLayout(false);
		    this.AcoesTool.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
		    this.PaginacaoTool.ResumeLayout(false);
		    this.PaginacaoTool.PerformLayout();
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}
		#endregion

        private FlowLayoutPanel PesquisaFlowPanel;
        private Panel PublicadoPanel;
        /// <summary>
        /// Fixed items "Todas", "Publicadas" and "Não publicadas". Preencher maps the selected
        /// index to Publicar.
        /// </summary>
        private ComboBox PublicadoComboBox;
        private Label PublicadoLabel;
        private Panel AtivoPanel;
        private ComboBox AtivoComboBox;
        private Label AtivoLabel;
        private Panel NomePanel;
        private Label NomeLabel;
        /// <summary>
        /// Limited to 255 characters.
        /// </summary>
        private TextBoxEx NomeTextBox;
        private Panel ObservacoesPanel;
        private Label ObservacoesLabel;
        private TextBoxEx ObservacoesTextBox;
        /// <summary>
        /// Protected along with its two buttons, so subclasses can reach the search and clear
        /// buttons.
        /// </summary>
        protected Panel BotoesPanel;
        protected Button LimparButton;
        protected Button PesquisarButton;
        /// <summary>
        /// Holds the current page of search results as CorrespondenteViewModel rows. Its grid
        /// depends on the favourites mode.
        /// </summary>
        private FonteDados CorrespondenteViewSource;
        private Panel TipoPanel;
        private ComboBox TipoComboBox;
	    private Label TipoLabel;
        /// <summary>
        /// Correspondent types from TipoModel.Listar. Its Current feeds the type filter in
        /// Preencher.
        /// </summary>
        private BindingSource TipoCorrespondenteListaSource;
        /// <summary>
        /// BindingNavigator source whose Current Paginar reads as the row offset.
        /// </summary>
        private BindingSource PaginacaoSource;
        private Panel BairroPanel;
        private Label BairroLabel;
        private TextBoxEx BairroTextBox;
        private Panel CidadePanel;
        private Label CidadeLabel;
        private TextBoxEx CidadeTextBox;
        private Panel UfPanel;
        private Label UfLabel;
        private ComboBox UfComboBox;
        private Panel EnderecoPanel;
        private Label EnderecoLabel;
        private TextBoxEx EnderecoTextBox;
        private Panel NumeroPanel;
        private Label NúmeroLabel;
        private TextBoxEx NumeroTextBox;
        private Panel CepPanel;
        private Label CepLabel;
        /// <summary>
        /// Masked as "00000-000". Preencher compares its text exactly.
        /// </summary>
        private MaskedTextBoxEx CepTextBox;
        /// <summary>
        /// Hidden until favourites mode. It then shows search results while ListaGridView shows the
        /// favourites.
        /// </summary>
        private DataGridView FavoritoListaGridView;
        private Panel ListaPanel;
        /// <summary>
        /// Also receives header clicks for sorting, and its column names must match the Coluna
        /// values stored in _orders.
        /// </summary>
        private DataGridView ListaGridView;
        private ToolStrip AcoesTool;
        private ToolStripDropDownButton AcoesIncluirToolDropDownButton;
        private ToolStripMenuItem AcoesIncluirEntidadeMenuItem;
        private ToolStripMenuItem AcoesIncluirCorrespondenteMenuItem;
        private ToolStripButton AcoesAlterarToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        /// <summary>
        /// Its drop-down holds the check options that PreencherProjecoes and RelacaoDetalhada read.
        /// </summary>
        private ToolStripMenuItem AcoesRelacaoDetalhadaMenuItem;
        private ToolStripMenuItem AcoesRelacaoResumidaMenuItem;
        private ToolStripSeparator AcoesSeparador1MenuItem;
        private ToolStripMenuItem AcoesEtiqueta2ColunasMenuItem;
        private ToolStripMenuItem AcoesEtiqueta3ColunasMenuItem;
        private ToolStripSeparator AcoesSeparadorFavoritoToolButton;
        /// <summary>
        /// Navigator over PaginacaoSource. Its buttons and position box move Position, which
        /// reaches Paginar through PositionChanged. If the list holds the offsets 0, 50 and 100,
        /// the box shows 3 when Current is 100.
        /// </summary>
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
        /// <summary>
        /// Record total set by Listar. LimparButtonClick resets it to "0".
        /// </summary>
        private ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        private ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        /// <summary>
        /// CheckOnClick toggle. Its Checked state decides whether report and label actions use the
        /// favourites.
        /// </summary>
        private ToolStripButton AcoesFavoritoToolButton;
        /// <summary>
        /// Bound to _favoritos in the constructor. Which grid shows it depends on the favourites
        /// mode.
        /// </summary>
        private FonteDados CorrespondenteFavoritoViewSource;
        private ToolStripMenuItem AcoesEnvelopeDlMenuItem;
	    /// <summary>
	    /// The main part removes the selected favourites, and its excluirTudo item clears them all.
	    /// </summary>
	    private ToolStripSplitButton AcoesExcluirListaSplitToolButton;
	    private ToolStripMenuItem excluirTudoToolStripMenuItem;
	    /// <summary>
	    /// The main part adds the selected search rows, and its incluirTudo item adds the whole
	    /// search.
	    /// </summary>
	    private ToolStripSplitButton AcoesIncluirListaSplitToolButton;
	    private ToolStripMenuItem incluirTudoToolStripMenuItem;
        private ToolTip ButtonToolTip;
        private Panel CargoPanel;
        /// <summary>
        /// Not a DropDownList, so the user can type a cargo description that Preencher matches by
        /// pattern.
        /// </summary>
        private ComboBox CargoComboBox;
        private Label CargoLabel;
        private BindingSource CargoListaSource;
        private Panel Adicionais1Panel;
        private Label Adicionais1Label;
        private TextBoxEx Adicionais1TextBox;
        private Panel Adicionais2Panel;
        private Label Adicionais2Label;
        private TextBoxEx Adicionais2TextBox;
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn1;
        private DataGridViewCheckBoxColumn ativoDataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn adicional1DataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn adicional2DataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn ativoDataGridViewCheckBoxColumn;
        /// <summary>
        /// Read-only and bound to the view model's Tipo. Sorting on it goes through the "tc" alias.
        /// </summary>
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        /// <summary>
        /// Its name is the Coluna of the default sort key. Renaming it stops that key's glyph and
        /// its saved position from applying.
        /// </summary>
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn adicional1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn adicional2DataGridViewTextBoxColumn;
        private Panel CadastroPanel;
        private ComboBox CadastroComboBox;
        private Label CadastroLabel;
        /// <summary>
        /// Checked by default. RelacaoDetalhada reads it to decide whether the phone subreport gets
        /// data.
        /// </summary>
        private ToolStripMenuItem telefonesToolStripMenuItem;
        /// <summary>
        /// Checked by default. RelacaoDetalhada reads it to decide whether the contact subreport
        /// gets data.
        /// </summary>
        private ToolStripMenuItem contatosToolStripMenuItem;
        private ToolStripMenuItem dadosAdicionaisToolStripMenuItem;
        /// <summary>
        /// Adds the seven address fields, read through the "e" alias, to the detailed report.
        /// </summary>
        private ToolStripMenuItem endereçoToolStripMenuItem;
        private ToolStripMenuItem tipoToolStripMenuItem;
        private ToolStripMenuItem siteToolStripMenuItem;
        private ToolStripMenuItem emailToolStripMenuItem;
        private ToolStripMenuItem cPFCNPJToolStripMenuItem;
        private ToolStripMenuItem rGIEToolStripMenuItem;
        private ToolStripMenuItem observaçõesToolStripMenuItem;
        private ToolStripMenuItem tratamentoToolStripMenuItem;
        private ToolStripMenuItem cargoToolStripMenuItem;
	}
}
