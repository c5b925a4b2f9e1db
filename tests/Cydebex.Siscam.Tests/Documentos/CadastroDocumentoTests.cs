using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate.Linq;
using Xunit;
using CadastrarView = Cydebex.Siscam.Desktop.Views.Documentos.CadastrarView;
using ListarView = Cydebex.Siscam.Desktop.Views.Documentos.ListarView;

namespace Cydebex.Siscam.Tests.Documentos
{
    [Collection(ProgramaFixture.Colecao)]
    public class CadastroDocumentoTests
    {
        private readonly ProgramaFixture _programa;

        public CadastroDocumentoTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// A control of a view that the designer keeps in a field without a Name.
        /// </summary>
        public static T Campo<T>(object view, string nome)
        {
            return (T) view.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(view);
        }

        /// <summary>
        /// The document type's list, as its menu entry opens it; Incluir opens the form, a number
        /// already in use is refused, an empty number is given the next one, and the new document is
        /// listed.
        /// </summary>
        [Fact]
        public void IncluirPelaLista_NumeroEmUsoRecusadoNumeroVazioNumeradoEListado()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Requerimento " + sufixo);
                var existente = new DocumentoModel(tipo, 7, new DateTime(DateTime.Today.Year, 1, 10)) { Assunto = "Existente " + sufixo };
                existente.Renomear();
                sl.Get<DocumentoService>().Salvar(existente);
                uow.Salvar();
            }

            ValidacaoExcecao recusa = null;
            var listados = 0;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<ListarView>(sl, TipoModulo.DocumentosLista) { Text = tipo.Descricoes };
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoDocumentoModel>(tipo.Id));
                    return formulario;
                }, Passo);
                bool Passo(Form formulario)
                {
                    var lista = (ListarView) formulario.Controls[0];
                    switch (passo++)
                    {
                        case 0:
                            Campo<ToolStripButton>(lista, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Application.OpenForms.OfType<Formulario<CadastrarView>>().Single().Controle;
                            Campo<MemoTextBox>(cadastro, "AssuntoTextBox").Text = "Novo " + sufixo;
                            Campo<RegexMaskedTextBox>(cadastro, "NumeroTextBox").Text = "7";
                            var ok = Campo<Button>(cadastro, "OkButton");
                            recusa = Assert.Throws<ValidacaoExcecao>(() => ok.PerformClick());
                            Campo<RegexMaskedTextBox>(cadastro, "NumeroTextBox").Text = string.Empty;
                            ok.PerformClick();
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            Campo<Button>(lista, "PesquisarButton").PerformClick();
                            // Without the chosen-list button checked, the main list is shown in this grid.
                            listados = Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView").Rows.Count;
                            return true;
                    }
                }
            }

            Assert.Equal("NÚMERO em uso por outro documento!", recusa.Message);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var novo = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id && w.Assunto == "Novo " + sufixo);
                Assert.Equal(8, novo.Numero);
                Assert.Equal(DateTime.Today.Year, novo.Ano);
            }
            Assert.Equal(2, listados);
        }
    }
}
