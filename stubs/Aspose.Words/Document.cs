/*
 * Replacement for Aspose.Words (not served): the document. It is held as a .docx package in
 * memory and edited with DocumentFormat.OpenXml. Loading .doc/.rtf/.odt/.htm(l) and saving to
 * .pdf/.html/.doc/.rtf/.odt go through LibreOffice (soffice --headless --convert-to); printing
 * hands the PDF to the CUPS command lp. License has nothing to check and keeps what it is given.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Aspose.Words.Saving;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    /// <summary>
    /// Documents are kept as .docx packages in memory streams and edited through the Open XML SDK;
    /// the constructors load them through Pacotes, converting any other format first. Before each
    /// save or conversion, Bytes runs Preparar and flushes the package to the stream. The flushed
    /// bytes are then written out directly, or handed to LibreOffice.Converter, which runs soffice
    /// once per file in a temporary folder that is deleted in a finally block. Printing saves a PDF
    /// and passes it to lp, and Range.Replace passes its work to Replacing.Substituicao.
    /// </summary>
    public class License
    {
        /// <summary>
        /// The stream is ignored and nothing is read or checked, unlike Aspose.Words, which reads
        /// the license and throws when it is invalid.
        /// </summary>
        public void SetLicense(Stream stream)
        {
        }
    }

    /// <summary>
    /// Only UseDestinationStyles is defined, and AppendDocument never reads the mode, whereas
    /// Aspose.Words also offers KeepSourceFormatting and KeepDifferentStyles and follows the chosen
    /// mode.
    /// </summary>
    public enum ImportFormatMode
    {
        UseDestinationStyles
    }

    public abstract class DocumentBase : CompositeNode
    {
        internal DocumentBase(OpenXmlElement elemento) : base(null, elemento)
        {
        }
    }

    public class Document : DocumentBase
    {
        private readonly MemoryStream _memoria;
        private readonly WordprocessingDocument _pacote;

        /// <summary>
        /// A blank A4 document with one empty paragraph, in Times New Roman 12.
        /// </summary>
        public Document() : this(Pacotes.EmBranco())
        {
        }

        public Document(string fileName) : this(Pacotes.Carregar(fileName))
        {
        }

        public Document(Stream stream) : this(Pacotes.Carregar(stream))
        {
        }

        private Document(MemoryStream memoria) : this(memoria, WordprocessingDocument.Open(memoria, true))
        {
        }

        private Document(MemoryStream memoria, WordprocessingDocument pacote) : base(pacote.MainDocumentPart.Document.Body)
        {
            _memoria = memoria;
            _pacote = pacote;
            if (!CorpoXml.Elements<W.SectionProperties>().Any())
                CorpoXml.AppendChild(new W.SectionProperties());
        }

        internal MainDocumentPart Principal
        {
            get { return _pacote.MainDocumentPart; }
        }

        internal W.Body CorpoXml
        {
            get { return Principal.Document.Body; }
        }

        /// <summary>
        /// Section properties in order: those closing a section inside the body, then the body's.
        /// </summary>
        public SectionCollection Sections
        {
            get
            {
                var secoes = CorpoXml.Elements<W.Paragraph>()
                    .Select(p => p.ParagraphProperties?.SectionProperties)
                    .Where(s => s != null)
                    .Concat(CorpoXml.Elements<W.SectionProperties>())
                    .Select(s => new Section(this, s));
                return new SectionCollection(secoes);
            }
        }

        public Section FirstSection
        {
            get { return Sections[0]; }
        }

        public Range Range
        {
            get { return new Range(this); }
        }

        /// <summary>
        /// The body and every header and footer: the stories Range and deep searches go through.
        /// </summary>
        internal IEnumerable<OpenXmlElement> Historias
        {
            get
            {
                yield return CorpoXml;
                foreach (var parte in Principal.HeaderParts)
                    yield return parte.Header;
                foreach (var parte in Principal.FooterParts)
                    yield return parte.Footer;
            }
        }

        public override NodeCollection GetChildNodes(NodeType nodeType, bool isDeep)
        {
            return new NodeCollection(Procurar(this, isDeep ? Historias : new OpenXmlElement[] { CorpoXml }, nodeType, isDeep));
        }

        public override string GetText()
        {
            return Texto.DoBloco(CorpoXml) + ControlChar.SectionBreak;
        }

        /// <summary>
        /// The part that holds an element: the main document, a header or a footer.
        /// </summary>
        internal OpenXmlPart ParteDe(OpenXmlElement elemento)
        {
            var raiz = elemento as OpenXmlPartRootElement ?? elemento.Ancestors<OpenXmlPartRootElement>().FirstOrDefault();
            foreach (var parte in Principal.HeaderParts)
                if (parte.Header == raiz)
                    return parte;
            foreach (var parte in Principal.FooterParts)
                if (parte.Footer == raiz)
                    return parte;
            return Principal;
        }

        internal byte[] Bytes()
        {
            Preparar();
            _pacote.Save();
            return _memoria.ToArray();
        }

        /// <summary>
        /// What Word needs before saving: a paragraph in every cell and a grid in every table.
        /// </summary>
        private void Preparar()
        {
            foreach (var historia in Historias)
            {
                foreach (var celula in historia.Descendants<W.TableCell>())
                    if (!celula.Elements<W.Paragraph>().Any())
                        celula.AppendChild(new W.Paragraph());

                foreach (var tabela in historia.Descendants<W.Table>())
                {
                    var linhas = tabela.Elements<W.TableRow>().ToList();
                    var colunas = linhas.Count == 0 ? 0 : linhas.Max(l => l.Elements<W.TableCell>().Count());
                    var grade = tabela.GetFirstChild<W.TableGrid>();
                    if (grade != null && grade.Elements<W.GridColumn>().Count() == colunas)
                        continue;
                    grade?.Remove();
                    grade = new W.TableGrid();
                    var primeira = linhas.FirstOrDefault()?.Elements<W.TableCell>().ToList();
                    for (var i = 0; i < colunas; i++)
                    {
                        var largura = primeira != null && i < primeira.Count ? primeira[i].TableCellProperties?.TableCellWidth?.Width?.Value : null;
                        grade.AppendChild(new W.GridColumn { Width = largura ?? "2000" });
                    }
                    var propriedades = tabela.GetFirstChild<W.TableProperties>();
                    if (propriedades != null)
                        propriedades.InsertAfterSelf(grade);
                    else
                        tabela.PrependChild(grade);
                }
            }
        }

        public void Save(string fileName)
        {
            Save(fileName, (SaveOptions)null);
        }

        /// <summary>
        /// .docx (and .docm/.dotx) is written directly; any other extension is converted from it.
        /// </summary>
        public void Save(string fileName, SaveOptions saveOptions)
        {
            var extensao = (Path.GetExtension(fileName) ?? string.Empty).ToLowerInvariant();
            if ((extensao == ".docx" || extensao == ".docm" || extensao == ".dotx") && saveOptions == null)
            {
                File.WriteAllBytes(fileName, Bytes());
                return;
            }

            string filtro;
            if (saveOptions is HtmlSaveOptions)
                filtro = ((HtmlSaveOptions)saveOptions).ExportImagesAsBase64 ? "html:HTML (StarWriter):EmbedImages" : "html:HTML (StarWriter)";
            else if (saveOptions is PdfSaveOptions && ((PdfSaveOptions)saveOptions).Compliance == PdfCompliance.PdfA1b)
                filtro = "pdf:writer_pdf_Export:{\"SelectPdfVersion\":{\"type\":\"long\",\"value\":\"1\"}}";
            else if (extensao == ".htm" || extensao == ".html")
                filtro = "html:HTML (StarWriter)";
            else if (extensao == ".txt")
                filtro = "txt:Text (encoded):UTF8";
            else
                filtro = extensao.TrimStart('.');

            var pasta = Pacotes.PastaTemporaria();
            try
            {
                var origem = Path.Combine(pasta, "documento.docx");
                File.WriteAllBytes(origem, Bytes());
                var saida = LibreOffice.Converter(origem, filtro, pasta);
                File.Copy(saida, fileName, true);
            }
            finally
            {
                Pacotes.ExcluirPasta(pasta);
            }
        }

        /// <summary>
        /// Prints on the printer the settings name (the default one when none): the document is
        /// made a PDF and handed to lp.
        /// </summary>
        public void Print(PrinterSettings printerSettings)
        {
            // Of the printer settings only PrinterName is read; page range, copies and other
            // fields are ignored, whereas Aspose.Words applies them when printing.
            var pasta = Pacotes.PastaTemporaria();
            try
            {
                var pdf = Path.Combine(pasta, "impressao.pdf");
                Save(pdf);
                var impressora = printerSettings != null && !string.IsNullOrEmpty(printerSettings.PrinterName)
                    ? "-d \"" + printerSettings.PrinterName + "\" "
                    : string.Empty;
                using (var processo = Process.Start(new ProcessStartInfo("lp", impressora + "\"" + pdf + "\"") { UseShellExecute = false }))
                    processo.WaitForExit();
            }
            finally
            {
                Pacotes.ExcluirPasta(pasta);
            }
        }

        /// <summary>
        /// Appends the source's body after this document's, as a new section: styles missing here
        /// are copied (those with the same name keep this document's look), and the pictures,
        /// links, lists, headers and footers it uses come along.
        /// </summary>
        public void AppendDocument(Document srcDoc, ImportFormatMode importFormatMode)
        {
            var importacao = new Importacao(srcDoc, this);

            // The section this document ends with is closed in a new paragraph of its own.
            var secaoFinal = CorpoXml.Elements<W.SectionProperties>().Last();
            // The original section properties are cloned into this paragraph, so the pages before
            // the appended content keep their layout.
            var fecho = new W.Paragraph(new W.ParagraphProperties((W.SectionProperties)secaoFinal.CloneNode(true)));
            secaoFinal.InsertBeforeSelf(fecho);

            foreach (var bloco in srcDoc.CorpoXml.ChildElements.ToList())
            {
                var copia = importacao.Importar(bloco);
                if (copia is W.SectionProperties)
                    continue;
                secaoFinal.InsertBeforeSelf(copia);
            }

            var secaoOrigem = srcDoc.CorpoXml.Elements<W.SectionProperties>().LastOrDefault();
            if (secaoOrigem != null)
                secaoFinal.InsertBeforeSelf(importacao.Importar(secaoOrigem));
            // The body-level section properties are removed last because they serve as the
            // insertion anchor until every imported block is placed. If the source has none, the
            // body ends without one.
            secaoFinal.Remove();
        }
    }

    public class Range
    {
        private readonly Document _documento;

        internal Range(Document documento)
        {
            _documento = documento;
        }

        public int Replace(string pattern, string replacement)
        {
            return Replace(pattern, replacement, new Replacing.FindReplaceOptions());
        }

        public int Replace(string pattern, string replacement, Replacing.FindReplaceOptions options)
        {
            return new Replacing.Substituicao(_documento, pattern, replacement, options).Executar();
        }
    }

    /// <summary>
    /// Making, loading and disposing of .docx packages and temporary folders.
    /// </summary>
    internal static class Pacotes
    {
        internal static MemoryStream EmBranco()
        {
            var memoria = new MemoryStream();
            using (var pacote = WordprocessingDocument.Create(memoria, WordprocessingDocumentType.Document))
            {
                var principal = pacote.AddMainDocumentPart();
                principal.Document = new W.Document(new W.Body(
                    new W.Paragraph(),
                    new W.SectionProperties(
                        new W.PageSize { Width = 11906u, Height = 16838u },
                        new W.PageMargin { Top = 1417, Right = 1701u, Bottom = 1417, Left = 1701u, Header = 708u, Footer = 708u, Gutter = 0u })));
                var estilos = principal.AddNewPart<StyleDefinitionsPart>();
                estilos.Styles = new W.Styles(
                    new W.DocDefaults(
                        new W.RunPropertiesDefault(new W.RunPropertiesBaseStyle(
                            new W.RunFonts { Ascii = "Times New Roman", HighAnsi = "Times New Roman", ComplexScript = "Times New Roman" },
                            new W.FontSize { Val = "24" },
                            new W.FontSizeComplexScript { Val = "24" },
                            new W.Languages { Val = "pt-BR" })),
                        new W.ParagraphPropertiesDefault()),
                    new W.Style(new W.StyleName { Val = "Normal" }, new W.PrimaryStyle())
                    {
                        Type = W.StyleValues.Paragraph,
                        StyleId = "Normal",
                        Default = true
                    });
            }
            memoria.Position = 0;
            return memoria;
        }

        internal static MemoryStream Carregar(string arquivo)
        {
            var extensao = (Path.GetExtension(arquivo) ?? string.Empty).ToLowerInvariant();
            if (extensao == ".docx" || extensao == ".docm" || extensao == ".dotx" || extensao == ".dotm")
                return Docx(File.ReadAllBytes(arquivo));

            var pasta = PastaTemporaria();
            try
            {
                var copia = Path.Combine(pasta, "origem" + extensao);
                File.Copy(arquivo, copia);
                return Docx(File.ReadAllBytes(LibreOffice.Converter(copia, "docx:MS Word 2007 XML", pasta)));
            }
            finally
            {
                ExcluirPasta(pasta);
            }
        }

        /// <summary>
        /// A zip is taken as .docx; otherwise the format is told by the first bytes (RTF, Word 97
        /// compound file, HTML) and the content converted.
        /// </summary>
        internal static MemoryStream Carregar(Stream stream)
        {
            byte[] bytes;
            using (var memoria = new MemoryStream())
            {
                stream.CopyTo(memoria);
                bytes = memoria.ToArray();
            }
            // PK is the zip signature, so any zip is opened as .docx without further checking.
            // Content matching none of the later tests is assumed to be .odt.
            if (bytes.Length > 1 && bytes[0] == 'P' && bytes[1] == 'K')
                return Docx(bytes);

            var inicio = System.Text.Encoding.ASCII.GetString(bytes, 0, Math.Min(bytes.Length, 512)).TrimStart('\uFEFF', ' ', '\r', '\n', '\t');
            string extensao;
            if (inicio.StartsWith("{\\rtf"))
                extensao = ".rtf";
            else if (bytes.Length > 4 && bytes[0] == 0xD0 && bytes[1] == 0xCF && bytes[2] == 0x11 && bytes[3] == 0xE0)
                extensao = ".doc";
            else if (inicio.StartsWith("<"))
                extensao = ".html";
            else
                extensao = ".odt";

            var pasta = PastaTemporaria();
            try
            {
                var copia = Path.Combine(pasta, "origem" + extensao);
                File.WriteAllBytes(copia, bytes);
                return Carregar(copia);
            }
            finally
            {
                ExcluirPasta(pasta);
            }
        }

        private static MemoryStream Docx(byte[] bytes)
        {
            var memoria = new MemoryStream();
            memoria.Write(bytes, 0, bytes.Length);
            memoria.Position = 0;
            using (var pacote = WordprocessingDocument.Open(memoria, true))
            {
                // A template or macro document is edited and saved as a plain document.
                if (pacote.DocumentType != WordprocessingDocumentType.Document)
                    pacote.ChangeDocumentType(WordprocessingDocumentType.Document);
            }
            memoria.Position = 0;
            return memoria;
        }

        internal static string PastaTemporaria()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "aspose-words-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        internal static void ExcluirPasta(string pasta)
        {
            try
            {
                Directory.Delete(pasta, true);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }

    /// <summary>
    /// Runs LibreOffice without a window to convert one file. One conversion at a time in this
    /// process, with a profile folder of its own so it does not wait on another LibreOffice.
    /// </summary>
    internal static class LibreOffice
    {
        private static readonly object Trava = new object();
        /// <summary>
        /// The profile path includes the process id, so each process gets its own LibreOffice
        /// profile.
        /// </summary>
        private static readonly string Perfil = Path.Combine(Path.GetTempPath(), "aspose-words-lo-" + Process.GetCurrentProcess().Id);

        static LibreOffice()
        {
            // The profile folder lives as long as this process.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Pacotes.ExcluirPasta(Perfil);
        }

        /// <summary>
        /// filtro is the --convert-to value ("pdf", "docx:MS Word 2007 XML" …); returns the path
        /// of the converted file in pasta.
        /// </summary>
        internal static string Converter(string arquivo, string filtro, string pasta)
        {
            var extensao = filtro.Split(':')[0];
            var entrada = (Path.GetExtension(arquivo) ?? string.Empty).ToLowerInvariant();
            var filtroEntrada = entrada == ".htm" || entrada == ".html" ? " --infilter=\"HTML (StarWriter)\"" : string.Empty;
            var saida = Path.Combine(pasta, "convertido");
            Directory.CreateDirectory(saida);

            var argumentos = string.Format(
                "-env:UserInstallation=file://{0} --headless --norestore --nologo{1} --convert-to \"{2}\" --outdir \"{3}\" \"{4}\"",
                Perfil.Replace('\\', '/'), filtroEntrada, filtro.Replace("\"", "\\\""), saida, arquivo);

            lock (Trava)
            {
                var inicio = new ProcessStartInfo("soffice", argumentos)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                using (var processo = Process.Start(inicio))
                {
                    // Standard error is read asynchronously while standard output is read to the
                    // end, so neither pipe can fill and block soffice. The wait then gives up
                    // after 180000 ms, which is three minutes.
                    var erros = processo.StandardError.ReadToEndAsync();
                    processo.StandardOutput.ReadToEnd();
                    if (!processo.WaitForExit(180000))
                    {
                        processo.Kill();
                        throw new IOException("A conversão pelo LibreOffice não terminou: " + arquivo);
                    }
                    var convertido = Path.Combine(saida, Path.GetFileNameWithoutExtension(arquivo) + "." + extensao);
                    if (!File.Exists(convertido))
                        throw new IOException("O LibreOffice não converteu " + arquivo + " para " + extensao + ": " + erros.Result);
                    return convertido;
                }
            }
        }
    }
}
