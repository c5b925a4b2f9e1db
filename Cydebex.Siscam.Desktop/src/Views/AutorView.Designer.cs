namespace Cydebex.Siscam.Desktop.Views
{
    partial class AutorView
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
            this.AutorFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TipoAutorPanel = new System.Windows.Forms.Panel();
            this.TipoAutorComboBox = new System.Windows.Forms.ComboBox();
            this.TipoAutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoAutorLabel = new System.Windows.Forms.Label();
            this.AutorPanel = new System.Windows.Forms.Panel();
            this.AutorComboBox = new System.Windows.Forms.ComboBox();
            this.AutorListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AutorLabel = new System.Windows.Forms.Label();
            this.ListarTodosCheckBox = new System.Windows.Forms.CheckBox();
            this.IncluirAutorPanel = new System.Windows.Forms.Panel();
            this.IncluirAutorSplitButton = new Cydebex.Siscam.Desktop.Controls.SplitButton();
            this.IncluirAutorContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AutoresIncluirCorrespondenteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoresEntidadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutorFlowPanel.SuspendLayout();
            this.TipoAutorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoAutorListaSource)).BeginInit();
            this.AutorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutorListaSource)).BeginInit();
            this.IncluirAutorPanel.SuspendLayout();
            this.IncluirAutorContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // AutorFlowPanel
            // 
            this.AutorFlowPanel.AutoSize = true;
            this.AutorFlowPanel.Controls.Add(this.TipoAutorPanel);
            this.AutorFlowPanel.Controls.Add(this.AutorPanel);
            this.AutorFlowPanel.Controls.Add(this.IncluirAutorPanel);
            this.AutorFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.AutorFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AutorFlowPanel.Name = "AutorFlowPanel";
            this.AutorFlowPanel.Size = new System.Drawing.Size(629, 49);
            this.AutorFlowPanel.TabIndex = 14;
            // 
            // TipoAutorPanel
            // 
            this.TipoAutorPanel.AutoSize = true;
            this.TipoAutorPanel.Controls.Add(this.TipoAutorComboBox);
            this.TipoAutorPanel.Controls.Add(this.TipoAutorLabel);
            this.TipoAutorPanel.Location = new System.Drawing.Point(0, 3);
            this.TipoAutorPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.TipoAutorPanel.Name = "TipoAutorPanel";
            this.TipoAutorPanel.Size = new System.Drawing.Size(191, 43);
            this.TipoAutorPanel.TabIndex = 0;
            // 
            // TipoAutorComboBox
            // 
            this.TipoAutorComboBox.AccessibleName = "Tipo";
            this.TipoAutorComboBox.DataSource = this.TipoAutorListaSource;
            this.TipoAutorComboBox.DisplayMember = "Descricao";
            this.TipoAutorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoAutorComboBox.FormattingEnabled = true;
            this.TipoAutorComboBox.Location = new System.Drawing.Point(3, 19);
            this.TipoAutorComboBox.Name = "TipoAutorComboBox";
            this.TipoAutorComboBox.Size = new System.Drawing.Size(185, 21);
            this.TipoAutorComboBox.TabIndex = 1;
            this.TipoAutorComboBox.ValueMember = "Tipo";
            // 
            // TipoAutorListaSource
            // 
            this.TipoAutorListaSource.AllowNew = false;
            this.TipoAutorListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoAutorDescricao);
            this.TipoAutorListaSource.PositionChanged += new System.EventHandler(this.TipoAutorListaSourceChanged);
            // 
            // TipoAutorLabel
            // 
            this.TipoAutorLabel.AutoSize = true;
            this.TipoAutorLabel.Location = new System.Drawing.Point(0, 3);
            this.TipoAutorLabel.Name = "TipoAutorLabel";
            this.TipoAutorLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoAutorLabel.TabIndex = 0;
            this.TipoAutorLabel.Text = "Tipo";
            // 
            // AutorPanel
            // 
            this.AutorPanel.Controls.Add(this.AutorComboBox);
            this.AutorPanel.Controls.Add(this.AutorLabel);
            this.AutorPanel.Controls.Add(this.ListarTodosCheckBox);
            this.AutorPanel.Location = new System.Drawing.Point(191, 3);
            this.AutorPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.AutorPanel.Name = "AutorPanel";
            this.AutorPanel.Size = new System.Drawing.Size(391, 43);
            this.AutorPanel.TabIndex = 1;
            // 
            // AutorComboBox
            // 
            this.AutorComboBox.AccessibleName = "Autor";
            this.AutorComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AutorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AutorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AutorComboBox.DataSource = this.AutorListaSource;
            this.AutorComboBox.DisplayMember = "Nome";
            this.AutorComboBox.FormattingEnabled = true;
            this.AutorComboBox.Location = new System.Drawing.Point(3, 19);
            this.AutorComboBox.Name = "AutorComboBox";
            this.AutorComboBox.Size = new System.Drawing.Size(385, 21);
            this.AutorComboBox.TabIndex = 1;
            this.AutorComboBox.ValueMember = "Id";
            // 
            // AutorListaSource
            // 
            this.AutorListaSource.AllowNew = false;
            this.AutorListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.AutorModel);
            // 
            // AutorLabel
            // 
            this.AutorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AutorLabel.AutoSize = true;
            this.AutorLabel.Location = new System.Drawing.Point(0, 3);
            this.AutorLabel.Name = "AutorLabel";
            this.AutorLabel.Size = new System.Drawing.Size(32, 13);
            this.AutorLabel.TabIndex = 0;
            this.AutorLabel.Text = "Autor";
            // 
            // ListarTodosCheckBox
            // 
            this.ListarTodosCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ListarTodosCheckBox.AutoSize = true;
            this.ListarTodosCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ListarTodosCheckBox.Location = new System.Drawing.Point(308, 2);
            this.ListarTodosCheckBox.Name = "ListarTodosCheckBox";
            this.ListarTodosCheckBox.Size = new System.Drawing.Size(80, 17);
            this.ListarTodosCheckBox.TabIndex = 2;
            this.ListarTodosCheckBox.Text = "Listar todos";
            this.ListarTodosCheckBox.UseVisualStyleBackColor = true;
            this.ListarTodosCheckBox.CheckedChanged += new System.EventHandler(this.ListarTodosCheckBoxChanged);
            // 
            // IncluirAutorPanel
            // 
            this.IncluirAutorPanel.AutoSize = true;
            this.IncluirAutorPanel.Controls.Add(this.IncluirAutorSplitButton);
            this.IncluirAutorPanel.Location = new System.Drawing.Point(582, 3);
            this.IncluirAutorPanel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.IncluirAutorPanel.Name = "IncluirAutorPanel";
            this.IncluirAutorPanel.Size = new System.Drawing.Size(44, 43);
            this.IncluirAutorPanel.TabIndex = 2;
            // 
            // IncluirAutorSplitButton
            // 
            this.IncluirAutorSplitButton.AutoSize = true;
            this.IncluirAutorSplitButton.ContextMenuStrip = this.IncluirAutorContextMenuStrip;
            this.IncluirAutorSplitButton.Location = new System.Drawing.Point(3, 17);
            this.IncluirAutorSplitButton.Name = "IncluirAutorSplitButton";
            this.IncluirAutorSplitButton.Size = new System.Drawing.Size(38, 23);
            this.IncluirAutorSplitButton.TabIndex = 0;
            this.IncluirAutorSplitButton.Text = "...";
            this.IncluirAutorSplitButton.UseVisualStyleBackColor = true;
            this.IncluirAutorSplitButton.Click += new System.EventHandler(this.AutoresIncluirAutorSplitButtonClick);
            // 
            // IncluirAutorContextMenuStrip
            // 
            this.IncluirAutorContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoresIncluirCorrespondenteMenuItem,
            this.AutoresEntidadeMenuItem});
            this.IncluirAutorContextMenuStrip.Name = "contextMenuStrip1";
            this.IncluirAutorContextMenuStrip.Size = new System.Drawing.Size(160, 48);
            // 
            // AutoresIncluirCorrespondenteMenuItem
            // 
            this.AutoresIncluirCorrespondenteMenuItem.Name = "AutoresIncluirCorrespondenteMenuItem";
            this.AutoresIncluirCorrespondenteMenuItem.Size = new System.Drawing.Size(159, 22);
            this.AutoresIncluirCorrespondenteMenuItem.Text = "&Correspondente";
            this.AutoresIncluirCorrespondenteMenuItem.Click += new System.EventHandler(this.AutoresIncluirAutorSplitButtonClick);
            // 
            // AutoresEntidadeMenuItem
            // 
            this.AutoresEntidadeMenuItem.Name = "AutoresEntidadeMenuItem";
            this.AutoresEntidadeMenuItem.Size = new System.Drawing.Size(159, 22);
            this.AutoresEntidadeMenuItem.Text = "&Entidade";
            this.AutoresEntidadeMenuItem.Click += new System.EventHandler(this.AutoresEntidadeMenuItemClick);
            // 
            // AutorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.AutorFlowPanel);
            this.FixedSize = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AutorView";
            this.Size = new System.Drawing.Size(629, 49);
            this.AutorFlowPanel.ResumeLayout(false);
            this.AutorFlowPanel.PerformLayout();
            this.TipoAutorPanel.ResumeLayout(false);
            this.TipoAutorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoAutorListaSource)).EndInit();
            this.AutorPanel.ResumeLayout(false);
            this.AutorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutorListaSource)).EndInit();
            this.IncluirAutorPanel.ResumeLayout(false);
            this.IncluirAutorPanel.PerformLayout();
            this.IncluirAutorContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel AutorFlowPanel;
        private System.Windows.Forms.Panel TipoAutorPanel;
        protected System.Windows.Forms.ComboBox TipoAutorComboBox;
        protected System.Windows.Forms.Label TipoAutorLabel;
        private System.Windows.Forms.Panel AutorPanel;
        protected System.Windows.Forms.ComboBox AutorComboBox;
        protected System.Windows.Forms.Label AutorLabel;
        protected System.Windows.Forms.CheckBox ListarTodosCheckBox;
        private System.Windows.Forms.Panel IncluirAutorPanel;
        protected Cydebex.Siscam.Desktop.Controls.SplitButton IncluirAutorSplitButton;
        protected System.Windows.Forms.BindingSource TipoAutorListaSource;
        protected System.Windows.Forms.BindingSource AutorListaSource;
        protected System.Windows.Forms.ContextMenuStrip IncluirAutorContextMenuStrip;
        protected System.Windows.Forms.ToolStripMenuItem AutoresIncluirCorrespondenteMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AutoresEntidadeMenuItem;
    }
}
