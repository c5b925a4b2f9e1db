/*
 * Builds a batch of outgoing documents, numbers it and prints its shipping list. Carregar receives
 * the document type and its documents and turns each document that has a tramitação into a row of
 * _loteEnvio, which the grid shows through LoteEnvioViewSource. Staff then add pairs of sending
 * document and attachment, remove rows or reorder them. Emitir settles the date and year, and
 * Alterar runs in one transaction that sets the number and creates the missing links. Relatorio
 * then fills the report from the rows in list order. Carregar must run before any button, because
 * every handler reads _tipoDocumento.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
	/// <summary>
	/// Session, Consultar, Repositorio, Salvar, TentarTransacao, GerarRelatorio, ObterLinhas,
	/// Excecao and Usuario are not declared in this class and come through BaseView, so their data
	/// access, transaction and error handling are set there.
	/// </summary>
	public class LoteEnvioView : BaseView
	{
		#region Campos

		/// <summary>
		/// The caller's own list rather than a copy, so each sending document that Incluir appends
		/// here is also seen by the caller.
		/// </summary>
		private IList<DocumentoModel> _documentos;
		/// <summary>
		/// Besides the type the batch is built for, its TipoNumeracaoAdicional decides two things:
		/// whether the header fields are required in Carregar and whether Alterar stamps the batch
		/// number onto each sending document.
		/// </summary>
		private TipoDocumentoModel _tipoDocumento;
		/// <summary>
		/// Holds the placeholder at index 0 plus every vínculo returned by the query. Only entries
		/// with Pai set reach the combo.
		/// </summary>
		private List<Vinculo> _vinculos;
		/// <summary>
		/// The rows of the batch. The report receives the tramitações in this list's order, so the
		/// reorder buttons decide the printed order.
		/// </summary>
		private readonly BindingList<LoteEnvioViewModel> _loteEnvio = new BindingList<LoteEnvioViewModel>();

		#endregion

		#region Construtor

		public LoteEnvioView(IServiceLocator serviceLocator) : base(serviceLocator)
		{
			// This must run before the DataSource assignment below, because LoteEnvioViewSource is
			// only created inside InitializeComponent.
			InitializeComponent();

			// Binding the list once here lets rows added later by Carregar or Incluir show up in
			// the grid without rebinding.
			LoteEnvioViewSource.DataSource = _loteEnvio;
		}

		#endregion

		#region Métodos

		public void Carregar(TipoDocumentoModel tipoDocumento, IList<DocumentoModel> documentos)
		{
			Carregar();

			_tipoDocumento = tipoDocumento;
			_documentos = documentos;

			// The bold label in the entry row shows the type's description in place of its
			// designer text, so the user sees which type the sending documents are searched under.
			DocumentosEnvioLabel.Text = _tipoDocumento.Descricao;
			CarregarCampos();
			// Rows are appended to _loteEnvio without clearing it, so rows already in the list
			// stay in place.
			CarregarTramitacoes();
			CarregarDocumentosAnexo();

			// With an additional numbering type, these fields may stay blank: a blank number gets
			// the next number at save, a blank year takes the date's year, and a blank date
			// becomes today.
			NumeroTextBox.Required = AnoTextBox.Required = DataTextBox.Required = _tipoDocumento.TipoNumeracaoAdicional == null;

			// Without subtypes the combo gets no list, so Current as SubTipoDocumentoModel yields
			// null and CarregarDocumento does not filter by subtype.
			if (_tipoDocumento.Flags.TemSubTipo)
			{
				// SubTipoDocumentoModel.Listar receives the type, and its result becomes the
				// combo's list. TipoPanel is hidden in the designer and is shown only on this
				// branch.
				TiposListaSource.DataSource = SubTipoDocumentoModel.Listar(Session, _tipoDocumento);
				TipoPanel.Visible = true;
			}
		}

		/// <summary>
		/// Prefills only from the first document. An empty list leaves the three fields blank.
		/// </summary>
		private void CarregarCampos()
		{
			if (_documentos.Any())
			{
				// Only the first document is read. With a list of five documents, the header shows
				// the number, year and date of the first one, even if the others differ.
				DocumentoModel documento = _documentos.First();

				if (documento.TemNumeroAdicional)
				{
					NumeroTextBox.Text = documento.NumeroAdicional.ToString();
					AnoTextBox.Text = documento.AnoAdicional.ToString();
				}

				if (documento.TemDataAdicional())
				{
					// The date is taken from documento.DataAdicional, matching the guard
					// TemDataAdicional.
					DataTextBox.Date = (DateTime) documento.DataAdicional;
				}
			}
		}

		private void CarregarDocumentosAnexo()
		{
			// The placeholder comes first so the combo opens on it, and Incluir rejects it through
			// its Indice of 0.
			_vinculos = new List<Vinculo>
				{
					new Vinculo {Texto = "Escolha um documento", TextoPai = "Escolha um documento", Indice = 0, Pai = true}
				};

			// The query results follow the placeholder, so the placeholder keeps index 0 in
			// _vinculos.
			_vinculos.AddRange(TipoDocumentoModel.ListarVinculos(Session, TipoAtribuicao.LoteEnvio, Usuario.Entidades(), true));

			// ToList takes a snapshot for the combo. The placeholder has Pai set to true, so it
			// passes this filter and is the first item shown.
			DocumentoListaSource.DataSource = _vinculos.Where(w => w.Pai).ToList();
		}

		private void CarregarTramitacoes()
		{
			foreach (DocumentoModel documento in _documentos)
			{
				// Runs one query per document and takes the first tramitação linked to it.
				// Documents with no tramitação produce no row.
				TramitacaoModel tramitacao = Consultar<TramitacaoModel>().FirstOrDefault(w => w.DocumentoVinculado.Id == documento.Id);

				if (tramitacao != null)
				{
					_loteEnvio.Add(new LoteEnvioViewModel(tramitacao));
				}
			}
		}

		#endregion

		#region Emitir

		protected virtual void EmitirButtonClick(object sender, EventArgs e)
		{
			// DateTime.Now.Date drops the time part, so a blank date box gives today at midnight
			// rather than the current moment.
			var loteEnvio = new LoteEnvioDados
				{
					Data = !DataTextBox.IsNullOrEmpty() ? DataTextBox.Date : DateTime.Now.Date
				};

			// Example: with the year box blank and a date in 2023, Ano becomes 2023. With both
			// boxes blank, today's year is used.
			loteEnvio.Ano = !AnoTextBox.IsNullOrEmptyOrWhiteSpace() ? AnoTextBox.ToInt32() : loteEnvio.Data.Year;

			// Alterar returns the outcome of TentarTransacao, so the report is produced only when
			// the transaction succeeded.
			if (Alterar(loteEnvio))
			{
				// Select is deferred, so the Refresh calls happen only when the sequence is
				// enumerated, and again on every enumeration. Rows where TemCadastro is false pass
				// through unrefreshed.
				loteEnvio.Tramitacoes = _loteEnvio.Select(s =>
					{
						if (s.TemCadastro())
						{
							Session.Refresh(s.Dados);
						}

						return s.Dados;
					});

				// Relatorio is passed as a method group. GerarRelatorio calls it with the report,
				// a session and this same loteEnvio, whose Numero was set inside Alterar.
				GerarRelatorio<LoteEnvioReport, LoteEnvioDados>(Relatorio, loteEnvio);
			}
		}

		private bool Alterar(LoteEnvioDados loteEnvio)
		{
			// Everything inside this lambda runs within the one TentarTransacao call.
			return TentarTransacao(() =>
			{
				int numero;
				// On the generated-number path the complement stays null and is still written as
				// ComplementoAdicional, which clears any complement a sending document had before.
				char? complemento = null;

				// A blank number takes the next additional number for this type and year, and the
				// complement then stays null. A typed number is split by ObterNumeracao into a
				// number and an optional complement character.
				if (NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
				{
					numero = TipoNumeracaoModel.ProximoNumeroAdicional(Session, _tipoDocumento, loteEnvio.Ano);
				}
				else
				{
					DocumentoModel.ObterNumeracao(NumeroTextBox.Text, out numero, out complemento);
				}

				// Numero is written to the shared LoteEnvioDados from inside the transaction,
				// which is how the number reaches the report's LoteNumeracao formula.
				loteEnvio.Numero = numero;

				foreach (LoteEnvioViewModel item in _loteEnvio)
				{
					// For rows built by Carregar, Dados is a tramitação read from the database.
					// For rows built by Incluir, it is the new TramitacaoModel created there. Both
					// paths fill DocumentoVinculado and Documento, and those two fields are all
					// this loop reads.
					DocumentoModel envioDocumento = item.Dados.DocumentoVinculado;

					// Only types with an additional numbering type stamp the batch number,
					// complement, year and date onto each sending document. Every row therefore
					// gets the same values.
					if (_tipoDocumento.TipoNumeracaoAdicional != null)
					{
						// Example: with a blank number box, year 2024 and ProximoNumeroAdicional
						// returning 12, each sending document gets NumeroAdicional 12,
						// AnoAdicional 2024, a null complement and the batch date.
						envioDocumento.NumeroAdicional = loteEnvio.Numero;
						envioDocumento.ComplementoAdicional = complemento;
						envioDocumento.AnoAdicional = loteEnvio.Ano;
						envioDocumento.DataAdicional = loteEnvio.Data;

						// NHibernate's Merge copies the stamped state onto the session's
						// persistent instance. Its return value is not kept.
						Session.Merge(envioDocumento);
					}

					DocumentoModel anexoDocumento = item.Dados.Documento;

					// Skipping pairs that are already linked keeps a re-emission of the same batch
					// from creating duplicate links.
					if (!Repositorio<DocumentoVinculoModel>().JaVinculado(envioDocumento, anexoDocumento))
					{
						VincularDocumentos(envioDocumento, anexoDocumento);
					}
				}
			});
		}

		private void VincularDocumentos(DocumentoModel envioDocumento, DocumentoModel anexoDocumento)
		{
			// The sending document is the parent (Pai) and the attachment is the child (Filho).
			var vinculo = new DocumentoVinculoModel
				{
					Tipo = 1,
					TipoDocumentoVinculo = Configuracao2.TipoDocumentoVinculoNormal,
					Pai = envioDocumento,
					Filho = anexoDocumento
				};

			// Salvar is reached from inside the TentarTransacao lambda, so each new link is saved
			// in the same transaction as the number stamping.
			Salvar(vinculo);
		}

		/// <summary>
		/// The parameters match the callback GerarRelatorio expects. Everything it needs comes from
		/// loteDados.
		/// </summary>
		public void Relatorio(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session, LoteEnvioDados loteDados)
		{
			// The formula receives a quoted string literal. For example, Numero 7 and Ano 2023
			// give the text "7/2023" including the quotes.
			relatorio.DataDefinition.FormulaFields["LoteNumeracao"].Text = string.Format("\"{0}/{1}\"", loteDados.Numero, loteDados.Ano);
			// Produces a Crystal Date call with the year, a zero-padded month and a zero-padded
			// day.
			relatorio.DataDefinition.FormulaFields["LoteData"].Text = string.Format("Date({0:yyyy,MM,dd})", loteDados.Data);

			// The title is built in three steps: two NewLines between the heading and the subtitle
			// leave one blank line between them in the report.
			relatorio.SummaryInfo.ReportTitle = "Departamento Legislativo";
			relatorio.SummaryInfo.ReportTitle += Environment.NewLine + Environment.NewLine;
			relatorio.SummaryInfo.ReportTitle += "Relação de Documentos Enviados ao Executivo Municipal";

			// Enumerating Tramitacoes here is what runs the deferred Select from Emitir, including
			// its Session.Refresh calls, and keeps the rows in _loteEnvio order.
			relatorio.SetDataSource(LoteEnvioTransfer.Listar(loteDados.Tramitacoes));
		}

		/// <summary>
		/// Carries the batch values from Emitir, through Alterar (which sets Numero), into
		/// Relatorio.
		/// </summary>
		public class LoteEnvioDados
		{
			/// <summary>
			/// Holds a deferred sequence over _loteEnvio, not a copy. Rows added or removed before
			/// it is enumerated change what the report receives.
			/// </summary>
			public IEnumerable<TramitacaoModel> Tramitacoes { get; set; }
			/// <summary>
			/// Stays 0 until Alterar assigns it inside the transaction.
			/// </summary>
			public int Numero { get; set; }
			public int Ano { get; set; }
			public DateTime Data { get; set; }
		}

		#endregion

		#region Adicionar / Retirar

		protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
		{
			try
			{
				// Both lookups throw ValidacaoExcecao when no document matches. The catch block
				// then reports the error and adds nothing.
				var envioDocumento = CarregarDocumento(_tipoDocumento, DocumentosEnvioNumeroTextBox, DocumentosEnvioAnoTextBox, TiposListaSource.Current as SubTipoDocumentoModel);

				// After Carregar, the combo list always holds at least the placeholder, so Current
				// is a Vinculo here.
				var vinculo = (Vinculo) DocumentoListaSource.Current;

				// The placeholder has Indice 0, so this check rejects it, and it also rejects any
				// negative Indice.
				if (vinculo.Indice <= 0)
				{
					throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentosComboBox);
				}

				// The attachment is searched under the first document type listed by the chosen
				// vínculo.
				TipoDocumentoModel tipoDocumento = vinculo.Lista.First();

				var anexoDocumento = CarregarDocumento(tipoDocumento, DocumentosAnexoNumeroTextBox, DocumentosAnexoAnoTextBox);

				// Either document being present in any row blocks the addition, so each sending
				// document and each attachment appears in at most one row.
				if (JaInclusoLista(anexoDocumento, envioDocumento))
				{
					throw new ValidacaoExcecao("Documento já incluído na lista!", DocumentosFlowPanel1);
				}

				// The tramitação is only built in memory. Alterar reads its two documents and
				// links them, and nothing in this class saves the tramitação itself.
				var tramitacao = new TramitacaoModel {DocumentoVinculado = envioDocumento, Documento = anexoDocumento};

				// The sending document also goes into the caller's list, so the caller sees it.
				// Excluir does not take it back out.
				_documentos.Add(envioDocumento);

				_loteEnvio.Add(new LoteEnvioViewModel(tramitacao));

				// The year boxes are left filled so the next pair can reuse them, and focus
				// returns to the sending number box.
				DocumentosEnvioNumeroTextBox.Clear();
				DocumentosAnexoNumeroTextBox.Clear();
				DocumentosEnvioNumeroTextBox.Select();
			}
			catch (Exception excecao)
			{
				if (!Excecao(excecao)) throw;
			}
		}

		/// <summary>
		/// The attachment comes first in the parameter list, and Incluir passes its arguments in
		/// that order.
		/// </summary>
		private bool JaInclusoLista(DocumentoModel anexoDocumento, DocumentoModel envioDocumento)
		{
			// Compares by Id, so two different instances of the same record still count as a
			// match.
			return _loteEnvio.Any(a => a.Dados.Documento.Id == anexoDocumento.Id || a.Dados.DocumentoVinculado.Id == envioDocumento.Id);
		}

		private DocumentoModel CarregarDocumento(TipoDocumentoModel tipoDocumento, Controls.RegexMaskedTextBox numeroTextBox, Controls.RegexMaskedTextBox anoTextBox, SubTipoDocumentoModel subTipo = null)
		{
			int numero;
			char? complemento;

			// The typed text may carry a complement character, and that complement is part of the
			// match.
			DocumentoModel.ObterNumeracao(numeroTextBox.Text, out numero, out complemento);

			// Unlike the batch year in Emitir, these year boxes have no fallback: the typed text
			// is converted directly.
			int ano = anoTextBox.ToInt32();

			// The query matches on type, number, complement and year, adds the subtype only when
			// one is given, and returns the first hit.
			IQueryable<DocumentoModel> consulta = Consultar<DocumentoModel>()
				.Where(w => w.TipoDocumento == tipoDocumento && w.Numero == numero && w.Complemento == complemento && w.Ano == ano);

			if (subTipo != null)
			{
				consulta = consulta.Where(w => w.SubTipo.Id == subTipo.Id);
			}

			// No ordering is applied, so if several records match, which one is returned is up to
			// the database.
			var documento = consulta.FirstOrDefault();

			if (documento == null)
			{
				// For example, a type described as "Ofício" produces "Ofício inexistente!". The
				// number box is passed along with the message.
				throw new ValidacaoExcecao(tipoDocumento.Descricao + " inexistente!", numeroTextBox);
			}

			return documento;
		}

		protected virtual void AcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			try
			{
				// Only removes rows from the batch list. The sending document stays in
				// _documentos, and nothing is written to the database.
				foreach (var item in ObterLinhas<LoteEnvioViewModel>(ListaGridView, true))
				{
					// Removing an item from the BindingList updates the grid through
					// LoteEnvioViewSource. No rebinding is needed.
					_loteEnvio.Remove(item);
				}
			}
			catch (Exception excecao)
			{
				if (!Excecao(excecao)) throw;
			}
		}

		#endregion

		#region Setas

		/// <summary>
		/// The four arrow buttons hand the move to LoteEnvioViewSource, and the order they produce
		/// in _loteEnvio is the order printed.
		/// </summary>
		private void AcoesParaTopoToolButtonClick(object sender, EventArgs e)
		{
			LoteEnvioViewSource.MoveTop();
		}

		private void AcoesParaCimaToolButtonClick(object sender, EventArgs e)
		{
			LoteEnvioViewSource.MoveUp();
		}

		private void AcoesParaBaixoToolButtonClick(object sender, EventArgs e)
		{
			LoteEnvioViewSource.MoveDown();
		}

		private void AcoesParaFimToolButtonClick(object sender, EventArgs e)
		{
			LoteEnvioViewSource.MoveBottom();
		}

		#endregion

		#region Designer code

		/// <summary>
		/// The two BindingSources are constructed with this container, so disposing it in Dispose
		/// also disposes them.
		/// </summary>
		private IContainer components;
		private Panel ListaPanel;
		private FlowLayoutPanel PesquisaFlowPanel;
		private Panel NumeroAnoPanel;
		private Controls.RegexMaskedTextBox NumeroTextBox;
		private Label NumeroLabel;
		private Panel AnoPanel;
		private Controls.RegexMaskedTextBox AnoTextBox;
		private Label AnoLabel;
		private Panel DataPanel;
		private Label DataLabel;
		/// <summary>
		/// The mask takes digits in two-two-four groups. Required starts false and is reset by
		/// Carregar according to the numbering type.
		/// </summary>
		private Controls.DateTextBox DataTextBox;
		private Panel ObservacoesPanel;
		private Label ObservacoesLabel;
		private Controls.TextBoxEx ObservacoesTextBox;
		protected Panel BotoesPanel;
		/// <summary>
		/// Protected, like the virtual click handler it is wired to, so a derived view can reach
		/// the button and override what it does.
		/// </summary>
		protected Button EmitirButton;
		private Controls.FonteDados LoteEnvioViewSource;
		private TabControl DocumentosTabControl;
		private TabPage DocumentosTabPage;
		private DataGridView ListaGridView;
		private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn anoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn documentoAnexoDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn documentoAnexoAssuntoDataGridViewTextBoxColumn;
		private FlowLayoutPanel DocumentosFlowPanel1;
		private ToolStrip AcoesTool;
		private ToolStripButton AcoesIncluirToolButton;
		private ToolStripButton AcoesExcluirToolButton;
		private Panel DocumentosAnexoAnoPanel;
		private Controls.RegexMaskedTextBox DocumentosAnexoAnoTextBox;
		private Label DocumentosAnexoAnoLabel;
		private Panel DocumentosAnexoNumeroPanel;
		private Controls.RegexMaskedTextBox DocumentosAnexoNumeroTextBox;
		private Label DocumentosAnexoNumeroLabel;
		private Panel DocumentosAnexoPanel;
		private Label DocumentoAnexoLabel;
		private Panel DocumentosEnvioAnoPanel;
		private Controls.RegexMaskedTextBox DocumentosEnvioAnoTextBox;
		private Label DocumentosEnvioAnoLabel;
		private Panel DocumentosEnvioNumeroPanel;
		private Controls.RegexMaskedTextBox DocumentosEnvioNumeroTextBox;
		private Label DocumentosEnvioNumeroLabel;
		/// <summary>
		/// The combo shows each vínculo's Texto and uses Indice as its value. Incluir reads the
		/// whole Vinculo from Current rather than the selected value.
		/// </summary>
		private BindingSource DocumentoListaSource;
		private ComboBox DocumentosComboBox;
		private ToolStripSeparator AcoesSeparadorToolItem;
		private ToolStripButton AcoesParaTopoToolButton;
		private ToolStripButton AcoesParaCimaToolButton;
		private ToolStripButton AcoesParaBaixoToolButton;
		private ToolStripButton AcoesParaFimToolButton;
		/// <summary>
		/// Starts hidden. Only Carregar makes it visible, and only for types that have subtypes.
		/// </summary>
		protected Panel TipoPanel;
		protected Label TipoLabel;
		protected ComboBox TipoComboBox;
		private Panel DocumentosEnvioPanel;
		private Label label1;
		/// <summary>
		/// Its designer text is replaced by the type description in Carregar, while label1 keeps
		/// the fixed caption above it.
		/// </summary>
		private Label DocumentosEnvioLabel;
		/// <summary>
		/// Until Carregar assigns a list, this source is typed to SubTipoDocumentoModel and stays
		/// empty, so its Current is null and Incluir searches without a subtype filter.
		/// </summary>
		protected BindingSource TiposListaSource;

		/// <summary>
		/// The components container is disposed only when disposing is true. It is skipped when
		/// Dispose is reached from finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base disposal runs last, after the components container.
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid columns read Numero, Ano, DocumentoAnexo and DocumentoAnexoAssunto from
		/// LoteEnvioViewModel. The document-entry row flows right to left, so its panels appear in
		/// the reverse of the order they are added.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ListaPanel = new System.Windows.Forms.Panel();
			this.DocumentosTabControl = new System.Windows.Forms.TabControl();
			this.DocumentosTabPage = new System.Windows.Forms.TabPage();
			this.ListaGridView = new System.Windows.Forms.DataGridView();
			this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.anoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.documentoAnexoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.documentoAnexoAssuntoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LoteEnvioViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
			this.DocumentosFlowPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.DocumentosAnexoAnoPanel = new System.Windows.Forms.Panel();
			this.DocumentosAnexoAnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
			this.DocumentosAnexoAnoLabel = new System.Windows.Forms.Label();
			this.DocumentosAnexoNumeroPanel = new System.Windows.Forms.Panel();
			this.DocumentosAnexoNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
			this.DocumentosAnexoNumeroLabel = new System.Windows.Forms.Label();
			this.DocumentosAnexoPanel = new System.Windows.Forms.Panel();
			this.DocumentosComboBox = new System.Windows.Forms.ComboBox();
			this.DocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
			this.DocumentoAnexoLabel = new System.Windows.Forms.Label();
			this.DocumentosEnvioAnoPanel = new System.Windows.Forms.Panel();
			this.DocumentosEnvioAnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
			this.DocumentosEnvioAnoLabel = new System.Windows.Forms.Label();
			this.DocumentosEnvioNumeroPanel = new System.Windows.Forms.Panel();
			this.DocumentosEnvioNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
			this.DocumentosEnvioNumeroLabel = new System.Windows.Forms.Label();
			this.AcoesTool = new System.Windows.Forms.ToolStrip();
			this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesSeparadorToolItem = new System.Windows.Forms.ToolStripSeparator();
			this.AcoesParaTopoToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesParaCimaToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesParaBaixoToolButton = new System.Windows.Forms.ToolStripButton();
			this.AcoesParaFimToolButton = new System.Windows.Forms.ToolStripButton();
			this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.NumeroAnoPanel = new System.Windows.Forms.Panel();
			this.NumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
			this.NumeroLabel = new System.Windows.Forms.Label();
			this.AnoPanel = new System.Windows.Forms.Panel();
			this.AnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
			this.AnoLabel = new System.Windows.Forms.Label();
			this.DataPanel = new System.Windows.Forms.Panel();
			this.DataLabel = new System.Windows.Forms.Label();
			this.DataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
			this.ObservacoesPanel = new System.Windows.Forms.Panel();
			this.ObservacoesLabel = new System.Windows.Forms.Label();
			this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
			this.BotoesPanel = new System.Windows.Forms.Panel();
			this.EmitirButton = new System.Windows.Forms.Button();
			this.TipoPanel = new System.Windows.Forms.Panel();
			this.TipoLabel = new System.Windows.Forms.Label();
			this.TipoComboBox = new System.Windows.Forms.ComboBox();
			this.DocumentosEnvioPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.DocumentosEnvioLabel = new System.Windows.Forms.Label();
			this.TiposListaSource = new System.Windows.Forms.BindingSource(this.components);
			this.ListaPanel.SuspendLayout();
			this.DocumentosTabControl.SuspendLayout();
			this.DocumentosTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LoteEnvioViewSource)).BeginInit();
			this.DocumentosFlowPanel1.SuspendLayout();
			this.DocumentosAnexoAnoPanel.SuspendLayout();
			this.DocumentosAnexoNumeroPanel.SuspendLayout();
			this.DocumentosAnexoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).BeginInit();
			this.DocumentosEnvioAnoPanel.SuspendLayout();
			this.DocumentosEnvioNumeroPanel.SuspendLayout();
			this.AcoesTool.SuspendLayout();
			this.PesquisaFlowPanel.SuspendLayout();
			this.NumeroAnoPanel.SuspendLayout();
			this.AnoPanel.SuspendLayout();
			this.DataPanel.SuspendLayout();
			this.ObservacoesPanel.SuspendLayout();
			this.BotoesPanel.SuspendLayout();
			this.TipoPanel.SuspendLayout();
			this.DocumentosEnvioPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).BeginInit();
			this.SuspendLayout();
			// 
			// ListaPanel
			// 
			this.ListaPanel.AutoSize = true;
			this.ListaPanel.Controls.Add(this.DocumentosTabControl);
			this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListaPanel.Location = new System.Drawing.Point(0, 41);
			this.ListaPanel.Name = "ListaPanel";
			this.ListaPanel.Size = new System.Drawing.Size(900, 459);
			this.ListaPanel.TabIndex = 1;
			// 
			// DocumentosTabControl
			// 
			this.DocumentosTabControl.Controls.Add(this.DocumentosTabPage);
			this.DocumentosTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DocumentosTabControl.Location = new System.Drawing.Point(0, 0);
			this.DocumentosTabControl.Name = "DocumentosTabControl";
			this.DocumentosTabControl.SelectedIndex = 0;
			this.DocumentosTabControl.Size = new System.Drawing.Size(900, 459);
			this.DocumentosTabControl.TabIndex = 1;
			// 
			// DocumentosTabPage
			// 
			this.DocumentosTabPage.Controls.Add(this.ListaGridView);
			this.DocumentosTabPage.Controls.Add(this.DocumentosFlowPanel1);
			this.DocumentosTabPage.Controls.Add(this.AcoesTool);
			this.DocumentosTabPage.Location = new System.Drawing.Point(4, 22);
			this.DocumentosTabPage.Name = "DocumentosTabPage";
			this.DocumentosTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.DocumentosTabPage.Size = new System.Drawing.Size(892, 433);
			this.DocumentosTabPage.TabIndex = 0;
			this.DocumentosTabPage.Text = "Documentos";
			this.DocumentosTabPage.UseVisualStyleBackColor = true;
			// 
			// ListaGridView
			// 
			this.ListaGridView.AutoGenerateColumns = false;
			this.ListaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numeroDataGridViewTextBoxColumn,
            this.anoDataGridViewTextBoxColumn,
            this.documentoAnexoDataGridViewTextBoxColumn,
            this.documentoAnexoAssuntoDataGridViewTextBoxColumn});
			this.ListaGridView.DataSource = this.LoteEnvioViewSource;
			this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListaGridView.Location = new System.Drawing.Point(3, 45);
			this.ListaGridView.Name = "ListaGridView";
			this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ListaGridView.Size = new System.Drawing.Size(849, 385);
			this.ListaGridView.TabIndex = 2;
			// 
			// numeroDataGridViewTextBoxColumn
			// 
			this.numeroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
			this.numeroDataGridViewTextBoxColumn.HeaderText = "Número";
			this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
			this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
			this.numeroDataGridViewTextBoxColumn.Width = 69;
			// 
			// anoDataGridViewTextBoxColumn
			// 
			this.anoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.anoDataGridViewTextBoxColumn.DataPropertyName = "Ano";
			this.anoDataGridViewTextBoxColumn.HeaderText = "Ano";
			this.anoDataGridViewTextBoxColumn.Name = "anoDataGridViewTextBoxColumn";
			this.anoDataGridViewTextBoxColumn.ReadOnly = true;
			this.anoDataGridViewTextBoxColumn.Width = 51;
			// 
			// documentoAnexoDataGridViewTextBoxColumn
			// 
			this.documentoAnexoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.documentoAnexoDataGridViewTextBoxColumn.DataPropertyName = "DocumentoAnexo";
			this.documentoAnexoDataGridViewTextBoxColumn.HeaderText = "Documento";
			this.documentoAnexoDataGridViewTextBoxColumn.Name = "documentoAnexoDataGridViewTextBoxColumn";
			this.documentoAnexoDataGridViewTextBoxColumn.ReadOnly = true;
			this.documentoAnexoDataGridViewTextBoxColumn.Width = 87;
			// 
			// documentoAnexoAssuntoDataGridViewTextBoxColumn
			// 
			this.documentoAnexoAssuntoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.documentoAnexoAssuntoDataGridViewTextBoxColumn.DataPropertyName = "DocumentoAnexoAssunto";
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.documentoAnexoAssuntoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.documentoAnexoAssuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
			this.documentoAnexoAssuntoDataGridViewTextBoxColumn.MinimumWidth = 300;
			this.documentoAnexoAssuntoDataGridViewTextBoxColumn.Name = "documentoAnexoAssuntoDataGridViewTextBoxColumn";
			this.documentoAnexoAssuntoDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// LoteEnvioViewSource
			// 
			this.LoteEnvioViewSource.AllowNew = false;
			this.LoteEnvioViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.LoteEnvioViewModel);
			// 
			// DocumentosFlowPanel1
			// 
			this.DocumentosFlowPanel1.AutoSize = true;
			this.DocumentosFlowPanel1.Controls.Add(this.DocumentosAnexoAnoPanel);
			this.DocumentosFlowPanel1.Controls.Add(this.DocumentosAnexoNumeroPanel);
			this.DocumentosFlowPanel1.Controls.Add(this.DocumentosAnexoPanel);
			this.DocumentosFlowPanel1.Controls.Add(this.DocumentosEnvioAnoPanel);
			this.DocumentosFlowPanel1.Controls.Add(this.DocumentosEnvioNumeroPanel);
			this.DocumentosFlowPanel1.Controls.Add(this.TipoPanel);
			this.DocumentosFlowPanel1.Controls.Add(this.DocumentosEnvioPanel);
			this.DocumentosFlowPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.DocumentosFlowPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.DocumentosFlowPanel1.Location = new System.Drawing.Point(3, 3);
			this.DocumentosFlowPanel1.Name = "DocumentosFlowPanel1";
			this.DocumentosFlowPanel1.Size = new System.Drawing.Size(849, 42);
			this.DocumentosFlowPanel1.TabIndex = 0;
			// 
			// DocumentosAnexoAnoPanel
			// 
			this.DocumentosAnexoAnoPanel.AutoSize = true;
			this.DocumentosAnexoAnoPanel.Controls.Add(this.DocumentosAnexoAnoTextBox);
			this.DocumentosAnexoAnoPanel.Controls.Add(this.DocumentosAnexoAnoLabel);
			this.DocumentosAnexoAnoPanel.Location = new System.Drawing.Point(792, 0);
			this.DocumentosAnexoAnoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DocumentosAnexoAnoPanel.Name = "DocumentosAnexoAnoPanel";
			this.DocumentosAnexoAnoPanel.Size = new System.Drawing.Size(57, 41);
			this.DocumentosAnexoAnoPanel.TabIndex = 5;
			// 
			// DocumentosAnexoAnoTextBox
			// 
			this.DocumentosAnexoAnoTextBox.AccessibleDescription = "Ano do documento enviado";
			this.DocumentosAnexoAnoTextBox.AccessibleName = "Ano do documento enviado";
			this.DocumentosAnexoAnoTextBox.BaseText = "";
			this.DocumentosAnexoAnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.DocumentosAnexoAnoTextBox.Location = new System.Drawing.Point(8, 18);
			this.DocumentosAnexoAnoTextBox.Name = "DocumentosAnexoAnoTextBox";
			this.DocumentosAnexoAnoTextBox.RegexPattern = "^\\d+$";
			this.DocumentosAnexoAnoTextBox.Required = true;
			this.DocumentosAnexoAnoTextBox.Size = new System.Drawing.Size(46, 20);
			this.DocumentosAnexoAnoTextBox.TabIndex = 1;
			// 
			// DocumentosAnexoAnoLabel
			// 
			this.DocumentosAnexoAnoLabel.AutoSize = true;
			this.DocumentosAnexoAnoLabel.Location = new System.Drawing.Point(5, 2);
			this.DocumentosAnexoAnoLabel.Name = "DocumentosAnexoAnoLabel";
			this.DocumentosAnexoAnoLabel.Size = new System.Drawing.Size(26, 13);
			this.DocumentosAnexoAnoLabel.TabIndex = 0;
			this.DocumentosAnexoAnoLabel.Text = "Ano";
			// 
			// DocumentosAnexoNumeroPanel
			// 
			this.DocumentosAnexoNumeroPanel.AutoSize = true;
			this.DocumentosAnexoNumeroPanel.Controls.Add(this.DocumentosAnexoNumeroTextBox);
			this.DocumentosAnexoNumeroPanel.Controls.Add(this.DocumentosAnexoNumeroLabel);
			this.DocumentosAnexoNumeroPanel.Location = new System.Drawing.Point(737, 0);
			this.DocumentosAnexoNumeroPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DocumentosAnexoNumeroPanel.Name = "DocumentosAnexoNumeroPanel";
			this.DocumentosAnexoNumeroPanel.Size = new System.Drawing.Size(55, 41);
			this.DocumentosAnexoNumeroPanel.TabIndex = 4;
			// 
			// DocumentosAnexoNumeroTextBox
			// 
			this.DocumentosAnexoNumeroTextBox.AccessibleDescription = "Número do documento enviado";
			this.DocumentosAnexoNumeroTextBox.AccessibleName = "Número do documento enviado";
			this.DocumentosAnexoNumeroTextBox.BaseText = "";
			this.DocumentosAnexoNumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.DocumentosAnexoNumeroTextBox.Location = new System.Drawing.Point(6, 18);
			this.DocumentosAnexoNumeroTextBox.Name = "DocumentosAnexoNumeroTextBox";
			this.DocumentosAnexoNumeroTextBox.RegexPattern = "^\\d+$";
			this.DocumentosAnexoNumeroTextBox.Required = true;
			this.DocumentosAnexoNumeroTextBox.Size = new System.Drawing.Size(46, 20);
			this.DocumentosAnexoNumeroTextBox.TabIndex = 1;
			// 
			// DocumentosAnexoNumeroLabel
			// 
			this.DocumentosAnexoNumeroLabel.AutoSize = true;
			this.DocumentosAnexoNumeroLabel.Location = new System.Drawing.Point(3, 2);
			this.DocumentosAnexoNumeroLabel.Name = "DocumentosAnexoNumeroLabel";
			this.DocumentosAnexoNumeroLabel.Size = new System.Drawing.Size(44, 13);
			this.DocumentosAnexoNumeroLabel.TabIndex = 0;
			this.DocumentosAnexoNumeroLabel.Text = "Número";
			// 
			// DocumentosAnexoPanel
			// 
			this.DocumentosAnexoPanel.AutoSize = true;
			this.DocumentosAnexoPanel.Controls.Add(this.DocumentosComboBox);
			this.DocumentosAnexoPanel.Controls.Add(this.DocumentoAnexoLabel);
			this.DocumentosAnexoPanel.Location = new System.Drawing.Point(605, 0);
			this.DocumentosAnexoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DocumentosAnexoPanel.Name = "DocumentosAnexoPanel";
			this.DocumentosAnexoPanel.Size = new System.Drawing.Size(132, 42);
			this.DocumentosAnexoPanel.TabIndex = 3;
			// 
			// DocumentosComboBox
			// 
			this.DocumentosComboBox.AccessibleDescription = "Documento";
			this.DocumentosComboBox.AccessibleName = "Documento";
			this.DocumentosComboBox.DataSource = this.DocumentoListaSource;
			this.DocumentosComboBox.DisplayMember = "Texto";
			this.DocumentosComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DocumentosComboBox.DropDownWidth = 288;
			this.DocumentosComboBox.FormattingEnabled = true;
			this.DocumentosComboBox.Location = new System.Drawing.Point(3, 18);
			this.DocumentosComboBox.Name = "DocumentosComboBox";
			this.DocumentosComboBox.Size = new System.Drawing.Size(126, 21);
			this.DocumentosComboBox.TabIndex = 1;
			this.DocumentosComboBox.ValueMember = "Indice";
			// 
			// DocumentoListaSource
			// 
			this.DocumentoListaSource.AllowNew = false;
			this.DocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.Vinculo);
			// 
			// DocumentoAnexoLabel
			// 
			this.DocumentoAnexoLabel.AutoSize = true;
			this.DocumentoAnexoLabel.Location = new System.Drawing.Point(0, 2);
			this.DocumentoAnexoLabel.Name = "DocumentoAnexoLabel";
			this.DocumentoAnexoLabel.Size = new System.Drawing.Size(129, 13);
			this.DocumentoAnexoLabel.TabIndex = 0;
			this.DocumentoAnexoLabel.Text = "Documento a ser enviado";
			// 
			// DocumentosEnvioAnoPanel
			// 
			this.DocumentosEnvioAnoPanel.AutoSize = true;
			this.DocumentosEnvioAnoPanel.Controls.Add(this.DocumentosEnvioAnoTextBox);
			this.DocumentosEnvioAnoPanel.Controls.Add(this.DocumentosEnvioAnoLabel);
			this.DocumentosEnvioAnoPanel.Location = new System.Drawing.Point(548, 0);
			this.DocumentosEnvioAnoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DocumentosEnvioAnoPanel.Name = "DocumentosEnvioAnoPanel";
			this.DocumentosEnvioAnoPanel.Size = new System.Drawing.Size(57, 41);
			this.DocumentosEnvioAnoPanel.TabIndex = 2;
			// 
			// DocumentosEnvioAnoTextBox
			// 
			this.DocumentosEnvioAnoTextBox.AccessibleDescription = "Ano do documento de envio";
			this.DocumentosEnvioAnoTextBox.AccessibleName = "Ano do documento de envio";
			this.DocumentosEnvioAnoTextBox.BaseText = "";
			this.DocumentosEnvioAnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.DocumentosEnvioAnoTextBox.Location = new System.Drawing.Point(8, 18);
			this.DocumentosEnvioAnoTextBox.Name = "DocumentosEnvioAnoTextBox";
			this.DocumentosEnvioAnoTextBox.RegexPattern = "^\\d+$";
			this.DocumentosEnvioAnoTextBox.Required = true;
			this.DocumentosEnvioAnoTextBox.Size = new System.Drawing.Size(46, 20);
			this.DocumentosEnvioAnoTextBox.TabIndex = 1;
			// 
			// DocumentosEnvioAnoLabel
			// 
			this.DocumentosEnvioAnoLabel.AutoSize = true;
			this.DocumentosEnvioAnoLabel.Location = new System.Drawing.Point(5, 2);
			this.DocumentosEnvioAnoLabel.Name = "DocumentosEnvioAnoLabel";
			this.DocumentosEnvioAnoLabel.Size = new System.Drawing.Size(26, 13);
			this.DocumentosEnvioAnoLabel.TabIndex = 0;
			this.DocumentosEnvioAnoLabel.Text = "Ano";
			// 
			// DocumentosEnvioNumeroPanel
			// 
			this.DocumentosEnvioNumeroPanel.AutoSize = true;
			this.DocumentosEnvioNumeroPanel.Controls.Add(this.DocumentosEnvioNumeroTextBox);
			this.DocumentosEnvioNumeroPanel.Controls.Add(this.DocumentosEnvioNumeroLabel);
			this.DocumentosEnvioNumeroPanel.Location = new System.Drawing.Point(493, 0);
			this.DocumentosEnvioNumeroPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DocumentosEnvioNumeroPanel.Name = "DocumentosEnvioNumeroPanel";
			this.DocumentosEnvioNumeroPanel.Size = new System.Drawing.Size(55, 41);
			this.DocumentosEnvioNumeroPanel.TabIndex = 1;
			// 
			// DocumentosEnvioNumeroTextBox
			// 
			this.DocumentosEnvioNumeroTextBox.AccessibleDescription = "Número do documento de envio";
			this.DocumentosEnvioNumeroTextBox.AccessibleName = "Número do documento de envio";
			this.DocumentosEnvioNumeroTextBox.BaseText = "";
			this.DocumentosEnvioNumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.DocumentosEnvioNumeroTextBox.Location = new System.Drawing.Point(6, 18);
			this.DocumentosEnvioNumeroTextBox.Name = "DocumentosEnvioNumeroTextBox";
			this.DocumentosEnvioNumeroTextBox.RegexPattern = "^\\d+$";
			this.DocumentosEnvioNumeroTextBox.Required = true;
			this.DocumentosEnvioNumeroTextBox.Size = new System.Drawing.Size(46, 20);
			this.DocumentosEnvioNumeroTextBox.TabIndex = 1;
			// 
			// DocumentosEnvioNumeroLabel
			// 
			this.DocumentosEnvioNumeroLabel.AutoSize = true;
			this.DocumentosEnvioNumeroLabel.Location = new System.Drawing.Point(3, 2);
			this.DocumentosEnvioNumeroLabel.Name = "DocumentosEnvioNumeroLabel";
			this.DocumentosEnvioNumeroLabel.Size = new System.Drawing.Size(44, 13);
			this.DocumentosEnvioNumeroLabel.TabIndex = 0;
			this.DocumentosEnvioNumeroLabel.Text = "Número";
			// 
			// AcoesTool
			// 
			this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
			this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesSeparadorToolItem,
            this.AcoesParaTopoToolButton,
            this.AcoesParaCimaToolButton,
            this.AcoesParaBaixoToolButton,
            this.AcoesParaFimToolButton});
			this.AcoesTool.Location = new System.Drawing.Point(852, 3);
			this.AcoesTool.Name = "AcoesTool";
			this.AcoesTool.Size = new System.Drawing.Size(37, 427);
			this.AcoesTool.TabIndex = 1;
			this.AcoesTool.TabStop = true;
			// 
			// AcoesIncluirToolButton
			// 
			this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
			this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
			this.AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
			this.AcoesIncluirToolButton.Text = "Incluir";
			this.AcoesIncluirToolButton.Click += new System.EventHandler(this.AcoesIncluirToolButtonClick);
			// 
			// AcoesExcluirToolButton
			// 
			this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
			this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
			this.AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
			this.AcoesExcluirToolButton.Text = "Excluir";
			this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
			// 
			// AcoesSeparadorToolItem
			// 
			this.AcoesSeparadorToolItem.Name = "AcoesSeparadorToolItem";
			this.AcoesSeparadorToolItem.Size = new System.Drawing.Size(34, 6);
			// 
			// AcoesParaTopoToolButton
			// 
			this.AcoesParaTopoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesParaTopoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaTopo;
			this.AcoesParaTopoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AcoesParaTopoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesParaTopoToolButton.Name = "AcoesParaTopoToolButton";
			this.AcoesParaTopoToolButton.Size = new System.Drawing.Size(34, 36);
			this.AcoesParaTopoToolButton.Text = "Mover para o inicio";
			this.AcoesParaTopoToolButton.ToolTipText = "Mover para o inicio";
			this.AcoesParaTopoToolButton.Click += new System.EventHandler(this.AcoesParaTopoToolButtonClick);
			// 
			// AcoesParaCimaToolButton
			// 
			this.AcoesParaCimaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesParaCimaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaCima;
			this.AcoesParaCimaToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AcoesParaCimaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesParaCimaToolButton.Name = "AcoesParaCimaToolButton";
			this.AcoesParaCimaToolButton.Size = new System.Drawing.Size(34, 36);
			this.AcoesParaCimaToolButton.Text = "Mover para cima";
			this.AcoesParaCimaToolButton.ToolTipText = "Mover para cima";
			this.AcoesParaCimaToolButton.Click += new System.EventHandler(this.AcoesParaCimaToolButtonClick);
			// 
			// AcoesParaBaixoToolButton
			// 
			this.AcoesParaBaixoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesParaBaixoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaBaixo;
			this.AcoesParaBaixoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AcoesParaBaixoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesParaBaixoToolButton.Name = "AcoesParaBaixoToolButton";
			this.AcoesParaBaixoToolButton.Size = new System.Drawing.Size(34, 36);
			this.AcoesParaBaixoToolButton.Text = "Mover para baixo";
			this.AcoesParaBaixoToolButton.ToolTipText = "Mover para baixo";
			this.AcoesParaBaixoToolButton.Click += new System.EventHandler(this.AcoesParaBaixoToolButtonClick);
			// 
			// AcoesParaFimToolButton
			// 
			this.AcoesParaFimToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AcoesParaFimToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaFim;
			this.AcoesParaFimToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AcoesParaFimToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AcoesParaFimToolButton.Name = "AcoesParaFimToolButton";
			this.AcoesParaFimToolButton.Size = new System.Drawing.Size(34, 36);
			this.AcoesParaFimToolButton.Text = "Mover para o fim";
			this.AcoesParaFimToolButton.ToolTipText = "Mover para o fim";
			this.AcoesParaFimToolButton.Click += new System.EventHandler(this.AcoesParaFimToolButtonClick);
			// 
			// PesquisaFlowPanel
			// 
			this.PesquisaFlowPanel.AutoSize = true;
			this.PesquisaFlowPanel.Controls.Add(this.NumeroAnoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.AnoPanel);
			this.PesquisaFlowPanel.Controls.Add(this.DataPanel);
			this.PesquisaFlowPanel.Controls.Add(this.ObservacoesPanel);
			this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
			this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
			this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
			this.PesquisaFlowPanel.Size = new System.Drawing.Size(900, 41);
			this.PesquisaFlowPanel.TabIndex = 0;
			// 
			// NumeroAnoPanel
			// 
			this.NumeroAnoPanel.AutoSize = true;
			this.NumeroAnoPanel.Controls.Add(this.NumeroTextBox);
			this.NumeroAnoPanel.Controls.Add(this.NumeroLabel);
			this.NumeroAnoPanel.Location = new System.Drawing.Point(0, 0);
			this.NumeroAnoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.NumeroAnoPanel.Name = "NumeroAnoPanel";
			this.NumeroAnoPanel.Size = new System.Drawing.Size(55, 41);
			this.NumeroAnoPanel.TabIndex = 5;
			// 
			// NumeroTextBox
			// 
			this.NumeroTextBox.AccessibleDescription = "Número do lote";
			this.NumeroTextBox.AccessibleName = "Número do lote";
			this.NumeroTextBox.BaseText = "";
			this.NumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.NumeroTextBox.Location = new System.Drawing.Point(6, 18);
			this.NumeroTextBox.Name = "NumeroTextBox";
			this.NumeroTextBox.RegexPattern = "^\\d+$";
			this.NumeroTextBox.Required = false;
			this.NumeroTextBox.Size = new System.Drawing.Size(46, 20);
			this.NumeroTextBox.TabIndex = 1;
			// 
			// NumeroLabel
			// 
			this.NumeroLabel.AutoSize = true;
			this.NumeroLabel.Location = new System.Drawing.Point(3, 2);
			this.NumeroLabel.Name = "NumeroLabel";
			this.NumeroLabel.Size = new System.Drawing.Size(44, 13);
			this.NumeroLabel.TabIndex = 0;
			this.NumeroLabel.Text = "Número";
			// 
			// AnoPanel
			// 
			this.AnoPanel.AutoSize = true;
			this.AnoPanel.Controls.Add(this.AnoTextBox);
			this.AnoPanel.Controls.Add(this.AnoLabel);
			this.AnoPanel.Location = new System.Drawing.Point(55, 0);
			this.AnoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.AnoPanel.Name = "AnoPanel";
			this.AnoPanel.Size = new System.Drawing.Size(57, 41);
			this.AnoPanel.TabIndex = 6;
			// 
			// AnoTextBox
			// 
			this.AnoTextBox.AccessibleDescription = "Ano do lote";
			this.AnoTextBox.AccessibleName = "Ano do lote";
			this.AnoTextBox.BaseText = "";
			this.AnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.AnoTextBox.Location = new System.Drawing.Point(8, 18);
			this.AnoTextBox.Name = "AnoTextBox";
			this.AnoTextBox.RegexPattern = "^\\d+$";
			this.AnoTextBox.Required = false;
			this.AnoTextBox.Size = new System.Drawing.Size(46, 20);
			this.AnoTextBox.TabIndex = 1;
			// 
			// AnoLabel
			// 
			this.AnoLabel.AutoSize = true;
			this.AnoLabel.Location = new System.Drawing.Point(5, 2);
			this.AnoLabel.Name = "AnoLabel";
			this.AnoLabel.Size = new System.Drawing.Size(26, 13);
			this.AnoLabel.TabIndex = 0;
			this.AnoLabel.Text = "Ano";
			// 
			// DataPanel
			// 
			this.DataPanel.AutoSize = true;
			this.DataPanel.Controls.Add(this.DataLabel);
			this.DataPanel.Controls.Add(this.DataTextBox);
			this.DataPanel.Location = new System.Drawing.Point(112, 0);
			this.DataPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DataPanel.Name = "DataPanel";
			this.DataPanel.Size = new System.Drawing.Size(88, 41);
			this.DataPanel.TabIndex = 7;
			// 
			// DataLabel
			// 
			this.DataLabel.AutoSize = true;
			this.DataLabel.Location = new System.Drawing.Point(3, 2);
			this.DataLabel.Name = "DataLabel";
			this.DataLabel.Size = new System.Drawing.Size(30, 13);
			this.DataLabel.TabIndex = 0;
			this.DataLabel.Text = "Data";
			// 
			// DataTextBox
			// 
			this.DataTextBox.AccessibleDescription = "Data de emissão";
			this.DataTextBox.AccessibleName = "Data de emissão";
			this.DataTextBox.Location = new System.Drawing.Point(6, 18);
			this.DataTextBox.Mask = "99/99/9999";
			this.DataTextBox.Name = "DataTextBox";
			this.DataTextBox.Required = false;
			this.DataTextBox.Size = new System.Drawing.Size(79, 20);
			this.DataTextBox.TabIndex = 1;
			// 
			// ObservacoesPanel
			// 
			this.ObservacoesPanel.AutoSize = true;
			this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
			this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
			this.ObservacoesPanel.Location = new System.Drawing.Point(200, 0);
			this.ObservacoesPanel.Margin = new System.Windows.Forms.Padding(0);
			this.ObservacoesPanel.Name = "ObservacoesPanel";
			this.ObservacoesPanel.Size = new System.Drawing.Size(325, 41);
			this.ObservacoesPanel.TabIndex = 8;
			this.ObservacoesPanel.Visible = false;
			// 
			// ObservacoesLabel
			// 
			this.ObservacoesLabel.AutoSize = true;
			this.ObservacoesLabel.Location = new System.Drawing.Point(0, 3);
			this.ObservacoesLabel.Name = "ObservacoesLabel";
			this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
			this.ObservacoesLabel.TabIndex = 0;
			this.ObservacoesLabel.Text = "Observações";
			// 
			// ObservacoesTextBox
			// 
			this.ObservacoesTextBox.BaseText = "";
			this.ObservacoesTextBox.Location = new System.Drawing.Point(3, 18);
			this.ObservacoesTextBox.MaxLength = 2048;
			this.ObservacoesTextBox.Name = "ObservacoesTextBox";
			this.ObservacoesTextBox.Required = false;
			this.ObservacoesTextBox.Size = new System.Drawing.Size(319, 20);
			this.ObservacoesTextBox.TabIndex = 1;
			// 
			// BotoesPanel
			// 
			this.BotoesPanel.AutoScroll = true;
			this.BotoesPanel.AutoSize = true;
			this.BotoesPanel.Controls.Add(this.EmitirButton);
			this.BotoesPanel.Location = new System.Drawing.Point(525, 0);
			this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
			this.BotoesPanel.Name = "BotoesPanel";
			this.BotoesPanel.Size = new System.Drawing.Size(48, 40);
			this.BotoesPanel.TabIndex = 17;
			// 
			// EmitirButton
			// 
			this.EmitirButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVisualizar;
			this.EmitirButton.Location = new System.Drawing.Point(5, 3);
			this.EmitirButton.Name = "EmitirButton";
			this.EmitirButton.Size = new System.Drawing.Size(40, 34);
			this.EmitirButton.TabIndex = 0;
			this.EmitirButton.UseVisualStyleBackColor = true;
			this.EmitirButton.Click += new System.EventHandler(this.EmitirButtonClick);
			// 
			// TipoPanel
			// 
			this.TipoPanel.AutoSize = true;
			this.TipoPanel.Controls.Add(this.TipoLabel);
			this.TipoPanel.Controls.Add(this.TipoComboBox);
			this.TipoPanel.Location = new System.Drawing.Point(354, 0);
			this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
			this.TipoPanel.Name = "TipoPanel";
			this.TipoPanel.Size = new System.Drawing.Size(139, 39);
			this.TipoPanel.TabIndex = 9;
			this.TipoPanel.Visible = false;
			// 
			// TipoLabel
			// 
			this.TipoLabel.AutoSize = true;
			this.TipoLabel.Location = new System.Drawing.Point(0, 0);
			this.TipoLabel.Name = "TipoLabel";
			this.TipoLabel.Size = new System.Drawing.Size(28, 13);
			this.TipoLabel.TabIndex = 0;
			this.TipoLabel.Text = "Tipo";
			// 
			// TipoComboBox
			// 
			this.TipoComboBox.DataSource = this.TiposListaSource;
			this.TipoComboBox.DisplayMember = "Descricao";
			this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TipoComboBox.FormattingEnabled = true;
			this.TipoComboBox.Location = new System.Drawing.Point(3, 15);
			this.TipoComboBox.Name = "TipoComboBox";
			this.TipoComboBox.Size = new System.Drawing.Size(133, 21);
			this.TipoComboBox.TabIndex = 1;
			this.TipoComboBox.ValueMember = "Id";
			// 
			// DocumentosEnvioPanel
			// 
			this.DocumentosEnvioPanel.AutoSize = true;
			this.DocumentosEnvioPanel.Controls.Add(this.label1);
			this.DocumentosEnvioPanel.Controls.Add(this.DocumentosEnvioLabel);
			this.DocumentosEnvioPanel.Location = new System.Drawing.Point(222, 0);
			this.DocumentosEnvioPanel.Margin = new System.Windows.Forms.Padding(0);
			this.DocumentosEnvioPanel.Name = "DocumentosEnvioPanel";
			this.DocumentosEnvioPanel.Size = new System.Drawing.Size(132, 34);
			this.DocumentosEnvioPanel.TabIndex = 10;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(106, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Documento de envio";
			// 
			// DocumentosEnvioLabel
			// 
			this.DocumentosEnvioLabel.AutoSize = true;
			this.DocumentosEnvioLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DocumentosEnvioLabel.Location = new System.Drawing.Point(5, 21);
			this.DocumentosEnvioLabel.Name = "DocumentosEnvioLabel";
			this.DocumentosEnvioLabel.Size = new System.Drawing.Size(124, 13);
			this.DocumentosEnvioLabel.TabIndex = 0;
			this.DocumentosEnvioLabel.Text = "Documento de envio";
			// 
			// TiposListaSource
			// 
			this.TiposListaSource.AllowNew = false;
			this.TiposListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.SubTipoDocumentoModel);
			// 
			// LoteEnvioView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.ListaPanel);
			this.Controls.Add(this.PesquisaFlowPanel);
			this.MinimumSize = new System.Drawing.Size(900, 500);
			this.Name = "LoteEnvioView";
			this.Size = new System.Drawing.Size(900, 500);
			this.ListaPanel.ResumeLayout(false);
			this.DocumentosTabControl.ResumeLayout(false);
			this.DocumentosTabPage.ResumeLayout(false);
			this.DocumentosTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LoteEnvioViewSource)).EndInit();
			this.DocumentosFlowPanel1.ResumeLayout(false);
			this.DocumentosFlowPanel1.PerformLayout();
			this.DocumentosAnexoAnoPanel.ResumeLayout(false);
			this.DocumentosAnexoAnoPanel.PerformLayout();
			this.DocumentosAnexoNumeroPanel.ResumeLayout(false);
			this.DocumentosAnexoNumeroPanel.PerformLayout();
			this.DocumentosAnexoPanel.ResumeLayout(false);
			this.DocumentosAnexoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DocumentoListaSource)).EndInit();
			this.DocumentosEnvioAnoPanel.ResumeLayout(false);
			this.DocumentosEnvioAnoPanel.PerformLayout();
			this.DocumentosEnvioNumeroPanel.ResumeLayout(false);
			this.DocumentosEnvioNumeroPanel.PerformLayout();
			this.AcoesTool.ResumeLayout(false);
			this.AcoesTool.PerformLayout();
			this.PesquisaFlowPanel.ResumeLayout(false);
			this.PesquisaFlowPanel.PerformLayout();
			this.NumeroAnoPanel.ResumeLayout(false);
			this.NumeroAnoPanel.PerformLayout();
			this.AnoPanel.ResumeLayout(false);
			this.AnoPanel.PerformLayout();
			this.DataPanel.ResumeLayout(false);
			this.DataPanel.PerformLayout();
			this.ObservacoesPanel.ResumeLayout(false);
			this.ObservacoesPanel.PerformLayout();
			this.BotoesPanel.ResumeLayout(false);
			this.TipoPanel.ResumeLayout(false);
			this.TipoPanel.PerformLayout();
			this.DocumentosEnvioPanel.ResumeLayout(false);
			this.DocumentosEnvioPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
