/*
 * Designer part of the session composition type form: the document sub-type, description and
 * model fields, the Composição and Frequência pattern boxes, the groups grid with its field picker
 * and the OK/Cancelar buttons.
 */
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.TiposComposicoes
{
    public partial class CadastrarView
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

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ModeloListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.CampoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.GruposListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DadosPanel = new System.Windows.Forms.Panel();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.DocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.DescricaoLabel = new System.Windows.Forms.Label();
            this.DescricaoTextBox = new System.Windows.Forms.TextBox();
            this.ModeloLabel = new System.Windows.Forms.Label();
            this.ModeloComboBox = new System.Windows.Forms.ComboBox();
            this.ComposicaoGroupBox = new System.Windows.Forms.GroupBox();
            this.ComposicaoTextoLabel = new System.Windows.Forms.Label();
            this.ComposicaoTextoTextBox = new System.Windows.Forms.TextBox();
            this.ComposicaoConectorLabel = new System.Windows.Forms.Label();
            this.ComposicaoConectorTextBox = new System.Windows.Forms.TextBox();
            this.ComposicaoVariavelLabel = new System.Windows.Forms.Label();
            this.ComposicaoVariavelTextBox = new System.Windows.Forms.TextBox();
            this.FrequenciaGroupBox = new System.Windows.Forms.GroupBox();
            this.FrequenciaTextoLabel = new System.Windows.Forms.Label();
            this.FrequenciaTextoTextBox = new System.Windows.Forms.TextBox();
            this.FrequenciaConectorLabel = new System.Windows.Forms.Label();
            this.FrequenciaConectorTextBox = new System.Windows.Forms.TextBox();
            this.FrequenciaAtivoCheckBox = new System.Windows.Forms.CheckBox();
            this.GruposGroupBox = new System.Windows.Forms.GroupBox();
            this.CampoComboBox = new System.Windows.Forms.ComboBox();
            this.GruposIncluirButton = new System.Windows.Forms.Button();
            this.GruposExcluirButton = new System.Windows.Forms.Button();
            this.GruposGridView = new System.Windows.Forms.DataGridView();
            this.campoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prefixoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sufixoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.variavelDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeloListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CampoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GruposListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GruposGridView)).BeginInit();
            this.DadosPanel.SuspendLayout();
            this.ComposicaoGroupBox.SuspendLayout();
            this.FrequenciaGroupBox.SuspendLayout();
            this.GruposGroupBox.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DocumentoListaSource
            // 
            this.DocumentoListaSource.CurrentChanged += new System.EventHandler(this.DocumentoListaSourceCurrentChanged);
            // 
            // DadosPanel
            // 
            this.DadosPanel.Controls.Add(this.DocumentoLabel);
            this.DadosPanel.Controls.Add(this.DocumentoComboBox);
            this.DadosPanel.Controls.Add(this.DescricaoLabel);
            this.DadosPanel.Controls.Add(this.DescricaoTextBox);
            this.DadosPanel.Controls.Add(this.ModeloLabel);
            this.DadosPanel.Controls.Add(this.ModeloComboBox);
            this.DadosPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DadosPanel.Location = new System.Drawing.Point(0, 0);
            this.DadosPanel.Name = "DadosPanel";
            this.DadosPanel.Size = new System.Drawing.Size(600, 90);
            this.DadosPanel.TabIndex = 0;
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point(3, 3);
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size(62, 13);
            this.DocumentoLabel.TabIndex = 0;
            this.DocumentoLabel.Text = "Documento";
            // 
            // DocumentoComboBox
            // 
            this.DocumentoComboBox.DataSource = this.DocumentoListaSource;
            this.DocumentoComboBox.DisplayMember = "Descricao";
            this.DocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoComboBox.Location = new System.Drawing.Point(6, 19);
            this.DocumentoComboBox.Name = "DocumentoComboBox";
            this.DocumentoComboBox.Size = new System.Drawing.Size(290, 21);
            this.DocumentoComboBox.TabIndex = 1;
            // 
            // DescricaoLabel
            // 
            this.DescricaoLabel.AutoSize = true;
            this.DescricaoLabel.Location = new System.Drawing.Point(302, 3);
            this.DescricaoLabel.Name = "DescricaoLabel";
            this.DescricaoLabel.Size = new System.Drawing.Size(55, 13);
            this.DescricaoLabel.TabIndex = 2;
            this.DescricaoLabel.Text = "Descrição";
            // 
            // DescricaoTextBox
            // 
            this.DescricaoTextBox.Location = new System.Drawing.Point(305, 19);
            this.DescricaoTextBox.MaxLength = 50;
            this.DescricaoTextBox.Name = "DescricaoTextBox";
            this.DescricaoTextBox.Size = new System.Drawing.Size(290, 20);
            this.DescricaoTextBox.TabIndex = 3;
            // 
            // ModeloLabel
            // 
            this.ModeloLabel.AutoSize = true;
            this.ModeloLabel.Location = new System.Drawing.Point(3, 46);
            this.ModeloLabel.Name = "ModeloLabel";
            this.ModeloLabel.Size = new System.Drawing.Size(42, 13);
            this.ModeloLabel.TabIndex = 4;
            this.ModeloLabel.Text = "Modelo";
            // 
            // ModeloComboBox
            // 
            this.ModeloComboBox.DataSource = this.ModeloListaSource;
            this.ModeloComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeloComboBox.Location = new System.Drawing.Point(6, 62);
            this.ModeloComboBox.Name = "ModeloComboBox";
            this.ModeloComboBox.Size = new System.Drawing.Size(589, 21);
            this.ModeloComboBox.TabIndex = 5;
            // 
            // ComposicaoGroupBox
            // 
            this.ComposicaoGroupBox.Controls.Add(this.ComposicaoTextoLabel);
            this.ComposicaoGroupBox.Controls.Add(this.ComposicaoTextoTextBox);
            this.ComposicaoGroupBox.Controls.Add(this.ComposicaoConectorLabel);
            this.ComposicaoGroupBox.Controls.Add(this.ComposicaoConectorTextBox);
            this.ComposicaoGroupBox.Controls.Add(this.ComposicaoVariavelLabel);
            this.ComposicaoGroupBox.Controls.Add(this.ComposicaoVariavelTextBox);
            this.ComposicaoGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.ComposicaoGroupBox.Location = new System.Drawing.Point(0, 90);
            this.ComposicaoGroupBox.Name = "ComposicaoGroupBox";
            this.ComposicaoGroupBox.Size = new System.Drawing.Size(600, 140);
            this.ComposicaoGroupBox.TabIndex = 1;
            this.ComposicaoGroupBox.TabStop = false;
            this.ComposicaoGroupBox.Text = "Composição";
            // 
            // ComposicaoTextoLabel
            // 
            this.ComposicaoTextoLabel.AutoSize = true;
            this.ComposicaoTextoLabel.Location = new System.Drawing.Point(3, 16);
            this.ComposicaoTextoLabel.Name = "ComposicaoTextoLabel";
            this.ComposicaoTextoLabel.Size = new System.Drawing.Size(34, 13);
            this.ComposicaoTextoLabel.TabIndex = 0;
            this.ComposicaoTextoLabel.Text = "Texto";
            // 
            // ComposicaoTextoTextBox
            // 
            this.ComposicaoTextoTextBox.Location = new System.Drawing.Point(6, 32);
            this.ComposicaoTextoTextBox.MaxLength = 1024;
            this.ComposicaoTextoTextBox.Multiline = true;
            this.ComposicaoTextoTextBox.Name = "ComposicaoTextoTextBox";
            this.ComposicaoTextoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ComposicaoTextoTextBox.Size = new System.Drawing.Size(589, 60);
            this.ComposicaoTextoTextBox.TabIndex = 1;
            // 
            // ComposicaoConectorLabel
            // 
            this.ComposicaoConectorLabel.AutoSize = true;
            this.ComposicaoConectorLabel.Location = new System.Drawing.Point(3, 95);
            this.ComposicaoConectorLabel.Name = "ComposicaoConectorLabel";
            this.ComposicaoConectorLabel.Size = new System.Drawing.Size(50, 13);
            this.ComposicaoConectorLabel.TabIndex = 2;
            this.ComposicaoConectorLabel.Text = "Conector";
            // 
            // ComposicaoConectorTextBox
            // 
            this.ComposicaoConectorTextBox.Location = new System.Drawing.Point(6, 111);
            this.ComposicaoConectorTextBox.MaxLength = 32;
            this.ComposicaoConectorTextBox.Name = "ComposicaoConectorTextBox";
            this.ComposicaoConectorTextBox.Size = new System.Drawing.Size(290, 20);
            this.ComposicaoConectorTextBox.TabIndex = 3;
            // 
            // ComposicaoVariavelLabel
            // 
            this.ComposicaoVariavelLabel.AutoSize = true;
            this.ComposicaoVariavelLabel.Location = new System.Drawing.Point(302, 95);
            this.ComposicaoVariavelLabel.Name = "ComposicaoVariavelLabel";
            this.ComposicaoVariavelLabel.Size = new System.Drawing.Size(45, 13);
            this.ComposicaoVariavelLabel.TabIndex = 4;
            this.ComposicaoVariavelLabel.Text = "Variável";
            // 
            // ComposicaoVariavelTextBox
            // 
            this.ComposicaoVariavelTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ComposicaoVariavelTextBox.Location = new System.Drawing.Point(305, 111);
            this.ComposicaoVariavelTextBox.MaxLength = 50;
            this.ComposicaoVariavelTextBox.Name = "ComposicaoVariavelTextBox";
            this.ComposicaoVariavelTextBox.Size = new System.Drawing.Size(290, 20);
            this.ComposicaoVariavelTextBox.TabIndex = 5;
            // 
            // FrequenciaGroupBox
            // 
            this.FrequenciaGroupBox.Controls.Add(this.FrequenciaTextoLabel);
            this.FrequenciaGroupBox.Controls.Add(this.FrequenciaTextoTextBox);
            this.FrequenciaGroupBox.Controls.Add(this.FrequenciaConectorLabel);
            this.FrequenciaGroupBox.Controls.Add(this.FrequenciaConectorTextBox);
            this.FrequenciaGroupBox.Controls.Add(this.FrequenciaAtivoCheckBox);
            this.FrequenciaGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.FrequenciaGroupBox.Location = new System.Drawing.Point(0, 230);
            this.FrequenciaGroupBox.Name = "FrequenciaGroupBox";
            this.FrequenciaGroupBox.Size = new System.Drawing.Size(600, 140);
            this.FrequenciaGroupBox.TabIndex = 2;
            this.FrequenciaGroupBox.TabStop = false;
            this.FrequenciaGroupBox.Text = "Frequência";
            // 
            // FrequenciaTextoLabel
            // 
            this.FrequenciaTextoLabel.AutoSize = true;
            this.FrequenciaTextoLabel.Location = new System.Drawing.Point(3, 16);
            this.FrequenciaTextoLabel.Name = "FrequenciaTextoLabel";
            this.FrequenciaTextoLabel.Size = new System.Drawing.Size(34, 13);
            this.FrequenciaTextoLabel.TabIndex = 0;
            this.FrequenciaTextoLabel.Text = "Texto";
            // 
            // FrequenciaTextoTextBox
            // 
            this.FrequenciaTextoTextBox.Location = new System.Drawing.Point(6, 32);
            this.FrequenciaTextoTextBox.MaxLength = 1024;
            this.FrequenciaTextoTextBox.Multiline = true;
            this.FrequenciaTextoTextBox.Name = "FrequenciaTextoTextBox";
            this.FrequenciaTextoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FrequenciaTextoTextBox.Size = new System.Drawing.Size(589, 60);
            this.FrequenciaTextoTextBox.TabIndex = 1;
            // 
            // FrequenciaConectorLabel
            // 
            this.FrequenciaConectorLabel.AutoSize = true;
            this.FrequenciaConectorLabel.Location = new System.Drawing.Point(3, 95);
            this.FrequenciaConectorLabel.Name = "FrequenciaConectorLabel";
            this.FrequenciaConectorLabel.Size = new System.Drawing.Size(50, 13);
            this.FrequenciaConectorLabel.TabIndex = 2;
            this.FrequenciaConectorLabel.Text = "Conector";
            // 
            // FrequenciaConectorTextBox
            // 
            this.FrequenciaConectorTextBox.Location = new System.Drawing.Point(6, 111);
            this.FrequenciaConectorTextBox.MaxLength = 32;
            this.FrequenciaConectorTextBox.Name = "FrequenciaConectorTextBox";
            this.FrequenciaConectorTextBox.Size = new System.Drawing.Size(290, 20);
            this.FrequenciaConectorTextBox.TabIndex = 3;
            // 
            // FrequenciaAtivoCheckBox
            // 
            this.FrequenciaAtivoCheckBox.AutoSize = true;
            this.FrequenciaAtivoCheckBox.Location = new System.Drawing.Point(305, 113);
            this.FrequenciaAtivoCheckBox.Name = "FrequenciaAtivoCheckBox";
            this.FrequenciaAtivoCheckBox.Size = new System.Drawing.Size(130, 17);
            this.FrequenciaAtivoCheckBox.TabIndex = 4;
            this.FrequenciaAtivoCheckBox.Text = "Agrupar por presença";
            this.FrequenciaAtivoCheckBox.UseVisualStyleBackColor = true;
            // 
            // GruposGroupBox
            // 
            this.GruposGroupBox.Controls.Add(this.GruposGridView);
            this.GruposGroupBox.Controls.Add(this.CampoComboBox);
            this.GruposGroupBox.Controls.Add(this.GruposIncluirButton);
            this.GruposGroupBox.Controls.Add(this.GruposExcluirButton);
            this.GruposGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.GruposGroupBox.Location = new System.Drawing.Point(0, 370);
            this.GruposGroupBox.Name = "GruposGroupBox";
            this.GruposGroupBox.Size = new System.Drawing.Size(600, 180);
            this.GruposGroupBox.TabIndex = 3;
            this.GruposGroupBox.TabStop = false;
            this.GruposGroupBox.Text = "Grupos";
            // 
            // CampoComboBox
            // 
            this.CampoComboBox.DataSource = this.CampoListaSource;
            this.CampoComboBox.DisplayMember = "Descricao";
            this.CampoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CampoComboBox.Location = new System.Drawing.Point(6, 19);
            this.CampoComboBox.Name = "CampoComboBox";
            this.CampoComboBox.Size = new System.Drawing.Size(290, 21);
            this.CampoComboBox.TabIndex = 0;
            // 
            // GruposIncluirButton
            // 
            this.GruposIncluirButton.Location = new System.Drawing.Point(302, 18);
            this.GruposIncluirButton.Name = "GruposIncluirButton";
            this.GruposIncluirButton.Size = new System.Drawing.Size(75, 23);
            this.GruposIncluirButton.TabIndex = 1;
            this.GruposIncluirButton.Text = "&Incluir";
            this.GruposIncluirButton.UseVisualStyleBackColor = true;
            this.GruposIncluirButton.Click += new System.EventHandler(this.GruposIncluirButtonClick);
            // 
            // GruposExcluirButton
            // 
            this.GruposExcluirButton.Location = new System.Drawing.Point(383, 18);
            this.GruposExcluirButton.Name = "GruposExcluirButton";
            this.GruposExcluirButton.Size = new System.Drawing.Size(75, 23);
            this.GruposExcluirButton.TabIndex = 2;
            this.GruposExcluirButton.Text = "&Excluir";
            this.GruposExcluirButton.UseVisualStyleBackColor = true;
            this.GruposExcluirButton.Click += new System.EventHandler(this.GruposExcluirButtonClick);
            // 
            // GruposGridView
            // 
            this.GruposGridView.AllowUserToAddRows = false;
            this.GruposGridView.AllowUserToDeleteRows = false;
            this.GruposGridView.AutoGenerateColumns = false;
            this.GruposGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GruposGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.campoDataGridViewTextBoxColumn,
            this.prefixoDataGridViewTextBoxColumn,
            this.sufixoDataGridViewTextBoxColumn,
            this.variavelDataGridViewCheckBoxColumn});
            this.GruposGridView.DataSource = this.GruposListaSource;
            this.GruposGridView.Location = new System.Drawing.Point(6, 47);
            this.GruposGridView.MultiSelect = false;
            this.GruposGridView.Name = "GruposGridView";
            this.GruposGridView.Size = new System.Drawing.Size(589, 127);
            this.GruposGridView.TabIndex = 3;
            // 
            // campoDataGridViewTextBoxColumn
            // 
            this.campoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.campoDataGridViewTextBoxColumn.DataPropertyName = "Campo";
            this.campoDataGridViewTextBoxColumn.HeaderText = "Campo";
            this.campoDataGridViewTextBoxColumn.Name = "campoDataGridViewTextBoxColumn";
            this.campoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // prefixoDataGridViewTextBoxColumn
            // 
            this.prefixoDataGridViewTextBoxColumn.DataPropertyName = "Prefixo";
            this.prefixoDataGridViewTextBoxColumn.HeaderText = "Prefixo";
            this.prefixoDataGridViewTextBoxColumn.Name = "prefixoDataGridViewTextBoxColumn";
            // 
            // sufixoDataGridViewTextBoxColumn
            // 
            this.sufixoDataGridViewTextBoxColumn.DataPropertyName = "Sufixo";
            this.sufixoDataGridViewTextBoxColumn.HeaderText = "Sufixo";
            this.sufixoDataGridViewTextBoxColumn.Name = "sufixoDataGridViewTextBoxColumn";
            // 
            // variavelDataGridViewCheckBoxColumn
            // 
            this.variavelDataGridViewCheckBoxColumn.DataPropertyName = "Variavel";
            this.variavelDataGridViewCheckBoxColumn.HeaderText = "Variável";
            this.variavelDataGridViewCheckBoxColumn.Name = "variavelDataGridViewCheckBoxColumn";
            this.variavelDataGridViewCheckBoxColumn.Width = 60;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 550);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(600, 32);
            this.BotoesPanel.TabIndex = 4;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(439, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(520, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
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
            this.Controls.Add(this.GruposGroupBox);
            this.Controls.Add(this.FrequenciaGroupBox);
            this.Controls.Add(this.ComposicaoGroupBox);
            this.Controls.Add(this.DadosPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(600, 0);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(600, 582);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeloListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CampoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GruposListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GruposGridView)).EndInit();
            this.DadosPanel.ResumeLayout(false);
            this.DadosPanel.PerformLayout();
            this.ComposicaoGroupBox.ResumeLayout(false);
            this.ComposicaoGroupBox.PerformLayout();
            this.FrequenciaGroupBox.ResumeLayout(false);
            this.FrequenciaGroupBox.PerformLayout();
            this.GruposGroupBox.ResumeLayout(false);
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource DocumentoListaSource;
        private System.Windows.Forms.BindingSource ModeloListaSource;
        private System.Windows.Forms.BindingSource CampoListaSource;
        private System.Windows.Forms.BindingSource GruposListaSource;
        private System.Windows.Forms.Panel DadosPanel;
        private System.Windows.Forms.Label DocumentoLabel;
        private System.Windows.Forms.ComboBox DocumentoComboBox;
        private System.Windows.Forms.Label DescricaoLabel;
        private System.Windows.Forms.TextBox DescricaoTextBox;
        private System.Windows.Forms.Label ModeloLabel;
        private System.Windows.Forms.ComboBox ModeloComboBox;
        private System.Windows.Forms.GroupBox ComposicaoGroupBox;
        private System.Windows.Forms.Label ComposicaoTextoLabel;
        private System.Windows.Forms.TextBox ComposicaoTextoTextBox;
        private System.Windows.Forms.Label ComposicaoConectorLabel;
        private System.Windows.Forms.TextBox ComposicaoConectorTextBox;
        private System.Windows.Forms.Label ComposicaoVariavelLabel;
        private System.Windows.Forms.TextBox ComposicaoVariavelTextBox;
        private System.Windows.Forms.GroupBox FrequenciaGroupBox;
        private System.Windows.Forms.Label FrequenciaTextoLabel;
        private System.Windows.Forms.TextBox FrequenciaTextoTextBox;
        private System.Windows.Forms.Label FrequenciaConectorLabel;
        private System.Windows.Forms.TextBox FrequenciaConectorTextBox;
        private System.Windows.Forms.CheckBox FrequenciaAtivoCheckBox;
        private System.Windows.Forms.GroupBox GruposGroupBox;
        private System.Windows.Forms.ComboBox CampoComboBox;
        private System.Windows.Forms.Button GruposIncluirButton;
        private System.Windows.Forms.Button GruposExcluirButton;
        private System.Windows.Forms.DataGridView GruposGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn campoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prefixoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sufixoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn variavelDataGridViewCheckBoxColumn;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button OkButton;
    }
}
