/*
 * Collects the current password, a new one and its confirmation, and closes with OK only when both
 * checks pass. The OK click first compares the new password with its confirmation, then raises
 * ValidatePassword with the current password. A handler rejects the password by throwing, and its
 * message is shown while the dialog stays open. OldPassword and NewPassword are filled in for the
 * caller only after both checks succeed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class ChangePasswordDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel SenhaAtualPanel;
        private TextBox SenhaAtualTextBox;
        private Label SenhaAtualLabel;
        private Panel NovaSenhaPanel;
        private TextBox NovaSenhaTextBox;
        private Label NovaSenhaLabel;
        private Panel ConfirmarNovaSenhaPanel;
        private TextBox ConfirmarNovaSenhaTextBox;
        private Label ConfirmarNovaSenhaLabel;
        private Panel BotoesPanel;
        private Button CancelarButton;
        private Button OkButton;

        public event EventHandler<ChangePasswordValidateEventArgs> ValidatePassword;

        public ChangePasswordDialog()
        {
            InitializeComponent();
            // Keeps the font family but applies the configured size once the controls exist.
            Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }

        private void CancelarButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            // Plain ordinal string comparison, so case counts; two empty boxes pass this check.
            if (NovaSenhaTextBox.Text != ConfirmarNovaSenhaTextBox.Text)
            {
                MessageBox.Show(this, "A confirmação não confere com a nova senha.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            var args = new ChangePasswordValidateEventArgs(SenhaAtualTextBox.Text);

            // Any exception from a handler is the rejection signal: its message is shown and the
            // dialog stays open with the typed values.
            try
            {
                OnValidatePassword(args);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // These are set only on success, so after Cancel they keep their previous values,
            // which are null on a fresh dialog.
            OldPassword = SenhaAtualTextBox.Text;
            NewPassword = NovaSenhaTextBox.Text;
            DialogResult = DialogResult.OK;

            Close();
        }

        protected virtual void OnValidatePassword(ChangePasswordValidateEventArgs e)
        {
            // Copied to a local so that a handler removed between the null test and the call can't
            // cause a null dereference.
            var handler = ValidatePassword;
            if (handler != null) handler(this, e);
        }

        public string OldPassword { get; private set; }

        public string NewPassword { get; private set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SenhaAtualPanel = new Panel();
            SenhaAtualTextBox = new TextBox();
            SenhaAtualLabel = new Label();
            NovaSenhaPanel = new Panel();
            NovaSenhaTextBox = new TextBox();
            NovaSenhaLabel = new Label();
            ConfirmarNovaSenhaPanel = new Panel();
            ConfirmarNovaSenhaTextBox = new TextBox();
            ConfirmarNovaSenhaLabel = new Label();
            BotoesPanel = new Panel();
            CancelarButton = new Button();
            OkButton = new Button();
            SenhaAtualPanel.SuspendLayout();
            NovaSenhaPanel.SuspendLayout();
            ConfirmarNovaSenhaPanel.SuspendLayout();
            BotoesPanel.SuspendLayout();
            SuspendLayout();
            // 
            // SenhaAtualPanel
            // 
            SenhaAtualPanel.AutoSize = true;
            SenhaAtualPanel.Controls.Add(SenhaAtualTextBox);
            SenhaAtualPanel.Controls.Add(SenhaAtualLabel);
            SenhaAtualPanel.Dock = DockStyle.Top;
            SenhaAtualPanel.Location = new Point(0, 0);
            SenhaAtualPanel.Name = "SenhaAtualPanel";
            SenhaAtualPanel.Size = new Size(290, 48);
            SenhaAtualPanel.TabIndex = 0;
            // 
            // SenhaAtualTextBox
            // 
            SenhaAtualTextBox.Location = new Point(15, 25);
            SenhaAtualTextBox.Name = "SenhaAtualTextBox";
            SenhaAtualTextBox.Size = new Size(263, 20);
            SenhaAtualTextBox.TabIndex = 1;
            SenhaAtualTextBox.UseSystemPasswordChar = true;
            // 
            // SenhaAtualLabel
            // 
            SenhaAtualLabel.AutoSize = true;
            SenhaAtualLabel.Location = new Point(12, 9);
            SenhaAtualLabel.Name = "SenhaAtualLabel";
            SenhaAtualLabel.Size = new Size(65, 13);
            SenhaAtualLabel.TabIndex = 0;
            SenhaAtualLabel.Text = "Senha Atual";
            // 
            // NovaSenhaPanel
            // 
            NovaSenhaPanel.AutoSize = true;
            NovaSenhaPanel.Controls.Add(NovaSenhaTextBox);
            NovaSenhaPanel.Controls.Add(NovaSenhaLabel);
            NovaSenhaPanel.Dock = DockStyle.Top;
            NovaSenhaPanel.Location = new Point(0, 48);
            NovaSenhaPanel.Name = "NovaSenhaPanel";
            NovaSenhaPanel.Size = new Size(290, 48);
            NovaSenhaPanel.TabIndex = 1;
            // 
            // NovaSenhaTextBox
            // 
            NovaSenhaTextBox.Location = new Point(15, 25);
            NovaSenhaTextBox.Name = "NovaSenhaTextBox";
            NovaSenhaTextBox.Size = new Size(263, 20);
            NovaSenhaTextBox.TabIndex = 1;
            NovaSenhaTextBox.UseSystemPasswordChar = true;
            // 
            // NovaSenhaLabel
            // 
            NovaSenhaLabel.AutoSize = true;
            NovaSenhaLabel.Location = new Point(12, 9);
            NovaSenhaLabel.Name = "NovaSenhaLabel";
            NovaSenhaLabel.Size = new Size(67, 13);
            NovaSenhaLabel.TabIndex = 0;
            NovaSenhaLabel.Text = "Nova Senha";
            // 
            // ConfirmarNovaSenhaPanel
            // 
            ConfirmarNovaSenhaPanel.AutoSize = true;
            ConfirmarNovaSenhaPanel.Controls.Add(ConfirmarNovaSenhaTextBox);
            ConfirmarNovaSenhaPanel.Controls.Add(ConfirmarNovaSenhaLabel);
            ConfirmarNovaSenhaPanel.Dock = DockStyle.Top;
            ConfirmarNovaSenhaPanel.Location = new Point(0, 96);
            ConfirmarNovaSenhaPanel.Name = "ConfirmarNovaSenhaPanel";
            ConfirmarNovaSenhaPanel.Size = new Size(290, 48);
            ConfirmarNovaSenhaPanel.TabIndex = 2;
            // 
            // ConfirmarNovaSenhaTextBox
            // 
            ConfirmarNovaSenhaTextBox.Location = new Point(15, 25);
            ConfirmarNovaSenhaTextBox.Name = "ConfirmarNovaSenhaTextBox";
            ConfirmarNovaSenhaTextBox.Size = new Size(263, 20);
            ConfirmarNovaSenhaTextBox.TabIndex = 1;
            ConfirmarNovaSenhaTextBox.UseSystemPasswordChar = true;
            // 
            // ConfirmarNovaSenhaLabel
            // 
            ConfirmarNovaSenhaLabel.AutoSize = true;
            ConfirmarNovaSenhaLabel.Location = new Point(12, 9);
            ConfirmarNovaSenhaLabel.Name = "ConfirmarNovaSenhaLabel";
            ConfirmarNovaSenhaLabel.Size = new Size(114, 13);
            ConfirmarNovaSenhaLabel.TabIndex = 0;
            ConfirmarNovaSenhaLabel.Text = "Confirmar Nova Senha";
            // 
            // BotoesPanel
            // 
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(CancelarButton);
            BotoesPanel.Controls.Add(OkButton);
            BotoesPanel.Dock = DockStyle.Top;
            BotoesPanel.Location = new Point(0, 144);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(290, 32);
            BotoesPanel.TabIndex = 3;
            // 
            // CancelarButton
            // 
            CancelarButton.DialogResult = DialogResult.Cancel;
            CancelarButton.Location = new Point(122, 6);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new Size(75, 23);
            CancelarButton.TabIndex = 1;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;
            CancelarButton.Click += new EventHandler(CancelarButtonClick);
            // 
            // OkButton
            // 
            OkButton.Location = new Point(203, 6);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(75, 23);
            OkButton.TabIndex = 0;
            OkButton.Text = "&OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += new EventHandler(OkButtonClick);
            // 
            // ChangePasswordDialog
            // 
            AcceptButton = OkButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = CancelarButton;
            ClientSize = new Size(290, 177);
            Controls.Add(BotoesPanel);
            Controls.Add(ConfirmarNovaSenhaPanel);
            Controls.Add(NovaSenhaPanel);
            Controls.Add(SenhaAtualPanel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChangePasswordDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Alterar Senha";
            SenhaAtualPanel.ResumeLayout(false);
            SenhaAtualPanel.PerformLayout();
            NovaSenhaPanel.ResumeLayout(false);
            NovaSenhaPanel.PerformLayout();
            ConfirmarNovaSenhaPanel.ResumeLayout(false);
            ConfirmarNovaSenhaPanel.PerformLayout();
            BotoesPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }

    public class ChangePasswordValidateEventArgs : EventArgs
    {
        public string OldPassword { get; }

        public ChangePasswordValidateEventArgs(string oldPassword)
        {
            OldPassword = oldPassword;
        }
    }
}
