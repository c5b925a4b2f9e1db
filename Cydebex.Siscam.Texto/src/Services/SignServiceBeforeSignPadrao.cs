/*
 * Default before-sign step. After the base step, and only on a file's first signature, it can
 * stamp a QR code built from the key in the top-right corner of page 1. It can also draw a rotated
 * text block along one edge of page 1. Later signatures return early and get no visible block, and
 * with position Invisivel the signature stays invisible.
 */
using System;
using iTextSharp.awt.geom;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto.Models.Variaveis;

namespace Cydebex.Siscam.Texto.Services
{
    public  class SignServiceBeforeSignPadrao: SignServiceBeforeSign {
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
            //
            // - se tiver signficia que já foi assinado
            //
            if (stamper.AcroFields.TotalRevisions > 0) return;
            //
            // - add uma camda com informações padrão
            // 
            var appearance = stamper.SignatureAppearance;
            // Size of page 1 with rotation applied; every coordinate below is relative to it.
            var pageSize = reader.GetPageSizeWithRotation(1);
            //
            // - caso seja para imprimir a QRCode, faz isso
            //
            if (configuracao2.AssinaturaDigitalQrCodeImprimir) {
                // - manipulting qrcode
                var cb = stamper.GetOverContent(1);
                var qrImage = Image.GetInstance(
                    new BarcodeQRCode(
                        configuracao2.AssinaturaValidacaoQrCode(chave),
                        5,
                        5,
                        null
                    ).GetImage()
                );
                // Lower-left corner placed so that the image's right and top edges sit the two
                // margins away from the page corner. Example: a 595×842 page, a 100×100 image and
                // margins of 10 and 20 give 485 and 722.
                var llx = pageSize.Width - qrImage.Width - configuracao2.AssinaturaDigitalQrCodeMargemUm;
                var lly = pageSize.Height - qrImage.Height - configuracao2.AssinaturaDigitalQrCodeMargemDois;
                qrImage.SetAbsolutePosition(llx, lly);
                cb.AddImage(qrImage);
            }
            //
            // - se existir uma posição da assinatura visual, faz isso
            //
            if (configuracao2.AssinaturaDigitalPosicao == PosicaoAssinatura.Invisivel) return;
            //
            // - atualiza valores do texto
            //
            assinaturaTexto = SubstituirAssinaturaTexto(
                    assinaturaTexto,
                    chave,
                    appearance.SignDate
                )
                .Replace(
                    "$ASSINANTE$",
                    ObtemNomeDonoCertificado(
                        cert.Certificate,
                        configuracao2.AssinaturaDigitalNumeroIdentificador
                    )
                );
            // By now the text has the date, time, key and signer name filled in.
            appearance.Layer2Text = assinaturaTexto;
            appearance.Layer2Font = new Font {
                Size = configuracao2.AssinaturaDigitalTamanhoFonte
            };
            //
            // - posicionar a assinatura visual na lateral, conforme configuração
            //
            Rectangle rect;
            var signatureLayer = 2;
            // Top and bottom are horizontal strips Altura+10 tall between the two side margins,
            // drawn on layer 4. Right and the default (left) are vertical strips Altura wide
            // between the bottom and top margins, drawn on layer 2. Example: left with Altura 30
            // spans x from 10 to 40.
            switch (configuracao2.AssinaturaDigitalPosicao) {
                case PosicaoAssinatura.Cabecalho:
                    rect = new Rectangle(
                        configuracao2.AssinaturaDigitalMargemUm, 
                        (int)pageSize.Height - (configuracao2.AssinaturaDigitalAltura + 10), 
                        pageSize.Width - configuracao2.AssinaturaDigitalMargemDois, 
                        pageSize.Height
                    );
                    signatureLayer = 4;
                    break;
                case PosicaoAssinatura.Rodape:
                    rect = new Rectangle(
                        configuracao2.AssinaturaDigitalMargemUm,
                        1, 
                        (int)pageSize.Width - configuracao2.AssinaturaDigitalMargemDois,
                        configuracao2.AssinaturaDigitalAltura + 10
                    );
                    signatureLayer = 4;
                    break;
                case PosicaoAssinatura.MargemDireita:
                    rect = new Rectangle(
                        pageSize.Width - configuracao2.AssinaturaDigitalAltura,
                        configuracao2.AssinaturaDigitalMargemUm,
                        pageSize.Width,
                        pageSize.Height - configuracao2.AssinaturaDigitalMargemDois
                    );
                    break;
                default:
                    rect = new Rectangle(
                        10, 
                        configuracao2.AssinaturaDigitalMargemUm,
                        configuracao2.AssinaturaDigitalAltura + 10, 
                        pageSize.Height - configuracao2.AssinaturaDigitalMargemDois
                    );
                    break;
            }
            // Visible signature field on page 1, named Assinatura.
            appearance.SetVisibleSignature(
                rect,
                1,
                "Assinatura"
            );
            var n2 = appearance.GetLayer(signatureLayer);
            // Rotates the layer by 90 degrees and shifts it by the rectangle width, so the text
            // runs along the long side of a vertical strip; for that reason the column below uses
            // the rectangle's height as its width and its width as its height.
            n2.Transform(new AffineTransform(0, 1, -1, 0, rect.Width, 0));
            var ct = new ColumnText(n2) {
                RunDirection = PdfWriter.RUN_DIRECTION_RTL
            };
            // Centered column whose leading equals the font size; the run direction set on the
            // column is right-to-left.
            ct.SetSimpleColumn(
                new Phrase(assinaturaTexto, appearance.Layer2Font),
                0,
                0,
                rect.Height,
                rect.Width,
                appearance.Layer2Font.Size,
                Element.ALIGN_CENTER
            );
            ct.Go();
        }
    }
}
