/*
 * A Windows Forms control that edits the member list of a ComposicaoModel in memory, as rows of
 * author, role and start and end dates. Carregar must run first: it stores the composition and the
 * two outer date boxes, builds the author choices and loads the role types. Add, remove and
 * reorder change _composicao.Membros or each entry's Acao and Ordem. ListarMembros then rebuilds
 * the grid from that list, hiding entries marked Excluir and sorting by Ordem. Exceptions in the
 * handlers go to Excecao: a validation error becomes a balloon, any other goes on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views
{
	/// <summary>
	/// Until Carregar runs, _composicao and _autoresLista are null, so every handler and Limpar
	/// depend on it having been called.
	/// </summary>
	public class MembrosComposicaoView : BaseView
	{
		/// <summary>
		/// Construtor
		/// </summary>
		/// <param name="serviceLocator"></param>
		public MembrosComposicaoView(IServiceLocator serviceLocator) : base(serviceLocator)
		{
			//
			// O método InitializeComponent é obrigatório para o designer
			//
			InitializeComponent();
		}

		#region
		private ComposicaoModel _composicao;
		/// <summary>
		/// Outer date boxes: the creation date is the fallback start date for a new member, and the
		/// closing date decides whether an open-ended duplicate check runs.
		/// </summary>
		private DateTextBox _dataCriacaoTextBox;
		private DateTextBox _dataEncerramentoTextBox;
		/// <summary>
		/// Authors offered in the combo, always rebound as a fresh copy so the binding never holds
		/// this list itself.
		/// </summary>
		private List<AutorViewModel> _autoresLista;
		readonly EntidadeComparer<AutorViewModel> _autorComparer = new EntidadeComparer<AutorViewModel>();
		/// <summary>
		/// Role types shared by the combo, the grid column and every ComposicaoAutorViewModel built
		/// in ListarMembros.
		/// </summary>
		private IEnumerable<TipoModel> _cargos;
		private List<TipoAutor> _tiposAutores;

        #endregion

		public void Carregar(ComposicaoModel composicao, DateTextBox dataCriacaoTextBox, DateTextBox dataEncerramentoTextBox, List<TipoAutor> tiposAutores = null)
		{
			// The base Carregar runs before any field is set here.
			Carregar();
			if (tiposAutores == null)
			{
				// With no types given, only TipoAutor.Vereador authors are offered.
				tiposAutores = new List<TipoAutor> { TipoAutor.Vereador };
			}
			_tiposAutores = tiposAutores;
			_composicao = composicao;

			_dataCriacaoTextBox = dataCriacaoTextBox;
			_dataEncerramentoTextBox = dataEncerramentoTextBox;
			// Filtering and name ordering happen before ToList; the projection to AutorViewModel
			// runs over the materialized list.
			_autoresLista = Consultar<AutorModel>().Where(w => _tiposAutores.Contains(w.TipoAutor)).OrderBy(ob => ob.Nome).ToList().Select(s =>
			{
				return new AutorViewModel(s);
			}).ToList();

			// Authors of existing members are appended even if their type is filtered out, so they
			// land after the sorted names.
			foreach (var cav in _composicao.Membros)
			{
				if (_autoresLista.None(a => a.Id == cav.Autor.Id))
					_autoresLista.Add(new AutorViewModel(cav.Autor));
			}

			BaseCargoListaSource.DataSource = _cargos = TipoModel.Listar(Session, Tipo.Cargo, _composicao.TipoAutor);

			// Adding role types needs TabelasBasicas permission.
			MembrosCargosIncluirButton.Enabled = Permissao.TemPermissao(TipoModulo.TiposPorAutor);
			ListarMembros();
		}

		private void MembrosIncluirCargoButtonClick(object sender, EventArgs e)
		{
			// First throws when no description exists for the composition's TipoAutor; the catch
			// is not here.
			var tipoAutor = Descricoes.DescricoesAutorLista.First(f => f.Tipo == _composicao.TipoAutor);
			// The returned list replaces _cargos, and ListarMembros rebuilds rows so they use it.
			BaseCargoListaSource.DataSource = _cargos = ObterTiposPorAutor(Tipo.Cargo, _composicao.TipoAutor, $"{tipoAutor.Descricao} - Cargos");
			ListarMembros();
		}

		protected virtual void MembrosAcoesIncluirToolButtonClick(object sender, EventArgs e)
		{
			try
			{
				var autor = AutorListaSource.Current as AutorViewModel;
				if (autor == null)
				{
					throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, MembrosAutorComboBox);
				}
				// Current can be set while the typed text matches no item, which leaves
				// SelectedIndex at -1.
				if (MembrosAutorComboBox.SelectedIndex < 0)
				{
					throw new ValidacaoExcecao("O nome do AUTOR deve constar na lista", MembrosAutorComboBox);
				}
				var cargo = CargoListaSource.Current as TipoModel;
				if (cargo == null)
				{
					throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, MembrosCargoComboBox);
				}
				DateTime dataInicio;
				// An empty start date falls back to the composition's creation date; with both
				// empty it is an error.
				if(MembrosDataInicioTextBox.IsNullOrEmpty())
				{
					if (_dataCriacaoTextBox.IsNullOrEmpty())
					{
						throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, MembrosDataInicioTextBox);
					}
					dataInicio = _dataCriacaoTextBox.Date;
				}
				else
				{
					dataInicio = MembrosDataInicioTextBox.Date;
				}

				ComposicaoAutorModel membroAutorDependente = null;
				// A duplicate matches author, role and start date, and also end date when one was
				// typed. SingleOrDefault throws if several match, which is reported as a message.
				if (MembrosDataTerminoTextBox.IsNullOrEmpty())
				{
					if (_dataEncerramentoTextBox.IsNullOrEmpty())
					{
						membroAutorDependente =
						_composicao.Membros.Where(w => w.Cargo.Id == cargo.Id)
							.Where(w => w.DataInicio == dataInicio)
							.SingleOrDefault(s => s.Autor.Id == autor.Id);
					}
				}
				else
				{
					var dataTermino = MembrosDataTerminoTextBox.Date;
					membroAutorDependente =
						_composicao.Membros.Where(w => w.Cargo.Id == cargo.Id)
							.Where(w => w.DataInicio == dataInicio )
							.Where(w => w.DataTermino == dataTermino )
							.SingleOrDefault(s => s.Autor.Id == autor.Id);
				}
				if (membroAutorDependente != null)
				{
					throw new ValidacaoExcecao("Este AUTOR já está incluso na lista", MembrosAutorComboBox);
				}

				// Ordem uses the visible row count, so with 3 rows shown the new entry gets Ordem
				// 3 and sorts last.
				membroAutorDependente = new ComposicaoAutorModel
				{
					Acao = TipoAcao.Incluir,
					Composicao = _composicao,
					Autor = autor.Dados,
					Cargo = cargo,
					DataInicio = dataInicio,
					Ordem = MembroViewSource.Count
				};
				if (MembrosDataTerminoTextBox.IsNullOrEmpty())
				{
					if (_dataEncerramentoTextBox.IsNullOrEmpty())
					{
						membroAutorDependente.DataTermino = null;
					}
				}
				else
				{
					var dataTermino = MembrosDataTerminoTextBox.Date;
					membroAutorDependente.DataTermino = dataTermino;
				}

				_composicao.Membros.Add(membroAutorDependente);
				ListarMembros();
			}
			catch (Exception ex)
			{
				if (!Excecao(ex)) throw;
			}
		}

		protected virtual void MembrosAcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			try
			{
				// Entries still marked Incluir are removed from Membros outright; others are
				// marked Excluir and stay in the list, hidden by ListarMembros.
				foreach (var membroAutorDependente in ObterLinhas<ComposicaoAutorModel>(MembrosListaGridView, true))
				{
					if (membroAutorDependente.Acao == TipoAcao.Incluir)
					{
						_composicao.Membros.Remove(membroAutorDependente);
						continue;
					}
					membroAutorDependente.Acao = TipoAcao.Excluir;
				}
				ListarMembros();
			}
			catch (Exception ex)
			{
				if (!Excecao(ex)) throw;
			}
		}

		/// <summary>
		/// Clears inputs and the grid binding but leaves _composicao.Membros untouched.
		/// </summary>
		public void Limpar()
		{
			AutorListaSource.DataSource = _autoresLista.ToList();
			MembrosDataInicioTextBox.Clear();
			MembrosDataTerminoTextBox.Clear();
			MembroViewSource.Clear();
		}

		#region

		private void ListarMembros()
		{
			// Excluded entries stay in Membros but are filtered out, so the grid's row indexes
			// match only visible entries.
			var model = _composicao.Membros.Where(w => w.Acao != TipoAcao.Excluir);
			MembroViewSource.DataSource = model.OrderBy(ob => ob.Ordem).Select(s =>
			{
				return new ComposicaoAutorViewModel(s, _cargos);
			}).ToList();
			AutorListaSource.DataSource = _autoresLista.ToList();
		}

		private void MembrosAcoesParaCimaToolButtonClick(object sender, EventArgs e)
		{
			// The grid row moves first, then MembrosCorrigirOrdem copies row indexes into Ordem.
			// With A at 0 and B at 1, moving B up gives B.Ordem 0 and A.Ordem 1.
			Extensions.MoveUp(MembrosListaGridView);
			MembrosCorrigirOrdem();
		}

		private void MembrosAcoesParaBaixoToolButtonClick(object sender, EventArgs e)
		{
			Extensions.MoveDown(MembrosListaGridView);
			MembrosCorrigirOrdem();
		}

		protected virtual void MembrosCorrigirOrdem()
		{
			try
			{
				// ObterLinhas with false is read here as every grid row; rows not bound to a
				// ComposicaoAutorViewModel are skipped.
				foreach (var row in ObterLinhas(MembrosListaGridView, false))
				{
					var item = row.DataBoundItem as ComposicaoAutorViewModel;
					if (item != null) item.Dados.Ordem = row.Index;
				}
			}
			catch (Exception ex)
			{
				if (!Excecao(ex)) throw;
			}
		}

		protected virtual void MembrosListaGridViewCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			try
			{
				DateTime result;
				// Only cells whose bound value is a DateTime are checked; the edited text is
				// parsed with the current culture.
				if (MembrosListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value is DateTime)
				{
					if (!DateTime.TryParse(MembrosListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString(),
						out result))
					{
						// Cancel is set before the throw so the cell keeps focus even though the
						// exception is caught below.
						e.Cancel = true;
						throw new ValidacaoExcecao("Formato de DATA inválido!", MembrosListaGridView);
					}
				}
			}
			catch (Exception ex)
			{
				if (!Excecao(ex)) throw;
			}
		}

		#endregion

		#region Designer

		private IContainer components;
		private ToolStrip MembrosAcoesTool;
		private ToolStripButton MembrosAcoesIncluirToolButton;
		private ToolStripButton MembrosAcoesExcluirToolButton;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton MembrosAcoesParaCimaToolButton;
		private ToolStripButton MembrosAcoesParaBaixoToolButton;
		private Panel AutoresAutorPanel;
		private DateTextBox MembrosDataTerminoTextBox;
		private DateTextBox MembrosDataInicioTextBox;
		private Label MembrosDataTerminoLabel;
		private Label MembrosDataInicioLabel;
		private Label MembrosCargoLabel;
		private Button MembrosCargosIncluirButton;
		private ComboBox MembrosCargoComboBox;
		private Label MembrosAutorLabel;
		private ComboBox MembrosAutorComboBox;
		private DataGridView MembrosListaGridView;
		private BindingSource MembroViewSource;
		private BindingSource AutorListaSource;
		private BindingSource BaseCargoListaSource;
		private BindingSource CargoListaSource;
		private BindingSource GridCargoListaSource;
		private DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn;
		private DataGridViewComboBoxColumn cargoDataGridViewTextBoxColumn;
		private DataGridViewMaskedTextColumn dataInicioDataGridViewTextBoxColumn;
		private DataGridViewMaskedTextColumn dataTerminoDataGridViewTextBoxColumn;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// CargoListaSource and GridCargoListaSource both read from BaseCargoListaSource, so
		/// assigning its DataSource updates the role combo and the grid column together.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.MembrosAcoesTool = new ToolStrip();
			this.MembrosAcoesIncluirToolButton = new ToolStripButton();
			this.MembrosAcoesExcluirToolButton = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.MembrosAcoesParaCimaToolButton = new ToolStripButton();
			this.MembrosAcoesParaBaixoToolButton = new ToolStripButton();
			this.AutoresAutorPanel = new Panel();
			this.MembrosDataTerminoTextBox = new DateTextBox();
			this.MembrosDataInicioTextBox = new DateTextBox();
			this.MembrosDataTerminoLabel = new Label();
			this.MembrosDataInicioLabel = new Label();
			this.MembrosCargoLabel = new Label();
			this.MembrosCargosIncluirButton = new Button();
			this.MembrosCargoComboBox = new ComboBox();
			this.CargoListaSource = new BindingSource(this.components);
			this.BaseCargoListaSource = new BindingSource(this.components);
			this.MembrosAutorLabel = new Label();
			this.MembrosAutorComboBox = new ComboBox();
			this.AutorListaSource = new BindingSource(this.components);
			this.MembrosListaGridView = new DataGridView();
			this.autorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.cargoDataGridViewTextBoxColumn = new DataGridViewComboBoxColumn();
			this.GridCargoListaSource = new BindingSource(this.components);
			this.dataInicioDataGridViewTextBoxColumn = new DataGridViewMaskedTextColumn();
			this.dataTerminoDataGridViewTextBoxColumn = new DataGridViewMaskedTextColumn();
			this.MembroViewSource = new BindingSource(this.components);
			this.MembrosAcoesTool.SuspendLayout();
			this.AutoresAutorPanel.SuspendLayout();
			((ISupportInitialize)(this.CargoListaSource)).BeginInit();
			((ISupportInitialize)(this.BaseCargoListaSource)).BeginInit();
			((ISupportInitialize)(this.AutorListaSource)).BeginInit();
			((ISupportInitialize)(this.MembrosListaGridView)).BeginInit();
			((ISupportInitialize)(this.GridCargoListaSource)).BeginInit();
			((ISupportInitialize)(this.MembroViewSource)).BeginInit();
			this.SuspendLayout();
			// 
			// MembrosAcoesTool
			// 
			this.MembrosAcoesTool.Dock = DockStyle.Right;
			this.MembrosAcoesTool.GripStyle = ToolStripGripStyle.Hidden;
			this.MembrosAcoesTool.ImageScalingSize = new Size(32, 32);
			this.MembrosAcoesTool.Items.AddRange(new ToolStripItem[] {
				this.MembrosAcoesIncluirToolButton,
				this.MembrosAcoesExcluirToolButton,
				this.toolStripSeparator1,
				this.MembrosAcoesParaCimaToolButton,
				this.MembrosAcoesParaBaixoToolButton});
			this.MembrosAcoesTool.Location = new Point(618, 0);
			this.MembrosAcoesTool.Name = "MembrosAcoesTool";
			this.MembrosAcoesTool.Size = new Size(37, 203);
			this.MembrosAcoesTool.TabIndex = 1;
			this.MembrosAcoesTool.TabStop = true;
			// 
			// MembrosAcoesIncluirToolButton
			// 
			this.MembrosAcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.MembrosAcoesIncluirToolButton.Image = Resources.IconeIncluir;
			this.MembrosAcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
			this.MembrosAcoesIncluirToolButton.Name = "MembrosAcoesIncluirToolButton";
			this.MembrosAcoesIncluirToolButton.Size = new Size(34, 36);
			this.MembrosAcoesIncluirToolButton.Text = "Incluir";
			this.MembrosAcoesIncluirToolButton.Click += new EventHandler(this.MembrosAcoesIncluirToolButtonClick);
			// 
			// MembrosAcoesExcluirToolButton
			// 
			this.MembrosAcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.MembrosAcoesExcluirToolButton.Image = Resources.IconeExcluir;
			this.MembrosAcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
			this.MembrosAcoesExcluirToolButton.Name = "MembrosAcoesExcluirToolButton";
			this.MembrosAcoesExcluirToolButton.Size = new Size(34, 36);
			this.MembrosAcoesExcluirToolButton.Text = "Excluir";
			this.MembrosAcoesExcluirToolButton.Click += new EventHandler(this.MembrosAcoesExcluirToolButtonClick);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(34, 6);
			// 
			// MembrosAcoesParaCimaToolButton
			// 
			this.MembrosAcoesParaCimaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.MembrosAcoesParaCimaToolButton.Image = Resources.IconeSetaCima;
			this.MembrosAcoesParaCimaToolButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.MembrosAcoesParaCimaToolButton.ImageTransparentColor = Color.Magenta;
			this.MembrosAcoesParaCimaToolButton.Name = "MembrosAcoesParaCimaToolButton";
			this.MembrosAcoesParaCimaToolButton.Size = new Size(34, 36);
			this.MembrosAcoesParaCimaToolButton.Text = "Mover para cima";
			this.MembrosAcoesParaCimaToolButton.ToolTipText = "Mover para cima";
			this.MembrosAcoesParaCimaToolButton.Click += new EventHandler(this.MembrosAcoesParaCimaToolButtonClick);
			// 
			// MembrosAcoesParaBaixoToolButton
			// 
			this.MembrosAcoesParaBaixoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.MembrosAcoesParaBaixoToolButton.Image = Resources.IconeSetaBaixo;
			this.MembrosAcoesParaBaixoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.MembrosAcoesParaBaixoToolButton.ImageTransparentColor = Color.Magenta;
			this.MembrosAcoesParaBaixoToolButton.Name = "MembrosAcoesParaBaixoToolButton";
			this.MembrosAcoesParaBaixoToolButton.Size = new Size(34, 36);
			this.MembrosAcoesParaBaixoToolButton.Text = "Mover para baixo";
			this.MembrosAcoesParaBaixoToolButton.ToolTipText = "Mover para baixo";
			this.MembrosAcoesParaBaixoToolButton.Click += new EventHandler(this.MembrosAcoesParaBaixoToolButtonClick);
			// 
			// AutoresAutorPanel
			// 
			this.AutoresAutorPanel.AutoSize = true;
			this.AutoresAutorPanel.Controls.Add(this.MembrosDataTerminoTextBox);
			this.AutoresAutorPanel.Controls.Add(this.MembrosDataInicioTextBox);
			this.AutoresAutorPanel.Controls.Add(this.MembrosDataTerminoLabel);
			this.AutoresAutorPanel.Controls.Add(this.MembrosDataInicioLabel);
			this.AutoresAutorPanel.Controls.Add(this.MembrosCargoLabel);
			this.AutoresAutorPanel.Controls.Add(this.MembrosCargosIncluirButton);
			this.AutoresAutorPanel.Controls.Add(this.MembrosCargoComboBox);
			this.AutoresAutorPanel.Controls.Add(this.MembrosAutorLabel);
			this.AutoresAutorPanel.Controls.Add(this.MembrosAutorComboBox);
			this.AutoresAutorPanel.Dock = DockStyle.Top;
			this.AutoresAutorPanel.Location = new Point(0, 0);
			this.AutoresAutorPanel.Margin = new Padding(0);
			this.AutoresAutorPanel.Name = "AutoresAutorPanel";
			this.AutoresAutorPanel.Size = new Size(618, 42);
			this.AutoresAutorPanel.TabIndex = 0;
			// 
			// MembrosDataTerminoTextBox
			// 
			this.MembrosDataTerminoTextBox.AccessibleName = "Data de Término";
			this.MembrosDataTerminoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.MembrosDataTerminoTextBox.Location = new Point(545, 18);
			this.MembrosDataTerminoTextBox.Mask = "99/99/9999";
			this.MembrosDataTerminoTextBox.Name = "MembrosDataTerminoTextBox";
			this.MembrosDataTerminoTextBox.Required = false;
			this.MembrosDataTerminoTextBox.Size = new Size(70, 20);
			this.MembrosDataTerminoTextBox.TabIndex = 8;
			// 
			// MembrosDataInicioTextBox
			// 
			this.MembrosDataInicioTextBox.AccessibleName = "Data de Início";
			this.MembrosDataInicioTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.MembrosDataInicioTextBox.Location = new Point(469, 18);
			this.MembrosDataInicioTextBox.Mask = "99/99/9999";
			this.MembrosDataInicioTextBox.Name = "MembrosDataInicioTextBox";
			this.MembrosDataInicioTextBox.Required = false;
			this.MembrosDataInicioTextBox.Size = new Size(70, 20);
			this.MembrosDataInicioTextBox.TabIndex = 6;
			// 
			// MembrosDataTerminoLabel
			// 
			this.MembrosDataTerminoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.MembrosDataTerminoLabel.AutoSize = true;
			this.MembrosDataTerminoLabel.Location = new Point(542, 2);
			this.MembrosDataTerminoLabel.Name = "MembrosDataTerminoLabel";
			this.MembrosDataTerminoLabel.Size = new Size(67, 13);
			this.MembrosDataTerminoLabel.TabIndex = 7;
			this.MembrosDataTerminoLabel.Text = "Data término";
			// 
			// MembrosDataInicioLabel
			// 
			this.MembrosDataInicioLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.MembrosDataInicioLabel.AutoSize = true;
			this.MembrosDataInicioLabel.Location = new Point(466, 2);
			this.MembrosDataInicioLabel.Name = "MembrosDataInicioLabel";
			this.MembrosDataInicioLabel.Size = new Size(59, 13);
			this.MembrosDataInicioLabel.TabIndex = 5;
			this.MembrosDataInicioLabel.Text = "Data início";
			// 
			// MembrosCargoLabel
			// 
			this.MembrosCargoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.MembrosCargoLabel.AutoSize = true;
			this.MembrosCargoLabel.Location = new Point(286, 2);
			this.MembrosCargoLabel.Name = "MembrosCargoLabel";
			this.MembrosCargoLabel.Size = new Size(35, 13);
			this.MembrosCargoLabel.TabIndex = 2;
			this.MembrosCargoLabel.Text = "Cargo";
			// 
			// MembrosCargosIncluirButton
			// 
			this.MembrosCargosIncluirButton.AccessibleDescription = "Incluir tipo de cargo";
			this.MembrosCargosIncluirButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.MembrosCargosIncluirButton.Location = new Point(439, 16);
			this.MembrosCargosIncluirButton.Name = "MembrosCargosIncluirButton";
			this.MembrosCargosIncluirButton.Size = new Size(24, 23);
			this.MembrosCargosIncluirButton.TabIndex = 4;
			this.MembrosCargosIncluirButton.Text = "...";
			this.MembrosCargosIncluirButton.UseVisualStyleBackColor = true;
			this.MembrosCargosIncluirButton.Click += new EventHandler(this.MembrosIncluirCargoButtonClick);
			// 
			// MembrosCargoComboBox
			// 
			this.MembrosCargoComboBox.AccessibleName = "Cargo";
			this.MembrosCargoComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.MembrosCargoComboBox.DataSource = this.CargoListaSource;
			this.MembrosCargoComboBox.DisplayMember = "Descricao";
			this.MembrosCargoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.MembrosCargoComboBox.FormattingEnabled = true;
			this.MembrosCargoComboBox.Location = new Point(289, 18);
			this.MembrosCargoComboBox.Name = "MembrosCargoComboBox";
			this.MembrosCargoComboBox.Size = new Size(144, 21);
			this.MembrosCargoComboBox.TabIndex = 3;
			this.MembrosCargoComboBox.ValueMember = "Id";
			// 
			// CargoListaSource
			// 
			this.CargoListaSource.AllowNew = false;
			this.CargoListaSource.DataSource = this.BaseCargoListaSource;
			// 
			// BaseCargoListaSource
			// 
			this.BaseCargoListaSource.AllowNew = false;
			this.BaseCargoListaSource.DataSource = typeof(TipoModel);
			// 
			// MembrosAutorLabel
			// 
			this.MembrosAutorLabel.AutoSize = true;
			this.MembrosAutorLabel.Location = new Point(0, 2);
			this.MembrosAutorLabel.Name = "MembrosAutorLabel";
			this.MembrosAutorLabel.Size = new Size(32, 13);
			this.MembrosAutorLabel.TabIndex = 0;
			this.MembrosAutorLabel.Text = "Autor";
			// 
			// MembrosAutorComboBox
			// 
			this.MembrosAutorComboBox.AccessibleName = "Autor";
			this.MembrosAutorComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.MembrosAutorComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.MembrosAutorComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.MembrosAutorComboBox.DataSource = this.AutorListaSource;
			this.MembrosAutorComboBox.DisplayMember = "Nome";
			this.MembrosAutorComboBox.FormattingEnabled = true;
			this.MembrosAutorComboBox.Location = new Point(3, 18);
			this.MembrosAutorComboBox.Name = "MembrosAutorComboBox";
			this.MembrosAutorComboBox.Size = new Size(280, 21);
			this.MembrosAutorComboBox.TabIndex = 1;
			this.MembrosAutorComboBox.ValueMember = "Id";
			// 
			// AutorListaSource
			// 
			this.AutorListaSource.AllowNew = false;
			this.AutorListaSource.DataSource = typeof(AutorViewModel);
			// 
			// MembrosListaGridView
			// 
			this.MembrosListaGridView.AccessibleDescription = "Membros";
			this.MembrosListaGridView.AccessibleName = "Tabela";
			this.MembrosListaGridView.AccessibleRole = AccessibleRole.None;
			this.MembrosListaGridView.AutoGenerateColumns = false;
			this.MembrosListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.MembrosListaGridView.Columns.AddRange(new DataGridViewColumn[] {
				this.autorDataGridViewTextBoxColumn,
				this.cargoDataGridViewTextBoxColumn,
				this.dataInicioDataGridViewTextBoxColumn,
				this.dataTerminoDataGridViewTextBoxColumn});
			this.MembrosListaGridView.DataSource = this.MembroViewSource;
			this.MembrosListaGridView.Dock = DockStyle.Fill;
			this.MembrosListaGridView.Location = new Point(0, 42);
			this.MembrosListaGridView.Name = "MembrosListaGridView";
			this.MembrosListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
			this.MembrosListaGridView.Size = new Size(618, 161);
			this.MembrosListaGridView.TabIndex = 2;
			this.MembrosListaGridView.CellValidating += new DataGridViewCellValidatingEventHandler(this.MembrosListaGridViewCellValidating);
			// 
			// autorDataGridViewTextBoxColumn
			// 
			this.autorDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.autorDataGridViewTextBoxColumn.DataPropertyName = "Autor";
			this.autorDataGridViewTextBoxColumn.HeaderText = "Autor";
			this.autorDataGridViewTextBoxColumn.Name = "autorDataGridViewTextBoxColumn";
			this.autorDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// cargoDataGridViewTextBoxColumn
			// 
			this.cargoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.cargoDataGridViewTextBoxColumn.DataPropertyName = "Cargo";
			this.cargoDataGridViewTextBoxColumn.DataSource = this.GridCargoListaSource;
			this.cargoDataGridViewTextBoxColumn.DisplayMember = "Descricao";
			this.cargoDataGridViewTextBoxColumn.HeaderText = "Cargo";
			this.cargoDataGridViewTextBoxColumn.Name = "cargoDataGridViewTextBoxColumn";
			this.cargoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
			this.cargoDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			this.cargoDataGridViewTextBoxColumn.ValueMember = "Id";
			this.cargoDataGridViewTextBoxColumn.Width = 60;
			// 
			// GridCargoListaSource
			// 
			this.GridCargoListaSource.AllowNew = false;
			this.GridCargoListaSource.DataSource = this.BaseCargoListaSource;
			// 
			// dataInicioDataGridViewTextBoxColumn
			// 
			this.dataInicioDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.dataInicioDataGridViewTextBoxColumn.DataPropertyName = "DataInicio";
			this.dataInicioDataGridViewTextBoxColumn.HeaderText = "Data Início";
			this.dataInicioDataGridViewTextBoxColumn.Mask = "99/99/9999";
			this.dataInicioDataGridViewTextBoxColumn.Name = "dataInicioDataGridViewTextBoxColumn";
			this.dataInicioDataGridViewTextBoxColumn.PromptChar = '_';
			this.dataInicioDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
			this.dataInicioDataGridViewTextBoxColumn.SkipLiterals = false;
			this.dataInicioDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			this.dataInicioDataGridViewTextBoxColumn.ValidatingType = typeof(string);
			this.dataInicioDataGridViewTextBoxColumn.Width = 85;
			// 
			// dataTerminoDataGridViewTextBoxColumn
			// 
			this.dataTerminoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.dataTerminoDataGridViewTextBoxColumn.DataPropertyName = "DataTermino";
			this.dataTerminoDataGridViewTextBoxColumn.HeaderText = "Data Término";
			this.dataTerminoDataGridViewTextBoxColumn.Mask = "99/99/9999";
			this.dataTerminoDataGridViewTextBoxColumn.Name = "dataTerminoDataGridViewTextBoxColumn";
			this.dataTerminoDataGridViewTextBoxColumn.PromptChar = '_';
			this.dataTerminoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
			this.dataTerminoDataGridViewTextBoxColumn.SkipLiterals = false;
			this.dataTerminoDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			this.dataTerminoDataGridViewTextBoxColumn.ValidatingType = typeof(string);
			this.dataTerminoDataGridViewTextBoxColumn.Width = 96;
			// 
			// MembroViewSource
			// 
			this.MembroViewSource.DataSource = typeof(ComposicaoAutorViewModel);
			// 
			// MembrosComposicaoView
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.MembrosListaGridView);
			this.Controls.Add(this.AutoresAutorPanel);
			this.Controls.Add(this.MembrosAcoesTool);
			this.Name = "MembrosComposicaoView";
			this.Size = new Size(655, 203);
			this.MembrosAcoesTool.ResumeLayout(false);
			this.MembrosAcoesTool.PerformLayout();
			this.AutoresAutorPanel.ResumeLayout(false);
			this.AutoresAutorPanel.PerformLayout();
			((ISupportInitialize)(this.CargoListaSource)).EndInit();
			((ISupportInitialize)(this.BaseCargoListaSource)).EndInit();
			((ISupportInitialize)(this.AutorListaSource)).EndInit();
			((ISupportInitialize)(this.MembrosListaGridView)).EndInit();
			((ISupportInitialize)(this.GridCargoListaSource)).EndInit();
			((ISupportInitialize)(this.MembroViewSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
