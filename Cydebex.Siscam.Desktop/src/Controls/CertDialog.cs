/*
 * Builds the list of signing certificates for the author currently chosen in the author list,
 * taking certificate files stored on that author plus personal certificates from the current
 * user's Windows store, sorted by display name. Moving the certificate selection shows or hides
 * the password controls. On OK, another employee's signature image can replace the author's image,
 * and the LoadCert handler turns the chosen entry and typed password into the resulting
 * SignCertificate. A static password carries over to later dialogs in the same process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Texto.Services;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Controls
{
    public class AutorSelecionadoEventArgs : EventArgs
    {
        public AutorModel Autor { get; set; }
    }
    public class TipoAutorSelecionadoEventArgs : EventArgs
    {
        public Dados.TipoAutor TipoAutor { get; set; }
    }

    public class AutorIniciativaSelecionadoEventArgs : EventArgs
    {
        public Dados.AutorIniciativa Iniciativa { get; set; }
    }
    public class AutorControlConfiguracao
    {
        public bool ListarTodos { get; set; }
    }
    public class CertDialog : Form
    {
        private IContainer components;
        private ListBox CertListBox;
        private Button OkButton;
        private Button CancelarButton;
        private TextBoxEx SenhaTextBox;
        private Label SenhaLabel;
        private CheckBox SalvarSenhaCheckBox;
        private BindingSource CertListaSource;
        private Label AutorLabel;
        private ComboBox AutorComboBox;
        private BindingSource AutorListaSource;
        private ComboBox RubricaComboBox;
        private Label RubricaLabel;
        private BindingSource RubricaListaSource;
        private CheckBox UtilizarRubricaCheckBox;

        /// <summary>
        /// Static, so one value is shared by every dialog instance; the constructor pre-fills the
        /// password box from it.
        /// </summary>
        private static string Password { get; set; }
        public SignCertificate Certificate { get; set; }

        private readonly System.ComponentModel.BindingList<CertViewModel> _certs = new System.ComponentModel.BindingList<CertViewModel>();
        private BindingList<CertViewModel> Certificados { get { return _certs; } }

        private readonly System.ComponentModel.BindingList<FuncionarioModel> _rubricas = new System.ComponentModel.BindingList<FuncionarioModel>();
        public BindingList<FuncionarioModel> Rubricas { get { return _rubricas; } }

        private readonly System.ComponentModel.BindingList<AutorModel> _autores = new System.ComponentModel.BindingList<AutorModel>();
        public BindingList<AutorModel> Autores { get { return _autores; } }

        public CertDialog()
        {
            InitializeComponent();
            CertListBox.Font = new System.Drawing.Font(CertListBox.Font.FontFamily , 15  , System.Drawing.FontStyle.Bold);
            Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            Icon = Resources.Icone32x32;
            // These replace the type-only data sources set during initialization with the live
            // lists, so filling the lists updates the bound controls.
            CertListaSource.DataSource = Certificados;
            AutorListaSource.DataSource = Autores;
            RubricaListaSource.DataSource = Rubricas;

            SenhaTextBox.Text = Password;
            // A kept password pre-checks the save box, so it stays kept unless the user unchecks
            // it.
            if (!string.IsNullOrEmpty(Password))
            {
                SalvarSenhaCheckBox.Checked = true;
            }
        }

        private void CancelarButtonClick(object sender, EventArgs e)
        {
            // Clearing the result means a caller reading Certificate after Cancel gets null.
            Certificate = null;
            DialogResult = DialogResult.Cancel;
        }
        private void OkButtonClick(object sender, EventArgs e)
        {
            // Current is null when the certificate list is empty; then Certificate keeps its prior
            // value and the dialog still closes with OK.
            var cert = CertListaSource.Current as CertViewModel;
            if (cert != null)
            {
                if (UtilizarRubricaCheckBox.Checked && !string.IsNullOrEmpty(RubricaComboBox.Text))
                {
                    var funcionario = (AutorModel)RubricaListaSource.Current;
                    if (funcionario.ImagemAssinatura != null)
                    {
                        // This changes the chosen certificate's author object itself: its first
                        // image file is swapped for the other employee's first image file.
                        cert.Autor.Arquivos.Remove(cert.Autor.Arquivos.FirstOrDefault(f => f.TipoArquivo == Dados.TipoArquivoAutor.ImagemAssinatura));
                        cert.Autor.Arquivos.Add(funcionario.Arquivos.FirstOrDefault(f => f.TipoArquivo == Dados.TipoArquivoAutor.ImagemAssinatura));
                    }
                }
                // The subscriber does the actual loading; with no subscriber Certificate becomes
                // null.
                Certificate = OnLoadCert(cert, SenhaTextBox.Text);
            }
            // Unchecking only skips saving; a password kept earlier is not cleared.
            if (SalvarSenhaCheckBox.Checked)
            {
                Password = SenhaTextBox.Text;
            }
            DialogResult = DialogResult.OK;
        }
        private void CertListaSourcePositionChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (CertListaSource.Position < 0) return;
            var cert = CertListaSource.Current as CertViewModel;
            if (cert != null)
            {
                // These controls start hidden and appear only for certificates that need a
                // password.
                SenhaLabel.Visible = cert.PasswordRequired;
                SenhaTextBox.Visible = cert.PasswordRequired;
                SalvarSenhaCheckBox.Visible = cert.PasswordRequired;
            }
        }

        /// <summary>
        /// Rebuilds the whole certificate list on every author change. Example: two stored
        /// certificate files and three store certificates, one with "localhost" in its issuer, give
        /// four entries ordered by SimpleName.
        /// </summary>
        private void AutorListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (AutorListaSource.Position < 0) return;
            if (sender == RubricaListaSource) return;
            var autor = (AutorModel)AutorListaSource.Current;
            if (autor == null) return;
            // The store is opened read-only and closed only after the list is rebuilt.
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            var certs = new List<CertViewModel>();
            certs.AddRange(autor.Arquivos.Where(w=>w.TipoArquivo == Dados.TipoArquivoAutor.Certificado).Select(s => new CertViewModel(s)).ToList());
            // The issuer check uses a case-sensitive Contains, so "LOCALHOST" is not filtered out.
            certs.AddRange(store.Certificates.OfType<X509Certificate2>().Where(w => !w.Issuer.Contains("localhost") && !w.Issuer.Contains("Adobe")).Select(s => new CertViewModel(s, autor)));
            Certificados.Clear();
            Certificados.AddRange(certs.OrderBy(ob=>ob.SimpleName));
            store.Close();

        }

        /// <summary>
        /// Must return the loaded SignCertificate for the given entry and password.
        /// </summary>
        public event CertDialogLoadEventHandler LoadCert;

        protected virtual SignCertificate OnLoadCert(CertViewModel cert, string password)
        {
            var handler = LoadCert;
            return handler != null ? handler(cert, password) : null;
        }

        private void UtilizarRubricaCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The combo starts disabled; OK also checks this box, so a value left in the combo is
            // ignored once it is unchecked.
            RubricaComboBox.Enabled = UtilizarRubricaCheckBox.Checked;
        }

        /// <summary>
        /// components owns the three binding sources created during initialization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the position-change handlers and sets AcceptButton and
        /// CancelButton, so Enter runs OkButtonClick and Esc cancels.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            CertListBox = new ListBox();
            CertListaSource = new BindingSource(components);
            OkButton = new Button();
            CancelarButton = new Button();
            SenhaLabel = new Label();
            SalvarSenhaCheckBox = new CheckBox();
            SenhaTextBox = new TextBoxEx();
            AutorLabel = new Label();
            AutorComboBox = new ComboBox();
            AutorListaSource = new BindingSource(components);
            RubricaListaSource = new BindingSource(components);
            RubricaComboBox = new ComboBox();
            RubricaLabel = new Label();
            UtilizarRubricaCheckBox = new CheckBox();
            ((ISupportInitialize)CertListaSource).BeginInit();
            ((ISupportInitialize)AutorListaSource).BeginInit();
            ((ISupportInitialize)RubricaListaSource).BeginInit();
            SuspendLayout();

            // CertListBox
            CertListBox.DataSource = CertListaSource;
            CertListBox.DisplayMember = "SimpleName";
            CertListBox.FormattingEnabled = true;
            CertListBox.Location = new System.Drawing.Point(12, 93);
            CertListBox.Name = "CertListBox";
            CertListBox.Size = new System.Drawing.Size(539, 212);
            CertListBox.TabIndex = 5;
            CertListBox.ValueMember = "SerialNumber";

            // CertListaSource
            CertListaSource.AllowNew = false;
            CertListaSource.DataSource = typeof(CertViewModel);
            CertListaSource.PositionChanged += CertListaSourcePositionChanged;

            // OkButton
            OkButton.Location = new System.Drawing.Point(476, 308);
            OkButton.Name = "OkButton";
            OkButton.Size = new System.Drawing.Size(75, 23);
            OkButton.TabIndex = 10;
            OkButton.Text = "&OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += OkButtonClick;

            // CancelarButton
            CancelarButton.DialogResult = DialogResult.Cancel;
            CancelarButton.Location = new System.Drawing.Point(395, 308);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new System.Drawing.Size(75, 23);
            CancelarButton.TabIndex = 9;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;
            CancelarButton.Click += CancelarButtonClick;

            // SenhaLabel
            SenhaLabel.AutoSize = true;
            SenhaLabel.Location = new System.Drawing.Point(9, 313);
            SenhaLabel.Name = "SenhaLabel";
            SenhaLabel.Size = new System.Drawing.Size(38, 13);
            SenhaLabel.TabIndex = 6;
            SenhaLabel.Text = "Senha";
            SenhaLabel.Visible = false;

            // SalvarSenhaCheckBox
            SalvarSenhaCheckBox.AutoSize = true;
            SalvarSenhaCheckBox.Location = new System.Drawing.Point(190, 312);
            SalvarSenhaCheckBox.Name = "SalvarSenhaCheckBox";
            SalvarSenhaCheckBox.Size = new System.Drawing.Size(56, 17);
            SalvarSenhaCheckBox.TabIndex = 8;
            SalvarSenhaCheckBox.Text = "Salvar";
            SalvarSenhaCheckBox.UseVisualStyleBackColor = true;
            SalvarSenhaCheckBox.Visible = false;

            // SenhaTextBox
            SenhaTextBox.BaseText = "";
            SenhaTextBox.Location = new System.Drawing.Point(53, 310);
            SenhaTextBox.Name = "SenhaTextBox";
            SenhaTextBox.Required = false;
            SenhaTextBox.Size = new System.Drawing.Size(131, 20);
            SenhaTextBox.TabIndex = 7;
            SenhaTextBox.UseSystemPasswordChar = true;
            SenhaTextBox.Visible = false;

            // AutorLabel
            AutorLabel.AutoSize = true;
            AutorLabel.Location = new System.Drawing.Point(9, 9);
            AutorLabel.Name = "AutorLabel";
            AutorLabel.Size = new System.Drawing.Size(32, 13);
            AutorLabel.TabIndex = 0;
            AutorLabel.Text = "Autor";

            // AutorComboBox
            AutorComboBox.DataSource = AutorListaSource;
            AutorComboBox.DisplayMember = "Descricao";
            AutorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            AutorComboBox.FormattingEnabled = true;
            AutorComboBox.Location = new System.Drawing.Point(12, 24);
            AutorComboBox.Name = "AutorComboBox";
            AutorComboBox.Size = new System.Drawing.Size(539, 21);
            AutorComboBox.TabIndex = 1;
            AutorComboBox.ValueMember = "Id";

            // AutorListaSource
            AutorListaSource.AllowNew = false;
            AutorListaSource.DataSource = typeof(AutorModel);
            AutorListaSource.PositionChanged += AutorListaSourceChanged;

            // RubricaListaSource
            RubricaListaSource.AllowNew = false;
            RubricaListaSource.DataSource = typeof(FuncionarioModel);
            RubricaListaSource.PositionChanged += AutorListaSourceChanged;

            // RubricaComboBox
            RubricaComboBox.DataSource = RubricaListaSource;
            RubricaComboBox.DisplayMember = "Nome";
            RubricaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            RubricaComboBox.Enabled = false;
            RubricaComboBox.FormattingEnabled = true;
            RubricaComboBox.Location = new System.Drawing.Point(12, 66);
            RubricaComboBox.Name = "RubricaComboBox";
            RubricaComboBox.Size = new System.Drawing.Size(539, 21);
            RubricaComboBox.TabIndex = 4;
            RubricaComboBox.ValueMember = "Id";

            // RubricaLabel
            RubricaLabel.AutoSize = true;
            RubricaLabel.Location = new System.Drawing.Point(9, 51);
            RubricaLabel.Name = "RubricaLabel";
            RubricaLabel.Size = new System.Drawing.Size(44, 13);
            RubricaLabel.TabIndex = 3;
            RubricaLabel.Text = "Rúbrica";

            // UtilizarRubricaCheckBox
            UtilizarRubricaCheckBox.AutoSize = true;
            UtilizarRubricaCheckBox.Location = new System.Drawing.Point(429, 47);
            UtilizarRubricaCheckBox.Name = "UtilizarRubricaCheckBox";
            UtilizarRubricaCheckBox.Size = new System.Drawing.Size(119, 17);
            UtilizarRubricaCheckBox.TabIndex = 2;
            UtilizarRubricaCheckBox.Text = "Utilizar outra rubrica";
            UtilizarRubricaCheckBox.UseVisualStyleBackColor = true;
            UtilizarRubricaCheckBox.CheckedChanged += UtilizarRubricaCheckBox_CheckedChanged;

            // CertDialog
            AcceptButton = OkButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = CancelarButton;
            ClientSize = new System.Drawing.Size(560, 341);
            Controls.Add(UtilizarRubricaCheckBox);
            Controls.Add(RubricaComboBox);
            Controls.Add(RubricaLabel);
            Controls.Add(AutorComboBox);
            Controls.Add(AutorLabel);
            Controls.Add(SalvarSenhaCheckBox);
            Controls.Add(SenhaLabel);
            Controls.Add(SenhaTextBox);
            Controls.Add(CancelarButton);
            Controls.Add(OkButton);
            Controls.Add(CertListBox);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CertDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Selecionar Certificado";
            ((ISupportInitialize)CertListaSource).EndInit();
            ((ISupportInitialize)AutorListaSource).EndInit();
            ((ISupportInitialize)RubricaListaSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }




}
