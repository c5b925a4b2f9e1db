/*
 * What belongs to a document type, through the program's container: its subtypes, the link rules
 * to other types, its document templates (presets), its template files and the variables they may
 * hold.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate.Linq;
using Xunit;
using ListarView = Cydebex.Siscam.Desktop.Views.TiposDocumentos.ListarView;
using VinculosView = Cydebex.Siscam.Desktop.Views.TiposDocumentos.VinculosView;
using TemplatesListarView = Cydebex.Siscam.Desktop.Views.TiposDocumentos.TemplatesDocumento.ListarView;
using TemplatesCadastrarView = Cydebex.Siscam.Desktop.Views.TiposDocumentos.TemplatesDocumento.CadastrarView;

namespace Cydebex.Siscam.Tests.Tipos
{
    /// <summary>
    /// The test collection shares one ProgramaFixture, and xUnit runs the tests of a collection one
    /// after another.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class DocumentosTiposTests
    {
        private readonly ProgramaFixture _programa;

        public DocumentosTiposTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// Six hex characters from a new GUID are appended to descriptions. Queries with Single or
        /// EndsWith then match only this run's rows on a database that earlier runs also wrote to.
        /// </summary>
        private static string Marca()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>
        /// Selects the combo item whose TipoDocumentoModel has exactly this Descricao.
        /// </summary>
        private static void Escolher(ComboBox combo, string descricao)
        {
            Tipos.Tela.Escolher<TipoDocumentoModel>(combo, f => f.Descricao == descricao);
        }

        /// <summary>
        /// Opens the document type list and moves to the row of the given type.
        /// </summary>
        private static Formulario<ListarView> AbrirTipos(IServiceLocator sl)
        {
            var formulario = Tela.Abrir<ListarView>(sl, TipoModulo.TiposDocumentosLista);
            formulario.Controle.Carregar();
            return formulario;
        }

        private static void IrPara(Form formulario, string descricao)
        {
            var lista = (BindingSource)Tela.Controle<DataGridView>(formulario, "ListaGridView").DataSource;
            // The row is found by Descricao in the grid's BindingSource, and Position makes that
            // row the current one for the toolbar actions.
            lista.Position = lista.Cast<TipoDocumentoViewModel>().ToList().FindIndex(f => f.Descricao == descricao);
        }

        [Fact]
        public void SubTipos_IncluirEOrdenar_GravaNaOrdemAlfabetica()
        {
            var marca = Marca();
            // Subtypes are turned on for the seeded "Documento" type before the window opens.
            Tela.Gravar(_programa, session => session.Query<TipoDocumentoModel>().Single(w => w.Descricao == "Documento").Flags.TemSubTipo = true);
            using (var sl = Tela.Entrar(_programa))
            {
                // The first lambda opens the window. Each call of the second lambda does one step:
                // false asks for another call and true ends the run.
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<SubTipoDocumentoView>(sl, TipoModulo.SubTiposDocumento);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    Escolher(Tela.Controle<ComboBox>(formulario, "DocumentoComboBox"), "Documento");
                    var descricao = Tela.Controle<TextBox>(formulario, "DescricaoTextBox");
                    descricao.Text = "Ordinária " + marca;
                    Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                    descricao.Text = "Extraordinária " + marca;
                    Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                    // "Extraordinária" comes before "Ordinária" alphabetically, so after the
                    // ascending sort the second subtype included holds the lower Ordem.
                    Tela.Item(formulario, "AcoesOrdemCrescenteToolButton").PerformClick();
                    return true;
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                // Filtered by the run's mark and sorted by Ordem, so the expected order comes from
                // the stored order, not from the sequence of inclusion.
                var subTipos = session.Query<SubTipoDocumentoModel>().Where(w => w.Descricao.EndsWith(marca)).OrderBy(ob => ob.Ordem).Select(s => s.Descricao).ToList();
                Assert.Equal(new[] { "Extraordinária " + marca, "Ordinária " + marca }, subTipos);
            }
        }

        [Fact]
        public void Vinculos_Incluir_LigaOTipoFilhoAoPai()
        {
            var marca = Marca();
            var descricao = "Aditivo " + marca;
            var pai = "Convênio " + marca;
            Tela.Gravar(_programa, session =>
            {
                // One numbering type, the first one found, is used for the document, process and
                // protocol numbering of the parent type.
                var anual = session.Query<TipoNumeracaoModel>().First();
                Dados.BancoDadosFixture.SalvarTipoDocumento(session, new TipoDocumentoModel { Descricao = pai, Descricoes = pai + "s", TipoNumeracao = anual, TipoNumeracaoProcesso = anual, TipoNumeracaoProtocolo = anual });
            });
            // The step number advances on every call of the step lambda.
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() => AbrirTipos(sl), formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            // The grid makes its rows once the window is up.
                            return false;
                        case 1:
                            // With the parent's row current, the links button opens VinculosView
                            // for that type.
                            IrPara(formulario, pai);
                            Tela.Item(formulario, "AcoesVinculosToolButton").PerformClick();
                            return false;
                        default:
                            var vinculos = Tela.Aberto<VinculosView>();
                            // The type chosen here becomes the child of the link and the current
                            // list row its parent, as the asserts below check.
                            Escolher(Tela.Controle<ComboBox>(vinculos, "DocumentoComboBox"), "Documento");
                            Tela.Controle<TextBox>(vinculos, "DescricaoTextBox").Text = descricao;
                            Tela.Item(vinculos, "AcoesIncluirToolButton").PerformClick();
                            // The links window is closed before the run ends.
                            vinculos.Close();
                            return true;
                    }
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                var vinculo = session.Query<TipoDocumentoVinculoModel>().Single(w => w.Descricao == descricao);
                Assert.Equal(pai, vinculo.Dados.Pai.Descricao);
                Assert.Equal("Documento", vinculo.Dados.Filho.Descricao);
            }
        }

        [Fact]
        public void Templates_Cadastrar_GravaOModeloDeDocumentoDoTipo()
        {
            var descricao = "Requerimento padrão " + Marca();
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<TemplatesListarView>(sl, TipoModulo.TemplatesDocumentosLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            // Incluir opens the register window, which the next step looks up with
                            // Tela.Aberto.
                            Escolher(Tela.Controle<ComboBox>(formulario, "DocumentoComboBox"), "Documento");
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        default:
                            var cadastro = Tela.Aberto<TemplatesCadastrarView>();
                            Tela.Controle<TextBox>(cadastro, "DescricaoTextBox").Text = descricao;
                            Tela.Controle<TextBox>(cadastro, "AssuntoTextBox").Text = "Requer providências";
                            // Ok is expected to save the template with the chosen type, as the
                            // query after the run checks.
                            Tela.Controle<Button>(cadastro, "OkButton").PerformClick();
                            return true;
                    }
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                var template = session.Query<TemplateDocumentoModel>().Single(w => w.Descricao == descricao);
                Assert.Equal("Documento", template.TipoDocumento.Descricao);
                Assert.Equal("Requer providências", template.Assunto);
            }
        }

        /// <summary>
        /// For a type with authorship (the window lists the author kinds on its authors tab),
        /// Incluir opens the template window and the template is saved.
        /// </summary>
        [Fact]
        public void Templates_IncluirTipoComAutorias_AbreEGrava()
        {
            var descricao = "Moção padrão " + Marca();
            TipoDocumentoModel tipo;
            using (var sl = Tela.Entrar(_programa))
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                // The new type and its flag are saved together when uow.Salvar runs.
                tipo = Documentos.Apoio.NovoTipoDocumento(sl, "Moção " + Marca());
                tipo.Flags.TemAutorias = true;
                uow.Salvar();
            }
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<TemplatesListarView>(sl, TipoModulo.TemplatesDocumentosLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            Escolher(Tela.Controle<ComboBox>(formulario, "DocumentoComboBox"), tipo.Descricao);
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        default:
                            var cadastro = Tela.Aberto<TemplatesCadastrarView>();
                            // The register window must be open on the step after Incluir even for
                            // a type with authorship.
                            Assert.NotNull(cadastro);
                            Tela.Controle<TextBox>(cadastro, "DescricaoTextBox").Text = descricao;
                            Tela.Controle<Button>(cadastro, "OkButton").PerformClick();
                            return true;
                    }
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                // Compared by Id, because the type object belongs to an earlier session.
                Assert.Equal(tipo.Id, session.Query<TemplateDocumentoModel>().Single(w => w.Descricao == descricao).TipoDocumento.Id);
            }
        }

        /// <summary>
        /// A template opened again from the list: a file from the computer added on its files tab
        /// is saved with it, content and all; removed there and saved, the link and the file are
        /// gone.
        /// </summary>
        [Fact]
        public void Templates_ArquivoDoComputadorIncluidoEExcluido_GravaEApagaOArquivo()
        {
            var marca = Marca();
            // This class has no temporary folder of its own, so the RTF goes into the system temp
            // folder, named with the run's mark.
            var caminho = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "template-" + marca + ".rtf");
            System.IO.File.WriteAllText(caminho, @"{\rtf1 Modelo " + marca + "}");
            TemplateDocumentoModel template;
            using (var sl = Tela.Entrar(_programa))
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var tipo = Documentos.Apoio.NovoTipoDocumento(sl, "Ofício " + marca);
                tipo.Flags.TemArquivos = true;
                // The template is saved in code, so the window run starts from Alterar on a
                // template that already exists.
                sl.Get<IRepositorio<TemplateDocumentoModel>>().Salvar(template = new TemplateDocumentoModel("Ofício padrão " + marca, tipo));
                uow.Salvar();
            }
            // Filled in by the steps and checked after the window run ends.
            string conteudo = null, mensagem = null;
            long arquivo = 0;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<TemplatesListarView>(sl, TipoModulo.TemplatesDocumentosLista);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // Looked up again on every step; null once the register window has closed,
                    // which cases 4 and default use to detect a finished save.
                    var cadastro = Tela.Aberto<TemplatesCadastrarView>();
                    switch (passo++)
                    {
                        case 0:
                            Escolher(Tela.Controle<ComboBox>(formulario, "DocumentoComboBox"), "Ofício " + marca);
                            // With the new type chosen, Alterar opens its template.
                            Tela.Item(formulario, "AcoesAlterarToolButton").PerformClick();
                            return false;
                        case 1:
                            // The file dialog is modal: opened outside this step, answered by the next.
                            cadastro.BeginInvoke((Action)(() => Tela.Item(cadastro, "ArquivosIncluirComputadorMenuItem").PerformClick()));
                            return false;
                        case 2:
                            // EscolherArquivo returns false while the file dialog is not up yet,
                            // and passo-- repeats this step.
                            if (!Usuarios.Tela.EscolherArquivo(caminho)) passo--;
                            return false;
                        case 3:
                            // A failed save shows its message, answered by the next step.
                            if (Tela.Controle<DataGridView>(cadastro, "ArquivosListaGridView").Rows.Count == 0) passo--;
                            else cadastro.BeginInvoke((Action)Tela.Controle<Button>(cadastro, "OkButton").PerformClick);
                            return false;
                        case 4:
                            // Saved, the window closes.
                            if ((mensagem = ProgramaFixture.FecharMensagem()) != null) return true;
                            // The step repeats until the window has closed.
                            if (cadastro != null) { passo--; return false; }
                            using (var session = Tela.Sessao(_programa))
                            {
                                // Records the id of the linked file and reads its content through
                                // the file service while the link still exists.
                                var vinculo = session.Query<TemplateArquivoDocumentoModel>().Single(w => w.TemplateDocumento.Id == template.Id);
                                arquivo = vinculo.Arquivo.Id;
                                conteudo = System.IO.File.ReadAllText(sl.Get<ArquivoModelService>().Abrir(vinculo.Arquivo));
                            }
                            // Opens the template again so that the next step can remove the file.
                            Tela.Item(formulario, "AcoesAlterarToolButton").PerformClick();
                            return false;
                        case 5:
                            Tela.Controle<DataGridView>(cadastro, "ArquivosListaGridView").Rows[0].Selected = true;
                            Tela.Item(cadastro, "ArquivosAcoesExcluirToolButton").PerformClick();
                            // Ok is posted with BeginInvoke for the same reason as in step 3.
                            cadastro.BeginInvoke((Action)Tela.Controle<Button>(cadastro, "OkButton").PerformClick);
                            return false;
                        default:
                            // The run ends on a message or once the window has closed.
                            return (mensagem = ProgramaFixture.FecharMensagem()) != null || cadastro == null;
                    }
                });
            }

            Assert.Null(mensagem);
            // The stored file must hold exactly the RTF text written at the start.
            Assert.Equal(@"{\rtf1 Modelo " + marca + "}", conteudo);
            using (var session = Tela.Sessao(_programa))
            {
                Assert.False(session.Query<TemplateArquivoDocumentoModel>().Any(w => w.TemplateDocumento.Id == template.Id));
                // The file row itself must be gone too, not only the link to it.
                Assert.Null(session.Get<ArquivoModel>(arquivo));
            }
        }

        [Fact]
        public void Modelos_IncluirNovoWord_GravaOModeloDoTipo()
        {
            int antes;
            using (var session = Tela.Sessao(_programa))
            {
                // Counted before the run, since other tests and earlier runs may already have
                // added models to "Documento".
                antes = session.Query<ModeloModel>().Count(w => w.TipoDocumento.Descricao == "Documento");
            }

            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<ModelosView>(sl, TipoModulo.Modelos);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    Escolher(Tela.Controle<ComboBox>(formulario, "DocumentoComboBox"), "Documento");
                    // The new Word 2007 model is expected with the description "Novo Modelo" and
                    // the extension ".docx".
                    Tela.Item(formulario, "AcoesIncluirNovoWord2007MenuItem").PerformClick();
                    return true;
                });
            }

            using (var session = Tela.Sessao(_programa))
            {
                var modelos = session.Query<ModeloModel>().Where(w => w.TipoDocumento.Descricao == "Documento").ToList();
                Assert.Equal(antes + 1, modelos.Count);
                Assert.Contains(modelos, m => m.Arquivo.Descricao == "Novo Modelo" && m.Arquivo.Extensao == ".docx");
            }
        }

        [Fact]
        public void Variaveis_AbertasDosModelos_ListamAsVariaveisDosModelosEOsCampos()
        {
            // Upper-cased so that it matches the $NAME$ form checked below.
            var campo = "CAMPO" + Marca().ToUpper();
            // A field of the "Documento" type marked for documents is expected to show up as a
            // variable.
            Tela.Gravar(_programa, session => session.Save(new TipoDocumentoCampoModel(session.Query<TipoDocumentoModel>().Single(w => w.Descricao == "Documento"), campo, "Campo de teste") { Documento = true }));
            string[] variaveis = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<ModelosView>(sl, TipoModulo.Modelos);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            // The variables window is modal: it is opened outside this step.
                            formulario.BeginInvoke((Action)(() => Tela.Item(formulario, "AcoesVariaveisToolButton").PerformClick()));
                            return false;
                        case 1:
                            var janela = Tela.Aberto<VariaveisView>();
                            // The step repeats until the modal variables window is open.
                            if (janela == null)
                            {
                                passo--;
                                return false;
                            }
                            // Reads the Variavel of the view model bound to each row.
                            variaveis = Tela.Controle<DataGridView>(janela, "ListaGridView").Rows.Cast<DataGridViewRow>()
                                .Select(s => ((VariavelViewModel)s.DataBoundItem).Variavel).ToArray();
                            // The window is closed first, and the next call ends the run.
                            janela.Close();
                            return false;
                        default:
                            return true;
                    }
                });
            }

            Assert.Contains("$NUMERO$", variaveis);
            Assert.Contains("$DATAATUAL$", variaveis);
            // The new field's variable is listed next to the built-in ones.
            Assert.Contains("$" + campo + "$", variaveis);
        }
    }
}
