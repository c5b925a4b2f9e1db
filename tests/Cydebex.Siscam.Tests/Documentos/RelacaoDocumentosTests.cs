using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Relatorios;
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
        /// is listed, and the summary report (its joins of authors, boxes, discussion and voting)
        /// shows it; by the notes filter, of the type's two documents only the one whose notes hold
        /// the typed text is listed.
        /// </summary>
        [Fact]
        public void RelacaoDocumentos_SemTipoRecusadaComTipoListaERelacaoResumida()
        {
            var sufixo = Apoio.Sufixo();
            GrupoUsuarioModel vinculo;
            var tipo = NovoTipoPermitido(sufixo, out vinculo);
            ValidacaoExcecao recusa = null;
            var listados = 0;
            string texto = null;
            var comObservacoes = new string[0];
            try
            {
                using (var sl = _programa.NovoEscopo())
                using (var uow = sl.Get<UnidadeTrabalho>())
                {
                    Apoio.Entrar(sl);
                    var documento = sl.Get<ISession>().Query<DocumentoModel>().Single(w => w.Assunto == "Calçamento " + sufixo);
                    documento.Observacoes = "Urgente " + sufixo;
                    sl.Get<DocumentoService>().Salvar(documento);
                    uow.Salvar();
                }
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
                        var tipos = CadastroDocumentoTests.Campo<CheckBoxComboBox>(relacao, "DocumentoCheckBoxComboBox");
                        var pesquisar = CadastroDocumentoTests.Campo<SplitButton>(relacao, "PesquisarSplitButton");
                        tipos.UncheckAll();
                        recusa = Assert.Throws<ValidacaoExcecao>(() => pesquisar.PerformClick());
                        tipos.CheckBoxItems.Single(s => s.Text == tipo.Descricao).Checked = true;
                        CadastroDocumentoTests.Campo<TextBoxEx>(relacao, "AssuntoTextBox").Text = "Calçamento " + sufixo;
                        pesquisar.PerformClick();
                        listados = CadastroDocumentoTests.Campo<DataGridView>(relacao, "ListaGridView").Rows.Count;
                        // The summary report as its menu item fills it (the item runs it on a
                        // thread of its own, whose balloon Mono cannot close from here).
                        var relatorio = new DocumentoReport();
                        relacao.RelatorioResumido(relatorio, relacao.Session);
                        var arquivo = Path.GetTempFileName();
                        relatorio.ExportToDisk(ExportFormatType.Text, arquivo);
                        texto = File.ReadAllText(arquivo);
                        File.Delete(arquivo);
                        CadastroDocumentoTests.Campo<TextBoxEx>(relacao, "AssuntoTextBox").Text = "";
                        CadastroDocumentoTests.Campo<TextBoxEx>(relacao, "ObservacoesTextBox").Text = "Urgente " + sufixo;
                        pesquisar.PerformClick();
                        comObservacoes = CadastroDocumentoTests.Campo<DataGridView>(relacao, "ListaGridView").Rows.Cast<DataGridViewRow>()
                            .Select(r => ((ProcessoViewModel) r.DataBoundItem).Dados.Assunto).ToArray();
                        return true;
                    });
                }
            }
            finally
            {
                Sair(vinculo);
            }

            Assert.Equal("DocumentoCheckBoxComboBox", recusa.Controle.Name);
            Assert.Equal(1, listados);
            Assert.Contains("Calçamento " + sufixo, texto);
            Assert.DoesNotContain("Iluminação " + sufixo, texto);
            Assert.Equal(new[] { "Calçamento " + sufixo }, comObservacoes);
        }

        /// <summary>
        /// The administrator of the first rows, in no group a test made: the document relation, as
        /// the menu opens it, lists his document of the first rows' type Documento under all types
        /// ("Todos"), and its summary report shows it.
        /// </summary>
        [Fact]
        public void RelacaoDocumentos_AdministradorComTodos_ListaDocumentoDeTipoDasLinhasIniciais()
        {
            var assunto = "Pavimentação " + Apoio.Sufixo();
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                var tipo = sl.Get<ISession>().Query<TipoDocumentoModel>().Where(w => w.Descricao == "Documento").OrderBy(o => o.Id).First();
                var documento = new DocumentoModel(tipo, new Random().Next(100000, 999999), DateTime.Today) { Assunto = assunto };
                documento.Renomear();
                sl.Get<DocumentoService>().Salvar(documento);
                uow.Salvar();
            }
            var listados = 0;
            string texto = null;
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
                    CadastroDocumentoTests.Campo<TextBoxEx>(relacao, "AssuntoTextBox").Text = assunto;
                    CadastroDocumentoTests.Campo<SplitButton>(relacao, "PesquisarSplitButton").PerformClick();
                    listados = CadastroDocumentoTests.Campo<DataGridView>(relacao, "ListaGridView").Rows.Count;
                    var relatorio = new DocumentoReport();
                    relacao.RelatorioResumido(relatorio, relacao.Session);
                    var arquivo = Path.GetTempFileName();
                    relatorio.ExportToDisk(ExportFormatType.Text, arquivo);
                    texto = File.ReadAllText(arquivo);
                    File.Delete(arquivo);
                    return true;
                });
            }

            Assert.Equal(1, listados);
            Assert.Contains(assunto, texto);
        }

        /// <summary>
        /// A document type with process numbers whose list module a new group may use, the administrator in that group
        /// (the relations offer the types the user's groups may use), and two documents of it of
        /// this year with process numbers: "Calçamento" (process 11) and "Iluminação" (process 12).
        /// </summary>
        private TipoDocumentoModel NovoTipoPermitido(string sufixo, out GrupoUsuarioModel vinculo)
        {
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                var usuario = Apoio.Entrar(sl);
                var tipo = Apoio.NovoTipoDocumento(sl, "Indicação " + sufixo);
                tipo.Flags.TemProcesso = true;
                foreach (var numero in new[] { 1, 2 })
                {
                    var documento = new DocumentoModel(tipo, numero, new DateTime(DateTime.Today.Year, 2, numero)) { Assunto = (numero == 1 ? "Calçamento " : "Iluminação ") + sufixo };
                    documento.Processo.Numero = 10 + numero;
                    documento.Processo.Ano = DateTime.Today.Year;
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
                return tipo;
            }
        }

        /// <summary>
        /// The administrator leaves the group again, as other tests expect him.
        /// </summary>
        private void Sair(GrupoUsuarioModel vinculo)
        {
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                sl.Get<ISession>().Delete(sl.Get<ISession>().Get<GrupoUsuarioModel>(vinculo.Id));
                uow.Salvar();
            }
        }

        /// <summary>
        /// The process relation, as the menu opens it: with no type checked the search is refused;
        /// with the type and a process number the document is listed, and the summary report shows
        /// it.
        /// </summary>
        [Fact]
        public void RelacaoProcessos_SemTipoRecusadaComTipoENumeroListaERelacaoResumida()
        {
            var sufixo = Apoio.Sufixo();
            GrupoUsuarioModel vinculo;
            var tipo = NovoTipoPermitido(sufixo, out vinculo);
            ValidacaoExcecao recusa = null;
            var listados = 0;
            string texto = null;
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    Apoio.Entrar(sl);
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = new Formulario<RelacaoProcessosView>(sl, TipoModulo.RelacaoProcessos) { Text = "Relação de Processos" };
                        formulario.Controle.Carregar();
                        return formulario;
                    }, formulario =>
                    {
                        var relacao = (RelacaoProcessosView) formulario.Controls[0];
                        var tipos = CadastroDocumentoTests.Campo<CheckBoxComboBox>(relacao, "DocumentoCheckBoxComboBox");
                        var pesquisar = CadastroDocumentoTests.Campo<Button>(relacao, "PesquisarButton");
                        tipos.UncheckAll();
                        recusa = Assert.Throws<ValidacaoExcecao>(() => pesquisar.PerformClick());
                        tipos.CheckBoxItems.Single(s => s.Text == tipo.Descricao).Checked = true;
                        CadastroDocumentoTests.Campo<TextBoxEx>(relacao, "AssuntoTextBox").Text = "Iluminação " + sufixo;
                        pesquisar.PerformClick();
                        listados = CadastroDocumentoTests.Campo<DataGridView>(relacao, "ListaGridView").Rows.Count;
                        var relatorio = new DocumentoReport();
                        relacao.RelatorioResumido(relatorio, relacao.Session);
                        var arquivo = Path.GetTempFileName();
                        relatorio.ExportToDisk(ExportFormatType.Text, arquivo);
                        texto = File.ReadAllText(arquivo);
                        File.Delete(arquivo);
                        return true;
                    });
                }
            }
            finally
            {
                Sair(vinculo);
            }

            Assert.Equal("DocumentoCheckBoxComboBox", recusa.Controle.Name);
            Assert.Equal(1, listados);
            Assert.Contains("Iluminação " + sufixo, texto);
            Assert.DoesNotContain("Calçamento " + sufixo, texto);
        }
    }
}
