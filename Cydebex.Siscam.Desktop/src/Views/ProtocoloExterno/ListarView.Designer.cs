#pragma warning disable 1591

namespace Cydebex.Siscam.Desktop.Views.ProtocoloExterno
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListarView));
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.StatusPanel = new System.Windows.Forms.Panel();
            this.StatusComboBox = new System.Windows.Forms.ComboBox();
            this.StatusListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.StatusLabel = new System.Windows.Forms.Label();
            this.DocumentoPanel = new System.Windows.Forms.Panel();
            this.DocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.DocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.NumeroPanel = new System.Windows.Forms.Panel();
            this.AnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroAnoInicialLabel = new System.Windows.Forms.Label();
            this.PeriodoPanel = new System.Windows.Forms.Panel();
            this.DataEnvioTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataInicialLabel = new System.Windows.Forms.Label();
            this.AssuntoPanel = new System.Windows.Forms.Panel();
            this.AssuntoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.AssuntoLabel = new System.Windows.Forms.Label();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.LimparButton = new System.Windows.Forms.Button();
            this.PesquisarButton = new System.Windows.Forms.Button();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documentoPaiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataHoraEnvioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataHoraRecebimentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motivoCancelamentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Assunto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProtocoloExternoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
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
            this.PesquisaFlowPanel.SuspendLayout();
            this.StatusPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusListaSource)).BeginInit();
            this.DocumentoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).BeginInit();
            this.NumeroPanel.SuspendLayout();
            this.PeriodoPanel.SuspendLayout();
            this.AssuntoPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocoloExternoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
            this.PaginacaoTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PesquisaFlowPanel
            // 
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add(this.StatusPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DocumentoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeroPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PeriodoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.AssuntoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(960, 40);
            this.PesquisaFlowPanel.TabIndex = 0;
            // 
            // StatusPanel
            // 
            this.StatusPanel.AutoSize = true;
            this.StatusPanel.Controls.Add(this.StatusComboBox);
            this.StatusPanel.Controls.Add(this.StatusLabel);
            this.StatusPanel.Location = new System.Drawing.Point(0, 0);
            this.StatusPanel.Margin = new System.Windows.Forms.Padding(0);
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.Size = new System.Drawing.Size(106, 40);
            this.StatusPanel.TabIndex = 1;
            // 
            // StatusComboBox
            // 
            this.StatusComboBox.DataSource = this.StatusListaSource;
            this.StatusComboBox.DisplayMember = "Descricao";
            this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBox.FormattingEnabled = true;
            this.StatusComboBox.Location = new System.Drawing.Point(3, 16);
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size(100, 21);
            this.StatusComboBox.TabIndex = 1;
            this.StatusComboBox.ValueMember = "Tipo";
            // 
            // StatusListaSource
            // 
            this.StatusListaSource.AllowNew = false;
            this.StatusListaSource.DataSource = typeof(Cydebex.Siscam.Dados.StatusProtocoloInternoDescricao);
            this.StatusListaSource.PositionChanged += new System.EventHandler(this.StatusListaSourceChanged);
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(0, 0);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(37, 13);
            this.StatusLabel.TabIndex = 0;
            this.StatusLabel.Text = "Status";
            // 
            // DocumentoPanel
            // 
            this.DocumentoPanel.AutoSize = true;
            this.DocumentoPanel.Controls.Add(this.DocumentoComboBox);
            this.DocumentoPanel.Controls.Add(this.DocumentoLabel);
            this.DocumentoPanel.Location = new System.Drawing.Point(106, 0);
            this.DocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new System.Drawing.Size(239, 40);
            this.DocumentoPanel.TabIndex = 2;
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
            // NumeroPanel
            // 
            this.NumeroPanel.AutoSize = true;
            this.NumeroPanel.Controls.Add(this.AnoTextBox);
            this.NumeroPanel.Controls.Add(this.NumeroTextBox);
            this.NumeroPanel.Controls.Add(this.NumeroAnoInicialLabel);
            this.NumeroPanel.Location = new System.Drawing.Point(345, 0);
            this.NumeroPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroPanel.Name = "NumeroPanel";
            this.NumeroPanel.Size = new System.Drawing.Size(102, 39);
            this.NumeroPanel.TabIndex = 3;
            // 
            // AnoTextBox
            // 
            this.AnoTextBox.BaseText = "";
            this.AnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoTextBox.Location = new System.Drawing.Point(53, 16);
            this.AnoTextBox.MaxLength = 8;
            this.AnoTextBox.Name = "AnoTextBox";
            this.AnoTextBox.RegexPattern = "^\\d+$";
            this.AnoTextBox.Required = false;
            this.AnoTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoTextBox.TabIndex = 2;
            // 
            // NumeroTextBox
            // 
            this.NumeroTextBox.BaseText = "";
            this.NumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroTextBox.Location = new System.Drawing.Point(3, 16);
            this.NumeroTextBox.MaxLength = 8;
            this.NumeroTextBox.Name = "NumeroTextBox";
            this.NumeroTextBox.RegexPattern = "^\\d+$";
            this.NumeroTextBox.Required = false;
            this.NumeroTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroTextBox.TabIndex = 1;
            // 
            // NumeroAnoInicialLabel
            // 
            this.NumeroAnoInicialLabel.AutoSize = true;
            this.NumeroAnoInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
            this.NumeroAnoInicialLabel.Size = new System.Drawing.Size(74, 13);
            this.NumeroAnoInicialLabel.TabIndex = 0;
            this.NumeroAnoInicialLabel.Text = "Número / Ano";
            // 
            // PeriodoPanel
            // 
            this.PeriodoPanel.AutoSize = true;
            this.PeriodoPanel.Controls.Add(this.DataEnvioTextBox);
            this.PeriodoPanel.Controls.Add(this.DataInicialLabel);
            this.PeriodoPanel.Location = new System.Drawing.Point(447, 0);
            this.PeriodoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PeriodoPanel.Name = "PeriodoPanel";
            this.PeriodoPanel.Size = new System.Drawing.Size(66, 39);
            this.PeriodoPanel.TabIndex = 5;
            // 
            // DataEnvioTextBox
            // 
            this.DataEnvioTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataEnvioTextBox.Mask = "99/99/9999";
            this.DataEnvioTextBox.Name = "DataEnvioTextBox";
            this.DataEnvioTextBox.Required = false;
            this.DataEnvioTextBox.Size = new System.Drawing.Size(60, 20);
            this.DataEnvioTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            this.DataInicialLabel.AutoSize = true;
            this.DataInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.DataInicialLabel.Name = "DataInicialLabel";
            this.DataInicialLabel.Size = new System.Drawing.Size(60, 13);
            this.DataInicialLabel.TabIndex = 0;
            this.DataInicialLabel.Text = "Data Envio";
            // 
            // AssuntoPanel
            // 
            this.AssuntoPanel.AutoSize = true;
            this.AssuntoPanel.Controls.Add(this.AssuntoTextBox);
            this.AssuntoPanel.Controls.Add(this.AssuntoLabel);
            this.AssuntoPanel.Location = new System.Drawing.Point(513, 0);
            this.AssuntoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AssuntoPanel.Name = "AssuntoPanel";
            this.AssuntoPanel.Size = new System.Drawing.Size(289, 40);
            this.AssuntoPanel.TabIndex = 8;
            // 
            // AssuntoTextBox
            // 
            this.AssuntoTextBox.BaseText = "";
            this.AssuntoTextBox.Location = new System.Drawing.Point(3, 17);
            this.AssuntoTextBox.MaxLength = 2048;
            this.AssuntoTextBox.Name = "AssuntoTextBox";
            this.AssuntoTextBox.Required = false;
            this.AssuntoTextBox.Size = new System.Drawing.Size(283, 20);
            this.AssuntoTextBox.TabIndex = 1;
            // 
            // AssuntoLabel
            // 
            this.AssuntoLabel.AutoSize = true;
            this.AssuntoLabel.Location = new System.Drawing.Point(0, 3);
            this.AssuntoLabel.Name = "AssuntoLabel";
            this.AssuntoLabel.Size = new System.Drawing.Size(45, 13);
            this.AssuntoLabel.TabIndex = 0;
            this.AssuntoLabel.Text = "Assunto";
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoScroll = true;
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Controls.Add(this.PesquisarButton);
            this.BotoesPanel.Location = new System.Drawing.Point(802, 0);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(92, 40);
            this.BotoesPanel.TabIndex = 9;
            // 
            // LimparButton
            // 
            this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point(49, 3);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size(40, 34);
            this.LimparButton.TabIndex = 1;
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler(this.LimparButtonClick);
            // 
            // PesquisarButton
            // 
            this.PesquisarButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
            this.PesquisarButton.Location = new System.Drawing.Point(5, 3);
            this.PesquisarButton.Name = "PesquisarButton";
            this.PesquisarButton.Size = new System.Drawing.Size(40, 34);
            this.PesquisarButton.TabIndex = 0;
            this.PesquisarButton.UseVisualStyleBackColor = true;
            this.PesquisarButton.Click += new System.EventHandler(this.PesquisaPesquisarButtonClick);
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.ListaGridView);
            this.ListaPanel.Controls.Add(this.PaginacaoTool);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaPanel.Location = new System.Drawing.Point(0, 40);
            this.ListaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(960, 560);
            this.ListaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.documentoPaiDataGridViewTextBoxColumn,
            this.numeroDataGridViewTextBoxColumn,
            this.anoDataGridViewTextBoxColumn,
            this.dataDocumentoDataGridViewTextBoxColumn,
            this.dataHoraEnvioDataGridViewTextBoxColumn,
            this.dataHoraRecebimentoDataGridViewTextBoxColumn,
            this.motivoCancelamentoDataGridViewTextBoxColumn,
            this.documentoDataGridViewTextBoxColumn,
            this.Assunto});
            this.ListaGridView.DataSource = this.ProtocoloExternoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.MinimumSize = new System.Drawing.Size(0, 300);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Height = 38;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(960, 535);
            this.ListaGridView.TabIndex = 2;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Width = 62;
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
            // documentoPaiDataGridViewTextBoxColumn
            // 
            this.documentoPaiDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.documentoPaiDataGridViewTextBoxColumn.DataPropertyName = "DocumentoPai";
            this.documentoPaiDataGridViewTextBoxColumn.HeaderText = "Documento Pai";
            this.documentoPaiDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.documentoPaiDataGridViewTextBoxColumn.Name = "documentoPaiDataGridViewTextBoxColumn";
            this.documentoPaiDataGridViewTextBoxColumn.ReadOnly = true;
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
            // dataDocumentoDataGridViewTextBoxColumn
            // 
            this.dataDocumentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataDocumentoDataGridViewTextBoxColumn.DataPropertyName = "DataDocumento";
            this.dataDocumentoDataGridViewTextBoxColumn.HeaderText = "Data Documento";
            this.dataDocumentoDataGridViewTextBoxColumn.Name = "dataDocumentoDataGridViewTextBoxColumn";
            this.dataDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDocumentoDataGridViewTextBoxColumn.Width = 104;
            // 
            // dataHoraEnvioDataGridViewTextBoxColumn
            // 
            this.dataHoraEnvioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataHoraEnvioDataGridViewTextBoxColumn.DataPropertyName = "DataHoraEnvio";
            this.dataHoraEnvioDataGridViewTextBoxColumn.HeaderText = "Data/Hora Envio";
            this.dataHoraEnvioDataGridViewTextBoxColumn.Name = "dataHoraEnvioDataGridViewTextBoxColumn";
            this.dataHoraEnvioDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataHoraEnvioDataGridViewTextBoxColumn.Width = 104;
            // 
            // dataHoraRecebimentoDataGridViewTextBoxColumn
            // 
            this.dataHoraRecebimentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataHoraRecebimentoDataGridViewTextBoxColumn.DataPropertyName = "DataHoraRecebimento";
            this.dataHoraRecebimentoDataGridViewTextBoxColumn.HeaderText = "Data/Hora Recebimento";
            this.dataHoraRecebimentoDataGridViewTextBoxColumn.Name = "dataHoraRecebimentoDataGridViewTextBoxColumn";
            this.dataHoraRecebimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataHoraRecebimentoDataGridViewTextBoxColumn.Width = 136;
            // 
            // motivoCancelamentoDataGridViewTextBoxColumn
            // 
            this.motivoCancelamentoDataGridViewTextBoxColumn.DataPropertyName = "MotivoCancelamento";
            this.motivoCancelamentoDataGridViewTextBoxColumn.HeaderText = "Motivo Cancelamento";
            this.motivoCancelamentoDataGridViewTextBoxColumn.Name = "motivoCancelamentoDataGridViewTextBoxColumn";
            this.motivoCancelamentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            this.documentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.documentoDataGridViewTextBoxColumn.Width = 87;
            // 
            // Assunto
            // 
            this.Assunto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Assunto.DataPropertyName = "Assunto";
            this.Assunto.HeaderText = "Assunto";
            this.Assunto.Name = "Assunto";
            this.Assunto.ReadOnly = true;
            // 
            // ProtocoloExternoViewSource
            // 
            this.ProtocoloExternoViewSource.AllowNew = false;
            this.ProtocoloExternoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.ProtocoloExternoViewModel);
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
            this.PaginacaoTool.Location = new System.Drawing.Point(0, 535);
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.Size = new System.Drawing.Size(960, 25);
            this.PaginacaoTool.TabIndex = 3;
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
            // ListarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(960, 600);
            this.Name = "ListarView";
            this.Size = new System.Drawing.Size(960, 600);
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.StatusPanel.ResumeLayout(false);
            this.StatusPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatusListaSource)).EndInit();
            this.DocumentoPanel.ResumeLayout(false);
            this.DocumentoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).EndInit();
            this.NumeroPanel.ResumeLayout(false);
            this.NumeroPanel.PerformLayout();
            this.PeriodoPanel.ResumeLayout(false);
            this.PeriodoPanel.PerformLayout();
            this.AssuntoPanel.ResumeLayout(false);
            this.AssuntoPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocoloExternoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PaginacaoTool.ResumeLayout(false);
            this.PaginacaoTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        private System.Windows.Forms.Panel NumeroPanel;
        private Siscam.Desktop.Controls.RegexMaskedTextBox AnoTextBox;
        private Siscam.Desktop.Controls.RegexMaskedTextBox NumeroTextBox;
		private System.Windows.Forms.Label NumeroAnoInicialLabel;
		private System.Windows.Forms.Panel PeriodoPanel;
		private System.Windows.Forms.Label DataInicialLabel;
		private System.Windows.Forms.Panel AssuntoPanel;
		private Siscam.Desktop.Controls.TextBoxEx AssuntoTextBox;
		private System.Windows.Forms.Label AssuntoLabel;
        private Controls.DateTextBox DataEnvioTextBox;
        private System.Windows.Forms.Panel ListaPanel;
		private Siscam.Desktop.Controls.FonteDados ProtocoloExternoViewSource;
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
        private System.Windows.Forms.DataGridView ListaGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Assunto;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentoPaiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn anoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDocumentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataHoraEnvioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataHoraRecebimentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn motivoCancelamentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        private System.Windows.Forms.BindingSource PaginacaoSource;
        private System.Windows.Forms.Panel StatusPanel;
        private System.Windows.Forms.ComboBox StatusComboBox;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.BindingSource StatusListaSource;
        private System.Windows.Forms.Panel DocumentoPanel;
        private System.Windows.Forms.ComboBox DocumentoComboBox;
        private System.Windows.Forms.Label DocumentoLabel;
        private System.Windows.Forms.BindingSource DocumentoListaSource;
        protected System.Windows.Forms.Panel BotoesPanel;
        protected System.Windows.Forms.Button LimparButton;
        protected System.Windows.Forms.Button PesquisarButton;
    }
}
