/*
 * Stand-in for iTextSharp 5's iTextSharp.text.pdf.BarcodeQRCode, which iTextSharp.LGPLv2.Core
 * lacks. The symbol is encoded by QRCoder (error correction level L, as iText's default) and
 * handed back as a 1-bit iText image: one pixel per module, a 4-module quiet zone, scaled up by a
 * whole factor until it reaches the requested width and height.
 */
using System;
using System.Collections.Generic;
using QRCoder;

namespace iTextSharp.text.pdf
{
    public class BarcodeQRCode
    {
        private readonly bool[,] _modulos;

        /// <summary>
        /// hints: encoding hints of iText 5; the program always passes null.
        /// </summary>
        public BarcodeQRCode(string content, int width, int height, IDictionary<object, object> hints)
        {
            using (var gerador = new QRCodeGenerator())
            using (var dados = gerador.CreateQrCode(content, QRCodeGenerator.ECCLevel.L))
            {
                // QRCoder's matrix already holds the 4-module quiet zone on every side.
                var matriz = dados.ModuleMatrix;
                var tamanho = matriz.Count;
                var escala = Math.Max(1, Math.Max(width, height) / tamanho);
                if (tamanho * escala < Math.Max(width, height))
                    escala++;

                _modulos = new bool[tamanho * escala, tamanho * escala];
                for (var y = 0; y < tamanho * escala; y++)
                    for (var x = 0; x < tamanho * escala; x++)
                        _modulos[x, y] = matriz[y / escala][x / escala];
            }
        }

        /// <summary>
        /// Gray image with 1 bit per component, rows padded to whole bytes; a set bit is white.
        /// </summary>
        public Image GetImage()
        {
            var largura = _modulos.GetLength(0);
            var altura = _modulos.GetLength(1);
            var bytesLinha = (largura + 7) / 8;
            var dados = new byte[bytesLinha * altura];

            for (var y = 0; y < altura; y++)
                for (var x = 0; x < largura; x++)
                    if (!_modulos[x, y])
                        dados[y * bytesLinha + x / 8] |= (byte)(0x80 >> (x % 8));

            return Image.GetInstance(largura, altura, 1, 1, dados);
        }
    }
}
