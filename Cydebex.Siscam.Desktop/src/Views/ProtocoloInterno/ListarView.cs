/*
 * Builds the search screen for internal protocols and runs every action on the rows it lists.
 * Carregar restores saved settings, fills the filter lists and runs the first search. Preencher
 * turns the filter controls into an NHibernate criteria. Listar adds ordering to that criteria and
 * keeps it in _criterios, so that Paginar can load one page at a time whenever the paging source
 * moves. The receive, link, cancel, document, file and report actions work on the selected rows or
 * the current row, and most of them call Listar again when they finish or when the form they open
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Texto.Eventos;

namespace Cydebex.Siscam.Desktop.Views.ProtocoloInterno
{
	public class ListarView : BaseView
	{
		/// <summary>
		/// Active authors allowed for the listed document types, already wrapped as view models.
		/// TipoAutorListaSourceChanged filters it by author type, and
		/// ListarTodosAutoresCheckBoxChanged rebuilds it to include inactive authors.
		/// </summary>
		private IEnumerable<AutorViewModel> _autoresLista;
		/// <summary>
		/// Ordered criteria from the last Listar call; Paginar reuses it with a new offset for
		/// every page, so Listar must run before any paging.
		/// </summary>
		private ICriteria _criterios;
		/// <summary>
		/// Per-user screen settings, loaded in Carregar and written back when the parent form
		/// closes.
		/// </summary>
		private BaseView.ConsultaConfiguracao _consultaConfiguracao;
		/// <summary>
		/// Deferred query of the author types linked to the listed document types; it runs as a
		/// subquery inside the author queries and is never loaded on its own.
		/// </summary>
		private IQueryable<TipoAutor> _tiposAutor;

		/// <summary>
		/// Cached choice from the hour options list, set by HoraOpcoesBindingSourceChanged and read
		/// by Preencher when only the initial hour is filled.
		/// </summary>
		private HoraOpcoes _horaOpcoes;

		/// <summary>
		/// Used by the Intersect calls that keep only the author types that actually have authors.
		/// </summary>
		private readonly AutorComparer _autorComparer = new AutorComparer();

		public ListarView(IServiceLocator serviceLocator)
			: base(serviceLocator)
		{
			InitializeComponent();
			// Sizes the action toolbar font from the configured font size instead of the designer
			// value.
			AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
		}

		/// <summary>
		/// Loads settings and lists and runs the first search; it needs ParentForm, so it can only
		/// run once the view is hosted in a form.
		/// </summary>
		public override void Carregar()
		{
			base.Carregar();
			HoraOpcoesBindingSource.DataSource = HoraOpcoesDescricao.Lista;
			_consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");
			// Saves the advanced search flag and the maximized or normal window state under this
			// view's key prefix when the form closes.
			ParentForm.FormClosing += (sender, args) =>
			{
				_consultaConfiguracao.ConsultaAvancada = PesquisaAvancadaCheckBox.Checked;
				_consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized ? EstadoJanela.Maximizado : EstadoJanela.Normal;
				ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
			};

			ListaGridView.RowTemplate.Resizable = UsuarioConfiguracao.AlterarAlturaGrid ? DataGridViewTriState.True : DataGridViewTriState.False;

			// Restores the user's last hour option and the hour boxes, formatted as HH:mm to fit
			// the 00:00 mask.
			HoraOpcoesComboBox.SelectedValue = UsuarioConfiguracao.ProtocoloInternoHoraEnvioOpcoes;
			if (UsuarioConfiguracao.ProtocoloInternoHoraEnvioInicial.HasValue)
			{
				HoraEnvioInicialTextBox.Text = UsuarioConfiguracao.ProtocoloInternoHoraEnvioInicial.Value.ToString("HH:mm");
			}
			if (UsuarioConfiguracao.ProtocoloInternoHoraEnvioFinal.HasValue)
			{
				HoraEnvioFinalTextBox.Text = UsuarioConfiguracao.ProtocoloInternoHoraEnvioFinal.Value.ToString("HH:mm");
			}

			ParentForm.AcceptButton = PesquisarButton;


			// Module permissions enable Receber and Excluir and make the grid read-only; Preencher
			// later sets Receber's Enabled from the status alone, which replaces the value set
			// here.
			var permissao = Permissao.ObterPermissao(TipoModulo.ProtocoloInterno);
			AcoesReceberToolButton.Enabled = permissao.Alterar;
			AcoesExcluirToolButton.Enabled = permissao.Excluir;
			ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;

			var tiposDocumento = new List<TipoDocumentoModel>{new TipoDocumentoModel { Descricao = "Todos", Descricoes = "Todos"} };
			var entidades = Usuario.Entidades();
			// Only document types that have an entity assignment matching one of the user's
			// entities are offered, ordered by description.
			tiposDocumento.AddRange(Consultar<TipoDocumentoModel>().Where(w => w.Atribuicoes.Any(a => a.TipoAtribuicao == TipoAtribuicao.ProtocoloInterno && entidades.Contains(a.Entidade))).OrderBy(ob => ob.Descricao).Distinct());
			var index = 1;
			// Each added item gets its model as its Tag, starting at CheckBoxItems position 1 and
			// moving in step with Items.Add; Preencher reads these tags back as the type ids to
			// filter on.
			foreach (var tipoDocumentoModel in tiposDocumento)
			{
				DocumentoComboBoxCheckBox.Items.Add(tipoDocumentoModel.Descricoes);
				DocumentoComboBoxCheckBox.CheckBoxItems[index].Tag = tipoDocumentoModel;
				index++;
			}
			DocumentoComboBoxCheckBox.CheckAll();

			var ids = tiposDocumento.Select(s => s.Id).ToList();
			_tiposAutor = Consultar<TipoDocumentoAutorModel>(w => ids.Contains(w.TipoDocumento.Id)).Select(s => s.TipoAutor);

			// ToList runs the query before the view models are built in memory.
			_autoresLista = Consultar<AutorModel>()
				.Where(w => w.TipoAutor != TipoAutor.Todos)
				.Where(w => _tiposAutor.Contains(w.TipoAutor)).Where(w => w.Ativo)
				.OrderBy(ob => ob.Nome)
				.ToList().Select(s => new AutorViewModel(s)).ToList();

			var tiposAutor = new List<TipoAutorDescricao>();
			tiposAutor.Add(new TipoAutorDescricao { Descricao = "Todos", Tipo = TipoAutor.Todos });
			tiposAutor.AddRange(Descricoes.DescricoesAutorLista.Intersect(_autoresLista.GroupBy(gb => gb.TipoAutor).Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor }).ToList(), _autorComparer).ToList());
			TipoAutorListaSource.DataSource = tiposAutor;

			ProtocoloInternoViewSource.ServiceLocator = ServiceLocator;

			// The first DataSourceChanged on the paging source loads the first page, and that
			// handler then swaps itself for the regular paging handlers.
			PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

			// Bound once the document types are listed: Mono raises PositionChanged as the list is
			// bound, and that handler lists the protocols.
			StatusListaSource.DataSource = Descricoes.StatusProtocoloInternoLista;
			// Called directly because setting Checked to a value it already holds raises no
			// CheckedChanged, so without this call the simple layout would never be applied.
			PesquisaAvancada(_consultaConfiguracao.ConsultaAvancada);
			PesquisaAvancadaCheckBox.Checked = _consultaConfiguracao.ConsultaAvancada;
			Listar();
		}

		/// <summary>
		/// Builds the search criteria from the filter controls. With relatorio true, the aliases d,
		/// p and aut are not created here, but the paths below still name them. The method also
		/// enables or disables the Receber, Vincular and Cancelar buttons as a side effect.
		/// </summary>
		private ICriteria Preencher(ISession session, bool relatorio = false)
		{
			var criterios = session.CreateCriteria<ProtocoloInternoModel>();

			criterios.Add(Restrictions.Eq("Tipo", TipoProtocoloInternoDados.Interno));
			var ids = DocumentoComboBoxCheckBox.CheckBoxItems.Where(w => w.Checked && w.Tag != null).Select(s => ((TipoDocumentoModel)s.Tag).Id).ToList();
			// Unchecking every document type aborts the search with a validation error tied to
			// that combo box.
			if (ids.None()) throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentoComboBoxCheckBox);
			criterios.CreateAlias("TipoDocumento", "td", JoinType.LeftOuterJoin);
			criterios.Add(Restrictions.In("td.Id", ids));

			var st = (StatusProtocoloInternoDescricao)StatusListaSource.Current;
			// Receber, Vincular and Cancelar are enabled only while the status filter is EmAberto,
			// whatever the permissions set in Carregar.
			var statusVisivel = st.Tipo == StatusProcotoloInterno.Enviado;
			AcoesReceberToolButton.Enabled = statusVisivel;
			AcoesVincularToolButton.Enabled = statusVisivel;
			AcoesCancelarToolButton.Enabled = statusVisivel;
			criterios.Add(Restrictions.Eq("Status", st.Tipo));

			// By default, number and year filter the protocol's own columns. A null cIndex means
			// the chosen numbering has no complement column, so the complement typed with a number
			// is ignored.
			var pIndex = "Numero";
			string cIndex = null;
			var aIndex = "Ano";

			// The Documento, Processo and Protocolo numbering choices point the number and year
			// filters at the linked document, its process or its protocol through left joins. Any
			// other choice keeps the defaults.
			if (NumeracaoListaSource.Current is TipoPesquisaNumeracaoDescricao tipoPesquisa)
			{
				switch (tipoPesquisa.Tipo)
				{
					case TipoPesquisaNumeracao.Documento:
						if (!relatorio) criterios.CreateAlias("Documento", "d", JoinType.LeftOuterJoin);
						pIndex = "d.Numero";
						cIndex = "d.Complemento";
						aIndex = "d.Ano";
						break;
					case TipoPesquisaNumeracao.Processo:
						if (!relatorio) criterios.CreateAlias("Documento", "d", JoinType.LeftOuterJoin);
						pIndex = "d.Processo.Numero";
						cIndex = "d.Processo.Complemento";
						aIndex = "d.Processo.Ano";
						break;
					case TipoPesquisaNumeracao.Protocolo:
						if (!relatorio)
						{
							criterios.CreateAlias("Documento", "d", JoinType.LeftOuterJoin);
							criterios.CreateAlias("d.Protocolo", "p", JoinType.LeftOuterJoin);
						}
						pIndex = "p.Numero";
						aIndex = "p.Ano";
						break;
				}
			}

			var ni = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
			var nf = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();
			// When both numbers are filled, the filter is a Between on the number alone, with the
			// ends swapped if reversed. For example, "10" and "3" become Between 3 and 10, and the
			// complement is not used.
			if (ni && nf)
			{
				int fi;
				char? cf;
				// ObterNumeracao parses the text into an integer number and an optional complement
				// character; here the complement out value is only a placeholder and is reused for
				// both calls.
				DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out fi, out cf);
				int ff;
				DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out ff, out cf);
				if (fi > ff)
				{
					var f = fi;
					fi = ff;
					ff = f;
				}
				criterios.Add(Restrictions.Between(pIndex, fi, ff));
			}
			else if (ni)
			{
				int f;
				char? c;
				DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out f, out c);
				criterios.Add(Restrictions.Eq(pIndex, f));
				// A single number matches exactly, and the complement is added only when the
				// numbering has a complement column and the text carried one.
				if (!string.IsNullOrEmpty(cIndex) && c.HasValue) criterios.Add(Restrictions.Eq(cIndex, c));
			}
			else if (nf)
			{
				int f;
				char? c;
				DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out f, out c);
				criterios.Add(Restrictions.Eq(pIndex, f));
				if (!string.IsNullOrEmpty(cIndex) && c.HasValue) criterios.Add(Restrictions.Eq(cIndex, c));
			}

			// The year follows the same pattern: both filled gives a swapped-if-needed Between,
			// and one filled gives an exact match.
			var ai = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
			var af = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
			if (ai && af)
			{
				var v1 = AnoInicialTextBox.ToInt32();
				var v2 = AnoFinalTextBox.ToInt32();
				if (v1 > v2)
				{
					var x = v1;
					v1 = v2;
					v2 = x;
				}
				criterios.Add(Restrictions.Between(aIndex, v1, v2));
			}
			else if (ai)
				criterios.Add(Restrictions.Eq(aIndex, AnoInicialTextBox.ToInt32()));
			else if (af)
				criterios.Add(Restrictions.Eq(aIndex, AnoFinalTextBox.ToInt32()));

			// The dates use IsNullOrEmpty rather than the whitespace check, because these are
			// masked date boxes.
			var di = !DataInicialTextBox.IsNullOrEmpty();
			var df = !DataFinalTextBox.IsNullOrEmpty();
			if (di && df)
			{
				var v1 = DataInicialTextBox.Date;
				var v2 = DataFinalTextBox.Date;
				if (v1 > v2)
				{
					var x = v1;
					v1 = v2;
					v2 = x;
				}
				criterios.Add(Restrictions.Between("DataEnvio", v1, v2));
			}
			else if (di)
				criterios.Add(Restrictions.Eq("DataEnvio", DataInicialTextBox.Date));
			else if (df)
				criterios.Add(Restrictions.Eq("DataEnvio", DataFinalTextBox.Date));

			var hi = !HoraEnvioInicialTextBox.IsNullOrEmpty();
			var hf = !HoraEnvioFinalTextBox.IsNullOrEmpty();
			if (hi && hf)
			{
				// Hours are compared as times of day anchored on SqlDateTime.MinValue, the same
				// base used when a Protocolo hour is stamped on receive. For example, "14:30"
				// becomes that base date plus 14h30m.
				var v1 = SqlDateTime.MinValue.Value + HoraEnvioInicialTextBox.ToTimeSpan();
				var v2 = SqlDateTime.MinValue.Value + HoraEnvioFinalTextBox.ToTimeSpan();
				if (v1 > v2)
				{
					var x = v1;
					v1 = v2;
					v2 = x;
				}

				criterios.Add(Restrictions.Between("HoraEnvio", v1, v2));
			}
			else
			{
				if (hi)
				{
					var t = SqlDateTime.MinValue.Value + HoraEnvioInicialTextBox.ToTimeSpan();
					// With only the initial hour filled, the chosen option adds a single
					// comparison of HoraEnvio with t. An option with no case here, such as
					// Intervalo, adds no hour filter.
					switch (_horaOpcoes)
					{
						case HoraOpcoes.Menor:
							criterios.Add(Restrictions.Lt("HoraEnvio", t));
							break;
						case HoraOpcoes.MenorOuIgual:
							criterios.Add(Restrictions.Le("HoraEnvio", t));
							break;
						case HoraOpcoes.Igual:
							criterios.Add(Restrictions.Eq("HoraEnvio", t));
							break;
						case HoraOpcoes.MaiorOuIgual:
							criterios.Add(Restrictions.Ge("HoraEnvio", t));
							break;
						case HoraOpcoes.Maior:
							criterios.Add(Restrictions.Gt("HoraEnvio", t));
							break;
						case HoraOpcoes.Ate:
							// The cut-off day is the final date if filled, else the initial date,
							// else today. A row matches if it was sent on an earlier day, or sent
							// no later than that day with an hour no later than t.
							var d = DateTime.Now.Date;
							if (df)
							{
								d = DataFinalTextBox.Date;
							}
							else if (di)
							{
								d = DataInicialTextBox.Date;
							}
							var c1 = Restrictions.Le("DataEnvio", d);
							var c2 = Restrictions.Le("HoraEnvio", t);
							var c3 = Restrictions.Lt("DataEnvio", d);
							criterios.Add(Restrictions.Or(Restrictions.And(c1, c2), c3));
							break;
					}
				}
				else if (hf)
				{
					// The final box is enabled only under Intervalo, so reaching here means the
					// initial hour was left empty; the final hour alone is matched exactly.
					var t = SqlDateTime.MinValue.Value + HoraEnvioFinalTextBox.ToTimeSpan();
					criterios.Add(Restrictions.Eq("HoraEnvio", t));
				}
			}

			var av = AutorListaSource.Current as AutorViewModel;
			var ta = TipoAutorListaSource.Current as TipoAutorDescricao;
			if (AutoresAutorComboBox.SelectedIndex > -1)
			{
				if (av != null && av.Id > 0)
				{
					criterios.CreateAlias("Autores", "av");
					criterios.Add(Restrictions.Eq("av.Autor.Id", av.Dados.Id));
				}
				else if (ta != null && ta.Tipo != TipoAutor.Todos)
				{
					criterios.CreateAlias("Autores", "av");
					if (!relatorio) criterios.CreateAlias("av.Autor", "aut");
					criterios.Add(Restrictions.Eq("aut.TipoAutor", ta.Tipo));
				}
				else if (relatorio)
				{
					// Reports always join the authors, even with no author filter, through a left
					// join so that protocols without authors still appear.
					criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
				}

			}
			else if (!string.IsNullOrEmpty(AutoresAutorComboBox.Text))
			{
				criterios.CreateAlias("Autores", "av");
				if (!relatorio) criterios.CreateAlias("av.Autor", "aut");
				var rs1 = RestrictionsEx.AdvancedLike("aut.Nome", AutoresAutorComboBox.Text);
				var rs2 = RestrictionsEx.AdvancedLike("aut.Apelido", AutoresAutorComboBox.Text);
				criterios.Add(Restrictions.Or(rs1, rs2));
			}
			else if (relatorio)
			{
				criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
			}

			if (!AssuntoTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("Assunto", AssuntoTextBox.Text));

			// Joins to authors can return the same protocol once per author, so duplicate roots
			// are removed after loading; this works on the loaded rows, not on the SQL row count.
			criterios.SetResultTransformer(NHibernate.Transform.Transformers.DistinctRootEntity);
			
			return criterios;
		}

		/// <summary>
		/// Rebuilds the criteria, orders it and hands a copy to Paginacao, whose result is shown as
		/// the total record count.
		/// </summary>
		protected virtual void Listar()
		{
			_criterios = Preencher(Session);
			// Cloned before the orders are added, so the copy used for the total count has no
			// ORDER BY.
			var criteriosTotal = _criterios.Clone() as ICriteria;

			_criterios.AddOrder(Order.Asc("Ano"));
			// Open protocols are ordered by year, number and send date, all ascending. Other
			// statuses are ordered by year ascending, then by receipt date and hour with the
			// newest first.
			if (((StatusProtocoloInternoDescricao)StatusListaSource.Current).Tipo == StatusProcotoloInterno.Enviado)
			{
				_criterios.AddOrder(Order.Asc("Numero"));
				_criterios.AddOrder(Order.Asc("DataEnvio"));
			}
			else
			{
				_criterios.AddOrder(Order.Desc("DataRecebimento"));
				_criterios.AddOrder(Order.Desc("HoraRecebimento"));
			}

			PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosTotal, PaginacaoSource).ToString();
		}

		private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			// For each deleted protocol, a linked document without a year is deleted too. The list
			// is reloaded only when ExcluirEntidades reports success.
			if (ExcluirEntidades<ProtocoloInternoModel>(ListaGridView, pi =>
			{
				if (pi.TemDocumentoSemAno()) Excluir(pi.Documento);
			})) Listar();
		}

		private void PesquisaPesquisarButtonClick(object sender, EventArgs e)
		{
			Listar();
		}

		private void LimparButtonClick(object sender, EventArgs e)
		{
			DocumentoComboBoxCheckBox.CheckAll();
			NumeroInicialTextBox.Clear();
			AnoInicialTextBox.Clear();
			NumeroFinalTextBox.Clear();
			AnoFinalTextBox.Clear();
			DataInicialTextBox.Clear();
			DataFinalTextBox.Clear();
			AssuntoTextBox.Clear();
			TipoAutorListaSource.MoveFirst();
			AutorListaSource.MoveFirst();
			// A null data source is skipped by PaginacaoSourceChanged, so clearing here does not
			// run a query.
			PaginacaoSource.DataSource = null;
			PaginacaoTotalRegistrosToolLabel.Text = "0";
			ProtocoloInternoViewSource.Clear();
			HoraOpcoesBindingSource.MoveFirst();
			HoraEnvioInicialTextBox.Clear();
			HoraEnvioFinalTextBox.Clear();
		}

		/// <summary>
		/// The current paging item is the row offset. If it is 100 and PaginacaoRegistros is 50,
		/// rows 100 to 149 of the ordered result are loaded and wrapped for the grid.
		/// </summary>
		private void Paginar()
		{
			var i = (int)PaginacaoSource.Current;
			_criterios.SetFirstResult(i).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
			ProtocoloInternoViewSource.DataSource = _criterios.List<ProtocoloInternoModel>().Select(s => new ProtocoloInternoViewModel(s)).ToList();
		}

		/// <summary>
		/// Runs once, for the first data source, and then subscribes the regular handler to both
		/// data source and position changes. Page moves in the navigator therefore only start
		/// running queries after the first load.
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
			// Skips the null data source set by LimparButtonClick.
			if (((BindingSource)sender).DataSource == null) return;
			// Mono raises PositionChanged while a new list has no position yet (-1).
			if (PaginacaoSource.Position < 0) return;
			Paginar();
		}

		/// <summary>
		/// Picks the type of the given kind with the lowest Ordem, then by Descricao; the result is
		/// null when none exists.
		/// </summary>
		private TipoModel ObterPrimeiroTipo(Tipo tipo)
		{
			return Consultar<TipoModel>()
				.Where(w => w.Tipo == tipo)
				.OrderBy(ob => ob.Ordem)
				.ThenBy(ob => ob.Descricao)
				.FirstOrDefault();
		}

		/// <summary>
		/// Same choice as the overload above, limited to the types allowed for the given document
		/// type.
		/// </summary>
		private TipoModel ObterPrimeiroTipo(Tipo tipo, TipoDocumentoModel tipoDocumento)
		{
			return Consultar<TipoPorDocumentoModel>()
				.Where(w => w.Tipo.Tipo == tipo)
				.PeloTipoDocumento(tipoDocumento)
				.Select(s => s.Tipo)
				.OrderBy(ob => ob.Ordem)
				.ThenBy(ob => ob.Descricao)
				.FirstOrDefault();
		}

		/// <summary>
		/// Several selected rows are received in one batch after confirmation. One row opens the
		/// receive form instead.
		/// </summary>
		protected virtual void AcoesReceberToolButtonClick(object sender, EventArgs e)
		{
			try
			{
				var protocolosInternos = ObterLinhas<ProtocoloInternoModel>(ListaGridView, true);
				if (protocolosInternos.None()) return;
				if (protocolosInternos.Count > 1)
				{
					if (MessageBox.Show(ParentForm, "Tem certeza que deseja receber todos esses protocolos internos?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
					var usuario = Usuario;
					if (DoWork(string.Format("Recebendo {0} protocolos...", protocolosInternos.Count), protocolosInternos, (protocoloInterno, i) =>
					{
						// Evict then Refresh reloads the protocol from the database. A protocol
						// already received since the list was loaded is then skipped rather than
						// received twice.
						Session.Evict(protocoloInterno);
						Session.Refresh(protocoloInterno);
						if (protocoloInterno.Status != StatusProcotoloInterno.Enviado) return;
						var documento = protocoloInterno.ToDocumento();
						// Each flag on the document type fills the matching field with the first
						// type by Ordem; Situacao is further limited to types allowed for that
						// document type.
						if (documento.TipoDocumento.Flags.TemRegime) documento.Regime = ObterPrimeiroTipo(Tipo.Regime);
						if (documento.TipoDocumento.Flags.TemQuorum) documento.Quorum = ObterPrimeiroTipo(Tipo.Quorum);
						if (documento.TipoDocumento.Flags.TemVotacao) documento.Votacao = ObterPrimeiroTipo(Tipo.TipoVotacao);
						if (documento.TipoDocumento.Flags.TemDiscussao) documento.Discussao = ObterPrimeiroTipo(Tipo.TipoDiscussao);
						if (documento.TipoDocumento.Flags.TemSituacao) documento.Situacao = ObterPrimeiroTipo(Tipo.Situacao, documento.TipoDocumento);

						foreach (var geolocalizacao in protocoloInterno.Geolocalizacoes) geolocalizacao.Documento = documento;

						// With no linked document, events run after the save to copy the
						// protocol's files to the new document and transform them.
						if (protocoloInterno.Documento == null)
						{
							documento.AdicionarDepoisSalvarEvento(new IncluirArquivosProtocoloInternoDocumentoEvento(protocoloInterno, ArquivoModelService));
							documento.AdicionarDepoisSalvarEvento(new DocumentoTransformarArquivosEvento(Configuracao2, Usuario, Repositorio<ArquivoDocumentoModel>()));
						}
						// With a linked document, its Numero is zeroed and its Ano is taken from
						// the protocol. An automatic protocol is stamped with the current date and
						// hour on the SqlDateTime.MinValue base, and an automatic process takes
						// the document's year.
						if (protocoloInterno.Documento != null)
						{
							protocoloInterno.Documento.Numero = 0;
							protocoloInterno.Documento.Ano = protocoloInterno.Ano;
							
							if (protocoloInterno.Documento.TipoDocumento.Flags.ProtocoloAutomatico)
							{
								var now = DateTime.Now;
								protocoloInterno.Documento.Protocolo = new ProtocoloModel { Data = now.Date, Hora = SqlDateTime.MinValue.Value + now.TimeOfDay, Ano = now.Year, Documento = protocoloInterno.Documento };
							}
							if (protocoloInterno.Documento.TipoDocumento.Flags.ProcessoAutomatico)
								protocoloInterno.Documento.Processo.Ano = protocoloInterno.Documento.Ano;
						}
						documento.Publicar = UsuarioConfiguracao.PublicarCadastros;

						documento.AdicionarEventosPadrao(ServiceLocator);

						// Marks the protocol received by the captured user. The document save and
						// the protocol save then share one unit of work, and tran.Salvar commits
						// them together.
						protocoloInterno.Receber(documento, usuario);
						using (var tran = new UnidadeTrabalho(Session))
						{
							ServiceLocator.Get<DocumentoServiceBuilder>().Construir(documento).Salvar(documento);
							Salvar(protocoloInterno);
							tran.Salvar();
						}
					})) Listar();
					// The batch path ends here, so the single-row form below never opens for a
					// multi-row selection.
					return;
				}
				var protocoloInterno = protocolosInternos.First();
				if (protocoloInterno == null) return;
				Session.Evict(protocoloInterno);
				Session.Refresh(protocoloInterno);
				// After reloading, an already received protocol only triggers a warning and a list
				// refresh.
				if (protocoloInterno.Status != StatusProcotoloInterno.Enviado)
				{
					MessageBox.Show(ParentForm, "Documento já recebido!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Listar();
					return;
				}
				if (FormularioAberto(TipoModulo.ProtocoloInternoCadastro)) return;
				var formulario = ObterNovoForm<CadastrarView>(TipoModulo.ProtocoloInternoCadastro, string.Format("{0} - Receber", ParentForm.Text));
				// The protocol is loaded through the form's own session, so its changes are not
				// seen by this view's session until the refresh on close.
				formulario.Controle.Carregar(formulario.Controle.Session.Get(protocoloInterno), null);
				formulario.FormClosed += (o, args) =>
				{
					// The protocol, and its document when it has one, are evicted and reloaded so
					// that this session drops stale copies before the list is rebuilt.
					if (protocoloInterno.TemDocumento())
					{
						Session.Evict(protocoloInterno.Documento);
						Session.Refresh(protocoloInterno.Documento);
					}
					Session.Evict(protocoloInterno);
					Session.Refresh(protocoloInterno);
					Listar();
				};
				formulario.Show(ParentForm);
			}
			catch
			{
				// ignored
			}
		}

		protected virtual void AcoesCancelarToolButtonClick(object sender, EventArgs e)
		{
			try
			{
				// All selected protocols are handed to CancelarView together, and the list reloads
				// when it closes.
				var protocolosInternos = ObterLinhas<ProtocoloInternoModel>(ListaGridView, true);
				if (protocolosInternos.None()) return;
				if (FormularioAberto(TipoModulo.ProtocoloInternoCancelar)) return;
				var formulario = ObterForm<CancelarView>(TipoModulo.ProtocoloInternoCancelar, string.Format("{0} - Cancelar", ParentForm.Text));
				formulario.Controle.Carregar(protocolosInternos);
				formulario.FormClosed += (o, args) =>
				{
					Listar();
				};
				formulario.Show(ParentForm);
			}
			catch
			{
				// ignored
			}
		}

		protected virtual void AcoesDocumentoToolButtonClick(object sender, EventArgs e)
		{
			try
			{
				// Opens the linked document of the current row for editing; a row without a
				// document stops with an exception.
				var curr = ProtocoloInternoViewSource.Current as ProtocoloInternoViewModel;
				if (curr == null) return;
				if (curr.Dados.Documento == null) throw new Exception("Documento inexistente!");
				if (FormularioAberto(TipoModulo.DocumentosCadastro)) return;
				var formulario = ObterForm<Documentos.CadastrarView>(TipoModulo.DocumentosCadastro, curr.Dados.Documento.DescricaoCompleta, curr.Dados);
				formulario.Controle.Carregar(curr.Dados.Documento, null, false);
				formulario.FormClosed += (o, args) =>
				{
					Listar();
				};
				formulario.Show(ParentForm);
			}
			catch
			{
				// ignored
			}
		}
		
		private void TipoAutorListaSourceChanged(object sender, EventArgs e)
		{
			// Mono moves the position while a new list is being bound, when Current throws.
			if (TipoAutorListaSource.Count > 0 && (TipoAutorListaSource.Position < 0 || TipoAutorListaSource.Position >= TipoAutorListaSource.Count)) return;
			var autores = new List<AutorViewModel> {new AutorViewModel()};
			if (TipoAutorListaSource.Current is TipoAutorDescricao tipoAutor)
				autores.AddRange(tipoAutor.Tipo == TipoAutor.Todos ? _autoresLista.ToList() : _autoresLista.Where(w => w.TipoAutor == tipoAutor.Tipo).ToList());
			AutorListaSource.DataSource = autores;
			// Mono leaves the combo unselected once the list holds more than the placeholder, while
			// it shows "Todos", which Preencher would then take as typed text. The designer's first
			// call comes before the combo is bound, with no items yet.
			if (AutoresAutorComboBox.Items.Count > 0) AutoresAutorComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// With ids, the report covers exactly those protocols, with left joins to type and
		/// authors. Without ids, it uses the screen's filters with relatorio set.
		/// </summary>
		private void RelatorioDetalhado(ProtocoloInternoReport relatorio, ISession session, List<long> ids)
		{
			ICriteria criterios = null;
			if (ids != null)
			{
				criterios = session.CreateCriteria<ProtocoloInternoModel>().Add(Restrictions.In("Id", ids));
				criterios.CreateAlias("TipoDocumento", "td", JoinType.LeftOuterJoin);
				criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
			}
			else
				Invoke(new Action(() => criterios = Preencher(session, true)));
			var lista = ProtocoloInternoTransfer.Listar(criterios);
			// When the filters were used, the ids are taken from the loaded rows so that the
			// "Valores" subreport covers the same protocols.
			if (ids == null) ids = lista.Select(s => s.Id).ToList();
			relatorio.SetDataSource(lista);
			relatorio.Subreports["Valores"].SetDataSource(ProtocoloInternoValorTransfer.Listar(session, ids));
			relatorio.SummaryInfo.ReportTitle = "Relatório de Protocolos Internos";
		}

		private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
		{
			var lista = ObterLinhas<ProtocoloInternoModel>(ListaGridView, true);
			if (!lista.Any()) return;
			// Reports only the selected rows; nothing happens when no row is selected.
			GerarRelatorio<ProtocoloInternoReport, List<long>>(RelatorioDetalhado, lista.Select(s => s.Id).ToList());
		}

		private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
		{
			// Reports every protocol that matches the current filters, not just the loaded page.
			GerarRelatorio<ProtocoloInternoReport, List<long>>(RelatorioDetalhado, null);
		}

		/// <summary>
		/// Adapts the screen to the status and searches again. The Documento button and the process
		/// column are active only for received protocols, and the receipt user column is hidden
		/// while protocols are open.
		/// </summary>
		private void StatusListaSourceChanged(object sender, EventArgs e)
		{
			// Mono raises PositionChanged while the designer initialises the still empty source and
			// moves the position while a new list is being bound, when Current throws.
			if (StatusListaSource.Position < 0 || StatusListaSource.Position >= StatusListaSource.Count) return;
			var status = (StatusProtocoloInternoDescricao)StatusListaSource.Current;
			AcoesDocumentoToolButton.Enabled = status.Tipo == StatusProcotoloInterno.Recebido;
			usuarioRecebimentoDataGridViewTextBoxColumn.Visible = status.Tipo != StatusProcotoloInterno.Enviado;
			processoDataGridViewTextBoxColumn.Visible = status.Tipo == StatusProcotoloInterno.Recebido;
			var lista = new List<TipoPesquisaNumeracaoDescricao>
			{
				new TipoPesquisaNumeracaoDescricao{Tipo = TipoPesquisaNumeracao.ProtocoloInterno, Descricao = "Protocolo Interno"},
				new TipoPesquisaNumeracaoDescricao{Tipo = TipoPesquisaNumeracao.Documento, Descricao = "Documento"},
				new TipoPesquisaNumeracaoDescricao{Tipo = TipoPesquisaNumeracao.Processo, Descricao = "Processo"},
				new TipoPesquisaNumeracaoDescricao{Tipo = TipoPesquisaNumeracao.Protocolo, Descricao = "Protocolo"}
			};
			// Replacing the list resets the numbering choice to its first item, "Protocolo
			// Interno". Preencher leaves that choice on the default number and year paths.
			NumeracaoListaSource.DataSource = lista;
			// The numbering choice is shown only for received protocols, when a linked document
			// can exist.
			NumeracaoPanel.Visible = processoDataGridViewTextBoxColumn.Visible;
			Listar();
		}

		private void AcoesArquivosToolButtonClick(object sender, EventArgs e)
		{
			var curr = ProtocoloInternoViewSource.Current as ProtocoloInternoViewModel;
			if (curr == null) return;
			// Opens the file list of the current row at most once, and reloads the list when that
			// window closes.
			if (FormularioAberto(TipoModulo.ProtocoloInternoArquivos)) return;
			var formulario = ObterForm<ArquivosView>(TipoModulo.ProtocoloInternoArquivos, ParentForm.Text + " - Arquivos");
			formulario.Controle.Carregar(curr.Dados);
			formulario.FormClosed += (o, args) =>
			{
				Listar();
			};
			formulario.Show(ParentForm);
		}

		/// <summary>
		/// The checkbox icon shows the other mode: the simple icon while advanced is on. Below font
		/// size 10 the icon is shrunk to 24 by 24.
		/// </summary>
		private void PesquisaAvancada(bool ck)
		{
			var image = ck ? Resources.IconePesquisaSimples : Resources.IconePesquisaAvancada;
			PesquisaAvancadaCheckBox.Image = RegistroConfiguracoes.TamanhoFonte < 10 ? image.Resize(new Size(24,24), true) : image;
			NumeroAnoInicialLabel.Text = ck ? "Número / Ano Inicial" : "Número / Ano";
			NumeroAnoFinalPanel.Visible = ck;

			// Leaving advanced mode clears the final number and year, so hidden values cannot
			// narrow the next search.
			if (!ck)
			{
				NumeroFinalTextBox.Clear();
				AnoFinalTextBox.Clear();
			}

			DataInicialLabel.Text = ck ? "Data Inicial" : "Data";
			DataFinalPanel.Visible = ck;

			// The hidden final date is cleared for the same reason, and authorship filters are
			// shown only in advanced mode.
			if (!DataFinalPanel.Visible)
				DataFinalTextBox.Clear();

			AutoriaPanel.Visible = ck;
		}

		private void PesquisaAvancadaCheckBoxChanged(object sender, EventArgs e)
		{
			PesquisaAvancada(((CheckBox)sender).Checked);
		}

		private void AcoesVincularToolButtonClick(object sender, EventArgs e)
		{
			var curr = ProtocoloInternoViewSource.Current as ProtocoloInternoViewModel;
			if (curr == null) return;
			// Linking applies only to protocols that have no document yet; otherwise the click
			// does nothing.
			if (curr.Dados.Documento != null) return;
			if (FormularioAberto(TipoModulo.ProtocoloInternoVincular)) return;
			var formulario = ObterForm<VincularView>(TipoModulo.ProtocoloInternoVincular, ParentForm.Text + " - Vincular");
			formulario.Controle.Carregar(curr.Dados);
			formulario.FormClosed += (o, args) =>
			{
				Listar();
			};
			formulario.Show(ParentForm);
		}

		/// <summary>
		/// Reloads authors with or without inactive ones and rebuilds the author-type list from
		/// them.
		/// </summary>
		private void ListarTodosAutoresCheckBoxChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			var query = Consultar<AutorModel>();
			if (!ListarTodosAutoresCheckBox.Checked) query = query.Where(w => w.Ativo);
			_autoresLista = query
				.Where(w => w.TipoAutor != TipoAutor.Todos)
				.Where(w => _tiposAutor.Contains(w.TipoAutor))
				.OrderBy(ob => ob.Nome)
				.ToList().Select(s => new AutorViewModel(s)).ToList();

			var tiposAutor = new List<TipoAutorDescricao>();
			tiposAutor.Add(new TipoAutorDescricao { Descricao = "Todos", Tipo = TipoAutor.Todos });
			tiposAutor.AddRange(Descricoes.DescricoesAutorLista.Intersect(_autoresLista.GroupBy(gb => gb.TipoAutor).Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor }).ToList(), _autorComparer).ToList());

			var current = AutorListaSource.Current as AutorViewModel;

			TipoAutorListaSource.DataSource = tiposAutor;

			if (current != null && current.TipoAutor == TipoAutor.Todos)
			{
				var autores = new List<AutorViewModel>();
				autores.Add(new AutorViewModel());
				autores.AddRange(_autoresLista);
				AutorListaSource.DataSource = autores;
				AutoresAutorComboBox.SelectedIndex = 0;
			}
			else
			{
				TipoAutorListaSource.MoveFirst();
			}
			
			Cursor.Current = Cursors.Default;
		}

		private void DocumentoCheckBoxComboBoxChanged(object sender, EventArgs e)
		{
			var curr = sender as CheckBoxComboBoxItem;
			if (curr == null) return;
			var tag = curr.Tag as TipoDocumentoModel;
			if (tag == null) return;
			if (tag.Id != 0) return;
			if (curr.Checked)
				DocumentoComboBoxCheckBox.CheckAll();
			else
				DocumentoComboBoxCheckBox.UncheckAll();
		}

		/// <summary>
		/// Only Intervalo enables the final hour. Any other option clears and disables it, so
		/// Preencher then sees only the initial hour.
		/// </summary>
		private void HoraOpcoesBindingSourceChanged(object sender, EventArgs e)
		{
			// Mono raises PositionChanged while the designer initialises the still empty source and
			// moves the position while a new list is being bound, when Current throws.
			if (HoraOpcoesBindingSource.Position < 0 || HoraOpcoesBindingSource.Position >= HoraOpcoesBindingSource.Count) return;
			_horaOpcoes = ((HoraOpcoesDescricao)HoraOpcoesBindingSource.Current).Tipo;
			if (_horaOpcoes == HoraOpcoes.Intervalo)
			{
				HoraEnvioFinalTextBox.Enabled = true;
			}
			else
			{
				HoraEnvioFinalTextBox.Clear();
				HoraEnvioFinalTextBox.Enabled = false;
			}
		}

		/// <summary>
		/// Holds the binding sources, navigator and tooltip created with it, and is disposed with
		/// the view.
		/// </summary>
		private IContainer components;
		private Panel ListaPanel;
		private ToolStrip AcoesTool;
		private ToolStripButton AcoesReceberToolButton;
		private ToolStripButton AcoesExcluirToolButton;
		private ToolStripSeparator AcoesSeparadorToolItem;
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
		private ToolStripLabel PaginacaoTotalRegistrosToolLabel;
		private DataGridView ListaGridView;
		/// <summary>
		/// Grid source of ProtocoloInternoViewModel rows; Carregar gives it the service locator,
		/// and Paginar fills it one page at a time.
		/// </summary>
		private FonteDados ProtocoloInternoViewSource;
		private ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
		/// <summary>
		/// Its items are row offsets for Paginar, and the navigator moves between them.
		/// </summary>
		private BindingSource PaginacaoSource;
		private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
		private ToolStripMenuItem AcoesRelacaoMenuItem;
		private ToolStripButton AcoesCancelarToolButton;
		private BindingSource StatusListaSource;
		private ToolStripButton AcoesDocumentoToolButton;
		private BindingSource TipoAutorListaSource;
		private BindingSource AutorListaSource;
		private ToolStripButton AcoesArquivosToolButton;
		private BindingSource NumeracaoListaSource;
		private ToolTip ButtonToolTip;
		private ToolStripButton AcoesVincularToolButton;
		protected Panel BotoesPanel;
		protected Button LimparButton;
		protected Button PesquisarButton;
		private Panel AssuntoPanel;
		private TextBoxEx AssuntoTextBox;
		private Label AssuntoLabel;
		private Panel AutoriaPanel;
		private CheckBox ListarTodosAutoresCheckBox;
		private ComboBox AutoresAutorComboBox;
		private ComboBox AutoresOrigemComboBox;
		private Label AutoriaLabel;
		private Panel HoraInicialFinalPanel;
		private Label HoraInicialFinalLabel;
		private Panel DataFinalPanel;
		private DateTextBox DataFinalTextBox;
		private Label DataFinalLabel;
		private Panel PeriodoPanel;
		private DateTextBox DataInicialTextBox;
		private Label DataInicialLabel;
		private Panel NumeroAnoFinalPanel;
		private Label NumeroAnoFinallabel;
		private RegexMaskedTextBox AnoFinalTextBox;
		private RegexMaskedTextBox NumeroFinalTextBox;
		private Panel NumeroPanel;
		private RegexMaskedTextBox AnoInicialTextBox;
		private RegexMaskedTextBox NumeroInicialTextBox;
		private Label NumeroAnoInicialLabel;
		protected Panel NumeracaoPanel;
		protected ComboBox NumeracaoComboBox;
		protected Label NumeracaoLabel;
		private Panel DocumentoPanel;
		private CheckBoxComboBox DocumentoComboBoxCheckBox;
		private Label DocumentoLabel;
		private Panel StatusPanel;
		private ComboBox StatusComboBox;
		private Label StatusLabel;
		protected Panel PesquisaAvancadaPanel;
		private CheckBox PesquisaAvancadaCheckBox;
		private FlowLayoutPanel PesquisaFlowPanel;
		private MaskedTextBoxEx HoraEnvioFinalTextBox;
		private MaskedTextBoxEx HoraEnvioInicialTextBox;
		private ComboBox HoraOpcoesComboBox;
		private BindingSource HoraOpcoesBindingSource;
		private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn anoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn tipoDocumentoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn Subtipo;
		private DataGridViewTextBoxColumn processoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn dataHoraEnvioDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn dataHoraRecebimentoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn usuarioRecebimentoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn Autoria;
		private DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn usuarioDataGridViewTextBoxColumn;

		/// <summary>
		/// Disposes the designer container before the base cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout, binds the grid to ProtocoloInternoViewSource and the navigator to
		/// PaginacaoSource, and hooks the position and click handlers. These handlers are already
		/// active when Carregar assigns the data sources.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var dataGridViewCellStyle1 = new DataGridViewCellStyle();
			var dataGridViewCellStyle2 = new DataGridViewCellStyle();
			var dataGridViewCellStyle3 = new DataGridViewCellStyle();
			var dataGridViewCellStyle4 = new DataGridViewCellStyle();
			var dataGridViewCellStyle5 = new DataGridViewCellStyle();
			var resources = new ComponentResourceManager(typeof(ListarView));
			var checkBoxProperties1 = new CheckBoxProperties();
			StatusListaSource = new BindingSource(components);
			NumeracaoListaSource = new BindingSource(components);
			AutorListaSource = new BindingSource(components);
			TipoAutorListaSource = new BindingSource(components);
			ListaPanel = new Panel();
			ListaGridView = new DataGridView();
			numeroDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			anoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			tipoDocumentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			Subtipo = new DataGridViewTextBoxColumn();
			processoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			dataHoraEnvioDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			dataHoraRecebimentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			usuarioRecebimentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			Autoria = new DataGridViewTextBoxColumn();
			assuntoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			usuarioDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			ProtocoloInternoViewSource = new FonteDados();
			PaginacaoTool = new BindingNavigator(components);
			PaginacaoSource = new BindingSource(components);
			PaginacaoTotalPaginasToolLabel = new ToolStripLabel();
			PaginacaoPrimeiraPaginaToolButton = new ToolStripButton();
			PaginacaoPaginaAnteriorToolButton = new ToolStripButton();
			PaginacaoSeparador1ToolItem = new ToolStripSeparator();
			PaginacaoPaginaAtualToolTextBox = new ToolStripTextBox();
			PaginacaoSeparador2ToolItem = new ToolStripSeparator();
			PaginacaoProximaPaginaToolButton = new ToolStripButton();
			PaginacaoUltimaPaginaToolButton = new ToolStripButton();
			PaginacaoSeparador3ToolItem = new ToolStripSeparator();
			PaginacaoTotalRegistrosToolLabel = new ToolStripLabel();
			PaginacaoTotalRegistrosTextoToolLabel = new ToolStripLabel();
			AcoesTool = new ToolStrip();
			AcoesReceberToolButton = new ToolStripButton();
			AcoesVincularToolButton = new ToolStripButton();
			AcoesCancelarToolButton = new ToolStripButton();
			AcoesExcluirToolButton = new ToolStripButton();
			AcoesRelatoriosToolSplitButton = new ToolStripSplitButton();
			AcoesRelacaoMenuItem = new ToolStripMenuItem();
			AcoesSeparadorToolItem = new ToolStripSeparator();
			AcoesDocumentoToolButton = new ToolStripButton();
			AcoesArquivosToolButton = new ToolStripButton();
			ButtonToolTip = new ToolTip(components);
			PesquisarButton = new Button();
			LimparButton = new Button();
			BotoesPanel = new Panel();
			AssuntoPanel = new Panel();
			AssuntoTextBox = new TextBoxEx();
			AssuntoLabel = new Label();
			AutoriaPanel = new Panel();
			ListarTodosAutoresCheckBox = new CheckBox();
			AutoresAutorComboBox = new ComboBox();
			AutoresOrigemComboBox = new ComboBox();
			AutoriaLabel = new Label();
			HoraInicialFinalPanel = new Panel();
			HoraOpcoesComboBox = new ComboBox();
			HoraOpcoesBindingSource = new BindingSource(components);
			HoraEnvioFinalTextBox = new MaskedTextBoxEx();
			HoraEnvioInicialTextBox = new MaskedTextBoxEx();
			HoraInicialFinalLabel = new Label();
			DataFinalPanel = new Panel();
			DataFinalTextBox = new DateTextBox();
			DataFinalLabel = new Label();
			PeriodoPanel = new Panel();
			DataInicialTextBox = new DateTextBox();
			DataInicialLabel = new Label();
			NumeroAnoFinalPanel = new Panel();
			NumeroAnoFinallabel = new Label();
			AnoFinalTextBox = new RegexMaskedTextBox();
			NumeroFinalTextBox = new RegexMaskedTextBox();
			NumeroPanel = new Panel();
			AnoInicialTextBox = new RegexMaskedTextBox();
			NumeroInicialTextBox = new RegexMaskedTextBox();
			NumeroAnoInicialLabel = new Label();
			NumeracaoPanel = new Panel();
			NumeracaoComboBox = new ComboBox();
			NumeracaoLabel = new Label();
			DocumentoPanel = new Panel();
			DocumentoComboBoxCheckBox = new CheckBoxComboBox();
			DocumentoLabel = new Label();
			StatusPanel = new Panel();
			StatusComboBox = new ComboBox();
			StatusLabel = new Label();
			PesquisaAvancadaPanel = new Panel();
			PesquisaAvancadaCheckBox = new CheckBox();
			PesquisaFlowPanel = new FlowLayoutPanel();
			((ISupportInitialize)StatusListaSource).BeginInit();
			((ISupportInitialize)NumeracaoListaSource).BeginInit();
			((ISupportInitialize)AutorListaSource).BeginInit();
			((ISupportInitialize)TipoAutorListaSource).BeginInit();
			ListaPanel.SuspendLayout();
			((ISupportInitialize)ListaGridView).BeginInit();
			((ISupportInitialize)ProtocoloInternoViewSource).BeginInit();
			((ISupportInitialize)PaginacaoTool).BeginInit();
			PaginacaoTool.SuspendLayout();
			((ISupportInitialize)PaginacaoSource).BeginInit();
			AcoesTool.SuspendLayout();
			BotoesPanel.SuspendLayout();
			AssuntoPanel.SuspendLayout();
			AutoriaPanel.SuspendLayout();
			HoraInicialFinalPanel.SuspendLayout();
			((ISupportInitialize)HoraOpcoesBindingSource).BeginInit();
			DataFinalPanel.SuspendLayout();
			PeriodoPanel.SuspendLayout();
			NumeroAnoFinalPanel.SuspendLayout();
			NumeroPanel.SuspendLayout();
			NumeracaoPanel.SuspendLayout();
			DocumentoPanel.SuspendLayout();
			StatusPanel.SuspendLayout();
			PesquisaAvancadaPanel.SuspendLayout();
			PesquisaFlowPanel.SuspendLayout();
			SuspendLayout();

			StatusListaSource.AllowNew = false;
			StatusListaSource.DataSource = typeof(StatusProtocoloInternoDescricao);
			StatusListaSource.PositionChanged += StatusListaSourceChanged;

			NumeracaoListaSource.AllowNew = false;
			NumeracaoListaSource.DataSource = typeof(TipoPesquisaNumeracaoDescricao);

			AutorListaSource.AllowNew = false;
			AutorListaSource.DataSource = typeof(AutorViewModel);

			TipoAutorListaSource.AllowNew = false;
			TipoAutorListaSource.DataSource = typeof(TipoAutorDescricao);
			TipoAutorListaSource.PositionChanged += TipoAutorListaSourceChanged;

			ListaPanel.AutoSize = true;
			ListaPanel.Controls.Add(ListaGridView);
			ListaPanel.Controls.Add(PaginacaoTool);
			ListaPanel.Controls.Add(AcoesTool);
			ListaPanel.Dock = DockStyle.Fill;
			ListaPanel.Location = new Point(0, 120);
			ListaPanel.Margin = new Padding(0);
			ListaPanel.Name = "ListaPanel";
			ListaPanel.Size = new Size(960, 480);
			ListaPanel.TabIndex = 2;

			ListaGridView.AccessibleDescription = "Resultados da pesquisa";
			ListaGridView.AccessibleName = "Tabela";
			ListaGridView.AccessibleRole = AccessibleRole.None;
			ListaGridView.AllowUserToAddRows = false;
			ListaGridView.AutoGenerateColumns = false;
			ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			ListaGridView.Columns.AddRange(new DataGridViewColumn[]
			{
				numeroDataGridViewTextBoxColumn,
				anoDataGridViewTextBoxColumn,
				tipoDocumentoDataGridViewTextBoxColumn,
				Subtipo,
				processoDataGridViewTextBoxColumn,
				dataHoraEnvioDataGridViewTextBoxColumn,
				dataHoraRecebimentoDataGridViewTextBoxColumn,
				usuarioRecebimentoDataGridViewTextBoxColumn,
				Autoria,
				assuntoDataGridViewTextBoxColumn,
				usuarioDataGridViewTextBoxColumn
			});
			ListaGridView.DataSource = ProtocoloInternoViewSource;
			ListaGridView.Dock = DockStyle.Fill;
			ListaGridView.Location = new Point(0, 0);
			ListaGridView.MinimumSize = new Size(0, 300);
			ListaGridView.Name = "ListaGridView";
			ListaGridView.RowTemplate.Height = 38;
			ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
			ListaGridView.Size = new Size(911, 455);
			ListaGridView.TabIndex = 2;

			numeroDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
			numeroDataGridViewTextBoxColumn.HeaderText = "Número";
			numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
			numeroDataGridViewTextBoxColumn.ReadOnly = true;
			numeroDataGridViewTextBoxColumn.Width = 69;

			anoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			anoDataGridViewTextBoxColumn.DataPropertyName = "Ano";
			anoDataGridViewTextBoxColumn.HeaderText = "Ano";
			anoDataGridViewTextBoxColumn.Name = "anoDataGridViewTextBoxColumn";
			anoDataGridViewTextBoxColumn.ReadOnly = true;
			anoDataGridViewTextBoxColumn.Width = 51;

			tipoDocumentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			tipoDocumentoDataGridViewTextBoxColumn.DataPropertyName = "TipoDocumento";
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			tipoDocumentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
			tipoDocumentoDataGridViewTextBoxColumn.HeaderText = "Documento";
			tipoDocumentoDataGridViewTextBoxColumn.Name = "tipoDocumentoDataGridViewTextBoxColumn";
			tipoDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
			tipoDocumentoDataGridViewTextBoxColumn.Width = 87;

			Subtipo.DataPropertyName = "Subtipo";
			Subtipo.HeaderText = "Tipo";
			Subtipo.Name = "Subtipo";
			Subtipo.ReadOnly = true;
			Subtipo.Width = 150;

			processoDataGridViewTextBoxColumn.DataPropertyName = "Processo";
			processoDataGridViewTextBoxColumn.HeaderText = "Processo";
			processoDataGridViewTextBoxColumn.Name = "processoDataGridViewTextBoxColumn";
			processoDataGridViewTextBoxColumn.ReadOnly = true;
			processoDataGridViewTextBoxColumn.Visible = false;

			dataHoraEnvioDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataHoraEnvioDataGridViewTextBoxColumn.DataPropertyName = "DataHoraEnvio";
			dataGridViewCellStyle2.Format = "dd/MM/yyyy HH:mm:ss";
			dataHoraEnvioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			dataHoraEnvioDataGridViewTextBoxColumn.HeaderText = "Data / Hora Envio";
			dataHoraEnvioDataGridViewTextBoxColumn.Name = "dataHoraEnvioDataGridViewTextBoxColumn";
			dataHoraEnvioDataGridViewTextBoxColumn.ReadOnly = true;
			dataHoraEnvioDataGridViewTextBoxColumn.Width = 85;

			dataHoraRecebimentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dataHoraRecebimentoDataGridViewTextBoxColumn.DataPropertyName = "DataHoraRecebimento";
			dataGridViewCellStyle3.Format = "dd/MM/yyyy HH:mm:ss";
			dataHoraRecebimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
			dataHoraRecebimentoDataGridViewTextBoxColumn.HeaderText = "Data / Hora Recebimento";
			dataHoraRecebimentoDataGridViewTextBoxColumn.Name = "dataHoraRecebimentoDataGridViewTextBoxColumn";
			dataHoraRecebimentoDataGridViewTextBoxColumn.ReadOnly = true;
			dataHoraRecebimentoDataGridViewTextBoxColumn.Width = 142;

			usuarioRecebimentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			usuarioRecebimentoDataGridViewTextBoxColumn.DataPropertyName = "UsuarioRecebimento";
			usuarioRecebimentoDataGridViewTextBoxColumn.HeaderText = "Usuário Recebimento";
			usuarioRecebimentoDataGridViewTextBoxColumn.Name = "usuarioRecebimentoDataGridViewTextBoxColumn";
			usuarioRecebimentoDataGridViewTextBoxColumn.ReadOnly = true;
			usuarioRecebimentoDataGridViewTextBoxColumn.Visible = false;

			Autoria.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			Autoria.DataPropertyName = "Autoria";
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			Autoria.DefaultCellStyle = dataGridViewCellStyle4;
			Autoria.HeaderText = "Autoria";
			Autoria.Name = "Autoria";
			Autoria.ReadOnly = true;
			Autoria.Width = 65;

			assuntoDataGridViewTextBoxColumn.DataPropertyName = "Assunto";
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
			assuntoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			assuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
			assuntoDataGridViewTextBoxColumn.MinimumWidth = 500;
			assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
			assuntoDataGridViewTextBoxColumn.Width = 500;

			usuarioDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			usuarioDataGridViewTextBoxColumn.DataPropertyName = "Usuario";
			usuarioDataGridViewTextBoxColumn.HeaderText = "Usuário";
			usuarioDataGridViewTextBoxColumn.Name = "usuarioDataGridViewTextBoxColumn";
			usuarioDataGridViewTextBoxColumn.ReadOnly = true;
			usuarioDataGridViewTextBoxColumn.Width = 68;

			ProtocoloInternoViewSource.AllowNew = false;
			ProtocoloInternoViewSource.DataSource = typeof(ProtocoloInternoViewModel);

			PaginacaoTool.AddNewItem = null;
			PaginacaoTool.BindingSource = PaginacaoSource;
			PaginacaoTool.CountItem = PaginacaoTotalPaginasToolLabel;
			PaginacaoTool.DeleteItem = null;
			PaginacaoTool.Dock = DockStyle.Bottom;
			PaginacaoTool.GripStyle = ToolStripGripStyle.Hidden;
			PaginacaoTool.Items.AddRange(new ToolStripItem[]
			{
				PaginacaoPrimeiraPaginaToolButton,
				PaginacaoPaginaAnteriorToolButton,
				PaginacaoSeparador1ToolItem,
				PaginacaoPaginaAtualToolTextBox,
				PaginacaoTotalPaginasToolLabel,
				PaginacaoSeparador2ToolItem,
				PaginacaoProximaPaginaToolButton,
				PaginacaoUltimaPaginaToolButton,
				PaginacaoSeparador3ToolItem,
				PaginacaoTotalRegistrosToolLabel,
				PaginacaoTotalRegistrosTextoToolLabel
			});
			PaginacaoTool.Location = new Point(0, 455);
			PaginacaoTool.MoveFirstItem = PaginacaoPrimeiraPaginaToolButton;
			PaginacaoTool.MoveLastItem = PaginacaoUltimaPaginaToolButton;
			PaginacaoTool.MoveNextItem = PaginacaoProximaPaginaToolButton;
			PaginacaoTool.MovePreviousItem = PaginacaoPaginaAnteriorToolButton;
			PaginacaoTool.Name = "PaginacaoTool";
			PaginacaoTool.PositionItem = PaginacaoPaginaAtualToolTextBox;
			PaginacaoTool.ShowItemToolTips = false;
			PaginacaoTool.Size = new Size(911, 25);
			PaginacaoTool.TabIndex = 3;
			PaginacaoTool.TabStop = true;
			PaginacaoTool.Text = "PaginacaoTool";

			PaginacaoSource.AllowNew = false;

			PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
			PaginacaoTotalPaginasToolLabel.Size = new Size(37, 22);
			PaginacaoTotalPaginasToolLabel.Text = "de {0}";
			PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";

			PaginacaoPrimeiraPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			PaginacaoPrimeiraPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image");
			PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
			PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
			PaginacaoPrimeiraPaginaToolButton.Size = new Size(23, 22);
			PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";

			PaginacaoPaginaAnteriorToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			PaginacaoPaginaAnteriorToolButton.Image = (Image)resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image");
			PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
			PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
			PaginacaoPaginaAnteriorToolButton.Size = new Size(23, 22);
			PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";

			PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
			PaginacaoSeparador1ToolItem.Size = new Size(6, 25);

			PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
			PaginacaoPaginaAtualToolTextBox.AutoSize = false;
			PaginacaoPaginaAtualToolTextBox.Font = new Font("Segoe UI", 9F);
			PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
			PaginacaoPaginaAtualToolTextBox.Size = new Size(50, 23);
			PaginacaoPaginaAtualToolTextBox.Text = "0";
			PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";

			PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
			PaginacaoSeparador2ToolItem.Size = new Size(6, 25);

			PaginacaoProximaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			PaginacaoProximaPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoProximaPaginaToolButton.Image");
			PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
			PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
			PaginacaoProximaPaginaToolButton.Size = new Size(23, 22);
			PaginacaoProximaPaginaToolButton.Text = "Mover próximo";

			PaginacaoUltimaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			PaginacaoUltimaPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoUltimaPaginaToolButton.Image");
			PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
			PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
			PaginacaoUltimaPaginaToolButton.Size = new Size(23, 22);
			PaginacaoUltimaPaginaToolButton.Text = "Mover último";

			PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
			PaginacaoSeparador3ToolItem.Size = new Size(6, 25);

			PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
			PaginacaoTotalRegistrosToolLabel.Size = new Size(13, 22);
			PaginacaoTotalRegistrosToolLabel.Text = "0";

			PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
			PaginacaoTotalRegistrosTextoToolLabel.Size = new Size(60, 22);
			PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";

			AcoesTool.Dock = DockStyle.Right;
			AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
			AcoesTool.ImageScalingSize = new Size(32, 32);
			AcoesTool.Items.AddRange(new ToolStripItem[]
			{
				AcoesReceberToolButton,
				AcoesVincularToolButton,
				AcoesCancelarToolButton,
				AcoesExcluirToolButton,
				AcoesRelatoriosToolSplitButton,
				AcoesSeparadorToolItem,
				AcoesDocumentoToolButton,
				AcoesArquivosToolButton
			});
			AcoesTool.Location = new Point(911, 0);
			AcoesTool.Name = "AcoesTool";
			AcoesTool.Size = new Size(49, 480);
			AcoesTool.TabIndex = 1;
			AcoesTool.TabStop = true;

			AcoesReceberToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			AcoesReceberToolButton.Image = Resources.IconeSetaBaixo;
			AcoesReceberToolButton.ImageAlign = ContentAlignment.MiddleLeft;
			AcoesReceberToolButton.ImageTransparentColor = Color.Magenta;
			AcoesReceberToolButton.Name = "AcoesReceberToolButton";
			AcoesReceberToolButton.Size = new Size(46, 36);
			AcoesReceberToolButton.Text = "Receber";
			AcoesReceberToolButton.Click += AcoesReceberToolButtonClick;

			AcoesVincularToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			AcoesVincularToolButton.Image = Resources.IconeDocumentoVinculo;
			AcoesVincularToolButton.ImageAlign = ContentAlignment.MiddleLeft;
			AcoesVincularToolButton.ImageTransparentColor = Color.Magenta;
			AcoesVincularToolButton.Name = "AcoesVincularToolButton";
			AcoesVincularToolButton.Size = new Size(46, 36);
			AcoesVincularToolButton.Text = "Vincular protocolo a um documento existente";
			AcoesVincularToolButton.Click += AcoesVincularToolButtonClick;

			AcoesCancelarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			AcoesCancelarToolButton.Image = Resources.IconeCancelar;
			AcoesCancelarToolButton.ImageAlign = ContentAlignment.MiddleLeft;
			AcoesCancelarToolButton.ImageTransparentColor = Color.Magenta;
			AcoesCancelarToolButton.Name = "AcoesCancelarToolButton";
			AcoesCancelarToolButton.Size = new Size(46, 36);
			AcoesCancelarToolButton.Text = "Cancelar";
			AcoesCancelarToolButton.Click += AcoesCancelarToolButtonClick;

			AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			AcoesExcluirToolButton.Image = Resources.IconeExcluir;
			AcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
			AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
			AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
			AcoesExcluirToolButton.Size = new Size(46, 36);
			AcoesExcluirToolButton.Text = "Excluir";
			AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;

			AcoesRelatoriosToolSplitButton.AccessibleRole = AccessibleRole.SplitButton;
			AcoesRelatoriosToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new ToolStripItem[] { AcoesRelacaoMenuItem });
			AcoesRelatoriosToolSplitButton.Image = Resources.IconeRelatorio;
			AcoesRelatoriosToolSplitButton.ImageTransparentColor = Color.Magenta;
			AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
			AcoesRelatoriosToolSplitButton.Size = new Size(46, 36);
			AcoesRelatoriosToolSplitButton.Text = "Relatório";
			AcoesRelatoriosToolSplitButton.ButtonClick += AcoesRelatoriosToolSplitButtonClick;

			AcoesRelacaoMenuItem.Name = "AcoesRelacaoMenuItem";
			AcoesRelacaoMenuItem.Size = new Size(115, 22);
			AcoesRelacaoMenuItem.Text = "&Relação";
			AcoesRelacaoMenuItem.Click += AcoesRelacaoMenuItemClick;

			AcoesSeparadorToolItem.Name = "AcoesSeparadorToolItem";
			AcoesSeparadorToolItem.Size = new Size(46, 6);

			AcoesDocumentoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			AcoesDocumentoToolButton.Enabled = false;
			AcoesDocumentoToolButton.Image = Resources.IconeDocumento;
			AcoesDocumentoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
			AcoesDocumentoToolButton.ImageTransparentColor = Color.Magenta;
			AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
			AcoesDocumentoToolButton.Size = new Size(46, 36);
			AcoesDocumentoToolButton.Text = "Documento";
			AcoesDocumentoToolButton.Click += AcoesDocumentoToolButtonClick;

			AcoesArquivosToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			AcoesArquivosToolButton.Image = Resources.IconeArquivos;
			AcoesArquivosToolButton.ImageAlign = ContentAlignment.MiddleLeft;
			AcoesArquivosToolButton.ImageTransparentColor = Color.Magenta;
			AcoesArquivosToolButton.Name = "AcoesArquivosToolButton";
			AcoesArquivosToolButton.Size = new Size(46, 36);
			AcoesArquivosToolButton.Text = "Arquivos";
			AcoesArquivosToolButton.Click += AcoesArquivosToolButtonClick;

			PesquisarButton.AccessibleDescription = "Pesquisar protocolos";
			PesquisarButton.Image = Resources.IconePesquisa;
			PesquisarButton.Location = new Point(5, 3);
			PesquisarButton.Name = "PesquisarButton";
			PesquisarButton.Size = new Size(40, 34);
			PesquisarButton.TabIndex = 0;
			ButtonToolTip.SetToolTip(PesquisarButton, "Pesquisar");
			PesquisarButton.UseVisualStyleBackColor = true;
			PesquisarButton.Click += PesquisaPesquisarButtonClick;

			LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
			LimparButton.Image = Resources.IconeLimpar;
			LimparButton.Location = new Point(49, 3);
			LimparButton.Name = "LimparButton";
			LimparButton.Size = new Size(40, 34);
			LimparButton.TabIndex = 1;
			ButtonToolTip.SetToolTip(LimparButton, "Limpar Campos");
			LimparButton.UseVisualStyleBackColor = true;
			LimparButton.Click += LimparButtonClick;

			BotoesPanel.AutoScroll = true;
			BotoesPanel.AutoSize = true;
			BotoesPanel.Controls.Add(LimparButton);
			BotoesPanel.Controls.Add(PesquisarButton);
			BotoesPanel.Location = new Point(289, 80);
			BotoesPanel.Margin = new Padding(0);
			BotoesPanel.Name = "BotoesPanel";
			BotoesPanel.Size = new Size(92, 40);
			BotoesPanel.TabIndex = 12;

			AssuntoPanel.AutoSize = true;
			AssuntoPanel.Controls.Add(AssuntoTextBox);
			AssuntoPanel.Controls.Add(AssuntoLabel);
			AssuntoPanel.Location = new Point(0, 80);
			AssuntoPanel.Margin = new Padding(0);
			AssuntoPanel.Name = "AssuntoPanel";
			AssuntoPanel.Size = new Size(289, 40);
			AssuntoPanel.TabIndex = 11;

			AssuntoTextBox.BaseText = "";
			AssuntoTextBox.Location = new Point(3, 17);
			AssuntoTextBox.MaxLength = 2048;
			AssuntoTextBox.Name = "AssuntoTextBox";
			AssuntoTextBox.Required = false;
			AssuntoTextBox.Size = new Size(283, 20);
			AssuntoTextBox.TabIndex = 1;

			AssuntoLabel.AutoSize = true;
			AssuntoLabel.Location = new Point(0, 3);
			AssuntoLabel.Name = "AssuntoLabel";
			AssuntoLabel.Size = new Size(45, 13);
			AssuntoLabel.TabIndex = 0;
			AssuntoLabel.Text = "Assunto";

			AutoriaPanel.AutoSize = true;
			AutoriaPanel.Controls.Add(ListarTodosAutoresCheckBox);
			AutoriaPanel.Controls.Add(AutoresAutorComboBox);
			AutoriaPanel.Controls.Add(AutoresOrigemComboBox);
			AutoriaPanel.Controls.Add(AutoriaLabel);
			AutoriaPanel.Location = new Point(179, 40);
			AutoriaPanel.Margin = new Padding(0);
			AutoriaPanel.Name = "AutoriaPanel";
			AutoriaPanel.Size = new Size(517, 40);
			AutoriaPanel.TabIndex = 10;

			ListarTodosAutoresCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ListarTodosAutoresCheckBox.AutoSize = true;
			ListarTodosAutoresCheckBox.CheckAlign = ContentAlignment.MiddleRight;
			ListarTodosAutoresCheckBox.Location = new Point(434, -1);
			ListarTodosAutoresCheckBox.Name = "ListarTodosAutoresCheckBox";
			ListarTodosAutoresCheckBox.Size = new Size(80, 17);
			ListarTodosAutoresCheckBox.TabIndex = 7;
			ListarTodosAutoresCheckBox.Text = "Listar todos";
			ListarTodosAutoresCheckBox.UseVisualStyleBackColor = true;
			ListarTodosAutoresCheckBox.CheckedChanged += ListarTodosAutoresCheckBoxChanged;

			AutoresAutorComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			AutoresAutorComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			AutoresAutorComboBox.DataSource = AutorListaSource;
			AutoresAutorComboBox.DisplayMember = "Nome";
			AutoresAutorComboBox.FormattingEnabled = true;
			AutoresAutorComboBox.Location = new Point(195, 16);
			AutoresAutorComboBox.Name = "AutoresAutorComboBox";
			AutoresAutorComboBox.Size = new Size(319, 21);
			AutoresAutorComboBox.TabIndex = 2;
			AutoresAutorComboBox.ValueMember = "Id";

			AutoresOrigemComboBox.DataSource = TipoAutorListaSource;
			AutoresOrigemComboBox.DisplayMember = "Descricao";
			AutoresOrigemComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			AutoresOrigemComboBox.FormattingEnabled = true;
			AutoresOrigemComboBox.Location = new Point(3, 16);
			AutoresOrigemComboBox.Name = "AutoresOrigemComboBox";
			AutoresOrigemComboBox.Size = new Size(186, 21);
			AutoresOrigemComboBox.TabIndex = 1;
			AutoresOrigemComboBox.ValueMember = "Tipo";

			AutoriaLabel.AutoSize = true;
			AutoriaLabel.Location = new Point(0, 0);
			AutoriaLabel.Name = "AutoriaLabel";
			AutoriaLabel.Size = new Size(40, 13);
			AutoriaLabel.TabIndex = 0;
			AutoriaLabel.Text = "Autoria";

			HoraInicialFinalPanel.AutoSize = true;
			HoraInicialFinalPanel.Controls.Add(HoraOpcoesComboBox);
			HoraInicialFinalPanel.Controls.Add(HoraEnvioFinalTextBox);
			HoraInicialFinalPanel.Controls.Add(HoraEnvioInicialTextBox);
			HoraInicialFinalPanel.Controls.Add(HoraInicialFinalLabel);
			HoraInicialFinalPanel.Location = new Point(0, 40);
			HoraInicialFinalPanel.Margin = new Padding(0);
			HoraInicialFinalPanel.Name = "HoraInicialFinalPanel";
			HoraInicialFinalPanel.Size = new Size(179, 40);
			HoraInicialFinalPanel.TabIndex = 8;

			HoraOpcoesComboBox.DataSource = HoraOpcoesBindingSource;
			HoraOpcoesComboBox.DisplayMember = "Descricao";
			HoraOpcoesComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			HoraOpcoesComboBox.FormattingEnabled = true;
			HoraOpcoesComboBox.Location = new Point(3, 16);
			HoraOpcoesComboBox.Name = "HoraOpcoesComboBox";
			HoraOpcoesComboBox.Size = new Size(84, 21);
			HoraOpcoesComboBox.TabIndex = 5;
			HoraOpcoesComboBox.ValueMember = "Tipo";

			HoraOpcoesBindingSource.AllowNew = false;
			HoraOpcoesBindingSource.DataSource = typeof(HoraOpcoesDescricao);
			HoraOpcoesBindingSource.PositionChanged += HoraOpcoesBindingSourceChanged;

			HoraEnvioFinalTextBox.Location = new Point(138, 16);
			HoraEnvioFinalTextBox.Mask = "00:00";
			HoraEnvioFinalTextBox.Name = "HoraEnvioFinalTextBox";
			HoraEnvioFinalTextBox.Required = false;
			HoraEnvioFinalTextBox.Size = new Size(38, 20);
			HoraEnvioFinalTextBox.TabIndex = 4;

			HoraEnvioInicialTextBox.Location = new Point(94, 16);
			HoraEnvioInicialTextBox.Mask = "00:00";
			HoraEnvioInicialTextBox.Name = "HoraEnvioInicialTextBox";
			HoraEnvioInicialTextBox.Required = false;
			HoraEnvioInicialTextBox.Size = new Size(38, 20);
			HoraEnvioInicialTextBox.TabIndex = 3;

			HoraInicialFinalLabel.AutoSize = true;
			HoraInicialFinalLabel.Location = new Point(0, 0);
			HoraInicialFinalLabel.Name = "HoraInicialFinalLabel";
			HoraInicialFinalLabel.Size = new Size(132, 13);
			HoraInicialFinalLabel.TabIndex = 0;
			HoraInicialFinalLabel.Text = "Hora de Envio Inicial/Final";

			DataFinalPanel.AutoSize = true;
			DataFinalPanel.Controls.Add(DataFinalTextBox);
			DataFinalPanel.Controls.Add(DataFinalLabel);
			DataFinalPanel.Location = new Point(775, 0);
			DataFinalPanel.Margin = new Padding(0);
			DataFinalPanel.Name = "DataFinalPanel";
			DataFinalPanel.Size = new Size(69, 39);
			DataFinalPanel.TabIndex = 7;

			DataFinalTextBox.Location = new Point(6, 16);
			DataFinalTextBox.Mask = "99/99/9999";
			DataFinalTextBox.Name = "DataFinalTextBox";
			DataFinalTextBox.Required = false;
			DataFinalTextBox.Size = new Size(60, 20);
			DataFinalTextBox.TabIndex = 3;

			DataFinalLabel.AutoSize = true;
			DataFinalLabel.Location = new Point(3, 0);
			DataFinalLabel.Name = "DataFinalLabel";
			DataFinalLabel.Size = new Size(55, 13);
			DataFinalLabel.TabIndex = 2;
			DataFinalLabel.Text = "Data Final";

			PeriodoPanel.AutoSize = true;
			PeriodoPanel.Controls.Add(DataInicialTextBox);
			PeriodoPanel.Controls.Add(DataInicialLabel);
			PeriodoPanel.Location = new Point(709, 0);
			PeriodoPanel.Margin = new Padding(0);
			PeriodoPanel.Name = "PeriodoPanel";
			PeriodoPanel.Size = new Size(66, 39);
			PeriodoPanel.TabIndex = 6;

			DataInicialTextBox.Location = new Point(3, 16);
			DataInicialTextBox.Mask = "99/99/9999";
			DataInicialTextBox.Name = "DataInicialTextBox";
			DataInicialTextBox.Required = false;
			DataInicialTextBox.Size = new Size(60, 20);
			DataInicialTextBox.TabIndex = 1;

			DataInicialLabel.AutoSize = true;
			DataInicialLabel.Location = new Point(0, 0);
			DataInicialLabel.Name = "DataInicialLabel";
			DataInicialLabel.Size = new Size(60, 13);
			DataInicialLabel.TabIndex = 0;
			DataInicialLabel.Text = "Data Inicial";

			NumeroAnoFinalPanel.AutoSize = true;
			NumeroAnoFinalPanel.Controls.Add(NumeroAnoFinallabel);
			NumeroAnoFinalPanel.Controls.Add(AnoFinalTextBox);
			NumeroAnoFinalPanel.Controls.Add(NumeroFinalTextBox);
			NumeroAnoFinalPanel.Location = new Point(602, 0);
			NumeroAnoFinalPanel.Margin = new Padding(0);
			NumeroAnoFinalPanel.Name = "NumeroAnoFinalPanel";
			NumeroAnoFinalPanel.Size = new Size(107, 39);
			NumeroAnoFinalPanel.TabIndex = 5;

			NumeroAnoFinallabel.AutoSize = true;
			NumeroAnoFinallabel.Location = new Point(3, 0);
			NumeroAnoFinallabel.Name = "NumeroAnoFinallabel";
			NumeroAnoFinallabel.Size = new Size(99, 13);
			NumeroAnoFinallabel.TabIndex = 3;
			NumeroAnoFinallabel.Text = "Número / Ano Final";

			AnoFinalTextBox.BaseText = "";
			AnoFinalTextBox.CharacterCasing = CharacterCasing.Upper;
			AnoFinalTextBox.Location = new Point(58, 16);
			AnoFinalTextBox.MaxLength = 8;
			AnoFinalTextBox.Name = "AnoFinalTextBox";
			AnoFinalTextBox.RegexPattern = "^\\d+$";
			AnoFinalTextBox.Required = false;
			AnoFinalTextBox.Size = new Size(46, 20);
			AnoFinalTextBox.TabIndex = 5;

			NumeroFinalTextBox.BaseText = "";
			NumeroFinalTextBox.CharacterCasing = CharacterCasing.Upper;
			NumeroFinalTextBox.Location = new Point(6, 16);
			NumeroFinalTextBox.MaxLength = 8;
			NumeroFinalTextBox.Name = "NumeroFinalTextBox";
			NumeroFinalTextBox.RegexPattern = "^\\d+$";
			NumeroFinalTextBox.Required = false;
			NumeroFinalTextBox.Size = new Size(46, 20);
			NumeroFinalTextBox.TabIndex = 4;

			NumeroPanel.AutoSize = true;
			NumeroPanel.Controls.Add(AnoInicialTextBox);
			NumeroPanel.Controls.Add(NumeroInicialTextBox);
			NumeroPanel.Controls.Add(NumeroAnoInicialLabel);
			NumeroPanel.Location = new Point(495, 0);
			NumeroPanel.Margin = new Padding(0);
			NumeroPanel.Name = "NumeroPanel";
			NumeroPanel.Size = new Size(107, 39);
			NumeroPanel.TabIndex = 4;

			AnoInicialTextBox.BaseText = "";
			AnoInicialTextBox.CharacterCasing = CharacterCasing.Upper;
			AnoInicialTextBox.Location = new Point(53, 16);
			AnoInicialTextBox.MaxLength = 8;
			AnoInicialTextBox.Name = "AnoInicialTextBox";
			AnoInicialTextBox.RegexPattern = "^\\d+$";
			AnoInicialTextBox.Required = false;
			AnoInicialTextBox.Size = new Size(46, 20);
			AnoInicialTextBox.TabIndex = 2;

			NumeroInicialTextBox.BaseText = "";
			NumeroInicialTextBox.CharacterCasing = CharacterCasing.Upper;
			NumeroInicialTextBox.Location = new Point(3, 16);
			NumeroInicialTextBox.MaxLength = 8;
			NumeroInicialTextBox.Name = "NumeroInicialTextBox";
			NumeroInicialTextBox.RegexPattern = "^\\d+$";
			NumeroInicialTextBox.Required = false;
			NumeroInicialTextBox.Size = new Size(46, 20);
			NumeroInicialTextBox.TabIndex = 1;

			NumeroAnoInicialLabel.AutoSize = true;
			NumeroAnoInicialLabel.Location = new Point(0, 0);
			NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
			NumeroAnoInicialLabel.Size = new Size(104, 13);
			NumeroAnoInicialLabel.TabIndex = 0;
			NumeroAnoInicialLabel.Text = "Número / Ano Inicial";

			NumeracaoPanel.AutoSize = true;
			NumeracaoPanel.Controls.Add(NumeracaoComboBox);
			NumeracaoPanel.Controls.Add(NumeracaoLabel);
			NumeracaoPanel.Location = new Point(387, 0);
			NumeracaoPanel.Margin = new Padding(0);
			NumeracaoPanel.Name = "NumeracaoPanel";
			NumeracaoPanel.Size = new Size(108, 40);
			NumeracaoPanel.TabIndex = 3;

			NumeracaoComboBox.DataSource = NumeracaoListaSource;
			NumeracaoComboBox.DisplayMember = "Descricao";
			NumeracaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			NumeracaoComboBox.FormattingEnabled = true;
			NumeracaoComboBox.Location = new Point(3, 16);
			NumeracaoComboBox.Name = "NumeracaoComboBox";
			NumeracaoComboBox.Size = new Size(102, 21);
			NumeracaoComboBox.TabIndex = 1;
			NumeracaoComboBox.ValueMember = "Tipo";

			NumeracaoLabel.AutoSize = true;
			NumeracaoLabel.Location = new Point(0, 0);
			NumeracaoLabel.Name = "NumeracaoLabel";
			NumeracaoLabel.Size = new Size(62, 13);
			NumeracaoLabel.TabIndex = 0;
			NumeracaoLabel.Text = "Numeração";

			DocumentoPanel.AutoSize = true;
			DocumentoPanel.Controls.Add(DocumentoComboBoxCheckBox);
			DocumentoPanel.Controls.Add(DocumentoLabel);
			DocumentoPanel.Location = new Point(148, 0);
			DocumentoPanel.Margin = new Padding(0);
			DocumentoPanel.Name = "DocumentoPanel";
			DocumentoPanel.Size = new Size(239, 40);
			DocumentoPanel.TabIndex = 2;

			checkBoxProperties1.ForeColor = SystemColors.ControlText;
			DocumentoComboBoxCheckBox.CheckBoxProperties = checkBoxProperties1;
			DocumentoComboBoxCheckBox.DisplayMemberSingleItem = "";
			DocumentoComboBoxCheckBox.DropDownStyle = ComboBoxStyle.DropDownList;
			DocumentoComboBoxCheckBox.FormattingEnabled = true;
			DocumentoComboBoxCheckBox.Location = new Point(3, 16);
			DocumentoComboBoxCheckBox.Name = "DocumentoComboBoxCheckBox";
			DocumentoComboBoxCheckBox.Size = new Size(233, 21);
			DocumentoComboBoxCheckBox.TabIndex = 2;
			DocumentoComboBoxCheckBox.CheckBoxCheckedChanged += DocumentoCheckBoxComboBoxChanged;

			DocumentoLabel.AutoSize = true;
			DocumentoLabel.Location = new Point(0, 0);
			DocumentoLabel.Name = "DocumentoLabel";
			DocumentoLabel.Size = new Size(62, 13);
			DocumentoLabel.TabIndex = 0;
			DocumentoLabel.Text = "Documento";

			StatusPanel.AutoSize = true;
			StatusPanel.Controls.Add(StatusComboBox);
			StatusPanel.Controls.Add(StatusLabel);
			StatusPanel.Location = new Point(42, 0);
			StatusPanel.Margin = new Padding(0);
			StatusPanel.Name = "StatusPanel";
			StatusPanel.Size = new Size(106, 40);
			StatusPanel.TabIndex = 1;

			StatusComboBox.DataSource = StatusListaSource;
			StatusComboBox.DisplayMember = "Descricao";
			StatusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			StatusComboBox.FormattingEnabled = true;
			StatusComboBox.Location = new Point(3, 16);
			StatusComboBox.Name = "StatusComboBox";
			StatusComboBox.Size = new Size(100, 21);
			StatusComboBox.TabIndex = 1;
			StatusComboBox.ValueMember = "Tipo";

			StatusLabel.AutoSize = true;
			StatusLabel.Location = new Point(0, 0);
			StatusLabel.Name = "StatusLabel";
			StatusLabel.Size = new Size(37, 13);
			StatusLabel.TabIndex = 0;
			StatusLabel.Text = "Status";

			PesquisaAvancadaPanel.AutoScroll = true;
			PesquisaAvancadaPanel.AutoSize = true;
			PesquisaAvancadaPanel.Controls.Add(PesquisaAvancadaCheckBox);
			PesquisaAvancadaPanel.Location = new Point(0, 0);
			PesquisaAvancadaPanel.Margin = new Padding(0);
			PesquisaAvancadaPanel.Name = "PesquisaAvancadaPanel";
			PesquisaAvancadaPanel.Size = new Size(42, 40);
			PesquisaAvancadaPanel.TabIndex = 0;

			PesquisaAvancadaCheckBox.AccessibleDescription = "Pesquisa avançada";
			PesquisaAvancadaCheckBox.Appearance = Appearance.Button;
			PesquisaAvancadaCheckBox.BackgroundImageLayout = ImageLayout.Center;
			PesquisaAvancadaCheckBox.Location = new Point(2, 0);
			PesquisaAvancadaCheckBox.Margin = new Padding(0, 3, 3, 3);
			PesquisaAvancadaCheckBox.Name = "PesquisaAvancadaCheckBox";
			PesquisaAvancadaCheckBox.Size = new Size(37, 37);
			PesquisaAvancadaCheckBox.TabIndex = 1;
			PesquisaAvancadaCheckBox.UseVisualStyleBackColor = true;
			PesquisaAvancadaCheckBox.CheckedChanged += PesquisaAvancadaCheckBoxChanged;

			PesquisaFlowPanel.AutoSize = true;
			PesquisaFlowPanel.Controls.Add(PesquisaAvancadaPanel);
			PesquisaFlowPanel.Controls.Add(StatusPanel);
			PesquisaFlowPanel.Controls.Add(DocumentoPanel);
			PesquisaFlowPanel.Controls.Add(NumeracaoPanel);
			PesquisaFlowPanel.Controls.Add(NumeroPanel);
			PesquisaFlowPanel.Controls.Add(NumeroAnoFinalPanel);
			PesquisaFlowPanel.Controls.Add(PeriodoPanel);
			PesquisaFlowPanel.Controls.Add(DataFinalPanel);
			PesquisaFlowPanel.Controls.Add(HoraInicialFinalPanel);
			PesquisaFlowPanel.Controls.Add(AutoriaPanel);
			PesquisaFlowPanel.Controls.Add(AssuntoPanel);
			PesquisaFlowPanel.Controls.Add(BotoesPanel);
			PesquisaFlowPanel.Dock = DockStyle.Top;
			PesquisaFlowPanel.Location = new Point(0, 0);
			PesquisaFlowPanel.Name = "PesquisaFlowPanel";
			PesquisaFlowPanel.Size = new Size(960, 120);
			PesquisaFlowPanel.TabIndex = 0;

			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			Controls.Add(ListaPanel);
			Controls.Add(PesquisaFlowPanel);
			MinimumSize = new Size(960, 600);
			Name = "ListarView";
			Size = new Size(960, 600);

			((ISupportInitialize)StatusListaSource).EndInit();
			((ISupportInitialize)NumeracaoListaSource).EndInit();
			((ISupportInitialize)AutorListaSource).EndInit();
			((ISupportInitialize)TipoAutorListaSource).EndInit();
			ListaPanel.ResumeLayout(false);
			ListaPanel.PerformLayout();
			((ISupportInitialize)ListaGridView).EndInit();
			((ISupportInitialize)ProtocoloInternoViewSource).EndInit();
			((ISupportInitialize)PaginacaoTool).EndInit();
			PaginacaoTool.ResumeLayout(false);
			PaginacaoTool.PerformLayout();
			((ISupportInitialize)PaginacaoSource).EndInit();
			AcoesTool.ResumeLayout(false);
			AcoesTool.PerformLayout();
			BotoesPanel.ResumeLayout(false);
			AssuntoPanel.ResumeLayout(false);
			AssuntoPanel.PerformLayout();
			AutoriaPanel.ResumeLayout(false);
			AutoriaPanel.PerformLayout();
			HoraInicialFinalPanel.ResumeLayout(false);
			HoraInicialFinalPanel.PerformLayout();
			((ISupportInitialize)HoraOpcoesBindingSource).EndInit();
			DataFinalPanel.ResumeLayout(false);
			DataFinalPanel.PerformLayout();
			PeriodoPanel.ResumeLayout(false);
			PeriodoPanel.PerformLayout();
			NumeroAnoFinalPanel.ResumeLayout(false);
			NumeroAnoFinalPanel.PerformLayout();
			NumeroPanel.ResumeLayout(false);
			NumeroPanel.PerformLayout();
			NumeracaoPanel.ResumeLayout(false);
			NumeracaoPanel.PerformLayout();
			DocumentoPanel.ResumeLayout(false);
			DocumentoPanel.PerformLayout();
			StatusPanel.ResumeLayout(false);
			StatusPanel.PerformLayout();
			PesquisaAvancadaPanel.ResumeLayout(false);
			PesquisaFlowPanel.ResumeLayout(false);
			PesquisaFlowPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
