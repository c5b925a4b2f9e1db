/*
 * Before-sign step that lays signatures out as a grid of boxes on the last page, one box per
 * signature, in order. After the base step it sets the reason and the client name as location.
 * When the certificate has an author, it works out the next box from the count of existing
 * revisions. It fills that box with the author's signature image or a transparent placeholder, the
 * signer name, a rule, the job title and the signing date and time. Unlike the default step, it
 * draws on every signature, not only the first.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto.Models.Variaveis;
using Font = iTextSharp.text.Font;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using Image = iTextSharp.text.Image;
using Rectangle = iTextSharp.text.Rectangle;

namespace Cydebex.Siscam.Texto.Services
{
    public class SignServiceBeforeSignUltimaPagina: SignServiceBeforeSign {
        /// <summary>
        /// Implementação de sing para fazer a assinaturas das Entidades do sistema, na última página sempre o sistema faz 
        ///   a assinatura de forma padrão, como se fosse um documento normal assinado, no entanto,
        ///   após isso, a assinatura será gerada de forma horizontal, abaixo da outra existente
        /// </summary>
        public override void Process(
            Configuracao2 configuracao2,
            PdfStamper stamper,
            SignCertificate cert,
            string assinaturaTexto,
            string chave
        ) {
            base.Process(
                configuracao2,
                stamper,
                cert,
                assinaturaTexto,
                chave
            );
            //
            // - ler o arquivo origiinal
            //
            var reader = stamper.Reader;
            var fontHelvetica  = BaseFont.CreateFont ("Helvetica", "Cp1252", false);
            var fontHelveticaBold  = BaseFont.CreateFont ("Helvetica-Bold", "Cp1252", false);
            //
            // - add uma camda com informações padrão
            // 
            var appearance = stamper.SignatureAppearance;
            appearance.Reason = "Assinatura";
            appearance.Location = configuracao2.ClienteNome;
            //
            // - caso não exista um autor relacionado, não faz nada
            //
            if (cert.Autor.Id <= 0) return;
            //
            // - incluir assinatura digital na ultima página
            //
            var deslocamentoTopo = 
                stamper.AcroFields.TotalRevisions / 
                configuracao2.AssinaturaDigitalUltimaPaginaAssinaturasPorLinha * 
                (configuracao2.AssinaturaDigitalUltimaPaginaAlturaCaixa + 10)
                + configuracao2.AssinaturaDigitalUltimaPaginaPosicaoTopo;
            //
            // - positionando ultima pagina
            //
            var documentRect = 
                reader.GetPageSizeWithRotation(reader.NumberOfPages);
            // The count n of existing revisions picks the slot. With whole-number settings, n
            // divided by signatures-per-row gives the row, and each row sits box height + 10 below
            // the configured top offset. n modulo signatures-per-row gives the column across the
            // page width minus 25. Example: n 5, 3 per row, box 60, top 100 on a 595-wide page
            // gives row 1 at offset 170, columns 190 wide, and column 2 spanning x from 405 to
            // 570.
            var larguraReservada = 
                documentRect.Width - 25;
            var larguraSing = 
                larguraReservada / configuracao2.AssinaturaDigitalUltimaPaginaAssinaturasPorLinha;
            var posicao = 
                stamper.AcroFields.TotalRevisions % configuracao2.AssinaturaDigitalUltimaPaginaAssinaturasPorLinha * larguraSing;
            // The top edge is given first, so the rectangle's height is negative; the column below
            // uses its absolute value.
            var rectUltimaPagina = new Rectangle(
                posicao + 25, 
                documentRect.Height - deslocamentoTopo,
                posicao + larguraSing,
                documentRect.Height - deslocamentoTopo - configuracao2.AssinaturaDigitalUltimaPaginaAlturaCaixa
            );
            // Numbered names keep each field distinct, so the nth signature creates Assinatura-n.
            appearance.SetVisibleSignature(
                rectUltimaPagina, 
                reader.NumberOfPages,
                "Assinatura-" + 
                (stamper.AcroFields.TotalRevisions + 1)
            );
            //
            // - último layer (mais visível que o anterior)
            //
            var n2 = appearance.GetLayer(2);
            // The image area is two thirds of the layer height, which leaves room for the text.
            var height = n2.Height / 1.5f;
            var signatureImagem = cert.Autor.ImagemAssinatura; 
            // Uses the author's stored signature picture; without one, a transparent bitmap of the
            // same area keeps the layout identical.
            var gif = Image.GetInstance((byte[])new ImageConverter().ConvertTo(
                signatureImagem != null
                    ? new Bitmap(new MemoryStream(signatureImagem.Dados.Dados))
                    : CreateSolidColorBitmap(
                        (int) n2.Width, 
                        (int) height, 
                        Color.Transparent
                    ),
                typeof(byte[]))
            );
            // Scales the image to fit both width and height and never enlarges it. Example: a
            // 165×40 area and a 300×100 image give ratios 0.55 and 0.4, so the image is drawn at
            // 40%.
            var proportionateWidth = n2.Width / gif.Width;
            var proportionateHeight = height / gif.Height;
            var proportionate = proportionateWidth < proportionateHeight ? proportionateWidth : proportionateHeight;
            if (proportionate > 1) proportionate = 1;
            gif.ScalePercent(proportionate * 100);
            var ct = new ColumnText(n2);
            ct.SetSimpleColumn(
                0,  
                0, 
                rectUltimaPagina.Width, 
                System.Math.Abs(rectUltimaPagina.Height), 
                0,
                Element.ALIGN_CENTER
            );
            //
            // - adiciona a imagem assinatura no local
            //
            gif.Alignment = Element.ALIGN_CENTER;
            // Negative spacing pulls the name up close to the image.
            gif.SpacingAfter = -8;
            ct.AddElement(gif);
            //
            // - incluir as informações do usuario
            //
            ct.AddElement(
                new Paragraph(
                    configuracao2.AssinaturaDigitalUltimaPaginaUsarNomeAutor
                        ? cert.Autor.Descricao
                        : ObtemNomeDonoCertificado(
                            cert.Certificate,
                            configuracao2.AssinaturaDigitalNumeroIdentificador
                        ), 
                    new Font(fontHelveticaBold, configuracao2.AssinaturaDigitalUltimaPaginaTamanhoFonte1)
                ) {
                    Alignment = Element.ALIGN_CENTER,
                    SpacingAfter = 0
                }
            );
            // Rule at 80% of the column width, between the name and the job title.
            ct.AddElement(
                new LineSeparator(
                    0.1f, 
                    80, 
                    iTextSharp.text.BaseColor.Black,
                    Element.ALIGN_CENTER, 
                    -1.75f
                )
            );
            ct.AddElement(
                new Paragraph(
                    cert.Autor.CargoDescricao,
                    new Font(fontHelvetica, configuracao2.AssinaturaDigitalUltimaPaginaTamanhoFonte2)
                ) {
                    Alignment = Element.ALIGN_CENTER,
                    SpacingAfter = 1
                }
            );
            //
            // - Finalizando assinatura
            //
            ct.AddElement(
                new Paragraph(
                    $"Assinado em {appearance.SignDate:d}, às {appearance.SignDate:T}", 
                    new Font(fontHelvetica, configuracao2.AssinaturaDigitalUltimaPaginaTamanhoFonte3)
                ) {
                    Alignment = Element.ALIGN_CENTER
                }
            );
            // Renders the added elements top to bottom into the box.
            ct.Go();
        }

        /// <summary>
        /// Returns a bitmap filled with one color; the caller owns it, and disposing the graphics
        /// and brush leaves the image intact.
        /// </summary>
        private static Bitmap CreateSolidColorBitmap(int width, int height, Color color)
        {
            var image = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(image))
            {
                using (var brush = new SolidBrush(color))
                {
                    graphics.FillRectangle(brush, 0, 0, width, height);
                    return image;
                }
            }
        }        
    }
}
