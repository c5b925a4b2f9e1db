/*
 * Renders an HTML string into a bitmap of a given physical size. It loads the HTML into an
 * offscreen WebBrowser whose pixel size comes from centimetres and dpi, waits for loading to
 * finish, and draws the control into a bitmap. ToBitmap runs this work on a single-threaded
 * apartment thread, starting and joining a new one when the caller is not on such a thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Servicos
{
    public class HtmlPrinterLabel
    {
        private readonly float _width;
        private readonly float _height;
        private readonly float _dpi;
        private readonly string _html;

        /// <summary>
        /// Width and height are in centimetres, because CreateWebBrowser divides dpi by 2.54. For
        /// example, a width of 10 at 96 dpi gives 10 × 37.795 ≈ 377.95, which rounds to 378 pixels.
        /// </summary>
        public HtmlPrinterLabel(string html, float width, float height, float dpi)
        {
            _width = width;
            _height = height;
            _dpi = dpi;
            _html = html;
        }

        public HtmlPrinterLabel(string html, float width, float height)
            : this(html, width, height, 96)
        {
        }

        public Bitmap ToBitmap()
        {
            Bitmap bitmap = null;
            if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
                Bitmap(out bitmap);
            else
            {
                // The lambda assigns the captured local, and Join blocks until the thread ends, so
                // the return below sees the finished bitmap.
                var thread = new Thread(() => Bitmap(out bitmap));
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }
            return bitmap;
        }

        private void Bitmap(out Bitmap bitmap)
        {
            using (var webBrowser = CreateWebBrowser())
            {
                webBrowser.WaitComplete();
                bitmap = new Bitmap(webBrowser.Width, webBrowser.Height);
                // SetResolution only sets the resolution metadata; the pixel size is already fixed
                // by the browser's size.
                bitmap.SetResolution(_dpi, _dpi);
                webBrowser.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            }
        }

        private WebBrowser CreateWebBrowser()
        {
            // Pixels per centimetre at the given dpi.
            var conversion = _dpi / 2.54F;
            var webBrowser = new WebBrowser
                             {
                                 Width = (int)Math.Round(_width * conversion),
                                 Height = (int)Math.Round(_height * conversion),
                                 ScrollBarsEnabled = false,
                                 DocumentText = _html
                             };
            return webBrowser;
        }
    }
}
