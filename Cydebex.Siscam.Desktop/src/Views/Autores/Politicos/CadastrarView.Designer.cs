using System.Windows.Forms;
namespace Cydebex.Siscam.Desktop.Views.Autores.Politicos
{
	partial class CadastrarView
	{
		void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesRelatorioToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesDocumentosToolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesDocumentosToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.MudancasMudancaViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.NomePanel = new System.Windows.Forms.Panel();
            this.UsarApelidoCheckBox = new System.Windows.Forms.CheckBox();
            this.IncluirPartidoButton = new System.Windows.Forms.Button();
            this.PartidoComboBox = new System.Windows.Forms.ComboBox();
            this.PartidoLabel = new System.Windows.Forms.Label();
            this.NomeParlamentarTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.NomeParlamentarLabel = new System.Windows.Forms.Label();
            this.NomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.NomeLabel = new System.Windows.Forms.Label();
            this.ObservacoesPanel = new System.Windows.Forms.Panel();
            this.AssinaturaPictureBox = new System.Windows.Forms.PictureBox();
            this.AssinaturaContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AssinaturaVisualizarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssinaturaAlterarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssinaturaExcluirMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssinaturaLabel = new System.Windows.Forms.Label();
            this.FotoPictureBox = new System.Windows.Forms.PictureBox();
            this.FotoContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.FotoVisualizarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FotoAlterarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FotoExcluirMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FotoLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.OpcoesTabControl = new System.Windows.Forms.TabControl();
            this.DadosPessoaisTabPage = new System.Windows.Forms.TabPage();
            this.PessoaisLocalNascimentoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisLocalNascimentoLabel = new System.Windows.Forms.Label();
            this.PessoaisSecaoLabel = new System.Windows.Forms.Label();
            this.PessoaisZonaLabel = new System.Windows.Forms.Label();
            this.PessoaisSecaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisZonaTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisInscricaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisInscricaoLabel = new System.Windows.Forms.Label();
            this.PessoaisFalecimentoLabel = new System.Windows.Forms.Label();
            this.PessoaisFalecimentoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PessoaisCpfTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.PessoaisFormacaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisFormacaoLabel = new System.Windows.Forms.Label();
            this.PessoaisSiteTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisSiteLabel = new System.Windows.Forms.Label();
            this.PessoaisEmailTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisEmailLabel = new System.Windows.Forms.Label();
            this.PessoaisCargoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisCargoLabel = new System.Windows.Forms.Label();
            this.PessoaisLocalTrabalhoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisLocalTrabalhoLabel = new System.Windows.Forms.Label();
            this.PessoaisProfissaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisProfissaoLabel = new System.Windows.Forms.Label();
            this.PessoaisIncluirEscolaridadeButton = new System.Windows.Forms.Button();
            this.PessoaisEscolaridadeComboBox = new System.Windows.Forms.ComboBox();
            this.EscolaridadeListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PessoaisEscolaridadeLabel = new System.Windows.Forms.Label();
            this.PessoaisIncluirEstadoCivilButton = new System.Windows.Forms.Button();
            this.PessoaisExpedicaoDiplomaLabel = new System.Windows.Forms.Label();
            this.PessoaisExpedicaoDiplomaTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PessoaisNascimentoLabel = new System.Windows.Forms.Label();
            this.PessoaisNascimentoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PessoaisEstadoCivilComboBox = new System.Windows.Forms.ComboBox();
            this.EstadoCivilListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PessoaisEstadoCivilLabel = new System.Windows.Forms.Label();
            this.PessoaisSexoComboBox = new System.Windows.Forms.ComboBox();
            this.PessoaisSexoLabel = new System.Windows.Forms.Label();
            this.PessoaisPisPasepTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisPisPasepLabel = new System.Windows.Forms.Label();
            this.PessoaisCpfLabel = new System.Windows.Forms.Label();
            this.PessoaisOrgaoEmissorTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisOrgaoEmissorLabel = new System.Windows.Forms.Label();
            this.PessoaisRgTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PessoaisRgLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialTabPage = new System.Windows.Forms.TabPage();
            this.EnderecoResidencialPesquisarCepButton = new System.Windows.Forms.Button();
            this.EnderecoResidencialCepTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.EnderecoResidencialComplementoLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialComplementoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoResidencialCepLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialBairroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoResidencialBairroLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoResidencialCidadeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoResidencialCidadeLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialUfLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialUfComboBox = new System.Windows.Forms.ComboBox();
            this.EnderecoResidencialNumeroLabel = new System.Windows.Forms.Label();
            this.EnderecoResidencialNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoComercialTabPage = new System.Windows.Forms.TabPage();
            this.EnderecoComercialPesquisarCepButton = new System.Windows.Forms.Button();
            this.EnderecoComercialCepTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.EnderecoComercialComplementoLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialComplementoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoComercialCepLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialBairroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoComercialBairroLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoComercialCidadeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.EnderecoComercialCidadeLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialUfLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialUfComboBox = new System.Windows.Forms.ComboBox();
            this.EnderecoComercialNumeroLabel = new System.Windows.Forms.Label();
            this.EnderecoComercialNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.TelefonesTabPage = new System.Windows.Forms.TabPage();
            this.TelefonesListaGridView = new System.Windows.Forms.DataGridView();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TelefoneViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.TelefonesPanel = new System.Windows.Forms.Panel();
            this.TelefonesIncluirTipoButton = new System.Windows.Forms.Button();
            this.TelefonesDigitosLabel = new System.Windows.Forms.Label();
            this.Telefones9DigitosRadioButton = new System.Windows.Forms.RadioButton();
            this.Telefones8DigitosRadioButton = new System.Windows.Forms.RadioButton();
            this.TelefonesTipoComboBox = new System.Windows.Forms.ComboBox();
            this.TelefoneListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TelefonesTipoLabel = new System.Windows.Forms.Label();
            this.TelefonesNumeroLabel = new System.Windows.Forms.Label();
            this.TelefonesNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.TelefonesAcoesTool = new System.Windows.Forms.ToolStrip();
            this.EnderecoTelefonesAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.EnderecoTelefonesAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.MudancasTabPage = new System.Windows.Forms.TabPage();
            this.MudancasListaGridView = new System.Windows.Forms.DataGridView();
            this.partidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataFiliacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MudancasPanel = new System.Windows.Forms.Panel();
            this.MudancasDataInicioLabel = new System.Windows.Forms.Label();
            this.MudancasDataFiliacaoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.MembrosCargoLabel = new System.Windows.Forms.Label();
            this.MudancasPartidoComboBox = new System.Windows.Forms.ComboBox();
            this.MudancasPartidosListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PartidosListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PartidosBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MudancasAcoesTool = new System.Windows.Forms.ToolStrip();
            this.MudancasAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.MudancasAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.DependentesTabPage = new System.Windows.Forms.TabPage();
            this.DependentesListaGridView = new System.Windows.Forms.DataGridView();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nascimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parentescoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DependenteViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.DependentesPanel = new System.Windows.Forms.Panel();
            this.DependentesNomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.DependentesNomeLabel = new System.Windows.Forms.Label();
            this.DependentesIncluirParentescoButton = new System.Windows.Forms.Button();
            this.DependentesNascimentoLabel = new System.Windows.Forms.Label();
            this.DependentesNascimentoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DependentesParentescoLabel = new System.Windows.Forms.Label();
            this.DependentesParentescoComboBox = new System.Windows.Forms.ComboBox();
            this.ParentescoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DependentesAcoesTool = new System.Windows.Forms.ToolStrip();
            this.DependentesAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.DependentesAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AssessoresTabPage = new System.Windows.Forms.TabPage();
            this.AssessoresListaGridView = new System.Windows.Forms.DataGridView();
            this.nomeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssessorViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.AssessoresPanel = new System.Windows.Forms.Panel();
            this.AssessoresNomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.AssessoresNomeLabel = new System.Windows.Forms.Label();
            this.AssessoresAcoesTool = new System.Windows.Forms.ToolStrip();
            this.AssessoresAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AssessoresAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.HistoricoTabPage = new System.Windows.Forms.TabPage();
            this.HistoricoTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.DeclaracaoBensTabPage = new System.Windows.Forms.TabPage();
            this.DeclaracaoListaGridView = new System.Windows.Forms.DataGridView();
            this.dataEntregaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacoesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arquivoDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.DeclaracaoViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.DeclaracaoValorTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.DeclaracaoValorLabel = new System.Windows.Forms.Label();
            this.DeclaracaoObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.DeclaracaoObservacoesLabel = new System.Windows.Forms.Label();
            this.DeclaracaoDataEntregaLabel = new System.Windows.Forms.Label();
            this.DeclaracaoDataEntregaTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DeclaracaoArquivoButton = new System.Windows.Forms.Button();
            this.DeclaracaoArquivoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.DeclaracaoArquivoLabel = new System.Windows.Forms.Label();
            this.DeclaracaoAcoesTool = new System.Windows.Forms.ToolStrip();
            this.DeclaracaoAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.DeclaracaoAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DeclaracaoAcoesArquivoToolButton = new System.Windows.Forms.ToolStripButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LegislaturasDataGridView = new System.Windows.Forms.DataGridView();
            this.legislaturaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.membroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataPosseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataTerminoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partidoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PartidosDataGridBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.votosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LegislaturaViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.AtivoCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.EnderecoComercialToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.EnderecoResidencialToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.AdicionaisPanel = new System.Windows.Forms.Panel();
            this.Adicionais2TextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.Adicionais2Label = new System.Windows.Forms.Label();
            this.Adicionais1TextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.Adicionais1Label = new System.Windows.Forms.Label();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MudancasMudancaViewSource)).BeginInit();
            this.NomePanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AssinaturaPictureBox)).BeginInit();
            this.AssinaturaContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FotoPictureBox)).BeginInit();
            this.FotoContextMenuStrip.SuspendLayout();
            this.OpcoesTabControl.SuspendLayout();
            this.DadosPessoaisTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EscolaridadeListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstadoCivilListaSource)).BeginInit();
            this.EnderecoResidencialTabPage.SuspendLayout();
            this.EnderecoComercialTabPage.SuspendLayout();
            this.TelefonesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelefonesListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneViewSource)).BeginInit();
            this.TelefonesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneListaSource)).BeginInit();
            this.TelefonesAcoesTool.SuspendLayout();
            this.MudancasTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MudancasListaGridView)).BeginInit();
            this.MudancasPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MudancasPartidosListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosBaseBindingSource)).BeginInit();
            this.MudancasAcoesTool.SuspendLayout();
            this.DependentesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DependentesListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DependenteViewSource)).BeginInit();
            this.DependentesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParentescoListaSource)).BeginInit();
            this.DependentesAcoesTool.SuspendLayout();
            this.AssessoresTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AssessoresListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssessorViewSource)).BeginInit();
            this.AssessoresPanel.SuspendLayout();
            this.AssessoresAcoesTool.SuspendLayout();
            this.HistoricoTabPage.SuspendLayout();
            this.DeclaracaoBensTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeclaracaoListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeclaracaoViewSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.DeclaracaoAcoesTool.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LegislaturasDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosDataGridBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LegislaturaViewSource)).BeginInit();
            this.BotoesPanel.SuspendLayout();
            this.AdicionaisPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesRelatorioToolSplitButton,
            this.AcoesSeparador2ToolItem,
            this.AcoesDocumentosToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(990, 39);
            this.AcoesTool.TabIndex = 0;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Visible = false;
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // Separador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // AcoesRelatorioToolSplitButton
            // 
            this.AcoesRelatorioToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRelatorioToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesDocumentosToolMenuItem});
            this.AcoesRelatorioToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesRelatorioToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRelatorioToolSplitButton.Name = "AcoesRelatorioToolSplitButton";
            this.AcoesRelatorioToolSplitButton.Size = new System.Drawing.Size(48, 36);
            this.AcoesRelatorioToolSplitButton.Text = "Ficha";
            this.AcoesRelatorioToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesRelatorioToolButtonClick);
            // 
            // AcoesDocumentosToolMenuItem
            // 
            this.AcoesDocumentosToolMenuItem.Name = "AcoesDocumentosToolMenuItem";
            this.AcoesDocumentosToolMenuItem.Size = new System.Drawing.Size(142, 22);
            this.AcoesDocumentosToolMenuItem.Text = "&Documentos";
            this.AcoesDocumentosToolMenuItem.Click += new System.EventHandler(this.AcoesDocumentosToolMenuItemClick);
            // 
            // AcoesSeparador2ToolItem
            // 
            this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // AcoesDocumentosToolButton
            // 
            this.AcoesDocumentosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentosToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeMemorial;
            this.AcoesDocumentosToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesDocumentosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentosToolButton.Name = "AcoesDocumentosToolButton";
            this.AcoesDocumentosToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesDocumentosToolButton.Text = "Memorial";
            this.AcoesDocumentosToolButton.ToolTipText = "Memorial";
            this.AcoesDocumentosToolButton.Visible = false;
            this.AcoesDocumentosToolButton.Click += new System.EventHandler(this.AcoesDocumentosToolButtonClick);
            // 
            // MudancasMudancaViewSource
            // 
            this.MudancasMudancaViewSource.AllowNew = false;
            this.MudancasMudancaViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.MudancaPartidariaViewModel);
            // 
            // NomePanel
            // 
            this.NomePanel.AutoSize = true;
            this.NomePanel.Controls.Add(this.UsarApelidoCheckBox);
            this.NomePanel.Controls.Add(this.IncluirPartidoButton);
            this.NomePanel.Controls.Add(this.PartidoComboBox);
            this.NomePanel.Controls.Add(this.PartidoLabel);
            this.NomePanel.Controls.Add(this.NomeParlamentarTextBox);
            this.NomePanel.Controls.Add(this.NomeParlamentarLabel);
            this.NomePanel.Controls.Add(this.NomeTextBox);
            this.NomePanel.Controls.Add(this.NomeLabel);
            this.NomePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NomePanel.Location = new System.Drawing.Point(0, 0);
            this.NomePanel.Name = "NomePanel";
            this.NomePanel.Size = new System.Drawing.Size(990, 40);
            this.NomePanel.TabIndex = 1;
            // 
            // UsarApelidoCheckBox
            // 
            this.UsarApelidoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UsarApelidoCheckBox.AutoSize = true;
            this.UsarApelidoCheckBox.Location = new System.Drawing.Point(732, -1);
            this.UsarApelidoCheckBox.Name = "UsarApelidoCheckBox";
            this.UsarApelidoCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UsarApelidoCheckBox.Size = new System.Drawing.Size(100, 17);
            this.UsarApelidoCheckBox.TabIndex = 14;
            this.UsarApelidoCheckBox.Text = "Usar este nome";
            this.UsarApelidoCheckBox.UseVisualStyleBackColor = true;
            // 
            // IncluirPartidoButton
            // 
            this.IncluirPartidoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IncluirPartidoButton.Location = new System.Drawing.Point(957, 14);
            this.IncluirPartidoButton.Name = "IncluirPartidoButton";
            this.IncluirPartidoButton.Size = new System.Drawing.Size(26, 23);
            this.IncluirPartidoButton.TabIndex = 13;
            this.IncluirPartidoButton.Text = "...";
            this.IncluirPartidoButton.UseVisualStyleBackColor = true;
            this.IncluirPartidoButton.Click += new System.EventHandler(this.IncluirPartidoButtonClick);
            // 
            // PartidoComboBox
            // 
            this.PartidoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PartidoComboBox.DataSource = this.PartidosListaSource;
            this.PartidoComboBox.DisplayMember = "Sigla";
            this.PartidoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PartidoComboBox.FormattingEnabled = true;
            this.PartidoComboBox.Location = new System.Drawing.Point(838, 16);
            this.PartidoComboBox.Name = "PartidoComboBox";
            this.PartidoComboBox.Size = new System.Drawing.Size(115, 21);
            this.PartidoComboBox.TabIndex = 5;
            this.PartidoComboBox.ValueMember = "Id";
            // 
            // PartidoLabel
            // 
            this.PartidoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PartidoLabel.AutoSize = true;
            this.PartidoLabel.Location = new System.Drawing.Point(835, 0);
            this.PartidoLabel.Name = "PartidoLabel";
            this.PartidoLabel.Size = new System.Drawing.Size(40, 13);
            this.PartidoLabel.TabIndex = 4;
            this.PartidoLabel.Text = "Partido";
            // 
            // NomeParlamentarTextBox
            // 
            this.NomeParlamentarTextBox.AccessibleName = "";
            this.NomeParlamentarTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NomeParlamentarTextBox.BaseText = "";
            this.NomeParlamentarTextBox.Location = new System.Drawing.Point(324, 16);
            this.NomeParlamentarTextBox.MaxLength = 255;
            this.NomeParlamentarTextBox.Name = "NomeParlamentarTextBox";
            this.NomeParlamentarTextBox.Required = false;
            this.NomeParlamentarTextBox.Size = new System.Drawing.Size(508, 20);
            this.NomeParlamentarTextBox.TabIndex = 3;
            // 
            // NomeParlamentarLabel
            // 
            this.NomeParlamentarLabel.AutoSize = true;
            this.NomeParlamentarLabel.Location = new System.Drawing.Point(321, 0);
            this.NomeParlamentarLabel.Name = "NomeParlamentarLabel";
            this.NomeParlamentarLabel.Size = new System.Drawing.Size(93, 13);
            this.NomeParlamentarLabel.TabIndex = 2;
            this.NomeParlamentarLabel.Text = "Nome parlamentar";
            // 
            // NomeTextBox
            // 
            this.NomeTextBox.AccessibleName = "Nome";
            this.NomeTextBox.BaseText = "";
            this.NomeTextBox.Location = new System.Drawing.Point(6, 16);
            this.NomeTextBox.MaximumSize = new System.Drawing.Size(312, 30);
            this.NomeTextBox.MaxLength = 255;
            this.NomeTextBox.Name = "NomeTextBox";
            this.NomeTextBox.Required = true;
            this.NomeTextBox.Size = new System.Drawing.Size(312, 20);
            this.NomeTextBox.TabIndex = 1;
            // 
            // NomeLabel
            // 
            this.NomeLabel.AutoSize = true;
            this.NomeLabel.Location = new System.Drawing.Point(3, 0);
            this.NomeLabel.Name = "NomeLabel";
            this.NomeLabel.Size = new System.Drawing.Size(35, 13);
            this.NomeLabel.TabIndex = 0;
            this.NomeLabel.Text = "Nome";
            // 
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.AutoSize = true;
            this.ObservacoesPanel.Controls.Add(this.AssinaturaPictureBox);
            this.ObservacoesPanel.Controls.Add(this.AssinaturaLabel);
            this.ObservacoesPanel.Controls.Add(this.FotoPictureBox);
            this.ObservacoesPanel.Controls.Add(this.FotoLabel);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObservacoesPanel.Location = new System.Drawing.Point(0, 83);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new System.Drawing.Size(990, 94);
            this.ObservacoesPanel.TabIndex = 2;
            // 
            // AssinaturaPictureBox
            // 
            this.AssinaturaPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AssinaturaPictureBox.BackColor = System.Drawing.SystemColors.Window;
            this.AssinaturaPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AssinaturaPictureBox.ContextMenuStrip = this.AssinaturaContextMenuStrip;
            this.AssinaturaPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AssinaturaPictureBox.Location = new System.Drawing.Point(884, 19);
            this.AssinaturaPictureBox.Name = "AssinaturaPictureBox";
            this.AssinaturaPictureBox.Size = new System.Drawing.Size(103, 72);
            this.AssinaturaPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AssinaturaPictureBox.TabIndex = 15;
            this.AssinaturaPictureBox.TabStop = false;
            this.AssinaturaPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AssinaturaPictureBoxMouseClick);
            // 
            // AssinaturaContextMenuStrip
            // 
            this.AssinaturaContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AssinaturaVisualizarMenuItem,
            this.AssinaturaAlterarMenuItem,
            this.AssinaturaExcluirMenuItem});
            this.AssinaturaContextMenuStrip.Name = "FotoContextMenuStrip";
            this.AssinaturaContextMenuStrip.Size = new System.Drawing.Size(124, 70);
            // 
            // AssinaturaVisualizarMenuItem
            // 
            this.AssinaturaVisualizarMenuItem.Name = "AssinaturaVisualizarMenuItem";
            this.AssinaturaVisualizarMenuItem.Size = new System.Drawing.Size(123, 22);
            this.AssinaturaVisualizarMenuItem.Text = "&Visualizar";
            this.AssinaturaVisualizarMenuItem.Click += new System.EventHandler(this.AssinaturaVisualizarMenuItemClick);
            // 
            // AssinaturaAlterarMenuItem
            // 
            this.AssinaturaAlterarMenuItem.Name = "AssinaturaAlterarMenuItem";
            this.AssinaturaAlterarMenuItem.Size = new System.Drawing.Size(123, 22);
            this.AssinaturaAlterarMenuItem.Text = "&Alterar";
            this.AssinaturaAlterarMenuItem.Click += new System.EventHandler(this.AssinaturaAlterarMenuItemClick);
            // 
            // AssinaturaExcluirMenuItem
            // 
            this.AssinaturaExcluirMenuItem.Name = "AssinaturaExcluirMenuItem";
            this.AssinaturaExcluirMenuItem.Size = new System.Drawing.Size(123, 22);
            this.AssinaturaExcluirMenuItem.Text = "&Excluir";
            this.AssinaturaExcluirMenuItem.Click += new System.EventHandler(this.AssinaturaExcluirMenuItemClick);
            // 
            // AssinaturaLabel
            // 
            this.AssinaturaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AssinaturaLabel.AutoSize = true;
            this.AssinaturaLabel.Location = new System.Drawing.Point(881, 3);
            this.AssinaturaLabel.Name = "AssinaturaLabel";
            this.AssinaturaLabel.Size = new System.Drawing.Size(56, 13);
            this.AssinaturaLabel.TabIndex = 3;
            this.AssinaturaLabel.Text = "Assinatura";
            // 
            // FotoPictureBox
            // 
            this.FotoPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FotoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FotoPictureBox.ContextMenuStrip = this.FotoContextMenuStrip;
            this.FotoPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FotoPictureBox.Location = new System.Drawing.Point(772, 19);
            this.FotoPictureBox.Name = "FotoPictureBox";
            this.FotoPictureBox.Size = new System.Drawing.Size(103, 72);
            this.FotoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.FotoPictureBox.TabIndex = 13;
            this.FotoPictureBox.TabStop = false;
            this.FotoPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FotoPictureBoxMouseClick);
            // 
            // FotoContextMenuStrip
            // 
            this.FotoContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FotoVisualizarMenuItem,
            this.FotoAlterarMenuItem,
            this.FotoExcluirMenuItem});
            this.FotoContextMenuStrip.Name = "FotoContextMenuStrip";
            this.FotoContextMenuStrip.Size = new System.Drawing.Size(124, 70);
            // 
            // FotoVisualizarMenuItem
            // 
            this.FotoVisualizarMenuItem.Name = "FotoVisualizarMenuItem";
            this.FotoVisualizarMenuItem.Size = new System.Drawing.Size(123, 22);
            this.FotoVisualizarMenuItem.Text = "&Visualizar";
            this.FotoVisualizarMenuItem.Click += new System.EventHandler(this.FotoVisualizarMenuItemClick);
            // 
            // FotoAlterarMenuItem
            // 
            this.FotoAlterarMenuItem.Name = "FotoAlterarMenuItem";
            this.FotoAlterarMenuItem.Size = new System.Drawing.Size(123, 22);
            this.FotoAlterarMenuItem.Text = "&Alterar";
            this.FotoAlterarMenuItem.Click += new System.EventHandler(this.FotoAlterarMenuItemClick);
            // 
            // FotoExcluirMenuItem
            // 
            this.FotoExcluirMenuItem.Name = "FotoExcluirMenuItem";
            this.FotoExcluirMenuItem.Size = new System.Drawing.Size(123, 22);
            this.FotoExcluirMenuItem.Text = "&Excluir";
            this.FotoExcluirMenuItem.Click += new System.EventHandler(this.FotoExcluirMenuItemClick);
            // 
            // FotoLabel
            // 
            this.FotoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FotoLabel.AutoSize = true;
            this.FotoLabel.Location = new System.Drawing.Point(769, 3);
            this.FotoLabel.Name = "FotoLabel";
            this.FotoLabel.Size = new System.Drawing.Size(28, 13);
            this.FotoLabel.TabIndex = 2;
            this.FotoLabel.Text = "Foto";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.AcceptsReturn = true;
            this.ObservacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(6, 19);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Multiline = true;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(756, 72);
            this.ObservacoesTextBox.SpellCheckEnabled = true;
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(3, 3);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // OpcoesTabControl
            // 
            this.OpcoesTabControl.Controls.Add(this.DadosPessoaisTabPage);
            this.OpcoesTabControl.Controls.Add(this.EnderecoResidencialTabPage);
            this.OpcoesTabControl.Controls.Add(this.EnderecoComercialTabPage);
            this.OpcoesTabControl.Controls.Add(this.TelefonesTabPage);
            this.OpcoesTabControl.Controls.Add(this.MudancasTabPage);
            this.OpcoesTabControl.Controls.Add(this.DependentesTabPage);
            this.OpcoesTabControl.Controls.Add(this.AssessoresTabPage);
            this.OpcoesTabControl.Controls.Add(this.HistoricoTabPage);
            this.OpcoesTabControl.Controls.Add(this.DeclaracaoBensTabPage);
            this.OpcoesTabControl.Controls.Add(this.tabPage1);
            this.OpcoesTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpcoesTabControl.Location = new System.Drawing.Point(0, 177);
            this.OpcoesTabControl.Name = "OpcoesTabControl";
            this.OpcoesTabControl.SelectedIndex = 0;
            this.OpcoesTabControl.Size = new System.Drawing.Size(990, 225);
            this.OpcoesTabControl.TabIndex = 3;
            // 
            // DadosPessoaisTabPage
            // 
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisLocalNascimentoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisLocalNascimentoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSecaoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisZonaLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSecaoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisZonaTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisInscricaoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisInscricaoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisFalecimentoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisFalecimentoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisCpfTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisFormacaoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisFormacaoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSiteTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSiteLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEmailTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEmailLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisCargoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisCargoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisLocalTrabalhoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisLocalTrabalhoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisProfissaoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisProfissaoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisIncluirEscolaridadeButton);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEscolaridadeComboBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEscolaridadeLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisIncluirEstadoCivilButton);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisExpedicaoDiplomaLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisExpedicaoDiplomaTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisNascimentoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisNascimentoTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEstadoCivilComboBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisEstadoCivilLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSexoComboBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisSexoLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisPisPasepTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisPisPasepLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisCpfLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisOrgaoEmissorTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisOrgaoEmissorLabel);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisRgTextBox);
            this.DadosPessoaisTabPage.Controls.Add(this.PessoaisRgLabel);
            this.DadosPessoaisTabPage.Location = new System.Drawing.Point(4, 22);
            this.DadosPessoaisTabPage.Name = "DadosPessoaisTabPage";
            this.DadosPessoaisTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DadosPessoaisTabPage.Size = new System.Drawing.Size(982, 199);
            this.DadosPessoaisTabPage.TabIndex = 0;
            this.DadosPessoaisTabPage.Text = "Dados Pessoais";
            this.DadosPessoaisTabPage.UseVisualStyleBackColor = true;
            // 
            // PessoaisLocalNascimentoTextBox
            // 
            this.PessoaisLocalNascimentoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisLocalNascimentoTextBox.BaseText = "";
            this.PessoaisLocalNascimentoTextBox.Location = new System.Drawing.Point(201, 98);
            this.PessoaisLocalNascimentoTextBox.MaxLength = 20;
            this.PessoaisLocalNascimentoTextBox.Name = "PessoaisLocalNascimentoTextBox";
            this.PessoaisLocalNascimentoTextBox.Required = false;
            this.PessoaisLocalNascimentoTextBox.Size = new System.Drawing.Size(135, 20);
            this.PessoaisLocalNascimentoTextBox.TabIndex = 41;
            // 
            // PessoaisLocalNascimentoLabel
            // 
            this.PessoaisLocalNascimentoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisLocalNascimentoLabel.AutoSize = true;
            this.PessoaisLocalNascimentoLabel.Location = new System.Drawing.Point(198, 82);
            this.PessoaisLocalNascimentoLabel.Name = "PessoaisLocalNascimentoLabel";
            this.PessoaisLocalNascimentoLabel.Size = new System.Drawing.Size(107, 13);
            this.PessoaisLocalNascimentoLabel.TabIndex = 40;
            this.PessoaisLocalNascimentoLabel.Text = "Local de Nascimento";
            // 
            // PessoaisSecaoLabel
            // 
            this.PessoaisSecaoLabel.AutoSize = true;
            this.PessoaisSecaoLabel.Location = new System.Drawing.Point(166, 42);
            this.PessoaisSecaoLabel.Name = "PessoaisSecaoLabel";
            this.PessoaisSecaoLabel.Size = new System.Drawing.Size(38, 13);
            this.PessoaisSecaoLabel.TabIndex = 39;
            this.PessoaisSecaoLabel.Text = "Seção";
            // 
            // PessoaisZonaLabel
            // 
            this.PessoaisZonaLabel.AutoSize = true;
            this.PessoaisZonaLabel.Location = new System.Drawing.Point(112, 42);
            this.PessoaisZonaLabel.Name = "PessoaisZonaLabel";
            this.PessoaisZonaLabel.Size = new System.Drawing.Size(32, 13);
            this.PessoaisZonaLabel.TabIndex = 38;
            this.PessoaisZonaLabel.Text = "Zona";
            // 
            // PessoaisSecaoTextBox
            // 
            this.PessoaisSecaoTextBox.BaseText = "";
            this.PessoaisSecaoTextBox.Location = new System.Drawing.Point(169, 58);
            this.PessoaisSecaoTextBox.MaxLength = 20;
            this.PessoaisSecaoTextBox.Name = "PessoaisSecaoTextBox";
            this.PessoaisSecaoTextBox.Required = false;
            this.PessoaisSecaoTextBox.Size = new System.Drawing.Size(48, 20);
            this.PessoaisSecaoTextBox.TabIndex = 37;
            // 
            // PessoaisZonaTextBox
            // 
            this.PessoaisZonaTextBox.BaseText = "";
            this.PessoaisZonaTextBox.Location = new System.Drawing.Point(115, 58);
            this.PessoaisZonaTextBox.MaxLength = 20;
            this.PessoaisZonaTextBox.Name = "PessoaisZonaTextBox";
            this.PessoaisZonaTextBox.Required = false;
            this.PessoaisZonaTextBox.Size = new System.Drawing.Size(48, 20);
            this.PessoaisZonaTextBox.TabIndex = 36;
            // 
            // PessoaisInscricaoTextBox
            // 
            this.PessoaisInscricaoTextBox.BaseText = "";
            this.PessoaisInscricaoTextBox.Location = new System.Drawing.Point(9, 58);
            this.PessoaisInscricaoTextBox.MaxLength = 20;
            this.PessoaisInscricaoTextBox.Name = "PessoaisInscricaoTextBox";
            this.PessoaisInscricaoTextBox.Required = false;
            this.PessoaisInscricaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.PessoaisInscricaoTextBox.TabIndex = 35;
            // 
            // PessoaisInscricaoLabel
            // 
            this.PessoaisInscricaoLabel.AutoSize = true;
            this.PessoaisInscricaoLabel.Location = new System.Drawing.Point(6, 42);
            this.PessoaisInscricaoLabel.Name = "PessoaisInscricaoLabel";
            this.PessoaisInscricaoLabel.Size = new System.Drawing.Size(81, 13);
            this.PessoaisInscricaoLabel.TabIndex = 34;
            this.PessoaisInscricaoLabel.Text = "Título Inscrição";
            // 
            // PessoaisFalecimentoLabel
            // 
            this.PessoaisFalecimentoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisFalecimentoLabel.AutoSize = true;
            this.PessoaisFalecimentoLabel.Location = new System.Drawing.Point(346, 82);
            this.PessoaisFalecimentoLabel.Name = "PessoaisFalecimentoLabel";
            this.PessoaisFalecimentoLabel.Size = new System.Drawing.Size(64, 13);
            this.PessoaisFalecimentoLabel.TabIndex = 32;
            this.PessoaisFalecimentoLabel.Text = "Falecimento";
            // 
            // PessoaisFalecimentoTextBox
            // 
            this.PessoaisFalecimentoTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisFalecimentoTextBox.Location = new System.Drawing.Point(349, 98);
            this.PessoaisFalecimentoTextBox.Mask = "99/99/9999";
            this.PessoaisFalecimentoTextBox.Name = "PessoaisFalecimentoTextBox";
            this.PessoaisFalecimentoTextBox.Required = false;
            this.PessoaisFalecimentoTextBox.Size = new System.Drawing.Size(65, 20);
            this.PessoaisFalecimentoTextBox.TabIndex = 33;
            // 
            // PessoaisCpfTextBox
            // 
            this.PessoaisCpfTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisCpfTextBox.Location = new System.Drawing.Point(523, 19);
            this.PessoaisCpfTextBox.Mask = "000.000.000-00";
            this.PessoaisCpfTextBox.Name = "PessoaisCpfTextBox";
            this.PessoaisCpfTextBox.Required = false;
            this.PessoaisCpfTextBox.Size = new System.Drawing.Size(100, 20);
            this.PessoaisCpfTextBox.TabIndex = 5;
            // 
            // PessoaisFormacaoTextBox
            // 
            this.PessoaisFormacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisFormacaoTextBox.BaseText = "";
            this.PessoaisFormacaoTextBox.Location = new System.Drawing.Point(728, 98);
            this.PessoaisFormacaoTextBox.MaxLength = 100;
            this.PessoaisFormacaoTextBox.Name = "PessoaisFormacaoTextBox";
            this.PessoaisFormacaoTextBox.Required = false;
            this.PessoaisFormacaoTextBox.Size = new System.Drawing.Size(248, 20);
            this.PessoaisFormacaoTextBox.TabIndex = 21;
            // 
            // PessoaisFormacaoLabel
            // 
            this.PessoaisFormacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisFormacaoLabel.AutoSize = true;
            this.PessoaisFormacaoLabel.Location = new System.Drawing.Point(725, 82);
            this.PessoaisFormacaoLabel.Name = "PessoaisFormacaoLabel";
            this.PessoaisFormacaoLabel.Size = new System.Drawing.Size(54, 13);
            this.PessoaisFormacaoLabel.TabIndex = 20;
            this.PessoaisFormacaoLabel.Text = "Formação";
            // 
            // PessoaisSiteTextBox
            // 
            this.PessoaisSiteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisSiteTextBox.BaseText = "";
            this.PessoaisSiteTextBox.Location = new System.Drawing.Point(601, 176);
            this.PessoaisSiteTextBox.MaxLength = 100;
            this.PessoaisSiteTextBox.Name = "PessoaisSiteTextBox";
            this.PessoaisSiteTextBox.Required = false;
            this.PessoaisSiteTextBox.Size = new System.Drawing.Size(375, 20);
            this.PessoaisSiteTextBox.TabIndex = 31;
            // 
            // PessoaisSiteLabel
            // 
            this.PessoaisSiteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisSiteLabel.AutoSize = true;
            this.PessoaisSiteLabel.Location = new System.Drawing.Point(598, 160);
            this.PessoaisSiteLabel.Name = "PessoaisSiteLabel";
            this.PessoaisSiteLabel.Size = new System.Drawing.Size(25, 13);
            this.PessoaisSiteLabel.TabIndex = 30;
            this.PessoaisSiteLabel.Text = "Site";
            // 
            // PessoaisEmailTextBox
            // 
            this.PessoaisEmailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisEmailTextBox.BaseText = "";
            this.PessoaisEmailTextBox.Location = new System.Drawing.Point(9, 176);
            this.PessoaisEmailTextBox.MaxLength = 100;
            this.PessoaisEmailTextBox.Name = "PessoaisEmailTextBox";
            this.PessoaisEmailTextBox.Required = false;
            this.PessoaisEmailTextBox.Size = new System.Drawing.Size(586, 20);
            this.PessoaisEmailTextBox.TabIndex = 29;
            // 
            // PessoaisEmailLabel
            // 
            this.PessoaisEmailLabel.AutoSize = true;
            this.PessoaisEmailLabel.Location = new System.Drawing.Point(6, 160);
            this.PessoaisEmailLabel.Name = "PessoaisEmailLabel";
            this.PessoaisEmailLabel.Size = new System.Drawing.Size(32, 13);
            this.PessoaisEmailLabel.TabIndex = 28;
            this.PessoaisEmailLabel.Text = "Email";
            // 
            // PessoaisCargoTextBox
            // 
            this.PessoaisCargoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisCargoTextBox.BaseText = "";
            this.PessoaisCargoTextBox.Location = new System.Drawing.Point(800, 137);
            this.PessoaisCargoTextBox.MaxLength = 100;
            this.PessoaisCargoTextBox.Name = "PessoaisCargoTextBox";
            this.PessoaisCargoTextBox.Required = false;
            this.PessoaisCargoTextBox.Size = new System.Drawing.Size(176, 20);
            this.PessoaisCargoTextBox.TabIndex = 27;
            // 
            // PessoaisCargoLabel
            // 
            this.PessoaisCargoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisCargoLabel.AutoSize = true;
            this.PessoaisCargoLabel.Location = new System.Drawing.Point(797, 121);
            this.PessoaisCargoLabel.Name = "PessoaisCargoLabel";
            this.PessoaisCargoLabel.Size = new System.Drawing.Size(35, 13);
            this.PessoaisCargoLabel.TabIndex = 26;
            this.PessoaisCargoLabel.Text = "Cargo";
            // 
            // PessoaisLocalTrabalhoTextBox
            // 
            this.PessoaisLocalTrabalhoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisLocalTrabalhoTextBox.BaseText = "";
            this.PessoaisLocalTrabalhoTextBox.Location = new System.Drawing.Point(247, 137);
            this.PessoaisLocalTrabalhoTextBox.MaxLength = 100;
            this.PessoaisLocalTrabalhoTextBox.Name = "PessoaisLocalTrabalhoTextBox";
            this.PessoaisLocalTrabalhoTextBox.Required = false;
            this.PessoaisLocalTrabalhoTextBox.Size = new System.Drawing.Size(547, 20);
            this.PessoaisLocalTrabalhoTextBox.TabIndex = 25;
            // 
            // PessoaisLocalTrabalhoLabel
            // 
            this.PessoaisLocalTrabalhoLabel.AutoSize = true;
            this.PessoaisLocalTrabalhoLabel.Location = new System.Drawing.Point(244, 121);
            this.PessoaisLocalTrabalhoLabel.Name = "PessoaisLocalTrabalhoLabel";
            this.PessoaisLocalTrabalhoLabel.Size = new System.Drawing.Size(93, 13);
            this.PessoaisLocalTrabalhoLabel.TabIndex = 24;
            this.PessoaisLocalTrabalhoLabel.Text = "Local de Trabalho";
            // 
            // PessoaisProfissaoTextBox
            // 
            this.PessoaisProfissaoTextBox.BaseText = "";
            this.PessoaisProfissaoTextBox.Location = new System.Drawing.Point(9, 137);
            this.PessoaisProfissaoTextBox.MaxLength = 100;
            this.PessoaisProfissaoTextBox.Name = "PessoaisProfissaoTextBox";
            this.PessoaisProfissaoTextBox.Required = false;
            this.PessoaisProfissaoTextBox.Size = new System.Drawing.Size(232, 20);
            this.PessoaisProfissaoTextBox.TabIndex = 23;
            // 
            // PessoaisProfissaoLabel
            // 
            this.PessoaisProfissaoLabel.AutoSize = true;
            this.PessoaisProfissaoLabel.Location = new System.Drawing.Point(6, 121);
            this.PessoaisProfissaoLabel.Name = "PessoaisProfissaoLabel";
            this.PessoaisProfissaoLabel.Size = new System.Drawing.Size(50, 13);
            this.PessoaisProfissaoLabel.TabIndex = 22;
            this.PessoaisProfissaoLabel.Text = "Profissão";
            // 
            // PessoaisIncluirEscolaridadeButton
            // 
            this.PessoaisIncluirEscolaridadeButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisIncluirEscolaridadeButton.Location = new System.Drawing.Point(572, 96);
            this.PessoaisIncluirEscolaridadeButton.Name = "PessoaisIncluirEscolaridadeButton";
            this.PessoaisIncluirEscolaridadeButton.Size = new System.Drawing.Size(24, 23);
            this.PessoaisIncluirEscolaridadeButton.TabIndex = 19;
            this.PessoaisIncluirEscolaridadeButton.Text = "...";
            this.PessoaisIncluirEscolaridadeButton.UseVisualStyleBackColor = true;
            this.PessoaisIncluirEscolaridadeButton.Click += new System.EventHandler(this.PessoaisIncluirEscolaridadeButtonClick);
            // 
            // PessoaisEscolaridadeComboBox
            // 
            this.PessoaisEscolaridadeComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisEscolaridadeComboBox.DataSource = this.EscolaridadeListaSource;
            this.PessoaisEscolaridadeComboBox.DisplayMember = "Descricao";
            this.PessoaisEscolaridadeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PessoaisEscolaridadeComboBox.FormattingEnabled = true;
            this.PessoaisEscolaridadeComboBox.Location = new System.Drawing.Point(434, 98);
            this.PessoaisEscolaridadeComboBox.Name = "PessoaisEscolaridadeComboBox";
            this.PessoaisEscolaridadeComboBox.Size = new System.Drawing.Size(132, 21);
            this.PessoaisEscolaridadeComboBox.TabIndex = 18;
            this.PessoaisEscolaridadeComboBox.ValueMember = "Id";
            // 
            // EscolaridadeListaSource
            // 
            this.EscolaridadeListaSource.AllowNew = false;
            this.EscolaridadeListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // PessoaisEscolaridadeLabel
            // 
            this.PessoaisEscolaridadeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisEscolaridadeLabel.AutoSize = true;
            this.PessoaisEscolaridadeLabel.Location = new System.Drawing.Point(431, 82);
            this.PessoaisEscolaridadeLabel.Name = "PessoaisEscolaridadeLabel";
            this.PessoaisEscolaridadeLabel.Size = new System.Drawing.Size(68, 13);
            this.PessoaisEscolaridadeLabel.TabIndex = 17;
            this.PessoaisEscolaridadeLabel.Text = "Escolaridade";
            // 
            // PessoaisIncluirEstadoCivilButton
            // 
            this.PessoaisIncluirEstadoCivilButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisIncluirEstadoCivilButton.Location = new System.Drawing.Point(697, 56);
            this.PessoaisIncluirEstadoCivilButton.Name = "PessoaisIncluirEstadoCivilButton";
            this.PessoaisIncluirEstadoCivilButton.Size = new System.Drawing.Size(24, 23);
            this.PessoaisIncluirEstadoCivilButton.TabIndex = 12;
            this.PessoaisIncluirEstadoCivilButton.Text = "...";
            this.PessoaisIncluirEstadoCivilButton.UseVisualStyleBackColor = true;
            this.PessoaisIncluirEstadoCivilButton.Click += new System.EventHandler(this.PessoaisIncluirEstadoCivilButtonClick);
            // 
            // PessoaisExpedicaoDiplomaLabel
            // 
            this.PessoaisExpedicaoDiplomaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisExpedicaoDiplomaLabel.AutoSize = true;
            this.PessoaisExpedicaoDiplomaLabel.Location = new System.Drawing.Point(873, 42);
            this.PessoaisExpedicaoDiplomaLabel.Name = "PessoaisExpedicaoDiplomaLabel";
            this.PessoaisExpedicaoDiplomaLabel.Size = new System.Drawing.Size(98, 13);
            this.PessoaisExpedicaoDiplomaLabel.TabIndex = 13;
            this.PessoaisExpedicaoDiplomaLabel.Text = "Expedição Diploma";
            // 
            // PessoaisExpedicaoDiplomaTextBox
            // 
            this.PessoaisExpedicaoDiplomaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisExpedicaoDiplomaTextBox.Location = new System.Drawing.Point(876, 58);
            this.PessoaisExpedicaoDiplomaTextBox.Mask = "99/99/9999";
            this.PessoaisExpedicaoDiplomaTextBox.Name = "PessoaisExpedicaoDiplomaTextBox";
            this.PessoaisExpedicaoDiplomaTextBox.Required = false;
            this.PessoaisExpedicaoDiplomaTextBox.Size = new System.Drawing.Size(79, 20);
            this.PessoaisExpedicaoDiplomaTextBox.TabIndex = 14;
            // 
            // PessoaisNascimentoLabel
            // 
            this.PessoaisNascimentoLabel.AutoSize = true;
            this.PessoaisNascimentoLabel.Location = new System.Drawing.Point(6, 82);
            this.PessoaisNascimentoLabel.Name = "PessoaisNascimentoLabel";
            this.PessoaisNascimentoLabel.Size = new System.Drawing.Size(63, 13);
            this.PessoaisNascimentoLabel.TabIndex = 15;
            this.PessoaisNascimentoLabel.Text = "Nascimento";
            // 
            // PessoaisNascimentoTextBox
            // 
            this.PessoaisNascimentoTextBox.Location = new System.Drawing.Point(9, 98);
            this.PessoaisNascimentoTextBox.Mask = "99/99/9999";
            this.PessoaisNascimentoTextBox.Name = "PessoaisNascimentoTextBox";
            this.PessoaisNascimentoTextBox.Required = false;
            this.PessoaisNascimentoTextBox.Size = new System.Drawing.Size(65, 20);
            this.PessoaisNascimentoTextBox.TabIndex = 16;
            // 
            // PessoaisEstadoCivilComboBox
            // 
            this.PessoaisEstadoCivilComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisEstadoCivilComboBox.DataSource = this.EstadoCivilListaSource;
            this.PessoaisEstadoCivilComboBox.DisplayMember = "Descricao";
            this.PessoaisEstadoCivilComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PessoaisEstadoCivilComboBox.FormattingEnabled = true;
            this.PessoaisEstadoCivilComboBox.Location = new System.Drawing.Point(559, 58);
            this.PessoaisEstadoCivilComboBox.Name = "PessoaisEstadoCivilComboBox";
            this.PessoaisEstadoCivilComboBox.Size = new System.Drawing.Size(132, 21);
            this.PessoaisEstadoCivilComboBox.TabIndex = 11;
            this.PessoaisEstadoCivilComboBox.ValueMember = "Id";
            // 
            // EstadoCivilListaSource
            // 
            this.EstadoCivilListaSource.AllowNew = false;
            this.EstadoCivilListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // PessoaisEstadoCivilLabel
            // 
            this.PessoaisEstadoCivilLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisEstadoCivilLabel.AutoSize = true;
            this.PessoaisEstadoCivilLabel.Location = new System.Drawing.Point(556, 42);
            this.PessoaisEstadoCivilLabel.Name = "PessoaisEstadoCivilLabel";
            this.PessoaisEstadoCivilLabel.Size = new System.Drawing.Size(62, 13);
            this.PessoaisEstadoCivilLabel.TabIndex = 10;
            this.PessoaisEstadoCivilLabel.Text = "Estado Civil";
            // 
            // PessoaisSexoComboBox
            // 
            this.PessoaisSexoComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisSexoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PessoaisSexoComboBox.FormattingEnabled = true;
            this.PessoaisSexoComboBox.Items.AddRange(new object[] {
            "Masculino",
            "Feminino"});
            this.PessoaisSexoComboBox.Location = new System.Drawing.Point(392, 58);
            this.PessoaisSexoComboBox.Name = "PessoaisSexoComboBox";
            this.PessoaisSexoComboBox.Size = new System.Drawing.Size(94, 21);
            this.PessoaisSexoComboBox.TabIndex = 9;
            // 
            // PessoaisSexoLabel
            // 
            this.PessoaisSexoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisSexoLabel.AutoSize = true;
            this.PessoaisSexoLabel.Location = new System.Drawing.Point(389, 42);
            this.PessoaisSexoLabel.Name = "PessoaisSexoLabel";
            this.PessoaisSexoLabel.Size = new System.Drawing.Size(31, 13);
            this.PessoaisSexoLabel.TabIndex = 8;
            this.PessoaisSexoLabel.Text = "Sexo";
            // 
            // PessoaisPisPasepTextBox
            // 
            this.PessoaisPisPasepTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisPisPasepTextBox.BaseText = "";
            this.PessoaisPisPasepTextBox.Location = new System.Drawing.Point(876, 19);
            this.PessoaisPisPasepTextBox.MaxLength = 20;
            this.PessoaisPisPasepTextBox.Name = "PessoaisPisPasepTextBox";
            this.PessoaisPisPasepTextBox.Required = false;
            this.PessoaisPisPasepTextBox.Size = new System.Drawing.Size(100, 20);
            this.PessoaisPisPasepTextBox.TabIndex = 7;
            // 
            // PessoaisPisPasepLabel
            // 
            this.PessoaisPisPasepLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PessoaisPisPasepLabel.AutoSize = true;
            this.PessoaisPisPasepLabel.Location = new System.Drawing.Point(873, 3);
            this.PessoaisPisPasepLabel.Name = "PessoaisPisPasepLabel";
            this.PessoaisPisPasepLabel.Size = new System.Drawing.Size(54, 13);
            this.PessoaisPisPasepLabel.TabIndex = 6;
            this.PessoaisPisPasepLabel.Text = "Pis-Pasep";
            // 
            // PessoaisCpfLabel
            // 
            this.PessoaisCpfLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisCpfLabel.AutoSize = true;
            this.PessoaisCpfLabel.Location = new System.Drawing.Point(520, 3);
            this.PessoaisCpfLabel.Name = "PessoaisCpfLabel";
            this.PessoaisCpfLabel.Size = new System.Drawing.Size(23, 13);
            this.PessoaisCpfLabel.TabIndex = 4;
            this.PessoaisCpfLabel.Text = "Cpf";
            // 
            // PessoaisOrgaoEmissorTextBox
            // 
            this.PessoaisOrgaoEmissorTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisOrgaoEmissorTextBox.BaseText = "";
            this.PessoaisOrgaoEmissorTextBox.Location = new System.Drawing.Point(310, 19);
            this.PessoaisOrgaoEmissorTextBox.MaxLength = 20;
            this.PessoaisOrgaoEmissorTextBox.Name = "PessoaisOrgaoEmissorTextBox";
            this.PessoaisOrgaoEmissorTextBox.Required = false;
            this.PessoaisOrgaoEmissorTextBox.Size = new System.Drawing.Size(100, 20);
            this.PessoaisOrgaoEmissorTextBox.TabIndex = 3;
            // 
            // PessoaisOrgaoEmissorLabel
            // 
            this.PessoaisOrgaoEmissorLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PessoaisOrgaoEmissorLabel.AutoSize = true;
            this.PessoaisOrgaoEmissorLabel.Location = new System.Drawing.Point(307, 3);
            this.PessoaisOrgaoEmissorLabel.Name = "PessoaisOrgaoEmissorLabel";
            this.PessoaisOrgaoEmissorLabel.Size = new System.Drawing.Size(75, 13);
            this.PessoaisOrgaoEmissorLabel.TabIndex = 2;
            this.PessoaisOrgaoEmissorLabel.Text = "Órgão Emissor";
            // 
            // PessoaisRgTextBox
            // 
            this.PessoaisRgTextBox.BaseText = "";
            this.PessoaisRgTextBox.Location = new System.Drawing.Point(9, 19);
            this.PessoaisRgTextBox.MaxLength = 20;
            this.PessoaisRgTextBox.Name = "PessoaisRgTextBox";
            this.PessoaisRgTextBox.Required = false;
            this.PessoaisRgTextBox.Size = new System.Drawing.Size(100, 20);
            this.PessoaisRgTextBox.TabIndex = 1;
            // 
            // PessoaisRgLabel
            // 
            this.PessoaisRgLabel.AutoSize = true;
            this.PessoaisRgLabel.Location = new System.Drawing.Point(6, 3);
            this.PessoaisRgLabel.Name = "PessoaisRgLabel";
            this.PessoaisRgLabel.Size = new System.Drawing.Size(21, 13);
            this.PessoaisRgLabel.TabIndex = 0;
            this.PessoaisRgLabel.Text = "Rg";
            // 
            // EnderecoResidencialTabPage
            // 
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialPesquisarCepButton);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialCepTextBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialComplementoLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialComplementoTextBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialCepLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialBairroTextBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialBairroLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialTextBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialCidadeTextBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialCidadeLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialUfLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialUfComboBox);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialNumeroLabel);
            this.EnderecoResidencialTabPage.Controls.Add(this.EnderecoResidencialNumeroTextBox);
            this.EnderecoResidencialTabPage.Location = new System.Drawing.Point(4, 22);
            this.EnderecoResidencialTabPage.Name = "EnderecoResidencialTabPage";
            this.EnderecoResidencialTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EnderecoResidencialTabPage.Size = new System.Drawing.Size(982, 199);
            this.EnderecoResidencialTabPage.TabIndex = 6;
            this.EnderecoResidencialTabPage.Text = "Endereço Residencial";
            this.EnderecoResidencialTabPage.UseVisualStyleBackColor = true;
            // 
            // EnderecoResidencialPesquisarCepButton
            // 
            this.EnderecoResidencialPesquisarCepButton.Location = new System.Drawing.Point(80, 17);
            this.EnderecoResidencialPesquisarCepButton.Name = "EnderecoResidencialPesquisarCepButton";
            this.EnderecoResidencialPesquisarCepButton.Size = new System.Drawing.Size(24, 23);
            this.EnderecoResidencialPesquisarCepButton.TabIndex = 2;
            this.EnderecoResidencialPesquisarCepButton.Text = "...";
            this.EnderecoResidencialPesquisarCepButton.UseVisualStyleBackColor = true;
            this.EnderecoResidencialPesquisarCepButton.Click += new System.EventHandler(this.EnderecoResidencialPesquisarCepButtonClick);
            // 
            // EnderecoResidencialCepTextBox
            // 
            this.EnderecoResidencialCepTextBox.AccessibleName = "CEP";
            this.EnderecoResidencialCepTextBox.Location = new System.Drawing.Point(6, 19);
            this.EnderecoResidencialCepTextBox.Mask = "00000-000";
            this.EnderecoResidencialCepTextBox.Name = "EnderecoResidencialCepTextBox";
            this.EnderecoResidencialCepTextBox.Required = false;
            this.EnderecoResidencialCepTextBox.Size = new System.Drawing.Size(68, 20);
            this.EnderecoResidencialCepTextBox.TabIndex = 1;
            // 
            // EnderecoResidencialComplementoLabel
            // 
            this.EnderecoResidencialComplementoLabel.AutoSize = true;
            this.EnderecoResidencialComplementoLabel.Location = new System.Drawing.Point(3, 84);
            this.EnderecoResidencialComplementoLabel.Name = "EnderecoResidencialComplementoLabel";
            this.EnderecoResidencialComplementoLabel.Size = new System.Drawing.Size(71, 13);
            this.EnderecoResidencialComplementoLabel.TabIndex = 7;
            this.EnderecoResidencialComplementoLabel.Text = "Complemento";
            // 
            // EnderecoResidencialComplementoTextBox
            // 
            this.EnderecoResidencialComplementoTextBox.BaseText = "";
            this.EnderecoResidencialComplementoTextBox.Location = new System.Drawing.Point(6, 100);
            this.EnderecoResidencialComplementoTextBox.MaxLength = 60;
            this.EnderecoResidencialComplementoTextBox.Name = "EnderecoResidencialComplementoTextBox";
            this.EnderecoResidencialComplementoTextBox.Required = false;
            this.EnderecoResidencialComplementoTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoResidencialComplementoTextBox.TabIndex = 8;
            // 
            // EnderecoResidencialCepLabel
            // 
            this.EnderecoResidencialCepLabel.AutoSize = true;
            this.EnderecoResidencialCepLabel.Location = new System.Drawing.Point(3, 3);
            this.EnderecoResidencialCepLabel.Name = "EnderecoResidencialCepLabel";
            this.EnderecoResidencialCepLabel.Size = new System.Drawing.Size(28, 13);
            this.EnderecoResidencialCepLabel.TabIndex = 0;
            this.EnderecoResidencialCepLabel.Text = "CEP";
            // 
            // EnderecoResidencialBairroTextBox
            // 
            this.EnderecoResidencialBairroTextBox.BaseText = "";
            this.EnderecoResidencialBairroTextBox.Location = new System.Drawing.Point(6, 139);
            this.EnderecoResidencialBairroTextBox.MaxLength = 60;
            this.EnderecoResidencialBairroTextBox.Name = "EnderecoResidencialBairroTextBox";
            this.EnderecoResidencialBairroTextBox.Required = false;
            this.EnderecoResidencialBairroTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoResidencialBairroTextBox.TabIndex = 10;
            // 
            // EnderecoResidencialBairroLabel
            // 
            this.EnderecoResidencialBairroLabel.AutoSize = true;
            this.EnderecoResidencialBairroLabel.Location = new System.Drawing.Point(3, 123);
            this.EnderecoResidencialBairroLabel.Name = "EnderecoResidencialBairroLabel";
            this.EnderecoResidencialBairroLabel.Size = new System.Drawing.Size(34, 13);
            this.EnderecoResidencialBairroLabel.TabIndex = 9;
            this.EnderecoResidencialBairroLabel.Text = "Bairro";
            // 
            // EnderecoResidencialLabel
            // 
            this.EnderecoResidencialLabel.AutoSize = true;
            this.EnderecoResidencialLabel.Location = new System.Drawing.Point(3, 45);
            this.EnderecoResidencialLabel.Name = "EnderecoResidencialLabel";
            this.EnderecoResidencialLabel.Size = new System.Drawing.Size(53, 13);
            this.EnderecoResidencialLabel.TabIndex = 3;
            this.EnderecoResidencialLabel.Text = "Endereço";
            // 
            // EnderecoResidencialTextBox
            // 
            this.EnderecoResidencialTextBox.BaseText = "";
            this.EnderecoResidencialTextBox.Location = new System.Drawing.Point(6, 61);
            this.EnderecoResidencialTextBox.MaxLength = 100;
            this.EnderecoResidencialTextBox.Name = "EnderecoResidencialTextBox";
            this.EnderecoResidencialTextBox.Required = false;
            this.EnderecoResidencialTextBox.Size = new System.Drawing.Size(378, 20);
            this.EnderecoResidencialTextBox.TabIndex = 4;
            // 
            // EnderecoResidencialCidadeTextBox
            // 
            this.EnderecoResidencialCidadeTextBox.BaseText = "";
            this.EnderecoResidencialCidadeTextBox.Location = new System.Drawing.Point(6, 178);
            this.EnderecoResidencialCidadeTextBox.MaxLength = 60;
            this.EnderecoResidencialCidadeTextBox.Name = "EnderecoResidencialCidadeTextBox";
            this.EnderecoResidencialCidadeTextBox.Required = false;
            this.EnderecoResidencialCidadeTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoResidencialCidadeTextBox.TabIndex = 12;
            // 
            // EnderecoResidencialCidadeLabel
            // 
            this.EnderecoResidencialCidadeLabel.AutoSize = true;
            this.EnderecoResidencialCidadeLabel.Location = new System.Drawing.Point(3, 162);
            this.EnderecoResidencialCidadeLabel.Name = "EnderecoResidencialCidadeLabel";
            this.EnderecoResidencialCidadeLabel.Size = new System.Drawing.Size(40, 13);
            this.EnderecoResidencialCidadeLabel.TabIndex = 11;
            this.EnderecoResidencialCidadeLabel.Text = "Cidade";
            // 
            // EnderecoResidencialUfLabel
            // 
            this.EnderecoResidencialUfLabel.AutoSize = true;
            this.EnderecoResidencialUfLabel.Location = new System.Drawing.Point(267, 162);
            this.EnderecoResidencialUfLabel.Name = "EnderecoResidencialUfLabel";
            this.EnderecoResidencialUfLabel.Size = new System.Drawing.Size(21, 13);
            this.EnderecoResidencialUfLabel.TabIndex = 13;
            this.EnderecoResidencialUfLabel.Text = "UF";
            // 
            // EnderecoResidencialUfComboBox
            // 
            this.EnderecoResidencialUfComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnderecoResidencialUfComboBox.FormattingEnabled = true;
            this.EnderecoResidencialUfComboBox.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.EnderecoResidencialUfComboBox.Location = new System.Drawing.Point(270, 178);
            this.EnderecoResidencialUfComboBox.Name = "EnderecoResidencialUfComboBox";
            this.EnderecoResidencialUfComboBox.Size = new System.Drawing.Size(52, 21);
            this.EnderecoResidencialUfComboBox.TabIndex = 14;
            // 
            // EnderecoResidencialNumeroLabel
            // 
            this.EnderecoResidencialNumeroLabel.AutoSize = true;
            this.EnderecoResidencialNumeroLabel.Location = new System.Drawing.Point(387, 45);
            this.EnderecoResidencialNumeroLabel.Name = "EnderecoResidencialNumeroLabel";
            this.EnderecoResidencialNumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.EnderecoResidencialNumeroLabel.TabIndex = 5;
            this.EnderecoResidencialNumeroLabel.Text = "Número";
            // 
            // EnderecoResidencialNumeroTextBox
            // 
            this.EnderecoResidencialNumeroTextBox.BaseText = "";
            this.EnderecoResidencialNumeroTextBox.Location = new System.Drawing.Point(390, 61);
            this.EnderecoResidencialNumeroTextBox.MaxLength = 10;
            this.EnderecoResidencialNumeroTextBox.Name = "EnderecoResidencialNumeroTextBox";
            this.EnderecoResidencialNumeroTextBox.Required = false;
            this.EnderecoResidencialNumeroTextBox.Size = new System.Drawing.Size(80, 20);
            this.EnderecoResidencialNumeroTextBox.TabIndex = 6;
            // 
            // EnderecoComercialTabPage
            // 
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialPesquisarCepButton);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialCepTextBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialComplementoLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialComplementoTextBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialCepLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialBairroTextBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialBairroLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialTextBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialCidadeTextBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialCidadeLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialUfLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialUfComboBox);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialNumeroLabel);
            this.EnderecoComercialTabPage.Controls.Add(this.EnderecoComercialNumeroTextBox);
            this.EnderecoComercialTabPage.Location = new System.Drawing.Point(4, 22);
            this.EnderecoComercialTabPage.Name = "EnderecoComercialTabPage";
            this.EnderecoComercialTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EnderecoComercialTabPage.Size = new System.Drawing.Size(982, 199);
            this.EnderecoComercialTabPage.TabIndex = 5;
            this.EnderecoComercialTabPage.Text = "Endereço Comercial";
            this.EnderecoComercialTabPage.UseVisualStyleBackColor = true;
            // 
            // EnderecoComercialPesquisarCepButton
            // 
            this.EnderecoComercialPesquisarCepButton.Location = new System.Drawing.Point(80, 17);
            this.EnderecoComercialPesquisarCepButton.Name = "EnderecoComercialPesquisarCepButton";
            this.EnderecoComercialPesquisarCepButton.Size = new System.Drawing.Size(24, 23);
            this.EnderecoComercialPesquisarCepButton.TabIndex = 2;
            this.EnderecoComercialPesquisarCepButton.Text = "...";
            this.EnderecoComercialPesquisarCepButton.UseVisualStyleBackColor = true;
            this.EnderecoComercialPesquisarCepButton.Click += new System.EventHandler(this.EnderecoComercialPesquisarCepButtonClick);
            // 
            // EnderecoComercialCepTextBox
            // 
            this.EnderecoComercialCepTextBox.AccessibleName = "CEP";
            this.EnderecoComercialCepTextBox.Location = new System.Drawing.Point(6, 19);
            this.EnderecoComercialCepTextBox.Mask = "00000-000";
            this.EnderecoComercialCepTextBox.Name = "EnderecoComercialCepTextBox";
            this.EnderecoComercialCepTextBox.Required = false;
            this.EnderecoComercialCepTextBox.Size = new System.Drawing.Size(68, 20);
            this.EnderecoComercialCepTextBox.TabIndex = 1;
            // 
            // EnderecoComercialComplementoLabel
            // 
            this.EnderecoComercialComplementoLabel.AutoSize = true;
            this.EnderecoComercialComplementoLabel.Location = new System.Drawing.Point(3, 84);
            this.EnderecoComercialComplementoLabel.Name = "EnderecoComercialComplementoLabel";
            this.EnderecoComercialComplementoLabel.Size = new System.Drawing.Size(71, 13);
            this.EnderecoComercialComplementoLabel.TabIndex = 7;
            this.EnderecoComercialComplementoLabel.Text = "Complemento";
            // 
            // EnderecoComercialComplementoTextBox
            // 
            this.EnderecoComercialComplementoTextBox.BaseText = "";
            this.EnderecoComercialComplementoTextBox.Location = new System.Drawing.Point(6, 100);
            this.EnderecoComercialComplementoTextBox.MaxLength = 60;
            this.EnderecoComercialComplementoTextBox.Name = "EnderecoComercialComplementoTextBox";
            this.EnderecoComercialComplementoTextBox.Required = false;
            this.EnderecoComercialComplementoTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoComercialComplementoTextBox.TabIndex = 8;
            // 
            // EnderecoComercialCepLabel
            // 
            this.EnderecoComercialCepLabel.AutoSize = true;
            this.EnderecoComercialCepLabel.Location = new System.Drawing.Point(3, 3);
            this.EnderecoComercialCepLabel.Name = "EnderecoComercialCepLabel";
            this.EnderecoComercialCepLabel.Size = new System.Drawing.Size(28, 13);
            this.EnderecoComercialCepLabel.TabIndex = 0;
            this.EnderecoComercialCepLabel.Text = "CEP";
            // 
            // EnderecoComercialBairroTextBox
            // 
            this.EnderecoComercialBairroTextBox.BaseText = "";
            this.EnderecoComercialBairroTextBox.Location = new System.Drawing.Point(6, 139);
            this.EnderecoComercialBairroTextBox.MaxLength = 60;
            this.EnderecoComercialBairroTextBox.Name = "EnderecoComercialBairroTextBox";
            this.EnderecoComercialBairroTextBox.Required = false;
            this.EnderecoComercialBairroTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoComercialBairroTextBox.TabIndex = 10;
            // 
            // EnderecoComercialBairroLabel
            // 
            this.EnderecoComercialBairroLabel.AutoSize = true;
            this.EnderecoComercialBairroLabel.Location = new System.Drawing.Point(3, 123);
            this.EnderecoComercialBairroLabel.Name = "EnderecoComercialBairroLabel";
            this.EnderecoComercialBairroLabel.Size = new System.Drawing.Size(34, 13);
            this.EnderecoComercialBairroLabel.TabIndex = 9;
            this.EnderecoComercialBairroLabel.Text = "Bairro";
            // 
            // EnderecoComercialLabel
            // 
            this.EnderecoComercialLabel.AutoSize = true;
            this.EnderecoComercialLabel.Location = new System.Drawing.Point(3, 45);
            this.EnderecoComercialLabel.Name = "EnderecoComercialLabel";
            this.EnderecoComercialLabel.Size = new System.Drawing.Size(53, 13);
            this.EnderecoComercialLabel.TabIndex = 3;
            this.EnderecoComercialLabel.Text = "Endereço";
            // 
            // EnderecoComercialTextBox
            // 
            this.EnderecoComercialTextBox.BaseText = "";
            this.EnderecoComercialTextBox.Location = new System.Drawing.Point(6, 61);
            this.EnderecoComercialTextBox.MaxLength = 100;
            this.EnderecoComercialTextBox.Name = "EnderecoComercialTextBox";
            this.EnderecoComercialTextBox.Required = false;
            this.EnderecoComercialTextBox.Size = new System.Drawing.Size(378, 20);
            this.EnderecoComercialTextBox.TabIndex = 4;
            // 
            // EnderecoComercialCidadeTextBox
            // 
            this.EnderecoComercialCidadeTextBox.BaseText = "";
            this.EnderecoComercialCidadeTextBox.Location = new System.Drawing.Point(6, 178);
            this.EnderecoComercialCidadeTextBox.MaxLength = 60;
            this.EnderecoComercialCidadeTextBox.Name = "EnderecoComercialCidadeTextBox";
            this.EnderecoComercialCidadeTextBox.Required = false;
            this.EnderecoComercialCidadeTextBox.Size = new System.Drawing.Size(258, 20);
            this.EnderecoComercialCidadeTextBox.TabIndex = 12;
            // 
            // EnderecoComercialCidadeLabel
            // 
            this.EnderecoComercialCidadeLabel.AutoSize = true;
            this.EnderecoComercialCidadeLabel.Location = new System.Drawing.Point(3, 162);
            this.EnderecoComercialCidadeLabel.Name = "EnderecoComercialCidadeLabel";
            this.EnderecoComercialCidadeLabel.Size = new System.Drawing.Size(40, 13);
            this.EnderecoComercialCidadeLabel.TabIndex = 11;
            this.EnderecoComercialCidadeLabel.Text = "Cidade";
            // 
            // EnderecoComercialUfLabel
            // 
            this.EnderecoComercialUfLabel.AutoSize = true;
            this.EnderecoComercialUfLabel.Location = new System.Drawing.Point(267, 162);
            this.EnderecoComercialUfLabel.Name = "EnderecoComercialUfLabel";
            this.EnderecoComercialUfLabel.Size = new System.Drawing.Size(21, 13);
            this.EnderecoComercialUfLabel.TabIndex = 13;
            this.EnderecoComercialUfLabel.Text = "UF";
            // 
            // EnderecoComercialUfComboBox
            // 
            this.EnderecoComercialUfComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EnderecoComercialUfComboBox.FormattingEnabled = true;
            this.EnderecoComercialUfComboBox.Items.AddRange(new object[] {
            "",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.EnderecoComercialUfComboBox.Location = new System.Drawing.Point(270, 178);
            this.EnderecoComercialUfComboBox.Name = "EnderecoComercialUfComboBox";
            this.EnderecoComercialUfComboBox.Size = new System.Drawing.Size(52, 21);
            this.EnderecoComercialUfComboBox.TabIndex = 14;
            // 
            // EnderecoComercialNumeroLabel
            // 
            this.EnderecoComercialNumeroLabel.AutoSize = true;
            this.EnderecoComercialNumeroLabel.Location = new System.Drawing.Point(387, 45);
            this.EnderecoComercialNumeroLabel.Name = "EnderecoComercialNumeroLabel";
            this.EnderecoComercialNumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.EnderecoComercialNumeroLabel.TabIndex = 5;
            this.EnderecoComercialNumeroLabel.Text = "Número";
            // 
            // EnderecoComercialNumeroTextBox
            // 
            this.EnderecoComercialNumeroTextBox.BaseText = "";
            this.EnderecoComercialNumeroTextBox.Location = new System.Drawing.Point(390, 61);
            this.EnderecoComercialNumeroTextBox.MaxLength = 10;
            this.EnderecoComercialNumeroTextBox.Name = "EnderecoComercialNumeroTextBox";
            this.EnderecoComercialNumeroTextBox.Required = false;
            this.EnderecoComercialNumeroTextBox.Size = new System.Drawing.Size(80, 20);
            this.EnderecoComercialNumeroTextBox.TabIndex = 6;
            // 
            // TelefonesTabPage
            // 
            this.TelefonesTabPage.Controls.Add(this.TelefonesListaGridView);
            this.TelefonesTabPage.Controls.Add(this.TelefonesPanel);
            this.TelefonesTabPage.Controls.Add(this.TelefonesAcoesTool);
            this.TelefonesTabPage.Location = new System.Drawing.Point(4, 22);
            this.TelefonesTabPage.Name = "TelefonesTabPage";
            this.TelefonesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.TelefonesTabPage.Size = new System.Drawing.Size(982, 199);
            this.TelefonesTabPage.TabIndex = 4;
            this.TelefonesTabPage.Text = "Telefones";
            this.TelefonesTabPage.UseVisualStyleBackColor = true;
            // 
            // TelefonesListaGridView
            // 
            this.TelefonesListaGridView.AutoGenerateColumns = false;
            this.TelefonesListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TelefonesListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numeroDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn});
            this.TelefonesListaGridView.DataSource = this.TelefoneViewSource;
            this.TelefonesListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TelefonesListaGridView.Location = new System.Drawing.Point(3, 48);
            this.TelefonesListaGridView.Name = "TelefonesListaGridView";
            this.TelefonesListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TelefonesListaGridView.Size = new System.Drawing.Size(939, 148);
            this.TelefonesListaGridView.TabIndex = 1;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            this.numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // TelefoneViewSource
            // 
            this.TelefoneViewSource.AllowNew = false;
            this.TelefoneViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TelefoneViewModel);
            // 
            // TelefonesPanel
            // 
            this.TelefonesPanel.Controls.Add(this.TelefonesIncluirTipoButton);
            this.TelefonesPanel.Controls.Add(this.TelefonesDigitosLabel);
            this.TelefonesPanel.Controls.Add(this.Telefones9DigitosRadioButton);
            this.TelefonesPanel.Controls.Add(this.Telefones8DigitosRadioButton);
            this.TelefonesPanel.Controls.Add(this.TelefonesTipoComboBox);
            this.TelefonesPanel.Controls.Add(this.TelefonesTipoLabel);
            this.TelefonesPanel.Controls.Add(this.TelefonesNumeroLabel);
            this.TelefonesPanel.Controls.Add(this.TelefonesNumeroTextBox);
            this.TelefonesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TelefonesPanel.Location = new System.Drawing.Point(3, 3);
            this.TelefonesPanel.Name = "TelefonesPanel";
            this.TelefonesPanel.Size = new System.Drawing.Size(939, 45);
            this.TelefonesPanel.TabIndex = 0;
            // 
            // TelefonesIncluirTipoButton
            // 
            this.TelefonesIncluirTipoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesIncluirTipoButton.Location = new System.Drawing.Point(912, 17);
            this.TelefonesIncluirTipoButton.Name = "TelefonesIncluirTipoButton";
            this.TelefonesIncluirTipoButton.Size = new System.Drawing.Size(24, 23);
            this.TelefonesIncluirTipoButton.TabIndex = 7;
            this.TelefonesIncluirTipoButton.Text = "...";
            this.TelefonesIncluirTipoButton.UseVisualStyleBackColor = true;
            this.TelefonesIncluirTipoButton.Click += new System.EventHandler(this.TelefonesIncluirTipoButtonClick);
            // 
            // TelefonesDigitosLabel
            // 
            this.TelefonesDigitosLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesDigitosLabel.AutoSize = true;
            this.TelefonesDigitosLabel.Location = new System.Drawing.Point(581, 3);
            this.TelefonesDigitosLabel.Name = "TelefonesDigitosLabel";
            this.TelefonesDigitosLabel.Size = new System.Drawing.Size(41, 13);
            this.TelefonesDigitosLabel.TabIndex = 0;
            this.TelefonesDigitosLabel.Text = "Dígitos";
            // 
            // Telefones9DigitosRadioButton
            // 
            this.Telefones9DigitosRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Telefones9DigitosRadioButton.AutoSize = true;
            this.Telefones9DigitosRadioButton.Location = new System.Drawing.Point(621, 20);
            this.Telefones9DigitosRadioButton.Name = "Telefones9DigitosRadioButton";
            this.Telefones9DigitosRadioButton.Size = new System.Drawing.Size(31, 17);
            this.Telefones9DigitosRadioButton.TabIndex = 2;
            this.Telefones9DigitosRadioButton.Text = "9";
            this.Telefones9DigitosRadioButton.UseVisualStyleBackColor = true;
            this.Telefones9DigitosRadioButton.CheckedChanged += new System.EventHandler(this.Telefones9DigitosRadioButtonChanged);
            // 
            // Telefones8DigitosRadioButton
            // 
            this.Telefones8DigitosRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Telefones8DigitosRadioButton.AutoSize = true;
            this.Telefones8DigitosRadioButton.Checked = true;
            this.Telefones8DigitosRadioButton.Location = new System.Drawing.Point(584, 20);
            this.Telefones8DigitosRadioButton.Name = "Telefones8DigitosRadioButton";
            this.Telefones8DigitosRadioButton.Size = new System.Drawing.Size(31, 17);
            this.Telefones8DigitosRadioButton.TabIndex = 1;
            this.Telefones8DigitosRadioButton.TabStop = true;
            this.Telefones8DigitosRadioButton.Text = "8";
            this.Telefones8DigitosRadioButton.UseVisualStyleBackColor = true;
            this.Telefones8DigitosRadioButton.CheckedChanged += new System.EventHandler(this.Telefones8DigitosRadioButtonChanged);
            // 
            // TelefonesTipoComboBox
            // 
            this.TelefonesTipoComboBox.AccessibleName = "Tipo de Telefone";
            this.TelefonesTipoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesTipoComboBox.DataSource = this.TelefoneListaSource;
            this.TelefonesTipoComboBox.DisplayMember = "Descricao";
            this.TelefonesTipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TelefonesTipoComboBox.FormattingEnabled = true;
            this.TelefonesTipoComboBox.Location = new System.Drawing.Point(755, 19);
            this.TelefonesTipoComboBox.Name = "TelefonesTipoComboBox";
            this.TelefonesTipoComboBox.Size = new System.Drawing.Size(154, 21);
            this.TelefonesTipoComboBox.TabIndex = 6;
            this.TelefonesTipoComboBox.ValueMember = "Id";
            // 
            // TelefoneListaSource
            // 
            this.TelefoneListaSource.AllowNew = false;
            this.TelefoneListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // TelefonesTipoLabel
            // 
            this.TelefonesTipoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesTipoLabel.AutoSize = true;
            this.TelefonesTipoLabel.Location = new System.Drawing.Point(752, 3);
            this.TelefonesTipoLabel.Name = "TelefonesTipoLabel";
            this.TelefonesTipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TelefonesTipoLabel.TabIndex = 5;
            this.TelefonesTipoLabel.Text = "Tipo";
            // 
            // TelefonesNumeroLabel
            // 
            this.TelefonesNumeroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesNumeroLabel.AutoSize = true;
            this.TelefonesNumeroLabel.Location = new System.Drawing.Point(656, 3);
            this.TelefonesNumeroLabel.Name = "TelefonesNumeroLabel";
            this.TelefonesNumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.TelefonesNumeroLabel.TabIndex = 3;
            this.TelefonesNumeroLabel.Text = "Número";
            // 
            // TelefonesNumeroTextBox
            // 
            this.TelefonesNumeroTextBox.AccessibleName = "Número";
            this.TelefonesNumeroTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelefonesNumeroTextBox.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.TelefonesNumeroTextBox.Location = new System.Drawing.Point(660, 19);
            this.TelefonesNumeroTextBox.Mask = "(00) 0000-0000";
            this.TelefonesNumeroTextBox.Name = "TelefonesNumeroTextBox";
            this.TelefonesNumeroTextBox.Required = false;
            this.TelefonesNumeroTextBox.Size = new System.Drawing.Size(89, 20);
            this.TelefonesNumeroTextBox.TabIndex = 4;
            this.TelefonesNumeroTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // TelefonesAcoesTool
            // 
            this.TelefonesAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.TelefonesAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TelefonesAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.TelefonesAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EnderecoTelefonesAcoesIncluirToolButton,
            this.EnderecoTelefonesAcoesExcluirToolButton});
            this.TelefonesAcoesTool.Location = new System.Drawing.Point(942, 3);
            this.TelefonesAcoesTool.Name = "TelefonesAcoesTool";
            this.TelefonesAcoesTool.Size = new System.Drawing.Size(37, 193);
            this.TelefonesAcoesTool.TabIndex = 2;
            this.TelefonesAcoesTool.TabStop = true;
            // 
            // EnderecoTelefonesAcoesIncluirToolButton
            // 
            this.EnderecoTelefonesAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EnderecoTelefonesAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.EnderecoTelefonesAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EnderecoTelefonesAcoesIncluirToolButton.Name = "EnderecoTelefonesAcoesIncluirToolButton";
            this.EnderecoTelefonesAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.EnderecoTelefonesAcoesIncluirToolButton.Text = "Incluir";
            this.EnderecoTelefonesAcoesIncluirToolButton.Click += new System.EventHandler(this.TelefonesAcoesIncluirToolButtonClick);
            // 
            // EnderecoTelefonesAcoesExcluirToolButton
            // 
            this.EnderecoTelefonesAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EnderecoTelefonesAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.EnderecoTelefonesAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EnderecoTelefonesAcoesExcluirToolButton.Name = "EnderecoTelefonesAcoesExcluirToolButton";
            this.EnderecoTelefonesAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.EnderecoTelefonesAcoesExcluirToolButton.Text = "Excluir";
            this.EnderecoTelefonesAcoesExcluirToolButton.Click += new System.EventHandler(this.TelefonesAcoesExcluirToolButtonClick);
            // 
            // MudancasTabPage
            // 
            this.MudancasTabPage.Controls.Add(this.MudancasListaGridView);
            this.MudancasTabPage.Controls.Add(this.MudancasPanel);
            this.MudancasTabPage.Controls.Add(this.MudancasAcoesTool);
            this.MudancasTabPage.Location = new System.Drawing.Point(4, 22);
            this.MudancasTabPage.Name = "MudancasTabPage";
            this.MudancasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MudancasTabPage.Size = new System.Drawing.Size(982, 199);
            this.MudancasTabPage.TabIndex = 1;
            this.MudancasTabPage.Text = "Mudanças Partidárias";
            this.MudancasTabPage.UseVisualStyleBackColor = true;
            // 
            // MudancasListaGridView
            // 
            this.MudancasListaGridView.AutoGenerateColumns = false;
            this.MudancasListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MudancasListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.partidoDataGridViewTextBoxColumn,
            this.dataFiliacaoDataGridViewTextBoxColumn});
            this.MudancasListaGridView.DataSource = this.MudancasMudancaViewSource;
            this.MudancasListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MudancasListaGridView.Location = new System.Drawing.Point(3, 45);
            this.MudancasListaGridView.Name = "MudancasListaGridView";
            this.MudancasListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MudancasListaGridView.Size = new System.Drawing.Size(939, 151);
            this.MudancasListaGridView.TabIndex = 1;
            // 
            // partidoDataGridViewTextBoxColumn
            // 
            this.partidoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.partidoDataGridViewTextBoxColumn.DataPropertyName = "Partido";
            this.partidoDataGridViewTextBoxColumn.HeaderText = "Partido";
            this.partidoDataGridViewTextBoxColumn.Name = "partidoDataGridViewTextBoxColumn";
            this.partidoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataFiliacaoDataGridViewTextBoxColumn
            // 
            this.dataFiliacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataFiliacaoDataGridViewTextBoxColumn.DataPropertyName = "DataFiliacao";
            this.dataFiliacaoDataGridViewTextBoxColumn.HeaderText = "Data Filiação";
            this.dataFiliacaoDataGridViewTextBoxColumn.Name = "dataFiliacaoDataGridViewTextBoxColumn";
            this.dataFiliacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataFiliacaoDataGridViewTextBoxColumn.Width = 94;
            // 
            // MudancasPanel
            // 
            this.MudancasPanel.AutoSize = true;
            this.MudancasPanel.Controls.Add(this.MudancasDataInicioLabel);
            this.MudancasPanel.Controls.Add(this.MudancasDataFiliacaoTextBox);
            this.MudancasPanel.Controls.Add(this.MembrosCargoLabel);
            this.MudancasPanel.Controls.Add(this.MudancasPartidoComboBox);
            this.MudancasPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MudancasPanel.Location = new System.Drawing.Point(3, 3);
            this.MudancasPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MudancasPanel.Name = "MudancasPanel";
            this.MudancasPanel.Size = new System.Drawing.Size(939, 42);
            this.MudancasPanel.TabIndex = 0;
            // 
            // MudancasDataInicioLabel
            // 
            this.MudancasDataInicioLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MudancasDataInicioLabel.AutoSize = true;
            this.MudancasDataInicioLabel.Location = new System.Drawing.Point(861, 2);
            this.MudancasDataInicioLabel.Name = "MudancasDataInicioLabel";
            this.MudancasDataInicioLabel.Size = new System.Drawing.Size(66, 13);
            this.MudancasDataInicioLabel.TabIndex = 2;
            this.MudancasDataInicioLabel.Text = "Data filiação";
            // 
            // MudancasDataFiliacaoTextBox
            // 
            this.MudancasDataFiliacaoTextBox.AccessibleName = "Data de Filiação";
            this.MudancasDataFiliacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MudancasDataFiliacaoTextBox.Location = new System.Drawing.Point(864, 18);
            this.MudancasDataFiliacaoTextBox.Mask = "99/99/9999";
            this.MudancasDataFiliacaoTextBox.Name = "MudancasDataFiliacaoTextBox";
            this.MudancasDataFiliacaoTextBox.Required = true;
            this.MudancasDataFiliacaoTextBox.Size = new System.Drawing.Size(70, 20);
            this.MudancasDataFiliacaoTextBox.TabIndex = 3;
            // 
            // MembrosCargoLabel
            // 
            this.MembrosCargoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MembrosCargoLabel.AutoSize = true;
            this.MembrosCargoLabel.Location = new System.Drawing.Point(493, 2);
            this.MembrosCargoLabel.Name = "MembrosCargoLabel";
            this.MembrosCargoLabel.Size = new System.Drawing.Size(40, 13);
            this.MembrosCargoLabel.TabIndex = 0;
            this.MembrosCargoLabel.Text = "Partido";
            // 
            // MudancasPartidoComboBox
            // 
            this.MudancasPartidoComboBox.AccessibleName = "Partido";
            this.MudancasPartidoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MudancasPartidoComboBox.DataSource = this.MudancasPartidosListaSource;
            this.MudancasPartidoComboBox.DisplayMember = "DescricaoCompleta";
            this.MudancasPartidoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MudancasPartidoComboBox.FormattingEnabled = true;
            this.MudancasPartidoComboBox.Location = new System.Drawing.Point(496, 18);
            this.MudancasPartidoComboBox.Name = "MudancasPartidoComboBox";
            this.MudancasPartidoComboBox.Size = new System.Drawing.Size(362, 21);
            this.MudancasPartidoComboBox.TabIndex = 1;
            this.MudancasPartidoComboBox.ValueMember = "Id";
            // 
            // MudancasPartidosListaSource
            // 
            this.MudancasPartidosListaSource.AllowNew = false;
            this.MudancasPartidosListaSource.DataSource = this.PartidosListaSource;
            // 
            // PartidosListaSource
            // 
            this.PartidosListaSource.DataSource = this.PartidosBaseBindingSource;
            // 
            // PartidosBaseBindingSource
            // 
            this.PartidosBaseBindingSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.PartidoModel);
            // 
            // MudancasAcoesTool
            // 
            this.MudancasAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.MudancasAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MudancasAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.MudancasAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MudancasAcoesIncluirToolButton,
            this.MudancasAcoesExcluirToolButton});
            this.MudancasAcoesTool.Location = new System.Drawing.Point(942, 3);
            this.MudancasAcoesTool.Name = "MudancasAcoesTool";
            this.MudancasAcoesTool.Size = new System.Drawing.Size(37, 193);
            this.MudancasAcoesTool.TabIndex = 2;
            this.MudancasAcoesTool.TabStop = true;
            // 
            // MudancasAcoesIncluirToolButton
            // 
            this.MudancasAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MudancasAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.MudancasAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MudancasAcoesIncluirToolButton.Name = "MudancasAcoesIncluirToolButton";
            this.MudancasAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.MudancasAcoesIncluirToolButton.Text = "Incluir";
            this.MudancasAcoesIncluirToolButton.Click += new System.EventHandler(this.MudancasAcoesIncluirToolButtonClick);
            // 
            // MudancasAcoesExcluirToolButton
            // 
            this.MudancasAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MudancasAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.MudancasAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MudancasAcoesExcluirToolButton.Name = "MudancasAcoesExcluirToolButton";
            this.MudancasAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.MudancasAcoesExcluirToolButton.Text = "Excluir";
            this.MudancasAcoesExcluirToolButton.Click += new System.EventHandler(this.MudancasAcoesExcluirToolButtonClick);
            // 
            // DependentesTabPage
            // 
            this.DependentesTabPage.Controls.Add(this.DependentesListaGridView);
            this.DependentesTabPage.Controls.Add(this.DependentesPanel);
            this.DependentesTabPage.Controls.Add(this.DependentesAcoesTool);
            this.DependentesTabPage.Location = new System.Drawing.Point(4, 22);
            this.DependentesTabPage.Name = "DependentesTabPage";
            this.DependentesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DependentesTabPage.Size = new System.Drawing.Size(982, 199);
            this.DependentesTabPage.TabIndex = 2;
            this.DependentesTabPage.Text = "Familiares";
            this.DependentesTabPage.UseVisualStyleBackColor = true;
            // 
            // DependentesListaGridView
            // 
            this.DependentesListaGridView.AutoGenerateColumns = false;
            this.DependentesListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DependentesListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn,
            this.nascimentoDataGridViewTextBoxColumn,
            this.parentescoDataGridViewTextBoxColumn});
            this.DependentesListaGridView.DataSource = this.DependenteViewSource;
            this.DependentesListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DependentesListaGridView.Location = new System.Drawing.Point(3, 47);
            this.DependentesListaGridView.Name = "DependentesListaGridView";
            this.DependentesListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DependentesListaGridView.Size = new System.Drawing.Size(939, 149);
            this.DependentesListaGridView.TabIndex = 1;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // nascimentoDataGridViewTextBoxColumn
            // 
            this.nascimentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.nascimentoDataGridViewTextBoxColumn.DataPropertyName = "Nascimento";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.nascimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.nascimentoDataGridViewTextBoxColumn.HeaderText = "Nascimento";
            this.nascimentoDataGridViewTextBoxColumn.Name = "nascimentoDataGridViewTextBoxColumn";
            this.nascimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.nascimentoDataGridViewTextBoxColumn.Width = 88;
            // 
            // parentescoDataGridViewTextBoxColumn
            // 
            this.parentescoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.parentescoDataGridViewTextBoxColumn.DataPropertyName = "Parentesco";
            this.parentescoDataGridViewTextBoxColumn.HeaderText = "Parentesco";
            this.parentescoDataGridViewTextBoxColumn.Name = "parentescoDataGridViewTextBoxColumn";
            this.parentescoDataGridViewTextBoxColumn.ReadOnly = true;
            this.parentescoDataGridViewTextBoxColumn.Width = 86;
            // 
            // DependenteViewSource
            // 
            this.DependenteViewSource.AllowNew = false;
            this.DependenteViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.DependenteViewModel);
            // 
            // DependentesPanel
            // 
            this.DependentesPanel.AutoSize = true;
            this.DependentesPanel.Controls.Add(this.DependentesNomeTextBox);
            this.DependentesPanel.Controls.Add(this.DependentesNomeLabel);
            this.DependentesPanel.Controls.Add(this.DependentesIncluirParentescoButton);
            this.DependentesPanel.Controls.Add(this.DependentesNascimentoLabel);
            this.DependentesPanel.Controls.Add(this.DependentesNascimentoTextBox);
            this.DependentesPanel.Controls.Add(this.DependentesParentescoLabel);
            this.DependentesPanel.Controls.Add(this.DependentesParentescoComboBox);
            this.DependentesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DependentesPanel.Location = new System.Drawing.Point(3, 3);
            this.DependentesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DependentesPanel.Name = "DependentesPanel";
            this.DependentesPanel.Size = new System.Drawing.Size(939, 44);
            this.DependentesPanel.TabIndex = 0;
            // 
            // DependentesNomeTextBox
            // 
            this.DependentesNomeTextBox.AccessibleName = "Nome";
            this.DependentesNomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DependentesNomeTextBox.BaseText = "";
            this.DependentesNomeTextBox.Location = new System.Drawing.Point(266, 19);
            this.DependentesNomeTextBox.MaxLength = 60;
            this.DependentesNomeTextBox.Name = "DependentesNomeTextBox";
            this.DependentesNomeTextBox.Required = true;
            this.DependentesNomeTextBox.Size = new System.Drawing.Size(416, 20);
            this.DependentesNomeTextBox.TabIndex = 1;
            // 
            // DependentesNomeLabel
            // 
            this.DependentesNomeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DependentesNomeLabel.AutoSize = true;
            this.DependentesNomeLabel.Location = new System.Drawing.Point(263, 3);
            this.DependentesNomeLabel.Name = "DependentesNomeLabel";
            this.DependentesNomeLabel.Size = new System.Drawing.Size(35, 13);
            this.DependentesNomeLabel.TabIndex = 0;
            this.DependentesNomeLabel.Text = "Nome";
            // 
            // DependentesIncluirParentescoButton
            // 
            this.DependentesIncluirParentescoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DependentesIncluirParentescoButton.Location = new System.Drawing.Point(910, 18);
            this.DependentesIncluirParentescoButton.Name = "DependentesIncluirParentescoButton";
            this.DependentesIncluirParentescoButton.Size = new System.Drawing.Size(26, 23);
            this.DependentesIncluirParentescoButton.TabIndex = 6;
            this.DependentesIncluirParentescoButton.Text = "...";
            this.DependentesIncluirParentescoButton.UseVisualStyleBackColor = true;
            this.DependentesIncluirParentescoButton.Click += new System.EventHandler(this.DependentesIncluirParentescoButtonClick);
            // 
            // DependentesNascimentoLabel
            // 
            this.DependentesNascimentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DependentesNascimentoLabel.AutoSize = true;
            this.DependentesNascimentoLabel.Location = new System.Drawing.Point(685, 3);
            this.DependentesNascimentoLabel.Name = "DependentesNascimentoLabel";
            this.DependentesNascimentoLabel.Size = new System.Drawing.Size(63, 13);
            this.DependentesNascimentoLabel.TabIndex = 2;
            this.DependentesNascimentoLabel.Text = "Nascimento";
            // 
            // DependentesNascimentoTextBox
            // 
            this.DependentesNascimentoTextBox.AccessibleName = "Data de Nascimento";
            this.DependentesNascimentoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DependentesNascimentoTextBox.Location = new System.Drawing.Point(688, 19);
            this.DependentesNascimentoTextBox.Mask = "99/99/9999";
            this.DependentesNascimentoTextBox.Name = "DependentesNascimentoTextBox";
            this.DependentesNascimentoTextBox.Required = false;
            this.DependentesNascimentoTextBox.Size = new System.Drawing.Size(70, 20);
            this.DependentesNascimentoTextBox.TabIndex = 3;
            // 
            // DependentesParentescoLabel
            // 
            this.DependentesParentescoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DependentesParentescoLabel.AutoSize = true;
            this.DependentesParentescoLabel.Location = new System.Drawing.Point(761, 3);
            this.DependentesParentescoLabel.Name = "DependentesParentescoLabel";
            this.DependentesParentescoLabel.Size = new System.Drawing.Size(61, 13);
            this.DependentesParentescoLabel.TabIndex = 4;
            this.DependentesParentescoLabel.Text = "Parentesco";
            // 
            // DependentesParentescoComboBox
            // 
            this.DependentesParentescoComboBox.AccessibleName = "Parentesco";
            this.DependentesParentescoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DependentesParentescoComboBox.DataSource = this.ParentescoListaSource;
            this.DependentesParentescoComboBox.DisplayMember = "Descricao";
            this.DependentesParentescoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DependentesParentescoComboBox.FormattingEnabled = true;
            this.DependentesParentescoComboBox.Location = new System.Drawing.Point(764, 19);
            this.DependentesParentescoComboBox.Name = "DependentesParentescoComboBox";
            this.DependentesParentescoComboBox.Size = new System.Drawing.Size(140, 21);
            this.DependentesParentescoComboBox.TabIndex = 5;
            this.DependentesParentescoComboBox.ValueMember = "Id";
            // 
            // ParentescoListaSource
            // 
            this.ParentescoListaSource.AllowNew = false;
            this.ParentescoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // DependentesAcoesTool
            // 
            this.DependentesAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.DependentesAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.DependentesAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.DependentesAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DependentesAcoesIncluirToolButton,
            this.DependentesAcoesExcluirToolButton});
            this.DependentesAcoesTool.Location = new System.Drawing.Point(942, 3);
            this.DependentesAcoesTool.Name = "DependentesAcoesTool";
            this.DependentesAcoesTool.Size = new System.Drawing.Size(37, 193);
            this.DependentesAcoesTool.TabIndex = 2;
            this.DependentesAcoesTool.TabStop = true;
            // 
            // DependentesAcoesIncluirToolButton
            // 
            this.DependentesAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DependentesAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.DependentesAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DependentesAcoesIncluirToolButton.Name = "DependentesAcoesIncluirToolButton";
            this.DependentesAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.DependentesAcoesIncluirToolButton.Text = "Incluir";
            this.DependentesAcoesIncluirToolButton.Click += new System.EventHandler(this.DependentesAcoesIncluirToolButtonClick);
            // 
            // DependentesAcoesExcluirToolButton
            // 
            this.DependentesAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DependentesAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.DependentesAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DependentesAcoesExcluirToolButton.Name = "DependentesAcoesExcluirToolButton";
            this.DependentesAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.DependentesAcoesExcluirToolButton.Text = "Excluir";
            this.DependentesAcoesExcluirToolButton.Click += new System.EventHandler(this.DependentesAcoesExcluirToolButtonClick);
            // 
            // AssessoresTabPage
            // 
            this.AssessoresTabPage.Controls.Add(this.AssessoresListaGridView);
            this.AssessoresTabPage.Controls.Add(this.AssessoresPanel);
            this.AssessoresTabPage.Controls.Add(this.AssessoresAcoesTool);
            this.AssessoresTabPage.Location = new System.Drawing.Point(4, 22);
            this.AssessoresTabPage.Name = "AssessoresTabPage";
            this.AssessoresTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AssessoresTabPage.Size = new System.Drawing.Size(982, 199);
            this.AssessoresTabPage.TabIndex = 3;
            this.AssessoresTabPage.Text = "Assessores";
            this.AssessoresTabPage.UseVisualStyleBackColor = true;
            // 
            // AssessoresListaGridView
            // 
            this.AssessoresListaGridView.AutoGenerateColumns = false;
            this.AssessoresListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AssessoresListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn1});
            this.AssessoresListaGridView.DataSource = this.AssessorViewSource;
            this.AssessoresListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AssessoresListaGridView.Location = new System.Drawing.Point(3, 44);
            this.AssessoresListaGridView.Name = "AssessoresListaGridView";
            this.AssessoresListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AssessoresListaGridView.Size = new System.Drawing.Size(939, 152);
            this.AssessoresListaGridView.TabIndex = 1;
            // 
            // nomeDataGridViewTextBoxColumn1
            // 
            this.nomeDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn1.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn1.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn1.Name = "nomeDataGridViewTextBoxColumn1";
            // 
            // AssessorViewSource
            // 
            this.AssessorViewSource.AllowNew = false;
            this.AssessorViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.AssessorViewModel);
            // 
            // AssessoresPanel
            // 
            this.AssessoresPanel.AutoSize = true;
            this.AssessoresPanel.Controls.Add(this.AssessoresNomeTextBox);
            this.AssessoresPanel.Controls.Add(this.AssessoresNomeLabel);
            this.AssessoresPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AssessoresPanel.Location = new System.Drawing.Point(3, 3);
            this.AssessoresPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AssessoresPanel.Name = "AssessoresPanel";
            this.AssessoresPanel.Size = new System.Drawing.Size(939, 41);
            this.AssessoresPanel.TabIndex = 0;
            // 
            // AssessoresNomeTextBox
            // 
            this.AssessoresNomeTextBox.AccessibleName = "Nome";
            this.AssessoresNomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AssessoresNomeTextBox.BaseText = "";
            this.AssessoresNomeTextBox.Location = new System.Drawing.Point(609, 18);
            this.AssessoresNomeTextBox.MaxLength = 60;
            this.AssessoresNomeTextBox.Name = "AssessoresNomeTextBox";
            this.AssessoresNomeTextBox.Required = true;
            this.AssessoresNomeTextBox.Size = new System.Drawing.Size(327, 20);
            this.AssessoresNomeTextBox.TabIndex = 1;
            // 
            // AssessoresNomeLabel
            // 
            this.AssessoresNomeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AssessoresNomeLabel.AutoSize = true;
            this.AssessoresNomeLabel.Location = new System.Drawing.Point(606, 2);
            this.AssessoresNomeLabel.Name = "AssessoresNomeLabel";
            this.AssessoresNomeLabel.Size = new System.Drawing.Size(35, 13);
            this.AssessoresNomeLabel.TabIndex = 0;
            this.AssessoresNomeLabel.Text = "Nome";
            // 
            // AssessoresAcoesTool
            // 
            this.AssessoresAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AssessoresAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AssessoresAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AssessoresAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AssessoresAcoesIncluirToolButton,
            this.AssessoresAcoesExcluirToolButton});
            this.AssessoresAcoesTool.Location = new System.Drawing.Point(942, 3);
            this.AssessoresAcoesTool.Name = "AssessoresAcoesTool";
            this.AssessoresAcoesTool.Size = new System.Drawing.Size(37, 193);
            this.AssessoresAcoesTool.TabIndex = 2;
            this.AssessoresAcoesTool.TabStop = true;
            // 
            // AssessoresAcoesIncluirToolButton
            // 
            this.AssessoresAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AssessoresAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AssessoresAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AssessoresAcoesIncluirToolButton.Name = "AssessoresAcoesIncluirToolButton";
            this.AssessoresAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AssessoresAcoesIncluirToolButton.Text = "Incluir";
            this.AssessoresAcoesIncluirToolButton.Click += new System.EventHandler(this.AssessoresAcoesIncluirToolButtonClick);
            // 
            // AssessoresAcoesExcluirToolButton
            // 
            this.AssessoresAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AssessoresAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AssessoresAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AssessoresAcoesExcluirToolButton.Name = "AssessoresAcoesExcluirToolButton";
            this.AssessoresAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AssessoresAcoesExcluirToolButton.Text = "Excluir";
            this.AssessoresAcoesExcluirToolButton.Click += new System.EventHandler(this.AssessoresAcoesExcluirToolButtonClick);
            // 
            // HistoricoTabPage
            // 
            this.HistoricoTabPage.Controls.Add(this.HistoricoTextBox);
            this.HistoricoTabPage.Location = new System.Drawing.Point(4, 22);
            this.HistoricoTabPage.Name = "HistoricoTabPage";
            this.HistoricoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.HistoricoTabPage.Size = new System.Drawing.Size(982, 199);
            this.HistoricoTabPage.TabIndex = 8;
            this.HistoricoTabPage.Text = "Histórico";
            this.HistoricoTabPage.UseVisualStyleBackColor = true;
            // 
            // HistoricoTextBox
            // 
            this.HistoricoTextBox.AcceptsReturn = true;
            this.HistoricoTextBox.BaseText = "";
            this.HistoricoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoricoTextBox.Location = new System.Drawing.Point(3, 3);
            this.HistoricoTextBox.MaxLength = 0;
            this.HistoricoTextBox.Multiline = true;
            this.HistoricoTextBox.Name = "HistoricoTextBox";
            this.HistoricoTextBox.Required = false;
            this.HistoricoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.HistoricoTextBox.Size = new System.Drawing.Size(976, 193);
            this.HistoricoTextBox.SpellCheckEnabled = true;
            this.HistoricoTextBox.TabIndex = 0;
            // 
            // DeclaracaoBensTabPage
            // 
            this.DeclaracaoBensTabPage.Controls.Add(this.DeclaracaoListaGridView);
            this.DeclaracaoBensTabPage.Controls.Add(this.panel1);
            this.DeclaracaoBensTabPage.Controls.Add(this.DeclaracaoAcoesTool);
            this.DeclaracaoBensTabPage.Location = new System.Drawing.Point(4, 22);
            this.DeclaracaoBensTabPage.Name = "DeclaracaoBensTabPage";
            this.DeclaracaoBensTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DeclaracaoBensTabPage.Size = new System.Drawing.Size(982, 199);
            this.DeclaracaoBensTabPage.TabIndex = 7;
            this.DeclaracaoBensTabPage.Text = "Declaração de Bens";
            this.DeclaracaoBensTabPage.UseVisualStyleBackColor = true;
            // 
            // DeclaracaoListaGridView
            // 
            this.DeclaracaoListaGridView.AutoGenerateColumns = false;
            this.DeclaracaoListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DeclaracaoListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataEntregaDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.observacoesDataGridViewTextBoxColumn,
            this.arquivoDataGridViewImageColumn});
            this.DeclaracaoListaGridView.DataSource = this.DeclaracaoViewSource;
            this.DeclaracaoListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeclaracaoListaGridView.Location = new System.Drawing.Point(3, 45);
            this.DeclaracaoListaGridView.Name = "DeclaracaoListaGridView";
            this.DeclaracaoListaGridView.RowTemplate.Height = 28;
            this.DeclaracaoListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DeclaracaoListaGridView.Size = new System.Drawing.Size(939, 151);
            this.DeclaracaoListaGridView.TabIndex = 1;
            // 
            // dataEntregaDataGridViewTextBoxColumn
            // 
            this.dataEntregaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataEntregaDataGridViewTextBoxColumn.DataPropertyName = "DataEntrega";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.dataEntregaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataEntregaDataGridViewTextBoxColumn.HeaderText = "Data Entrega";
            this.dataEntregaDataGridViewTextBoxColumn.Name = "dataEntregaDataGridViewTextBoxColumn";
            this.dataEntregaDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEntregaDataGridViewTextBoxColumn.Width = 95;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor Total";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Width = 83;
            // 
            // observacoesDataGridViewTextBoxColumn
            // 
            this.observacoesDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.observacoesDataGridViewTextBoxColumn.DataPropertyName = "Observacoes";
            this.observacoesDataGridViewTextBoxColumn.HeaderText = "Observações";
            this.observacoesDataGridViewTextBoxColumn.Name = "observacoesDataGridViewTextBoxColumn";
            // 
            // arquivoDataGridViewImageColumn
            // 
            this.arquivoDataGridViewImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.arquivoDataGridViewImageColumn.DataPropertyName = "Arquivo";
            this.arquivoDataGridViewImageColumn.HeaderText = "Arquivo";
            this.arquivoDataGridViewImageColumn.Name = "arquivoDataGridViewImageColumn";
            this.arquivoDataGridViewImageColumn.ReadOnly = true;
            this.arquivoDataGridViewImageColumn.Width = 49;
            // 
            // DeclaracaoViewSource
            // 
            this.DeclaracaoViewSource.AllowNew = false;
            this.DeclaracaoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.DeclaracaoViewModel);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.DeclaracaoValorTextBox);
            this.panel1.Controls.Add(this.DeclaracaoValorLabel);
            this.panel1.Controls.Add(this.DeclaracaoObservacoesTextBox);
            this.panel1.Controls.Add(this.DeclaracaoObservacoesLabel);
            this.panel1.Controls.Add(this.DeclaracaoDataEntregaLabel);
            this.panel1.Controls.Add(this.DeclaracaoDataEntregaTextBox);
            this.panel1.Controls.Add(this.DeclaracaoArquivoButton);
            this.panel1.Controls.Add(this.DeclaracaoArquivoTextBox);
            this.panel1.Controls.Add(this.DeclaracaoArquivoLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 42);
            this.panel1.TabIndex = 0;
            // 
            // DeclaracaoValorTextBox
            // 
            this.DeclaracaoValorTextBox.AccessibleName = "Valor Total";
            this.DeclaracaoValorTextBox.BaseText = "";
            this.DeclaracaoValorTextBox.Location = new System.Drawing.Point(80, 18);
            this.DeclaracaoValorTextBox.Name = "DeclaracaoValorTextBox";
            this.DeclaracaoValorTextBox.RegexPattern = "";
            this.DeclaracaoValorTextBox.Required = true;
            this.DeclaracaoValorTextBox.Size = new System.Drawing.Size(63, 20);
            this.DeclaracaoValorTextBox.TabIndex = 3;
            // 
            // DeclaracaoValorLabel
            // 
            this.DeclaracaoValorLabel.AutoSize = true;
            this.DeclaracaoValorLabel.Location = new System.Drawing.Point(77, 2);
            this.DeclaracaoValorLabel.Name = "DeclaracaoValorLabel";
            this.DeclaracaoValorLabel.Size = new System.Drawing.Size(58, 13);
            this.DeclaracaoValorLabel.TabIndex = 2;
            this.DeclaracaoValorLabel.Text = "Valor Total";
            // 
            // DeclaracaoObservacoesTextBox
            // 
            this.DeclaracaoObservacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DeclaracaoObservacoesTextBox.BaseText = "";
            this.DeclaracaoObservacoesTextBox.Location = new System.Drawing.Point(149, 18);
            this.DeclaracaoObservacoesTextBox.Name = "DeclaracaoObservacoesTextBox";
            this.DeclaracaoObservacoesTextBox.Required = false;
            this.DeclaracaoObservacoesTextBox.Size = new System.Drawing.Size(545, 20);
            this.DeclaracaoObservacoesTextBox.TabIndex = 5;
            // 
            // DeclaracaoObservacoesLabel
            // 
            this.DeclaracaoObservacoesLabel.AutoSize = true;
            this.DeclaracaoObservacoesLabel.Location = new System.Drawing.Point(146, 2);
            this.DeclaracaoObservacoesLabel.Name = "DeclaracaoObservacoesLabel";
            this.DeclaracaoObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.DeclaracaoObservacoesLabel.TabIndex = 4;
            this.DeclaracaoObservacoesLabel.Text = "Observações";
            // 
            // DeclaracaoDataEntregaLabel
            // 
            this.DeclaracaoDataEntregaLabel.AutoSize = true;
            this.DeclaracaoDataEntregaLabel.Location = new System.Drawing.Point(0, 2);
            this.DeclaracaoDataEntregaLabel.Name = "DeclaracaoDataEntregaLabel";
            this.DeclaracaoDataEntregaLabel.Size = new System.Drawing.Size(70, 13);
            this.DeclaracaoDataEntregaLabel.TabIndex = 0;
            this.DeclaracaoDataEntregaLabel.Text = "Data Entrega";
            // 
            // DeclaracaoDataEntregaTextBox
            // 
            this.DeclaracaoDataEntregaTextBox.AccessibleName = "Data de Entrega";
            this.DeclaracaoDataEntregaTextBox.Location = new System.Drawing.Point(3, 18);
            this.DeclaracaoDataEntregaTextBox.Mask = "99/99/9999";
            this.DeclaracaoDataEntregaTextBox.Name = "DeclaracaoDataEntregaTextBox";
            this.DeclaracaoDataEntregaTextBox.Required = true;
            this.DeclaracaoDataEntregaTextBox.Size = new System.Drawing.Size(70, 20);
            this.DeclaracaoDataEntregaTextBox.TabIndex = 1;
            // 
            // DeclaracaoArquivoButton
            // 
            this.DeclaracaoArquivoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeclaracaoArquivoButton.Location = new System.Drawing.Point(910, 16);
            this.DeclaracaoArquivoButton.Name = "DeclaracaoArquivoButton";
            this.DeclaracaoArquivoButton.Size = new System.Drawing.Size(26, 23);
            this.DeclaracaoArquivoButton.TabIndex = 8;
            this.DeclaracaoArquivoButton.Text = "...";
            this.DeclaracaoArquivoButton.UseVisualStyleBackColor = true;
            this.DeclaracaoArquivoButton.Click += new System.EventHandler(this.DeclaracaoArquivoButtonClick);
            // 
            // DeclaracaoArquivoTextBox
            // 
            this.DeclaracaoArquivoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeclaracaoArquivoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DeclaracaoArquivoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.DeclaracaoArquivoTextBox.BaseText = "";
            this.DeclaracaoArquivoTextBox.Location = new System.Drawing.Point(700, 18);
            this.DeclaracaoArquivoTextBox.Name = "DeclaracaoArquivoTextBox";
            this.DeclaracaoArquivoTextBox.Required = false;
            this.DeclaracaoArquivoTextBox.Size = new System.Drawing.Size(204, 20);
            this.DeclaracaoArquivoTextBox.TabIndex = 7;
            // 
            // DeclaracaoArquivoLabel
            // 
            this.DeclaracaoArquivoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeclaracaoArquivoLabel.AutoSize = true;
            this.DeclaracaoArquivoLabel.Location = new System.Drawing.Point(697, 2);
            this.DeclaracaoArquivoLabel.Name = "DeclaracaoArquivoLabel";
            this.DeclaracaoArquivoLabel.Size = new System.Drawing.Size(43, 13);
            this.DeclaracaoArquivoLabel.TabIndex = 6;
            this.DeclaracaoArquivoLabel.Text = "Arquivo";
            // 
            // DeclaracaoAcoesTool
            // 
            this.DeclaracaoAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeclaracaoAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.DeclaracaoAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.DeclaracaoAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeclaracaoAcoesIncluirToolButton,
            this.DeclaracaoAcoesExcluirToolButton,
            this.toolStripSeparator1,
            this.DeclaracaoAcoesArquivoToolButton});
            this.DeclaracaoAcoesTool.Location = new System.Drawing.Point(942, 3);
            this.DeclaracaoAcoesTool.Name = "DeclaracaoAcoesTool";
            this.DeclaracaoAcoesTool.Size = new System.Drawing.Size(37, 193);
            this.DeclaracaoAcoesTool.TabIndex = 2;
            this.DeclaracaoAcoesTool.TabStop = true;
            // 
            // DeclaracaoAcoesIncluirToolButton
            // 
            this.DeclaracaoAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeclaracaoAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.DeclaracaoAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeclaracaoAcoesIncluirToolButton.Name = "DeclaracaoAcoesIncluirToolButton";
            this.DeclaracaoAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.DeclaracaoAcoesIncluirToolButton.Text = "Incluir";
            this.DeclaracaoAcoesIncluirToolButton.Click += new System.EventHandler(this.DeclaracaoAcoesIncluirToolButtonClick);
            // 
            // DeclaracaoAcoesExcluirToolButton
            // 
            this.DeclaracaoAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeclaracaoAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.DeclaracaoAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeclaracaoAcoesExcluirToolButton.Name = "DeclaracaoAcoesExcluirToolButton";
            this.DeclaracaoAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.DeclaracaoAcoesExcluirToolButton.Text = "Excluir";
            this.DeclaracaoAcoesExcluirToolButton.Click += new System.EventHandler(this.DeclaracaoAcoesExcluirToolButtonClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(34, 6);
            // 
            // DeclaracaoAcoesArquivoToolButton
            // 
            this.DeclaracaoAcoesArquivoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeclaracaoAcoesArquivoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumentoVinculo;
            this.DeclaracaoAcoesArquivoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeclaracaoAcoesArquivoToolButton.Name = "DeclaracaoAcoesArquivoToolButton";
            this.DeclaracaoAcoesArquivoToolButton.Size = new System.Drawing.Size(34, 36);
            this.DeclaracaoAcoesArquivoToolButton.Text = "Arquivo";
            this.DeclaracaoAcoesArquivoToolButton.Click += new System.EventHandler(this.DeclaracaoAcoesArquivoToolButtonClick);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LegislaturasDataGridView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(982, 199);
            this.tabPage1.TabIndex = 9;
            this.tabPage1.Text = "Legislaturas";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LegislaturasDataGridView
            // 
            this.LegislaturasDataGridView.AllowUserToAddRows = false;
            this.LegislaturasDataGridView.AllowUserToDeleteRows = false;
            this.LegislaturasDataGridView.AutoGenerateColumns = false;
            this.LegislaturasDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LegislaturasDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.legislaturaDataGridViewTextBoxColumn,
            this.membroDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn2,
            this.dataPosseDataGridViewTextBoxColumn,
            this.dataTerminoDataGridViewTextBoxColumn,
            this.partidoDataGridViewTextBoxColumn1,
            this.votosDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn1});
            this.LegislaturasDataGridView.DataSource = this.LegislaturaViewSource;
            this.LegislaturasDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LegislaturasDataGridView.Location = new System.Drawing.Point(3, 3);
            this.LegislaturasDataGridView.Name = "LegislaturasDataGridView";
            this.LegislaturasDataGridView.ReadOnly = true;
            this.LegislaturasDataGridView.RowTemplate.Height = 28;
            this.LegislaturasDataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LegislaturasDataGridView.Size = new System.Drawing.Size(976, 193);
            this.LegislaturasDataGridView.TabIndex = 2;
            this.LegislaturasDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.LegislaturasDataGridView_DataError);
            // 
            // legislaturaDataGridViewTextBoxColumn
            // 
            this.legislaturaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.legislaturaDataGridViewTextBoxColumn.DataPropertyName = "Legislatura";
            this.legislaturaDataGridViewTextBoxColumn.HeaderText = "Legislatura";
            this.legislaturaDataGridViewTextBoxColumn.Name = "legislaturaDataGridViewTextBoxColumn";
            this.legislaturaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // membroDataGridViewTextBoxColumn
            // 
            this.membroDataGridViewTextBoxColumn.DataPropertyName = "Membro";
            this.membroDataGridViewTextBoxColumn.HeaderText = "Membro";
            this.membroDataGridViewTextBoxColumn.Name = "membroDataGridViewTextBoxColumn";
            this.membroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeDataGridViewTextBoxColumn2
            // 
            this.nomeDataGridViewTextBoxColumn2.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn2.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn2.Name = "nomeDataGridViewTextBoxColumn2";
            this.nomeDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataPosseDataGridViewTextBoxColumn
            // 
            this.dataPosseDataGridViewTextBoxColumn.DataPropertyName = "DataPosse";
            this.dataPosseDataGridViewTextBoxColumn.HeaderText = "Data da Posse";
            this.dataPosseDataGridViewTextBoxColumn.Name = "dataPosseDataGridViewTextBoxColumn";
            this.dataPosseDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataTerminoDataGridViewTextBoxColumn
            // 
            this.dataTerminoDataGridViewTextBoxColumn.DataPropertyName = "DataTermino";
            this.dataTerminoDataGridViewTextBoxColumn.HeaderText = "Data de Término";
            this.dataTerminoDataGridViewTextBoxColumn.Name = "dataTerminoDataGridViewTextBoxColumn";
            this.dataTerminoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // partidoDataGridViewTextBoxColumn1
            // 
            this.partidoDataGridViewTextBoxColumn1.DataPropertyName = "Partido";
            this.partidoDataGridViewTextBoxColumn1.DataSource = this.PartidosDataGridBindingSource;
            this.partidoDataGridViewTextBoxColumn1.DisplayMember = "Descricao";
            this.partidoDataGridViewTextBoxColumn1.HeaderText = "Partido";
            this.partidoDataGridViewTextBoxColumn1.Name = "partidoDataGridViewTextBoxColumn1";
            this.partidoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.partidoDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.partidoDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.partidoDataGridViewTextBoxColumn1.ValueMember = "Id";
            // 
            // PartidosDataGridBindingSource
            // 
            this.PartidosDataGridBindingSource.AllowNew = false;
            this.PartidosDataGridBindingSource.DataSource = this.PartidosBaseBindingSource;
            // 
            // votosDataGridViewTextBoxColumn
            // 
            this.votosDataGridViewTextBoxColumn.DataPropertyName = "Votos";
            this.votosDataGridViewTextBoxColumn.HeaderText = "Votos";
            this.votosDataGridViewTextBoxColumn.Name = "votosDataGridViewTextBoxColumn";
            this.votosDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tipoDataGridViewTextBoxColumn1
            // 
            this.tipoDataGridViewTextBoxColumn1.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn1.HeaderText = "Cargo";
            this.tipoDataGridViewTextBoxColumn1.Name = "tipoDataGridViewTextBoxColumn1";
            this.tipoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // LegislaturaViewSource
            // 
            this.LegislaturaViewSource.AllowNew = false;
            this.LegislaturaViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.LegislaturaAutorViewModel);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.AtivoCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 402);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(990, 32);
            this.BotoesPanel.TabIndex = 4;
            // 
            // PublicarCheckBox
            // 
            this.PublicarCheckBox.AutoSize = true;
            this.PublicarCheckBox.Location = new System.Drawing.Point(6, 10);
            this.PublicarCheckBox.Name = "PublicarCheckBox";
            this.PublicarCheckBox.Size = new System.Drawing.Size(64, 17);
            this.PublicarCheckBox.TabIndex = 0;
            this.PublicarCheckBox.Text = "Publicar";
            this.PublicarCheckBox.UseVisualStyleBackColor = true;
            // 
            // AtivoCheckBox
            // 
            this.AtivoCheckBox.AutoSize = true;
            this.AtivoCheckBox.Checked = true;
            this.AtivoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AtivoCheckBox.Location = new System.Drawing.Point(76, 10);
            this.AtivoCheckBox.Name = "AtivoCheckBox";
            this.AtivoCheckBox.Size = new System.Drawing.Size(50, 17);
            this.AtivoCheckBox.TabIndex = 1;
            this.AtivoCheckBox.Text = "Ativo";
            this.AtivoCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(830, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 2;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(911, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // EnderecoComercialToolTip
            // 
            this.EnderecoComercialToolTip.ToolTipTitle = "Consultar CEP";
            // 
            // EnderecoResidencialToolTip
            // 
            this.EnderecoResidencialToolTip.ToolTipTitle = "Consultar CEP";
            // 
            // AdicionaisPanel
            // 
            this.AdicionaisPanel.AutoSize = true;
            this.AdicionaisPanel.Controls.Add(this.Adicionais2TextBox);
            this.AdicionaisPanel.Controls.Add(this.Adicionais2Label);
            this.AdicionaisPanel.Controls.Add(this.Adicionais1TextBox);
            this.AdicionaisPanel.Controls.Add(this.Adicionais1Label);
            this.AdicionaisPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AdicionaisPanel.Location = new System.Drawing.Point(0, 40);
            this.AdicionaisPanel.Name = "AdicionaisPanel";
            this.AdicionaisPanel.Size = new System.Drawing.Size(990, 43);
            this.AdicionaisPanel.TabIndex = 5;
            // 
            // Adicionais2TextBox
            // 
            this.Adicionais2TextBox.AccessibleName = "";
            this.Adicionais2TextBox.BaseText = "";
            this.Adicionais2TextBox.Location = new System.Drawing.Point(322, 20);
            this.Adicionais2TextBox.MaxLength = 1024;
            this.Adicionais2TextBox.Name = "Adicionais2TextBox";
            this.Adicionais2TextBox.Required = false;
            this.Adicionais2TextBox.Size = new System.Drawing.Size(310, 20);
            this.Adicionais2TextBox.TabIndex = 3;
            // 
            // Adicionais2Label
            // 
            this.Adicionais2Label.AutoSize = true;
            this.Adicionais2Label.Location = new System.Drawing.Point(319, 4);
            this.Adicionais2Label.Name = "Adicionais2Label";
            this.Adicionais2Label.Size = new System.Drawing.Size(97, 13);
            this.Adicionais2Label.TabIndex = 2;
            this.Adicionais2Label.Text = "Dados adicionais 2";
            // 
            // Adicionais1TextBox
            // 
            this.Adicionais1TextBox.AccessibleName = "";
            this.Adicionais1TextBox.BaseText = "";
            this.Adicionais1TextBox.Location = new System.Drawing.Point(6, 20);
            this.Adicionais1TextBox.MaxLength = 1024;
            this.Adicionais1TextBox.Name = "Adicionais1TextBox";
            this.Adicionais1TextBox.Required = false;
            this.Adicionais1TextBox.Size = new System.Drawing.Size(310, 20);
            this.Adicionais1TextBox.TabIndex = 1;
            // 
            // Adicionais1Label
            // 
            this.Adicionais1Label.AutoSize = true;
            this.Adicionais1Label.Location = new System.Drawing.Point(3, 4);
            this.Adicionais1Label.Name = "Adicionais1Label";
            this.Adicionais1Label.Size = new System.Drawing.Size(97, 13);
            this.Adicionais1Label.TabIndex = 0;
            this.Adicionais1Label.Text = "Dados adicionais 1";
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.OpcoesTabControl);
            this.Controls.Add(this.ObservacoesPanel);
            this.Controls.Add(this.AdicionaisPanel);
            this.Controls.Add(this.NomePanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(980, 0);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(990, 434);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MudancasMudancaViewSource)).EndInit();
            this.NomePanel.ResumeLayout(false);
            this.NomePanel.PerformLayout();
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AssinaturaPictureBox)).EndInit();
            this.AssinaturaContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FotoPictureBox)).EndInit();
            this.FotoContextMenuStrip.ResumeLayout(false);
            this.OpcoesTabControl.ResumeLayout(false);
            this.DadosPessoaisTabPage.ResumeLayout(false);
            this.DadosPessoaisTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EscolaridadeListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EstadoCivilListaSource)).EndInit();
            this.EnderecoResidencialTabPage.ResumeLayout(false);
            this.EnderecoResidencialTabPage.PerformLayout();
            this.EnderecoComercialTabPage.ResumeLayout(false);
            this.EnderecoComercialTabPage.PerformLayout();
            this.TelefonesTabPage.ResumeLayout(false);
            this.TelefonesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelefonesListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneViewSource)).EndInit();
            this.TelefonesPanel.ResumeLayout(false);
            this.TelefonesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelefoneListaSource)).EndInit();
            this.TelefonesAcoesTool.ResumeLayout(false);
            this.TelefonesAcoesTool.PerformLayout();
            this.MudancasTabPage.ResumeLayout(false);
            this.MudancasTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MudancasListaGridView)).EndInit();
            this.MudancasPanel.ResumeLayout(false);
            this.MudancasPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MudancasPartidosListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosBaseBindingSource)).EndInit();
            this.MudancasAcoesTool.ResumeLayout(false);
            this.MudancasAcoesTool.PerformLayout();
            this.DependentesTabPage.ResumeLayout(false);
            this.DependentesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DependentesListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DependenteViewSource)).EndInit();
            this.DependentesPanel.ResumeLayout(false);
            this.DependentesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ParentescoListaSource)).EndInit();
            this.DependentesAcoesTool.ResumeLayout(false);
            this.DependentesAcoesTool.PerformLayout();
            this.AssessoresTabPage.ResumeLayout(false);
            this.AssessoresTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AssessoresListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AssessorViewSource)).EndInit();
            this.AssessoresPanel.ResumeLayout(false);
            this.AssessoresPanel.PerformLayout();
            this.AssessoresAcoesTool.ResumeLayout(false);
            this.AssessoresAcoesTool.PerformLayout();
            this.HistoricoTabPage.ResumeLayout(false);
            this.DeclaracaoBensTabPage.ResumeLayout(false);
            this.DeclaracaoBensTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeclaracaoListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeclaracaoViewSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.DeclaracaoAcoesTool.ResumeLayout(false);
            this.DeclaracaoAcoesTool.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LegislaturasDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosDataGridBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LegislaturaViewSource)).EndInit();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.AdicionaisPanel.ResumeLayout(false);
            this.AdicionaisPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
