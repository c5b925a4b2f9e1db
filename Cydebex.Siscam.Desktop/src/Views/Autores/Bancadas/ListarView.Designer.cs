namespace Cydebex.Siscam.Desktop.Views.Autores.Bancadas
{
    partial class ListarView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListarView));
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PublicadoPanel = new System.Windows.Forms.Panel();
            this.PublicadoComboBox = new System.Windows.Forms.ComboBox();
            this.PublicadoLabel = new System.Windows.Forms.Label();
            this.AtivoPanel = new System.Windows.Forms.Panel();
            this.AtivoComboBox = new System.Windows.Forms.ComboBox();
            this.AtivoLabel = new System.Windows.Forms.Label();
            this.NomePanel = new System.Windows.Forms.Panel();
            this.NomeLabel = new System.Windows.Forms.Label();
            this.NomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.DataInicialPanel = new System.Windows.Forms.Panel();
            this.DataInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataInicialLabel = new System.Windows.Forms.Label();
            this.PesquisaPeriodoPanel = new System.Windows.Forms.Panel();
            this.DataFinalLabel = new System.Windows.Forms.Label();
            this.DataFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.ObservacoesPanel = new System.Windows.Forms.Panel();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.LimparButton = new System.Windows.Forms.Button();
            this.PesquisarButton = new System.Windows.Forms.Button();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.publicarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ativoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataCriacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEncerramentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BancadaViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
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
            this.AcoesDocumentosToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PesquisaFlowPanel.SuspendLayout();
            this.PublicadoPanel.SuspendLayout();
            this.AtivoPanel.SuspendLayout();
            this.NomePanel.SuspendLayout();
            this.DataInicialPanel.SuspendLayout();
            this.PesquisaPeriodoPanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BancadaViewSource)).BeginInit();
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
            this.PesquisaFlowPanel.Controls.Add(this.NomePanel);
            this.PesquisaFlowPanel.Controls.Add(this.DataInicialPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PesquisaPeriodoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.ObservacoesPanel);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(900, 80);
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
            this.PublicadoPanel.Size = new System.Drawing.Size(123, 39);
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
            this.PublicadoComboBox.Size = new System.Drawing.Size(117, 21);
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
            // AtivoPanel
            // 
            this.AtivoPanel.AutoSize = true;
            this.AtivoPanel.Controls.Add(this.AtivoComboBox);
            this.AtivoPanel.Controls.Add(this.AtivoLabel);
            this.AtivoPanel.Location = new System.Drawing.Point(123, 0);
            this.AtivoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AtivoPanel.Name = "AtivoPanel";
            this.AtivoPanel.Size = new System.Drawing.Size(104, 40);
            this.AtivoPanel.TabIndex = 1;
            // 
            // AtivoComboBox
            // 
            this.AtivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AtivoComboBox.FormattingEnabled = true;
            this.AtivoComboBox.Items.AddRange(new object[] {
            "Todos",
            "Ativados",
            "Desativados"});
            this.AtivoComboBox.Location = new System.Drawing.Point(3, 16);
            this.AtivoComboBox.Name = "AtivoComboBox";
            this.AtivoComboBox.Size = new System.Drawing.Size(98, 21);
            this.AtivoComboBox.TabIndex = 1;
            // 
            // AtivoLabel
            // 
            this.AtivoLabel.AutoSize = true;
            this.AtivoLabel.Location = new System.Drawing.Point(0, 0);
            this.AtivoLabel.Name = "AtivoLabel";
            this.AtivoLabel.Size = new System.Drawing.Size(31, 13);
            this.AtivoLabel.TabIndex = 0;
            this.AtivoLabel.Text = "Ativo";
            // 
            // NomePanel
            // 
            this.NomePanel.AutoSize = true;
            this.NomePanel.Controls.Add(this.NomeLabel);
            this.NomePanel.Controls.Add(this.NomeTextBox);
            this.NomePanel.Location = new System.Drawing.Point(227, 0);
            this.NomePanel.Margin = new System.Windows.Forms.Padding(0);
            this.NomePanel.Name = "NomePanel";
            this.NomePanel.Size = new System.Drawing.Size(331, 40);
            this.NomePanel.TabIndex = 2;
            // 
            // NomeLabel
            // 
            this.NomeLabel.AutoSize = true;
            this.NomeLabel.Location = new System.Drawing.Point(0, 3);
            this.NomeLabel.Name = "NomeLabel";
            this.NomeLabel.Size = new System.Drawing.Size(35, 13);
            this.NomeLabel.TabIndex = 0;
            this.NomeLabel.Text = "Nome";
            // 
            // NomeTextBox
            // 
            this.NomeTextBox.BaseText = "";
            this.NomeTextBox.Location = new System.Drawing.Point(3, 17);
            this.NomeTextBox.MaxLength = 255;
            this.NomeTextBox.Name = "NomeTextBox";
            this.NomeTextBox.Required = false;
            this.NomeTextBox.Size = new System.Drawing.Size(325, 20);
            this.NomeTextBox.TabIndex = 1;
            // 
            // DataInicialPanel
            // 
            this.DataInicialPanel.AutoSize = true;
            this.DataInicialPanel.Controls.Add(this.DataInicialTextBox);
            this.DataInicialPanel.Controls.Add(this.DataInicialLabel);
            this.DataInicialPanel.Location = new System.Drawing.Point(558, 0);
            this.DataInicialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataInicialPanel.Name = "DataInicialPanel";
            this.DataInicialPanel.Size = new System.Drawing.Size(86, 39);
            this.DataInicialPanel.TabIndex = 3;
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
            // PesquisaPeriodoPanel
            // 
            this.PesquisaPeriodoPanel.AutoSize = true;
            this.PesquisaPeriodoPanel.Controls.Add(this.DataFinalLabel);
            this.PesquisaPeriodoPanel.Controls.Add(this.DataFinalTextBox);
            this.PesquisaPeriodoPanel.Location = new System.Drawing.Point(644, 0);
            this.PesquisaPeriodoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PesquisaPeriodoPanel.Name = "PesquisaPeriodoPanel";
            this.PesquisaPeriodoPanel.Size = new System.Drawing.Size(86, 39);
            this.PesquisaPeriodoPanel.TabIndex = 4;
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
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.AutoSize = true;
            this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Location = new System.Drawing.Point(0, 40);
            this.ObservacoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new System.Drawing.Size(334, 40);
            this.ObservacoesPanel.TabIndex = 5;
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
            this.ObservacoesTextBox.Size = new System.Drawing.Size(328, 20);
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoScroll = true;
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Controls.Add(this.PesquisarButton);
            this.BotoesPanel.Location = new System.Drawing.Point(334, 40);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(92, 40);
            this.BotoesPanel.TabIndex = 16;
            // 
            // LimparButton
            // 
            this.LimparButton.AccessibleDescription = "Limpar campos de pesquisa";
            this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point(49, 3);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size(40, 34);
            this.LimparButton.TabIndex = 1;
            this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler(this.LimparButton_Click);
            // 
            // PesquisarButton
            // 
            this.PesquisarButton.AccessibleDescription = "Pesquisar bancadas";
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
            this.ListaPanel.Location = new System.Drawing.Point(0, 80);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(900, 416);
            this.ListaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.publicarDataGridViewCheckBoxColumn,
            this.ativoDataGridViewCheckBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.dataCriacaoDataGridViewTextBoxColumn,
            this.dataEncerramentoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.BancadaViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(851, 391);
            this.ListaGridView.TabIndex = 3;
            this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
            // 
            // publicarDataGridViewCheckBoxColumn
            // 
            this.publicarDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            this.publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            this.publicarDataGridViewCheckBoxColumn.Width = 51;
            // 
            // ativoDataGridViewCheckBoxColumn
            // 
            this.ativoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ativoDataGridViewCheckBoxColumn.DataPropertyName = "Ativo";
            this.ativoDataGridViewCheckBoxColumn.HeaderText = "Ativo";
            this.ativoDataGridViewCheckBoxColumn.Name = "ativoDataGridViewCheckBoxColumn";
            this.ativoDataGridViewCheckBoxColumn.Width = 37;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            // 
            // dataCriacaoDataGridViewTextBoxColumn
            // 
            this.dataCriacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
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
            this.dataEncerramentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataEncerramentoDataGridViewTextBoxColumn.DataPropertyName = "DataEncerramento";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.dataEncerramentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataEncerramentoDataGridViewTextBoxColumn.HeaderText = "Data encerramento";
            this.dataEncerramentoDataGridViewTextBoxColumn.Name = "dataEncerramentoDataGridViewTextBoxColumn";
            this.dataEncerramentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEncerramentoDataGridViewTextBoxColumn.Width = 113;
            // 
            // BancadaViewSource
            // 
            this.BancadaViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.BancadaViewModel);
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
            this.PaginacaoTool.Location = new System.Drawing.Point(0, 391);
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.Size = new System.Drawing.Size(851, 25);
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
            this.AcoesDocumentosToolButton,
            this.AcoesRelatoriosToolSplitButton});
            this.AcoesTool.Location = new System.Drawing.Point(851, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 416);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Text = "toolStrip1";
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
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesDocumentosToolButton
            // 
            this.AcoesDocumentosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentosToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumentos;
            this.AcoesDocumentosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentosToolButton.Name = "AcoesDocumentosToolButton";
            this.AcoesDocumentosToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesDocumentosToolButton.Text = "Documentos";
            this.AcoesDocumentosToolButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesDocumentosToolButton.Click += new System.EventHandler(this.AcoesDocumentosToolButtonClick);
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
            this.AcoesRelacaoMenuItem.Size = new System.Drawing.Size(180, 22);
            this.AcoesRelacaoMenuItem.Text = "&Relação";
            this.AcoesRelacaoMenuItem.Click += new System.EventHandler(this.AcoesRelacaoMenuItemClick);
            // 
            // ListarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(900, 496);
            this.Name = "ListarView";
            this.Size = new System.Drawing.Size(900, 496);
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.PublicadoPanel.ResumeLayout(false);
            this.PublicadoPanel.PerformLayout();
            this.AtivoPanel.ResumeLayout(false);
            this.AtivoPanel.PerformLayout();
            this.NomePanel.ResumeLayout(false);
            this.NomePanel.PerformLayout();
            this.DataInicialPanel.ResumeLayout(false);
            this.DataInicialPanel.PerformLayout();
            this.PesquisaPeriodoPanel.ResumeLayout(false);
            this.PesquisaPeriodoPanel.PerformLayout();
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BancadaViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PaginacaoTool.ResumeLayout(false);
            this.PaginacaoTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Painel pai dos controles de pesquisa
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;

        /// <summary>
        /// Painel de de pesquisa do status de ativo
        /// </summary>
        private System.Windows.Forms.Panel AtivoPanel;

        /// <summary>
        /// Campo de pesquisa do status ativo de uma bancada
        /// </summary>
        private System.Windows.Forms.ComboBox AtivoComboBox;

        /// <summary>
        /// Etiqueta de pesquisa de ativo
        /// </summary>
        private System.Windows.Forms.Label AtivoLabel;

        /// <summary>
        /// Painel de pesquisa de nome
        /// </summary>
        private System.Windows.Forms.Panel NomePanel;

        /// <summary>
        /// Etiqueta de pesquisa de nome
        /// </summary>
        private System.Windows.Forms.Label NomeLabel;

        /// <summary>
        /// Campo de texto de pesquisa do nome de uma bancada
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx NomeTextBox;

        /// <summary>
        /// Painel de pesquisa de observações
        /// </summary>
        private System.Windows.Forms.Panel ObservacoesPanel;

        /// <summary>
        /// Etiqueta de pesquisa de observações
        /// </summary>
        private System.Windows.Forms.Label ObservacoesLabel;

        /// <summary>
        /// Campo de texto de pesquisa de observações de uma bancada
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx ObservacoesTextBox;

        /// <summary>
        /// Painel de pesquisa da data inicial
        /// </summary>
        private System.Windows.Forms.Panel DataInicialPanel;

        /// <summary>
        /// Campo de texto de pesquisa da data inicial
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataInicialTextBox;

        /// <summary>
        /// Etiqueta de pesquisa da data inicial
        /// </summary>
        private System.Windows.Forms.Label DataInicialLabel;

        /// <summary>
        /// Painel de pesquisa da data final
        /// </summary>
        private System.Windows.Forms.Panel PesquisaPeriodoPanel;

        /// <summary>
        /// Etiqueta de pesquisa da data final
        /// </summary>
        private System.Windows.Forms.Label DataFinalLabel;

        /// <summary>
        /// Campo de texto de pesquisa da data final
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataFinalTextBox;

        /// <summary>
        /// Painel principal da tela
        /// </summary>
        private System.Windows.Forms.Panel ListaPanel;

        /// <summary>
        /// Barra de ferramentas de paginação
        /// </summary>
        private System.Windows.Forms.BindingNavigator PaginacaoTool;

        /// <summary>
        /// Etiqueta do total de páginas
        /// </summary>
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalPaginasToolLabel;

        /// <summary>
        /// Botão de mover primeiro
        /// </summary>
        private System.Windows.Forms.ToolStripButton PaginacaoPrimeiraPaginaToolButton;

        /// <summary>
        /// Botão de mover anterior
        /// </summary>
        private System.Windows.Forms.ToolStripButton PaginacaoPaginaAnteriorToolButton;

        /// <summary>
        /// Separador de itens de paginação
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador1ToolItem;

        /// <summary>
        /// Campo de texto da página atual
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox PaginacaoPaginaAtualToolTextBox;

        /// <summary>
        /// Separador de itens da paginação
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador2ToolItem;

        /// <summary>
        /// Botão de mover para a próxima página
        /// </summary>
        private System.Windows.Forms.ToolStripButton PaginacaoProximaPaginaToolButton;

        /// <summary>
        /// Botão de mover para a última página
        /// </summary>
        private System.Windows.Forms.ToolStripButton PaginacaoUltimaPaginaToolButton;

        /// <summary>
        /// Separador de itens de paginação
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador3ToolItem;

        /// <summary>
        /// Etiqueta do total de registros retornados da pesquisa
        /// </summary>
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosToolLabel;

        /// <summary>
        /// Etiqueta com o texto de apoio à informação de registros
        /// </summary>
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;

        /// <summary>
        /// Barra de ferramentas de ações relacionadas à interface
        /// </summary>
        private System.Windows.Forms.ToolStrip AcoesTool;

        /// <summary>
        /// Botão de ação para incluir nova bancada
        /// </summary>
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;

        /// <summary>
        /// Botão para alterar bancada
        /// </summary>
        private System.Windows.Forms.ToolStripButton AcoesAlterarToolButton;

        /// <summary>
        /// Botão para excluir uma bancada
        /// </summary>
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;

        /// <summary>
        /// Fonte de dados principal da interface
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.FonteDados BancadaViewSource;

        /// <summary>
        /// Tabela que contém os resultados da pesquisa
        /// </summary>
        private System.Windows.Forms.DataGridView ListaGridView;

        /// <summary>
        /// Fonte de dados para a paginação
        /// </summary>
        private System.Windows.Forms.BindingSource PaginacaoSource;

        /// <summary>
        /// Menu suspenso para a escolha dos relatórios gerados a partir do resultado da pesquisa
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton AcoesRelatoriosToolSplitButton;

        /// <summary>
        /// Item de menu para a relação das bancadas
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem AcoesRelacaoMenuItem;

        /// <summary>
        /// Coluna de publicação do datagrid
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;

        /// <summary>
        /// Coluna de atividade do datagrid
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn ativoDataGridViewCheckBoxColumn;

        /// <summary>
        /// Coluna de nome
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;

        /// <summary>
        /// Coluna de data de criação
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataCriacaoDataGridViewTextBoxColumn;

        /// <summary>
        /// Coluna de data de encerramento
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataEncerramentoDataGridViewTextBoxColumn;

        /// <summary>
        /// Painel do controle de pesquisa de publicado
        /// </summary>
        private System.Windows.Forms.Panel PublicadoPanel;

        /// <summary>
        /// Combo box do controle de pesquisa de publicado
        /// </summary>
        private System.Windows.Forms.ComboBox PublicadoComboBox;

        /// <summary>
        /// Etiqueta do controle de pesquisa de publicado
        /// </summary>
        private System.Windows.Forms.Label PublicadoLabel;

        /// <summary>
        /// Painel que contêm o botão pesquisar e o botão limpar
        /// </summary>
        protected System.Windows.Forms.Panel BotoesPanel;

        /// <summary>
        /// Botão para limpar pesquisa
        /// </summary>
        protected System.Windows.Forms.Button LimparButton;

        /// <summary>
        /// Botão para pesquisar
        /// </summary>
        protected System.Windows.Forms.Button PesquisarButton;

        /// <summary>
        /// Dicas de tolltip do formulário
        /// </summary>
        private System.Windows.Forms.ToolTip ButtonToolTip;

        /// <summary>
        /// Botão que dá acesso a listagem dos documentos do autor
        /// </summary>
        private System.Windows.Forms.ToolStripButton AcoesDocumentosToolButton;
    }
}
