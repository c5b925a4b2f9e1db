/*
 * Extends the generic document registration screen into a form for procurement records. It adds
 * drop-downs for sub-modality, procurement type and supply type, boxes for the opening date and
 * time and the estimated value, and it turns the inherited authors tab into a participants grid.
 * One of the two Carregar overloads prepares either a new record or an existing one and routes the
 * OK button to the matching handler. Preencher copies the controls into the LicitacaoModel that is
 * held both as Licitacao and as the base Documento, and Incluir and Alterar call it before handing
 * the model to LicitacaoService. Participant edits stay in the model's Participantes collection,
 * marked by Acao, and ListarLicitacaoParticipantes rebuilds the grid from that collection after
 * every change.
 */
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Views.Documentos;

namespace Cydebex.Siscam.Desktop.Views.Licitacoes
{
	/// <summary>
	/// Reuses the base screen's controls (TipoPanel, CadastroFlowPanel, AutoresTabPage,
	/// AutoresListaGridView, AutoriaViewSource and others) and relabels or removes some of them at
	/// runtime instead of building a separate layout.
	/// </summary>
	internal class CadastrarView : Cydebex.Siscam.Desktop.Views.Documentos.CadastrarView
	{
		#region Fields

		/// <summary>
		/// Each of the three lookup groups (procurement type, supply type, sub-modality) is a panel
		/// holding a label, a drop-down bound through its own BindingSource to TipoModel items, and
		/// a "..." button that reloads that list through ObterTipos.
		/// </summary>
		protected System.Windows.Forms.Panel TipoLicitacaoPanel;

		protected System.Windows.Forms.Button CadastrarTipoLicitacaoButton;

		protected System.Windows.Forms.Label TipoLicitacaoLabel;

		protected System.Windows.Forms.ComboBox TipoLicitacaoComboBox;

		protected System.Windows.Forms.BindingSource TipoLicitacaoListaSource;

		protected System.Windows.Forms.Panel FornecimentoLicitacaoPanel;

		protected System.Windows.Forms.Button CadastrarFornecimentoLicitacaoButton;

		protected System.Windows.Forms.Label FornecimentoLicitacaoLabel;

		protected System.Windows.Forms.ComboBox FornecimentoLicitacaoComboBox;

		protected System.Windows.Forms.BindingSource FornecimentoLicitacaoListaSource;

		protected System.Windows.Forms.Panel SubModalidadePanel;

		protected System.Windows.Forms.Button CadastrarSubModalidadeButton;

		protected System.Windows.Forms.Label SubModalidadeLabel;

		protected System.Windows.Forms.ComboBox SubModalidadeComboBox;

		protected System.Windows.Forms.BindingSource SubModalidadeListaSource;

        /// <summary>
        /// Estimated value; an empty box is saved as null rather than zero (see Preencher).
        /// </summary>
        protected Panel ValorEstimadoPanel;
        protected CurrencyTextBox ValorEstimadoTextBox;
        protected Label ValorEstimadoLabel;

        /// <summary>
        /// The opening date and time are typed into two separate masked boxes and stored in two
        /// separate model properties, DataAbertura and HoraAbertura.
        /// </summary>
        protected Panel DataHoraAberturaPanel;
        protected MaskedTextBoxEx HoraAberturaTextBox;
        protected Label DataHoraAberturaLabel;
        protected DateTextBox DataAberturaTextBox;

        /// <summary>
        /// Extra participant grid columns, appended after the inherited ones and bound by
        /// DataPropertyName to LicitacaoParticipanteViewModel properties.
        /// </summary>
        protected System.Windows.Forms.DataGridViewTextBoxColumn participanteObservacoesDataGridViewTextBoxColumn;

        protected System.Windows.Forms.DataGridViewTextBoxColumn participanteValorTotalDataGridViewTextBoxColumn;

        protected System.Windows.Forms.DataGridViewTextBoxColumn participantePontuacaoTotalDataViewTextBoxColumn;

        protected System.Windows.Forms.DataGridViewCheckBoxColumn participanteDataViewCheckBoxColumn;

        protected System.Windows.Forms.DataGridViewCheckBoxColumn convidadoDataViewCheckBoxColumn;

        protected DataGridViewCheckBoxColumn vencedorDataViewCheckBoxColumn;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds and places the extra controls first, so that the event wiring below has non-null
        /// buttons to attach to. The lookup lists themselves are not loaded here; Inicializar loads
        /// them.
        /// </summary>
        public CadastrarView(IServiceLocator serviceLocator) : base(serviceLocator)
		{
            InitializeComponents();

			CadastrarSubModalidadeButton.Click += new System.EventHandler(SubModalidadeButtonClick);
			CadastrarTipoLicitacaoButton.Click += new System.EventHandler(TipoLicitacaoButtonClick);
			CadastrarFornecimentoLicitacaoButton.Click += new System.EventHandler(FornecimentoLicitacaoButtonClick);

            // ValueMember being Id is what lets Carregar select the stored supply type by
            // assigning its Id to SelectedValue.
            this.FornecimentoLicitacaoComboBox.DisplayMember = "Descricao";
            this.FornecimentoLicitacaoComboBox.ValueMember = "Id";
        }

        #endregion

        #region Properties

