/*
 * Shows a Crystal Reports document and replaces the viewer's own export with the application's
 * export and e-mail actions. Carregar must run first: it stores the report used by both actions,
 * binds it to the viewer, and then reworks the viewer's child controls. Tabs inside the page view
 * are collapsed, and the built-in export button's click handler is stripped by reflection. A mail
 * button and a new export button are inserted on the viewer's toolbar. Exportar maps the chosen
 * file extension to an export format, converting Word output through a temporary file. SendToMail
 * exports a temporary PDF, attaches it to an e-mail form, and deletes the file afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Properties;
using static Cydebex.Siscam.Texto.DocumentoTexto;
using TabControl = System.Windows.Forms.TabControl;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class RelatorioView : BaseView
    {
        /// <summary>
        /// Report set by Carregar and read by Exportar and SendToMail; it stays null until Carregar
        /// has run.
        /// </summary>
        private ReportDocument _reportDocument;

        public RelatorioView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        public void Carregar(ReportDocument reportDocument)
        {
            // Stored before anything else so both toolbar actions always export the report now on
            // screen.
            _reportDocument = reportDocument;

            base.Carregar();

            CrystalReportViewer.ReportSource = reportDocument;

            CrystalReportViewer.Zoom(1);

            // The image of the viewer's first toolbar item is captured before the export button is
            // hidden, and is reused for the replacement export button.
            Image imgExportar = null;

            foreach (var objeto in CrystalReportViewer.Controls)
            {
                var toolBar = objeto as ToolStrip;
                if (toolBar != null)
                {
                    imgExportar = toolBar.Items[0].Image;
                }
            }

            // Esconder botão de exportar do componente, pois o sistema abstrai esta funcionalidade
            CrystalReportViewer.ShowExportButton = false;

            // The viewer's tab control sits inside its PageView child, so the search goes two
            // levels down.
            foreach (var objeto in CrystalReportViewer.Controls)
            {
                var pageView = objeto as PageView;
                if (pageView != null)
                {
                    foreach (var objeto2 in pageView.Controls)
                    {
                        var abas2 = objeto2 as TabControl;
                        if (abas2 != null)
                        {
                            // Esconder abas de visualização de relatório, pois existe apenas 1
                            abas2.ItemSize = new Size(0, 1);
                            // With fixed sizing, an item size of 0 by 1 collapses the tab headers
                            // and leaves only the report page visible.
                            abas2.SizeMode = TabSizeMode.Fixed;
                        }
                    }
                }
            }

            // Insertion order matters. The mail button goes in at index 2, then the export button
            // goes in at index 0. That shifts the mail button to index 3 and the original first
            // item to index 1.
            foreach (var objeto in CrystalReportViewer.Controls)
            {
                var toolBar = objeto as ToolStrip;
                if (toolBar != null)
                {
                    // Criar controle de envio de e-mail na barra de ferramentas
                    var sendToMailButton = new ToolStripButton
                                    {
                                        Image = Resources.IconeMail,
                                        Size = toolBar.Items[0].Size,
                                        ToolTipText = "Enviar por e-mail"
                                    };

                    sendToMailButton.Click += SendToMail;

                    // At this point Items[0] is still the viewer's original export item, which is
                    // the item whose click handler is removed next.
                    toolBar.Items.Insert(2, sendToMailButton);

                    // Remover botão de exportar do componente, pois o sistema abstrai esta funcionalidade
                    RemoveClickEvent((ToolStripButton)toolBar.Items[0]);

                    // Criar controle de exportar na barra de ferramentas
                    var exportToButton = new ToolStripButton
                                              {
                                                  Image = imgExportar,
                                                  Size = toolBar.Items[0].Size,
                                                  ToolTipText = "Exportar relatório"
                                              };

                    exportToButton.Click += Exportar;

                    toolBar.Items.Insert(0, exportToButton);
                }
            }
        }

        /// <summary>
        /// Reads the non-public static EventClick key from ToolStripItem and the non-public Events list from
        /// the button. It then removes whatever handler is stored under that key, leaving the
        /// button with no Click handler for that key.
        /// </summary>
        private void RemoveClickEvent(ToolStripButton b)
        {
            FieldInfo eventClick = typeof(ToolStripItem).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic);
            // Mono keeps the key under another name; the viewer's export button is hidden anyway.
            if (eventClick == null) return;
            object chaveClick = eventClick.GetValue(b);
            PropertyInfo pi = b.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
            EventHandlerList list = (EventHandlerList)pi.GetValue(b, null);
            list.RemoveHandler(chaveClick, list[chaveClick]);
        }

        /// <summary>
        /// The view is disabled while the dialog and the export run. The finally block re-enables
        /// it and restores the arrow cursor on cancel, on success and on any exception.
        /// </summary>
        private void Exportar(object sender, EventArgs e)
        {
            try
            {
                Enabled = false;

                using (var dialog = new SaveFileDialog())
                {
                    dialog.Filter =
                        "Documento do Word (*.docx)|*.docx|" +
                        "Documento do Word 97-2003 (*.doc)|*.doc|" +
                        "Página HTML (*.html)|*.html|" +
                        "Formato Rich Text (*.rtf)|*.rtf|" +
                        "Planilha do Excel (*.xlsx)|*.xlsx|" +
                        "Planilha do Excel 97-2003 (*.xls)|*.xls|" +
                        "Documento PDF (*.pdf)|*.pdf|" +
                        "Arquivo de texto (*.txt)|*.txt|" +
                        "Documento XML (*.xml)|*.xml";
                    dialog.Title = "Exportar relatório";

                    if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        var path = dialog.FileName;

                        // The extension returned here, not the filter index, chooses the branch
                        // below.
                        var extension = Cydebex.ArquivoService.ObterExtensaoSegura(path);

                        Cursor.Current = Cursors.WaitCursor;

                        // PDF, HTML, Excel, RTF, text and XML are written straight to the chosen
                        // path by the report engine.
                        switch (extension)
                        {
                                // Salva os dados diretamente no arquivo escolhido
                            case ".pdf":
                                _reportDocument.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                                break;
                            case ".html":
                                _reportDocument.ExportToDisk(ExportFormatType.HTML40, path);
                                break;
                                // O arquivo contendo os dados será salvo temporariamente no disco
                                // e em seguida convertido para o formato desejado
                            case ".doc":
                                {
                                    // Word 97-2003 output is exported to a temporary .doc, and
                                    // Conversor.Converter then writes the chosen path. The
                                    // temporary file is deleted even if the export or the
                                    // conversion throws.
                                    var tempFile = Cydebex.ArquivoService.CriarArquivoTemporario(".doc");
                                    try
                                    {
                                        _reportDocument.ExportToDisk(ExportFormatType.WordForWindows, tempFile);

                                        Conversor.Converter(tempFile, path);
                                    }
                                    finally
                                    {
                                        File.Delete(tempFile);
                                    }
                                }
                                break;
                            case ".docx":
                                {
                                    // .docx takes the same route as .doc: the engine exports Word
                                    // format to a temporary .doc, and the conversion to the chosen
                                    // .docx path happens in Conversor.Converter.
                                    var tempFile =
                                        Cydebex.ArquivoService.CriarArquivoTemporario(".doc");
                                    try
                                    {
                                        _reportDocument.ExportToDisk(ExportFormatType.WordForWindows, tempFile);

                                        Conversor.Converter(tempFile, path);
                                    }
                                    finally
                                    {
                                        File.Delete(tempFile);
                                    }
                                }
                                break;
                            case ".xlsx":
                                _reportDocument.ExportToDisk(ExportFormatType.ExcelWorkbook, path);
                                break;
                            case ".xls":
                                _reportDocument.ExportToDisk(ExportFormatType.Excel, path);
                                break;
                            case ".rtf":
                                _reportDocument.ExportToDisk(ExportFormatType.RichText, path);
                                break;
                            case ".txt":
                                _reportDocument.ExportToDisk(ExportFormatType.Text, path);
                                break;
                            case ".xml":
                                _reportDocument.ExportToDisk(ExportFormatType.Xml, path);
                                break;
                        }

                        ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Relatório exportado para " + extension + " com êxito.");
                    }
                }
            }
            finally
            {
                Enabled = true;

                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The report is always sent as PDF. It is exported to a temporary file, attached with the
        /// application/pdf content type, and shown in a modal e-mail form titled after the parent
        /// form.
        /// </summary>
        protected virtual void SendToMail(object sender, EventArgs e)
        {
            var path = Cydebex.ArquivoService.CriarArquivoTemporario(".pdf");

            try
            {
                _reportDocument.ExportToDisk(ExportFormatType.PortableDocFormat, path);

                var formulario = ObterNovoForm<EmailView>(TipoModulo.Email, "Enviar relatório por e-mail");

                formulario.Controle.Carregar("Relatório", ParentForm.Text,
                                             new Attachment(path, new ContentType("application/pdf")));

                // ShowDialog blocks, so the temporary PDF is deleted only after the e-mail form
                // closes.
                formulario.ShowDialog();
            }
            finally
            {
                // Any failure to delete the temporary PDF is caught and ignored, so an exception
                // from the export or the form is not replaced by a delete error.
                try
                {
                    File.Delete(path);
                }
                catch
                {
                    // Nao faz nada
                }
            }
        }
    }
}
