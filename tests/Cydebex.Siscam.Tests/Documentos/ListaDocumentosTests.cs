/*
 * UI tests for the documents' list window. Each test first saves its rows in a fresh scope whose
 * unit of work commits them. It then drives the list window through ProgramaFixture.Executar: a
 * builder delegate makes the form, and a step callback acts on it, returning false to be called
 * again and true to end the run. Windows the list opens modally are started through BeginInvoke
 * and then polled for in Application.OpenForms, with a step counter that steps back while the
 * awaited window is absent. Grid counts, captured texts and database rows are asserted after the
 * run, and settings a test changes are put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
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
using VinculosView = Cydebex.Siscam.Desktop.Views.Documentos.VinculosView;
using TiposVinculosView = Cydebex.Siscam.Desktop.Views.TiposDocumentos.VinculosView;
using LoteView = Cydebex.Siscam.Desktop.Views.Documentos.LoteView;
using PublicacoesView = Cydebex.Siscam.Desktop.Views.Documentos.PublicacoesView;
using ClassificacoesView = Cydebex.Siscam.Desktop.Views.Documentos.ClassificacoesView;
using CaixasView = Cydebex.Siscam.Desktop.Views.Documentos.CaixasView;

namespace Cydebex.Siscam.Tests.Documentos
{
    /// <summary>
    /// xUnit gives every class in this collection the same fixture instance and runs the
    /// collection's tests one after another. One test's temporary page size or Configuracao2 value
    /// is therefore never seen by a test running at the same moment.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class ListaDocumentosTests
    {
        /// <summary>
        /// Fixture injected by xUnit. The tests use it for new scopes (NovoEscopo), for the
        /// container that resolves Configuracao2, and for the database's SessionFactory that the
        /// final checks read through.
        /// </summary>
        private readonly ProgramaFixture _programa;

        public ListaDocumentosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// The document type's list, as its menu entry opens it, first shows this year's documents;
        /// searched by year and subject it counts the matching ones and shows them a page at a
        /// time, the next page holding the rest; the search is audited as a query.
        /// </summary>
        [Fact]
        public void PesquisarPorAnoEAssunto_ContaOsAchadosEPagina()
        {
            // The suffix is appended to every description and subject this test writes. The
            // subject search and the audit check below include it, so they can tell this test's
            // rows from those other tests leave in the same database.
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            // Arrangement scope: what is saved here is committed by uow.Salvar at its end. The
            // window part opens a new scope afterwards, so it reads only committed rows.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Moção " + sufixo);
                // Worked numbers: positions 0 to 2 carry the searched subject and position 3
                // ("Escola") does not. The subject filter therefore keeps three of these four
                // rows, the 3 asserted as the total.
                var assuntos = new[] { "Praça", "Praça", "Praça", "Escola" };
                for (var i = 0; i < assuntos.Length; i++)
                {
                    // Numbers i + 1 run from 1 to 4 and days from 1 to 4 of one month of the fixed
                    // past year. None of them lies in the current year, which the first,
                    // unfiltered search covers.
                    var documento = new DocumentoModel(tipo, i + 1, new DateTime(2024, 3, i + 1)) { Assunto = assuntos[i] + " " + sufixo };
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                // The only current-year row, also numbered 1 and with the searched subject. It is
                // the single row of the first search. The total of 3 expects the year search to
                // leave it out.
                var atual = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 2)) { Assunto = "Praça " + sufixo };
                atual.Renomear();
                sl.Get<DocumentoService>().Salvar(atual);
                uow.Salvar();
            }

            // The -1 values and the empty total are values no real grid or label yields. If the
            // callback never reached its reading lines, the asserts fail plainly.
            var iniciais = -1;
            var total = string.Empty;
            var primeiraPagina = -1;
            var segundaPagina = -1;
            // PaginacaoRegistros is static, so the previous page size is kept here and put back in
            // finally. With 2 rows a page, the three matches split as 2 on the first page and 1 on
            // the second.
            var paginacao = RegistroConfiguracoes.PaginacaoRegistros;
            RegistroConfiguracoes.PaginacaoRegistros = 2;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    // The step callback does all its work in one call and returns true, so the run
                    // ends after this single pass.
                    ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                    {
                        // The list view is the form's first control. Grid, buttons and boxes are
                        // fetched from it by their field names through
                        // CadastroDocumentoTests.Campo.
                        var lista = (ListarView) formulario.Controls[0];
                        var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView");
                        // First search with the filters as the list opens them. The row count
                        // taken right after it is the 1 asserted.
                        CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                        iniciais = grade.Rows.Count;
                        CadastroDocumentoTests.Campo<RegexMaskedTextBox>(lista, "AnoInicialTextBox").Text = "2024";
                        // Final year cleared, leaving only the initial year typed above. The
                        // asserted total of 3 expects this search to take that year alone, without
                        // the current-year row.
                        CadastroDocumentoTests.Campo<RegexMaskedTextBox>(lista, "AnoFinalTextBox").Text = string.Empty;
                        CadastroDocumentoTests.Campo<TextBoxEx>(lista, "AssuntoTextBox").Text = "Praça " + sufixo;
                        CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                        // The label's text is read as shown and compared with the string "3", not
                        // parsed as a number.
                        total = CadastroDocumentoTests.Campo<ToolStripLabel>(lista, "PaginacaoTotalRegistrosToolLabel").Text;
                        primeiraPagina = grade.Rows.Count;
                        // Moving to the next page after the 2 rows shown should leave the grid
                        // with the remaining 1.
                        CadastroDocumentoTests.Campo<ToolStripButton>(lista, "PaginacaoProximaPaginaToolButton").PerformClick();
                        segundaPagina = grade.Rows.Count;
                        return true;
                    });
                }
            }
            finally
            {
                // Restored even when the window part throws, so the changed page size never
                // outlives this test.
                RegistroConfiguracoes.PaginacaoRegistros = paginacao;
            }

            Assert.Equal(1, iniciais);
            Assert.Equal("3", total);
            Assert.Equal(2, primeiraPagina);
            Assert.Equal(1, segundaPagina);
            // Read in a session of its own, opened on the fixture's SessionFactory outside any
            // scope. Any asks only for at least one Consulta row whose module text is built from
            // the type's Descricoes.
            using (var session = _programa.Banco.SessionFactory.OpenSession())
                Assert.True(session.Query<AuditoriaModel>().Any(w => w.Acao == TipoAcao.Consulta && w.Modulo == "Documentos - " + tipo.Descricoes));
        }

        /// <summary>
        /// The document list, as its menu entry opens it, opens at its content's size: its grid
        /// lies within the window, not cut to a strip.
        /// </summary>
        [Fact]
        public void AbrirLista_GradeDentroDaJanela()
        {
            // Only the type is needed here: the grid's placement is checked even with no rows in
            // it.
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Requerimento " + Apoio.Sufixo());
                uow.Salvar();
            }

            var janela = Rectangle.Empty;
            var grade = Rectangle.Empty;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    // The grid is looked up inside the form's first control, the list view.
                    var lista = CadastroDocumentoTests.Campo<DataGridView>(formulario.Controls[0], "DocumentoFavoritoListaGridView");
                    janela = formulario.ClientRectangle;
                    // Both rectangles end up in the form's client coordinates. The grid's client
                    // area goes to screen points through the grid itself, then back through the
                    // form, so the offsets of any containers in between count. Worked: a grid at
                    // (10, 40) inside a panel placed at (5, 5) becomes (15, 45).
                    grade = formulario.RectangleToClient(lista.RectangleToScreen(lista.ClientRectangle));
                    return true;
                });
            }

            // Contains needs the whole grid rectangle inside the window's client area. A grid
            // reaching past the right or bottom edge fails, and the message prints both
            // rectangles.
            Assert.True(janela.Contains(grade), grade + " fora de " + janela);
        }

        /// <summary>
        /// The list of a type with situations but none registered shows its document without one,
        /// the situation cell empty.
        /// </summary>
        [Fact]
        public void SemSituacaoCadastrada_DocumentoListadoComSituacaoVazia()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Parecer " + sufixo);
                // TemSituacao is turned on before the document is saved, and no situation is made
                // for the type. That is the case where the situation cell has nothing to show.
                tipo.Flags.TemSituacao = true;
                var documento = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 4)) { Assunto = "Sem situação " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            var listados = -1;
            // The starting values are the opposite of the expected ones. situacao starts non-null,
            // so Assert.Null proves the cell's Value was read as null. mostrada starts null, so
            // the empty-string check proves FormattedValue was read.
            object situacao = "não lida", mostrada = null;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView");
                    CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                    listados = grade.Rows.Count;
                    // The column is addressed by its name. The cell indexer throws if the grid has
                    // no column of that name, failing the test at this line.
                    var celula = grade.Rows[0].Cells["situacaoDataGridViewTextBoxColumn"];
                    situacao = celula.Value;
                    mostrada = celula.FormattedValue;
                    return true;
                });
            }

            Assert.Equal(1, listados);
            Assert.Null(situacao);
            Assert.Equal(string.Empty, mostrada);
        }

        /// <summary>
        /// A type whose links the administrator may edit, a parent and a child document of it, and
        /// the installation's link type for simple links, made on the document types' links screen
        /// (no migration seeds it; the settings screen's Programa page sets it): of the kind that
        /// makes the reciprocal link, as the rows of the links screen and its delete read the link
        /// of each pair running the other way. With comComplemento, a document of the child's
        /// number and year with complement 'A' is stored before the child.
        /// </summary>
        private void NovoParParaVincular(string descricao, string sufixo, out TipoDocumentoModel tipo, out TipoDocumentoVinculoModel normal, out DocumentoModel pai, out DocumentoModel filho, bool comComplemento = false)
        {
            // tipoPai and tipoFilho only serve the document types' links screen below. The two
            // documents themselves are of tipo.
            TipoDocumentoModel tipoPai, tipoFilho;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // The user Entrar returns becomes the Entidade of the Vinculo attribution, which
                // ties tipo to that user.
                var usuario = Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, descricao + " " + sufixo);
                // Saved through the repository in the same scope, so uow.Salvar commits it
                // together with the types and documents.
                sl.Get<IRepositorio<AtribuicaoModel>>().Salvar(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Vinculo, TipoDocumento = tipo, Entidade = usuario });
                tipoPai = Apoio.NovoTipoDocumento(sl, "Processo " + sufixo);
                tipoFilho = Apoio.NovoTipoDocumento(sl, "Anexo " + sufixo);
                // pai lies in the current year with number 1; filho lies in the fixed past year
                // with number 2. The link tests type that number and year to pick filho.
                pai = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 2)) { Assunto = "Pai " + sufixo };
                filho = new DocumentoModel(tipo, 2, new DateTime(2024, 5, 6)) { Assunto = "Filho " + sufixo };
                var documentos = new List<DocumentoModel> { pai, filho };
                // Stored first, the lettered one has the lower id.
                if (comComplemento)
                    documentos.Insert(0, new DocumentoModel(tipo, 2, new DateTime(2024, 5, 6)) { Complemento = 'A', Assunto = "Letrado " + sufixo });
                // Saved in list order. With comComplemento, the lettered document at index 0 goes
                // in before pai and filho.
                foreach (var documento in documentos)
                {
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                uow.Salvar();
            }
            // Guard for the links screen's callback, set before the first click so any later call
            // only ends the run.
            var incluido = false;
            // The Tela scope wraps the whole Executar run, so the screen works in the signed-in
            // session it opens.
            using (var sl = Tela.Entrar(_programa))
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<TiposVinculosView>(sl, TipoModulo.TiposDocumentosVinculos);
                    // The types' links screen is loaded for tipoPai, so the link kind added below
                    // has tipoPai as its parent type.
                    formulario.Controle.Carregar(tipoPai);
                    return formulario;
                }, formulario =>
                {
                    // Once: a box an error opened ends the window.
                    if (incluido) return true;
                    incluido = true;
                    // Picks the combo item whose TipoDocumentoModel has tipoFilho's id. The choice
                    // of kind comes next.
                    Tela.Escolher<TipoDocumentoModel>(Tela.Controle<ComboBox>(formulario, "DocumentoComboBox"), f => f.Id == tipoFilho.Id);
                    Tela.Escolher<TipoDocumentoVinculoDescricao>(Tela.Controle<ComboBox>(formulario, "VinculoComboBox"), f => f.Tipo == TipoDocumentoVinculo.ExigeCriacaoRelacao);
                    Tela.Controle<TextBox>(formulario, "DescricaoTextBox").Text = "Normal " + sufixo;
                    // Incluir is pressed once. The callback returns true right after, so a pass
                    // with no box open ends the run at once.
                    Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                    return true;
                });
            // Read back in a separate session. Single throws unless exactly one link type carries
            // this test's description.
            using (var session = Tela.Sessao(_programa))
                normal = session.Query<TipoDocumentoVinculoModel>().Single(w => w.Descricao == "Normal " + sufixo);
            // Checks that the kind chosen in VinculoComboBox is the one stored, the kind the link
            // tests rely on for the reciprocal row.
            Assert.Equal(TipoDocumentoVinculo.ExigeCriacaoRelacao, normal.TipoVinculo);
        }

        /// <summary>
        /// The links of the listed document, opened from the list's toolbar: an empty number is
        /// refused, and a document of the type picked by number and year is linked to it as child
        /// with the configured link type, the reciprocal link saved with it, and listed; the plain
        /// number picks the document without a complement, not the one numbered with 'A'; opened
        /// again, the links screen lists it still.
        /// </summary>
        [Fact]
        public void Vinculos_NumeroVazioRecusadoDocumentoPeloNumeroVinculado()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            TipoDocumentoVinculoModel normal;
            DocumentoModel pai, filho;
            // The last argument is true, so a lettered document of filho's number and year exists
            // alongside filho, with the lower id.
            NovoParParaVincular("Indicação", sufixo, out tipo, out normal, out pai, out filho, true);

            ValidacaoExcecao recusa = null;
            var listados = -1;
            var relistados = -1;
            var passo = 0;
            // Configuracao2 is resolved from the fixture's container. Its simple-link type is
            // pointed at the kind made above and set back in finally.
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.TipoDocumentoVinculoNormal;
            configuracao.TipoDocumentoVinculoNormal = normal;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                    {
                        var lista = (ListarView) formulario.Controls[0];
                        // passo++ yields the old value: a call with passo 0 runs case 0 and leaves
                        // 1 for the next call. A case that decrements passo runs again on the next
                        // call, which is how the cases below wait for a window.
                        switch (passo++)
                        {
                            case 0:
                                CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                                // Opened modally from the message loop, answered at the next step.
                                formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesVinculosToolButton").PerformClick()));
                                return false;
                            case 1:
                                // SingleOrDefault gives null while the modal window has not opened
                                // yet. It would throw if two links windows were open at once.
                                var vinculos = Application.OpenForms.OfType<Formulario<VinculosView>>().SingleOrDefault();
                                if (vinculos == null)
                                {
                                    passo--;
                                    return false;
                                }
                                var escolha = ProgramaFixture.Controle<ComboBox>(vinculos, "DocumentosComboBox");
                                // The documents combo holds Vinculo items. The one whose Id equals
                                // tipo's is chosen, so the number and year typed below are looked
                                // up among tipo's documents.
                                Tipos.Tela.Escolher<Vinculo>(escolha, f => f.Id == tipo.Id);
                                var incluir = CadastroDocumentoTests.Campo<ToolStripSplitButton>(vinculos.Controle, "AcoesIncluirToolSplitButton");
                                // Incluir with the number still empty. The ValidacaoExcecao leaves
                                // the click, is caught by Assert.Throws and kept, so its Controle
                                // can be checked after the run.
                                recusa = Assert.Throws<ValidacaoExcecao>(() => incluir.PerformButtonClick());
                                // Number 2 with the fixed year matches both filho and the lettered
                                // document. The assert on filho.Id shows that the one without a
                                // complement is taken, even though the lettered one was saved
                                // first.
                                ProgramaFixture.Controle<RegexMaskedTextBox>(vinculos, "NumeroTextBox").Text = "2";
                                ProgramaFixture.Controle<RegexMaskedTextBox>(vinculos, "AnoTextBox").Text = "2024";
                                incluir.PerformButtonClick();
                                // Counted right after the include, before the window closes, so
                                // the count reflects this window's own grid.
                                listados = ProgramaFixture.Controle<DataGridView>(vinculos, "ListaGridView").Rows.Count;
                                // Ended once the modal window's loop has ended with it.
                                vinculos.Close();
                                return false;
                            case 2:
                                // Opened again once the first is gone.
                                if (Application.OpenForms.OfType<Formulario<VinculosView>>().Any())
                                {
                                    passo--;
                                    return false;
                                }
                                // The second opening is posted the same way as the first, from the
                                // list form's thread.
                                formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesVinculosToolButton").PerformClick()));
                                return false;
                            case 3:
                                var reaberto = Application.OpenForms.OfType<Formulario<VinculosView>>().SingleOrDefault();
                                if (reaberto == null)
                                {
                                    passo--;
                                    return false;
                                }
                                // Counted in a freshly opened window, so the 1 comes from stored
                                // links and not from the first window's grid.
                                relistados = ProgramaFixture.Controle<DataGridView>(reaberto, "ListaGridView").Rows.Count;
                                reaberto.Close();
                                return false;
                            default:
                                // Ends the run only once no links window is left open.
                                return Application.OpenForms.OfType<Formulario<VinculosView>>().None();
                        }
                    });
                }
            }
            finally
            {
                // Restored even if the window part throws.
                configuracao.TipoDocumentoVinculoNormal = anterior;
            }

            // The refusal names the control that failed validation, expected to be the number box.
            Assert.Equal("NumeroTextBox", recusa.Controle.Name);
            Assert.Equal(1, listados);
            Assert.Equal(1, relistados);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // Single requires exactly one link with pai as its parent. A duplicate saved by
                // the two Incluir clicks would fail here.
                var vinculo = session.Query<DocumentoVinculoModel>().Single(w => w.Pai.Id == pai.Id);
                Assert.Equal(filho.Id, vinculo.Filho.Id);
                Assert.Equal(normal.Id, vinculo.TipoDocumentoVinculo.Id);
                // The reciprocal row: exactly one link with filho as its parent, and it must point
                // back to pai.
                Assert.Equal(pai.Id, session.Query<DocumentoVinculoModel>().Single(w => w.Pai.Id == filho.Id).Filho.Id);
            }
        }

        /// <summary>
        /// The links of the listed document with no link type set for simple links (a fresh
        /// database): the links screen opens and the program says the setting is missing.
        /// </summary>
        [Fact]
        public void Vinculos_SemTipoVinculoNormal_MensagemDoPrograma()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Moção " + sufixo);
                var documento = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 2)) { Assunto = "Vínculos " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            string mensagem = null;
            var passo = 0;
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.TipoDocumentoVinculoNormal;
            // No simple-link type at all, the state a fresh database has. The previous value is
            // kept and restored in finally.
            configuracao.TipoDocumentoVinculoNormal = null;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                    {
                        var lista = (ListarView) formulario.Controls[0];
                        // Looked up at the start of every call, before the switch, so the default
                        // case sees whether the window was still open at that call.
                        var vinculos = Application.OpenForms.OfType<Formulario<VinculosView>>().SingleOrDefault();
                        switch (passo++)
                        {
                            case 0:
                                CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                                // Opened modally from the message loop, answered at the next step.
                                formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesVinculosToolButton").PerformClick()));
                                return false;
                            case 1:
                                // The balloon is found by its type's name among all open forms,
                                // not by its type.
                                var balao = Application.OpenForms.Cast<Form>().FirstOrDefault(a => a.GetType().Name == "BalloonWindow");
                                // Both the links window and its balloon must be up before the text
                                // is read; otherwise this step runs again.
                                if (vinculos == null || balao == null)
                                {
                                    passo--;
                                    return false;
                                }
                                // The balloon's Text holds the message shown to the user, compared
                                // word for word after the run.
                                mensagem = balao.Text;
                                vinculos.Close();
                                return false;
                            default:
                                // Ends once the links window is gone, after the Close above.
                                return vinculos == null;
                        }
                    });
                }
            }
            finally
            {
                configuracao.TipoDocumentoVinculoNormal = anterior;
            }

            // Compared in full, including the quotes around the setting's name.
            Assert.Equal("'Tipo Documento Vínculo Normal' não configurado", mensagem);
        }

        /// <summary>
        /// Two documents selected in the list: Alterar opens the batch edit, which gives both the
        /// date entered; Excluir, once confirmed, deletes both and the list is empty.
        /// </summary>
        [Fact]
        public void LoteEExclusao_DuasLinhasSelecionadas_AlteradasEExcluidas()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Ofício " + sufixo);
                for (var i = 1; i <= 2; i++)
                {
                    // Numbers 1 and 2, dated on days 1 and 2 of January of the current year.
                    var documento = new DocumentoModel(tipo, i, new DateTime(DateTime.Today.Year, 1, i)) { Assunto = "Lote " + sufixo };
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                uow.Salvar();
            }

            // The date applied by the batch differs from both saved dates, so finding it on both
            // rows shows the batch wrote it.
            var data = new DateTime(DateTime.Today.Year, 3, 15);
            DateTime[] datas = null;
            var restantes = -1;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView");
                    switch (passo++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            // SelectAll selects every row, here the two documents. These are the
                            // rows the batch edit and, later, the delete act on.
                            grade.SelectAll();
                            // Opened modally from the message loop, answered at the next step.
                            formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesAlterarToolButton").PerformClick()));
                            return false;
                        case 1:
                            var lote = Application.OpenForms.OfType<Formulario<LoteView>>().SingleOrDefault();
                            if (lote == null)
                            {
                                passo--;
                                return false;
                            }
                            // Typed as day/month/year text into the batch screen's date box.
                            ProgramaFixture.Controle<DateTextBox>(lote, "DataTextBox").Text = data.ToString("dd/MM/yyyy");
                            ProgramaFixture.Controle<Button>(lote, "AplicarButton").PerformClick();
                            return false;
                        case 2:
                            // The batch edit and its progress window closed.
                            if (!Application.OpenForms.Cast<Form>().All(f => f == formulario || f.InvokeRequired))
                            {
                                passo--;
                                return false;
                            }
                            // Each row's DataBoundItem is cast to DocumentoViewModel and its date
                            // read. A row bound to anything else would throw at the cast.
                            datas = grade.Rows.Cast<DataGridViewRow>().Select(r => ((DocumentoViewModel) r.DataBoundItem).Dados.Data).ToArray();
                            // Rows are selected again before Excluir, so the delete acts on both
                            // documents as the grid now stands.
                            grade.SelectAll();
                            formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesExcluirToolButton").PerformClick()));
                            return false;
                        case 3:
                            // The delete confirmation is its own form type. Until it appears, this
                            // step repeats.
                            var confirmar = Application.OpenForms.OfType<DeleteForm>().SingleOrDefault();
                            if (confirmar == null)
                            {
                                passo--;
                                return false;
                            }
                            ProgramaFixture.Controle<Button>(confirmar, "SimButton").PerformClick();
                            return false;
                        default:
                            // The confirmation and the progress window closed.
                            restantes = grade.Rows.Count;
                            return Application.OpenForms.Cast<Form>().All(f => f == formulario || f.InvokeRequired);
                    }
                });
            }

            // Both rows must carry the applied date, in grid order.
            Assert.Equal(new[] { data, data }, datas);
            Assert.Equal(0, restantes);
            // Checked in the database too: no document of this type remains.
            using (var session = _programa.Banco.SessionFactory.OpenSession())
                Assert.False(session.Query<DocumentoModel>().Any(w => w.TipoDocumento.Id == tipo.Id));
        }

        /// <summary>
        /// A document with its generic flag set, the flag labelled other than Finalizado: Excluir,
        /// once confirmed, deletes it.
        /// </summary>
        [Fact]
        public void Excluir_FlagComOutroRotulo_DocumentoExcluido()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Ofício " + sufixo);
                // Flag1 is set on the saved document, the flag whose label the test changes below.
                var documento = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 2)) { Assunto = "Urgente " + sufixo, Flag1 = true };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            var passo = 0;
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.DiversosDocumentoFlag1Descricao;
            // The flag's label is set to something other than Finalizado for the run; the previous
            // label is restored in finally.
            configuracao.DiversosDocumentoFlag1Descricao = "Urgente";
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                    {
                        var lista = (ListarView) formulario.Controls[0];
                        switch (passo++)
                        {
                            case 0:
                                CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                                CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView").SelectAll();
                                // Confirmed modally from the message loop, answered at the next step.
                                formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesExcluirToolButton").PerformClick()));
                                return false;
                            case 1:
                                var confirmar = Application.OpenForms.OfType<DeleteForm>().SingleOrDefault();
                                if (confirmar == null)
                                {
                                    passo--;
                                    return false;
                                }
                                ProgramaFixture.Controle<Button>(confirmar, "SimButton").PerformClick();
                                return false;
                            default:
                                // Ends once every window on this thread but the list, such as the
                                // confirmation, is closed.
                                return Application.OpenForms.Cast<Form>().All(f => f == formulario || f.InvokeRequired);
                        }
                    });
                }
            }
            finally
            {
                configuracao.DiversosDocumentoFlag1Descricao = anterior;
            }

            // The document is gone from the database, so the flag's label did not block the
            // delete.
            using (var session = _programa.Banco.SessionFactory.OpenSession())
                Assert.False(session.Query<DocumentoModel>().Any(w => w.TipoDocumento.Id == tipo.Id));
        }

        /// <summary>
        /// A session's document archived in a box, listed as the sessions' list opens the documents
        /// of a session, archived documents blocked: Excluir leaves it in the session, unasked.
        /// </summary>
        [Fact]
        public void Sessao_DocumentoArquivadoBloqueado_ExcluirOMantem()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            SessaoModel sessao;
            SessaoDocumentoModel pauta;
            ConfiguracaoModel bloqueio;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Apoio.Entrar(sl);
                // The session and the subtype are saved in the same scope, and the unit of work
                // commits them together.
                sessao = Apoio.NovaSessao(sl, sufixo);
                tipo = Apoio.NovoTipoDocumento(sl, "Pauta " + sufixo);
                // TemSubTipo is turned on and a subtype is saved, so the session's document below
                // can carry one.
                tipo.Flags.TemSubTipo = true;
                var subTipo = new SubTipoDocumentoModel(tipo, "Ordem do Dia");
                sl.Get<IRepositorio<SubTipoDocumentoModel>>().Salvar(subTipo);
                pauta = new SessaoDocumentoModel(tipo, sessao) { SubTipo = subTipo };
                pauta.Renomear();
                sl.Get<DocumentoService>().Salvar(pauta);
                // A box needs a location, a TipoModel of kind LocalizacaoCaixa made here for this
                // test.
                var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + sufixo, Descricoes = "Arquivo " + sufixo };
                sl.Get<IRepositorio<TipoModel>>().Salvar(localizacao);
                // Number 2: the box test of this class looks its box up by number 1 and a year
                // drawn from the same range.
                var caixa = new CaixaModel { Numero = 2, Ano = 2200 + new Random().Next(700), Data = DateTime.Today, Localizacao = localizacao, Conteudo = "Pautas " + sufixo };
                sl.Get<IRepositorio<CaixaModel>>().Salvar(caixa);
                // The CaixaDocumentoModel row files the session's document in the box, which makes
                // it archived.
                sl.Get<IRepositorio<CaixaDocumentoModel>>().Salvar(new CaixaDocumentoModel { Caixa = caixa, Documento = pauta, Data = DateTime.Today });
                // The list reads the key from any of the program's rows: kept on the
                // administrator's, so that the program-wide ones stay as they are.
                bloqueio = new ConfiguracaoModel(TipoSistema.Siscam, usuario, "BloquearDocumentoArquivado", "True");
                // Saved through the scope's NHibernate session rather than a repository.
                // uow.Salvar below commits it with the rest.
                sl.Get<NHibernate.ISession>().Save(bloqueio);
                uow.Salvar();
            }

            var listados = -1;
            var feito = false;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    // Opened as the sessions' list opens a session's documents, which is where
                    // archived documents are blocked.
                    ProgramaFixture.Executar(() => Apoio.AbrirListaDaSessao(sl, sessao, tipo), formulario =>
                    {
                        var lista = (ListarView) formulario.Controls[0];
                        // listados still at -1 marks the first pass, so the grid is read and the
                        // delete posted only once.
                        if (listados < 0)
                        {
                            var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView");
                            listados = grade.Rows.Count;
                            grade.SelectAll();
                            formulario.BeginInvoke(new Action(() =>
                            {
                                CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesExcluirToolButton").PerformClick();
                                // Set only after the posted click returns, that is, after the
                                // delete and any window it opened are done.
                                feito = true;
                            }));
                            return false;
                        }
                        // A confirmation asked is answered yes.
                        var confirmar = Application.OpenForms.OfType<DeleteForm>().SingleOrDefault();
                        // If a confirmation appears it is answered yes. A delete that went ahead
                        // would then fail the NotNull check below.
                        if (confirmar != null) ProgramaFixture.Controle<Button>(confirmar, "SimButton").PerformClick();
                        // Ends only after the posted click finished and every other window on this
                        // thread is closed.
                        return feito && Application.OpenForms.Cast<Form>().All(f => f == formulario || f.InvokeRequired);
                    });
                }
            }
            finally
            {
                // The settings row is removed in its own write, loaded again by id, so the block
                // on archived documents does not outlive the test.
                Tela.Gravar(_programa, session => session.Delete(session.Get<ConfiguracaoModel>(bloqueio.Id)));
            }

            // The session's list showed exactly the one document, the one the delete was tried on.
            Assert.Equal(1, listados);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
                Assert.NotNull(session.Get<SessaoDocumentoModel>(pauta.Id));
        }

        /// <summary>
        /// The detailed report of the list's toolbar, shown in RelatorioView, holds the documents
        /// listed.
        /// </summary>
        [Fact]
        public void RelacaoDetalhada_MostraOsDocumentosListados()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Portaria " + sufixo);
                // Number 4 in the current year. Its subject, with the suffix, is what the report
                // text must contain.
                var documento = new DocumentoModel(tipo, 4, new DateTime(DateTime.Today.Year, 1, 5)) { Assunto = "Relatório " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            var texto = string.Empty;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    switch (passo++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            // PerformButtonClick runs the split button's main action, the detailed
                            // report, not its dropdown.
                            CadastroDocumentoTests.Campo<ToolStripSplitButton>(lista, "AcoesRelatoriosToolSplitButton").PerformButtonClick();
                            return false;
                        case 1:
                            // The preview runs on its own thread: it is read there and closed by
                            // its own thread before the test ends.
                            var relatorio = Tela.Aberto<RelatorioView>();
                            if (relatorio == null)
                            {
                                passo--;
                                return false;
                            }
                            // GetTempFileName creates an empty file. The export overwrites it with
                            // the report as plain text, which is read back, and the file is then
                            // deleted.
                            var arquivo = Path.GetTempFileName();
                            var visualizador = Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer");
                            ((ReportDocument) visualizador.ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                            texto = File.ReadAllText(arquivo);
                            File.Delete(arquivo);
                            // Close is posted to the preview's own thread with BeginInvoke instead
                            // of being called from this one.
                            relatorio.BeginInvoke((Action) relatorio.Close);
                            return false;
                        default:
                            // Ends once no preview is left open.
                            return Tela.Aberto<RelatorioView>() == null;
                    }
                });
            }

            // The subject, suffix included, must appear in the exported text.
            Assert.Contains("Relatório " + sufixo, texto);
        }

        /// <summary>
        /// Two documents selected in the list: Preencher Publicação opens the batch publication
        /// screen, which adds the publication in the outlet chosen, on the date entered, to both.
        /// </summary>
        [Fact]
        public void PreencherPublicacao_DuasLinhasSelecionadas_PublicacaoIncluidaEmAmbas()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            TipoModel veiculo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Decreto " + sufixo);
                // TemPublicacoes is turned on, so the list offers the batch publication operation
                // for this type.
                tipo.Flags.TemPublicacoes = true;
                // The outlet is a TipoModel of kind Veiculo, picked later by its id.
                veiculo = new TipoModel { Tipo = Tipo.Veiculo, Descricao = "Diário " + sufixo, Descricoes = "Diários " + sufixo };
                sl.Get<IRepositorio<TipoModel>>().Salvar(veiculo);
                for (var i = 1; i <= 2; i++)
                {
                    var documento = new DocumentoModel(tipo, i, new DateTime(DateTime.Today.Year, 1, i)) { Assunto = "Publicação " + sufixo };
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                uow.Salvar();
            }

            // A date that differs from both documents' dates, checked on every saved publication.
            var data = new DateTime(DateTime.Today.Year, 2, 10);
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    switch (passo++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView").SelectAll();
                            // Opened modally from the message loop, answered at the next step.
                            formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripMenuItem>(lista, "OperacoesPreencherPublicacaoMenuItem").PerformClick()));
                            return false;
                        case 1:
                            var publicacoes = Application.OpenForms.OfType<Formulario<PublicacoesView>>().SingleOrDefault();
                            if (publicacoes == null)
                            {
                                passo--;
                                return false;
                            }
                            var veiculos = ProgramaFixture.Controle<ComboBox>(publicacoes, "PublicacoesVeiculoComboBox");
                            // Picks the combo item whose TipoModel has the outlet's id.
                            Tipos.Tela.Escolher<TipoModel>(veiculos, f => f.Id == veiculo.Id);
                            ProgramaFixture.Controle<DateTextBox>(publicacoes, "PublicacoesDataTextBox").Text = data.ToString("dd/MM/yyyy");
                            ProgramaFixture.Controle<Button>(publicacoes, "AplicarButton").PerformClick();
                            return false;
                        default:
                            // The batch screen and its progress window closed.
                            return Application.OpenForms.Cast<Form>().All(f => f == formulario || f.InvokeRequired);
                    }
                });
            }

            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // Publications are found through their document's type, so only this test's two
                // documents count.
                var publicadas = session.Query<PublicacaoModel>().Where(w => w.Documento.TipoDocumento.Id == tipo.Id).ToList();
                // Distinct document ids: both documents must have at least one publication. A
                // second publication on one document would not change this count.
                Assert.Equal(2, publicadas.Select(s => s.Documento.Id).Distinct().Count());
                // Every publication found must have the chosen outlet and the entered date.
                Assert.All(publicadas, p => Assert.Equal(veiculo.Id, p.Veiculo.Id));
                Assert.All(publicadas, p => Assert.Equal(data, p.Data));
            }
        }

        /// <summary>
        /// A batch whose items fail (the publication's edition typed with a letter, two documents
        /// selected): the error of the batch's worker reaches the user as a balloon, shown by the
        /// list's own thread.
        /// </summary>
        [Fact]
        public void PreencherPublicacao_EdicaoInvalida_OErroDoLoteAparece()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            TipoModel veiculo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Portaria " + sufixo);
                tipo.Flags.TemPublicacoes = true;
                veiculo = new TipoModel { Tipo = Tipo.Veiculo, Descricao = "Jornal " + sufixo, Descricoes = "Jornais " + sufixo };
                sl.Get<IRepositorio<TipoModel>>().Salvar(veiculo);
                for (var i = 1; i <= 2; i++)
                {
                    var documento = new DocumentoModel(tipo, i, new DateTime(DateTime.Today.Year, 1, i)) { Assunto = "Publicação " + sufixo };
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                uow.Salvar();
            }

            // Record.Exception catches the FormatException that int.Parse raises on "12a". Its
            // message, made in this process, is the exact text the balloon must show.
            var erro = Record.Exception(() => int.Parse("12a")).Message;
            var mostrado = false;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    switch (passo++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView").SelectAll();
                            formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripMenuItem>(lista, "OperacoesPreencherPublicacaoMenuItem").PerformClick()));
                            return false;
                        case 1:
                            var publicacoes = Application.OpenForms.OfType<Formulario<PublicacoesView>>().SingleOrDefault();
                            if (publicacoes == null)
                            {
                                passo--;
                                return false;
                            }
                            Tipos.Tela.Escolher<TipoModel>(ProgramaFixture.Controle<ComboBox>(publicacoes, "PublicacoesVeiculoComboBox"), f => f.Id == veiculo.Id);
                            // Today's date fills the date box, so only the edition is malformed.
                            ProgramaFixture.Controle<DateTextBox>(publicacoes, "PublicacoesDataTextBox").Text = DateTime.Today.ToString("dd/MM/yyyy");
                            // Set through Text directly, so the letter reaches the batch rather
                            // than being stopped by typing.
                            ProgramaFixture.Controle<RegexMaskedTextBox>(publicacoes, "PublicacoesEdicaoTextBox").Text = "12a";
                            ProgramaFixture.Controle<Button>(publicacoes, "AplicarButton").PerformClick();
                            return false;
                        default:
                            // |= keeps the result once seen, even after the balloon closes.
                            // !InvokeRequired requires the balloon to belong to this thread, the
                            // list's.
                            mostrado |= Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "BalloonWindow" && !f.InvokeRequired && f.Text == erro);
                            // Done once the batch screen and its progress window closed.
                            return (mostrado || passo > 25) && Application.OpenForms.Cast<Form>().All(f => f == formulario || f.GetType().Name == "BalloonWindow" || f.InvokeRequired);
                    }
                });
            }

            Assert.True(mostrado);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
                Assert.False(session.Query<PublicacaoModel>().Any(w => w.Documento.TipoDocumento.Id == tipo.Id));
        }

        /// <summary>
        /// Two documents selected in the list of a type with classifications: Preencher
        /// Classificação opens the batch screen, which adds the classification chosen to both.
        /// </summary>
        [Fact]
        public void PreencherClassificacao_DuasLinhasSelecionadas_ClassificacaoIncluidaEmAmbas()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            TipoModel classificacao;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Resolução " + sufixo);
                // TemClassificacoes is turned on, so the list offers the batch classification
                // operation for this type.
                tipo.Flags.TemClassificacoes = true;
                // The classification is a TipoModel of kind Classificacao, picked later by its id.
                classificacao = new TipoModel { Tipo = Tipo.Classificacao, Descricao = "Saúde " + sufixo, Descricoes = "Saúde " + sufixo };
                sl.Get<IRepositorio<TipoModel>>().Salvar(classificacao);
                for (var i = 1; i <= 2; i++)
                {
                    var documento = new DocumentoModel(tipo, i, new DateTime(DateTime.Today.Year, 1, i)) { Assunto = "Classificação " + sufixo };
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                uow.Salvar();
            }

            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    switch (passo++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView").SelectAll();
                            // Opened modally from the message loop, answered at the next step.
                            formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripMenuItem>(lista, "OperacoesPreencherClassificacaoMenuItem").PerformClick()));
                            return false;
                        case 1:
                            var classificacoes = Application.OpenForms.OfType<Formulario<ClassificacoesView>>().SingleOrDefault();
                            if (classificacoes == null)
                            {
                                passo--;
                                return false;
                            }
                            var escolha = ProgramaFixture.Controle<ComboBox>(classificacoes, "ClassificacoesComboBox");
                            // Picks the combo item whose TipoModel has the classification's id.
                            Tipos.Tela.Escolher<TipoModel>(escolha, f => f.Id == classificacao.Id);
                            ProgramaFixture.Controle<Button>(classificacoes, "AplicarButton").PerformClick();
                            return false;
                        default:
                            // The batch screen and its progress window closed.
                            return Application.OpenForms.Cast<Form>().All(f => f == formulario || f.InvokeRequired);
                    }
                });
            }

            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // Classifications are found through their document's type, so only this test's
                // documents count.
                var classificadas = session.Query<ClassificacaoModel>().Where(w => w.Documento.TipoDocumento.Id == tipo.Id).ToList();
                // Both documents must have at least one classification, and each must be the
                // chosen one.
                Assert.Equal(2, classificadas.Select(s => s.Documento.Id).Distinct().Count());
                Assert.All(classificadas, c => Assert.Equal(classificacao.Id, c.Tipo.Id));
            }
        }

        /// <summary>
        /// The summary and the tabular reports of the list's report menu, each shown in
        /// RelatorioView, hold the documents listed.
        /// </summary>
        [Fact]
        public void RelacaoResumidaETabulada_MostramOsDocumentosListados()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Ato " + sufixo);
                // Number 7 in the current year. Its subject, with the suffix, must appear in both
                // reports.
                var documento = new DocumentoModel(tipo, 7, new DateTime(DateTime.Today.Year, 1, 6)) { Assunto = "Resumo " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            // Collects one exported text per report. Its count also tells which menu item to open
            // next.
            var textos = new System.Collections.Generic.List<string>();
            // Report order: index 0 is the summary, index 1 the tabular one.
            var relatorios = new[] { "AcoesRelacaoResumidaMenuItem", "AcoesRelacaoTabuladaMenuItem" };
            string erro = null;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    switch (passo++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            // Indexed by textos.Count: 0 opens the summary report, and after its
                            // text is kept, 1 opens the tabular one.
                            CadastroDocumentoTests.Campo<ToolStripMenuItem>(lista, relatorios[textos.Count]).PerformClick();
                            return false;
                        case 1:
                            // The preview runs on its own thread: it is read there and closed by
                            // its own thread, the next report asked for once it is gone.
                            var relatorio = Tela.Aberto<RelatorioView>();
                            // A report that fails shows its error in a message box on the report's thread:
                            // read, closed there, and the test ends with it.
                            var caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                            // Checked before the preview, so a failed report ends the run with its
                            // message kept in erro.
                            if (caixa != null)
                            {
                                // The box's text is read through reflection from the non-public
                                // field named here. GetField returns null if no such field exists,
                                // and GetValue would then throw.
                                erro = (string) caixa.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(caixa);
                                // Closed through BeginInvoke on the box's own thread.
                                caixa.BeginInvoke((Action) caixa.Close);
                                return true;
                            }
                            if (relatorio == null)
                            {
                                passo--;
                                return false;
                            }
                            var arquivo = Path.GetTempFileName();
                            var visualizador = Tela.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer");
                            ((ReportDocument) visualizador.ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                            // The export is kept before the preview closes. Its count then moves
                            // the next round to the next report.
                            textos.Add(File.ReadAllText(arquivo));
                            File.Delete(arquivo);
                            relatorio.BeginInvoke((Action) relatorio.Close);
                            return false;
                        default:
                            // Waits here until the preview closed by the step above is gone.
                            if (Tela.Aberto<RelatorioView>() != null)
                            {
                                passo--;
                                return false;
                            }
                            // Worked: after the first report textos.Count is 1, which is below 2,
                            // so passo returns to 0 and case 0 searches and opens the tabular
                            // report. At 2 the run ends.
                            if (textos.Count < relatorios.Length)
                            {
                                passo = 0;
                                return false;
                            }
                            return true;
                    }
                });
            }

            // A null erro means neither report showed an error box.
            Assert.Null(erro);
            // Two texts means both reports were exported and read.
            Assert.Equal(2, textos.Count);
            Assert.All(textos, t => Assert.Contains("Resumo " + sufixo, t));
        }

        /// <summary>
        /// A link of the listed document, selected in its links screen, is deleted once the
        /// deletion is confirmed: the grid is empty and neither link of the pair remains.
        /// </summary>
        [Fact]
        public void Vinculos_ExcluirVinculoSelecionado_ParRemovido()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            TipoDocumentoVinculoModel normal;
            DocumentoModel pai, filho;
            // No lettered document is needed here, so the last argument keeps its default of
            // false.
            NovoParParaVincular("Requerimento", sufixo, out tipo, out normal, out pai, out filho);

            var vinculados = -1;
            var restantes = -1;
            var passo = 0;
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracao.TipoDocumentoVinculoNormal;
            configuracao.TipoDocumentoVinculoNormal = normal;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                    {
                        var lista = (ListarView) formulario.Controls[0];
                        // Looked up at the start of every call, before the switch, so case 1 waits
                        // on it and the default case sees it closed.
                        var vinculos = Application.OpenForms.OfType<Formulario<VinculosView>>().SingleOrDefault();
                        switch (passo++)
                        {
                            case 0:
                                CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                                // Opened modally from the message loop, answered at the next steps.
                                formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesVinculosToolButton").PerformClick()));
                                return false;
                            case 1:
                                if (vinculos == null)
                                {
                                    passo--;
                                    return false;
                                }
                                var escolha = ProgramaFixture.Controle<ComboBox>(vinculos, "DocumentosComboBox");
                                Tipos.Tela.Escolher<Vinculo>(escolha, f => f.Id == tipo.Id);
                                ProgramaFixture.Controle<RegexMaskedTextBox>(vinculos, "NumeroTextBox").Text = "2";
                                ProgramaFixture.Controle<RegexMaskedTextBox>(vinculos, "AnoTextBox").Text = "2024";
                                // Includes the link. The grid then holds the one row that is
                                // selected and deleted next.
                                CadastroDocumentoTests.Campo<ToolStripSplitButton>(vinculos.Controle, "AcoesIncluirToolSplitButton").PerformButtonClick();
                                var grade = ProgramaFixture.Controle<DataGridView>(vinculos, "ListaGridView");
                                vinculados = grade.Rows.Count;
                                grade.SelectAll();
                                // The delete is posted on the links window itself, since its
                                // confirmation opens modally over that window.
                                vinculos.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripButton>(vinculos.Controle, "AcoesExcluirToolButton").PerformClick()));
                                return false;
                            case 2:
                                var confirmar = Application.OpenForms.OfType<DeleteForm>().SingleOrDefault();
                                if (confirmar == null)
                                {
                                    passo--;
                                    return false;
                                }
                                ProgramaFixture.Controle<Button>(confirmar, "SimButton").PerformClick();
                                return false;
                            case 3:
                                // Waits until the confirmation has closed, so the grid is counted
                                // after the delete.
                                if (Application.OpenForms.OfType<DeleteForm>().Any())
                                {
                                    passo--;
                                    return false;
                                }
                                // Counted before the links window closes: the 0 asserted shows the
                                // grid emptied.
                                restantes = ProgramaFixture.Controle<DataGridView>(vinculos, "ListaGridView").Rows.Count;
                                // Ended once the modal window's loop has ended with it.
                                vinculos.Close();
                                return false;
                            default:
                                return vinculos == null;
                        }
                    });
                }
            }
            finally
            {
                configuracao.TipoDocumentoVinculoNormal = anterior;
            }

            Assert.Equal(1, vinculados);
            Assert.Equal(0, restantes);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
                Assert.False(session.Query<DocumentoVinculoModel>().Any(w => w.Pai.Id == pai.Id || w.Pai.Id == filho.Id));
        }

        /// <summary>
        /// A link of a kind that makes no reciprocal link (Normal), deleted through the program's
        /// link repository as the links screen's delete does: it is gone.
        /// </summary>
        [Fact]
        public void Vinculos_ExcluirVinculoSemReciproco_Removido()
        {
            var sufixo = Apoio.Sufixo();
            DocumentoVinculoModel vinculo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Ofício " + sufixo);
                // A Normal link kind whose parent and child type are both this type, saved through
                // its repository.
                var normal = new TipoDocumentoVinculoModel(TipoDocumentoVinculo.Normal, new TipoDocumentoVinculoDadosModel { Pai = tipo, Filho = tipo }) { Descricao = "Anexo " + sufixo, Descricoes = "Anexos" };
                sl.Get<IRepositorio<TipoDocumentoVinculoModel>>().Salvar(normal);
                var pai = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 2)) { Assunto = "Pai " + sufixo };
                var filho = new DocumentoModel(tipo, 2, new DateTime(DateTime.Today.Year, 1, 3)) { Assunto = "Filho " + sufixo };
                foreach (var documento in new[] { pai, filho })
                {
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                // A simple link between the two documents, with no reciprocal row made for it.
                vinculo = new DocumentoVinculoModel { Tipo = DocumentoVinculoModel.TipoVinculo.Simples, TipoDocumentoVinculo = normal, Pai = pai, Filho = filho };
                sl.Get<IRepositorio<DocumentoVinculoModel>>().Salvar(vinculo);
                uow.Salvar();
            }

            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                // Loaded in the new scope's own session and handed to the repository's Excluir;
                // uow.Salvar then commits the delete.
                sl.Get<IRepositorio<DocumentoVinculoModel>>().Excluir(sl.Get<NHibernate.ISession>().Get<DocumentoVinculoModel>(vinculo.Id));
                uow.Salvar();
            }

            using (var session = _programa.Banco.SessionFactory.OpenSession())
                Assert.Null(session.Get<DocumentoVinculoModel>(vinculo.Id));
        }

        /// <summary>
        /// The boxes of the listed document, opened from the list's toolbar: the box picked by
        /// number and year is linked to the document and listed.
        /// </summary>
        [Fact]
        public void Caixas_CaixaPeloNumeroEAno_VinculadaAoDocumento()
        {
            var sufixo = Apoio.Sufixo();
            // A year between 2200 and 2899, typed later to pick the box. Number 1 with this year
            // picks it.
            var ano = 2200 + new Random().Next(700);
            TipoDocumentoModel tipo;
            DocumentoModel documento;
            CaixaModel caixa;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Contrato " + sufixo);
                var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + sufixo, Descricoes = "Arquivo " + sufixo };
                sl.Get<IRepositorio<TipoModel>>().Salvar(localizacao);
                // Box number 1 in the drawn year. The session test in this class uses number 2 for
                // its box.
                caixa = new CaixaModel { Numero = 1, Ano = ano, Data = DateTime.Today, Localizacao = localizacao, Conteudo = "Contratos " + sufixo };
                sl.Get<IRepositorio<CaixaModel>>().Salvar(caixa);
                documento = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 3)) { Assunto = "Caixa " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            var listadas = -1;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    // Looked up at the start of every call, so the default case can tell when the
                    // boxes window is gone.
                    var caixas = Application.OpenForms.OfType<Formulario<CaixasView>>().SingleOrDefault();
                    switch (passo++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            // Opened modally from the message loop, answered at the next step.
                            formulario.BeginInvoke(new Action(() => CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesCaixaToolButton").PerformClick()));
                            return false;
                        case 1:
                            if (caixas == null)
                            {
                                passo--;
                                return false;
                            }
                            ProgramaFixture.Controle<RegexMaskedTextBox>(caixas, "NumeroTextBox").Text = "1";
                            // The same year drawn above, typed as text.
                            ProgramaFixture.Controle<RegexMaskedTextBox>(caixas, "AnoTextBox").Text = ano.ToString();
                            CadastroDocumentoTests.Campo<ToolStripButton>(caixas.Controle, "AcoesIncluirToolButton").PerformClick();
                            // Counted right after Incluir, before the window closes.
                            listadas = ProgramaFixture.Controle<DataGridView>(caixas, "ListaGridView").Rows.Count;
                            // Ended once the modal window's loop has ended with it.
                            caixas.Close();
                            return false;
                        default:
                            // Ends once the boxes window is gone.
                            return caixas == null;
                    }
                });
            }

            Assert.Equal(1, listadas);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
                Assert.Equal(caixa.Id, session.Query<CaixaDocumentoModel>().Single(w => w.Documento.Id == documento.Id).Caixa.Id);
        }

        /// <summary>
        /// A clerk (no administrator flag) whose group has a type's list module with its Arquivos
        /// and Tramitações, logged in as LoginView logs him in, opens the type's list as its menu
        /// entry opens it: both buttons are enabled and open the document's files and routings, for
        /// the first rows' Documento and for a type made in Tipos de Documentos; of a type whose list
        /// module alone he has (the first rows' Contrato) both stay disabled.
        /// </summary>
        [Theory]
        [InlineData("Documento", true)]
        [InlineData(null, true)]
        [InlineData("Contrato", false)]
        public void ArquivosETramitacoes_EscreventeComOsModulosDoTipo_AbremOsDoDocumento(string descricao, bool concedidos)
        {
            var sufixo = Apoio.Sufixo();
            var login = "escrevente" + sufixo;
            // With no description, a type is made through the document types' screen; otherwise
            // the type is found below by its description.
            var tipo = descricao == null ? Tela.CadastrarTipoDocumento(_programa, "Indicação " + sufixo) : null;
            TipoModulo modulo;
            DocumentoModel documento;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var session = sl.Get<NHibernate.ISession>();
                // Single requires exactly one type with the given description. The screen-made
                // type is loaded again in this scope's session, so its module links are read
                // through an open session.
                tipo = tipo == null ? session.Query<TipoDocumentoModel>().Single(w => w.Descricao == descricao) : session.Get<TipoDocumentoModel>(tipo.Id);
                // The type's list module. Its Tipo is what the list form below is opened with.
                var lista = tipo.ModuloVinculo.Modulo;
                modulo = lista.Tipo;
                var modulos = new List<ModuloModel> { lista };
                if (concedidos)
                    modulos.AddRange(lista.VinculoFilho.Select(v => v.Filho).Where(w => w.Tipo == TipoModulo.DocumentosArquivos || w.Tipo == TipoModulo.DocumentosTramitacoesLista));
                // The clerk gets every listed module with inclusion, change and deletion allowed.
                Apoio.NovoEscriturario(session, login, modulos.Select(m => new PermissaoModel { Modulo = m, PermiteInclusao = true, PermiteAlteracao = true, PermiteExclusao = true }).ToArray());
                // Numbered as the program numbers these types, its process under its own number,
                // so the types' next document and process numbers stay one.
                var numero = new Random().Next(100000, 999999);
                // The same random number serves as the document number and its process number.
                documento = new DocumentoModel(tipo, numero, new DateTime(DateTime.Today.Year, 1, 4))
                {
                    Assunto = "Escrevente " + sufixo,
                    Processo = new DocumentoModel.ProcessoModel { Numero = numero, Ano = DateTime.Today.Year }
                };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            var habilitados = new bool[0];
            var janelas = new string[0];
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                // Signs in as the clerk made above, so the rights checked are the clerk's.
                Usuarios.Tela.Entrar(sl, login);
                ProgramaFixture.Executar(() =>
                {
                    // As ModuloDocumentoClick opens the type's menu entry.
                    var formulario = new Formulario<ListarView>(sl, modulo) { Text = tipo.Descricoes };
                    // The type is loaded again through the control's own session before Carregar.
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoDocumentoModel>(tipo.Id));
                    return formulario;
                }, formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    var arquivos = CadastroDocumentoTests.Campo<ToolStripSplitButton>(lista, "AcoesArquivosToolSplitButton");
                    var tramitacoes = CadastroDocumentoTests.Campo<ToolStripSplitButton>(lista, "AcoesTramitacoesToolSplitButton");
                    // First pass: search by subject, read both buttons, and press them only when
                    // granted.
                    if (passo++ == 0)
                    {
                        CadastroDocumentoTests.Campo<TextBoxEx>(lista, "AssuntoTextBox").Text = "Escrevente " + sufixo;
                        CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                        // The buttons' Enabled state is read after the search, with the document
                        // listed.
                        habilitados = new[] { arquivos.Enabled, tramitacoes.Enabled };
                        // Without the modules the run ends here and no window is opened.
                        if (!concedidos) return true;
                        arquivos.PerformButtonClick();
                        tramitacoes.PerformButtonClick();
                        return false;
                    }
                    // Titles of every other open form. The assert below expects exactly these two,
                    // in this order.
                    janelas = Application.OpenForms.OfType<Form>().Where(f => f != formulario).Select(f => f.Text).ToArray();
                    return true;
                });
            }

            Assert.Equal(new[] { concedidos, concedidos }, habilitados);
            if (concedidos)
                Assert.Equal(new[] { documento.DescricaoCompleta + " - Arquivos", documento.DescricaoCompleta + " - Tramitações" }, janelas);
        }
    }
}
