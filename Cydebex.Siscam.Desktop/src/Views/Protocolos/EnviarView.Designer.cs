namespace Cydebex.Siscam.Desktop.Views.Protocolos
{
    partial class EnviarView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutorPanel = new System.Windows.Forms.Panel();
            this.TipoParticipantePanel = new System.Windows.Forms.Panel();
            this.DestinatarioGroupBox = new System.Windows.Forms.GroupBox();
            this.ListarTodosDestinatariosCheckBox = new System.Windows.Forms.CheckBox();
            this.AutoresIncluirDestinatarioSplitButton = new Cydebex.Siscam.Desktop.Controls.SplitButton();
            this.DestinatarioAutorComboBox = new System.Windows.Forms.ComboBox();
            this.DestinatarioAutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DestinatarioTipoAutorComboBox = new System.Windows.Forms.ComboBox();
            this.DestinatarioTipoAutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.RemetenteGroupBox = new System.Windows.Forms.GroupBox();
            this.RemetenteUsarAutorCheckBox = new System.Windows.Forms.CheckBox();
            this.ListarTodosRemetentesCheckBox = new System.Windows.Forms.CheckBox();
            this.AutoresIncluirRemetenteSplitButton = new Cydebex.Siscam.Desktop.Controls.SplitButton();
            this.RemetenteAutorComboBox = new System.Windows.Forms.ComboBox();
            this.RemetenteAutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.RemetenteAutorTipoComboBox = new System.Windows.Forms.ComboBox();
            this.RemetenteTipoAutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DadosEnvioPanel = new System.Windows.Forms.Panel();
            this.CalcularPrazosButton = new System.Windows.Forms.Button();
            this.TramitacaoDataPrazoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.TramitacaoDataPrazoLabel = new System.Windows.Forms.Label();
            this.TramitacaoDataEnvioTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.TramitacaoDataEnvioLabel = new System.Windows.Forms.Label();
            this.TramitacaoIncluirObjetivoButton = new System.Windows.Forms.Button();
            this.TramitacaoObjetivoComboBox = new System.Windows.Forms.ComboBox();
            this.ObjetivoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TramitacaoObjetivoLabel = new System.Windows.Forms.Label();
            this.IncluirRemetenteContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AutoresIncluirRemetenteCorrespondenteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoresIncluirDestinatarioEntidadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DestinatarioGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatarioAutorListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatarioTipoAutorListaSource)).BeginInit();
            this.RemetenteGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RemetenteAutorListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemetenteTipoAutorListaSource)).BeginInit();
            this.DadosEnvioPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObjetivoListaSource)).BeginInit();
            this.IncluirRemetenteContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // AutorPanel
            // 
            this.AutorPanel.AutoSize = true;
            this.AutorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AutorPanel.Location = new System.Drawing.Point(0, 0);
            this.AutorPanel.Name = "AutorPanel";
            this.AutorPanel.Size = new System.Drawing.Size(750, 0);
            this.AutorPanel.TabIndex = 6;
            // 
            // TipoParticipantePanel
            // 
            this.TipoParticipantePanel.AutoSize = true;
            this.TipoParticipantePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TipoParticipantePanel.Location = new System.Drawing.Point(0, 0);
            this.TipoParticipantePanel.Name = "TipoParticipantePanel";
            this.TipoParticipantePanel.Size = new System.Drawing.Size(750, 0);
            this.TipoParticipantePanel.TabIndex = 8;
            // 
            // DestinatarioGroupBox
            // 
            this.DestinatarioGroupBox.AutoSize = true;
            this.DestinatarioGroupBox.Controls.Add(this.ListarTodosDestinatariosCheckBox);
            this.DestinatarioGroupBox.Controls.Add(this.AutoresIncluirDestinatarioSplitButton);
            this.DestinatarioGroupBox.Controls.Add(this.DestinatarioAutorComboBox);
            this.DestinatarioGroupBox.Controls.Add(this.DestinatarioTipoAutorComboBox);
            this.DestinatarioGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.DestinatarioGroupBox.Location = new System.Drawing.Point(0, 66);
            this.DestinatarioGroupBox.Name = "DestinatarioGroupBox";
            this.DestinatarioGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DestinatarioGroupBox.Size = new System.Drawing.Size(750, 54);
            this.DestinatarioGroupBox.TabIndex = 1;
            this.DestinatarioGroupBox.TabStop = false;
            this.DestinatarioGroupBox.Text = "Destinatário";
            // 
            // ListarTodosDestinatariosCheckBox
            // 
            this.ListarTodosDestinatariosCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ListarTodosDestinatariosCheckBox.AutoSize = true;
            this.ListarTodosDestinatariosCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ListarTodosDestinatariosCheckBox.Location = new System.Drawing.Point(664, 21);
            this.ListarTodosDestinatariosCheckBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ListarTodosDestinatariosCheckBox.Name = "ListarTodosDestinatariosCheckBox";
            this.ListarTodosDestinatariosCheckBox.Size = new System.Drawing.Size(80, 17);
            this.ListarTodosDestinatariosCheckBox.TabIndex = 3;
            this.ListarTodosDestinatariosCheckBox.Text = "Listar todos";
            this.ListarTodosDestinatariosCheckBox.UseVisualStyleBackColor = true;
            this.ListarTodosDestinatariosCheckBox.CheckedChanged += new System.EventHandler(this.ListarTodosDestinatariosCheckBoxChanged);
            // 
            // AutoresIncluirDestinatarioSplitButton
            // 
            this.AutoresIncluirDestinatarioSplitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AutoresIncluirDestinatarioSplitButton.AutoSize = true;
            this.AutoresIncluirDestinatarioSplitButton.ContextMenuStrip = this.IncluirRemetenteContextMenuStrip;
            this.AutoresIncluirDestinatarioSplitButton.Enabled = false;
            this.AutoresIncluirDestinatarioSplitButton.Location = new System.Drawing.Point(624, 18);
            this.AutoresIncluirDestinatarioSplitButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AutoresIncluirDestinatarioSplitButton.Name = "AutoresIncluirDestinatarioSplitButton";
            this.AutoresIncluirDestinatarioSplitButton.Size = new System.Drawing.Size(38, 23);
            this.AutoresIncluirDestinatarioSplitButton.TabIndex = 2;
            this.AutoresIncluirDestinatarioSplitButton.Text = "...";
            this.AutoresIncluirDestinatarioSplitButton.UseVisualStyleBackColor = true;
            this.AutoresIncluirDestinatarioSplitButton.Click += new System.EventHandler(this.IncluirRemetenteCorrespondenteMenuItemClick);
            // 
            // DestinatarioAutorComboBox
            // 
            this.DestinatarioAutorComboBox.AccessibleDescription = "Destinatário";
            this.DestinatarioAutorComboBox.AccessibleName = "Destinatário";
            this.DestinatarioAutorComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DestinatarioAutorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DestinatarioAutorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DestinatarioAutorComboBox.DataSource = this.DestinatarioAutorListaSource;
            this.DestinatarioAutorComboBox.DisplayMember = "Nome";
            this.DestinatarioAutorComboBox.FormattingEnabled = true;
            this.DestinatarioAutorComboBox.Location = new System.Drawing.Point(178, 19);
            this.DestinatarioAutorComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DestinatarioAutorComboBox.Name = "DestinatarioAutorComboBox";
            this.DestinatarioAutorComboBox.Size = new System.Drawing.Size(440, 21);
            this.DestinatarioAutorComboBox.TabIndex = 1;
            this.DestinatarioAutorComboBox.ValueMember = "Id";
            // 
            // DestinatarioAutorListaSource
            // 
            this.DestinatarioAutorListaSource.AllowNew = false;
            this.DestinatarioAutorListaSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.AutorViewModel);
            this.DestinatarioAutorListaSource.DataSourceChanged += new System.EventHandler(this.DestinatarioAutorListaSourceChanged);
            this.DestinatarioAutorListaSource.PositionChanged += new System.EventHandler(this.DestinatarioAutorListaSourceChanged);
            // 
            // DestinatarioTipoAutorComboBox
            // 
            this.DestinatarioTipoAutorComboBox.DataSource = this.DestinatarioTipoAutorListaSource;
            this.DestinatarioTipoAutorComboBox.DisplayMember = "Descricao";
            this.DestinatarioTipoAutorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DestinatarioTipoAutorComboBox.FormattingEnabled = true;
            this.DestinatarioTipoAutorComboBox.Location = new System.Drawing.Point(6, 19);
            this.DestinatarioTipoAutorComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DestinatarioTipoAutorComboBox.Name = "DestinatarioTipoAutorComboBox";
            this.DestinatarioTipoAutorComboBox.Size = new System.Drawing.Size(166, 21);
            this.DestinatarioTipoAutorComboBox.TabIndex = 0;
            this.DestinatarioTipoAutorComboBox.ValueMember = "Tipo";
            // 
            // DestinatarioTipoAutorListaSource
            // 
            this.DestinatarioTipoAutorListaSource.AllowNew = false;
            this.DestinatarioTipoAutorListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoAutorDescricao);
            this.DestinatarioTipoAutorListaSource.PositionChanged += new System.EventHandler(this.DestinatarioTipoAutorListaSourceChanged);
            // 
            // RemetenteGroupBox
            // 
            this.RemetenteGroupBox.AutoSize = true;
            this.RemetenteGroupBox.Controls.Add(this.RemetenteUsarAutorCheckBox);
            this.RemetenteGroupBox.Controls.Add(this.ListarTodosRemetentesCheckBox);
            this.RemetenteGroupBox.Controls.Add(this.AutoresIncluirRemetenteSplitButton);
            this.RemetenteGroupBox.Controls.Add(this.RemetenteAutorComboBox);
            this.RemetenteGroupBox.Controls.Add(this.RemetenteAutorTipoComboBox);
            this.RemetenteGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.RemetenteGroupBox.Location = new System.Drawing.Point(0, 0);
            this.RemetenteGroupBox.Name = "RemetenteGroupBox";
            this.RemetenteGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RemetenteGroupBox.Size = new System.Drawing.Size(750, 66);
            this.RemetenteGroupBox.TabIndex = 0;
            this.RemetenteGroupBox.TabStop = false;
            this.RemetenteGroupBox.Text = "Remetente";
            // 
            // RemetenteUsarAutorCheckBox
            // 
            this.RemetenteUsarAutorCheckBox.AutoSize = true;
            this.RemetenteUsarAutorCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RemetenteUsarAutorCheckBox.Location = new System.Drawing.Point(5, 15);
            this.RemetenteUsarAutorCheckBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RemetenteUsarAutorCheckBox.Name = "RemetenteUsarAutorCheckBox";
            this.RemetenteUsarAutorCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RemetenteUsarAutorCheckBox.Size = new System.Drawing.Size(75, 17);
            this.RemetenteUsarAutorCheckBox.TabIndex = 0;
            this.RemetenteUsarAutorCheckBox.Text = "Usar autor";
            this.RemetenteUsarAutorCheckBox.UseVisualStyleBackColor = true;
            this.RemetenteUsarAutorCheckBox.CheckedChanged += new System.EventHandler(this.RemetenteUsarAutorCheckBoxChanged);
            // 
            // ListarTodosRemetentesCheckBox
            // 
            this.ListarTodosRemetentesCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ListarTodosRemetentesCheckBox.AutoSize = true;
            this.ListarTodosRemetentesCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ListarTodosRemetentesCheckBox.Location = new System.Drawing.Point(664, 34);
            this.ListarTodosRemetentesCheckBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ListarTodosRemetentesCheckBox.Name = "ListarTodosRemetentesCheckBox";
            this.ListarTodosRemetentesCheckBox.Size = new System.Drawing.Size(80, 17);
            this.ListarTodosRemetentesCheckBox.TabIndex = 4;
            this.ListarTodosRemetentesCheckBox.Text = "Listar todos";
            this.ListarTodosRemetentesCheckBox.UseVisualStyleBackColor = true;
            this.ListarTodosRemetentesCheckBox.CheckedChanged += new System.EventHandler(this.ListarTodosRemetentesCheckBoxChanged);
            // 
            // AutoresIncluirRemetenteSplitButton
            // 
            this.AutoresIncluirRemetenteSplitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AutoresIncluirRemetenteSplitButton.AutoSize = true;
            this.AutoresIncluirRemetenteSplitButton.ContextMenuStrip = this.IncluirRemetenteContextMenuStrip;
            this.AutoresIncluirRemetenteSplitButton.Enabled = false;
            this.AutoresIncluirRemetenteSplitButton.Location = new System.Drawing.Point(624, 30);
            this.AutoresIncluirRemetenteSplitButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AutoresIncluirRemetenteSplitButton.Name = "AutoresIncluirRemetenteSplitButton";
            this.AutoresIncluirRemetenteSplitButton.Size = new System.Drawing.Size(38, 23);
            this.AutoresIncluirRemetenteSplitButton.TabIndex = 3;
            this.AutoresIncluirRemetenteSplitButton.Text = "...";
            this.AutoresIncluirRemetenteSplitButton.UseVisualStyleBackColor = true;
            this.AutoresIncluirRemetenteSplitButton.Click += new System.EventHandler(this.IncluirRemetenteCorrespondenteMenuItemClick);
            // 
            // RemetenteAutorComboBox
            // 
            this.RemetenteAutorComboBox.AccessibleDescription = "Remetente";
            this.RemetenteAutorComboBox.AccessibleName = "Remetente";
            this.RemetenteAutorComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RemetenteAutorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.RemetenteAutorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.RemetenteAutorComboBox.DataSource = this.RemetenteAutorListaSource;
            this.RemetenteAutorComboBox.DisplayMember = "Nome";
            this.RemetenteAutorComboBox.FormattingEnabled = true;
            this.RemetenteAutorComboBox.Location = new System.Drawing.Point(178, 32);
            this.RemetenteAutorComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RemetenteAutorComboBox.Name = "RemetenteAutorComboBox";
            this.RemetenteAutorComboBox.Size = new System.Drawing.Size(440, 21);
            this.RemetenteAutorComboBox.TabIndex = 2;
            this.RemetenteAutorComboBox.ValueMember = "Id";
            // 
            // RemetenteAutorListaSource
            // 
            this.RemetenteAutorListaSource.AllowNew = false;
            this.RemetenteAutorListaSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.AutorViewModel);
            // 
            // RemetenteAutorTipoComboBox
            // 
            this.RemetenteAutorTipoComboBox.DataSource = this.RemetenteTipoAutorListaSource;
            this.RemetenteAutorTipoComboBox.DisplayMember = "Descricao";
            this.RemetenteAutorTipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RemetenteAutorTipoComboBox.FormattingEnabled = true;
            this.RemetenteAutorTipoComboBox.Location = new System.Drawing.Point(6, 32);
            this.RemetenteAutorTipoComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RemetenteAutorTipoComboBox.Name = "RemetenteAutorTipoComboBox";
            this.RemetenteAutorTipoComboBox.Size = new System.Drawing.Size(166, 21);
            this.RemetenteAutorTipoComboBox.TabIndex = 1;
            this.RemetenteAutorTipoComboBox.ValueMember = "Tipo";
            // 
            // RemetenteTipoAutorListaSource
            // 
            this.RemetenteTipoAutorListaSource.AllowNew = false;
            this.RemetenteTipoAutorListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoAutorDescricao);
            this.RemetenteTipoAutorListaSource.PositionChanged += new System.EventHandler(this.RemetenteTipoAutorListaSourceChanged);
            // 
            // DadosEnvioPanel
            // 
            this.DadosEnvioPanel.AutoSize = true;
            this.DadosEnvioPanel.Controls.Add(this.CalcularPrazosButton);
            this.DadosEnvioPanel.Controls.Add(this.TramitacaoDataPrazoTextBox);
            this.DadosEnvioPanel.Controls.Add(this.TramitacaoDataPrazoLabel);
            this.DadosEnvioPanel.Controls.Add(this.TramitacaoDataEnvioTextBox);
            this.DadosEnvioPanel.Controls.Add(this.TramitacaoDataEnvioLabel);
            this.DadosEnvioPanel.Controls.Add(this.TramitacaoIncluirObjetivoButton);
            this.DadosEnvioPanel.Controls.Add(this.TramitacaoObjetivoComboBox);
            this.DadosEnvioPanel.Controls.Add(this.TramitacaoObjetivoLabel);
            this.DadosEnvioPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DadosEnvioPanel.Location = new System.Drawing.Point(0, 120);
            this.DadosEnvioPanel.Name = "DadosEnvioPanel";
            this.DadosEnvioPanel.Size = new System.Drawing.Size(750, 44);
            this.DadosEnvioPanel.TabIndex = 9;
            // 
            // CalcularPrazosButton
            // 
            this.CalcularPrazosButton.Location = new System.Drawing.Point(558, 18);
            this.CalcularPrazosButton.Name = "CalcularPrazosButton";
            this.CalcularPrazosButton.Size = new System.Drawing.Size(28, 23);
            this.CalcularPrazosButton.TabIndex = 25;
            this.CalcularPrazosButton.Text = "...";
            this.CalcularPrazosButton.UseVisualStyleBackColor = true;
            this.CalcularPrazosButton.Click += new System.EventHandler(this.CalcularPrazosButtonClick);
            // 
            // TramitacaoDataPrazoTextBox
            // 
            this.TramitacaoDataPrazoTextBox.Location = new System.Drawing.Point(473, 20);
            this.TramitacaoDataPrazoTextBox.Mask = "99/99/9999";
            this.TramitacaoDataPrazoTextBox.Name = "TramitacaoDataPrazoTextBox";
            this.TramitacaoDataPrazoTextBox.Required = false;
            this.TramitacaoDataPrazoTextBox.Size = new System.Drawing.Size(79, 20);
            this.TramitacaoDataPrazoTextBox.TabIndex = 22;
            // 
            // TramitacaoDataPrazoLabel
            // 
            this.TramitacaoDataPrazoLabel.AutoSize = true;
            this.TramitacaoDataPrazoLabel.Location = new System.Drawing.Point(470, 4);
            this.TramitacaoDataPrazoLabel.Name = "TramitacaoDataPrazoLabel";
            this.TramitacaoDataPrazoLabel.Size = new System.Drawing.Size(60, 13);
            this.TramitacaoDataPrazoLabel.TabIndex = 21;
            this.TramitacaoDataPrazoLabel.Text = "Data Prazo";
            // 
            // TramitacaoDataEnvioTextBox
            // 
            this.TramitacaoDataEnvioTextBox.Location = new System.Drawing.Point(314, 19);
            this.TramitacaoDataEnvioTextBox.Mask = "99/99/9999";
            this.TramitacaoDataEnvioTextBox.Name = "TramitacaoDataEnvioTextBox";
            this.TramitacaoDataEnvioTextBox.Required = false;
            this.TramitacaoDataEnvioTextBox.Size = new System.Drawing.Size(79, 20);
            this.TramitacaoDataEnvioTextBox.TabIndex = 20;
            // 
            // TramitacaoDataEnvioLabel
            // 
            this.TramitacaoDataEnvioLabel.AutoSize = true;
            this.TramitacaoDataEnvioLabel.Location = new System.Drawing.Point(311, 3);
            this.TramitacaoDataEnvioLabel.Name = "TramitacaoDataEnvioLabel";
            this.TramitacaoDataEnvioLabel.Size = new System.Drawing.Size(60, 13);
            this.TramitacaoDataEnvioLabel.TabIndex = 19;
            this.TramitacaoDataEnvioLabel.Text = "Data Envio";
            // 
            // TramitacaoIncluirObjetivoButton
            // 
            this.TramitacaoIncluirObjetivoButton.Location = new System.Drawing.Point(228, 17);
            this.TramitacaoIncluirObjetivoButton.Name = "TramitacaoIncluirObjetivoButton";
            this.TramitacaoIncluirObjetivoButton.Size = new System.Drawing.Size(24, 23);
            this.TramitacaoIncluirObjetivoButton.TabIndex = 18;
            this.TramitacaoIncluirObjetivoButton.Text = "...";
            this.TramitacaoIncluirObjetivoButton.UseVisualStyleBackColor = true;
            this.TramitacaoIncluirObjetivoButton.Click += new System.EventHandler(this.TramitacaoIncluirObjetivoButtonClick);
            // 
            // TramitacaoObjetivoComboBox
            // 
            this.TramitacaoObjetivoComboBox.DataSource = this.ObjetivoListaSource;
            this.TramitacaoObjetivoComboBox.DisplayMember = "Descricao";
            this.TramitacaoObjetivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TramitacaoObjetivoComboBox.FormattingEnabled = true;
            this.TramitacaoObjetivoComboBox.Location = new System.Drawing.Point(5, 19);
            this.TramitacaoObjetivoComboBox.Name = "TramitacaoObjetivoComboBox";
            this.TramitacaoObjetivoComboBox.Size = new System.Drawing.Size(216, 21);
            this.TramitacaoObjetivoComboBox.TabIndex = 17;
            this.TramitacaoObjetivoComboBox.ValueMember = "Id";
            // 
            // ObjetivoListaSource
            // 
            this.ObjetivoListaSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TipoPorAutorListaViewModel);
            // 
            // TramitacaoObjetivoLabel
            // 
            this.TramitacaoObjetivoLabel.AutoSize = true;
            this.TramitacaoObjetivoLabel.Location = new System.Drawing.Point(2, 3);
            this.TramitacaoObjetivoLabel.Name = "TramitacaoObjetivoLabel";
            this.TramitacaoObjetivoLabel.Size = new System.Drawing.Size(46, 13);
            this.TramitacaoObjetivoLabel.TabIndex = 16;
            this.TramitacaoObjetivoLabel.Text = "Objetivo";
            // 
            // IncluirRemetenteContextMenuStrip
            // 
            this.IncluirRemetenteContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoresIncluirRemetenteCorrespondenteMenuItem,
            this.AutoresIncluirDestinatarioEntidadeMenuItem});
            this.IncluirRemetenteContextMenuStrip.Name = "contextMenuStrip1";
            this.IncluirRemetenteContextMenuStrip.Size = new System.Drawing.Size(160, 48);
            // 
            // AutoresIncluirRemetenteCorrespondenteMenuItem
            // 
            this.AutoresIncluirRemetenteCorrespondenteMenuItem.Name = "AutoresIncluirRemetenteCorrespondenteMenuItem";
            this.AutoresIncluirRemetenteCorrespondenteMenuItem.Size = new System.Drawing.Size(159, 22);
            this.AutoresIncluirRemetenteCorrespondenteMenuItem.Text = "&Correspondente";
            this.AutoresIncluirRemetenteCorrespondenteMenuItem.Click += new System.EventHandler(this.IncluirRemetenteCorrespondenteMenuItemClick);
            // 
            // AutoresIncluirDestinatarioEntidadeMenuItem
            // 
            this.AutoresIncluirDestinatarioEntidadeMenuItem.Name = "AutoresIncluirDestinatarioEntidadeMenuItem";
            this.AutoresIncluirDestinatarioEntidadeMenuItem.Size = new System.Drawing.Size(159, 22);
            this.AutoresIncluirDestinatarioEntidadeMenuItem.Text = "&Entidade";
            this.AutoresIncluirDestinatarioEntidadeMenuItem.Click += new System.EventHandler(this.IncluirRemetenteEntidadeMenuItemClick);
            // 
            // EnviarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.DadosEnvioPanel);
            this.Controls.Add(this.DestinatarioGroupBox);
            this.Controls.Add(this.RemetenteGroupBox);
            this.Controls.Add(this.TipoParticipantePanel);
            this.Controls.Add(this.AutorPanel);
            this.FixedSize = true;
            this.Name = "EnviarView";
            this.Size = new System.Drawing.Size(750, 164);
            this.DestinatarioGroupBox.ResumeLayout(false);
            this.DestinatarioGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatarioAutorListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatarioTipoAutorListaSource)).EndInit();
            this.RemetenteGroupBox.ResumeLayout(false);
            this.RemetenteGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RemetenteAutorListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemetenteTipoAutorListaSource)).EndInit();
            this.DadosEnvioPanel.ResumeLayout(false);
            this.DadosEnvioPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObjetivoListaSource)).EndInit();
            this.IncluirRemetenteContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel AutorPanel;
        private System.Windows.Forms.Panel TipoParticipantePanel;
        private System.Windows.Forms.GroupBox DestinatarioGroupBox;
        private System.Windows.Forms.CheckBox ListarTodosDestinatariosCheckBox;
        private Cydebex.Siscam.Desktop.Controls.SplitButton AutoresIncluirDestinatarioSplitButton;
        private System.Windows.Forms.ComboBox DestinatarioAutorComboBox;
        private System.Windows.Forms.ComboBox DestinatarioTipoAutorComboBox;
        private System.Windows.Forms.GroupBox RemetenteGroupBox;
        private System.Windows.Forms.CheckBox ListarTodosRemetentesCheckBox;
        private Cydebex.Siscam.Desktop.Controls.SplitButton AutoresIncluirRemetenteSplitButton;
        private System.Windows.Forms.ComboBox RemetenteAutorComboBox;
        private System.Windows.Forms.ComboBox RemetenteAutorTipoComboBox;
        private System.Windows.Forms.Panel DadosEnvioPanel;
        private System.Windows.Forms.Button CalcularPrazosButton;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox TramitacaoDataPrazoTextBox;
        private System.Windows.Forms.Label TramitacaoDataPrazoLabel;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox TramitacaoDataEnvioTextBox;
        private System.Windows.Forms.Label TramitacaoDataEnvioLabel;
        private System.Windows.Forms.Button TramitacaoIncluirObjetivoButton;
        private System.Windows.Forms.ComboBox TramitacaoObjetivoComboBox;
        private System.Windows.Forms.Label TramitacaoObjetivoLabel;
        private System.Windows.Forms.BindingSource DestinatarioAutorListaSource;
        private System.Windows.Forms.BindingSource DestinatarioTipoAutorListaSource;
        private System.Windows.Forms.BindingSource RemetenteAutorListaSource;
        private System.Windows.Forms.BindingSource RemetenteTipoAutorListaSource;
        private System.Windows.Forms.BindingSource ObjetivoListaSource;
        private System.Windows.Forms.CheckBox RemetenteUsarAutorCheckBox;
        private System.Windows.Forms.ContextMenuStrip IncluirRemetenteContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem AutoresIncluirRemetenteCorrespondenteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AutoresIncluirDestinatarioEntidadeMenuItem;
    }
}
