/*
 * Time-stamp authority on the loopback address for the signing tests: answers each RFC 3161
 * query (HTTP POST, application/timestamp-query) with a token signed by its own certificate,
 * made with BouncyCastle's TSP classes, and closes the connection.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Utilities.Collections;
using Org.BouncyCastle.X509;

namespace Cydebex.Siscam.Tests.Texto
{
    public class ServidorCarimboTempo : IDisposable
    {
        /// <summary>
        /// The policy OID goes into each token, and the signing test compares it.
        /// </summary>
        public const string Politica = "1.2.3.4.1";

        private readonly HttpListener _ouvinte = new HttpListener();
        private readonly TimeStampResponseGenerator _gerador;
        private readonly Thread _atendimento;
        /// <summary>
        /// A counter for the token serial numbers, incremented with Interlocked: 1 for the first
        /// reply, 2 for the next.
        /// </summary>
        private int _serie;

        public string Endereco { get; }

        public ServidorCarimboTempo()
        {
            var geradorChaves = new RsaKeyPairGenerator();
            geradorChaves.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            var chaves = geradorChaves.GenerateKeyPair();
            var nome = new X509Name("CN=Carimbo de Tempo de Teste");
            var certificado = new X509V3CertificateGenerator();
            certificado.SetSerialNumber(BigInteger.One);
            certificado.SetIssuerDN(nome);
            certificado.SetSubjectDN(nome);
            certificado.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificado.SetNotAfter(DateTime.UtcNow.AddDays(1));
            certificado.SetPublicKey(chaves.Public);
            // RFC 3161 requires the time-stamp authority's certificate to carry a critical
            // extended key usage of id-kp-timeStamping. The certificate is valid from a day before
            // now until a day after.
            certificado.AddExtension(X509Extensions.ExtendedKeyUsage, true, new ExtendedKeyUsage(KeyPurposeID.id_kp_timeStamping));
            var tsa = certificado.Generate(new Asn1SignatureFactory("SHA256WITHRSA", chaves.Private));

            var tokens = new TimeStampTokenGenerator(chaves.Private, tsa, TspAlgorithms.Sha256, Politica);
            // The certificate is placed inside each token so that a verifier can find the signer.
            tokens.SetCertificates(CollectionUtilities.CreateStore(new[] { tsa }));
            _gerador = new TimeStampResponseGenerator(tokens, TspAlgorithms.Allowed);

            // Binding port 0 lets the operating system pick a free loopback port. The listener is
            // stopped so that HttpListener can take the port number.
            var porta = new TcpListener(IPAddress.Loopback, 0);
            porta.Start();
            var numero = ((IPEndPoint)porta.LocalEndpoint).Port;
            porta.Stop();
            Endereco = "http://127.0.0.1:" + numero + "/tsa/";
            // HttpListener needs the prefix to end with "/".
            _ouvinte.Prefixes.Add(Endereco);
            _ouvinte.Start();
            // A background thread does not keep the process alive.
            _atendimento = new Thread(Atender) { IsBackground = true };
            _atendimento.Start();
        }

        /// <summary>
        /// Serves one request per loop. When Dispose closes the listener, GetContext throws one of
        /// the two caught exceptions and the thread ends.
        /// </summary>
        private void Atender()
        {
            while (_ouvinte.IsListening)
            {
                HttpListenerContext contexto;
                try
                {
                    contexto = _ouvinte.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }

                using (var pedido = new MemoryStream())
                {
                    contexto.Request.InputStream.CopyTo(pedido);
                    // Every request gets a token with the next serial number and the current UTC
                    // time.
                    var resposta = _gerador.Generate(new TimeStampRequest(pedido.ToArray()), BigInteger.ValueOf(Interlocked.Increment(ref _serie)), DateTime.UtcNow).GetEncoded();
                    contexto.Response.ContentType = "application/timestamp-reply";
                    contexto.Response.ContentLength64 = resposta.Length;
                    // With KeepAlive off, the connection closes after each reply.
                    contexto.Response.KeepAlive = false;
                    contexto.Response.OutputStream.Write(resposta, 0, resposta.Length);
                    contexto.Response.Close();
                }
            }
        }

        public void Dispose()
        {
            // Closing the listener wakes the thread blocked in GetContext, so Atender returns.
            _ouvinte.Close();
        }
    }
}
