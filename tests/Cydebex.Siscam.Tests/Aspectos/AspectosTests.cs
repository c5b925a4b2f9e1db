/*
 * The aspects as they are woven into the program's screens (the PostSharp stand-in over
 * AspectInjector), each through a real view of the program's container: TransacaoAspect commits
 * what a method changed (updates, written only at its flush and commit) and shows the wait cursor
 * when Lento; ExcecaoAspect shows a ValidacaoExcecao as a balloon on its control and nothing is
 * written; an error inside a save gets the transaction's message, then ExcecaoAspect's error box
 * on the click that called it. (The rollback of a refused save: Controles/CamposTests.)
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using Cydebex.Siscam.Tests.Tipos;
using NHibernate;
using NHibernate.Exceptions;
using NHibernate.Linq;
using Xunit;
using SessoesLoteView = Cydebex.Siscam.Desktop.Views.Sessoes.LoteView;

namespace Cydebex.Siscam.Tests.Aspectos
{
    [Collection(ProgramaFixture.Colecao)]
    public class AspectosTests
    {
        private readonly ProgramaFixture _programa;

        public AspectosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        private static string Marca()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
        }

        /// <summary>
        /// The balloon (ToolTip.Show) up over a control: title and text. Mono draws it in a
        /// top-level ToolTipWindow, found among the windows Mono keeps (Hwnd.windows); null when
        /// none is up.
        /// </summary>
        public static string Balao(Control controle)
        {
            var tipos = typeof(Control).Assembly;
            var hwnd = tipos.GetType("System.Windows.Forms.Hwnd");
            var janela = tipos.GetType("System.Windows.Forms.ToolTip+ToolTipWindow");
            var janelas = (Hashtable)hwnd.GetField("windows", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            List<object> todas;
            lock (janelas) todas = janelas.Values.Cast<object>().ToList();
            var balao = todas.Select(h => Control.FromHandle((IntPtr)hwnd.GetProperty("Handle").GetValue(h)))
                .FirstOrDefault(c => c != null && c.GetType() == janela && c.Visible
                    && janela.GetField("associated_control", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c) == controle);
            if (balao == null) return null;
            return janela.GetField("title", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(balao) + ": " + balao.Text;
        }

        /// <summary>
        /// The sessions as the list hands them to the batch window, noting the cursor while the
        /// window's method walks through them.
        /// </summary>
        private static IEnumerable<SessaoModel> Anotando(IList<SessaoModel> sessoes, List<Cursor> cursores)
        {
            foreach (var sessao in sessoes)
            {
                cursores.Add(Cursor.Current);
                yield return sessao;
            }
        }

        [Fact]
        public void Transacao_LoteDeSessoes_CursorDeEsperaEAlteracoesGravadasNoCommit()
        {
            var marca = Marca();
            var tipo = new TipoModel { Tipo = Tipo.TipoSessao, Descricao = "Ordinária " + marca, Descricoes = "Ordinárias " + marca };
            var sessoes = Enumerable.Range(1, 2).Select(i => new SessaoModel { Tipo = tipo, Numero = i, Ano = 2400, Data = DateTime.Today }).ToList();
            Tela.Gravar(_programa, session =>
            {
                session.Save(tipo);
                sessoes.ForEach(s => session.Save(s));
            });
            var ids = sessoes.Select(s => s.Id).ToList();
            var cursores = new List<Cursor>();
            Cursor depois = null;
            var resultado = DialogResult.None;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<SessoesLoteView>(sl, TipoModulo.SessoesLote);
                    var carregadas = sl.Get<ISession>().Query<SessaoModel>().Where(w => ids.Contains(w.Id)).ToList();
                    formulario.Controle.Carregar(Anotando(carregadas, cursores));
                    return formulario;
                }, formulario =>
                {
                    var lote = ((Formulario<SessoesLoteView>)formulario).Controle;
                    Tela.Campo<ComboBox>(lote, "PublicarComboBox").SelectedIndex = 1;
                    Tela.Campo<Button>(lote, "AplicarButton").PerformClick();
                    depois = Cursor.Current;
                    resultado = formulario.DialogResult;
                    return true;
                });
            }

            Assert.Equal(new[] { Cursors.WaitCursor, Cursors.WaitCursor }, cursores);
            Assert.Equal(Cursors.Default, depois);
            // The method's literal false became true: the window closes with OK.
            Assert.Equal(DialogResult.OK, resultado);
            using (var session = Tela.Sessao(_programa))
            {
                Assert.All(session.Query<SessaoModel>().Where(w => ids.Contains(w.Id)).ToList(), s => Assert.True(s.Publicar));
            }
        }

        [Fact]
        public void Excecao_DescricaoVazia_BalaoNoCampoENadaGravado()
        {
            var tipo = new TipoModel { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Parecer " + Marca() };
            tipo.Descricoes = tipo.Descricao;
            var objetivo = new TipoPorAutorModel { Tipo = tipo, TipoAutor = TipoAutor.Prefeito };
            Tela.Gravar(_programa, session =>
            {
                session.Save(tipo);
                session.Save(objetivo);
            });
            Exception erro = null;
            string balao = null;
            string mensagem = null;
            var focado = false;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<ResultadoTramitacaoView>(sl, TipoModulo.ResultadoTramitacao);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    var autor = Tela.Controle<ComboBox>(formulario, "TipoAutorComboBox");
                    Tipos.Tela.Escolher<TipoAutorDescricao>(autor, f => f.Tipo == TipoAutor.Prefeito);
                    var objetivos = Tela.Controle<ComboBox>(formulario, "ObjetivoComboBox");
                    Tipos.Tela.Escolher<TipoPorAutorListaViewModel>(objetivos, f => f.Dados.Id == objetivo.Id);
                    var descricao = Tela.Controle<ComboBox>(formulario, "DescricaoComboBox");
                    descricao.Text = " ";
                    erro = Record.Exception(() => Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick());
                    balao = Balao(descricao);
                    focado = descricao.Focused;
                    mensagem = ProgramaFixture.FecharMensagem();
                    return true;
                });
            }

            // The aspect tells the user and still lets the error through.
            Assert.IsType<ValidacaoExcecao>(erro);
            Assert.Equal("Aviso: Digite uma nova DESCRIÇÃO ou escolha na lista", balao);
            Assert.True(focado);
            Assert.Null(mensagem);
            using (var session = Tela.Sessao(_programa))
            {
                Assert.False(session.Query<SubTipoPorAutorModel>().Any(w => w.TipoPorAutor.Id == objetivo.Id));
            }
        }
    

        [Fact]
        public void TransacaoEExcecao_ErroDentroDoSalvar_MensagemDaTransacaoECaixaDeErro()
        {
            var marca = Marca();
            var tipo = new TipoModel { Tipo = Tipo.TramitacaoObjetivo, Descricao = "Parecer " + marca };
            tipo.Descricoes = tipo.Descricao;
            var objetivo = new TipoPorAutorModel { Tipo = tipo, TipoAutor = TipoAutor.Prefeito };
            Tela.Gravar(_programa, session =>
            {
                session.Save(tipo);
                session.Save(objetivo);
            });
            Exception erro = null;
            var caixas = new List<string>();
            var passo = 0;
            using (var sl = Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tela.Abrir<ResultadoTramitacaoView>(sl, TipoModulo.ResultadoTramitacao);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    switch (passo++)
                    {
                        case 0:
                            var autor = Tela.Controle<ComboBox>(formulario, "TipoAutorComboBox");
                            Tipos.Tela.Escolher<TipoAutorDescricao>(autor, f => f.Tipo == TipoAutor.Prefeito);
                            var objetivos = Tela.Controle<ComboBox>(formulario, "ObjetivoComboBox");
                            Tipos.Tela.Escolher<TipoPorAutorListaViewModel>(objetivos, f => f.Dados.Id == objetivo.Id);
                            // A new outcome longer than its 255-character column: the insert inside the save fails.
                            Tela.Controle<ComboBox>(formulario, "DescricaoComboBox").Text = "Deferido " + marca + new string('x', 300);
                            erro = Record.Exception(() => Tela.Item(formulario, "AcoesIncluirToolButton").PerformClick());
                            return true;
                        default:
                            // Called while a message box is up: its caption and text.
                            var caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                            if (caixa == null)
                            {
                                passo--;
                                return false;
                            }
                            caixas.Add(caixa.Text + ": " + ProgramaFixture.FecharMensagem());
                            return false;
                    }
                });
            }

            // The save's TransacaoAspect shows the message, the click's ExcecaoAspect then its
            // error box, and the error still goes on.
            Assert.IsType<GenericADOException>(erro);
            Assert.Equal(new[] { ": " + erro.Message + Environment.NewLine + erro.InnerException.Message, "Erro: " + erro.Message }, caixas);
            using (var session = Tela.Sessao(_programa))
            {
                Assert.False(session.Query<SubTipoPorAutorModel>().Any(w => w.TipoPorAutor.Id == objetivo.Id));
            }
        }
    }
}
