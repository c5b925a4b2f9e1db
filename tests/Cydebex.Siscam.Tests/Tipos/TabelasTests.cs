/*
 * The small configuration tables through the program's container: numbering types, descriptions
 * per author kind and per document type, routing outcomes, recesses and holidays (with the
 * calendar report).
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Tipos
{
    /// <summary>
    /// xUnit gives every class in this collection one shared ProgramaFixture instance and does not
    /// run them in parallel with each other, so all these tests use the same database and
    /// container.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class TabelasTests
    {
        /// <summary>
        /// The fixture comes through the constructor. Each test opens its own logged-in scope and
        /// its own sessions from it, so no state is kept between tests here.
        /// </summary>
        private readonly ProgramaFixture _programa;

        public TabelasTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// Gives six hex characters from a fresh GUID; "N" format has no hyphens, so the result is
        /// like "3f9a0c". Descriptions get this suffix so each test can look up its own row with
        /// Single in the shared database, which keeps rows from earlier runs.
        /// </summary>
        private static string Marca()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>
        /// Opens the screen by its key, runs Carregar() and then the one step.
        /// </summary>
        private void Executar<T>(TipoModulo modulo, Action<Formulario<T>> passo) where T : BaseView
        {
            // The scope from Tela.Entrar is logged in as the administrator and is disposed once
            // the window run ends, so the screen's session lives only for that run.
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    // Carregar is called before the step so the combos and grid are filled when
                    // the step reads or picks from them.
                    var formulario = Tela.Abrir<T>(sl, modulo);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // The step gets the window untyped, so it is cast back to the Formulario<T>
                    // that the first delegate built.
                    passo((Formulario<T>)formulario);
                    // The step always returns true; unlike the calendar test below, there is no
                    // later state to wait for.
                    return true;
                });
            }
        }

        [Fact]
        public void TiposNumeracoes_Incluir_GravaANumeracao()
        {
            var descricao = "Numeração " + Marca();
            Executar<TiposNumeracoesView>(TipoModulo.TiposNumeracoes, formulario =>
            {
                Tela.Controle<TextBox>(formulario, "DescricaoTextBox").Text = descricao;
                Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
            });

            // A separate session straight from the session factory reads only what the screen
            // committed, not anything cached in the screen's own session.
            using (var session = Tela.Sessao(_programa))
            {
                // Single proves the include saved exactly one numbering with this description and
                // did not duplicate it.
                Assert.Single(session.Query<TipoNumeracaoModel>().Where(w => w.Descricao == descricao).ToList());
            }
        }

        [Fact]
        public void TipoPorAutor_Incluir_LigaADescricaoAoTipoDeAutor()
        {
            var descricao = "Objetivo " + Marca();
            Executar<TipoPorAutorView>(TipoModulo.TiposPorAutor, formulario =>
            {
                // The text is typed into the combo rather than picked, so the description is new
                // and the include has to create its TipoModel.
                Tela.Controle<ComboBox>(formulario, "DescricaoComboBox").Text = descricao;
                Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
            });

            using (var session = Tela.Sessao(_programa))
            {
                // The test sets neither kind, so the asserts below pin the screen's defaults: an
                // objective type (TramitacaoObjetivo) for a Vereador author.
                var ligacao = session.Query<TipoPorAutorModel>().Single(w => w.Tipo.Descricao == descricao);
                Assert.Equal(Tipo.TramitacaoObjetivo, ligacao.Tipo.Tipo);
                Assert.Equal(TipoAutor.Vereador, ligacao.TipoAutor);
            }
        }

        [Fact]
        public void TipoPorAutor_SemDescricao_AvisaNoCampo()
        {
            // A blank of one space counts as empty. The ValidacaoExcecao thrown by the include
            // leaves the window run and reaches Assert.Throws.
            var erro = Assert.Throws<ValidacaoExcecao>(() => Executar<TipoPorAutorView>(TipoModulo.TiposPorAutor, formulario =>
            {
                Tela.Controle<ComboBox>(formulario, "DescricaoComboBox").Text = " ";
                Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
            }));
            // The exception names the control to mark, so the user is pointed to the description
            // combo.
            Assert.Equal("DescricaoComboBox", erro.Controle.Name);
        }

        [Fact]
        public void TipoPorDocumento_Incluir_LigaASituacaoAoTipoDeDocumento()
        {
            var descricao = "Arquivado " + Marca();
            // The flag is committed on the "Documento" type before the screen opens, so Carregar
            // reads the type with TemSituacao already set.
            Tela.Gravar(_programa, session => session.Query<TipoDocumentoModel>().Single(w => w.Descricao == "Documento").Flags.TemSituacao = true);

            Executar<TipoPorDocumentoView>(TipoModulo.TiposPorDocumento, formulario =>
            {
                var documento = Tela.Controle<ComboBox>(formulario, "DocumentoComboBox");
                // Picks the combo item as a user would, by setting SelectedIndex to the first item
                // that matches.
                Tipos.Tela.Escolher<TipoDocumentoModel>(documento, f => f.Descricao == "Documento");
                Tela.Controle<ComboBox>(formulario, "DescricaoComboBox").Text = descricao;
                Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
            });

            using (var session = Tela.Sessao(_programa))
            {
                var ligacao = session.Query<TipoPorDocumentoModel>().Single(w => w.Tipo.Descricao == descricao);
                Assert.Equal(Tipo.Situacao, ligacao.Tipo.Tipo);
                Assert.Equal("Documento", ligacao.TipoDocumento.Descricao);
            }
        }

        /// <summary>
        /// A result typed for an author's objective is linked to it, as a new result even where
        /// another result's description holds the typed text.
        /// </summary>
        [Fact]
        public void ResultadoTramitacao_Incluir_LigaOResultadoAoObjetivoDoAutor()
        {
            var descricao = "Deferido " + Marca();
            // The objective gets its own random description and is linked to Prefeito, so it can
            // be found apart from objectives made by other tests.
            var tipo = new TipoModel { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Parecer " + Marca() };
            tipo.Descricoes = tipo.Descricao;
            var objetivo = new TipoPorAutorModel { Tipo = tipo, TipoAutor = TipoAutor.Prefeito };
            // Its description starts with the text the test types ("Deferido xxxxxx em parte"
            // against "Deferido xxxxxx"). A lookup by prefix or containment would find this row
            // instead of creating a new one.
            var emParte = new TipoModel { Tipo = Tipo.TramitacaoResultado, Descricao = descricao + " em parte", Descricoes = descricao + " em parte" };
            // All three rows are committed in one transaction, so the screen's Carregar can list
            // the objective.
            Tela.Gravar(_programa, session =>
            {
                session.Save(tipo);
                session.Save(objetivo);
                session.Save(emParte);
            });

            Executar<ResultadoTramitacaoView>(TipoModulo.ResultadoTramitacao, formulario =>
            {
                var autor = Tela.Controle<ComboBox>(formulario, "TipoAutorComboBox");
                // The author kind is chosen first; the objective is then chosen by the id of the
                // row saved above.
                Tipos.Tela.Escolher<TipoAutorDescricao>(autor, f => f.Tipo == TipoAutor.Prefeito);
                var objetivos = Tela.Controle<ComboBox>(formulario, "ObjetivoComboBox");
                Tipos.Tela.Escolher<global::Cydebex.Siscam.Desktop.Models.TipoPorAutorListaViewModel>(objetivos, f => f.Dados.Id == objetivo.Id);
                Tela.Controle<ComboBox>(formulario, "DescricaoComboBox").Text = descricao;
                Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
            });

            using (var session = Tela.Sessao(_programa))
            {
                var ligacao = session.Query<SubTipoPorAutorModel>().Single(w => w.Tipo.Descricao == descricao);
                Assert.Equal(objetivo.Id, ligacao.TipoPorAutor.Id);
                // Single over the objective's links shows only the new result is linked to it. The
                // "em parte" row, saved unlinked, stays unlinked.
                Assert.Equal(descricao, session.Query<SubTipoPorAutorModel>().Single(w => w.TipoPorAutor.Id == objetivo.Id).Tipo.Descricao);
            }
        }

        [Fact]
        public void Recesso_Incluir_GravaOPeriodo()
        {
            // Next(300) gives 0 to 299 days, so the start falls between 2031-07-01 and late April
            // 2032. For example, 10 gives 2031-07-11 and a final date of 2031-07-31. The random
            // start keeps runs from reusing a DataInicial that the lookup below depends on.
            var inicio = new DateTime(2031, 7, 1).AddDays(new Random().Next(300));
            Executar<RecessoView>(TipoModulo.Recessos, formulario =>
            {
                Tela.Controle<DateTextBox>(formulario, "DataInicialTextBox").Date = inicio;
                Tela.Controle<DateTextBox>(formulario, "DataFinalTextBox").Date = inicio.AddDays(20);
                Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
            });

            using (var session = Tela.Sessao(_programa))
            {
                // The recess is found by its start date, and its end is expected 20 days later.
                Assert.Equal(inicio.AddDays(20), session.Query<RecessoModel>().Single(w => w.DataInicial == inicio).DataFinal);
            }
        }

        /// <summary>
        /// A final date typed over in the grid's date cell is saved when the user moves to another
        /// row.
        /// </summary>
        [Fact]
        public void Recesso_DataAlteradaNaGrade_Gravada()
        {
            // The range starts far from the other recess tests and spans up to 2999 days, so these
            // rows are unlikely to meet theirs.
            var inicio = new DateTime(2051, 7, 1).AddDays(new Random().Next(3000));
            // Two recesses are needed: moving the current cell to the second row is what leaves
            // the first row.
            var recessos = new[] { new RecessoModel { DataInicial = inicio, DataFinal = inicio.AddDays(5) }, new RecessoModel { DataInicial = inicio.AddDays(10), DataFinal = inicio.AddDays(15) } };
            Tela.Gravar(_programa, session => { foreach (var recesso in recessos) session.Save(recesso); });
            Executar<RecessoView>(TipoModulo.Recessos, formulario =>
            {
                var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                // The grid rows are bound straight to RecessoModel, so a row is found by comparing
                // the bound item's Id with the saved one.
                Func<RecessoModel, DataGridViewRow> linha = r => grade.Rows.Cast<DataGridViewRow>().Single(s => ((RecessoModel)s.DataBoundItem).Id == r.Id);
                grade.CurrentCell = linha(recessos[0]).Cells["dataFinalDataGridViewTextBoxColumn"];
                // BeginEdit(true) opens the cell's editing control with its text selected, so the
                // typed text replaces the old date.
                grade.BeginEdit(true);
                // The date is typed in dd/MM/yyyy, the pt-BR form the grid reads, for example the
                // start plus 7 days.
                grade.EditingControl.Text = inicio.AddDays(7).ToString("dd/MM/yyyy");
                // Moving CurrentCell to another row ends the edit and leaves the row; the assert
                // below shows that this commit is what saves the date.
                grade.CurrentCell = linha(recessos[1]).Cells["dataFinalDataGridViewTextBoxColumn"];
            });

            using (var session = Tela.Sessao(_programa))
            {
                Assert.Equal(inicio.AddDays(7), session.Get<RecessoModel>(recessos[0].Id).DataFinal);
            }
        }

        [Fact]
        public void Recesso_FinalAntesDoInicio_NaoGrava()
        {
            var inicio = new DateTime(2041, 7, 1).AddDays(new Random().Next(300));
            Executar<RecessoView>(TipoModulo.Recessos, formulario =>
            {
                Tela.Controle<DateTextBox>(formulario, "DataInicialTextBox").Date = inicio;
                // The final date is one day before the start, so the include must refuse the
                // period.
                Tela.Controle<DateTextBox>(formulario, "DataFinalTextBox").Date = inicio.AddDays(-1);
                Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
            });

            using (var session = Tela.Sessao(_programa))
            {
                // Any, not Single: the check is that nothing at all was saved with this start
                // date.
                Assert.False(session.Query<RecessoModel>().Any(w => w.DataInicial == inicio));
            }
        }

        /// <summary>
        /// A description typed over in the grid is saved when the user moves to another row.
        /// </summary>
        [Fact]
        public void Feriados_DescricaoAlteradaNaGrade_Gravada()
        {
            // Two holidays with marked descriptions and dates in 2035; Descricoes is set equal to
            // Descricao before they are saved.
            var feriados = new[] { "Padroeira ", "Emancipação " }.Select(s => new FeriadoModel { Descricao = s + Marca(), Data = new DateTime(2035, 1, 1).AddDays(new Random().Next(300)) }).ToArray();
            foreach (var feriado in feriados) feriado.Descricoes = feriado.Descricao;
            Tela.Gravar(_programa, session => { foreach (var feriado in feriados) session.Save(feriado); });
            var descricao = "Padroeiro " + Marca();
            Executar<FeriadosView>(TipoModulo.Feriados, formulario =>
            {
                var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                // Unlike the recess grid, the holiday rows are bound to FeriadoViewModel, so the
                // model is reached through Dados.
                Func<FeriadoModel, DataGridViewRow> linha = f => grade.Rows.Cast<DataGridViewRow>().Single(s => ((FeriadoViewModel)s.DataBoundItem).Dados.Id == f.Id);
                grade.CurrentCell = linha(feriados[0]).Cells["descricaoDataGridViewTextBoxColumn"];
                grade.BeginEdit(true);
                grade.EditingControl.Text = descricao;
                grade.CurrentCell = linha(feriados[1]).Cells["descricaoDataGridViewTextBoxColumn"];
            });

            using (var session = Tela.Sessao(_programa))
            {
                Assert.Equal(descricao, session.Get<FeriadoModel>(feriados[0].Id).Descricao);
            }
        }

        [Fact]
        public void Feriados_IncluirECalendario_RelatorioTrazOFeriado()
        {
            var descricao = "Padroeiro " + Marca();
            // The report text is captured in this variable by the step and checked only after the
            // window run ends.
            var texto = string.Empty;
            // Counts how many times the step has been called. The switch uses it to run
            // include-and-open once, then read the report, then wait.
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<FeriadosView>(sl, TipoModulo.Feriados);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // The post-increment picks the current stage and moves to the next one for the
                    // following call.
                    switch (passo++)
                    {
                        case 0:
                            Tela.Controle<TextBox>(formulario, "DescricaoTextBox").Text = descricao;
                            // A fixed date of 20 January 2030 is used so the calendar report has a
                            // day to list it under.
                            Tela.Controle<DateTextBox>(formulario, "DataTextBox").Date = new DateTime(2030, 1, 20);
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            // The include saves first, so the calendar report generated next can
                            // contain the new holiday.
                            Tela.Item(formulario, "AcoesCalendarioToolButton").PerformClick();
                            return false;
                        case 1:
                            // The preview runs on its own thread: it is read there and closed by
                            // its own thread before the test ends.
                            var relatorio = Tela.Aberto<RelatorioView>();
                            if (relatorio == null)
                            {
                                // The preview is not open yet, so the counter steps back and the
                                // next call tries stage 1 again.
                                passo--;
                                return false;
                            }
                            // The report is exported as plain text to a temporary file and read
                            // back, so its content can be searched as a string.
                            var arquivo = Path.GetTempFileName();
                            var visualizador = Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer");
                            ((ReportDocument)visualizador.ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                            texto = File.ReadAllText(arquivo);
                            File.Delete(arquivo);
                            relatorio.BeginInvoke((Action)relatorio.Close);
                            return false;
                        default:
                            // Ends the run only once no report window is left open, after the
                            // close queued above has run.
                            return Tela.Aberto<RelatorioView>() == null;
                    }
                });
            }

            // The calendar report's text must contain the holiday that was just included.
            Assert.Contains(descricao, texto);
        }
    }
}
