/*
 * Stand-in for iTextSharp 5's iTextSharp.text.pdf.parser.SimpleTextExtractionStrategy: joins the
 * letters in the order they are drawn, starting a new line when the baseline moves to another
 * height and putting a space where the gap to the previous letter is wider than a fifth of the
 * font size.
 */
using System;
using System.Text;

namespace iTextSharp.text.pdf.parser
{
    public class SimpleTextExtractionStrategy : ITextExtractionStrategy
    {
        private readonly StringBuilder _texto = new StringBuilder();
        private LineSegment _ultimaLinha;
        private float _ultimoTamanho;

        public virtual void BeginTextBlock()
        {
        }

        public virtual void EndTextBlock()
        {
        }

        public virtual void RenderImage(ImageRenderInfo renderInfo)
        {
        }

        public virtual void RenderText(TextRenderInfo renderInfo)
        {
            var linha = renderInfo.GetBaseline();
            var texto = renderInfo.GetText();

            if (_ultimaLinha != null)
            {
                var tamanho = Math.Max(_ultimoTamanho, renderInfo.GetFontSize());
                if (Math.Abs(linha.GetStartPoint()[Vector.I2] - _ultimaLinha.GetEndPoint()[Vector.I2]) > tamanho / 2)
                    _texto.Append('\n');
                else if (linha.GetStartPoint()[Vector.I1] - _ultimaLinha.GetEndPoint()[Vector.I1] > tamanho / 5
                         && !texto.StartsWith(" ") && _texto.Length > 0 && _texto[_texto.Length - 1] != ' ')
                    _texto.Append(' ');
            }

            _texto.Append(texto);
            _ultimaLinha = linha;
            _ultimoTamanho = renderInfo.GetFontSize();
        }

        public virtual string GetResultantText()
        {
            return _texto.ToString();
        }
    }
}
