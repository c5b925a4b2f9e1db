namespace Cydebex.Siscam.Desktop.Views.Autores.Comissoes
{
   using Controls;
   partial class CadastrarView
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if(disposing && (components != null))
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
         this.MembrosComposicao = new Cydebex.Siscam.Desktop.Views.MembrosComposicaoView(ServiceLocator);
         this.components = new System.ComponentModel.Container();
         this.AcoesTool = new System.Windows.Forms.ToolStrip();
         this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
         this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
         this.AcoesFichaToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
         this.documentosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
         this.NomeSiglaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
         this.SiglaPanel = new System.Windows.Forms.Panel();
         this.SiglaTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
         this.SiglaLabel = new System.Windows.Forms.Label();
         this.NomePanel = new System.Windows.Forms.Panel();
         this.NomeTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
         this.NomeLabel = new System.Windows.Forms.Label();
         this.DataEncerramentoPanel = new System.Windows.Forms.Panel();
         this.DataEncerramentoLabel = new System.Windows.Forms.Label();
         this.DataEncerramentoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
         this.SituacaoPanel = new System.Windows.Forms.Panel();
         this.IncluirSituacaoButton = new System.Windows.Forms.Button();
         this.SituacaoLabel = new System.Windows.Forms.Label();
         this.SituacaoComboBox = new System.Windows.Forms.ComboBox();
         this.SituacaoListaSource = new System.Windows.Forms.BindingSource(this.components);
         this.DataFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
         this.DataCriacaoPanel = new System.Windows.Forms.Panel();
         this.DataCriacaoLabel = new System.Windows.Forms.Label();
         this.DataCriacaoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
         this.BotoesPanel = new System.Windows.Forms.Panel();
         this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
         this.AtivoCheckBox = new System.Windows.Forms.CheckBox();
         this.CancelarButton = new System.Windows.Forms.Button();
         this.OkButton = new System.Windows.Forms.Button();
         this.VinculosTabControl = new System.Windows.Forms.TabControl();
         this.MembrosTabPage = new System.Windows.Forms.TabPage();
         this.ObservacoesPanel = new System.Windows.Forms.Panel();
         this.ObservacoesLabel = new System.Windows.Forms.Label();
         this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
         this.AtribuicaoPanel = new System.Windows.Forms.Panel();
         this.AtribuicaoLabel = new System.Windows.Forms.Label();
         this.AtribuicaoTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
         this.AcoesTool.SuspendLayout();
         this.NomeSiglaFlowPanel.SuspendLayout();
         this.SiglaPanel.SuspendLayout();
         this.NomePanel.SuspendLayout();
         this.DataEncerramentoPanel.SuspendLayout();
         this.SituacaoPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.SituacaoListaSource)).BeginInit();
         this.DataFlowPanel.SuspendLayout();
         this.DataCriacaoPanel.SuspendLayout();
         this.BotoesPanel.SuspendLayout();
         this.VinculosTabControl.SuspendLayout();
         this.MembrosTabPage.SuspendLayout();
         this.ObservacoesPanel.SuspendLayout();
         this.AtribuicaoPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // MembrosComposicao
         // 
         this.MembrosComposicao.Dock = System.Windows.Forms.DockStyle.Fill;
         this.MembrosComposicao.FixedSize = false;
         this.MembrosComposicao.Location = new System.Drawing.Point(3, 3);
         this.MembrosComposicao.Name = "MembrosComposicao";
         this.MembrosComposicao.Size = new System.Drawing.Size(794, 186);
         this.MembrosComposicao.TabIndex = 0;
         this.MembrosComposicao.Usuario = null;
         // 
         // AcoesTool
         // 
         this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
         this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
         this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesFichaToolSplitButton,
            this.AcoesSeparador2ToolItem});
         this.AcoesTool.Location = new System.Drawing.Point(0, 0);
         this.AcoesTool.Name = "AcoesTool";
         this.AcoesTool.Size = new System.Drawing.Size(808, 39);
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
         // AcoesFichaToolSplitButton
         // 
         this.AcoesFichaToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
         this.AcoesFichaToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentosToolStripMenuItem});
         this.AcoesFichaToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
         this.AcoesFichaToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.AcoesFichaToolSplitButton.Name = "AcoesFichaToolSplitButton";
         this.AcoesFichaToolSplitButton.Size = new System.Drawing.Size(48, 36);
         this.AcoesFichaToolSplitButton.Text = "Ficha";
         this.AcoesFichaToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesFichaToolButtonClick);
         // 
         // documentosToolStripMenuItem
         // 
         this.documentosToolStripMenuItem.Name = "documentosToolStripMenuItem";
         this.documentosToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
         this.documentosToolStripMenuItem.Text = "&Documentos";
         this.documentosToolStripMenuItem.Click += new System.EventHandler(this.AcoesDocumentosToolMenuItemClick);
         // 
         // AcoesSeparador2ToolItem
         // 
         this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
         this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(6, 39);
         // 
         // NomeSiglaFlowPanel
         // 
         this.NomeSiglaFlowPanel.AutoSize = true;
         this.NomeSiglaFlowPanel.Controls.Add(this.SiglaPanel);
         this.NomeSiglaFlowPanel.Controls.Add(this.NomePanel);
         this.NomeSiglaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.NomeSiglaFlowPanel.Location = new System.Drawing.Point(0, 0);
         this.NomeSiglaFlowPanel.Margin = new System.Windows.Forms.Padding(0);
         this.NomeSiglaFlowPanel.Name = "NomeSiglaFlowPanel";
         this.NomeSiglaFlowPanel.Size = new System.Drawing.Size(808, 41);
         this.NomeSiglaFlowPanel.TabIndex = 0;
         // 
         // SiglaPanel
         // 
         this.SiglaPanel.AutoSize = true;
         this.SiglaPanel.Controls.Add(this.SiglaTextBox);
         this.SiglaPanel.Controls.Add(this.SiglaLabel);
         this.SiglaPanel.Location = new System.Drawing.Point(0, 0);
         this.SiglaPanel.Margin = new System.Windows.Forms.Padding(0);
         this.SiglaPanel.Name = "SiglaPanel";
         this.SiglaPanel.Size = new System.Drawing.Size(117, 41);
         this.SiglaPanel.TabIndex = 0;
         // 
         // SiglaTextBox
         // 
         this.SiglaTextBox.AccessibleName = "Sigla";
         this.SiglaTextBox.BaseText = "";
         this.SiglaTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.SiglaTextBox.Location = new System.Drawing.Point(6, 18);
         this.SiglaTextBox.MaxLength = 255;
         this.SiglaTextBox.Name = "SiglaTextBox";
         this.SiglaTextBox.Required = true;
         this.SiglaTextBox.Size = new System.Drawing.Size(108, 20);
         this.SiglaTextBox.TabIndex = 2;
         // 
         // SiglaLabel
         // 
         this.SiglaLabel.AutoSize = true;
         this.SiglaLabel.Location = new System.Drawing.Point(3, 2);
         this.SiglaLabel.Name = "SiglaLabel";
         this.SiglaLabel.Size = new System.Drawing.Size(30, 13);
         this.SiglaLabel.TabIndex = 0;
         this.SiglaLabel.Text = "Sigla";
         // 
         // NomePanel
         // 
         this.NomePanel.AutoSize = true;
         this.NomePanel.Controls.Add(this.NomeTextBox);
         this.NomePanel.Controls.Add(this.NomeLabel);
         this.NomePanel.Location = new System.Drawing.Point(117, 0);
         this.NomePanel.Margin = new System.Windows.Forms.Padding(0);
         this.NomePanel.Name = "NomePanel";
         this.NomePanel.Size = new System.Drawing.Size(378, 41);
         this.NomePanel.TabIndex = 1;
         // 
         // NomeTextBox
         // 
         this.NomeTextBox.AccessibleName = "Nome";
         this.NomeTextBox.BaseText = "";
         this.NomeTextBox.Location = new System.Drawing.Point(6, 18);
         this.NomeTextBox.MaxLength = 255;
         this.NomeTextBox.Name = "NomeTextBox";
         this.NomeTextBox.Required = true;
         this.NomeTextBox.Size = new System.Drawing.Size(369, 20);
         this.NomeTextBox.TabIndex = 2;
         // 
         // NomeLabel
         // 
         this.NomeLabel.AutoSize = true;
         this.NomeLabel.Location = new System.Drawing.Point(3, 2);
         this.NomeLabel.Name = "NomeLabel";
         this.NomeLabel.Size = new System.Drawing.Size(35, 13);
         this.NomeLabel.TabIndex = 0;
         this.NomeLabel.Text = "Nome";
         // 
         // DataEncerramentoPanel
         // 
         this.DataEncerramentoPanel.AutoSize = true;
         this.DataEncerramentoPanel.Controls.Add(this.DataEncerramentoLabel);
         this.DataEncerramentoPanel.Controls.Add(this.DataEncerramentoTextBox);
         this.DataEncerramentoPanel.Location = new System.Drawing.Point(88, 0);
         this.DataEncerramentoPanel.Margin = new System.Windows.Forms.Padding(0);
         this.DataEncerramentoPanel.Name = "DataEncerramentoPanel";
         this.DataEncerramentoPanel.Size = new System.Drawing.Size(104, 41);
         this.DataEncerramentoPanel.TabIndex = 1;
         // 
         // DataEncerramentoLabel
         // 
         this.DataEncerramentoLabel.AutoSize = true;
         this.DataEncerramentoLabel.Location = new System.Drawing.Point(3, 2);
         this.DataEncerramentoLabel.Name = "DataEncerramentoLabel";
         this.DataEncerramentoLabel.Size = new System.Drawing.Size(98, 13);
         this.DataEncerramentoLabel.TabIndex = 0;
         this.DataEncerramentoLabel.Text = "Data encerramento";
         // 
         // DataEncerramentoTextBox
         // 
         this.DataEncerramentoTextBox.AccessibleName = "Data de Encerramento";
         this.DataEncerramentoTextBox.Location = new System.Drawing.Point(14, 18);
         this.DataEncerramentoTextBox.Mask = "99/99/9999";
         this.DataEncerramentoTextBox.Name = "DataEncerramentoTextBox";
         this.DataEncerramentoTextBox.Required = true;
         this.DataEncerramentoTextBox.Size = new System.Drawing.Size(79, 20);
         this.DataEncerramentoTextBox.TabIndex = 1;
         // 
         // SituacaoPanel
         // 
         this.SituacaoPanel.AutoSize = true;
         this.SituacaoPanel.Controls.Add(this.IncluirSituacaoButton);
         this.SituacaoPanel.Controls.Add(this.SituacaoLabel);
         this.SituacaoPanel.Controls.Add(this.SituacaoComboBox);
         this.SituacaoPanel.Location = new System.Drawing.Point(192, 0);
         this.SituacaoPanel.Margin = new System.Windows.Forms.Padding(0);
         this.SituacaoPanel.Name = "SituacaoPanel";
         this.SituacaoPanel.Size = new System.Drawing.Size(262, 42);
         this.SituacaoPanel.TabIndex = 2;
         // 
         // IncluirSituacaoButton
         // 
         this.IncluirSituacaoButton.AccessibleDescription = "Incluir tipo de situação de comissão";
         this.IncluirSituacaoButton.Location = new System.Drawing.Point(235, 16);
         this.IncluirSituacaoButton.Name = "IncluirSituacaoButton";
         this.IncluirSituacaoButton.Size = new System.Drawing.Size(24, 23);
         this.IncluirSituacaoButton.TabIndex = 2;
         this.IncluirSituacaoButton.Text = "...";
         this.IncluirSituacaoButton.UseVisualStyleBackColor = true;
         this.IncluirSituacaoButton.Click += new System.EventHandler(this.IncluirSituacaoButtonClick);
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
         this.SituacaoComboBox.DataSource = this.SituacaoListaSource;
         this.SituacaoComboBox.DisplayMember = "Descricao";
         this.SituacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.SituacaoComboBox.FormattingEnabled = true;
         this.SituacaoComboBox.Location = new System.Drawing.Point(6, 18);
         this.SituacaoComboBox.Name = "SituacaoComboBox";
         this.SituacaoComboBox.Size = new System.Drawing.Size(223, 21);
         this.SituacaoComboBox.TabIndex = 1;
         this.SituacaoComboBox.ValueMember = "Id";
         // 
         // SituacaoListaSource
         // 
         this.SituacaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
         // 
         // DataFlowPanel
         // 
         this.DataFlowPanel.AutoSize = true;
         this.DataFlowPanel.Controls.Add(this.DataCriacaoPanel);
         this.DataFlowPanel.Controls.Add(this.DataEncerramentoPanel);
         this.DataFlowPanel.Controls.Add(this.SituacaoPanel);
         this.DataFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.DataFlowPanel.Location = new System.Drawing.Point(0, 41);
         this.DataFlowPanel.Margin = new System.Windows.Forms.Padding(0);
         this.DataFlowPanel.Name = "DataFlowPanel";
         this.DataFlowPanel.Size = new System.Drawing.Size(808, 42);
         this.DataFlowPanel.TabIndex = 1;
         // 
         // DataCriacaoPanel
         // 
         this.DataCriacaoPanel.AutoSize = true;
         this.DataCriacaoPanel.Controls.Add(this.DataCriacaoLabel);
         this.DataCriacaoPanel.Controls.Add(this.DataCriacaoTextBox);
         this.DataCriacaoPanel.Location = new System.Drawing.Point(0, 0);
         this.DataCriacaoPanel.Margin = new System.Windows.Forms.Padding(0);
         this.DataCriacaoPanel.Name = "DataCriacaoPanel";
         this.DataCriacaoPanel.Size = new System.Drawing.Size(88, 41);
         this.DataCriacaoPanel.TabIndex = 0;
         // 
         // DataCriacaoLabel
         // 
         this.DataCriacaoLabel.AutoSize = true;
         this.DataCriacaoLabel.Location = new System.Drawing.Point(3, 2);
         this.DataCriacaoLabel.Name = "DataCriacaoLabel";
         this.DataCriacaoLabel.Size = new System.Drawing.Size(68, 13);
         this.DataCriacaoLabel.TabIndex = 0;
         this.DataCriacaoLabel.Text = "Data criação";
         // 
         // DataCriacaoTextBox
         // 
         this.DataCriacaoTextBox.AccessibleName = "Data de Criação";
         this.DataCriacaoTextBox.Location = new System.Drawing.Point(6, 18);
         this.DataCriacaoTextBox.Mask = "99/99/9999";
         this.DataCriacaoTextBox.Name = "DataCriacaoTextBox";
         this.DataCriacaoTextBox.Required = true;
         this.DataCriacaoTextBox.Size = new System.Drawing.Size(79, 20);
         this.DataCriacaoTextBox.TabIndex = 1;
         // 
         // BotoesPanel
         // 
         this.BotoesPanel.AutoSize = true;
         this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
         this.BotoesPanel.Controls.Add(this.AtivoCheckBox);
         this.BotoesPanel.Controls.Add(this.CancelarButton);
         this.BotoesPanel.Controls.Add(this.OkButton);
         this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.BotoesPanel.Location = new System.Drawing.Point(0, 501);
         this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
         this.BotoesPanel.Name = "BotoesPanel";
         this.BotoesPanel.Size = new System.Drawing.Size(808, 32);
         this.BotoesPanel.TabIndex = 5;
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
         // AtivoCheckBox
         // 
         this.AtivoCheckBox.AutoSize = true;
         this.AtivoCheckBox.Checked = true;
         this.AtivoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
         this.AtivoCheckBox.Location = new System.Drawing.Point(82, 10);
         this.AtivoCheckBox.Name = "AtivoCheckBox";
         this.AtivoCheckBox.Size = new System.Drawing.Size(50, 17);
         this.AtivoCheckBox.TabIndex = 1;
         this.AtivoCheckBox.Text = "Ativo";
         this.AtivoCheckBox.UseVisualStyleBackColor = true;
         // 
         // CancelarButton
         // 
         this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.CancelarButton.Location = new System.Drawing.Point(645, 6);
         this.CancelarButton.Name = "CancelarButton";
         this.CancelarButton.Size = new System.Drawing.Size(75, 23);
         this.CancelarButton.TabIndex = 2;
         this.CancelarButton.Text = "&Cancelar";
         this.CancelarButton.UseVisualStyleBackColor = true;
         // 
         // OkButton
         // 
         this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.OkButton.Location = new System.Drawing.Point(726, 6);
         this.OkButton.Name = "OkButton";
         this.OkButton.Size = new System.Drawing.Size(75, 23);
         this.OkButton.TabIndex = 3;
         this.OkButton.Text = "&OK";
         this.OkButton.UseVisualStyleBackColor = true;
         // 
         // VinculosTabControl
         // 
         this.VinculosTabControl.Controls.Add(this.MembrosTabPage);
         this.VinculosTabControl.Dock = System.Windows.Forms.DockStyle.Top;
         this.VinculosTabControl.Location = new System.Drawing.Point(0, 283);
         this.VinculosTabControl.Name = "VinculosTabControl";
         this.VinculosTabControl.SelectedIndex = 0;
         this.VinculosTabControl.Size = new System.Drawing.Size(808, 218);
         this.VinculosTabControl.TabIndex = 4;
         // 
         // MembrosTabPage
         // 
         this.MembrosTabPage.Controls.Add(this.MembrosComposicao);
         this.MembrosTabPage.Location = new System.Drawing.Point(4, 22);
         this.MembrosTabPage.Name = "MembrosTabPage";
         this.MembrosTabPage.Padding = new System.Windows.Forms.Padding(3);
         this.MembrosTabPage.Size = new System.Drawing.Size(800, 192);
         this.MembrosTabPage.TabIndex = 1;
         this.MembrosTabPage.Text = "Membros";
         this.MembrosTabPage.UseVisualStyleBackColor = true;
         // 
         // ObservacoesPanel
         // 
         this.ObservacoesPanel.AutoSize = true;
         this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
         this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
         this.ObservacoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.ObservacoesPanel.Location = new System.Drawing.Point(0, 183);
         this.ObservacoesPanel.Margin = new System.Windows.Forms.Padding(0);
         this.ObservacoesPanel.MinimumSize = new System.Drawing.Size(0, 100);
         this.ObservacoesPanel.Name = "ObservacoesPanel";
         this.ObservacoesPanel.Size = new System.Drawing.Size(808, 100);
         this.ObservacoesPanel.TabIndex = 3;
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
         this.ObservacoesTextBox.Size = new System.Drawing.Size(798, 78);
         this.ObservacoesTextBox.SpellCheckEnabled = true;
         this.ObservacoesTextBox.TabIndex = 1;
         // 
         // AtribuicaoPanel
         // 
         this.AtribuicaoPanel.AutoSize = true;
         this.AtribuicaoPanel.Controls.Add(this.AtribuicaoLabel);
         this.AtribuicaoPanel.Controls.Add(this.AtribuicaoTextBox);
         this.AtribuicaoPanel.Dock = System.Windows.Forms.DockStyle.Top;
         this.AtribuicaoPanel.Location = new System.Drawing.Point(0, 83);
         this.AtribuicaoPanel.Margin = new System.Windows.Forms.Padding(0);
         this.AtribuicaoPanel.MinimumSize = new System.Drawing.Size(0, 100);
         this.AtribuicaoPanel.Name = "AtribuicaoPanel";
         this.AtribuicaoPanel.Size = new System.Drawing.Size(808, 100);
         this.AtribuicaoPanel.TabIndex = 2;
         // 
         // AtribuicaoLabel
         // 
         this.AtribuicaoLabel.AutoSize = true;
         this.AtribuicaoLabel.Location = new System.Drawing.Point(3, 1);
         this.AtribuicaoLabel.Name = "AtribuicaoLabel";
         this.AtribuicaoLabel.Size = new System.Drawing.Size(54, 13);
         this.AtribuicaoLabel.TabIndex = 0;
         this.AtribuicaoLabel.Text = "Atribuição";
         // 
         // AtribuicaoTextBox
         // 
         this.AtribuicaoTextBox.AcceptsReturn = true;
         this.AtribuicaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.AtribuicaoTextBox.BaseText = "";
         this.AtribuicaoTextBox.Location = new System.Drawing.Point(6, 17);
         this.AtribuicaoTextBox.MaxLength = 2048;
         this.AtribuicaoTextBox.Multiline = true;
         this.AtribuicaoTextBox.Name = "AtribuicaoTextBox";
         this.AtribuicaoTextBox.Required = false;
         this.AtribuicaoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
         this.AtribuicaoTextBox.Size = new System.Drawing.Size(798, 78);
         this.AtribuicaoTextBox.SpellCheckEnabled = true;
         this.AtribuicaoTextBox.TabIndex = 1;
         // 
         // CadastrarView
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoSize = true;
         this.Controls.Add(this.BotoesPanel);
         this.Controls.Add(this.VinculosTabControl);
         this.Controls.Add(this.ObservacoesPanel);
         this.Controls.Add(this.AtribuicaoPanel);
         this.Controls.Add(this.DataFlowPanel);
         this.Controls.Add(this.NomeSiglaFlowPanel);
         this.Controls.Add(this.AcoesTool);
         this.FixedSize = true;
         this.MinimumSize = new System.Drawing.Size(808, 418);
         this.Name = "CadastrarView";
         this.Size = new System.Drawing.Size(808, 533);
         this.AcoesTool.ResumeLayout(false);
         this.AcoesTool.PerformLayout();
         this.NomeSiglaFlowPanel.ResumeLayout(false);
         this.NomeSiglaFlowPanel.PerformLayout();
         this.SiglaPanel.ResumeLayout(false);
         this.SiglaPanel.PerformLayout();
         this.NomePanel.ResumeLayout(false);
         this.NomePanel.PerformLayout();
         this.DataEncerramentoPanel.ResumeLayout(false);
         this.DataEncerramentoPanel.PerformLayout();
         this.SituacaoPanel.ResumeLayout(false);
         this.SituacaoPanel.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.SituacaoListaSource)).EndInit();
         this.DataFlowPanel.ResumeLayout(false);
         this.DataFlowPanel.PerformLayout();
         this.DataCriacaoPanel.ResumeLayout(false);
         this.DataCriacaoPanel.PerformLayout();
         this.BotoesPanel.ResumeLayout(false);
         this.BotoesPanel.PerformLayout();
         this.VinculosTabControl.ResumeLayout(false);
         this.MembrosTabPage.ResumeLayout(false);
         this.ObservacoesPanel.ResumeLayout(false);
         this.ObservacoesPanel.PerformLayout();
         this.AtribuicaoPanel.ResumeLayout(false);
         this.AtribuicaoPanel.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private System.Windows.Forms.ToolStrip AcoesTool;
      private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
      private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
      private System.Windows.Forms.ToolStripSeparator AcoesSeparador2ToolItem;
      private System.Windows.Forms.FlowLayoutPanel NomeSiglaFlowPanel;
      private System.Windows.Forms.Panel SiglaPanel;
      private TextBoxEx SiglaTextBox;
      private System.Windows.Forms.Label SiglaLabel;
      private System.Windows.Forms.Panel NomePanel;
      private TextBoxEx NomeTextBox;
      private System.Windows.Forms.Label NomeLabel;
      private System.Windows.Forms.Panel DataEncerramentoPanel;
      private System.Windows.Forms.Label DataEncerramentoLabel;
      private DateTextBox DataEncerramentoTextBox;
      private System.Windows.Forms.Panel SituacaoPanel;
      private System.Windows.Forms.Button IncluirSituacaoButton;
      private System.Windows.Forms.Label SituacaoLabel;
      private System.Windows.Forms.ComboBox SituacaoComboBox;
      private System.Windows.Forms.BindingSource SituacaoListaSource;
      private System.Windows.Forms.FlowLayoutPanel DataFlowPanel;
      private System.Windows.Forms.Panel DataCriacaoPanel;
      private System.Windows.Forms.Label DataCriacaoLabel;
      private DateTextBox DataCriacaoTextBox;
      private System.Windows.Forms.Panel BotoesPanel;
      private System.Windows.Forms.CheckBox AtivoCheckBox;
      private System.Windows.Forms.Button CancelarButton;
      private System.Windows.Forms.Button OkButton;
      private MembrosComposicaoView MembrosComposicao;
      private System.Windows.Forms.TabControl VinculosTabControl;
      private System.Windows.Forms.TabPage MembrosTabPage;
      private System.Windows.Forms.Panel ObservacoesPanel;
      private System.Windows.Forms.Label ObservacoesLabel;
      private MemoTextBox ObservacoesTextBox;
      private System.Windows.Forms.Panel AtribuicaoPanel;
      private System.Windows.Forms.Label AtribuicaoLabel;
      private MemoTextBox AtribuicaoTextBox;
      private System.Windows.Forms.CheckBox PublicarCheckBox;
      private System.Windows.Forms.ToolStripSplitButton AcoesFichaToolSplitButton;
      private System.Windows.Forms.ToolStripMenuItem documentosToolStripMenuItem;

   }
}
