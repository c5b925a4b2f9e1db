/*
 * Stand-in for the Windows Image Acquisition (WIA) scanner interop, which is Windows COM and has
 * no counterpart under Mono. There is one device, the "image scanner": its pages are the picture
 * file that the program's appSettings key ScannerImagem names, or every picture of the folder it
 * names, in file-name order. Properties set on it are kept; they do not change the pictures.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace WIA
{
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType,
        ScannerDeviceType,
        CameraDeviceType,
        VideoDeviceType
    }

    public class Device
    {
        internal readonly Dictionary<int, object> Propriedades = new Dictionary<int, object>();

        internal Device(string deviceId)
        {
            DeviceID = deviceId;
        }

        public string DeviceID { get; private set; }

        /// <summary>
        /// The pictures the device scans, each read into memory so the files stay free.
        /// </summary>
        internal IEnumerable<Image> Paginas()
        {
            var origem = ConfigurationManager.AppSettings["ScannerImagem"];
            if (string.IsNullOrEmpty(origem) || !(File.Exists(origem) || Directory.Exists(origem)))
                throw new COMException("Nenhum documento no scanner (appSettings ScannerImagem).", Wia.SemPapel);
            var arquivos = Directory.Exists(origem)
                ? Directory.GetFiles(origem).Where(EhImagem).OrderBy(o => o).ToList()
                : new List<string> { origem };
            return arquivos.Select(Ler).ToList();
        }

        private static bool EhImagem(string arquivo)
        {
            return new[] { ".bmp", ".gif", ".jpeg", ".jpg", ".png", ".tif", ".tiff" }.Contains(Path.GetExtension(arquivo).ToLowerInvariant());
        }

        private static Image Ler(string arquivo)
        {
            using (var imagem = Image.FromFile(arquivo))
                return new Bitmap(imagem);
        }
    }

    public class CommonDialog
    {
        /// <summary>
        /// There is only the one device, so it is chosen without asking.
        /// </summary>
        public Device ShowSelectDevice(WiaDeviceType deviceType, bool alwaysSelectDevice)
        {
            return new Device(Wia.DispositivoId);
        }
    }
}

/// <summary>
/// Helper over the WIA device: connecting by id, feeder and duplex queries, property setting and
/// the page transfer.
/// </summary>
public static class Wia
{
    public const string JpegFormat = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";

    internal const string DispositivoId = "ScannerImagem";

    /// <summary>WIA_ERROR_PAPER_EMPTY.</summary>
    internal const int SemPapel = unchecked((int)0x80210003);

    public static WIA.Device Connect(string deviceId)
    {
        return new WIA.Device(deviceId);
    }

    public static WIA.Device Connect(WIA.Device device)
    {
        return Connect(device.DeviceID);
    }

    public static bool HasDocumentFeeder(WIA.Device device)
    {
        return false;
    }

    public static bool HasDuplexer(WIA.Device device)
    {
        return false;
    }

    public static bool DocumentFeederReady(WIA.Device device)
    {
        return false;
    }

    public static void SetProperty(WIA.Device device, int propriedade, object valor)
    {
        device.Propriedades[propriedade] = valor;
    }

    public static IEnumerable<Image> ShowTransfer(WIA.Device device, bool showUi, string format, bool useCommonUi)
    {
        return device.Paginas();
    }

    public static int GetWIAErrorCode(COMException excecao)
    {
        return excecao.ErrorCode;
    }

    public static string GetErrorCodeDescription(int codigo)
    {
        return codigo == SemPapel ? "Nenhum documento no scanner" : "Erro " + codigo.ToString("X8");
    }
}
