/*
 * Wraps an Aspose.Words Document and one DocumentBuilder made with it, both kept for the object's
 * life, to fill placeholders, write text, build tables, stamp the header and save. Placeholder
 * replacement runs through Range.Replace with two private callbacks, which write an image or a
 * list of styled items at each match and then drop the matched text. Escrever, InserirQuebraPagina
 * and CriarTabela share the builder's cursor and font state, so the order of those calls sets the
 * layout. The stamp image carries a fixed shape name that RemoverCarimbo looks for to remove it
 * again. Salvar picks the output format from the file extension.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aspose.Words;
using Aspose.Words.Drawing;
using Aspose.Words.Saving;
using Aspose.Words.Tables;
using Aspose.Words.Replacing;

namespace Cydebex.Siscam.Texto
{
    public class AsposeWordsDocumentoTexto : DocumentoTexto
    {
        private readonly Document _document;
        /// <summary>
        /// Shared builder whose cursor and font settings carry over between Escrever,
        /// InserirQuebraPagina and CriarTabela; creating a table moves it past the new table.
        /// GerarCarimbo uses a builder of its own, so the stamp leaves this cursor in the body.
        /// </summary>
        private readonly DocumentBuilder _documentBuilder;
        /// <summary>
        /// Target of the no-argument Salvar, and the source of the extension check in both
        /// constructors.
        /// </summary>
        private readonly string _filename;
        public static License License { get; private set; }

        /// <summary>
        /// Runs once before the type is first used and loads the Aspose.Words license from a
        /// resource embedded in this assembly.
        /// </summary>
        static AsposeWordsDocumentoTexto()
        {
            License = new License();
            License.SetLicense(typeof(AsposeWordsDocumentoTexto).Assembly.GetManifestResourceStream("Cydebex.Siscam.Texto.License.txt"));
        }

        /// <summary>
        /// The document is loaded from the stream, and filename only names the save target. Any
        /// extension containing ".htm" switches the page to A4, so "ata.html" gets A4 while
        /// "ata.docx" keeps the page size it was loaded with.
        /// </summary>
        public AsposeWordsDocumentoTexto(string filename, Stream stream)
        {
            _filename = filename;
            _document = new Document(stream);
            _documentBuilder = new DocumentBuilder(_document);
            if (ArquivoService.ObterExtensaoSegura(filename).Contains(".htm"))
                _documentBuilder.PageSetup.PaperSize = PaperSize.A4;
        }

        /// <summary>
        /// With criar true a blank document is made and filename is only the later save target;
        /// otherwise the file at that path is loaded.
        /// </summary>
        public AsposeWordsDocumentoTexto(string filename, bool criar = false)
        {
            _filename = filename;
            _document = criar ? new Document() : new Document(filename);
            _documentBuilder = new DocumentBuilder(_document);
            if (ArquivoService.ObterExtensaoSegura(filename).Contains(".htm"))
                _documentBuilder.PageSetup.PaperSize = PaperSize.A4;
        }

        /// <summary>
        /// Makes every section restart its page numbers at pagina, so a document merged after 7
        /// pages can start at 8. Sections without a PageSetup are skipped.
        /// </summary>
        public override void DefinirNumeracaoInicial(int pagina)
        {
            foreach (var section in _document.Sections.OfType<Section>())
            {
                if (section.PageSetup == null)
                    continue;

                section.PageSetup.RestartPageNumbering = true;
                section.PageSetup.PageStartingNumber = pagina;
            }
        }

        /// <summary>
        /// Replaces every occurrence and reports whether at least one was found; with no match the
        /// document is unchanged and the result is false.
        /// </summary>
        public override bool SobrescreverTexto(string texto, string textoSobrescrever)
        {
            var total = _document.Range.Replace(texto, textoSobrescrever);
            return total > 0;
        }

        /// <summary>
        /// The callback inserts the image at the node holding each match, and the match text itself
        /// is replaced by an empty string.
        /// </summary>
        public override bool SobrescreverImagem(string texto, Image bitmap)
        {
            var options = new FindReplaceOptions { ReplacingCallback = new FindMatchedNodesImage(bitmap) };
            var total = _document.Range.Replace(texto, String.Empty, options);
            return total > 0;
        }

        /// <summary>
        /// Each match is replaced by the items that FindMatchedNodes writes, in order; the match
        /// count is not returned.
        /// </summary>
        public override void SobrescreverTexto(string texto, System.Collections.Generic.IEnumerable<DocumentoTextoItem> itens)
        {
            var options = new FindReplaceOptions { ReplacingCallback = new FindMatchedNodes(itens) };
            _document.Range.Replace(texto, String.Empty, options);
        }

        public override void RemoverCarimbo()
        {
            // ToList copies the shapes first, so removing a stamp does not change the collection
            // being walked. Only shapes carrying the name GerarCarimbo gives are removed.
            foreach (var shape in _document.GetChildNodes(NodeType.Shape, true).OfType<Shape>().ToList())
            {
                if (shape.Name == "Cydebex.Siscam.Desktop.Carimbo")
                    shape.Remove();
            }
        }

        public override void Imprimir(PrintDialog pd = null)
        {
            _document.Print(pd?.PrinterSettings);
        }

        public override void GerarCarimbo(string texto, System.Drawing.Font font, Color color, int altura = 0)
        {
            // Places the cursor in the primary header. The first section's header is then fetched
            // and the cursor moved to its last child, so the stamp goes after the existing header
            // content.
            var documentBuilder = new DocumentBuilder(_document);
            documentBuilder.MoveToHeaderFooter(HeaderFooterType.HeaderPrimary);
            var header = _document.FirstSection.HeadersFooters.OfType<HeaderFooter>().First(f => f.HeaderFooterType == HeaderFooterType.HeaderPrimary);

            documentBuilder.MoveTo(header.LastChild);

            // The bitmap's pixel size, converted to points, sets the shape size. The shape is
            // anchored to the right margin horizontally and to the page vertically, with no text
            // wrapping.
            var bitmap = GerarBitmap(texto, font, color, altura);
            var image = documentBuilder.InsertImage(bitmap, RelativeHorizontalPosition.RightMargin, 0, RelativeVerticalPosition.Page, 0, ConvertUtil.PixelToPoint(bitmap.Width), ConvertUtil.PixelToPoint(bitmap.Height), WrapType.None);
            bitmap.Dispose();

            //Configura a imagem.
            image.VerticalAlignment = VerticalAlignment.Center;
            image.HorizontalAlignment = Aspose.Words.Drawing.HorizontalAlignment.Center;
            // RemoverCarimbo matches on this exact name, so the two must stay the same.
            image.Name = "Cydebex.Siscam.Desktop.Carimbo";
        }

        public override void Salvar()
        {
            Salvar(_filename);
        }

        /// <summary>
        /// ".html" and ".htm" produce one self-contained HTML file with fonts and images embedded
        /// as Base64. ".pdfa" writes a PDF/A-1b file with a ".pdf" extension, so "ata.pdfa" becomes
        /// "ata.pdf". Any other extension lets Aspose.Words choose the format from the file name.
        /// </summary>
        public override void Salvar(string arquivo)
        {
            switch (ArquivoService.ObterExtensaoSegura(arquivo))
            {
                case ".html":
                case ".htm":
                    _document.Save(arquivo, new HtmlSaveOptions { SaveFormat = SaveFormat.Html, Encoding = System.Text.Encoding.UTF8, ExportFontsAsBase64 = true, ExportImagesAsBase64 = true });
                    break;
                case ".pdfa":
                    _document.Save(System.IO.Path.ChangeExtension(arquivo, ".pdf"), new PdfSaveOptions { Compliance = PdfCompliance.PdfA1b });
                    break;
                default:
                    _document.Save(arquivo);
                    break;
            }
        }

        public override void Dispose()
        {
        }

        public override string ExtrairTexto()
        {
            return _document.GetText();
        }

        /// <summary>
        /// Uses its own builder so the shared one keeps its cursor. Antes writes at the first
        /// character of paragraph indice and Depois at its end (character index -1). Sobrescrever
        /// removes all of the paragraph's children, with their formatting, and appends one plain
        /// Run holding texto.
        /// </summary>
        public override void TextoParagrafo(string texto, int indice, PosicaoParagrafo posicao = PosicaoParagrafo.Antes)
        {
            var document = new DocumentBuilder(_document);

            switch (posicao)
            {
                case PosicaoParagrafo.Antes:
                    document.MoveToParagraph(indice, 0);
                    document.Write(texto);
                    break;
                case PosicaoParagrafo.Depois:
                    document.MoveToParagraph(indice, -1);
                    document.Write(texto);
                    break;
                case PosicaoParagrafo.Sobrescrever:
                    document.MoveToParagraph(indice, 0);
                    document.CurrentParagraph.RemoveAllChildren();
                    document.CurrentParagraph.AppendChild(new Run(document.CurrentParagraph.Document, texto));
                    break;
            }
        }

        /// <summary>
        /// Counts paragraphs at any depth in the first section's body, including those in table
        /// cells, so the indices match TotalParagrafos.
        /// </summary>
        public override string ExtrairParagrafo(int indice)
        {
            return _document.FirstSection.Body.GetChild(NodeType.Paragraph, indice, true).GetText();
        }

        public override int TotalParagrafos()
        {
            return _document.FirstSection.Body.GetChildNodes(NodeType.Paragraph, true).Count;
        }

        public override DocumentoTextoTabela CriarTabela(int linhas, int colunas)
        {
            return new AsposeWordsDocumentoTextoTabela(_document, _documentBuilder, linhas, colunas);
        }

        /// <summary>
        /// Sets the shared builder's font before writing, and these settings stay in force for
        /// later writes. Writeln ends the paragraph after the value.
        /// </summary>
        public override void Escrever(DocumentoTextoItem item)
        {
            _documentBuilder.Font.Size = item.FontSize;
            _documentBuilder.Font.Bold = item.Estilos.Negrito;
            _documentBuilder.Font.Italic = item.Estilos.Italico;
            _documentBuilder.Font.Underline = item.Estilos.Sublinhado ? Underline.Single : Underline.None;
            _documentBuilder.Writeln(item.Valor);
        }

        public override void InserirQuebraPagina()
        {
            _documentBuilder.Write(ControlChar.PageBreak);
        }

        public override void InserirDocumento(string arquivo)
        {
            // Appended content takes this document's styles where style names match.
            _document.AppendDocument(new Document(arquivo), ImportFormatMode.UseDestinationStyles);
        }

        public void InserirHtml(string arquivo)
        {
            // HTML always goes to the end of the document, wherever the builder was before.
            _documentBuilder.MoveToDocumentEnd();
            _documentBuilder.InsertHtml(File.ReadAllText(arquivo));
        }

        private class FindMatchedNodesImage : IReplacingCallback
        {
            private readonly Image _bitmap;

            public FindMatchedNodesImage(Image bitmap)
            {
                _bitmap = bitmap;
            }

            public ReplaceAction Replacing(ReplacingArgs args)
            {
                // A new builder moves to the match node and inserts the image there. Returning
                // Replace then lets Range.Replace swap the matched text for the empty replacement.
                var document = new DocumentBuilder((Document) args.MatchNode.Document);
                document.MoveTo(args.MatchNode);
                document.InsertImage(_bitmap);
                return ReplaceAction.Replace;
            }
        }

        private class FindMatchedNodes : IReplacingCallback
        {
            private readonly System.Collections.Generic.IEnumerable<DocumentoTextoItem> _itens;

            public FindMatchedNodes(System.Collections.Generic.IEnumerable<DocumentoTextoItem> itens)
            {
                _itens = itens;
            }

            public ReplaceAction Replacing(ReplacingArgs args)
            {
                var document = new DocumentBuilder((Document) args.MatchNode.Document);
                document.MoveTo(args.MatchNode);

                // The font size at the match is saved so that each item after a header starts
                // again from the placeholder's size.
                var fontSize = document.Font.Size;

                // This filter runs before the break check and drops items with an empty Valor,
                // except a DocumentoTextoQuebra, which is always kept.
                var itens = _itens.Where(a => a is DocumentoTextoQuebra || !string.IsNullOrEmpty(a.Valor));

                foreach (var item in itens)
                {
                    if (item is DocumentoTextoQuebra)
                    {
                        document.Writeln();
                        continue;
                    }

                    document.Font.Size = fontSize;

                    // When Estilos is null, bold, italic and underline stay as the previous item
                    // left them.
                    if (item.Estilos != null)
                    {
                        document.Font.Bold = item.Estilos.Negrito;
                        document.Font.Italic = item.Estilos.Italico;
                        document.Font.Underline = item.Estilos.Sublinhado ? Underline.Single : Underline.None;
                    }

                    // Header items use their own FontSize and end their paragraph; other items
                    // continue on the same line.
                    if (item is DocumentoTextoCabecalho)
                    {
                        document.Font.Size = item.FontSize;
                        document.Writeln(item.Valor);
                    }
                    else
                        document.Write(item.Valor);
                }

                args.Replacement = String.Empty;
                return ReplaceAction.Replace;
            }
        }
    }
}
