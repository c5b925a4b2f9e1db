/*
 * Keeps a list of holidays on screen, where the user adds, deletes and edits them and prints a
 * holidays-and-recesses calendar report. Carregar applies the module's permissions to the buttons
 * and the grid, then calls Listar. Listar queries FeriadoModel rows, maps them to FeriadoViewModel
 * items and binds them to the grid through FeriadoViewSource. The Fixo check box changes the date
 * mask, and Incluir reads it to decide whether to keep the year.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views
{
    public class FeriadosView : BaseView
    {
        private IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private Panel ListaPanel;
        private DataGridView ListaGridView;
        private TextBoxEx DescricaoTextBox;
        private Label DescricaoLabel;
        private FonteDados FeriadoViewSource;
        private CheckBox FixoCheckBox;
        private DateTextBox DataTextBox;
        private Label DataLabel;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private ToolStripSeparator AcoesSeprador1Tool;
        protected ToolStripButton AcoesCalendarioToolButton;

        /// <summary>
        /// The locator is passed to BaseView and the controls are built here, but the grid stays
        /// empty until Carregar runs Listar.
        /// </summary>
        public FeriadosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        #region Overrides of BaseView

        /// <summary>
        /// Runs base.Carregar first and then reads the Feriados permission, so the buttons and the
        /// grid reflect it before any rows appear. The grid source receives the ServiceLocator
        /// before Listar binds rows, so edits made on the loaded rows can be saved.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            
            var permissao = Permissao.ObterPermissao(TipoModulo.Feriados);

            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // Rows can be edited only with the Alterar permission, and the Data column stays
            // read-only even then.
            ListaGridView.ReadOnly = !permissao.Alterar;
            // The grid's FonteDados saves an edited row through the locator's session.
            FeriadoViewSource.ServiceLocator = ServiceLocator;

            Listar();
        }

        #endregion

        #region ### Event Handlers ###

        #region AcoesIncluirToolButton

        /// <summary>
        /// Builds a new FeriadoModel from the three input fields and hands it to Salvar. With Fixo
        /// unchecked, a typed 15/11/2024 is stored unchanged as 2024-11-15. With Fixo checked, only
        /// the day and month typed under the short mask are kept.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            var entidade = new FeriadoModel
            {
                Descricao = DescricaoTextBox.Text,
                Fixo = FixoCheckBox.Checked
            };

            // Descricoes is given the same text that was typed for Descricao.
            entidade.Descricoes = entidade.Descricao;

            // The year of this value matters only when Fixo is unchecked, because the fixed branch
            // below rebuilds the date.
            var data = DataTextBox.Date;

            if(FixoCheckBox.Checked)
            {
                // A fixed holiday keeps only its day and month, stored with year 1753, so 25/12
                // becomes 1753-12-25. Because 1753 is not a leap year, 29/02 makes this
                // constructor throw.
                data = new DateTime(1753, data.Month, data.Day);
            }

            entidade.Data = data;
            Salvar(entidade);

            return false;
        }

        private void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Fields are cleared and the list reloaded only when Incluir returns true.
            if(!Incluir())
            {
                return;
            }

            Limpar();
            Listar();
        }

        private void Limpar()
        {
            DescricaoTextBox.Clear();
            DataTextBox.Clear();
            FixoCheckBox.Checked = false;
        }

        #endregion

        #region Listar

        /// <summary>
        /// Consultar loads every FeriadoModel row, sorted by Data, and Transformar maps each row to
        /// a FeriadoViewModel. Assigning the result replaces the grid's whole contents, so each
        /// reload shows the current table. For example, a fixed 1753-01-01 row is listed before a
        /// dated 2024-02-13 row.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // Fixed holidays carry year 1753, so this ordering puts all of them, by month and day,
            // before every dated holiday.
            FeriadoViewSource.DataSource = this.Consultar<FeriadoModel>()
                                                .OrderBy(ob => ob.Data)
                                                .Transformar<FeriadoModel, FeriadoViewModel>();
        }

        #endregion

        #region AcoesExcluirToolButton

        /// <summary>
        /// Which grid rows are deleted, and whether the user confirms, is decided by
        /// ExcluirEntidades, which receives the grid itself.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The grid is reloaded only when ExcluirEntidades reports that rows were removed.
            if(ExcluirEntidades<FeriadoModel>(ListaGridView))
            {
                Listar();
            }
        }

        #region FixoCheckBox

        /// <summary>
        /// The Mask starts as "99/99/9999" in InitializeComponent. This handler switches it each
        /// time the box is checked or unchecked, so the entry format always follows the current
        /// Fixo state.
        /// </summary>
        private void FixoCheckBoxChanged(object sender, EventArgs e)
        {
            // Checking Fixo limits the entry to day and month, and unchecking it brings back the
            // full date with the year.
            DataTextBox.Mask = FixoCheckBox.Checked
                                   ? @"99/99"
                                   : @"99/99/9999";
        }

        #endregion

        #endregion

        #region AcoesCalendarioToolButton

        /// <summary>
        /// The report is built from the holiday and recess data that FeriadosRecessosTransfer
        /// returns. The rows shown in the grid are not used.
        /// </summary>
        private void AcoesCalendarioToolButtonClick(object sender, EventArgs e)
        {
            // GerarRelatorio supplies the session, and the report's rows come from
            // FeriadosRecessosTransfer.Listar.
            GerarRelatorio<FeriadosRecessosReport>((report, session)
                                                   => report.SetDataSource(FeriadosRecessosTransfer.Listar(session)));
        }

        #endregion

        #endregion

        /// <summary>
        /// The components container is released only on an explicit Dispose(true) and only when it
        /// was created. The base class then disposes the child controls and the view itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the bound Descricao and Data columns.
        /// </summary>
        private void InitializeComponent()
        {
            AcoesTool = new ToolStrip();
            AcoesIncluirToolButton = new ToolStripButton();
            AcoesExcluirToolButton = new ToolStripButton();
            AcoesSeprador1Tool = new ToolStripSeparator();
            AcoesCalendarioToolButton = new ToolStripButton();
            ListaPanel = new Panel();
            FixoCheckBox = new CheckBox();
            DataTextBox = new DateTextBox();
            DataLabel = new Label();
            DescricaoTextBox = new TextBoxEx();
            DescricaoLabel = new Label();
            ListaGridView = new DataGridView();
            descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            FeriadoViewSource = new FonteDados();
            AcoesTool.SuspendLayout();
            ListaPanel.SuspendLayout();
            ((ISupportInitialize)ListaGridView).BeginInit();
            ((ISupportInitialize)FeriadoViewSource).BeginInit();
            SuspendLayout();

            // AcoesTool
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
                                     {
                                         AcoesIncluirToolButton,
                                         AcoesExcluirToolButton,
                                         AcoesSeprador1Tool,
                                         AcoesCalendarioToolButton
                                     });
            AcoesTool.Location = new Point(622, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(37, 299);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;

            // AcoesIncluirToolButton
            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = Properties.Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new Size(34, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;

            // AcoesExcluirToolButton
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Properties.Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new Size(34, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;

            // AcoesSeprador1Tool
            AcoesSeprador1Tool.Name = "AcoesSeprador1Tool";
            AcoesSeprador1Tool.Size = new Size(34, 6);

            // AcoesCalendarioToolButton
            AcoesCalendarioToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesCalendarioToolButton.Image = Properties.Resources.IconeRelatorio;
            AcoesCalendarioToolButton.ImageTransparentColor = Color.Magenta;
            AcoesCalendarioToolButton.Name = "AcoesCalendarioToolButton";
            AcoesCalendarioToolButton.Size = new Size(34, 36);
            AcoesCalendarioToolButton.Text = "Calendário";
            AcoesCalendarioToolButton.Click += AcoesCalendarioToolButtonClick;

            // ListaPanel
            ListaPanel.AutoSize = true;
            ListaPanel.Controls.Add(FixoCheckBox);
            ListaPanel.Controls.Add(DataTextBox);
            ListaPanel.Controls.Add(DataLabel);
            ListaPanel.Controls.Add(DescricaoTextBox);
            ListaPanel.Controls.Add(DescricaoLabel);
            ListaPanel.Dock = DockStyle.Top;
            ListaPanel.Location = new Point(0, 0);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new Size(622, 42);
            ListaPanel.TabIndex = 0;

            // FixoCheckBox
            FixoCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            FixoCheckBox.AutoSize = true;
            FixoCheckBox.Location = new Point(574, 21);
            FixoCheckBox.Name = "FixoCheckBox";
            FixoCheckBox.Size = new Size(45, 17);
            FixoCheckBox.TabIndex = 4;
            FixoCheckBox.Text = "Fixo";
            FixoCheckBox.UseVisualStyleBackColor = true;
            FixoCheckBox.CheckedChanged += FixoCheckBoxChanged;

            // DataTextBox
            DataTextBox.AccessibleName = "Data";
            DataTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DataTextBox.Location = new Point(489, 19);
            DataTextBox.Mask = "99/99/9999";
            DataTextBox.Name = "DataTextBox";
            DataTextBox.Required = true;
            DataTextBox.Size = new Size(79, 20);
            DataTextBox.TabIndex = 3;

            // DataLabel
            DataLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DataLabel.AutoSize = true;
            DataLabel.Location = new Point(489, 3);
            DataLabel.Name = "DataLabel";
            DataLabel.Size = new Size(30, 13);
            DataLabel.TabIndex = 2;
            DataLabel.Text = "Data";

            // DescricaoTextBox
            DescricaoTextBox.AccessibleName = "Descrição";
            DescricaoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DescricaoTextBox.BaseText = "";
            DescricaoTextBox.Location = new Point(3, 19);
            DescricaoTextBox.Name = "DescricaoTextBox";
            DescricaoTextBox.Required = true;
            DescricaoTextBox.Size = new Size(480, 20);
            DescricaoTextBox.TabIndex = 1;

            // DescricaoLabel
            DescricaoLabel.AutoSize = true;
            DescricaoLabel.Location = new Point(0, 3);
            DescricaoLabel.Name = "DescricaoLabel";
            DescricaoLabel.Size = new Size(55, 13);
            DescricaoLabel.TabIndex = 0;
            DescricaoLabel.Text = "Descrição";

            // ListaGridView
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[]
                                           {
                                               descricaoDataGridViewTextBoxColumn,
                                               dataDataGridViewTextBoxColumn
                                           });
            ListaGridView.DataSource = FeriadoViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new Point(0, 42);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new Size(622, 257);
            ListaGridView.TabIndex = 2;

            // descricaoDataGridViewTextBoxColumn
            descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";

            // dataDataGridViewTextBoxColumn
            dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataDataGridViewTextBoxColumn.HeaderText = "Data";
            dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            dataDataGridViewTextBoxColumn.ReadOnly = true;

            // FeriadoViewSource
            FeriadoViewSource.AllowNew = false;
            FeriadoViewSource.DataSource = typeof(FeriadoViewModel);

            // FeriadosView
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaGridView);
            Controls.Add(ListaPanel);
            Controls.Add(AcoesTool);
            FixedSize = true;
            MinimumSize = new Size(659, 299);
            Name = "FeriadosView";
            Size = new Size(659, 299);
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((ISupportInitialize)ListaGridView).EndInit();
            ((ISupportInitialize)FeriadoViewSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
