/*
 * Applies one set of choices to a batch of documents of a single type. Carregar must run before
 * the view is shown: it stores the type and the documents, hides panels for fields the type does
 * not use, and fills the lookup lists. Aplicar reads every choice once, then hands DoWork a
 * per-document lambda that changes only the chosen fields and saves each document in its own
 * UnidadeTrabalho. The Load handler wires the host form's Enter and Esc buttons, and the Apply
 * button closes the dialog only when Aplicar returns true.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Views.Documentos;

#endregion

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    /// <summary>
    /// A UserControl-based body meant to sit inside a host form. The host's Enter and Esc keys, the
    /// Apply button and the Cancel button are the only ways this class reacts to the user, apart
    /// from the three "..." list buttons.
    /// </summary>
    public class LoteView : BaseView
    {
        #region Constructors

        /// <summary>
        /// The service locator goes to the base constructor. Aplicar later resolves services
        /// through the ServiceLocator property.
        /// </summary>
        public LoteView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // This must run before the SelectedIndex assignments below, because it creates both
            // combos and adds their three items. Setting SelectedIndex 0 on a combo with no items
            // would throw ArgumentOutOfRangeException.
            InitializeComponent();

            // Index 0 is "Manter valores" in both designer item lists, so both combos start by
            // leaving Publicar and Flag1 untouched.
            PublicarComboBox.SelectedIndex = 0;
            Flag1ComboBox.SelectedIndex = 0;
            
            // InitializeComponent wires no Click for CancelarButton, so this is where it gets its
            // handler. LoteControlLoad also makes it the host's CancelButton, so Esc raises this
            // same Click.
            CancelarButton.Click += CancelarClick;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set by Carregar and read by Aplicar and the situation button; Aplicar calls
        /// _documentos.Count() and dereferences _documentos, so it fails if Carregar was never
        /// called.
        /// </summary>
        private TipoDocumentoModel _tipoDocumento;
        /// <summary>
        /// This is kept exactly as the caller passed it, so whatever sequence arrives here is what
        /// Aplicar counts and then iterates.
        /// </summary>
        private IEnumerable<DocumentoModel> _documentos;

        #endregion

        #region Methods

        /// <summary>
        /// The base Carregar() runs before the fields are assigned and the panels are toggled.
        /// </summary>
        public void Carregar(TipoDocumentoModel tipoDocumento, IEnumerable<DocumentoModel> documentos)
        {
            Carregar();

            _tipoDocumento = tipoDocumento;
            _documentos = documentos;

            // campos visiveis
            SubTipoPanel.Visible = (_tipoDocumento.Flags.TemSubTipo && !_tipoDocumento.Flags.TipoInterfereNumeracao);
            SituacaoPanel.Visible = _tipoDocumento.Flags.TemSituacao;
            RegimePanel.Visible = _tipoDocumento.Flags.TemRegime;
            QuorumPanel.Visible = _tipoDocumento.Flags.TemQuorum;
            Flag1Panel.Visible = _tipoDocumento.Flags.TemFlag1;

            // This replaces the designer's placeholder caption "Flag 1" with the configured
            // description.
            Flag1Label.Text = Configuracao2.DiversosDocumentoFlag1Descricao;
            // When the repository reports an AlterarFlag1 attribution for this type and the user's
            // entities, the panel is disabled and the combo stays at index 0, so Aplicar leaves
            // Flag1 alone.
            if (Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.BloquearFlagFinalizado, _tipoDocumento, Usuario.Entidades()))
                Flag1Panel.Enabled = false;

            // combos valores
            if (_tipoDocumento.Flags.TemSubTipo && !_tipoDocumento.Flags.TipoInterfereNumeracao)
                SubTipoListaSource.DataSource = SubTipoDocumentoModel.Listar(Session, _tipoDocumento, "Manter valores");
            // Each lookup list is filled only when its panel was made visible above. An unused
            // field therefore keeps an empty source, whose Current is null.
            if (_tipoDocumento.Flags.TemSituacao)
                SituacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Situacao, _tipoDocumento, "Manter valores");
            if (_tipoDocumento.Flags.TemRegime)
                RegimesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Regime, "Manter valores");
            if (_tipoDocumento.Flags.TemQuorum)
                QuorunsListaSource.DataSource = TipoModel.Listar(Session, Tipo.Quorum, "Manter valores");
        }

        /// <summary>
        /// ParentForm is dereferenced, so this view must be hosted in a form before it loads.
        /// </summary>
        private void LoteControlLoad(object sender, EventArgs e)
        {
            // Setting these two buttons makes Enter click AplicarButton, which runs
            // AplicarButtonClick. Esc clicks CancelarButton.
            ParentForm.CancelButton = CancelarButton;
            ParentForm.AcceptButton = AplicarButton;

            // The view itself is AutoSize with a MinimumSize width of 330, set in
            // InitializeComponent. Size.Empty then collapses the host form so it can fit around
            // the view.
            ParentForm.Size = Size.Empty;
        }

        /// <summary>
        /// Every control is read here, before DoWork runs, so the lambda works only on captured
        /// locals. The returned bool is DoWork's result and decides whether the dialog closes.
        /// </summary>
        protected virtual bool Aplicar()
        {
            // NullDate is nullable, since the lambda tests it against null and reads .Value. It is
            // read once here, so every document in the batch gets the same date.
            var data = DataTextBox.NullDate;
            // Index 1 maps to true and index 2 to false, while index 0 also switches the change
            // off below. Example: "Não publicar" is index 2, which gives temPublicacao true and
            // publicar false.
            var publicar = (PublicarComboBox.SelectedIndex == 1);
            // The combo's items are "Manter valores", "Sim" and "Não". "Sim" (index 1) gives true
            // and "Não" (index 2) gives false, while index 0 makes temFlag1 false and the value is
            // ignored.
            var flag1 = (Flag1ComboBox.SelectedIndex == 1);
            // A list that Carregar never filled is empty, and then Current is null. The matching
            // tem flag is false for a hidden panel, so the && below short-circuits before .Id is
            // read.
            var situacao = (TipoModel)SituacoesListaSource.Current;
            var regime = (TipoModel)RegimesListaSource.Current;
            var quorum = (TipoModel)QuorunsListaSource.Current;
            // This is cast to SubTipoDocumentoModel rather than TipoModel, matching the DataSource
            // type the designer gives SubTipoListaSource.
            var subTipo = (SubTipoDocumentoModel)SubTipoListaSource.Current;

            var temPublicacao = PublicarComboBox.SelectedIndex > 0;
            var temFlag1 = Flag1ComboBox.SelectedIndex > 0;
            // Control.Visible is false whenever a parent is hidden. So these flags reflect
            // Carregar's choices only while the view is on screen, as it is when the Apply button
            // calls this method.
            var temSituacao = SituacaoPanel.Visible;
            var temRegime = RegimePanel.Visible;
            var temQuorum = QuorumPanel.Visible;
            var temSubTipo = SubTipoPanel.Visible;
            
            // Count() walks the sequence once for the message, and DoWork then iterates it again.
            return DoWork(string.Format("Alterando {0} Documentos...", _documentos.Count()), _documentos, (documento, i) =>
            {
                // An empty date leaves every document's Data unchanged.
                if (data != null)
                    documento.Data = data.Value;

                // For the publishing step, publicar carries the combo choice. The configuration
                // values passed to PublicarTudo are read inside the lambda, once per document, not
                // captured with the other choices.
                if (temPublicacao)
                {
                    ServiceLocator.Get<DocumentoService>();
                    ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>();
                    // Documents with ControlarAcesso set are skipped. The property is read with
                    // .Value, so it must hold a value for every document in the batch.
                    if (!documento.ControlarAcesso.Value)
                        documento.PublicarTudo(publicar, Configuracao2.DiversosExtensoesArquivosPublicaveis, UsuarioConfiguracao.PublicarSubdocumentosAutomaticamente);
                }

                if (temFlag1)
                    documento.Flag1 = flag1;

                // A current item whose Id is not above zero keeps each document's existing
                // subtype. The same rule applies to situation, regime and quorum below.
                if (temSubTipo && subTipo.Id > 0) 
                    documento.SubTipo = subTipo;

                if (temSituacao && situacao.Id > 0)
                    documento.Situacao = situacao;

                if (temRegime && regime.Id > 0)
                    documento.Regime = regime;

                if (temQuorum && quorum.Id > 0)
                    documento.Quorum = quorum;

                // The document is passed to Salvar before trabalho.Salvar is called, and the unit
                // is disposed per document, so each save is separate.
                using (var trabalho = new UnidadeTrabalho(Session))
                {
                    Salvar(documento);
                    trabalho.Salvar();
                }
            });
        }

        private void AplicarButtonClick(object sender, EventArgs e)
        {
            // On failure the dialog stays open with the user's choices intact.
            if (!Aplicar()) 
                return;

            // This is reached only when Aplicar, and so DoWork, returned true. The dialog then
            // ends with true passed to Sair.
            Sair(true);
        }

        /// <summary>
        /// Replaces the whole list that Carregar built, and with it the BindingSource's current
        /// item that Aplicar reads.
        /// </summary>
        private void IncluirSituacaoButtonClick(object sender, EventArgs e)
        {
            SituacoesListaSource.DataSource = ObterSubTiposPorDocumento(Tipo.Situacao, _tipoDocumento, "Situações");
        }

        private void IncluirRegimeButtonClick(object sender, EventArgs e)
        {
            // Same replacement as for situations, built here with ObterTipos and without the
            // document type.
            RegimesListaSource.DataSource = ObterTipos(Tipo.Regime, "Regimes");
        }

        private void IncluirQuorumButtonClick(object sender, EventArgs e)
        {
            // Like the regime button, this rebuilds the list without the document type. Aplicar
            // then takes whichever item becomes current in the new list.
            QuorunsListaSource.DataSource = ObterTipos(Tipo.Quorum, "Quoruns");
        }

        private void SubTipoButtonClick(object sender, EventArgs e)
        {
            
        }

        #region Codigo do designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the four BindingSources created with it in InitializeComponent.
            // Disposing it here releases them along with the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SituacaoPanel = new System.Windows.Forms.Panel();
            this.IncluirSituacaoButton = new System.Windows.Forms.Button();
            this.SituacaoLabel = new System.Windows.Forms.Label();
            this.SituacaoComboBox = new System.Windows.Forms.ComboBox();
            this.SituacoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PublicarComboBox = new System.Windows.Forms.ComboBox();
            this.PublicarLabel = new System.Windows.Forms.Label();
            this.PublicarPanel = new System.Windows.Forms.Panel();
            this.RegimePanel = new System.Windows.Forms.Panel();
            this.IncluirRegimeButton = new System.Windows.Forms.Button();
            this.RegimeLabel = new System.Windows.Forms.Label();
            this.RegimeComboBox = new System.Windows.Forms.ComboBox();
            this.RegimesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.QuorumPanel = new System.Windows.Forms.Panel();
            this.IncluirQuorumButton = new System.Windows.Forms.Button();
            this.QuorumLabel = new System.Windows.Forms.Label();
            this.QuorumComboBox = new System.Windows.Forms.ComboBox();
            this.QuorunsListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.AplicarButton = new System.Windows.Forms.Button();
            this.Flag1Panel = new System.Windows.Forms.Panel();
            this.Flag1Label = new System.Windows.Forms.Label();
            this.Flag1ComboBox = new System.Windows.Forms.ComboBox();
            this.SubTipoPanel = new System.Windows.Forms.Panel();
            this.SubTipoButton = new System.Windows.Forms.Button();
            this.SubTipoLabel = new System.Windows.Forms.Label();
            this.SubTipoComboBox = new System.Windows.Forms.ComboBox();
            this.SubTipoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataLabel = new System.Windows.Forms.Label();
            this.DataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.SituacaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SituacoesListaSource)).BeginInit();
            this.PublicarPanel.SuspendLayout();
            this.RegimePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RegimesListaSource)).BeginInit();
            this.QuorumPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuorunsListaSource)).BeginInit();
            this.BotoesPanel.SuspendLayout();
            this.Flag1Panel.SuspendLayout();
            this.SubTipoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubTipoListaSource)).BeginInit();
            this.DataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SituacaoPanel
            // 
            this.SituacaoPanel.AutoSize = true;
            this.SituacaoPanel.Controls.Add(this.IncluirSituacaoButton);
            this.SituacaoPanel.Controls.Add(this.SituacaoLabel);
            this.SituacaoPanel.Controls.Add(this.SituacaoComboBox);
            this.SituacaoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SituacaoPanel.Location = new System.Drawing.Point(0, 167);
            this.SituacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SituacaoPanel.Name = "SituacaoPanel";
            this.SituacaoPanel.Size = new System.Drawing.Size(330, 42);
            this.SituacaoPanel.TabIndex = 4;
            // 
            // IncluirSituacaoButton
            // 
            this.IncluirSituacaoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IncluirSituacaoButton.Location = new System.Drawing.Point(298, 16);
            this.IncluirSituacaoButton.Name = "IncluirSituacaoButton";
            this.IncluirSituacaoButton.Size = new System.Drawing.Size(24, 23);
            this.IncluirSituacaoButton.TabIndex = 2;
            this.IncluirSituacaoButton.Text = "...";
            this.IncluirSituacaoButton.UseVisualStyleBackColor = true;
            this.IncluirSituacaoButton.Click += new System.EventHandler(this.IncluirSituacaoButtonClick);
            // 
            // SituacaoLabel
            // 
            this.SituacaoLabel.AutoSize = true;
            this.SituacaoLabel.Location = new System.Drawing.Point(3, 2);
            this.SituacaoLabel.Name = "SituacaoLabel";
            this.SituacaoLabel.Size = new System.Drawing.Size(49, 13);
            this.SituacaoLabel.TabIndex = 0;
            this.SituacaoLabel.Text = "Situação";
            // 
            // SituacaoComboBox
            // 
            this.SituacaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SituacaoComboBox.DataSource = this.SituacoesListaSource;
            this.SituacaoComboBox.DisplayMember = "Descricao";
            this.SituacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SituacaoComboBox.FormattingEnabled = true;
            this.SituacaoComboBox.Location = new System.Drawing.Point(6, 18);
            this.SituacaoComboBox.Name = "SituacaoComboBox";
            this.SituacaoComboBox.Size = new System.Drawing.Size(286, 21);
            this.SituacaoComboBox.TabIndex = 1;
            this.SituacaoComboBox.ValueMember = "Id";
            // 
            // SituacoesListaSource
            // 
            this.SituacoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // PublicarComboBox
            // 
            this.PublicarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PublicarComboBox.FormattingEnabled = true;
            this.PublicarComboBox.Items.AddRange(new object[] {
            "Manter valores",
            "Publicar",
            "Não publicar"});
            this.PublicarComboBox.Location = new System.Drawing.Point(6, 18);
            this.PublicarComboBox.Name = "PublicarComboBox";
            this.PublicarComboBox.Size = new System.Drawing.Size(194, 21);
            this.PublicarComboBox.TabIndex = 1;
            // 
            // PublicarLabel
            // 
            this.PublicarLabel.AutoSize = true;
            this.PublicarLabel.Location = new System.Drawing.Point(3, 2);
            this.PublicarLabel.Name = "PublicarLabel";
            this.PublicarLabel.Size = new System.Drawing.Size(45, 13);
            this.PublicarLabel.TabIndex = 0;
            this.PublicarLabel.Text = "Publicar";
            // 
            // PublicarPanel
            // 
            this.PublicarPanel.AutoSize = true;
            this.PublicarPanel.Controls.Add(this.PublicarLabel);
            this.PublicarPanel.Controls.Add(this.PublicarComboBox);
            this.PublicarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PublicarPanel.Location = new System.Drawing.Point(0, 41);
            this.PublicarPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PublicarPanel.Name = "PublicarPanel";
            this.PublicarPanel.Size = new System.Drawing.Size(330, 42);
            this.PublicarPanel.TabIndex = 1;
            // 
            // RegimePanel
            // 
            this.RegimePanel.AutoSize = true;
            this.RegimePanel.Controls.Add(this.IncluirRegimeButton);
            this.RegimePanel.Controls.Add(this.RegimeLabel);
            this.RegimePanel.Controls.Add(this.RegimeComboBox);
            this.RegimePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RegimePanel.Location = new System.Drawing.Point(0, 209);
            this.RegimePanel.Margin = new System.Windows.Forms.Padding(0);
            this.RegimePanel.Name = "RegimePanel";
            this.RegimePanel.Size = new System.Drawing.Size(330, 42);
            this.RegimePanel.TabIndex = 5;
            // 
            // IncluirRegimeButton
            // 
            this.IncluirRegimeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IncluirRegimeButton.Location = new System.Drawing.Point(298, 16);
            this.IncluirRegimeButton.Name = "IncluirRegimeButton";
            this.IncluirRegimeButton.Size = new System.Drawing.Size(24, 23);
            this.IncluirRegimeButton.TabIndex = 2;
            this.IncluirRegimeButton.Text = "...";
            this.IncluirRegimeButton.UseVisualStyleBackColor = true;
            this.IncluirRegimeButton.Click += new System.EventHandler(this.IncluirRegimeButtonClick);
            // 
            // RegimeLabel
            // 
            this.RegimeLabel.AutoSize = true;
            this.RegimeLabel.Location = new System.Drawing.Point(3, 2);
            this.RegimeLabel.Name = "RegimeLabel";
            this.RegimeLabel.Size = new System.Drawing.Size(43, 13);
            this.RegimeLabel.TabIndex = 0;
            this.RegimeLabel.Text = "Regime";
            // 
            // RegimeComboBox
            // 
            this.RegimeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RegimeComboBox.DataSource = this.RegimesListaSource;
            this.RegimeComboBox.DisplayMember = "Descricao";
            this.RegimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegimeComboBox.FormattingEnabled = true;
            this.RegimeComboBox.Location = new System.Drawing.Point(6, 18);
            this.RegimeComboBox.Name = "RegimeComboBox";
            this.RegimeComboBox.Size = new System.Drawing.Size(286, 21);
            this.RegimeComboBox.TabIndex = 1;
            this.RegimeComboBox.ValueMember = "Id";
            // 
            // RegimesListaSource
            // 
            this.RegimesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // QuorumPanel
            // 
            this.QuorumPanel.AutoSize = true;
            this.QuorumPanel.Controls.Add(this.IncluirQuorumButton);
            this.QuorumPanel.Controls.Add(this.QuorumLabel);
            this.QuorumPanel.Controls.Add(this.QuorumComboBox);
            this.QuorumPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.QuorumPanel.Location = new System.Drawing.Point(0, 251);
            this.QuorumPanel.Margin = new System.Windows.Forms.Padding(0);
            this.QuorumPanel.Name = "QuorumPanel";
            this.QuorumPanel.Size = new System.Drawing.Size(330, 42);
            this.QuorumPanel.TabIndex = 6;
            // 
            // IncluirQuorumButton
            // 
            this.IncluirQuorumButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IncluirQuorumButton.Location = new System.Drawing.Point(298, 16);
            this.IncluirQuorumButton.Name = "IncluirQuorumButton";
            this.IncluirQuorumButton.Size = new System.Drawing.Size(24, 23);
            this.IncluirQuorumButton.TabIndex = 2;
            this.IncluirQuorumButton.Text = "...";
            this.IncluirQuorumButton.UseVisualStyleBackColor = true;
            this.IncluirQuorumButton.Click += new System.EventHandler(this.IncluirQuorumButtonClick);
            // 
            // QuorumLabel
            // 
            this.QuorumLabel.AutoSize = true;
            this.QuorumLabel.Location = new System.Drawing.Point(3, 2);
            this.QuorumLabel.Name = "QuorumLabel";
            this.QuorumLabel.Size = new System.Drawing.Size(44, 13);
            this.QuorumLabel.TabIndex = 0;
            this.QuorumLabel.Text = "Quórum";
            // 
            // QuorumComboBox
            // 
            this.QuorumComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.QuorumComboBox.DataSource = this.QuorunsListaSource;
            this.QuorumComboBox.DisplayMember = "Descricao";
            this.QuorumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QuorumComboBox.FormattingEnabled = true;
            this.QuorumComboBox.Location = new System.Drawing.Point(6, 18);
            this.QuorumComboBox.Name = "QuorumComboBox";
            this.QuorumComboBox.Size = new System.Drawing.Size(286, 21);
            this.QuorumComboBox.TabIndex = 1;
            this.QuorumComboBox.ValueMember = "Id";
            // 
            // QuorunsListaSource
            // 
            this.QuorunsListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.AplicarButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 293);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(330, 29);
            this.BotoesPanel.TabIndex = 7;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CancelarButton.Location = new System.Drawing.Point(90, 3);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // AplicarButton
            // 
            this.AplicarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AplicarButton.Location = new System.Drawing.Point(171, 3);
            this.AplicarButton.Name = "AplicarButton";
            this.AplicarButton.Size = new System.Drawing.Size(75, 23);
            this.AplicarButton.TabIndex = 0;
            this.AplicarButton.Text = "&Aplicar";
            this.AplicarButton.UseVisualStyleBackColor = true;
            this.AplicarButton.Click += new System.EventHandler(this.AplicarButtonClick);
            // 
            // Flag1Panel
            // 
            this.Flag1Panel.AutoSize = true;
            this.Flag1Panel.Controls.Add(this.Flag1Label);
            this.Flag1Panel.Controls.Add(this.Flag1ComboBox);
            this.Flag1Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Flag1Panel.Location = new System.Drawing.Point(0, 83);
            this.Flag1Panel.Margin = new System.Windows.Forms.Padding(0);
            this.Flag1Panel.Name = "Flag1Panel";
            this.Flag1Panel.Size = new System.Drawing.Size(330, 42);
            this.Flag1Panel.TabIndex = 2;
            // 
            // Flag1Label
            // 
            this.Flag1Label.AutoSize = true;
            this.Flag1Label.Location = new System.Drawing.Point(3, 2);
            this.Flag1Label.Name = "Flag1Label";
            this.Flag1Label.Size = new System.Drawing.Size(36, 13);
            this.Flag1Label.TabIndex = 0;
            this.Flag1Label.Text = "Flag 1";
            // 
            // Flag1ComboBox
            // 
            this.Flag1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Flag1ComboBox.FormattingEnabled = true;
            this.Flag1ComboBox.Items.AddRange(new object[] {
            "Manter valores",
            "Sim",
            "Não"});
            this.Flag1ComboBox.Location = new System.Drawing.Point(6, 18);
            this.Flag1ComboBox.Name = "Flag1ComboBox";
            this.Flag1ComboBox.Size = new System.Drawing.Size(194, 21);
            this.Flag1ComboBox.TabIndex = 1;
            // 
            // SubTipoPanel
            // 
            this.SubTipoPanel.AutoSize = true;
            this.SubTipoPanel.Controls.Add(this.SubTipoButton);
            this.SubTipoPanel.Controls.Add(this.SubTipoLabel);
            this.SubTipoPanel.Controls.Add(this.SubTipoComboBox);
            this.SubTipoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SubTipoPanel.Location = new System.Drawing.Point(0, 125);
            this.SubTipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SubTipoPanel.Name = "SubTipoPanel";
            this.SubTipoPanel.Size = new System.Drawing.Size(330, 42);
            this.SubTipoPanel.TabIndex = 3;
            // 
            // SubTipoButton
            // 
            this.SubTipoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SubTipoButton.Location = new System.Drawing.Point(298, 16);
            this.SubTipoButton.Name = "SubTipoButton";
            this.SubTipoButton.Size = new System.Drawing.Size(24, 23);
            this.SubTipoButton.TabIndex = 2;
            this.SubTipoButton.Text = "...";
            this.SubTipoButton.UseVisualStyleBackColor = true;
            this.SubTipoButton.Click += new System.EventHandler(this.SubTipoButtonClick);
            // 
            // SubTipoLabel
            // 
            this.SubTipoLabel.AutoSize = true;
            this.SubTipoLabel.Location = new System.Drawing.Point(3, 2);
            this.SubTipoLabel.Name = "SubTipoLabel";
            this.SubTipoLabel.Size = new System.Drawing.Size(28, 13);
            this.SubTipoLabel.TabIndex = 0;
            this.SubTipoLabel.Text = "Tipo";
            // 
            // SubTipoComboBox
            // 
            this.SubTipoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SubTipoComboBox.DataSource = this.SubTipoListaSource;
            this.SubTipoComboBox.DisplayMember = "Descricao";
            this.SubTipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubTipoComboBox.FormattingEnabled = true;
            this.SubTipoComboBox.Location = new System.Drawing.Point(6, 18);
            this.SubTipoComboBox.Name = "SubTipoComboBox";
            this.SubTipoComboBox.Size = new System.Drawing.Size(286, 21);
            this.SubTipoComboBox.TabIndex = 1;
            this.SubTipoComboBox.ValueMember = "Id";
            // 
            // SubTipoListaSource
            // 
            this.SubTipoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.SubTipoDocumentoModel);
            // 
            // DataPanel
            // 
            this.DataPanel.AutoSize = true;
            this.DataPanel.Controls.Add(this.DataLabel);
            this.DataPanel.Controls.Add(this.DataTextBox);
            this.DataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DataPanel.Location = new System.Drawing.Point(0, 0);
            this.DataPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new System.Drawing.Size(330, 41);
            this.DataPanel.TabIndex = 0;
            // 
            // DataLabel
            // 
            this.DataLabel.AutoSize = true;
            this.DataLabel.Location = new System.Drawing.Point(0, 2);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new System.Drawing.Size(30, 13);
            this.DataLabel.TabIndex = 0;
            this.DataLabel.Text = "Data";
            // 
            // DataTextBox
            // 
            this.DataTextBox.AccessibleName = "Data";
            this.DataTextBox.Location = new System.Drawing.Point(3, 18);
            this.DataTextBox.Mask = "99/99/9999";
            this.DataTextBox.Name = "DataTextBox";
            this.DataTextBox.Required = false;
            this.DataTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataTextBox.TabIndex = 1;
            // 
            // LoteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.QuorumPanel);
            this.Controls.Add(this.RegimePanel);
            this.Controls.Add(this.SituacaoPanel);
            this.Controls.Add(this.SubTipoPanel);
            this.Controls.Add(this.Flag1Panel);
            this.Controls.Add(this.PublicarPanel);
            this.Controls.Add(this.DataPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(330, 0);
            this.Name = "LoteView";
            this.Size = new System.Drawing.Size(330, 322);
            this.Load += new System.EventHandler(this.LoteControlLoad);
            this.SituacaoPanel.ResumeLayout(false);
            this.SituacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SituacoesListaSource)).EndInit();
            this.PublicarPanel.ResumeLayout(false);
            this.PublicarPanel.PerformLayout();
            this.RegimePanel.ResumeLayout(false);
            this.RegimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RegimesListaSource)).EndInit();
            this.QuorumPanel.ResumeLayout(false);
            this.QuorumPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuorunsListaSource)).EndInit();
            this.BotoesPanel.ResumeLayout(false);
            this.Flag1Panel.ResumeLayout(false);
            this.Flag1Panel.PerformLayout();
            this.SubTipoPanel.ResumeLayout(false);
            this.SubTipoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubTipoListaSource)).EndInit();
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        /// <summary>
        /// This container is created first in InitializeComponent and handed to each BindingSource
        /// constructor. That is how Dispose reaches them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Carregar sets this panel's visibility from Flags.TemSituacao. Aplicar reads that
        /// visibility back as temSituacao, so the panel, not the list, decides whether situation is
        /// applied.
        /// </summary>
        private System.Windows.Forms.Panel SituacaoPanel;
        private System.Windows.Forms.Button IncluirSituacaoButton;
        private System.Windows.Forms.Label SituacaoLabel;
        private System.Windows.Forms.ComboBox SituacaoComboBox;
        /// <summary>
        /// Aplicar relies on item positions, not text, to read this combo. Reordering the designer
        /// items would swap the meanings of Publicar and Não publicar.
        /// </summary>
        private System.Windows.Forms.ComboBox PublicarComboBox;
        private System.Windows.Forms.Label PublicarLabel;
        private System.Windows.Forms.Panel PublicarPanel;
        private System.Windows.Forms.Panel RegimePanel;
        private System.Windows.Forms.Button IncluirRegimeButton;
        private System.Windows.Forms.Label RegimeLabel;
        private System.Windows.Forms.ComboBox RegimeComboBox;
        private System.Windows.Forms.Panel QuorumPanel;
        private System.Windows.Forms.Button IncluirQuorumButton;
        private System.Windows.Forms.Label QuorumLabel;
        private System.Windows.Forms.ComboBox QuorumComboBox;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button AplicarButton;
        /// <summary>
        /// Aplicar reads Current from these sources, so the item shown in each combo is the value
        /// that gets applied.
        /// </summary>
        private System.Windows.Forms.BindingSource SituacoesListaSource;
        private System.Windows.Forms.BindingSource RegimesListaSource;
        private System.Windows.Forms.BindingSource QuorunsListaSource;
        /// <summary>
        /// Carregar may disable this panel but never hides it for that reason. The combo then stays
        /// at index 0 and the flag is left untouched.
        /// </summary>
        private System.Windows.Forms.Panel Flag1Panel;
        private System.Windows.Forms.Label Flag1Label;
        private System.Windows.Forms.ComboBox Flag1ComboBox;
        private System.Windows.Forms.Panel SubTipoPanel;
        private System.Windows.Forms.Button SubTipoButton;
        private System.Windows.Forms.Label SubTipoLabel;
        private System.Windows.Forms.ComboBox SubTipoComboBox;
        /// <summary>
        /// This plays the same role for the subtype as the three TipoModel sources. It is filled
        /// only when SubTipoPanel is shown.
        /// </summary>
        private System.Windows.Forms.BindingSource SubTipoListaSource;
        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.Label DataLabel;
        /// <summary>
        /// The box has a 99/99/9999 mask and Required is false, so it may be left blank. Aplicar
        /// reads it only through NullDate.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataTextBox;

        #endregion
    }
}
