namespace Cydebex.Siscam.Desktop.Views.Autores.Comissoes
{
    using global::Cydebex.Siscam.Dados.Models;
    using global::Cydebex.Siscam.Desktop.Controls;
    using global::Cydebex.Siscam.Desktop.Models;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Forms.Design", "2.0.0.0")]
    partial class ListarView : BaseView
    {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VSDesigner", "12.0.0.0")]
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ListarView));
            this.PesquisaFlowPanel = new global::System.Windows.Forms.FlowLayoutPanel();
            this.PublicadoPanel = new global::System.Windows.Forms.Panel();
            this.PublicadoComboBox = new global::System.Windows.Forms.ComboBox();
            this.PublicadoLabel = new global::System.Windows.Forms.Label();
            this.AtivoPanel = new global::System.Windows.Forms.Panel();
            this.AtivoComboBox = new global::System.Windows.Forms.ComboBox();
            this.AtivoLabel = new global::System.Windows.Forms.Label();
            this.SiglaPanel = new global::System.Windows.Forms.Panel();
            this.SiglaLabel = new global::System.Windows.Forms.Label();
            this.SiglaTextBox = new global::Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.NomePanel = new global::System.Windows.Forms.Panel();
            this.NomeLabel = new global::System.Windows.Forms.Label();
            this.NomeTextBox = new global::Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.DataInicialPanel = new global::System.Windows.Forms.Panel();
            this.DataInicialTextBox = new global::Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataInicialLabel = new global::System.Windows.Forms.Label();
            this.PesquisaPeriodoPanel = new global::System.Windows.Forms.Panel();
            this.DataFinalLabel = new global::System.Windows.Forms.Label();
            this.DataFinalTextBox = new global::Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.SituacaoPanel = new global::System.Windows.Forms.Panel();
            this.SituacaoComboBox = new global::System.Windows.Forms.ComboBox();
            this.SituacaoListaSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.SituacaoLabel = new global::System.Windows.Forms.Label();
            this.AtribuicaoPanel = new global::System.Windows.Forms.Panel();
            this.AtribuicaoLabel = new global::System.Windows.Forms.Label();
            this.AtribuicaoTextBox = new global::Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.ObservacoesPanel = new global::System.Windows.Forms.Panel();
            this.ObservacoesLabel = new global::System.Windows.Forms.Label();
            this.ObservacoesTextBox = new global::Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.BotoesPanel = new global::System.Windows.Forms.Panel();
            this.LimparButton = new global::System.Windows.Forms.Button();
            this.PesquisarButton = new global::System.Windows.Forms.Button();
            this.ListaPanel = new global::System.Windows.Forms.Panel();
            this.ListaGridView = new global::System.Windows.Forms.DataGridView();
            this.publicarDataGridViewCheckBoxColumn = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ativoDataGridViewCheckBoxColumn = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.siglaDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataCriacaoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEncerramentoDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ComissaoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.PaginacaoTool = new global::System.Windows.Forms.BindingNavigator(this.components);
            this.PaginacaoSource = new global::System.Windows.Forms.BindingSource(this.components);
            this.PaginacaoTotalPaginasToolLabel = new global::System.Windows.Forms.ToolStripLabel();
            this.PaginacaoPrimeiraPaginaToolButton = new global::System.Windows.Forms.ToolStripButton();
            this.PaginacaoPaginaAnteriorToolButton = new global::System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador1ToolItem = new global::System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoPaginaAtualToolTextBox = new global::System.Windows.Forms.ToolStripTextBox();
            this.PaginacaoSeparador2ToolItem = new global::System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoProximaPaginaToolButton = new global::System.Windows.Forms.ToolStripButton();
            this.PaginacaoUltimaPaginaToolButton = new global::System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador3ToolItem = new global::System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoTotalRegistrosToolLabel = new global::System.Windows.Forms.ToolStripLabel();
            this.PaginacaoTotalRegistrosTextoToolLabel = new global::System.Windows.Forms.ToolStripLabel();
            this.AcoesTool = new global::System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new global::System.Windows.Forms.ToolStripButton();
            this.AcoesAlterarToolButton = new global::System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new global::System.Windows.Forms.ToolStripButton();
            this.AcoesDocumentosToolButton = new global::System.Windows.Forms.ToolStripButton();
            this.AcoesRelatoriosToolSplitButton = new global::System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ButtonToolTip = new global::System.Windows.Forms.ToolTip(this.components);
            this.PesquisaFlowPanel.SuspendLayout();
            this.PublicadoPanel.SuspendLayout();
            this.AtivoPanel.SuspendLayout();
            this.SiglaPanel.SuspendLayout();
            this.NomePanel.SuspendLayout();
            this.DataInicialPanel.SuspendLayout();
            this.PesquisaPeriodoPanel.SuspendLayout();
            this.SituacaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoListaSource)).BeginInit();
            this.AtribuicaoPanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComissaoViewSource)).BeginInit();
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
            this.PesquisaFlowPanel.Controls.Add(this.AtivoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.SiglaPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NomePanel);
            this.PesquisaFlowPanel.Controls.Add(this.DataInicialPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PesquisaPeriodoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.SituacaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.AtribuicaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.ObservacoesPanel);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new global::System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new global::System.Drawing.Size(900, 80);
            this.PesquisaFlowPanel.TabIndex = 0;
            // 
            // PublicadoPanel
            // 
            this.PublicadoPanel.AutoSize = true;
            this.PublicadoPanel.Controls.Add(this.PublicadoComboBox);
            this.PublicadoPanel.Controls.Add(this.PublicadoLabel);
            this.PublicadoPanel.Location = new global::System.Drawing.Point(0, 0);
            this.PublicadoPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.PublicadoPanel.Name = "PublicadoPanel";
            this.PublicadoPanel.Size = new global::System.Drawing.Size(106, 39);
            this.PublicadoPanel.TabIndex = 0;
            // 
            // PublicadoComboBox
            // 
            this.PublicadoComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PublicadoComboBox.FormattingEnabled = true;
            this.PublicadoComboBox.Items.AddRange(new string[] {
                        "Todas",
                        "Publicadas",
                        "Não publicadas"});
            this.PublicadoComboBox.Location = new global::System.Drawing.Point(3, 15);
            this.PublicadoComboBox.Name = "PublicadoComboBox";
            this.PublicadoComboBox.Size = new global::System.Drawing.Size(100, 21);
            this.PublicadoComboBox.TabIndex = 1;
            // 
            // PublicadoLabel
            // 
            this.PublicadoLabel.AutoSize = true;
            this.PublicadoLabel.Location = new global::System.Drawing.Point(0, 0);
            this.PublicadoLabel.Name = "PublicadoLabel";
            this.PublicadoLabel.Size = new global::System.Drawing.Size(54, 13);
            this.PublicadoLabel.TabIndex = 0;
            this.PublicadoLabel.Text = "Publicado";
            // 
            // AtivoPanel
            // 
            this.AtivoPanel.AutoSize = true;
            this.AtivoPanel.Controls.Add(this.AtivoComboBox);
            this.AtivoPanel.Controls.Add(this.AtivoLabel);
            this.AtivoPanel.Location = new global::System.Drawing.Point(106, 0);
            this.AtivoPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.AtivoPanel.Name = "AtivoPanel";
            this.AtivoPanel.Size = new global::System.Drawing.Size(89, 40);
            this.AtivoPanel.TabIndex = 1;
            // 
            // AtivoComboBox
            // 
            this.AtivoComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AtivoComboBox.FormattingEnabled = true;
            this.AtivoComboBox.Items.AddRange(new string[] {
                        "Todos",
                        "Ativados",
                        "Desativados"});
            this.AtivoComboBox.Location = new global::System.Drawing.Point(3, 16);
            this.AtivoComboBox.Name = "AtivoComboBox";
            this.AtivoComboBox.Size = new global::System.Drawing.Size(83, 21);
            this.AtivoComboBox.TabIndex = 1;
            // 
            // AtivoLabel
            // 
            this.AtivoLabel.AutoSize = true;
            this.AtivoLabel.Location = new global::System.Drawing.Point(0, 0);
            this.AtivoLabel.Name = "AtivoLabel";
            this.AtivoLabel.Size = new global::System.Drawing.Size(31, 13);
            this.AtivoLabel.TabIndex = 0;
            this.AtivoLabel.Text = "Ativo";
            // 
            // SiglaPanel
            // 
            this.SiglaPanel.AutoSize = true;
            this.SiglaPanel.Controls.Add(this.SiglaLabel);
            this.SiglaPanel.Controls.Add(this.SiglaTextBox);
            this.SiglaPanel.Location = new global::System.Drawing.Point(195, 0);
            this.SiglaPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.SiglaPanel.Name = "SiglaPanel";
            this.SiglaPanel.Size = new global::System.Drawing.Size(114, 40);
            this.SiglaPanel.TabIndex = 2;
            // 
            // SiglaLabel
            // 
            this.SiglaLabel.AutoSize = true;
            this.SiglaLabel.Location = new global::System.Drawing.Point(0, 3);
            this.SiglaLabel.Name = "SiglaLabel";
            this.SiglaLabel.Size = new global::System.Drawing.Size(30, 13);
            this.SiglaLabel.TabIndex = 0;
            this.SiglaLabel.Text = "Sigla";
            // 
            // SiglaTextBox
            // 
            this.SiglaTextBox.BaseText = "";
            this.SiglaTextBox.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.SiglaTextBox.Location = new global::System.Drawing.Point(3, 17);
            this.SiglaTextBox.MaxLength = 255;
            this.SiglaTextBox.Name = "SiglaTextBox";
            this.SiglaTextBox.Required = false;
            this.SiglaTextBox.Size = new global::System.Drawing.Size(108, 20);
            this.SiglaTextBox.TabIndex = 1;
            // 
            // NomePanel
            // 
            this.NomePanel.AutoSize = true;
            this.NomePanel.Controls.Add(this.NomeLabel);
            this.NomePanel.Controls.Add(this.NomeTextBox);
            this.NomePanel.Location = new global::System.Drawing.Point(309, 0);
            this.NomePanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.NomePanel.Name = "NomePanel";
            this.NomePanel.Size = new global::System.Drawing.Size(358, 40);
            this.NomePanel.TabIndex = 3;
            // 
            // NomeLabel
            // 
            this.NomeLabel.AutoSize = true;
            this.NomeLabel.Location = new global::System.Drawing.Point(0, 3);
            this.NomeLabel.Name = "NomeLabel";
            this.NomeLabel.Size = new global::System.Drawing.Size(35, 13);
            this.NomeLabel.TabIndex = 0;
            this.NomeLabel.Text = "Nome";
            // 
            // NomeTextBox
            // 
            this.NomeTextBox.BaseText = "";
            this.NomeTextBox.Location = new global::System.Drawing.Point(3, 17);
            this.NomeTextBox.MaxLength = 255;
            this.NomeTextBox.Name = "NomeTextBox";
            this.NomeTextBox.Required = false;
            this.NomeTextBox.Size = new global::System.Drawing.Size(352, 20);
            this.NomeTextBox.TabIndex = 1;
            // 
            // DataInicialPanel
            // 
            this.DataInicialPanel.AutoSize = true;
            this.DataInicialPanel.Controls.Add(this.DataInicialTextBox);
            this.DataInicialPanel.Controls.Add(this.DataInicialLabel);
            this.DataInicialPanel.Location = new global::System.Drawing.Point(667, 0);
            this.DataInicialPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.DataInicialPanel.Name = "DataInicialPanel";
            this.DataInicialPanel.Size = new global::System.Drawing.Size(86, 39);
            this.DataInicialPanel.TabIndex = 4;
            // 
            // DataInicialTextBox
            // 
            this.DataInicialTextBox.Location = new global::System.Drawing.Point(3, 16);
            this.DataInicialTextBox.Mask = "99/99/9999";
            this.DataInicialTextBox.Name = "DataInicialTextBox";
            this.DataInicialTextBox.Required = false;
            this.DataInicialTextBox.Size = new global::System.Drawing.Size(80, 20);
            this.DataInicialTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            this.DataInicialLabel.AutoSize = true;
            this.DataInicialLabel.Location = new global::System.Drawing.Point(0, 0);
            this.DataInicialLabel.Name = "DataInicialLabel";
            this.DataInicialLabel.Size = new global::System.Drawing.Size(60, 13);
            this.DataInicialLabel.TabIndex = 0;
            this.DataInicialLabel.Text = "Data Inicial";
            // 
            // PesquisaPeriodoPanel
            // 
            this.PesquisaPeriodoPanel.AutoSize = true;
            this.PesquisaPeriodoPanel.Controls.Add(this.DataFinalLabel);
            this.PesquisaPeriodoPanel.Controls.Add(this.DataFinalTextBox);
            this.PesquisaPeriodoPanel.Location = new global::System.Drawing.Point(753, 0);
            this.PesquisaPeriodoPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.PesquisaPeriodoPanel.Name = "PesquisaPeriodoPanel";
            this.PesquisaPeriodoPanel.Size = new global::System.Drawing.Size(86, 39);
            this.PesquisaPeriodoPanel.TabIndex = 5;
            // 
            // DataFinalLabel
            // 
            this.DataFinalLabel.AutoSize = true;
            this.DataFinalLabel.Location = new global::System.Drawing.Point(0, 0);
            this.DataFinalLabel.Name = "DataFinalLabel";
            this.DataFinalLabel.Size = new global::System.Drawing.Size(55, 13);
            this.DataFinalLabel.TabIndex = 0;
            this.DataFinalLabel.Text = "Data Final";
            // 
            // DataFinalTextBox
            // 
            this.DataFinalTextBox.Location = new global::System.Drawing.Point(3, 16);
            this.DataFinalTextBox.Mask = "99/99/9999";
            this.DataFinalTextBox.Name = "DataFinalTextBox";
            this.DataFinalTextBox.Required = false;
            this.DataFinalTextBox.Size = new global::System.Drawing.Size(80, 20);
            this.DataFinalTextBox.TabIndex = 1;
            // 
            // SituacaoPanel
            // 
            this.SituacaoPanel.AutoSize = true;
            this.SituacaoPanel.Controls.Add(this.SituacaoComboBox);
            this.SituacaoPanel.Controls.Add(this.SituacaoLabel);
            this.SituacaoPanel.Location = new global::System.Drawing.Point(0, 40);
            this.SituacaoPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.SituacaoPanel.Name = "SituacaoPanel";
            this.SituacaoPanel.Size = new global::System.Drawing.Size(149, 40);
            this.SituacaoPanel.TabIndex = 6;
            // 
            // SituacaoComboBox
            // 
            this.SituacaoComboBox.DataSource = this.SituacaoListaSource;
            this.SituacaoComboBox.DisplayMember = "Descricao";
            this.SituacaoComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SituacaoComboBox.FormattingEnabled = true;
            this.SituacaoComboBox.Location = new global::System.Drawing.Point(3, 16);
            this.SituacaoComboBox.Name = "SituacaoComboBox";
            this.SituacaoComboBox.Size = new global::System.Drawing.Size(143, 21);
            this.SituacaoComboBox.TabIndex = 1;
            this.SituacaoComboBox.ValueMember = "Id";
            // 
            // SituacaoListaSource
            // 
            this.SituacaoListaSource.AllowNew = false;
            this.SituacaoListaSource.DataSource = typeof(global::Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // SituacaoLabel
            // 
            this.SituacaoLabel.AutoSize = true;
            this.SituacaoLabel.Location = new global::System.Drawing.Point(0, 0);
            this.SituacaoLabel.Name = "SituacaoLabel";
            this.SituacaoLabel.Size = new global::System.Drawing.Size(49, 13);
            this.SituacaoLabel.TabIndex = 0;
            this.SituacaoLabel.Text = "Situação";
            // 
            // AtribuicaoPanel
            // 
            this.AtribuicaoPanel.AutoSize = true;
            this.AtribuicaoPanel.Controls.Add(this.AtribuicaoLabel);
            this.AtribuicaoPanel.Controls.Add(this.AtribuicaoTextBox);
            this.AtribuicaoPanel.Location = new global::System.Drawing.Point(149, 40);
            this.AtribuicaoPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.AtribuicaoPanel.Name = "AtribuicaoPanel";
            this.AtribuicaoPanel.Size = new global::System.Drawing.Size(292, 40);
            this.AtribuicaoPanel.TabIndex = 7;
            // 
            // AtribuicaoLabel
            // 
            this.AtribuicaoLabel.AutoSize = true;
            this.AtribuicaoLabel.Location = new global::System.Drawing.Point(0, 3);
            this.AtribuicaoLabel.Name = "AtribuicaoLabel";
            this.AtribuicaoLabel.Size = new global::System.Drawing.Size(54, 13);
            this.AtribuicaoLabel.TabIndex = 0;
            this.AtribuicaoLabel.Text = "Atribuição";
            // 
            // AtribuicaoTextBox
            // 
            this.AtribuicaoTextBox.BaseText = "";
            this.AtribuicaoTextBox.Location = new global::System.Drawing.Point(3, 17);
            this.AtribuicaoTextBox.MaxLength = 2048;
            this.AtribuicaoTextBox.Name = "AtribuicaoTextBox";
            this.AtribuicaoTextBox.Required = false;
            this.AtribuicaoTextBox.Size = new global::System.Drawing.Size(286, 20);
            this.AtribuicaoTextBox.TabIndex = 1;
            // 
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.AutoSize = true;
            this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Location = new global::System.Drawing.Point(441, 40);
            this.ObservacoesPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new global::System.Drawing.Size(248, 40);
            this.ObservacoesPanel.TabIndex = 8;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new global::System.Drawing.Point(0, 3);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new global::System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new global::System.Drawing.Point(3, 17);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.Size = new global::System.Drawing.Size(242, 20);
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoScroll = true;
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Controls.Add(this.PesquisarButton);
            this.BotoesPanel.Location = new global::System.Drawing.Point(689, 40);
            this.BotoesPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new global::System.Drawing.Size(92, 40);
            this.BotoesPanel.TabIndex = 16;
            // 
            // LimparButton
            // 
            this.LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
            this.LimparButton.Location = new global::System.Drawing.Point(49, 3);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new global::System.Drawing.Size(40, 34);
            this.LimparButton.TabIndex = 1;
            this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new global::System.EventHandler(this.LimparButton_Click);
            // 
            // PesquisarButton
            // 
            this.PesquisarButton.AccessibleDescription = "Pesquisar comissões";
            this.PesquisarButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
            this.PesquisarButton.Location = new global::System.Drawing.Point(5, 3);
            this.PesquisarButton.Name = "PesquisarButton";
            this.PesquisarButton.Size = new global::System.Drawing.Size(40, 34);
            this.PesquisarButton.TabIndex = 0;
            this.ButtonToolTip.SetToolTip(this.PesquisarButton, "Pesquisar");
            this.PesquisarButton.UseVisualStyleBackColor = true;
            this.PesquisarButton.Click += new global::System.EventHandler(this.PesquisarButtonClick);
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.ListaGridView);
            this.ListaPanel.Controls.Add(this.PaginacaoTool);
            this.ListaPanel.Controls.Add(this.AcoesTool);
            this.ListaPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.ListaPanel.Location = new global::System.Drawing.Point(0, 80);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new global::System.Drawing.Size(900, 416);
            this.ListaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = global::System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
                        this.publicarDataGridViewCheckBoxColumn,
                        this.ativoDataGridViewCheckBoxColumn,
                        this.siglaDataGridViewTextBoxColumn,
                        this.nomeDataGridViewTextBoxColumn,
                        this.dataCriacaoDataGridViewTextBoxColumn,
                        this.dataEncerramentoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.ComissaoViewSource;
            this.ListaGridView.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new global::System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new global::System.Drawing.Size(851, 391);
            this.ListaGridView.TabIndex = 2;
            this.ListaGridView.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
            // 
            // publicarDataGridViewCheckBoxColumn
            // 
            this.publicarDataGridViewCheckBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            this.publicarDataGridViewCheckBoxColumn.Width = 51;
            // 
            // ativoDataGridViewCheckBoxColumn
            // 
            this.ativoDataGridViewCheckBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ativoDataGridViewCheckBoxColumn.DataPropertyName = "Ativo";
            this.ativoDataGridViewCheckBoxColumn.HeaderText = "Ativo";
            this.ativoDataGridViewCheckBoxColumn.Name = "ativoDataGridViewCheckBoxColumn";
            this.ativoDataGridViewCheckBoxColumn.Width = 37;
            // 
            // siglaDataGridViewTextBoxColumn
            // 
            this.siglaDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.siglaDataGridViewTextBoxColumn.DataPropertyName = "Sigla";
            this.siglaDataGridViewTextBoxColumn.HeaderText = "Sigla";
            this.siglaDataGridViewTextBoxColumn.Name = "siglaDataGridViewTextBoxColumn";
            this.siglaDataGridViewTextBoxColumn.Width = 55;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // dataCriacaoDataGridViewTextBoxColumn
            // 
            this.dataCriacaoDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataCriacaoDataGridViewTextBoxColumn.DataPropertyName = "DataCriacao";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.dataCriacaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataCriacaoDataGridViewTextBoxColumn.HeaderText = "Data criação";
            this.dataCriacaoDataGridViewTextBoxColumn.Name = "dataCriacaoDataGridViewTextBoxColumn";
            this.dataCriacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataCriacaoDataGridViewTextBoxColumn.Width = 86;
            // 
            // dataEncerramentoDataGridViewTextBoxColumn
            // 
            this.dataEncerramentoDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataEncerramentoDataGridViewTextBoxColumn.DataPropertyName = "DataEncerramento";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.dataEncerramentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataEncerramentoDataGridViewTextBoxColumn.HeaderText = "Data encerramento";
            this.dataEncerramentoDataGridViewTextBoxColumn.Name = "dataEncerramentoDataGridViewTextBoxColumn";
            this.dataEncerramentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEncerramentoDataGridViewTextBoxColumn.Width = 113;
            // 
            // ComissaoViewSource
            // 
            this.ComissaoViewSource.DataSource = typeof(global::Cydebex.Siscam.Desktop.Models.ComissaoViewModel);
            // 
            // PaginacaoTool
            // 
            this.PaginacaoTool.AddNewItem = null;
            this.PaginacaoTool.BindingSource = this.PaginacaoSource;
            this.PaginacaoTool.CountItem = this.PaginacaoTotalPaginasToolLabel;
            this.PaginacaoTool.DeleteItem = null;
            this.PaginacaoTool.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.PaginacaoTool.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.PaginacaoTool.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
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
            this.PaginacaoTool.Location = new global::System.Drawing.Point(0, 391);
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.Size = new global::System.Drawing.Size(851, 25);
            this.PaginacaoTool.TabIndex = 2;
            this.PaginacaoTool.TabStop = true;
            this.PaginacaoTool.Text = "PaginacaoTool";
            // 
            // PaginacaoSource
            // 
            this.PaginacaoSource.AllowNew = false;
            // 
            // PaginacaoTotalPaginasToolLabel
            // 
            this.PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
            this.PaginacaoTotalPaginasToolLabel.Size = new global::System.Drawing.Size(37, 22);
            this.PaginacaoTotalPaginasToolLabel.Text = "de {0}";
            this.PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            // 
            // PaginacaoPrimeiraPaginaToolButton
            // 
            this.PaginacaoPrimeiraPaginaToolButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPrimeiraPaginaToolButton.Image = ((global::System.Drawing.Image)(resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image")));
            this.PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            this.PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPrimeiraPaginaToolButton.Size = new global::System.Drawing.Size(23, 22);
            this.PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
            // 
            // PaginacaoPaginaAnteriorToolButton
            // 
            this.PaginacaoPaginaAnteriorToolButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPaginaAnteriorToolButton.Image = ((global::System.Drawing.Image)(resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image")));
            this.PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            this.PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPaginaAnteriorToolButton.Size = new global::System.Drawing.Size(23, 22);
            this.PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
            // 
            // PaginacaoSeparador1ToolItem
            // 
            this.PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            this.PaginacaoSeparador1ToolItem.Size = new global::System.Drawing.Size(6, 25);
            // 
            // PaginacaoPaginaAtualToolTextBox
            // 
            this.PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            this.PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            this.PaginacaoPaginaAtualToolTextBox.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this.PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            this.PaginacaoPaginaAtualToolTextBox.Size = new global::System.Drawing.Size(50, 23);
            this.PaginacaoPaginaAtualToolTextBox.Text = "0";
            this.PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            // 
            // PaginacaoSeparador2ToolItem
            // 
            this.PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            this.PaginacaoSeparador2ToolItem.Size = new global::System.Drawing.Size(6, 25);
            // 
            // PaginacaoProximaPaginaToolButton
            // 
            this.PaginacaoProximaPaginaToolButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoProximaPaginaToolButton.Image = ((global::System.Drawing.Image)(resources.GetObject("PaginacaoProximaPaginaToolButton.Image")));
            this.PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            this.PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoProximaPaginaToolButton.Size = new global::System.Drawing.Size(23, 22);
            this.PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
            // 
            // PaginacaoUltimaPaginaToolButton
            // 
            this.PaginacaoUltimaPaginaToolButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoUltimaPaginaToolButton.Image = ((global::System.Drawing.Image)(resources.GetObject("PaginacaoUltimaPaginaToolButton.Image")));
            this.PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            this.PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoUltimaPaginaToolButton.Size = new global::System.Drawing.Size(23, 22);
            this.PaginacaoUltimaPaginaToolButton.Text = "Mover último";
            // 
            // PaginacaoSeparador3ToolItem
            // 
            this.PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            this.PaginacaoSeparador3ToolItem.Size = new global::System.Drawing.Size(6, 25);
            // 
            // PaginacaoTotalRegistrosToolLabel
            // 
            this.PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            this.PaginacaoTotalRegistrosToolLabel.Size = new global::System.Drawing.Size(13, 22);
            this.PaginacaoTotalRegistrosToolLabel.Text = "0";
            // 
            // PaginacaoTotalRegistrosTextoToolLabel
            // 
            this.PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            this.PaginacaoTotalRegistrosTextoToolLabel.Size = new global::System.Drawing.Size(60, 22);
            this.PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new global::System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                        this.AcoesIncluirToolButton,
                        this.AcoesAlterarToolButton,
                        this.AcoesExcluirToolButton,
                        this.AcoesDocumentosToolButton,
                        this.AcoesRelatoriosToolSplitButton});
            this.AcoesTool.Location = new global::System.Drawing.Point(851, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new global::System.Drawing.Size(49, 416);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Text = "toolStrip1";
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesIncluirToolButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new global::System.Drawing.Size(46, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.Click += new global::System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesAlterarToolButton
            // 
            this.AcoesAlterarToolButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
            this.AcoesAlterarToolButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesAlterarToolButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            this.AcoesAlterarToolButton.Size = new global::System.Drawing.Size(46, 36);
            this.AcoesAlterarToolButton.Text = "Alterar";
            this.AcoesAlterarToolButton.Click += new global::System.EventHandler(this.AcoesAlterarToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new global::System.Drawing.Size(46, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new global::System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesDocumentosToolButton
            // 
            this.AcoesDocumentosToolButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentosToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumentos;
            this.AcoesDocumentosToolButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.AcoesDocumentosToolButton.Name = "AcoesDocumentosToolButton";
            this.AcoesDocumentosToolButton.Size = new global::System.Drawing.Size(46, 36);
            this.AcoesDocumentosToolButton.Text = "Documentos";
            this.AcoesDocumentosToolButton.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesDocumentosToolButton.Click += new global::System.EventHandler(this.AcoesDocumentosToolButtonClick);
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            this.AcoesRelatoriosToolSplitButton.AccessibleRole = global::System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesRelatoriosToolSplitButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                        this.AcoesRelacaoMenuItem});
            this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            this.AcoesRelatoriosToolSplitButton.Size = new global::System.Drawing.Size(46, 36);
            this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
            this.AcoesRelatoriosToolSplitButton.ButtonClick += new global::System.EventHandler(this.AcoesRelatoriosToolSplitButtonClick);
            // 
            // AcoesRelacaoMenuItem
            // 
            this.AcoesRelacaoMenuItem.Name = "AcoesRelacaoMenuItem";
            this.AcoesRelacaoMenuItem.Size = new global::System.Drawing.Size(180, 22);
            this.AcoesRelacaoMenuItem.Text = "&Relação";
            this.AcoesRelacaoMenuItem.Click += new global::System.EventHandler(this.AcoesRelacaoMenuItemClick);
            // 
            // ListarView
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new global::System.Drawing.Size(900, 496);
            this.Name = "ListarView";
            this.Size = new global::System.Drawing.Size(900, 496);
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.PublicadoPanel.ResumeLayout(false);
            this.PublicadoPanel.PerformLayout();
            this.AtivoPanel.ResumeLayout(false);
            this.AtivoPanel.PerformLayout();
            this.SiglaPanel.ResumeLayout(false);
            this.SiglaPanel.PerformLayout();
            this.NomePanel.ResumeLayout(false);
            this.NomePanel.PerformLayout();
            this.DataInicialPanel.ResumeLayout(false);
            this.DataInicialPanel.PerformLayout();
            this.PesquisaPeriodoPanel.ResumeLayout(false);
            this.PesquisaPeriodoPanel.PerformLayout();
            this.SituacaoPanel.ResumeLayout(false);
            this.SituacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoListaSource)).EndInit();
            this.AtribuicaoPanel.ResumeLayout(false);
            this.AtribuicaoPanel.PerformLayout();
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComissaoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PaginacaoTool.ResumeLayout(false);
            this.PaginacaoTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        private global::System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        
        private global::System.Windows.Forms.Panel AtivoPanel;
        
        private global::System.Windows.Forms.ComboBox AtivoComboBox;
        
        private global::System.Windows.Forms.Label AtivoLabel;
        
        private global::System.Windows.Forms.Panel NomePanel;
        
        private global::System.Windows.Forms.Label NomeLabel;
        
        private global::Cydebex.Siscam.Desktop.Controls.TextBoxEx NomeTextBox;
        
        private global::System.Windows.Forms.Panel AtribuicaoPanel;
        
        private global::System.Windows.Forms.Label AtribuicaoLabel;
        
        private global::Cydebex.Siscam.Desktop.Controls.TextBoxEx AtribuicaoTextBox;
        
        private global::System.Windows.Forms.Panel DataInicialPanel;
        
        private global::Cydebex.Siscam.Desktop.Controls.DateTextBox DataInicialTextBox;
        
        private global::System.Windows.Forms.Label DataInicialLabel;
        
        private global::System.Windows.Forms.Panel PesquisaPeriodoPanel;
        
        private global::System.Windows.Forms.Label DataFinalLabel;
        
        private global::Cydebex.Siscam.Desktop.Controls.DateTextBox DataFinalTextBox;
        
        private global::System.Windows.Forms.Panel ListaPanel;
        
        private global::System.Windows.Forms.BindingNavigator PaginacaoTool;
        
        private global::System.Windows.Forms.ToolStripLabel PaginacaoTotalPaginasToolLabel;
        
        private global::System.Windows.Forms.ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        
        private global::System.Windows.Forms.ToolStripButton PaginacaoPaginaAnteriorToolButton;
        
        private global::System.Windows.Forms.ToolStripSeparator PaginacaoSeparador1ToolItem;
        
        private global::System.Windows.Forms.ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        
        private global::System.Windows.Forms.ToolStripSeparator PaginacaoSeparador2ToolItem;
        
        private global::System.Windows.Forms.ToolStripButton PaginacaoProximaPaginaToolButton;
        
        private global::System.Windows.Forms.ToolStripButton PaginacaoUltimaPaginaToolButton;
        
        private global::System.Windows.Forms.ToolStripSeparator PaginacaoSeparador3ToolItem;
        
        private global::System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        
        private global::System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        
        private global::System.Windows.Forms.ToolStrip AcoesTool;
        
        private global::System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        
        private global::System.Windows.Forms.ToolStripButton AcoesAlterarToolButton;
        
        private global::System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        
        private global::Cydebex.Siscam.Desktop.Controls.FonteDados ComissaoViewSource;
        
        private global::System.Windows.Forms.DataGridView ListaGridView;
        
        private global::System.Windows.Forms.Panel SiglaPanel;
        
        private global::System.Windows.Forms.Label SiglaLabel;
        
        private global::Cydebex.Siscam.Desktop.Controls.TextBoxEx SiglaTextBox;
        
        private global::System.Windows.Forms.Panel ObservacoesPanel;
        
        private global::System.Windows.Forms.Label ObservacoesLabel;
        
        private global::Cydebex.Siscam.Desktop.Controls.TextBoxEx ObservacoesTextBox;
        
        private global::System.Windows.Forms.Panel SituacaoPanel;
        
        private global::System.Windows.Forms.ComboBox SituacaoComboBox;
        
        private global::System.Windows.Forms.Label SituacaoLabel;
        
        private global::System.Windows.Forms.BindingSource SituacaoListaSource;
        
        private global::System.Windows.Forms.BindingSource PaginacaoSource;
        
        private global::System.Windows.Forms.ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        
        private global::System.Windows.Forms.ToolStripMenuItem AcoesRelacaoMenuItem;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private global::System.Windows.Forms.DataGridViewCheckBoxColumn ativoDataGridViewCheckBoxColumn;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn siglaDataGridViewTextBoxColumn;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dataCriacaoDataGridViewTextBoxColumn;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn dataEncerramentoDataGridViewTextBoxColumn;
        private global::System.Windows.Forms.Panel PublicadoPanel;
        private global::System.Windows.Forms.ComboBox PublicadoComboBox;
        private global::System.Windows.Forms.Label PublicadoLabel;
        protected global::System.Windows.Forms.Panel BotoesPanel;
        protected global::System.Windows.Forms.Button LimparButton;
        protected global::System.Windows.Forms.Button PesquisarButton;
        private global::System.Windows.Forms.ToolTip ButtonToolTip;
        private global::System.Windows.Forms.ToolStripButton AcoesDocumentosToolButton;
    }
}
