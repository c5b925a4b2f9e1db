/*
 * Drives a search screen over documents that carry a process number. Carregar fills the type,
 * numbering and situation lists, restores saved column positions and sort keys, then runs the
 * first search. Preencher turns the filter controls into an NHibernate criteria that Listar counts
 * and orders and that Paginar reads one page at a time, driven by PaginacaoSource. The ordered
 * _orders list is shared by the grid headers, every query and the saved configuration, which is
 * written back when the parent form closes. The report methods either rebuild the same criteria or
 * use the selected rows to feed Crystal Reports and their subreports, and CarregarEtiquetas builds
 * the label menu.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Desktop.Views.Protocolos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Texto;

#endregion

namespace Cydebex.Siscam.Desktop.Views {
    /// <summary>
    /// <para>Classe MDI que exibe auxilia na pesquisa de processos</para>
    /// </summary>
    public class RelacaoProcessosView : BaseView {
        /// <summary>
		///<para>Coleção de critérios de pesquisa a serem utilizados em consulta de documento</para> 
		/// </summary>
        private ICriteria _criterios;
        /// <summary>
		///<para>Objeto de tipo de numeração</para> 
		/// </summary>
        private TipoNumeracaoModel _tipoNumeracao;
        /// <summary>
        ///   <para>Indica se está sendo iniciado</para>
        /// </summary>
        private bool _inicializando;
        /// <summary>
        ///   <para>Opções de ordenação da classe</para>
        /// </summary>
        private readonly List<Ordernacao> _orders = new List<Ordernacao>();
        /// <summary>
        /// Shared 'Editar...' item that CarregarEtiquetas appends after clearing the label
        /// dropdown. Its Click handler is attached once in the constructor, so reusing this
        /// instance keeps the handler from being attached again on each rebuild.
        /// </summary>
        private readonly ToolStripMenuItem _etiquetasEditar = new ToolStripMenuItem("Editar...");

        /// <summary>
        /// Loaded in Carregar under the key ViewId plus a dot and saved back by the FormClosing
        /// handler. It holds column positions, sort keys, the advanced-search state and the window
        /// state.
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;

        /// <summary>
        /// Set in Carregar when any listed document type has TemFlag1. PesquisaAvancada toggles
        /// Flag1Panel only when this is true, so the panel stays hidden for views whose types never
        /// use it.
        /// </summary>
        private bool _temFlag1;

        /// <summary>
        /// Captions written into the reports' AssuntoDescricao and AutoriaDescricao formulas by
        /// DefinirAutoriaAssunto. Being protected fields, they can be replaced by derived views.
        /// </summary>
        protected string AssuntoDescricao = "Assunto";
        protected string AutoriaDescricao = "Autoria";

        /// <summary>
        /// Strategy from the service locator that turns the subject text into a criterion inside
        /// Preencher.
        /// </summary>
        private readonly IDocumentoTextoConsultaEstrategia _consultaAvancada;

        /// <summary>
        /// Wires menus, fonts and handlers only; no data is read here, so Carregar must run before
        /// searching, paging or printing.
        /// </summary>
        public RelacaoProcessosView(IServiceLocator serviceLocator)
            : base(serviceLocator) {
            InitializeComponent();

            _consultaAvancada = serviceLocator.Get<IDocumentoTextoConsultaEstrategia>();

            Flag1ComboBox.SelectedIndex = 0;
            
            // habilitando a capacidade de multipla seleção de checkbox no dropdown dos submenus
            AcoesRelacaoTabuladaExibirProtocoloMenuItem.DisableAutoClose();
            // Lets the user tick 'Exibir protocolo' and 'Exibir cabeçalho' without the menu
            // closing; both checks are read later as report options.
            AcoesExibirCabecalhoMenuItem.DisableAutoClose();

            _etiquetasEditar.Click += AcoesEtiquetaEditarMenuItemClick;

            // The toolbar font follows the user's configured size, and the document type combo and
            // its dropdown reuse it below.
            AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            // Widens only the dropdown list by 150 pixels, so long situation names stay readable
            // while the closed box keeps its size.
            SituacaoComboBox.DropDownWidth = SituacaoComboBox.Size.Width + 150;

            DocumentoCheckBoxComboBox.Font = AcoesTool.Font;
            DocumentoCheckBoxComboBox.DropDownControl.Font = AcoesTool.Font;


            // desabilitando o fechamente automático dos submenus
            var itens = new List<ToolStripMenuItem>();
            // Collects the children of the detailed-report and grouping menus, whose checks are
            // toggled with the mouse.
            itens.AddRange(AcoesRelacaoDetalhadaMenuItem.DropDownItems.OfType<ToolStripMenuItem>());
            itens.AddRange(AcoesRelacaoAgruparMenuItem.DropDownItems.OfType<ToolStripMenuItem>());

            foreach (var item in itens)
            {
                // While a mouse button is held down, the owning dropdown stops auto-closing, so
                // clicking a CheckOnClick item such as 'Por Autor' toggles it without closing the
                // menu. MouseUp restores auto-close.
                item.MouseDown += delegate (object sender, MouseEventArgs args) {
                    ((ToolStripMenuItem) ((ToolStripMenuItem)sender).OwnerItem).DropDown.AutoClose = false;
                };
                item.MouseUp += delegate(object sender, MouseEventArgs args) {
                    ((ToolStripMenuItem) ((ToolStripMenuItem) sender).OwnerItem).DropDown.AutoClose = true;
                };
            }
        }

        /// <summary>
        /// <para>Recupera o identificador da view.</para>
        /// </summary>
        public override string ViewId {
            // Keys the view per numbering type. With Modulo text M and a numbering type of Id 7,
            // the doubled braces produce 'M{7}'; with no numbering type the key is just M.
            // Carregar appends a dot to form the configuration key, so each numbering type keeps
            // its own saved layout.
            get {
                if (_tipoNumeracao != null)
                    return string.Format("{0}{{{1}}}", Modulo, _tipoNumeracao.Id);
                return Modulo.ToString();
            }
        }

        /// <summary>
        ///   <para>Carregar os dados da datagrid</para>
        /// </summary>
        public override void Carregar() {
            // Stays true until the end of Carregar, so the PesquisaAvancada call triggered by
            // setting the checkbox does not run LimparCampos and wipe the suggested years.
            _inicializando = true;
            base.Carregar();

            Flag1Label.Text = Configuracao2.DiversosDocumentoFlag1Descricao;

            // A height of zero or less means there is no user preference, so rows size to their
            // content; any positive value fixes the row template height instead.
            if (UsuarioConfiguracao.AlturaGridDocumentos <= 0) {
                ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            }
            else {
                // setando a altura padrão da grid, configurada pelo usuário
                ListaGridView.RowTemplate.Height = UsuarioConfiguracao.AlturaGridDocumentos;
            }

            // Must load before the year suggestion and the column restore below, which both read
            // it.
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");
            // On close, the current sort keys, column display order, advanced-search state and
            // maximized/normal window state are serialized and saved under the same key. Any
            // exception raised here is swallowed, so it never stops the form from closing.
            ParentForm.FormClosing += delegate {
                try {
                    // Sort keys are stored as 'Campo;Coluna;Ordem', for example
                    // 'AnoProcesso;anoProcessoDataGridViewTextBoxColumn;Descending'. This is the
                    // shape the loader below splits on ';' and parses back with Enum.Parse.
                    _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                    foreach (var order in _orders)
                        _consultaConfiguracao.OrdenacaoColunasGrid.Add(string.Format("{0};{1};{2}", order.Campo,
                            order.Coluna, order.Ordem));

                    // Column positions are stored as 'Name=DisplayIndex', for example
                    // 'dataDataGridViewTextBoxColumn=3'.
                    _consultaConfiguracao.PosicaoColunasGrid.Clear();
                    foreach (var column in ListaGridView.Columns.Cast<DataGridViewColumn>()) {
                        _consultaConfiguracao.PosicaoColunasGrid.Add(string.Format("{0}={1}", column.Name,
                            column.DisplayIndex));
                    }

                    _consultaConfiguracao.ConsultaAvancada = PesquisaAvancadaCheckBox.Checked;
                    _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized
                        ? EstadoJanela.Maximizado
                        : EstadoJanela.Normal;

                    ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
                }
                catch {
                }
            };

            // With current year Y, advanced mode fills the final year with Y and the initial year
            // with Y−1, because the post-decrement writes Y and then lowers ano. Simple mode shows
            // no final field, so it fills only the initial year, with Y.
            if (UsuarioConfiguracao.SugerirAnoInicialFinal) {
                var ano = DateTime.Now.Year;
                if (_consultaConfiguracao.ConsultaAvancada)
                    AnoFinalTextBox.Text = (ano--).ToString();
                AnoInicialTextBox.Text = ano.ToString();
            }

            // Restores column order by applying entries in ascending saved index, so each column
            // lands in its slot after the lower ones are placed. Names no longer in the grid are
            // skipped.
            foreach (var posicao in _consultaConfiguracao.PosicaoColunasGrid.Select(s => s.Split('=')).Select(s => new { Name = s[0], Index = int.Parse(s[1]) }).OrderBy(ob => ob.Index)) {
                if (ListaGridView.Columns.Contains(posicao.Name))
                    ListaGridView.Columns[posicao.Name].DisplayIndex = posicao.Index;
            }

            // Whether the user may drag row heights comes from the user configuration.
            ListaGridView.RowTemplate.Resizable = UsuarioConfiguracao.AlterarAlturaGrid
                ? DataGridViewTriState.True
                : DataGridViewTriState.False;

            // Pressing Enter in any filter field triggers PesquisarButton.
            ParentForm.AcceptButton = PesquisarButton;

            ProcessoViewSource.ServiceLocator = ServiceLocator;

            // DocumentoCheckBoxComboBoxChanged recognises this check-all entry by an Id of 0.
            var documentos = new List<TipoDocumentoModel> {
                new TipoDocumentoModel{
                    Descricao = "Todos",
                    Descricoes = "Todos"
                }
            };
            // Only types flagged TemProcesso are offered. When a numbering type was given through
            // Carregar(TipoNumeracaoModel), only types using it for their process numbering are
            // offered.
            IQueryable<TipoDocumentoModel> tipoDocumentos = Consultar<TipoDocumentoModel>().Where(w => w.Flags.TemProcesso);
            if (_tipoNumeracao != null)
                tipoDocumentos = tipoDocumentos.Where(w => w.TipoNumeracaoProcesso == _tipoNumeracao);
            documentos.AddRange(tipoDocumentos.OrderBy(ob => ob.Descricao));

            Flag1Label.Text = Configuracao2.DiversosDocumentoFlag1Descricao;
            // Flag1Panel is shown only when at least one listed type uses Flag1, and the result is
            // kept in _temFlag1 for PesquisaAvancada.
            Flag1Panel.Visible = _temFlag1 = documentos.Any(a => a.Flags.TemFlag1);

            // Chooses which number and year fields Preencher filters on: the process's own, the
            // document's own, or the linked protocol's.
            var numeracaos = new List<TipoPesquisaNumeracaoDescricao> {
                new TipoPesquisaNumeracaoDescricao {Tipo = TipoPesquisaNumeracao.Processo, Descricao = "Processo"},
                new TipoPesquisaNumeracaoDescricao {Tipo = TipoPesquisaNumeracao.Documento, Descricao = "Documento"},
                new TipoPesquisaNumeracaoDescricao {Tipo = TipoPesquisaNumeracao.Protocolo, Descricao = "Protocolo"}
            };

            NumeracaoListaSource.DataSource = numeracaos;

            // indice tracks the CheckBoxItems slot of the next added type. It starts at 1 and
            // advances only when AdicionarTipoDocumento really added an item.
            var indice = 1;
            // Permissions from all of the user's groups are gathered, so a type is listed when any
            // group holds a permission whose ModuloDescricao equals its description.
            var grupoUsuarios = (from s in Usuario.Grupos select s.Grupo).ToList();
            var permisoes = (from s in grupoUsuarios select s.Permissoes).ToList();

            foreach (TipoDocumentoModel tipo in documentos) {
                if (tipo.Descricao == "Todos") {
                    if (AdicionarTipoDocumento(tipo, indice))
                        indice++;
                }
                else {
                    // A type allowed by several permissions reaches this call more than once;
                    // AdicionarTipoDocumento refuses the repeats, so the type is listed only once.
                    foreach (PermissaoModel item in from permissaoGrupo in permisoes from item in permissaoGrupo where item.ModuloDescricao == tipo.Descricao select item) {
                        if (AdicionarTipoDocumento(tipo, indice))
                            indice++;
                    }
                }
            }

            // Starts with every allowed type checked, so the first search covers them all.
            DocumentoCheckBoxComboBox.CheckAll();

            //Pesquisa
            SituacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Situacao, "Todas");
            // The first DataSourceChanged of the pagination source runs
            // PaginacaoSourceChangedInit, which loads a page and then switches over to the regular
            // handlers.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            // Builds the label dropdown from the stored label definitions.
            CarregarEtiquetas();

            try {
                // Saved sort keys, when present, replace the default. If none are saved, or if
                // parsing them throws, OrdenacaoPadrao supplies process year then number, both
                // descending.
                if (_consultaConfiguracao.OrdenacaoColunasGrid.Any()) {
                    foreach (
                        var ordem in
                            _consultaConfiguracao.OrdenacaoColunasGrid.Select(s => s.Split(';')).Select(
                                s => new { Campo = s[0], Coluna = s[1], Ordem = s[2] })) {
                        _orders.Add(new Ordernacao {
                            Campo = ordem.Campo,
                            Coluna = ordem.Coluna,
                            Ordem = (SortOrder) Enum.Parse(typeof (SortOrder), ordem.Ordem)
                        });
                    }
                }
                else {
                    OrdenacaoPadrao();
                }
            }
            catch {
                OrdenacaoPadrao();
            }

            // Applies the saved mode to the panels before setting the checkbox. Setting Checked
            // raises CheckedChanged only when the value changes, and because _inicializando is
            // still true, neither call clears the fields.
            PesquisaAvancada(_consultaConfiguracao.ConsultaAvancada);
            PesquisaAvancadaCheckBox.Checked = _consultaConfiguracao.ConsultaAvancada;

            // Runs the first search with the restored filters and sort keys.
            Listar();

            _inicializando = false;
        }

        /// <summary>
		///<para>Adicionar o tipo de documento a coleção de tipos de documentos</para> 
		/// </summary>
        /// <param name="tipoDocumento"> Tipo de documento</param>
        /// <param name="indice"> Indice a ser exibido</param>
        private bool AdicionarTipoDocumento(TipoDocumentoModel tipoDocumento, int indice) {
            // Entries are keyed by description, so a second call for the same description returns
            // false and the caller leaves its index unchanged.
            if (DocumentoCheckBoxComboBox.Items.Contains(tipoDocumento.Descricao)) return false;

            DocumentoCheckBoxComboBox.Items.Add(tipoDocumento.Descricao);
            // The model is kept in the item's Tag, where Preencher and the check handler read it
            // back.
            DocumentoCheckBoxComboBox.CheckBoxItems[indice].Tag = tipoDocumento;
            return true;
        }

        /// <summary>
		///<para>Carrega os dados da classe</para> 
		/// </summary>
        public void Carregar(TipoNumeracaoModel tipoNumeracao) {
            // Must be set before Carregar runs, because Carregar reads it for ViewId and the type
            // list, and Preencher reads it for the query.
            _tipoNumeracao = tipoNumeracao;
            Carregar();
        }

        /// <summary>
		///<para>Realizar preenchimento dos dados da classe</para> 
		/// </summary>
        /// <param name="session"> Seção de persistência</param>
        /// <param name="relatorio"> Identifica se é relatorio ou não</param>
        /// <returns>Retorna dados da seção preenchidos</returns>
        private ICriteria Preencher(ISession session, bool relatorio = false) {
            // Every search starts from documents that have a process number; each filter below is
            // then added as an AND condition.
            ICriteria criterios = session.CreateCriteria<DocumentoModel>().Add(Restrictions.IsNotNull("Processo.Numero"));
            // Unchecked items and items without a Tag are ignored. The resulting ids feed both the
            // type filter and the subject search.
            var documentoIds = (from s in DocumentoCheckBoxComboBox.CheckBoxItems where s.Checked && s.Tag != null select ((TipoDocumentoModel)s.Tag).Id).ToList();
            // With nothing checked, a ValidacaoExcecao naming the combo is thrown instead of
            // running the query.
            if (documentoIds.None())
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentoCheckBoxComboBox);
            criterios.Add(Restrictions.In("TipoDocumento.Id", documentoIds));
            if (Flag1ComboBox.SelectedIndex > 0)
                criterios.Add(Restrictions.Eq("Flag1", Flag1ComboBox.SelectedIndex == 1));
            if (_tipoNumeracao != null)
            {
                // On the screen query, the 'td' alias for TipoDocumento is created here so that
                // the numbering-type restriction can refer to it.
                if (!relatorio)
                    criterios.CreateAlias("TipoDocumento", "td");
                criterios.Add(Restrictions.Eq("td.TipoNumeracaoProcesso.Id", _tipoNumeracao.Id));
            }

            // Paths used by the number and year filters. They default to the process fields and
            // are replaced by the numbering choice below.
            var prefixo = "Processo.Numero";
            var prefixoComplemento = "Processo.Complemento";
            var prefixoAno = "Processo.Ano";

            var tipoNumeracao = NumeracaoListaSource.Current as TipoPesquisaNumeracaoDescricao;
            if (tipoNumeracao != null) {
                switch (tipoNumeracao.Tipo) {
                    // Documento: filters on the document's own number, complement and year, while
                    // still requiring a process number of at least 0.
                    case TipoPesquisaNumeracao.Documento:
                        prefixo = "Numero";
                        prefixoComplemento = "Complemento";
                        prefixoAno = "Ano";
                        criterios.Add(Restrictions.Ge("Processo.Numero", 0));
                        break;
                    case TipoPesquisaNumeracao.Protocolo:
                        // Protocolo: a left join to Protocolo as 'p' supplies the number and year.
                        // Protocols have no complement, so the null path turns the complement
                        // filter off.
                        if (!relatorio)
                            criterios.CreateAlias("Protocolo", "p", JoinType.LeftOuterJoin);
                        prefixo = "p.Numero";
                        prefixoComplemento = null;
                        prefixoAno = "p.Ano";
                        break;
                }
            }
            // Boxes that are blank or hold only whitespace count as empty. With no number at all,
            // only documents whose process number is above 0 are kept.
            var temNumeroInicial = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var temNumeroFinal = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();

            // When both numbers are given, the filter is a BETWEEN range on the chosen number
            // path, with the ends swapped if reversed; inputs parsed as 15 and 3 become BETWEEN 3
            // AND 15. Complement letters are not used in a range.
            if (temNumeroInicial && temNumeroFinal) {
                int numeroInicial;
                int numeroFinal;
                char? complemento;
                DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out numeroInicial, out complemento);
                DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out numeroFinal, out complemento);
                if (numeroInicial > numeroFinal) {
                    var tamAux = numeroInicial;
                    numeroInicial = numeroFinal;
                    numeroFinal = tamAux;
                }

                criterios.Add(Restrictions.Between(prefixo, numeroInicial, numeroFinal));
            } else if (temNumeroInicial) {
                // When only one number is given, the filter is an exact match on it. Its
                // complement letter is added too when the chosen numbering has a complement path
                // and the input had a letter; the number boxes accept digits with one optional
                // letter.
                int numeroInicial;
                char? complementoInicial;
                DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out numeroInicial, out complementoInicial);
                criterios.Add(Restrictions.Eq(prefixo, numeroInicial));
                if (!string.IsNullOrEmpty(prefixoComplemento) && complementoInicial.HasValue)
                    criterios.Add(Restrictions.Eq(prefixoComplemento, complementoInicial));
            } else if (temNumeroFinal) {
                // Same as the single initial number, but read from the final box.
                int numeroFinal;
                char? complementoFinal;
                DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out numeroFinal, out complementoFinal);
                criterios.Add(Restrictions.Eq(prefixo, numeroFinal));
                if (!string.IsNullOrEmpty(prefixoComplemento) && complementoFinal.HasValue)
                    criterios.Add(Restrictions.Eq(prefixoComplemento, complementoFinal));
            }
            else
                criterios.Add(Restrictions.Gt("Processo.Numero", 0));

            // Years follow the same pattern as numbers. Both given produce a BETWEEN on the chosen
            // year path, swapped if needed; one gives an exact match; none keeps only process
            // years above 0.
            var temAnoInicial = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var temAnoFinal = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();

            if (temAnoInicial && temAnoFinal) {
                var anoInicial = AnoInicialTextBox.ToInt32();
                var anoFinal = AnoFinalTextBox.ToInt32();
                if (anoInicial > anoFinal) {
                    var tamAux = anoInicial;
                    anoInicial = anoFinal;
                    anoFinal = tamAux;
                }
                criterios.Add(Restrictions.Between(prefixoAno, anoInicial, anoFinal));
            } else if (temAnoInicial)
                criterios.Add(Restrictions.Eq(prefixoAno, AnoInicialTextBox.ToInt32()));
            else if (temAnoFinal)
                criterios.Add(Restrictions.Eq(prefixoAno, AnoFinalTextBox.ToInt32()));
            else
                criterios.Add(Restrictions.Gt("Processo.Ano", 0));

            // Dates always filter the document's Data. Two dates give an inclusive range after
            // swapping, a single date gives an exact match, and no date adds no filter.
            var temDataInicial = !DataInicialTextBox.IsNullOrEmpty();
            var temDataFinal = !DataFinalTextBox.IsNullOrEmpty();

            if (temDataInicial && temDataFinal) {
                var di = DataInicialTextBox.Date;
                var df = DataFinalTextBox.Date;
                if (di > df) {
                    var tamAux = di;
                    di = df;
                    df = tamAux;
                }

                criterios.Add(Restrictions.Between("Data", di, df));
            } else if (temDataInicial)
                criterios.Add(Restrictions.Eq("Data", DataInicialTextBox.Date));
            else if (temDataFinal)
                criterios.Add(Restrictions.Eq("Data", DataFinalTextBox.Date));

            // Only a selected situation with an Id above 0 adds a filter; no selection, or a
            // non-positive Id, leaves situations open.
            var tipoSituacao = SituacoesListaSource.Current as TipoModel;
            if (tipoSituacao != null && tipoSituacao.Id > 0)
            {
                criterios.Add(Restrictions.Eq("Situacao.Id", tipoSituacao.Id));
            }

            if (!AssuntoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                // _consultaAvancada builds the subject criterion from the checked type ids, the
                // text and TextoCheckBox, which asks for the document text to be searched as well.
                criterios.Add(_consultaAvancada.ConsultarDocumento(documentoIds, AssuntoTextBox.Text, TextoCheckBox.Checked));
            }

            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace()) {
                // PesquisaFonetica returns variants of the observation text. Each variant becomes
                // an AdvancedLike on Observacoes and they are ORed together, so one matching
                // variant is enough.
                var observacoes = PesquisaFonetica(true, ObservacoesTextBox.Text);
                var disjunction = Restrictions.Disjunction();
                foreach (var observacao in observacoes)
                    disjunction.Add(RestrictionsEx.AdvancedLike("Observacoes", observacao));
                criterios.Add(disjunction);
            }

            AutorModel autor = autorControl1.Autor;
            TipoAutor tipoAutor = autorControl1.TipoAutor;

            // A chosen author (Id above 0) keeps documents where that author is linked with
            // Iniciativa Indefinido or Sim, through an IN subquery on document ids. The subquery
            // projects distinct documents.
            if (autor != null && autor.Id > 0) {
                DetachedCriteria subquery = DetachedCriteria.For<DocumentoAutorModel>();
                subquery.Add(RestrictionsEx.Eq("Autor.Id", autor.Id));
                subquery.Add(Restrictions.In("Iniciativa", new[] { AutorIniciativa.Autor, AutorIniciativa.CoAutor }));
                subquery.SetProjection(Projections.Distinct(Projections.Property("Documento")));
                criterios.Add(Subqueries.PropertyIn("Id", subquery));
            } else if (tipoAutor != TipoAutor.Todos) {
                // With no author chosen but an author type other than Indefinido, the same
                // subquery instead matches any author of that type through the 'aut' alias.
                DetachedCriteria subquery = DetachedCriteria.For<DocumentoAutorModel>();
                subquery.CreateAlias("Autor", "aut");
                subquery.Add(RestrictionsEx.Eq("aut.TipoAutor", tipoAutor));
                subquery.Add(Restrictions.In("Iniciativa", new[] { AutorIniciativa.Autor, AutorIniciativa.CoAutor }));
                subquery.SetProjection(Projections.Distinct(Projections.Property("Documento")));
                criterios.Add(Subqueries.PropertyIn("Id", subquery));
            }
            
            // Report queries also left-join authors ('av'), discussion ('di') and voting ('vo');
            // the paged screen query does not add these joins.
            if (relatorio) {
                criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
            }

            // Added last, the permission restriction from DocumentoService for the current user
            // narrows every query built here, whether for the screen or a report.
            ServiceLocator.Get<DocumentoService>().PreencherPermissaoDocumento(criterios, Usuario);

            return criterios;
        }

        /// <summary>
        ///   <para>Realizar a listagem dos dados da classe</para>
        /// </summary>
        protected virtual void Listar() {
            // Stores the query in _criterios so that Paginar can page through it.
            _criterios = Preencher(Session);
            // The count runs on a clone taken before ordering, so the count query carries no ORDER
            // BY.
            var criteria = _criterios.Clone() as ICriteria;
            Ordenar(_criterios);
            // Paginacao returns the total that is shown in the record label, formatted with the
            // current culture.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteria, PaginacaoSource).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
		///<para>Evento de listagem na tela</para> 
		/// </summary>
        protected virtual void PesquisarButtonClick(object sender, EventArgs e) {
            Listar();
        }

        /// <summary>
		///<para>Evento de click de botão, limpa os campos da classe</para> 
		/// </summary>
        private void LimparButtonClick(object sender, EventArgs e) {
            LimparCampos();
        }

        /// <summary>
		///<para>Método que limpa os campos da tela</para> 
		/// </summary>
        private void LimparCampos() {
            // Resets the type checks to all selected and blanks the number, year, date, author,
            // subject, text-search and observation filters.
            DocumentoCheckBoxComboBox.CheckAll();
            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            AnoFinalTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            autorControl1.ReiniciarCampos();
            AssuntoTextBox.Clear();
            TextoCheckBox.Checked = false;
            ObservacoesTextBox.Clear();
            // Setting DataSource to null raises DataSourceChanged, which PaginacaoSourceChanged
            // ignores, so clearing runs no query.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            ProcessoViewSource.Clear();
        }

        /// <summary>
		///<para>Método que realiza a paginação da seção</para> 
		/// </summary>
        private void Paginar() {
            // The current item of PaginacaoSource is the number of rows to skip. With
            // PaginacaoRegistros of 20 and a current item of 40, the query returns rows 41 to 60.
            var skip = (int)PaginacaoSource.Current;
            // Reuses _criterios from the last Listar, which already holds the ordering, so Listar
            // must have run first.
            _criterios.SetFirstResult(skip).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
            // Each document is wrapped in a ProcessoViewModel for the grid columns.
            ProcessoViewSource.DataSource = _criterios.List<DocumentoModel>().Select(s => new ProcessoViewModel(s)).ToList();
            ExibirOrdenadores();
        }

        /// <summary>
        /// One-shot handler: it loads the first page, then unsubscribes itself and subscribes
        /// PaginacaoSourceChanged to both DataSourceChanged and PositionChanged, so later data
        /// changes and page moves both reload.
        /// </summary>
        private void PaginacaoSourceChangedInit(object sender, EventArgs e) {
            Paginar();
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        /// <summary>
		///<para>Evento de paginação alterada</para> 
		/// </summary>
        protected virtual void PaginacaoSourceChanged(object sender, EventArgs e) {
            // A null DataSource, as set by LimparCampos, means there is nothing to page.
            if (((BindingSource)sender).DataSource != null) {
                // Mono raises PositionChanged while a new list has no position yet (-1).
                if (PaginacaoSource.Position < 0) return;
                Paginar();
            }
        }

        /// <summary>
		///<para>Realiza geração do relatório de ficha</para> 
		/// </summary>
        /// <param name="relatorio"> Objeto de relatório</param>
        /// <param name="session"> Seção de persistência</param>
        /// <param name="documentos"> Documentos utilizados para geração do relatório</param>
        protected void Ficha(ReportClass relatorio, ISession session, List<DocumentoModel> documentos) {
            // Fills the file-card report from the selected rows. Every subreport gets rows for the
            // same document ids, and 'Datas' is filled only when the report has that subreport.
            var documentoIds = documentos.Select(s => s.Id).ToList();
            relatorio.SetDataSource(DocumentoTransfer.Listar(documentos));
            relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Listar(session, documentoIds, true));
            relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Listar(session, documentoIds, true, true));
            relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Listar(session, documentoIds, false, true));
            relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Listar(session, documentoIds, true));
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Listar(session, documentoIds, true));
            relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Listar(session, documentoIds, true));
            relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Listar(session, documentoIds, true));
            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Listar(session, documentoIds, true));
            if (relatorio.Subreports["Datas"] != null)
                relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Listar(session, documentoIds, true));

            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos); 

            DefinirAutoriaAssunto(relatorio);

            relatorio.SummaryInfo.ReportTitle = "Relação de Processos";
            // The 'Exibir cabeçalho' menu check decides whether the report shows its header.
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Writes the captions as Crystal string literals, so Assunto is wrapped in double quotes.
        /// Reports lacking either formula are left as they are.
        /// </summary>
        private void DefinirAutoriaAssunto(ReportClass relatorio)
        {
            if (relatorio.DataDefinition.FormulaFields.Contains("AssuntoDescricao"))
                relatorio.DataDefinition.FormulaFields["AssuntoDescricao"].Text = "\"" + AssuntoDescricao + "\"";
            if (relatorio.DataDefinition.FormulaFields.Contains("AutoriaDescricao"))
                relatorio.DataDefinition.FormulaFields["AutoriaDescricao"].Text = "\"" + AutoriaDescricao + "\"";
        }

        /// <summary>
		///<para>Realiza geração do relatório detalhado</para> 
		/// </summary>
        /// <param name="relatorio"> Objeto de relatório</param>
        /// <param name="session"> Seção de persistência</param>
        /// <param name="ids">Identificadores das mídias</param>
        public void RelatorioDetalhado(ReportClass relatorio, ISession session, List<long> ids) {
            // With ids, prints exactly those documents; with null, which is what the menu handlers
            // pass, it rebuilds the screen filter.
            ICriteria criterios = null;
            if (ids != null) {
                // Given ids bypass the filters, and only the author join is added on this path.
                // The null path gets the report joins from Preencher through Invoke, since
                // Preencher reads the filter controls and so must run on the control's thread.
                criterios = session.CreateCriteria<DocumentoModel>().Add(Restrictions.In("Id", ids));
                criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
            }
            else
                Invoke(new Action(() => criterios = Preencher(session, true)));
            // Ordering comes from _orders, so the report sorts like the grid. The aliases below
            // add left joins for classifications, boxes, box types, situation, regime and quorum.
            Ordenar(criterios);
            criterios.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
            criterios.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
            criterios.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criterios.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);

            // The data is read once. When no ids were given, the subreport ids are taken from
            // these results, so the subreports match the main list.
            var documentos = DocumentoTransfer.Listar(criterios);

            if (ids == null)
                ids = documentos.Select(s => s.Id).ToList();

            // Passes the NullDate values of the date filter to DefinirPeriodoRelatorio.
            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            relatorio.SetDataSource(documentos);
            relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Listar(session, ids, true, true));
            relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Listar(session, ids, false, true));
            relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Listar(session, ids, true));
            if (relatorio.Subreports["Datas"] != null)
                relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Listar(session, ids, true));

            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos); 
                
            DefinirAutoriaAssunto(relatorio);

            relatorio.SummaryInfo.ReportTitle = "Relação de Processos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
		///<para>Realiza geração do relatório resumida</para> 
		/// </summary>
        /// <param name="relatorio"> Objeto de relatório</param>
        /// <param name="session"> Seção de persistência</param>
        public void RelatorioResumido(ReportClass relatorio, ISession session) {
            // Summary list: same filter, ordering and joins as the detailed list, but every
            // subreport is bound to an empty source, so only the main rows print.
            ICriteria criterios = null;
            Invoke(new Action(() => criterios = Preencher(session, true)));
            Ordenar(criterios);
            criterios.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
            criterios.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
            criterios.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criterios.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);

            relatorio.SetDataSource(DocumentoTransfer.Listar(criterios));
            relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Vazio());
            relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Vazio());
            relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Vazio());
            relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Vazio());
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Vazio());
            relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Vazio());
            relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Vazio());
            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Vazio());
            if (relatorio.Subreports["Datas"] != null)
                relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Vazio());

            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);
            DefinirAutoriaAssunto(relatorio);

            relatorio.SummaryInfo.ReportTitle = "Relação de Processos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Tabular list: same query as the summary, while its SubDocumentos subreport is filled by
        /// ListarUmParaUm for the listed ids.
        /// </summary>
        public void RelatorioTabulado(ReportClass relatorio, ISession session) {
            ICriteria criterios = null;
            Invoke(new Action(() => criterios = Preencher(session, true)));
            Ordenar(criterios);
            criterios.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
            criterios.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
            criterios.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criterios.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
            criterios.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);

            var documentos = DocumentoTransfer.Listar(criterios);
            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            relatorio.SetDataSource(documentos);
            relatorio.Subreports["SubDocumentos"].SetDataSource(SubDocumentoTransfer.ListarUmParaUm(session, documentos.Select(s => s.Id).ToList(), true));
            var exibirProtocolo = AcoesRelacaoTabuladaExibirProtocoloMenuItem.Checked;
            // The 'Exibir protocolo' check is written as 'True' or 'False' into the ExibirProcesso
            // formula.
            relatorio.DataDefinition.FormulaFields["ExibirProcesso"].Text = exibirProtocolo.ToString();
            // Column caption as Crystal formula text: "Processo" alone, or, when the protocol is
            // shown, "Processo" & Chr(10) & "Protocolo", which is a two-line caption.
            string campoSubNumero = "\"Processo\"";
            if (exibirProtocolo)
                campoSubNumero += " & Chr(10) & \"Protocolo\"";
            // Optional formula: the author separator from configuration, unescaped and wrapped as
            // a Crystal string.
            if (relatorio.DataDefinition.FormulaFields.Contains("ConcatenadorAutoria"))
                relatorio.SetFormulaValue("ConcatenadorAutoria", Configuracao2.RelatoriosConcatenadorAutoriaTabulado2.UnescapeCrystal());
            
            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos); 

            DefinirAutoriaAssunto(relatorio);

            relatorio.DataDefinition.FormulaFields["CampoSubNumero"].Text = campoSubNumero;
            relatorio.SummaryInfo.ReportTitle = "Relação de Processos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
		///<para>Realiza geração do relatório de etiqueta</para> 
		/// </summary>
        /// <param name="relatorio"> Objeto de relatório</param>
        /// <param name="session"> Seção de persistência</param>
        /// <param name="documentos"> Documentos utilizados para geração do relatório</param>
        public void RelatorioEtiqueta(ReportClass relatorio, ISession session, IEnumerable<DocumentoModel> documentos) {
            // Asks how many label positions to skip. Each becomes a blank entry with Saltar set,
            // placed before the real labels so printing starts further along the sheet.
            var saltar = 0;
            // The '0' prefix makes an empty answer parse as 0, while '12' becomes '012', which
            // parses as 12. The dialog runs through Invoke because it needs the UI thread.
            Invoke(new Action(() => saltar = int.Parse("0" + InputForm.ShowInput(ParentForm, "Saltar Etiquetas", "Saltar", 80, @"^\d+$", " etiquetas"))));
            var etiquetas = new List<EtiquetaDocumentoTransfer>();
            for (var i = 0; i < saltar; i++)
                etiquetas.Add(new EtiquetaDocumentoTransfer {Saltar = true});

            var repetir = 1;
            // Repeat count: an answer of 0, or a blank one, prints each label once.
            Invoke(new Action(() => repetir = int.Parse("0" + InputForm.ShowInput(ParentForm, "Repetir Etiquetas", "Repetir", 80, @"^\d+$", " etiquetas"))));
            if (repetir == 0)
                repetir = 1;

            // Example: 2 skipped positions, 3 repeats and 4 documents give 2 + 3×4 = 14 entries.
            var itens = EtiquetaDocumentoTransfer.Listar(documentos);
            for (var i = 0; i < repetir; i++)
                etiquetas.AddRange(itens);

            // Entries are ordered by Documento before binding.
            relatorio.SetDataSource(etiquetas.OrderBy(ob => ob.Documento));
        }

        public void RelatorioCapa(ReportClass relatorio, ISession session,
            IEnumerable<DocumentoModel> documentos) {
            // Without a configured cover template nothing is bound, and the report gets no data
            // source.
            if (Configuracao2.CapaProcesso == null)
                return;
            // With no stored path, the template is written to a temporary file and the path is
            // kept on the configuration object, so later covers reuse that file.
            if (string.IsNullOrEmpty(Configuracao2.CapaProcesso.Caminho))
                Configuracao2.CapaProcesso.Caminho = ArquivoModelService.AbrirTemporario(Configuracao2.CapaProcesso);
            var saltar = 0;
            // Only the 6288 layout asks for positions to skip; the other layouts start at the
            // first position.
            if (relatorio is EtiquetaProcesso6288Report)
            Invoke(new Action(() => saltar = int.Parse("0" + InputForm.ShowInput(ParentForm, "Saltar Etiquetas", "Saltar", 80, @"^\d+$", " etiquetas"))));
            // Skipped positions carry a single-space Rtf so they print blank.
            var etiquetas = new List<EtiquetaDocumentoCustomTransfer>();
            for (var i = 0; i < saltar; i++)
                etiquetas.Add(new EtiquetaDocumentoCustomTransfer {Saltar = true, Rtf = " "});
            // Each document gets its own copy of the template with its variables replaced. The
            // .htm and .html extensions fill Html, .rtf fills Rtf, and any other extension leaves
            // both unset.
            var itens = documentos.Select(s => {
                var etiqueta = new EtiquetaDocumentoCustomTransfer();
                var docVariaveis = new Texto.Models.Variaveis.DocumentoModel(s);
                switch (Configuracao2.CapaProcesso.Extensao) {
                    case ".htm":
                    case ".html":
                        etiqueta.Html = DocumentoTexto.TrocarVariavies(File.ReadAllText(Configuracao2.CapaProcesso.Caminho),
                            docVariaveis, true);
                        break;
                    case ".rtf":
                        etiqueta.Rtf = DocumentoTexto.TrocarVariavies(File.ReadAllText(Configuracao2.CapaProcesso.Caminho),
                            docVariaveis, true);
                        break;
                }
                return etiqueta;
            }).ToList();
            // Repeats work as they do for labels: 0 or blank means once, and entries keep document
            // order.
            var repetir = 1;
            Invoke(new Action(() => repetir = int.Parse("0" + InputForm.ShowInput(ParentForm, "Repetir Etiquetas", "Repetir", 80, @"^\d+$", " etiquetas"))));
            if (repetir == 0)
                repetir = 1;
            for (var i = 0; i < repetir; i++)
                etiquetas.AddRange(itens);

            relatorio.SetDataSource(etiquetas);
        }

        /// <summary>
        /// Supplies the base view with the rows selected in the grid.
        /// </summary>
        protected override List<DocumentoModel> ObterDocumentosSelecionados() {
            return this.ObterLinhas<DocumentoModel>(ListaGridView);
        }

        private void DocumentoCheckBoxComboBoxChanged(object sender, EventArgs e) {
            var linha = sender as CheckBoxComboBoxItem;
            if (linha == null) return;
            var tipo = linha.Tag as TipoDocumentoModel;
            if (tipo == null) return;

            if (tipo.Id != 0) return;

            if (linha.Checked)
                DocumentoCheckBoxComboBox.CheckAll();
            else
                DocumentoCheckBoxComboBox.UncheckAll();
        }

        /// <summary>
        /// Switches between simple and advanced filters. The button shows the icon of the other
        /// mode, resized to 24×24 when the font is under 10 points.
        /// </summary>
        private void PesquisaAvancada(bool ck) {
            var image = ck ? Resources.IconePesquisaSimples : Resources.IconePesquisaAvancada;
            PesquisaAvancadaCheckBox.Image = RegistroConfiguracoes.TamanhoFonte < 10f ? image.Resize(new Size(24, 24), true) : image;
            // Simple mode relabels the single fields and hides the final number, year and date
            // fields, clearing them so hidden values never filter.
            NumeroAnoInicialLabel.Text = ck ? "Número / Ano Inicial" : "Número / Ano";
            NumeroAnoFinalPanel.Visible = ck;
            if (!ck) {
                NumeroFinalTextBox.Clear();
                AnoFinalTextBox.Clear();
            }
            // Flag1Panel follows the mode only for views that use Flag1.
            if (_temFlag1)
                Flag1Panel.Visible = ck;
            DataInicialLabel.Text = ck ? "Data Inicial" : "Data";
            DataFinalPanel.Visible = ck;
            
            if(!DataFinalPanel.Visible) {
                DataFinalTextBox.Clear();
            }

            // Situation, observations and author are shown only in advanced mode. Outside
            // Carregar, LimparCampos then resets the filters and results.
            SituacaoPanel.Visible = ck;
            ObservacoesPanel.Visible = ck;
            autorControl1.Visible = ck;
            if (!_inicializando)
                LimparCampos();
        }

        private void PesquisaAvancadaCheckBoxChanged(object sender, EventArgs e) {
            PesquisaAvancada(((CheckBox)sender).Checked);
        }

        /// <summary>
        /// A click on the split button prints the file card for the selected rows; nothing happens
        /// when no row is selected.
        /// </summary>
        protected virtual void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e) {
            var documentos = this.ObterLinhas<DocumentoModel>(ListaGridView);
            if (documentos.Any())
                GerarRelatorio<DocumentoReport, List<DocumentoModel>>(Ficha, documentos);
        }

        /// <summary>
        /// The grouping checks pick the report: both checked give the per type-and-author layout,
        /// one gives per type or per author, and none gives the plain list. Passing null ids makes
        /// RelatorioDetalhado use the screen filter.
        /// </summary>
        protected virtual void AcoesRelacaoDetalhadaMenuItemClick(object sender, EventArgs e) {
            if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked && AcoesRelacaoAgruparPorAutorMenuItem.Checked)
                GerarRelatorio<DocumentoPorTipoAutorReport, List<long>>(RelatorioDetalhado, null);
            else if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked)
                GerarRelatorio<DocumentoPorTipoReport, List<long>>(RelatorioDetalhado, null);
            else if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
                GerarRelatorio<DocumentoPorAutorReport, List<long>>(RelatorioDetalhado, null);
            else
                GerarRelatorio<DocumentoReport, List<long>>(RelatorioDetalhado, null);
        }

        /// <summary>
        /// Same report choice as the detailed list, but filled by RelatorioResumido.
        /// </summary>
        protected virtual void AcoesRelacaoResumidaMenuItemClick(object sender, EventArgs e) {
            if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked && AcoesRelacaoAgruparPorAutorMenuItem.Checked)
                GerarRelatorio<DocumentoPorTipoAutorReport>(RelatorioResumido);
            else if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked)
                GerarRelatorio<DocumentoPorTipoReport>(RelatorioResumido);
            else if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
                GerarRelatorio<DocumentoPorAutorReport>(RelatorioResumido);
            else
                GerarRelatorio<DocumentoReport>(RelatorioResumido);
        }

        protected virtual void AcoesRelacaoTabuladaMenuItemClick(object sender, EventArgs e) {
            GerarRelatorio<ProcessoTabuladoReport>(RelatorioTabulado);
        }

        /// <summary>
        /// Labels print only for the selected rows.
        /// </summary>
        protected virtual void AcoesEtiquetaMenuItemClick(object sender, EventArgs e) {
            var documentos = this.ObterLinhas<DocumentoModel>(ListaGridView);
            if (documentos.Any())
                GerarRelatorio<EtiquetaProcessoReport, List<DocumentoModel>>(RelatorioEtiqueta, documentos);
        }

        /// <summary>
        /// The four cover items differ only in report layout; all of them go through RelatorioCapa
        /// with the selected rows.
        /// </summary>
        protected virtual void AcoesCapa6286MenuItemClick(object sender, EventArgs e) {
            var documentos = this.ObterLinhas<DocumentoModel>(ListaGridView);
            if (documentos.Any())
                GerarRelatorio<EtiquetaProcesso6286Report, List<DocumentoModel>>(RelatorioCapa, documentos);
        }

        protected virtual void AcoesCapa6288MenuItemClick(object sender, EventArgs e) {
            var documentos = this.ObterLinhas<DocumentoModel>(ListaGridView);
            if (documentos.Any())
                GerarRelatorio<EtiquetaProcesso6288Report, List<DocumentoModel>>(RelatorioCapa, documentos);
        }

        protected virtual void AcoesCapa4368MenuItemClick(object sender, EventArgs e) {
            var documentos = this.ObterLinhas<DocumentoModel>(ListaGridView);
            if (documentos.Any())
                GerarRelatorio<EtiquetaProcesso4368Report, List<DocumentoModel>>(RelatorioCapa, documentos);
        }

        protected virtual void AcoesCapaPersonalizada2880ToolStripMenuItemClick(object sender, EventArgs e) {
            var documentos = this.ObterLinhas<DocumentoModel>(ListaGridView);
            if (documentos.Any())
                GerarRelatorio<EtiquetaProcesso2880Report, List<DocumentoModel>>(RelatorioCapa, documentos);
        }

        /// <summary>
        /// Edits the current row of the result source.
        /// </summary>
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e) {
            var processo = ProcessoViewSource.Current as ProcessoViewModel;
            if (processo == null) return;
            Alterar(processo.Dados);
        }

        /// <summary>
        /// Opens the edit form only if the user has permission for the document's module and type,
        /// and no form for that document is already open.
        /// </summary>
        private void Alterar(DocumentoModel documento) {
            var tipoModuloLista = ObterTipoModuloLista(documento);
            var tipoModuloCadastro = ObterTipoModuloCadastro(tipoModuloLista);
            if (!Permissao.TemPermissao(tipoModuloLista, documento.TipoDocumento))
                return;
            if (FormularioAberto(tipoModuloCadastro, documento))
                return;
            var formulario = ObterNovoForm<Documentos.CadastrarView>(tipoModuloCadastro, documento.DescricaoCompleta, documento);
            formulario.Controle.Carregar(documento);
            // When the form closes, the document is evicted from the session so the next Listar
            // loads fresh data instead of the cached entity; the list is then reloaded.
            formulario.FormClosed += delegate {
                Session.Evict(documento);
                Listar();
            };
            formulario.Show(ParentForm);
        }

        /// <summary>
        /// Adds one ORDER BY per entry of _orders, in list order, so the first entry is the primary
        /// key. Grid property names map to query paths: NumeroProcesso to Processo.Numero,
        /// AnoProcesso to Processo.Ano and Documento to DescricaoCompleta. Autoria is never
        /// ordered, and other names are used as they are.
        /// </summary>
        protected virtual void Ordenar(ICriteria criterios) {
            foreach (var order in _orders) {
                switch (order.Ordem) {
                    case SortOrder.Ascending:
                        if (order.Campo == "NumeroProcesso")
                            criterios.AddOrder(Order.Asc("Processo.Numero"));
                        else if (order.Campo == "AnoProcesso")
                            criterios.AddOrder(Order.Asc("Processo.Ano"));
                        else if (order.Campo == "Documento")
                            criterios.AddOrder(Order.Asc("DescricaoCompleta"));
                        else if (order.Campo != "Autoria")
                            criterios.AddOrder(Order.Asc(order.Campo));
                        break;
                    case SortOrder.Descending:
                        if (order.Campo == "NumeroProcesso")
                            criterios.AddOrder(Order.Desc("Processo.Numero"));
                        else if (order.Campo == "AnoProcesso")
                            criterios.AddOrder(Order.Desc("Processo.Ano"));
                        else if (order.Campo == "Documento")
                            criterios.AddOrder(Order.Desc("DescricaoCompleta"));
                        else if (order.Campo != "Autoria")
                            criterios.AddOrder(Order.Desc(order.Campo));
                        break;
                }
            }
        }

        /// <summary>
        /// Default sort: process year descending, then number descending, so the newest processes
        /// come first.
        /// </summary>
        private void OrdenacaoPadrao() {
            _orders.Add(new Ordernacao {
                Campo = "AnoProcesso",
                Coluna = anoProcessoDataGridViewTextBoxColumn.Name,
                Ordem = SortOrder.Descending,
            });
            _orders.Add(new Ordernacao {
                Campo = "NumeroProcesso",
                Coluna = numeroProcessoDataGridViewTextBoxColumn.Name,
                Ordem = SortOrder.Descending,
            });
        }

        /// <summary>
        /// Sets the header sort glyphs from _orders. BeginInvoke needs a created handle, hence the
        /// check, and it queues the update on the message loop. Autoria never gets a glyph.
        /// </summary>
        private void ExibirOrdenadores() {
            if (ParentForm != null && ParentForm.IsHandleCreated)
                BeginInvoke(new Action(() => {
                    foreach (var order in _orders) {
                        if (order.Campo != "Autoria") {
                            ListaGridView.Columns[order.Coluna].HeaderCell.SortGlyphDirection = order.Ordem;
                        }
                    }
                }));
        }

        /// <summary>
        /// Header clicks cycle a column's sort key. A missing key is appended as the last key, and
        /// a new entry at SortOrder.None becomes Ascending. An Ascending key becomes Descending,
        /// and a Descending key is removed.
        /// </summary>
        private void ListaGridViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            var grid = sender as DataGridView;
            if (grid == null) return;
            if (e.ColumnIndex < 0) return;
            // Columns whose SortMode is not Automatic, such as Autoria, are ignored.
            if (grid.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Automatic) return;

            var column = grid.Columns[e.ColumnIndex];
            // Keys are matched by DataPropertyName, which is the same Campo that Ordenar maps.
            var ordem = _orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);
            if (ordem == null) {
                ordem = new Ordernacao {Campo = column.DataPropertyName, Coluna = column.Name};
                _orders.Add(ordem);
            }
            switch (ordem.Ordem) {
                case SortOrder.None:
                    ordem.Ordem = SortOrder.Ascending;
                    break;
                case SortOrder.Ascending:
                    ordem.Ordem = SortOrder.Descending;
                    break;
                case SortOrder.Descending:
                    _orders.Remove(ordem);
                    break;
            }

            // Re-runs the query, so the count, ordering and first page all follow the new keys.
            Listar();
        }

        /// <summary>
        /// Shows the restored sort glyphs once the view loads.
        /// </summary>
        private void ListarViewLoad(object sender, EventArgs e) {
            ExibirOrdenadores();
        }

        /// <summary>
        /// Opens the label editor modally and rebuilds the dropdown afterwards, so edits show at
        /// once.
        /// </summary>
        protected virtual void AcoesEtiquetaEditarMenuItemClick(object sender, EventArgs e) {
            Formulario<EtiquetasView> form = ObterForm<EtiquetasView>(TipoModulo.EtiquetasTermicas, "Etiquetas");
            form.Controle.Carregar();
            form.ShowDialog(ParentForm);
            CarregarEtiquetas();
        }

        /// <summary>
        /// Rebuilds the label dropdown from scratch: one item per stored label, ordered by Ordem
        /// then Descricao, with the label model in Tag for the click handlers.
        /// </summary>
        private void CarregarEtiquetas() {
            AcoesEtiquetaToolDropDownButton.DropDownItems.Clear();

            var etiquetas = Consultar<EtiquetaModel>().OrderBy(ob => ob.Ordem).ThenBy(ob => ob.Descricao).ToList();
            var folha = false;
            
            foreach (var etiqueta in etiquetas)
            {
                var action = AcoesEtiquetaToolDropDownButton.DropDownItems.Add(etiqueta.Descricao);
                action.Tag = etiqueta;

                // Thermal and sheet labels get different click handlers; labels of any other kind
                // get none.
                if(etiqueta is EtiquetaTermicaModel)
                    action.Click += EtiquetaTermicaItemClick;
                else if(etiqueta is EtiquetaFolhaModel)
                {
                    folha = true;
                    action.Click += EtiquetaFolhaItemClick;
                }
            }

            // If any sheet label exists, the built-in label and cover items and their separator
            // are hidden.
            AcoesRelacaoSeparador1Item.Visible = !folha;
            AcoesEtiquetaMenuItem.Visible = !folha;
            AcoesCapaMenuItem.Visible = !folha;

            // A separator is added only when labels were added, and the shared Editar item always
            // comes last.
            if (AcoesEtiquetaToolDropDownButton.DropDownItems.Count > 0) {
                AcoesEtiquetaToolDropDownButton.DropDownItems.Add(new ToolStripSeparator());
            }
            AcoesEtiquetaToolDropDownButton.DropDownItems.Add(_etiquetasEditar);
        }

        /// <summary>
        /// A double-click edits the first row that ObterLinhas returns; nothing happens when it
        /// returns none.
        /// </summary>
        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            var documento = this.ObterLinhas<DocumentoModel>(ListaGridView).FirstOrDefault();
            if (documento == null)
                return;
            Alterar(documento);
        }

        #region Componentes

        private IContainer components;
        private FlowLayoutPanel PesquisaFlowPanel;
        private Panel NumeroAnoFinalPanel;
        private Label NumeroAnoFinalLabel;
        private RegexMaskedTextBox AnoFinalTextBox;
        private RegexMaskedTextBox NumeroFinalTextBox;
        private Panel DataFinalPanel;
        private Label DataFinalLabel;
        private Panel AssuntoPanel;
        private TextBoxEx AssuntoTextBox;
        private Label AssuntoLabel;
        private CheckBox TextoCheckBox;
        private Panel ObservacoesPanel;
        private Label ObservacoesLabel;
        private TextBoxEx ObservacoesTextBox;
        private Panel ListaPanel;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesAlterarToolButton;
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
        /// <summary>
        /// Results grid bound to ProcessoViewSource. Its columns' DataPropertyName values are the
        /// Campo names stored in _orders.
        /// </summary>
        private DataGridView ListaGridView;
        private DateTextBox DataFinalTextBox;
        private FonteDados ProcessoViewSource;
        private ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        private Panel NumeroAnoInicialPanel;
        private RegexMaskedTextBox AnoInicialTextBox;
        private RegexMaskedTextBox NumeroInicialTextBox;
        private Label NumeroAnoInicialLabel;
        private Panel DataInicialPanel;
        private DateTextBox DataInicialTextBox;
        private Label DataInicialLabel;
        /// <summary>
        /// Page source driving PaginacaoTool; Paginar reads its current item as the row offset.
        /// </summary>
        private BindingSource PaginacaoSource;
        private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private ToolStripMenuItem AcoesRelacaoDetalhadaMenuItem;
        private ToolStripMenuItem AcoesRelacaoResumidaMenuItem;
        private Panel DocumentoPanel;
        private Label DocumentoLabel;
        private BindingSource DocumentoListaSource;
        private ToolStripSeparator AcoesRelacaoSeparador1Item;
        private ToolStripMenuItem AcoesEtiquetaMenuItem;
        private Panel SituacaoPanel;
        private Label SituacaoLabel;
        private ComboBox SituacaoComboBox;
        private BindingSource SituacoesListaSource;
        private ToolStripDropDownButton AcoesEtiquetaToolDropDownButton;
        protected Panel NumeracaoPanel;
        protected ComboBox NumeracaoComboBox;
        protected Label NumeracaoLabel;
        private BindingSource NumeracaoListaSource;
        private ToolStripMenuItem AcoesCapaMenuItem;
        private ToolStripMenuItem A44368ToolStripMenuItem;
        private ToolStripMenuItem Carta6286ToolStripMenuItem;
        /// <summary>
        /// Document type picker; each item's Tag holds its TipoDocumentoModel.
        /// </summary>
        private CheckBoxComboBox DocumentoCheckBoxComboBox;
        private ToolStripMenuItem AcoesRelacaoAgruparMenuItem;
        private ToolStripMenuItem AcoesRelacaoAgruparPorDocumentoMenuItem;
        private ToolStripMenuItem AcoesRelacaoAgruparPorAutorMenuItem;
        private ToolStripMenuItem AcoesRelacaoTabuladaMenuItem;
        protected Panel BotoesPanel;
        protected Button LimparButton;
        protected Button PesquisarButton;
        private ToolTip ButtonToolTip;
        private ToolStripMenuItem Carta6288ToolStripMenuItem;
        protected Panel PesquisaAvancadaPanel;
        private CheckBox PesquisaAvancadaCheckBox;
        private ToolTip PesquisaAvancadaToolTip;
        private DataGridViewTextBoxColumn numeroProcessoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn anoProcessoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn autoriaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
        private ToolStripMenuItem AcoesCapaPersonalizada2880ToolStripMenuItem;
        private ToolStripMenuItem AcoesRelacaoTabuladaExibirProtocoloMenuItem;
        private ToolStripSeparator AcoesRelacaoSeparador2Item;
        private ToolStripMenuItem AcoesExibirCabecalhoMenuItem;
        protected Panel Flag1Panel;
        protected ComboBox Flag1ComboBox;
        protected Label Flag1Label;
        protected AutorControl autorControl1;

        /// <summary>
        /// Disposes the components container, which owns the binding sources, navigator and
        /// tooltips, and then the base view.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events: header click and double click
        /// on the grid, CheckedChanged on the advanced checkbox, CheckBoxCheckedChanged on the type
        /// combo, the button and menu clicks, and Load. Autoria is the only grid column set to
        /// NotSortable. The number boxes accept digits with one optional letter, while the year
        /// boxes accept digits only.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            var numeroProcessoCellStyle = new DataGridViewCellStyle();
            var dataCellStyle = new DataGridViewCellStyle();
            var autoriaCellStyle = new DataGridViewCellStyle();
            var assuntoCellStyle = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(RelacaoProcessosView));
            var documentoCheckBoxProperties = new CheckBoxProperties();
            ListaPanel = new Panel();
            ListaGridView = new DataGridView();
            numeroProcessoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            anoProcessoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            documentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            autoriaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            assuntoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ProcessoViewSource = new FonteDados();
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
            AcoesAlterarToolButton = new ToolStripButton();
            AcoesRelatoriosToolSplitButton = new ToolStripSplitButton();
            AcoesRelacaoDetalhadaMenuItem = new ToolStripMenuItem();
            AcoesRelacaoResumidaMenuItem = new ToolStripMenuItem();
            AcoesRelacaoTabuladaMenuItem = new ToolStripMenuItem();
            AcoesRelacaoTabuladaExibirProtocoloMenuItem = new ToolStripMenuItem();
            AcoesRelacaoAgruparMenuItem = new ToolStripMenuItem();
            AcoesRelacaoAgruparPorDocumentoMenuItem = new ToolStripMenuItem();
            AcoesRelacaoAgruparPorAutorMenuItem = new ToolStripMenuItem();
            AcoesRelacaoSeparador1Item = new ToolStripSeparator();
            AcoesEtiquetaMenuItem = new ToolStripMenuItem();
            AcoesCapaMenuItem = new ToolStripMenuItem();
            A44368ToolStripMenuItem = new ToolStripMenuItem();
            Carta6286ToolStripMenuItem = new ToolStripMenuItem();
            Carta6288ToolStripMenuItem = new ToolStripMenuItem();
            AcoesCapaPersonalizada2880ToolStripMenuItem = new ToolStripMenuItem();
            AcoesRelacaoSeparador2Item = new ToolStripSeparator();
            AcoesExibirCabecalhoMenuItem = new ToolStripMenuItem();
            AcoesEtiquetaToolDropDownButton = new ToolStripDropDownButton();
            PesquisaFlowPanel = new FlowLayoutPanel();
            PesquisaAvancadaPanel = new Panel();
            PesquisaAvancadaCheckBox = new CheckBox();
            DocumentoPanel = new Panel();
            DocumentoCheckBoxComboBox = new CheckBoxComboBox();
            DocumentoLabel = new Label();
            Flag1Panel = new Panel();
            Flag1ComboBox = new ComboBox();
            Flag1Label = new Label();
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
            DataInicialPanel = new Panel();
            DataInicialTextBox = new DateTextBox();
            DataInicialLabel = new Label();
            DataFinalPanel = new Panel();
            DataFinalTextBox = new DateTextBox();
            DataFinalLabel = new Label();
            SituacaoPanel = new Panel();
            SituacaoLabel = new Label();
            SituacaoComboBox = new ComboBox();
            SituacoesListaSource = new BindingSource(components);
            autorControl1 = new AutorControl();
            ObservacoesPanel = new Panel();
            ObservacoesLabel = new Label();
            ObservacoesTextBox = new TextBoxEx();
            AssuntoPanel = new Panel();
            AssuntoTextBox = new TextBoxEx();
            AssuntoLabel = new Label();
            TextoCheckBox = new CheckBox();
            BotoesPanel = new Panel();
            LimparButton = new Button();
            PesquisarButton = new Button();
            DocumentoListaSource = new BindingSource(components);
            ButtonToolTip = new ToolTip(components);
            PesquisaAvancadaToolTip = new ToolTip(components);
            ListaPanel.SuspendLayout();
            ((ISupportInitialize) ListaGridView).BeginInit();
            ((ISupportInitialize) ProcessoViewSource).BeginInit();
            ((ISupportInitialize) PaginacaoTool).BeginInit();
            PaginacaoTool.SuspendLayout();
            ((ISupportInitialize) PaginacaoSource).BeginInit();
            AcoesTool.SuspendLayout();
            PesquisaFlowPanel.SuspendLayout();
            PesquisaAvancadaPanel.SuspendLayout();
            DocumentoPanel.SuspendLayout();
            Flag1Panel.SuspendLayout();
            NumeracaoPanel.SuspendLayout();
            ((ISupportInitialize) NumeracaoListaSource).BeginInit();
            NumeroAnoInicialPanel.SuspendLayout();
            NumeroAnoFinalPanel.SuspendLayout();
            DataInicialPanel.SuspendLayout();
            DataFinalPanel.SuspendLayout();
            SituacaoPanel.SuspendLayout();
            ((ISupportInitialize) SituacoesListaSource).BeginInit();
            ObservacoesPanel.SuspendLayout();
            AssuntoPanel.SuspendLayout();
            BotoesPanel.SuspendLayout();
            ((ISupportInitialize) DocumentoListaSource).BeginInit();
            SuspendLayout();
            // 
            // ListaPanel
            // 
            ListaPanel.AutoSize = true;
            ListaPanel.Controls.Add(ListaGridView);
            ListaPanel.Controls.Add(PaginacaoTool);
            ListaPanel.Controls.Add(AcoesTool);
            ListaPanel.Dock = DockStyle.Fill;
            ListaPanel.Location = new Point(0, 118);
            ListaPanel.Margin = new Padding(0);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new Size(980, 482);
            ListaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            ListaGridView.AccessibleName = "Tabela";
            ListaGridView.AccessibleRole = AccessibleRole.None;
            ListaGridView.AllowUserToAddRows = false;
            ListaGridView.AllowUserToOrderColumns = true;
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[] {
                numeroProcessoDataGridViewTextBoxColumn,
                anoProcessoDataGridViewTextBoxColumn,
                documentoDataGridViewTextBoxColumn,
                dataDataGridViewTextBoxColumn,
                autoriaDataGridViewTextBoxColumn,
                assuntoDataGridViewTextBoxColumn
            });
            ListaGridView.DataSource = ProcessoViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new Point(0, 0);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Height = 38;
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new Size(931, 457);
            ListaGridView.TabIndex = 2;
            ListaGridView.CellDoubleClick += ListaGridViewCellDoubleClick;
            ListaGridView.ColumnHeaderMouseClick += ListaGridViewColumnHeaderMouseClick;
            // 
            // numeroProcessoDataGridViewTextBoxColumn
            // 
            numeroProcessoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            numeroProcessoDataGridViewTextBoxColumn.DataPropertyName = "NumeroProcesso";
            numeroProcessoCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            numeroProcessoDataGridViewTextBoxColumn.DefaultCellStyle = numeroProcessoCellStyle;
            numeroProcessoDataGridViewTextBoxColumn.HeaderText = "Nº Processo";
            numeroProcessoDataGridViewTextBoxColumn.Name = "numeroProcessoDataGridViewTextBoxColumn";
            numeroProcessoDataGridViewTextBoxColumn.ReadOnly = true;
            numeroProcessoDataGridViewTextBoxColumn.Width = 91;
            // 
            // anoProcessoDataGridViewTextBoxColumn
            // 
            anoProcessoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            anoProcessoDataGridViewTextBoxColumn.DataPropertyName = "AnoProcesso";
            anoProcessoDataGridViewTextBoxColumn.HeaderText = "Ano Processo";
            anoProcessoDataGridViewTextBoxColumn.Name = "anoProcessoDataGridViewTextBoxColumn";
            anoProcessoDataGridViewTextBoxColumn.ReadOnly = true;
            anoProcessoDataGridViewTextBoxColumn.Width = 98;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            documentoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            documentoDataGridViewTextBoxColumn.ReadOnly = true;
            documentoDataGridViewTextBoxColumn.Width = 87;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            dataDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataCellStyle.Format = "dd/MM/yyyy";
            dataDataGridViewTextBoxColumn.DefaultCellStyle = dataCellStyle;
            dataDataGridViewTextBoxColumn.HeaderText = "Data";
            dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            dataDataGridViewTextBoxColumn.ReadOnly = true;
            dataDataGridViewTextBoxColumn.Width = 55;
            // 
            // autoriaDataGridViewTextBoxColumn
            // 
            autoriaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            autoriaDataGridViewTextBoxColumn.DataPropertyName = "Autoria";
            autoriaCellStyle.WrapMode = DataGridViewTriState.True;
            autoriaDataGridViewTextBoxColumn.DefaultCellStyle = autoriaCellStyle;
            autoriaDataGridViewTextBoxColumn.HeaderText = "Autoria";
            autoriaDataGridViewTextBoxColumn.MinimumWidth = 250;
            autoriaDataGridViewTextBoxColumn.Name = "autoriaDataGridViewTextBoxColumn";
            autoriaDataGridViewTextBoxColumn.ReadOnly = true;
            autoriaDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // assuntoDataGridViewTextBoxColumn
            // 
            assuntoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            assuntoDataGridViewTextBoxColumn.DataPropertyName = "Assunto";
            assuntoCellStyle.WrapMode = DataGridViewTriState.True;
            assuntoDataGridViewTextBoxColumn.DefaultCellStyle = assuntoCellStyle;
            assuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
            assuntoDataGridViewTextBoxColumn.MinimumWidth = 500;
            assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
            assuntoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ProcessoViewSource
            // 
            ProcessoViewSource.AllowNew = false;
            ProcessoViewSource.DataSource = typeof(ProcessoViewModel);
            // 
            // PaginacaoTool
            // 
            PaginacaoTool.AddNewItem = null;
            PaginacaoTool.BindingSource = PaginacaoSource;
            PaginacaoTool.CountItem = PaginacaoTotalPaginasToolLabel;
            PaginacaoTool.DeleteItem = null;
            PaginacaoTool.Dock = DockStyle.Bottom;
            PaginacaoTool.GripStyle = ToolStripGripStyle.Hidden;
            PaginacaoTool.Items.AddRange(new ToolStripItem[] {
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
            PaginacaoTool.Location = new Point(0, 457);
            PaginacaoTool.MoveFirstItem = PaginacaoPrimeiraPaginaToolButton;
            PaginacaoTool.MoveLastItem = PaginacaoUltimaPaginaToolButton;
            PaginacaoTool.MoveNextItem = PaginacaoProximaPaginaToolButton;
            PaginacaoTool.MovePreviousItem = PaginacaoPaginaAnteriorToolButton;
            PaginacaoTool.Name = "PaginacaoTool";
            PaginacaoTool.PositionItem = PaginacaoPaginaAtualToolTextBox;
            PaginacaoTool.ShowItemToolTips = false;
            PaginacaoTool.Size = new Size(931, 25);
            PaginacaoTool.TabIndex = 3;
            PaginacaoTool.TabStop = true;
            PaginacaoTool.Text = "PaginacaoTool";
            // 
            // PaginacaoSource
            // 
            PaginacaoSource.AllowNew = false;
            // 
            // PaginacaoTotalPaginasToolLabel
            // 
            PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
            PaginacaoTotalPaginasToolLabel.Size = new Size(37, 22);
            PaginacaoTotalPaginasToolLabel.Text = "de {0}";
            PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            // 
            // PaginacaoPrimeiraPaginaToolButton
            // 
            PaginacaoPrimeiraPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoPrimeiraPaginaToolButton.Image = (Image) resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image");
            PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoPrimeiraPaginaToolButton.Size = new Size(23, 22);
            PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
            // 
            // PaginacaoPaginaAnteriorToolButton
            // 
            PaginacaoPaginaAnteriorToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoPaginaAnteriorToolButton.Image = (Image) resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image");
            PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoPaginaAnteriorToolButton.Size = new Size(23, 22);
            PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
            // 
            // PaginacaoSeparador1ToolItem
            // 
            PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            PaginacaoSeparador1ToolItem.Size = new Size(6, 25);
            // 
            // PaginacaoPaginaAtualToolTextBox
            // 
            PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            PaginacaoPaginaAtualToolTextBox.Font = new Font("Segoe UI", 9F);
            PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            PaginacaoPaginaAtualToolTextBox.Size = new Size(50, 23);
            PaginacaoPaginaAtualToolTextBox.Text = "0";
            PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            // 
            // PaginacaoSeparador2ToolItem
            // 
            PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            PaginacaoSeparador2ToolItem.Size = new Size(6, 25);
            // 
            // PaginacaoProximaPaginaToolButton
            // 
            PaginacaoProximaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoProximaPaginaToolButton.Image = (Image) resources.GetObject("PaginacaoProximaPaginaToolButton.Image");
            PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoProximaPaginaToolButton.Size = new Size(23, 22);
            PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
            // 
            // PaginacaoUltimaPaginaToolButton
            // 
            PaginacaoUltimaPaginaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            PaginacaoUltimaPaginaToolButton.Image = (Image) resources.GetObject("PaginacaoUltimaPaginaToolButton.Image");
            PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            PaginacaoUltimaPaginaToolButton.Size = new Size(23, 22);
            PaginacaoUltimaPaginaToolButton.Text = "Mover último";
            // 
            // PaginacaoSeparador3ToolItem
            // 
            PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            PaginacaoSeparador3ToolItem.Size = new Size(6, 25);
            // 
            // PaginacaoTotalRegistrosToolLabel
            // 
            PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            PaginacaoTotalRegistrosToolLabel.Size = new Size(13, 22);
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            // 
            // PaginacaoTotalRegistrosTextoToolLabel
            // 
            PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            PaginacaoTotalRegistrosTextoToolLabel.Size = new Size(60, 22);
            PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
            // 
            // AcoesTool
            // 
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[] {
                AcoesAlterarToolButton,
                AcoesRelatoriosToolSplitButton,
                AcoesEtiquetaToolDropDownButton
            });
            AcoesTool.Location = new Point(931, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(49, 482);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            AcoesTool.Text = "toolStrip1";
            // 
            // AcoesAlterarToolButton
            // 
            AcoesAlterarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesAlterarToolButton.Image = Resources.IconeAlterar;
            AcoesAlterarToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesAlterarToolButton.ImageTransparentColor = Color.Magenta;
            AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            AcoesAlterarToolButton.Size = new Size(46, 36);
            AcoesAlterarToolButton.Text = "Alterar";
            AcoesAlterarToolButton.Click += AcoesAlterarToolButtonClick;
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            AcoesRelatoriosToolSplitButton.AccessibleRole = AccessibleRole.SplitButton;
            AcoesRelatoriosToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
                AcoesRelacaoDetalhadaMenuItem,
                AcoesRelacaoResumidaMenuItem,
                AcoesRelacaoTabuladaMenuItem,
                AcoesRelacaoAgruparMenuItem,
                AcoesRelacaoSeparador1Item,
                AcoesEtiquetaMenuItem,
                AcoesCapaMenuItem,
                AcoesRelacaoSeparador2Item,
                AcoesExibirCabecalhoMenuItem
            });
            AcoesRelatoriosToolSplitButton.Image = Resources.IconeRelatorio;
            AcoesRelatoriosToolSplitButton.ImageTransparentColor = Color.Magenta;
            AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            AcoesRelatoriosToolSplitButton.Size = new Size(46, 36);
            AcoesRelatoriosToolSplitButton.Text = "Relatório";
            AcoesRelatoriosToolSplitButton.ButtonClick += AcoesRelatoriosToolSplitButtonClick;
            // 
            // AcoesRelacaoDetalhadaMenuItem
            // 
            AcoesRelacaoDetalhadaMenuItem.Name = "AcoesRelacaoDetalhadaMenuItem";
            AcoesRelacaoDetalhadaMenuItem.Size = new Size(171, 22);
            AcoesRelacaoDetalhadaMenuItem.Text = "Relação &Detalhada";
            AcoesRelacaoDetalhadaMenuItem.Click += AcoesRelacaoDetalhadaMenuItemClick;
            // 
            // AcoesRelacaoResumidaMenuItem
            // 
            AcoesRelacaoResumidaMenuItem.Name = "AcoesRelacaoResumidaMenuItem";
            AcoesRelacaoResumidaMenuItem.Size = new Size(171, 22);
            AcoesRelacaoResumidaMenuItem.Text = "Relação &Resumida";
            AcoesRelacaoResumidaMenuItem.Click += AcoesRelacaoResumidaMenuItemClick;
            // 
            // AcoesRelacaoTabuladaMenuItem
            // 
            AcoesRelacaoTabuladaMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                AcoesRelacaoTabuladaExibirProtocoloMenuItem
            });
            AcoesRelacaoTabuladaMenuItem.Name = "AcoesRelacaoTabuladaMenuItem";
            AcoesRelacaoTabuladaMenuItem.Size = new Size(171, 22);
            AcoesRelacaoTabuladaMenuItem.Text = "Relação Tabulada";
            AcoesRelacaoTabuladaMenuItem.Click += AcoesRelacaoTabuladaMenuItemClick;
            // 
            // AcoesRelacaoTabuladaExibirProtocoloMenuItem
            // 
            AcoesRelacaoTabuladaExibirProtocoloMenuItem.CheckOnClick = true;
            AcoesRelacaoTabuladaExibirProtocoloMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            AcoesRelacaoTabuladaExibirProtocoloMenuItem.Name = "AcoesRelacaoTabuladaExibirProtocoloMenuItem";
            AcoesRelacaoTabuladaExibirProtocoloMenuItem.Size = new Size(158, 22);
            AcoesRelacaoTabuladaExibirProtocoloMenuItem.Text = "&Exibir protocolo";
            // 
            // AcoesRelacaoAgruparMenuItem
            // 
            AcoesRelacaoAgruparMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                AcoesRelacaoAgruparPorDocumentoMenuItem,
                AcoesRelacaoAgruparPorAutorMenuItem
            });
            AcoesRelacaoAgruparMenuItem.Name = "AcoesRelacaoAgruparMenuItem";
            AcoesRelacaoAgruparMenuItem.Size = new Size(171, 22);
            AcoesRelacaoAgruparMenuItem.Text = "&Agrupar";
            // 
            // AcoesRelacaoAgruparPorDocumentoMenuItem
            // 
            AcoesRelacaoAgruparPorDocumentoMenuItem.CheckOnClick = true;
            AcoesRelacaoAgruparPorDocumentoMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            AcoesRelacaoAgruparPorDocumentoMenuItem.Name = "AcoesRelacaoAgruparPorDocumentoMenuItem";
            AcoesRelacaoAgruparPorDocumentoMenuItem.Size = new Size(158, 22);
            AcoesRelacaoAgruparPorDocumentoMenuItem.Text = "Por Documento";
            // 
            // AcoesRelacaoAgruparPorAutorMenuItem
            // 
            AcoesRelacaoAgruparPorAutorMenuItem.CheckOnClick = true;
            AcoesRelacaoAgruparPorAutorMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            AcoesRelacaoAgruparPorAutorMenuItem.Name = "AcoesRelacaoAgruparPorAutorMenuItem";
            AcoesRelacaoAgruparPorAutorMenuItem.Size = new Size(158, 22);
            AcoesRelacaoAgruparPorAutorMenuItem.Text = "Por Autor";
            // 
            // AcoesRelacaoSeparador1Item
            // 
            AcoesRelacaoSeparador1Item.Name = "AcoesRelacaoSeparador1Item";
            AcoesRelacaoSeparador1Item.Size = new Size(168, 6);
            // 
            // AcoesEtiquetaMenuItem
            // 
            AcoesEtiquetaMenuItem.Name = "AcoesEtiquetaMenuItem";
            AcoesEtiquetaMenuItem.Size = new Size(171, 22);
            AcoesEtiquetaMenuItem.Text = "Etiqueta";
            AcoesEtiquetaMenuItem.Click += AcoesEtiquetaMenuItemClick;
            // 
            // AcoesCapaMenuItem
            // 
            AcoesCapaMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                A44368ToolStripMenuItem,
                Carta6286ToolStripMenuItem,
                Carta6288ToolStripMenuItem,
                AcoesCapaPersonalizada2880ToolStripMenuItem
            });
            AcoesCapaMenuItem.Name = "AcoesCapaMenuItem";
            AcoesCapaMenuItem.Size = new Size(171, 22);
            AcoesCapaMenuItem.Text = "Capa";
            // 
            // A44368ToolStripMenuItem
            // 
            A44368ToolStripMenuItem.Name = "A44368ToolStripMenuItem";
            A44368ToolStripMenuItem.Size = new Size(181, 22);
            A44368ToolStripMenuItem.Text = "A4 (4368)";
            A44368ToolStripMenuItem.Click += AcoesCapa4368MenuItemClick;
            // 
            // Carta6286ToolStripMenuItem
            // 
            Carta6286ToolStripMenuItem.Name = "Carta6286ToolStripMenuItem";
            Carta6286ToolStripMenuItem.Size = new Size(181, 22);
            Carta6286ToolStripMenuItem.Text = "Carta (6286)";
            Carta6286ToolStripMenuItem.Click += AcoesCapa6286MenuItemClick;
            // 
            // Carta6288ToolStripMenuItem
            // 
            Carta6288ToolStripMenuItem.Name = "Carta6288ToolStripMenuItem";
            Carta6288ToolStripMenuItem.Size = new Size(181, 22);
            Carta6288ToolStripMenuItem.Text = "Carta (6288)";
            Carta6288ToolStripMenuItem.Click += AcoesCapa6288MenuItemClick;
            // 
            // AcoesCapaPersonalizada2880ToolStripMenuItem
            // 
            AcoesCapaPersonalizada2880ToolStripMenuItem.Name = "AcoesCapaPersonalizada2880ToolStripMenuItem";
            AcoesCapaPersonalizada2880ToolStripMenuItem.Size = new Size(181, 22);
            AcoesCapaPersonalizada2880ToolStripMenuItem.Text = "Personalizada (2880)";
            AcoesCapaPersonalizada2880ToolStripMenuItem.Click += AcoesCapaPersonalizada2880ToolStripMenuItemClick;
            // 
            // AcoesRelacaoSeparador2Item
            // 
            AcoesRelacaoSeparador2Item.Name = "AcoesRelacaoSeparador2Item";
            AcoesRelacaoSeparador2Item.Size = new Size(168, 6);
            // 
            // AcoesExibirCabecalhoMenuItem
            // 
            AcoesExibirCabecalhoMenuItem.Checked = true;
            AcoesExibirCabecalhoMenuItem.CheckOnClick = true;
            AcoesExibirCabecalhoMenuItem.CheckState = CheckState.Checked;
            AcoesExibirCabecalhoMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            AcoesExibirCabecalhoMenuItem.Name = "AcoesExibirCabecalhoMenuItem";
            AcoesExibirCabecalhoMenuItem.Size = new Size(171, 22);
            AcoesExibirCabecalhoMenuItem.Text = "Exibir cabeçalho";
            // 
            // AcoesEtiquetaToolDropDownButton
            // 
            AcoesEtiquetaToolDropDownButton.AccessibleRole = AccessibleRole.SplitButton;
            AcoesEtiquetaToolDropDownButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesEtiquetaToolDropDownButton.Image = Resources.IconeEtiqueta;
            AcoesEtiquetaToolDropDownButton.ImageTransparentColor = Color.Magenta;
            AcoesEtiquetaToolDropDownButton.Name = "AcoesEtiquetaToolDropDownButton";
            AcoesEtiquetaToolDropDownButton.Size = new Size(46, 36);
            AcoesEtiquetaToolDropDownButton.Text = "Etiqueta Térmica";
            // 
            // PesquisaFlowPanel
            // 
            PesquisaFlowPanel.AutoSize = true;
            PesquisaFlowPanel.Controls.Add(PesquisaAvancadaPanel);
            PesquisaFlowPanel.Controls.Add(DocumentoPanel);
            PesquisaFlowPanel.Controls.Add(Flag1Panel);
            PesquisaFlowPanel.Controls.Add(NumeracaoPanel);
            PesquisaFlowPanel.Controls.Add(NumeroAnoInicialPanel);
            PesquisaFlowPanel.Controls.Add(NumeroAnoFinalPanel);
            PesquisaFlowPanel.Controls.Add(DataInicialPanel);
            PesquisaFlowPanel.Controls.Add(DataFinalPanel);
            PesquisaFlowPanel.Controls.Add(SituacaoPanel);
            PesquisaFlowPanel.Controls.Add(autorControl1);
            PesquisaFlowPanel.Controls.Add(ObservacoesPanel);
            PesquisaFlowPanel.Controls.Add(AssuntoPanel);
            PesquisaFlowPanel.Controls.Add(BotoesPanel);
            PesquisaFlowPanel.Dock = DockStyle.Top;
            PesquisaFlowPanel.Location = new Point(0, 0);
            PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            PesquisaFlowPanel.Size = new Size(980, 118);
            PesquisaFlowPanel.TabIndex = 0;
            // 
            // PesquisaAvancadaPanel
            // 
            PesquisaAvancadaPanel.AutoScroll = true;
            PesquisaAvancadaPanel.AutoSize = true;
            PesquisaAvancadaPanel.Controls.Add(PesquisaAvancadaCheckBox);
            PesquisaAvancadaPanel.Location = new Point(0, 0);
            PesquisaAvancadaPanel.Margin = new Padding(0);
            PesquisaAvancadaPanel.Name = "PesquisaAvancadaPanel";
            PesquisaAvancadaPanel.Size = new Size(42, 40);
            PesquisaAvancadaPanel.TabIndex = 0;
            // 
            // PesquisaAvancadaCheckBox
            // 
            PesquisaAvancadaCheckBox.AccessibleDescription = "Pesquisa avançada";
            PesquisaAvancadaCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            PesquisaAvancadaCheckBox.BackgroundImageLayout = ImageLayout.Center;
            PesquisaAvancadaCheckBox.Location = new Point(2, 0);
            PesquisaAvancadaCheckBox.Margin = new Padding(0, 3, 3, 3);
            PesquisaAvancadaCheckBox.Name = "PesquisaAvancadaCheckBox";
            PesquisaAvancadaCheckBox.Size = new Size(37, 37);
            PesquisaAvancadaCheckBox.TabIndex = 1;
            PesquisaAvancadaToolTip.SetToolTip(PesquisaAvancadaCheckBox, "Expande / Contrai o painel de pesquisa");
            PesquisaAvancadaCheckBox.UseVisualStyleBackColor = true;
            PesquisaAvancadaCheckBox.CheckedChanged += PesquisaAvancadaCheckBoxChanged;
            // 
            // DocumentoPanel
            // 
            DocumentoPanel.AutoSize = true;
            DocumentoPanel.Controls.Add(DocumentoCheckBoxComboBox);
            DocumentoPanel.Controls.Add(DocumentoLabel);
            DocumentoPanel.Location = new Point(42, 0);
            DocumentoPanel.Margin = new Padding(0);
            DocumentoPanel.Name = "DocumentoPanel";
            DocumentoPanel.Size = new Size(272, 40);
            DocumentoPanel.TabIndex = 1;
            // 
            // DocumentoCheckBoxComboBox
            // 
            DocumentoCheckBoxComboBox.AccessibleDescription = "Documento";
            DocumentoCheckBoxComboBox.AccessibleName = "Documento";
            documentoCheckBoxProperties.ForeColor = SystemColors.ControlText;
            DocumentoCheckBoxComboBox.CheckBoxProperties = documentoCheckBoxProperties;
            DocumentoCheckBoxComboBox.DisplayMemberSingleItem = "";
            DocumentoCheckBoxComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DocumentoCheckBoxComboBox.FormattingEnabled = true;
            DocumentoCheckBoxComboBox.Location = new Point(3, 16);
            DocumentoCheckBoxComboBox.MaxDropDownItems = 20;
            DocumentoCheckBoxComboBox.Name = "DocumentoCheckBoxComboBox";
            DocumentoCheckBoxComboBox.Size = new Size(266, 21);
            DocumentoCheckBoxComboBox.TabIndex = 4;
            DocumentoCheckBoxComboBox.CheckBoxCheckedChanged += DocumentoCheckBoxComboBoxChanged;
            // 
            // DocumentoLabel
            // 
            DocumentoLabel.AutoSize = true;
            DocumentoLabel.Location = new Point(0, 0);
            DocumentoLabel.Name = "DocumentoLabel";
            DocumentoLabel.Size = new Size(62, 13);
            DocumentoLabel.TabIndex = 0;
            DocumentoLabel.Text = "Documento";
            // 
            // Flag1Panel
            // 
            Flag1Panel.AutoSize = true;
            Flag1Panel.Controls.Add(Flag1ComboBox);
            Flag1Panel.Controls.Add(Flag1Label);
            Flag1Panel.Location = new Point(314, 0);
            Flag1Panel.Margin = new Padding(0);
            Flag1Panel.Name = "Flag1Panel";
            Flag1Panel.Size = new Size(110, 39);
            Flag1Panel.TabIndex = 2;
            Flag1Panel.Visible = false;
            // 
            // Flag1ComboBox
            // 
            Flag1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Flag1ComboBox.FormattingEnabled = true;
            Flag1ComboBox.Items.AddRange(new object[] {
                "Todos",
                "Sim",
                "Não"
            });
            Flag1ComboBox.Location = new Point(3, 15);
            Flag1ComboBox.Name = "Flag1ComboBox";
            Flag1ComboBox.Size = new Size(104, 21);
            Flag1ComboBox.TabIndex = 1;
            // 
            // Flag1Label
            // 
            Flag1Label.AutoSize = true;
            Flag1Label.Location = new Point(0, 0);
            Flag1Label.Name = "Flag1Label";
            Flag1Label.Size = new Size(33, 13);
            Flag1Label.TabIndex = 0;
            Flag1Label.Text = "Flag1";
            // 
            // NumeracaoPanel
            // 
            NumeracaoPanel.AutoSize = true;
            NumeracaoPanel.Controls.Add(NumeracaoComboBox);
            NumeracaoPanel.Controls.Add(NumeracaoLabel);
            NumeracaoPanel.Location = new Point(424, 0);
            NumeracaoPanel.Margin = new Padding(0);
            NumeracaoPanel.Name = "NumeracaoPanel";
            NumeracaoPanel.Size = new Size(97, 40);
            NumeracaoPanel.TabIndex = 3;
            // 
            // NumeracaoComboBox
            // 
            NumeracaoComboBox.DataSource = NumeracaoListaSource;
            NumeracaoComboBox.DisplayMember = "Descricao";
            NumeracaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            NumeracaoComboBox.FormattingEnabled = true;
            NumeracaoComboBox.Location = new Point(3, 16);
            NumeracaoComboBox.Name = "NumeracaoComboBox";
            NumeracaoComboBox.Size = new Size(91, 21);
            NumeracaoComboBox.TabIndex = 1;
            NumeracaoComboBox.ValueMember = "Tipo";
            // 
            // NumeracaoListaSource
            // 
            NumeracaoListaSource.AllowNew = false;
            NumeracaoListaSource.DataSource = typeof(TipoPesquisaNumeracaoDescricao);
            // 
            // NumeracaoLabel
            // 
            NumeracaoLabel.AutoSize = true;
            NumeracaoLabel.Location = new Point(0, 0);
            NumeracaoLabel.Name = "NumeracaoLabel";
            NumeracaoLabel.Size = new Size(62, 13);
            NumeracaoLabel.TabIndex = 0;
            NumeracaoLabel.Text = "Numeração";
            // 
            // NumeroAnoInicialPanel
            // 
            NumeroAnoInicialPanel.AutoSize = true;
            NumeroAnoInicialPanel.Controls.Add(AnoInicialTextBox);
            NumeroAnoInicialPanel.Controls.Add(NumeroInicialTextBox);
            NumeroAnoInicialPanel.Controls.Add(NumeroAnoInicialLabel);
            NumeroAnoInicialPanel.Location = new Point(521, 0);
            NumeroAnoInicialPanel.Margin = new Padding(0);
            NumeroAnoInicialPanel.Name = "NumeroAnoInicialPanel";
            NumeroAnoInicialPanel.Size = new Size(107, 39);
            NumeroAnoInicialPanel.TabIndex = 4;
            // 
            // AnoInicialTextBox
            // 
            AnoInicialTextBox.BaseText = "";
            AnoInicialTextBox.CharacterCasing = CharacterCasing.Upper;
            AnoInicialTextBox.Location = new Point(53, 16);
            AnoInicialTextBox.MaxLength = 8;
            AnoInicialTextBox.Name = "AnoInicialTextBox";
            AnoInicialTextBox.RegexPattern = @"^\d+$";
            AnoInicialTextBox.Required = false;
            AnoInicialTextBox.Size = new Size(46, 20);
            AnoInicialTextBox.TabIndex = 2;
            // 
            // NumeroInicialTextBox
            // 
            NumeroInicialTextBox.BaseText = "";
            NumeroInicialTextBox.CharacterCasing = CharacterCasing.Upper;
            NumeroInicialTextBox.Location = new Point(3, 16);
            NumeroInicialTextBox.MaxLength = 8;
            NumeroInicialTextBox.Name = "NumeroInicialTextBox";
            NumeroInicialTextBox.RegexPattern = @"^\d+[a-zA-Z]{0,1}$";
            NumeroInicialTextBox.Required = false;
            NumeroInicialTextBox.Size = new Size(46, 20);
            NumeroInicialTextBox.TabIndex = 1;
            // 
            // NumeroAnoInicialLabel
            // 
            NumeroAnoInicialLabel.AutoSize = true;
            NumeroAnoInicialLabel.Location = new Point(0, 0);
            NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
            NumeroAnoInicialLabel.Size = new Size(104, 13);
            NumeroAnoInicialLabel.TabIndex = 0;
            NumeroAnoInicialLabel.Text = "Número / Ano Inicial";
            // 
            // NumeroAnoFinalPanel
            // 
            NumeroAnoFinalPanel.AutoSize = true;
            NumeroAnoFinalPanel.Controls.Add(NumeroAnoFinalLabel);
            NumeroAnoFinalPanel.Controls.Add(AnoFinalTextBox);
            NumeroAnoFinalPanel.Controls.Add(NumeroFinalTextBox);
            NumeroAnoFinalPanel.Location = new Point(628, 0);
            NumeroAnoFinalPanel.Margin = new Padding(0);
            NumeroAnoFinalPanel.Name = "NumeroAnoFinalPanel";
            NumeroAnoFinalPanel.Size = new Size(104, 39);
            NumeroAnoFinalPanel.TabIndex = 5;
            // 
            // NumeroAnoFinalLabel
            // 
            NumeroAnoFinalLabel.AutoSize = true;
            NumeroAnoFinalLabel.Location = new Point(2, 0);
            NumeroAnoFinalLabel.Name = "NumeroAnoFinalLabel";
            NumeroAnoFinalLabel.Size = new Size(99, 13);
            NumeroAnoFinalLabel.TabIndex = 0;
            NumeroAnoFinalLabel.Text = "Número / Ano Final";
            // 
            // AnoFinalTextBox
            // 
            AnoFinalTextBox.BaseText = "";
            AnoFinalTextBox.CharacterCasing = CharacterCasing.Upper;
            AnoFinalTextBox.Location = new Point(55, 16);
            AnoFinalTextBox.MaxLength = 8;
            AnoFinalTextBox.Name = "AnoFinalTextBox";
            AnoFinalTextBox.RegexPattern = @"^\d+$";
            AnoFinalTextBox.Required = false;
            AnoFinalTextBox.Size = new Size(46, 20);
            AnoFinalTextBox.TabIndex = 2;
            // 
            // NumeroFinalTextBox
            // 
            NumeroFinalTextBox.BaseText = "";
            NumeroFinalTextBox.CharacterCasing = CharacterCasing.Upper;
            NumeroFinalTextBox.Location = new Point(3, 16);
            NumeroFinalTextBox.MaxLength = 8;
            NumeroFinalTextBox.Name = "NumeroFinalTextBox";
            NumeroFinalTextBox.RegexPattern = @"^\d+[a-zA-Z]{0,1}$";
            NumeroFinalTextBox.Required = false;
            NumeroFinalTextBox.Size = new Size(46, 20);
            NumeroFinalTextBox.TabIndex = 1;
            // 
            // DataInicialPanel
            // 
            DataInicialPanel.AutoSize = true;
            DataInicialPanel.Controls.Add(DataInicialTextBox);
            DataInicialPanel.Controls.Add(DataInicialLabel);
            DataInicialPanel.Location = new Point(732, 0);
            DataInicialPanel.Margin = new Padding(0);
            DataInicialPanel.Name = "DataInicialPanel";
            DataInicialPanel.Size = new Size(66, 39);
            DataInicialPanel.TabIndex = 6;
            // 
            // DataInicialTextBox
            // 
            DataInicialTextBox.Location = new Point(3, 16);
            DataInicialTextBox.Mask = "99/99/9999";
            DataInicialTextBox.Name = "DataInicialTextBox";
            DataInicialTextBox.Required = false;
            DataInicialTextBox.Size = new Size(60, 20);
            DataInicialTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            DataInicialLabel.AutoSize = true;
            DataInicialLabel.Location = new Point(0, 0);
            DataInicialLabel.Name = "DataInicialLabel";
            DataInicialLabel.Size = new Size(60, 13);
            DataInicialLabel.TabIndex = 0;
            DataInicialLabel.Text = "Data Inicial";
            // 
            // DataFinalPanel
            // 
            DataFinalPanel.AutoSize = true;
            DataFinalPanel.Controls.Add(DataFinalTextBox);
            DataFinalPanel.Controls.Add(DataFinalLabel);
            DataFinalPanel.Location = new Point(798, 0);
            DataFinalPanel.Margin = new Padding(0);
            DataFinalPanel.Name = "DataFinalPanel";
            DataFinalPanel.Size = new Size(66, 39);
            DataFinalPanel.TabIndex = 7;
            // 
            // DataFinalTextBox
            // 
            DataFinalTextBox.Location = new Point(3, 16);
            DataFinalTextBox.Mask = "99/99/9999";
            DataFinalTextBox.Name = "DataFinalTextBox";
            DataFinalTextBox.Required = false;
            DataFinalTextBox.Size = new Size(60, 20);
            DataFinalTextBox.TabIndex = 1;
            // 
            // DataFinalLabel
            // 
            DataFinalLabel.AutoSize = true;
            DataFinalLabel.Location = new Point(0, 0);
            DataFinalLabel.Name = "DataFinalLabel";
            DataFinalLabel.Size = new Size(55, 13);
            DataFinalLabel.TabIndex = 0;
            DataFinalLabel.Text = "Data Final";
            // 
            // SituacaoPanel
            // 
            SituacaoPanel.AutoSize = true;
            SituacaoPanel.Controls.Add(SituacaoLabel);
            SituacaoPanel.Controls.Add(SituacaoComboBox);
            SituacaoPanel.Location = new Point(0, 40);
            SituacaoPanel.Margin = new Padding(0);
            SituacaoPanel.Name = "SituacaoPanel";
            SituacaoPanel.Size = new Size(187, 38);
            SituacaoPanel.TabIndex = 8;
            // 
            // SituacaoLabel
            // 
            SituacaoLabel.AutoSize = true;
            SituacaoLabel.Location = new Point(0, 0);
            SituacaoLabel.Name = "SituacaoLabel";
            SituacaoLabel.Size = new Size(49, 13);
            SituacaoLabel.TabIndex = 0;
            SituacaoLabel.Text = "Situação";
            // 
            // SituacaoComboBox
            // 
            SituacaoComboBox.DataSource = SituacoesListaSource;
            SituacaoComboBox.DisplayMember = "Descricao";
            SituacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SituacaoComboBox.FormattingEnabled = true;
            SituacaoComboBox.Location = new Point(2, 14);
            SituacaoComboBox.Name = "SituacaoComboBox";
            SituacaoComboBox.Size = new Size(182, 21);
            SituacaoComboBox.TabIndex = 1;
            SituacaoComboBox.ValueMember = "Id";
            // 
            // SituacoesListaSource
            // 
            SituacoesListaSource.AllowNew = false;
            SituacoesListaSource.DataSource = typeof(TipoModel);
            // 
            // autorControl1
            // 
            autorControl1.AccessibleDescription = "";
            autorControl1.AccessibleName = "Autor";
            autorControl1.AutoSize = true;
            autorControl1.Location = new Point(187, 40);
            autorControl1.Margin = new Padding(0);
            autorControl1.MinimumSize = new Size(550, 0);
            autorControl1.MostrarCadastro = false;
            autorControl1.MostrarIniciativas = false;
            autorControl1.MostrarIniciativaTodas = true;
            autorControl1.MostrarTodos = true;
            autorControl1.Name = "autorControl1";
            autorControl1.SelecionarAutomaticamentePrimeiro = true;
            autorControl1.Size = new Size(550, 38);
            autorControl1.TabIndex = 28;
            autorControl1.TextoAutor = "Autor";
            // 
            // ObservacoesPanel
            // 
            ObservacoesPanel.AutoSize = true;
            ObservacoesPanel.Controls.Add(ObservacoesLabel);
            ObservacoesPanel.Controls.Add(ObservacoesTextBox);
            ObservacoesPanel.Location = new Point(0, 78);
            ObservacoesPanel.Margin = new Padding(0);
            ObservacoesPanel.Name = "ObservacoesPanel";
            ObservacoesPanel.Size = new Size(416, 40);
            ObservacoesPanel.TabIndex = 10;
            // 
            // ObservacoesLabel
            // 
            ObservacoesLabel.AutoSize = true;
            ObservacoesLabel.Location = new Point(0, 3);
            ObservacoesLabel.Name = "ObservacoesLabel";
            ObservacoesLabel.Size = new Size(70, 13);
            ObservacoesLabel.TabIndex = 0;
            ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            ObservacoesTextBox.BaseText = "";
            ObservacoesTextBox.Location = new Point(3, 17);
            ObservacoesTextBox.MaxLength = 2048;
            ObservacoesTextBox.Name = "ObservacoesTextBox";
            ObservacoesTextBox.Required = false;
            ObservacoesTextBox.Size = new Size(410, 20);
            ObservacoesTextBox.TabIndex = 1;
            // 
            // AssuntoPanel
            // 
            AssuntoPanel.AutoSize = true;
            AssuntoPanel.Controls.Add(AssuntoTextBox);
            AssuntoPanel.Controls.Add(AssuntoLabel);
            AssuntoPanel.Controls.Add(TextoCheckBox);
            AssuntoPanel.Location = new Point(416, 78);
            AssuntoPanel.Margin = new Padding(0);
            AssuntoPanel.Name = "AssuntoPanel";
            AssuntoPanel.Size = new Size(349, 40);
            AssuntoPanel.TabIndex = 11;
            // 
            // AssuntoTextBox
            // 
            AssuntoTextBox.BaseText = "";
            AssuntoTextBox.Location = new Point(3, 17);
            AssuntoTextBox.MaxLength = 2048;
            AssuntoTextBox.Name = "AssuntoTextBox";
            AssuntoTextBox.Required = false;
            AssuntoTextBox.Size = new Size(343, 20);
            AssuntoTextBox.TabIndex = 1;
            // 
            // AssuntoLabel
            // 
            AssuntoLabel.AutoSize = true;
            AssuntoLabel.Location = new Point(0, 3);
            AssuntoLabel.Name = "AssuntoLabel";
            AssuntoLabel.Size = new Size(45, 13);
            AssuntoLabel.TabIndex = 0;
            AssuntoLabel.Text = "Assunto";
            // 
            // TextoCheckBox
            // 
            TextoCheckBox.AutoSize = true;
            TextoCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            TextoCheckBox.Location = new Point(233, 2);
            TextoCheckBox.Name = "TextoCheckBox";
            TextoCheckBox.Size = new Size(113, 17);
            TextoCheckBox.TabIndex = 2;
            TextoCheckBox.Text = "Pesquisar no texto";
            TextoCheckBox.UseVisualStyleBackColor = true;
            // 
            // BotoesPanel
            // 
            BotoesPanel.AutoScroll = true;
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(LimparButton);
            BotoesPanel.Controls.Add(PesquisarButton);
            BotoesPanel.Location = new Point(765, 78);
            BotoesPanel.Margin = new Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(92, 40);
            BotoesPanel.TabIndex = 12;
            // 
            // LimparButton
            // 
            LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            LimparButton.Image = Resources.IconeLimpar;
            LimparButton.Location = new Point(49, 3);
            LimparButton.Name = "LimparButton";
            LimparButton.Size = new Size(40, 34);
            LimparButton.TabIndex = 1;
            ButtonToolTip.SetToolTip(LimparButton, "Limpar Campos");
            LimparButton.UseVisualStyleBackColor = true;
            LimparButton.Click += LimparButtonClick;
            // 
            // PesquisarButton
            // 
            PesquisarButton.AccessibleDescription = "Pesquisar processos";
            PesquisarButton.Image = Resources.IconePesquisa;
            PesquisarButton.Location = new Point(5, 3);
            PesquisarButton.Name = "PesquisarButton";
            PesquisarButton.Size = new Size(40, 34);
            PesquisarButton.TabIndex = 0;
            ButtonToolTip.SetToolTip(PesquisarButton, "Pesquisar");
            PesquisarButton.UseVisualStyleBackColor = true;
            PesquisarButton.Click += PesquisarButtonClick;
            // 
            // DocumentoListaSource
            // 
            DocumentoListaSource.AllowNew = false;
            DocumentoListaSource.DataSource = typeof(TipoDocumentoModel);
            // 
            // PesquisaAvancadaToolTip
            // 
            PesquisaAvancadaToolTip.ToolTipTitle = "Pesquisa Avançada";
            // 
            // RelacaoProcessosView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaPanel);
            Controls.Add(PesquisaFlowPanel);
            MinimumSize = new Size(980, 600);
            Name = "RelacaoProcessosView";
            Size = new Size(980, 600);
            Load += ListarViewLoad;
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((ISupportInitialize) ListaGridView).EndInit();
            ((ISupportInitialize) ProcessoViewSource).EndInit();
            ((ISupportInitialize) PaginacaoTool).EndInit();
            PaginacaoTool.ResumeLayout(false);
            PaginacaoTool.PerformLayout();
            ((ISupportInitialize) PaginacaoSource).EndInit();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            PesquisaFlowPanel.ResumeLayout(false);
            PesquisaFlowPanel.PerformLayout();
            PesquisaAvancadaPanel.ResumeLayout(false);
            DocumentoPanel.ResumeLayout(false);
            DocumentoPanel.PerformLayout();
            Flag1Panel.ResumeLayout(false);
            Flag1Panel.PerformLayout();
            NumeracaoPanel.ResumeLayout(false);
            NumeracaoPanel.PerformLayout();
            ((ISupportInitialize) NumeracaoListaSource).EndInit();
            NumeroAnoInicialPanel.ResumeLayout(false);
            NumeroAnoInicialPanel.PerformLayout();
            NumeroAnoFinalPanel.ResumeLayout(false);
            NumeroAnoFinalPanel.PerformLayout();
            DataInicialPanel.ResumeLayout(false);
            DataInicialPanel.PerformLayout();
            DataFinalPanel.ResumeLayout(false);
            DataFinalPanel.PerformLayout();
            SituacaoPanel.ResumeLayout(false);
            SituacaoPanel.PerformLayout();
            ((ISupportInitialize) SituacoesListaSource).EndInit();
            ObservacoesPanel.ResumeLayout(false);
            ObservacoesPanel.PerformLayout();
            AssuntoPanel.ResumeLayout(false);
            AssuntoPanel.PerformLayout();
            BotoesPanel.ResumeLayout(false);
            ((ISupportInitialize) DocumentoListaSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
