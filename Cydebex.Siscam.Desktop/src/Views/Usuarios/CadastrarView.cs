/*
 * Edits one user account on a form that works in two modes. Carregar() sets up a blank user to be
 * created, and Carregar(UsuarioModel) loads an existing one; each wires OkButton to a different
 * save handler. All handlers share _usuario. Group and author links are staged on its collections
 * with a TipoAcao flag: Incluir for new links, Remover for links already stored, and Nulo for
 * links that are kept. Preencher copies the fields into the model and validates them before each
 * save.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Desktop.Views.Usuarios
{
    /// <summary>
    /// Works as a control hosted in a parent form. Call exactly one of the two Carregar overloads,
    /// and only once, before the form is used. Each call subscribes another handler to
    /// OkButton.Click, so a second call would make one click run two saves. Group and author edits
    /// only change _usuario in memory until the OK handler reaches Salvar(_usuario).
    /// </summary>
    public class CadastrarView : BaseView
    {
        /// <summary>
        /// The user being created or edited. Every handler reads and changes this instance, and
        /// Limpar replaces it with a new one.
        /// </summary>
        private UsuarioModel _usuario;
        /// <summary>
        /// Every group from the repository. The combo shows this list minus the groups linked to
        /// the user and not marked Remover.
        /// </summary>
        private IEnumerable<GrupoModel> _gruposLista;

        /// <summary>
        /// Owns GruposViewSource and GruposListaSource, which InitializeComponent creates with it,
        /// and is disposed in Dispose. AutorUsuarioViewSource is created without it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Holds the delete button. InitializeComponent hides it, and only Carregar(UsuarioModel)
        /// shows it, so deleting is possible only when editing.
        /// </summary>
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparador1ToolItem;
        private Panel BotoesPanel;
        private CheckBox AtivoCheckBox;
        private Button CancelarButton;
        private Button OkButton;
        private Panel NomePanel;
        private Label NomeLabel;
        private TextBoxEx NomeTextBox;
        private FlowLayoutPanel CamposFlowPanel;
        private Panel LoginPanel;
        private TextBoxEx LoginTextBox;
        private Label LoginLabel;
        private Panel AlterarSenhaPanel;
        private CheckBox AlterarSenhaCheckBox;
        private Panel SenhaPanel;
        private TextBoxEx SenhaTextBox;
        private Label SenhaLabel;
        private Panel ConfirmarSenhaPanel;
        private TextBoxEx ConfirmarSenhaTextBox;
        private Label ConfirmarSenhaLabel;
        private Panel EmailPanel;
        private TextBoxEx EmailTextBox;
        private Label EmailLabel;
        private Panel VinculosPanel;
        private TabControl VinculosTabControl;
        private TabPage GruposTabPage;
        private TabPage AutoresTabPage;
        private ToolStrip AutoresAcoesTool;
        private ToolStripButton AutoresAcoesIncluirToolButton;
        private ToolStripButton AutoresAcoesExcluirToolButton;
        private Panel GruposGrupoPanel;
        private ToolStrip GruposAcoesTool;
        private ToolStripButton GruposAcoesIncluirToolButton;
        private ToolStripButton GruposAcoesExcluirToolButton;
        private Button GruposIncluirButton;
        private Label GruposGrupoLabel;
        private ComboBox GruposGrupoComboBox;
        private DataGridView GruposListaGridView;
        private DataGridView AutoresListaGridView;
        private BindingSource GruposListaSource;
        private BindingSource GruposViewSource;
        private DataGridViewTextBoxColumn grupoDataGridViewTextBoxColumn;
        /// <summary>
        /// Unlike the two BindingSources, this is a FonteDados. Both Carregar overloads set its
        /// ServiceLocator before any author list is bound.
        /// </summary>
        private FonteDados AutorUsuarioViewSource;
        private DataGridViewTextBoxColumn tipoAutorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn;
        private Panel ForcarTrocaSenhaPanel;
        private CheckBox ForcarTrocaSenhaCheckBox;
        /// <summary>
        /// Offers the authors that can be linked. This view keeps it in step with _usuario.Autores
        /// by removing authors as they are linked and giving them back when links are removed.
        /// </summary>
        private AutorControl autorControl1;

        public CadastrarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            // The static default is switched to Normal only while InitializeComponent builds the
            // text boxes, so typed case is kept here. It is then restored, so other screens keep
            // their setting.
            var defaultCharacterCasing = TextBoxEx.DefaultCharacterCasing;
            TextBoxEx.DefaultCharacterCasing = CharacterCasing.Normal;

            InitializeComponent();

            TextBoxEx.DefaultCharacterCasing = defaultCharacterCasing;


            // Cancel is wired here for both modes. OkButton gets its handler only later, in the
            // Carregar overload that is called.
            CancelarButton.Click += CancelarClick;
            // E-mail is forced to lower case after the restore above, so the designer default
            // cannot override it.
            EmailTextBox.CharacterCasing = CharacterCasing.Lower;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Subscribed here rather than in the constructor, so a selection made in autorControl1
            // adds the author straight away.
            autorControl1.AutorSelecionado += AutorControl1OnAutorSelecionado;
        }

        /// <summary>
        /// Uses the same find-or-create logic as AutoresAcoesIncluirToolButtonClick. Here, though,
        /// a new link is built with an object initializer and its Acao is set to TipoAcao.Incluir
        /// explicitly.
        /// </summary>
        private void AutorControl1OnAutorSelecionado(object sender, AutorSelecionadoEventArgs e)
        {
            var autor = e.Autor;
            // SingleOrDefault assumes at most one link per author Id and throws if there are more.
            // An existing link is reused rather than duplicated.
            var vinculoAtor = _usuario.Autores.SingleOrDefault(s => s.Autor.Id == autor.Id);
            if (vinculoAtor == null)
            {
                // The TipoAcao.Incluir flag lets a removal before saving take the link out of the
                // collection instead of flagging it TipoAcao.Excluir.
                vinculoAtor = new AutorUsuarioModel {Usuario = _usuario, Autor = autor, Acao = TipoAcao.Incluir};
                _usuario.Autores.Add(vinculoAtor);
            }
            else
            {
                // The author was already linked and perhaps marked Remover, so choosing it again
                // sets the flag back to Nulo instead of adding a second link.
                vinculoAtor.Acao = TipoAcao.Nenhuma;
            }
            // Copied from the chosen author every time, including when an existing link is
            // revived.
            vinculoAtor.UsarApelido = autor.UsarApelido;

            // Links marked Remover are left out of the grid but stay on the model.
            ListarAutorias(_usuario.Autores.Where(w => w.Acao != TipoAcao.Excluir));
            // Takes the author out of autorControl1's choices so it cannot be added twice.
            autorControl1.RemoverAutor(autor,true);
        }

        /// <summary>
        /// Shared start of both modes. base.Carregar runs here, so the overrides call Inicializar
        /// rather than base.Carregar directly.
        /// </summary>
        private void Inicializar()
        {
            base.Carregar();

            // The "..." button that opens the group form works only for users allowed to consult
            // groups.
            GruposIncluirButton.Enabled = Permissao.TemPermissao(TipoModulo.Grupos);
        }

        /// <summary>
        /// Create mode. AcoesTool stays hidden as InitializeComponent left it, so a user that is
        /// not yet saved cannot be deleted from this form.
        /// </summary>
        public override void Carregar()
        {
            Inicializar();

            // For a new user the password fields are always shown and used, so the change-password
            // toggle is hidden.
            AlterarSenhaPanel.Visible = false;

            OkButton.Text = "&Cadastrar";
            // IncluirClick is the save path for create mode, and Limpar keeps using it for every
            // further user entered in the same window.
            OkButton.Click += IncluirClick;

            CancelarButton.Text = "&Fechar";

            // Kept as an IEnumerable. ListarGrupos runs Except over it each time the links change.
            _gruposLista = Repositorio<GrupoModel>().Listar();
            // A new user has no links yet, so the combo gets the whole list. The edit overload
            // leaves out the groups already linked.
            GruposListaSource.DataSource = _gruposLista;

            // A fresh model has Id <= 0, which Preencher treats as new: it always hashes the
            // password and skips the user's own row in the login check.
            _usuario = new UsuarioModel();

            AutorUsuarioViewSource.ServiceLocator = ServiceLocator;

            // A new user starts active, and Limpar checks the box again after each create.
            AtivoCheckBox.Checked = true;
        }

        /// <summary>
        /// Edit mode. From here on every change goes to the instance Session.Get returns.
        /// </summary>
        public void Carregar(UsuarioModel usuario)
        {
            // The form works on the instance returned by Session.Get, not on the argument passed
            // in.
            _usuario = Session.Get(usuario);

            // The delete toolbar appears only when editing, and its button and Save follow the
            // user's permissions for AcaoUsuario.
            AcoesTool.Visible = true;
            Inicializar();

            // Permissions come from TipoModulo.UsuariosLista. Alterar enables Save and Excluir
            // enables the delete button.
            var permissao = Permissao.ObterPermissao(TipoModulo.UsuariosLista);
            OkButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;

            NomeTextBox.Text = _usuario.Nome;
            LoginTextBox.Text = _usuario.Login;
            EmailTextBox.Text = _usuario.Email;
            // Loaded even though its panel is hidden below. Preencher writes the box back on every
            // save, so the stored flag survives an edit that leaves the password alone.
            ForcarTrocaSenhaCheckBox.Checked = _usuario.ForcarTrocaSenha;
            AtivoCheckBox.Checked = _usuario.Ativo;

            OkButton.Text = "&Salvar";
            OkButton.Click += AlterarClick;

            CancelarButton.Text = "&Cancelar";

            // Password fields stay hidden until "Alterar senha" is checked, so an edit leaves the
            // stored password unchanged by default.
            SenhaPanel.Visible = false;
            // This panel reappears only through AlterarSenhaCheckBoxChanged when "Alterar senha"
            // is checked.
            ForcarTrocaSenhaPanel.Visible = false;
            ConfirmarSenhaPanel.Visible = false;

            _gruposLista = Repositorio<GrupoModel>().Listar();
            // Groups already linked are left out of the combo, so they cannot be picked twice.
            GruposListaSource.DataSource = _gruposLista.Except(_usuario.Grupos.Select(s => s.Grupo)).ToList();
            // Each wrapper exposes its link as Dados. GruposAcoesExcluirToolButtonClick changes or
            // removes that same link on _usuario.Grupos.
            GruposViewSource.DataSource = _usuario.Grupos.Select(s => new GrupoUsuarioVinculoViewModel(s)).ToList();

            AutorUsuarioViewSource.ServiceLocator = ServiceLocator;
            // Authors already linked are taken out of autorControl1's choices.
            autorControl1.RemoverAutores(_usuario.Autores.Select(s => s.Autor).ToList());
            // The full author collection is listed here, without the TipoAcao.Excluir filter the
            // other add and remove paths apply.
            ListarAutorias(_usuario.Autores);
        }

        /// <summary>
        /// Copies the fields into _usuario in order and throws ValidacaoExcecao at the first failed
        /// check. Fields copied before the failure stay changed on the model. For example, a
        /// duplicate login leaves Nome and Login already set.
        /// </summary>
        private void Preencher()
        {
            _usuario.Nome = NomeTextBox.Text;

            _usuario.Login = LoginTextBox.Text;
            // Excluding the user's own Id lets an edit keep its current login. For example, when
            // editing Id 7 with login "ana", only another user called "ana" raises the error.
            if (Consultar<UsuarioModel>().Any(w => w.Login == _usuario.Login && w.Id != _usuario.Id))
            {
                throw new ValidacaoExcecao("Já existe outro usuário usando este LOGIN! Escolha outro.", LoginTextBox);
            }

            _usuario.Email = EmailTextBox.Text;
            _usuario.Ativo = AtivoCheckBox.Checked;

            // A password is required only when it is being set or changed and the user is not
            // being forced to change it at next login.
            if ((AlterarSenhaCheckBox.Checked || _usuario.Id <= 0) && !ForcarTrocaSenhaCheckBox.Checked && SenhaTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                // Example: a new user (Id 0) with "Forçar troca de senha" checked and an empty
                // password raises no error here. The match check then compares two empty strings,
                // and the empty text is passed to Configuracao2.GerarSenha.
                throw new ValidacaoExcecao("Campo SENHA é requerido!", SenhaTextBox);
            }

            // Applies in both modes. In an edit with "Alterar senha" unchecked, both boxes hold
            // the same text: empty after loading, or the stored value after the box is unchecked.
            if (SenhaTextBox.Text != ConfirmarSenhaTextBox.Text)
            {
                throw new ValidacaoExcecao("Campos SENHA e CONFIRMAR SENHA diferentes!", SenhaTextBox);
            }

            // The typed text goes through Configuracao2.GerarSenha, and this happens only for new
            // users or when "Alterar senha" is checked.
            if (AlterarSenhaCheckBox.Checked || _usuario.Id <= 0)
            {
                // Runs only after both checks above, so a mismatched confirmation never reaches
                // GerarSenha.
                _usuario.Senha = Configuracao2.GerarSenha(SenhaTextBox.Text);
            }

            // Written on every save, from either the value loaded in Carregar(UsuarioModel) or the
            // user's choice.
            _usuario.ForcarTrocaSenha = ForcarTrocaSenhaCheckBox.Checked;
        }

        /// <summary>
        /// Resets the form after a successful create. A new model with Id &lt;= 0 makes the next
        /// save a new user as well.
        /// </summary>
        private void Limpar()
        {
            // The model is replaced, not cleared, so the instance just saved is no longer changed
            // by this form. The grids are rebuilt below from the new model's collections.
            _usuario = new UsuarioModel();
            NomeTextBox.Clear();
            LoginTextBox.Clear();
            SenhaTextBox.Clear();
            ConfirmarSenhaTextBox.Clear();
            EmailTextBox.Clear();
            AtivoCheckBox.Checked = true;
            ListarGrupos();
            ListarAutorias(_usuario.Autores);
        }

        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            // Preencher runs first, so its ValidacaoExcecao stops the save before Salvar is
            // called.
            Preencher();
            Salvar(_usuario);
            return false;
        }

        private void IncluirClick(object sender, EventArgs e)
        {
            // Stops here unless Incluir returns true. The balloon and the close-or-clear step run
            // only after a successful save.
            if (!Incluir())
            {
                return;
            }

            // Built from _usuario before Limpar replaces it, so it shows the name and login just
            // saved.
            ShowNotifyIconBalloonTip(ToolTipIcon.Info,
                "USUÁRIO " + _usuario.Nome + " - " + _usuario.Login + " cadastrado com êxito!");

            // A user setting chooses between closing the window and clearing it for another entry.
            if (UsuarioConfiguracao.FecharJanelaCadastrar)
            {
                // Closes with DialogResult.OK. Otherwise Limpar keeps the window open for another
                // user.
                Sair(DialogResult.OK, true);
                return;
            }
            Limpar();
        }

        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            // Same steps as Incluir. The difference comes from Preencher seeing an existing Id:
            // the login check skips the user's own row, and the password is replaced only when
            // "Alterar senha" is checked.
            Preencher();
            Salvar(_usuario);
            return false;
        }

        private void AlterarClick(object sender, EventArgs e)
        {
            if (!Alterar())
            {
                return;
            }

            // Edit mode always closes after a successful save.
            Sair(true);
        }

        /// <summary>
        /// Subscribed to Load in InitializeComponent.
        /// </summary>
        private void CadastrarControlLoad(object sender, EventArgs e)
        {
            // Enter triggers OkButton and Esc triggers CancelarButton, but only when the control
            // is hosted in a form.
            if (ParentForm != null)
            {
                ParentForm.AcceptButton = OkButton;
                ParentForm.CancelButton = CancelarButton;
            }
        }

        private void AlterarSenhaCheckBoxChanged(object sender, EventArgs e)
        {
            // The password, confirmation and force-change panels are shown together when the box
            // is checked and hidden together when it is cleared. A checked box empties both
            // password fields, so Preencher then requires a new password unless "Forçar troca de
            // senha" is checked.
            SenhaPanel.Visible = AlterarSenhaCheckBox.Checked;
            ForcarTrocaSenhaPanel.Visible = AlterarSenhaCheckBox.Checked;
            // When the box is unchecked, both password boxes get the same stored value, so the
            // match check in Preencher passes.
            SenhaTextBox.Text = AlterarSenhaCheckBox.Checked ? string.Empty : _usuario.Senha;
            ConfirmarSenhaPanel.Visible = AlterarSenhaCheckBox.Checked;
            ConfirmarSenhaTextBox.Text = AlterarSenhaCheckBox.Checked ? string.Empty : _usuario.Senha;
            ForcarTrocaSenhaPanel.Visible = AlterarSenhaCheckBox.Checked;
        }

        [ExcecaoAspect]
        protected virtual void GruposIncluirButtonClick(object sender, EventArgs e)
        {
            // Carregar is called on the group form's control before it is shown as a dialog owned
            // by ParentForm.
            var formulario = ObterForm<GruposView>(TipoModulo.Grupos, "Grupos - Cadastro");
            formulario.Controle.Carregar();
            formulario.ShowDialog(ParentForm);
            // The list is reloaded after the dialog, since groups may have been added there.
            _gruposLista = Repositorio<GrupoModel>().Listar();
            // Leaves out only links not flagged TipoAcao.Excluir, the same filter ListarGrupos
            // uses. A group whose link is flagged for removal is therefore back in the combo.
            GruposListaSource.DataSource = _gruposLista.Except(_usuario.Grupos.Where(w => w.Acao != TipoAcao.Excluir).Select(s => s.Grupo)).ToList();
        }

        [ExcecaoAspect]
        protected virtual void GruposAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // The current item of GruposListaSource is the group selected in the combo.
            var grupo = GruposListaSource.Current as GrupoModel;
            if (grupo != null)
            {
                // This also finds a link flagged TipoAcao.Excluir. Example: a stored link to group
                // 3, removed and then added again, ends up as one entry with Acao TipoAcao.Nenhuma
                // rather than two entries.
                var grupoUsuario = _usuario.Grupos.SingleOrDefault(s => s.Grupo.Id == grupo.Id);
                if (grupoUsuario == null)
                {
                    grupoUsuario = new GrupoUsuarioModel {Usuario = _usuario, Grupo = grupo, Acao = TipoAcao.Incluir};
                    _usuario.Grupos.Add(grupoUsuario);
                }
                else
                {
                    grupoUsuario.Acao = TipoAcao.Nenhuma;
                }
                // Rebuilding both sources moves the group from the combo to the grid.
                ListarGrupos();
            }
        }

        [ExcecaoAspect]
        protected virtual void GruposAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var grupoViewModel = GruposViewSource.Current as GrupoUsuarioVinculoViewModel;
            if (grupoViewModel != null)
            {
                // A link added in this session is simply dropped. A stored link is kept and marked
                // Remover instead.
                if (grupoViewModel.Dados.Acao == TipoAcao.Incluir)
                {
                    _usuario.Grupos.Remove(grupoViewModel.Dados);
                }
                else
                {
                    grupoViewModel.Dados.Acao = TipoAcao.Excluir;
                }
                ListarGrupos();
            }
        }

        /// <summary>
        /// Rebuilds both group views from _usuario. Links marked Remover disappear from the grid
        /// and their groups return to the combo.
        /// </summary>
        private void ListarGrupos()
        {
            GruposViewSource.DataSource =
                _usuario.Grupos.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new GrupoUsuarioVinculoViewModel(s)).
                    ToList();
            // Except without a comparer uses GrupoModel's own equality. A group leaves the combo
            // only when the instance in _gruposLista equals the one on the link.
            GruposListaSource.DataSource = _gruposLista.Except(_usuario.Grupos.Where(w => w.Acao != TipoAcao.Excluir).Select(s => s.Grupo)).ToList();
        }

        [ExcecaoAspect]
        protected virtual void AutoresAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // The author currently chosen in autorControl1. When it is null, the click does
            // nothing.
            var autor = autorControl1.Autor;
            if (autor != null)
            {
                // The author is taken off autorControl1 before linking, so the same author cannot
                // be added twice.
                autorControl1.RemoverAutorSelecionado();

                var vinculoAtor = _usuario.Autores.SingleOrDefault(s => s.Autor.Id == autor.Id);
                if (vinculoAtor == null)
                {
                    // Built with the AutorUsuarioModel(autor, _usuario) constructor, unlike the
                    // initializer in AutorControl1OnAutorSelecionado. Acao and UsarApelido are
                    // therefore whatever that constructor sets.
                    vinculoAtor = new AutorUsuarioModel(autor, _usuario);
                    _usuario.Autores.Add(vinculoAtor);
                }
                else
                {
                    vinculoAtor.Acao = TipoAcao.Nenhuma;
                }
                ListarAutorias(_usuario.Autores.Where(w => w.Acao != TipoAcao.Excluir).ToList());
            }
        }

        [ExcecaoAspect]
        protected virtual void AutoresAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Several rows may be handled at once, and each one is staged the same way as a group
            // removal.
            var vinculoAtores = ObterLinhas<AutorUsuarioModel>(AutoresListaGridView, true);
            // A link flagged TipoAcao.Incluir never reached storage and is dropped. Any other link
            // stays on the model flagged TipoAcao.Excluir and disappears from the grid.
            foreach (var vinculoAtor in vinculoAtores)
            {
                if (vinculoAtor.Acao == TipoAcao.Incluir)
                {
                    _usuario.Autores.Remove(vinculoAtor);
                }
                else
                {
                    vinculoAtor.Acao = TipoAcao.Excluir;
                }
            }
            // The removed authors are given back to autorControl1 so they can be chosen again.
            autorControl1.AdicionarAutores(vinculoAtores.Select(s => s.Autor).ToList());
            // When no row was selected, the grid is left as it is.
            if (vinculoAtores.Any())
            {
                ListarAutorias(_usuario.Autores.Where(w => w.Acao != TipoAcao.Excluir));
            }
        }

        /// <summary>
        /// Every call replaces the grid's data with new AutorUsuarioViewModel wrappers. Three
        /// callers pass only links not flagged TipoAcao.Excluir, while Carregar(UsuarioModel) and
        /// Limpar pass the whole collection.
        /// </summary>
        private void ListarAutorias(IEnumerable<AutorUsuarioModel> autoriasLista)
        {
            // The input is turned into a list once, so the query passed in is run only one time.
            var autorias = autoriasLista.ToList();
            AutorUsuarioViewSource.DataSource =
                autorias.Select(s => new AutorUsuarioViewModel(s)).ToList();
        }

        /// <summary>
        /// Reachable only when editing, since only Carregar(UsuarioModel) shows AcoesTool.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The form closes only when ExcluirEntidade reports that the user was deleted.
            if (ExcluirEntidade(_usuario, true))
            {
                Sair(true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. GruposViewSource feeds the linked-groups grid, GruposListaSource
        /// feeds the group combo, and AutorUsuarioViewSource feeds the authors grid. AcoesTool
        /// starts hidden until an edit loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.VinculosPanel = new Panel();
            this.VinculosTabControl = new TabControl();
            this.GruposTabPage = new TabPage();
            this.GruposListaGridView = new DataGridView();
            this.grupoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.GruposViewSource = new BindingSource(this.components);
            this.GruposGrupoPanel = new Panel();
            this.GruposIncluirButton = new Button();
            this.GruposGrupoLabel = new Label();
            this.GruposGrupoComboBox = new ComboBox();
            this.GruposListaSource = new BindingSource(this.components);
            this.GruposAcoesTool = new ToolStrip();
            this.GruposAcoesIncluirToolButton = new ToolStripButton();
            this.GruposAcoesExcluirToolButton = new ToolStripButton();
            this.AutoresTabPage = new TabPage();
            this.AutoresListaGridView = new DataGridView();
            this.tipoAutorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.autorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.AutorUsuarioViewSource = new FonteDados();
            this.autorControl1 = new AutorControl();
            this.AutoresAcoesTool = new ToolStrip();
            this.AutoresAcoesIncluirToolButton = new ToolStripButton();
            this.AutoresAcoesExcluirToolButton = new ToolStripButton();
            this.EmailPanel = new Panel();
            this.EmailTextBox = new TextBoxEx();
            this.EmailLabel = new Label();
            this.CamposFlowPanel = new FlowLayoutPanel();
            this.LoginPanel = new Panel();
            this.LoginTextBox = new TextBoxEx();
            this.LoginLabel = new Label();
            this.AlterarSenhaPanel = new Panel();
            this.AlterarSenhaCheckBox = new CheckBox();
            this.SenhaPanel = new Panel();
            this.SenhaTextBox = new TextBoxEx();
            this.SenhaLabel = new Label();
            this.ConfirmarSenhaPanel = new Panel();
            this.ConfirmarSenhaTextBox = new TextBoxEx();
            this.ConfirmarSenhaLabel = new Label();
            this.ForcarTrocaSenhaPanel = new Panel();
            this.ForcarTrocaSenhaCheckBox = new CheckBox();
            this.NomePanel = new Panel();
            this.NomeTextBox = new TextBoxEx();
            this.NomeLabel = new Label();
            this.BotoesPanel = new Panel();
            this.AtivoCheckBox = new CheckBox();
            this.CancelarButton = new Button();
            this.OkButton = new Button();
            this.AcoesTool = new ToolStrip();
            this.AcoesExcluirToolButton = new ToolStripButton();
            this.AcoesSeparador1ToolItem = new ToolStripSeparator();
            this.VinculosPanel.SuspendLayout();
            this.VinculosTabControl.SuspendLayout();
            this.GruposTabPage.SuspendLayout();
            ((ISupportInitialize)(this.GruposListaGridView)).BeginInit();
            ((ISupportInitialize)(this.GruposViewSource)).BeginInit();
            this.GruposGrupoPanel.SuspendLayout();
            ((ISupportInitialize)(this.GruposListaSource)).BeginInit();
            this.GruposAcoesTool.SuspendLayout();
            this.AutoresTabPage.SuspendLayout();
            ((ISupportInitialize)(this.AutoresListaGridView)).BeginInit();
            ((ISupportInitialize)(this.AutorUsuarioViewSource)).BeginInit();
            this.AutoresAcoesTool.SuspendLayout();
            this.EmailPanel.SuspendLayout();
            this.CamposFlowPanel.SuspendLayout();
            this.LoginPanel.SuspendLayout();
            this.AlterarSenhaPanel.SuspendLayout();
            this.SenhaPanel.SuspendLayout();
            this.ConfirmarSenhaPanel.SuspendLayout();
            this.ForcarTrocaSenhaPanel.SuspendLayout();
            this.NomePanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.AcoesTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // VinculosPanel
            // 
            this.VinculosPanel.AutoSize = true;
            this.VinculosPanel.Controls.Add(this.VinculosTabControl);
            this.VinculosPanel.Dock = DockStyle.Fill;
            this.VinculosPanel.Location = new System.Drawing.Point(0, 118);
            this.VinculosPanel.Margin = new Padding(0);
            this.VinculosPanel.Name = "VinculosPanel";
            this.VinculosPanel.Size = new System.Drawing.Size(713, 296);
            this.VinculosPanel.TabIndex = 8;
            // 
            // VinculosTabControl
            // 
            this.VinculosTabControl.Controls.Add(this.GruposTabPage);
            this.VinculosTabControl.Controls.Add(this.AutoresTabPage);
            this.VinculosTabControl.Dock = DockStyle.Fill;
            this.VinculosTabControl.Location = new System.Drawing.Point(0, 0);
            this.VinculosTabControl.Name = "VinculosTabControl";
            this.VinculosTabControl.SelectedIndex = 0;
            this.VinculosTabControl.Size = new System.Drawing.Size(713, 296);
            this.VinculosTabControl.TabIndex = 4;
            // 
            // GruposTabPage
            // 
            this.GruposTabPage.Controls.Add(this.GruposListaGridView);
            this.GruposTabPage.Controls.Add(this.GruposGrupoPanel);
            this.GruposTabPage.Controls.Add(this.GruposAcoesTool);
            this.GruposTabPage.Location = new System.Drawing.Point(4, 22);
            this.GruposTabPage.Name = "GruposTabPage";
            this.GruposTabPage.Padding = new Padding(3);
            this.GruposTabPage.Size = new System.Drawing.Size(705, 270);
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
            this.GruposListaGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.grupoDataGridViewTextBoxColumn});
            this.GruposListaGridView.DataSource = this.GruposViewSource;
            this.GruposListaGridView.Dock = DockStyle.Fill;
            this.GruposListaGridView.Location = new System.Drawing.Point(3, 45);
            this.GruposListaGridView.Name = "GruposListaGridView";
            this.GruposListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            this.GruposListaGridView.Size = new System.Drawing.Size(662, 222);
            this.GruposListaGridView.TabIndex = 2;
            // 
            // grupoDataGridViewTextBoxColumn
            // 
            this.grupoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.grupoDataGridViewTextBoxColumn.DataPropertyName = "Grupo";
            this.grupoDataGridViewTextBoxColumn.HeaderText = "Grupo";
            this.grupoDataGridViewTextBoxColumn.Name = "grupoDataGridViewTextBoxColumn";
            this.grupoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // GruposViewSource
            // 
            this.GruposViewSource.AllowNew = false;
            this.GruposViewSource.DataSource = typeof(GrupoUsuarioVinculoViewModel);
            // 
            // GruposGrupoPanel
            // 
            this.GruposGrupoPanel.AutoSize = true;
            this.GruposGrupoPanel.Controls.Add(this.GruposIncluirButton);
            this.GruposGrupoPanel.Controls.Add(this.GruposGrupoLabel);
            this.GruposGrupoPanel.Controls.Add(this.GruposGrupoComboBox);
            this.GruposGrupoPanel.Dock = DockStyle.Top;
            this.GruposGrupoPanel.Location = new System.Drawing.Point(3, 3);
            this.GruposGrupoPanel.Margin = new Padding(0);
            this.GruposGrupoPanel.Name = "GruposGrupoPanel";
            this.GruposGrupoPanel.Size = new System.Drawing.Size(662, 42);
            this.GruposGrupoPanel.TabIndex = 0;
            // 
            // GruposIncluirButton
            // 
            this.GruposIncluirButton.AccessibleDescription = "Incluir grupo";
            this.GruposIncluirButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.GruposIncluirButton.Location = new System.Drawing.Point(635, 16);
            this.GruposIncluirButton.Name = "GruposIncluirButton";
            this.GruposIncluirButton.Size = new System.Drawing.Size(24, 23);
            this.GruposIncluirButton.TabIndex = 2;
            this.GruposIncluirButton.Text = "...";
            this.GruposIncluirButton.UseVisualStyleBackColor = true;
            this.GruposIncluirButton.Click += new EventHandler(this.GruposIncluirButtonClick);
            // 
            // GruposGrupoLabel
            // 
            this.GruposGrupoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.GruposGrupoLabel.AutoSize = true;
            this.GruposGrupoLabel.Location = new System.Drawing.Point(366, 2);
            this.GruposGrupoLabel.Name = "GruposGrupoLabel";
            this.GruposGrupoLabel.Size = new System.Drawing.Size(36, 13);
            this.GruposGrupoLabel.TabIndex = 0;
            this.GruposGrupoLabel.Text = "Grupo";
            // 
            // GruposGrupoComboBox
            // 
            this.GruposGrupoComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.GruposGrupoComboBox.DataSource = this.GruposListaSource;
            this.GruposGrupoComboBox.DisplayMember = "Nome";
            this.GruposGrupoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GruposGrupoComboBox.FormattingEnabled = true;
            this.GruposGrupoComboBox.Location = new System.Drawing.Point(369, 18);
            this.GruposGrupoComboBox.Name = "GruposGrupoComboBox";
            this.GruposGrupoComboBox.Size = new System.Drawing.Size(260, 21);
            this.GruposGrupoComboBox.TabIndex = 1;
            this.GruposGrupoComboBox.ValueMember = "Id";
            // 
            // GruposListaSource
            // 
            this.GruposListaSource.DataSource = typeof(GrupoModel);
            // 
            // GruposAcoesTool
            // 
            this.GruposAcoesTool.Dock = DockStyle.Right;
            this.GruposAcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            this.GruposAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.GruposAcoesTool.Items.AddRange(new ToolStripItem[] {
            this.GruposAcoesIncluirToolButton,
            this.GruposAcoesExcluirToolButton});
            this.GruposAcoesTool.Location = new System.Drawing.Point(665, 3);
            this.GruposAcoesTool.Name = "GruposAcoesTool";
            this.GruposAcoesTool.Size = new System.Drawing.Size(37, 264);
            this.GruposAcoesTool.TabIndex = 1;
            this.GruposAcoesTool.TabStop = true;
            // 
            // GruposAcoesIncluirToolButton
            // 
            this.GruposAcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.GruposAcoesIncluirToolButton.Image = Resources.IconeIncluir;
            this.GruposAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GruposAcoesIncluirToolButton.Name = "GruposAcoesIncluirToolButton";
            this.GruposAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.GruposAcoesIncluirToolButton.Text = "Incluir";
            this.GruposAcoesIncluirToolButton.Click += new EventHandler(this.GruposAcoesIncluirToolButtonClick);
            // 
            // GruposAcoesExcluirToolButton
            // 
            this.GruposAcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.GruposAcoesExcluirToolButton.Image = Resources.IconeExcluir;
            this.GruposAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GruposAcoesExcluirToolButton.Name = "GruposAcoesExcluirToolButton";
            this.GruposAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.GruposAcoesExcluirToolButton.Text = "Excluir";
            this.GruposAcoesExcluirToolButton.Click += new EventHandler(this.GruposAcoesExcluirToolButtonClick);
            // 
            // AutoresTabPage
            // 
            this.AutoresTabPage.Controls.Add(this.AutoresListaGridView);
            this.AutoresTabPage.Controls.Add(this.autorControl1);
            this.AutoresTabPage.Controls.Add(this.AutoresAcoesTool);
            this.AutoresTabPage.Location = new System.Drawing.Point(4, 22);
            this.AutoresTabPage.Name = "AutoresTabPage";
            this.AutoresTabPage.Padding = new Padding(3);
            this.AutoresTabPage.Size = new System.Drawing.Size(705, 270);
            this.AutoresTabPage.TabIndex = 1;
            this.AutoresTabPage.Text = "Autores";
            this.AutoresTabPage.UseVisualStyleBackColor = true;
            // 
            // AutoresListaGridView
            // 
            this.AutoresListaGridView.AccessibleDescription = "Grupos";
            this.AutoresListaGridView.AccessibleName = "Tabela";
            this.AutoresListaGridView.AccessibleRole = AccessibleRole.None;
            this.AutoresListaGridView.AutoGenerateColumns = false;
            this.AutoresListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AutoresListaGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.tipoAutorDataGridViewTextBoxColumn,
            this.autorDataGridViewTextBoxColumn});
            this.AutoresListaGridView.DataSource = this.AutorUsuarioViewSource;
            this.AutoresListaGridView.Dock = DockStyle.Fill;
            this.AutoresListaGridView.Location = new System.Drawing.Point(3, 41);
            this.AutoresListaGridView.Name = "AutoresListaGridView";
            this.AutoresListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            this.AutoresListaGridView.Size = new System.Drawing.Size(662, 226);
            this.AutoresListaGridView.TabIndex = 2;
            // 
            // tipoAutorDataGridViewTextBoxColumn
            // 
            this.tipoAutorDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoAutorDataGridViewTextBoxColumn.DataPropertyName = "TipoAutor";
            this.tipoAutorDataGridViewTextBoxColumn.HeaderText = "Autor";
            this.tipoAutorDataGridViewTextBoxColumn.Name = "tipoAutorDataGridViewTextBoxColumn";
            this.tipoAutorDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoAutorDataGridViewTextBoxColumn.Width = 57;
            // 
            // autorDataGridViewTextBoxColumn
            // 
            this.autorDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.autorDataGridViewTextBoxColumn.DataPropertyName = "Autor";
            this.autorDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.autorDataGridViewTextBoxColumn.Name = "autorDataGridViewTextBoxColumn";
            this.autorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // AutorUsuarioViewSource
            // 
            this.AutorUsuarioViewSource.DataSource = typeof(AutorUsuarioViewModel);
            // 
            // autorControl1
            // 
            this.autorControl1.AutoSize = true;
            this.autorControl1.Dock = DockStyle.Top;
            this.autorControl1.Location = new System.Drawing.Point(3, 3);
            this.autorControl1.Margin = new Padding(0);
            this.autorControl1.MinimumSize = new System.Drawing.Size(400, 0);
            this.autorControl1.MostrarCadastro = false;
            this.autorControl1.MostrarIniciativas = false;
            this.autorControl1.MostrarIniciativaTodas = true;
            this.autorControl1.MostrarTodos = false;
            this.autorControl1.Name = "autorControl1";
            this.autorControl1.SelecionarAutomaticamentePrimeiro = true;
            this.autorControl1.Size = new System.Drawing.Size(662, 38);
            this.autorControl1.TabIndex = 3;
            this.autorControl1.TextoAutor = "Autor";
            // 
            // AutoresAcoesTool
            // 
            this.AutoresAcoesTool.Dock = DockStyle.Right;
            this.AutoresAcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            this.AutoresAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AutoresAcoesTool.Items.AddRange(new ToolStripItem[] {
            this.AutoresAcoesIncluirToolButton,
            this.AutoresAcoesExcluirToolButton});
            this.AutoresAcoesTool.Location = new System.Drawing.Point(665, 3);
            this.AutoresAcoesTool.Name = "AutoresAcoesTool";
            this.AutoresAcoesTool.Size = new System.Drawing.Size(37, 264);
            this.AutoresAcoesTool.TabIndex = 1;
            this.AutoresAcoesTool.TabStop = true;
            // 
            // AutoresAcoesIncluirToolButton
            // 
            this.AutoresAcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AutoresAcoesIncluirToolButton.Image = Resources.IconeIncluir;
            this.AutoresAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoresAcoesIncluirToolButton.Name = "AutoresAcoesIncluirToolButton";
            this.AutoresAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AutoresAcoesIncluirToolButton.Text = "Incluir";
            this.AutoresAcoesIncluirToolButton.Click += new EventHandler(this.AutoresAcoesIncluirToolButtonClick);
            // 
            // AutoresAcoesExcluirToolButton
            // 
            this.AutoresAcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AutoresAcoesExcluirToolButton.Image = Resources.IconeExcluir;
            this.AutoresAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoresAcoesExcluirToolButton.Name = "AutoresAcoesExcluirToolButton";
            this.AutoresAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.AutoresAcoesExcluirToolButton.Text = "Excluir";
            this.AutoresAcoesExcluirToolButton.Click += new EventHandler(this.AutoresAcoesExcluirToolButtonClick);
            // 
            // EmailPanel
            // 
            this.EmailPanel.AutoSize = true;
            this.EmailPanel.Controls.Add(this.EmailTextBox);
            this.EmailPanel.Controls.Add(this.EmailLabel);
            this.EmailPanel.Dock = DockStyle.Top;
            this.EmailPanel.Location = new System.Drawing.Point(0, 79);
            this.EmailPanel.Margin = new Padding(0);
            this.EmailPanel.Name = "EmailPanel";
            this.EmailPanel.Size = new System.Drawing.Size(713, 39);
            this.EmailPanel.TabIndex = 3;
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.AccessibleName = "Email";
            this.EmailTextBox.BaseText = "";
            this.EmailTextBox.Location = new System.Drawing.Point(6, 16);
            this.EmailTextBox.MaxLength = 60;
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Required = false;
            this.EmailTextBox.Size = new System.Drawing.Size(448, 20);
            this.EmailTextBox.TabIndex = 2;
            // 
            // EmailLabel
            // 
            this.EmailLabel.AutoSize = true;
            this.EmailLabel.Location = new System.Drawing.Point(3, 0);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(32, 13);
            this.EmailLabel.TabIndex = 1;
            this.EmailLabel.Text = "Email";
            // 
            // CamposFlowPanel
            // 
            this.CamposFlowPanel.AutoSize = true;
            this.CamposFlowPanel.Controls.Add(this.LoginPanel);
            this.CamposFlowPanel.Controls.Add(this.AlterarSenhaPanel);
            this.CamposFlowPanel.Controls.Add(this.SenhaPanel);
            this.CamposFlowPanel.Controls.Add(this.ConfirmarSenhaPanel);
            this.CamposFlowPanel.Controls.Add(this.ForcarTrocaSenhaPanel);
            this.CamposFlowPanel.Dock = DockStyle.Top;
            this.CamposFlowPanel.Location = new System.Drawing.Point(0, 39);
            this.CamposFlowPanel.Margin = new Padding(0);
            this.CamposFlowPanel.Name = "CamposFlowPanel";
            this.CamposFlowPanel.Size = new System.Drawing.Size(713, 40);
            this.CamposFlowPanel.TabIndex = 2;
            // 
            // LoginPanel
            // 
            this.LoginPanel.AutoSize = true;
            this.LoginPanel.Controls.Add(this.LoginTextBox);
            this.LoginPanel.Controls.Add(this.LoginLabel);
            this.LoginPanel.Location = new System.Drawing.Point(0, 0);
            this.LoginPanel.Margin = new Padding(0);
            this.LoginPanel.Name = "LoginPanel";
            this.LoginPanel.Size = new System.Drawing.Size(194, 40);
            this.LoginPanel.TabIndex = 0;
            // 
            // LoginTextBox
            // 
            this.LoginTextBox.AccessibleName = "Login";
            this.LoginTextBox.BaseText = "";
            this.LoginTextBox.Location = new System.Drawing.Point(6, 17);
            this.LoginTextBox.MaxLength = 35;
            this.LoginTextBox.Name = "LoginTextBox";
            this.LoginTextBox.Required = true;
            this.LoginTextBox.Size = new System.Drawing.Size(185, 20);
            this.LoginTextBox.TabIndex = 1;
            // 
            // LoginLabel
            // 
            this.LoginLabel.AutoSize = true;
            this.LoginLabel.Location = new System.Drawing.Point(3, 2);
            this.LoginLabel.Name = "LoginLabel";
            this.LoginLabel.Size = new System.Drawing.Size(33, 13);
            this.LoginLabel.TabIndex = 0;
            this.LoginLabel.Text = "Login";
            // 
            // AlterarSenhaPanel
            // 
            this.AlterarSenhaPanel.Controls.Add(this.AlterarSenhaCheckBox);
            this.AlterarSenhaPanel.Location = new System.Drawing.Point(194, 0);
            this.AlterarSenhaPanel.Margin = new Padding(0);
            this.AlterarSenhaPanel.Name = "AlterarSenhaPanel";
            this.AlterarSenhaPanel.Size = new System.Drawing.Size(98, 40);
            this.AlterarSenhaPanel.TabIndex = 1;
            // 
            // AlterarSenhaCheckBox
            // 
            this.AlterarSenhaCheckBox.AutoSize = true;
            this.AlterarSenhaCheckBox.Location = new System.Drawing.Point(7, 20);
            this.AlterarSenhaCheckBox.Name = "AlterarSenhaCheckBox";
            this.AlterarSenhaCheckBox.Size = new System.Drawing.Size(88, 17);
            this.AlterarSenhaCheckBox.TabIndex = 0;
            this.AlterarSenhaCheckBox.Text = "Alterar senha";
            this.AlterarSenhaCheckBox.UseVisualStyleBackColor = true;
            this.AlterarSenhaCheckBox.CheckedChanged += new EventHandler(this.AlterarSenhaCheckBoxChanged);
            // 
            // SenhaPanel
            // 
            this.SenhaPanel.AutoSize = true;
            this.SenhaPanel.Controls.Add(this.SenhaTextBox);
            this.SenhaPanel.Controls.Add(this.SenhaLabel);
            this.SenhaPanel.Location = new System.Drawing.Point(292, 0);
            this.SenhaPanel.Margin = new Padding(0);
            this.SenhaPanel.Name = "SenhaPanel";
            this.SenhaPanel.Size = new System.Drawing.Size(115, 40);
            this.SenhaPanel.TabIndex = 2;
            // 
            // SenhaTextBox
            // 
            this.SenhaTextBox.AccessibleName = "Senha";
            this.SenhaTextBox.BaseText = "";
            this.SenhaTextBox.Location = new System.Drawing.Point(3, 17);
            this.SenhaTextBox.MaxLength = 25;
            this.SenhaTextBox.Name = "SenhaTextBox";
            this.SenhaTextBox.Required = false;
            this.SenhaTextBox.Size = new System.Drawing.Size(109, 20);
            this.SenhaTextBox.TabIndex = 1;
            this.SenhaTextBox.UseSystemPasswordChar = true;
            // 
            // SenhaLabel
            // 
            this.SenhaLabel.AutoSize = true;
            this.SenhaLabel.Location = new System.Drawing.Point(5, 2);
            this.SenhaLabel.Name = "SenhaLabel";
            this.SenhaLabel.Size = new System.Drawing.Size(38, 13);
            this.SenhaLabel.TabIndex = 0;
            this.SenhaLabel.Text = "Senha";
            // 
            // ConfirmarSenhaPanel
            // 
            this.ConfirmarSenhaPanel.AutoSize = true;
            this.ConfirmarSenhaPanel.Controls.Add(this.ConfirmarSenhaTextBox);
            this.ConfirmarSenhaPanel.Controls.Add(this.ConfirmarSenhaLabel);
            this.ConfirmarSenhaPanel.Location = new System.Drawing.Point(407, 0);
            this.ConfirmarSenhaPanel.Margin = new Padding(0);
            this.ConfirmarSenhaPanel.Name = "ConfirmarSenhaPanel";
            this.ConfirmarSenhaPanel.Size = new System.Drawing.Size(112, 40);
            this.ConfirmarSenhaPanel.TabIndex = 3;
            // 
            // ConfirmarSenhaTextBox
            // 
            this.ConfirmarSenhaTextBox.AccessibleName = "Confirmar Senha";
            this.ConfirmarSenhaTextBox.BaseText = "";
            this.ConfirmarSenhaTextBox.Location = new System.Drawing.Point(3, 17);
            this.ConfirmarSenhaTextBox.MaxLength = 25;
            this.ConfirmarSenhaTextBox.Name = "ConfirmarSenhaTextBox";
            this.ConfirmarSenhaTextBox.Required = false;
            this.ConfirmarSenhaTextBox.Size = new System.Drawing.Size(106, 20);
            this.ConfirmarSenhaTextBox.TabIndex = 1;
            this.ConfirmarSenhaTextBox.UseSystemPasswordChar = true;
            // 
            // ConfirmarSenhaLabel
            // 
            this.ConfirmarSenhaLabel.AutoSize = true;
            this.ConfirmarSenhaLabel.Location = new System.Drawing.Point(5, 2);
            this.ConfirmarSenhaLabel.Name = "ConfirmarSenhaLabel";
            this.ConfirmarSenhaLabel.Size = new System.Drawing.Size(83, 13);
            this.ConfirmarSenhaLabel.TabIndex = 0;
            this.ConfirmarSenhaLabel.Text = "Confirmar senha";
            // 
            // ForcarTrocaSenhaPanel
            // 
            this.ForcarTrocaSenhaPanel.AutoSize = true;
            this.ForcarTrocaSenhaPanel.Controls.Add(this.ForcarTrocaSenhaCheckBox);
            this.ForcarTrocaSenhaPanel.Location = new System.Drawing.Point(519, 0);
            this.ForcarTrocaSenhaPanel.Margin = new Padding(0);
            this.ForcarTrocaSenhaPanel.Name = "ForcarTrocaSenhaPanel";
            this.ForcarTrocaSenhaPanel.Size = new System.Drawing.Size(136, 40);
            this.ForcarTrocaSenhaPanel.TabIndex = 4;
            // 
            // ForcarTrocaSenhaCheckBox
            // 
            this.ForcarTrocaSenhaCheckBox.AutoSize = true;
            this.ForcarTrocaSenhaCheckBox.Location = new System.Drawing.Point(3, 20);
            this.ForcarTrocaSenhaCheckBox.Name = "ForcarTrocaSenhaCheckBox";
            this.ForcarTrocaSenhaCheckBox.Size = new System.Drawing.Size(130, 17);
            this.ForcarTrocaSenhaCheckBox.TabIndex = 0;
            this.ForcarTrocaSenhaCheckBox.Text = "Forçar troca de senha";
            this.ForcarTrocaSenhaCheckBox.UseVisualStyleBackColor = true;
            // 
            // NomePanel
            // 
            this.NomePanel.AutoSize = true;
            this.NomePanel.Controls.Add(this.NomeTextBox);
            this.NomePanel.Controls.Add(this.NomeLabel);
            this.NomePanel.Dock = DockStyle.Top;
            this.NomePanel.Location = new System.Drawing.Point(0, 0);
            this.NomePanel.Margin = new Padding(0);
            this.NomePanel.Name = "NomePanel";
            this.NomePanel.Size = new System.Drawing.Size(713, 39);
            this.NomePanel.TabIndex = 1;
            // 
            // NomeTextBox
            // 
            this.NomeTextBox.AccessibleName = "Nome";
            this.NomeTextBox.BaseText = "";
            this.NomeTextBox.Location = new System.Drawing.Point(6, 16);
            this.NomeTextBox.MaxLength = 60;
            this.NomeTextBox.Name = "NomeTextBox";
            this.NomeTextBox.Required = true;
            this.NomeTextBox.Size = new System.Drawing.Size(370, 20);
            this.NomeTextBox.TabIndex = 2;
            // 
            // NomeLabel
            // 
            this.NomeLabel.AutoSize = true;
            this.NomeLabel.Location = new System.Drawing.Point(3, 0);
            this.NomeLabel.Name = "NomeLabel";
            this.NomeLabel.Size = new System.Drawing.Size(35, 13);
            this.NomeLabel.TabIndex = 1;
            this.NomeLabel.Text = "Nome";
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.AtivoCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = DockStyle.Bottom;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 414);
            this.BotoesPanel.Margin = new Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(713, 32);
            this.BotoesPanel.TabIndex = 5;
            // 
            // AtivoCheckBox
            // 
            this.AtivoCheckBox.AutoSize = true;
            this.AtivoCheckBox.Location = new System.Drawing.Point(6, 10);
            this.AtivoCheckBox.Name = "AtivoCheckBox";
            this.AtivoCheckBox.Size = new System.Drawing.Size(50, 17);
            this.AtivoCheckBox.TabIndex = 0;
            this.AtivoCheckBox.Text = "Ativo";
            this.AtivoCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CancelarButton.Location = new System.Drawing.Point(550, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.OkButton.Location = new System.Drawing.Point(631, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem});
            this.AcoesTool.Location = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(647, 39);
            this.AcoesTool.TabIndex = 0;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Visible = false;
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.VinculosPanel);
            this.Controls.Add(this.EmailPanel);
            this.Controls.Add(this.CamposFlowPanel);
            this.Controls.Add(this.NomePanel);
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(647, 446);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(713, 446);
            this.Load += new EventHandler(this.CadastrarControlLoad);
            this.VinculosPanel.ResumeLayout(false);
            this.VinculosTabControl.ResumeLayout(false);
            this.GruposTabPage.ResumeLayout(false);
            this.GruposTabPage.PerformLayout();
            ((ISupportInitialize)(this.GruposListaGridView)).EndInit();
            ((ISupportInitialize)(this.GruposViewSource)).EndInit();
            this.GruposGrupoPanel.ResumeLayout(false);
            this.GruposGrupoPanel.PerformLayout();
            ((ISupportInitialize)(this.GruposListaSource)).EndInit();
            this.GruposAcoesTool.ResumeLayout(false);
            this.GruposAcoesTool.PerformLayout();
            this.AutoresTabPage.ResumeLayout(false);
            this.AutoresTabPage.PerformLayout();
            ((ISupportInitialize)(this.AutoresListaGridView)).EndInit();
            ((ISupportInitialize)(this.AutorUsuarioViewSource)).EndInit();
            this.AutoresAcoesTool.ResumeLayout(false);
            this.AutoresAcoesTool.PerformLayout();
            this.EmailPanel.ResumeLayout(false);
            this.EmailPanel.PerformLayout();
            this.CamposFlowPanel.ResumeLayout(false);
            this.CamposFlowPanel.PerformLayout();
            this.LoginPanel.ResumeLayout(false);
            this.LoginPanel.PerformLayout();
            this.AlterarSenhaPanel.ResumeLayout(false);
            this.AlterarSenhaPanel.PerformLayout();
            this.SenhaPanel.ResumeLayout(false);
            this.SenhaPanel.PerformLayout();
            this.ConfirmarSenhaPanel.ResumeLayout(false);
            this.ConfirmarSenhaPanel.PerformLayout();
            this.ForcarTrocaSenhaPanel.ResumeLayout(false);
            this.ForcarTrocaSenhaPanel.PerformLayout();
            this.NomePanel.ResumeLayout(false);
            this.NomePanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
