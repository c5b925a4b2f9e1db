/*
 * Main screen of the desktop client, which holds the header logos, the coat-of-arms picture, the
 * client name, a per-user menu strip and a row of notification link labels. When the control
 * loads, PrincipalControlLoad adds the version to the parent form's title and posts Login. Login
 * signs the user in through the Windows user name or through LoginView, then builds the menu and
 * starts NotificacoesWorker, which starts the timers that re-run the notification queries.
 * Usuario, Configuracao2 and Session are shared state that most methods read. SairMenuItemClick
 * restores the menu cached by Carregar and either shows the login again or closes the parent form.
 */
#region

using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NHibernate;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Repositorios;

#endregion

namespace Cydebex.Siscam.Desktop.Views
{
    /// <summary>
    /// Fills its parent through Dock. Carregar must run before the Load event's Login, because
    /// Login, Sair and CarregarColab read Configuracao2 and _colab, which Carregar assigns.
    /// </summary>
    public class PrincipalView : BaseView
    {
        #region Constructors

        /// <summary>
        /// Keeps the menu's font family and takes only its size from
        /// RegistroConfiguracoes.TamanhoFonte. The two logo files and the company name are read
        /// once, here, and are not read again on a later login.
        /// </summary>
        public PrincipalView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            Dock = DockStyle.Fill;

