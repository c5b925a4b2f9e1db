namespace Cydebex.Siscam.Desktop.Views.Caixas
{
    partial class ListarView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListarView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PublicadoPanel = new System.Windows.Forms.Panel();
            this.PublicadoComboBox = new System.Windows.Forms.ComboBox();
            this.PublicadoLabel = new System.Windows.Forms.Label();
            this.NumeracaoPanel = new System.Windows.Forms.Panel();
            this.NumeracaoComboBox = new System.Windows.Forms.ComboBox();
            this.NumeracaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumeracaoLabel = new System.Windows.Forms.Label();
            this.DocumentoPanel = new System.Windows.Forms.Panel();
            this.DocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.DocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.NumeroAnoInicialPanel = new System.Windows.Forms.Panel();
            this.AnoInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroAnoInicialLabel = new System.Windows.Forms.Label();
            this.NumeroPanel = new System.Windows.Forms.Panel();
            this.NumeroAnoFinalLabel = new System.Windows.Forms.Label();
            this.AnoFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.DataInicialPanel = new System.Windows.Forms.Panel();
            this.DataInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataInicialLabel = new System.Windows.Forms.Label();
            this.PeriodoPanel = new System.Windows.Forms.Panel();
            this.DataFinalLabel = new System.Windows.Forms.Label();
            this.DataFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.TipoLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.IdentificacaoPanel = new System.Windows.Forms.Panel();
            this.IdentificacaoLabel = new System.Windows.Forms.Label();
            this.IdentificacaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.LocalizacaoPanel = new System.Windows.Forms.Panel();
            this.LocalizacaoLabel = new System.Windows.Forms.Label();
            this.LocalizacaoComboBox = new System.Windows.Forms.ComboBox();
            this.LocalizacaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PrateleiraPanel = new System.Windows.Forms.Panel();
            this.PrateleiraLabel = new System.Windows.Forms.Label();
            this.PrateleiraTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.ConteudoPanel = new System.Windows.Forms.Panel();
            this.ConteudoLabel = new System.Windows.Forms.Label();
            this.ConteudoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.TextoCheckBox = new System.Windows.Forms.CheckBox();
            this.ObservacoesPanel = new System.Windows.Forms.Panel();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.LimparButton = new System.Windows.Forms.Button();
            this.PesquisarButton = new System.Windows.Forms.Button();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.CaixaViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.PaginacaoTool = new System.Windows.Forms.BindingNavigator(this.components);
            this.PaginacaoSource = new System.Windows.Forms.BindingSource(this.components);
            this.PaginacaoTotalPaginasToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.PaginacaoPrimeiraPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoPaginaAnteriorToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoPaginaAtualToolTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.PaginacaoSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoProximaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoUltimaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador3ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoTotalRegistrosToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.PaginacaoTotalRegistrosTextoToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesDocumentosToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesCaixasToolButton = new System.Windows.Forms.ToolStripButton();
            this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.publicarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identificacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localizacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localizacaoConteudoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conteudoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Suporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesquisaFlowPanel.SuspendLayout();
            this.PublicadoPanel.SuspendLayout();
            this.NumeracaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).BeginInit();
            this.DocumentoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).BeginInit();
            this.NumeroAnoInicialPanel.SuspendLayout();
            this.NumeroPanel.SuspendLayout();
            this.DataInicialPanel.SuspendLayout();
            this.PeriodoPanel.SuspendLayout();
            this.TipoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).BeginInit();
            this.IdentificacaoPanel.SuspendLayout();
            this.LocalizacaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocalizacaoListaSource)).BeginInit();
            this.PrateleiraPanel.SuspendLayout();
            this.ConteudoPanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaixaViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
            this.PaginacaoTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // PesquisaFlowPanel
            // 
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add(this.PublicadoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeracaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DocumentoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeroAnoInicialPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeroPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DataInicialPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PeriodoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.TipoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.IdentificacaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.LocalizacaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PrateleiraPanel);
            this.PesquisaFlowPanel.Controls.Add(this.ConteudoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.ObservacoesPanel);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(888, 160);
            this.PesquisaFlowPanel.TabIndex = 0;
            // 
            // PublicadoPanel
            // 
            this.PublicadoPanel.AutoSize = true;
            this.PublicadoPanel.Controls.Add(this.PublicadoComboBox);
            this.PublicadoPanel.Controls.Add(this.PublicadoLabel);
            this.PublicadoPanel.Location = new System.Drawing.Point(0, 0);
            this.PublicadoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PublicadoPanel.Name = "PublicadoPanel";
            this.PublicadoPanel.Size = new System.Drawing.Size(136, 39);
            this.PublicadoPanel.TabIndex = 0;
            // 
            // PublicadoComboBox
            // 
            this.PublicadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PublicadoComboBox.FormattingEnabled = true;
            this.PublicadoComboBox.Items.AddRange(new object[] {
            "Todas",
            "Publicadas",
            "Não publicadas"});
            this.PublicadoComboBox.Location = new System.Drawing.Point(3, 15);
            this.PublicadoComboBox.Name = "PublicadoComboBox";
            this.PublicadoComboBox.Size = new System.Drawing.Size(130, 21);
            this.PublicadoComboBox.TabIndex = 1;
            // 
            // PublicadoLabel
            // 
            this.PublicadoLabel.AutoSize = true;
            this.PublicadoLabel.Location = new System.Drawing.Point(0, 0);
            this.PublicadoLabel.Name = "PublicadoLabel";
            this.PublicadoLabel.Size = new System.Drawing.Size(54, 13);
            this.PublicadoLabel.TabIndex = 0;
            this.PublicadoLabel.Text = "Publicado";
            // 
            // NumeracaoPanel
            // 
            this.NumeracaoPanel.AutoSize = true;
            this.NumeracaoPanel.Controls.Add(this.NumeracaoComboBox);
            this.NumeracaoPanel.Controls.Add(this.NumeracaoLabel);
            this.NumeracaoPanel.Location = new System.Drawing.Point(136, 0);
            this.NumeracaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeracaoPanel.Name = "NumeracaoPanel";
            this.NumeracaoPanel.Size = new System.Drawing.Size(108, 40);
            this.NumeracaoPanel.TabIndex = 1;
            // 
            // NumeracaoComboBox
            // 
            this.NumeracaoComboBox.DataSource = this.NumeracaoListaSource;
            this.NumeracaoComboBox.DisplayMember = "Descricao";
            this.NumeracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumeracaoComboBox.FormattingEnabled = true;
            this.NumeracaoComboBox.Location = new System.Drawing.Point(3, 16);
            this.NumeracaoComboBox.Name = "NumeracaoComboBox";
            this.NumeracaoComboBox.Size = new System.Drawing.Size(102, 21);
            this.NumeracaoComboBox.TabIndex = 1;
            this.NumeracaoComboBox.ValueMember = "Tipo";
            // 
            // NumeracaoListaSource
            // 
            this.NumeracaoListaSource.AllowNew = false;
            this.NumeracaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoPesquisaNumeracaoDescricao);
            this.NumeracaoListaSource.PositionChanged += new System.EventHandler(this.NumeracaoListaSourceChanged);
            // 
            // NumeracaoLabel
            // 
            this.NumeracaoLabel.AutoSize = true;
            this.NumeracaoLabel.Location = new System.Drawing.Point(0, 0);
            this.NumeracaoLabel.Name = "NumeracaoLabel";
            this.NumeracaoLabel.Size = new System.Drawing.Size(62, 13);
            this.NumeracaoLabel.TabIndex = 0;
            this.NumeracaoLabel.Text = "Numeração";
            // 
            // DocumentoPanel
            // 
            this.DocumentoPanel.AutoSize = true;
            this.DocumentoPanel.Controls.Add(this.DocumentoComboBox);
            this.DocumentoPanel.Controls.Add(this.DocumentoLabel);
            this.DocumentoPanel.Location = new System.Drawing.Point(244, 0);
            this.DocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new System.Drawing.Size(239, 40);
            this.DocumentoPanel.TabIndex = 2;
            this.DocumentoPanel.Visible = false;
            // 
            // DocumentoComboBox
            // 
            this.DocumentoComboBox.DataSource = this.DocumentoListaSource;
            this.DocumentoComboBox.DisplayMember = "Descricao";
            this.DocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoComboBox.FormattingEnabled = true;
            this.DocumentoComboBox.Location = new System.Drawing.Point(3, 16);
            this.DocumentoComboBox.Name = "DocumentoComboBox";
            this.DocumentoComboBox.Size = new System.Drawing.Size(233, 21);
            this.DocumentoComboBox.TabIndex = 2;
            this.DocumentoComboBox.ValueMember = "Id";
            // 
            // DocumentoListaSource
            // 
            this.DocumentoListaSource.AllowNew = false;
            this.DocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoDocumentoModel);
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point(0, 0);
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size(62, 13);
            this.DocumentoLabel.TabIndex = 0;
            this.DocumentoLabel.Text = "Documento";
            // 
            // NumeroAnoInicialPanel
            // 
            this.NumeroAnoInicialPanel.AutoSize = true;
            this.NumeroAnoInicialPanel.Controls.Add(this.AnoInicialTextBox);
            this.NumeroAnoInicialPanel.Controls.Add(this.NumeroInicialTextBox);
            this.NumeroAnoInicialPanel.Controls.Add(this.NumeroAnoInicialLabel);
            this.NumeroAnoInicialPanel.Location = new System.Drawing.Point(483, 0);
            this.NumeroAnoInicialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroAnoInicialPanel.Name = "NumeroAnoInicialPanel";
            this.NumeroAnoInicialPanel.Size = new System.Drawing.Size(107, 39);
            this.NumeroAnoInicialPanel.TabIndex = 3;
            // 
            // AnoInicialTextBox
            // 
            this.AnoInicialTextBox.BaseText = "";
            this.AnoInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoInicialTextBox.Location = new System.Drawing.Point(53, 16);
            this.AnoInicialTextBox.Name = "AnoInicialTextBox";
            this.AnoInicialTextBox.RegexPattern = "^\\d+$";
            this.AnoInicialTextBox.Required = false;
            this.AnoInicialTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoInicialTextBox.TabIndex = 2;
            // 
            // NumeroInicialTextBox
            // 
            this.NumeroInicialTextBox.BaseText = "";
            this.NumeroInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.NumeroInicialTextBox.Name = "NumeroInicialTextBox";
            this.NumeroInicialTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.NumeroInicialTextBox.Required = false;
            this.NumeroInicialTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroInicialTextBox.TabIndex = 1;
            // 
            // NumeroAnoInicialLabel
            // 
            this.NumeroAnoInicialLabel.AutoSize = true;
            this.NumeroAnoInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
            this.NumeroAnoInicialLabel.Size = new System.Drawing.Size(104, 13);
            this.NumeroAnoInicialLabel.TabIndex = 0;
            this.NumeroAnoInicialLabel.Text = "Número / Ano Inicial";
            // 
            // NumeroPanel
            // 
            this.NumeroPanel.AutoSize = true;
            this.NumeroPanel.Controls.Add(this.NumeroAnoFinalLabel);
            this.NumeroPanel.Controls.Add(this.AnoFinalTextBox);
            this.NumeroPanel.Controls.Add(this.NumeroFinalTextBox);
            this.NumeroPanel.Location = new System.Drawing.Point(590, 0);
            this.NumeroPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroPanel.Name = "NumeroPanel";
            this.NumeroPanel.Size = new System.Drawing.Size(104, 39);
            this.NumeroPanel.TabIndex = 4;
            // 
            // NumeroAnoFinalLabel
            // 
            this.NumeroAnoFinalLabel.AutoSize = true;
            this.NumeroAnoFinalLabel.Location = new System.Drawing.Point(2, 0);
            this.NumeroAnoFinalLabel.Name = "NumeroAnoFinalLabel";
            this.NumeroAnoFinalLabel.Size = new System.Drawing.Size(99, 13);
            this.NumeroAnoFinalLabel.TabIndex = 0;
            this.NumeroAnoFinalLabel.Text = "Número / Ano Final";
            // 
            // AnoFinalTextBox
            // 
            this.AnoFinalTextBox.BaseText = "";
            this.AnoFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoFinalTextBox.Location = new System.Drawing.Point(55, 16);
            this.AnoFinalTextBox.Name = "AnoFinalTextBox";
            this.AnoFinalTextBox.RegexPattern = "^\\d+$";
            this.AnoFinalTextBox.Required = false;
            this.AnoFinalTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoFinalTextBox.TabIndex = 2;
            // 
            // NumeroFinalTextBox
            // 
            this.NumeroFinalTextBox.BaseText = "";
            this.NumeroFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroFinalTextBox.Location = new System.Drawing.Point(3, 16);
            this.NumeroFinalTextBox.Name = "NumeroFinalTextBox";
            this.NumeroFinalTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.NumeroFinalTextBox.Required = false;
            this.NumeroFinalTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroFinalTextBox.TabIndex = 1;
            // 
            // DataInicialPanel
            // 
            this.DataInicialPanel.AutoSize = true;
            this.DataInicialPanel.Controls.Add(this.DataInicialTextBox);
            this.DataInicialPanel.Controls.Add(this.DataInicialLabel);
            this.DataInicialPanel.Location = new System.Drawing.Point(694, 0);
            this.DataInicialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataInicialPanel.Name = "DataInicialPanel";
            this.DataInicialPanel.Size = new System.Drawing.Size(86, 39);
            this.DataInicialPanel.TabIndex = 5;
            // 
            // DataInicialTextBox
            // 
            this.DataInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataInicialTextBox.Mask = "99/99/9999";
            this.DataInicialTextBox.Name = "DataInicialTextBox";
            this.DataInicialTextBox.Required = false;
            this.DataInicialTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataInicialTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            this.DataInicialLabel.AutoSize = true;
            this.DataInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.DataInicialLabel.Name = "DataInicialLabel";
            this.DataInicialLabel.Size = new System.Drawing.Size(60, 13);
            this.DataInicialLabel.TabIndex = 0;
            this.DataInicialLabel.Text = "Data Inicial";
            // 
            // PeriodoPanel
            // 
            this.PeriodoPanel.AutoSize = true;
            this.PeriodoPanel.Controls.Add(this.DataFinalLabel);
            this.PeriodoPanel.Controls.Add(this.DataFinalTextBox);
            this.PeriodoPanel.Location = new System.Drawing.Point(780, 0);
            this.PeriodoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PeriodoPanel.Name = "PeriodoPanel";
            this.PeriodoPanel.Size = new System.Drawing.Size(86, 39);
            this.PeriodoPanel.TabIndex = 6;
            // 
            // DataFinalLabel
            // 
            this.DataFinalLabel.AutoSize = true;
            this.DataFinalLabel.Location = new System.Drawing.Point(0, 0);
            this.DataFinalLabel.Name = "DataFinalLabel";
            this.DataFinalLabel.Size = new System.Drawing.Size(55, 13);
            this.DataFinalLabel.TabIndex = 0;
            this.DataFinalLabel.Text = "Data Final";
            // 
            // DataFinalTextBox
            // 
            this.DataFinalTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataFinalTextBox.Mask = "99/99/9999";
            this.DataFinalTextBox.Name = "DataFinalTextBox";
            this.DataFinalTextBox.Required = false;
            this.DataFinalTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataFinalTextBox.TabIndex = 1;
            // 
            // TipoPanel
            // 
            this.TipoPanel.AutoSize = true;
            this.TipoPanel.Controls.Add(this.TipoLabel);
            this.TipoPanel.Controls.Add(this.TipoComboBox);
            this.TipoPanel.Location = new System.Drawing.Point(0, 40);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(128, 38);
            this.TipoPanel.TabIndex = 7;
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(0, 0);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoLabel.TabIndex = 0;
            this.TipoLabel.Text = "Tipo";
            // 
            // TipoComboBox
            // 
            this.TipoComboBox.DataSource = this.TipoListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(3, 14);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(122, 21);
            this.TipoComboBox.TabIndex = 1;
            this.TipoComboBox.ValueMember = "Id";
            // 
            // TipoListaSource
            // 
            this.TipoListaSource.AllowNew = false;
            this.TipoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // IdentificacaoPanel
            // 
            this.IdentificacaoPanel.AutoSize = true;
            this.IdentificacaoPanel.Controls.Add(this.IdentificacaoLabel);
            this.IdentificacaoPanel.Controls.Add(this.IdentificacaoTextBox);
            this.IdentificacaoPanel.Location = new System.Drawing.Point(128, 40);
            this.IdentificacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.IdentificacaoPanel.Name = "IdentificacaoPanel";
            this.IdentificacaoPanel.Size = new System.Drawing.Size(128, 40);
            this.IdentificacaoPanel.TabIndex = 8;
            // 
            // IdentificacaoLabel
            // 
            this.IdentificacaoLabel.AutoSize = true;
            this.IdentificacaoLabel.Location = new System.Drawing.Point(0, 3);
            this.IdentificacaoLabel.Name = "IdentificacaoLabel";
            this.IdentificacaoLabel.Size = new System.Drawing.Size(68, 13);
            this.IdentificacaoLabel.TabIndex = 0;
            this.IdentificacaoLabel.Text = "Identificação";
            // 
            // IdentificacaoTextBox
            // 
            this.IdentificacaoTextBox.BaseText = "";
            this.IdentificacaoTextBox.Location = new System.Drawing.Point(3, 17);
            this.IdentificacaoTextBox.MaxLength = 35;
            this.IdentificacaoTextBox.Name = "IdentificacaoTextBox";
            this.IdentificacaoTextBox.Required = false;
            this.IdentificacaoTextBox.Size = new System.Drawing.Size(122, 20);
            this.IdentificacaoTextBox.TabIndex = 1;
            // 
            // LocalizacaoPanel
            // 
            this.LocalizacaoPanel.AutoSize = true;
            this.LocalizacaoPanel.Controls.Add(this.LocalizacaoLabel);
            this.LocalizacaoPanel.Controls.Add(this.LocalizacaoComboBox);
            this.LocalizacaoPanel.Location = new System.Drawing.Point(256, 40);
            this.LocalizacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.LocalizacaoPanel.Name = "LocalizacaoPanel";
            this.LocalizacaoPanel.Size = new System.Drawing.Size(218, 38);
            this.LocalizacaoPanel.TabIndex = 9;
            // 
            // LocalizacaoLabel
            // 
            this.LocalizacaoLabel.AutoSize = true;
            this.LocalizacaoLabel.Location = new System.Drawing.Point(0, 0);
            this.LocalizacaoLabel.Name = "LocalizacaoLabel";
            this.LocalizacaoLabel.Size = new System.Drawing.Size(74, 13);
            this.LocalizacaoLabel.TabIndex = 0;
            this.LocalizacaoLabel.Text = "Departamento";
            // 
            // LocalizacaoComboBox
            // 
            this.LocalizacaoComboBox.DataSource = this.LocalizacaoListaSource;
            this.LocalizacaoComboBox.DisplayMember = "Descricao";
            this.LocalizacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocalizacaoComboBox.FormattingEnabled = true;
            this.LocalizacaoComboBox.Location = new System.Drawing.Point(3, 14);
            this.LocalizacaoComboBox.Name = "LocalizacaoComboBox";
            this.LocalizacaoComboBox.Size = new System.Drawing.Size(212, 21);
            this.LocalizacaoComboBox.TabIndex = 1;
            this.LocalizacaoComboBox.ValueMember = "Id";
            // 
            // LocalizacaoListaSource
            // 
            this.LocalizacaoListaSource.AllowNew = false;
            this.LocalizacaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // PrateleiraPanel
            // 
            this.PrateleiraPanel.AutoSize = true;
            this.PrateleiraPanel.Controls.Add(this.PrateleiraLabel);
            this.PrateleiraPanel.Controls.Add(this.PrateleiraTextBox);
            this.PrateleiraPanel.Location = new System.Drawing.Point(474, 40);
            this.PrateleiraPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PrateleiraPanel.Name = "PrateleiraPanel";
            this.PrateleiraPanel.Size = new System.Drawing.Size(124, 40);
            this.PrateleiraPanel.TabIndex = 10;
            // 
            // PrateleiraLabel
            // 
            this.PrateleiraLabel.AutoSize = true;
            this.PrateleiraLabel.Location = new System.Drawing.Point(0, 3);
            this.PrateleiraLabel.Name = "PrateleiraLabel";
            this.PrateleiraLabel.Size = new System.Drawing.Size(64, 13);
            this.PrateleiraLabel.TabIndex = 0;
            this.PrateleiraLabel.Text = "Localização";
            // 
            // PrateleiraTextBox
            // 
            this.PrateleiraTextBox.BaseText = "";
            this.PrateleiraTextBox.Location = new System.Drawing.Point(3, 17);
            this.PrateleiraTextBox.MaxLength = 35;
            this.PrateleiraTextBox.Name = "PrateleiraTextBox";
            this.PrateleiraTextBox.Required = false;
            this.PrateleiraTextBox.Size = new System.Drawing.Size(118, 20);
            this.PrateleiraTextBox.TabIndex = 1;
            // 
            // ConteudoPanel
            // 
            this.ConteudoPanel.AutoSize = true;
            this.ConteudoPanel.Controls.Add(this.ConteudoLabel);
            this.ConteudoPanel.Controls.Add(this.ConteudoTextBox);
            this.ConteudoPanel.Controls.Add(this.TextoCheckBox);
            this.ConteudoPanel.Location = new System.Drawing.Point(0, 80);
            this.ConteudoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ConteudoPanel.Name = "ConteudoPanel";
            this.ConteudoPanel.Size = new System.Drawing.Size(399, 40);
            this.ConteudoPanel.TabIndex = 11;
            // 
            // ConteudoLabel
            // 
            this.ConteudoLabel.AutoSize = true;
            this.ConteudoLabel.Location = new System.Drawing.Point(0, 3);
            this.ConteudoLabel.Name = "ConteudoLabel";
            this.ConteudoLabel.Size = new System.Drawing.Size(53, 13);
            this.ConteudoLabel.TabIndex = 0;
            this.ConteudoLabel.Text = "Conteúdo";
            // 
            // ConteudoTextBox
            // 
            this.ConteudoTextBox.BaseText = "";
            this.ConteudoTextBox.Location = new System.Drawing.Point(3, 17);
            this.ConteudoTextBox.MaxLength = 2048;
            this.ConteudoTextBox.Name = "ConteudoTextBox";
            this.ConteudoTextBox.Required = false;
            this.ConteudoTextBox.Size = new System.Drawing.Size(393, 20);
            this.ConteudoTextBox.TabIndex = 1;
            // 
            // TextoCheckBox
            // 
            this.TextoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextoCheckBox.AutoSize = true;
            this.TextoCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TextoCheckBox.Location = new System.Drawing.Point(283, -1);
            this.TextoCheckBox.Name = "TextoCheckBox";
            this.TextoCheckBox.Size = new System.Drawing.Size(113, 17);
            this.TextoCheckBox.TabIndex = 3;
            this.TextoCheckBox.Text = "Pesquisar no texto";
            this.TextoCheckBox.UseVisualStyleBackColor = true;
            // 
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.AutoSize = true;
            this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Location = new System.Drawing.Point(399, 80);
            this.ObservacoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new System.Drawing.Size(438, 40);
            this.ObservacoesPanel.TabIndex = 12;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(0, 3);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(3, 17);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(432, 20);
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoScroll = true;
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Controls.Add(this.PesquisarButton);
            this.BotoesPanel.Location = new System.Drawing.Point(0, 120);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(92, 40);
            this.BotoesPanel.TabIndex = 13;
            // 
            // LimparButton
            // 
            this.LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point(49, 3);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size(40, 34);
            this.LimparButton.TabIndex = 1;
            this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler(this.LimparButtonClick);
            // 
            // PesquisarButton
            // 
            this.PesquisarButton.AccessibleDescription = "Pesquisar caixas";
            this.PesquisarButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
            this.PesquisarButton.Location = new System.Drawing.Point(5, 3);
            this.PesquisarButton.Name = "PesquisarButton";
            this.PesquisarButton.Size = new System.Drawing.Size(40, 34);
            this.PesquisarButton.TabIndex = 0;
            this.ButtonToolTip.SetToolTip(this.PesquisarButton, "Pesquisar");
            this.PesquisarButton.UseVisualStyleBackColor = true;
            this.PesquisarButton.Click += new System.EventHandler(this.PesquisarButtonClick);
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.ListaGridView);
            this.ListaPanel.Controls.Add(this.PaginacaoTool);
            this.ListaPanel.Controls.Add(this.AcoesTool);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaPanel.Location = new System.Drawing.Point(0, 160);
            this.ListaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(888, 405);
            this.ListaPanel.TabIndex = 1;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AllowUserToOrderColumns = true;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.publicarDataGridViewCheckBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.numeroDataGridViewTextBoxColumn,
            this.anoDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.identificacaoDataGridViewTextBoxColumn,
            this.localizacaoDataGridViewTextBoxColumn,
            this.localizacaoConteudoDataGridViewTextBoxColumn,
            this.conteudoDataGridViewTextBoxColumn,
            this.Suporte});
            this.ListaGridView.DataSource = this.CaixaViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(839, 380);
            this.ListaGridView.TabIndex = 2;
            this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
            this.ListaGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ListaGridViewColumnHeaderMouseClick);
            // 
            // CaixaViewSource
            // 
            this.CaixaViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.CaixaViewModel);
            // 
            // PaginacaoTool
            // 
            this.PaginacaoTool.AddNewItem = null;
            this.PaginacaoTool.BindingSource = this.PaginacaoSource;
            this.PaginacaoTool.CountItem = this.PaginacaoTotalPaginasToolLabel;
            this.PaginacaoTool.DeleteItem = null;
            this.PaginacaoTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaginacaoTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.PaginacaoTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PaginacaoPrimeiraPaginaToolButton,
            this.PaginacaoPaginaAnteriorToolButton,
            this.PaginacaoSeparador1ToolItem,
            this.PaginacaoPaginaAtualToolTextBox,
            this.PaginacaoTotalPaginasToolLabel,
            this.PaginacaoSeparador2ToolItem,
            this.PaginacaoProximaPaginaToolButton,
            this.PaginacaoUltimaPaginaToolButton,
            this.PaginacaoSeparador3ToolItem,
            this.PaginacaoTotalRegistrosToolLabel,
            this.PaginacaoTotalRegistrosTextoToolLabel});
            this.PaginacaoTool.Location = new System.Drawing.Point(0, 380);
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.Size = new System.Drawing.Size(839, 25);
            this.PaginacaoTool.TabIndex = 12;
            this.PaginacaoTool.TabStop = true;
            // 
            // PaginacaoTotalPaginasToolLabel
            // 
            this.PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
            this.PaginacaoTotalPaginasToolLabel.Size = new System.Drawing.Size(37, 22);
            this.PaginacaoTotalPaginasToolLabel.Text = "de {0}";
            this.PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            // 
            // PaginacaoPrimeiraPaginaToolButton
            // 
            this.PaginacaoPrimeiraPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPrimeiraPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image")));
            this.PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            this.PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPrimeiraPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
            // 
            // PaginacaoPaginaAnteriorToolButton
            // 
            this.PaginacaoPaginaAnteriorToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPaginaAnteriorToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image")));
            this.PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            this.PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPaginaAnteriorToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
            // 
            // PaginacaoSeparador1ToolItem
            // 
            this.PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            this.PaginacaoSeparador1ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoPaginaAtualToolTextBox
            // 
            this.PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            this.PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            this.PaginacaoPaginaAtualToolTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            this.PaginacaoPaginaAtualToolTextBox.Size = new System.Drawing.Size(50, 23);
            this.PaginacaoPaginaAtualToolTextBox.Text = "0";
            this.PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            // 
            // PaginacaoSeparador2ToolItem
            // 
            this.PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            this.PaginacaoSeparador2ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoProximaPaginaToolButton
            // 
            this.PaginacaoProximaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoProximaPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoProximaPaginaToolButton.Image")));
            this.PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            this.PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoProximaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
            // 
            // PaginacaoUltimaPaginaToolButton
            // 
            this.PaginacaoUltimaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoUltimaPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoUltimaPaginaToolButton.Image")));
            this.PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            this.PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoUltimaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoUltimaPaginaToolButton.Text = "Mover último";
            // 
            // PaginacaoSeparador3ToolItem
            // 
            this.PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            this.PaginacaoSeparador3ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoTotalRegistrosToolLabel
            // 
            this.PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            this.PaginacaoTotalRegistrosToolLabel.Size = new System.Drawing.Size(13, 22);
            this.PaginacaoTotalRegistrosToolLabel.Text = "0";
            // 
            // PaginacaoTotalRegistrosTextoToolLabel
            // 
            this.PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            this.PaginacaoTotalRegistrosTextoToolLabel.Size = new System.Drawing.Size(60, 22);
            this.PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesAlterarToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesRelatoriosToolSplitButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesDocumentosToolButton,
            this.AcoesCaixasToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(839, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 405);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.ToolTipText = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesAlterarToolButton
            // 
            this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
            this.AcoesAlterarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            this.AcoesAlterarToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesAlterarToolButton.Text = "Alterar";
            this.AcoesAlterarToolButton.ToolTipText = "Alterar";
            this.AcoesAlterarToolButton.Click += new System.EventHandler(this.AcoesAlterarToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ToolTipText = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            this.AcoesRelatoriosToolSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesRelatoriosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoMenuItem});
            this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            this.AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
            this.AcoesRelatoriosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesRelatoriosToolSplitButtonClick);
            // 
            // AcoesRelacaoMenuItem
            // 
            this.AcoesRelacaoMenuItem.Name = "AcoesRelacaoMenuItem";
            this.AcoesRelacaoMenuItem.Size = new System.Drawing.Size(115, 22);
            this.AcoesRelacaoMenuItem.Text = "&Relação";
            this.AcoesRelacaoMenuItem.Click += new System.EventHandler(this.AcoesRelacaoMenuItemClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(46, 6);
            // 
            // AcoesDocumentosToolButton
            // 
            this.AcoesDocumentosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentosToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumentos;
            this.AcoesDocumentosToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesDocumentosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentosToolButton.Name = "AcoesDocumentosToolButton";
            this.AcoesDocumentosToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesDocumentosToolButton.Text = "Documentos";
            this.AcoesDocumentosToolButton.ToolTipText = "Documentos";
            this.AcoesDocumentosToolButton.Click += new System.EventHandler(this.AcoesDocumentosToolButtonClick);
            // 
            // AcoesCaixasToolButton
            // 
            this.AcoesCaixasToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesCaixasToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeArquivos;
            this.AcoesCaixasToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesCaixasToolButton.Name = "AcoesCaixasToolButton";
            this.AcoesCaixasToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesCaixasToolButton.Text = "Arquivos";
            this.AcoesCaixasToolButton.Click += new System.EventHandler(this.AcoesCaixasToolButtonClick);
            // 
            // publicarDataGridViewCheckBoxColumn
            // 
            this.publicarDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            this.publicarDataGridViewCheckBoxColumn.Width = 51;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn.Width = 53;
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            this.numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDataGridViewTextBoxColumn.Width = 69;
            // 
            // anoDataGridViewTextBoxColumn
            // 
            this.anoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.anoDataGridViewTextBoxColumn.DataPropertyName = "Ano";
            this.anoDataGridViewTextBoxColumn.HeaderText = "Ano";
            this.anoDataGridViewTextBoxColumn.Name = "anoDataGridViewTextBoxColumn";
            this.anoDataGridViewTextBoxColumn.ReadOnly = true;
            this.anoDataGridViewTextBoxColumn.Width = 51;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 55;
            // 
            // identificacaoDataGridViewTextBoxColumn
            // 
            this.identificacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.identificacaoDataGridViewTextBoxColumn.DataPropertyName = "Identificacao";
            this.identificacaoDataGridViewTextBoxColumn.HeaderText = "Identificação";
            this.identificacaoDataGridViewTextBoxColumn.Name = "identificacaoDataGridViewTextBoxColumn";
            this.identificacaoDataGridViewTextBoxColumn.Width = 93;
            // 
            // localizacaoDataGridViewTextBoxColumn
            // 
            this.localizacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.localizacaoDataGridViewTextBoxColumn.DataPropertyName = "Departamento";
            this.localizacaoDataGridViewTextBoxColumn.HeaderText = "Departamento";
            this.localizacaoDataGridViewTextBoxColumn.Name = "localizacaoDataGridViewTextBoxColumn";
            this.localizacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.localizacaoDataGridViewTextBoxColumn.Width = 99;
            // 
            // localizacaoConteudoDataGridViewTextBoxColumn
            // 
            this.localizacaoConteudoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.localizacaoConteudoDataGridViewTextBoxColumn.DataPropertyName = "Localizacao";
            this.localizacaoConteudoDataGridViewTextBoxColumn.HeaderText = "Localização";
            this.localizacaoConteudoDataGridViewTextBoxColumn.Name = "localizacaoConteudoDataGridViewTextBoxColumn";
            this.localizacaoConteudoDataGridViewTextBoxColumn.ReadOnly = true;
            this.localizacaoConteudoDataGridViewTextBoxColumn.Width = 89;
            // 
            // conteudoDataGridViewTextBoxColumn
            // 
            this.conteudoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.conteudoDataGridViewTextBoxColumn.DataPropertyName = "Conteudo";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.conteudoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.conteudoDataGridViewTextBoxColumn.HeaderText = "Conteúdo";
            this.conteudoDataGridViewTextBoxColumn.MinimumWidth = 500;
            this.conteudoDataGridViewTextBoxColumn.Name = "conteudoDataGridViewTextBoxColumn";
            // 
            // Suporte
            // 
            this.Suporte.DataPropertyName = "Suporte";
            this.Suporte.HeaderText = "Armazenamento";
            this.Suporte.Name = "Suporte";
            this.Suporte.ReadOnly = true;
            this.Suporte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Suporte.Width = 115;
            // 
            // ListarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(888, 565);
            this.Name = "ListarView";
            this.Size = new System.Drawing.Size(888, 565);
            this.Load += new System.EventHandler(this.ListarViewLoad);
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.PublicadoPanel.ResumeLayout(false);
            this.PublicadoPanel.PerformLayout();
            this.NumeracaoPanel.ResumeLayout(false);
            this.NumeracaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).EndInit();
            this.DocumentoPanel.ResumeLayout(false);
            this.DocumentoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).EndInit();
            this.NumeroAnoInicialPanel.ResumeLayout(false);
            this.NumeroAnoInicialPanel.PerformLayout();
            this.NumeroPanel.ResumeLayout(false);
            this.NumeroPanel.PerformLayout();
            this.DataInicialPanel.ResumeLayout(false);
            this.DataInicialPanel.PerformLayout();
            this.PeriodoPanel.ResumeLayout(false);
            this.PeriodoPanel.PerformLayout();
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).EndInit();
            this.IdentificacaoPanel.ResumeLayout(false);
            this.IdentificacaoPanel.PerformLayout();
            this.LocalizacaoPanel.ResumeLayout(false);
            this.LocalizacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocalizacaoListaSource)).EndInit();
            this.PrateleiraPanel.ResumeLayout(false);
            this.PrateleiraPanel.PerformLayout();
            this.ConteudoPanel.ResumeLayout(false);
            this.ConteudoPanel.PerformLayout();
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaixaViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PaginacaoTool.ResumeLayout(false);
            this.PaginacaoTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        private System.Windows.Forms.Panel NumeroPanel;
        private System.Windows.Forms.Label NumeroAnoFinalLabel;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoFinalTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroFinalTextBox;
        private System.Windows.Forms.Panel PeriodoPanel;
        private System.Windows.Forms.Label DataFinalLabel;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataFinalTextBox;
        private System.Windows.Forms.Panel LocalizacaoPanel;
        private System.Windows.Forms.Label LocalizacaoLabel;
        private System.Windows.Forms.ComboBox LocalizacaoComboBox;
        private System.Windows.Forms.Panel ConteudoPanel;
        private System.Windows.Forms.Label ConteudoLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx ConteudoTextBox;
        private System.Windows.Forms.Panel ListaPanel;
        private System.Windows.Forms.DataGridView ListaGridView;
        private System.Windows.Forms.BindingNavigator PaginacaoTool;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalPaginasToolLabel;
        private System.Windows.Forms.ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoPaginaAnteriorToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador1ToolItem;
        private System.Windows.Forms.ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador2ToolItem;
        private System.Windows.Forms.ToolStripButton PaginacaoProximaPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoUltimaPaginaToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador3ToolItem;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton AcoesAlterarToolButton;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
        private System.Windows.Forms.ToolStripButton AcoesDocumentosToolButton;
        private System.Windows.Forms.BindingSource LocalizacaoListaSource;
        private Cydebex.Siscam.Desktop.Controls.FonteDados CaixaViewSource;
        private System.Windows.Forms.Panel NumeroAnoInicialPanel;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoInicialTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroInicialTextBox;
        private System.Windows.Forms.Label NumeroAnoInicialLabel;
        private System.Windows.Forms.Panel IdentificacaoPanel;
        private System.Windows.Forms.Label IdentificacaoLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx IdentificacaoTextBox;
        private System.Windows.Forms.Panel DataInicialPanel;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataInicialTextBox;
        private System.Windows.Forms.Label DataInicialLabel;
        private System.Windows.Forms.Panel PrateleiraPanel;
        private System.Windows.Forms.Label PrateleiraLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx PrateleiraTextBox;
        private System.Windows.Forms.Panel ObservacoesPanel;
        private System.Windows.Forms.Label ObservacoesLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx ObservacoesTextBox;
        private System.Windows.Forms.BindingSource PaginacaoSource;
        private System.Windows.Forms.ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesRelacaoMenuItem;
        private System.Windows.Forms.Panel PublicadoPanel;
        private System.Windows.Forms.ComboBox PublicadoComboBox;
        private System.Windows.Forms.Label PublicadoLabel;
        private System.Windows.Forms.Panel TipoPanel;
        private System.Windows.Forms.Label TipoLabel;
        private System.Windows.Forms.ComboBox TipoComboBox;
        private System.Windows.Forms.BindingSource TipoListaSource;
        private System.Windows.Forms.ToolStripButton AcoesCaixasToolButton;
        private System.Windows.Forms.CheckBox TextoCheckBox;
        protected System.Windows.Forms.Panel BotoesPanel;
        protected System.Windows.Forms.Button LimparButton;
        protected System.Windows.Forms.Button PesquisarButton;
        private System.Windows.Forms.ToolTip ButtonToolTip;
        protected System.Windows.Forms.Panel NumeracaoPanel;
        protected System.Windows.Forms.ComboBox NumeracaoComboBox;
        protected System.Windows.Forms.Label NumeracaoLabel;
        private System.Windows.Forms.BindingSource NumeracaoListaSource;
        private System.Windows.Forms.Panel DocumentoPanel;
        private System.Windows.Forms.ComboBox DocumentoComboBox;
        private System.Windows.Forms.BindingSource DocumentoListaSource;
        private System.Windows.Forms.Label DocumentoLabel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn anoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn identificacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localizacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localizacaoConteudoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn conteudoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Suporte;
    }
}
