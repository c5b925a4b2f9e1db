/*
 * Module keys (TipoModulo) as the program joins them to its screens: one screen registered under each
 * key, every screen of the program registered, and every module of the first rows opened from the main
 * menu as a user opens it (ModuloClick / ModuloDocumentoClick → ObterNovoForm → Formulario<T>).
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
using Cydebex.Siscam.Dados.Servicos;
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
                    // As at the program's start: nobody logged in, and nothing left in the session the
                    // permission service shares with the main window's worker (other screen tests
                    // log users in and close that window while its worker runs).
                    _programa.Container.Resolve<NHibernate.ISession>().Clear();
                    _programa.Container.Resolve<PermissaoService>().Logout();
                    ProgramaFixture.Executar(() =>
                    {
                        var formulario = new Formulario<PrincipalView>(sl, TipoModulo.Principal);
                        formulario.Controle.Carregar();
                        return formulario;
                    }, formulario =>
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
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                var modulos = session.Query<ModuloModel>().Where(w => !w.Filho).ToList()
                    .Where(w => w.MenuVinculo != null && !w.MenuVinculo.Oculto).Select(s => s.Tipo).ToList();
                Assert.Empty(modulos.Except(abertos));
            }
        }

        private static IEnumerable<Type> Hierarquia(Type tipo)
        {
            for (; tipo != typeof(BaseView); tipo = tipo.BaseType) yield return tipo;
        }
    }
}
