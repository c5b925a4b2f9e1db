using System;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views
{
    partial class LoginView
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - Não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.AlterarSenhaGroupBox = new System.Windows.Forms.GroupBox();
            this.SalvarButton = new System.Windows.Forms.Button();
            this.ConfirmarSenhaLabel = new System.Windows.Forms.Label();
            this.ConfirmarSenhaTextBox = new TextBoxEx();
            this.NovaSenhaLabel = new System.Windows.Forms.Label();
            this.NovaSenhaTextBox = new TextBoxEx();
            this.LoginGroupBox = new System.Windows.Forms.GroupBox();
            this.AlterarSenhaCheckBox = new System.Windows.Forms.CheckBox();
            this.SairButton = new System.Windows.Forms.Button();
            this.EntrarButton = new System.Windows.Forms.Button();
            this.SenhaLabel = new System.Windows.Forms.Label();
            this.UsuarioLabel = new System.Windows.Forms.Label();
            this.SenhaTextBox = new TextBoxEx();
            this.UsuarioTextBox = new TextBoxEx();
            this.AlterarSenhaGroupBox.SuspendLayout();
            this.LoginGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // AlterarSenhaGroupBox
            // 
            this.AlterarSenhaGroupBox.AutoSize = true;
            this.AlterarSenhaGroupBox.Controls.Add(this.SalvarButton);
            this.AlterarSenhaGroupBox.Controls.Add(this.ConfirmarSenhaLabel);
            this.AlterarSenhaGroupBox.Controls.Add(this.ConfirmarSenhaTextBox);
            this.AlterarSenhaGroupBox.Controls.Add(this.NovaSenhaLabel);
            this.AlterarSenhaGroupBox.Controls.Add(this.NovaSenhaTextBox);
            this.AlterarSenhaGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.AlterarSenhaGroupBox.Location = new System.Drawing.Point(5, 104);
            this.AlterarSenhaGroupBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.AlterarSenhaGroupBox.Name = "AlterarSenhaGroupBox";
            this.AlterarSenhaGroupBox.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.AlterarSenhaGroupBox.Size = new System.Drawing.Size(361, 101);
            this.AlterarSenhaGroupBox.TabIndex = 1;
            this.AlterarSenhaGroupBox.TabStop = false;
            this.AlterarSenhaGroupBox.Text = "Alterar senha";
            this.AlterarSenhaGroupBox.Visible = false;
            // 
            // SalvarButton
            // 
            this.SalvarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SalvarButton.Location = new System.Drawing.Point(278, 65);
            this.SalvarButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SalvarButton.Name = "SalvarButton";
            this.SalvarButton.Size = new System.Drawing.Size(75, 23);
            this.SalvarButton.TabIndex = 4;
            this.SalvarButton.Text = "&Salvar";
            this.toolTip.SetToolTip(this.SalvarButton, "Clique aqui para alterar a senha");
            this.SalvarButton.UseVisualStyleBackColor = true;
            this.SalvarButton.Click += new System.EventHandler(this.SalvarButtonClick);
            // 
            // ConfirmarSenhaLabel
            // 
            this.ConfirmarSenhaLabel.AutoSize = true;
            this.ConfirmarSenhaLabel.Location = new System.Drawing.Point(6, 42);
            this.ConfirmarSenhaLabel.MaximumSize = new System.Drawing.Size(100, 0);
            this.ConfirmarSenhaLabel.Name = "ConfirmarSenhaLabel";
            this.ConfirmarSenhaLabel.Size = new System.Drawing.Size(83, 13);
            this.ConfirmarSenhaLabel.TabIndex = 2;
            this.ConfirmarSenhaLabel.Text = "Confirmar senha";
            // 
            // ConfirmarSenhaTextBox
            // 
            this.ConfirmarSenhaTextBox.AccessibleName = "Confirmar Senha";
            this.ConfirmarSenhaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConfirmarSenhaTextBox.BaseText = "";
            this.ConfirmarSenhaTextBox.Location = new System.Drawing.Point(124, 39);
            this.ConfirmarSenhaTextBox.MaxLength = 25;
            this.ConfirmarSenhaTextBox.Name = "ConfirmarSenhaTextBox";
            this.ConfirmarSenhaTextBox.Required = true;
            this.ConfirmarSenhaTextBox.Size = new System.Drawing.Size(229, 20);
            this.ConfirmarSenhaTextBox.TabIndex = 3;
            this.toolTip.SetToolTip(this.ConfirmarSenhaTextBox, "Digite novamente a nova senha");
            this.ConfirmarSenhaTextBox.UseSystemPasswordChar = true;
            // 
            // NovaSenhaLabel
            // 
            this.NovaSenhaLabel.AutoSize = true;
            this.NovaSenhaLabel.Location = new System.Drawing.Point(6, 16);
            this.NovaSenhaLabel.Name = "NovaSenhaLabel";
            this.NovaSenhaLabel.Size = new System.Drawing.Size(65, 13);
            this.NovaSenhaLabel.TabIndex = 0;
            this.NovaSenhaLabel.Text = "Nova senha";
            // 
            // NovaSenhaTextBox
            // 
            this.NovaSenhaTextBox.AccessibleName = "Nova Senha";
            this.NovaSenhaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NovaSenhaTextBox.BaseText = "";
            this.NovaSenhaTextBox.Location = new System.Drawing.Point(124, 13);
            this.NovaSenhaTextBox.MaxLength = 25;
            this.NovaSenhaTextBox.Name = "NovaSenhaTextBox";
            this.NovaSenhaTextBox.Required = true;
            this.NovaSenhaTextBox.Size = new System.Drawing.Size(229, 20);
            this.NovaSenhaTextBox.TabIndex = 1;
            this.toolTip.SetToolTip(this.NovaSenhaTextBox, "Digite a nova senha");
            this.NovaSenhaTextBox.UseSystemPasswordChar = true;
            // 
            // LoginGroupBox
            // 
            this.LoginGroupBox.AutoSize = true;
            this.LoginGroupBox.Controls.Add(this.AlterarSenhaCheckBox);
            this.LoginGroupBox.Controls.Add(this.SairButton);
            this.LoginGroupBox.Controls.Add(this.EntrarButton);
            this.LoginGroupBox.Controls.Add(this.SenhaLabel);
            this.LoginGroupBox.Controls.Add(this.UsuarioLabel);
            this.LoginGroupBox.Controls.Add(this.SenhaTextBox);
            this.LoginGroupBox.Controls.Add(this.UsuarioTextBox);
            this.LoginGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.LoginGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoginGroupBox.Location = new System.Drawing.Point(5, 3);
            this.LoginGroupBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.LoginGroupBox.Name = "LoginGroupBox";
            this.LoginGroupBox.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.LoginGroupBox.Size = new System.Drawing.Size(361, 101);
            this.LoginGroupBox.TabIndex = 0;
            this.LoginGroupBox.TabStop = false;
            this.LoginGroupBox.Text = "Login";
            // 
            // AlterarSenhaCheckBox
            // 
            this.AlterarSenhaCheckBox.AutoSize = true;
            this.AlterarSenhaCheckBox.Location = new System.Drawing.Point(9, 69);
            this.AlterarSenhaCheckBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.AlterarSenhaCheckBox.Name = "AlterarSenhaCheckBox";
            this.AlterarSenhaCheckBox.Size = new System.Drawing.Size(88, 17);
            this.AlterarSenhaCheckBox.TabIndex = 4;
            this.AlterarSenhaCheckBox.Text = "&Alterar senha";
            this.toolTip.SetToolTip(this.AlterarSenhaCheckBox, "Marque essa opção para alterar sua senha");
            this.AlterarSenhaCheckBox.UseVisualStyleBackColor = true;
            this.AlterarSenhaCheckBox.CheckedChanged += new System.EventHandler(this.AlterarSenhaCheckBoxChanged);
            // 
            // SairButton
            // 
            this.SairButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SairButton.Location = new System.Drawing.Point(197, 65);
            this.SairButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.SairButton.Name = "SairButton";
            this.SairButton.Size = new System.Drawing.Size(75, 23);
            this.SairButton.TabIndex = 5;
            this.SairButton.Text = "Sai&r";
            this.toolTip.SetToolTip(this.SairButton, "Clique aqui para sair");
            this.SairButton.UseVisualStyleBackColor = true;
            // 
            // EntrarButton
            // 
            this.EntrarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EntrarButton.Location = new System.Drawing.Point(278, 65);
            this.EntrarButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.EntrarButton.Name = "EntrarButton";
            this.EntrarButton.Size = new System.Drawing.Size(75, 23);
            this.EntrarButton.TabIndex = 6;
            this.EntrarButton.Text = "&Entrar";
            this.toolTip.SetToolTip(this.EntrarButton, "Clique aqui para efetuar o login");
            this.EntrarButton.UseVisualStyleBackColor = true;
            this.EntrarButton.Click += new System.EventHandler(this.EntrarButtonClick);
            // 
            // SenhaLabel
            // 
            this.SenhaLabel.AutoSize = true;
            this.SenhaLabel.Location = new System.Drawing.Point(6, 42);
            this.SenhaLabel.Name = "SenhaLabel";
            this.SenhaLabel.Size = new System.Drawing.Size(38, 13);
            this.SenhaLabel.TabIndex = 2;
            this.SenhaLabel.Text = "Senha";
            // 
            // UsuarioLabel
            // 
            this.UsuarioLabel.AutoSize = true;
            this.UsuarioLabel.Location = new System.Drawing.Point(6, 16);
            this.UsuarioLabel.Name = "UsuarioLabel";
            this.UsuarioLabel.Size = new System.Drawing.Size(43, 13);
            this.UsuarioLabel.TabIndex = 0;
            this.UsuarioLabel.Text = "Usuário";
            // 
            // SenhaTextBox
            // 
            this.SenhaTextBox.AccessibleName = "Senha";
            this.SenhaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SenhaTextBox.BaseText = "";
            this.SenhaTextBox.Location = new System.Drawing.Point(124, 39);
            this.SenhaTextBox.MaxLength = 25;
            this.SenhaTextBox.Name = "SenhaTextBox";
            this.SenhaTextBox.Required = false;
            this.SenhaTextBox.Size = new System.Drawing.Size(229, 20);
            this.SenhaTextBox.TabIndex = 3;
            this.toolTip.SetToolTip(this.SenhaTextBox, "Digite sua senha");
            this.SenhaTextBox.UseSystemPasswordChar = true;
            // 
            // UsuarioTextBox
            // 
            this.UsuarioTextBox.AccessibleName = "Usuário";
            this.UsuarioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UsuarioTextBox.BaseText = "";
            this.UsuarioTextBox.Location = new System.Drawing.Point(124, 13);
            this.UsuarioTextBox.MaxLength = 35;
            this.UsuarioTextBox.Name = "UsuarioTextBox";
            this.UsuarioTextBox.Required = true;
            this.UsuarioTextBox.Size = new System.Drawing.Size(229, 20);
            this.UsuarioTextBox.TabIndex = 1;
            this.toolTip.SetToolTip(this.UsuarioTextBox, "Digite seu nome de usuário");
            // 
            // LoginView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.AlterarSenhaGroupBox);
            this.Controls.Add(this.LoginGroupBox);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(371, 0);
            this.Name = "LoginView";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.Size = new System.Drawing.Size(371, 210);
            this.Load += new System.EventHandler(this.LoginControlLoad);
            this.AlterarSenhaGroupBox.ResumeLayout(false);
            this.AlterarSenhaGroupBox.PerformLayout();
            this.LoginGroupBox.ResumeLayout(false);
            this.LoginGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox LoginGroupBox;
        private System.Windows.Forms.Label SenhaLabel;
        private System.Windows.Forms.Label UsuarioLabel;
        private TextBoxEx SenhaTextBox;
        private TextBoxEx UsuarioTextBox;
        private System.Windows.Forms.Button EntrarButton;
        private System.Windows.Forms.Button SairButton;
        private System.Windows.Forms.GroupBox AlterarSenhaGroupBox;
        private System.Windows.Forms.Label ConfirmarSenhaLabel;
        private TextBoxEx ConfirmarSenhaTextBox;
        private System.Windows.Forms.Label NovaSenhaLabel;
        private TextBoxEx NovaSenhaTextBox;
        private System.Windows.Forms.Button SalvarButton;
        private System.Windows.Forms.CheckBox AlterarSenhaCheckBox;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
