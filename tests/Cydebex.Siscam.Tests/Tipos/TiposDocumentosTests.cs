/*
 * Document types (TiposDocumentos.ListarView and CadastrarView) through the program's container.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate.Linq;
using Xunit;
using ListarView = Cydebex.Siscam.Desktop.Views.TiposDocumentos.ListarView;
using CadastrarView = Cydebex.Siscam.Desktop.Views.TiposDocumentos.CadastrarView;

namespace Cydebex.Siscam.Tests.Tipos
{
    /// <summary>
    /// The class joins the ProgramaFixture.Colecao collection, so it shares one ProgramaFixture
    /// with the other classes of that collection, and xUnit does not run tests of the same
    /// collection in parallel.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class TiposDocumentosTests
    {
        /// <summary>
        /// The fixture xUnit passes to the constructor. It is the way into the program for opening
        /// screens (Tela.Entrar, Tela.Abrir) and for reading the database afterwards (Tela.Sessao).
        /// </summary>
        private readonly ProgramaFixture _programa;

        public TiposDocumentosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// The document list opens the registration form through Incluir, and the form is filled in
        /// and confirmed. The test then checks the saved type, its field, its flag, its module and
        /// its menu. The step callback returns false to be called again for the next step, and true
        /// when it is done.
        /// </summary>
        [Fact]
        public void Cadastrar_TipoComCampo_SalvaComModuloEMenuEListaDeNovo()
        {
            // The first 6 hex digits of a new Guid make the description unique to this run, so the
            // grid search and the Single query below match only the type created here.
            var descricao = "Indicação " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var listado = false;
            // Counts the calls of the step callback. The switch below reads it and then increments
            // it, so each call runs the next case.
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<ListarView>(sl, TipoModulo.TiposDocumentosLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            // Incluir opens the registration form. Returning false lets that form
                            // come up before step 1 looks for it with Tela.Aberto.
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<CadastrarView>();
                            Tela.Controle<TextBox>(cadastro, "DescricaoTextBox").Text = descricao;
                            // The plural description entered here is asserted later as the
                            // description of the type's module.
                            Tela.Controle<TextBox>(cadastro, "DescricoesTextBox").Text = descricao + "s";
                            Tela.Controle<TextBox>(cadastro, "SiglaTextBox").Text = "IND";
                            // Index 1 picks the second module in the box. The assert below expects
                            // it to give TipoModulo.ContratosLista.
                            Tela.Controle<ComboBox>(cadastro, "ModuloComboBox").SelectedIndex = 1;
                            var opcoes = Tela.Controle<CheckedListBox>(cadastro, "FlagsListBox");
                            // The check box is found by its item text, and the assert below reads
                            // it back as Flags.TemAutorias.
                            opcoes.SetItemChecked(opcoes.Items.IndexOf("Tem Autorias"), true);
                            // Adds one field row. Row 0 is taken to be that new row, which the
                            // type, being new, has no other rows before.
                            Tela.Controle<Button>(cadastro, "CamposIncluirButton").PerformClick();
                            var campos = Tela.Controle<DataGridView>(cadastro, "CamposGridView");
                            // The field is edited through the row's bound
                            // TipoDocumentoCampoViewModel, not through the grid cells.
                            var campo = (TipoDocumentoCampoViewModel)campos.Rows[0].DataBoundItem;
                            campo.Variavel = "BAIRRO";
                            campo.Descricao = "Bairro";
                            Tela.Controle<Button>(cadastro, "OkButton").PerformClick();
                            return false;
                        default:
                            // OK has not closed the registration form yet, so this step is
                            // repeated until the form is gone and the list has been refreshed.
                            if (Tela.Aberto<CadastrarView>() != null) return false;
                            var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                            // True only if a row of the list's grid carries the new description.
                            listado = grade.Rows.Cast<DataGridViewRow>().Any(r => ((TipoDocumentoViewModel)r.DataBoundItem).Descricao == descricao);
                            return true;
                    }
                });
            }

            Assert.True(listado);
            // A separate session reads back what the form saved.
            using (var session = Tela.Sessao(_programa))
            {
                var tipo = session.Query<TipoDocumentoModel>().Single(w => w.Descricao == descricao);
                Assert.Equal("IND", tipo.Sigla);
                Assert.True(tipo.Flags.TemAutorias);
                // The type has exactly one field, the one entered as BAIRRO.
                Assert.Equal(new[] { "BAIRRO" }, tipo.Campos.Select(s => s.Variavel));
                Assert.Equal(TipoModulo.ContratosLista, tipo.TipoModulo());
                Assert.True(tipo.ModuloVinculo.Modulo.EhDocumento());
                Assert.Equal(descricao + "s", tipo.ModuloVinculo.Modulo.Descricao());
                // Saving the type also created a module of document kind, named with the plural
                // description, and linked it to a menu.
                Assert.NotNull(tipo.ModuloVinculo.Modulo.MenuVinculo);
            }
        }

        /// <summary>
        /// With no description, OK must leave the registration form open and save nothing, which is
        /// checked by the unique sigla.
        /// </summary>
        [Fact]
        public void Cadastrar_SemDescricao_NaoSalvaNada()
        {
            // A 3-character sigla taken from a Guid identifies what this run might have saved.
            var sigla = Guid.NewGuid().ToString("N").Substring(0, 3);
            // Stays null if the second step never runs, so the Assert.True below fails in that
            // case too.
            bool? aberto = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<CadastrarView>(sl, TipoModulo.TiposDocumentosCadastro);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // The first call fills in everything but the description and clicks OK. The
                    // second call only reads the result.
                    if (passo++ == 0)
                    {
                        Tela.Controle<TextBox>(formulario, "DescricoesTextBox").Text = "Sem descrição";
                        Tela.Controle<TextBox>(formulario, "SiglaTextBox").Text = sigla;
                        Tela.Controle<Button>(formulario, "OkButton").PerformClick();
                        return false;
                    }
                    // A form still visible after OK means the save was refused.
                    aberto = formulario.Visible;
                    return true;
                });
            }

            Assert.True(aberto);
            using (var session = Tela.Sessao(_programa))
            {
                // No type with this run's sigla reached the database.
                Assert.False(session.Query<TipoDocumentoModel>().Any(w => w.Sigla == sigla));
            }
        }
    }
}
