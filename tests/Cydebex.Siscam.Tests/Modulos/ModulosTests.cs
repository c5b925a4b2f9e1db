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

            // Every key opens a window hosting the screen registered under it, as Formulario<T> does;
            // a message box the screen shows on the way counts as a failure.
            var falhas = new List<string>();
            var atual = default(TipoModulo);
            var emCurso = false;
            using (var sl = _programa.NovoEscopo())
            {
                ProgramaFixture.Executar(() => new Form(), host =>
                {
                    var mensagem = ProgramaFixture.FecharMensagem();
                    if (mensagem != null) System.IO.File.AppendAllText("/tmp/base2_prog.txt", "MSG " + atual + " " + mensagem + "\n" + string.Join("\n", new System.Diagnostics.StackTrace(false).ToString().Split('\n').Where(l => l.Contains("Cydebex.Siscam.Desktop") && !l.Contains("__a$")).Take(4)) + "\n");
                    if (mensagem != null) falhas.Add(atual + ": " + mensagem);
                    if (emCurso) return false;
                    emCurso = true;
                    foreach (var registro in registros.Where(w => w.Chave != TipoModulo.Mapa))
                    {
                        atual = registro.Chave;
                        System.IO.File.AppendAllText("/tmp/base2_prog.txt", atual + "\n");
                        try
                        {
                            using (var formulario = new Formulario<BaseView>(sl, registro.Chave))
                            {
                                if (registro.Tipo != typeof(BaseView) && formulario.Controle.GetType() != registro.Tipo)
                                    falhas.Add(registro.Chave + ": " + formulario.Controle.GetType());
                            }
                        }
                        catch (Exception ex)
                        {
                            falhas.Add(registro.Chave + ": " + ex.GetBaseException().Message);
                            System.IO.File.AppendAllText("/tmp/base2_prog.txt", "EXC " + atual + " " + ex.GetBaseException().Message + "\n" + string.Join("\n", ex.GetBaseException().StackTrace.Split('\n').Where(l => l.Contains("Cydebex")).Take(3)) + "\n");
                        }
                    }
                    return true;
                }, TimeSpan.FromMinutes(5));
            }
            Assert.True(falhas.Count == 0, string.Join(Environment.NewLine, falhas));
        }

        [Fact]
        public void MenuPrincipal_CadaModuloDasLinhasIniciaisAbreSuaTela()
        {
            var falhas = new List<string>();
            var abertos = new List<TipoModulo>();
            List<ToolStripMenuItem> itens = null;
            var indice = 0;
            var clicando = false;
            using (var sl = _programa.NovoEscopo())
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<PrincipalView>(sl, TipoModulo.Principal);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    var mensagem = ProgramaFixture.FecharMensagem();
                    if (mensagem != null) falhas.Add((itens != null ? itens[indice].Text : "Login") + ": " + mensagem);
                    if (clicando || mensagem != null || ProgramaFixture.Entrar()) return false;
                    if (itens == null)
                    {
                        // As a user, once the main window has loaded its notifications (a worker that
                        // shares the permission service's session with the screens).
                        var menu = ProgramaFixture.Controle<MenuStrip>(formulario, "PrincipalMenu");
                        if (!menu.Visible || Notificando(formulario)) return false;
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
                }, TimeSpan.FromMinutes(5));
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

        private static bool Notificando(Form principal)
        {
            var tela = ((Formulario<PrincipalView>)principal).Controle;
            var worker = (BackgroundWorker)typeof(PrincipalView).GetField("NotificacoesWorker", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
            return worker.IsBusy;
        }
    }
}
