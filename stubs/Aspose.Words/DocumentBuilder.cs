/*
 * Replacement for Aspose.Words (not served): DocumentBuilder, a cursor in the document that
 * writes runs, paragraph breaks, pictures and HTML where it stands, with the font formatting
 * found at the cursor (Font) changed by what the caller sets. The cursor is a paragraph and the
 * node it stands before (none: the paragraph's end).
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Aspose.Words.Drawing;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    /// <summary>
    /// Imitates the Aspose.Words DocumentBuilder and its Font on top of Open XML. The builder keeps
    /// its cursor as a paragraph plus the node it stands before, and every move goes through
    /// Posicionar, which resets Font to the run formatting found at the new spot. Text and breaks
    /// get their run properties from Font.Propriedades, so a value set on Font applies only to what
    /// is written after it is set, and the next move discards it. This enum has only None and
    /// Single, unlike Aspose, whose Underline also has Double, Dotted, Wavy and other kinds.
    /// </summary>
    public enum Underline
    {
        None,
        Single
    }

    /// <summary>
    /// Font formatting for the next writes: the formatting at the cursor, with the values the
    /// caller sets on top. Setting a value equal to the one in effect changes nothing.
    /// </summary>
    public class Font
    {
        private readonly Document _documento;
        private W.RunProperties _base;
        private W.Paragraph _paragrafo;
        private double? _tamanho;
        private bool? _negrito;
        private bool? _italico;
        private Underline? _sublinhado;

        internal Font(Document documento)
        {
            _documento = documento;
        }

        internal void Redefinir(W.Paragraph paragrafo, W.RunProperties propriedades)
        {
            _paragrafo = paragrafo;
            _base = propriedades;
            _tamanho = null;
            _negrito = null;
            _italico = null;
            _sublinhado = null;
        }

        /// <summary>
        /// Size in points: the run's, else the paragraph style's, else the document default.
        /// </summary>
        public double Size
        {
            get
            {
                if (_tamanho.HasValue)
                    return _tamanho.Value;
                var tamanho = MeiosPontos(_base?.FontSize?.Val) ?? TamanhoDoEstilo(_paragrafo?.ParagraphProperties?.ParagraphStyleId?.Val)
                              ?? MeiosPontos(_documento.Principal.StyleDefinitionsPart?.Styles?.DocDefaults?.RunPropertiesDefault?.RunPropertiesBaseStyle?.FontSize?.Val)
                              ?? 20;
                return tamanho / 2.0;
            }
            set
            {
                if (!_tamanho.HasValue && Math.Abs(value - Size) < 0.01)
                    return;
                _tamanho = value;
            }
        }

        public bool Bold
        {
            get { return _negrito ?? Ligado(_base?.Bold?.Val, _base?.Bold != null); }
            set
            {
                if (!_negrito.HasValue && value == Bold)
                    return;
                _negrito = value;
            }
        }

        public bool Italic
        {
            get { return _italico ?? Ligado(_base?.Italic?.Val, _base?.Italic != null); }
            set
            {
                if (!_italico.HasValue && value == Italic)
                    return;
                _italico = value;
            }
        }

        public Underline Underline
        {
            get
            {
                if (_sublinhado.HasValue)
                    return _sublinhado.Value;
                var valor = _base?.Underline?.Val;
                // Every underline kind other than none reads back as Single here, where Aspose
                // reports the actual kind, such as double or dotted.
                return valor != null && valor.Value != W.UnderlineValues.None ? Underline.Single : Underline.None;
            }
            set
            {
                if (!_sublinhado.HasValue && value == Underline)
                    return;
                _sublinhado = value;
            }
        }

        private static bool Ligado(OnOffValue valor, bool presente)
        {
            return presente && (valor == null || valor.Value);
        }

        private static int? MeiosPontos(StringValue valor)
        {
            int meios;
            return valor != null && int.TryParse(valor.Value, out meios) ? meios : (int?)null;
        }

        private int? TamanhoDoEstilo(StringValue estiloId)
        {
            var estilos = _documento.Principal.StyleDefinitionsPart?.Styles;
            if (estilos == null)
                return null;
            var id = estiloId?.Value;
            if (id == null)
                id = estilos.Elements<W.Style>().FirstOrDefault(s => s.Type != null && s.Type.Value == W.StyleValues.Paragraph && s.Default != null && s.Default.Value)?.StyleId?.Value;
            for (var i = 0; id != null && i < 20; i++)
            {
                var estilo = estilos.Elements<W.Style>().FirstOrDefault(s => s.StyleId == id);
                var tamanho = MeiosPontos(estilo?.StyleRunProperties?.FontSize?.Val);
                if (tamanho != null)
                    return tamanho;
                id = estilo?.BasedOn?.Val?.Value;
            }
            return null;
        }

        /// <summary>
        /// Run properties for a new run.
        /// </summary>
        internal W.RunProperties Propriedades()
        {
            var propriedades = _base != null ? (W.RunProperties)_base.CloneNode(true) : new W.RunProperties();
            if (_negrito.HasValue)
            {
                propriedades.Bold = new W.Bold { Val = _negrito.Value };
                propriedades.BoldComplexScript = new W.BoldComplexScript { Val = _negrito.Value };
            }
            if (_italico.HasValue)
            {
                propriedades.Italic = new W.Italic { Val = _italico.Value };
                propriedades.ItalicComplexScript = new W.ItalicComplexScript { Val = _italico.Value };
            }
            if (_sublinhado.HasValue)
                propriedades.Underline = new W.Underline { Val = _sublinhado.Value == Underline.Single ? W.UnderlineValues.Single : W.UnderlineValues.None };
            if (_tamanho.HasValue)
            {
                var meios = ((int)Math.Round(_tamanho.Value * 2)).ToString();
                propriedades.FontSize = new W.FontSize { Val = meios };
                propriedades.FontSizeComplexScript = new W.FontSizeComplexScript { Val = meios };
            }
            return propriedades;
        }
    }

    public class DocumentBuilder
    {
        private readonly Document _documento;
        private readonly Font _font;
        private W.Paragraph _paragrafo;
        private OpenXmlElement _antes;

        /// <summary>
        /// The cursor starts at the beginning of the document's first paragraph.
        /// </summary>
        public DocumentBuilder(Document doc)
        {
            _documento = doc;
            _font = new Font(doc);
            var primeiro = doc.CorpoXml.Descendants<W.Paragraph>().FirstOrDefault();
            if (primeiro == null)
                primeiro = (W.Paragraph)new Body(doc, doc.CorpoXml).AppendParagraph(string.Empty).Elemento;
            Posicionar(primeiro, Conteudo(primeiro).FirstOrDefault());
        }

        public Document Document
        {
            get { return _documento; }
        }

        public Font Font
        {
            get { return _font; }
        }

        public Paragraph CurrentParagraph
        {
            get { return new Paragraph(_documento, _paragrafo); }
        }

        /// <summary>
        /// Page settings of the section the cursor is in (the first one, from a header or footer).
        /// </summary>
        public PageSetup PageSetup
        {
            get
            {
                var bloco = _paragrafo.Ancestors().LastOrDefault(a => a.Parent is W.Body) ?? _paragrafo;
                if (!(bloco.Parent is W.Body))
                    return _documento.FirstSection.PageSetup;
                var secao = new[] { bloco }.Concat(bloco.ElementsAfter())
                    .Select(e => e is W.SectionProperties ? (W.SectionProperties)e : (e as W.Paragraph)?.ParagraphProperties?.SectionProperties)
                    .FirstOrDefault(s => s != null);
                return new PageSetup(secao ?? _documento.CorpoXml.Elements<W.SectionProperties>().Last());
            }
        }

        private static System.Collections.Generic.IEnumerable<OpenXmlElement> Conteudo(W.Paragraph paragrafo)
        {
            return paragrafo.ChildElements.Where(e => !(e is W.ParagraphProperties));
        }

        private void Posicionar(W.Paragraph paragrafo, OpenXmlElement antes)
        {
            _paragrafo = paragrafo;
            _antes = antes;

            W.RunProperties propriedades = null;
            var run = antes as W.Run ?? (antes != null ? antes.Descendants<W.Run>().FirstOrDefault() : null);
            if (run == null && antes == null)
                run = paragrafo.Descendants<W.Run>().LastOrDefault();
            if (run != null && run.RunProperties != null)
                propriedades = (W.RunProperties)run.RunProperties.CloneNode(true);
            else if (run == null && paragrafo.ParagraphProperties?.ParagraphMarkRunProperties != null)
                propriedades = new W.RunProperties(paragrafo.ParagraphProperties.ParagraphMarkRunProperties.ChildElements
                    .Where(e => !(e is W.Inserted || e is W.Deleted || e is W.MoveFrom || e is W.MoveTo))
                    .Select(e => e.CloneNode(true)));
            _font.Redefinir(paragrafo, propriedades);
        }

        /// <summary>
        /// Moves to the start of the first section's header or footer of that type, making it
        /// when the section has none.
        /// </summary>
        public void MoveToHeaderFooter(HeaderFooterType headerFooterType)
        {
            // Always uses the first section, unlike Aspose, which moves to the header or footer of
            // the section the cursor is in.
            var secao = _documento.FirstSection;
            var existente = secao.HeadersFooters.FirstOrDefault(h => h.HeaderFooterType == headerFooterType);
            OpenXmlElement raiz;
            if (existente != null)
            {
                raiz = existente.Elemento;
            }
            else
            {
                var cabecalho = headerFooterType == HeaderFooterType.HeaderPrimary || headerFooterType == HeaderFooterType.HeaderFirst || headerFooterType == HeaderFooterType.HeaderEven;
                var tipo = headerFooterType == HeaderFooterType.HeaderFirst || headerFooterType == HeaderFooterType.FooterFirst
                    ? W.HeaderFooterValues.First
                    : headerFooterType == HeaderFooterType.HeaderEven || headerFooterType == HeaderFooterType.FooterEven ? W.HeaderFooterValues.Even : W.HeaderFooterValues.Default;
                if (cabecalho)
                {
                    var parte = _documento.Principal.AddNewPart<HeaderPart>();
                    parte.Header = new W.Header(new W.Paragraph());
                    secao.Xml.PrependChild(new W.HeaderReference { Type = tipo, Id = _documento.Principal.GetIdOfPart(parte) });
                    raiz = parte.Header;
                }
                else
                {
                    var parte = _documento.Principal.AddNewPart<FooterPart>();
                    parte.Footer = new W.Footer(new W.Paragraph());
                    var depois = secao.Xml.Elements<W.HeaderReference>().LastOrDefault();
                    var referencia = new W.FooterReference { Type = tipo, Id = _documento.Principal.GetIdOfPart(parte) };
                    if (depois != null)
                        depois.InsertAfterSelf(referencia);
                    else
                        secao.Xml.PrependChild(referencia);
                    raiz = parte.Footer;
                }
            }

            var primeiro = raiz.Descendants<W.Paragraph>().FirstOrDefault() ?? raiz.AppendChild(new W.Paragraph());
            Posicionar(primeiro, Conteudo(primeiro).FirstOrDefault());
        }

        /// <summary>
        /// To a paragraph: its end; to a run or picture: just before it; to any other node: the
        /// end of its last paragraph.
        /// </summary>
        public void MoveTo(Node node)
        {
            var elemento = node.Elemento;
            if (elemento is W.Drawing)
                elemento = elemento.Ancestors<W.Run>().FirstOrDefault() ?? elemento;

            var paragrafo = elemento as W.Paragraph;
            if (paragrafo != null)
            {
                Posicionar(paragrafo, null);
                return;
            }

            var dono = elemento.Ancestors<W.Paragraph>().FirstOrDefault();
            if (dono != null)
            {
                Posicionar(dono, elemento);
                return;
            }

            var ultimo = elemento.Descendants<W.Paragraph>().LastOrDefault() ?? elemento.AppendChild(new W.Paragraph());
            Posicionar(ultimo, null);
        }

        /// <summary>
        /// paragraphIndex counts the body's paragraphs at any depth (cells included); a
        /// characterIndex of -1 is the paragraph's end.
        /// </summary>
        public void MoveToParagraph(int paragraphIndex, int characterIndex)
        {
            // Counts the paragraphs of the whole body, unlike Aspose, which counts them within the
            // current section.
            var paragrafos = _documento.CorpoXml.Descendants<W.Paragraph>().ToList();
            if (paragraphIndex < 0)
                paragraphIndex += paragrafos.Count;
            if (paragraphIndex < 0 || paragraphIndex >= paragrafos.Count)
                throw new ArgumentOutOfRangeException("paragraphIndex");
            var paragrafo = paragrafos[paragraphIndex];

            if (characterIndex == -1)
            {
                Posicionar(paragrafo, null);
                return;
            }

            var posicao = 0;
            foreach (var folha in Texto.Folhas(paragrafo).ToList())
            {
                var tamanho = Texto.DaFolha(folha).Length;
                if (characterIndex < posicao + tamanho && folha.Parent is W.Run)
                {
                    var run = (W.Run)folha.Parent;
                    var antes = characterIndex == posicao && !folha.ElementsBefore().Any(e => !(e is W.RunProperties))
                        ? run
                        : Replacing.Substituicao.DividirRun(run, folha, characterIndex - posicao);
                    Posicionar(paragrafo, DiretoNo(paragrafo, antes));
                    return;
                }
                posicao += tamanho;
            }
            Posicionar(paragrafo, null);
        }

        public void MoveToDocumentEnd()
        {
            var ultimo = _documento.CorpoXml.Elements<W.Paragraph>().LastOrDefault();
            var ultimoBloco = _documento.CorpoXml.ChildElements.LastOrDefault(e => !(e is W.SectionProperties));
            if (ultimo == null || ultimoBloco != ultimo)
                ultimo = (W.Paragraph)new Body(_documento, _documento.CorpoXml).AppendParagraph(string.Empty).Elemento;
            Posicionar(ultimo, null);
        }

        private static OpenXmlElement DiretoNo(W.Paragraph paragrafo, OpenXmlElement elemento)
        {
            while (elemento != null && elemento.Parent != paragrafo)
                elemento = elemento.Parent;
            return elemento;
        }

        private void Inserir(OpenXmlElement elemento)
        {
            if (_antes != null && _antes.Parent != null)
                _antes.InsertBeforeSelf(elemento);
            else
                _paragrafo.AppendChild(elemento);
        }

        private void InserirRun(string texto)
        {
            var run = new W.Run();
            var propriedades = _font.Propriedades();
            if (propriedades.HasChildren)
                run.AppendChild(propriedades);
            Texto.Escrever(run, texto);
            Inserir(run);
        }

        /// <summary>
        /// "\r" breaks the paragraph; "\v" (ControlChar.LineBreak) and "\n" break the line, "\f"
        /// (ControlChar.PageBreak) the page.
        /// </summary>
        public void Write(string text)
        {
            var partes = (text ?? string.Empty).Replace("\r\n", "\r").Split('\r');
            for (var i = 0; i < partes.Length; i++)
            {
                if (i > 0)
                    QuebrarParagrafo();
                if (partes[i].Length > 0)
                    InserirRun(partes[i]);
            }
        }

        public void Writeln(string text)
        {
            Write(text);
            QuebrarParagrafo();
        }

        public void Writeln()
        {
            QuebrarParagrafo();
        }

        /// <summary>
        /// Splits the paragraph at the cursor: what follows it goes to a new paragraph with the
        /// same formatting (the section break, if any, with it), where the cursor then stands.
        /// </summary>
        private void QuebrarParagrafo()
        {
            var novo = new W.Paragraph();
            var propriedades = _paragrafo.ParagraphProperties;
            if (propriedades != null)
            {
                novo.AppendChild(propriedades.CloneNode(true));
                propriedades.SectionProperties?.Remove();
            }

            var seguinte = DiretoNo(_paragrafo, _antes);
            while (seguinte != null)
            {
                var proximo = seguinte.NextSibling();
                seguinte.Remove();
                novo.AppendChild(seguinte);
                seguinte = proximo;
            }

            _paragrafo.InsertAfterSelf(novo);
            _paragrafo = novo;
        }

        public Shape InsertImage(System.Drawing.Image image)
        {
            var desenho = Desenhos.Inline(_documento, _documento.ParteDe(_paragrafo), image);
            Inserir(new W.Run(desenho));
            return new Shape(_documento, desenho);
        }

        /// <summary>
        /// A floating picture; positions and sizes are in points.
        /// </summary>
        public Shape InsertImage(System.Drawing.Image image, RelativeHorizontalPosition horzPos, double left, RelativeVerticalPosition vertPos, double top, double width, double height, WrapType wrapType)
        {
            var desenho = Desenhos.Ancorado(_documento, _documento.ParteDe(_paragrafo), image, horzPos, left, vertPos, top, width, height, wrapType);
            Inserir(new W.Run(desenho));
            return new Shape(_documento, desenho);
        }

        /// <summary>
        /// The HTML is converted by LibreOffice and its blocks go after the cursor's paragraph;
        /// the cursor then stands at the end of the last of them.
        /// </summary>
        public void InsertHtml(string html)
        {
            var pasta = Pacotes.PastaTemporaria();
            try
            {
                var arquivo = Path.Combine(pasta, "trecho.html");
                File.WriteAllText(arquivo, html, System.Text.Encoding.UTF8);
                var origem = new Document(arquivo);
                var importacao = new Importacao(origem, _documento);

                // The blocks go after the whole paragraph, so any text behind the cursor stays
                // ahead of the inserted HTML, unlike Aspose, which inserts it at the cursor
                // itself.
                OpenXmlElement depois = _paragrafo;
                foreach (var bloco in origem.CorpoXml.ChildElements.Where(e => !(e is W.SectionProperties)).ToList())
                {
                    var copia = importacao.Importar(bloco);
                    depois.InsertAfterSelf(copia);
                    depois = copia;
                }

                var ultimo = depois as W.Paragraph ?? depois.Descendants<W.Paragraph>().LastOrDefault() ?? _paragrafo;
                Posicionar(ultimo, null);
            }
            finally
            {
                Pacotes.ExcluirPasta(pasta);
            }
        }
    }

    internal static class Imagens
    {
        internal static byte[] Png(System.Drawing.Image imagem)
        {
            using (var memoria = new MemoryStream())
            {
                imagem.Save(memoria, ImageFormat.Png);
                return memoria.ToArray();
            }
        }
    }
}
