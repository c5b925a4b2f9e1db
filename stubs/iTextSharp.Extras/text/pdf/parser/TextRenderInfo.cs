/*
 * Stand-in for iTextSharp 5's iTextSharp.text.pdf.parser render data (TextRenderInfo,
 * ImageRenderInfo, LineSegment, Vector, Matrix), which iTextSharp.LGPLv2.Core lacks. A
 * TextRenderInfo wraps one letter parsed by PdfPig; positions are in PDF user space.
 */
using UglyToad.PdfPig.Content;

namespace iTextSharp.text.pdf.parser
{
    public class TextRenderInfo
    {
        private readonly Letter _letra;

        internal TextRenderInfo(Letter letra)
        {
            _letra = letra;
        }

        public string GetText()
        {
            return _letra.Value;
        }

        public LineSegment GetBaseline()
        {
            return new LineSegment(
                new Vector((float)_letra.StartBaseLine.X, (float)_letra.StartBaseLine.Y, 1),
                new Vector((float)_letra.EndBaseLine.X, (float)_letra.EndBaseLine.Y, 1));
        }

        /// <summary>
        /// The baseline moved down to the bottom of the glyph box.
        /// </summary>
        public LineSegment GetDescentLine()
        {
            var descida = (float)(_letra.StartBaseLine.Y - _letra.GlyphRectangle.Bottom);
            if (descida < 0)
                descida = 0;
            return new LineSegment(
                new Vector((float)_letra.StartBaseLine.X, (float)_letra.StartBaseLine.Y - descida, 1),
                new Vector((float)_letra.EndBaseLine.X, (float)_letra.EndBaseLine.Y - descida, 1));
        }

        /// <summary>
        /// The PDF text rendering mode, 0 to 7 (3 is invisible, PdfContentByte.TEXT_RENDER_MODE_INVISIBLE).
        /// </summary>
        public int GetTextRenderMode()
        {
            return (int)_letra.RenderingMode;
        }

        public float GetFontSize()
        {
            return (float)_letra.PointSize;
        }
    }

    public class ImageRenderInfo
    {
        private readonly Matrix _ctm;

        internal ImageRenderInfo(Matrix ctm)
        {
            _ctm = ctm;
        }

        public Matrix GetImageCTM()
        {
            return _ctm;
        }
    }

    public class LineSegment
    {
        private readonly Vector _inicio;
        private readonly Vector _fim;

        public LineSegment(Vector startPoint, Vector endPoint)
        {
            _inicio = startPoint;
            _fim = endPoint;
        }

        public Vector GetStartPoint()
        {
            return _inicio;
        }

        public Vector GetEndPoint()
        {
            return _fim;
        }
    }

    public class Vector
    {
        public const int I1 = 0;
        public const int I2 = 1;

        private readonly float[] _valores;

        public Vector(float x, float y, float z)
        {
            _valores = new[] { x, y, z };
        }

        public float this[int index]
        {
            get { return _valores[index]; }
        }
    }

    /// <summary>
    /// 3x3 matrix [a b 0 / c d 0 / e f 1] stored row by row, indexed by the I11, I22, I31 and I32
    /// constants.
    /// </summary>
    public class Matrix
    {
        public const int I11 = 0;
        public const int I22 = 4;
        public const int I31 = 6;
        public const int I32 = 7;

        private readonly float[] _valores;

        public Matrix(float a, float b, float c, float d, float e, float f)
        {
            _valores = new[] { a, b, 0, c, d, 0, e, f, 1 };
        }

        public float this[int index]
        {
            get { return _valores[index]; }
        }
    }
}
