/*
 * Two timestamp-authority clients that send an RFC 3161 request, carrying a policy OID when one is
 * given, and return the encoded token. Both build the request identically in GetTimeStampToken: a
 * certificate is requested, the nonce is the current Unix time in milliseconds, and the digest is
 * fixed to SHA-1 through the base constructor. The response is then validated against the request
 * and tokenSizeEstimate is refreshed. They differ only in transport: the Https class uses the
 * inherited GetTSAResponse, while TSAClientBouncyCastleComPolitica writes a raw HTTP/1.1 request
 * over a TcpClient in GetTSAResponse2 and honours its Timeout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using iTextSharp.text.error_messages;
using iTextSharp.text.log;
using iTextSharp.text.pdf.security;
using Org.BouncyCastle.Asn1.Cmp;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Tsp;

namespace Cydebex.Siscam.Texto.Services
{
	public class TSAClientBouncyCastleComPoliticaHttps : TSAClientBouncyCastle, ITSAClient
	{
		private static DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		private string politica;

		/// <summary>
		/// 16384 is the token size estimate handed to the base until a real token replaces it, and
		/// SHA-1 is the digest every request names.
		/// </summary>
		public TSAClientBouncyCastleComPoliticaHttps(String url, String username, String password, string politica) : base(url, username, password, 16384, "SHA-1")
		{
			this.politica = politica;
		}

		public static long currentTimeMillis()
		{
			// Milliseconds since the Unix epoch in UTC, used as the request nonce, so two requests
			// in the same millisecond share a nonce.
			return (long)(DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
		}

		public override byte[] GetTimeStampToken(byte[] imprint)
		{
			TimeStampRequestGenerator generator = new TimeStampRequestGenerator();
			generator.SetCertReq(true);

			// Set Policy
			if (!String.IsNullOrEmpty(politica))
				generator.SetReqPolicy(politica);

			// Faz requisição do token
			BigInteger nonce = BigInteger.ValueOf(currentTimeMillis());
			// The digest OID is looked up from digestAlgorithm, and imprint must already be a hash
			// made with that algorithm.
			TimeStampRequest request = generator.Generate(DigestAlgorithms.GetAllowedDigests(digestAlgorithm), imprint, nonce);
			byte[] requestBytes = request.GetEncoded();

			// Recebe a resposta
			TimeStampResponse response = new TimeStampResponse(GetTSAResponse(requestBytes));

			// Confirma todos os parametros do token
			response.Validate(request);

			// Verifica se a resposta tem sucesso
			PkiFailureInfo failure = response.GetFailInfo();
			// A null failure info counts as success (status 0). Any set failure bit becomes an
			// IOException naming the TSA URL.
			int status = (failure == null ? 0 : failure.IntValue);
			if (status != 0)
				throw new IOException(MessageLocalization.GetComposedMessage("invalid.tsa.1.response.code.2", tsaURL, status));

			// Extrai o timestamp token
			TimeStampToken tsToken = response.TimeStampToken;
			if (tsToken == null)
				throw new IOException(MessageLocalization.GetComposedMessage("tsa.1.failed.to.return.time.stamp.token.2", tsaURL, response.GetStatusString()));

			TimeStampTokenInfo tsTokenInfo = tsToken.TimeStampInfo;

			byte[] encoded = tsToken.GetEncoded();

			if (tsaInfo != null)
				tsaInfo.InspectTimeStampTokenInfo(tsTokenInfo);

			// create estimación de tamaño restante
			tokenSizeEstimate = encoded.Length + 32;
			return encoded;
		}
	}

	public class TSAClientBouncyCastleComPolitica : TSAClientBouncyCastle, ITSAClient
	{
		private static readonly ILogger LOGGER = LoggerFactory.GetLogger(typeof(TSAClientBouncyCastle));

		private static DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		private string politica;

		public virtual string Politica { get => politica; set => politica = value; }
		/// <summary>
		/// Read timeout in milliseconds for GetTSAResponse2. Zero or a negative value keeps the
		/// stream's default blocking read.
		/// </summary>
		public int Timeout { get; set; }

		public TSAClientBouncyCastleComPolitica(String url, String username, String password, string politica) : base(url, username, password, 16384, "SHA-1")
		{
			this.politica = politica;
		}

		public static long currentTimeMillis()
		{
			return (long)(DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
		}

		/// <summary>
		/// Concatenates two arrays into a new one, so [1,2] and [3] give [1,2,3]. It is used to
		/// append the DER request body after the HTTP header text.
		/// </summary>
		public static byte[] Combine(byte[] first, byte[] second)
		{
			var ret = new byte[first.Length + second.Length];
			Buffer.BlockCopy(first, 0, ret, 0, first.Length);
			Buffer.BlockCopy(second, 0, ret, first.Length, second.Length);
			return ret;
		}

		/// <summary>
		/// Sends the request without TLS directly to the URL's host and port, so only plain-HTTP
		/// endpoints can answer here. The factory routes port 443 to the other class.
		/// </summary>
		private byte[] GetTSAResponse2(byte[] requestBytes)
		{
			// Create an HTTP Post request
			TcpClient sender = new TcpClient();
			byte[] res;
			try
			{
			Uri url = new Uri(tsaURL);

			// Connect to the server and send the authenticated request.
			sender.Connect(url.Host, url.Port);

			var strRequest = new StringBuilder();
			strRequest.Append("POST " + url.AbsolutePath + " HTTP/1.1\r\n");
			strRequest.Append("Content-Type: application/timestamp-query\r\n");
			if (!string.IsNullOrEmpty(tsaUsername))
			{
				string authText = tsaUsername + ":" + tsaPassword;
				// Basic authentication: user and password are joined by a colon, encoded in the
				// system default code page and then converted to Base64.
				authText = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(authText));
				strRequest.Append("Authorization: Basic " + authText + "\r\n");
			}
			strRequest.Append("Cache-Control: no-cache\r\n");
			strRequest.Append("Host: " + url.Authority + "\r\n");
			strRequest.Append("Connection: close\r\n");
			strRequest.Append("Accept: text/html,image/gif,image/jpeg,*;q=.2,*/*;q=.2\r\n");
			// The blank line after Content-Length ends the headers, and the DER request bytes
			// follow directly.
			strRequest.Append("Content-Length: " + requestBytes.Length.ToString() + "\r\n\r\n");

			byte[] strRequestBites = Combine(System.Text.Encoding.Default.GetBytes(strRequest.ToString()), requestBytes);

			BinaryWriter writer = new BinaryWriter(sender.GetStream());
			writer.Write(strRequestBites, 0, strRequestBites.Length);
			writer.Flush();

			// Receive the response.
			using (NetworkStream netStream = sender.GetStream())
			{
				if (Timeout > 0)
					netStream.ReadTimeout = Timeout;

				MemoryStream memStream = new MemoryStream();
				byte[] barray = new byte[1024];
				try
				{
					int bytesRead;
					// Reads until the server closes the connection. When Timeout is set, a stalled
					// read raises IOException, which is swallowed so whatever already arrived is
					// still parsed.
					while ((bytesRead = netStream.Read(barray, 0, barray.Length)) > 0)
					{
						memStream.Write(barray, 0, bytesRead);
					}
				}
				catch (IOException) { }

				res = memStream.ToArray();

				netStream.Close();
			}
			}
			finally
			{
				sender.Close();
			}

			using (StreamReader streamReader = new StreamReader(new MemoryStream(res)))
			{
				// Read status
				Dictionary<string, string> respHeaders = new Dictionary<string, string>();
				// Appending String.Empty turns a null from an empty response into "". A line that
				// doesn't match the pattern leaves the group empty, and Int32.Parse then throws
				// FormatException.
				string line = streamReader.ReadLine() + String.Empty;
				var match = System.Text.RegularExpressions.Regex.Match(line, @"HTTP/1.1 (\d+)");
				int status = Int32.Parse(match.Groups[1].Value);
				if (status != 200)
					throw new IOException(MessageLocalization.GetComposedMessage("invalid.http.response.1", status));

				// Read Content-Type and Content-Length
				do
				{
					line = streamReader.ReadLine();
					if (!String.IsNullOrEmpty(line))
					{
						match = System.Text.RegularExpressions.Regex.Match(line, @"(.+?):\s*(.+)");
						// Header names are lower-cased so the content-length lookup ignores case.
						// Dictionary.Add throws if the same header arrives twice.
						respHeaders.Add(match.Groups[1].Value.ToLower(), match.Groups[2].Value);
					}
				} while (!String.IsNullOrEmpty(line));

				// Get response stream
				int contentLength = Int32.Parse(respHeaders["content-length"]);
				streamReader.Close();

				// The body is taken as the last Content-Length bytes of the raw buffer, so 400
				// bytes received with Content-Length 250 skip the first 150.
				return res.Skip(res.Length - contentLength).ToArray();
			}
		}

		public override byte[] GetTimeStampToken(byte[] imprint)
		{
			TimeStampRequestGenerator generator = new TimeStampRequestGenerator();
			generator.SetCertReq(true);

			// Set Policy
			if (!String.IsNullOrEmpty(politica))
				generator.SetReqPolicy(politica);

			// Faz requisição do token
			BigInteger nonce = BigInteger.ValueOf(currentTimeMillis());
			TimeStampRequest request = generator.Generate(DigestAlgorithms.GetAllowedDigests(digestAlgorithm), imprint, nonce);
			byte[] requestBytes = request.GetEncoded();

			// Recebe a resposta
			TimeStampResponse response = new TimeStampResponse(GetTSAResponse2(requestBytes));

			// Confirma todos os parametros do token
			response.Validate(request);

			// Verifica se a resposta tem sucesso
			PkiFailureInfo failure = response.GetFailInfo();
			int status = (failure == null ? 0 : failure.IntValue);
			if (status != 0)
				throw new IOException(MessageLocalization.GetComposedMessage("invalid.tsa.1.response.code.2", tsaURL, status));

			// Extrai o timestamp token
			TimeStampToken tsToken = response.TimeStampToken;
			if (tsToken == null)
				throw new IOException(MessageLocalization.GetComposedMessage("tsa.1.failed.to.return.time.stamp.token.2", tsaURL, response.GetStatusString()));

			TimeStampTokenInfo tsTokenInfo = tsToken.TimeStampInfo;

			byte[] encoded = tsToken.GetEncoded();

			LOGGER.Info("Timestamp generated: " + tsTokenInfo.GenTime.ToString());
			if (tsaInfo != null)
				tsaInfo.InspectTimeStampTokenInfo(tsTokenInfo);

			// create estimación de tamaño restante
			tokenSizeEstimate = encoded.Length + 32;
			return encoded;
		}
	}
}
