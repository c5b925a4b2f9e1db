/*
 * Stand-in for the Simple.Twain TWAIN library, which drives Windows TWAIN data sources and has no
 * counterpart under Mono. There is one source, the "image scanner": a scan hands over the picture
 * file that the program's appSettings key ScannerImagem names, or every picture of the folder it
 * names, in file-name order. Capabilities set on it are kept and read back; they do not change the
 * pictures.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Simple.Twain
{
    public enum TwCap
    {
        IPixelType,
        XResolution,
        YResolution,
        SupportedSizes,
        FeederEnabled,
        FeederLoaded,
        DuplexEnabled
    }

    public enum TwPixelType
    {
        BW,
        Gray,
        RGB
    }

    public enum TwSs
    {
        None,
        A4,
        USLetter,
        USLegal
    }

    public class TwainException : Exception
    {
        public TwainException(string mensagem) : base(mensagem)
        {
        }
    }

    public class TwCapability
    {
        public TwCapability(TwCap cap, object valor)
        {
            Cap = cap;
            Valor = valor;
        }

        public TwCap Cap { get; private set; }

        public object Valor { get; private set; }
    }

    public class TwSource
    {
        internal TwSource(string productName)
        {
            ProductName = productName;
        }

        public string ProductName { get; private set; }
    }

    public class Twain : IDisposable
    {
        private readonly Dictionary<TwCap, object> _capacidades = new Dictionary<TwCap, object>();
        private readonly TwSource _fonte = new TwSource("ScannerImagem");
        private bool _aberto;

        public Twain(Form formulario)
        {
        }

        public IEnumerable<TwSource> Sources()
        {
            return new[] { _fonte };
        }

        public void Select(TwSource fonte)
        {
        }

        public void Open()
        {
            _aberto = true;
        }

        public void Close()
        {
            _aberto = false;
        }

        public void Capability(TwCapability capacidade)
        {
            _capacidades[capacidade.Cap] = capacidade.Valor;
        }

        /// <summary>
        /// Gives the capability's current value (default when never set); valor gets the same.
        /// </summary>
        public T Capability<T, U>(TwCap cap, out U valor)
        {
            object atual;
            _capacidades.TryGetValue(cap, out atual);
            valor = atual is U ? (U)atual : default(U);
            return atual is T ? (T)atual : default(T);
        }

        public bool Enable(bool showUi, bool modal, IntPtr janela)
        {
            if (!_aberto) throw new TwainException("Fonte TWAIN não aberta.");
            return true;
        }

        public void Aquire(Action<Bitmap> acao)
        {
            var origem = ConfigurationManager.AppSettings["ScannerImagem"];
            if (string.IsNullOrEmpty(origem) || !(File.Exists(origem) || Directory.Exists(origem)))
                throw new TwainException("Nenhum documento no scanner (appSettings ScannerImagem).");
            var arquivos = Directory.Exists(origem)
                ? Directory.GetFiles(origem).Where(EhImagem).OrderBy(o => o).ToList()
                : new List<string> { origem };
            foreach (var arquivo in arquivos)
            {
                using (var imagem = Image.FromFile(arquivo))
                    acao(new Bitmap(imagem));
            }
        }

        private static bool EhImagem(string arquivo)
        {
            return new[] { ".bmp", ".gif", ".jpeg", ".jpg", ".png", ".tif", ".tiff" }.Contains(Path.GetExtension(arquivo).ToLowerInvariant());
        }

        public void Dispose()
        {
            Close();
        }
    }
}
