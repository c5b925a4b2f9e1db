/*
 * Edits the program's settings on this machine (RegistroConfiguracoes): the database connection
 * (kind, server, database, user, password, extra parameters) and the general page (font size, rows
 * per page, temporary folder). It needs no database, so Program opens it with no service locator
 * when the connection fails, at a "-safe" start or after a run that did not finish; it then opens
 * on the page asked for. Salvar writes the registry and closes with OK; Cancelar closes with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views
{
    public class ConfiguracoesView : BaseView
    {
        public enum ConfiguracaoInicial
        {
            BancoDados,
            Geral
        }

        private TabControl PaginasTabControl;
        private TabPage BancoDadosTabPage;
        private TabPage GeralTabPage;
        private ComboBox BancoDadosTipoComboBox;
        private TextBox BancoDadosHostTextBox;
        private TextBox BancoDadosDBTextBox;
        private TextBox BancoDadosUsuarioTextBox;
        private TextBox BancoDadosSenhaTextBox;
        private TextBox BancoDadosParametrosTextBox;
        private NumericUpDown TamanhoFonteNumeric;
        private NumericUpDown PaginacaoRegistrosNumeric;
        private TextBox CaminhoTempTextBox;
        private Button SalvarButton;
        private Button CancelarButton;

        public ConfiguracoesView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            FixedSize = true;
        }

        public override void Carregar()
        {
            base.Carregar();
            Carregar(ConfiguracaoInicial.Geral);
        }

        public void Carregar(ConfiguracaoInicial configuracaoInicial)
        {
            BancoDadosTipoComboBox.DataSource = Enum.GetValues(typeof(TipoBancoDados));
            BancoDadosTipoComboBox.SelectedItem = RegistroConfiguracoes.BancoDadosTipo;
            BancoDadosHostTextBox.Text = RegistroConfiguracoes.BancoDadosHost;
            BancoDadosDBTextBox.Text = RegistroConfiguracoes.BancoDadosDB;
            BancoDadosUsuarioTextBox.Text = RegistroConfiguracoes.BancoDadosUsuario;
            BancoDadosSenhaTextBox.Text = RegistroConfiguracoes.BancoDadosSenha;
            BancoDadosParametrosTextBox.Text = RegistroConfiguracoes.BancoDadosParametrosAdicionais;
            TamanhoFonteNumeric.Value = (decimal)RegistroConfiguracoes.TamanhoFonte;
            PaginacaoRegistrosNumeric.Value = RegistroConfiguracoes.PaginacaoRegistros;
            CaminhoTempTextBox.Text = RegistroConfiguracoes.CaminhoTemp;

            PaginasTabControl.SelectedTab = configuracaoInicial == ConfiguracaoInicial.BancoDados ? BancoDadosTabPage : GeralTabPage;
        }

        private void SalvarButtonClick(object sender, EventArgs e)
        {
            RegistroConfiguracoes.BancoDadosTipo = (TipoBancoDados)BancoDadosTipoComboBox.SelectedItem;
            RegistroConfiguracoes.BancoDadosHost = BancoDadosHostTextBox.Text.Trim();
            RegistroConfiguracoes.BancoDadosDB = BancoDadosDBTextBox.Text.Trim();
            RegistroConfiguracoes.BancoDadosUsuario = BancoDadosUsuarioTextBox.Text.Trim();
            RegistroConfiguracoes.BancoDadosSenha = BancoDadosSenhaTextBox.Text;
            RegistroConfiguracoes.BancoDadosParametrosAdicionais = BancoDadosParametrosTextBox.Text.Trim();
            RegistroConfiguracoes.TamanhoFonte = (float)TamanhoFonteNumeric.Value;
            RegistroConfiguracoes.PaginacaoRegistros = (int)PaginacaoRegistrosNumeric.Value;
            RegistroConfiguracoes.CaminhoTemp = CaminhoTempTextBox.Text.Trim();
            RegistroConfiguracoes.Salvar();
            Sair(DialogResult.OK);
        }

        private static void AdicionarCampo(TabPage pagina, string texto, Control controle)
        {
            var topo = 12 + pagina.Controls.Count / 2 * 28;
            pagina.Controls.Add(new Label { AutoSize = true, Location = new Point(12, topo + 3), Text = texto });
            controle.Location = new Point(130, topo);
            controle.Width = 250;
            pagina.Controls.Add(controle);
        }

        private void InitializeComponent()
        {
            PaginasTabControl = new TabControl { Name = "PaginasTabControl", Location = new Point(8, 8), Size = new Size(404, 210) };
            BancoDadosTabPage = new TabPage("Banco de dados") { Name = "BancoDadosTabPage" };
            GeralTabPage = new TabPage("Geral") { Name = "GeralTabPage" };
            BancoDadosTipoComboBox = new ComboBox { Name = "BancoDadosTipoComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
            BancoDadosHostTextBox = new TextBox() { Name = "BancoDadosHostTextBox" };
            BancoDadosDBTextBox = new TextBox() { Name = "BancoDadosDBTextBox" };
            BancoDadosUsuarioTextBox = new TextBox() { Name = "BancoDadosUsuarioTextBox" };
            BancoDadosSenhaTextBox = new TextBox { Name = "BancoDadosSenhaTextBox", UseSystemPasswordChar = true };
            BancoDadosParametrosTextBox = new TextBox() { Name = "BancoDadosParametrosTextBox" };
            TamanhoFonteNumeric = new NumericUpDown { Name = "TamanhoFonteNumeric", DecimalPlaces = 2, Minimum = 6, Maximum = 24, Increment = 0.25m };
            PaginacaoRegistrosNumeric = new NumericUpDown { Name = "PaginacaoRegistrosNumeric", Minimum = 1, Maximum = 10000 };
            CaminhoTempTextBox = new TextBox() { Name = "CaminhoTempTextBox" };
            SalvarButton = new Button { Name = "SalvarButton", Location = new Point(256, 226), Size = new Size(75, 25), Text = "Salvar" };
            CancelarButton = new Button { Name = "CancelarButton", Location = new Point(337, 226), Size = new Size(75, 25), Text = "Cancelar" };
            SalvarButton.Click += SalvarButtonClick;
            CancelarButton.Click += CancelarClick;

            AdicionarCampo(BancoDadosTabPage, "Tipo", BancoDadosTipoComboBox);
            AdicionarCampo(BancoDadosTabPage, "Servidor", BancoDadosHostTextBox);
            AdicionarCampo(BancoDadosTabPage, "Base de dados", BancoDadosDBTextBox);
            AdicionarCampo(BancoDadosTabPage, "Usuário", BancoDadosUsuarioTextBox);
            AdicionarCampo(BancoDadosTabPage, "Senha", BancoDadosSenhaTextBox);
            AdicionarCampo(BancoDadosTabPage, "Parâmetros", BancoDadosParametrosTextBox);
            AdicionarCampo(GeralTabPage, "Tamanho da fonte", TamanhoFonteNumeric);
            AdicionarCampo(GeralTabPage, "Registros por página", PaginacaoRegistrosNumeric);
            AdicionarCampo(GeralTabPage, "Pasta temporária", CaminhoTempTextBox);

            SuspendLayout();
            PaginasTabControl.TabPages.Add(BancoDadosTabPage);
            PaginasTabControl.TabPages.Add(GeralTabPage);
            Controls.AddRange(new Control[] { PaginasTabControl, SalvarButton, CancelarButton });
            Name = "ConfiguracoesView";
            AutoSize = true;
            MinimumSize = new Size(420, 0);
            Size = new Size(420, 259);
            ResumeLayout(false);
        }
    }
}
