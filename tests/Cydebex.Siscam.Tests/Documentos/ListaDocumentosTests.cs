using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Tests.Desktop;
using Xunit;
using ListarView = Cydebex.Siscam.Desktop.Views.Documentos.ListarView;

namespace Cydebex.Siscam.Tests.Documentos
{
    [Collection(ProgramaFixture.Colecao)]
    public class ListaDocumentosTests
    {
        private readonly ProgramaFixture _programa;

        public ListaDocumentosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        /// <summary>
        /// The document type's list, as its menu entry opens it, first shows this year's documents;
        /// searched by year and subject it counts the matching ones and shows them a page at a
        /// time, the next page holding the rest.
        /// </summary>
        [Fact]
        public void PesquisarPorAnoEAssunto_ContaOsAchadosEPagina()
        {
            var sufixo = Apoio.Sufixo();
            TipoDocumentoModel tipo;
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Moção " + sufixo);
                var assuntos = new[] { "Praça", "Praça", "Praça", "Escola" };
                for (var i = 0; i < assuntos.Length; i++)
                {
                    var documento = new DocumentoModel(tipo, i + 1, new DateTime(2024, 3, i + 1)) { Assunto = assuntos[i] + " " + sufixo };
                    documento.Renomear();
                    sl.Get<DocumentoService>().Salvar(documento);
                }
                var atual = new DocumentoModel(tipo, 1, new DateTime(DateTime.Today.Year, 1, 2)) { Assunto = "Praça " + sufixo };
                atual.Renomear();
                sl.Get<DocumentoService>().Salvar(atual);
                uow.Salvar();
            }

            var iniciais = -1;
            var total = string.Empty;
            var primeiraPagina = -1;
            var segundaPagina = -1;
            var paginacao = RegistroConfiguracoes.PaginacaoRegistros;
            RegistroConfiguracoes.PaginacaoRegistros = 2;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = new Formulario<ListarView>(sl, TipoModulo.DocumentosLista) { Text = tipo.Descricoes };
                        formulario.Controle.Carregar(formulario.Controle.Session.Get<TipoDocumentoModel>(tipo.Id));
                        return formulario;
                    }, formulario =>
                    {
                        var lista = (ListarView) formulario.Controls[0];
                        var grade = CadastroDocumentoTests.Campo<DataGridView>(lista, "DocumentoFavoritoListaGridView");
                        CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                        iniciais = grade.Rows.Count;
                        CadastroDocumentoTests.Campo<RegexMaskedTextBox>(lista, "AnoInicialTextBox").Text = "2024";
                        CadastroDocumentoTests.Campo<RegexMaskedTextBox>(lista, "AnoFinalTextBox").Text = string.Empty;
                        CadastroDocumentoTests.Campo<TextBoxEx>(lista, "AssuntoTextBox").Text = "Praça " + sufixo;
                        CadastroDocumentoTests.Campo<Button>(lista, "PesquisarButton").PerformClick();
                        total = CadastroDocumentoTests.Campo<ToolStripLabel>(lista, "PaginacaoTotalRegistrosToolLabel").Text;
                        primeiraPagina = grade.Rows.Count;
                        CadastroDocumentoTests.Campo<ToolStripButton>(lista, "PaginacaoProximaPaginaToolButton").PerformClick();
                        segundaPagina = grade.Rows.Count;
                        return true;
                    });
                }
            }
            finally
            {
                RegistroConfiguracoes.PaginacaoRegistros = paginacao;
            }

            Assert.Equal(1, iniciais);
            Assert.Equal("3", total);
            Assert.Equal(2, primeiraPagina);
            Assert.Equal(1, segundaPagina);
        }
    }
}
