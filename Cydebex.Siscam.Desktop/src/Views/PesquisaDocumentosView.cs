/*
 * Drives a document search screen. One of the Carregar overloads fills the type choices
 * (_vinculos), the author lists and the saved column sort. Preencher then turns every filled
 * filter into one NHibernate ICriteria kept in _criterios. Listar counts on an unsorted clone and
 * sorts the original with _orders, and Paginar pages that same criteria whenever PaginacaoSource
 * changes. Choosing a type runs TipoDocumentoListaSourceChanged, which uses ReiniciarColunas and
 * Reiniciar to show only the panels and grid columns that type supports. Header clicks edit
 * _orders and search again, ObterDocumentos returns either the selected rows or the favourites,
 * and sort and layout are saved when the parent form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views
{
    /// <summary>
    /// Search view built on BaseView members (Session, Usuario, ConfiguracaoService,
    /// ServiceLocator). After construction one of the public Carregar overloads must be called
    /// while ParentForm is already set, because both the close handler and the AcceptButton are
    /// attached to it there.
    /// </summary>
    public class PesquisaDocumentosView : BaseView
    {
        private List<Vinculo> _vinculos;
        /// <summary>
        /// Entry selected in the Documento combo, set by TipoDocumentoListaSourceChanged. Preencher
        /// and Reiniciar read its Lista.
        /// </summary>
        private Vinculo _vinculo;
        /// <summary>
        /// Type whose flags choose the visible filter panels and whose level receives the number,
        /// year and text filters. In a chain it can be an ancestor of the listed type, and
        /// Preencher then prefixes those filters with that ancestor's alias.
        /// </summary>
        private TipoDocumentoModel _tipoDocumento;
        /// <summary>
        /// Document passed to Carregar(DocumentoModel). Preencher excludes it from results by Id.
        /// It stays null in the assignment-based mode.
        /// </summary>
        private DocumentoModel _documento;
        /// <summary>
        /// Criteria built by Preencher and reused by Paginar for every page. It must therefore be
        /// built, through Listar, before any page change.
        /// </summary>
        private ICriteria _criterios;
        private TipoAtribuicao _tipoAtribuicao;
        /// <summary>
        /// Becomes true once the full vínculo list (ListarVinculos with false) has been loaded, so
        /// later toggles only refilter _vinculos instead of querying again.
        /// </summary>
        private bool _filhosCarregados;
        /// <summary>
        /// Equality used by Intersect to match author type descriptions against the types present
        /// in _autoresLista.
        /// </summary>
        private readonly AutorComparer _autorComparer = new AutorComparer();
        /// <summary>
        /// Authors offered by the author combo, which TipoAutorListaSourceChanged filters by type.
        /// Authors with TipoAutor Todos are always left out.
        /// </summary>
        private IEnumerable<AutorViewModel> _autoresLista;
        /// <summary>
        /// Per-user settings stored under the ViewId + '.' prefix. They hold the saved sort entries
        /// and column positions and are written back on FormClosing.
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;
        /// <summary>
        /// Active sort entries in priority order: the first entry is the first ORDER BY key. Campo
        /// is the sort field, translated by ColunaParaPropriedade, and Coluna is the grid column
        /// that shows the glyph.
        /// </summary>
        private readonly List<Ordernacao> _orders = new List<Ordernacao>();
        /// <summary>
        /// Documents collected while favourites mode is on. The list is bound to the favourites
        /// grid, so each Add, Remove or Clear shows there at once.
        /// </summary>
        private readonly BindingList<ProcessoViewModel> _favoritos = new BindingList<ProcessoViewModel>();

        /// <summary>
        /// Maps sort fields that are not plain properties to criteria paths. 'td' is the alias
        /// Preencher gives TipoDocumento, so sorting by Tipo orders by the type description.
        /// </summary>
        private readonly Dictionary<string, string> _colunasParaPropriedade = new Dictionary<string, string>
        {
            {"Documento", "DescricaoCompleta"},
            {"Tipo", "td.Descricao"},
        };

        /// <summary>
        /// Starts with the Documento Principal and Sessão columns removed, because Reiniciar
        /// inserts them only for types that need them. The favourites status strip stays hidden
        /// until favourites mode is switched on.
        /// </summary>
        public PesquisaDocumentosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            DocumentoFavoritoStatusStrip.Visible = false;

            CancelarButton.Click += CancelarClick;

            if (ListaGridView.Columns.Contains(documentoDataGridViewTextBoxColumn))
                ListaGridView.Columns.Remove(documentoDataGridViewTextBoxColumn);

            if (ListaGridView.Columns.Contains(sessaoDataGridViewTextBoxColumn))
                ListaGridView.Columns.Remove(sessaoDataGridViewTextBoxColumn);

            // Binds the favourites grid to _favoritos once. Later code only changes the contents
            // of that list and never replaces it.
            DocumentoFavoritoViewSource.DataSource = _favoritos;
        }

        /// <summary>
        /// Shared setup for both public overloads: it loads saved settings, rebuilds _orders, hooks
        /// saving on form close and fills the numbering choices. Each call adds another FormClosing
        /// handler and appends more entries to _orders.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            // Settings are keyed by system, user and the ViewId prefix, so each user keeps a
            // separate sort and layout for this view.
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");

            try
            {
                // Stored entries have the form Campo;Coluna;Ordem, e.g.
                // 'Ano;anoDataGridViewTextBoxColumn;Descending'. Each entry splits into three
                // parts, and Ordem is parsed by SortOrder name. An empty list means nothing was
                // saved, so the default sort is used.
                if (_consultaConfiguracao.OrdenacaoColunasGrid.Any())
                {
                    foreach (var item in _consultaConfiguracao.OrdenacaoColunasGrid
                        .Select(s => s.Split(';'))
                        .Select(s => new {Campo = s[0], Coluna = s[1], Ordem = s[2]}))
                    {
                        _orders.Add(new Ordernacao
                        {
                            Campo = item.Campo,
                            Coluna = item.Coluna,
                            Ordem = (SortOrder) Enum.Parse(typeof(SortOrder), item.Ordem)
                        });
                    }
                }
                else
                    OrdenacaoPadrao();

            }
            catch
            {
                // Any exception while parsing, such as an entry with fewer than three parts or an
                // unknown order name, falls back to the default sort.
                OrdenacaoPadrao();
            }

            // Settings are saved when the parent form closes, so ParentForm must be non-null when
            // Carregar runs.
            ParentForm.FormClosing += (sender, args) =>
            {
                // The saved list is rebuilt from _orders on every close. Entries dropped by header
                // clicks or by hidden columns disappear from the settings as well.
                _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                foreach (var item in _orders)
                    _consultaConfiguracao.OrdenacaoColunasGrid.Add(string.Format("{0};{1};{2}", item.Campo, item.Coluna, item.Ordem));

                _consultaConfiguracao.PosicaoColunasGrid.Clear();
                // Records each grid column as Name=DisplayIndex, e.g.
                // 'assuntoDataGridViewTextBoxColumn=10'. Only columns present in the grid at close
                // are stored, since Reiniciar removes the hidden ones.
                foreach (var item in ListaGridView.Columns.Cast<DataGridViewColumn>())
                    _consultaConfiguracao.PosicaoColunasGrid.Add(string.Format("{0}={1}", item.Name, item.DisplayIndex));

                // Only maximised versus normal is kept; a minimised window is saved as Normal.
                _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized
                    ? EstadoJanela.Maximizado
                    : EstadoJanela.Normal;
                ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
            };

            // Filling the numbering choices here means NumeracaoListaSource.Current is already set
            // when Preencher first reads it.
            ReiniciarNumeracaoLista();
        }

        /// <summary>
        /// Default sort used when nothing usable is saved: highest year first, then highest number
        /// within a year, then latest date.
        /// </summary>
        private void OrdenacaoPadrao()
        {
            _orders.Add(new Ordernacao {Campo = "Ano", Coluna = "anoDataGridViewTextBoxColumn", Ordem = SortOrder.Descending});
            _orders.Add(new Ordernacao {Campo = "Numero", Coluna = "numeroDataGridViewTextBoxColumn", Ordem = SortOrder.Descending});
            _orders.Add(new Ordernacao {Campo = "Data", Coluna = "dataDataGridViewTextBoxColumn", Ordem = SortOrder.Descending});
        }

        /// <summary>
        /// Search tied to one document. The type combo holds a single entry for that document's
        /// type and the Documento panel is hidden. Preencher leaves the document itself out of the
        /// results, and the author lists are ready before the first search.
        /// </summary>
        public void Carregar(DocumentoModel documento)
        {
            Carregar();

            // Pressing Enter in the parent form runs the search.
            ParentForm.AcceptButton = PesquisarButton;
            Cursor.Current = Cursors.WaitCursor;

            // The all-documents toggle is hidden because _vinculos holds only this type and
            // _tipoAtribuicao is not set for a reload.
            TodosDocumentosCheckBox.Visible = false;

            _documento = documento;
            _tipoDocumento = documento.TipoDocumento;
            // Indice 1 is above 0, so TipoDocumentoListaSourceChanged treats this entry as a
            // specific type. Because the Lista has one element, _tipoDocumento is set to that type
            // and Reiniciar runs.
            _vinculos = new List<Vinculo>
                {
                    new Vinculo
                    {
                        Indice = 1,
                        Pai = true,
                        Texto = _tipoDocumento.Descricao,
                        TextoPai = _tipoDocumento.Descricao,
                        Lista = new List<TipoDocumentoModel>
                        {
                            _tipoDocumento
                        }
                    }
                };
            TipoDocumentoListaSource.DataSource = _vinculos.Where(w => w.Pai).ToList();
            // Puts the selection on the single entry so that Current is set for the type handler
            // and for Preencher.
            TipoDocumentoListaSource.MoveFirst();

            DocumentoPanel.Visible = false;

            // The first change of PaginacaoSource's data source loads a page and then installs the
            // permanent paging handlers.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            // Takes active authors whose TipoAutor is not Todos, ordered by name. ToList before Select
            // loads them first and wraps each one in AutorViewModel in memory.
            _autoresLista = this.Consultar<AutorModel>()
                .Where(w => w.TipoAutor != TipoAutor.Todos)
                .Where(w => w.Ativo)
                .OrderBy(ob => ob.Nome)
                .ToList()
                .Select(s => new AutorViewModel(s))
                .ToList();

            var tipoautorlista = new List<TipoAutorDescricao>
                    {
                        new TipoAutorDescricao
                        {
                            Descricao = @"Todos",
                            Tipo = 0
                        }
                    };
            // Builds one TipoAutorDescricao per author type that occurs, holding only Tipo. For
            // example, authors of types 1, 1 and 3 yield Tipo 1 and Tipo 3.
            var grupolista = _autoresLista
                .GroupBy(gb => gb.TipoAutor)
                .Select(s => new TipoAutorDescricao {Tipo = s.First().TipoAutor})
                .ToList();
            // Intersect returns the items of DescricoesAutorLista, with their Descricao text, that
            // _autorComparer matches in grupolista. Only author types that have authors are
            // offered, in the order of DescricoesAutorLista.
            tipoautorlista.AddRange(Descricoes.DescricoesAutorLista.Intersect(grupolista, _autorComparer).ToList());

            TipoAutorListaSource.DataSource = tipoautorlista;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// General search for an assignment kind. somentePais hides the all-documents toggle, and
        /// multiplos enables multi-row selection and the favourites button. The type combo starts
        /// with only the parent entries from ListarVinculos(..., true).
        /// </summary>
        public void Carregar(TipoAtribuicao tipoAtribuicao, bool somentePais = false, bool multiplos = true)
        {
            Carregar();

            ListaGridView.MultiSelect = multiplos;
            // Favourites are offered only when several documents can be chosen.
            AcoesFavoritoToolButton.Visible = multiplos;

            ParentForm.AcceptButton = PesquisarButton;
            Cursor.Current = Cursors.WaitCursor;

            TodosDocumentosCheckBox.Visible = !somentePais;

            _tipoAtribuicao = tipoAtribuicao;
            var vinculos = TipoDocumentoModel.ListarVinculos(Session, _tipoAtribuicao, Usuario.Entidades(), true)
                .OrderBy(ob => ob.Texto).ToList();
            _vinculos = new List<Vinculo> { new Vinculo { Indice = 0, Texto = @"Todos", Pai = true } };
            // Entries that share a TextoPai collapse into the first of them, renamed to that
            // parent text. For example, three entries with TextoPai 'X' become one 'X' entry that
            // keeps the first entry's Indice, Lista, SubTipo and Pai.
            _vinculos.AddRange(vinculos.GroupBy(gb => gb.TextoPai).Select(s =>
            {
                var x = s.First();
                return new Vinculo
                {
                    Indice = x.Indice,
                    Texto = x.TextoPai,
                    Lista = x.Lista,
                    SubTipo = x.SubTipo,
                    TipoDocumentoVinculo = x.TipoDocumentoVinculo,
                    Pai = x.Pai
                };
            }).OrderBy(ob => ob.Texto).ToList());

            // Only Pai entries appear until the all-documents toggle is checked.
            TipoDocumentoListaSource.DataSource = _vinculos.Where(w => w.Pai).ToList();

            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            _autoresLista = this.Consultar<AutorModel>()
                .Where(w => w.TipoAutor != TipoAutor.Todos)
                .Where(w => w.Ativo)
                .OrderBy(ob => ob.Nome)
                .ToList()
                .Select(s => new AutorViewModel(s))
                .ToList();

            var tipoautorlista = new List<TipoAutorDescricao>
                    {
                        new TipoAutorDescricao
                        {
                            Descricao = @"Todos",
                            Tipo = 0
                        }
                    };
            var grupolista = _autoresLista
                .GroupBy(gb => gb.TipoAutor)
                .Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor })
                .ToList();
            tipoautorlista.AddRange(Descricoes.DescricoesAutorLista.Intersect(grupolista, _autorComparer).ToList());

            TipoAutorListaSource.DataSource = tipoautorlista;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Builds _criterios from the type selection and every filled filter, in this order: chain
        /// joins, exclusion of the opened document, number, year, date, identification, type lists,
        /// subject, notes, then user permissions. It sets no paging and no order; Listar and
        /// AcoesIncluirTudoMenuItemClick add those.
        /// </summary>
        private void Preencher()
        {
            _criterios = Session.CreateCriteria<DocumentoModel>();
            // The 'td' alias is needed by the 'Tipo' sort mapping (td.Descricao).
            _criterios.CreateAlias("TipoDocumento", "td");

            // primeiro is the alias path built so far and base1 is the latest ancestor alias.
            // proprio is the prefix of the level whose type is _tipoDocumento; an empty prefix
            // makes filters apply to the listed document itself.
            var primeiro = string.Empty;
            var base1 = string.Empty;
            var proprio = string.Empty;

            var vinculoAtual = TipoDocumentoListaSource.Current as Vinculo;
            // With a chain [A, B, C], j runs 1 then 0. At j=1 it joins Pais→vp1 and vp1.Pai→v1
            // with v1.TipoDocumento = B; at j=0 it joins v1.Pais→vp0 and vp0.Pai→v0 with
            // v0.TipoDocumento = A. The root is then limited to type C. If _tipoDocumento is B,
            // proprio becomes 'v1.'. A one-element chain makes no joins.
            if (vinculoAtual != null && vinculoAtual.Lista != null)
            {
                for (var j = _vinculo.Lista.Count - 2; j >= 0; j--)
                {
                    base1 = "v" + j;
                    _criterios.CreateAlias(primeiro + "Pais", "vp" + j);
                    _criterios.CreateAlias("vp" + j + ".Pai", base1);
                    _criterios.Add(Restrictions.Eq(base1 + ".TipoDocumento", _vinculo.Lista[j]));
                    primeiro = base1 + ".";
                    if (_vinculo.Lista[j].Id == _tipoDocumento.Id)
                        proprio = primeiro;
                }
                _criterios.Add(Restrictions.Eq("TipoDocumento", _vinculo.Lista.Last()));
            }
            else
            {
                var idDocumentos = _vinculos.Where(w => w.Lista != null && w.Lista.Any())
                    .SelectMany(sl => sl.Lista)
                    .Select(s => s.Id)
                    .Distinct()
                    .ToList();

                _criterios.Add(Restrictions.In("TipoDocumento.Id", idDocumentos));
            }

            // Keeps the document the screen was opened for out of its own results.
            if (_documento != null)
                _criterios.Add(Restrictions.Not(Restrictions.Eq("Id", _documento.Id)));

            // The number, complement and year paths default to the document's own fields, and the
            // numbering choice below can redirect them.
            var numeracaoPesquisa = "Numero";
            var complementoPesquisa = "Complemento";
            var anoPesquisa = "Ano";

            var pesquisa = NumeracaoListaSource.Current as TipoPesquisaNumeracaoDescricao;
            if (pesquisa != null)
                switch (pesquisa.Tipo)
                {
                    case TipoPesquisaNumeracao.Processo:
                        numeracaoPesquisa = "Processo.Numero";
                        complementoPesquisa = "Processo.Complemento";
                        anoPesquisa = "Processo.Ano";
                        break;
                    // Protocol fields come through a left outer join, so documents without a
                    // protocol still join. Setting complementoPesquisa to null turns off the
                    // letter filter further down.
                    case TipoPesquisaNumeracao.Protocolo:
                        _criterios.CreateAlias(proprio + "Protocolo", "p", JoinType.LeftOuterJoin);
                        numeracaoPesquisa = "p.Numero";
                        complementoPesquisa = null;
                        anoPesquisa = "p.Ano";
                        break;
                }

            // ni and nf are true when a box is blank. Both boxes filled gives a range; only one
            // filled gives an exact match.
            var ni = NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var nf = NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();
            if (!ni && !nf)
            {
                int pn;
                int pc;
                char? a;
                // ObterNumeracao reads text matching the box pattern (digits plus at most one
                // letter) into a number and an optional letter. In a range the letters are
                // ignored.
                DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out pn, out a);
                DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out pc, out a);
                // Reversed bounds are swapped: 50 to 10 becomes Between 10 and 50.
                if (pn > pc)
                {
                    var x = pn;
                    pn = pc;
                    pc = x;
                }
                _criterios.Add(Restrictions.Between(proprio + numeracaoPesquisa, pn, pc));
            }
            else if (!ni)
            {
                int pn;
                char? pc;
                DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out pn, out pc);
                _criterios.Add(Restrictions.Eq(proprio + numeracaoPesquisa, pn));
                // The letter is added only when ObterNumeracao returned one and the chosen
                // numbering has a complement field.
                if (!string.IsNullOrEmpty(complementoPesquisa) && pc.HasValue)
                    _criterios.Add(Restrictions.Eq(proprio + complementoPesquisa, pc));
            }
            else if (!nf)
            {
                int pn;
                char? pc;
                DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out pn, out pc);
                _criterios.Add(Restrictions.Eq(proprio + numeracaoPesquisa, pn));
                if (!string.IsNullOrEmpty(complementoPesquisa) && pc.HasValue)
                    _criterios.Add(Restrictions.Eq(proprio + complementoPesquisa, pc));
            }

            // Year follows the same scheme. Both filled gives an inclusive range with reversed
            // bounds swapped, so 2020 and 2015 become Between 2015 and 2020. One filled gives an
            // exact year.
            var ai = AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var af = AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
            if (!ai && !af)
            {
                var pin = AnoInicialTextBox.ToInt32();
                var paf = AnoFinalTextBox.ToInt32();
                if (pin > paf)
                {
                    var x = pin;
                    pin = paf;
                    paf = x;
                }
                _criterios.Add(Restrictions.Between(proprio + anoPesquisa, pin, paf));
            }
            else if (!ai)
                _criterios.Add(Restrictions.Eq(proprio + anoPesquisa, AnoInicialTextBox.ToInt32()));
            else if (!af)
                _criterios.Add(Restrictions.Eq(proprio + anoPesquisa, AnoFinalTextBox.ToInt32()));

            // Dates also swap reversed bounds into an inclusive range, and a single date must
            // equal Data exactly.
            var di = !DataInicialTextBox.IsNullOrEmpty();
            var df = !DataFinalTextBox.IsNullOrEmpty();
            if (di && df)
            {
                var pd = DataInicialTextBox.Date;
                var pdf = DataFinalTextBox.Date;
                if (pd > pdf)
                {
                    var x = pd;
                    pd = pdf;
                    pdf = x;
                }
                _criterios.Add(Restrictions.Between("Data", pd, pdf));
            }
            else if (di)
                _criterios.Add(Restrictions.Eq("Data", DataInicialTextBox.Date));
            else if (df)
                _criterios.Add(Restrictions.Eq("Data", DataFinalTextBox.Date));

            // Identification is an exact match, not a pattern.
            if (!IdentificacaoTextBox.IsNullOrEmptyOrWhiteSpace())
                _criterios.Add(Restrictions.Eq(proprio + "Identificacao", IdentificacaoTextBox.Text));

            // The following filters apply only to a specific type, and each one only when that
            // type's flag enables it.
            if (_tipoDocumento != null)
            {
                if (_tipoDocumento.Flags.TemSubTipo)
                {
                    var subTipo = TiposListaSource.Current as SubTipoDocumentoModel;
                    // A selection with Id zero or below adds no restriction.
                    if (subTipo != null && subTipo.Id > 0)
                        _criterios.Add(Restrictions.Eq(proprio + "SubTipo", subTipo));
                }

                if (_tipoDocumento.Flags.TemSituacao)
                {
                    var tipo = SituacoesListaSource.Current as TipoModel;
                    if (tipo != null && tipo.Id > 0)
                        _criterios.Add(Restrictions.Eq(proprio + "Situacao", tipo));
                }

                if (_tipoDocumento.Flags.TemRegime)
                {
                    var tipo = RegimesListaSource.Current as TipoModel;
                    if (tipo != null && tipo.Id > 0)
                        _criterios.Add(Restrictions.Eq(proprio + "Regime", tipo));
                }

                if (_tipoDocumento.Flags.TemQuorum)
                {
                    var tipo = QuorunsListaSource.Current as TipoModel;
                    if (tipo != null && tipo.Id > 0)
                        _criterios.Add(Restrictions.Eq(proprio + "Quorum", tipo));
                }

                if (_tipoDocumento.Flags.TemClassificacoes)
                {
                    var tipo = ClassificacoesListaSource.Current as TipoModel;
                    if (tipo != null && tipo.Id > 0)
                    {
                        // Joins the classification collection as 'c'. The join can repeat a
                        // document once per matching classification, and DistinctRootEntity below
                        // collapses those repeats.
                        _criterios.CreateAlias(proprio + "Classificacoes", "c");
                        _criterios.Add(Restrictions.Eq("c.Tipo", tipo));
                    }
                }

                if (_tipoDocumento.Flags.TemAutorias)
                {
                    var autor = AutorListaSource.Current as AutorViewModel;
                    var tipoAutor = TipoAutorListaSource.Current as TipoAutorDescricao;
                    // A list selection (SelectedIndex above -1) filters by author Id, or by author
                    // type when a type item is current. With no list selection, typed text is
                    // matched against name or nickname. Only one branch runs, so the 'av' and
                    // 'aut' aliases are never created twice.
                    if (AutoresAutorComboBox.SelectedIndex > -1)
                    {
                        if (autor != null && autor.Id > 0)
                        {
                            _criterios.CreateAlias(proprio + "Autores", "av");
                            _criterios.Add(Restrictions.Eq("av.Autor.Id", autor.Dados.Id));
                        }
                        else if (tipoAutor != null && tipoAutor.Tipo != TipoAutor.Todos)
                        {
                            _criterios.CreateAlias(proprio + "Autores", "av");
                            _criterios.CreateAlias("av.Autor", "aut");
                            _criterios.Add(Restrictions.Eq("aut.TipoAutor", tipoAutor.Tipo));
                        }
                    }
                    else if (!string.IsNullOrEmpty(AutoresAutorComboBox.Text))
                    {
                        _criterios.CreateAlias(proprio + "Autores", "av");
                        _criterios.CreateAlias("av.Autor", "aut");
                        var crit1 = RestrictionsEx.AdvancedLike("aut.Nome", AutoresAutorComboBox.Text);
                        var crit2 = RestrictionsEx.AdvancedLike("aut.Apelido", AutoresAutorComboBox.Text);
                        _criterios.Add(Restrictions.Or(crit1, crit2));
                    }
                }
            }

            // Subject and notes use the same AdvancedLike match at the proprio level.
            if (!AssuntoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                _criterios.Add(RestrictionsEx.AdvancedLike(proprio + "Assunto", AssuntoTextBox.Text));
            }

            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                _criterios.Add(RestrictionsEx.AdvancedLike(proprio + "Observacoes", ObservacoesTextBox.Text));
            }

            // DocumentoService receives the criteria and the current user after all screen filters
            // are in place.
            var documentoService = ServiceLocator.Get<DocumentoService>();
            documentoService.PreencherPermissaoDocumento(_criterios, Usuario);

            // Joins to collections such as classifications and authors can return the same
            // document several times. DistinctRootEntity keeps one instance per document.
            _criterios.SetResultTransformer(Transformers.DistinctRootEntity);
        }

        /// <summary>
        /// Runs a search: builds the criteria, copies them before sorting, sorts the original, and
        /// passes the copy with PaginacaoSource to Paginacao, whose result is shown as the total.
        /// Page rows arrive through Paginar when PaginacaoSource changes.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void Listar()
        {
            Preencher();
            // Cloned before Ordenar so the copy carries no ORDER BY.
            var criteriosCont = _criterios.Clone() as ICriteria;

            Ordenar(_criterios);

            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosCont, PaginacaoSource).ToString();

            ExibirOrdenadores();
        }

        /// <summary>
        /// Loads one page from _criterios. PaginacaoSource.Current is the row offset and
        /// RegistroConfiguracoes.PaginacaoRegistros is the page size, so offset 40 with size 20
        /// skips 40 rows and returns the next 20. PaginacaoSource items must therefore be ints.
        /// </summary>
        private void Paginar()
        {
            var primeiro = (int) PaginacaoSource.Current;
            _criterios
                .SetFirstResult(primeiro)
                .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

            DocumentoViewSource.DataSource = _criterios.List<DocumentoModel>()
                .Select(s => new PesquisaDocumentoViewModel(s)).ToList();

            ExibirOrdenadores();
        }

        /// <summary>
        /// One-shot handler: it loads the first page, then unsubscribes and attaches
        /// PaginacaoSourceChanged to both DataSourceChanged and PositionChanged. After that, every
        /// new page list or page move reloads rows.
        /// </summary>
        private void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar();
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        /// <summary>
        /// Runs on each page move from the navigator and on each new page list.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            Paginar();
        }

        /// <summary>
        /// Clears results and shapes the screen for the selection. Filter panels follow the flags
        /// of _tipoDocumento, while grid columns and filter lists follow the last type in the
        /// chain. It returns right after clearing when no specific type or chain is selected.
        /// </summary>
        private void Reiniciar()
        {
            DocumentoViewSource.Clear();
            
            // Documento
            if (_tipoDocumento == null || _tipoDocumento.Id <= 0 || _vinculo == null || _vinculo.Lista == null)
                return;

            IdentificacaoPanel.Visible = _tipoDocumento != null && _tipoDocumento.Flags.TemIdentificacao;
            TipoPanel.Visible = _tipoDocumento != null && _tipoDocumento.Flags.TemSubTipo;
            SituacaoPanel.Visible = _tipoDocumento != null && _tipoDocumento.Flags.TemSituacao;
            RegimePanel.Visible = _tipoDocumento != null && _tipoDocumento.Flags.TemRegime;
            QuorumPanel.Visible = _tipoDocumento != null && _tipoDocumento.Flags.TemQuorum;
            ClassificacaoPanel.Visible = _tipoDocumento != null && _tipoDocumento.Flags.TemClassificacoes;
            AutoriaPanel.Visible = _tipoDocumento != null && _tipoDocumento.Flags.TemAutorias;

            // A chain of more than one type adds the Documento Principal column at the left.
            if (_vinculo.Lista.Count > 1)
            {
                if (!ListaGridView.Columns.Contains(documentoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Insert(0, documentoDataGridViewTextBoxColumn);
            }
            else
                if (ListaGridView.Columns.Contains(documentoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(documentoDataGridViewTextBoxColumn);

            // The Sessão column appears only for types with a session class, and its header text
            // comes from that class.
            var sessao = Configuracao2.ClasseSessao(_tipoDocumento);
            if (_tipoDocumento != null && sessao != null)
            {
                if (!ListaGridView.Columns.Contains(sessaoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Insert(0, sessaoDataGridViewTextBoxColumn);

                switch (sessao)
                {
                    case ClasseSessao.Sessao:
                        sessaoDataGridViewTextBoxColumn.HeaderText = @"Sessão";
                        break;
                    case ClasseSessao.Reuniao:
                        sessaoDataGridViewTextBoxColumn.HeaderText = @"Reunião";
                        break;
                    case ClasseSessao.AudienciaPublica:
                        sessaoDataGridViewTextBoxColumn.HeaderText = @"Audiência Pública";
                        break;
                }
            }
            else
                if (ListaGridView.Columns.Contains(sessaoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(sessaoDataGridViewTextBoxColumn);

            var proprio = _vinculo.Lista.Last();

            // The year column is inserted before the Documento Principal column when that column
            // is shown, otherwise before Número.
            var col = ListaGridView.Columns.Contains(documentoDataGridViewTextBoxColumn) ? documentoDataGridViewTextBoxColumn.Index : numeroDataGridViewTextBoxColumn.Index;

            // Ano

            if (!proprio.Flags.OmitirAno)
            {
                if (!ListaGridView.Columns.Contains(anoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Insert(col, anoDataGridViewTextBoxColumn);
            }
            else
            {
                if (ListaGridView.Columns.Contains(anoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(anoDataGridViewTextBoxColumn);
                // Sort entries for removed columns are dropped so Ordenar never sorts on a field
                // that is not shown. Each optional column below does the same.
                _orders.RemoveAll(r => r.Campo == "Ano");
            }

            // Optional columns are inserted at the Data column's index, which places a new column
            // just before Data. When a column already exists, col moves to that column's index.
            col = dataDataGridViewTextBoxColumn.Index;

            // SubTipo

            if (proprio.Flags.TemSubTipo)
            {
                // Each shown optional column also reloads its filter list from Session for the
                // last type in the chain.
                TiposListaSource.DataSource = SubTipoDocumentoModel.Listar(Session, proprio, "Todos");

                if (!ListaGridView.Columns.Contains(subTipoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Insert(col, subTipoDataGridViewTextBoxColumn);
                else
                    col = subTipoDataGridViewTextBoxColumn.Index;
            }
            else
            {
                if (ListaGridView.Columns.Contains(subTipoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(subTipoDataGridViewTextBoxColumn);
                _orders.RemoveAll(r => r.Campo == "SubTipo");
            }

            // Situação

            if (proprio.Flags.TemSituacao)
            {
                SituacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Situacao, proprio, "Todas");

                if (!ListaGridView.Columns.Contains(situacaoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Insert(col, situacaoDataGridViewTextBoxColumn);
                else
                    col = situacaoDataGridViewTextBoxColumn.Index;
            }
            else
            {
                if (ListaGridView.Columns.Contains(situacaoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(situacaoDataGridViewTextBoxColumn);
                _orders.RemoveAll(r => r.Campo == "Situacao");
            }

            // Regime

            if (proprio.Flags.TemRegime)
            {
                RegimesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Regime, "Todas");

                if (!ListaGridView.Columns.Contains(regimeDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Insert(col, regimeDataGridViewTextBoxColumn);
                else
                    col = regimeDataGridViewTextBoxColumn.Index;
            }
            else
            {
                if (ListaGridView.Columns.Contains(regimeDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(regimeDataGridViewTextBoxColumn);
                _orders.RemoveAll(r => r.Campo == "Regime");
            }

            // Quorum

            if (proprio.Flags.TemQuorum)
            {
                QuorunsListaSource.DataSource = TipoModel.Listar(Session, Tipo.Quorum, "Todas");

                if (!ListaGridView.Columns.Contains(quorumDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Insert(col, quorumDataGridViewTextBoxColumn);
            }
            else
            {
                if (ListaGridView.Columns.Contains(quorumDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(quorumDataGridViewTextBoxColumn);
                _orders.RemoveAll(r => r.Campo == "Quorum");
            }

            // Classifications have a filter list but no grid column.
            if (proprio.Flags.TemClassificacoes)
                ClassificacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Classificacao, _tipoDocumento, "Todas");

            ExibirOrdenadores();
        }

        /// <summary>
        /// Numbering choices in fixed order. Documento comes first, so a fresh list searches the
        /// document's own number and year.
        /// </summary>
        private void ReiniciarNumeracaoLista()
        {
            NumeracaoListaSource.DataSource = new List<TipoPesquisaNumeracaoDescricao>
                {
                    new TipoPesquisaNumeracaoDescricao
                    {
                        Tipo = TipoPesquisaNumeracao.Documento,
                        Descricao = "Documento"
                    },
                    new TipoPesquisaNumeracaoDescricao
                    {
                        Tipo = TipoPesquisaNumeracao.Processo,
                        Descricao = "Processo"
                    },
                    new TipoPesquisaNumeracaoDescricao
                    {
                        Tipo = TipoPesquisaNumeracao.Protocolo,
                        Descricao = "Protocolo"
                    }
                };
        }

        [ExcecaoAspect]
        private void TipoDocumentoListaSourceChanged(object sender, EventArgs e)
        {
            // Mono moves the position while a new list is being bound, when Current throws.
            if (TipoDocumentoListaSource.Count > 0 && (TipoDocumentoListaSource.Position < 0 || TipoDocumentoListaSource.Position >= TipoDocumentoListaSource.Count)) return;
            _vinculo = TipoDocumentoListaSource.Current as Vinculo;
            if (_vinculo == null)
            {
                _vinculo = null;
                DocumentoViewSource.Clear();

                IdentificacaoPanel.Visible = false;
                TipoPanel.Visible = false;
                SituacaoPanel.Visible = false;
                RegimePanel.Visible = false;
                QuorumPanel.Visible = false;
                ClassificacaoPanel.Visible = false;
                AutoriaPanel.Visible = false;
                SubDocumentoPanel.Visible = false;
                return;
            }

            if (_vinculo.Indice <= 0)
            {
                _tipoDocumento = null;
                ReiniciarColunas(null);
                DocumentoViewSource.Clear();

                IdentificacaoPanel.Visible = false;
                TipoPanel.Visible = false;
                SituacaoPanel.Visible = false;
                RegimePanel.Visible = false;
                QuorumPanel.Visible = false;
                ClassificacaoPanel.Visible = false;
                AutoriaPanel.Visible = false;
                SubDocumentoPanel.Visible = false;
            }
            else if (_vinculo.Lista.Count > 1)
            {
                // Binding the chain to SubTipoDocumentoListaSource fires its DataSourceChanged,
                // which sets _tipoDocumento and runs Reiniciar.
                SubDocumentoPanel.Visible = true;
                SubTipoDocumentoListaSource.DataSource = _vinculo.Lista;
            }
            else
            {
                SubDocumentoPanel.Visible = false;
                _tipoDocumento = _vinculo.Lista.First();
                ReiniciarColunas(_tipoDocumento);
                Reiniciar();
            }
        }

        /// <summary>
        /// Null means mixed types: the Tipo column is shown, and every type-specific column is
        /// removed together with its sort entry. A specific type removes the Tipo column and its
        /// sort entry instead.
        /// </summary>
        private void ReiniciarColunas(TipoDocumentoModel tipoDocumento)
        {
            if (tipoDocumento == null)
            {
                if (!ListaGridView.Columns.Contains(tipoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Insert(0, tipoDataGridViewTextBoxColumn);

                if (ListaGridView.Columns.Contains(subTipoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(subTipoDataGridViewTextBoxColumn);
                _orders.RemoveAll(r => r.Campo == "SubTipo");

                if (ListaGridView.Columns.Contains(situacaoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(situacaoDataGridViewTextBoxColumn);
                _orders.RemoveAll(r => r.Campo == "Situacao");

                if (ListaGridView.Columns.Contains(regimeDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(regimeDataGridViewTextBoxColumn);
                _orders.RemoveAll(r => r.Campo == "Regime");

                if (ListaGridView.Columns.Contains(quorumDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(quorumDataGridViewTextBoxColumn);
                _orders.RemoveAll(r => r.Campo == "Quorum");

                if (ListaGridView.Columns.Contains(sessaoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(sessaoDataGridViewTextBoxColumn);

                if (ListaGridView.Columns.Contains(documentoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(documentoDataGridViewTextBoxColumn);
            }
            else
            {
                if (ListaGridView.Columns.Contains(tipoDataGridViewTextBoxColumn))
                    ListaGridView.Columns.Remove(tipoDataGridViewTextBoxColumn);
                _orders.RemoveAll(r => r.Campo == "Tipo");
            }
        }

        /// <summary>
        /// Turns _orders into ORDER BY clauses in list order. Entries with SortOrder.None match no
        /// case and add nothing.
        /// </summary>
        private void Ordenar(ICriteria criterios)
        {
            foreach (var ordernacao in _orders)
            {
                switch (ordernacao.Ordem)
                {
                    case SortOrder.Ascending:
                        criterios.AddOrder(Order.Asc(ColunaParaPropriedade(ordernacao.Campo)));
                        break;
                    case SortOrder.Descending:
                        criterios.AddOrder(Order.Desc(ColunaParaPropriedade(ordernacao.Campo)));
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the mapped path or the field unchanged: 'Tipo' gives 'td.Descricao', while 'Ano'
        /// stays 'Ano'.
        /// </summary>
        private string ColunaParaPropriedade(string campo)
        {
            return _colunasParaPropriedade.ContainsKey(campo) ? _colunasParaPropriedade[campo] : campo;
        }

        /// <summary>
        /// Returns the favourites list when favourites mode is checked, otherwise the rows selected
        /// in the result grid.
        /// </summary>
        [ExcecaoAspect]
        public IEnumerable<DocumentoModel> ObterDocumentos()
        {
            return !AcoesFavoritoToolButton.Checked
                ? this.ObterLinhas<DocumentoModel>(ListaGridView, true)
                : _favoritos.Select(s => s.Dados);
        }

        /// <summary>
        /// Search button handler; the same button is the parent form's AcceptButton.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void PesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }

        private void SelecionarButtonClick(object sender, EventArgs e)
        {
            Sair(true);
        }

        /// <summary>
        /// Rebuilds the author combo for the chosen origin. A new AutorViewModel comes first,
        /// followed by all authors for Tipo Todos or only those of the chosen type.
        /// </summary>
        private void TipoAutorListaSourceChanged(object sender, EventArgs e)
        {
            // Mono moves the position while a new list is being bound, when Current throws.
            if (TipoAutorListaSource.Count > 0 && (TipoAutorListaSource.Position < 0 || TipoAutorListaSource.Position >= TipoAutorListaSource.Count)) return;
            var list = new List<AutorViewModel> { new AutorViewModel() };
            var descricao = TipoAutorListaSource.Current as TipoAutorDescricao;
            if (descricao != null)
                list.AddRange(descricao.Tipo == TipoAutor.Todos ? _autoresLista.ToList() : _autoresLista.Where(w => w.TipoAutor == descricao.Tipo).ToList());
            AutorListaSource.DataSource = list;
            // Mono leaves the combo unselected once the list holds more than the placeholder, while
            // it shows "Todos", which Preencher would then take as typed text. The designer's first
            // call comes before the combo is bound, with no items yet.
            if (AutoresAutorComboBox.Items.Count > 0) AutoresAutorComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The first toggle loads the full type list (ListarVinculos with false) and replaces
        /// _vinculos; later toggles only refilter it. Checked shows every entry and unchecked shows
        /// only Pai entries, and MoveFirst then selects the first entry.
        /// </summary>
        private void TodosDocumentosCheckBoxChanged(object sender, EventArgs e)
        {
            if (!_filhosCarregados)
            {
                Cursor.Current = Cursors.WaitCursor;

                var vinculos = TipoDocumentoModel.ListarVinculos(Session, _tipoAtribuicao, Usuario.Entidades(), false)
                    .OrderBy(ob => ob.Texto).ToList();
                _vinculos = new List<Vinculo>
                    {
                        new Vinculo {Indice = 0, Texto = @"Todos", Pai = true}
                    };
                _vinculos.AddRange(vinculos
                    .GroupBy(gb => gb.TextoPai)
                    .Select(s =>
                    {
                        var x = s.First();
                        return new Vinculo
                        {
                            Indice = x.Indice,
                            Texto = x.TextoPai,
                            Lista = x.Lista,
                            SubTipo = x.SubTipo,
                            TipoDocumentoVinculo = x.TipoDocumentoVinculo,
                            Pai = x.Pai
                        };
                    }).ToList());
                _filhosCarregados = true;

                Cursor.Current = Cursors.Default;
            }

            TipoDocumentoListaSource.DataSource = TodosDocumentosCheckBox.Checked
                ? _vinculos.OrderBy(ob => ob.Texto).ToList()
                : _vinculos.Where(w => w.Pai).OrderBy(ob => ob.Texto).ToList();

            TipoDocumentoListaSource.MoveFirst();
        }

        /// <summary>
        /// Fired by both DataSourceChanged and PositionChanged of the sub-document list. The chosen
        /// level becomes _tipoDocumento, which Preencher uses to pick proprio.
        /// </summary>
        private void SubTipoDocumentoListaSourceChanged(object sender, EventArgs e)
        {
            _tipoDocumento = SubTipoDocumentoListaSource.Current as TipoDocumentoModel;
            Reiniciar();
        }

        /// <summary>
        /// Applies the sort glyphs once the view has loaded.
        /// </summary>
        private void PesquisaDocumentosViewLoad(object sender, EventArgs e)
        {
            ExibirOrdenadores();
        }

        /// <summary>
        /// Sets each sort entry's glyph on its grid column and skips columns not in the grid.
        /// BeginInvoke posts the work to run after the current event. The whole call is skipped
        /// while the parent form is missing or has no handle.
        /// </summary>
        private void ExibirOrdenadores()
        {
            if (ParentForm != null && ParentForm.IsHandleCreated)
                BeginInvoke(new Action(() =>
                {
                    foreach (var ordernacao in _orders)
                    {
                        if (ListaGridView.Columns.Contains(ordernacao.Coluna))
                            ListaGridView.Columns[ordernacao.Coluna].HeaderCell.SortGlyphDirection = ordernacao.Ordem;
                    }
                }));
        }

        /// <summary>
        /// Header clicks cycle a column's sort through none, ascending, descending and removed,
        /// then search again. A new entry is appended, so it ranks below existing keys. With the
        /// default Ano, Numero, Data, clicking Assunto sorts by it last; clicking Ano, which is
        /// descending, removes it so Numero leads.
        /// </summary>
        private void ListaGridViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var grid = sender as DataGridView;
            if (grid == null) return;
            if (e.ColumnIndex < 0) return;
            // Only columns with Automatic sort mode take part.
            if (grid.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Automatic) return;

            var column = grid.Columns[e.ColumnIndex];
            // Entries are matched by the column's DataPropertyName, which also serves as the sort
            // field.
            var ordenador = _orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);
            if (ordenador == null)
            {
                ordenador = new Ordernacao
                {
                    Campo = column.DataPropertyName,
                    Coluna = column.Name
                };
                _orders.Add(ordenador);
            }

            switch (ordenador.Ordem)
            {
                case SortOrder.None:
                    ordenador.Ordem = SortOrder.Ascending;
                    break;
                case SortOrder.Ascending:
                    ordenador.Ordem = SortOrder.Descending;
                    break;
                case SortOrder.Descending:
                    _orders.Remove(ordenador);
                    break;
            }

            // Listar rebuilds the criteria, so any edited filter fields take effect as well.
            Listar();
        }

        /// <summary>
        /// Widens the drop-down to the longest entry text, adding the scroll bar width when there
        /// are more items than MaxDropDownItems. The width never becomes narrower than the combo.
        /// Every item must be a Vinculo.
        /// </summary>
        [ExcecaoAspect]
        private void DocumentoComboBoxDropDown(object sender, EventArgs e)
        {
            var cb = (ComboBox) sender;

            var width = cb.Width;
            var g = cb.CreateGraphics();
            var f = cb.Font;
            var t = (cb.Items.Count > cb.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;

            foreach (Vinculo s in cb.Items)
            {
                var g1 = (int)g.MeasureString(s.Texto, f).Width;
                var c = g1 + t;
                if (width < c)
                    width = c;
            }
            g.Dispose();
            cb.DropDownWidth = width;
        }

        /// <summary>
        /// Rebuilds the authors: checked includes inactive ones, unchecked keeps only active ones,
        /// and TipoAutor Todos is always excluded. The origin list is rebuilt the same way as in
        /// Carregar.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void ListarTodosAutoresCheckBoxChanged(object sender, EventArgs e)
        {
            var autores = this.Consultar<AutorModel>();
            if (!ListarTodosAutoresCheckBox.Checked)
                autores = autores.Where(w => w.Ativo);

            _autoresLista = autores
                .Where(w => w.TipoAutor != TipoAutor.Todos)
                .OrderBy(ob => ob.Nome)
                .ToList()
                .Select(s => new AutorViewModel(s))
                .ToList();

            var tipoautorlista = new List<TipoAutorDescricao>
                    {
                        new TipoAutorDescricao
                        {
                            Descricao = @"Todos",
                            Tipo = 0
                        }
                    };
            var grupolista = _autoresLista
                .GroupBy(gb => gb.TipoAutor)
                .Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor })
                .ToList();
            tipoautorlista.AddRange(Descricoes.DescricoesAutorLista.Intersect(grupolista, _autorComparer).ToList());

            var atual = AutorListaSource.Current as AutorViewModel;
            TipoAutorListaSource.DataSource = tipoautorlista;

            if (atual != null && atual.TipoAutor == TipoAutor.Todos)
            {
                var listaAux = new List<AutorViewModel> { new AutorViewModel() };
                listaAux.AddRange(_autoresLista);
                AutorListaSource.DataSource = listaAux;
                AutoresAutorComboBox.SelectedIndex = 0;
            }else TipoAutorListaSource.MoveFirst();
        }


        /// <summary>
        /// CheckOnClick has already flipped Checked, so ativo is the new state. Entering favourites
        /// mode clears the list and uses unwrapped 22-pixel rows; leaving it restores wrapped
        /// 38-pixel rows.
        /// </summary>
        private void AcoesFavoritoToolButtonClick(object sender, EventArgs e)
        {
            var ativo = AcoesFavoritoToolButton.Checked;
            DocumentoFavoritoPanel.Visible = ativo;
            DocumentoFavoritoStatusStrip.Visible = ativo;
            DocumentoFavoritoTotalRegistroToolStripStatusLabel.Text = string.Empty;
            if (ativo)
            {
                assuntoDataGridViewTextBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.NotSet;
                ListaGridView.RowTemplate.Height = 22;
                _favoritos.Clear();
            }
            else
            {
                assuntoDataGridViewTextBoxColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                ListaGridView.RowTemplate.Height = 38;
            }

            // RowTemplate affects only rows created later, so the data source is unbound and
            // rebound to rebuild the rows at the new height.
            var source = DocumentoViewSource.DataSource;
            DocumentoViewSource.DataSource = null;
            DocumentoViewSource.DataSource = source;
        }

        /// <summary>
        /// Adds the selected result rows to favourites, skips documents whose Id is already there,
        /// and updates the count.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            var documentosSelecionados = this.ObterLinhas<DocumentoModel>(ListaGridView, true);
            foreach (var documento in documentosSelecionados)
            {
                if (_favoritos.All(a => a.Dados.Id != documento.Id))
                    _favoritos.Add(new ProcessoViewModel(documento));
            }

            DocumentoFavoritoTotalRegistroToolStripStatusLabel.Text = _favoritos.Count + @" registro(s)";
        }

        /// <summary>
        /// Removes the documents selected in the favourites grid, matched by Id.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var documentosSelecionados = this.ObterLinhas<DocumentoModel>(DocumentoFavoritoGridView, true);
            foreach (var documento in documentosSelecionados)
            {
                var favorito = _favoritos.FirstOrDefault(f => f.Dados.Id == documento.Id);
                if (favorito != null)
                    _favoritos.Remove(favorito);
            }
            DocumentoFavoritoTotalRegistroToolStripStatusLabel.Text = _favoritos.Count + @" registro(s)";
        }

        /// <summary>
        /// Adds every document matching the current filters, not just the current page. Preencher
        /// and Ordenar build a fresh _criterios with no first-result or maximum set, and List loads
        /// all of it. Duplicates by Id are skipped.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesIncluirTudoMenuItemClick(object sender, EventArgs e)
        {
            Preencher();
            Ordenar(_criterios);

            foreach (var documento in _criterios.List<DocumentoModel>())
            {
                if (_favoritos.All(a => a.Dados.Id != documento.Id))
                    _favoritos.Add(new ProcessoViewModel(documento));
            }

            DocumentoFavoritoTotalRegistroToolStripStatusLabel.Text = _favoritos.Count + @" registro(s)";
        }

        private void ExcluirTudoToolStripMenuItemClick(object sender, EventArgs e)
        {
            _favoritos.Clear();
            DocumentoFavoritoTotalRegistroToolStripStatusLabel.Text = string.Empty;
        }

        /// <summary>
        /// Clears results and filter inputs and returns the list filters to their first item.
        /// </summary>
        private void LimparButtonClick(object sender, EventArgs e)
        {
            Reiniciar();

            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            AnoFinalTextBox.Clear();

            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();

            IdentificacaoTextBox.Clear();

            ObservacoesTextBox.Clear();
            AssuntoTextBox.Clear();
            TextoCheckBox.Enabled = false;

            SituacoesListaSource.MoveFirst();
            QuorunsListaSource.MoveFirst();
            RegimesListaSource.MoveFirst();

            TipoAutorListaSource.MoveFirst();
            AutorListaSource.MoveFirst();
        }

        /// <summary>
        /// Disposes the designer components (binding sources, tool tip, context menu) before the
        /// base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container that owns the designer components created with it; Dispose releases it.
        /// </summary>
        private IContainer components;
        private FlowLayoutPanel PesquisaFlowPanel;
        private Panel NumeroAnoInicialPanel;
        private RegexMaskedTextBox AnoInicialTextBox;
        private RegexMaskedTextBox NumeroInicialTextBox;
        private Label NumeroAnoInicialLabel;
        private Panel NumeroAnoFinalPanel;
        private Label NumeroAnoFinalLabel;
        private RegexMaskedTextBox AnoFinalTextBox;
        private RegexMaskedTextBox NumeroFinalTextBox;
        private Panel IdentificacaoPanel;
        private TextBoxEx IdentificacaoTextBox;
        private Label IdentificacaoLabel;
        private Panel ProcessoPanel;
        private RegexMaskedTextBox ProcessoAnoTextBox;
        private RegexMaskedTextBox ProcessoNumeroTextBox;
        private Label ProcessoLabel;
        private Panel DataInicialPanel;
        private DateTextBox DataInicialTextBox;
        private Label DataInicialLabel;
        private Panel DataFinalPanel;
        private Label DataFinalLabel;
        private DateTextBox DataFinalTextBox;
        private Panel TipoPanel;
        private Label TipoLabel;
        private ComboBox TipoComboBox;
        private Panel SituacaoPanel;
        private Label SituacaoLabel;
        private ComboBox SituacaoComboBox;
        private Panel RegimePanel;
        private ComboBox RegimeComboBox;
        private Label RegimeLabel;
        private Panel QuorumPanel;
        private ComboBox QuorumComboBox;
        private Label QuorumLabel;
        private Panel ClassificacaoPanel;
        private ComboBox ClassificacaoComboBox;
        private Label ClassificacaoLabel;
        private Panel AssuntoPanel;
        private TextBoxEx AssuntoTextBox;
        private Label AssuntoLabel;
        private CheckBox TextoCheckBox;
        private Panel ObservacoesPanel;
        private Label ObservacoesLabel;
        private TextBoxEx ObservacoesTextBox;
        private Panel AutoriaPanel;
        private ComboBox AutoresAutorComboBox;
        private ComboBox AutoresOrigemComboBox;
        private Label AutoriaLabel;
        private Panel DocumentoPanel;
        private Label DocumentoLabel;
        private ComboBox DocumentoComboBox;
        /// <summary>
        /// Current is the selected Vinculo, and PositionChanged runs
        /// TipoDocumentoListaSourceChanged.
        /// </summary>
        private BindingSource TipoDocumentoListaSource;
        private BindingSource DocumentoViewSource;
        /// <summary>
        /// Items are int row offsets read by Paginar, and PaginacaoTool moves its position.
        /// </summary>
        private BindingSource PaginacaoSource;
        private Panel BotoesPanel;
        private Button CancelarButton;
        private Button SelecionarButton;
        private BindingSource TiposListaSource;
        private BindingSource SituacoesListaSource;
        private BindingSource RegimesListaSource;
        private BindingSource QuorunsListaSource;
        private BindingSource ClassificacoesListaSource;
        private BindingSource AutorListaSource;
        private BindingSource TipoAutorListaSource;
        private CheckBox TodosDocumentosCheckBox;
        private ContextMenuStrip PesquisarContextMenuStrip;
        private ToolStripMenuItem PesquisarPeloDocumentoBaseMenuItem;
        private Panel SubDocumentoPanel;
        private ComboBox SubDocumentoComboBox;
        private Label SubDocumentoLabel;
        private BindingSource SubTipoDocumentoListaSource;
        private CheckBox ListarTodosAutoresCheckBox;
        private BindingSource DocumentoFavoritoViewSource;
        private Panel DocumentoFavoritoPanel;
        private DataGridView DocumentoFavoritoGridView;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn1;
        private ToolStrip AcoesTool;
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
        private ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        /// <summary>
        /// A CheckOnClick button whose Checked state decides what ObterDocumentos returns.
        /// </summary>
        private ToolStripButton AcoesFavoritoToolButton;
        private DataGridView ListaGridView;
        private ToolStripSplitButton AcoesIncluirSplitToolButton;
        private ToolStripMenuItem AcoesIncluirTudoMenuItem;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem excluirTudoToolStripMenuItem;
        protected Panel NumeracaoPanel;
        protected ComboBox NumeracaoComboBox;
        protected Label NumeracaoLabel;
        private BindingSource NumeracaoListaSource;
        protected Panel panel1;
        protected Button LimparButton;
        protected Button PesquisarButton;
        private ToolTip ButtonToolTip;
        /// <summary>
        /// The grid columns are kept as fields so Reiniciar and ReiniciarColunas can add and remove
        /// them by reference.
        /// </summary>
        private DataGridViewTextBoxColumn sessaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn anoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn subTipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn situacaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn regimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn quorumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
        private StatusStrip DocumentoFavoritoStatusStrip;
        private ToolStripStatusLabel DocumentoFavoritoTotalRegistroToolStripStatusLabel;

        /// <summary>
        /// Builds the layout: filter panels flow at the top, followed by the result grid, the
        /// paging navigator, the favourites panel and the buttons. It wires type, sub-type and
        /// author-origin changes, both check boxes, header clicks, search, clear, select and the
        /// favourite actions. Number boxes accept digits with at most one trailing letter, and year
        /// boxes accept digits only. The result grid starts with every column and 38-pixel rows.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(PesquisaDocumentosView));
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            PesquisaFlowPanel = new FlowLayoutPanel();
            DocumentoPanel = new Panel();
            DocumentoComboBox = new ComboBox();
            TipoDocumentoListaSource = new BindingSource(components);
            TodosDocumentosCheckBox = new CheckBox();
            DocumentoLabel = new Label();
            SubDocumentoPanel = new Panel();
            SubDocumentoComboBox = new ComboBox();
            SubTipoDocumentoListaSource = new BindingSource(components);
            SubDocumentoLabel = new Label();
            NumeracaoPanel = new Panel();
            NumeracaoComboBox = new ComboBox();
            NumeracaoListaSource = new BindingSource(components);
            NumeracaoLabel = new Label();
            NumeroAnoInicialPanel = new Panel();
            AnoInicialTextBox = new RegexMaskedTextBox();
            NumeroInicialTextBox = new RegexMaskedTextBox();
            NumeroAnoInicialLabel = new Label();
            NumeroAnoFinalPanel = new Panel();
            NumeroAnoFinalLabel = new Label();
            AnoFinalTextBox = new RegexMaskedTextBox();
            NumeroFinalTextBox = new RegexMaskedTextBox();
            IdentificacaoPanel = new Panel();
            IdentificacaoTextBox = new TextBoxEx();
            IdentificacaoLabel = new Label();
            ProcessoPanel = new Panel();
            ProcessoAnoTextBox = new RegexMaskedTextBox();
            ProcessoNumeroTextBox = new RegexMaskedTextBox();
            ProcessoLabel = new Label();
            DataInicialPanel = new Panel();
            DataInicialTextBox = new DateTextBox();
            DataInicialLabel = new Label();
            DataFinalPanel = new Panel();
            DataFinalLabel = new Label();
            DataFinalTextBox = new DateTextBox();
            TipoPanel = new Panel();
            TipoLabel = new Label();
            TipoComboBox = new ComboBox();
            TiposListaSource = new BindingSource(components);
            SituacaoPanel = new Panel();
            SituacaoLabel = new Label();
            SituacaoComboBox = new ComboBox();
            SituacoesListaSource = new BindingSource(components);
            RegimePanel = new Panel();
            RegimeComboBox = new ComboBox();
            RegimesListaSource = new BindingSource(components);
            RegimeLabel = new Label();
            QuorumPanel = new Panel();
            QuorumComboBox = new ComboBox();
            QuorunsListaSource = new BindingSource(components);
            QuorumLabel = new Label();
            ClassificacaoPanel = new Panel();
            ClassificacaoComboBox = new ComboBox();
            ClassificacoesListaSource = new BindingSource(components);
            ClassificacaoLabel = new Label();
            AssuntoPanel = new Panel();
            AssuntoTextBox = new TextBoxEx();
            AssuntoLabel = new Label();
            TextoCheckBox = new CheckBox();
            ObservacoesPanel = new Panel();
            ObservacoesLabel = new Label();
            ObservacoesTextBox = new TextBoxEx();
            AutoriaPanel = new Panel();
            AutoresAutorComboBox = new ComboBox();
            AutorListaSource = new BindingSource(components);
            AutoresOrigemComboBox = new ComboBox();
            TipoAutorListaSource = new BindingSource(components);
            AutoriaLabel = new Label();
            ListarTodosAutoresCheckBox = new CheckBox();
            panel1 = new Panel();
            LimparButton = new Button();
            PesquisarButton = new Button();
            PesquisarContextMenuStrip = new ContextMenuStrip(components);
            PesquisarPeloDocumentoBaseMenuItem = new ToolStripMenuItem();
            DocumentoViewSource = new BindingSource(components);
            PaginacaoSource = new BindingSource(components);
            BotoesPanel = new Panel();
            CancelarButton = new Button();
            SelecionarButton = new Button();
            DocumentoFavoritoViewSource = new BindingSource(components);
            DocumentoFavoritoPanel = new Panel();
            DocumentoFavoritoGridView = new DataGridView();
            documentoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            assuntoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            DocumentoFavoritoStatusStrip = new StatusStrip();
            DocumentoFavoritoTotalRegistroToolStripStatusLabel = new ToolStripStatusLabel();
            AcoesTool = new ToolStrip();
            AcoesIncluirSplitToolButton = new ToolStripSplitButton();
            AcoesIncluirTudoMenuItem = new ToolStripMenuItem();
            toolStripSplitButton1 = new ToolStripSplitButton();
            excluirTudoToolStripMenuItem = new ToolStripMenuItem();
            PaginacaoTool = new BindingNavigator(components);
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
            AcoesFavoritoToolButton = new ToolStripButton();
            ListaGridView = new DataGridView();
            sessaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            documentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tipoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            numeroDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            anoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            subTipoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            situacaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            regimeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            quorumDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            assuntoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ButtonToolTip = new ToolTip(components);
            PesquisaFlowPanel.SuspendLayout();
            DocumentoPanel.SuspendLayout();
            ((ISupportInitialize)TipoDocumentoListaSource).BeginInit();
            SubDocumentoPanel.SuspendLayout();
            ((ISupportInitialize)SubTipoDocumentoListaSource).BeginInit();
            NumeracaoPanel.SuspendLayout();
            ((ISupportInitialize)NumeracaoListaSource).BeginInit();
            NumeroAnoInicialPanel.SuspendLayout();
            NumeroAnoFinalPanel.SuspendLayout();
            IdentificacaoPanel.SuspendLayout();
            ProcessoPanel.SuspendLayout();
            DataInicialPanel.SuspendLayout();
            DataFinalPanel.SuspendLayout();
            TipoPanel.SuspendLayout();
            ((ISupportInitialize)TiposListaSource).BeginInit();
            SituacaoPanel.SuspendLayout();
            ((ISupportInitialize)SituacoesListaSource).BeginInit();
            RegimePanel.SuspendLayout();
            ((ISupportInitialize)RegimesListaSource).BeginInit();
            QuorumPanel.SuspendLayout();
            ((ISupportInitialize)QuorunsListaSource).BeginInit();
            ClassificacaoPanel.SuspendLayout();
            ((ISupportInitialize)ClassificacoesListaSource).BeginInit();
            AssuntoPanel.SuspendLayout();
            ObservacoesPanel.SuspendLayout();
            AutoriaPanel.SuspendLayout();
            ((ISupportInitialize)AutorListaSource).BeginInit();
            ((ISupportInitialize)TipoAutorListaSource).BeginInit();
            panel1.SuspendLayout();
            PesquisarContextMenuStrip.SuspendLayout();
            ((ISupportInitialize)DocumentoViewSource).BeginInit();
            ((ISupportInitialize)PaginacaoSource).BeginInit();
            BotoesPanel.SuspendLayout();
            ((ISupportInitialize)DocumentoFavoritoViewSource).BeginInit();
            DocumentoFavoritoPanel.SuspendLayout();
            ((ISupportInitialize)DocumentoFavoritoGridView).BeginInit();
            DocumentoFavoritoStatusStrip.SuspendLayout();
            AcoesTool.SuspendLayout();
            ((ISupportInitialize)PaginacaoTool).BeginInit();
            PaginacaoTool.SuspendLayout();
            ((ISupportInitialize)ListaGridView).BeginInit();
            SuspendLayout();
            // PesquisaFlowPanel
            PesquisaFlowPanel.AutoSize = true;
            PesquisaFlowPanel.Controls.Add(DocumentoPanel);
            PesquisaFlowPanel.Controls.Add(SubDocumentoPanel);
            PesquisaFlowPanel.Controls.Add(NumeracaoPanel);
            PesquisaFlowPanel.Controls.Add(NumeroAnoInicialPanel);
            PesquisaFlowPanel.Controls.Add(NumeroAnoFinalPanel);
            PesquisaFlowPanel.Controls.Add(IdentificacaoPanel);
            PesquisaFlowPanel.Controls.Add(ProcessoPanel);
            PesquisaFlowPanel.Controls.Add(DataInicialPanel);
            PesquisaFlowPanel.Controls.Add(DataFinalPanel);
            PesquisaFlowPanel.Controls.Add(TipoPanel);
            PesquisaFlowPanel.Controls.Add(SituacaoPanel);
            PesquisaFlowPanel.Controls.Add(RegimePanel);
            PesquisaFlowPanel.Controls.Add(QuorumPanel);
            PesquisaFlowPanel.Controls.Add(ClassificacaoPanel);
            PesquisaFlowPanel.Controls.Add(AssuntoPanel);
            PesquisaFlowPanel.Controls.Add(ObservacoesPanel);
            PesquisaFlowPanel.Controls.Add(AutoriaPanel);
            PesquisaFlowPanel.Controls.Add(panel1);
            PesquisaFlowPanel.Dock = DockStyle.Top;
            PesquisaFlowPanel.Location = new Point(0, 0);
            PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            PesquisaFlowPanel.Size = new Size(970, 159);
            PesquisaFlowPanel.TabIndex = 0;
            // DocumentoPanel
            DocumentoPanel.AutoSize = true;
            DocumentoPanel.Controls.Add(DocumentoComboBox);
            DocumentoPanel.Controls.Add(TodosDocumentosCheckBox);
            DocumentoPanel.Controls.Add(DocumentoLabel);
            DocumentoPanel.Location = new Point(0, 0);
            DocumentoPanel.Margin = new Padding(0);
            DocumentoPanel.Name = "DocumentoPanel";
            DocumentoPanel.Size = new Size(290, 40);
            DocumentoPanel.TabIndex = 0;
            // DocumentoComboBox
            DocumentoComboBox.DataSource = TipoDocumentoListaSource;
            DocumentoComboBox.DisplayMember = "Texto";
            DocumentoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DocumentoComboBox.FormattingEnabled = true;
            DocumentoComboBox.Location = new Point(3, 16);
            DocumentoComboBox.Name = "DocumentoComboBox";
            DocumentoComboBox.Size = new Size(284, 21);
            DocumentoComboBox.TabIndex = 1;
            DocumentoComboBox.ValueMember = "Indice";
            DocumentoComboBox.DropDown += DocumentoComboBoxDropDown;
            // TipoDocumentoListaSource
            TipoDocumentoListaSource.AllowNew = false;
            TipoDocumentoListaSource.DataSource = typeof(Vinculo);
            TipoDocumentoListaSource.PositionChanged += TipoDocumentoListaSourceChanged;
            // TodosDocumentosCheckBox
            TodosDocumentosCheckBox.AutoSize = true;
            TodosDocumentosCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            TodosDocumentosCheckBox.Location = new Point(153, -1);
            TodosDocumentosCheckBox.Name = "TodosDocumentosCheckBox";
            TodosDocumentosCheckBox.Size = new Size(131, 17);
            TodosDocumentosCheckBox.TabIndex = 3;
            TodosDocumentosCheckBox.Text = "Todos os documentos";
            TodosDocumentosCheckBox.UseVisualStyleBackColor = true;
            TodosDocumentosCheckBox.CheckedChanged += TodosDocumentosCheckBoxChanged;
            // DocumentoLabel
            DocumentoLabel.AutoSize = true;
            DocumentoLabel.Location = new Point(0, 0);
            DocumentoLabel.Name = "DocumentoLabel";
            DocumentoLabel.Size = new Size(62, 13);
            DocumentoLabel.TabIndex = 0;
            DocumentoLabel.Text = "Documento";
            // SubDocumentoPanel
            SubDocumentoPanel.AutoSize = true;
            SubDocumentoPanel.Controls.Add(SubDocumentoComboBox);
            SubDocumentoPanel.Controls.Add(SubDocumentoLabel);
            SubDocumentoPanel.Location = new Point(290, 0);
            SubDocumentoPanel.Margin = new Padding(0);
            SubDocumentoPanel.Name = "SubDocumentoPanel";
            SubDocumentoPanel.Size = new Size(159, 40);
            SubDocumentoPanel.TabIndex = 1;
            // SubDocumentoComboBox
            SubDocumentoComboBox.DataSource = SubTipoDocumentoListaSource;
            SubDocumentoComboBox.DisplayMember = "Descricao";
            SubDocumentoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SubDocumentoComboBox.FormattingEnabled = true;
            SubDocumentoComboBox.Location = new Point(3, 16);
            SubDocumentoComboBox.Name = "SubDocumentoComboBox";
            SubDocumentoComboBox.Size = new Size(153, 21);
            SubDocumentoComboBox.TabIndex = 1;
            SubDocumentoComboBox.ValueMember = "Id";
            // SubTipoDocumentoListaSource
            SubTipoDocumentoListaSource.AllowNew = false;
            SubTipoDocumentoListaSource.DataSource = typeof(TipoDocumentoModel);
            SubTipoDocumentoListaSource.DataSourceChanged += SubTipoDocumentoListaSourceChanged;
            SubTipoDocumentoListaSource.PositionChanged += SubTipoDocumentoListaSourceChanged;
            // SubDocumentoLabel
            SubDocumentoLabel.AutoSize = true;
            SubDocumentoLabel.Location = new Point(0, 0);
            SubDocumentoLabel.Name = "SubDocumentoLabel";
            SubDocumentoLabel.Size = new Size(62, 13);
            SubDocumentoLabel.TabIndex = 0;
            SubDocumentoLabel.Text = "Documento";
            // NumeracaoPanel
            NumeracaoPanel.AutoSize = true;
            NumeracaoPanel.Controls.Add(NumeracaoComboBox);
            NumeracaoPanel.Controls.Add(NumeracaoLabel);
            NumeracaoPanel.Location = new Point(449, 0);
            NumeracaoPanel.Margin = new Padding(0);
            NumeracaoPanel.Name = "NumeracaoPanel";
            NumeracaoPanel.Size = new Size(97, 39);
            NumeracaoPanel.TabIndex = 2;
            // NumeracaoComboBox
            NumeracaoComboBox.DataSource = NumeracaoListaSource;
            NumeracaoComboBox.DisplayMember = "Descricao";
            NumeracaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            NumeracaoComboBox.FormattingEnabled = true;
            NumeracaoComboBox.Location = new Point(3, 15);
            NumeracaoComboBox.Name = "NumeracaoComboBox";
            NumeracaoComboBox.Size = new Size(91, 21);
            NumeracaoComboBox.TabIndex = 1;
            NumeracaoComboBox.ValueMember = "Tipo";
            // NumeracaoListaSource
            NumeracaoListaSource.AllowNew = false;
            NumeracaoListaSource.DataSource = typeof(TipoPesquisaNumeracaoDescricao);
            // NumeracaoLabel
            NumeracaoLabel.AutoSize = true;
            NumeracaoLabel.Location = new Point(0, 0);
            NumeracaoLabel.Name = "NumeracaoLabel";
            NumeracaoLabel.Size = new Size(62, 13);
            NumeracaoLabel.TabIndex = 0;
            NumeracaoLabel.Text = "Numeração";
            // NumeroAnoInicialPanel
            NumeroAnoInicialPanel.AutoSize = true;
            NumeroAnoInicialPanel.Controls.Add(AnoInicialTextBox);
            NumeroAnoInicialPanel.Controls.Add(NumeroInicialTextBox);
            NumeroAnoInicialPanel.Controls.Add(NumeroAnoInicialLabel);
            NumeroAnoInicialPanel.Location = new Point(546, 0);
            NumeroAnoInicialPanel.Margin = new Padding(0);
            NumeroAnoInicialPanel.Name = "NumeroAnoInicialPanel";
            NumeroAnoInicialPanel.Size = new Size(107, 39);
            NumeroAnoInicialPanel.TabIndex = 3;
            // AnoInicialTextBox
            AnoInicialTextBox.BaseText = "";
            AnoInicialTextBox.CharacterCasing = CharacterCasing.Upper;
            AnoInicialTextBox.Location = new Point(53, 16);
            AnoInicialTextBox.Name = "AnoInicialTextBox";
            AnoInicialTextBox.RegexPattern = "^\\d+$";
            AnoInicialTextBox.Required = false;
            AnoInicialTextBox.Size = new Size(46, 20);
            AnoInicialTextBox.TabIndex = 2;
            // NumeroInicialTextBox
            NumeroInicialTextBox.BaseText = "";
            NumeroInicialTextBox.CharacterCasing = CharacterCasing.Upper;
            NumeroInicialTextBox.Location = new Point(3, 16);
            NumeroInicialTextBox.Name = "NumeroInicialTextBox";
            NumeroInicialTextBox.RegexPattern = "^\\d+[a-zA-Z]{0,1}$";
            NumeroInicialTextBox.Required = false;
            NumeroInicialTextBox.Size = new Size(46, 20);
            NumeroInicialTextBox.TabIndex = 1;
            // NumeroAnoInicialLabel
            NumeroAnoInicialLabel.AutoSize = true;
            NumeroAnoInicialLabel.Location = new Point(0, 0);
            NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
            NumeroAnoInicialLabel.Size = new Size(104, 13);
            NumeroAnoInicialLabel.TabIndex = 0;
            NumeroAnoInicialLabel.Text = "Número / Ano Inicial";
            // NumeroAnoFinalPanel
            NumeroAnoFinalPanel.AutoSize = true;
            NumeroAnoFinalPanel.Controls.Add(NumeroAnoFinalLabel);
            NumeroAnoFinalPanel.Controls.Add(AnoFinalTextBox);
            NumeroAnoFinalPanel.Controls.Add(NumeroFinalTextBox);
            NumeroAnoFinalPanel.Location = new Point(653, 0);
            NumeroAnoFinalPanel.Margin = new Padding(0);
            NumeroAnoFinalPanel.Name = "NumeroAnoFinalPanel";
            NumeroAnoFinalPanel.Size = new Size(104, 39);
            NumeroAnoFinalPanel.TabIndex = 4;
            // NumeroAnoFinalLabel
            NumeroAnoFinalLabel.AutoSize = true;
            NumeroAnoFinalLabel.Location = new Point(2, 0);
            NumeroAnoFinalLabel.Name = "NumeroAnoFinalLabel";
            NumeroAnoFinalLabel.Size = new Size(99, 13);
            NumeroAnoFinalLabel.TabIndex = 0;
            NumeroAnoFinalLabel.Text = "Número / Ano Final";
            // AnoFinalTextBox
            AnoFinalTextBox.BaseText = "";
            AnoFinalTextBox.CharacterCasing = CharacterCasing.Upper;
            AnoFinalTextBox.Location = new Point(55, 16);
            AnoFinalTextBox.Name = "AnoFinalTextBox";
            AnoFinalTextBox.RegexPattern = "^\\d+$";
            AnoFinalTextBox.Required = false;
            AnoFinalTextBox.Size = new Size(46, 20);
            AnoFinalTextBox.TabIndex = 2;
            // NumeroFinalTextBox
            NumeroFinalTextBox.BaseText = "";
            NumeroFinalTextBox.CharacterCasing = CharacterCasing.Upper;
            NumeroFinalTextBox.Location = new Point(3, 16);
            NumeroFinalTextBox.Name = "NumeroFinalTextBox";
            NumeroFinalTextBox.RegexPattern = "^\\d+[a-zA-Z]{0,1}$";
            NumeroFinalTextBox.Required = false;
            NumeroFinalTextBox.Size = new Size(46, 20);
            NumeroFinalTextBox.TabIndex = 1;
            // IdentificacaoPanel
            IdentificacaoPanel.AutoSize = true;
            IdentificacaoPanel.Controls.Add(IdentificacaoTextBox);
            IdentificacaoPanel.Controls.Add(IdentificacaoLabel);
            IdentificacaoPanel.Location = new Point(757, 0);
            IdentificacaoPanel.Margin = new Padding(0);
            IdentificacaoPanel.Name = "IdentificacaoPanel";
            IdentificacaoPanel.Size = new Size(160, 40);
            IdentificacaoPanel.TabIndex = 5;
            IdentificacaoPanel.Visible = false;
            // IdentificacaoTextBox
            IdentificacaoTextBox.BaseText = "";
            IdentificacaoTextBox.Location = new Point(6, 17);
            IdentificacaoTextBox.Name = "IdentificacaoTextBox";
            IdentificacaoTextBox.Required = false;
            IdentificacaoTextBox.Size = new Size(151, 20);
            IdentificacaoTextBox.TabIndex = 3;
            // IdentificacaoLabel
            IdentificacaoLabel.AutoSize = true;
            IdentificacaoLabel.Location = new Point(3, 2);
            IdentificacaoLabel.Name = "IdentificacaoLabel";
            IdentificacaoLabel.Size = new Size(68, 13);
            IdentificacaoLabel.TabIndex = 0;
            IdentificacaoLabel.Text = "Identificação";
            // ProcessoPanel
            ProcessoPanel.AutoSize = true;
            ProcessoPanel.Controls.Add(ProcessoAnoTextBox);
            ProcessoPanel.Controls.Add(ProcessoNumeroTextBox);
            ProcessoPanel.Controls.Add(ProcessoLabel);
            ProcessoPanel.Location = new Point(0, 40);
            ProcessoPanel.Margin = new Padding(0);
            ProcessoPanel.Name = "ProcessoPanel";
            ProcessoPanel.Size = new Size(104, 39);
            ProcessoPanel.TabIndex = 5;
            ProcessoPanel.Visible = false;
            // ProcessoAnoTextBox
            ProcessoAnoTextBox.BaseText = "";
            ProcessoAnoTextBox.CharacterCasing = CharacterCasing.Upper;
            ProcessoAnoTextBox.Location = new Point(55, 16);
            ProcessoAnoTextBox.Name = "ProcessoAnoTextBox";
            ProcessoAnoTextBox.RegexPattern = "^\\d+$";
            ProcessoAnoTextBox.Required = false;
            ProcessoAnoTextBox.Size = new Size(46, 20);
            ProcessoAnoTextBox.TabIndex = 2;
            // ProcessoNumeroTextBox
            ProcessoNumeroTextBox.BaseText = "";
            ProcessoNumeroTextBox.CharacterCasing = CharacterCasing.Upper;
            ProcessoNumeroTextBox.Location = new Point(3, 16);
            ProcessoNumeroTextBox.Name = "ProcessoNumeroTextBox";
            ProcessoNumeroTextBox.RegexPattern = "^\\d+[a-zA-Z]{0,1}$";
            ProcessoNumeroTextBox.Required = false;
            ProcessoNumeroTextBox.Size = new Size(46, 20);
            ProcessoNumeroTextBox.TabIndex = 1;
            // ProcessoLabel
            ProcessoLabel.AutoSize = true;
            ProcessoLabel.Location = new Point(3, 0);
            ProcessoLabel.Name = "ProcessoLabel";
            ProcessoLabel.Size = new Size(51, 13);
            ProcessoLabel.TabIndex = 0;
            ProcessoLabel.Text = "Processo";
            ProcessoLabel.TextAlign = ContentAlignment.TopCenter;
            // DataInicialPanel
            DataInicialPanel.AutoSize = true;
            DataInicialPanel.Controls.Add(DataInicialTextBox);
            DataInicialPanel.Controls.Add(DataInicialLabel);
            DataInicialPanel.Location = new Point(104, 40);
            DataInicialPanel.Margin = new Padding(0);
            DataInicialPanel.Name = "DataInicialPanel";
            DataInicialPanel.Size = new Size(81, 39);
            DataInicialPanel.TabIndex = 6;
            // DataInicialTextBox
            DataInicialTextBox.Location = new Point(3, 16);
            DataInicialTextBox.Mask = "99/99/9999";
            DataInicialTextBox.Name = "DataInicialTextBox";
            DataInicialTextBox.Required = false;
            DataInicialTextBox.Size = new Size(75, 20);
            DataInicialTextBox.TabIndex = 1;
            // DataInicialLabel
            DataInicialLabel.AutoSize = true;
            DataInicialLabel.Location = new Point(0, 0);
            DataInicialLabel.Name = "DataInicialLabel";
            DataInicialLabel.Size = new Size(60, 13);
            DataInicialLabel.TabIndex = 0;
            DataInicialLabel.Text = "Data Inicial";
            // DataFinalPanel
            DataFinalPanel.AutoSize = true;
            DataFinalPanel.Controls.Add(DataFinalLabel);
            DataFinalPanel.Controls.Add(DataFinalTextBox);
            DataFinalPanel.Location = new Point(185, 40);
            DataFinalPanel.Margin = new Padding(0);
            DataFinalPanel.Name = "DataFinalPanel";
            DataFinalPanel.Size = new Size(81, 39);
            DataFinalPanel.TabIndex = 7;
            // DataFinalLabel
            DataFinalLabel.AutoSize = true;
            DataFinalLabel.Location = new Point(0, 0);
            DataFinalLabel.Name = "DataFinalLabel";
            DataFinalLabel.Size = new Size(55, 13);
            DataFinalLabel.TabIndex = 0;
            DataFinalLabel.Text = "Data Final";
            // DataFinalTextBox
            DataFinalTextBox.Location = new Point(3, 16);
            DataFinalTextBox.Mask = "99/99/9999";
            DataFinalTextBox.Name = "DataFinalTextBox";
            DataFinalTextBox.Required = false;
            DataFinalTextBox.Size = new Size(75, 20);
            DataFinalTextBox.TabIndex = 1;
            // TipoPanel
            TipoPanel.AutoSize = true;
            TipoPanel.Controls.Add(TipoLabel);
            TipoPanel.Controls.Add(TipoComboBox);
            TipoPanel.Location = new Point(266, 40);
            TipoPanel.Margin = new Padding(0);
            TipoPanel.Name = "TipoPanel";
            TipoPanel.Size = new Size(166, 38);
            TipoPanel.TabIndex = 8;
            TipoPanel.Visible = false;
            // TipoLabel
            TipoLabel.AutoSize = true;
            TipoLabel.Location = new Point(0, 0);
            TipoLabel.Name = "TipoLabel";
            TipoLabel.Size = new Size(28, 13);
            TipoLabel.TabIndex = 0;
            TipoLabel.Text = "Tipo";
            // TipoComboBox
            TipoComboBox.DataSource = TiposListaSource;
            TipoComboBox.DisplayMember = "Descricao";
            TipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TipoComboBox.FormattingEnabled = true;
            TipoComboBox.Location = new Point(3, 14);
            TipoComboBox.Name = "TipoComboBox";
            TipoComboBox.Size = new Size(160, 21);
            TipoComboBox.TabIndex = 1;
            TipoComboBox.ValueMember = "Id";
            // TiposListaSource
            TiposListaSource.AllowNew = false;
            TiposListaSource.DataSource = typeof(SubTipoDocumentoModel);
            TiposListaSource.Sort = "";
            // SituacaoPanel
            SituacaoPanel.AutoSize = true;
            SituacaoPanel.Controls.Add(SituacaoLabel);
            SituacaoPanel.Controls.Add(SituacaoComboBox);
            SituacaoPanel.Location = new Point(432, 40);
            SituacaoPanel.Margin = new Padding(0);
            SituacaoPanel.Name = "SituacaoPanel";
            SituacaoPanel.Size = new Size(200, 38);
            SituacaoPanel.TabIndex = 9;
            SituacaoPanel.Visible = false;
            // SituacaoLabel
            SituacaoLabel.AutoSize = true;
            SituacaoLabel.Location = new Point(0, 0);
            SituacaoLabel.Name = "SituacaoLabel";
            SituacaoLabel.Size = new Size(49, 13);
            SituacaoLabel.TabIndex = 0;
            SituacaoLabel.Text = "Situação";
            // SituacaoComboBox
            SituacaoComboBox.DataSource = SituacoesListaSource;
            SituacaoComboBox.DisplayMember = "Descricao";
            SituacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SituacaoComboBox.FormattingEnabled = true;
            SituacaoComboBox.Location = new Point(2, 14);
            SituacaoComboBox.Name = "SituacaoComboBox";
            SituacaoComboBox.Size = new Size(195, 21);
            SituacaoComboBox.TabIndex = 1;
            SituacaoComboBox.ValueMember = "Id";
            // SituacoesListaSource
            SituacoesListaSource.AllowNew = false;
            SituacoesListaSource.DataSource = typeof(TipoModel);
            // RegimePanel
            RegimePanel.AutoSize = true;
            RegimePanel.Controls.Add(RegimeComboBox);
            RegimePanel.Controls.Add(RegimeLabel);
            RegimePanel.Location = new Point(632, 40);
            RegimePanel.Margin = new Padding(0);
            RegimePanel.Name = "RegimePanel";
            RegimePanel.Size = new Size(163, 38);
            RegimePanel.TabIndex = 10;
            RegimePanel.Visible = false;
            // RegimeComboBox
            RegimeComboBox.DataSource = RegimesListaSource;
            RegimeComboBox.DisplayMember = "Descricao";
            RegimeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            RegimeComboBox.FormattingEnabled = true;
            RegimeComboBox.Location = new Point(3, 14);
            RegimeComboBox.Name = "RegimeComboBox";
            RegimeComboBox.Size = new Size(157, 21);
            RegimeComboBox.TabIndex = 1;
            RegimeComboBox.ValueMember = "Id";
            // RegimesListaSource
            RegimesListaSource.AllowNew = false;
            RegimesListaSource.DataSource = typeof(TipoModel);
            // RegimeLabel
            RegimeLabel.AutoSize = true;
            RegimeLabel.Location = new Point(0, 0);
            RegimeLabel.Name = "RegimeLabel";
            RegimeLabel.Size = new Size(43, 13);
            RegimeLabel.TabIndex = 0;
            RegimeLabel.Text = "Regime";
            // QuorumPanel
            QuorumPanel.AutoSize = true;
            QuorumPanel.Controls.Add(QuorumComboBox);
            QuorumPanel.Controls.Add(QuorumLabel);
            QuorumPanel.Location = new Point(795, 40);
            QuorumPanel.Margin = new Padding(0);
            QuorumPanel.Name = "QuorumPanel";
            QuorumPanel.Size = new Size(163, 38);
            QuorumPanel.TabIndex = 11;
            QuorumPanel.Visible = false;
            // QuorumComboBox
            QuorumComboBox.DataSource = QuorunsListaSource;
            QuorumComboBox.DisplayMember = "Descricao";
            QuorumComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            QuorumComboBox.FormattingEnabled = true;
            QuorumComboBox.Location = new Point(3, 14);
            QuorumComboBox.Name = "QuorumComboBox";
            QuorumComboBox.Size = new Size(157, 21);
            QuorumComboBox.TabIndex = 1;
            QuorumComboBox.ValueMember = "Id";
            // QuorunsListaSource
            QuorunsListaSource.AllowNew = false;
            QuorunsListaSource.DataSource = typeof(TipoModel);
            // QuorumLabel
            QuorumLabel.AutoSize = true;
            QuorumLabel.Location = new Point(0, 0);
            QuorumLabel.Name = "QuorumLabel";
            QuorumLabel.Size = new Size(44, 13);
            QuorumLabel.TabIndex = 0;
            QuorumLabel.Text = "Quórum";
            // ClassificacaoPanel
            ClassificacaoPanel.AutoSize = true;
            ClassificacaoPanel.Controls.Add(ClassificacaoComboBox);
            ClassificacaoPanel.Controls.Add(ClassificacaoLabel);
            ClassificacaoPanel.Location = new Point(0, 79);
            ClassificacaoPanel.Margin = new Padding(0);
            ClassificacaoPanel.Name = "ClassificacaoPanel";
            ClassificacaoPanel.Size = new Size(193, 38);
            ClassificacaoPanel.TabIndex = 12;
            ClassificacaoPanel.Visible = false;
            // ClassificacaoComboBox
            ClassificacaoComboBox.DataSource = ClassificacoesListaSource;
            ClassificacaoComboBox.DisplayMember = "Descricao";
            ClassificacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ClassificacaoComboBox.FormattingEnabled = true;
            ClassificacaoComboBox.Location = new Point(3, 14);
            ClassificacaoComboBox.Name = "ClassificacaoComboBox";
            ClassificacaoComboBox.Size = new Size(187, 21);
            ClassificacaoComboBox.TabIndex = 1;
            ClassificacaoComboBox.ValueMember = "Id";
            // ClassificacoesListaSource
            ClassificacoesListaSource.AllowNew = false;
            ClassificacoesListaSource.DataSource = typeof(TipoModel);
            // ClassificacaoLabel
            ClassificacaoLabel.AutoSize = true;
            ClassificacaoLabel.Location = new Point(0, 0);
            ClassificacaoLabel.Name = "ClassificacaoLabel";
            ClassificacaoLabel.Size = new Size(69, 13);
            ClassificacaoLabel.TabIndex = 0;
            ClassificacaoLabel.Text = "Classificação";
            // AssuntoPanel
            AssuntoPanel.AutoScroll = true;
            AssuntoPanel.AutoSize = true;
            AssuntoPanel.Controls.Add(AssuntoTextBox);
            AssuntoPanel.Controls.Add(AssuntoLabel);
            AssuntoPanel.Controls.Add(TextoCheckBox);
            AssuntoPanel.Location = new Point(193, 79);
            AssuntoPanel.Margin = new Padding(0);
            AssuntoPanel.Name = "AssuntoPanel";
            AssuntoPanel.Size = new Size(363, 40);
            AssuntoPanel.TabIndex = 13;
            // AssuntoTextBox
            AssuntoTextBox.BaseText = "";
            AssuntoTextBox.Location = new Point(3, 17);
            AssuntoTextBox.Name = "AssuntoTextBox";
            AssuntoTextBox.Required = false;
            AssuntoTextBox.Size = new Size(357, 20);
            AssuntoTextBox.TabIndex = 1;
            // AssuntoLabel
            AssuntoLabel.AutoSize = true;
            AssuntoLabel.Location = new Point(0, 3);
            AssuntoLabel.Name = "AssuntoLabel";
            AssuntoLabel.Size = new Size(45, 13);
            AssuntoLabel.TabIndex = 0;
            AssuntoLabel.Text = "Assunto";
            // TextoCheckBox
            TextoCheckBox.AutoSize = true;
            TextoCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            TextoCheckBox.Location = new Point(247, -1);
            TextoCheckBox.Name = "TextoCheckBox";
            TextoCheckBox.Size = new Size(113, 17);
            TextoCheckBox.TabIndex = 2;
            TextoCheckBox.Text = "Pesquisar no texto";
            TextoCheckBox.UseVisualStyleBackColor = true;
            TextoCheckBox.Visible = false;
            // ObservacoesPanel
            ObservacoesPanel.AutoScroll = true;
            ObservacoesPanel.AutoSize = true;
            ObservacoesPanel.Controls.Add(ObservacoesLabel);
            ObservacoesPanel.Controls.Add(ObservacoesTextBox);
            ObservacoesPanel.Location = new Point(556, 79);
            ObservacoesPanel.Margin = new Padding(0);
            ObservacoesPanel.Name = "ObservacoesPanel";
            ObservacoesPanel.Size = new Size(359, 40);
            ObservacoesPanel.TabIndex = 14;
            // ObservacoesLabel
            ObservacoesLabel.AutoSize = true;
            ObservacoesLabel.Location = new Point(0, 3);
            ObservacoesLabel.Name = "ObservacoesLabel";
            ObservacoesLabel.Size = new Size(70, 13);
            ObservacoesLabel.TabIndex = 0;
            ObservacoesLabel.Text = "Observações";
            // ObservacoesTextBox
            ObservacoesTextBox.BaseText = "";
            ObservacoesTextBox.Location = new Point(3, 17);
            ObservacoesTextBox.Name = "ObservacoesTextBox";
            ObservacoesTextBox.Required = false;
            ObservacoesTextBox.Size = new Size(353, 20);
            ObservacoesTextBox.TabIndex = 1;
            // AutoriaPanel
            AutoriaPanel.AutoScroll = true;
            AutoriaPanel.AutoSize = true;
            AutoriaPanel.Controls.Add(AutoresAutorComboBox);
            AutoriaPanel.Controls.Add(AutoresOrigemComboBox);
            AutoriaPanel.Controls.Add(AutoriaLabel);
            AutoriaPanel.Controls.Add(ListarTodosAutoresCheckBox);
            AutoriaPanel.Location = new Point(0, 119);
            AutoriaPanel.Margin = new Padding(0);
            AutoriaPanel.Name = "AutoriaPanel";
            AutoriaPanel.Size = new Size(528, 40);
            AutoriaPanel.TabIndex = 15;
            AutoriaPanel.Visible = false;
            // AutoresAutorComboBox
            AutoresAutorComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoresAutorComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            AutoresAutorComboBox.DataSource = AutorListaSource;
            AutoresAutorComboBox.DisplayMember = "Nome";
            AutoresAutorComboBox.FormattingEnabled = true;
            AutoresAutorComboBox.Location = new Point(198, 16);
            AutoresAutorComboBox.Name = "AutoresAutorComboBox";
            AutoresAutorComboBox.Size = new Size(327, 21);
            AutoresAutorComboBox.TabIndex = 2;
            AutoresAutorComboBox.ValueMember = "Id";
            // AutorListaSource
            AutorListaSource.AllowNew = false;
            AutorListaSource.DataSource = typeof(AutorModel);
            // AutoresOrigemComboBox
            AutoresOrigemComboBox.DataSource = TipoAutorListaSource;
            AutoresOrigemComboBox.DisplayMember = "Descricao";
            AutoresOrigemComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            AutoresOrigemComboBox.FormattingEnabled = true;
            AutoresOrigemComboBox.Location = new Point(3, 16);
            AutoresOrigemComboBox.Name = "AutoresOrigemComboBox";
            AutoresOrigemComboBox.Size = new Size(189, 21);
            AutoresOrigemComboBox.TabIndex = 1;
            AutoresOrigemComboBox.ValueMember = "Tipo";
            // TipoAutorListaSource
            TipoAutorListaSource.AllowNew = false;
            TipoAutorListaSource.DataSource = typeof(TipoAutorDescricao);
            TipoAutorListaSource.PositionChanged += TipoAutorListaSourceChanged;
            // AutoriaLabel
            AutoriaLabel.AutoSize = true;
            AutoriaLabel.Location = new Point(0, 0);
            AutoriaLabel.Name = "AutoriaLabel";
            AutoriaLabel.Size = new Size(40, 13);
            AutoriaLabel.TabIndex = 0;
            AutoriaLabel.Text = "Autoria";
            // ListarTodosAutoresCheckBox
            ListarTodosAutoresCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ListarTodosAutoresCheckBox.AutoSize = true;
            ListarTodosAutoresCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            ListarTodosAutoresCheckBox.Location = new Point(445, -1);
            ListarTodosAutoresCheckBox.Name = "ListarTodosAutoresCheckBox";
            ListarTodosAutoresCheckBox.Size = new Size(80, 17);
            ListarTodosAutoresCheckBox.TabIndex = 7;
            ListarTodosAutoresCheckBox.Text = "Listar todos";
            ListarTodosAutoresCheckBox.UseVisualStyleBackColor = true;
            ListarTodosAutoresCheckBox.CheckedChanged += ListarTodosAutoresCheckBoxChanged;
            // panel1
            panel1.AutoScroll = true;
            panel1.AutoSize = true;
            panel1.Controls.Add(LimparButton);
            panel1.Controls.Add(PesquisarButton);
            panel1.Location = new Point(528, 119);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(92, 40);
            panel1.TabIndex = 28;
            // LimparButton
            LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            LimparButton.Image = Properties.Resources.IconeLimpar;
            LimparButton.Location = new Point(49, 3);
            LimparButton.Name = "LimparButton";
            LimparButton.Size = new Size(40, 34);
            LimparButton.TabIndex = 1;
            ButtonToolTip.SetToolTip(LimparButton, "Limpar Campos");
            LimparButton.UseVisualStyleBackColor = true;
            LimparButton.Click += LimparButtonClick;
            // PesquisarButton
            PesquisarButton.AccessibleDescription = "Pesquisar documentos";
            PesquisarButton.Image = Properties.Resources.IconePesquisa;
            PesquisarButton.Location = new Point(5, 3);
            PesquisarButton.Name = "PesquisarButton";
            PesquisarButton.Size = new Size(40, 34);
            PesquisarButton.TabIndex = 0;
            ButtonToolTip.SetToolTip(PesquisarButton, "Pesquisar");
            PesquisarButton.UseVisualStyleBackColor = true;
            PesquisarButton.Click += PesquisarButtonClick;
            // PesquisarContextMenuStrip
            PesquisarContextMenuStrip.Items.AddRange(new ToolStripItem[] { PesquisarPeloDocumentoBaseMenuItem });
            PesquisarContextMenuStrip.Name = "PesquisarContextMenuStrip";
            PesquisarContextMenuStrip.Size = new Size(243, 26);
            // PesquisarPeloDocumentoBaseMenuItem
            PesquisarPeloDocumentoBaseMenuItem.Checked = true;
            PesquisarPeloDocumentoBaseMenuItem.CheckOnClick = true;
            PesquisarPeloDocumentoBaseMenuItem.CheckState = CheckState.Checked;
            PesquisarPeloDocumentoBaseMenuItem.Name = "PesquisarPeloDocumentoBaseMenuItem";
            PesquisarPeloDocumentoBaseMenuItem.Size = new Size(242, 22);
            PesquisarPeloDocumentoBaseMenuItem.Text = "&Pesquisar pelo documento base";
            // DocumentoViewSource
            DocumentoViewSource.AllowNew = false;
            DocumentoViewSource.DataSource = typeof(PesquisaDocumentoViewModel);
            // BotoesPanel
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(CancelarButton);
            BotoesPanel.Controls.Add(SelecionarButton);
            BotoesPanel.Dock = DockStyle.Bottom;
            BotoesPanel.Location = new Point(0, 618);
            BotoesPanel.Margin = new Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(970, 32);
            BotoesPanel.TabIndex = 3;
            // CancelarButton
            CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CancelarButton.Location = new Point(776, 6);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new Size(75, 23);
            CancelarButton.TabIndex = 1;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;
            // SelecionarButton
            SelecionarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SelecionarButton.Location = new Point(857, 6);
            SelecionarButton.Name = "SelecionarButton";
            SelecionarButton.Size = new Size(110, 23);
            SelecionarButton.TabIndex = 0;
            SelecionarButton.Text = "&Importar";
            SelecionarButton.UseVisualStyleBackColor = true;
            SelecionarButton.Click += SelecionarButtonClick;
            // DocumentoFavoritoViewSource
            DocumentoFavoritoViewSource.AllowNew = false;
            DocumentoFavoritoViewSource.DataSource = typeof(ProcessoViewModel);
            // DocumentoFavoritoPanel
            DocumentoFavoritoPanel.Controls.Add(DocumentoFavoritoGridView);
            DocumentoFavoritoPanel.Controls.Add(DocumentoFavoritoStatusStrip);
            DocumentoFavoritoPanel.Controls.Add(AcoesTool);
            DocumentoFavoritoPanel.Dock = DockStyle.Bottom;
            DocumentoFavoritoPanel.Location = new Point(0, 448);
            DocumentoFavoritoPanel.Name = "DocumentoFavoritoPanel";
            DocumentoFavoritoPanel.Padding = new Padding(0, 5, 0, 0);
            DocumentoFavoritoPanel.Size = new Size(970, 170);
            DocumentoFavoritoPanel.TabIndex = 8;
            DocumentoFavoritoPanel.Visible = false;
            // DocumentoFavoritoGridView
            DocumentoFavoritoGridView.AccessibleDescription = "Favoritos";
            DocumentoFavoritoGridView.AccessibleName = "Tabela";
            DocumentoFavoritoGridView.AccessibleRole = AccessibleRole.None;
            DocumentoFavoritoGridView.AutoGenerateColumns = false;
            DocumentoFavoritoGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DocumentoFavoritoGridView.Columns.AddRange(new DataGridViewColumn[] { documentoDataGridViewTextBoxColumn1, dataDataGridViewTextBoxColumn1, assuntoDataGridViewTextBoxColumn1 });
            DocumentoFavoritoGridView.DataSource = DocumentoFavoritoViewSource;
            DocumentoFavoritoGridView.Dock = DockStyle.Fill;
            DocumentoFavoritoGridView.Location = new Point(0, 5);
            DocumentoFavoritoGridView.Name = "DocumentoFavoritoGridView";
            DocumentoFavoritoGridView.ReadOnly = true;
            DocumentoFavoritoGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            DocumentoFavoritoGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DocumentoFavoritoGridView.Size = new Size(921, 143);
            DocumentoFavoritoGridView.TabIndex = 8;
            // documentoDataGridViewTextBoxColumn1
            documentoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            documentoDataGridViewTextBoxColumn1.DataPropertyName = "Documento";
            documentoDataGridViewTextBoxColumn1.HeaderText = "Documento";
            documentoDataGridViewTextBoxColumn1.Name = "documentoDataGridViewTextBoxColumn1";
            documentoDataGridViewTextBoxColumn1.ReadOnly = true;
            documentoDataGridViewTextBoxColumn1.Width = 87;
            // dataDataGridViewTextBoxColumn1
            dataDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataDataGridViewTextBoxColumn1.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            dataDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            dataDataGridViewTextBoxColumn1.HeaderText = "Data";
            dataDataGridViewTextBoxColumn1.Name = "dataDataGridViewTextBoxColumn1";
            dataDataGridViewTextBoxColumn1.ReadOnly = true;
            dataDataGridViewTextBoxColumn1.Width = 55;
            // assuntoDataGridViewTextBoxColumn1
            assuntoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            assuntoDataGridViewTextBoxColumn1.DataPropertyName = "Assunto";
            assuntoDataGridViewTextBoxColumn1.HeaderText = "Assunto";
            assuntoDataGridViewTextBoxColumn1.Name = "assuntoDataGridViewTextBoxColumn1";
            assuntoDataGridViewTextBoxColumn1.ReadOnly = true;
            // DocumentoFavoritoStatusStrip
            DocumentoFavoritoStatusStrip.Items.AddRange(new ToolStripItem[] { DocumentoFavoritoTotalRegistroToolStripStatusLabel });
            DocumentoFavoritoStatusStrip.Location = new Point(0, 148);
            DocumentoFavoritoStatusStrip.Name = "DocumentoFavoritoStatusStrip";
            DocumentoFavoritoStatusStrip.Size = new Size(921, 22);
            DocumentoFavoritoStatusStrip.TabIndex = 9;
            DocumentoFavoritoStatusStrip.Text = "statusStrip1";
            // DocumentoFavoritoTotalRegistroToolStripStatusLabel
            DocumentoFavoritoTotalRegistroToolStripStatusLabel.Name = "DocumentoFavoritoTotalRegistroToolStripStatusLabel";
            DocumentoFavoritoTotalRegistroToolStripStatusLabel.Size = new Size(287, 17);
            DocumentoFavoritoTotalRegistroToolStripStatusLabel.Text = "DocumentoFavoritoTotalRegistroToolStripStatusLabel";
            // AcoesTool
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[] { AcoesIncluirSplitToolButton, toolStripSplitButton1 });
            AcoesTool.Location = new Point(921, 5);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(49, 165);
            AcoesTool.TabIndex = 7;
            AcoesTool.TabStop = true;
            // AcoesIncluirSplitToolButton
            AcoesIncluirSplitToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirSplitToolButton.DropDownItems.AddRange(new ToolStripItem[] { AcoesIncluirTudoMenuItem });
            AcoesIncluirSplitToolButton.Image = Properties.Resources.IconeIncluir2;
            AcoesIncluirSplitToolButton.ImageTransparentColor = Color.Magenta;
            AcoesIncluirSplitToolButton.Name = "AcoesIncluirSplitToolButton";
            AcoesIncluirSplitToolButton.Size = new Size(46, 36);
            AcoesIncluirSplitToolButton.Text = "Incluir nos favoritos";
            AcoesIncluirSplitToolButton.ButtonClick += AcoesIncluirToolButtonClick;
            // AcoesIncluirTudoMenuItem
            AcoesIncluirTudoMenuItem.Name = "AcoesIncluirTudoMenuItem";
            AcoesIncluirTudoMenuItem.Size = new Size(137, 22);
            AcoesIncluirTudoMenuItem.Text = "&Incluir Tudo";
            AcoesIncluirTudoMenuItem.Click += AcoesIncluirTudoMenuItemClick;
            // toolStripSplitButton1
            toolStripSplitButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] { excluirTudoToolStripMenuItem });
            toolStripSplitButton1.Image = Properties.Resources.IconeCancelar;
            toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            toolStripSplitButton1.Name = "toolStripSplitButton1";
            toolStripSplitButton1.Size = new Size(46, 36);
            toolStripSplitButton1.Text = "Excluir dos favoritos";
            toolStripSplitButton1.ButtonClick += AcoesExcluirToolButtonClick;
            // excluirTudoToolStripMenuItem
            excluirTudoToolStripMenuItem.Name = "excluirTudoToolStripMenuItem";
            excluirTudoToolStripMenuItem.Size = new Size(137, 22);
            excluirTudoToolStripMenuItem.Text = "&Excluir tudo";
            excluirTudoToolStripMenuItem.Click += ExcluirTudoToolStripMenuItemClick;
            // PaginacaoTool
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
                PaginacaoTotalRegistrosTextoToolLabel,
                AcoesFavoritoToolButton
            });
            PaginacaoTool.Location = new Point(0, 423);
            PaginacaoTool.MoveFirstItem = PaginacaoPrimeiraPaginaToolButton;
            PaginacaoTool.MoveLastItem = PaginacaoUltimaPaginaToolButton;
            PaginacaoTool.MoveNextItem = PaginacaoProximaPaginaToolButton;
            PaginacaoTool.MovePreviousItem = PaginacaoPaginaAnteriorToolButton;
            PaginacaoTool.Name = "PaginacaoTool";
            PaginacaoTool.PositionItem = PaginacaoPaginaAtualToolTextBox;
            PaginacaoTool.ShowItemToolTips = false;
            PaginacaoTool.Size = new Size(970, 25);
            PaginacaoTool.TabIndex = 10;
            PaginacaoTool.TabStop = true;
            PaginacaoTool.Text = "PaginacaoTool";
            // PaginacaoTotalPaginasToolLabel
            PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
            PaginacaoTotalPaginasToolLabel.Size = new Size(37, 22);
            PaginacaoTotalPaginasToolLabel.Text = "de {0}";
            PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            // PaginacaoPrimeiraPaginaToolButton
            PaginacaoPrimeiraPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoPrimeiraPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image");
            PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoPrimeiraPaginaToolButton.Size = new Size(23, 22);
            PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
            // PaginacaoPaginaAnteriorToolButton
            PaginacaoPaginaAnteriorToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoPaginaAnteriorToolButton.Image = (Image)resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image");
            PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoPaginaAnteriorToolButton.Size = new Size(23, 22);
            PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
            // PaginacaoSeparador1ToolItem
            PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            PaginacaoSeparador1ToolItem.Size = new Size(6, 25);
            // PaginacaoPaginaAtualToolTextBox
            PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            PaginacaoPaginaAtualToolTextBox.Font = new Font("Segoe UI", 9f);
            PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            PaginacaoPaginaAtualToolTextBox.Size = new Size(50, 23);
            PaginacaoPaginaAtualToolTextBox.Text = "0";
            PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            // PaginacaoSeparador2ToolItem
            PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            PaginacaoSeparador2ToolItem.Size = new Size(6, 25);
            // PaginacaoProximaPaginaToolButton
            PaginacaoProximaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoProximaPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoProximaPaginaToolButton.Image");
            PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoProximaPaginaToolButton.Size = new Size(23, 22);
            PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
            // PaginacaoUltimaPaginaToolButton
            PaginacaoUltimaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoUltimaPaginaToolButton.Image = (Image)resources.GetObject("PaginacaoUltimaPaginaToolButton.Image");
            PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoUltimaPaginaToolButton.Size = new Size(23, 22);
            PaginacaoUltimaPaginaToolButton.Text = "Mover último";
            // PaginacaoSeparador3ToolItem
            PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            PaginacaoSeparador3ToolItem.Size = new Size(6, 25);
            // PaginacaoTotalRegistrosToolLabel
            PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            PaginacaoTotalRegistrosToolLabel.Size = new Size(13, 22);
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            // PaginacaoTotalRegistrosTextoToolLabel
            PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            PaginacaoTotalRegistrosTextoToolLabel.Size = new Size(60, 22);
            PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
            // AcoesFavoritoToolButton
            AcoesFavoritoToolButton.Alignment = ToolStripItemAlignment.Right;
            AcoesFavoritoToolButton.CheckOnClick = true;
            AcoesFavoritoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesFavoritoToolButton.Image = Properties.Resources.IconeFavorito;
            AcoesFavoritoToolButton.ImageTransparentColor = Color.Magenta;
            AcoesFavoritoToolButton.Name = "AcoesFavoritoToolButton";
            AcoesFavoritoToolButton.Size = new Size(23, 22);
            AcoesFavoritoToolButton.Text = "Montar lista";
            AcoesFavoritoToolButton.Click += AcoesFavoritoToolButtonClick;
            // ListaGridView
            ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            ListaGridView.AccessibleName = "Tabela";
            ListaGridView.AccessibleRole = AccessibleRole.None;
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[]
            {
                sessaoDataGridViewTextBoxColumn,
                documentoDataGridViewTextBoxColumn,
                tipoDataGridViewTextBoxColumn,
                numeroDataGridViewTextBoxColumn,
                anoDataGridViewTextBoxColumn,
                subTipoDataGridViewTextBoxColumn,
                dataDataGridViewTextBoxColumn,
                situacaoDataGridViewTextBoxColumn,
                regimeDataGridViewTextBoxColumn,
                quorumDataGridViewTextBoxColumn,
                assuntoDataGridViewTextBoxColumn
            });
            ListaGridView.DataSource = DocumentoViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new Point(0, 159);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.ReadOnly = true;
            ListaGridView.RowTemplate.Height = 38;
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ListaGridView.Size = new Size(970, 264);
            ListaGridView.TabIndex = 11;
            ListaGridView.ColumnHeaderMouseClick += ListaGridViewColumnHeaderMouseClick;
            // sessaoDataGridViewTextBoxColumn
            sessaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            sessaoDataGridViewTextBoxColumn.DataPropertyName = "Sessao";
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            sessaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            sessaoDataGridViewTextBoxColumn.HeaderText = "Sessão";
            sessaoDataGridViewTextBoxColumn.Name = "sessaoDataGridViewTextBoxColumn";
            sessaoDataGridViewTextBoxColumn.ReadOnly = true;
            sessaoDataGridViewTextBoxColumn.Width = 67;
            // documentoDataGridViewTextBoxColumn
            documentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            documentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            documentoDataGridViewTextBoxColumn.HeaderText = "Documento Principal";
            documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            documentoDataGridViewTextBoxColumn.ReadOnly = true;
            documentoDataGridViewTextBoxColumn.Width = 119;
            // tipoDataGridViewTextBoxColumn
            tipoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            tipoDataGridViewTextBoxColumn.ReadOnly = true;
            tipoDataGridViewTextBoxColumn.Width = 53;
            // numeroDataGridViewTextBoxColumn
            numeroDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            numeroDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            numeroDataGridViewTextBoxColumn.ReadOnly = true;
            numeroDataGridViewTextBoxColumn.Width = 69;
            // anoDataGridViewTextBoxColumn
            anoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            anoDataGridViewTextBoxColumn.DataPropertyName = "Ano";
            anoDataGridViewTextBoxColumn.HeaderText = "Ano";
            anoDataGridViewTextBoxColumn.Name = "anoDataGridViewTextBoxColumn";
            anoDataGridViewTextBoxColumn.ReadOnly = true;
            anoDataGridViewTextBoxColumn.Width = 51;
            // subTipoDataGridViewTextBoxColumn
            subTipoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            subTipoDataGridViewTextBoxColumn.DataPropertyName = "SubTipo";
            subTipoDataGridViewTextBoxColumn.HeaderText = "Subtipo";
            subTipoDataGridViewTextBoxColumn.Name = "subTipoDataGridViewTextBoxColumn";
            subTipoDataGridViewTextBoxColumn.ReadOnly = true;
            subTipoDataGridViewTextBoxColumn.Width = 68;
            // dataDataGridViewTextBoxColumn
            dataDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataDataGridViewTextBoxColumn.HeaderText = "Data";
            dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            dataDataGridViewTextBoxColumn.ReadOnly = true;
            dataDataGridViewTextBoxColumn.Width = 55;
            // situacaoDataGridViewTextBoxColumn
            situacaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            situacaoDataGridViewTextBoxColumn.DataPropertyName = "Situacao";
            situacaoDataGridViewTextBoxColumn.HeaderText = "Situação";
            situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            situacaoDataGridViewTextBoxColumn.ReadOnly = true;
            situacaoDataGridViewTextBoxColumn.Width = 74;
            // regimeDataGridViewTextBoxColumn
            regimeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            regimeDataGridViewTextBoxColumn.DataPropertyName = "Regime";
            regimeDataGridViewTextBoxColumn.HeaderText = "Regime";
            regimeDataGridViewTextBoxColumn.Name = "regimeDataGridViewTextBoxColumn";
            regimeDataGridViewTextBoxColumn.ReadOnly = true;
            regimeDataGridViewTextBoxColumn.Width = 68;
            // quorumDataGridViewTextBoxColumn
            quorumDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            quorumDataGridViewTextBoxColumn.DataPropertyName = "Quorum";
            quorumDataGridViewTextBoxColumn.HeaderText = "Quórum";
            quorumDataGridViewTextBoxColumn.Name = "quorumDataGridViewTextBoxColumn";
            quorumDataGridViewTextBoxColumn.ReadOnly = true;
            quorumDataGridViewTextBoxColumn.Width = 69;
            // assuntoDataGridViewTextBoxColumn
            assuntoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            assuntoDataGridViewTextBoxColumn.DataPropertyName = "Assunto";
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            assuntoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            assuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
            assuntoDataGridViewTextBoxColumn.MinimumWidth = 300;
            assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
            assuntoDataGridViewTextBoxColumn.ReadOnly = true;
            // PesquisaDocumentosView
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaGridView);
            Controls.Add(PaginacaoTool);
            Controls.Add(DocumentoFavoritoPanel);
            Controls.Add(BotoesPanel);
            Controls.Add(PesquisaFlowPanel);
            MinimumSize = new Size(967, 650);
            Name = "PesquisaDocumentosView";
            Size = new Size(970, 650);
            Load += PesquisaDocumentosViewLoad;
            PesquisaFlowPanel.ResumeLayout(false);
            PesquisaFlowPanel.PerformLayout();
            DocumentoPanel.ResumeLayout(false);
            DocumentoPanel.PerformLayout();
            ((ISupportInitialize)TipoDocumentoListaSource).EndInit();
            SubDocumentoPanel.ResumeLayout(false);
            SubDocumentoPanel.PerformLayout();
            ((ISupportInitialize)SubTipoDocumentoListaSource).EndInit();
            NumeracaoPanel.ResumeLayout(false);
            NumeracaoPanel.PerformLayout();
            ((ISupportInitialize)NumeracaoListaSource).EndInit();
            NumeroAnoInicialPanel.ResumeLayout(false);
            NumeroAnoInicialPanel.PerformLayout();
            NumeroAnoFinalPanel.ResumeLayout(false);
            NumeroAnoFinalPanel.PerformLayout();
            IdentificacaoPanel.ResumeLayout(false);
            IdentificacaoPanel.PerformLayout();
            ProcessoPanel.ResumeLayout(false);
            ProcessoPanel.PerformLayout();
            DataInicialPanel.ResumeLayout(false);
            DataInicialPanel.PerformLayout();
            DataFinalPanel.ResumeLayout(false);
            DataFinalPanel.PerformLayout();
            TipoPanel.ResumeLayout(false);
            TipoPanel.PerformLayout();
            ((ISupportInitialize)TiposListaSource).EndInit();
            SituacaoPanel.ResumeLayout(false);
            SituacaoPanel.PerformLayout();
            ((ISupportInitialize)SituacoesListaSource).EndInit();
            RegimePanel.ResumeLayout(false);
            RegimePanel.PerformLayout();
            ((ISupportInitialize)RegimesListaSource).EndInit();
            QuorumPanel.ResumeLayout(false);
            QuorumPanel.PerformLayout();
            ((ISupportInitialize)QuorunsListaSource).EndInit();
            ClassificacaoPanel.ResumeLayout(false);
            ClassificacaoPanel.PerformLayout();
            ((ISupportInitialize)ClassificacoesListaSource).EndInit();
            AssuntoPanel.ResumeLayout(false);
            AssuntoPanel.PerformLayout();
            ObservacoesPanel.ResumeLayout(false);
            ObservacoesPanel.PerformLayout();
            AutoriaPanel.ResumeLayout(false);
            AutoriaPanel.PerformLayout();
            ((ISupportInitialize)AutorListaSource).EndInit();
            ((ISupportInitialize)TipoAutorListaSource).EndInit();
            panel1.ResumeLayout(false);
            PesquisarContextMenuStrip.ResumeLayout(false);
            ((ISupportInitialize)DocumentoViewSource).EndInit();
            ((ISupportInitialize)PaginacaoSource).EndInit();
            BotoesPanel.ResumeLayout(false);
            ((ISupportInitialize)DocumentoFavoritoViewSource).EndInit();
            DocumentoFavoritoPanel.ResumeLayout(false);
            DocumentoFavoritoPanel.PerformLayout();
            ((ISupportInitialize)DocumentoFavoritoGridView).EndInit();
            DocumentoFavoritoStatusStrip.ResumeLayout(false);
            DocumentoFavoritoStatusStrip.PerformLayout();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ((ISupportInitialize)PaginacaoTool).EndInit();
            PaginacaoTool.ResumeLayout(false);
            PaginacaoTool.PerformLayout();
            ((ISupportInitialize)ListaGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
