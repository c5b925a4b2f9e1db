/*
 * Designer part of the document type form: the description, connector, acronym, module, menu and
 * numbering fields, the flag and author-kind check lists, the custom fields grid with its buttons and
 * the OK/Fechar buttons.
 */
namespace Cydebex.Siscam.Desktop.Views.TiposDocumentos
{
    partial class CadastrarView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CamposViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.DadosPanel = new System.Windows.Forms.Panel();
            this.DescricaoLabel = new System.Windows.Forms.Label();
            this.NumeracaoAdicionalListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumeracaoProtocoloListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumeracaoProcessoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumeracaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.MenuListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ModuloListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DescricaoTextBox = new System.Windows.Forms.TextBox();
            this.DescricoesLabel = new System.Windows.Forms.Label();
            this.DescricoesTextBox = new System.Windows.Forms.TextBox();
            this.ConectorLabel = new System.Windows.Forms.Label();
            this.ConectorTextBox = new System.Windows.Forms.TextBox();
            this.SiglaLabel = new System.Windows.Forms.Label();
            this.SiglaTextBox = new System.Windows.Forms.TextBox();
            this.ModuloLabel = new System.Windows.Forms.Label();
            this.ModuloComboBox = new System.Windows.Forms.ComboBox();
            this.MenuLabel = new System.Windows.Forms.Label();
            this.MenuComboBox = new System.Windows.Forms.ComboBox();
            this.NumeracaoLabel = new System.Windows.Forms.Label();
            this.NumeracaoComboBox = new System.Windows.Forms.ComboBox();
            this.NumeracaoProcessoLabel = new System.Windows.Forms.Label();
            this.NumeracaoProcessoComboBox = new System.Windows.Forms.ComboBox();
            this.NumeracaoProtocoloLabel = new System.Windows.Forms.Label();
            this.NumeracaoProtocoloComboBox = new System.Windows.Forms.ComboBox();
            this.NumeracaoAdicionalLabel = new System.Windows.Forms.Label();
            this.NumeracaoAdicionalComboBox = new System.Windows.Forms.ComboBox();
            this.OpcoesPanel = new System.Windows.Forms.Panel();
            this.FlagsGroupBox = new System.Windows.Forms.GroupBox();
            this.FlagsListBox = new System.Windows.Forms.CheckedListBox();
            this.AutoriasGroupBox = new System.Windows.Forms.GroupBox();
            this.AutoriasListBox = new System.Windows.Forms.CheckedListBox();
            this.CamposGroupBox = new System.Windows.Forms.GroupBox();
            this.CamposGridView = new System.Windows.Forms.DataGridView();
            this.variavelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CamposIncluirButton = new System.Windows.Forms.Button();
            this.CamposExcluirButton = new System.Windows.Forms.Button();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ModuloListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoProcessoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoProtocoloListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoAdicionalListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CamposViewSource)).BeginInit();
            this.DadosPanel.SuspendLayout();
            this.OpcoesPanel.SuspendLayout();
            this.FlagsGroupBox.SuspendLayout();
            this.AutoriasGroupBox.SuspendLayout();
            this.CamposGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CamposGridView)).BeginInit();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CamposViewSource
            // 
            this.CamposViewSource.AllowNew = false;
            this.CamposViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TipoDocumentoCampoViewModel);
            // 
            // DadosPanel
            // 
            this.DadosPanel.Controls.Add(this.DescricaoLabel);
            this.DadosPanel.Controls.Add(this.DescricaoTextBox);
            this.DadosPanel.Controls.Add(this.DescricoesLabel);
            this.DadosPanel.Controls.Add(this.DescricoesTextBox);
            this.DadosPanel.Controls.Add(this.ConectorLabel);
            this.DadosPanel.Controls.Add(this.ConectorTextBox);
            this.DadosPanel.Controls.Add(this.SiglaLabel);
            this.DadosPanel.Controls.Add(this.SiglaTextBox);
            this.DadosPanel.Controls.Add(this.ModuloLabel);
            this.DadosPanel.Controls.Add(this.ModuloComboBox);
            this.DadosPanel.Controls.Add(this.MenuLabel);
            this.DadosPanel.Controls.Add(this.MenuComboBox);
            this.DadosPanel.Controls.Add(this.NumeracaoLabel);
            this.DadosPanel.Controls.Add(this.NumeracaoComboBox);
            this.DadosPanel.Controls.Add(this.NumeracaoProcessoLabel);
            this.DadosPanel.Controls.Add(this.NumeracaoProcessoComboBox);
            this.DadosPanel.Controls.Add(this.NumeracaoProtocoloLabel);
            this.DadosPanel.Controls.Add(this.NumeracaoProtocoloComboBox);
            this.DadosPanel.Controls.Add(this.NumeracaoAdicionalLabel);
            this.DadosPanel.Controls.Add(this.NumeracaoAdicionalComboBox);
            this.DadosPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DadosPanel.Location = new System.Drawing.Point(0, 0);
            this.DadosPanel.Name = "DadosPanel";
            this.DadosPanel.Size = new System.Drawing.Size(780, 145);
            this.DadosPanel.TabIndex = 0;
            // 
            // DescricaoLabel
            // 
            this.DescricaoLabel.AutoSize = true;
            this.DescricaoLabel.Location = new System.Drawing.Point(8, 11);
            this.DescricaoLabel.Name = "DescricaoLabel";
            this.DescricaoLabel.TabIndex = 0;
            this.DescricaoLabel.Text = "Descrição:";
            // 
            // DescricaoTextBox
            // 
            this.DescricaoTextBox.Location = new System.Drawing.Point(120, 8);
            this.DescricaoTextBox.MaxLength = 255;
            this.DescricaoTextBox.Name = "DescricaoTextBox";
            this.DescricaoTextBox.Size = new System.Drawing.Size(260, 20);
            this.DescricaoTextBox.TabIndex = 1;
            // 
            // DescricoesLabel
            // 
            this.DescricoesLabel.AutoSize = true;
            this.DescricoesLabel.Location = new System.Drawing.Point(390, 11);
            this.DescricoesLabel.Name = "DescricoesLabel";
            this.DescricoesLabel.TabIndex = 2;
            this.DescricoesLabel.Text = "Descrições:";
            // 
            // DescricoesTextBox
            // 
            this.DescricoesTextBox.Location = new System.Drawing.Point(480, 8);
            this.DescricoesTextBox.MaxLength = 255;
            this.DescricoesTextBox.Name = "DescricoesTextBox";
            this.DescricoesTextBox.Size = new System.Drawing.Size(285, 20);
            this.DescricoesTextBox.TabIndex = 3;
            // 
            // ConectorLabel
            // 
            this.ConectorLabel.AutoSize = true;
            this.ConectorLabel.Location = new System.Drawing.Point(8, 38);
            this.ConectorLabel.Name = "ConectorLabel";
            this.ConectorLabel.TabIndex = 4;
            this.ConectorLabel.Text = "Conector:";
            // 
            // ConectorTextBox
            // 
            this.ConectorTextBox.Location = new System.Drawing.Point(120, 35);
            this.ConectorTextBox.MaxLength = 3;
            this.ConectorTextBox.Name = "ConectorTextBox";
            this.ConectorTextBox.Size = new System.Drawing.Size(60, 20);
            this.ConectorTextBox.TabIndex = 5;
            // 
            // SiglaLabel
            // 
            this.SiglaLabel.AutoSize = true;
            this.SiglaLabel.Location = new System.Drawing.Point(390, 38);
            this.SiglaLabel.Name = "SiglaLabel";
            this.SiglaLabel.TabIndex = 6;
            this.SiglaLabel.Text = "Sigla:";
            // 
            // SiglaTextBox
            // 
            this.SiglaTextBox.Location = new System.Drawing.Point(480, 35);
            this.SiglaTextBox.MaxLength = 3;
            this.SiglaTextBox.Name = "SiglaTextBox";
            this.SiglaTextBox.Size = new System.Drawing.Size(60, 20);
            this.SiglaTextBox.TabIndex = 7;
            // 
            // ModuloLabel
            // 
            this.ModuloLabel.AutoSize = true;
            this.ModuloLabel.Location = new System.Drawing.Point(8, 65);
            this.ModuloLabel.Name = "ModuloLabel";
            this.ModuloLabel.TabIndex = 8;
            this.ModuloLabel.Text = "Módulo:";
            // 
            // ModuloComboBox
            // 
            this.ModuloComboBox.DataSource = this.ModuloListaSource;
            this.ModuloComboBox.DisplayMember = "Value";
            this.ModuloComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModuloComboBox.FormattingEnabled = true;
            this.ModuloComboBox.Location = new System.Drawing.Point(120, 62);
            this.ModuloComboBox.Name = "ModuloComboBox";
            this.ModuloComboBox.Size = new System.Drawing.Size(260, 21);
            this.ModuloComboBox.TabIndex = 9;
            // 
            // MenuLabel
            // 
            this.MenuLabel.AutoSize = true;
            this.MenuLabel.Location = new System.Drawing.Point(390, 65);
            this.MenuLabel.Name = "MenuLabel";
            this.MenuLabel.TabIndex = 10;
            this.MenuLabel.Text = "Menu:";
            // 
            // MenuComboBox
            // 
            this.MenuComboBox.DataSource = this.MenuListaSource;
            this.MenuComboBox.DisplayMember = "Descricao";
            this.MenuComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MenuComboBox.FormattingEnabled = true;
            this.MenuComboBox.Location = new System.Drawing.Point(480, 62);
            this.MenuComboBox.Name = "MenuComboBox";
            this.MenuComboBox.Size = new System.Drawing.Size(285, 21);
            this.MenuComboBox.TabIndex = 11;
            // 
            // NumeracaoLabel
            // 
            this.NumeracaoLabel.AutoSize = true;
            this.NumeracaoLabel.Location = new System.Drawing.Point(8, 92);
            this.NumeracaoLabel.Name = "NumeracaoLabel";
            this.NumeracaoLabel.TabIndex = 12;
            this.NumeracaoLabel.Text = "Numeração:";
            // 
            // NumeracaoComboBox
            // 
            this.NumeracaoComboBox.DataSource = this.NumeracaoListaSource;
            this.NumeracaoComboBox.DisplayMember = "Descricao";
            this.NumeracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumeracaoComboBox.FormattingEnabled = true;
            this.NumeracaoComboBox.Location = new System.Drawing.Point(120, 89);
            this.NumeracaoComboBox.Name = "NumeracaoComboBox";
            this.NumeracaoComboBox.Size = new System.Drawing.Size(260, 21);
            this.NumeracaoComboBox.TabIndex = 13;
            // 
            // NumeracaoProcessoLabel
            // 
            this.NumeracaoProcessoLabel.AutoSize = true;
            this.NumeracaoProcessoLabel.Location = new System.Drawing.Point(390, 92);
            this.NumeracaoProcessoLabel.Name = "NumeracaoProcessoLabel";
            this.NumeracaoProcessoLabel.TabIndex = 14;
            this.NumeracaoProcessoLabel.Text = "Processo:";
            // 
            // NumeracaoProcessoComboBox
            // 
            this.NumeracaoProcessoComboBox.DataSource = this.NumeracaoProcessoListaSource;
            this.NumeracaoProcessoComboBox.DisplayMember = "Descricao";
            this.NumeracaoProcessoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumeracaoProcessoComboBox.FormattingEnabled = true;
            this.NumeracaoProcessoComboBox.Location = new System.Drawing.Point(480, 89);
            this.NumeracaoProcessoComboBox.Name = "NumeracaoProcessoComboBox";
            this.NumeracaoProcessoComboBox.Size = new System.Drawing.Size(285, 21);
            this.NumeracaoProcessoComboBox.TabIndex = 15;
            // 
            // NumeracaoProtocoloLabel
            // 
            this.NumeracaoProtocoloLabel.AutoSize = true;
            this.NumeracaoProtocoloLabel.Location = new System.Drawing.Point(8, 119);
            this.NumeracaoProtocoloLabel.Name = "NumeracaoProtocoloLabel";
            this.NumeracaoProtocoloLabel.TabIndex = 16;
            this.NumeracaoProtocoloLabel.Text = "Protocolo:";
            // 
            // NumeracaoProtocoloComboBox
            // 
            this.NumeracaoProtocoloComboBox.DataSource = this.NumeracaoProtocoloListaSource;
            this.NumeracaoProtocoloComboBox.DisplayMember = "Descricao";
            this.NumeracaoProtocoloComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumeracaoProtocoloComboBox.FormattingEnabled = true;
            this.NumeracaoProtocoloComboBox.Location = new System.Drawing.Point(120, 116);
            this.NumeracaoProtocoloComboBox.Name = "NumeracaoProtocoloComboBox";
            this.NumeracaoProtocoloComboBox.Size = new System.Drawing.Size(260, 21);
            this.NumeracaoProtocoloComboBox.TabIndex = 17;
            // 
            // NumeracaoAdicionalLabel
            // 
            this.NumeracaoAdicionalLabel.AutoSize = true;
            this.NumeracaoAdicionalLabel.Location = new System.Drawing.Point(390, 119);
            this.NumeracaoAdicionalLabel.Name = "NumeracaoAdicionalLabel";
            this.NumeracaoAdicionalLabel.TabIndex = 18;
            this.NumeracaoAdicionalLabel.Text = "Adicional:";
            // 
            // NumeracaoAdicionalComboBox
            // 
            this.NumeracaoAdicionalComboBox.DataSource = this.NumeracaoAdicionalListaSource;
            this.NumeracaoAdicionalComboBox.DisplayMember = "Descricao";
            this.NumeracaoAdicionalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumeracaoAdicionalComboBox.FormattingEnabled = true;
            this.NumeracaoAdicionalComboBox.Location = new System.Drawing.Point(480, 116);
            this.NumeracaoAdicionalComboBox.Name = "NumeracaoAdicionalComboBox";
            this.NumeracaoAdicionalComboBox.Size = new System.Drawing.Size(285, 21);
            this.NumeracaoAdicionalComboBox.TabIndex = 19;
            // 
            // OpcoesPanel
            // 
            this.OpcoesPanel.Controls.Add(this.FlagsGroupBox);
            this.OpcoesPanel.Controls.Add(this.AutoriasGroupBox);
            this.OpcoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpcoesPanel.Location = new System.Drawing.Point(0, 145);
            this.OpcoesPanel.Name = "OpcoesPanel";
            this.OpcoesPanel.Size = new System.Drawing.Size(780, 200);
            this.OpcoesPanel.TabIndex = 1;
            // 
            // FlagsGroupBox
            // 
            this.FlagsGroupBox.Controls.Add(this.FlagsListBox);
            this.FlagsGroupBox.Location = new System.Drawing.Point(8, 3);
            this.FlagsGroupBox.Name = "FlagsGroupBox";
            this.FlagsGroupBox.Size = new System.Drawing.Size(500, 190);
            this.FlagsGroupBox.TabIndex = 0;
            this.FlagsGroupBox.TabStop = false;
            this.FlagsGroupBox.Text = "Opções";
            // 
            // FlagsListBox
            // 
            this.FlagsListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FlagsListBox.CheckOnClick = true;
            this.FlagsListBox.ColumnWidth = 240;
            this.FlagsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlagsListBox.FormattingEnabled = true;
            this.FlagsListBox.MultiColumn = true;
            this.FlagsListBox.Name = "FlagsListBox";
            this.FlagsListBox.TabIndex = 0;
            // 
            // AutoriasGroupBox
            // 
            this.AutoriasGroupBox.Controls.Add(this.AutoriasListBox);
            this.AutoriasGroupBox.Location = new System.Drawing.Point(515, 3);
            this.AutoriasGroupBox.Name = "AutoriasGroupBox";
            this.AutoriasGroupBox.Size = new System.Drawing.Size(255, 190);
            this.AutoriasGroupBox.TabIndex = 1;
            this.AutoriasGroupBox.TabStop = false;
            this.AutoriasGroupBox.Text = "Autorias";
            // 
            // AutoriasListBox
            // 
            this.AutoriasListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AutoriasListBox.CheckOnClick = true;
            this.AutoriasListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AutoriasListBox.FormattingEnabled = true;
            this.AutoriasListBox.Name = "AutoriasListBox";
            this.AutoriasListBox.TabIndex = 0;
            // 
            // CamposGroupBox
            // 
            this.CamposGroupBox.Controls.Add(this.CamposGridView);
            this.CamposGroupBox.Controls.Add(this.CamposIncluirButton);
            this.CamposGroupBox.Controls.Add(this.CamposExcluirButton);
            this.CamposGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.CamposGroupBox.Location = new System.Drawing.Point(0, 345);
            this.CamposGroupBox.Name = "CamposGroupBox";
            this.CamposGroupBox.Size = new System.Drawing.Size(780, 170);
            this.CamposGroupBox.TabIndex = 2;
            this.CamposGroupBox.TabStop = false;
            this.CamposGroupBox.Text = "Campos";
            // 
            // CamposGridView
            // 
            this.CamposGridView.AllowUserToAddRows = false;
            this.CamposGridView.AllowUserToDeleteRows = false;
            this.CamposGridView.AutoGenerateColumns = false;
            this.CamposGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.CamposGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CamposGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.variavelDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn});
            this.CamposGridView.DataSource = this.CamposViewSource;
            this.CamposGridView.Location = new System.Drawing.Point(8, 19);
            this.CamposGridView.Name = "CamposGridView";
            this.CamposGridView.RowHeadersVisible = false;
            this.CamposGridView.Size = new System.Drawing.Size(680, 140);
            this.CamposGridView.TabIndex = 0;
            // 
            // variavelDataGridViewTextBoxColumn
            // 
            this.variavelDataGridViewTextBoxColumn.DataPropertyName = "Variavel";
            this.variavelDataGridViewTextBoxColumn.HeaderText = "Variável";
            this.variavelDataGridViewTextBoxColumn.MaxInputLength = 100;
            this.variavelDataGridViewTextBoxColumn.Name = "variavelDataGridViewTextBoxColumn";
            this.variavelDataGridViewTextBoxColumn.Width = 200;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.MaxInputLength = 100;
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // CamposIncluirButton
            // 
            this.CamposIncluirButton.Location = new System.Drawing.Point(695, 19);
            this.CamposIncluirButton.Name = "CamposIncluirButton";
            this.CamposIncluirButton.Size = new System.Drawing.Size(75, 23);
            this.CamposIncluirButton.TabIndex = 1;
            this.CamposIncluirButton.Text = "&Incluir";
            this.CamposIncluirButton.UseVisualStyleBackColor = true;
            this.CamposIncluirButton.Click += new System.EventHandler(this.CamposIncluirButtonClick);
            // 
            // CamposExcluirButton
            // 
            this.CamposExcluirButton.Location = new System.Drawing.Point(695, 48);
            this.CamposExcluirButton.Name = "CamposExcluirButton";
            this.CamposExcluirButton.Size = new System.Drawing.Size(75, 23);
            this.CamposExcluirButton.TabIndex = 2;
            this.CamposExcluirButton.Text = "E&xcluir";
            this.CamposExcluirButton.UseVisualStyleBackColor = true;
            this.CamposExcluirButton.Click += new System.EventHandler(this.CamposExcluirButtonClick);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 515);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(780, 35);
            this.BotoesPanel.TabIndex = 3;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelarButton.Location = new System.Drawing.Point(617, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Fechar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(698, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "&Cadastrar";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.CamposGroupBox);
            this.Controls.Add(this.OpcoesPanel);
            this.Controls.Add(this.DadosPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(780, 0);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(780, 550);
            ((System.ComponentModel.ISupportInitialize)(this.ModuloListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoProcessoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoProtocoloListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoAdicionalListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CamposViewSource)).EndInit();
            this.DadosPanel.ResumeLayout(false);
            this.DadosPanel.PerformLayout();
            this.OpcoesPanel.ResumeLayout(false);
            this.FlagsGroupBox.ResumeLayout(false);
            this.AutoriasGroupBox.ResumeLayout(false);
            this.CamposGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CamposGridView)).EndInit();
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource CamposViewSource;
        private System.Windows.Forms.Panel DadosPanel;
        private System.Windows.Forms.Label DescricaoLabel;
        private System.Windows.Forms.TextBox DescricaoTextBox;
        private System.Windows.Forms.Label DescricoesLabel;
        private System.Windows.Forms.TextBox DescricoesTextBox;
        private System.Windows.Forms.Label ConectorLabel;
        private System.Windows.Forms.TextBox ConectorTextBox;
        private System.Windows.Forms.Label SiglaLabel;
        private System.Windows.Forms.TextBox SiglaTextBox;
        private System.Windows.Forms.Label ModuloLabel;
        private System.Windows.Forms.ComboBox ModuloComboBox;
        private System.Windows.Forms.BindingSource ModuloListaSource;
        private System.Windows.Forms.Label MenuLabel;
        private System.Windows.Forms.ComboBox MenuComboBox;
        private System.Windows.Forms.BindingSource MenuListaSource;
        private System.Windows.Forms.Label NumeracaoLabel;
        private System.Windows.Forms.ComboBox NumeracaoComboBox;
        private System.Windows.Forms.BindingSource NumeracaoListaSource;
        private System.Windows.Forms.Label NumeracaoProcessoLabel;
        private System.Windows.Forms.ComboBox NumeracaoProcessoComboBox;
        private System.Windows.Forms.BindingSource NumeracaoProcessoListaSource;
        private System.Windows.Forms.Label NumeracaoProtocoloLabel;
        private System.Windows.Forms.ComboBox NumeracaoProtocoloComboBox;
        private System.Windows.Forms.BindingSource NumeracaoProtocoloListaSource;
        private System.Windows.Forms.Label NumeracaoAdicionalLabel;
        private System.Windows.Forms.ComboBox NumeracaoAdicionalComboBox;
        private System.Windows.Forms.BindingSource NumeracaoAdicionalListaSource;
        private System.Windows.Forms.Panel OpcoesPanel;
        private System.Windows.Forms.GroupBox FlagsGroupBox;
        private System.Windows.Forms.CheckedListBox FlagsListBox;
        private System.Windows.Forms.GroupBox AutoriasGroupBox;
        private System.Windows.Forms.CheckedListBox AutoriasListBox;
        private System.Windows.Forms.GroupBox CamposGroupBox;
        private System.Windows.Forms.DataGridView CamposGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn variavelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button CamposIncluirButton;
        private System.Windows.Forms.Button CamposExcluirButton;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button OkButton;
    }
}
