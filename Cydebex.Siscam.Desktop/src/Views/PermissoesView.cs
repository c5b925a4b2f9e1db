/*
 * Lets an operator grant a user or group access to system modules, with create, edit and delete
 * flags for each module, and emails users when those flags change. Carregar must run first. It
 * binds the entity, applies the operator's own rights to the toolbar and grid, loads the active
 * modules, fills both lists through Listar and snapshots the starting permissions. The add and
 * delete handlers save or remove PermissaoModel records, and Listar rebuilds the grid and the
 * combo of modules not yet assigned. When the hosting form closes, the snapshot is compared with
 * the grid; if they differ, each affected user with an email gets an HTML table of their merged
 * rights.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using HtmlAgilityPack;
using NHibernate.Util;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views
{
    public class PermissoesView : BaseView
    {
        /// <summary>
        /// Sends the change notices built in ParentFormOnFormClosed; it is supplied through the
        /// constructor.
        /// </summary>
        private readonly EmailService _emailService;
        /// <summary>
        /// Used by Except in Listar to drop modules that already have a permission from the combo
        /// list.
        /// </summary>
        private readonly EntidadeComparer<Siscam.Desktop.Models.ModuloViewModel> _comparadorModulos =
            new EntidadeComparer<Siscam.Desktop.Models.ModuloViewModel>();
        /// <summary>
        /// Decides in the close handler whether the grid differs from the snapshot taken in
        /// Carregar.
        /// </summary>
        private readonly PermissaoViewModelEqualityComparer _comparadorPermissoes =
            new PermissaoViewModelEqualityComparer();

        public PermissoesView(IServiceLocator serviceLocator, EmailService emailService)
            : base(serviceLocator)
        {
            _emailService = emailService;
            InitializeComponent();
        }

        /// <summary>
        /// ParentForm is dereferenced here, so this must be called after the view is hosted on a
        /// form. Otherwise it throws before any data loads.
        /// </summary>
        public void Carregar(EntidadeModel entidade)
        {
            base.Carregar();
            _entidade = entidade;

            // For the "pesquisa" entity the three rights are unchecked and hidden, so every
            // permission added afterwards stores false for inclusion, edit and delete.
            if (entidade.Nome == "pesquisa")
            {
                InclusaoCheckBox.Checked = false;
                inclusaoDataGridViewCheckBoxColumn.Visible = InclusaoCheckBox.Visible = false;
                AlteracaoCheckBox.Checked = false;
                alteracaoDataGridViewCheckBoxColumn.Visible = AlteracaoCheckBox.Visible = false;
                ExclusaoCheckBox.Checked = false;
                exclusaoDataGridViewCheckBoxColumn.Visible = ExclusaoCheckBox.Visible = false;
            }

            ParentForm.FormClosed += ParentFormOnFormClosed;

            // A GrupoModel is governed by the Grupo module's rights and anything else by
            // Permissao. The operator's rights there enable add, enable delete and make the grid
            // editable.
            var modulo = entidade is GrupoModel ? TipoModulo.GruposPermissao : TipoModulo.UsuariosPermissao;
            var permissao = Permissao.ObterPermissao(modulo);

            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            ListaGridView.ReadOnly = !permissao.Alterar;

            PermissoesViewSource.ServiceLocator = ServiceLocator;

            // Only active modules are offered. The list is loaded once per Carregar and reused by
            // every Listar call.
            _modulosLista = Consultar<ModuloModel>()
                .Where(w => w.Ativo)
                .ToList()
                .Select(s => new Siscam.Desktop.Models.ModuloViewModel(s))
                .OrderBy(ob => ob.Descricao).ToList();

            Listar();

            // Taken after Listar so the snapshot reflects the rights as first loaded, which is
            // what the close handler compares against.
            _permissoesAnteriores = Permissoes.Select(s => new PermissaoViewModel(s.Dados.Clonar())).ToList();
        }

        protected virtual void ParentFormOnFormClosed(object sender, FormClosedEventArgs e)
        {
            if (!Configuracao2.NotificarPermissoesUsuario())
                return;

            // SequenceEqual is order-sensitive. Both lists come from the same Modulo ordering, so
            // any flag change, addition or removal makes them differ and triggers the emails.
            if (_permissoesAnteriores.SequenceEqual(Permissoes, _comparadorPermissoes))
                return;

            foreach (var usuario in _entidade.UsuariosComEmail())
            {
                // The email lists every permission held by any entity that Entidades returns for
                // this user, not only the edited entity's. Rights that came from elsewhere
                // therefore appear too.
                var entidades = usuario.Entidades();

                var permissoesUsuario = Consultar<PermissaoModel>()
                    .Where(w => entidades.Contains(w.Entidade))
                    .ToList();

                var docHtml = new HtmlAgilityPack.HtmlDocument();
                docHtml.LoadHtml("<html><body></body></html>");
                var body = docHtml.DocumentNode
                    .SelectSingleNode("//body");
                body.AppendChild(HtmlNode.CreateNode(
                    string.Format("<p>Olá <strong>{0}</strong>!</p>", usuario.Nome)));

                body.AppendChild(HtmlNode.CreateNode(
                    string.Format("<p>As permissões do seu usuário foram alteradas:</p>", usuario.Nome)));

                var tabela = HtmlNode.CreateNode("<table></table>");

                tabela.AppendChild(HtmlNode.CreateNode(
                    "<tr><th>Módulo</th><th>Inclusão</th><th>Alteração</th><th>Exclusão</th></tr>"));

                // Grouping by module and merging gives one row per module. For example, an
                // Inclusão-only grant plus an Exclusão-only grant for the same module render as
                // Sim, Não, Sim.
                var permissoes = permissoesUsuario.GroupBy(gb => gb.Modulo)
                    .Select(JuntarPermissoes)
                    .OrderBy(ob => ob.Modulo.DescricaoCompleta())
                    .ToList();

                foreach (var permissao in permissoes)
                {
                    var linha = HtmlNode.CreateNode("<tr></tr>");
                    linha.AppendChild(HtmlNode.CreateNode(
                        string.Format("<td>{0}</td>", permissao.Modulo.DescricaoCompleta())));

                    linha.AppendChild(HtmlNode.CreateNode(
                        string.Format("<td>{0}</td>", permissao.PermiteInclusao ? "Sim" : "Não")));

                    linha.AppendChild(HtmlNode.CreateNode(
                        string.Format("<td>{0}</td>", permissao.PermiteAlteracao ? "Sim" : "Não")));

                    linha.AppendChild(HtmlNode.CreateNode(
                        string.Format("<td>{0}</td>", permissao.PermiteExclusao ? "Sim" : "Não")));

                    tabela.AppendChild(linha);
                }

                body.AppendChild(tabela);

                var text = docHtml.DocumentNode.InnerHtml;

                var email = new MailMessage(Configuracao2.SmtpUsuario, usuario.Email,
                    "Cydebex.Siscam - Alteração nas Permissões de Usuário", text)
                {
                    IsBodyHtml = true
                };

                _emailService.EnviarEmail(email);
            }

            // Runs only when emails were considered, because both early returns above skip it.
            Sair(DialogResult.OK, true);
        }

        /// <summary>
        /// Folds the flags of every item in the group into its first element with OR and returns
        /// that element. A group of one is returned unchanged.
        /// </summary>
        private PermissaoModel JuntarPermissoes(IGrouping<ModuloModel, PermissaoModel> s)
        {
            var permissao = s.First();
            foreach (var item in s)
            {
                permissao.PermiteInclusao |= item.PermiteInclusao;
                permissao.PermiteAlteracao |= item.PermiteAlteracao;
                permissao.PermiteExclusao |= item.PermiteExclusao;
            }
            return permissao;
        }

        /// <summary>
        /// ToList returns a new list on each access, so callers can enumerate it while the grid
        /// changes. The cast throws if DataSource is not a List of PermissaoViewModel.
        /// </summary>
        private List<PermissaoViewModel> Permissoes
        {
            get { return ((List<PermissaoViewModel>)PermissoesViewSource.DataSource).ToList(); }
        }

        /// <summary>
        /// A top-level module gets one permission. A child module also needs its parent: if the
        /// grid has no permission for VinculoPai.Pai, one is saved first with the same checkbox
        /// flags, then the child's.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir(ModuloViewModel modulo)
        {
            if (!modulo.Dados.Filho)
            {
                Salvar(new PermissaoModel
                {
                    Entidade = _entidade,
                    Modulo = modulo.Dados,
                    PermiteInclusao = InclusaoCheckBox.Checked,
                    PermiteAlteracao = AlteracaoCheckBox.Checked,
                    PermiteExclusao = ExclusaoCheckBox.Checked
                });
            }
            else
            {
                var existe = (PermissoesViewSource.DataSource as IEnumerable<PermissaoViewModel>)
                    .Any(a => a.Dados.Modulo.Id == modulo.Dados.VinculoPai.Pai.Id);
                if (!existe)
                {
                    Salvar(new PermissaoModel
                    {
                        Entidade = _entidade,
                        Modulo = modulo.Dados.VinculoPai.Pai,
                        PermiteInclusao = InclusaoCheckBox.Checked,
                        PermiteAlteracao = AlteracaoCheckBox.Checked,
                        PermiteExclusao = ExclusaoCheckBox.Checked
                    });
                }

                Salvar(new PermissaoModel
                {
                    Entidade = _entidade,
                    Modulo = modulo.Dados,
                    PermiteInclusao = InclusaoCheckBox.Checked,
                    PermiteAlteracao = AlteracaoCheckBox.Checked,
                    PermiteExclusao = ExclusaoCheckBox.Checked
                });
            }

            return false;
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // The current item of ModulosListaSource is the module selected in TipoComboBox, since
            // the combo is bound to that source.
            var linha = ModulosListaSource.Current as ModuloViewModel;
            if (linha == null)
                return;

            if (Incluir(linha))
            {
                Listar();
            }
        }

        /// <summary>
        /// The grid shows the entity's stored permissions, and the combo shows the active modules
        /// minus those already granted. For example, with active modules A, B and C and a
        /// permission for B, the combo offers A and C.
        /// </summary>
        protected virtual void Listar()
        {
            var permissoes = Consultar<PermissaoModel>()
                .Where(w => w.Entidade == _entidade)
                .ToList()
                .Select(s => new PermissaoViewModel(s))
                .OrderBy(ob => ob.Modulo).ToList();

            PermissoesViewSource.DataSource = permissoes;
            ModulosListaSource.DataSource = _modulosLista.Except(permissoes
                .Select(s => new ModuloViewModel(s.Dados.Modulo)), _comparadorModulos)
                .OrderBy(ob => ob.Descricao).ToList();
        }

        /// <summary>
        /// Only items marked Excluir are processed. Deleting a top-level module also deletes the
        /// permissions of its child modules found in lista.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Excluir(IEnumerable<PermissaoModel> linhas, IEnumerable<PermissaoViewModel> lista)
        {
            foreach (var permissao in linhas)
            {
                if (permissao.Acao != TipoAcao.Excluir)
                    continue;

                if (!permissao.Modulo.Filho)
                {
                    permissao.Modulo.VinculoFilho.ForEach(modulo =>
                    {
                        // SingleOrDefault throws if lista holds two permissions for the same child
                        // module.
                        var item = lista.SingleOrDefault(s => s.Dados.Modulo.Id == modulo.Filho.Id);
                        if (item == null)
                            return;

                        // Setting the child to None means that if the same object also appears in
                        // linhas, the Acao check above skips it instead of deleting it twice.
                        item.Dados.Acao = TipoAcao.Nenhuma;
                        Excluir(item.Dados);
                    });
                }

                Excluir(permissao);
            }

            return false;
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Works on the selected grid rows. The confirmation shows how many will be removed,
            // and cancelling leaves every item's Acao untouched.
            var linhas = ObterLinhas<PermissaoModel>(ListaGridView, true);

            if (!ConfirmarExclusao(linhas.Count))
                return;

            linhas.ForEach(f => { f.Acao = TipoAcao.Excluir; });

            if (!Excluir(linhas, PermissoesViewSource.DataSource as IEnumerable<PermissaoViewModel>))
                return;

            Listar();
        }

        /// <summary>
        /// Saves one permission per module in lista, which holds the modules not yet granted. All
        /// of them get the same three flags from the checkboxes.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool IncluirTudo(IEnumerable<Siscam.Desktop.Models.ModuloViewModel> lista)
        {
            foreach (var item in lista)
            {
                Salvar(new PermissaoModel
                {
                    Entidade = _entidade,
                    Modulo = item.Dados,
                    PermiteInclusao = InclusaoCheckBox.Checked,
                    PermiteAlteracao = AlteracaoCheckBox.Checked,
                    PermiteExclusao = ExclusaoCheckBox.Checked
                });
            }

            return false;
        }

        private void AcoesIncluirTudoMenuItemClick(object sender, EventArgs e)
        {
            // The combo's current DataSource is the list Listar last built. An empty or null list
            // makes the click do nothing.
            var lista = ModulosListaSource.DataSource as IEnumerable<Siscam.Desktop.Models.ModuloViewModel>;
            if (lista == null || !lista.Any())
                return;

            if (!IncluirTudo(lista))
                return;

            Listar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three checkboxes start checked, so new permissions grant every right unless
        /// unchecked. The grid columns bind to the view model's Modulo, Inclusao, Alteracao and
        /// Exclusao properties.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AcoesTool = new System.Windows.Forms.ToolStrip();
            AcoesIncluirToolButton = new System.Windows.Forms.ToolStripSplitButton();
            AcoesIncluirTudoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            ModulosListaSource = new System.Windows.Forms.BindingSource(components);
            ListaPanel = new System.Windows.Forms.Panel();
            ExclusaoCheckBox = new System.Windows.Forms.CheckBox();
            AlteracaoCheckBox = new System.Windows.Forms.CheckBox();
            InclusaoCheckBox = new System.Windows.Forms.CheckBox();
            TipoComboBox = new System.Windows.Forms.ComboBox();
            TipoLabel = new System.Windows.Forms.Label();
            ListaGridView = new System.Windows.Forms.DataGridView();
            moduloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            inclusaoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            alteracaoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            exclusaoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            PermissoesViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ModulosListaSource)).BeginInit();
            ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PermissoesViewSource)).BeginInit();
            this.SuspendLayout();
            // 
            // AcoesTool
            // 
            AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            AcoesIncluirToolButton,
            AcoesExcluirToolButton});
            AcoesTool.Location = new System.Drawing.Point(672, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new System.Drawing.Size(49, 465);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            AcoesIncluirTudoMenuItem});
            AcoesIncluirToolButton.Image = ((System.Drawing.Image)(Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir));
            AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new System.Drawing.Size(46, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.ButtonClick += new System.EventHandler(AcoesIncluirToolButtonClick);
            // 
            // AcoesIncluirTudoMenuItem
            // 
            AcoesIncluirTudoMenuItem.Name = "AcoesIncluirTudoMenuItem";
            AcoesIncluirTudoMenuItem.Size = new System.Drawing.Size(137, 22);
            AcoesIncluirTudoMenuItem.Text = "&Incluir Tudo";
            AcoesIncluirTudoMenuItem.Click += new System.EventHandler(AcoesIncluirTudoMenuItemClick);
            // 
            // AcoesExcluirToolButton
            // 
            AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = ((System.Drawing.Image)(Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir));
            AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += new System.EventHandler(AcoesExcluirToolButtonClick);
            // 
            // ModulosListaSource
            // 
            ModulosListaSource.AllowNew = false;
            ModulosListaSource.DataSource = typeof(Siscam.Desktop.Models.ModuloViewModel);
            // 
            // ListaPanel
            // 
            ListaPanel.Controls.Add(ExclusaoCheckBox);
            ListaPanel.Controls.Add(AlteracaoCheckBox);
            ListaPanel.Controls.Add(InclusaoCheckBox);
            ListaPanel.Controls.Add(TipoComboBox);
            ListaPanel.Controls.Add(TipoLabel);
            ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            ListaPanel.Location = new System.Drawing.Point(0, 0);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new System.Drawing.Size(672, 42);
            ListaPanel.TabIndex = 0;
            // 
            // ExclusaoCheckBox
            // 
            ExclusaoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ExclusaoCheckBox.AutoSize = true;
            ExclusaoCheckBox.Checked = true;
            ExclusaoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            ExclusaoCheckBox.Location = new System.Drawing.Point(600, 20);
            ExclusaoCheckBox.Name = "ExclusaoCheckBox";
            ExclusaoCheckBox.Size = new System.Drawing.Size(69, 17);
            ExclusaoCheckBox.TabIndex = 4;
            ExclusaoCheckBox.Text = "Exclusão";
            ExclusaoCheckBox.UseVisualStyleBackColor = true;
            // 
            // AlteracaoCheckBox
            // 
            AlteracaoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            AlteracaoCheckBox.AutoSize = true;
            AlteracaoCheckBox.Checked = true;
            AlteracaoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            AlteracaoCheckBox.Location = new System.Drawing.Point(511, 20);
            AlteracaoCheckBox.Name = "AlteracaoCheckBox";
            AlteracaoCheckBox.Size = new System.Drawing.Size(71, 17);
            AlteracaoCheckBox.TabIndex = 3;
            AlteracaoCheckBox.Text = "Alteração";
            AlteracaoCheckBox.UseVisualStyleBackColor = true;
            // 
            // InclusaoCheckBox
            // 
            InclusaoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            InclusaoCheckBox.AutoSize = true;
            InclusaoCheckBox.Checked = true;
            InclusaoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            InclusaoCheckBox.Location = new System.Drawing.Point(430, 20);
            InclusaoCheckBox.Name = "InclusaoCheckBox";
            InclusaoCheckBox.Size = new System.Drawing.Size(66, 17);
            InclusaoCheckBox.TabIndex = 2;
            InclusaoCheckBox.Text = "Inclusão";
            InclusaoCheckBox.UseVisualStyleBackColor = true;
            // 
            // TipoComboBox
            // 
            TipoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            TipoComboBox.DataSource = ModulosListaSource;
            TipoComboBox.DisplayMember = "Descricao";
            TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TipoComboBox.FormattingEnabled = true;
            TipoComboBox.Location = new System.Drawing.Point(3, 18);
            TipoComboBox.Name = "TipoComboBox";
            TipoComboBox.Size = new System.Drawing.Size(421, 21);
            TipoComboBox.TabIndex = 1;
            TipoComboBox.ValueMember = "Id";
            // 
            // TipoLabel
            // 
            TipoLabel.AutoSize = true;
            TipoLabel.Location = new System.Drawing.Point(0, 2);
            TipoLabel.Name = "TipoLabel";
            TipoLabel.Size = new System.Drawing.Size(42, 13);
            TipoLabel.TabIndex = 0;
            TipoLabel.Text = "Módulo";
            // 
            // ListaGridView
            // 
            ListaGridView.AccessibleDescription = "Permissões";
            ListaGridView.AccessibleName = "Tabela";
            ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            moduloDataGridViewTextBoxColumn,
            inclusaoDataGridViewCheckBoxColumn,
            alteracaoDataGridViewCheckBoxColumn,
            exclusaoDataGridViewCheckBoxColumn});
            ListaGridView.DataSource = PermissoesViewSource;
            ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            ListaGridView.Location = new System.Drawing.Point(0, 42);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            ListaGridView.Size = new System.Drawing.Size(672, 423);
            ListaGridView.TabIndex = 2;
            // 
            // moduloDataGridViewTextBoxColumn
            // 
            moduloDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            moduloDataGridViewTextBoxColumn.DataPropertyName = "Modulo";
            moduloDataGridViewTextBoxColumn.HeaderText = "Módulo";
            moduloDataGridViewTextBoxColumn.Name = "moduloDataGridViewTextBoxColumn";
            moduloDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // inclusaoDataGridViewCheckBoxColumn
            // 
            inclusaoDataGridViewCheckBoxColumn.DataPropertyName = "Inclusao";
            inclusaoDataGridViewCheckBoxColumn.HeaderText = "Inclusão";
            inclusaoDataGridViewCheckBoxColumn.Name = "inclusaoDataGridViewCheckBoxColumn";
            inclusaoDataGridViewCheckBoxColumn.Width = 80;
            // 
            // alteracaoDataGridViewCheckBoxColumn
            // 
            alteracaoDataGridViewCheckBoxColumn.DataPropertyName = "Alteracao";
            alteracaoDataGridViewCheckBoxColumn.HeaderText = "Alteração";
            alteracaoDataGridViewCheckBoxColumn.Name = "alteracaoDataGridViewCheckBoxColumn";
            alteracaoDataGridViewCheckBoxColumn.Width = 80;
            // 
            // exclusaoDataGridViewCheckBoxColumn
            // 
            exclusaoDataGridViewCheckBoxColumn.DataPropertyName = "Exclusao";
            exclusaoDataGridViewCheckBoxColumn.HeaderText = "Exclusão";
            exclusaoDataGridViewCheckBoxColumn.Name = "exclusaoDataGridViewCheckBoxColumn";
            exclusaoDataGridViewCheckBoxColumn.Width = 80;
            // 
            // PermissoesViewSource
            // 
            PermissoesViewSource.AllowNew = false;
            PermissoesViewSource.DataSource = typeof(Siscam.Desktop.Models.PermissaoViewModel);
            // 
            // PermissoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(ListaGridView);
            this.Controls.Add(ListaPanel);
            this.Controls.Add(AcoesTool);
            FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(721, 465);
            this.Name = "PermissoesView";
            this.Size = new System.Drawing.Size(721, 465);
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ModulosListaSource)).EndInit();
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PermissoesViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private BindingSource ModulosListaSource;
        private Panel ListaPanel;
        private DataGridView ListaGridView;
        private ComboBox TipoComboBox;
        private Label TipoLabel;
        private FonteDados PermissoesViewSource;
        private ToolStripSplitButton AcoesIncluirToolButton;
        private ToolStripMenuItem AcoesIncluirTudoMenuItem;
        private CheckBox ExclusaoCheckBox;
        private CheckBox AlteracaoCheckBox;
        private CheckBox InclusaoCheckBox;
        /// <summary>
        /// Active modules loaded by Carregar; Listar subtracts the granted ones from it for the
        /// combo.
        /// </summary>
        private IEnumerable<ModuloViewModel> _modulosLista;
        /// <summary>
        /// Permissions as loaded in Carregar, compared with the grid when the form closes.
        /// </summary>
        private List<PermissaoViewModel> _permissoesAnteriores;
        /// <summary>
        /// The user or group whose permissions are shown. Every saved PermissaoModel is tied to it,
        /// and Listar queries by it.
        /// </summary>
        private EntidadeModel _entidade;

        private sealed class PermissaoModelEqualityComparer : IEqualityComparer<PermissaoModel>
        {
            public bool Equals(PermissaoModel x, PermissaoModel y)
            {
                if (ReferenceEquals(x, y))
                {
                    return true;
                }
                if (ReferenceEquals(x, null))
                {
                    return false;
                }
                if (ReferenceEquals(y, null))
                {
                    return false;
                }
                if (x.GetType() != y.GetType())
                {
                    return false;
                }
                return Equals(x.Modulo, y.Modulo) && x.PermiteInclusao.Equals(y.PermiteInclusao)
                    && x.PermiteAlteracao.Equals(y.PermiteAlteracao)
                    && x.PermiteExclusao.Equals(y.PermiteExclusao);
            }

            public int GetHashCode(PermissaoModel obj)
            {
                unchecked
                {
                    var hashCode = (obj.Modulo != null ? obj.Modulo.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ obj.PermiteInclusao.GetHashCode();
                    hashCode = (hashCode * 397) ^ obj.PermiteAlteracao.GetHashCode();
                    hashCode = (hashCode * 397) ^ obj.PermiteExclusao.GetHashCode();
                    return hashCode;
                }
            }
        }
        private DataGridViewTextBoxColumn moduloDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn inclusaoDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn alteracaoDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn exclusaoDataGridViewCheckBoxColumn;
    }
}
