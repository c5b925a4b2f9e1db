/*
 * Imports the electronic voting panel's XML files from a configured folder into the NHibernate
 * session, and writes a session agenda and the council member list back out as XML. Importar runs
 * one pass over the folder, while Monitorar hands a callback to the inherited watcher; both pick
 * the importer from the file name prefix. Each importer first resolves or creates the session
 * through ObterSessao, then matches matters and council members by id and falls back to matching
 * by name. The inherited Parametros supplies the folder and the agenda blocks.
 * TiposDocumentosPermitidos, which Monitorar fills before watching, limits the advanced-search
 * fallback used to find matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Cydebex.Siscam.Integracao.Transfers.Install;
using Cydebex.Siscam.Dados.Models;
using System.IO;
using NHibernate;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Servicos;
using System.Text.RegularExpressions;
using System.Data.SqlTypes;

namespace Cydebex.Siscam.Integracao.Painel
{
    public class PainelEletronicoInstall : PainelEletronico
    {
        /// <summary>
        /// Ids of the document types passed to ConsultaAvancada.Preencher when a matter matches
        /// neither by id nor by exact description. Monitorar loads every TipoDocumentoModel id into
        /// it.
        /// </summary>
        public List<long> TiposDocumentosPermitidos { get; set; }

        /// <summary>
        /// Finds the session with the file's number, year and type, or creates one. It only saves
        /// to the NHibernate session, so the write happens when the caller's transaction or unit of
        /// work completes.
        /// </summary>
        private SessaoModel ObterSessao(NHibernate.ISession session, SessaoTransfer st)
        {
            TipoModel tipo = session.Get<TipoModel>(st.TipoId);

            // Tratamento para assegurar compatibilidade com versões anteriores
            if (tipo == null)
            {
                // An unknown type id falls back to a session type: the one with the file's
                // description, or the first one when the file carries no description. Take(1)
                // keeps SingleOrDefault from throwing when there are many matches. A session type
                // is created from the file's description when none matches.
                string tipoDescricao = st.TipoDescricao;
                var tipos = session.QueryOver<TipoModel>().Where(w => w.Tipo == Cydebex.Siscam.Dados.Tipo.TipoSessao);
                if (!string.IsNullOrEmpty(tipoDescricao))
                    tipos = tipos.Where(w => w.Descricao == tipoDescricao);
                tipo = tipos.Take(1).SingleOrDefault();

                if (tipo == null)
                {
                    tipo = new TipoModel
                    {
                        Descricao = st.TipoDescricao,
                        Descricoes = st.TipoDescricao,
                        Tipo = Cydebex.Siscam.Dados.Tipo.TipoSessao
                    };

                    session.Save(tipo);
                }
            }

            // Numero arrives as text: "12" becomes 12, and a non-numeric value throws
            // FormatException before any lookup.
            int numero = int.Parse(st.Numero);
            // SingleOrDefault throws if more than one session shares the same number, year and
            // type.
            SessaoModel sess = session.QueryOver<SessaoModel>().Where(w => w.Numero == numero && w.Ano == st.Ano && w.Tipo.Id == tipo.Id).SingleOrDefault();

            if (sess != null)
                return sess;

            // The file gives only the date, so Hora gets the minimum SQL datetime, which keeps the
            // column inside SQL Server's datetime range.
            sess = new SessaoModel
            {
                Numero = numero,
                Ano = st.Ano,
                Data = st.Data,
                Hora = SqlDateTime.MinValue.Value,
                Tipo = tipo
            };

            session.Save(sess);
            return sess;
        }

        public override void ExportarMaterias(NHibernate.ISession session, SessaoDocumentoModel sessaoDocumento)
        {
            // The folder may be stored under either "caminho" or "Caminho". The lowercase key wins
            // when both exist.
            string caminho = (string)(Parametros["caminho"] ?? Parametros["Caminho"]);

            if (string.IsNullOrEmpty(caminho))
                throw new Exception("Parâmetro CAMINHO requerido!");

            if (!Directory.Exists(caminho))
                throw new DirectoryNotFoundException("Diretório inexistente!");

            PainelBlocoLista blocos = ObterBlocos();

            DateTime dataSessao = sessaoDocumento.Sessao.Data;
            DateTime horaSessao = sessaoDocumento.Sessao.Hora;
            // Accents are removed and spaces become underscores, so "Ordem do Dia" becomes
            // "Ordem_do_Dia" and, after ToLower below, "ordem_do_dia".
            string subtipo = sessaoDocumento.SubTipo.Descricao.RemoveDiacritics().Trim().Replace(' ', '_');

            string dia = DateTime.Now.Day.ToString("00");
            string mes = DateTime.Now.Month.ToString("00");
            string ano = DateTime.Now.Year.ToString();
            string hora = DateTime.Now.Hour.ToString("00");
            string minuto = DateTime.Now.Minute.ToString("00");
            string segundo = DateTime.Now.Second.ToString("00");

            // Export timestamp in the form yyyyMMdd_HHmmss. At 14:05:09 the time part is "140509".
            string dataHoraExportacao = ano + mes + dia + "_" + hora + minuto + segundo;

            // The file name is sessao_<subtype>_<number>_<first two letters of the session
            // type>_<session date yyyyMMdd>_<session time HHmm>_<timestamp>.xml. Substring(0, 2)
            // needs a type description of at least two characters. A file with the same name is
            // overwritten, so exports of one session get distinct names only when they are at
            // least a second apart.
            using (StreamWriter sw = new StreamWriter(
                Path.Combine(caminho, "sessao_"
                    + subtipo.ToLower() + "_" + sessaoDocumento.Sessao.Numero
                    + "_" + sessaoDocumento.Sessao.Tipo.Descricao.Substring(0, 2)
                    + "_" + dataSessao.ToString("yyyyMMdd")
                    + "_" + horaSessao.ToString("HHmm")
                    + "_" + dataHoraExportacao
                    + ".xml")))
            {
                XmlSerializer x = new XmlSerializer(typeof(SessoesTransfer));
                SessoesTransfer st = new SessoesTransfer(sessaoDocumento);
                // The blocks parsed from the "Blocos" parameter are handed to the transfer before
                // serialization, so they end up in the written agenda.
                st.MontarBlocos(blocos);

                x.Serialize(sw, st);
                sw.Close();
            }
        }

        /// <summary>
        /// Splits the comma-separated "Blocos" parameter into blocks numbered from 1 in the order
        /// given. "Expediente,Ordem do Dia" yields ("Expediente", 1) and ("Ordem do Dia", 2).
        /// Entries are not trimmed, and without the key the list is empty.
        /// </summary>
        public PainelBlocoLista ObterBlocos()
        {
            PainelBlocoLista blocos = new PainelBlocoLista();

            if (Parametros.ContainsKey("Blocos"))
            {
                int i = 0;

                // Concat with Empty turns a null value into "", which splits into one block with
                // an empty name instead of throwing.
                foreach (string bloco in string.Concat(Parametros["Blocos"], string.Empty).Split(','))
                    blocos.AdicionarBloco(new PainelBloco(bloco, ++i));
            }

            return blocos;       
        }

        /// <summary>
        /// Always writes to the fixed name parlamentares.xml, so each export replaces the previous
        /// list in the folder.
        /// </summary>
        public override void ExportarVereadores(NHibernate.ISession session, IEnumerable<PoliticoModel> vereadores)
        {
            string caminho = (string)(Parametros["caminho"] ?? Parametros["Caminho"]);

            if (string.IsNullOrEmpty(caminho))
                throw new Exception("Parâmetro CAMINHO requerido!");

            if (!Directory.Exists(caminho))
                throw new DirectoryNotFoundException("Diretório inexistente!");

            using (StreamWriter sw = new StreamWriter(Path.Combine(caminho, "parlamentares.xml")))
            {
                XmlSerializer x = new XmlSerializer(typeof(VereadoresTransfer));

                x.Serialize(sw, new VereadoresTransfer(vereadores));
                sw.Close();
            }
        }

        /// <summary>
        /// A single pass over the .xml files directly in the folder, without subfolders. Nothing
        /// here moves or deletes the files.
        /// </summary>
        public override void Importar(NHibernate.ISession session)
        {
            string caminho = (string)(Parametros["caminho"] ?? Parametros["Caminho"]);

            if (string.IsNullOrEmpty(caminho))
                throw new Exception("Parâmetro CAMINHO requerido!");

            if (!Directory.Exists(caminho))
                throw new DirectoryNotFoundException("Diretório inexistente!");

            string[] files = Directory.GetFiles(caminho, "*.xml");

            foreach (string file in files)
            {
                string arq = Path.GetFileNameWithoutExtension(file);

                // The prefixes are case-sensitive and anchored at the start of the name:
                // "votacao_x" and "votacoes_x" both match "^votac".
                if (Regex.IsMatch(arq, "^votac"))
                    ImportarVotacoes(session, file);

                else if (Regex.IsMatch(arq, "^oradores"))
                    ImportarOradores(session, file);

                // A transaction is opened for every file, but only attendance files do work inside
                // it. Votes and speakers go through their own UnidadeTrabalho. On failure it rolls
                // back and rethrows, which stops the remaining files.
                using (var transaction = session.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        if (Regex.IsMatch(arq, "^presenca"))
                            ImportarFrequencias(session, file);

                        transaction.Commit();
                    }

                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// "oradoresitens" must be tested first because it also starts with "oradores". Swapping
        /// the two checks would send matter speaker files to the free-topic importer.
        /// </summary>
        public void ImportarOradores(NHibernate.ISession session, string arquivo)
        {
            string arq = Path.GetFileNameWithoutExtension(arquivo);

            if (Regex.IsMatch(arq, "^oradoresitens"))
                ImportarOradoresMaterias(session, arquivo);

            else if (Regex.IsMatch(arq, "^oradores"))
                ImportarOradoresAssuntoLivre(session, arquivo);
        }

        /// <summary>
        /// Every matter in the file gets its own UnidadeTrabalho, so matters saved before an
        /// exception are not undone by a failure in a later matter.
        /// </summary>
        public void ImportarVotacoes(NHibernate.ISession session, string arquivo)
        {
            VotacoesTransfer vt = PainelEletronico.Deserializar<VotacoesTransfer>(arquivo);

            if (vt == null)
                throw new Exception("Falha ao importar votações!");

            SessaoModel sess = ObterSessao(session, vt.Sessao);
            // Order of the votes within the session. It is only incremented when a VotacaoModel is
            // built, so an unmatched matter uses no number: matters A, B (unmatched) and C get 0
            // and 1.
            int ordItem = 0;

            foreach (MateriaVotacaoTransfer mt in vt.Materias)
            {
                using (UnidadeTrabalho ut = new UnidadeTrabalho(session))
                {
                    DocumentoModel mat = session.Get<DocumentoModel>(mt.Id);

                    if (mat == null)
                    {
                        // Second attempt: an exact match on the full description. Take(1) picks
                        // one when several documents share the text.
                        mat = session.QueryOver<DocumentoModel>().Where(w => w.DescricaoCompleta == mt.Descricao).Take(1).SingleOrDefault();

                        if (mat == null)
                        {
                            IList<DocumentoModel> lista = new ConsultaAvancada(mt.Descricao, session).Preencher(TiposDocumentosPermitidos).List<DocumentoModel>();

                            // Zero or several search hits make the match ambiguous, so the matter
                            // is skipped with no vote recorded.
                            if (lista.Count != 1)
                                continue;

                            mat = lista.First();
                        }
                    }

                    VotacaoModel v = new VotacaoModel
                    {
                        Sessao = sess,
                        Documento = mat,
                        Tipo = ObterTipo(session, Tipo.TipoVotacao, mt.Votacao),
                        Data = vt.Sessao.Data,
                        Resultado = ObterTipo(session, Tipo.ResultadoVotacao, mt.Resultado),
                        Observacoes = mt.Observacoes,
                        Publicar = true,
                        Ordem = ordItem++
                    };

					// An empty phase is replaced with a fixed text, so ObterTipo always receives a
					// description.
					if (string.IsNullOrEmpty(mt.Fase))
                        mt.Fase = "Não informado";

					v.Fase = ObterTipo(session, Tipo.Fase, mt.Fase);

                    IRepositorio<VotacaoModel> rep = new NHibernateRepositorio<VotacaoModel>(session);
                    IRepositorio<VotoModel> repVoto = new NHibernateRepositorio<VotoModel>(session);
                    IRepositorio<RegraResultadoVotacaoModel> repRegra = new NHibernateRepositorio<RegraResultadoVotacaoModel>(session);
                    VotacaoService sv = new VotacaoService(rep, repVoto, repRegra, new DocumentoService(new NHibernateRepositorio<DocumentoModel>(session)));

                    // The vote is saved through the service before its ballots are built, so each
                    // VotoModel below points to a vote that is already persisted.
                    sv.Salvar(v);

                    if (mt.Vereadores != null && mt.Vereadores.Any())
                    {
                        // Only favour, against, blank, abstention and absent are counted. "NV",
                        // the presiding member and unknown codes are stored as ballots but not
                        // tallied.
                        int fav = 0, con = 0, bra = 0, aus = 0, abs = 0;

                        foreach (VereadorTransfer vt2 in mt.Vereadores)
                        {
                            AutorModel vereador = session.Get<AutorModel>(vt2.Id);

                            if (vereador == null)
                            {
                                string nomeVereador = vt2.Nome;
                                // The name fallback only considers council-member authors. An
                                // unknown member throws, which abandons this matter and the rest
                                // of the file. Earlier matters have already gone through
                                // ut.Salvar.
                                vereador = session.QueryOver<AutorModel>().Where(w => w.TipoAutor == TipoAutor.Vereador && w.Nome == nomeVereador).Take(1).SingleOrDefault();

                                if (vereador == null)
                                    throw new Exception("VEREADOR(A) " + nomeVereador + " não encontrado(a)!");
                            }

                            VotoModel voto = new VotoModel
                            {
                                Votacao = v,
                                Autor = vereador,
                                UsarApelido = vereador.UsarApelido
                            };

                            switch (vt2.Voto)
                            {
                                case "S": // A favor
                                    voto.Voto = Cydebex.Siscam.Dados.TipoVoto.Favor;
                                    fav++;
                                    break;

                                case "N": // Contra
                                    voto.Voto = Cydebex.Siscam.Dados.TipoVoto.Contra;
                                    con++;
                                    break;

                                case "B": // Branco
                                    voto.Voto = Cydebex.Siscam.Dados.TipoVoto.Branco;
                                    bra++;
                                    break;

                                case "A": // Abstenção
                                    voto.Voto = Cydebex.Siscam.Dados.TipoVoto.Abstencao;
                                    abs++;
                                    break;

                                case "AV": // Ausente
                                    voto.Voto = Cydebex.Siscam.Dados.TipoVoto.Ausente;
                                    aus++;
                                    break;

                                case "NV": // (Ainda) Não Votou
                                    voto.Voto = Cydebex.Siscam.Dados.TipoVoto.NaoVotou;
                                    break;

                                case "P": // Presidente
                                case "...":
                                    voto.Voto = Cydebex.Siscam.Dados.TipoVoto.NaoVota;
                                    break;

                                default:
                                    // Any other code is stored as TipoVoto.Nenhum.
                                    voto.Voto = Cydebex.Siscam.Dados.TipoVoto.Nenhum; // unknown
                                    break;
                            }

                            session.Save(voto);
                        }

                        // A tally overwrites the vote's count only when it is positive, so a zero
                        // leaves the value the vote already had.
                        if (fav > 0)
                            v.Favor = fav;
                        if (con > 0)
                            v.Contra = con;
                        if (bra > 0)
                            v.Branco = bra;
                        if (abs > 0)
                            v.Abstencao = abs;
                        if (aus > 0)
                            v.Ausente = aus;
                    }

                    // Totals given in the file win over the counted ballots when positive: 8 "S"
                    // ballots with mt.Favor = 9 store 9. The file carries no blank total, so
                    // Branco comes only from the ballots.
                    if (mt.Favor > 0)
                        v.Favor = mt.Favor;
                    if (mt.Contra > 0)
                        v.Contra = mt.Contra;
                    if (mt.Abstencao > 0)
                        v.Abstencao = mt.Abstencao;
                    if (mt.Ausente > 0)
                        v.Ausente = mt.Ausente;

                    // Merge copies the updated counts into the instance the session tracks, and
                    // ut.Salvar then persists the vote and its ballots.
                    session.Merge(v);
                    ut.Salvar();
                }
            }
        }

        /// <summary>
        /// Runs inside the transaction opened by Importar or Monitorar. Each roll call with members
        /// produces one ListaFrequenciaModel and one FrequenciaModel per member.
        /// </summary>
        public void ImportarFrequencias(NHibernate.ISession session, string arquivo)
        {
            PresencasTransfer pt = Deserializar<PresencasTransfer>(arquivo);
            SessaoModel sess = ObterSessao(session, pt.Sessao);

            foreach (ListaFrequenciaTransfer lf in pt.Frequencias)
            {
                // Roll calls without any members are skipped and create no list.
                if (lf.Vereadores.None())
                    continue;

                DateTime hora = lf.Hora ?? SqlDateTime.MinValue.Value;
                string momento = lf.Momento;

                // A purely numeric moment becomes an ordinal call name: "2" gives "2ª Chamada". An
                // empty string also passes All and gives "ª Chamada".
                if (momento.All(char.IsDigit))
                    momento += "ª Chamada";

                // Only the time of day is kept, placed on the minimum SQL datetime date. A 19:30
                // roll call is stored as that base date at 19:30, and a missing hour becomes
                // midnight.
                ListaFrequenciaModel l = new ListaFrequenciaModel
                {
                    Sessao = sess,
                    Publicar = true,
                    Momento = ObterTipo(session, Cydebex.Siscam.Dados.Tipo.MomentoFrequencia, momento),
                    Hora = SqlDateTime.MinValue.Value + hora.TimeOfDay
                };

                session.Save(l);

                foreach (VereadorTransfer vt in lf.Vereadores)
                {
                    AutorModel vereador = ObterAutor(session, vt.Id, vt.Nome);

                    FrequenciaModel f = new FrequenciaModel
                    {
                        ListaFrequencia = l,
                        Autor = vereador,
                        Presenca = ObterTipo(session, Cydebex.Siscam.Dados.Tipo.PresencaFrequencia, vt.Presenca),
                        UsarApelido = vereador.UsarApelido
                    };

                    session.Save(f);
                }
            }
        }

        /// <summary>
        /// The whole file shares one unit of work, so an unknown member throws and none of the
        /// file's speakers are saved.
        /// </summary>
        private void ImportarOradoresAssuntoLivre(NHibernate.ISession session, string arquivo)
        {
            OradoresTransfer ot = PainelEletronico.Deserializar<OradoresTransfer>(arquivo);
            if (ot == null)
                throw new Exception("Falha ao importar Oradores!");

            SessaoModel sess = ObterSessao(session, ot.Sessao);

            using (UnidadeTrabalho ut = new UnidadeTrabalho(session))
            {
                foreach (ListaOradoresTransfer lo in ot.ListaOradores)
                {
                    foreach (OradorTransfer op in lo.Oradores)
                    {
                        // Speakers whose used time is exactly "00:00:00" never spoke and are
                        // skipped. The comparison is on the exact text, so "0:00:00" is not
                        // skipped.
                        if (op.TempoUtilizado != "00:00:00")
                        {
                            AutorModel vereador = session.Get<AutorModel>(op.Id);

                            if (vereador == null)
                            {
                                string nomeVereador = op.NomeVereador;
                                vereador = session.QueryOver<AutorModel>().Where(w => w.TipoAutor == TipoAutor.Vereador && w.Nome == nomeVereador).Take(1).SingleOrDefault();

                                if (vereador == null)
                                    throw new Exception("VEREADOR(A) " + nomeVereador + " não encontrado(a)!");
                            }

                            // Start and end times are parsed with the current culture (unparseable
                            // text throws FormatException) and written in its long time format,
                            // followed by the session phase.
                            string assunto = string.Format("Início da Fala: {0:T} | Término da Fala: {1:T} | {2}", DateTime.Parse(op.HoraInicioFala), DateTime.Parse(op.HoraTerminoFala), lo.FaseSessao);

                            TribunaModel orador = new TribunaModel
                            {
                                Autor = vereador,
                                UsarApelido = vereador.UsarApelido,
                                Sessao = sess,
                                Assunto = assunto
                            };

                            // Merge on a new instance registers a persistent copy, which is
                            // inserted when the unit of work saves.
                            session.Merge(orador);
                        }
                    }
                }

                ut.Salvar();
            }
        }

        /// <summary>
        /// Same flow as the free-topic importer, but speakers are nested under matters. The matter
        /// only contributes its description to the subject, not a link to a document.
        /// </summary>
        private void ImportarOradoresMaterias(NHibernate.ISession session, string arquivo)
        {
            OradoresMateriasTransfer ot = PainelEletronico.Deserializar<OradoresMateriasTransfer>(arquivo);
            if (ot == null)
                throw new Exception("Falha ao importar Oradores/Matérias!");

            SessaoModel sess = ObterSessao(session, ot.Sessao);

            using (UnidadeTrabalho ut = new UnidadeTrabalho(session))
            {
                foreach (MateriaOradoresTransfer mt in ot.Materias)
                {
                    foreach (ListaOradoresTransfer lo in mt.ListaOradores)
                    {
                        foreach (OradorTransfer op in lo.Oradores)
                        {
                            if (op.TempoUtilizado != "00:00:00")
                            {
                                AutorModel vereador = session.Get<AutorModel>(op.Id);

                                if (vereador == null)
                                {
                                    string nomeVereador = op.NomeVereador;
                                    vereador = session.QueryOver<AutorModel>().Where(w => w.TipoAutor == TipoAutor.Vereador && w.Nome == nomeVereador).Take(1).SingleOrDefault();

                                    if (vereador == null)
                                        throw new Exception("VEREADOR(A) " + nomeVereador + " não encontrado(a)!");
                                }

                                string assunto = string.Format("Início da Fala: {0:T} | Término da Fala: {1:T} | {2}", DateTime.Parse(op.HoraInicioFala), DateTime.Parse(op.HoraTerminoFala), mt.Descricao);

                                TribunaModel orador = new TribunaModel
                                {
                                    Autor = vereador,
                                    UsarApelido = vereador.UsarApelido,
                                    Sessao = sess,
                                    Assunto = assunto
                                };

                                session.Merge(orador);
                            }
                        }
                    }
                }

                ut.Salvar();
            }
        }

        /// <summary>
        /// Applies the same three-step lookup used for votes: id, then exact full description, then
        /// an advanced search that must return exactly one document. It returns null when the
        /// search finds zero or several.
        /// </summary>
        private DocumentoModel ObtemMateriaOradores(NHibernate.ISession session, MateriaOradoresTransfer materia)
        {
            DocumentoModel mat = session.Get<DocumentoModel>(materia.Id);

            if (mat == null)
            {
                mat = session.QueryOver<DocumentoModel>().Where(w => w.DescricaoCompleta == materia.Descricao).Take(1).SingleOrDefault();

                if (mat == null)
                {
                    var lista = new ConsultaAvancada(materia.Descricao, session).Preencher(TiposDocumentosPermitidos).List<DocumentoModel>();

                    if (lista.Count != 1)
                        return mat;

                    mat = lista.First();
                }
            }

            return mat;
        }

        /// <summary>
        /// Loads the allowed document types, then registers a callback with the inherited watcher
        /// for *.xml files. The same ISession is captured and shared by every file the watcher
        /// reports.
        /// </summary>
        public override void Monitorar(NHibernate.ISession session)
        {
            // With "as string", a non-string value becomes null and hits the "required" exception
            // below, where the direct casts in the other methods throw InvalidCastException.
            string caminho = (Parametros["caminho"] ?? Parametros["Caminho"]) as string;

            if (string.IsNullOrEmpty(caminho))
                throw new Exception("Parâmetro CAMINHO requerido!");

            if (!Directory.Exists(caminho))
                throw new DirectoryNotFoundException("Diretório inexistente!");

            TiposDocumentosPermitidos = session.QueryOver<TipoDocumentoModel>().Select(s => s.Id).List<long>().ToList();

            Monitorar(caminho, "*.xml", arquivo =>
            {
                // Appending Empty turns a null name into "", so the regex checks never receive
                // null.
                string arq = Path.GetFileNameWithoutExtension(arquivo) + string.Empty;

                // The prefixes here are longer than those in Importar: "votacao_1" or "presenca_1"
                // are imported by Importar but ignored by the watcher.
                if (Regex.IsMatch(arq, "^votacoes"))
                    ImportarVotacoes(session, arquivo);
                
                else if (Regex.IsMatch(arq, "^oradores"))
                    ImportarOradores(session, arquivo);

                // As in Importar, only attendance files use this per-file transaction, and an
                // exception rolls it back and propagates out of the callback.
                using (var transaction = session.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                {
                    try
                    {
                        if (Regex.IsMatch(arq, "^presencas"))
                            ImportarFrequencias(session, arquivo);

                        transaction.Commit();
                    }

                    catch (Exception)
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            });
        }
    }
}
