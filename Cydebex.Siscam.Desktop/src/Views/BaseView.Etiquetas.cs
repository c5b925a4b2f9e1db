/*
 * Provides a shared base screen whose report and label routines run on a separate STA thread. Each
 * routine opens a service scope, builds a Crystal report and shows it in a modal viewer. Sheet
 * labels and cover sheets are chosen by the label's model code. A caller-supplied action,
 * typically RelatorioCapa, fills the report with one entry per selected document, plus any skipped
 * and repeated entries. Menu handlers read the label from the clicked item's Tag and send it, with
 * the documents from ObterDocumentosSelecionados, to the document service or to the sheet report
 * path. Helpers compare entities by Id and map a document type to its list or entry module.
 */
namespace Cydebex.Siscam.Desktop.Views
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using NHibernate.Linq;
    using Cydebex.Siscam.Desktop.Controls;
    using Cydebex.Siscam.Desktop.Servicos;
    using Cydebex.Siscam.Relatorios;

    using NHibernate;
    using Relatorios.Transfers;
    using Protocolos;
    using Cydebex.Siscam.Texto.Models.Variaveis;
    using Cydebex.Siscam.Dados.Repositorios;
    using Cydebex.Siscam.Texto;

    public partial class BaseView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Runs on a new thread so the UI thread is not blocked while the report is built and
        /// viewed. The order matters: formulas are assigned first, then the action fills the report
        /// through the viewer control's own session, then post-processing and margins are applied,
        /// and only then is the report loaded. Any exception is shown in a message box instead of
        /// ending the thread silently.
        /// </summary>
        protected void GerarRelatorio<T1, T2>(Action<T1, ISession, T2> action, T2 param)
            where T1 : CrystalDecisions.CrystalReports.Engine.ReportClass, new()
        {
            var threadRelatorio = new Thread(p =>
            {
                try
                {
                    using (var s = ServiceLocator.CreateScope())
                    {
                        // The scope lives until the modal viewer closes, because ShowDialog blocks
                        // this thread, so the report and scope are disposed only after the user is
                        // done viewing.
                        s.Get<System.Windows.Forms.NotifyIcon>().ShowBalloonTip(0, string.Empty, "Gerando relatório...", System.Windows.Forms.ToolTipIcon.None);
                        var view = new Formulario<RelatorioView>(s.Get<IServiceLocator>(), Dados.TipoModulo.Relatorio) { Text = "Relatório" };
                        T1 relatorio = new T1();
                        try
                        {
                            AtribuirFormulas(relatorio, s);
                            action(relatorio, view.Controle.Session, param);
                            Invoke(new Action(() => AposMontarRelatorio(relatorio)));
                            // Margins are matched by substring of the report type name, so chart,
                            // envelope and label reports keep the margins from their own layout,
                            // and any new type whose name contains one of these words is skipped
                            // too.
                            if (!typeof(T1).Name.Contains("Grafico")
                                && !typeof(T1).Name.Contains("Envelope")
                                && !typeof(T1).Name.Contains("EtiquetaProcesso")
                                && !typeof(T1).Name.Contains("EtiquetaProtocolo")
                                && !typeof(T1).Name.Contains("EtiquetaDocumento"))
                            {
                                relatorio.PrintOptions.ApplyPageMargins(ObterMargens(typeof(T1)));
                            }
                            view.Controle.Carregar(relatorio);
                            view.ShowDialog();
                        }
                        finally
                        {
                            view.Dispose();
                            if (relatorio != null)
                            {
                                relatorio.Dispose();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Mensagem());
                }
            });
            // Windows Forms dialogs require a single-threaded apartment, so this must be set
            // before Start.
            threadRelatorio.SetApartmentState(ApartmentState.STA);
            threadRelatorio.Start();
        }

        /// <summary>
        /// Works like the overload above, but the action also receives the scope's service locator.
        /// This lets the action resolve repositories, as RelatorioCapa does. Exceptions here are
        /// also shown in a message box.
        /// </summary>
        protected void GerarRelatorio<T1, T2>(Action<T1, ISession, IServiceLocator, T2> action, T2 param)
            where T1 : CrystalDecisions.CrystalReports.Engine.ReportClass, new()
        {
            var threadRelatorio = new Thread(p =>
            {
                try
                {
                using (var s = ServiceLocator.CreateScope())
                {
                    s.Get<System.Windows.Forms.NotifyIcon>().ShowBalloonTip(0, string.Empty, "Gerando relatório...", System.Windows.Forms.ToolTipIcon.None);
                    var view = new Formulario<RelatorioView>(s.Get<IServiceLocator>(), Dados.TipoModulo.Relatorio) { Text = "Relatório" };
                    T1 relatorio = new T1();
                    try
                    {
                        AtribuirFormulas(relatorio, s);
                        action(relatorio, view.Controle.Session, s.Get<IServiceLocator>(), param);
                        Invoke(new Action(() => AposMontarRelatorio(relatorio)));
                        if (!typeof(T1).Name.Contains("Grafico")
                            && !typeof(T1).Name.Contains("Envelope")
                            && !typeof(T1).Name.Contains("EtiquetaProcesso")
                            && !typeof(T1).Name.Contains("EtiquetaProtocolo")
                            && !typeof(T1).Name.Contains("EtiquetaDocumento"))
                        {
                            relatorio.PrintOptions.ApplyPageMargins(ObterMargens(typeof(T1)));
                        }
                        view.Controle.Carregar(relatorio);
                        view.ShowDialog();
                    }
                    finally
                    {
                        view.Dispose();
                        if (relatorio != null)
                        {
                            relatorio.Dispose();
                        }
                    }
                }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Mensagem());
                }
            });
            threadRelatorio.SetApartmentState(ApartmentState.STA);
            threadRelatorio.Start();
        }

        /// <summary>
        /// Returns true when the two references point to different records. A null paired with an
        /// unsaved entity (Id 0) counts as no change, two nulls count as equal, and two non-null
        /// entities are compared only by Id. For example, an old entity with Id 5 and a new one
        /// with Id 7 gives true, while two unsaved entities give false.
        /// </summary>
        protected bool EntidadesDiferentes(Dados.IEntidade antiga, Dados.IEntidade nova)
        {
            if (antiga != null && antiga.Id == 0 && nova == null) return false;
            if (nova != null && nova.Id == 0 && antiga == null) return false;
            if (antiga != null && nova == null || antiga == null && nova != null) return true;
            return antiga != null && antiga.Id != nova.Id;
        }

        /// <summary>
        /// Chooses the report class from the label's model string and runs it with the given
        /// action. Action contravariance lets one action typed on ReportClass serve every concrete
        /// report. A model not listed here produces no report and no message.
        /// </summary>
        protected void GerarEtiquetaFolha(EtiquetaDados<Dados.Models.EtiquetaFolhaModel> etiquetaDados, Action<CrystalDecisions.CrystalReports.Engine.ReportClass, ISession, IServiceLocator, EtiquetaDados<Dados.Models.EtiquetaFolhaModel>> action)
        {
            switch (etiquetaDados.Etiqueta.Modelo)
            {
                case "2880":
                    GerarRelatorio<EtiquetaProcesso2880Report, EtiquetaDados<Dados.Models.EtiquetaFolhaModel>>(action, etiquetaDados);
                    return;
                case "4350":
                    GerarRelatorio<EtiquetaProcesso4350Report, EtiquetaDados<Dados.Models.EtiquetaFolhaModel>>(action, etiquetaDados);
                    return;
                case "4368":
                    GerarRelatorio<EtiquetaProcesso4368Report, EtiquetaDados<Dados.Models.EtiquetaFolhaModel>>(action, etiquetaDados);
                    return;
                case "6083":
                    GerarRelatorio<EtiquetaProcesso6083Report, EtiquetaDados<Dados.Models.EtiquetaFolhaModel>>(action, etiquetaDados);
                    return;
                case "6286":
                    GerarRelatorio<EtiquetaProcesso6286Report, EtiquetaDados<Dados.Models.EtiquetaFolhaModel>>(action, etiquetaDados);
                    return;
                case "6288":
                    GerarRelatorio<EtiquetaProcesso6288Report, EtiquetaDados<Dados.Models.EtiquetaFolhaModel>>(action, etiquetaDados);
                    return;
                case "A4":
                    GerarRelatorio<CapaDocumentoA4Report, EtiquetaDados<Dados.Models.EtiquetaFolhaModel>>(action, etiquetaDados);
                    break;
            }
        }

        /// <summary>
        /// Runs inside the report thread as the action for GerarRelatorio, so any dialog must be
        /// marshalled to the UI thread through Invoke. Builds the data source in this order: blank
        /// skip entries, then one RTF entry per document, repeated as a block. It then sets the
        /// page, title, date and footer options on the report.
        /// </summary>
        public void RelatorioCapa(
            CrystalDecisions.CrystalReports.Engine.ReportClass relatorio,
            ISession session,
            IServiceLocator serviceLocator,
            EtiquetaDados<Dados.Models.EtiquetaFolhaModel> etiquetaDados)
        {
            var documentos = etiquetaDados.Documentos;
            int saltar = 0;
            if (etiquetaDados.Etiqueta.Saltar)
            {
                // Prefixing "0" turns empty or null input into 0, so cancelling skips nothing.
                // Input "3" becomes "03", which gives 3 blank entries.
                Invoke(new Action(
                    () =>
                    saltar = int.Parse(
                        "0" + InputForm.ShowInput(
                                ParentForm,
                                "Saltar Etiquetas",
                                "Saltar",
                                80,
                                "^\\d+$",
                                " etiquetas",
                                false))));
            }
            var etiquetasDocumento = new List<EtiquetaDocumentoCustomTransfer>();
            for (int i = 0; i < saltar; i++)
            {
                // A single space rather than empty text keeps each skipped position as a real,
                // blank label slot.
                etiquetasDocumento.Add(new EtiquetaDocumentoCustomTransfer { Saltar = true, Rtf = " " });
            }

            // The label text is converted once, then each document's variables are substituted
            // into it to produce that document's RTF.
            var textoEtiqueta = etiquetaDados.Etiqueta.ParaTexto();
            var repositorioPlanoClassificacao = serviceLocator.Get<IRepositorio<Dados.Models.DocumentoPlanoClassificacaoModel>>();
            var novaListaCustomizada = documentos.Select(s =>
            {
                var tr = new EtiquetaDocumentoCustomTransfer();
                var variaveisDocumento = new DocumentoModel(repositorioPlanoClassificacao, s);
                tr.Rtf = DocumentoTexto.TrocarVariavies(textoEtiqueta, variaveisDocumento, true);
                return tr;
            })
                .ToList();

            // The whole document block is repeated, not each label in turn. For example, two
            // documents repeated three times give doc1, doc2, doc1, doc2, doc1, doc2. The same
            // transfer objects are added each time.
            if (etiquetaDados.Etiqueta.Repetir)
            {
                int repetir = 1;
                Invoke(new Action(
                       () => repetir = int.Parse(
                           "0" + InputForm.ShowInput(
                                   ParentForm,
                                   "Repetir Etiquetas",
                                   "Repetir",
                                   80,
                                   "^\\d+$",
                                   " etiquetas",
                                   false))));

                // Entering 0 or nothing is treated as one copy, so the documents are never
                // dropped.
                if (repetir == 0)
                {
                    repetir = 1;
                }

                for (int c = 0; c < repetir; c++)
                {
                    etiquetasDocumento.AddRange(novaListaCustomizada);
                }
            }
            else
            {
                etiquetasDocumento.AddRange(novaListaCustomizada);
            }

            // A fixed page number only applies when the report defines a Pagina formula; it then
            // hides the automatic NumeroPagina section. In every other case, including a page
            // number set on a report without that formula, the Pagina section is hidden instead.
            if (etiquetaDados.Etiqueta.Pagina > 0 && relatorio.DataDefinition.FormulaFields.Contains("Pagina"))
            {
                relatorio.DataDefinition.FormulaFields["Pagina"].Text = etiquetaDados.Etiqueta.Pagina.ToString();
                if (relatorio.ReportDefinition.Sections.Contains("NumeroPagina"))
                {
                    relatorio.ReportDefinition.Sections["NumeroPagina"].SectionFormat.EnableSuppress = true;
                }
            }
            else if (relatorio.ReportDefinition.Sections.Contains("Pagina"))
            {
                relatorio.ReportDefinition.Sections["Pagina"].SectionFormat.EnableSuppress = true;
            }

            if (etiquetaDados.Etiqueta.TemTitulo())
            {
                relatorio.SummaryInfo.ReportTitle = etiquetaDados.Etiqueta.Titulo;

                // The separator is appended so the date shown after the title reads as "Title -
                // date".
                if (etiquetaDados.Etiqueta.ExibirData)
                {
                    relatorio.SummaryInfo.ReportTitle += " - ";
                }
            }

            if (etiquetaDados.Etiqueta.ExibirData && relatorio.DataDefinition.FormulaFields.Contains("DataInicial"))
            {
                // Crystal formula text must be a quoted string literal, hence the escaped quotes
                // around the dd/MM/yyyy value.
                relatorio.DataDefinition.FormulaFields["DataInicial"].Text = string.Format("\"{0:dd/MM/yyyy}\"", DateTime.Now);
            }

            // The footer section is hidden only when no document entry has footer text. Skip
            // entries are not checked.
            if (relatorio.ReportDefinition.Sections.Contains("RtfRodape"))
                relatorio.ReportDefinition.Sections["RtfRodape"].SectionFormat.EnableSuppress = novaListaCustomizada.All(n => string.IsNullOrEmpty(n.RtfRodape));

            relatorio.SetDataSource(etiquetasDocumento);
        }

        /// <summary>
        /// The base returns an empty list, so every label menu handler here does nothing unless a
        /// derived screen overrides this with its current selection.
        /// </summary>
        protected virtual List<Dados.Models.DocumentoModel> ObterDocumentosSelecionados()
        {
            return new List<Dados.Models.DocumentoModel>();
        }

        /// <summary>
        /// The menu item's Tag carries the label model. A Tag of another type, or an empty
        /// selection, ends the handler without printing.
        /// </summary>
        protected void EtiquetaMecanicaItemClick(object sender, EventArgs eventArgs)
        {
            var etiqueta = (sender as System.Windows.Forms.ToolStripMenuItem).Tag as Dados.Models.EtiquetaTextoPlanoModel;
            if (etiqueta == null) return;
            var documentos = ObterDocumentosSelecionados();
            if (!documentos.Any()) return;
            ServiceLocator.Get<SiscamDocumentoService>()
                .ImprimirEtiqueta(ParentForm, etiqueta, documentos, null);
        }

        protected void EtiquetaHtmlItemClick(object sender, EventArgs eventArgs)
        {
            var etiqueta = (sender as System.Windows.Forms.ToolStripMenuItem).Tag as Dados.Models.EtiquetaHtmlModel;

            if (etiqueta == null) return;

            var documentos = ObterDocumentosSelecionados();
            if (!documentos.Any()) return;
            ServiceLocator.Get<SiscamDocumentoService>()
                .ImprimirEtiqueta(ParentForm, etiqueta, documentos, null);
        }

        /// <summary>
        /// Sheet labels go through the Crystal report path instead of the document service, with
        /// RelatorioCapa filling the report.
        /// </summary>
        protected void EtiquetaFolhaItemClick(object sender, EventArgs eventArgs)
        {
            var etiqueta = (sender as System.Windows.Forms.ToolStripMenuItem).Tag as Dados.Models.EtiquetaFolhaModel;
            if (etiqueta == null) return;
            var documentos = ObterDocumentosSelecionados();
            if (!documentos.Any()) return;
            var etiquetaDados = new EtiquetaDados<Dados.Models.EtiquetaFolhaModel>
            {
                Documentos = documentos,
                Etiqueta = etiqueta
            };
            GerarEtiquetaFolha(etiquetaDados, RelatorioCapa);
        }

        /// <summary>
        /// Label choice falls through in this order: the user's default thermal label, then the
        /// thermal label with the lowest Id, then the HTML label with the lowest Id. If none
        /// exists, nothing is printed.
        /// </summary>
        protected void ImprimirEtiquetaTermica(IEnumerable<Dados.Models.DocumentoModel> documento)
        {
            var service = ServiceLocator.Get<SiscamDocumentoService>();
            var etiquetaPadrao = UsuarioConfiguracao.EtiquetaTermicaPadrao ??
                                 Consultar<Dados.Models.EtiquetaTermicaModel>()
                                   .OrderBy(ob => ob.Id)
                                   .FirstOrDefault();

            if (etiquetaPadrao != null)
            {
                service.ImprimirEtiqueta(ParentForm, etiquetaPadrao, documento, null);
                return;
            }

            var etiquetaHtml = Consultar<Dados.Models.EtiquetaHtmlModel>()
                .OrderBy(ob => ob.Id).FirstOrDefault();

            if (etiquetaHtml != null)
            {
                service.ImprimirEtiqueta(ParentForm, etiquetaHtml, documento, null);
            }
        }

        /// <summary>
        /// Single-document version with the same label fallback order as the overload above.
        /// </summary>
        protected void ImprimirEtiquetaTermica(Dados.Models.DocumentoModel documento)
        {
            var service = ServiceLocator.Get<SiscamDocumentoService>();
            var etiquetaPadrao = UsuarioConfiguracao.EtiquetaTermicaPadrao ??
                                 Consultar<Dados.Models.EtiquetaTermicaModel>()
                                   .OrderBy(ob => ob.Id)
                                   .FirstOrDefault();

            if (etiquetaPadrao != null)
            {
                service.ImprimirEtiqueta(ParentForm, etiquetaPadrao, documento, null);
                return;
            }

            var etiquetaHtml = Consultar<Dados.Models.EtiquetaHtmlModel>()
                .OrderBy(ob => ob.Id).FirstOrDefault();

            if (etiquetaHtml != null)
            {
                service.ImprimirEtiqueta(ParentForm, etiquetaHtml, documento, null);
            }
        }

        protected void EtiquetaTermicaItemClick(object sender, EventArgs eventArgs)
        {
            var etiqueta = (sender as System.Windows.Forms.ToolStripMenuItem).Tag as Dados.Models.EtiquetaTermicaModel;

            if (etiqueta == null) return;

            var documentos = ObterDocumentosSelecionados();
            if (!documentos.Any()) return;
            ServiceLocator.Get<SiscamDocumentoService>()
                .ImprimirEtiqueta(ParentForm, etiqueta, documentos, null);
        }

        /// <summary>
        /// The list module comes straight from the document's type. A null document or type is not
        /// handled here.
        /// </summary>
        protected Dados.TipoModulo ObterTipoModuloLista(Dados.Models.DocumentoModel documento)
        {
            return ObterTipoModuloLista(documento.TipoDocumento);
        }

        protected Dados.TipoModulo ObterTipoModuloLista(Dados.Models.TipoDocumentoModel tipoDocumento)
        {
            return tipoDocumento.TipoModulo();
        }

        protected Dados.TipoModulo ObterTipoModuloCadastro(Dados.Models.DocumentoModel documento)
        {
            return ObterTipoModuloCadastro(documento.TipoDocumento);
        }

        protected Dados.TipoModulo ObterTipoModuloCadastro(Dados.Models.TipoDocumentoModel tipoDocumento)
        {
            return ObterTipoModuloCadastro(tipoDocumento.TipoModulo());
        }

        /// <summary>
        /// The entry module is taken to sit next to the list module in the enum. DocumentosLista
        /// maps to the value one below it, and every other value maps to the one above, so a module
        /// with value n gives n+1.
        /// </summary>
        protected Dados.TipoModulo ObterTipoModuloCadastro(Dados.TipoModulo tipoModulo)
        {
            return tipoModulo == Dados.TipoModulo.DocumentosLista
                       ? tipoModulo - 1
                       : tipoModulo + 1;
        }
    }
}
