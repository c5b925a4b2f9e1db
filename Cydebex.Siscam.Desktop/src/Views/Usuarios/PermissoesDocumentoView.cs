/*
 * Lets staff grant or revoke access to a document for groups and users, using two tabs that each
 * hold a combo of entities without a grant and a grid of existing grants. Carregar must run first:
 * it stores the document, and then Listar reloads the pick lists and grids. Each include handler
 * grants the logged-in user before the chosen entity, and each grant saves the document with
 * access control on.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Repositorios;
using System.ComponentModel;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views.Usuarios
{
	/// <summary>
	/// Keeps one document per view and rebuilds four binding sources from three queries on every
	/// reload, so after any include or remove the combos and grids show the stored grants again.
	/// Both include paths run through IncluirUsuarioLogado and IncluirEntidade, which look for an
	/// existing grant before creating one. Both remove paths hand row deletion to ExcluirEntidades
	/// and reload only when it returns true. The user-tab remove can also switch access control
	/// off, when the grids hold at most one user and no groups.
	/// </summary>
	public class PermissoesDocumentoView : BaseView
	{
		#region Campos
		
		/// <summary>
		/// Serves only as a holder: Listar replaces its PermissoesDocumento list with the grants
		/// queried for the current document.
		/// </summary>
		PermissaoDocumentoModel _permissaoDocumento;
		/// <summary>
		/// Filled by Listar with every group from the repository and replaced on each reload;
		/// granted entities are subtracted from it for the combo.
		/// </summary>
		IEnumerable<GrupoModel> _gruposLista;
		/// <summary>
		/// Filled by Listar from the user repository's Listar with a null argument and subtracted
		/// the same way as the groups.
		/// </summary>
		IEnumerable<UsuarioModel> _usuariosLista;
		
		#endregion
		
		#region Propriedades
		
		/// <summary>
		/// Stays null until Carregar runs, and every handler reads it, so no handler may fire
		/// before Carregar.
		/// </summary>
		DocumentoModel _documento { get; set; }
		
		#endregion
		
		#region Construtores
		
		public PermissoesDocumentoView(IServiceLocator serviceLocator)
			: base(serviceLocator)
		{
			// The shared default casing is Normal only while the controls are built, so this
			// view's text boxes keep typed case; it is then restored for other views.
			var defaultCase = TextBoxEx.DefaultCharacterCasing;
			TextBoxEx.DefaultCharacterCasing = CharacterCasing.Normal;
			InitializeComponent();
			TextBoxEx.DefaultCharacterCasing = defaultCase;
		}
		
		#endregion
		
		#region Métodos
		
		/// <summary>
		/// Calls the base class's parameterless Carregar, which must run before the document is
		/// stored.
		/// </summary>
		private void Inicializar()
		{
			base.Carregar();
		}
		
		/// <summary>
		/// Order matters: the base load runs, then a fresh holder is created, because Listar writes
		/// into the holder's list and every handler reads the stored document.
		/// </summary>
		public void Carregar(DocumentoModel documento)
		{
			Inicializar();
			_documento = documento;
			_permissaoDocumento = new PermissaoDocumentoModel();
			Listar(_documento);
		}
		
		/// <summary>
		/// Rebuilds all four binding sources from scratch. The grant query goes through the
		/// session, filtered by document, while the pick lists come from repositories.
		/// </summary>
		private void Listar(DocumentoModel documento)
		{
			_gruposLista			= Repositorio<GrupoModel>().Listar();
			_usuariosLista			= Repositorio<UsuarioModel>().Listar(null);
			_permissaoDocumento.PermissoesDocumento	= Session.QueryOver<PermissaoDocumentoModel>().Where(w => w.Documento == documento).List();
			// Entities with a grant whose Acao is not Excluir leave the pick list. For example,
			// groups A, B and C with a grant for B leave A and C in the combo.
			GruposListaSource.DataSource		= _gruposLista.Cast<EntidadeModel>().Except(_permissaoDocumento.PermissoesDocumento.Where(w => w.Acao != TipoAcao.Excluir).Select(s => s.Entidade)).ToList();
			UsuariosListaSource.DataSource		= _usuariosLista.Cast<EntidadeModel>().Except(_permissaoDocumento.PermissoesDocumento.Where(w => w.Acao != TipoAcao.Excluir).Select(s => s.Entidade)).ToList();
			// The grids show every grant of the matching entity type, including grants marked
			// Excluir.
			GruposViewSource.DataSource = _permissaoDocumento.PermissoesDocumento.Where(w => w.Entidade.TipoEntidade == TipoEntidade.Grupo).Select(s => new PermissaoDocumentoViewModel(s)).ToList();
			// Each user grant is wrapped in PermissaoDocumentoViewModel for the grid's single
			// read-only column.
			UsuariosViewSource.DataSource = _permissaoDocumento.PermissoesDocumento.Where(w => w.Entidade.TipoEntidade == TipoEntidade.Usuario).Select(s => new PermissaoDocumentoViewModel(s)).ToList();
		}
		
		#endregion
		
		#region Eventos
		
		/// <summary>
		/// Takes the group combo's current item; an empty pick list gives null and the click does
		/// nothing.
		/// </summary>
		[ExcecaoAspect]
		protected virtual void GruposAcoesIncluirToolButtonClick(object sender, EventArgs e)
		{
			var entidade = GruposListaSource.Current as EntidadeModel;
			if (entidade == null)
				return;
			// The logged-in user is granted first. If the chosen entity is that same user,
			// IncluirEntidade's duplicate check makes the second call return early.
			IncluirUsuarioLogado();
			IncluirEntidade(entidade);
		}
		
		[ExcecaoAspect]
		protected virtual void GruposAcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			// ExcluirEntidades acts on the selected rows of the group grid; the lists reload only
			// when it returns true.
			if (ExcluirEntidades<PermissaoDocumentoModel>(GruposListaGridView))
				Listar(_documento);
		}
		
		/// <summary>
		/// Mirrors the group include handler but reads the user combo.
		/// </summary>
		[ExcecaoAspect]
		protected virtual void UsuariosAcoesIncluirToolButtonClick(object sender, EventArgs e)
		{
			var entidade = UsuariosListaSource.Current as EntidadeModel;
			if (entidade == null)
				return;
			IncluirUsuarioLogado();
			IncluirEntidade(entidade);
		}
		
		[ExcecaoAspect]
		protected virtual void UsuariosAcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			// Cleared when the grids show two or more user rows or any group row; for example, one
			// user row and no group rows keep it true.
			var primeiroUsuario = true;
			//Verifica se é o 1º usuário a ser cadastrado com o documento
			if (UsuariosListaGridView.Rows.Count >= 2 || GruposListaGridView.Rows.Count >= 1)
			{
				primeiroUsuario = false;
				foreach(PermissaoDocumentoModel usuarioSelecionado in ObterLinhas<PermissaoDocumentoModel>(UsuariosListaGridView, true))
				{
					EntidadeModel usuarioLogado = Usuario;
					//Verifica se o usuário selecionado é o mesmo que o logado, e se existem permissões cadastradas para outros usuários
					if ( usuarioLogado.Id == usuarioSelecionado.Entidade.Id && ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>().Consultar(w => w.Entidade == usuarioLogado).Any(a => a.Entidade == usuarioSelecionado.Entidade))
					{
						// Returning here skips both the access-control change and the deletion,
						// for every selected row.
						MessageBox.Show(ParentForm, "Não é possível excluir o usuário logado enquanto houver permissões para outros usuários!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}
			}
			//Se não existe nenhuma permissão cadastrada, altera as propriedades do documento
			if (primeiroUsuario)
			{
				// Access control is switched off and the document saved before the grant rows are
				// deleted.
				_documento.ControlarAcesso = false;
				ServiceLocator.Get<DocumentoService>().Salvar(_documento);
			}
			//Se exclucao das permissoes removendo entidade, chama Listar
			if (ExcluirEntidades<PermissaoDocumentoModel>(UsuariosListaGridView))
				Listar(_documento);
		
		}
		
		/// <summary>
		/// Shared by both include handlers and by IncluirUsuarioLogado. The duplicate check queries
		/// the document's grants through the repository, not the held list.
		/// </summary>
		void IncluirEntidade(EntidadeModel entidade)
		{
			// When the document already grants this entity, the call returns, so pressing Incluir
			// twice creates only one grant.
			if (ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>().Consultar(w => w.Documento == _documento).Any(a => a.Entidade == entidade))
				return;
			// New grants start at version 1 with the Incluir action, so Listar's Excluir filter
			// keeps their entity out of the combo.
			PermissaoDocumentoModel permissaoDocumento = new PermissaoDocumentoModel
			{
				Versao         = 1,
				Documento      = _documento,
				Entidade       = entidade,
				Acao           = TipoAcao.Incluir,
			};
			// The grant is added to the held list, then the document is updated, the grant is
			// saved and the lists are reloaded, in that order.
			_permissaoDocumento.PermissoesDocumento.Add(permissaoDocumento);
			AlterarPropriedadesDocumento();
			Salvar(permissaoDocumento);
			Listar(_documento);
		}
		
		/// <summary>
		/// Runs under TransacaoAspect, once per new grant, between adding the grant to the held
		/// list and saving it.
		/// </summary>
		[TransacaoAspect]
		protected virtual bool AlterarPropriedadesDocumento()
		{
			// Runs on every grant, not only the first one, passing false and the configured
			// publishable extensions to PublicarTudo before it saves the document.
			_documento.PublicarTudo(false, Configuracao2.DiversosExtensoesArquivosPublicaveis);
			// Set before Salvar, so the saved document has access control on after any grant.
			_documento.ControlarAcesso = true;
			ServiceLocator.Get<DocumentoService>().Salvar(_documento);
			return false;
		}
		
		/// <summary>
		/// Called before each chosen entity is granted, so the logged-in user's grant is in place
		/// before the chosen entity's.
		/// </summary>
		void IncluirUsuarioLogado()
		{
			// Usuario is used as an EntidadeModel, the same type a grant stores as its Entidade.
			EntidadeModel usuarioLogado = Usuario;
			// Only the logged-in user's grants on this document count; when there are none,
			// IncluirEntidade adds one.
			if (ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>().Consultar(w => w.Entidade == usuarioLogado)
			    .Where(w => w.Documento == _documento)
			    .Any(a => a.Entidade == usuarioLogado))
				return;
			IncluirEntidade(usuarioLogado);
		}
		
		#endregion
		
		#region Designer
		
		/// <summary>
		/// Owns the four binding sources, which are created with this container, so Dispose
		/// releases them through it.
		/// </summary>
		private IContainer components;
		private ToolStrip AcoesTool;
		private ToolStripSeparator AcoesSeparador1ToolItem;
		private Panel BotoesPanel;
		private Panel EmailPanel;
		private Panel VinculosPanel;
		private TabControl VinculosTabControl;
		private TabPage GruposTabPage;
		private Panel GruposGrupoPanel;
		private ToolStrip GruposAcoesTool;
		private ToolStripButton GruposAcoesIncluirToolButton;
		private ToolStripButton GruposAcoesExcluirToolButton;
		private ComboBox GruposComboBox;
		private DataGridView GruposListaGridView;
		/// <summary>
		/// Designed with GrupoModel as its type, but Listar assigns it a list of EntidadeModel at
		/// runtime.
		/// </summary>
		private BindingSource GruposListaSource;
		private BindingSource GruposViewSource;
		private BindingSource UsuariosListaSource;
		private BindingSource UsuariosViewSource;
		private TabPage UsuariosTabPage;
		private ToolStrip UsuariosAcoesTool;
		private ToolStripButton UsuariosAcoesIncluirToolButton;
		private ToolStripButton UsuariosAcoesExcluirToolButton;
		private DataGridViewTextBoxColumn permissaoDocumentoDataGridViewTextBoxColumn1;
		private DataGridView UsuariosListaGridView;
		private DataGridViewTextBoxColumn permissaoDocumentoDataGridViewTextBoxColumn;
		private ComboBox UsuariosComboBox;
		
		/// <summary>
		/// Disposes the component container only when disposing is true, then lets the base view
		/// finish.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Combos bind to the Lista sources, which hold entities, and grids bind to the View
		/// sources, which hold grant view models; Listar replaces their DataSource at runtime.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.VinculosPanel = new Panel();
			this.VinculosTabControl = new TabControl();
			this.GruposTabPage = new TabPage();
			this.GruposListaGridView = new DataGridView();
			this.permissaoDocumentoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
			this.GruposViewSource = new BindingSource(this.components);
			this.GruposGrupoPanel = new Panel();
			this.GruposComboBox = new ComboBox();
			this.GruposListaSource = new BindingSource(this.components);
			this.GruposAcoesTool = new ToolStrip();
			this.GruposAcoesIncluirToolButton = new ToolStripButton();
			this.GruposAcoesExcluirToolButton = new ToolStripButton();
			this.UsuariosTabPage = new TabPage();
			this.UsuariosListaGridView = new DataGridView();
			this.permissaoDocumentoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.UsuariosViewSource = new BindingSource(this.components);
			this.UsuariosComboBox = new ComboBox();
			this.UsuariosListaSource = new BindingSource(this.components);
			this.UsuariosAcoesTool = new ToolStrip();
			this.UsuariosAcoesIncluirToolButton = new ToolStripButton();
			this.UsuariosAcoesExcluirToolButton = new ToolStripButton();
			this.EmailPanel = new Panel();
			this.BotoesPanel = new Panel();
			this.AcoesTool = new ToolStrip();
			this.AcoesSeparador1ToolItem = new ToolStripSeparator();
			this.VinculosPanel.SuspendLayout();
			this.VinculosTabControl.SuspendLayout();
			this.GruposTabPage.SuspendLayout();
			((ISupportInitialize)this.GruposListaGridView).BeginInit();
			((ISupportInitialize)this.GruposViewSource).BeginInit();
			this.GruposGrupoPanel.SuspendLayout();
			((ISupportInitialize)this.GruposListaSource).BeginInit();
			this.GruposAcoesTool.SuspendLayout();
			this.UsuariosTabPage.SuspendLayout();
			((ISupportInitialize)this.UsuariosListaGridView).BeginInit();
			((ISupportInitialize)this.UsuariosViewSource).BeginInit();
			((ISupportInitialize)this.UsuariosListaSource).BeginInit();
			this.UsuariosAcoesTool.SuspendLayout();
			this.AcoesTool.SuspendLayout();
			this.SuspendLayout();
			// 
			// VinculosPanel
			// 
			this.VinculosPanel.AutoSize = true;
			this.VinculosPanel.Controls.Add(this.VinculosTabControl);
			this.VinculosPanel.Dock = DockStyle.Fill;
			this.VinculosPanel.Location = new Point(0, 0);
			this.VinculosPanel.Margin = new Padding(0);
			this.VinculosPanel.Name = "VinculosPanel";
			this.VinculosPanel.Size = new Size(713, 446);
			this.VinculosPanel.TabIndex = 8;
			// 
			// VinculosTabControl
			// 
			this.VinculosTabControl.Controls.Add(this.GruposTabPage);
			this.VinculosTabControl.Controls.Add(this.UsuariosTabPage);
			this.VinculosTabControl.Dock = DockStyle.Fill;
			this.VinculosTabControl.Location = new Point(0, 0);
			this.VinculosTabControl.Name = "VinculosTabControl";
			this.VinculosTabControl.SelectedIndex = 0;
			this.VinculosTabControl.Size = new Size(713, 446);
			this.VinculosTabControl.TabIndex = 4;
			// 
			// GruposTabPage
			// 
			this.GruposTabPage.Controls.Add(this.GruposListaGridView);
			this.GruposTabPage.Controls.Add(this.GruposGrupoPanel);
			this.GruposTabPage.Controls.Add(this.GruposAcoesTool);
			this.GruposTabPage.Location = new Point(4, 22);
			this.GruposTabPage.Name = "GruposTabPage";
			this.GruposTabPage.Padding = new Padding(3);
			this.GruposTabPage.Size = new Size(705, 420);
			this.GruposTabPage.TabIndex = 0;
			this.GruposTabPage.Text = "Grupos";
			this.GruposTabPage.UseVisualStyleBackColor = true;
			// 
			// GruposListaGridView
			// 
			this.GruposListaGridView.AccessibleDescription = "Grupos";
			this.GruposListaGridView.AccessibleName = "Tabela";
			this.GruposListaGridView.AccessibleRole = AccessibleRole.None;
			this.GruposListaGridView.AutoGenerateColumns = false;
			this.GruposListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.GruposListaGridView.Columns.AddRange(new DataGridViewColumn[] { this.permissaoDocumentoDataGridViewTextBoxColumn1 });
			this.GruposListaGridView.DataSource = this.GruposViewSource;
			this.GruposListaGridView.Dock = DockStyle.Fill;
			this.GruposListaGridView.Location = new Point(3, 24);
			this.GruposListaGridView.Name = "GruposListaGridView";
			this.GruposListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
			this.GruposListaGridView.Size = new Size(662, 393);
			this.GruposListaGridView.TabIndex = 2;
			// 
			// permissaoDocumentoDataGridViewTextBoxColumn1
			// 
			this.permissaoDocumentoDataGridViewTextBoxColumn1.DataPropertyName = "PermissaoDocumento";
			this.permissaoDocumentoDataGridViewTextBoxColumn1.HeaderText = "Grupos";
			this.permissaoDocumentoDataGridViewTextBoxColumn1.Name = "permissaoDocumentoDataGridViewTextBoxColumn1";
			this.permissaoDocumentoDataGridViewTextBoxColumn1.ReadOnly = true;
			this.permissaoDocumentoDataGridViewTextBoxColumn1.Width = 500;
			// 
			// GruposViewSource
			// 
			this.GruposViewSource.AllowNew = false;
			this.GruposViewSource.DataSource = typeof(PermissaoDocumentoViewModel);
			// 
			// GruposGrupoPanel
			// 
			this.GruposGrupoPanel.AutoSize = true;
			this.GruposGrupoPanel.Controls.Add(this.GruposComboBox);
			this.GruposGrupoPanel.Dock = DockStyle.Top;
			this.GruposGrupoPanel.Location = new Point(3, 3);
			this.GruposGrupoPanel.Margin = new Padding(0);
			this.GruposGrupoPanel.Name = "GruposGrupoPanel";
			this.GruposGrupoPanel.Size = new Size(662, 21);
			this.GruposGrupoPanel.TabIndex = 0;
			// 
			// GruposComboBox
			// 
			this.GruposComboBox.DataSource = this.GruposListaSource;
			this.GruposComboBox.DisplayMember = "Nome";
			this.GruposComboBox.Dock = DockStyle.Top;
			this.GruposComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.GruposComboBox.FormattingEnabled = true;
			this.GruposComboBox.Location = new Point(0, 0);
			this.GruposComboBox.Name = "GruposComboBox";
			this.GruposComboBox.Size = new Size(662, 21);
			this.GruposComboBox.TabIndex = 1;
			this.GruposComboBox.ValueMember = "Id";
			// 
			// GruposListaSource
			// 
			this.GruposListaSource.DataSource = typeof(GrupoModel);
			// 
			// GruposAcoesTool
			// 
			this.GruposAcoesTool.Dock = DockStyle.Right;
			this.GruposAcoesTool.GripStyle = ToolStripGripStyle.Hidden;
			this.GruposAcoesTool.ImageScalingSize = new Size(32, 32);
			this.GruposAcoesTool.Items.AddRange(new ToolStripItem[] { this.GruposAcoesIncluirToolButton, this.GruposAcoesExcluirToolButton });
			this.GruposAcoesTool.Location = new Point(665, 3);
			this.GruposAcoesTool.Name = "GruposAcoesTool";
			this.GruposAcoesTool.Size = new Size(37, 414);
			this.GruposAcoesTool.TabIndex = 1;
			this.GruposAcoesTool.TabStop = true;
			// 
			// GruposAcoesIncluirToolButton
			// 
			this.GruposAcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.GruposAcoesIncluirToolButton.Image = Properties.Resources.IconeIncluir;
			this.GruposAcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
			this.GruposAcoesIncluirToolButton.Name = "GruposAcoesIncluirToolButton";
			this.GruposAcoesIncluirToolButton.Size = new Size(34, 36);
			this.GruposAcoesIncluirToolButton.Text = "Incluir";
			this.GruposAcoesIncluirToolButton.Click += new EventHandler(this.GruposAcoesIncluirToolButtonClick);
			// 
			// GruposAcoesExcluirToolButton
			// 
			this.GruposAcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.GruposAcoesExcluirToolButton.Image = Properties.Resources.IconeExcluir;
			this.GruposAcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
			this.GruposAcoesExcluirToolButton.Name = "GruposAcoesExcluirToolButton";
			this.GruposAcoesExcluirToolButton.Size = new Size(34, 36);
			this.GruposAcoesExcluirToolButton.Text = "Excluir";
			this.GruposAcoesExcluirToolButton.Click += new EventHandler(this.GruposAcoesExcluirToolButtonClick);
			// 
			// UsuariosTabPage
			// 
			this.UsuariosTabPage.Controls.Add(this.UsuariosListaGridView);
			this.UsuariosTabPage.Controls.Add(this.UsuariosComboBox);
			this.UsuariosTabPage.Controls.Add(this.UsuariosAcoesTool);
			this.UsuariosTabPage.Location = new Point(4, 22);
			this.UsuariosTabPage.Name = "UsuariosTabPage";
			this.UsuariosTabPage.Padding = new Padding(3);
			this.UsuariosTabPage.Size = new Size(705, 420);
			this.UsuariosTabPage.TabIndex = 1;
			this.UsuariosTabPage.Text = "Usuários";
			this.UsuariosTabPage.UseVisualStyleBackColor = true;
			// 
			// UsuariosListaGridView
			// 
			this.UsuariosListaGridView.AccessibleDescription = "Usuários";
			this.UsuariosListaGridView.AccessibleName = "Tabela";
			this.UsuariosListaGridView.AccessibleRole = AccessibleRole.None;
			this.UsuariosListaGridView.AutoGenerateColumns = false;
			this.UsuariosListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.UsuariosListaGridView.Columns.AddRange(new DataGridViewColumn[] { this.permissaoDocumentoDataGridViewTextBoxColumn });
			this.UsuariosListaGridView.DataSource = this.UsuariosViewSource;
			this.UsuariosListaGridView.Dock = DockStyle.Fill;
			this.UsuariosListaGridView.Location = new Point(3, 24);
			this.UsuariosListaGridView.Name = "UsuariosListaGridView";
			this.UsuariosListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
			this.UsuariosListaGridView.Size = new Size(662, 393);
			this.UsuariosListaGridView.TabIndex = 7;
			// 
			// permissaoDocumentoDataGridViewTextBoxColumn
			// 
			this.permissaoDocumentoDataGridViewTextBoxColumn.DataPropertyName = "PermissaoDocumento";
			this.permissaoDocumentoDataGridViewTextBoxColumn.HeaderText = "Usuários";
			this.permissaoDocumentoDataGridViewTextBoxColumn.Name = "permissaoDocumentoDataGridViewTextBoxColumn";
			this.permissaoDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
			this.permissaoDocumentoDataGridViewTextBoxColumn.Width = 500;
			// 
			// UsuariosViewSource
			// 
			this.UsuariosViewSource.AllowNew = false;
			this.UsuariosViewSource.DataSource = typeof(PermissaoDocumentoViewModel);
			// 
			// UsuariosComboBox
			// 
			this.UsuariosComboBox.DataSource = this.UsuariosListaSource;
			this.UsuariosComboBox.DisplayMember = "Nome";
			this.UsuariosComboBox.Dock = DockStyle.Top;
			this.UsuariosComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.UsuariosComboBox.FormattingEnabled = true;
			this.UsuariosComboBox.Location = new Point(3, 3);
			this.UsuariosComboBox.Name = "UsuariosComboBox";
			this.UsuariosComboBox.Size = new Size(662, 21);
			this.UsuariosComboBox.TabIndex = 6;
			this.UsuariosComboBox.ValueMember = "Id";
			// 
			// UsuariosListaSource
			// 
			this.UsuariosListaSource.DataSource = typeof(UsuarioModel);
			// 
			// UsuariosAcoesTool
			// 
			this.UsuariosAcoesTool.Dock = DockStyle.Right;
			this.UsuariosAcoesTool.GripStyle = ToolStripGripStyle.Hidden;
			this.UsuariosAcoesTool.ImageScalingSize = new Size(32, 32);
			this.UsuariosAcoesTool.Items.AddRange(new ToolStripItem[] { this.UsuariosAcoesIncluirToolButton, this.UsuariosAcoesExcluirToolButton });
			this.UsuariosAcoesTool.Location = new Point(665, 3);
			this.UsuariosAcoesTool.Name = "UsuariosAcoesTool";
			this.UsuariosAcoesTool.Size = new Size(37, 414);
			this.UsuariosAcoesTool.TabIndex = 1;
			this.UsuariosAcoesTool.TabStop = true;
			// 
			// UsuariosAcoesIncluirToolButton
			// 
			this.UsuariosAcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.UsuariosAcoesIncluirToolButton.Image = Properties.Resources.IconeIncluir;
			this.UsuariosAcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
			this.UsuariosAcoesIncluirToolButton.Name = "UsuariosAcoesIncluirToolButton";
			this.UsuariosAcoesIncluirToolButton.Size = new Size(34, 36);
			this.UsuariosAcoesIncluirToolButton.Text = "Incluir";
			this.UsuariosAcoesIncluirToolButton.Click += new EventHandler(this.UsuariosAcoesIncluirToolButtonClick);
			// 
			// UsuariosAcoesExcluirToolButton
			// 
			this.UsuariosAcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.UsuariosAcoesExcluirToolButton.Image = Properties.Resources.IconeExcluir;
			this.UsuariosAcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
			this.UsuariosAcoesExcluirToolButton.Name = "UsuariosAcoesExcluirToolButton";
			this.UsuariosAcoesExcluirToolButton.Size = new Size(34, 36);
			this.UsuariosAcoesExcluirToolButton.Text = "Excluir";
			this.UsuariosAcoesExcluirToolButton.Click += new EventHandler(this.UsuariosAcoesExcluirToolButtonClick);
			// 
			// EmailPanel
			// 
			this.EmailPanel.AutoSize = true;
			this.EmailPanel.Dock = DockStyle.Top;
			this.EmailPanel.Location = new Point(0, 0);
			this.EmailPanel.Margin = new Padding(0);
			this.EmailPanel.Name = "EmailPanel";
			this.EmailPanel.Size = new Size(713, 0);
			this.EmailPanel.TabIndex = 3;
			// 
			// BotoesPanel
			// 
			this.BotoesPanel.AutoSize = true;
			this.BotoesPanel.Dock = DockStyle.Bottom;
			this.BotoesPanel.Location = new Point(0, 446);
			this.BotoesPanel.Margin = new Padding(0);
			this.BotoesPanel.Name = "BotoesPanel";
			this.BotoesPanel.Size = new Size(713, 0);
			this.BotoesPanel.TabIndex = 5;
			// 
			// AcoesTool
			// 
			this.AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
			this.AcoesTool.ImageScalingSize = new Size(32, 32);
			this.AcoesTool.Items.AddRange(new ToolStripItem[] { this.AcoesSeparador1ToolItem });
			this.AcoesTool.Location = new Point(0, 0);
			this.AcoesTool.Name = "AcoesTool";
			this.AcoesTool.Size = new Size(713, 25);
			this.AcoesTool.TabIndex = 0;
			this.AcoesTool.TabStop = true;
			this.AcoesTool.Visible = false;
			// 
			// AcoesSeparador1ToolItem
			// 
			this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
			this.AcoesSeparador1ToolItem.Size = new Size(6, 25);
			// 
			// PermissoesDocumentoView
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.VinculosPanel);
			this.Controls.Add(this.EmailPanel);
			this.Controls.Add(this.BotoesPanel);
			this.Controls.Add(this.AcoesTool);
			this.FixedSize = true;
			this.MinimumSize = new Size(647, 446);
			this.Name = "PermissoesDocumentoView";
			this.Size = new Size(713, 446);
			this.VinculosPanel.ResumeLayout(false);
			this.VinculosTabControl.ResumeLayout(false);
			this.GruposTabPage.ResumeLayout(false);
			this.GruposTabPage.PerformLayout();
			((ISupportInitialize)this.GruposListaGridView).EndInit();
			((ISupportInitialize)this.GruposViewSource).EndInit();
			this.GruposGrupoPanel.ResumeLayout(false);
			((ISupportInitialize)this.GruposListaSource).EndInit();
			this.GruposAcoesTool.ResumeLayout(false);
			this.GruposAcoesTool.PerformLayout();
			this.UsuariosTabPage.ResumeLayout(false);
			this.UsuariosTabPage.PerformLayout();
			((ISupportInitialize)this.UsuariosListaGridView).EndInit();
			((ISupportInitialize)this.UsuariosViewSource).EndInit();
			((ISupportInitialize)this.UsuariosListaSource).EndInit();
			this.UsuariosAcoesTool.ResumeLayout(false);
			this.UsuariosAcoesTool.PerformLayout();
			this.AcoesTool.ResumeLayout(false);
			this.AcoesTool.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion
	}
}
