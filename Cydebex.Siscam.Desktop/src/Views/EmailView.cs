/*
 * A dialog that collects sender, recipients, subject and body, and sends them with the attachments
 * handed in by its caller. Carregar must run first: it fills the fields and stores the attachment
 * list that EnviarButtonClick later copies into the message. The recipient field is either typed
 * or filled from an author search dialog. Both buttons close the view through Sair with OK or
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Servicos;

namespace Cydebex.Siscam.Desktop.Views
{
    /// <summary>
    /// A WinForms view that turns its four text fields into a MailMessage and hands it to
    /// EmailService for sending. The sender, subject and body come from Carregar, but
    /// EnviarButtonClick reads all fields as they stand at click time, so the user's edits are what
    /// gets sent. DestinatariosButtonClick opens a modal author search and overwrites the recipient
    /// field with the chosen authors' addresses. The constructor calls InitializeComponent, which
    /// creates and lays out every control, so each one exists once construction ends.
    /// </summary>
    public class EmailView : BaseView
    {
        /// <summary>
        /// Used only by EnviarButtonClick, which waits on the value EnviarEmail returns before
        /// closing the view.
        /// </summary>
        private readonly EmailService _emailService;
        /// <summary>
        /// Set only by Carregar and read when sending.
        /// </summary>
        private List<Attachment> _attachments;
        private IContainer components;
        private Panel RemetentePanel;
        private TextBoxEx RemetenteTextBox;
        private Label RemetenteLabel;
        private Panel DestinatarioPanel;
        private TextBoxEx DestinatarioTextBox;
        private Label DestinatarioLabel;
        private Panel AssuntoPanel;
        private TextBoxEx AssuntoTextBox;
        private Label AssuntoLabel;
        private Panel MensagemPanel;
        private MemoTextBox MensagemTextBox;
        private Label MensagemLabel;
        private Panel ButtonPanel;
        private Button CancelarButton;
        private Button EnviarButton;
        private Button DestinatariosButton;

        public EmailView(IServiceLocator serviceLocator, EmailService emailService)
            : base(serviceLocator)
        {
            _emailService = emailService;
            // Creates the controls and wires the click handlers; every text box and button field
            // is null until this runs.
            InitializeComponent();
        }

        public void Carregar(string assunto, string mensagem, params Attachment[] anexos)
        {
            base.Carregar();

            // ToList copies the params array into a new list. A call with no attachments leaves an
            // empty list, and later changes to the caller's array do not show here.
            _attachments = anexos.ToList();
            // The sender text is "{ClienteNome} - {Usuario.Nome} <{SmtpUsuario}>", so it carries the
            // SMTP user after the names.
            RemetenteTextBox.Text = string.Format("{0} - {1} <{2}>", Configuracao2.ClienteNome, Usuario.Nome, Configuracao2.SmtpUsuario);
            AssuntoTextBox.Text = assunto;
            MensagemTextBox.Text = mensagem;
        }

        private void CancelarButtonClick(object sender, EventArgs e)
        {
            Sair(DialogResult.Cancel, true);
        }

        public void EnviarButtonClick(object sender, EventArgs e)
        {
            // The recipient text may hold several addresses joined by ", ", as
            // DestinatariosButtonClick writes them.
            var email = new MailMessage(RemetenteTextBox.Text, DestinatarioTextBox.Text, AssuntoTextBox.Text, MensagemTextBox.Text);
            // Attachments are added in the order Carregar received them. The message shares the
            // same Attachment objects rather than copies of them.
            _attachments.ForEach(email.Attachments.Add);
            // Join blocks until the mail service finishes the send, so the dialog closes with OK
            // only afterward.
            _emailService.EnviarEmail(email).Join();
            Sair(DialogResult.OK, true);
        }

        private void DestinatariosButtonClick(object sender, EventArgs e)
        {
            var view = ObterForm<PesquisaAutoresView>(TipoModulo.PesquisaAutores, "Pesquisar Autores");
            view.Controle.Carregar();
            // ShowDialog blocks until the search form closes. Any result other than OK leaves the
            // recipient text as it was.
            if (view.ShowDialog(ParentForm) == DialogResult.OK)
            {
                // Each author's addresses are flattened into one list, so an author with no
                // addresses adds nothing.
                var destinatarios = view.Controle.ObterAutores().SelectMany(sm => sm.Emails()).ToList();
                // Replaces any typed recipients rather than appending to them.
                DestinatarioTextBox.Text = string.Join(", ", destinatarios.Select(s => s.Email));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose. The null check skips this
            // step when no container was created, and InitializeComponent never creates one.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // The base view is disposed on every path, whether or not this class had anything of
            // its own to release.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the stacked top-docked panels and wires the three button click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.RemetentePanel = new System.Windows.Forms.Panel();
            this.RemetenteTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.RemetenteLabel = new System.Windows.Forms.Label();
            this.DestinatarioPanel = new System.Windows.Forms.Panel();
            this.DestinatarioTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.DestinatarioLabel = new System.Windows.Forms.Label();
            this.AssuntoPanel = new System.Windows.Forms.Panel();
            this.AssuntoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.AssuntoLabel = new System.Windows.Forms.Label();
            this.MensagemPanel = new System.Windows.Forms.Panel();
            this.MensagemTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.MensagemLabel = new System.Windows.Forms.Label();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.EnviarButton = new System.Windows.Forms.Button();
            this.DestinatariosButton = new System.Windows.Forms.Button();
            this.RemetentePanel.SuspendLayout();
            this.DestinatarioPanel.SuspendLayout();
            this.AssuntoPanel.SuspendLayout();
            this.MensagemPanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // RemetentePanel
            // 
            this.RemetentePanel.AutoSize = true;
            this.RemetentePanel.Controls.Add(this.RemetenteTextBox);
            this.RemetentePanel.Controls.Add(this.RemetenteLabel);
            this.RemetentePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RemetentePanel.Location = new System.Drawing.Point(0, 0);
            this.RemetentePanel.Name = "RemetentePanel";
            this.RemetentePanel.Size = new System.Drawing.Size(521, 39);
            this.RemetentePanel.TabIndex = 0;
            // 
            // RemetenteTextBox
            // 
            this.RemetenteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RemetenteTextBox.BaseText = "";
            this.RemetenteTextBox.Location = new System.Drawing.Point(6, 16);
            this.RemetenteTextBox.Name = "RemetenteTextBox";
            this.RemetenteTextBox.Required = false;
            this.RemetenteTextBox.Size = new System.Drawing.Size(512, 20);
            this.RemetenteTextBox.TabIndex = 1;
            // 
            // RemetenteLabel
            // 
            this.RemetenteLabel.AutoSize = true;
            this.RemetenteLabel.Location = new System.Drawing.Point(3, 0);
            this.RemetenteLabel.Name = "RemetenteLabel";
            this.RemetenteLabel.Size = new System.Drawing.Size(59, 13);
            this.RemetenteLabel.TabIndex = 0;
            this.RemetenteLabel.Text = "&Remetente";
            // 
            // DestinatarioPanel
            // 
            this.DestinatarioPanel.AutoSize = true;
            this.DestinatarioPanel.Controls.Add(this.DestinatariosButton);
            this.DestinatarioPanel.Controls.Add(this.DestinatarioTextBox);
            this.DestinatarioPanel.Controls.Add(this.DestinatarioLabel);
            this.DestinatarioPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DestinatarioPanel.Location = new System.Drawing.Point(0, 39);
            this.DestinatarioPanel.Name = "DestinatarioPanel";
            this.DestinatarioPanel.Size = new System.Drawing.Size(521, 40);
            this.DestinatarioPanel.TabIndex = 1;
            // 
            // DestinatarioTextBox
            // 
            this.DestinatarioTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DestinatarioTextBox.BaseText = "";
            this.DestinatarioTextBox.Location = new System.Drawing.Point(6, 16);
            this.DestinatarioTextBox.Name = "DestinatarioTextBox";
            this.DestinatarioTextBox.Required = false;
            this.DestinatarioTextBox.Size = new System.Drawing.Size(475, 20);
            this.DestinatarioTextBox.TabIndex = 1;
            // 
            // DestinatarioLabel
            // 
            this.DestinatarioLabel.AutoSize = true;
            this.DestinatarioLabel.Location = new System.Drawing.Point(3, 0);
            this.DestinatarioLabel.Name = "DestinatarioLabel";
            this.DestinatarioLabel.Size = new System.Drawing.Size(63, 13);
            this.DestinatarioLabel.TabIndex = 0;
            this.DestinatarioLabel.Text = "Destinatário";
            // 
            // AssuntoPanel
            // 
            this.AssuntoPanel.AutoSize = true;
            this.AssuntoPanel.Controls.Add(this.AssuntoTextBox);
            this.AssuntoPanel.Controls.Add(this.AssuntoLabel);
            this.AssuntoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AssuntoPanel.Location = new System.Drawing.Point(0, 79);
            this.AssuntoPanel.Name = "AssuntoPanel";
            this.AssuntoPanel.Size = new System.Drawing.Size(521, 39);
            this.AssuntoPanel.TabIndex = 2;
            // 
            // AssuntoTextBox
            // 
            this.AssuntoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AssuntoTextBox.BaseText = "";
            this.AssuntoTextBox.Location = new System.Drawing.Point(6, 16);
            this.AssuntoTextBox.Name = "AssuntoTextBox";
            this.AssuntoTextBox.Required = false;
            this.AssuntoTextBox.Size = new System.Drawing.Size(512, 20);
            this.AssuntoTextBox.TabIndex = 1;
            // 
            // AssuntoLabel
            // 
            this.AssuntoLabel.AutoSize = true;
            this.AssuntoLabel.Location = new System.Drawing.Point(3, 0);
            this.AssuntoLabel.Name = "AssuntoLabel";
            this.AssuntoLabel.Size = new System.Drawing.Size(45, 13);
            this.AssuntoLabel.TabIndex = 0;
            this.AssuntoLabel.Text = "Assunto";
            // 
            // MensagemPanel
            // 
            this.MensagemPanel.AutoSize = true;
            this.MensagemPanel.Controls.Add(this.MensagemTextBox);
            this.MensagemPanel.Controls.Add(this.MensagemLabel);
            this.MensagemPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MensagemPanel.Location = new System.Drawing.Point(0, 118);
            this.MensagemPanel.Name = "MensagemPanel";
            this.MensagemPanel.Size = new System.Drawing.Size(521, 112);
            this.MensagemPanel.TabIndex = 3;
            // 
            // MensagemTextBox
            // 
            this.MensagemTextBox.AcceptsReturn = true;
            this.MensagemTextBox.BaseText = "";
            this.MensagemTextBox.Location = new System.Drawing.Point(6, 16);
            this.MensagemTextBox.MaxLength = 0;
            this.MensagemTextBox.Multiline = true;
            this.MensagemTextBox.Name = "MensagemTextBox";
            this.MensagemTextBox.Required = false;
            this.MensagemTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.MensagemTextBox.Size = new System.Drawing.Size(512, 93);
            this.MensagemTextBox.SpellCheckEnabled = true;
            this.MensagemTextBox.TabIndex = 2;
            // 
            // MensagemLabel
            // 
            this.MensagemLabel.AutoSize = true;
            this.MensagemLabel.Location = new System.Drawing.Point(3, 0);
            this.MensagemLabel.Name = "MensagemLabel";
            this.MensagemLabel.Size = new System.Drawing.Size(59, 13);
            this.MensagemLabel.TabIndex = 0;
            this.MensagemLabel.Text = "Mensagem";
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.AutoSize = true;
            this.ButtonPanel.Controls.Add(this.CancelarButton);
            this.ButtonPanel.Controls.Add(this.EnviarButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ButtonPanel.Location = new System.Drawing.Point(0, 230);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(521, 32);
            this.ButtonPanel.TabIndex = 4;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(362, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            this.CancelarButton.Click += new System.EventHandler(this.CancelarButtonClick);
            // 
            // EnviarButton
            // 
            this.EnviarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EnviarButton.Location = new System.Drawing.Point(443, 6);
            this.EnviarButton.Name = "EnviarButton";
            this.EnviarButton.Size = new System.Drawing.Size(75, 23);
            this.EnviarButton.TabIndex = 0;
            this.EnviarButton.Text = "&Enviar";
            this.EnviarButton.UseVisualStyleBackColor = true;
            this.EnviarButton.Click += new System.EventHandler(this.EnviarButtonClick);
            // 
            // DestinatariosButton
            // 
            this.DestinatariosButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DestinatariosButton.Location = new System.Drawing.Point(487, 14);
            this.DestinatariosButton.Name = "DestinatariosButton";
            this.DestinatariosButton.Size = new System.Drawing.Size(31, 23);
            this.DestinatariosButton.TabIndex = 2;
            this.DestinatariosButton.Text = "...";
            this.DestinatariosButton.UseVisualStyleBackColor = true;
            this.DestinatariosButton.Click += new System.EventHandler(this.DestinatariosButtonClick);
            // 
            // EmailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.MensagemPanel);
            this.Controls.Add(this.AssuntoPanel);
            this.Controls.Add(this.DestinatarioPanel);
            this.Controls.Add(this.RemetentePanel);
            this.MinimumSize = new System.Drawing.Size(521, 261);
            this.Name = "EmailView";
            this.Size = new System.Drawing.Size(521, 262);
            this.RemetentePanel.ResumeLayout(false);
            this.RemetentePanel.PerformLayout();
            this.DestinatarioPanel.ResumeLayout(false);
            this.DestinatarioPanel.PerformLayout();
            this.AssuntoPanel.ResumeLayout(false);
            this.AssuntoPanel.PerformLayout();
            this.MensagemPanel.ResumeLayout(false);
            this.MensagemPanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
