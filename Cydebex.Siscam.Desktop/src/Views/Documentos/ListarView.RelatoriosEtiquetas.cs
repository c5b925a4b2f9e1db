/*
 * Document list screen that turns the grid's current filter, sort order or selection into Crystal
 * Reports and handles the grid's header clicks, right-clicks and batch file import. Clicking a
 * sortable header updates the shared Orders list and re-runs the listing through the _listar
 * delegate. The summary and tabular reports then read that same Orders list to decide which joins
 * to add before Ordenar applies the sort. Label reports ask the user, through two modal prompts,
 * how many blank labels to skip and how many copies to print. The label and import actions work on
 * the rows currently selected in DocumentoFavoritoListaGridView.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Re-runs the listing after the sort order changes; it is called without a null check, so
        /// it must be assigned before any header click.
        /// </summary>
        protected Action _listar;

        /// <summary>
        /// Campo de texto para data final.
        /// </summary>
        protected DateTextBox DataFinalTextBox;

        /// <summary>
        /// Controlador que gerencia os Documentos.
        /// </summary>
        protected FonteDados DocumentosViewSource;

        /// <summary>
        /// Campo de texto para número inicial.
        /// </summary>
        protected RegexMaskedTextBox NumeroInicialTextBox;

        /// <summary>
        /// Campo de texto para data inicial.
        /// </summary>
        protected DateTextBox DataInicialTextBox;

        /// <summary>
        /// Menu contextual com operações de documentos.
        /// </summary>
        protected ContextMenuStrip OperacoesMenu;

        /// <summary>
        /// Lista de favoritos.
        /// </summary>
        protected DataGridView DocumentoFavoritoListaGridView;

        /// <summary>
        /// Aplica a agrupação dos documentos.
        /// </summary>
        protected ToolStripMenuItem AcoesEtiquetaAgruparPorDocumentoMenuItem;

        /// <summary>
        /// Exibe o cabeçalho do relatório.
        /// </summary>
        protected ToolStripMenuItem AcoesExibirCabecalhoMenuItem;

        /// <summary>
        /// Builds the summary report. With explicit ids it queries just those documents; with null
        /// ids it uses the screen's filter and the user's sort order. Subreports get empty sources.
        /// </summary>
        protected void RelatorioResumido(ReportClass relatorio, ISession session, List<long> ids)
        {
            // Assigned by one of the two branches below and then shared by the projection, listing
            // and report steps.
            ICriteria criterios = null;
            if (ids != null)
            {
                // The explicit-id path builds its own criteria and joins every association the
                // report reads, including classifications and authors, all as left outer joins so
                // documents with missing links still appear.
                criterios = session.CreateCriteria<DocumentoModel>().Add(Restrictions.In("Id", ids));
                criterios.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
                criterios.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
                criterios.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
                criterios.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
                criterios.CreateAlias("FuncionarioResponsavel", "f", JoinType.LeftOuterJoin);
            }
            else
            {
                // Invoke runs the lambda on the control's owning thread and blocks until it
                // returns, so criterios is already assigned when the next line reads it.
                Invoke(new Action(() =>
                {
                    criterios = Preencher<DocumentoModel>(session, true);
                }));
                // Each join below is skipped when a sort entry names that field. NHibernate
                // rejects a duplicate alias on one criteria, so this keeps the alias from being
                // added here alongside anything the sort path creates. For example, sorting by
                // "Situacao" leaves out the "s" alias at this point.
                if (Orders.None(a => a.Campo == "Caixa"))
                {
                    criterios.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
                    criterios.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
                    criterios.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "Situacao"))
                {
                    criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "Regime"))
                {
                    criterios.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "Quorum"))
                {
                    criterios.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "Discussao"))
                {
                    criterios.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "Votacao"))
                {
                    criterios.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "FuncionarioResponsavel"))
                {
                    criterios.CreateAlias("FuncionarioResponsavel", "f", JoinType.LeftOuterJoin);
                }
                // Applies the Orders list after the aliases exist, since the sort can refer to
                // them.
                Ordenar(criterios);
            }
            var projections = Projections.ProjectionList();

            // Lets this view add extra projections on the same criteria before the listing runs.
            PreencherProjecoesAdicionais(criterios, projections);

            // NullDate is passed as it stands, so an empty date box gives an open-ended period.
            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);

            IList<DocumentoTransfer> documentos = DocumentoTransfer.Listar(criterios, false, projections);

            relatorio.SetDataSource(documentos);

            // The summary layout does not fill its detail subreports, so each is given an empty
            // source. The ?. step skips any subreport for which the indexer returns null.
            relatorio.Subreports["SubDocumento"]?.SetDataSource(SubDocumentoTransfer.Vazio());
            relatorio.Subreports["Altera"]?.SetDataSource(AlteracaoTransfer.Vazio());
            relatorio.Subreports["Alterada"]?.SetDataSource(AlteracaoTransfer.Vazio());
            relatorio.Subreports["Tramitacoes"]?.SetDataSource(TramitacaoTransfer.Vazio());
            relatorio.Subreports["Votacoes"]?.SetDataSource(VotacaoDocumentoTransfer.Vazio());
            relatorio.Subreports["Publicacoes"]?.SetDataSource(PublicacaoTransfer.Vazio());
            relatorio.Subreports["SessaoDocumento"]?.SetDataSource(SessaoDocumentoTransfer.Vazio());
            relatorio.Subreports["Valores"]?.SetDataSource(DocumentoValorTransfer.Vazio());
            relatorio.Subreports["Datas"]?.SetDataSource(DocumentoDataTransfer.Vazio());

            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);
            DefinirAutoriaAssunto(relatorio);
            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos";
            // Passes the menu's checked state into the report formula, so the header toggle works
            // without rebuilding the report.
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);

        }

        /// <summary>
        /// Builds the tabular report from the same criteria as the summary report. Each document's
        /// subdocuments are loaded in a second query keyed by the listed ids.
        /// </summary>
        protected void RelatorioTabulado(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            if (ids != null)
            {
                criterios = session.CreateCriteria<DocumentoModel>().Add(Restrictions.In("Id", ids));
                criterios.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
                criterios.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
                criterios.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
                criterios.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
                criterios.CreateAlias("FuncionarioResponsavel", "f", JoinType.LeftOuterJoin);
            }
            else
            {
                Invoke(new Action(() =>
                {
                    criterios = Preencher<DocumentoModel>(session, true);
                }));
                // The same rule as the summary report: each join is added only when no sort entry
                // already names that field.
                if (Orders.None(a => a.Campo == "Caixa"))
                {
                    criterios.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
                    criterios.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
                    criterios.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "Situacao"))
                {
                    criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "Regime"))
                {
                    criterios.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "Quorum"))
                {
                    criterios.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "Discussao"))
                {
                    criterios.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "Votacao"))
                {
                    criterios.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
                }
                if (Orders.None(a => a.Campo == "FuncionarioResponsavel"))
                {
                    criterios.CreateAlias("FuncionarioResponsavel", "f", JoinType.LeftOuterJoin);
                }
                Ordenar(criterios);
            }

            // The authorship separator comes from configuration and goes through UnescapeCrystal
            // before it is set as a formula value.
            relatorio.SetFormulaValue("ConcatenadorAutoria", Configuracao2.RelatoriosConcatenadorAutoriaTabulado1.UnescapeCrystal());

            IList<DocumentoTransfer> transfers = DocumentoTransfer.Listar(criterios, false);

            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            relatorio.SetDataSource(DocumentoTransfer.Listar(criterios, false));
            // The subdocument query receives the ids of the documents just listed, so the
            // subreport rows match the main rows.
            relatorio.Subreports["SubDocumentos"].SetDataSource(SubDocumentoTransfer.ListarUmParaUm(session, transfers.Select(s => s.Id).ToList()));
            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);
            DefinirAutoriaAssunto(relatorio);
            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);

        }


        /// <summary>
        /// Builds individual labels. Skip placeholders come first, followed by the label list
        /// repeated the requested number of times.
        /// </summary>
        protected void RelatorioEtiqueta(ReportClass relatorio, ISession session, IList<DocumentoModel> documentos)
        {
            var saltar = 0;
            // The modal prompt must run on the UI thread; Invoke waits for the answer before the
            // count is used.
            this.Invoke(
                new Action(() =>
                {
                    // The prompt accepts digits only, and prefixing "0" turns an empty or
                    // cancelled answer into 0. For example, "3" becomes "03", which is 3 skipped
                    // labels, while "" becomes "0", which is none.
                    saltar =
                        int.Parse("0" +
                                  InputForm.ShowInput(this.ParentForm, "Saltar Etiquetas",
                                                      "Saltar", 80, @"^\d+$", " etiquetas", false));
                }));

            var etiquetasEspacos = new List<EtiquetaDocumentoTransfer>();
            for (var i = 0; i < saltar; i++)
            {
                // A placeholder flagged Saltar lets the report leave that position blank, so
                // printing can begin partway through a sheet that has already been used.
                etiquetasEspacos.Add(new EtiquetaDocumentoTransfer
                {
                    Saltar = true
                });
            }

            var repetir = 1;
            this.Invoke(
                new Action(() =>
                {
                    repetir =
                        int.Parse(
                            "0" +
                            InputForm.ShowInput(this.ParentForm,
                                                "Repetir Etiquetas", "Repetir", 80, @"^\d+$", " etiquetas", false));
                }));

            // An answer of 0 or an empty answer still prints one copy.
            if (repetir == 0)
            {
                repetir = 1;
            }

            IEnumerable<EtiquetaDocumentoTransfer> etiquetaNaoAgrupados = EtiquetaDocumentoTransfer.Listar(documentos);

            // Copies are appended as whole batches. For documents A and B with repetir 2, the list
            // becomes A, B, A, B before sorting.
            for (int i = 0; i < repetir; i++)
            {
                etiquetasEspacos.AddRange(etiquetaNaoAgrupados);
            }

            // OrderBy is stable, so labels with equal Documento values end up next to each other
            // in their appended order (A, A, B, B in the example above). The skip placeholders are
            // sorted too, by their own Documento value.
            relatorio.SetDataSource(
                etiquetasEspacos.OrderBy(
                    ob => ob.Documento));
        }

        /// <summary>
        /// The same skip and repeat flow as RelatorioEtiqueta, but the labels are grouped per
        /// process from the documents that have one.
        /// </summary>
        protected void RelatorioEtiquetaAgrupada(ReportClass relatorio, ISession session,
                                              IList<DocumentoModel> documentos)
        {
            var saltar = 0;
            this.Invoke(
                new Action(() =>
                {
                    saltar =
                        int.Parse("0" +
                                  InputForm.ShowInput(this.ParentForm, "Saltar Etiquetas",
                                                      "Saltar", 80, @"^\d+$", " etiquetas", false));
                }));

            var etiquetasEspacos = new List<EtiquetaDocumentoTransfer>();
            for (var i = 0; i < saltar; i++)
            {
                etiquetasEspacos.Add(new EtiquetaDocumentoTransfer
                {
                    Saltar = true
                });
            }

            var repetir = 1;
            this.Invoke(
                new Action(() =>
                {
                    repetir =
                        int.Parse(
                            "0" +
                            InputForm.ShowInput(this.ParentForm,
                                                "Repetir Etiquetas", "Repetir", 80, @"^\d+$", " etiquetas", false));
                }));

            if (repetir == 0)
            {
                repetir = 1;
            }

            // Only documents with TemProcesso are grouped. The label title combines the type's
            // Descricoes text and the configured suffix, separated by a space.
            IEnumerable<EtiquetaDocumentoTransfer> etiquetaAgrupadas =
                EtiquetaDocumentoTransfer.ListarAgrupado
                    (documentos.Where(w => w.TemProcesso).ToList(), TipoDocumento.Descricoes + " " + Configuracao2.DiversosDocumentosSufixo);

            for (int i = 0; i < repetir; i++)
            {
                etiquetasEspacos.AddRange(etiquetaAgrupadas);
            }

            relatorio.SetDataSource(
                etiquetasEspacos.OrderBy(
                    ob => ob.Documento));
        }


        /// <summary>
        /// Prints process labels only for selected documents that have a process; the grouping menu
        /// check chooses grouped or individual labels.
        /// </summary>
        protected void AcoesEtiquetaProcessoMenuItemClick(object sender, EventArgs e)
        {
            var documentos = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true).Where(w => w.TemProcesso).ToList();

            // If no selected document has a process, no report is generated and no prompts are
            // shown.
            if (!documentos.Any())
            {
                return;
            }

            if (AcoesEtiquetaAgruparPorDocumentoMenuItem.Checked)
            {
                this.GerarRelatorio<EtiquetaProcessoReport, List<DocumentoModel>>(RelatorioEtiquetaAgrupada, documentos);
            }
            else
            {
                this.GerarRelatorio<EtiquetaProcessoReport, List<DocumentoModel>>(RelatorioEtiqueta, documentos);
            }
        }

        /// <summary>
        /// Prints document labels for every selected row, with no process filter.
        /// </summary>
        protected void AcoesEtiquetaDocumentoMenuItemClick(object sender, EventArgs e)
        {
            var documentos = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);

            if (!documentos.Any())
            {
                return;
            }
            
            this.GerarRelatorio<EtiquetaDocumentoReport, List<DocumentoModel>>(RelatorioEtiqueta, documentos);
        }

        /// <summary>
        /// Cycles the clicked column's sort entry through ascending, descending and removed, then
        /// re-runs the listing.
        /// </summary>
        protected void ListaGridViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var lista = sender as DataGridView;

            if (lista == null)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            // Columns whose SortMode is not Automatic never change the sort order.
            if (lista.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Automatic)
            {
                return;
            }

            var column = lista.Columns[e.ColumnIndex];

            // Entries are matched by DataPropertyName, and that name is the Campo that the report
            // methods check. New entries are added at the end, so Orders keeps the order in which
            // columns were clicked.
            var ordenador = Orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);

            if (ordenador == null)
            {
                ordenador = new Ordernacao
                {
                    Campo = column.DataPropertyName,
                    Coluna = column.Name
                };
                Orders.Add(ordenador);
            }

            // A new entry starts at whatever Ordem Ordernacao gives it; when that is
            // SortOrder.None, the first click sets Ascending. A third click removes the entry, so
            // the column no longer takes part in the sort.
            switch (ordenador.Ordem)
            {
                case SortOrder.None:
                    ordenador.Ordem = SortOrder.Ascending;
                    break;
                case SortOrder.Ascending:
                    ordenador.Ordem = SortOrder.Descending;
                    break;
                case SortOrder.Descending:
                    Orders.Remove(ordenador);
                    break;
            }

            _listar();
        }

        /// <summary>
        /// Asks for the smallest size on both the view and its parent form. The form's MinimumSize
        /// is then set to the size the form actually accepted, which is read back after the
        /// assignment.
        /// </summary>
        protected void ListarViewLoad(object sender, EventArgs e)
        {
            Size = Size.Empty;
            if (ParentForm != null)
            {
                ParentForm.Size = Size.Empty;
                // Mono keeps the empty size, as its AutoSize leaves out a docked view that does not
                // size itself: the form goes straight to the view's size, held at its MinimumSize.
                if (Type.GetType("Mono.Runtime") != null) ParentForm.ClientSize = Size;
                ParentForm.MinimumSize = ParentForm.Size;
            }
            // Places focus in the starting-number field and shows the current sort entries as the
            // screen opens.
            NumeroInicialTextBox.Select();
            ExibirOrdenadores();
        }

        /// <summary>
        /// Opens the operations menu on a right-click over a data cell; clicks on headers or empty
        /// space are ignored.
        /// </summary>
        protected void ListaGridViewMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            var hit = DocumentoFavoritoListaGridView.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.Cell)
            {
                return;
            }
            // With zero or one selected rows, the clicked row becomes current and only the clicked
            // cell stays selected. With several selected rows the selection is left alone, so the
            // menu acts on all of them.
            if (DocumentoFavoritoListaGridView.SelectedRows.Count <= 1)
            {
                DocumentosViewSource.Position = hit.RowIndex;
                DocumentoFavoritoListaGridView.Rows[hit.RowIndex].Selected = false;
                DocumentoFavoritoListaGridView.Rows[hit.RowIndex].Cells[hit.ColumnIndex].Selected = true;
            }
            OperacoesMenu.Show(DocumentoFavoritoListaGridView, e.Location);
        }

        /// <summary>
        /// Attaches chosen files to all selected documents in one batch and reports the count in a
        /// balloon tip.
        /// </summary>
        protected void OperacoesImportarArquivosMenuItemClick(object sender, EventArgs e)
        {
            var documentos = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
            if (documentos.None()) return;

            var documento1 = documentos.First();
            // When the type's subtype affects numbering, every selected document must share the
            // first document's SubTipo; one mismatch cancels the import before any file prompt
            // appears.
            if (TipoDocumento.Flags.TemSubTipo && TipoDocumento.Flags.TipoInterfereNumeracao &&
                documentos.Any(a => a.SubTipo.Id != documento1.SubTipo.Id))
            {
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Não é permitido importar arquivos em lote de TIPOS diferentes!");
                return;
            }

            var arquivos = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Arquivos, true);

            // A null result from the file selection cancels the import.
            if (arquivos == null)
            {
                return;
            }

            var quantidadeArquivos = 0;


            // The balloon appears only when ArquivoEmLote returns true; a count of 0 or less shows
            // the nothing-imported message.
            if (ArquivoEmLote(documentos, arquivos, out quantidadeArquivos))
            {
                var balao = quantidadeArquivos <= 0
                    ? "Nenhum arquivo foi importado!"
                    : quantidadeArquivos + " arquivo(s) importado(s)!";
                ShowNotifyIconBalloonTip(ToolTipIcon.Info, balao);
            }
        }
    }
}
