/*
 * The program's own container for the screen tests (xunit collection "Programa"): the test database
 * of BancoDadosFixture (schema and first rows), the session registered as Program.TentarConexao
 * registers it, then all that Program.Registrar registers (services, screens by TipoModulo key,
 * repositories, listeners); stored files go to a temporary folder, as Main's Arquivos setting does.
 * NovoEscopo gives a service locator over a new scope, as the program gives each window one;
 * Executar runs a window in its own message loop on an STA thread and calls a step at every tick
 * until the step says it is done, so modal windows the program opens (login) can be answered as a
 * user would; Principal opens the main window as at the program's start; FecharMensagem answers
 * the program's message boxes (modal under Mono) and gives their text, Entrar answers the login
 * window as the administrator.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Listeners;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Dados;
using NHibernate;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Cydebex.Siscam.Tests.Desktop
{
    [CollectionDefinition(ProgramaFixture.Colecao)]
    public class ProgramaColecao : ICollectionFixture<ProgramaFixture>
    {
    }

    public class ProgramaFixture : IDisposable
    {
        public const string Colecao = "Programa";

        public BancoDadosFixture Banco { get; }

        public IContainer Container { get; }

        public ProgramaFixture()
        {
            Banco = new BancoDadosFixture();
            var builder = new ContainerBuilder();
            builder.Register(ctx =>
            {
                var session = Banco.SessionFactory.OpenSession(ctx.Resolve<ServiceLocatorInterceptor>());
                session.FlushMode = FlushMode.Commit;
                return session;
            }).InstancePerLifetimeScope();
            builder.Register(ctx => Banco.SessionFactory.OpenStatelessSession()).InstancePerLifetimeScope();
            Program.Registrar(builder);
            Container = builder.Build();
            // As Main does with the Arquivos setting of App.config: stored files in a local folder.
            var configuracoes = Container.Resolve<Configuracao2>();
            configuracoes.ArmazenamentoCaminho = Path.Combine(Path.GetTempPath(), "siscam-testes-arquivos");
            configuracoes.ArmazenamentoRede = false;
        }

        public IServiceLocator NovoEscopo()
        {
            return new AutofacServiceLocator(Container.BeginLifetimeScope());
        }

        /// <summary>
        /// Builds the window on a new STA thread, runs it, and calls passo every 200 ms (also while a
        /// modal window it opened is up) until passo returns true, then closes it. Gives up after a
        /// minute. An exception of passo is rethrown here.
        /// </summary>
        public static void Executar(Func<Form> criar, Func<Form, bool> passo)
        {
            Executar(criar, passo, TimeSpan.FromMinutes(1));
        }

        /// <summary>
        /// As above, giving up after limite.
        /// </summary>
        public static void Executar(Func<Form> criar, Func<Form, bool> passo, TimeSpan limite)
        {
            Exception erro = null;
            var thread = new Thread(() =>
            {
                // Mono posts the completions of every WindowsFormsSynchronizationContext (a
                // BackgroundWorker's among them) to one control, made on the first thread that
                // used one: each window thread here gets its own, as the program's one UI thread has.
                var postagens = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
                if (postagens != null)
                {
                    var controle = new Control();
                    controle.CreateControl();
                    postagens.SetValue(null, controle);
                }
                Form formulario;
                try
                {
                    formulario = criar();
                }
                catch (Exception ex)
                {
                    // A window that cannot be built or loaded fails the test.
                    erro = ex;
                    return;
                }
                var inicio = DateTime.Now;
                var timer = new Timer { Interval = 200 };
                // Mono does not raise a timer's Tick again while its handler runs, so while a step
                // waits in a modal window it opened (a message box), a second timer calls it.
                var vigia = new Timer { Interval = 200 };
                var emPasso = 0;
                var fechando = false;
                var fechado = false;
                // Mono ends Application.Run by a quit it posts to the main window when that window
                // closes in the main loop; closed within a modal loop (a message box the run ends
                // on, a dialog closed but not yet out of its loop), the quit is lost and Run waits
                // for ever.
                Action encerrar = () =>
                {
                    // A modal loop still running ends first, its window hidden (Close may be refused),
                    // and the main window closes at a later tick, from the main loop.
                    var laco = Mwf == null ? formulario : Laco();
                    if (laco != formulario)
                    {
                        laco?.Hide();
                        return;
                    }
                    // Mono ignores Close on a window that a modal one left disabled: a run that is
                    // over and still open a tick later ends its loop.
                    if (fechado) Application.ExitThread();
                    else formulario.Close();
                    fechado = true;
                };
                EventHandler tick = (sender, args) =>
                {
                    if (fechando)
                    {
                        encerrar();
                        return;
                    }
                    if (sender == vigia && emPasso == 0) return;
                    bool fim;
                    emPasso++;
                    try
                    {
                        fim = passo(formulario) || DateTime.Now - inicio > limite;
                    }
                    catch (Exception ex)
                    {
                        erro = ex;
                        fim = true;
                    }
                    emPasso--;
                    if (!fim || fechando) return;
                    fechando = true;
                    // Only this thread's windows: a balloon a report's or an e-mail's thread showed
                    // stays listed in OpenForms after that thread ends, and closing it waits forever.
                    foreach (var aberto in Application.OpenForms.Cast<Form>().Where(f => f != formulario && !f.InvokeRequired).ToList()) aberto.Close();
                    encerrar();
                };
                timer.Tick += tick;
                vigia.Tick += tick;
                timer.Start();
                vigia.Start();
                Application.Run(formulario);
                timer.Stop();
                vigia.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            // A window thread kept from its loop past the limit (blocked, its ticks no longer
            // called) fails its test and is left behind in the background, so that it holds
            // neither the class's next tests nor the end of the process.
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(limite + TimeSpan.FromMinutes(1))) throw new TimeoutException("The window's thread did not end within a minute after the limit of " + limite + ".");
            if (erro != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(erro).Throw();
        }

        private static readonly Type Mwf = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic);

        /// <summary>
        /// The window of the loop the calling thread runs now: Mono keeps the form of the modal
        /// loop a tick runs in (a message box, the progress window of a save) as the main form of
        /// the thread's ApplicationContext (MWFThread.Current.Context). Null on .NET.
        /// </summary>
        public static Form Laco()
        {
            var corrente = Mwf?.GetProperty("Current", BindingFlags.Static | BindingFlags.Public).GetValue(null);
            return ((ApplicationContext)Mwf?.GetProperty("Context", BindingFlags.Instance | BindingFlags.Public).GetValue(corrente))?.MainForm;
        }

        /// <summary>
        /// The main window as the program opens it at its start: nobody logged in (screen tests
        /// before log users in and leave them bound), nothing left in the session the permission
        /// service shares with the window's notification worker, so that worker reads nothing while
        /// the login window opens on the same session.
        /// </summary>
        public Formulario<PrincipalView> Principal(IServiceLocator sl)
        {
            Container.Resolve<ISession>().Clear();
            Container.Resolve<PermissaoService>().Logout();
            var formulario = new Formulario<PrincipalView>(sl, TipoModulo.Principal);
            formulario.Controle.Carregar();
            formulario.Controle.Usuario = null;
            return formulario;
        }

        /// <summary>
        /// The message box the program has open (MessageBox.Show, modal): closes it and gives its
        /// text; null when none is open. Mono keeps the text in the box's msgbox_text field.
        /// </summary>
        public static string FecharMensagem()
        {
            var caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (caixa == null) return null;
            var texto = (string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa);
            caixa.Close();
            return texto;
        }

        /// <summary>
        /// Whether the main window's notification worker runs: it shares the sessions of the main
        /// window and of the permission service, so a step waits for it as a user's pace does.
        /// </summary>
        public static bool Notificando(Form principal)
        {
            var tela = ((Formulario<PrincipalView>)principal).Controle;
            var worker = (System.ComponentModel.BackgroundWorker)typeof(PrincipalView).GetField("NotificacoesWorker", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tela);
            return worker.IsBusy;
        }

        /// <summary>
        /// The login window the main window opens: logs the administrator in; false when none is open.
        /// </summary>
        public static bool Entrar()
        {
            var login = Application.OpenForms.OfType<Formulario<LoginView>>().FirstOrDefault();
            if (login == null) return false;
            Controle<TextBox>(login, "UsuarioTextBox").Text = BancoDadosFixture.Administrador[0];
            Controle<TextBox>(login, "SenhaTextBox").Text = BancoDadosFixture.Administrador[1];
            Controle<Button>(login, "EntrarButton").PerformClick();
            return true;
        }

        public static T Controle<T>(Control raiz, string nome) where T : Control
        {
            return (T)raiz.Controls.Find(nome, true).Single();
        }

        public void Dispose()
        {
            Container.Dispose();
            Banco.Dispose();
        }
    }
}
