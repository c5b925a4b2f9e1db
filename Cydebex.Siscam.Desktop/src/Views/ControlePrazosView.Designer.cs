using System;
using System.ComponentModel;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;

namespace Cydebex.Siscam.Desktop.Views
{
    partial class ControlePrazosView
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlePrazosView));
            Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxProperties checkBoxProperties1 = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxProperties();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.documentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processoProtocoloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sequenciaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remetenteDestinatarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataEnvioPrazoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complementoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TramitacaoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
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
            this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoDetalhadaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.DocumentoPanel = new System.Windows.Forms.Panel();
            this.DocumentoCheckBoxComboBox = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxComboBox();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.Flag1Panel = new System.Windows.Forms.Panel();
            this.Flag1ComboBox = new System.Windows.Forms.ComboBox();
            this.Flag1Label = new System.Windows.Forms.Label();
            this.ObjetivoPanel = new System.Windows.Forms.Panel();
            this.ObjetivoComboBox = new System.Windows.Forms.ComboBox();
            this.ObjetivoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ObjetivoLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.EnvioInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.EnvioInicialLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.EnvioFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.EnvioFinalLabel = new System.Windows.Forms.Label();
            this.PrazoInicialPanel = new System.Windows.Forms.Panel();
            this.PrazoInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PrazoInicialLabel = new System.Windows.Forms.Label();
            this.PrazoFinalPanel = new System.Windows.Forms.Panel();
            this.PrazoFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PrazoFinalLabel = new System.Windows.Forms.Label();
            this.DestinatarioAutorControl = new Cydebex.Siscam.Desktop.Controls.AutorControl();
            this.ComplementoPanel = new System.Windows.Forms.Panel();
            this.ComplementoLabel = new System.Windows.Forms.Label();
            this.ComplementoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PesquisarSplitButton = new Cydebex.Siscam.Desktop.Controls.SplitButton();
            this.AcoesPesquisarContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PesquisarUltimasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LimparButton = new System.Windows.Forms.Button();
            this.DocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TramitacaoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
            this.PaginacaoTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.PesquisaFlowPanel.SuspendLayout();
            this.DocumentoPanel.SuspendLayout();
            this.Flag1Panel.SuspendLayout();
            this.ObjetivoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObjetivoListaSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PrazoInicialPanel.SuspendLayout();
            this.PrazoFinalPanel.SuspendLayout();
            this.ComplementoPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.AcoesPesquisarContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.ListaGridView);
            this.ListaPanel.Controls.Add(this.PaginacaoTool);
            this.ListaPanel.Controls.Add(this.AcoesTool);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaPanel.Location = new System.Drawing.Point(0, 88);
            this.ListaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(960, 512);
            this.ListaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AllowUserToOrderColumns = true;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.documentoDataGridViewTextBoxColumn,
            this.processoProtocoloDataGridViewTextBoxColumn,
            this.situacaoDataGridViewTextBoxColumn,
            this.sequenciaDataGridViewTextBoxColumn,
            this.remetenteDestinatarioDataGridViewTextBoxColumn,
            this.dataEnvioPrazoDataGridViewTextBoxColumn,
            this.complementoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.TramitacaoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Height = 54;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(911, 487);
            this.ListaGridView.TabIndex = 2;
            this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
            this.ListaGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ListaGridViewCellFormatting);
            this.ListaGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ListaGridViewColumnHeaderMouseClick);
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            this.documentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.documentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.documentoDataGridViewTextBoxColumn.Width = 200;
            // 
            // processoProtocoloDataGridViewTextBoxColumn
            // 
            this.processoProtocoloDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.processoProtocoloDataGridViewTextBoxColumn.DataPropertyName = "ProcessoProtocolo";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.processoProtocoloDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.processoProtocoloDataGridViewTextBoxColumn.HeaderText = "Processo / Protocolo";
            this.processoProtocoloDataGridViewTextBoxColumn.Name = "processoProtocoloDataGridViewTextBoxColumn";
            this.processoProtocoloDataGridViewTextBoxColumn.ReadOnly = true;
            this.processoProtocoloDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.processoProtocoloDataGridViewTextBoxColumn.Width = 102;
            // 
            // situacaoDataGridViewTextBoxColumn
            // 
            this.situacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.situacaoDataGridViewTextBoxColumn.DataPropertyName = "Situacao";
            this.situacaoDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            this.situacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.situacaoDataGridViewTextBoxColumn.Width = 74;
            // 
            // sequenciaDataGridViewTextBoxColumn
            // 
            this.sequenciaDataGridViewTextBoxColumn.DataPropertyName = "Sequencia";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sequenciaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.sequenciaDataGridViewTextBoxColumn.HeaderText = "Seq.";
            this.sequenciaDataGridViewTextBoxColumn.Name = "sequenciaDataGridViewTextBoxColumn";
            this.sequenciaDataGridViewTextBoxColumn.ReadOnly = true;
            this.sequenciaDataGridViewTextBoxColumn.Width = 65;
            // 
            // remetenteDestinatarioDataGridViewTextBoxColumn
            // 
            this.remetenteDestinatarioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.remetenteDestinatarioDataGridViewTextBoxColumn.DataPropertyName = "RemetenteDestinatario";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.remetenteDestinatarioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.remetenteDestinatarioDataGridViewTextBoxColumn.HeaderText = "Remetente / Destinatário";
            this.remetenteDestinatarioDataGridViewTextBoxColumn.MinimumWidth = 175;
            this.remetenteDestinatarioDataGridViewTextBoxColumn.Name = "remetenteDestinatarioDataGridViewTextBoxColumn";
            this.remetenteDestinatarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.remetenteDestinatarioDataGridViewTextBoxColumn.Width = 175;
            // 
            // dataEnvioPrazoDataGridViewTextBoxColumn
            // 
            this.dataEnvioPrazoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataEnvioPrazoDataGridViewTextBoxColumn.DataPropertyName = "DataEnvioPrazo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataEnvioPrazoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataEnvioPrazoDataGridViewTextBoxColumn.HeaderText = "Data de Envio / Prazo";
            this.dataEnvioPrazoDataGridViewTextBoxColumn.Name = "dataEnvioPrazoDataGridViewTextBoxColumn";
            this.dataEnvioPrazoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEnvioPrazoDataGridViewTextBoxColumn.Width = 102;
            // 
            // complementoDataGridViewTextBoxColumn
            // 
            this.complementoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.complementoDataGridViewTextBoxColumn.DataPropertyName = "ObjetivoComplemento";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.complementoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.complementoDataGridViewTextBoxColumn.HeaderText = "Objetivo/Complemento";
            this.complementoDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.complementoDataGridViewTextBoxColumn.Name = "complementoDataGridViewTextBoxColumn";
            this.complementoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // TramitacaoViewSource
            // 
            this.TramitacaoViewSource.AllowNew = false;
            this.TramitacaoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TramitacaoViewModel);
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
            this.PaginacaoTool.Location = new System.Drawing.Point(0, 487);
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.Size = new System.Drawing.Size(911, 25);
            this.PaginacaoTool.TabIndex = 3;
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
            this.AcoesAlterarToolButton,
            this.AcoesDocumentoToolButton,
            this.AcoesRelatoriosToolSplitButton});
            this.AcoesTool.Location = new System.Drawing.Point(911, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 512);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Text = "toolStrip1";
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
            // AcoesDocumentoToolButton
            // 
            this.AcoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
            this.AcoesDocumentoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesDocumentoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
            this.AcoesDocumentoToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesDocumentoToolButton.Text = "Documento";
            this.AcoesDocumentoToolButton.Click += new System.EventHandler(this.AcoesDocumentoToolButtonClick);
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            this.AcoesRelatoriosToolSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesRelatoriosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoDetalhadaMenuItem});
            this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            this.AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
            this.AcoesRelatoriosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesRelatoriosToolSplitButtonButtonClick);
            // 
            // AcoesRelacaoDetalhadaMenuItem
            // 
            this.AcoesRelacaoDetalhadaMenuItem.Name = "AcoesRelacaoDetalhadaMenuItem";
            this.AcoesRelacaoDetalhadaMenuItem.Size = new System.Drawing.Size(115, 22);
            this.AcoesRelacaoDetalhadaMenuItem.Text = "&Relação";
            this.AcoesRelacaoDetalhadaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoMenuItemClick);
            // 
            // PesquisaFlowPanel
            // 
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add(this.DocumentoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.Flag1Panel);
            this.PesquisaFlowPanel.Controls.Add(this.ObjetivoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.panel1);
            this.PesquisaFlowPanel.Controls.Add(this.panel2);
            this.PesquisaFlowPanel.Controls.Add(this.PrazoInicialPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PrazoFinalPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DestinatarioAutorControl);
            this.PesquisaFlowPanel.Controls.Add(this.ComplementoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(960, 88);
            this.PesquisaFlowPanel.TabIndex = 0;
            // 
            // DocumentoPanel
            // 
            this.DocumentoPanel.AutoSize = true;
            this.DocumentoPanel.Controls.Add(this.DocumentoCheckBoxComboBox);
            this.DocumentoPanel.Controls.Add(this.DocumentoLabel);
            this.DocumentoPanel.Location = new System.Drawing.Point(0, 0);
            this.DocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new System.Drawing.Size(272, 40);
            this.DocumentoPanel.TabIndex = 0;
            // 
            // DocumentoCheckBoxComboBox
            // 
            this.DocumentoCheckBoxComboBox.AccessibleDescription = "Documento";
            this.DocumentoCheckBoxComboBox.AccessibleName = "Documento";
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DocumentoCheckBoxComboBox.CheckBoxProperties = checkBoxProperties1;
            this.DocumentoCheckBoxComboBox.DisplayMemberSingleItem = "";
            this.DocumentoCheckBoxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoCheckBoxComboBox.FormattingEnabled = true;
            this.DocumentoCheckBoxComboBox.Location = new System.Drawing.Point(3, 16);
            this.DocumentoCheckBoxComboBox.MaxDropDownItems = 20;
            this.DocumentoCheckBoxComboBox.Name = "DocumentoCheckBoxComboBox";
            this.DocumentoCheckBoxComboBox.Size = new System.Drawing.Size(266, 21);
            this.DocumentoCheckBoxComboBox.TabIndex = 7;
            this.DocumentoCheckBoxComboBox.CheckBoxCheckedChanged += new System.EventHandler(this.DocumentoCheckBoxComboBoxChanged);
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
            // Flag1Panel
            // 
            this.Flag1Panel.AutoSize = true;
            this.Flag1Panel.Controls.Add(this.Flag1ComboBox);
            this.Flag1Panel.Controls.Add(this.Flag1Label);
            this.Flag1Panel.Location = new System.Drawing.Point(272, 0);
            this.Flag1Panel.Margin = new System.Windows.Forms.Padding(0);
            this.Flag1Panel.Name = "Flag1Panel";
            this.Flag1Panel.Size = new System.Drawing.Size(110, 39);
            this.Flag1Panel.TabIndex = 1;
            this.Flag1Panel.Visible = false;
            // 
            // Flag1ComboBox
            // 
            this.Flag1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Flag1ComboBox.FormattingEnabled = true;
            this.Flag1ComboBox.Items.AddRange(new object[] {
            "Todos",
            "Sim",
            "Não"});
            this.Flag1ComboBox.Location = new System.Drawing.Point(3, 15);
            this.Flag1ComboBox.Name = "Flag1ComboBox";
            this.Flag1ComboBox.Size = new System.Drawing.Size(104, 21);
            this.Flag1ComboBox.TabIndex = 1;
            // 
            // Flag1Label
            // 
            this.Flag1Label.AutoSize = true;
            this.Flag1Label.Location = new System.Drawing.Point(0, 0);
            this.Flag1Label.Name = "Flag1Label";
            this.Flag1Label.Size = new System.Drawing.Size(33, 13);
            this.Flag1Label.TabIndex = 0;
            this.Flag1Label.Text = "Flag1";
            // 
            // ObjetivoPanel
            // 
            this.ObjetivoPanel.AutoSize = true;
            this.ObjetivoPanel.Controls.Add(this.ObjetivoComboBox);
            this.ObjetivoPanel.Controls.Add(this.ObjetivoLabel);
            this.ObjetivoPanel.Location = new System.Drawing.Point(382, 0);
            this.ObjetivoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObjetivoPanel.Name = "ObjetivoPanel";
            this.ObjetivoPanel.Size = new System.Drawing.Size(163, 41);
            this.ObjetivoPanel.TabIndex = 2;
            // 
            // ObjetivoComboBox
            // 
            this.ObjetivoComboBox.DataSource = this.ObjetivoListaSource;
            this.ObjetivoComboBox.DisplayMember = "Descricao";
            this.ObjetivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjetivoComboBox.FormattingEnabled = true;
            this.ObjetivoComboBox.Location = new System.Drawing.Point(3, 17);
            this.ObjetivoComboBox.Name = "ObjetivoComboBox";
            this.ObjetivoComboBox.Size = new System.Drawing.Size(157, 21);
            this.ObjetivoComboBox.TabIndex = 1;
            this.ObjetivoComboBox.ValueMember = "Id";
            // 
            // ObjetivoListaSource
            // 
            this.ObjetivoListaSource.AllowNew = false;
            this.ObjetivoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // ObjetivoLabel
            // 
            this.ObjetivoLabel.AutoSize = true;
            this.ObjetivoLabel.Location = new System.Drawing.Point(0, 0);
            this.ObjetivoLabel.Name = "ObjetivoLabel";
            this.ObjetivoLabel.Size = new System.Drawing.Size(46, 13);
            this.ObjetivoLabel.TabIndex = 0;
            this.ObjetivoLabel.Text = "Objetivo";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.EnvioInicialTextBox);
            this.panel1.Controls.Add(this.EnvioInicialLabel);
            this.panel1.Location = new System.Drawing.Point(545, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(86, 39);
            this.panel1.TabIndex = 3;
            // 
            // EnvioInicialTextBox
            // 
            this.EnvioInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.EnvioInicialTextBox.Mask = "99/99/9999";
            this.EnvioInicialTextBox.Name = "EnvioInicialTextBox";
            this.EnvioInicialTextBox.Required = false;
            this.EnvioInicialTextBox.Size = new System.Drawing.Size(80, 20);
            this.EnvioInicialTextBox.TabIndex = 1;
            // 
            // EnvioInicialLabel
            // 
            this.EnvioInicialLabel.AutoSize = true;
            this.EnvioInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.EnvioInicialLabel.Name = "EnvioInicialLabel";
            this.EnvioInicialLabel.Size = new System.Drawing.Size(64, 13);
            this.EnvioInicialLabel.TabIndex = 0;
            this.EnvioInicialLabel.Text = "Envio Inicial";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.EnvioFinalTextBox);
            this.panel2.Controls.Add(this.EnvioFinalLabel);
            this.panel2.Location = new System.Drawing.Point(631, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(86, 39);
            this.panel2.TabIndex = 4;
            // 
            // EnvioFinalTextBox
            // 
            this.EnvioFinalTextBox.Location = new System.Drawing.Point(3, 16);
            this.EnvioFinalTextBox.Mask = "99/99/9999";
            this.EnvioFinalTextBox.Name = "EnvioFinalTextBox";
            this.EnvioFinalTextBox.Required = false;
            this.EnvioFinalTextBox.Size = new System.Drawing.Size(80, 20);
            this.EnvioFinalTextBox.TabIndex = 1;
            // 
            // EnvioFinalLabel
            // 
            this.EnvioFinalLabel.AutoSize = true;
            this.EnvioFinalLabel.Location = new System.Drawing.Point(0, 0);
            this.EnvioFinalLabel.Name = "EnvioFinalLabel";
            this.EnvioFinalLabel.Size = new System.Drawing.Size(59, 13);
            this.EnvioFinalLabel.TabIndex = 0;
            this.EnvioFinalLabel.Text = "Envio Final";
            // 
            // PrazoInicialPanel
            // 
            this.PrazoInicialPanel.AutoSize = true;
            this.PrazoInicialPanel.Controls.Add(this.PrazoInicialTextBox);
            this.PrazoInicialPanel.Controls.Add(this.PrazoInicialLabel);
            this.PrazoInicialPanel.Location = new System.Drawing.Point(717, 0);
            this.PrazoInicialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PrazoInicialPanel.Name = "PrazoInicialPanel";
            this.PrazoInicialPanel.Size = new System.Drawing.Size(86, 39);
            this.PrazoInicialPanel.TabIndex = 5;
            // 
            // PrazoInicialTextBox
            // 
            this.PrazoInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.PrazoInicialTextBox.Mask = "99/99/9999";
            this.PrazoInicialTextBox.Name = "PrazoInicialTextBox";
            this.PrazoInicialTextBox.Required = false;
            this.PrazoInicialTextBox.Size = new System.Drawing.Size(80, 20);
            this.PrazoInicialTextBox.TabIndex = 1;
            // 
            // PrazoInicialLabel
            // 
            this.PrazoInicialLabel.AutoSize = true;
            this.PrazoInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.PrazoInicialLabel.Name = "PrazoInicialLabel";
            this.PrazoInicialLabel.Size = new System.Drawing.Size(64, 13);
            this.PrazoInicialLabel.TabIndex = 0;
            this.PrazoInicialLabel.Text = "Prazo Inicial";
            // 
            // PrazoFinalPanel
            // 
            this.PrazoFinalPanel.AutoSize = true;
            this.PrazoFinalPanel.Controls.Add(this.PrazoFinalTextBox);
            this.PrazoFinalPanel.Controls.Add(this.PrazoFinalLabel);
            this.PrazoFinalPanel.Location = new System.Drawing.Point(803, 0);
            this.PrazoFinalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PrazoFinalPanel.Name = "PrazoFinalPanel";
            this.PrazoFinalPanel.Size = new System.Drawing.Size(86, 39);
            this.PrazoFinalPanel.TabIndex = 6;
            // 
            // PrazoFinalTextBox
            // 
            this.PrazoFinalTextBox.Location = new System.Drawing.Point(3, 16);
            this.PrazoFinalTextBox.Mask = "99/99/9999";
            this.PrazoFinalTextBox.Name = "PrazoFinalTextBox";
            this.PrazoFinalTextBox.Required = false;
            this.PrazoFinalTextBox.Size = new System.Drawing.Size(80, 20);
            this.PrazoFinalTextBox.TabIndex = 1;
            // 
            // PrazoFinalLabel
            // 
            this.PrazoFinalLabel.AutoSize = true;
            this.PrazoFinalLabel.Location = new System.Drawing.Point(0, 0);
            this.PrazoFinalLabel.Name = "PrazoFinalLabel";
            this.PrazoFinalLabel.Size = new System.Drawing.Size(59, 13);
            this.PrazoFinalLabel.TabIndex = 0;
            this.PrazoFinalLabel.Text = "Prazo Final";
            // 
            // DestinatarioAutorControl
            // 
            this.DestinatarioAutorControl.AccessibleDescription = "";
            this.DestinatarioAutorControl.AccessibleName = "Autor";
            this.DestinatarioAutorControl.AutoSize = true;
            this.DestinatarioAutorControl.Location = new System.Drawing.Point(0, 41);
            this.DestinatarioAutorControl.Margin = new System.Windows.Forms.Padding(0);
            this.DestinatarioAutorControl.MinimumSize = new System.Drawing.Size(500, 0);
            this.DestinatarioAutorControl.MostrarCadastro = false;
            this.DestinatarioAutorControl.MostrarIniciativas = false;
            this.DestinatarioAutorControl.MostrarIniciativaTodas = true;
            this.DestinatarioAutorControl.MostrarTodos = true;
            this.DestinatarioAutorControl.Name = "DestinatarioAutorControl";
            this.DestinatarioAutorControl.SelecionarAutomaticamentePrimeiro = true;
            this.DestinatarioAutorControl.Size = new System.Drawing.Size(500, 38);
            this.DestinatarioAutorControl.TabIndex = 7;
            this.DestinatarioAutorControl.TextoAutor = "Destinatário";
            // 
            // ComplementoPanel
            // 
            this.ComplementoPanel.AutoSize = true;
            this.ComplementoPanel.Controls.Add(this.ComplementoLabel);
            this.ComplementoPanel.Controls.Add(this.ComplementoTextBox);
            this.ComplementoPanel.Location = new System.Drawing.Point(500, 41);
            this.ComplementoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ComplementoPanel.Name = "ComplementoPanel";
            this.ComplementoPanel.Size = new System.Drawing.Size(323, 40);
            this.ComplementoPanel.TabIndex = 8;
            // 
            // ComplementoLabel
            // 
            this.ComplementoLabel.AutoSize = true;
            this.ComplementoLabel.Location = new System.Drawing.Point(0, 3);
            this.ComplementoLabel.Name = "ComplementoLabel";
            this.ComplementoLabel.Size = new System.Drawing.Size(71, 13);
            this.ComplementoLabel.TabIndex = 0;
            this.ComplementoLabel.Text = "Complemento";
            // 
            // ComplementoTextBox
            // 
            this.ComplementoTextBox.BaseText = "";
            this.ComplementoTextBox.Location = new System.Drawing.Point(3, 17);
            this.ComplementoTextBox.MaxLength = 2048;
            this.ComplementoTextBox.Name = "ComplementoTextBox";
            this.ComplementoTextBox.Required = false;
            this.ComplementoTextBox.Size = new System.Drawing.Size(317, 20);
            this.ComplementoTextBox.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoScroll = true;
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PesquisarSplitButton);
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Location = new System.Drawing.Point(823, 41);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(112, 47);
            this.BotoesPanel.TabIndex = 9;
            // 
            // PesquisarSplitButton
            // 
            this.PesquisarSplitButton.AccessibleDescription = "Pesquisar tramitações";
            this.PesquisarSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.PesquisarSplitButton.AutoSize = true;
            this.PesquisarSplitButton.ContextMenuStrip = this.AcoesPesquisarContextMenu;
            this.PesquisarSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
            this.PesquisarSplitButton.Location = new System.Drawing.Point(3, 6);
            this.PesquisarSplitButton.Name = "PesquisarSplitButton";
            this.PesquisarSplitButton.PushButtonWidth = 20;
            this.PesquisarSplitButton.Size = new System.Drawing.Size(60, 38);
            this.PesquisarSplitButton.TabIndex = 3;
            this.ButtonToolTip.SetToolTip(this.PesquisarSplitButton, "Pesquisar");
            this.PesquisarSplitButton.UseVisualStyleBackColor = true;
            this.PesquisarSplitButton.Click += new System.EventHandler(this.PesquisarButtonClick);
            // 
            // AcoesPesquisarContextMenu
            // 
            this.AcoesPesquisarContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PesquisarUltimasMenuItem});
            this.AcoesPesquisarContextMenu.Name = "AcoesPesquisarContextMenu";
            this.AcoesPesquisarContextMenu.Size = new System.Drawing.Size(180, 26);
            // 
            // PesquisarUltimasMenuItem
            // 
            this.PesquisarUltimasMenuItem.CheckOnClick = true;
            this.PesquisarUltimasMenuItem.Name = "PesquisarUltimasMenuItem";
            this.PesquisarUltimasMenuItem.Size = new System.Drawing.Size(179, 22);
            this.PesquisarUltimasMenuItem.Text = "Últimas tramitações";
            // 
            // LimparButton
            // 
            this.LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point(69, 8);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size(40, 34);
            this.LimparButton.TabIndex = 1;
            this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler(this.LimparButtonClick);
            // 
            // DocumentoListaSource
            // 
            this.DocumentoListaSource.AllowNew = false;
            this.DocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoDocumentoModel);
            // 
            // ControlePrazosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(960, 600);
            this.Name = "ControlePrazosView";
            this.Size = new System.Drawing.Size(960, 600);
            this.Load += new System.EventHandler(this.ControlePrazosViewLoad);
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TramitacaoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PaginacaoTool.ResumeLayout(false);
            this.PaginacaoTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.DocumentoPanel.ResumeLayout(false);
            this.DocumentoPanel.PerformLayout();
            this.Flag1Panel.ResumeLayout(false);
            this.Flag1Panel.PerformLayout();
            this.ObjetivoPanel.ResumeLayout(false);
            this.ObjetivoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObjetivoListaSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.PrazoInicialPanel.ResumeLayout(false);
            this.PrazoInicialPanel.PerformLayout();
            this.PrazoFinalPanel.ResumeLayout(false);
            this.PrazoFinalPanel.PerformLayout();
            this.ComplementoPanel.ResumeLayout(false);
            this.ComplementoPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.AcoesPesquisarContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BindingSource DocumentoListaSource;
        private System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        private System.Windows.Forms.Panel DocumentoPanel;
        private System.Windows.Forms.Panel PrazoFinalPanel;
        private System.Windows.Forms.Label PrazoFinalLabel;
        private System.Windows.Forms.Panel ComplementoPanel;
        private System.Windows.Forms.Label ComplementoLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx ComplementoTextBox;
        private System.Windows.Forms.Panel ListaPanel;
        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesAlterarToolButton;
        private BindingNavigator PaginacaoTool;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalPaginasToolLabel;
        private System.Windows.Forms.ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoPaginaAnteriorToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador1ToolItem;
        private System.Windows.Forms.ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador2ToolItem;
        private System.Windows.Forms.ToolStripButton PaginacaoProximaPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoUltimaPaginaToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador3ToolItem;
        private System.Windows.Forms.DataGridView ListaGridView;
        private DateTextBox PrazoFinalTextBox;
        private FonteDados TramitacaoViewSource;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        private System.Windows.Forms.Panel PrazoInicialPanel;
        private DateTextBox PrazoInicialTextBox;
        private System.Windows.Forms.Label PrazoInicialLabel;
        private BindingSource PaginacaoSource;
        private System.Windows.Forms.Label DocumentoLabel;
        private System.Windows.Forms.ToolStripButton AcoesDocumentoToolButton;
        private System.Windows.Forms.ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesRelacaoDetalhadaMenuItem;
        private CheckBoxComboBox DocumentoCheckBoxComboBox;
        protected Panel BotoesPanel;
        protected Button LimparButton;
        private ToolTip ButtonToolTip;
        private Panel ObjetivoPanel;
        private ComboBox ObjetivoComboBox;
        private Label ObjetivoLabel;
        private BindingSource ObjetivoListaSource;
        public ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        protected Panel Flag1Panel;
        protected ComboBox Flag1ComboBox;
        protected Label Flag1Label;
        private Panel panel1;
        private DateTextBox EnvioInicialTextBox;
        private Label EnvioInicialLabel;
        private Panel panel2;
        private DateTextBox EnvioFinalTextBox;
        private Label EnvioFinalLabel;
        private SplitButton PesquisarSplitButton;
        private ContextMenuStrip AcoesPesquisarContextMenu;
        private ToolStripMenuItem PesquisarUltimasMenuItem;
        private AutorControl DestinatarioAutorControl;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn processoProtocoloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn situacaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn remetenteDestinatarioDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataEnvioPrazoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn complementoDataGridViewTextBoxColumn;
    }
}
