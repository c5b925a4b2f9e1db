/*
 * Replacement for Aspose.Words (not served): tables. Table, Row and Cell wrap w:tbl, w:tr and
 * w:tc; a new table has single-line borders, and a cell's width is kept in points (w:tcW in
 * twentieths of a point). Save gives every table its grid and every cell a paragraph.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words.Tables
{
    public class Table : CompositeNode
    {
        public Table(DocumentBase doc) : this(doc, Nova())
        {
        }

        internal Table(DocumentBase doc, W.Table elemento) : base(doc, elemento)
        {
        }

        private static W.Table Nova()
        {
            return new W.Table(
                new W.TableProperties(
                    new W.TableWidth { Width = "0", Type = W.TableWidthUnitValues.Auto },
                    new W.TableBorders(
                        new W.TopBorder { Val = W.BorderValues.Single, Size = 4u },
                        new W.LeftBorder { Val = W.BorderValues.Single, Size = 4u },
                        new W.BottomBorder { Val = W.BorderValues.Single, Size = 4u },
                        new W.RightBorder { Val = W.BorderValues.Single, Size = 4u },
                        new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4u },
                        new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4u })),
                new W.TableGrid());
        }

        public RowCollection Rows
        {
            get { return new RowCollection(this); }
        }

        public Row FirstRow
        {
            get { return Rows.FirstOrDefault(); }
        }
    }

    public class Row : CompositeNode
    {
        public Row(DocumentBase doc) : this(doc, new W.TableRow())
        {
        }

        internal Row(DocumentBase doc, W.TableRow elemento) : base(doc, elemento)
        {
        }

        public CellCollection Cells
        {
            get { return new CellCollection(this); }
        }
    }

    public class Cell : CompositeNode
    {
        public Cell(DocumentBase doc) : this(doc, new W.TableCell(new W.TableCellProperties()))
        {
        }

        internal Cell(DocumentBase doc, W.TableCell elemento) : base(doc, elemento)
        {
        }

        public ParagraphCollection Paragraphs
        {
            get { return new ParagraphCollection(this); }
        }

        public Paragraph FirstParagraph
        {
            get { return Paragraphs.FirstOrDefault(); }
        }

        public CellFormat CellFormat
        {
            get { return new CellFormat((W.TableCell)Elemento); }
        }
    }

    public class CellFormat
    {
        private readonly W.TableCell _celula;

        internal CellFormat(W.TableCell celula)
        {
            _celula = celula;
        }

        /// <summary>
        /// Width in points.
        /// </summary>
        public double Width
        {
            get
            {
                double largura;
                var valor = _celula.TableCellProperties?.TableCellWidth?.Width?.Value;
                return valor != null && double.TryParse(valor, out largura) ? largura / 20.0 : 0;
            }
            set
            {
                var propriedades = _celula.TableCellProperties;
                if (propriedades == null)
                    propriedades = _celula.PrependChild(new W.TableCellProperties());
                propriedades.TableCellWidth = new W.TableCellWidth { Width = ((int)(value * 20)).ToString(), Type = W.TableWidthUnitValues.Dxa };
            }
        }
    }

    public class RowCollection : IEnumerable<Row>
    {
        private readonly Table _tabela;

        internal RowCollection(Table tabela)
        {
            _tabela = tabela;
        }

        private List<Row> Itens
        {
            // Each read wraps the w:tr elements in new Row objects, so reading one row twice gives
            // two distinct objects over the same element; in Aspose.Words a collection hands back
            // the same node object each time.
            get { return _tabela.Elemento.Elements<W.TableRow>().Select(r => new Row(_tabela.Document, r)).ToList(); }
        }

        public int Count
        {
            get { return Itens.Count; }
        }

        public Row this[int index]
        {
            get { return Itens[index]; }
        }

        public void Add(Row row)
        {
            _tabela.AppendChild(row);
        }

        public IEnumerator<Row> GetEnumerator()
        {
            return Itens.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class CellCollection : IEnumerable<Cell>
    {
        private readonly Row _linha;

        internal CellCollection(Row linha)
        {
            _linha = linha;
        }

        private List<Cell> Itens
        {
            // As with rows, each read gives new Cell objects, unlike the same node objects
            // Aspose.Words returns.
            get { return _linha.Elemento.Elements<W.TableCell>().Select(c => new Cell(_linha.Document, c)).ToList(); }
        }

        public int Count
        {
            get { return Itens.Count; }
        }

        public Cell this[int index]
        {
            get { return Itens[index]; }
        }

        public void Add(Cell cell)
        {
            _linha.AppendChild(cell);
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            return Itens.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ParagraphCollection : IEnumerable<Paragraph>
    {
        private readonly Cell _celula;

        internal ParagraphCollection(Cell celula)
        {
            _celula = celula;
        }

        private List<Paragraph> Itens
        {
            // As with rows, each read gives new Paragraph objects, not the same node objects
            // Aspose.Words returns.
            get { return _celula.Elemento.Elements<W.Paragraph>().Select(p => new Paragraph(_celula.Document, p)).ToList(); }
        }

        public void Add(Paragraph paragraph)
        {
            _celula.AppendChild(paragraph);
        }

        public IEnumerator<Paragraph> GetEnumerator()
        {
            return Itens.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
