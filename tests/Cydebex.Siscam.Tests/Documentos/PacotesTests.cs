using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate.Linq;
using Xunit;
using ListarView = Cydebex.Siscam.Desktop.Views.Pacotes.ListarView;

namespace Cydebex.Siscam.Tests.Documentos
{
    /// <summary>
    /// Both tests bind the same fixed port, so they rely on this xUnit collection to keep them from
    /// running in parallel with each other.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class PacotesTests
    {
        private readonly ProgramaFixture _programa;

        public PacotesTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// A package offered by the chamber's services (their stand-in on this machine) is listed,
        /// received after the confirmation, its document saved with the package's number and file,
        /// and the services told it was received.
        /// </summary>
        [Fact]
        public void ReceberPacote_DocumentoGravadoComArquivoEPacoteMarcadoRecebido()
        {
            // The suffix makes names, the folder and the subject unique, so the Single queries
            // below match only this run's rows.
            var sufixo = Apoio.Sufixo();
            var pasta = Path.Combine(Path.GetTempPath(), "servicos-" + sufixo);
            Directory.CreateDirectory(pasta);
            // These credentials match the Username and Password that Receber puts into the
            // services configuration.
            File.WriteAllText(Path.Combine(pasta, "servicos.json"), "{ \"Usuario\": \"camara\", \"Senha\": \"camara\" }");
            File.WriteAllText(Path.Combine(pasta, "lei.pdf"), "%PDF-1.4 lei");
            // Endereco names lei.pdf in the same folder, and IdTipoDocumento 41 matches the Origem
            // that Receber maps to the new type.
            File.WriteAllText(Path.Combine(pasta, "pacotes.json"), @"[ { ""Id"": 5, ""Nome"": ""Pacote " + sufixo + @""", ""DataPacote"": ""2024-03-01T10:00:00"", ""Documentos"": [
                { ""Id"": 70, ""IdTipoDocumento"": 41, ""TipoDocumentoDescricao"": ""Lei"", ""Descricao"": ""Lei 3/2024"", ""Numero"": 3, ""Ano"": 2024, ""DataDocumento"": ""2024-02-28T00:00:00"", ""Ementa"": ""Dispõe sobre " + sufixo + @""",
                  ""Autores"": [ { ""Id"": 1, ""TipoAutor"": " + (int) TipoAutor.OrgaoInterno + @", ""Nome"": ""Executivo " + sufixo + @""" } ],
                  ""Arquivos"": [ { ""Id"": 900, ""Descricao"": ""Lei"", ""Extensao"": "".pdf"", ""Data"": ""2024-02-28T00:00:00"", ""Endereco"": ""lei.pdf"", ""Tamanho"": 12 } ],
                  ""Vinculos"": [] } ] } ]");
            TipoDocumentoModel tipo;
            // The type is committed before Receber runs, because receiving happens in another
            // scope that must see it.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Lei recebida " + sufixo);
                uow.Salvar();
            }
            var pacotes = Receber(pasta, tipo.Id);

            Assert.Equal(1, pacotes);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                // Single by the new type's id works because no other document can have this type
                // yet.
                var documento = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal(3, documento.Numero);
                Assert.Equal("Dispõe sobre " + sufixo, documento.Assunto);
                Assert.Equal("Lei", session.Query<ArquivoDocumentoModel>().Single(w => w.Documento.Id == documento.Id).Descricao);
            }
            Assert.Contains("DataRecebimento\": \"" + DateTime.Today.ToString("yyyy-MM-dd"), File.ReadAllText(Path.Combine(pasta, "pacotes.json")));
        }

        /// <summary>
        /// A package document with a subtype whose description another document type's subtype
        /// also has is saved with a subtype of its own type.
        /// </summary>
        [Fact]
        public void ReceberPacote_SubtipoDeOutroTipoComAMesmaDescricao_DocumentoGravadoComSubtipoDoSeuTipo()
        {
            var sufixo = Apoio.Sufixo();
            var pasta = Path.Combine(Path.GetTempPath(), "servicos-" + sufixo);
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, "servicos.json"), "{ \"Usuario\": \"camara\", \"Senha\": \"camara\" }");
            File.WriteAllText(Path.Combine(pasta, "lei.pdf"), "%PDF-1.4 lei");
            File.WriteAllText(Path.Combine(pasta, "pacotes.json"), @"[ { ""Id"": 6, ""Nome"": ""Pacote " + sufixo + @""", ""DataPacote"": ""2024-03-01T10:00:00"", ""Documentos"": [
                { ""Id"": 71, ""IdTipoDocumento"": 41, ""TipoDocumentoDescricao"": ""Lei"", ""IdSubTipo"": 3, ""SubTipoDescricao"": ""Complementar " + sufixo + @""", ""Descricao"": ""Lei 4/2024"", ""Numero"": 4, ""Ano"": 2024, ""DataDocumento"": ""2024-02-28T00:00:00"", ""Ementa"": ""Complementa " + sufixo + @""",
                  ""Autores"": [ { ""Id"": 1, ""TipoAutor"": " + (int) TipoAutor.OrgaoInterno + @", ""Nome"": ""Executivo " + sufixo + @""" } ],
                  ""Arquivos"": [ { ""Id"": 901, ""Descricao"": ""Lei"", ""Extensao"": "".pdf"", ""Data"": ""2024-02-28T00:00:00"", ""Endereco"": ""lei.pdf"", ""Tamanho"": 12 } ],
                  ""Vinculos"": [] } ] } ]");
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Lei complementar " + sufixo);
                var outro = Apoio.NovoTipoDocumento(sl, "Decreto " + sufixo);
                // This subtype has the same description as the package's subtype but belongs to
                // another type, so reusing it by description alone would fail the assertions
                // below.
                sl.Get<IRepositorio<SubTipoDocumentoModel>>().Salvar(new SubTipoDocumentoModel(outro, "Complementar " + sufixo));
                uow.Salvar();
            }
            Receber(pasta, tipo.Id);

            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var documento = session.Query<DocumentoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal("Complementar " + sufixo, documento.SubTipo.Descricao);
                // The subtype must belong to the document's own type, not to the Decreto type
                // created above.
                Assert.Equal(tipo.Id, documento.SubTipo.TipoDocumento.Id);
            }
        }

        /// <summary>
        /// Serves the packages of <paramref name="pasta"/> through the services' stand-in, points
        /// their document type 41 at <paramref name="tipo"/>, and receives them in the packages
        /// list, answering Yes to the confirmation. Gives the number of packages listed first.
        /// </summary>
        private int Receber(string pasta, long tipo)
        {
            // The fixed address must equal the Endpoint below, or the list would reach no server.
            var servidor = new ServicosProtocolo.Servidor("http://127.0.0.1:18087/", pasta);
            servidor.Iniciar();
            var configuracoes = _programa.Container.Resolve<Configuracao2>();
            // Entry 1 maps the services' type 41 (Origem) to the local type (Destino), so received
            // documents get the test's type.
            configuracoes.ServicosConfiguracao = new ServicosConfiguracao
            {
                Endpoint = "http://127.0.0.1:18087/", Username = "camara", Password = "camara",
                TiposDocumento = new Dictionary<int, ServicosTipoDocumentoConfiguracao> { { 1, new ServicosTipoDocumentoConfiguracao { Origem = 41, Destino = tipo } } }
            };

            var pacotes = 0;
            // passo counts the callbacks. Call 0 reads the grid and queues the click, and call 1
            // answers the confirmation. The default case then gives false at passo 2, because
            // passo becomes 3 and 3 > 3 is false, and true at passo 3, because passo becomes 4.
            var passo = 0;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = new Formulario<ListarView>(sl, TipoModulo.PacotesLista) { Text = "Pacotes" };
                        formulario.Controle.Carregar();
                        return formulario;
                    }, formulario =>
                    {
                        var lista = (ListarView) formulario.Controls[0];
                        switch (passo++)
                        {
                            case 0:
                                pacotes = CadastroDocumentoTests.Campo<DataGridView>(lista, "ListaGridView").Rows.Count;
                                var receber = CadastroDocumentoTests.Campo<ToolStrip>(lista, "AcoesTool").Items.OfType<ToolStripButton>().Single(s => s.Name == "ReceberToolStripButton");
                                // BeginInvoke queues the click, so the modal confirmation opens
                                // after this callback returns instead of blocking inside it.
                                formulario.BeginInvoke(new Action(() => receber.PerformClick()));
                                return false;
                            case 1:
                                // The confirmation message box (Mono draws it as a form of its own).
                                var pergunta = Application.OpenForms.Cast<Form>().Single(f => f != formulario);
                                // The ampersand mnemonic is stripped, and either the English or
                                // the Portuguese caption of the confirm button is accepted.
                                pergunta.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "Sim").PerformClick();
                                return false;
                            default:
                                return passo > 3;
                        }
                    });
                }
            }
            finally
            {
                // Stopping in finally frees the port even when a form step throws, so the next
                // test can start its own server.
                servidor.Parar();
            }
            // This value is the row count read at step 0, before anything was received.
            return pacotes;
        }
    }
}
