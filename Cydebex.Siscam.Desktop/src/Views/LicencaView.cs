/*
 * Asks for the program's licence when the check at start fails: the client's name (read-only, the
 * serial is tied to it), the serial and the date the licence runs until. OK accepts only a serial
 * that matches that client and date by the same formula the start-up check uses, and only a date
 * not yet past; the licence is then stored in the settings (Licenca, DataLicenca) and the window
 * closes with OK. Anything else leaves the window open with a balloon on the field at fault; Cancel
 * closes it, and the program ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cydebex.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views
{
    public class LicencaView : BaseView
    {
        private Label MensagemLabel;
        private Label ClienteLabel;
        private TextBox ClienteTextBox;
        private Label SerialLabel;
        private TextBoxEx SerialTextBox;
        private Label DataLabel;
        private DateTextBox DataTextBox;
        private Button OkButton;
        private Button CancelarButton;

        public LicencaView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            FixedSize = true;
        }

        /// <summary>
        /// Com expirada, avisa que a licença atual não vale mais.
        /// </summary>
        public void Carregar(bool expirada)
        {
            MensagemLabel.Text = expirada
                ? "A licença do sistema expirou ou não pôde ser verificada. Informe o número de série da licença."
                : "Informe o número de série da licença.";
            ClienteTextBox.Text = Configuracao2.ClienteNome;
            if (Configuracao2.DataLicenca > DateTime.MinValue)
            {
                DataTextBox.Text = Configuracao2.DataLicenca.ToString("dd/MM/yyyy");
            }
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                var serial = SerialTextBox.Text.ToUpper();
                var data = DataTextBox.Date;
                if (data.Date < DateTime.Today)
                {
                    throw new ValidacaoExcecao("A licença informada já expirou!", DataTextBox);
                }
                var licenca = new LicencaModel(Configuracao2.ClienteNome, data) { Serial = serial };
                if (licenca.Serial != LicencaModel.GerarLicenca(TipoSistema.Siscam, Configuracao2.ClienteNome, data).Serial)
                {
                    throw new ValidacaoExcecao("Número de série inválido!", SerialTextBox);
                }

                Configuracao2.AtualizarLicenca(licenca);
                using (var uow = new UnidadeTrabalho(Session))
                {
                    ConfiguracaoService.Save(TipoSistema.Siscam, "Licenca", Configuracao2.Licenca);
                    ConfiguracaoService.Save(TipoSistema.Siscam, "DataLicenca", Configuracao2.DataLicenca);
                    uow.Salvar();
                }
                Sair(DialogResult.OK);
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

        private void InitializeComponent()
        {
            MensagemLabel = new Label { Name = "MensagemLabel", AutoSize = false, Location = new Point(12, 12), Size = new Size(396, 36) };
            ClienteLabel = new Label { Name = "ClienteLabel", AutoSize = true, Location = new Point(12, 58), Text = "Cliente" };
            ClienteTextBox = new TextBox { Name = "ClienteTextBox", Location = new Point(120, 55), Size = new Size(288, 20), ReadOnly = true, TabStop = false };
            SerialLabel = new Label { Name = "SerialLabel", AutoSize = true, Location = new Point(12, 86), Text = "Número de série" };
            SerialTextBox = new TextBoxEx(false) { Name = "SerialTextBox", Location = new Point(120, 83), Size = new Size(288, 20), Required = true, TabIndex = 0 };
            DataLabel = new Label { Name = "DataLabel", AutoSize = true, Location = new Point(12, 114), Text = "Válida até" };
            DataTextBox = new DateTextBox { Name = "DataTextBox", Location = new Point(120, 111), Size = new Size(90, 20), Required = true, TabIndex = 1 };
            OkButton = new Button { Name = "OkButton", Location = new Point(252, 146), Size = new Size(75, 25), Text = "OK", TabIndex = 2 };
            CancelarButton = new Button { Name = "CancelarButton", Location = new Point(333, 146), Size = new Size(75, 25), Text = "Cancelar", TabIndex = 3 };
            OkButton.Click += OkButtonClick;
            CancelarButton.Click += CancelarClick;

            SuspendLayout();
            Controls.AddRange(new Control[] { MensagemLabel, ClienteLabel, ClienteTextBox, SerialLabel, SerialTextBox, DataLabel, DataTextBox, OkButton, CancelarButton });
            Name = "LicencaView";
            AutoSize = true;
            MinimumSize = new Size(420, 0);
            Size = new Size(420, 183);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
