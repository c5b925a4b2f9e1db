namespace Cydebex.Siscam.Desktop.Controls
{
    partial class AutorControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TipoAutorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AutorTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.AutorDropDownSearchBox = new DropDownSearchBoxEx();
            this.TipoAutorComboBox = new System.Windows.Forms.ComboBox();
            this.ListarTodosCheckBox = new System.Windows.Forms.CheckBox();
            this.AutorLabel = new System.Windows.Forms.Label();
            this.CadastroSplitButton = new SplitButton();
            this.CadastroContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BancadasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ComissoesPermanentesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ComissoesTemporariasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CorrespondentesCorrespondenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FornecedoresCorrespondenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CorrespondentesEntidadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FornecedoresEntidadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FuncionariosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MesasDiretorasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OrgaosInternosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrefeitosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VereadoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IniciativaLabel = new System.Windows.Forms.Label();
            this.IniciativaComboBox = new System.Windows.Forms.ComboBox();
            this.AutorIniciativaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TipoAutorBindingSource)).BeginInit();
            this.AutorTableLayoutPanel.SuspendLayout();
            this.CadastroContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutorIniciativaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // TipoAutorBindingSource
            // 
            this.TipoAutorBindingSource.AllowNew = false;
            this.TipoAutorBindingSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoAutorDescricao);
            // 
            // AutorTableLayoutPanel
            // 
            this.AutorTableLayoutPanel.AutoSize = true;
            this.AutorTableLayoutPanel.ColumnCount = 4;
            this.AutorTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.AutorTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AutorTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.AutorTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.AutorTableLayoutPanel.Controls.Add(this.AutorDropDownSearchBox, 1, 1);
            this.AutorTableLayoutPanel.Controls.Add(this.TipoAutorComboBox, 0, 1);
            this.AutorTableLayoutPanel.Controls.Add(this.ListarTodosCheckBox, 1, 0);
            this.AutorTableLayoutPanel.Controls.Add(this.AutorLabel, 0, 0);
            this.AutorTableLayoutPanel.Controls.Add(this.CadastroSplitButton, 2, 1);
            this.AutorTableLayoutPanel.Controls.Add(this.IniciativaLabel, 3, 0);
            this.AutorTableLayoutPanel.Controls.Add(this.IniciativaComboBox, 3, 1);
            this.AutorTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AutorTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.AutorTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AutorTableLayoutPanel.Name = "AutorTableLayoutPanel";
            this.AutorTableLayoutPanel.RowCount = 2;
            this.AutorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AutorTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.AutorTableLayoutPanel.Size = new System.Drawing.Size(855, 40);
            this.AutorTableLayoutPanel.TabIndex = 4;
            // 
            // AutorDropDownSearchBox
            // 
            this.AutorDropDownSearchBox.AccessibleDescription = "";
            this.AutorDropDownSearchBox.AccessibleName = "Autor";
            this.AutorDropDownSearchBox.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.AutorDropDownSearchBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.AutorDropDownSearchBox.DropDownHeight = 300;
            this.AutorDropDownSearchBox.DropDownWidth = 600;
            this.AutorDropDownSearchBox.DroppedDown = false;
            this.AutorDropDownSearchBox.Location = new System.Drawing.Point(153, 17);
            this.AutorDropDownSearchBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.AutorDropDownSearchBox.MinSearchTermLength = 1;
            this.AutorDropDownSearchBox.Name = "AutorDropDownSearchBox";
            this.AutorDropDownSearchBox.SelectedNode = null;
            this.AutorDropDownSearchBox.ShowGlyphs = false;
            this.AutorDropDownSearchBox.ShowGroups = false;
            this.AutorDropDownSearchBox.Size = new System.Drawing.Size(439, 21);
            this.AutorDropDownSearchBox.TabIndex = 6;
            // 
            // TipoAutorComboBox
            // 
            this.TipoAutorComboBox.AccessibleDescription = "";
            this.TipoAutorComboBox.AccessibleName = "Tipo de Autor";
            this.TipoAutorComboBox.DataSource = this.TipoAutorBindingSource;
            this.TipoAutorComboBox.DisplayMember = "Descricao";
            this.TipoAutorComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.TipoAutorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoAutorComboBox.FormattingEnabled = true;
            this.TipoAutorComboBox.Location = new System.Drawing.Point(3, 17);
            this.TipoAutorComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.TipoAutorComboBox.Name = "TipoAutorComboBox";
            this.TipoAutorComboBox.Size = new System.Drawing.Size(144, 21);
            this.TipoAutorComboBox.TabIndex = 5;
            this.TipoAutorComboBox.ValueMember = "Tipo";
            // 
            // ListarTodosCheckBox
            // 
            this.ListarTodosCheckBox.AccessibleDescription = "";
            this.ListarTodosCheckBox.AutoSize = true;
            this.ListarTodosCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ListarTodosCheckBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.ListarTodosCheckBox.Location = new System.Drawing.Point(512, 0);
            this.ListarTodosCheckBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.ListarTodosCheckBox.Name = "ListarTodosCheckBox";
            this.ListarTodosCheckBox.Size = new System.Drawing.Size(80, 17);
            this.ListarTodosCheckBox.TabIndex = 4;
            this.ListarTodosCheckBox.Text = "Listar todos";
            this.ListarTodosCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ListarTodosCheckBox.UseVisualStyleBackColor = true;
            this.ListarTodosCheckBox.CheckedChanged += new System.EventHandler(this.ListarTodosCheckBoxChanged);
            // 
            // AutorLabel
            // 
            this.AutorLabel.AccessibleDescription = "Autor";
            this.AutorLabel.AutoSize = true;
            this.AutorLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AutorLabel.Location = new System.Drawing.Point(0, 0);
            this.AutorLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.AutorLabel.Name = "AutorLabel";
            this.AutorLabel.Size = new System.Drawing.Size(147, 13);
            this.AutorLabel.TabIndex = 1;
            this.AutorLabel.Text = "Autor";
            // 
            // CadastroSplitButton
            // 
            this.CadastroSplitButton.AccessibleDescription = "";
            this.CadastroSplitButton.AccessibleName = "Cadastrar Autor";
            this.CadastroSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.CadastroSplitButton.AutoSize = true;
            this.CadastroSplitButton.ContextMenuStrip = this.CadastroContextMenuStrip;
            this.CadastroSplitButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.CadastroSplitButton.Location = new System.Drawing.Point(598, 17);
            this.CadastroSplitButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.CadastroSplitButton.Name = "CadastroSplitButton";
            this.CadastroSplitButton.PushButtonWidth = 20;
            this.CadastroSplitButton.Size = new System.Drawing.Size(54, 23);
            this.CadastroSplitButton.TabIndex = 7;
            this.CadastroSplitButton.Text = "...";
            this.CadastroSplitButton.UseVisualStyleBackColor = true;
            // 
            // CadastroContextMenuStrip
            // 
            this.CadastroContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BancadasToolStripMenuItem,
            this.ComissoesPermanentesToolStripMenuItem,
            this.ComissoesTemporariasToolStripMenuItem,
            this.CorrespondentesCorrespondenteToolStripMenuItem,
            this.FornecedoresCorrespondenteToolStripMenuItem,
            this.CorrespondentesEntidadeToolStripMenuItem,
            this.FornecedoresEntidadeToolStripMenuItem,
            this.FuncionariosToolStripMenuItem,
            this.MesasDiretorasToolStripMenuItem,
            this.OrgaosInternosToolStripMenuItem,
            this.PrefeitosToolStripMenuItem,
            this.VereadoresToolStripMenuItem});
            this.CadastroContextMenuStrip.Name = "contextMenuStrip1";
            this.CadastroContextMenuStrip.Size = new System.Drawing.Size(204, 290);
            // 
            // BancadasToolStripMenuItem
            // 
            this.BancadasToolStripMenuItem.Name = "BancadasToolStripMenuItem";
            this.BancadasToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.BancadasToolStripMenuItem.Text = "&Bancadas";
            this.BancadasToolStripMenuItem.Click += new System.EventHandler(this.BancadasToolStripMenuItemClick);
            // 
            // ComissoesPermanentesToolStripMenuItem
            // 
            this.ComissoesPermanentesToolStripMenuItem.Name = "ComissoesPermanentesToolStripMenuItem";
            this.ComissoesPermanentesToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ComissoesPermanentesToolStripMenuItem.Text = "Comissões &Permanentes";
            this.ComissoesPermanentesToolStripMenuItem.Click += new System.EventHandler(this.ComissoesPermanentesToolStripMenuItemClick);
            // 
            // ComissoesTemporariasToolStripMenuItem
            // 
            this.ComissoesTemporariasToolStripMenuItem.Name = "ComissoesTemporariasToolStripMenuItem";
            this.ComissoesTemporariasToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ComissoesTemporariasToolStripMenuItem.Text = "Comissões &Temporárias";
            this.ComissoesTemporariasToolStripMenuItem.Click += new System.EventHandler(this.ComissoesTemporáriasToolStripMenuItemClick);
            // 
            // CorrespondentesCorrespondenteToolStripMenuItem
            // 
            this.CorrespondentesCorrespondenteToolStripMenuItem.Name = "CorrespondentesCorrespondenteToolStripMenuItem";
            this.CorrespondentesCorrespondenteToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.CorrespondentesCorrespondenteToolStripMenuItem.Text = "&Correspondentes";
            this.CorrespondentesCorrespondenteToolStripMenuItem.Click += new System.EventHandler(this.CorrespondentesCorrespondenteToolStripMenuItemClick);
            // 
            // FornecedoresCorrespondenteToolStripMenuItem
            // 
            this.FornecedoresCorrespondenteToolStripMenuItem.Name = "FornecedoresCorrespondenteToolStripMenuItem";
            this.FornecedoresCorrespondenteToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.FornecedoresCorrespondenteToolStripMenuItem.Text = "&Correspondentes";
            this.FornecedoresCorrespondenteToolStripMenuItem.Click += new System.EventHandler(this.FornecedoresCorrespondenteToolStripMenuItemClick);
            // 
            // CorrespondentesEntidadeToolStripMenuItem
            // 
            this.CorrespondentesEntidadeToolStripMenuItem.Name = "CorrespondentesEntidadeToolStripMenuItem";
            this.CorrespondentesEntidadeToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.CorrespondentesEntidadeToolStripMenuItem.Text = "&Entidades";
            this.CorrespondentesEntidadeToolStripMenuItem.Click += new System.EventHandler(this.CorrespondentesEntidadeToolStripMenuItemClick);
            // 
            // FornecedoresEntidadeToolStripMenuItem
            // 
            this.FornecedoresEntidadeToolStripMenuItem.Name = "FornecedoresEntidadeToolStripMenuItem";
            this.FornecedoresEntidadeToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.FornecedoresEntidadeToolStripMenuItem.Text = "&Entidades";
            this.FornecedoresEntidadeToolStripMenuItem.Click += new System.EventHandler(this.FornecedoresEntidadesToolStripMenuItemClick);
            // 
            // FuncionariosToolStripMenuItem
            // 
            this.FuncionariosToolStripMenuItem.Name = "FuncionariosToolStripMenuItem";
            this.FuncionariosToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.FuncionariosToolStripMenuItem.Text = "&Funcionários";
            this.FuncionariosToolStripMenuItem.Click += new System.EventHandler(this.FuncionariosToolStripMenuItemClick);
            // 
            // MesasDiretorasToolStripMenuItem
            // 
            this.MesasDiretorasToolStripMenuItem.Name = "MesasDiretorasToolStripMenuItem";
            this.MesasDiretorasToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.MesasDiretorasToolStripMenuItem.Text = "&Mesas Diretoras";
            this.MesasDiretorasToolStripMenuItem.Click += new System.EventHandler(this.MesasDiretorasToolStripMenuItemClick);
            // 
            // OrgaosInternosToolStripMenuItem
            // 
            this.OrgaosInternosToolStripMenuItem.Name = "OrgaosInternosToolStripMenuItem";
            this.OrgaosInternosToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.OrgaosInternosToolStripMenuItem.Text = "&Órgãos Internos";
            this.OrgaosInternosToolStripMenuItem.Click += new System.EventHandler(this.OrgaosInternosToolStripMenuItemClick);
            // 
            // PrefeitosToolStripMenuItem
            // 
            this.PrefeitosToolStripMenuItem.Name = "PrefeitosToolStripMenuItem";
            this.PrefeitosToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.PrefeitosToolStripMenuItem.Text = "P&refeitos";
            this.PrefeitosToolStripMenuItem.Click += new System.EventHandler(this.PrefeitosToolStripMenuItemClick);
            // 
            // VereadoresToolStripMenuItem
            // 
            this.VereadoresToolStripMenuItem.Name = "VereadoresToolStripMenuItem";
            this.VereadoresToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.VereadoresToolStripMenuItem.Text = "&Vereadores";
            this.VereadoresToolStripMenuItem.Click += new System.EventHandler(this.VereadoresToolStripMenuItemClick);
            // 
            // IniciativaLabel
            // 
            this.IniciativaLabel.AutoSize = true;
            this.IniciativaLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.IniciativaLabel.Location = new System.Drawing.Point(655, 0);
            this.IniciativaLabel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.IniciativaLabel.Name = "IniciativaLabel";
            this.IniciativaLabel.Size = new System.Drawing.Size(197, 13);
            this.IniciativaLabel.TabIndex = 8;
            this.IniciativaLabel.Text = "Iniciativa";
            // 
            // IniciativaComboBox
            // 
            this.IniciativaComboBox.AccessibleDescription = "Iniciativa";
            this.IniciativaComboBox.DataSource = this.AutorIniciativaBindingSource;
            this.IniciativaComboBox.DisplayMember = "Descricao";
            this.IniciativaComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.IniciativaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IniciativaComboBox.FormattingEnabled = true;
            this.IniciativaComboBox.Location = new System.Drawing.Point(658, 17);
            this.IniciativaComboBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.IniciativaComboBox.Name = "IniciativaComboBox";
            this.IniciativaComboBox.Size = new System.Drawing.Size(194, 21);
            this.IniciativaComboBox.TabIndex = 9;
            this.IniciativaComboBox.ValueMember = "Tipo";
            // 
            // AutorIniciativaBindingSource
            // 
            this.AutorIniciativaBindingSource.AllowNew = false;
            this.AutorIniciativaBindingSource.DataSource = typeof(Cydebex.Siscam.Dados.Descriptions.AutorIniciativaDescricao);
            // 
            // AutorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.AutorTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(400, 0);
            this.Name = "AutorControl";
            this.Size = new System.Drawing.Size(855, 64);
            ((System.ComponentModel.ISupportInitialize)(this.TipoAutorBindingSource)).EndInit();
            this.AutorTableLayoutPanel.ResumeLayout(false);
            this.AutorTableLayoutPanel.PerformLayout();
            this.CadastroContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AutorIniciativaBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource TipoAutorBindingSource;
        private System.Windows.Forms.TableLayoutPanel AutorTableLayoutPanel;
        private DropDownSearchBoxEx AutorDropDownSearchBox;
        private System.Windows.Forms.ComboBox TipoAutorComboBox;
        private SplitButton CadastroSplitButton;
        private System.Windows.Forms.ContextMenuStrip CadastroContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem VereadoresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PrefeitosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ComissoesPermanentesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ComissoesTemporariasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MesasDiretorasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BancadasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FuncionariosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CorrespondentesCorrespondenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CorrespondentesEntidadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FornecedoresCorrespondenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FornecedoresEntidadeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OrgaosInternosToolStripMenuItem;
        private System.Windows.Forms.Label IniciativaLabel;
        private System.Windows.Forms.ComboBox IniciativaComboBox;
        private System.Windows.Forms.CheckBox ListarTodosCheckBox;
        private System.Windows.Forms.Label AutorLabel;
        private System.Windows.Forms.BindingSource AutorIniciativaBindingSource;
    }
}
