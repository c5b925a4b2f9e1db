/*
 * Signs PDF files and reads back their signatures. Every Sign overload ends in the origem/destino
 * overload. The certificate overloads first load a SignCertificate. The file overloads build the
 * visible text from configuration, resolve the file key through Prepare, sign into a temporary
 * file and then copy it over the original. Prepare reuses a key already stored in the PDF or makes
 * a new one, and runs the injected prepare step only on files with no signature yet. The injected
 * before-sign step sets up the appearance on the open stamper before the detached CMS signature is
 * appended, and PegaAssinaturas merges real signatures with signer records kept in the document
 * info, ordered by date.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;
using Org.BouncyCastle.X509;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Variaveis = Cydebex.Siscam.Texto.Models.Variaveis;
using PdfSignatureAppearance = iTextSharp.text.pdf.PdfSignatureAppearance;
using X509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;
using X509Chain = System.Security.Cryptography.X509Certificates.X509Chain;
using X509RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode;
using X509VerificationFlags = System.Security.Cryptography.X509Certificates.X509VerificationFlags;

namespace Cydebex.Siscam.Texto.Services {

    public class SignService {
        
        /// <summary>
        /// One-byte probe that is signed with the derived digest algorithm; if signing it throws,
        /// the signer falls back to SHA-1 before any real PDF content is signed.
        /// </summary>
        private static readonly byte[] CheckSignedBytes = new byte[1];
        
        private readonly SignCertificateService _signCertificateService;
        
        private readonly Configuracao2 _configuracao2;
        private readonly SignServicePrepareSign _prepareSign;
        private readonly SignServiceBeforeSign _beforeSign;
        
        public SignService(
            SignCertificateService signCertificateService, 
            Configuracao2 configuracao2, 
            SignServicePrepareSign prepareSign,
            SignServiceBeforeSign beforeSign
        ) {
            _signCertificateService = signCertificateService;
            _configuracao2 = configuracao2;
            _prepareSign = prepareSign;
            _beforeSign = beforeSign;
        }
        
        /// <summary>
        /// Loads the certificate by its numeric id and password, then delegates to the model-based
        /// overload, which also refreshes the model's key and file data.
        /// </summary>
        public bool Sign(ArquivoDocumentoModel arquivo, long certificado, string password) {
            return Sign(arquivo, _signCertificateService.Load(certificado, password));
        }
        
        /// <summary>
        /// Same as the id overload, but the certificate comes from an author model.
        /// </summary>
        public bool Sign(ArquivoDocumentoModel arquivo, ArquivoAutorModel certificado, string password) {
            return Sign(arquivo, _signCertificateService.Load(certificado, password));
        }
        
        /// <summary>
        /// Signs the file at arquivo.Caminho in place and, only on success, updates the model from
        /// the result.
        /// </summary>
        public bool Sign(
            ArquivoDocumentoModel arquivo,
            SignCertificate cert
        ) {
            if (Sign(
                    arquivo.Caminho, 
                    arquivo.Documento, 
                    cert, 
                    out var chave
                )
            ) {
                //
                // - não altera esta variavel aqui, pois ao localizar e suspender o documento
                //   das cauções, ele gera um comportamento que não é o esperado, alterando
                //   a chave do documento e gerando uma nova assinatura do gestor financeiro
                //
                if (!arquivo.TemChave() && string.IsNullOrEmpty(chave) == false) {
                    // Only a model without a key takes the key found or generated while signing; a
                    // model that already has one keeps it, even if the PDF yields a different
                    // value.
                    arquivo.Chave = chave;
                }
                // Write time and size are read after the signed copy has replaced the file, so
                // they describe the signed version.
                var fileInfo = new FileInfo(arquivo.Caminho);
                arquivo.Data = fileInfo.LastWriteTime;
                arquivo.Tamanho = fileInfo.Length;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same loading step for a raw path; the resolved key comes back through chave.
        /// </summary>
        public bool Sign(
            string arquivo, 
            DocumentoModel documento,
            long certificado, 
            string password,
            out string chave
        ) {
            return Sign(
                arquivo, 
                documento, 
                _signCertificateService.Load(
                    certificado, 
                    password
                ),
                out chave
            );
        }
        
        public bool Sign(
            string arquivo, 
            DocumentoModel documento,
            ArquivoAutorModel certificado, 
            string password,
            out string chave
        ) {
            return Sign(
                arquivo, 
                documento, 
                _signCertificateService.Load(
                    certificado, 
                    password
                ),
                out chave
            );
        }

        /// <summary>
        /// The signer cannot write to the file it reads from, so the result goes to a temporary PDF
        /// that overwrites arquivo only when signing succeeds; the finally block deletes the
        /// temporary file on success, failure and exception alike.
        /// </summary>
        public bool Sign(
            string arquivo, 
            DocumentoModel documento,
            SignCertificate cert, 
            out string chave
        ) {
            //
            // - Temp deve ser copiado para arquivo
            //
            var temp = ArquivoService.CriarArquivoTemporario(".pdf");
            //
            try {
                if (Sign(
                        arquivo,
                        temp,
                        documento,
                        cert,
                        out chave)
                    ) {
                    File.Copy(
                        temp,
                        arquivo,
                        true
                    );
                    return true;
                }
                return false;
            } finally{
                ArquivoService.ExcluirSeguro(temp);
            }
        }

        public bool Sign(
            string arquivo,
            string temp,
            DocumentoModel documento,
            SignCertificate cert,
            out string chave
        ) {
            // Variables of the document model are replaced in the configured text fragments, which
            // are joined with no separator.
            var variaveis = new Variaveis.DocumentoModel(documento);
            //
            // - capturando a mensagem de tratamento do sign
            //
            var assinaturaTexto = DocumentoTexto.TrocarVariavies(
                string.Join(
                    string.Empty, 
                    _configuracao2.AssinaturaDigitalTexto
                ),
                variaveis,
                true
            );
            //
            // - prepara o arquivo
            //   se o arquivo ja tiver sign, mas de outro certificado. pega a chave de lá.
            //
            Prepare(
                arquivo,
                variaveis,
                assinaturaTexto,
                out chave
            );
            // This is the text as built above, since Prepare replaces $CHAVEARQUIVO$ only in its
            // own local copy; the before-sign step does its own placeholder replacement on the
            // open stamper.
            return Sign(
                arquivo,
                temp,
                assinaturaTexto,
                cert,
                chave
            );
        }

        /// <summary>
        /// Settles the file key before signing, because the same value is embedded in the PDF and
        /// handed back to the caller. For files with no signature yet, it also passes the file,
        /// variables, key-filled text and key to the injected prepare step.
        /// </summary>
        private void Prepare(
            string arquivo,
            Variaveis.DocumentoModel variaveis,
            string assinaturaTexto,
            out string chave
        ) {
            chave = PegaChavePdf(arquivo);
            if (string.IsNullOrEmpty(chave)) {
                // An empty result from a non-PDF path, a missing stored key or a read error means
                // a fresh 16-character key.
                chave = GerarChave();
            }
            // - substituindo variavel do chave na assinatura
            assinaturaTexto = assinaturaTexto.Replace(
                "$CHAVEARQUIVO$",
                string.Join(
                    "-",
                    chave.Split(4)
                )
            );
            //
            // - preparar arquivo para inserção da assinatura
            //
            if (NotSigned(arquivo)) {
                // Skipped once the file has any signature revision, so a signed file is not
                // altered before the next signature is appended.
                _prepareSign.Process(
                    arquivo,
                    variaveis,
                    assinaturaTexto,
                    chave
                );
            }
        }
        
        /// <summary>
        /// Se já for assinado antes, pega a chave de lá.
        /// </summary>
        /// <param name="arquivo"></param>
        /// <returns></returns>
        private string PegaChavePdf(string arquivo)
        {
            // Only paths ending in .pdf in any letter case are inspected; any other path yields an
            // empty key.
            if (Path.GetExtension(arquivo)?.ToLower() != ".pdf") return string.Empty;
            var analista = AssinaturaDocumento.Carregar(arquivo);
            // First looks for the field named Cydebex.Siscam.ChaveArquivo, which is the name the
            // before-sign step gives the hidden key field on the first signature.
            var chave = analista.ExtrairChave(
                "Cydebex.Siscam.ChaveArquivo"
            ) ?? string.Empty;
            if (string.IsNullOrEmpty(chave) == false) return chave;
            //
            // - abrir o documento localmente para a verificação
            //
            try
            {
                using (PdfReader reader = new PdfReader(arquivo))
                {
                    // Fallback to a key kept under this entry of the document info dictionary.
                    if (reader.Info.TryGetValue("Chave Verificação", out chave)) {
                        return chave; // A variável foi encontrada e o valor é retornado
                    }
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Read errors are only written to the console; the empty result makes Prepare
                // generate a new key instead of failing.
                Console.WriteLine("Erro ao processar o arquivo PDF: " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the same text and resolves the key exactly as signing does, including the prepare
        /// step on unsigned files, but signs nothing; the key comes back through chave.
        /// </summary>
        public void Prepare(
            string arquivo,
            DocumentoModel documento,
            out string chave
        ) {
            var variaveis = new Variaveis.DocumentoModel(documento);
            //
            // - capturando a mensagem de tratamento do sign
            //
            var assinaturaTexto = DocumentoTexto.TrocarVariavies(
                string.Join(
                    string.Empty, 
                    _configuracao2.AssinaturaDigitalTexto
                ),
                variaveis,
                true
            );
            //
            // - prepara o arquivo
            //   se o arquivo ja tiver sign, mas de outro certificado. pega a chave de lá.
            //
            Prepare(
                arquivo,
                variaveis,
                assinaturaTexto,
                out chave
            );
        }

        /// <summary>
        /// True when the PDF has no signature revisions, meaning it has never been signed.
        /// </summary>
        private bool NotSigned(string arquivo) {
            using (var reader = new PdfReader(arquivo)) {
                try {
                    return reader.AcroFields.TotalRevisions <= 0;
                } finally {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Metodo que realiza a assinatura do documento dentro do arquivo,
        ///   a chave pode vir de fora e se repetir em todas as assinaturas
        /// </summary>
        /// <param name="arquivo">Arquivo a ser assinado e será alterado</param>
        /// <param name="assinaturaTexto">O que vai aparecer no sign visual</param>
        /// <param name="cert">Certificado que vai assinar</param>
        /// <param name="chave">Em caso de reprocessamento de sign no mesmo arquivo, a chave deve ser mantida</param>
        /// <returns>O arquivo é alterado, contendo o sign</returns>
        public bool Sign(
            string arquivo, 
            string assinaturaTexto,
            SignCertificate cert, 
            string chave
        ) {
            //
            var temp = ArquivoService.CriarArquivoTemporario(".pdf");
            //
            try {
                // The key is passed through unchanged, so repeated signatures on one file share
                // the same key.
                if (Sign(arquivo, temp, assinaturaTexto, cert, chave)) {
                    File.Copy(
                        temp,
                        arquivo,
                        true
                    );
                    return true;
                }
                return false;
            } finally {
                ArquivoService.ExcluirSeguro(temp);
            }
        }

        /// <summary>
        /// Este método faz a assinatura do arquivo de origem, gravando o resultado em destino
        /// </summary>
        public bool Sign(
            string origem, 
            string destino,
            string assinaturaTexto,
            SignCertificate cert, 
            string chave
        ) {
            //
            // - manipulating certificate
            //
            var cp = new X509CertificateParser();
            // BouncyCastle copy of the certificate, used for the embedded certificate list and to
            // choose the digest algorithm.
            var certificate = cp.ReadCertificate(cert.Certificate.RawData);
            //
            // - manipulting pdf writer
            //
            using (var reader = new PdfReader(origem)) {
                using (var outstream = new FileStream(destino, FileMode.Create, FileAccess.ReadWrite)) {
                    // Append mode adds the new signature as an incremental revision, so earlier
                    // signatures in origem stay valid and TotalRevisions counts them.
                    using (var stamper = PdfStamper.CreateSignature(reader, outstream, '\0', null, true)) {
                        //
                        // - signing
                        // 
                        _beforeSign.Process(
                            _configuracao2,
                            stamper,
                            cert,
                            assinaturaTexto,
                            chave
                        );
                        //
                        // - incluir os dados do certificado na assinatura
                        //
                        var hasCerts = new Org.BouncyCastle.X509.X509Certificate[] { certificate };
                        // When enabled, the embedded list is replaced by the full chain that
                        // Windows builds. Revocation checks are off and the URL timeout is zero,
                        // so only certificates already available locally are used. Any failure
                        // leaves just the signer's certificate.
                        if (_configuracao2.AssinaturaDigitalCrlClient) {
                            try {   
                                // - add certificate automatically
                                var certificateChain = new X509Chain {
                                    ChainPolicy = {
                                        RevocationMode = X509RevocationMode.NoCheck,
                                        VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority,
                                        UrlRetrievalTimeout = new TimeSpan(0, 0, 0)
                                    }
                                };
                                certificateChain.Build(cert.Certificate);
                                hasCerts = certificateChain.ChainElements.Cast<X509ChainElement>()
                                    .Select(s => cp.ReadCertificate(s.Certificate.RawData))
                                    .ToArray();
                            }
                            catch {
                                // - nada se pode fazer
                            }
                        }
                        // OCSP client passed in the OCSP slot of SignDetached, when the
                        // certificate names an OCSP responder; the CRL list argument is null.
                        var ocspUrl = CertificateUtil.GetOcspUrl(certificate);
                        var ocspClient = string.IsNullOrEmpty(ocspUrl) ? null : new OcspClientBouncyCastle(
                            certificate,
                            hasCerts.Length > 1 ? hasCerts[1] : certificate,
                            ocspUrl
                        );
                        // Digest name derived from the OID of the certificate's own signature
                        // algorithm.
                        var pk7SignatureAlgorithm = DigestAlgorithms.GetDigest(certificate.SigAlgOid);
                        X509Certificate2Signature pks;

                        try{
                            pks = new X509Certificate2Signature(
                                cert.Certificate,
                                pk7SignatureAlgorithm
                            );
                            // Trial signature over the one-byte probe; if the key rejects the
                            // derived digest, the catch rebuilds the signer with SHA-1.
                            pks.Sign(CheckSignedBytes);
                        } catch (Exception) {
                            pks = new X509Certificate2Signature(cert.Certificate, "SHA-1");
                        }
                        try {
                            // Writes a detached CMS signature with an optional timestamp client
                            // from configuration; a size of 0 lets iText estimate how much space
                            // to reserve.
                            MakeSignature.SignDetached(
                                stamper.SignatureAppearance,
                                pks,
                                hasCerts,
                                null,
                                ocspClient,
                                _configuracao2.CreateTsaClient(),
                                0,
                                CryptoStandard.Cms
                            );
                            stamper.Close();
                        } catch (Exception ex) {
                            Console.WriteLine(ex);
                            // Errors are logged and rethrown, so this method either returns true
                            // or throws; the temporary-file wrappers then never reach the copy.
                            throw;
                        }
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// metodo que gera uma chave unica de 16 caracteres
        /// </summary>
        /// <returns>string random</returns>
        public static string GerarChave()
        {
            // Each of the 16 characters uses its own 4 random bytes, read as an unsigned 32-bit
            // number and reduced modulo the alphabet length to pick an index.
            const string caracteres = "A0B1C2D3E4F5G6H7J8K9M0N1P2R3S4T5U6V7W8X9Y0Z";
            var bytes = new byte[16 * 4];
            using (var rng = new RNGCryptoServiceProvider()) {
                rng.GetBytes(bytes);
            }
            return new string(
                Enumerable.Range(0, 16)
                    .Select(i => caracteres[(int)(BitConverter.ToUInt32(bytes, i * 4) % (uint)caracteres.Length)])
                    .ToArray()
                );
        }

        /// <summary>
        /// Lista as assinaturas digitais do pdf e as assinaturas secundárias
        ///   registradas nas informações do documento
        /// </summary>
        /// <param name="arquivoOrigem">Local do arquivo pdf para listar as assinaturas</param>
        /// <returns>List of assinatura digital</returns>
        public IList<AssinaturaDigitalViewModel> PegaAssinaturas(
            string arquivoOrigem
        ) {
            //
            // - localizando assinaturas na forma padrão
            //
            var listaAssinaturas = new List<AssinaturaDigitalViewModel>();
            // Standard signatures: each signature field is verified and mapped to the common names
            // of signer and issuer, plus date, location and reason.
            using (var reader = new PdfReader(arquivoOrigem)) {
            var acroFields = reader.AcroFields;
            foreach (string name in acroFields.GetSignatureNames()) {
                var pk = acroFields.VerifySignature(name);
                var assinatura = new AssinaturaDigitalViewModel {
                    Assinante = PdfPkcs7.GetSubjectFields(pk.SigningCertificate).GetField("CN"),
                    EmissorCertificado = PdfPkcs7.GetIssuerFields(pk.SigningCertificate).GetField("CN"),
                    DataAssinatura = pk.SignDate,
                    LocalAssinatura = pk.Location,
                    MotivoAssinatura = pk.Reason
                };
                listaAssinaturas.Add(assinatura);
            }
            //
            // - localizando assinaturas na forma secundaria com dados apensando o documento
            //
            var infos = reader.Info;
            // Secondary signatures are stored as info entries named AssinaturaN.Field. Only the
            // number of keys ending in Assinante matters, because the entries are then read by
            // index from 1 upward. For example, two such keys lead to reading Assinatura1.* and
            // Assinatura2.*.
            var entradasAssinante = infos
                .Where(item => item.Key.StartsWith("Assinatura") && item.Key.EndsWith("Assinante"))
                .ToList();
            var iassinatura = 1;
            foreach (var gs in entradasAssinante) {
                // Each secondary record needs all four entries for its index, and the date text is
                // parsed with DateTime.Parse under the current culture.
                var assinaturaSecundaria = new AssinaturaDigitalViewModel {
                    Assinante = infos[$"Assinatura{iassinatura}.Assinante"],
                    EmissorCertificado = "Credenciais de Login do Sistema CYDEBEX",
                    DataAssinatura = DateTime.Parse(infos[$"Assinatura{iassinatura}.Data da Assinatura"]),
                    LocalAssinatura = "",
                    MotivoAssinatura = "",
                    HashArquivoOriginal = infos[$"Assinatura{iassinatura}.Hash Arquivo Original"],
                    AssinaturaDigital = infos[$"Assinatura{iassinatura}.Assinatura Digital"]
                };
                iassinatura++;
                listaAssinaturas.Add(assinaturaSecundaria);
            }
            }
            // Both kinds go into one list, ordered by signing date with the oldest first.
            listaAssinaturas = listaAssinaturas.OrderBy(ob => ob.DataAssinatura).ToList();
            return listaAssinaturas;
        }
    }
}
