/*
 * Stamps a login-based signature onto a PDF. The file keeps its existing verification key or gets
 * a new one, and unsigned files first pass through a preparation step. Every page then gets a
 * vertical signature text and an optional QR code, and numbered signer properties go into the
 * document info. Sign stores the signing time in a shared field that the stamping code reads, and
 * it replaces the original file only after stamping succeeds.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Texto.Services
{
    public class SignWithLogin
    {
        private readonly Configuracao2 _configuracao2;
        private readonly SignServicePrepareSign _prepareSign;
        private readonly SignServiceBeforeSign _beforeSign;
        /// <summary>
        /// Set from network time at the start of Sign, so the stamped text, the info properties and
        /// arquivo.Data share one instant; StampSignPdf called on its own reads whatever value was
        /// last stored.
        /// </summary>
        private DateTime _dataHoraAssinatura;

        public SignWithLogin(Configuracao2 configuracao2, SignServicePrepareSign prepareSign, SignServiceBeforeSign beforeSign)
        {
            _configuracao2 = configuracao2;
            _prepareSign = prepareSign;
            _beforeSign = beforeSign;
        }

        public bool Sign(ArquivoDocumentoModel arquivo, string assinante, string login)
        {
            string chavePdf;
            // Output goes to a temporary file so a failure midway leaves the original untouched;
            // the finally block deletes it in every case.
            var tempPath = ArquivoService.CriarArquivoTemporario(".pdf");
            try
            {
                _dataHoraAssinatura = _configuracao2.GetNetworkTime();
                var variaveis = new Models.Variaveis.DocumentoModel(arquivo.Documento);

                var assinaturaTexto = DocumentoTexto.TrocarVariavies(string.Join(string.Empty, _configuracao2.AssinaturaDigitalTexto), variaveis, true);

                // Prepare runs first on the same path, so the hash taken below reflects the file
                // as it stands after the preparation step.
                Prepare(arquivo.Caminho, variaveis, assinaturaTexto, out chavePdf);

                if (Sign(arquivo.Caminho, tempPath, assinaturaTexto, assinante, login, chavePdf))
                {
                    arquivo.Chave = chavePdf;
                    arquivo.Data = _dataHoraAssinatura;
                    // The original is overwritten, and key and date stored on the model, only once
                    // stamping has completed.
                    File.Copy(tempPath, arquivo.Caminho, true);
                    return true;
                }
                return false;
            }
            finally
            {
                ArquivoService.ExcluirSeguro(tempPath);
            }
        }

        private bool Sign(string sourcePdf, string signedPdf, string assinaturaTexto, string assinante, string login, string chave, string userPassword = "")
        {
            var fileHash = GenerateFileHash(sourcePdf);
            var signature = GenerateSignature(fileHash, login, userPassword);
            StampSignPdf(sourcePdf, signedPdf, signature, assinante, login, assinaturaTexto, chave, fileHash);
            return true;
        }

        public void StampSignPdf(string sourcePdf, string signedPdf, string signature, string assinante, string userLogin, string assinaturaTexto, string chave, string originalFileHash)
        {
            using (PdfReader reader = new PdfReader(sourcePdf))
            {
                using (FileStream fs = new FileStream(signedPdf, FileMode.Create, FileAccess.Write))
                {
                    // The last argument opens the stamper in append mode and '\0' keeps the PDF
                    // version, so changes go into a new incremental revision and earlier
                    // revisions, including existing signatures, stay intact.
                    using (PdfStamper stamper = new PdfStamper(reader, fs, '\0', true))
                    {
                        int pageCount = reader.NumberOfPages;
                        BaseFont.CreateFont("Helvetica", BaseFont.CP1252, BaseFont.NOT_EMBEDDED);

                        for (int pageIndex = 1; pageIndex <= pageCount; pageIndex++)
                        {
                            var cb = stamper.GetOverContent(pageIndex);

                            var rect = reader.GetPageSizeWithRotation(pageIndex);
                            if (_configuracao2.AssinaturaDigitalQrCodeImprimir)
                            {
                                var qrcode = new BarcodeQRCode(_configuracao2.AssinaturaValidacaoQrCode(chave), 5, 5, null);
                                var qrImage = Image.GetInstance(qrcode.GetImage());

                                // Insets the QR code from the top-right corner by the two margins:
                                // a 595×842 page, a 100-point image and margins 10 and 20 give x
                                // 485, y 722.
                                var qrX = rect.Width - (qrImage.Width + _configuracao2.AssinaturaDigitalQrCodeMargemUm);
                                var qrY = rect.Height - (qrImage.Height + _configuracao2.AssinaturaDigitalQrCodeMargemDois);
                                qrImage.SetAbsolutePosition(qrX, qrY);
                                cb.AddImage(qrImage);
                            }

                            // Placeholders are filled on the first page; later pages find them
                            // already replaced and get the same text.
                            assinaturaTexto = SubstituirAssinaturaTexto(assinaturaTexto, chave, this._dataHoraAssinatura)
                                    .Replace("$ASSINANTE$", assinante + " / login: " + userLogin);

                            var page = reader.GetPageSizeWithRotation(pageIndex);
                            var docpageWidth = page.Width;
                            var docpageHeight = page.Height;

                            //---Texto vertical-lateral direita 
                            cb.SaveState();

                            // Rotates coordinates 90 degrees counterclockwise with the origin 20
                            // points left of the right edge, so text runs bottom to top. The
                            // column (40,0)-(height-80,20) then spans page heights 40 to height-80
                            // in a strip from width-40 to width-20.
                            cb.ConcatCtm(0, 1, -1, 0, docpageWidth - 20f, 0);
                            ColumnText ct = new ColumnText(cb);

                            ct.SetSimpleColumn(40, 0, docpageHeight - 80, 20);
                            var fontNormal = new Font(Font.HELVETICA, 8f, Font.NORMAL, BaseColor.Black);
                            Phrase fraseL = new Phrase(fontNormal.Size, assinaturaTexto, fontNormal);
                            ct.AddText(fraseL);
                            ct.Go();

                            cb.RestoreState();
                        }

                        var info = reader.Info;
                        // The key is written only when absent, so re-signing keeps the key stored
                        // by the first signature.
                        InserirChaveVerificacao(chave, info);

                        //---Propriedades do documento signer
                        var signerIndex = NextSignIndex(info);
                        info[$"Assinatura{signerIndex}.Assinante"] = assinante;
                        info[$"Assinatura{signerIndex}.Data da Assinatura"] = this._dataHoraAssinatura.ToString();
                        info[$"Assinatura{signerIndex}.Hash Arquivo Original"] = originalFileHash;
                        info[$"Assinatura{signerIndex}.Assinatura Digital"] = signature;
                        info[$"Assinatura{signerIndex}.Login"] = userLogin;

                        stamper.MoreInfo = info;
                        stamper.Close();
                    }
                }
            }
        }

        private static void InserirChaveVerificacao(string chave, System.util.INullValueDictionary<string, string> info)
        {
            if (!info.ContainsKey("Chave Verificação"))
            {
                info["Chave Verificação"] = chave;
            }
        }

        /// <summary>
        /// Finds the highest N among keys AssinaturaN.Assinante and returns N+1: keys for 1 and 3
        /// give 4, and no such keys give 1 via DefaultIfEmpty(0).
        /// </summary>
        private int NextSignIndex(System.util.INullValueDictionary<string, string> info)
        {
            var regex = new Regex(@"Assinatura(\d+)\.Assinante");
            return info.Keys
                    .Where(key => regex.IsMatch(key))
                    .Select(key => int.Parse(regex.Match(key).Groups[1].Value))
                    .DefaultIfEmpty(0)
                    .Max() + 1;
        }

        /// <summary>
        /// Maps each of 16 cryptographically random bytes to a character of the set by taking the
        /// byte modulo the set's length, giving a 16-character key.
        /// </summary>
        public static string GerarChave()
        {
            const string caracteres = "A0B1C2D3E4F5G6H7J8K9M0N1P2R3S4T5U6V7W8X9Y0Z";
            var bytes = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            return new string(bytes.Select(b => caracteres[b % caracteres.Length]).ToArray());
        }

        /// <summary>
        /// Reuses the key found in the file or generates one. The preparation step runs only when
        /// the file has no signature revision. The $CHAVEARQUIVO$ replacement affects only the text
        /// passed to that step.
        /// </summary>
        private void Prepare(string arquivo, Models.Variaveis.DocumentoModel variaveis, string assinaturaTexto, out string chave)
        {
            chave = PegaChavePdf(arquivo);
            if (string.IsNullOrEmpty(chave))
            {
                chave = GerarChave();
            }

            assinaturaTexto = assinaturaTexto.Replace("$CHAVEARQUIVO$", string.Join("-", chave.Split(4)));

            if (NotSigned(arquivo))
            {
                _prepareSign.Process(arquivo, variaveis, assinaturaTexto, chave);
            }
        }

        /// <summary>
        /// Non-PDF paths give an empty string. Otherwise the key under Cydebex.Siscam.ChaveArquivo
        /// is tried, then the "Chave Verificação" info entry. An error opening the PDF is printed
        /// and yields empty, which makes Prepare generate a new key.
        /// </summary>
        private string PegaChavePdf(string arquivo)
        {
            if (Path.GetExtension(arquivo)?.ToLower() != ".pdf")
            {
                return string.Empty;
            }

            var chaveArquivo = AssinaturaDocumento
                .Carregar(arquivo)
                .ExtrairChave("Cydebex.Siscam.ChaveArquivo") ?? string.Empty;

            if (!string.IsNullOrEmpty(chaveArquivo))
                return chaveArquivo;

            try
            {
                using (var reader = new PdfReader(arquivo))
                {
                    return reader.Info.TryGetValue("Chave Verificação", out chaveArquivo) ? chaveArquivo : string.Empty;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao processar o arquivo PDF: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the signature text from the document's variables as Sign does, letting a caller
        /// obtain the key before signing.
        /// </summary>
        public void Prepare(string arquivo, DocumentoModel documento, out string chave)
        {
            var variaveis = new Models.Variaveis.DocumentoModel(documento);
            var assinaturaTexto = DocumentoTexto.TrocarVariavies(string.Join(string.Empty, _configuracao2.AssinaturaDigitalTexto), variaveis, true);

            Prepare(arquivo, variaveis, assinaturaTexto, out chave);
        }

        private bool NotSigned(string arquivo)
        {
            using (var reader = new PdfReader(arquivo))
            {
                try
                {
                    // TotalRevisions counts signature revisions, so zero means no signature has
                    // been applied yet.
                    return reader.AcroFields.TotalRevisions <= 0;
                }
                finally
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Base64 SHA-256 of the unstamped source file.
        /// </summary>
        private static string GenerateFileHash(string pdfPath)
        {
            using (var stream = File.OpenRead(pdfPath))
            using (var sha256 = SHA256.Create())
            {
                return Convert.ToBase64String(sha256.ComputeHash(stream));
            }
        }

        /// <summary>
        /// Concatenates login, password and file hash without separators and returns the Base64
        /// SHA-256 of their UTF-8 bytes; Sign passes the default empty password.
        /// </summary>
        private static string GenerateSignature(string fileHash, string userLogin, string userPassword)
        {
            var combinedData = userLogin + userPassword + fileHash;
            using (var sha256 = SHA256.Create())
            {
                return Convert.ToBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes(combinedData)));
            }
        }

        /// <summary>
        /// Fills the date and time placeholders from signDate in dd/MM/yyyy and HH:mm:ss form, and
        /// the key placeholder with the pieces from chave.Split(4) joined by hyphens.
        /// </summary>
        protected string SubstituirAssinaturaTexto(string assinaturaTexto, string chave, DateTime signDate)
        {
            return assinaturaTexto
                .Replace("$DATAASSINATURA$", $"{signDate:dd/MM/yyyy}")
                .Replace("$HORAASSINATURA$", $"{signDate:HH:mm:ss}")
                .Replace("$DATAHORAASSINATURA$", $"{signDate:dd/MM/yyyy HH:mm:ss}")
                .Replace("$CHAVEARQUIVO$", string.Join("-", chave.Split(4)));
        }
    }
}
