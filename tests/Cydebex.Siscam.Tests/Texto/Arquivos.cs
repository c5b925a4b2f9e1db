/*
 * Helpers of the Texto tests: a temporary folder per test class, a document of the data layer
 * with its type, number and subject (in memory, as a form holds it before saving), and a
 * self-signed A1 certificate made with BouncyCastle and kept as a PFX file. The test assembly runs
 * its tests one at a time (see below).
 */
using System;
using System.IO;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

// Mono 6.8 sometimes fails to load an assembly that two test threads load at the same moment
// (BouncyCastle.Cryptography, for the iText port and the certificates here), and the type that
// needed it then stays unloadable for the whole run: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Cydebex.Siscam.Tests.Texto
{
    public class PastaTemporaria : IDisposable
    {
        public string Caminho { get; } = Path.Combine(Path.GetTempPath(), "siscam-texto-" + Guid.NewGuid().ToString("N"));

        public PastaTemporaria()
        {
            Directory.CreateDirectory(Caminho);
        }

        public string Arquivo(string nome) => Path.Combine(Caminho, nome);

        public void Dispose()
        {
            Directory.Delete(Caminho, true);
        }
    }

    public static class Arquivos
    {
        public static DocumentoModel Documento()
        {
            var tipo = new TipoDocumentoModel
            {
                Descricao = "Requerimento",
                Descricoes = "Requerimentos",
                Conector = "do"
            };
            return new DocumentoModel
            {
                TipoDocumento = tipo,
                Numero = 12,
                Ano = 2024,
                Data = new DateTime(2024, 3, 23),
                Assunto = "Pavimentação da Rua das Flores"
            };
        }

        /// <summary>
        /// PKCS#12 with an RSA 2048 key and a certificate for "CN=Fulano de Tal:12345678900".
        /// </summary>
        public static byte[] Certificado(string senha)
        {
            var geradorChaves = new RsaKeyPairGenerator();
            geradorChaves.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            var chaves = geradorChaves.GenerateKeyPair();

            var nome = new X509Name("CN=Fulano de Tal:12345678900, O=Camara Municipal de Teste, C=BR");
            var gerador = new X509V3CertificateGenerator();
            gerador.SetSerialNumber(BigInteger.ValueOf(DateTime.Now.Ticks));
            gerador.SetIssuerDN(nome);
            gerador.SetSubjectDN(nome);
            gerador.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gerador.SetNotAfter(DateTime.UtcNow.AddYears(1));
            gerador.SetPublicKey(chaves.Public);
            var certificado = gerador.Generate(new Asn1SignatureFactory("SHA256WITHRSA", chaves.Private));

            var loja = new Pkcs12StoreBuilder().Build();
            loja.SetKeyEntry("assinatura", new AsymmetricKeyEntry(chaves.Private), new[] { new X509CertificateEntry(certificado) });
            using (var memoria = new MemoryStream())
            {
                loja.Save(memoria, senha.ToCharArray(), new SecureRandom());
                return memoria.ToArray();
            }
        }
    }
}
