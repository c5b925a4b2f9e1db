/*
 * Archive boxes and featured items through the program's container: a box registered from the box
 * list gets the next number of its year and a number in use is refused; a document is filed in a
 * box once; new files are added to a box and one deleted; a featured link and a featured file are
 * registered from the featured list and listed, and a featured item moved up in it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate.Linq;
using Xunit;
using Cydebex.Siscam.Desktop.Views;
using CaixasListarView = Cydebex.Siscam.Desktop.Views.Caixas.ListarView;
using CaixasCadastrarView = Cydebex.Siscam.Desktop.Views.Caixas.CadastrarView;
using DestaquesListarView = Cydebex.Siscam.Desktop.Views.Destaques.ListarView;
using DestaquesCadastrarView = Cydebex.Siscam.Desktop.Views.Destaques.CadastrarView;
using CaixasDocumentosView = Cydebex.Siscam.Desktop.Views.Caixas.DocumentosView;
using CaixasArquivosView = Cydebex.Siscam.Desktop.Views.Caixas.ArquivosView;
using PesquisaDocumentosView = Cydebex.Siscam.Desktop.Views.PesquisaDocumentosView;
using VinculoDocumentoCaixaView = Cydebex.Siscam.Desktop.Views.VinculoDocumentoCaixaView;
using DocumentosCadastrarView = Cydebex.Siscam.Desktop.Views.Documentos.CadastrarView;

namespace Cydebex.Siscam.Tests.Caixas
{
    /// <summary>
    /// xUnit puts every test class marked with this collection name into one collection, so all of
    /// them share one ProgramaFixture instance and none of them runs in parallel with another.
    /// Without it, two tests could drive the program's windows and its database at the same time.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class CaixasTests
    {
        /// <summary>
        /// This is the one program and database shared by the whole collection. Every test reaches
        /// the windows, the sessions and the saved rows through it, so data saved by one test can
        /// still be there when a later test runs.
        /// </summary>
        private readonly ProgramaFixture _programa;

        /// <summary>
        /// xUnit builds the collection's fixture once and passes that same instance to this
        /// constructor for each test.
        /// </summary>
        public CaixasTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// A year after every box's year in the database (from 2200 on), so a test's boxes are the
        /// only ones of their year however often the tests ran on it.
        /// </summary>
        private int AnoLivre()
        {
            using (var session = Tela.Sessao(_programa))
            {
                // The cast to int? makes Max give null on an empty table instead of throwing, and
                // ?? 0 then turns that null into 0. With an empty table the result is Max(2200, 0)
                // + 1 = 2201. If the latest box is in 2210, the result is 2211.
                return Math.Max(2200, session.Query<CaixaModel>().Max(m => (int?)m.Ano) ?? 0) + 1;
            }
        }

        /// <summary>
        /// No box exists in the chosen year before the run. So the box the form saves must come out
        /// as number 1 of that year, and a second save with number 1 in the same year must fail.
        /// </summary>
        [Fact]
        public void Caixa_CadastrarPelaLista_NumeraNoAnoERecusaNumeroEmUso()
        {
            // The "N" format gives 32 hex digits with no dashes, and the first 6 of them make a
            // marker. Adding that marker to descriptions and contents keeps this run's rows apart
            // from rows left by earlier runs in the same database.
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            // A year of its own, so the box is the first of it.
            var ano = AnoLivre();
            // The location is saved in its own session before any window opens. That way the
            // form's location combo can already list it when the form loads.
            var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + marca, Descricoes = "Arquivo " + marca };
            Tela.Gravar(_programa, session => session.Save(localizacao));
            // These locals are captured by the step lambda. The exception it catches is kept here
            // and checked only after the window run has ended.
            ValidacaoExcecao recusa = null;
            var passo = 0;
            // The screen code runs inside this block, and leaving the block disposes what
            // Tela.Entrar returned.
            using (var sl = Tela.Entrar(_programa))
            {
                // The first lambda builds and loads the list window. The second is the step
                // function: its switch counter moves the test through one step per call, and a
                // true result ends the run.
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<CaixasListarView>(sl, TipoModulo.CaixasLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // The post-increment moves the counter on before the case body runs. The first
                    // call therefore runs case 0 and leaves the counter at 1, so each later call
                    // takes the next case without any explicit assignment.
                    switch (passo++)
                    {
                        case 0:
                            // Clicking Incluir opens the box form. The step returns at once and
                            // lets case 1 find that form on the next call.
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<CaixasCadastrarView>().Controle;
                            var locais = Tela.Campo<ComboBox>(cadastro, "LocalizacaoComboBox");
                            // The combo is set by matching the Id of the location saved above.
                            // Picking an entry by its position would depend on whatever other
                            // locations are already in the database.
                            Tipos.Tela.Escolher<TipoModel>(locais, f => f.Id == localizacao.Id);
                            Tela.Campo<TextBox>(cadastro, "AnoTextBox").Text = ano.ToString();
                            Tela.Campo<TextBox>(cadastro, "ConteudoTextBox").Text = "Atas " + marca;
                            // The number field is left empty on the first save, so the box gets
                            // its number from the program. The final assertions show that this
                            // number is 1.
                            var ok = Tela.Campo<Button>(cadastro, "OkButton");
                            ok.PerformClick();
                            // The form is cleared for the next box: the same number again is refused.
                            Tela.Campo<TextBox>(cadastro, "NumeroTextBox").Text = "1";
                            Tela.Campo<TextBox>(cadastro, "AnoTextBox").Text = ano.ToString();
                            // The refusal surfaces as a ValidacaoExcecao thrown straight out of
                            // PerformClick. Assert.Throws catches it, so the step can go on and
                            // close the form.
                            recusa = Assert.Throws<ValidacaoExcecao>(() => ok.PerformClick());
                            // Closing the form that holds the form control ends the dialog. The
                            // next call then falls into the default case, and the run ends.
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            return true;
                    }
                });
            }

            // This check runs after the run, so a missing refusal fails here. In that case recusa
            // stays null, and the test stops at this line with a NullReferenceException.
            Assert.Equal("Já existe uma outra caixa com esta numeração!", recusa.Message);
            using (var session = Tela.Sessao(_programa))
            {
                // Single also proves that the refused second save wrote nothing, since a second
                // box in this year would make it throw.
                var caixa = session.Query<CaixaModel>().Single(w => w.Ano == ano);
                Assert.Equal(1, caixa.Numero);
                Assert.Equal("Atas " + marca, caixa.Conteudo);
                Assert.Equal(localizacao.Id, caixa.Localizacao.Id);
            }
        }

        /// <summary>
        /// A box opened from the list with Alterar and saved keeps its location (one after the
        /// first of the list).
        /// </summary>
        [Fact]
        public void Caixa_AlterarESalvar_MantemALocalizacao()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            var ano = AnoLivre();
            // The two locations are saved in this order, and the second one is given Ordem 1000.
            // So the location the box really has is not the one that is saved first.
            var primeira = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + marca, Descricoes = "Arquivo " + marca };
            var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Depósito " + marca, Descricoes = "Depósito " + marca, Ordem = 1000 };
            // The box starts with this location. The final check then shows whether opening the
            // box and saving it put another location in its place.
            var caixa = new CaixaModel { Numero = 1, Ano = ano, Data = DateTime.Today, Localizacao = localizacao, Conteudo = "Atas " + marca };
            Tela.Gravar(_programa, session =>
            {
                session.Save(primeira);
                session.Save(localizacao);
                session.Save(caixa);
            });
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<CaixasListarView>(sl, TipoModulo.CaixasLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // The form is looked up again on every call, because it opens only some time
                    // after the Alterar click. Until then the lookup gives null.
                    var cadastro = Tela.Aberto<CaixasCadastrarView>();
                    // This switch uses plain passo with explicit assignments instead of passo++. A
                    // case that is still waiting for a window can then return without moving on.
                    switch (passo)
                    {
                        case 0:
                            Tela.Controle<TextBox>(formulario, "AnoInicialTextBox").Text = ano.ToString();
                            Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                            // Alterar acts on the search result that is selected. Filtering by the
                            // test's own year leaves this test's box as the only row.
                            Tela.Item(formulario, "AcoesAlterarToolButton").PerformClick();
                            passo = 1;
                            return false;
                        case 1:
                            // While the form has not appeared yet, the step gives false without
                            // changing passo, so the same check runs again on the next call.
                            if (cadastro == null) return false;
                            Tela.Campo<Button>(cadastro.Controle, "OkButton").PerformClick();
                            passo = 2;
                            return false;
                        default:
                            // Once OK is pressed, the run ends only when no box form is open any
                            // more. Ending earlier could check the database before the save has
                            // finished.
                            return Tela.Aberto<CaixasCadastrarView>() == null;
                    }
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                // The box is read again in a new session, so the check sees the saved row and not
                // the object this test built.
                Assert.Equal(localizacao.Id, session.Get<CaixaModel>(caixa.Id).Localizacao.Id);
            }
        }

        /// <summary>
        /// A featured link is registered through the featured form in three steps. Its title, its
        /// type and its URL must then be read back from the database, and the list must show the
        /// title again.
        /// </summary>
        [Fact]
        public void Destaque_CadastrarLinkPelaLista_GravaEListaDeNovo()
        {
            // The title carries a random six-digit marker. This lets the final Single query find
            // exactly this test's row.
            var titulo = "Portal " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var esfera = new TipoModel { Tipo = Tipo.Esfera, Descricao = "Municipal " + titulo, Descricoes = "Municipal " + titulo };
            Tela.Gravar(_programa, session => session.Save(esfera));
            var listado = false;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<DestaquesListarView>(sl, TipoModulo.DestaquesLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // Case 0 opens the form, case 1 fills it in and saves it, and the next call
                    // reads the list.
                    switch (passo++)
                    {
                        case 0:
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<DestaquesCadastrarView>().Controle;
                            var esferas = Tela.Campo<ComboBox>(cadastro, "EsferaComboBox");
                            Tipos.Tela.Escolher<TipoModel>(esferas, f => f.Id == esfera.Id);
                            Tela.Campo<TextBox>(cadastro, "TituloTextBox").Text = titulo;
                            // The URL uses the loopback address, so the test's data points at no
                            // outside host.
                            Tela.Campo<TextBox>(cadastro, "UrlTextBox").Text = "http://127.0.0.1/transparencia";
                            Tela.Campo<Button>(cadastro, "CadastrarButton").PerformClick();
                            // Closing the form after saving is what gives the list window the next
                            // turn, in which the grid is read.
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            // The list is read through the grid's BindingSource. Cast then throws
                            // if the source holds anything other than DestaqueViewModel items.
                            var lista = (BindingSource)Tela.Controle<DataGridView>(formulario, "ListaGridView").DataSource;
                            listado = lista.Cast<DestaqueViewModel>().Any(a => a.Dados.Titulo == titulo);
                            return true;
                    }
                });
            }

            // Listing and saving are checked separately: the first check uses the list window's
            // data, and the query below uses a fresh session.
            Assert.True(listado);
            using (var session = Tela.Sessao(_programa))
            {
                var destaque = session.Query<DestaqueModel>().Single(w => w.Titulo == titulo);
                Assert.Equal(TipoDestaque.Url, destaque.Tipo);
                Assert.Equal("http://127.0.0.1/transparencia", destaque.Url);
                Assert.Equal(esfera.Id, destaque.Esfera.Id);
            }
        }

        /// <summary>
        /// From the box list, the box's documents window files a document found in the document
        /// search (with the filing date typed) and lists it; the same document filed again is
        /// not filed twice.
        /// </summary>
        [Fact]
        public void Caixa_ArquivarDocumentoPelaPesquisa_GravaUmaVezEListaNaCaixa()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            var ano = AnoLivre();
            CaixaModel caixa = null;
            DocumentoModel documento = null;
            Tela.Gravar(_programa, session =>
            {
                var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + marca, Descricoes = "Arquivo " + marca };
                session.Save(localizacao);
                caixa = new CaixaModel { Numero = 1, Ano = ano, Data = DateTime.Today, Localizacao = localizacao, Conteudo = "Atas " + marca };
                session.Save(caixa);
                // A document type the administrator may file (an Arquivamento attribution), as the
                // attributions screen gives it.
                var anual = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Anual", Descricoes = "Anuais" };
                session.Save(anual);
                var tipo = new TipoDocumentoModel { Descricao = "Ata " + marca, Descricoes = "Atas " + marca, TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual };
                Dados.BancoDadosFixture.SalvarTipoDocumento(session, tipo);
                // A document may be filed only when a document type has an Arquivamento
                // attribution. The administrator login is the one from the database fixture, and
                // that login must already exist, since Single throws otherwise.
                var administrador = session.Query<UsuarioModel>().Single(w => w.Login == Dados.BancoDadosFixture.Administrador[0]);
                session.Save(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Arquivamento, TipoDocumento = tipo, Entidade = administrador });
                // The document is dated 1 March of the test's year. The document search below
                // filters on that year, so this date is what lets the search find the document.
                documento = new DocumentoModel(tipo, 1, new DateTime(ano, 3, 1)) { Assunto = "Ata " + marca };
                documento.Renomear();
                session.Save(documento);
            });
            string[] listados = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<CaixasListarView>(sl, TipoModulo.CaixasLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // Both windows are looked up again on every call. Either one is null whenever
                    // it is not open.
                    var documentos = Tela.Aberto<CaixasDocumentosView>();
                    var pesquisa = Tela.Aberto<PesquisaDocumentosView>();
                    // Cases 1 and 2 file the document once, and cases 3 and 4 repeat the same
                    // filing with the same date.
                    switch (passo++)
                    {
                        case 0:
                            Tela.Controle<TextBox>(formulario, "AnoInicialTextBox").Text = ano.ToString();
                            Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                            Tela.Item(formulario, "AcoesDocumentosToolButton").PerformClick();
                            return false;
                        case 1:
                        case 3:
                            // "10/03/" followed by the year is read as day 10 of March. This is
                            // why the final check expects new DateTime(ano, 3, 10).
                            Tela.Controle<DateTextBox>(documentos, "DataTextBox").Text = "10/03/" + ano;
                            // The search window is modal: it is opened outside this step.
                            formulario.BeginInvoke((Action)(() => Tela.Item(documentos, "AcoesIncluirToolButton").PerformClick()));
                            return false;
                        case 2:
                        case 4:
                            // passo-- undoes the post-increment from the switch. The same case
                            // therefore runs again on the next call and waits there until the
                            // search window has opened.
                            if (pesquisa == null)
                            {
                                passo--;
                                return false;
                            }
                            Tela.Controle<TextBox>(pesquisa, "AnoInicialTextBox").Text = ano.ToString();
                            Tela.Controle<TextBox>(pesquisa, "AssuntoTextBox").Text = "Ata " + marca;
                            Tela.Controle<Button>(pesquisa, "PesquisarButton").PerformClick();
                            var encontrados = Tela.Controle<DataGridView>(pesquisa, "ListaGridView").Rows;
                            // Nothing found: the search window is closed, so the step ends.
                            if (encontrados.Count == 0)
                            {
                                Tela.Controle<Button>(pesquisa, "CancelarButton").PerformClick();
                                return false;
                            }
                            // Only the first row found is selected. The search is narrowed by year
                            // and by this test's subject, which leaves a single matching document.
                            encontrados[0].Selected = true;
                            Tela.Controle<Button>(pesquisa, "SelecionarButton").PerformClick();
                            return false;
                        case 5:
                            // Each row's DataBoundItem is cast to CaixaDocumentoViewModel, and its
                            // document's subject is taken. A repeated filing would show up as two
                            // equal subjects in this array.
                            listados = Tela.Controle<DataGridView>(documentos, "ListaGridView").Rows.Cast<DataGridViewRow>()
                                .Select(s => ((CaixaDocumentoViewModel)s.DataBoundItem).Dados.Documento.Assunto).ToArray();
                            documentos.Close();
                            return false;
                        default:
                            return true;
                    }
                });
            }

            // Exactly one subject in the grid shows that filing the document the second time added
            // no row.
            Assert.Equal(new[] { "Ata " + marca }, listados);
            using (var session = Tela.Sessao(_programa))
            {
                // Single also covers the database side: a second CaixaDocumentoModel for this box
                // would make it throw.
                var arquivado = session.Query<CaixaDocumentoModel>().Single(w => w.Caixa.Id == caixa.Id);
                Assert.Equal(documento.Id, arquivado.Documento.Id);
                Assert.Equal(new DateTime(ano, 3, 10), arquivado.Data);
            }
        }

        /// <summary>
        /// From the box list, the box's files window adds a new Word and a new LibreOffice file;
        /// deleting the first (the question answered) leaves the other first in order.
        /// </summary>
        [Fact]
        public void Caixa_ArquivosNovosEExclusao_GuardaOsArquivosNaOrdem()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            var ano = AnoLivre();
            CaixaModel caixa = null;
            Tela.Gravar(_programa, session =>
            {
                var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + marca, Descricoes = "Arquivo " + marca };
                session.Save(localizacao);
                caixa = new CaixaModel { Numero = 1, Ano = ano, Data = DateTime.Today, Localizacao = localizacao, Conteudo = "Contratos " + marca };
                session.Save(caixa);
            });
            var listados = 0;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<CaixasListarView>(sl, TipoModulo.CaixasLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    var arquivos = Tela.Aberto<CaixasArquivosView>();
                    switch (passo++)
                    {
                        case 0:
                            Tela.Controle<TextBox>(formulario, "AnoInicialTextBox").Text = ano.ToString();
                            Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                            // In this window AcoesCaixasToolButton opens the box's files window.
                            // The final query expects the deleted file's row to be gone and only
                            // the other file left.
                            Tela.Item(formulario, "AcoesCaixasToolButton").PerformClick();
                            return false;
                        case 1:
                            // Two new files are added in a fixed order. At this point the Word
                            // file is the first row and the LibreOffice file is the second.
                            Tela.Item(arquivos, "AcoesIncluirNovoWord2007MenuItem").PerformClick();
                            Tela.Item(arquivos, "AcoesIncluirNovoLibreOfficeMenuItem").PerformClick();
                            var grade = Tela.Controle<DataGridView>(arquivos, "ListaGridView");
                            // The count is taken before the deletion. The check that both new
                            // files were listed is therefore separate from the check made after
                            // the deletion.
                            listados = grade.Rows.Count;
                            grade.ClearSelection();
                            // ClearSelection makes sure that only row 0, the Word file, is
                            // selected when the deletion acts.
                            grade.Rows[0].Selected = true;
                            // The question the deletion asks is modal: it is opened outside this
                            // step, so the next steps run while it is up and answer it.
                            formulario.BeginInvoke((Action)(() => Tela.Item(arquivos, "AcoesExcluirToolButton").PerformClick()));
                            return false;
                        case 2:
                            // Waits for the program's deletion question and answers Sim.
                            var pergunta = Application.OpenForms.OfType<DeleteForm>().FirstOrDefault();
                            if (pergunta == null)
                            {
                                // As in the search steps, this stays on case 2 until the question
                                // window has appeared.
                                passo--;
                                return false;
                            }
                            Tela.Controle<Button>(pergunta, "SimButton").PerformClick();
                            return false;
                        case 3:
                            // Closing the files window on the next call gives the deletion a whole
                            // turn after Sim has been pressed.
                            arquivos.Close();
                            return false;
                        default:
                            return true;
                    }
                });
            }

            // This checks the count taken before the deletion, so it shows that both new files
            // were added.
            Assert.Equal(2, listados);
            using (var session = Tela.Sessao(_programa))
            {
                // Only one file of this box may be left. ".odt" with Ordem 0 shows that the Word
                // file was removed and that the other file is now first in order.
                var restante = session.Query<ArquivoCaixaModel>().Single(w => w.Caixa.Id == caixa.Id);
                Assert.Equal(".odt", restante.Extensao);
                Assert.Equal(0, restante.Ordem);
            }
        }

        /// <summary>
        /// A featured item pointing to a file on disk is registered from the featured list: the
        /// file is stored with it, and the list shows it again.
        /// </summary>
        [Fact]
        public void Destaque_CadastrarArquivoPelaLista_GuardaOArquivoEListaDeNovo()
        {
            var titulo = "Balancete " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // For a title such as "Balancete ab12cd", this gives Balancete_ab12cd.txt in the temp
            // folder. The underscores carry over into the Descricao that is checked at the end.
            var caminho = System.IO.Path.Combine(System.IO.Path.GetTempPath(), titulo.Replace(" ", "_") + ".txt");
            // A real file on disk is needed, because the form is given its path.
            System.IO.File.WriteAllText(caminho, "Receitas e despesas");
            var esfera = new TipoModel { Tipo = Tipo.Esfera, Descricao = "Estadual " + titulo, Descricoes = "Estadual " + titulo };
            Tela.Gravar(_programa, session => session.Save(esfera));
            var listado = false;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<DestaquesListarView>(sl, TipoModulo.DestaquesLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            var cadastro = Tela.Aberto<DestaquesCadastrarView>().Controle;
                            var esferas = Tela.Campo<ComboBox>(cadastro, "EsferaComboBox");
                            Tipos.Tela.Escolher<TipoModel>(esferas, f => f.Id == esfera.Id);
                            Tela.Campo<TextBox>(cadastro, "TituloTextBox").Text = titulo;
                            // Choosing the file option makes the form save a file and not a URL.
                            // The check at the end expects TipoDestaque.Arquivo.
                            Tela.Campo<RadioButton>(cadastro, "ArquivoRadioButton").Checked = true;
                            Tela.Campo<TextBox>(cadastro, "ArquivoTextBox").Text = caminho;
                            Tela.Campo<Button>(cadastro, "CadastrarButton").PerformClick();
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            var lista = (BindingSource)Tela.Controle<DataGridView>(formulario, "ListaGridView").DataSource;
                            listado = lista.Cast<DestaqueViewModel>().Any(a => a.Dados.Titulo == titulo);
                            return true;
                    }
                });
            }
            // The temporary file is deleted only after the window run. The assertions below read
            // only what the database holds about it.
            System.IO.File.Delete(caminho);

            Assert.True(listado);
            using (var session = Tela.Sessao(_programa))
            {
                var destaque = session.Query<DestaqueModel>().Single(w => w.Titulo == titulo);
                Assert.Equal(TipoDestaque.Arquivo, destaque.Tipo);
                // The stored description is the file name without its extension, and the extension
                // is stored on its own, including its dot.
                Assert.Equal(titulo.Replace(" ", "_"), destaque.Arquivo.Descricao);
                Assert.Equal(".txt", destaque.Arquivo.Extensao);
            }
        }

        /// <summary>
        /// The last featured item moved one row up from the list: the order written back puts it
        /// before the one that was above it.
        /// </summary>
        [Fact]
        public void Destaque_ParaCima_TrocaAOrdemComODeCima()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            var esfera = new TipoModel { Tipo = Tipo.Esfera, Descricao = "Federal " + marca, Descricoes = "Federal " + marca };
            // The high Ordem values, 100000 and 100001, are meant to put these two items at the
            // bottom of the list. The step checks that the last row is segundo before it does
            // anything else.
            var primeiro = new DestaqueModel { Titulo = "Primeiro " + marca, Esfera = esfera, Tipo = TipoDestaque.Url, Url = "http://127.0.0.1/1", Ordem = 100000 };
            var segundo = new DestaqueModel { Titulo = "Segundo " + marca, Esfera = esfera, Tipo = TipoDestaque.Url, Url = "http://127.0.0.1/2", Ordem = 100001 };
            Tela.Gravar(_programa, session =>
            {
                session.Save(esfera);
                session.Save(primeiro);
                session.Save(segundo);
            });
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<DestaquesListarView>(sl, TipoModulo.DestaquesLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // This checks that no message window is open when the list has finished
                    // loading.
                    Assert.Null(ProgramaFixture.FecharMensagem());
                    var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                    // If another item in the database had a higher Ordem than segundo, the
                    // assertion below would fail before the click.
                    var ultima = grade.Rows[grade.Rows.Count - 1];
                    Assert.Equal(segundo.Id, ((DestaqueViewModel)ultima.DataBoundItem).Dados.Id);
                    grade.ClearSelection();
                    // Both CurrentCell and Selected are set to the last row. Whichever of the two
                    // the Para cima action reads, it points at segundo.
                    grade.CurrentCell = ultima.Cells[0];
                    ultima.Selected = true;
                    Tela.Item(formulario, "AcoesParaCimaToolButton").PerformClick();
                    // A single step is enough. The click runs synchronously, and returning true
                    // ends the run right after it.
                    return true;
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                // Only the order of the two items is checked, not their exact Ordem values after
                // the move.
                Assert.True(session.Get<DestaqueModel>(segundo.Id).Ordem < session.Get<DestaqueModel>(primeiro.Id).Ordem);
            }
        }

        /// <summary>
        /// The box link window (CaixasVinculo) loaded with two documents: a box number that does
        /// not exist is refused; the number and year of an existing box file both documents in it
        /// and close the window.
        /// </summary>
        [Fact]
        public void VinculoDocumentoCaixa_VincularPorNumeroEAno_ArquivaOsDocumentos_CaixaInexistenteRecusada()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            var ano = AnoLivre();
            CaixaModel caixa = null;
            // The array holds the entities saved in the setup session. Their Ids are used both to
            // load the window and to query the filings afterwards.
            var documentos = new DocumentoModel[2];
            Tela.Gravar(_programa, session =>
            {
                var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + marca, Descricoes = "Arquivo " + marca };
                session.Save(localizacao);
                // Number 3 is used so that number 4, in the same year, refers to no box.
                caixa = new CaixaModel { Numero = 3, Ano = ano, Data = DateTime.Today, Localizacao = localizacao, Conteudo = "Leis " + marca };
                session.Save(caixa);
                var anual = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Anual", Descricoes = "Anuais" };
                session.Save(anual);
                var tipo = new TipoDocumentoModel { Descricao = "Lei " + marca, Descricoes = "Leis " + marca, TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual };
                Dados.BancoDadosFixture.SalvarTipoDocumento(session, tipo);
                for (var i = 0; i < documentos.Length; i++)
                {
                    documentos[i] = new DocumentoModel(tipo, i + 1, new DateTime(ano, 2, 1)) { Assunto = "Lei " + marca };
                    documentos[i].Renomear();
                    session.Save(documentos[i]);
                }
            });
            ValidacaoExcecao recusa = null;
            var fechada = false;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<VinculoDocumentoCaixaView>(sl, TipoModulo.CaixasVinculo);
                    // Each document is loaded again through the window's own session, so the
                    // window works on entities of its own session and not on those of the setup
                    // session.
                    formulario.Controle.Carregar(documentos.Select(d => formulario.Controle.Session.Get<DocumentoModel>(d.Id)).ToList());
                    // The handler notes whether the window closed with OK. The default step and
                    // the final assertion both read that flag.
                    formulario.FormClosed += (o, args) => fechada = formulario.DialogResult == DialogResult.OK;
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            var vincular = Tela.Controle<Button>(formulario, "VincularSplitButton");
                            // Number 4 in the test's year matches no box, so the first click must
                            // be refused.
                            Tela.Controle<TextBox>(formulario, "NumeroTextBox").Text = "4";
                            Tela.Controle<TextBox>(formulario, "AnoTextBox").Text = ano.ToString();
                            // The refusal is thrown straight out of PerformClick. The window stays
                            // open, and the same button is then clicked again with the number
                            // corrected.
                            recusa = Assert.Throws<ValidacaoExcecao>(() => vincular.PerformClick());
                            Tela.Controle<TextBox>(formulario, "NumeroTextBox").Text = "3";
                            // After number 3 is entered, the click files both documents and closes
                            // the window with OK, which sets fechada.
                            vincular.PerformClick();
                            return false;
                        default:
                            // The run ends only once the window has closed with OK. If the window
                            // never closes, the run does not end through this step.
                            return fechada;
                    }
                });
            }

            Assert.Equal("Caixa inexistente!", recusa.Message);
            Assert.True(fechada);
            using (var session = Tela.Sessao(_programa))
            {
                var ids = documentos.Select(d => d.Id).ToList();
                var arquivados = session.Query<CaixaDocumentoModel>().Where(w => ids.Contains(w.Documento.Id)).Select(w => w.Caixa.Id).ToList();
                // Both documents must point at the same box, so the expected array holds the box's
                // Id twice.
                Assert.Equal(new[] { caixa.Id, caixa.Id }, arquivados);
            }
        }

        /// <summary>
        /// The box list's report of the current search and the sheet of a box opened from the list
        /// both hold the box found and the document filed in it.
        /// </summary>
        [Fact]
        public void Caixa_RelacaoDaPesquisaEFicha_TrazemACaixaEODocumentoArquivado()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            var ano = AnoLivre();
            Tela.Gravar(_programa, session =>
            {
                var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + marca, Descricoes = "Arquivo " + marca };
                session.Save(localizacao);
                // The box and the filed document are saved directly, without any window. This test
                // only reads them through the two reports.
                var caixa = new CaixaModel { Numero = 5, Ano = ano, Data = DateTime.Today, Localizacao = localizacao, Conteudo = "Atas " + marca };
                session.Save(caixa);
                var anual = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Anual", Descricoes = "Anuais" };
                session.Save(anual);
                var tipo = new TipoDocumentoModel { Descricao = "Ata " + marca, Descricoes = "Atas " + marca, TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual };
                Dados.BancoDadosFixture.SalvarTipoDocumento(session, tipo);
                var documento = new DocumentoModel(tipo, 1, new DateTime(ano, 3, 1)) { Assunto = "Ata arquivada " + marca };
                documento.Renomear();
                session.Save(documento);
                // The filing is dated 2 March. The search finds the box by its year, and the
                // reports must include this filed document.
                session.Save(new CaixaDocumentoModel { Caixa = caixa, Documento = documento, Data = new DateTime(ano, 3, 2) });
            });
            string relacao = null, ficha = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<CaixasListarView>(sl, TipoModulo.CaixasLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    var cadastro = Tela.Aberto<CaixasCadastrarView>();
                    // passo is set by hand in every case, because several steps wait for a report
                    // or a window to open or close.
                    switch (passo)
                    {
                        case 0:
                            Tela.Controle<TextBox>(formulario, "AnoInicialTextBox").Text = ano.ToString();
                            Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                            Tela.Item(formulario, "AcoesRelacaoMenuItem").PerformClick();
                            passo = 1;
                            return false;
                        case 1:
                            // LerRelatorio gives null until a report can be read. The step stays
                            // on case 1 until it gives text.
                            relacao = Tela.LerRelatorio();
                            if (relacao != null) passo = 2;
                            return false;
                        case 2:
                            // The box is opened from the list only after the report window has
                            // gone.
                            if (Tela.Aberto<RelatorioView>() != null) return false;
                            var grade = Tela.Controle<DataGridView>(formulario, "ListaGridView");
                            // CurrentCell is set to the first visible cell of row 0. A
                            // DataGridView refuses a hidden cell as its current cell, and the
                            // first column may be hidden.
                            grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            Tela.Item(formulario, "AcoesAlterarToolButton").PerformClick();
                            passo = 3;
                            return false;
                        case 3:
                            // This waits for the box form opened by Alterar, because the sheet is
                            // asked for from that form's toolbar.
                            if (cadastro == null) return false;
                            Tela.Item(cadastro, "AcoesFichaToolButton").PerformClick();
                            passo = 4;
                            return false;
                        case 4:
                            ficha = Tela.LerRelatorio();
                            if (ficha != null) passo = 5;
                            return false;
                        default:
                            // The run ends only when no report window is open. The ?. covers the
                            // case where the box form is already closed.
                            if (Tela.Aberto<RelatorioView>() != null) return false;
                            cadastro?.Close();
                            return true;
                    }
                });
            }

            // Both texts are checked in the same way: the report title, the box content and the
            // filed document's subject must appear in each. A null text fails Assert.Contains.
            foreach (var texto in new[] { relacao, ficha })
            {
                Assert.Contains("Relatório de Arquivo Permanente", texto);
                Assert.Contains("Atas " + marca, texto);
                Assert.Contains("Ata arquivada " + marca, texto);
            }
        }

        /// <summary>
        /// Gerar in the box link window's menu registers a new box in the box form (as a dialog)
        /// and files the loaded document in it.
        /// </summary>
        [Fact]
        public void VinculoDocumentoCaixa_Gerar_CadastraACaixaEArquivaODocumento()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            var ano = AnoLivre();
            TipoModel localizacao = null;
            DocumentoModel documento = null;
            Tela.Gravar(_programa, session =>
            {
                localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + marca, Descricoes = "Arquivo " + marca };
                session.Save(localizacao);
                var anual = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Anual", Descricoes = "Anuais" };
                session.Save(anual);
                var tipo = new TipoDocumentoModel { Descricao = "Decreto " + marca, Descricoes = "Decretos " + marca, TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual };
                Dados.BancoDadosFixture.SalvarTipoDocumento(session, tipo);
                documento = new DocumentoModel(tipo, 1, new DateTime(ano, 2, 1)) { Assunto = "Decreto " + marca };
                documento.Renomear();
                session.Save(documento);
            });
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<VinculoDocumentoCaixaView>(sl, TipoModulo.CaixasVinculo);
                    // The document is loaded through the window's own session, the same way as in
                    // the two-document test above.
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<DocumentoModel>(documento.Id));
                    return formulario;
                }, formulario =>
                {
                    switch (passo)
                    {
                        case 0:
                            // passo is set before the click is posted. The modal box form can open
                            // while this step is still returning, and the next call must already
                            // be waiting for it.
                            passo = 1;
                            // The box form is a dialog: opened outside the step.
                            formulario.BeginInvoke((Action)(() => Tela.Campo<ToolStripMenuItem>(((Formulario<VinculoDocumentoCaixaView>)formulario).Controle, "GerarMenuItem").PerformClick()));
                            return false;
                        case 1:
                            // The box form opens as a dialog from the posted click, so this case
                            // keeps waiting until it appears.
                            var cadastro = Tela.Aberto<CaixasCadastrarView>();
                            if (cadastro == null) return false;
                            var locais = Tela.Campo<ComboBox>(cadastro.Controle, "LocalizacaoComboBox");
                            Tipos.Tela.Escolher<TipoModel>(locais, f => f.Id == localizacao.Id);
                            // Here the number is typed in, unlike the first box test, where the
                            // number field was left empty. The assertions later expect this box to
                            // be number 9.
                            Tela.Campo<TextBox>(cadastro.Controle, "NumeroTextBox").Text = "9";
                            Tela.Campo<TextBox>(cadastro.Controle, "AnoTextBox").Text = ano.ToString();
                            Tela.Campo<TextBox>(cadastro.Controle, "ConteudoTextBox").Text = "Decretos " + marca;
                            Tela.Campo<Button>(cadastro.Controle, "OkButton").PerformClick();
                            passo = 2;
                            return false;
                        default:
                            // The link window closes itself once the document is filed.
                            return false;
                    }
                });
            }

            // The default step never gives true, so the run ends through the window closing by
            // itself. A passo of 2 shows that the box form's OK was reached before that.
            Assert.Equal(2, passo);
            using (var session = Tela.Sessao(_programa))
            {
                // The filing of the loaded document leads to the new box. Its number, its year and
                // its content show that the form Gerar opened made this box.
                var arquivado = session.Query<CaixaDocumentoModel>().Single(w => w.Documento.Id == documento.Id).Caixa;
                Assert.Equal(9, arquivado.Numero);
                Assert.Equal(ano, arquivado.Ano);
                Assert.Equal("Decretos " + marca, arquivado.Conteudo);
            }
        }

        /// <summary>
        /// From the box list, the box's files window adds a file from the computer and exports it
        /// to the file chosen in the save dialog, with the same content.
        /// </summary>
        [Fact]
        public void Caixa_ArquivoDoComputadorEExportado_MesmoConteudo()
        {
            // With null, no file exists at the export target beforehand. Item1 is the added file's
            // text and Item2 is the text read back from the exported file.
            var conteudo = ExportarArquivoDaCaixa(null);
            Assert.Equal(conteudo.Item1, conteudo.Item2);
        }

        /// <summary>
        /// Exporting a box's file onto a file that already exists, the save dialog's question to
        /// replace it answered Yes: the chosen file then holds the exported content.
        /// </summary>
        [Fact]
        public void Caixa_ArquivoExportadoSobreArquivoExistente_SubstituiOConteudo()
        {
            // With a previous text, the target file exists before the export. The save dialog's
            // replace question is then answered, and equal contents show that the old text was
            // replaced.
            var conteudo = ExportarArquivoDaCaixa("Versao anterior");
            Assert.Equal(conteudo.Item1, conteudo.Item2);
        }

        /// <summary>
        /// Adds a file from the computer in a new box's files window, opened from the box list,
        /// and exports it to a file that holds <paramref name="anterior"/> beforehand (no file when
        /// null). Gives the added file's content and the exported file's content.
        /// </summary>
        private Tuple<string, string> ExportarArquivoDaCaixa(string anterior)
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            var ano = AnoLivre();
            Tela.Gravar(_programa, session =>
            {
                var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + marca, Descricoes = "Arquivo " + marca };
                session.Save(localizacao);
                session.Save(new CaixaModel { Numero = 1, Ano = ano, Data = DateTime.Today, Localizacao = localizacao, Conteudo = "Inventario " + marca });
            });
            // Both paths in the temp folder carry the marker, so two runs never share a source
            // file or a target file.
            var origem = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "inventario-" + marca + ".txt");
            var destino = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "exportado-" + marca + ".txt");
            System.IO.File.WriteAllText(origem, "Inventario da caixa " + marca);
            // Only when a previous text is given is the target written before the run, and that
            // changes what case 5 waits for.
            if (anterior != null)
            {
                System.IO.File.WriteAllText(destino, anterior);
            }
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<CaixasListarView>(sl, TipoModulo.CaixasLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    var arquivos = Tela.Aberto<CaixasArquivosView>();
                    // Each case sets passo explicitly, because most of the steps wait for a window
                    // or for a file.
                    switch (passo)
                    {
                        case 0:
                            Tela.Controle<TextBox>(formulario, "AnoInicialTextBox").Text = ano.ToString();
                            Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                            Tela.Item(formulario, "AcoesCaixasToolButton").PerformClick();
                            passo = 1;
                            return false;
                        case 1:
                            // This waits until the box's files window has opened from the list.
                            if (arquivos == null) return false;
                            passo = 2;
                            // The file dialogs are modal: opened outside the step.
                            formulario.BeginInvoke((Action)(() => ((ToolStripSplitButton)Tela.Item(arquivos, "AcoesIncluirToolButton")).PerformButtonClick()));
                            return false;
                        case 2:
                            // EscolherArquivo gives true once it has answered the open dialog with
                            // the source path. Until then the step repeats.
                            if (Usuarios.Tela.EscolherArquivo(origem)) passo = 3;
                            return false;
                        case 3:
                            var grade = Tela.Controle<DataGridView>(arquivos, "ListaGridView");
                            // No row exists until the file has been added. The step waits here, so
                            // the export never runs on an empty grid.
                            if (grade.Rows.Count == 0) return false;
                            grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            grade.Rows[0].Selected = true;
                            // passo moves on before the export click is posted. Case 4 is then
                            // ready for the save dialog that the click opens.
                            passo = 4;
                            formulario.BeginInvoke((Action)(() => Tela.Item(arquivos, "AcoesExportarToolButton").PerformClick()));
                            return false;
                        case 4:
                            // The save dialog is answered with the target path in the same way as
                            // the open dialog.
                            if (Usuarios.Tela.EscolherArquivo(destino)) passo = 5;
                            return false;
                        // Whether or not a previous file exists, this case leaves for case 6 only
                        // after something observable has happened: either the replace question was
                        // answered, or the target file has appeared.
                        case 5:
                            // Over an existing file the save dialog asks whether to replace it
                            // (Mono's: OK or Cancel); else the export makes the file.
                            if (anterior != null ? Tela.Responder("OK") : System.IO.File.Exists(destino)) passo = 6;
                            return false;
                        // Cases 6, 7 and 8 each only increment passo. That gives the export three
                        // more turns before the window is closed in case 9.
                        case 6:
                        case 7:
                        case 8:
                            // A few turns for the export, once the dialog has closed.
                            passo++;
                            return false;
                        case 9:
                            arquivos.Close();
                            passo = 10;
                            return false;
                        default:
                            return true;
                    }
                });
            }

            // The exported file is read after the run. Both temp files are deleted before the
            // tuple is returned, so none of them is left behind when the run ends normally.
            var exportado = System.IO.File.ReadAllText(destino);
            System.IO.File.Delete(origem);
            System.IO.File.Delete(destino);
            // Item1 is built from the same text that was written to the source file. Comparing it
            // with Item2 checks that the export copied the content unchanged.
            return Tuple.Create("Inventario da caixa " + marca, exportado);
        }

        /// <summary>
        /// From the box list, the box's documents window opens a filed document in its form.
        /// </summary>
        [Fact]
        public void Caixa_DocumentoArquivado_AbreOFormularioDoDocumento()
        {
            var marca = Guid.NewGuid().ToString("N").Substring(0, 6);
            var ano = AnoLivre();
            Tela.Gravar(_programa, session =>
            {
                var localizacao = new TipoModel { Tipo = Tipo.LocalizacaoCaixa, Descricao = "Arquivo " + marca, Descricoes = "Arquivo " + marca };
                session.Save(localizacao);
                var caixa = new CaixaModel { Numero = 1, Ano = ano, Data = DateTime.Today, Localizacao = localizacao, Conteudo = "Oficios " + marca };
                session.Save(caixa);
                var anual = new TipoNumeracaoModel { TipoNumeracao = TipoNumeracao.Anual, Descricao = "Anual", Descricoes = "Anuais" };
                session.Save(anual);
                var tipo = new TipoDocumentoModel { Descricao = "Oficio " + marca, Descricoes = "Oficios " + marca, TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual };
                Dados.BancoDadosFixture.SalvarTipoDocumento(session, tipo);
                var documento = new DocumentoModel(tipo, 1, new DateTime(ano, 4, 1)) { Assunto = "Oficio arquivado " + marca };
                documento.Renomear();
                session.Save(documento);
                session.Save(new CaixaDocumentoModel { Caixa = caixa, Documento = documento, Data = new DateTime(ano, 4, 2) });
            });
            string assunto = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<CaixasListarView>(sl, TipoModulo.CaixasLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // Both windows are looked up again on every call, and each one is null until
                    // it opens.
                    var documentos = Tela.Aberto<CaixasDocumentosView>();
                    var cadastro = Tela.Aberto<DocumentosCadastrarView>();
                    switch (passo)
                    {
                        case 0:
                            Tela.Controle<TextBox>(formulario, "AnoInicialTextBox").Text = ano.ToString();
                            Tela.Controle<Button>(formulario, "PesquisarButton").PerformClick();
                            Tela.Item(formulario, "AcoesDocumentosToolButton").PerformClick();
                            passo = 1;
                            return false;
                        case 1:
                            // This waits for the box's documents window, because the filed
                            // document's row can only be chosen there.
                            if (documentos == null) return false;
                            var grade = Tela.Controle<DataGridView>(documentos, "ListaGridView");
                            // The only filed document is in row 0. The first visible cell is used,
                            // since a hidden cell cannot become the current cell.
                            grade.CurrentCell = grade.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            Tela.Item(documentos, "AcoesDocumentoToolButton").PerformClick();
                            passo = 2;
                            return false;
                        case 2:
                            // This waits until the document's own form has opened from the
                            // documents window.
                            if (cadastro == null) return false;
                            // The subject is read from the form's field and not from the database.
                            // This checks what the opened form shows.
                            assunto = Tela.Campo<MemoTextBox>(cadastro.Controle, "AssuntoTextBox").Text;
                            cadastro.Close();
                            documentos.Close();
                            passo = 3;
                            return false;
                        default:
                            return true;
                    }
                });
            }

            // The check runs after both windows were closed. If the form never opened, assunto
            // stays null and the check fails.
            Assert.Equal("Oficio arquivado " + marca, assunto);
        }
    }
}
