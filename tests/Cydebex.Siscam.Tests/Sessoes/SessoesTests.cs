/*
 * Jobs of the session screens (sessions, meetings, public hearings; their attendance lists, votes
 * and open floor), each opened by its TipoModulo key from the program's container with the
 * administrator logged in, on data the test enters; checked from a new session of the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Tipos;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Documentos;
using NHibernate.Linq;
using Xunit;
using SessoesListarView = Cydebex.Siscam.Desktop.Views.Sessoes.ListarView;
using SessoesCadastrarView = Cydebex.Siscam.Desktop.Views.Sessoes.CadastrarView;
using SessoesLoteView = Cydebex.Siscam.Desktop.Views.Sessoes.LoteView;
using TribunaLivreView = Cydebex.Siscam.Desktop.Views.Sessoes.TribunaLivreView;
using Frequencia = Cydebex.Siscam.Desktop.Views.Sessoes.Frequencia;
using Votacoes = Cydebex.Siscam.Desktop.Views.Sessoes.Votacoes;
using DocumentosListarView = Cydebex.Siscam.Desktop.Views.Documentos.ListarView;
using DocumentosCadastrarView = Cydebex.Siscam.Desktop.Views.Documentos.CadastrarView;
using MoverDocumentoView = Cydebex.Siscam.Desktop.Views.Sessoes.MoverDocumentoView;
using ListaPresencaView = Cydebex.Siscam.Desktop.Views.Sessoes.ListaPresencaView;

namespace Cydebex.Siscam.Tests.Sessoes
{
    /// <summary>
    /// Every test here builds its own session, year, types and councillor through the helpers below
    /// and drives the screens through NaLista or NaTela, so searches by year and Single queries
    /// over the shared database find only the rows the test made.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class SessoesTests
    {
        /// <summary>
        /// The collection's fixture; the tests resolve settings from its Container, open scopes
        /// with NovoEscopo and log into the screens through it.
        /// </summary>
        private readonly ProgramaFixture _programa;

        public SessoesTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// Six hex digits of a new Guid, e.g. "3fa9c1", drawn from about 16.7 million values; it
        /// keeps the names of types, parties and files apart between tests and runs without proving
        /// them unique.
        /// </summary>
        private static string Marca() => Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// Saves a new active TipoModel of the given kind right away and returns it, so any screen
        /// opened later can list it; the "Ordinária" wording is used whatever the kind, and the
        /// mark makes Descricao and Descricoes differ from every other type.
        /// </summary>
        private TipoModel NovoTipo(Tipo tipo)
        {
            var marca = Marca();
            var modelo = new TipoModel { Tipo = tipo, Descricao = "Ordinária " + marca, Descricoes = "Ordinárias " + marca, Ativo = true };
            Tela.Gravar(_programa, session => session.Save(modelo));
            return modelo;
        }

        /// <summary>
        /// A year in which (nor in the next) no session of the database falls, so that a search by
        /// year finds only what the test enters.
        /// </summary>
        private int NovoAno()
        {
            var sorteio = new Random();
            using (var session = Tela.Sessao(_programa))
                while (true)
                {
                    var ano = 2200 + sorteio.Next(7000);
                    // The following year is refused as well, because MoverDocumento puts its
                    // destination session in Ano + 1: a draw of 15 gives 2215, kept only when no
                    // session falls in 2215 or 2216, otherwise the loop draws again on the same
                    // database session.
                    if (!session.Query<SessaoModel>().Any(w => w.Ano == ano || w.Ano == ano + 1)) return ano;
                }
        }

        /// <summary>
        /// A session of its own year (the only one the list shows for that year), as the session
        /// form stores it.
        /// </summary>
        private SessaoModel NovaSessao(ClasseSessao classe = ClasseSessao.Sessao)
        {
            // The kind of the type comes from SessaoModuloPropriedades.Construir for the class, as
            // in Sessao_CadastrarPelaLista, so the session's type matches its class; a new type
            // also makes this session the only one of its type.
            var tipo = NovoTipo(SessaoModuloPropriedades.Construir(classe).Tipo);
            var ano = NovoAno();
            // Numbered 1, dated 3 February of the unique year and set to 09:00; the tests compare
            // only the time of day of Hora, and reuse the whole value for the other sessions they
            // build from this one.
            var sessao = new SessaoModel { Classe = classe, Tipo = tipo, Numero = 1, Ano = ano, Data = new DateTime(ano, 2, 3), Hora = new DateTime(1753, 1, 1, 9, 0, 0) };
            // Descrever is called once class, type, number, year and date are set and before the
            // save; the move test later compares against the Descricao of a session built this
            // way.
            sessao.Descrever();
            Tela.Gravar(_programa, session => session.Save(sessao));
            return sessao;
        }

        /// <summary>
        /// Each call saves a new party and councillor, so a test that needs two voters, as
        /// PorVereador does, gets two distinct authors with distinct names.
        /// </summary>
        private PoliticoModel NovoVereador()
        {
            var sigla = "P" + Marca().ToUpper();
            var partido = new PartidoModel { Sigla = sigla, Descricao = "PARTIDO " + sigla, Descricoes = "PARTIDO " + sigla };
            // Active, legislative and of type Vereador; the author combos of the vote, attendance
            // and free-floor screens are then searched for it by Id.
            var vereador = new PoliticoModel { TipoAutor = TipoAutor.Vereador, Nome = "VEREADOR " + sigla, Apelido = "VER", Legislativo = true, Ativo = true, Partido = partido };
            Tela.Gravar(_programa, session =>
            {
                session.Save(partido);
                session.Save(vereador);
            });
            return vereador;
        }

        /// <summary>
        /// Opens the list of the session's kind from the menu, finds the session by its year and
        /// runs the steps that follow on the window, one after another (a step returns false to be
        /// called again at the next tick).
        /// </summary>
        private void NaLista(SessaoModel sessao, TipoModulo lista, params Func<Form, bool>[] passos)
        {
            // Both ends of the year range get the session's year, so the list shows that year's
            // sessions and, by NovoAno, none of another test.
            NaTela<SessoesListarView>(lista, sessao.Ano, passos);
        }

        /// <summary>
        /// As NaLista, for any screen of the menu that searches by a range of years.
        /// </summary>
        private void NaTela<T>(TipoModulo modulo, int ano, params Func<Form, bool>[] passos) where T : BaseView
        {
            // The plain Carregar loader, used by NaLista and by any screen that needs no argument
            // to load.
            NaTela<T>(modulo, ano, tela => tela.Carregar(), passos);
        }

        /// <summary>
        /// As NaTela, with the screen loaded by the given call instead of its plain Carregar.
        /// </summary>
        private void NaTela<T>(TipoModulo modulo, int ano, Action<T> carregar, Func<Form, bool>[] passos) where T : BaseView
        {
            // -1 stands for the search that comes before the steps: the first call fills the years
            // and searches, and from then on each call runs passos[passo]. With three steps, the
            // run ends on the call in which step index 2 returns true and passo has reached 3.
            var passo = -1;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<T>(sl, modulo);
                    carregar(formulario.Controle);
                    return formulario;
                }, formulario =>
                {
                    if (passo < 0)
                    {
                        // The callback receives a Form, so it is cast back to Formulario<T> to
                        // reach the view whose named fields are filled.
                        var tela = ((Formulario<T>)formulario).Controle;
                        Tela.Campo<TextBox>(tela, "AnoInicialTextBox").Text = ano.ToString();
                        Tela.Campo<TextBox>(tela, "AnoFinalTextBox").Text = ano.ToString();
                        // The search runs on the first call alone; every step then sees the list
                        // already filtered to the year.
                        Tela.Campo<Button>(tela, "PesquisarButton").PerformClick();
                    }
                    else
                    {
                        // The index moves on before the step runs: a step that opens a dialog
                        // waits in it while the next step (called by the fixture's second timer)
                        // answers it.
                        var atual = passo++;
                        // Each step gets the form the fixture passes, the window of T, and reaches
                        // any other window through Tela.Aberto.
                        if (passos[atual](formulario) == false)
                        {
                            // A nested call may have run further steps while this one waited in a
                            // dialog and moved passo on; only when passo is still just past this
                            // step is it put back, so the same step repeats on the next call
                            // without undoing the nested progress.
                            if (passo == atual + 1) passo = atual;
                            return false;
                        }
                        // true ends the run only when the step just finished was the last;
                        // otherwise the next call takes the next step.
                        return passo == passos.Length;
                    }
                    // Right after the search passo becomes 0: an empty step list ends the run
                    // here, otherwise step 0 runs on the next call.
                    return ++passo == passos.Length;
                });
            }
        }

        /// <summary>
        /// A document of a new type that the administrator may take as a matter to vote (the
        /// type's Materia attribution to the user), numbered 1 of the session's year; a contract
        /// (a subclass of document) when asked.
        /// </summary>
        private DocumentoModel NovaMateria(int ano, bool contrato = false)
        {
            // A scope of its own with a unit of work, committed at uow.Salvar, so the matter is in
            // the database before any screen looks for it.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // The logged-in user is the one that gets the Materia attribution below, which the
                // vote form's document search is expected to honour.
                var usuario = Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Projeto " + Marca());
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Materia, TipoDocumento = tipo, Entidade = usuario });
                // Numbered 1 and dated 5 January of the year; as the only document of a brand-new
                // type it is the single row the document search by type returns.
                var documento = contrato ? new ContratoModel(tipo, 1, new DateTime(ano, 1, 5)) : new DocumentoModel(tipo, 1, new DateTime(ano, 1, 5));
                documento.Assunto = "Matéria " + tipo.Descricao;
                // Renomear is called after Assunto is set and before the save; the tests compare
                // the resulting DescricaoCompleta with the text shown in the vote form's matters
                // grid.
                documento.Renomear();
                // Saved through DocumentoService rather than a bare repository, then committed by
                // uow.Salvar.
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
                // The entity is returned after its scope is disposed; callers read its Id, its
                // type and its descriptions.
                return documento;
            }
        }

        /// <summary>
        /// The steps that add, from the session list, a vote of the session on the matter (found
        /// in the document search) with the given type, phase and result and the councillor's
        /// vote against, then wait for the votes list to show it; answer, when given, runs
        /// between saving and the list.
        /// </summary>
        private Func<Form, bool>[] PassosDaVotacao(DocumentoModel materia, TipoModel tipo, TipoModel fase, TipoModel resultado, PoliticoModel vereador, Func<Form, bool> resposta = null)
        {
            // In order: open the votes list, open a new vote, open the document search, pick the
            // matter, then fill and save the vote; callers may slice the array, as
            // Votacao_ExcluirAUltimaMateria takes the first four steps and two more.
            var passos = new System.Collections.Generic.List<Func<Form, bool>>
            {
                f =>
                {
                    // Clicked on the session list that NaLista has searched, whose row is the
                    // test's session.
                    Tela.Item(f, "AcoesVotacaoToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    // The votes list is found among the open windows, and its include opens a
                    // blank vote form.
                    Tela.Item(Tela.Aberto<Votacoes.ListarView>(), "AcoesIncluirToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    // The document search opens as a dialog, answered by the next step.
                    ((ToolStripSplitButton)Tela.Item(Tela.Aberto<Votacoes.CadastrarView>(), "MateriasAcoesIncluirSplitButton")).PerformButtonClick();
                    return true;
                },
                f =>
                {
                    // No error message may be waiting when the search is expected; until the
                    // search window appears the step returns false and NaTela repeats it.
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    var pesquisa = Tela.Aberto<PesquisaDocumentosView>();
                    if (pesquisa == null) return false;
                    // The type is chosen by the Vinculo whose text is the type's description,
                    // which carries the mark and so matches this matter's type alone.
                    Tela.Escolher<Vinculo>(Tela.Controle<ComboBox>(pesquisa, "DocumentoComboBox"), w => w.Texto == materia.TipoDocumento.Descricao);
                    Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                    var grade = Tela.Controle<DataGridView>(pesquisa, "ListaGridView");
                    // One row, because the new type holds no document but the matter.
                    Assert.Equal(1, grade.Rows.Count);
                    grade.Rows[0].Selected = true;
                    // Selecionar hands the selected row back to the vote form and is expected to
                    // close the search, which the next step waits for.
                    Tela.Controle<Button>(pesquisa, "SelecionarButton").PerformClick();
                    return true;
                },
                f =>
                {
                    var cadastro = Tela.Aberto<Votacoes.CadastrarView>().Controle;
                    // false until the search has closed; the first row of the form's matters must
                    // then show the matter's DescricaoCompleta.
                    if (Tela.Aberto<PesquisaDocumentosView>() != null) return false;
                    Assert.Equal(materia.DescricaoCompleta, Tela.Campo<DataGridView>(cadastro, "MateriaGridView").Rows[0].Cells[0].FormattedValue);
                    Tela.Escolher<TipoModel>(Tela.Campo<ComboBox>(cadastro, "TipoComboBox"), w => w.Id == tipo.Id);
                    Tela.Escolher<TipoModel>(Tela.Campo<ComboBox>(cadastro, "FaseComboBox"), w => w.Id == fase.Id);
                    Tela.Escolher<TipoModel>(Tela.Campo<ComboBox>(cadastro, "ResultadoComboBox"), w => w.Id == resultado.Id);
                    Tela.Escolher<AutorViewModel>(Tela.Campo<ComboBox>(cadastro, "VotosAutorComboBox"), w => w.Id == vereador.Id);
                    // The councillor is matched on Id and given TipoVoto.Contra, the vote whose
                    // tally is checked here and in the database.
                    Tela.Escolher<TipoVotoDescricao>(Tela.Campo<ComboBox>(cadastro, "VotosVotoComboBox"), w => w.Tipo == TipoVoto.Contra);
                    ((ToolStripSplitButton)Tela.Item(cadastro, "VotosAcoesIncluirToolSplitButton")).PerformButtonClick();
                    // The nominal vote fills the tally.
                    Assert.Equal("1", Tela.Campo<TextBox>(cadastro, "ContraTextBox").Text);
                    Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                    // After Ok the parent window is closed, and the final step waits for the votes
                    // list to show the saved vote.
                    cadastro.ParentForm.Close();
                    return true;
                }
            };
            // The optional answer goes after the form's step and before the list check, so it can
            // reply to a question that saving raises.
            if (resposta != null) passos.Add(resposta);
            // The final step returns false until the votes list shows exactly one row, the vote
            // just saved.
            passos.Add(f => Tela.Controle<DataGridView>(Tela.Aberto<Votacoes.ListarView>(), "ListaGridView").Rows.Count == 1);
            return passos.ToArray();
        }

        /// <summary>
        /// The matter is a contract, listed by its description in the form's matters.
        /// </summary>
        [Fact]
        public void Votacao_CadastrarPelaSessao_GravaAMateriaEOVotoNominal()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            // true makes the matter a ContratoModel, which must still be found in the document
            // search and shown by its DescricaoCompleta.
            var materia = NovaMateria(sessao.Ano, true);
            var tipo = NovoTipo(Tipo.TipoVotacao);
            var fase = NovoTipo(Tipo.Fase);
            var resultado = NovoTipo(Tipo.ResultadoVotacao);
            // The three types are new, so the combos of the vote form find them by these Ids
            // alone.
            NaLista(sessao, TipoModulo.SessoesLista, PassosDaVotacao(materia, tipo, fase, resultado, vereador));

            using (var session = Tela.Sessao(_programa))
            {
                // The session is new, so Single finds the one vote saved for it.
                var votacao = session.Query<VotacaoModel>().Single(w => w.Sessao.Id == sessao.Id);
                Assert.Equal(materia.Id, votacao.Documento.Id);
                Assert.Equal(resultado.Id, votacao.Resultado.Id);
                Assert.Equal(1, votacao.Contra);
                // Only a vote against was given; Favor, never filled, is expected to stay null
                // rather than 0.
                Assert.Null(votacao.Favor);
                // Votos.Single proves that exactly one nominal vote was stored, the councillor's
                // vote against.
                var voto = votacao.Votos.Single();
                Assert.Equal(vereador.Id, voto.Autor.Id);
                Assert.Equal(TipoVoto.Contra, voto.Voto);
            }
        }

        /// <summary>
        /// Two matters found in the document search, the last removed again from the vote form's
        /// matters: the first is left.
        /// </summary>
        [Fact]
        public void Votacao_ExcluirAUltimaMateria_FicaAPrimeira()
        {
            var sessao = NovaSessao();
            // Two matters, each the only document of its own new type in the session's year, so
            // each search returns one row.
            var materias = new[] { NovaMateria(sessao.Ano), NovaMateria(sessao.Ano) };
            var restantes = new string[0];
            // The first flow's first four steps pick the first matter; steps 2 and 3 of a second
            // flow open the search again and pick the second. The form step that reads tipo, fase,
            // resultado and vereador is left out, so the nulls passed are never read.
            NaLista(sessao, TipoModulo.SessoesLista, PassosDaVotacao(materias[0], null, null, null, null).Take(4)
                .Concat(PassosDaVotacao(materias[1], null, null, null, null).Skip(2).Take(2)).Concat(new Func<Form, bool>[]
            {
                f =>
                {
                    var cadastro = Tela.Aberto<Votacoes.CadastrarView>().Controle;
                    // Waits until the second search has closed before touching the matters grid.
                    if (Tela.Aberto<PesquisaDocumentosView>() != null) return false;
                    var grade = Tela.Campo<DataGridView>(cadastro, "MateriaGridView");
                    // The current cell is put on the second row, the one the exclude is expected
                    // to remove.
                    grade.CurrentCell = grade.Rows[1].Cells[0];
                    Tela.Item(cadastro, "MateriasAcoesExcluirToolButton").PerformClick();
                    // The shown text of each remaining row is copied while the form is still open.
                    restantes = grade.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].FormattedValue).ToArray();
                    // The form is closed without Ok; only its matters grid was needed.
                    cadastro.ParentForm.Close();
                    return true;
                }
            }).ToArray());

            // Only the first matter's description is left.
            Assert.Equal(new[] { materias[0].DescricaoCompleta }, restantes);
        }

        [Fact]
        public void Frequencia_CadastrarPelaSessao_GravaAPresencaDoVereador()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            var momento = NovoTipo(Tipo.MomentoFrequencia);
            var presente = NovoTipo(Tipo.PresencaFrequencia);
            // Read inside the step and compared after the run with the presence's description.
            object presencaListada = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, "AcoesFrequenciaToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    Tela.Item(Tela.Aberto<Frequencia.ListarView>(), "AcoesIncluirToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    var cadastro = Tela.Aberto<Frequencia.CadastrarView>().Controle;
                    Tela.Escolher<TipoModel>(Tela.Campo<ComboBox>(cadastro, "MomentoComboBox"), w => w.Id == momento.Id);
                    // Typed as "09:15" and checked below as a TimeOfDay of 9 hours 15 minutes.
                    Tela.Campo<MaskedTextBoxEx>(cadastro, "HoraTextBox").Text = "09:15";
                    Tela.Escolher<AutorViewModel>(Tela.Campo<ComboBox>(cadastro, "FrequenciasAutorComboBox"), w => w.Id == vereador.Id);
                    Tela.Escolher<TipoModel>(Tela.Campo<ComboBox>(cadastro, "FrequenciasPresencaComboBox"), w => w.Id == presente.Id);
                    ((ToolStripSplitButton)Tela.Item(cadastro, "FrequenciasAcoesIncluirToolSplitButton")).PerformButtonClick();
                    // The presence column names the presence, as the combo column shows its item.
                    presencaListada = Tela.Campo<DataGridView>(cadastro, "FrequenciasListaGridView").Rows[0].Cells["presencaDataGridViewTextBoxColumn"].FormattedValue;
                    Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                    cadastro.ParentForm.Close();
                    return true;
                },
                f => Tela.Controle<DataGridView>(Tela.Aberto<Frequencia.ListarView>(), "ListaGridView").Rows.Count == 1);

            using (var session = Tela.Sessao(_programa))
            {
                // Single by session: the one attendance list saved for the new session.
                var lista = session.Query<ListaFrequenciaModel>().Single(w => w.Sessao.Id == sessao.Id);
                Assert.Equal(momento.Id, lista.Momento.Id);
                // Only the time of day is compared; the date part of Hora is not read.
                Assert.Equal(new TimeSpan(9, 15, 0), lista.Hora.TimeOfDay);
                var frequencia = lista.Frequencias.Single();
                Assert.Equal(vereador.Id, frequencia.Autor.Id);
                Assert.Equal(presente.Id, frequencia.Presenca.Id);
            }
            Assert.Equal(presente.Descricao, presencaListada);
        }

        /// <summary>
        /// Runs the steps with the program set to the Cydebex voting panel, as Sistema >
        /// Configurações sets it, and gives the panel's file for the session, written in the form
        /// that Integracao reads (PainelEletronicoCydebex.Deserializar of a SessaoTransfer).
        /// </summary>
        private void ComPainel(Action acao)
        {
            // The settings object is resolved from the program's container and changed in place,
            // so the screens that the steps open read the Cydebex panel and its folder.
            var configuracoes = _programa.Container.Resolve<Configuracao2>();
            var tipo = configuracoes.PainelEletronicoTipo;
            var parametros = configuracoes.PainelEletronicoConfiguracoes;
            configuracoes.PainelEletronicoTipo = TipoPainelEletronico.Cydebex;
            // The folder is the temp path, where the import tests write their XML file before the
            // run.
            configuracoes.PainelEletronicoConfiguracoes = "caminho=" + System.IO.Path.GetTempPath();
            try
            {
                acao();
            }
            finally
            {
                // finally puts both values back even when a step or assertion throws, so later
                // tests in the collection see the panel as before.
                configuracoes.PainelEletronicoTipo = tipo;
                configuracoes.PainelEletronicoConfiguracoes = parametros;
            }
        }

        [Fact]
        public void Frequencia_ImportarXmlDoPainel_GravaAChamadaDoVereador()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            var marca = Marca();
            // The file name carries the test's mark, so two tests or runs do not read each other's
            // file in the shared temp folder.
            var arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "votacoes_" + marca + ".xml");
            // The session is named by its Id, year and date; the moment and the presence are given
            // only as descriptions with the mark, which the checks below use to find them.
            System.IO.File.WriteAllText(arquivo,
                "<sessao id=\"" + sessao.Id + "\"><numero>1</numero><ano>" + sessao.Ano + "</ano><data>" + sessao.Data.ToString("yyyy-MM-dd") + "</data><hora>09:00:00</hora>" +
                "<votacoes /><frequencias><lista-frequencia id=\"0\"><momento><descricao>Chamada " + marca + "</descricao></momento><hora>09:05:00</hora><lista>" +
                "<frequencia><vereador id=\"" + vereador.Id + "\" /><tipo><descricao>Presente " + marca + "</descricao></tipo></frequencia></lista></lista-frequencia></frequencias></sessao>");
            string mensagem = null;
            var listadas = -1;
            ComPainel(() => NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, "AcoesFrequenciaToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    // The file dialog is opened outside this step, so that the next step answers it.
                    var frequencias = Tela.Aberto<Frequencia.ListarView>();
                    frequencias.BeginInvoke((Action)(() => Tela.Item(frequencias, "AcoesImportarXMLToolButton").PerformClick()));
                    return true;
                },
                f => Usuarios.Tela.EscolherArquivo(arquivo),
                f => (mensagem = ProgramaFixture.FecharMensagem()) != null,
                f =>
                {
                    // The attendance lists are counted after the import.
                    listadas = Tela.Controle<DataGridView>(Tela.Aberto<Frequencia.ListarView>(), "ListaGridView").Rows.Count;
                    return true;
                }));

            // The success text as the program shows it, compared character for character.
            Assert.Equal("Importação das Frenquências executada com sucesso!", mensagem);
            Assert.Equal(1, listadas);
            using (var session = Tela.Sessao(_programa))
            {
                // One list for the session, whose moment and presence come from the file's
                // descriptions.
                var lista = session.Query<ListaFrequenciaModel>().Single(w => w.Sessao.Id == sessao.Id);
                Assert.Equal("Chamada " + marca, lista.Momento.Descricao);
                var frequencia = lista.Frequencias.Single();
                Assert.Equal(vereador.Id, frequencia.Autor.Id);
                Assert.Equal("Presente " + marca, frequencia.Presenca.Descricao);
            }
        }

        [Fact]
        public void Votacao_ImportarXmlDoPainel_GravaAVotacaoEOVotoNominal()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            var materia = NovaMateria(sessao.Ano);
            var marca = Marca();
            var arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "votacoes_" + marca + ".xml");
            // The vote names the matter by Id, number 1 and the session's year, and gives one vote
            // in favour both as the partial tally and as the councillor's nominal vote; both are
            // checked below.
            System.IO.File.WriteAllText(arquivo,
                "<sessao id=\"" + sessao.Id + "\"><numero>1</numero><ano>" + sessao.Ano + "</ano><data>" + sessao.Data.ToString("yyyy-MM-dd") + "</data><hora>09:00:00</hora>" +
                "<votacoes><votacao id=\"0\"><fase><descricao>Única " + marca + "</descricao></fase><tipo><descricao>Nominal " + marca + "</descricao></tipo><data>" + sessao.Data.ToString("yyyy-MM-dd") + "</data>" +
                "<materia id=\"" + materia.Id + "\"><numero>1</numero><ano>" + sessao.Ano + "</ano></materia>" +
                "<resultado><descricao>Aprovado " + marca + "</descricao></resultado><parciais favor=\"1\" contra=\"0\" branco=\"0\" ausente=\"0\" abstencao=\"0\" />" +
                "<votos><voto><vereador id=\"" + vereador.Id + "\"><nome>" + vereador.Nome + "</nome></vereador><tipo>Favor</tipo></voto></votos></votacao></votacoes>" +
                "<frequencias /></sessao>");
            string mensagem = null;
            var listadas = -1;
            ComPainel(() => NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, "AcoesVotacaoToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    var votacoes = Tela.Aberto<Votacoes.ListarView>();
                    // As for attendance, the import click is queued, so this step returns before
                    // the file dialog opens.
                    votacoes.BeginInvoke((Action)(() => Tela.Item(votacoes, "AcoesImportarXMLToolButton").PerformClick()));
                    return true;
                },
                f => Usuarios.Tela.EscolherArquivo(arquivo),
                f => (mensagem = ProgramaFixture.FecharMensagem()) != null,
                f =>
                {
                    listadas = Tela.Controle<DataGridView>(Tela.Aberto<Votacoes.ListarView>(), "ListaGridView").Rows.Count;
                    return true;
                }));

            // The import's success text, kept by the step that closed its message.
            Assert.Equal("Importação das Votações executada com sucesso!", mensagem);
            Assert.Equal(1, listadas);
            using (var session = Tela.Sessao(_programa))
            {
                var votacao = session.Query<VotacaoModel>().Single(w => w.Sessao.Id == sessao.Id);
                Assert.Equal(materia.Id, votacao.Documento.Id);
                // The result is matched by the description given in the file.
                Assert.Equal("Aprovado " + marca, votacao.Resultado.Descricao);
                // 1 comes from the file's favor partial.
                Assert.Equal(1, votacao.Favor);
                var voto = votacao.Votos.Single();
                Assert.Equal(vereador.Id, voto.Autor.Id);
                Assert.Equal(TipoVoto.Favor, voto.Voto);
            }
        }

        [Fact]
        public void Tribuna_IncluirPelaSessao_GravaOOradorEListaDeNovo()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            var listadas = -1;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, "AcoesTribunaToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    var tribuna = Tela.Aberto<TribunaLivreView>();
                    // The councillor is matched by Id among the free-floor authors.
                    Tela.Escolher<AutorViewModel>(Tela.Controle<ComboBox>(tribuna, "AutorComboBox"), w => w.Id == vereador.Id);
                    Tela.Controle<TextBox>(tribuna, "AssuntoTextBox").Text = "Saúde";
                    // The include writes the speaker at once; the grid is counted right after the
                    // click, and no Ok follows.
                    Tela.Item(tribuna, "AcoesIncluirToolButton").PerformClick();
                    listadas = Tela.Controle<DataGridView>(tribuna, "ListaGridView").Rows.Count;
                    return true;
                });

            Assert.Equal(1, listadas);
            using (var session = Tela.Sessao(_programa))
            {
                var orador = session.Query<TribunaModel>().Single(w => w.Sessao.Id == sessao.Id);
                Assert.Equal(vereador.Id, orador.Autor.Id);
                Assert.Equal("Saúde", orador.Assunto);
                // As the session's first speaker the entry gets sequence 1.
                Assert.Equal(1, orador.Sequencia);
            }
        }

        /// <summary>
        /// Each kind of session the program serves (sessions, meetings, public hearings), from
        /// its own list module: the new one gets its kind and a type of that kind.
        /// </summary>
        [Theory]
        [InlineData(ClasseSessao.Sessao)]
        [InlineData(ClasseSessao.Reuniao)]
        [InlineData(ClasseSessao.AudienciaPublica)]
        public void Sessao_CadastrarPelaLista_GravaEListaDeNovo(ClasseSessao classe)
        {
            // Gives the type kind and the list module of the class, so each case opens its own
            // list and saves a type of its own kind.
            var propriedades = SessaoModuloPropriedades.Construir(classe);
            var tipo = NovoTipo(propriedades.Tipo);
            var ano = NovoAno();
            // Set inside the callback and asserted after the run.
            var listada = false;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<SessoesListarView>(sl, propriedades.Lista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // passo++ advances on every call: case 0 opens the form, case 1 fills and
                    // saves it, case 2 searches the list and ends the run.
                    switch (passo++)
                    {
                        case 0:
                            // Returns false so that the next call finds the new form open.
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<SessoesCadastrarView>().Controle;
                            var tipos = Tela.Campo<ComboBox>(cadastro, "TipoComboBox");
                            Tipos.Tela.Escolher<TipoModel>(tipos, f => f.Id == tipo.Id);
                            // An explicit number, 7; the numbering test further down leaves it
                            // empty instead.
                            Tela.Campo<TextBox>(cadastro, "NumeroTextBox").Text = "7";
                            Tela.Campo<TextBox>(cadastro, "AnoTextBox").Text = ano.ToString();
                            // Day first: with year 2215, "10/03/2215" is checked as 10 March 2215.
                            Tela.Campo<DateTextBox>(cadastro, "DataTextBox").Text = "10/03/" + ano;
                            // Checked below as a TimeOfDay of 19:30.
                            Tela.Campo<MaskedTextBoxEx>(cadastro, "HoraTextBox").Text = "19:30";
                            Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                            // The form's parent window is closed after Ok, so the list is searched
                            // once the form is gone.
                            cadastro.ParentForm.Close();
                            return false;
                        case 2:
                            Tela.Controle<TextBox>(formulario, "AnoInicialTextBox").Text = ano.ToString();
                            Tela.Controle<TextBox>(formulario, "AnoFinalTextBox").Text = ano.ToString();
                            Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                            // true when the search finds exactly one row for the unique year.
                            listada = Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count == 1;
                            return true;
                        default:
                            return true;
                    }
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                // The year from NovoAno has no other session, so Single finds the one just saved.
                var sessao = session.Query<SessaoModel>().Single(w => w.Ano == ano);
                Assert.Equal(7, sessao.Numero);
                Assert.Equal(tipo.Id, sessao.Tipo.Id);
                // The class comes from the list module that opened the form.
                Assert.Equal(classe, sessao.Classe);
                Assert.Equal(new DateTime(ano, 3, 10), sessao.Data);
                Assert.Equal(new TimeSpan(19, 30, 0), sessao.Hora.TimeOfDay);
            }
            Assert.True(listada);
        }
    
        [Fact]
        public void Sessao_AlterarPelaLista_GravaONovoNumeroEAObservacao()
        {
            var sessao = NovaSessao();
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, "AcoesAlterarToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    var cadastro = Tela.Aberto<SessoesCadastrarView>();
                    // The form opens on the selected session, still numbered 1 as NovaSessao made
                    // it.
                    Assert.Equal("1", Tela.Controle<TextBox>(cadastro, "NumeroTextBox").Text);
                    Tela.Controle<TextBox>(cadastro, "NumeroTextBox").Text = "4";
                    Tela.Controle<TextBox>(cadastro, "ObservacoesTextBox").Text = "Alterada";
                    Tela.Controle<Button>(cadastro, "OkButton").PerformClick();
                    return true;
                },
                f => Tela.Aberto<SessoesCadastrarView>() == null);

            using (var session = Tela.Sessao(_programa))
            {
                var alterada = session.Get<SessaoModel>(sessao.Id);
                Assert.Equal(4, alterada.Numero);
                Assert.Equal("Alterada", alterada.Observacoes);
                // The edit leaves the year as it was.
                Assert.Equal(sessao.Ano, alterada.Ano);
            }
        }

        [Fact]
        public void Sessao_ExcluirPelaLista_ApagaASessao()
        {
            var sessao = NovaSessao();
            var listadas = -1;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    // The program's deletion question (DeleteForm, modal) is answered by the next step.
                    Tela.Item(f, "AcoesExcluirToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    // The question is looked up among the open forms; false repeats the step until
                    // it is up.
                    var pergunta = Application.OpenForms.OfType<DeleteForm>().FirstOrDefault();
                    if (pergunta == null) return false;
                    // Answering yes lets the exclusion go on.
                    Tela.Controle<Button>(pergunta, "SimButton").PerformClick();
                    return true;
                },
                f =>
                {
                    listadas = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Count;
                    // The grid is read until it has no row, which happens once the deletion has
                    // refreshed the list.
                    return listadas == 0;
                });

            Assert.Equal(0, listadas);
            using (var session = Tela.Sessao(_programa))
                Assert.Null(session.Get<SessaoModel>(sessao.Id));
        }

        [Fact]
        public void Pauta_IncluirPeloCadastroDaSessao_GravaODocumentoDaSessao()
        {
            var sessao = NovaSessao();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Pauta " + Marca());
                // A session document is named after its sub-type.
                tipo.Flags.TemSubTipo = true;
                sl.Get<IRepositorio<SubTipoDocumentoModel>>().Salvar(new SubTipoDocumentoModel(tipo, "Ordem do Dia"));
                uow.Salvar();
            }
            // The sessions' document type, as Sistema > Configurações sets it.
            var configuracoes = _programa.Container.Resolve<Configuracao2>();
            // Kept and restored in finally, so the other tests see the configuration unchanged
            // even if this one fails.
            var anterior = configuracoes.DocumentoSessao;
            configuracoes.DocumentoSessao = tipo;
            var listados = -1;
            try
            {
                // The list's session is opened to edit, and its documents are reached from that
                // form.
                NaLista(sessao, TipoModulo.SessoesLista,
                    f =>
                    {
                        Tela.Item(f, "AcoesAlterarToolButton").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        // The documents of the session open as a dialog of the session's form,
                        // opened outside this step so that the steps go on while it is up.
                        var cadastro = Tela.Aberto<SessoesCadastrarView>();
                        cadastro.BeginInvoke((Action)(() => Tela.Item(cadastro, "AcoesDocumentosToolButton").PerformClick()));
                        return true;
                    },
                    f =>
                    {
                        var documentos = Tela.Aberto<DocumentosListarView>();
                        // false repeats until the documents window has opened.
                        if (documentos == null) return false;
                        // Opens the document form for a new session document.
                        Tela.Item(documentos, "AcoesIncluirToolButton").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        var cadastro = Tela.Aberto<DocumentosCadastrarView>();
                        Tela.Controle<TextBox>(cadastro, "ObservacoesTextBox").Text = "Pauta da sessão";
                        Tela.Controle<Button>(cadastro, "OkButton").PerformClick();
                        // The document form is closed directly after Ok.
                        cadastro.Close();
                        return true;
                    },
                    f =>
                    {
                        // A failed save shows its message while the step above waits in it.
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        var documentos = Tela.Aberto<DocumentosListarView>();
                        // The session's documents grid, expected to hold the one document saved.
                        listados = Tela.Controle<DataGridView>(documentos, "DocumentoFavoritoListaGridView").Rows.Count;
                        documentos.Close();
                        return true;
                    },
                    // The dialog's own loop ends before the window does.
                    f => Tela.Aberto<DocumentosListarView>() == null);
            }
            finally
            {
                configuracoes.DocumentoSessao = anterior;
            }

            // One document was listed before the list closed.
            Assert.Equal(1, listados);
            using (var session = Tela.Sessao(_programa))
            {
                // Single by session: the only document of the new session.
                var pauta = session.Query<SessaoDocumentoModel>().Single(w => w.Sessao.Id == sessao.Id);
                Assert.Equal(tipo.Id, pauta.TipoDocumento.Id);
                Assert.Equal("Pauta da sessão", pauta.Observacoes);
                // No sub-type was picked on the screen; the type's only sub-type is expected to be
                // the one stored.
                Assert.Equal("Ordem do Dia", pauta.SubTipo.Descricao);
            }
        }

        [Fact]
        public void Sessao_UrlDoVideoInvalida_AvisaENaoGrava()
        {
            // A session type made for this test, chosen by Id in the form.
            var tipo = NovoTipo(Tipo.TipoSessao);
            var ano = NovoAno();
            ValidacaoExcecao recusa = null;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<SessoesCadastrarView>(sl, TipoModulo.SessoesCadastro);
                    formulario.Controle.Ativo = true;
                    // The form is loaded for a new session, with no list in front of it.
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    Tela.Escolher<TipoModel>(Tela.Controle<ComboBox>(formulario, "TipoComboBox"), w => w.Id == tipo.Id);
                    Tela.Controle<TextBox>(formulario, "AnoTextBox").Text = ano.ToString();
                    // A path with no scheme, which the form refuses.
                    Tela.Controle<TextBox>(formulario, "URLVideoTextBox").Text = "video/1";
                    // The refusal reaches the test as a ValidacaoExcecao thrown out of the click,
                    // which Assert.Throws catches and keeps for the message check.
                    recusa = Assert.Throws<ValidacaoExcecao>(() => Tela.Controle<Button>(formulario, "OkButton").PerformClick());
                    return true;
                });
            }

            Assert.Equal("URL não é válida!", recusa.Message);
            using (var session = Tela.Sessao(_programa))
                Assert.False(session.Query<SessaoModel>().Any(w => w.Ano == ano));
        }
        /// <summary>
        /// Runs the steps on the search of votes across sessions (RelacaoVotacaoView) after it has
        /// searched the session's year, with the administrator in a group that may open the
        /// matter's documents (the screen offers only the document types the user's groups may
        /// open); he leaves the group again, as other tests expect him. Given an author, the screen
        /// opens for that author's votes (Carregar(AutorModel)).
        /// </summary>
        private void NaRelacaoVotacao(SessaoModel sessao, DocumentoModel materia, AutorModel autor, params Func<Form, bool>[] passos)
        {
            GrupoUsuarioModel vinculo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // A new group, named with a mark, that receives the administrator and full rights
                // on the module of the matter's type.
                var grupo = new GrupoModel { Nome = "Votações " + Marca() };
                sl.Get<NHibernate.ISession>().Save(grupo);
                vinculo = new GrupoUsuarioModel { Grupo = grupo, Usuario = Apoio.Entrar(sl) };
                sl.Get<NHibernate.ISession>().Save(vinculo);
                // The module is loaded by Id in this scope's session before the permission refers
                // to it.
                var permissao = new PermissaoModel { Entidade = grupo, Modulo = sl.Get<NHibernate.ISession>().Get<ModuloModel>(materia.TipoDocumento.ModuloVinculo.Modulo.Id) };
                // GrantAll gives the group every right on that module.
                permissao.GrantAll();
                sl.Get<NHibernate.ISession>().Save(permissao);
                uow.Salvar();
            }
            try
            {
                // The search runs for the session's year through NaTela, with Carregar or
                // Carregar(autor) as the loader.
                NaTela<RelacaoVotacaoView>(TipoModulo.ConsultaVotacoes, sessao.Ano, tela =>
                {
                    if (autor == null) tela.Carregar();
                    else tela.Carregar(autor);
                }, passos);
            }
            finally
            {
                // Only the membership is deleted; the group and its permission stay, with no
                // member.
                Tela.Gravar(_programa, session => session.Delete(session.Get<GrupoUsuarioModel>(vinculo.Id)));
            }
        }

        /// <summary>
        /// The search of votes across sessions finds the session's vote; its per-councillor
        /// report, of all votes found or of the selected rows, names the councillor who voted.
        /// </summary>
        [Theory]
        [InlineData("AcoesRelatoriosToolSplitButton")]
        [InlineData("votaçõesSelecionadasToolStripMenuItem")]
        public void RelacaoVotacao_PesquisarERelatorio_TrazAVotacaoEOVotoDoVereador(string item)
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            var materia = NovaMateria(sessao.Ano);
            NovaVotacao(sessao, materia, 0, vereador);
            var linhas = -1;
            string texto = null;
            // A null author: the screen loads for all votes before it searches the year.
            NaRelacaoVotacao(sessao, materia, null,
                f =>
                {
                    // No message may be up once the search has run.
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                    linhas = grade.Rows.Count;
                    // The first row, the session's only vote, is selected for the selected-rows
                    // report.
                    grade.Rows[0].Selected = true;
                    var botao = Tela.Item(f, item);
                    // The split button is clicked on its button part; the other item is a plain
                    // menu item.
                    if (botao is ToolStripSplitButton dividido) dividido.PerformButtonClick();
                    else botao.PerformClick();
                    return true;
                },
                f => (texto = Tela.LerRelatorio() ?? ProgramaFixture.FecharMensagem()) != null,
                f => Tela.Aberto<RelatorioView>() == null);

            Assert.Equal(1, linhas);
            Assert.Equal("Relatório de Votações por Vereador", texto.Split('\n')[0]);
            // The exported text shows fields as "Name: value" pairs, here the councillor's name.
            Assert.Contains("VereadorNome: " + vereador.Nome, texto);
        }

        /// <summary>
        /// The search opened for one councillor's votes lists only the votes in which he voted.
        /// </summary>
        [Fact]
        public void RelacaoVotacao_PesquisarPorVereador_ListaSoAsVotacoesDele()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            var materia = NovaMateria(sessao.Ano);
            // Only this vote, at order 0, holds this councillor's vote; the one at order 1 has a
            // new councillor.
            var dele = NovaVotacao(sessao, materia, 0, vereador);
            NovaVotacao(sessao, materia, 1, NovoVereador());
            long[] listadas = null;
            NaRelacaoVotacao(sessao, materia, vereador, f =>
            {
                // No message may be up after the search.
                Assert.Null(ProgramaFixture.FecharMensagem());
                // Each row's bound VotacaoViewModel gives the vote's Id through Dados.
                listadas = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                    .Select(s => ((VotacaoViewModel)s.DataBoundItem).Dados.Id).ToArray();
                return true;
            });

            // Exactly the one vote, and not the other vote of the same session.
            Assert.Equal(new[] { dele.Id }, listadas);
        }

        /// <summary>
        /// A vote found by the search across sessions opened to edit (Alterar): the notes changed
        /// are saved.
        /// </summary>
        [Fact]
        public void RelacaoVotacao_Alterar_GravaAObservacao()
        {
            var sessao = NovaSessao();
            var materia = NovaMateria(sessao.Ano);
            var votacao = NovaVotacao(sessao, materia, 0);
            Form janela = null;
            NaRelacaoVotacao(sessao, materia, null,
                f =>
                {
                    Tela.Item(f, "AcoesAlterarToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    // The window is kept so the last step can wait until it is disposed.
                    janela = Tela.Aberto<Votacoes.CadastrarView>();
                    var cadastro = ((Formulario<Votacoes.CadastrarView>)janela).Controle;
                    Tela.Campo<TextBox>(cadastro, "ObservacoesTextBox").Text = "Pela relação";
                    Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                    return true;
                },
                f => janela.IsDisposed);

            using (var session = Tela.Sessao(_programa))
                Assert.Equal("Pela relação", session.Get<VotacaoModel>(votacao.Id).Observacoes);
        }

        [Fact]
        public void Lote_AlterarDuasSessoesDaLista_GravaPublicarEmAmbas()
        {
            var sessao = NovaSessao();
            // A second session of the same type and year, numbered 2 and a week later, so the
            // year's list shows two rows.
            var outra = new SessaoModel { Classe = sessao.Classe, Tipo = sessao.Tipo, Numero = 2, Ano = sessao.Ano, Data = sessao.Data.AddDays(7), Hora = sessao.Hora };
            outra.Descrever();
            Tela.Gravar(_programa, session => session.Save(outra));
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    // Two selected rows open the batch dialog (modal), answered by the next step.
                    var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                    // Both sessions of the year, this test's two.
                    Assert.Equal(2, grade.Rows.Count);
                    grade.Rows[0].Selected = true;
                    grade.Rows[1].Selected = true;
                    // BeginInvoke queues the click, so this step returns before the modal batch
                    // dialog opens.
                    f.BeginInvoke((Action)(() => Tela.Item(f, "AcoesAlterarToolButton").PerformClick()));
                    return true;
                },
                f =>
                {
                    var lote = Tela.Aberto<SessoesLoteView>();
                    // false repeats until the batch dialog is up.
                    if (lote == null) return false;
                    // Index 1 is the choice that the assertions below read as Publicar true in
                    // both sessions.
                    Tela.Campo<ComboBox>(lote.Controle, "PublicarComboBox").SelectedIndex = 1;
                    Tela.Campo<Button>(lote.Controle, "AplicarButton").PerformClick();
                    return true;
                },
                f => Tela.Aberto<SessoesLoteView>() == null);

            using (var session = Tela.Sessao(_programa))
            {
                Assert.True(session.Get<SessaoModel>(sessao.Id).Publicar);
                Assert.True(session.Get<SessaoModel>(outra.Id).Publicar);
            }
        }

        /// <summary>
        /// The click either returns, and null is given back, or throws a ValidacaoExcecao, which is
        /// returned instead so the step can go on and try another number.
        /// </summary>
        private static ValidacaoExcecao Mover(Form mover)
        {
            try
            {
                Tela.Controle<Button>(mover, "MoverButton").PerformClick();
                return null;
            }
            catch (ValidacaoExcecao ex)
            {
                return ex;
            }
        }

        /// <summary>
        /// A session's document moved from the documents list of the session (Operações > Mover
        /// Documento) to another session of the same type, found by number and year; a number no
        /// session has is refused first.
        /// </summary>
        [Fact]
        public void MoverDocumento_PelaListaDeDocumentos_PassaODocumentoParaAOutraSessao()
        {
            var sessao = NovaSessao();
            // The destination shares the type, is numbered 2 and falls in the next year, which
            // NovoAno kept free of sessions.
            var destino = new SessaoModel { Classe = sessao.Classe, Tipo = sessao.Tipo, Numero = 2, Ano = sessao.Ano + 1, Data = sessao.Data.AddYears(1), Hora = sessao.Hora };
            destino.Descrever();
            Tela.Gravar(_programa, session => session.Save(destino));
            TipoDocumentoModel tipo;
            SessaoDocumentoModel pauta;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Pauta " + Marca());
                tipo.Flags.TemSubTipo = true;
                var subTipo = new SubTipoDocumentoModel(tipo, "Ordem do Dia");
                sl.Get<IRepositorio<SubTipoDocumentoModel>>().Salvar(subTipo);
                // The session is loaded by Id in this scope's session before the document refers
                // to it.
                pauta = new SessaoDocumentoModel(tipo, sl.Get<NHibernate.ISession>().Get<SessaoModel>(sessao.Id)) { SubTipo = subTipo };
                // Renomear names the document before it is saved; after the move the check expects
                // "Ordem do Dia - " followed by the destination's Descricao.
                pauta.Renomear();
                // Saved through DocumentoService and committed by uow.Salvar.
                sl.Get<DocumentoService>().Salvar(pauta);
                uow.Salvar();
            }
            var configuracoes = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracoes.DocumentoSessao;
            // The document type of sessions, restored in finally.
            configuracoes.DocumentoSessao = tipo;
            ValidacaoExcecao recusa = null;
            string mensagem = null;
            try
            {
                NaLista(sessao, TipoModulo.SessoesLista,
                    f =>
                    {
                        Tela.Item(f, "AcoesDocumentosToolButton").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        // The move opens as a dialog of the documents list, answered by the next step.
                        var documentos = Tela.Aberto<DocumentosListarView>();
                        // false repeats until the documents list has opened.
                        if (documentos == null) return false;
                        // The list suggests the current year; the session's is searched.
                        Tela.Campo<TextBox>(documentos.Controle, "AnoInicialTextBox").Text = sessao.Ano.ToString();
                        Tela.Campo<Button>(documentos.Controle, "PesquisarButton").PerformClick();
                        var grade = Tela.Controle<DataGridView>(documentos, "DocumentoFavoritoListaGridView");
                        // One row, the document made above.
                        Assert.Equal(1, grade.Rows.Count);
                        grade.Rows[0].Selected = true;
                        documentos.BeginInvoke((Action)(() => Tela.Campo<ToolStripMenuItem>(documentos.Controle, "OperacoesMoverDocumentoMenuItem").PerformClick()));
                        return true;
                    },
                    f =>
                    {
                        var mover = Tela.Aberto<MoverDocumentoView>();
                        if (mover == null) return false;
                        // The same type as the session, matched by Id.
                        Tela.Escolher<TipoModel>(Tela.Controle<ComboBox>(mover, "TipoComboBox"), w => w.Id == sessao.Tipo.Id);
                        Tela.Controle<TextBox>(mover, "AnoTextBox").Text = destino.Ano.ToString();
                        // No session of this type has number 3 in the destination year, so the
                        // first move is refused with "SESSÃO não encontrada!".
                        Tela.Controle<TextBox>(mover, "NumeroTextBox").Text = "3";
                        recusa = Mover(mover);
                        // Number 2 is the destination, so the second move goes on to its
                        // confirmation.
                        Tela.Controle<TextBox>(mover, "NumeroTextBox").Text = "2";
                        // The confirmation (modal) is answered by the next step; a refusal ends
                        // the dialog here, as nothing may throw inside its loop.
                        var erro = Mover(mover);
                        if (erro != null)
                        {
                            recusa = erro;
                            mover.Close();
                        }
                        return true;
                    },
                    f => Tela.Aberto<MoverDocumentoView>() == null || Tela.Responder("Yes"),
                    f => (mensagem = ProgramaFixture.FecharMensagem()) != null || Tela.Aberto<MoverDocumentoView>() == null,
                    f =>
                    {
                        // Waits until the move dialog has closed, then closes the documents list.
                        if (Tela.Aberto<MoverDocumentoView>() != null) return false;
                        Tela.Aberto<DocumentosListarView>().Close();
                        return true;
                    });
            }
            finally
            {
                configuracoes.DocumentoSessao = anterior;
            }

            // Set by the first, refused move.
            Assert.Equal("SESSÃO não encontrada!", recusa.Message);
            Assert.Equal("Documentos movidos com êxito!", mensagem);
            using (var session = Tela.Sessao(_programa))
            {
                var movido = session.Get<SessaoDocumentoModel>(pauta.Id);
                Assert.Equal(destino.Id, movido.Sessao.Id);
                // The document's full description now follows the destination session.
                Assert.Equal("Ordem do Dia - " + destino.Descricao, movido.DescricaoCompleta);
            }
        }

        /// <summary>
        /// Lista de Presença from the session list: the councillor added leaves the choices and
        /// goes to the list, which the generated report names.
        /// </summary>
        [Fact]
        public void ListaPresenca_IncluirVereadorEGerar_OVereadorSaiDasEscolhasEVaiAoRelatorio()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            var momento = NovoTipo(Tipo.MomentoFrequencia);
            var listados = -1;
            var oferecido = true;
            string texto = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    // The list opens as a dialog, answered by the next step.
                    f.BeginInvoke((Action)(() => Tela.Item(f, "AcoesListaPresencaMenuItem").PerformClick()));
                    return true;
                },
                f =>
                {
                    var lista = Tela.Aberto<ListaPresencaView>();
                    // false repeats until the attendance list dialog is up.
                    if (lista == null) return false;
                    Tela.Escolher<TipoModel>(Tela.Controle<ComboBox>(lista, "MomentoComboBox"), w => w.Id == momento.Id);
                    Tela.Controle<MaskedTextBoxEx>(lista, "HoraTextBox").Text = "09:15";
                    // This dialog's author combo holds AutorModel items, not AutorViewModel as in
                    // the other forms.
                    Tela.Escolher<AutorModel>(Tela.Controle<ComboBox>(lista, "AutorComboBox"), w => w.Id == vereador.Id);
                    ((ToolStripSplitButton)Tela.Item(lista, "AcoesIncluirToolButton")).PerformButtonClick();
                    // One row for the one councillor added.
                    listados = Tela.Controle<DataGridView>(lista, "ListaGridView").Rows.Count;
                    // true if the councillor is still among the author choices; the test expects
                    // him gone.
                    oferecido = Tela.Controle<ComboBox>(lista, "AutorComboBox").Items.Cast<AutorModel>().Any(w => w.Id == vereador.Id);
                    // Gerar opens the report that the next step reads.
                    Tela.Controle<Button>(lista, "GerarButton").PerformClick();
                    return true;
                },
                f => (texto = Tela.LerRelatorio() ?? ProgramaFixture.FecharMensagem()) != null,
                f => Tela.Aberto<RelatorioView>() == null);

            Assert.Equal(1, listados);
            Assert.False(oferecido);
            Assert.Contains("Lista de Presença", texto);
            Assert.Contains(momento.Descricao, texto);
            Assert.Contains(vereador.Nome, texto);
        }

        /// <summary>
        /// An attendance list of the session (a moment at 09:15) with the councillor present.
        /// </summary>
        private ListaFrequenciaModel NovaListaFrequencia(SessaoModel sessao, PoliticoModel vereador)
        {
            var momento = NovoTipo(Tipo.MomentoFrequencia);
            var presente = NovoTipo(Tipo.PresencaFrequencia);
            // The list's Frequencias starts as an empty list so that the one presence can be
            // added.
            var lista = new ListaFrequenciaModel { Sessao = sessao, Momento = momento, Hora = new DateTime(1753, 1, 1, 9, 15, 0), Frequencias = new System.Collections.Generic.List<FrequenciaModel>() };
            lista.Frequencias.Add(new FrequenciaModel { ListaFrequencia = lista, Autor = vereador, Presenca = presente });
            Tela.Gravar(_programa, session =>
            {
                session.Save(lista);
                // The presence is saved explicitly after its list, in the same Gravar.
                session.Save(lista.Frequencias[0]);
            });
            return lista;
        }

        /// <summary>
        /// The detailed report of the session selected in the list names the session and, in its
        /// attendance part, the councillor present.
        /// </summary>
        [Fact]
        public void Relatorio_DaSessaoSelecionada_TrazASessaoEAFrequencia()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            // The attendance list gives the report a councillor to name in its attendance part.
            NovaListaFrequencia(sessao, vereador);
            string texto = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    // The session's row is selected; the split button's own click prints the
                    // report of the selection.
                    Tela.Controle<DataGridView>(f, "ListaGridView").Rows[0].Selected = true;
                    ((ToolStripSplitButton)Tela.Item(f, "AcoesRelatoriosToolSplitButton")).PerformButtonClick();
                    return true;
                },
                f => (texto = Tela.LerRelatorio() ?? ProgramaFixture.FecharMensagem()) != null,
                f => Tela.Aberto<RelatorioView>() == null);

            // The exported text names the report, SessaoReport.
            Assert.Contains("Relatório: SessaoReport", texto);
            // The header shows the year and the session type's Descricao.
            Assert.Contains("Ano: " + sessao.Ano + "; Tipo: " + sessao.Tipo.Descricao, texto);
            Assert.Contains("VereadorNome: " + vereador.Nome, texto);
        }

        /// <summary>
        /// Relação de Frequências of the sessions the list's filters find: the session's
        /// attendance list with its moment and the councillor present.
        /// </summary>
        [Fact]
        public void Relatorio_RelacaoDeFrequencias_TrazOMomentoEOVereador()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            var lista = NovaListaFrequencia(sessao, vereador);
            string texto = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    // A plain menu item, reporting on the sessions the list found.
                    Tela.Item(f, "AcoesRelacaoFrequenciasMenuItem").PerformClick();
                    return true;
                },
                f => (texto = Tela.LerRelatorio() ?? ProgramaFixture.FecharMensagem()) != null,
                f => Tela.Aberto<RelatorioView>() == null);

            // Title, moment and councillor are each searched in the whole exported text.
            Assert.Contains("Relatório de Lista de Frequência", texto);
            Assert.Contains(lista.Momento.Descricao, texto);
            Assert.Contains(vereador.Nome, texto);
        }

        /// <summary>
        /// A new session of a type, left without a number, gets the next number of its type in
        /// its year; a number the type already has in that year is refused first.
        /// </summary>
        [Fact]
        public void Sessao_CadastrarSemNumero_RecebeOSeguinteDoTipoNoAno()
        {
            // The existing session holds number 1 for its type and year.
            var existente = NovaSessao();
            ValidacaoExcecao recusa = null;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<SessoesCadastrarView>(sl, TipoModulo.SessoesCadastro);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    Tela.Escolher<TipoModel>(Tela.Controle<ComboBox>(formulario, "TipoComboBox"), w => w.Id == existente.Tipo.Id);
                    Tela.Controle<TextBox>(formulario, "AnoTextBox").Text = existente.Ano.ToString();
                    Tela.Controle<DateTextBox>(formulario, "DataTextBox").Text = "10/03/" + existente.Ano;
                    // Number 1 is taken by the existing session of the same type and year, so the
                    // first Ok throws.
                    Tela.Controle<TextBox>(formulario, "NumeroTextBox").Text = "1";
                    recusa = Assert.Throws<ValidacaoExcecao>(() => Tela.Controle<Button>(formulario, "OkButton").PerformClick());
                    // The number is cleared; with 1 taken, the save gives the next number, 2.
                    Tela.Controle<TextBox>(formulario, "NumeroTextBox").Text = string.Empty;
                    Tela.Controle<Button>(formulario, "OkButton").PerformClick();
                    return true;
                });
            }

            Assert.Equal("Já existe uma outra Sessão com esta numeração!", recusa.Message);
            using (var session = Tela.Sessao(_programa))
            {
                // The type is used by the existing session and the new one alone, so leaving out
                // the existing Id leaves one.
                var nova = session.Query<SessaoModel>().Single(w => w.Tipo.Id == existente.Tipo.Id && w.Id != existente.Id);
                Assert.Equal(2, nova.Numero);
                Assert.Equal(existente.Ano, nova.Ano);
            }
        }

        /// <summary>
        /// A vote of the session on the matter, at the given place in the session's order; the
        /// councillor, when given, votes in favour.
        /// </summary>
        private VotacaoModel NovaVotacao(SessaoModel sessao, DocumentoModel materia, int ordem, PoliticoModel vereador = null)
        {
            var tipo = NovoTipo(Tipo.TipoVotacao);
            var fase = NovoTipo(Tipo.Fase);
            var resultado = NovoTipo(Tipo.ResultadoVotacao);
            VotacaoModel votacao = null;
            Tela.Gravar(_programa, session =>
            {
                // Related rows are taken with Load by Id inside this session rather than reusing
                // objects of other sessions; Favor is 1 and Ordem is the vote's place in the
                // session.
                votacao = new VotacaoModel { Resultado = session.Load<TipoModel>(resultado.Id), Sessao = session.Load<SessaoModel>(sessao.Id), Documento = session.Load<DocumentoModel>(materia.Id), Tipo = session.Load<TipoModel>(tipo.Id), Fase = session.Load<TipoModel>(fase.Id), Data = sessao.Data, Favor = 1, Ordem = ordem };
                // With a councillor, one nominal vote in favour is added to Votos before the save.
                if (vereador != null) votacao.Votos.Add(new VotoModel { Votacao = votacao, Autor = session.Load<AutorModel>(vereador.Id), Voto = TipoVoto.Favor });
                session.Save(votacao);
            });
            return votacao;
        }

        /// <summary>
        /// The session's last vote moved one row up in the session's votes list: the order written
        /// back puts it before the one that was above it.
        /// </summary>
        [Fact]
        public void Votacao_ParaCima_TrocaAOrdemComADeCima()
        {
            var sessao = NovaSessao();
            var materia = NovaMateria(sessao.Ano);
            // Orders 0 and 1 make the second vote the last row of the list, which the step checks
            // first.
            var primeira = NovaVotacao(sessao, materia, 0);
            var segunda = NovaVotacao(sessao, materia, 1);
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, "AcoesVotacaoToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    var votacoes = Tela.Aberto<Votacoes.ListarView>();
                    var grade = Tela.Controle<DataGridView>(votacoes, "ListaGridView");
                    var ultima = grade.Rows[grade.Rows.Count - 1];
                    Assert.Equal(segunda.Id, ((VotacaoViewModel)ultima.DataBoundItem).Dados.Id);
                    // The selection is cleared so that the last row alone is selected.
                    grade.ClearSelection();
                    // The current cell must be a visible cell, as a DataGridView refuses an
                    // invisible one, so the first visible cell of the last row is taken.
                    grade.CurrentCell = ultima.Cells.Cast<DataGridViewCell>().First(w => w.Visible);
                    ultima.Selected = true;
                    // Moves the last vote one row up; the new order is read from a new session.
                    Tela.Item(votacoes, "AcoesParaCimaToolButton").PerformClick();
                    return true;
                });

            using (var session = Tela.Sessao(_programa))
            {
                // Only the relative order is checked, not the values written.
                Assert.True(session.Get<VotacaoModel>(segunda.Id).Ordem < session.Get<VotacaoModel>(primeira.Id).Ordem);
            }
        }

        /// <summary>
        /// Gerar Documento "Relatório de Votação" on the session's vote, from its votes list, with
        /// the given type as the vote document type of Sistema > Configurações.
        /// </summary>
        private void GerarDocumentoDaVotacao(SessaoModel sessao, TipoDocumentoModel ficha)
        {
            var configuracoes = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracoes.DocumentoVotacao;
            // Restored in finally, like the other configuration changes.
            configuracoes.DocumentoVotacao = ficha;
            try
            {
                NaLista(sessao, TipoModulo.SessoesLista,
                    f =>
                    {
                        Tela.Item(f, "AcoesVotacaoToolButton").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        var votacoes = Tela.Aberto<Votacoes.ListarView>();
                        // The session's one vote is selected.
                        Tela.Controle<DataGridView>(votacoes, "ListaGridView").Rows[0].Selected = true;
                        Tela.Item(votacoes, "AcoesGerarRelatorioVotacaoMenuItem").PerformClick();
                        // No message box may be open after generating.
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        return true;
                    });
            }
            finally
            {
                configuracoes.DocumentoVotacao = anterior;
            }
        }

        /// <summary>
        /// Gerar Documento "Relatório de Votação" on the selected vote, with the vote document
        /// type set in Sistema > Configurações and linked under the matter's type: a document of
        /// that type, child of the matter, holding the vote record as its published file.
        /// </summary>
        [Fact]
        public void Votacao_GerarDocumento_CriaOFilhoDaMateriaComAFicha()
        {
            var sessao = NovaSessao();
            var materia = NovaMateria(sessao.Ano);
            NovaVotacao(sessao, materia, 0);
            TipoDocumentoModel ficha;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                ficha = Apoio.NovoTipoDocumento(sl, "Ficha de Votação " + Marca());
                var pai = sl.Get<NHibernate.ISession>().Get<TipoDocumentoModel>(materia.TipoDocumento.Id);
                // A Normal link with the matter's type as parent and the vote document type as
                // child.
                var vinculo = new TipoDocumentoVinculoModel(TipoDocumentoVinculo.Normal, new TipoDocumentoVinculoDadosModel { Pai = pai, Filho = ficha }) { Descricao = "Votação " + Marca(), Descricoes = "Votações" };
                sl.Get<IRepositorio<TipoDocumentoVinculoModel>>().Salvar(vinculo);
                uow.Salvar();
            }
            GerarDocumentoDaVotacao(sessao, ficha);

            using (var session = Tela.Sessao(_programa))
            {
                // Single: one document of the new vote type exists.
                var gerado = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == ficha.Id);
                // Pais.Single: the generated document has the matter as its one parent.
                Assert.Equal(materia.Id, gerado.Pais.Single().Pai.Id);
                // The subject ends with " - " and the matter's subject.
                Assert.EndsWith(" - " + materia.Assunto, gerado.Assunto);
                var arquivo = gerado.Arquivos.Single();
                Assert.Equal("Relatório de Votação", arquivo.Descricao);
                // The vote record is published with the document.
                Assert.True(arquivo.Publicar);
            }
        }

        /// <summary>
        /// Without a link between the matter's type and the vote document type, generating
        /// creates no document.
        /// </summary>
        [Fact]
        public void Votacao_GerarDocumentoSemVinculoDosTipos_NaoCriaDocumento()
        {
            var sessao = NovaSessao();
            var materia = NovaMateria(sessao.Ano);
            NovaVotacao(sessao, materia, 0);
            TipoDocumentoModel ficha;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                ficha = Apoio.NovoTipoDocumento(sl, "Ficha de Votação " + Marca());
                // Only the type is made; no link joins it to the matter's type.
                uow.Salvar();
            }
            GerarDocumentoDaVotacao(sessao, ficha);

            using (var session = Tela.Sessao(_programa))
                Assert.False(session.Query<DocumentoModel>().Any(w => w.TipoDocumento.Id == ficha.Id));
        }

        /// <summary>
        /// The reports of the session list's menu, for the sessions its filters find (a session
        /// with a councillor present and voting in favour): each with its title and the data of
        /// its kind ({0} the councillor, {1} and {2} the session type's names).
        /// </summary>
        [Theory]
        [InlineData("AcoesRelacaoDetalhadaMenuItem", "Relatório de Sessões", "VereadorNome: {0}; VereadorApelido: VER; Partido")]
        [InlineData("AcoesRelacaoResumidaMenuItem", "Relatório de Sessões", "Tipo: {1}; Data")]
        [InlineData("AcoesContagemSessaoMenuItem", "Contagem de Sessões", "Tipo: {2}; Data")]
        [InlineData("mensalToolStripMenuItem", "Contagem de Frequências", "Vereador: {0}; Total: 1")]
        [InlineData("anualToolStripMenuItem", "Contagem de Frequências", "Vereador: {0}; Total: 1")]
        [InlineData("AcoesRelacaoVotacoesMenuItem", "Relatório de Votações", "VereadorNome: {0}")]
        [InlineData("toolStripMenuItem1", "Relatório de Votações por Vereador", "VereadorNome: {0}; TipoVotoDescricao: A favor")]
        public void Relatorio_DoMenuDaLista_TrazOTituloEOsDados(string item, string titulo, string dados)
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            NovaListaFrequencia(sessao, vereador);
            // Both an attendance list and a vote with the councillor, so every report of the menu
            // has data to print.
            NovaVotacao(sessao, NovaMateria(sessao.Ano), 0, vereador);
            string texto = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    // Every item of the theory is a plain click with PerformClick.
                    Tela.Item(f, item).PerformClick();
                    return true;
                },
                f => (texto = Tela.LerRelatorio() ?? ProgramaFixture.FecharMensagem()) != null,
                f => Tela.Aberto<RelatorioView>() == null);

            // The first line of the text is the report's title.
            Assert.Equal(titulo, texto.Split('\n')[0]);
            // {0} is the councillor's name, {1} the type's Descricao and {2} its Descricoes: with
            // mark 3fa9c1, "Tipo: {2}; Data" becomes "Tipo: Ordinárias 3fa9c1; Data".
            Assert.Contains(string.Format(dados, vereador.Nome, sessao.Tipo.Descricao, sessao.Tipo.Descricoes), texto);
        }

        /// <summary>
        /// The report of the row selected in the session's attendance lists and in its votes, each
        /// list opened from the session list: its title and the councillor present or voting.
        /// </summary>
        [Theory]
        [InlineData("AcoesFrequenciaToolButton", "Relatório de Lista de Frequência")]
        [InlineData("AcoesVotacaoToolButton", "Relatório de Votações")]
        public void Relatorio_DaLinhaDaListaDaSessao_TrazOVereador(string lista, string titulo)
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            NovaListaFrequencia(sessao, vereador);
            NovaVotacao(sessao, NovaMateria(sessao.Ano), 0, vereador);
            string texto = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, lista).PerformClick();
                    return true;
                },
                f =>
                {
                    // The last open form is the list the previous step opened, whichever of the
                    // two kinds it is.
                    var aberta = Application.OpenForms.Cast<Form>().Last();
                    Tela.Controle<DataGridView>(aberta, "ListaGridView").Rows[0].Selected = true;
                    ((ToolStripSplitButton)Tela.Item(aberta, "AcoesRelatoriosToolSplitButton")).PerformButtonClick();
                    return true;
                },
                f => (texto = Tela.LerRelatorio() ?? ProgramaFixture.FecharMensagem()) != null,
                f => Tela.Aberto<RelatorioView>() == null);

            Assert.Equal(titulo, texto.Split('\n')[0]);
            Assert.Contains("VereadorNome: " + vereador.Nome, texto);
        }

        /// <summary>
        /// The Ficha of a session from its form (opened to edit from the list): the session and
        /// the councillor of its attendance.
        /// </summary>
        [Fact]
        public void Relatorio_FichaDaSessao_TrazASessaoEAFrequencia()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            NovaListaFrequencia(sessao, vereador);
            string texto = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, "AcoesAlterarToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    ((ToolStripSplitButton)Tela.Item(Tela.Aberto<SessoesCadastrarView>(), "AcoesFichaToolButton")).PerformButtonClick();
                    return true;
                },
                f => (texto = Tela.LerRelatorio() ?? ProgramaFixture.FecharMensagem()) != null,
                f => Tela.Aberto<RelatorioView>() == null);

            Assert.Equal("Relatório de Sessões", texto.Split('\n')[0]);
            // The session's fields appear as "Name: value" pairs, joined by "; " in this order.
            Assert.Contains("Id: " + sessao.Id + "; Classe: 0; Numero: 1; Ano: " + sessao.Ano, texto);
            Assert.Contains("VereadorNome: " + vereador.Nome, texto);
        }

        /// <summary>
        /// The report of an attendance list's form and of a vote's form, each opened to edit from
        /// its list of the session: its title, the councillor present or voting, and the closing
        /// signatures of Sistema > Configurações, printed as the form offers by default.
        /// </summary>
        [Theory]
        [InlineData("AcoesFrequenciaToolButton", "Relatório de Lista de Frequência")]
        [InlineData("AcoesVotacaoToolButton", "Relatório de Votacoes")]
        public void Relatorio_DoCadastroDaListaDaSessao_TrazOVereadorEAsAssinaturas(string lista, string titulo)
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            NovaListaFrequencia(sessao, vereador);
            NovaVotacao(sessao, NovaMateria(sessao.Ano), 0, vereador);
            string texto = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, lista).PerformClick();
                    return true;
                },
                f =>
                {
                    // The list opened by the previous step is the last open form.
                    var aberta = Application.OpenForms.Cast<Form>().Last();
                    Tela.Controle<DataGridView>(aberta, "ListaGridView").Rows[0].Selected = true;
                    // Opens the selected row to edit.
                    Tela.Item(aberta, "AcoesAlterarToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    ((ToolStripSplitButton)Tela.Item(Application.OpenForms.Cast<Form>().Last(), "AcoesRelatoriosToolSplitButton")).PerformButtonClick();
                    return true;
                },
                f => (texto = Tela.LerRelatorio() ?? ProgramaFixture.FecharMensagem()) != null,
                f => Tela.Aberto<RelatorioView>() == null);

            Assert.Equal(titulo, texto.Split('\n')[0]);
            Assert.Contains("VereadorNome: " + vereador.Nome, texto);
            // The first closing signature from the configuration, printed by default.
            Assert.Contains("1. Descricao: Presidente", texto);
        }

        /// <summary>
        /// A vote opened to edit from the session's votes list: the tally and notes changed are
        /// saved.
        /// </summary>
        [Fact]
        public void Votacao_AlterarPelaLista_GravaOPlacarEAObservacao()
        {
            var sessao = NovaSessao();
            var votacao = NovaVotacao(sessao, NovaMateria(sessao.Ano), 0);
            Form janela = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, "AcoesVotacaoToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    var votacoes = Tela.Aberto<Votacoes.ListarView>();
                    Tela.Controle<DataGridView>(votacoes, "ListaGridView").Rows[0].Selected = true;
                    Tela.Item(votacoes, "AcoesAlterarToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    janela = Tela.Aberto<Votacoes.CadastrarView>();
                    var cadastro = ((Formulario<Votacoes.CadastrarView>)janela).Controle;
                    // 1 comes from the Favor that NovaVotacao stored.
                    Assert.Equal("1", Tela.Campo<TextBox>(cadastro, "FavorTextBox").Text);
                    Tela.Campo<TextBox>(cadastro, "ContraTextBox").Text = "2";
                    Tela.Campo<TextBox>(cadastro, "ObservacoesTextBox").Text = "Alterada";
                    Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                    return true;
                },
                f => janela.IsDisposed);

            using (var session = Tela.Sessao(_programa))
            {
                var alterada = session.Get<VotacaoModel>(votacao.Id);
                // Favor keeps 1 while Contra and the notes take the new values.
                Assert.Equal(1, alterada.Favor);
                Assert.Equal(2, alterada.Contra);
                Assert.Equal("Alterada", alterada.Observacoes);
            }
        }

        /// <summary>
        /// A vote added from the session with the vote document type set (and linked under the
        /// matter's type), answering Yes to the form's question: the vote record is made a
        /// document, child of the matter.
        /// </summary>
        [Fact]
        public void Votacao_CadastrarGerandoODocumento_CriaOFilhoDaMateria()
        {
            var sessao = NovaSessao();
            var vereador = NovoVereador();
            var materia = NovaMateria(sessao.Ano);
            TipoDocumentoModel ficha;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                ficha = Apoio.NovoTipoDocumento(sl, "Ficha de Votação " + Marca());
                var pai = sl.Get<NHibernate.ISession>().Get<TipoDocumentoModel>(materia.TipoDocumento.Id);
                sl.Get<IRepositorio<TipoDocumentoVinculoModel>>().Salvar(new TipoDocumentoVinculoModel(TipoDocumentoVinculo.Normal, new TipoDocumentoVinculoDadosModel { Pai = pai, Filho = ficha }) { Descricao = "Votação " + Marca(), Descricoes = "Votações" });
                uow.Salvar();
            }
            var configuracoes = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracoes.DocumentoVotacao;
            configuracoes.DocumentoVotacao = ficha;
            try
            {
                // The answer Yes goes after saving, to the question about making the document.
                NaLista(sessao, TipoModulo.SessoesLista, PassosDaVotacao(materia, NovoTipo(Tipo.TipoVotacao), NovoTipo(Tipo.Fase), NovoTipo(Tipo.ResultadoVotacao), vereador, f => Tela.Responder("Yes")));
            }
            finally
            {
                // Restored in finally.
                configuracoes.DocumentoVotacao = anterior;
            }

            using (var session = Tela.Sessao(_programa))
            {
                // One document of the vote type, created by answering Yes.
                var gerado = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == ficha.Id);
                Assert.Equal(materia.Id, gerado.Pais.Single().Pai.Id);
                Assert.Equal("Relatório de Votação", gerado.Arquivos.Single().Descricao);
            }
        }

        /// <summary>
        /// Two votes of the session selected in its votes list and altered in batch: the type,
        /// phase, result, tally and notes given are written to both.
        /// </summary>
        [Fact]
        public void Votacao_AlterarEmLote_GravaOsValoresEmAmbas()
        {
            var sessao = NovaSessao();
            var materia = NovaMateria(sessao.Ano);
            var primeira = NovaVotacao(sessao, materia, 0);
            var segunda = NovaVotacao(sessao, materia, 1);
            var tipo = NovoTipo(Tipo.TipoVotacao);
            var fase = NovoTipo(Tipo.Fase);
            var resultado = NovoTipo(Tipo.ResultadoVotacao);
            Formulario<Votacoes.CadastrarView> lote = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, "AcoesVotacaoToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    // Two selected rows open the batch form as a dialog, answered by the next step.
                    var votacoes = Tela.Aberto<Votacoes.ListarView>();
                    var grade = Tela.Controle<DataGridView>(votacoes, "ListaGridView");
                    grade.Rows[0].Selected = true;
                    grade.Rows[1].Selected = true;
                    votacoes.BeginInvoke((Action)(() => Tela.Item(votacoes, "AcoesAlterarToolButton").PerformClick()));
                    return true;
                },
                f =>
                {
                    // The batch form is the last visible vote form; closed ones stay among the
                    // open forms, hidden.
                    lote = Application.OpenForms.OfType<Formulario<Votacoes.CadastrarView>>().LastOrDefault(w => w.Visible);
                    if (lote == null) return false;
                    var cadastro = lote.Controle;
                    Tela.Escolher<TipoModel>(Tela.Campo<ComboBox>(cadastro, "TipoComboBox"), w => w.Id == tipo.Id);
                    Tela.Escolher<TipoModel>(Tela.Campo<ComboBox>(cadastro, "FaseComboBox"), w => w.Id == fase.Id);
                    Tela.Escolher<TipoModel>(Tela.Campo<ComboBox>(cadastro, "ResultadoComboBox"), w => w.Id == resultado.Id);
                    // Favor is the only tally field changed.
                    Tela.Campo<TextBox>(cadastro, "FavorTextBox").Text = "5";
                    Tela.Campo<TextBox>(cadastro, "ObservacoesTextBox").Text = "Em lote";
                    Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                    return true;
                },
                // A dialog is hidden, not disposed, when it closes.
                f => !lote.Visible || ProgramaFixture.FecharMensagem() != null);

            using (var session = Tela.Sessao(_programa))
            {
                foreach (var votacao in new[] { session.Get<VotacaoModel>(primeira.Id), session.Get<VotacaoModel>(segunda.Id) })
                {
                    // Each vote gets the same result, phase, tally and notes.
                    Assert.Equal(resultado.Id, votacao.Resultado.Id);
                    Assert.Equal(fase.Id, votacao.Fase.Id);
                    Assert.Equal(5, votacao.Favor);
                    Assert.Equal("Em lote", votacao.Observacoes);
                }
            }
        }

        /// <summary>
        /// An attendance list opened to edit from the session's attendance lists: the time and
        /// notes changed are saved.
        /// </summary>
        [Fact]
        public void Frequencia_AlterarPelaLista_GravaAHoraEAObservacao()
        {
            var sessao = NovaSessao();
            var lista = NovaListaFrequencia(sessao, NovoVereador());
            Form janela = null;
            NaLista(sessao, TipoModulo.SessoesLista,
                f =>
                {
                    Tela.Item(f, "AcoesFrequenciaToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    var frequencias = Tela.Aberto<Frequencia.ListarView>();
                    Tela.Controle<DataGridView>(frequencias, "ListaGridView").Rows[0].Selected = true;
                    Tela.Item(frequencias, "AcoesAlterarToolButton").PerformClick();
                    return true;
                },
                f =>
                {
                    janela = Tela.Aberto<Frequencia.CadastrarView>();
                    var cadastro = ((Formulario<Frequencia.CadastrarView>)janela).Controle;
                    // 09:15, as NovaListaFrequencia stored it.
                    Assert.Equal("09:15", Tela.Campo<MaskedTextBoxEx>(cadastro, "HoraTextBox").Text);
                    Tela.Campo<MaskedTextBoxEx>(cadastro, "HoraTextBox").Text = "10:40";
                    Tela.Campo<TextBox>(cadastro, "ObservacoesTextBox").Text = "Alterada";
                    Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                    return true;
                },
                f => janela.IsDisposed);

            using (var session = Tela.Sessao(_programa))
            {
                var alterada = session.Get<ListaFrequenciaModel>(lista.Id);
                Assert.Equal(new TimeSpan(10, 40, 0), alterada.Hora.TimeOfDay);
                Assert.Equal("Alterada", alterada.Observacoes);
                // The edit keeps the one presence.
                Assert.Single(alterada.Frequencias);
            }
        }
    }
}
