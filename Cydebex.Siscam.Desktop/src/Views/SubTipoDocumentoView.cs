/*
 * Maintains the subtypes of one document type in a grid: adding and deleting them, setting their
 * order by hand or by description, and merging several into one. The document type comes from
 * Carregar(tipoDocumento), which hides the type picker, or from the combo box, whose binding
 * source position change resets the type and reloads the grid. Every reorder writes each subtype's
 * Ordem back through the repository. Listar then rebinds the grid sorted by Ordem, so the grid
 * shows the stored order.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views
{
    public class SubTipoDocumentoView : BaseView
    {
        /// <summary>
        /// Document type whose subtypes are listed and that new subtypes are attached to; replaced
        /// whenever the combo box position changes.
        /// </summary>
        private TipoDocumentoModel _tipoDocumento;
        /// <summary>
        /// Obtained once in the constructor and reused for listing, saving and deleting subtypes.
        /// </summary>
        private readonly IRepositorio<SubTipoDocumentoModel> _repositorio;

        #region Windows Form Designer generated code

       private IContainer components;
       private ToolStrip AcoesTool;
       private ToolStripButton AcoesIncluirToolButton;
       private ToolStripButton AcoesExcluirToolButton;
       /// <summary>
       /// Holds every document type for the combo box; its PositionChanged event drives which
       /// subtypes are shown.
       /// </summary>
       private BindingSource TipoDocumentoListaSource;
       private Panel ListaPanel;
       private DataGridView ListaGridView;
       private TextBoxEx DescricaoTextBox;
       private Label DescricaoLabel;
       private ComboBox DocumentoComboBox;
       private Label DocumentoLabel;
       /// <summary>
       /// Grid's data source; Listar replaces its list after every change.
       /// </summary>
       private FonteDados SubTipoDocumentoViewSource;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton AcoesParaTopoToolButton;
        private ToolStripButton AcoesParaCimaToolButton;
        private ToolStripButton AcoesParaBaixoToolButton;
        private ToolStripButton AcoesParaFimToolButton;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricoesDataGridViewTextBoxColumn;
        private ToolStripButton AcoesOrdemCrescenteToolButton;
        private ToolStripButton AcoesOrdemDecrescenteToolButton;
        private ToolStripSeparator AcoesSeparador1Tool;
        private ToolStripSeparator AcoesSeparador2Tool;
        private ToolStripButton AcoesJuntarToolButton;

        #endregion

        public SubTipoDocumentoView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            _repositorio = Repositorio<SubTipoDocumentoModel>();
        }

        /// <summary>
        /// Entry point that lets the user pick the document type; permissions decide which buttons
        /// are enabled and whether grid cells can be edited.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            var permissao = Permissao.ObterPermissao(TipoModulo.
                TiposDocumentosLista);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesJuntarToolButton.Enabled = permissao.Alterar;
            ListaGridView.ReadOnly = !permissao.Alterar;

            TipoDocumentoListaSource.DataSource = CarregarTiposDocumentos();
            SubTipoDocumentoViewSource.ServiceLocator = ServiceLocator;
            Listar();
        }

        private IList<TipoDocumentoModel> CarregarTiposDocumentos()
        {
            return Repositorio<TipoDocumentoModel>().ListarComSubTipos();
        }

        /// <summary>
        /// Entry point for a fixed document type: the title shows its description and the picker is
        /// hidden, so _tipoDocumento never changes afterwards.
        /// </summary>
        public void Carregar(TipoDocumentoModel tipoDocumento)
        {
            base.Carregar();

            var permissao = Permissao.ObterPermissao(TipoModulo.
                SubTiposDocumento);
            AcoesIncluirToolButton.Enabled = permissao?.Incluir ?? false;
            AcoesExcluirToolButton.Enabled = permissao?.Excluir ?? false;
            AcoesJuntarToolButton.Enabled = permissao?.Alterar ?? false;
            ListaGridView.ReadOnly = !(permissao?.Alterar ?? false);

            Text = tipoDocumento.Descricao + " - Tipos";
            _tipoDocumento = tipoDocumento;
            SubTipoDocumentoViewSource.ServiceLocator = ServiceLocator;
            DocumentoLabel.Visible = false;
            DocumentoComboBox.Visible = false;

            Listar();
        }

        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            var subTipoDocumento = new SubTipoDocumentoModel { TipoDocumento = _tipoDocumento };
            subTipoDocumento.Descricao = DescricaoTextBox.Text;
            // One past the highest stored Ordem puts the new subtype last, e.g. rows with Ordem 0, 1, 2
            // give the new one 3.
            subTipoDocumento.Ordem = _repositorio.PeloTipoDocumento(_tipoDocumento).ToList().Select(s => s.Ordem).DefaultIfEmpty(-1).Max() + 1;
            // Descricoes starts as a copy of Descricao; the grid shows both columns, so it can be
            // edited separately later.
            subTipoDocumento.Descricoes = subTipoDocumento.Descricao;
            _repositorio.Salvar(subTipoDocumento);

            return false;
        }

        [ExcecaoAspect]
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            if (!Incluir())
                return;

            Limpar();
            Listar();
        }

        private void Limpar()
        {
            DescricaoTextBox.Clear();
        }

        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // Sorting by Ordem makes the grid order match the stored order that the reorder
            // methods write.
            SubTipoDocumentoViewSource.DataSource = _repositorio.PeloTipoDocumento(_tipoDocumento).OrderBy(ob => ob.Ordem).ToList();
        }

        [ExcecaoAspect]
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (ExcluirEntidades<SubTipoDocumentoModel>(ListaGridView))
            {
                // Relisting first drops the deleted rows, so CorrigirOrdem renumbers only the
                // subtypes that remain.
                Listar();
                CorrigirOrdem();
            }
        }

        private void TipoDocumentoListaSourceChanged(object sender, EventArgs e)
        {
            // Null when the current item isn't a TipoDocumentoModel; the grid is reloaded for that
            // value anyway.
            // Mono moves the position while a list is being bound, when there is no current item.
            if (TipoDocumentoListaSource.Position < 0 || TipoDocumentoListaSource.Position >= TipoDocumentoListaSource.Count) return;
            _tipoDocumento = TipoDocumentoListaSource.Current as TipoDocumentoModel;
            Listar();
        }

        private void AcoesParaTopoToolButtonClick(object sender, EventArgs e)
        {
            // Each move button changes the grid order first; CorrigirOrdem then stores that order.
            ListaGridView.MoveTop();
            CorrigirOrdem();
        }

        private void AcoesParaCimaToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveUp();
            CorrigirOrdem();
        }

        private void AcoesParaBaixoToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveDown();
            CorrigirOrdem();
        }

        private void AcoesParaFimToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveBottom();
            CorrigirOrdem();
        }

        /// <summary>
        /// Stores each row's zero-based grid index as its Ordem, e.g. moving Z up in X, Y, Z gives
        /// X=0, Z=1, Y=2; rows bound to no subtype are skipped.
        /// </summary>
        [TransacaoAspect]
        protected virtual void CorrigirOrdem()
        {
            foreach (var linha in ObterLinhas(ListaGridView, false))
            {
                var tipo = linha.DataBoundItem as SubTipoDocumentoModel;
                if (tipo == null)
                    continue;
                tipo.Ordem = linha.Index;
                _repositorio.Salvar(tipo);
            }
        }

        /// <summary>
        /// Numbers the shown subtypes from 1 by description, A to Z when alfabetica is true and Z
        /// to A otherwise, e.g. B, A, C ascending gives A=1, B=2, C=3.
        /// </summary>
        [TransacaoAspect]
        protected virtual void CorrigirOrdem(bool alfabetica)
        {
            var linhas = ObterLinhas(ListaGridView, false);
            var ordem = 1;
            foreach (var tipo in alfabetica ? linhas.Select(s => s.DataBoundItem).OfType<SubTipoDocumentoModel>().OrderBy(ob => ob.Descricao) : linhas.Select(s => s.DataBoundItem).OfType<SubTipoDocumentoModel>().OrderByDescending(ob => ob.Descricao))
            {
                tipo.Ordem = ordem++;
                _repositorio.Salvar(tipo);
            }
        }

        [ExcecaoAspect]
        protected virtual void AcoesOrdemCrescenteToolButtonClick(object sender, EventArgs e)
        {
            CorrigirOrdem(true);
            // The grid isn't reordered by CorrigirOrdem, so Listar reloads it in the new Ordem.
            Listar();
        }

        [ExcecaoAspect]
        protected virtual void AcoesOrdemDecrescenteToolButtonClick(object sender, EventArgs e)
        {
            CorrigirOrdem(false);
            Listar();
        }

        [ExcecaoAspect]
        protected virtual void AcoesJuntarToolButtonClick(object sender, EventArgs e)
        {
            // The first selected subtype keeps everything; the others are emptied and deleted.
            // Fewer than two selected does nothing.
            var linhas = ObterLinhas<SubTipoDocumentoModel>(ListaGridView, true);
            if (linhas.Count < 2)
                return;

            if (MessageBox.Show(ParentForm, "Tem certeza que deseja juntar estes tipos?", "Juntar", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.No)
                return;

            var principal = linhas.First();
            // All document moves and deletions are saved together by unidadeTrabalho.Salvar, once
            // the loop has finished.
            using (var unidadeTrabalho = ServiceLocator.Get<UnidadeTrabalho>())
            {
                var documentoRepositorio = Repositorio<DocumentoModel>();
                foreach (var linha in linhas.Skip(1))
                {
                    // ToList takes the documents before any of them is changed, so reassigning
                    // SubTipo doesn't alter the sequence being looped over.
                    var documentos = documentoRepositorio.ComSubTipo(linha).ToList();
                    foreach (var documento in documentos)
                    {
                        documento.SubTipo = principal;
                        documentoRepositorio.Salvar(documento);
                    }
                    // The subtype is deleted only after its documents point to principal. For
                    // example, merging A, B and C moves the documents of B and C to A and deletes
                    // B and C.
                    _repositorio.Excluir(linha);
                }
                unidadeTrabalho.Salvar();
            }

            Listar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The combo box is bound to
        /// TipoDocumentoListaSource, so choosing a type moves its position. The grid uses only its
        /// two declared columns, and its source doesn't allow new rows.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AcoesTool = new ToolStrip();
            AcoesIncluirToolButton = new ToolStripButton();
            AcoesExcluirToolButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            AcoesOrdemCrescenteToolButton = new ToolStripButton();
            AcoesOrdemDecrescenteToolButton = new ToolStripButton();
            AcoesSeparador1Tool = new ToolStripSeparator();
            AcoesParaTopoToolButton = new ToolStripButton();
            AcoesParaCimaToolButton = new ToolStripButton();
            AcoesParaBaixoToolButton = new ToolStripButton();
            AcoesParaFimToolButton = new ToolStripButton();
            AcoesSeparador2Tool = new ToolStripSeparator();
            AcoesJuntarToolButton = new ToolStripButton();
            TipoDocumentoListaSource = new BindingSource(components);
            ListaPanel = new Panel();
            DescricaoTextBox = new TextBoxEx();
            DescricaoLabel = new Label();
            DocumentoComboBox = new ComboBox();
            DocumentoLabel = new Label();
            ListaGridView = new DataGridView();
            descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            descricoesDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            SubTipoDocumentoViewSource = new FonteDados();
            AcoesTool.SuspendLayout();
            ((ISupportInitialize)TipoDocumentoListaSource).BeginInit();
            ListaPanel.SuspendLayout();
            ((ISupportInitialize)ListaGridView).BeginInit();
            ((ISupportInitialize)SubTipoDocumentoViewSource).BeginInit();
            SuspendLayout();
            //
            // AcoesTool
            //
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
            {
                AcoesIncluirToolButton,
                AcoesExcluirToolButton,
                toolStripSeparator1,
                AcoesOrdemCrescenteToolButton,
                AcoesOrdemDecrescenteToolButton,
                AcoesSeparador1Tool,
                AcoesParaTopoToolButton,
                AcoesParaCimaToolButton,
                AcoesParaBaixoToolButton,
                AcoesParaFimToolButton,
                AcoesSeparador2Tool,
                AcoesJuntarToolButton
            });
            AcoesTool.Location = new Point(863, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(37, 500);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            //
            // AcoesIncluirToolButton
            //
            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new Size(34, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;
            //
            // AcoesExcluirToolButton
            //
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new Size(34, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(34, 6);
            //
            // AcoesOrdemCrescenteToolButton
            //
            AcoesOrdemCrescenteToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesOrdemCrescenteToolButton.Image = Resources.IconeClassificacaoAZ;
            AcoesOrdemCrescenteToolButton.ImageTransparentColor = Color.Magenta;
            AcoesOrdemCrescenteToolButton.Name = "AcoesOrdemCrescenteToolButton";
            AcoesOrdemCrescenteToolButton.Size = new Size(34, 36);
            AcoesOrdemCrescenteToolButton.Text = "Ordem Crescente";
            AcoesOrdemCrescenteToolButton.Click += AcoesOrdemCrescenteToolButtonClick;
            //
            // AcoesOrdemDecrescenteToolButton
            //
            AcoesOrdemDecrescenteToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesOrdemDecrescenteToolButton.Image = Resources.IconeClassificacaoZA;
            AcoesOrdemDecrescenteToolButton.ImageTransparentColor = Color.Magenta;
            AcoesOrdemDecrescenteToolButton.Name = "AcoesOrdemDecrescenteToolButton";
            AcoesOrdemDecrescenteToolButton.Size = new Size(34, 36);
            AcoesOrdemDecrescenteToolButton.Text = "Ordem Decrescente";
            AcoesOrdemDecrescenteToolButton.Click += AcoesOrdemDecrescenteToolButtonClick;
            //
            // AcoesSeparador1Tool
            //
            AcoesSeparador1Tool.Name = "AcoesSeparador1Tool";
            AcoesSeparador1Tool.Size = new Size(34, 6);
            //
            // AcoesParaTopoToolButton
            //
            AcoesParaTopoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaTopoToolButton.Image = Resources.IconeSetaTopo;
            AcoesParaTopoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesParaTopoToolButton.ImageTransparentColor = Color.Magenta;
            AcoesParaTopoToolButton.Name = "AcoesParaTopoToolButton";
            AcoesParaTopoToolButton.Size = new Size(34, 36);
            AcoesParaTopoToolButton.Text = "Mover para o inicio";
            AcoesParaTopoToolButton.ToolTipText = "Mover para o inicio";
            AcoesParaTopoToolButton.Click += AcoesParaTopoToolButtonClick;
            //
            // AcoesParaCimaToolButton
            //
            AcoesParaCimaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaCimaToolButton.Image = Resources.IconeSetaCima;
            AcoesParaCimaToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesParaCimaToolButton.ImageTransparentColor = Color.Magenta;
            AcoesParaCimaToolButton.Name = "AcoesParaCimaToolButton";
            AcoesParaCimaToolButton.Size = new Size(34, 36);
            AcoesParaCimaToolButton.Text = "Mover para cima";
            AcoesParaCimaToolButton.ToolTipText = "Mover para cima";
            AcoesParaCimaToolButton.Click += AcoesParaCimaToolButtonClick;
            //
            // AcoesParaBaixoToolButton
            //
            AcoesParaBaixoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaBaixoToolButton.Image = Resources.IconeSetaBaixo;
            AcoesParaBaixoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesParaBaixoToolButton.ImageTransparentColor = Color.Magenta;
            AcoesParaBaixoToolButton.Name = "AcoesParaBaixoToolButton";
            AcoesParaBaixoToolButton.Size = new Size(34, 36);
            AcoesParaBaixoToolButton.Text = "Mover para baixo";
            AcoesParaBaixoToolButton.ToolTipText = "Mover para baixo";
            AcoesParaBaixoToolButton.Click += AcoesParaBaixoToolButtonClick;
            //
            // AcoesParaFimToolButton
            //
            AcoesParaFimToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaFimToolButton.Image = Resources.IconeSetaFim;
            AcoesParaFimToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesParaFimToolButton.ImageTransparentColor = Color.Magenta;
            AcoesParaFimToolButton.Name = "AcoesParaFimToolButton";
            AcoesParaFimToolButton.Size = new Size(34, 36);
            AcoesParaFimToolButton.Text = "Mover para o fim";
            AcoesParaFimToolButton.ToolTipText = "Mover para o fim";
            AcoesParaFimToolButton.Click += AcoesParaFimToolButtonClick;
            //
            // AcoesSeparador2Tool
            //
            AcoesSeparador2Tool.Name = "AcoesSeparador2Tool";
            AcoesSeparador2Tool.Size = new Size(34, 6);
            //
            // AcoesJuntarToolButton
            //
            AcoesJuntarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesJuntarToolButton.Image = Resources.IconeOperacoes;
            AcoesJuntarToolButton.ImageTransparentColor = Color.Magenta;
            AcoesJuntarToolButton.Name = "AcoesJuntarToolButton";
            AcoesJuntarToolButton.Size = new Size(34, 36);
            AcoesJuntarToolButton.Text = "Juntar";
            AcoesJuntarToolButton.Click += AcoesJuntarToolButtonClick;
            //
            // TipoDocumentoListaSource
            //
            TipoDocumentoListaSource.DataSource = typeof(TipoDocumentoModel);
            TipoDocumentoListaSource.PositionChanged += TipoDocumentoListaSourceChanged;
            //
            // ListaPanel
            //
            ListaPanel.Controls.Add(DescricaoTextBox);
            ListaPanel.Controls.Add(DescricaoLabel);
            ListaPanel.Controls.Add(DocumentoComboBox);
            ListaPanel.Controls.Add(DocumentoLabel);
            ListaPanel.Dock = DockStyle.Top;
            ListaPanel.Location = new Point(0, 0);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new Size(863, 42);
            ListaPanel.TabIndex = 0;
            //
            // DescricaoTextBox
            //
            DescricaoTextBox.AccessibleName = "Descrição";
            DescricaoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DescricaoTextBox.BaseText = "";
            DescricaoTextBox.Location = new Point(652, 18);
            DescricaoTextBox.MaxLength = 100;
            DescricaoTextBox.Name = "DescricaoTextBox";
            DescricaoTextBox.Required = true;
            DescricaoTextBox.Size = new Size(205, 20);
            DescricaoTextBox.TabIndex = 3;
            //
            // DescricaoLabel
            //
            DescricaoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DescricaoLabel.AutoSize = true;
            DescricaoLabel.Location = new Point(649, 2);
            DescricaoLabel.Name = "DescricaoLabel";
            DescricaoLabel.Size = new Size(55, 13);
            DescricaoLabel.TabIndex = 2;
            DescricaoLabel.Text = "Descrição";
            //
            // DocumentoComboBox
            //
            DocumentoComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DocumentoComboBox.DataSource = TipoDocumentoListaSource;
            DocumentoComboBox.DisplayMember = "Descricao";
            DocumentoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DocumentoComboBox.FormattingEnabled = true;
            DocumentoComboBox.Location = new Point(3, 18);
            DocumentoComboBox.Name = "DocumentoComboBox";
            DocumentoComboBox.Size = new Size(643, 21);
            DocumentoComboBox.TabIndex = 1;
            DocumentoComboBox.ValueMember = "Id";
            //
            // DocumentoLabel
            //
            DocumentoLabel.AutoSize = true;
            DocumentoLabel.Location = new Point(0, 2);
            DocumentoLabel.Name = "DocumentoLabel";
            DocumentoLabel.Size = new Size(62, 13);
            DocumentoLabel.TabIndex = 0;
            DocumentoLabel.Text = "Documento";
            //
            // ListaGridView
            //
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[]
            {
                descricaoDataGridViewTextBoxColumn,
                descricoesDataGridViewTextBoxColumn
            });
            ListaGridView.DataSource = SubTipoDocumentoViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new Point(0, 42);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new Size(863, 458);
            ListaGridView.TabIndex = 2;
            //
            // descricaoDataGridViewTextBoxColumn
            //
            descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            //
            // descricoesDataGridViewTextBoxColumn
            //
            descricoesDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricoesDataGridViewTextBoxColumn.DataPropertyName = "Descricoes";
            descricoesDataGridViewTextBoxColumn.HeaderText = "Descrições";
            descricoesDataGridViewTextBoxColumn.Name = "descricoesDataGridViewTextBoxColumn";
            //
            // SubTipoDocumentoViewSource
            //
            SubTipoDocumentoViewSource.AllowNew = false;
            SubTipoDocumentoViewSource.DataSource = typeof(SubTipoDocumentoModel);
            //
            // SubTipoDocumentoView
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaGridView);
            Controls.Add(ListaPanel);
            Controls.Add(AcoesTool);
            FixedSize = true;
            MinimumSize = new Size(900, 500);
            Name = "SubTipoDocumentoView";
            Size = new Size(900, 500);
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ((ISupportInitialize)TipoDocumentoListaSource).EndInit();
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((ISupportInitialize)ListaGridView).EndInit();
            ((ISupportInitialize)SubTipoDocumentoViewSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
