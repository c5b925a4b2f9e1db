/*
 * Checks the tramitação rule screen through its own controls. A first scope stores an objective
 * type for internal bodies, its link to that author kind, and an active internal-body author, then
 * commits them. A second scope opens the screen by its TipoModulo key on the window loop. There it
 * tries Incluir with no recipient kind, then again with a kind and a recipient chosen. Afterwards
 * a session of its own reads back what was stored, so the checks see only committed rows.
 */
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Documentos;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Tramitacao
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, so this class and the others
    /// sharing the program fixture never use the window loop at the same time.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class TramitacaoRegraViewTests
    {
        private readonly ProgramaFixture _programa;

        public TramitacaoRegraViewTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        [Fact]
        public void IncluirRegra_SemTipoDeDestinatarioRecusaComObjetivoEDestinatarioGrava()
        {
            // The suffix is appended to the new names below. All later lookups go by Id, not by
            // these names.
            var sufixo = Apoio.Sufixo();
            TipoPorAutorModel objetivo;
            AutorModel comissao;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var tipo = new TipoModel { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Parecer " + sufixo, Descricoes = "Pareceres" };
                sl.Get<IRepositorio<TipoModel>>().Salvar(tipo);
                objetivo = new TipoPorAutorModel { Tipo = tipo, TipoAutor = TipoAutor.OrgaoInterno };
                sl.Get<IRepositorio<TipoPorAutorModel>>().Salvar(objetivo);
                comissao = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Comissão " + sufixo, Apelido = "Comissão " + sufixo, Publicar = true };
                sl.Get<IRepositorio<AutorModel>>().Salvar(comissao);
                // Commits the unit of work. Without it, the second scope and the final session
                // would not find the type, the link or the author.
                uow.Salvar();
            }

            // Both are filled inside the window's step and read only after the loop has returned.
            ValidacaoExcecao recusa = null;
            var linhas = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                // The first delegate builds and loads the form. The second is the step, which
                // returns true at once, so it runs a single time.
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<TramitacaoRegraView>(sl, TipoModulo.TramitacaoRegra);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    var objetivos = ProgramaFixture.Controle<ComboBox>(formulario, "ObjetivoComboBox");
                    var tipos = ProgramaFixture.Controle<ComboBox>(formulario, "DestinatarioTipoAutorComboBox");
                    var destinatarios = ProgramaFixture.Controle<ComboBox>(formulario, "DestinatarioComboBox");
                    var incluir = ProgramaFixture.Controle<Button>(formulario, "IncluirButton");

                    objetivos.SelectedItem = objetivos.Items.Cast<TipoViewModel>().Single(s => s.Id == objetivo.Id);
                    // An index of -1 leaves no recipient kind chosen. Incluir must then throw
                    // ValidacaoExcecao, and Assert.Throws keeps that exception for the check
                    // below.
                    tipos.SelectedIndex = -1;
                    recusa = Assert.Throws<ValidacaoExcecao>(() => incluir.PerformClick());

                    // The kind is matched by comparing each item's Id with the enum's numeric
                    // value, so the combo's items carry TipoAutor values as their Ids.
                    tipos.SelectedItem = tipos.Items.Cast<TipoViewModel>().Single(s => s.Id == (long) TipoAutor.OrgaoInterno);
                    // Single fails if the new author is missing from the list or listed twice.
                    destinatarios.SelectedItem = destinatarios.Items.Cast<DestinatarioViewModel>().Single(s => s.Id == comissao.Id);
                    incluir.PerformClick();
                    linhas = ProgramaFixture.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count;
                    return true;
                });
            }

            // The refusal names the recipient-kind combo box as the control to fix.
            Assert.Equal("DestinatarioTipoAutorComboBox", recusa.Controle.Name);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // Single also shows that the refused click stored no rule for this objective.
                var regra = session.Query<TramitacaoRegraModel>().Single(w => w.Objetivo.Id == objetivo.Id);
                Assert.Equal(comissao.Id, regra.Regra.Destinatario.Id);
                Assert.Equal(TipoAutor.OrgaoInterno, regra.Regra.TipoDestinatario);
                // No document type was picked on the screen, so the rule has none.
                Assert.Null(regra.TipoDocumento);
                // The grid lists every stored rule, not only the new one.
                Assert.Equal(session.Query<TramitacaoRegraModel>().Count(), linhas);
            }
        }
    }
}