        /// <summary>
        /// The record being edited. It always points at the same LicitacaoModel as the inherited
        /// Documento: Carregar and Limpar assign both together, and Preencher re-reads it from
        /// Documento. If only one of them were replaced, saves and the participant grid would work
        /// on different objects.
        /// </summary>
        public LicitacaoModel Licitacao { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Prepares the screen for a new record of the given document type. The three arguments are
        /// kept in fields that later steps read; for example, Limpar rebuilds the record with
        /// _tipoDocumento. A fresh LicitacaoModel is assigned before Inicializar because
        /// Inicializar ends by listing its Participantes. The publish flag starts from the user's
        /// configuration. The OK button is enabled only when the user's permission for the
        /// procurement maintenance module and this document type allows inclusion.
        /// </summary>
        public override void Carregar(TipoDocumentoModel tipoDocumento, bool finalizar, bool memoria = false)
		{
            this._tipoDocumento = tipoDocumento;
            this._memoria = memoria;
            this._finalizar = finalizar;

            this.Documento = this.Licitacao = new LicitacaoModel()
            {
                TipoDocumento = this._tipoDocumento
            };

            this.Inicializar();

            this.Documento.Publicar = this.UsuarioConfiguracao.PublicarCadastros;

            this.OkButton.Enabled = this.Permissao.ObterPermissao(TipoModulo.LicitacoesLista, this._tipoDocumento).Incluir;

            // Classifications are bound only for document types whose flags say they have them;
            // otherwise ClassificacoesListaSource is not touched here.
            if (this._tipoDocumento.Flags.TemClassificacoes)
            {
                this.ClassificacoesListaSource.DataSource = this._classificacoesLista;
            }

            // With memoria the click goes to IncluirAlterarMemoriaClick and the caption is left as
            // is. Otherwise the caption reads Salvar when finalizar is set, or Cadastrar with
            // Fechar on the cancel button when it is not, and both cases go to IncluirClick.
            // Handlers are attached with +=, so each call to this overload adds another
            // subscription.
            if (memoria)
            {
                this.OkButton.Click += new System.EventHandler(this.IncluirAlterarMemoriaClick);
            }
            else
            {
                if (finalizar)
                {
                    this.OkButton.Text = "&Salvar";
                }
                else
                {
                    this.OkButton.Text = "&Cadastrar";
                    this.CancelarButton.Text = "&Fechar";
                }
                this.OkButton.Click += new System.EventHandler(this.IncluirClick);
            }
        }

        /// <summary>
        /// Opens an existing record. In memoria mode the passed object itself is edited and must
        /// already be a LicitacaoModel. Otherwise the record is reloaded by Id through the
        /// NHibernate session, so the edits apply to the session's persistent instance and not to
        /// the argument. Licitacao is set in both cases before base.Carregar runs.
        /// </summary>
        public override void Carregar(DocumentoModel documento, Permissao permissao = null, bool memoria = false)
		{
            if (memoria)
            {
                this.Licitacao = documento as LicitacaoModel;
            }
            else
            {
                this.Licitacao = this.Session.Get<LicitacaoModel>(documento.Id);
            }
            // A null here means either that the cast failed because the document is of another
            // type, or that Session.Get found no row with that Id. Both cases are reported with
            // the same message.
            if (this.Licitacao == null)
            {
                throw new Exception("Tipo de Licitação inválido!");
            }

			base.Carregar(documento, permissao, memoria);

			// The lookups are selected after base.Carregar and by Id, which relies on each combo's
			// ValueMember being Id. A null reference skips the assignment and leaves the combo on
			// whatever item it already shows.
			if (this.Licitacao.SubModalidade != null)
			{
				this.SubModalidadeComboBox.SelectedValue = this.Licitacao.SubModalidade.Id;
			}
			if (this.Licitacao.LicitacaoTipo != null)
			{
				this.TipoLicitacaoComboBox.SelectedValue = this.Licitacao.LicitacaoTipo.Id;
			}
			if (this.Licitacao.TipoFornecimento != null)
			{
				this.FornecimentoLicitacaoComboBox.SelectedValue = this.Licitacao.TipoFornecimento.Id;
			}

            this.DataAberturaTextBox.Date = this.Licitacao.DataAbertura;
            // HH is the 24-hour hour, so a stored 14:30 shows as 14:30 and fits the 99:99 mask.
            // Only the time part of HoraAbertura is displayed.
            this.HoraAberturaTextBox.Text = this.Licitacao.HoraAbertura.ToString("HH:mm");
            // A null estimated value leaves the box untouched. Otherwise both the text, formatted
            // with C in the current culture's currency format, and the numeric Decimal value are
            // set on the control.
            if (this.Licitacao.ValorEstimado.HasValue)
            {
                this.ValorEstimadoTextBox.Text = this.Licitacao.ValorEstimado.Value.ToString("C");
                this.ValorEstimadoTextBox.Decimal = this.Licitacao.ValorEstimado.Value;
            }

            this.ListarLicitacaoParticipantes();
		}

		#endregion

		#region Event Methods

		/// <summary>
		/// Inserts a new record; the aspect wraps it in the transaction. Preencher may throw
		/// ValidacaoExcecao before anything is saved. A duplicate process number or a duplicate
		/// document number raised by LicitacaoService is turned into a ValidacaoExcecao tied to the
		/// matching text box, so the message points at the field to correct. The internal protocol
		/// is updated only after Salvar returns, because an exception from the save leaves the
		/// lambda before that step.
		/// </summary>
		[TransacaoAspect]
		protected override bool Incluir()
		{
			return new Func<bool>(() =>
			{
				this.Preencher();

                try
				{
					this.ServiceLocator.Get<LicitacaoService>().Salvar(this.Licitacao);
				}
				catch (ProcessoExistenteException)
				{
					throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outra licitação!", this.ProcessoNumeroTextBox);
				}
				catch (DocumentoExistenteException)
				{
					throw new ValidacaoExcecao("NÚMERO em uso por outra licitação!", this.NumeroTextBox);
				}

                // When a protocol is attached, saving the new record archives it: the protocol is
                // linked to the record and stamped with the current user and time as its receipt.
                // Date and time come from a single DateTime.Now reading, so they cannot straddle
                // midnight. The time is placed on the SqlDateTime minimum date, the same
                // convention Preencher uses for HoraAbertura; at 09:05:30, HoraRecebimento gets
                // that minimum date plus 09:05:30.
                if (this._protocoloInterno != null)
                {
                    DateTime agora = DateTime.Now;

                    this._protocoloInterno.Status = StatusProcotoloInterno.Recebido;
                    this._protocoloInterno.Documento = this.Licitacao;
                    this._protocoloInterno.DataRecebimento = agora.Date;
                    this._protocoloInterno.HoraRecebimento = System.Data.SqlTypes.SqlDateTime.MinValue.Value.Add(agora.TimeOfDay);
                    this._protocoloInterno.UsuarioRecebimento = this.Usuario;

                    this.Salvar(this._protocoloInterno);
                }

				return false;
			})();
		}

		/// <summary>
		/// Uses the same flow as Incluir for an existing record, with the same translation of
		/// duplicate-number errors, but it has no protocol step.
		/// </summary>
		[TransacaoAspect]
		protected override bool Alterar()
		{
			return new Func<bool>(() =>
			{
				this.Preencher();

                try
				{
					this.ServiceLocator.Get<LicitacaoService>().Salvar(this.Licitacao);
				}
				catch (ProcessoExistenteException)
				{
					throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outra licitação!", this.ProcessoNumeroTextBox);
				}
				catch (DocumentoExistenteException)
				{
					throw new ValidacaoExcecao("NÚMERO em uso por outra licitação!", this.NumeroTextBox);
				}

				return false;
			})();
		}

        /// <summary>
        /// Copies the control values into the model. base.Preencher runs first and fills the shared
        /// Documento, which is then cast back to LicitacaoModel. Sub-modality and supply type are
        /// optional: when there is no current item, or the item's Id is zero or negative, null is
        /// stored. Procurement type is required, but only a missing current item is rejected; its
        /// Id is not checked.
        /// </summary>
        protected override void Preencher(bool simples = true)
        {
            base.Preencher(simples);

            this.Licitacao = (LicitacaoModel)this.Documento;

            // Reads the BindingSource's Current item, which is the combo's selection because the
            // combo is bound to that source.
            TipoModel submodalidade = this.SubModalidadeListaSource.Current as TipoModel;
            this.Licitacao.SubModalidade = submodalidade != null && submodalidade.Id > 0 ? submodalidade : null;

            TipoModel fornecimento = this.FornecimentoLicitacaoListaSource.Current as TipoModel;
            this.Licitacao.TipoFornecimento = fornecimento != null && fornecimento.Id > 0 ? fornecimento : null;

            this.Licitacao.LicitacaoTipo = this.TipoLicitacaoListaSource.Current as TipoModel;
            if (this.Licitacao.LicitacaoTipo == null)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, this.TipoLicitacaoComboBox);
            }

