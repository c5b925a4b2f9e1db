/*
 * Reads a semicolon CSV whose first line names the columns, and turns each later row into a
 * legislative document or a travel request. Each row becomes a dictionary from column name to
 * value, and FoiPreenchido reads the optional columns from it, converting the text to the needed
 * type and skipping absent or empty ones. Both builders first ask util for an existing record by
 * type, number, year, suffix and subtype, and build a new model only when none is found. They then
 * fill protocol, process, lookups, authors, classifications, box, attached file and session from
 * the row. The travel-request builder repeats these steps and adds the driver.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;

namespace Cydebex.Siscam.Desktop.Servicos
{
	class ImportadorDocumentosCsvService : ImportadorDocumentosService
	{
		/// <summary>
		/// Column names from the header line, in file order; field j of every row is matched to
		/// _headers[j].
		/// </summary>
		private readonly List<String> _headers;
		// ReSharper disable once InconsistentNaming
		private readonly String[] _headersRequeridos = {"TipoDocumento", "Numero", "Ano", "Data", "Assunto"};

		public ImportadorDocumentosCsvService(String arquivo)
			: base(arquivo)
		{
			// The first line is taken as the header, so an empty file fails here before any row is
			// read.
			var linha = Reader.ReadLine();
			if (linha == null)
			{
				throw new Exception("Cabeçalho com o campos ausente");
			}
			_headers = new List<String>(linha.Split(';'));
			// IsSupersetOf needs every required name, so a header with exactly the five required
			// names is accepted.
			if (!new HashSet<String>(_headers).IsSupersetOf(_headersRequeridos))
			{
				throw new Exception("Campos requeridos faltantes");
			}
			// Total leaves out the header line, so a header followed by 10 rows gives 10.
			Total = File.ReadLines(arquivo).Count() - 1;
		}

		protected override DocumentoModel CriarDocumento(ImportadorDocumentosServiceUtil util, String line, int i)
		{
			// Values are paired with header names by position. A row with more fields than headers
			// throws on _headers[j]. A row with fewer fields leaves keys out, so the required
			// lookups below throw KeyNotFoundException. A repeated header name makes ToDictionary
			// throw.
			var camposDic = line.Split(';').Select((string s, int j) => new { Key = _headers[j], Value = s }).ToDictionary((pair => pair.Key), (pair => pair.Value));
			var tipoDocumento = util.ObterTipoDocumento(camposDic["TipoDocumento"]);
			int numero;
			string complemento;
			// Numero is split into its number and a suffix, and only the suffix's first character
			// is kept as Complemento.
			camposDic["Numero"].SplitSuffix(out numero, out complemento);
			// Ano and Data are required. int.Parse and DateTime.Parse throw on text that does not
			// fit, and DateTime.Parse reads the date in the current culture.
			int ano = int.Parse(camposDic["Ano"]);
			var data = DateTime.Parse(camposDic["Data"]);
			SubTipoDocumentoModel subTipoDocumento = null;
			String subtipoString;
			if (FoiPreenchido(camposDic, "SubTipo", out subtipoString))
			{
				subTipoDocumento = util.ObterSubTipo(tipoDocumento, subtipoString);
			}

			if (tipoDocumento == null)
			{
				throw new Exception("Tipo de documento \"" + camposDic["TipoDocumento"] + "\" inexistente");
			}

			// Types whose description contains Projeto or Proposta need a subtype only when the
			// description starts with one of those words. The Contains test guarantees the
			// description is long enough for both Substring calls.
			if (tipoDocumento.Descricao.Contains("Projeto") || tipoDocumento.Descricao.Contains("Proposta"))
			{
				if (subTipoDocumento == null)
				{
					if (tipoDocumento.Descricao.Substring(0, 7) == "Projeto" || tipoDocumento.Descricao.Substring(0, 8) == "Proposta")
					{
						throw new Exception("Projeto está sem Subtipo.");
					}
				}
			}

			// An existing record with the same type, number, year, suffix and subtype is reused
			// and updated. Only when util finds none is a new model built from the row's subject,
			// date and year.
			var documento = util.ObterDocumento(tipoDocumento, numero, ano, complemento?[0], subTipoDocumento) ??
				new DocumentoModel(tipoDocumento, numero, data)
				{
					Complemento = complemento?[0], Assunto = camposDic["Assunto"], Ano = ano, SubTipo = subTipoDocumento
				};

			String str;
			// On a reused record the subject is kept unless it is empty, while the fields below
			// overwrite what the record already had.
			if (String.IsNullOrEmpty(documento.Assunto) && FoiPreenchido(camposDic, "Assunto", out str))
			{
				documento.Assunto = str;
			}

			String obs;
			if (FoiPreenchido(camposDic, "Observacoes", out obs))
			{
				documento.Observacoes = obs;
			}

			int protocoloNumero;
			// A protocol is created or updated only when ProtocoloNumero is filled; without it the
			// other protocol columns are ignored.
			if (FoiPreenchido(camposDic, "ProtocoloNumero", out protocoloNumero))
			{
				if (documento.Protocolo == null)
				{
					documento.Protocolo = new ProtocoloModel { Documento = documento };
				}
				documento.Protocolo.Numero = protocoloNumero;
				int protocoloAno;
				if (FoiPreenchido(camposDic, "ProtocoloAno", out protocoloAno))
				{
					documento.Protocolo.Ano = protocoloAno;
				}
				DateTime protocoloData;
				if (FoiPreenchido(camposDic, "ProtocoloData", out protocoloData))
				{
					documento.Protocolo.Data = protocoloData.Date;
				}
				DateTime protocoloHora;
				if (FoiPreenchido(camposDic, "ProtocoloHora", out protocoloHora))
				{
					// Only the time of day is kept, placed on the date of SqlDateTime.MinValue, so
					// the stored value carries no meaningful date part.
					documento.Protocolo.Hora = SqlDateTime.MinValue.Value.Add(protocoloHora.TimeOfDay);
				}
				String protocoloObs;
				if (FoiPreenchido(camposDic, "ProtocoloObservacoes", out protocoloObs))
				{
					documento.Protocolo.Observacoes = protocoloObs;
				}
			}

			String processoNumero;
			if (FoiPreenchido(camposDic, "ProcessoNumero", out processoNumero))
			{
				int numero2;
				String complemento2;
				// The process number uses the same number-and-suffix split as Numero, keeping only
				// the suffix's first character.
				processoNumero.SplitSuffix(out numero2, out complemento2);
				documento.Processo.Numero = numero2;
				documento.Processo.Complemento = complemento2?[0];
				int processoAno;
				if (FoiPreenchido(camposDic, "ProcessoAno", out processoAno))
				{
					documento.Processo.Ano = processoAno;
				}
			}

			String situacao;
			if (FoiPreenchido(camposDic, "Situacao", out situacao))
			{
				// Situacao is looked up per document type, while Regime and Quorum use plain
				// lookups by name.
				documento.Situacao = util.ObterTipoPorDocumento(Tipo.Situacao, documento.TipoDocumento, situacao);
			}

			String regime;
			if (FoiPreenchido(camposDic, "Regime", out regime))
			{
				documento.Regime = util.ObterTipo(Tipo.Regime, regime);
			}

			String quorum;
			if (FoiPreenchido(camposDic, "Quorum", out quorum))
			{
				documento.Quorum = util.ObterTipo(Tipo.Quorum, quorum);
			}

			String autoria;
			// Autoria holds entries separated by |, and each entry has one to three
			// colon-separated parts: Nome, TipoAutor:Nome, Nome:Iniciativa or
			// TipoAutor:Nome:Iniciativa. When no initiative is given it stays Apresentou.
			if (FoiPreenchido(camposDic, "Autoria", out autoria))
			{
				foreach (var decomposicaoAutoria in autoria.Split('|'))
				{
					var decompAutor = decomposicaoAutoria.Split(':');
					var iniAutoria = AutorIniciativa.Autor;
					AutorModel autor;

					switch (decompAutor.Length)
					{
						case 1:
							autor = util.ObterAutor(decompAutor[0], false);
							break;
						case 2:
							TipoAutor tipoAutor;
							// In a two-part entry, a first part that parses as a TipoAutor is
							// taken as the author type. Otherwise the second part must parse as an
							// AutorIniciativa, or the entry is rejected. Enum.TryParse here is
							// case-sensitive and also accepts numeric text.
							if (Enum.TryParse(decompAutor[0], out tipoAutor))
							{
								autor = util.ObterAutor(tipoAutor, decompAutor[1]);
							}
							else if (Enum.TryParse(decompAutor[1], out iniAutoria))
							{ 
								autor = util.ObterAutor(decompAutor[0], false);
							}
							else
							{
								throw new NotImplementedException("Problema na autoria \"" + autoria + "\"");
							}
							break;
						case 3:
							// Three-part entries use Enum.Parse, which throws ArgumentException on
							// text that is neither a member name nor a number.
							autor = util.ObterAutor((TipoAutor)Enum.Parse(typeof(TipoAutor), decompAutor[0]), decompAutor[1]);
							iniAutoria = (AutorIniciativa)Enum.Parse(typeof(AutorIniciativa), decompAutor[2]);
							break;
						default:
							throw new NotImplementedException("Problema na autoria \"" + autoria + "\"");
					}
					// An author already linked to the document, compared by Id, is not added
					// again, so re-importing a row keeps one link with its first initiative.
					if (documento.Autores.None(da => da.Autor.Id == autor.Id))
					{
						documento.AddAutor(autor, iniAutoria);
					}
				}
			}

				// Classificacao, Publicar and the box columns are read whether or not Autoria is
				// filled.
				String classificacao;
				if (FoiPreenchido(camposDic, "Classificacao", out classificacao))
				{
					// Each classification is looked up per document type and added only when no
					// classification with that type Id is already present.
					foreach (var tipoString in classificacao.Split('|'))
					{
						var tipo = util.ObterTipoPorDocumento(Tipo.Classificacao, documento.TipoDocumento, tipoString);
						if (documento.Classificacoes.None(t => t.Tipo.Id == tipo.Id))
						{
							documento.Classificacoes.Add(new ClassificacaoModel(documento, tipo));
						}
					}
				}

				String publicar;
				if (FoiPreenchido(camposDic, "Publicar", out publicar))
				{
					// Only the exact text S sets Publicar to true; any other filled value sets it
					// to false.
					documento.Publicar = publicar == "S";
				}

				int caixaNumero;
				if (FoiPreenchido(camposDic, "CaixaNumero", out caixaNumero))
				{
					int caixaAno;
					// CaixaAno is optional; when it is absent it stays 0 and is passed to
					// ObterCaixa as 0.
					FoiPreenchido(camposDic, "CaixaAno", out caixaAno);
					DateTime caixaData;
					if (!FoiPreenchido(camposDic, "CaixaData", out caixaData))
					{
						// Without CaixaData the box date becomes January 1 of CaixaAno, or of
						// SqlDateTime.MinValue's year when CaixaAno is 0 or less, so the
						// constructor always gets a valid year.
						caixaData = new DateTime(caixaAno <= 0 ? SqlDateTime.MinValue.Value.Year : caixaAno, 1, 1);
					}
					TipoModel tipoCaixa = null;
					String caixaTipoString;
					if (FoiPreenchido(camposDic, "CaixaTipo", out caixaTipoString))
					{
						tipoCaixa = util.ObterTipo(Tipo.TipoCaixa, caixaTipoString);
					}
					var caixa = util.ObterCaixa(caixaNumero, caixaAno, tipoCaixa, caixaData);
					
					DateTime arquivamento;
					// The archiving date falls back to the document's own date, and only its date
					// part is stored.
					if (!FoiPreenchido(camposDic, "CaixaDataArquivamento", out arquivamento))
					{
						arquivamento = documento.Data;
					}
					documento.CaixaVinculo = new CaixaDocumentoModel
					{
						Documento = documento, Caixa = caixa, Data = arquivamento.Date
					};
				}

			String arquivo;
			if (FoiPreenchido(camposDic, "Arquivo", out arquivo))
			{
				// Arquivo is a file path checked with File.Exists; a path that does not exist is
				// skipped without error.
				if (File.Exists(arquivo))
				{
					var arq = new ArquivoDocumentoModel(documento, arquivo);
					documento.Arquivos.Add(arq);
				}
			}

			int sessaoNumero;
			int sessaoAno;
			String sessaoTipoString;
			DateTime sessaoData;
			// The session link is made only when number, year, type and date are all filled, and
			// && stops at the first empty column.
			if (FoiPreenchido(camposDic, "SessaoNumero", out sessaoNumero) &&
				FoiPreenchido(camposDic, "SessaoAno", out sessaoAno) &&
				FoiPreenchido(camposDic, "SessaoTipo", out sessaoTipoString) &&
				FoiPreenchido(camposDic, "SessaoData", out sessaoData))
			{
				var sessaoTipo = util.ObterTipo(Tipo.TipoSessao, sessaoTipoString);
				var sessao = util.ObterSessao(sessaoTipo, sessaoNumero, sessaoData);
				// GravarDocumentoSessao is called while the row is being parsed, and the document
				// takes its Id from the record it returns.
				var sd = util.GravarDocumentoSessao(documento, sessao);
				documento.Id = sd.Id;
			}

			return documento;
		}

		protected override SolicitacaoViagemModel CriarSolicitacaoViagem(ImportadorDocumentosServiceUtil util, String line, int i)
		{
			// This uses the same position-based pairing and required columns as CriarDocumento,
			// but it demands no subtype for Projeto or Proposta types.
			var camposDic = line.Split(';').Select((string s, int j) => new { Key = _headers[j], Value = s }).ToDictionary((pair => pair.Key), (pair => pair.Value));
			var tipoDocumento = util.ObterTipoDocumento(camposDic["TipoDocumento"]);
			int numero;
			string complemento;
			camposDic["Numero"].SplitSuffix(out numero, out complemento);
			int ano = int.Parse(camposDic["Ano"]);
			var data = DateTime.Parse(camposDic["Data"]);
			SubTipoDocumentoModel subTipoDocumento = null;
			String subtipoString;
			if (FoiPreenchido(camposDic, "SubTipo", out subtipoString))
			{
				subTipoDocumento = util.ObterSubTipo(tipoDocumento, subtipoString);
			}

			if (tipoDocumento == null)
			{
				throw new Exception("Tipo de documento \"" + camposDic["TipoDocumento"] + "\" inexistente");
			}

			// Existing travel requests are matched by type, number, year, suffix and subtype and
			// are updated in place; otherwise a new one is built.
			var documento = util.ObterSolicitacaoViagem(tipoDocumento, numero, ano, complemento?[0], subTipoDocumento) ??
				new SolicitacaoViagemModel(tipoDocumento, numero, data)
				{
					Complemento = complemento?[0],
					Assunto = camposDic["Assunto"],
					Ano = ano,
					SubTipo = subTipoDocumento
				};

			String str;
			if (String.IsNullOrEmpty(documento.Assunto) && FoiPreenchido(camposDic, "Assunto", out str))
			{
				documento.Assunto = str;
			}

			String obs;
			if (FoiPreenchido(camposDic, "Observacoes", out obs))
			{
				documento.Observacoes = obs;
			}

			int protocoloNumero;
			if (FoiPreenchido(camposDic, "ProtocoloNumero", out protocoloNumero))
			{
				if (documento.Protocolo == null)
				{
					documento.Protocolo = new ProtocoloModel { Documento = documento };
				}
				documento.Protocolo.Numero = protocoloNumero;
				int protocoloAno;
				if (FoiPreenchido(camposDic, "ProtocoloAno", out protocoloAno))
				{
					documento.Protocolo.Ano = protocoloAno;
				}
				DateTime protocoloData;
				if (FoiPreenchido(camposDic, "ProtocoloData", out protocoloData))
				{
					documento.Protocolo.Data = protocoloData.Date;
				}
				DateTime protocoloHora;
				if (FoiPreenchido(camposDic, "ProtocoloHora", out protocoloHora))
				{
					documento.Protocolo.Hora = SqlDateTime.MinValue.Value.Add(protocoloHora.TimeOfDay);
				}
				String protocoloObs;
				if (FoiPreenchido(camposDic, "ProtocoloObservacoes", out protocoloObs))
				{
					documento.Protocolo.Observacoes = protocoloObs;
				}
			}

			String processoNumero;
			if (FoiPreenchido(camposDic, "ProcessoNumero", out processoNumero))
			{
				int numero2;
				String complemento2;
				processoNumero.SplitSuffix(out numero2, out complemento2);
				documento.Processo.Numero = numero2;
				documento.Processo.Complemento = complemento2?[0];
				int processoAno;
				if (FoiPreenchido(camposDic, "ProcessoAno", out processoAno))
				{
					documento.Processo.Ano = processoAno;
				}
			}

			String situacao;
			if (FoiPreenchido(camposDic, "Situacao", out situacao))
			{
				documento.Situacao = util.ObterTipoPorDocumento(Tipo.Situacao, documento.TipoDocumento, situacao);
			}

			String regime;
			if (FoiPreenchido(camposDic, "Regime", out regime))
			{
				documento.Regime = util.ObterTipo(Tipo.Regime, regime);
			}

			String quorum;
			if (FoiPreenchido(camposDic, "Quorum", out quorum))
			{
				documento.Quorum = util.ObterTipo(Tipo.Quorum, quorum);
			}

			String autoria;
			if (FoiPreenchido(camposDic, "Autoria", out autoria))
			{
				// The authorship entries follow the same one-to-three-part format and duplicate
				// check as in CriarDocumento.
				foreach (var decomposicaoAutoria in autoria.Split('|'))
				{
					var decompAutor = decomposicaoAutoria.Split(':');
					var iniAutoria = AutorIniciativa.Autor;
					AutorModel autor;

					switch (decompAutor.Length)
					{
						case 1:
							autor = util.ObterAutor(decompAutor[0], false);
							break;
						case 2:
							TipoAutor tipoAutor;
							if (Enum.TryParse(decompAutor[0], out tipoAutor))
							{
								autor = util.ObterAutor(tipoAutor, decompAutor[1]);
							}
							else if (Enum.TryParse(decompAutor[1], out iniAutoria))
							{
								autor = util.ObterAutor(decompAutor[0], false);
							}
							else
							{
								throw new NotImplementedException("Problema na autoria \"" + autoria + "\"");
							}
							break;
						case 3:
							autor = util.ObterAutor((TipoAutor)Enum.Parse(typeof(TipoAutor), decompAutor[0]), decompAutor[1]);
							iniAutoria = (AutorIniciativa)Enum.Parse(typeof(AutorIniciativa), decompAutor[2]);
							break;
						default:
							throw new NotImplementedException("Problema na autoria \"" + autoria + "\"");
					}
					if (documento.Autores.None(da => da.Autor.Id == autor.Id))
					{
						documento.AddAutor(autor, iniAutoria);
					}
				}
			}

				String classificacao;
				if (FoiPreenchido(camposDic, "Classificacao", out classificacao))
				{
					foreach (var tipoString in classificacao.Split('|'))
					{
						var tipo = util.ObterTipoPorDocumento(Tipo.Classificacao, documento.TipoDocumento, tipoString);
						if (documento.Classificacoes.None(t => t.Tipo.Id == tipo.Id))
						{
							documento.Classificacoes.Add(new ClassificacaoModel(documento, tipo));
						}
					}
				}

				String publicar;
				if (FoiPreenchido(camposDic, "Publicar", out publicar))
				{
					documento.Publicar = publicar == "S";
				}

				int caixaNumero;
				if (FoiPreenchido(camposDic, "CaixaNumero", out caixaNumero))
				{
					int caixaAno;
					FoiPreenchido(camposDic, "CaixaAno", out caixaAno);
					DateTime caixaData;
					if (!FoiPreenchido(camposDic, "CaixaData", out caixaData))
					{
						caixaData = new DateTime(caixaAno <= 0 ? SqlDateTime.MinValue.Value.Year : caixaAno, 1, 1);
					}
					TipoModel tipoCaixa = null;
					String caixaTipoString;
					if (FoiPreenchido(camposDic, "CaixaTipo", out caixaTipoString))
					{
						tipoCaixa = util.ObterTipo(Tipo.TipoCaixa, caixaTipoString);
					}
					// As in CriarDocumento, the box date defaults to January 1 of CaixaAno, and
					// the archiving date defaults to the request's date.
					var caixa = util.ObterCaixa(caixaNumero, caixaAno, tipoCaixa, caixaData);

					DateTime arquivamento;
					if (!FoiPreenchido(camposDic, "CaixaDataArquivamento", out arquivamento))
					{
						arquivamento = documento.Data;
					}
					documento.CaixaVinculo = new CaixaDocumentoModel
					{
						Documento = documento,
						Caixa = caixa,
						Data = arquivamento.Date
					};
				}

			String arquivo;
			if (FoiPreenchido(camposDic, "Arquivo", out arquivo))
			{
				if (File.Exists(arquivo))
				{
					var arq = new ArquivoDocumentoModel(documento, arquivo);
					documento.Arquivos.Add(arq);
				}
			}

			int sessaoNumero;
			int sessaoAno;
			String sessaoTipoString;
			DateTime sessaoData;
			if (FoiPreenchido(camposDic, "SessaoNumero", out sessaoNumero) &&
				FoiPreenchido(camposDic, "SessaoAno", out sessaoAno) &&
				FoiPreenchido(camposDic, "SessaoTipo", out sessaoTipoString) &&
				FoiPreenchido(camposDic, "SessaoData", out sessaoData))
			{
				var sessaoTipo = util.ObterTipo(Tipo.TipoSessao, sessaoTipoString);
				var sessao = util.ObterSessao(sessaoTipo, sessaoNumero, sessaoData);
				// As in CriarDocumento, the request takes its Id from the saved session link
				// before the driver is read.
				var sd = util.GravarDocumentoSessao(documento, sessao);
				documento.Id = sd.Id;
			}

			String motorista;
			// The driver is looked up as a Vereador by name. The departure date is the row's Data
			// column, and the departure hour is the moment the row is imported.
			if (FoiPreenchido(camposDic, "Motorista", out motorista))
			{
				documento.Motorista = util.ObterAutor(TipoAutor.Vereador, motorista);
				documento.DataSaida = data;
				documento.HoraSaida = DateTime.Now;
			}

			return documento;
		}

		/// <summary>
		/// Returns false and default(T) when the column is absent or empty. Otherwise it converts
		/// with Convert.ChangeType in the current culture, which throws FormatException on text
		/// that does not fit T, such as "abc" for int.
		/// </summary>
		private bool FoiPreenchido<T>(Dictionary<string, string> dic, String key, out T value)
		{
			if (dic.ContainsKey(key) && !String.IsNullOrEmpty(dic[key]))
			{
				value = (T)Convert.ChangeType(dic[key], typeof(T));
				return true;
			}
			value = default(T);
			return false;
		}
	}
}
