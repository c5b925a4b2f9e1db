/*
 * Stand-in for iTextSharp 5's time-stamp client (iTextSharp.text.pdf.security.ITSAClient,
 * ITSAInfoBouncyCastle, TSAClientBouncyCastle), which iTextSharp.LGPLv2.Core lacks in that shape.
 * ITSAClient extends the port's ITsaClient, so MakeSignature.SignDetached takes it. The request is
 * an RFC 3161 query built with BouncyCastle's TSP classes and posted over HTTP as
 * application/timestamp-query. The port hands over the SHA-1 hash of the signature as imprint,
 * so the default digest is SHA-1.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using iTextSharp.text.error_messages;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Tsp;
using PdfPkcs7 = iTextSharp.text.pdf.PdfPkcs7;

namespace iTextSharp.text.pdf.security
{
    public interface ITSAClient : iTextSharp.text.pdf.ITsaClient
    {
        byte[] GetTimeStampToken(byte[] imprint);
    }

    public interface ITSAInfoBouncyCastle
    {
        void InspectTimeStampTokenInfo(TimeStampTokenInfo info);
    }

    public class TSAClientBouncyCastle : ITSAClient
    {
        protected internal string tsaURL;
        protected internal string tsaUsername;
        protected internal string tsaPassword;
        protected ITSAInfoBouncyCastle tsaInfo;
        protected internal int tokenSizeEstimate;
        protected internal string digestAlgorithm;

        public TSAClientBouncyCastle(string url, string username, string password)
            : this(url, username, password, 4096, "SHA-1")
        {
        }

        public TSAClientBouncyCastle(string url, string username, string password, int tokSzEstimate, string digestAlgorithm)
        {
            tsaURL = url;
            tsaUsername = username;
            tsaPassword = password;
            tokenSizeEstimate = tokSzEstimate;
            this.digestAlgorithm = digestAlgorithm;
        }

        public virtual int GetTokenSizeEstimate()
        {
            return tokenSizeEstimate;
        }

        byte[] iTextSharp.text.pdf.ITsaClient.GetTimeStampToken(PdfPkcs7 caller, byte[] imprint)
        {
            return GetTimeStampToken(imprint);
        }

        /// <summary>
        /// imprint is the hash (made with digestAlgorithm) of the data to stamp; the nonce is the
        /// current time in milliseconds.
        /// </summary>
        public virtual byte[] GetTimeStampToken(byte[] imprint)
        {
            var generator = new TimeStampRequestGenerator();
            generator.SetCertReq(true);
            var nonce = BigInteger.ValueOf(DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond);
            var request = generator.Generate(DigestAlgorithms.GetAllowedDigests(digestAlgorithm), imprint, nonce);

            var response = new TimeStampResponse(GetTSAResponse(request.GetEncoded()));
            response.Validate(request);

            var falha = response.GetFailInfo();
            var status = falha == null ? 0 : falha.IntValue;
            if (status != 0)
                throw new IOException(MessageLocalization.GetComposedMessage("invalid.tsa.1.response.code.2", tsaURL, status));

            var token = response.TimeStampToken;
            if (token == null)
                throw new IOException(MessageLocalization.GetComposedMessage("tsa.1.failed.to.return.time.stamp.token.2", tsaURL, response.GetStatusString()));

            var encoded = token.GetEncoded();
            if (tsaInfo != null)
                tsaInfo.InspectTimeStampTokenInfo(token.TimeStampInfo);
            tokenSizeEstimate = encoded.Length + 32;
            return encoded;
        }

        /// <summary>
        /// Posts the DER request to tsaURL, with basic authentication when a user is set, and
        /// returns the response body (decoded when the server sends it as base64).
        /// </summary>
        protected internal virtual byte[] GetTSAResponse(byte[] requestBytes)
        {
            var request = (HttpWebRequest)WebRequest.Create(tsaURL);
            request.Method = "POST";
            request.ContentType = "application/timestamp-query";
            request.ContentLength = requestBytes.Length;
            if (!string.IsNullOrEmpty(tsaUsername))
            {
                var autenticacao = Convert.ToBase64String(Encoding.UTF8.GetBytes(tsaUsername + ":" + tsaPassword));
                request.Headers["Authorization"] = "Basic " + autenticacao;
            }
            using (var saida = request.GetRequestStream())
                saida.Write(requestBytes, 0, requestBytes.Length);

            using (var response = (HttpWebResponse)request.GetResponse())
            {
                if (response.StatusCode != HttpStatusCode.OK)
                    throw new IOException(MessageLocalization.GetComposedMessage("invalid.http.response.1", (int)response.StatusCode));

                using (var entrada = response.GetResponseStream())
                using (var memoria = new MemoryStream())
                {
                    entrada.CopyTo(memoria);
                    var corpo = memoria.ToArray();
                    if ("base64".Equals(response.Headers["Content-Transfer-Encoding"], StringComparison.OrdinalIgnoreCase))
                        corpo = Convert.FromBase64String(Encoding.ASCII.GetString(corpo));
                    return corpo;
                }
            }
        }
    }
}