            // HoraAbertura keeps only the time of day, placed on the SqlDateTime minimum date so
            // that its date part is fixed and within the SQL Server datetime range. For example,
            // 14:30 in the box becomes that minimum date at 14:30. The calendar date is kept
            // separately in DataAbertura.
            this.Licitacao.DataAbertura = this.DataAberturaTextBox.Date;
            this.Licitacao.HoraAbertura = System.Data.SqlTypes.SqlDateTime.MinValue.Value.Add(this.HoraAberturaTextBox.ToDateTime().TimeOfDay);
            // An empty or whitespace-only box stores null. Otherwise the control's Decimal value
            // is converted to double? for the model.
            this.Licitacao.ValorEstimado = 
                this.ValorEstimadoTextBox.IsNullOrEmptyOrWhiteSpace() ? null
                : 
                (double?)this.ValorEstimadoTextBox.Decimal;
        }

        /// <summary>
        /// Sets up the screen around the base layout. The lookup lists are reloaded from the
        /// session on every call, so a later call discards any list loaded through the "..."
        /// buttons. The inherited author parts are repurposed: the tab becomes Participantes, and
        /// participants are added through the plain toolbar button rather than the split button.
        /// Licitacao must be set before this runs, because the last step lists its participants.
        /// </summary>
        protected override void Inicializar(bool acoes = false)
        {
            base.Inicializar(acoes);
            this.AutoresAcoesIncluirToolButton.Visible = true;
            this.AutoresAcoesIncluirToolSplitButton.Visible = false;

            this.AssuntoLabel.Text = "Objeto";
            this.TipoLabel.Text = "Modalidade";
            // Each drop-down opens 100 pixels wider than its box so that longer descriptions fit;
            // for a 197-pixel combo the list is 297 pixels wide.
            this.TipoComboBox.DropDownWidth = this.TipoComboBox.Size.Width + 100;

            this.SubModalidadeComboBox.DropDownWidth = this.SubModalidadeComboBox.Size.Width + 100;
            this.SubModalidadeListaSource.DataSource = TipoModel.Listar(this.Session, Tipo.LicitacaoSubModalidade, string.Empty);

            this.TipoLicitacaoComboBox.DropDownWidth = this.TipoLicitacaoComboBox.Size.Width + 100;
            this.TipoLicitacaoListaSource.DataSource = TipoModel.Listar(this.Session, Tipo.LicitacaoTipo);

            this.FornecimentoLicitacaoComboBox.DropDownWidth = this.FornecimentoLicitacaoComboBox.Size.Width + 100;
            this.FornecimentoLicitacaoListaSource.DataSource = TipoModel.Listar(this.Session, Tipo.LicitacaoFornecimento);

            this.AutoresTabPage.Text = "Participantes";
            
            // The base author editor and the inherited type and initiative columns are removed.
            // The grid keeps its remaining inherited columns plus the participant columns added in
            // InitializeComponents.
            this.AutoresTabPage.Controls.Remove(this.autorControl1);
            this.AutoresListaGridView.Columns.Remove(this.tipoDataGridViewTextBoxColumn2);
            this.AutoresListaGridView.Columns.Remove(this.Iniciativa);

            this.ListarLicitacaoParticipantes();
        }

