namespace Cydebex.Siscam.Desktop.Views.Sessoes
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesFichaToolButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesListaPresençaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesDocumentosToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesFrequenciaToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesVotacaoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesTribunaToolButton = new System.Windows.Forms.ToolStripButton();
            this.CamposFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NumeroPanel = new System.Windows.Forms.Panel();
            this.NumeroTextBox = new global::Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroLabel = new System.Windows.Forms.Label();
            this.AnoPanel = new System.Windows.Forms.Panel();
            this.AnoTextBox = new global::Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AnoLabel = new System.Windows.Forms.Label();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataLabel = new System.Windows.Forms.Label();
            this.DataTextBox = new global::Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.HoraLabel = new System.Windows.Forms.Label();
            this.HoraTextBox = new global::Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.HoraTerminoPanel = new System.Windows.Forms.Panel();
            this.HoraTerminoLabel = new System.Windows.Forms.Label();
            this.HoraTerminoTextBox = new global::Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.IncluirTipoButton = new System.Windows.Forms.Button();
            this.TipoLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TiposListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.SessaoLegislativaPanel = new System.Windows.Forms.Panel();
            this.SessaoLegislativaLabel = new System.Windows.Forms.Label();
            this.SessaoLegislativaComboBox = new System.Windows.Forms.ComboBox();
            this.SessaoLegislativaListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.URLVideoPanel = new System.Windows.Forms.Panel();
            this.URLVideoTextBox = new global::Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.URLVideoLabel = new System.Windows.Forms.Label();
            this.ObservacoesFilhoPanel = new System.Windows.Forms.Panel();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new global::Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.AcoesTool.SuspendLayout();
            this.CamposFlowPanel.SuspendLayout();
            this.NumeroPanel.SuspendLayout();
            this.AnoPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.HoraTerminoPanel.SuspendLayout();
            this.TipoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).BeginInit();
            this.SessaoLegislativaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SessaoLegislativaListaSource)).BeginInit();
            this.URLVideoPanel.SuspendLayout();
            this.ObservacoesFilhoPanel.SuspendLayout();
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
            this.AcoesFichaToolButton,
            this.AcoesSeparador2ToolItem,
            this.AcoesDocumentosToolButton,
            this.AcoesFrequenciaToolButton,
            this.AcoesVotacaoToolButton,
            this.AcoesTribunaToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(621, 39);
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
            // AcoesFichaToolButton
            // 
            this.AcoesFichaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFichaToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesListaPresençaMenuItem});
            this.AcoesFichaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesFichaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFichaToolButton.Name = "AcoesFichaToolButton";
            this.AcoesFichaToolButton.Size = new System.Drawing.Size(48, 36);
            this.AcoesFichaToolButton.Text = "Ficha";
            this.AcoesFichaToolButton.ButtonClick += new System.EventHandler(this.AcoesFichaToolButtonClick);
            // 
            // AcoesListaPresençaMenuItem
            // 
            this.AcoesListaPresençaMenuItem.Name = "AcoesListaPresençaMenuItem";
            this.AcoesListaPresençaMenuItem.Size = new System.Drawing.Size(164, 22);
            this.AcoesListaPresençaMenuItem.Text = "Lista de Presença";
            this.AcoesListaPresençaMenuItem.Click += new System.EventHandler(this.AcoesListaPresençaMenuItemClick);
            // 
            // AcoesSeparador2ToolItem
            // 
            this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // AcoesDocumentosToolButton
            // 
            this.AcoesDocumentosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentosToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumentos;
            this.AcoesDocumentosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentosToolButton.Name = "AcoesDocumentosToolButton";
            this.AcoesDocumentosToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesDocumentosToolButton.Text = "Documentos";
            this.AcoesDocumentosToolButton.Click += new System.EventHandler(this.AcoesDocumentosToolButtonClick);
            // 
            // AcoesFrequenciaToolButton
            // 
            this.AcoesFrequenciaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFrequenciaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeFrequencia;
            this.AcoesFrequenciaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFrequenciaToolButton.Name = "AcoesFrequenciaToolButton";
            this.AcoesFrequenciaToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesFrequenciaToolButton.Text = "Lista de frequência";
            this.AcoesFrequenciaToolButton.ToolTipText = "Lista de frequência";
            this.AcoesFrequenciaToolButton.Click += new System.EventHandler(this.AcoesFrequenciaToolButtonClick);
            // 
            // AcoesVotacaoToolButton
            // 
            this.AcoesVotacaoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesVotacaoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVotacao;
            this.AcoesVotacaoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesVotacaoToolButton.Name = "AcoesVotacaoToolButton";
            this.AcoesVotacaoToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesVotacaoToolButton.Text = "Votação";
            this.AcoesVotacaoToolButton.ToolTipText = "Votação";
            this.AcoesVotacaoToolButton.Click += new System.EventHandler(this.AcoesVotacaoToolButtonClick);
            // 
            // AcoesTribunaToolButton
            // 
            this.AcoesTribunaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesTribunaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeTribuna;
            this.AcoesTribunaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesTribunaToolButton.Name = "AcoesTribunaToolButton";
            this.AcoesTribunaToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesTribunaToolButton.Text = "Tribuna";
            this.AcoesTribunaToolButton.ToolTipText = "Tribuna";
            this.AcoesTribunaToolButton.Click += new System.EventHandler(this.AcoesTribunaToolButtonClick);
            // 
            // CamposFlowPanel
            // 
            this.CamposFlowPanel.AutoSize = true;
            this.CamposFlowPanel.Controls.Add(this.NumeroPanel);
            this.CamposFlowPanel.Controls.Add(this.AnoPanel);
            this.CamposFlowPanel.Controls.Add(this.DataPanel);
            this.CamposFlowPanel.Controls.Add(this.panel1);
            this.CamposFlowPanel.Controls.Add(this.HoraTerminoPanel);
            this.CamposFlowPanel.Controls.Add(this.TipoPanel);
            this.CamposFlowPanel.Controls.Add(this.SessaoLegislativaPanel);
            this.CamposFlowPanel.Controls.Add(this.URLVideoPanel);
            this.CamposFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CamposFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.CamposFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CamposFlowPanel.Name = "CamposFlowPanel";
            this.CamposFlowPanel.Size = new System.Drawing.Size(621, 164);
            this.CamposFlowPanel.TabIndex = 1;
            // 
            // NumeroPanel
            // 
            this.NumeroPanel.Controls.Add(this.NumeroTextBox);
            this.NumeroPanel.Controls.Add(this.NumeroLabel);
            this.NumeroPanel.Location = new System.Drawing.Point(0, 0);
            this.NumeroPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroPanel.Name = "NumeroPanel";
            this.NumeroPanel.Size = new System.Drawing.Size(57, 40);
            this.NumeroPanel.TabIndex = 0;
            // 
            // NumeroTextBox
            // 
            this.NumeroTextBox.BaseText = "";
            this.NumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroTextBox.Location = new System.Drawing.Point(6, 18);
            this.NumeroTextBox.MaxLength = 8;
            this.NumeroTextBox.Name = "NumeroTextBox";
            this.NumeroTextBox.RegexPattern = "^\\d+$";
            this.NumeroTextBox.Required = false;
            this.NumeroTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroTextBox.TabIndex = 1;
            // 
            // NumeroLabel
            // 
            this.NumeroLabel.AutoSize = true;
            this.NumeroLabel.Location = new System.Drawing.Point(3, 2);
            this.NumeroLabel.Name = "NumeroLabel";
            this.NumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.NumeroLabel.TabIndex = 0;
            this.NumeroLabel.Text = "Número";
            // 
            // AnoPanel
            // 
            this.AnoPanel.Controls.Add(this.AnoTextBox);
            this.AnoPanel.Controls.Add(this.AnoLabel);
            this.AnoPanel.Location = new System.Drawing.Point(57, 0);
            this.AnoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AnoPanel.Name = "AnoPanel";
            this.AnoPanel.Size = new System.Drawing.Size(59, 40);
            this.AnoPanel.TabIndex = 1;
            // 
            // AnoTextBox
            // 
            this.AnoTextBox.BaseText = "";
            this.AnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoTextBox.Location = new System.Drawing.Point(8, 18);
            this.AnoTextBox.MaxLength = 8;
            this.AnoTextBox.Name = "AnoTextBox";
            this.AnoTextBox.RegexPattern = "^\\d+$";
            this.AnoTextBox.Required = false;
            this.AnoTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoTextBox.TabIndex = 1;
            // 
            // AnoLabel
            // 
            this.AnoLabel.AutoSize = true;
            this.AnoLabel.Location = new System.Drawing.Point(5, 2);
            this.AnoLabel.Name = "AnoLabel";
            this.AnoLabel.Size = new System.Drawing.Size(26, 13);
            this.AnoLabel.TabIndex = 0;
            this.AnoLabel.Text = "Ano";
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.DataLabel);
            this.DataPanel.Controls.Add(this.DataTextBox);
            this.DataPanel.Location = new System.Drawing.Point(116, 0);
            this.DataPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new System.Drawing.Size(91, 40);
            this.DataPanel.TabIndex = 2;
            // 
            // DataLabel
            // 
            this.DataLabel.AutoSize = true;
            this.DataLabel.Location = new System.Drawing.Point(3, 2);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new System.Drawing.Size(30, 13);
            this.DataLabel.TabIndex = 0;
            this.DataLabel.Text = "Data";
            // 
            // DataTextBox
            // 
            this.DataTextBox.Location = new System.Drawing.Point(6, 18);
            this.DataTextBox.Mask = "99/99/9999";
            this.DataTextBox.Name = "DataTextBox";
            this.DataTextBox.Required = false;
            this.DataTextBox.Size = new System.Drawing.Size(79, 20);
            this.DataTextBox.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.HoraLabel);
            this.panel1.Controls.Add(this.HoraTextBox);
            this.panel1.Location = new System.Drawing.Point(207, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(66, 40);
            this.panel1.TabIndex = 3;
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
            this.HoraTextBox.Location = new System.Drawing.Point(6, 18);
            this.HoraTextBox.Mask = "99:99";
            this.HoraTextBox.Name = "HoraTextBox";
            this.HoraTextBox.Required = false;
            this.HoraTextBox.Size = new System.Drawing.Size(54, 20);
            this.HoraTextBox.TabIndex = 1;
            // 
            // HoraTerminoPanel
            // 
            this.HoraTerminoPanel.Controls.Add(this.HoraTerminoLabel);
            this.HoraTerminoPanel.Controls.Add(this.HoraTerminoTextBox);
            this.HoraTerminoPanel.Location = new System.Drawing.Point(273, 0);
            this.HoraTerminoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HoraTerminoPanel.Name = "HoraTerminoPanel";
            this.HoraTerminoPanel.Size = new System.Drawing.Size(88, 40);
            this.HoraTerminoPanel.TabIndex = 7;
            // 
            // HoraTerminoLabel
            // 
            this.HoraTerminoLabel.AutoSize = true;
            this.HoraTerminoLabel.Location = new System.Drawing.Point(3, 2);
            this.HoraTerminoLabel.Name = "HoraTerminoLabel";
            this.HoraTerminoLabel.Size = new System.Drawing.Size(71, 13);
            this.HoraTerminoLabel.TabIndex = 0;
            this.HoraTerminoLabel.Text = "Hora Término";
            // 
            // HoraTerminoTextBox
            // 
            this.HoraTerminoTextBox.Location = new System.Drawing.Point(6, 18);
            this.HoraTerminoTextBox.Mask = "99:99";
            this.HoraTerminoTextBox.Name = "HoraTerminoTextBox";
            this.HoraTerminoTextBox.Required = false;
            this.HoraTerminoTextBox.Size = new System.Drawing.Size(54, 20);
            this.HoraTerminoTextBox.TabIndex = 1;
            // 
            // TipoPanel
            // 
            this.TipoPanel.AutoSize = true;
            this.TipoPanel.Controls.Add(this.IncluirTipoButton);
            this.TipoPanel.Controls.Add(this.TipoLabel);
            this.TipoPanel.Controls.Add(this.TipoComboBox);
            this.TipoPanel.Location = new System.Drawing.Point(0, 40);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(272, 42);
            this.TipoPanel.TabIndex = 4;
            // 
            // IncluirTipoButton
            // 
            this.IncluirTipoButton.AccessibleDescription = "Incluir tipo de sessão";
            this.IncluirTipoButton.Location = new System.Drawing.Point(245, 16);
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
            this.TipoComboBox.DataSource = this.TiposListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(6, 18);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(233, 21);
            this.TipoComboBox.TabIndex = 1;
            this.TipoComboBox.ValueMember = "Id";
            // 
            // TiposListaSource
            // 
            this.TiposListaSource.DataSource = typeof(global::Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // SessaoLegislativaPanel
            // 
            this.SessaoLegislativaPanel.AutoSize = true;
            this.SessaoLegislativaPanel.Controls.Add(this.SessaoLegislativaLabel);
            this.SessaoLegislativaPanel.Controls.Add(this.SessaoLegislativaComboBox);
            this.SessaoLegislativaPanel.Location = new System.Drawing.Point(0, 82);
            this.SessaoLegislativaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SessaoLegislativaPanel.Name = "SessaoLegislativaPanel";
            this.SessaoLegislativaPanel.Size = new System.Drawing.Size(393, 42);
            this.SessaoLegislativaPanel.TabIndex = 5;
            this.SessaoLegislativaPanel.Visible = false;
            // 
            // SessaoLegislativaLabel
            // 
            this.SessaoLegislativaLabel.AutoSize = true;
            this.SessaoLegislativaLabel.Location = new System.Drawing.Point(3, 2);
            this.SessaoLegislativaLabel.Name = "SessaoLegislativaLabel";
            this.SessaoLegislativaLabel.Size = new System.Drawing.Size(95, 13);
            this.SessaoLegislativaLabel.TabIndex = 0;
            this.SessaoLegislativaLabel.Text = "Sessão Legislativa";
            // 
            // SessaoLegislativaComboBox
            // 
            this.SessaoLegislativaComboBox.DataSource = this.SessaoLegislativaListaSource;
            this.SessaoLegislativaComboBox.DisplayMember = "Descricao";
            this.SessaoLegislativaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SessaoLegislativaComboBox.FormattingEnabled = true;
            this.SessaoLegislativaComboBox.Location = new System.Drawing.Point(6, 18);
            this.SessaoLegislativaComboBox.Name = "SessaoLegislativaComboBox";
            this.SessaoLegislativaComboBox.Size = new System.Drawing.Size(384, 21);
            this.SessaoLegislativaComboBox.TabIndex = 1;
            this.SessaoLegislativaComboBox.ValueMember = "Id";
            // 
            // SessaoLegislativaListaSource
            // 
            this.SessaoLegislativaListaSource.AllowNew = false;
            this.SessaoLegislativaListaSource.DataSource = typeof(global::Cydebex.Siscam.Desktop.Models.SessaoLegislativaListaViewModel);
            // 
            // URLVideoPanel
            // 
            this.URLVideoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.URLVideoPanel.Controls.Add(this.URLVideoTextBox);
            this.URLVideoPanel.Controls.Add(this.URLVideoLabel);
            this.URLVideoPanel.Location = new System.Drawing.Point(0, 124);
            this.URLVideoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.URLVideoPanel.Name = "URLVideoPanel";
            this.URLVideoPanel.Size = new System.Drawing.Size(621, 40);
            this.URLVideoPanel.TabIndex = 6;
            // 
            // URLVideoTextBox
            // 
            this.URLVideoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.URLVideoTextBox.BaseText = "";
            this.URLVideoTextBox.Location = new System.Drawing.Point(7, 18);
            this.URLVideoTextBox.MaxLength = 255;
            this.URLVideoTextBox.Name = "URLVideoTextBox";
            this.URLVideoTextBox.RegexPattern = "";
            this.URLVideoTextBox.Required = false;
            this.URLVideoTextBox.Size = new System.Drawing.Size(604, 20);
            this.URLVideoTextBox.TabIndex = 1;
            // 
            // URLVideoLabel
            // 
            this.URLVideoLabel.AutoSize = true;
            this.URLVideoLabel.Location = new System.Drawing.Point(3, 2);
            this.URLVideoLabel.Name = "URLVideoLabel";
            this.URLVideoLabel.Size = new System.Drawing.Size(59, 13);
            this.URLVideoLabel.TabIndex = 0;
            this.URLVideoLabel.Text = "URL Video";
            // 
            // ObservacoesFilhoPanel
            // 
            this.ObservacoesFilhoPanel.AutoSize = true;
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesFilhoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObservacoesFilhoPanel.Location = new System.Drawing.Point(0, 164);
            this.ObservacoesFilhoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObservacoesFilhoPanel.MinimumSize = new System.Drawing.Size(0, 100);
            this.ObservacoesFilhoPanel.Name = "ObservacoesFilhoPanel";
            this.ObservacoesFilhoPanel.Size = new System.Drawing.Size(621, 183);
            this.ObservacoesFilhoPanel.TabIndex = 2;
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
            this.ObservacoesTextBox.Size = new System.Drawing.Size(611, 161);
            this.ObservacoesTextBox.SpellCheckEnabled = true;
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 347);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(621, 32);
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
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(458, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(539, 6);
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
            this.Controls.Add(this.ObservacoesFilhoPanel);
            this.Controls.Add(this.CamposFlowPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(621, 0);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(621, 379);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.CamposFlowPanel.ResumeLayout(false);
            this.CamposFlowPanel.PerformLayout();
            this.NumeroPanel.ResumeLayout(false);
            this.NumeroPanel.PerformLayout();
            this.AnoPanel.ResumeLayout(false);
            this.AnoPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.HoraTerminoPanel.ResumeLayout(false);
            this.HoraTerminoPanel.PerformLayout();
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).EndInit();
            this.SessaoLegislativaPanel.ResumeLayout(false);
            this.SessaoLegislativaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SessaoLegislativaListaSource)).EndInit();
            this.URLVideoPanel.ResumeLayout(false);
            this.URLVideoPanel.PerformLayout();
            this.ObservacoesFilhoPanel.ResumeLayout(false);
            this.ObservacoesFilhoPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparador2ToolItem;
        private System.Windows.Forms.ToolStripButton AcoesDocumentosToolButton;
        private System.Windows.Forms.FlowLayoutPanel CamposFlowPanel;
        private System.Windows.Forms.Panel NumeroPanel;
        private global::Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroTextBox;
        private System.Windows.Forms.Label NumeroLabel;
        private System.Windows.Forms.Panel AnoPanel;
        private global::Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoTextBox;
        private System.Windows.Forms.Label AnoLabel;
        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.Label DataLabel;
        private global::Cydebex.Siscam.Desktop.Controls.DateTextBox DataTextBox;
        private System.Windows.Forms.Panel TipoPanel;
        private System.Windows.Forms.Button IncluirTipoButton;
        private System.Windows.Forms.Label TipoLabel;
        private System.Windows.Forms.ComboBox TipoComboBox;
        private System.Windows.Forms.Panel ObservacoesFilhoPanel;
        private global::Cydebex.Siscam.Desktop.Controls.MemoTextBox ObservacoesTextBox;
        private System.Windows.Forms.Label ObservacoesLabel;
        private System.Windows.Forms.BindingSource TiposListaSource;
        private System.Windows.Forms.ToolStripButton AcoesFrequenciaToolButton;
        private System.Windows.Forms.ToolStripButton AcoesVotacaoToolButton;
        private System.Windows.Forms.ToolStripButton AcoesTribunaToolButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label HoraLabel;
        private global::Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx HoraTextBox;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.CheckBox PublicarCheckBox;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.ToolStripSplitButton AcoesFichaToolButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesListaPresençaMenuItem;
        private System.Windows.Forms.Panel SessaoLegislativaPanel;
        private System.Windows.Forms.Label SessaoLegislativaLabel;
        private System.Windows.Forms.ComboBox SessaoLegislativaComboBox;
        private System.Windows.Forms.BindingSource SessaoLegislativaListaSource;
        private System.Windows.Forms.Panel URLVideoPanel;
        private global::Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox URLVideoTextBox;
        private System.Windows.Forms.Label URLVideoLabel;
        private System.Windows.Forms.Panel HoraTerminoPanel;
        private System.Windows.Forms.Label HoraTerminoLabel;
        private global::Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx HoraTerminoTextBox;
    }
}
