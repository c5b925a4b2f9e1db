/*
 * Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms): the renderer
 * is not rebuilt here. The control has a toolbar (item 0 Exportar, item 1 Imprimir) and a page
 * view holding one tab with a read-only text box that shows the report's plain rendering, the
 * same one Exportacao writes. Exportar saves that rendering as PDF or text; Imprimir prints its
 * lines. The options the program sets but that shape nothing here are only kept.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None,
        GroupTree,
        ParameterPanel
    }

    /// <summary>
    /// The viewer's page area: a tab control with one page that shows the report text.
    /// </summary>
    public class PageView : Control
    {
        internal readonly TextBox Texto = new TextBox
        {
            Multiline = true,
            ReadOnly = true,
            WordWrap = true,
            ScrollBars = ScrollBars.Vertical,
            Dock = DockStyle.Fill,
            Font = new Font(FontFamily.GenericMonospace, 9f),
            BackColor = SystemColors.Window
        };

        public PageView()
        {
            var abas = new TabControl { Dock = DockStyle.Fill };
            var pagina = new TabPage("Relatório");
            pagina.Controls.Add(Texto);
            abas.TabPages.Add(pagina);
            Controls.Add(abas);
        }
    }

    public class CrystalReportViewer : UserControl
    {
        private readonly ToolStrip _barra = new ToolStrip { Dock = DockStyle.Top };
        private readonly ToolStripButton _exportar;
        private readonly ToolStripButton _imprimir;
        private readonly PageView _pagina = new PageView { Dock = DockStyle.Fill };
        private object _reportSource;

        public CrystalReportViewer()
        {
            var imagem = new Bitmap(16, 16);
            using (var grafico = Graphics.FromImage(imagem))
            {
                grafico.FillRectangle(Brushes.SteelBlue, 3, 2, 10, 12);
            }
            _exportar = new ToolStripButton("Exportar", imagem, Exportar) { DisplayStyle = ToolStripItemDisplayStyle.Image, ToolTipText = "Exportar" };
            _imprimir = new ToolStripButton("Imprimir", null, Imprimir) { ToolTipText = "Imprimir" };
            _barra.Items.Add(_exportar);
            _barra.Items.Add(_imprimir);
            Controls.Add(_pagina);
            Controls.Add(_barra);
        }

        /// <summary>
        /// Only a ReportDocument is shown, as its plain-text rendering. Any other source, such as a
        /// report file path that the real viewer would load, leaves the page empty here.
        /// </summary>
        public object ReportSource
        {
            get { return _reportSource; }
            set
            {
                _reportSource = value;
                var relatorio = value as ReportDocument;
                _pagina.Texto.Text = relatorio == null ? string.Empty : Exportacao.Texto(relatorio).Replace("\r\n", "\n").Replace("\n", "\r\n");
            }
        }

        public bool ShowExportButton
        {
            get { return _exportar.Visible; }
            set { _exportar.Visible = value; }
        }

        public bool ShowPrintButton
        {
            get { return _imprimir.Visible; }
            set { _imprimir.Visible = value; }
        }

        /// <summary>
        /// This option and the ones below it up to ToolPanelView are only stored here. In the real
        /// viewer they change what is shown, such as the logo, drill-down and the toolbar buttons.
        /// </summary>
        public int ActiveViewIndex { get; set; }

        public bool EnableDrillDown { get; set; }

        public bool ShowCloseButton { get; set; }

        public bool ShowCopyButton { get; set; }

        public bool ShowGroupTreeButton { get; set; }

        public bool ShowLogo { get; set; }

        public bool ShowParameterPanelButton { get; set; }

        public bool ShowRefreshButton { get; set; }

        public bool ShowTextSearchButton { get; set; }

        public ToolPanelViewType ToolPanelView { get; set; }

        /// <summary>
        /// The text has one size; the zoom level is not used.
        /// </summary>
        public void Zoom(int zoomLevel)
        {
        }

        /// <summary>
        /// Only PDF and text are offered here, where the real viewer's export lists more formats.
        /// </summary>
        private void Exportar(object sender, EventArgs e)
        {
            var relatorio = _reportSource as ReportDocument;
            if (relatorio == null) return;
            using (var dialogo = new SaveFileDialog { Filter = "Documento PDF (*.pdf)|*.pdf|Arquivo de texto (*.txt)|*.txt" })
            {
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                {
                    relatorio.ExportToDisk(dialogo.FilterIndex == 1 ? ExportFormatType.PortableDocFormat : ExportFormatType.Text, dialogo.FileName);
                }
            }
        }

        /// <summary>
        /// Prints the text box's lines in one font, not the report's laid-out pages as the real
        /// viewer does.
        /// </summary>
        private void Imprimir(object sender, EventArgs e)
        {
            var linhas = _pagina.Texto.Lines;
            var proxima = 0;
            using (var impressao = new PrintDocument())
            using (var dialogo = new PrintDialog { Document = impressao, UseEXDialog = true })
            {
                impressao.PrintPage += (s, args) =>
                {
                    var altura = _pagina.Texto.Font.GetHeight(args.Graphics);
                    var y = (float)args.MarginBounds.Top;
                    while (proxima < linhas.Length && y + altura <= args.MarginBounds.Bottom)
                    {
                        args.Graphics.DrawString(linhas[proxima++], _pagina.Texto.Font, Brushes.Black, args.MarginBounds.Left, y);
                        y += altura;
                    }
                    args.HasMorePages = proxima < linhas.Length;
                };
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                {
                    impressao.Print();
                }
            }
        }
    }
}
