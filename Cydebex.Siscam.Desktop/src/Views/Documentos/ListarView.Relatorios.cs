/*
 * Builds the Crystal Reports document listings for this screen. The detailed, summary and tabular
 * menu handlers pick a report type from the favourites and group-by-author toggles. Each handler
 * passes GerarRelatorio a filling method and either the favourites' ids or null.
 * RelatorioDetalhado builds its NHibernate criteria from the screen's filters and orderings when
 * given null, or from the ids otherwise, and then fills the main source and every sub-report from
 * one id list. Ficha fills the same sub-reports for documents already loaded. Menu check states
 * are read through Invoke, and formula fields receive quoted text from the description fields or
 * from a line-based template file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Its Flags decide whether the proceedings and publications sub-reports may be filled at
        /// all, whatever the matching menu items say.
        /// </summary>
        protected TipoDocumentoModel TipoDocumento;
        protected ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        protected ToolStripMenuItem AcoesRelacaoCamposAlteracoesMenuItem;
        protected ToolStripMenuItem AcoesRelacaoCamposPublicacoesMenuItem;
        protected ToolStripMenuItem AcoesRelacaoCamposTramitacoesMenuItem;
        protected ToolStripMenuItem AcoesRelacaoCamposVotacoesMenuItem;
        protected ToolStripMenuItem AcoesRelacaoCamposSubDocumentosMenuItem;
        protected ToolStripButton AcoesFavoritoToolButton;
        protected ToolStripMenuItem AcoesRelacaoCamposSessaoDocumentosMenuItem;
        protected ToolStripMenuItem AcoesRelacaoAgruparPorAutorMenuItem;

        /// <summary>
        /// Chooses among four calls. With favourites checked it passes the favourites' ids;
        /// otherwise it passes null, so RelatorioDetalhado falls back to the screen's filters.
        /// Group by author swaps in DocumentoPorAutorReport. With favourites checked and the list
        /// empty it returns before generating anything or closing the drop-down.
        /// </summary>
        protected void AcoesRelacaoDetalhadaMenuItemClick(object sender, EventArgs e)
        {
            if (AcoesFavoritoToolButton.Checked)
            {
                if (Favoritos.None())
                {
                    return;
                }

                if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
                {
                    GerarRelatorio<DocumentoPorAutorReport, List<long>>(RelatorioDetalhado, Favoritos.Select(s => s.Dados.Id).ToList());
                }
                else
                {
                    GerarRelatorio<DocumentoReport, List<long>>(RelatorioDetalhado, Favoritos.Select(s => s.Dados.Id).ToList());
                }
            }
            else if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorAutorReport, List<long>>(RelatorioDetalhado, null);
            }
            else
            {
                GerarRelatorio<DocumentoReport, List<long>>(RelatorioDetalhado, null);
            }

            // Reached only after one of the four reports was requested.
            AcoesRelatoriosToolSplitButton.DropDown.Close();
        }

        /// <summary>
        /// Same four-way choice as the detailed handler, with RelatorioResumido as the filler; this
        /// handler leaves the drop-down as it is.
        /// </summary>
        protected void AcoesRelacaoResumidaMenuItemClick(object sender, EventArgs e)
        {
            if (AcoesFavoritoToolButton.Checked)
            {
                if (Favoritos.None())
                {
                    return;
                }

                if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
                {
                    GerarRelatorio<DocumentoPorAutorReport, List<long>>(RelatorioResumido, Favoritos.Select(s => s.Dados.Id).ToList());
                }
                else
                {
                    GerarRelatorio<DocumentoReport, List<long>>(RelatorioResumido, Favoritos.Select(s => s.Dados.Id).ToList());
                }
            }
            else if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorAutorReport, List<long>>(RelatorioResumido, null);
            }
            else
            {
                GerarRelatorio<DocumentoReport, List<long>>(RelatorioResumido, null);
            }
        }

        /// <summary>
        /// Same choice with the tabular report types; virtual so a derived screen can replace the
        /// whole selection.
        /// </summary>
        protected virtual void AcoesRelacaoTabuladaMenuItemClick(object sender, EventArgs e)
        {
            if (AcoesFavoritoToolButton.Checked)
            {
                if (Favoritos.None())
                {
                    return;
                }

                if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
                {
                    GerarRelatorio<DocumentoTabuladoPorAutorReport, List<long>>(RelatorioTabulado, Favoritos.Select(s => s.Dados.Id).ToList());
                }
                else
                {
                    GerarRelatorio<DocumentoTabuladoReport, List<long>>(RelatorioTabulado, Favoritos.Select(s => s.Dados.Id).ToList());
                }
            }
            else if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                GerarRelatorio<DocumentoTabuladoPorAutorReport, List<long>>(RelatorioTabulado, null);
            }
            else
            {
                GerarRelatorio<DocumentoTabuladoReport, List<long>>(RelatorioTabulado, null);
            }
        }

        /// <summary>
        /// Fills a report from documents already loaded instead of from criteria: the main source
        /// comes from the list itself and every sub-report from their ids in the same session.
        /// Unlike RelatorioDetalhado it sets no period and no ExibirCabecalho formula.
        /// </summary>
        protected void Ficha(ReportClass relatorio, ISession session, List<DocumentoModel> documentos)
        {
            var ids = documentos.Select(s => s.Id).ToList();

            relatorio.SetDataSource(DocumentoTransfer.Listar(documentos));

            var subDocumentos = true;
            // Invoke runs the read on the thread that owns the menu items and returns only after
            // it has run, so the flag holds the checked state rather than the true default when
            // the next line uses it.
            Invoke(new Action(() => subDocumentos = AcoesRelacaoCamposSubDocumentosMenuItem.Checked));
            relatorio.Subreports["SubDocumento"].SetDataSource(subDocumentos
                ? SubDocumentoTransfer.Listar(session, ids, true)
                : SubDocumentoTransfer.Vazio());

            var alteracoes = true;
            // One flag drives both directions: Altera gets the alterations listed with true and
            // Alterada those listed with false, for the same ids.
            Invoke(new Action(() => alteracoes = AcoesRelacaoCamposAlteracoesMenuItem.Checked));
            relatorio.Subreports["Altera"].SetDataSource(alteracoes
                ? AlteracaoTransfer.Listar(session, ids, true, true)
                : AlteracaoTransfer.Vazio());
            relatorio.Subreports["Alterada"].SetDataSource(alteracoes
                ? AlteracaoTransfer.Listar(session, ids, false, true)
                : AlteracaoTransfer.Vazio());

            var tramitacoes = true;
            // Proceedings are listed only when the document type has them and the item is checked;
            // either one false gives the empty source from Vazio.
            Invoke(new Action(() => tramitacoes = TipoDocumento.Flags.TemTramitacoes && AcoesRelacaoCamposTramitacoesMenuItem.Checked));
            relatorio.Subreports["Tramitacoes"].SetDataSource(tramitacoes
                ? TramitacaoTransfer.Listar(session, ids, true)
                : TramitacaoTransfer.Vazio());

            var votacoes = true;
            Invoke(new Action(() => votacoes = AcoesRelacaoCamposVotacoesMenuItem.Checked));
            relatorio.Subreports["Votacoes"].SetDataSource(votacoes
                ? VotacaoDocumentoTransfer.Listar(session, ids, true)
                : VotacaoDocumentoTransfer.Vazio());

            var publicacoes = true;
            Invoke(new Action(() => publicacoes = TipoDocumento.Flags.TemPublicacoes && AcoesRelacaoCamposPublicacoesMenuItem.Checked));
            relatorio.Subreports["Publicacoes"].SetDataSource(publicacoes
                ? PublicacaoTransfer.Listar(session, ids, true)
                : PublicacaoTransfer.Vazio());

            var sessaoDocumento = true;
            Invoke(new Action(() => sessaoDocumento = AcoesRelacaoCamposSessaoDocumentosMenuItem.Checked));
            relatorio.Subreports["SessaoDocumento"].SetDataSource(sessaoDocumento
                ? SessaoDocumentoTransfer.Listar(session, ids, true)
                : SessaoDocumentoTransfer.Vazio());

            // Values and dates are always filled, with no menu item to turn them off.
            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Listar(session, ids, true));
            relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Listar(session, ids, true));

            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);
            DefinirAutoriaAssunto(relatorio);
            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos";
        }

        /// <summary>
        /// Formula text is Crystal syntax, so each value is wrapped in double quotes to become a
        /// string literal; an AssuntoDescricao of Saúde sets the formula text to "Saúde" with its
        /// quotes. A report without the formula is left untouched.
        /// </summary>
        private void DefinirAutoriaAssunto(ReportClass relatorio)
        {
            if (relatorio.DataDefinition.FormulaFields.Contains("AssuntoDescricao"))
            {
                relatorio.DataDefinition.FormulaFields["AssuntoDescricao"].Text = "\"" + AssuntoDescricao + "\"";
            }

            if (relatorio.DataDefinition.FormulaFields.Contains("AutoriaDescricao"))
            {
                relatorio.DataDefinition.FormulaFields["AutoriaDescricao"].Text = "\"" + AutoriaDescricao + "\"";
            }
        }

        /// <summary>
        /// With ids, it queries exactly those documents; with null, it starts from the screen's
        /// criteria. On both paths the main rows and every sub-report are built from one id list.
        /// </summary>
        protected void RelatorioDetalhado(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criterios = null;
            if (ids != null)
            {
                criterios = session.CreateCriteria<DocumentoModel>()
                    .Add(Restrictions.In("Id", ids));

                //Left joins para retornar os documentos que não possuem os objetos relacionados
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
                // Preencher runs on the form's thread through Invoke, and its result is the
                // starting point for the joins and ordering below.
                Invoke(new Action(() => criterios = Preencher<DocumentoModel>(session, true)));
                // Each join below is added only when no Orders entry has that Campo, because
                // NHibernate rejects a second alias of the same name on one criteria.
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
                // Ordering is applied only on the filter path; the id path keeps the query's
                // default order.
                Ordenar(criterios);
            }

            ProjectionList proj = null;
            // The projection list is built on the form's thread, and the virtual hook may then add
            // to it before the query runs.
            Invoke(new Action(() => proj = PreencherProjecoes()));
            PreencherProjecoesAdicionais(criterios, proj);

            var data = DocumentoTransfer.Listar(criterios, proj, false);
            // On the filter path the ids are taken from the fetched rows, so sub-reports cover
            // exactly the listed documents; rows with ids 4, 7 and 9 give the list 4, 7, 9.
            if (ids == null)
            {
                ids = data.Select(s => s.Id).ToList();
            }

            // The period comes from the two date boxes on both paths, even when specific ids were
            // passed.
            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);

            relatorio.SetDataSource(data);

            var subDocumentos = true;
            Invoke(new Action(() => subDocumentos = AcoesRelacaoCamposSubDocumentosMenuItem.Checked));
            relatorio.Subreports["SubDocumento"].SetDataSource(subDocumentos
                ? SubDocumentoTransfer.Listar(session, ids, true)
                : SubDocumentoTransfer.Vazio());

            var alteracoes = true;
            Invoke(new Action(() => alteracoes = AcoesRelacaoCamposAlteracoesMenuItem.Checked));
            relatorio.Subreports["Altera"].SetDataSource(alteracoes
                ? AlteracaoTransfer.Listar(session, ids, true, true)
                : AlteracaoTransfer.Vazio());
            relatorio.Subreports["Alterada"].SetDataSource(alteracoes
                ? AlteracaoTransfer.Listar(session, ids, false, true)
                : AlteracaoTransfer.Vazio());

            var tramitacoes = true;
            Invoke(new Action(() => tramitacoes = TipoDocumento.Flags.TemTramitacoes && AcoesRelacaoCamposTramitacoesMenuItem.Checked));
            relatorio.Subreports["Tramitacoes"].SetDataSource(tramitacoes
                ? TramitacaoTransfer.Listar(session, ids, true)
                : TramitacaoTransfer.Vazio());

            var votacoes = true;
            Invoke(new Action(() => votacoes = AcoesRelacaoCamposVotacoesMenuItem.Checked));
            relatorio.Subreports["Votacoes"].SetDataSource(votacoes
                ? VotacaoDocumentoTransfer.Listar(session, ids, true)
                : VotacaoDocumentoTransfer.Vazio());

            var publicacoes = true;
            Invoke(new Action(() => publicacoes = TipoDocumento.Flags.TemPublicacoes && AcoesRelacaoCamposPublicacoesMenuItem.Checked));
            relatorio.Subreports["Publicacoes"].SetDataSource(publicacoes
                ? PublicacaoTransfer.Listar(session, ids, true)
                : PublicacaoTransfer.Vazio());

            var sessaoDocumento = true;
            Invoke(new Action(() => sessaoDocumento = AcoesRelacaoCamposSessaoDocumentosMenuItem.Checked));
            relatorio.Subreports["SessaoDocumento"].SetDataSource(sessaoDocumento
                ? SessaoDocumentoTransfer.Listar(session, ids, true)
                : SessaoDocumentoTransfer.Vazio());

            // Valores and Datas are filled whenever the indexer returns a sub-report, with no menu
            // item to turn them off.
            relatorio.Subreports["Valores"]?.SetDataSource(DocumentoValorTransfer.Listar(session, ids, true));
            relatorio.Subreports["Datas"]?.SetDataSource(DocumentoDataTransfer.Listar(session, ids, true));

            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);
            DefinirAutoriaAssunto(relatorio);
            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos";
            // Receives the header menu item's checked state; Ficha does not set this formula.
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Has no body here. It receives the criteria and the projection list after
        /// PreencherProjecoes and before the query, so a derived screen can add columns or joins.
        /// </summary>
        protected virtual void PreencherProjecoesAdicionais(ICriteria criterios, ProjectionList proj)
        {
        }

        /// <summary>
        /// Loads the summary template text into the Modelo formula, then fills the report through
        /// RelatorioResumido.
        /// </summary>
        protected void RelatorioModeloResumido(ReportClass relatorio, ISession session, List<long> ids)
        {
            // With no path configured, the path is obtained from ArquivoModelService.Abrir and
            // stored on the configuration object, so later calls reuse it.
            if (string.IsNullOrEmpty(Configuracao2.RelatoriosPadraoDocumentos.Caminho))
            {
                Configuracao2.RelatoriosPadraoDocumentos.Caminho = ArquivoModelService.Abrir(Configuracao2.RelatoriosPadraoDocumentos);
            }

            // FileShare.ReadWrite lets the template be read while another program holds it open
            // for writing.
            using (var sr = File.Open(Configuracao2.RelatoriosPadraoDocumentos.Caminho, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(sr))
            {
                var linhas = new List<string>();
                while (!reader.EndOfStream)
                {
                    linhas.Add(reader.ReadLine());
                }

                // Lines made of a single NUL character are dropped, and each remaining line
                // becomes a quoted Crystal string.
                var tags = linhas.Where(w => w != '\0'.ToString()).Select(s => "\""+s.Replace("\"", "\"\"")+"\"");

                // Joining with & ChrW(10) & builds one string formula with line feeds between
                // lines; lines A and B give "A" & ChrW(10) & "B".
                relatorio.DataDefinition.FormulaFields["Modelo"].Text = string.Join(" & ChrW(10) & ", tags);
            }

            // Runs after the using blocks, so the template file is already closed when the report
            // is filled.
            RelatorioResumido(relatorio, session, ids);
        }
    }
}
