/*
 * Jobs of the electronic voting panel exchange (Integracao), started as the program starts them:
 * PainelEletronico.Criar with the configured type and its "key=value;..." settings. Cydebex and
 * Install modes write a session's agenda and councillors as XML files into the configured folder and
 * read the panel's votes, attendance and speakers back into the database; Vpn mode sends the same
 * data over TCP to the configured ip:porta, here a listener on 127.0.0.1.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Xml.Linq;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Integracao.Painel;
using Cydebex.Siscam.Tests.Dados;
using NHibernate;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Integracao
{
    /// <summary>
    /// The collection attribute puts these tests in the fixture's xUnit collection. They share one
    /// database fixture instance and do not run in parallel with other tests of that collection.
    /// </summary>
    [Collection(BancoDadosFixture.Colecao)]
    public class PainelEletronicoTests : IDisposable
    {
        /// <summary>
        /// This is the shared database fixture. Each use opens a new scope through NovoEscopo, so
        /// every phase of a test works with its own ISession.
        /// </summary>
        private readonly BancoDadosFixture _banco;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty temporary
        /// folder for the panel files, named with a new Guid.
        /// </summary>
        private readonly string _pasta;

        public PainelEletronicoTests(BancoDadosFixture banco)
        {
            _banco = banco;
            _pasta = Path.Combine(Path.GetTempPath(), "painel_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_pasta);
        }

        /// <summary>
        /// Removes the test's folder and every file the jobs or the test wrote into it, including
        /// subfolders.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(_pasta, true);
        }

        /// <summary>
        /// A session with one agenda (pauta) holding one matter, and two councillors of one party.
        /// </summary>
        private class Pauta
        {
            public SessaoModel Sessao;
            public SessaoDocumentoModel SessaoDocumento;
            public DocumentoModel Materia;
            public List<PoliticoModel> Vereadores;
        }

        /// <summary>
        /// Saves the agenda in a scope of its own and disposes that scope before returning. The
        /// returned entities therefore no longer belong to any open session, so tests either pass
        /// them through Carregar or use only their ids.
        /// </summary>
        private Pauta CriarPauta()
        {
            using (var escopo = _banco.NovoEscopo())
            {
                return CriarPauta(escopo.Resolve<ISession>());
            }
        }

        /// <summary>
        /// The agenda and councillors read from the job's own session, as the screens hand them on.
        /// </summary>
        private static Pauta Carregar(ISession session, Pauta pauta)
        {
            // Only the ids of the given Pauta are used. Each Get returns an instance attached to
            // the given session, so collections reached during export can still be loaded lazily,
            // which detached entities could not do.
            return new Pauta
            {
                Sessao = session.Get<SessaoModel>(pauta.Sessao.Id),
                SessaoDocumento = session.Get<SessaoDocumentoModel>(pauta.SessaoDocumento.Id),
                Materia = session.Get<DocumentoModel>(pauta.Materia.Id),
                Vereadores = pauta.Vereadores.Select(s => session.Get<PoliticoModel>(s.Id)).ToList()
            };
        }

        /// <summary>
        /// Every row is created inside one transaction committed at the end. If a save throws, the
        /// transaction is disposed without a commit and none of the agenda is kept.
        /// </summary>
        private static Pauta CriarPauta(ISession session)
        {
            // Eight hex digits of a new Guid. They are appended to names and descriptions so rows
            // written by different tests into the shared database can be told apart.
            var marca = Guid.NewGuid().ToString("N").Substring(0, 8);
            var pauta = new Pauta();
            using (var transacao = session.BeginTransaction())
            {
                // This session type is the one whose id the Install files send as id_tipo to name
                // the session.
                var tipoSessao = new TipoModel { Tipo = Tipo.TipoSessao, Descricao = "Ordinária " + marca, Descricoes = "Ordinárias" };
                session.Save(tipoSessao);
                // Session 7 of 2025 at 19:00 on 2025-03-04. These values are repeated in the
                // panel's answer files and in the exported file names the tests search for.
                pauta.Sessao = new SessaoModel
                {
                    Tipo = tipoSessao,
                    Numero = 7,
                    Ano = 2025,
                    Data = new DateTime(2025, 3, 4),
                    Hora = SqlDateTime.MinValue.Value + new TimeSpan(19, 0, 0)
                };
                session.Save(pauta.Sessao);

                // The sigla is "P" plus the first three digits of marca, four characters in all.
                var partido = new PartidoModel { Sigla = "P" + marca.Substring(0, 3), Descricao = "Partido " + marca, Descricoes = "Partidos" };
                session.Save(partido);
                pauta.Vereadores = new List<PoliticoModel>();
                foreach (var nome in new[] { "Ana " + marca, "Bruno " + marca })
                {
                    // Apelido is the first word of the name, for example "Ana" from "Ana
                    // 1a2b3c4d".
                    var vereador = new PoliticoModel { TipoAutor = TipoAutor.Vereador, Nome = nome, Apelido = nome.Split(' ')[0], Partido = partido, Ativo = true, Legislativo = true, Sexo = 'F' };
                    session.Save(vereador);
                    pauta.Vereadores.Add(vereador);
                }

                var numeracao = new TipoNumeracaoModel { Descricao = "Anual " + marca, Descricoes = "Anuais", TipoNumeracao = TipoNumeracao.Anual };
                session.Save(numeracao);
                var tipoMateria = new TipoDocumentoModel { Descricao = "Projeto " + marca, Descricoes = "Projetos", Sigla = "PL", TipoNumeracao = numeracao, TipoNumeracaoProcesso = numeracao, TipoNumeracaoProtocolo = numeracao };
                BancoDadosFixture.SalvarTipoDocumento(session, tipoMateria);
                // Number 12 and the date 2025-02-01 are the values the Cydebex answer repeats
                // inside its materia element.
                pauta.Materia = new DocumentoModel(tipoMateria, 12, new DateTime(2025, 2, 1)) { Assunto = "Dispõe sobre a praça " + marca };
                session.Save(pauta.Materia);

                var tipoPauta = new TipoDocumentoModel { Descricao = "Pauta " + marca, Descricoes = "Pautas", TipoNumeracao = numeracao, TipoNumeracaoProcesso = numeracao, TipoNumeracaoProtocolo = numeracao };
                BancoDadosFixture.SalvarTipoDocumento(session, tipoPauta);
                // The subtype "Ordem do Dia" is the part that shows up as "ordem_do_dia" in the
                // exported file names the tests look for.
                var subTipo = new SubTipoDocumentoModel { Descricao = "Ordem do Dia", Descricoes = "Ordens do Dia", TipoDocumento = tipoPauta };
                session.Save(subTipo);
                pauta.SessaoDocumento = new SessaoDocumentoModel(tipoPauta, pauta.Sessao) { SubTipo = subTipo };
                var fase = new TipoModel { Tipo = Tipo.Fase, Descricao = "Primeira Discussão " + marca, Descricoes = "Primeiras" };
                session.Save(fase);
                // Links the matter to the agenda under the phase "Primeira Discussão". This link
                // is what ExportarMaterias has to reach through the agenda to write the matter.
                pauta.SessaoDocumento.Documentos.Add(new SessaoDocumentoVinculoModel { SessaoDocumento = pauta.SessaoDocumento, Documento = pauta.Materia, Fase = fase });
                session.Save(pauta.SessaoDocumento);
                transacao.Commit();
            }
            return pauta;
        }

        [Fact]
        public void Cydebex_ExportaPautaEVereadores_ImportaVotacoesFrequenciasEOradores()
        {
            var pauta = CriarPauta();
            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                pauta = Carregar(session, pauta);
                // Only caminho is used by these asserts. The folder is the test's own, so the
                // exported files can be found there.
                var painel = PainelEletronico.Criar(TipoPainelEletronico.Cydebex, "caminho=" + _pasta + "; url=http://127.0.0.1:8080");

                painel.ExportarMaterias(session, pauta.SessaoDocumento);
                painel.ExportarVereadores(session, pauta.Vereadores);

                // Single fails unless exactly one file matches. The name carries the subtype,
                // session number 7, the date and the hour 19:00 set in CriarPauta, and the
                // trailing wildcard leaves the rest of the name open.
                var materias = Directory.GetFiles(_pasta, "materias_sessao_ordem_do_dia_7_Or_20250304_1900_*.xml").Single();
                Assert.Contains(pauta.Materia.Assunto, File.ReadAllText(materias));
                // The councillors file has a fixed name, so it is read directly rather than
                // searched for.
                Assert.Contains(pauta.Vereadores[1].Nome, File.ReadAllText(Path.Combine(_pasta, "vereadores.xml")));

                // The panel's answer: one vote with each councillor's ballot and one attendance
                // call in a votacoes file, the speakers in an oradores file.
                var ana = pauta.Vereadores[0];
                // Ana's ballot names her by id. Bruno's has id 0 and only his name, and the assert
                // on votes expects his Contra ballot recorded against him all the same. The
                // partial counts give Favor 1, which the test checks on the stored vote.
                var bruno = pauta.Vereadores[1];
                var votacoes = Path.Combine(_pasta, "votacoes_7.xml");
                File.WriteAllText(votacoes,
                    "<sessao id=\"" + pauta.Sessao.Id + "\"><tipo><descricao>" + pauta.Sessao.Tipo.Descricao + "</descricao></tipo><numero>7</numero><ano>2025</ano>" +
                    "<data>2025-03-04</data><hora>19:00:00</hora><horaInicial>19:00:00</horaInicial><horaFinal>21:00:00</horaFinal>" +
                    "<votacoes><votacao id=\"0\"><fase><descricao>Única</descricao></fase><tipo><descricao>Nominal</descricao></tipo><data>2025-03-04</data>" +
                    "<materia id=\"" + pauta.Materia.Id + "\"><numero>12</numero><ano>2025</ano><data>2025-02-01</data></materia>" +
                    "<resultado><descricao>Aprovado</descricao></resultado><parciais favor=\"1\" contra=\"1\" branco=\"0\" ausente=\"0\" abstencao=\"0\" />" +
                    "<votos><voto><vereador id=\"" + ana.Id + "\"><nome>" + ana.Nome + "</nome></vereador><tipo>Favor</tipo></voto>" +
                    "<voto><vereador id=\"0\"><nome>" + bruno.Nome + "</nome></vereador><tipo>Contra</tipo></voto></votos></votacao></votacoes>" +
                    "<frequencias><lista-frequencia id=\"0\"><momento><descricao>1ª Chamada</descricao></momento><hora>19:05:00</hora><lista>" +
                    "<frequencia><vereador id=\"" + ana.Id + "\" /><tipo><descricao>Presente</descricao></tipo></frequencia>" +
                    "<frequencia><vereador id=\"" + bruno.Id + "\" /><tipo><descricao>Ausente</descricao></tipo></frequencia></lista></lista-frequencia></frequencias></sessao>");
                // Bruno spoke for 4:30 with start and end times. Ana's entry has 00:00:00 and no
                // times, and the asserts expect a single open-floor record, Bruno's.
                var oradores = Path.Combine(_pasta, "oradores_7.xml");
                File.WriteAllText(oradores,
                    "<oradoresSessao><sessao id=\"" + pauta.Sessao.Id + "\"><numero>7</numero><ano>2025</ano><data>2025-03-04</data><hora>19:00:00</hora>" +
                    "<horaInicial>19:00:00</horaInicial><horaFinal>21:00:00</horaFinal></sessao>" +
                    "<listaOradores><tipoLista>Grande Expediente</tipoLista>" +
                    "<orador><vereador id=\"" + bruno.Id + "\" /><tempoUtilizado>00:04:30</tempoUtilizado><horaInicio>19:10:00</horaInicio><horaTermino>19:14:30</horaTermino></orador>" +
                    "<orador><vereador id=\"" + ana.Id + "\" /><tempoUtilizado>00:00:00</tempoUtilizado></orador></listaOradores></oradoresSessao>");

                // As the session's votes, attendance and open-floor screens call them.
                var cydebex = (PainelEletronicoCydebex)painel;
                // The votes file is also given to ImportarFrequencias, because in this format the
                // attendance calls sit inside the same sessao element as the votes.
                cydebex.ImportarVotacoes(session, votacoes);
                cydebex.ImportarFrequencias(session, votacoes);
                cydebex.ImportarOradores(session, oradores);
            }

            // A fresh scope reads back from the database rather than from the first session's
            // cache, so the asserts only pass if the imports stored their rows.
            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                var sessao = session.Get<SessaoModel>(pauta.Sessao.Id);
                var votacao = sessao.Votacoes.Single();
                Assert.Equal(pauta.Materia.Id, votacao.Documento.Id);
                Assert.Equal("Aprovado", votacao.Resultado.Descricao);
                Assert.Equal(1, votacao.Favor);
                // The ballots are ordered by their vote value, and the expected array puts Favor
                // before Contra. ToList runs the query before the name concatenation is done in
                // memory.
                Assert.Equal(new[] { "Favor " + pauta.Vereadores[0].Nome, "Contra " + pauta.Vereadores[1].Nome },
                    session.Query<VotoModel>().Where(w => w.Votacao.Id == votacao.Id).OrderBy(ob => ob.Voto).ToList().Select(s => s.Voto + " " + s.Autor.Nome));
                var chamada = sessao.Frequencias.Single();
                Assert.Equal("1ª Chamada", chamada.Momento.Descricao);
                // Attendance names both councillors by id. Bruno's call entry must carry the
                // description from the file.
                Assert.Equal("Ausente", chamada.Frequencias.Single(w => w.Autor.Id == pauta.Vereadores[1].Id).Presenca.Descricao);
                var tribuna = sessao.Tribunas.Single();
                Assert.Equal(pauta.Vereadores[1].Id, tribuna.Autor.Id);
                // The open-floor subject must include the list type, here "Grande Expediente".
                Assert.Contains("Grande Expediente", tribuna.Assunto);
            }
        }

        /// <summary>
        /// A speakers file handed on by the folder watcher (Monitorar) as each changed file: its
        /// speakers are recorded on the session's open floor.
        /// </summary>
        [Fact]
        public void Cydebex_ArquivoDeOradoresRecebidoPeloMonitor_ImportaOsOradores()
        {
            var pauta = CriarPauta();
            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                // No Carregar is needed here, because this file reaches the session and councillor
                // only through the ids written in it.
                var painel = (PainelEletronicoCydebex)PainelEletronico.Criar(TipoPainelEletronico.Cydebex, "caminho=" + _pasta);
                var oradores = Path.Combine(_pasta, "oradores_7.xml");
                File.WriteAllText(oradores,
                    "<oradoresSessao><sessao id=\"" + pauta.Sessao.Id + "\"><numero>7</numero><ano>2025</ano><data>2025-03-04</data><hora>19:00:00</hora>" +
                    "<horaInicial>19:00:00</horaInicial><horaFinal>21:00:00</horaFinal></sessao>" +
                    "<listaOradores><tipoLista>Grande Expediente</tipoLista>" +
                    "<orador><vereador id=\"" + pauta.Vereadores[1].Id + "\" /><tempoUtilizado>00:04:30</tempoUtilizado><horaInicio>19:10:00</horaInicio><horaTermino>19:14:30</horaTermino></orador></listaOradores></oradoresSessao>");

                // As Monitorar hands on each changed file of the folder.
                painel.Importar(session, oradores);
            }

            using (var escopo = _banco.NovoEscopo())
            {
                // A fresh scope is used again, so the record seen is the one stored in the
                // database.
                var tribuna = escopo.Resolve<ISession>().Get<SessaoModel>(pauta.Sessao.Id).Tribunas.Single();
                Assert.Equal(pauta.Vereadores[1].Id, tribuna.Autor.Id);
                Assert.Contains("Grande Expediente", tribuna.Assunto);
            }
        }

        [Fact]
        public void Install_ExportaPautaEmBlocosEParlamentares_ImportaVotacoesPresencasEOradores()
        {
            var pauta = CriarPauta();
            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                pauta = Carregar(session, pauta);
                // Blocos lists IND then PL. The matter's type has sigla PL, the second entry, and
                // the test expects bloco_item 2 in the exported session file.
                var painel = (PainelEletronicoInstall)PainelEletronico.Criar(TipoPainelEletronico.Install, "caminho=" + _pasta + ";Blocos=IND,PL");

                painel.ExportarMaterias(session, pauta.SessaoDocumento);
                painel.ExportarVereadores(session, pauta.Vereadores);

                // Install names the agenda file without the "materias_" prefix, and its
                // councillors file is parlamentares.xml.
                var sessao = File.ReadAllText(Directory.GetFiles(_pasta, "sessao_ordem_do_dia_7_Or_20250304_1900_*.xml").Single());
                Assert.Contains("<bloco_item>2</bloco_item>", sessao);
                Assert.Contains(pauta.Materia.Assunto, sessao);
                Assert.Contains(pauta.Vereadores[0].Nome, File.ReadAllText(Path.Combine(_pasta, "parlamentares.xml")));

                var ana = pauta.Vereadores[0];
                var bruno = pauta.Vereadores[1];
                // Install files name the session by number, year, date and session-type id rather
                // than by the session's id. All three files share this header.
                var cabecalho = "<sessao><numero>7</numero><ano>2025</ano><data>2025-03-04</data><id_tipo>" + pauta.Sessao.Tipo.Id + "</id_tipo></sessao>";
                var votacoes = Path.Combine(_pasta, "votacoes_7.xml");
                // Ana votes S and is expected as Favor. The second ballot has id 0, so Bruno is
                // found by his full name, and its P is expected as NaoVota.
                File.WriteAllText(votacoes, "<votacoes>" + cabecalho +
                    "<materia><nr_protocolo>" + pauta.Materia.Id + "</nr_protocolo><resultado_votacao>Aprovado</resultado_votacao><tipo_votacao_item>Nominal</tipo_votacao_item>" +
                    "<vereador><nr_vereador>" + ana.Id + "</nr_vereador><voto_vereador>S</voto_vereador></vereador>" +
                    "<vereador><nr_vereador>0</nr_vereador><nome_completo_vereador>" + bruno.Nome + "</nome_completo_vereador><voto_vereador>P</voto_vereador></vereador></materia></votacoes>");
                // The call description "1" is expected to be stored as the moment "1ª Chamada".
                var presencas = Path.Combine(_pasta, "presencas_7.xml");
                File.WriteAllText(presencas, "<presencas>" + cabecalho +
                    "<chamada><descricao_chamada>1</descricao_chamada><hora_chamada>19:05:00</hora_chamada>" +
                    "<vereador><nr_vereador>" + ana.Id + "</nr_vereador><presenca_vereador>Presente</presenca_vereador></vereador>" +
                    "<vereador><nr_vereador>" + bruno.Id + "</nr_vereador><presenca_vereador>Ausente</presenca_vereador></vereador></chamada></presencas>");
                var oradores = Path.Combine(_pasta, "oradores_7.xml");
                File.WriteAllText(oradores, "<oradores_sessao>" + cabecalho +
                    "<lista_oradores><tipo_lista>Pequeno Expediente</tipo_lista><orador><nr_vereador>" + ana.Id + "</nr_vereador>" +
                    "<utilizado_fala>00:03:00</utilizado_fala><hr_inicio_fala>19:20:00</hr_inicio_fala><hr_termino_fala>19:23:00</hr_termino_fala></orador></lista_oradores></oradores_sessao>");

                // Unlike Cydebex, each kind of data comes in its own file, so each importer is
                // given its matching file.
                painel.ImportarVotacoes(session, votacoes);
                painel.ImportarFrequencias(session, presencas);
                painel.ImportarOradores(session, oradores);
            }

            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                var sessao = session.Get<SessaoModel>(pauta.Sessao.Id);
                var votacao = sessao.Votacoes.Single();
                Assert.Equal("Aprovado", votacao.Resultado.Descricao);
                Assert.Equal(1, votacao.Favor);
                // Vote values are fetched first, then sorted in memory. The expected order places
                // Favor before NaoVota.
                Assert.Equal(new[] { TipoVoto.Favor, TipoVoto.NaoVota },
                    session.Query<VotoModel>().Where(w => w.Votacao.Id == votacao.Id).Select(s => s.Voto).ToList().OrderBy(ob => ob).ToArray());
                var chamada = sessao.Frequencias.Single();
                Assert.Equal("1ª Chamada", chamada.Momento.Descricao);
                Assert.Equal("Presente", chamada.Frequencias.Single(w => w.Autor.Id == pauta.Vereadores[0].Id).Presenca.Descricao);
                Assert.Contains("Pequeno Expediente", sessao.Tribunas.Single().Assunto);
            }
        }
        [Fact]
        public void Install_VotoDeVereadorDesconhecido_FalhaENadaFicaDaVotacao()
        {
            var pauta = CriarPauta();
            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                // No Blocos setting is given, since this test exports nothing.
                var painel = (PainelEletronicoInstall)PainelEletronico.Criar(TipoPainelEletronico.Install, "caminho=" + _pasta);
                var votacoes = Path.Combine(_pasta, "votacoes_7.xml");
                // The only ballot has id 0 and a name that matches no councillor, so the lookup by
                // name has nothing to fall back on.
                File.WriteAllText(votacoes, "<votacoes><sessao><numero>7</numero><ano>2025</ano><data>2025-03-04</data><id_tipo>" + pauta.Sessao.Tipo.Id + "</id_tipo></sessao>" +
                    "<materia><nr_protocolo>" + pauta.Materia.Id + "</nr_protocolo><resultado_votacao>Aprovado</resultado_votacao><tipo_votacao_item>Nominal</tipo_votacao_item>" +
                    "<vereador><nr_vereador>0</nr_vereador><nome_completo_vereador>Ninguém</nome_completo_vereador><voto_vereador>S</voto_vereador></vereador></materia></votacoes>");

                // Assert.Throws needs the exact type Exception, not a subclass, and the message
                // quotes the name taken from the file.
                var erro = Assert.Throws<Exception>(() => painel.ImportarVotacoes(session, votacoes));
                Assert.Equal("VEREADOR(A) Ninguém não encontrado(a)!", erro.Message);
            }

            using (var escopo = _banco.NovoEscopo())
            {
                // Read in a new scope, the session must have no vote at all. The failed import
                // must leave neither the vote nor any ballot stored.
                Assert.Empty(escopo.Resolve<ISession>().Get<SessaoModel>(pauta.Sessao.Id).Votacoes);
            }
        }

        /// <summary>
        /// A voted matter the panel names only by its protocol number ("protocolo 4711", no year),
        /// not by id: the advanced search finds the matter and the vote is recorded on it.
        /// </summary>
        [Fact]
        public void Install_MateriaPeloProtocoloSemAno_ImportaAVotacao()
        {
            var pauta = CriarPauta();
            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                // The protocol is committed in its own transaction so that the panel's search, run
                // later in this session, finds it in the database.
                using (var transacao = session.BeginTransaction())
                {
                    var materia = session.Get<DocumentoModel>(pauta.Materia.Id);
                    // The protocol is number 4711 of 2025. The file gives only "protocolo 4711"
                    // with no year.
                    materia.Protocolo = new ProtocoloModel { Documento = materia, Numero = 4711, Ano = 2025, Data = new DateTime(2025, 2, 1), Hora = SqlDateTime.MinValue.Value + new TimeSpan(9, 0, 0) };
                    session.Save(materia.Protocolo);
                    transacao.Commit();
                }
                var painel = (PainelEletronicoInstall)PainelEletronico.Criar(TipoPainelEletronico.Install, "caminho=" + _pasta);
                // As Monitorar fills it, here kept to the matter's type.
                painel.TiposDocumentosPermitidos = new List<long> { pauta.Materia.TipoDocumento.Id };
                var votacoes = Path.Combine(_pasta, "votacoes_7.xml");
                // nr_protocolo 0 gives no id, so the matter must be found from descricao_item. A
                // symbolic vote carries no vereador elements.
                File.WriteAllText(votacoes, "<votacoes><sessao><numero>7</numero><ano>2025</ano><data>2025-03-04</data><id_tipo>" + pauta.Sessao.Tipo.Id + "</id_tipo></sessao>" +
                    "<materia><nr_protocolo>0</nr_protocolo><descricao_item>protocolo 4711</descricao_item><resultado_votacao>Aprovado</resultado_votacao><tipo_votacao_item>Simbólica</tipo_votacao_item></materia></votacoes>");

                painel.ImportarVotacoes(session, votacoes);
            }

            using (var escopo = _banco.NovoEscopo())
            {
                Assert.Equal(pauta.Materia.Id, escopo.Resolve<ISession>().Get<SessaoModel>(pauta.Sessao.Id).Votacoes.Single().Documento.Id);
            }
        }

        [Fact]
        public void Vpn_EnviaPautaEVereadoresAoPainelPorTcp()
        {
            // Port 0 lets the system pick a free port. The chosen port is read back from
            // LocalEndpoint and put into the porta setting.
            var ouvinte = new TcpListener(IPAddress.Loopback, 0);
            ouvinte.Start();
            try
            {
                var pauta = CriarPauta();
                using (var escopo = _banco.NovoEscopo())
                {
                    var session = escopo.Resolve<ISession>();
                    pauta = Carregar(session, pauta);
                    var painel = PainelEletronico.Criar(TipoPainelEletronico.Vpn, "ip=127.0.0.1;porta=" + ((IPEndPoint)ouvinte.LocalEndpoint).Port);

                    // The receiving task starts before each export. Its Result blocks until the
                    // sender closes the connection, so each export must open a connection, send
                    // its whole document and close it; the second export needs a connection of its
                    // own.
                    var recebido = Receber(ouvinte);
                    painel.ExportarVereadores(session, pauta.Vereadores);
                    // The root's id attribute tells the kind of message. Each membro's legenda
                    // carries a councillor's name, in the order of the list passed in.
                    var membros = XDocument.Parse(recebido.Result).Root;
                    Assert.Equal("membros", membros.Attribute("id").Value);
                    Assert.Equal(pauta.Vereadores.Select(s => s.Nome), membros.Elements("membro").Select(s => s.Element("legenda").Value));

                    recebido = Receber(ouvinte);
                    painel.ExportarMaterias(session, pauta.SessaoDocumento);
                    var votacao = XDocument.Parse(recebido.Result).Root;
                    Assert.Equal("votacao", votacao.Attribute("id").Value);
                    // The voted matter is sent as processo, holding the matter's database id.
                    Assert.Equal(pauta.Materia.Id.ToString(), votacao.Element("votacao").Element("processo").Value);
                }
            }
            finally
            {
                // The listener is stopped even when an assert fails, so the port is released.
                ouvinte.Stop();
            }
        }

        /// <summary>
        /// The panel's side: takes one connection and reads what arrives until the sender closes it.
        /// </summary>
        private static Task<string> Receber(TcpListener ouvinte)
        {
            // Task.Run keeps the blocking accept and read off the test thread, which meanwhile
            // runs the export that connects.
            return Task.Run(() =>
            {
                using (var cliente = ouvinte.AcceptTcpClient())
                using (var leitor = new StreamReader(cliente.GetStream()))
                {
                    // ReadToEnd returns only when the sender closes its side of the connection.
                    // The StreamReader decodes the bytes as UTF-8 by default, and the usings close
                    // the stream and the client.
                    return leitor.ReadToEnd();
                }
            });
        }
    }
}
