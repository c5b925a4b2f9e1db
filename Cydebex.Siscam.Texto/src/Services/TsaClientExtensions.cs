/*
 * Chooses the timestamp client from the portal configuration. No TSA server returns null, a server
 * without a policy gets the stock iTextSharp client, and a server with a policy gets either the
 * HTTPS or the raw-TCP policy client.
 */
using Org.BouncyCastle.Utilities.Net;
using System;

namespace Cydebex.Siscam.Texto.Services
{
	public static class TsaClientExtensions
	{
		public static iTextSharp.text.pdf.security.ITSAClient CreateTsaClient(this Dados.Configuracao2 configuracao2)
		{
			if (string.IsNullOrEmpty(configuracao2.AssinaturaDigitalTsaServer))
				return null;
			else if (!string.IsNullOrEmpty(configuracao2.AssinaturaDigitalTsaPolicy))
			{
				Uri url = new Uri(configuracao2.AssinaturaDigitalTsaServer);

				// Uri.Port gives 443 for https URLs without an explicit port and for any URL
				// naming port 443. Any https URL or port 443 uses the HTTPS class; other URLs use the
				// TcpClient-based class, which alone receives the configured timeout.
				if (url.Scheme == Uri.UriSchemeHttps || url.Port == 443)
				{
					return new TSAClientBouncyCastleComPoliticaHttps(
					configuracao2.AssinaturaDigitalTsaServer,
					configuracao2.AssinaturaDigitalTsaUser,
					configuracao2.AssinaturaDigitalTsaPassword,
					configuracao2.AssinaturaDigitalTsaPolicy);
				}
				else
				{
					return new TSAClientBouncyCastleComPolitica(
						configuracao2.AssinaturaDigitalTsaServer,
						configuracao2.AssinaturaDigitalTsaUser,
						configuracao2.AssinaturaDigitalTsaPassword,
						configuracao2.AssinaturaDigitalTsaPolicy)
					{ Timeout = configuracao2.AssinaturaDigitalTsaTimeout };
				}
			}
			return new iTextSharp.text.pdf.security.TSAClientBouncyCastle(
				configuracao2.AssinaturaDigitalTsaServer, 
				configuracao2.AssinaturaDigitalTsaUser, 
				configuracao2.AssinaturaDigitalTsaPassword);
		}
	}
}
