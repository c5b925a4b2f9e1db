/*
 * Backs the box search screen: Carregar restores the user's saved column layout and sort list,
 * then runs Listar. Listar builds NHibernate criteria from the filter controls (Preencher), keeps
 * an unsorted clone for the total count, and adds the sort from _orders (Ordenar). Each time
 * PaginacaoSource's position or data source changes, Paginar fetches one page of the stored
 * criteria into the grid. Header clicks edit _orders and search again. When the parent form
 * closes, the sort list, column positions and window state are written back to the user's
 * configuration. The report handlers reuse Preencher and Ordenar on the report's own session.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Caixas
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Active multi-column sort, in priority order. Preencher reads it to decide which aliases
        /// to join, Ordenar turns it into ORDER BY terms, ExibirOrdenadores draws it as header
        /// glyphs, and FormClosing saves it.
        /// </summary>
        private readonly List<Ordernacao> _orders = new List<Ordernacao>();
        /// <summary>
        /// Criteria from the latest Listar, with sort and distinct transformer already applied.
        /// Paginar reuses it for every page until the next search replaces it.
        /// </summary>
        private ICriteria _criterios;
        /// <summary>
        /// Per-user settings loaded in Carregar. The FormClosing handler overwrites and saves it.
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;
        public ListarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            // Index 0 is "Todas", which makes Preencher add no Publicar restriction.
            PublicadoComboBox.SelectedIndex = 0;

            // Choices for the numbering kind. Caixa filters the box's own fields, and the other
            // three make Preencher search through the documents linked to the box.
            var tipos = new List<TipoPesquisaNumeracaoDescricao>();
            tipos.Add(new TipoPesquisaNumeracaoDescricao
            {
                Tipo = TipoPesquisaNumeracao.Caixa,
                Descricao = "Caixa"
            });
            tipos.Add(new TipoPesquisaNumeracaoDescricao
            {
                Tipo = TipoPesquisaNumeracao.Documento,
                Descricao = "Documento"
            });
            tipos.Add(new TipoPesquisaNumeracaoDescricao
            {
                Tipo = TipoPesquisaNumeracao.Processo,
                Descricao = "Processo"
            });
            tipos.Add(new TipoPesquisaNumeracaoDescricao
            {
                Tipo = TipoPesquisaNumeracao.Protocolo,
                Descricao = "Protocolo"
            });
            // Caixa is first, so it is the starting choice, and DocumentoPanel stays hidden as the
            // designer leaves it.
            NumeracaoListaSource.DataSource = tipos;
        }

        public override void Carregar()
        {
            base.Carregar();

            // Pressing Enter anywhere on the form runs the search.
            ParentForm.AcceptButton = PesquisarButton;

            var perm = Permissao.ObterPermissao(TipoModulo.CaixasLista);

            AcoesIncluirToolButton.Enabled = perm.Incluir;
            AcoesExcluirToolButton.Enabled = perm.Excluir;
            // Editing in the grid needs the Alterar permission, and the user setting can still
            // force the grid read-only.
            ListaGridView.ReadOnly = !perm.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
            AcoesDocumentosToolButton.Enabled = Permissao.TemPermissao(TipoModulo.CaixasDocumento);

            var tiposDoc = new List<TipoDocumentoModel>();
            tiposDoc.Add(new TipoDocumentoModel { Descricao = "Todos" });
            tiposDoc.AddRange(
                Consultar<TipoDocumentoModel>()
                    .Where(w => w.Atribuicoes.Any(a => a.TipoAtribuicao == TipoAtribuicao.Arquivamento))
                    .OrderBy(ob => ob.Descricao)
                    .Distinct());
            DocumentoListaSource.DataSource = tiposDoc;

            // Preencher dereferences LocalizacaoListaSource.Current and filters only when its Id
            // is positive.
            LocalizacaoListaSource.DataSource = TipoModel.Listar(Session, Tipo.LocalizacaoCaixa, "Todas");

            // With CaixasPorTipo off, the type filter is hidden and its grid column removed, so
            // Preencher also skips the Tipo.Id restriction.
            TipoPanel.Visible = Configuracao2.CaixasPorTipo;
            if (Configuracao2.CaixasPorTipo)
            {
                TipoListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoCaixa, "Todos");
            }
            else
            {
                ListaGridView.Columns.Remove(tipoDataGridViewTextBoxColumn);
            }

            CaixaViewSource.ServiceLocator = ServiceLocator;
            // Attached only for the first data-source change. PaginacaoSourceChangedInit then
            // swaps in the permanent handlers.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            // Settings are keyed by user and by ViewId plus a dot, so each view keeps its own sort
            // and layout.
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam, Usuario, ViewId + ".");
            // On close, each sort entry is saved as "Campo;Coluna;Ordem", e.g.
            // "Ano;anoDataGridViewTextBoxColumn;Descending". Each column is saved as
            // "Name=DisplayIndex". The reading code below splits these same separators, so the
            // formats must stay in step.
            ParentForm.FormClosing += (sender, args) =>
                                          {
                                              _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                                              foreach (var order in _orders)
                                              {
                                                  _consultaConfiguracao.OrdenacaoColunasGrid.Add(String.Format("{0};{1};{2}", order.Campo, order.Coluna, order.Ordem));
                                              }
                                              _consultaConfiguracao.PosicaoColunasGrid.Clear();
                                              foreach (DataGridViewColumn col in ListaGridView.Columns.Cast<DataGridViewColumn>())
                                              {
                                                  _consultaConfiguracao.PosicaoColunasGrid.Add(String.Format("{0}={1}", col.Name, col.DisplayIndex));
                                              }
                                              _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized ? EstadoJanela.Maximizado : EstadoJanela.Normal;
                                              ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
                                          };

            // Positions are applied in ascending index order because setting one column's
            // DisplayIndex shifts the others. Assigning low indexes first lets each column land
            // where it was saved. Names of columns no longer in the grid are skipped.
            var pos = _consultaConfiguracao.PosicaoColunasGrid.Select(s => s.Split('=')).Select(s => new { Name = s[0], Index = int.Parse(s[1]) }).OrderBy(ob => ob.Index);
            foreach (var c in pos)
            {
                if (ListaGridView.Columns.Contains(c.Name))
                {
                    ListaGridView.Columns[c.Name].DisplayIndex = c.Index;
                }
            }

            // Enum.Parse takes the enum name written by String.Format at close, e.g. "Ascending".
            // An unparsable entry jumps to the catch.
            try
            {
                if (_consultaConfiguracao.OrdenacaoColunasGrid.Any())
                {
                    var orders = _consultaConfiguracao.OrdenacaoColunasGrid.Select(s => s.Split(';')).Select(s => new { Campo = s[0], Coluna = s[1], Ordem = s[2] });
                    foreach (var order in orders)
                    {
                        _orders.Add(new Ordernacao { Campo = order.Campo, Coluna = order.Coluna, Ordem = (SortOrder)Enum.Parse(typeof(SortOrder), order.Ordem) });
                    }
                }
                else
                {
                    OrdenacaoPadrao();
                }
            }
            catch
            {
                // If the saved sort list is empty or cannot be parsed, the default sort is used.
                OrdenacaoPadrao();
            }

            // The first search runs only after _orders is filled, because Preencher and Ordenar
            // depend on it.
            Listar();
        }

        /// <summary>
        /// Default sort: year descending, then number descending within each year.
        /// </summary>
        void OrdenacaoPadrao()
        {
            _orders.Add(new Ordernacao { Campo = "Ano", Coluna = anoDataGridViewTextBoxColumn.Name, Ordem = SortOrder.Descending });
            _orders.Add(new Ordernacao { Campo = "Numero", Coluna = numeroDataGridViewTextBoxColumn.Name, Ordem = SortOrder.Descending });
        }

        [ExcecaoAspect]
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // If the module's form is already open, nothing new is opened.
            if (FormularioAberto(TipoModulo.CaixasCadastro))
                return;

            var f = ObterNovoForm<CadastrarView>(TipoModulo.CaixasCadastro, ParentForm.Text + " - Cadastro");
            f.Controle.Carregar(false);
            // The list is searched again when the form closes, so new boxes show up.
            f.FormClosed += (o, args) => Listar();
            f.Show(ParentForm);
        }

        [ExcecaoAspect]
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            // Nothing happens when there is no current row.
            var caixa = CaixaViewSource.Current as CaixaViewModel;
            if (caixa == null)
                return;

            Alterar(caixa);
        }

        [ExcecaoAspect]
        private void Alterar(CaixaViewModel caixa)
        {
            if (FormularioAberto(TipoModulo.CaixasCadastro, caixa.Dados))
                return;

            // The window title is built from the parent title, the box's Suporte and its
            // NumeroAno.
            var f = ObterForm<CadastrarView>(TipoModulo.CaixasCadastro, ParentForm.Text + " - " + caixa.Suporte + ": " + caixa.NumeroAno, caixa.Dados);
            f.Controle.Carregar(caixa.Dados);
            f.FormClosed += (o, args) => Listar();
            f.Show(ParentForm);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Each deleted box also has its open edit and documents forms closed. The list is
            // reloaded only when ExcluirEntidades returns true.
            if (ExcluirEntidades<CaixaModel>(ListaGridView, caixa =>
                                                                {
                                                                    FecharFormulario(TipoModulo.CaixasCadastro, caixa);
                                                                    FecharFormulario(TipoModulo.CaixasDocumento, caixa);
                                                                }))
                Listar();
        }

        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // The order of steps matters. The count clone is taken before Ordenar adds ORDER BY
            // terms and before the distinct transformer is set, so the total query has neither.
            _criterios = Preencher(Session);
            ICriteria totalCriterios = (_criterios as ICloneable).Clone() as ICriteria;
            Ordenar(_criterios);
            // Joins to Arquivos or the alias tables can return the same box more than once. The
            // transformer collapses these duplicates to one entity per box.
            _criterios.SetResultTransformer(new DistinctRootEntityResultTransformer());
            // The label shows the number that Paginacao returns for the count criteria.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(totalCriterios, PaginacaoSource).ToString();
            ExibirOrdenadores();
        }

        [ExcecaoAspect]
        protected virtual void Ordenar(ICriteria criterios)
        {
            // Each entry adds one ORDER BY term in list order, so earlier entries win. Entries
            // whose Ordem is neither Ascending nor Descending add nothing.
            foreach (var ordem in _orders)
            {
                switch (ordem.Ordem)
                {
                    case SortOrder.Ascending:
                        switch (ordem.Campo)
                        {
                            // Tipo and Localizacao sort on the Descricao of the joined entity
                            // through the t and l aliases. Preencher creates these aliases only
                            // when _orders has such a Campo, so Preencher must run before Ordenar
                            // with the same list.
                            case "Tipo":
                                criterios.AddOrder(Order.Asc("t.Descricao"));
                                break;
                            case "Localizacao":
                                criterios.AddOrder(Order.Asc("l.Descricao"));
                                break;
                            default:
                                criterios.AddOrder(Order.Asc(ordem.Campo));
                                break;
                        }
                        break;

                    case SortOrder.Descending:
                        switch (ordem.Campo)
                        {
                            case "Tipo":
                                criterios.AddOrder(Order.Desc("t.Descricao"));
                                break;
                            case "Localizacao":
                                criterios.AddOrder(Order.Desc("l.Descricao"));
                                break;
                            default:
                                criterios.AddOrder(Order.Desc(ordem.Campo));
                                break;
                        }
                        break;
                }
            }
        }

        private void ExibirOrdenadores()
        {
            // BeginInvoke needs a window handle, so nothing is drawn before the parent form
            // exists. ListarViewLoad calls this again once it does.
            if (ParentForm != null && ParentForm.IsHandleCreated)
            {
                // Deferred so the glyphs are set after the grid has finished rebinding. Rebinding
                // runs in the same message that calls this method and can reset the glyphs.
                BeginInvoke(new Action(() =>
                {
                    foreach (var ordem in _orders)
                    {
                        ListaGridView.Columns[ordem.Coluna].HeaderCell.SortGlyphDirection = ordem.Ordem;
                    }
                }));
            }
        }

        /// <summary>
        /// Builds an unsorted criteria on the given session. Every filled control adds a
        /// restriction joined by AND. Empty or whitespace controls add nothing, so with all fields
        /// blank every box is returned.
        /// </summary>
        private ICriteria Preencher(ISession session)
        {
            var criterios = session.CreateCriteria<CaixaModel>();

            // Index 1 ("Publicadas") gives Publicar = true, and index 2 gives Publicar = false.
            if (PublicadoComboBox.SelectedIndex > 0)
            {
                criterios.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));
            }

            // Decides whether the number, year and date boxes filter the box itself or its linked
            // documents.
            var num = (TipoPesquisaNumeracaoDescricao)NumeracaoListaSource.Current;

            if (num.Tipo == TipoPesquisaNumeracao.Caixa)
            {
                // With both number boxes filled the search is a range. With only one filled, it is
                // an exact match on that value.
                var inicialInformado = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
                var finalInformado = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();
                if (inicialInformado && finalInformado)
                {
                    int numero1 = NumeroInicialTextBox.ToInt32();
                    int numero2 = NumeroFinalTextBox.ToInt32();
                    // Reversed bounds are swapped, e.g. initial 50 and final 10 becomes
                    // Between(10, 50). The year and date ranges below do the same.
                    if (numero1 > numero2)
                    {
                        int num1 = numero1;
                        numero1 = numero2;
                        numero2 = num1;
                    }
                    criterios.Add(Restrictions.Between("Numero", numero1, numero2));
                }
                else if (inicialInformado)
                {
                    criterios.Add(Restrictions.Eq("Numero", NumeroInicialTextBox.ToInt32()));
                }
                else if (finalInformado)
                {
                    criterios.Add(Restrictions.Eq("Numero", NumeroFinalTextBox.ToInt32()));
                }

                // The same two flags are reused for the year boxes.
                inicialInformado = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
                finalInformado = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
                if (inicialInformado && finalInformado)
                {
                    int ano1 = AnoInicialTextBox.ToInt32();
                    int ano2 = AnoFinalTextBox.ToInt32();
                    if (ano1 > ano2)
                    {
                        int ano3 = ano1;
                        ano1 = ano2;
                        ano2 = ano3;
                    }
                    criterios.Add(Restrictions.Between("Ano", ano1, ano2));
                }
                else if (inicialInformado)
                {
                    criterios.Add(Restrictions.Eq("Ano", AnoInicialTextBox.ToInt32()));
                }
                else if (finalInformado)
                {
                    criterios.Add(Restrictions.Eq("Ano", AnoFinalTextBox.ToInt32()));
                }

                // The date boxes are checked with IsNullOrEmpty, not the whitespace variant used
                // for the text boxes.
                var dataInformada = !DataInicialTextBox.IsNullOrEmpty();
                var dataFinalInformada = !DataFinalTextBox.IsNullOrEmpty();
                if (dataInformada && dataFinalInformada)
                {
                    var d1 = DataInicialTextBox.Date;
                    var d2 = DataFinalTextBox.Date;
                    if (d1 > d2)
                    {
                        DateTime d3 = d1;
                        d1 = d2;
                        d2 = d3;
                    }
                    criterios.Add(Restrictions.Between("Data", d1, d2));
                }
                else if (dataInformada)
                {
                    criterios.Add(Restrictions.Eq("Data", DataInicialTextBox.Date));
                }
                else if (dataFinalInformada)
                {
                    criterios.Add(Restrictions.Eq("Data", DataFinalTextBox.Date));
                }
            }
            else
            {
                // For document, process and protocol numbering, the restrictions go into a
                // subquery over CaixaDocumentoModel. Boxes are then kept when their Id is in that
                // subquery's Caixa set.
                var sub = DetachedCriteria.For<CaixaDocumentoModel>();

                string campoNumero = "Numero";
                string campoSubNumero = null;
                string campoAno = "Ano";
                string campoData = "Data";

                // Only the field paths change between kinds. The number, year and date code below
                // is shared through campoNumero, campoAno and campoData.
                switch (num.Tipo)
                {
                    case TipoPesquisaNumeracao.Documento:
                        sub.CreateAlias("Documento", "d", JoinType.InnerJoin);

                        campoNumero = "d.Numero";
                        campoSubNumero = "d.Complemento";
                        campoAno = "d.Ano";
                        campoData = "d.Data";
                        break;
                    case TipoPesquisaNumeracao.Processo:
                        sub.CreateAlias("Documento", "d", JoinType.InnerJoin);

                        campoNumero = "d.Processo.Numero";
                        campoSubNumero = "d.Processo.Complemento";
                        campoAno = "d.Processo.Ano";
                        campoData = "d.Data";
                        break;
                    // Protocol has no complement path, so campoSubNumero stays null and any letter
                    // typed is ignored.
                    case TipoPesquisaNumeracao.Protocolo:
                        sub.CreateAlias("Documento", "d", JoinType.InnerJoin);
                        sub.CreateAlias("d.Protocolo", "p", JoinType.InnerJoin);
                        campoNumero = "p.Numero";
                        campoAno = "p.Ano";
                        campoData = "p.Data";
                        break;
                }

                var numeroInicialInformado = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
                var numeroFinalInformado = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();
                if (numeroInicialInformado && numeroFinalInformado)
                {
                    int numero1;
                    char? letra1;
                    int numero2;
                    char? letra2;
                    // ObterNumeracao fills a number and an optional letter from the text. In a
                    // range only the numbers are compared, and the letters are dropped.
                    DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out numero1, out letra1);
                    DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out numero2, out letra2);

                    if (numero1 > numero2)
                    {
                        int num1 = numero1;
                        numero1 = numero2;
                        numero2 = num1;
                    }
                    sub.Add(Restrictions.Between(campoNumero, numero1, numero2));
                }
                else if (numeroInicialInformado)
                {
                    int numero;
                    char? letra;
                    DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out numero, out letra);

                    sub.Add(Restrictions.Eq(campoNumero, numero));

                    // A letter narrows an exact search, e.g. "15A" matches number 15 with
                    // complement 'A', but only when the kind has a complement field.
                    if (!string.IsNullOrEmpty(campoSubNumero) && letra.HasValue)
                    {
                        sub.Add(Restrictions.Eq(campoSubNumero, letra));
                    }
                }
                else if (numeroFinalInformado)
                {
                    int numero;
                    char? letra;
                    DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out numero, out letra);

                    sub.Add(Restrictions.Eq(campoNumero, numero));

                    if (!string.IsNullOrEmpty(campoSubNumero) && letra.HasValue)
                    {
                        sub.Add(Restrictions.Eq(campoSubNumero, letra));
                    }
                }

                bool anoInicialInformado = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
                bool anoFinalInformado = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
                if (anoInicialInformado && anoFinalInformado)
                {
                    int ano1 = AnoInicialTextBox.ToInt32();
                    int ano2 = AnoFinalTextBox.ToInt32();
                    if (ano1 > ano2)
                    {
                        int ano3 = ano1;
                        ano1 = ano2;
                        ano2 = ano3;
                    }
                    sub.Add(Restrictions.Between(campoAno, ano1, ano2));
                }
                else if (anoInicialInformado)
                {
                    sub.Add(Restrictions.Eq(campoAno, AnoInicialTextBox.ToInt32()));
                }
                else if (anoFinalInformado)
                {
                    sub.Add(Restrictions.Eq(campoAno, AnoFinalTextBox.ToInt32()));
                }

                bool dataInicialInformada = !DataInicialTextBox.IsNullOrEmpty();
                bool dataFinalInformada = !DataFinalTextBox.IsNullOrEmpty();
                if (dataInicialInformada && dataFinalInformada)
                {
                    DateTime data1 = DataInicialTextBox.Date;
                    DateTime data2 = DataFinalTextBox.Date;
                    if (data1 > data2)
                    {
                        DateTime data3 = data1;
                        data1 = data2;
                        data2 = data3;
                    }
                    sub.Add(Restrictions.Between(campoData, data1, data2));
                }
                else if (dataInicialInformada)
                {
                    sub.Add(Restrictions.Eq(campoData, DataInicialTextBox.Date));
                }
                else if (dataFinalInformada)
                {
                    sub.Add(Restrictions.Eq(campoData, DataFinalTextBox.Date));
                }

                var tipo = DocumentoListaSource.Current as TipoDocumentoModel;
                if (tipo != null && tipo.Id > 0)
                {
                    sub.Add(Restrictions.Eq("d.TipoDocumento", tipo));
                }

                // Projects the distinct box of each matching link. This is the set the outer Id IN
                // restriction tests against.
                sub.SetProjection(Projections.Distinct(Projections.Property("Caixa")));

                criterios.Add(Subqueries.PropertyIn("Id", sub));
            }

            if (Configuracao2.CaixasPorTipo)
            {
                var tipo = TipoListaSource.Current as TipoModel;
                if (tipo != null && tipo.Id > 0)
                {
                    criterios.Add(Restrictions.Eq("Tipo.Id", tipo.Id));
                }
            }

            // The alias is joined only when sorting needs it. Being an inner join, it also drops
            // boxes with no Tipo while that sort is active.
            if (_orders.Any(a => a.Campo == "Tipo"))
            {
                criterios.CreateAlias("Tipo", "t", JoinType.InnerJoin);
            }

            var loc = LocalizacaoListaSource.Current as TipoModel;
            // Only a positive Id filters, so an entry with Id 0 leaves every department in.
            if (loc.Id > 0) criterios.Add(Restrictions.Eq("Localizacao.Id", loc.Id));

            // Like the t alias, l is joined only for the Localizacao sort, and boxes without a
            // Localizacao drop out while that sort is active.
            if (_orders.Any(a => a.Campo == "Localizacao"))
            {
                criterios.CreateAlias("Localizacao", "l", JoinType.InnerJoin);
            }

            if (!IdentificacaoTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(Restrictions.Eq("Identificacao", IdentificacaoTextBox.Text));

            if (!PrateleiraTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(Restrictions.Eq("Prateleira", PrateleiraTextBox.Text));

            if (!ConteudoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                // Without the check box, only the box's Conteudo is matched. With it, a box also
                // matches when the text is found in the content of one of its files, and the two
                // tests are joined by OR.
                var r = RestrictionsEx.AdvancedLike("Conteudo", ConteudoTextBox.Text);
                if (TextoCheckBox.Checked)
                {
                    // Joining files can repeat a box per file. Listar's distinct transformer
                    // collapses these repeats.
                    criterios.CreateAlias("Arquivos", "a");
                    var r2 = RestrictionsEx.Contains("a.Conteudo", ConteudoTextBox.Text);
                    criterios.Add(Restrictions.Or(r, r2));
                }
                else
                {
                    criterios.Add(r);
                }
            }

            // Identificacao and Prateleira need an exact match, while Observacoes uses the same
            // AdvancedLike as Conteudo.
            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace()) criterios.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));

            return criterios;
        }

        private void PesquisarButtonClick(object sender, EventArgs e)
        {
            Listar();
        }

        private void Paginar()
        {
            // PaginacaoSource's current item is used as the row offset. For example, with a
            // current value of 50 and PaginacaoRegistros of 25, rows 51 to 75 of the sorted result
            // are loaded.
            var i = (int)PaginacaoSource.Current;
            _criterios
                .SetFirstResult(i)
                .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);
            // Each page is wrapped in CaixaViewModel for binding and replaces the grid's whole
            // data source.
            CaixaViewSource.DataSource = _criterios.List<CaixaModel>().Select(s => new CaixaViewModel(s)).ToList();
            ExibirOrdenadores();
        }

        /// <summary>
        /// Runs once. The first page is loaded, then this one-time hook is dropped and the
        /// permanent handlers are attached. Without the swap, a data-source change would page
        /// twice.
        /// </summary>
        void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar();
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        [ExcecaoAspect]
        protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // Ignores a cleared paging source, e.g. when LimparButtonClick sets it to null, so
            // Paginar never reads Current on an empty source.
            var s = sender as BindingSource;
            if (s == null || s.DataSource == null) return;
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        [ExcecaoAspect]
        protected virtual void AcoesDocumentosToolButtonClick(object sender, EventArgs e)
        {
            var caixa = CaixaViewSource.Current as CaixaViewModel;
            if (caixa == null)
                return;

            if (FormularioAberto(TipoModulo.CaixasDocumento, caixa.Dados))
                return;

            var f = ObterNovoForm<DocumentosView>(TipoModulo.CaixasDocumento, ParentForm.Text + " " + caixa.NumeroAno, caixa.Dados);

            // The box is reloaded through the new form's own session, so that form works with an
            // entity from its own session and not from this view's.
            var session = f.Controle.Session;

            f.Controle.Carregar(Extensions.Get<CaixaModel>(session, caixa.Dados));
            f.FormClosed += (o, args) => Listar();
            f.Show(ParentForm);
        }

        void RelacaoDetalhada(CaixaReport relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            // With selected ids, the report covers exactly those boxes. With null, it repeats the
            // current on-screen search.
            if (ids != null)
            {
                criterios = session.CreateCriteria<CaixaModel>().Add(Restrictions.In("Id", ids));
            }
            else
            {
                // Preencher reads the filter controls, so Invoke runs it on the control's thread
                // and waits for it to finish.
                Invoke(new Action(() =>
                {
                    criterios = Preencher(session);
                }));
            }
            // Sorts the report the same way as the grid.
            Ordenar(criterios);
            var consulta = CaixaTransfer.Listar(criterios);
            // The ids are taken from the main query's result, so the subreport lists documents
            // only for boxes that actually appear in the report.
            ids = consulta.Select(s => s.Id).ToList();
            relatorio.SetDataSource(consulta);
            relatorio.Subreports["CaixaDocumento"].SetDataSource(CaixaDocumentoTransfer.Listar(session, ids));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Arquivo Permanente";
        }

        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            // The report covers the selected grid rows. With no rows selected, no report is
            // generated.
            var caixas = ObterLinhas<CaixaModel>(ListaGridView, true);
            if (!caixas.Any()) return;
            GerarRelatorio<CaixaReport, List<long>>(RelacaoDetalhada, caixas.Select(s => s.Id).ToList());
        }

        private void AcoesRelacaoMenuItemClick(object sender, EventArgs e)
        {
            // Null ids make RelacaoDetalhada rebuild the criteria from the current filters.
            GerarRelatorio<CaixaReport, List<long>>(RelacaoDetalhada, null);
        }

        private void AcoesCaixasToolButtonClick(object sender, EventArgs e)
        {
            var caixa = CaixaViewSource.Current as CaixaViewModel;
            if (caixa == null)
                return;

            // Checks whether a form is already open before opening the files form.
            if (FormularioAberto(TipoModulo.CaixasArquivos, caixa.Dados))
                return;

            var f = ObterNovoForm<ArquivosView>(TipoModulo.CaixasArquivos, caixa.Dados.Descricao + " - Arquivos", caixa.Dados);
            f.Controle.Carregar(caixa.Dados, null);
            f.Show(ParentForm);
        }

        private void LimparButtonClick(object sender, EventArgs e)
        {
            // Resets the filters to their starting state and empties the results. The numbering
            // kind and the document type keep their current choice.
            PublicadoComboBox.SelectedIndex = 0;
            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            AnoFinalTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            ConteudoTextBox.Clear();
            ObservacoesTextBox.Clear();
            IdentificacaoTextBox.Clear();
            PrateleiraTextBox.Clear();
            LocalizacaoListaSource.MoveFirst();
            TipoListaSource.MoveFirst();
            // Setting PaginacaoSource to null triggers its handler, which returns early on a null
            // source, so no stale page is fetched.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            CaixaViewSource.Clear();
        }

        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edits the first selected row, not necessarily the cell that was clicked.
            var caixa = ObterLinhas<CaixaViewModel>(ListaGridView, true).FirstOrDefault();
            if (caixa == null)
                return;

            Alterar(caixa);
        }

        private void ListarViewLoad(object sender, EventArgs e)
        {
            ExibirOrdenadores();
        }

        private void ListaGridViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var gridView = sender as DataGridView;
            if (gridView == null)
                return;
            // A negative index means the row-header corner, which has no column.
            if (e.ColumnIndex < 0)
                return;

            var column = gridView.Columns[e.ColumnIndex];
            // Only columns left on Automatic sort mode join the sort. Suporte is NotSortable and
            // is ignored.
            if (column.SortMode != DataGridViewColumnSortMode.Automatic) return;

            // Entries are matched by DataPropertyName. A column not yet in the list is appended,
            // so it sorts after the existing ones.
            var ordem = _orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);
            if (ordem == null)
            {
                ordem = new Ordernacao { Campo = column.DataPropertyName, Coluna = column.Name };
                _orders.Add(ordem);
            }

            // Each click cycles the column's sort: Ascending, then Descending, then removed from
            // the sort. A new entry goes to Ascending when its Ordem starts at None.
            switch (ordem.Ordem)
            {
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

            Listar();
        }

        private void NumeracaoListaSourceChanged(object sender, EventArgs e)
        {
            // The document-type filter is shown only when the number is searched through linked
            // documents, matching the subquery branch in Preencher.
            // Mono moves the position while a new list is being bound, when Current throws.
            if (NumeracaoListaSource.Count > 0 && (NumeracaoListaSource.Position < 0 || NumeracaoListaSource.Position >= NumeracaoListaSource.Count)) return;
            var num = NumeracaoListaSource.Current as TipoPesquisaNumeracaoDescricao;
            if (num == null)
                return;

            DocumentoPanel.Visible = num.Tipo != TipoPesquisaNumeracao.Caixa;
        }
    }
}
