using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class RecessoView
    {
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
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeprador1Tool = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesCalendarioToolButton = new System.Windows.Forms.ToolStripButton();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.DataFinalTextBox = new DateTextBox();
            this.DataInicialTextBox = new DateTextBox();
            this.DataInicialLabel = new System.Windows.Forms.Label();
            this.DataFinalLabel = new System.Windows.Forms.Label();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.RecessoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.dataInicialDataGridViewTextBoxColumn = new DataGridViewMaskedTextColumn();
            this.dataFinalDataGridViewTextBoxColumn = new DataGridViewMaskedTextColumn();
            this.AcoesTool.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecessoViewSource)).BeginInit();
            this.SuspendLayout();
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesSeprador1Tool,
            this.AcoesCalendarioToolButton});
            this.AcoesTool.Location = new System.Drawing.Point(389, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(37, 271);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesIncluirToolButton.Text = "Incluir";
            this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.DataFinalTextBox);
            this.ListaPanel.Controls.Add(this.DataInicialTextBox);
            this.ListaPanel.Controls.Add(this.DataInicialLabel);
            this.ListaPanel.Controls.Add(this.DataFinalLabel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListaPanel.Location = new System.Drawing.Point(0, 0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(389, 41);
            this.ListaPanel.TabIndex = 0;
            // 
            // DataFinalTextBox
            // 
            this.DataFinalTextBox.AccessibleName = "Data Final";
            this.DataFinalTextBox.Location = new System.Drawing.Point(205, 18);
            this.DataFinalTextBox.Mask = "99/99/9999";
            this.DataFinalTextBox.Name = "DataFinalTextBox";
            this.DataFinalTextBox.Required = true;
            this.DataFinalTextBox.Size = new System.Drawing.Size(79, 20);
            this.DataFinalTextBox.TabIndex = 3;
            // 
            // DataInicialTextBox
            // 
            this.DataInicialTextBox.AccessibleName = "Data Inicial";
            this.DataInicialTextBox.Location = new System.Drawing.Point(3, 18);
            this.DataInicialTextBox.Mask = "99/99/9999";
            this.DataInicialTextBox.Name = "DataInicialTextBox";
            this.DataInicialTextBox.Required = true;
            this.DataInicialTextBox.Size = new System.Drawing.Size(79, 20);
            this.DataInicialTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            this.DataInicialLabel.AutoSize = true;
            this.DataInicialLabel.Location = new System.Drawing.Point(0, 2);
            this.DataInicialLabel.Name = "DataInicialLabel";
            this.DataInicialLabel.Size = new System.Drawing.Size(60, 13);
            this.DataInicialLabel.TabIndex = 0;
            this.DataInicialLabel.Text = "Data Inicial";
            // 
            // DataFinalLabel
            // 
            this.DataFinalLabel.AutoSize = true;
            this.DataFinalLabel.Location = new System.Drawing.Point(202, 2);
            this.DataFinalLabel.Name = "DataFinalLabel";
            this.DataFinalLabel.Size = new System.Drawing.Size(55, 13);
            this.DataFinalLabel.TabIndex = 2;
            this.DataFinalLabel.Text = "Data Final";
            // 
            // ListaGridView
            // 
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.dataInicialDataGridViewTextBoxColumn,
            this.dataFinalDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.RecessoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 41);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(389, 230);
            this.ListaGridView.TabIndex = 2;
            // 
            // RecessoViewSource
            // 
            this.RecessoViewSource.AllowNew = false;
            this.RecessoViewSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.RecessoModel);
            // 
            // dataInicialDataGridViewTextBoxColumn
            // 
            this.dataInicialDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataInicialDataGridViewTextBoxColumn.DataPropertyName = "DataInicial";
            this.dataInicialDataGridViewTextBoxColumn.HeaderText = "Data Inicial";
            this.dataInicialDataGridViewTextBoxColumn.Mask = "99/99/9999";
            this.dataInicialDataGridViewTextBoxColumn.Name = "dataInicialDataGridViewTextBoxColumn";
            this.dataInicialDataGridViewTextBoxColumn.PromptChar = '_';
            this.dataInicialDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataInicialDataGridViewTextBoxColumn.SkipLiterals = false;
            this.dataInicialDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataInicialDataGridViewTextBoxColumn.ValidatingType = typeof(string);
            // 
            // dataFinalDataGridViewTextBoxColumn
            // 
            this.dataFinalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataFinalDataGridViewTextBoxColumn.DataPropertyName = "DataFinal";
            this.dataFinalDataGridViewTextBoxColumn.HeaderText = "Data Final";
            this.dataFinalDataGridViewTextBoxColumn.Mask = "99/99/9999";
            this.dataFinalDataGridViewTextBoxColumn.Name = "dataFinalDataGridViewTextBoxColumn";
            this.dataFinalDataGridViewTextBoxColumn.PromptChar = '_';
            this.dataFinalDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataFinalDataGridViewTextBoxColumn.SkipLiterals = false;
            this.dataFinalDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataFinalDataGridViewTextBoxColumn.ValidatingType = typeof(string);
            // 
            // AcoesSeprador1Tool
            // 
            this.AcoesSeprador1Tool.Name = "AcoesSeprador1Tool";
            this.AcoesSeprador1Tool.Size = new System.Drawing.Size(34, 6);
            // 
            // AcoesCalendarioToolButton
            // 
            this.AcoesCalendarioToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesCalendarioToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesCalendarioToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesCalendarioToolButton.Name = "AcoesCalendarioToolButton";
            this.AcoesCalendarioToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesCalendarioToolButton.Text = "Calendário";
            this.AcoesCalendarioToolButton.Click += new System.EventHandler(this.AcoesCalendarioToolButtonClick);
            // 
            // RecessoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(426, 271);
            this.Name = "RecessoView";
            this.Size = new System.Drawing.Size(426, 271);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecessoViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.Panel ListaPanel;
        private System.Windows.Forms.DataGridView ListaGridView;
        private System.Windows.Forms.Label DataFinalLabel;
        private System.Windows.Forms.Label DataInicialLabel;
        private FonteDados RecessoViewSource;
        private DateTextBox DataFinalTextBox;
        private DateTextBox DataInicialTextBox;
        private DataGridViewMaskedTextColumn dataInicialDataGridViewTextBoxColumn;
        private DataGridViewMaskedTextColumn dataFinalDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripSeparator AcoesSeprador1Tool;
        protected System.Windows.Forms.ToolStripButton AcoesCalendarioToolButton;
    }
}
