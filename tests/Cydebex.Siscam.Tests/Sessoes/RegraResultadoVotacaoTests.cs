/*
 * The rules that give a document its status from a vote's result (RegraResultadoVotacaoView),
 * opened by its TipoModulo key from the program's container with the administrator logged in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Documentos;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Sessoes
{
    /// <summary>
    /// Shares the program fixture's collection; the data carry Apoio.Sufixo, so the new document
    /// type, situation and result differ from those of other tests and runs.
    /// </summary>
    [Collection(ProgramaFixture.Colecao)]
    public class RegraResultadoVotacaoTests
    {
        private readonly ProgramaFixture _programa;

        public RegraResultadoVotacaoTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        [Fact]
        public void Regra_Incluir_GravaSituacaoDoResultadoERecusaResultadoRepetido()
        {
            TipoDocumentoModel tipo;
            var sufixo = Apoio.Sufixo();
            var aprovado = new TipoModel { Tipo = Tipo.Situacao, Descricao = "Aprovado " + sufixo, Descricoes = "Aprovados" };
            var resultado = new TipoModel { Tipo = Tipo.ResultadoVotacao, Descricao = "Aprovação " + sufixo, Descricoes = "Aprovações" };
            // The scope's unit of work commits the entities at uow.Salvar, after Apoio.Entrar has
            // logged the administrator into that scope.
            using (var sl = _programa.NovoEscopo())
            using (var uow = sl.Get<UnidadeTrabalho>())
            {
                Apoio.Entrar(sl);
                tipo = Apoio.NovoTipoDocumento(sl, "Moção " + sufixo);
                // The document type is marked as having a situation before it is saved.
                tipo.Flags.TemSituacao = true;
                sl.Get<IRepositorio<TipoDocumentoModel>>().Salvar(tipo);
                sl.Get<IRepositorio<TipoModel>>().Salvar(aprovado);
                sl.Get<IRepositorio<TipoModel>>().Salvar(resultado);
                // The link makes aprovado a situation of this document type, which the situation
                // combo of the screen is then expected to offer.
                sl.Get<IRepositorio<TipoPorDocumentoModel>>().Salvar(new TipoPorDocumentoModel { Tipo = aprovado, TipoDocumento = tipo });
                uow.Salvar();
            }

            string repetido = null;
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<RegraResultadoVotacaoView>(sl, TipoModulo.RegraSituacaoVotacao);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // Call trace: the first call (passo 0) includes twice; the second reads the
                    // message box the second click left open; with the message in hand the third
                    // call sees passo 3 and returns false, and the fourth sees 4, where passo > 3
                    // ends the run.
                    switch (passo++)
                    {
                        case 0:
                            Tela.Escolher<TipoDocumentoModel>(Tela.Controle<ComboBox>(formulario, "DocumentoComboBox"), w => w.Id == tipo.Id);
                            Tela.Escolher<TipoModel>(Tela.Controle<ComboBox>(formulario, "SituacaoDocumentoComboBox"), w => w.Id == aprovado.Id);
                            Tela.Escolher<TipoModel>(Tela.Controle<ComboBox>(formulario, "ResultadoVotacaoComboBox"), w => w.Id == resultado.Id);
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            // One row after the first include; the second click with the same
                            // result must not add another.
                            Assert.Equal(1, Tela.Controle<DataGridView>(formulario, "ListaGridView").Rows.Count);
                            // The same result again: the program says it is already there.
                            Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick();
                            return false;
                        default:
                            // Answered while the click waits in the box; done once the click returned.
                            if (repetido != null) return passo > 3;
                            repetido = ProgramaFixture.FecharMensagem();
                            return false;
                    }
                });
            }

            // The message names the result's description in upper case: a description "Aprovação
            // X" gives "APROVAÇÃO X já foi cadastrado!".
            Assert.Equal(resultado.Descricao.ToUpper() + " já foi cadastrado!", repetido);
            using (var session = Tela.Sessao(_programa))
            {
                // Single also proves that the refused repeat added no second rule for the type.
                var regra = session.Query<RegraResultadoVotacaoModel>().Single(w => w.TipoDocumento.Id == tipo.Id);
                Assert.Equal(aprovado.Id, regra.SituacaoDocumento.Id);
                Assert.Equal(resultado.Id, regra.ResultadoVotacao.Id);
            }
        }
    }
}
