/*
 * Provides the form for registering a new directing board or editing an existing one, kept in the
 * _mesa model. One of the two Carregar overloads must run first: the parameterless one prepares a
 * blank board for inclusion, and the overload with a board loads it for editing. Each overload
 * wires OkButton to its own click handler. Preencher copies the controls into _mesa before Salvar
 * stores it. The toolbar, shown only in edit mode, deletes the board or builds Crystal reports
 * from queries keyed on _mesa.Id.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Autores.Mesas
{
	public class CadastrarView : BaseView
	{
		/// <summary>
		/// The board being edited. Preencher writes into it, the reports filter by its Id, and
		/// Limpar replaces it with a fresh model after each successful inclusion.
		/// </summary>
		private MesaModel _mesa;

		private System.ComponentModel.IContainer components;
		private ToolStrip AcoesTool;
		private ToolStripButton AcoesExcluirToolButton;
		private ToolStripSeparator AcoesSeparador1ToolItem;
		private ToolStripSeparator AcoesSeparador2ToolItem;
		private FlowLayoutPanel DataFlowPanel;
		private Panel DataCriacaoPanel;
		private Label DataEleicaoLabel;
		private DateTextBox DataEleicaoTextBox;
		private Panel DataEncerramentoPanel;
		private Label DataEncerramentoLabel;
		private DateTextBox DataEncerramentoTextBox;
		private Panel ObservacoesFilhoPanel;
		private Label ObservacoesLabel;
		private MemoTextBox ObservacoesTextBox;
		private TabControl VinculosTabControl;
		private TabPage MembrosTabPage;
		private Panel BotoesPanel;
		private CheckBox AtivoCheckBox;
		private Button CancelarButton;
		private Button OkButton;
		private Panel DataPossePanel;
		private Label DataPosseLabel;
		private DateTextBox DataPosseTextBox;
		private CheckBox PublicarCheckBox;
		private MembrosComposicaoView MembrosComposicao;
		private ToolStripSplitButton AcoesFichaToolSplitButton;
		private ToolStripMenuItem documentosToolStripMenuItem;
		private FlowLayoutPanel NomeSiglaFlowPanel;
		private Panel SiglaPanel;
		private TextBoxEx SiglaTextBox;
		private Label SiglaLabel;
		private Panel NomePanel;
		private TextBoxEx NomeTextBox;
		private Label NomeLabel;

		public CadastrarView(IServiceLocator serviceLocator) : base(serviceLocator)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sets up inclusion mode with a new board typed as a directing board of the legislature.
		/// Its Publicar flag and the checkbox both start from the user's publish preference.
		/// </summary>
		public override void Carregar()
		{
			base.Carregar();

			NomeSiglaFlowPanel.Visible = Configuracao2.DiversosNomearMesasDiretoras;
			_mesa = new MesaModel { TipoAutor = TipoAutor.Mesa, Legislativo = true, Publicar = UsuarioConfiguracao.PublicarCadastros };
			// The members view is given both the posse and closing date boxes, so it can read the
			// board's term from them.
			MembrosComposicao.Carregar(_mesa, DataPosseTextBox, DataEncerramentoTextBox);
			PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

			OkButton.Text = @"&Cadastrar";
			// Handlers are added here and not in InitializeComponent, so the OK action depends on
			// which overload ran. Calling an overload twice would subscribe its handler twice.
			OkButton.Click += IncluirClick;
			CancelarButton.Text = @"&Fechar";
			CancelarButton.Click += CancelarClick;
		}

		/// <summary>
		/// Sets up edit mode. OK and delete are enabled only when the user's MesaDiretora
		/// permission allows changing or deleting.
		/// </summary>
		public void Carregar(MesaModel mesa)
		{
			base.Carregar();

			NomeSiglaFlowPanel.Visible = Configuracao2.DiversosNomearMesasDiretoras;
			// The view works on the instance returned by Session.Get, not on the argument, so
			// later saves go through that instance.
			_mesa = Session.Get(mesa);
			var permissao = Permissao.ObterPermissao(TipoModulo.MesasLista);
			OkButton.Enabled = permissao.Alterar;
			AcoesExcluirToolButton.Enabled = permissao.Excluir;

			MembrosComposicao.Carregar(_mesa, DataPosseTextBox, DataEncerramentoTextBox);
			SiglaTextBox.Text = _mesa.Apelido;
			NomeTextBox.Text = _mesa.Nome;
			DataEleicaoTextBox.Date = _mesa.DataCriacaoEleicao;
			DataPosseTextBox.Date = _mesa.DataPosse;
			// The closing date is optional on the model. When it is null the box is left as it was
			// and not cleared.
			if (_mesa.DataEncerramento.HasValue)
			{
				DataEncerramentoTextBox.Date = _mesa.DataEncerramento.Value;
			}
			ObservacoesTextBox.Text = _mesa.Observacoes;
			AtivoCheckBox.Checked = _mesa.Ativo;
			PublicarCheckBox.Checked = _mesa.Publicar;

			AcoesTool.Visible = true;

			OkButton.Text = @"&Salvar";
			OkButton.Click += AlterarClick;
			CancelarButton.Text = @"&Cancelar";
			CancelarButton.Click += CancelarClick;
		}

		/// <summary>
		/// Copies every control into _mesa. Name and acronym come from the text boxes only when
		/// boards may be named. Otherwise both are generated from the term years.
		/// </summary>
		private void Preencher()
		{
			_mesa.Observacoes = ObservacoesTextBox.Text;
			_mesa.DataCriacaoEleicao = DataEleicaoTextBox.Date;
			_mesa.DataPosse = DataPosseTextBox.Date;
			_mesa.DataEncerramento = DataEncerramentoTextBox.Date;
			_mesa.Ativo = AtivoCheckBox.Checked;
			if (Configuracao2.DiversosNomearMesasDiretoras)
			{
				_mesa.Apelido = SiglaTextBox.Text;
				_mesa.Nome = NomeTextBox.Text;
			}
			else
			{
				// The generated name reads the closing year through .Value, so this branch expects
				// a closing date. With posse year A and closing year B, Nome becomes "Mesa
				// Diretora A/B" and Apelido "Mesa A/B". When both years are A, they become "Mesa
				// Diretora A" and "Mesa A".
				_mesa.Nome = "Mesa Diretora ";
				var ano = _mesa.DataPosse.Year == _mesa.DataEncerramento.Value.Year ? _mesa.DataPosse.Year.ToString() : _mesa.DataPosse.Year + "/" + _mesa.DataEncerramento.Value.Year;
				_mesa.Nome += ano;
				_mesa.Apelido = _mesa.Nome.Replace("Diretora ", string.Empty);
			}

			_mesa.Publicar = PublicarCheckBox.Checked;
		}

		/// <summary>
		/// Starts a fresh model so the next inclusion saves a new record rather than the one just
		/// stored. It resets Ativo to true and Publicar to the user preference. The name and
		/// acronym boxes are not cleared.
		/// </summary>
		private void Limpar()
		{
			_mesa = new MesaModel
						{
							TipoAutor = TipoAutor.Mesa,
							Legislativo = true,
							Publicar = UsuarioConfiguracao.PublicarCadastros
						};
			DataEleicaoTextBox.Clear();
			DataPosseTextBox.Clear();
			DataEncerramentoTextBox.Clear();
			ObservacoesTextBox.Clear();
			AtivoCheckBox.Checked = true;
			PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
			MembrosComposicao.Limpar();
		}

		[TransacaoAspect]
		protected virtual bool Incluir()
		{
			Preencher();
			Salvar(_mesa);
			return false;
		}

		private void IncluirClick(object sender, EventArgs e)
		{
			if (!Incluir())
			{
				return;
			}

			ShowNotifyIconBalloonTip(ToolTipIcon.Info, _mesa.Nome + @" cadastrada com êxito!");

			// After a successful inclusion, the user's preference decides whether the window
			// closes or stays open, cleared for another board.
			if (UsuarioConfiguracao.FecharJanelaCadastrar)
			{
				Sair(DialogResult.OK, true);
			}
			else
			{
				Limpar();
			}
		}

		[TransacaoAspect]
		protected virtual bool Alterar()
		{
			Preencher();
			Salvar(_mesa);
			return false;
		}

		private void AlterarClick(object sender, EventArgs e)
		{
			if (!Alterar())
			{
				return;
			}

			Sair(true);
		}

		/// <summary>
		/// The window closes only when ExcluirEntidade reports the deletion went through.
		/// </summary>
		private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			if (ExcluirEntidade(_mesa, true))
			{
				Sair(true);
			}
		}

		/// <summary>
		/// Fills the record sheet for the current board alone. Its members and legislatures go into
		/// subreports addressed by name, and those names must match the report's subreport names.
		/// </summary>
		private void Ficha(ReportClass relatorio, ISession session)
		{
			var criteria = session.CreateCriteria<MesaModel>().Add(Restrictions.Eq("Id", _mesa.Id));
			relatorio.SetDataSource(MesaTransfer.Listar(criteria));
			relatorio.Subreports["ComposicaoAutor"].SetDataSource(ComposicaoAutorTransfer.Listar(session, _mesa.Id));
			relatorio.Subreports["Legislaturas"].SetDataSource(AutorLegislaturaTransfer.Listar(session, _mesa.Id));
			relatorio.SummaryInfo.ReportTitle = "Relatório de Mesas";
		}

		private void AcoesFichaToolButtonClick(object sender, EventArgs e)
		{
			GerarRelatorio<MesaReport>(Ficha);
		}

		private void AcoesDocumentosToolMenuItemClick(object sender, EventArgs e)
		{
			GerarRelatorio<DocumentoReport>(RelatorioDocumentos);
		}

		/// <summary>
		/// Lists the documents where this board appears as an author, newest first by year, number
		/// and date. Outer joins keep documents that lack a classification, box, subtype,
		/// situation, regime or quorum.
		/// </summary>
		private void RelatorioDocumentos(ReportClass relatorio, ISession session)
		{
			var criteria = session.CreateCriteria<DocumentoModel>();
			criteria.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
			criteria.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
			criteria.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
			criteria.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
			criteria.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
			criteria.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
			criteria.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
			criteria.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
			criteria.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
			criteria.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);
			criteria.Add(Restrictions.Eq("av.Autor.Id", _mesa.Id));
			criteria.AddOrder(Order.Desc("Ano"));
			criteria.AddOrder(Order.Desc("Numero"));
			criteria.AddOrder(Order.Desc("Data"));

			var lista = DocumentoTransfer.Listar(criteria, false);
			// With no documents the user is told so, and no data source is set on the report.
			if (!lista.Any())
			{
				MessageBox.Show(ParentForm, @"Nenhum registro encontrado!");
				return;
			}

			// The ids of the listed documents feed every subreport, so each one shows only rows
			// tied to these documents.
			var documentosIds = lista.Select(s => s.Id).ToList();

			relatorio.SetDataSource(lista);
			relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Listar(session, documentosIds, true));
			relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Listar(session, documentosIds, true, true));
			relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Listar(session, documentosIds, false, true));
			relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Listar(session, documentosIds, true));
			relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Listar(session, documentosIds, true));
			relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Listar(session, documentosIds, true));
			relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Listar(session, documentosIds, true));
			relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Listar(session, documentosIds, true));
			// The Datas subreport is filled only when the report exposes one under that name.
			if (relatorio.Subreports["Datas"] != null)
			{
			    relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Listar(session, documentosIds, true));
			}

            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos Por Autor";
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
		/// Builds the controls. The action toolbar and the name/acronym row start hidden, and the
		/// Carregar overloads decide whether to show them. Delete and report clicks are wired here,
		/// while OK and Cancel are wired in Carregar.
		/// </summary>
		private void InitializeComponent()
		{
			this.MembrosComposicao = new MembrosComposicaoView(ServiceLocator);
			this.AcoesTool = new ToolStrip();
			this.AcoesExcluirToolButton = new ToolStripButton();
			this.AcoesSeparador1ToolItem = new ToolStripSeparator();
			this.AcoesFichaToolSplitButton = new ToolStripSplitButton();
			this.documentosToolStripMenuItem = new ToolStripMenuItem();
			this.AcoesSeparador2ToolItem = new ToolStripSeparator();
			this.DataFlowPanel = new FlowLayoutPanel();
			this.DataCriacaoPanel = new Panel();
			this.DataEleicaoLabel = new Label();
			this.DataEleicaoTextBox = new DateTextBox();
			this.DataPossePanel = new Panel();
			this.DataPosseLabel = new Label();
			this.DataPosseTextBox = new DateTextBox();
			this.DataEncerramentoPanel = new Panel();
			this.DataEncerramentoLabel = new Label();
			this.DataEncerramentoTextBox = new DateTextBox();
			this.ObservacoesFilhoPanel = new Panel();
			this.ObservacoesLabel = new Label();
			this.ObservacoesTextBox = new MemoTextBox();
			this.VinculosTabControl = new TabControl();
			this.MembrosTabPage = new TabPage();
			this.BotoesPanel = new Panel();
			this.PublicarCheckBox = new CheckBox();
			this.AtivoCheckBox = new CheckBox();
			this.CancelarButton = new Button();
			this.OkButton = new Button();
			this.NomeSiglaFlowPanel = new FlowLayoutPanel();
			this.SiglaPanel = new Panel();
			this.SiglaTextBox = new TextBoxEx();
			this.SiglaLabel = new Label();
			this.NomePanel = new Panel();
			this.NomeTextBox = new TextBoxEx();
			this.NomeLabel = new Label();
			this.AcoesTool.SuspendLayout();
			this.DataFlowPanel.SuspendLayout();
			this.DataCriacaoPanel.SuspendLayout();
			this.DataPossePanel.SuspendLayout();
			this.DataEncerramentoPanel.SuspendLayout();
			this.ObservacoesFilhoPanel.SuspendLayout();
			this.VinculosTabControl.SuspendLayout();
			this.MembrosTabPage.SuspendLayout();
			this.BotoesPanel.SuspendLayout();
			this.NomeSiglaFlowPanel.SuspendLayout();
			this.SiglaPanel.SuspendLayout();
			this.NomePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// MembrosComposicao
			// 
			this.MembrosComposicao.Dock = DockStyle.Fill;
			this.MembrosComposicao.FixedSize = false;
			this.MembrosComposicao.Location = new Point(3, 3);
			this.MembrosComposicao.Name = "MembrosComposicao";
			this.MembrosComposicao.Size = new Size(794, 186);
			this.MembrosComposicao.TabIndex = 0;
			this.MembrosComposicao.Usuario = null;
			// 
			// AcoesTool
			// 
			this.AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
			this.AcoesTool.ImageScalingSize = new Size(32, 32);
			this.AcoesTool.Items.AddRange(new ToolStripItem[] {
				this.AcoesExcluirToolButton,
				this.AcoesSeparador1ToolItem,
				this.AcoesFichaToolSplitButton,
				this.AcoesSeparador2ToolItem});
			this.AcoesTool.Location = new Point(0, 0);
			this.AcoesTool.Name = "AcoesTool";
			this.AcoesTool.Size = new Size(808, 39);
			this.AcoesTool.TabIndex = 0;
			this.AcoesTool.TabStop = true;
			this.AcoesTool.Visible = false;
			// 
			// AcoesExcluirToolButton
			// 
			this.AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.AcoesExcluirToolButton.Image = Resources.IconeExcluir;
			this.AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
			this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
			this.AcoesExcluirToolButton.Size = new Size(36, 36);
			this.AcoesExcluirToolButton.Text = "Excluir";
			this.AcoesExcluirToolButton.Click += this.AcoesExcluirToolButtonClick;
			// 
			// AcoesSeparador1ToolItem
			// 
			this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
			this.AcoesSeparador1ToolItem.Size = new Size(6, 39);
			// 
			// AcoesFichaToolSplitButton
			// 
			this.AcoesFichaToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.AcoesFichaToolSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
				this.documentosToolStripMenuItem});
			this.AcoesFichaToolSplitButton.Image = Resources.IconeRelatorio;
			this.AcoesFichaToolSplitButton.ImageTransparentColor = Color.Magenta;
			this.AcoesFichaToolSplitButton.Name = "AcoesFichaToolSplitButton";
			this.AcoesFichaToolSplitButton.Size = new Size(48, 36);
			this.AcoesFichaToolSplitButton.Text = "Ficha";
			this.AcoesFichaToolSplitButton.ButtonClick += this.AcoesFichaToolButtonClick;
			// 
			// documentosToolStripMenuItem
			// 
			this.documentosToolStripMenuItem.Name = "documentosToolStripMenuItem";
			this.documentosToolStripMenuItem.Size = new Size(142, 22);
			this.documentosToolStripMenuItem.Text = "&Documentos";
			this.documentosToolStripMenuItem.Click += this.AcoesDocumentosToolMenuItemClick;
			// 
			// AcoesSeparador2ToolItem
			// 
			this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
			this.AcoesSeparador2ToolItem.Size = new Size(6, 39);
			// 
			// DataFlowPanel
			// 
			this.DataFlowPanel.AutoSize = true;
			this.DataFlowPanel.Controls.Add(this.DataCriacaoPanel);
			this.DataFlowPanel.Controls.Add(this.DataPossePanel);
			this.DataFlowPanel.Controls.Add(this.DataEncerramentoPanel);
			this.DataFlowPanel.Dock = DockStyle.Top;
			this.DataFlowPanel.Location = new Point(0, 41);
			this.DataFlowPanel.Margin = new Padding(0);
			this.DataFlowPanel.Name = "DataFlowPanel";
			this.DataFlowPanel.Size = new Size(808, 41);
			this.DataFlowPanel.TabIndex = 1;
			// 
			// DataCriacaoPanel
			// 
			this.DataCriacaoPanel.AutoSize = true;
			this.DataCriacaoPanel.Controls.Add(this.DataEleicaoLabel);
			this.DataCriacaoPanel.Controls.Add(this.DataEleicaoTextBox);
			this.DataCriacaoPanel.Location = new Point(0, 0);
			this.DataCriacaoPanel.Margin = new Padding(0);
			this.DataCriacaoPanel.Name = "DataCriacaoPanel";
			this.DataCriacaoPanel.Size = new Size(88, 41);
			this.DataCriacaoPanel.TabIndex = 0;
			// 
			// DataEleicaoLabel
			// 
			this.DataEleicaoLabel.AutoSize = true;
			this.DataEleicaoLabel.Location = new Point(3, 2);
			this.DataEleicaoLabel.Name = "DataEleicaoLabel";
			this.DataEleicaoLabel.Size = new Size(67, 13);
			this.DataEleicaoLabel.TabIndex = 0;
			this.DataEleicaoLabel.Text = "Data eleição";
			// 
			// DataEleicaoTextBox
			// 
			this.DataEleicaoTextBox.AccessibleName = "Data da Eleição";
			this.DataEleicaoTextBox.Location = new Point(6, 18);
			this.DataEleicaoTextBox.Mask = "99/99/9999";
			this.DataEleicaoTextBox.Name = "DataEleicaoTextBox";
			this.DataEleicaoTextBox.Required = true;
			this.DataEleicaoTextBox.Size = new Size(79, 20);
			this.DataEleicaoTextBox.TabIndex = 1;
			// 
			// DataPossePanel
			// 
			this.DataPossePanel.AutoSize = true;
			this.DataPossePanel.Controls.Add(this.DataPosseLabel);
			this.DataPossePanel.Controls.Add(this.DataPosseTextBox);
			this.DataPossePanel.Location = new Point(88, 0);
			this.DataPossePanel.Margin = new Padding(0);
			this.DataPossePanel.Name = "DataPossePanel";
			this.DataPossePanel.Size = new Size(88, 41);
			this.DataPossePanel.TabIndex = 1;
			// 
			// DataPosseLabel
			// 
			this.DataPosseLabel.AutoSize = true;
			this.DataPosseLabel.Location = new Point(3, 2);
			this.DataPosseLabel.Name = "DataPosseLabel";
			this.DataPosseLabel.Size = new Size(61, 13);
			this.DataPosseLabel.TabIndex = 0;
			this.DataPosseLabel.Text = "Data posse";
			// 
			// DataPosseTextBox
			// 
			this.DataPosseTextBox.AccessibleName = "Data da Posse";
			this.DataPosseTextBox.Location = new Point(6, 18);
			this.DataPosseTextBox.Mask = "99/99/9999";
			this.DataPosseTextBox.Name = "DataPosseTextBox";
			this.DataPosseTextBox.Required = true;
			this.DataPosseTextBox.Size = new Size(79, 20);
			this.DataPosseTextBox.TabIndex = 1;
			// 
			// DataEncerramentoPanel
			// 
			this.DataEncerramentoPanel.AutoSize = true;
			this.DataEncerramentoPanel.Controls.Add(this.DataEncerramentoLabel);
			this.DataEncerramentoPanel.Controls.Add(this.DataEncerramentoTextBox);
			this.DataEncerramentoPanel.Location = new Point(176, 0);
			this.DataEncerramentoPanel.Margin = new Padding(0);
			this.DataEncerramentoPanel.Name = "DataEncerramentoPanel";
			this.DataEncerramentoPanel.Size = new Size(104, 41);
			this.DataEncerramentoPanel.TabIndex = 2;
			// 
			// DataEncerramentoLabel
			// 
			this.DataEncerramentoLabel.AutoSize = true;
			this.DataEncerramentoLabel.Location = new Point(3, 2);
			this.DataEncerramentoLabel.Name = "DataEncerramentoLabel";
			this.DataEncerramentoLabel.Size = new Size(98, 13);
			this.DataEncerramentoLabel.TabIndex = 0;
			this.DataEncerramentoLabel.Text = "Data encerramento";
			// 
			// DataEncerramentoTextBox
			// 
			this.DataEncerramentoTextBox.AccessibleName = "Data do Encerramento";
			this.DataEncerramentoTextBox.Location = new Point(14, 18);
			this.DataEncerramentoTextBox.Mask = "99/99/9999";
			this.DataEncerramentoTextBox.Name = "DataEncerramentoTextBox";
			this.DataEncerramentoTextBox.Required = true;
			this.DataEncerramentoTextBox.Size = new Size(79, 20);
			this.DataEncerramentoTextBox.TabIndex = 1;
			// 
			// ObservacoesFilhoPanel
			// 
			this.ObservacoesFilhoPanel.AutoSize = true;
			this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesLabel);
			this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesTextBox);
			this.ObservacoesFilhoPanel.Dock = DockStyle.Top;
			this.ObservacoesFilhoPanel.Location = new Point(0, 82);
			this.ObservacoesFilhoPanel.Margin = new Padding(0);
			this.ObservacoesFilhoPanel.MinimumSize = new Size(0, 100);
			this.ObservacoesFilhoPanel.Name = "ObservacoesFilhoPanel";
			this.ObservacoesFilhoPanel.Size = new Size(808, 127);
			this.ObservacoesFilhoPanel.TabIndex = 2;
			// 
			// ObservacoesLabel
			// 
			this.ObservacoesLabel.AutoSize = true;
			this.ObservacoesLabel.Location = new Point(3, 1);
			this.ObservacoesLabel.Name = "ObservacoesLabel";
			this.ObservacoesLabel.Size = new Size(70, 13);
			this.ObservacoesLabel.TabIndex = 0;
			this.ObservacoesLabel.Text = "Observações";
			// 
			// ObservacoesTextBox
			// 
			this.ObservacoesTextBox.AcceptsReturn = true;
			this.ObservacoesTextBox.AccessibleDescription = "Observações";
			this.ObservacoesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ObservacoesTextBox.BaseText = "";
			this.ObservacoesTextBox.Location = new Point(6, 17);
			this.ObservacoesTextBox.MaxLength = 2048;
			this.ObservacoesTextBox.Multiline = true;
			this.ObservacoesTextBox.Name = "ObservacoesTextBox";
			this.ObservacoesTextBox.Required = false;
			this.ObservacoesTextBox.ScrollBars = ScrollBars.Both;
			this.ObservacoesTextBox.Size = new Size(798, 105);
			this.ObservacoesTextBox.SpellCheckEnabled = true;
			this.ObservacoesTextBox.TabIndex = 1;
			// 
			// VinculosTabControl
			// 
			this.VinculosTabControl.Controls.Add(this.MembrosTabPage);
			this.VinculosTabControl.Dock = DockStyle.Top;
			this.VinculosTabControl.Location = new Point(0, 209);
			this.VinculosTabControl.Name = "VinculosTabControl";
			this.VinculosTabControl.SelectedIndex = 0;
			this.VinculosTabControl.Size = new Size(808, 218);
			this.VinculosTabControl.TabIndex = 3;
			// 
			// MembrosTabPage
			// 
			this.MembrosTabPage.Controls.Add(this.MembrosComposicao);
			this.MembrosTabPage.Location = new Point(4, 22);
			this.MembrosTabPage.Name = "MembrosTabPage";
			this.MembrosTabPage.Padding = new Padding(3);
			this.MembrosTabPage.Size = new Size(800, 192);
			this.MembrosTabPage.TabIndex = 1;
			this.MembrosTabPage.Text = "Membros";
			this.MembrosTabPage.UseVisualStyleBackColor = true;
			// 
			// BotoesPanel
			// 
			this.BotoesPanel.AutoSize = true;
			this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
			this.BotoesPanel.Controls.Add(this.AtivoCheckBox);
			this.BotoesPanel.Controls.Add(this.CancelarButton);
			this.BotoesPanel.Controls.Add(this.OkButton);
			this.BotoesPanel.Dock = DockStyle.Top;
			this.BotoesPanel.Location = new Point(0, 427);
			this.BotoesPanel.Margin = new Padding(0);
			this.BotoesPanel.Name = "BotoesPanel";
			this.BotoesPanel.Size = new Size(808, 32);
			this.BotoesPanel.TabIndex = 4;
			// 
			// PublicarCheckBox
			// 
			this.PublicarCheckBox.AutoSize = true;
			this.PublicarCheckBox.Location = new Point(6, 10);
			this.PublicarCheckBox.Name = "PublicarCheckBox";
			this.PublicarCheckBox.Size = new Size(64, 17);
			this.PublicarCheckBox.TabIndex = 0;
			this.PublicarCheckBox.Text = "Publicar";
			this.PublicarCheckBox.UseVisualStyleBackColor = true;
			// 
			// AtivoCheckBox
			// 
			this.AtivoCheckBox.AutoSize = true;
			this.AtivoCheckBox.Checked = true;
			this.AtivoCheckBox.CheckState = CheckState.Checked;
			this.AtivoCheckBox.Location = new Point(76, 10);
			this.AtivoCheckBox.Name = "AtivoCheckBox";
			this.AtivoCheckBox.Size = new Size(50, 17);
			this.AtivoCheckBox.TabIndex = 1;
			this.AtivoCheckBox.Text = "Ativo";
			this.AtivoCheckBox.UseVisualStyleBackColor = true;
			// 
			// CancelarButton
			// 
			this.CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.CancelarButton.Location = new Point(645, 6);
			this.CancelarButton.Name = "CancelarButton";
			this.CancelarButton.Size = new Size(75, 23);
			this.CancelarButton.TabIndex = 2;
			this.CancelarButton.Text = "&Cancelar";
			this.CancelarButton.UseVisualStyleBackColor = true;
			// 
			// OkButton
			// 
			this.OkButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.OkButton.Location = new Point(726, 6);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new Size(75, 23);
			this.OkButton.TabIndex = 3;
			this.OkButton.Text = "&OK";
			this.OkButton.UseVisualStyleBackColor = true;
			// 
			// NomeSiglaFlowPanel
			// 
			this.NomeSiglaFlowPanel.AutoSize = true;
			this.NomeSiglaFlowPanel.Controls.Add(this.SiglaPanel);
			this.NomeSiglaFlowPanel.Controls.Add(this.NomePanel);
			this.NomeSiglaFlowPanel.Dock = DockStyle.Top;
			this.NomeSiglaFlowPanel.Location = new Point(0, 0);
			this.NomeSiglaFlowPanel.Margin = new Padding(0);
			this.NomeSiglaFlowPanel.Name = "NomeSiglaFlowPanel";
			this.NomeSiglaFlowPanel.Size = new Size(808, 41);
			this.NomeSiglaFlowPanel.TabIndex = 0;
			this.NomeSiglaFlowPanel.Visible = false;
			// 
			// SiglaPanel
			// 
			this.SiglaPanel.AutoSize = true;
			this.SiglaPanel.Controls.Add(this.SiglaTextBox);
			this.SiglaPanel.Controls.Add(this.SiglaLabel);
			this.SiglaPanel.Location = new Point(0, 0);
			this.SiglaPanel.Margin = new Padding(0);
			this.SiglaPanel.Name = "SiglaPanel";
			this.SiglaPanel.Size = new Size(117, 41);
			this.SiglaPanel.TabIndex = 0;
			// 
			// SiglaTextBox
			// 
			this.SiglaTextBox.AccessibleName = "Sigla";
			this.SiglaTextBox.BaseText = "";
			this.SiglaTextBox.CharacterCasing = CharacterCasing.Upper;
			this.SiglaTextBox.Location = new Point(6, 18);
			this.SiglaTextBox.MaxLength = 255;
			this.SiglaTextBox.Name = "SiglaTextBox";
			this.SiglaTextBox.Required = true;
			this.SiglaTextBox.Size = new Size(108, 20);
			this.SiglaTextBox.TabIndex = 2;
			// 
			// SiglaLabel
			// 
			this.SiglaLabel.AutoSize = true;
			this.SiglaLabel.Location = new Point(3, 2);
			this.SiglaLabel.Name = "SiglaLabel";
			this.SiglaLabel.Size = new Size(30, 13);
			this.SiglaLabel.TabIndex = 0;
			this.SiglaLabel.Text = "Sigla";
			// 
			// NomePanel
			// 
			this.NomePanel.AutoSize = true;
			this.NomePanel.Controls.Add(this.NomeTextBox);
			this.NomePanel.Controls.Add(this.NomeLabel);
			this.NomePanel.Location = new Point(117, 0);
			this.NomePanel.Margin = new Padding(0);
			this.NomePanel.Name = "NomePanel";
			this.NomePanel.Size = new Size(378, 41);
			this.NomePanel.TabIndex = 1;
			// 
			// NomeTextBox
			// 
			this.NomeTextBox.AccessibleName = "Nome";
			this.NomeTextBox.BaseText = "";
			this.NomeTextBox.Location = new Point(6, 18);
			this.NomeTextBox.MaxLength = 255;
			this.NomeTextBox.Name = "NomeTextBox";
			this.NomeTextBox.Required = true;
			this.NomeTextBox.Size = new Size(369, 20);
			this.NomeTextBox.TabIndex = 2;
			// 
			// NomeLabel
			// 
			this.NomeLabel.AutoSize = true;
			this.NomeLabel.Location = new Point(3, 2);
			this.NomeLabel.Name = "NomeLabel";
			this.NomeLabel.Size = new Size(35, 13);
			this.NomeLabel.TabIndex = 0;
			this.NomeLabel.Text = "Nome";
			// 
			// CadastrarView
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.BotoesPanel);
			this.Controls.Add(this.VinculosTabControl);
			this.Controls.Add(this.ObservacoesFilhoPanel);
			this.Controls.Add(this.DataFlowPanel);
			this.Controls.Add(this.NomeSiglaFlowPanel);
			this.Controls.Add(this.AcoesTool);
			this.FixedSize = true;
			this.MinimumSize = new Size(808, 418);
			this.Name = "CadastrarView";
			this.Size = new Size(808, 459);
			this.AcoesTool.ResumeLayout(false);
			this.AcoesTool.PerformLayout();
			this.DataFlowPanel.ResumeLayout(false);
			this.DataFlowPanel.PerformLayout();
			this.DataCriacaoPanel.ResumeLayout(false);
			this.DataCriacaoPanel.PerformLayout();
			this.DataPossePanel.ResumeLayout(false);
			this.DataPossePanel.PerformLayout();
			this.DataEncerramentoPanel.ResumeLayout(false);
			this.DataEncerramentoPanel.PerformLayout();
			this.ObservacoesFilhoPanel.ResumeLayout(false);
			this.ObservacoesFilhoPanel.PerformLayout();
			this.VinculosTabControl.ResumeLayout(false);
			this.MembrosTabPage.ResumeLayout(false);
			this.BotoesPanel.ResumeLayout(false);
			this.BotoesPanel.PerformLayout();
			this.NomeSiglaFlowPanel.ResumeLayout(false);
			this.NomeSiglaFlowPanel.PerformLayout();
			this.SiglaPanel.ResumeLayout(false);
			this.SiglaPanel.PerformLayout();
			this.NomePanel.ResumeLayout(false);
			this.NomePanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
