namespace Cydebex.Siscam.Desktop.Views {
    partial class UsuarioConfiguracoesView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ConfiguracoesTabControl = new System.Windows.Forms.TabControl();
            this.UsuarioTabPage = new System.Windows.Forms.TabPage();
            this.ProtocoloInternoGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ProtocoloInternoHoraEnvioOpcoesComboBox = new System.Windows.Forms.ComboBox();
            this.HoraOpcoesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ProtocoloInternoHoraEnvioInicialTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.ProtocoloInternoHoraEnvioFinalTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.UsuarioConsultasTramitacoesGroupBox = new System.Windows.Forms.GroupBox();
            this.UsuarioConsultasTramitacoesTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox = new System.Windows.Forms.ComboBox();
            this.UsuarioConsultasTramitacoesUltimasTramitacoesLabel = new System.Windows.Forms.Label();
            this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox = new System.Windows.Forms.ComboBox();
            this.UsuarioConsultasTramitacoesDocumentosFlag1Label = new System.Windows.Forms.Label();
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox = new System.Windows.Forms.CheckBox();
            this.UsuarioConsultasTramitacoesEnvioInicialFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.UsuarioConsultasTramitacoesEnvioInicialFinalLabel = new System.Windows.Forms.Label();
            this.UsuarioConsultasTramitacoesPrazoInicialFinalLabel = new System.Windows.Forms.Label();
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox = new System.Windows.Forms.CheckBox();
            this.UsuarioConsultasTramitacoesPrazoInicialFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.UsuarioConsultasControlePrazosGroupBox = new System.Windows.Forms.GroupBox();
            this.UsuarioConsultasControlePrazosTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox = new System.Windows.Forms.ComboBox();
            this.UsuarioConsultasControlePrazosUltimasTramitacoesLabel = new System.Windows.Forms.Label();
            this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox = new System.Windows.Forms.ComboBox();
            this.UsuarioConsultasControlePrazosDocumentosFlag1Label = new System.Windows.Forms.Label();
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox = new System.Windows.Forms.CheckBox();
            this.UsuarioConsultasControlePrazosEnvioInicialFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.UsuarioConsultasControlePrazosEnvioInicialFinalLabel = new System.Windows.Forms.Label();
            this.UsuarioConsultasControlePrazosInicialFinalLabel = new System.Windows.Forms.Label();
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.UsuarioConsultasControlePrazosInicialFinalCheckBox = new System.Windows.Forms.CheckBox();
            this.UsuarioConsultasControlePrazosInicialFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.UsuarioDiversosGroupBox = new System.Windows.Forms.GroupBox();
            this.UsuarioDiversosTablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.ExibircabecalhoRelatoriosCheckBox = new System.Windows.Forms.CheckBox();
            this.ExibircabecalhoRelatoriosLabel = new System.Windows.Forms.Label();
            this.PermitirAnexarSubDocumentosCheckBox = new System.Windows.Forms.CheckBox();
            this.PermitirAnexarSubDocumentosLabel = new System.Windows.Forms.Label();
            this.DiversosPublicarSubdocumentosAutomaticamenteLabel = new System.Windows.Forms.Label();
            this.DiversosGridSomenteLeituraCheckBox = new System.Windows.Forms.CheckBox();
            this.DiversosGridSomenteLeituraLabel = new System.Windows.Forms.Label();
            this.DiversosImprimirEtiquetaAposProtocolarCheckBox = new System.Windows.Forms.CheckBox();
            this.DiversosImprimirEtiquetaAposProtocolarLabel = new System.Windows.Forms.Label();
            this.DiversosEtiquetaTermicaPadraoLabel = new System.Windows.Forms.Label();
            this.DiversosFecharJanelaCadastrarCheckBox = new System.Windows.Forms.CheckBox();
            this.DiversosFecharJanelaCadastrarLabel = new System.Windows.Forms.Label();
            this.DiversosAlterarAlturaGridCheckBox = new System.Windows.Forms.CheckBox();
            this.DiversosAlterarAlturaGridLabel = new System.Windows.Forms.Label();
            this.DiversosSugerirAnoInicialFinalCheckBox = new System.Windows.Forms.CheckBox();
            this.DiversosSugerirAnoInicialFinalLabel = new System.Windows.Forms.Label();
            this.DiversosMaximoListaModelosTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.DiversosMaximoListaModelosLabel = new System.Windows.Forms.Label();
            this.DiversosAlturaListaTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.DiversosAlturaListaLabel = new System.Windows.Forms.Label();
            this.DiversosEditarTextosIncluidosLabel = new System.Windows.Forms.Label();
            this.DiversosEditarTextosIncluidosCheckBox = new System.Windows.Forms.CheckBox();
            this.DiversosPublicarCadastrosLabel = new System.Windows.Forms.Label();
            this.DiversosPublicarCadastrosCheckBox = new System.Windows.Forms.CheckBox();
            this.DiversosEtiquetaTermicaPadraoComboBox = new System.Windows.Forms.ComboBox();
            this.EtiquetaTermicaListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DiversosExibirInformativoControlePrazosCheckBox = new System.Windows.Forms.CheckBox();
            this.DiversosExibirInformativoControlePrazosLabel = new System.Windows.Forms.Label();
            this.DiversosPublicarSubdocumentosAutomaticamenteCheckBox = new System.Windows.Forms.CheckBox();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.ConfiguracoesTabControl.SuspendLayout();
            this.UsuarioTabPage.SuspendLayout();
            this.ProtocoloInternoGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoraOpcoesBindingSource)).BeginInit();
            this.UsuarioConsultasTramitacoesGroupBox.SuspendLayout();
            this.UsuarioConsultasTramitacoesTablePanel.SuspendLayout();
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.SuspendLayout();
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.SuspendLayout();
            this.UsuarioConsultasControlePrazosGroupBox.SuspendLayout();
            this.UsuarioConsultasControlePrazosTablePanel.SuspendLayout();
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.SuspendLayout();
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.SuspendLayout();
            this.UsuarioDiversosGroupBox.SuspendLayout();
            this.UsuarioDiversosTablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EtiquetaTermicaListaSource)).BeginInit();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConfiguracoesTabControl
            // 
            this.ConfiguracoesTabControl.Controls.Add(this.UsuarioTabPage);
            this.ConfiguracoesTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ConfiguracoesTabControl.Location = new System.Drawing.Point(0, 0);
            this.ConfiguracoesTabControl.Name = "ConfiguracoesTabControl";
            this.ConfiguracoesTabControl.SelectedIndex = 0;
            this.ConfiguracoesTabControl.Size = new System.Drawing.Size(787, 481);
            this.ConfiguracoesTabControl.TabIndex = 0;
            // 
            // UsuarioTabPage
            // 
            this.UsuarioTabPage.AutoScroll = true;
            this.UsuarioTabPage.Controls.Add(this.ProtocoloInternoGroupBox);
            this.UsuarioTabPage.Controls.Add(this.UsuarioConsultasTramitacoesGroupBox);
            this.UsuarioTabPage.Controls.Add(this.UsuarioConsultasControlePrazosGroupBox);
            this.UsuarioTabPage.Controls.Add(this.UsuarioDiversosGroupBox);
            this.UsuarioTabPage.Location = new System.Drawing.Point(4, 22);
            this.UsuarioTabPage.Name = "UsuarioTabPage";
            this.UsuarioTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.UsuarioTabPage.Size = new System.Drawing.Size(779, 455);
            this.UsuarioTabPage.TabIndex = 3;
            this.UsuarioTabPage.Text = "Usuário";
            this.UsuarioTabPage.UseVisualStyleBackColor = true;
            // 
            // ProtocoloInternoGroupBox
            // 
            this.ProtocoloInternoGroupBox.AutoSize = true;
            this.ProtocoloInternoGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.ProtocoloInternoGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProtocoloInternoGroupBox.Location = new System.Drawing.Point(3, 571);
            this.ProtocoloInternoGroupBox.Name = "ProtocoloInternoGroupBox";
            this.ProtocoloInternoGroupBox.Size = new System.Drawing.Size(756, 72);
            this.ProtocoloInternoGroupBox.TabIndex = 8;
            this.ProtocoloInternoGroupBox.TabStop = false;
            this.ProtocoloInternoGroupBox.Text = "Protocolo Interno";
            this.ProtocoloInternoGroupBox.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 293F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(750, 27);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(287, 27);
            this.label1.TabIndex = 30;
            this.label1.Text = "Hora de Envio Inicial/Final";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ProtocoloInternoHoraEnvioOpcoesComboBox);
            this.flowLayoutPanel1.Controls.Add(this.ProtocoloInternoHoraEnvioInicialTextBox);
            this.flowLayoutPanel1.Controls.Add(this.ProtocoloInternoHoraEnvioFinalTextBox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(293, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(457, 27);
            this.flowLayoutPanel1.TabIndex = 31;
            // 
            // ProtocoloInternoHoraEnvioOpcoesComboBox
            // 
            this.ProtocoloInternoHoraEnvioOpcoesComboBox.DataSource = this.HoraOpcoesBindingSource;
            this.ProtocoloInternoHoraEnvioOpcoesComboBox.DisplayMember = "Descricao";
            this.ProtocoloInternoHoraEnvioOpcoesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProtocoloInternoHoraEnvioOpcoesComboBox.FormattingEnabled = true;
            this.ProtocoloInternoHoraEnvioOpcoesComboBox.Location = new System.Drawing.Point(3, 3);
            this.ProtocoloInternoHoraEnvioOpcoesComboBox.Name = "ProtocoloInternoHoraEnvioOpcoesComboBox";
            this.ProtocoloInternoHoraEnvioOpcoesComboBox.Size = new System.Drawing.Size(121, 21);
            this.ProtocoloInternoHoraEnvioOpcoesComboBox.TabIndex = 0;
            this.ProtocoloInternoHoraEnvioOpcoesComboBox.ValueMember = "Tipo";
            // 
            // HoraOpcoesBindingSource
            // 
            this.HoraOpcoesBindingSource.AllowNew = false;
            this.HoraOpcoesBindingSource.DataSource = typeof(HoraOpcoesDescricao);
            this.HoraOpcoesBindingSource.PositionChanged += new System.EventHandler(this.HoraOpcoesBindingSourceChanged);
            // 
            // ProtocoloInternoHoraEnvioInicialTextBox
            // 
            this.ProtocoloInternoHoraEnvioInicialTextBox.Location = new System.Drawing.Point(130, 3);
            this.ProtocoloInternoHoraEnvioInicialTextBox.Mask = "00:00";
            this.ProtocoloInternoHoraEnvioInicialTextBox.Name = "ProtocoloInternoHoraEnvioInicialTextBox";
            this.ProtocoloInternoHoraEnvioInicialTextBox.Size = new System.Drawing.Size(44, 20);
            this.ProtocoloInternoHoraEnvioInicialTextBox.TabIndex = 1;
            // 
            // ProtocoloInternoHoraEnvioFinalTextBox
            // 
            this.ProtocoloInternoHoraEnvioFinalTextBox.Location = new System.Drawing.Point(180, 3);
            this.ProtocoloInternoHoraEnvioFinalTextBox.Mask = "00:00";
            this.ProtocoloInternoHoraEnvioFinalTextBox.Name = "ProtocoloInternoHoraEnvioFinalTextBox";
            this.ProtocoloInternoHoraEnvioFinalTextBox.Size = new System.Drawing.Size(44, 20);
            this.ProtocoloInternoHoraEnvioFinalTextBox.TabIndex = 2;
            // 
            // UsuarioConsultasTramitacoesGroupBox
            // 
            this.UsuarioConsultasTramitacoesGroupBox.AutoSize = true;
            this.UsuarioConsultasTramitacoesGroupBox.Controls.Add(this.UsuarioConsultasTramitacoesTablePanel);
            this.UsuarioConsultasTramitacoesGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.UsuarioConsultasTramitacoesGroupBox.Location = new System.Drawing.Point(3, 446);
            this.UsuarioConsultasTramitacoesGroupBox.Name = "UsuarioConsultasTramitacoesGroupBox";
            this.UsuarioConsultasTramitacoesGroupBox.Size = new System.Drawing.Size(756, 125);
            this.UsuarioConsultasTramitacoesGroupBox.TabIndex = 7;
            this.UsuarioConsultasTramitacoesGroupBox.TabStop = false;
            this.UsuarioConsultasTramitacoesGroupBox.Text = "Consultas \\ Tramitações";
            this.UsuarioConsultasTramitacoesGroupBox.Visible = false;
            // 
            // UsuarioConsultasTramitacoesTablePanel
            // 
            this.UsuarioConsultasTramitacoesTablePanel.AutoSize = true;
            this.UsuarioConsultasTramitacoesTablePanel.ColumnCount = 2;
            this.UsuarioConsultasTramitacoesTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 293F));
            this.UsuarioConsultasTramitacoesTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.UsuarioConsultasTramitacoesTablePanel.Controls.Add(this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox, 1, 3);
            this.UsuarioConsultasTramitacoesTablePanel.Controls.Add(this.UsuarioConsultasTramitacoesUltimasTramitacoesLabel, 0, 3);
            this.UsuarioConsultasTramitacoesTablePanel.Controls.Add(this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox, 1, 2);
            this.UsuarioConsultasTramitacoesTablePanel.Controls.Add(this.UsuarioConsultasTramitacoesDocumentosFlag1Label, 0, 2);
            this.UsuarioConsultasTramitacoesTablePanel.Controls.Add(this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel, 1, 0);
            this.UsuarioConsultasTramitacoesTablePanel.Controls.Add(this.UsuarioConsultasTramitacoesEnvioInicialFinalLabel, 0, 0);
            this.UsuarioConsultasTramitacoesTablePanel.Controls.Add(this.UsuarioConsultasTramitacoesPrazoInicialFinalLabel, 0, 1);
            this.UsuarioConsultasTramitacoesTablePanel.Controls.Add(this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel, 1, 1);
            this.UsuarioConsultasTramitacoesTablePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UsuarioConsultasTramitacoesTablePanel.Location = new System.Drawing.Point(3, 16);
            this.UsuarioConsultasTramitacoesTablePanel.Name = "UsuarioConsultasTramitacoesTablePanel";
            this.UsuarioConsultasTramitacoesTablePanel.RowCount = 4;
            this.UsuarioConsultasTramitacoesTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioConsultasTramitacoesTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioConsultasTramitacoesTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioConsultasTramitacoesTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioConsultasTramitacoesTablePanel.Size = new System.Drawing.Size(750, 106);
            this.UsuarioConsultasTramitacoesTablePanel.TabIndex = 0;
            // 
            // UsuarioConsultasTramitacoesUltimasTramitacoesComboBox
            // 
            this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.DisplayMember = "Id";
            this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.FormattingEnabled = true;
            this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.Items.AddRange(new object[] {
            "Não definido",
            "Sim",
            "Não"});
            this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.Location = new System.Drawing.Point(296, 82);
            this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.Name = "UsuarioConsultasTramitacoesUltimasTramitacoesComboBox";
            this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.Size = new System.Drawing.Size(119, 21);
            this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.TabIndex = 26;
            this.UsuarioConsultasTramitacoesUltimasTramitacoesComboBox.ValueMember = "Id";
            // 
            // UsuarioConsultasTramitacoesUltimasTramitacoesLabel
            // 
            this.UsuarioConsultasTramitacoesUltimasTramitacoesLabel.AutoSize = true;
            this.UsuarioConsultasTramitacoesUltimasTramitacoesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasTramitacoesUltimasTramitacoesLabel.Location = new System.Drawing.Point(3, 79);
            this.UsuarioConsultasTramitacoesUltimasTramitacoesLabel.Name = "UsuarioConsultasTramitacoesUltimasTramitacoesLabel";
            this.UsuarioConsultasTramitacoesUltimasTramitacoesLabel.Size = new System.Drawing.Size(287, 27);
            this.UsuarioConsultasTramitacoesUltimasTramitacoesLabel.TabIndex = 25;
            this.UsuarioConsultasTramitacoesUltimasTramitacoesLabel.Text = "Últimas tramitações";
            this.UsuarioConsultasTramitacoesUltimasTramitacoesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UsuarioConsultasTramitacoesDocumentosFlag1ComboBox
            // 
            this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.DisplayMember = "Id";
            this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.FormattingEnabled = true;
            this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.Items.AddRange(new object[] {
            "Não definido",
            "Sim",
            "Não"});
            this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.Location = new System.Drawing.Point(296, 55);
            this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.Name = "UsuarioConsultasTramitacoesDocumentosFlag1ComboBox";
            this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.Size = new System.Drawing.Size(119, 21);
            this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.TabIndex = 24;
            this.UsuarioConsultasTramitacoesDocumentosFlag1ComboBox.ValueMember = "Id";
            // 
            // UsuarioConsultasTramitacoesDocumentosFlag1Label
            // 
            this.UsuarioConsultasTramitacoesDocumentosFlag1Label.AutoSize = true;
            this.UsuarioConsultasTramitacoesDocumentosFlag1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasTramitacoesDocumentosFlag1Label.Location = new System.Drawing.Point(3, 52);
            this.UsuarioConsultasTramitacoesDocumentosFlag1Label.Name = "UsuarioConsultasTramitacoesDocumentosFlag1Label";
            this.UsuarioConsultasTramitacoesDocumentosFlag1Label.Size = new System.Drawing.Size(287, 27);
            this.UsuarioConsultasTramitacoesDocumentosFlag1Label.TabIndex = 2;
            this.UsuarioConsultasTramitacoesDocumentosFlag1Label.Text = "Documento";
            this.UsuarioConsultasTramitacoesDocumentosFlag1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UsuarioConsultasTramitacoesEnvioInicialFlowPanel
            // 
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.AutoSize = true;
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.Controls.Add(this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox);
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.Controls.Add(this.UsuarioConsultasTramitacoesEnvioInicialFinalTextBox);
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.Location = new System.Drawing.Point(293, 0);
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.Name = "UsuarioConsultasTramitacoesEnvioInicialFlowPanel";
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.Size = new System.Drawing.Size(457, 26);
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.TabIndex = 0;
            // 
            // UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox
            // 
            this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.AutoSize = true;
            this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.Location = new System.Drawing.Point(3, 3);
            this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.Name = "UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox";
            this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.Size = new System.Drawing.Size(15, 20);
            this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.TabIndex = 4;
            this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.UseVisualStyleBackColor = true;
            this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox.CheckedChanged += new System.EventHandler(this.UsuarioConsultasTramitacoesEnvioInicialFinalCheckBoxChanged);
            // 
            // UsuarioConsultasTramitacoesEnvioInicialFinalTextBox
            // 
            this.UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.BaseText = "";
            this.UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.Location = new System.Drawing.Point(24, 3);
            this.UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.Name = "UsuarioConsultasTramitacoesEnvioInicialFinalTextBox";
            this.UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.RegexPattern = "^\\d+$";
            this.UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.Required = false;
            this.UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.Size = new System.Drawing.Size(61, 20);
            this.UsuarioConsultasTramitacoesEnvioInicialFinalTextBox.TabIndex = 3;
            // 
            // UsuarioConsultasTramitacoesEnvioInicialFinalLabel
            // 
            this.UsuarioConsultasTramitacoesEnvioInicialFinalLabel.AutoSize = true;
            this.UsuarioConsultasTramitacoesEnvioInicialFinalLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasTramitacoesEnvioInicialFinalLabel.Location = new System.Drawing.Point(3, 0);
            this.UsuarioConsultasTramitacoesEnvioInicialFinalLabel.Name = "UsuarioConsultasTramitacoesEnvioInicialFinalLabel";
            this.UsuarioConsultasTramitacoesEnvioInicialFinalLabel.Size = new System.Drawing.Size(287, 26);
            this.UsuarioConsultasTramitacoesEnvioInicialFinalLabel.TabIndex = 1;
            this.UsuarioConsultasTramitacoesEnvioInicialFinalLabel.Text = "Envio inicial/final (meses)";
            this.UsuarioConsultasTramitacoesEnvioInicialFinalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UsuarioConsultasTramitacoesPrazoInicialFinalLabel
            // 
            this.UsuarioConsultasTramitacoesPrazoInicialFinalLabel.AutoSize = true;
            this.UsuarioConsultasTramitacoesPrazoInicialFinalLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasTramitacoesPrazoInicialFinalLabel.Location = new System.Drawing.Point(3, 26);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalLabel.Name = "UsuarioConsultasTramitacoesPrazoInicialFinalLabel";
            this.UsuarioConsultasTramitacoesPrazoInicialFinalLabel.Size = new System.Drawing.Size(287, 26);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalLabel.TabIndex = 27;
            this.UsuarioConsultasTramitacoesPrazoInicialFinalLabel.Text = "Prazo inicial/final (meses)";
            this.UsuarioConsultasTramitacoesPrazoInicialFinalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel
            // 
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.AutoSize = true;
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.Controls.Add(this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.Controls.Add(this.UsuarioConsultasTramitacoesPrazoInicialFinalTextBox);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.Location = new System.Drawing.Point(293, 26);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.Name = "UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel";
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.Size = new System.Drawing.Size(457, 26);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.TabIndex = 28;
            // 
            // UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox
            // 
            this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.AutoSize = true;
            this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.Location = new System.Drawing.Point(3, 3);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.Name = "UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox";
            this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.Size = new System.Drawing.Size(15, 20);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.TabIndex = 6;
            this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.UseVisualStyleBackColor = true;
            this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox.CheckedChanged += new System.EventHandler(this.UsuarioConsultasTramitacoesPrazoInicialFinalCheckBoxChanged);
            // 
            // UsuarioConsultasTramitacoesPrazoInicialFinalTextBox
            // 
            this.UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.BaseText = "";
            this.UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.Location = new System.Drawing.Point(24, 3);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.Name = "UsuarioConsultasTramitacoesPrazoInicialFinalTextBox";
            this.UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.RegexPattern = "^\\d+$";
            this.UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.Required = false;
            this.UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.Size = new System.Drawing.Size(61, 20);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalTextBox.TabIndex = 5;
            // 
            // UsuarioConsultasControlePrazosGroupBox
            // 
            this.UsuarioConsultasControlePrazosGroupBox.AutoSize = true;
            this.UsuarioConsultasControlePrazosGroupBox.Controls.Add(this.UsuarioConsultasControlePrazosTablePanel);
            this.UsuarioConsultasControlePrazosGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.UsuarioConsultasControlePrazosGroupBox.Location = new System.Drawing.Point(3, 321);
            this.UsuarioConsultasControlePrazosGroupBox.Name = "UsuarioConsultasControlePrazosGroupBox";
            this.UsuarioConsultasControlePrazosGroupBox.Size = new System.Drawing.Size(756, 125);
            this.UsuarioConsultasControlePrazosGroupBox.TabIndex = 6;
            this.UsuarioConsultasControlePrazosGroupBox.TabStop = false;
            this.UsuarioConsultasControlePrazosGroupBox.Text = "Consultas \\ Controle de Prazos";
            this.UsuarioConsultasControlePrazosGroupBox.Visible = false;
            // 
            // UsuarioConsultasControlePrazosTablePanel
            // 
            this.UsuarioConsultasControlePrazosTablePanel.AutoSize = true;
            this.UsuarioConsultasControlePrazosTablePanel.ColumnCount = 2;
            this.UsuarioConsultasControlePrazosTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 293F));
            this.UsuarioConsultasControlePrazosTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.UsuarioConsultasControlePrazosTablePanel.Controls.Add(this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox, 1, 3);
            this.UsuarioConsultasControlePrazosTablePanel.Controls.Add(this.UsuarioConsultasControlePrazosUltimasTramitacoesLabel, 0, 3);
            this.UsuarioConsultasControlePrazosTablePanel.Controls.Add(this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox, 1, 2);
            this.UsuarioConsultasControlePrazosTablePanel.Controls.Add(this.UsuarioConsultasControlePrazosDocumentosFlag1Label, 0, 2);
            this.UsuarioConsultasControlePrazosTablePanel.Controls.Add(this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel, 1, 0);
            this.UsuarioConsultasControlePrazosTablePanel.Controls.Add(this.UsuarioConsultasControlePrazosEnvioInicialFinalLabel, 0, 0);
            this.UsuarioConsultasControlePrazosTablePanel.Controls.Add(this.UsuarioConsultasControlePrazosInicialFinalLabel, 0, 1);
            this.UsuarioConsultasControlePrazosTablePanel.Controls.Add(this.UsuarioConsultasControlePrazosInicialFinalFlowPanel, 1, 1);
            this.UsuarioConsultasControlePrazosTablePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UsuarioConsultasControlePrazosTablePanel.Location = new System.Drawing.Point(3, 16);
            this.UsuarioConsultasControlePrazosTablePanel.Name = "UsuarioConsultasControlePrazosTablePanel";
            this.UsuarioConsultasControlePrazosTablePanel.RowCount = 4;
            this.UsuarioConsultasControlePrazosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioConsultasControlePrazosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioConsultasControlePrazosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioConsultasControlePrazosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioConsultasControlePrazosTablePanel.Size = new System.Drawing.Size(750, 106);
            this.UsuarioConsultasControlePrazosTablePanel.TabIndex = 0;
            // 
            // UsuarioConsultasControlePrazosUltimasTramitacoesComboBox
            // 
            this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.DisplayMember = "Id";
            this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.FormattingEnabled = true;
            this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.Items.AddRange(new object[] {
            "Não definido",
            "Sim",
            "Não"});
            this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.Location = new System.Drawing.Point(296, 82);
            this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.Name = "UsuarioConsultasControlePrazosUltimasTramitacoesComboBox";
            this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.Size = new System.Drawing.Size(119, 21);
            this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.TabIndex = 26;
            this.UsuarioConsultasControlePrazosUltimasTramitacoesComboBox.ValueMember = "Id";
            // 
            // UsuarioConsultasControlePrazosUltimasTramitacoesLabel
            // 
            this.UsuarioConsultasControlePrazosUltimasTramitacoesLabel.AutoSize = true;
            this.UsuarioConsultasControlePrazosUltimasTramitacoesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasControlePrazosUltimasTramitacoesLabel.Location = new System.Drawing.Point(3, 79);
            this.UsuarioConsultasControlePrazosUltimasTramitacoesLabel.Name = "UsuarioConsultasControlePrazosUltimasTramitacoesLabel";
            this.UsuarioConsultasControlePrazosUltimasTramitacoesLabel.Size = new System.Drawing.Size(287, 27);
            this.UsuarioConsultasControlePrazosUltimasTramitacoesLabel.TabIndex = 25;
            this.UsuarioConsultasControlePrazosUltimasTramitacoesLabel.Text = "Últimas tramitações";
            this.UsuarioConsultasControlePrazosUltimasTramitacoesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UsuarioConsultasControlePrazosDocumentosFlag1ComboBox
            // 
            this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.DisplayMember = "Id";
            this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.FormattingEnabled = true;
            this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.Items.AddRange(new object[] {
            "Não definido",
            "Sim",
            "Não"});
            this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.Location = new System.Drawing.Point(296, 55);
            this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.Name = "UsuarioConsultasControlePrazosDocumentosFlag1ComboBox";
            this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.Size = new System.Drawing.Size(119, 21);
            this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.TabIndex = 24;
            this.UsuarioConsultasControlePrazosDocumentosFlag1ComboBox.ValueMember = "Id";
            // 
            // UsuarioConsultasControlePrazosDocumentosFlag1Label
            // 
            this.UsuarioConsultasControlePrazosDocumentosFlag1Label.AutoSize = true;
            this.UsuarioConsultasControlePrazosDocumentosFlag1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasControlePrazosDocumentosFlag1Label.Location = new System.Drawing.Point(3, 52);
            this.UsuarioConsultasControlePrazosDocumentosFlag1Label.Name = "UsuarioConsultasControlePrazosDocumentosFlag1Label";
            this.UsuarioConsultasControlePrazosDocumentosFlag1Label.Size = new System.Drawing.Size(287, 27);
            this.UsuarioConsultasControlePrazosDocumentosFlag1Label.TabIndex = 2;
            this.UsuarioConsultasControlePrazosDocumentosFlag1Label.Text = "Documento";
            this.UsuarioConsultasControlePrazosDocumentosFlag1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel
            // 
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.AutoSize = true;
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.Controls.Add(this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.Controls.Add(this.UsuarioConsultasControlePrazosEnvioInicialFinalTextBox);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.Location = new System.Drawing.Point(293, 0);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.Name = "UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel";
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.Size = new System.Drawing.Size(457, 26);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.TabIndex = 0;
            // 
            // UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox
            // 
            this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.AutoSize = true;
            this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.Location = new System.Drawing.Point(3, 3);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.Name = "UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox";
            this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.Size = new System.Drawing.Size(15, 20);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.TabIndex = 4;
            this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.UseVisualStyleBackColor = true;
            this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox.CheckedChanged += new System.EventHandler(this.UsuarioConsultasControlePrazosEnvioInicialFinalCheckBoxChanged);
            // 
            // UsuarioConsultasControlePrazosEnvioInicialFinalTextBox
            // 
            this.UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.BaseText = "";
            this.UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.Location = new System.Drawing.Point(24, 3);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.Name = "UsuarioConsultasControlePrazosEnvioInicialFinalTextBox";
            this.UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.RegexPattern = "^\\d+$";
            this.UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.Required = false;
            this.UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.Size = new System.Drawing.Size(61, 20);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalTextBox.TabIndex = 3;
            // 
            // UsuarioConsultasControlePrazosEnvioInicialFinalLabel
            // 
            this.UsuarioConsultasControlePrazosEnvioInicialFinalLabel.AutoSize = true;
            this.UsuarioConsultasControlePrazosEnvioInicialFinalLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasControlePrazosEnvioInicialFinalLabel.Location = new System.Drawing.Point(3, 0);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalLabel.Name = "UsuarioConsultasControlePrazosEnvioInicialFinalLabel";
            this.UsuarioConsultasControlePrazosEnvioInicialFinalLabel.Size = new System.Drawing.Size(287, 26);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalLabel.TabIndex = 1;
            this.UsuarioConsultasControlePrazosEnvioInicialFinalLabel.Text = "Envio inicial/final (meses)";
            this.UsuarioConsultasControlePrazosEnvioInicialFinalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UsuarioConsultasControlePrazosInicialFinalLabel
            // 
            this.UsuarioConsultasControlePrazosInicialFinalLabel.AutoSize = true;
            this.UsuarioConsultasControlePrazosInicialFinalLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasControlePrazosInicialFinalLabel.Location = new System.Drawing.Point(3, 26);
            this.UsuarioConsultasControlePrazosInicialFinalLabel.Name = "UsuarioConsultasControlePrazosInicialFinalLabel";
            this.UsuarioConsultasControlePrazosInicialFinalLabel.Size = new System.Drawing.Size(287, 26);
            this.UsuarioConsultasControlePrazosInicialFinalLabel.TabIndex = 27;
            this.UsuarioConsultasControlePrazosInicialFinalLabel.Text = "Prazo inicial/final (meses)";
            this.UsuarioConsultasControlePrazosInicialFinalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UsuarioConsultasControlePrazosInicialFinalFlowPanel
            // 
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.AutoSize = true;
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.Controls.Add(this.UsuarioConsultasControlePrazosInicialFinalCheckBox);
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.Controls.Add(this.UsuarioConsultasControlePrazosInicialFinalTextBox);
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.Location = new System.Drawing.Point(293, 26);
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.Name = "UsuarioConsultasControlePrazosInicialFinalFlowPanel";
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.Size = new System.Drawing.Size(457, 26);
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.TabIndex = 28;
            // 
            // UsuarioConsultasControlePrazosInicialFinalCheckBox
            // 
            this.UsuarioConsultasControlePrazosInicialFinalCheckBox.AutoSize = true;
            this.UsuarioConsultasControlePrazosInicialFinalCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioConsultasControlePrazosInicialFinalCheckBox.Location = new System.Drawing.Point(3, 3);
            this.UsuarioConsultasControlePrazosInicialFinalCheckBox.Name = "UsuarioConsultasControlePrazosInicialFinalCheckBox";
            this.UsuarioConsultasControlePrazosInicialFinalCheckBox.Size = new System.Drawing.Size(15, 20);
            this.UsuarioConsultasControlePrazosInicialFinalCheckBox.TabIndex = 6;
            this.UsuarioConsultasControlePrazosInicialFinalCheckBox.UseVisualStyleBackColor = true;
            this.UsuarioConsultasControlePrazosInicialFinalCheckBox.CheckedChanged += new System.EventHandler(this.UsuarioConsultasControlePrazosInicialFinalCheckBoxChanged);
            // 
            // UsuarioConsultasControlePrazosInicialFinalTextBox
            // 
            this.UsuarioConsultasControlePrazosInicialFinalTextBox.BaseText = "";
            this.UsuarioConsultasControlePrazosInicialFinalTextBox.Location = new System.Drawing.Point(24, 3);
            this.UsuarioConsultasControlePrazosInicialFinalTextBox.Name = "UsuarioConsultasControlePrazosInicialFinalTextBox";
            this.UsuarioConsultasControlePrazosInicialFinalTextBox.RegexPattern = "^\\d+$";
            this.UsuarioConsultasControlePrazosInicialFinalTextBox.Required = false;
            this.UsuarioConsultasControlePrazosInicialFinalTextBox.Size = new System.Drawing.Size(61, 20);
            this.UsuarioConsultasControlePrazosInicialFinalTextBox.TabIndex = 5;
            // 
            // UsuarioDiversosGroupBox
            // 
            this.UsuarioDiversosGroupBox.AutoSize = true;
            this.UsuarioDiversosGroupBox.Controls.Add(this.UsuarioDiversosTablePanel);
            this.UsuarioDiversosGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.UsuarioDiversosGroupBox.Location = new System.Drawing.Point(3, 3);
            this.UsuarioDiversosGroupBox.Name = "UsuarioDiversosGroupBox";
            this.UsuarioDiversosGroupBox.Size = new System.Drawing.Size(756, 318);
            this.UsuarioDiversosGroupBox.TabIndex = 5;
            this.UsuarioDiversosGroupBox.TabStop = false;
            this.UsuarioDiversosGroupBox.Text = "Diversos";
            // 
            // UsuarioDiversosTablePanel
            // 
            this.UsuarioDiversosTablePanel.AutoSize = true;
            this.UsuarioDiversosTablePanel.ColumnCount = 2;
            this.UsuarioDiversosTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 293F));
            this.UsuarioDiversosTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.UsuarioDiversosTablePanel.Controls.Add(this.ExibircabecalhoRelatoriosCheckBox, 1, 13);
            this.UsuarioDiversosTablePanel.Controls.Add(this.ExibircabecalhoRelatoriosLabel, 0, 13);
            this.UsuarioDiversosTablePanel.Controls.Add(this.PermitirAnexarSubDocumentosCheckBox, 1, 12);
            this.UsuarioDiversosTablePanel.Controls.Add(this.PermitirAnexarSubDocumentosLabel, 0, 12);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosPublicarSubdocumentosAutomaticamenteLabel, 0, 10);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosGridSomenteLeituraCheckBox, 1, 9);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosGridSomenteLeituraLabel, 0, 9);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosImprimirEtiquetaAposProtocolarCheckBox, 1, 8);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosImprimirEtiquetaAposProtocolarLabel, 0, 8);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosEtiquetaTermicaPadraoLabel, 0, 7);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosFecharJanelaCadastrarCheckBox, 1, 6);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosFecharJanelaCadastrarLabel, 0, 6);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosAlterarAlturaGridCheckBox, 1, 5);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosAlterarAlturaGridLabel, 0, 5);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosSugerirAnoInicialFinalCheckBox, 1, 4);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosSugerirAnoInicialFinalLabel, 0, 4);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosMaximoListaModelosTextBox, 1, 3);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosMaximoListaModelosLabel, 0, 3);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosAlturaListaTextBox, 1, 2);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosAlturaListaLabel, 0, 2);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosEditarTextosIncluidosLabel, 0, 1);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosEditarTextosIncluidosCheckBox, 1, 1);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosPublicarCadastrosLabel, 0, 0);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosPublicarCadastrosCheckBox, 1, 0);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosEtiquetaTermicaPadraoComboBox, 1, 7);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosExibirInformativoControlePrazosCheckBox, 1, 11);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosExibirInformativoControlePrazosLabel, 0, 11);
            this.UsuarioDiversosTablePanel.Controls.Add(this.DiversosPublicarSubdocumentosAutomaticamenteCheckBox, 1, 10);
            this.UsuarioDiversosTablePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UsuarioDiversosTablePanel.Location = new System.Drawing.Point(3, 16);
            this.UsuarioDiversosTablePanel.Name = "UsuarioDiversosTablePanel";
            this.UsuarioDiversosTablePanel.RowCount = 14;
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.UsuarioDiversosTablePanel.Size = new System.Drawing.Size(750, 299);
            this.UsuarioDiversosTablePanel.TabIndex = 0;
            // 
            // ExibircabecalhoRelatoriosCheckBox
            // 
            this.ExibircabecalhoRelatoriosCheckBox.AutoSize = true;
            this.ExibircabecalhoRelatoriosCheckBox.Location = new System.Drawing.Point(296, 282);
            this.ExibircabecalhoRelatoriosCheckBox.Name = "ExibircabecalhoRelatoriosCheckBox";
            this.ExibircabecalhoRelatoriosCheckBox.Size = new System.Drawing.Size(15, 14);
            this.ExibircabecalhoRelatoriosCheckBox.TabIndex = 35;
            this.ExibircabecalhoRelatoriosCheckBox.UseVisualStyleBackColor = true;
            // 
            // ExibircabecalhoRelatoriosLabel
            // 
            this.ExibircabecalhoRelatoriosLabel.AutoSize = true;
            this.ExibircabecalhoRelatoriosLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExibircabecalhoRelatoriosLabel.Location = new System.Drawing.Point(3, 279);
            this.ExibircabecalhoRelatoriosLabel.Name = "ExibircabecalhoRelatoriosLabel";
            this.ExibircabecalhoRelatoriosLabel.Size = new System.Drawing.Size(287, 20);
            this.ExibircabecalhoRelatoriosLabel.TabIndex = 34;
            this.ExibircabecalhoRelatoriosLabel.Text = "Exibir cabeçalho nos relatórios";
            this.ExibircabecalhoRelatoriosLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PermitirAnexarSubDocumentosCheckBox
            // 
            this.PermitirAnexarSubDocumentosCheckBox.AutoSize = true;
            this.PermitirAnexarSubDocumentosCheckBox.Location = new System.Drawing.Point(296, 262);
            this.PermitirAnexarSubDocumentosCheckBox.Name = "PermitirAnexarSubDocumentosCheckBox";
            this.PermitirAnexarSubDocumentosCheckBox.Size = new System.Drawing.Size(15, 14);
            this.PermitirAnexarSubDocumentosCheckBox.TabIndex = 33;
            this.PermitirAnexarSubDocumentosCheckBox.UseVisualStyleBackColor = true;
            // 
            // PermitirAnexarSubDocumentosLabel
            // 
            this.PermitirAnexarSubDocumentosLabel.AutoSize = true;
            this.PermitirAnexarSubDocumentosLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PermitirAnexarSubDocumentosLabel.Location = new System.Drawing.Point(3, 259);
            this.PermitirAnexarSubDocumentosLabel.Name = "PermitirAnexarSubDocumentosLabel";
            this.PermitirAnexarSubDocumentosLabel.Size = new System.Drawing.Size(287, 20);
            this.PermitirAnexarSubDocumentosLabel.TabIndex = 32;
            this.PermitirAnexarSubDocumentosLabel.Text = "Anexar PDF de subdocumentos ao principal";
            this.PermitirAnexarSubDocumentosLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosPublicarSubdocumentosAutomaticamenteLabel
            // 
            this.DiversosPublicarSubdocumentosAutomaticamenteLabel.AutoSize = true;
            this.DiversosPublicarSubdocumentosAutomaticamenteLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosPublicarSubdocumentosAutomaticamenteLabel.Location = new System.Drawing.Point(3, 219);
            this.DiversosPublicarSubdocumentosAutomaticamenteLabel.Name = "DiversosPublicarSubdocumentosAutomaticamenteLabel";
            this.DiversosPublicarSubdocumentosAutomaticamenteLabel.Size = new System.Drawing.Size(287, 20);
            this.DiversosPublicarSubdocumentosAutomaticamenteLabel.TabIndex = 28;
            this.DiversosPublicarSubdocumentosAutomaticamenteLabel.Text = "Publicar subdocumentos automaticamente";
            this.DiversosPublicarSubdocumentosAutomaticamenteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosGridSomenteLeituraCheckBox
            // 
            this.DiversosGridSomenteLeituraCheckBox.AutoSize = true;
            this.DiversosGridSomenteLeituraCheckBox.Location = new System.Drawing.Point(296, 202);
            this.DiversosGridSomenteLeituraCheckBox.Name = "DiversosGridSomenteLeituraCheckBox";
            this.DiversosGridSomenteLeituraCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DiversosGridSomenteLeituraCheckBox.TabIndex = 27;
            this.DiversosGridSomenteLeituraCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiversosGridSomenteLeituraLabel
            // 
            this.DiversosGridSomenteLeituraLabel.AutoSize = true;
            this.DiversosGridSomenteLeituraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosGridSomenteLeituraLabel.Location = new System.Drawing.Point(3, 199);
            this.DiversosGridSomenteLeituraLabel.Name = "DiversosGridSomenteLeituraLabel";
            this.DiversosGridSomenteLeituraLabel.Size = new System.Drawing.Size(287, 20);
            this.DiversosGridSomenteLeituraLabel.TabIndex = 26;
            this.DiversosGridSomenteLeituraLabel.Text = "Listas somente leitura";
            this.DiversosGridSomenteLeituraLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosImprimirEtiquetaAposProtocolarCheckBox
            // 
            this.DiversosImprimirEtiquetaAposProtocolarCheckBox.AutoSize = true;
            this.DiversosImprimirEtiquetaAposProtocolarCheckBox.Location = new System.Drawing.Point(296, 182);
            this.DiversosImprimirEtiquetaAposProtocolarCheckBox.Name = "DiversosImprimirEtiquetaAposProtocolarCheckBox";
            this.DiversosImprimirEtiquetaAposProtocolarCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DiversosImprimirEtiquetaAposProtocolarCheckBox.TabIndex = 25;
            this.DiversosImprimirEtiquetaAposProtocolarCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiversosImprimirEtiquetaAposProtocolarLabel
            // 
            this.DiversosImprimirEtiquetaAposProtocolarLabel.AutoSize = true;
            this.DiversosImprimirEtiquetaAposProtocolarLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosImprimirEtiquetaAposProtocolarLabel.Location = new System.Drawing.Point(3, 179);
            this.DiversosImprimirEtiquetaAposProtocolarLabel.Name = "DiversosImprimirEtiquetaAposProtocolarLabel";
            this.DiversosImprimirEtiquetaAposProtocolarLabel.Size = new System.Drawing.Size(287, 20);
            this.DiversosImprimirEtiquetaAposProtocolarLabel.TabIndex = 24;
            this.DiversosImprimirEtiquetaAposProtocolarLabel.Text = "Imprimir etiqueta após protocolar";
            this.DiversosImprimirEtiquetaAposProtocolarLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosEtiquetaTermicaPadraoLabel
            // 
            this.DiversosEtiquetaTermicaPadraoLabel.AutoSize = true;
            this.DiversosEtiquetaTermicaPadraoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosEtiquetaTermicaPadraoLabel.Location = new System.Drawing.Point(3, 152);
            this.DiversosEtiquetaTermicaPadraoLabel.Name = "DiversosEtiquetaTermicaPadraoLabel";
            this.DiversosEtiquetaTermicaPadraoLabel.Size = new System.Drawing.Size(287, 27);
            this.DiversosEtiquetaTermicaPadraoLabel.TabIndex = 22;
            this.DiversosEtiquetaTermicaPadraoLabel.Text = "Etiqueta térmica padrão";
            this.DiversosEtiquetaTermicaPadraoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosFecharJanelaCadastrarCheckBox
            // 
            this.DiversosFecharJanelaCadastrarCheckBox.AutoSize = true;
            this.DiversosFecharJanelaCadastrarCheckBox.Location = new System.Drawing.Point(296, 135);
            this.DiversosFecharJanelaCadastrarCheckBox.Name = "DiversosFecharJanelaCadastrarCheckBox";
            this.DiversosFecharJanelaCadastrarCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DiversosFecharJanelaCadastrarCheckBox.TabIndex = 21;
            this.DiversosFecharJanelaCadastrarCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiversosFecharJanelaCadastrarLabel
            // 
            this.DiversosFecharJanelaCadastrarLabel.AutoSize = true;
            this.DiversosFecharJanelaCadastrarLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosFecharJanelaCadastrarLabel.Location = new System.Drawing.Point(3, 132);
            this.DiversosFecharJanelaCadastrarLabel.Name = "DiversosFecharJanelaCadastrarLabel";
            this.DiversosFecharJanelaCadastrarLabel.Size = new System.Drawing.Size(287, 20);
            this.DiversosFecharJanelaCadastrarLabel.TabIndex = 20;
            this.DiversosFecharJanelaCadastrarLabel.Text = "Fechar janelas ao cadastrar";
            this.DiversosFecharJanelaCadastrarLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosAlterarAlturaGridCheckBox
            // 
            this.DiversosAlterarAlturaGridCheckBox.AutoSize = true;
            this.DiversosAlterarAlturaGridCheckBox.Location = new System.Drawing.Point(296, 115);
            this.DiversosAlterarAlturaGridCheckBox.Name = "DiversosAlterarAlturaGridCheckBox";
            this.DiversosAlterarAlturaGridCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DiversosAlterarAlturaGridCheckBox.TabIndex = 19;
            this.DiversosAlterarAlturaGridCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiversosAlterarAlturaGridLabel
            // 
            this.DiversosAlterarAlturaGridLabel.AutoSize = true;
            this.DiversosAlterarAlturaGridLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosAlterarAlturaGridLabel.Location = new System.Drawing.Point(3, 112);
            this.DiversosAlterarAlturaGridLabel.Name = "DiversosAlterarAlturaGridLabel";
            this.DiversosAlterarAlturaGridLabel.Size = new System.Drawing.Size(287, 20);
            this.DiversosAlterarAlturaGridLabel.TabIndex = 18;
            this.DiversosAlterarAlturaGridLabel.Text = "Alterar altura das listas";
            this.DiversosAlterarAlturaGridLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosSugerirAnoInicialFinalCheckBox
            // 
            this.DiversosSugerirAnoInicialFinalCheckBox.AutoSize = true;
            this.DiversosSugerirAnoInicialFinalCheckBox.Location = new System.Drawing.Point(296, 95);
            this.DiversosSugerirAnoInicialFinalCheckBox.Name = "DiversosSugerirAnoInicialFinalCheckBox";
            this.DiversosSugerirAnoInicialFinalCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DiversosSugerirAnoInicialFinalCheckBox.TabIndex = 17;
            this.DiversosSugerirAnoInicialFinalCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiversosSugerirAnoInicialFinalLabel
            // 
            this.DiversosSugerirAnoInicialFinalLabel.AutoSize = true;
            this.DiversosSugerirAnoInicialFinalLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosSugerirAnoInicialFinalLabel.Location = new System.Drawing.Point(3, 92);
            this.DiversosSugerirAnoInicialFinalLabel.Name = "DiversosSugerirAnoInicialFinalLabel";
            this.DiversosSugerirAnoInicialFinalLabel.Size = new System.Drawing.Size(287, 20);
            this.DiversosSugerirAnoInicialFinalLabel.TabIndex = 16;
            this.DiversosSugerirAnoInicialFinalLabel.Text = "Sugerir ano inicial/final";
            this.DiversosSugerirAnoInicialFinalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosMaximoListaModelosTextBox
            // 
            this.DiversosMaximoListaModelosTextBox.BaseText = "";
            this.DiversosMaximoListaModelosTextBox.Location = new System.Drawing.Point(296, 69);
            this.DiversosMaximoListaModelosTextBox.Name = "DiversosMaximoListaModelosTextBox";
            this.DiversosMaximoListaModelosTextBox.RegexPattern = "^\\d+$";
            this.DiversosMaximoListaModelosTextBox.Required = false;
            this.DiversosMaximoListaModelosTextBox.Size = new System.Drawing.Size(60, 20);
            this.DiversosMaximoListaModelosTextBox.TabIndex = 15;
            // 
            // DiversosMaximoListaModelosLabel
            // 
            this.DiversosMaximoListaModelosLabel.AutoSize = true;
            this.DiversosMaximoListaModelosLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosMaximoListaModelosLabel.Location = new System.Drawing.Point(3, 66);
            this.DiversosMaximoListaModelosLabel.Name = "DiversosMaximoListaModelosLabel";
            this.DiversosMaximoListaModelosLabel.Size = new System.Drawing.Size(287, 26);
            this.DiversosMaximoListaModelosLabel.TabIndex = 14;
            this.DiversosMaximoListaModelosLabel.Text = "Nº itens na lista de modelos";
            this.DiversosMaximoListaModelosLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosAlturaListaTextBox
            // 
            this.DiversosAlturaListaTextBox.BaseText = "";
            this.DiversosAlturaListaTextBox.Location = new System.Drawing.Point(296, 43);
            this.DiversosAlturaListaTextBox.Name = "DiversosAlturaListaTextBox";
            this.DiversosAlturaListaTextBox.RegexPattern = "^\\d+$";
            this.DiversosAlturaListaTextBox.Required = false;
            this.DiversosAlturaListaTextBox.Size = new System.Drawing.Size(60, 20);
            this.DiversosAlturaListaTextBox.TabIndex = 13;
            // 
            // DiversosAlturaListaLabel
            // 
            this.DiversosAlturaListaLabel.AutoSize = true;
            this.DiversosAlturaListaLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosAlturaListaLabel.Location = new System.Drawing.Point(3, 40);
            this.DiversosAlturaListaLabel.Name = "DiversosAlturaListaLabel";
            this.DiversosAlturaListaLabel.Size = new System.Drawing.Size(287, 26);
            this.DiversosAlturaListaLabel.TabIndex = 12;
            this.DiversosAlturaListaLabel.Text = "Altura da lista de documentos";
            this.DiversosAlturaListaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosEditarTextosIncluidosLabel
            // 
            this.DiversosEditarTextosIncluidosLabel.AutoSize = true;
            this.DiversosEditarTextosIncluidosLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosEditarTextosIncluidosLabel.Location = new System.Drawing.Point(3, 20);
            this.DiversosEditarTextosIncluidosLabel.Name = "DiversosEditarTextosIncluidosLabel";
            this.DiversosEditarTextosIncluidosLabel.Size = new System.Drawing.Size(287, 20);
            this.DiversosEditarTextosIncluidosLabel.TabIndex = 2;
            this.DiversosEditarTextosIncluidosLabel.Text = "Editar textos incluidos";
            this.DiversosEditarTextosIncluidosLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosEditarTextosIncluidosCheckBox
            // 
            this.DiversosEditarTextosIncluidosCheckBox.AutoSize = true;
            this.DiversosEditarTextosIncluidosCheckBox.Location = new System.Drawing.Point(296, 23);
            this.DiversosEditarTextosIncluidosCheckBox.Name = "DiversosEditarTextosIncluidosCheckBox";
            this.DiversosEditarTextosIncluidosCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DiversosEditarTextosIncluidosCheckBox.TabIndex = 3;
            this.DiversosEditarTextosIncluidosCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiversosPublicarCadastrosLabel
            // 
            this.DiversosPublicarCadastrosLabel.AutoSize = true;
            this.DiversosPublicarCadastrosLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosPublicarCadastrosLabel.Location = new System.Drawing.Point(3, 0);
            this.DiversosPublicarCadastrosLabel.Name = "DiversosPublicarCadastrosLabel";
            this.DiversosPublicarCadastrosLabel.Size = new System.Drawing.Size(287, 20);
            this.DiversosPublicarCadastrosLabel.TabIndex = 0;
            this.DiversosPublicarCadastrosLabel.Text = "Publicar cadastros";
            this.DiversosPublicarCadastrosLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosPublicarCadastrosCheckBox
            // 
            this.DiversosPublicarCadastrosCheckBox.AutoSize = true;
            this.DiversosPublicarCadastrosCheckBox.Location = new System.Drawing.Point(296, 3);
            this.DiversosPublicarCadastrosCheckBox.Name = "DiversosPublicarCadastrosCheckBox";
            this.DiversosPublicarCadastrosCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DiversosPublicarCadastrosCheckBox.TabIndex = 1;
            this.DiversosPublicarCadastrosCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiversosEtiquetaTermicaPadraoComboBox
            // 
            this.DiversosEtiquetaTermicaPadraoComboBox.DataSource = this.EtiquetaTermicaListaSource;
            this.DiversosEtiquetaTermicaPadraoComboBox.DisplayMember = "Descricao";
            this.DiversosEtiquetaTermicaPadraoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DiversosEtiquetaTermicaPadraoComboBox.FormattingEnabled = true;
            this.DiversosEtiquetaTermicaPadraoComboBox.Location = new System.Drawing.Point(296, 155);
            this.DiversosEtiquetaTermicaPadraoComboBox.Name = "DiversosEtiquetaTermicaPadraoComboBox";
            this.DiversosEtiquetaTermicaPadraoComboBox.Size = new System.Drawing.Size(187, 21);
            this.DiversosEtiquetaTermicaPadraoComboBox.TabIndex = 23;
            this.DiversosEtiquetaTermicaPadraoComboBox.ValueMember = "Id";
            // 
            // EtiquetaTermicaListaSource
            // 
            this.EtiquetaTermicaListaSource.AllowNew = false;
            this.EtiquetaTermicaListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.EtiquetaTermicaModel);
            // 
            // DiversosExibirInformativoControlePrazosCheckBox
            // 
            this.DiversosExibirInformativoControlePrazosCheckBox.AutoSize = true;
            this.DiversosExibirInformativoControlePrazosCheckBox.Location = new System.Drawing.Point(296, 242);
            this.DiversosExibirInformativoControlePrazosCheckBox.Name = "DiversosExibirInformativoControlePrazosCheckBox";
            this.DiversosExibirInformativoControlePrazosCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DiversosExibirInformativoControlePrazosCheckBox.TabIndex = 31;
            this.DiversosExibirInformativoControlePrazosCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiversosExibirInformativoControlePrazosLabel
            // 
            this.DiversosExibirInformativoControlePrazosLabel.AutoSize = true;
            this.DiversosExibirInformativoControlePrazosLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiversosExibirInformativoControlePrazosLabel.Location = new System.Drawing.Point(3, 239);
            this.DiversosExibirInformativoControlePrazosLabel.Name = "DiversosExibirInformativoControlePrazosLabel";
            this.DiversosExibirInformativoControlePrazosLabel.Size = new System.Drawing.Size(287, 20);
            this.DiversosExibirInformativoControlePrazosLabel.TabIndex = 30;
            this.DiversosExibirInformativoControlePrazosLabel.Text = "Exibir informativo de Controle de Prazos";
            this.DiversosExibirInformativoControlePrazosLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiversosPublicarSubdocumentosAutomaticamenteCheckBox
            // 
            this.DiversosPublicarSubdocumentosAutomaticamenteCheckBox.AutoSize = true;
            this.DiversosPublicarSubdocumentosAutomaticamenteCheckBox.Location = new System.Drawing.Point(296, 222);
            this.DiversosPublicarSubdocumentosAutomaticamenteCheckBox.Name = "DiversosPublicarSubdocumentosAutomaticamenteCheckBox";
            this.DiversosPublicarSubdocumentosAutomaticamenteCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DiversosPublicarSubdocumentosAutomaticamenteCheckBox.TabIndex = 29;
            this.DiversosPublicarSubdocumentosAutomaticamenteCheckBox.UseVisualStyleBackColor = true;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 481);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(787, 32);
            this.BotoesPanel.TabIndex = 1;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(624, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(705, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // UsuarioConfiguracoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.ConfiguracoesTabControl);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(787, 0);
            this.Name = "UsuarioConfiguracoesView";
            this.Size = new System.Drawing.Size(787, 513);
            this.Load += new System.EventHandler(this.ConfiguracoesControlLoad);
            this.ConfiguracoesTabControl.ResumeLayout(false);
            this.UsuarioTabPage.ResumeLayout(false);
            this.UsuarioTabPage.PerformLayout();
            this.ProtocoloInternoGroupBox.ResumeLayout(false);
            this.ProtocoloInternoGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoraOpcoesBindingSource)).EndInit();
            this.UsuarioConsultasTramitacoesGroupBox.ResumeLayout(false);
            this.UsuarioConsultasTramitacoesGroupBox.PerformLayout();
            this.UsuarioConsultasTramitacoesTablePanel.ResumeLayout(false);
            this.UsuarioConsultasTramitacoesTablePanel.PerformLayout();
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.ResumeLayout(false);
            this.UsuarioConsultasTramitacoesEnvioInicialFlowPanel.PerformLayout();
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.ResumeLayout(false);
            this.UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel.PerformLayout();
            this.UsuarioConsultasControlePrazosGroupBox.ResumeLayout(false);
            this.UsuarioConsultasControlePrazosGroupBox.PerformLayout();
            this.UsuarioConsultasControlePrazosTablePanel.ResumeLayout(false);
            this.UsuarioConsultasControlePrazosTablePanel.PerformLayout();
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.ResumeLayout(false);
            this.UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel.PerformLayout();
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.ResumeLayout(false);
            this.UsuarioConsultasControlePrazosInicialFinalFlowPanel.PerformLayout();
            this.UsuarioDiversosGroupBox.ResumeLayout(false);
            this.UsuarioDiversosGroupBox.PerformLayout();
            this.UsuarioDiversosTablePanel.ResumeLayout(false);
            this.UsuarioDiversosTablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EtiquetaTermicaListaSource)).EndInit();
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl ConfiguracoesTabControl;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.TabPage UsuarioTabPage;
        private System.Windows.Forms.GroupBox UsuarioDiversosGroupBox;
        private System.Windows.Forms.TableLayoutPanel UsuarioDiversosTablePanel;
        private Controls.RegexMaskedTextBox DiversosMaximoListaModelosTextBox;
        private System.Windows.Forms.Label DiversosMaximoListaModelosLabel;
        private Controls.RegexMaskedTextBox DiversosAlturaListaTextBox;
        private System.Windows.Forms.Label DiversosAlturaListaLabel;
        private System.Windows.Forms.Label DiversosEditarTextosIncluidosLabel;
        private System.Windows.Forms.CheckBox DiversosEditarTextosIncluidosCheckBox;
        private System.Windows.Forms.Label DiversosPublicarCadastrosLabel;
        private System.Windows.Forms.CheckBox DiversosPublicarCadastrosCheckBox;
        private System.Windows.Forms.CheckBox DiversosSugerirAnoInicialFinalCheckBox;
        private System.Windows.Forms.Label DiversosSugerirAnoInicialFinalLabel;
        private System.Windows.Forms.CheckBox DiversosAlterarAlturaGridCheckBox;
        private System.Windows.Forms.Label DiversosAlterarAlturaGridLabel;
        private System.Windows.Forms.CheckBox DiversosFecharJanelaCadastrarCheckBox;
        private System.Windows.Forms.Label DiversosFecharJanelaCadastrarLabel;
        private System.Windows.Forms.Label DiversosEtiquetaTermicaPadraoLabel;
        private System.Windows.Forms.ComboBox DiversosEtiquetaTermicaPadraoComboBox;
        private System.Windows.Forms.BindingSource EtiquetaTermicaListaSource;
        private System.Windows.Forms.CheckBox DiversosImprimirEtiquetaAposProtocolarCheckBox;
        private System.Windows.Forms.Label DiversosImprimirEtiquetaAposProtocolarLabel;
        private System.Windows.Forms.CheckBox DiversosGridSomenteLeituraCheckBox;
        private System.Windows.Forms.Label DiversosGridSomenteLeituraLabel;
        private System.Windows.Forms.Label DiversosPublicarSubdocumentosAutomaticamenteLabel;
        private System.Windows.Forms.CheckBox DiversosPublicarSubdocumentosAutomaticamenteCheckBox;
        private System.Windows.Forms.CheckBox DiversosExibirInformativoControlePrazosCheckBox;
        private System.Windows.Forms.Label DiversosExibirInformativoControlePrazosLabel;
        private System.Windows.Forms.CheckBox PermitirAnexarSubDocumentosCheckBox;
        private System.Windows.Forms.Label PermitirAnexarSubDocumentosLabel;
        private System.Windows.Forms.CheckBox ExibircabecalhoRelatoriosCheckBox;
        private System.Windows.Forms.Label ExibircabecalhoRelatoriosLabel;
        private System.Windows.Forms.GroupBox UsuarioConsultasControlePrazosGroupBox;
        private System.Windows.Forms.TableLayoutPanel UsuarioConsultasControlePrazosTablePanel;
        private System.Windows.Forms.FlowLayoutPanel UsuarioConsultasControlePrazosEnvioInicialFinalFlowPanel;
        private Controls.RegexMaskedTextBox UsuarioConsultasControlePrazosEnvioInicialFinalTextBox;
        private System.Windows.Forms.Label UsuarioConsultasControlePrazosEnvioInicialFinalLabel;
        private System.Windows.Forms.ComboBox UsuarioConsultasControlePrazosUltimasTramitacoesComboBox;
        private System.Windows.Forms.Label UsuarioConsultasControlePrazosUltimasTramitacoesLabel;
        private System.Windows.Forms.ComboBox UsuarioConsultasControlePrazosDocumentosFlag1ComboBox;
        private System.Windows.Forms.Label UsuarioConsultasControlePrazosDocumentosFlag1Label;
        private System.Windows.Forms.Label UsuarioConsultasControlePrazosInicialFinalLabel;
        private System.Windows.Forms.FlowLayoutPanel UsuarioConsultasControlePrazosInicialFinalFlowPanel;
        private Controls.RegexMaskedTextBox UsuarioConsultasControlePrazosInicialFinalTextBox;
        private System.Windows.Forms.GroupBox UsuarioConsultasTramitacoesGroupBox;
        private System.Windows.Forms.TableLayoutPanel UsuarioConsultasTramitacoesTablePanel;
        private System.Windows.Forms.ComboBox UsuarioConsultasTramitacoesUltimasTramitacoesComboBox;
        private System.Windows.Forms.Label UsuarioConsultasTramitacoesUltimasTramitacoesLabel;
        private System.Windows.Forms.ComboBox UsuarioConsultasTramitacoesDocumentosFlag1ComboBox;
        private System.Windows.Forms.Label UsuarioConsultasTramitacoesDocumentosFlag1Label;
        private System.Windows.Forms.FlowLayoutPanel UsuarioConsultasTramitacoesEnvioInicialFlowPanel;
        private Controls.RegexMaskedTextBox UsuarioConsultasTramitacoesEnvioInicialFinalTextBox;
        private System.Windows.Forms.Label UsuarioConsultasTramitacoesEnvioInicialFinalLabel;
        private System.Windows.Forms.Label UsuarioConsultasTramitacoesPrazoInicialFinalLabel;
        private System.Windows.Forms.FlowLayoutPanel UsuarioConsultasTramitacoesPrazoInicialFinalFlowPanel;
        private Controls.RegexMaskedTextBox UsuarioConsultasTramitacoesPrazoInicialFinalTextBox;
        private System.Windows.Forms.CheckBox UsuarioConsultasControlePrazosEnvioInicialFinalCheckBox;
        private System.Windows.Forms.CheckBox UsuarioConsultasControlePrazosInicialFinalCheckBox;
        private System.Windows.Forms.CheckBox UsuarioConsultasTramitacoesEnvioInicialFinalCheckBox;
        private System.Windows.Forms.CheckBox UsuarioConsultasTramitacoesPrazoInicialFinalCheckBox;
        private System.Windows.Forms.GroupBox ProtocoloInternoGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ComboBox ProtocoloInternoHoraEnvioOpcoesComboBox;
        private Controls.MaskedTextBoxEx ProtocoloInternoHoraEnvioInicialTextBox;
        private Controls.MaskedTextBoxEx ProtocoloInternoHoraEnvioFinalTextBox;
        private System.Windows.Forms.BindingSource HoraOpcoesBindingSource;
    }
}
