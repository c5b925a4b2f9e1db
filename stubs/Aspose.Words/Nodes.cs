/*
 * Replacement for Aspose.Words (not served): the document tree. Each node wraps one element of
 * the in-memory .docx (DocumentFormat.OpenXml): Paragraph a w:p, Run a w:r, Section a w:sectPr,
 * Body the w:body, HeaderFooter a w:hdr/w:ftr part, Table/Row/Cell w:tbl/w:tr/w:tc, Shape a
 * w:drawing. GetText follows Aspose's control characters: "\r" ends a paragraph, "\a" a cell
 * and a row, "\f" a section, "\v" is a line break and "\t" a tab.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    /// <summary>
    /// Aspose's NodeType has many more members, among them Document, Section, Body, Run and Table.
    /// Here only Paragraph and Shape exist, the two kinds that Procurar can search for.
    /// </summary>
    public enum NodeType
    {
        Paragraph,
        Shape
    }

    public static class ControlChar
    {
        public const string LineBreak = "\v";
        public const string PageBreak = "\f";
        /// <summary>
        /// ParagraphBreak, Cell and SectionBreak are internal here, whereas Aspose's ControlChar
        /// exposes them publicly, together with further characters such as ColumnBreak.
        /// </summary>
        internal const string ParagraphBreak = "\r";
        internal const string Cell = "\a";
        internal const string SectionBreak = "\f";
    }

    public static class ConvertUtil
    {
        /// <summary>
        /// Pixels at 96 dpi to points.
        /// </summary>
        public static double PixelToPoint(double pixels)
        {
            return pixels * 72.0 / 96.0;
        }
    }

    public abstract class Node
    {
        private readonly DocumentBase _documento;

        internal Node(DocumentBase documento, OpenXmlElement elemento)
        {
            // A document is its own document.
            _documento = documento ?? this as DocumentBase;
            Elemento = elemento;
        }

        internal OpenXmlElement Elemento { get; private set; }

        public DocumentBase Document
        {
            get { return _documento; }
        }

        public virtual void Remove()
        {
            Elemento.Remove();
        }

        public virtual string GetText()
        {
            return Texto.DoBloco(Elemento);
        }

        /// <summary>
        /// Wraps an element in the node type that stands for it, or null.
        /// </summary>
        internal static Node Criar(DocumentBase documento, OpenXmlElement elemento)
        {
            if (elemento is W.Paragraph)
                return new Paragraph(documento, (W.Paragraph)elemento);
            if (elemento is W.Run)
                return new Run(documento, (W.Run)elemento);
            if (elemento is W.Table)
                return new Table(documento, (W.Table)elemento);
            if (elemento is W.TableRow)
                return new Row(documento, (W.TableRow)elemento);
            if (elemento is W.TableCell)
                return new Cell(documento, (W.TableCell)elemento);
            if (elemento is W.Drawing)
                return new Shape(documento, (W.Drawing)elemento);
            return null;
        }
    }

    public abstract class CompositeNode : Node
    {
        internal CompositeNode(DocumentBase documento, OpenXmlElement elemento) : base(documento, elemento)
        {
        }

        /// <summary>
        /// Child nodes (block or inline, as Aspose counts them; formatting elements are not nodes).
        /// </summary>
        internal IEnumerable<Node> Filhos
        {
            get
            {
                return Elemento.ChildElements
                    .Select(e => Criar(Document, e))
                    .Where(n => n != null);
            }
        }

        /// <summary>
        /// Only paragraphs, runs, tables, rows, cells and drawings count as children, and other
        /// content is skipped. A Section wraps a w:sectPr, which holds none of these, so its
        /// LastChild is null. In Aspose, a section's children are its Body and HeaderFooter nodes.
        /// </summary>
        public Node LastChild
        {
            get { return Filhos.LastOrDefault(); }
        }

        /// <summary>
        /// Unlike Aspose, nothing checks that the node belongs to this document. A node that is
        /// already in a tree is not first taken from its old parent, and OpenXml's AppendChild
        /// throws for such an element.
        /// </summary>
        public virtual Node AppendChild(Node node)
        {
            Elemento.AppendChild(node.Elemento);
            return node;
        }

        public void RemoveAllChildren()
        {
            foreach (var filho in Filhos.ToList())
                filho.Remove();
        }

        /// <summary>
        /// Returns a snapshot of new wrappers built at call time, whereas Aspose's NodeCollection
        /// is live and follows later changes to the tree.
        /// </summary>
        public virtual NodeCollection GetChildNodes(NodeType nodeType, bool isDeep)
        {
            return new NodeCollection(Procurar(Document, new[] { Elemento }, nodeType, isDeep));
        }

        public Node GetChild(NodeType nodeType, int index, bool isDeep)
        {
            var nos = GetChildNodes(nodeType, isDeep);
            if (index < 0)
                index += nos.Count;
            return index >= 0 && index < nos.Count ? nos[index] : null;
        }

        internal static IEnumerable<Node> Procurar(DocumentBase documento, IEnumerable<OpenXmlElement> raizes, NodeType nodeType, bool isDeep)
        {
            foreach (var raiz in raizes)
            {
                var candidatos = isDeep ? raiz.Descendants() : raiz.ChildElements;
                foreach (var elemento in candidatos)
                {
                    if (nodeType == NodeType.Paragraph && elemento is W.Paragraph)
                        yield return new Paragraph(documento, (W.Paragraph)elemento);
                    else if (nodeType == NodeType.Shape && elemento is W.Drawing)
                        yield return new Shape(documento, (W.Drawing)elemento);
                }
            }
        }
    }

    public class NodeCollection : IEnumerable<Node>
    {
        private readonly List<Node> _nos;

        internal NodeCollection(IEnumerable<Node> nos)
        {
            _nos = nos.ToList();
        }

        public int Count
        {
            get { return _nos.Count; }
        }

        public Node this[int index]
        {
            get { return _nos[index]; }
        }

        public IEnumerator<Node> GetEnumerator()
        {
            return _nos.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Paragraph : CompositeNode
    {
        public Paragraph(DocumentBase doc) : this(doc, new W.Paragraph())
        {
        }

        internal Paragraph(DocumentBase doc, W.Paragraph elemento) : base(doc, elemento)
        {
        }

        internal W.Paragraph Xml
        {
            get { return (W.Paragraph)Elemento; }
        }

        public override string GetText()
        {
            return Texto.DoParagrafo(Xml) + ControlChar.ParagraphBreak;
        }
    }

    public class Run : Node
    {
        public Run(DocumentBase doc, string text) : this(doc, new W.Run())
        {
            Texto.Escrever(Xml, text);
        }

        internal Run(DocumentBase doc, W.Run elemento) : base(doc, elemento)
        {
        }

        internal W.Run Xml
        {
            get { return (W.Run)Elemento; }
        }

        public override string GetText()
        {
            return Texto.DoParagrafo(Xml);
        }
    }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly List<Section> _secoes;

        internal SectionCollection(IEnumerable<Section> secoes)
        {
            _secoes = secoes.ToList();
        }

        public Section this[int index]
        {
            get { return _secoes[index]; }
        }

        public IEnumerator<Section> GetEnumerator()
        {
            return _secoes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// One section: its w:sectPr (in the paragraph that ends it, or the body's last one). The
    /// sections share the document body as Body.
    /// </summary>
    public class Section : CompositeNode
    {
        internal Section(Document doc, W.SectionProperties elemento) : base(doc, elemento)
        {
        }

        internal W.SectionProperties Xml
        {
            get { return (W.SectionProperties)Elemento; }
        }

        private Document Documento
        {
            get { return (Document)Document; }
        }

        public PageSetup PageSetup
        {
            get { return new PageSetup(Xml); }
        }

        public Body Body
        {
            get { return new Body(Documento, Documento.CorpoXml); }
        }

        /// <summary>
        /// Aspose's HeaderFooterCollection can be indexed by HeaderFooterType; this one can only be
        /// enumerated.
        /// </summary>
        public HeaderFooterCollection HeadersFooters
        {
            get
            {
                var lista = new List<HeaderFooter>();
                foreach (var referencia in Xml.Elements<W.HeaderReference>())
                {
                    var parte = Documento.Principal.GetPartById(referencia.Id) as HeaderPart;
                    if (parte != null)
                        lista.Add(new HeaderFooter(Documento, parte.Header, HeaderFooter.Tipo(referencia.Type, true)));
                }
                foreach (var referencia in Xml.Elements<W.FooterReference>())
                {
                    var parte = Documento.Principal.GetPartById(referencia.Id) as FooterPart;
                    if (parte != null)
                        lista.Add(new HeaderFooter(Documento, parte.Footer, HeaderFooter.Tipo(referencia.Type, false)));
                }
                return new HeaderFooterCollection(lista);
            }
        }

        /// <summary>
        /// Every section shares the document body, so each section here returns the text of the
        /// whole document. In Aspose, a section's text covers only its own content.
        /// </summary>
        public override string GetText()
        {
            return Body.GetText() + ControlChar.SectionBreak;
        }
    }

    public class Body : CompositeNode
    {
        internal Body(Document doc, W.Body elemento) : base(doc, elemento)
        {
        }

        /// <summary>
        /// Block nodes go before the body's own w:sectPr, which has to stay last.
        /// </summary>
        public override Node AppendChild(Node node)
        {
            var secao = Elemento.Elements<W.SectionProperties>().LastOrDefault();
            if (secao != null)
                secao.InsertBeforeSelf(node.Elemento);
            else
                Elemento.AppendChild(node.Elemento);
            return node;
        }

        public Paragraph AppendParagraph(string text)
        {
            var paragrafo = new Paragraph(Document);
            if (!string.IsNullOrEmpty(text))
                paragrafo.AppendChild(new Run(Document, text));
            AppendChild(paragrafo);
            return paragrafo;
        }
    }

    public enum HeaderFooterType
    {
        HeaderEven,
        HeaderPrimary,
        FooterEven,
        FooterPrimary,
        HeaderFirst,
        FooterFirst
    }

    public class HeaderFooter : CompositeNode
    {
        private readonly HeaderFooterType _tipo;

        internal HeaderFooter(Document doc, OpenXmlPartRootElement elemento, HeaderFooterType tipo) : base(doc, elemento)
        {
            _tipo = tipo;
        }

        public HeaderFooterType HeaderFooterType
        {
            get { return _tipo; }
        }

        internal static HeaderFooterType Tipo(EnumValue<W.HeaderFooterValues> tipo, bool cabecalho)
        {
            if (tipo != null && tipo.Value == W.HeaderFooterValues.First)
                return cabecalho ? HeaderFooterType.HeaderFirst : HeaderFooterType.FooterFirst;
            if (tipo != null && tipo.Value == W.HeaderFooterValues.Even)
                return cabecalho ? HeaderFooterType.HeaderEven : HeaderFooterType.FooterEven;
            return cabecalho ? HeaderFooterType.HeaderPrimary : HeaderFooterType.FooterPrimary;
        }
    }

    public class HeaderFooterCollection : IEnumerable<HeaderFooter>
    {
        private readonly List<HeaderFooter> _itens;

        internal HeaderFooterCollection(IEnumerable<HeaderFooter> itens)
        {
            _itens = itens.ToList();
        }

        public IEnumerator<HeaderFooter> GetEnumerator()
        {
            return _itens.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public enum PaperSize
    {
        A4,
        Letter
    }

    /// <summary>
    /// Page settings of one section (w:pgSz, w:pgNumType), sizes in twentieths of a point.
    /// </summary>
    public class PageSetup
    {
        private readonly W.SectionProperties _secao;

        internal PageSetup(W.SectionProperties secao)
        {
            _secao = secao;
        }

        /// <summary>
        /// Aspose's PaperSize has many more values, including Custom. Here any width other than
        /// 11906 reads as Letter, and so do a missing w:pgSz and a landscape A4 page, whose width
        /// is 16838.
        /// </summary>
        public PaperSize PaperSize
        {
            get
            {
                var tamanho = _secao.GetFirstChild<W.PageSize>();
                return tamanho != null && tamanho.Width != null && tamanho.Width.Value == 11906 ? PaperSize.A4 : PaperSize.Letter;
            }
            set
            {
                var tamanho = _secao.GetFirstChild<W.PageSize>();
                if (tamanho == null)
                    tamanho = _secao.PrependChild(new W.PageSize());
                var paisagem = tamanho.Orient != null && tamanho.Orient.Value == W.PageOrientationValues.Landscape;
                uint largura = value == PaperSize.A4 ? 11906u : 12240u;
                uint altura = value == PaperSize.A4 ? 16838u : 15840u;
                tamanho.Width = paisagem ? altura : largura;
                tamanho.Height = paisagem ? largura : altura;
            }
        }

        /// <summary>
        /// Both properties share w:pgNumType's start value. Setting PageStartingNumber also turns
        /// RestartPageNumbering on, and setting RestartPageNumbering to false drops the starting
        /// number. In Aspose the two are independent.
        /// </summary>
        public bool RestartPageNumbering
        {
            get
            {
                var numeracao = _secao.GetFirstChild<W.PageNumberType>();
                return numeracao != null && numeracao.Start != null;
            }
            set
            {
                var numeracao = Numeracao();
                numeracao.Start = value ? (numeracao.Start ?? 1) : null;
            }
        }

        public int PageStartingNumber
        {
            get
            {
                var numeracao = _secao.GetFirstChild<W.PageNumberType>();
                return numeracao != null && numeracao.Start != null ? numeracao.Start.Value : 1;
            }
            set { Numeracao().Start = value; }
        }

        private W.PageNumberType Numeracao()
        {
            var numeracao = _secao.GetFirstChild<W.PageNumberType>();
            if (numeracao == null)
            {
                numeracao = new W.PageNumberType();
                var depois = (OpenXmlElement)_secao.GetFirstChild<W.PageMargin>() ?? _secao.GetFirstChild<W.PageSize>();
                if (depois != null)
                    depois.InsertAfterSelf(numeracao);
                else
                    _secao.PrependChild(numeracao);
            }
            return numeracao;
        }
    }

    /// <summary>
    /// Text of runs and blocks with Aspose's control characters.
    /// </summary>
    internal static class Texto
    {
        /// <summary>
        /// Text of a paragraph or run, without its paragraph break. Text inside drawings and
        /// text boxes is left out.
        /// </summary>
        internal static string DoParagrafo(OpenXmlElement elemento)
        {
            var texto = new StringBuilder();
            foreach (var folha in Folhas(elemento))
                texto.Append(DaFolha(folha));
            return texto.ToString();
        }

        /// <summary>
        /// The text-bearing leaves (w:t, w:tab, w:br, w:cr) in order, leaving out drawings.
        /// </summary>
        internal static IEnumerable<OpenXmlElement> Folhas(OpenXmlElement elemento)
        {
            foreach (var filho in elemento.ChildElements)
            {
                // Field codes (w:instrText) and field characters yield nothing here, whereas
                // Aspose's text includes the codes between its field start, separator and end
                // characters.
                if (filho is W.Text || filho is W.TabChar || filho is W.Break || filho is W.CarriageReturn)
                    yield return filho;
                else if (!(filho is W.Drawing || filho is W.Picture || filho is W.DeletedRun || filho is W.RunProperties
                           || filho is W.ParagraphProperties || filho is AlternateContent))
                    foreach (var folha in Folhas(filho))
                        yield return folha;
            }
        }

        internal static string DaFolha(OpenXmlElement folha)
        {
            var texto = folha as W.Text;
            if (texto != null)
                return texto.Text;
            if (folha is W.TabChar)
                return "\t";
            var quebra = folha as W.Break;
            if (quebra != null && quebra.Type != null && quebra.Type.Value == W.BreakValues.Page)
                return ControlChar.PageBreak;
            // A column break also gives "\v" here, whereas Aspose marks it with
            // ControlChar.ColumnBreak.
            return ControlChar.LineBreak;
        }

        internal static string DoBloco(OpenXmlElement elemento)
        {
            var paragrafo = elemento as W.Paragraph;
            if (paragrafo != null)
                return DoParagrafo(paragrafo) + ControlChar.ParagraphBreak;
            var celula = elemento as W.TableCell;
            if (celula != null)
            {
                var paragrafos = celula.Elements<OpenXmlElement>().Select(DoBloco).Where(t => t.Length > 0).ToList();
                var textoCelula = string.Concat(paragrafos);
                if (textoCelula.EndsWith(ControlChar.ParagraphBreak))
                    textoCelula = textoCelula.Substring(0, textoCelula.Length - 1);
                return textoCelula + ControlChar.Cell;
            }
            var linha = elemento as W.TableRow;
            if (linha != null)
                return string.Concat(linha.Elements<W.TableCell>().Select(DoBloco)) + ControlChar.Cell;
            if (elemento is W.Run)
                return DoParagrafo(elemento);
            if (elemento is W.SectionProperties || elemento is W.TableProperties || elemento is W.TableGrid
                || elemento is W.TableCellProperties || elemento is W.TableRowProperties)
                return string.Empty;
            return string.Concat(elemento.Elements<OpenXmlElement>().Select(DoBloco));
        }

        /// <summary>
        /// Appends text to a run: "\t" becomes a tab, "\v", "\n" and "\r" line breaks, "\f" a page
        /// break; the rest goes in w:t elements that keep their spaces.
        /// </summary>
        internal static void Escrever(W.Run run, string texto)
        {
            var atual = new StringBuilder();
            texto = (texto ?? string.Empty).Replace("\r\n", "\n");
            foreach (var c in texto)
            {
                OpenXmlElement especial = null;
                if (c == '\t')
                    especial = new W.TabChar();
                else if (c == '\v' || c == '\n' || c == '\r')
                    especial = new W.Break();
                else if (c == '\f')
                    especial = new W.Break { Type = W.BreakValues.Page };
                if (especial == null)
                {
                    atual.Append(c);
                    continue;
                }
                if (atual.Length > 0)
                    run.AppendChild(new W.Text(atual.ToString()) { Space = SpaceProcessingModeValues.Preserve });
                atual.Clear();
                run.AppendChild(especial);
            }
            if (atual.Length > 0)
                run.AppendChild(new W.Text(atual.ToString()) { Space = SpaceProcessingModeValues.Preserve });
        }
    }
}
