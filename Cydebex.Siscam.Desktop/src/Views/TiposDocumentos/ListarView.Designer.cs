using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views.TiposDocumentos
{
  partial class ListarView
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      this.AcoesTool = new System.Windows.Forms.ToolStrip();
      this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
      this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
      this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
      this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
      this.AcoesVinculosToolButton = new System.Windows.Forms.ToolStripButton();
      this.AcoesTemplatesToolButton = new System.Windows.Forms.ToolStripButton();
      this.ListaGridView = new System.Windows.Forms.DataGridView();
      this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.descricoesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.siglaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.conectorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.TipoDocumentoViewSource = new FonteDados();
      this.AcoesTool.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.ListaGridView ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.TipoDocumentoViewSource ) ).BeginInit();
      this.SuspendLayout();
      // 
      // AcoesTool
      // 
      this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
      this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.AcoesTool.ImageScalingSize = new System.Drawing.Size( 32, 32 );
      this.AcoesTool.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
        this.AcoesIncluirToolButton,
        this.AcoesAlterarToolButton,
        this.AcoesExcluirToolButton,
        this.AcoesSeparador1ToolItem,
        this.AcoesVinculosToolButton,
        this.AcoesTemplatesToolButton} );
      this.AcoesTool.Location = new System.Drawing.Point( 758, 0 );
      this.AcoesTool.Name = "AcoesTool";
      this.AcoesTool.Size = new System.Drawing.Size( 37, 408 );
      this.AcoesTool.TabIndex = 3;
      // 
      // AcoesIncluirToolButton
      // 
      this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.AcoesIncluirToolButton.Image = Resources.IconeIncluir;
      this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
      this.AcoesIncluirToolButton.Size = new System.Drawing.Size( 34, 36 );
      this.AcoesIncluirToolButton.Text = "Incluir";
      this.AcoesIncluirToolButton.Click += new System.EventHandler( this.AcoesIncluirToolButtonClick );
      // 
      // AcoesAlterarToolButton
      // 
      this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.AcoesAlterarToolButton.Image = Resources.IconeAlterar;
      this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
      this.AcoesAlterarToolButton.Size = new System.Drawing.Size( 34, 36 );
      this.AcoesAlterarToolButton.Text = "Alterar";
      this.AcoesAlterarToolButton.Click += new System.EventHandler( this.AcoesAlterarToolButtonClick );
      // 
      // AcoesExcluirToolButton
      // 
      this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.AcoesExcluirToolButton.Image = Resources.IconeExcluir;
      this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
      this.AcoesExcluirToolButton.Size = new System.Drawing.Size( 34, 36 );
      this.AcoesExcluirToolButton.Text = "Excluir";
      this.AcoesExcluirToolButton.Click += new System.EventHandler( this.AcoesExcluirToolButtonClick );
      // 
      // AcoesSeparador1ToolItem
      // 
      this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
      this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size( 34, 6 );
      // 
      // AcoesVinculosToolButton
      // 
      this.AcoesVinculosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.AcoesVinculosToolButton.Image = Resources.IconeVinculo;
      this.AcoesVinculosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.AcoesVinculosToolButton.Name = "AcoesVinculosToolButton";
      this.AcoesVinculosToolButton.Size = new System.Drawing.Size( 34, 36 );
      this.AcoesVinculosToolButton.Text = "Vínculos";
      this.AcoesVinculosToolButton.Click += new System.EventHandler( this.AcoesVinculosToolButtonClick );
      // 
      // AcoesTemplatesToolButton
      // 
      this.AcoesTemplatesToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.AcoesTemplatesToolButton.Image = Resources.IconeDocumento;
      this.AcoesTemplatesToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.AcoesTemplatesToolButton.Name = "AcoesTemplatesToolButton";
      this.AcoesTemplatesToolButton.Size = new System.Drawing.Size( 34, 36 );
      this.AcoesTemplatesToolButton.Text = "Templates";
      this.AcoesTemplatesToolButton.Click += new System.EventHandler( this.AcoesTemplatesToolButtonClick );
      // 
      // ListaGridView
      // 
      this.ListaGridView.AccessibleDescription = "Tipos de documentos";
      this.ListaGridView.AccessibleName = "Tabela";
      this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.ListaGridView.AutoGenerateColumns = false;
      this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.ListaGridView.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
        this.descricaoDataGridViewTextBoxColumn,
        this.descricoesDataGridViewTextBoxColumn,
        this.siglaDataGridViewTextBoxColumn,
        this.conectorDataGridViewTextBoxColumn} );
      this.ListaGridView.DataSource = this.TipoDocumentoViewSource;
      this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ListaGridView.Location = new System.Drawing.Point( 0, 0 );
      this.ListaGridView.Name = "ListaGridView";
      this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.ListaGridView.Size = new System.Drawing.Size( 758, 408 );
      this.ListaGridView.TabIndex = 4;
      this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.ListaGridViewCellDoubleClick );
      // 
      // descricaoDataGridViewTextBoxColumn
      // 
      this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
      this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
      this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
      // 
      // descricoesDataGridViewTextBoxColumn
      // 
      this.descricoesDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.descricoesDataGridViewTextBoxColumn.DataPropertyName = "Descricoes";
      this.descricoesDataGridViewTextBoxColumn.HeaderText = "Descrições";
      this.descricoesDataGridViewTextBoxColumn.Name = "descricoesDataGridViewTextBoxColumn";
      // 
      // siglaDataGridViewTextBoxColumn
      // 
      this.siglaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.siglaDataGridViewTextBoxColumn.DataPropertyName = "Sigla";
      this.siglaDataGridViewTextBoxColumn.HeaderText = "Sigla";
      this.siglaDataGridViewTextBoxColumn.Name = "siglaDataGridViewTextBoxColumn";
      this.siglaDataGridViewTextBoxColumn.Width = 55;
      // 
      // conectorDataGridViewTextBoxColumn
      // 
      this.conectorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      this.conectorDataGridViewTextBoxColumn.DataPropertyName = "Conector";
      this.conectorDataGridViewTextBoxColumn.HeaderText = "Conector";
      this.conectorDataGridViewTextBoxColumn.Name = "conectorDataGridViewTextBoxColumn";
      this.conectorDataGridViewTextBoxColumn.Width = 75;
      // 
      // TipoDocumentoViewSource
      // 
      this.TipoDocumentoViewSource.AllowNew = false;
      this.TipoDocumentoViewSource.DataSource = typeof( TipoDocumentoViewModel );
      this.TipoDocumentoViewSource.PositionChanged += new System.EventHandler( this.TipoDocumentoViewSourceChanged );
      // 
      // ListarView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.Controls.Add( this.ListaGridView );
      this.Controls.Add( this.AcoesTool );
      this.FixedSize = true;
      this.MinimumSize = new System.Drawing.Size( 795, 408 );
      this.Name = "ListarView";
      this.Size = new System.Drawing.Size( 795, 408 );
      this.AcoesTool.ResumeLayout( false );
      this.AcoesTool.PerformLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.ListaGridView ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.TipoDocumentoViewSource ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.ToolStrip AcoesTool;
    private System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
    private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
    private System.Windows.Forms.DataGridView ListaGridView;
    private FonteDados TipoDocumentoViewSource;
    private System.Windows.Forms.ToolStripButton AcoesAlterarToolButton;
    private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
    private System.Windows.Forms.ToolStripButton AcoesVinculosToolButton;
    private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn descricoesDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn siglaDataGridViewTextBoxColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn conectorDataGridViewTextBoxColumn;
    private System.Windows.Forms.ToolStripButton AcoesTemplatesToolButton;
  }
}
