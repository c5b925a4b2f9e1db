/*
 * Talks to the panel in two directions. Exports open a new TCP connection on each call and write
 * one serialized SubjectTransfer, tagged "votacao" for agenda items or "membros" for council
 * members. Monitoring watches a configured folder for XML result files and imports each one in its
 * own transaction. Every imported file must name an existing session. Its Id then decides whether
 * vote results or an attendance call is stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Integracao.Transfers.Vpn;

namespace Cydebex.Siscam.Integracao.Painel
{
	public class PainelEletronicoVpn : PainelEletronico
	{
		private TcpClient ObterConexao()
		{
			var ip = Parametros["ip"] as string;
			if (string.IsNullOrEmpty(ip))
			{
				throw new Exception("IP inválido");
			}

			// Prefixing "0" turns an empty or missing value into 0, which the next check rejects.
			// Text that is not numeric makes int.Parse throw.
			var porta = int.Parse("0" + Parametros["porta"]);
			if (porta <= 0)
			{
				throw new Exception("Porta de conexão inválida");
			}

			var tcpClient = new TcpClient();
			tcpClient.Connect(ip, porta);

			return tcpClient;
		}

		private Encoding ObterEncoding()
		{
			// UTF-8 is used when no encoding parameter is configured or when it is empty.
			var encoding = Encoding.UTF8;
			if (!Parametros.ContainsKey("encoding"))
			{
				return encoding;
			}

			var encodingTexto = Parametros["encoding"] as string;
			if (!string.IsNullOrEmpty(encodingTexto))
			{
				encoding = Encoding.GetEncoding(encodingTexto);
			}

			return encoding;
		}

		public override void ExportarMaterias(ISession session, SessaoDocumentoModel sessaoDocumento)
		{
			var encoding = ObterEncoding();
			// Closing the writer flushes the serialized XML into the connection's network stream.
			using (var streamWriter = new StreamWriter(ObterConexao().GetStream(), encoding))
			{
				var serializer = new XmlSerializer(typeof(SubjectTransfer));
				var subject = new SubjectTransfer(sessaoDocumento) { Id = "votacao" };
				serializer.Serialize(streamWriter, subject);
				streamWriter.Close();
			}
		}

		public override void ExportarVereadores(ISession session, System.Collections.Generic.IEnumerable<PoliticoModel> vereadores)
		{
			var encoding = ObterEncoding();
			using (var streamWriter = new StreamWriter(ObterConexao().GetStream(), encoding))
			{
				var serializer = new XmlSerializer(typeof(SubjectTransfer));
				var subject = new SubjectTransfer(vereadores) { Id = "membros" };
				serializer.Serialize(streamWriter, subject);
				streamWriter.Close();
			}
		}

		public override void Importar(ISession session)
		{ }

		private SessaoModel ObterSessao(ISession session, SubjectTransfer subject)
		{
            if (subject.Sessao == null)
            {
                throw new Exception("Sessão inexistente!");
            }
			var sessaoNumero = subject.Sessao.Numero;
            var sessaoAno = subject.Sessao.Data.Year;

		    // The word after "sessão" or "sessao" is taken as the session type, stopping at
		    // whitespace or a dot. Example: "Sessão Ordinária." yields "Ordinária".
		    if (!Regex.IsMatch(subject.Sessao.Descricao, @"sess[aã]o\s*([^\s.]+)", RegexOptions.IgnoreCase))
		    {
		        throw new Exception("Tipo de sessão inválido");
            }

            var matchSessao = Regex.Match(subject.Sessao.Descricao, @"sess[aã]o\s*([^\s.]+)", RegexOptions.IgnoreCase);

		    var sessaoTipo = ObterTipo(session, Tipo.TipoSessao, matchSessao.Groups[1].Value);

		    // The session is found by number, by the year of the session date and by the parsed
		    // type. If more than one row matches, SingleOrDefault throws.
		    var sessao = session.Query<SessaoModel>().Where(w => w.Numero == sessaoNumero && w.Ano == sessaoAno)
                .SingleOrDefault(w => w.Tipo == sessaoTipo);
            if (sessao == null)
            {
                throw new Exception("Sessão inexistente!");
            }

            return sessao;
        }

		public void Importar(ISession session, string arquivo)
		{
			var subject = Deserializar<SubjectTransfer>(arquivo);
			if (subject == null)
			{
				throw new Exception("Falha na importação do arquivo " + arquivo + "!");
			}
			
			// The session is resolved before the Id is checked, so any file without a valid
			// session fails. Files with other Ids save nothing.
			var sessao = ObterSessao(session, subject);
		    switch (subject.Id)
			{
				case "resultado":
					foreach (var materia in subject.Materias)
					{
						var documento = session.Get<DocumentoModel>(materia.Id);
						if (documento == null)
						{
							throw new Exception(materia.Descricao+ " inexistente!");
						}
						// Every subject in the file gets the same list of council member votes,
						// because subject.Vereadores is read again for each one.
						var votacao = materia.ParaVotacao(sessao, documento);
						votacao.Tipo = ObterTipo(session, Tipo.TipoVotacao, "Nominal");
						votacao.Resultado = ObterTipo(session, Tipo.ResultadoVotacao, materia.Status);
						votacao.Fase = ObterTipo(session, Tipo.Fase, string.Empty);
						votacao.Data = sessao.Data;

						int favor = 0;
						int contra = 0;
						int abstencao = 0;
						foreach (var vereador in subject.Vereadores)
						{
							var votoModel = vereador.ParaVoto(votacao);
							votoModel.Autor = ObterAutor(session, vereador.Id, vereador.Nome);
							// Appending an empty string turns a null vote into "". That value, and
							// any value other than sim, nao or abs, throws, and the whole file is
							// rolled back. Example: "SIM" becomes "sim".
							switch ((vereador.Voto + string.Empty).ToLower())
							{
								case "sim":
									votoModel.Voto = TipoVoto.Favor;
									favor++;
									break;
								case "nao":
									votoModel.Voto = TipoVoto.Contra;
									contra++;
									break;
								case "abs":
									votoModel.Voto = TipoVoto.Abstencao;
									abstencao++;
									break;
								default:
									throw new Exception("TIPO DE VOTO inexistente!");
							}

							// The totals are written only once they are positive, so a zero count
							// leaves whatever ParaVotacao set. They are reassigned on every
							// member, and the last pass holds the final counts.
							if (favor > 0)
							{
								votacao.Favor = favor;
							}
							if (contra > 0)
							{
								votacao.Contra = contra;
							}
							if (abstencao > 0)
							{
								votacao.Abstencao = abstencao;
							}

							votacao.Votos.Add(votoModel);
						}


						session.Save(votacao);
					}

					break;
				case "membros":
					var frequencia = new ListaFrequenciaModel
					{
						Sessao = sessao,
						Hora = subject.Sessao.Hora,
						Publicar = true,
						Momento = ObterTipo(session, Tipo.MomentoFrequencia, (sessao.Frequencias.Count + 1) + "ª Chamada")
					};

					foreach (var vereador in subject.Vereadores)
					{
						var autor = ObterAutor(session, vereador.Id, vereador.Nome);
						
						var frequenciaModel = vereador.ParaFrequencia(frequencia);
						frequenciaModel.Autor = autor;
						frequenciaModel.Presenca = ObterTipo(session, Tipo.PresencaFrequencia,
							(vereador.Ponto + string.Empty).ToCapitalize());

						frequencia.Frequencias.Add(frequenciaModel);
					}

					session.Save(frequencia);
					break;
			}
		}

		public override void Monitorar(ISession session)
		{
			// The lowercase key is tried first, then the capitalized one.
			var caminho = (Parametros["caminho"] ?? Parametros["Caminho"]) as string;
			if (string.IsNullOrEmpty(caminho))
			{
				throw new Exception("Parâmetro CAMINHO requerido!");
			}

			if (!Directory.Exists(caminho))
			{
				throw new DirectoryNotFoundException("Diretório inexistente!");
			}

			// Each file is imported under a ReadCommitted transaction. On failure the transaction
			// is rolled back, the exception is rethrown and the file is kept. After a commit the
			// file is deleted, and any error while deleting is ignored.
			Monitorar(caminho, "*.xml", (arquivo) =>
			{
				using (var transaction = session.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
				{
					try
					{
						Importar(session, arquivo);
						transaction.Commit();
					}
					catch (Exception)
					{
						transaction.Rollback();
						throw;
					}

					try
					{
						File.Delete(arquivo);
					}
					catch { }
				}
			});
		}
	}
}
