/*
 * Turns a file into one line of plain text for searching: ExtractText copies the source to a
 * temporary file, picks an extractor by extension, deletes the copy and collapses all whitespace.
 * PDF pages go through iTextSharp, HTML through HtmlAgilityPack and RTF through a RichTextBox,
 * plain text files are read directly, and .ppt, .xls and .doc are piped through console tools in a
 * catdoc folder beside the executable by CatDocExtractText. PdfReaderEx is an iTextSharp reader
 * that keeps its file name and, when built as temporary, deletes that file on Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HtmlAgilityPack;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;

namespace Cydebex.Siscam.Texto
{
    public class FilterReader
    {
        /// <summary>
        /// Runs the given console tool on the file and reads its whole standard output as raw bytes
        /// in 16 KB chunks until Read returns 0 at end of stream, then decodes them as code page
        /// 1252, the code page named in both arguments.
        /// </summary>
        private static string CatDocExtractText(string app, string caminho)
        {
            using (var processo = new Process { StartInfo = { CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = true, UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory } })
            {

            processo.StartInfo.FileName = app;
            processo.StartInfo.Arguments = "-scp1252 -dcp1252 \"" + caminho + "\"";
            processo.Start();
            processo.BeginErrorReadLine();
            var buf = new byte[16384];
            using (var stream = new MemoryStream())
            {
                while (true)
                {
                    var amostras = processo.StandardOutput.BaseStream.Read(buf, 0, buf.Length);
                    if (amostras <= 0)
                        break;
                    stream.Write(buf, 0, amostras);
                }
                processo.WaitForExit();
                return Encoding.GetEncoding(1252).GetString(stream.ToArray());
            }
            }
        }

        public static string ExtractText(string caminho, string extensao = null)
        {
            try
            {
                string texto = string.Empty;


                if (string.IsNullOrEmpty(extensao))
                {
                    // Appending string.Empty turns a null from GetExtension into an empty string,
                    // so the ToLower below cannot throw and the switch falls to the default case.
                    extensao = Path.GetExtension(caminho) + string.Empty; ;
                }
                // Extraction works on a copy with normal attributes, so the source file is only
                // read, and the copy can be deleted after extraction.
                var tmpFile = Path.GetTempFileName();

                File.Copy(caminho, tmpFile, true);
                File.SetAttributes(tmpFile, FileAttributes.Normal);

                caminho = tmpFile;

                try
                {
                switch (extensao.ToLower())
                {
                    case ".pdf":
                        var sb = new StringBuilder();
                        var reader = new PdfReader(caminho);
                        for (var page = 1; page <= reader.NumberOfPages; ++page)
                        {
                            // Each page is extracted on its own, so a page that fails adds nothing
                            // while the remaining pages are still read.
                            try
                            {
                                ITextExtractionStrategy strategy = new SimpleTextExtractionStrategy();
                                sb.Append(PdfTextExtractor.GetTextFromPage(reader, page, strategy));
                            }
                            catch (Exception ex1)
                            {
                            }
                        }
                        reader.Close();
                        texto = sb.ToString();
                        break;

                    case ".ppt":
                        var catPpt = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"catdoc\catppt.exe");
                        if (File.Exists(catPpt))
                            texto = CatDocExtractText(catPpt, caminho);
                        break;

                    case ".xls":
                        var xlsCatpp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"catdoc\xls2csv.exe");
                        if (File.Exists(xlsCatpp))
                            texto = CatDocExtractText(xlsCatpp, caminho);
                        break;

                    case ".doc":
                        var docCatApp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"catdoc\catdoc.exe");
                        // A .doc file prefers catdoc and falls back to DocumentoTexto.Extrair;
                        // .ppt and .xls have no fallback and give empty text when their tool is
                        // missing.
                        texto = File.Exists(docCatApp) ? CatDocExtractText(docCatApp, caminho) : DocumentoTexto.Extrair(caminho, extensao, true);
                        break;

                    case ".odt":
                    case ".docx":
                        texto = DocumentoTexto.Extrair(caminho, extensao, true);
                        break;

                    case ".htm":
                    case ".html":
                        var htmlDoc = new HtmlAgilityPack.HtmlDocument();
                        htmlDoc.Load(caminho);
                        texto = htmlDoc.DocumentNode.InnerText;
                        texto = HtmlEntity.DeEntitize(texto);
                        // The pattern is greedy, so it removes everything from the first <!-- to
                        // the last --> in the text.
                        texto = Regex.Replace(texto, "<!--(\n|.)*-->", "", RegexOptions.Multiline);
                        break;
                    case ".rtf":
                        // RichTextBox parses the RTF markup, and its Text holds only the visible
                        // characters; content that fails to parse yields empty text.
                        try
                        {
                            using (var c = new RichTextBox { Rtf = File.ReadAllText(caminho) })
                            {
                                texto = c.Text;
                            }
                        }
                        catch (Exception ex1)
                        {
                            texto = string.Empty;
                        }
                        break;
                    case ".txt":
                    case ".ini":
                    case ".conf":
                        texto = File.ReadAllText(caminho);
                        break;

                    default:
                        texto = string.Empty;
                        break;
                }
                }
                finally
                {
                    File.Delete(tmpFile);
                }

                // Example: "Line one\r\n\r\n  Line\ttwo " becomes "Line one Line two".
                return Regex.Replace(texto, @"\s+", " ").Trim();
            }
            catch (Exception exception)
            {
                // Any failure returns the string that Mensagem gives for the exception instead of
                // throwing, so callers always receive a string.
                return exception.Mensagem();
            }
        }
    }

    internal class PdfReaderEx : PdfReader, IDisposable
    {
        private readonly bool _temp;

        public string Arquivo { get; set; }

        public PdfReaderEx(string arquivo, bool temp) : base(arquivo)
        {
            _temp = temp;
            Arquivo = arquivo;
        }

        public PdfReaderEx(string arquivo) : base(arquivo)
        {
            Arquivo = arquivo;
        }

        /// <summary>
        /// Here the reader works from the bytes and Arquivo is only a stored name; _temp stays
        /// false, so Dispose deletes nothing.
        /// </summary>
        public PdfReaderEx(byte[] array, string arquivo) : base(array)
        {
            Arquivo = arquivo;
        }

        public new void Dispose()
        {


            base.Dispose();
            // Only the constructor taking temp can set this flag; the file is deleted after
            // base.Dispose has closed the reader.
            if (_temp)
            {
                File.Delete(Arquivo);
            }
        }
    }
}
