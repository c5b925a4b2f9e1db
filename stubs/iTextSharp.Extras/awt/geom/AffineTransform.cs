/*
 * Stand-in for iTextSharp 5's iTextSharp.awt.geom.AffineTransform, which iTextSharp.LGPLv2.Core
 * lacks: a 2D affine matrix (m00 m01 m02 / m10 m11 m12) with the members the program calls, plus
 * PdfContentByte.Transform/ConcatCTM(AffineTransform), written as extension methods that hand the
 * six numbers to the port's PdfContentByte.ConcatCtm.
 */
using iTextSharp.text.pdf;

namespace iTextSharp.awt.geom
{
    public class AffineTransform
    {
        private double _m00 = 1, _m10, _m01, _m11 = 1, _m02, _m12;

        public AffineTransform()
        {
        }

        /// <summary>
        /// Java order: m00, m10, m01, m11, m02, m12 (the same order as the PDF "cm" operator).
        /// </summary>
        public AffineTransform(double m00, double m10, double m01, double m11, double m02, double m12)
        {
            _m00 = m00;
            _m10 = m10;
            _m01 = m01;
            _m11 = m11;
            _m02 = m02;
            _m12 = m12;
        }

        /// <summary>
        /// Concatenates a translation, as this = this x [1 0 tx / 0 1 ty].
        /// </summary>
        public void Translate(double tx, double ty)
        {
            _m02 = tx * _m00 + ty * _m01 + _m02;
            _m12 = tx * _m10 + ty * _m11 + _m12;
        }

        /// <summary>
        /// The six values in the order m00, m10, m01, m11, m02, m12.
        /// </summary>
        internal void GetMatrix(double[] matrix)
        {
            matrix[0] = _m00;
            matrix[1] = _m10;
            matrix[2] = _m01;
            matrix[3] = _m11;
            matrix[4] = _m02;
            matrix[5] = _m12;
        }
    }

    public static class AffineTransformExtensions
    {
        public static void Transform(this PdfContentByte cb, AffineTransform af)
        {
            ConcatCTM(cb, af);
        }

        public static void ConcatCTM(this PdfContentByte cb, AffineTransform af)
        {
            var m = new double[6];
            af.GetMatrix(m);
            cb.ConcatCtm((float)m[0], (float)m[1], (float)m[2], (float)m[3], (float)m[4], (float)m[5]);
        }
    }
}
