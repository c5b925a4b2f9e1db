namespace Cydebex.Siscam.Desktop.Views.Sessoes.Votacoes
{
    partial class CadastrarView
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
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesImprimirAssinaturasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VotoViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.AutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.MateriaViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.MateriasGroupBox = new System.Windows.Forms.GroupBox();
            this.MateriaGridView = new System.Windows.Forms.DataGridView();
            this.descricaoCompletaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MateriasAcoesTool = new System.Windows.Forms.ToolStrip();
            this.MateriasAcoesIncluirSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.MateriasAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.VotoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ObservacoesFilhoPanel = new System.Windows.Forms.Panel();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.VotosFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FavorPanel = new System.Windows.Forms.Panel();
            this.FavorTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.FavorLabel = new System.Windows.Forms.Label();
            this.ContraPanel = new System.Windows.Forms.Panel();
            this.ContraTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.ContraLabel = new System.Windows.Forms.Label();
            this.BrancoPanel = new System.Windows.Forms.Panel();
            this.BrancoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.BrancoLabel = new System.Windows.Forms.Label();
            this.AusentePanel = new System.Windows.Forms.Panel();
            this.AusenteTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AusenteLabel = new System.Windows.Forms.Label();
            this.AbstencaoPanel = new System.Windows.Forms.Panel();
            this.AbstencaoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AbstencaoLabel = new System.Windows.Forms.Label();
            this.ResultadoPanel = new System.Windows.Forms.Panel();
            this.ResultadoButton = new System.Windows.Forms.Button();
            this.ResultadoLabel = new System.Windows.Forms.Label();
            this.ResultadoComboBox = new System.Windows.Forms.ComboBox();
            this.ResultadoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.CamposFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.IncluirTipoButton = new System.Windows.Forms.Button();
            this.TipoLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.FasePanel = new System.Windows.Forms.Panel();
            this.IncluirFaseButton = new System.Windows.Forms.Button();
            this.FaseLabel = new System.Windows.Forms.Label();
            this.FaseComboBox = new System.Windows.Forms.ComboBox();
            this.FaseListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.QuorumPanel = new System.Windows.Forms.Panel();
            this.QuorumValorLabel = new System.Windows.Forms.Label();
            this.QuorumLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.VotosTabControl = new System.Windows.Forms.TabControl();
            this.VotosTabPage = new System.Windows.Forms.TabPage();
            this.VotoListaGridView = new System.Windows.Forms.DataGridView();
            this.autorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.votoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.VotoComboListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.VotosAutorPanel = new System.Windows.Forms.Panel();
            this.VotosVotoLabel = new System.Windows.Forms.Label();
            this.VotosVotoComboBox = new System.Windows.Forms.ComboBox();
            this.AutoresIncluirButton = new System.Windows.Forms.Button();
            this.VotosAutorLabel = new System.Windows.Forms.Label();
            this.VotosAutorComboBox = new System.Windows.Forms.ComboBox();
            this.VotosAcoesTool = new System.Windows.Forms.ToolStrip();
            this.VotosAcoesIncluirToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.VotosIncluirTodosMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VotosAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VotoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutorListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MateriaViewSource)).BeginInit();
            this.MateriasGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MateriaGridView)).BeginInit();
            this.MateriasAcoesTool.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VotoListaSource)).BeginInit();
            this.ObservacoesFilhoPanel.SuspendLayout();
            this.VotosFlowPanel.SuspendLayout();
            this.FavorPanel.SuspendLayout();
            this.ContraPanel.SuspendLayout();
            this.BrancoPanel.SuspendLayout();
            this.AusentePanel.SuspendLayout();
            this.AbstencaoPanel.SuspendLayout();
            this.ResultadoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultadoListaSource)).BeginInit();
            this.CamposFlowPanel.SuspendLayout();
            this.TipoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).BeginInit();
            this.FasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FaseListaSource)).BeginInit();
            this.QuorumPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.VotosTabControl.SuspendLayout();
            this.VotosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VotoListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VotoComboListaSource)).BeginInit();
            this.VotosAutorPanel.SuspendLayout();
            this.VotosAcoesTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesRelatoriosToolSplitButton});
            this.AcoesTool.Location = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(850, 39);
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
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            this.AcoesRelatoriosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesImprimirAssinaturasMenuItem});
            this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            this.AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size(48, 36);
            this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
            this.AcoesRelatoriosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesRelatoriosToolSplitButtonClick);
            // 
            // AcoesImprimirAssinaturasMenuItem
            // 
            this.AcoesImprimirAssinaturasMenuItem.Checked = true;
            this.AcoesImprimirAssinaturasMenuItem.CheckOnClick = true;
            this.AcoesImprimirAssinaturasMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesImprimirAssinaturasMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AcoesImprimirAssinaturasMenuItem.Name = "AcoesImprimirAssinaturasMenuItem";
            this.AcoesImprimirAssinaturasMenuItem.Size = new System.Drawing.Size(183, 22);
            this.AcoesImprimirAssinaturasMenuItem.Text = "&Imprimir Assinaturas";
            // 
            // VotoViewSource
            // 
            this.VotoViewSource.AllowNew = false;
            this.VotoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.VotoViewModel);
            this.VotoViewSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(VotoComboListaSourceListChanged);
            // 
            // AutorListaSource
            // 
            this.AutorListaSource.AllowNew = false;
            this.AutorListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.AutorModel);
            // 
            // MateriaViewSource
            // 
            this.MateriaViewSource.AllowNew = false;
            this.MateriaViewSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.DocumentoModel);
            // 
            // MateriasGroupBox
            // 
            this.MateriasGroupBox.Controls.Add(this.MateriaGridView);
            this.MateriasGroupBox.Controls.Add(this.MateriasAcoesTool);
            this.MateriasGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.MateriasGroupBox.Location = new System.Drawing.Point(0, 0);
            this.MateriasGroupBox.Name = "MateriasGroupBox";
            this.MateriasGroupBox.Size = new System.Drawing.Size(850, 181);
            this.MateriasGroupBox.TabIndex = 1;
            this.MateriasGroupBox.TabStop = false;
            this.MateriasGroupBox.Text = "Matérias";
            this.MateriasGroupBox.Visible = false;
            // 
            // MateriaGridView
            // 
            this.MateriaGridView.AccessibleDescription = "Itens para votar";
            this.MateriaGridView.AccessibleName = "Tabela";
            this.MateriaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.MateriaGridView.AutoGenerateColumns = false;
            this.MateriaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MateriaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoCompletaDataGridViewTextBoxColumn});
            this.MateriaGridView.DataSource = this.MateriaViewSource;
            this.MateriaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MateriaGridView.Location = new System.Drawing.Point(3, 16);
            this.MateriaGridView.Name = "MateriaGridView";
            this.MateriaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MateriaGridView.Size = new System.Drawing.Size(795, 162);
            this.MateriaGridView.TabIndex = 1;
            // 
            // descricaoCompletaDataGridViewTextBoxColumn
            // 
            this.descricaoCompletaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoCompletaDataGridViewTextBoxColumn.DataPropertyName = "DescricaoCompleta";
            this.descricaoCompletaDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoCompletaDataGridViewTextBoxColumn.Name = "descricaoCompletaDataGridViewTextBoxColumn";
            this.descricaoCompletaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // MateriasAcoesTool
            // 
            this.MateriasAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.MateriasAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MateriasAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.MateriasAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MateriasAcoesIncluirSplitButton,
            this.MateriasAcoesExcluirToolButton});
            this.MateriasAcoesTool.Location = new System.Drawing.Point(798, 16);
            this.MateriasAcoesTool.Name = "MateriasAcoesTool";
            this.MateriasAcoesTool.Size = new System.Drawing.Size(49, 162);
            this.MateriasAcoesTool.TabIndex = 0;
            this.MateriasAcoesTool.TabStop = true;
            // 
            // MateriasAcoesIncluirSplitButton
            // 
            this.MateriasAcoesIncluirSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MateriasAcoesIncluirSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.MateriasAcoesIncluirSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MateriasAcoesIncluirSplitButton.Name = "MateriasAcoesIncluirSplitButton";
            this.MateriasAcoesIncluirSplitButton.Size = new System.Drawing.Size(46, 36);
            this.MateriasAcoesIncluirSplitButton.Text = "Incluir";
            this.MateriasAcoesIncluirSplitButton.ButtonClick += new System.EventHandler(this.MateriasIncluirToolButtonClick);
            // 
            // MateriasAcoesExcluirToolButton
            // 
            this.MateriasAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MateriasAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.MateriasAcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MateriasAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MateriasAcoesExcluirToolButton.Name = "MateriasAcoesExcluirToolButton";
            this.MateriasAcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.MateriasAcoesExcluirToolButton.Text = "Excluir";
            this.MateriasAcoesExcluirToolButton.Click += new System.EventHandler(this.MateriasAcoesExcluirToolButtonClick);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 668);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(850, 32);
            this.BotoesPanel.TabIndex = 6;
            // 
            // PublicarCheckBox
            // 
            this.PublicarCheckBox.AutoSize = true;
            this.PublicarCheckBox.Location = new System.Drawing.Point(3, 10);
            this.PublicarCheckBox.Name = "PublicarCheckBox";
            this.PublicarCheckBox.Size = new System.Drawing.Size(64, 17);
            this.PublicarCheckBox.TabIndex = 0;
            this.PublicarCheckBox.Text = "Publicar";
            this.PublicarCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(687, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(768, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // VotoListaSource
            // 
            this.VotoListaSource.AllowNew = false;
            this.VotoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoVotoDescricao);
            // 
            // ObservacoesFilhoPanel
            // 
            this.ObservacoesFilhoPanel.AutoSize = true;
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesFilhoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObservacoesFilhoPanel.Location = new System.Drawing.Point(0, 265);
            this.ObservacoesFilhoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObservacoesFilhoPanel.Name = "ObservacoesFilhoPanel";
            this.ObservacoesFilhoPanel.Size = new System.Drawing.Size(850, 72);
            this.ObservacoesFilhoPanel.TabIndex = 4;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(3, 1);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.AcceptsReturn = true;
            this.ObservacoesTextBox.AccessibleDescription = "Observações";
            this.ObservacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(6, 17);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Multiline = true;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(840, 50);
            this.ObservacoesTextBox.SpellCheckEnabled = true;
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // VotosFlowPanel
            // 
            this.VotosFlowPanel.AutoSize = true;
            this.VotosFlowPanel.Controls.Add(this.FavorPanel);
            this.VotosFlowPanel.Controls.Add(this.ContraPanel);
            this.VotosFlowPanel.Controls.Add(this.BrancoPanel);
            this.VotosFlowPanel.Controls.Add(this.AusentePanel);
            this.VotosFlowPanel.Controls.Add(this.AbstencaoPanel);
            this.VotosFlowPanel.Controls.Add(this.ResultadoPanel);
            this.VotosFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.VotosFlowPanel.Location = new System.Drawing.Point(0, 223);
            this.VotosFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.VotosFlowPanel.Name = "VotosFlowPanel";
            this.VotosFlowPanel.Size = new System.Drawing.Size(850, 42);
            this.VotosFlowPanel.TabIndex = 3;
            // 
            // FavorPanel
            // 
            this.FavorPanel.AutoSize = true;
            this.FavorPanel.Controls.Add(this.FavorTextBox);
            this.FavorPanel.Controls.Add(this.FavorLabel);
            this.FavorPanel.Location = new System.Drawing.Point(0, 0);
            this.FavorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FavorPanel.Name = "FavorPanel";
            this.FavorPanel.Size = new System.Drawing.Size(64, 41);
            this.FavorPanel.TabIndex = 0;
            // 
            // FavorTextBox
            // 
            this.FavorTextBox.BaseText = "";
            this.FavorTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FavorTextBox.Location = new System.Drawing.Point(6, 18);
            this.FavorTextBox.MaxLength = 8;
            this.FavorTextBox.Name = "FavorTextBox";
            this.FavorTextBox.RegexPattern = "^\\d+$";
            this.FavorTextBox.Required = false;
            this.FavorTextBox.Size = new System.Drawing.Size(55, 20);
            this.FavorTextBox.TabIndex = 1;
            // 
            // FavorLabel
            // 
            this.FavorLabel.AutoSize = true;
            this.FavorLabel.Location = new System.Drawing.Point(3, 2);
            this.FavorLabel.Name = "FavorLabel";
            this.FavorLabel.Size = new System.Drawing.Size(41, 13);
            this.FavorLabel.TabIndex = 0;
            this.FavorLabel.Text = "A favor";
            // 
            // ContraPanel
            // 
            this.ContraPanel.AutoSize = true;
            this.ContraPanel.Controls.Add(this.ContraTextBox);
            this.ContraPanel.Controls.Add(this.ContraLabel);
            this.ContraPanel.Location = new System.Drawing.Point(64, 0);
            this.ContraPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ContraPanel.Name = "ContraPanel";
            this.ContraPanel.Size = new System.Drawing.Size(64, 41);
            this.ContraPanel.TabIndex = 1;
            // 
            // ContraTextBox
            // 
            this.ContraTextBox.BaseText = "";
            this.ContraTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ContraTextBox.Location = new System.Drawing.Point(6, 18);
            this.ContraTextBox.MaxLength = 8;
            this.ContraTextBox.Name = "ContraTextBox";
            this.ContraTextBox.RegexPattern = "^\\d+$";
            this.ContraTextBox.Required = false;
            this.ContraTextBox.Size = new System.Drawing.Size(55, 20);
            this.ContraTextBox.TabIndex = 1;
            // 
            // ContraLabel
            // 
            this.ContraLabel.AutoSize = true;
            this.ContraLabel.Location = new System.Drawing.Point(3, 2);
            this.ContraLabel.Name = "ContraLabel";
            this.ContraLabel.Size = new System.Drawing.Size(38, 13);
            this.ContraLabel.TabIndex = 0;
            this.ContraLabel.Text = "Contra";
            // 
            // BrancoPanel
            // 
            this.BrancoPanel.AutoSize = true;
            this.BrancoPanel.Controls.Add(this.BrancoTextBox);
            this.BrancoPanel.Controls.Add(this.BrancoLabel);
            this.BrancoPanel.Location = new System.Drawing.Point(128, 0);
            this.BrancoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BrancoPanel.Name = "BrancoPanel";
            this.BrancoPanel.Size = new System.Drawing.Size(64, 41);
            this.BrancoPanel.TabIndex = 2;
            // 
            // BrancoTextBox
            // 
            this.BrancoTextBox.BaseText = "";
            this.BrancoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.BrancoTextBox.Location = new System.Drawing.Point(6, 18);
            this.BrancoTextBox.MaxLength = 8;
            this.BrancoTextBox.Name = "BrancoTextBox";
            this.BrancoTextBox.RegexPattern = "^\\d+$";
            this.BrancoTextBox.Required = false;
            this.BrancoTextBox.Size = new System.Drawing.Size(55, 20);
            this.BrancoTextBox.TabIndex = 1;
            // 
            // BrancoLabel
            // 
            this.BrancoLabel.AutoSize = true;
            this.BrancoLabel.Location = new System.Drawing.Point(3, 2);
            this.BrancoLabel.Name = "BrancoLabel";
            this.BrancoLabel.Size = new System.Drawing.Size(41, 13);
            this.BrancoLabel.TabIndex = 0;
            this.BrancoLabel.Text = "Branco";
            // 
            // AusentePanel
            // 
            this.AusentePanel.AutoSize = true;
            this.AusentePanel.Controls.Add(this.AusenteTextBox);
            this.AusentePanel.Controls.Add(this.AusenteLabel);
            this.AusentePanel.Location = new System.Drawing.Point(192, 0);
            this.AusentePanel.Margin = new System.Windows.Forms.Padding(0);
            this.AusentePanel.Name = "AusentePanel";
            this.AusentePanel.Size = new System.Drawing.Size(64, 41);
            this.AusentePanel.TabIndex = 3;
            // 
            // AusenteTextBox
            // 
            this.AusenteTextBox.BaseText = "";
            this.AusenteTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AusenteTextBox.Location = new System.Drawing.Point(6, 18);
            this.AusenteTextBox.MaxLength = 8;
            this.AusenteTextBox.Name = "AusenteTextBox";
            this.AusenteTextBox.RegexPattern = "^\\d+$";
            this.AusenteTextBox.Required = false;
            this.AusenteTextBox.Size = new System.Drawing.Size(55, 20);
            this.AusenteTextBox.TabIndex = 1;
            // 
            // AusenteLabel
            // 
            this.AusenteLabel.AutoSize = true;
            this.AusenteLabel.Location = new System.Drawing.Point(3, 2);
            this.AusenteLabel.Name = "AusenteLabel";
            this.AusenteLabel.Size = new System.Drawing.Size(46, 13);
            this.AusenteLabel.TabIndex = 0;
            this.AusenteLabel.Text = "Ausente";
            // 
            // AbstencaoPanel
            // 
            this.AbstencaoPanel.AutoSize = true;
            this.AbstencaoPanel.Controls.Add(this.AbstencaoTextBox);
            this.AbstencaoPanel.Controls.Add(this.AbstencaoLabel);
            this.AbstencaoPanel.Location = new System.Drawing.Point(256, 0);
            this.AbstencaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AbstencaoPanel.Name = "AbstencaoPanel";
            this.AbstencaoPanel.Size = new System.Drawing.Size(64, 41);
            this.AbstencaoPanel.TabIndex = 4;
            // 
            // AbstencaoTextBox
            // 
            this.AbstencaoTextBox.BaseText = "";
            this.AbstencaoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AbstencaoTextBox.Location = new System.Drawing.Point(6, 18);
            this.AbstencaoTextBox.MaxLength = 8;
            this.AbstencaoTextBox.Name = "AbstencaoTextBox";
            this.AbstencaoTextBox.RegexPattern = "^\\d+$";
            this.AbstencaoTextBox.Required = false;
            this.AbstencaoTextBox.Size = new System.Drawing.Size(55, 20);
            this.AbstencaoTextBox.TabIndex = 1;
            // 
            // AbstencaoLabel
            // 
            this.AbstencaoLabel.AutoSize = true;
            this.AbstencaoLabel.Location = new System.Drawing.Point(3, 2);
            this.AbstencaoLabel.Name = "AbstencaoLabel";
            this.AbstencaoLabel.Size = new System.Drawing.Size(58, 13);
            this.AbstencaoLabel.TabIndex = 0;
            this.AbstencaoLabel.Text = "Abstenção";
            // 
            // ResultadoPanel
            // 
            this.ResultadoPanel.AutoSize = true;
            this.ResultadoPanel.Controls.Add(this.ResultadoButton);
            this.ResultadoPanel.Controls.Add(this.ResultadoLabel);
            this.ResultadoPanel.Controls.Add(this.ResultadoComboBox);
            this.ResultadoPanel.Location = new System.Drawing.Point(320, 0);
            this.ResultadoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ResultadoPanel.Name = "ResultadoPanel";
            this.ResultadoPanel.Size = new System.Drawing.Size(222, 42);
            this.ResultadoPanel.TabIndex = 5;
            // 
            // ResultadoButton
            // 
            this.ResultadoButton.AccessibleDescription = "Incluir resultado de votação";
            this.ResultadoButton.Location = new System.Drawing.Point(195, 16);
            this.ResultadoButton.Name = "ResultadoButton";
            this.ResultadoButton.Size = new System.Drawing.Size(24, 23);
            this.ResultadoButton.TabIndex = 2;
            this.ResultadoButton.Text = "...";
            this.ResultadoButton.UseVisualStyleBackColor = true;
            this.ResultadoButton.Click += new System.EventHandler(this.ResultadoButtonClick);
            // 
            // ResultadoLabel
            // 
            this.ResultadoLabel.AutoSize = true;
            this.ResultadoLabel.Location = new System.Drawing.Point(3, 2);
            this.ResultadoLabel.Name = "ResultadoLabel";
            this.ResultadoLabel.Size = new System.Drawing.Size(55, 13);
            this.ResultadoLabel.TabIndex = 0;
            this.ResultadoLabel.Text = "Resultado";
            // 
            // ResultadoComboBox
            // 
            this.ResultadoComboBox.AccessibleName = "Resultado";
            this.ResultadoComboBox.DataSource = this.ResultadoListaSource;
            this.ResultadoComboBox.DisplayMember = "Descricao";
            this.ResultadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultadoComboBox.FormattingEnabled = true;
            this.ResultadoComboBox.Location = new System.Drawing.Point(6, 18);
            this.ResultadoComboBox.Name = "ResultadoComboBox";
            this.ResultadoComboBox.Size = new System.Drawing.Size(183, 21);
            this.ResultadoComboBox.TabIndex = 1;
            this.ResultadoComboBox.ValueMember = "Id";
            // 
            // ResultadoListaSource
            // 
            this.ResultadoListaSource.AllowNew = false;
            this.ResultadoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // CamposFlowPanel
            // 
            this.CamposFlowPanel.AutoSize = true;
            this.CamposFlowPanel.Controls.Add(this.TipoPanel);
            this.CamposFlowPanel.Controls.Add(this.FasePanel);
            this.CamposFlowPanel.Controls.Add(this.QuorumPanel);
            this.CamposFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CamposFlowPanel.Location = new System.Drawing.Point(0, 181);
            this.CamposFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CamposFlowPanel.Name = "CamposFlowPanel";
            this.CamposFlowPanel.Size = new System.Drawing.Size(850, 42);
            this.CamposFlowPanel.TabIndex = 2;
            // 
            // TipoPanel
            // 
            this.TipoPanel.AutoSize = true;
            this.TipoPanel.Controls.Add(this.IncluirTipoButton);
            this.TipoPanel.Controls.Add(this.TipoLabel);
            this.TipoPanel.Controls.Add(this.TipoComboBox);
            this.TipoPanel.Location = new System.Drawing.Point(0, 0);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(216, 42);
            this.TipoPanel.TabIndex = 0;
            // 
            // IncluirTipoButton
            // 
            this.IncluirTipoButton.AccessibleDescription = "Incluir tipo de Votação";
            this.IncluirTipoButton.Location = new System.Drawing.Point(189, 16);
            this.IncluirTipoButton.Name = "IncluirTipoButton";
            this.IncluirTipoButton.Size = new System.Drawing.Size(24, 23);
            this.IncluirTipoButton.TabIndex = 2;
            this.IncluirTipoButton.Text = "...";
            this.IncluirTipoButton.UseVisualStyleBackColor = true;
            this.IncluirTipoButton.Click += new System.EventHandler(this.IncluirTipoButtonClick);
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(3, 2);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoLabel.TabIndex = 0;
            this.TipoLabel.Text = "Tipo";
            // 
            // TipoComboBox
            // 
            this.TipoComboBox.AccessibleName = "Tipo";
            this.TipoComboBox.DataSource = this.TipoListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(6, 18);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(177, 21);
            this.TipoComboBox.TabIndex = 1;
            this.TipoComboBox.ValueMember = "Id";
            // 
            // TipoListaSource
            // 
            this.TipoListaSource.AllowNew = false;
            this.TipoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // FasePanel
            // 
            this.FasePanel.AutoSize = true;
            this.FasePanel.Controls.Add(this.IncluirFaseButton);
            this.FasePanel.Controls.Add(this.FaseLabel);
            this.FasePanel.Controls.Add(this.FaseComboBox);
            this.FasePanel.Location = new System.Drawing.Point(216, 0);
            this.FasePanel.Margin = new System.Windows.Forms.Padding(0);
            this.FasePanel.Name = "FasePanel";
            this.FasePanel.Size = new System.Drawing.Size(216, 42);
            this.FasePanel.TabIndex = 1;
            // 
            // IncluirFaseButton
            // 
            this.IncluirFaseButton.AccessibleDescription = "Incluir fase de votação";
            this.IncluirFaseButton.Location = new System.Drawing.Point(189, 16);
            this.IncluirFaseButton.Name = "IncluirFaseButton";
            this.IncluirFaseButton.Size = new System.Drawing.Size(24, 23);
            this.IncluirFaseButton.TabIndex = 2;
            this.IncluirFaseButton.Text = "...";
            this.IncluirFaseButton.UseVisualStyleBackColor = true;
            this.IncluirFaseButton.Click += new System.EventHandler(this.IncluirFaseButtonClick);
            // 
            // FaseLabel
            // 
            this.FaseLabel.AutoSize = true;
            this.FaseLabel.Location = new System.Drawing.Point(3, 2);
            this.FaseLabel.Name = "FaseLabel";
            this.FaseLabel.Size = new System.Drawing.Size(30, 13);
            this.FaseLabel.TabIndex = 0;
            this.FaseLabel.Text = "Fase";
            // 
            // FaseComboBox
            // 
            this.FaseComboBox.AccessibleName = "Tipo";
            this.FaseComboBox.DataSource = this.FaseListaSource;
            this.FaseComboBox.DisplayMember = "Descricao";
            this.FaseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FaseComboBox.FormattingEnabled = true;
            this.FaseComboBox.Location = new System.Drawing.Point(6, 18);
            this.FaseComboBox.Name = "FaseComboBox";
            this.FaseComboBox.Size = new System.Drawing.Size(177, 21);
            this.FaseComboBox.TabIndex = 1;
            this.FaseComboBox.ValueMember = "Id";
            // 
            // FaseListaSource
            // 
            this.FaseListaSource.AllowNew = false;
            this.FaseListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // QuorumPanel
            // 
            this.QuorumPanel.AutoSize = true;
            this.QuorumPanel.Controls.Add(this.QuorumValorLabel);
            this.QuorumPanel.Controls.Add(this.QuorumLabel);
            this.QuorumPanel.Location = new System.Drawing.Point(432, 0);
            this.QuorumPanel.Margin = new System.Windows.Forms.Padding(0);
            this.QuorumPanel.Name = "QuorumPanel";
            this.QuorumPanel.Size = new System.Drawing.Size(87, 38);
            this.QuorumPanel.TabIndex = 2;
            this.QuorumPanel.Visible = false;
            // 
            // QuorumValorLabel
            // 
            this.QuorumValorLabel.AutoSize = true;
            this.QuorumValorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuorumValorLabel.Location = new System.Drawing.Point(19, 21);
            this.QuorumValorLabel.Name = "QuorumValorLabel";
            this.QuorumValorLabel.Size = new System.Drawing.Size(65, 17);
            this.QuorumValorLabel.TabIndex = 1;
            this.QuorumValorLabel.Text = "Quorum";
            // 
            // QuorumLabel
            // 
            this.QuorumLabel.AutoSize = true;
            this.QuorumLabel.Location = new System.Drawing.Point(3, 2);
            this.QuorumLabel.Name = "QuorumLabel";
            this.QuorumLabel.Size = new System.Drawing.Size(44, 13);
            this.QuorumLabel.TabIndex = 0;
            this.QuorumLabel.Text = "Quórum";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.VotosTabControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 337);
            this.panel1.MinimumSize = new System.Drawing.Size(0, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 331);
            this.panel1.TabIndex = 20;
            // 
            // VotosTabControl
            // 
            this.VotosTabControl.Controls.Add(this.VotosTabPage);
            this.VotosTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VotosTabControl.Location = new System.Drawing.Point(0, 0);
            this.VotosTabControl.Name = "VotosTabControl";
            this.VotosTabControl.SelectedIndex = 0;
            this.VotosTabControl.Size = new System.Drawing.Size(850, 331);
            this.VotosTabControl.TabIndex = 5;
            // 
            // VotosTabPage
            // 
            this.VotosTabPage.Controls.Add(this.VotoListaGridView);
            this.VotosTabPage.Controls.Add(this.VotosAutorPanel);
            this.VotosTabPage.Controls.Add(this.VotosAcoesTool);
            this.VotosTabPage.Location = new System.Drawing.Point(4, 22);
            this.VotosTabPage.Name = "VotosTabPage";
            this.VotosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.VotosTabPage.Size = new System.Drawing.Size(842, 305);
            this.VotosTabPage.TabIndex = 1;
            this.VotosTabPage.Text = "Votação Nominal";
            this.VotosTabPage.UseVisualStyleBackColor = true;
            // 
            // VotoListaGridView
            // 
            this.VotoListaGridView.AccessibleDescription = "Votantes";
            this.VotoListaGridView.AccessibleName = "Tabela";
            this.VotoListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.VotoListaGridView.AutoGenerateColumns = false;
            this.VotoListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VotoListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.autorDataGridViewTextBoxColumn,
            this.votoDataGridViewTextBoxColumn});
            this.VotoListaGridView.DataSource = this.VotoViewSource;
            this.VotoListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VotoListaGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.VotoListaGridView.Location = new System.Drawing.Point(3, 45);
            this.VotoListaGridView.Name = "VotoListaGridView";
            this.VotoListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.VotoListaGridView.Size = new System.Drawing.Size(787, 257);
            this.VotoListaGridView.TabIndex = 2;
            // 
            // autorDataGridViewTextBoxColumn
            // 
            this.autorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.autorDataGridViewTextBoxColumn.DataPropertyName = "Autor";
            this.autorDataGridViewTextBoxColumn.HeaderText = "Autor";
            this.autorDataGridViewTextBoxColumn.Name = "autorDataGridViewTextBoxColumn";
            this.autorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // votoDataGridViewTextBoxColumn
            // 
            this.votoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.votoDataGridViewTextBoxColumn.DataPropertyName = "Voto";
            this.votoDataGridViewTextBoxColumn.DataSource = this.VotoComboListaSource;
            this.votoDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            this.votoDataGridViewTextBoxColumn.HeaderText = "Voto";
            this.votoDataGridViewTextBoxColumn.Name = "votoDataGridViewTextBoxColumn";
            this.votoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.votoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.votoDataGridViewTextBoxColumn.ValueMember = "Tipo";
            this.votoDataGridViewTextBoxColumn.Width = 54;
            // 
            // VotoComboListaSource
            // 
            this.VotoComboListaSource.AllowNew = false;
            this.VotoComboListaSource.DataSource = this.VotoListaSource;
            // 
            // VotosAutorPanel
            // 
            this.VotosAutorPanel.AutoSize = true;
            this.VotosAutorPanel.Controls.Add(this.VotosVotoLabel);
            this.VotosAutorPanel.Controls.Add(this.VotosVotoComboBox);
            this.VotosAutorPanel.Controls.Add(this.AutoresIncluirButton);
            this.VotosAutorPanel.Controls.Add(this.VotosAutorLabel);
            this.VotosAutorPanel.Controls.Add(this.VotosAutorComboBox);
            this.VotosAutorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.VotosAutorPanel.Location = new System.Drawing.Point(3, 3);
            this.VotosAutorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.VotosAutorPanel.Name = "VotosAutorPanel";
            this.VotosAutorPanel.Size = new System.Drawing.Size(787, 42);
            this.VotosAutorPanel.TabIndex = 0;
            // 
            // VotosVotoLabel
            // 
            this.VotosVotoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VotosVotoLabel.AutoSize = true;
            this.VotosVotoLabel.Location = new System.Drawing.Point(652, 2);
            this.VotosVotoLabel.Name = "VotosVotoLabel";
            this.VotosVotoLabel.Size = new System.Drawing.Size(29, 13);
            this.VotosVotoLabel.TabIndex = 2;
            this.VotosVotoLabel.Text = "Voto";
            // 
            // VotosVotoComboBox
            // 
            this.VotosVotoComboBox.AccessibleName = "Voto";
            this.VotosVotoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VotosVotoComboBox.DataSource = this.VotoListaSource;
            this.VotosVotoComboBox.DisplayMember = "Descricao";
            this.VotosVotoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VotosVotoComboBox.FormattingEnabled = true;
            this.VotosVotoComboBox.Location = new System.Drawing.Point(655, 18);
            this.VotosVotoComboBox.Name = "VotosVotoComboBox";
            this.VotosVotoComboBox.Size = new System.Drawing.Size(129, 21);
            this.VotosVotoComboBox.TabIndex = 3;
            this.VotosVotoComboBox.ValueMember = "Tipo";
            // 
            // AutoresIncluirButton
            // 
            this.AutoresIncluirButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AutoresIncluirButton.Location = new System.Drawing.Point(786, 16);
            this.AutoresIncluirButton.Name = "AutoresIncluirButton";
            this.AutoresIncluirButton.Size = new System.Drawing.Size(24, 23);
            this.AutoresIncluirButton.TabIndex = 6;
            this.AutoresIncluirButton.Text = "...";
            this.AutoresIncluirButton.UseVisualStyleBackColor = true;
            // 
            // VotosAutorLabel
            // 
            this.VotosAutorLabel.AutoSize = true;
            this.VotosAutorLabel.Location = new System.Drawing.Point(0, 2);
            this.VotosAutorLabel.Name = "VotosAutorLabel";
            this.VotosAutorLabel.Size = new System.Drawing.Size(32, 13);
            this.VotosAutorLabel.TabIndex = 0;
            this.VotosAutorLabel.Text = "Autor";
            // 
            // VotosAutorComboBox
            // 
            this.VotosAutorComboBox.AccessibleName = "Autor";
            this.VotosAutorComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VotosAutorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.VotosAutorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.VotosAutorComboBox.DataSource = this.AutorListaSource;
            this.VotosAutorComboBox.DisplayMember = "Nome";
            this.VotosAutorComboBox.FormattingEnabled = true;
            this.VotosAutorComboBox.Location = new System.Drawing.Point(3, 18);
            this.VotosAutorComboBox.Name = "VotosAutorComboBox";
            this.VotosAutorComboBox.Size = new System.Drawing.Size(646, 21);
            this.VotosAutorComboBox.TabIndex = 1;
            this.VotosAutorComboBox.ValueMember = "Id";
            // 
            // VotosAcoesTool
            // 
            this.VotosAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.VotosAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.VotosAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.VotosAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VotosAcoesIncluirToolSplitButton,
            this.VotosAcoesExcluirToolButton});
            this.VotosAcoesTool.Location = new System.Drawing.Point(790, 3);
            this.VotosAcoesTool.Name = "VotosAcoesTool";
            this.VotosAcoesTool.Size = new System.Drawing.Size(49, 299);
            this.VotosAcoesTool.TabIndex = 1;
            this.VotosAcoesTool.TabStop = true;
            // 
            // VotosAcoesIncluirToolSplitButton
            // 
            this.VotosAcoesIncluirToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VotosAcoesIncluirToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VotosIncluirTodosMenuItem});
            this.VotosAcoesIncluirToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.VotosAcoesIncluirToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VotosAcoesIncluirToolSplitButton.Name = "VotosAcoesIncluirToolSplitButton";
            this.VotosAcoesIncluirToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.VotosAcoesIncluirToolSplitButton.Text = "Incluir";
            this.VotosAcoesIncluirToolSplitButton.ButtonClick += new System.EventHandler(this.VotosAcoesIncluirToolSplitButtonClick);
            // 
            // VotosIncluirTodosMenuItem
            // 
            this.VotosIncluirTodosMenuItem.Name = "VotosIncluirTodosMenuItem";
            this.VotosIncluirTodosMenuItem.Size = new System.Drawing.Size(140, 22);
            this.VotosIncluirTodosMenuItem.Text = "&Incluir todos";
            this.VotosIncluirTodosMenuItem.Click += new System.EventHandler(this.VotosIncluirTodosMenuItemClick);
            // 
            // VotosAcoesExcluirToolButton
            // 
            this.VotosAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.VotosAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.VotosAcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.VotosAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VotosAcoesExcluirToolButton.Name = "VotosAcoesExcluirToolButton";
            this.VotosAcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.VotosAcoesExcluirToolButton.Text = "Excluir";
            this.VotosAcoesExcluirToolButton.Click += new System.EventHandler(this.VotosAcoesExcluirToolButtonClick);
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.ObservacoesFilhoPanel);
            this.Controls.Add(this.VotosFlowPanel);
            this.Controls.Add(this.CamposFlowPanel);
            this.Controls.Add(this.MateriasGroupBox);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(850, 700);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(850, 700);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VotoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutorListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MateriaViewSource)).EndInit();
            this.MateriasGroupBox.ResumeLayout(false);
            this.MateriasGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MateriaGridView)).EndInit();
            this.MateriasAcoesTool.ResumeLayout(false);
            this.MateriasAcoesTool.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VotoListaSource)).EndInit();
            this.ObservacoesFilhoPanel.ResumeLayout(false);
            this.ObservacoesFilhoPanel.PerformLayout();
            this.VotosFlowPanel.ResumeLayout(false);
            this.VotosFlowPanel.PerformLayout();
            this.FavorPanel.ResumeLayout(false);
            this.FavorPanel.PerformLayout();
            this.ContraPanel.ResumeLayout(false);
            this.ContraPanel.PerformLayout();
            this.BrancoPanel.ResumeLayout(false);
            this.BrancoPanel.PerformLayout();
            this.AusentePanel.ResumeLayout(false);
            this.AusentePanel.PerformLayout();
            this.AbstencaoPanel.ResumeLayout(false);
            this.AbstencaoPanel.PerformLayout();
            this.ResultadoPanel.ResumeLayout(false);
            this.ResultadoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultadoListaSource)).EndInit();
            this.CamposFlowPanel.ResumeLayout(false);
            this.CamposFlowPanel.PerformLayout();
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoListaSource)).EndInit();
            this.FasePanel.ResumeLayout(false);
            this.FasePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FaseListaSource)).EndInit();
            this.QuorumPanel.ResumeLayout(false);
            this.QuorumPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.VotosTabControl.ResumeLayout(false);
            this.VotosTabPage.ResumeLayout(false);
            this.VotosTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VotoListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VotoComboListaSource)).EndInit();
            this.VotosAutorPanel.ResumeLayout(false);
            this.VotosAutorPanel.PerformLayout();
            this.VotosAcoesTool.ResumeLayout(false);
            this.VotosAcoesTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.BindingSource AutorListaSource;
        private System.Windows.Forms.BindingSource VotoViewSource;
        private Controls.FonteDados MateriaViewSource;
        private System.Windows.Forms.GroupBox MateriasGroupBox;
        private System.Windows.Forms.DataGridView MateriaGridView;
        private System.Windows.Forms.ToolStrip MateriasAcoesTool;
        private System.Windows.Forms.ToolStripSplitButton MateriasAcoesIncluirSplitButton;
        private System.Windows.Forms.ToolStripButton MateriasAcoesExcluirToolButton;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Panel ObservacoesFilhoPanel;
        private System.Windows.Forms.Label ObservacoesLabel;
        private Controls.MemoTextBox ObservacoesTextBox;
        private System.Windows.Forms.FlowLayoutPanel VotosFlowPanel;
        private System.Windows.Forms.Panel FavorPanel;
        private Controls.RegexMaskedTextBox FavorTextBox;
        private System.Windows.Forms.Label FavorLabel;
        private System.Windows.Forms.Panel ContraPanel;
        private Controls.RegexMaskedTextBox ContraTextBox;
        private System.Windows.Forms.Label ContraLabel;
        private System.Windows.Forms.Panel BrancoPanel;
        private Controls.RegexMaskedTextBox BrancoTextBox;
        private System.Windows.Forms.Label BrancoLabel;
        private System.Windows.Forms.Panel AusentePanel;
        private Controls.RegexMaskedTextBox AusenteTextBox;
        private System.Windows.Forms.Label AusenteLabel;
        private System.Windows.Forms.Panel AbstencaoPanel;
        private Controls.RegexMaskedTextBox AbstencaoTextBox;
        private System.Windows.Forms.Label AbstencaoLabel;
        private System.Windows.Forms.Panel ResultadoPanel;
        private System.Windows.Forms.Button ResultadoButton;
        private System.Windows.Forms.Label ResultadoLabel;
        private System.Windows.Forms.ComboBox ResultadoComboBox;
        private System.Windows.Forms.FlowLayoutPanel CamposFlowPanel;
        private System.Windows.Forms.Panel TipoPanel;
        private System.Windows.Forms.Button IncluirTipoButton;
        private System.Windows.Forms.Label TipoLabel;
        private System.Windows.Forms.ComboBox TipoComboBox;
        private System.Windows.Forms.BindingSource TipoListaSource;
        private System.Windows.Forms.BindingSource ResultadoListaSource;
        private System.Windows.Forms.BindingSource VotoListaSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoCompletaDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel QuorumPanel;
        private System.Windows.Forms.Label QuorumLabel;
        private System.Windows.Forms.Label QuorumValorLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl VotosTabControl;
        private System.Windows.Forms.TabPage VotosTabPage;
        private System.Windows.Forms.DataGridView VotoListaGridView;
        private System.Windows.Forms.Panel VotosAutorPanel;
        private System.Windows.Forms.Label VotosVotoLabel;
        private System.Windows.Forms.ComboBox VotosVotoComboBox;
        private System.Windows.Forms.Button AutoresIncluirButton;
        private System.Windows.Forms.Label VotosAutorLabel;
        private System.Windows.Forms.ComboBox VotosAutorComboBox;
        private System.Windows.Forms.ToolStrip VotosAcoesTool;
        private System.Windows.Forms.ToolStripSplitButton VotosAcoesIncluirToolSplitButton;
        private System.Windows.Forms.ToolStripMenuItem VotosIncluirTodosMenuItem;
        private System.Windows.Forms.ToolStripButton VotosAcoesExcluirToolButton;
        private System.Windows.Forms.BindingSource VotoComboListaSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn votoDataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox PublicarCheckBox;
        private System.Windows.Forms.Panel FasePanel;
        private System.Windows.Forms.Button IncluirFaseButton;
        private System.Windows.Forms.Label FaseLabel;
        private System.Windows.Forms.ComboBox FaseComboBox;
        private System.Windows.Forms.BindingSource FaseListaSource;
        private System.Windows.Forms.ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesImprimirAssinaturasMenuItem;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;

    }
}
