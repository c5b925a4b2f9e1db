/*
 * Report jobs of Relatorios on MariaDB: the Transfers compute a report's rows from the database
 * through NHibernate with the criteria the screens build, a report class receives them, and its
 * PDF export (the report renderer's stand-in) holds those rows, read back with the iText parser.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Autofac;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Tests.Dados;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Xunit;

namespace Cydebex.Siscam.Tests.Relatorios
{
    [Collection(BancoDadosFixture.Colecao)]
    public class RelatoriosTests
    {
        /// <summary>
        /// The shared fixture that xUnit hands every class in the collection. Each test opens its
        /// own scopes through NovoEscopo rather than keeping one for the whole class.
        /// </summary>
        private readonly BancoDadosFixture _banco;

        // Distinct names per test, so the rows each test asks for are its own.
        private readonly string _sufixo = Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// xUnit builds a new instance for each test method, so each test gets its own
        /// six-character _sufixo. Only the fixture is shared.
        /// </summary>
        public RelatoriosTests(BancoDadosFixture banco)
        {
            _banco = banco;
        }

        [Fact]
        public void RelacaoDetalhada_DocumentosComAutorETramitacao_PdfListaOsDocumentos()
        {
            // CriarDocumentos commits and disposes its own scope before returning. The rows are
            // therefore already in the database when this new scope queries them.
            var documentos = CriarDocumentos();
            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                // The Ids are only known after CriarDocumentos has saved and committed. They limit
                // the query to this test's two documents, even though other tests write to the
                // same database.
                var ids = documentos.Select(s => s.Id).ToList();
                // The joins Documentos/ListarView.RelatorioDetalhado makes for chosen ids.
                var criterios = session.CreateCriteria<DocumentoModel>().Add(Restrictions.In("Id", ids));
                // Every join is a left outer join, so a document with no classification, box link,
                // situation or responsible employee still yields a row. An inner join would drop
                // it from the report.
                criterios.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
                criterios.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
                // The alias is chained: "cx" goes through "cv", and "cxt" goes through "cx". Each
                // alias must therefore be created after the one it builds on.
                criterios.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
                criterios.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
                criterios.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
                criterios.CreateAlias("FuncionarioResponsavel", "f", JoinType.LeftOuterJoin);

                var relatorio = new DocumentoReport();
                relatorio.SetDataSource(DocumentoTransfer.Listar(criterios));
                // The subreport is fed separately, from the same ids. CriarDocumentos gives only
                // the first document a tramitação, so the subreport is expected to show "1 linha".
                relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Listar(session, ids));
                relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos";

                // The title set just above is only seen through the exported PDF, which is why the
                // first assertion checks for it.
                var texto = TextoPdf(relatorio);
                Assert.Contains("Relatório de Documentos", texto);
                Assert.Contains("Dados (2 linhas)", texto);
                Assert.Contains("Documento: Indicação " + _sufixo + " 1/2024", texto);
                Assert.Contains("Documento: Indicação " + _sufixo + " 2/2024", texto);
                Assert.Contains("Situacao: Em comissão " + _sufixo + "; Autores: Autora " + _sufixo, texto);
                Assert.Contains("Sub-relatório Tramitacoes (1 linha)", texto);
                Assert.Contains("Destinatario: Destino " + _sufixo, texto);
            }
        }

        [Fact]
        public void ContagemPorAutor_ContaOsDocumentosDoAutor()
        {
            // The document type is new for each suffix. Filtering on its id makes the count see
            // only the two documents created here.
            var tipo = CriarDocumentos()[0].TipoDocumento.Id;
            var texto = Contagem<ContagemAutorReport>(tipo, criterios => ContagemAutorTransfer.Listar(criterios));
            // Both documents share the one author, yet the expected line pairs the first
            // document's date (01/03/2024) with Total 1. The row for the second date is not
            // asserted.
            Assert.Contains("TipoDocumento: Indicações " + _sufixo + "; Autor: Autora " + _sufixo + "; Data: 01/03/2024; TemData: True; Total: 1", texto);
        }

        [Fact]
        public void ContagemPorSituacao_ContaOsDocumentosDaSituacao()
        {
            var tipo = CriarDocumentos()[0].TipoDocumento.Id;
            // The expected line carries the second document's date, 02/05/2024, with Total 1 for
            // the shared situation.
            var texto = Contagem<ContagemSituacaoReport>(tipo, criterios => ContagemTransfer.Listar(criterios, false, true));
            Assert.Contains("Situacao: Em comissão " + _sufixo + "; Data: 02/05/2024; TemData: True; Total: 1", texto);
        }

        [Fact]
        public void ContagemPorData_ContaOsDocumentosDeCadaData()
        {
            var tipo = CriarDocumentos()[0].TipoDocumento.Id;
            // There are two rows because the two documents have different dates, 01/03/2024 and
            // 02/05/2024. Only the May row is checked, and it shows IdAutor as 0.
            var texto = Contagem<ContagemDataReport>(tipo, criterios => ContagemDataTransfer.Listar(criterios, false));
            Assert.Contains("Dados (2 linhas)", texto);
            Assert.Contains("TipoDocumento: Indicações " + _sufixo + "; IdAutor: 0; Data: 02/05/2024; TemData: True; Decada: 2020; Ano: 2024; Total: 1", texto);
        }

        [Fact]
        public void RelacaoTramitacoes_PdfListaRemetenteEDestinatario()
        {
            var documentos = CriarDocumentos();
            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                // RelacaoTramitacoesView.Relatorio for the documents' steps.
                var criterios = session.CreateCriteria<TramitacaoModel>().Add(Restrictions.In("Documento.Id", documentos.Select(s => s.Id).ToList()));
                criterios.CreateAlias("Documento", "d", JoinType.LeftOuterJoin);

                var relatorio = new TramitacaoReport();
                relatorio.SetDataSource(TramitacaoTransfer.Listar(criterios, true));

                var texto = TextoPdf(relatorio);
                // Only documentos[0] received a tramitação in CriarDocumentos, so one row is
                // expected. Its Remetente is the author and its Destinatario is the department.
                Assert.Contains("Dados (1 linha)", texto);
                Assert.Contains("Documento: Indicação " + _sufixo + " 1/2024", texto);
                Assert.Contains("Remetente: Autora " + _sufixo, texto);
                Assert.Contains("Destinatario: Destino " + _sufixo, texto);
            }
        }

        [Fact]
        public void RelacaoVotacoes_PdfListaVotacaoEVotos()
        {
            var documentos = CriarDocumentos();
            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                // Sessoes/Votacoes/ListarView.Relacao for the document's votings.
                var criterios = session.CreateCriteria<VotacaoModel>().Add(Restrictions.Eq("Documento.Id", documentos[0].Id));
                // The votações are sorted by Data, and those on the same date by Ordem.
                criterios.AddOrder(Order.Asc("Data"));
                criterios.AddOrder(Order.Asc("Ordem"));
                // The result is used twice: as the main data source, and to collect the votação
                // ids that feed the "Votos" subreport.
                var votacoes = VotacaoTransfer.Listar(criterios);

                var relatorio = new VotacaoReport();
                relatorio.SetDataSource(votacoes);
                relatorio.Subreports["Votos"].SetDataSource(VotoTransfer.Listar(session, votacoes.Select(s => s.Id).ToList()));

                var texto = TextoPdf(relatorio);
                Assert.Contains("Documento: Indicação " + _sufixo + " 1/2024", texto);
                Assert.Contains("Resultado: Aprovado " + _sufixo + "; Favor: 7; Contra: 2", texto);
                Assert.Contains("Data: 10/03/2024; TemData: True", texto);
                // The one vote recorded in CriarDocumentos was cast by the author. Its Voto field
                // shows as 0 in the exported text.
                Assert.Contains("Sub-relatório Votos (1 linha) 1. Voto: 0; UsarApelido: False; VereadorNome: Autora " + _sufixo, texto);
            }
        }

        [Fact]
        public void RelacaoSessoes_HoraImportadaSemValorNaoContaComoHora()
        {
            List<long> ids;
            using (var escopo = _banco.NovoEscopo())
            using (var uow = escopo.Resolve<UnidadeTrabalho>())
            {
                var tipo = new TipoModel { Tipo = Tipo.TipoSessao, Descricao = "Ordinária " + _sufixo, Descricoes = "Ordinárias" };
                escopo.Resolve<IRepositorio<TipoModel>>().Salvar(tipo);
                // The second as the panel import saves a session whose file gives no time.
                var sessoes = new[]
                {
                    new SessaoModel { Tipo = tipo, Numero = 1, Ano = 2024, Data = new DateTime(2024, 3, 10), Hora = SqlDateTime.MinValue.Value.AddHours(19) },
                    new SessaoModel { Tipo = tipo, Numero = 2, Ano = 2024, Data = new DateTime(2024, 3, 17), Hora = SqlDateTime.MinValue.Value }
                };
                foreach (var sessao in sessoes)
                    escopo.Resolve<IRepositorio<SessaoModel>>().Salvar(sessao);
                // The commit happens before the ids are read, so each session's Id is filled by
                // then.
                uow.Salvar();
                ids = sessoes.Select(s => s.Id).ToList();
            }
            // The report reads the sessions back in a fresh scope, not through the one that saved
            // them.
            using (var escopo = _banco.NovoEscopo())
            {
                // Sessoes/ListarView.RelatorioDetalhado for chosen ids.
                var criterios = escopo.Resolve<ISession>().CreateCriteria<SessaoModel>().Add(Restrictions.In("Id", ids));
                var relatorio = new SessaoReport();
                relatorio.SetDataSource(SessaoTransfer.Listar(criterios));

                var texto = TextoPdf(relatorio);
                // ids follow the order of the array: ids[0] is the 19:00 session, which should
                // show TemHora True. ids[1] is the MinValue session, which should show False.
                Assert.Contains("TemData: True; TemHora: True; Id: " + ids[0], texto);
                Assert.Contains("TemData: True; TemHora: False; Id: " + ids[1], texto);
            }
        }

        [Fact]
        public void EtiquetaProcesso_PdfTemUmaEtiquetaPorDocumento()
        {
            var documentos = CriarDocumentos();
            using (var escopo = _banco.NovoEscopo())
            {
                var session = escopo.Resolve<ISession>();
                // Each document is loaded by Id in this scope's session.
                // EtiquetaDocumentoTransfer.Listar takes the models themselves rather than
                // criteria.
                var modelos = documentos.Select(s => session.Get<DocumentoModel>(s.Id)).ToList();

                var relatorio = new EtiquetaProcessoReport();
                // The labels are sorted by their Documento value, so "… 1/2024" comes before "…
                // 2/2024" in the data source.
                relatorio.SetDataSource(EtiquetaDocumentoTransfer.Listar(modelos).OrderBy(ob => ob.Documento));

                var texto = TextoPdf(relatorio);
                Assert.Contains("Dados (2 linhas)", texto);
                Assert.Contains("Documento: Indicação " + _sufixo + " 2/2024", texto);
                Assert.Contains("Situacao: Em comissão " + _sufixo + "; Autores: Autora " + _sufixo, texto);
            }
        }

        /// <summary>
        /// The documents' count, as RelacaoDocumentosView counts the listed type.
        /// </summary>
        private string Contagem<T>(long tipo, Func<ICriteria, System.Collections.IEnumerable> listar) where T : ReportClass, new()
        {
            // The whole export runs inside the scope. The session is therefore still open while
            // the report reads its data source and writes the PDF.
            using (var escopo = _banco.NovoEscopo())
            {
                // The type id goes into Restrictions.In as a one-element array, the same form used
                // when the listed type is chosen.
                var criterios = escopo.Resolve<ISession>().CreateCriteria<DocumentoModel>()
                    .Add(Restrictions.In("TipoDocumento.Id", new[] { tipo }));
                // The left join on Autores gives the count transfers an "av" alias. A document
                // without authors still takes part in the count.
                criterios.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
                var relatorio = new T();
                relatorio.SetDataSource(listar(criterios));
                return TextoPdf(relatorio);
            }
        }

        /// <summary>
        /// Two documents of a new type by one member of staff, the first sent on to her department and
        /// voted on in a session, saved as the screens save them.
        /// </summary>
        private List<DocumentoModel> CriarDocumentos()
        {
            using (var escopo = _banco.NovoEscopo())
            using (var uow = escopo.Resolve<UnidadeTrabalho>())
            {
                // One annual numbering type serves all three numbering kinds of the new document
                // type.
                var anual = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Anual", Descricoes = "Anuais" };
                escopo.Resolve<IRepositorio<TipoNumeracaoModel>>().Salvar(anual);
                var tipo = new TipoDocumentoModel
                {
                    Descricao = "Indicação " + _sufixo, Descricoes = "Indicações " + _sufixo,
                    TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual
                };
                BancoDadosFixture.SalvarTipoDocumento(escopo.Resolve<NHibernate.ISession>(), tipo);
                // Each TipoModel gets the suffix on Descricao but not on Descricoes. That is why
                // the expected text reads, for example, "Em comissão <sufixo>".
                Func<Tipo, string, TipoModel> novoTipo = (t, descricao) =>
                {
                    var modelo = new TipoModel { Tipo = t, Descricao = descricao + " " + _sufixo, Descricoes = descricao };
                    escopo.Resolve<IRepositorio<TipoModel>>().Salvar(modelo);
                    return modelo;
                };
                var situacao = novoTipo(Tipo.Situacao, "Em comissão");
                // An internal department, as OrgaosInternosView saves it, and one of its staff.
                var destino = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Destino " + _sufixo, Apelido = "Destino " + _sufixo, Publicar = true };
                var autora = new FuncionarioModel("Autora " + _sufixo, destino);
                escopo.Resolve<IRepositorio<AutorModel>>().Salvar(destino);
                escopo.Resolve<IRepositorio<AutorModel>>().Salvar(autora);

                var servico = escopo.Resolve<DocumentoService>();
                var documentos = new List<DocumentoModel>
                {
                    new DocumentoModel(tipo, 1, new DateTime(2024, 3, 1)) { Assunto = "Primeiro assunto " + _sufixo, Situacao = situacao },
                    new DocumentoModel(tipo, 2, new DateTime(2024, 5, 2)) { Assunto = "Segundo assunto " + _sufixo, Situacao = situacao }
                };
                // Each document gets the same author before being saved through DocumentoService.
                // Author-based reports therefore list both documents under "Autora <sufixo>".
                foreach (var documento in documentos)
                {
                    documento.AddAutor(autora);
                    documento.Renomear();
                    servico.Salvar(documento);
                }

                // Only the first document is sent on, from the author to her department. Every
                // tramitação report in these tests expects exactly one row.
                var tramitacao = new TramitacaoModel(documentos[0], autora, destino) { DataEnvio = new DateTime(2024, 3, 4) };
                escopo.Resolve<IRepositorio<TramitacaoModel>>().Salvar(tramitacao);

                // Unlike the import case in RelacaoSessoes, this session has a real time of 19:00.
                var sessao = new SessaoModel { Tipo = novoTipo(Tipo.TipoSessao, "Ordinária"), Numero = 1, Ano = 2024, Data = new DateTime(2024, 3, 10), Hora = new DateTime(2024, 3, 10, 19, 0, 0) };
                escopo.Resolve<IRepositorio<SessaoModel>>().Salvar(sessao);
                // The votação counts 7 in favour and 2 against. The single vote sets its Votacao
                // back-reference as well as being added to the collection, and only the votação
                // itself is saved through a repository.
                var votacao = new VotacaoModel(sessao, documentos[0], novoTipo(Tipo.TipoVotacao, "Simbólica"), novoTipo(Tipo.Fase, "Única"), novoTipo(Tipo.ResultadoVotacao, "Aprovado")) { Data = new DateTime(2024, 3, 10), Favor = 7, Contra = 2 };
                votacao.Votos.Add(new VotoModel { Votacao = votacao, Autor = autora, Voto = TipoVoto.Favor });
                escopo.Resolve<IRepositorio<VotacaoModel>>().Salvar(votacao);

                // A single commit writes everything created in this scope together.
                uow.Salvar();
                // The returned models carry the Ids assigned when they were saved. Callers use
                // those Ids to build their queries.
                return documentos;
            }
        }

        private static string TextoPdf(ReportDocument relatorio)
        {
            // GetTempFileName creates an empty file. ExportToDisk then writes the PDF over it, and
            // the finally block removes it whether the export or the reading succeeds or throws.
            var arquivo = Path.GetTempFileName();
            try
            {
                relatorio.ExportToDisk(ExportFormatType.PortableDocFormat, arquivo);
                var leitor = new PdfReader(arquivo);
                var texto = new StringBuilder();
                // iText numbers pages from 1. The loop therefore runs from 1 up to and including
                // NumberOfPages, appending each page's text on its own line.
                for (var pagina = 1; pagina <= leitor.NumberOfPages; pagina++)
                {
                    texto.AppendLine(PdfTextExtractor.GetTextFromPage(leitor, pagina, new SimpleTextExtractionStrategy()));
                }
                // The reader is closed before the finally block deletes the file it was reading.
                leitor.Close();
                // Lines the PDF wrapped are joined again.
                return Regex.Replace(texto.ToString(), @"\s+", " ");
            }
            finally
            {
                File.Delete(arquivo);
            }
        }
    }
}
