/*
 * The session composition models (TiposComposicoes), opened from their list by its TipoModulo key
 * from the program's container with the administrator logged in.
 */
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate.Linq;
using Xunit;
using TiposComposicoesListarView = Cydebex.Siscam.Desktop.Views.TiposComposicoes.ListarView;
using TiposComposicoesCadastrarView = Cydebex.Siscam.Desktop.Views.TiposComposicoes.CadastrarView;

namespace Cydebex.Siscam.Tests.Sessoes
{
    /// <summary>
    /// Joins the ProgramaFixture collection, so xUnit runs these tests one after another with the
    /// collection's other classes and hands them the same fixture instance.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class TiposComposicoesTests
    {
        private readonly ProgramaFixture _programa;

        public TiposComposicoesTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        [Fact]
        public void Modelo_CadastrarSemSubTipo_FicaAbertoENaoGrava()
        {
            int antes;
            // Counts saved composition models in a separate session first, so the final check
            // compares against this baseline instead of a fixed number.
            using (var session = Tela.Sessao(_programa)) antes = session.Query<TipoComposicaoSessaoModel>().Count();
            var aberto = false;
            // Step counter for the second delegate: each call runs the next case, so clicking
            // Incluir and filling the cadastro form happen in separate calls.
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<TiposComposicoesListarView>(sl, TipoModulo.TiposComposicoesListar);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // Post-increment: the first call sees 0, the second 1, and any later call
                    // falls to default.
                    switch (passo++)
                    {
                        case 0:
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<TiposComposicoesCadastrarView>().Controle;
                            // Only the description is filled; no sub-type is chosen before Ok,
                            // which is the case named by the test.
                            Tela.Campo<TextBox>(cadastro, "DescricaoTextBox").Text = "Composição sem documento";
                            Tela.Campo<Button>(cadastro, "OkButton").PerformClick();
                            // Recorded inside the callback and asserted only after the login scope
                            // has closed.
                            aberto = Tela.Aberto<TiposComposicoesCadastrarView>() != null;
                            return true;
                        default:
                            // Calls after step 1 do nothing further.
                            return true;
                    }
                });
            }

            Assert.True(aberto);
            // A fresh session must still see the baseline count, meaning the Ok click stored no
            // row.
            using (var session = Tela.Sessao(_programa))
                Assert.Equal(antes, session.Query<TipoComposicaoSessaoModel>().Count());
        }
    }
}
