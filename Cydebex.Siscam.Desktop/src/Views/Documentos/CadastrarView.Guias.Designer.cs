/*
 * Lays out the document form's tabs, grids, bindings and toolbar handlers.
 */
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Documentos {
	public partial class CadastrarView : BaseView {
		private void InitializeComponentPart2() {
			var dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			var dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			ComposicaoComboBox.ValueMember = "Id";
			ComposicaoListaSource.AllowNew = false;
			ComposicaoListaSource.DataSource = this.BaseComposicaoListaSource;
			ComposicaoLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			ComposicaoLabel.AutoSize = true;
			ComposicaoLabel.Location = new System.Drawing.Point(466, 2);
			ComposicaoLabel.Name = "ComposicaoLabel";
			ComposicaoLabel.Size = new System.Drawing.Size(65, 13);
			ComposicaoLabel.TabIndex = 7;
			ComposicaoLabel.Text = "Composição";
			// 
			// IncluirFaseButton
			// 
			IncluirFaseButton.AccessibleDescription = "Incluir tipo de fase";
			IncluirFaseButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			IncluirFaseButton.Location = new System.Drawing.Point(860, 16);
			IncluirFaseButton.Name = "IncluirFaseButton";
			IncluirFaseButton.Size = new System.Drawing.Size(24, 23);
			IncluirFaseButton.TabIndex = 2;
			IncluirFaseButton.Text = "...";
			IncluirFaseButton.UseVisualStyleBackColor = true;
			IncluirFaseButton.Click += IncluirFaseButtonClick;
			// 
			// FaseComboBox
			// 
			FaseComboBox.AccessibleName = "Fase";
			FaseComboBox.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			FaseComboBox.DataSource = this.MateriasFaseListaSource;
			FaseComboBox.DisplayMember = "Descricao";
			FaseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			FaseComboBox.FormattingEnabled = true;
			FaseComboBox.Location = new System.Drawing.Point(665, 18);
			FaseComboBox.Name = "FaseComboBox";
			FaseComboBox.Size = new System.Drawing.Size(190, 21);
			FaseComboBox.TabIndex = 1;
			FaseComboBox.ValueMember = "Id";
			// 
			// MateriasFaseListaSource
			// 
			MateriasFaseListaSource.AllowNew = false;
			MateriasFaseListaSource.DataSource = this.BaseMateriasFaseListaSource;
			// 
			// FaseLabel
			// 
			FaseLabel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			FaseLabel.AutoSize = true;
			FaseLabel.Location = new System.Drawing.Point(662, 2);
			FaseLabel.Name = "FaseLabel";
			FaseLabel.Size = new System.Drawing.Size(30, 13);
			FaseLabel.TabIndex = 0;
			FaseLabel.Text = "Fase";
			// 
			// MateriasAcoesTool
			// 
			MateriasAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			MateriasAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			MateriasAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			MateriasAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			AcoesIncluirToolButton,
			MateriasAcoesExcluirToolButton,
			MateriasAcoesSeparadorToolItem,
			MateriasAcoesParaTopoToolButton,
			MateriasAcoesParaCimaToolButton,
			MateriasAcoesParaBaixoToolButton,
			MateriasAcoesParaFimToolButton,
			toolStripSeparator2,
			AcoesDocumentoToolButton});
			MateriasAcoesTool.Location = new System.Drawing.Point(890, 3);
			MateriasAcoesTool.Name = "MateriasAcoesTool";
			MateriasAcoesTool.Size = new System.Drawing.Size(49, 231);
			MateriasAcoesTool.TabIndex = 1;
			MateriasAcoesTool.TabStop = true;
			// 
			// AcoesIncluirToolButton
			// 
			AcoesIncluirToolButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
			AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
			AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
			AcoesIncluirToolButton.Size = new System.Drawing.Size(46, 36);
			AcoesIncluirToolButton.Text = "Incluir";
			AcoesIncluirToolButton.ButtonClick += AcoesIncluirMateriasToolButtonClick;
			// 
			// MateriasAcoesExcluirToolButton
			// 
			MateriasAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			MateriasAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
			MateriasAcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MateriasAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			MateriasAcoesExcluirToolButton.Name = "MateriasAcoesExcluirToolButton";
			MateriasAcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
			MateriasAcoesExcluirToolButton.Text = "Excluir";
			MateriasAcoesExcluirToolButton.Click += MateriasAcoesExcluirToolButtonClick;
			// 
			// MateriasAcoesSeparadorToolItem
			// 
			MateriasAcoesSeparadorToolItem.Name = "MateriasAcoesSeparadorToolItem";
			MateriasAcoesSeparadorToolItem.Size = new System.Drawing.Size(46, 6);
			// 
			// MateriasAcoesParaTopoToolButton
			// 
			MateriasAcoesParaTopoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			MateriasAcoesParaTopoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaTopo;
			MateriasAcoesParaTopoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MateriasAcoesParaTopoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			MateriasAcoesParaTopoToolButton.Name = "MateriasAcoesParaTopoToolButton";
			MateriasAcoesParaTopoToolButton.Size = new System.Drawing.Size(46, 36);
			MateriasAcoesParaTopoToolButton.Text = "Mover para o inicio";
			MateriasAcoesParaTopoToolButton.ToolTipText = "Mover para o inicio";
			MateriasAcoesParaTopoToolButton.Click += MateriasAcoesParaTopoToolButtonClick;
			// 
			// MateriasAcoesParaCimaToolButton
			// 
			MateriasAcoesParaCimaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			MateriasAcoesParaCimaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaCima;
			MateriasAcoesParaCimaToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MateriasAcoesParaCimaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			MateriasAcoesParaCimaToolButton.Name = "MateriasAcoesParaCimaToolButton";
			MateriasAcoesParaCimaToolButton.Size = new System.Drawing.Size(46, 36);
			MateriasAcoesParaCimaToolButton.Text = "Mover para cima";
			MateriasAcoesParaCimaToolButton.ToolTipText = "Mover para cima";
			MateriasAcoesParaCimaToolButton.Click += MateriasAcoesParaCimaToolButtonClick;
			// 
			// MateriasAcoesParaBaixoToolButton
			// 
			MateriasAcoesParaBaixoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			MateriasAcoesParaBaixoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaBaixo;
			MateriasAcoesParaBaixoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MateriasAcoesParaBaixoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			MateriasAcoesParaBaixoToolButton.Name = "MateriasAcoesParaBaixoToolButton";
			MateriasAcoesParaBaixoToolButton.Size = new System.Drawing.Size(46, 36);
			MateriasAcoesParaBaixoToolButton.Text = "Mover para baixo";
			MateriasAcoesParaBaixoToolButton.ToolTipText = "Mover para baixo";
			MateriasAcoesParaBaixoToolButton.Click += MateriasAcoesParaBaixoToolButtonClick;
			// 
			// MateriasAcoesParaFimToolButton
			// 
			MateriasAcoesParaFimToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			MateriasAcoesParaFimToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaFim;
			MateriasAcoesParaFimToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			MateriasAcoesParaFimToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			MateriasAcoesParaFimToolButton.Name = "MateriasAcoesParaFimToolButton";
			MateriasAcoesParaFimToolButton.Size = new System.Drawing.Size(36, 36);
			MateriasAcoesParaFimToolButton.Text = "Mover para o fim";
			MateriasAcoesParaFimToolButton.ToolTipText = "Mover para o fim";
			MateriasAcoesParaFimToolButton.Click += MateriasAcoesParaFimToolButtonClick;
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new System.Drawing.Size(6, 6);
			// 
			// AcoesDocumentoToolButton
			// 
			AcoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			AcoesDocumentoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
			AcoesDocumentoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			AcoesDocumentoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
			AcoesDocumentoToolButton.Size = new System.Drawing.Size(36, 36);
			AcoesDocumentoToolButton.Text = "Documento";
			AcoesDocumentoToolButton.Click += AcoesDocumentoToolButtonClick;
			// 
			// ArquivosTabPage
			// 
			ArquivosTabPage.Controls.Add(ArquivosListaGridView);
			ArquivosTabPage.Controls.Add(ArquivosAcoesTool);
			ArquivosTabPage.Location = new System.Drawing.Point(4, 22);
			ArquivosTabPage.Name = "ArquivosTabPage";
			ArquivosTabPage.Padding = new System.Windows.Forms.Padding(3);
			ArquivosTabPage.Size = new System.Drawing.Size(942, 237);
			ArquivosTabPage.TabIndex = 3;
			ArquivosTabPage.Text = "Arquivos";
			ArquivosTabPage.UseVisualStyleBackColor = true;
			// 
			// ArquivosListaGridView
			// 
			ArquivosListaGridView.AccessibleDescription = "Arquivos";
			ArquivosListaGridView.AccessibleName = "Tabela";
			ArquivosListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			ArquivosListaGridView.AllowUserToAddRows = false;
			ArquivosListaGridView.AllowUserToDeleteRows = false;
			ArquivosListaGridView.AutoGenerateColumns = false;
			ArquivosListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			ArquivosListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			publicarDataGridViewCheckBoxColumn,
			protegidoDataGridViewCheckBoxColumn,
			iconeDataGridViewImageColumn,
			descricaoDataGridViewTextBoxColumn1,
			tipoDataGridViewTextBoxColumn,
			tamanhoDataGridViewTextBoxColumn,
			dataDataGridViewTextBoxColumn,
			editarDataGridViewImageColumn,
			enviarParaAssinaturaDataGridViewImageColumn,
			anexarDataGridViewCheckBoxColumn});
			ArquivosListaGridView.DataSource = ArquivosViewSource;
			ArquivosListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			ArquivosListaGridView.Location = new System.Drawing.Point(3, 3);
			ArquivosListaGridView.Name = "ArquivosListaGridView";
			ArquivosListaGridView.RowTemplate.Height = 28;
			ArquivosListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			ArquivosListaGridView.Size = new System.Drawing.Size(890, 231);
			ArquivosListaGridView.TabIndex = 0;
			ArquivosListaGridView.CellFormatting += ArquivosListaGridViewCellFormatting;
			ArquivosListaGridView.MouseUp += ListaGridViewMouseUp;
			// 
			// publicarDataGridViewCheckBoxColumn
			// 
			publicarDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
			publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
			publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
			publicarDataGridViewCheckBoxColumn.Width = 51;
			// 
			// protegidoDataGridViewCheckBoxColumn
			// 
			protegidoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			protegidoDataGridViewCheckBoxColumn.DataPropertyName = "Protegido";
			protegidoDataGridViewCheckBoxColumn.HeaderText = "Protegido";
			protegidoDataGridViewCheckBoxColumn.Name = "protegidoDataGridViewCheckBoxColumn";
			protegidoDataGridViewCheckBoxColumn.Width = 58;
			// 
			// iconeDataGridViewImageColumn
			// 
			iconeDataGridViewImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			iconeDataGridViewImageColumn.DataPropertyName = "Icone";
			iconeDataGridViewImageColumn.HeaderText = "Ícone";
			iconeDataGridViewImageColumn.Name = "iconeDataGridViewImageColumn";
			iconeDataGridViewImageColumn.ReadOnly = true;
			iconeDataGridViewImageColumn.Width = 40;
			// 
			// descricaoDataGridViewTextBoxColumn1
			// 
			descricaoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			descricaoDataGridViewTextBoxColumn1.DataPropertyName = "Descricao";
			descricaoDataGridViewTextBoxColumn1.HeaderText = "Descrição";
			descricaoDataGridViewTextBoxColumn1.Name = "descricaoDataGridViewTextBoxColumn1";
			// 
			// tipoDataGridViewTextBoxColumn
			// 
			tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
			tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
			tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
			tipoDataGridViewTextBoxColumn.ReadOnly = true;
			tipoDataGridViewTextBoxColumn.Width = 53;
			// 
			// tamanhoDataGridViewTextBoxColumn
			// 
			tamanhoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			tamanhoDataGridViewTextBoxColumn.DataPropertyName = "Tamanho";
			tamanhoDataGridViewTextBoxColumn.HeaderText = "Tamanho";
			tamanhoDataGridViewTextBoxColumn.Name = "tamanhoDataGridViewTextBoxColumn";
			tamanhoDataGridViewTextBoxColumn.ReadOnly = true;
			tamanhoDataGridViewTextBoxColumn.Width = 77;
			// 
			// dataDataGridViewTextBoxColumn
			// 
			dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
			dataGridViewCellStyle.Format = "dd/MM/yyyy";
			dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle;
			dataDataGridViewTextBoxColumn.HeaderText = "Data";
			dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
			dataDataGridViewTextBoxColumn.ReadOnly = true;
			dataDataGridViewTextBoxColumn.Width = 55;
			// 
			// editarDataGridViewImageColumn
			// 
			editarDataGridViewImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			editarDataGridViewImageColumn.DataPropertyName = "Editar";
			editarDataGridViewImageColumn.HeaderText = "Editar";
			editarDataGridViewImageColumn.Name = "editarDataGridViewImageColumn";
			editarDataGridViewImageColumn.Width = 40;
			// 
			// enviarParaAssinaturaDataGridViewImageColumn
			// 
			enviarParaAssinaturaDataGridViewImageColumn.DataPropertyName = "EnviarParaAssinatura"; 
			enviarParaAssinaturaDataGridViewImageColumn.HeaderText = "Enviar p/ Assinatura";
			enviarParaAssinaturaDataGridViewImageColumn.Name = "enviarParaAssinaturaDataGridViewImageColumn";
			// 
			// anexarDataGridViewCheckBoxColumn
			// 
			anexarDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			anexarDataGridViewCheckBoxColumn.DataPropertyName = "Anexar";
			anexarDataGridViewCheckBoxColumn.HeaderText = "Anexar";
			anexarDataGridViewCheckBoxColumn.Name = "anexarDataGridViewCheckBoxColumn";
			anexarDataGridViewCheckBoxColumn.Width = 46;
			// 
			// ArquivosViewSource
			// 
			ArquivosViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.ArquivoDocumentoViewModel);
			// 
			// ArquivosAcoesTool
			// 
			ArquivosAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			ArquivosAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			ArquivosAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			ArquivosAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			ArquivosAcoesIncluirToolDropDown,
			ArquivosAcoesAlterarToolSplitButton,
			ArquivosAcoesExcluirToolButton});
			ArquivosAcoesTool.Location = new System.Drawing.Point(893, 3);
			ArquivosAcoesTool.Name = "ArquivosAcoesTool";
			ArquivosAcoesTool.Size = new System.Drawing.Size(46, 231);
			ArquivosAcoesTool.TabIndex = 1;
			ArquivosAcoesTool.TabStop = true;
			// 
			// ArquivosAcoesIncluirToolDropDown
			// 
			ArquivosAcoesIncluirToolDropDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			ArquivosAcoesIncluirToolDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			ArquivosAcoesIncluirComposicaoMenuItem,
			ArquivosIncluirSeparador1MenuItem,
			ArquivosIncluirModeloMenuItem,
			ArquivosIncluirSeparador2MenuItem,
			ArquivosIncluirComputadorMenuItem,
			ArquivosIncluirScannerMenuItem});
			ArquivosAcoesIncluirToolDropDown.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
			ArquivosAcoesIncluirToolDropDown.ImageTransparentColor = System.Drawing.Color.Magenta;
			ArquivosAcoesIncluirToolDropDown.Name = "ArquivosAcoesIncluirToolDropDown";
			ArquivosAcoesIncluirToolDropDown.Size = new System.Drawing.Size(43, 36);
			ArquivosAcoesIncluirToolDropDown.Text = "Incluir";
			ArquivosAcoesIncluirToolDropDown.ToolTipText = "Incluir";
			// 
			// ArquivosAcoesIncluirComposicaoMenuItem
			// 
			ArquivosAcoesIncluirComposicaoMenuItem.Name = "ArquivosAcoesIncluirComposicaoMenuItem";
			ArquivosAcoesIncluirComposicaoMenuItem.Size = new System.Drawing.Size(169, 22);
			ArquivosAcoesIncluirComposicaoMenuItem.Text = "Da Composição";
			ArquivosAcoesIncluirComposicaoMenuItem.Visible = false;
			// 
			// ArquivosIncluirSeparador1MenuItem
			// 
			ArquivosIncluirSeparador1MenuItem.Name = "ArquivosIncluirSeparador1MenuItem";
			ArquivosIncluirSeparador1MenuItem.Size = new System.Drawing.Size(166, 6);
			ArquivosIncluirSeparador1MenuItem.Visible = false;
			// 
			// ArquivosIncluirModeloMenuItem
			// 
			ArquivosIncluirModeloMenuItem.Name = "ArquivosIncluirModeloMenuItem";
			ArquivosIncluirModeloMenuItem.Size = new System.Drawing.Size(169, 22);
			ArquivosIncluirModeloMenuItem.Text = "Do &Modelo";
			// 
			// ArquivosIncluirSeparador2MenuItem
			// 
			ArquivosIncluirSeparador2MenuItem.Name = "ArquivosIncluirSeparador2MenuItem";
			ArquivosIncluirSeparador2MenuItem.Size = new System.Drawing.Size(166, 6);
			// 
			// ArquivosIncluirComputadorMenuItem
			// 
			ArquivosIncluirComputadorMenuItem.Name = "ArquivosIncluirComputadorMenuItem";
			ArquivosIncluirComputadorMenuItem.Size = new System.Drawing.Size(169, 22);
			ArquivosIncluirComputadorMenuItem.Text = "Do &Computador...";
			ArquivosIncluirComputadorMenuItem.Click += ArquivosIncluirComputadorMenuItemClick;
			// 
			// ArquivosIncluirScannerMenuItem
			// 
			ArquivosIncluirScannerMenuItem.Name = "ArquivosIncluirScannerMenuItem";
			ArquivosIncluirScannerMenuItem.Size = new System.Drawing.Size(169, 22);
			ArquivosIncluirScannerMenuItem.Text = "Do &Scanner...";
			ArquivosIncluirScannerMenuItem.Click += ArquivosIncluirScannerMenuItemClick;
			// 
			// ArquivosAcoesAlterarToolSplitButton
			// 
			ArquivosAcoesAlterarToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			ArquivosAcoesAlterarToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
			ArquivosAcoesAlterarToolSplitButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ArquivosAcoesAlterarToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			ArquivosAcoesAlterarToolSplitButton.Name = "ArquivosAcoesAlterarToolSplitButton";
			ArquivosAcoesAlterarToolSplitButton.Size = new System.Drawing.Size(43, 36);
			ArquivosAcoesAlterarToolSplitButton.Text = "Visualizar / Alterar";
			ArquivosAcoesAlterarToolSplitButton.Click += ArquivosAcoesAlterarToolButtonClick;
			// 
			// ArquivosAcoesExcluirToolButton
			// 
			ArquivosAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			ArquivosAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
			ArquivosAcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			ArquivosAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			ArquivosAcoesExcluirToolButton.Name = "ArquivosAcoesExcluirToolButton";
			ArquivosAcoesExcluirToolButton.Size = new System.Drawing.Size(43, 36);
			ArquivosAcoesExcluirToolButton.Text = "Excluir";
			ArquivosAcoesExcluirToolButton.ToolTipText = "Excluir";
			ArquivosAcoesExcluirToolButton.Click += ArquivosAcoesExcluirToolButtonClick;
			// 
			// AlteracoesTabPage
			// 
			AlteracoesTabPage.Controls.Add(AlteracoesGridView);
			AlteracoesTabPage.Controls.Add(AlteracoesPanel);
			AlteracoesTabPage.Controls.Add(AlteracoesAcoesTool);
			AlteracoesTabPage.Location = new System.Drawing.Point(4, 22);
			AlteracoesTabPage.Name = "AlteracoesTabPage";
			AlteracoesTabPage.Padding = new System.Windows.Forms.Padding(3);
			AlteracoesTabPage.Size = new System.Drawing.Size(942, 237);
			AlteracoesTabPage.TabIndex = 4;
			AlteracoesTabPage.Text = "Alterações";
			AlteracoesTabPage.UseVisualStyleBackColor = true;
			// 
			// AlteracoesGridView
			// 
			AlteracoesGridView.AccessibleDescription = "Alterações";
			AlteracoesGridView.AccessibleName = "Tabela";
			AlteracoesGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			AlteracoesGridView.AllowUserToAddRows = false;
			AlteracoesGridView.AllowUserToDeleteRows = false;
			AlteracoesGridView.AutoGenerateColumns = false;
			AlteracoesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			AlteracoesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			tipoDataGridViewTextBoxColumn1,
			documentoDataGridViewTextBoxColumn1,
			numeroDataGridViewTextBoxColumn,
			anoDataGridViewTextBoxColumn,
			dataDataGridViewTextBoxColumn2,
			resumoDataGridViewTextBoxColumn});
			AlteracoesGridView.DataSource = AlteracoesViewSource;
			AlteracoesGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			AlteracoesGridView.Location = new System.Drawing.Point(3, 43);
			AlteracoesGridView.Name = "AlteracoesGridView";
			AlteracoesGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			AlteracoesGridView.Size = new System.Drawing.Size(899, 191);
			AlteracoesGridView.TabIndex = 2;
			AlteracoesGridView.CellFormatting += AlteracoesGridViewCellFormatting;
			// 
			// tipoDataGridViewTextBoxColumn1
			// 
			tipoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			tipoDataGridViewTextBoxColumn1.DataPropertyName = "Tipo";
			tipoDataGridViewTextBoxColumn1.HeaderText = "Tipo";
			tipoDataGridViewTextBoxColumn1.Name = "tipoDataGridViewTextBoxColumn1";
			tipoDataGridViewTextBoxColumn1.ReadOnly = true;
			tipoDataGridViewTextBoxColumn1.Width = 53;
			// 
			// documentoDataGridViewTextBoxColumn1
			// 
			documentoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			documentoDataGridViewTextBoxColumn1.DataPropertyName = "Documento";
			documentoDataGridViewTextBoxColumn1.HeaderText = "Documento";
			documentoDataGridViewTextBoxColumn1.Name = "documentoDataGridViewTextBoxColumn1";
			documentoDataGridViewTextBoxColumn1.ReadOnly = true;
			documentoDataGridViewTextBoxColumn1.Width = 87;
			// 
			// numeroDataGridViewTextBoxColumn
			// 
			numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
			numeroDataGridViewTextBoxColumn.HeaderText = "Numero";
			numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
			numeroDataGridViewTextBoxColumn.ReadOnly = true;
			numeroDataGridViewTextBoxColumn.Width = 60;
			// 
			// anoDataGridViewTextBoxColumn
			// 
			anoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			anoDataGridViewTextBoxColumn.DataPropertyName = "Ano";
			anoDataGridViewTextBoxColumn.HeaderText = "Ano";
			anoDataGridViewTextBoxColumn.Name = "anoDataGridViewTextBoxColumn";
			anoDataGridViewTextBoxColumn.ReadOnly = true;
			anoDataGridViewTextBoxColumn.Width = 50;
			// 
			// dataDataGridViewTextBoxColumn2
			// 
			dataDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataDataGridViewTextBoxColumn2.DataPropertyName = "Data";
			dataDataGridViewTextBoxColumn2.HeaderText = "Data";
			dataDataGridViewTextBoxColumn2.Name = "dataDataGridViewTextBoxColumn2";
			dataDataGridViewTextBoxColumn2.ReadOnly = true;
			dataDataGridViewTextBoxColumn2.Width = 55;
			// 
			// resumoDataGridViewTextBoxColumn
			// 
			resumoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resumoDataGridViewTextBoxColumn.DataPropertyName = "Resumo";
			resumoDataGridViewTextBoxColumn.HeaderText = "Resumo";
			resumoDataGridViewTextBoxColumn.Name = "resumoDataGridViewTextBoxColumn";
			// 
			// AlteracoesViewSource
			// 
			AlteracoesViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.NormaViewModel);
			// 
			// AlteracoesPanel
			// 
			AlteracoesPanel.AutoSize = true;
			AlteracoesPanel.Controls.Add(AlteracaoTipoLabel);
			AlteracoesPanel.Controls.Add(AlteracaoTipoComboBox);
			AlteracoesPanel.Controls.Add(AlteracoesAnoResumoPanel);
			AlteracoesPanel.Controls.Add(AlteracoesNumeroTextBox);
			AlteracoesPanel.Controls.Add(AlteracoesNumeroLabel);
			AlteracoesPanel.Controls.Add(AlteracoesDocumentoLabel);
			AlteracoesPanel.Controls.Add(AlteracoesDocumentoComboBox);
			AlteracoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
			AlteracoesPanel.Location = new System.Drawing.Point(3, 3);
			AlteracoesPanel.Name = "AlteracoesPanel";
			AlteracoesPanel.Size = new System.Drawing.Size(899, 40);
			AlteracoesPanel.TabIndex = 0;
			// 
			// AlteracaoTipoLabel
			// 
			AlteracaoTipoLabel.AutoSize = true;
			AlteracaoTipoLabel.Location = new System.Drawing.Point(0, 0);
			AlteracaoTipoLabel.Name = "AlteracaoTipoLabel";
			AlteracaoTipoLabel.Size = new System.Drawing.Size(28, 13);
			AlteracaoTipoLabel.TabIndex = 25;
			AlteracaoTipoLabel.Text = "Tipo";
			// 
			// AlteracaoTipoComboBox
			// 
			AlteracaoTipoComboBox.AccessibleName = "Tipo";
			AlteracaoTipoComboBox.DisplayMember = "Indice";
			AlteracaoTipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			AlteracaoTipoComboBox.DropDownWidth = 140;
			AlteracaoTipoComboBox.FormattingEnabled = true;
			AlteracaoTipoComboBox.Items.AddRange(new object[] {
			"Altera",
			"Alterada por",
			"Revoga",
			"Revogada por",
			"Inclui",
			"Incluída por",
			"Cita",
			"Citada por",
			"Revigora",
			"Revigorada por",
			"Regulamenta",
			"Regulamentada por",
			"Prorroga",
			"Prorrogada por",
			"Renumera",
			"Renumerada por",
			"Relacionada",
			"Relacionada por",
			"Ratifica",
			"Ratificada por"});
			AlteracaoTipoComboBox.Location = new System.Drawing.Point(0, 16);
			AlteracaoTipoComboBox.Name = "AlteracaoTipoComboBox";
			AlteracaoTipoComboBox.Size = new System.Drawing.Size(75, 21);
			AlteracaoTipoComboBox.TabIndex = 24;
			AlteracaoTipoComboBox.ValueMember = "Indice";
			// 
			// AlteracoesAnoResumoPanel
			// 
			AlteracoesAnoResumoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			AlteracoesAnoResumoPanel.Controls.Add(AlteracoesResumoPanel);
			AlteracoesAnoResumoPanel.Controls.Add(AlteracoesAnoPanel);
			AlteracoesAnoResumoPanel.Location = new System.Drawing.Point(276, 0);
			AlteracoesAnoResumoPanel.Name = "AlteracoesAnoResumoPanel";
			AlteracoesAnoResumoPanel.Size = new System.Drawing.Size(750, 37);
			AlteracoesAnoResumoPanel.TabIndex = 23;
			// 
			// AlteracoesResumoPanel
			// 
			AlteracoesResumoPanel.AutoSize = true;
			AlteracoesResumoPanel.Controls.Add(AlteracoesResumoTextBox);
			AlteracoesResumoPanel.Controls.Add(AlteracoesResumoLabel);
			AlteracoesResumoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			AlteracoesResumoPanel.Location = new System.Drawing.Point(55, 0);
			AlteracoesResumoPanel.Name = "AlteracoesResumoPanel";
			AlteracoesResumoPanel.Size = new System.Drawing.Size(695, 37);
			AlteracoesResumoPanel.TabIndex = 2;
			// 
			// AlteracoesResumoTextBox
			// 
			AlteracoesResumoTextBox.AccessibleName = "Resumo";
			AlteracoesResumoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			AlteracoesResumoTextBox.BaseText = "";
			AlteracoesResumoTextBox.Location = new System.Drawing.Point(6, 16);
			AlteracoesResumoTextBox.MaxLength = 1024;
			AlteracoesResumoTextBox.Name = "AlteracoesResumoTextBox";
			AlteracoesResumoTextBox.Required = false;
			AlteracoesResumoTextBox.Size = new System.Drawing.Size(25577, 20);
			AlteracoesResumoTextBox.TabIndex = 1;
			// 
			// AlteracoesResumoLabel
			// 
			AlteracoesResumoLabel.AutoSize = true;
			AlteracoesResumoLabel.Location = new System.Drawing.Point(3, 0);
			AlteracoesResumoLabel.Name = "AlteracoesResumoLabel";
			AlteracoesResumoLabel.Size = new System.Drawing.Size(46, 13);
			AlteracoesResumoLabel.TabIndex = 0;
			AlteracoesResumoLabel.Text = "Resumo";
			// 
			// AlteracoesAnoPanel
			// 
			AlteracoesAnoPanel.AutoSize = true;
			AlteracoesAnoPanel.Controls.Add(AlteracoesAnoTextBox);
			AlteracoesAnoPanel.Controls.Add(AlteracoesAnoLabel);
			AlteracoesAnoPanel.Dock = System.Windows.Forms.DockStyle.Left;
			AlteracoesAnoPanel.Location = new System.Drawing.Point(0, 0);
			AlteracoesAnoPanel.Name = "AlteracoesAnoPanel";
			AlteracoesAnoPanel.Size = new System.Drawing.Size(55, 37);
			AlteracoesAnoPanel.TabIndex = 1;
			// 
			// AlteracoesAnoTextBox
			// 
			AlteracoesAnoTextBox.AccessibleName = "Ano";
			AlteracoesAnoTextBox.BaseText = "";
			AlteracoesAnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			AlteracoesAnoTextBox.Location = new System.Drawing.Point(6, 16);
			AlteracoesAnoTextBox.MaxLength = 8;
			AlteracoesAnoTextBox.Name = "AlteracoesAnoTextBox";
			AlteracoesAnoTextBox.RegexPattern = "^\\d+$";
			AlteracoesAnoTextBox.Required = true;
			AlteracoesAnoTextBox.Size = new System.Drawing.Size(46, 20);
			AlteracoesAnoTextBox.TabIndex = 1;
			// 
			// AlteracoesAnoLabel
			// 
			AlteracoesAnoLabel.AutoSize = true;
			AlteracoesAnoLabel.Location = new System.Drawing.Point(3, 0);
			AlteracoesAnoLabel.Name = "AlteracoesAnoLabel";
			AlteracoesAnoLabel.Size = new System.Drawing.Size(26, 13);
			AlteracoesAnoLabel.TabIndex = 0;
			AlteracoesAnoLabel.Text = "Ano";
			// 
			// AlteracoesNumeroTextBox
			// 
			AlteracoesNumeroTextBox.AccessibleName = "Número";
			AlteracoesNumeroTextBox.BaseText = "";
			AlteracoesNumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			AlteracoesNumeroTextBox.Location = new System.Drawing.Point(229, 16);
			AlteracoesNumeroTextBox.MaxLength = 8;
			AlteracoesNumeroTextBox.Name = "AlteracoesNumeroTextBox";
			AlteracoesNumeroTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
			AlteracoesNumeroTextBox.Required = true;
			AlteracoesNumeroTextBox.Size = new System.Drawing.Size(46, 20);
			AlteracoesNumeroTextBox.TabIndex = 3;
			// 
			// AlteracoesNumeroLabel
			// 
			AlteracoesNumeroLabel.AutoSize = true;
			AlteracoesNumeroLabel.Location = new System.Drawing.Point(226, 0);
			AlteracoesNumeroLabel.Name = "AlteracoesNumeroLabel";
			AlteracoesNumeroLabel.Size = new System.Drawing.Size(44, 13);
			AlteracoesNumeroLabel.TabIndex = 2;
			AlteracoesNumeroLabel.Text = "Número";
			// 
			// AlteracoesDocumentoLabel
			// 
			AlteracoesDocumentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			AlteracoesDocumentoLabel.AutoSize = true;
			AlteracoesDocumentoLabel.Location = new System.Drawing.Point(169, 0);
			AlteracoesDocumentoLabel.Name = "AlteracoesDocumentoLabel";
			AlteracoesDocumentoLabel.Size = new System.Drawing.Size(62, 13);
			AlteracoesDocumentoLabel.TabIndex = 0;
			AlteracoesDocumentoLabel.Text = "Documento";
			// 
			// AlteracoesDocumentoComboBox
			// 
			AlteracoesDocumentoComboBox.AccessibleName = "Tipo";
			AlteracoesDocumentoComboBox.DataSource = this.NormasListaSource;
			AlteracoesDocumentoComboBox.DisplayMember = "Texto";
			AlteracoesDocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			AlteracoesDocumentoComboBox.FormattingEnabled = true;
			AlteracoesDocumentoComboBox.Location = new System.Drawing.Point(81, 16);
			AlteracoesDocumentoComboBox.Name = "AlteracoesDocumentoComboBox";
			AlteracoesDocumentoComboBox.Size = new System.Drawing.Size(142, 21);
			AlteracoesDocumentoComboBox.TabIndex = 1;
			AlteracoesDocumentoComboBox.ValueMember = "Indice";
			// 
			// NormasListaSource
			// 
			NormasListaSource.AllowNew = false;
			NormasListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.Vinculo);
			NormasListaSource.PositionChanged += NormasListaSourceChanged;
			// 
			// AlteracoesAcoesTool
			// 
			AlteracoesAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			AlteracoesAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			AlteracoesAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			AlteracoesAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			AlteracoesAcoesIncluirToolButton,
			AlteracoesAcoesExcluirToolButton,
			AlteracoesAcoesSeparador1Tool,
			AlteracoesAcoesDocumentoToolButton});
			AlteracoesAcoesTool.Location = new System.Drawing.Point(902, 3);
			AlteracoesAcoesTool.Name = "AlteracoesAcoesTool";
			AlteracoesAcoesTool.Size = new System.Drawing.Size(37, 231);
			AlteracoesAcoesTool.TabIndex = 1;
			AlteracoesAcoesTool.TabStop = true;
			// 
			// AlteracoesAcoesIncluirToolButton
			// 
			AlteracoesAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			AlteracoesAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
			AlteracoesAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			AlteracoesAcoesIncluirToolButton.Name = "AlteracoesAcoesIncluirToolButton";
			AlteracoesAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
			AlteracoesAcoesIncluirToolButton.Text = "Adicionar";
			AlteracoesAcoesIncluirToolButton.ToolTipText = "Incluir";
			AlteracoesAcoesIncluirToolButton.Click += AlteracoesAcoesIncluirToolButtonClick;
			// 
			// AlteracoesAcoesExcluirToolButton
			// 
			AlteracoesAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			AlteracoesAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
			AlteracoesAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			AlteracoesAcoesExcluirToolButton.Name = "AlteracoesAcoesExcluirToolButton";
			AlteracoesAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
			AlteracoesAcoesExcluirToolButton.Text = "Apagar";
			AlteracoesAcoesExcluirToolButton.ToolTipText = "Excluir";
			AlteracoesAcoesExcluirToolButton.Click += AlteracoesAcoesExcluirToolButtonClick;
			// 
			// AlteracoesAcoesSeparador1Tool
			// 
			AlteracoesAcoesSeparador1Tool.Name = "AlteracoesAcoesSeparador1Tool";
			AlteracoesAcoesSeparador1Tool.Size = new System.Drawing.Size(34, 6);
			// 
			// AlteracoesAcoesDocumentoToolButton
			// 
			AlteracoesAcoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			AlteracoesAcoesDocumentoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
			AlteracoesAcoesDocumentoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			AlteracoesAcoesDocumentoToolButton.Name = "AlteracoesAcoesDocumentoToolButton";
			AlteracoesAcoesDocumentoToolButton.Size = new System.Drawing.Size(34, 36);
			AlteracoesAcoesDocumentoToolButton.Text = "Documento";
			AlteracoesAcoesDocumentoToolButton.ToolTipText = "Documento";
			// 
			// ClassificacoesTabPage
			// 
			ClassificacoesTabPage.Controls.Add(ClassificacoesListaGridView);
			ClassificacoesTabPage.Controls.Add(ClassificacoesPanel);
			ClassificacoesTabPage.Controls.Add(ClassificacaoesAcoesTool);
			ClassificacoesTabPage.Location = new System.Drawing.Point(4, 22);
			ClassificacoesTabPage.Name = "ClassificacoesTabPage";
			ClassificacoesTabPage.Padding = new System.Windows.Forms.Padding(3);
			ClassificacoesTabPage.Size = new System.Drawing.Size(942, 237);
			ClassificacoesTabPage.TabIndex = 1;
			ClassificacoesTabPage.Text = "Classificações";
			ClassificacoesTabPage.UseVisualStyleBackColor = true;
			// 
			// ClassificacoesListaGridView
			// 
			ClassificacoesListaGridView.AccessibleDescription = "Classificações";
			ClassificacoesListaGridView.AccessibleName = "Tabela";
			ClassificacoesListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			ClassificacoesListaGridView.AllowUserToAddRows = false;
			ClassificacoesListaGridView.AllowUserToDeleteRows = false;
			ClassificacoesListaGridView.AutoGenerateColumns = false;
			ClassificacoesListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			ClassificacoesListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			descricaoDataGridViewTextBoxColumn});
			ClassificacoesListaGridView.DataSource = ClassificacoesViewSource;
			ClassificacoesListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			ClassificacoesListaGridView.Location = new System.Drawing.Point(3, 45);
			ClassificacoesListaGridView.Name = "ClassificacoesListaGridView";
			ClassificacoesListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			ClassificacoesListaGridView.Size = new System.Drawing.Size(899, 189);
			ClassificacoesListaGridView.TabIndex = 2;
			// 
			// descricaoDataGridViewTextBoxColumn
			// 
			descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
			descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
			descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
			descricaoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// ClassificacoesViewSource
			// 
			ClassificacoesViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.ClassificacaoViewModel);
			// 
			// ClassificacoesPanel
			// 
			ClassificacoesPanel.AutoSize = true;
			ClassificacoesPanel.Controls.Add(ClassificacaoDropDownSearchBoxEx);
			ClassificacoesPanel.Controls.Add(CadastrarClassificacaoButton);
			ClassificacoesPanel.Controls.Add(ClassificacoesClassificacaoLabel);
			ClassificacoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
			ClassificacoesPanel.Location = new System.Drawing.Point(3, 3);
			ClassificacoesPanel.Name = "ClassificacoesPanel";
			ClassificacoesPanel.Size = new System.Drawing.Size(899, 42);
			ClassificacoesPanel.TabIndex = 0;
			// 
			// ClassificacaoDropDownSearchBoxEx
			// 
			ClassificacaoDropDownSearchBoxEx.AccessibleDescription = "Lista de classificações";
			ClassificacaoDropDownSearchBoxEx.AccessibleName = "Lista de classificações";
			ClassificacaoDropDownSearchBoxEx.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			ClassificacaoDropDownSearchBoxEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			ClassificacaoDropDownSearchBoxEx.DropDownHeight = 300;
			ClassificacaoDropDownSearchBoxEx.DroppedDown = false;
			ClassificacaoDropDownSearchBoxEx.Location = new System.Drawing.Point(482, 16);
			ClassificacaoDropDownSearchBoxEx.MinSearchTermLength = 1;
			ClassificacaoDropDownSearchBoxEx.Name = "ClassificacaoDropDownSearchBoxEx";
			ClassificacaoDropDownSearchBoxEx.SelectedNode = null;
			ClassificacaoDropDownSearchBoxEx.ShowGlyphs = false;
			ClassificacaoDropDownSearchBoxEx.ShowGroups = false;
			ClassificacaoDropDownSearchBoxEx.Size = new System.Drawing.Size(385, 23);
			ClassificacaoDropDownSearchBoxEx.TabIndex = 1;
			// 
			// CadastrarClassificacaoButton
			// 
			CadastrarClassificacaoButton.AccessibleDescription = "Incluir tipo de classificação";
			CadastrarClassificacaoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			CadastrarClassificacaoButton.Location = new System.Drawing.Point(873, 14);
			CadastrarClassificacaoButton.Name = "CadastrarClassificacaoButton";
			CadastrarClassificacaoButton.Size = new System.Drawing.Size(24, 23);
			CadastrarClassificacaoButton.TabIndex = 2;
			CadastrarClassificacaoButton.Text = "...";
			CadastrarClassificacaoButton.UseVisualStyleBackColor = true;
			CadastrarClassificacaoButton.Click += IncluirClassificacaoButtonClick;
			// 
			// ClassificacoesClassificacaoLabel
			// 
			ClassificacoesClassificacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			ClassificacoesClassificacaoLabel.AutoSize = true;
			ClassificacoesClassificacaoLabel.Location = new System.Drawing.Point(479, 0);
			ClassificacoesClassificacaoLabel.Name = "ClassificacoesClassificacaoLabel";
			ClassificacoesClassificacaoLabel.Size = new System.Drawing.Size(69, 13);
			ClassificacoesClassificacaoLabel.TabIndex = 0;
			ClassificacoesClassificacaoLabel.Text = "Classificação";
			// 
			// ClassificacaoesAcoesTool
			// 
			ClassificacaoesAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			ClassificacaoesAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			ClassificacaoesAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			ClassificacaoesAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			ClassificacoesAcoesIncluirToolButton,
			ClassificacaoesAcoesExcluirToolButton});
			ClassificacaoesAcoesTool.Location = new System.Drawing.Point(902, 3);
			ClassificacaoesAcoesTool.Name = "ClassificacaoesAcoesTool";
			ClassificacaoesAcoesTool.Size = new System.Drawing.Size(37, 231);
			ClassificacaoesAcoesTool.TabIndex = 1;
			ClassificacaoesAcoesTool.TabStop = true;
			// 
			// ClassificacoesAcoesIncluirToolButton
			// 
			ClassificacoesAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			ClassificacoesAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
			ClassificacoesAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			ClassificacoesAcoesIncluirToolButton.Name = "ClassificacoesAcoesIncluirToolButton";
			ClassificacoesAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
			ClassificacoesAcoesIncluirToolButton.Text = "Incluir";
			ClassificacoesAcoesIncluirToolButton.Click += ClassificacoesAcoesIncluirToolButtonClick;
			// 
			// ClassificacaoesAcoesExcluirToolButton
			// 
			ClassificacaoesAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			ClassificacaoesAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
			ClassificacaoesAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			ClassificacaoesAcoesExcluirToolButton.Name = "ClassificacaoesAcoesExcluirToolButton";
			ClassificacaoesAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
			ClassificacaoesAcoesExcluirToolButton.Text = "Excluir";
			ClassificacaoesAcoesExcluirToolButton.Click += ClassificacaoesAcoesExcluirToolButtonClick;
			// 
			// PublicacoesTabPage
			// 
			PublicacoesTabPage.Controls.Add(PublicacoesListaGridView);
			PublicacoesTabPage.Controls.Add(PublicacoesPanel);
			PublicacoesTabPage.Controls.Add(PublicacoesAcoesTool);
			PublicacoesTabPage.Location = new System.Drawing.Point(4, 22);
			PublicacoesTabPage.Name = "PublicacoesTabPage";
			PublicacoesTabPage.Padding = new System.Windows.Forms.Padding(3);
			PublicacoesTabPage.Size = new System.Drawing.Size(942, 237);
			PublicacoesTabPage.TabIndex = 2;
			PublicacoesTabPage.Text = "Publicações";
			PublicacoesTabPage.UseVisualStyleBackColor = true;
			// 
			// PublicacoesListaGridView
			// 
			PublicacoesListaGridView.AccessibleDescription = "Publicações";
			PublicacoesListaGridView.AccessibleName = "Tabela";
			PublicacoesListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			PublicacoesListaGridView.AllowUserToAddRows = false;
			PublicacoesListaGridView.AllowUserToDeleteRows = false;
			PublicacoesListaGridView.AutoGenerateColumns = false;
			PublicacoesListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			PublicacoesListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			veiculoDataGridViewTextBoxColumn,
			dataDataGridViewTextBoxColumn1,
			edicaoDataGridViewTextBoxColumn,
			volumeDataGridViewTextBoxColumn,
			paginaDataGridViewTextBoxColumn,
			colunaDataGridViewTextBoxColumn,
			Complemento});
			PublicacoesListaGridView.DataSource = PublicacoesViewSource;
			PublicacoesListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			PublicacoesListaGridView.Location = new System.Drawing.Point(3, 44);
			PublicacoesListaGridView.Name = "PublicacoesListaGridView";
			PublicacoesListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			PublicacoesListaGridView.Size = new System.Drawing.Size(899, 190);
			PublicacoesListaGridView.TabIndex = 2;
			// 
			// veiculoDataGridViewTextBoxColumn
			// 
			veiculoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			veiculoDataGridViewTextBoxColumn.DataPropertyName = "Veiculo";
			veiculoDataGridViewTextBoxColumn.HeaderText = "Veiculo";
			veiculoDataGridViewTextBoxColumn.Name = "veiculoDataGridViewTextBoxColumn";
			veiculoDataGridViewTextBoxColumn.ReadOnly = true;
			veiculoDataGridViewTextBoxColumn.Width = 67;
			// 
			// dataDataGridViewTextBoxColumn1
			// 
			dataDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataDataGridViewTextBoxColumn1.DataPropertyName = "Data";
			dataGridViewCellStyle1.Format = "dd/MM/yyyy";
			dataDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
			dataDataGridViewTextBoxColumn1.HeaderText = "Data";
			dataDataGridViewTextBoxColumn1.Name = "dataDataGridViewTextBoxColumn1";
			dataDataGridViewTextBoxColumn1.Width = 55;
			// 
			// edicaoDataGridViewTextBoxColumn
			// 
			edicaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			edicaoDataGridViewTextBoxColumn.DataPropertyName = "Edicao";
			dataGridViewCellStyle2.NullValue = "0";
			edicaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			edicaoDataGridViewTextBoxColumn.HeaderText = "Edicao";
			edicaoDataGridViewTextBoxColumn.Name = "edicaoDataGridViewTextBoxColumn";
			edicaoDataGridViewTextBoxColumn.Width = 65;
			// 
			// volumeDataGridViewTextBoxColumn
			// 
			volumeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			volumeDataGridViewTextBoxColumn.DataPropertyName = "Volume";
			dataGridViewCellStyle3.NullValue = "0";
			volumeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
			volumeDataGridViewTextBoxColumn.HeaderText = "Volume";
			volumeDataGridViewTextBoxColumn.Name = "volumeDataGridViewTextBoxColumn";
			volumeDataGridViewTextBoxColumn.Width = 67;
			// 
			// paginaDataGridViewTextBoxColumn
			// 
			paginaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			paginaDataGridViewTextBoxColumn.DataPropertyName = "Pagina";
			dataGridViewCellStyle4.NullValue = "0";
			paginaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
			paginaDataGridViewTextBoxColumn.HeaderText = "Pagina";
			paginaDataGridViewTextBoxColumn.Name = "paginaDataGridViewTextBoxColumn";
			paginaDataGridViewTextBoxColumn.Width = 65;
			// 
			// colunaDataGridViewTextBoxColumn
			// 
			colunaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			colunaDataGridViewTextBoxColumn.DataPropertyName = "Coluna";
			dataGridViewCellStyle5.NullValue = "0";
			colunaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			colunaDataGridViewTextBoxColumn.HeaderText = "Coluna";
			colunaDataGridViewTextBoxColumn.Name = "colunaDataGridViewTextBoxColumn";
			colunaDataGridViewTextBoxColumn.Width = 65;
			// 
			// Complemento
			// 
			Complemento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			Complemento.DataPropertyName = "Complemento";
			Complemento.HeaderText = "Complemento";
			Complemento.MinimumWidth = 100;
			Complemento.Name = "Complemento";
			// 
			// PublicacoesViewSource
			// 
			PublicacoesViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.PublicacaoViewModel);
			// 
			// PublicacoesPanel
			// 
			PublicacoesPanel.AutoSize = true;
			PublicacoesPanel.Controls.Add(PublicacoesComplementoTextBox);
			PublicacoesPanel.Controls.Add(PublicacoesComplementoLabel1);
			PublicacoesPanel.Controls.Add(CadastrarVeiculoButton);
			PublicacoesPanel.Controls.Add(PublicacoesVeiculoComboBox);
			PublicacoesPanel.Controls.Add(PublicacoesColunaLabel);
			PublicacoesPanel.Controls.Add(PublicacoesPaginaLabel);
			PublicacoesPanel.Controls.Add(PublicacoesVolumeLabel);
			PublicacoesPanel.Controls.Add(PublicacoesEdicaoLabel);
			PublicacoesPanel.Controls.Add(PublicacoesDataLabel);
			PublicacoesPanel.Controls.Add(PublicacoesVeiculoLabel);
			PublicacoesPanel.Controls.Add(PublicacoesColunaTextBox);
			PublicacoesPanel.Controls.Add(PublicacoesPaginaTextBox);
			PublicacoesPanel.Controls.Add(PublicacoesVolumeTextBox);
			PublicacoesPanel.Controls.Add(PublicacoesEdicaoTextBox);
			PublicacoesPanel.Controls.Add(PublicacoesDataTextBox);
			PublicacoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
			PublicacoesPanel.Location = new System.Drawing.Point(3, 3);
			PublicacoesPanel.Name = "PublicacoesPanel";
			PublicacoesPanel.Size = new System.Drawing.Size(899, 41);
			PublicacoesPanel.TabIndex = 0;
			// 
			// PublicacoesComplementoTextBox
			// 
			PublicacoesComplementoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			PublicacoesComplementoTextBox.BaseText = "";
			PublicacoesComplementoTextBox.Location = new System.Drawing.Point(471, 17);
			PublicacoesComplementoTextBox.MaxLength = 0;
			PublicacoesComplementoTextBox.Name = "PublicacoesComplementoTextBox";
			PublicacoesComplementoTextBox.RegexPattern = "";
			PublicacoesComplementoTextBox.Required = false;
			PublicacoesComplementoTextBox.Size = new System.Drawing.Size(750, 20);
			PublicacoesComplementoTextBox.TabIndex = 14;
			// 
			// PublicacoesComplementoLabel1
			// 
			PublicacoesComplementoLabel1.AutoSize = true;
			PublicacoesComplementoLabel1.Location = new System.Drawing.Point(468, 1);
			PublicacoesComplementoLabel1.Name = "PublicacoesComplementoLabel1";
			PublicacoesComplementoLabel1.Size = new System.Drawing.Size(71, 13);
			PublicacoesComplementoLabel1.TabIndex = 13;
			PublicacoesComplementoLabel1.Text = "Complemento";
			// 
			// CadastrarVeiculoButton
			// 
			CadastrarVeiculoButton.AccessibleDescription = "Incluir tipo de veículo";
			CadastrarVeiculoButton.Location = new System.Drawing.Point(194, 15);
			CadastrarVeiculoButton.Name = "CadastrarVeiculoButton";
			CadastrarVeiculoButton.Size = new System.Drawing.Size(24, 23);
			CadastrarVeiculoButton.TabIndex = 2;
			CadastrarVeiculoButton.Text = "...";
			CadastrarVeiculoButton.UseVisualStyleBackColor = true;
			CadastrarVeiculoButton.Click += IncluirVeiculoButtonClick;
			// 
			// PublicacoesVeiculoComboBox
			// 
			PublicacoesVeiculoComboBox.AccessibleName = "Veículo";
			PublicacoesVeiculoComboBox.DataSource = this.VeiculosListaSource;
			PublicacoesVeiculoComboBox.DisplayMember = "Descricao";
			PublicacoesVeiculoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			PublicacoesVeiculoComboBox.DropDownWidth = 250;
			PublicacoesVeiculoComboBox.FormattingEnabled = true;
			PublicacoesVeiculoComboBox.Location = new System.Drawing.Point(3, 17);
			PublicacoesVeiculoComboBox.Name = "PublicacoesVeiculoComboBox";
			PublicacoesVeiculoComboBox.Size = new System.Drawing.Size(185, 21);
			PublicacoesVeiculoComboBox.TabIndex = 1;
			PublicacoesVeiculoComboBox.ValueMember = "Id";
			// 
			// VeiculosListaSource
			// 
			VeiculosListaSource.AllowNew = false;
			VeiculosListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
			// 
			// PublicacoesColunaLabel
			// 
			PublicacoesColunaLabel.AutoSize = true;
			PublicacoesColunaLabel.Location = new System.Drawing.Point(422, 1);
			PublicacoesColunaLabel.Name = "PublicacoesColunaLabel";
			PublicacoesColunaLabel.Size = new System.Drawing.Size(40, 13);
			PublicacoesColunaLabel.TabIndex = 11;
			PublicacoesColunaLabel.Text = "Coluna";
			// 
			// PublicacoesPaginaLabel
			// 
			PublicacoesPaginaLabel.AutoSize = true;
			PublicacoesPaginaLabel.Location = new System.Drawing.Point(376, 1);
			PublicacoesPaginaLabel.Name = "PublicacoesPaginaLabel";
			PublicacoesPaginaLabel.Size = new System.Drawing.Size(40, 13);
			PublicacoesPaginaLabel.TabIndex = 9;
			PublicacoesPaginaLabel.Text = "Página";
			// 
			// PublicacoesVolumeLabel
			// 
			PublicacoesVolumeLabel.AutoSize = true;
			PublicacoesVolumeLabel.Location = new System.Drawing.Point(330, 1);
			PublicacoesVolumeLabel.Name = "PublicacoesVolumeLabel";
			PublicacoesVolumeLabel.Size = new System.Drawing.Size(42, 13);
			PublicacoesVolumeLabel.TabIndex = 7;
			PublicacoesVolumeLabel.Text = "Volume";
			// 
			// PublicacoesEdicaoLabel
			// 
			PublicacoesEdicaoLabel.AutoSize = true;
			PublicacoesEdicaoLabel.Location = new System.Drawing.Point(284, 1);
			PublicacoesEdicaoLabel.Name = "PublicacoesEdicaoLabel";
			PublicacoesEdicaoLabel.Size = new System.Drawing.Size(40, 13);
			PublicacoesEdicaoLabel.TabIndex = 5;
			PublicacoesEdicaoLabel.Text = "Edição";
			// 
			// PublicacoesDataLabel
			// 
			PublicacoesDataLabel.AutoSize = true;
			PublicacoesDataLabel.Location = new System.Drawing.Point(221, 1);
			PublicacoesDataLabel.Name = "PublicacoesDataLabel";
			PublicacoesDataLabel.Size = new System.Drawing.Size(30, 13);
			PublicacoesDataLabel.TabIndex = 3;
			PublicacoesDataLabel.Text = "Data";
			// 
			// PublicacoesVeiculoLabel
			// 
			PublicacoesVeiculoLabel.AutoSize = true;
			PublicacoesVeiculoLabel.Location = new System.Drawing.Point(0, 1);
			PublicacoesVeiculoLabel.Name = "PublicacoesVeiculoLabel";
			PublicacoesVeiculoLabel.Size = new System.Drawing.Size(44, 13);
			PublicacoesVeiculoLabel.TabIndex = 0;
			PublicacoesVeiculoLabel.Text = "Veículo";
			// 
			// PublicacoesColunaTextBox
			// 
			PublicacoesColunaTextBox.BaseText = "";
			PublicacoesColunaTextBox.Location = new System.Drawing.Point(425, 17);
			PublicacoesColunaTextBox.MaxLength = 8;
			PublicacoesColunaTextBox.Name = "PublicacoesColunaTextBox";
			PublicacoesColunaTextBox.RegexPattern = "^\\d+$";
			PublicacoesColunaTextBox.Required = false;
			PublicacoesColunaTextBox.Size = new System.Drawing.Size(40, 20);
			PublicacoesColunaTextBox.TabIndex = 12;
			// 
			// PublicacoesPaginaTextBox
			// 
			PublicacoesPaginaTextBox.BaseText = "";
			PublicacoesPaginaTextBox.Location = new System.Drawing.Point(379, 17);
			PublicacoesPaginaTextBox.MaxLength = 8;
			PublicacoesPaginaTextBox.Name = "PublicacoesPaginaTextBox";
			PublicacoesPaginaTextBox.RegexPattern = "^\\d+$";
			PublicacoesPaginaTextBox.Required = false;
			PublicacoesPaginaTextBox.Size = new System.Drawing.Size(40, 20);
			PublicacoesPaginaTextBox.TabIndex = 10;
			// 
			// PublicacoesVolumeTextBox
			// 
			PublicacoesVolumeTextBox.BaseText = "";
			PublicacoesVolumeTextBox.Location = new System.Drawing.Point(333, 17);
			PublicacoesVolumeTextBox.MaxLength = 8;
		}
	}
}
