using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Documentos;
using NHibernate.Linq;
using Xunit;
using DocumentosListarView = Cydebex.Siscam.Desktop.Views.Documentos.ListarView;
using TramitacoesListarView = Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao.ListarView;
using TramitacaoCadastrarView = Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao.CadastrarView;

namespace Cydebex.Siscam.Tests.Tramitacao
{
    [Collection(ProgramaFixture.Colecao)]
    public class TramitacaoDocumentoTests
    {
        private readonly ProgramaFixture _programa;

        public TramitacaoDocumentoTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// From the document type's list, the routing button opens the document's routing steps;
        /// Incluir opens the routing form, which refuses a step without recipient and saves one with
        /// sender, recipient, objective, deadline and complement, listed as the first step.
        /// </summary>
        [Fact]
        public void TramitarDocumento_SemDestinatarioRecusadoComObjetivoEPrazoGravado()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            DocumentoModel documento;
            AutorModel remetente, destinatario;
            TipoModel objetivo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Processo " + sufixo);
                documento = new DocumentoModel(tipo, 3, new DateTime(DateTime.Today.Year, 1, 6)) { Assunto = "Tramitado " + sufixo };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                remetente = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Protocolo " + sufixo, Apelido = "Protocolo " + sufixo, Publicar = true };
                destinatario = new AutorModel { Ativo = true, TipoAutor = TipoAutor.OrgaoInterno, Nome = "Jurídico " + sufixo, Apelido = "Jurídico " + sufixo, Publicar = true };
                sl.Get<IRepositorio<AutorModel>>().Salvar(remetente);
                sl.Get<IRepositorio<AutorModel>>().Salvar(destinatario);
                objetivo = new TipoModel { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Parecer " + sufixo, Descricoes = "Pareceres" };
                sl.Get<IRepositorio<TipoModel>>().Salvar(objetivo);
                sl.Get<IRepositorio<TipoPorAutorModel>>().Salvar(new TipoPorAutorModel { Tipo = objetivo, TipoAutor = TipoAutor.OrgaoInterno });
                uow.Salvar();
            }

            ValidacaoExcecao recusa = null;
            var passos = 0;
            var listados = -1;
            var prazo = new DateTime(2024, 5, 20);
            using (var sl = _programa.NovoEscopo())
            {
                Apoio.Entrar(sl);
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<DocumentosListarView>(sl, TipoModulo.DocumentosLista) { Text = tipo.Descricoes };
                    formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoDocumentoModel>(tipo.Id));
                    return formulario;
                }, formulario =>
                {
                    var lista = (DocumentosListarView) formulario.Controls[0];
                    switch (passos++)
                    {
                        case 0:
                            CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                            CadastroDocumentoTests.Campo<ToolStripSplitButton>(lista, "AcoesTramitacoesToolSplitButton").PerformButtonClick();
                            return false;
                        case 1:
                            var tramitacoes = Application.OpenForms.OfType<Formulario<TramitacoesListarView>>().Single().Controle;
                            CadastroDocumentoTests.Campo<ToolStripButton>(tramitacoes, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        case 2:
                            var cadastro = Application.OpenForms.OfType<Formulario<TramitacaoCadastrarView>>().Single().Controle;
                            CadastroDocumentoTests.Campo<AutorControl>(cadastro, "RemetenteAutorControl").Autor = remetente;
                            // The recipient's box comes with its first author chosen; the user clears it.
                            ProgramaFixture.Controle<DropDownSearchBoxEx>(CadastroDocumentoTests.Campo<AutorControl>(cadastro, "DestinatarioAutorControl"), "AutorDropDownSearchBox").SelectedNode = null;
                            recusa = Assert.Throws<ValidacaoExcecao>(() => CadastroDocumentoTests.Campo<Button>(cadastro, "OkButton").PerformClick());
                            CadastroDocumentoTests.Campo<AutorControl>(cadastro, "DestinatarioAutorControl").Autor = destinatario;
                            return false;
                        case 3:
                            cadastro = Application.OpenForms.OfType<Formulario<TramitacaoCadastrarView>>().Single().Controle;
                            var objetivos = CadastroDocumentoTests.Campo<ComboBox>(cadastro, "TramitacaoObjetivoComboBox");
                            objetivos.SelectedItem = objetivos.Items.Cast<TipoPorAutorListaViewModel>().Single(s => s.Descricao == objetivo.Descricao);
                            CadastroDocumentoTests.Campo<DateTextBox>(cadastro, "TramitacaoDataEnvioTextBox").Date = new DateTime(2024, 5, 10);
                            CadastroDocumentoTests.Campo<DateTextBox>(cadastro, "TramitacaoDataPrazoTextBox").Date = prazo;
                            CadastroDocumentoTests.Campo<MemoTextBox>(cadastro, "TramitacaoComplementoTextBox").Text = "Para parecer " + sufixo;
                            CadastroDocumentoTests.Campo<Button>(cadastro, "OkButton").PerformClick();
                            cadastro.ParentForm.Close();
                            return false;
                        default:
                            tramitacoes = Application.OpenForms.OfType<Formulario<TramitacoesListarView>>().Single().Controle;
                            listados = CadastroDocumentoTests.Campo<DataGridView>(tramitacoes, "ListaGridView").Rows.Count;
                            return true;
                    }
                });
            }
            Assert.Equal("DestinatarioAutorControl", recusa.Controle.Name);
            Assert.Equal(1, listados);
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var tramite = session.Query<TramitacaoModel>().Single(w => w.Documento.Id == documento.Id);
                Assert.Equal(1, tramite.Sequencia);
                Assert.Equal(remetente.Id, tramite.Remetente.Id);
                Assert.Equal(destinatario.Id, tramite.Destinatario.Id);
                Assert.Equal(objetivo.Id, tramite.Objetivo.Id);
                Assert.Equal(new DateTime(2024, 5, 10), tramite.DataEnvio);
                Assert.Equal(prazo, tramite.DataPrazo);
                Assert.Equal("Para parecer " + sufixo, tramite.Complemento);
            }
        }
    }
}
