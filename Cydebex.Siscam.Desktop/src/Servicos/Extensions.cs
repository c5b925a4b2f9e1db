/*
 * Helpers for turning HTML labels into printed output: WaitComplete keeps the Windows message loop
 * running until a WebBrowser has finished loading, and the two Print overloads send either a ready
 * bitmap or an HtmlPrinterLabel to a printer. In both overloads the image is drawn at the top-left
 * corner of a single page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Servicos
{
    public static class Extensions
    {
        [System.Runtime.InteropServices.DllImport("USER32.dll", EntryPoint = "SendMessage")]
        internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        public static void WaitComplete(this WebBrowser webBrowser)
        {
            while (webBrowser.IsBusy)
            {
                Application.DoEvents();
            }
            // This loop runs at most 500 times with a 10 ms sleep each, so it adds roughly five
            // seconds of waiting after IsBusy clears. If ReadyState never reaches Complete, the
            // method still returns and gives no sign of failure.
            for (var i = 0; i < 500; i++)
            {
                if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
                    break;
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Print(this Bitmap bitmap, PrinterSettings printerSettings)
        {
            using (var doc = new PrintDocument())
            {
                doc.PrinterSettings = printerSettings;
                // The handler never sets HasMorePages, so exactly one page is printed.
                doc.PrintPage += (sender, args) => { args.Graphics.DrawImage(bitmap, Point.Empty); };
                doc.Print();
            }
        }

        public static void Print(this HtmlPrinterLabel printerLabel, PrinterSettings printerSettings)
        {
            using (var doc = new PrintDocument())
            {
                doc.PrinterSettings = printerSettings;
                doc.PrintPage += (sender, args) =>
                                 {
                                     // The label is rendered inside the page handler and disposed
                                     // right after drawing, so every print call renders the HTML
                                     // again.
                                     using (var bitmap = printerLabel.ToBitmap())
                                     {
                                         args.Graphics.DrawImage(bitmap, Point.Empty);
                                     }
                                 };
                doc.Print();
            }
        }
    }
}
