/*
 * What the screen tests of the type tables, boxes and document kinds share: a scope logged in as
 * the administrator (as LoginView leaves it: the user bound in the scope, the permissions loaded;
 * the coat of arms bound as Main binds it; dates in pt-BR, as the program reads and writes them),
 * the toolbar items of a screen by name, a window of the program opened by its module key, the
 * answer to its Yes/No question, data written before a test, and a document type made through
 * its screen.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Dados;
using Cydebex.Siscam.Tests.Desktop;
using NHibernate;
using NHibernate.Linq;

namespace Cydebex.Siscam.Tests.Tipos
{
    public static class Tela
    {
        public static IServiceLocator Entrar(ProgramaFixture programa)
        {
            var sl = programa.NovoEscopo();
            Documentos.Apoio.Entrar(sl);
            return sl;
        }

        public static Formulario<T> Abrir<T>(IServiceLocator sl, TipoModulo modulo) where T : BaseView
        {
            return new Formulario<T>(sl, modulo) { Text = modulo.ToString() };
        }

        public static ToolStripItem Item(Control raiz, string nome)
        {
            return Todos(raiz).OfType<ToolStrip>().SelectMany(s => Itens(s.Items)).First(f => f.Name == nome);
        }

        public static T Controle<T>(Control raiz, string nome) where T : Control
        {
            return ProgramaFixture.Controle<T>(raiz, nome);
        }

        /// <summary>
        /// A control a view keeps in a field (of its class or of a class it derives from), named or
        /// not.
        /// </summary>
        public static T Campo<T>(object view, string nome)
        {
            for (var tipo = view.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                var campo = tipo.GetField(nome, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly);
                if (campo != null) return (T)campo.GetValue(view);
            }
            throw new ArgumentException(nome);
        }

        public static Formulario<T> Aberto<T>() where T : BaseView
        {
            return Application.OpenForms.OfType<Formulario<T>>().LastOrDefault();
        }

        private static System.Collections.Generic.IEnumerable<ToolStripItem> Itens(ToolStripItemCollection itens)
        {
            foreach (ToolStripItem item in itens)
            {
                yield return item;
                var menu = item as ToolStripDropDownItem;
                if (menu == null) continue;
                foreach (var filho in Itens(menu.DropDownItems)) yield return filho;
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control raiz)
        {
            foreach (Control c in raiz.Controls)
            {
                yield return c;
                foreach (var f in Todos(c)) yield return f;
            }
        }

        /// <summary>
        /// Selects the combo's first item that matches, as the user picks it, and gives it.
        /// </summary>
        public static T Escolher<T>(ComboBox combo, Func<T, bool> item)
        {
            combo.SelectedIndex = combo.Items.Cast<T>().ToList().FindIndex(f => item(f));
            return (T)combo.SelectedItem;
        }

        /// <summary>
        /// The report the program has open (RelatorioView, on a thread of its own): its text as the
        /// viewer shows it, and the window closed by its own thread; null while none is open.
        /// </summary>
        public static string LerRelatorio()
        {
            var relatorio = Aberto<RelatorioView>();
            // Shown once loaded.
            if (relatorio == null || !relatorio.Visible) return null;
            var arquivo = System.IO.Path.GetTempFileName();
            ((ReportDocument)Controle<CrystalReportViewer>(relatorio, "CrystalReportViewer").ReportSource).ExportToDisk(ExportFormatType.Text, arquivo);
            var texto = System.IO.File.ReadAllText(arquivo);
            System.IO.File.Delete(arquivo);
            relatorio.BeginInvoke((Action)relatorio.Close);
            return texto;
        }

        /// <summary>
        /// Answers the program's open message box (a Yes/No question) with the button of the given
        /// text; false while none is open.
        /// </summary>
        public static bool Responder(string botao)
        {
            var caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (caixa == null) return false;
            Todos(caixa).OfType<Button>().First(b => b.Text.Replace("&", "") == botao).PerformClick();
            return true;
        }

        /// <summary>
        /// Writes the data a test starts from in one transaction, on a session of the program's
        /// container, logged in (the data-layer listeners audit who wrote).
        /// </summary>
        public static void Gravar(ProgramaFixture programa, Action<ISession> acao)
        {
            using (var sl = Entrar(programa))
            {
                var session = sl.Get<ISession>();
                using (var transacao = session.BeginTransaction())
                {
                    acao(session);
                    session.Flush();
                    transacao.Commit();
                }
            }
        }

        public static ISession Sessao(ProgramaFixture programa)
        {
            return programa.Banco.SessionFactory.OpenSession();
        }

        /// <summary>
        /// A document type made as Tabelas > Tipos de Documentos makes one (CadastrarView with its
        /// descriptions, the first numbering, list module and menu, then OK), as saved.
        /// </summary>
        public static TipoDocumentoModel CadastrarTipoDocumento(ProgramaFixture programa, string descricao)
        {
            var cadastrado = false;
            using (var sl = Entrar(programa))
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = Abrir<global::Cydebex.Siscam.Desktop.Views.TiposDocumentos.CadastrarView>(sl, TipoModulo.TiposDocumentosCadastro);
                    formulario.Controle.Carregar();
                    return formulario;
                }, formulario =>
                {
                    // Saved, the window closes; still open, it refused the type.
                    if (cadastrado) return true;
                    Controle<TextBox>(formulario, "DescricaoTextBox").Text = descricao;
                    Controle<TextBox>(formulario, "DescricoesTextBox").Text = descricao + "s";
                    Controle<Button>(formulario, "OkButton").PerformClick();
                    cadastrado = true;
                    return false;
                });
            }
            using (var session = Sessao(programa))
                return session.Query<TipoDocumentoModel>().Single(w => w.Descricao == descricao);
        }
    }
}
