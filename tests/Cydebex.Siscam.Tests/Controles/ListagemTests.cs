/*
 * The shared pieces of the list screens (BaseView), through the user list: the paging buttons
 * (BaseView.Paginacao behind a BindingNavigator) page through the rows found, and
 * BaseView.GerarRelatorio builds the report on its own thread, records the printing and opens
 * RelatorioView with the report's data; a search after Limpar pages again (users, a document list),
 * and a grid whose current last row is deleted lists the rest (FonteDados, on Partidos).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate.Linq;
using Xunit;
using UsuariosListarView = Cydebex.Siscam.Desktop.Views.Usuarios.ListarView;

namespace Cydebex.Siscam.Tests.Controles
{
    /// <summary>
    /// Shares one ProgramaFixture with the other classes of this collection, and xunit runs no two
    /// tests of one collection at the same time, which the global page size and the checks on open
    /// forms below rely on.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class ListagemTests
    {
        /// <summary>
        /// The running program, given by xunit through the constructor and kept for the whole
        /// collection.
        /// </summary>
        private readonly ProgramaFixture _programa;

        public ListagemTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// Three users whose names share a fresh mark; gives the mark.
        /// </summary>
        private string TresUsuarios()
        {
            // A random six-character uppercase hex tag, e.g. LISTAGEM 3F9A0C, so a search by name
            // finds only this call's three users and no rows left by other tests or runs.
            var marca = "LISTAGEM " + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            Tela.Gravar(_programa, session =>
            {
                for (var i = 1; i <= 3; i++)
                {
                    // Names end in 1 to 3, e.g. LISTAGEM 3F9A0C 2, the order the asserts expect;
                    // the login drops the space, e.g. LISTAGEM3F9A0C2, so each login differs.
                    session.Save(new UsuarioModel { Nome = marca + " " + i, Login = marca.Replace(" ", "") + i, Ativo = true });
                }
            });
            return marca;
        }

        /// <summary>
        /// Logs in, opens the user list with the given title, loads it and hands it to passo; as
        /// the steps in this class are written, false asks to be called again and true ends the
        /// run. The login scope is disposed once ProgramaFixture.Executar returns.
        /// </summary>
        private void Executar(string titulo, Func<Formulario<UsuariosListarView>, bool> passo)
        {
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<UsuariosListarView>(sl, TipoModulo.UsuariosLista);
                    // The title feeds the audit: the report test expects the audit's Modulo to be
                    // Relatórios - followed by this title.
                    formulario.Text = titulo;
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario => passo((Formulario<UsuariosListarView>)formulario));
            }
        }

        private static List<string> Linhas(UsuariosListarView view)
        {
            // The items of the view's private binding source, found by its field name, as user
            // names: the page the list holds at that moment.
            return Tela.Campo<BindingSource>(view, "UsuariosViewSource").Cast<UsuarioModel>().Select(s => s.Nome).ToList();
        }

        [Fact]
        public void Paginacao_ProximaEAnterior_PassamPelasLinhasAchadas()
        {
            var marca = TresUsuarios();
            var paginas = new List<List<string>>();
            // The page size is global; it is saved here and put back in the finally block, even
            // when a step throws, so later tests keep the configured size.
            var registros = RegistroConfiguracoes.PaginacaoRegistros;
            // With 2 rows per page the three users split into pages of 2 and 1.
            RegistroConfiguracoes.PaginacaoRegistros = 2;
            try
            {
                Executar("Usuários", formulario =>
                {
                    var view = formulario.Controle;
                    Tela.Campo<TextBox>(view, "NomeTextBox").Text = marca;
                    Tela.Campo<Button>(view, "PesquisarButton").PerformClick();
                    paginas.Add(Linhas(view));
                    // Next page, then previous: the pages read are 1, 2 and 1 again.
                    Tela.Item(view, "PaginacaoProximaPaginaToolButton").PerformClick();
                    paginas.Add(Linhas(view));
                    Tela.Item(view, "PaginacaoPaginaAnteriorToolButton").PerformClick();
                    paginas.Add(Linhas(view));
                    return true;
                });
            }
            finally
            {
                RegistroConfiguracoes.PaginacaoRegistros = registros;
            }

            // Page 1 holds users 1 and 2, page 2 only user 3, and going back gives page 1
            // unchanged.
            Assert.Equal(new[] { marca + " 1", marca + " 2" }, paginas[0]);
            Assert.Equal(new[] { marca + " 3" }, paginas[1]);
            Assert.Equal(paginas[0], paginas[2]);
        }

        /// <summary>
        /// Limpar empties the pager (its source set to null); a search after it lists the rows
        /// found again, in the user list and in a document type's list, with no error shown.
        /// </summary>
        [Fact]
        public void Limpar_PesquisarDeNovo_ListaOsAchados()
        {
            var marca = TresUsuarios();
            var usuarios = new List<string>();
            Executar("Usuários", formulario =>
            {
                var view = formulario.Controle;
                // Limpar runs before any search, so the search starts from the emptied pager.
                Tela.Campo<Button>(view, "LimparButton").PerformClick();
                Tela.Campo<TextBox>(view, "NomeTextBox").Text = marca;
                Tela.Campo<Button>(view, "PesquisarButton").PerformClick();
                usuarios = Linhas(view);
                return true;
            });
            TipoDocumentoModel tipo;
            // A new document type with one document whose subject carries the mark, stored in a
            // scope of its own and saved through the unit of work before the list is opened.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Documentos.Apoio.Entrar(sl);
                tipo = Documentos.Apoio.NovoTipoDocumento(sl, "Indicação " + marca);
                var documento = new DocumentoModel(tipo, 1, DateTime.Today) { Assunto = "Rua " + marca };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }
            // Stays -1 if the count is never read, which fails the assert of 1.
            var documentos = -1;
            string mensagem = null;
            using (var sl = _programa.NovoEscopo())
            {
                Documentos.Apoio.Entrar(sl);
                // The first call clicks Limpar and Pesquisar; later calls close any message box
                // and read the count.
                var passo = 0;
                var pesquisado = false;
                ProgramaFixture.Executar(() => Documentos.Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    // The document list is the form's first child control.
                    var lista = formulario.Controls[0];
                    if (passo++ == 0)
                    {
                        Tela.Campo<Button>(lista, "LimparButton").PerformClick();
                        Tela.Campo<Button>(lista, "PesquisarButton").PerformClick();
                        pesquisado = true;
                        return false;
                    }
                    // A message box the search puts up is closed here (the step above waits in it).
                    mensagem = mensagem ?? ProgramaFixture.FecharMensagem();
                    // If the first call is still inside the Pesquisar click, held by a modal
                    // message box, pesquisado is still false: this call closes the box and returns
                    // false, so the count is read only after the click has returned.
                    if (!pesquisado) return false;
                    documentos = Tela.Campo<BindingSource>(lista, "DocumentosViewSource").Count;
                    return true;
                });
            }

            // The users come back as 1, 2, 3, no message box was shown, and the new type's single
            // document is the one row found.
            Assert.Equal(new[] { marca + " 1", marca + " 2", marca + " 3" }, usuarios);
            Assert.Null(mensagem);
            Assert.Equal(1, documentos);
        }

        /// <summary>
        /// Deleting the grid's last row, the current one, lists the rows left with no error
        /// (the current row's index is then past the shorter list).
        /// </summary>
        [Fact]
        public void Excluir_UltimaLinha_ListaAsRestantes()
        {
            // Growing with time: the newest sorts last by Sigla.
            var marca = "ZZZ" + DateTime.UtcNow.Ticks / 10000;
            Tela.Gravar(_programa, session =>
            {
                // Mark + 2 sorts after mark + 1, so it is the row expected last in the grid.
                foreach (var sigla in new[] { marca + "1", marca + "2" }) session.Save(new PartidoModel { Sigla = sigla, Descricao = "Partido " + sigla, Descricoes = "Partidos " + sigla });
            });
            string excluida = null;
            string mensagem = null;
            var restantes = new List<string>();
            using (var sl = Tela.Entrar(_programa))
            {
                Usuarios.Tela.Executar<PartidosView>(sl, TipoModulo.Partidos, v => v.Carregar(),
                    f =>
                    {
                        var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                        // The last row becomes the current row and the only selected one, so after
                        // the delete the current index points past the end of the shorter list.
                        grade.CurrentCell = grade.Rows[grade.Rows.Count - 1].Cells[0];
                        grade.ClearSelection();
                        grade.Rows[grade.Rows.Count - 1].Selected = true;
                        // Read before the delete; the assert expects mark + 2.
                        excluida = ((PartidoModel)grade.CurrentRow.DataBoundItem).Sigla;
                        // The confirmation opens modally, answered at the next step.
                        f.BeginInvoke((Action)Tela.Item(f, "AcoesExcluirToolButton").PerformClick);
                        return true;
                    },
                    f =>
                    {
                        // The step returns false until the confirmation form is open.
                        var confirmar = Application.OpenForms.OfType<DeleteForm>().SingleOrDefault();
                        if (confirmar == null) return false;
                        ProgramaFixture.Controle<Button>(confirmar, "SimButton").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        // An error box is closed, and the step waits for the delete to end.
                        var texto = ProgramaFixture.FecharMensagem();
                        mensagem = mensagem ?? texto;
                        // A box was just closed, so look again on the next call.
                        if (texto != null) return false;
                        // Waits until every open form other than this one belongs to another
                        // thread, that is, until the dialogs opened on this thread are closed.
                        if (!Application.OpenForms.Cast<Form>().All(a => a == f || a.InvokeRequired)) return false;
                        var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                        // Only this run's parties are kept, since the grid also lists rows of
                        // other tests and runs.
                        restantes = grade.Rows.Cast<DataGridViewRow>().Select(s => ((PartidoModel)s.DataBoundItem).Sigla).Where(w => w.StartsWith(marca)).ToList();
                        return true;
                    });
            }

            Assert.Equal(marca + "2", excluida);
            Assert.Null(mensagem);
            // Only mark + 1 is left, and no error box came up.
            Assert.Equal(new[] { marca + "1" }, restantes);
        }

        [Fact]
        public void GerarRelatorio_RelacaoDosAchados_AuditaEAbreORelatorioComOsDados()
        {
            var marca = TresUsuarios();
            // The mark in the title makes the audit row asserted at the end unique to this run.
            var titulo = "Usuários " + marca;
            // Stays empty if the report is never read, so the Contains asserts fail.
            var texto = string.Empty;
            var passo = 0;
            Executar(titulo, formulario =>
            {
                switch (passo++)
                {
                    case 0:
                        Tela.Campo<TextBox>(formulario.Controle, "NomeTextBox").Text = marca;
                        // Only the name is filled before Relação is clicked from the form's menu;
                        // the step returns and waits for the preview.
                        Tela.Item(formulario, "AcoesRelacaoMenuItem").PerformClick();
                        return false;
                    case 1:
                        // The preview runs on its own thread: it is read there and closed by its
                        // own thread before the test ends.
                        var relatorio = Tela.Aberto<RelatorioView>();
                        if (relatorio == null)
                        {
                            // No preview yet: passo goes back so the next call lands in this case
                            // again.
                            passo--;
                            return false;
                        }
                        // The report is exported as text to a temporary file, read whole and
                        // deleted.
                        var arquivo = Path.GetTempFileName();
                        var visualizador = Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer");
                        ((ReportDocument)visualizador.ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                        texto = File.ReadAllText(arquivo);
                        File.Delete(arquivo);
                        relatorio.BeginInvoke((Action)relatorio.Close);
                        return false;
                    default:
                        // Ends only once the preview has closed, so no report form outlives the
                        // test.
                        return Tela.Aberto<RelatorioView>() == null;
                }
            });

            // Users 1 and 3, the first and last found, appear in the exported text.
            Assert.Contains(marca + " 1", texto);
            Assert.Contains(marca + " 3", texto);
            using (var session = Tela.Sessao(_programa))
            {
                // The printing was audited as a report action, with the module name built from the
                // form's title.
                Assert.True(session.Query<AuditoriaModel>().Any(w => w.Acao == TipoAcao.Relatorio && w.Descricao == "Relatório de Usuários" && w.Modulo == "Relatórios - " + titulo));
            }
        }
    }
}
