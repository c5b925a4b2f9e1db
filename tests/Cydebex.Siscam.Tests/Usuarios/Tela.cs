/*
 * Opens one screen of the program as the main menu does, for the screen tests of Usuarios and
 * Autores: a new service scope of the program's container with a user logged in as LoginView logs
 * one in (bound to the scope, rights loaded by PermissaoService.Login), the view taken by its
 * TipoModulo key into a Formulario, Carregar, then the steps run one after another on the window's
 * message loop (a step returns false to be called again at the next tick), under the Brazilian
 * culture the program runs in. EscolherArquivo answers the program's file dialog as a user would.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Dados;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate;
using NHibernate.Linq;

namespace Cydebex.Siscam.Tests.Usuarios
{
    internal static class Tela
    {
        public static UsuarioModel Entrar(IServiceLocator sl)
        {
            return Documentos.Apoio.Entrar(sl);
        }

        /// <summary>
        /// As Entrar, with the user of login logged in instead of the administrator.
        /// </summary>
        public static UsuarioModel Entrar(IServiceLocator sl, string login)
        {
            Entrar(sl);
            var usuario = sl.Get<IRepositorio<UsuarioModel>>().CarregarPeloLogin(login);
            sl.Bind(l => usuario, ServiceLocatorReuse.Singleton);
            sl.Get<PermissaoService>().Login(usuario);
            return usuario;
        }

        public static void Executar<T>(IServiceLocator sl, TipoModulo modulo, Action<T> carregar, params Func<Formulario<T>, bool>[] passos) where T : BaseView
        {
            var indice = 0;
            // The program runs on Brazilian Windows: dates typed as dd/MM/yyyy.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.GetCultureInfo("pt-BR");
            ProgramaFixture.Executar(() =>
            {
                var formulario = new Formulario<T>(sl, modulo);
                carregar(formulario.Controle);
                return formulario;
            }, formulario => passos[indice]((Formulario<T>)formulario) && ++indice == passos.Length);
        }

        public static T Controle<T>(Control raiz, string nome) where T : Control
        {
            return ProgramaFixture.Controle<T>(raiz, nome);
        }

        public static void Clicar(Control raiz, string ferramenta)
        {
            var item = raiz.Controls.Find(ferramenta.Split('.')[0], true).OfType<ToolStrip>().Single()
                .Items.Find(ferramenta.Split('.')[1], true).Single();
            var dividido = item as ToolStripSplitButton;
            if (dividido != null) dividido.PerformButtonClick();
            else item.PerformClick();
        }

        /// <summary>
        /// The file dialog the program has open (modal; under Mono a DialogForm over the
        /// FileDialog): types caminho as the file name and clicks its Open/Save button; false when
        /// none is open.
        /// </summary>
        public static bool EscolherArquivo(string caminho)
        {
            var janela = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
            var dialogo = janela?.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(janela) as FileDialog;
            if (dialogo == null) return false;
            Func<string, object> campo = nome => typeof(FileDialog).GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialogo);
            // On the dialog's own thread (a report's preview runs on a thread of its own).
            janela.Invoke((Action)(() =>
            {
                ((ComboBox)campo("fileNameComboBox")).Text = caminho;
                ((Button)campo("openSaveButton")).PerformClick();
            }));
            return true;
        }
    }
}
