/*
 * Builds an NHibernate criteria query over the signed-in user's notifications from the filter
 * controls, pages the results into a grid, and acts on the selected rows. Carregar fills the
 * lookup lists (document types, author types and authors), restores the saved search mode and runs
 * the first search. Preencher turns every filter control into aliases and restrictions on one
 * ICriteria. Listar orders that criteria, keeps it in _criterios and has an unordered clone
 * counted by Paginacao. Paging works through PaginacaoSource, whose current item is a record
 * offset that Paginar applies to _criterios. Marking as read, deleting and closing an opened
 * document all end by calling Listar again, so the grid always shows a fresh query.
 */
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views
{
    /// <summary>
    /// Keeps query state between calls: _criterios is rebuilt by every Listar and reused by each
    /// Paginar, so changing page runs the last search, not the filter values currently on screen.
    /// </summary>
    public class NotificacoesView : BaseView
    {
        /// <summary>
        /// Passed to Intersect when matching the full author-type description list against the
        /// types that actually have listed authors.
        /// </summary>
        private readonly AutorComparer _autorComparer = new AutorComparer();

        /// <summary>
        /// Ordered criteria from the last Listar; Paginar only changes its first-result and
        /// max-result window, so the filters stay fixed until Listar runs again.
        /// </summary>
        private ICriteria _criterios;

        /// <summary>
        /// Authors offered in the author combo, already wrapped in AutorViewModel; Carregar loads
        /// only active ones, and ListarTodosAutoresCheckBoxChanged reloads it with or without
        /// inactive authors.
        /// </summary>
        private IEnumerable<AutorViewModel> _autoresLista;

        /// <summary>
        /// Saved per user and per view under the key prefix ViewId followed by "."; read in
        /// Carregar and written back when the parent form closes.
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;

        /// <summary>
        /// Author types linked to the document types offered on screen, kept as an unexecuted query
        /// so it is evaluated inside each author query that uses it in Contains.
        /// </summary>
        private IQueryable<TipoAutor> _tiposAutor;

        /// <summary>
        /// Time comparison chosen in HoraOpcoesComboBox, cached by HoraOpcoesBindingSourceChanged
        /// and read by Preencher only when the start time alone is filled.
        /// </summary>
        private HoraOpcoes _horaOpcoes;

        /// <summary>
        /// The locator passed to BaseView is the one Preencher later asks for DocumentoService and
        /// the one Carregar hands to NotificacaoViewSource, so all services this view uses come
        /// through it.
        /// </summary>
        public NotificacoesView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // InitializeComponent has to run before the font line, since it creates AcoesTool. It
            // also attaches the PositionChanged, click and CheckedChanged handlers, so the
            // data-source assignments made later in Carregar already reach them.
            this.InitializeComponent();
            // Sizes the action toolbar font from RegistroConfiguracoes.TamanhoFonte while keeping
            // the control's font family.
            this.AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }

        /// <summary>
        /// Prepares the screen after it has a parent form, since ParentForm gets the close handler
        /// and the accept button, then runs the first search. Order matters: the paging handler is
        /// attached before Listar, so the first paging result from that search loads the first
        /// page.
        /// </summary>
        public override void Carregar()
        {
            // Base loading runs first. Everything below reads inherited members such as Usuario,
            // ViewId, Session and ParentForm, none of which are declared in this class.
            base.Carregar();

            // _horaOpcoes changes only through HoraOpcoesBindingSourceChanged. Until that handler
            // runs for a bound item, it holds the default value of HoraOpcoes.
            HoraOpcoesBindingSource.DataSource = HoraOpcoesDescricao.Lista;

            // The FormClosing handler below passes the same system, user and key prefix to Save,
            // so loading and saving address the same stored entry.
            this._consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId.ToString() + ".");
            // On close, stores whether advanced search was on and whether the window was
            // maximized; any state other than maximized is saved as Normal, and the
            // advanced-search flag is what the next Carregar reads back.
            ParentForm.FormClosing += (sender, args) =>
            {
                // The lambda reads the checkbox when the form closes, not the value loaded in
                // Carregar. A mode switched during the session is therefore the one stored for
                // next time.
                this._consultaConfiguracao.ConsultaAvancada = PesquisaAvancadaCheckBox.Checked;
                this._consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized ? EstadoJanela.Maximizado : EstadoJanela.Normal;
                // The same _consultaConfiguracao object loaded in Carregar is changed and saved.
                // Any other settings it carries are written back as they were read.
                ConfiguracaoService.Save(this._consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId.ToString() + ".");
            };

            // Row resizing is a per-user setting that overrides the designer default of not
            // resizable.
            ListaGridView.RowTemplate.Resizable = UsuarioConfiguracao.AlterarAlturaGrid
                ? DataGridViewTriState.True
                : DataGridViewTriState.False;

            // Pressing Enter in any filter field clicks PesquisarButton and so runs Listar.
            this.ParentForm.AcceptButton = this.PesquisarButton;

            // This list replaces the designer's type-only data source. Preencher and Listar cast
            // its Current to StatusNotificaoDescricao, so every entry must be of that type. If
            // binding raises PositionChanged, StatusListaSourceChanged runs here: it fills the
            // numbering list and calls Listar before document types and authors are loaded.
            this.StatusListaSource.DataSource = Descricoes.StatusNotificacaoLista;

            // The whole grid is made read-only in code. The designer marks only some columns
            // read-only, and the Detalhes column is not among them.
            this.ListaGridView.ReadOnly = true;

            //Monta o CheckBoxComboBox com os tipos de Documentos existentes
            var documentos = new List<TipoDocumentoModel>
            {
                new TipoDocumentoModel { Descricao = "Todos", Descricoes = "Todos" },
                //Todos os documentos para os quais o usuario tem permissão
                       
            }; 
            
            // Entidades is called once, and its result is captured by the attribution test in the
            // query below.
            var entidades = Usuario.Entidades();
            documentos.AddRange(Consultar<TipoDocumentoModel>().Where( w  => 
                w.Atribuicoes.Any(a => a.TipoAtribuicao == TipoAtribuicao.Notificacao && entidades.Contains(a.Entidade))
            ).OrderBy(ob => ob.Descricao).Distinct());
            var index = 1;
            foreach (var documento in documentos)
            {
                // The text shown in the combo is Descricoes, while the sort above used Descricao.
                DocumentoComboBoxCheckBox.Items.Add(documento.Descricoes);
                // Preencher and DocumentoCheckBoxComboBoxChanged both read this Tag back as a
                // TipoDocumentoModel. Preencher skips any checked item whose Tag is null.
                DocumentoComboBoxCheckBox.CheckBoxItems[index].Tag = documento;
                index++;
            }
            
            //Ids
            var tipoDocumentoIds = documentos.Select(s => s.Id).ToList();
            
            //Os tipos de Autor possíveis de se pesquisar serão os atribuídos aos TiposDocumentos
            _tiposAutor = Consultar<TipoDocumentoAutorModel>(w => tipoDocumentoIds.Contains(w.TipoDocumento.Id)).Select(s => s.TipoAutor);
            
            //Os autores que a busca ira exibir
            _autoresLista = Consultar<AutorModel>()
                .Where(w => w.TipoAutor != TipoAutor.Todos && _tiposAutor.Contains(w.TipoAutor))
                .Where(w => w.Ativo)
                .OrderBy(ob => ob.Nome)
                .ToList()
                .Select(s => new AutorViewModel(s))
                .ToList();
            var autores = new List<TipoAutorDescricao>
            {
                   new TipoAutorDescricao
                   {
                       Descricao = "Todos",
                       Tipo = TipoAutor.Todos
                   }
            };
            
            // One descriptor per author type that has at least one listed author, with only Tipo
            // filled; the text comes from the matching master entry. Example: authors of types A,
            // A and B give two descriptors, A and B.
            var tipoAutors =
                _autoresLista.GroupBy(gb => gb.TipoAutor)
                    .Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor })
                    .ToList();
            
            // Intersect returns entries of DescricoesAutorLista in that list's order, so the combo
            // shows master descriptions only for types that occur among the authors.
            autores.AddRange(Descricoes.DescricoesAutorLista.Intersect(tipoAutors, _autorComparer).ToList());
            // Assigning the list can raise PositionChanged on TipoAutorListaSource, which rebuilds
            // AutorListaSource from _autoresLista. That is why _autoresLista must be filled above
            // this line.
            this.TipoAutorListaSource.DataSource = autores;
            
            // NotificacaoViewSource gets the locator before Paginar first loads a page into it.
            NotificacaoViewSource.ServiceLocator = this.ServiceLocator;
            // One-shot handler: the first DataSourceChanged on PaginacaoSource loads the first
            // page and then swaps itself for PaginacaoSourceChanged.
            this.PaginacaoSource.DataSourceChanged += this.PaginacaoSourceChangedInit;
            
            // Called directly because setting Checked raises CheckedChanged only when the value
            // changes; if the saved flag matches the current state, the layout would otherwise
            // never be applied.
            this.PesquisaAvancada(_consultaConfiguracao.ConsultaAvancada);
            // When the saved flag differs from the current state, setting Checked raises
            // CheckedChanged, and PesquisaAvancada runs a second time with the same value.
            this.PesquisaAvancadaCheckBox.Checked = _consultaConfiguracao.ConsultaAvancada;
            
            // First search, run with the default filter values.
            this.Listar();
        }

        /// <summary>
        /// Builds one criteria over NotificacaoModel from the filter controls, with no ordering or
        /// paging, which Listar and Paginar add. Empty filters add nothing, paired start and end
        /// fields become Between with reversed bounds swapped, and a single filled field becomes an
        /// equality. With relatorio true the p and aut aliases are not created here although their
        /// properties are still referenced, so in that mode they must already exist on the
        /// criteria.
        /// </summary>
        private ICriteria Preencher(ISession session, bool relatorio = false)
        {
            // Each call starts a new criteria on the given session, so aliases and restrictions
            // from earlier searches never carry over.
            var criterios = session.CreateCriteria<NotificacaoModel>();

            //Notificações do usuário logado
            criterios.CreateAlias("UsuarioDestinatario", "u", JoinType.LeftOuterJoin);
            // The recipient join is a left join, but the equality on u.Id keeps only rows
            // addressed to the signed-in user.
            criterios.Add(Restrictions.Eq("u.Id", Usuario.Id));
            var tipoDocumentos = DocumentoComboBoxCheckBox.CheckBoxItems.Where(w => w.Checked && w.Tag != null)
                                                          .Select(s => ((TipoDocumentoModel)s.Tag).Id).ToList();
            // Documento is always aliased as d because the numbering, author and subject filters
            // below all go through it.
            criterios.CreateAlias("Documento", "d", JoinType.LeftOuterJoin);
            if (tipoDocumentos.Any())
            {
                // The td join is made only when a type filter exists, so searches without one skip
                // that join.
                criterios.CreateAlias("d.TipoDocumento", "td", JoinType.LeftOuterJoin);
                // A notification passes when its document's type is any checked one. Under the
                // left joins, a notification without a document has a null td.Id and fails this In
                // test.
                criterios.Add(Restrictions.In("td.Id", tipoDocumentos));
            }

            // Pending means no DataVisualizacao yet and read means one exists; any other status
            // adds no restriction.
            if (((StatusNotificaoDescricao)StatusListaSource.Current).Tipo == StatusNotificacao.NaoLida)
            {
                criterios.Add(Restrictions.IsNull("DataVisualizacao"));
            }
            else if (((StatusNotificaoDescricao)StatusListaSource.Current).Tipo == StatusNotificacao.Lida)
            {
                criterios.Add(Restrictions.IsNotNull("DataVisualizacao"));
            }

            
            // Property paths for the numbering filters. Without a numbering choice they point at
            // the notification's own Numero and Ano, and the Protocolo choice sets no complement
            // path, so its complement is never filtered.
            var nomeCampoNumero = "Numero";
            // Stays null when no numbering item is selected or when Protocolo is chosen. In both
            // cases no complement restriction is added.
            string nomeCampoComplemento = null;
            var nomeCampoAno = "Ano";
            // The as cast gives null when nothing is selected or the item has another type, which
            // keeps the default paths.
            var tipoPesquisaNumeracao = NumeracaoListaSource.Current as TipoPesquisaNumeracaoDescricao;
            if (tipoPesquisaNumeracao != null)
            {
                switch (tipoPesquisaNumeracao.Tipo)
                {
                    case TipoPesquisaNumeracao.Documento://Filtro por documento

                        // Document numbering reads Numero, Complemento and Ano of the joined
                        // document through the d alias.
                        nomeCampoNumero = "d.Numero";
                        nomeCampoComplemento = "d.Complemento";
                        nomeCampoAno = "d.Ano";

                        break;
                    case TipoPesquisaNumeracao.Processo:

                        // Process numbering uses nested paths under d; no alias is created for
                        // Processo here.
                        nomeCampoNumero = "d.Processo.Numero";
                        nomeCampoComplemento = "d.Processo.Complemento";
                        nomeCampoAno = "d.Processo.Ano";

                        break;
                    case TipoPesquisaNumeracao.Protocolo:
                        if (!relatorio)
                        {
                            // The p alias is created only in this branch, so the p.Numero and
                            // p.Ano paths set below are meaningful only when Protocolo is chosen.
                            criterios.CreateAlias("d.Protocolo", "p", JoinType.LeftOuterJoin);
                        }

                        nomeCampoNumero = "p.Numero";
                        nomeCampoAno = "p.Ano";
                        break;
                    // Any other value keeps the notification's own Numero and Ano.
                    default: break;
                }

            }

            // Number and year boxes are tested with IsNullOrEmptyOrWhiteSpace, while the date and
            // time boxes further down use IsNullOrEmpty.
            var numeroInicialPreenchido = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var numeroFinalPreenchido = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();

            // A range matches the number only; the complement parsed from each bound is discarded.
            // Example: "120" and "45" parse to 120 and 45, are swapped, and become Between 45 and
            // 120.
            if (numeroInicialPreenchido && numeroFinalPreenchido)
            {
                int numeroInicial, numeroFinal;
                char? complemento;
                // ObterNumeracao is a static on DocumentoModel that yields the int number and an
                // optional char complement through its out parameters. All three branches use it
                // the same way.
                DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out numeroInicial, out complemento);
                DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out numeroFinal, out complemento);
                if (numeroInicial > numeroFinal)
                {
                    var temp = numeroInicial;
                    numeroInicial = numeroFinal;
                    numeroFinal = temp;
                }

                // Between is inclusive at both ends, so in the example 45 and 120 themselves
                // match.
                criterios.Add(Restrictions.Between(nomeCampoNumero, numeroInicial, numeroFinal));
            }
            else if (numeroInicialPreenchido)
            {
                int numeroInicial;
                char? complemento;
                // A single number is matched exactly, plus its complement when ObterNumeracao
                // returned one and the chosen numbering has a complement path.
                DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out numeroInicial, out complemento);
                // Example: if ObterNumeracao gave 15 and complement 'A' under Documento numbering,
                // both d.Numero = 15 and d.Complemento = 'A' are required. Under Protocolo only
                // p.Numero = 15 applies.
                criterios.Add(Restrictions.Eq(nomeCampoNumero, numeroInicial));
                if (!string.IsNullOrEmpty(nomeCampoComplemento) && complemento.HasValue)
                {
                    criterios.Add(Restrictions.Eq(nomeCampoComplemento, complemento));
                }
            }
            else if (numeroFinalPreenchido)
            {
                int numeroFinal;
                char? complemento;
                DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out numeroFinal, out complemento);
                // An end number alone is handled exactly like a start number alone: equality, plus
                // the complement when there is one.
                criterios.Add(Restrictions.Eq(nomeCampoNumero, numeroFinal));
                if (!string.IsNullOrEmpty(nomeCampoComplemento) && complemento.HasValue)
                {
                    criterios.Add(Restrictions.Eq(nomeCampoComplemento, complemento));
                }
            }

            // Years are compared on the field chosen by the numbering setting. A year entered
            // without a number still filters on the document, process, protocol or notification
            // year accordingly.
            var anoInicialPreenchido = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var anoFinalPreenchido = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();

            if (anoInicialPreenchido && anoFinalPreenchido)
            {
                // ToInt32 converts the box text. The boxes accept the pattern ^\d+$ with MaxLength
                // 8, so the largest value, 99999999, stays within int range.
                var anoInicial = AnoInicialTextBox.ToInt32();
                var anoFinal = AnoFinalTextBox.ToInt32();
                // A start year greater than the end year is swapped, so the range is the same in
                // either input order.
                if (anoInicial > anoFinal)
                {
                    var temp = anoInicial;
                    anoInicial = anoFinal;
                    anoFinal = temp;
                }

                criterios.Add(Restrictions.Between(nomeCampoAno, anoInicial, anoFinal));
            }
            else if (anoInicialPreenchido)
            {
                criterios.Add(Restrictions.Eq(nomeCampoAno, AnoInicialTextBox.ToInt32()));
            }
            else if (anoFinalPreenchido)
            {
                criterios.Add(Restrictions.Eq(nomeCampoAno, AnoFinalTextBox.ToInt32()));
            }

            // Date filters use DataEnvio; a single filled date, whichever box holds it, is an
            // exact match on that day.
            var dataInicialPreenchida = !DataInicialTextBox.IsNullOrEmpty();
            // DataEnvio is filtered on its own here, and the time of sending is filtered
            // separately below on HoraEnvio.
            var dataFinalPreenchida = !DataFinalTextBox.IsNullOrEmpty();

            if (dataInicialPreenchida && dataFinalPreenchida)
            {
                var dataInicial = DataInicialTextBox.Date;
                var dataFinal = DataFinalTextBox.Date;
                // Reversed dates are swapped, so Between always receives the earlier date first.
                if (dataInicial > dataFinal)
                {
                    var temp = dataInicial;
                    dataInicial = dataFinal;
                    dataFinal = temp;
                }

                // Because DataEnvio and HoraEnvio are filtered independently, a date range
                // combined with a time range keeps every day in the range, but only the sends
                // within the time range on each of those days.
                criterios.Add(Restrictions.Between("DataEnvio", dataInicial, dataFinal));
            }
            else if (dataInicialPreenchida)
            {
                criterios.Add(Restrictions.Eq("DataEnvio", DataInicialTextBox.Date));
            }
            else if (dataFinalPreenchida)
            {
                // Reachable only in advanced mode, since PesquisaAvancada clears the end date
                // whenever its panel is hidden.
                criterios.Add(Restrictions.Eq("DataEnvio", DataFinalTextBox.Date));
            }
                
            var horaInicialPreenchida = !HoraEnvioInicialTextBox.IsNullOrEmpty();
            var horaFinalPreenchida = !HoraEnvioFinalTextBox.IsNullOrEmpty();

            if (horaInicialPreenchida && horaFinalPreenchida)
            {
                // The entered time of day is placed on the SqlDateTime.MinValue day before
                // comparing with HoraEnvio. With both times filled this range applies whatever
                // option HoraOpcoesComboBox shows, including "Ate".
                var horaInicial = SqlDateTime.MinValue.Value + HoraEnvioInicialTextBox.ToTimeSpan();
                // Example: 08:30 and 07:15 each become the minimum SQL day plus that time. The
                // later one is swapped behind the earlier, giving Between 07:15 and 08:30 on that
                // day.
                var horaFinal = SqlDateTime.MinValue.Value + HoraEnvioFinalTextBox.ToTimeSpan();
                if (horaInicial > horaFinal)
                {
                    var temp = horaInicial;
                    horaInicial = horaFinal;
                    horaFinal = temp;
                }

                // The comparison is on full date-time values, so it reflects time of day only for
                // HoraEnvio values stored on that same base day.
                criterios.Add(Restrictions.Between("HoraEnvio", horaInicial, horaFinal));
            }
            else if (horaInicialPreenchida)
            {
                // Built the same way as the range bounds, on the SqlDateTime.MinValue day.
                var horaInicial = SqlDateTime.MinValue.Value + HoraEnvioInicialTextBox.ToTimeSpan();
                // With only the start time filled, the comparison comes from _horaOpcoes; a value
                // without a case adds no time filter.
                switch (_horaOpcoes)
                {
                    case HoraOpcoes.Menor:
                        // Example with 10:00: Menor keeps 09:59 but not 10:00, while MenorOuIgual
                        // keeps both.
                        criterios.Add(Restrictions.Lt("HoraEnvio", horaInicial));
                        break;
                    case HoraOpcoes.MenorOuIgual:
                        criterios.Add(Restrictions.Le("HoraEnvio", horaInicial));
                        break;
                    case HoraOpcoes.Igual:
                        criterios.Add(Restrictions.Eq("HoraEnvio", horaInicial));
                        break;
                    case HoraOpcoes.MaiorOuIgual:
                        criterios.Add(Restrictions.Ge("HoraEnvio", horaInicial));
                        break;
                    case HoraOpcoes.Maior:
                        criterios.Add(Restrictions.Gt("HoraEnvio", horaInicial));
                        break;
                    // Keeps notifications sent on any day before a reference day, or on that day
                    // at or before the entered time. The reference day is the end date, else the
                    // start date, else today. Example: reference day D and 10:00 keep everything
                    // sent before D plus what was sent on D up to 10:00.
                    case HoraOpcoes.Ate:
                        // DateTime.Now.Date is the local current day, used only when neither date
                        // box is filled.
                        var data = DateTime.Now.Date;
                        if (dataFinalPreenchida)
                        {
                            data = this.DataFinalTextBox.Date;
                        }
                        else if (dataInicialPreenchida)
                        {
                            data = this.DataInicialTextBox.Date;
                        }
                        // cond1 alone would also admit earlier days, but its pairing with cond2
                        // would cut those days off at the entered time. cond3 in the Or lets
                        // earlier days through at any hour.
                        var cond1 = Restrictions.Le("DataEnvio", data);
                        var cond2 = Restrictions.Le("HoraEnvio", horaInicial);
                        var cond3 = Restrictions.Lt("DataEnvio", data);
                        var and = Restrictions.And(cond1, cond2);
                        var or = Restrictions.Or(and, cond3);
                        // This Or is added next to any DataEnvio restrictions set above, so a
                        // filled date range still limits which days survive.
                        criterios.Add(or);
                        break;
                    default: break;
                }
            }
            else if (horaFinalPreenchida)
            {
                // With only the end time filled it is an exact match;
                // HoraOpcoesBindingSourceChanged clears and disables this box unless "Ate" is
                // chosen.
                var horaFinal = SqlDateTime.MinValue.Value + this.HoraEnvioFinalTextBox.ToTimeSpan();
                criterios.Add(Restrictions.Eq("HoraEnvio", horaFinal));
            }
            // Both selections are read with as, so a missing or differently typed current item
            // gives null and falls through to the next branch.
            var autorSelecionado = AutorListaSource.Current as AutorViewModel;
            var tipoAutorSelecionado = TipoAutorListaSource.Current as TipoAutorDescricao;

            // An index above -1 means the combo points at a list entry. Otherwise any typed text
            // is handled as a name search in the else-if below.
            if (AutoresAutorComboBox.SelectedIndex > -1)
            {
                //Busca TODOS os Documentos que o Autor está destino
                if (autorSelecionado != null && autorSelecionado.Id > 0)
                {

                    // Inner join on the document's authors, so documents without authors drop out;
                    // a document matches when any of its authors is the chosen one.
                    criterios.CreateAlias("d.Autores", "av");
                    // The comparison uses the Id of the wrapped model in Dados, not the view
                    // model's own Id tested just above.
                    criterios.Add(Restrictions.Eq("av.Autor.Id", autorSelecionado.Dados.Id));
                }                //Busca TODOS os Documentos que pelo menos um Autor
                //do Tipo selecionado está destino
                else if (tipoAutorSelecionado != null &&
                         tipoAutorSelecionado.Tipo != TipoAutor.Todos)
                {
                    // Same alias name as in the branch above. Only one of these branches runs per
                    // call, so av is created once.
                    criterios.CreateAlias("d.Autores", "av");
                    if (!relatorio)
                    {
                        criterios.CreateAlias("av.Autor", "aut");
                    }

                    criterios.Add(Restrictions.Eq("aut.TipoAutor", tipoAutorSelecionado.Tipo));
                }
                //Busca por quaisquer dos Documentos
                else
                {
                    // Report mode still gets a left outer av join here, so documents without
                    // authors stay in.
                    if (relatorio)
                    {
                        criterios.CreateAlias("d.Autores", "av", JoinType.LeftOuterJoin);
                    }
                }
            }
            //Busca pelo entrada Autor Pesquisar
            else if (!string.IsNullOrEmpty(AutoresAutorComboBox.Text))
            {
                // Text that selects no list entry is matched with AdvancedLike against author name
                // or nickname, either one sufficing, through an inner join on the authors.
                criterios.CreateAlias("d.Autores", "av");
                if (!relatorio)
                {
                    criterios.CreateAlias("av.Autor", "aut");
                }

                // The same typed text is matched against both Nome and Apelido through the aut
                // alias.
                var nome = RestrictionsEx.AdvancedLike("aut.Nome", AutoresAutorComboBox.Text);
                var apelido = RestrictionsEx.AdvancedLike("aut.Apelido", AutoresAutorComboBox.Text);
                criterios.Add(Restrictions.Or(nome, apelido));
            }
            else
            {
                // With neither a list entry nor typed text, only report mode joins the authors,
                // again as a left outer join.
                if (relatorio)
                {
                    criterios.CreateAlias("d.Autores", "av", JoinType.LeftOuterJoin);
                }
            }
            
            if (!AssuntoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                // The subject filter also goes through the d alias and AdvancedLike.
                criterios.Add(RestrictionsEx.AdvancedLike("d.Assunto", AssuntoTextBox.Text));
            }

            // Document permission rules for Usuario come from DocumentoService and are added to
            // this same criteria before the result transformer is set.
            var documentoService = ServiceLocator.Get<DocumentoService>();
            // Because this runs inside Preencher, the unordered clone that Listar counts carries
            // the permission rules as well as the screen filters.
            documentoService.PreencherPermissaoDocumentoTramitacao(criterios, Usuario);
            // Joining the author collection can return a notification once per matching author;
            // DistinctRootEntity collapses those repeats to one instance each.
            criterios.SetResultTransformer(Transformers.DistinctRootEntity);
            return criterios;
        }

        /// <summary>
        /// Builds the criteria, counts it and keeps it for paging. The clone is taken before
        /// ordering, so Paginacao gets the filters without order clauses, while _criterios gets the
        /// order and is what Paginar pages through. The value Paginacao returns is shown as the
        /// record total.
        /// </summary>
        protected virtual void Listar()
        {
            // _criterios stays bound to the view's Session and is reused by every later Paginar
            // call until the next Listar.
            _criterios = this.Preencher(Session);
            var criterios = (_criterios as ICloneable).Clone() as ICriteria;

            // Read notifications are listed oldest sent first; every other status by view date and
            // time, newest first.
            if (((StatusNotificaoDescricao)StatusListaSource.Current).Tipo == StatusNotificacao.Lida)
            {
                // Example: two read notifications sent on the same day appear in HoraEnvio order,
                // the earlier time first.
                _criterios.AddOrder(Order.Asc("DataEnvio"));
                _criterios.AddOrder(Order.Asc("HoraEnvio"));
            }
            else
            {
                // With a status that lists unread rows, DataVisualizacao is null for those rows.
                // Where the database places nulls in a descending order decides whether they come
                // first or last.
                _criterios.AddOrder(Order.Desc("DataVisualizacao"));
                _criterios.AddOrder(Order.Desc("HoraVisualizacao"));
            }
            // Paginacao receives the count criteria and PaginacaoSource together. A data-source
            // change on PaginacaoSource is what reaches Paginar, through the handlers attached in
            // Carregar.
            PaginacaoTotalRegistrosToolLabel.Text = this.Paginacao(criterios, this.PaginacaoSource).ToString();
        }

        /// <summary>
        /// Deletes each selected notification in its own unit of work through DoWork, then flushes
        /// the session and reruns the search so the grid and total no longer include the removed
        /// rows. Declining the confirmation leaves everything untouched.
        /// </summary>
        void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The selected rows come back as NotificacaoModel instances, and their count feeds
            // both the confirmation and the progress text.
            var documentos = ObterLinhas<NotificacaoModel>(ListaGridView, true);
            if (!ConfirmarExclusao(documentos.Count))
            {
                return;
            }

            // The progress text carries the count; for three selected rows it reads "Excluindo 3
            // Itens...".
            this.DoWork(string.Format("Excluindo {0} Itens...", documentos.Count), documentos, (entidade, i) =>
            {
                using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                {
                    // unidadeTrabalho.Salvar is called once per entity, so each deletion is saved
                    // separately from the others.
                    Excluir(entidade);
                    unidadeTrabalho.Salvar();
                }
            });
            // Pushes pending session changes before Listar queries again.
            Session.Flush();
            Listar();
        }

        void PesquisaPesquisarButtonClick(object sender, EventArgs e)
        {
            // Reached by clicking the button or by pressing Enter, since Carregar makes this
            // button the parent form's AcceptButton.
            Listar();
        }

        void LimparButtonClick(object sender, EventArgs e)
        {
            DocumentoComboBoxCheckBox.UncheckAll();
            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            AnoFinalTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            AssuntoTextBox.Clear();
            // Moving to the first author type can raise PositionChanged and rebuild the author
            // list from _autoresLista.
            TipoAutorListaSource.MoveFirst();
            // Position 0 of AutorListaSource is the empty AutorViewModel placeholder that
            // TipoAutorListaSourceChanged puts first.
            AutorListaSource.MoveFirst();
            // Clearing the paging source empties the navigator, and the grid source is cleared two
            // lines below, so no results show until the next Listar.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            NotificacaoViewSource.Clear();
            // Going back to the first time option runs HoraOpcoesBindingSourceChanged, which
            // decides whether the end time box stays enabled.
            HoraOpcoesBindingSource.MoveFirst();
            HoraEnvioInicialTextBox.Clear();
            HoraEnvioFinalTextBox.Clear();
        }

        /// <summary>
        /// PaginacaoSource's current item is the offset of the page's first record, applied to the
        /// stored _criterios. Example: offset 40 with PaginacaoRegistros 20 loads records 41 to 60.
        /// </summary>
        private void Paginar()
        {
            // The unboxing cast requires PaginacaoSource items to be boxed ints; any other item
            // type throws InvalidCastException.
            var primeiroRegistro = (int)PaginacaoSource.Current;
            // SetFirstResult and SetMaxResults change _criterios in place, so each call overwrites
            // the previous page window.
            this._criterios.SetFirstResult(primeiroRegistro).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
            // List runs the query at this point. The materialized list of NotificacaoViewModel
            // wrappers replaces whatever the grid showed before.
            NotificacaoViewSource.DataSource = _criterios.List<NotificacaoModel>().Select(s => new NotificacaoViewModel(s)).ToList();
        }

        /// <summary>
        /// Runs once: loads the first page, then hands over to PaginacaoSourceChanged for both new
        /// data sources and position moves, so later navigation reloads pages.
        /// </summary>
        void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar();
            // Removing itself before PaginacaoSourceChanged is added keeps a later
            // DataSourceChanged from loading the page twice.
            this.PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            this.PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            // The navigator buttons and the position box change Position, so moving to another
            // page reloads it through PaginacaoSourceChanged.
            this.PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }
        
        protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // Returns on the null data source set by LimparButtonClick, when there is no offset to
            // read.
            if (((BindingSource)sender).DataSource == null)
            {
                return;
            }
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        /// <summary>
        /// Returns the TipoModel of the given Tipo with the lowest Ordem, Descricao breaking ties,
        /// or null when none exists.
        /// </summary>
        private TipoModel ObterPrimeiroTipo(Tipo tipo)
        {
            // Orders by Ordem, then by Descricao. Example: two types with Ordem 1 named B and A
            // return A.
            return Consultar<TipoModel>()
                .Where(w => w.Tipo == tipo)
                .OrderBy(ob => ob.Ordem).ThenBy(ob => ob.Descricao)
                .FirstOrDefault();
        }

        /// <summary>
        /// Excluded from the PostSharp Log aspect.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void AcoesDocumentoToolButtonClick(object sender, EventArgs e)
        {
            // Same path as a double click on a grid cell.
            ExibirDocumento();
        }

        /// <summary>
        /// Opens the document behind the current grid row in a Documento module form. Does nothing
        /// without a current row or when FormularioAberto reports that module's form is already
        /// open, and throws when the notification's document no longer exists. Closing the opened
        /// form reruns Listar.
        /// </summary>
        private void ExibirDocumento()
        {
            // Current is the grid's current row, not necessarily one of several selected rows.
            var viewModel = this.NotificacaoViewSource.Current as NotificacaoViewModel;
            if (viewModel == null)
            {
                return;
            }
            //Caso o Documento tenha sido excluído;
            if (viewModel.Dados.Documento == null)
            {
                throw new Exception("Documento inexistente!");
            }

            // This check comes after the null tests, so a missing document throws even when a
            // document form is already open.
            if (FormularioAberto(TipoModulo.DocumentosCadastro))
            {
                return;
            }

            // ObterForm receives the module, the document's DescricaoCompleta and the notification
            // itself. The form's Controle is then loaded with the document.
            var form = ObterForm<Documentos.CadastrarView>(TipoModulo.DocumentosCadastro, viewModel.Dados.Documento.DescricaoCompleta, viewModel.Dados);
            form.Controle.Carregar(viewModel.Dados.Documento, null, false);
            form.FormClosed += (o, args) =>
            {
                this.Listar();
            };
            // Show with ParentForm as owner is modeless, so this view stays usable while the
            // document is open.
            form.Show(ParentForm);
        }

        private void TipoAutorListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (TipoAutorListaSource.Position < 0) return;
            // The empty AutorViewModel at position 0 acts as the no-author choice. Preencher moves
            // on to the author-type branch for it only when its Id is not greater than 0.
            var autores = new List<AutorViewModel>
                {
                   new AutorViewModel()
                };
            if (TipoAutorListaSource.Current is TipoAutorDescricao descricao)
            {
                autores.AddRange(
                    descricao.Tipo == TipoAutor.Todos
                        ? _autoresLista.ToList()
                        : _autoresLista.Where(w => w.TipoAutor == ((TipoAutorDescricao)TipoAutorListaSource.Current).Tipo).ToList());
            }
            
            AutorListaSource.DataSource = autores;
            // Mono leaves the combo unselected once the list holds more than the placeholder, while
            // it shows "Todos", which Preencher would then take as typed text. The designer's first
            // call comes before the combo is bound, with no items yet.
            if (AutoresAutorComboBox.Items.Count > 0) AutoresAutorComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on every status change: enables the document button, resets the numbering choices
        /// and reruns the search, so picking a status searches at once.
        /// </summary>
        private void StatusListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (StatusListaSource.Position < 0) return;
            // The Documento button is disabled in the designer and becomes enabled the first time
            // a status position is set.
            AcoesDocumentoToolButton.Enabled = true;

            // The list is rebuilt on every status change, so after each change the numbering
            // choice is back on its first entry, Documento.
            var tipos = new List<TipoPesquisaNumeracaoDescricao>
            {
                new TipoPesquisaNumeracaoDescricao{ Tipo = TipoPesquisaNumeracao.Documento,  Descricao = "Documento"},
                new TipoPesquisaNumeracaoDescricao{ Tipo = TipoPesquisaNumeracao.Processo, Descricao = "Processo"},
                new TipoPesquisaNumeracaoDescricao{ Tipo = TipoPesquisaNumeracao.Protocolo, Descricao = "Protocolo"},

                
            };
            NumeracaoListaSource.DataSource = tipos;
            // The numbering panel's visibility follows processoDataGridViewTextBoxColumn, the grid
            // column bound to Titulo.
            NumeracaoPanel.Visible = processoDataGridViewTextBoxColumn.Visible;

            Listar();
        }

        /// <summary>
        /// Switches between simple and advanced search. Preencher reads the end-number, end-year
        /// and end-date boxes whether or not they are visible, so simple mode clears them to keep
        /// hidden values from narrowing the search.
        /// </summary>
        private void PesquisaAvancada(bool ck)
        {
            // While advanced search is on, the button carries the simple-search icon, and the
            // reverse.
            var image = ck
                ? Properties.Resources.IconePesquisaSimples
                : Properties.Resources.IconePesquisaAvancada;

            // Below font size 10 the icon is shrunk to 24 by 24.
            this.PesquisaAvancadaCheckBox.Image = RegistroConfiguracoes.TamanhoFonte < 10
                ? image.Resize(new Size(24, 24), true)
                : image;
            
            // Labels switch between single-value and range wording with the mode.
            this.NumeroAnoInicialLabel.Text = ck ? "Número / Ano Inicial" : "Número / Ano";

            this.NumeroAnoFinalPanel.Visible = ck;
            if (!ck)
            {
                this.NumeroFinalTextBox.Clear();
                this.AnoFinalTextBox.Clear();
            }

            this.DataInicialLabel.Text = ck ? "Data Inicial" : "Data";

            this.DataFinalPanel.Visible = ck;
            if (!this.DataFinalPanel.Visible)
            {
                this.DataFinalTextBox.Clear();
            }

            // The author panel is hidden in simple mode, but its combos are not reset, so a chosen
            // author or typed name still filters while hidden.
            this.AutoriaPanel.Visible = ck;
        }

        private void PesquisaAvancadaCheckBoxChanged(object sender, EventArgs e)
        {
            PesquisaAvancada(((CheckBox)sender).Checked);
        }

        private void ListarTodosAutoresCheckBoxChanged(object sender, EventArgs e)
        {
            // The wait cursor covers the author query below and is restored at the end.
            Cursor.Current = Cursors.WaitCursor;
            var autores =  Consultar<AutorModel>();
            if (!ListarTodosAutoresCheckBox.Checked)
            {
                autores = autores.Where(w => w.Ativo);
            }
            // Same type filter as in Carregar, evaluated against the _tiposAutor query kept from
            // there.
            _autoresLista = autores
                .Where(w => w.TipoAutor != TipoAutor.Todos && _tiposAutor.Contains(w.TipoAutor))
                .OrderBy(ob => ob.Nome)
                .ToList()
                .Select(s => new AutorViewModel(s))
                .ToList();
            var tipoAutors = new List<TipoAutorDescricao>
            {
                   new TipoAutorDescricao
                   {
                       Descricao = "Todos",
                       Tipo = TipoAutor.Todos
                   }
            };
            var tipoAutorDescricoes =
                _autoresLista.GroupBy(gb => gb.TipoAutor)
                    .Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor })
                    .ToList();
            
            tipoAutors.AddRange(Descricoes.DescricoesAutorLista.Intersect(tipoAutorDescricoes, _autorComparer).ToList());

            // Holds the current AutorListaSource item, read before the type list is replaced on
            // the next line.
            var tipoAutorSelecionado = AutorListaSource.Current as AutorViewModel;
            // Replacing the type list can raise PositionChanged and rebuild the author list
            // through TipoAutorListaSourceChanged.
            TipoAutorListaSource.DataSource = tipoAutors;
            if (tipoAutorSelecionado != null && tipoAutorSelecionado.TipoAutor == TipoAutor.Todos)
            {
                var autorViewModels = new List<AutorViewModel>
                {
                    new AutorViewModel()
                };
                autorViewModels.AddRange(_autoresLista);
                AutorListaSource.DataSource = autorViewModels;
                // Selects the placeholder, so no author stays picked after the reload.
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
            // The guards return for any event that does not come from an item tagged with a
            // TipoDocumentoModel.
            if (!(sender is CheckBoxComboBoxItem cbcbItem))
            {
                return;
            }

            if (!(cbcbItem.Tag is TipoDocumentoModel tipoDocumento))
            {
                return;
            }

            if (tipoDocumento.Id != 0)
            {
                return;
            }

            if (cbcbItem.Checked)
            {
                DocumentoComboBoxCheckBox.CheckAll();
            }
            else
            {
                DocumentoComboBoxCheckBox.UncheckAll();
            }
        }

        /// <summary>
        /// Caches the chosen option for Preencher. The end time is usable only with "Ate"; any
        /// other choice clears and disables it, so an old end time cannot turn the filter into a
        /// range.
        /// </summary>
        private void HoraOpcoesBindingSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (HoraOpcoesBindingSource.Position < 0) return;
            // The cast assumes HoraOpcoesDescricao items, as bound in Carregar.
            _horaOpcoes = ((HoraOpcoesDescricao)HoraOpcoesBindingSource.Current).Tipo;
            if (_horaOpcoes == HoraOpcoes.Ate)
            {
                HoraEnvioFinalTextBox.Enabled = true;
            }
            else
            {
                // Clearing before disabling means Preencher sees the end box as empty once any
                // option other than Ate is chosen.
                HoraEnvioFinalTextBox.Clear();
                HoraEnvioFinalTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Marks the selected notifications as read after confirmation; an empty selection returns
        /// without asking. Each one is detached and reloaded from the database before being
        /// changed, then saved in its own unit of work, and the list is refreshed only when DoWork
        /// reports completion.
        /// </summary>
        private void AcoesLidasToolButton_Click(object sender, EventArgs e)
        {
            var notificacoes = ObterLinhas<NotificacaoModel>(ListaGridView, true);
            if (notificacoes.None()) return;

            if (notificacoes.Count > 0)
            {
                if (MessageBox.Show(ParentForm, "Tem certeza que deseja marcar como LIDA?", "Aviso",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                var concluido = DoWork(string.Format("Marcando {0} notificações...", notificacoes.Count), notificacoes,
                    (notificacao, i) =>
                    {
                        // Evict then Refresh reload the row's current database state, so fields
                        // changed elsewhere are not overwritten with values held in the session.
                        this.Session.Evict(notificacao);
                        this.Session.Refresh(notificacao);
                        // The view date keeps only the day, while the view time keeps the full
                        // current timestamp.
                        notificacao.DataVisualizacao = DateTime.Today;
                        notificacao.HoraVisualizacao = DateTime.Now;
                        // Status is set along with DataVisualizacao, but Preencher's read and
                        // unread filters look only at DataVisualizacao.
                        notificacao.Status = StatusNotificacao.Lida;
                        using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                        {
                            // Same pattern as deletion: one unit of work per notification, saved
                            // before the next one.
                            Salvar(notificacao);
                            unidadeTrabalho.Salvar();
                        }
                    }
                );
                if (concluido)
                {
                    Listar();
                }
            }
        }

        /// <summary>
        /// Excluded from the PostSharp Log aspect; a double click on any cell opens that row's
        /// document.
        /// </summary>
        [ExcecaoAspect]
        private void ListaGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells also raise this event with RowIndex -1. ExibirDocumento ignores e and
            // uses the source's current row.
            ExibirDocumento();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the binding sources and the tooltip, then
        /// the base view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It hooks the events the code relies on: position changes of
        /// StatusListaSource, TipoAutorListaSource and HoraOpcoesBindingSource, the document
        /// combo's CheckBoxCheckedChanged, the grid double click and the toolbar clicks. The grid
        /// binds to NotificacaoViewSource with AutoGenerateColumns off, so only the columns
        /// declared here appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotificacoesView));
            Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxProperties checkBoxProperties1 = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxProperties();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.StatusListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumeracaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoAutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.NotificacaoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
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
            this.AcoesLidasToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparadorToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
            this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PesquisarButton = new System.Windows.Forms.Button();
            this.LimparButton = new System.Windows.Forms.Button();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.AssuntoPanel = new System.Windows.Forms.Panel();
            this.AssuntoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.AssuntoLabel = new System.Windows.Forms.Label();
            this.AutoriaPanel = new System.Windows.Forms.Panel();
            this.ListarTodosAutoresCheckBox = new System.Windows.Forms.CheckBox();
            this.AutoresAutorComboBox = new System.Windows.Forms.ComboBox();
            this.AutoresOrigemComboBox = new System.Windows.Forms.ComboBox();
            this.AutoriaLabel = new System.Windows.Forms.Label();
            this.HoraInicialFinalPanel = new System.Windows.Forms.Panel();
            this.HoraOpcoesComboBox = new System.Windows.Forms.ComboBox();
            this.HoraOpcoesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.HoraEnvioFinalTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.HoraEnvioInicialTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.HoraInicialFinalLabel = new System.Windows.Forms.Label();
            this.DataFinalPanel = new System.Windows.Forms.Panel();
            this.DataFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataFinalLabel = new System.Windows.Forms.Label();
            this.PeriodoPanel = new System.Windows.Forms.Panel();
            this.DataInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataInicialLabel = new System.Windows.Forms.Label();
            this.NumeroAnoFinalPanel = new System.Windows.Forms.Panel();
            this.NumeroAnoFinallabel = new System.Windows.Forms.Label();
            this.AnoFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroPanel = new System.Windows.Forms.Panel();
            this.AnoInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroAnoInicialLabel = new System.Windows.Forms.Label();
            this.NumeracaoPanel = new System.Windows.Forms.Panel();
            this.NumeracaoComboBox = new System.Windows.Forms.ComboBox();
            this.NumeracaoLabel = new System.Windows.Forms.Label();
            this.DocumentoPanel = new System.Windows.Forms.Panel();
            this.DocumentoComboBoxCheckBox = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxComboBox();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.StatusPanel = new System.Windows.Forms.Panel();
            this.StatusComboBox = new System.Windows.Forms.ComboBox();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.PesquisaAvancadaPanel = new System.Windows.Forms.Panel();
            this.PesquisaAvancadaCheckBox = new System.Windows.Forms.CheckBox();
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.dataHoraEnvioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Protocolo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Autoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataHoraRecebimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usuarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assuntoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.StatusListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutorListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoAutorListaSource)).BeginInit();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotificacaoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
            this.PaginacaoTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.AssuntoPanel.SuspendLayout();
            this.AutoriaPanel.SuspendLayout();
            this.HoraInicialFinalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoraOpcoesBindingSource)).BeginInit();
            this.DataFinalPanel.SuspendLayout();
            this.PeriodoPanel.SuspendLayout();
            this.NumeroAnoFinalPanel.SuspendLayout();
            this.NumeroPanel.SuspendLayout();
            this.NumeracaoPanel.SuspendLayout();
            this.DocumentoPanel.SuspendLayout();
            this.StatusPanel.SuspendLayout();
            this.PesquisaAvancadaPanel.SuspendLayout();
            this.PesquisaFlowPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusListaSource
            // 
            this.StatusListaSource.AllowNew = false;
            this.StatusListaSource.DataSource = typeof(Cydebex.Siscam.Dados.StatusProtocoloInternoDescricao);
            this.StatusListaSource.PositionChanged += new System.EventHandler(this.StatusListaSourceChanged);
            // 
            // NumeracaoListaSource
            // 
            this.NumeracaoListaSource.AllowNew = false;
            this.NumeracaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoPesquisaNumeracaoDescricao);
            // 
            // AutorListaSource
            // 
            this.AutorListaSource.AllowNew = false;
            this.AutorListaSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.AutorViewModel);
            // 
            // TipoAutorListaSource
            // 
            this.TipoAutorListaSource.AllowNew = false;
            this.TipoAutorListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoAutorDescricao);
            this.TipoAutorListaSource.PositionChanged += new System.EventHandler(this.TipoAutorListaSourceChanged);
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.ListaGridView);
            this.ListaPanel.Controls.Add(this.PaginacaoTool);
            this.ListaPanel.Controls.Add(this.AcoesTool);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaPanel.Location = new System.Drawing.Point(0, 120);
            this.ListaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(960, 480);
            this.ListaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListaGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataHoraEnvioDataGridViewTextBoxColumn,
            this.processoDataGridViewTextBoxColumn,
            this.tipoDocumentoDataGridViewTextBoxColumn,
            this.processoDataGridViewTextBoxColumn1,
            this.Protocolo,
            this.Autoria,
            this.dataHoraRecebimentoDataGridViewTextBoxColumn,
            this.usuarioDataGridViewTextBoxColumn,
            this.assuntoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.NotificacaoViewSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.MinimumSize = new System.Drawing.Size(0, 300);
            this.ListaGridView.Name = "ListaGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListaGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ListaGridView.RowTemplate.Height = 38;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(923, 455);
            this.ListaGridView.TabIndex = 2;
            this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridView_CellDoubleClick);
            // 
            // NotificacaoViewSource
            // 
            this.NotificacaoViewSource.AllowNew = false;
            this.NotificacaoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.NotificacaoViewModel);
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
            this.PaginacaoTool.Location = new System.Drawing.Point(0, 455);
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.Size = new System.Drawing.Size(923, 25);
            this.PaginacaoTool.TabIndex = 3;
            this.PaginacaoTool.TabStop = true;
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
            this.AcoesLidasToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesSeparadorToolItem,
            this.AcoesDocumentoToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(923, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 480);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesLidasToolButton
            // 
            this.AcoesLidasToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesLidasToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaBaixo;
            this.AcoesLidasToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesLidasToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesLidasToolButton.Name = "AcoesLidasToolButton";
            this.AcoesLidasToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesLidasToolButton.Text = "LIDA";
            this.AcoesLidasToolButton.Click += new System.EventHandler(this.AcoesLidasToolButton_Click);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparadorToolItem
            // 
            this.AcoesSeparadorToolItem.Name = "AcoesSeparadorToolItem";
            this.AcoesSeparadorToolItem.Size = new System.Drawing.Size(34, 6);
            // 
            // AcoesDocumentoToolButton
            // 
            this.AcoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentoToolButton.Enabled = false;
            this.AcoesDocumentoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
            this.AcoesDocumentoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesDocumentoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
            this.AcoesDocumentoToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesDocumentoToolButton.Text = "Documento";
            this.AcoesDocumentoToolButton.Click += new System.EventHandler(this.AcoesDocumentoToolButtonClick);
            // 
            // PesquisarButton
            // 
            this.PesquisarButton.AccessibleDescription = "Pesquisar protocolos";
            this.PesquisarButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
            this.PesquisarButton.Location = new System.Drawing.Point(5, 3);
            this.PesquisarButton.Name = "PesquisarButton";
            this.PesquisarButton.Size = new System.Drawing.Size(40, 34);
            this.PesquisarButton.TabIndex = 0;
            this.ButtonToolTip.SetToolTip(this.PesquisarButton, "Pesquisar");
            this.PesquisarButton.UseVisualStyleBackColor = true;
            this.PesquisarButton.Click += new System.EventHandler(this.PesquisaPesquisarButtonClick);
            // 
            // LimparButton
            // 
            this.LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point(49, 3);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size(40, 34);
            this.LimparButton.TabIndex = 1;
            this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler(this.LimparButtonClick);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoScroll = true;
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Controls.Add(this.PesquisarButton);
            this.BotoesPanel.Location = new System.Drawing.Point(289, 80);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(92, 40);
            this.BotoesPanel.TabIndex = 12;
            // 
            // AssuntoPanel
            // 
            this.AssuntoPanel.AutoSize = true;
            this.AssuntoPanel.Controls.Add(this.AssuntoTextBox);
            this.AssuntoPanel.Controls.Add(this.AssuntoLabel);
            this.AssuntoPanel.Location = new System.Drawing.Point(0, 80);
            this.AssuntoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AssuntoPanel.Name = "AssuntoPanel";
            this.AssuntoPanel.Size = new System.Drawing.Size(289, 40);
            this.AssuntoPanel.TabIndex = 11;
            // 
            // AssuntoTextBox
            // 
            this.AssuntoTextBox.BaseText = "";
            this.AssuntoTextBox.Location = new System.Drawing.Point(3, 17);
            this.AssuntoTextBox.MaxLength = 2048;
            this.AssuntoTextBox.Name = "AssuntoTextBox";
            this.AssuntoTextBox.Required = false;
            this.AssuntoTextBox.Size = new System.Drawing.Size(283, 20);
            this.AssuntoTextBox.TabIndex = 1;
            // 
            // AssuntoLabel
            // 
            this.AssuntoLabel.AutoSize = true;
            this.AssuntoLabel.Location = new System.Drawing.Point(0, 3);
            this.AssuntoLabel.Name = "AssuntoLabel";
            this.AssuntoLabel.Size = new System.Drawing.Size(45, 13);
            this.AssuntoLabel.TabIndex = 0;
            this.AssuntoLabel.Text = "Assunto";
            // 
            // AutoriaPanel
            // 
            this.AutoriaPanel.AutoSize = true;
            this.AutoriaPanel.Controls.Add(this.ListarTodosAutoresCheckBox);
            this.AutoriaPanel.Controls.Add(this.AutoresAutorComboBox);
            this.AutoriaPanel.Controls.Add(this.AutoresOrigemComboBox);
            this.AutoriaPanel.Controls.Add(this.AutoriaLabel);
            this.AutoriaPanel.Location = new System.Drawing.Point(179, 40);
            this.AutoriaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AutoriaPanel.Name = "AutoriaPanel";
            this.AutoriaPanel.Size = new System.Drawing.Size(517, 40);
            this.AutoriaPanel.TabIndex = 10;
            // 
            // ListarTodosAutoresCheckBox
            // 
            this.ListarTodosAutoresCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ListarTodosAutoresCheckBox.AutoSize = true;
            this.ListarTodosAutoresCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ListarTodosAutoresCheckBox.Location = new System.Drawing.Point(434, -1);
            this.ListarTodosAutoresCheckBox.Name = "ListarTodosAutoresCheckBox";
            this.ListarTodosAutoresCheckBox.Size = new System.Drawing.Size(80, 17);
            this.ListarTodosAutoresCheckBox.TabIndex = 7;
            this.ListarTodosAutoresCheckBox.Text = "Listar todos";
            this.ListarTodosAutoresCheckBox.UseVisualStyleBackColor = true;
            this.ListarTodosAutoresCheckBox.CheckedChanged += new System.EventHandler(this.ListarTodosAutoresCheckBoxChanged);
            // 
            // AutoresAutorComboBox
            // 
            this.AutoresAutorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AutoresAutorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AutoresAutorComboBox.DataSource = this.AutorListaSource;
            this.AutoresAutorComboBox.DisplayMember = "Nome";
            this.AutoresAutorComboBox.FormattingEnabled = true;
            this.AutoresAutorComboBox.Location = new System.Drawing.Point(195, 16);
            this.AutoresAutorComboBox.Name = "AutoresAutorComboBox";
            this.AutoresAutorComboBox.Size = new System.Drawing.Size(319, 21);
            this.AutoresAutorComboBox.TabIndex = 2;
            this.AutoresAutorComboBox.ValueMember = "Id";
            // 
            // AutoresOrigemComboBox
            // 
            this.AutoresOrigemComboBox.DataSource = this.TipoAutorListaSource;
            this.AutoresOrigemComboBox.DisplayMember = "Descricao";
            this.AutoresOrigemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutoresOrigemComboBox.FormattingEnabled = true;
            this.AutoresOrigemComboBox.Location = new System.Drawing.Point(3, 16);
            this.AutoresOrigemComboBox.Name = "AutoresOrigemComboBox";
            this.AutoresOrigemComboBox.Size = new System.Drawing.Size(186, 21);
            this.AutoresOrigemComboBox.TabIndex = 1;
            this.AutoresOrigemComboBox.ValueMember = "Tipo";
            // 
            // AutoriaLabel
            // 
            this.AutoriaLabel.AutoSize = true;
            this.AutoriaLabel.Location = new System.Drawing.Point(0, 0);
            this.AutoriaLabel.Name = "AutoriaLabel";
            this.AutoriaLabel.Size = new System.Drawing.Size(40, 13);
            this.AutoriaLabel.TabIndex = 0;
            this.AutoriaLabel.Text = "Autoria";
            // 
            // HoraInicialFinalPanel
            // 
            this.HoraInicialFinalPanel.AutoSize = true;
            this.HoraInicialFinalPanel.Controls.Add(this.HoraOpcoesComboBox);
            this.HoraInicialFinalPanel.Controls.Add(this.HoraEnvioFinalTextBox);
            this.HoraInicialFinalPanel.Controls.Add(this.HoraEnvioInicialTextBox);
            this.HoraInicialFinalPanel.Controls.Add(this.HoraInicialFinalLabel);
            this.HoraInicialFinalPanel.Location = new System.Drawing.Point(0, 40);
            this.HoraInicialFinalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HoraInicialFinalPanel.Name = "HoraInicialFinalPanel";
            this.HoraInicialFinalPanel.Size = new System.Drawing.Size(179, 40);
            this.HoraInicialFinalPanel.TabIndex = 8;
            // 
            // HoraOpcoesComboBox
            // 
            this.HoraOpcoesComboBox.DataSource = this.HoraOpcoesBindingSource;
            this.HoraOpcoesComboBox.DisplayMember = "Descricao";
            this.HoraOpcoesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HoraOpcoesComboBox.FormattingEnabled = true;
            this.HoraOpcoesComboBox.Location = new System.Drawing.Point(3, 16);
            this.HoraOpcoesComboBox.Name = "HoraOpcoesComboBox";
            this.HoraOpcoesComboBox.Size = new System.Drawing.Size(84, 21);
            this.HoraOpcoesComboBox.TabIndex = 5;
            this.HoraOpcoesComboBox.ValueMember = "Tipo";
            // 
            // HoraOpcoesBindingSource
            // 
            this.HoraOpcoesBindingSource.AllowNew = false;
            this.HoraOpcoesBindingSource.DataSource = typeof(HoraOpcoesDescricao);
            this.HoraOpcoesBindingSource.PositionChanged += new System.EventHandler(this.HoraOpcoesBindingSourceChanged);
            // 
            // HoraEnvioFinalTextBox
            // 
            this.HoraEnvioFinalTextBox.Location = new System.Drawing.Point(138, 16);
            this.HoraEnvioFinalTextBox.Mask = "00:00";
            this.HoraEnvioFinalTextBox.Name = "HoraEnvioFinalTextBox";
            this.HoraEnvioFinalTextBox.Required = false;
            this.HoraEnvioFinalTextBox.Size = new System.Drawing.Size(38, 20);
            this.HoraEnvioFinalTextBox.TabIndex = 4;
            // 
            // HoraEnvioInicialTextBox
            // 
            this.HoraEnvioInicialTextBox.Location = new System.Drawing.Point(94, 16);
            this.HoraEnvioInicialTextBox.Mask = "00:00";
            this.HoraEnvioInicialTextBox.Name = "HoraEnvioInicialTextBox";
            this.HoraEnvioInicialTextBox.Required = false;
            this.HoraEnvioInicialTextBox.Size = new System.Drawing.Size(38, 20);
            this.HoraEnvioInicialTextBox.TabIndex = 3;
            // 
            // HoraInicialFinalLabel
            // 
            this.HoraInicialFinalLabel.AutoSize = true;
            this.HoraInicialFinalLabel.Location = new System.Drawing.Point(0, 0);
            this.HoraInicialFinalLabel.Name = "HoraInicialFinalLabel";
            this.HoraInicialFinalLabel.Size = new System.Drawing.Size(132, 13);
            this.HoraInicialFinalLabel.TabIndex = 0;
            this.HoraInicialFinalLabel.Text = "Hora de Envio Inicial/Final";
            // 
            // DataFinalPanel
            // 
            this.DataFinalPanel.AutoSize = true;
            this.DataFinalPanel.Controls.Add(this.DataFinalTextBox);
            this.DataFinalPanel.Controls.Add(this.DataFinalLabel);
            this.DataFinalPanel.Location = new System.Drawing.Point(775, 0);
            this.DataFinalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataFinalPanel.Name = "DataFinalPanel";
            this.DataFinalPanel.Size = new System.Drawing.Size(69, 39);
            this.DataFinalPanel.TabIndex = 7;
            // 
            // DataFinalTextBox
            // 
            this.DataFinalTextBox.Location = new System.Drawing.Point(6, 16);
            this.DataFinalTextBox.Mask = "99/99/9999";
            this.DataFinalTextBox.Name = "DataFinalTextBox";
            this.DataFinalTextBox.Required = false;
            this.DataFinalTextBox.Size = new System.Drawing.Size(60, 20);
            this.DataFinalTextBox.TabIndex = 3;
            // 
            // DataFinalLabel
            // 
            this.DataFinalLabel.AutoSize = true;
            this.DataFinalLabel.Location = new System.Drawing.Point(3, 0);
            this.DataFinalLabel.Name = "DataFinalLabel";
            this.DataFinalLabel.Size = new System.Drawing.Size(55, 13);
            this.DataFinalLabel.TabIndex = 2;
            this.DataFinalLabel.Text = "Data Final";
            // 
            // PeriodoPanel
            // 
            this.PeriodoPanel.AutoSize = true;
            this.PeriodoPanel.Controls.Add(this.DataInicialTextBox);
            this.PeriodoPanel.Controls.Add(this.DataInicialLabel);
            this.PeriodoPanel.Location = new System.Drawing.Point(709, 0);
            this.PeriodoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PeriodoPanel.Name = "PeriodoPanel";
            this.PeriodoPanel.Size = new System.Drawing.Size(66, 39);
            this.PeriodoPanel.TabIndex = 6;
            // 
            // DataInicialTextBox
            // 
            this.DataInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataInicialTextBox.Mask = "99/99/9999";
            this.DataInicialTextBox.Name = "DataInicialTextBox";
            this.DataInicialTextBox.Required = false;
            this.DataInicialTextBox.Size = new System.Drawing.Size(60, 20);
            this.DataInicialTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            this.DataInicialLabel.AutoSize = true;
            this.DataInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.DataInicialLabel.Name = "DataInicialLabel";
            this.DataInicialLabel.Size = new System.Drawing.Size(60, 13);
            this.DataInicialLabel.TabIndex = 0;
            this.DataInicialLabel.Text = "Data Inicial";
            // 
            // NumeroAnoFinalPanel
            // 
            this.NumeroAnoFinalPanel.AutoSize = true;
            this.NumeroAnoFinalPanel.Controls.Add(this.NumeroAnoFinallabel);
            this.NumeroAnoFinalPanel.Controls.Add(this.AnoFinalTextBox);
            this.NumeroAnoFinalPanel.Controls.Add(this.NumeroFinalTextBox);
            this.NumeroAnoFinalPanel.Location = new System.Drawing.Point(602, 0);
            this.NumeroAnoFinalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroAnoFinalPanel.Name = "NumeroAnoFinalPanel";
            this.NumeroAnoFinalPanel.Size = new System.Drawing.Size(107, 39);
            this.NumeroAnoFinalPanel.TabIndex = 5;
            // 
            // NumeroAnoFinallabel
            // 
            this.NumeroAnoFinallabel.AutoSize = true;
            this.NumeroAnoFinallabel.Location = new System.Drawing.Point(3, 0);
            this.NumeroAnoFinallabel.Name = "NumeroAnoFinallabel";
            this.NumeroAnoFinallabel.Size = new System.Drawing.Size(99, 13);
            this.NumeroAnoFinallabel.TabIndex = 3;
            this.NumeroAnoFinallabel.Text = "Número / Ano Final";
            // 
            // AnoFinalTextBox
            // 
            this.AnoFinalTextBox.BaseText = "";
            this.AnoFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoFinalTextBox.Location = new System.Drawing.Point(58, 16);
            this.AnoFinalTextBox.MaxLength = 8;
            this.AnoFinalTextBox.Name = "AnoFinalTextBox";
            this.AnoFinalTextBox.RegexPattern = "^\\d+$";
            this.AnoFinalTextBox.Required = false;
            this.AnoFinalTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoFinalTextBox.TabIndex = 5;
            // 
            // NumeroFinalTextBox
            // 
            this.NumeroFinalTextBox.BaseText = "";
            this.NumeroFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroFinalTextBox.Location = new System.Drawing.Point(6, 16);
            this.NumeroFinalTextBox.MaxLength = 8;
            this.NumeroFinalTextBox.Name = "NumeroFinalTextBox";
            this.NumeroFinalTextBox.RegexPattern = "^\\d+$";
            this.NumeroFinalTextBox.Required = false;
            this.NumeroFinalTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroFinalTextBox.TabIndex = 4;
            // 
            // NumeroPanel
            // 
            this.NumeroPanel.AutoSize = true;
            this.NumeroPanel.Controls.Add(this.AnoInicialTextBox);
            this.NumeroPanel.Controls.Add(this.NumeroInicialTextBox);
            this.NumeroPanel.Controls.Add(this.NumeroAnoInicialLabel);
            this.NumeroPanel.Location = new System.Drawing.Point(495, 0);
            this.NumeroPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroPanel.Name = "NumeroPanel";
            this.NumeroPanel.Size = new System.Drawing.Size(107, 39);
            this.NumeroPanel.TabIndex = 4;
            // 
            // AnoInicialTextBox
            // 
            this.AnoInicialTextBox.BaseText = "";
            this.AnoInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoInicialTextBox.Location = new System.Drawing.Point(53, 16);
            this.AnoInicialTextBox.MaxLength = 8;
            this.AnoInicialTextBox.Name = "AnoInicialTextBox";
            this.AnoInicialTextBox.RegexPattern = "^\\d+$";
            this.AnoInicialTextBox.Required = false;
            this.AnoInicialTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoInicialTextBox.TabIndex = 2;
            // 
            // NumeroInicialTextBox
            // 
            this.NumeroInicialTextBox.BaseText = "";
            this.NumeroInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.NumeroInicialTextBox.MaxLength = 8;
            this.NumeroInicialTextBox.Name = "NumeroInicialTextBox";
            this.NumeroInicialTextBox.RegexPattern = "^\\d+$";
            this.NumeroInicialTextBox.Required = false;
            this.NumeroInicialTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroInicialTextBox.TabIndex = 1;
            // 
            // NumeroAnoInicialLabel
            // 
            this.NumeroAnoInicialLabel.AutoSize = true;
            this.NumeroAnoInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
            this.NumeroAnoInicialLabel.Size = new System.Drawing.Size(104, 13);
            this.NumeroAnoInicialLabel.TabIndex = 0;
            this.NumeroAnoInicialLabel.Text = "Número / Ano Inicial";
            // 
            // NumeracaoPanel
            // 
            this.NumeracaoPanel.AutoSize = true;
            this.NumeracaoPanel.Controls.Add(this.NumeracaoComboBox);
            this.NumeracaoPanel.Controls.Add(this.NumeracaoLabel);
            this.NumeracaoPanel.Location = new System.Drawing.Point(387, 0);
            this.NumeracaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeracaoPanel.Name = "NumeracaoPanel";
            this.NumeracaoPanel.Size = new System.Drawing.Size(108, 40);
            this.NumeracaoPanel.TabIndex = 3;
            // 
            // NumeracaoComboBox
            // 
            this.NumeracaoComboBox.DataSource = this.NumeracaoListaSource;
            this.NumeracaoComboBox.DisplayMember = "Descricao";
            this.NumeracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumeracaoComboBox.FormattingEnabled = true;
            this.NumeracaoComboBox.Location = new System.Drawing.Point(3, 16);
            this.NumeracaoComboBox.Name = "NumeracaoComboBox";
            this.NumeracaoComboBox.Size = new System.Drawing.Size(102, 21);
            this.NumeracaoComboBox.TabIndex = 1;
            this.NumeracaoComboBox.ValueMember = "Tipo";
            // 
            // NumeracaoLabel
            // 
            this.NumeracaoLabel.AutoSize = true;
            this.NumeracaoLabel.Location = new System.Drawing.Point(0, 0);
            this.NumeracaoLabel.Name = "NumeracaoLabel";
            this.NumeracaoLabel.Size = new System.Drawing.Size(62, 13);
            this.NumeracaoLabel.TabIndex = 0;
            this.NumeracaoLabel.Text = "Numeração";
            // 
            // DocumentoPanel
            // 
            this.DocumentoPanel.AutoSize = true;
            this.DocumentoPanel.Controls.Add(this.DocumentoComboBoxCheckBox);
            this.DocumentoPanel.Controls.Add(this.DocumentoLabel);
            this.DocumentoPanel.Location = new System.Drawing.Point(148, 0);
            this.DocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new System.Drawing.Size(239, 40);
            this.DocumentoPanel.TabIndex = 2;
            // 
            // DocumentoComboBoxCheckBox
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DocumentoComboBoxCheckBox.CheckBoxProperties = checkBoxProperties1;
            this.DocumentoComboBoxCheckBox.DisplayMemberSingleItem = "";
            this.DocumentoComboBoxCheckBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoComboBoxCheckBox.FormattingEnabled = true;
            this.DocumentoComboBoxCheckBox.Location = new System.Drawing.Point(3, 16);
            this.DocumentoComboBoxCheckBox.Name = "DocumentoComboBoxCheckBox";
            this.DocumentoComboBoxCheckBox.Size = new System.Drawing.Size(233, 21);
            this.DocumentoComboBoxCheckBox.TabIndex = 2;
            this.DocumentoComboBoxCheckBox.CheckBoxCheckedChanged += new System.EventHandler(this.DocumentoCheckBoxComboBoxChanged);
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point(0, 0);
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size(62, 13);
            this.DocumentoLabel.TabIndex = 0;
            this.DocumentoLabel.Text = "Documento";
            // 
            // StatusPanel
            // 
            this.StatusPanel.AutoSize = true;
            this.StatusPanel.Controls.Add(this.StatusComboBox);
            this.StatusPanel.Controls.Add(this.StatusLabel);
            this.StatusPanel.Location = new System.Drawing.Point(42, 0);
            this.StatusPanel.Margin = new System.Windows.Forms.Padding(0);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.Size = new System.Drawing.Size(106, 40);
            this.StatusPanel.TabIndex = 1;
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.DataSource = this.StatusListaSource;
            this.StatusComboBox.DisplayMember = "Descricao";
            this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBox.FormattingEnabled = true;
            this.StatusComboBox.Location = new System.Drawing.Point(3, 16);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(100, 21);
            this.StatusComboBox.TabIndex = 1;
            this.StatusComboBox.ValueMember = "Tipo";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(0, 0);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(37, 13);
            this.StatusLabel.TabIndex = 0;
            this.StatusLabel.Text = "Status";
            // 
            // PesquisaAvancadaPanel
            // 
            this.PesquisaAvancadaPanel.AutoScroll = true;
            this.PesquisaAvancadaPanel.AutoSize = true;
            this.PesquisaAvancadaPanel.Controls.Add(this.PesquisaAvancadaCheckBox);
            this.PesquisaAvancadaPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaAvancadaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PesquisaAvancadaPanel.Name = "PesquisaAvancadaPanel";
            this.PesquisaAvancadaPanel.Size = new System.Drawing.Size(42, 40);
            this.PesquisaAvancadaPanel.TabIndex = 0;
            // 
            // PesquisaAvancadaCheckBox
            // 
            this.PesquisaAvancadaCheckBox.AccessibleDescription = "Pesquisa avançada";
            this.PesquisaAvancadaCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.PesquisaAvancadaCheckBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PesquisaAvancadaCheckBox.Location = new System.Drawing.Point(2, 0);
            this.PesquisaAvancadaCheckBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.PesquisaAvancadaCheckBox.Name = "PesquisaAvancadaCheckBox";
            this.PesquisaAvancadaCheckBox.Size = new System.Drawing.Size(37, 37);
            this.PesquisaAvancadaCheckBox.TabIndex = 1;
            this.PesquisaAvancadaCheckBox.UseVisualStyleBackColor = true;
            this.PesquisaAvancadaCheckBox.CheckedChanged += new System.EventHandler(this.PesquisaAvancadaCheckBoxChanged);
            // 
            // PesquisaFlowPanel
            // 
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add(this.PesquisaAvancadaPanel);
            this.PesquisaFlowPanel.Controls.Add(this.StatusPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DocumentoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeracaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeroPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeroAnoFinalPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PeriodoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DataFinalPanel);
            this.PesquisaFlowPanel.Controls.Add(this.HoraInicialFinalPanel);
            this.PesquisaFlowPanel.Controls.Add(this.AutoriaPanel);
            this.PesquisaFlowPanel.Controls.Add(this.AssuntoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(960, 120);
            this.PesquisaFlowPanel.TabIndex = 0;
            // 
            // dataHoraEnvioDataGridViewTextBoxColumn
            // 
            this.dataHoraEnvioDataGridViewTextBoxColumn.DataPropertyName = "DataHoraEnvio";
            this.dataHoraEnvioDataGridViewTextBoxColumn.HeaderText = "Data / Hora Envio";
            this.dataHoraEnvioDataGridViewTextBoxColumn.Name = "dataHoraEnvioDataGridViewTextBoxColumn";
            this.dataHoraEnvioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // processoDataGridViewTextBoxColumn
            // 
            this.processoDataGridViewTextBoxColumn.DataPropertyName = "Titulo";
            this.processoDataGridViewTextBoxColumn.HeaderText = "Ação";
            this.processoDataGridViewTextBoxColumn.Name = "processoDataGridViewTextBoxColumn";
            this.processoDataGridViewTextBoxColumn.ReadOnly = true;
            this.processoDataGridViewTextBoxColumn.Width = 200;
            // 
            // tipoDocumentoDataGridViewTextBoxColumn
            // 
            this.tipoDocumentoDataGridViewTextBoxColumn.DataPropertyName = "TipoDocumento";
            this.tipoDocumentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.tipoDocumentoDataGridViewTextBoxColumn.Name = "tipoDocumentoDataGridViewTextBoxColumn";
            this.tipoDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDocumentoDataGridViewTextBoxColumn.Width = 300;
            // 
            // processoDataGridViewTextBoxColumn1
            // 
            this.processoDataGridViewTextBoxColumn1.DataPropertyName = "Processo";
            this.processoDataGridViewTextBoxColumn1.HeaderText = "Processo";
            this.processoDataGridViewTextBoxColumn1.Name = "processoDataGridViewTextBoxColumn1";
            this.processoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Protocolo
            // 
            this.Protocolo.DataPropertyName = "Protocolo";
            this.Protocolo.HeaderText = "Protocolo";
            this.Protocolo.Name = "Protocolo";
            this.Protocolo.ReadOnly = true;
            // 
            // Autoria
            // 
            this.Autoria.DataPropertyName = "Autoria";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Autoria.DefaultCellStyle = dataGridViewCellStyle4;
            this.Autoria.HeaderText = "Autoria";
            this.Autoria.Name = "Autoria";
            this.Autoria.ReadOnly = true;
            this.Autoria.Width = 300;
            // 
            // dataHoraRecebimentoDataGridViewTextBoxColumn
            // 
            this.dataHoraRecebimentoDataGridViewTextBoxColumn.DataPropertyName = "DataHoraRecebimento";
            this.dataHoraRecebimentoDataGridViewTextBoxColumn.HeaderText = "Data / Hora Visualização";
            this.dataHoraRecebimentoDataGridViewTextBoxColumn.Name = "dataHoraRecebimentoDataGridViewTextBoxColumn";
            this.dataHoraRecebimentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // usuarioDataGridViewTextBoxColumn
            // 
            this.usuarioDataGridViewTextBoxColumn.DataPropertyName = "Usuario";
            this.usuarioDataGridViewTextBoxColumn.HeaderText = "Usuário";
            this.usuarioDataGridViewTextBoxColumn.Name = "usuarioDataGridViewTextBoxColumn";
            this.usuarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.usuarioDataGridViewTextBoxColumn.Visible = false;
            // 
            // assuntoDataGridViewTextBoxColumn
            // 
            this.assuntoDataGridViewTextBoxColumn.DataPropertyName = "Detalhes";
            this.assuntoDataGridViewTextBoxColumn.HeaderText = "Detalhes";
            this.assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
            this.assuntoDataGridViewTextBoxColumn.Width = 400;
            // 
            // NotificacoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(960, 600);
            this.Name = "NotificacoesView";
            this.Size = new System.Drawing.Size(960, 600);
            ((System.ComponentModel.ISupportInitialize)(this.StatusListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutorListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoAutorListaSource)).EndInit();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotificacaoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PaginacaoTool.ResumeLayout(false);
            this.PaginacaoTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.AssuntoPanel.ResumeLayout(false);
            this.AssuntoPanel.PerformLayout();
            this.AutoriaPanel.ResumeLayout(false);
            this.AutoriaPanel.PerformLayout();
            this.HoraInicialFinalPanel.ResumeLayout(false);
            this.HoraInicialFinalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoraOpcoesBindingSource)).EndInit();
            this.DataFinalPanel.ResumeLayout(false);
            this.DataFinalPanel.PerformLayout();
            this.PeriodoPanel.ResumeLayout(false);
            this.PeriodoPanel.PerformLayout();
            this.NumeroAnoFinalPanel.ResumeLayout(false);
            this.NumeroAnoFinalPanel.PerformLayout();
            this.NumeroPanel.ResumeLayout(false);
            this.NumeroPanel.PerformLayout();
            this.NumeracaoPanel.ResumeLayout(false);
            this.NumeracaoPanel.PerformLayout();
            this.DocumentoPanel.ResumeLayout(false);
            this.DocumentoPanel.PerformLayout();
            this.StatusPanel.ResumeLayout(false);
            this.StatusPanel.PerformLayout();
            this.PesquisaAvancadaPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel ListaPanel;
        /// <summary>
        /// Its font size follows RegistroConfiguracoes.TamanhoFonte, set in the constructor.
        /// </summary>
        private System.Windows.Forms.ToolStrip AcoesTool;
        /// <summary>
        /// Its click deletes the selected notifications after confirmation.
        /// </summary>
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparadorToolItem;
        /// <summary>
        /// Navigator bound to PaginacaoSource; its buttons move the offset position that
        /// PaginacaoSourceChanged turns into a page load.
        /// </summary>
        private System.Windows.Forms.BindingNavigator PaginacaoTool;
        /// <summary>
        /// As the navigator's CountItem, it counts the offsets in PaginacaoSource, which is the
        /// page count, not the record count.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalPaginasToolLabel;
        private System.Windows.Forms.ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoPaginaAnteriorToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador1ToolItem;
        /// <summary>
        /// As PositionItem, it shows and edits the current offset's position, one-based.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador2ToolItem;
        private System.Windows.Forms.ToolStripButton PaginacaoProximaPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoUltimaPaginaToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador3ToolItem;
        /// <summary>
        /// Shows the record total written by Listar; LimparButtonClick resets it to 0.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        /// <summary>
        /// Carregar makes it read-only and decides row resizing, and ObterLinhas reads its selected
        /// rows.
        /// </summary>
        private System.Windows.Forms.DataGridView ListaGridView;
        /// <summary>
        /// Grid data source; each Paginar call replaces its list with NotificacaoViewModel wrappers
        /// for the page.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.FonteDados NotificacaoViewSource;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        /// <summary>
        /// Its items are record offsets, since Paginar casts Current to int.
        /// </summary>
        private System.Windows.Forms.BindingSource PaginacaoSource;
        /// <summary>
        /// Preencher and Listar cast its Current to StatusNotificaoDescricao.
        /// </summary>
        private System.Windows.Forms.BindingSource StatusListaSource;
        /// <summary>
        /// Disabled in the designer until a status is chosen.
        /// </summary>
        private System.Windows.Forms.ToolStripButton AcoesDocumentoToolButton;
        /// <summary>
        /// Position changes rebuild AutorListaSource through TipoAutorListaSourceChanged.
        /// </summary>
        private System.Windows.Forms.BindingSource TipoAutorListaSource;
        /// <summary>
        /// Bound to AutoresAutorComboBox; Preencher reads Current as AutorViewModel.
        /// </summary>
        private System.Windows.Forms.BindingSource AutorListaSource;
        /// <summary>
        /// Its items are replaced on each status change; Preencher reads Current as
        /// TipoPesquisaNumeracaoDescricao.
        /// </summary>
        private System.Windows.Forms.BindingSource NumeracaoListaSource;
        private System.Windows.Forms.ToolTip ButtonToolTip;
        protected System.Windows.Forms.Panel BotoesPanel;
        protected System.Windows.Forms.Button LimparButton;
        /// <summary>
        /// Also the parent form's AcceptButton, set in Carregar.
        /// </summary>
        protected System.Windows.Forms.Button PesquisarButton;
        private System.Windows.Forms.Panel AssuntoPanel;
        /// <summary>
        /// Its text goes to AdvancedLike on d.Assunto.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx AssuntoTextBox;
        private System.Windows.Forms.Label AssuntoLabel;
        private System.Windows.Forms.Panel AutoriaPanel;
        /// <summary>
        /// CheckedChanged reloads both author lists, with or without inactive authors.
        /// </summary>
        private System.Windows.Forms.CheckBox ListarTodosAutoresCheckBox;
        /// <summary>
        /// Editable, with suggest-append completion over its list items, so text matching no entry
        /// reaches Preencher's name and nickname search.
        /// </summary>
        private System.Windows.Forms.ComboBox AutoresAutorComboBox;
        /// <summary>
        /// DropDownList style, so only listed author types can be chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox AutoresOrigemComboBox;
        private System.Windows.Forms.Label AutoriaLabel;
        private System.Windows.Forms.Panel HoraInicialFinalPanel;
        private System.Windows.Forms.Label HoraInicialFinalLabel;
        private System.Windows.Forms.Panel DataFinalPanel;
        /// <summary>
        /// Masked 99/99/9999; Preencher reads its Date.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataFinalTextBox;
        private System.Windows.Forms.Label DataFinalLabel;
        private System.Windows.Forms.Panel PeriodoPanel;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataInicialTextBox;
        private System.Windows.Forms.Label DataInicialLabel;
        /// <summary>
        /// Hidden in simple mode, when its end number and year boxes are cleared.
        /// </summary>
        private System.Windows.Forms.Panel NumeroAnoFinalPanel;
        private System.Windows.Forms.Label NumeroAnoFinallabel;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoFinalTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroFinalTextBox;
        private System.Windows.Forms.Panel NumeroPanel;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoInicialTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroInicialTextBox;
        private System.Windows.Forms.Label NumeroAnoInicialLabel;
        /// <summary>
        /// Its visibility is set by StatusListaSourceChanged.
        /// </summary>
        protected System.Windows.Forms.Panel NumeracaoPanel;
        protected System.Windows.Forms.ComboBox NumeracaoComboBox;
        protected System.Windows.Forms.Label NumeracaoLabel;
        private System.Windows.Forms.Panel DocumentoPanel;
        /// <summary>
        /// Its items carry TipoDocumentoModel tags set in Carregar, which Preencher reads for the
        /// type filter.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxComboBox DocumentoComboBoxCheckBox;
        private System.Windows.Forms.Label DocumentoLabel;
        private System.Windows.Forms.Panel StatusPanel;
        private System.Windows.Forms.ComboBox StatusComboBox;
        private System.Windows.Forms.Label StatusLabel;
        protected System.Windows.Forms.Panel PesquisaAvancadaPanel;
        /// <summary>
        /// Button-style checkbox whose state is saved on form close and restored by Carregar.
        /// </summary>
        private System.Windows.Forms.CheckBox PesquisaAvancadaCheckBox;
        private System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        /// <summary>
        /// Masked as 00:00 and enabled only while the time option is "Ate".
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx HoraEnvioFinalTextBox;
        /// <summary>
        /// Masked 00:00; ToTimeSpan turns its text into the time added to the SqlDateTime.MinValue
        /// day.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx HoraEnvioInicialTextBox;
        private System.Windows.Forms.ComboBox HoraOpcoesComboBox;
        /// <summary>
        /// Its PositionChanged updates _horaOpcoes and the end time box.
        /// </summary>
        private System.Windows.Forms.BindingSource HoraOpcoesBindingSource;
        /// <summary>
        /// Marks the selected notifications as read.
        /// </summary>
        private System.Windows.Forms.ToolStripButton AcoesLidasToolButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataHoraEnvioDataGridViewTextBoxColumn;
        /// <summary>
        /// Bound to Titulo under the header "Ação"; its Visible value decides whether the numbering
        /// panel shows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn processoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDocumentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn processoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Protocolo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Autoria;
        /// <summary>
        /// Shows DataHoraRecebimento under the Data / Hora Visualização header.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataHoraRecebimentoDataGridViewTextBoxColumn;
        /// <summary>
        /// Bound to Usuario but not visible.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn usuarioDataGridViewTextBoxColumn;
        /// <summary>
        /// Bound to Detalhes; it is left editable in the designer, and only Carregar's grid-wide
        /// ReadOnly covers it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
    }
}
