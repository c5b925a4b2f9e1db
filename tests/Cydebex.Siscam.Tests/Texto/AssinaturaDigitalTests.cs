/*
 * Signs a small iTextSharp PDF with a self-signed PKCS#12 certificate through SignService, then
 * checks the result with iTextSharp, PdfPig and ZXing. Each test builds its service on the shared
 * certificate loader and signs through Assinar. Assinar writes to a second file and copies it back
 * over the source, so later reads and later signings see the signed version. Every file lives in
 * the temporary folder of the test instance, which PastaTemporaria deletes on dispose.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Cydebex;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Texto.Services;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using Xunit;
using ZXing;

namespace Cydebex.Siscam.Tests.Texto
{
    public class AssinaturaDigitalTests : PastaTemporaria
    {
        /// <summary>
        /// Arquivos.Certificado seals the PFX with this password and Load is given the same one;
        /// the wrong-password test relies on any other value failing.
        /// </summary>
        private const string Senha = "s3nh@";

        /// <summary>
        /// The certificate is kept in its in-database form, with the PFX bytes in Dados and author
        /// 7 as owner, and it is loaded again on every call to Assinar.
        /// </summary>
        private readonly ArquivoAutorModel _certificado;
        private readonly SignCertificateService _certificados;

        public AssinaturaDigitalTests()
        {
            var autor = new AutorModel(TipoAutor.Vereador, "Fulano de Tal") { Id = 7 };
            _certificado = new ArquivoAutorModel
            {
                EmBanco = true,
                Dados = new ArquivoDadosModel { Dados = Arquivos.Certificado(Senha) },
                Autor = autor
            };
            // The first constructor argument is null here, and the file service it gets is rooted
            // in this test's temporary folder.
            _certificados = new SignCertificateService(null, new ArquivoModelService(new ArquivoLocalService(Caminho)));
        }

        private Configuracao2 Configuracao()
        {
            // AssinaturaDigitalTexto is the signature line template. The last-page test expects it
            // on page 1 as "Documento Requerimento assinado - chave XXXX-XXXX-XXXX-XXXX". QR
            // printing is on, so page 1 also carries an image that QrCode can decode.
            return new Configuracao2
            {
                ClienteNome = "Câmara Municipal de Teste",
                AssinaturaDigitalTexto = new[] { "Documento $TIPO$ assinado - chave $CHAVEARQUIVO$" },
                AssinaturaDigitalValidacaoEndereco = "http://127.0.0.1/validar",
                AssinaturaDigitalQrCodeImprimir = true
            };
        }

        /// <summary>
        /// FileMode.Create replaces any earlier requerimento.pdf, so each call starts again from an
        /// unsigned one-page A4 file.
        /// </summary>
        private string Pdf()
        {
            var arquivo = Arquivo("requerimento.pdf");
            using (var documento = new iTextSharp.text.Document(PageSize.A4))
            using (var stream = new FileStream(arquivo, FileMode.Create))
            {
                PdfWriter.GetInstance(documento, stream);
                documento.Open();
                documento.Add(new Paragraph("Requerimento nº 12/2024"));
                documento.Close();
            }
            return arquivo;
        }

        /// <summary>
        /// The signed output goes to assinado.pdf and is then copied over pdf with overwrite. The
        /// copy happens whatever Sign returns. A second call therefore signs the file that is
        /// already signed.
        /// </summary>
        private bool Assinar(SignService servico, string pdf, out string chave)
        {
            var assinado = Arquivo("assinado.pdf");
            // Arquivos.Documento supplies the type Requerimento, number 12/2024, which the $TIPO$
            // text and the page text are checked against.
            var ok = servico.Sign(pdf, assinado, Arquivos.Documento(), _certificados.Load(_certificado, Senha), out chave);
            File.Copy(assinado, pdf, true);
            return ok;
        }

        /// <summary>
        /// Takes the first image on the 1-based page, which must convert to PNG. ZXing decodes it
        /// with PureBarcode, which treats the image as nothing but the code. The result is null
        /// when no barcode is found.
        /// </summary>
        private static string QrCode(string pdf, int pagina)
        {
            using (var documento = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                byte[] png;
                Assert.True(documento.GetPage(pagina).GetImages().First().TryGetPng(out png));
                using (var imagem = new Bitmap(new MemoryStream(png)))
                    return new BarcodeReader { Options = { PureBarcode = true } }.Decode(imagem)?.Text;
            }
        }

        [Fact]
        public void Assinar_NaUltimaPagina_PdfVerificaELevaChaveEQrCode()
        {
            // The last-page template holds the key as text and the $CHAVEARQUIVOBARC$ variable;
            // page 2 of the result is checked for the key text.
            var modelo = Arquivo("pagina-assinatura.docx");
            using (var texto = DocumentoTexto.Criar(modelo))
            {
                texto.Escrever(new DocumentoTextoItem { Valor = "Documento assinado digitalmente. Chave: $CHAVEARQUIVO$" });
                texto.Escrever(new DocumentoTextoItem { Valor = "$CHAVEARQUIVOBARC$" });
                texto.Salvar();
            }
            var configuracao = Configuracao();
            // With UltimaPagina on, the prepare and before-sign steps below append the filled
            // template as a new page. The footer position places the signature text on page 1.
            configuracao.AssinaturaDigitalUltimaPagina = true;
            configuracao.AssinaturaDigitalPosicao = PosicaoAssinatura.Rodape;
            configuracao.AssinaturaDigitalUltimaPaginaModelo = new ArquivoModel { Caminho = modelo, Extensao = ".docx" };
            var servico = new SignService(_certificados, configuracao,
                new SignServicePrepareSignUltimaPagina(configuracao, new ArquivoModelService(new ArquivoLocalService(Caminho))),
                new SignServiceBeforeSignUltimaPagina());
            var pdf = Pdf();

            string chave;
            Assert.True(Assinar(servico, pdf, out chave));

            // The key is 16 characters, as the other test asserts. The readable form is four
            // blocks of four joined by dashes, so "ABCD1234EFGH5678" becomes
            // "ABCD-1234-EFGH-5678".
            var chaveLegivel = string.Join("-", Enumerable.Range(0, 4).Select(i => chave.Substring(i * 4, 4)));
            var assinatura = servico.PegaAssinaturas(pdf).Single();
            Assert.Equal("Fulano de Tal:12345678900", assinatura.Assinante);
            using (var reader = new PdfReader(pdf))
            {
                var nome = reader.AcroFields.GetSignatureNames().Single();
                Assert.True(reader.AcroFields.VerifySignature(nome).Verify());
                // The appended page must be added before signing; anything written after the
                // signature would make this check fail.
                Assert.True(reader.AcroFields.SignatureCoversWholeDocument(nome));
                // Two pages: the single original page plus the signature page.
                Assert.Equal(2, reader.NumberOfPages);
                // The extracted text of page 1 may wrap, so its line breaks are turned into spaces
                // before the search.
                Assert.Contains("Documento Requerimento assinado - chave " + chaveLegivel,
                    PdfTextExtractor.GetTextFromPage(reader, 1, new SimpleTextExtractionStrategy()).Replace("\n", " "));
                Assert.Contains("Chave: " + chaveLegivel, PdfTextExtractor.GetTextFromPage(reader, 2, new SimpleTextExtractionStrategy()));
            }
            // The QR on page 1 must carry exactly the text that AssinaturaValidacaoQrCode builds
            // for this key.
            Assert.Equal(configuracao.AssinaturaValidacaoQrCode(chave), QrCode(pdf, 1));
        }

        [Fact]
        public void ExtrairChave_DeArquivoAssinado_EAssinarDeNovoMantemAChave()
        {
            var servico = new SignService(_certificados, Configuracao(), new SignServicePrepareSignPadrao(), new SignServiceBeforeSignPadrao());
            var pdf = Pdf();

            string chave, segunda;
            Assert.True(Assinar(servico, pdf, out chave));
            // The second pass signs the already signed file, and its key must equal the first one.
            Assert.True(Assinar(servico, pdf, out segunda));

            // AssinaturaDocumento reads the key back from the file without SignService.
            var assinatura = AssinaturaDocumento.Carregar(pdf);
            Assert.True(assinatura.FoiAssinado());
            Assert.Equal(chave, assinatura.ExtrairChave());
            Assert.Equal(chave, segunda);
            Assert.Matches("^[A-Z0-9]{16}$", chave);
            // Two passes leave two signatures, so signing again adds a signature instead of
            // replacing one.
            Assert.Equal(2, servico.PegaAssinaturas(pdf).Count);
        }

        [Fact]
        public void Assinar_ComServidorDeCarimboDeTempoComPolitica_AssinaturaLevaOCarimbo()
        {
            // The loopback time-stamp server stops when the using block ends.
            using (var servidor = new ServidorCarimboTempo())
            {
                var configuracao = Configuracao();
                configuracao.AssinaturaDigitalTsaServer = servidor.Endereco;
                // The policy OID that is sent must come back inside the token, as checked below.
                configuracao.AssinaturaDigitalTsaPolicy = ServidorCarimboTempo.Politica;
                var servico = new SignService(_certificados, configuracao, new SignServicePrepareSignPadrao(), new SignServiceBeforeSignPadrao());
                var pdf = Pdf();

                string chave;
                Assert.True(Assinar(servico, pdf, out chave));

                using (var reader = new PdfReader(pdf))
                {
                    var assinatura = reader.AcroFields.VerifySignature(reader.AcroFields.GetSignatureNames().Single());
                    Assert.True(assinatura.Verify());
                    Assert.NotNull(assinatura.TimeStampToken);
                    Assert.Equal(ServidorCarimboTempo.Politica, assinatura.TimeStampToken.TimeStampInfo.Policy);
                    // VerifyTimestampImprint checks that the token stamps this signature's own
                    // digest.
                    Assert.True(assinatura.VerifyTimestampImprint());
                }
            }
        }

        [Fact]
        public void CarregarCertificado_SenhaErrada_Recusa()
        {
            // A wrong password must make Load throw a CryptographicException rather than return a
            // certificate.
            Assert.Throws<CryptographicException>(() => _certificados.Load(_certificado, "errada"));
        }
    }
}
