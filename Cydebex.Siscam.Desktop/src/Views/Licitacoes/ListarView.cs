/*
 * Adds tender-specific filters and columns to a generic document list screen, then builds tender
 * queries and opens tender forms from it. The constructor creates three filter panels (tender
 * type, supply kind and an estimated-value range) and slots them into the inherited search flow
 * panel. It also creates two sets of extra grid columns, which Carregar inserts into the two
 * grids. When a list is requested, Listar rebuilds the shared Criterios from the base filters plus
 * these controls, and keeps an unordered clone for the record count. Paginar then runs the ordered
 * Criterios for one page and wraps each row in a LicitacaoViewModel. The toolbar handlers and
 * Alterar open the edit, batch or create forms and relist or refresh the rows when those forms
 * close.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Aspects;

namespace Cydebex.Siscam.Desktop.Views.Licitacoes
{
    /// <summary>
    /// Specialises the inherited document list for LicitacaoModel records by overriding its hooks:
    /// loading, criteria building, author filtering, extra projections, paging and the include,
    /// alter and delete toolbar clicks.
    /// </summary>
    internal class ListarView : Documentos.ListarView
    {
        #region | Visual Components |
        /// <summary>
        /// Filter controls for the tender type; the combo shows each TipoModel's Descricao and
        /// binds its Id, and its current item is read by Listar.
        /// </summary>
        protected Panel TipoLicitacaoPanel;
        protected ComboBox TipoLicitacaoComboBox;
        protected Label TipoLicitacaoLabel;
        protected BindingSource TipoLicitacaoListaSource;

        /// <summary>
        /// Filter controls for the supply kind, built the same way as the tender type filter and
        /// read by Listar in the same way.
        /// </summary>
        protected Panel FornecimentoLicitacaoPanel;
        protected ComboBox FornecimentoLicitacaoComboBox;
        protected Label FornecimentoLicitacaoLabel;
        protected BindingSource FornecimentoLicitacaoListaSource;

        /// <summary>
        /// Two currency boxes give the lower and upper bound of the estimated-value filter; a value
        /// of zero or less in either box means that bound is unset.
        /// </summary>
        protected Panel ValorEstimadoPanel;
        protected Label ValorEstimadoLabel;
        protected CurrencyTextBox ValorEstimadoInicialTextBox;
        protected CurrencyTextBox ValorEstimadoFinalTextBox;

        /// <summary>
        /// Each column exists twice, once per grid, because one DataGridViewColumn instance can
        /// belong to only one DataGridView; suffix 1 goes to DocumentoGridView and suffix 2 to
        /// DocumentoFavoritoListaGridView.
        /// </summary>
        protected DataGridViewTextBoxColumn valorEstimadoDataGridViewTextBoxColumn1;
        protected DataGridViewTextBoxColumn valorEstimadoDataGridViewTextBoxColumn2;
        protected DataGridViewTextBoxColumn tipoLicitacaoDataGridViewTextBoxColumn1;
        protected DataGridViewTextBoxColumn tipoLicitacaoDataGridViewTextBoxColumn2;
        protected DataGridViewTextBoxColumn fornecimentoLicitacaoDataGridViewTextBoxColumn1;
        protected DataGridViewTextBoxColumn fornecimentoLicitacaoDataGridViewTextBoxColumn2;
        #endregion

        #region | Constructors |
        /// <summary>
        /// Builds the extra filter controls and the extra columns only; the columns are inserted
        /// into the grids later, in Carregar, and the type lists are filled there too.
        /// </summary>
        public ListarView(IServiceLocator serviceLocator) :
            base(serviceLocator)
        {
            // Layout is suspended on the view, the flow panel and each new panel so that the many
            // size and position changes below cause a single layout pass when they are resumed at
            // the end.
            SuspendLayout();

            AutoriaDescricao = "Participantes";
            AssuntoDescricao = "Objeto";

            // The container is passed to both BindingSources so that they are registered as
            // components of this view's designer-style setup.
            var componentes = new System.ComponentModel.Container();

            PesquisaFlowPanel.SuspendLayout();

            // Widens the inherited modality combo by 50 px and makes its list 100 px wider than
            // the new box; for example, a 150 px box becomes 200 px with a 300 px drop-down.
            TipoComboBox.Size += new System.Drawing.Size(50, 0);
            TipoComboBox.DropDownWidth = TipoComboBox.Size.Width + 100;

            // Each new panel is built as the designer pattern does: create the controls, begin
            // init on the binding source, suspend the panel's layout, set the properties, and then
            // end and resume in reverse order.
            TipoLicitacaoPanel = new Panel();
            TipoLicitacaoLabel = new Label();
            TipoLicitacaoComboBox = new ComboBox();
            TipoLicitacaoListaSource = new BindingSource(componentes);
            //
            // TipoLicitacaoListaSource
            //
            ((System.ComponentModel.ISupportInitialize)(TipoLicitacaoListaSource)).BeginInit();
            TipoLicitacaoPanel.SuspendLayout();

            FornecimentoLicitacaoPanel = new Panel();
            FornecimentoLicitacaoLabel = new Label();
            FornecimentoLicitacaoComboBox = new ComboBox();
            FornecimentoLicitacaoListaSource = new BindingSource(componentes);
            //
            // FornecimentoLicitacaoListaSource
            //
            ((System.ComponentModel.ISupportInitialize)(FornecimentoLicitacaoListaSource)).BeginInit();
            FornecimentoLicitacaoPanel.SuspendLayout();

            ValorEstimadoPanel = new Panel();
            ValorEstimadoLabel = new Label();
            ValorEstimadoInicialTextBox = new CurrencyTextBox();
            ValorEstimadoFinalTextBox = new CurrencyTextBox();
            ValorEstimadoPanel.SuspendLayout();

            // All six columns are created here but stay outside any grid until Carregar inserts
            // them.
            valorEstimadoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            tipoLicitacaoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            fornecimentoLicitacaoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            valorEstimadoDataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            tipoLicitacaoDataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            fornecimentoLicitacaoDataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();


            //
            // AssuntoLabel
            //
            AssuntoLabel.Text = "Objeto";
            //
            // TipoLabel
            //
            TipoLabel.Text = "Modalidade";
            //
            // assuntoDataGridViewTextBoxColumn
            //
            assuntoDataGridViewTextBoxColumn.HeaderText = "Objetivo";
            //
            // tipoDataGridViewTextBoxColumn
            //
            tipoDataGridViewTextBoxColumn.HeaderText = "Modalidade";
            //
            // assuntoDataGridViewTextBoxColumn1
            //
            assuntoDataGridViewTextBoxColumn1.HeaderText = "Objetivo";
            //
            // tipoDataGridViewTextBoxColumn1
            //
            tipoDataGridViewTextBoxColumn1.HeaderText = "Modalidade";

            //
            // tipoLicitacaoDataGridViewTextBoxColumn1
            //
            tipoLicitacaoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // DataPropertyName binds the cell to a property of that name on the items of the
            // grid's data source.
            tipoLicitacaoDataGridViewTextBoxColumn1.DataPropertyName = "TipoLicitacao";
            tipoLicitacaoDataGridViewTextBoxColumn1.HeaderText = "Tipo";
            tipoLicitacaoDataGridViewTextBoxColumn1.Name = "tipoLicitacaoDataGridViewTextBoxColumn1";
            tipoLicitacaoDataGridViewTextBoxColumn1.ReadOnly = true;
            tipoLicitacaoDataGridViewTextBoxColumn1.Width = 53;
            // The type and supply columns cannot be sorted by header click, while the value
            // columns leave SortMode at its default.
            tipoLicitacaoDataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // fornecimentoLicitacaoDataGridViewTextBoxColumn1
            //
            fornecimentoLicitacaoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            fornecimentoLicitacaoDataGridViewTextBoxColumn1.DataPropertyName = "Fornecimento";
            fornecimentoLicitacaoDataGridViewTextBoxColumn1.HeaderText = "Fornecimento";
            fornecimentoLicitacaoDataGridViewTextBoxColumn1.Name = "fornecimentoLicitacaoDataGridViewTextBoxColumn1";
            fornecimentoLicitacaoDataGridViewTextBoxColumn1.ReadOnly = true;
            fornecimentoLicitacaoDataGridViewTextBoxColumn1.Width = 53;
            fornecimentoLicitacaoDataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // valorEstimadoDataGridViewTextBoxColumn1
            //
            valorEstimadoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            valorEstimadoDataGridViewTextBoxColumn1.DataPropertyName = "ValorEstimado";
            valorEstimadoDataGridViewTextBoxColumn1.HeaderText = "Valor";
            valorEstimadoDataGridViewTextBoxColumn1.Name = "valorEstimadoDataGridViewTextBoxColumn1";
            valorEstimadoDataGridViewTextBoxColumn1.ReadOnly = true;
            valorEstimadoDataGridViewTextBoxColumn1.Width = 53;
            //
            // tipoLicitacaoDataGridViewTextBoxColumn2
            //
            tipoLicitacaoDataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tipoLicitacaoDataGridViewTextBoxColumn2.DataPropertyName = "TipoLicitacao";
            tipoLicitacaoDataGridViewTextBoxColumn2.HeaderText = "Tipo";
            tipoLicitacaoDataGridViewTextBoxColumn2.Name = "tipoLicitacaoDataGridViewTextBoxColumn2";
            tipoLicitacaoDataGridViewTextBoxColumn2.ReadOnly = true;
            tipoLicitacaoDataGridViewTextBoxColumn2.Width = 53;
            tipoLicitacaoDataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // fornecimentoLicitacaoDataGridViewTextBoxColumn2
            //
            fornecimentoLicitacaoDataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            fornecimentoLicitacaoDataGridViewTextBoxColumn2.DataPropertyName = "Fornecimento";
            fornecimentoLicitacaoDataGridViewTextBoxColumn2.HeaderText = "Fornecimento";
            fornecimentoLicitacaoDataGridViewTextBoxColumn2.Name = "fornecimentoLicitacaoDataGridViewTextBoxColumn2";
            fornecimentoLicitacaoDataGridViewTextBoxColumn2.ReadOnly = true;
            fornecimentoLicitacaoDataGridViewTextBoxColumn2.Width = 53;
            fornecimentoLicitacaoDataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            //
            // valorEstimadoDataGridViewTextBoxColumn2
            //
            valorEstimadoDataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            valorEstimadoDataGridViewTextBoxColumn2.DataPropertyName = "ValorEstimado";
            valorEstimadoDataGridViewTextBoxColumn2.HeaderText = "Valor";
            valorEstimadoDataGridViewTextBoxColumn2.Name = "valorEstimadoDataGridViewTextBoxColumn2";
            valorEstimadoDataGridViewTextBoxColumn2.ReadOnly = true;
            valorEstimadoDataGridViewTextBoxColumn2.Width = 53;

            //
            // TipoLicitacaoPanel
            //
            TipoLicitacaoPanel.AutoSize = true;
            // Adding the combo before the label keeps both inside the AutoSize panel; the label
            // sits at (0,0) and the combo just below it.
            TipoLicitacaoPanel.Controls.Add(this.TipoLicitacaoComboBox);
            TipoLicitacaoPanel.Controls.Add(this.TipoLicitacaoLabel);
            // Location here is only a starting value, because PesquisaFlowPanel places its
            // children by order, and that order is set with SetChildIndex further down.
            TipoLicitacaoPanel.Location = new System.Drawing.Point(747, 0);
            TipoLicitacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            TipoLicitacaoPanel.Name = "TipoLicitacaoPanel";
            TipoLicitacaoPanel.Size = new System.Drawing.Size(139, 40);
            TipoLicitacaoPanel.TabIndex = 7;
            //
            // TipoLicitacaoLabel
            //
            TipoLicitacaoLabel.AutoSize = true;
            TipoLicitacaoLabel.Location = new System.Drawing.Point(0, 0);
            TipoLicitacaoLabel.Name = "TipoLicitacaoLabel";
            TipoLicitacaoLabel.Size = new System.Drawing.Size(28, 13);
            TipoLicitacaoLabel.TabIndex = 0;
            TipoLicitacaoLabel.Text = "Tipo";
            //
            // TipoLicitacaoComboBox
            //
            TipoLicitacaoComboBox.DataSource = TipoLicitacaoListaSource;
            TipoLicitacaoComboBox.DisplayMember = "Descricao";
            TipoLicitacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TipoLicitacaoComboBox.FormattingEnabled = true;
            // Copies the X and Y+2 of the inherited modality combo so that the new combo sits at
            // the same offset under its label as the inherited filter does.
            TipoLicitacaoComboBox.Location = new System.Drawing.Point(TipoComboBox.Location.X, TipoComboBox.Location.Y + 2);
            TipoLicitacaoComboBox.Name = "TipoLicitacaoComboBox";
            TipoLicitacaoComboBox.Size = new System.Drawing.Size(193, 21);
            TipoLicitacaoComboBox.TabIndex = 1;
            TipoLicitacaoComboBox.ValueMember = "Id";
            // The drop-down is 50 px wider than the box: 193 + 50 = 243 px.
            TipoLicitacaoComboBox.DropDownWidth = TipoLicitacaoComboBox.Size.Width + 50;
            //
            // TipoLicitacaoListaSource
            //
            TipoLicitacaoListaSource.AllowNew = false;
            // Binding to the TipoModel type gives the combo the item schema, so DisplayMember and
            // ValueMember resolve before Carregar supplies the real list.
            TipoLicitacaoListaSource.DataSource = typeof(TipoModel);
            
            //
            // FornecimentoLicitacaoPanel
            //
            FornecimentoLicitacaoPanel.AutoSize = true;
            FornecimentoLicitacaoPanel.Controls.Add(this.FornecimentoLicitacaoComboBox);
            FornecimentoLicitacaoPanel.Controls.Add(this.FornecimentoLicitacaoLabel);
            FornecimentoLicitacaoPanel.Location = new System.Drawing.Point(747, 0);
            FornecimentoLicitacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            FornecimentoLicitacaoPanel.Name = "FornecimentoLicitacaoPanel";
            FornecimentoLicitacaoPanel.Size = new System.Drawing.Size(139, 40);
            FornecimentoLicitacaoPanel.TabIndex = 7;
            //
            // FornecimentoLicitacaoLabel
            //
            FornecimentoLicitacaoLabel.AutoSize = true;
            FornecimentoLicitacaoLabel.Location = new System.Drawing.Point(0, 0);
            FornecimentoLicitacaoLabel.Name = "FornecimentoLicitacaoLabel";
            FornecimentoLicitacaoLabel.Size = new System.Drawing.Size(28, 13);
            FornecimentoLicitacaoLabel.TabIndex = 0;
            FornecimentoLicitacaoLabel.Text = "Fornecimento";
            //
            // FornecimentoLicitacaoComboBox
            //
            FornecimentoLicitacaoComboBox.DataSource = FornecimentoLicitacaoListaSource;
            FornecimentoLicitacaoComboBox.DisplayMember = "Descricao";
            FornecimentoLicitacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            FornecimentoLicitacaoComboBox.FormattingEnabled = true;
            FornecimentoLicitacaoComboBox.Location = new System.Drawing.Point(TipoComboBox.Location.X, TipoComboBox.Location.Y + 2);
            FornecimentoLicitacaoComboBox.Name = "FornecimentoLicitacaoComboBox";
            FornecimentoLicitacaoComboBox.Size = new System.Drawing.Size(193, 21);
            FornecimentoLicitacaoComboBox.TabIndex = 1;
            FornecimentoLicitacaoComboBox.ValueMember = "Id";
            FornecimentoLicitacaoComboBox.DropDownWidth = FornecimentoLicitacaoComboBox.Size.Width + 50;
            //
            // FornecimentoLicitacaoListaSource
            //
            FornecimentoLicitacaoListaSource.AllowNew = false;
            // Same type-only binding as the tender type source; the real supply list replaces it
            // in Carregar.
            FornecimentoLicitacaoListaSource.DataSource = typeof(TipoModel);

            //
            // ValorEstimadoPanel
            //
            ValorEstimadoPanel.AutoSize = true;
            ValorEstimadoPanel.Controls.Add(this.ValorEstimadoInicialTextBox);
            ValorEstimadoPanel.Controls.Add(this.ValorEstimadoFinalTextBox);
            ValorEstimadoPanel.Controls.Add(this.ValorEstimadoLabel);
            // Inicial sits at x=3 and Final at x=103 under the shared "Valor Inicial / Final"
            // label, so the two bounds read left to right.
            ValorEstimadoPanel.Location = new System.Drawing.Point(110, 0);
            ValorEstimadoPanel.Margin = new System.Windows.Forms.Padding(0);
            ValorEstimadoPanel.Name = "ValorEstimadoPanel";
            ValorEstimadoPanel.Size = new System.Drawing.Size(107, 39);
            ValorEstimadoPanel.TabIndex = 1;
            //
            // ValorEstimadoLabel
            //
            ValorEstimadoLabel.AutoSize = true;
            ValorEstimadoLabel.Location = new System.Drawing.Point(0, 0);
            ValorEstimadoLabel.Name = "ValorEstimadoLabel";
            ValorEstimadoLabel.Size = new System.Drawing.Size(104, 13);
            ValorEstimadoLabel.TabIndex = 0;
            ValorEstimadoLabel.Text = "Valor Inicial / Final";
            //
            // ValorEstimadoTextBox
            //
            ValorEstimadoInicialTextBox.BaseText = "";
            ValorEstimadoInicialTextBox.CharacterCasing = CharacterCasing.Upper;
            ValorEstimadoInicialTextBox.Location = new System.Drawing.Point(3, 18);
            ValorEstimadoInicialTextBox.Name = "ValorEstimadoInicialTextBox";
            ValorEstimadoInicialTextBox.Required = false;
            ValorEstimadoInicialTextBox.Size = new System.Drawing.Size(96, 20);
            ValorEstimadoInicialTextBox.TabIndex = 2;
            ValorEstimadoFinalTextBox.BaseText = "";
            ValorEstimadoFinalTextBox.CharacterCasing = CharacterCasing.Upper;
            ValorEstimadoFinalTextBox.Location = new System.Drawing.Point(103, 18);
            ValorEstimadoFinalTextBox.Name = "ValorEstimadoFinalTextBox";
            ValorEstimadoFinalTextBox.Required = false;
            ValorEstimadoFinalTextBox.Size = new System.Drawing.Size(96, 20);
            ValorEstimadoFinalTextBox.TabIndex = 1;


            //
            // PesquisaFlowPanel
            //
            PesquisaFlowPanel.Controls.Add(this.TipoLicitacaoPanel);
            PesquisaFlowPanel.Controls.Add(this.FornecimentoLicitacaoPanel);
            PesquisaFlowPanel.Controls.Add(this.ValorEstimadoPanel);
            // Order matters: the tender type panel is moved right after TipoPanel first, and the
            // supply panel's index is then read from the type panel's new position; for example,
            // with TipoPanel at 2 they end at 3 and 4.
            PesquisaFlowPanel.Controls.SetChildIndex(this.TipoLicitacaoPanel, PesquisaFlowPanel.Controls.IndexOf(this.TipoPanel) + 1);
            PesquisaFlowPanel.Controls.SetChildIndex(this.FornecimentoLicitacaoPanel, PesquisaFlowPanel.Controls.IndexOf(this.TipoLicitacaoPanel) + 1);
            // Moving the value panel to AssuntoPanel's current index pushes AssuntoPanel one slot
            // along, so the value range appears just before the subject filter.
            PesquisaFlowPanel.Controls.SetChildIndex(this.ValorEstimadoPanel, PesquisaFlowPanel.Controls.IndexOf(this.AssuntoPanel));
            // Resumes the inner panels before the flow panel and the view itself;
            // ResumeLayout(false) followed by PerformLayout applies the queued layout once per
            // container.
            TipoLicitacaoPanel.ResumeLayout(false);
            TipoLicitacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(TipoLicitacaoListaSource)).EndInit();
            FornecimentoLicitacaoPanel.ResumeLayout(false);
            FornecimentoLicitacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(FornecimentoLicitacaoListaSource)).EndInit();
            ValorEstimadoPanel.ResumeLayout(false);
            ValorEstimadoPanel.PerformLayout();
            PesquisaFlowPanel.ResumeLayout(false);
            PesquisaFlowPanel.PerformLayout();


            // Closes the SuspendLayout opened at the start of the constructor.
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
         
        #region | Overridden Methods |
        /// <summary>
        /// Runs the base load first, then relabels the author columns, inserts the tender columns
        /// and fills the two filter lists from this view's Session.
        /// </summary>
        public override void Carregar(TipoDocumentoModel tipoDocumento)
        {
            base.Carregar(tipoDocumento);
            //
            // autorDataGridViewTextBoxColumn
            //
            this.autorDataGridViewTextBoxColumn.HeaderText = "Participantes";
            this.autorDataGridViewTextBoxColumn.DataPropertyName = "Participantes";            
            //
            // autorDataGridViewTextBoxColumn1
            //
            this.autorDataGridViewTextBoxColumn1.HeaderText = "Participantes";
            this.autorDataGridViewTextBoxColumn1.DataPropertyName = "Participantes";
            //
            // autorControl1
            //
            autorControl1.TextoAutor = "Participante";
            autorControl1.MostrarTipos = false;
            autorControl1.TiposAutor = new List<TipoAutor>() { TipoAutor.Fornecedor };
            // Insert places the new column at the given index and shifts the rest right, so the
            // tender type column lands just before Modalidade and the supply column right after
            // it, using the type column's updated Index.
            DocumentoGridView.Columns.Insert(tipoDataGridViewTextBoxColumn.Index, this.tipoLicitacaoDataGridViewTextBoxColumn1);
            DocumentoGridView.Columns.Insert(tipoLicitacaoDataGridViewTextBoxColumn1.Index + 1, this.fornecimentoLicitacaoDataGridViewTextBoxColumn1);
            // Inserting at one less than the subject column's index puts the value column before
            // the column that preceded Objetivo; for example, with Objetivo at 6 the value column
            // goes to 5.
            DocumentoGridView.Columns.Insert(assuntoDataGridViewTextBoxColumn.Index-1, this.valorEstimadoDataGridViewTextBoxColumn1);
            DocumentoFavoritoListaGridView.Columns.Insert(tipoDataGridViewTextBoxColumn1.Index, this.tipoLicitacaoDataGridViewTextBoxColumn2);
            DocumentoFavoritoListaGridView.Columns.Insert(tipoLicitacaoDataGridViewTextBoxColumn2.Index + 1, this.fornecimentoLicitacaoDataGridViewTextBoxColumn2);
            DocumentoFavoritoListaGridView.Columns.Insert(assuntoDataGridViewTextBoxColumn1.Index-1, this.valorEstimadoDataGridViewTextBoxColumn2);
            // Replacing DataSource resets each BindingSource to position 0, so the first listed
            // item is the current filter until the user picks another.
            TipoLicitacaoListaSource.DataSource = TipoModel.Listar(Session, Tipo.LicitacaoTipo, "Todos");
            FornecimentoLicitacaoListaSource.DataSource = TipoModel.Listar(Session, Tipo.LicitacaoFornecimento, "Todos");
        }
        #endregion


        #region |Methods|
        /// <summary>
        /// Adds the author filter to the query: a selected author with Id &gt; 0 joins
        /// Participantes as "av" with the default inner join and keeps only records where that
        /// participant's author matches.
        /// </summary>
        protected override void PreencherAutor(ICriteria criterios, bool relatorio)
        {
            var autor = autorControl1.Autor;
            if (autor != null && autor.Id > 0)
            {
                criterios.CreateAlias("Participantes", "av");
                criterios.Add(Restrictions.Eq("av.Autor.Id", autor.Id));
            }
            else
            {
                // With no author chosen, only report queries still get the "av" alias, and as a
                // left outer join, so records without participants are not dropped.
                if (relatorio)
                {
                    criterios.CreateAlias("Participantes", "av", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                }
            }
        }

        #endregion

        #region |Events|

        /// <summary>
        /// Opens an empty tender form unless one is already open, and relists when that form closes
        /// so that a newly saved record appears.
        /// </summary>
        protected override void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            if (FormularioAberto(TipoModulo.LicitacoesCadastro))
                return;
            var form = this.ObterNovoForm<CadastrarView>(TipoModulo.LicitacoesCadastro, ParentForm.Text + " - Cadastro");
            var s = form.Controle.Session;
            // The document type is fetched through the new form's own session s rather than this
            // view's Session, so the entity it loads belongs to the session the form works in.
            form.Controle.Carregar(Extensions.Get<TipoDocumentoModel>(s, TipoDocumento), false, false);
            form.FormClosed += (o, args) => _listar();
            form.Show(ParentForm);
        }

        /// <summary>
        /// Edits the selected rows of DocumentoFavoritoListaGridView, either in batch through
        /// LoteView or one at a time through CadastrarView.
        /// </summary>
        protected override void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var documentos = ObterLinhas<LicitacaoModel>(DocumentoFavoritoListaGridView, true);
            // Batch mode needs more than one row and the Alterar right on LoteLicitacao; with
            // three rows selected but no such right, the else branch opens only the first row.
            if(documentos.Count() > 1 && Permissao.ObterPermissao(TipoModulo.LicitacoesLista, TipoDocumento).Alterar)
            {
                var form = this.ObterForm<LoteView>(TipoModulo.DocumentosLote, "Alterações em Lote");
                form.Controle.Carregar(TipoDocumento, documentos);
                // LoteView is modal, and the list is rebuilt only when it returns OK; any other
                // result leaves the grid as it was.
                if(form.ShowDialog(ParentForm) != System.Windows.Forms.DialogResult.OK) return;
                _listar();
                DocumentoFavoritoListaGridView.Refresh();
            }
            else
            {
                // With no rows selected nothing happens; otherwise only the first selected record
                // is opened, and never a second form for the same record.
                if(!documentos.Any()) return;
                var documento = documentos.First();
                if (FormularioAberto(TipoModulo.LicitacoesCadastro, documento)) return;
                var form = this.ObterForm<CadastrarView>(TipoModulo.LicitacoesCadastro, documento.DescricaoCompleta, documento);
                form.Controle.Carregar(documento, null, false);
                form.FormClosed += (o, args) =>
                {
                    // Retry from the form triggers a full relist; any other result reloads just
                    // this record in this view's Session and repaints the grid, which is cheaper
                    // than requerying.
                    if (form.DialogResult == DialogResult.Retry)
                    {
                        _listar();
                    }
                    else
                    {
                        Session.Refresh(documento);
                        DocumentoFavoritoListaGridView.Refresh();
                    }
                    // Toolbar icons are recomputed after either path, since the record's state may
                    // have changed.
                    AcoesToolIconesChange();
                };
                form.Show(ParentForm);
            }
        }

        /// <summary>
        /// Deletes the selected rows, stopping if the user declines the confirmation or if Excluir
        /// reports failure.
        /// </summary>
        protected override void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var documentos = ObterLinhas<LicitacaoModel>(DocumentoFavoritoListaGridView, true);
            if (!ConfirmarExclusao(documentos.Count())) return;
            if (!Excluir(documentos)) return;
            // The deleted records are removed from the favourites rows first, and the list is then
            // rebuilt from the database.
            ExcluirLinhasFavorito(documentos);
            _listar();
        }

        /// <summary>
        /// Rebuilds Criterios from scratch on every call, so filters from an earlier search never
        /// accumulate; it then counts the matches and sets up the pages.
        /// </summary>
        protected override void Listar()
        {
            Criterios = Preencher<LicitacaoModel>(Session);
            //Adiciona Aos Criteriors, Os Filtros das Listas
            var modalidadeLicitacao = TipoLicitacaoListaSource.Current as TipoModel;
            if(modalidadeLicitacao != null && modalidadeLicitacao.Id > 0)
            {
                // The tender type combo, loaded from Tipo.ModalidadeLicitacao, filters on the
                // LicitacaoTipo association.
                Criterios.Add(Restrictions.Eq("LicitacaoTipo.Id", modalidadeLicitacao.Id));
            }
            var fornecimentoLicitacao = FornecimentoLicitacaoListaSource.Current as TipoModel;
            if(fornecimentoLicitacao != null && fornecimentoLicitacao.Id > 0)
            {
                Criterios.Add(Restrictions.Eq("TipoFornecimento.Id", fornecimentoLicitacao.Id));
            }
            // A bound counts as set only when its box holds a value above zero, so an empty or
            // zero box leaves that side open.
            bool possuiCriterioInicialValorEstimado = ValorEstimadoInicialTextBox.Decimal> 0;
            bool possuiCriterioFinalValorEstimado = ValorEstimadoFinalTextBox.Decimal > 0;
            if (possuiCriterioInicialValorEstimado && possuiCriterioFinalValorEstimado)
            {
                // Restrictions.Between is inclusive, with the first box as the low bound; for
                // example, 1000 and 5000 match values from 1000 to 5000 inclusive.
                Criterios.Add(Restrictions.Between("ValorEstimado", ValorEstimadoInicialTextBox.Decimal, ValorEstimadoFinalTextBox.Decimal));
            }
            else if (possuiCriterioInicialValorEstimado)
            {
                // With only one bound filled, the filter becomes an open-ended range from that
                // value; for example, only 1000 in the initial box matches 1000 and above.
                Criterios.Add(Restrictions.Ge("ValorEstimado", ValorEstimadoInicialTextBox.Decimal));
            }
            else if(possuiCriterioFinalValorEstimado)
            {
                Criterios.Add(Restrictions.Le("ValorEstimado", ValorEstimadoFinalTextBox.Decimal));
            }
            // The clone is taken before Ordenar adds the ordering, so the count query carries
            // every filter but no order clause.
            var paginacao = Criterios.Clone() as ICriteria;
            Ordenar(Criterios);
            // The total shown in the label comes from Paginacao, which works on the clone and
            // fills PaginacaoSource with the values that Paginar later reads.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(paginacao, PaginacaoSource).ToString();
            ExibirOrdenadores();
        }        

        //Adiciona a Projeção da Tabela da Modalidade
        protected override void PreencherProjecoesAdicionais(ICriteria criterios, ProjectionList proj)
        {
            // The base projections run first; every join added here is a left outer join, so
            // tenders lacking a sub-modality, type or supply kind still appear with empty
            // descriptions.
            base.PreencherProjecoesAdicionais(criterios, proj);
           
            // "st" is not created in this method, so this projection depends on that alias already
            // being on criterios.
            proj.Add(Projections.Property("st.Descricao"), "Modalidade");            
            criterios.CreateAlias("SubModalidade", "subm", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            proj.Add(Projections.Property("subm.Descricao"), "SubModalidade");
            criterios.CreateAlias("LicitacaoTipo", "lict", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            proj.Add(Projections.Property("lict.Descricao"), "LicitacaoTipo");
            criterios.CreateAlias("TipoFornecimento", "licforn", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            proj.Add(Projections.Property("licforn.Descricao"), "LicitacaoFornecimento");
            // Opening date, opening time and estimated value come straight from the tender row
            // with no join.
            proj.Add(Projections.Property("DataAbertura"), "DataAbertura");
            proj.Add(Projections.Property("HoraAbertura"), "HoraAbertura");
            proj.Add(Projections.Property("ValorEstimado"), "ValorEstimado");
        }

        /// <summary>
        /// Fetches one page of the ordered Criterios; it always lists LicitacaoModel, whatever T
        /// is.
        /// </summary>
        protected override void Paginar<T>()
        {
            // The current PaginacaoSource value goes straight to SetFirstResult as a row offset;
            // for example, 100 with PaginacaoRegistros of 50 returns rows 101 to 150.
            var pagina = (int)PaginacaoSource.Current;
            // SetFirstResult and SetMaxResults change the shared Criterios itself, and each call
            // to Paginar sets both again before listing.
            var documentos = Criterios
                .SetFirstResult(pagina)
                .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros)
                .List<LicitacaoModel>();
            // Each entity is wrapped in a LicitacaoViewModel together with the screen's
            // configuration, situations and one-to-one link types, and the list is materialised so
            // the binding gets a fixed collection.
            DocumentosViewSource.DataSource = documentos.Select(s => new LicitacaoViewModel(DocumentoConfiguracao, s, Situacoes, TipoDocumentoVinculoUmParaUm)).ToList();
            ExibirOrdenadores();
            AcoesToolIconesChange();
        }

        /// <summary>
        /// Opens a single tender for editing from outside the toolbar; a document that is not a
        /// LicitacaoModel is ignored without notice.
        /// </summary>
        [ExcecaoAspect]
        public override void Alterar(DocumentoModel documento)
        {
            // se o model for um LicitacaoModel
            var licitacao = documento as LicitacaoModel;
            if (licitacao != null)
            {

                // se o modulo não estiver aberto
                if (!FormularioAberto(TipoModulo.LicitacoesCadastro, licitacao))
                {
                    // recupera o formulario de cadastro de licitação
                    var form = this.ObterForm<CadastrarView>(TipoModulo.LicitacoesCadastro, licitacao.DescricaoCompleta, licitacao);
                    // Loads the record into the form, with the same close handling as the
                    // single-row path of AcoesAlterarToolButtonClick.
                    form.Controle.Carregar(licitacao, null, false);
                    form.FormClosed += (o, args) =>
                    {
                        // Retry means the record set may have changed, so the whole list is
                        // requeried; otherwise only this entity is refreshed from the database.
                        if (form.DialogResult == DialogResult.Retry)
                        {
                            _listar();
                        }
                        else
                        {
                            // Session.Refresh reloads this entity's state in the view's own
                            // session, so the grid shows what the edit form saved.
                            Session.Refresh(licitacao);
                            DocumentoFavoritoListaGridView.Refresh();
                        }
                        AcoesToolIconesChange();
                    };
                    form.Show(ParentForm);
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
