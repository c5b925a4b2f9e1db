/*
 * Elections (Eleicoes), opened by their TipoModulo key from the program's container with the
 * administrator logged in, on data the test enters; checked from a new session of the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate.Linq;
using Xunit;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Cydebex.Siscam.Desktop.Views;
using EleicoesListarView = Cydebex.Siscam.Desktop.Views.Eleicoes.ListarView;
using EleicoesCadastrarView = Cydebex.Siscam.Desktop.Views.Eleicoes.CadastrarView;

namespace Cydebex.Siscam.Tests.Sessoes
{
    /// <summary>
    /// The class joins the ProgramaFixture.Colecao collection, so xUnit gives every test the same
    /// fixture and does not run it in parallel with other classes of that collection; each test
    /// therefore makes its own year and names instead of relying on an empty database.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class EleicoesTests
    {
        /// <summary>
        /// Set once by xUnit through the constructor; the helpers use it to open database sessions
        /// and to log into the program's screens.
        /// </summary>
        private readonly ProgramaFixture _programa;

        public EleicoesTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// A year no election of the database has, so that a search by year finds only what the
        /// test enters.
        /// </summary>
        private int NovoAno()
        {
            var sorteio = new Random();
            using (var session = Tela.Sessao(_programa))
                while (true)
                {
                    // Next(7000) returns 0 to 6999, so the year falls between 2200 and 9199; a
                    // draw of 15 gives 2215, which is returned only when no EleicaoModel has Ano
                    // 2215, otherwise the loop draws again on the same session.
                    var ano = 2200 + sorteio.Next(7000);
                    if (!session.Query<EleicaoModel>().Any(w => w.Ano == ano)) return ano;
                }
        }

        /// <summary>
        /// The form is filled as a user would fill it, and the result is read back from the
        /// database rather than from the form, so the check proves that the save reached storage.
        /// </summary>
        [Fact]
        public void Eleicao_Cadastrar_GravaAnoTurnoEData()
        {
            var ano = NovoAno();
            using (var sl = Tela.Entrar(_programa))
            {
                // The first callback opens and loads the window; the second acts on it, and its
                // true return tells ProgramaFixture.Executar that this single pass is enough.
                ProgramaFixture.Executar(() =>
                {
                    // Carregar with no argument opens the form for a new election, as opposed to
                    // Carregar(entity), which the next test uses to edit one.
                    var formulario = Tela.Abrir<EleicoesCadastrarView>(sl, TipoModulo.EleicoesCadastro);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    var cadastro = Tela.Aberto<EleicoesCadastrarView>().Controle;
                    Tela.Campo<TextBox>(cadastro, "AnoTextBox").Text = ano.ToString();
                    Tela.Campo<TextBox>(cadastro, "TurnoTextBox").Text = "2";
                    // Typed day first: with year 2215 the text "04/10/2215" must come back as new
                    // DateTime(2215, 10, 4), the 4th of October.
                    Tela.Campo<DateTextBox>(cadastro, "DataTextBox").Text = "04/10/" + ano;
                    Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                    return true;
                });
            }

            // A fresh session reads what was committed, not what the screen's own session may
            // still hold.
            using (var session = Tela.Sessao(_programa))
            {
                // Single fails on zero or on several matches, so it also proves that exactly one
                // election was stored for the unique year.
                var eleicao = session.Query<EleicaoModel>().Single(w => w.Ano == ano);
                Assert.Equal(2, eleicao.Turno);
                Assert.Equal(new DateTime(ano, 10, 4), eleicao.Data);
            }
        }
        [Fact]
        public void Eleicao_IncluirCandidatoAoAlterar_GravaPartidoVotosEColigacao()
        {
            var ano = NovoAno();
            // "N" formats the Guid as 32 hex digits without hyphens; the first six, upper-cased
            // after a "P", give a sigla such as "P3FA9C1" that names the party, the politician and
            // the coalition of this test apart from any other.
            var sigla = "P" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var partido = new PartidoModel { Sigla = sigla, Descricao = "PARTIDO " + sigla, Descricoes = "PARTIDO " + sigla };
            var vereador = new PoliticoModel { TipoAutor = TipoAutor.Vereador, Nome = "CANDIDATO " + sigla, Apelido = "CAND", Legislativo = true, Ativo = true, Partido = partido };
            var eleicao = new EleicaoModel { Ano = ano, Turno = 1, Data = new DateTime(ano, 10, 4) };
            // The party is saved before the politician that refers to it, and all three are stored
            // before the form opens, so the screen's lists can offer them.
            Tela.Gravar(_programa, session =>
            {
                session.Save(partido);
                session.Save(vereador);
                session.Save(eleicao);
            });
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<EleicoesCadastrarView>(sl, TipoModulo.EleicoesCadastro);
                    // The election is fetched through the form's own Session, so the entity being
                    // edited belongs to that session rather than to the already closed session of
                    // Tela.Gravar.
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<EleicaoModel>(eleicao.Id));
                    return formulario;
                }, formulario =>
                {
                    var cadastro = Tela.Aberto<EleicoesCadastrarView>().Controle;
                    var tipos = Tela.Campo<ComboBox>(cadastro, "CandidatosTipoAutorComboBox");
                    // The three combos are matched on Tipo or Id rather than on their shown text.
                    Tipos.Tela.Escolher<TipoAutorDescricao>(tipos, f => f.Tipo == TipoAutor.Vereador);
                    var autores = Tela.Campo<ComboBox>(cadastro, "MembrosAutorComboBox");
                    Tipos.Tela.Escolher<AutorViewModel>(autores, f => f.Id == vereador.Id);
                    var partidos = Tela.Campo<ComboBox>(cadastro, "PartidoComboBox");
                    Tipos.Tela.Escolher<PartidoModel>(partidos, f => f.Id == partido.Id);
                    Tela.Campo<TextBox>(cadastro, "MembrosVotosTextBox").Text = "1234";
                    Tela.Campo<TextBox>(cadastro, "ColigacaoTextBox").Text = "FRENTE " + sigla;
                    // Tela.Item is used because the include button is a tool strip item, not a
                    // control; the grid then holds the candidate before anything is saved.
                    Tela.Item(cadastro, "MembrosAcoesIncluirToolButton").PerformClick();
                    // One row confirms that the candidate was added on the form; the database
                    // check below then confirms that Ok saved it.
                    Assert.Equal(1, Tela.Campo<DataGridView>(cadastro, "CandidatosListaGridView").Rows.Count);
                    Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                    return true;
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                // Membros.Single proves that the election has exactly one member after the edit,
                // read through the election itself rather than by a query.
                var candidato = session.Get<EleicaoModel>(eleicao.Id).Membros.Single();
                Assert.Equal(vereador.Id, candidato.Autor.Id);
                Assert.Equal(partido.Id, candidato.Partido.Id);
                Assert.Equal(1234, candidato.Votos);
                Assert.Equal("FRENTE " + sigla, candidato.Coligacao);
            }
        }

        /// <summary>
        /// The election reports through RelatorioView: the list's Relação of the elections its
        /// filters find (by year), the list's report of the selected row, and the Ficha of the
        /// election's form; each names the election's candidate with party and votes.
        /// </summary>
        [Theory]
        [InlineData("AcoesRelacaoMenuItem")]
        [InlineData("AcoesRelatoriosToolSplitButton")]
        [InlineData("AcoesFichaToolButton")]
        public void Eleicao_Relatorio_TrazAEleicaoEOCandidato(string item)
        {
            var ano = NovoAno();
            var sigla = "P" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var partido = new PartidoModel { Sigla = sigla, Descricao = "PARTIDO " + sigla, Descricoes = "PARTIDO " + sigla };
            var vereador = new PoliticoModel { TipoAutor = TipoAutor.Vereador, Nome = "CANDIDATO " + sigla, Apelido = "CAND", Legislativo = true, Ativo = true, Partido = partido };
            var eleicao = new EleicaoModel { Ano = ano, Turno = 1, Data = new DateTime(ano, 10, 4) };
            Tela.Gravar(_programa, session =>
            {
                session.Save(partido);
                session.Save(vereador);
                session.Save(eleicao);
                // The candidate is stored directly, with 4321 votes, so every report path has the
                // same candidate and a number to look for in its text.
                session.Save(new EleicaoAutorModel { Eleicao = eleicao, Autor = vereador, Partido = partido, Votos = 4321 });
            });
            // The Ficha comes from the election's own form, the other two items from the list, so
            // this flag picks both the window to open and whether the search runs.
            var ficha = item == "AcoesFichaToolButton";
            // -1 marks a count never taken; it is checked on the list paths alone.
            var linhas = -1;
            string texto = null;
            // passo is captured by the callback, so its value survives between the repeated calls
            // that walk through the switch.
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    if (ficha)
                    {
                        var cadastro = Tela.Abrir<EleicoesCadastrarView>(sl, TipoModulo.EleicoesCadastro);
                        cadastro.Controle.Carregar(cadastro.Controle.Session.Get<EleicaoModel>(eleicao.Id));
                        return cadastro;
                    }
                    var formulario = Tela.Abrir<EleicoesListarView>(sl, TipoModulo.EleicoesLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // passo++ moves on before the case runs: the first call clicks, the second
                    // reads the report, and later calls wait for its window to close.
                    switch (passo++)
                    {
                        case 0:
                            if (!ficha)
                            {
                                // Only the initial year is filled, and the test expects that alone
                                // to leave the one election in the list.
                                Tela.Controle<TextBox>(formulario, "AnoInicialTextBox").Text = ano.ToString();
                                Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                                var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                                linhas = grade.Rows.Count;
                                grade.Rows[0].Selected = true;
                            }
                            var botao = Tela.Item(formulario, item);
                            // On a ToolStripSplitButton, PerformButtonClick raises the click of
                            // the button part rather than opening the drop-down, so the split
                            // button prints its default report like the plain items do.
                            if (botao is ToolStripSplitButton dividido) dividido.PerformButtonClick();
                            else botao.PerformClick();
                            return false;
                        case 1:
                            var relatorio = Tela.Aberto<RelatorioView>();
                            texto = ProgramaFixture.FecharMensagem();
                            // Neither a report nor a message yet: passo is stepped back so that
                            // the next call runs this case again.
                            if (relatorio == null && texto == null)
                            {
                                passo--;
                                return false;
                            }
                            // A message without a report ends the run; texto then holds the
                            // message, and the title assertion fails showing its text.
                            if (relatorio == null) return true;
                            // The report is exported as plain text to a new temporary file, read
                            // whole and the file deleted, so the asserts can search its text.
                            var arquivo = Path.GetTempFileName();
                            ((ReportDocument)Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer").ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                            texto = File.ReadAllText(arquivo);
                            File.Delete(arquivo);
                            // BeginInvoke closes the viewer after this callback returns, and the
                            // default case waits until it is gone.
                            relatorio.BeginInvoke((Action)relatorio.Close);
                            return false;
                        default:
                            return Tela.Aberto<RelatorioView>() == null;
                    }
                });
            }

            if (!ficha) Assert.Equal(1, linhas);
            // The first line of the exported text is the report's title.
            Assert.Equal("Relatório de Eleições", texto.Split('\n')[0]);
            Assert.Contains("Ano: " + ano, texto);
            Assert.Contains(vereador.Nome, texto);
            Assert.Contains("4321", texto);
        }
    }
}