            PrincipalMenu.Font = new Font(PrincipalMenu.Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            // The path is relative to the startup folder's parent, so a startup folder X\bin gives
            // X\Logo.png. When the file is missing, the designer's embedded resource stays in
            // place.
            string caminhoImagemTmp = Path.Combine(System.Windows.Forms.Application.StartupPath, @"..\Logo.png");
            if (File.Exists(caminhoImagemTmp))
                LogoCydebex.Image = new Bitmap(caminhoImagemTmp);

            caminhoImagemTmp = Path.Combine(System.Windows.Forms.Application.StartupPath, @"..\LogoSiscam.png");
            if (File.Exists(caminhoImagemTmp))
                LogoSistema.Image = new Bitmap(caminhoImagemTmp);

            // Replaces the designer text of the Ajuda menu's company entry with the configured
            // company name. CydebexInformaticaMenuItemClick opens ConfiguracaoLocal.Site from the
            // same configuration.
            CydebexInformaticaMenuItem.Text = ConfiguracaoLocal.Empresa;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Full path of the executable that Carregar found, or null when neither candidate folder
        /// has it. CarregarColab launches the program only when this is set.
        /// </summary>
        private string _colab;

        #endregion

        #region Methods

        /// <summary>
        /// Shows the image of whatever Brasao the service locator returns at the time of the call.
        /// AlterarBrasao rebinds that factory, so calling this again afterwards picks up the new
        /// image. If a failure occurs, it is logged and the picture box keeps its previous image.
        /// </summary>
        protected virtual void CarregarBrasao()
        {
            try
            {
                var brasao = ServiceLocator.Get<Brasao>();
                BrasaoPictureBox.Image = brasao.Imagem;
            }
            catch (Exception exception)
            {
                Logger.Current.GravarLog(exception, "PrincipalView", "CarregarBrasao");
            }
        }

        /// <summary>
        /// Both candidate paths are relative, so File.Exists resolves them against the process's
        /// current directory, and the first folder that holds the executable wins. The menu items
        /// present at the end of this method are cached for SairMenuItemClick to restore.
        /// </summary>
        public override void Carregar()
        {
            var colabPath = new List<string>
                                       {
                                           @"..\Cydebex.Colab",
                                           @"..\Colab"
                                       };
            // Cleared first so that a call that finds no executable does not keep the path from an
            // earlier call.
            _colab = null;
            foreach (var caminho in colabPath)
            {
                var colab = Path.Combine(caminho, "Cydebex.Colab.exe");
                if (File.Exists(colab))
                {
                    _colab = colab;
                    break;
                }
            }

            // ParentForm is null when the control is not yet placed on a form, and in that case no
            // logout hook is added. Each call adds one more handler.
            if (ParentForm != null)
                ParentForm.FormClosing += (sender, args) =>
                    {
                        Permissao.Logout();
                    };

            // Must be assigned before the login runs, because Login reads
            // LoginIntegradoActiveDirectory and CarregarColab reads ColabDns from it.
            Configuracao2 = ServiceLocator.Get<Configuracao2>();

            ClienteLabel.Text = Configuracao2.ClienteNome;

            CarregarBrasao();
            // Runs before any login adds module, Favoritos or Sistema menus, so the cache built
            // below holds only the items present at this point.
            base.Carregar();

            // Cache os itens originais
            foreach (ToolStripMenuItem menu in PrincipalMenu.Items)
                _menuItems.Add(menu);
        }

        /// <summary>
        /// Runs a first notification check as soon as the control loads. This can happen before
        /// anyone has logged in, which is why the worker guards against a null Usuario.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            NotificacoesWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Counts internal protocols that were sent but not yet received and whose document type is
        /// assigned to one of the user's entities for ProtocoloInterno. The first call comes from
        /// the worker thread and later calls come from ProtocoloInternoTimer every 30 s. For that
        /// reason every label change goes through Invoke.
        /// </summary>
        private void NotificacaoProtocoloInternoPendente(object sender, EventArgs args)
        {
            try
            {
                var entidades = Usuario.Entidades();
                // Materialised with ToList so that the count query below filters against a fixed
                // list of document types.
                List<TipoDocumentoModel> tiposPermitidos =
                    Consultar<AtribuicaoModel>()
                        .Where(w => w.TipoAtribuicao == TipoAtribuicao.ProtocoloInterno)
                        .Where(w => entidades.Contains(w.Entidade))
                        .Select(s => s.TipoDocumento)
                        .ToList();
                int protocolosNaoRecebidos = Consultar<ProtocoloInternoModel>()
                    .Where(w => w.Tipo == TipoProtocoloInternoDados.Interno).Where(
                        w => w.Status == StatusProcotoloInterno.Enviado && w.DataRecebimento == null).Where(
                            w => tiposPermitidos.Contains(w.TipoDocumento)).Count();
                if (protocolosNaoRecebidos > 0)
                {
                    Invoke(new Action(() =>
                                                    {
                                                        // Tag holds the last count shown and is null on the
                                                        // first display, so the first count never raises a
                                                        // balloon. A balloon appears only when the count
                                                        // rises: going from 3 to 5 raises one, while going
                                                        // from 5 to 4 only updates the label to 4.
                                                        if (NotificacaoProtocolosPendentesLabel.Tag != null)
                                                        {
                                                            if (
                                                                ((int?)
                                                                    NotificacaoProtocolosPendentesLabel.Tag <
                                                                 protocolosNaoRecebidos))
                                                            {
                                                                ShowNotifyIconBalloonTip(ToolTipIcon.Info,
                                                                                         "Novo protocolo interno enviado!");
                                                            }
                                                        }
                                                        NotificacaoProtocolosPendentesLabel.Text = protocolosNaoRecebidos +
                                                                                                   " PROTOCOLOS NÃO RECEBIDOS!";
                                                        // Stored as a boxed int so that the unboxing cast to
                                                        // int? above reads it on the next tick.
                                                        NotificacaoProtocolosPendentesLabel.Tag = protocolosNaoRecebidos;
                                                        NotificacaoProtocolosPendentesLabel.Visible = true;
                                                    }));
                }
                else
                {
                    Invoke(new Action(() =>
                                                    {
                                                        NotificacaoProtocolosPendentesLabel.Visible = false;
                                                    }));
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Counts the user's unread notifications, meaning those with no DataVisualizacao, and
        /// shows the count on NotificacaoGeralLabel. It runs first on the worker thread and then
        /// every 10 s from NotificacaoGeralTimer. Balloons are raised only for notifications not
        /// yet marked Exibida, and only when the count differs from the one last shown.
        /// </summary>
        private void ExibeNotificacaoUsuarioLogado(object sender, EventArgs args)
        {
            try
            {
                var notificacoes =
                    Consultar<NotificacaoModel>()
                        .Where(w => w.UsuarioDestinatario.Id == Usuario.Id)
                        .Where(w => w.DataVisualizacao == null)
                        .ToList();
                int quantidadeNotificaoes = notificacoes.Count;
                if (quantidadeNotificaoes > 0)
                {
                    Invoke(new Action(() =>
                                                    {
                                                        // On the first display Tag is null, so only the
                                                        // label is set and no notification is marked
                                                        // Exibida. Those notifications get their balloon
                                                        // when the count next changes in either direction.
                                                        // For example, if Tag is 2 and the count is now 3
                                                        // with one unshown notification, one balloon is
                                                        // raised and that notification is marked.
                                                        if (NotificacaoGeralLabel.Tag != null)
                                                        {
                                                            if ((int?)NotificacaoGeralLabel.Tag != quantidadeNotificaoes)
                                                            {
                                                                // Each notification is saved inside one
                                                                // UnidadeTrabalho over Session, followed by a single
                                                                // unidade.Salvar and a Session flush. The inner
                                                                // catch lets the label update below run even when
                                                                // saving fails.
                                                                using (var unidade = new UnidadeTrabalho(Session))
                                                                {
                                                                    try
                                                                    {
                                                                        notificacoes.Where(w => !w.Exibida).ToList().ForEach(
                                                                            notificacao =>
                                                                            {
                                                                                // Text taken from the linked document when there is
                                                                                // one, and from Detalhes otherwise, shown as
                                                                                // "Titulo: text".
                                                                                string msg =
                                                                                    (notificacao.Documento != null
                                                                                        ? notificacao.Documento?
                                                                                              .DescricaoCompleta
                                                                                        : notificacao.Detalhes);
                                                                                string msgFull = notificacao.Titulo + ": " +
                                                                                                 msg;

                                                                                // Marked before saving so that later ticks skip this
                                                                                // notification, even though it still counts as
                                                                                // unread until it is viewed.
                                                                                notificacao.Exibida = true;
                                                                                Salvar(notificacao);

                                                                                ShowNotifyIconBalloonTip(ToolTipIcon.Info,
                                                                                                         msgFull);
                                                                            });

                                                                        unidade.Salvar();
                                                                        Session.Flush();
                                                                    }
                                                                    catch (Exception)
                                                                    {
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        NotificacaoGeralLabel.Text = quantidadeNotificaoes +
                                                                                     " NOTIFICAÇÕES NÃO LIDAS!";
                                                        NotificacaoGeralLabel.Tag = quantidadeNotificaoes;
                                                        NotificacaoGeralLabel.Visible = true;
                                                    }));
                }
                else
                {
                    Invoke(new Action(() =>
                                                    {
                                                        NotificacaoGeralLabel.Visible = false;
                                                    }));
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The arguments are "login@ColabDns" followed by Usuario.Senha, separated by a space. A
        /// user with login jo and ColabDns h gives "jo@h" plus the password. Nothing is started
        /// when Carregar found no executable.
        /// </summary>
        private void CarregarColab()
        {
            if (!string.IsNullOrEmpty(_colab))
                Process.Start(_colab, string.Format(@"{0}@{1} {2}", Usuario.Login, Configuracao2.ColabDns, Usuario.Senha));
        }

        /// <summary>
        /// Looks up the user whose login equals the Windows user name. When one is found, it runs
        /// the same post-login steps as the dialog branch of Login and also registers that user in
        /// the service locator for the scope. Returns false when there is no match, so that Login
        /// falls back to the dialog.
        /// </summary>
        private bool AutenticarUsuarioDoDominio()
        {
            Usuario = Repositorio<UsuarioModel>().CarregarPeloLogin(Environment.UserName);
            if (Usuario != null)
            {
                CarregarColab();
                ServiceLocator.Bind(sl => Usuario, ServiceLocatorReuse.Scoped);
                // Builds the menu before base.Carregar and the worker start, so that Permissao
                // already knows the user when the worker checks permissions.
                CarregarMenu(Usuario);
                base.Carregar();
                NotificacoesWorker.RunWorkerAsync();
                PrincipalMenu.Visible = true;
                Novidades(true);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Menu items captured at the end of Carregar. SairMenuItemClick rebuilds PrincipalMenu
        /// from this list, which drops every module, Favoritos and Sistema menu added for the
        /// previous user.
        /// </summary>
        private readonly List<ToolStripMenuItem> _menuItems = new List<ToolStripMenuItem>();

        /// <summary>
        /// Stops the three timers first, so that no tick refills the labels after they are cleared.
        /// It then hides and resets the menu and logs out through Permissao. With integrated login
        /// the parent form closes instead of showing Login again, because Login would find the same
        /// Windows user once more.
        /// </summary>
        private void SairMenuItemClick(object sender, EventArgs e)
        {
            // Para os processos da view atual
            ControlePrazoTimer.Stop();
            ProtocoloInternoTimer.Stop();
            NotificacaoGeralTimer.Stop();
            // Limpa os labels de notificações
            NotificacaoControlePrazoLabel.Text = string.Empty;
            NotificacaoProtocolosPendentesLabel.Text = string.Empty;
            NotificacaoGeralLabel.Text = string.Empty;
            UsuarioLogadoLabel.Text = string.Empty;

            // Hidden until the next login, which sets it visible again after the menu is rebuilt.
            PrincipalMenu.Visible = false;

            // Reset o menu
            PrincipalMenu.Items.Clear();
            foreach (ToolStripMenuItem menu in _menuItems)
                PrincipalMenu.Items.Add(menu);

            // Runs after the menu is reset, so the next Login starts from the cached items only.
            Permissao.Logout();

            if (!Configuracao2.LoginIntegradoActiveDirectory)
                Login();
            else
            {
                ParentForm.Close();
            }
        }

        /// <summary>
        /// Passes the fixed support address to the shell, which opens it in the default browser.
        /// </summary>
        private void AjudaSuporteMenuItemClick(object sender, EventArgs e)
        {
            Process.Start("https://suporte.fornecedor.example/login");
        }

        /// <summary>
        /// Opens the fixed manual address through the shell, in the same way as the support entry.
        /// </summary>
        private void AjudaManualMenuItemClick(object sender, EventArgs e)
        {
            Process.Start("http://www.fornecedor.example/manual.pdf");
        }

        /// <summary>
        /// Sets Usuario and the user label, then chooses the menu entries. An administrator gets
        /// every top-level module with a linked menu, sorted by name and then by Ordem. Because
        /// LINQ's OrderBy is stable, menus with the same Ordem keep their name order. Other users
        /// get exactly the entries that Permissao.Login returns. A failure is logged, and any menu
        /// already built is left as it stands.
        /// </summary>
        protected virtual void CarregarMenu(UsuarioModel usuario)
        {
            try
            {
                Usuario = usuario;

                UsuarioLogadoLabel.Text = $"Usuário: {Usuario.Nome} ({Usuario.Login})";

                // Se for administrador exibe todos os botões
                if (Usuario.Administrador)
                {
                    // Administrators also go through Permissao.Login, discarding its result, so
                    // that later TemPermissao checks in this view see a logged-in user.
                    Permissao.Login(Usuario);

                    // Vinculação do menu do Brasão apenas para Administrador
                    BrasaoPictureBox.ContextMenuStrip = BrasaoContextMenu;

                    var menus = Consultar<ModuloModel>().Where(w => !w.Filho).OrderBy(ob => ob.Nome).ToList()
                        .Where(w => w.MenuVinculo != null).Select(s => s.MenuVinculo).OrderBy(ob => ob.Menu.Ordem).ToList();
                    AdicionarMenu(menus);
                }
                else
                {
                    var modulosMenu = Permissao.Login(Usuario);

                    AdicionarMenu(modulosMenu);
                }
            }
            catch (Exception e)
            {
                Logger.Current.GravarLog(e, "PrincipalView", "CarregarMenu");
            }
        }

        /// <summary>
        /// Refreshes Favoritos first, then groups each visible module under a top-level item keyed
        /// by its menu description in upper case. ReportDesigner modules are skipped for
        /// non-administrators. Each module item carries its ModuloModel in Tag, which the click
        /// handlers read back. The method then completes the Sistema menu with Perfil, Auditoria
        /// when needed, and Notificações.
        /// </summary>
        protected virtual void AdicionarMenu(List<ModuloMenuModel> moduloMenus)
        {
            try
            {
                CarregarFavoritos();

                foreach (var item in moduloMenus.Where(w => !w.Oculto).Where(item => item.Modulo.Tipo != TipoModulo.ReportDesigner || Usuario.Administrador))
                {
                    if (!PrincipalMenu.Items.ContainsKey(item.Menu.Descricao.ToUpper()))
                    {
                        var noSubmenu = new ToolStripMenuItem(item.Menu.Descricao)
                                            {
                                                Name = item.Menu.Descricao.ToUpper(),
                                                AccessibleName = "Menu",
                                                AccessibleRole = AccessibleRole.None,
                                                AccessibleDescription = item.Menu.Descricao
                                            };

                        // Inserting at Count - 2 keeps the designer's Ajuda and Sair as the last
                        // two items. With [Favoritos, Ajuda, Sair], Count is 3, so a new item goes
                        // to index 1, giving [Favoritos, New, Ajuda, Sair].
                        PrincipalMenu.Items.Insert(PrincipalMenu.Items.Count - 2, noSubmenu);
                    }

                    var menu = new ToolStripMenuItem(item.Modulo.Descricao())
                                    {
                                        Tag = item.Modulo
                                    };

                    // Modules that are documents open a document list, and all others go through
                    // ModuloClick's switch on Tipo.
                    if (item.Modulo.EhDocumento())
                        menu.Click += ModuloDocumentoClick;
                    else
                        menu.Click += ModuloClick;

                    ((ToolStripMenuItem)PrincipalMenu.Items[item.Menu.Descricao.ToUpper()]).DropDownItems.Add(menu);
                }

                // Added after the module menus in the same way, so Sistema ends up just before
                // Ajuda.
                if (!PrincipalMenu.Items.ContainsKey("SISTEMA"))
                {
                    var sistema = new ToolStripMenuItem("Sistema")
                    {
                        Name = "SISTEMA",
                        AccessibleName = "Menu",
                        AccessibleRole = AccessibleRole.None,
                        AccessibleDescription = "Sistema"
                    };

                    PrincipalMenu.Items.Insert(PrincipalMenu.Items.Count - 2, sistema);
                }
                var sistemaMenu = (ToolStripMenuItem)PrincipalMenu.Items["SISTEMA"];

                // When no Auditorias module came in the list, an in-memory Auditoria module is
                // offered at the top of Sistema. This also adds an empty entry to the caller's
                // list.
                if (!moduloMenus.Any(a => a.Modulo.Tipo == TipoModulo.Auditorias))
                {
                    moduloMenus.Add(new ModuloMenuModel());
                    var modulo = ModuloModel.EmMemoria("Auditoria", TipoModulo.Auditorias);
                    var item = new ToolStripMenuItem(modulo.Nome)
                    {
                        Tag = modulo
                    };
                    item.Click += ModuloClick;
                    sistemaMenu.DropDownItems.Insert(0, item);
                }

                // Perfil is inserted at index 0 after Auditoria, so the menu reads Perfil,
                // separator, Auditoria and then the rest. The separator is added only when Sistema
                // already had items.
                var itemPerfil = ModuloModel.EmMemoria("Perfil", TipoModulo.UsuarioConfiguracoes);
                var itemMenu = new ToolStripMenuItem(itemPerfil.Nome)
                {
                    Tag = itemPerfil
                };
                itemMenu.Click += ModuloClick;
                if (sistemaMenu.DropDownItems.Count > 0)
                    sistemaMenu.DropDownItems.Insert(0, new ToolStripSeparator());
                sistemaMenu.DropDownItems.Insert(0, itemMenu);

                // Notificações is offered when the user has the module permission or is named, by
                // Usuario.Id, as the entity of a Notificacao or NotificacaoTramitacao attribution.
                bool notificacoes = Permissao.TemPermissao(TipoModulo.Notificacao);
                bool eOrigemNotificacao = Consultar<AtribuicaoModel>().Any(w => w.TipoAtribuicao == TipoAtribuicao.Notificacao && w.Entidade.Id == Usuario.Id);
                bool eDestinoNotificacao = Consultar<AtribuicaoModel>().Any(w => w.TipoAtribuicao == TipoAtribuicao.NotificacaoTramitacao && w.Entidade.Id == Usuario.Id);

                // The NOTIFICACAO key keeps repeated calls from adding the entry twice.
                if(!sistemaMenu.DropDownItems.ContainsKey("NOTIFICACAO") && (notificacoes || eOrigemNotificacao || eDestinoNotificacao))
                {
                    var notificacoesUsuario = new ToolStripMenuItem("Notificações");
                    notificacoesUsuario.Name = "NOTIFICACAO";
                    notificacoesUsuario.Click += MenuNotificacaoClick;

                    sistemaMenu.DropDownItems.Add(notificacoesUsuario);
                }
            }
            catch (Exception e)
            {
                Logger.Current.GravarLog(e, "PrincipalView", "AdicionarMenu");
            }
        }

        /// <summary>
        /// Opens the notifications list as a modal dialog. The unread count on the label changes
        /// only at the next timer tick.
        /// </summary>
        private void MenuNotificacaoClick(object sender, EventArgs e)
        {
            var form = ObterNovoForm<NotificacoesView>(TipoModulo.Notificacao, "Notificações do Usuário");
            form.Controle.Carregar();
            form.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Public, and FavoritosView receives this view in ModuloClick. Favoritos sits at index 0,
        /// and its dropdown is cleared and refilled on each call, so repeated calls do not
        /// duplicate entries. The menu is removed when the user has no favorites.
        /// </summary>
        public void CarregarFavoritos()
        {
            // A deferred query, so Any and the foreach below each run it against the database.
            var favoritos = Consultar<ModuloMenuFavoritoModel>().Where(w => w.Usuario == Usuario);
            if (favoritos.Any())
            {
                ToolStripMenuItem menu;
                if (!PrincipalMenu.Items.ContainsKey("FAVORITOS"))
                {
                    menu = new ToolStripMenuItem("Favoritos")
                    {
                        Name = "FAVORITOS",
                        AccessibleName = "Menu",
                        AccessibleDescription = "Favoritos",
                        AccessibleRole = AccessibleRole.None
                    };
                    PrincipalMenu.Items.Insert(0, menu);
                }
                else
                    menu = ((ToolStripMenuItem)PrincipalMenu.Items["FAVORITOS"]);

                menu.DropDownItems.Clear();

                foreach (var favorito in favoritos)
                {
                    var item = new ToolStripMenuItem(favorito.Descricao)
                                {
                                    Tag = favorito.ModuloMenu.Modulo
                                };
                    if (favorito.ModuloMenu.Modulo.EhDocumento())
                        item.Click += ModuloDocumentoClick;
                    else
                        item.Click += ModuloClick;
                    menu.DropDownItems.Add(item);
                }
            }
            else
                PrincipalMenu.Items.RemoveByKey("FAVORITOS");
        }

        /// <summary>
        /// Does nothing new when FormularioAberto reports a form already open for this module.
        /// Otherwise it opens a ListarView titled with the document type's Descricoes and re-reads
        /// the type through that form's own Session before passing it to Carregar. Errors go to a
        /// message box.
        /// </summary>
        private void ModuloDocumentoClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.AppStarting;
            try
            {
                var modulo = ((ModuloModel)((ToolStripMenuItem)sender).Tag);

                if (FormularioAberto(modulo.Tipo, modulo))
                    return;

                var tipo = modulo.TipoDocumentoVinculo.TipoDocumento;
                var form = ObterNovoForm<ListarView>(modulo.Tipo, tipo.Descricoes, modulo);
                var ses = form.Controle.Session;
                form.Controle.Carregar(ses.Get(tipo));
                form.Show(ParentForm);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// modulo is read outside the try block so that the catch can pass it to FecharFormulario
        /// before showing the error. The switch picks a view for the module type, and every other
        /// type opens a generic BaseView form.
        /// </summary>
        private void ModuloClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.AppStarting;
            var modulo = ((ModuloModel)((ToolStripMenuItem)sender).Tag);

            try
            {
                if (FormularioAberto(modulo.Tipo, modulo))
                    return;

                switch (modulo.Tipo)
                {
                    case TipoModulo.RelacaoProcessos:
                        // Modules linked to a numbering type load the list filtered by it, and all
                        // others load without a filter.
                        var form = ObterNovoForm<RelacaoProcessosView>(modulo.Tipo, modulo.Nome, modulo);
                        if (modulo.TipoNumeracaoVinculo != null)
                            form.Controle.Carregar(modulo.TipoNumeracaoVinculo.TipoNumeracao);
                        else
                            form.Controle.Carregar();
                        form.Show(ParentForm);
                        break;
                    case TipoModulo.ProtocolosLista:
                        // Uses the protocol list view, with the same numbering-type rule as
                        // RelacaoProcessos.
                        var formProt = ObterNovoForm<Views.Protocolos.ListarView>(modulo.Tipo, modulo.Nome, modulo);
                        if (modulo.TipoNumeracaoVinculo != null)
                            formProt.Controle.Carregar(modulo.TipoNumeracaoVinculo.TipoNumeracao);
                        else
                            formProt.Controle.Carregar();
                        formProt.Show(ParentForm);
                        break;
                    case TipoModulo.PesquisaDocumentos:
                        // Standing alone, the search offers the types linkable by the user.
                        var formPesquisa = ObterNovoForm<PesquisaDocumentosView>(modulo.Tipo, modulo.Nome, modulo);
                        formPesquisa.Controle.Carregar(TipoAtribuicao.Vinculo);
                        formPesquisa.Show(ParentForm);
                        break;
                    case TipoModulo.Favoritos:
                        // Receives this view so the favorites form can work with this menu, for
                        // instance through the public CarregarFavoritos.
                        var formNot = ObterNovoForm<FavoritosView>(modulo.Tipo, modulo.Nome, modulo);
                        formNot.Controle.Carregar(this);
                        formNot.Show(ParentForm);
                        break;
                    default:
                        var form2 = ObterNovoForm<BaseView>(modulo.Tipo, modulo.Nome, modulo);
                        form2.Controle.Carregar();
                        form2.Show(ParentForm);
                        break;
                }
            }
            catch (Exception exc)
            {
                FecharFormulario(modulo.Tipo, modulo);
                MessageBox.Show(exc.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Takes the same steps as ModuloDocumentoClick: checks for an open form, then opens a
        /// ListarView for the module's linked document type using that form's Session.
        /// </summary>
        private void ContagemPdfClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.AppStarting;

            try
            {
                var modulo = ((ModuloModel)((ToolStripMenuItem)sender).Tag);

                if (FormularioAberto(modulo.Tipo, modulo))
                    return;

                var tipo = modulo.TipoDocumentoVinculo.TipoDocumento;
                var form = ObterNovoForm<ListarView>(modulo.Tipo, tipo.Descricoes, modulo);
                var ses = form.Controle.Session;
                form.Controle.Carregar(ses.Get(tipo));
                form.Show(ParentForm);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Tries the Windows user name first when integrated login is on, and falls back to the
        /// dialog when no user matches. If the dialog ends with anything other than OK, the parent
        /// form is closed. After a successful dialog the user is taken from the service locator,
        /// where it must be registered by the time the dialog returns OK.
        /// </summary>
        public void Login()
        {
            if (Configuracao2.LoginIntegradoActiveDirectory)
            {
                if (AutenticarUsuarioDoDominio())
                {
                    return;
                }
            }

            // Evicts every entity cached in the session, so data loaded for a previous user is
            // read again from the database.
            Session.Clear();

            var formLogin = ObterForm<LoginView>(TipoModulo.Login, "Login");
            formLogin.StartPosition = FormStartPosition.CenterScreen;
            formLogin.Controle.Carregar();
            if (formLogin.ShowDialog(ParentForm) == DialogResult.OK)
            {
                var u = ServiceLocator.Get<UsuarioModel>();

                CarregarColab();
                CarregarMenu(u);
                base.Carregar();
                NotificacoesWorker.RunWorkerAsync();
                PrincipalMenu.Visible = true;
                Novidades(true);
            }
            else
            {
                ParentForm.Close();
            }
        }

        /// <summary>
        /// Appends the deployment version when one is available, and otherwise the assembly
        /// version, with no separator. Login is posted with BeginInvoke so that it runs after the
        /// Load event returns.
        /// </summary>
        private void PrincipalControlLoad(object sender, EventArgs e)
        {
            try
            {
                ParentForm.Text += VersaoImplantacao();
            }
            catch
            {
                ParentForm.Text += Assembly.GetExecutingAssembly().GetName().Version?.ToString();
            }
            BeginInvoke(new Action(Login));
        }

        /// <summary>
        /// Kept apart so that where System.Deployment lacks ApplicationDeployment (Mono) only this
        /// call fails, inside the caller's try.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string VersaoImplantacao()
        {
            // CurrentDeployment throws when the application was not started as a deployed
            // application, which sends the caller to its catch.
            return ApplicationDeployment.CurrentDeployment.CurrentVersion?.ToString();
        }

        /// <summary>
        /// Shows the news file stored next to the assembly when its last-write day is later than
        /// the day saved in RegistroConfiguracoes. Passing validar false shows it regardless of
        /// that check. Because only the day is compared, a file written on day D against a stored
        /// day D-1 is shown once, and a later edit on day D is not shown again.
        /// </summary>
        private void Novidades(bool validar = true)
        {
            var caminhoArquivoNovidades = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                                       "Novidades.rtf");
            var dataModificacao = File.GetLastWriteTime(caminhoArquivoNovidades).Date;
            if ((File.Exists(caminhoArquivoNovidades) && dataModificacao > RegistroConfiguracoes.DataArquivoNovidades) ||
                !validar)
            {
                try
                {
                    // Saved before the form is shown, so the next login does not show the same
                    // file again. Any failure while saving or showing is ignored.
                    RegistroConfiguracoes.DataArquivoNovidades = dataModificacao;
                    RegistroConfiguracoes.Salvar();

                    var form = ObterForm<NovidadesView>(TipoModulo.Novidades,
                                                        "Novidades do " +
                                                        ConfiguracaoLocal.Aplicacao +
                                                        " 8");
                    form.Controle.Carregar();
                    form.TopMost = true;
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.Show(ParentForm);
                    // Focus is posted so that it runs after Show has finished.
                    BeginInvoke(new Action(() => form.Focus()));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Resizes the chosen image to a square, saves it as a temporary file, stores it in the
        /// Brasao file record, then records that record's Id in the Brasao configuration entry.
        /// Finally it rebinds the Brasao factory so the next CarregarBrasao sees the new image.
        /// Errors are logged.
        /// </summary>
        [TransacaoAspect]
        protected virtual void AlterarBrasao(string caminho)
        {
            try
            {
                var brasao = Configuracao2.Brasao ?? new ArquivoModel
                {
                    Nome = string.Empty,
                    Descricao = "Brasão"
                };

                // A record that is already persisted is evicted and refreshed, so it is reloaded
                // from the database before being changed.
                if (brasao.Id > 0)
                {
                    Session.Evict(brasao);
                    Session.Refresh(brasao);
                }

                using (var img = Image.FromFile(caminho))
                {
                    // 350 matches the designer size of BrasaoPictureBox. When either side is
                    // smaller, the larger side is used: 800x600 becomes 350x350, 200x300 becomes
                    // 300x300, and 300x500 becomes 500x500.
                    var size = 350;
                    if (img.Width < size || img.Height < size)
                    {
                        size = (img.Width > img.Height) ? img.Width : img.Height;
                    }

                    using (Bitmap nova = img.Resize(new Size(size, size), true))
                    {
                        // caminho now points at a temporary file with the original extension, and
                        // that file is what the record keeps. The using block releases the source
                        // file once the copy is saved.
                        caminho = ArquivoModelService.CriarArquivoTemporario(Path.GetExtension(caminho));
                        nova.Save(caminho);
                    }
                }
                brasao.Data = DateTime.Now;
                brasao.Caminho = caminho;
                Salvar(brasao);

                Configuracao2.Brasao = brasao;

                // The entry is created when missing and, either way, ends up holding brasao.Id as
                // text, read after Salvar(brasao).
                var configuracao = Repositorio<ConfiguracaoModel>().Carregar(TipoSistema.Siscam, "Brasao") ?? new ConfiguracaoModel(TipoSistema.Siscam, "Brasao", brasao.Id.ToString());
                configuracao.Valor = brasao.Id.ToString();
                Salvar(configuracao);

                ServiceLocator.Bind(sl => new Brasao(Configuracao2.Brasao, sl.Get<ArquivoModelService>()), ServiceLocatorReuse.Scoped);
            }
            catch (Exception e)
            {
                Logger.Current.GravarLog(e, "PrincipalView", "AlterarBrasao");
            }
        }

        /// <summary>
        /// Opens a file picker for common image formats. When a file is chosen, the coat of arms is
        /// replaced and shown again, and failures are logged.
        /// </summary>
        protected virtual void AlterarBrasãoMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                using (var image = new OpenFileDialog())
                {
                    image.Filter = "Imagens (*.png;*.jpeg;*.gif;*.bmp;*.tiff)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;*.tiff";
                    if (image.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        AlterarBrasao(image.FileName);
                        CarregarBrasao();
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.Current.GravarLog(exception, "PrincipalView", "AlterarBrasãoMenuItemClick");
            }
        }

        /// <summary>
        /// Opens the fixed remote-access address through the shell.
        /// </summary>
        private void AcessoRemotoMenuItemClick(object sender, EventArgs e)
        {
            Process.Start("https://www.fornecedor.example/Pagina/Listar/1");
        }

        private void CydebexInformaticaMenuItemClick(object sender, EventArgs e)
        {
            Process.Start(ConfiguracaoLocal.Site);
        }

        /// <summary>
        /// Forces the news form to show even when the file is not newer than the saved day.
        /// </summary>
        private void AjudaNovidadesMenuItemClick(object sender, EventArgs e)
        {
            Novidades(false);
        }

        /// <summary>
        /// Counts tramitações that have no response date, a DataPrazo before today and a document
        /// type with TemTramitacoes. A due date of yesterday counts, and a due date of today does
        /// not. It runs from the worker thread and every 30 s from ControlePrazoTimer. Unlike the
        /// other checks it keeps no Tag and raises no balloon.
        /// </summary>
        private void NotificacaoPrazosVencidos(object sender, EventArgs e)
        {
            int prazosVencidos = Consultar<TramitacaoModel>()
                .Where(w => w.Resposta.Data == null).Where(w => w.DataPrazo < DateTime.Now.Date).Where(
                    w => w.Documento.TipoDocumento.Flags.TemTramitacoes).Count();
            if (prazosVencidos > 0)
            {
                Invoke(new Action(() =>
                                                {
                                                    NotificacaoControlePrazoLabel.Text = prazosVencidos +
                                                                                         " PRAZOS VENCIDOS!";
                                                    NotificacaoControlePrazoLabel.Visible = true;
                                                }));
            }
            else
            {
                Invoke(new Action(() =>
                                                {
                                                    NotificacaoControlePrazoLabel.Visible = false;
                                                }));
            }
        }

        /// <summary>
        /// Opens deadline control as a modal dialog. The overdue count is refreshed only by the
        /// next timer tick.
        /// </summary>
        private void NotificacaoControlePrazoLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var form = ObterNovoForm<ControlePrazosView>(TipoModulo.ControlePrazos, "Controle de Prazos");
            form.Controle.Carregar();
            form.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Opens the internal protocol list as a modal dialog, again without refreshing the label.
        /// </summary>
        private void NotificacaoProtocolosPendentesLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var form = ObterNovoForm<Views.ProtocoloInterno.ListarView>(TipoModulo.ProtocoloInterno, "Protocolo Interno");
            form.Controle.Carregar();
            form.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Runs on the worker thread. Each timer is started through Invoke because a Windows Forms
        /// timer raises Tick through the thread that starts it, which must be the UI thread. After
        /// starting a timer, one check runs at once, so the label fills without waiting 30 s or 10
        /// s. Deadline monitoring also requires the user setting ExibirInformativoControlePrazos.
        /// </summary>
        private void NotificacoesWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Verifica se existem prazos vencidos e passa a monitorar
            if (Permissao.TemPermissao(TipoModulo.ControlePrazos) && UsuarioConfiguracao.ExibirInformativoControlePrazos)
            {
                Invoke(new Action(() => ControlePrazoTimer.Start()));
                NotificacaoPrazosVencidos(sender, e);
            }
            // Verifica se existem protocolos internos pendentes e passa a monitorar
            if (Permissao.TemPermissao(TipoModulo.ProtocoloInterno))
            {
                Invoke(new Action(() => ProtocoloInternoTimer.Start()));
                NotificacaoProtocoloInternoPendente(sender, e);
            }
            bool notificacoes = Permissao.TemPermissao(TipoModulo.Notificacao);
            // The null check covers the run from OnLoad, which can happen before any user has
            // logged in.
            bool eOrigemNotificacao = Usuario != null && Consultar<AtribuicaoModel>().Any(w => w.TipoAtribuicao == TipoAtribuicao.Notificacao && Usuario.Entidades().Contains(w.Entidade));
            bool eDestinoNotificacao = Usuario != null && Consultar<AtribuicaoModel>().Any(w => w.TipoAtribuicao == TipoAtribuicao.NotificacaoTramitacao && Usuario.Entidades().Contains(w.Entidade));

            if (notificacoes || eOrigemNotificacao || eDestinoNotificacao)
            {
                Invoke(new Action(() => NotificacaoGeralTimer.Start()));
                ExibeNotificacaoUsuarioLogado(sender, e);
            }
        }

        /// <summary>
        /// Opens the same modal notifications form as the Sistema menu's Notificações entry.
        /// </summary>
        private void NotificacaoGeralLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var form = ObterNovoForm<NotificacoesView>(TipoModulo.Notificacao, "Notificações do Usuário");
            form.Controle.Carregar();
            form.ShowDialog(ParentForm);
        }

        /// <summary>
        /// The timers and the coat-of-arms context menu were created with components as their
        /// container, so disposing it also disposes them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. PrincipalMenu starts hidden and holds only Ajuda and Sair, which
        /// AdicionarMenu relies on when it inserts at Count - 2. The notification labels start
        /// hidden. The two protocol and deadline timers tick every 30000 ms, the general
        /// notification timer ticks every 10000 ms, and Load is wired to PrincipalControlLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BrasaoContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AlterarBrasãoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConteudoPanel = new System.Windows.Forms.Panel();
            this.NotificacoesPanel = new System.Windows.Forms.TableLayoutPanel();
            this.NotificacaoGeralLabel = new System.Windows.Forms.LinkLabel();
            this.NotificacaoControlePrazoLabel = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.NotificacaoProtocolosPendentesLabel = new System.Windows.Forms.LinkLabel();
            this.UsuarioLogadoLabel = new System.Windows.Forms.Label();
            this.ClienteLabel = new System.Windows.Forms.Label();
            this.BrasaoPictureBox = new System.Windows.Forms.PictureBox();
            this.PrincipalMenu = new System.Windows.Forms.MenuStrip();
            this.AjudaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AjudaManualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AjudaNovidadesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separador1Item = new System.Windows.Forms.ToolStripSeparator();
            this.AjudaSuporteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcessoRemotoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Separador2Item = new System.Windows.Forms.ToolStripSeparator();
            this.CydebexInformaticaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SairMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CabecalhoPanel = new System.Windows.Forms.Panel();
            this.LogoCydebex = new System.Windows.Forms.PictureBox();
            this.LogoSistema = new System.Windows.Forms.PictureBox();
            this.ProtocoloInternoTimer = new System.Windows.Forms.Timer(this.components);
            this.ControlePrazoTimer = new System.Windows.Forms.Timer(this.components);
            this.NotificacoesWorker = new System.ComponentModel.BackgroundWorker();
            this.NotificacaoGeralTimer = new System.Windows.Forms.Timer(this.components);
            this.BrasaoContextMenu.SuspendLayout();
            this.ConteudoPanel.SuspendLayout();
            this.NotificacoesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BrasaoPictureBox)).BeginInit();
            this.PrincipalMenu.SuspendLayout();
            this.CabecalhoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoCydebex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoSistema)).BeginInit();
            this.SuspendLayout();
            // 
            // BrasaoContextMenu
            // 
            this.BrasaoContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AlterarBrasãoMenuItem});
            this.BrasaoContextMenu.Name = "BrasaoContextMenu";
            this.BrasaoContextMenu.Size = new System.Drawing.Size(157, 26);
            // 
            // AlterarBrasãoMenuItem
            // 
            this.AlterarBrasãoMenuItem.Name = "AlterarBrasãoMenuItem";
            this.AlterarBrasãoMenuItem.Size = new System.Drawing.Size(156, 22);
            this.AlterarBrasãoMenuItem.Text = "&Alterar brasão...";
            this.AlterarBrasãoMenuItem.Click += new System.EventHandler(this.AlterarBrasãoMenuItemClick);
            // 
            // ConteudoPanel
            // 
            this.ConteudoPanel.BackColor = System.Drawing.SystemColors.Window;
            this.ConteudoPanel.Controls.Add(this.NotificacoesPanel);
            this.ConteudoPanel.Controls.Add(this.ClienteLabel);
            this.ConteudoPanel.Controls.Add(this.BrasaoPictureBox);
            this.ConteudoPanel.Controls.Add(this.PrincipalMenu);
            this.ConteudoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConteudoPanel.Location = new System.Drawing.Point(0, 100);
            this.ConteudoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ConteudoPanel.Name = "ConteudoPanel";
            this.ConteudoPanel.Size = new System.Drawing.Size(968, 550);
            this.ConteudoPanel.TabIndex = 1;
            // 
            // NotificacoesPanel
            // 
            this.NotificacoesPanel.AutoSize = true;
            this.NotificacoesPanel.ColumnCount = 5;
            this.NotificacoesPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.10526F));
            this.NotificacoesPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.10526F));
            this.NotificacoesPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.78947F));
            this.NotificacoesPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.NotificacoesPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.NotificacoesPanel.Controls.Add(this.NotificacaoGeralLabel, 0, 0);
            this.NotificacoesPanel.Controls.Add(this.NotificacaoControlePrazoLabel, 0, 0);
            this.NotificacoesPanel.Controls.Add(this.button1, 3, 0);
            this.NotificacoesPanel.Controls.Add(this.NotificacaoProtocolosPendentesLabel, 0, 0);
            this.NotificacoesPanel.Controls.Add(this.UsuarioLogadoLabel, 2, 0);
            this.NotificacoesPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NotificacoesPanel.Location = new System.Drawing.Point(0, 483);
            this.NotificacoesPanel.Name = "NotificacoesPanel";
            this.NotificacoesPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.NotificacoesPanel.RowCount = 1;
            this.NotificacoesPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.NotificacoesPanel.Size = new System.Drawing.Size(968, 67);
            this.NotificacoesPanel.TabIndex = 5;
            // 
            // NotificacaoGeralLabel
            // 
            this.NotificacaoGeralLabel.AutoSize = true;
            this.NotificacaoGeralLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotificacaoGeralLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NotificacaoGeralLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NotificacaoGeralLabel.Location = new System.Drawing.Point(695, 0);
            this.NotificacaoGeralLabel.Name = "NotificacaoGeralLabel";
            this.NotificacaoGeralLabel.Size = new System.Drawing.Size(124, 47);
            this.NotificacaoGeralLabel.TabIndex = 15;
            this.NotificacaoGeralLabel.TabStop = true;
            this.NotificacaoGeralLabel.Text = "X Notificações não lidas";
            this.NotificacaoGeralLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.NotificacaoGeralLabel.Visible = false;
            this.NotificacaoGeralLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NotificacaoGeralLabel_LinkClicked);
            // 
            // NotificacaoControlePrazoLabel
            // 
            this.NotificacaoControlePrazoLabel.AutoSize = true;
            this.NotificacaoControlePrazoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotificacaoControlePrazoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NotificacaoControlePrazoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NotificacaoControlePrazoLabel.Location = new System.Drawing.Point(349, 0);
            this.NotificacaoControlePrazoLabel.Name = "NotificacaoControlePrazoLabel";
            this.NotificacaoControlePrazoLabel.Size = new System.Drawing.Size(340, 47);
            this.NotificacaoControlePrazoLabel.TabIndex = 14;
            this.NotificacaoControlePrazoLabel.TabStop = true;
            this.NotificacaoControlePrazoLabel.Text = "X Prazos vencidos nas tramitações";
            this.NotificacaoControlePrazoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.NotificacaoControlePrazoLabel.Visible = false;
            this.NotificacaoControlePrazoLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NotificacaoControlePrazoLabelLinkClicked);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Right;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeBubble;
            this.button1.Location = new System.Drawing.Point(948, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(17, 41);
            this.button1.TabIndex = 11;
            this.button1.Text = "89";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // NotificacaoProtocolosPendentesLabel
            // 
            this.NotificacaoProtocolosPendentesLabel.AutoSize = true;
            this.NotificacaoProtocolosPendentesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotificacaoProtocolosPendentesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NotificacaoProtocolosPendentesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NotificacaoProtocolosPendentesLabel.Location = new System.Drawing.Point(3, 0);
            this.NotificacaoProtocolosPendentesLabel.Name = "NotificacaoProtocolosPendentesLabel";
            this.NotificacaoProtocolosPendentesLabel.Size = new System.Drawing.Size(340, 47);
            this.NotificacaoProtocolosPendentesLabel.TabIndex = 13;
            this.NotificacaoProtocolosPendentesLabel.TabStop = true;
            this.NotificacaoProtocolosPendentesLabel.Text = "X Protocolos Internos não recebidos";
            this.NotificacaoProtocolosPendentesLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.NotificacaoProtocolosPendentesLabel.Visible = false;
            this.NotificacaoProtocolosPendentesLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NotificacaoProtocolosPendentesLabelLinkClicked);
            // 
            // UsuarioLogadoLabel
            // 
            this.UsuarioLogadoLabel.AutoSize = true;
            this.UsuarioLogadoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UsuarioLogadoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsuarioLogadoLabel.Location = new System.Drawing.Point(825, 0);
            this.UsuarioLogadoLabel.Name = "UsuarioLogadoLabel";
            this.UsuarioLogadoLabel.Size = new System.Drawing.Size(111, 47);
            this.UsuarioLogadoLabel.TabIndex = 12;
            this.UsuarioLogadoLabel.Text = "Usuário: CYDEBEX";
            this.UsuarioLogadoLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ClienteLabel
            // 
            this.ClienteLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ClienteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClienteLabel.Location = new System.Drawing.Point(0, 434);
            this.ClienteLabel.Name = "ClienteLabel";
            this.ClienteLabel.Size = new System.Drawing.Size(968, 35);
            this.ClienteLabel.TabIndex = 2;
            this.ClienteLabel.Text = "Cliente";
            this.ClienteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BrasaoPictureBox
            // 
            this.BrasaoPictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BrasaoPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BrasaoPictureBox.Location = new System.Drawing.Point(309, 81);
            this.BrasaoPictureBox.Name = "BrasaoPictureBox";
            this.BrasaoPictureBox.Size = new System.Drawing.Size(350, 350);
            this.BrasaoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.BrasaoPictureBox.TabIndex = 1;
            this.BrasaoPictureBox.TabStop = false;
            // 
            // PrincipalMenu
            // 
            this.PrincipalMenu.AccessibleDescription = "Principal";
            this.PrincipalMenu.AccessibleName = "Menu";
            this.PrincipalMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.PrincipalMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AjudaMenuItem,
            this.SairMenuItem});
            this.PrincipalMenu.Location = new System.Drawing.Point(0, 0);
            this.PrincipalMenu.Name = "PrincipalMenu";
            this.PrincipalMenu.Size = new System.Drawing.Size(968, 24);
            this.PrincipalMenu.TabIndex = 0;
            this.PrincipalMenu.TabStop = true;
            this.PrincipalMenu.Visible = false;
            // 
            // AjudaMenuItem
            // 
            this.AjudaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AjudaManualMenuItem,
            this.AjudaNovidadesMenuItem,
            this.Separador1Item,
            this.AjudaSuporteMenuItem,
            this.AcessoRemotoMenuItem,
            this.Separador2Item,
            this.CydebexInformaticaMenuItem});
            this.AjudaMenuItem.Name = "AjudaMenuItem";
            this.AjudaMenuItem.Size = new System.Drawing.Size(50, 20);
            this.AjudaMenuItem.Text = "Aj&uda";
            // 
            // AjudaManualMenuItem
            // 
            this.AjudaManualMenuItem.Name = "AjudaManualMenuItem";
            this.AjudaManualMenuItem.Size = new System.Drawing.Size(161, 22);
            this.AjudaManualMenuItem.Text = "&Manual";
            this.AjudaManualMenuItem.Click += new System.EventHandler(this.AjudaManualMenuItemClick);
            // 
            // AjudaNovidadesMenuItem
            // 
            this.AjudaNovidadesMenuItem.Name = "AjudaNovidadesMenuItem";
            this.AjudaNovidadesMenuItem.Size = new System.Drawing.Size(161, 22);
            this.AjudaNovidadesMenuItem.Text = "&Novidades";
            this.AjudaNovidadesMenuItem.Click += new System.EventHandler(this.AjudaNovidadesMenuItemClick);
            // 
            // Separador1Item
            // 
            this.Separador1Item.Name = "Separador1Item";
            this.Separador1Item.Size = new System.Drawing.Size(158, 6);
            // 
            // AjudaSuporteMenuItem
            // 
            this.AjudaSuporteMenuItem.Name = "AjudaSuporteMenuItem";
            this.AjudaSuporteMenuItem.Size = new System.Drawing.Size(161, 22);
            this.AjudaSuporteMenuItem.Text = "&Suporte";
            this.AjudaSuporteMenuItem.Click += new System.EventHandler(this.AjudaSuporteMenuItemClick);
            // 
            // AcessoRemotoMenuItem
            // 
            this.AcessoRemotoMenuItem.Name = "AcessoRemotoMenuItem";
            this.AcessoRemotoMenuItem.Size = new System.Drawing.Size(161, 22);
            this.AcessoRemotoMenuItem.Text = "Acesso Remoto";
            this.AcessoRemotoMenuItem.Click += new System.EventHandler(this.AcessoRemotoMenuItemClick);
            // 
            // Separador2Item
            // 
            this.Separador2Item.Name = "Separador2Item";
            this.Separador2Item.Size = new System.Drawing.Size(158, 6);
            // 
            // CydebexInformaticaMenuItem
            // 
            this.CydebexInformaticaMenuItem.Name = "CydebexInformaticaMenuItem";
            this.CydebexInformaticaMenuItem.Size = new System.Drawing.Size(161, 22);
            this.CydebexInformaticaMenuItem.Text = "Cydebex Informática";
            this.CydebexInformaticaMenuItem.Click += new System.EventHandler(this.CydebexInformaticaMenuItemClick);
            // 
            // SairMenuItem
            // 
            this.SairMenuItem.Name = "SairMenuItem";
            this.SairMenuItem.Size = new System.Drawing.Size(38, 20);
            this.SairMenuItem.Text = "&Sair";
            this.SairMenuItem.Click += new System.EventHandler(this.SairMenuItemClick);
            // 
            // CabecalhoPanel
            // 
            this.CabecalhoPanel.BackColor = System.Drawing.Color.White;
            this.CabecalhoPanel.Controls.Add(this.LogoCydebex);
            this.CabecalhoPanel.Controls.Add(this.LogoSistema);
            this.CabecalhoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CabecalhoPanel.Location = new System.Drawing.Point(0, 0);
            this.CabecalhoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CabecalhoPanel.Name = "CabecalhoPanel";
            this.CabecalhoPanel.Size = new System.Drawing.Size(968, 100);
            this.CabecalhoPanel.TabIndex = 0;
            // 
            // LogoCydebex
            // 
            this.LogoCydebex.Dock = System.Windows.Forms.DockStyle.Right;
            this.LogoCydebex.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.LogoCydebex;
            this.LogoCydebex.Location = new System.Drawing.Point(854, 0);
            this.LogoCydebex.Name = "LogoCydebex";
            this.LogoCydebex.Size = new System.Drawing.Size(114, 100);
            this.LogoCydebex.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LogoCydebex.TabIndex = 1;
            this.LogoCydebex.TabStop = false;
            // 
            // LogoSistema
            // 
            this.LogoSistema.Dock = System.Windows.Forms.DockStyle.Left;
            this.LogoSistema.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.LogoSiscam;
            this.LogoSistema.Location = new System.Drawing.Point(0, 0);
            this.LogoSistema.Name = "LogoSistema";
            this.LogoSistema.Size = new System.Drawing.Size(399, 100);
            this.LogoSistema.TabIndex = 0;
            this.LogoSistema.TabStop = false;
            // 
            // ProtocoloInternoTimer
            // 
            this.ProtocoloInternoTimer.Interval = 30000;
            this.ProtocoloInternoTimer.Tick += new System.EventHandler(this.NotificacaoProtocoloInternoPendente);
            // 
            // ControlePrazoTimer
            // 
            this.ControlePrazoTimer.Interval = 30000;
            this.ControlePrazoTimer.Tick += new System.EventHandler(this.NotificacaoPrazosVencidos);
            // 
            // NotificacoesWorker
            // 
            this.NotificacoesWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.NotificacoesWorker_DoWork);
            // 
            // NotificacaoGeralTimer
            // 
            this.NotificacaoGeralTimer.Interval = 10000;
            this.NotificacaoGeralTimer.Tick += new System.EventHandler(this.ExibeNotificacaoUsuarioLogado);
            // 
            // PrincipalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ConteudoPanel);
            this.Controls.Add(this.CabecalhoPanel);
            this.MinimumSize = new System.Drawing.Size(968, 650);
            this.Name = "PrincipalView";
            this.Size = new System.Drawing.Size(968, 650);
            this.Load += new System.EventHandler(this.PrincipalControlLoad);
            this.BrasaoContextMenu.ResumeLayout(false);
            this.ConteudoPanel.ResumeLayout(false);
            this.ConteudoPanel.PerformLayout();
            this.NotificacoesPanel.ResumeLayout(false);
            this.NotificacoesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BrasaoPictureBox)).EndInit();
            this.PrincipalMenu.ResumeLayout(false);
            this.PrincipalMenu.PerformLayout();
            this.CabecalhoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoCydebex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoSistema)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Owns the three timers and BrasaoContextMenu, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Panel CabecalhoPanel;
        private Panel ConteudoPanel;
        private PictureBox LogoCydebex;
        private PictureBox LogoSistema;
        private PictureBox BrasaoPictureBox;
        private ContextMenuStrip BrasaoContextMenu;
        private ToolStripMenuItem AlterarBrasãoMenuItem;
        private Label ClienteLabel;
        /// <summary>
        /// Rebuilt on each login and restored from _menuItems on Sair.
        /// </summary>
        private MenuStrip PrincipalMenu;
        private ToolStripMenuItem AjudaMenuItem;
        private ToolStripMenuItem AjudaManualMenuItem;
        private ToolStripMenuItem AjudaNovidadesMenuItem;
        private ToolStripSeparator Separador1Item;
        private ToolStripMenuItem AjudaSuporteMenuItem;
        private ToolStripMenuItem AcessoRemotoMenuItem;
        private ToolStripSeparator Separador2Item;
        private ToolStripMenuItem CydebexInformaticaMenuItem;
        private ToolStripMenuItem SairMenuItem;
        private Button button1;
        /// <summary>
        /// Started by the worker and stopped by Sair, and re-runs the internal protocol count.
        /// </summary>
        private Timer ProtocoloInternoTimer;
        private Timer ControlePrazoTimer;
        /// <summary>
        /// Its Tag holds the last count shown, which is how a rise in pending protocols is
        /// detected.
        /// </summary>
        private LinkLabel NotificacaoProtocolosPendentesLabel;
        private Label UsuarioLogadoLabel;
        private TableLayoutPanel NotificacoesPanel;
        private LinkLabel NotificacaoControlePrazoLabel;
        /// <summary>
        /// Runs NotificacoesWorker_DoWork, once from OnLoad and once after each login.
        /// </summary>
        private BackgroundWorker NotificacoesWorker;
        /// <summary>
        /// Its Tag holds the last unread count shown, which decides when new balloons are raised.
        /// </summary>
        private LinkLabel NotificacaoGeralLabel;
        private Timer NotificacaoGeralTimer;
    }
}
