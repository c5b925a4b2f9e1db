namespace Cydebex.Siscam.Desktop.Views.Documentos
{
	public partial class CadastrarView
	{

		private void InitializeComponentPart3 ()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();

		   //
			// PublicacoesVolumeTextBox
			// 
			this.PublicacoesVolumeTextBox.Name = "PublicacoesVolumeTextBox";
			this.PublicacoesVolumeTextBox.RegexPattern = "^\\d+$";
			this.PublicacoesVolumeTextBox.Required = false;
			this.PublicacoesVolumeTextBox.Size = new System.Drawing.Size(40, 20);
			this.PublicacoesVolumeTextBox.TabIndex = 8;

			// 
			// PublicacoesEdicaoTextBox
			// 
			this.PublicacoesEdicaoTextBox.BaseText = "";
			this.PublicacoesEdicaoTextBox.Location = new System.Drawing.Point(287, 17);
			this.PublicacoesEdicaoTextBox.MaxLength = 8;
			this.PublicacoesEdicaoTextBox.Name = "PublicacoesEdicaoTextBox";
			this.PublicacoesEdicaoTextBox.RegexPattern = "^\\d+$";
			this.PublicacoesEdicaoTextBox.Required = false;
			this.PublicacoesEdicaoTextBox.Size = new System.Drawing.Size(40, 20);
			this.PublicacoesEdicaoTextBox.TabIndex = 6;
			// 
			// PublicacoesDataTextBox
			// 
			this.PublicacoesDataTextBox.AccessibleName = "Data";
			this.PublicacoesDataTextBox.Location = new System.Drawing.Point(224, 17);
			this.PublicacoesDataTextBox.Mask = "99/99/9999";
			this.PublicacoesDataTextBox.Name = "PublicacoesDataTextBox";
			this.PublicacoesDataTextBox.Required = true;
			this.PublicacoesDataTextBox.Size = new System.Drawing.Size(60, 20);
			this.PublicacoesDataTextBox.TabIndex = 4;
			// 
			// PublicacoesAcoesTool
			// 
			this.PublicacoesAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			this.PublicacoesAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.PublicacoesAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.PublicacoesAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.PublicacoesAcoesIncluirToolButton,
			this.PublicacoesAcoesExcluirToolButton});
			this.PublicacoesAcoesTool.Location = new System.Drawing.Point(902, 3);
			this.PublicacoesAcoesTool.Name = "PublicacoesAcoesTool";
			this.PublicacoesAcoesTool.Size = new System.Drawing.Size(37, 231);
			this.PublicacoesAcoesTool.TabIndex = 1;
			// 
			// PublicacoesAcoesIncluirToolButton
			// 
			this.PublicacoesAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PublicacoesAcoesIncluirToolButton.Image = ((System.Drawing.Image)(Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir));
			this.PublicacoesAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PublicacoesAcoesIncluirToolButton.Name = "PublicacoesAcoesIncluirToolButton";
			this.PublicacoesAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
			this.PublicacoesAcoesIncluirToolButton.Text = "Incluir";
			this.PublicacoesAcoesIncluirToolButton.ToolTipText = "Incluir";
			this.PublicacoesAcoesIncluirToolButton.Click += new System.EventHandler(this.PublicacoesAcoesIncluirToolButtonClick);
			// 
			// PublicacoesAcoesExcluirToolButton
			// 
			this.PublicacoesAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PublicacoesAcoesExcluirToolButton.Image = ((System.Drawing.Image)(Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir));
			this.PublicacoesAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PublicacoesAcoesExcluirToolButton.Name = "PublicacoesAcoesExcluirToolButton";
			this.PublicacoesAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
			this.PublicacoesAcoesExcluirToolButton.Text = "Apagar";
			this.PublicacoesAcoesExcluirToolButton.ToolTipText = "Excluir";
			this.PublicacoesAcoesExcluirToolButton.Click += new System.EventHandler(this.PublicacoesAcoesExcluirToolButtonClick);
            // 
			// DatasTabPage
			// 
			this.DatasTabPage.Controls.Add(this.DocumentoDataListaGridView);
			this.DatasTabPage.Controls.Add(this.DatasPanel);
			this.DatasTabPage.Controls.Add(this.DatasAcoesTool);
			this.DatasTabPage.Location = new System.Drawing.Point(4, 22);
			this.DatasTabPage.Name = "DatasTabPage";
			this.DatasTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.DatasTabPage.Size = new System.Drawing.Size(942, 237);
			this.DatasTabPage.TabIndex = 6;
			this.DatasTabPage.Text = "Datas adicionais";
			this.DatasTabPage.UseVisualStyleBackColor = true;
			// 
			// DocumentoDataListaGridView
			// 
			this.DocumentoDataListaGridView.AllowUserToAddRows = false;
			this.DocumentoDataListaGridView.AllowUserToDeleteRows = false;
			this.DocumentoDataListaGridView.AutoGenerateColumns = false;
			this.DocumentoDataListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DocumentoDataListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.tipoDataGridViewTextBoxColumn3,
			this.dataDataGridViewTextBoxColumn3,
			this.horaDataGridViewTextBoxColumn3});
			this.DocumentoDataListaGridView.DataSource = this.DocumentoDataViewSource;
			this.DocumentoDataListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocumentoDataListaGridView.Location = new System.Drawing.Point(3, 45);
			this.DocumentoDataListaGridView.Name = "DocumentoDataListaGridView";
			this.DocumentoDataListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DocumentoDataListaGridView.Size = new System.Drawing.Size(899, 189);
			this.DocumentoDataListaGridView.TabIndex = 2;
			this.DocumentoDataListaGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DocumentoDataListaGridViewCellFormatting);
			// 
			// tipoDataGridViewTextBoxColumn3
			// 
			this.tipoDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.tipoDataGridViewTextBoxColumn3.DataPropertyName = "Tipo";
			dataGridViewCellStyle1.Format = "dd/MM/yyyy";
			this.tipoDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle1;
			this.tipoDataGridViewTextBoxColumn3.HeaderText = "Tipo";
			this.tipoDataGridViewTextBoxColumn3.Name = "tipoDataGridViewTextBoxColumn3";
			this.tipoDataGridViewTextBoxColumn3.ReadOnly = true;
			// 
			// dataDataGridViewTextBoxColumn3
			// 
			this.dataDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataDataGridViewTextBoxColumn3.DataPropertyName = "Data";
			this.dataDataGridViewTextBoxColumn3.HeaderText = "Data";
			this.dataDataGridViewTextBoxColumn3.Mask = "99/99/9999";
			this.dataDataGridViewTextBoxColumn3.Name = "dataDataGridViewTextBoxColumn3";
			this.dataDataGridViewTextBoxColumn3.PromptChar = '_';
			this.dataDataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataDataGridViewTextBoxColumn3.SkipLiterals = false;
			this.dataDataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataDataGridViewTextBoxColumn3.ValidatingType = typeof(string);
			// 
			// horaDataGridViewTextBoxColumn3
			// 
			this.horaDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.horaDataGridViewTextBoxColumn3.DataPropertyName = "Hora";
			dataGridViewCellStyle2.Format = "t";
			this.horaDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle2;
			this.horaDataGridViewTextBoxColumn3.HeaderText = "Hora";
			this.horaDataGridViewTextBoxColumn3.Mask = "99:99";
			this.horaDataGridViewTextBoxColumn3.Name = "horaDataGridViewTextBoxColumn3";
			this.horaDataGridViewTextBoxColumn3.PromptChar = '_';
			this.horaDataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.horaDataGridViewTextBoxColumn3.SkipLiterals = false;
			this.horaDataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.horaDataGridViewTextBoxColumn3.ValidatingType = typeof(string);
			this.horaDataGridViewTextBoxColumn3.Width = 55;
			// 
			// DocumentoDataViewSource
			// 
			this.DocumentoDataViewSource.AllowNew = false;
			this.DocumentoDataViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.DocumentoDataViewModel);
			// 
			// DatasPanel
			// 
			this.DatasPanel.AutoSize = true;
			this.DatasPanel.Controls.Add(this.DatasTipoButton);
			this.DatasPanel.Controls.Add(this.DocumentoDataTipoComboBox);
			this.DatasPanel.Controls.Add(this.DatasDataLabel);
			this.DatasPanel.Controls.Add(this.DatasTipoLabel);
			this.DatasPanel.Controls.Add(this.DocumentoDataTextBox);
			this.DatasPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.DatasPanel.Location = new System.Drawing.Point(3, 3);
			this.DatasPanel.Name = "DatasPanel";
			this.DatasPanel.Size = new System.Drawing.Size(899, 42);
			this.DatasPanel.TabIndex = 0;
			// 
			// DatasTipoButton
			// 
			this.DatasTipoButton.AccessibleDescription = "Incluir tipo de data";
			this.DatasTipoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DatasTipoButton.Location = new System.Drawing.Point(806, 16);
			this.DatasTipoButton.Name = "DatasTipoButton";
			this.DatasTipoButton.Size = new System.Drawing.Size(24, 23);
			this.DatasTipoButton.TabIndex = 2;
			this.DatasTipoButton.Text = "...";
			this.DatasTipoButton.UseVisualStyleBackColor = true;
			this.DatasTipoButton.Click += new System.EventHandler(this.DocumentoDataTipoButtonClick);
			// 
			// DocumentoDataTipoComboBox
			// 
			this.DocumentoDataTipoComboBox.AccessibleName = "Veículo";
			this.DocumentoDataTipoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DocumentoDataTipoComboBox.DataSource = this.DocumentoDataListaSource;
			this.DocumentoDataTipoComboBox.DisplayMember = "Descricao";
			this.DocumentoDataTipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DocumentoDataTipoComboBox.DropDownWidth = 250;
			this.DocumentoDataTipoComboBox.FormattingEnabled = true;
			this.DocumentoDataTipoComboBox.Location = new System.Drawing.Point(615, 18);
			this.DocumentoDataTipoComboBox.Name = "DocumentoDataTipoComboBox";
			this.DocumentoDataTipoComboBox.Size = new System.Drawing.Size(185, 21);
			this.DocumentoDataTipoComboBox.TabIndex = 1;
			this.DocumentoDataTipoComboBox.ValueMember = "Id";
			// 
			// DocumentoDataListaSource
			// 
			this.DocumentoDataListaSource.AllowNew = false;
			this.DocumentoDataListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// DatasDataLabel
			// 
			this.DatasDataLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DatasDataLabel.AutoSize = true;
			this.DatasDataLabel.Location = new System.Drawing.Point(833, 2);
			this.DatasDataLabel.Name = "DatasDataLabel";
			this.DatasDataLabel.Size = new System.Drawing.Size(30, 13);
			this.DatasDataLabel.TabIndex = 3;
			this.DatasDataLabel.Text = "Data";
			// 
			// DatasTipoLabel
			// 
			this.DatasTipoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DatasTipoLabel.AutoSize = true;
			this.DatasTipoLabel.Location = new System.Drawing.Point(612, 2);
			this.DatasTipoLabel.Name = "DatasTipoLabel";
			this.DatasTipoLabel.Size = new System.Drawing.Size(28, 13);
			this.DatasTipoLabel.TabIndex = 0;
			this.DatasTipoLabel.Text = "Tipo";
			// 
			// DocumentoDataTextBox
			// 
			this.DocumentoDataTextBox.AccessibleName = "Data";
			this.DocumentoDataTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DocumentoDataTextBox.Location = new System.Drawing.Point(836, 18);
			this.DocumentoDataTextBox.Mask = "99/99/9999";
			this.DocumentoDataTextBox.Name = "DocumentoDataTextBox";
			this.DocumentoDataTextBox.Required = true;
			this.DocumentoDataTextBox.Size = new System.Drawing.Size(60, 20);
			this.DocumentoDataTextBox.TabIndex = 4;
			// 
			// DatasAcoesTool
			// 
			this.DatasAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			this.DatasAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.DatasAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.DatasAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.DatasAcoesIncluirToolButton,
			this.DatasAcoesExcluirToolButton});
			this.DatasAcoesTool.Location = new System.Drawing.Point(902, 3);
			this.DatasAcoesTool.Name = "DatasAcoesTool";
			this.DatasAcoesTool.Size = new System.Drawing.Size(37, 231);
			this.DatasAcoesTool.TabIndex = 1;
			// 
			// DatasAcoesIncluirToolButton
			// 
			this.DatasAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.DatasAcoesIncluirToolButton.Image = ((System.Drawing.Image)(Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir));
			this.DatasAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DatasAcoesIncluirToolButton.Name = "DatasAcoesIncluirToolButton";
			this.DatasAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
			this.DatasAcoesIncluirToolButton.Text = "Incluir";
			this.DatasAcoesIncluirToolButton.ToolTipText = "Incluir";
			this.DatasAcoesIncluirToolButton.Click += new System.EventHandler(this.DocumentoDataAcoesIncluirToolButtonClick);
			// 
			// DatasAcoesExcluirToolButton
			// 
			this.DatasAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.DatasAcoesExcluirToolButton.Image = ((System.Drawing.Image)(Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir));
			this.DatasAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.DatasAcoesExcluirToolButton.Name = "DatasAcoesExcluirToolButton";
			this.DatasAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
			this.DatasAcoesExcluirToolButton.Text = "Apagar";
			this.DatasAcoesExcluirToolButton.ToolTipText = "Excluir";
			this.DatasAcoesExcluirToolButton.Click += new System.EventHandler(this.DocumentoDataAcoesExcluirToolButtonClick);
			// 
			// SessoesTabPage
			// 
			this.SessoesTabPage.Controls.Add(this.SessoesListaGridView);
			this.SessoesTabPage.Controls.Add(this.OpcoesSessoesPanel);
			this.SessoesTabPage.Controls.Add(this.SessoesAcoesTool);
			this.SessoesTabPage.Location = new System.Drawing.Point(4, 22);
			this.SessoesTabPage.Name = "SessoesTabPage";
			this.SessoesTabPage.Size = new System.Drawing.Size(942, 237);
			this.SessoesTabPage.TabIndex = 7;
			this.SessoesTabPage.Text = "Sessões";
			this.SessoesTabPage.UseVisualStyleBackColor = true;
			// 
			// SessoesListaGridView
			// 
			this.SessoesListaGridView.AllowUserToAddRows = false;
			this.SessoesListaGridView.AllowUserToDeleteRows = false;
			this.SessoesListaGridView.AutoGenerateColumns = false;
			this.SessoesListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.publicarSessoesDataGridViewCheckBox,
			this.documentoDataGridViewTextBoxColumn2,
			this.composicaoDataGridViewTextBoxColumn1,
			this.faseDataGridViewTextBoxColumn1});
			this.SessoesListaGridView.DataSource = this.DocumentosSessoesViewSource;
			this.SessoesListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SessoesListaGridView.Location = new System.Drawing.Point(0, 41);
			this.SessoesListaGridView.Name = "SessoesListaGridView";
			this.SessoesListaGridView.Size = new System.Drawing.Size(905, 196);
			this.SessoesListaGridView.TabIndex = 6;
			// 
			// publicarSessoesDataGridViewCheckBox
			// 
			this.publicarSessoesDataGridViewCheckBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.publicarSessoesDataGridViewCheckBox.DataPropertyName = "Publicar";
			this.publicarSessoesDataGridViewCheckBox.HeaderText = "Publicar";
			this.publicarSessoesDataGridViewCheckBox.Name = "publicarSessoesDataGridViewCheckBox";
			this.publicarSessoesDataGridViewCheckBox.Width = 51;
			// 
			// documentoDataGridViewTextBoxColumn2
			// 
			this.documentoDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.documentoDataGridViewTextBoxColumn2.DataPropertyName = "Documento";
			this.documentoDataGridViewTextBoxColumn2.HeaderText = "Documento";
			this.documentoDataGridViewTextBoxColumn2.Name = "documentoDataGridViewTextBoxColumn2";
			this.documentoDataGridViewTextBoxColumn2.ReadOnly = true;
			// 
			// composicaoDataGridViewTextBoxColumn1
			// 
			this.composicaoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.composicaoDataGridViewTextBoxColumn1.DataPropertyName = "Composicao";
			this.composicaoDataGridViewTextBoxColumn1.DataSource = this.ComposicaoListaSource;
			this.composicaoDataGridViewTextBoxColumn1.DisplayMember = "Descricao";
			this.composicaoDataGridViewTextBoxColumn1.HeaderText = "Composição";
			this.composicaoDataGridViewTextBoxColumn1.Name = "composicaoDataGridViewTextBoxColumn1";
			this.composicaoDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.composicaoDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.composicaoDataGridViewTextBoxColumn1.ValueMember = "Id";
			this.composicaoDataGridViewTextBoxColumn1.Width = 90;
			// 
			// faseDataGridViewTextBoxColumn1
			// 
			this.faseDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.faseDataGridViewTextBoxColumn1.DataPropertyName = "Fase";
			this.faseDataGridViewTextBoxColumn1.DataSource = this.MateriasFaseListaSource;
			this.faseDataGridViewTextBoxColumn1.DisplayMember = "Descricao";
			this.faseDataGridViewTextBoxColumn1.HeaderText = "Fase";
			this.faseDataGridViewTextBoxColumn1.Name = "faseDataGridViewTextBoxColumn1";
			this.faseDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.faseDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.faseDataGridViewTextBoxColumn1.ValueMember = "Id";
			this.faseDataGridViewTextBoxColumn1.Width = 55;
			// 
			// DocumentosSessoesViewSource
			// 
			this.DocumentosSessoesViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.DocumentoSessaoViewModel);
			// 
			// OpcoesSessoesPanel
			// 
			this.OpcoesSessoesPanel.AutoSize = true;
			this.OpcoesSessoesPanel.Controls.Add(this.SessoesComposicaoSessaoComboBox);
			this.OpcoesSessoesPanel.Controls.Add(this.SessoesComposicaoSessaoLabel);
			this.OpcoesSessoesPanel.Controls.Add(this.SessoesFaseSessaoComboBox);
			this.OpcoesSessoesPanel.Controls.Add(this.SessoesFaseSessaoLabel);
			this.OpcoesSessoesPanel.Controls.Add(this.SessoesDocumentoSessaoComboBox);
			this.OpcoesSessoesPanel.Controls.Add(this.SessoesDocumentoSessaoLabel);
			this.OpcoesSessoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.OpcoesSessoesPanel.Location = new System.Drawing.Point(0, 0);
			this.OpcoesSessoesPanel.Name = "OpcoesSessoesPanel";
			this.OpcoesSessoesPanel.Size = new System.Drawing.Size(905, 41);
			this.OpcoesSessoesPanel.TabIndex = 3;
			// 
			// SessoesComposicaoSessaoComboBox
			// 
			this.SessoesComposicaoSessaoComboBox.AccessibleName = "";
			this.SessoesComposicaoSessaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SessoesComposicaoSessaoComboBox.DataSource = this.ComposicaoListaSource;
			this.SessoesComposicaoSessaoComboBox.DisplayMember = "Descricao";
			this.SessoesComposicaoSessaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SessoesComposicaoSessaoComboBox.DropDownWidth = 250;
			this.SessoesComposicaoSessaoComboBox.FormattingEnabled = true;
			this.SessoesComposicaoSessaoComboBox.Location = new System.Drawing.Point(267, 17);
			this.SessoesComposicaoSessaoComboBox.Name = "SessoesComposicaoSessaoComboBox";
			this.SessoesComposicaoSessaoComboBox.Size = new System.Drawing.Size(484, 21);
			this.SessoesComposicaoSessaoComboBox.TabIndex = 3;
			this.SessoesComposicaoSessaoComboBox.ValueMember = "Id";
			// 
			// SessoesComposicaoSessaoLabel
			// 
			this.SessoesComposicaoSessaoLabel.AutoSize = true;
			this.SessoesComposicaoSessaoLabel.Location = new System.Drawing.Point(264, 1);
			this.SessoesComposicaoSessaoLabel.Name = "SessoesComposicaoSessaoLabel";
			this.SessoesComposicaoSessaoLabel.Size = new System.Drawing.Size(65, 13);
			this.SessoesComposicaoSessaoLabel.TabIndex = 2;
			this.SessoesComposicaoSessaoLabel.Text = "Composição";
			// 
			// SessoesFaseSessaoComboBox
			// 
			this.SessoesFaseSessaoComboBox.AccessibleName = "Fase";
			this.SessoesFaseSessaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SessoesFaseSessaoComboBox.DataSource = this.MateriasFaseListaSource;
			this.SessoesFaseSessaoComboBox.DisplayMember = "Descricao";
			this.SessoesFaseSessaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SessoesFaseSessaoComboBox.DropDownWidth = 250;
			this.SessoesFaseSessaoComboBox.FormattingEnabled = true;
			this.SessoesFaseSessaoComboBox.Location = new System.Drawing.Point(757, 17);
			this.SessoesFaseSessaoComboBox.Name = "SessoesFaseSessaoComboBox";
			this.SessoesFaseSessaoComboBox.Size = new System.Drawing.Size(145, 21);
			this.SessoesFaseSessaoComboBox.TabIndex = 5;
			this.SessoesFaseSessaoComboBox.ValueMember = "Id";
			// 
			// SessoesFaseSessaoLabel
			// 
			this.SessoesFaseSessaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SessoesFaseSessaoLabel.AutoSize = true;
			this.SessoesFaseSessaoLabel.Location = new System.Drawing.Point(754, 1);
			this.SessoesFaseSessaoLabel.Name = "SessoesFaseSessaoLabel";
			this.SessoesFaseSessaoLabel.Size = new System.Drawing.Size(30, 13);
			this.SessoesFaseSessaoLabel.TabIndex = 4;
			this.SessoesFaseSessaoLabel.Text = "Fase";
			// 
			// SessoesDocumentoSessaoComboBox
			// 
			this.SessoesDocumentoSessaoComboBox.AccessibleName = "Documento de Sessão";
			this.SessoesDocumentoSessaoComboBox.DataSource = this.SessoesFaseListaSource;
			this.SessoesDocumentoSessaoComboBox.DisplayMember = "DescricaoCompleta";
			this.SessoesDocumentoSessaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SessoesDocumentoSessaoComboBox.DropDownWidth = 250;
			this.SessoesDocumentoSessaoComboBox.FormattingEnabled = true;
			this.SessoesDocumentoSessaoComboBox.Location = new System.Drawing.Point(3, 17);
			this.SessoesDocumentoSessaoComboBox.Name = "SessoesDocumentoSessaoComboBox";
			this.SessoesDocumentoSessaoComboBox.Size = new System.Drawing.Size(258, 21);
			this.SessoesDocumentoSessaoComboBox.TabIndex = 1;
			this.SessoesDocumentoSessaoComboBox.ValueMember = "Id";
			// 
			// SessoesFaseListaSource
			// 
			this.SessoesFaseListaSource.AllowNew = false;
			this.SessoesFaseListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.SessaoModel);
			// 
			// SessoesDocumentoSessaoLabel
			// 
			this.SessoesDocumentoSessaoLabel.AutoSize = true;
			this.SessoesDocumentoSessaoLabel.Location = new System.Drawing.Point(0, 1);
			this.SessoesDocumentoSessaoLabel.Name = "SessoesDocumentoSessaoLabel";
			this.SessoesDocumentoSessaoLabel.Size = new System.Drawing.Size(115, 13);
			this.SessoesDocumentoSessaoLabel.TabIndex = 0;
			this.SessoesDocumentoSessaoLabel.Text = "Documento de Sessão";
			// 
			// SessoesAcoesTool
			// 
			this.SessoesAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			this.SessoesAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.SessoesAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.SessoesAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.SessoesAcoesIncluirToolButton,
			this.SessoesAcoesExcluirToolButton});
			this.SessoesAcoesTool.Location = new System.Drawing.Point(905, 0);
			this.SessoesAcoesTool.Name = "SessoesAcoesTool";
			this.SessoesAcoesTool.Size = new System.Drawing.Size(37, 237);
			this.SessoesAcoesTool.TabIndex = 2;
			// 
			// SessoesAcoesIncluirToolButton
			// 
			this.SessoesAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SessoesAcoesIncluirToolButton.Image = ((System.Drawing.Image)(Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir));
			this.SessoesAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SessoesAcoesIncluirToolButton.Name = "SessoesAcoesIncluirToolButton";
			this.SessoesAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
			this.SessoesAcoesIncluirToolButton.Text = "Incluir";
			this.SessoesAcoesIncluirToolButton.ToolTipText = "Incluir";
			this.SessoesAcoesIncluirToolButton.Click += new System.EventHandler(this.SessoesAcoesIncluirToolButtonClick);
			// 
			// SessoesAcoesExcluirToolButton
			// 
			this.SessoesAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SessoesAcoesExcluirToolButton.Image = ((System.Drawing.Image)(Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir));
			this.SessoesAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SessoesAcoesExcluirToolButton.Name = "SessoesAcoesExcluirToolButton";
			this.SessoesAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
			this.SessoesAcoesExcluirToolButton.Text = "Apagar";
			this.SessoesAcoesExcluirToolButton.ToolTipText = "Excluir";
			this.SessoesAcoesExcluirToolButton.Click += new System.EventHandler(this.SessoesAcoesExcluirToolButtonClick);
			// 
			// ClassificacoesListaSource
			// 
			this.ClassificacoesListaSource.AllowNew = false;
			this.ClassificacoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// QuorunsListaSource
			// 
			this.QuorunsListaSource.AllowNew = false;
			this.QuorunsListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// RegimesListaSource
			// 
			this.RegimesListaSource.AllowNew = false;
			this.RegimesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// SessoesViewSource
			// 
			this.SessoesViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.SessaoViewModel);
			// 
			// AssuntoPanel
			// 
			this.AssuntoPanel.Controls.Add(this.AssuntoTextBox);
			this.AssuntoPanel.Controls.Add(this.AssuntoLabel);
			this.AssuntoPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.AssuntoPanel.Location = new System.Drawing.Point(0, 126);
			this.AssuntoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.AssuntoPanel.Name = "AssuntoPanel";
			this.AssuntoPanel.Size = new System.Drawing.Size(950, 80);
			this.AssuntoPanel.TabIndex = 2;
			// 
			// AssuntoTextBox
			// 
			this.AssuntoTextBox.AcceptsReturn = true;
			this.AssuntoTextBox.AccessibleDescription = "Assunto";
			this.AssuntoTextBox.AccessibleName = "Assunto";
			this.AssuntoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.AssuntoTextBox.BaseText = "";
			this.AssuntoTextBox.Location = new System.Drawing.Point(6, 18);
			this.AssuntoTextBox.MaxLength = 2048;
			this.AssuntoTextBox.Multiline = true;
			this.AssuntoTextBox.Name = "AssuntoTextBox";
			this.AssuntoTextBox.Required = false;
			this.AssuntoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.AssuntoTextBox.Size = new System.Drawing.Size(941, 59);
			this.AssuntoTextBox.SpellCheckEnabled = true;
			this.AssuntoTextBox.TabIndex = 1;
			// 
			// AssuntoLabel
			// 
			this.AssuntoLabel.AutoSize = true;
			this.AssuntoLabel.Location = new System.Drawing.Point(3, 2);
			this.AssuntoLabel.Name = "AssuntoLabel";
			this.AssuntoLabel.Size = new System.Drawing.Size(45, 13);
			this.AssuntoLabel.TabIndex = 0;
			this.AssuntoLabel.Text = "Assunto";
			// 
			// ObservacoesPanel
			// 
			this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
			this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
			this.ObservacoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ObservacoesPanel.Location = new System.Drawing.Point(0, 206);
			this.ObservacoesPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ObservacoesPanel.Name = "ObservacoesPanel";
			this.ObservacoesPanel.Size = new System.Drawing.Size(950, 80);
			this.ObservacoesPanel.TabIndex = 3;
			// 
			// ObservacoesTextBox
			// 
			this.ObservacoesTextBox.AcceptsReturn = true;
			this.ObservacoesTextBox.AccessibleDescription = "Observações";
			this.ObservacoesTextBox.AccessibleName = "Observações";
			this.ObservacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ObservacoesTextBox.BaseText = "";
			this.ObservacoesTextBox.Location = new System.Drawing.Point(6, 19);
			this.ObservacoesTextBox.MaxLength = 2048;
			this.ObservacoesTextBox.Multiline = true;
			this.ObservacoesTextBox.Name = "ObservacoesTextBox";
			this.ObservacoesTextBox.Required = false;
			this.ObservacoesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ObservacoesTextBox.Size = new System.Drawing.Size(940, 59);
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
			// CadastroFlowPanel
			// 
			this.CadastroFlowPanel.AutoSize = true;
			this.CadastroFlowPanel.Controls.Add(this.TemplatePanel);
			this.CadastroFlowPanel.Controls.Add(this.PlanoClassificacaoPanel);
			this.CadastroFlowPanel.Controls.Add(this.ProtocoloPanel);
			this.CadastroFlowPanel.Controls.Add(this.NumeroPanel);
			this.CadastroFlowPanel.Controls.Add(this.AnoPanel);
			this.CadastroFlowPanel.Controls.Add(this.IdentificacaoPanel);
			this.CadastroFlowPanel.Controls.Add(this.DataPanel);
			this.CadastroFlowPanel.Controls.Add(this.DataPrevisaoPanel);
			this.CadastroFlowPanel.Controls.Add(this.ProcessoPanel);
			this.CadastroFlowPanel.Controls.Add(this.TipoPanel);
			this.CadastroFlowPanel.Controls.Add(this.SituacaoPanel);
			this.CadastroFlowPanel.Controls.Add(this.RegimePanel);
			this.CadastroFlowPanel.Controls.Add(this.QuorumPanel);
			this.CadastroFlowPanel.Controls.Add(this.DiscussaoPanel);
			this.CadastroFlowPanel.Controls.Add(this.VotacaoPanel);
			this.CadastroFlowPanel.Controls.Add(this.NumeroAdicionalPanel);
			this.CadastroFlowPanel.Controls.Add(this.ValorPanel);
			this.CadastroFlowPanel.Controls.Add(this.FuncionarioResponsavelPanel);
			this.CadastroFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.CadastroFlowPanel.Location = new System.Drawing.Point(0, 0);
			this.CadastroFlowPanel.Margin = new System.Windows.Forms.Padding(0);
			this.CadastroFlowPanel.Name = "CadastroFlowPanel";
			this.CadastroFlowPanel.Size = new System.Drawing.Size(950, 126);
			this.CadastroFlowPanel.TabIndex = 1;
			// 
			// TemplatePanel
			// 
			this.TemplatePanel.AutoSize = true;
			this.TemplatePanel.Controls.Add(this.TemplateLabel);
			this.TemplatePanel.Controls.Add(this.TemplateComboBox);
			this.TemplatePanel.Location = new System.Drawing.Point(0, 0);
			this.TemplatePanel.Margin = new System.Windows.Forms.Padding(0);
			this.TemplatePanel.Name = "TemplatePanel";
			this.TemplatePanel.Size = new System.Drawing.Size(183, 42);
			this.TemplatePanel.TabIndex = 0;
			this.TemplatePanel.Visible = false;
			// 
			// TemplateLabel
			// 
			this.TemplateLabel.AutoSize = true;
			this.TemplateLabel.Location = new System.Drawing.Point(3, 2);
			this.TemplateLabel.Name = "TemplateLabel";
			this.TemplateLabel.Size = new System.Drawing.Size(51, 13);
			this.TemplateLabel.TabIndex = 0;
			this.TemplateLabel.Text = "Template";
			// 
			// TemplateComboBox
			// 
			this.TemplateComboBox.AccessibleName = "Tipo";
			this.TemplateComboBox.DataSource = this.TemplatesListaSource;
			this.TemplateComboBox.DisplayMember = "Descricao";
			this.TemplateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TemplateComboBox.FormattingEnabled = true;
			this.TemplateComboBox.Location = new System.Drawing.Point(6, 18);
			this.TemplateComboBox.Name = "TemplateComboBox";
			this.TemplateComboBox.Size = new System.Drawing.Size(174, 21);
			this.TemplateComboBox.TabIndex = 1;
			this.TemplateComboBox.ValueMember = "Id";
			// 
			// TemplatesListaSource
			// 
			this.TemplatesListaSource.AllowNew = false;
			this.TemplatesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TemplateDocumentoModel);
			this.TemplatesListaSource.PositionChanged += new System.EventHandler(this.TemplatesListaSourceChanged);
			// 
			// PlanoClassificacaoPanel
			// 
			this.PlanoClassificacaoPanel.AutoSize = true;
			this.PlanoClassificacaoPanel.Controls.Add(this.PlanoClassificacaoValorLabel);
			this.PlanoClassificacaoPanel.Controls.Add(this.PlanoClassificacaoLabel);
			this.PlanoClassificacaoPanel.Location = new System.Drawing.Point(183, 0);
			this.PlanoClassificacaoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.PlanoClassificacaoPanel.Name = "PlanoClassificacaoPanel";
			this.PlanoClassificacaoPanel.Size = new System.Drawing.Size(198, 36);
			this.PlanoClassificacaoPanel.TabIndex = 1;
			this.PlanoClassificacaoPanel.Visible = false;
			// 
			// PlanoClassificacaoValorLabel
			// 
			this.PlanoClassificacaoValorLabel.AutoSize = true;
			this.PlanoClassificacaoValorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PlanoClassificacaoValorLabel.Location = new System.Drawing.Point(23, 19);
			this.PlanoClassificacaoValorLabel.Name = "PlanoClassificacaoValorLabel";
			this.PlanoClassificacaoValorLabel.Size = new System.Drawing.Size(172, 17);
			this.PlanoClassificacaoValorLabel.TabIndex = 3;
			this.PlanoClassificacaoValorLabel.TabStop = true;
			this.PlanoClassificacaoValorLabel.Text = "Plano de Classificação";
			this.PlanoClassificacaoValorLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PlanoClassificacaoValorLabelClicked);
			// 
			// PlanoClassificacaoLabel
			// 
			this.PlanoClassificacaoLabel.AutoSize = true;
			this.PlanoClassificacaoLabel.Location = new System.Drawing.Point(3, 2);
			this.PlanoClassificacaoLabel.Name = "PlanoClassificacaoLabel";
			this.PlanoClassificacaoLabel.Size = new System.Drawing.Size(114, 13);
			this.PlanoClassificacaoLabel.TabIndex = 0;
			this.PlanoClassificacaoLabel.Text = "Plano de Classificação";
			this.PlanoClassificacaoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ProtocoloPanel
			// 
			this.ProtocoloPanel.AutoSize = true;
			this.ProtocoloPanel.Controls.Add(this.ProtocoloValorLabel);
			this.ProtocoloPanel.Controls.Add(this.ProtocoloLabel);
			this.ProtocoloPanel.Location = new System.Drawing.Point(381, 0);
			this.ProtocoloPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ProtocoloPanel.Name = "ProtocoloPanel";
			this.ProtocoloPanel.Size = new System.Drawing.Size(102, 38);
			this.ProtocoloPanel.TabIndex = 2;
			this.ProtocoloPanel.Visible = false;
			// 
			// ProtocoloValorLabel
			// 
			this.ProtocoloValorLabel.AutoSize = true;
			this.ProtocoloValorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.ProtocoloValorLabel.Location = new System.Drawing.Point(22, 21);
			this.ProtocoloValorLabel.Name = "ProtocoloValorLabel";
			this.ProtocoloValorLabel.Size = new System.Drawing.Size(77, 17);
			this.ProtocoloValorLabel.TabIndex = 2;
			this.ProtocoloValorLabel.Text = "Protocolo";
			// 
			// ProtocoloLabel
			// 
			this.ProtocoloLabel.AutoSize = true;
			this.ProtocoloLabel.Location = new System.Drawing.Point(3, 2);
			this.ProtocoloLabel.Name = "ProtocoloLabel";
			this.ProtocoloLabel.Size = new System.Drawing.Size(52, 13);
			this.ProtocoloLabel.TabIndex = 0;
			this.ProtocoloLabel.Text = "Protocolo";
			this.ProtocoloLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// NumeroPanel
			// 
			this.NumeroPanel.AutoSize = true;
			this.NumeroPanel.Controls.Add(this.NumeroTextBox);
			this.NumeroPanel.Controls.Add(this.NumeroLabel);
			this.NumeroPanel.Location = new System.Drawing.Point(483, 0);
			this.NumeroPanel.Margin = new System.Windows.Forms.Padding(0);
			this.NumeroPanel.Name = "NumeroPanel";
			this.NumeroPanel.Size = new System.Drawing.Size(55, 41);
			this.NumeroPanel.TabIndex = 3;
			// 
			// NumeroTextBox
			// 
			this.NumeroTextBox.AccessibleName = "Numero";
			this.NumeroTextBox.BaseText = "";
			this.NumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.NumeroTextBox.Location = new System.Drawing.Point(6, 18);
			this.NumeroTextBox.MaxLength = 8;
			this.NumeroTextBox.Name = "NumeroTextBox";
			this.NumeroTextBox.RegexPattern = "^\\d+[a-zA-Z]{0,1}$";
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
			this.NumeroLabel.TabIndex = 2;
			this.NumeroLabel.Text = "Número";
			// 
			// AnoPanel
			// 
			this.AnoPanel.AutoSize = true;
			this.AnoPanel.Controls.Add(this.AnoTextBox);
			this.AnoPanel.Controls.Add(this.AnoLabel);
			this.AnoPanel.Location = new System.Drawing.Point(538, 0);
			this.AnoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.AnoPanel.Name = "AnoPanel";
			this.AnoPanel.Size = new System.Drawing.Size(57, 41);
			this.AnoPanel.TabIndex = 4;
			// 
			// AnoTextBox
			// 
			this.AnoTextBox.AccessibleName = "Ano";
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
			// IdentificacaoPanel
			// 
			this.IdentificacaoPanel.AutoSize = true;
			this.IdentificacaoPanel.Controls.Add(this.IdentificacaoTextBox);
			this.IdentificacaoPanel.Controls.Add(this.IdentificacaoLabel);
			this.IdentificacaoPanel.Location = new System.Drawing.Point(595, 0);
			this.IdentificacaoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.IdentificacaoPanel.Name = "IdentificacaoPanel";
			this.IdentificacaoPanel.Size = new System.Drawing.Size(160, 40);
			this.IdentificacaoPanel.TabIndex = 5;
			// 
			// IdentificacaoTextBox
			// 
			this.IdentificacaoTextBox.AccessibleName = "Identificação";
			this.IdentificacaoTextBox.BaseText = "";
			this.IdentificacaoTextBox.Location = new System.Drawing.Point(6, 17);
			this.IdentificacaoTextBox.MaxLength = 35;
			this.IdentificacaoTextBox.Name = "IdentificacaoTextBox";
			this.IdentificacaoTextBox.Required = false;
			this.IdentificacaoTextBox.Size = new System.Drawing.Size(151, 20);
			this.IdentificacaoTextBox.TabIndex = 3;
			// 
			// IdentificacaoLabel
			// 
			this.IdentificacaoLabel.AutoSize = true;
			this.IdentificacaoLabel.Location = new System.Drawing.Point(3, 2);
			this.IdentificacaoLabel.Name = "IdentificacaoLabel";
			this.IdentificacaoLabel.Size = new System.Drawing.Size(68, 13);
			this.IdentificacaoLabel.TabIndex = 0;
			this.IdentificacaoLabel.Text = "Identificação";
			// 
			// DataPanel
			// 
			this.DataPanel.AutoSize = true;
			this.DataPanel.Controls.Add(this.DataLabel);
			this.DataPanel.Controls.Add(this.DataTextBox);
			this.DataPanel.Location = new System.Drawing.Point(755, 0);
			this.DataPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Size = new System.Drawing.Size(89, 41);
			this.DataPanel.TabIndex = 6;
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
			this.DataTextBox.AccessibleName = "Data";
			this.DataTextBox.Location = new System.Drawing.Point(6, 18);
			this.DataTextBox.Mask = "99/99/9999";
			this.DataTextBox.Name = "DataTextBox";
			this.DataTextBox.Required = false;
			this.DataTextBox.Size = new System.Drawing.Size(80, 20);
			this.DataTextBox.TabIndex = 1;
			// 
			// DataPrevisaoPanel
			// 
			this.DataPrevisaoPanel.AutoSize = true;
			this.DataPrevisaoPanel.Controls.Add(this.DataPrevisaoLabel);
			this.DataPrevisaoPanel.Controls.Add(this.DataPrevisaoTextBox);
			this.DataPrevisaoPanel.Location = new System.Drawing.Point(844, 0);
			this.DataPrevisaoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DataPrevisaoPanel.Name = "DataPrevisaoPanel";
			this.DataPrevisaoPanel.Size = new System.Drawing.Size(89, 41);
			this.DataPrevisaoPanel.TabIndex = 17;
			// 
			// DataPrevisaoLabel
			// 
			this.DataPrevisaoLabel.AutoSize = true;
			this.DataPrevisaoLabel.Location = new System.Drawing.Point(3, 2);
			this.DataPrevisaoLabel.Name = "DataPrevisaoLabel";
			this.DataPrevisaoLabel.Size = new System.Drawing.Size(74, 13);
			this.DataPrevisaoLabel.TabIndex = 0;
			this.DataPrevisaoLabel.Text = "Data Previsão";
			// 
			// DataPrevisaoTextBox
			// 
			this.DataPrevisaoTextBox.AccessibleName = "Data";
			this.DataPrevisaoTextBox.Location = new System.Drawing.Point(6, 18);
			this.DataPrevisaoTextBox.Mask = "99/99/9999";
			this.DataPrevisaoTextBox.Name = "DataPrevisaoTextBox";
			this.DataPrevisaoTextBox.Required = false;
			this.DataPrevisaoTextBox.Size = new System.Drawing.Size(80, 20);
			this.DataPrevisaoTextBox.TabIndex = 1;
			// 
			// ProcessoPanel
			// 
			this.ProcessoPanel.AutoSize = true;
			this.ProcessoPanel.Controls.Add(this.ProcessoAnoTextBox);
			this.ProcessoPanel.Controls.Add(this.ProcessoNumeroTextBox);
			this.ProcessoPanel.Controls.Add(this.ProcessoLabel);
			this.ProcessoPanel.Location = new System.Drawing.Point(0, 42);
			this.ProcessoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ProcessoPanel.Name = "ProcessoPanel";
			this.ProcessoPanel.Size = new System.Drawing.Size(107, 41);
			this.ProcessoPanel.TabIndex = 7;
			// 
			// ProcessoAnoTextBox
			// 
			this.ProcessoAnoTextBox.AccessibleName = "Ano de Processo";
			this.ProcessoAnoTextBox.BaseText = "";
			this.ProcessoAnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ProcessoAnoTextBox.Location = new System.Drawing.Point(58, 18);
			this.ProcessoAnoTextBox.MaxLength = 8;
			this.ProcessoAnoTextBox.Name = "ProcessoAnoTextBox";
			this.ProcessoAnoTextBox.RegexPattern = "^\\d+$";
			this.ProcessoAnoTextBox.Required = false;
			this.ProcessoAnoTextBox.Size = new System.Drawing.Size(46, 20);
			this.ProcessoAnoTextBox.TabIndex = 2;
			// 
			// ProcessoNumeroTextBox
			// 
			this.ProcessoNumeroTextBox.AccessibleName = "Número de Processo";
			this.ProcessoNumeroTextBox.BaseText = "";
			this.ProcessoNumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ProcessoNumeroTextBox.Location = new System.Drawing.Point(6, 18);
			this.ProcessoNumeroTextBox.MaxLength = 8;
			this.ProcessoNumeroTextBox.Name = "ProcessoNumeroTextBox";
			this.ProcessoNumeroTextBox.RegexPattern = "^\\d+[a-zA-Z]{0,1}$";
			this.ProcessoNumeroTextBox.Required = false;
			this.ProcessoNumeroTextBox.Size = new System.Drawing.Size(46, 20);
			this.ProcessoNumeroTextBox.TabIndex = 1;
			// 
			// ProcessoLabel
			// 
			this.ProcessoLabel.AutoSize = true;
			this.ProcessoLabel.Location = new System.Drawing.Point(3, 2);
			this.ProcessoLabel.Name = "ProcessoLabel";
			this.ProcessoLabel.Size = new System.Drawing.Size(51, 13);
			this.ProcessoLabel.TabIndex = 0;
			this.ProcessoLabel.Text = "Processo";
			// 
			// TipoPanel
			// 
			this.TipoPanel.AutoSize = true;
			this.TipoPanel.Controls.Add(this.CadastrarTipoButton);
			this.TipoPanel.Controls.Add(this.TipoLabel);
			this.TipoPanel.Controls.Add(this.TipoComboBox);
			this.TipoPanel.Location = new System.Drawing.Point(107, 42);
			this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.TipoPanel.Name = "TipoPanel";
			this.TipoPanel.Size = new System.Drawing.Size(213, 42);
			this.TipoPanel.TabIndex = 8;
			// 
			// CadastrarTipoButton
			// 
			this.CadastrarTipoButton.AccessibleDescription = "Incluir tipo";
			this.CadastrarTipoButton.Location = new System.Drawing.Point(186, 16);
			this.CadastrarTipoButton.Name = "CadastrarTipoButton";
			this.CadastrarTipoButton.Size = new System.Drawing.Size(24, 23);
			this.CadastrarTipoButton.TabIndex = 2;
			this.CadastrarTipoButton.Text = "...";
			this.CadastrarTipoButton.UseVisualStyleBackColor = true;
			this.CadastrarTipoButton.Click += new System.EventHandler(this.IncluirTipoButtonClick);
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
			this.TipoComboBox.DataSource = this.TiposListaSource;
			this.TipoComboBox.DisplayMember = "Descricao";
			this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TipoComboBox.FormattingEnabled = true;
			this.TipoComboBox.Location = new System.Drawing.Point(6, 18);
			this.TipoComboBox.Name = "TipoComboBox";
			this.TipoComboBox.Size = new System.Drawing.Size(174, 21);
			this.TipoComboBox.TabIndex = 1;
			this.TipoComboBox.ValueMember = "Id";
			// 
			// TiposListaSource
			// 
			this.TiposListaSource.AllowNew = false;
			this.TiposListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.SubTipoDocumentoModel);
			this.TiposListaSource.PositionChanged += new System.EventHandler(this.TiposListaSourceChanged);
			// 
			// SituacaoPanel
			// 
			this.SituacaoPanel.AutoSize = true;
			this.SituacaoPanel.Controls.Add(this.CadastrarSituacaoButton);
			this.SituacaoPanel.Controls.Add(this.SituacaoLabel);
			this.SituacaoPanel.Controls.Add(this.SituacaoComboBox);
			this.SituacaoPanel.Location = new System.Drawing.Point(320, 42);
			this.SituacaoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.SituacaoPanel.Name = "SituacaoPanel";
			this.SituacaoPanel.Size = new System.Drawing.Size(228, 42);
			this.SituacaoPanel.TabIndex = 9;
			// 
			// CadastrarSituacaoButton
			// 
			this.CadastrarSituacaoButton.AccessibleDescription = "Incluir situação";
			this.CadastrarSituacaoButton.Location = new System.Drawing.Point(201, 16);
			this.CadastrarSituacaoButton.Name = "CadastrarSituacaoButton";
			this.CadastrarSituacaoButton.Size = new System.Drawing.Size(24, 23);
			this.CadastrarSituacaoButton.TabIndex = 2;
			this.CadastrarSituacaoButton.Text = "...";
			this.CadastrarSituacaoButton.UseVisualStyleBackColor = true;
			this.CadastrarSituacaoButton.Click += new System.EventHandler(this.IncluirSituacaoButtonClick);
			// 
			// SituacaoLabel
			// 
			this.SituacaoLabel.AutoSize = true;
			this.SituacaoLabel.Location = new System.Drawing.Point(3, 2);
			this.SituacaoLabel.Name = "SituacaoLabel";
			this.SituacaoLabel.Size = new System.Drawing.Size(49, 13);
			this.SituacaoLabel.TabIndex = 0;
			this.SituacaoLabel.Text = "Situação";
			// 
			// SituacaoComboBox
			// 
			this.SituacaoComboBox.AccessibleName = "Situação";
			this.SituacaoComboBox.DataSource = this.SituacoesListaSource;
			this.SituacaoComboBox.DisplayMember = "Descricao";
			this.SituacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SituacaoComboBox.FormattingEnabled = true;
			this.SituacaoComboBox.Location = new System.Drawing.Point(6, 18);
			this.SituacaoComboBox.Name = "SituacaoComboBox";
			this.SituacaoComboBox.Size = new System.Drawing.Size(189, 21);
			this.SituacaoComboBox.TabIndex = 1;
			this.SituacaoComboBox.ValueMember = "Id";
			// 
			// SituacoesListaSource
			// 
			this.SituacoesListaSource.AllowNew = false;
			this.SituacoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// RegimePanel
			// 
			this.RegimePanel.AutoSize = true;
			this.RegimePanel.Controls.Add(this.CadastrarRegimeButton);
			this.RegimePanel.Controls.Add(this.RegimeLabel);
			this.RegimePanel.Controls.Add(this.RegimeComboBox);
			this.RegimePanel.Location = new System.Drawing.Point(548, 42);
			this.RegimePanel.Margin = new System.Windows.Forms.Padding(0);
			this.RegimePanel.Name = "RegimePanel";
			this.RegimePanel.Size = new System.Drawing.Size(193, 42);
			this.RegimePanel.TabIndex = 10;
			// 
			// CadastrarRegimeButton
			// 
			this.CadastrarRegimeButton.AccessibleDescription = "Incluir regime";
			this.CadastrarRegimeButton.Location = new System.Drawing.Point(166, 16);
			this.CadastrarRegimeButton.Name = "CadastrarRegimeButton";
			this.CadastrarRegimeButton.Size = new System.Drawing.Size(24, 23);
			this.CadastrarRegimeButton.TabIndex = 2;
			this.CadastrarRegimeButton.Text = "...";
			this.CadastrarRegimeButton.UseVisualStyleBackColor = true;
			this.CadastrarRegimeButton.Click += new System.EventHandler(this.IncluirRegimeButtonClick);
			// 
			// RegimeLabel
			// 
			this.RegimeLabel.AutoSize = true;
			this.RegimeLabel.Location = new System.Drawing.Point(3, 2);
			this.RegimeLabel.Name = "RegimeLabel";
			this.RegimeLabel.Size = new System.Drawing.Size(43, 13);
			this.RegimeLabel.TabIndex = 0;
			this.RegimeLabel.Text = "Regime";
			// 
			// RegimeComboBox
			// 
			this.RegimeComboBox.AccessibleName = "Regime";
			this.RegimeComboBox.DataSource = this.RegimesListaSource;
			this.RegimeComboBox.DisplayMember = "Descricao";
			this.RegimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RegimeComboBox.FormattingEnabled = true;
			this.RegimeComboBox.Location = new System.Drawing.Point(6, 18);
			this.RegimeComboBox.Name = "RegimeComboBox";
			this.RegimeComboBox.Size = new System.Drawing.Size(154, 21);
			this.RegimeComboBox.TabIndex = 1;
			this.RegimeComboBox.ValueMember = "Id";
			// 
			// QuorumPanel
			// 
			this.QuorumPanel.AutoSize = true;
			this.QuorumPanel.Controls.Add(this.CadastrarQuorumButton);
			this.QuorumPanel.Controls.Add(this.QuorumLabel);
			this.QuorumPanel.Controls.Add(this.QuorumComboBox);
			this.QuorumPanel.Location = new System.Drawing.Point(741, 42);
			this.QuorumPanel.Margin = new System.Windows.Forms.Padding(0);
			this.QuorumPanel.Name = "QuorumPanel";
			this.QuorumPanel.Size = new System.Drawing.Size(183, 42);
			this.QuorumPanel.TabIndex = 11;
			// 
			// CadastrarQuorumButton
			// 
			this.CadastrarQuorumButton.AccessibleDescription = "Incluir quórum";
			this.CadastrarQuorumButton.Location = new System.Drawing.Point(156, 16);
			this.CadastrarQuorumButton.Name = "CadastrarQuorumButton";
			this.CadastrarQuorumButton.Size = new System.Drawing.Size(24, 23);
			this.CadastrarQuorumButton.TabIndex = 2;
			this.CadastrarQuorumButton.Text = "...";
			this.CadastrarQuorumButton.UseVisualStyleBackColor = true;
			this.CadastrarQuorumButton.Click += new System.EventHandler(this.IncluirQuorumButtonClick);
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
			// QuorumComboBox
			// 
			this.QuorumComboBox.AccessibleName = "Quórum";
			this.QuorumComboBox.DataSource = this.QuorunsListaSource;
			this.QuorumComboBox.DisplayMember = "Descricao";
			this.QuorumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.QuorumComboBox.FormattingEnabled = true;
			this.QuorumComboBox.Location = new System.Drawing.Point(6, 18);
			this.QuorumComboBox.Name = "QuorumComboBox";
			this.QuorumComboBox.Size = new System.Drawing.Size(144, 21);
			this.QuorumComboBox.TabIndex = 1;
			this.QuorumComboBox.ValueMember = "Id";
			// 
			// DiscussaoPanel
			// 
			this.DiscussaoPanel.AutoSize = true;
			this.DiscussaoPanel.Controls.Add(this.DiscussaoComboBox);
			this.DiscussaoPanel.Controls.Add(this.CadastrarDiscussaoButton);
			this.DiscussaoPanel.Controls.Add(this.DiscussaoLabel);
			this.DiscussaoPanel.Location = new System.Drawing.Point(0, 84);
			this.DiscussaoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DiscussaoPanel.Name = "DiscussaoPanel";
			this.DiscussaoPanel.Size = new System.Drawing.Size(183, 42);
			this.DiscussaoPanel.TabIndex = 12;
			// 
			// DiscussaoComboBox
			// 
			this.DiscussaoComboBox.AccessibleName = "Discussão";
			this.DiscussaoComboBox.DataSource = this.DiscussoesListaSource;
			this.DiscussaoComboBox.DisplayMember = "Descricao";
			this.DiscussaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DiscussaoComboBox.FormattingEnabled = true;
			this.DiscussaoComboBox.Location = new System.Drawing.Point(6, 18);
			this.DiscussaoComboBox.Name = "DiscussaoComboBox";
			this.DiscussaoComboBox.Size = new System.Drawing.Size(144, 21);
			this.DiscussaoComboBox.TabIndex = 1;
			this.DiscussaoComboBox.ValueMember = "Id";
			// 
			// DiscussoesListaSource
			// 
			this.DiscussoesListaSource.AllowNew = false;
			this.DiscussoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// CadastrarDiscussaoButton
			// 
			this.CadastrarDiscussaoButton.AccessibleDescription = "Incluir discussão";
			this.CadastrarDiscussaoButton.Location = new System.Drawing.Point(156, 16);
			this.CadastrarDiscussaoButton.Name = "CadastrarDiscussaoButton";
			this.CadastrarDiscussaoButton.Size = new System.Drawing.Size(24, 23);
			this.CadastrarDiscussaoButton.TabIndex = 2;
			this.CadastrarDiscussaoButton.Text = "...";
			this.CadastrarDiscussaoButton.UseVisualStyleBackColor = true;
			this.CadastrarDiscussaoButton.Click += new System.EventHandler(this.IncluirDiscussaoButtonClick);
			// 
			// DiscussaoLabel
			// 
			this.DiscussaoLabel.AutoSize = true;
			this.DiscussaoLabel.Location = new System.Drawing.Point(3, 2);
			this.DiscussaoLabel.Name = "DiscussaoLabel";
			this.DiscussaoLabel.Size = new System.Drawing.Size(56, 13);
			this.DiscussaoLabel.TabIndex = 0;
			this.DiscussaoLabel.Text = "Discussão";
			// 
			// VotacaoPanel
			// 
			this.VotacaoPanel.AutoSize = true;
			this.VotacaoPanel.Controls.Add(this.CadastrarVotacaoButton);
			this.VotacaoPanel.Controls.Add(this.VotacaoLabel);
			this.VotacaoPanel.Controls.Add(this.VotacaoComboBox);
			this.VotacaoPanel.Location = new System.Drawing.Point(183, 84);
			this.VotacaoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.VotacaoPanel.Name = "VotacaoPanel";
			this.VotacaoPanel.Size = new System.Drawing.Size(193, 42);
			this.VotacaoPanel.TabIndex = 13;
			// 
			// CadastrarVotacaoButton
			// 
			this.CadastrarVotacaoButton.AccessibleDescription = "Incluir votação";
			this.CadastrarVotacaoButton.Location = new System.Drawing.Point(166, 16);
			this.CadastrarVotacaoButton.Name = "CadastrarVotacaoButton";
			this.CadastrarVotacaoButton.Size = new System.Drawing.Size(24, 23);
			this.CadastrarVotacaoButton.TabIndex = 2;
			this.CadastrarVotacaoButton.Text = "...";
			this.CadastrarVotacaoButton.UseVisualStyleBackColor = true;
			this.CadastrarVotacaoButton.Click += new System.EventHandler(this.IncluirVotacaoButtonClick);
			// 
			// VotacaoLabel
			// 
			this.VotacaoLabel.AutoSize = true;
			this.VotacaoLabel.Location = new System.Drawing.Point(3, 2);
			this.VotacaoLabel.Name = "VotacaoLabel";
			this.VotacaoLabel.Size = new System.Drawing.Size(47, 13);
			this.VotacaoLabel.TabIndex = 0;
			this.VotacaoLabel.Text = "Votação";
			// 
			// VotacaoComboBox
			// 
			this.VotacaoComboBox.AccessibleName = "Votação";
			this.VotacaoComboBox.DataSource = this.VotacoesListaSource;
			this.VotacaoComboBox.DisplayMember = "Descricao";
			this.VotacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.VotacaoComboBox.FormattingEnabled = true;
			this.VotacaoComboBox.Location = new System.Drawing.Point(6, 18);
			this.VotacaoComboBox.Name = "VotacaoComboBox";
			this.VotacaoComboBox.Size = new System.Drawing.Size(154, 21);
			this.VotacaoComboBox.TabIndex = 1;
			this.VotacaoComboBox.ValueMember = "Id";
			// 
			// VotacoesListaSource
			// 
			this.VotacoesListaSource.AllowNew = false;
			this.VotacoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// NumeroAdicionalPanel
			// 
			this.NumeroAdicionalPanel.AutoSize = true;
			this.NumeroAdicionalPanel.Controls.Add(this.AdicionalFlowPanel);
			this.NumeroAdicionalPanel.Controls.Add(this.AdicionalNumeroTextBox);
			this.NumeroAdicionalPanel.Controls.Add(this.NumeroAnoAdicionalLabel);
			this.NumeroAdicionalPanel.Location = new System.Drawing.Point(376, 84);
			this.NumeroAdicionalPanel.Margin = new System.Windows.Forms.Padding(0);
			this.NumeroAdicionalPanel.Name = "NumeroAdicionalPanel";
			this.NumeroAdicionalPanel.Size = new System.Drawing.Size(193, 41);
			this.NumeroAdicionalPanel.TabIndex = 14;
			this.NumeroAdicionalPanel.Visible = false;
			// 
			// AdicionalFlowPanel
			// 
			this.AdicionalFlowPanel.AutoSize = true;
			this.AdicionalFlowPanel.Controls.Add(this.AdicionalAnoTextBox);
			this.AdicionalFlowPanel.Controls.Add(this.AdicionalDataTextBox);
			this.AdicionalFlowPanel.Location = new System.Drawing.Point(58, 18);
			this.AdicionalFlowPanel.Margin = new System.Windows.Forms.Padding(0);
			this.AdicionalFlowPanel.Name = "AdicionalFlowPanel";
			this.AdicionalFlowPanel.Size = new System.Drawing.Size(135, 23);
			this.AdicionalFlowPanel.TabIndex = 4;
			// 
			// AdicionalAnoTextBox
			// 
			this.AdicionalAnoTextBox.AccessibleName = "Ano Adicional";
			this.AdicionalAnoTextBox.BaseText = "";
			this.AdicionalAnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.AdicionalAnoTextBox.Location = new System.Drawing.Point(0, 0);
			this.AdicionalAnoTextBox.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
			this.AdicionalAnoTextBox.MaxLength = 8;
			this.AdicionalAnoTextBox.Name = "AdicionalAnoTextBox";
			this.AdicionalAnoTextBox.RegexPattern = "^\\d+$";
			this.AdicionalAnoTextBox.Required = false;
			this.AdicionalAnoTextBox.Size = new System.Drawing.Size(46, 20);
			this.AdicionalAnoTextBox.TabIndex = 2;
			// 
			// AdicionalDataTextBox
			// 
			this.AdicionalDataTextBox.AccessibleName = "Data Adicional";
		}
	}
}
