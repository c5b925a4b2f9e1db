/*
 * Drives the license and login windows as a user would, through ProgramaFixture.Executar, which
 * runs each window on its own thread and calls the step lambda at every tick until the step
 * returns true or the window closes. Each step keeps a counter, passo, read with a post-increment,
 * so the first tick runs case 0, the next case 1, and so on. Values a step reads are kept in
 * locals and asserted only after Executar returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Tests.Dados;
using NHibernate;
using NHibernate.Linq;
using Xunit;

namespace Cydebex.Siscam.Tests.Desktop
{
    [Collection(ProgramaFixture.Colecao)]
    public class InicioProgramaTests
    {
        private readonly ProgramaFixture _programa;

        public InicioProgramaTests(ProgramaFixture programa)
        {
            _programa = programa;
        }

        [Fact]
        public void Licenca_SerialVazioOuErrado_NaoLiberaONemGrava()
        {
            var resultados = new List<DialogResult>();
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<LicencaView>(sl, TipoModulo.Licenca) { Text = "Licença" };
                    formulario.Controle.Carregar(true);
                    return formulario;
                }, formulario =>
                {
                    var serial = ProgramaFixture.Controle<TextBox>(formulario, "SerialTextBox");
                    var data = ProgramaFixture.Controle<DateTextBox>(formulario, "DataTextBox");
                    var ok = ProgramaFixture.Controle<Button>(formulario, "OkButton");
                    switch (passo++)
                    {
                        case 0:
                            serial.Text = string.Empty;
                            data.Date = DateTime.Today.AddYears(1);
                            ok.PerformClick();
                            return false;
                        case 1:
                            // Still None here means the empty serial did not close the dialog as
                            // accepted.
                            resultados.Add(formulario.DialogResult);
                            // A serial the assertions expect to be refused: the window must stay
                            // at DialogResult None.
                            serial.Text = "0123456789ABCDEF0123456789ABCDEF";
                            ok.PerformClick();
                            return false;
                        default:
                            resultados.Add(formulario.DialogResult);
                            return true;
                    }
                });
            }

            // Two results, one per attempt; the default case then ends the run and closes the
            // window.
            Assert.Equal(new List<DialogResult> { DialogResult.None, DialogResult.None }, resultados);
            // A fresh session from the factory reads the stored configuration, so the check sees
            // the database and not any scope's cached state. A license date still not after now
            // means neither attempt was saved.
            using (var session = _programa.Banco.SessionFactory.OpenSession())
            {
                Assert.False(new ConfiguracaoService(session).Get<Configuracao2>(TipoSistema.Siscam).DataLicenca > DateTime.Now);
            }
        }

        [Fact]
        public void Login_Administrador_SenhaErradaRecusadaSenhaCertaEntra()
        {
            bool? logadoComSenhaErrada = null;
            DialogResult resultado = DialogResult.None;
            var passo = 0;
            using (var sl = _programa.NovoEscopo())
            {
                ProgramaFixture.Executar(() =>
                {
                    var formulario = new Formulario<LoginView>(sl, TipoModulo.Login) { Text = "Login" };
                    formulario.Controle.Carregar();
                    // Captured on FormClosed because the window is closed and its loop over by the
                    // time Executar returns.
                    formulario.FormClosed += (sender, args) => resultado = ((Form)sender).DialogResult;
                    return formulario;
                }, formulario =>
                {
                    var usuario = ProgramaFixture.Controle<TextBox>(formulario, "UsuarioTextBox");
                    var senha = ProgramaFixture.Controle<TextBox>(formulario, "SenhaTextBox");
                    var entrar = ProgramaFixture.Controle<Button>(formulario, "EntrarButton");
                    switch (passo++)
                    {
                        case 0:
                            usuario.Text = BancoDadosFixture.Administrador[0];
                            senha.Text = "errada";
                            entrar.PerformClick();
                            return false;
                        case 1:
                            // Counts as logged in if the wrong password gave OK or hid the window.
                            logadoComSenhaErrada = formulario.DialogResult == DialogResult.OK || !formulario.Visible;
                            senha.Text = BancoDadosFixture.Administrador[1];
                            entrar.PerformClick();
                            return false;
                        // Never returns true: the run ends when the correct login closes the
                        // window, or at Executar's one-minute limit, which leaves resultado at
                        // None and fails the assertion below.
                        default:
                            return false;
                    }
                });

                Assert.False(logadoComSenhaErrada);
                Assert.Equal(DialogResult.OK, resultado);
                // Expects the scope's bound UsuarioModel to be the administrator after the
                // successful login.
                Assert.Equal(BancoDadosFixture.Administrador[0], sl.Get<UsuarioModel>().Login);
            }
        }
    }
}
