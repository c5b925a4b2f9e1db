/*
 * Lookup tables (TiposView): entries added, ordered and merged through the program's container.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Tipos
{
    /// <summary>
    /// Shares ProgramaFixture with the other classes of the collection, and runs one test at a time
    /// with them.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class TiposTests
    {
        /// <summary>
        /// The program fixture that NaCategoriaRegime and Tela.Sessao work on.
        /// </summary>
        private readonly ProgramaFixture _programa;

        public TiposTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// Two entries are added to the Regime category, sorted in ascending order and merged into
        /// one. The merge's question is modal, so the click is posted with BeginInvoke and the
        /// question is answered in the next step.
        /// </summary>
        [Fact]
        public void Tipos_IncluirOrdenarEJuntar_FicaUmaEntradaNoLugarDeDuas()
        {
            // Six hex digits of a Guid end every description added here, so other entries of the
            // category can be told apart with EndsWith.
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Stays null if step 0 never runs, which makes the Assert.Equal below fail.
            string[] ordenados = null;
            var passo = 0;
            NaCategoriaRegime(formulario =>
            {
                var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                var descricao = Tela.Controle<TextBox>(formulario, "DescricaoTextBox");
                switch (passo++)
                {
                    case 0:
                        // The entries go in as Urgente and then Especial, the reverse of
                        // alphabetical order, so the ascending sort has something to change.
                        descricao.Text = "Urgente " + marca;
                        Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                        descricao.Text = "Especial " + marca;
                        Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                        Tela.Item(formulario, "AcoesOrdemCrescenteToolButton").PerformClick();
                        // The entries are read in Ordem order (Linhas), not in grid position, and
                        // only this run's two are kept. The ascending sort must give Especial
                        // before Urgente.
                        ordenados = Linhas(grade).Select(s => s.Descricao).Where(w => w.EndsWith(marca)).ToArray();
                        // Selects just the two rows of this run, because the merge joins the
                        // selected entries.
                        foreach (DataGridViewRow linha in grade.Rows)
                            linha.Selected = ((TipoModel)linha.DataBoundItem).Descricao.EndsWith(marca);
                        // The question the merge asks is modal: it is opened outside this step,
                        // so the next steps run while it is up and answer it.
                        formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesJuntarToolButton").PerformClick()));
                        return false;
                    // When Tela.Responder returns false, passo-- undoes the switch's increment, so
                    // this case runs again on the next call until the question is there to answer.
                    case 1:
                        // Waits for the question and answers it.
                        if (!Tela.Responder("Yes")) passo--;
                        return false;
                    // Reached only after the question was answered, which ends the steps.
                    default:
                        return true;
                }
            });

            // The order produced by the ascending sort: "Especial …" first, "Urgente …" second.
            Assert.Equal(new[] { "Especial " + marca, "Urgente " + marca }, ordenados);
            using (var session = Tela.Sessao(_programa))
            {
                // After the merge, exactly one Regime entry ends with this run's marker.
                Assert.Single(session.Query<TipoModel>().Where(w => w.Tipo == Tipo.Regime && w.Descricao.EndsWith(marca)).ToList());
            }
        }

        /// <summary>
        /// Up and down move the selected entry one place in the grid, and the new order is saved.
        /// </summary>
        [Fact]
        public void Tipos_SubirEDescer_OrdemSalva()
        {
            // Other tests leave entries of the same category, which may share an order with the new
            // ones: each move is checked against the grid as it stood just before it.
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Counts the calls of the step callback. Case 0 adds the entries, cases 1 and 2 make
            // one move each, and any later call ends.
            var passo = 0;
            // The grid order expected after each move, worked out by Mover from the grid just
            // before the click.
            var esperados = new System.Collections.Generic.List<string[]>();
            // The grid order read right after each click, compared one by one with esperados.
            var obtidos = new System.Collections.Generic.List<string[]>();
            NaCategoriaRegime(formulario =>
            {
                var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                var descricao = Tela.Controle<TextBox>(formulario, "DescricaoTextBox");
                switch (passo++)
                {
                    case 0:
                        // Adds A, B and C in that order, each as its own Incluir click.
                        foreach (var nome in new[] { "A ", "B ", "C " })
                        {
                            descricao.Text = nome + marca;
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                        }
                        return false;
                    case 1:
                        // Records C swapped with the row above it, then selects C. For example, a
                        // grid ending in A, B, C is expected to end in A, C, B after the up click.
                        Mover(grade, "C " + marca, -1, esperados);
                        Tela.Item(formulario, "AcoesParaCimaToolButton").PerformClick();
                        obtidos.Add(Nomes(grade));
                        return false;
                    case 2:
                        // Records A swapped with the row below it, then selects A before the down
                        // click.
                        Mover(grade, "A " + marca, 1, esperados);
                        Tela.Item(formulario, "AcoesParaBaixoToolButton").PerformClick();
                        obtidos.Add(Nomes(grade));
                        return false;
                    default:
                        return true;
                }
            });

            // Each of the two moves left the grid exactly as Mover predicted.
            Assert.Equal(esperados, obtidos);
            using (var session = Tela.Sessao(_programa))
            {
                // The saved Ordem of every Regime entry, this run's and other runs', follows the
                // grid's final order, row by row.
                Assert.Equal(obtidos.Last(),
                    session.Query<TipoModel>().Where(w => w.Tipo == Tipo.Regime).OrderBy(ob => ob.Ordem).Select(s => s.Descricao).ToArray());
            }
        }

        /// <summary>
        /// A new entry is stored inactive; ticking its Ativo cell in the grid, then moving to
        /// another row, saves it active.
        /// </summary>
        [Fact]
        public void Tipos_MarcarAtivoNaGrade_Salvo()
        {
            // Marker that ends both descriptions, so the query below reads just this run's two
            // entries.
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            var passo = 0;
            NaCategoriaRegime(formulario =>
            {
                var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                var descricao = Tela.Controle<TextBox>(formulario, "DescricaoTextBox");
                switch (passo++)
                {
                    case 0:
                        // Adds A and B, both saved inactive, as the method's summary states.
                        foreach (var nome in new[] { "A ", "B " })
                        {
                            descricao.Text = nome + marca;
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                        }
                        return false;
                    case 1:
                        // Makes A the current and only selected row before its Ativo cell is
                        // clicked.
                        Selecionar(grade, "A " + marca);
                        // As a click on the check box of the cell, then on another row.
                        grade.CurrentCell = grade.CurrentRow.Cells["ativoDataGridViewCheckBoxColumn"];
                        // OnCellContentClick is protected, so it is called through reflection. It
                        // raises CellContentClick for the current Ativo cell, as a real click on
                        // the check box would.
                        typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(grade, new object[] { new DataGridViewCellEventArgs(grade.CurrentCell.ColumnIndex, grade.CurrentCell.RowIndex) });
                        // Moving the current cell to B's row is what makes the view save A's
                        // ticked state.
                        Selecionar(grade, "B " + marca);
                        return false;
                    default:
                        return true;
                }
            });

            using (var session = Tela.Sessao(_programa))
            {
                // Sorted by description, so A's Ativo comes first and B's second.
                var ativos = session.Query<TipoModel>().Where(w => w.Tipo == Tipo.Regime && w.Descricao.EndsWith(marca)).OrderBy(ob => ob.Descricao).Select(s => s.Ativo).ToList();
                // Only A was ticked, so A is saved active and B stays inactive.
                Assert.Equal(new[] { true, false }, ativos);
            }
        }

        /// <summary>
        /// Selects the entry and records the grid's order with it swapped with its neighbour.
        /// </summary>
        private static void Mover(DataGridView grade, string descricao, int passo, System.Collections.Generic.List<string[]> esperados)
        {
            // Works on a copy of the grid's descriptions in row order, taken before the button is
            // clicked.
            var nomes = Nomes(grade);
            // IndexOf gives -1 for a description not in the grid, and the swap below would then
            // fail with an index out of range. The description must be listed, and indice + passo
            // must stay inside the array.
            var indice = Array.IndexOf(nomes, descricao);
            // With ["A","B","C"], "C" and passo -1: indice is 2, nomes[2] becomes "B" and nomes[1]
            // becomes "C", which gives ["A","C","B"].
            nomes[indice] = nomes[indice + passo];
            nomes[indice + passo] = descricao;
            esperados.Add(nomes);
            // Selects the row last, so the button that follows moves this entry.
            Selecionar(grade, descricao);
        }

        private static string[] Nomes(DataGridView grade)
        {
            // Descriptions in the grid's current row order, which is not always Ordem order (see
            // Linhas).
            return grade.Rows.Cast<DataGridViewRow>().Select(s => ((TipoModel)s.DataBoundItem).Descricao).ToArray();
        }

        /// <summary>
        /// Runs the steps on the type tables screen as the menu opens it, with the Regime category
        /// chosen before the first step.
        /// </summary>
        private void NaCategoriaRegime(Func<Form, bool> passo)
        {
            // Makes the Regime category get chosen on the first call only, before the first step
            // runs, and never chosen again.
            var escolhida = false;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    // Opens TiposView for module Tipos and loads it, as the program's menu does.
                    var formulario = Tela.Abrir<TiposView>(sl, TipoModulo.Tipos);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    if (!escolhida)
                    {
                        var categoria = Tela.Controle<ComboBox>(formulario, "TipoComboBox");
                        // Picks the category whose TipoDescricao has Tipo.Regime, so the grid
                        // shows only Regime entries.
                        Tipos.Tela.Escolher<TipoDescricao>(categoria, f => f.Tipo == Tipo.Regime);
                        escolhida = true;
                    }
                    // Passes the step's result through: false asks for another call, true ends.
                    return passo(formulario);
                });
            }
        }

        private static void Selecionar(DataGridView grade, string descricao)
        {
            // Clears any other selection first, so only the chosen row is selected.
            grade.ClearSelection();
            // Single throws when no row, or more than one row, carries the description.
            var linha = grade.Rows.Cast<DataGridViewRow>().Single(s => ((TipoModel)s.DataBoundItem).Descricao == descricao);
            // The first visible cell is used because a DataGridView refuses an invisible cell as
            // CurrentCell.
            grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(f => f.Visible);
            linha.Selected = true;
        }

        private static System.Collections.Generic.IEnumerable<TipoModel> Linhas(DataGridView grade)
        {
            // Returns the rows' entries sorted by Ordem, whatever order the grid shows them in.
            return grade.Rows.Cast<DataGridViewRow>().Select(s => (TipoModel)s.DataBoundItem).OrderBy(ob => ob.Ordem);
        }
    }
}
