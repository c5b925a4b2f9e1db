/*
 * Links the document the dialog was opened for with another one, which the user identifies by
 * number, an optional year and an optional subtype. One of the two Carregar overloads must run
 * first. It fixes which side of the link type is typed in, shows or hides the year and subtype
 * inputs, and wires the Vincular button to VincularPai or VincularFilho. Both search methods parse
 * the input through ObterNumeracao, reject a document that already has a link of this type, look
 * the document up, and pass the pair to Vincular, which saves one record in each direction. The
 * Gerar menu item instead opens a registration form prefilled from the current document and links
 * what it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Servicos;
using Extensions = Cydebex.Siscam.Dados.Extensions;

namespace Cydebex.Siscam.Desktop.Views
{
	public class VinculoUmParaUmView : BaseView
	{
		private TipoDocumentoVinculoModel _tipoDocumentoVinculo;
		/// <summary>
		/// Type of the document the user types in: the link type's Filho when opened through the
		/// first Carregar overload, its Pai when opened through the second.
		/// </summary>
		private TipoDocumentoModel _tipoDocumento;
		/// <summary>
		/// The document the dialog was opened for; it is always the Pai of the record exposed in
		/// DocumentoVinculado.
		/// </summary>
		private DocumentoModel _documento;
		private IContainer components;
		private FlowLayoutPanel VincularFlowPanel;
		private ContextMenuStrip VincularContextMenuStrip;
		private ToolStripMenuItem GerarMenuItem;
		private BindingSource TipoListaSource;
		private Panel NumeroPanel;
		private RegexMaskedTextBox NumeroTextBox;
		private Label NumeroLabel;
		private Panel AnoPanel;
		private RegexMaskedTextBox AnoTextBox;
		private Label AnoLabel;
		private Panel TipoPanel;
		private Label TipoLabel;
		private ComboBox TipoComboBox;
		private Panel BotaoPanel;
		private SplitButton VincularSplitButton;

		/// <summary>
		/// The other document of the link: either the one found from the typed numbering or the one
		/// created through Gerar.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DocumentoModel Documento { get; set; }

		/// <summary>
		/// One of the two records Vincular saves, always the one whose Pai is the document passed
		/// to Carregar and whose Filho is Documento.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DocumentoVinculoModel DocumentoVinculado { get; set; }

		public VinculoUmParaUmView(IServiceLocator serviceLocator)
			: base(serviceLocator)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Argument order selects the direction: here the typed document is of the Filho type and a
		/// click runs VincularPai. Each call adds one more Click handler, so each instance takes a
		/// single Carregar call.
		/// </summary>
		public void Carregar(TipoDocumentoVinculoModel tipoDocumentoVinculo, DocumentoModel documento)
		{
			base.Carregar();
			_tipoDocumentoVinculo = tipoDocumentoVinculo;
			_tipoDocumento = _tipoDocumentoVinculo.Dados.Filho;
			_documento = documento;
			AnoPanel.Visible = !_tipoDocumento.Flags.OmitirAno;
			TipoPanel.Visible = _tipoDocumento.Flags.TemSubTipo;
			// Emptying the size with AutoSize on lets the panel shrink to just the inputs left
			// visible.
			VincularFlowPanel.Size = Size.Empty;
			VincularFlowPanel.AutoSize = true;
			if (_tipoDocumento.Flags.TemSubTipo)
			{
				TipoListaSource.DataSource = SubTipoDocumentoModel.Listar(Session, _tipoDocumento);
			}
			VincularSplitButton.Click += VincularSplitButtonPaiClick;
		}
		/// <summary>
		/// Mirror of the overload above: the typed document is of the Pai type and a click runs
		/// VincularFilho.
		/// </summary>
		public void Carregar(DocumentoModel documento, TipoDocumentoVinculoModel tipoDocumentoVinculo)
		{
			base.Carregar();
			_tipoDocumentoVinculo = tipoDocumentoVinculo;
			_tipoDocumento = _tipoDocumentoVinculo.Dados.Pai;
			_documento = documento;
			AnoPanel.Visible = !_tipoDocumento.Flags.OmitirAno;
			TipoPanel.Visible = _tipoDocumento.Flags.TemSubTipo;
			VincularFlowPanel.Size = Size.Empty;
			VincularFlowPanel.AutoSize = true;
			if (_tipoDocumento.Flags.TemSubTipo)
			{
				TipoListaSource.DataSource = SubTipoDocumentoModel.Listar(Session, _tipoDocumento);
			}
			VincularSplitButton.Click += VincularSplitButtonFilhoClick;
		}
		[TransacaoAspect]
		protected virtual Boolean VincularPai()
		{
			Int32 numero;
			Char? complemento;
			Int32 ano;
			ObterNumeracao(out numero, out ano, out complemento);

			// Looks for an existing link of this type whose Filho already has the typed numbering;
			// the year and subtype filters are added only when the type uses them. SingleOrDefault
			// throws if more than one link matches.
			var documentosVinculados = Consultar<DocumentoVinculoModel>()
				.Where(w => w.TipoDocumentoVinculo == _tipoDocumentoVinculo)
				.Where(w => w.Filho.Numero == numero && w.Filho.Complemento == complemento && w.Filho.TipoDocumento == _tipoDocumento);
			if (!_tipoDocumento.Flags.OmitirAno)
			{
				documentosVinculados = documentosVinculados.Where(w => w.Filho.Ano == ano);
			}
			if (_tipoDocumento.Flags.TemSubTipo)
			{
				var tipo = TipoListaSource.Current as SubTipoDocumentoModel;
				if (tipo == null) throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, TipoComboBox);
				documentosVinculados = documentosVinculados.Where(w => w.Filho.SubTipo == tipo);
			}
			if (documentosVinculados.SingleOrDefault() != null)
			{
				throw new ValidacaoExcecao(_tipoDocumentoVinculo.Dados.Filho.Descricao + " já vinculado(a) a outro(a) " + _tipoDocumentoVinculo.Dados.Pai.Descricao, NumeroTextBox);
			}

			// The same filters are applied to the documents themselves, and at most one may match.
			var documentos = Consultar<DocumentoModel>()
				.Where(w => w.Numero == numero && w.Complemento == complemento && w.TipoDocumento == _tipoDocumento);
			if (!_tipoDocumento.Flags.OmitirAno)
			{
				documentos = documentos.Where(w => w.Ano == ano);
			}
			if (_tipoDocumento.Flags.TemSubTipo)
			{
				var tipo = TipoListaSource.Current as SubTipoDocumentoModel;
				if (tipo == null) throw new ValidacaoExcecao("Informe um TIPO", TipoComboBox);
				documentos = documentos.Where(w => w.SubTipo == tipo);
			}
			Documento = documentos.SingleOrDefault();
			if (Documento == null)
			{
				throw new ValidacaoExcecao(_tipoDocumentoVinculo.Dados.Filho.Descricao + " não encontrado(a)!", NumeroTextBox);
			}

			var documentoService = ServiceLocator.Get<DocumentoService>();
			var repositorioPermissao = ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>();
			// A document the user may not access gives the same not-found message as a missing
			// one.
			if (Documento != null && !documentoService.TemPermissaoAcesso(repositorioPermissao, Documento, Usuario))
			{
				throw new ValidacaoExcecao(_tipoDocumentoVinculo.Dados.Filho.Descricao + " não encontrado(a)!", NumeroTextBox);
			}

			// The dialog's document is the Pai and the found one the Filho; Vincular exposes the
			// first saved record.
			Vincular(_documento, Documento);
			return false;
		}
		private void VincularSplitButtonPaiClick(Object sender, EventArgs eventArgs)
		{
			if (!VincularPai()) return;
			Sair(true);
		}
		[TransacaoAspect]
		protected virtual Boolean VincularFilho()
		{
			Int32 numero;
			Char? complemento;
			Int32 ano;
			ObterNumeracao(out numero, out ano, out complemento);

			// Projects the Pai of each link of this type, so a document already acting as Pai in
			// such a link is rejected.
			var documentosVinculados = Consultar<DocumentoVinculoModel>()
				.Where(w => w.TipoDocumentoVinculo == _tipoDocumentoVinculo)
				.Select(jqo => jqo.Pai)
				.Where(w => w.Numero == numero && w.Complemento == complemento && w.TipoDocumento == _tipoDocumento);
			if (!_tipoDocumento.Flags.OmitirAno)
			{
				documentosVinculados = documentosVinculados.Where(w => w.Ano == ano);
			}
			if (_tipoDocumento.Flags.TemSubTipo)
			{
				var tipo = TipoListaSource.Current as SubTipoDocumentoModel;
				if (tipo == null) throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, TipoComboBox);
				documentosVinculados = documentosVinculados.Where(w => w.SubTipo == tipo);
			}
			if (documentosVinculados.SingleOrDefault() != null)
			{
				throw new ValidacaoExcecao(_tipoDocumentoVinculo.Dados.Pai.Descricao + " já vinculado(a) a outro(a) " + _tipoDocumentoVinculo.Dados.Filho.Descricao, NumeroTextBox);
			}
			var documentos = Consultar<DocumentoModel>()
				.Where(w => w.Numero == numero && w.Complemento == complemento && w.TipoDocumento == _tipoDocumento);
			if (!_tipoDocumento.Flags.OmitirAno)
			{
				documentos = documentos.Where(w => w.Ano == ano);
			}
			if (_tipoDocumento.Flags.TemSubTipo)
			{
				var tipo = TipoListaSource.Current as SubTipoDocumentoModel;
				if (tipo == null) throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, TipoComboBox);
				documentos = documentos.Where(w => w.SubTipo == tipo);
			}
			Documento = documentos.SingleOrDefault();
			if (Documento == null)
			{
				throw new ValidacaoExcecao(_tipoDocumentoVinculo.Dados.Pai.Descricao + " não encontrado(a)!", NumeroTextBox);
			}
			var documentoService = ServiceLocator.Get<DocumentoService>();
			var repositorioPermissao = ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>();
			if (!documentoService.TemPermissaoAcesso(repositorioPermissao, Documento, Usuario))
			{
				throw new ValidacaoExcecao(_tipoDocumentoVinculo.Dados.Pai.Descricao + " não encontrado(a)!", NumeroTextBox);
			}

			// The found document is the Pai and the dialog's document the Filho. With ehPai false,
			// DocumentoVinculado gets the reverse record, so its Pai is still the dialog's
			// document.
			Vincular(Documento, _documento, false);
			return false;
		}
		private void VincularSplitButtonFilhoClick(Object sender, EventArgs eventArgs)
		{
			if (!VincularFilho()) return;
			Sair(true);
		}
		/// <summary>
		/// Splits the typed text into a number and an optional trailing letter: "45" gives 45 and
		/// null, "123A" gives 123 and 'A'. The else branch relies on the field's pattern of digits
		/// plus at most one A, upper-cased by the text box. The year is 0 when the type omits it,
		/// and the queries then skip the year filter.
		/// </summary>
		private void ObterNumeracao(out Int32 numero, out Int32 ano, out Char? complemento)
		{
			var numeracao = NumeroTextBox.Text;
			if (System.Text.RegularExpressions.Regex.IsMatch(numeracao, @"^\d+$"))
			{
				numero = Int32.Parse(numeracao);
				complemento = null;
			}
			else
			{
				complemento = numeracao[numeracao.Length - 1];
				numero = Int32.Parse(numeracao.Substring(0, numeracao.Length - 1));
			}

			ano = _tipoDocumento.Flags.OmitirAno ? 0 : AnoTextBox.ToInt32();
		}
		/// <summary>
		/// Saves the link twice, pai to filho and filho to pai, both simple and of the same link
		/// type, so it can be found from either document. ehPai picks which of the two becomes
		/// DocumentoVinculado.
		/// </summary>
		private void Vincular(DocumentoModel pai, DocumentoModel filho, Boolean ehPai = true)
		{
			var vinculo = new DocumentoVinculoModel
			{
				Tipo = DocumentoVinculoModel.TipoVinculo.Simples,
				Pai = pai,
				Filho = filho,
				TipoDocumentoVinculo = _tipoDocumentoVinculo
			};
			if (ehPai) DocumentoVinculado = vinculo;
			Session.Save(vinculo);

			vinculo = new DocumentoVinculoModel
			{
				Tipo = DocumentoVinculoModel.TipoVinculo.Simples,
				Pai = filho,
				Filho = pai,
				TipoDocumentoVinculo = _tipoDocumentoVinculo
			};
			if (!ehPai) DocumentoVinculado = vinculo;
			Session.Save(vinculo);
		}
		/// <summary>
		/// Shrinks the host form to fit the control and makes Vincular its accept button. The
		/// cancel button is set to a button that is never added to any form and whose click closes
		/// the parent form.
		/// </summary>
		private void VinculoUmParaUmControlLoad(Object sender, EventArgs e)
		{
			ParentForm.Size = Size.Empty;
			var apagarButton = new Button();
			apagarButton.Click += (o, args) => ParentForm.Close();
			ParentForm.CancelButton = apagarButton;
			ParentForm.AcceptButton = VincularSplitButton;
		}
		/// <summary>
		/// Links the dialog's document as Pai with the Documento produced by Gerar.
		/// </summary>
		[TransacaoAspect]
		protected virtual Boolean GerarDocumento()
		{
			Vincular(_documento, Documento);
			return false;
		}
		[ExcecaoAspect]
		protected virtual void GerarMenuItemClick(Object sender, EventArgs e)
		{
			// The new form works in its own session, so every entity placed in the new document is
			// taken through that session with Extensions.Get. The refresh reloads the dialog's
			// document in this view's session before its fields are copied.
			var frm = ObterNovoForm<CadastrarView>(TipoModulo.DocumentosCadastro, _tipoDocumento.Descricao + " - Cadastro");
			var session = frm.Controle.Session;
			Session.Refresh(_documento);
			var documento = new DocumentoModel
			{
				TipoDocumento = Extensions.Get<TipoDocumentoModel>(session, _tipoDocumento),
				Assunto = _documento.Assunto,
				Observacoes = _documento.Observacoes
			};
			// Authors are copied in enumeration order and renumbered from 0; for example, three
			// authors get Ordem 0, 1 and 2.
			var ordem = 0;
			foreach (var documentoAutor in _documento.Autores)
			{
				var autor = new DocumentoAutorModel
				{
					Documento = documento,
					Autor = Extensions.Get<AutorModel>(session, documentoAutor.Autor),
					UsarApelido = documentoAutor.UsarApelido,
					Ordem = ordem++
				};
				documento.Autores.Add(autor);
			}
			// The number and year typed in the dialog prefill the new document; blank fields leave
			// them unset.
			if (!NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
			{
				documento.Numerar(NumeroTextBox.Text);
			}
			if (!AnoTextBox.IsNullOrEmptyOrWhiteSpace())
			{
				documento.Ano = AnoTextBox.ToInt32();
			}
			// Processo is carried over only for types flagged TemProcesso.
			if (documento.TipoDocumento.Flags.TemProcesso)
			{
				documento.Processo = _documento.Processo;
			}
			frm.Controle.Carregar(documento, Extensions.Get<DocumentoModel>(session, _documento));
			// This dialog is hidden while the registration form is open.
			frm.Shown += (o, args) => ParentForm.Hide();
			// On OK the created document is fetched into this view's session before linking; any
			// other result skips the link and reaches Sair(false).
			if (frm.ShowDialog(ParentForm.Owner) == DialogResult.OK)
			{
				Documento = Extensions.Get<DocumentoModel>(Session, frm.Controle.Documento);
				if (!GerarDocumento()) return;
			}
			Sair(false);
		}
		protected override void Dispose(Boolean disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. Número accepts digits with at most one trailing A, upper-cased, which
		/// ObterNumeracao depends on. The year and subtype panels start hidden until Carregar
		/// decides their visibility.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.VincularContextMenuStrip = new ContextMenuStrip(this.components);
			this.GerarMenuItem = new ToolStripMenuItem();
			this.TipoListaSource = new BindingSource(this.components);
			this.VincularFlowPanel = new FlowLayoutPanel();
			this.NumeroPanel = new Panel();
			this.NumeroTextBox = new RegexMaskedTextBox();
			this.NumeroLabel = new Label();
			this.AnoPanel = new Panel();
			this.AnoTextBox = new RegexMaskedTextBox();
			this.AnoLabel = new Label();
			this.TipoPanel = new Panel();
			this.TipoLabel = new Label();
			this.TipoComboBox = new ComboBox();
			this.BotaoPanel = new Panel();
			this.VincularSplitButton = new SplitButton();
			this.VincularContextMenuStrip.SuspendLayout();
			((ISupportInitialize)this.TipoListaSource).BeginInit();
			this.VincularFlowPanel.SuspendLayout();
			this.NumeroPanel.SuspendLayout();
			this.AnoPanel.SuspendLayout();
			this.TipoPanel.SuspendLayout();
			this.BotaoPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// VincularContextMenuStrip
			// 
			this.VincularContextMenuStrip.Items.AddRange(new ToolStripItem[] { this.GerarMenuItem });
			this.VincularContextMenuStrip.Name = "contextMenuStrip1";
			this.VincularContextMenuStrip.Size = new Size(103, 26);
			// 
			// GerarMenuItem
			// 
			this.GerarMenuItem.Name = "GerarMenuItem";
			this.GerarMenuItem.Size = new Size(102, 22);
			this.GerarMenuItem.Text = "&Gerar";
			this.GerarMenuItem.Click += this.GerarMenuItemClick;
			// 
			// TipoListaSource
			// 
			this.TipoListaSource.AllowNew = false;
			this.TipoListaSource.DataSource = typeof(SubTipoDocumentoModel);
			// 
			// VincularFlowPanel
			// 
			this.VincularFlowPanel.Controls.Add(this.NumeroPanel);
			this.VincularFlowPanel.Controls.Add(this.AnoPanel);
			this.VincularFlowPanel.Controls.Add(this.TipoPanel);
			this.VincularFlowPanel.Controls.Add(this.BotaoPanel);
			this.VincularFlowPanel.Location = new Point(0, 0);
			this.VincularFlowPanel.Name = "VincularFlowPanel";
			this.VincularFlowPanel.Size = new Size(420, 42);
			this.VincularFlowPanel.TabIndex = 0;
			this.VincularFlowPanel.WrapContents = false;
			// 
			// NumeroPanel
			// 
			this.NumeroPanel.AutoSize = true;
			this.NumeroPanel.Controls.Add(this.NumeroTextBox);
			this.NumeroPanel.Controls.Add(this.NumeroLabel);
			this.NumeroPanel.Location = new Point(0, 0);
			this.NumeroPanel.Margin = new Padding(0);
			this.NumeroPanel.Name = "NumeroPanel";
			this.NumeroPanel.Size = new Size(55, 41);
			this.NumeroPanel.TabIndex = 0;
			// 
			// NumeroTextBox
			// 
			this.NumeroTextBox.AccessibleName = "Número";
			this.NumeroTextBox.CharacterCasing = CharacterCasing.Upper;
			this.NumeroTextBox.Location = new Point(6, 18);
			this.NumeroTextBox.MaxLength = 8;
			this.NumeroTextBox.Name = "NumeroTextBox";
			this.NumeroTextBox.RegexPattern = @"^\d+[aA]{0,1}$";
			this.NumeroTextBox.Required = true;
			this.NumeroTextBox.Size = new Size(46, 20);
			this.NumeroTextBox.TabIndex = 1;
			// 
			// NumeroLabel
			// 
			this.NumeroLabel.AutoSize = true;
			this.NumeroLabel.Location = new Point(3, 2);
			this.NumeroLabel.Name = "NumeroLabel";
			this.NumeroLabel.Size = new Size(44, 13);
			this.NumeroLabel.TabIndex = 0;
			this.NumeroLabel.Text = "Número";
			// 
			// AnoPanel
			// 
			this.AnoPanel.AutoSize = true;
			this.AnoPanel.Controls.Add(this.AnoTextBox);
			this.AnoPanel.Controls.Add(this.AnoLabel);
			this.AnoPanel.Location = new Point(55, 0);
			this.AnoPanel.Margin = new Padding(0);
			this.AnoPanel.Name = "AnoPanel";
			this.AnoPanel.Size = new Size(57, 41);
			this.AnoPanel.TabIndex = 1;
			this.AnoPanel.Visible = false;
			// 
			// AnoTextBox
			// 
			this.AnoTextBox.AccessibleName = "Ano";
			this.AnoTextBox.CharacterCasing = CharacterCasing.Upper;
			this.AnoTextBox.Location = new Point(8, 18);
			this.AnoTextBox.MaxLength = 8;
			this.AnoTextBox.Name = "AnoTextBox";
			this.AnoTextBox.RegexPattern = @"^\d+$";
			this.AnoTextBox.Required = true;
			this.AnoTextBox.Size = new Size(46, 20);
			this.AnoTextBox.TabIndex = 1;
			// 
			// AnoLabel
			// 
			this.AnoLabel.AutoSize = true;
			this.AnoLabel.Location = new Point(5, 2);
			this.AnoLabel.Name = "AnoLabel";
			this.AnoLabel.Size = new Size(26, 13);
			this.AnoLabel.TabIndex = 0;
			this.AnoLabel.Text = "Ano";
			// 
			// TipoPanel
			// 
			this.TipoPanel.AutoSize = true;
			this.TipoPanel.Controls.Add(this.TipoLabel);
			this.TipoPanel.Controls.Add(this.TipoComboBox);
			this.TipoPanel.Location = new Point(112, 0);
			this.TipoPanel.Margin = new Padding(0);
			this.TipoPanel.Name = "TipoPanel";
			this.TipoPanel.Size = new Size(205, 42);
			this.TipoPanel.TabIndex = 2;
			this.TipoPanel.Visible = false;
			// 
			// TipoLabel
			// 
			this.TipoLabel.AutoSize = true;
			this.TipoLabel.Location = new Point(3, 2);
			this.TipoLabel.Name = "TipoLabel";
			this.TipoLabel.Size = new Size(28, 13);
			this.TipoLabel.TabIndex = 0;
			this.TipoLabel.Text = "Tipo";
			// 
			// TipoComboBox
			// 
			this.TipoComboBox.AccessibleName = "Tipo";
			this.TipoComboBox.DataSource = this.TipoListaSource;
			this.TipoComboBox.DisplayMember = "Descricao";
			this.TipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.TipoComboBox.FormattingEnabled = true;
			this.TipoComboBox.Location = new Point(6, 18);
			this.TipoComboBox.Name = "TipoComboBox";
			this.TipoComboBox.Size = new Size(196, 21);
			this.TipoComboBox.TabIndex = 1;
			this.TipoComboBox.ValueMember = "Id";
			// 
			// BotaoPanel
			// 
			this.BotaoPanel.AutoSize = true;
			this.BotaoPanel.Controls.Add(this.VincularSplitButton);
			this.BotaoPanel.Location = new Point(317, 0);
			this.BotaoPanel.Margin = new Padding(0);
			this.BotaoPanel.Name = "BotaoPanel";
			this.BotaoPanel.Size = new Size(103, 42);
			this.BotaoPanel.TabIndex = 3;
			// 
			// VincularSplitButton
			// 
			this.VincularSplitButton.AutoSize = true;
			this.VincularSplitButton.ContextMenuStrip = this.VincularContextMenuStrip;
			this.VincularSplitButton.Location = new Point(3, 16);
			this.VincularSplitButton.Name = "VincularSplitButton";
			this.VincularSplitButton.Size = new Size(97, 23);
			this.VincularSplitButton.TabIndex = 0;
			this.VincularSplitButton.Text = "&Vincular";
			this.VincularSplitButton.UseVisualStyleBackColor = true;
			// 
			// VinculoUmParaUmView
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.VincularFlowPanel);
			this.FixedSize = true;
			this.Name = "VinculoUmParaUmView";
			this.Size = new Size(423, 45);
			this.Load += this.VinculoUmParaUmControlLoad;
			this.VincularContextMenuStrip.ResumeLayout(false);
			((ISupportInitialize)this.TipoListaSource).EndInit();
			this.VincularFlowPanel.ResumeLayout(false);
			this.VincularFlowPanel.PerformLayout();
			this.NumeroPanel.ResumeLayout(false);
			this.NumeroPanel.PerformLayout();
			this.AnoPanel.ResumeLayout(false);
			this.AnoPanel.PerformLayout();
			this.TipoPanel.ResumeLayout(false);
			this.TipoPanel.PerformLayout();
			this.BotaoPanel.ResumeLayout(false);
			this.BotaoPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
