/*
 * Lists and edits the ordered speakers of one session. Carregar must run first: it stores the
 * session, applies permissions, loads active authors sorted by name and fills the type filter,
 * then calls Listar. Picking a type refilters the author combo. Adding saves a row numbered after
 * the session's highest number, deleting removes the selected rows, and importing loads speakers
 * from an XML file through the configured panel before the grid is reloaded.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Integracao.Painel;

namespace Cydebex.Siscam.Desktop.Views.Sessoes
{
    public class TribunaLivreView : BaseView
    {
        /// <summary>
        /// Set by Carregar and read by Incluir and Listar, which both scope their queries to this
        /// session and attach it to each new row.
        /// </summary>
        private SessaoModel _sessao;
		/// <summary>
		/// Type picked in TipoComboBox; TipoAutor.Todos means no filter.
		/// </summary>
		private TipoAutor _tipoAutor;
        /// <summary>
        /// Deferred by OrderBy, so GroupBy in Carregar and each ToList in
        /// AutorTipoListaSourceChanged enumerate it again.
        /// </summary>
        private IEnumerable<AutorViewModel> _autoresLista;
        /// <summary>
        /// Supplies the equality that Intersect in Carregar uses to match the built type
        /// descriptions against DescricoesAutorLista.
        /// </summary>
        private readonly AutorComparer _autorComparer = new AutorComparer();

        private IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private Panel ListaPanel;
        private DataGridView ListaGridView;
        /// <summary>
        /// Feeds the grid with TribunaViewModel rows, and Listar replaces its DataSource on every
        /// reload.
        /// </summary>
        private FonteDados TribunaLivreViewSource;
        private TextBoxEx AssuntoTextBox;
        private Label AssuntoLabel;
        private ComboBox AutorComboBox;
        private ComboBox TipoComboBox;
        private Label OradorLabel;
        /// <summary>
        /// Holds the type descriptions built in Carregar; moving its position drives
        /// AutorTipoListaSourceChanged, which refills the author list.
        /// </summary>
        private BindingSource AutorTipoListaSource;
        /// <summary>
        /// Holds the AutorViewModel items shown in AutorComboBox; it is replaced whenever a type is
        /// picked, and its Current item is the author added by the Incluir button.
        /// </summary>
        private BindingSource AutorListaSource;
        private DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoAutorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
        private ToolStripButton AcoesImportarXMLToolButton;

	    /// <summary>
	    /// Builds the controls only; no session or data is bound until Carregar is called.
	    /// </summary>
	    public TribunaLivreView(IServiceLocator serviceLocator) : base(serviceLocator)
	    {
		    InitializeComponent();
	    }

        public void Carregar(SessaoModel sessao)
        {
            base.Carregar();

            // The designer starts this button hidden, so only administrators ever see it.
            AcoesImportarXMLToolButton.Visible = Usuario.Administrador;

            _sessao = sessao;
            
            // The three permission flags are applied independently, so a user may add rows without
            // editing or deleting them.
            var permissao = Permissao.ObterPermissao(TipoModulo.SessoesTribunaLivre);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // Without edit permission, grid cells cannot be edited, though rows can still be
            // deleted if Excluir allows.
            ListaGridView.ReadOnly = !permissao.Alterar;          

	        // Given to the grid's source before Listar, at the end of this method, assigns its
	        // DataSource.
	        TribunaLivreViewSource.ServiceLocator = ServiceLocator;
            _autoresLista = Consultar<AutorModel>().Ativos().Transformar<AutorModel, AutorViewModel>().OrderBy(ob => ob.Nome);

            // One description per author type that has active authors, plus Nenhum for showing
            // all.
            var authorTypeGroup = _autoresLista.GroupBy(gb => gb.TipoAutor)
				.Select(s => new TipoAutorDescricao(s.Key))
				.ToList();
			authorTypeGroup.Add(new TipoAutorDescricao(TipoAutor.Todos));

			// Intersect yields items of DescricoesAutorLista in that list's order, so types
			// without active authors are dropped and the display order stays fixed.
			AutorTipoListaSource.DataSource = Descricoes.DescricoesAutorLista
				.Intersect(authorTypeGroup, _autorComparer).ToList();
			
	        // Runs after the filters are set up, so the grid shows the rows of the session stored
	        // just above.
	        Listar();

        }
		
        /// <summary>
        /// Evento disparado do botão importar XML. Importa os oradores do arquivo escolhido pelo painel eletrônico configurado.
        /// </summary>
        private void AcoesImportarXmlToolButtonClick(object sender, EventArgs e)
        {
            // The using block disposes the dialog on every path, including the early return on
            // cancel.
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Documentos XML (*.xml)|*.xml";
                // Cancelling returns before any import, reload or message.
                if (openFileDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

                // Only the two panel types below import speakers; any other type imports nothing,
                // yet the list still reloads.
                var painelEletronico = PainelEletronico.Criar(Configuracao2.PainelEletronicoTipo, Configuracao2.PainelEletronicoConfiguracoes);
                // The Install panel is checked first, and the Cydebex panel is tried only when the
                // panel is not of that type; both receive the base Session and the chosen file
                // path.
                var painelInstall = painelEletronico as PainelEletronicoInstall;
                if (painelInstall != null)
                {
                    painelInstall.ImportarOradores(Session, openFileDialog.FileName);
                }
                else
                {
                    var painelCydebex = painelEletronico as PainelEletronicoCydebex;
                    if (painelCydebex != null)
                    {
                        painelCydebex.ImportarOradores(Session, openFileDialog.FileName);
                    }
                }
                
                // Reloading before the message box means the grid already shows the imported rows
                // while the message is open.
                this.Listar();
                MessageBox.Show(@"Importação de Oradores/Uso da Tribuna executada com sucesso!", @"Importação de dados", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Resets the form for the next entry: the author goes back to the first item of the
        /// current filtered list, the subject is emptied, and the type filter stays as picked.
        /// </summary>
        private void Limpar()
        {
            AutorListaSource.MoveFirst();
            AssuntoTextBox.Clear();
        }

        /// <summary>
        /// Reading the highest number and saving the new row happen in one method, so both run
        /// under the TransacaoAspect attribute.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir(AutorModel autor)
        {
            // Next number is the session's highest plus one, or 1 when it has none; stored numbers
            // 1, 2 and 5 give 6.
            var sequencia = Consultar<TribunaModel>().PelaSessao(_sessao).Max(s => (int?) s.Sequencia) ?? 0;
            // UsarApelido is copied from the author when the row is saved. Assunto is taken as
            // typed and may be empty, since the text box is not required.
            var tribuna = new TribunaModel
            {
                Autor = autor, 
                UsarApelido = autor.UsarApelido, 
                Sessao = _sessao, 
                Assunto = AssuntoTextBox.Text, 
                Sequencia = sequencia+1
            };
            Salvar(tribuna);
            return false;
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // The list holds view models from _autoresLista, and its Dados property is the
            // AutorModel that is saved.
            var autor = AutorListaSource.Current as AutorViewModel;
            // No current item means the filtered author list is empty.
            if (autor == null) throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, AutorComboBox);

            // The combo accepts typed text, so text matching no item leaves SelectedIndex at -1
            // while the source may still point at an earlier author.
            if (AutorComboBox.SelectedIndex < 0)  throw new ValidacaoExcecao("O nome do AUTOR deve constar na lista", AutorComboBox);
            
            
            if (Incluir(autor.Dados))
            {
                Limpar();
                Listar();
            }
        }

        /// <summary>
        /// Called after Carregar, after an import and after a deletion; each call queries the
        /// session again and rebinds the grid.
        /// </summary>
        protected virtual void Listar()
        {
            // Declared on each call, so the display numbering restarts at 1 on every reload.
            int sequencia = 1;
            // The counter numbers rows 1, 2, 3 in query order for display, so stored numbers 2 and
            // 5 show as 1 and 2.
            TribunaLivreViewSource.DataSource = Consultar<TribunaModel>().PelaSessao(_sessao).Transformar<TribunaModel, TribunaViewModel>(s => s.Sequencia = sequencia++);
        }
        #region  Eventos

        /// <summary>
        /// ExcluirEntidades works on the rows selected in ListaGridView.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The list is reloaded only when ExcluirEntidades reports that rows were deleted.
            if (ExcluirEntidades<TribunaModel>(ListaGridView))
            {
                Listar();
            }
        }
        #endregion

        /// <summary>
        /// Runs on PositionChanged of the type source and replaces the author list with authors of
        /// the picked type, or all of them for Nenhum.
        /// </summary>
        private void AutorTipoListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (AutorTipoListaSource.Position < 0) return;
	        // Items are the TipoAutorDescricao objects built in Carregar, and Tipo holds the
	        // author type each one stands for.
	        var grupoTipo = AutorTipoListaSource.Current as TipoAutorDescricao;

	        // A position with no current item leaves the author list unchanged.
	        if (grupoTipo == null) return;
	        
	        // Where reads this field through its lambda. ToList runs the filter at once, so the
	        // list keeps the type picked now even if a later pick changes the field.
	        _tipoAutor = grupoTipo.Tipo;
            // Each branch enumerates the deferred, name-sorted query again, so the filtered
            // authors stay in name order.
            AutorListaSource.DataSource = _tipoAutor == TipoAutor.Todos
				? _autoresLista.ToList()
				: _autoresLista.Where(w => w.TipoAutor == _tipoAutor).ToList();
        }

        /// <summary>
        /// components owns the two BindingSources created with it in InitializeComponent, and
        /// base.Dispose handles the rest of the control.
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
        /// The grid uses only the four declared columns, since AutoGenerateColumns is off, and each
        /// column binds to a TribunaViewModel property.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AcoesTool = new ToolStrip();
            AcoesIncluirToolButton = new ToolStripButton();
            AcoesExcluirToolButton = new ToolStripButton();
            ListaPanel = new Panel();
            AssuntoTextBox = new TextBoxEx();
            AssuntoLabel = new Label();
            AutorComboBox = new ComboBox();
            AutorListaSource = new BindingSource(components);
            TipoComboBox = new ComboBox();
            AutorTipoListaSource = new BindingSource(components);
            OradorLabel = new Label();
            ListaGridView = new DataGridView();
            sequenciaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            tipoAutorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            autorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            assuntoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            TribunaLivreViewSource = new FonteDados();
            AcoesImportarXMLToolButton = new ToolStripButton();
            AcoesTool.SuspendLayout();
            ListaPanel.SuspendLayout();
            ((ISupportInitialize)AutorListaSource).BeginInit();
            ((ISupportInitialize)AutorTipoListaSource).BeginInit();
            ((ISupportInitialize)ListaGridView).BeginInit();
            ((ISupportInitialize)TribunaLivreViewSource).BeginInit();
            SuspendLayout();
            // 
            // AcoesTool
            // 
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[] { AcoesIncluirToolButton, AcoesExcluirToolButton, AcoesImportarXMLToolButton });
            AcoesTool.Location = new System.Drawing.Point(913, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new System.Drawing.Size(37, 450);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;
            // 
            // AcoesExcluirToolButton
            // 
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            // 
            // ListaPanel
            // 
            ListaPanel.Controls.Add(AssuntoTextBox);
            ListaPanel.Controls.Add(AssuntoLabel);
            ListaPanel.Controls.Add(AutorComboBox);
            ListaPanel.Controls.Add(TipoComboBox);
            ListaPanel.Controls.Add(OradorLabel);
            ListaPanel.Dock = DockStyle.Top;
            ListaPanel.Location = new System.Drawing.Point(0, 0);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new System.Drawing.Size(913, 126);
            ListaPanel.TabIndex = 0;
            // 
            // AssuntoTextBox
            // 
            AssuntoTextBox.AcceptsReturn = true;
            AssuntoTextBox.AcceptsTab = true;
            AssuntoTextBox.AccessibleName = "Assunto";
            AssuntoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            AssuntoTextBox.BaseText = "";
            AssuntoTextBox.Location = new System.Drawing.Point(3, 60);
            AssuntoTextBox.MaxLength = 2048;
            AssuntoTextBox.Multiline = true;
            AssuntoTextBox.Name = "AssuntoTextBox";
            AssuntoTextBox.Required = false;
            AssuntoTextBox.Size = new System.Drawing.Size(907, 59);
            AssuntoTextBox.TabIndex = 4;
            // 
            // AssuntoLabel
            // 
            AssuntoLabel.AutoSize = true;
            AssuntoLabel.Location = new System.Drawing.Point(0, 44);
            AssuntoLabel.Name = "AssuntoLabel";
            AssuntoLabel.Size = new System.Drawing.Size(45, 13);
            AssuntoLabel.TabIndex = 3;
            AssuntoLabel.Text = "Assunto";
            // 
            // AutorComboBox
            // 
            AutorComboBox.AccessibleName = "Autor";
            AutorComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            AutorComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutorComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            AutorComboBox.DataSource = AutorListaSource;
            AutorComboBox.DisplayMember = "Nome";
            AutorComboBox.FormattingEnabled = true;
            AutorComboBox.Location = new System.Drawing.Point(234, 19);
            AutorComboBox.Name = "AutorComboBox";
            AutorComboBox.Size = new System.Drawing.Size(676, 21);
            AutorComboBox.TabIndex = 2;
            AutorComboBox.ValueMember = "Id";
            // 
            // AutorListaSource
            // 
            AutorListaSource.AllowNew = false;
            AutorListaSource.DataSource = typeof(AutorModel);
            // 
            // TipoComboBox
            // 
            TipoComboBox.DataSource = AutorTipoListaSource;
            TipoComboBox.DisplayMember = "Descricao";
            TipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TipoComboBox.FormattingEnabled = true;
            TipoComboBox.Location = new System.Drawing.Point(3, 19);
            TipoComboBox.Name = "TipoComboBox";
            TipoComboBox.Size = new System.Drawing.Size(225, 21);
            TipoComboBox.TabIndex = 1;
            TipoComboBox.ValueMember = "Tipo";
            // 
            // AutorTipoListaSource
            // 
            AutorTipoListaSource.AllowNew = false;
            AutorTipoListaSource.DataSource = typeof(TipoAutorDescricao);
            AutorTipoListaSource.PositionChanged += AutorTipoListaSourceChanged;
            // 
            // OradorLabel
            // 
            OradorLabel.AutoSize = true;
            OradorLabel.Location = new System.Drawing.Point(0, 3);
            OradorLabel.Name = "OradorLabel";
            OradorLabel.Size = new System.Drawing.Size(39, 13);
            OradorLabel.TabIndex = 0;
            OradorLabel.Text = "Orador";
            // 
            // ListaGridView
            // 
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[] { sequenciaDataGridViewTextBoxColumn, tipoAutorDataGridViewTextBoxColumn, autorDataGridViewTextBoxColumn, assuntoDataGridViewTextBoxColumn });
            ListaGridView.DataSource = TribunaLivreViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new System.Drawing.Point(0, 126);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new System.Drawing.Size(913, 324);
            ListaGridView.TabIndex = 2;
            // 
            // sequenciaDataGridViewTextBoxColumn
            // 
            sequenciaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            sequenciaDataGridViewTextBoxColumn.DataPropertyName = "Sequencia";
            sequenciaDataGridViewTextBoxColumn.HeaderText = "Sequência";
            sequenciaDataGridViewTextBoxColumn.Name = "sequenciaDataGridViewTextBoxColumn";
            sequenciaDataGridViewTextBoxColumn.Width = 83;
            // 
            // tipoAutorDataGridViewTextBoxColumn
            // 
            tipoAutorDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tipoAutorDataGridViewTextBoxColumn.DataPropertyName = "TipoAutor";
            tipoAutorDataGridViewTextBoxColumn.HeaderText = "Tipo";
            tipoAutorDataGridViewTextBoxColumn.Name = "tipoAutorDataGridViewTextBoxColumn";
            tipoAutorDataGridViewTextBoxColumn.ReadOnly = true;
            tipoAutorDataGridViewTextBoxColumn.Width = 53;
            // 
            // autorDataGridViewTextBoxColumn
            // 
            autorDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            autorDataGridViewTextBoxColumn.DataPropertyName = "Autor";
            autorDataGridViewTextBoxColumn.HeaderText = "Autor";
            autorDataGridViewTextBoxColumn.Name = "autorDataGridViewTextBoxColumn";
            autorDataGridViewTextBoxColumn.ReadOnly = true;
            autorDataGridViewTextBoxColumn.Width = 57;
            // 
            // assuntoDataGridViewTextBoxColumn
            // 
            assuntoDataGridViewTextBoxColumn.DataPropertyName = "Assunto";
            assuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
            assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
            assuntoDataGridViewTextBoxColumn.Width = 677;
            // 
            // TribunaLivreViewSource
            // 
            TribunaLivreViewSource.AllowNew = false;
            TribunaLivreViewSource.DataSource = typeof(TribunaViewModel);
            // 
            // AcoesImportarXMLToolButton
            // 
            AcoesImportarXMLToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesImportarXMLToolButton.Image = Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir2;
            AcoesImportarXMLToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesImportarXMLToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesImportarXMLToolButton.Name = "AcoesImportarXMLToolButton";
            AcoesImportarXMLToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesImportarXMLToolButton.Text = "Importar XML";
            AcoesImportarXMLToolButton.Visible = false;
            AcoesImportarXMLToolButton.Click += AcoesImportarXmlToolButtonClick;
            // 
            // TribunaLivreView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaGridView);
            Controls.Add(ListaPanel);
            Controls.Add(AcoesTool);
            FixedSize = true;
            MinimumSize = new System.Drawing.Size(950, 450);
            Name = "TribunaLivreView";
            Size = new System.Drawing.Size(950, 450);
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((ISupportInitialize)AutorListaSource).EndInit();
            ((ISupportInitialize)AutorTipoListaSource).EndInit();
            ((ISupportInitialize)ListaGridView).EndInit();
            ((ISupportInitialize)TribunaLivreViewSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
