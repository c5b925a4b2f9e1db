/*
 * The shared input controls at work in the program's screens: TextBoxEx, DateTextBox,
 * MaskedTextBoxEx and RegexMaskedTextBox refuse an empty required or malformed value with a
 * ValidacaoExcecao pointing at themselves, which the screen shows as a balloon on the field, and
 * the save writes nothing (a batch already changed in memory is rolled back).
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Aspectos;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate;
using NHibernate.Linq;
using Xunit;
using CaixasCadastrarView = Cydebex.Siscam.Desktop.Views.Caixas.CadastrarView;
using SessoesLoteView = Cydebex.Siscam.Desktop.Views.Sessoes.LoteView;

namespace Cydebex.Siscam.Tests.Controles
{
    /// <summary>
    /// Joins the xUnit collection that shares one ProgramaFixture instance, so these tests run one
    /// after another against the same program and database.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class CamposTests
    {
        private readonly ProgramaFixture _programa;

        public CamposTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// Returns the first six hex digits of a fresh GUID in upper case, such as "3F9A0C", so
        /// each run's descriptions differ and the final queries only find this test's rows.
        /// </summary>
        private static string Marca()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
        }

        /// <summary>
        /// Opens the screen by its key, lets preparar load it, runs the step, and gives the error
        /// the step's click let through (null when none) and the balloon then up over the field.
        /// </summary>
        private Tuple<Exception, string> Recusar<T>(TipoModulo modulo, Action<T> preparar, Func<T, Control> campo, Action<T> clicar) where T : BaseView
        {
            // Both locals are filled inside the second callback and read once the screen session
            // has closed.
            Exception erro = null;
            string balao = null;
            using (var sl = Tela.Entrar(_programa))
            {
                // The form built by the first callback is handed to the second, which casts it
                // back to read the view.
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<T>(sl, modulo);
                    preparar(formulario.Controle);
                    return formulario;
                }, formulario =>
                {
                    var view = ((Formulario<T>)formulario).Controle;
                    // Record.Exception gives null when the click throws nothing, which is how the
                    // date test sees that the screen handled the error itself.
                    erro = Record.Exception(() => clicar(view));
                    // The balloon is read after the click, so it is the one the click raised over
                    // the field.
                    balao = AspectosTests.Balao(campo(view));
                    return true;
                });
            }
            return Tuple.Create(erro, balao);
        }

        [Fact]
        public void TextBoxEx_ObrigatorioVazio_RecusaPreencha()
        {
            var descricao = "PARTIDO SEM SIGLA " + Marca();
            // The sigla field is both the one whose balloon is read and the one left blank.
            var recusa = Recusar<PartidosView>(TipoModulo.Partidos, v => v.Carregar(), v => Tela.Campo<TextBoxEx>(v, "SiglaTextBox"), v =>
            {
                // A single space is sent, so the test expects a blank-only value to count as
                // empty.
                Tela.Campo<TextBoxEx>(v, "SiglaTextBox").Text = " ";
                Tela.Campo<TextBoxEx>(v, "DescricaoTextBox").Text = descricao;
                Tela.Item(v, "AcoesIncluirToolButton").PerformClick();
            });

            var erro = Assert.IsType<ValidacaoExcecao>(recusa.Item1);
            Assert.Equal("SiglaTextBox", erro.Controle.Name);
            Assert.Equal("Aviso: Preencha este campo!", recusa.Item2);
            using (var session = Tela.Sessao(_programa))
            {
                // A fresh session is used to look for the unique description, so only rows that
                // actually reached the database are seen.
                Assert.False(session.Query<TipoModel>().Any(w => w.Descricao == descricao));
            }
        }

        [Fact]
        public void DateTextBox_DataInexistente_RecusaFormatoInvalido()
        {
            // Random.Next(300) gives 0 to 299 days; a draw of 10 makes the final date 11/03/2051,
            // which this test alone is likely to use.
            var final = new DateTime(2051, 3, 1).AddDays(new Random().Next(300));
            var recusa = Recusar<RecessoView>(TipoModulo.Recessos, v => v.Carregar(), v => Tela.Campo<DateTextBox>(v, "DataInicialTextBox"), v =>
            {
                // February has no 31st, so this text fails as a date even though each part has
                // valid digits.
                Tela.Campo<DateTextBox>(v, "DataInicialTextBox").Text = "31/02/2051";
                Tela.Campo<DateTextBox>(v, "DataFinalTextBox").Date = final;
                Tela.Item(v, "AcoesIncluirToolButton").PerformClick();
            });

            // The screen itself shows the balloon and drops the error.
            Assert.Null(recusa.Item1);
            Assert.Equal("Aviso: Formato de DATA inválido!", recusa.Item2);
            using (var session = Tela.Sessao(_programa))
            {
                // The final date is the only value tied to this run, so its absence shows the
                // recess was not saved.
                Assert.False(session.Query<RecessoModel>().Any(w => w.DataFinal == final));
            }
        }

        [Fact]
        public void MaskedTextBoxEx_HoraInexistente_RecusaEDesfazOLote()
        {
            var marca = Marca();
            // The session type and session are saved first, so the batch screen has a stored
            // session to change.
            var tipo = new TipoModel { Tipo = Tipo.TipoSessao, Descricao = "Solene " + marca, Descricoes = "Solenes " + marca };
            var sessao = new SessaoModel { Tipo = tipo, Numero = 1, Ano = 2401, Data = DateTime.Today };
            Tela.Gravar(_programa, session =>
            {
                session.Save(tipo);
                session.Save(sessao);
            });
            // The batch is loaded through the view's own ISession and filtered to the one session
            // saved above.
            var recusa = Recusar<SessoesLoteView>(TipoModulo.SessoesLote,
                v => v.Carregar(v.ServiceLocator.Get<ISession>().Query<SessaoModel>().Where(w => w.Id == sessao.Id).ToList()),
                v => Tela.Campo<MaskedTextBoxEx>(v, "HoraTextBox"), v =>
                {
                    // The publish flag is set on the session before the time is read.
                    Tela.Campo<ComboBox>(v, "PublicarComboBox").SelectedIndex = 1;
                    // The text fits the two-digit hour and minute layout but is not a time of day.
                    Tela.Campo<MaskedTextBoxEx>(v, "HoraTextBox").Text = "99:99";
                    Tela.Campo<Button>(v, "AplicarButton").PerformClick();
                });

            var erro = Assert.IsType<ValidacaoExcecao>(recusa.Item1);
            Assert.Equal("HoraTextBox", erro.Controle.Name);
            Assert.Equal("Aviso: Formato de HORA inválido", recusa.Item2);
            using (var session = Tela.Sessao(_programa))
            {
                // Publicar was never set when the session was saved, so reading false from a new
                // session shows the flag set in memory by the combo was not written.
                Assert.False(session.Get<SessaoModel>(sessao.Id).Publicar);
            }
        }

        [Fact]
        public void RegexMaskedTextBox_NumeroAlemDoInteiro_Recusa()
        {
            var marca = Marca();
            // The location is stored beforehand so the combo has an entry this test can pick by
            // Id.
            var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Depósito " + marca, Descricoes = "Depósito " + marca };
            Tela.Gravar(_programa, session => session.Save(localizacao));
            var recusa = Recusar<CaixasCadastrarView>(TipoModulo.CaixasCadastro, v => v.Carregar(), v => Tela.Campo<RegexMaskedTextBox>(v, "NumeroTextBox"), v =>
            {
                var locais = Tela.Campo<ComboBox>(v, "LocalizacaoComboBox");
                // Chooses the combo entry whose TipoModel has the saved location's Id.
                Tipos.Tela.Escolher<TipoModel>(locais, f => f.Id == localizacao.Id);
                // Digits only, as the box's pattern lets through, but beyond an Int32.
                Tela.Campo<RegexMaskedTextBox>(v, "NumeroTextBox").Text = "99999999999";
                Tela.Campo<TextBox>(v, "ConteudoTextBox").Text = "Atas " + marca;
                Tela.Campo<Button>(v, "OkButton").PerformClick();
            });

            var erro = Assert.IsType<ValidacaoExcecao>(recusa.Item1);
            Assert.Equal("NumeroTextBox", erro.Controle.Name);
            // The balloon is compared to the exception's own message with the prefix, so the test
            // does not depend on the message wording.
            Assert.Equal("Aviso: " + erro.Message, recusa.Item2);
            using (var session = Tela.Sessao(_programa))
            {
                // The content text carries the run's mark, so no matching box means the save wrote
                // nothing.
                Assert.False(session.Query<CaixaModel>().Any(w => w.Conteudo == "Atas " + marca));
            }
        }
    }
}
