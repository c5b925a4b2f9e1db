/*
 * Wraps one file on disk with its name, extension, size, date and path, and offers static helpers
 * for files: a header check for one kind of Word file, display names and cached, resized icons by
 * extension, and filters for the open-file dialog. Escanear opens a temporary A4 PDF, then runs
 * either the WIA path or one of two TWAIN paths. Each path passes every acquired image to an
 * Action callback, with the PDF Document as its object argument, so AdicionarPagina appends one
 * page per image. ConverterHtml loads an exported HTML page, forces its charset meta to UTF-8 and
 * inlines local images as data URIs. It also rewrites recognised law-page links into
 * documento?sigla=...&numero=... lookups, taking the sigla from a TipoDocumentoModel queried
 * through the NHibernate session. The static dictionaries are shared by every caller, and the icon
 * cache grows as new sizes and extensions are requested.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using Image = System.Drawing.Image;
using System.Drawing;
using System.Drawing.Imaging;
using HtmlAgilityPack;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;
using Simple.Twain;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Properties;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Cydebex.Siscam.Desktop.Servicos
{
    /// <summary>
    /// Both constructors are protected, so outside code gets instances only from Selecionar or from
    /// derived classes; the instance members hold file metadata that ParaArquivoDocumentoModel
    /// carries over into a model.
    /// </summary>
    public class ArquivoService
    {
        public string Nome { get; set; }

        /// <summary>
        /// Keeps the leading dot, as Path.GetExtension returns it, and keeps the original case; the
        /// static lookups lowercase it themselves.
        /// </summary>
        public string Extensao { get; set; }

        public long Tamanho { get; set; }

        public DateTime Data { get; set; }

        public string Caminho { get; set; }

        /// <summary>
        /// Reads metadata straight from disk. For example, C:\x\Ata.PDF gives Nome Ata and Extensao
        /// .PDF. FileInfo.Length throws FileNotFoundException when the path does not exist, so the
        /// path must point at an existing file.
        /// </summary>
        protected ArquivoService(string caminho)
        {
            var info = new FileInfo(caminho);
            Nome = Path.GetFileNameWithoutExtension(caminho);
            Extensao = Path.GetExtension(caminho);
            Tamanho = info.Length;
            Data = info.LastWriteTime;
            Caminho = caminho;
        }

        /// <summary>
        /// Name, extension and size come from the stored model rather than from the file, so a
        /// local copy under another name keeps its recorded identity; only Data and Caminho come
        /// from the file at caminho.
        /// </summary>
        protected ArquivoService(ArquivoModel arquivo, string caminho)
        {
            var info = new FileInfo(caminho);
            Nome = arquivo.Nome;
            Extensao = arquivo.Extensao;
            Tamanho = arquivo.Tamanho;
            Data = info.LastWriteTime;
            Caminho = caminho;
        }

        /// <summary>
        /// Returns true only when both checks pass: the first 8 bytes equal the first constant and
        /// the 4 bytes at offset 512 equal the second. Bytes that Read does not fill stay zero, and
        /// zero bytes cannot match either constant, so a short file gives false. The stream comes
        /// from the data-layer helper and is disposed by the using.
        /// </summary>
        public static bool IsDocFile(string filePath)
        {
            var result = false;
            using (var stream = Cydebex.ArquivoService.AbrirStreamLeitura(filePath))
            {
                // grava o OLE de 8 bytes em um array
                var headerOle = new byte[8];
                // pega os 8 bytes do começo do arquivo
                stream.Read(headerOle, 0, headerOle.Length);
                // verifica se o OLE é D0CF11E0A1B11AE1
                if (BitConverter.ToString(headerOle).Equals("D0-CF-11-E0-A1-B1-1A-E1", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Seeking from Begin makes the second read independent of where the first read
                    // left the position.
                    var headerClass = new byte[4];
                    stream.Seek(512, SeekOrigin.Begin);
                    stream.Read(headerClass, 0, headerClass.Length);
                    if (BitConverter.ToString(headerClass).Equals("EC-A5-C1-00", StringComparison.InvariantCultureIgnoreCase))
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Keys must stay lowercase and keep their dot, because ObterTipo lowercases its input
        /// before the lookup.
        /// </summary>
        private static readonly Dictionary<string, string> _tiposLista = new Dictionary<string, string>
        {
            {".pdf", "Adobe PDF"},
            {".docx", "Documento do Word 2007"},
            {".doc", "Documento do Word"},
            {".rtf", "Documento do WordPad"},
            {".odt", "Documento do LibreOffice Writer"},
            {".xls", "Documento do Excel"},
            {".xlsx", "Documento do Excel 2007"},
            {".ppt", "Documento do Power Point"},
            {".pptx", "Documento do Power Point 2007"},
            {".jpg", "Imagem JPEG"},
            {".jpeg", "Imagem JPEG"},
            {".png", "Imagem PNG"},
            {".gif", "Imagem GIF"},
            {".bmp", "Imagem BMP"},
            {".tif", "Imagem TIFF"},
            {".tiff", "Imagem TIFF"},
            {".htm", "Documento HTML"},
            {".html", "Documento HTML"}
        };

        /// <summary>
        /// Icon cache keyed first by the requested height and then by lowercase extension. Only the
        /// 32 bucket is filled up front, and it is the source that every other size is resized
        /// from. It must therefore keep the key 32 and hold every extension that should get its own
        /// picture.
        /// </summary>
        private static readonly Dictionary<int, Dictionary<string, Bitmap>> _iconesLista = new Dictionary<int, Dictionary<string, Bitmap>>
        {
            {32,
                new Dictionary<string, Bitmap>
                {
                    {".pdf", Resources.FormatoPdf},
                    {".docx", Resources.FormatoDoc},
                    {".doc", Resources.FormatoDoc},
                    {".rtf", Resources.FormatoDoc},
                    {".odt", Resources.FormatoOdt},
                    {".xls", Resources.FormatoXls},
                    {".xlsx", Resources.FormatoXls},
                    {".ppt", Resources.FormatoPpt},
                    {".pptx", Resources.FormatoPpt},
                    {".jpg", Resources.FormatoJpg},
                    {".jpeg", Resources.FormatoJpg},
                    {".png", Resources.FormatoPng},
                    {".gif", Resources.FormatoGif},
                    {".bmp", Resources.FormatoBmp},
                    {".tif", Resources.FormatoTif},
                    {".tiff", Resources.FormatoTif},
                    {".htm", Resources.FormatoHtm},
                    {".html", Resources.FormatoHtm}
                }
            }
        };

        /// <summary>
        /// Matching ignores case, so .PDF and .pdf both give Adobe PDF. An unknown extension falls
        /// back to Arquivo plus the lowercased extension, for example .xyz gives Arquivo .xyz. A
        /// null argument throws on ToLower.
        /// </summary>
        public static string ObterTipo(string extensao)
        {
            extensao = extensao.ToLower();

            return _tiposLista.ContainsKey(extensao) ? _tiposLista[extensao] : "Arquivo " + extensao;
        }

        /// <summary>
        /// Builds each size and extension pair once and then returns it from the cache. For
        /// example, ObterIcone(".PNG", 16) lowercases the key to .png and creates the 16 bucket. It
        /// resizes the 32 png bitmap with Size(32, 16), stores the result and returns it, and later
        /// calls return that same Bitmap instance. The width passed to Resize is 32 for every size;
        /// only the height follows tamanho.
        /// </summary>
        public static Bitmap ObterIcone(string extensao, int tamanho = 32)
        {
            extensao = extensao.ToLower();

            if (!_iconesLista.ContainsKey(tamanho))
            {
                _iconesLista.Add(tamanho, new Dictionary<string, Bitmap>());
            }

            if (!_iconesLista[tamanho].ContainsKey(extensao))
            {
                // The source is always taken from the 32 bucket. An unknown extension falls back
                // to FormatoUnk, so once such a key has been cached under 32, later sizes of that
                // key are resized from that cached FormatoUnk copy.
                var origem = _iconesLista[32].ContainsKey(extensao) ? _iconesLista[32][extensao] : Resources.FormatoUnk;

                // Callers share this cached instance, so disposing a returned bitmap would leave a
                // disposed object in the cache for every later caller.
                _iconesLista[tamanho].Add(extensao, origem.Resize(new Size(32, tamanho), true));
            }

            // The block above has already added the key when it was missing, so this returns the
            // cached bitmap.
            return _iconesLista[tamanho].ContainsKey(extensao) ? _iconesLista[tamanho][extensao] : Resources.FormatoUnk;
        }

        /// <summary>
        /// Each filter string is a series of description|pattern pairs separated by |, with the
        /// patterns of one pair joined by semicolons. Selecionar indexes this dictionary directly,
        /// so every TipoSelecao passed there needs an entry or a KeyNotFoundException is thrown.
        /// </summary>
        private static readonly Dictionary<TipoSelecao, string> Selecoes = new Dictionary<TipoSelecao, string>
        {
            {
                TipoSelecao.Arquivos,
                "Documentos e Imagens (*.rtf;*.doc;*.docx;*.odt;*.pdf;*.xls;*.xlsx;*.bmp;*.tif;*.jpg;*.png;*.gif)|" +
                "*.rtf;*.doc;*.docx;*.odt;*.pdf;*.xls;*.xlsx;*.bmp;*.tif;*.jpg;*.png;*.gif|" +
                "Documentos (*.rtf;*.doc;*.docx;*.odt;*.pdf;*.xls;*.xlsx)|" +
                "*.rtf;*.doc;*.docx;*.odt;*.pdf;*.xls;*.xlsx|" +
                "Imagens (*.bmp;*.tif;*.jpg;*.png;*.gif)|" +
                "*.bmp;*.tif;*.jpg;*.png;*.gif|" +
                "Todos os Arquivos (*.*)|*.*"
            },
            {TipoSelecao.Documentos, "Documentos (*.rtf;*.doc;*.docx;*.odt;*.pdf;*.xls;*.xlsx)|*.rtf;*.doc;*.docx;*.odt;*.pdf;*.xls;*.xlsx"},
            {TipoSelecao.Modelos, "Documentos (*.docx,*.doc,*.rtf;*.odt;*.htm;*.html)|*.docx;*.doc;*.rtf;*.odt;*.htm;*.html"},
            {TipoSelecao.Imagens, "Imagens (*.bmp;*.tif;*.jpg;*.png;*.gif)|*.bmp;*.tif;*.jpg;*.png;*.gif"},
            {TipoSelecao.Pdf, "Páginas de PDF (*.pdf;*.tif;*.bmp;*.jpg;*.png;*.gif)|*.pdf;*.tif;*.bmp;*.jpg;*.png;*.gif"},
            {TipoSelecao.Etiqueta, "Etiquetas (*.prn;*.txt;*.doc,*.rtf)|*.prn;*.txt;*.doc;*.rtf|Todos os Arquivos (*.*)|*.*"},
            {TipoSelecao.Certificado, "Certificados (*.pfx)|*.pfx"}
        };

        /// <summary>
        /// Returns null when the dialog is not confirmed, so callers must test for null rather than
        /// for an empty sequence. With temporarios false, the result is a lazy Select over the
        /// chosen paths: FileNames is read now, but each enumeration builds new ArquivoService
        /// objects and reads FileInfo at that time. With temporarios true, each file is copied at
        /// once and the list is returned fully built.
        /// </summary>
        public static IEnumerable<ArquivoService> Selecionar(Form formulario, TipoSelecao selecao, bool multiplos, bool temporarios = false)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = Selecoes[selecao];
                dialog.Multiselect = multiplos;

                if (dialog.ShowDialog(formulario) == DialogResult.OK)
                {
                    if (temporarios)
                    {
                        // All copies run one after another before anything is returned, so a large
                        // selection keeps the UI thread busy for the whole loop while the wait
                        // cursor is shown.
                        Cursor.Current = Cursors.WaitCursor;
                        var resultado = new List<ArquivoService>();
                        foreach (var arqOrigem in dialog.FileNames)
                        {
                            var extensao = Path.GetExtension(arqOrigem);
                            // Each copy gets its own temporary path with the prefix and the source
                            // extension, so the copy keeps its type for later extension checks;
                            // overwrite true lets File.Copy replace a file already at that path.
                            var arqDestino = ArquivoModelService.CriarArquivoTemporario("siscam_", extensao);
                            File.Copy(arqOrigem, arqDestino, true);
                            // Nome is replaced after construction because the constructor would
                            // derive it from the temporary file name; Extensao, Tamanho and Data
                            // are still read from the copy.
                            resultado.Add(new ArquivoService(arqDestino) { Nome = Path.GetFileNameWithoutExtension(arqOrigem) });
                        }
                        Cursor.Current = Cursors.Default;
                        return resultado;
                    }
                    return dialog.FileNames.Select(s => new ArquivoService(s));
                }
                return null;
            }
        }

        /// <summary>
        /// Picks the device or connects to the saved one, pushes settings to it when the device's
        /// own interface is off, and transfers the pages to action with param. It repeats while the
        /// user asks to continue or to retry after a COMException. Returns false only when the
        /// device chooser is closed without a choice; every other path returns true, including one
        /// where nothing was scanned.
        /// </summary>
        private static bool EscanearWia(Form form, Action<Image, object> action, object param)
        {
            var dialogo = new WIA.CommonDialog();
            WIA.Device device;
            // With no saved id, the chooser is shown and the chosen DeviceID is written back to
            // the settings, so later runs connect directly through Wia.Connect.
            if (string.IsNullOrEmpty(RegistroConfiguracoes.ScannerIdPadrao))
            {
                device = dialogo.ShowSelectDevice(WIA.WiaDeviceType.ScannerDeviceType, true);
                if (device == null)
                {
                    return false;
                }
                RegistroConfiguracoes.ScannerIdPadrao = device.DeviceID;
            }
            else
            {
                device = Wia.Connect(RegistroConfiguracoes.ScannerIdPadrao);
            }
            // auto means the smart setting is on and the always-feeder setting is off; in that
            // case the feeder is used whenever Wia.DocumentFeederReady says so, without asking.
            // With both settings off, the user is asked only when the device has a feeder.
            var auto = RegistroConfiguracoes.ScannerInteligente && !RegistroConfiguracoes.ScannerAlimentadorAutomatico;
            bool reload;
            do
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Settings are pushed only when the device's own interface is hidden; with
                    // ScannerInterface on, this whole block is skipped and the transfer below
                    // shows the device interface instead.
                    if (!RegistroConfiguracoes.ScannerInterface)
                    {
                        var feeder = RegistroConfiguracoes.ScannerAlimentadorAutomatico;
                        if (auto)
                        {
                            feeder = Wia.DocumentFeederReady(device);
                        }
                        else if (!RegistroConfiguracoes.ScannerAlimentadorAutomatico && Wia.HasDocumentFeeder(device))
                        {
                            feeder = MessageBox.Show(form, "Deseja utilizar o Alimentador Automático?", "Aviso",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                        }
                        var duplex = false;
                        if (!RegistroConfiguracoes.ScannerSomenteFrente && Wia.HasDuplexer(device))
                        {
                            duplex = MessageBox.Show(form, "Deseja escanear frente e verso?", "Aviso",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                        }
                        // Property 3088 is written only when the feeder is in use: value 4 when
                        // duplex was chosen, 32 otherwise.
                        if (feeder)
                        {
                            Wia.SetProperty(device, 3088, duplex ? 4 : 32);
                        }
                        // ScannerQualidade selects the value for property 6146: 4 for TextoPreto,
                        // 2 for Tons, 1 for Cores. Any other setting writes nothing and leaves the
                        // device value as it is.
                        switch (RegistroConfiguracoes.ScannerQualidade)
                        {
                            case TipoScannerQualidade.PretoBranco:
                                Wia.SetProperty(device, 6146, 4);
                                break;
                            case TipoScannerQualidade.EscalaCinza:
                                Wia.SetProperty(device, 6146, 2);
                                break;
                            case TipoScannerQualidade.Colorido:
                                Wia.SetProperty(device, 6146, 1);
                                break;
                        }
                        // Properties 6147 and 6148 both receive the same ScannerDpi value.
                        Wia.SetProperty(device, 6147, RegistroConfiguracoes.ScannerDpi);
                        Wia.SetProperty(device, 6148, RegistroConfiguracoes.ScannerDpi);
                        // Each extent is the page size setting divided by 25.4 and multiplied by
                        // the DPI. For example, 210 at 300 DPI gives about 2480.3, passed as a
                        // double. Any exception from these two calls is swallowed, so scanning
                        // goes on with whatever the device already had.
                        try
                        {
                            Wia.SetProperty(device, 6151, RegistroConfiguracoes.ScannerDpi * (RegistroConfiguracoes.ScannerPaginaLargura / 25.4));
                            Wia.SetProperty(device, 6152, RegistroConfiguracoes.ScannerDpi * (RegistroConfiguracoes.ScannerPaginaAltura / 25.4));
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Images are requested in JPEG format and handed to the callback in the order
                    // the transfer yields them, so with AdicionarPagina the PDF pages follow that
                    // order.
                    foreach (var image in Wia.ShowTransfer(device, RegistroConfiguracoes.ScannerInterface, Wia.JpegFormat, false))
                    {
                        action(image, param);
                    }
                    Cursor.Current = Cursors.Default;
                    // Without the ask-again setting, one pass ends the method; break leaves the
                    // do-while directly, so reload is not assigned on this path.
                    if (!RegistroConfiguracoes.ScannerSolicitarNovoEscaneamento)
                    {
                        break;
                    }
                    // After a pass that did not throw, the user's answer decides both the
                    // reconnection below and whether the loop repeats.
                    reload = MessageBox.Show(form, "Continuar escaneamento?", "Aviso",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes;
                }
                catch (COMException ex)
                {
                    // Any COMException raised in the pass lands here, including one from a
                    // property set outside the swallowed pair. Its WIA error code is turned into
                    // text and the user decides whether to retry. Exceptions of other types are
                    // not caught and reach the caller of Escanear.
                    Cursor.Current = Cursors.Default;
                    reload = MessageBox.Show(form,
                        "Houve um erro ao escanear essa página (" +
                        Wia.GetErrorCodeDescription(Wia.GetWIAErrorCode(ex)) + ").\nDeseja tentar novamente?", "Aviso",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes;
                }
                // Before every new pass, either continue or retry, device is replaced by what
                // Wia.Connect returns for the current device.
                if (reload)
                {
                    device = Wia.Connect(device);
                }
            } while (reload);
            return true;
        }

        /// <summary>
        /// With ScannerImplementacaoPadrao on, uses the Twain session class; otherwise it hands
        /// everything to EscanearTwain2. The source is chosen by comparing the ToMd5 form of each
        /// product name with the saved id. Each group of capabilities is set inside its own try,
        /// and acquisition repeats while the user asks to continue. A TwainException inside the
        /// loop returns false; one thrown during source selection is caught by the outer handler,
        /// which closes the session, and the method then returns true.
        /// </summary>
        private static bool EscanearTwain(Form form, Action<Image, object> action, object param)
        {
            if (RegistroConfiguracoes.ScannerImplementacaoPadrao)
            {
                using (var session = new Twain(form))
                {
                    try
                    {
                        // Seleção Automática
                        Cursor.Current = Cursors.WaitCursor;
                        // Every source is compared and the last match wins; when nothing matches,
                        // no Select call is made.
                        foreach (var twSource in session.Sources())
                        {
                            if (RegistroConfiguracoes.ScannerIdPadrao == twSource.ProductName.ToMd5())
                            {
                                session.Select(twSource);
                            }
                        }
                        Cursor.Current = Cursors.Default;
                        bool reload;
                        do
                        {
                            try
                            {
                                // Open runs at the start of every pass, so each continue reopens
                                // the session before setting capabilities again.
                                session.Open();
                                if (!RegistroConfiguracoes.ScannerInterface)
                                {
                                    // Each capability group has its own try with an empty catch,
                                    // so a source that rejects the pixel type still gets the
                                    // resolution, size, feeder and duplex steps.
                                    try
                                    {
                                        // definir qualidade
                                        switch (RegistroConfiguracoes.ScannerQualidade)
                                        {
                                            case TipoScannerQualidade.PretoBranco:
                                                session.Capability(new TwCapability(TwCap.IPixelType, TwPixelType.BW));
                                                break;
                                            case TipoScannerQualidade.EscalaCinza:
                                                session.Capability(new TwCapability(TwCap.IPixelType, TwPixelType.Gray));
                                                break;
                                            case TipoScannerQualidade.Colorido:
                                                session.Capability(new TwCapability(TwCap.IPixelType, TwPixelType.RGB));
                                                break;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        // definir dpi
                                        session.Capability(new TwCapability(TwCap.XResolution, (float)RegistroConfiguracoes.ScannerDpi));
                                        session.Capability(new TwCapability(TwCap.YResolution, (float)RegistroConfiguracoes.ScannerDpi));
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        // Paper mapping: A4 to A4, Ofício to USLetter, and Oficio1
                                        // and Oficio2 both to USLegal; other values set nothing.
                                        switch (RegistroConfiguracoes.ScannerPapelTipo)
                                        {
                                            case TipoPapel.A4:
                                                session.Capability(new TwCapability(TwCap.SupportedSizes, TwSs.A4));
                                                break;
                                            case TipoPapel.Carta:
                                                session.Capability(new TwCapability(TwCap.SupportedSizes, TwSs.USLetter));
                                                break;
                                            case TipoPapel.Oficio:
                                                session.Capability(new TwCapability(TwCap.SupportedSizes, TwSs.USLegal));
                                                break;
                                            case TipoPapel.Oficio2:
                                                session.Capability(new TwCapability(TwCap.SupportedSizes, TwSs.USLegal));
                                                break;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // Feeder handling runs only when the smart setting is off.
                                    // With the always-feeder setting on, FeederEnabled is forced
                                    // to true and any error is shown in a message box. Otherwise
                                    // support is probed and the user may be asked.
                                    if (!RegistroConfiguracoes.ScannerInteligente)
                                    {
                                        if (RegistroConfiguracoes.ScannerAlimentadorAutomatico)
                                        {
                                            try
                                            {
                                                // definir feeder
                                                session.Capability(new TwCapability(TwCap.FeederEnabled, true));
                                            }
                                            catch (Exception exc)
                                            {
                                                MessageBox.Show(exc.Mensagem());
                                            }
                                        }
                                        else
                                        {
                                            bool value;
                                            var found = false;
                                            try
                                            {
                                                // found holds the value returned by the FeederLoaded
                                                // query; if the query throws, it stays false.
                                                found = session.Capability<bool, bool>(TwCap.FeederLoaded, out value);
                                            }
                                            catch
                                            {
                                            }
                                            var supported = false;
                                            bool current, load;
                                            try
                                            {
                                                // Support is probed by querying FeederEnabled,
                                                // setting it to true and then writing back the value
                                                // the query returned. The feeder counts as supported
                                                // only if all three calls succeed.
                                                load = session.Capability<bool, bool>(TwCap.FeederEnabled, out current);
                                                session.Capability(new TwCapability(TwCap.FeederEnabled, true));
                                                session.Capability(new TwCapability(TwCap.FeederEnabled, load));
                                                supported = true;
                                            }
                                            catch
                                            {
                                            }
                                            if (supported)
                                            {
                                                var enable = true;
                                                // When found is true the feeder is enabled without
                                                // asking; otherwise the user's answer decides. A
                                                // failure to apply the choice is ignored.
                                                if (!found && !RegistroConfiguracoes.ScannerAlimentadorAutomatico)
                                                {
                                                    enable = MessageBox.Show(form, "Deseja utilizar o Alimentador Automático?", "Aviso",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                                                }
                                                try
                                                {
                                                    session.Capability(new TwCapability(TwCap.FeederEnabled, enable));
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                    }
                                    // ScannerSomenteFrente forces DuplexEnabled to false.
                                    // Otherwise duplex is probed the same way as the feeder, and
                                    // when it is supported the user is always asked.
                                    if (RegistroConfiguracoes.ScannerSomenteFrente)
                                    {
                                        try
                                        {
                                            // definir duplex
                                            session.Capability(new TwCapability(TwCap.DuplexEnabled, false));
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else
                                    {
                                        var supported = false;
                                        try
                                        {
                                            bool load;
                                            var current = session.Capability<bool, bool>(TwCap.DuplexEnabled, out load);
                                            session.Capability(new TwCapability(TwCap.DuplexEnabled, true));
                                            session.Capability(new TwCapability(TwCap.DuplexEnabled, current));
                                            supported = true;
                                        }
                                        catch
                                        {
                                        }
                                        if (supported)
                                        {
                                            var enable =
                                                MessageBox.Show(form, "Deseja escanear frente e verso?", "Aviso",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                                            try
                                            {
                                                session.Capability(new TwCapability(TwCap.DuplexEnabled, enable));
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                                // Enable receives the interface flag and the form handle. Aquire
                                // runs only when Enable returns true, and it passes each bitmap to
                                // action together with param.
                                if (session.Enable(RegistroConfiguracoes.ScannerInterface, true, form.Handle))
                                {
                                    session.Aquire(bitmap => action(bitmap, param));
                                }
                            }
                            catch (TwainException ex)
                            {
                                // A TwainException in any pass ends the method right away with
                                // false, without offering a retry; the using still disposes the
                                // session.
                                MessageBox.Show(form, ex.Mensagem(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return false;
                            }
                            // Without the ask-again setting, one pass is all; otherwise the answer
                            // decides whether Open and the capability steps run again.
                            if (!RegistroConfiguracoes.ScannerSolicitarNovoEscaneamento)
                            {
                                break;
                            }
                            reload = MessageBox.Show(form, "Continuar escaneamento?", "Aviso",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                        } while (reload);
                    }
                    catch (TwainException)
                    {
                        // Reached by a TwainException during source selection; the session is
                        // closed and the method still returns true.
                        session.Close();
                    }
                }
            }
            else
            {
                return EscanearTwain2(form, action, param);
            }
            return true;
        }

        /// <summary>
        /// Drives Saraff.Twain's Twain32. It opens the source manager and picks the saved source by
        /// comparing the ToMd5 form of each product name. In each pass it reopens the data source,
        /// sets capabilities when the driver UI is hidden, calls Acquire and processes window
        /// messages until the state handler reports that the data source is no longer enabled.
        /// Errors inside a pass are shown and return false, anything thrown outside the loop is
        /// swallowed, and CloseDSM always runs in finally.
        /// </summary>
        private static bool EscanearTwain2(Form form, Action<Image, object> action, object param)
        {
            // ShowUI follows ScannerInterface, so the driver's own dialog appears only when that
            // setting is on, and the capability block below is skipped in that case.
            var _twain = new Saraff.Twain.Twain32
            {
                AppProductName = "Cydebex.Siscam.Desktop123",
                Country = Saraff.Twain.TwCountry.BRAZIL,
                Language = Saraff.Twain.TwLanguage.PORTUGUESE_BRAZIL,
                DisableAfterAcquire = true,
                ShowUI = RegistroConfiguracoes.ScannerInterface,
                Parent = form
            };
            try
            {
                bool poll;
                Cursor.Current = Cursors.WaitCursor;
                // The manager stays open for the whole method; the data source is closed here and
                // again at the start of each pass before OpenDataSource is called.
                _twain.OpenDSM();
                _twain.CloseDataSource();
                // Handlers are attached once, before the loop, so they serve every pass.
                // AcquireCompleted walks the images from 0 to ImageCount - 1, so within a batch
                // the pages reach the callback in index order.
                _twain.AcquireCompleted += (sender, args) => { for (var i = 0; i < _twain.ImageCount; i++) action(_twain.GetImage(i), param); };
                var objpoll = new object();
                // poll copies the DSEnabled bit of each new state, under objpoll: true while the
                // data source is enabled, false once it is not. The wait loop reads it under the
                // same lock.
                _twain.TwainStateChanged += (sender, args) => { lock (objpoll) { poll = (args.TwainState & Saraff.Twain.Twain32.TwainStateFlag.DSEnabled) != 0; } };
                // Seleção Automática
                var nome = string.Empty;
                // Same rule as the other TWAIN path: the last source whose product name matches
                // the saved id through ToMd5 is selected; with no match, SourceIndex is left as it
                // was.
                for (var i = 0; i < _twain.SourcesCount; i++)
                {
                    nome = _twain.GetSourceProductName(i);
                    if (RegistroConfiguracoes.ScannerIdPadrao == nome.ToMd5())
                    {
                        _twain.SourceIndex = i;
                    }
                }
                // Same meaning as in the WIA path; when auto is true the feeder block below is
                // skipped entirely and FeederEnabled keeps whatever value the source has.
                var auto = RegistroConfiguracoes.ScannerInteligente && !RegistroConfiguracoes.ScannerAlimentadorAutomatico;
                Cursor.Current = Cursors.Default;
                bool reload;
                do
                {
                    try
                    {
                        _twain.CloseDataSource();
                        // A false result is turned into an exception so that the pass catch shows
                        // its message and returns false.
                        var ok = _twain.OpenDataSource();
                        if (!ok)
                        {
                            throw new Exception("Falha ao acionar scanner!");
                        }
                        if (!RegistroConfiguracoes.ScannerInterface)
                        {
                            if (!auto)
                            {
                                var supported = false;
                                bool load;
                                try
                                {
                                    // Probe: read FeederEnabled, set it to true, then restore the
                                    // value read. An exception at any of these steps leaves
                                    // supported false, and the user is not asked.
                                    load = (bool)_twain.GetCap(Saraff.Twain.TwCap.FeederEnabled);
                                    _twain.SetCap(Saraff.Twain.TwCap.FeederEnabled, true);
                                    _twain.SetCap(Saraff.Twain.TwCap.FeederEnabled, load);
                                    supported = true;
                                }
                                catch
                                {
                                }
                                if (supported)
                                {
                                    // With the always-feeder setting on, the feeder is enabled
                                    // without asking; otherwise the answer decides. This SetCap
                                    // has no try of its own, so an error here goes to the pass
                                    // catch and ends the method with false.
                                    var aut = RegistroConfiguracoes.ScannerAlimentadorAutomatico;
                                    if (!RegistroConfiguracoes.ScannerAlimentadorAutomatico)
                                    {
                                        aut = MessageBox.Show(form, "Deseja utilizar o Alimentador Automático?",
                                            "Aviso", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes;
                                    }
                                    _twain.SetCap(Saraff.Twain.TwCap.FeederEnabled, aut);
                                }
                            }
                            if (!RegistroConfiguracoes.ScannerSomenteFrente)
                            {
                                var supported = false;
                                bool load;
                                try
                                {
                                    // Duplex is probed by reading it, setting it to false and
                                    // restoring the value read; only a clean probe leads to the
                                    // question.
                                    load = (bool)_twain.GetCap(Saraff.Twain.TwCap.DuplexEnabled);
                                    _twain.SetCap(Saraff.Twain.TwCap.DuplexEnabled, false);
                                    _twain.SetCap(Saraff.Twain.TwCap.DuplexEnabled, load);
                                    supported = true;
                                }
                                catch
                                {
                                }
                                if (supported)
                                {
                                    var dup = MessageBox.Show(form, "Deseja escanear frente e verso?",
                                        "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                                    // A failure to apply the duplex answer is only shown in a
                                    // message box; the pass goes on.
                                    try
                                    {
                                        _twain.SetCap(Saraff.Twain.TwCap.DuplexEnabled, dup);
                                    }
                                    catch (Exception exc)
                                    {
                                        MessageBox.Show(form, exc.Mensagem(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    }
                                }
                            }
                            // Same paper mapping as the other TWAIN path, and failures are
                            // ignored.
                            try
                            {
                                switch (RegistroConfiguracoes.ScannerPapelTipo)
                                {
                                    case TipoPapel.A4:
                                        _twain.Capabilities.SupportedSizes.Set(Saraff.Twain.TwSS.A4);
                                        break;
                                    case TipoPapel.Carta:
                                        _twain.Capabilities.SupportedSizes.Set(Saraff.Twain.TwSS.USLetter);
                                        break;
                                    case TipoPapel.Oficio:
                                        _twain.Capabilities.SupportedSizes.Set(Saraff.Twain.TwSS.USLegal);
                                        break;
                                    case TipoPapel.Oficio2:
                                        _twain.Capabilities.SupportedSizes.Set(Saraff.Twain.TwSS.USLegal);
                                        break;
                                }
                            }
                            catch
                            {
                            }
                            // definir dpi
                            _twain.Capabilities.XResolution.Set((float)RegistroConfiguracoes.ScannerDpi);
                            // Resolution and pixel type are set without an inner try, so a source
                            // that rejects them sends the pass to its catch, which shows the error
                            // and returns false.
                            _twain.Capabilities.YResolution.Set((float)RegistroConfiguracoes.ScannerDpi);
                            // definir qualidade
                            switch (RegistroConfiguracoes.ScannerQualidade)
                            {
                                case TipoScannerQualidade.PretoBranco:
                                    _twain.Capabilities.PixelType.Set(Saraff.Twain.TwPixelType.BW);
                                    break;
                                case TipoScannerQualidade.EscalaCinza:
                                    _twain.Capabilities.PixelType.Set(Saraff.Twain.TwPixelType.Gray);
                                    break;
                                case TipoScannerQualidade.Colorido:
                                    _twain.Capabilities.PixelType.Set(Saraff.Twain.TwPixelType.RGB);
                                    break;
                            }
                        }

                        // poll starts as true so the wait loop cannot leave before a state change
                        // has been handled; the loop exits once the handler has stored false.
                        poll = true;
                        _twain.Acquire();
                        do
                        {
                            // Each turn processes pending window messages while the method waits
                            // for poll to become false.
                            Application.DoEvents();
                            lock (objpoll)
                            {
                                // In a do-while, continue jumps to the while (true) check, so the
                                // loop runs again until poll reads false and break leaves it.
                                if (poll) continue;
                                break;
                            }
                        } while (true);
                    }
                    catch (Exception ex)
                    {
                        // Any exception in a pass lands here, including the one thrown for a
                        // failed OpenDataSource and errors from capabilities set without their own
                        // try. The message is shown and false is returned, and finally still
                        // closes the manager.
                        MessageBox.Show(form, ex.Mensagem(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return false;
                    }
                    if (!RegistroConfiguracoes.ScannerSolicitarNovoEscaneamento)
                    {
                        break;
                    }
                    reload = MessageBox.Show(form, "Continuar escaneamento?", "Aviso",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                } while (reload);
            }
            catch (Exception)
            {
            }
            finally
            {
                _twain.CloseDSM();
            }
            return true;
        }

        /// <summary>
        /// Indexed 1-bit and 8-bit images are encoded as TIFF, everything else as JPEG. For
        /// example, a scan in Format1bppIndexed becomes TIFF, while a 24bpp colour scan becomes
        /// JPEG.
        /// </summary>
        private static ImageFormat GetBetterImageFormat(Image bitmap)
        {
            var pixelFormat = bitmap.PixelFormat;
            if (pixelFormat == PixelFormat.Format1bppIndexed || pixelFormat == PixelFormat.Format8bppIndexed)
            {
                return ImageFormat.Tiff;
            }
            return ImageFormat.Jpeg;
        }

        /// <summary>
        /// Callback used by every scan path. param must be the open Document created in Escanear;
        /// the cast sits outside the try, so any other object throws InvalidCastException to the
        /// scan code.
        /// </summary>
        private static void AdicionarPagina(Image bitmap, object param)
        {
            var doc = (Document)param;
            try
            {
                // NewPage follows every image, so each scanned image gets its own page. A
                // conversion or add failure is only written to the console, and that image is left
                // out of the PDF.
                var bytes = new MemoryStream();
                bitmap.Save(bytes, GetBetterImageFormat(bitmap));
                var imagem = iTextSharp.text.Image.GetInstance(bytes.ToArray());
                doc.AddImage(imagem);
                doc.NewPage();
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc);
            }
        }

        /// <summary>
        /// Requires a saved default scanner and throws before creating any file when there is none.
        /// Writes an A4 PDF into a new temporary .pdf file, lets the WIA or TWAIN path fill it
        /// through AdicionarPagina, and returns that file's path after the document has been
        /// closed.
        /// </summary>
        public static string Escanear(Form form)
        {
            if (string.IsNullOrEmpty(RegistroConfiguracoes.ScannerIdPadrao))
            {
                throw new Exception("Nenhum Scanner padrão foi definido!");
            }
            var arquivo = ArquivoModelService.CriarArquivoTemporario(".pdf");
            using (var doc = new Document(PageSize.A4))
            using (var stream = new FileStream(arquivo, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                // GetInstance binds the writer to the document and the stream, so it must come
                // before Open; Close must run inside the usings so the PDF is finished while the
                // stream is still open.
                PdfWriter.GetInstance(doc, stream);
                doc.Open();
                // Any ScannerTipo other than Wia takes the TWAIN route.
                if (RegistroConfiguracoes.ScannerTipo == TipoScanner.Wia)
                {
                    EscanearWia(form, AdicionarPagina, doc);
                }
                else
                {
                    EscanearTwain(form, AdicionarPagina, doc);
                }
                doc.Close();
            }
            return arquivo;
        }

        /// <summary>
        /// Path and name carry over into the new model; Publicar is always set to true.
        /// </summary>
        public ArquivoDocumentoModel ParaArquivoDocumentoModel(DocumentoModel documento)
        {
            return new ArquivoDocumentoModel
            {
                Caminho = Caminho,
                Descricao = Nome,
                Documento = documento,
                Publicar = true
            };
        }

        /// <summary>
        /// Reads the HTML file with encoding detection and rewrites meta tags, images and links in
        /// memory. The result is saved as UTF-8 into a new temporary .html file, whose path is
        /// returned; the source file is not written. The session is used only to look up document
        /// types for rewritten links.
        /// </summary>
        public static string ConverterHtml(ISession session, string arquivo)
        {
            var doc = new HtmlAgilityPack.HtmlDocument();
            doc.DetectEncodingAndLoad(arquivo, true);

            // Every Content-Type meta whose content mentions both text/html and charset is set to
            // utf-8, so the declared charset matches the UTF-8 encoding used by Save below.
            var headTags = doc.DocumentNode.SelectNodes("//meta[@http-equiv='Content-Type']");
            if (headTags != null)
            {
                foreach (var attr in headTags.Select(s => s.Attributes["content"]))
                {
                    if (attr.Value.Contains("text/html") && attr.Value.Contains("charset"))
                    {
                        attr.Value = "text/html; charset=utf-8";
                    }
                }
            }

            // The // prefix in the queries below searches from the document root, so images and
            // links are found anywhere in the document.
            var body = doc.DocumentNode.SelectSingleNode("//body");

            var imgTags = body.SelectNodes("//img[@src]");
            if (imgTags != null)
            {
                foreach (var tag in imgTags)
                {
                    // Images that are already inline data URIs are left untouched.
                    if (tag.Attributes["src"].Value.StartsWith("data:"))
                    {
                        continue;
                    }
                    // src is combined with the HTML file's folder, forward slashes become
                    // backslashes, and the whole path is lowercased. For example, a page in
                    // C:\Exp\LEIMUN with src imagens/Fig1.JPG gives
                    // c:\exp\leimun\imagens\fig1.jpg. Path.Combine keeps a rooted src as it is.
                    // When no file exists at the result, the tag is left unchanged.
                    var caminho = Path.Combine(Path.GetDirectoryName(arquivo), tag.Attributes["src"].Value.Replace('/', '\\')).ToLower();
                    if (File.Exists(caminho))
                    {
                        string mime;
                        // MIME comes from the lowercased extension: .jpg, .gif and .tif get their
                        // own types, and every other extension, .jpeg and .bmp included, is
                        // labelled image/png.
                        switch (Path.GetExtension(caminho))
                        {
                            case ".jpg":
                                mime = "image/jpeg";
                                break;
                            case ".gif":
                                mime = "image/gif";
                                break;
                            case ".tif":
                                mime = "image/tiff";
                                break;
                            default:
                                mime = "image/png";
                                break;
                        }
                        // The whole image file is read and encoded through ToBase64, so the saved
                        // page no longer needs the image files beside it.
                        tag.Attributes["src"].Value = "data:" + mime + ";base64," + File.ReadAllBytes(caminho).ToBase64();
                    }
                }
            }

            var aTags = body.SelectNodes("//a[@href]");
            if (aTags != null)
            {
                foreach (var tag in aTags)
                {
                    // Matching uses the lowercased href, while the attribute object itself is
                    // passed on so that the rewrite replaces its value.
                    var href = tag.Attributes["href"].Value.ToLower();
                    try
                    {
                        // Links that have the fixed directory prefix and a type segment go to
                        // CorrigirRota, which takes the type from that segment. Any other href
                        // containing a word followed by html, matched anywhere in the string, goes
                        // to CorrigirRota2.
                        if (Regex.IsMatch(href, @"/camver/(\w+)/(\w+(\-\w)?).html(#.*)?", RegexOptions.IgnoreCase))
                        {
                            CorrigirRota(session, tag.Attributes["href"], href);
                        }
                        else if (Regex.IsMatch(href, @"(\w+(\-\w)?).html(#.*)?", RegexOptions.IgnoreCase))
                        {
                            // The type code there is the name of the folder that holds the source
                            // file; for example, C:\Exp\LEIMUN\x.html gives LEIMUN.
                            CorrigirRota2(session, tag.Attributes["href"], Path.GetFileName(Path.GetDirectoryName(arquivo)), href);
                        }
                    }
                    catch
                    {
                        // Any failure during a rewrite turns the link into a span with no
                        // attributes and keeps its inner content. Examples are a non-numeric year
                        // prefix or a number too large for int.Parse, an unknown type whose lookup
                        // yields null, or a query error.
                        tag.Attributes.RemoveAll();
                        tag.Name = "span";
                    }
                }
            }

            // arquivo now holds the output path; the source path is no longer available after this
            // line.
            arquivo = ArquivoModelService.CriarArquivoTemporario(".html");
            doc.Save(arquivo, System.Text.Encoding.UTF8);
            return arquivo;
        }

        /// <summary>
        /// Worked example: /camver/leimun/951234.html#art2 gives tipo leimun, numero 951234 and the
        /// anchor #art2. The first two digits become the year 1995, leaving 1234. The value becomes
        /// documento?sigla= plus the lowercased sigla found for leimun, then
        /// &amp;numero=1234&amp;ano=1995#art2.
        /// </summary>
        private static void CorrigirRota(ISession session, HtmlAttribute attr, string valor)
        {
            var m = Regex.Match(valor, @"/camver/(\w+)/(\w+(\-\w)?).html(#.*)?");
            var tipo = m.Groups[1].Value;
            var numero = m.Groups[2].Value.ToLower();
            // A hyphenated name loses the hyphen and its first character. For example, 0012-a
            // becomes 012a, which the branches below turn into 12a.
            if (numero.IndexOf('-') > -1)
            {
                numero = numero.Replace("-", "").Substring(1);
            }
            // Group 4 is the optional #anchor; it is appended unchanged at the very end of the new
            // link.
            var ancora = m.Groups[4].Value;
            var ano = 0;
            // Six or more characters mean a two-digit year prefix: values below 30 map to 20xx,
            // the rest to 19xx. For example, 05 gives 2005 and 95 gives 1995. A non-digit prefix
            // makes int.Parse throw, and the caller turns the link into a span.
            if (numero.Length >= 6)
            {
                ano = int.Parse(numero.Substring(0, 2));
                ano += ano < 30 ? 2000 : 1900;
                numero = numero.Substring(2);
            }
            // All digits: leading zeros are dropped, so 0045 becomes 45.
            if (Regex.IsMatch(numero, @"^\d+$"))
            {
                numero = int.Parse(numero).ToString();
            }
            else if (Regex.IsMatch(numero, @"^\d+\w?$"))
            {
                var letra = numero[numero.Length - 1];
                var numeroInt = int.Parse(numero.Substring(0, numero.Length - 1));
                numero = letra == 'c' ? numeroInt.ToString() + "&c=true" : numeroInt.ToString() + letra;
            }
            else if (Regex.IsMatch(numero, @"^\d+(\wc)?$"))
            {
                var letra = numero[numero.Length - 2];
                numero = int.Parse(numero.Substring(0, numero.Length - 2)).ToString() + letra + "&c=true";
            }
            if (ano > 0)
            {
                numero += "&ano=" + ano;
            }
            attr.Value = "documento?sigla=" + ObterSigla(session, tipo).ToLower() + "&numero=" + numero +
                         ancora;
        }

        /// <summary>
        /// Same rewrite as CorrigirRota, but the type code comes from diretorio instead of a path
        /// segment. The groups shift by one: group 1 is the name and group 3 is the anchor. For
        /// example, 980045-b.html#x in folder DECMUN gives 80045b, then the year 1980 and 45b. The
        /// result is documento?sigla=...&amp;numero=45b&amp;ano=1980#x.
        /// </summary>
        private static void CorrigirRota2(ISession session, HtmlAttribute attr, string diretorio, string valor)
        {
            var m = Regex.Match(valor, @"(\w+(\-\w)?).html(#.*)?");
            var numero = m.Groups[1].Value.ToLower();
            if (numero.IndexOf('-') > -1)
            {
                numero = numero.Replace("-", "").Substring(1);
            }
            var ancora = m.Groups[3].Value;
            var ano = 0;
            if (numero.Length >= 6)
            {
                ano = int.Parse(numero.Substring(0, 2));
                ano += ano < 30 ? 2000 : 1900;
                numero = numero.Substring(2);
            }
            if (Regex.IsMatch(numero, @"^\d+$"))
            {
                numero = int.Parse(numero).ToString();
            }
            else if (Regex.IsMatch(numero, @"^\d+\w?$"))
            {
                var letra = numero[numero.Length - 1];
                var numeroInt = int.Parse(numero.Substring(0, numero.Length - 1));
                numero = letra == 'c' ? numeroInt.ToString() + "&c=true" : numeroInt.ToString() + letra;
            }
            else if (Regex.IsMatch(numero, @"^\d+(\wc)?$"))
            {
                var letra = numero[numero.Length - 2];
                numero = int.Parse(numero.Substring(0, numero.Length - 2)).ToString() + letra + "&c=true";
            }
            if (ano > 0)
            {
                numero += "&ano=" + ano;
            }
            attr.Value = "documento?sigla=" + ObterSigla(session, diretorio).ToLower() + "&numero=" + numero + ancora;
        }

        /// <summary>
        /// When no TipoDocumentoModel matches, the lookup returns null and reading Sigla throws
        /// NullReferenceException; ConverterHtml catches it and turns the link into a span.
        /// </summary>
        private static string ObterSigla(ISession session, string diretorio)
        {
            return ObterTipoNormaDir(session, diretorio).Sigla;
        }

        /// <summary>
        /// Normalises with RemoveDiacritics and ToUpper, then maps plural collection names to the
        /// exact Descricao stored. The resolution fallback runs when the first query throws, for
        /// example when more than one row matches, or when it finds no row. The default passes
        /// the original string, so EMENDA À LEI ORGÂNICA is queried
        /// with its accents intact.
        /// </summary>
        private static TipoDocumentoModel ObterTipoNorma(ISession session, string tipo)
        {
            var tipoNorma = tipo.RemoveDiacritics().ToUpper();
            switch (tipoNorma)
            {
                case "LEIS MUNICIPAIS":
                    return ObterTipoDocumento(session, "LEI ORDINÁRIA");
                case "LEIS COMPLEMENTARES":
                    return ObterTipoDocumento(session, "LEI COMPLEMENTAR");
                case "DECRETOS MUNICIPAIS":
                    return ObterTipoDocumento(session, "DECRETO MUNICIPAL");
                case "DECRETOS LEGISLATIVOS":
                    return ObterTipoDocumento(session, "DECRETO LEGISLATIVO");
                case "RESOLUCOES MUNICIPAIS":
                    TipoDocumentoModel resolucao;
                    try
                    {
                        resolucao = ObterTipoDocumento(session, "RESOLUÇÃO MUNICIPAL") ?? ObterTipoDocumento(session, "RESOLUÇÃO");
                    }
                    catch
                    {
                        resolucao = ObterTipoDocumento(session, "RESOLUÇÃO");
                    }
                    return resolucao;
                case "ATOS DA MESA":
                    return ObterTipoDocumento(session, "ATO DA MESA");
                case "ATOS DA PRESIDENCIA":
                    return ObterTipoDocumento(session, "ATO DA PRESIDÊNCIA");
                case "PORTARIAS":
                    return ObterTipoDocumento(session, "PORTARIA");
                default:
                    return ObterTipoDocumento(session, tipo);
            }
        }

        /// <summary>
        /// Maps short folder codes, ignoring case and accents, to names ObterTipoNorma understands;
        /// some codes accept two spellings. For example, leimum becomes LEIMUM, then LEIS
        /// MUNICIPAIS, then LEI ORDINÁRIA. Unknown codes are queried directly as a Descricao using
        /// the string as passed.
        /// </summary>
        private static TipoDocumentoModel ObterTipoNormaDir(ISession session, string tipo)
        {
            var tipoNorma = tipo.RemoveDiacritics().ToUpper();
            switch (tipoNorma)
            {
                case "LEIMUN":
                case "LEIMUM":
                    return ObterTipoNorma(session, "LEIS MUNICIPAIS");
                case "LEICOM":
                    return ObterTipoNorma(session, "LEIS COMPLEMENTARES");
                case "DECMUN":
                case "DECMUM":
                    return ObterTipoNorma(session, "DECRETOS MUNICIPAIS");
                case "DECLEG":
                    return ObterTipoNorma(session, "DECRETOS LEGISLATIVOS");
                case "RESMUN":
                case "RESMUM":
                    return ObterTipoNorma(session, "RESOLUCOES MUNICIPAIS");
                case "EMELO":
                    return ObterTipoNorma(session, "EMENDA À LEI ORGÂNICA");
                case "ATOMESA":
                    return ObterTipoNorma(session, "ATO DA MESA");
                case "ATOPRESI":
                    return ObterTipoNorma(session, "ATO DA PRESIDÊNCIA");
                case "PORTARIA":
                    return ObterTipoNorma(session, "PORTARIA");
                default:
                    return ObterTipoDocumento(session, tipo);
            }
        }

        /// <summary>
        /// Exact match on Descricao: returns null when no row matches and throws when more than one
        /// does.
        /// </summary>
        private static TipoDocumentoModel ObterTipoDocumento(ISession session, string descricao)
        {
            return session.Query<TipoDocumentoModel>().SingleOrDefault(w => w.Descricao == descricao);
        }
    }
}
