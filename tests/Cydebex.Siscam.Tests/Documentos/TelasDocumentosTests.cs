/*
 * UI tests that drive the desktop program's document screens by finding WinForms controls by name,
 * on the shared ProgramaFixture. Each test first writes its own rows in a service-locator scope,
 * tagged with Apoio.Sufixo so searches find only them. It then opens a window and gives Passos a
 * sequence of steps that run on the window's ticks. A dialog the next step must answer is opened
 * through BeginInvoke, so the step that opens it returns first. Any Configuracao2 setting a test
 * changes is put back in a finally block. Results come from grids, from reports exported to text
 * by Exportar, and in many tests from a fresh NHibernate session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Tipos;
using Autofac;
using NHibernate.Linq;
using Xunit;
using ListarView = Cydebex.Siscam.Desktop.Views.Documentos.ListarView;
using MateriasView = Cydebex.Siscam.Desktop.Views.Documentos.MateriasView;
using LoteMateriaView = Cydebex.Siscam.Desktop.Views.Documentos.LoteMateriaView;
using CadastrarView = Cydebex.Siscam.Desktop.Views.Documentos.CadastrarView;
using PlanoClassificacaoView = Cydebex.Siscam.Desktop.Views.Documentos.PlanoClassificacaoView;
using PermissoesDocumentoView = Cydebex.Siscam.Desktop.Views.Usuarios.PermissoesDocumentoView;
using LoteEnvioView = Cydebex.Siscam.Desktop.Views.Documentos.LoteEnvioView;
using AssinaturaDigitalListarView = Cydebex.Siscam.Desktop.Views.AssinaturaDigital.ListarView;
using AssinaturaDigitalViewModel = Cydebex.Siscam.Desktop.Models.AssinaturaDigitalViewModel;

namespace Cydebex.Siscam.Tests.Documentos
{
    /// <summary>
    /// The document screens opened from the document list and form: agenda items of a session
    /// document and their batch edit, the document search, the one-to-one link, the
    /// classification plan, the shipping batch, the pending signatures, the per-document grants
    /// and the list's reports.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class TelasDocumentosTests
    {
        /// <summary>
        /// The collection's shared fixture. Tests read Configuracao2 from its Container and change
        /// settings there, so every such change is undone in a finally block.
        /// </summary>
        private readonly ProgramaFixture _programa;

        public TelasDocumentosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// Runs the steps one after another on the window's message loop (a step returns false to
        /// be called again at the next tick). The index moves on before a step runs, so a step
        /// that waits in a modal dialog it opened lets the next step answer it.
        /// </summary>
        private static void Passos(Func<Form> abrir, params Func<Form, bool>[] passos)
        {
            // The index of the next step. Every tick shares it, nested ticks included, which is
            // how a nested tick can move it past a step that is still blocked in a dialog.
            var passo = 0;
            ProgramaFixture.Executar(abrir, formulario =>
            {
                // The index moves on before the call. If step 1 opens a modal dialog whose loop
                // ticks, the nested tick reads 2 and runs step 2, not step 1 again. Example with
                // three steps: a tick runs step 0, which returns true, leaving the index at 1. The
                // next tick runs step 1, which returns false, and the index goes back to 1. The
                // tick after that retries step 1.
                var atual = passo++;
                if (!passos[atual](formulario))
                {
                    // The index is rewound only when no nested tick moved it while the step ran.
                    // If one did, the steps that tick ran stand, and the index stays where they
                    // left it.
                    if (passo == atual + 1) passo = atual;
                    return false;
                }
                // Finished once the index reaches the count of steps, which a nested tick may
                // already have done. Any other result keeps the window ticking.
                return passo == passos.Length;
            });
            // A step still waiting when the window gave up.
            Assert.Equal(passos.Length, passo);
        }

        /// <summary>
        /// The main window, as the program opens it (as ModulosTests opens it): the administrator
        /// logs in at its login window.
        /// </summary>
        private Formulario<PrincipalView> Principal(IServiceLocator sl)
        {
            // The coat of arms the reports print, bound as Main binds it.
            sl.Bind(locator => new Brasao(locator.Get<Configuracao2>().Brasao, locator.Get<ArquivoModelService>()), ServiceLocatorReuse.Scoped);
            // The Brasao binding is made on the same locator before the main window is built. It
            // is ServiceLocatorReuse.Scoped, so everything resolved in this scope shares one
            // instance.
            return _programa.Principal(sl);
        }

        /// <summary>
        /// Clicks the main menu's entry of the module once the administrator has logged in and the
        /// window has loaded its notifications (a worker sharing the permissions' session).
        /// </summary>
        private static bool ClicarNoMenu(Form principal, TipoModulo modulo)
        {
            // The || short-circuits: ProgramaFixture.Entrar is not called at all while the
            // notifications are still loading. Either call reporting true keeps Passos on this
            // step for the next tick.
            if (ProgramaFixture.Notificando(principal) || ProgramaFixture.Entrar()) return false;
            var menu = Tela.Controle<MenuStrip>(principal, "PrincipalMenu");
            // A hidden menu means the window is not ready for clicks yet, so the step is retried.
            if (!menu.Visible) return false;
            ItemDoMenu(principal, modulo).PerformClick();
            return true;
        }

        private static ToolStripMenuItem ItemDoMenu(Form principal, TipoModulo modulo)
        {
            // Only one level down is searched: the drop-down items of each top-level entry,
            // matched by the ModuloModel in their Tag. Items without such a Tag drop out through
            // the null-conditional. First throws InvalidOperationException when no item has the
            // module.
            return Tela.Controle<MenuStrip>(principal, "PrincipalMenu").Items.OfType<ToolStripMenuItem>()
                .SelectMany(s => s.DropDownItems.OfType<ToolStripMenuItem>()).First(w => (w.Tag as ModuloModel)?.Tipo == modulo);
        }

        /// <summary>
        /// A type the administrator may link, with a document of this year, for the document
        /// search.
        /// </summary>
        private static TipoDocumentoModel NovoTipoPesquisado(IServiceLocator sl, UsuarioModel usuario, string descricao, string sufixo, out DocumentoModel documento)
        {
            // The type, its attribution and the document are written together by uow.Salvar,
            // before the scope is disposed and the UI scope opens.
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var tipo = Apoio.NovoTipoDocumento(sl, descricao + " " + sufixo);
                // The attribution links this user to the new type. The test later picks the type
                // in DocumentoComboBox by its description.
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Vinculo, TipoDocumento = tipo, Entidade = usuario });
                // Number 1, dated in the current year whatever day the tests run. Renomear is
                // called before each save, here and in every setup of this file.
                documento = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 5)) { Assunto = "Pesquisado " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
                return tipo;
            }
        }

        /// <summary>
        /// Documentos > Pesquisa de Documentos: standing alone, it offers the types the user may
        /// link; all of them searched lists nothing amiss, the type searched lists its document.
        /// </summary>
        [Fact]
        public void PesquisaDocumentos_DoMenu_TipoPesquisadoListaSeuDocumento()
        {
            // The sentinels achados -1 and semTipoInicial true are values the assertions reject,
            // so a step that never ran fails the test.
            var sufixo = Apoio.Sufixo();
            DocumentoModel documento;
            string erro = null;
            var achados = -1;
            var semTipoInicial = true;
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
                tipo = NovoTipoPesquisado(sl, Apoio.Entrar(sl), "Requerimento", sufixo, out documento);
            using (var sl = _programa.NovoEscopo())
            {
                Passos(() => Principal(sl),
                f => ClicarNoMenu(f, TipoModulo.PesquisaDocumentos),
                f =>
                {
                    // Tela.Aberto gives null until the search window is up; the step is then
                    // retried on each tick.
                    var pesquisa = Tela.Aberto<PesquisaDocumentosView>();
                    if (pesquisa == null) return false;
                    // The first rows' types, which the administrator's group may link, are offered.
                    semTipoInicial = Tela.Controle<ComboBox>(pesquisa, "DocumentoComboBox").Items.Cast<Vinculo>().All(a => a.Texto != "Contrato");
                    // "Todos", as it opens.
                    Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                    // The first search runs with the combo as it opened. Any message box that
                    // search raised is closed, and its text is kept for Assert.Null below.
                    erro = ProgramaFixture.FecharMensagem();
                    // Only now is the new type chosen; the row count after this search is the one
                    // asserted as 1.
                    Tela.Escolher<Vinculo>(Tela.Controle<ComboBox>(pesquisa, "DocumentoComboBox"), w => w.Texto == tipo.Descricao);
                    Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                    achados = Tela.Controle<DataGridView>(pesquisa, "ListaGridView").Rows.Count;
                    pesquisa.Close();
                    return true;
                });
            }

            // False only if some entry read "Contrato", so at least one of the first rows' types
            // is offered.
            Assert.False(semTipoInicial);
            Assert.Null(erro);
            Assert.Equal(1, achados);
        }

        /// <summary>
        /// Documentos > Pesquisa de Documentos: a type with authorship searched with no other
        /// filter lists its two documents, also with inactive authors listed ("Listar todos"), and
        /// with one of its authors chosen only that author's.
        /// </summary>
        [Fact]
        public void PesquisaDocumentos_TipoComAutorias_ListaTodosEOsDoAutorEscolhido()
        {
            var sufixo = Apoio.Sufixo();
            DocumentoModel documento;
            TipoDocumentoModel tipo;
            PoliticoModel[] vereadores;
            // One slot per search, in the order they run: by type, then with inactive authors too,
            // then by the second author.
            var achados = new int[3];
            using (var sl = _programa.NovoEscopo())
            {
                tipo = NovoTipoPesquisado(sl, Apoio.Entrar(sl), "Moção", sufixo, out documento);
                using (var uow = sl.Get<UnidadeTrabalho>())
                {
                    // The type is marked as having authorships before the authors are added to its
                    // documents.
                    tipo.Flags.TemAutorias = true;
                    // The Sigla takes the first four characters of the suffix, so Apoio.Sufixo
                    // must give at least four, or Substring throws ArgumentOutOfRangeException.
                    var partido = new PartidoModel { Sigla = "M" + sufixo.Substring(0, 4).ToUpper(), Descricao = "Partido " + sufixo, Descricoes = "Partidos " + sufixo };
                    sl.Get<IRepositorio<PartidoModel>>().Salvar(partido);
                    // Two active legislative councillors of the new party. The array is indexed
                    // below, and element 1 is the author the last search filters by.
                    vereadores = new[] { "Ana", "Bia" }.Select(s => new PoliticoModel { TipoAutor = TipoAutor.Vereador, Nome = s + " " + sufixo, Apelido = s, Legislativo = true, Ativo = true, Partido = partido, Sexo = 'F' }).ToArray();
                    // The second document is number 2, one day after the first, with the same
                    // subject.
                    var segundo = new DocumentoModel(tipo, 2, new DateTime(DateTime.Today.Year, 1, 6)) { Assunto = "Pesquisado " + sufixo };
                    // Zip pairs the first document with the first councillor and the second with
                    // the second. It stops at the shorter list (both hold two), so each document
                    // gets exactly one author.
                    foreach (var par in new[] { documento, segundo }.Zip(vereadores, (d, v) => new { d, v }))
                    {
                        // Each politician is saved before AddAutor references it from the
                        // document.
                        sl.Get<IRepositorio<PoliticoModel>>().Salvar(par.v);
                        // The first document was already saved by NovoTipoPesquisado; it is
                        // renamed and saved again here with its author.
                        par.d.AddAutor(par.v);
                        par.d.Renomear();
                        sl.Get<DocumentoService>().Salvar(par.d);
                    }
                    uow.Salvar();
                }
            }
            using (var sl = _programa.NovoEscopo())
            {
                Passos(() => Principal(sl),
                f => ClicarNoMenu(f, TipoModulo.PesquisaDocumentos),
                f =>
                {
                    var pesquisa = Tela.Aberto<PesquisaDocumentosView>();
                    if (pesquisa == null) return false;
                    // First search, by type alone: both documents are expected, 2 rows.
                    Tela.Escolher<Vinculo>(Tela.Controle<ComboBox>(pesquisa, "DocumentoComboBox"), w => w.Texto == tipo.Descricao);
                    Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                    achados[0] = Tela.Controle<DataGridView>(pesquisa, "ListaGridView").Rows.Count;
                    // The checkbox stays on for the third search as well.
                    Tela.Controle<CheckBox>(pesquisa, "ListarTodosAutoresCheckBox").Checked = true;
                    Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                    achados[1] = Tela.Controle<DataGridView>(pesquisa, "ListaGridView").Rows.Count;
                    // Choosing the second councillor in AutoresAutorComboBox narrows the search to
                    // the second document, 1 row.
                    Tela.Escolher<AutorViewModel>(Tela.Controle<ComboBox>(pesquisa, "AutoresAutorComboBox"), w => w.Id == vereadores[1].Id);
                    Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                    achados[2] = Tela.Controle<DataGridView>(pesquisa, "ListaGridView").Rows.Count;
                    pesquisa.Close();
                    return true;
                });
            }

            // The expected array follows the three searches in the order they ran.
            Assert.Equal(new[] { 2, 2, 1 }, achados);
        }

        /// <summary>
        /// The complete process window the menu opens (a window of the view's base type, as the
        /// menu opens its screens).
        /// </summary>
        private static Form ProcessoCompleto()
        {
            // Only the direct children of each open form are checked, so the view must be the
            // form's own control and not nested deeper. Gives null while no such window is open.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.OfType<ProcessoCompletoView>().Any());
        }

        /// <summary>
        /// Documentos > Processo Completo: the documents are picked in the document search that
        /// opens with it, and the complete process shows the one chosen.
        /// </summary>
        [Fact]
        public void ProcessoCompleto_DoMenu_DocumentoEscolhidoNaPesquisaMostrado()
        {
            var sufixo = Apoio.Sufixo();
            DocumentoModel documento;
            long[] mostrados = null;
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
                tipo = NovoTipoPesquisado(sl, Apoio.Entrar(sl), "Processo", sufixo, out documento);
            using (var sl = _programa.NovoEscopo())
            {
                Passos(() => Principal(sl),
                f => ClicarNoMenu(f, TipoModulo.ProcessoCompleto),
                f =>
                {
                    var pesquisa = Tela.Aberto<PesquisaDocumentosView>();
                    // The menu opens both windows; the step waits until both are there before
                    // searching.
                    if (pesquisa == null || ProcessoCompleto() == null) return false;
                    Tela.Escolher<Vinculo>(Tela.Controle<ComboBox>(pesquisa, "DocumentoComboBox"), w => w.Texto == tipo.Descricao);
                    Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                    // All rows are selected, then Selecionar hands them over; the type is new, so
                    // that is only the new document.
                    Tela.Controle<DataGridView>(pesquisa, "ListaGridView").SelectAll();
                    Tela.Controle<Button>(pesquisa, "SelecionarButton").PerformClick();
                    return true;
                },
                f =>
                {
                    // Checked on every retry, so any message box shown while the search closes
                    // fails the test at once instead of stalling the loop.
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    if (Tela.Aberto<PesquisaDocumentosView>() != null) return false;
                    var processo = ProcessoCompleto();
                    // Only the root nodes that are TreeNodeDocumento are read, as document ids,
                    // and compared with the one document created.
                    mostrados = Tela.Controle<TreeView>(processo, "treeView1").Nodes.OfType<TreeNodeDocumento>().Select(s => s.Documento.Id).ToArray();
                    processo.Close();
                    return true;
                });
            }

            Assert.Equal(new[] { documento.Id }, mostrados);
        }

        /// <summary>
        /// The agenda of a session document, opened from the session's document list: Incluir
        /// searches the agenda types (PesquisaDocumentosView) and adds the two documents chosen
        /// in the chosen phase; both selected, the batch edit (LoteMateriaView) marks them to be
        /// published.
        /// </summary>
        [Fact]
        public void Materias_IncluirPelaPesquisaEAlterarEmLote()
        {
            var sufixo = Apoio.Sufixo();
            // This year's, as the list first shows.
            var ano = DateTime.Today.Year;
            SessaoModel sessao;
            TipoDocumentoModel tipoPauta, tipoMateria;
            SessaoDocumentoModel pauta;
            // A new active TipoModel of kind Fase. FaseComboBox is later matched by its Id.
            TipoModel fase;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Apoio.Entrar(sl);
                fase = new TipoModel { Tipo = Tipo.Fase, Descricao = "Discussão " + sufixo, Descricoes = "Discussões " + sufixo, Ativo = true };
                sl.Get<IRepositorio<TipoModel>>().Salvar(fase);
                sessao = Apoio.NovaSessao(sl, sufixo);
                tipoPauta = Apoio.NovoTipoDocumento(sl, "Pauta " + sufixo);
                // TemSubTipo is set before the subtype is created. The session document gets that
                // subtype and the new session.
                tipoPauta.Flags.TemSubTipo = true;
                var subTipo = new SubTipoDocumentoModel(tipoPauta, "Ordem do Dia");
                sl.Get<IRepositorio<SubTipoDocumentoModel>>().Salvar(subTipo);
                pauta = new SessaoDocumentoModel(tipoPauta, sessao) { SubTipo = subTipo };
                pauta.Renomear();
                sl.Get<DocumentoService>().Salvar(pauta);
                tipoMateria = Apoio.NovoTipoDocumento(sl, "Projeto " + sufixo);
                // The Materia attribution links the user to tipoMateria, the type then chosen in
                // the search the agenda opens.
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Materia, TipoDocumento = tipoMateria, Entidade = usuario });
                // Two documents, numbered 1 and 2 and dated 1 and 2 January of the current year;
                // the search is expected to list both.
                for (var i = 1; i <= 2; i++)
                {
                    var materia = new DocumentoModel(tipoMateria, i, new DateTime(ano, 1, i)) { Assunto = "Matéria " + sufixo };
                    materia.Renomear();
                    sl.Get<DocumentoService>().Salvar(materia);
                }
                uow.Salvar();
            }

            var incluidas = -1;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                // The list opens directly on the session's documents of the agenda type, so the
                // first step can act on it at once.
                Passos(() => Apoio.AbrirListaDaSessao(sl, sessao, tipoPauta),
                f =>
                {
                    ((ToolStripSplitButton)Tela.Item(f, "AcoesMateriasToolSplitButton")).PerformButtonClick();
                    // PerformButtonClick fires the split button's button part rather than opening
                    // its drop-down; the next step waits for MateriasView.
                    return true;
                },
                f =>
                {
                    var materias = Tela.Aberto<MateriasView>();
                    if (materias == null) return false;
                    // The phase is chosen before Incluir, so the documents added carry it. The
                    // database check below expects fase on every link.
                    Tela.Escolher<TipoModel>(Tela.Controle<ComboBox>(materias, "FaseComboBox"), w => w.Id == fase.Id);
                    // The document search opens as a dialog, answered by the next step.
                    materias.BeginInvoke((Action)(() => ((ToolStripSplitButton)Tela.Item(materias, "AcoesIncluirToolButton")).PerformButtonClick()));
                    return true;
                },
                f =>
                {
                    // Runs on a tick of the search dialog's loop while the previous step's
                    // BeginInvoke call is still inside it.
                    var pesquisa = Tela.Aberto<PesquisaDocumentosView>();
                    if (pesquisa == null) return false;
                    Tela.Escolher<Vinculo>(Tela.Controle<ComboBox>(pesquisa, "DocumentoComboBox"), w => w.Texto == tipoMateria.Descricao);
                    Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                    // SelectAll and Selecionar add every listed row of tipoMateria, both
                    // documents, to the agenda.
                    Tela.Controle<DataGridView>(pesquisa, "ListaGridView").SelectAll();
                    Tela.Controle<Button>(pesquisa, "SelecionarButton").PerformClick();
                    return true;
                },
                f =>
                {
                    // Each retry first checks that no message box came up while the search was
                    // closing.
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    if (Tela.Aberto<PesquisaDocumentosView>() != null) return false;
                    var materias = Tela.Aberto<MateriasView>();
                    var grade = Tela.Controle<DataGridView>(materias, "ListaGridView");
                    // Read before the batch edit: both chosen documents must be in the agenda
                    // grid.
                    incluidas = grade.Rows.Count;
                    grade.SelectAll();
                    // AlterarToolStripMenuItem is a field of the view, reached through Tela.Campo
                    // on materias.Controle. It acts on the rows selected just above and is
                    // deferred with BeginInvoke, so the next step can answer LoteMateriaView.
                    materias.BeginInvoke((Action)(() => Tela.Campo<ToolStripMenuItem>(materias.Controle, "AlterarToolStripMenuItem").PerformClick()));
                    return true;
                },
                f =>
                {
                    var lote = Tela.Aberto<LoteMateriaView>();
                    if (lote == null) return false;
                    // "Publicar"
                    Tela.Controle<ComboBox>(lote, "PublicarComboBox").SelectedIndex = 1;
                    // Aplicar applies the chosen value to every selected row; the step after it
                    // waits for the batch window to close.
                    Tela.Controle<Button>(lote, "AplicarButton").PerformClick();
                    return true;
                },
                f =>
                {
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    // The agenda window is closed only once the batch window is gone.
                    if (Tela.Aberto<LoteMateriaView>() != null) return false;
                    Tela.Aberto<MateriasView>().Close();
                    return true;
                });
            }

            Assert.Equal(2, incluidas);
            // A fresh session, opened after the windows closed, so the checks see the stored rows
            // and not the view's objects.
            using (var session = Tela.Sessao(_programa))
            {
                // The links of the agenda document, ordered by Ordem. Each must point at a
                // tipoMateria document, carry the chosen phase and have Publicar set.
                var vinculos = session.Query<SessaoDocumentoVinculoModel>().Where(w => w.SessaoDocumento.Id == pauta.Id).OrderBy(o => o.Ordem).ToList();
                Assert.Equal(2, vinculos.Count);
                Assert.All(vinculos, v => Assert.Equal(tipoMateria.Id, v.Documento.TipoDocumento.Id));
                Assert.All(vinculos, v => Assert.Equal(fase.Id, v.Fase.Id));
                Assert.All(vinculos, v => Assert.True(v.Publicar));
            }
        }
            /// <summary>
        /// The one-to-one link button of a parent type's list (VinculoUmParaUmView): a number
        /// that matches no document of the child type is refused with the program's message; the
        /// child found by number and year is linked both ways under the link type.
        /// </summary>
        [Fact]
        public void VinculoUmParaUm_NumeroInexistenteRecusadoFilhoVinculado()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipoPai;
            TipoDocumentoVinculoModel umParaUm;
            DocumentoModel pai, filho;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipoPai = Apoio.NovoTipoDocumento(sl, "Veto " + sufixo);
                var tipoFilho = Apoio.NovoTipoDocumento(sl, "Parecer " + sufixo);
                tipoFilho.Sigla = "PR";
                // A one-to-one link from the parent type to the child type. Its model's Id later
                // picks the matching button out of the list's AcoesTool.
                umParaUm = new TipoDocumentoVinculoModel(TipoDocumentoVinculo.UmParaUm, new TipoDocumentoVinculoDadosModel { Pai = tipoPai, Filho = tipoFilho }) { Descricao = "Parecer do veto " + sufixo, Descricoes = "Pareceres " + sufixo };
                sl.Get<IRepositorio<TipoDocumentoVinculoModel>>().Salvar(umParaUm);
                pai = new DocumentoModel(tipoPai, 1, new DateTime(DateTime.Today.Year, 1, 2)) { Assunto = "Veto " + sufixo };
                // The child is dated 2024, the year typed into AnoTextBox below, and numbered 5;
                // the parent belongs to the current year.
                filho = new DocumentoModel(tipoFilho, 5, new DateTime(2024, 5, 6)) { Assunto = "Parecer " + sufixo };
                foreach (var documento in new[] { pai, filho })
                {
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                uow.Salvar();
            }

            ValidacaoExcecao recusa = null;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                Passos(() => Apoio.AbrirLista(sl, tipoPai),
                f =>
                {
                    // Pesquisar runs first, so the list holds its documents when the link button
                    // acts.
                    Tela.Campo<Button>(f.Controls[0], "PesquisarButton").PerformClick();
                    // Single throws unless exactly one toolbar item carries this link type in its
                    // Tag.
                    var botao = Tela.Campo<ToolStrip>(f.Controls[0], "AcoesTool").Items.Cast<ToolStripItem>()
                        .Single(i => (i.Tag as TipoDocumentoVinculoModel)?.Id == umParaUm.Id);
                    // Opened modally from the message loop, answered at the next step.
                    f.BeginInvoke((Action)botao.PerformClick);
                    return true;
                },
                f =>
                {
                    var vinculo = Tela.Aberto<VinculoUmParaUmView>();
                    if (vinculo == null) return false;
                    // Number 99 with year 2024 matches no document of the child type.
                    Tela.Controle<RegexMaskedTextBox>(vinculo, "NumeroTextBox").Text = "99";
                    Tela.Controle<RegexMaskedTextBox>(vinculo, "AnoTextBox").Text = "2024";
                    var vincular = Tela.Controle<SplitButton>(vinculo, "VincularSplitButton");
                    // The refusal comes out of PerformClick as a ValidacaoExcecao and is caught by
                    // Assert.Throws, so no message box is involved.
                    recusa = Assert.Throws<ValidacaoExcecao>(() => vincular.PerformClick());
                    // Number 5 matches the child created above. This click links the documents,
                    // and the last step waits for the dialog to close.
                    Tela.Controle<RegexMaskedTextBox>(vinculo, "NumeroTextBox").Text = "5";
                    vincular.PerformClick();
                    return true;
                },
                f => Tela.Aberto<VinculoUmParaUmView>() == null);
            }

            // The exception points at the number box, and its message says the document was not
            // found.
            Assert.Equal("NumeroTextBox", recusa.Controle.Name);
            Assert.Contains("não encontrado", recusa.Message);
            using (var session = Tela.Sessao(_programa))
            {
                // Exactly two rows under the link type: one from parent to child and one back.
                var vinculos = session.Query<DocumentoVinculoModel>().Where(w => w.TipoDocumentoVinculo.Id == umParaUm.Id).ToList();
                Assert.Equal(2, vinculos.Count);
                Assert.Contains(vinculos, v => v.Pai.Id == pai.Id && v.Filho.Id == filho.Id);
                Assert.Contains(vinculos, v => v.Pai.Id == filho.Id && v.Filho.Id == pai.Id);
            }
        }
        /// <summary>
        /// A função code no other função in the database has (the combos choose by code).
        /// </summary>
        private static int IndiceLivre(IRepositorio<PlanoClassificacaoModel> planos)
        {
            // The indices of the functions already stored at the top of the plan, with no Pai and
            // of type Funcao.
            var usados = planos.Consultar().Where(w => w.Pai == null && w.TipoPlano == TipoPlano.Funcao).Select(s => s.Indice).ToList();
            // Searches from 99 down to 1 and takes the highest index not in use. Example: with 99
            // and 98 taken it gives 97. First throws when all 99 are used.
            return Enumerable.Range(1, 99).Reverse().First(f => !usados.Contains(f));
        }
            /// <summary>
        /// The classification plan of a listed document (archive integration on, the user in
        /// charge of archiving the type): the dialog opens on the type's espécie documental,
        /// listing the espécies of its activity, and OK classifies the document with it.
        /// </summary>
        [Fact]
        public void PlanoClassificacao_EspecieDoTipoClassificaODocumento()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            DocumentoModel documento;
            PlanoClassificacaoModel padrao;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Portaria " + sufixo);
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Arquivamento, TipoDocumento = tipo, Entidade = usuario });
                var planos = sl.Get<IRepositorio<PlanoClassificacaoModel>>();
                // Each level hangs off the one above through Pai: the function, one subfunction,
                // one activity, then two espécies of that activity numbered 1 and 2.
                var funcao = new PlanoClassificacaoModel(TipoPlano.Funcao, "Administração " + sufixo, IndiceLivre(planos));
                var subfuncao = new PlanoClassificacaoModel(TipoPlano.Subfuncao, "Pessoal " + sufixo, 1) { Pai = funcao };
                var atividade = new PlanoClassificacaoModel(TipoPlano.Atividade, "Nomeação " + sufixo, 1) { Pai = subfuncao };
                padrao = new PlanoClassificacaoModel(TipoPlano.Documento, "Ato de nomeação " + sufixo, 1) { Pai = atividade };
                var outra = new PlanoClassificacaoModel(TipoPlano.Documento, "Termo de posse " + sufixo, 2) { Pai = atividade };
                // Saved from the top down, so each Pai is saved before its child.
                foreach (var plano in new[] { funcao, subfuncao, atividade, padrao, outra }) planos.Salvar(plano);
                // The type's plan is padrao; the middle argument is left null.
                sl.Get<IRepositorio<TipoDocumentoPlanoClassificacaoModel>>().Salvar(new TipoDocumentoPlanoClassificacaoModel(tipo, null, padrao));
                documento = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 4)) { Assunto = "Nomeação " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            string inicial = null;
            var listadas = -1;
            // The archive integration flag is switched on for this test, and its earlier value is
            // kept in anterior for the finally block.
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.IntegracaoCydebexArquivamento;
            configuracao.IntegracaoCydebexArquivamento = true;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    Passos(() => Apoio.AbrirLista(sl, tipo),
                    f =>
                    {
                        // The list is searched first, so the classification button has the new
                        // document to act on.
                        Tela.Campo<Button>(f.Controls[0], "PesquisarButton").PerformClick();
                        // Opened modally from the message loop, answered at the next step.
                        f.BeginInvoke((Action)Tela.Item(f, "AcoesCaixaClassificacaoToolButton").PerformClick);
                        return true;
                    },
                    f =>
                    {
                        var plano = Tela.Aberto<PlanoClassificacaoView>();
                        if (plano == null) return false;
                        var especie = Tela.Controle<ComboBox>(plano, "EspecieDocumentalComboBox");
                        // The item the combo holds as the window opens, before any choice. It is
                        // null if nothing is selected or the item is not a
                        // PlanoClassificacaoModel.
                        inicial = (especie.SelectedItem as PlanoClassificacaoModel)?.Descricao;
                        // Expected 2: the two espécies of the type's activity.
                        listadas = especie.Items.Count;
                        Tela.Controle<Button>(plano, "OkButton").PerformClick();
                        return true;
                    },
                    f => Tela.Aberto<PlanoClassificacaoView>() == null);
                }
            }
            finally
            {
                // Restored even when a step or an assertion throws, so later tests see the flag as
                // it was.
                configuracao.IntegracaoCydebexArquivamento = anterior;
            }

            Assert.Equal(padrao.Descricao, inicial);
            Assert.Equal(2, listadas);
            using (var session = Tela.Sessao(_programa))
                Assert.Equal(padrao.Id, session.Query<DocumentoPlanoClassificacaoModel>().Single(w => w.Documento.Id == documento.Id).PlanoClassificacao.Id);
        }
            /// <summary>
        /// The classification plan of a listed document: an espécie other than the type's,
        /// picked by hand (focus then moving on through the Função combo to OK), is the one OK
        /// classifies the document with.
        /// </summary>
        [Fact]
        public void PlanoClassificacao_EspecieEscolhidaClassificaODocumento()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            DocumentoModel documento;
            PlanoClassificacaoModel outra;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // doTipo 0 makes especies[0] the type's plan, so especies[1] is a different
                // espécie that the user picks by hand.
                tipo = TipoComPlano(sl, sufixo, 0, out var especies);
                outra = especies[1];
                documento = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 5)) { Assunto = "Posse " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.IntegracaoCydebexArquivamento;
            configuracao.IntegracaoCydebexArquivamento = true;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    Passos(() => Apoio.AbrirLista(sl, tipo),
                    f =>
                    {
                        Tela.Campo<Button>(f.Controls[0], "PesquisarButton").PerformClick();
                        // Deferred with BeginInvoke like the first classification test; the next
                        // step picks the espécie while the dialog runs.
                        f.BeginInvoke((Action)Tela.Item(f, "AcoesCaixaClassificacaoToolButton").PerformClick);
                        return true;
                    },
                    f =>
                    {
                        var plano = Tela.Aberto<PlanoClassificacaoView>();
                        if (plano == null) return false;
                        EscolherEspecie(plano, outra);
                        return true;
                    },
                    f => Tela.Aberto<PlanoClassificacaoView>() == null);
                }
            }
            finally
            {
                configuracao.IntegracaoCydebexArquivamento = anterior;
            }

            // The stored classification must be the espécie picked, not the type's own.
            using (var session = Tela.Sessao(_programa))
                Assert.Equal(outra.Id, session.Query<DocumentoPlanoClassificacaoModel>().Single(w => w.Documento.Id == documento.Id).PlanoClassificacao.Id);
        }
            /// <summary>
        /// The classification plan of a new document, opened from the form's plan link on the
        /// type's espécie (the second of its activity, loaded in the form's session): OK keeps
        /// it as the document's plan.
        /// </summary>
        [Fact]
        public void PlanoClassificacao_EspecieDoTipoFicaNoCadastro()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            PlanoClassificacaoModel[] especies;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // doTipo 1 makes especies[1], the second espécie of the activity, the type's plan;
                // the form's plan is expected to be that one.
                tipo = TipoComPlano(sl, sufixo, 1, out especies);
                uow.Salvar();
            }

            CadastrarView cadastro = null;
            object escolhida = null;
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.IntegracaoCydebexArquivamento;
            configuracao.IntegracaoCydebexArquivamento = true;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    Passos(() => Apoio.AbrirLista(sl, tipo),
                    f =>
                    {
                        // Incluir opens the form for a new document of the type; the next step
                        // waits for its window.
                        Tela.Item(f, "AcoesIncluirToolButton").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        // SingleOrDefault throws if two such forms are open; null keeps the step
                        // waiting.
                        cadastro = Application.OpenForms.OfType<Formulario<CadastrarView>>().SingleOrDefault()?.Controle;
                        if (cadastro == null) return false;
                        // The plan link's handler, opened modally from the message loop.
                        var abrir = typeof(CadastrarView).GetMethod("CaixaClassificacao", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        cadastro.BeginInvoke((Action)(() => abrir.Invoke(cadastro, null)));
                        return true;
                    },
                    f =>
                    {
                        var plano = Tela.Aberto<PlanoClassificacaoView>();
                        if (plano == null) return false;
                        // Focus moves on from the Função combo to OK.
                        var ok = Tela.Controle<Button>(plano, "OkButton");
                        ok.Focus();
                        ok.PerformClick();
                        return true;
                    },
                    f =>
                    {
                        if (Tela.Aberto<PlanoClassificacaoView>() != null) return false;
                        // The plan the form holds after OK is read from the Tag of
                        // PlanoClassificacaoPanel.
                        escolhida = Tela.Campo<Panel>(cadastro, "PlanoClassificacaoPanel").Tag;
                        // The new document is closed without saving. The next step dismisses any
                        // message box this raises and waits for the form to be gone.
                        cadastro.ParentForm.Close();
                        return true;
                    },
                    f =>
                    {
                        ProgramaFixture.FecharMensagem();
                        return Application.OpenForms.OfType<Formulario<CadastrarView>>().None();
                    });
                }
            }
            finally
            {
                configuracao.IntegracaoCydebexArquivamento = anterior;
            }

            // The as-cast gives null when the Tag is not a plan, which fails the comparison.
            Assert.Equal(especies[1].Id, (escolhida as PlanoClassificacaoModel)?.Id);
        }

        /// <summary>
        /// A new type the logged-in user archives, whose plan is one of two espécies (doTipo: 0 or
        /// 1) of a new função's only activity; gives the espécies.
        /// </summary>
        private static TipoDocumentoModel TipoComPlano(IServiceLocator sl, string sufixo, int doTipo, out PlanoClassificacaoModel[] especies)
        {
            // Logs in here as well, so the attribution goes to whichever user Apoio.Entrar gives.
            var usuario = Apoio.Entrar(sl);
            var tipo = Apoio.NovoTipoDocumento(sl, "Portaria " + sufixo);
            // The method only saves through repositories and never calls uow.Salvar; the caller's
            // unit of work must be open and saved afterwards.
            sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Arquivamento, TipoDocumento = tipo, Entidade = usuario });
            var planos = sl.Get<IRepositorio<PlanoClassificacaoModel>>();
            var funcao = new PlanoClassificacaoModel(TipoPlano.Funcao, "Administração " + sufixo, IndiceLivre(planos));
            var subfuncao = new PlanoClassificacaoModel(TipoPlano.Subfuncao, "Pessoal " + sufixo, 1) { Pai = funcao };
            var atividade = new PlanoClassificacaoModel(TipoPlano.Atividade, "Nomeação " + sufixo, 1) { Pai = subfuncao };
            // Both espécies hang off the one activity, with indices 1 and 2.
            especies = new[]
            {
                new PlanoClassificacaoModel(TipoPlano.Documento, "Ato de nomeação " + sufixo, 1) { Pai = atividade },
                new PlanoClassificacaoModel(TipoPlano.Documento, "Termo de posse " + sufixo, 2) { Pai = atividade }
            };
            foreach (var plano in new[] { funcao, subfuncao, atividade }.Concat(especies)) planos.Salvar(plano);
            // doTipo picks which espécie is the type's plan; any value other than 0 or 1 throws
            // IndexOutOfRangeException.
            sl.Get<IRepositorio<TipoDocumentoPlanoClassificacaoModel>>().Salvar(new TipoDocumentoPlanoClassificacaoModel(tipo, null, especies[doTipo]));
            return tipo;
        }

        /// <summary>
        /// Picks the espécie in its combo as a user would, then moves focus on through the Função
        /// combo to OK and clicks it.
        /// </summary>
        private static void EscolherEspecie(Form plano, PlanoClassificacaoModel especie)
        {
            var combo = Tela.Controle<ComboBox>(plano, "EspecieDocumentalComboBox");
            // Focus is placed in the combo before the choice, so the later moves of focus leave it
            // the way a user's tabbing would.
            combo.Focus();
            Tela.Escolher<PlanoClassificacaoModel>(combo, p => p.Id == especie.Id);
            // Moving focus to FuncaoComboBox and then to OK lets whatever the window does as focus
            // leaves the espécie combo run before OK.
            Tela.Controle<ComboBox>(plano, "FuncaoComboBox").Focus();
            var ok = Tela.Controle<Button>(plano, "OkButton");
            ok.Focus();
            ok.PerformClick();
        }
            /// <summary>
        /// The grants of a listed document (the user in charge of per-document grants): a group
        /// included grants it and the logged-in user, and the document is then access
        /// controlled; the logged-in user cannot be removed while others hold grants.
        /// </summary>
        [Fact]
        public void PermissoesDocumento_GrupoIncluidoUsuarioLogadoNaoExcluido()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            DocumentoModel documento;
            GrupoModel grupo;
            UsuarioModel usuario;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                usuario = Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Sigiloso " + sufixo);
                // The PermissaoPorDocumento attribution ties this user to the new type.
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.PermissaoPorDocumento, TipoDocumento = tipo, Entidade = usuario });
                grupo = new GrupoModel { Nome = "Jurídico " + sufixo };
                sl.Get<IRepositorio<GrupoModel>>().Salvar(grupo);
                // A single document, so the SelectAll below selects only it.
                documento = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 5)) { Assunto = "Sigilo " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            var usuarios = -1;
            string aviso = null;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                Passos(() => Apoio.AbrirLista(sl, tipo),
                f =>
                {
                    Tela.Campo<Button>(f.Controls[0], "PesquisarButton").PerformClick();
                    // The selected rows are the documents the grants window opens for.
                    Tela.Campo<DataGridView>(f.Controls[0], "DocumentoFavoritoListaGridView").SelectAll();
                    // Opened modally from the message loop, answered at the next steps.
                    f.BeginInvoke((Action)Tela.Item(f, "AcoesPermissoesDocumentoToolButton").PerformClick);
                    return true;
                },
                f =>
                {
                    var permissoes = Tela.Aberto<PermissoesDocumentoView>();
                    if (permissoes == null) return false;
                    // The new group is chosen and included; the summary's rule is that this grants
                    // the logged-in user as well.
                    Tela.Escolher<EntidadeModel>(Tela.Controle<ComboBox>(permissoes, "GruposComboBox"), w => w.Id == grupo.Id);
                    Tela.Item(permissoes, "GruposAcoesIncluirToolButton").PerformClick();
                    var abas = Tela.Controle<TabControl>(permissoes, "VinculosTabControl");
                    // Switching to the second tab before UsuariosListaGridView is read.
                    abas.SelectedIndex = 1;
                    var grade = Tela.Controle<DataGridView>(permissoes, "UsuariosListaGridView");
                    // Expected 1: the logged-in user, granted along with the group.
                    usuarios = grade.Rows.Count;
                    grade.SelectAll();
                    // Excluir with every user row selected is deferred with BeginInvoke, so the
                    // next step can read the message it brings up.
                    permissoes.BeginInvoke((Action)Tela.Item(permissoes, "UsuariosAcoesExcluirToolButton").PerformClick);
                    return true;
                },
                f =>
                {
                    // Retried until a message has been closed. Its text is kept, and the grants
                    // window is then closed without further action.
                    aviso = ProgramaFixture.FecharMensagem();
                    if (aviso == null) return false;
                    Tela.Aberto<PermissoesDocumentoView>().Close();
                    return true;
                },
                f => Tela.Aberto<PermissoesDocumentoView>() == null);
            }

            Assert.Equal(1, usuarios);
            Assert.Contains("Não é possível excluir o usuário logado", aviso);
            using (var session = Tela.Sessao(_programa))
            {
                // The entities holding grants on the document are compared sorted, so storage
                // order does not matter.
                var entidades = session.Query<PermissaoDocumentoModel>().Where(w => w.Documento.Id == documento.Id).Select(s => s.Entidade.Id).ToList();
                Assert.Equal(new[] { grupo.Id, usuario.Id }.OrderBy(o => o), entidades.OrderBy(o => o));
                // Granting per document also sets ControlarAcesso on the document.
                Assert.True(session.Get<DocumentoModel>(documento.Id).ControlarAcesso);
            }
        }
            /// <summary>
        /// The list's summary grouped by author and its chart, each shown in RelatorioView: the
        /// first holds the author with the document, the second the count of the type.
        /// </summary>
        [Fact]
        public void RelacaoPorAutorEGrafico_MostramAutorEContagem()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            PoliticoModel vereador;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Emenda " + sufixo);
                tipo.Flags.TemAutorias = true;
                var partido = new PartidoModel { Sigla = "P" + sufixo.Substring(0, 4).ToUpper(), Descricao = "Partido " + sufixo, Descricoes = "Partidos " + sufixo };
                sl.Get<IRepositorio<PartidoModel>>().Salvar(partido);
                vereador = new PoliticoModel { TipoAutor = TipoAutor.Vereador, Nome = "Vereadora " + sufixo, Apelido = "Vera", Legislativo = true, Ativo = true, Partido = partido, Sexo = 'F' };
                sl.Get<IRepositorio<PoliticoModel>>().Salvar(vereador);
                var documento = new DocumentoModel(tipo, 3, new DateTime(DateTime.Today.Year, 1, 7)) { Assunto = "Autoria " + sufixo };
                documento.AddAutor(vereador);
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            // The exported text of each report, in the order the reports ran.
            var textos = new System.Collections.Generic.List<string>();
            // The two menu items run in turn; textos.Count is the index of the next one to click.
            var relatorios = new[] { "AcoesRelacaoResumidaMenuItem", "AcoesGraficoMenuItem" };
            string erro = null;
            // A hand-made state: 0 starts a report, 1 waits for and reads its preview, and 2 waits
            // for the preview to close.
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    // The list view is the first control of the form the list opens in.
                    var lista = formulario.Controls[0];
                    switch (passo++)
                    {
                        case 0:
                            Tela.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            // Grouping by author is checked before each report, then the report
                            // indexed by textos.Count is clicked; on the second pass that is the
                            // chart.
                            Tela.Campo<ToolStripMenuItem>(lista, "AcoesRelacaoAgruparPorAutorMenuItem").Checked = true;
                            Tela.Campo<ToolStripMenuItem>(lista, relatorios[textos.Count]).PerformClick();
                            return false;
                        case 1:
                            // The preview runs on its own thread: it is read there and closed by
                            // its own thread, the next report asked for once it is gone.
                            var relatorio = Tela.Aberto<RelatorioView>();
                            // A message box shown instead of a report is found by its type's name.
                            var caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                            if (caixa != null)
                            {
                                // Its text is in a private field, read by reflection. The box is
                                // closed on its own thread and the loop ends, leaving erro set so
                                // that Assert.Null fails.
                                erro = (string)caixa.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(caixa);
                                caixa.BeginInvoke((Action)caixa.Close);
                                return true;
                            }
                            if (relatorio == null)
                            {
                                // No preview yet: step back so this case runs again at the next
                                // tick.
                                passo--;
                                return false;
                            }
                            // Exported from this thread while the preview lives on its own; the
                            // close is posted to the preview's thread.
                            textos.Add(Exportar(relatorio));
                            relatorio.BeginInvoke((Action)relatorio.Close);
                            // The state is now 2, waiting for that preview to go away.
                            return false;
                        default:
                            if (Tela.Aberto<RelatorioView>() != null)
                            {
                                // Still open: stay in the waiting state.
                                passo--;
                                return false;
                            }
                            if (textos.Count < relatorios.Length)
                            {
                                // Back to state 0 for the next report, now indexed by the larger
                                // textos.Count.
                                passo = 0;
                                return false;
                            }
                            return true;
                    }
                });
            }

            Assert.Null(erro);
            Assert.Equal(2, textos.Count);
            Assert.Contains("DocumentoPorAutorReport", textos[0]);
            // In the text export, fields appear as "name: value". The first report must hold the
            // author's name and the document's subject.
            Assert.Contains("AutorNome: " + vereador.Nome, textos[0]);
            Assert.Contains("Autoria " + sufixo, textos[0]);
            // The chart's text must hold the type's plural description and a total of 1, the one
            // document.
            Assert.Contains("TipoDocumento: " + tipo.Descricoes, textos[1]);
            Assert.Contains("Total: 1", textos[1]);
        }
            /// <summary>
        /// The shipping batch of the listed documents (Tramitações > Lote de envio): an
        /// attachment number that matches no document adds no row; the pair of sending document
        /// and attachment added, Emitir gives the sending document the batch's next additional
        /// number, links the attachment to it and shows the shipping list in RelatorioView.
        /// </summary>
        [Fact]
        public void LoteEnvio_ParIncluidoNumeradoEListado()
        {
            var ano = DateTime.Today.Year;
            DocumentoModel oficio, autografo;
            int recusados, incluidos;
            DateTime? mostrada;
            // Null stands for an ofício that is in no batch yet.
            var texto = EmitirLote(null, out oficio, out autografo, out recusados, out incluidos, out mostrada);

            // No row after attachment number 99, one after number 2.
            Assert.Equal(0, recusados);
            Assert.Equal(1, incluidos);
            Assert.Contains("DocumentoAnexoDescricao: " + autografo.DescricaoCompleta, texto);
            // The shipping list shows the attachment's full description and batch 1 of this year.
            Assert.Contains("LoteNumeracao: 1/" + ano, texto);
            using (var session = Tela.Sessao(_programa))
            {
                var enviado = session.Get<DocumentoModel>(oficio.Id);
                // Emitting gave the ofício additional number 1 in this year and a single link to
                // the autógrafo.
                Assert.Equal(1, enviado.NumeroAdicional);
                Assert.Equal(ano, enviado.AnoAdicional);
                Assert.Equal(autografo.Id, session.Query<DocumentoVinculoModel>().Single(w => w.Pai.Id == oficio.Id).Filho.Id);
            }
        }

        /// <summary>
        /// The shipping batch opened for a sending document already in a batch (additional number,
        /// year and date set) shows the batch's date, and Emitir keeps that date on the document
        /// rather than stamping the document's own date over it.
        /// </summary>
        [Fact]
        public void LoteEnvio_DataAdicionalDoDocumentoMantida()
        {
            // 3 February, a date different from the documents' 8 January, so keeping the batch's
            // date and overwriting it give different results.
            var dataLote = new DateTime(DateTime.Today.Year, 2, 3);
            DocumentoModel oficio, autografo;
            int recusados, incluidos;
            DateTime? mostrada;
            EmitirLote(dataLote, out oficio, out autografo, out recusados, out incluidos, out mostrada);

            // The batch window showed the date already on the document.
            Assert.Equal(dataLote, mostrada);
            using (var session = Tela.Sessao(_programa))
            {
                var enviado = session.Get<DocumentoModel>(oficio.Id);
                Assert.Equal(1, enviado.NumeroAdicional);
                // The number stays 1 and the batch's date survives the emit.
                Assert.Equal(dataLote, enviado.DataAdicional);
            }
        }

        /// <summary>
        /// The shipping batch of the listed documents for an ofício of 8 January (already sent in
        /// batch 1 of dataLote when given) and an autógrafo of the same day: tries the attachment
        /// number 99, then adds the pair and emits it. Gives the shipping list's text, the grid's
        /// rows after each try and, for a document already in a batch, the date the batch window
        /// showed.
        /// </summary>
        private string EmitirLote(DateTime? dataLote, out DocumentoModel oficio, out DocumentoModel autografo, out int recusados, out int incluidos, out DateTime? mostrada)
        {
            var sufixo = Apoio.Sufixo();
            var ano = DateTime.Today.Year;
            TipoDocumentoModel tipoOficio, tipoAutografo;
            TipoDocumentoVinculoModel normal;
            DocumentoModel enviado, anexo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Apoio.Entrar(sl);
                tipoOficio = Apoio.NovoTipoDocumento(sl, "Ofício " + sufixo);
                // Batches numbered yearly, in the additional numbering of the sending type.
                tipoOficio.TipoNumeracaoAdicional = tipoOficio.TipoNumeracao;
                tipoAutografo = Apoio.NovoTipoDocumento(sl, "Autógrafo " + sufixo);
                // The LoteEnvio attribution is on the autógrafo type, the type of the attachments.
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.LoteEnvio, TipoDocumento = tipoAutografo, Entidade = usuario });
                // The installation's link type for simple links, between types of its own.
                var tipoPai = Apoio.NovoTipoDocumento(sl, "Processo " + sufixo);
                var tipoFilho = Apoio.NovoTipoDocumento(sl, "Anexo " + sufixo);
                normal = new TipoDocumentoVinculoModel(TipoDocumentoVinculo.Normal, new TipoDocumentoVinculoDadosModel { Pai = tipoPai, Filho = tipoFilho }) { Descricao = "Normal " + sufixo, Descricoes = "Normal " + sufixo };
                sl.Get<IRepositorio<TipoDocumentoVinculoModel>>().Salvar(normal);
                // Both documents are dated 8 January of this year. The ofício is number 1 and the
                // autógrafo number 2, the numbers typed into the batch window below.
                enviado = new DocumentoModel(tipoOficio, 1, new DateTime(ano, 1, 8)) { Assunto = "Envio " + sufixo };
                // With a date given, the ofício already belongs to batch 1 of this year with that
                // date.
                if (dataLote != null)
                {
                    enviado.NumeroAdicional = 1;
                    enviado.AnoAdicional = ano;
                    enviado.DataAdicional = dataLote;
                }
                anexo = new DocumentoModel(tipoAutografo, 2, new DateTime(ano, 1, 8)) { Assunto = "Lei " + sufixo };
                foreach (var documento in new[] { enviado, anexo })
                {
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                uow.Salvar();
            }

            var linhasRecusado = -1;
            var linhasIncluido = -1;
            DateTime? data = null;
            string texto = null;
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            // TipoDocumentoVinculoNormal is set to the new link type for this run and put back in
            // the finally block.
            var anterior = configuracao.TipoDocumentoVinculoNormal;
            configuracao.TipoDocumentoVinculoNormal = normal;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    Passos(() => Apoio.AbrirLista(sl, tipoOficio),
                    f =>
                    {
                        Tela.Campo<Button>(f.Controls[0], "PesquisarButton").PerformClick();
                        Tela.Campo<DataGridView>(f.Controls[0], "DocumentoFavoritoListaGridView").SelectAll();
                        // The Lote de envio item acts on the rows just selected, the one new
                        // ofício.
                        Tela.Item(f, "AcoesTramitacoesLoteToolMenuItem").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        var lote = Tela.Aberto<LoteEnvioView>();
                        if (lote == null) return false;
                        // Empty, and not a date, for a document in no batch yet.
                        if (dataLote != null) data = Tela.Controle<DateTextBox>(lote, "DataTextBox").Date;
                        // The sending document is typed as number 1 of this year.
                        Tela.Controle<RegexMaskedTextBox>(lote, "DocumentosEnvioNumeroTextBox").Text = "1";
                        Tela.Controle<RegexMaskedTextBox>(lote, "DocumentosEnvioAnoTextBox").Text = ano.ToString();
                        // The attachment is searched among the autógrafo type's documents, first
                        // under number 99, which matches none.
                        Tela.Escolher<Vinculo>(Tela.Controle<ComboBox>(lote, "DocumentosComboBox"), w => w.Texto == tipoAutografo.Descricao);
                        Tela.Controle<RegexMaskedTextBox>(lote, "DocumentosAnexoNumeroTextBox").Text = "99";
                        Tela.Controle<RegexMaskedTextBox>(lote, "DocumentosAnexoAnoTextBox").Text = ano.ToString();
                        var incluir = Tela.Item(lote, "AcoesIncluirToolButton");
                        var grade = Tela.Controle<DataGridView>(lote, "ListaGridView");
                        incluir.PerformClick();
                        // The grid is counted after each Incluir: first after the refused number,
                        // then after number 2.
                        linhasRecusado = grade.Rows.Count;
                        Tela.Controle<RegexMaskedTextBox>(lote, "DocumentosAnexoNumeroTextBox").Text = "2";
                        incluir.PerformClick();
                        linhasIncluido = grade.Rows.Count;
                        // Emitir numbers the batch, links the documents and opens the shipping
                        // list; the next step reads it.
                        Tela.Controle<Button>(lote, "EmitirButton").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        // Any message box on the way fails the test before the report is read.
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        var relatorio = Tela.Aberto<RelatorioView>();
                        if (relatorio == null) return false;
                        texto = Exportar(relatorio);
                        relatorio.BeginInvoke((Action)relatorio.Close);
                        return true;
                    },
                    f =>
                    {
                        // The batch window is closed only after the report preview is gone.
                        if (Tela.Aberto<RelatorioView>() != null) return false;
                        Tela.Aberto<LoteEnvioView>().Close();
                        return true;
                    });
                }
            }
            finally
            {
                configuracao.TipoDocumentoVinculoNormal = anterior;
            }

            // The out parameters are set only here, from the locals the steps filled, because a
            // lambda cannot capture an out parameter.
            oficio = enviado;
            autografo = anexo;
            recusados = linhasRecusado;
            incluidos = linhasIncluido;
            mostrada = data;
            return texto;
        }

        /// <summary>
        /// A document whose file waits for the signatures of two councillors (Ana, Bia), its
        /// subject holding sufixo; gives the councillors.
        /// </summary>
        private static PoliticoModel[] NovasAssinaturasPendentes(IServiceLocator sl, string sufixo, out DocumentoModel documento)
        {
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Requerimento " + sufixo);
                // The Sigla takes four characters of the suffix, so Apoio.Sufixo must give at
                // least four.
                var partido = new PartidoModel { Sigla = "A" + sufixo.Substring(0, 4).ToUpper(), Descricao = "Partido " + sufixo, Descricoes = "Partidos " + sufixo };
                sl.Get<IRepositorio<PartidoModel>>().Salvar(partido);
                // The names end in a space before the suffix is appended; the nickname is the name
                // trimmed.
                var vereadores = new[] { "Ana ", "Bia " }.Select(n => new PoliticoModel { TipoAutor = TipoAutor.Vereador, Nome = n + sufixo, Apelido = n.Trim(), Legislativo = true, Ativo = true, Partido = partido, Sexo = 'F' }).ToArray();
                foreach (var vereador in vereadores) sl.Get<IRepositorio<PoliticoModel>>().Salvar(vereador);
                documento = new DocumentoModel(tipo, 4, new DateTime(DateTime.Today.Year, 1, 9)) { Assunto = "Assinar " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                // The file to sign, stored as the program stores a document's file.
                var caminho = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "assinar-" + sufixo + ".pdf");
                // Plain text is written; only the path and the .pdf extension mark the file as a
                // PDF.
                System.IO.File.WriteAllText(caminho, "requerimento");
                var arquivo = new ArquivoDocumentoModel { Caminho = caminho, Descricao = "Requerimento", Extensao = ".pdf", Documento = documento };
                sl.Get<IRepositorio<ArquivoDocumentoModel>>().Salvar(arquivo);
                // One pending signature per councillor on the same file, so the document has two
                // pending signatures.
                foreach (var vereador in vereadores)
                    sl.Get<IRepositorio<ArquivoAssinaturaDigitalModel>>().Salvar(new ArquivoAssinaturaDigitalModel { Arquivo = arquivo, Autor = vereador, AssinaturaPendente = true, StatusAssinatura = StatusAssinaturaDigital.Pendente });
                uow.Salvar();
                // The temporary file is deleted only after uow.Salvar; moving the delete earlier
                // would remove it while the save is still pending.
                System.IO.File.Delete(caminho);
                return vereadores;
            }
        }

        /// <summary>
        /// The pending signatures' list, as the main menu opens a module.
        /// </summary>
        private static Formulario<AssinaturaDigitalListarView> Assinaturas(IServiceLocator sl)
        {
            // Built around the pending-signatures module type with a fixed title.
            var formulario = new Formulario<AssinaturaDigitalListarView>(sl, TipoModulo.PesquisarAssinaturaDigitalPendente) { Text = "Assinaturas" };
            // Carregar runs here, before Passos opens the window.
            formulario.Controle.Carregar();
            return formulario;
        }

        /// <summary>
        /// The pending signatures (menu Assinaturas Pendentes), searched by subject: both
        /// pending signatures of the document are listed, the tabulated report holds them, and
        /// one selected is deleted once confirmed.
        /// </summary>
        [Fact]
        public void AssinaturasPendentes_ListadasRelatorioEExclusao()
        {
            var sufixo = Apoio.Sufixo();
            DocumentoModel documento;
            using (var sl = _programa.NovoEscopo())
                NovasAssinaturasPendentes(sl, sufixo, out documento);

            var listadas = -1;
            var restantes = -1;
            string texto = null;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                Passos(() => Assinaturas(sl),
                f =>
                {
                    // The subject filter holds the suffix, so the grid lists only this test's
                    // signatures.
                    Tela.Controle<TextBox>(f, "AssuntoTextBox").Text = sufixo;
                    Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                    listadas = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Count;
                    // The tabulated report of the list is asked for; the next step reads its
                    // preview.
                    Tela.Item(f, "AcoesRelacaoTabuladaMenuItem").PerformClick();
                    return true;
                },
                f =>
                {
                    // Each retry first checks that no message box came up.
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    var relatorio = Tela.Aberto<RelatorioView>();
                    if (relatorio == null) return false;
                    texto = Exportar(relatorio);
                    relatorio.BeginInvoke((Action)relatorio.Close);
                    return true;
                },
                f =>
                {
                    if (Tela.Aberto<RelatorioView>() != null) return false;
                    var grade = Tela.Controle<DataGridView>(f, "ListaGridView");
                    // Only the first row stays selected, so the delete acts on one signature.
                    grade.ClearSelection();
                    grade.Rows[0].Selected = true;
                    // The confirmation opens modally, answered at the next step.
                    f.BeginInvoke((Action)Tela.Item(f, "AcoesExcluirToolButton").PerformClick);
                    return true;
                },
                f =>
                {
                    // SingleOrDefault: null keeps the step waiting until the confirmation form
                    // exists.
                    var confirmar = Application.OpenForms.OfType<DeleteForm>().SingleOrDefault();
                    if (confirmar == null) return false;
                    ProgramaFixture.Controle<Button>(confirmar, "SimButton").PerformClick();
                    return true;
                },
                f =>
                {
                    // The confirmation and the progress window closed.
                    if (!Application.OpenForms.Cast<Form>().All(a => a == f || a.InvokeRequired)) return false;
                    // One row left after the delete.
                    restantes = Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Count;
                    return true;
                });
            }

            Assert.Equal(2, listadas);
            // The report's text holds the document's full description.
            Assert.Contains(documento.DescricaoCompleta, texto);
            Assert.Equal(1, restantes);
            using (var session = Tela.Sessao(_programa))
                Assert.Equal(1, session.Query<ArquivoAssinaturaDigitalModel>().Count(w => w.Arquivo.Documento.Id == documento.Id));
        }

        /// <summary>
        /// A user who is no administrator and may list only the authors he represents (the first
        /// rows' AssinarDigitalmenteListarAutoresRepresentacao module), representing one of the two
        /// councillors: the list the window opens with, and the one searched with their author kind
        /// chosen, hold only that councillor's signatures.
        /// </summary>
        [Fact]
        public void AssinaturasPendentes_UsuarioDaRepresentacao_ListaSoOsSeusAutores()
        {
            var sufixo = Apoio.Sufixo();
            PoliticoModel[] vereadores;
            using (var sl = _programa.NovoEscopo())
                vereadores = NovasAssinaturasPendentes(sl, sufixo, out _);
            // A login unique to this run.
            var login = "representante" + sufixo;
            // Writes straight through an NHibernate session rather than the program's services.
            Tela.Gravar(_programa, session =>
            {
                var usuario = new UsuarioModel { Nome = "Representante " + sufixo, Login = login, Senha = "x", Ativo = true };
                // Single throws unless exactly one module of this type exists.
                var representacao = session.Query<ModuloModel>().Single(w => w.Tipo == TipoModulo.AssinarDigitalmenteListarAutoresRepresentacao);
                session.Save(usuario);
                // Ties the first councillor, loaded as an AutorModel by the politician's Id, to
                // the new user.
                session.Save(new AutorUsuarioModel(session.Get<AutorModel>(vereadores[0].Id), usuario));
                // The user is granted only two modules: the representation module and the first
                // module of the pending-signatures type.
                foreach (var modulo in new[] { representacao, session.Query<ModuloModel>().First(w => w.Tipo == TipoModulo.PesquisarAssinaturaDigitalPendente) })
                    session.Save(new PermissaoModel { Entidade = usuario, Modulo = modulo });
            });
            // Empty arrays, so a step that never ran fails Assert.Contains.
            var iniciais = new long[0];
            var autores = new long[0];
            // Maps each grid row to its signature's author id; a row not bound to
            // AssinaturaDigitalViewModel makes the cast throw.
            Func<Form, long[]> listados = f => Tela.Controle<DataGridView>(f, "ListaGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => ((AssinaturaDigitalViewModel)r.DataBoundItem).Dados.Autor.Id).ToArray();
            using (var sl = _programa.NovoEscopo())
            {
                // Logs in as the new user, not as the administrator.
                Usuarios.Tela.Entrar(sl, login);
                Passos(() => Assinaturas(sl), f =>
                {
                    // Read as the window opens, before any search.
                    iniciais = listados(f);
                    // Advanced search on, the author origin set to councillors and the subject
                    // filter set to the suffix.
                    Tela.Controle<CheckBox>(f, "PesquisaAvancadaCheckBox").Checked = true;
                    Tela.Escolher<TipoAutorDescricao>(Tela.Controle<ComboBox>(f, "AutoresOrigemComboBox"), w => w.Tipo == TipoAutor.Vereador);
                    Tela.Controle<TextBox>(f, "AssuntoTextBox").Text = sufixo;
                    Tela.Controle<Button>(f, "PesquisarButton").PerformClick();
                    autores = listados(f);
                    return true;
                });
            }

            Assert.Contains(vereadores[0].Id, iniciais);
            Assert.All(iniciais, a => Assert.Equal(vereadores[0].Id, a));
            // Exactly one signature listed, the represented councillor's.
            Assert.Equal(new[] { vereadores[0].Id }, autores);
        }

        /// <summary>
        /// A document with a pending signature, signed from its list (Assinar os não assinados)
        /// with its author's stored certificate (PKCS#12, through Texto's signing): the
        /// signature is no longer pending but signed and the file gets its key. Of a type a user
        /// makes, or of the first rows' type Documento as a fresh database has it.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AssinaturaPendente_AssinadaComOCertificadoDoAutor(bool primeirosRegistros)
        {
            // The password the certificate is made with and later typed into the dialog.
            const string senha = "s3nh@";
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            DocumentoModel documento;
            PoliticoModel vereador;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                if (primeirosRegistros)
                    tipo = sl.Get<NHibernate.ISession>().Query<TipoDocumentoModel>().Single(w => w.Descricao == "Documento");
                else
                {
                    tipo = Apoio.NovoTipoDocumento(sl, "Indicação " + sufixo);
                    tipo.Flags.TemAutorias = true;
                    // The signature's text names the type with its connector, as the type editor stores it.
                    tipo.Conector = "da";
                }
                var partido = new PartidoModel { Sigla = "S" + sufixo.Substring(0, 4).ToUpper(), Descricao = "Partido " + sufixo, Descricoes = "Partidos " + sufixo };
                sl.Get<IRepositorio<PartidoModel>>().Salvar(partido);
                vereador = new PoliticoModel { TipoAutor = TipoAutor.Vereador, Nome = "Signatária " + sufixo, Apelido = "Sig", Legislativo = true, Ativo = true, Partido = partido, Sexo = 'F' };
                sl.Get<IRepositorio<PoliticoModel>>().Salvar(vereador);
                var pfx = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "certificado-" + sufixo + ".pfx");
                // The certificate bytes are written to a temporary .pfx and registered for the
                // councillor as a certificate file with EmBanco set.
                System.IO.File.WriteAllBytes(pfx, Texto.Arquivos.Certificado(senha));
                sl.Get<IRepositorio<ArquivoAutorModel>>().Salvar(new ArquivoAutorModel { Caminho = pfx, Descricao = "Certificado", Autor = vereador, TipoArquivo = TipoArquivoAutor.Certificado, EmBanco = true });
                // A random number from 100000 to 999998 (Next excludes its upper bound). With the
                // shared first-rows type, a fixed number would repeat from run to run.
                documento = new DocumentoModel(tipo, new Random().Next(100000, 999999), new DateTime(DateTime.Today.Year, 1, 10)) { Assunto = "Assinatura " + sufixo };
                documento.AddAutor(vereador);
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                var pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "indicacao-" + sufixo + ".pdf");
                // A real one-page A4 PDF holding one paragraph, written with iTextSharp; the file
                // is closed before it is registered.
                using (var texto = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4))
                using (var stream = new System.IO.FileStream(pdf, System.IO.FileMode.Create))
                {
                    iTextSharp.text.pdf.PdfWriter.GetInstance(texto, stream);
                    texto.Open();
                    texto.Add(new iTextSharp.text.Paragraph("Indicação " + sufixo));
                    texto.Close();
                }
                var arquivo = new ArquivoDocumentoModel { Caminho = pdf, Descricao = "Indicação", Extensao = ".pdf", Documento = documento };
                sl.Get<IRepositorio<ArquivoDocumentoModel>>().Salvar(arquivo);
                // Also added to the document's Arquivos, keeping the in-memory model in step with
                // the saved row.
                documento.Arquivos.Add(arquivo);
                sl.Get<IRepositorio<ArquivoAssinaturaDigitalModel>>().Salvar(new ArquivoAssinaturaDigitalModel { Arquivo = arquivo, Autor = vereador, AssinaturaPendente = true, StatusAssinatura = StatusAssinaturaDigital.Pendente });
                uow.Salvar();
                // Both temporary files are removed after the unit of work is saved.
                System.IO.File.Delete(pfx);
                System.IO.File.Delete(pdf);
            }

            // The text stamped with the signature, as Sistema > Configurações sets it.
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.AssinaturaDigitalTexto;
            // The text carries two placeholders; the earlier setting is put back in the finally
            // block.
            configuracao.AssinaturaDigitalTexto = new[] { "Documento $TIPO$ assinado digitalmente - chave $CHAVEARQUIVO$" };
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    Passos(() => Apoio.AbrirLista(sl, tipo),
                    f =>
                    {
                        // The subject filter narrows the list to this document.
                        Tela.Campo<TextBoxEx>(f.Controls[0], "AssuntoTextBox").Text = documento.Assunto;
                        Tela.Campo<Button>(f.Controls[0], "PesquisarButton").PerformClick();
                        Tela.Campo<DataGridView>(f.Controls[0], "DocumentoFavoritoListaGridView").SelectAll();
                        // The certificate dialog opens modally, answered at the next steps.
                        f.BeginInvoke((Action)Tela.Campo<ToolStripMenuItem>(f.Controls[0], "AssinarNãoAssinadosToolStripMenuItem").PerformClick);
                        return true;
                    },
                    f =>
                    {
                        // The certificate dialog, found by its type; null keeps the step waiting.
                        var dialogo = Application.OpenForms.OfType<CertDialog>().SingleOrDefault();
                        if (dialogo == null) return false;
                        // The councillor is chosen as the signing author, and the certificate's
                        // password is typed.
                        Tela.Escolher<AutorModel>(Tela.Controle<ComboBox>(dialogo, "AutorComboBox"), w => w.Id == vereador.Id);
                        Tela.Controle<TextBox>(dialogo, "SenhaTextBox").Text = senha;
                        Tela.Controle<Button>(dialogo, "OkButton").PerformClick();
                        return true;
                    },
                    // The confirmation, answered Yes.
                    f => Tela.Responder("Yes") || Tela.Responder("Sim"),
                    f =>
                    {
                        // A message box at this point fails the test instead of blocking the loop.
                        Assert.Null(ProgramaFixture.FecharMensagem());
                        // The result's balloon, once the progress window closed.
                        return Application.OpenForms.Cast<Form>().Any(a => a.GetType().Name == "BalloonWindow" && a.Text.Contains("assinados com êxito"));
                    });
                }
            }
            finally
            {
                configuracao.AssinaturaDigitalTexto = anterior;
            }

            using (var session = Tela.Sessao(_programa))
            {
                var assinatura = session.Query<ArquivoAssinaturaDigitalModel>().Single(w => w.Arquivo.Documento.Id == documento.Id);
                // The signature is now signed, no longer pending, and its file has a key.
                Assert.Equal(StatusAssinaturaDigital.Assinado, assinatura.StatusAssinatura);
                Assert.False(assinatura.AssinaturaPendente);
                Assert.True(assinatura.Arquivo.TemChave());
            }
        }

        /// <summary>
        /// Protocolar na Prefeitura from the document list, against the city hall's stand-in
        /// (stubs/Integracao1Doc on a port of its own, set up as Sistema > Configurações sets it):
        /// with the type's classification missing it says so and sends nothing; with it, the
        /// process is opened with the published file attached and its link stored in the
        /// document's LINK_PROTOCOLO_PREFEITURA field.
        /// </summary>
        [Fact]
        public void ProtocolarNaPrefeitura_ProcessoComAnexoELinkGravado()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            DocumentoModel documento;
            AutorModel camara, prefeitura;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                // The routing step's sender and recipient, as the settings name them.
                camara = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Câmara " + sufixo, Apelido = "Câmara " + sufixo };
                prefeitura = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Prefeitura " + sufixo, Apelido = "Prefeitura " + sufixo };
                sl.Get<IRepositorio<AutorModel>>().Salvar(camara);
                sl.Get<IRepositorio<AutorModel>>().Salvar(prefeitura);
                tipo = Apoio.NovoTipoDocumento(sl, "Indicação " + sufixo);
                // A document field named LINK_PROTOCOLO_PREFEITURA, saved and also added to the
                // type's Campos; the link ends up stored in it.
                var campo = new TipoDocumentoCampoModel { TipoDocumento = tipo, Variavel = "LINK_PROTOCOLO_PREFEITURA", Descricao = "Link", Documento = true };
                sl.Get<IRepositorio<TipoDocumentoCampoModel>>().Salvar(campo);
                tipo.Campos.Add(campo);
                documento = new DocumentoModel(tipo, 6, new DateTime(DateTime.Today.Year, 1, 11)) { Assunto = "Prefeitura " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                var pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "prefeitura-" + sufixo + ".pdf");
                // The file starts with a PDF header line and ends with the subject text later
                // searched for in the attachment's copy.
                System.IO.File.WriteAllText(pdf, "%PDF-1.4 indicação " + sufixo);
                // Publicar is set on the file, so it is the published file attached to the
                // process.
                var arquivo = new ArquivoDocumentoModel { Caminho = pdf, Descricao = "Indicação", Extensao = ".pdf", Documento = documento, Publicar = true };
                sl.Get<IRepositorio<ArquivoDocumentoModel>>().Salvar(arquivo);
                documento.Arquivos.Add(arquivo);
                uow.Salvar();
                System.IO.File.Delete(pdf);
            }

            // A folder of its own for the local server, holding its settings file with the
            // credentials set in the configuration below.
            var pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "integracao1doc-" + sufixo);
            System.IO.Directory.CreateDirectory(pasta);
            System.IO.File.WriteAllText(System.IO.Path.Combine(pasta, "integracao1doc.json"), "{ \"ClienteId\": \"camara\", \"ClienteSegredo\": \"segredo\" }");
            // processos.json is where the processes opened are read from afterwards; its absence
            // after the first try shows nothing was sent.
            var processos = System.IO.Path.Combine(pasta, "processos.json");
            // The base URL below points at the same local address and port.
            var servidor = new Integracao1Doc.Servidor("http://127.0.0.1:18121/", pasta);
            servidor.Iniciar();
            var c = _programa.Container.Resolve<Configuracao2>();
            // Nine settings are kept as objects and cast back in the finally block; the two author
            // ids are unboxed as long.
            var anterior = new object[] { c.Integracao1DocBaseUrl, c.Integracao1DocUsuarioToken, c.Integracao1DocSenhaToken, c.Integracao1DocClassificacoesDocumento, c.Integracao1DocSiglaOrgaoUnidadeAbertura, c.Integracao1DocSiglaUnidadeAbertura, c.ClienteCnpj, c.Integracao1DocRemententeId, c.Integracao1DocDestinatarioId };
            c.Integracao1DocBaseUrl = "http://127.0.0.1:18121";
            c.Integracao1DocUsuarioToken = "camara";
            c.Integracao1DocSenhaToken = "segredo";
            // The type maps to class 77; the process must come back with Classe "77".
            var classificacoes = new System.Collections.Generic.Dictionary<long, int> { { tipo.Id, 77 } };
            c.Integracao1DocClassificacoesDocumento = classificacoes;
            c.Integracao1DocSiglaOrgaoUnidadeAbertura = "PMT";
            c.Integracao1DocSiglaUnidadeAbertura = "SA";
            // A formatted CNPJ; the process must carry the same digits without dots, slash or
            // dash.
            c.ClienteCnpj = "12.345.678/0001-90";
            c.Integracao1DocRemententeId = camara.Id;
            c.Integracao1DocDestinatarioId = prefeitura.Id;
            string concluido = null;
            // Sentinel true: the assertion needs proof that no process file was written.
            var enviadoSemClassificacao = true;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    Passos(() => Apoio.AbrirLista(sl, tipo),
                    f =>
                    {
                        Tela.Campo<Button>(f.Controls[0], "PesquisarButton").PerformClick();
                        Tela.Campo<DataGridView>(f.Controls[0], "DocumentoFavoritoListaGridView").SelectAll();
                        // The classification removed in the settings while the list is open.
                        c.Integracao1DocClassificacoesDocumento = new System.Collections.Generic.Dictionary<long, int>();
                        // Deferred with BeginInvoke, so the next step answers the confirmation.
                        f.BeginInvoke((Action)Tela.Campo<ToolStripMenuItem>(f.Controls[0], "protocolarNaPrefeituraToolStripMenuItem").PerformClick);
                        return true;
                    },
                    f => Tela.Responder("Yes") || Tela.Responder("Sim"),
                    f =>
                    {
                        // The balloon saying the classification is not defined ends the first try.
                        if (!Application.OpenForms.Cast<Form>().Any(a => a.GetType().Name == "BalloonWindow" && a.Text.Contains("não definida"))) return false;
                        enviadoSemClassificacao = System.IO.File.Exists(processos);
                        // The map is restored and the protocol is run again.
                        c.Integracao1DocClassificacoesDocumento = classificacoes;
                        f.BeginInvoke((Action)Tela.Campo<ToolStripMenuItem>(f.Controls[0], "protocolarNaPrefeituraToolStripMenuItem").PerformClick);
                        return true;
                    },
                    f => Tela.Responder("Yes") || Tela.Responder("Sim"),
                    f =>
                    {
                        // Boxes are closed one per tick; the loop ends once the closed box's text
                        // starts with "Documentos Protocolados", and that text is kept.
                        var texto = ProgramaFixture.FecharMensagem();
                        if (texto == null) return false;
                        concluido = texto;
                        return texto.StartsWith("Documentos Protocolados");
                    },
                    // The click's handler returned once its box is gone.
                    f => Application.OpenForms.Cast<Form>().None(a => a.GetType().Name == "MessageBoxForm"));
                }
            }
            finally
            {
                // The server is stopped before the settings are put back.
                servidor.Parar();
                c.Integracao1DocBaseUrl = (string)anterior[0];
                c.Integracao1DocUsuarioToken = (string)anterior[1];
                c.Integracao1DocSenhaToken = (string)anterior[2];
                c.Integracao1DocClassificacoesDocumento = (System.Collections.Generic.IDictionary<long, int>)anterior[3];
                c.Integracao1DocSiglaOrgaoUnidadeAbertura = (string)anterior[4];
                c.Integracao1DocSiglaUnidadeAbertura = (string)anterior[5];
                c.ClienteCnpj = (string)anterior[6];
                c.Integracao1DocRemententeId = (long)anterior[7];
                c.Integracao1DocDestinatarioId = (long)anterior[8];
            }

            Assert.False(enviadoSemClassificacao);
            Assert.Equal("Documentos Protocolados na PREFEITURA via Integração", concluido);
            // Exactly one process was opened, after the second try.
            var processo = Newtonsoft.Json.Linq.JArray.Parse(System.IO.File.ReadAllText(processos)).Single();
            Assert.Equal("77", (string)processo["Classe"]);
            Assert.Contains("Prefeitura " + sufixo, (string)processo["Assunto"]);
            Assert.Equal("12345678000190", (string)processo["CpfCnpj"][0]);
            // One attachment, named "Documento Inicial", whose copy in the folder holds the file's
            // text.
            Assert.Equal("Documento Inicial", (string)processo["Anexos"].Single()["Nome"]);
            Assert.Contains("indicação " + sufixo, System.IO.File.ReadAllText(System.IO.Path.Combine(pasta, (string)processo["Anexos"].Single()["Arquivo"])));
            using (var session = Tela.Sessao(_programa))
            {
                // Protocoling stored one routing step for the document, its complement naming the
                // process number.
                var tramitacao = session.Query<TramitacaoModel>().Single(w => w.Documento.Id == documento.Id);
                Assert.Equal("PROCESSO: " + (string)processo["NumeroProcesso"], tramitacao.Complemento);
                var valor = session.Query<DocumentoValorModel>().Single(w => w.Documento.Id == documento.Id);
                Assert.Equal("LINK_PROTOCOLO_PREFEITURA", valor.TipoDocumentoCampo.Variavel);
                // The field's value is an HTML link to the process on the local server, with the
                // process number as its text.
                Assert.Contains("http://127.0.0.1:18121/cpav/visualizarDocumentosProcesso.do?processoPK=", valor.Valor);
                Assert.Contains(">" + (string)processo["NumeroProcesso"] + "</a>", valor.Valor);
            }
        }

        /// <summary>
        /// The text of the report a RelatorioView shows (its preview runs on a thread of its own).
        /// </summary>
        private static string Exportar(Form relatorio)
        {
            // A fresh temporary file, deleted in the finally block whether the export succeeds or
            // throws.
            var arquivo = System.IO.Path.GetTempFileName();
            try
            {
                // The viewer's ReportSource is cast to ReportDocument; any other source type makes
                // the cast throw.
                var visualizador = Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer");
                ((ReportDocument)visualizador.ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                return System.IO.File.ReadAllText(arquivo);
            }
            finally
            {
                System.IO.File.Delete(arquivo);
            }
        }
    }
}
