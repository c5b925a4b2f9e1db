/*
 * Stand-in for the Saraff.Twain TWAIN library (Twain32), which drives Windows TWAIN data sources
 * and has no counterpart under Mono. There is one source, the "image scanner": Acquire takes the
 * picture file that the program's appSettings key ScannerImagem names, or every picture of the
 * folder it names, in file-name order, then raises AcquireCompleted and the state changes the
 * caller waits on. Capabilities set on it are kept and read back; they do not change the
 * pictures, and one never set reads as not supported.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Saraff.Twain
{
    public enum TwCountry
    {
        BRAZIL = 55
    }

    public enum TwLanguage
    {
        PORTUGUESE_BRAZIL = 62
    }

    public enum TwCap
    {
        FeederEnabled,
        DuplexEnabled,
        SupportedSizes,
        XResolution,
        YResolution,
        PixelType
    }

    public enum TwSS
    {
        None,
        A4,
        USLetter,
        USLegal
    }

    public enum TwPixelType
    {
        BW,
        Gray,
        RGB
    }

    public class Twain32
    {
        private readonly Dictionary<TwCap, object> _capacidades = new Dictionary<TwCap, object>();
        private readonly List<Image> _imagens = new List<Image>();

        public Twain32()
        {
            Capabilities = new TwainCapabilities(this);
        }

        [Flags]
        public enum TwainStateFlag
        {
            DSMOpen = 1,
            DSOpen = 2,
            DSEnabled = 4,
            DSReady = 8
        }

        public class TwainStateEventArgs : EventArgs
        {
            public TwainStateEventArgs(TwainStateFlag estado)
            {
                TwainState = estado;
            }

            public TwainStateFlag TwainState { get; private set; }
        }

        public class Capability<T>
        {
            private readonly Twain32 _twain;
            private readonly TwCap _cap;

            internal Capability(Twain32 twain, TwCap cap)
            {
                _twain = twain;
                _cap = cap;
            }

            public void Set(T valor)
            {
                _twain.SetCap(_cap, valor);
            }
        }

        public class TwainCapabilities
        {
            internal TwainCapabilities(Twain32 twain)
            {
                SupportedSizes = new Capability<TwSS>(twain, TwCap.SupportedSizes);
                XResolution = new Capability<float>(twain, TwCap.XResolution);
                YResolution = new Capability<float>(twain, TwCap.YResolution);
                PixelType = new Capability<TwPixelType>(twain, TwCap.PixelType);
            }

            public Capability<TwSS> SupportedSizes { get; private set; }
            public Capability<float> XResolution { get; private set; }
            public Capability<float> YResolution { get; private set; }
            public Capability<TwPixelType> PixelType { get; private set; }
        }

        public event EventHandler AcquireCompleted;

        public event EventHandler<TwainStateEventArgs> TwainStateChanged;

        public string AppProductName { get; set; }
        public TwCountry Country { get; set; }
        public TwLanguage Language { get; set; }
        public bool DisableAfterAcquire { get; set; }
        /// <summary>
        /// ShowUI, like DisableAfterAcquire and Parent, is kept but never read here; in the library
        /// it decides whether the source shows its own dialog during acquisition.
        /// </summary>
        public bool ShowUI { get; set; }
        public Form Parent { get; set; }
        public TwainCapabilities Capabilities { get; private set; }

        public int SourcesCount
        {
            get { return 1; }
        }

        public int SourceIndex { get; set; }

        /// <summary>
        /// The index is ignored, so every index gives this name; the library gives the product name
        /// of the source at that index.
        /// </summary>
        public string GetSourceProductName(int indice)
        {
            return "ScannerImagem";
        }

        public int ImageCount
        {
            get { return _imagens.Count; }
        }

        public Image GetImage(int indice)
        {
            return _imagens[indice];
        }

        /// <summary>
        /// Does nothing here; in Saraff.Twain, OpenDSM opens the TWAIN data source manager.
        /// </summary>
        public void OpenDSM()
        {
        }

        public void CloseDSM()
        {
        }

        /// <summary>
        /// Always gives true without opening anything, where the library opens the source that
        /// SourceIndex chooses.
        /// </summary>
        public bool OpenDataSource()
        {
            return true;
        }

        public void CloseDataSource()
        {
        }

        public object GetCap(TwCap cap)
        {
            object valor;
            if (!_capacidades.TryGetValue(cap, out valor)) throw new NotSupportedException(cap + " não suportado pela fonte.");
            return valor;
        }

        public void SetCap(TwCap cap, object valor)
        {
            _capacidades[cap] = valor;
        }

        public void Acquire()
        {
            OnTwainStateChanged(TwainStateFlag.DSMOpen | TwainStateFlag.DSOpen | TwainStateFlag.DSEnabled);
            try
            {
                _imagens.Clear();
                var origem = ConfigurationManager.AppSettings["ScannerImagem"];
                if (string.IsNullOrEmpty(origem) || !(File.Exists(origem) || Directory.Exists(origem)))
                    throw new InvalidOperationException("Nenhum documento no scanner (appSettings ScannerImagem).");
                var arquivos = Directory.Exists(origem)
                    ? Directory.GetFiles(origem).Where(EhImagem).OrderBy(o => o).ToList()
                    : new List<string> { origem };
                foreach (var arquivo in arquivos)
                {
                    using (var imagem = Image.FromFile(arquivo))
                        _imagens.Add(new Bitmap(imagem));
                }
                AcquireCompleted?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                OnTwainStateChanged(TwainStateFlag.DSMOpen | TwainStateFlag.DSOpen);
            }
        }

        private void OnTwainStateChanged(TwainStateFlag estado)
        {
            TwainStateChanged?.Invoke(this, new TwainStateEventArgs(estado));
        }

        private static bool EhImagem(string arquivo)
        {
            return new[] { ".bmp", ".gif", ".jpeg", ".jpg", ".png", ".tif", ".tiff" }.Contains(Path.GetExtension(arquivo).ToLowerInvariant());
        }
    }
}
