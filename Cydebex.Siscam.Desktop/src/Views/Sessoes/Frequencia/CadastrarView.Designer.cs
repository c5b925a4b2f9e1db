namespace Cydebex.Siscam.Desktop.Views.Sessoes.Frequencia
{
    partial class CadastrarView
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
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesImprimirAssinaturasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.CamposFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.IncluirMomentoButton = new System.Windows.Forms.Button();
            this.TipoLabel = new System.Windows.Forms.Label();
            this.MomentoComboBox = new System.Windows.Forms.ComboBox();
            this.MomentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.HoraPanel = new System.Windows.Forms.Panel();
            this.HoraLabel = new System.Windows.Forms.Label();
            this.HoraTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.ObservacoesFilhoPanel = new System.Windows.Forms.Panel();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.FrequenciasTabControl = new System.Windows.Forms.TabControl();
            this.FrequenciasTabPage = new System.Windows.Forms.TabPage();
            this.FrequenciasListaGridView = new System.Windows.Forms.DataGridView();
            this.autorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.presencaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PresencaComboListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PresencaListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.FrequenciaViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.FrequenciasAutorPanel = new System.Windows.Forms.Panel();
            this.FrequenciasIncluirPresencaButton = new System.Windows.Forms.Button();
            this.FrequenciasPresencaLabel = new System.Windows.Forms.Label();
            this.FrequenciasPresencaComboBox = new System.Windows.Forms.ComboBox();
            this.AutoresIncluirButton = new System.Windows.Forms.Button();
            this.FrequenciasAutorLabel = new System.Windows.Forms.Label();
            this.FrequenciasAutorComboBox = new System.Windows.Forms.ComboBox();
            this.AutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.FrequenciasAcoesTool = new System.Windows.Forms.ToolStrip();
            this.FrequenciasAcoesIncluirToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.FrequenciasIncluirTodosMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FrequenciasAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.AcoesTool.SuspendLayout();
            this.CamposFlowPanel.SuspendLayout();
            this.TipoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MomentoListaSource)).BeginInit();
            this.HoraPanel.SuspendLayout();
            this.ObservacoesFilhoPanel.SuspendLayout();
            this.FrequenciasTabControl.SuspendLayout();
            this.FrequenciasTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrequenciasListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PresencaComboListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PresencaListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrequenciaViewSource)).BeginInit();
            this.FrequenciasAutorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutorListaSource)).BeginInit();
            this.FrequenciasAcoesTool.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesRelatoriosToolSplitButton,
            this.AcoesSeparador2ToolItem});
            this.AcoesTool.Location = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(790, 39);
            this.AcoesTool.TabIndex = 0;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Visible = false;
            this.AcoesTool.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.AcoesTool_ItemClicked);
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
            this.AcoesRelatoriosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesFichaToolButtonClick);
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
            // AcoesSeparador2ToolItem
            // 
            this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // CamposFlowPanel
            // 
            this.CamposFlowPanel.AutoSize = true;
            this.CamposFlowPanel.Controls.Add(this.TipoPanel);
            this.CamposFlowPanel.Controls.Add(this.HoraPanel);
            this.CamposFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CamposFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.CamposFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CamposFlowPanel.Name = "CamposFlowPanel";
            this.CamposFlowPanel.Size = new System.Drawing.Size(790, 40);
            this.CamposFlowPanel.TabIndex = 0;
            // 
            // TipoPanel
            // 
            this.TipoPanel.Controls.Add(this.IncluirMomentoButton);
            this.TipoPanel.Controls.Add(this.TipoLabel);
            this.TipoPanel.Controls.Add(this.MomentoComboBox);
            this.TipoPanel.Location = new System.Drawing.Point(0, 0);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(272, 40);
            this.TipoPanel.TabIndex = 0;
            // 
            // IncluirMomentoButton
            // 
            this.IncluirMomentoButton.AccessibleDescription = "Incluir tipo de momento";
            this.IncluirMomentoButton.Location = new System.Drawing.Point(245, 16);
            this.IncluirMomentoButton.Name = "IncluirMomentoButton";
            this.IncluirMomentoButton.Size = new System.Drawing.Size(24, 23);
            this.IncluirMomentoButton.TabIndex = 2;
            this.IncluirMomentoButton.Text = "...";
            this.IncluirMomentoButton.UseVisualStyleBackColor = true;
            this.IncluirMomentoButton.Click += new System.EventHandler(this.IncluirMomentoButtonClick);
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(3, 2);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(51, 13);
            this.TipoLabel.TabIndex = 0;
            this.TipoLabel.Text = "Momento";
            // 
            // MomentoComboBox
            // 
            this.MomentoComboBox.AccessibleName = "Momento";
            this.MomentoComboBox.DataSource = this.MomentoListaSource;
            this.MomentoComboBox.DisplayMember = "Descricao";
            this.MomentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MomentoComboBox.FormattingEnabled = true;
            this.MomentoComboBox.Location = new System.Drawing.Point(6, 18);
            this.MomentoComboBox.Name = "MomentoComboBox";
            this.MomentoComboBox.Size = new System.Drawing.Size(233, 21);
            this.MomentoComboBox.TabIndex = 1;
            this.MomentoComboBox.ValueMember = "Id";
            // 
            // MomentoListaSource
            // 
            this.MomentoListaSource.AllowNew = false;
            this.MomentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // HoraPanel
            // 
            this.HoraPanel.Controls.Add(this.HoraLabel);
            this.HoraPanel.Controls.Add(this.HoraTextBox);
            this.HoraPanel.Location = new System.Drawing.Point(272, 0);
            this.HoraPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HoraPanel.Name = "HoraPanel";
            this.HoraPanel.Size = new System.Drawing.Size(66, 40);
            this.HoraPanel.TabIndex = 1;
            // 
            // HoraLabel
            // 
            this.HoraLabel.AutoSize = true;
            this.HoraLabel.Location = new System.Drawing.Point(3, 2);
            this.HoraLabel.Name = "HoraLabel";
            this.HoraLabel.Size = new System.Drawing.Size(30, 13);
            this.HoraLabel.TabIndex = 0;
            this.HoraLabel.Text = "Hora";
            // 
            // HoraTextBox
            // 
            this.HoraTextBox.AccessibleName = "Hora";
            this.HoraTextBox.Location = new System.Drawing.Point(6, 18);
            this.HoraTextBox.Mask = "99:99";
            this.HoraTextBox.Name = "HoraTextBox";
            this.HoraTextBox.Required = false;
            this.HoraTextBox.Size = new System.Drawing.Size(54, 20);
            this.HoraTextBox.TabIndex = 1;
            // 
            // ObservacoesFilhoPanel
            // 
            this.ObservacoesFilhoPanel.AutoSize = true;
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesFilhoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObservacoesFilhoPanel.Location = new System.Drawing.Point(0, 40);
            this.ObservacoesFilhoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObservacoesFilhoPanel.MinimumSize = new System.Drawing.Size(0, 100);
            this.ObservacoesFilhoPanel.Name = "ObservacoesFilhoPanel";
            this.ObservacoesFilhoPanel.Size = new System.Drawing.Size(790, 119);
            this.ObservacoesFilhoPanel.TabIndex = 1;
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
            this.ObservacoesTextBox.Size = new System.Drawing.Size(780, 97);
            this.ObservacoesTextBox.SpellCheckEnabled = true;
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // FrequenciasTabControl
            // 
            this.FrequenciasTabControl.Controls.Add(this.FrequenciasTabPage);
            this.FrequenciasTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.FrequenciasTabControl.Location = new System.Drawing.Point(0, 159);
            this.FrequenciasTabControl.Name = "FrequenciasTabControl";
            this.FrequenciasTabControl.SelectedIndex = 0;
            this.FrequenciasTabControl.Size = new System.Drawing.Size(790, 229);
            this.FrequenciasTabControl.TabIndex = 2;
            // 
            // FrequenciasTabPage
            // 
            this.FrequenciasTabPage.Controls.Add(this.FrequenciasListaGridView);
            this.FrequenciasTabPage.Controls.Add(this.FrequenciasAutorPanel);
            this.FrequenciasTabPage.Controls.Add(this.FrequenciasAcoesTool);
            this.FrequenciasTabPage.Location = new System.Drawing.Point(4, 22);
            this.FrequenciasTabPage.Name = "FrequenciasTabPage";
            this.FrequenciasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FrequenciasTabPage.Size = new System.Drawing.Size(782, 203);
            this.FrequenciasTabPage.TabIndex = 1;
            this.FrequenciasTabPage.Text = "Frequencia";
            this.FrequenciasTabPage.UseVisualStyleBackColor = true;
            // 
            // FrequenciasListaGridView
            // 
            this.FrequenciasListaGridView.AutoGenerateColumns = false;
            this.FrequenciasListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FrequenciasListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.autorDataGridViewTextBoxColumn,
            this.presencaDataGridViewTextBoxColumn});
            this.FrequenciasListaGridView.DataSource = this.FrequenciaViewSource;
            this.FrequenciasListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrequenciasListaGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.FrequenciasListaGridView.Location = new System.Drawing.Point(3, 45);
            this.FrequenciasListaGridView.Name = "FrequenciasListaGridView";
            this.FrequenciasListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FrequenciasListaGridView.Size = new System.Drawing.Size(727, 155);
            this.FrequenciasListaGridView.TabIndex = 2;
            // 
            // autorDataGridViewTextBoxColumn
            // 
            this.autorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.autorDataGridViewTextBoxColumn.DataPropertyName = "Autor";
            this.autorDataGridViewTextBoxColumn.HeaderText = "Autor";
            this.autorDataGridViewTextBoxColumn.Name = "autorDataGridViewTextBoxColumn";
            this.autorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // presencaDataGridViewTextBoxColumn
            // 
            this.presencaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.presencaDataGridViewTextBoxColumn.DataPropertyName = "Presenca";
            this.presencaDataGridViewTextBoxColumn.DataSource = this.PresencaComboListaSource;
            this.presencaDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            this.presencaDataGridViewTextBoxColumn.HeaderText = "Presença";
            this.presencaDataGridViewTextBoxColumn.Name = "presencaDataGridViewTextBoxColumn";
            this.presencaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.presencaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.presencaDataGridViewTextBoxColumn.ValueMember = "Id";
            this.presencaDataGridViewTextBoxColumn.Width = 77;
            // 
            // PresencaComboListaSource
            // 
            this.PresencaComboListaSource.AllowNew = false;
            this.PresencaComboListaSource.DataSource = this.PresencaListaSource;
            // 
            // PresencaListaSource
            // 
            this.PresencaListaSource.AllowNew = false;
            this.PresencaListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // FrequenciaViewSource
            // 
            this.FrequenciaViewSource.AllowNew = false;
            this.FrequenciaViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.FrequenciaViewModel);
            // 
            // FrequenciasAutorPanel
            // 
            this.FrequenciasAutorPanel.AutoSize = true;
            this.FrequenciasAutorPanel.Controls.Add(this.FrequenciasIncluirPresencaButton);
            this.FrequenciasAutorPanel.Controls.Add(this.FrequenciasPresencaLabel);
            this.FrequenciasAutorPanel.Controls.Add(this.FrequenciasPresencaComboBox);
            this.FrequenciasAutorPanel.Controls.Add(this.AutoresIncluirButton);
            this.FrequenciasAutorPanel.Controls.Add(this.FrequenciasAutorLabel);
            this.FrequenciasAutorPanel.Controls.Add(this.FrequenciasAutorComboBox);
            this.FrequenciasAutorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FrequenciasAutorPanel.Location = new System.Drawing.Point(3, 3);
            this.FrequenciasAutorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FrequenciasAutorPanel.Name = "FrequenciasAutorPanel";
            this.FrequenciasAutorPanel.Size = new System.Drawing.Size(727, 42);
            this.FrequenciasAutorPanel.TabIndex = 0;
            // 
            // FrequenciasIncluirPresencaButton
            // 
            this.FrequenciasIncluirPresencaButton.AccessibleDescription = "Incluir tipo de presença";
            this.FrequenciasIncluirPresencaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FrequenciasIncluirPresencaButton.Location = new System.Drawing.Point(700, 16);
            this.FrequenciasIncluirPresencaButton.Name = "FrequenciasIncluirPresencaButton";
            this.FrequenciasIncluirPresencaButton.Size = new System.Drawing.Size(24, 23);
            this.FrequenciasIncluirPresencaButton.TabIndex = 4;
            this.FrequenciasIncluirPresencaButton.Text = "...";
            this.FrequenciasIncluirPresencaButton.UseVisualStyleBackColor = true;
            this.FrequenciasIncluirPresencaButton.Click += new System.EventHandler(this.FrequenciasIncluirPresencaButtonClick);
            // 
            // FrequenciasPresencaLabel
            // 
            this.FrequenciasPresencaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FrequenciasPresencaLabel.AutoSize = true;
            this.FrequenciasPresencaLabel.Location = new System.Drawing.Point(500, 2);
            this.FrequenciasPresencaLabel.Name = "FrequenciasPresencaLabel";
            this.FrequenciasPresencaLabel.Size = new System.Drawing.Size(52, 13);
            this.FrequenciasPresencaLabel.TabIndex = 2;
            this.FrequenciasPresencaLabel.Text = "Presença";
            // 
            // FrequenciasPresencaComboBox
            // 
            this.FrequenciasPresencaComboBox.AccessibleName = "Presença";
            this.FrequenciasPresencaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FrequenciasPresencaComboBox.DataSource = this.PresencaListaSource;
            this.FrequenciasPresencaComboBox.DisplayMember = "Descricao";
            this.FrequenciasPresencaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FrequenciasPresencaComboBox.FormattingEnabled = true;
            this.FrequenciasPresencaComboBox.Location = new System.Drawing.Point(503, 18);
            this.FrequenciasPresencaComboBox.Name = "FrequenciasPresencaComboBox";
            this.FrequenciasPresencaComboBox.Size = new System.Drawing.Size(191, 21);
            this.FrequenciasPresencaComboBox.TabIndex = 3;
            this.FrequenciasPresencaComboBox.ValueMember = "Id";
            // 
            // AutoresIncluirButton
            // 
            this.AutoresIncluirButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AutoresIncluirButton.Location = new System.Drawing.Point(726, 16);
            this.AutoresIncluirButton.Name = "AutoresIncluirButton";
            this.AutoresIncluirButton.Size = new System.Drawing.Size(24, 23);
            this.AutoresIncluirButton.TabIndex = 6;
            this.AutoresIncluirButton.Text = "...";
            this.AutoresIncluirButton.UseVisualStyleBackColor = true;
            // 
            // FrequenciasAutorLabel
            // 
            this.FrequenciasAutorLabel.AutoSize = true;
            this.FrequenciasAutorLabel.Location = new System.Drawing.Point(0, 2);
            this.FrequenciasAutorLabel.Name = "FrequenciasAutorLabel";
            this.FrequenciasAutorLabel.Size = new System.Drawing.Size(32, 13);
            this.FrequenciasAutorLabel.TabIndex = 0;
            this.FrequenciasAutorLabel.Text = "Autor";
            // 
            // FrequenciasAutorComboBox
            // 
            this.FrequenciasAutorComboBox.AccessibleName = "Autor";
            this.FrequenciasAutorComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FrequenciasAutorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.FrequenciasAutorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.FrequenciasAutorComboBox.DataSource = this.AutorListaSource;
            this.FrequenciasAutorComboBox.DisplayMember = "Nome";
            this.FrequenciasAutorComboBox.FormattingEnabled = true;
            this.FrequenciasAutorComboBox.Location = new System.Drawing.Point(3, 18);
            this.FrequenciasAutorComboBox.Name = "FrequenciasAutorComboBox";
            this.FrequenciasAutorComboBox.Size = new System.Drawing.Size(494, 21);
            this.FrequenciasAutorComboBox.TabIndex = 1;
            this.FrequenciasAutorComboBox.ValueMember = "Id";
            // 
            // AutorListaSource
            // 
            this.AutorListaSource.AllowNew = false;
            this.AutorListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.AutorModel);
            // 
            // FrequenciasAcoesTool
            // 
            this.FrequenciasAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.FrequenciasAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.FrequenciasAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.FrequenciasAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FrequenciasAcoesIncluirToolSplitButton,
            this.FrequenciasAcoesExcluirToolButton});
            this.FrequenciasAcoesTool.Location = new System.Drawing.Point(730, 3);
            this.FrequenciasAcoesTool.Name = "FrequenciasAcoesTool";
            this.FrequenciasAcoesTool.Size = new System.Drawing.Size(49, 197);
            this.FrequenciasAcoesTool.TabIndex = 1;
            this.FrequenciasAcoesTool.TabStop = true;
            // 
            // FrequenciasAcoesIncluirToolSplitButton
            // 
            this.FrequenciasAcoesIncluirToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FrequenciasAcoesIncluirToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FrequenciasIncluirTodosMenuItem});
            this.FrequenciasAcoesIncluirToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.FrequenciasAcoesIncluirToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FrequenciasAcoesIncluirToolSplitButton.Name = "FrequenciasAcoesIncluirToolSplitButton";
            this.FrequenciasAcoesIncluirToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.FrequenciasAcoesIncluirToolSplitButton.Text = "Incluir";
            this.FrequenciasAcoesIncluirToolSplitButton.ButtonClick += new System.EventHandler(this.FrequenciasAcoesIncluirToolSplitButtonClick);
            // 
            // FrequenciasIncluirTodosMenuItem
            // 
            this.FrequenciasIncluirTodosMenuItem.Name = "FrequenciasIncluirTodosMenuItem";
            this.FrequenciasIncluirTodosMenuItem.Size = new System.Drawing.Size(140, 22);
            this.FrequenciasIncluirTodosMenuItem.Text = "&Incluir todos";
            this.FrequenciasIncluirTodosMenuItem.Click += new System.EventHandler(this.FrequenciasIncluirTodosMenuItemClick);
            // 
            // FrequenciasAcoesExcluirToolButton
            // 
            this.FrequenciasAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.FrequenciasAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.FrequenciasAcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FrequenciasAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.FrequenciasAcoesExcluirToolButton.Name = "FrequenciasAcoesExcluirToolButton";
            this.FrequenciasAcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.FrequenciasAcoesExcluirToolButton.Text = "Excluir";
            this.FrequenciasAcoesExcluirToolButton.Click += new System.EventHandler(this.FrequenciasAcoesExcluirToolButtonClick);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 388);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(790, 32);
            this.BotoesPanel.TabIndex = 3;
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
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(627, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(708, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.FrequenciasTabControl);
            this.Controls.Add(this.ObservacoesFilhoPanel);
            this.Controls.Add(this.CamposFlowPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(790, 420);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(790, 420);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.CamposFlowPanel.ResumeLayout(false);
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MomentoListaSource)).EndInit();
            this.HoraPanel.ResumeLayout(false);
            this.HoraPanel.PerformLayout();
            this.ObservacoesFilhoPanel.ResumeLayout(false);
            this.ObservacoesFilhoPanel.PerformLayout();
            this.FrequenciasTabControl.ResumeLayout(false);
            this.FrequenciasTabPage.ResumeLayout(false);
            this.FrequenciasTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrequenciasListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PresencaComboListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PresencaListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrequenciaViewSource)).EndInit();
            this.FrequenciasAutorPanel.ResumeLayout(false);
            this.FrequenciasAutorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutorListaSource)).EndInit();
            this.FrequenciasAcoesTool.ResumeLayout(false);
            this.FrequenciasAcoesTool.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador2ToolItem;
        private System.Windows.Forms.FlowLayoutPanel CamposFlowPanel;
        private System.Windows.Forms.Panel TipoPanel;
        private System.Windows.Forms.Button IncluirMomentoButton;
        private System.Windows.Forms.Label TipoLabel;
        private System.Windows.Forms.ComboBox MomentoComboBox;
        private System.Windows.Forms.Panel ObservacoesFilhoPanel;
        private Cydebex.Siscam.Desktop.Controls.MemoTextBox ObservacoesTextBox;
        private System.Windows.Forms.Label ObservacoesLabel;
        private System.Windows.Forms.BindingSource MomentoListaSource;
        private System.Windows.Forms.Panel HoraPanel;
        private System.Windows.Forms.Label HoraLabel;
        private Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx HoraTextBox;
        private System.Windows.Forms.TabControl FrequenciasTabControl;
        private System.Windows.Forms.TabPage FrequenciasTabPage;
        private System.Windows.Forms.DataGridView FrequenciasListaGridView;
        private System.Windows.Forms.Panel FrequenciasAutorPanel;
        private System.Windows.Forms.Button AutoresIncluirButton;
        private System.Windows.Forms.Label FrequenciasAutorLabel;
        private System.Windows.Forms.ComboBox FrequenciasAutorComboBox;
        private System.Windows.Forms.ToolStrip FrequenciasAcoesTool;
        private System.Windows.Forms.ToolStripButton FrequenciasAcoesExcluirToolButton;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button FrequenciasIncluirPresencaButton;
        private System.Windows.Forms.Label FrequenciasPresencaLabel;
        private System.Windows.Forms.ComboBox FrequenciasPresencaComboBox;
        private System.Windows.Forms.ToolStripSplitButton FrequenciasAcoesIncluirToolSplitButton;
        private System.Windows.Forms.ToolStripMenuItem FrequenciasIncluirTodosMenuItem;
        private System.Windows.Forms.BindingSource PresencaListaSource;
        private System.Windows.Forms.BindingSource AutorListaSource;
        private System.Windows.Forms.BindingSource FrequenciaViewSource;
        private System.Windows.Forms.BindingSource PresencaComboListaSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn presencaDataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox PublicarCheckBox;
        private System.Windows.Forms.ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesImprimirAssinaturasMenuItem;
    }
}