        /// <summary>
        /// Opens the participant dialog for this record. The ?. and IfNotNullThen guard against
        /// ObterForm yielding null, in which case nothing happens. The dialog is loaded with
        /// Licitacao before it is shown. On OK, the participant is rejected if it has no Autor, or
        /// if an entry already in Participantes has the same Autor.Id. Accepted participants are
        /// appended and the grid is rebuilt; a cancelled dialog changes nothing.
        /// </summary>
        protected override void AutoresAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            this.ObterForm<ParticipanteView>(TipoModulo.LicitacoesParticipantes, this.ParentForm.Text + " - Participantes")?
                .IfNotNullThen(form =>
                {
                    form.Controle.Carregar(this.Licitacao);
                    if (form.ShowDialog(this.ParentForm) == DialogResult.OK)
                    {
                        LicitacaoParticipanteModel participante = form.Controle.LicitacaoParticipante;
                        if (participante.Autor == null)
                            throw new ValidacaoExcecao("Nenhum autor exclusivo", this.AutoresTabPage);

                        // Duplicates are matched on Autor.Id rather than object identity, so the
                        // same supplier loaded twice is still caught. The check runs over the
                        // whole collection, including entries marked Excluir that are still held
                        // in it.
                        if (this.Licitacao.Participantes.Any(a => a.Autor.Id == participante.Autor.Id))
                            throw new ValidacaoExcecao("Fornecedor já incluso", this.AutoresTabPage);

                        this.Licitacao.Participantes.Add(form.Controle.LicitacaoParticipante);

                        this.ListarLicitacaoParticipantes();
                    }
                });
        }
        /// <summary>
        /// Handles the selected rows. A participant whose Acao is Incluir is dropped from the
        /// collection outright. Any other participant stays in the collection marked Excluir, and
        /// ListarLicitacaoParticipantes filters it out of the grid. The grid is rebuilt only when
        /// at least one row was selected.
        /// </summary>
        protected override void AutoresAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var autorias = this.ObterLinhas<LicitacaoParticipanteModel>(this.AutoresListaGridView);
            foreach (LicitacaoParticipanteModel autor in autorias)
            {
                if (autor.Acao == TipoAcao.Incluir)
                    this.Licitacao.Participantes.Remove(autor);
                else
                    autor.Acao = TipoAcao.Excluir;
            }
            if (autorias.Any())
                this.ListarLicitacaoParticipantes();

        }

        /// <summary>
        /// Replaces the grid source with a new list of view models built over Participantes,
        /// leaving out entries marked Excluir. ToList takes a snapshot, so later changes to the
        /// collection appear only after this runs again. That is why every method here that changes
        /// Participantes calls it.
        /// </summary>
        private void ListarLicitacaoParticipantes()
        {
            this.AutoriaViewSource.DataSource = this.Licitacao.Participantes
                .Where(w => w.Acao != TipoAcao.Excluir)
                .Select(s => new LicitacaoParticipanteViewModel(s)).ToList();
        }

        /// <summary>
        /// Resets the screen for the next entry after base.Limpar. A new LicitacaoModel with the
        /// same document type and the user's default publish flag replaces both Licitacao and
        /// Documento. The date, time and value boxes are emptied, and the procurement type and
        /// supply type lists go back to their first item.
        /// </summary>
        protected override void Limpar()
        {
            base.Limpar();
            this.Documento = this.Licitacao = new LicitacaoModel()
            {
                TipoDocumento = this._tipoDocumento,
                Publicar = this.UsuarioConfiguracao.PublicarCadastros
            };

            this.ValorEstimadoTextBox.Clear();
            this.DataAberturaTextBox.Clear();
            this.HoraAberturaTextBox.Clear();
            this.TipoLicitacaoListaSource.MoveFirst();
            this.FornecimentoLicitacaoListaSource.MoveFirst();

            this.ListarLicitacaoParticipantes();
        }

		/// <summary>
		/// Each "..." button replaces its list with what ObterTipos returns for that Tipo and
		/// passes along the parent form's caption. The combo follows the new BindingSource
		/// contents, so the selection starts over on the new list.
		/// </summary>
		protected virtual void SubModalidadeButtonClick(object sender, EventArgs e)
		{
			this.SubModalidadeListaSource.DataSource = this.ObterTipos(Tipo.LicitacaoSubModalidade, this.ParentForm.Text);
		}

		protected virtual void TipoLicitacaoButtonClick(object sender, EventArgs e)
		{
			this.TipoLicitacaoListaSource.DataSource = this.ObterTipos(Tipo.LicitacaoTipo, this.ParentForm.Text);
		}

		protected void FornecimentoLicitacaoButtonClick(object sender, System.EventArgs e)
		{
			this.FornecimentoLicitacaoListaSource.DataSource = this.ObterTipos(Tipo.LicitacaoFornecimento, this.ParentForm.Text);
		}

		#endregion

		#region InitializeComponents

		/// <summary>
		/// Creates the extra controls and grid columns and inserts them into the inherited
		/// CadastroFlowPanel and AutoresListaGridView. The local components container is handed to
		/// the three BindingSources. Layout is suspended while controls are added and resumed at
		/// the end.
		/// </summary>
		private void InitializeComponents()
		{
			System.ComponentModel.Container components = new System.ComponentModel.Container();
			this.SubModalidadePanel = new System.Windows.Forms.Panel();
			this.CadastrarSubModalidadeButton = new System.Windows.Forms.Button();
			this.SubModalidadeLabel = new System.Windows.Forms.Label();
			this.SubModalidadeComboBox = new System.Windows.Forms.ComboBox();
			this.SubModalidadeListaSource = new System.Windows.Forms.BindingSource(components);
			this.TipoLicitacaoPanel = new System.Windows.Forms.Panel();
			this.CadastrarTipoLicitacaoButton = new System.Windows.Forms.Button();
			this.TipoLicitacaoLabel = new System.Windows.Forms.Label();
			this.TipoLicitacaoComboBox = new System.Windows.Forms.ComboBox();
			this.TipoLicitacaoListaSource = new System.Windows.Forms.BindingSource(components);
			this.FornecimentoLicitacaoPanel = new System.Windows.Forms.Panel();
			this.CadastrarFornecimentoLicitacaoButton = new System.Windows.Forms.Button();
			this.FornecimentoLicitacaoLabel = new System.Windows.Forms.Label();
			this.FornecimentoLicitacaoComboBox = new System.Windows.Forms.ComboBox();
			this.FornecimentoLicitacaoListaSource = new System.Windows.Forms.BindingSource(components);
            this.ValorEstimadoPanel = new System.Windows.Forms.Panel();
            this.ValorEstimadoTextBox = new CurrencyTextBox();
            this.ValorEstimadoLabel = new System.Windows.Forms.Label();
            this.DataHoraAberturaPanel = new System.Windows.Forms.Panel();
            this.DataHoraAberturaLabel = new System.Windows.Forms.Label();
            this.DataAberturaTextBox = new DateTextBox();
            this.HoraAberturaTextBox = new MaskedTextBoxEx();
            this.participanteValorTotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.participantePontuacaoTotalDataViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.participanteObservacoesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.participanteDataViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.convidadoDataViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.vencedorDataViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CadastroFlowPanel.SuspendLayout();
            this.TipoLicitacaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubModalidadeListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoLicitacaoListaSource)).BeginInit();
            this.SuspendLayout();
            // 
            // CadastroFlowPanel
            // 
            this.CadastroFlowPanel.Controls.Add(this.SubModalidadePanel);
            this.CadastroFlowPanel.Controls.Add(this.TipoLicitacaoPanel);
            this.CadastroFlowPanel.Controls.Add(this.FornecimentoLicitacaoPanel);
            this.CadastroFlowPanel.Controls.Add(this.DataHoraAberturaPanel);
            this.CadastroFlowPanel.Controls.Add(this.ValorEstimadoPanel);
            // All five panels are first appended at the end of the flow panel. These calls then
            // move the three lookup panels so they follow TipoPanel in the order sub-modality,
            // type, supply, while the date/time and value panels stay at the end. For example, if
            // TipoPanel is at index 2, the sub-modality panel moves to 3, the type panel to 4 and
            // the supply panel to 5.
            this.CadastroFlowPanel.Controls.SetChildIndex(this.SubModalidadePanel, this.CadastroFlowPanel.Controls.IndexOf(this.TipoPanel) + 1);
            this.CadastroFlowPanel.Controls.SetChildIndex(this.TipoLicitacaoPanel, this.CadastroFlowPanel.Controls.IndexOf(this.SubModalidadePanel) + 1);
            this.CadastroFlowPanel.Controls.SetChildIndex(this.FornecimentoLicitacaoPanel, this.CadastroFlowPanel.Controls.IndexOf(this.TipoLicitacaoPanel) + 1);

            // 
            // SubModalidadePanel
            // 
            this.SubModalidadePanel.AutoSize = true;
            this.SubModalidadePanel.Controls.Add(this.CadastrarSubModalidadeButton);
            this.SubModalidadePanel.Controls.Add(this.SubModalidadeLabel);
            this.SubModalidadePanel.Controls.Add(this.SubModalidadeComboBox);
            this.SubModalidadePanel.Location = new System.Drawing.Point(0, 0);
            this.SubModalidadePanel.Margin = new System.Windows.Forms.Padding(0);
            this.SubModalidadePanel.Name = "SubModalidadePanel";
            this.SubModalidadePanel.Size = new System.Drawing.Size(266, 42);
            // The lookup panels share TipoPanel's TabIndex, so the tab order among them falls back
            // to the child order set above.
            this.SubModalidadePanel.TabIndex = this.TipoPanel.TabIndex;
            // 
            // CadastrarSubModalidadeButton
            // 
            this.CadastrarSubModalidadeButton.Location = new System.Drawing.Point(209, 16);
            this.CadastrarSubModalidadeButton.Name = "CadastrarSubModalidadeButton";
            this.CadastrarSubModalidadeButton.Size = new System.Drawing.Size(24, 23);
            this.CadastrarSubModalidadeButton.TabIndex = 2;
            this.CadastrarSubModalidadeButton.Text = "...";
            this.CadastrarSubModalidadeButton.UseVisualStyleBackColor = true;
            // 
            // SubModalidadeLabel
            // 
            this.SubModalidadeLabel.AutoSize = true;
            this.SubModalidadeLabel.Location = new System.Drawing.Point(3, 2);
            this.SubModalidadeLabel.Name = "SubModalidadeLabel";
            this.SubModalidadeLabel.Size = new System.Drawing.Size(28, 13);
            this.SubModalidadeLabel.TabIndex = 0;
            this.SubModalidadeLabel.Text = "Submodalidade";
            // 
            // SubModalidadeComboBox
            // 
            this.SubModalidadeComboBox.AccessibleName = "Submodalidade";
            this.SubModalidadeComboBox.DataSource = this.SubModalidadeListaSource;
            this.SubModalidadeComboBox.DisplayMember = "Descricao";
            // DropDownList style allows only listed items to be chosen, so Current is always one
            // of the TipoModel entries, or null when the list is empty.
            this.SubModalidadeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubModalidadeComboBox.FormattingEnabled = true;
            this.SubModalidadeComboBox.Location = new System.Drawing.Point(6, 18);
            this.SubModalidadeComboBox.Name = "SubModalidadeComboBox";
            this.SubModalidadeComboBox.Size = new System.Drawing.Size(197, 21);
            this.SubModalidadeComboBox.TabIndex = 1;
            this.SubModalidadeComboBox.ValueMember = "Id";
            // 
            // SubModalidadeListaSource
            // 
            this.SubModalidadeListaSource.AllowNew = false;
            // Assigning the type gives the BindingSource TipoModel's schema before any data
            // exists; Inicializar replaces it with the real list.
            this.SubModalidadeListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // TipoLicitacaoPanel
            // 
            this.TipoLicitacaoPanel.AutoSize = true;
            this.TipoLicitacaoPanel.Controls.Add(this.CadastrarTipoLicitacaoButton);
            this.TipoLicitacaoPanel.Controls.Add(this.TipoLicitacaoLabel);
            this.TipoLicitacaoPanel.Controls.Add(this.TipoLicitacaoComboBox);
            this.TipoLicitacaoPanel.Location = new System.Drawing.Point(0, 0);
            this.TipoLicitacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoLicitacaoPanel.Name = "TipoLicitacaoPanel";
            this.TipoLicitacaoPanel.Size = new System.Drawing.Size(266, 42);
            this.TipoLicitacaoPanel.TabIndex = this.TipoPanel.TabIndex;
            // 
            // CadastrarTipoLicitacaoButton
            // 
            this.CadastrarTipoLicitacaoButton.Location = new System.Drawing.Point(209, 16);
            this.CadastrarTipoLicitacaoButton.Name = "CadastrarTipoLicitacaoButton";
            this.CadastrarTipoLicitacaoButton.Size = new System.Drawing.Size(24, 23);
            this.CadastrarTipoLicitacaoButton.TabIndex = 2;
            this.CadastrarTipoLicitacaoButton.Text = "...";
            this.CadastrarTipoLicitacaoButton.UseVisualStyleBackColor = true;
            // 
            // TipoLicitacaoLabel
            // 
            this.TipoLicitacaoLabel.AutoSize = true;
            this.TipoLicitacaoLabel.Location = new System.Drawing.Point(3, 2);
            this.TipoLicitacaoLabel.Name = "TipoLicitacaoLabel";
            this.TipoLicitacaoLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoLicitacaoLabel.TabIndex = 0;
            this.TipoLicitacaoLabel.Text = "Tipo";
            // 
            // TipoLicitacaoComboBox
            // 
            this.TipoLicitacaoComboBox.AccessibleName = "Tipo de licitação";
            this.TipoLicitacaoComboBox.DataSource = this.TipoLicitacaoListaSource;
            this.TipoLicitacaoComboBox.DisplayMember = "Descricao";
            this.TipoLicitacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoLicitacaoComboBox.FormattingEnabled = true;
            this.TipoLicitacaoComboBox.Location = new System.Drawing.Point(6, 18);
            this.TipoLicitacaoComboBox.Name = "TipoLicitacaoComboBox";
            this.TipoLicitacaoComboBox.Size = new System.Drawing.Size(197, 21);
            this.TipoLicitacaoComboBox.TabIndex = 1;
            this.TipoLicitacaoComboBox.ValueMember = "Id";
            // 
            // TipoLicitacaoListaSource
            // 
            this.TipoLicitacaoListaSource.AllowNew = false;
            this.TipoLicitacaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // FornecimentoLicitacaoPanel
            // 
            this.FornecimentoLicitacaoPanel.AutoSize = true;
            this.FornecimentoLicitacaoPanel.Controls.Add(this.CadastrarFornecimentoLicitacaoButton);
            this.FornecimentoLicitacaoPanel.Controls.Add(this.FornecimentoLicitacaoLabel);
            this.FornecimentoLicitacaoPanel.Controls.Add(this.FornecimentoLicitacaoComboBox);
            this.FornecimentoLicitacaoPanel.Location = new System.Drawing.Point(0, 0);
            this.FornecimentoLicitacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FornecimentoLicitacaoPanel.Name = "FornecimentoLicitacaoPanel";
            this.FornecimentoLicitacaoPanel.Size = new System.Drawing.Size(266, 42);
            this.FornecimentoLicitacaoPanel.TabIndex = this.TipoLicitacaoPanel.TabIndex;
            // 
            // CadastrarFornecimentoLicitacaoButton
            // 
            this.CadastrarFornecimentoLicitacaoButton.Location = new System.Drawing.Point(209, 16);
            this.CadastrarFornecimentoLicitacaoButton.Name = "CadastrarFornecimentoLicitacaoButton";
            this.CadastrarFornecimentoLicitacaoButton.Size = new System.Drawing.Size(24, 23);
            this.CadastrarFornecimentoLicitacaoButton.TabIndex = 2;
            this.CadastrarFornecimentoLicitacaoButton.Text = "...";
            this.CadastrarFornecimentoLicitacaoButton.UseVisualStyleBackColor = true;
            // 
            // FornecimentoLicitacaoLabel
            // 
            this.FornecimentoLicitacaoLabel.AutoSize = true;
            this.FornecimentoLicitacaoLabel.Location = new System.Drawing.Point(3, 2);
            this.FornecimentoLicitacaoLabel.Name = "FornecimentoLicitacaoLabel";
            this.FornecimentoLicitacaoLabel.Size = new System.Drawing.Size(28, 13);
            this.FornecimentoLicitacaoLabel.TabIndex = 0;
            this.FornecimentoLicitacaoLabel.Text = "Fornecimento";
            // 
            // FornecimentoLicitacaoComboBox
            // 
            this.FornecimentoLicitacaoComboBox.AccessibleName = "Fornecimento de licitação";
            this.FornecimentoLicitacaoComboBox.DataSource = this.FornecimentoLicitacaoListaSource;
            this.FornecimentoLicitacaoComboBox.DisplayMember = "Descricao";
            this.FornecimentoLicitacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FornecimentoLicitacaoComboBox.FormattingEnabled = true;
            this.FornecimentoLicitacaoComboBox.Location = new System.Drawing.Point(6, 18);
            this.FornecimentoLicitacaoComboBox.Name = "FornecimentoLicitacaoComboBox";
            this.FornecimentoLicitacaoComboBox.Size = new System.Drawing.Size(197, 21);
            this.FornecimentoLicitacaoComboBox.TabIndex = 1;
            this.FornecimentoLicitacaoComboBox.ValueMember = "Id";
            // 
            // FornecimentoLicitacaoListaSource
            // 
            this.FornecimentoLicitacaoListaSource.AllowNew = false;
            this.FornecimentoLicitacaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // ValorEstimadoPanel
            // 
            this.ValorEstimadoPanel.AutoSize = true;
            this.ValorEstimadoPanel.Controls.Add(this.ValorEstimadoTextBox);
            this.ValorEstimadoPanel.Controls.Add(this.ValorEstimadoLabel);
            this.ValorEstimadoPanel.Location = new System.Drawing.Point(266, 0);
            this.ValorEstimadoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ValorEstimadoPanel.Name = "ValorEstimadoPanel";
            this.ValorEstimadoPanel.Size = new System.Drawing.Size(137, 41);
            this.ValorEstimadoPanel.TabIndex = 11;
            // 
            // ValorEstimadoTextBox
            // 
            this.ValorEstimadoTextBox.AccessibleName = "Valor";
            this.ValorEstimadoTextBox.BaseText = "";
            this.ValorEstimadoTextBox.Location = new System.Drawing.Point(3, 18);
            this.ValorEstimadoTextBox.MaxLength = 35;
            this.ValorEstimadoTextBox.Name = "ValorEstimadoTextBox";
            // Not required, which matches Preencher storing null for an empty value. The date and
            // time boxes below are required.
            this.ValorEstimadoTextBox.Required = false;
            this.ValorEstimadoTextBox.Size = new System.Drawing.Size(101, 20);
            this.ValorEstimadoTextBox.TabIndex = 3;
            // 
            // ValorEstimadoLabel
            // 
            this.ValorEstimadoLabel.AutoSize = true;
            this.ValorEstimadoLabel.Location = new System.Drawing.Point(3, 2);
            this.ValorEstimadoLabel.Name = "ValorEstimadoLabel";
            this.ValorEstimadoLabel.Size = new System.Drawing.Size(77, 13);
            this.ValorEstimadoLabel.TabIndex = 0;
            this.ValorEstimadoLabel.Text = "Valor";
            // 
            // DataHoraAberturaPanel
            // 
            this.DataHoraAberturaPanel.AutoSize = true;
            this.DataHoraAberturaPanel.Controls.Add(this.HoraAberturaTextBox);
            this.DataHoraAberturaPanel.Controls.Add(this.DataHoraAberturaLabel);
            this.DataHoraAberturaPanel.Controls.Add(this.DataAberturaTextBox);
            this.DataHoraAberturaPanel.Location = new System.Drawing.Point(0, 0);
            this.DataHoraAberturaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataHoraAberturaPanel.Name = "DataHoraAberturaPanel";
            this.DataHoraAberturaPanel.Size = new System.Drawing.Size(138, 41);
            this.DataHoraAberturaPanel.TabIndex = 10;
            // 
            // DataHoraAberturaLabel
            // 
            this.DataHoraAberturaLabel.AutoSize = true;
            this.DataHoraAberturaLabel.Location = new System.Drawing.Point(3, 2);
            this.DataHoraAberturaLabel.Name = "DataHoraAberturaLabel";
            this.DataHoraAberturaLabel.Size = new System.Drawing.Size(101, 13);
            this.DataHoraAberturaLabel.TabIndex = 0;
            this.DataHoraAberturaLabel.Text = "Data/Hora Abertura";
            // 
            // DataAberturaTextBox
            // 
            this.DataAberturaTextBox.AccessibleName = "Data Abertura";
            this.DataAberturaTextBox.Location = new System.Drawing.Point(6, 18);
            // Mask digit 9 accepts a digit or a space. The time box uses 99:99, matching the HH:mm
            // text written by Carregar.
            this.DataAberturaTextBox.Mask = "99/99/9999";
            this.DataAberturaTextBox.Name = "DataAberturaTextBox";
            this.DataAberturaTextBox.Required = true;
            this.DataAberturaTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataAberturaTextBox.TabIndex = 1;
            // 
            // HoraAberturaTextBox
            // 
            this.HoraAberturaTextBox.AccessibleName = "Hora Abertura";
            this.HoraAberturaTextBox.Location = new System.Drawing.Point(92, 18);
            this.HoraAberturaTextBox.Mask = "99:99";
            this.HoraAberturaTextBox.Name = "HoraAberturaTextBox";
            this.HoraAberturaTextBox.Required = true;
            this.HoraAberturaTextBox.Size = new System.Drawing.Size(43, 20);
            this.HoraAberturaTextBox.TabIndex = 2;
            // 
            // participanteObservacoesDataGridViewTextBoxColumn
            // 
            this.participanteObservacoesDataGridViewTextBoxColumn.MinimumWidth = 400;
            // 
            // participanteValorTotalDataGridViewTextBoxColumn
            // 
            this.participanteValorTotalDataGridViewTextBoxColumn.HeaderText = "Valor Total";
            // The grid columns bind to property names of LicitacaoParticipanteViewModel, the item
            // type given to AutoriaViewSource below.
            this.participanteValorTotalDataGridViewTextBoxColumn.DataPropertyName = "ValorTotal";
            this.participanteValorTotalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            // 
            // participantePontuacaoTotalDataViewTextBoxColumn
            // 
            this.participantePontuacaoTotalDataViewTextBoxColumn.HeaderText = "Pontuação Total";
            this.participantePontuacaoTotalDataViewTextBoxColumn.DataPropertyName = "PontuacaoTotal";
            this.participantePontuacaoTotalDataViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            // 
            // convidadoDataViewCheckBoxColumn
            // 
            this.convidadoDataViewCheckBoxColumn.HeaderText = "Convidado";
            this.convidadoDataViewCheckBoxColumn.DataPropertyName = "Convidado";
            this.convidadoDataViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            // 
            // participanteDataViewCheckBoxColumn
            // 
            this.participanteDataViewCheckBoxColumn.HeaderText = "Participante";
            this.participanteDataViewCheckBoxColumn.DataPropertyName = "Participante";
            this.participanteDataViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            // 
            // vencedorDataViewCheckBoxColumn
            // 
            this.vencedorDataViewCheckBoxColumn.HeaderText = "Vencedor";
            this.vencedorDataViewCheckBoxColumn.DataPropertyName = "Vencedor";
            this.vencedorDataViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            // 
            // participanteObservacoesDataGridViewTextBoxColumn
            // 
            this.participanteObservacoesDataGridViewTextBoxColumn.HeaderText = "Observações";
            this.participanteObservacoesDataGridViewTextBoxColumn.DataPropertyName = "Observacoes";
            this.participanteObservacoesDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            // 
            // AutoriaViewSource
            // 
            this.AutoriaViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.LicitacaoParticipanteViewModel);
            // 
            // AutoresListaGridView
            // 
            this.AutoresListaGridView.Columns.Add(this.participanteValorTotalDataGridViewTextBoxColumn);
            this.AutoresListaGridView.Columns.Add(this.participantePontuacaoTotalDataViewTextBoxColumn);
            this.AutoresListaGridView.Columns.Add(this.convidadoDataViewCheckBoxColumn);
            this.AutoresListaGridView.Columns.Add(this.participanteDataViewCheckBoxColumn);
            this.AutoresListaGridView.Columns.Add(this.vencedorDataViewCheckBoxColumn);
            this.AutoresListaGridView.Columns.Add(this.participanteObservacoesDataGridViewTextBoxColumn);
            // 
            // CadastrarView
            // 
            this.CadastroFlowPanel.ResumeLayout(false);
            this.CadastroFlowPanel.PerformLayout();
            this.SubModalidadePanel.ResumeLayout(false);
            this.SubModalidadePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubModalidadeListaSource)).EndInit();
            this.TipoLicitacaoPanel.ResumeLayout(false);
            this.TipoLicitacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoLicitacaoListaSource)).EndInit();
            this.FornecimentoLicitacaoPanel.ResumeLayout(false);
            this.FornecimentoLicitacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FornecimentoLicitacaoListaSource)).EndInit();
            this.DataHoraAberturaPanel.ResumeLayout(false);
            this.DataHoraAberturaPanel.PerformLayout();
            this.ValorEstimadoPanel.ResumeLayout(false);
            this.ValorEstimadoPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
