/*
 * Builds a council-session attendance list from a pool of active legislative councillors and a
 * list the user picks from that pool. Carregar must run first, because it sets the session, the
 * module properties and the pool that every later handler reads. The include, include-all and
 * remove handlers change only the picked list, then call Listar, which rebuilds both bindings from
 * it. Generating picks one of two report classes by the names checkbox. It fills the main data
 * from the session, the moment and the time, the councillor subreport from the picked list, and
 * the closing signatures from a ';'-separated setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Relatorios.Transfers;
using Cydebex.Siscam.Relatorios;
using Extensions = Cydebex.Siscam.Desktop.Extensions;

namespace Cydebex.Siscam.Desktop.Views.Sessoes
{
	public class ListaPresencaView : BaseView
	{
		public ListaPresencaView(IServiceLocator serviceLocator)
			: base(serviceLocator)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Queries active legislative authors of type Vereador, sorted by name, and keeps them in
		/// _autores. The combo gets its own copy, so Listar can later replace its source without
		/// touching _autores.
		/// </summary>
		public void Carregar(SessaoModel sessao)
		{
			base.Carregar();

			ModuloPropriedades = SessaoModuloPropriedades.Construir(sessao);
			
			MomentoListaSource.DataSource = TipoModel.Listar(Session, Tipo.MomentoFrequencia);

			_sessao = sessao;

			var vereadores = Consultar<AutorModel>()
				.Where(w => w.Legislativo && w.TipoAutor == TipoAutor.Vereador && w.Ativo)
				.OrderBy(ob => ob.Nome);

			_autores = vereadores.ToList();

			VereadorListaSource.DataSource = _autores.ToList();
			CancelarButton.Click += CancelarClick;
		}

		public SessaoModuloPropriedades ModuloPropriedades { get; set; }

		/// <summary>
		/// Forces the signatures choice from the caller and hides the checkbox, so the user cannot
		/// change it in this mode.
		/// </summary>
		public void Carregar(SessaoModel sessao, bool assinaturas)
		{
			Carregar(sessao);

			ImprimirAssinaturasCheckBox.Checked = assinaturas;
			ImprimirAssinaturasCheckBox.Visible = false;
		}

		[ExcecaoAspect]
		protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
		{
			// After the first Listar the pool shown in the combo already leaves out picked
			// authors, so Current is not one already added.
			var autor = VereadorListaSource.Current as AutorModel;

			if (autor == null)
				return;

			_autoresLista.Add(autor);
			Listar();
		}

		[ExcecaoAspect]
		protected virtual void AcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			// Removed authors go back to the combo pool on the next Listar.
			var itens = ObterLinhas<AutorModel>(ListaGridView, true);

			foreach (var item in itens)
				_autoresLista.Remove(item);
			Listar();
		}

		[ExcecaoAspect]
		protected virtual void AcoesIncluirTodosMenuItemClick(object sender, EventArgs e)
		{
			// Adds everything still in the pool, which is only the authors not yet picked once
			// Listar has run.
			var autores = VereadorListaSource.DataSource as IEnumerable<AutorModel>;

			if (autores == null)
				return;

			foreach (var autor in autores)
				_autoresLista.Add(autor);
			Listar();
		}

		[ExcecaoAspect]
		protected virtual void Listar()
		{
			// Except uses the entity comparer, so with 5 councillors and 2 picked, the combo
			// offers the other 3. Picked authors are wrapped in AutorViewModel for the grid.
			VereadorListaSource.DataSource = _autores.Except(_autoresLista, _comparador).ToList();
			VereadorViewSource.DataSource = _autoresLista.Select(s => new AutorViewModel(s)).ToList();
		}

		private void GerarLista(ReportClass relatorio, ISession session)
		{
			var tipo = MomentoListaSource.Current as TipoModel;
			// An empty time field falls back to the current clock time.
			var hora = HoraTextBox.IsNullOrEmpty() ? DateTime.Now : HoraTextBox.ToDateTime();
			relatorio.SetDataSource(ListaPresencaTransfer.Listar(_sessao, tipo, hora));
			relatorio.Subreports["Vereadores"].SetDataSource(VereadorTransfer.Listar(_autoresLista));

			var listaAssinaturas = Configuracao2.RelatoriosAssinaturasFechamentoListaPresenca.Split(';').Select(s => new AssinaturasFechamentoTransfer(s)).ToList();

			// Both signature subreports always get a data source, empty when signatures are off,
			// so neither is left unbound.
			if (ImprimirAssinaturasCheckBox.Checked == false)
			{
				relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
				relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
			}
			else if (listaAssinaturas.Count == 1)
			{
				relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
				relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(listaAssinaturas);
			}
			else if (listaAssinaturas.Count % 2 == 0)
			{
				relatorio.Subreports["AssinaturasFechamento"].SetDataSource(listaAssinaturas);
				relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
			}
			else
			{
				// For odd counts above one, such as 3 or 5, the entry returned by Pop goes to the
				// centred subreport and the list goes to the paired one.
				var assinatura = listaAssinaturas.Pop();
				relatorio.Subreports["AssinaturasFechamento"].SetDataSource(listaAssinaturas);
				relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>() { assinatura });
			}

			relatorio.SetFormulaValue("Descricao", ModuloPropriedades.Descricao);	
			relatorio.SummaryInfo.ReportTitle = "Lista de Presença";
		}

		private void GerarButtonClick(object sender, EventArgs e)
		{
			// Checked selects ListaPresenca2Report, unchecked ListaPresencaReport. Both are filled
			// by the same GerarLista.
			if (ImprimirNomesAbaixoCheckBox.Checked == true)
				GerarRelatorio<ListaPresenca2Report>(GerarLista);
			else
				GerarRelatorio<ListaPresencaReport>(GerarLista);

			Sair(true);
		}

		private void IncluirMomentoButtonClick(object sender, EventArgs e)
		{
			// Replaces the moment choices with what ObterTipos returns, so the combo rebinds to
			// that list.
			MomentoListaSource.DataSource = ObterTipos(Tipo.MomentoFrequencia, "Momentos de Frequencia");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			components = new Container();
			VereadorListaSource = new BindingSource(components);
			VereadorViewSource = new FonteDados();
			InfoPanel = new Panel();
			ImprimirNomesAbaixoCheckBox = new CheckBox();
			ImprimirAssinaturasCheckBox = new CheckBox();
			HoraLabel = new Label();
			HoraTextBox = new MaskedTextBoxEx();
			IncluirMomentoButton = new Button();
			MomentoLabel = new Label();
			MomentoComboBox = new ComboBox();
			MomentoListaSource = new BindingSource(components);
			VereadorGroupBox = new GroupBox();
			ListaGridView = new DataGridView();
			nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			ListaPanel = new Panel();
			NomeLabel = new Label();
			AutorComboBox = new ComboBox();
			AcoesTool = new ToolStrip();
			AcoesIncluirToolButton = new ToolStripSplitButton();
			AcoesIncluirTodosMenuItem = new ToolStripMenuItem();
			AcoesExcluirToolButton = new ToolStripButton();
			BotoesPanel = new Panel();
			CancelarButton = new Button();
			GerarButton = new Button();
			OpcoesPanel = new Panel();
			((ISupportInitialize)VereadorListaSource).BeginInit();
			((ISupportInitialize)VereadorViewSource).BeginInit();
			InfoPanel.SuspendLayout();
			((ISupportInitialize)MomentoListaSource).BeginInit();
			VereadorGroupBox.SuspendLayout();
			((ISupportInitialize)ListaGridView).BeginInit();
			ListaPanel.SuspendLayout();
			AcoesTool.SuspendLayout();
			BotoesPanel.SuspendLayout();
			OpcoesPanel.SuspendLayout();
			SuspendLayout();
			// 
			// VereadorListaSource
			// 
			VereadorListaSource.AllowNew = false;
			VereadorListaSource.DataSource = typeof(AutorModel);
			// 
			// VereadorViewSource
			// 
			VereadorViewSource.AllowNew = false;
			VereadorViewSource.DataSource = typeof(AutorViewModel);
			// 
			// InfoPanel
			// 
			InfoPanel.AutoSize = true;
			InfoPanel.Controls.Add(HoraLabel);
			InfoPanel.Controls.Add(HoraTextBox);
			InfoPanel.Controls.Add(IncluirMomentoButton);
			InfoPanel.Controls.Add(MomentoLabel);
			InfoPanel.Controls.Add(MomentoComboBox);
			InfoPanel.Dock = DockStyle.Top;
			InfoPanel.Location = new Point(0, 0);
			InfoPanel.Name = "InfoPanel";
			InfoPanel.Size = new Size(600, 40);
			InfoPanel.TabIndex = 0;
			// 
			// ImprimirNomesAbaixoCheckBox
			// 
			ImprimirNomesAbaixoCheckBox.AutoSize = true;
			ImprimirNomesAbaixoCheckBox.Location = new Point(144, 6);
			ImprimirNomesAbaixoCheckBox.Name = "ImprimirNomesAbaixoCheckBox";
			ImprimirNomesAbaixoCheckBox.Size = new Size(129, 17);
			ImprimirNomesAbaixoCheckBox.TabIndex = 6;
			ImprimirNomesAbaixoCheckBox.Text = "Imprimir nomes abaixo";
			ImprimirNomesAbaixoCheckBox.UseVisualStyleBackColor = true;
			// 
			// ImprimirAssinaturasCheckBox
			// 
			ImprimirAssinaturasCheckBox.AutoSize = true;
			ImprimirAssinaturasCheckBox.Checked = true;
			ImprimirAssinaturasCheckBox.CheckState = CheckState.Checked;
			ImprimirAssinaturasCheckBox.Location = new Point(9, 6);
			ImprimirAssinaturasCheckBox.Name = "ImprimirAssinaturasCheckBox";
			ImprimirAssinaturasCheckBox.Size = new Size(117, 17);
			ImprimirAssinaturasCheckBox.TabIndex = 5;
			ImprimirAssinaturasCheckBox.Text = "Imprimir assinaturas";
			ImprimirAssinaturasCheckBox.UseVisualStyleBackColor = true;
			// 
			// HoraLabel
			// 
			HoraLabel.AutoSize = true;
			HoraLabel.Location = new Point(243, 0);
			HoraLabel.Name = "HoraLabel";
			HoraLabel.Size = new Size(30, 13);
			HoraLabel.TabIndex = 3;
			HoraLabel.Text = "Hora";
			// 
			// HoraTextBox
			// 
			HoraTextBox.AccessibleName = "Hora";
			HoraTextBox.Location = new Point(246, 16);
			HoraTextBox.Mask = "99:99";
			HoraTextBox.Name = "HoraTextBox";
			HoraTextBox.Required = false;
			HoraTextBox.Size = new Size(54, 20);
			HoraTextBox.TabIndex = 4;
			// 
			// IncluirMomentoButton
			// 
			IncluirMomentoButton.Location = new Point(216, 14);
			IncluirMomentoButton.Name = "IncluirMomentoButton";
			IncluirMomentoButton.Size = new Size(24, 23);
			IncluirMomentoButton.TabIndex = 2;
			IncluirMomentoButton.Text = "...";
			IncluirMomentoButton.UseVisualStyleBackColor = true;
			IncluirMomentoButton.Click += IncluirMomentoButtonClick;
			// 
			// MomentoLabel
			// 
			MomentoLabel.AutoSize = true;
			MomentoLabel.Location = new Point(6, 0);
			MomentoLabel.Name = "MomentoLabel";
			MomentoLabel.Size = new Size(51, 13);
			MomentoLabel.TabIndex = 0;
			MomentoLabel.Text = "Momento";
			// 
			// MomentoComboBox
			// 
			MomentoComboBox.AccessibleName = "Momento";
			MomentoComboBox.DataSource = MomentoListaSource;
			MomentoComboBox.DisplayMember = "Descricao";
			MomentoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			MomentoComboBox.FormattingEnabled = true;
			MomentoComboBox.Location = new Point(9, 16);
			MomentoComboBox.Name = "MomentoComboBox";
			MomentoComboBox.Size = new Size(201, 21);
			MomentoComboBox.TabIndex = 1;
			MomentoComboBox.ValueMember = "Id";
			// 
			// MomentoListaSource
			// 
			MomentoListaSource.AllowNew = false;
			MomentoListaSource.DataSource = typeof(TipoModel);
			// 
			// VereadorGroupBox
			// 
			VereadorGroupBox.Controls.Add(ListaGridView);
			VereadorGroupBox.Controls.Add(ListaPanel);
			VereadorGroupBox.Controls.Add(AcoesTool);
			VereadorGroupBox.Dock = DockStyle.Top;
			VereadorGroupBox.Location = new Point(0, 66);
			VereadorGroupBox.Name = "VereadorGroupBox";
			VereadorGroupBox.Size = new Size(600, 279);
			VereadorGroupBox.TabIndex = 2;
			VereadorGroupBox.TabStop = false;
			VereadorGroupBox.Text = "Vereadores";
			// 
			// ListaGridView
			// 
			ListaGridView.AutoGenerateColumns = false;
			ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			ListaGridView.Columns.AddRange(new DataGridViewColumn[] { nomeDataGridViewTextBoxColumn });
			ListaGridView.DataSource = VereadorViewSource;
			ListaGridView.Dock = DockStyle.Fill;
			ListaGridView.Location = new Point(3, 60);
			ListaGridView.Name = "ListaGridView";
			ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
			ListaGridView.Size = new Size(545, 216);
			ListaGridView.TabIndex = 1;
			// 
			// nomeDataGridViewTextBoxColumn
			// 
			nomeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
			nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
			nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
			nomeDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// ListaPanel
			// 
			ListaPanel.AutoSize = true;
			ListaPanel.Controls.Add(NomeLabel);
			ListaPanel.Controls.Add(AutorComboBox);
			ListaPanel.Dock = DockStyle.Top;
			ListaPanel.Location = new Point(3, 16);
			ListaPanel.Name = "ListaPanel";
			ListaPanel.Size = new Size(545, 44);
			ListaPanel.TabIndex = 0;
			// 
			// NomeLabel
			// 
			NomeLabel.AutoSize = true;
			NomeLabel.Location = new Point(3, 4);
			NomeLabel.Name = "NomeLabel";
			NomeLabel.Size = new Size(35, 13);
			NomeLabel.TabIndex = 0;
			NomeLabel.Text = "Nome";
			// 
			// AutorComboBox
			// 
			AutorComboBox.AccessibleName = "Autor";
			AutorComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			AutorComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			AutorComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			AutorComboBox.DataSource = VereadorListaSource;
			AutorComboBox.DisplayMember = "Nome";
			AutorComboBox.FormattingEnabled = true;
			AutorComboBox.Location = new Point(3, 20);
			AutorComboBox.Name = "AutorComboBox";
			AutorComboBox.Size = new Size(539, 21);
			AutorComboBox.TabIndex = 1;
			AutorComboBox.ValueMember = "Id";
			// 
			// AcoesTool
			// 
			AcoesTool.Dock = DockStyle.Right;
			AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
			AcoesTool.ImageScalingSize = new Size(32, 32);
			AcoesTool.Items.AddRange(new ToolStripItem[] { AcoesIncluirToolButton, AcoesExcluirToolButton });
			AcoesTool.Location = new Point(548, 16);
			AcoesTool.Name = "AcoesTool";
			AcoesTool.Size = new Size(49, 260);
			AcoesTool.TabIndex = 2;
			AcoesTool.TabStop = true;
			// 
			// AcoesIncluirToolButton
			// 
			AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			AcoesIncluirToolButton.DropDownItems.AddRange(new ToolStripItem[] { AcoesIncluirTodosMenuItem });
			AcoesIncluirToolButton.Image = Resources.IconeIncluir;
			AcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
			AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
			AcoesIncluirToolButton.Size = new Size(46, 36);
			AcoesIncluirToolButton.Text = "toolStripSplitButton1";
			AcoesIncluirToolButton.ButtonClick += AcoesIncluirToolButtonClick;
			// 
			// AcoesIncluirTodosMenuItem
			// 
			AcoesIncluirTodosMenuItem.Name = "AcoesIncluirTodosMenuItem";
			AcoesIncluirTodosMenuItem.Size = new Size(141, 22);
			AcoesIncluirTodosMenuItem.Text = "Incluir Todos";
			AcoesIncluirTodosMenuItem.Click += AcoesIncluirTodosMenuItemClick;
			// 
			// AcoesExcluirToolButton
			// 
			AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			AcoesExcluirToolButton.Image = Resources.IconeExcluir;
			AcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
			AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
			AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
			AcoesExcluirToolButton.Size = new Size(46, 36);
			AcoesExcluirToolButton.Text = "Excluir";
			AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
			// 
			// BotoesPanel
			// 
			BotoesPanel.AutoSize = true;
			BotoesPanel.Controls.Add(CancelarButton);
			BotoesPanel.Controls.Add(GerarButton);
			BotoesPanel.Dock = DockStyle.Top;
			BotoesPanel.Location = new Point(0, 345);
			BotoesPanel.Margin = new Padding(0);
			BotoesPanel.Name = "BotoesPanel";
			BotoesPanel.Size = new Size(600, 32);
			BotoesPanel.TabIndex = 3;
			// 
			// CancelarButton
			// 
			CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			CancelarButton.Location = new Point(426, 6);
			CancelarButton.Name = "CancelarButton";
			CancelarButton.Size = new Size(75, 23);
			CancelarButton.TabIndex = 0;
			CancelarButton.Text = "&Cancelar";
			CancelarButton.UseVisualStyleBackColor = true;
			// 
			// GerarButton
			// 
			GerarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			GerarButton.Location = new Point(507, 6);
			GerarButton.Name = "GerarButton";
			GerarButton.Size = new Size(90, 23);
			GerarButton.TabIndex = 1;
			GerarButton.Text = "&Gerar";
			GerarButton.UseVisualStyleBackColor = true;
			GerarButton.Click += GerarButtonClick;
			// 
			// OpcoesPanel
			// 
			OpcoesPanel.AutoSize = true;
			OpcoesPanel.Controls.Add(ImprimirNomesAbaixoCheckBox);
			OpcoesPanel.Controls.Add(ImprimirAssinaturasCheckBox);
			OpcoesPanel.Dock = DockStyle.Top;
			OpcoesPanel.Location = new Point(0, 40);
			OpcoesPanel.Name = "OpcoesPanel";
			OpcoesPanel.Size = new Size(600, 26);
			OpcoesPanel.TabIndex = 4;
			// 
			// ListaPresencaView
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			Controls.Add(BotoesPanel);
			Controls.Add(VereadorGroupBox);
			Controls.Add(OpcoesPanel);
			Controls.Add(InfoPanel);
			FixedSize = true;
			MinimumSize = new Size(600, 0);
			Name = "ListaPresencaView";
			Size = new Size(600, 377);
			((ISupportInitialize)VereadorListaSource).EndInit();
			((ISupportInitialize)VereadorViewSource).EndInit();
			InfoPanel.ResumeLayout(false);
			InfoPanel.PerformLayout();
			((ISupportInitialize)MomentoListaSource).EndInit();
			VereadorGroupBox.ResumeLayout(false);
			VereadorGroupBox.PerformLayout();
			((ISupportInitialize)ListaGridView).EndInit();
			ListaPanel.ResumeLayout(false);
			ListaPanel.PerformLayout();
			AcoesTool.ResumeLayout(false);
			AcoesTool.PerformLayout();
			BotoesPanel.ResumeLayout(false);
			OpcoesPanel.ResumeLayout(false);
			OpcoesPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		/// <summary>
		/// Gives Listar's Except its rule for deciding that two AutorModel instances match.
		/// </summary>
		private readonly EntidadeComparer<AutorModel> _comparador = new EntidadeComparer<AutorModel>();
		/// <summary>
		/// Authors picked for printing, in the order they were added. It is the only list that the
		/// handlers change.
		/// </summary>
		private readonly List<AutorModel> _autoresLista = new List<AutorModel>();
		private SessaoModel _sessao;
		/// <summary>
		/// The full pool from the last Carregar. Listar reads it and never changes it.
		/// </summary>
		private IEnumerable<AutorModel> _autores;
		private IContainer components;
		private FonteDados VereadorViewSource;
		private BindingSource VereadorListaSource;
		private Panel InfoPanel;
		private Button IncluirMomentoButton;
		private Label MomentoLabel;
		private ComboBox MomentoComboBox;
		private Label HoraLabel;
		private MaskedTextBoxEx HoraTextBox;
		private BindingSource MomentoListaSource;
		private GroupBox VereadorGroupBox;
		private DataGridView ListaGridView;
		private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
		private Panel ListaPanel;
		private Label NomeLabel;
		private ComboBox AutorComboBox;
		private ToolStrip AcoesTool;
		private ToolStripSplitButton AcoesIncluirToolButton;
		private ToolStripMenuItem AcoesIncluirTodosMenuItem;
		private ToolStripButton AcoesExcluirToolButton;
		private Panel BotoesPanel;
		private Button CancelarButton;
		private Button GerarButton;
		private CheckBox ImprimirAssinaturasCheckBox;
		private CheckBox ImprimirNomesAbaixoCheckBox;
		private Panel OpcoesPanel;
	}
}
