/*
 * Module keys (TipoModulo) as the program joins them to its screens: one screen registered under each
 * key, every screen of the program registered, every module of the first rows opened from the main
 * menu as a user opens it (ModuloClick / ModuloDocumentoClick → ObterNovoForm → Formulario<T>), each
 * entry once and none that works only for a record; a screen of the menu doing its job standing alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Autofac.Core;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Modulos
{
    [Collection(ProgramaFixture.Colecao)]
    public class ModulosTests
    {
        private readonly ProgramaFixture _programa;

        public ModulosTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        [Fact]
        public void Registros_UmaTelaPorChaveETodaTelaRegistrada()
        {
            var registros = _programa.Container.ComponentRegistry.Registrations
                .SelectMany(r => r.Services.OfType<KeyedService>()
                    .Where(s => s.ServiceType == typeof(BaseView))
                    .Select(s => new { Chave = (TipoModulo)s.ServiceKey, Tipo = r.Activator.LimitType }))
                .ToList();

            Assert.Empty(registros.GroupBy(g => g.Chave).Where(w => w.Count() > 1).Select(s => s.Key));
            Type[] tipos;
            try
            {
                tipos = typeof(BaseView).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // The map screen's WPF types do not load under Mono; that screen is built by a
                // delegate registered as BaseView under TipoModulo.Mapa.
                tipos = ex.Types.Where(w => w != null).ToArray();
            }
            var telas = tipos.Where(w => w.IsSubclassOf(typeof(BaseView)) && !w.IsAbstract && w.Name != "MapaView");
            // A screen not registered is one another screen holds as a part (a field of its type).
            var partes = registros.SelectMany(s => Hierarquia(s.Tipo))
                .SelectMany(s => s.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                .Select(s => s.FieldType).ToList();
            Assert.Empty(telas.Where(w => registros.All(a => a.Tipo != w) && !partes.Contains(w)));
        }

        [Fact]
        public void MenuPrincipal_CadaModuloDasLinhasIniciaisAbreSuaTela()
        {
            var falhas = new List<string>();
            var abertos = new List<TipoModulo>();
            List<ToolStripMenuItem> itens = null;
            List<string> repetidos = null;
            var indice = 0;
            var clicando = false;
            var inicio = DateTime.Now;
            // The protocol and package screens ask the chamber's services at once: the stand-in,
            // set up in Sistema > Configurações as the README says.
            var pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "servicos-modulos-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(pasta);
            System.IO.File.WriteAllText(System.IO.Path.Combine(pasta, "servicos.json"), "{ \"Usuario\": \"camara\", \"Senha\": \"camara\" }");
            var servidor = new ServicosProtocolo.Servidor("http://127.0.0.1:18090/", pasta);
            servidor.Iniciar();
            var configuracoes = _programa.Container.Resolve<Configuracao2>();
            var servicos = configuracoes.ServicosConfiguracao;
            configuracoes.ServicosConfiguracao = new ServicosConfiguracao { Endpoint = "http://127.0.0.1:18090/", Username = "camara", Password = "camara" };
            try
            {
                using (var sl = _programa.NovoEscopo())
                {
                    ProgramaFixture.Executar(() => _programa.Principal(sl), formulario =>
                    {
                        var mensagem = ProgramaFixture.FecharMensagem();
                        if (mensagem != null) falhas.Add((itens != null ? itens[indice].Text : "Login") + ": " + mensagem);
                        // At a user's pace: the worker the main window starts on loading is done before the login.
                        if (clicando || mensagem != null || DateTime.Now < inicio.AddSeconds(3) || ProgramaFixture.Entrar()) return false;
                        if (itens == null)
                        {
                            // As a user, once the main window has loaded its notifications (a worker that
                            // shares the permission service's session with the screens).
                            var menu = ProgramaFixture.Controle<MenuStrip>(formulario, "PrincipalMenu");
                            if (!menu.Visible || ProgramaFixture.Notificando(formulario)) return false;
                            itens = menu.Items.OfType<ToolStripMenuItem>().SelectMany(s => s.DropDownItems.OfType<ToolStripMenuItem>())
                                .Where(w => w.Tag is ModuloModel).ToList();
                            // Each entry once in its menu, the main window's own (Perfil, Notificações) beside the rows'.
                            repetidos = menu.Items.OfType<ToolStripMenuItem>().SelectMany(s => s.DropDownItems.OfType<ToolStripMenuItem>()
                                .GroupBy(g => g.Text).Where(w => w.Count() > 1).Select(r => s.Text + " > " + r.Key)).ToList();
                            return false;
                        }
                        if (indice == itens.Count) return true;

                        var item = itens[indice];
                        var modulo = (ModuloModel)item.Tag;
                        clicando = true;
                        try
                        {
                            item.PerformClick();
                        }
                        catch (Exception ex)
                        {
                            falhas.Add(item.Text + ": " + ex.GetBaseException().Message);
                        }
                        clicando = false;
                        foreach (var aberto in Application.OpenForms.Cast<Form>().Where(w => w.Owner == formulario).ToList())
                        {
                            var tela = aberto.Controls.OfType<BaseView>().SingleOrDefault();
                            if (tela != null && tela.Modulo == modulo.Tipo) abertos.Add(modulo.Tipo);
                            aberto.Close();
                        }
                        indice++;
                        return false;
                    }, TimeSpan.FromMinutes(2));
                }
            }
            finally
            {
                servidor.Parar();
                configuracoes.ServicosConfiguracao = servicos;
            }

            Assert.True(falhas.Count == 0, string.Join(Environment.NewLine, falhas));
            Assert.NotNull(itens);
            Assert.Equal(itens.Count, indice);
            Assert.Empty(repetidos);
            // The votes search is opened by no other screen; the screens that work only for a record
            // open from it (the attendance list from a session, permissions and duties from a user or
            // group, a document type's links from the type), not from the main menu.
            Assert.Contains(TipoModulo.ConsultaVotacoes, abertos);
            Assert.Empty(itens.Select(s => ((ModuloModel)s.Tag).Tipo).Intersect(new[] { TipoModulo.SessoesListaPresenca, TipoModulo.Permissoes, TipoModulo.Atribuicoes, TipoModulo.TiposDocumentosVinculos }));
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var modulos = session.Query<ModuloModel>().Where(w => !w.Filho).ToList()
                    .Where(w => w.MenuVinculo != null && !w.MenuVinculo.Oculto).Select(s => s.Tipo).ToList();
                Assert.Empty(modulos.Except(abertos));
            }
        }

        /// <summary>
        /// Calcular Prazos as the main menu opens it (Carregar()), standing alone: from a Thursday,
        /// five working days end on the next Thursday, past the weekend.
        /// </summary>
        [Fact]
        public void CalcularPrazos_DoMenu_CincoDiasUteisPassamOFimDeSemana()
        {
            string mensagem = null;
            DateTime? prazo = null;
            var passo = 0;
            var clicado = false;
            using (var sl = Tipos.Tela.Entrar(_programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Tipos.Tela.Abrir<BaseView>(sl, TipoModulo.CalcularPrazos);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    if (passo++ == 0)
                    {
                        ProgramaFixture.Controle<DateTextBox>(formulario, "DataInicialTextBox").Date = new DateTime(2046, 3, 8);
                        ProgramaFixture.Controle<NumericUpDown>(formulario, "DiasNumeric").Value = 5;
                        ProgramaFixture.Controle<ComboBox>(formulario, "ContagemComboBox").SelectedValue = TipoPrazoContagem.DiasUteis;
                        formulario.BeginInvoke(new Action(() =>
                        {
                            ProgramaFixture.Controle<Button>(formulario, "CalcularButton").PerformClick();
                            clicado = true;
                        }));
                        return false;
                    }
                    // Clicked from the message loop: a failure's message box (modal) is read once it is up.
                    if (mensagem == null && Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm" && f.Visible))
                        mensagem = ProgramaFixture.FecharMensagem();
                    if (!clicado) return false;
                    prazo = ProgramaFixture.Controle<DateTextBox>(formulario, "PrazoTextBox").NullDate;
                    return true;
                });
            }

            Assert.Null(mensagem);
            Assert.Equal(new DateTime(2046, 3, 15), prazo);
        }

        private static IEnumerable<Type> Hierarquia(Type tipo)
        {
            for (; tipo != typeof(BaseView); tipo = tipo.BaseType) yield return tipo;
        }
    }
}
