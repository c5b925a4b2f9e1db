/*
 * Exchanges XML files with an electronic voting panel through one configured folder, read from the
 * "caminho" or "Caminho" entry of Parametros. The export methods serialize a session's agenda
 * items or the councillor list into that folder. The import path deserializes a panel file and
 * resolves or creates the session and any lookup types it names. It then adds attendance lists,
 * votes with individual ballots, and speaker entries to the NHibernate session. Every import runs
 * one file per ReadCommitted transaction, so a failure inside a file rolls back everything
 * recorded from that file.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Integracao.Transfers;
using Cydebex.Siscam.Integracao.Transfers.Cydebex;

namespace Cydebex.Siscam.Integracao.Painel
{
    /// <summary>
    /// Panel adapter whose overrides are driven through the PainelEletronico base; all state it
    /// reads comes from the inherited Parametros, and every database write goes through the
    /// ISession passed in by the caller.
    /// </summary>
    public class PainelEletronicoCydebex : PainelEletronico
    {
        /// <summary>
        /// Serializes the agenda of one session document to a new, timestamped XML file, so
        /// repeated exports never overwrite each other.
        /// </summary>
        public override void ExportarMaterias(ISession session, SessaoDocumentoModel sessaoDocumento)
        {
            string caminho = null;
            object valor;

            // TryGetValue with the lower-case key first, then the capitalised one, lets either
            // spelling configure the folder; a value that is not a string ends up null and is
            // rejected below.
            if (Parametros.TryGetValue("caminho", out valor))
            {
                caminho = valor as string;
            }
            else if (Parametros.TryGetValue("Caminho", out valor))
            {
                caminho = valor as string;
            }

            if (string.IsNullOrEmpty(caminho))
            {
                throw new Exception("Parâmetro CAMINHO requerido!");
            }

            if (!Directory.Exists(caminho))
            {
                throw new DirectoryNotFoundException("Diretório inexistente!");
            }

            DateTime dataSessao = sessaoDocumento.Sessao.Data;
            DateTime horaSessao = sessaoDocumento.Sessao.Hora;

            // The subtype description becomes a file-name fragment: accents removed, outer spaces
            // trimmed, inner spaces turned into underscores. For example " Ordem do Dia " gives
            // "Ordem_do_Dia", and that is lowered to "ordem_do_dia" in the name.
            string descricao = sessaoDocumento.SubTipo.Descricao.RemoveDiacritics().Trim().Replace(' ', '_');

            // DateTime.Now is read once, so every part of the stamp comes from the same instant.
            var agora = DateTime.Now;
            var dia = agora.Day.ToString("00");
            var mes = agora.Month.ToString("00");
            var ano = agora.Year;
            var hora = agora.Hour.ToString("00");
            var minuto = agora.Minute.ToString("00");
            var segundo = agora.Second.ToString("00");
            // ano is an int, but adding it to the string mes turns the whole expression into
            // string concatenation, giving year, month and day followed by "_" and HHmmss. An
            // export at 09:05:07 ends in "_090507".
            var timeHour = ano + mes + dia + "_" + hora + minuto + segundo;
            // The name joins subtype, session number, the first two characters of the session type
            // description, session date (yyyyMMdd) and time (HHmm), then the export stamp.
            // Substring(0, 2) throws ArgumentOutOfRangeException when the type description is
            // shorter than two characters.
            string arquivo = Path.Combine(caminho, 
                $"materias_sessao_{descricao.ToLower()}_" +
                $"{sessaoDocumento.Sessao.Numero}_" +
                $"{sessaoDocumento.Sessao.Tipo.Descricao.Substring(0, 2)}_" +
                $"{dataSessao.ToString("yyyyMMdd")}_" +
                $"{horaSessao.ToString("HHmm")}_" + $"{timeHour}.xml");

            using (var wr = new StreamWriter(arquivo))
            {
                // SessaoTransfer is built from Parametros plus the document, so what the panel
                // receives depends on both.
                var xmlSerializer = new XmlSerializer(typeof(SessaoTransfer));
                xmlSerializer.Serialize(wr, new SessaoTransfer(Parametros, sessaoDocumento));
                wr.Close();
            }
        }

        /// <summary>
        /// Writes all given councillors to a fixed "vereadores.xml"; StreamWriter with a path
        /// truncates an existing file, so each export replaces the previous list.
        /// </summary>
        public override void ExportarVereadores(ISession session, IEnumerable<PoliticoModel> vereadores)
        {
            // The capitalised key is consulted only when the lower-case lookup yields null; this
            // differs from ExportarMaterias, which uses TryGetValue.
            string caminho = (Parametros["caminho"] ?? Parametros["Caminho"]) as string;

            if (string.IsNullOrEmpty(caminho))
            {
                throw new Exception("Parâmetro CAMINHO requerido!");
            }

            if (!Directory.Exists(caminho))
            {
                throw new DirectoryNotFoundException("Diretório inexistente!");
            }

            using (var wr = new StreamWriter(Path.Combine(caminho, "vereadores.xml")))
            {
                var xmlSerializer = new XmlSerializer(typeof(VereadoresTransfer));
                xmlSerializer.Serialize(wr, new VereadoresTransfer(Parametros, vereadores));
                wr.Close();
            }
        }

        /// <summary>
        /// Batch import of every file in the folder whose name starts with "vota" and ends in
        /// ".xml".
        /// </summary>
        public override void Importar(ISession session)
        {
            string caminho = (Parametros["caminho"] ?? Parametros["Caminho"]) as string;

            if (string.IsNullOrEmpty(caminho))
            {
                throw new Exception("Parâmetro CAMINHO requerido!");
            }

            if (!Directory.Exists(caminho))
            {
                throw new DirectoryNotFoundException("Diretório inexistente!");
            }

            // Each file gets its own transaction. Files committed before a failing one stay
            // committed, and the rethrow stops the loop, so later files are not processed in that
            // run.
            foreach (var arquivo in Directory.GetFiles(caminho, "vota*.xml"))
            {
                using (var transacao = session.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        Importar(session, arquivo);
                        transacao.Commit();
                    }
                    catch
                    {
                        transacao.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the session a panel file refers to: first by primary key, then by number, year
        /// and type, and creates it only when both lookups miss.
        /// </summary>
        private SessaoModel ObterSessao(ISession session, SessaoTransfer st)
        {
            var sessao = session.Get<SessaoModel>(st.Id);

            if (sessao != null)
            {
                return sessao;
            }

            // Resolving the type first is needed because the natural-key query compares Tipo.Id;
            // this may itself insert a new type.
            TipoModel tipo = ObterTipo(session, Tipo.TipoSessao, st.Tipo);

            // No Take(1) here, so the number/year/type combination is expected to identify at most
            // one session.
            sessao = session.QueryOver<SessaoModel>()
                                 .Where(w =>
                                     w.Numero == st.Numero
                                     && w.Ano == st.Ano
                                     && w.Tipo.Id == tipo.Id)
                                 .SingleOrDefault();

            if (sessao != null)
            {
                return sessao;
            }

            // The created session is saved with only these fields, taken from the panel's data.
            sessao = new SessaoModel
            {
                Numero = st.Numero,
                Ano = st.Ano,
                Data = st.Data,
                Hora = SqlDateTime.MinValue.Value + st.Hora.TimeOfDay,
                Tipo = tipo
            };

            session.Save(sessao);

            return sessao;
        }

        /// <summary>
        /// Lookup-or-create for a typed lookup row: by Id, then by category plus exact description,
        /// otherwise a new row in the given category.
        /// </summary>
        private TipoModel ObterTipo(ISession session, Tipo tipo, TipoTransfer tipoTransfer)
        {
            var tipoModel = session.Get<TipoModel>(tipoTransfer.Id);

            if (tipoModel != null)
            {
                return tipoModel;
            }

            // Take(1) lets duplicate descriptions within a category resolve to one row instead of
            // making SingleOrDefault fail.
            tipoModel = session.QueryOver<TipoModel>()
                            .Where(w => w.Tipo == tipo && w.Descricao == tipoTransfer.Descricao)
                            .Take(1)
                            .SingleOrDefault();

            if (tipoModel != null)
            {
                return tipoModel;
            }

            // Descricao and Descricoes both receive the panel's description.
            tipoModel = new TipoModel()
            {
                Descricao = tipoTransfer.Descricao,
                Descricoes = tipoTransfer.Descricao,
                Tipo = tipo
            };

            session.Save(tipoModel);

            return tipoModel;
        }

        /// <summary>
        /// Speaker files ("oradores…") go only to ImportarOradores, and the exported "vereadores"
        /// list is ignored. Any other file passes through attendance and votes, which both read
        /// the file as SessaoTransfer.
        /// </summary>
        public void Importar(ISession session, string arquivo)
        {
            var nomeArquivo = Path.GetFileNameWithoutExtension(arquivo);

            if (Regex.IsMatch(nomeArquivo, "^oradores"))
            {
                ImportarOradores(session, arquivo);
                return;
            }

            if (string.Equals(nomeArquivo, "vereadores", StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            ImportarFrequencias(session, arquivo);
            ImportarVotacoes(session, arquivo);
        }

        /// <summary>
        /// Adds one attendance list per panel moment, each holding one entry per councillor listed.
        /// </summary>
        public void ImportarFrequencias(ISession session, string arquivo)
        {
            var sessaoTransfer = Deserializar<SessaoTransfer>(arquivo);

            if (sessaoTransfer == null)
            {
                throw new Exception("Falha ao importar votações!");
            }

            var sessao = ObterSessao(session, sessaoTransfer);

            foreach (var listaFrequenciaTransfer in sessaoTransfer.Frequencias)
            {
                var listaFrequencia = new ListaFrequenciaModel
                {
                    Sessao = sessao,
                    Publicar = true,
                    Momento = ObterTipo(session, Tipo.MomentoFrequencia, listaFrequenciaTransfer.Momento),
                    Hora = SqlDateTime.MinValue.Value + listaFrequenciaTransfer.Hora.TimeOfDay,
                };

                foreach (var frequencia in listaFrequenciaTransfer.Lista)
                {
                    // Councillor matching falls back from Id to exact name among authors of type
                    // Vereador, taking the first match. An unmatched name throws, which rolls back
                    // the whole file through the caller's transaction.
                    var vereador = session.Get<AutorModel>(frequencia.Vereador.Id);

                    if (vereador == null)
                    {
                        var nomeVereador = frequencia.Vereador.Nome;

                        vereador = session.QueryOver<AutorModel>()
                            .Where(w =>
                                w.TipoAutor == TipoAutor.Vereador
                                &&
                                w.Nome == nomeVereador)
                            .Take(1)
                            .SingleOrDefault();

                        if (vereador == null)
                        {
                            throw new Exception($"VEREADOR(A) {nomeVereador} não encontrado(a)!");
                        }
                    }

                    var frequenciaModel = new FrequenciaModel()
                    {
                        ListaFrequencia = listaFrequencia,
                        Autor = vereador,
                        UsarApelido = vereador.UsarApelido,
                        Presenca = ObterTipo(session, Tipo.PresencaFrequencia, frequencia.Tipo)
                    };

                    // Entries are attached to the list's collection before the list is saved once;
                    // UsarApelido is copied from the author at import time.
                    listaFrequencia.Frequencias.Add(frequenciaModel);

                }

                session.Save(listaFrequencia);
            }
        }

        /// <summary>
        /// Records each panel vote against an existing matter, together with its tallies and
        /// individual ballots.
        /// </summary>
        public void ImportarVotacoes(ISession session, string arquivo)
        {
            var sessaoTransfer = Deserializar<SessaoTransfer>(arquivo);

            if (sessaoTransfer == null)
            {
                throw new Exception("Falha ao importar votações!");
            }

            var sessao = ObterSessao(session, sessaoTransfer);

            foreach (var votacaoTransfer in sessaoTransfer.Votacoes)
            {
                // A vote whose matter Id is not in the database is skipped silently rather than
                // failing the file.
                var documento = session.Get<DocumentoModel>(votacaoTransfer.Materia.Id);

                if (documento == null)
                {
                    continue;
                }

                // An empty phase gets the fixed description "Não informado" before ObterTipo, so
                // the phase lookup always has a description to match or create.
                if (!votacaoTransfer.Fase.TemDescricao())
                {
                    votacaoTransfer.Fase.Descricao = "Não informado";
                }

                var votacao = new VotacaoModel()
                {
                    Sessao = sessao,
                    Documento = documento,
                    Tipo = ObterTipo(session, Tipo.TipoVotacao, votacaoTransfer.Tipo),
                    Data = votacaoTransfer.Data,
                    Fase = ObterTipo(session, Tipo.Fase, votacaoTransfer.Fase),
                    Resultado = ObterTipo(session, Tipo.ResultadoVotacao, votacaoTransfer.Resultado),
                    Publicar =true
                };

                // Only positive tallies are copied; a zero or negative count leaves the model's
                // own value for that field untouched.
                if (votacaoTransfer.Parciais.Favor > 0)
                {
                    votacao.Favor = votacaoTransfer.Parciais.Favor;
                }

                if (votacaoTransfer.Parciais.Contra > 0)
                {
                    votacao.Contra = votacaoTransfer.Parciais.Contra;
                }

                if (votacaoTransfer.Parciais.Branco > 0)
                {
                    votacao.Branco = votacaoTransfer.Parciais.Branco;
                }

                if (votacaoTransfer.Parciais.Abstencao > 0)
                {
                    votacao.Abstencao = votacaoTransfer.Parciais.Abstencao;
                }

                if (votacaoTransfer.Parciais.Ausente > 0)
                {
                    votacao.Ausente = votacaoTransfer.Parciais.Ausente;
                }

                // Services are rebuilt per vote over the same session, so saving the vote goes
                // through VotacaoService.Salvar and the repositories and rules it is given.
                var documentoService = new DocumentoService(new NHibernateRepositorio<DocumentoModel>(session));

                var votacaoService = new VotacaoService(
                    new NHibernateRepositorio<VotacaoModel>(session),
                    new NHibernateRepositorio<VotoModel>(session),
                    new NHibernateRepositorio<RegraResultadoVotacaoModel>(session),
                    documentoService);

                // The vote is saved before its ballots so each VotoModel below references an
                // already-saved VotacaoModel.
                votacaoService.Salvar(votacao);

                // Ballots use the same Id-then-name councillor matching as attendance; the ballot
                // value is the panel's Tipo stored as is.
                foreach (var votoTransfer in votacaoTransfer.Votos)
                {
                    var autor = session.Get<AutorModel>(votoTransfer.Vereador.Id);

                    if (autor == null)
                    {
                        var nomeVereador = votoTransfer.Vereador.Nome;

                        autor = session.QueryOver<AutorModel>()
                            .Where(w =>
                                w.TipoAutor == TipoAutor.Vereador
                                &&
                                w.Nome == nomeVereador)
                            .Take(1)
                            .SingleOrDefault();

                        if (autor == null)
                        {
                            throw new Exception($"VEREADOR(A) {nomeVereador} não encontrado(a)!");
                        }
                    }

                    var voto = new VotoModel()
                    {
                        Votacao = votacao,
                        Autor = autor,
                        UsarApelido = autor.UsarApelido,
                        Voto = votoTransfer.Tipo
                    };

                    // Ballots are saved directly on the session, not through VotacaoService.
                    session.Save(voto);
                }

            }
        }

        /// <summary>
        /// Picks the speaker format from the file name. "oradoresitens" must be tested first
        /// because it also matches "^oradores". "oradoresitens_3" goes to the per-matter import,
        /// "oradores_3" to the free-topic import, and any other name is ignored.
        /// </summary>
        public void ImportarOradores(ISession session, string arquivo)
        {
            var nomeArquivo = Path.GetFileNameWithoutExtension(arquivo);

            if (Regex.IsMatch(nomeArquivo, "^oradoresitens"))
            {
                ImportarOradoresMaterias(session, arquivo);
            }
            else if (Regex.IsMatch(nomeArquivo, "^oradores"))
            {
                ImportarOradoresAssuntoLivre(session, arquivo);
            }
        }

        /// <summary>
        /// Imports free-topic speakers: one tribune entry per speaker who actually used time,
        /// grouped under the session found or created from the file.
        /// </summary>
        private void ImportarOradoresAssuntoLivre(ISession session, string arquivo)
        {
            var oradoresTransfer = Deserializar<OradoresTransfer>(arquivo);

            if (oradoresTransfer == null)
            {
                throw new Exception("Falha ao importar Oradores!");
            }

            var sessao = ObterSessao(session, oradoresTransfer.Sessao);

            using (var uow = new UnidadeTrabalho(session))
            {
                foreach (var listaOradores in oradoresTransfer.ListaOradores)
                {
                    foreach (var oradorTransfer in listaOradores.Oradores)
                    {
                        // The comparison is exact text, so only the literal "00:00:00" is skipped;
                        // other spellings of zero time are imported.
                        if (oradorTransfer.TempoUtilizado == "00:00:00")
                        {
                            continue;
                        }

                        // A missing Vereador becomes Id 0 and then an empty name. This falls
                        // through to the name query and, with no match, to the not-found
                        // exception.
                        var vereador = session.Get<AutorModel>(oradorTransfer.Vereador?.Id ?? 0L);

                        if (vereador == null)
                        {
                            var nomeVereador = oradorTransfer.Vereador?.Nome ?? string.Empty;

                            vereador = session.QueryOver<AutorModel>()
                                .Where(w =>
                                    w.TipoAutor == TipoAutor.Vereador
                                    &&
                                    w.Nome == nomeVereador)
                                .Take(1)
                                .SingleOrDefault();

                            if (vereador == null)
                            {
                                throw new Exception($"VEREADOR(A) {nomeVereador} não encontrado(a)!");
                            }
                        }

                        // Unparseable times fall back to DateTime.Parse("00:00:00"), which gives
                        // midnight of the current date. The subject line then shows the midnight
                        // time rather than failing.
                        if (!DateTime.TryParse(oradorTransfer.HoraInicioFala, out DateTime horaInicioFala))
                        {
                            horaInicioFala = DateTime.Parse("00:00:00");
                        }

                        if (!DateTime.TryParse(oradorTransfer.HoraTerminoFala, out DateTime horaTerminoFala))
                        {
                            horaTerminoFala = DateTime.Parse("00:00:00");
                        }

                        // Status is added only when present, with its own leading separator.
                        var status = string.Empty;

                        if (!string.IsNullOrEmpty(oradorTransfer.status))
                        {
                            status = " | Status: " + oradorTransfer.status;
                        }

                        // The subject is the only place the speaking times and phase are kept.
                        // Start 10:15:00, end 10:20:00, phase "Expediente" and no status give
                        // "Início da Fala: 10:15:00 | Término da Fala: 10:20:00 | Expediente ",
                        // with times in the current culture's long-time format.
                        var assunto =
                            $"Início da Fala: {horaInicioFala:T} | " +
                            $"Término da Fala: {horaTerminoFala:T} | " +
                            $"{listaOradores.FaseSessao} {status}";

                        var tributaModel = new TribunaModel()
                        {
                            Autor = vereador,
                            UsarApelido = vereador.UsarApelido,
                            Sessao = sessao,
                            Assunto = assunto
                        };

                        // Merge is used on a new, unsaved instance, which NHibernate persists as a
                        // copy; the local tributaModel itself stays detached.
                        session.Merge(tributaModel);

                    }

                }

                // Salvar on the unit of work is called once, after every speaker in every list has
                // been merged.
                uow.Salvar();

            }
        }

        /// <summary>
        /// Per-matter speaker import: same rules as the free-topic version, but nested one level
        /// deeper, and the subject ends with the matter's description instead of the session phase.
        /// </summary>
        private void ImportarOradoresMaterias(ISession session, string arquivo)
        {
            var oradoresMateriasTransfer = Deserializar<OradoresMateriasTransfer>(arquivo);

            if (oradoresMateriasTransfer == null)
            {
                throw new Exception("Falha ao importar Oradores/Matérias!");
            }

            var sessao = ObterSessao(session, oradoresMateriasTransfer.Sessao);

            using (var uow = new UnidadeTrabalho(session))
            {
                foreach (var materias in oradoresMateriasTransfer.Materias)
                {
                    foreach (var listaOradores in materias.ListasOradores)
                    {
                        foreach (var oradorTransfer in listaOradores.Oradores)
                        {
                            if (oradorTransfer.TempoUtilizado == "00:00:00")
                            {
                                continue;
                            }

                            // Here Vereador is dereferenced without a null check, so a speaker
                            // with no councillor element throws and the file's transaction is
                            // rolled back.
                            var vereador = session.Get<AutorModel>(oradorTransfer.Vereador.Id);

                            if (vereador == null)
                            {
                                var nomeVereador = oradorTransfer.Vereador.Nome;

                                vereador = session.QueryOver<AutorModel>()
                                    .Where(w =>
                                        w.TipoAutor == TipoAutor.Vereador
                                        &&
                                        w.Nome == nomeVereador)
                                    .Take(1)
                                    .SingleOrDefault();

                                if (vereador == null)
                                {
                                    throw new Exception($"VEREADOR(A) {nomeVereador} não encontrado(a)!");
                                }
                            }

                            if (!DateTime.TryParse(oradorTransfer.HoraInicioFala, out DateTime horaInicioFala))
                            {
                                horaInicioFala = DateTime.Parse("00:00:00");
                            }

                            if (!DateTime.TryParse(oradorTransfer.HoraTerminoFala, out DateTime horaTerminoFala))
                            {
                                horaTerminoFala = DateTime.Parse("00:00:00");
                            }

                            var status = string.Empty;

                            if (!string.IsNullOrEmpty(oradorTransfer.status))
                            {
                                status = " | Status: " + oradorTransfer.status;
                            }

                            // Example: start 09:00:00, end 09:04:30, matter "Projeto de Lei 12"
                            // and status "Concluído" give "Início da Fala: 09:00:00 | Término da
                            // Fala: 09:04:30 | Projeto de Lei 12  | Status: Concluído"; the
                            // doubled space comes from the separator inside status.
                            var assunto =
                                $"Início da Fala: {horaInicioFala:T} | " +
                                $"Término da Fala: {horaTerminoFala:T} | " +
                                $"{materias.Descricao} {status}";

                            var tributaModel = new TribunaModel()
                            {
                                Autor = vereador,
                                UsarApelido = vereador.UsarApelido,
                                Sessao = sessao,
                                Assunto = assunto
                            };

                            session.Merge(tributaModel);

                        }

                    }

                }

                uow.Salvar();

            }
        }

        /// <summary>
        /// Same folder checks as the batch import, but hands the folder to the base Monitorar with
        /// the "*.xml" filter, so speaker files reach Importar too.
        /// </summary>
        public override void Monitorar(ISession session)
        {
            string caminho = (Parametros["caminho"] ?? Parametros["Caminho"]) as string;

            if (string.IsNullOrEmpty(caminho))
            {
                throw new Exception("Parâmetro CAMINHO requerido!");
            }

            if (!Directory.Exists(caminho))
            {
                throw new DirectoryNotFoundException("Diretório inexistente!");
            }

            Monitorar(caminho, "*.xml", arquivo =>
            {
                // Each delivered file is imported in its own ReadCommitted transaction on the
                // shared session. A failure is rolled back and rethrown out of the callback to the
                // base Monitorar.
                using (var transacao = session.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        Importar(session, arquivo);
                        transacao.Commit();
                    }
                    catch (Exception)
                    {
                        transacao.Rollback();
                        throw;
                    }

                }

            });
        }

    }
}
