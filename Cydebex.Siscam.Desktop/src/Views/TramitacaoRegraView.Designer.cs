/*
 * Layout of the routing-rule editor: the selection panel on top (document type, objective, result,
 * recipient type, recipient, recipient objective and the Incluir button), the rules grid below
 * with its deadline cells editable, and the toolbar with Excluir docked right.
 */
namespace Cydebex.Siscam.Desktop.Views
{
    partial class TramitacaoRegraView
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

        private void InitializeComponent()
        {
            this.RegraPanel = new System.Windows.Forms.TableLayoutPanel();
            this.TipoDocumentoLabel = new System.Windows.Forms.Label();
            this.TipoDocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.ObjetivoLabel = new System.Windows.Forms.Label();
            this.ObjetivoComboBox = new System.Windows.Forms.ComboBox();
            this.ResultadoLabel = new System.Windows.Forms.Label();
            this.ResultadoComboBox = new System.Windows.Forms.ComboBox();
            this.DestinatarioTipoAutorLabel = new System.Windows.Forms.Label();
            this.DestinatarioTipoAutorComboBox = new System.Windows.Forms.ComboBox();
            this.DestinatarioLabel = new System.Windows.Forms.Label();
            this.DestinatarioComboBox = new System.Windows.Forms.ComboBox();
            this.DestinatarioObjetivoLabel = new System.Windows.Forms.Label();
            this.DestinatarioObjetivoComboBox = new System.Windows.Forms.ComboBox();
            this.IncluirButton = new System.Windows.Forms.Button();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.TipoDocumentoModelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjetivoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ResultadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DestinatarioTipoAutorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DestinatarioDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DestinatarioObjetivoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoPrazoContagemDataGridViewComboBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DiasDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncluirFeriadosDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IncluirRecessosDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LinhasViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.RegraPanel.SuspendLayout();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinhasViewSource)).BeginInit();
            this.SuspendLayout();
            // 
            // RegraPanel
            // 
            this.RegraPanel.AutoSize = true;
            this.RegraPanel.ColumnCount = 4;
            this.RegraPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.RegraPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.RegraPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.RegraPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.RegraPanel.Controls.Add(this.TipoDocumentoLabel, 0, 0);
            this.RegraPanel.Controls.Add(this.TipoDocumentoComboBox, 1, 0);
            this.RegraPanel.Controls.Add(this.ObjetivoLabel, 0, 1);
            this.RegraPanel.Controls.Add(this.ObjetivoComboBox, 1, 1);
            this.RegraPanel.Controls.Add(this.ResultadoLabel, 0, 2);
            this.RegraPanel.Controls.Add(this.ResultadoComboBox, 1, 2);
            this.RegraPanel.Controls.Add(this.DestinatarioTipoAutorLabel, 2, 0);
            this.RegraPanel.Controls.Add(this.DestinatarioTipoAutorComboBox, 3, 0);
            this.RegraPanel.Controls.Add(this.DestinatarioLabel, 2, 1);
            this.RegraPanel.Controls.Add(this.DestinatarioComboBox, 3, 1);
            this.RegraPanel.Controls.Add(this.DestinatarioObjetivoLabel, 2, 2);
            this.RegraPanel.Controls.Add(this.DestinatarioObjetivoComboBox, 3, 2);
            this.RegraPanel.Controls.Add(this.IncluirButton, 3, 3);
            this.RegraPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RegraPanel.Location = new System.Drawing.Point(0, 0);
            this.RegraPanel.Name = "RegraPanel";
            this.RegraPanel.RowCount = 4;
            this.RegraPanel.Size = new System.Drawing.Size(900, 116);
            this.RegraPanel.TabIndex = 0;
            // 
            // TipoDocumentoLabel
            // 
            this.TipoDocumentoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TipoDocumentoLabel.AutoSize = true;
            this.TipoDocumentoLabel.Name = "TipoDocumentoLabel";
            this.TipoDocumentoLabel.Text = "Documento:";
            // 
            // TipoDocumentoComboBox
            // 
            this.TipoDocumentoComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TipoDocumentoComboBox.DisplayMember = "Descricao";
            this.TipoDocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoDocumentoComboBox.Name = "TipoDocumentoComboBox";
            this.TipoDocumentoComboBox.TabIndex = 1;
            // 
            // ObjetivoLabel
            // 
            this.ObjetivoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ObjetivoLabel.AutoSize = true;
            this.ObjetivoLabel.Name = "ObjetivoLabel";
            this.ObjetivoLabel.Text = "Objetivo:";
            // 
            // ObjetivoComboBox
            // 
            this.ObjetivoComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ObjetivoComboBox.DisplayMember = "Descricao";
            this.ObjetivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjetivoComboBox.Name = "ObjetivoComboBox";
            this.ObjetivoComboBox.TabIndex = 2;
            this.ObjetivoComboBox.SelectedIndexChanged += new System.EventHandler(this.ObjetivoComboBoxSelectedIndexChanged);
            // 
            // ResultadoLabel
            // 
            this.ResultadoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ResultadoLabel.AutoSize = true;
            this.ResultadoLabel.Name = "ResultadoLabel";
            this.ResultadoLabel.Text = "Resultado:";
            // 
            // ResultadoComboBox
            // 
            this.ResultadoComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultadoComboBox.DisplayMember = "Descricao";
            this.ResultadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResultadoComboBox.Name = "ResultadoComboBox";
            this.ResultadoComboBox.TabIndex = 3;
            // 
            // DestinatarioTipoAutorLabel
            // 
            this.DestinatarioTipoAutorLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DestinatarioTipoAutorLabel.AutoSize = true;
            this.DestinatarioTipoAutorLabel.Name = "DestinatarioTipoAutorLabel";
            this.DestinatarioTipoAutorLabel.Text = "Tipo de destinatário:";
            // 
            // DestinatarioTipoAutorComboBox
            // 
            this.DestinatarioTipoAutorComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DestinatarioTipoAutorComboBox.DisplayMember = "Descricao";
            this.DestinatarioTipoAutorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DestinatarioTipoAutorComboBox.Name = "DestinatarioTipoAutorComboBox";
            this.DestinatarioTipoAutorComboBox.TabIndex = 4;
            this.DestinatarioTipoAutorComboBox.SelectedIndexChanged += new System.EventHandler(this.DestinatarioTipoAutorComboBoxSelectedIndexChanged);
            // 
            // DestinatarioLabel
            // 
            this.DestinatarioLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DestinatarioLabel.AutoSize = true;
            this.DestinatarioLabel.Name = "DestinatarioLabel";
            this.DestinatarioLabel.Text = "Destinatário:";
            // 
            // DestinatarioComboBox
            // 
            this.DestinatarioComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DestinatarioComboBox.DisplayMember = "Nome";
            this.DestinatarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DestinatarioComboBox.Name = "DestinatarioComboBox";
            this.DestinatarioComboBox.TabIndex = 5;
            // 
            // DestinatarioObjetivoLabel
            // 
            this.DestinatarioObjetivoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DestinatarioObjetivoLabel.AutoSize = true;
            this.DestinatarioObjetivoLabel.Name = "DestinatarioObjetivoLabel";
            this.DestinatarioObjetivoLabel.Text = "Objetivo do destinatário:";
            // 
            // DestinatarioObjetivoComboBox
            // 
            this.DestinatarioObjetivoComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DestinatarioObjetivoComboBox.DisplayMember = "Descricao";
            this.DestinatarioObjetivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DestinatarioObjetivoComboBox.Name = "DestinatarioObjetivoComboBox";
            this.DestinatarioObjetivoComboBox.TabIndex = 6;
            // 
            // IncluirButton
            // 
            this.IncluirButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.IncluirButton.Name = "IncluirButton";
            this.IncluirButton.Size = new System.Drawing.Size(75, 23);
            this.IncluirButton.TabIndex = 7;
            this.IncluirButton.Text = "&Incluir";
            this.IncluirButton.UseVisualStyleBackColor = true;
            this.IncluirButton.Click += new System.EventHandler(this.IncluirButtonClick);
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesExcluirToolButton});
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.TabIndex = 2;
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // ListaGridView
            // 
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AllowUserToDeleteRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TipoDocumentoModelDataGridViewTextBoxColumn,
            this.ObjetivoDataGridViewTextBoxColumn,
            this.ResultadoDataGridViewTextBoxColumn,
            this.DestinatarioTipoAutorDataGridViewTextBoxColumn,
            this.DestinatarioDataGridViewTextBoxColumn,
            this.DestinatarioObjetivoDataGridViewTextBoxColumn,
            this.TipoPrazoContagemDataGridViewComboBoxColumn,
            this.DiasDataGridViewTextBoxColumn,
            this.IncluirFeriadosDataGridViewCheckBoxColumn,
            this.IncluirRecessosDataGridViewCheckBoxColumn});
            this.ListaGridView.DataSource = this.LinhasViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.MultiSelect = false;
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.TabIndex = 1;
            // 
            // TipoDocumentoModelDataGridViewTextBoxColumn
            // 
            this.TipoDocumentoModelDataGridViewTextBoxColumn.DataPropertyName = "TipoDocumentoModel";
            this.TipoDocumentoModelDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.TipoDocumentoModelDataGridViewTextBoxColumn.Name = "TipoDocumentoModelDataGridViewTextBoxColumn";
            this.TipoDocumentoModelDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ObjetivoDataGridViewTextBoxColumn
            // 
            this.ObjetivoDataGridViewTextBoxColumn.DataPropertyName = "Objetivo";
            this.ObjetivoDataGridViewTextBoxColumn.HeaderText = "Objetivo";
            this.ObjetivoDataGridViewTextBoxColumn.Name = "ObjetivoDataGridViewTextBoxColumn";
            this.ObjetivoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ResultadoDataGridViewTextBoxColumn
            // 
            this.ResultadoDataGridViewTextBoxColumn.DataPropertyName = "Resultado";
            this.ResultadoDataGridViewTextBoxColumn.HeaderText = "Resultado";
            this.ResultadoDataGridViewTextBoxColumn.Name = "ResultadoDataGridViewTextBoxColumn";
            this.ResultadoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DestinatarioTipoAutorDataGridViewTextBoxColumn
            // 
            this.DestinatarioTipoAutorDataGridViewTextBoxColumn.DataPropertyName = "DestinatarioTipoAutor";
            this.DestinatarioTipoAutorDataGridViewTextBoxColumn.HeaderText = "Tipo de destinatário";
            this.DestinatarioTipoAutorDataGridViewTextBoxColumn.Name = "DestinatarioTipoAutorDataGridViewTextBoxColumn";
            this.DestinatarioTipoAutorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DestinatarioDataGridViewTextBoxColumn
            // 
            this.DestinatarioDataGridViewTextBoxColumn.DataPropertyName = "Destinatario";
            this.DestinatarioDataGridViewTextBoxColumn.HeaderText = "Destinatário";
            this.DestinatarioDataGridViewTextBoxColumn.Name = "DestinatarioDataGridViewTextBoxColumn";
            this.DestinatarioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // DestinatarioObjetivoDataGridViewTextBoxColumn
            // 
            this.DestinatarioObjetivoDataGridViewTextBoxColumn.DataPropertyName = "DestinatarioObjetivo";
            this.DestinatarioObjetivoDataGridViewTextBoxColumn.HeaderText = "Objetivo de destinatário";
            this.DestinatarioObjetivoDataGridViewTextBoxColumn.Name = "DestinatarioObjetivoDataGridViewTextBoxColumn";
            this.DestinatarioObjetivoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // TipoPrazoContagemDataGridViewComboBoxColumn
            // 
            this.TipoPrazoContagemDataGridViewComboBoxColumn.DataPropertyName = "TipoPrazoContagem";
            this.TipoPrazoContagemDataGridViewComboBoxColumn.HeaderText = "Contagem";
            this.TipoPrazoContagemDataGridViewComboBoxColumn.Name = "TipoPrazoContagemDataGridViewComboBoxColumn";
            // 
            // DiasDataGridViewTextBoxColumn
            // 
            this.DiasDataGridViewTextBoxColumn.DataPropertyName = "Dias";
            this.DiasDataGridViewTextBoxColumn.HeaderText = "Dias";
            this.DiasDataGridViewTextBoxColumn.Name = "DiasDataGridViewTextBoxColumn";
            // 
            // IncluirFeriadosDataGridViewCheckBoxColumn
            // 
            this.IncluirFeriadosDataGridViewCheckBoxColumn.DataPropertyName = "IncluirFeriados";
            this.IncluirFeriadosDataGridViewCheckBoxColumn.HeaderText = "Incluir feriados";
            this.IncluirFeriadosDataGridViewCheckBoxColumn.Name = "IncluirFeriadosDataGridViewCheckBoxColumn";
            // 
            // IncluirRecessosDataGridViewCheckBoxColumn
            // 
            this.IncluirRecessosDataGridViewCheckBoxColumn.DataPropertyName = "IncluirRecessos";
            this.IncluirRecessosDataGridViewCheckBoxColumn.HeaderText = "Incluir recessos";
            this.IncluirRecessosDataGridViewCheckBoxColumn.Name = "IncluirRecessosDataGridViewCheckBoxColumn";
            // 
            // LinhasViewSource
            // 
            this.LinhasViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TramitacaoRegraLinhaViewModel);
            // 
            // TramitacaoRegraView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(this.AcoesTool);
            this.Controls.Add(this.RegraPanel);
            this.MinimumSize = new System.Drawing.Size(900, 400);
            this.Name = "TramitacaoRegraView";
            this.Size = new System.Drawing.Size(900, 400);
            this.RegraPanel.ResumeLayout(false);
            this.RegraPanel.PerformLayout();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinhasViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel RegraPanel;
        private System.Windows.Forms.Label TipoDocumentoLabel;
        private System.Windows.Forms.ComboBox TipoDocumentoComboBox;
        private System.Windows.Forms.Label ObjetivoLabel;
        private System.Windows.Forms.ComboBox ObjetivoComboBox;
        private System.Windows.Forms.Label ResultadoLabel;
        private System.Windows.Forms.ComboBox ResultadoComboBox;
        private System.Windows.Forms.Label DestinatarioTipoAutorLabel;
        private System.Windows.Forms.ComboBox DestinatarioTipoAutorComboBox;
        private System.Windows.Forms.Label DestinatarioLabel;
        private System.Windows.Forms.ComboBox DestinatarioComboBox;
        private System.Windows.Forms.Label DestinatarioObjetivoLabel;
        private System.Windows.Forms.ComboBox DestinatarioObjetivoComboBox;
        private System.Windows.Forms.Button IncluirButton;
        private System.Windows.Forms.ToolStrip AcoesTool;
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.DataGridView ListaGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDocumentoModelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObjetivoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ResultadoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DestinatarioTipoAutorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DestinatarioDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DestinatarioObjetivoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn TipoPrazoContagemDataGridViewComboBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiasDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IncluirFeriadosDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IncluirRecessosDataGridViewCheckBoxColumn;
        private Cydebex.Siscam.Desktop.Controls.FonteDados LinhasViewSource;
    }
}
