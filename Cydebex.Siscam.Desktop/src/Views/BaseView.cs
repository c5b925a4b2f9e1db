/*
 * Provides the base UserControl for the archive's screens. It takes an NHibernate session and
 * services from an IServiceLocator, loads the user and restores the window state in Carregar, and
 * offers helpers for repository access, batch work, transactions, row selection and deletion. The
 * batch helpers build on one another: the per-item and parallel variants both feed DoWork(title,
 * maximum, action), which runs the work on a background thread while a modal ProgressDialog is
 * shown. Deletions pass through ConfirmarExclusao and then run either in a transaction through
 * TentarTransacao or in one UnidadeTrabalho per entity. All of these helpers use the view's single
 * Session, so the locator-taking constructor must have set ServiceLocator and Session before any
 * of them is called.
 */
namespace Cydebex.Siscam.Desktop.Views {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Dados;
    using Dados.Models;
    using Dados.Repositorios;
    using Dados.Servicos;
    using NHibernate;
    using NHibernate.Linq;
    using Cydebex.Phonetic;
    using Cydebex.Specifications;
    using Controls;
    using Relatorios;
    using SincronizadorService;
using Cydebex.Siscam.Texto;
    using System.Drawing;

    public partial class BaseView : UserControl {
        /// <summary>
        /// Built from Session in the locator constructor, and only when a locator is given;
        /// Carregar reads the user's UsrConfiguracao through it.
        /// </summary>
        protected ConfiguracaoService ConfiguracaoService;

        private readonly Dictionary<TipoModulo, Dictionary<long, Form>> _forms = new Dictionary<TipoModulo, Dictionary<long, Form>>();

        /// <summary>
        /// One balloon shared by every ValidacaoErro, TentarAcao and EmitirMensagem call, so a new
        /// message takes over the balloon of the previous one.
        /// </summary>
        private readonly ToolTip _toolTip = new ToolTip {
            IsBalloon = true,
            ToolTipTitle = "Aviso"
        };

        private readonly Int32[] _relatorioMargensPadroes = new[] { 30, 20, 30, 30 };
        private readonly Int32[] _relatorioMargensEtiquetaPadroes = new[] { 04, 00, 12, 00 };
        private readonly Int32[] _relatorioMargensContagensPadroes = new[] { 30, 00, 30, 30 };

