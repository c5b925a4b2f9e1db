/*
 * Drives the document screens through their Windows Forms views and checks what the database holds
 * afterwards. Each test first seeds its rows in one scope and commits them with the unit of work,
 * then opens a second scope, logs in and passes ProgramaFixture.Executar an action that opens a
 * list plus a step callback. The callback receives the list's form, advances a passo counter on
 * each call, clicks controls that Campo reaches by reflection, and returns true on its last step.
 * Settings a test changes are put back in finally blocks before the assertions run.
 */
using Autofac;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Texto;
using NHibernate.Linq;
using Xunit;
using CadastrarView = Cydebex.Siscam.Desktop.Views.Documentos.CadastrarView;
using ListarView = Cydebex.Siscam.Desktop.Views.Documentos.ListarView;

namespace Cydebex.Siscam.Tests.Documentos
{
    /// <summary>
    /// Putting the class in the fixture's xUnit collection makes its tests share one
    /// ProgramaFixture instance and keeps them from running in parallel with other tests in that
    /// collection.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class CadastroDocumentoTests
    {
        /// <summary>
        /// The shared fixture supplies the scopes, the container, the database's session factory
        /// and the UI runner.
        /// </summary>
        private readonly ProgramaFixture _programa;

        /// <summary>
        /// xUnit passes in the collection's fixture instance.
        /// </summary>
        public CadastroDocumentoTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// A control of a view that the designer keeps in a field without a Name.
        /// </summary>
        public static T Campo<T>(object view, string nome)
        {
            // The field is looked up on the view's runtime type, so the name must match the
            // designer's field exactly. If no field matches, GetField returns null and the
            // GetValue call throws. A T that differs from the field's type fails at the cast.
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
            // The suffix goes into every name this test creates, so the later Single queries that
            // filter by type or subject find only this test's rows.
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Requerimento " + sufixo);
                // Number 7 in the current year is taken here, so typing 7 on the form later has to
                // clash with it.
                var existente = new DocumentoModel(tipo, 7, new DateTime(DateTime.Today.Year, 1, 10)) { Assunto = "Existente " + sufixo };
                existente.Renomear();
                sl.Get<DocumentoService>().Salvar(existente);
                // Committing before the UI scope opens lets the list and the form see the existing
                // document.
                uow.Salvar();
            }

            // These are filled inside the callback and asserted only after the UI run has
            // finished.
            ValidacaoExcecao recusa = null;
            var listados = 0;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                // Passo is the step callback. Each time it runs, it acts on the form that holds
                // the type's list.
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), Passo);
                bool Passo(Form formulario)
                {
                    // The list view is the form's first control.
                    var lista = (ListarView) formulario.Controls[0];
                    // The post-increment switches on the old value, so the calls run case 0, then
                    // case 1, then default.
                    switch (passo++)
                    {
                        case 0:
                            // Incluir opens the registration form. Returning false hands control
                            // back so the next step can find that form.
                            Campo<ToolStripButton>(lista, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 1:
                            // Single requires exactly one registration form to be open.
                            var cadastro = Application.OpenForms.OfType<Formulario<CadastrarView>>().Single().Controle;
                            Campo<MemoTextBox>(cadastro, "AssuntoTextBox").Text = "Novo " + sufixo;
                            Campo<RegexMaskedTextBox>(cadastro, "NumeroTextBox").Text = "7";
                            var ok = Campo<Button>(cadastro, "OkButton");
                            // Number 7 belongs to the seeded document, so the OK click throws
                            // instead of saving. The exception is kept so its message can be
                            // checked.
                            recusa = Assert.Throws<ValidacaoExcecao>(() => ok.PerformClick());
                            // With the number left empty, the second OK saves and the document
                            // gets the next number for its type and year.
                            Campo<RegexMaskedTextBox>(cadastro, "NumeroTextBox").Text = string.Empty;
                            ok.PerformClick();
                            // Closing the form leaves only the list for the final step.
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            // Searching reloads the list so that it includes the new document.
                            Campo<Button>(lista, "PesquisarButton").PerformClick();
                            // Without the chosen-list button checked, the main list is shown in this grid.
                            listados = Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView").Rows.Count;
                            // Returning true ends the run.
                            return true;
                    }
                }
            }

            Assert.Equal("NÚMERO em uso por outro documento!", recusa.Message);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // The subject typed on the form identifies the new document among the rows of this
                // type.
                var novo = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id && w.Assunto == "Novo " + sufixo);
                // The only other document of this type and year is number 7, so the empty number
                // becomes 7 + 1 = 8.
                Assert.Equal(8, novo.Numero);
                Assert.Equal(DateTime.Today.Year, novo.Ano);
            }
            // Two rows are expected: the seeded document and the one just saved.
            Assert.Equal(2, listados);
        }

        /// <summary>
        /// A type with two templates (Tabelas > Templates de Documentos): its list's Incluir opens
        /// the form, and the template chosen in it fills the subject the document is saved with.
        /// </summary>
        [Fact]
        public void IncluirPelaLista_TipoComTemplates_TemplateEscolhidoPreencheOAssunto()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Moção " + sufixo);
                // The type gets two templates, each with its own subject, so the test can tell
                // which one was applied.
                foreach (var nome in new[] { "Aplauso", "Pesar" })
                    sl.Get<IRepositorio<TemplateDocumentoModel>>().Salvar(new TemplateDocumentoModel(nome + " " + sufixo, tipo) { Assunto = "Moção de " + nome });
                uow.Salvar();
            }

            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() => Apoio.AbrirLista(sl, tipo), formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            // This test has only two steps: open the form, then fill and save it.
                            Campo<ToolStripButton>(formulario.Controls[0], "AcoesIncluirToolButton").PerformClick();
                            return false;
                        default:
                            var cadastro = Application.OpenForms.OfType<Formulario<CadastrarView>>().Single().Controle;
                            // The Pesar template is picked by its description, so the expected
                            // subject is "Moção de Pesar".
                            Tipos.Tela.Escolher<TemplateDocumentoModel>(Campo<ComboBox>(cadastro, "TemplateComboBox"), w => w.Descricao == "Pesar " + sufixo);
                            Campo<Button>(cadastro, "OkButton").PerformClick();
                            cadastro.ParentForm.Close();
                            return true;
                    }
                });
            }

            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // Single also checks that exactly one document of this type was saved.
                Assert.Equal("Moção de Pesar", session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id).Assunto);
            }
        }

        /// <summary>
        /// Sets the administrator's "edit included texts" setting as the user settings screen saves
        /// it; gives the value it had.
        /// </summary>
        private bool EditarTextosIncluidos(bool editar)
        {
            // The setting is changed in a scope and unit of work of its own, so it is committed
            // before the UI scope reads it.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Apoio.Entrar(sl);
                var servico = sl.Get<ConfiguracaoService>();
                // This reads the configuration of the user that Entrar logged in.
                var configuracao = servico.Get<BaseView.UsrConfiguracao>(TipoSistema.Siscam, usuario);
                // The old value is returned so callers can restore it in a finally block.
                var anterior = configuracao.EditarTextosIncluidos;
                configuracao.EditarTextosIncluidos = editar;
                servico.Save(configuracao, TipoSistema.Siscam, usuario, true);
                uow.Salvar();
                return anterior;
            }
        }

        /// <summary>
        /// A document edited from its type's list: the template chosen in the form's files menu is
        /// filled with the document's data through the text part and saved as a new file of it.
        /// </summary>
        [Fact]
        public void ModeloDoMenuArquivos_PreenchidoComODocumentoEIncluidoNosArquivos()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            DocumentoModel documento;
            ModeloModel modelo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Parecer " + sufixo);
                // The connector the type editor asks for ("Emenda ao Parecer"), read by the filling.
                tipo.Conector = "ao";
                documento = new DocumentoModel(tipo, 3, new DateTime(DateTime.Today.Year, 2, 3)) { Assunto = "Modelo " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                // The template file is written to the temp folder under a name made unique by the
                // suffix.
                var caminho = Path.Combine(Path.GetTempPath(), "modelo-" + sufixo + ".docx");
                using (var texto = DocumentoTexto.Criar(caminho))
                {
                    // $ASSUNTO$ is the placeholder the filling replaces with the document's
                    // subject. Here that gives "Assunto: Modelo " plus the suffix and a period.
                    texto.Escrever(new DocumentoTextoItem { Valor = "Assunto: $ASSUNTO$." });
                    texto.Salvar();
                }
                // As the templates screen saves a file it is given.
                modelo = new ModeloModel { TipoDocumento = tipo, Arquivo = new ArquivoModel { Caminho = caminho, Descricao = "Modelo " + sufixo, Publicar = true } };
                // Saving the template against the type is what lists it in the files menu of that
                // type's documents.
                sl.Get<IRepositorio<ModeloModel>>().Salvar(modelo);
                uow.Salvar();
            }

            var passo = 0;
            // The user's setting "edit included texts" off, as the user settings screen saves it:
            // the filled file is not handed to the shell's editor (Mono's Process.Start refuses
            // a document path, "Access denied").
            var editar = EditarTextosIncluidos(false);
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
                                // The search fills the list with the single document of this type,
                                // which Alterar then opens for editing.
                                Campo<Button>(lista, "PesquisarButton").PerformClick();
                                Campo<ToolStripButton>(lista, "AcoesAlterarToolButton").PerformClick();
                                return false;
                            case 1:
                                var cadastro = Application.OpenForms.OfType<Formulario<CadastrarView>>().Single().Controle;
                                // Each menu item carries its template in Tag. The ?. skips items
                                // with no template, and Single picks the item whose template has
                                // this test's Id.
                                Campo<ToolStripMenuItem>(cadastro, "AcoesArquivosModeloMenuItem").DropDownItems.OfType<ToolStripMenuItem>()
                                    .Single(i => (i.Tag as ModeloModel)?.Id == modelo.Id).PerformClick();
                                cadastro.ParentForm.Close();
                                return false;
                            default:
                                return true;
                        }
                    });
                }
            }
            finally
            {
                // The setting is restored even if the UI run throws.
                EditarTextosIncluidos(editar);
            }

            using (var sl = _programa.NovoEscopo())
            {
                // Single requires that the filling added exactly one file to the document.
                var arquivo = sl.Get<NHibernate.ISession>().Query<ArquivoDocumentoModel>().Single(w => w.Documento.Id == documento.Id);
                // The stored file is opened, its text extracted and trimmed, and compared with the
                // placeholder replaced by the subject.
                Assert.Equal("Assunto: Modelo " + sufixo + ".", DocumentoTexto.Extrair(sl.Get<ArquivoModelService>().Abrir(arquivo)).Trim());
            }
        }

        /// <summary>
        /// A document edited from its type's list with its LINK_PROTOCOLO_PREFEITURA field filled,
        /// the final type set in Sistema > Configurações and linked under the document's type: a
        /// document of the final type is made, child of the edited one.
        /// </summary>
        [Fact]
        public void LinkDoProtocoloNaPrefeitura_Preenchido_CriaODocumentoFinalFilho()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo, final;
            DocumentoModel documento;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Ofício " + sufixo);
                final = Apoio.NovoTipoDocumento(sl, "Protocolo Final " + sufixo);
                // The field's variable name is also the key of its tab page on the form, which is
                // how step 1 finds the input.
                sl.Get<IRepositorio<TipoDocumentoCampoModel>>().Salvar(new TipoDocumentoCampoModel { TipoDocumento = tipo, Variavel = "LINK_PROTOCOLO_PREFEITURA", Descricao = "Link", Documento = true });
                // The link makes the final type a child of the document's type, which is required
                // for the final document to be created as a child.
                sl.Get<IRepositorio<TipoDocumentoVinculoModel>>().Salvar(new TipoDocumentoVinculoModel(TipoDocumentoVinculo.Normal, new TipoDocumentoVinculoDadosModel { Pai = tipo, Filho = final }) { Descricao = "Final " + sufixo, Descricoes = "Finais" });
                documento = new DocumentoModel(tipo, 4, new DateTime(DateTime.Today.Year, 2, 3)) { Assunto = "Enviado " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }

            // The setting is changed on the instance resolved from the container and set back to
            // its old value in the finally block.
            var configuracoes = _programa.Container.Resolve<Configuracao2>();
            var anterior = configuracoes.DocumentoFinalProtocolo;
            configuracoes.DocumentoFinalProtocolo = final;
            var passo = 0;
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
                                Campo<Button>(lista, "PesquisarButton").PerformClick();
                                Campo<ToolStripButton>(lista, "AcoesAlterarToolButton").PerformClick();
                                return false;
                            case 1:
                                var cadastro = Application.OpenForms.OfType<Formulario<CadastrarView>>().Single().Controle;
                                // The tab page is found by the variable's key, and its first
                                // control is the input that receives the link.
                                Campo<TabControl>(cadastro, "OpcoesTabControl").TabPages["LINK_PROTOCOLO_PREFEITURA"].Controls[0].Text = "http://127.0.0.1/protocolo/" + sufixo;
                                Campo<Button>(cadastro, "OkButton").PerformClick();
                                cadastro.ParentForm.Close();
                                return false;
                            default:
                                return true;
                        }
                    });
                }
            }
            finally
            {
                configuracoes.DocumentoFinalProtocolo = anterior;
            }

            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // Single requires exactly one document of the final type, the one the save
                // created.
                var filho = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == final.Id);
                // The new document's only parent link points at the edited document.
                Assert.Equal(documento.Id, filho.Pais.Single().Pai.Id);
            }
        }

        /// <summary>
        /// A document edited from its type's list: Incluir > Scanner in its files takes the page
        /// the scanner stand-in hands over (the pictures of the folder the ScannerImagem setting
        /// names; WIA, the default device saved) and the saved document holds it as a PDF.
        /// </summary>
        [Fact]
        public void ArquivoDoScanner_PaginaEscaneadaGravadaComoPdf()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            DocumentoModel documento;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Indicação " + sufixo);
                documento = new DocumentoModel(tipo, 5, new DateTime(DateTime.Today.Year, 2, 3)) { Assunto = "Escaneado " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }
            // The folder the tests' ScannerImagem setting names, with one page in it.
            Directory.CreateDirectory("scanner-teste");
            // A blank 60 by 80 bitmap saved as PNG is the one page the scanner will hand over.
            using (var pagina = new System.Drawing.Bitmap(60, 80))
                pagina.Save(Path.Combine("scanner-teste", "pagina.png"), System.Drawing.Imaging.ImageFormat.Png);
            // The two registry settings are captured before they are overwritten, so the finally
            // block can put them back.
            var anterior = new { RegistroConfiguracoes.ScannerTipo, RegistroConfiguracoes.ScannerIdPadrao };
            RegistroConfiguracoes.ScannerTipo = TipoScanner.Wia;
            RegistroConfiguracoes.ScannerIdPadrao = "ScannerImagem";
            var editar = EditarTextosIncluidos(false);
            var passo = 0;
            string mensagem = null;
            // The start time sets the 20-second limit on waiting for the scan in step 2.
            var inicio = DateTime.Now;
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
                                Campo<Button>(lista, "PesquisarButton").PerformClick();
                                Campo<ToolStripButton>(lista, "AcoesAlterarToolButton").PerformClick();
                                return false;
                            case 1:
                                var cadastro = Application.OpenForms.OfType<Formulario<CadastrarView>>().Single().Controle;
                                // BeginInvoke queues the click on the form's message loop, so this
                                // callback returns before the scan starts.
                                cadastro.BeginInvoke((Action)(() => Campo<ToolStripMenuItem>(cadastro, "ArquivosIncluirScannerMenuItem").PerformClick()));
                                return false;
                            case 2:
                                // The page scanned, or the program's message when the scan fails.
                                var c2 = Application.OpenForms.OfType<Formulario<CadastrarView>>().Single().Controle;
                                // A non-null message ends the wait early, and Assert.Null fails on
                                // it after the run.
                                mensagem = ProgramaFixture.FecharMensagem();
                                // While there is no message and no file, and fewer than 20 seconds
                                // have passed, the decrement makes the next call repeat this step.
                                // For example, a page that arrives after 3 seconds moves the test
                                // on at that point. After 20 seconds the test moves on anyway, and
                                // the query below then finds no file.
                                if (mensagem == null && !c2.Documento.Arquivos.Any() && DateTime.Now < inicio.AddSeconds(20)) { passo--; return false; }
                                // OK saves the document together with the scanned file.
                                Campo<Button>(c2, "OkButton").PerformClick();
                                c2.ParentForm.Close();
                                return false;
                            default:
                                return true;
                        }
                    });
                }
            }
            finally
            {
                // Every setting changed above is restored and the folder is deleted recursively,
                // whatever happened during the run.
                EditarTextosIncluidos(editar);
                RegistroConfiguracoes.ScannerTipo = anterior.ScannerTipo;
                RegistroConfiguracoes.ScannerIdPadrao = anterior.ScannerIdPadrao;
                Directory.Delete("scanner-teste", true);
            }

            Assert.Null(mensagem);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var arquivo = session.Query<ArquivoDocumentoModel>().Single(w => w.Documento.Id == documento.Id);
                // The page was saved as a PNG but is expected to be stored as a PDF.
                Assert.Equal(".pdf", arquivo.Extensao);
                // As the document's first file, it is expected to get the description "Arquivo 1".
                Assert.Equal("Arquivo 1", arquivo.Descricao);
            }
        }

        /// <summary>
        /// A session's document with norm links (TemAlteracoes), saved from the session's list
        /// with "Limpar" ticked by a user the norm type is assigned to: the form is left for the
        /// next record with the norm type still offered and no norm links listed.
        /// </summary>
        [Fact]
        public void IncluirNaSessaoComLimpar_MantemAsNormasEEsvaziaAsAlteracoes()
        {
            var sufixo = Apoio.Sufixo();
            // The suffix makes the login unique, so Entrar below logs in as this test's user.
            var login = "normas" + sufixo;
            SessaoModel sessao;
            TipoDocumentoModel tipo, lei;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var session = sl.Get<NHibernate.ISession>();
                // An administrator of this test's own, so only this test's forms offer the norm type.
                var usuario = new UsuarioModel { Nome = "Normas " + sufixo, Login = login, Senha = "x", Ativo = true, Administrador = true };
                session.Save(usuario);
                // The form left open after a save, as the user settings screen saves it.
                var configuracoes = sl.Get<ConfiguracaoService>();
                var configuracao = configuracoes.Get<BaseView.UsrConfiguracao>(TipoSistema.Siscam, usuario);
                configuracao.FecharJanelaCadastrar = false;
                configuracoes.Save(configuracao, TipoSistema.Siscam, usuario, true);
                sessao = Apoio.NovaSessao(sl, sufixo);
                tipo = Apoio.NovoTipoDocumento(sl, "Ata " + sufixo);
                // TemAlteracoes gives the type the norm links tab used in the form.
                tipo.Flags.TemAlteracoes = true;
                // A session's documents are named by their subtype.
                tipo.Flags.TemSubTipo = true;
                session.Save(new SubTipoDocumentoModel(tipo, "Ata"));
                lei = Apoio.NovoTipoDocumento(sl, "Lei " + sufixo);
                // This assignment of kind Alteracao ties the law type to the new user, which is
                // what offers it in the norms combo.
                session.Save(new AtribuicaoModel { TipoAtribuicao = TipoAtribuicao.Alteracao, TipoDocumento = lei, Entidade = usuario });
                // Norm number 1 of 2020 matches the number and year typed in the alterations tab
                // later.
                var norma = new DocumentoModel(lei, 1, new DateTime(2020, 3, 2)) { Assunto = "Lei " + sufixo };
                norma.Renomear();
                sl.Get<DocumentoService>().Salvar(norma);
                uow.Salvar();
            }

            var passo = 0;
            var incluidas = -1;
            var restantes = -1;
            var normas = new string[0];
            using (var sl = _programa.NovoEscopo())
            {
                // Logging in as the new user makes its assignment and its keep-open setting apply.
                Usuarios.Tela.Entrar(sl, login);
                ProgramaFixture.Executar(() => Apoio.AbrirListaDaSessao(sl, sessao, tipo), formulario =>
                {
                    // The first call opens the form. Every later call runs the rest of the
                    // callback and returns true, so the rest runs once.
                    if (passo++ == 0)
                    {
                        Campo<ToolStripButton>(formulario.Controls[0], "AcoesIncluirToolButton").PerformClick();
                        return false;
                    }
                    var cadastro = Application.OpenForms.OfType<Formulario<CadastrarView>>().Single().Controle;
                    Campo<TabControl>(cadastro, "OpcoesTabControl").SelectedTab = Campo<TabPage>(cadastro, "AlteracoesTabPage");
                    // The document takes the session's date.
                    Campo<DateTextBox>(cadastro, "DataTextBox").Date = sessao.Data;
                    var normasCombo = Campo<ComboBox>(cadastro, "AlteracoesDocumentoComboBox");
                    // The law type is chosen in the combo by its Id.
                    Tipos.Tela.Escolher<Vinculo>(normasCombo, w => w.Id == lei.Id);
                    Campo<ComboBox>(cadastro, "AlteracaoTipoComboBox").SelectedIndex = 0;
                    Campo<RegexMaskedTextBox>(cadastro, "AlteracoesNumeroTextBox").Text = "1";
                    Campo<RegexMaskedTextBox>(cadastro, "AlteracoesAnoTextBox").Text = "2020";
                    // Incluir in the alterations tab adds the norm link as a row of the grid.
                    Campo<ToolStripButton>(cadastro, "AlteracoesAcoesIncluirToolButton").PerformClick();
                    var grade = Campo<DataGridView>(cadastro, "AlteracoesGridView");
                    // The row count is read before saving, and 1 is expected.
                    incluidas = grade.Rows.Count;
                    Campo<Button>(cadastro, "OkButton").PerformClick();
                    // The combo and the grid are read after OK, while the form is still open
                    // because FecharJanelaCadastrar was saved as false.
                    normas = normasCombo.Items.Cast<Vinculo>().Select(v => v.Texto).ToArray();
                    restantes = grade.Rows.Count;
                    cadastro.ParentForm.Close();
                    return true;
                });
            }

            Assert.Equal(1, incluidas);
            // The combo must still offer exactly the law type, by its description.
            Assert.Equal(new[] { lei.Descricao }, normas);
            // No norm links may remain listed after the save.
            Assert.Equal(0, restantes);
        }
    }
}
