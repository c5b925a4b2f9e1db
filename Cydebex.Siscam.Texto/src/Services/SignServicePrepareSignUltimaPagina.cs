/*
 * Appends a filled-in signature page to a PDF, then stamps the signature text and a validation QR
 * code onto it, overwriting the input file in place. Process first merges the original PDF and a
 * template page into a temporary file; the template's variables, key text and Code 39 barcode are
 * replaced before the merge. Only after that merge is disposed does it reopen the temporary file
 * with a PdfStamper that writes to the original path. Stamp position, font, margins, QR printing
 * and page coverage all come from the injected Configuracao2, and both temporary files are deleted
 * in a finally block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Web;
using iTextSharp.awt.geom;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Texto.Models.Variaveis;
using ColumnText = iTextSharp.text.pdf.ColumnText;
using Font = iTextSharp.text.Font;
using Image = iTextSharp.text.Image;
using Rectangle = iTextSharp.text.Rectangle;

namespace Cydebex.Siscam.Texto.Services
{
	/// <summary>
	/// Serviço que representa a preparação e finalização de um documento para assinatura com a assinatura em toda a Última página.
	/// </summary>
    public class SignServicePrepareSignUltimaPagina : SignServicePrepareSign
    {
        private readonly Configuracao2 _configuracao2;
        private readonly ArquivoModelService _arquivoModelService;

        /// <summary>
        /// Inicializa uma nova instância da classe <see cref="SignServicePrepareSignUltimaPagina"/>.
        /// </summary>
        /// <param name="configuracao2">Configuração deste portal.</param>
        /// <param name="arquivoModelService">Serviço de modelos.</param>
        public SignServicePrepareSignUltimaPagina(Configuracao2 configuracao2, ArquivoModelService arquivoModelService)
        {
            _configuracao2 = configuracao2;
            _arquivoModelService = arquivoModelService;
        }

		/// <summary>
		/// With no last-page template configured, the method returns and pdf is left untouched.
		/// Otherwise FileMode.Create below truncates pdf, which is why its content is first copied
		/// into arquivoPrim.
		/// </summary>
		public override void Process(string pdf, DocumentoModel variaveis, string assinaturaTexto, string chave)
		{
			if (_configuracao2.AssinaturaDigitalUltimaPaginaModelo == null)
				return;

			// Recupera o modelo de novo
			string arquivoPag = _arquivoModelService.AbrirTemporario(_configuracao2.AssinaturaDigitalUltimaPaginaModelo);

			// Cria um documento temporário com as primeiras páginas
			string arquivoPrim = ArquivoService.CriarArquivoTemporario(".pdf");

			try
			{
				using (ConcatenacaoDocumento documentoconcat = ConcatenacaoDocumento.Criar(arquivoPrim))
				{
					// Adiciona o PDF original
					documentoconcat.Adicionar(pdf);

					using (DocumentoTexto documentoultimaaaginasignatura = DocumentoTexto.Carregar(arquivoPag))
					{

						// Realiza a troca das variáveis
						documentoultimaaaginasignatura.TrocarVariaveis(variaveis);

						// Chave do arquivo
						documentoultimaaaginasignatura.SobrescreverTexto("$CHAVEARQUIVO$", String.Join("-", chave.Split(4)));
						// Unlike $CHAVEARQUIVO$, which receives the pieces from chave.Split(4)
						// joined by hyphens, this placeholder gets the key unchanged.
						documentoultimaaaginasignatura.SobrescreverTexto("$CHAVEARQUIVOEX$", chave);

						// Chave do arquivo Barras
						Barcode39 barcode39 = new Barcode39
						{
							Code              = chave,
							Font              = null
						};

						// Font = null leaves the barcode without a human-readable text line, and
						// the bars are black on a transparent background so the template shows
						// through.
						documentoultimaaaginasignatura.SobrescreverImagem("$CHAVEARQUIVOBARC$", System.Drawing.Image.FromStream(barcode39.CreateDrawingImage(Color.Black, Color.Transparent).Encode(SkiaSharp.SKEncodedImageFormat.Png, 100).AsStream()));
						
						// Adiciona documento	
						documentoconcat.Adicionar(documentoultimaaaginasignatura);
					}
				}

				// Abre o documento concatenado para adicionar a assinatura e o QRCode
				using (PdfReader readerPrim = new PdfReader(arquivoPrim))
				using (FileStream saida = File.Open(pdf, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
				// Coloca a assinatura e o QRCode
				using (PdfStamper assinador = new PdfStamper(readerPrim, saida))
				{
					// Fonte da assinatura
					BaseFont assinaturaFonte = BaseFont.CreateFont("Helvetica", BaseFont.CP1252, false);

					// iText numbers pages from 1. When AssinaturaDigitalTodasPaginas is false the
					// loop stops after the first pass, so only page 1 receives the text and the QR
					// code.
					for (int pagina = 1; pagina <= readerPrim.NumberOfPages; pagina++)
					{
						// Recupera as dimensoes da página
						Rectangle dimensoePagina = readerPrim.GetPageSizeWithRotation(pagina);

						// Formata a área da assinatura
						PdfContentByte assinaturaCanvas = assinador.GetOverContent(pagina);

						// Se for imprimir a assinatura
						if (_configuracao2.AssinaturaDigitalPosicao != PosicaoAssinatura.Invisivel)
						{
							// The side cases rotate this canvas, and the QR code below is drawn
							// through GetOverContent for the same page. Saving here and restoring
							// after the text keeps that rotation from reaching the QR image.
							assinaturaCanvas.SaveState();

							Rectangle rectangle; // Retangulo aonde será escrito a assinatura
							switch (_configuracao2.AssinaturaDigitalPosicao)
							{
								// The column spans from AssinaturaDigitalAltura + 5 points below
								// the page height up to the page height, between the two margins.
								// In PDF coordinates y grows upward from the bottom edge.
								case PosicaoAssinatura.Cabecalho:
									// Posiciona o texto de assinatura no topo da página
									rectangle = new Rectangle(_configuracao2.AssinaturaDigitalMargemUm,
										(int)dimensoePagina.Height - _configuracao2.AssinaturaDigitalAltura - 5,
										dimensoePagina.Width - _configuracao2.AssinaturaDigitalMargemDois,
										dimensoePagina.Height);
									break;

								case PosicaoAssinatura.Rodape:
									// Posiciona o texto de assinatura no rodapé acima da linha do rodapé
									rectangle = new Rectangle(_configuracao2.AssinaturaDigitalMargemUm,
										_configuracao2.AssinaturaDigitalAltura + 10,
										(int)dimensoePagina.Width - _configuracao2.AssinaturaDigitalMargemDois,
										5);
									break;

								case PosicaoAssinatura.MargemEsquerda:
									// Desenha na vertical á esquerda do texto
									rectangle = new Rectangle(_configuracao2.AssinaturaDigitalMargemUm, 0, dimensoePagina.Height - _configuracao2.AssinaturaDigitalMargemDois, _configuracao2.AssinaturaDigitalAltura + 10);

									// The matrix maps a point (x, y) to (Width − y, x). Text
									// written along the column's x axis therefore runs up the
									// page, and the column's y becomes a distance in from the
									// right edge, which is why the rectangle's length is based on
									// Height.
									assinaturaCanvas.Transform(new AffineTransform(0, 1, -1, 0, dimensoePagina.Width, 0));
									break;

								default:
									// Desenha na vertical à direita do texto
									rectangle = new Rectangle(_configuracao2.AssinaturaDigitalMargemUm,
										dimensoePagina.Width,
										dimensoePagina.Height - _configuracao2.AssinaturaDigitalMargemDois,
										_configuracao2.AssinaturaDigitalAltura + 10);

									assinaturaCanvas.Transform(new AffineTransform(0, 1, -1, 0, dimensoePagina.Width, 0));
									break;
							}

							// Escreve texto da assinatura
							ColumnText colunasAssintaura = new ColumnText(assinaturaCanvas);
							colunasAssintaura.SetSimpleColumn(rectangle.Left, rectangle.Top, rectangle.Right, rectangle.Bottom);
							colunasAssintaura.AddElement(new Paragraph(assinaturaTexto, new Font(assinaturaFonte, _configuracao2.AssinaturaDigitalTamanhoFonte, Font.NORMAL, new BaseColor(_configuracao2.AssinaturaDigitalCorFonte))) { Alignment = PdfContentByte.ALIGN_CENTER, Leading = _configuracao2.AssinaturaDigitalTamanhoFonte });
							colunasAssintaura.Go();

							assinaturaCanvas.RestoreState();
						}
					
						// Se é pra gerar o QRCode
						if (_configuracao2.AssinaturaDigitalQrCodeImprimir)
						{
							PdfContentByte canvas = assinador.GetOverContent(pagina);
							Image qrimagem = Image.GetInstance(new BarcodeQRCode(_configuracao2.AssinaturaValidacaoQrCode(chave), 5, 5, null).GetImage());
							// Places the QR code at the top-right corner, inset by the two QR
							// margins. On a 595 × 842 page with a 100-point image and margins of
							// 10, x = 595 − 110 = 485 and y = 842 − 110 = 732.
							float qrpx = dimensoePagina.Width - (qrimagem.Width + _configuracao2.AssinaturaDigitalQrCodeMargemUm);
							float qrpy = dimensoePagina.Height - (qrimagem.Height + _configuracao2.AssinaturaDigitalQrCodeMargemDois);
							qrimagem.SetAbsolutePosition(qrpx, qrpy);
							canvas.AddImage(qrimagem);
						}

						// Se não é pra imprimir a assinatura nas outras paginas
						if (!_configuracao2.AssinaturaDigitalTodasPaginas)
							break;
					}

					// Finaliza a assinatura
					assinador.Close();
					readerPrim.Close();
				}
			}
			finally
			{
				// Apaga os temporários
				ArquivoService.ExcluirSeguro(arquivoPrim);
				// Runs even when merging or stamping throws, so neither the merged copy nor the
				// opened template copy is left behind.
				ArquivoService.ExcluirSeguro(arquivoPag);
			}
		}
	}
}
