/*
 * Builds and runs the filtered document search for one document type, and resets it. The search
 * button refreshes the favourite-grid rows from the database and then runs the listing. Listar
 * asks Preencher for an NHibernate criteria holding the permission rules, the chosen document type
 * and every filled filter. It keeps an unordered copy for paging, orders the original, then shows
 * sort glyphs and writes an audit entry. Orders is read in several places: it decides which joins
 * Preencher creates and which grid headers get a glyph. The clear button resets the filter
 * controls and the paging state, then reloads permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Protocolos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.SqlCommand;
using NHibernate.Transform;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    /// <summary>
    /// Listar documentos
    /// </summary>
    public partial class ListarView : BaseView
    {
        #region Eventos
        protected void PesquisarButtonClick(object sender, EventArgs e)
        {
            // The rows are copied with ToList before the loop, so the set being iterated stays
            // fixed while each entity is reloaded through the session.
            foreach (var linha in ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView).ToList())
            {
                try
                {
                    // Session.Refresh reloads the entity's state from the database, overwriting
                    // in-memory values of that document.
                    Session.Refresh(linha);
                }
                catch
                {
                    // When the first refresh throws, Autores is replaced with the author links
                    // queried for this document and the refresh is tried again; a second failure
                    // propagates out of the handler.
                    linha.Autores = Session.Query<DocumentoAutorModel>().Where(w => w.Documento == linha).ToList();
                    Session.Refresh(linha);
                }
            }
            // The listing runs only after every favourite row has been refreshed.
            _listar();
        }

        /// <summary>
        /// Exibe a indicação das colunas ordenadas
        /// </summary>
        protected void ExibirOrdenadores()
        {
            // BeginInvoke below needs a created window handle, so without a parent form or handle
            // nothing is scheduled and the header glyphs stay as they were.
            if (ParentForm == null || !ParentForm.IsHandleCreated)
            {
                return;
            }

            // Glyphs go to the main grid when the favourite toggle is checked and to the
            // favourite-list grid otherwise.
            var grid = AcoesFavoritoToolButton.Checked ? DocumentoGridView : DocumentoFavoritoListaGridView;
            // BeginInvoke posts the update to the UI thread's message queue, so it runs after the
            // current event handler returns.
            BeginInvoke(new Action(() =>
            {
                #region Ordernadores

                // Each Orders entry pairs a grid column name (Coluna) with a sort direction
                // (Ordem); entries naming columns this grid lacks are skipped.
                foreach (var order in Orders)
                {
                    if (!grid.Columns.Contains(order.Coluna))
                    {
                        continue;
                    }
                    // Windows Forms throws when SortGlyphDirection is set on a NotSortable column,
                    // so those columns are passed over.
                    if (grid.Columns[order.Coluna].SortMode == DataGridViewColumnSortMode.NotSortable)
                    {
                        continue;
                    }

                    grid.Columns[order.Coluna].HeaderCell.SortGlyphDirection = order.Ordem;
                }

                #endregion
            }));
        }

        protected void PesquisaLimparButtonClick(object sender, EventArgs e)
        {
            // The filters are reset before CarregarPermissoes runs, so whatever that call sets on
            // the controls is not overwritten by the reset.
            LimparCampos();
            CarregarPermissoes();
        }

        /// <summary>
        /// Returns the filter controls to blank text or their first list item and empties the
        /// results, paging total and preview. A first item with Id 0 is what Preencher reads as no
        /// filter for those lists.
        /// </summary>
        private void LimparCampos()
        {
            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            AnoFinalTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            DataPrevisaoTextBox.Clear();
            // Index 0 of PublicadoComboBox is the value Preencher reads as no filter on Publicar.
            PublicadoComboBox.SelectedIndex = 0;
            TiposListaSource.MoveFirst();
            SituacoesListaSource.MoveFirst();
            QuorunsListaSource.MoveFirst();
            RegimesListaSource.MoveFirst();
            DiscussoesListaSource.MoveFirst();
            VotacoesListaSource.MoveFirst();
            ClassificacoesListaSource.MoveFirst();
            autorControl1.ReiniciarCampos();
            TextoCheckBox.Checked = false;
            AssuntoTextBox.Clear();
            ObservacoesTextBox.Clear();
            SubDocumentoComboBox.SelectedIndex = 0;
            SubDocumentosListaSource.MoveFirst();
            // The sub-document type and status combos are reset only while their panels are
            // visible.
            if (TipoSubDocumentoPanel.Visible)
            {
                TipoSubDocumentoComboBox.SelectedIndex = 0;
                TipoSubDocumentoListaSource.MoveFirst();
            }
            if (SituacaoSubDocumentoPanel.Visible)
            {
                SituacaoSubDocumentoComboBox.SelectedIndex = 0;
                SituacaoSubDocumentoListaSource.MoveFirst();
            }
            // The employee list is moved only when the document type uses a responsible employee,
            // matching the condition under which Preencher reads it.
            if (TipoDocumento.Flags.TemFuncionarioResponsavel)
            {
                FuncionariosListaSource.MoveFirst();
            }
            PeriodoInicialSubdocumentoTextBox.Clear();
            PeriodoFinalSubdocumentoTextBox.Clear();
            // Unbinding the paging source and setting the total to "0" leave no stale page count
            // after clearing.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            DocumentosPreviewHandler.Unload();
            AcoesPainelVisualizacaoDireitoToolButton.Checked = false;
            // Collapsing Panel2 hides the right-side preview area unloaded above, and the toolbar
            // toggle is unchecked to match it.
            PainelSplitContainer.Panel2Collapsed = true;
            DocumentosViewSource.Clear();
        }

        #endregion

        #region Consultam

        /// <summary>
        /// Builds the NHibernate criteria for the search without running it. In report mode
        /// (relatorio = true) the Protocolo and SubTipo sort joins are skipped, and left joins on
        /// Classificacoes (cl) and Autores (av) are added. Every filter goes in through Add, so all
        /// conditions are combined with AND.
        /// </summary>
        protected ICriteria Preencher<T>(ISession session, bool relatorio = false) where T : DocumentoModel
        {
            var criterios = session.CreateCriteria<T>();

            #region Permissões

            // Permission restrictions for Usuario are placed on the criteria first; the rest of
            // the method only adds conditions to them.
            ServiceLocator.Get<DocumentoService>().PreencherPermissaoDocumento(criterios, Usuario);

            #endregion Permissões

            #region Documento Relacionado

            // With a parent document set, an inner join through Pais keeps only documents linked
            // to that parent.
            if (DocumentoPai != null)
            {
                criterios.CreateAlias("Pais", "vp");
                criterios.Add(Restrictions.Eq("vp.Pai", DocumentoPai));
            }

            #endregion Documento Relacionado

            #region Joins

            // Each alias is created only when an Orders entry names that field, so the join is
            // absent when that field is not sorted; left outer joins keep documents whose related
            // row is missing. NHibernate rejects a repeated alias on one criteria, so each alias
            // must be created at most once.
            if (Orders.Any(a => a.Campo == "Caixa"))
            {
                criterios.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
                criterios.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
                criterios.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            }
            if (Orders.Any(a => a.Campo == "Protocolo") && !relatorio)
            {
                criterios.CreateAlias("Protocolo", "p", JoinType.LeftOuterJoin);
            }
            if (Orders.Any(a => a.Campo == "Situacao"))
            {
                criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            }
            if (Orders.Any(a => a.Campo == "Regime"))
            {
                criterios.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
            }
            if (Orders.Any(a => a.Campo == "Quorum"))
            {
                criterios.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
            }
            if (Orders.Any(a => a.Campo == "Discussao"))
            {
                criterios.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
            }
            if (Orders.Any(a => a.Campo == "Votacao"))
            {
                criterios.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
            }
            if (Orders.Any(a => a.Campo == "FuncionarioResponsavel"))
            {
                criterios.CreateAlias("FuncionarioResponsavel", "f", JoinType.LeftOuterJoin);
            }
            if (Orders.Any(a => a.Campo == "Tipo") && !relatorio)
            {
                criterios.CreateAlias("SubTipo", "st", JoinType.LeftOuterJoin);
            }

            #endregion Joins

            #region Tipo de Documento

            // The document type restriction is added on every path, independent of OmitirPesquisa.
            criterios.Add(Restrictions.Eq("TipoDocumento.Id", TipoDocumento.Id));

            #endregion Tipo de Documento

            // With OmitirPesquisa set, none of the screen's filters apply; the query keeps only
            // permissions, the parent link and the document type.
            if (TipoDocumento != null && !OmitirPesquisa)
            {
                string colunaNumero = "Numero";
                string colunaComplemento = "Complemento";
                string colunaAno = "Ano";

                // The numbering mode picks which properties the number, complement and year
                // filters compare; with no current mode the document's own Numero, Complemento and
                // Ano are used.
                var descricaoNumeracao = NumeracaoListaSource.Current as TipoPesquisaNumeracaoDescricao;

                #region Tipos de pesquisa de numeração

                if (descricaoNumeracao != null)
                {
                    switch (descricaoNumeracao.Tipo)
                    {
                        case TipoPesquisaNumeracao.Processo:
                            colunaNumero = "Processo.Numero";
                            colunaComplemento = "Processo.Complemento";
                            colunaAno = "Processo.Ano";
                            break;
                        case TipoPesquisaNumeracao.Adicional:
                            colunaNumero = "NumeroAdicional";
                            colunaComplemento = "ComplementoAdicional";
                            colunaAno = "AnoAdicional";
                            break;
                        case TipoPesquisaNumeracao.Protocolo:
                            // Alias p may already exist from the Protocolo sort join above, and
                            // checking Orders.None keeps it from being created twice. Protocol
                            // numbers have no complement column, so colunaComplemento is null and
                            // the complement test is skipped later.
                            if (Orders.None(a => a.Campo == "Protocolo") && !relatorio)
                            {
                                criterios.CreateAlias("Protocolo", "p", JoinType.LeftOuterJoin);
                            }
                            colunaNumero = "p.Numero";
                            colunaComplemento = null;
                            colunaAno = "p.Ano";
                            break;
                    }
                }

                #endregion Tipos de pesquisa de numeração

                #region Númeração

                // Both fields filled give a range and one field gives an exact match;
                // whitespace-only text counts as empty.
                var faixaPreenchida = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace() && !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();
                var inicialPreenchido = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
                var finalPreenchido = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();
                if (faixaPreenchida)
                {
                    #region Faixa preenchida

                    int numeroInicial;
                    char? complementoInicial;
                    DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out numeroInicial, out complementoInicial);

                    int numeroFinal;
                    char? complementoFinal;
                    DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out numeroFinal, out complementoFinal);

                    // Reversed bounds are swapped: initial 50 and final 10 become Between 10 and
                    // 50, inclusive at both ends in SQL.
                    if (numeroInicial > numeroFinal)
                    {
                        var numero = numeroInicial;
                        numeroInicial = numeroFinal;
                        numeroFinal = numero;
                    }

                    criterios.Add(Restrictions.Between(colunaNumero, numeroInicial, numeroFinal));

                    // Complemento nunca pode ser uma faixa, onde o primeiro campo necessa ter um complemento

                    #endregion Faixa preenchida
                }
                else if (inicialPreenchido)
                {
                    int numeroInicial;
                    char? complementoInicial;
                    DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out numeroInicial, out complementoInicial);

                    // A single number matches exactly; the complement is added only when
                    // ObterNumeracao returned one and the mode has a complement column.
                    criterios.Add(Restrictions.Eq(colunaNumero, numeroInicial));
                    if (!string.IsNullOrEmpty(colunaComplemento) && complementoInicial.HasValue)
                    {
                        criterios.Add(Restrictions.Eq(colunaComplemento, complementoInicial));
                    }
                }
                else if (finalPreenchido)
                {
                    int numeroFinal;
                    char? complementoFinal;
                    DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out numeroFinal, out complementoFinal);

                    criterios.Add(Restrictions.Eq(colunaNumero, numeroFinal));
                    if (!string.IsNullOrEmpty(colunaComplemento) && complementoFinal.HasValue)
                    {
                        criterios.Add(Restrictions.Eq(colunaComplemento, complementoFinal));
                    }
                }

                #endregion Número

                #region Ano

                // Years follow the same pattern. Both fields give an inclusive range with reversed
                // bounds swapped, e.g. 2015 and 2010 become Between 2010 and 2015; a single field
                // matches that year exactly.
                var faixaAnoPreenchida = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace() && !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
                var inicialAnoPreenchido = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
                var finalAnoPreenchido = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
                if (faixaAnoPreenchida)
                {
                    var anoInicial = AnoInicialTextBox.ToInt32();
                    var anoFinal = AnoFinalTextBox.ToInt32();

                    if (anoInicial > anoFinal)
                    {
                        var ano = anoInicial;
                        anoInicial = anoFinal;
                        anoFinal = ano;
                    }

                    criterios.Add(Restrictions.Between(colunaAno, anoInicial, anoFinal));
                }
                else if (inicialAnoPreenchido)
                {
                    criterios.Add(Restrictions.Eq(colunaAno, AnoInicialTextBox.ToInt32()));
                }
                else if (finalAnoPreenchido)
                {
                    criterios.Add(Restrictions.Eq(colunaAno, AnoFinalTextBox.ToInt32()));
                }

                #endregion Ano

                #region Data

                string colunaData;

                // DocumentoDataListaSource must have a current TipoModel, since the cast and the
                // Id read fail otherwise. Id 0 filters on the document's own Data. Any other Id
                // inner-joins Datas and restricts it to that date type, so documents without such
                // a date drop out even when no date is typed.
                var tipoData = (TipoModel)DocumentoDataListaSource.Current;
                if (tipoData.Id != 0)
                {
                    criterios.CreateAlias("Datas", "dt");
                    colunaData = "dt.Data";
                    criterios.Add(Restrictions.Eq("dt.Tipo", tipoData));
                }
                else
                {
                    colunaData = "Data";
                }

                // Date fields are tested with IsNullOrEmpty, and they follow the same range, swap
                // and exact-match rules as number and year.
                var faixaDataPreenchida = !DataInicialTextBox.IsNullOrEmpty() && !DataFinalTextBox.IsNullOrEmpty();
                var inicialDataPreenchido = !DataInicialTextBox.IsNullOrEmpty();
                var finalDataPreenchido = !DataFinalTextBox.IsNullOrEmpty();
                if (faixaDataPreenchida)
                {
                    var dataInicial = DataInicialTextBox.Date;
                    var dataFinal = DataFinalTextBox.Date;

                    if (dataInicial > dataFinal)
                    {
                        var data = dataInicial;
                        dataInicial = dataFinal;
                        dataFinal = data;
                    }

                    criterios.Add(Restrictions.Between(colunaData, dataInicial, dataFinal));
                }
                else if (inicialDataPreenchido)
                {
                    criterios.Add(Restrictions.Eq(colunaData, DataInicialTextBox.Date));
                }
                else if (finalDataPreenchido)
                {
                    criterios.Add(Restrictions.Eq(colunaData, DataFinalTextBox.Date));
                }

                #endregion Data

                #region Data Previsão

                if (!DataPrevisaoTextBox.IsNullOrEmpty())
                {
                    criterios.Add(Restrictions.Eq("DataPrevisao", DataPrevisaoTextBox.Date));
                }

                #endregion Data Previsão

                #region Identificação

                if (!IdentificacaoTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    criterios.Add(Restrictions.Eq("Identificacao", IdentificacaoTextBox.Text));
                }

                #endregion Identificação

                #region Valor

                if (!ValorTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    // ValorTextBox.Decimal is compared for exact equality with Valor.
                    criterios.Add(Restrictions.Eq("Valor", ValorTextBox.Decimal));
                }

                #endregion Valor

                #region Publicado

                // Index 0 leaves Publicar unfiltered, index 1 requires true and any higher index
                // requires false; e.g. index 2 keeps only documents with Publicar false.
                if (PublicadoComboBox.SelectedIndex > 0)
                {
                    criterios.Add(Restrictions.Eq("Publicar", PublicadoComboBox.SelectedIndex == 1));
                }

                #endregion Publicado

                #region Flag1

                // Uses the same index rule as Publicado, applied only when the document type has
                // Flag1.
                if (TipoDocumento.Flags.TemFlag1 && Flag1ComboBox.SelectedIndex > 0)
                {
                    criterios.Add(Restrictions.Eq("Flag1", Flag1ComboBox.SelectedIndex == 1));
                }

                #endregion Flag1

                #region SubTipo

                // Each lookup filter below runs only when the type's Flags enable it and the
                // current item has a positive Id; an item with Id 0, or of another class, adds
                // nothing.
                if (TipoDocumento.Flags.TemSubTipo)
                {
                    var subtipo = TiposListaSource.Current as SubTipoDocumentoModel;
                    if (subtipo != null && subtipo.Id > 0)
                    {
                        criterios.Add(Restrictions.Eq("SubTipo.Id", subtipo.Id));
                    }
                }

                #endregion SubTipo

                #region Situação

                if (TipoDocumento.Flags.TemSituacao)
                {
                    var situacao = SituacoesListaSource.Current as TipoModel;
                    if (situacao != null && situacao.Id > 0)
                    {
                        ICriterion restricao = Restrictions.Eq("Situacao.Id", situacao.Id);
                        // The checkbox inverts the status test. Under SQL null rules, documents
                        // with no Situacao fail the negated test too.
                        if (SituacaoDiferenteCheckBox.Checked)
                        {
                            restricao = Restrictions.Not(restricao);
                        }

                        criterios.Add(restricao);
                    }
                }

                #endregion Situação

                #region Regime

                if (TipoDocumento.Flags.TemRegime)
                {
                    var regime = RegimesListaSource.Current as TipoModel;
                    if (regime != null && regime.Id > 0)
                    {
                        criterios.Add(Restrictions.Eq("Regime.Id", regime.Id));
                    }
                }

                #endregion Regime

                #region Quorum

                if (TipoDocumento.Flags.TemQuorum)
                {
                    var quorum = QuorunsListaSource.Current as TipoModel;
                    if (quorum != null && quorum.Id > 0)
                    {
                        criterios.Add(Restrictions.Eq("Quorum.Id", quorum.Id));
                    }
                }

                #endregion Quorum

                #region Disussão

                if (TipoDocumento.Flags.TemDiscussao)
                {
                    var discussao = DiscussoesListaSource.Current as TipoModel;
                    if (discussao != null && discussao.Id > 0)
                    {
                        criterios.Add(Restrictions.Eq("Discussao.Id", discussao.Id));
                    }
                }

                #endregion Disussão

                #region Votação

                if (TipoDocumento.Flags.TemVotacao)
                {
                    var votacao = VotacoesListaSource.Current as TipoModel;
                    if (votacao != null && votacao.Id > 0)
                    {
                        criterios.Add(Restrictions.Eq("Votacao.Id", votacao.Id));
                    }
                }

                #endregion Votação

                #region Classificação

                if (TipoDocumento.Flags.TemClassificacoes)
                {
                    var classificacao = ClassificacoesListaSource.Current as TipoModel;
                    if (classificacao != null && classificacao.Id > 0)
                    {
                        // The classification test is a subquery of distinct documents having a
                        // classification of that type, so the outer query gets no duplicate rows
                        // from several classifications.
                        var dc = DetachedCriteria.For<ClassificacaoModel>();
                        dc.Add(RestrictionsEx.Eq("Tipo.Id", classificacao.Id));
                        dc.SetProjection(Projections.Distinct(Projections.Property("Documento")));

                        criterios.Add(Subqueries.PropertyIn("Id", dc));
                    }
                    // In report mode cl is joined whether or not a classification was chosen, and
                    // the else branch covers types without classifications.
                    if (relatorio)
                    {
                        criterios.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
                    }
                }
                else if (relatorio)
                {
                    criterios.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
                }

                #endregion Classificação

                #region Autores

                if (TipoDocumento.Flags.TemAutorias)
                {
                    // Author filtering goes to the overridable PreencherAutor, whose base version
                    // also creates the av join in report mode; types without authorship get av
                    // here instead.
                    PreencherAutor(criterios, relatorio);
                }
                else if (relatorio)
                {
                    criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
                }

                #endregion Autores

                #region Assunto

                if (!AssuntoTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    // The subject criterion is built by _consultaAvancada for this document type,
                    // with the TextoCheckBox state passed along with the text.
                    criterios.Add(_consultaAvancada.ConsultarDocumento(new List<long> { TipoDocumento.Id }, AssuntoTextBox.Text, TextoCheckBox.Checked));
                }

                #endregion Assunto

                #region Observações

                if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
                {
                    // Observacoes is matched through RestrictionsEx.Contains instead of an
                    // equality test.
                    criterios.Add(RestrictionsEx.Contains("Observacoes", ObservacoesTextBox.Text));
                }

                #endregion Observações

                #region Funcionário responsável

                if (TipoDocumento.Flags.TemFuncionarioResponsavel)
                {
                    var funcionario = FuncionariosListaSource.Current as FuncionarioModel;
                    if (funcionario != null && funcionario.Id > 0)
                    {
                        criterios.Add(Restrictions.Eq("FuncionarioResponsavel.Id", funcionario.Id));
                    }
                }

                #endregion Funcionário responsável

                #region Documentos vinculados

                // The three sub-document lookups are read with as, so a missing or differently
                // typed current item counts as unset.
                var subtipoDocumento = SubDocumentosListaSource.Current as TipoDocumentoModel;
                var subSubtipo = TipoSubDocumentoListaSource.Current as SubTipoDocumentoModel;
                var subSituacao = SituacaoSubDocumentoListaSource.Current as TipoModel;

                var temSubtipoDocumento = subtipoDocumento != null && subtipoDocumento.Id > 0;
                var temSubSubtipo = subSubtipo != null && subSubtipo.Id > 0;
                var temSubTipoSituacao = subSituacao != null && subSituacao.Id > 0;
                var temInicioSubtipoDocumento = !PeriodoInicialSubdocumentoTextBox.IsNullOrEmpty();
                var temFimSubtipoDocumento = !PeriodoFinalSubdocumentoTextBox.IsNullOrEmpty();
                var subDocumentoNegado = SubDocumentoQueNaoContenhaCheckBox.Checked;
                // Any sub-document condition, or the negation checkbox alone, builds a subquery of
                // parent Ids that have a linked child meeting every condition that is set.
                if (temSubtipoDocumento || temSubTipoSituacao || temSubSubtipo || subDocumentoNegado || temInicioSubtipoDocumento || temFimSubtipoDocumento)
                {
                    var dc = DetachedCriteria.For<DocumentoModel>();
                    dc.SetProjection(Projections.Distinct(Projections.Id()));

                    // Inner joins through VinculosFilho to the child limit the subquery to
                    // documents with at least one linked child.
                    dc.CreateAlias("VinculosFilho", "vf");
                    dc.CreateAlias("vf.Filho", "filho");

                    if (temSubtipoDocumento)
                    {
                        dc.Add(Restrictions.Eq("filho.TipoDocumento", subtipoDocumento));
                    }
                    if (temSubSubtipo)
                    {
                        dc.Add(Restrictions.Eq("filho.SubTipo", subSubtipo));
                    }
                    if (temSubTipoSituacao)
                    {
                        dc.Add(Restrictions.Eq("filho.Situacao", subSituacao));
                    }
                    // Child dates follow the range rules: both ends give an inclusive range with
                    // reversed bounds swapped, and one end gives an exact date.
                    if (temInicioSubtipoDocumento && temFimSubtipoDocumento)
                    {
                        var dataInicial = PeriodoInicialSubdocumentoTextBox.Date;
                        var dataFinal = PeriodoFinalSubdocumentoTextBox.Date;
                        if (dataInicial > dataFinal)
                        {
                            var data = dataInicial;
                            dataInicial = dataFinal;
                            dataFinal = data;
                        }
                        dc.Add(Restrictions.Between("filho.Data", dataInicial, dataFinal));
                    }
                    else if (temInicioSubtipoDocumento)
                    {
                        dc.Add(Restrictions.Eq("filho.Data", PeriodoInicialSubdocumentoTextBox.Date));
                    }
                    else if (temFimSubtipoDocumento)
                    {
                        dc.Add(Restrictions.Eq("filho.Data", PeriodoFinalSubdocumentoTextBox.Date));
                    }

                    // With the negation box checked the parent must be outside that set. E.g. with
                    // only the box checked, the subquery holds every document that has any child,
                    // so NotIn leaves the documents without linked children.
                    criterios.Add(subDocumentoNegado ? Subqueries.PropertyNotIn("Id", dc) : Subqueries.PropertyIn("Id", dc));
                }

                #endregion Documentos vinculados

                #region Tipo de arquivo

                // TipoArquivoListaSource must have a current TipoArquivoViewModel. Extensao holds
                // one extension or several joined by '|', and ".*" accepts any attached file.
                var tipoArquivo = (TipoArquivoViewModel)TipoArquivoListaSource.Current;
                if (tipoArquivo.Extensao != "")
                {
                    var dc = DetachedCriteria.For<ArquivoDocumentoModel>().SetProjection(Projections.Distinct(Projections.Property("Documento")));

                    if (tipoArquivo.Extensao != ".*")
                    {
                        // For example ".pdf|.doc" becomes In(Extensao, [".pdf", ".doc"]).
                        dc.Add(Restrictions.In("Extensao", tipoArquivo.Extensao.Split('|').ToList()));
                    }

                    // The checkbox turns the test into "has no file of these types"; with ".*" and
                    // the box checked, only documents with no attached file remain.
                    criterios.Add(TipoArquivoNaoContenhaCheckBox.Checked ? Subqueries.PropertyNotIn("Id", dc) : Subqueries.PropertyIn("Id", dc));
                }

                #endregion Tipo de arquivo
            }
            else if (relatorio)
            {
                // Report mode still adds the cl and av joins when OmitirPesquisa skips the
                // filters.
                criterios.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
            }

            // The criteria is returned unexecuted; Listar adds ordering and paging to it.
            return criterios;
        }

        /// <summary>
        /// A chosen author takes precedence over an author type, and when neither is set no author
        /// condition is added. Either way only links whose Iniciativa is Autor or CoAutor count,
        /// and the distinct-document subquery keeps the outer rows from repeating.
        /// </summary>
        protected virtual void PreencherAutor(ICriteria criterios, bool relatorio)
        {
            var autor = autorControl1.Autor;
            var tipoAutor = autorControl1.TipoAutor;
            if (autor != null && autor.Id > 0)
            {
                var dc = DetachedCriteria.For<DocumentoAutorModel>();
                dc.Add(RestrictionsEx.Eq("Autor.Id", autor.Id));
                dc.Add(Restrictions.In("Iniciativa", new[] { AutorIniciativa.Autor, AutorIniciativa.CoAutor }));

                dc.SetProjection(Projections.Distinct(Projections.Property("Documento")));
                criterios.Add(Subqueries.PropertyIn("Id", dc));
            }
            else if (tipoAutor != TipoAutor.Todos)
            {
                var dc = DetachedCriteria.For<DocumentoAutorModel>();
                // An inner join to the author lets the subquery test that author's TipoAutor.
                dc.CreateAlias("Autor", "aut");
                dc.Add(RestrictionsEx.Eq("aut.TipoAutor", tipoAutor));
                dc.Add(Restrictions.In("Iniciativa", new[] { AutorIniciativa.Autor, AutorIniciativa.CoAutor }));

                dc.SetProjection(Projections.Distinct(Projections.Property("Documento")));
                criterios.Add(Subqueries.PropertyIn("Id", dc));
            }

            if (relatorio)
            {
                criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
            }
        }

        /// <summary>
        /// Método que realiza a listagem dos dados e registra a auditoria da consulta.
        /// </summary>
        protected virtual void Listar()
        {
            // The criteria is rebuilt from the current filter controls on every search and stored
            // in Criterios.
            Criterios = Preencher<DocumentoModel>(Session);

            // The clone is taken before Ordenar runs, so Paginacao receives a copy without the
            // ordering, while Criterios keeps the ordered query.
            var criteriosPaginacao = Criterios.Clone() as ICriteria;

            Ordenar(Criterios);

            // Paginacao returns the total row count, which is shown in the toolbar label.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosPaginacao, PaginacaoSource).ToString();
            // Glyphs are queued only after the listing, so they match the Orders used for this
            // search.
            ExibirOrdenadores();

            // Each search writes an audit record whose text ends with the document type's
            // Descricoes.
            AuditoriaService.Auditar(TipoAcao.Consulta, "Consulta", "Documentos - " + TipoDocumento.Descricoes);
        }

        #endregion Consultam
    }
}
