using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Texto;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Documentos
{
    [Collection(ProgramaFixture.Colecao)]
    public class ArquivosViewTests
    {
        private readonly ProgramaFixture _programa;

        public ArquivosViewTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// A document of a new type, numbered 7/2024, with one stored file per given extension
        /// (named "Arquivo .ext", in that order).
        /// </summary>
        private DocumentoModel CriarDocumento(string sufixo, params string[] extensoes)
        {
            var caminhos = new string[extensoes.Length];
            for (var i = 0; i < extensoes.Length; i++)
            {
                caminhos[i] = Path.Combine(Path.GetTempPath(), "arquivo-" + sufixo + "-" + i + extensoes[i]);
                File.WriteAllText(caminhos[i], "conteúdo " + i);
            }
            return CriarDocumentoComArquivos(sufixo, caminhos);
        }

        /// <summary>
        /// As above, with the given files (named "Arquivo .ext").
        /// </summary>
        private DocumentoModel CriarDocumentoComArquivos(string sufixo, params string[] caminhos)
        {
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var documento = SalvarDocumento(sl, Apoio.NovoTipoDocumento(sl, "Ofício " + sufixo), 7, sufixo, caminhos);
                uow.Salvar();
                return documento;
            }
        }

        /// <summary>
        /// A document of the type, numbered numero/2024, with the given files (named "Arquivo .ext").
        /// </summary>
        private static DocumentoModel SalvarDocumento(IServiceLocator sl, TipoDocumentoModel tipo, int numero, string sufixo, params string[] caminhos)
        {
            var documento = new DocumentoModel(tipo, numero, new DateTime(2024, 4, 2)) { Assunto = "Assunto " + sufixo };
            documento.Renomear();
            sl.Get<DocumentoService>().Salvar(documento);
            for (var i = 0; i < caminhos.Length; i++)
            {
                sl.Get<IRepositorio<ArquivoDocumentoModel>>().Salvar(new ArquivoDocumentoModel { Caminho = caminhos[i], Descricao = "Arquivo " + Path.GetExtension(caminhos[i]), Documento = documento, Ordem = i, Publicar = true });
            }
            return documento;
        }

        /// <summary>
        /// The page operations window of a document's first file, as the program opens a window by
        /// its key, with the document and file of the window's own session.
        /// </summary>
        private static Formulario<ArquivoOperacoesView> Operacoes(IServiceLocator sl, ArquivoOperacoesView.Modo modo, DocumentoModel documento, string titulo)
        {
            var formulario = new Formulario<ArquivoOperacoesView>(sl, TipoModulo.ArquivoOperacoes) { Text = titulo };
            var session = formulario.Controle.Session;
            var arquivo = session.Query<ArquivoDocumentoModel>().Where(w => w.Documento.Id == documento.Id).OrderBy(o => o.Ordem).First();
            formulario.Controle.Carregar(modo, session.Get<DocumentoModel>(documento.Id), arquivo);
            return formulario;
        }

        /// <summary>
        /// The texts of the pages of each file of the document, in order.
        /// </summary>
        private List<string[]> PaginasDosArquivos(DocumentoModel documento)
        {
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                return session.Query<ArquivoDocumentoModel>().Where(w => w.Documento.Id == documento.Id).OrderBy(o => o.Ordem).ToList().Select(Paginas).ToList();
            }
        }

        /// <summary>
        /// A PDF in the temporary folder whose pages hold the given texts.
        /// </summary>
        private static string Pdf(string nome, params string[] paginas)
        {
            var caminho = Path.Combine(Path.GetTempPath(), nome + ".pdf");
            using (var documento = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4))
            using (var stream = new FileStream(caminho, FileMode.Create))
            {
                iTextSharp.text.pdf.PdfWriter.GetInstance(documento, stream);
                documento.Open();
                foreach (var pagina in paginas)
                {
                    documento.NewPage();
                    documento.Add(new iTextSharp.text.Paragraph(pagina));
                }
                documento.Close();
            }
            return caminho;
        }

        /// <summary>
        /// A .docx in the temporary folder holding the text.
        /// </summary>
        private static string Docx(string nome, string texto)
        {
            var caminho = Path.Combine(Path.GetTempPath(), nome + ".docx");
            using (var documento = DocumentoTexto.Criar(caminho))
            {
                documento.Escrever(new DocumentoTextoItem { Valor = texto });
                documento.Salvar();
            }
            return caminho;
        }

        /// <summary>
        /// The texts of the pages of a stored file, through the program's file service.
        /// </summary>
        private string[] Paginas(ArquivoDocumentoModel arquivo)
        {
            using (var sl = _programa.NovoEscopo())
            using (var reader = new iTextSharp.text.pdf.PdfReader(sl.Get<ArquivoModelService>().Abrir(arquivo)))
            {
                return Enumerable.Range(1, reader.NumberOfPages).Select(p => iTextSharp.text.pdf.parser.PdfTextExtractor.GetTextFromPage(reader, p, new iTextSharp.text.pdf.parser.SimpleTextExtractionStrategy()).Trim()).ToArray();
            }
        }

        [Fact]
        public void ImportarArquivos_PorNumeroDoTipo_NumeroVazioRecusadoDevolveOPdfEscolhido()
        {
            var sufixo = Apoio.Sufixo();
            var documento = CriarDocumento(sufixo, ".txt", ".pdf");
            ValidacaoExcecao recusa = null;
            var documentosAchados = 0;
            var arquivosOferecidos = 0;
            List<ArquivoDocumentoModel> escolhidos = null;
            DialogResult resultado = DialogResult.None;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                Formulario<ArquivosImportarView> importar = null;
                ProgramaFixture.Executar(() =>
                {
                    importar = new Formulario<ArquivosImportarView>(sl, TipoModulo.DocumentosArquivosImportar) { Text = "Importar Arquivos do Documento" };
                    importar.Controle.Carregar(documento.TipoDocumento, ".pdf;.tif");
                    return importar;
                }, formulario =>
                {
                    var numero = ProgramaFixture.Controle<RegexMaskedTextBox>(formulario, "NumeroTextBox");
                    var pesquisar = ProgramaFixture.Controle<Button>(formulario, "PesquisarButton");
                    recusa = Assert.Throws<ValidacaoExcecao>(() => pesquisar.PerformClick());

                    numero.Text = "7";
                    ProgramaFixture.Controle<RegexMaskedTextBox>(formulario, "AnoTextBox").Text = "2024";
                    pesquisar.PerformClick();
                    documentosAchados = ProgramaFixture.Controle<DataGridView>(formulario, "DocumentosGridView").Rows.Count;
                    var arquivos = ProgramaFixture.Controle<DataGridView>(formulario, "ArquivosGridView");
                    arquivosOferecidos = arquivos.Rows.Count;
                    arquivos.Rows[0].Selected = true;
                    ProgramaFixture.Controle<Button>(formulario, "OkButton").PerformClick();
                    resultado = formulario.DialogResult;
                    escolhidos = importar.Controle.ObterArquivos().ToList();
                    return true;
                });
            }

            Assert.Equal("NumeroTextBox", recusa.Controle.Name);
            Assert.Equal(1, documentosAchados);
            Assert.Equal(1, arquivosOferecidos);
            Assert.Equal(DialogResult.OK, resultado);
            Assert.Equal("Arquivo .pdf", Assert.Single(escolhidos).Descricao);
        }

        [Fact]
        public void ArquivosDoDocumento_ExcluirOPrimeiro_OsOutrosSobemNaOrdem()
        {
            var sufixo = Apoio.Sufixo();
            var documento = CriarDocumento(sufixo, ".txt", ".pdf", ".odt");
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<ArquivosView>(sl, TipoModulo.DocumentosArquivos) { Text = documento.DescricaoCompleta + " - Arquivos" };
                    formulario.Controle.Carregar(documento);
                    return formulario;
                }, formulario =>
                {
                    var grade = ProgramaFixture.Controle<DataGridView>(formulario, "ListaGridView");
                    var acoes = ProgramaFixture.Controle<ToolStrip>(formulario, "AcoesTool");
                    switch (passo++)
                    {
                        case 0:
                            Assert.Equal(0, grade.CurrentRow.Index);
                            // Clicked from the message loop, so the confirmation it opens is answered at
                            // the next steps.
                            formulario.BeginInvoke(new Action(() => acoes.Items["AcoesExcluirToolButton"].PerformClick()));
                            return false;
                        case 1:
                            var confirmar = Application.OpenForms.OfType<DeleteForm>().Single();
                            ProgramaFixture.Controle<Button>(confirmar, "SimButton").PerformClick();
                            return false;
                        default:
                            return true;
                    }
                });
            }

            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var arquivos = session.Query<ArquivoDocumentoModel>().Where(w => w.Documento.Id == documento.Id).OrderBy(o => o.Ordem).ToList();
                Assert.Equal(new[] { "Arquivo .pdf", "Arquivo .odt" }, arquivos.Select(s => s.Descricao));
                Assert.Equal(new[] { 0, 1 }, arquivos.Select(s => s.Ordem));
            }
        }
    
        /// <summary>
        /// The page count of the menu's Contagem de Arquivos, confirmed: a stored PDF without a count
        /// gets its number of pages; a file that is no PDF though named so is logged and left at 0,
        /// and the count goes on.
        /// </summary>
        [Fact]
        public void ContagemArquivos_PdfContadoArquivoInvalidoIgnorado()
        {
            var sufixo = Apoio.Sufixo();
            var invalido = Path.Combine(Path.GetTempPath(), "invalido-" + sufixo + ".pdf");
            File.WriteAllText(invalido, "não é pdf");
            var documento = CriarDocumentoComArquivos(sufixo, Pdf("contagem-" + sufixo, "um", "dois", "três"), invalido);
            Exception erro = null;
            var fim = false;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() =>
                {
                    // As the main menu opens a module's screen.
                    var formulario = new Formulario<ContagemArquivosView>(sl, TipoModulo.ContagemArquivos) { Text = "Contagem de Arquivos" };
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            formulario.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    ProgramaFixture.Controle<Button>(formulario, "ImportarButton").PerformClick();
                                }
                                catch (Exception ex)
                                {
                                    erro = ex;
                                }
                                fim = true;
                            }));
                            return false;
                        case 1:
                            if (!Tipos.Tela.Responder("Yes")) passo--;
                            return false;
                        default:
                            return fim;
                    }
                });
            }

            // At the end the log is handed to the shell's text editor, which Mono's Process.Start
            // refuses ("Access denied"); the counts are saved before.
            Assert.True(erro == null || erro is System.ComponentModel.Win32Exception, erro?.ToString());
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var arquivos = session.Query<ArquivoDocumentoModel>().Where(w => w.Documento.Id == documento.Id).OrderBy(o => o.Ordem).ToList();
                Assert.Equal(new[] { 3, 0 }, arquivos.Select(s => s.Paginas));
            }
        }
    
        /// <summary>
        /// Importar Documentos of the menu, confirmed: a .txt batch with a line of too few fields is
        /// refused whole with the line's number; the batch mended, chosen through the "..." file
        /// dialog, imports its document with the author named and the PDF found in the type's
        /// folder next to the batch file.
        /// </summary>
        [Fact]
        public void ImportarDocumentos_LinhaIncompletaRecusadaLoteImportadoComArquivo()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Decreto " + sufixo);
                // As the type editor saves an empty abbreviation.
                tipo.Sigla = string.Empty;
                uow.Salvar();
            }
            var pasta = Path.Combine(Path.GetTempPath(), "importar-" + sufixo);
            Directory.CreateDirectory(Path.Combine(pasta, tipo.Descricao, "2023"));
            File.Copy(Pdf("importar-" + sufixo, "Decreto importado"), Path.Combine(pasta, tipo.Descricao, "2023", "0005.pdf"));
            var linha = tipo.Descricao + "|Importado " + sufixo + "|5|2023|10/03/2023|Autor " + sufixo;
            var incompleto = Path.Combine(pasta, "incompleto.txt");
            File.WriteAllLines(incompleto, new[] { linha, "Decreto|sem campos" });
            var lote = Path.Combine(pasta, "lote.txt");
            File.WriteAllLines(lote, new[] { linha });

            string recusa = null;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<ImportarDocumentosView>(sl, TipoModulo.ImportarDocumentos) { Text = "Importar Documentos" };
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    var arquivo = ProgramaFixture.Controle<TextBoxEx>(formulario, "LoteTextBox");
                    var importar = ProgramaFixture.Controle<Button>(formulario, "ImportarButton");
                    switch (passo++)
                    {
                        case 0:
                            arquivo.Text = incompleto;
                            // Clicked from the message loop, so its question and messages are
                            // answered at the next steps.
                            formulario.BeginInvoke(new Action(importar.PerformClick));
                            return false;
                        case 1:
                        case 6:
                            if (!Tipos.Tela.Responder("Yes")) passo--;
                            return false;
                        case 2:
                            if ((recusa = ProgramaFixture.FecharMensagem()) == null) passo--;
                            return false;
                        case 3:
                            // The progress window closed.
                            if (Application.OpenForms.Cast<Form>().Any(f => f.Modal))
                            {
                                passo--;
                                return false;
                            }
                            // The batch file chosen through the "..." button's file dialog.
                            formulario.BeginInvoke(new Action(ProgramaFixture.Controle<Button>(formulario, "LoteButton").PerformClick));
                            return false;
                        case 4:
                            if (!Usuarios.Tela.EscolherArquivo(lote)) passo--;
                            return false;
                        case 5:
                            if (Application.OpenForms.Cast<Form>().Any(f => f.Modal))
                            {
                                passo--;
                                return false;
                            }
                            formulario.BeginInvoke(new Action(importar.PerformClick));
                            return false;
                        default:
                            // All imported: the screen closes itself.
                            return !formulario.Visible;
                    }
                });
            }

            Assert.Equal("Problema na linha 2", recusa);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var documento = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal("Importado " + sufixo, documento.Assunto);
                Assert.Equal(5, documento.Numero);
                Assert.Equal(2023, documento.Ano);
                Assert.Equal(new DateTime(2023, 3, 10), documento.Data);
                Assert.Equal("Autor " + sufixo, documento.Autores.Single().Autor.Nome);
                Assert.Equal(new[] { "Decreto importado" }, Paginas(documento.Arquivos.Single()));
            }
        }

        /// <summary>
        /// Excluir Páginas of a document's PDF: a range that takes every page saves nothing and
        /// closes; page 2 of three deleted gives a new file of the document holding pages 1 and 3.
        /// </summary>
        [Fact]
        public void ExcluirPaginas_TodasNadaSalvoUmaPaginaNovoArquivoSemEla()
        {
            var sufixo = Apoio.Sufixo();
            var documento = CriarDocumentoComArquivos(sufixo, Pdf("excluir-" + sufixo, "um", "dois", "três"));
            foreach (var intervalo in new[] { "3-1", "2" })
            {
                var passo = 0;
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() => Operacoes(sl, ArquivoOperacoesView.Modo.PdfExcluir, documento, "Excluir Páginas"), formulario =>
                    {
                        if (passo++ > 0) return !formulario.Visible;
                        ProgramaFixture.Controle<TextBox>(formulario, "ExcluirPdfIntervaloPaginasTextBox").Text = intervalo;
                        ProgramaFixture.Controle<Button>(formulario, "OkButton").PerformClick();
                        return false;
                    });
                }
                if (intervalo == "3-1") Assert.Single(PaginasDosArquivos(documento));
            }

            var arquivos = PaginasDosArquivos(documento);
            Assert.Equal(2, arquivos.Count);
            Assert.Equal(new[] { "um", "três" }, arquivos[1]);
        }

        /// <summary>
        /// Excluir Páginas of a document's PDF with a range typed with a semicolon: refused with a
        /// message, and the window stays usable, so page 2 typed next gives a new file without it.
        /// </summary>
        [Fact]
        public void ExcluirPaginas_IntervaloInvalidoRecusadoJanelaContinuaUsavel()
        {
            var sufixo = Apoio.Sufixo();
            var documento = CriarDocumentoComArquivos(sufixo, Pdf("excluir-invalido-" + sufixo, "um", "dois", "três"));
            string recusa = null;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Operacoes(sl, ArquivoOperacoesView.Modo.PdfExcluir, documento, "Excluir Páginas"), formulario =>
                {
                    var intervalo = ProgramaFixture.Controle<TextBox>(formulario, "ExcluirPdfIntervaloPaginasTextBox");
                    switch (passo++)
                    {
                        case 0:
                            intervalo.Text = "2;3";
                            ProgramaFixture.Controle<Button>(formulario, "OkButton").PerformClick();
                            return false;
                        case 1:
                            if ((recusa = ProgramaFixture.FecharMensagem()) == null) passo--;
                            return false;
                        case 2:
                            if (Application.OpenForms.Cast<Form>().Any(f => f.Modal))
                            {
                                passo--;
                                return false;
                            }
                            intervalo.Text = "2";
                            ProgramaFixture.Controle<Button>(formulario, "OkButton").PerformClick();
                            return false;
                        default:
                            return !formulario.Visible;
                    }
                });
            }

            Assert.NotNull(recusa);
            var arquivos = PaginasDosArquivos(documento);
            Assert.Equal(2, arquivos.Count);
            Assert.Equal(new[] { "um", "três" }, arquivos[1]);
        }

        /// <summary>
        /// Incluir Páginas of a document's PDF from page 2, taken from another document of the type
        /// picked by number and year: a new file of the document holds page 1, the other's page,
        /// then page 2.
        /// </summary>
        [Fact]
        public void IncluirPaginas_DeOutroDocumentoAPartirDaPagina2()
        {
            var sufixo = Apoio.Sufixo();
            DocumentoModel documento;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Ofício " + sufixo);
                documento = SalvarDocumento(sl, tipo, 7, sufixo, Pdf("incluir-" + sufixo, "um", "dois"));
                SalvarDocumento(sl, tipo, 8, sufixo, Pdf("outro-" + sufixo, "outro"));
                uow.Salvar();
            }

            IncluirAPartirDaPagina2(documento, "IncluirPdfDispositivoDocumentoRadioButton", () =>
            {
                var importar = Application.OpenForms.OfType<Formulario<ArquivosImportarView>>().SingleOrDefault();
                if (importar == null) return false;
                ProgramaFixture.Controle<RegexMaskedTextBox>(importar, "NumeroTextBox").Text = "8";
                ProgramaFixture.Controle<RegexMaskedTextBox>(importar, "AnoTextBox").Text = "2024";
                ProgramaFixture.Controle<Button>(importar, "PesquisarButton").PerformClick();
                ProgramaFixture.Controle<DataGridView>(importar, "ArquivosGridView").Rows[0].Selected = true;
                ProgramaFixture.Controle<Button>(importar, "OkButton").PerformClick();
                return true;
            });

            var arquivos = PaginasDosArquivos(documento);
            Assert.Equal(2, arquivos.Count);
            Assert.Equal(new[] { "um", "outro", "dois" }, arquivos[1]);
        }

        /// <summary>
        /// Incluir Páginas of a document's PDF from page 2, "Do Computador": the file dialog
        /// cancelled closes the window with nothing saved; a PDF of two pages chosen in it gives a
        /// new file of the document holding page 1, the chosen pages, then page 2.
        /// </summary>
        [Fact]
        public void IncluirPaginas_DoComputadorCanceladoNadaSalvoEscolhidoAPartirDaPagina2()
        {
            var sufixo = Apoio.Sufixo();
            var documento = CriarDocumentoComArquivos(sufixo, Pdf("incluir-" + sufixo, "um", "dois"));
            var escolhido = Pdf("computador-" + sufixo, "novo um", "novo dois");
            foreach (var arquivo in new[] { null, escolhido })
            {
                // "Do Computador" is the source chosen at start.
                IncluirAPartirDaPagina2(documento, null, () =>
                {
                    if (arquivo != null) return Usuarios.Tela.EscolherArquivo(arquivo);
                    var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                    if (dialogo == null) return false;
                    dialogo.DialogResult = DialogResult.Cancel;
                    return true;
                });
                if (arquivo == null) Assert.Single(PaginasDosArquivos(documento));
            }

            var arquivos = PaginasDosArquivos(documento);
            Assert.Equal(2, arquivos.Count);
            Assert.Equal(new[] { "um", "novo um", "novo dois", "dois" }, arquivos[1]);
        }

        /// <summary>
        /// Incluir Páginas on the document's PDF from page 2, with the source whose option is named
        /// (null: the one chosen at start): OK opens the source's window modally, answered by
        /// responder on the next steps until it gives true; then waits for the window to close.
        /// </summary>
        private void IncluirAPartirDaPagina2(DocumentoModel documento, string fonte, Func<bool> responder)
        {
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Operacoes(sl, ArquivoOperacoesView.Modo.PdfIncluir, documento, "Incluir Páginas"), formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            ProgramaFixture.Controle<RadioButton>(formulario, "IncluirPdfPartirPaginaRadioButton").Checked = true;
                            ProgramaFixture.Controle<TextBox>(formulario, "IncluirPdfPartirPaginaTextBox").Text = "2";
                            if (fonte != null) ProgramaFixture.Controle<RadioButton>(formulario, fonte).Checked = true;
                            formulario.BeginInvoke(new Action(ProgramaFixture.Controle<Button>(formulario, "OkButton").PerformClick));
                            return false;
                        case 1:
                            if (!responder()) passo--;
                            return false;
                        default:
                            return !formulario.Visible;
                    }
                });
            }
        }

        /// <summary>
        /// The versions of a document's file kept by the file store's versioning: after the file's
        /// content is replaced, its earlier version is listed; a search for a word no version
        /// holds lists none, one for the earlier text lists it again.
        /// </summary>
        [Fact]
        public void Versoes_VersaoAnteriorListadaEPesquisadaPeloConteudo()
        {
            var sufixo = Apoio.Sufixo();
            var documento = CriarDocumentoComArquivos(sufixo, Docx("versao1-" + sufixo, "Texto antigo"));
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var versionamento = configuracao.ArmazenamentoVersionamento;
            var listadas = new List<int>();
            var passo = 0;
            configuracao.ArmazenamentoVersionamento = true;
            try
            {
                // The file's content replaced, as the program saves an edited file.
                using (var sl = _programa.NovoEscopo())
                using (var uow = sl.Get<UnidadeTrabalho>())
                {
                    Apoio.Entrar(sl);
                    var arquivo = sl.Get<NHibernate.ISession>().Query<ArquivoDocumentoModel>().Single(w => w.Documento.Id == documento.Id);
                    arquivo.Caminho = Docx("versao2-" + sufixo, "Texto novo");
                    arquivo.Data = DateTime.Now;
                    sl.Get<IRepositorio<ArquivoDocumentoModel>>().Salvar(arquivo);
                    uow.Salvar();
                }

                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = new Formulario<ArquivosVersoesView>(sl, TipoModulo.ArquivosVersoes) { Text = "Versões" };
                        // Loaded once its window exists: a task reads the versions and hands each
                        // to the window (Invoke), which needs the window's handle.
                        formulario.Load += (o, e) => formulario.Controle.Carregar(formulario.Controle.Session.Query<ArquivoDocumentoModel>().Single(w => w.Documento.Id == documento.Id));
                        return formulario;
                    }, formulario =>
                    {
                        var grade = ProgramaFixture.Controle<DataGridView>(formulario, "ListaGridView");
                        var conteudo = ProgramaFixture.Controle<TextBox>(formulario, "ConteudoTextBox");
                        var pesquisar = ProgramaFixture.Controle<Button>(formulario, "PesquisarButton");
                        // The versions are read, and searched, by a task of their own.
                        if (grade.Rows.Count == 0 && passo == 0 || !pesquisar.Enabled) return false;
                        listadas.Add(grade.Rows.Count);
                        switch (passo++)
                        {
                            case 0:
                                conteudo.Text = "inexistente";
                                pesquisar.PerformClick();
                                return false;
                            case 1:
                                conteudo.Text = "antigo";
                                pesquisar.PerformClick();
                                return false;
                            default:
                                return true;
                        }
                    });
                }
            }
            finally
            {
                configuracao.ArmazenamentoVersionamento = versionamento;
            }

            Assert.Equal(new[] { 1, 0, 1 }, listadas);
        }

        /// <summary>
        /// The Operações menu of a document's files window, on the current file: Versões lists the
        /// file's earlier version; Excluir Páginas with page 2 saves a new file of the document
        /// without it, listed in the window once the operation's window closes.
        /// </summary>
        [Fact]
        public void ArquivosDoDocumento_OperacoesVersoesEExcluirPaginasDoArquivoAtual()
        {
            var sufixo = Apoio.Sufixo();
            var documento = CriarDocumentoComArquivos(sufixo, Pdf("operacoes1-" + sufixo, "antigo"));
            var configuracao = _programa.Container.Resolve<Configuracao2>();
            var versionamento = configuracao.ArmazenamentoVersionamento;
            var versoes = -1;
            var listados = -1;
            var passo = 0;
            configuracao.ArmazenamentoVersionamento = true;
            try
            {
                // The file's content replaced, as the program saves an edited file.
                using (var sl = _programa.NovoEscopo())
                using (var uow = sl.Get<UnidadeTrabalho>())
                {
                    Apoio.Entrar(sl);
                    var arquivo = sl.Get<NHibernate.ISession>().Query<ArquivoDocumentoModel>().Single(w => w.Documento.Id == documento.Id);
                    arquivo.Caminho = Pdf("operacoes2-" + sufixo, "um", "dois", "três");
                    arquivo.Data = DateTime.Now;
                    sl.Get<IRepositorio<ArquivoDocumentoModel>>().Salvar(arquivo);
                    uow.Salvar();
                }

                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = new Formulario<ArquivosView>(sl, TipoModulo.DocumentosArquivos) { Text = documento.DescricaoCompleta + " - Arquivos" };
                        formulario.Controle.Carregar(documento);
                        return formulario;
                    }, formulario =>
                    {
                        var menu = (ToolStripDropDownButton)ProgramaFixture.Controle<ToolStrip>(formulario, "AcoesTool").Items["AcoesOperacoesToolButton"];
                        var versoesAberto = Application.OpenForms.OfType<Formulario<ArquivosVersoesView>>().SingleOrDefault();
                        var operacoes = Application.OpenForms.OfType<Formulario<ArquivoOperacoesView>>().SingleOrDefault();
                        switch (passo++)
                        {
                            case 0:
                                // Opened modally from the message loop, answered at the next steps.
                                formulario.BeginInvoke(new Action(menu.DropDownItems["AcoesOperacoesVersoesMenuItem"].PerformClick));
                                return false;
                            case 1:
                                // The versions are read by a task of their own.
                                if (versoesAberto == null || ProgramaFixture.Controle<DataGridView>(versoesAberto, "ListaGridView").Rows.Count == 0)
                                {
                                    passo--;
                                    return false;
                                }
                                versoes = ProgramaFixture.Controle<DataGridView>(versoesAberto, "ListaGridView").Rows.Count;
                                versoesAberto.Close();
                                return false;
                            case 2:
                                if (versoesAberto != null)
                                {
                                    passo--;
                                    return false;
                                }
                                formulario.BeginInvoke(new Action(menu.DropDownItems["AcoesOperacoesExcluirPaginasMenuItem"].PerformClick));
                                return false;
                            case 3:
                                if (operacoes == null)
                                {
                                    passo--;
                                    return false;
                                }
                                ProgramaFixture.Controle<TextBox>(operacoes, "ExcluirPdfIntervaloPaginasTextBox").Text = "2";
                                ProgramaFixture.Controle<Button>(operacoes, "OkButton").PerformClick();
                                return false;
                            case 4:
                                if (operacoes != null)
                                {
                                    passo--;
                                    return false;
                                }
                                listados = ProgramaFixture.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count;
                                return true;
                            default:
                                return true;
                        }
                    });
                }
            }
            finally
            {
                configuracao.ArmazenamentoVersionamento = versionamento;
            }

            Assert.Equal(1, versoes);
            Assert.Equal(2, listados);
            Assert.Equal(new[] { "um", "três" }, PaginasDosArquivos(documento)[1]);
        }

        /// <summary>
        /// Exportar Arquivos of the list's operations menu, for the selected document, to the folder
        /// chosen: each file is named by its order, number and year; exported again, the names
        /// taken are kept and the copies get the next free order.
        /// </summary>
        [Fact]
        public void ExportarArquivos_DaSelecaoParaAPastaSemSobrescrever()
        {
            var sufixo = Apoio.Sufixo();
            var documento = CriarDocumento(sufixo, ".txt", ".odt");
            var pasta = Path.Combine(Path.GetTempPath(), "exportar-" + sufixo);
            Directory.CreateDirectory(pasta);
            var exportacoes = 0;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, documento.TipoDocumento), formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    switch (passo++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<RegexMaskedTextBox>(lista, "AnoInicialTextBox").Text = "2024";
                            CadastroDocumentoTests.Campo<RegexMaskedTextBox>(lista, "AnoFinalTextBox").Text = string.Empty;
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView").SelectAll();
                            // The folder dialog opens modally: answered at the next step.
                            formulario.BeginInvoke(new Action(CadastroDocumentoTests.Campo<ToolStripMenuItem>(lista, "OperacoesExportarArquivosMenuItem").PerformClick));
                            return false;
                        case 1:
                            // Mono's folder dialog: the folder chosen and confirmed.
                            var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                            if (dialogo == null)
                            {
                                passo--;
                                return false;
                            }
                            var escolha = dialogo.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo);
                            typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(escolha, pasta);
                            dialogo.DialogResult = DialogResult.OK;
                            return false;
                        default:
                            // The progress window closed.
                            if (Application.OpenForms.Cast<Form>().Any(f => f.Modal)) return false;
                            if (++exportacoes == 2) return true;
                            passo = 0;
                            return false;
                    }
                });
            }

            Assert.Equal(new[] { "00000072024.txt", "01000072024.odt", "01000072024.txt", "02000072024.odt" }, Directory.GetFiles(pasta).Select(Path.GetFileName).OrderBy(o => o));
            Assert.Equal("conteúdo 0", File.ReadAllText(Path.Combine(pasta, "01000072024.txt")));
        }

        /// <summary>
        /// A document edited from its type's list: Incluir "Do Documento..." of its files picks
        /// another document of the type by number and year and one of its files; saved, the
        /// document holds a copy of that file.
        /// </summary>
        [Fact]
        public void CadastroIncluirArquivoDeOutroDocumento_CopiaSalvaNoDocumento()
        {
            var sufixo = Apoio.Sufixo();
            DocumentoModel documento;
            var caminho = Path.Combine(Path.GetTempPath(), "outro-" + sufixo + ".txt");
            File.WriteAllText(caminho, "conteúdo do outro");
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Ofício " + sufixo);
                // A type with files, as the type editor saves it.
                tipo.Flags.TemArquivos = true;
                documento = SalvarDocumento(sl, tipo, 7, sufixo);
                SalvarDocumento(sl, tipo, 8, sufixo, caminho);
                uow.Salvar();
            }

            Exception erro = null;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, documento.TipoDocumento), formulario =>
                {
                    var lista = (ListarView) formulario.Controls[0];
                    var cadastro = Application.OpenForms.OfType<Formulario<CadastrarView>>().SingleOrDefault();
                    switch (passo++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<RegexMaskedTextBox>(lista, "AnoInicialTextBox").Text = "2024";
                            CadastroDocumentoTests.Campo<RegexMaskedTextBox>(lista, "AnoFinalTextBox").Text = string.Empty;
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView");
                            var linha = grade.Rows.Cast<DataGridViewRow>().Single(r => ((DocumentoViewModel) r.DataBoundItem).Dados.Id == documento.Id);
                            grade.CurrentCell = linha.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                            CadastroDocumentoTests.Campo<ToolStripButton>(lista, "AcoesAlterarToolButton").PerformClick();
                            return false;
                        case 1:
                            // The picker opens modally: answered at the next step.
                            cadastro.BeginInvoke(new Action(CadastroDocumentoTests.Campo<ToolStripMenuItem>(cadastro.Controle, "_acoesIncluirDocumento").PerformClick));
                            return false;
                        case 2:
                            var importar = Application.OpenForms.OfType<Formulario<ArquivosImportarView>>().SingleOrDefault();
                            if (importar == null)
                            {
                                passo--;
                                return false;
                            }
                            ProgramaFixture.Controle<RegexMaskedTextBox>(importar, "NumeroTextBox").Text = "8";
                            ProgramaFixture.Controle<RegexMaskedTextBox>(importar, "AnoTextBox").Text = "2024";
                            ProgramaFixture.Controle<Button>(importar, "PesquisarButton").PerformClick();
                            ProgramaFixture.Controle<DataGridView>(importar, "ArquivosGridView").Rows[0].Selected = true;
                            ProgramaFixture.Controle<Button>(importar, "OkButton").PerformClick();
                            return false;
                        case 3:
                            if (Application.OpenForms.OfType<Formulario<ArquivosImportarView>>().Any())
                            {
                                passo--;
                                return false;
                            }
                            try
                            {
                                CadastroDocumentoTests.Campo<Button>(cadastro.Controle, "OkButton").PerformClick();
                            }
                            catch (Exception ex)
                            {
                                erro = ex;
                            }
                            cadastro.Close();
                            return false;
                        default:
                            // The message of a failed save, closed.
                            return ProgramaFixture.FecharMensagem() == null;
                    }
                });
            }

            Assert.Null(erro);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var arquivo = session.Query<ArquivoDocumentoModel>().Single(w => w.Documento.Id == documento.Id);
                Assert.Equal("Arquivo .txt", arquivo.Descricao);
            }
            using (var sl = _programa.NovoEscopo())
            {
                var arquivo = sl.Get<NHibernate.ISession>().Query<ArquivoDocumentoModel>().Single(w => w.Documento.Id == documento.Id);
                Assert.Equal("conteúdo do outro", File.ReadAllText(sl.Get<ArquivoModelService>().Abrir(arquivo)));
            }
        }

        /// <summary>
        /// Importar Documentos of a .csv batch, confirmed: a header without the required columns
        /// is refused with the program's message; a header naming its columns imports the row's
        /// document with its observations and the PDF named number plus year in the type's folder.
        /// </summary>
        [Fact]
        public void ImportarDocumentosCsv_CabecalhoIncompletoRecusadoLinhaImportada()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Lei " + sufixo);
                // As the type editor saves an empty abbreviation.
                tipo.Sigla = string.Empty;
                uow.Salvar();
            }
            var pasta = Path.Combine(Path.GetTempPath(), "importar-csv-" + sufixo);
            Directory.CreateDirectory(Path.Combine(pasta, tipo.Descricao));
            File.Copy(Pdf("importar-csv-" + sufixo, "Lei importada"), Path.Combine(pasta, tipo.Descricao, "00122022.pdf"));
            var incompleto = Path.Combine(pasta, "incompleto.csv");
            File.WriteAllLines(incompleto, new[] { "TipoDocumento;Numero;Assunto;Observacoes", tipo.Descricao + ";12;Importada " + sufixo + ";Obs" });
            var lote = Path.Combine(pasta, "lote.csv");
            File.WriteAllLines(lote, new[] { "TipoDocumento;Numero;Ano;Data;Assunto;Observacoes", tipo.Descricao + ";12;2022;05/06/2022;Importada " + sufixo + ";Observação " + sufixo });

            string recusa = null;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<ImportarDocumentosView>(sl, TipoModulo.ImportarDocumentos) { Text = "Importar Documentos" };
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    var arquivo = ProgramaFixture.Controle<TextBoxEx>(formulario, "LoteTextBox");
                    var importar = ProgramaFixture.Controle<Button>(formulario, "ImportarButton");
                    switch (passo++)
                    {
                        case 0:
                            arquivo.Text = incompleto;
                            // The refusal is shown and thrown on: caught here, off the message loop.
                            formulario.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    importar.PerformClick();
                                }
                                catch (Exception)
                                {
                                }
                            }));
                            return false;
                        case 1:
                        case 4:
                            if (!Tipos.Tela.Responder("Yes")) passo--;
                            return false;
                        case 2:
                            if ((recusa = ProgramaFixture.FecharMensagem()) == null) passo--;
                            return false;
                        case 3:
                            if (Application.OpenForms.Cast<Form>().Any(f => f.Modal))
                            {
                                passo--;
                                return false;
                            }
                            arquivo.Text = lote;
                            formulario.BeginInvoke(new Action(importar.PerformClick));
                            return false;
                        default:
                            // All imported: the screen closes itself.
                            return !formulario.Visible;
                    }
                });
            }

            Assert.Equal("Campos requeridos faltantes", recusa);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var documento = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal("Importada " + sufixo, documento.Assunto);
                Assert.Equal("Observação " + sufixo, documento.Observacoes);
                Assert.Equal(12, documento.Numero);
                Assert.Equal(new DateTime(2022, 6, 5), documento.Data);
                Assert.Equal(new[] { "Lei importada" }, Paginas(documento.Arquivos.Single()));
            }
        }

        /// <summary>
        /// Importar Documentos of a .csv batch, confirmed: a header with just the five required
        /// columns imports the row's document, and the screen closes.
        /// </summary>
        [Fact]
        public void ImportarDocumentosCsv_SoOsCamposRequeridos_LinhaImportada()
        {
            var sufixo = Apoio.Sufixo();
            var tipo = TipoImportacao(sufixo);
            var lote = LoteCsv(sufixo, "TipoDocumento;Numero;Ano;Data;Assunto", tipo.Descricao + ";13;2022;05/06/2022;Importada " + sufixo);

            Assert.Null(Importar(lote));
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var documento = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal("Importada " + sufixo, documento.Assunto);
                Assert.Equal(13, documento.Numero);
            }
        }

        /// <summary>
        /// Importar Documentos of a .csv batch whose row leaves Autoria empty, confirmed: the row's
        /// classification and publish flag are saved with its document.
        /// </summary>
        [Fact]
        public void ImportarDocumentosCsv_SemAutoria_ClassificacaoEPublicarGravados()
        {
            var sufixo = Apoio.Sufixo();
            var tipo = TipoImportacao(sufixo);
            var lote = LoteCsv(sufixo, "TipoDocumento;Numero;Ano;Data;Assunto;Autoria;Classificacao;Publicar",
                tipo.Descricao + ";14;2022;05/06/2022;Importada " + sufixo + ";;Classe " + sufixo + ";S");

            Assert.Null(Importar(lote));
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var documento = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.True(documento.Publicar);
                Assert.Equal(new[] { "Classe " + sufixo }, documento.Classificacoes.Select(s => s.Tipo.Descricao).ToArray());
            }
        }

        /// <summary>
        /// A new type for an import, with the empty abbreviation the type editor saves.
        /// </summary>
        private TipoDocumentoModel TipoImportacao(string sufixo)
        {
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Lei " + sufixo);
                tipo.Sigla = string.Empty;
                uow.Salvar();
                return tipo;
            }
        }

        /// <summary>
        /// A .csv batch of the given lines in a folder of its own.
        /// </summary>
        private static string LoteCsv(string sufixo, params string[] linhas)
        {
            var pasta = Path.Combine(Path.GetTempPath(), "importar-csv-" + sufixo);
            Directory.CreateDirectory(pasta);
            var lote = Path.Combine(pasta, "lote.csv");
            File.WriteAllLines(lote, linhas);
            return lote;
        }

        /// <summary>
        /// Importar Documentos of the batch, confirmed: null when all is imported (the screen
        /// closes itself), else the refusal's message.
        /// </summary>
        private string Importar(string lote)
        {
            string recusa = null;
            var passo = 0;
            var clicado = false;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<ImportarDocumentosView>(sl, TipoModulo.ImportarDocumentos) { Text = "Importar Documentos" };
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            ProgramaFixture.Controle<TextBoxEx>(formulario, "LoteTextBox").Text = lote;
                            // A .csv batch's refusal is shown and thrown on: caught here, off the message loop.
                            formulario.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    ProgramaFixture.Controle<Button>(formulario, "ImportarButton").PerformClick();
                                }
                                catch (Exception)
                                {
                                }
                                clicado = true;
                            }));
                            return false;
                        case 1:
                            if (!Tipos.Tela.Responder("Yes")) passo--;
                            return false;
                        default:
                            // The message read once its box is up; done when the click is over.
                            if (recusa == null && Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm" && f.Visible))
                                recusa = ProgramaFixture.FecharMensagem();
                            return clicado || !formulario.Visible;
                    }
                });
            }
            return recusa;
        }

        /// <summary>
        /// Importar Documentos of a .txt batch whose row names a type no type has as description,
        /// plural or Sigla, confirmed: refused with the program's message, the first rows' types
        /// looked through on the way.
        /// </summary>
        [Fact]
        public void ImportarDocumentos_TipoInexistente_RecusadoComAMensagem()
        {
            var sufixo = Apoio.Sufixo();
            var pasta = Path.Combine(Path.GetTempPath(), "importar-tipo-" + sufixo);
            Directory.CreateDirectory(pasta);
            var lote = Path.Combine(pasta, "lote.txt");
            File.WriteAllLines(lote, new[] { "Tipo " + sufixo + "|Importado " + sufixo + "|5|2023|10/03/2023|Autor " + sufixo });
            // The types other tests saved straight to the database lack the Sigla the type editor
            // always gives (empty when left blank): they get the editor's for this test, and their
            // own back after it. The first rows' types (their list modules on the main menu) keep theirs.
            IList<long> semSigla = null;
            Tipos.Tela.Gravar(_programa, session =>
            {
                semSigla = session.CreateSQLQuery("select t.Id from TipoDocumento t where t.Sigla is null and not exists " +
                                                  "(select 1 from ModuloTipoDocumento v, ModuloMenu m where v.TipoDocumento = t.Id and m.Modulo = v.Modulo)")
                    .AddScalar("Id", NHibernate.NHibernateUtil.Int64).List<long>();
                if (semSigla.Any()) session.CreateSQLQuery("update TipoDocumento set Sigla = '' where Id in (:ids)").SetParameterList("ids", semSigla).ExecuteUpdate();
            });
            string recusa;
            try
            {
                recusa = Importar(lote);
            }
            finally
            {
                if (semSigla.Any()) Tipos.Tela.Gravar(_programa, session => session.CreateSQLQuery("update TipoDocumento set Sigla = null where Id in (:ids)").SetParameterList("ids", semSigla).ExecuteUpdate());
                Directory.Delete(pasta, true);
            }

            Assert.Equal("Tipo de documento \"Tipo " + sufixo + "\" inexistente", recusa);
        }

        /// <summary>
        /// A file of a document blocked for a clerk's own group: the clerk, a member of the group,
        /// is not kept from it, as the document list and its files ask.
        /// </summary>
        [Fact]
        public void Bloqueio_ParaOGrupoDoUsuario_NaoBloqueiaOUsuario()
        {
            var sufixo = Apoio.Sufixo();
            var login = "bloqueio" + sufixo;
            var documento = CriarDocumento(sufixo, ".txt");
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var session = sl.Get<NHibernate.ISession>();
                var grupo = Apoio.NovoEscriturario(session, login);
                var arquivo = session.Query<ArquivoDocumentoModel>().Single(w => w.Documento.Id == documento.Id);
                session.Save(new ArquivoDocumentoBloqueadoModel(arquivo, grupo));
                uow.Salvar();
            }

            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var usuario = session.Query<UsuarioModel>().Single(w => w.Login == login);
                var arquivo = session.Query<ArquivoDocumentoModel>().Single(w => w.Documento.Id == documento.Id);
                Assert.False(arquivo.EstaBloqueado(usuario));
            }
        }
}
}
