using System;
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
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Documentos
{
    [Collection(ProgramaFixture.Colecao)]
    public class RelacaoDocumentosTests
    {
        private readonly ProgramaFixture _programa;

        public RelacaoDocumentosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// The document relation, as the menu opens it, offers the types the user's groups may use:
        /// with none checked the search is refused; with the type checked and a subject the document
        /// is listed, and the detailed report (its joins of authors, boxes, discussion and voting)
        /// shows it.
        /// </summary>
        [Fact]
        public void RelacaoDocumentos_SemTipoRecusadaComTipoListaERelacaoDetalhada()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            GrupoUsuarioModel vinculo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Indicação " + sufixo);
                foreach (var numero in new[] { 1, 2 })
                {
                    var documento = new DocumentoModel(tipo, numero, new DateTime(DateTime.Today.Year, 2, numero)) { Assunto = (numero == 1 ? "Calçamento " : "Iluminação ") + sufixo };
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                var grupo = new GrupoModel { Nome = "Protocolo " + sufixo };
                sl.Get<ISession>().Save(grupo);
                vinculo = new GrupoUsuarioModel { Grupo = grupo, Usuario = usuario };
                sl.Get<ISession>().Save(vinculo);
                var permissao = new PermissaoModel { Entidade = grupo, Modulo = tipo.ModuloVinculo.Modulo };
                permissao.GrantAll();
                sl.Get<ISession>().Save(permissao);
                uow.Salvar();
            }

            ValidacaoExcecao recusa = null;
            var listados = 0;
            string texto = null;
            var passo = 0;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = new Formulario<RelacaoDocumentosView>(sl, TipoModulo.RelacaoDocumentos) { Text = "Relação de Documentos" };
                        formulario.Controle.Carregar();
                        return formulario;
                    }, formulario =>
                    {
                        var relacao = (RelacaoDocumentosView) formulario.Controls[0];
                        switch (passo++)
                        {
                            case 0:
                                var tipos = CadastroDocumentoTests.Campo<CheckBoxComboBox>(relacao, "DocumentoCheckBoxComboBox");
                                var pesquisar = CadastroDocumentoTests.Campo<SplitButton>(relacao, "PesquisarSplitButton");
                                tipos.UncheckAll();
                                recusa = Assert.Throws<ValidacaoExcecao>(() => pesquisar.PerformClick());
                                tipos.CheckBoxItems.Single(s => s.Text == tipo.Descricao).Checked = true;
                                CadastroDocumentoTests.Campo<TextBoxEx>(relacao, "AssuntoTextBox").Text = "Calçamento " + sufixo;
                                pesquisar.PerformClick();
                                listados = CadastroDocumentoTests.Campo<DataGridView>(relacao, "ListaGridView").Rows.Count;
                                CadastroDocumentoTests.Campo<ToolStripMenuItem>(relacao, "AcoesRelacaoDetalhadaMenuItem").PerformClick();
                                return false;
                            case 1:
                                // The preview runs on its own thread: it is read there and closed by
                                // its own thread before the test ends.
                                var mensagem = ProgramaFixture.FecharMensagem();
                                if (mensagem != null) throw new Exception(mensagem);
                                var relatorio = Application.OpenForms.OfType<Formulario<RelatorioView>>().LastOrDefault();
                                if (relatorio == null)
                                {
                                    passo--;
                                    return false;
                                }
                                var arquivo = Path.GetTempFileName();
                                var visualizador = ProgramaFixture.Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer");
                                ((ReportDocument) visualizador.ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
                                texto = File.ReadAllText(arquivo);
                                File.Delete(arquivo);
                                relatorio.BeginInvoke((Action) relatorio.Close);
                                return false;
                            default:
                                return !Application.OpenForms.OfType<Formulario<RelatorioView>>().Any();
                        }
                    });
                }
            }
            finally
            {
                // The administrator leaves the group again, as other tests expect him.
                using (var sl = _programa.NovoEscopo())
                using (var uow = sl.Get<UnidadeTrabalho>())
                {
                    Apoio.Entrar(sl);
                    sl.Get<ISession>().Delete(sl.Get<ISession>().Get<GrupoUsuarioModel>(vinculo.Id));
                    uow.Salvar();
                }
            }

            Assert.Equal("DocumentoCheckBoxComboBox", recusa.Controle.Name);
            Assert.Equal(1, listados);
            Assert.Contains("Calçamento " + sufixo, texto);
            Assert.DoesNotContain("Iluminação " + sufixo, texto);
        }
    }
}
