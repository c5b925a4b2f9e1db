/*
 * Builds a table of Aspose.Words Row and Cell nodes at the end of the first section's body and
 * edits it by zero-based row and column index. Each cell write uses a new DocumentBuilder, so the
 * shared builder passed in by the document moves only once, in the constructor.
 */
using System.Linq;
using Aspose.Words;
using Aspose.Words.Tables;

namespace Cydebex.Siscam.Texto
{
    public class AsposeWordsDocumentoTextoTabela : DocumentoTextoTabela
    {
        private readonly Document _document;
        private readonly DocumentBuilder _documentBuilder;
        private readonly Table _table;

        public AsposeWordsDocumentoTextoTabela(Document document, DocumentBuilder documentBuilder, int linhas, int colunas)
        {
            _document = document;
            _documentBuilder = documentBuilder;

            _table = new Table(_document);
            _document.FirstSection.Body.AppendChild(_table);

            for (var i = 0; i < linhas; i++)
            {
                var row = new Row(_document);

                for (var j = 0; j < colunas; j++)
                {
                    var cell = new Cell(_document);
                    // Every cell gets one empty paragraph so that Escrever and ObterValor have a
                    // paragraph to work on.
                    cell.AppendChild(new Paragraph(_document));

                    row.AppendChild(cell);
                }

                _table.AppendChild(row);
            }

            // An empty paragraph after the table receives the shared builder, so text the document
            // writes afterwards lands below the table and not inside it.
            var paragraph = _document.FirstSection.Body.AppendParagraph(string.Empty);
            _documentBuilder.MoveTo(paragraph);
        }

        public override int Colunas
        {
            // Read from the first row, so the table needs at least one row.
            get { return _table.FirstRow.Cells.Count; }
        }

        public override int Linhas
        {
            get { return _table.Rows.Count; }
        }

        public override void Escrever(int linha, int coluna, DocumentoTextoItem item)
        {
            var cell = _table.Rows[linha].Cells[coluna];

            if (cell.Paragraphs.None())
                cell.AppendChild(new Paragraph(_document));

            var documentBuilder = new DocumentBuilder(_document);

            documentBuilder.MoveTo(cell.FirstParagraph);

            // A FontSize of zero or less keeps the size already in effect in the cell.
            if (item.FontSize > 0)
                documentBuilder.Font.Size = item.FontSize;

            if (item.Estilos != null)
            {
                documentBuilder.Font.Bold = item.Estilos.Negrito;
                documentBuilder.Font.Italic = item.Estilos.Italico;
                documentBuilder.Font.Underline = item.Estilos.Sublinhado ? Underline.Single : Underline.None;
            }

            // Appending string.Empty turns a null Valor into an empty write.
            documentBuilder.Write(item.Valor + string.Empty);
        }

        public override void DefinirValor(int linha, int coluna, string value)
        {
            var cell = _table.Rows[linha].Cells[coluna];

            // The cell is emptied first, so a second set replaces the old text instead of adding
            // to it, and one new paragraph receives the value.
            cell.RemoveAllChildren();
            cell.AppendChild(new Paragraph(_document));

            var documentBuilder = new DocumentBuilder(_document);

            documentBuilder.MoveTo(cell.FirstParagraph);

            documentBuilder.Write(value + string.Empty);
        }

        public override string ObterValor(int linha, int coluna)
        {
            // A cell's text ends with the cell-end character '\a', which is trimmed so that only
            // the content is returned.
            return _table.Rows[linha].Cells[coluna].GetText().TrimEnd('\a');
        }

        public override void AdicionarLinha()
        {
            var row = new Row(_document);
            _table.Rows.Add(row);

            // The new row is already in the table. On a table with no rows it is the first row and
            // gets no cells; otherwise it matches the first row's cell count.
            for (int i = 0; i < _table.FirstRow.Cells.Count; i++)
            {
                var cell = new Cell(_document);
                cell.Paragraphs.Add(new Paragraph(_document));
                row.Cells.Add(cell);
            }
        }

        public override void AdicionarColuna()
        {
            foreach (var row in _table.Rows.OfType<Row>())
            {
                row.AppendChild(new Cell(_document));
            }
        }

        public override void LarguraColuna(int coluna, float largura)
        {
            foreach (var row in _table.Rows.OfType<Row>())
            {
                // The width is in points and is set cell by cell in every row.
                row.Cells[coluna].CellFormat.Width = largura;
            }
        }
    }
}
