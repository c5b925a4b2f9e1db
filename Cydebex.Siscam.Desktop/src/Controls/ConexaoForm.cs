/*
 * Shows a startup dialog that lists the extra databases from RegistroConfiguracoes and returns the
 * chosen one in Conexao with DialogResult.OK. The designer Timer ticks every 1000 ms. TimerTick
 * counts ticks in Contador and, once the count passes Tempo, confirms the current selection just
 * as OK does. Entering or clicking the combo box sets Contador back to zero, so the countdown
 * restarts. One combo index reads the Nome, Tipo, Host, DB, Usuario, Senha and Parametros lists,
 * so these lists must be index-aligned.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Controls {
    public partial class ConexaoForm : Form {
        /// <summary>
        /// Number of ticks to wait before the dialog picks the current selection by itself.
        /// </summary>
        private int Tempo;
        /// <summary>
        /// Ticks counted since the last reset by BancoDadosComboBoxEnter.
        /// </summary>
        private int Contador;
        public BancoDadosConexaoViewModel Conexao { get; set; }
        public Button CancelarButton { get; set; }

        public ConexaoForm() {
            this.InitializeComponent();
            // The logo one folder above the startup path replaces the designer image only when the
            // file exists.
            var imagem = Path.Combine(Application.StartupPath, @"..\LogoSiscam.png");
            if (File.Exists(imagem)) {
                this.ImagemBox.Image = new System.Drawing.Bitmap(imagem);
            }
            this.Font = new System.Drawing.Font(this.Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            this.Icon = Resources.Icone32x32;
            foreach (var item in RegistroConfiguracoes.BancoDadosAdicionalNome) {
                this.BancoDadosComboBox.Items.Add(item);
            }
            // Needs at least one configured database, because index 0 must exist.
            this.BancoDadosComboBox.SelectedIndex = 0;
            this.CancelarButton = new Button();
            this.CancelarButton.Click += (sender, args) => {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            };
            // Registers the button as the form's cancel button. Its Click handler sets Cancel and
            // closes the form, so no Conexao is built.
            this.CancelButton = this.CancelarButton;
            var tempo = ConfigurationManager.AppSettings["SelecaoConexaoTempo"];
            // A missing key gives null and TryParse fails. The 0 it writes into Tempo is then
            // replaced by the default of 10 ticks.
            if (!int.TryParse(tempo, out this.Tempo)) {
                this.Tempo = 10;
            }
        }

        private void OkButtonClick(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            var indice = this.BancoDadosComboBox.SelectedIndex;
            this.Conexao = new BancoDadosConexaoViewModel {
                Descricao = RegistroConfiguracoes.BancoDadosAdicionalNome[indice],
                Tipo = RegistroConfiguracoes.BancoDadosAdicionalTipo[indice],
                Servidor = RegistroConfiguracoes.BancoDadosAdicionalHost[indice],
                Base = RegistroConfiguracoes.BancoDadosAdicionalDB[indice],
                Usuario = RegistroConfiguracoes.BancoDadosAdicionalUsuario[indice],
                Senha = RegistroConfiguracoes.BancoDadosAdicionalSenha[indice],
                Parametros = RegistroConfiguracoes.BancoDadosAdicionalParametros[indice],
            };
        }

        /// <summary>
        /// Contador is post-incremented, so the old value is compared. With Tempo 10, ticks that
        /// see 0 through 9 return, and the eleventh tick confirms. On a modal dialog, setting
        /// DialogResult closes the form.
        /// </summary>
        private void TimerTick(object sender, EventArgs e) {
            if (this.Contador++ < this.Tempo) {
                return;
            }
            this.DialogResult = DialogResult.OK;
            var indice = this.BancoDadosComboBox.SelectedIndex;
            this.Conexao = new BancoDadosConexaoViewModel {
                Descricao = RegistroConfiguracoes.BancoDadosAdicionalNome[indice],
                Tipo = RegistroConfiguracoes.BancoDadosAdicionalTipo[indice],
                Servidor = RegistroConfiguracoes.BancoDadosAdicionalHost[indice],
                Base = RegistroConfiguracoes.BancoDadosAdicionalDB[indice],
                Usuario = RegistroConfiguracoes.BancoDadosAdicionalUsuario[indice],
                Senha = RegistroConfiguracoes.BancoDadosAdicionalSenha[indice],
                Parametros = RegistroConfiguracoes.BancoDadosAdicionalParametros[indice],
            };
        }

        /// <summary>
        /// Wired to both Click and Enter. Any interaction with the list restarts the countdown.
        /// </summary>
        private void BancoDadosComboBoxEnter(object sender, EventArgs e) {
            this.Contador = 0;
        }
    }
}
