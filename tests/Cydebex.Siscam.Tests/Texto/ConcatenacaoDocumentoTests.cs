/*
 * Merges a PDF, an image and a Word file into one PDF with ConcatenacaoDocumento.
 * DocumentoTexto.InserirNumeroPaginaPdf then stamps page numbers on the result, and iTextSharp's
 * text extractor reads the pages back. The helpers write fixed file names into the test's
 * temporary folder, so calling one twice overwrites the earlier file. Merge events are collected
 * into lists to check their order and what they let through.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Texto;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using Xunit;

namespace Cydebex.Siscam.Tests.Texto
{
    public class ConcatenacaoDocumentoTests : PastaTemporaria
    {
        /// <summary>
        /// Each string gets its own page. The merge test counts two pages from two strings, so the
        /// NewPage before the first string adds no blank page.
        /// </summary>
        private string Pdf(params string[] paginas)
        {
            var arquivo = Arquivo("oficio.pdf");
            using (var documento = new iTextSharp.text.Document(PageSize.A4))
            using (var stream = new FileStream(arquivo, FileMode.Create))
            {
                PdfWriter.GetInstance(documento, stream);
                documento.Open();
                foreach (var pagina in paginas)
                {
                    documento.NewPage();
                    documento.Add(new Paragraph(pagina));
                }
                documento.Close();
            }
            return arquivo;
        }

        /// <summary>
        /// The 800×1100 bitmap does not have A4 proportions, yet the merge test expects its page to
        /// come out A4.
        /// </summary>
        private string Imagem()
        {
            var arquivo = Arquivo("digitalizado.png");
            using (var imagem = new Bitmap(800, 1100))
            using (var g = Graphics.FromImage(imagem))
            {
                g.Clear(System.Drawing.Color.White);
                g.DrawString("Folha digitalizada", new System.Drawing.Font(FontFamily.GenericSansSerif, 40), Brushes.Black, 50, 50);
                imagem.Save(arquivo, ImageFormat.Png);
            }
            return arquivo;
        }

        /// <summary>
        /// A one-paragraph Word file; its text is expected on the last page of the merge.
        /// </summary>
        private string Docx()
        {
            var arquivo = Arquivo("parecer.docx");
            using (var texto = DocumentoTexto.Criar(arquivo))
            {
                texto.Escrever(new DocumentoTextoItem { Valor = "Parecer favorável" });
                texto.Salvar();
            }
            return arquivo;
        }

        private static string TextoDaPagina(PdfReader reader, int pagina)
        {
            return PdfTextExtractor.GetTextFromPage(reader, pagina, new SimpleTextExtractionStrategy());
        }

        [Fact]
        public void Concatenar_PdfImagemEDocx_UmPdfA4NumeradoPorPagina()
        {
            var juntado = Arquivo("juntado.pdf");
            var adicionadas = new List<int>();
            using (var concatenacao = ConcatenacaoDocumento.Criar(juntado))
            {
                // PaginaPaginaGlobal is the page number in the merged output, counted across all
                // the input files.
                concatenacao.PaginaAdicionada += (s, e) => adicionadas.Add(e.PaginaGlobal);
                concatenacao.Adicionar(Pdf("Ofício página um", "Ofício página dois"), Imagem(), Docx());
            }

            var numerado = Arquivo("numerado.pdf");
            // $PAGINA$ and $TOTAL$ become the page number and the page count.
            var configuracao = new Configuracao2 { DiversosTemplatePaginaVersaoImpressao = "Folha $PAGINA$ de $TOTAL$" };
            // The method returns the output path it wrote.
            Assert.Equal(numerado, DocumentoTexto.InserirNumeroPaginaPdf(juntado, numerado, configuracao));

            // Pages 1 and 2 come from the PDF, page 3 from the image and page 4 from the Word
            // file.
            Assert.Equal(new[] { 1, 2, 3, 4 }, adicionadas);
            using (var reader = new PdfReader(numerado))
            {
                Assert.Equal(4, reader.NumberOfPages);
                for (var i = 1; i <= 4; i++)
                {
                    var tamanho = reader.GetPageSizeWithRotation(i);
                    // Precision 0 rounds both sides to whole points before comparing, which allows
                    // for fractional page sizes.
                    Assert.Equal(PageSize.A4.Width, tamanho.Width, 0);
                    Assert.Equal(PageSize.A4.Height, tamanho.Height, 0);
                    Assert.Contains("Folha " + i + " de 4", TextoDaPagina(reader, i));
                }
                Assert.Contains("Ofício página dois", TextoDaPagina(reader, 2));
                Assert.Contains("Parecer favorável", TextoDaPagina(reader, 4));
            }

            var continuado = Arquivo("continuado.pdf");
            // Starting at 5 with a total of 10, page 4 of the file is printed as 5 + 4 − 1 = 8 of
            // 10.
            DocumentoTexto.InserirNumeroPaginaPdf(juntado, continuado, configuracao, 5, 10);
            using (var reader = new PdfReader(continuado))
            {
                Assert.Contains("Folha 8 de 10", TextoDaPagina(reader, 4));
            }
        }

        /// <summary>
        /// A file in the list that cannot be read stops the merge: the caller gets the error, not
        /// the path of a partial merge.
        /// </summary>
        [Fact]
        public void Criar_ListaComPdfCorrompido_LancaOErro()
        {
            var quebrado = Arquivo("quebrado.pdf");
            File.WriteAllText(quebrado, "não é um PDF");

            // Given the whole list at once, Criar must throw on the unreadable file instead of
            // returning a partial merge.
            Assert.Throws<IOException>(() => ConcatenacaoDocumento.Criar(new[] { Pdf("Ofício"), quebrado }));
        }

        [Fact]
        public void Adicionar_PaginaCanceladaEExtensaoDesconhecida_FicamDeFora()
        {
            var juntado = Arquivo("juntado.pdf");
            var anunciados = new List<string>();
            // An extension with no converter: the file is still announced but adds no page.
            var notas = Arquivo("notas.xyz");
            File.WriteAllText(notas, "sem conversor");
            using (var concatenacao = ConcatenacaoDocumento.Criar(juntado))
            {
                concatenacao.DocumentoAdicionado += (s, e) => anunciados.Add(Path.GetFileName(e.Documento));
                // Cancelling page 1 of each document drops the "Capa" page and keeps only
                // "Conteúdo".
                concatenacao.PaginaParaAdicionar += (s, e) => e.Cancelar = e.Pagina == 1;
                concatenacao.Adicionar(notas);
                concatenacao.Adicionar(Pdf("Capa", "Conteúdo"));
                Assert.Equal(1, concatenacao.TotalPaginasConcatenadas);
            }

            // Both files are announced in the order they were added, including the one that
            // produced no pages.
            Assert.Equal(new[] { "notas.xyz", "oficio.pdf" }, anunciados);
            using (var reader = new PdfReader(juntado))
            {
                Assert.Equal(1, reader.NumberOfPages);
                Assert.Contains("Conteúdo", TextoDaPagina(reader, 1));
            }
        }
    }
}