        /// <summary>
        /// Parameterless path used when the view has no locator; it only turns on double buffering,
        /// so Session and the services stay null.
        /// </summary>
        protected BaseView() {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Modulo defaults to Nenhum, which also makes Nenhum the default ViewId. The services
        /// are resolved only for a non-null locator, so a null locator leaves Session and the
        /// services unset.
        /// </summary>
        public BaseView(IServiceLocator serviceLocator) {
            this.ServiceLocator = serviceLocator;
            this.Modulo = TipoModulo.Nenhum;
            if (serviceLocator != null) {
                this.Session = serviceLocator.Get<ISession>();
                Permissao = serviceLocator.Get<PermissaoService>();
                ArquivoModelService = serviceLocator.Get<ArquivoModelService>();
                Configuracao2 = serviceLocator.Get<Configuracao2>();
                ConfiguracaoService = new ConfiguracaoService(Session);
            }
        }

        /// <summary>
        /// Null until the control is placed on a form; several helpers below read ParentForm
        /// directly and so need the view to be hosted first.
        /// </summary>
        public Form Form {
            get { return ParentForm; }
        }

        public UsuarioModel Usuario { get; set; }

        protected AuditoriaService AuditoriaService { get; set; }

        protected UsrConfiguracao UsuarioConfiguracao { get; set; }

        protected TipoDocumentoConfiguracao _tipoDocumentoConfiguracao { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IServiceLocator ServiceLocator { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoModulo Modulo { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISession Session { get; set; }

        protected ArquivoModelService ArquivoModelService { get; set; }

        protected Configuracao2 Configuracao2 { get; set; }

        protected PermissaoService Permissao { get; set; }

        public Boolean FixedSize { get; set; }

        protected List<string> PesquisaFonetica(Boolean habilitado, String texto) {
            var codigoFonetico = texto.ToPhonetic(new MetaphoneBr());
            if (!habilitado) return new List<String> { texto };
            return new List<String> { texto };
        }

        /// <summary>
        /// When the checkbox still sits inside the group, it is moved to the group's parent and
        /// shifted by the group's offset so it keeps its place on screen. For example, a box at
        /// (8,0) inside a group at (12,40) ends up at (20,40). It has to leave the group because a
        /// disabled container also disables its children, and then the box could never turn the
        /// group back on. BringToFront draws it over the group's border.
        /// </summary>
        protected void ManageCheckGroupBox(CheckBox chk, Control grp) {
            if(chk.Parent == grp) {
                grp.Parent.Controls.Add(chk);
                chk.Location = new Point(chk.Left + grp.Left, chk.Top + grp.Top);
                chk.BringToFront();
            }
            grp.Enabled = chk.Checked;
        }

        /// <summary>
        /// Runs action over the items on one thread per processor. Each thread claims the next
        /// index under lock(this), so every item is handed out exactly once and in order, although
        /// items can finish out of order. With 4 processors and 10 items, the threads take indices
        /// 0 through 9 one at a time. Each thread gets its own IServiceLocator and disposes it on
        /// exit.
        /// </summary>
        protected Boolean ParallelDoWork<T>(string title, IEnumerable<T> lista, Action<IServiceLocator, T, int> action) {
            Int32 index = 0;
            var items = lista.ToList();
            return DoWork(title, items.Count, dialog => {
                // These workers run inside DoWork's background thread, which blocks on Join until
                // all of them have finished.
                Thread[] threads = new Thread[Environment.ProcessorCount];
                for (int current = 0; current < threads.Length; current ++) {
                    threads[current] = new Thread(() => {
                        var _locator = ServiceLocator.Get<IServiceLocator>();
                        try {
                            int currentIndex;
                            T item;
                            while (true) {
                                lock (this) {
                                    if (index >= items.Count) break;
                                    currentIndex = index;
                                    item = items[currentIndex];
                                    index++;
                                }
                                action.Invoke(_locator, item, currentIndex);
                            }
                        } finally {
                            _locator.Dispose();
                            // Progress is updated only when a worker thread exits, not after each
                            // item.
                            dialog.Value = (UInt64)(index + 1);
                        }
                    });
                    threads[current].Name = "ParallelDoWork: " + current;
                    threads[current].IsBackground = true;
                    threads[current].Start();
                }
                foreach (Thread thread in threads) thread.Join();
            });
        }

        /// <summary>
        /// Runs action on each item in sequence and passes its zero-based position. If enumerating
        /// lista throws, the error is shown and the work goes on with an empty list, so the dialog
        /// runs with a maximum of zero.
        /// </summary>
        protected Boolean DoWork<T>(string title, IEnumerable<T> lista, Action<T, Int32> action) {
            Int32 index = 0;
            var enumerable = new List<T>();
            try {
                enumerable = lista.ToList();
            } catch(Exception ex) {
                MessageBox.Show(ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Cursor.Current = Cursors.Default;
            }
            
            return DoWork(title, enumerable.Count , dialog => {
                foreach (var entidade in enumerable) {
                    try {
                        // A failing item is reported as a balloon and the loop goes on, so one bad
                        // item neither stops the batch nor changes the returned result.
                        action(entidade, index++);
                    } catch (Exception e) {
                        this.ShowNotifyIconBalloonTip(ToolTipIcon.Error, e.Message);
                    } finally {
                        dialog.Value++;
                    }
                }
            });
        }
        /// <summary>
        /// Returns false only when action throws. The dialog title comes from ParentForm.Text, so
        /// the view must already be hosted in a form. A negative maximum wraps around when cast to
        /// UInt32.
        /// </summary>
        protected Boolean DoWork(string title, Int32 maximum, Action<ProgressDialog> action) {
            var result = true;
            using (var dialog = new ProgressDialog {
                CancelButton = false,
                Title = ParentForm.Text,
                Maximum = (UInt32)maximum
            }) {
                dialog.SetLine(1, title);
                // The work runs off the UI thread while ShowDialog below blocks the caller
                // modally. result is captured by the lambda, so the value returned is whatever the
                // worker set before ShowDialog returned.
                new Thread(() => {
                    try {
                        action.Invoke(dialog);
                        dialog.Value = (UInt32)maximum;
                    } catch (Exception e) {
                        this.ShowNotifyIconBalloonTip(ToolTipIcon.Error, e.Message);
                        result = false;
                    } finally {
                        // Pushes the bar to its maximum on both success and failure.
                        dialog.Value = (UInt32)maximum;
                    }
                }).Start();
                dialog.ShowDialog(this);
            }
            return result;
        }

        protected void ShowNotifyIconBalloonTip(ToolTipIcon icon, string message) {
            // Uses the application's NotifyIcon taken from the locator. Mono shows no balloon
            // raised on a thread without a message loop, so a worker's is raised on this view's.
            if (InvokeRequired) {
                BeginInvoke((Action)(() => ShowNotifyIconBalloonTip(icon, message)));
                return;
            }
            ServiceLocator.Get<NotifyIcon>().ShowBalloonTip(0, string.Empty, message, icon);
        }

        /// <summary>
        /// A new lookup on every call; the repository is never cached on the view.
        /// </summary>
        protected IRepositorio<T> Repositorio<T>() where T : IEntidade {
            return ServiceLocator.Get<IRepositorio<T>>();
        }

        protected T Recarregar<T>(T entidade) where T : IEntidade {
            return Repositorio<T>().Recarregar(entidade);
        }

        public Boolean EstaBloqueado(params ArquivoDocumentoModel[] arquivo) {
            return EstaBloqueado((IEnumerable<ArquivoDocumentoModel>) arquivo);
        }

        /// <summary>
        /// Evicting and then refreshing each file makes its lock state come from the database
        /// rather than from the session cache. It stops at the first file that is locked for
        /// Usuario and lists that file's lock holders, for example "Arquivo bloqueado por: X, Y",
        /// then returns true. It returns false when nothing is locked, and also for an empty
        /// sequence.
        /// </summary>
        public Boolean EstaBloqueado(IEnumerable<ArquivoDocumentoModel> arquivos) {
            foreach (var arquivo in arquivos) {
                Session.Evict(arquivo);
                Session.Refresh(arquivo);
                if (arquivo.EstaBloqueado(Usuario)) {
                    MessageBox.Show(ParentForm, "Arquivo bloqueado por: " + String.Join(", ", arquivo.Bloqueios.Select(s => s.Entidade.Descricao)), ParentForm.Text + " - Aviso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return true;
                }
            }
            return false;
        }

        protected void Salvar<T>(T entidade) where T : IEntidade {
            Repositorio<T>().Salvar(entidade);
        }

        protected void Excluir<T>(T entidade) where T : IEntidade {
            Repositorio<T>().Excluir(entidade);
        }

        protected IQueryable<T> Consultar<T>() where T : IEntidade {
            return Repositorio<T>().Consultar();
        }

        /// <summary>
        /// Applies the predicate on top of the repository's base query, so any filtering the
        /// repository does is kept.
        /// </summary>
        protected IQueryable<T> Consultar<T>(System.Linq.Expressions.Expression<Func<T, Boolean>> expression) where T : IEntidade {
            return Repositorio<T>().Consultar().Where(expression);
        }

        protected IQueryable<T> Consultar<T>(Specification<T> specification) where T : IEntidade {
            return Repositorio<T>().Consultar(specification);
        }

        /// <summary>
        /// Used as the prefix of the stored window-state key, so a view that overrides it gets its
        /// own saved maximized state.
        /// </summary>
        public virtual string ViewId {
            get { return Modulo.ToString(); }
        }

        /// <summary>
        /// Resolves the current user and the audit service. When a user exists, it loads their
        /// settings, restores a saved maximized state and hooks the form's closing so the state
        /// gets saved. It then sets the dropdown width of every ToolStripSplitButton when the
        /// user's settings were loaded.
        /// </summary>
        public virtual void Carregar() {
            Dock = DockStyle.Fill;

            UsuarioModel usuario;
            if (ServiceLocator.TryGet(out usuario)) {
                Usuario = usuario;
            }

            AuditoriaService = ServiceLocator.Get<AuditoriaService>();

            if (Usuario != null) {
                UsuarioConfiguracao = ConfiguracaoService.Get<UsrConfiguracao>(TipoSistema.Siscam, Usuario);

                // The key is "{ViewId}.EstadoJanela", for example "Nenhum.EstadoJanela".
                // Enum.Parse throws if the stored value is not an EstadoJanela name.
                var configuracaoModel = Repositorio<ConfiguracaoModel>().Carregar(TipoSistema.Siscam, String.Format("{0}.EstadoJanela", ViewId), Usuario);
                if (configuracaoModel != null && (EstadoJanela) Enum.Parse(typeof (EstadoJanela), configuracaoModel.Valor) == EstadoJanela.Maximizado) {
                    if(ParentForm != null) ParentForm.WindowState = FormWindowState.Maximized;
                }

                if (ParentForm != null) {
                    ParentForm.FormClosing += (sender, args) => {
                        var configuracao = Repositorio<ConfiguracaoModel>().Carregar(TipoSistema.Siscam, String.Format("{0}.EstadoJanela", ViewId), Usuario);
                        var estado = (ParentForm.WindowState == FormWindowState.Maximized) ? EstadoJanela.Maximizado : EstadoJanela.Normal;

                        // A record is created only when the window is maximized, so a user who
                        // never maximized the window gets no row. A record that already exists is
                        // updated to either state.
                        if (configuracao == null && estado != EstadoJanela.Normal) {
                            configuracao = new ConfiguracaoModel {
                                Tipo = TipoSistema.Siscam,
                                Chave = String.Format("{0}.EstadoJanela", ViewId),
                                Usuario = Usuario
                            };
                        }
                        if (configuracao != null) {
                            configuracao.Valor = estado.ToString();
                            // The save runs in its own transaction, and a failure is rolled back
                            // without any message so that closing the form is never blocked.
                            using (var transaction = Session.BeginTransaction(IsolationLevel.ReadCommitted)) {
                                try {
                                    Salvar(configuracao);
                                    transaction.Commit();
                                } catch (Exception) {
                                    transaction.Rollback();
                                }
                            }
                        }
                    };
                }
            }
            // Top-level ToolStrips go straight to the ToolStrip overload, and other controls are
            // searched recursively. Setting the width reads UsuarioConfiguracao, which is set only
            // when a user was found above.
            foreach (Control control in Controls) {
                var toolStrip = control as ToolStrip;
                if(toolStrip != null) {
                    this.SplitButtons(toolStrip);
                } else {
                    this.SplitButtons(control);
                }
            }
        }

        /// <summary>
        /// The typed local makes overload resolution pick the ToolStrip version for ToolStrips. Any
        /// other control recurses into its own children.
        /// </summary>
        private void SplitButtons(Control controle) {
            foreach (Control control in controle.Controls) {
                var toolStrip = control as ToolStrip;
                if(toolStrip != null) {
                    this.SplitButtons(toolStrip);
                } else {
                    this.SplitButtons(control);
                }
            }
        }

        /// <summary>
        /// Only direct items of the strip are changed; split buttons nested inside dropdown menus
        /// are left as they are.
        /// </summary>
        private void SplitButtons(ToolStrip ts) {
            if (UsuarioConfiguracao == null) return;
            foreach (var tsb in ts.Items.OfType<ToolStripSplitButton>()) {
                tsb.DropDownButtonWidth = UsuarioConfiguracao.LarguraSplitButton;
            }
        }
        /// <summary>
        /// Lighter version of Carregar for nested views: it only picks up the current user and
        /// skips settings, window state and button widths.
        /// </summary>
        public void CarregarFilho() {
            UsuarioModel usuario;
            if (ServiceLocator.TryGet(out usuario)) {
                Usuario = usuario;
            }
        }

        /// <summary>
        /// Sets the result before closing so callers of ShowDialog can read it. With beginInvoke
        /// the close is queued until the current event handler returns, and ParentForm is checked
        /// again because the control may have been detached by then.
        /// </summary>
        protected void Sair(Boolean beginInvoke = true) {
            if (ParentForm == null) return;
            ParentForm.DialogResult = DialogResult.OK;
            if (beginInvoke) {
                BeginInvoke((Action)(() => { if (ParentForm != null) ParentForm.Close(); }));
            } else {
                ParentForm.Close();
            }
        }

        protected void Sair(DialogResult dialogResult, Boolean beginInvoke = true) {
            if (ParentForm == null) return;
            ParentForm.DialogResult = dialogResult;
            if (beginInvoke) {
                BeginInvoke((Action)(() => { if (ParentForm != null) ParentForm.Close(); }));
            } else {
                ParentForm.Close();
            }
        }

        protected void CancelarClick(object sender, EventArgs e) {
            Sair(DialogResult.Cancel);
        }

        /// <summary>
        /// Maps TipoIcone to a balloon icon, a title and a system sound; unknown values get no
        /// icon, an empty title and the Hand sound. tempo is the display time in milliseconds.
        /// Every call reuses the view's shared balloon.
        /// </summary>
        protected void EmitirMensagem(Control controle, TipoIcone icone, String mensagem, Int32 tempo) {
            ToolTipIcon toolTipIcon;
            String titulo;
            System.Media.SystemSound sound;
            switch (icone) {
                case TipoIcone.Informacao:
                    toolTipIcon = ToolTipIcon.Info;
                    titulo = "Aviso";
                    sound = System.Media.SystemSounds.Hand;
                    break;
                case TipoIcone.Alerta:
                    toolTipIcon = ToolTipIcon.Warning;
                    titulo = "Alerta";
                    sound = System.Media.SystemSounds.Exclamation;
                    break;
                case TipoIcone.Erro:
                    toolTipIcon = ToolTipIcon.Error;
                    titulo = "Erro";
                    sound = System.Media.SystemSounds.Beep;
                    break;
                default:
                    toolTipIcon = ToolTipIcon.None;
                    titulo = String.Empty;
                    sound = System.Media.SystemSounds.Hand;
                    break;
            }
            var toolTip = _toolTip;
            toolTip.ToolTipIcon = toolTipIcon;
            toolTip.ToolTipTitle = titulo;
            toolTip.Show(mensagem, controle, 0);
            toolTip.Show(mensagem, controle, tempo);
            sound.Play();
        }

        /// <summary>
        /// Shows a validation failure next to the offending control for 1.5 seconds, plays Hand for
        /// Info and Beep for anything else, and moves focus to that control so the user can correct
        /// it.
        /// </summary>
        private void ValidacaoErro(ValidacaoExcecao vex) {
            _toolTip.ToolTipIcon = vex.Icone;
            _toolTip.ToolTipTitle = vex.Icone == ToolTipIcon.Error ? "Erro" : "Aviso";
            _toolTip.Show(vex.Message, vex.Controle, 0);
            _toolTip.Show(vex.Message, vex.Controle, 1500);
            if (vex.Icone == ToolTipIcon.Info) {
                System.Media.SystemSounds.Hand.Play();
            } else {
                System.Media.SystemSounds.Beep.Play();
            }
            vex.Controle.Focus();
        }

        /// <summary>
        /// Handles an exception caught by a screen: a validation error is shown as a balloon on its
        /// control and true is returned, so the caller drops it; any other error gives false, and
        /// the caller rethrows it to the program's error handler.
        /// </summary>
        protected Boolean Excecao(Exception excecao) {
            var vex = excecao as ValidacaoExcecao;
            if (vex == null) return false;
            ValidacaoErro(vex);
            return true;
        }

        /// <summary>
        /// Returns true only if action completes. Validation exceptions become a 2-second balloon
        /// on their control, and any other exception becomes a message box.
        /// </summary>
        protected Boolean TentarAcao(Action action) {
            try {
                action();
                return true;
            } catch (ValidacaoExcecao vex) {
                var tt = _toolTip;
                tt.ToolTipIcon = vex.Icone;
                tt.ToolTipTitle = vex.Icone == ToolTipIcon.Error ? "Erro" : "Aviso";
                tt.Show(vex.Message, vex.Controle, 0);
                tt.Show(vex.Message, vex.Controle, 2000);
                if (vex.Icone == ToolTipIcon.Info) {
                    System.Media.SystemSounds.Hand.Play();
                } else {
                    System.Media.SystemSounds.Beep.Play();
                }
                vex.Controle.Focus();
            } catch (Exception ex) {
                MessageBox.Show(ParentForm, ex.Mensagem());
            }
            return false;
        }

        /// <summary>
        /// Runs action in a ReadCommitted transaction and flushes before the commit, so pending
        /// changes reach the database inside the transaction. Only after a commit succeeds is the
        /// sync service started, on a separate thread; its errors are swallowed and do not affect
        /// the result, and a ServicoClient is closed after use.
        /// </summary>
        protected Boolean TentarTransacao(Action action) {
            var sucesso = false;
            Cursor.Current = Cursors.WaitCursor;
            using (var transaction = Session.BeginTransaction(IsolationLevel.ReadCommitted)) {
                try {
                    action();
                    Session.Flush();
                    transaction.Commit();
                    new Thread(() => {
                        Servico sincronizador = null;
                        try {
                            sincronizador = ServiceLocator.Get<Servico>();
                            sincronizador.Sincronizar();
                        } catch (Exception) { /* Ignorado */ }
                        var client = sincronizador as ServicoClient;
                        if (client != null) {
                            try { client.Close(); } catch (Exception) { client.Abort(); }
                        }
                    }).Start();

                    sucesso = true;
                } catch (ValidacaoExcecao vex) {
                    transaction.Rollback();
                    ValidacaoErro(vex);
                    return false;
                } catch (StaleObjectStateException) {
                    transaction.Rollback();
                    Session.Clear();
                    MessageBox.Show(ParentForm, "Este registro já foi atualizado por outra pessoa!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } catch (Exception ex) {
                    transaction.Rollback();
                    Session.Clear();
                    // Shows the inner exception's message when there is one, since the outer
                    // message of a database error often only wraps it.
                    MessageBox.Show(ParentForm, ex.InnerException != null ? ex.InnerException.Message: ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            Cursor.Current = Cursors.Default;
            return sucesso;
        }

        /// <summary>
        /// Same flow as the public TentarTransacao but on the given session, for use by
        /// ExcluirEntidade.
        /// </summary>
        private Boolean TentarTransacao(ISession session, Action action) {
            var sucesso = false;
            Cursor.Current = Cursors.WaitCursor;
            using (var transaction = session.BeginTransaction(IsolationLevel.ReadCommitted)) {
                try {
                    action();
                    session.Flush();
                    transaction.Commit();
                    new Thread(() => {
                        Servico sincronizador = null;
                        try {
                            sincronizador = ServiceLocator.Get<Servico>();
                            sincronizador.Sincronizar();
                        } catch (Exception) { /* Ignorado */ }
                        var client = sincronizador as ServicoClient;
                        if (client != null) {
                            try { client.Close(); } catch (Exception) { client.Abort(); }
                        }
                    }).Start();

                    sucesso = true;
                } catch (ValidacaoExcecao vex) {
                    transaction.Rollback();
                    ValidacaoErro(vex);
                    return false;
                } catch (StaleObjectStateException) {
                    transaction.Rollback();
                    Session.Clear();
                    MessageBox.Show(ParentForm, "Este registro já foi atualizado por outra pessoa!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } catch (Exception ex) {
                    transaction.Rollback();
                    Session.Clear();
                    MessageBox.Show(ParentForm, ex.InnerException != null ? ex.InnerException.Message : ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            Cursor.Current = Cursors.Default;
            return sucesso;
        }

        /// <summary>
        /// With selecionadas false, returns every row. With more than one row selected, returns
        /// them in grid order: selecting rows 5, 2 and 7 gives 2, 5, 7. Otherwise it returns only
        /// the current row, or nothing.
        /// </summary>
        protected List<DataGridViewRow> ObterLinhas(DataGridView dataGridView, Boolean selecionadas) {
            if (!selecionadas) return dataGridView.Rows.ToList();
            if (dataGridView.SelectedRows.Count > 1)
                return dataGridView.SelectedRows.OfType<DataGridViewRow>().OrderBy(ob => ob.Index).ToList();
            var linhas = new List<DataGridViewRow>();
            if (dataGridView.CurrentRow != null) linhas.Add(dataGridView.CurrentRow);
            return linhas;
        }

        /// <summary>
        /// Rows whose bound item is null are skipped. An item that is not a T is read through its
        /// public field named "Dados" by reflection, and the cast throws if that field is missing
        /// or of another type.
        /// </summary>
        protected List<T> ObterLinhas<T>(DataGridView dataGridView, Boolean selecionadas = true) where T: class {
            var list = new List<T>();
            foreach (var dataGridViewRow in this.ObterLinhas(dataGridView, selecionadas)) {
                var boundItem = dataGridViewRow.DataBoundItem;
                if(boundItem != null) {
                    if(boundItem is T) {
                        list.Add(((T)dataGridViewRow.DataBoundItem));
                    } else {
                        list.Add((T)boundItem.GetType().GetField("Dados").GetValue(boundItem));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The count only picks the wording: more than one record gives the plural message with the
        /// number in it.
        /// </summary>
        protected Boolean ConfirmarExclusao(Int32 registros) {
            using (var dialog = new DeleteForm()) {
                dialog.MessageLabel.Text = (registros > 1 ? String.Format("Tem certeza que deseja EXCLUIR PERMANENTEMENTE estes {0} registros?", registros) : "Tem certeza que deseja EXCLUIR PERMANENTEMENTE este registro?");
                return dialog.ShowDialog(ParentForm) == DialogResult.Yes;
            }
        }

        /// <summary>
        /// Set mensagem to false to skip the confirmation. The passed instance is evicted and
        /// reloaded by Id so the delete acts on a copy attached to the session, and
        /// ArquivoDocumentoModel is refreshed as well so its current database state is loaded
        /// first.
        /// </summary>
        protected Boolean ExcluirEntidade<T>(T entidade, Boolean mensagem = true) where T : IEntidade {
            if (mensagem && !ConfirmarExclusao(1)) return false;

            return TentarTransacao(Session, () => {
                var id = entidade.Id;
                Session.Evict(entidade);
                entidade = Session.Get<T>(id);
                if (entidade is ArquivoDocumentoModel) Session.Refresh(entidade);
                Session.Delete(entidade);
            });
        }

        protected Boolean ExcluirEntidades<T>(DataGridView dataGridView) where T : class, IEntidade {
            return ExcluirEntidades<T>(dataGridView, (s, e) => { });
        }

        /// <summary>
        /// Returns false when nothing is selected or the user declines. action runs before each
        /// entity is evicted, reloaded and deleted, so callers can handle related data first.
        /// </summary>
        protected Boolean ExcluirEntidades<T>(DataGridView dataGridView, Action<ISession, T> action) where T : class, IEntidade {
            var entidades = this.ObterLinhas<T>(dataGridView);
            if (entidades.None()) return false;
            if (!ConfirmarExclusao(entidades.Count)) return false;

            // A single entity is deleted directly, without a progress dialog, and exceptions reach
            // the caller.
            if (entidades.Count == 1) {
                var entidade = entidades[0];
                using (var unitOfWork = new UnidadeTrabalho(Session)) {
                    action.Invoke(Session, entidade);
                    Session.Evict(entidade);
                    Excluir(Session.Get<T>(entidade.Id));
                    unitOfWork.Salvar();
                }
                return true;
            }

            // Each entity gets its own UnidadeTrabalho on the shared Session. DoWork reports a
            // failing item as a balloon, so the others still get deleted.
            return DoWork(String.Format("Excluindo {0} Itens...", entidades.Count), entidades, (entidade, i) => {
                using (var unitOfWork = new UnidadeTrabalho(Session)) {
                    action.Invoke(Session, entidade);
                    Session.Evict(entidade);
                    Excluir(Session.Get<T>(entidade.Id));
                    unitOfWork.Salvar();
                }
            });
        }
    }
}
