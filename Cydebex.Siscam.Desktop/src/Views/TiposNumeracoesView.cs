/*
 * Lists numbering types, sorted by description, in a grid and lets the user add or delete them
 * from a toolbar, with each action gated by the numbering-module permissions. Carregar must run
 * after construction: it gives the grid's source the service locator, applies the permissions,
 * fills the kind combo and then lists the types. Adding builds a model from the description text
 * box and the selected kind and passes it to Salvar. Deleting hands the grid to ExcluirEntidades
 * and reloads the list when that succeeds.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Autofac;
using System.Collections.Generic;

namespace Cydebex.Siscam.Desktop.Views
{
    public class TiposNumeracoesView : BaseView
    {
        public TiposNumeracoesView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // Builds the controls and wires both toolbar clicks to their handlers, so it must
            // finish before Carregar touches the sources, grid and buttons.
            InitializeComponent();
        }

        /// <summary>
        /// Each step depends on InitializeComponent having created the toolbar buttons, grid and
        /// both binding sources.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            // Set before Listar below, which fills this same source.
            TipoNumeracaoViewSource.ServiceLocator = ServiceLocator;

            // Only the TiposNumeracoes module's flags are read, and each one gates a single
            // action: Incluir the add button, Excluir the delete button, Alterar in-place editing.
            var permissao = Permissao.ObterPermissao(TipoModulo.TiposNumeracoes);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // Without Alterar the grid is read-only, so rows cannot be edited in place.
            ListaGridView.ReadOnly = !permissao.Alterar;

            // The combo shows Descricao and uses Tipo as its value, so its current item is what
            // the add handler reads.
            NumeracaoListaSource.DataSource = Dados.Descricoes.TiposNumeracaoLista;
            // Runs last, after the permissions and the kind list are in place.
            Listar();
        }
        [TransacaoAspect]
        protected virtual bool Incluir(TipoNumeracaoDescricao descricao)
        {
            // The kind comes from the Tipo of the combo item passed in by the click handler, not
            // from the combo's SelectedValue.
            var tipo = new TipoNumeracaoModel { Descricao = DescricaoTextBox.Text, TipoNumeracao = descricao.Tipo };
            // Descricoes gets the same text as Descricao.
            tipo.Descricoes = tipo.Descricao;
            Salvar(tipo);
            return false;
        }
        void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // The as cast yields null both for an empty list and for any item that is not a
            // TipoNumeracaoDescricao.
            var descricao = NumeracaoListaSource.Current as TipoNumeracaoDescricao;
            // Current is null when the kind list is empty, and then nothing is saved.
            if (descricao == null)
                return;
            // The returned flag alone decides whether the inputs are cleared and the grid
            // reloaded; on false the typed description stays in the text box.
            if (!Incluir(descricao))
                return;
            // Clearing first leaves the inputs ready for the next entry before the grid is
            // refilled.
            Limpar();
            Listar();
        }
        /// <summary>
        /// Resets both add inputs, the description text and the kind selection.
        /// </summary>
        void Limpar()
        {
            DescricaoTextBox.Clear();
            // Resets the combo to the first kind.
            NumeracaoListaSource.MoveFirst();
        }
        protected virtual void Listar()
        {
            // Runs a fresh query each time, so rows deleted or added elsewhere show up; for
            // example, "Saída" and "Entrada" are listed as Entrada, then Saída.
            TipoNumeracaoViewSource.DataSource = Consultar<TipoNumeracaoModel>().OrderBy(ob => ob.Descricao).ToList();
        }
        /// <summary>
        /// The grid itself is handed over, so the rows it targets are chosen inside
        /// ExcluirEntidades.
        /// </summary>
        void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The list is reloaded only when ExcluirEntidades returns true.
            if (ExcluirEntidades<TipoNumeracaoModel>(ListaGridView))
                Listar();
        }
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // components owns NumeracaoListaSource, so that binding source is disposed here too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base view's cleanup always happens
            // after the components.
            base.Dispose(disposing);
        }
        /// <summary>
        /// AllowNew is false on the grid source, so the grid shows no blank row for new entries,
        /// and each column binds to a model property through DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AcoesTool = new System.Windows.Forms.ToolStrip();
            AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            ListaPanel = new System.Windows.Forms.Panel();
            NumeracaoComboBox = new System.Windows.Forms.ComboBox();
            NumeracaoListaSource = new System.Windows.Forms.BindingSource(components);
            DescricaoTextBox = new TextBoxEx();
            DataInicialLabel = new System.Windows.Forms.Label();
            DataFinalLabel = new System.Windows.Forms.Label();
            TipoNumeracaoViewSource = new FonteDados();
            ListaGridView = new System.Windows.Forms.DataGridView();
            descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tipoNumeracaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            porSubTipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ComData = new DataGridViewCheckBoxColumn();
            AcoesTool.SuspendLayout();
            ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoNumeracaoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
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
            AcoesTool.Location = new System.Drawing.Point(513, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new System.Drawing.Size(37, 271);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;
            // 
            // AcoesExcluirToolButton
            // 
            AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            // 
            // ListaPanel
            // 
            ListaPanel.AutoSize = true;
            ListaPanel.Controls.Add(NumeracaoComboBox);
            ListaPanel.Controls.Add(DescricaoTextBox);
            ListaPanel.Controls.Add(DataInicialLabel);
            ListaPanel.Controls.Add(DataFinalLabel);
            ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            ListaPanel.Location = new System.Drawing.Point(0, 0);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new System.Drawing.Size(513, 42);
            ListaPanel.TabIndex = 0;
            // 
            // NumeracaoComboBox
            // 
            NumeracaoComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            NumeracaoComboBox.DataSource = this.NumeracaoListaSource;
            NumeracaoComboBox.DisplayMember = "Descricao";
            NumeracaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            NumeracaoComboBox.FormattingEnabled = true;
            NumeracaoComboBox.Location = new System.Drawing.Point(364, 18);
            NumeracaoComboBox.Name = "NumeracaoComboBox";
            NumeracaoComboBox.Size = new System.Drawing.Size(146, 21);
            NumeracaoComboBox.TabIndex = 3;
            NumeracaoComboBox.ValueMember = "Tipo";
            // 
            // NumeracaoListaSource
            // 
            NumeracaoListaSource.DataSource = typeof(TipoNumeracaoDescricao);
            // 
            // DescricaoTextBox
            // 
            DescricaoTextBox.AccessibleName = "Descrição";
            DescricaoTextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            DescricaoTextBox.BaseText = "";
            DescricaoTextBox.Location = new System.Drawing.Point(3, 18);
            DescricaoTextBox.MaxLength = 100;
            DescricaoTextBox.Name = "DescricaoTextBox";
            DescricaoTextBox.Required = true;
            DescricaoTextBox.Size = new System.Drawing.Size(355, 20);
            DescricaoTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            DataInicialLabel.AutoSize = true;
            DataInicialLabel.Location = new System.Drawing.Point(0, 2);
            DataInicialLabel.Name = "DataInicialLabel";
            DataInicialLabel.Size = new System.Drawing.Size(55, 13);
            DataInicialLabel.TabIndex = 0;
            DataInicialLabel.Text = "Descrição";
            // 
            // DataFinalLabel
            // 
            DataFinalLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            DataFinalLabel.AutoSize = true;
            DataFinalLabel.Location = new System.Drawing.Point(361, 2);
            DataFinalLabel.Name = "DataFinalLabel";
            DataFinalLabel.Size = new System.Drawing.Size(62, 13);
            DataFinalLabel.TabIndex = 2;
            DataFinalLabel.Text = "Numeração";
            // 
            // TipoNumeracaoViewSource
            // 
            TipoNumeracaoViewSource.AllowNew = false;
            TipoNumeracaoViewSource.DataSource = typeof(TipoNumeracaoModel);
            // 
            // ListaGridView
            // 
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            descricaoDataGridViewTextBoxColumn,
            tipoNumeracaoDataGridViewTextBoxColumn,
            porSubTipoDataGridViewTextBoxColumn,
            ComData});
            ListaGridView.DataSource = this.TipoNumeracaoViewSource;
            ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            ListaGridView.Location = new System.Drawing.Point(0, 42);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            ListaGridView.Size = new System.Drawing.Size(513, 229);
            ListaGridView.TabIndex = 2;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // tipoNumeracaoDataGridViewTextBoxColumn
            // 
            tipoNumeracaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            tipoNumeracaoDataGridViewTextBoxColumn.DataPropertyName = "TipoNumeracao";
            tipoNumeracaoDataGridViewTextBoxColumn.HeaderText = "Numeração";
            tipoNumeracaoDataGridViewTextBoxColumn.Name = "tipoNumeracaoDataGridViewTextBoxColumn";
            tipoNumeracaoDataGridViewTextBoxColumn.Width = 87;
            // 
            // porSubTipoDataGridViewTextBoxColumn
            // 
            porSubTipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            porSubTipoDataGridViewTextBoxColumn.DataPropertyName = "PorSubTipo";
            porSubTipoDataGridViewTextBoxColumn.HeaderText = "Por Sub-Tipo";
            porSubTipoDataGridViewTextBoxColumn.Name = "porSubTipoDataGridViewTextBoxColumn";
            porSubTipoDataGridViewTextBoxColumn.Width = 75;
            // 
            // ComData
            // 
            ComData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            ComData.DataPropertyName = "ComData";
            ComData.HeaderText = "Com Data";
            ComData.Name = "ComData";
            ComData.Width = 60;
            // 
            // TiposNumeracoesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            this.Controls.Add(this.ListaGridView);
            this.Controls.Add(ListaPanel);
            this.Controls.Add(AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(550, 271);
            this.Name = "TiposNumeracoesView";
            this.Size = new System.Drawing.Size(550, 271);
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoNumeracaoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Owns NumeracaoListaSource, the only component created with it in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private Panel ListaPanel;
        private Label DataFinalLabel;
        private Label DataInicialLabel;
        /// <summary>
        /// Starts typed to TipoNumeracaoModel so the columns can bind by property name; Carregar
        /// hands it the service locator and Listar replaces the data with the sorted list.
        /// </summary>
        private FonteDados TipoNumeracaoViewSource;
        private TextBoxEx DescricaoTextBox;
        private ComboBox NumeracaoComboBox;
        /// <summary>
        /// Starts typed to TipoNumeracaoDescricao and is filled with the kind list in Carregar; its
        /// Current item is what gets saved.
        /// </summary>
        private BindingSource NumeracaoListaSource;
        private DataGridView ListaGridView;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoNumeracaoDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn porSubTipoDataGridViewTextBoxColumn;
        /// <summary>
        /// Bound to the model's ComData property and shown as a check box.
        /// </summary>
        private DataGridViewCheckBoxColumn ComData;
    }
}
