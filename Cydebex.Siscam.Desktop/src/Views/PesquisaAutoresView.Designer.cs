using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views
{
	partial class PesquisaAutoresView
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PesquisaAutoresView));
			this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.TipoPanel = new System.Windows.Forms.Panel();
			this.TipoAutorComboBox = new System.Windows.Forms.ComboBox();
			this.TipoAutorListaSource = new System.Windows.Forms.BindingSource(this.components);
			this.TipoLabel = new System.Windows.Forms.Label();
			this.PublicadoPanel = new System.Windows.Forms.Panel();
			this.PublicadoComboBox = new System.Windows.Forms.ComboBox();
			this.PublicadoLabel = new System.Windows.Forms.Label();
			this.AtivoPanel = new System.Windows.Forms.Panel();
			this.AtivoComboBox = new System.Windows.Forms.ComboBox();
			this.AtivoLabel = new System.Windows.Forms.Label();
			this.CorrespondentePanel = new System.Windows.Forms.Panel();
			this.CorrespondenteComboBox = new System.Windows.Forms.ComboBox();
			this.TipoCorrespondenteListaSource = new System.Windows.Forms.BindingSource(this.components);
			this.CorrespondenteLabel = new System.Windows.Forms.Label();
			this.NomePanel = new System.Windows.Forms.Panel();
			this.NomeLabel = new System.Windows.Forms.Label();
			this.NomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
			this.EnderecoPanel = new System.Windows.Forms.Panel();
			this.EnderecoLabel = new System.Windows.Forms.Label();
			this.EnderecoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
			this.NumeroPanel = new System.Windows.Forms.Panel();
			this.NúmeroLabel = new System.Windows.Forms.Label();
			this.NumeroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
			this.CepPanel = new System.Windows.Forms.Panel();
			this.CepTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
			this.CepLabel = new System.Windows.Forms.Label();
			this.BairroPanel = new System.Windows.Forms.Panel();
			this.BairroLabel = new System.Windows.Forms.Label();
			this.BairroTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
			this.CidadePanel = new System.Windows.Forms.Panel();
			this.CidadeLabel = new System.Windows.Forms.Label();
			this.CidadeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
			this.UfPanel = new System.Windows.Forms.Panel();
			this.UfComboBox = new System.Windows.Forms.ComboBox();
			this.UfLabel = new System.Windows.Forms.Label();
			this.ObservacoesPanel = new System.Windows.Forms.Panel();
			this.ObservacoesLabel = new System.Windows.Forms.Label();
			this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
			this.panel1 = new System.Windows.Forms.Panel();
			this.LimparButton = new System.Windows.Forms.Button();
			this.PesquisarButton = new System.Windows.Forms.Button();
			this.TiposListaSource = new System.Windows.Forms.BindingSource(this.components);
			this.AutorViewSource = new System.Windows.Forms.BindingSource(this.components);
			this.PaginacaoSource = new System.Windows.Forms.BindingSource(this.components);
			this.BotoesPanel = new System.Windows.Forms.Panel();
			this.CancelarButton = new System.Windows.Forms.Button();
			this.SelecionarButton = new System.Windows.Forms.Button();
			this.AutorFavoritoViewSource = new System.Windows.Forms.BindingSource(this.components);
			this.DocumentoFavoritoPanel = new System.Windows.Forms.Panel();
			this.AutorFavoritoGridView = new System.Windows.Forms.DataGridView();
			this.tipoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AcoesTool = new System.Windows.Forms.ToolStrip();
			this.AcoesIncluirSplitToolButton = new System.Windows.Forms.ToolStripSplitButton();
			this.incluirTudoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AcoesExcluirSplitToolButton = new System.Windows.Forms.ToolStripSplitButton();
			this.limparToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PaginacaoTool = new System.Windows.Forms.BindingNavigator(this.components);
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
			this.AcoesFavoritoToolButton = new System.Windows.Forms.ToolStripButton();
			this.ListaGridView = new System.Windows.Forms.DataGridView();
			this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.correspondenteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nomeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.enderecoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.complementoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bairroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ufDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cepDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.PesquisaFlowPanel.SuspendLayout();
			this.TipoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TipoAutorListaSource)).BeginInit();
			this.PublicadoPanel.SuspendLayout();
			this.AtivoPanel.SuspendLayout();
			this.CorrespondentePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TipoCorrespondenteListaSource)).BeginInit();
			this.NomePanel.SuspendLayout();
			this.EnderecoPanel.SuspendLayout();
			this.NumeroPanel.SuspendLayout();
			this.CepPanel.SuspendLayout();
			this.BairroPanel.SuspendLayout();
			this.CidadePanel.SuspendLayout();
			this.UfPanel.SuspendLayout();
			this.ObservacoesPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AutorViewSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
			this.BotoesPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AutorFavoritoViewSource)).BeginInit();
			this.DocumentoFavoritoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AutorFavoritoGridView)).BeginInit();
			this.AcoesTool.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
			this.PaginacaoTool.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// PesquisaFlowPanel
			// 
			this.PesquisaFlowPanel.AutoSize = true;
			this.PesquisaFlowPanel.Controls.Add(this.TipoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.PublicadoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.AtivoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.CorrespondentePanel);
			this.PesquisaFlowPanel.Controls.Add(this.NomePanel);
			this.PesquisaFlowPanel.Controls.Add(this.EnderecoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.NumeroPanel);
			this.PesquisaFlowPanel.Controls.Add(this.CepPanel);
			this.PesquisaFlowPanel.Controls.Add(this.BairroPanel);
			this.PesquisaFlowPanel.Controls.Add(this.CidadePanel);
			this.PesquisaFlowPanel.Controls.Add(this.UfPanel);
			this.PesquisaFlowPanel.Controls.Add(this.ObservacoesPanel);
			this.PesquisaFlowPanel.Controls.Add(this.panel1);
			this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
			this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
			this.PesquisaFlowPanel.Size = new System.Drawing.Size(970, 122);
			this.PesquisaFlowPanel.TabIndex = 0;
			// 
			// TipoPanel
			// 
			this.TipoPanel.AutoSize = true;
			this.TipoPanel.Controls.Add(this.TipoAutorComboBox);
			this.TipoPanel.Controls.Add(this.TipoLabel);
			this.TipoPanel.Location = new System.Drawing.Point(0, 0);
			this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.TipoPanel.Name = "TipoPanel";
			this.TipoPanel.Size = new System.Drawing.Size(174, 38);
			this.TipoPanel.TabIndex = 19;
			// 
			// TipoAutorComboBox
			// 
			this.TipoAutorComboBox.DataSource = this.TipoAutorListaSource;
			this.TipoAutorComboBox.DisplayMember = "Descricao";
			this.TipoAutorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TipoAutorComboBox.FormattingEnabled = true;
			this.TipoAutorComboBox.Location = new System.Drawing.Point(5, 17);
			this.TipoAutorComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.TipoAutorComboBox.Name = "TipoAutorComboBox";
			this.TipoAutorComboBox.Size = new System.Drawing.Size(166, 21);
			this.TipoAutorComboBox.TabIndex = 2;
			this.TipoAutorComboBox.ValueMember = "Tipo";
			// 
			// TipoAutorListaSource
			// 
			this.TipoAutorListaSource.AllowNew = false;
			this.TipoAutorListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoAutorDescricao);
			this.TipoAutorListaSource.PositionChanged += new System.EventHandler(this.TipoAutorListaSourceChanged);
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
			// PublicadoPanel
			// 
			this.PublicadoPanel.AutoSize = true;
			this.PublicadoPanel.Controls.Add(this.PublicadoComboBox);
			this.PublicadoPanel.Controls.Add(this.PublicadoLabel);
			this.PublicadoPanel.Location = new System.Drawing.Point(174, 0);
			this.PublicadoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.PublicadoPanel.Name = "PublicadoPanel";
			this.PublicadoPanel.Size = new System.Drawing.Size(115, 41);
			this.PublicadoPanel.TabIndex = 28;
			// 
			// PublicadoComboBox
			// 
			this.PublicadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PublicadoComboBox.FormattingEnabled = true;
			this.PublicadoComboBox.Items.AddRange(new object[] {
            "Todas",
            "Publicadas",
            "Não publicadas"});
			this.PublicadoComboBox.Location = new System.Drawing.Point(3, 17);
			this.PublicadoComboBox.Name = "PublicadoComboBox";
			this.PublicadoComboBox.Size = new System.Drawing.Size(109, 21);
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
			this.AtivoPanel.Location = new System.Drawing.Point(289, 0);
			this.AtivoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.AtivoPanel.Name = "AtivoPanel";
			this.AtivoPanel.Size = new System.Drawing.Size(81, 41);
			this.AtivoPanel.TabIndex = 29;
			// 
			// AtivoComboBox
			// 
			this.AtivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AtivoComboBox.FormattingEnabled = true;
			this.AtivoComboBox.Items.AddRange(new object[] {
            "Todos",
            "Ativados",
            "Desativados"});
			this.AtivoComboBox.Location = new System.Drawing.Point(3, 17);
			this.AtivoComboBox.Name = "AtivoComboBox";
			this.AtivoComboBox.Size = new System.Drawing.Size(75, 21);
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
			// CorrespondentePanel
			// 
			this.CorrespondentePanel.AutoSize = true;
			this.CorrespondentePanel.Controls.Add(this.CorrespondenteComboBox);
			this.CorrespondentePanel.Controls.Add(this.CorrespondenteLabel);
			this.CorrespondentePanel.Location = new System.Drawing.Point(370, 0);
			this.CorrespondentePanel.Margin = new System.Windows.Forms.Padding(0);
			this.CorrespondentePanel.Name = "CorrespondentePanel";
			this.CorrespondentePanel.Size = new System.Drawing.Size(168, 41);
			this.CorrespondentePanel.TabIndex = 26;
			// 
			// CorrespondenteComboBox
			// 
			this.CorrespondenteComboBox.DataSource = this.TipoCorrespondenteListaSource;
			this.CorrespondenteComboBox.DisplayMember = "Descricao";
			this.CorrespondenteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CorrespondenteComboBox.FormattingEnabled = true;
			this.CorrespondenteComboBox.Location = new System.Drawing.Point(5, 17);
			this.CorrespondenteComboBox.Name = "CorrespondenteComboBox";
			this.CorrespondenteComboBox.Size = new System.Drawing.Size(160, 21);
			this.CorrespondenteComboBox.TabIndex = 1;
			this.CorrespondenteComboBox.ValueMember = "Id";
			// 
			// TipoCorrespondenteListaSource
			// 
			this.TipoCorrespondenteListaSource.AllowNew = false;
			this.TipoCorrespondenteListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// CorrespondenteLabel
			// 
			this.CorrespondenteLabel.AutoSize = true;
			this.CorrespondenteLabel.Location = new System.Drawing.Point(0, 0);
			this.CorrespondenteLabel.Name = "CorrespondenteLabel";
			this.CorrespondenteLabel.Size = new System.Drawing.Size(82, 13);
			this.CorrespondenteLabel.TabIndex = 0;
			this.CorrespondenteLabel.Text = "Correspondente";
			// 
			// NomePanel
			// 
			this.NomePanel.AutoSize = true;
			this.NomePanel.Controls.Add(this.NomeLabel);
			this.NomePanel.Controls.Add(this.NomeTextBox);
			this.NomePanel.Location = new System.Drawing.Point(538, 0);
			this.NomePanel.Margin = new System.Windows.Forms.Padding(0);
			this.NomePanel.Name = "NomePanel";
			this.NomePanel.Size = new System.Drawing.Size(289, 40);
			this.NomePanel.TabIndex = 17;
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
			this.NomeTextBox.Size = new System.Drawing.Size(283, 20);
			this.NomeTextBox.TabIndex = 1;
			// 
			// EnderecoPanel
			// 
			this.EnderecoPanel.AutoSize = true;
			this.EnderecoPanel.Controls.Add(this.EnderecoLabel);
			this.EnderecoPanel.Controls.Add(this.EnderecoTextBox);
			this.EnderecoPanel.Location = new System.Drawing.Point(0, 41);
			this.EnderecoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.EnderecoPanel.Name = "EnderecoPanel";
			this.EnderecoPanel.Size = new System.Drawing.Size(289, 40);
			this.EnderecoPanel.TabIndex = 20;
			// 
			// EnderecoLabel
			// 
			this.EnderecoLabel.AutoSize = true;
			this.EnderecoLabel.Location = new System.Drawing.Point(0, 3);
			this.EnderecoLabel.Name = "EnderecoLabel";
			this.EnderecoLabel.Size = new System.Drawing.Size(53, 13);
			this.EnderecoLabel.TabIndex = 0;
			this.EnderecoLabel.Text = "Endereço";
			// 
			// EnderecoTextBox
			// 
			this.EnderecoTextBox.BaseText = "";
			this.EnderecoTextBox.Location = new System.Drawing.Point(3, 17);
			this.EnderecoTextBox.MaxLength = 100;
			this.EnderecoTextBox.Name = "EnderecoTextBox";
			this.EnderecoTextBox.Required = false;
			this.EnderecoTextBox.Size = new System.Drawing.Size(283, 20);
			this.EnderecoTextBox.TabIndex = 1;
			// 
			// NumeroPanel
			// 
			this.NumeroPanel.AutoSize = true;
			this.NumeroPanel.Controls.Add(this.NúmeroLabel);
			this.NumeroPanel.Controls.Add(this.NumeroTextBox);
			this.NumeroPanel.Location = new System.Drawing.Point(289, 41);
			this.NumeroPanel.Margin = new System.Windows.Forms.Padding(0);
			this.NumeroPanel.Name = "NumeroPanel";
			this.NumeroPanel.Size = new System.Drawing.Size(81, 40);
			this.NumeroPanel.TabIndex = 21;
			// 
			// NúmeroLabel
			// 
			this.NúmeroLabel.AutoSize = true;
			this.NúmeroLabel.Location = new System.Drawing.Point(0, 3);
			this.NúmeroLabel.Name = "NúmeroLabel";
			this.NúmeroLabel.Size = new System.Drawing.Size(44, 13);
			this.NúmeroLabel.TabIndex = 0;
			this.NúmeroLabel.Text = "Número";
			// 
			// NumeroTextBox
			// 
			this.NumeroTextBox.BaseText = "";
			this.NumeroTextBox.Location = new System.Drawing.Point(3, 17);
			this.NumeroTextBox.MaxLength = 10;
			this.NumeroTextBox.Name = "NumeroTextBox";
			this.NumeroTextBox.Required = false;
			this.NumeroTextBox.Size = new System.Drawing.Size(75, 20);
			this.NumeroTextBox.TabIndex = 1;
			// 
			// CepPanel
			// 
			this.CepPanel.AutoSize = true;
			this.CepPanel.Controls.Add(this.CepTextBox);
			this.CepPanel.Controls.Add(this.CepLabel);
			this.CepPanel.Location = new System.Drawing.Point(370, 41);
			this.CepPanel.Margin = new System.Windows.Forms.Padding(0);
			this.CepPanel.Name = "CepPanel";
			this.CepPanel.Size = new System.Drawing.Size(74, 40);
			this.CepPanel.TabIndex = 22;
			// 
			// CepTextBox
			// 
			this.CepTextBox.Location = new System.Drawing.Point(3, 17);
			this.CepTextBox.Mask = "00000-000";
			this.CepTextBox.Name = "CepTextBox";
			this.CepTextBox.Required = false;
			this.CepTextBox.Size = new System.Drawing.Size(68, 20);
			this.CepTextBox.TabIndex = 1;
			// 
			// CepLabel
			// 
			this.CepLabel.AutoSize = true;
			this.CepLabel.Location = new System.Drawing.Point(0, 3);
			this.CepLabel.Name = "CepLabel";
			this.CepLabel.Size = new System.Drawing.Size(28, 13);
			this.CepLabel.TabIndex = 0;
			this.CepLabel.Text = "CEP";
			// 
			// BairroPanel
			// 
			this.BairroPanel.AutoSize = true;
			this.BairroPanel.Controls.Add(this.BairroLabel);
			this.BairroPanel.Controls.Add(this.BairroTextBox);
			this.BairroPanel.Location = new System.Drawing.Point(444, 41);
			this.BairroPanel.Margin = new System.Windows.Forms.Padding(0);
			this.BairroPanel.Name = "BairroPanel";
			this.BairroPanel.Size = new System.Drawing.Size(156, 40);
			this.BairroPanel.TabIndex = 23;
			// 
			// BairroLabel
			// 
			this.BairroLabel.AutoSize = true;
			this.BairroLabel.Location = new System.Drawing.Point(0, 3);
			this.BairroLabel.Name = "BairroLabel";
			this.BairroLabel.Size = new System.Drawing.Size(34, 13);
			this.BairroLabel.TabIndex = 0;
			this.BairroLabel.Text = "Bairro";
			// 
			// BairroTextBox
			// 
			this.BairroTextBox.BaseText = "";
			this.BairroTextBox.Location = new System.Drawing.Point(3, 17);
			this.BairroTextBox.MaxLength = 60;
			this.BairroTextBox.Name = "BairroTextBox";
			this.BairroTextBox.Required = false;
			this.BairroTextBox.Size = new System.Drawing.Size(150, 20);
			this.BairroTextBox.TabIndex = 1;
			// 
			// CidadePanel
			// 
			this.CidadePanel.AutoSize = true;
			this.CidadePanel.Controls.Add(this.CidadeLabel);
			this.CidadePanel.Controls.Add(this.CidadeTextBox);
			this.CidadePanel.Location = new System.Drawing.Point(600, 41);
			this.CidadePanel.Margin = new System.Windows.Forms.Padding(0);
			this.CidadePanel.Name = "CidadePanel";
			this.CidadePanel.Size = new System.Drawing.Size(156, 40);
			this.CidadePanel.TabIndex = 24;
			// 
			// CidadeLabel
			// 
			this.CidadeLabel.AutoSize = true;
			this.CidadeLabel.Location = new System.Drawing.Point(0, 3);
			this.CidadeLabel.Name = "CidadeLabel";
			this.CidadeLabel.Size = new System.Drawing.Size(40, 13);
			this.CidadeLabel.TabIndex = 0;
			this.CidadeLabel.Text = "Cidade";
			// 
			// CidadeTextBox
			// 
			this.CidadeTextBox.BaseText = "";
			this.CidadeTextBox.Location = new System.Drawing.Point(3, 17);
			this.CidadeTextBox.MaxLength = 60;
			this.CidadeTextBox.Name = "CidadeTextBox";
			this.CidadeTextBox.Required = false;
			this.CidadeTextBox.Size = new System.Drawing.Size(150, 20);
			this.CidadeTextBox.TabIndex = 1;
			// 
			// UfPanel
			// 
			this.UfPanel.AutoSize = true;
			this.UfPanel.Controls.Add(this.UfComboBox);
			this.UfPanel.Controls.Add(this.UfLabel);
			this.UfPanel.Location = new System.Drawing.Point(756, 41);
			this.UfPanel.Margin = new System.Windows.Forms.Padding(0);
			this.UfPanel.Name = "UfPanel";
			this.UfPanel.Size = new System.Drawing.Size(66, 41);
			this.UfPanel.TabIndex = 25;
			// 
			// UfComboBox
			// 
			this.UfComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.UfComboBox.FormattingEnabled = true;
			this.UfComboBox.Items.AddRange(new object[] {
            "Todos",
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
			this.UfComboBox.Location = new System.Drawing.Point(3, 17);
			this.UfComboBox.Name = "UfComboBox";
			this.UfComboBox.Size = new System.Drawing.Size(60, 21);
			this.UfComboBox.TabIndex = 1;
			// 
			// UfLabel
			// 
			this.UfLabel.AutoSize = true;
			this.UfLabel.Location = new System.Drawing.Point(0, 3);
			this.UfLabel.Name = "UfLabel";
			this.UfLabel.Size = new System.Drawing.Size(21, 13);
			this.UfLabel.TabIndex = 0;
			this.UfLabel.Text = "UF";
			// 
			// ObservacoesPanel
			// 
			this.ObservacoesPanel.AutoScroll = true;
			this.ObservacoesPanel.AutoSize = true;
			this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
			this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
			this.ObservacoesPanel.Location = new System.Drawing.Point(0, 82);
			this.ObservacoesPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ObservacoesPanel.Name = "ObservacoesPanel";
			this.ObservacoesPanel.Size = new System.Drawing.Size(329, 40);
			this.ObservacoesPanel.TabIndex = 14;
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
			this.ObservacoesTextBox.Name = "ObservacoesTextBox";
			this.ObservacoesTextBox.Required = false;
			this.ObservacoesTextBox.Size = new System.Drawing.Size(323, 20);
			this.ObservacoesTextBox.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.AutoSize = true;
			this.panel1.Controls.Add(this.LimparButton);
			this.panel1.Controls.Add(this.PesquisarButton);
			this.panel1.Location = new System.Drawing.Point(329, 82);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(92, 40);
			this.panel1.TabIndex = 27;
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
			this.PesquisarButton.AccessibleDescription = "Pesquisar autores";
			this.PesquisarButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
			this.PesquisarButton.Location = new System.Drawing.Point(5, 3);
			this.PesquisarButton.Name = "PesquisarButton";
			this.PesquisarButton.Size = new System.Drawing.Size(40, 34);
			this.PesquisarButton.TabIndex = 0;
			this.ButtonToolTip.SetToolTip(this.PesquisarButton, "Pesquisar");
			this.PesquisarButton.UseVisualStyleBackColor = true;
			this.PesquisarButton.Click += new System.EventHandler(this.PesquisarButtonClick);
			// 
			// TiposListaSource
			// 
			this.TiposListaSource.AllowNew = false;
			this.TiposListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.SubTipoDocumentoModel);
			this.TiposListaSource.Sort = "";
			// 
			// AutorViewSource
			// 
			this.AutorViewSource.AllowNew = false;
			this.AutorViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.PesquisaAutorViewModel);
			// 
			// BotoesPanel
			// 
			this.BotoesPanel.AutoSize = true;
			this.BotoesPanel.Controls.Add(this.CancelarButton);
			this.BotoesPanel.Controls.Add(this.SelecionarButton);
			this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BotoesPanel.Location = new System.Drawing.Point(0, 618);
			this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
			this.BotoesPanel.Name = "BotoesPanel";
			this.BotoesPanel.Size = new System.Drawing.Size(970, 32);
			this.BotoesPanel.TabIndex = 3;
			// 
			// CancelarButton
			// 
			this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelarButton.Location = new System.Drawing.Point(776, 6);
			this.CancelarButton.Name = "CancelarButton";
			this.CancelarButton.Size = new System.Drawing.Size(75, 23);
			this.CancelarButton.TabIndex = 1;
			this.CancelarButton.Text = "&Cancelar";
			this.CancelarButton.UseVisualStyleBackColor = true;
			// 
			// SelecionarButton
			// 
			this.SelecionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SelecionarButton.Location = new System.Drawing.Point(857, 6);
			this.SelecionarButton.Name = "SelecionarButton";
			this.SelecionarButton.Size = new System.Drawing.Size(110, 23);
			this.SelecionarButton.TabIndex = 0;
			this.SelecionarButton.Text = "&Importar";
			this.SelecionarButton.UseVisualStyleBackColor = true;
			this.SelecionarButton.Click += new System.EventHandler(this.SelecionarButtonClick);
			// 
			// AutorFavoritoViewSource
			// 
			this.AutorFavoritoViewSource.AllowNew = false;
			this.AutorFavoritoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.PesquisaAutorViewModel);
			// 
			// DocumentoFavoritoPanel
			// 
			this.DocumentoFavoritoPanel.Controls.Add(this.AutorFavoritoGridView);
			this.DocumentoFavoritoPanel.Controls.Add(this.AcoesTool);
			this.DocumentoFavoritoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.DocumentoFavoritoPanel.Location = new System.Drawing.Point(0, 448);
			this.DocumentoFavoritoPanel.Name = "DocumentoFavoritoPanel";
			this.DocumentoFavoritoPanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.DocumentoFavoritoPanel.Size = new System.Drawing.Size(970, 170);
			this.DocumentoFavoritoPanel.TabIndex = 8;
			this.DocumentoFavoritoPanel.Visible = false;
			// 
			// AutorFavoritoGridView
			// 
			this.AutorFavoritoGridView.AccessibleDescription = "Favoritos";
			this.AutorFavoritoGridView.AccessibleName = "Tabela";
			this.AutorFavoritoGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.AutorFavoritoGridView.AutoGenerateColumns = false;
			this.AutorFavoritoGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.AutorFavoritoGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoDataGridViewTextBoxColumn1,
            this.nomeDataGridViewTextBoxColumn});
			this.AutorFavoritoGridView.DataSource = this.AutorFavoritoViewSource;
			this.AutorFavoritoGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AutorFavoritoGridView.Location = new System.Drawing.Point(0, 5);
			this.AutorFavoritoGridView.Name = "AutorFavoritoGridView";
			this.AutorFavoritoGridView.ReadOnly = true;
			this.AutorFavoritoGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.AutorFavoritoGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.AutorFavoritoGridView.Size = new System.Drawing.Size(921, 165);
			this.AutorFavoritoGridView.TabIndex = 8;
			// 
			// tipoDataGridViewTextBoxColumn1
			// 
			this.tipoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.tipoDataGridViewTextBoxColumn1.DataPropertyName = "Tipo";
			this.tipoDataGridViewTextBoxColumn1.HeaderText = "Tipo";
			this.tipoDataGridViewTextBoxColumn1.Name = "tipoDataGridViewTextBoxColumn1";
			this.tipoDataGridViewTextBoxColumn1.ReadOnly = true;
			this.tipoDataGridViewTextBoxColumn1.Width = 53;
			// 
			// nomeDataGridViewTextBoxColumn
			// 
			this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
			this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
			this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
			this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// AcoesTool
			// 
			this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirSplitToolButton,
            this.AcoesExcluirSplitToolButton});
			this.AcoesTool.Location = new System.Drawing.Point(921, 5);
			this.AcoesTool.Name = "AcoesTool";
			this.AcoesTool.Size = new System.Drawing.Size(49, 165);
			this.AcoesTool.TabIndex = 7;
			this.AcoesTool.TabStop = true;
			// 
			// AcoesIncluirSplitToolButton
			// 
			this.AcoesIncluirSplitToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesIncluirSplitToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.incluirTudoToolStripMenuItem});
			this.AcoesIncluirSplitToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir2;
			this.AcoesIncluirSplitToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesIncluirSplitToolButton.Name = "AcoesIncluirSplitToolButton";
			this.AcoesIncluirSplitToolButton.Size = new System.Drawing.Size(46, 36);
			this.AcoesIncluirSplitToolButton.Text = "Incluir nos favoritos";
			this.AcoesIncluirSplitToolButton.ButtonClick += new System.EventHandler(this.AcoesIncluirToolButtonClick);
			// 
			// incluirTudoToolStripMenuItem
			// 
			this.incluirTudoToolStripMenuItem.Name = "incluirTudoToolStripMenuItem";
			this.incluirTudoToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.incluirTudoToolStripMenuItem.Text = "&Incluir Tudo";
			this.incluirTudoToolStripMenuItem.Click += new System.EventHandler(this.IncluirTudoToolStripMenuItemClick);
			// 
			// AcoesExcluirSplitToolButton
			// 
			this.AcoesExcluirSplitToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesExcluirSplitToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.limparToolStripMenuItem});
			this.AcoesExcluirSplitToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeCancelar;
			this.AcoesExcluirSplitToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesExcluirSplitToolButton.Name = "AcoesExcluirSplitToolButton";
			this.AcoesExcluirSplitToolButton.Size = new System.Drawing.Size(46, 36);
			this.AcoesExcluirSplitToolButton.Text = "Excluir dos favoritos";
			this.AcoesExcluirSplitToolButton.ButtonClick += new System.EventHandler(this.AcoesExcluirToolButtonClick);
			// 
			// limparToolStripMenuItem
			// 
			this.limparToolStripMenuItem.Name = "limparToolStripMenuItem";
			this.limparToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.limparToolStripMenuItem.Text = "&Excluir tudo";
			this.limparToolStripMenuItem.Click += new System.EventHandler(this.LimparToolStripMenuItemClick);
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
            this.AcoesFavoritoToolButton});
			this.PaginacaoTool.Location = new System.Drawing.Point(0, 423);
			this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
			this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
			this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
			this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
			this.PaginacaoTool.Name = "PaginacaoTool";
			this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
			this.PaginacaoTool.ShowItemToolTips = false;
			this.PaginacaoTool.Size = new System.Drawing.Size(970, 25);
			this.PaginacaoTool.TabIndex = 10;
			this.PaginacaoTool.TabStop = true;
			this.PaginacaoTool.Text = "PaginacaoTool";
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
			// AcoesFavoritoToolButton
			// 
			this.AcoesFavoritoToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.AcoesFavoritoToolButton.CheckOnClick = true;
			this.AcoesFavoritoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesFavoritoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeFavorito;
			this.AcoesFavoritoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesFavoritoToolButton.Name = "AcoesFavoritoToolButton";
			this.AcoesFavoritoToolButton.Size = new System.Drawing.Size(23, 22);
			this.AcoesFavoritoToolButton.Text = "Montar lista";
			this.AcoesFavoritoToolButton.Click += new System.EventHandler(this.AcoesFavoritoToolButtonClick);
			// 
			// ListaGridView
			// 
			this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
			this.ListaGridView.AccessibleName = "Tabela";
			this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.ListaGridView.AutoGenerateColumns = false;
			this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoDataGridViewTextBoxColumn,
            this.correspondenteDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn1,
            this.enderecoDataGridViewTextBoxColumn,
            this.numeroDataGridViewTextBoxColumn,
            this.complementoDataGridViewTextBoxColumn,
            this.bairroDataGridViewTextBoxColumn,
            this.cidadeDataGridViewTextBoxColumn,
            this.ufDataGridViewTextBoxColumn,
            this.cepDataGridViewTextBoxColumn});
			this.ListaGridView.DataSource = this.AutorViewSource;
			this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListaGridView.Location = new System.Drawing.Point(0, 122);
			this.ListaGridView.Name = "ListaGridView";
			this.ListaGridView.ReadOnly = true;
			this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ListaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.ListaGridView.Size = new System.Drawing.Size(970, 301);
			this.ListaGridView.TabIndex = 11;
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
			// correspondenteDataGridViewTextBoxColumn
			// 
			this.correspondenteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.correspondenteDataGridViewTextBoxColumn.DataPropertyName = "Correspondente";
			this.correspondenteDataGridViewTextBoxColumn.HeaderText = "Correspondente";
			this.correspondenteDataGridViewTextBoxColumn.Name = "correspondenteDataGridViewTextBoxColumn";
			this.correspondenteDataGridViewTextBoxColumn.ReadOnly = true;
			this.correspondenteDataGridViewTextBoxColumn.Width = 107;
			// 
			// nomeDataGridViewTextBoxColumn1
			// 
			this.nomeDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.nomeDataGridViewTextBoxColumn1.DataPropertyName = "Nome";
			this.nomeDataGridViewTextBoxColumn1.HeaderText = "Nome";
			this.nomeDataGridViewTextBoxColumn1.MinimumWidth = 300;
			this.nomeDataGridViewTextBoxColumn1.Name = "nomeDataGridViewTextBoxColumn1";
			this.nomeDataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// enderecoDataGridViewTextBoxColumn
			// 
			this.enderecoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.enderecoDataGridViewTextBoxColumn.DataPropertyName = "Endereco";
			this.enderecoDataGridViewTextBoxColumn.HeaderText = "Endereco";
			this.enderecoDataGridViewTextBoxColumn.Name = "enderecoDataGridViewTextBoxColumn";
			this.enderecoDataGridViewTextBoxColumn.ReadOnly = true;
			this.enderecoDataGridViewTextBoxColumn.Width = 78;
			// 
			// numeroDataGridViewTextBoxColumn
			// 
			this.numeroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
			this.numeroDataGridViewTextBoxColumn.HeaderText = "Numero";
			this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
			this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
			this.numeroDataGridViewTextBoxColumn.Width = 69;
			// 
			// complementoDataGridViewTextBoxColumn
			// 
			this.complementoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.complementoDataGridViewTextBoxColumn.DataPropertyName = "Complemento";
			this.complementoDataGridViewTextBoxColumn.HeaderText = "Complemento";
			this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
			this.complementoDataGridViewTextBoxColumn.ReadOnly = true;
			this.complementoDataGridViewTextBoxColumn.Width = 96;
			// 
			// bairroDataGridViewTextBoxColumn
			// 
			this.bairroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.bairroDataGridViewTextBoxColumn.DataPropertyName = "Bairro";
			this.bairroDataGridViewTextBoxColumn.HeaderText = "Bairro";
			this.bairroDataGridViewTextBoxColumn.Name = "bairroDataGridViewTextBoxColumn";
			this.bairroDataGridViewTextBoxColumn.ReadOnly = true;
			this.bairroDataGridViewTextBoxColumn.Width = 59;
			// 
			// cidadeDataGridViewTextBoxColumn
			// 
			this.cidadeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.cidadeDataGridViewTextBoxColumn.DataPropertyName = "Cidade";
			this.cidadeDataGridViewTextBoxColumn.HeaderText = "Cidade";
			this.cidadeDataGridViewTextBoxColumn.Name = "cidadeDataGridViewTextBoxColumn";
			this.cidadeDataGridViewTextBoxColumn.ReadOnly = true;
			this.cidadeDataGridViewTextBoxColumn.Width = 65;
			// 
			// ufDataGridViewTextBoxColumn
			// 
			this.ufDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ufDataGridViewTextBoxColumn.DataPropertyName = "Uf";
			this.ufDataGridViewTextBoxColumn.HeaderText = "Uf";
			this.ufDataGridViewTextBoxColumn.Name = "ufDataGridViewTextBoxColumn";
			this.ufDataGridViewTextBoxColumn.ReadOnly = true;
			this.ufDataGridViewTextBoxColumn.Width = 43;
			// 
			// cepDataGridViewTextBoxColumn
			// 
			this.cepDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.cepDataGridViewTextBoxColumn.DataPropertyName = "Cep";
			this.cepDataGridViewTextBoxColumn.HeaderText = "Cep";
			this.cepDataGridViewTextBoxColumn.Name = "cepDataGridViewTextBoxColumn";
			this.cepDataGridViewTextBoxColumn.ReadOnly = true;
			this.cepDataGridViewTextBoxColumn.Width = 51;
			// 
			// PesquisaAutoresView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.ListaGridView);
			this.Controls.Add(this.PaginacaoTool);
			this.Controls.Add(this.DocumentoFavoritoPanel);
			this.Controls.Add(this.BotoesPanel);
			this.Controls.Add(this.PesquisaFlowPanel);
			this.MinimumSize = new System.Drawing.Size(967, 650);
			this.Name = "PesquisaAutoresView";
			this.Size = new System.Drawing.Size(970, 650);
			this.PesquisaFlowPanel.ResumeLayout(false);
			this.PesquisaFlowPanel.PerformLayout();
			this.TipoPanel.ResumeLayout(false);
			this.TipoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TipoAutorListaSource)).EndInit();
			this.PublicadoPanel.ResumeLayout(false);
			this.PublicadoPanel.PerformLayout();
			this.AtivoPanel.ResumeLayout(false);
			this.AtivoPanel.PerformLayout();
			this.CorrespondentePanel.ResumeLayout(false);
			this.CorrespondentePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TipoCorrespondenteListaSource)).EndInit();
			this.NomePanel.ResumeLayout(false);
			this.NomePanel.PerformLayout();
			this.EnderecoPanel.ResumeLayout(false);
			this.EnderecoPanel.PerformLayout();
			this.NumeroPanel.ResumeLayout(false);
			this.NumeroPanel.PerformLayout();
			this.CepPanel.ResumeLayout(false);
			this.CepPanel.PerformLayout();
			this.BairroPanel.ResumeLayout(false);
			this.BairroPanel.PerformLayout();
			this.CidadePanel.ResumeLayout(false);
			this.CidadePanel.PerformLayout();
			this.UfPanel.ResumeLayout(false);
			this.UfPanel.PerformLayout();
			this.ObservacoesPanel.ResumeLayout(false);
			this.ObservacoesPanel.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AutorViewSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
			this.BotoesPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.AutorFavoritoViewSource)).EndInit();
			this.DocumentoFavoritoPanel.ResumeLayout(false);
			this.DocumentoFavoritoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AutorFavoritoGridView)).EndInit();
			this.AcoesTool.ResumeLayout(false);
			this.AcoesTool.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
			this.PaginacaoTool.ResumeLayout(false);
			this.PaginacaoTool.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private FlowLayoutPanel PesquisaFlowPanel;
		private Panel ObservacoesPanel;
		private Label ObservacoesLabel;
		private Controls.TextBoxEx ObservacoesTextBox;
		private BindingSource AutorViewSource;
		private BindingSource PaginacaoSource;
		private Panel BotoesPanel;
		private Button CancelarButton;
		private Button SelecionarButton;
		private BindingSource TiposListaSource;
		private BindingSource TipoAutorListaSource;
		private BindingSource AutorFavoritoViewSource;
		private Panel DocumentoFavoritoPanel;
		private DataGridView AutorFavoritoGridView;
		private ToolStrip AcoesTool;
		private Panel NomePanel;
		private Label NomeLabel;
		private Controls.TextBoxEx NomeTextBox;
		private Panel TipoPanel;
		private Label TipoLabel;
		private ComboBox TipoAutorComboBox;
		private BindingNavigator PaginacaoTool;
		private ToolStripLabel PaginacaoTotalPaginasToolLabel;
		private ToolStripButton PaginacaoPrimeiraPaginaToolButton;
		private ToolStripButton PaginacaoPaginaAnteriorToolButton;
		private ToolStripSeparator PaginacaoSeparador1ToolItem;
		private ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
		private ToolStripSeparator PaginacaoSeparador2ToolItem;
		private ToolStripButton PaginacaoProximaPaginaToolButton;
		private ToolStripButton PaginacaoUltimaPaginaToolButton;
		private ToolStripSeparator PaginacaoSeparador3ToolItem;
		private ToolStripLabel PaginacaoTotalRegistrosToolLabel;
		private ToolStripButton AcoesFavoritoToolButton;
		private DataGridView ListaGridView;
		private Panel EnderecoPanel;
		private Label EnderecoLabel;
		private Controls.TextBoxEx EnderecoTextBox;
		private Panel NumeroPanel;
		private Label NúmeroLabel;
		private Controls.TextBoxEx NumeroTextBox;
		private Panel CepPanel;
		private Controls.MaskedTextBoxEx CepTextBox;
		private Label CepLabel;
		private Panel BairroPanel;
		private Label BairroLabel;
		private Controls.TextBoxEx BairroTextBox;
		private Panel CidadePanel;
		private Label CidadeLabel;
		private Controls.TextBoxEx CidadeTextBox;
		private Panel UfPanel;
		private ComboBox UfComboBox;
		private Label UfLabel;
		private Panel CorrespondentePanel;
		private ComboBox CorrespondenteComboBox;
		private Label CorrespondenteLabel;
		private BindingSource TipoCorrespondenteListaSource;
		private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn correspondenteDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn enderecoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn bairroDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn cidadeDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn ufDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn cepDataGridViewTextBoxColumn;
		private ToolStripSplitButton AcoesIncluirSplitToolButton;
		private ToolStripMenuItem incluirTudoToolStripMenuItem;
		private ToolStripSplitButton AcoesExcluirSplitToolButton;
		private ToolStripMenuItem limparToolStripMenuItem;
		protected Panel panel1;
		protected Button LimparButton;
		protected Button PesquisarButton;

		private ToolTip ButtonToolTip;
		private Panel PublicadoPanel;
		private ComboBox PublicadoComboBox;
		private Label PublicadoLabel;
		private Panel AtivoPanel;
		private ComboBox AtivoComboBox;
		private Label AtivoLabel;
	}
}
