/*
 * Runs the login panel. Validar, shared by both buttons, looks the user up by login and reports
 * each rejection by throwing ValidacaoExcecao with the control that caused it. Entrar validates,
 * binds the found user in the service locator and calls Sair(true). Salvar also checks the
 * confirmation field, then stores the password from GerarSenha, clears the forced-change flag and
 * saves. When Excecao returns true the exception is dropped; otherwise it is rethrown.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class LoginView : BaseView
    {
        public LoginView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // InitializeComponent builds TextBoxEx fields that read this static default, so it is
            // set to Normal only for that call and then restored for other views.
            var characterCasing = TextBoxEx.DefaultCharacterCasing;
            TextBoxEx.DefaultCharacterCasing = CharacterCasing.Normal;
            InitializeComponent();
            TextBoxEx.DefaultCharacterCasing = characterCasing;
        }

        public override void Carregar()
        {
            base.Carregar();

            // Casing is set to Normal so the typed login and passwords reach Validar unchanged.
            UsuarioTextBox.CharacterCasing = CharacterCasing.Normal;
            SenhaTextBox.CharacterCasing = CharacterCasing.Normal;
            ConfirmarSenhaTextBox.CharacterCasing = CharacterCasing.Normal;
            NovaSenhaTextBox.CharacterCasing = CharacterCasing.Normal;

            LoginGroupBox.Font = Font;
            AlterarSenhaGroupBox.Font = Font;

            SairButton.Click += CancelarClick;
        }

        private void AlterarSenhaCheckBoxChanged(object sender, EventArgs e)
        {
            AlterarSenhaGroupBox.Visible = AlterarSenhaCheckBox.Checked;
            NovaSenhaTextBox.Clear();
            ConfirmarSenhaTextBox.Clear();

            // The parent form is laid out again around the group box that was just shown or hidden.
            // Mono hands an empty size on to X (BadValue, then the window is lost): the form goes
            // straight to its content's size, as AutoSize does.
            ParentForm.Size = ParentForm.PreferredSize;
        }

        private void LoginControlLoad(object sender, EventArgs e)
        {
            ParentForm.AcceptButton = EntrarButton;
            ParentForm.CancelButton = SairButton;
        }

        /// <summary>
        /// Checks run in this order: unknown login, inactive user, forced change, credentials, then
        /// confirmation. With tudo false, a forced change ticks the checkbox to open the change
        /// fields and stops. With tudo true that check is skipped, so Salvar reaches the credential
        /// and confirmation checks.
        /// </summary>
        private UsuarioModel Validar(bool tudo = false)
        {
            var login = UsuarioTextBox.Text;
            var senha = SenhaTextBox.Text;
            var usuario = Repositorio<UsuarioModel>().CarregarPeloLogin(login);

            if (usuario == null)
            {
                throw new ValidacaoExcecao("Usuário(a) ou senha invalido!", UsuarioTextBox);
            }
            else if (!usuario.Ativo)
            {
                throw new ValidacaoExcecao("Usuário(a) inativo!", UsuarioTextBox);
            }
            else if (!tudo && usuario.ForcarTrocaSenha)
            {
                AlterarSenhaCheckBox.Checked = true;
                throw new ValidacaoExcecao("É necessário trocar a senha do seu usuário(a)!", NovaSenhaTextBox);
            }
            else if (!usuario.Valido(login, senha))
            {
                throw new ValidacaoExcecao("Usuário(a) ou senha invalido!", UsuarioTextBox);
            }
            else if (tudo && NovaSenhaTextBox.Text != ConfirmarSenhaTextBox.Text)
            {
                throw new ValidacaoExcecao("Campos SENHA e CONFIRMAR SENHA diferentes!", NovaSenhaTextBox);
            }

            return usuario;
        }

        protected virtual void EntrarButtonClick(object sender, EventArgs e)
        {
            try
            {
                var usuario = Validar();

                // The validated user is registered with singleton reuse before the view closes.
                ServiceLocator.Bind(locator => usuario, ServiceLocatorReuse.Singleton);

                Sair(true);

            }
            catch (Exception excecao)
            {
                if (this.Excecao(excecao))
                {
                    return;
                }

                throw;
            }
        }

        [TransacaoAspect]
        protected virtual void SalvarButtonClick(object sender, EventArgs e)
        {
            try
            {
                var usuario = Validar(true);

                if (usuario.Valido(UsuarioTextBox.Text, NovaSenhaTextBox.Text))
                {
                    throw new ValidacaoExcecao("A nova senha deve ser diferente da antiga!", NovaSenhaTextBox);
                }

                usuario.Senha = Configuracao2.GerarSenha(NovaSenhaTextBox.Text);
                usuario.ForcarTrocaSenha = false;

                Salvar(usuario);

                // The new password goes into the login field, and unticking the checkbox hides and
                // clears the change fields, so Entrar can follow.
                SenhaTextBox.Text = NovaSenhaTextBox.Text;
                AlterarSenhaCheckBox.Checked = false;

            }
            catch (Exception excecao)
            {
                if (Excecao(excecao))
                {
                    return;
                }

                throw;
            }
        }
    }
}
