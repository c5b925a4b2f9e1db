/*
 * Parses text lines of six pipe-separated fields, in the order type, subject, number, year, date
 * and authors, into a legislative document or a travel request. The authors field is itself split
 * on semicolons.
 */
using Cydebex.Siscam.Dados.Models;
using System;
using System.IO;
using System.Linq;

namespace Cydebex.Siscam.Desktop.Servicos
{
	class ImportadorDocumentosTxtService : ImportadorDocumentosService
	{
		public ImportadorDocumentosTxtService(String arquivo)
			: base(arquivo)
		{
			// Total is the raw line count, blank lines included, so every line of the file counts
			// as one record.
			Total = File.ReadLines(arquivo).Count();
		}

		protected override DocumentoModel CriarDocumento(ImportadorDocumentosServiceUtil util, String line, int i)
		{
			var campos = line.Split('|');
			if (campos.Length != 6)
			{
				throw new Exception(String.Format("Problema na linha {0}", i + 1));
			}
			var tipoDocumento = util.ObterTipoDocumento(campos[0]);
			if (tipoDocumento == null)
			{
				throw new Exception("Tipo de documento \"" + campos[0] + "\" inexistente");
			}
			int numero;
			string complemento;
			// The number field is split into its number and a suffix, and only the suffix's first
			// character becomes Complemento.
			campos[2].SplitSuffix(out numero, out complemento);
			var documento = new DocumentoModel(tipoDocumento, numero, DateTime.Parse(campos[4]))
			{
				Complemento = complemento?[0],
				Assunto = campos[1],
				Ano = int.Parse(campos[3])
			};
			// Each semicolon-separated name is looked up with true passed to ObterAutor, giving
			// one author link per name.
			foreach (var nome in campos[5].Split(';'))
			{
				documento.AddAutor(util.ObterAutor(nome, true));
			}
			return documento;
		}

		protected override SolicitacaoViagemModel CriarSolicitacaoViagem(ImportadorDocumentosServiceUtil util, String line, int i)
		{
			var campos = line.Split('|');
			if (campos.Length != 6)
			{
				throw new Exception(String.Format("Problema na linha {0}", i + 1));
			}
			var tipoDocumento = util.ObterTipoDocumento(campos[0]);
			if (tipoDocumento == null)
			{
				throw new Exception("Tipo de documento \"" + campos[0] + "\" inexistente");
			}
			int numero;
			string complemento;
			campos[2].SplitSuffix(out numero, out complemento);
			var documento = new SolicitacaoViagemModel(tipoDocumento, numero, DateTime.Parse(campos[4]))
			{
				Assunto = campos[1],
				Ano = int.Parse(campos[3])
			};
			foreach (var nome in campos[5].Split(';'))
			{
				documento.AddAutor(util.ObterAutor(nome, true));
			}
			return documento;
		}
	}
}
