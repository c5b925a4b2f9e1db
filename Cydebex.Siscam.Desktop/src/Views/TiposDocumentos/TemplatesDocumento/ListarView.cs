/*
 * Lists the templates of one document type in a grid and enables the toolbar actions according to
 * the user's permissions for the template module. Carregar applies those permissions and, when no
 * type is fixed yet, fills the type picker with the types the user may include and selects the
 * first. Carregar(tipoDocumento) instead fixes the type, hides the picker and the type column,
 * then runs the same load. Listar rebuilds the grid for _tipodocumento and runs after loading,
 * after a type change, after a successful deletion and whenever an add or edit form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Models;


namespace Cydebex.Siscam.Desktop.Views.TiposDocumentos.TemplatesDocumento
{
	public partial  class ListarView : BaseView
	{
		/// <summary>
		/// Document type whose templates are shown; Listar reads it, and the picker or
		/// Carregar(tipoDocumento) sets it.
		/// </summary>
		TipoDocumentoModel _tipodocumento;

		public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
		{
			InitializeComponent();
		}

		public override void Carregar()
		{
				base.Carregar();

				var  permissao = Permissao.ObterPermissao(TipoModulo.TemplatesDocumentosLista);
				AcoesIncluirToolButton.Enabled = permissao.Incluir;
				AcoesExcluirToolButton.Enabled = permissao.Excluir;
				// Editing in the grid needs the alter permission and is also blocked when the
				// user's configuration asks for read-only grids.
				ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
				// The service locator is given to the grid's data source before Listar assigns its
				// rows, so both loading paths set it first.
				TemplatesDocumentoViewSource.ServiceLocator = ServiceLocator;

				// Skipped when Carregar(tipoDocumento) already set the type, so a fixed type is
				// never replaced by the picker's first entry.
				if (_tipodocumento == null)
				{
					// Types are sorted by Descricao and then filtered by the inclusion permission
					// of the document-type module, not the template module. For example, with
					// types C, A and B where only B is denied, the picker shows A then C, and A is
					// listed first.
					var  permissoes = Consultar<TipoDocumentoModel>().OrderBy(ob => ob.Descricao).ToList()
						.Where(w => Permissao.TemPermissaoInclusao(TipoModulo.TiposDocumentosLista, w)).ToList();

					// Assigning the list can raise PositionChanged, and its handler then sets
					// _tipodocumento and lists. The assignment below sets the same first item for
					// the case where the event does not fire.
					TipoDocumentoListaSource.DataSource = permissoes;
					// First throws when the user may include no document type at all.
					_tipodocumento = permissoes.First();
				}

				Listar();

		}

		/// <summary>
		/// Sets the type before calling Carregar so the picker branch is skipped.
		/// </summary>
		public void Carregar(TipoDocumentoModel tipoDocumento)
		{
				// The field keeps the object returned by Session.Get rather than the caller's
				// instance.
				_tipodocumento = Session.Get(tipoDocumento);
				DocumentoPanel.Visible = false;
				// Every row would show the same type, so the column carries no information once
				// the type is fixed.
				ListaGridView.Columns.Remove(tipoDocumentoDataGridViewTextBoxColumn);
				Carregar();
		}

		protected virtual  void Listar()
		{
				// Each template becomes a TemplateDocumentoViewModel. The edit button reads its
				// Dados back from the source's current item.
				TemplatesDocumentoViewSource.DataSource = Repositorio<TemplateDocumentoModel>().Listar(_tipodocumento).Select(s => new TemplateDocumentoViewModel(s)).ToList();
		}

		protected virtual  void  AcoesIncluirToolButtonClick(object sender, EventArgs e)
		{
				// When FormularioAberto reports true, no second add form is created.
				if (FormularioAberto(TipoModulo.TemplatesDocumentosCadastro))
					return;

				// The new form receives the current type so the template is created under it.
				var  formularioView = ObterNovoForm<CadastrarView>(TipoModulo.TemplatesDocumentosCadastro, ParentForm.Text + " - Cadastrar");
				formularioView.Controle.Carregar(_tipodocumento);
				// The list reloads on every close, whether the form saved or was cancelled.
				formularioView.FormClosed += (o, args) => Listar();
				// Show with an owner opens the form without blocking, so this list stays usable
				// meanwhile.
				formularioView.Show(ParentForm);
		}

		protected virtual  void  AcoesAlterarToolButtonClick(object sender, EventArgs e)
		{
				// With an empty grid, Current is null or not a view model, and the click does
				// nothing.
				var  templateDocumento = TemplatesDocumentoViewSource.Current as TemplateDocumentoViewModel;
				if (templateDocumento != null)
					Alterar(templateDocumento.Dados);
		}

		void  Alterar(TemplateDocumentoModel templateDocumento)
		{
				if (FormularioAberto(TipoModulo.TemplatesDocumentosCadastro, templateDocumento))
					return;

				// Passing the entity lets an edit of a different template open alongside one
				// already open.
				var  formularioView = ObterNovoForm<CadastrarView>(TipoModulo.TemplatesDocumentosCadastro, ParentForm.Text + " - Alteração", templateDocumento);
				formularioView.Controle.Carregar(templateDocumento);
				formularioView.FormClosed += (o, args) => Listar();
				formularioView.Show(ParentForm);
		}

		void  AcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
				// The grid reloads only when the deletion reports success.
				if (ExcluirEntidades<TemplateDocumentoModel>(ListaGridView))
					Listar();
		}

		void  ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
				// The first selected row is edited; with no selection nothing happens.
				var  templateDocumento = ObterLinhas<TemplateDocumentoModel>(ListaGridView, true).FirstOrDefault();
				if (templateDocumento == null)
					return;

				Alterar(templateDocumento);
		}

		void  TipoDocumentoListaSourcePositionChanged(object sender, EventArgs e)
		{
				// Picking another type in the combo box switches the list to that type's
				// templates.
				// Mono moves the position while a list is being bound, when there is no current item.
				if (TipoDocumentoListaSource.Position < 0 || TipoDocumentoListaSource.Position >= TipoDocumentoListaSource.Count) return;
				// The guard above ensures Current is an item of the bound type list.
				_tipodocumento = (TipoDocumentoModel)TipoDocumentoListaSource.Current;
				Listar();
		}

		protected override  void Dispose(bool disposing)
		{
				// components owns TipoDocumentoListaSource, which was created with it as
				// container, so disposing it releases that binding source.
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
		}

		/// <summary>
		/// Controls are added with the grid first and the panel last. Docking is laid out in
		/// reverse order, so the panel takes the top, the toolbar the right, and the grid fills
		/// what remains.
		/// </summary>
		void  InitializeComponent()
		{
				this.components = new System.ComponentModel.Container();
				this.AcoesTool = new System.Windows.Forms.ToolStrip();
				this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
				this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
				this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
				this.ListaGridView = new System.Windows.Forms.DataGridView();
				this.tipoDocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.assuntoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
				this.TemplatesDocumentoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
				this.DocumentoPanel = new System.Windows.Forms.Panel();
				this.DocumentoComboBox = new System.Windows.Forms.ComboBox();
				this.TipoDocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
				this.DocumentoLabel = new System.Windows.Forms.Label();
				this.AcoesTool.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.TemplatesDocumentoViewSource)).BeginInit();
				this.DocumentoPanel.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.TipoDocumentoListaSource)).BeginInit();
				this.SuspendLayout();
				// 
				// AcoesTool
				// 
				this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
				this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
				this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
				this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesAlterarToolButton,
            this.AcoesExcluirToolButton});
				this.AcoesTool.Location = new System.Drawing.Point(758, 31);
				this.AcoesTool.Name = "AcoesTool";
				this.AcoesTool.Size = new System.Drawing.Size(37, 377);
				this.AcoesTool.TabIndex = 3;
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
				// AcoesAlterarToolButton
				// 
				this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
				this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
				this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
				this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
				this.AcoesAlterarToolButton.Size = new System.Drawing.Size(34, 36);
				this.AcoesAlterarToolButton.Text = "Alterar";
				this.AcoesAlterarToolButton.Click += new System.EventHandler(this.AcoesAlterarToolButtonClick);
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
				// ListaGridView
				// 
				this.ListaGridView.AutoGenerateColumns = false;
				this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
				this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoDocumentoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.assuntoDataGridViewTextBoxColumn});
				this.ListaGridView.DataSource = this.TemplatesDocumentoViewSource;
				this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
				this.ListaGridView.Location = new System.Drawing.Point(0, 31);
				this.ListaGridView.Name = "ListaGridView";
				this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
				this.ListaGridView.Size = new System.Drawing.Size(758, 377);
				this.ListaGridView.TabIndex = 4;
				this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
				// 
				// tipoDocumentoDataGridViewTextBoxColumn
				// 
				this.tipoDocumentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
				this.tipoDocumentoDataGridViewTextBoxColumn.DataPropertyName = "TipoDocumento";
				this.tipoDocumentoDataGridViewTextBoxColumn.HeaderText = "Documento";
				this.tipoDocumentoDataGridViewTextBoxColumn.Name = "tipoDocumentoDataGridViewTextBoxColumn";
				this.tipoDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
				this.tipoDocumentoDataGridViewTextBoxColumn.Width = 87;
				// 
				// descricaoDataGridViewTextBoxColumn
				// 
				this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
				this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
				this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
				this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
				this.descricaoDataGridViewTextBoxColumn.Width = 80;
				// 
				// assuntoDataGridViewTextBoxColumn
				// 
				this.assuntoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
				this.assuntoDataGridViewTextBoxColumn.DataPropertyName = "Assunto";
				this.assuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
				this.assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
				// 
				// TemplatesDocumentoViewSource
				// 
				this.TemplatesDocumentoViewSource.AllowNew = false;
				this.TemplatesDocumentoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TemplateDocumentoViewModel);
				// 
				// DocumentoPanel
				// 
				this.DocumentoPanel.AutoSize = true;
				this.DocumentoPanel.Controls.Add(this.DocumentoComboBox);
				this.DocumentoPanel.Controls.Add(this.DocumentoLabel);
				this.DocumentoPanel.Dock = System.Windows.Forms.DockStyle.Top;
				this.DocumentoPanel.Location = new System.Drawing.Point(0, 0);
				this.DocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
				this.DocumentoPanel.Name = "DocumentoPanel";
				this.DocumentoPanel.Size = new System.Drawing.Size(795, 31);
				this.DocumentoPanel.TabIndex = 5;
				// 
				// DocumentoComboBox
				// 
				this.DocumentoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
				this.DocumentoComboBox.DataSource = this.TipoDocumentoListaSource;
				this.DocumentoComboBox.DisplayMember = "Descricao";
				this.DocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.DocumentoComboBox.FormattingEnabled = true;
				this.DocumentoComboBox.Location = new System.Drawing.Point(513, 7);
				this.DocumentoComboBox.Name = "DocumentoComboBox";
				this.DocumentoComboBox.Size = new System.Drawing.Size(279, 21);
				this.DocumentoComboBox.TabIndex = 1;
				this.DocumentoComboBox.ValueMember = "Id";
				// 
				// TipoDocumentoListaSource
				// 
				this.TipoDocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoDocumentoModel);
				this.TipoDocumentoListaSource.PositionChanged += new System.EventHandler(this.TipoDocumentoListaSourcePositionChanged);
				// 
				// DocumentoLabel
				// 
				this.DocumentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
				this.DocumentoLabel.AutoSize = true;
				this.DocumentoLabel.Location = new System.Drawing.Point(445, 10);
				this.DocumentoLabel.Name = "DocumentoLabel";
				this.DocumentoLabel.Size = new System.Drawing.Size(62, 13);
				this.DocumentoLabel.TabIndex = 0;
				this.DocumentoLabel.Text = "Documento";
				// 
				// ListarView
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.AutoSize = true;
				this.Controls.Add(this.ListaGridView);
				this.Controls.Add(this.AcoesTool);
				this.Controls.Add(this.DocumentoPanel);
				this.FixedSize = true;
				this.MinimumSize = new System.Drawing.Size(795, 408);
				this.Name = "ListarView";
				this.Size = new System.Drawing.Size(795, 408);
				this.AcoesTool.ResumeLayout(false);
				this.AcoesTool.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.TemplatesDocumentoViewSource)).EndInit();
				this.DocumentoPanel.ResumeLayout(false);
				this.DocumentoPanel.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.TipoDocumentoListaSource)).EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();
		}

		/// <summary>
		/// Container that owns TipoDocumentoListaSource, released in Dispose.
		/// </summary>
		System.ComponentModel.IContainer components;
		System.Windows.Forms.ToolStrip AcoesTool;
		System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
		System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
		System.Windows.Forms.DataGridView ListaGridView;
		/// <summary>
		/// Receives its ServiceLocator in Carregar and its rows in Listar.
		/// </summary>
		Controls.FonteDados TemplatesDocumentoViewSource;
		System.Windows.Forms.ToolStripButton AcoesAlterarToolButton;
		/// <summary>
		/// Removed from the grid by Carregar(tipoDocumento) when the type is fixed.
		/// </summary>
		System.Windows.Forms.DataGridViewTextBoxColumn tipoDocumentoDataGridViewTextBoxColumn;
		System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
		System.Windows.Forms.DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
		/// <summary>
		/// Holds the type picker and is hidden when the type is fixed.
		/// </summary>
		System.Windows.Forms.Panel DocumentoPanel;
		System.Windows.Forms.ComboBox DocumentoComboBox;
		System.Windows.Forms.Label DocumentoLabel;
		/// <summary>
		/// Feeds DocumentoComboBox. Its PositionChanged handler switches _tipodocumento and reloads
		/// the grid.
		/// </summary>
		System.Windows.Forms.BindingSource TipoDocumentoListaSource;
	}
}
