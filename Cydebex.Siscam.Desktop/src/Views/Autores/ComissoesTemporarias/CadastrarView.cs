/*
 * Lets the user register a new temporary committee or edit an existing one, copying its fields
 * between the form controls and a ComissaoTemporariaModel held in _comissao. One of the two
 * Carregar overloads must run first. The parameterless one builds a blank model for insertion and
 * wires the OK button to IncluirClick. The other loads a given model into the controls, shows the
 * action toolbar and wires OK to AlterarClick. Both save paths run Preencher to copy the controls
 * back into the model before passing it to Salvar, and the toolbar's delete, record sheet and
 * documents actions all work on that same _comissao.
 */
using System.Windows.Forms;
using NHibernate;
using Cydebex.Siscam.Dados;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using System.Linq;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;
using System.Collections.Generic;
using Cydebex.Siscam.Desktop.Aspects;
using System;

namespace Cydebex.Siscam.Desktop.Views.Autores.ComissoesTemporarias
{
    /// <summary>
    /// Derives from BaseView, and so do the pieces this class calls but does not declare, such as
    /// Session, Permissao, UsuarioConfiguracao, Salvar, ExcluirEntidade, GerarRelatorio,
    /// ObterTipos, Sair and CancelarClick. The designer code (InitializeComponent and the control
    /// fields) sits in this same class.
    /// </summary>
    public class CadastrarView : BaseView
    {
        /// <summary>
        /// Committee shown by the screen. Either Carregar overload sets it and Limpar replaces it
        /// with a new blank model. Preencher, the delete action and both report builders read it,
        /// so it is null until a Carregar has run.
        /// </summary>
        private ComissaoTemporariaModel _comissao;

        /// <summary>
        /// Owns the two BindingSources created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparador1ToolItem;
        private ToolStripSeparator AcoesSeparador2ToolItem;
        private FlowLayoutPanel DocumentoFlowPanel;
        private Panel SiglaPanel;
        /// <summary>
        /// Configured in the designer as required, upper case only and at most 255 characters.
        /// Preencher copies its text into Apelido, which also starts the success balloon.
        /// </summary>
        private TextBoxEx SiglaTextBox;
        private Label SiglaLabel;
        private Panel NomePanel;
        private TextBoxEx NomeTextBox;
        private Label NomeLabel;
        private Panel DataEncerramentoPanel;
        private Label DataEncerramentoLabel;
        /// <summary>
        /// Handed to MembrosComposicao together with DataCriacaoTextBox. Preencher reads it through
        /// NullDate because the closing date may be left empty.
        /// </summary>
        private DateTextBox DataEncerramentoTextBox;
        private Panel SituacaoPanel;
        private Button IncluirSituacaoButton;
        private Label SituacaoLabel;
        private ComboBox SituacaoComboBox;
        /// <summary>
        /// Preencher reads this source's Current, not the combo box's SelectedValue, to get the
        /// chosen status. Carregar and IncluirSituacaoButtonClick replace its DataSource.
        /// </summary>
        private BindingSource SituacaoListaSource;
        private FlowLayoutPanel DataSituacaoFlowPanel;
        private Panel DataPrazoPanel;
        private Label DataPrazoLabel;
        /// <summary>
        /// The deadline date, copied both ways with Date and never left unset, unlike the closing
        /// date.
        /// </summary>
        private DateTextBox DataPrazoTextBox;
        private Panel DataCriacaoPanel;
        private Label DataCriacaoLabel;
        private DateTextBox DataCriacaoTextBox;
        private Panel MotivoEncerramentoPanel;
        private Button MotivoEncerramentoButton;
        private Label MotivoEncerramentoLabel;
        private ComboBox MotivoEncerramentoComboBox;
        private Panel RelatorioPanel;
        private Label RelatorioLabel;
        /// <summary>
        /// Multiline report text, limited to 2048 characters in the designer, stored in the model's
        /// Relatorio property.
        /// </summary>
        private MemoTextBox RelatorioTextBox;
        private Panel BotoesPanel;
        private CheckBox AtivoCheckBox;
        private Button CancelarButton;
        private Button OkButton;
        private TabControl VinculosTabControl;
        private TabPage MembrosTabPage;
        private Panel ObservacoesPanel;
        private Label ObservacoesLabel;
        private MemoTextBox ObservacoesTextBox;
        private Panel AtribuicaoPanel;
        private Label AtribuicaoLabel;
        private MemoTextBox AtribuicaoTextBox;
        /// <summary>
        /// Closing-reason counterpart of SituacaoListaSource. Preencher demands a current item from
        /// it in the same way.
        /// </summary>
        private BindingSource MotivoEncerramentoListaSource;
        /// <summary>
        /// Starts from UsuarioConfiguracao.PublicarCadastros in insert mode and from the model's
        /// Publicar value in edit mode.
        /// </summary>
        private CheckBox PublicarCheckBox;
        /// <summary>
        /// Member grid. Carregar hands it _comissao and the creation and closing date boxes, and
        /// Limpar clears it.
        /// </summary>
        private MembrosComposicaoView MembrosComposicao;
        /// <summary>
        /// Its ButtonClick runs AcoesFichaToolButtonClick, and its single drop-down item opens the
        /// documents report.
        /// </summary>
        private ToolStripSplitButton AcoesFichaToolSplitButton;
        private ToolStripMenuItem documentosToolStripMenuItem;

        /// <summary>
        /// Fills the record-sheet report for the current committee. The main data source is the
        /// single row matched by its Id, and the ComposicaoAutor and Legislaturas subreports get
        /// lists keyed by the same Id; GerarRelatorio supplies the report object and the session.
        /// </summary>
        private void Ficha(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, NHibernate.ISession session)
        {
            // Restricting on Id gives at most one committee row for the main report.
            var crit = session.CreateCriteria<ComissaoTemporariaModel>()
                .Add(Restrictions.Eq("Id", _comissao.Id));

            // The main data source is set first; the two subreports below are filled separately by
            // Id.
            relatorio.SetDataSource(ComissaoTemporariaTransfer.Listar(crit));

            // Subreports are looked up by name as strings, so renaming a subreport in
            // ComissaoTemporariaReport means changing these keys too.
            relatorio.Subreports["ComposicaoAutor"].SetDataSource(
                ComposicaoAutorTransfer.Listar(session, _comissao.Id));
            relatorio.Subreports["Legislaturas"].SetDataSource(
                AutorLegislaturaTransfer.Listar(session, _comissao.Id));

            // Overrides the title stored in the report's summary information.
            relatorio.SummaryInfo.ReportTitle = "Relatório de Comissões Temporárias";
        }

        /// <summary>
        /// Builds the documents report for documents whose author link points at this committee's
        /// Id, so the committee is matched in its role as an author. Every association is joined
        /// with a left outer join, so documents with no classification, box, subtype, status,
        /// regime or quorum still appear; only the av alias is filtered.
        /// </summary>
        private void RelatorioDocumentos(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, NHibernate.ISession session)
        {
            // Document query for the documents report; the aliases below name the associations
            // that the criteria can refer to.
            var criterio = session.CreateCriteria<DocumentoModel>();
            criterio.CreateAlias("Classificacoes", "cl", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterio.CreateAlias("Autores", "av", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterio.CreateAlias("CaixasVinculos", "cv", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            // This path goes through the cv alias, so it has to be created after the
            // CaixasVinculos alias above.
            criterio.CreateAlias("cv.Caixa", "cx", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            // Goes through cx in the same way, so it depends on the alias created just above it.
            criterio.CreateAlias("cx.Tipo", "cxt", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterio.CreateAlias("Discussao", "di", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterio.CreateAlias("Votacao", "vo", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterio.CreateAlias("Situacao", "s", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterio.CreateAlias("Regime", "r", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            criterio.CreateAlias("Quorum", "q", NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            // Compares the Autor Id of each author link reached through av with this committee's
            // Id.
            criterio.Add(Restrictions.Eq("av.Autor.Id", _comissao.Id));
            // Rows are sorted newest first: by year, then by number within a year, then by date.
            criterio.AddOrder(NHibernate.Criterion.Order.Desc("Ano"));
            // Number breaks ties within one year.
            criterio.AddOrder(NHibernate.Criterion.Order.Desc("Numero"));
            // Date is the last tie-breaker, for documents that share both year and number.
            criterio.AddOrder(NHibernate.Criterion.Order.Desc("Data"));

            // The single list returned here feeds both the main report and the id list below.
            var documentos = DocumentoTransfer.Listar(criterio);
            // An empty result stops here with an exception before any data source is set, so the
            // exception reaches the caller instead of an empty report being produced.
            if (!documentos.Any()) throw new Exception("Nenhum registro encontrado!");

            // The document ids are collected once and reused for every subreport, so each
            // subreport holds only rows for documents in the main list.
            var ids = documentos.Select(s => s.Id).ToList();

            relatorio.SetDataSource(documentos);

            // Every subreport call takes the same id list and a true flag, so each one lists rows
            // for exactly the documents in the main report.
            relatorio.Subreports["SubDocumento"].SetDataSource(SubDocumentoTransfer.Listar(session, ids, true));
            // Altera and Alterada use the same transfer and differ only in the second argument,
            // true here and false on the next line.
            relatorio.Subreports["Altera"].SetDataSource(AlteracaoTransfer.Listar(session, ids, true, true));
            relatorio.Subreports["Alterada"].SetDataSource(AlteracaoTransfer.Listar(session, ids, false, true));
            relatorio.Subreports["Tramitacoes"].SetDataSource(TramitacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Publicacoes"].SetDataSource(PublicacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["SessaoDocumento"].SetDataSource(SessaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Valores"].SetDataSource(DocumentoValorTransfer.Listar(session, ids, true));
            // Datas is filled only when the report object has a subreport under that name; the
            // other eight subreports are set without this check.
            if (relatorio.Subreports["Datas"] != null)
            {
                relatorio.Subreports["Datas"].SetDataSource(DocumentoDataTransfer.Listar(session, ids, true));
            }
            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos Por Autor";
        }

        /// <summary>
        /// The base constructor runs before the body, so ServiceLocator already has its value when
        /// InitializeComponent builds MembrosComposicaoView with it.
        /// </summary>
        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // InitializeComponent wires only the toolbar and lookup-button handlers. The OK and
            // Cancel Click handlers are attached later by whichever Carregar overload runs.
            InitializeComponent();
        }

        /// <summary>
        /// Prepares insertion mode. The status and closing-reason lists are loaded from the
        /// session, and their add buttons are enabled only for users with the Configurar
        /// permission. A new model gets author type ComissaoTemporaria, Legislativo true and the
        /// user's default Publicar setting, which the check box mirrors. The action toolbar stays
        /// hidden, so delete and the reports cannot be reached for an unsaved committee.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            // The list gets no placeholder item, so when it has items the first status becomes
            // current and a status is preselected for a new committee.
            SituacaoListaSource.DataSource = TipoModel.Listar(Session, Tipo.SituacaoComissao);
            // The shortcut button for maintaining types depends on the Tipos module, not on this
            // screen's module.
            IncluirSituacaoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            // Preencher requires a current item from this list too, so a closing reason must be
            // selected even when no closing date is entered.
            MotivoEncerramentoListaSource.DataSource = TipoModel.Listar(Session, Tipo.MotivoEncerramentoComissao);
            MotivoEncerramentoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            // A fresh model with no Id, which is what makes Salvar on the OK path an insert.
            _comissao = new ComissaoTemporariaModel
            {
                TipoAutor = TipoAutor.ComissaoTemporaria,
                Legislativo = true,
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };
            // Members may only be of these three author types; edit mode passes the same list.
            MembrosComposicao.Carregar(_comissao, DataCriacaoTextBox, DataEncerramentoTextBox, new List<TipoAutor> { TipoAutor.Vereador, TipoAutor.Funcionario, TipoAutor.Correspondente });

            // Keeps the check box in step with the Publicar default just set on the model.
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            OkButton.Text = "&Cadastrar";
            // The handler is added with +=, so every Carregar call adds one more subscription; a
            // second call would run the save twice per click.
            OkButton.Click += IncluirClick;

            CancelarButton.Text = "&Fechar";
            // CancelarClick is not declared in this class.
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Prepares edit mode for an existing committee. The save and delete buttons follow the
        /// user's Alterar and Excluir rights for this module. The lookup lists are loaded before
        /// the model's values are applied, so that SelectedValue can find the stored items.
        /// </summary>
        public void Carregar(ComissaoTemporariaModel comissao)
        {
            base.Carregar();

            // Both rights are read from the ComissoesTemporariasLista module.
            var permissao = Permissao.ObterPermissao(TipoModulo.ComissoesTemporariasLista);

            // Without Alterar the fields stay editable, but the save button is disabled.
            OkButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;

            SituacaoListaSource.DataSource = TipoModel.Listar(Session, Tipo.SituacaoComissao);
            IncluirSituacaoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            MotivoEncerramentoListaSource.DataSource = TipoModel.Listar(Session, Tipo.MotivoEncerramentoComissao);
            MotivoEncerramentoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            // From here on Preencher, delete and both reports all work on this instance.
            _comissao = comissao;
            // Gets the same three allowed author types as insert mode.
            MembrosComposicao.Carregar(_comissao, DataCriacaoTextBox, DataEncerramentoTextBox, new List<TipoAutor> { TipoAutor.Vereador, TipoAutor.Funcionario, TipoAutor.Correspondente });

            SiglaTextBox.Text = _comissao.Apelido;
            NomeTextBox.Text = _comissao.Nome;
            DataCriacaoTextBox.Date = _comissao.DataCriacaoEleicao;
            // The deadline is copied without a HasValue check, unlike the closing date below.
            DataPrazoTextBox.Date = _comissao.DataPrazo;

            // A committee without a closing date leaves the date box as the designer created it.
            if (_comissao.DataEncerramento.HasValue)
            {
                DataEncerramentoTextBox.Date = _comissao.DataEncerramento.Value;
            }

            // SelectedValue matches by Id because the combo boxes use Id as ValueMember. When the
            // committee has no status, the combo box keeps the list's current item.
            if (_comissao.TemSituacao())
            {
                SituacaoComboBox.SelectedValue = _comissao.Situacao.Id;
            }

            if (_comissao.TemMotivoEncerramento())
            {
                // Only attempted when the model has a closing reason, since its Id is read here.
                // Otherwise the combo box keeps the list's first item.
                MotivoEncerramentoComboBox.SelectedValue = _comissao.MotivoEncerramento.Id;
            }

            RelatorioTextBox.Text = _comissao.Relatorio;
            AtribuicaoTextBox.Text = _comissao.Atribuicao;
            ObservacoesTextBox.Text = _comissao.Observacoes;

            AtivoCheckBox.Checked = _comissao.Ativo;
            PublicarCheckBox.Checked = _comissao.Publicar;

            // Shown only in edit mode, because delete and both reports need the committee's Id.
            AcoesTool.Visible = true;

            // The & marks the accelerator key in the button text, as in the other labels.
            OkButton.Text = "&Salvar";
            OkButton.Click += AlterarClick;

            CancelarButton.Text = "&Cancelar";
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Copies every control back into _comissao. The acronym and name are written before the
        /// lookup checks. So when no status or closing reason is selected, the ValidacaoExcecao
        /// (which carries the offending combo box) leaves the model partly updated.
        /// </summary>
        private void Preencher()
        {
            // Copied as typed; upper-casing comes from the text box's CharacterCasing setting.
            _comissao.Apelido = SiglaTextBox.Text;
            _comissao.Nome = NomeTextBox.Text;

            // A null Current means the status list has no items or no position.
            var situacao = SituacaoListaSource.Current as TipoModel;
            if (situacao == null) throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, SituacaoComboBox);
            _comissao.Situacao = situacao;

            // Checked after status, so when both are missing the exception points at the status
            // combo box first.
            var motivoEncerramento = MotivoEncerramentoListaSource.Current as TipoModel;
            if (motivoEncerramento == null) throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, MotivoEncerramentoComboBox);
            _comissao.MotivoEncerramento = motivoEncerramento;

            _comissao.Relatorio = RelatorioTextBox.Text;
            _comissao.Atribuicao = AtribuicaoTextBox.Text;
            _comissao.Observacoes = ObservacoesTextBox.Text;
            _comissao.DataCriacaoEleicao = DataCriacaoTextBox.Date;
            // The deadline comes from Date, so it is always written, unlike the closing date that
            // follows.
            _comissao.DataPrazo = DataPrazoTextBox.Date;
            // The model's closing date is nullable, so it is read through NullDate rather than
            // Date.
            _comissao.DataEncerramento = DataEncerramentoTextBox.NullDate;

            // Together with Publicar, copied last, after both lookup checks have passed.
            _comissao.Ativo = AtivoCheckBox.Checked;
            _comissao.Publicar = PublicarCheckBox.Checked;
        }

        /// <summary>
        /// Resets the screen for another insertion. It creates a fresh model with the same defaults
        /// as Carregar(), selects the first item in both lookup lists, blanks all text and dates,
        /// checks Ativo and clears the member grid.
        /// </summary>
        private void Limpar()
        {
            // Replacing the object makes the next OK create another record instead of updating the
            // one just saved.
            _comissao = new ComissaoTemporariaModel
            {
                TipoAutor = TipoAutor.ComissaoTemporaria,
                Legislativo = true,
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };

            SiglaTextBox.Clear();
            NomeTextBox.Clear();
            // MoveFirst leaves the first status selected instead of clearing the choice, so the
            // next insert still passes the null check in Preencher.
            SituacaoListaSource.MoveFirst();
            // Same for the closing reason, so a reason is preselected as well.
            MotivoEncerramentoListaSource.MoveFirst();
            DataCriacaoTextBox.Clear();
            DataPrazoTextBox.Clear();
            DataEncerramentoTextBox.Clear();
            RelatorioTextBox.Clear();
            AtribuicaoTextBox.Clear();
            ObservacoesTextBox.Clear();
            // Restores the designer default of an active committee.
            AtivoCheckBox.Checked = true;
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            // Without this the member grid would still show the members of the committee just
            // saved.
            MembrosComposicao.Limpar();
        }

        /// <summary>
        /// Fills the model from the controls and saves it. The value returned decides whether
        /// IncluirClick goes on to notify and then close or clear.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            // Preencher runs first, so a ValidacaoExcecao stops the method before Salvar is
            // reached.
            Preencher();

            Salvar(_comissao);

            return false;
        }

        /// <summary>
        /// Runs only when Incluir reports true. It shows a balloon such as "ABC - Name
        /// cadastrado(a) com êxito!", then either closes with DialogResult.OK or clears the form
        /// for the next entry, according to the user's FecharJanelaCadastrar setting.
        /// </summary>
        private void IncluirClick(object sender, EventArgs e)
        {
            if (!Incluir()) return;

            // Must run before Limpar, because Limpar replaces _comissao with a blank model and the
            // message would lose the acronym and name.
            ShowNotifyIconBalloonTip(ToolTipIcon.Info, _comissao.Apelido + " - " + _comissao.Nome + " cadastrado(a) com êxito!");

            if (UsuarioConfiguracao.FecharJanelaCadastrar)
            {
                // Closes with DialogResult.OK; the list screen that opened this form reloads on
                // FormClosed.
                Sair(DialogResult.OK, true);
            }
            else
            {
                // Keeps the form open with blank fields and a new model for the next entry.
                Limpar();
            }
        }

        /// <summary>
        /// Same fill-and-save sequence as Incluir, used for an existing committee; its result
        /// decides whether AlterarClick closes the screen.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            // Same validation order as Incluir: a missing status or closing reason throws before
            // anything is saved.
            Preencher();

            Salvar(_comissao);

            return false;
        }

        /// <summary>
        /// Closes the screen only when Alterar reports true.
        /// </summary>
        private void AlterarClick(object sender, EventArgs e)
        {
            // When the result is false the form stays open with the user's edits already copied
            // into _comissao.
            if (!Alterar()) return;

            Sair(true);
        }

        /// <summary>
        /// Reloads the status list with what ObterTipos returns for the committee-status type,
        /// under the given caption.
        /// </summary>
        private void IncluirSituacaoButtonClick(object sender, EventArgs e)
        {
            // Replacing the DataSource rebuilds the combo box's items from the returned list.
            SituacaoListaSource.DataSource = ObterTipos(Tipo.SituacaoComissao, "Comissões - Situações");
        }

        /// <summary>
        /// Closing-reason counterpart of IncluirSituacaoButtonClick: it reloads that list from
        /// ObterTipos under its own caption.
        /// </summary>
        private void MotivoEncerramentoButtonClick(object sender, EventArgs e)
        {
            MotivoEncerramentoListaSource.DataSource = ObterTipos(Tipo.MotivoEncerramentoComissao, "Comissões - Motivos de Encerramento");
        }

        /// <summary>
        /// Deletes the current committee through ExcluirEntidade and closes the screen only when
        /// that call reports a deletion.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Works on the whole _comissao. Only edit mode shows the toolbar, so the committee
            // already has an Id here.
            var excluido = ExcluirEntidade(_comissao, true);

            if (!excluido) return;

            // Closes only after a reported deletion, so the form never keeps showing a committee
            // that no longer exists.
            Sair(true);
        }

        /// <summary>
        /// The split button's main part prints the record sheet; its Documentos menu item prints
        /// the documents report.
        /// </summary>
        private void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            // The Ficha callback fills the ComissaoTemporariaReport that GerarRelatorio supplies,
            // together with a session.
            GerarRelatorio<ComissaoTemporariaReport>(Ficha);
        }

        private void AcoesDocumentosToolMenuItemClick(object sender, EventArgs e)
        {
            // Uses the same DocumentoReport type as the documents report for permanent committees.
            GerarRelatorio<DocumentoReport>(RelatorioDocumentos);
        }

        /// <summary>
        /// Disposes the container that owns the two binding sources, then runs the base class
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose (disposing true), and
            // only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base class cleans up its own resources whether or not the
            // container existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The member grid is created first, using the view's ServiceLocator.
        /// The panels are docked to the top, and docking runs in reverse order of addition: the
        /// last one added, the toolbar, sits at the top and the buttons panel sits at the bottom.
        /// The toolbar starts hidden. Both combo boxes are drop-down lists bound to their binding
        /// sources, showing Descricao and keyed by Id. The acronym box forces upper case.
        /// </summary>
        private void InitializeComponent()
        {
            this.MembrosComposicao = new MembrosComposicaoView(ServiceLocator);
            this.components = new System.ComponentModel.Container();
            this.AcoesTool = new ToolStrip();
            this.AcoesExcluirToolButton = new ToolStripButton();
            this.AcoesSeparador1ToolItem = new ToolStripSeparator();
            this.AcoesFichaToolSplitButton = new ToolStripSplitButton();
            this.documentosToolStripMenuItem = new ToolStripMenuItem();
            this.AcoesSeparador2ToolItem = new ToolStripSeparator();
            this.DocumentoFlowPanel = new FlowLayoutPanel();
            this.SiglaPanel = new Panel();
            this.SiglaTextBox = new TextBoxEx();
            this.SiglaLabel = new Label();
            this.NomePanel = new Panel();
            this.NomeTextBox = new TextBoxEx();
            this.NomeLabel = new Label();
            this.DataCriacaoPanel = new Panel();
            this.DataCriacaoLabel = new Label();
            this.DataCriacaoTextBox = new DateTextBox();
            this.DataEncerramentoPanel = new Panel();
            this.DataEncerramentoLabel = new Label();
            this.DataEncerramentoTextBox = new DateTextBox();
            this.SituacaoPanel = new Panel();
            this.IncluirSituacaoButton = new Button();
            this.SituacaoLabel = new Label();
            this.SituacaoComboBox = new ComboBox();
            this.SituacaoListaSource = new BindingSource(this.components);
            this.DataSituacaoFlowPanel = new FlowLayoutPanel();
            this.DataPrazoPanel = new Panel();
            this.DataPrazoLabel = new Label();
            this.DataPrazoTextBox = new DateTextBox();
            this.MotivoEncerramentoPanel = new Panel();
            this.MotivoEncerramentoButton = new Button();
            this.MotivoEncerramentoLabel = new Label();
            this.MotivoEncerramentoComboBox = new ComboBox();
            this.MotivoEncerramentoListaSource = new BindingSource(this.components);
            this.RelatorioPanel = new Panel();
            this.RelatorioLabel = new Label();
            this.RelatorioTextBox = new MemoTextBox();
            this.BotoesPanel = new Panel();
            this.PublicarCheckBox = new CheckBox();
            this.AtivoCheckBox = new CheckBox();
            this.CancelarButton = new Button();
            this.OkButton = new Button();
            this.VinculosTabControl = new TabControl();
            this.MembrosTabPage = new TabPage();
            this.ObservacoesPanel = new Panel();
            this.ObservacoesLabel = new Label();
            this.ObservacoesTextBox = new MemoTextBox();
            this.AtribuicaoPanel = new Panel();
            this.AtribuicaoLabel = new Label();
            this.AtribuicaoTextBox = new MemoTextBox();
            this.AcoesTool.SuspendLayout();
            this.DocumentoFlowPanel.SuspendLayout();
            this.SiglaPanel.SuspendLayout();
            this.NomePanel.SuspendLayout();
            this.DataCriacaoPanel.SuspendLayout();
            this.DataEncerramentoPanel.SuspendLayout();
            this.SituacaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoListaSource)).BeginInit();
            this.DataSituacaoFlowPanel.SuspendLayout();
            this.DataPrazoPanel.SuspendLayout();
            this.MotivoEncerramentoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MotivoEncerramentoListaSource)).BeginInit();
            this.RelatorioPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.VinculosTabControl.SuspendLayout();
            this.MembrosTabPage.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            this.AtribuicaoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MembrosComposicao
            // 
            this.MembrosComposicao.Dock = DockStyle.Fill;
            this.MembrosComposicao.FixedSize = false;
            this.MembrosComposicao.Location = new System.Drawing.Point(3, 3);
            this.MembrosComposicao.Name = "MembrosComposicao";
            this.MembrosComposicao.Size = new System.Drawing.Size(875, 186);
            this.MembrosComposicao.TabIndex = 0;
            this.MembrosComposicao.Usuario = null;
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesFichaToolSplitButton,
            this.AcoesSeparador2ToolItem});
            this.AcoesTool.Location = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(889, 39);
            this.AcoesTool.TabIndex = 0;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Visible = false;
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // AcoesFichaToolSplitButton
            // 
            this.AcoesFichaToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.AcoesFichaToolSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.documentosToolStripMenuItem});
            this.AcoesFichaToolSplitButton.Image = Resources.IconeRelatorio;
            this.AcoesFichaToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFichaToolSplitButton.Name = "AcoesFichaToolSplitButton";
            this.AcoesFichaToolSplitButton.Size = new System.Drawing.Size(48, 36);
            this.AcoesFichaToolSplitButton.Text = "Ficha";
            this.AcoesFichaToolSplitButton.ButtonClick += new EventHandler(this.AcoesFichaToolButtonClick);
            // 
            // documentosToolStripMenuItem
            // 
            this.documentosToolStripMenuItem.Name = "documentosToolStripMenuItem";
            this.documentosToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.documentosToolStripMenuItem.Text = "&Documentos";
            this.documentosToolStripMenuItem.Click += new EventHandler(this.AcoesDocumentosToolMenuItemClick);
            // 
            // AcoesSeparador2ToolItem
            // 
            this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // DocumentoFlowPanel
            // 
            this.DocumentoFlowPanel.AutoSize = true;
            this.DocumentoFlowPanel.Controls.Add(this.SiglaPanel);
            this.DocumentoFlowPanel.Controls.Add(this.NomePanel);
            this.DocumentoFlowPanel.Controls.Add(this.DataCriacaoPanel);
            this.DocumentoFlowPanel.Dock = DockStyle.Top;
            this.DocumentoFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.DocumentoFlowPanel.Margin = new Padding(0);
            this.DocumentoFlowPanel.Name = "DocumentoFlowPanel";
            this.DocumentoFlowPanel.Size = new System.Drawing.Size(889, 41);
            this.DocumentoFlowPanel.TabIndex = 1;
            // 
            // SiglaPanel
            // 
            this.SiglaPanel.AutoSize = true;
            this.SiglaPanel.Controls.Add(this.SiglaTextBox);
            this.SiglaPanel.Controls.Add(this.SiglaLabel);
            this.SiglaPanel.Location = new System.Drawing.Point(0, 0);
            this.SiglaPanel.Margin = new Padding(0);
            this.SiglaPanel.Name = "SiglaPanel";
            this.SiglaPanel.Size = new System.Drawing.Size(117, 41);
            this.SiglaPanel.TabIndex = 0;
            // 
            // SiglaTextBox
            // 
            this.SiglaTextBox.AccessibleName = "Sigla";
            this.SiglaTextBox.BaseText = "";
            this.SiglaTextBox.CausesValidation = false;
            this.SiglaTextBox.CharacterCasing = CharacterCasing.Upper;
            this.SiglaTextBox.Location = new System.Drawing.Point(6, 18);
            this.SiglaTextBox.MaxLength = 255;
            this.SiglaTextBox.Name = "SiglaTextBox";
            this.SiglaTextBox.Required = true;
            this.SiglaTextBox.Size = new System.Drawing.Size(108, 20);
            this.SiglaTextBox.TabIndex = 1;
            // 
            // SiglaLabel
            // 
            this.SiglaLabel.AutoSize = true;
            this.SiglaLabel.Location = new System.Drawing.Point(3, 2);
            this.SiglaLabel.Name = "SiglaLabel";
            this.SiglaLabel.Size = new System.Drawing.Size(30, 13);
            this.SiglaLabel.TabIndex = 0;
            this.SiglaLabel.Text = "Sigla";
            // 
            // NomePanel
            // 
            this.NomePanel.AutoSize = true;
            this.NomePanel.Controls.Add(this.NomeTextBox);
            this.NomePanel.Controls.Add(this.NomeLabel);
            this.NomePanel.Location = new System.Drawing.Point(117, 0);
            this.NomePanel.Margin = new Padding(0);
            this.NomePanel.Name = "NomePanel";
            this.NomePanel.Size = new System.Drawing.Size(378, 41);
            this.NomePanel.TabIndex = 1;
            // 
            // NomeTextBox
            // 
            this.NomeTextBox.AccessibleName = "Nome";
            this.NomeTextBox.BaseText = "";
            this.NomeTextBox.CausesValidation = false;
            this.NomeTextBox.Location = new System.Drawing.Point(6, 18);
            this.NomeTextBox.MaxLength = 255;
            this.NomeTextBox.Name = "NomeTextBox";
            this.NomeTextBox.Required = true;
            this.NomeTextBox.Size = new System.Drawing.Size(369, 20);
            this.NomeTextBox.TabIndex = 1;
            // 
            // NomeLabel
            // 
            this.NomeLabel.AutoSize = true;
            this.NomeLabel.Location = new System.Drawing.Point(3, 2);
            this.NomeLabel.Name = "NomeLabel";
            this.NomeLabel.Size = new System.Drawing.Size(35, 13);
            this.NomeLabel.TabIndex = 0;
            this.NomeLabel.Text = "Nome";
            // 
            // DataCriacaoPanel
            // 
            this.DataCriacaoPanel.AutoSize = true;
            this.DataCriacaoPanel.Controls.Add(this.DataCriacaoLabel);
            this.DataCriacaoPanel.Controls.Add(this.DataCriacaoTextBox);
            this.DataCriacaoPanel.Location = new System.Drawing.Point(495, 0);
            this.DataCriacaoPanel.Margin = new Padding(0);
            this.DataCriacaoPanel.Name = "DataCriacaoPanel";
            this.DataCriacaoPanel.Size = new System.Drawing.Size(88, 41);
            this.DataCriacaoPanel.TabIndex = 2;
            // 
            // DataCriacaoLabel
            // 
            this.DataCriacaoLabel.AutoSize = true;
            this.DataCriacaoLabel.Location = new System.Drawing.Point(3, 2);
            this.DataCriacaoLabel.Name = "DataCriacaoLabel";
            this.DataCriacaoLabel.Size = new System.Drawing.Size(68, 13);
            this.DataCriacaoLabel.TabIndex = 0;
            this.DataCriacaoLabel.Text = "Data criação";
            // 
            // DataCriacaoTextBox
            // 
            this.DataCriacaoTextBox.AccessibleName = "Data de Criação";
            this.DataCriacaoTextBox.Location = new System.Drawing.Point(6, 18);
            this.DataCriacaoTextBox.Mask = "99/99/9999";
            this.DataCriacaoTextBox.Name = "DataCriacaoTextBox";
            this.DataCriacaoTextBox.Required = true;
            this.DataCriacaoTextBox.Size = new System.Drawing.Size(79, 20);
            this.DataCriacaoTextBox.TabIndex = 1;
            // 
            // DataEncerramentoPanel
            // 
            this.DataEncerramentoPanel.AutoSize = true;
            this.DataEncerramentoPanel.Controls.Add(this.DataEncerramentoLabel);
            this.DataEncerramentoPanel.Controls.Add(this.DataEncerramentoTextBox);
            this.DataEncerramentoPanel.Location = new System.Drawing.Point(88, 0);
            this.DataEncerramentoPanel.Margin = new Padding(0);
            this.DataEncerramentoPanel.Name = "DataEncerramentoPanel";
            this.DataEncerramentoPanel.Size = new System.Drawing.Size(104, 41);
            this.DataEncerramentoPanel.TabIndex = 1;
            // 
            // DataEncerramentoLabel
            // 
            this.DataEncerramentoLabel.AutoSize = true;
            this.DataEncerramentoLabel.Location = new System.Drawing.Point(3, 2);
            this.DataEncerramentoLabel.Name = "DataEncerramentoLabel";
            this.DataEncerramentoLabel.Size = new System.Drawing.Size(98, 13);
            this.DataEncerramentoLabel.TabIndex = 0;
            this.DataEncerramentoLabel.Text = "Data encerramento";
            // 
            // DataEncerramentoTextBox
            // 
            this.DataEncerramentoTextBox.AccessibleName = "Data de Encerramento";
            this.DataEncerramentoTextBox.Location = new System.Drawing.Point(14, 18);
            this.DataEncerramentoTextBox.Mask = "99/99/9999";
            this.DataEncerramentoTextBox.Name = "DataEncerramentoTextBox";
            this.DataEncerramentoTextBox.Required = true;
            this.DataEncerramentoTextBox.Size = new System.Drawing.Size(79, 20);
            this.DataEncerramentoTextBox.TabIndex = 1;
            // 
            // SituacaoPanel
            // 
            this.SituacaoPanel.AutoSize = true;
            this.SituacaoPanel.Controls.Add(this.IncluirSituacaoButton);
            this.SituacaoPanel.Controls.Add(this.SituacaoLabel);
            this.SituacaoPanel.Controls.Add(this.SituacaoComboBox);
            this.SituacaoPanel.Location = new System.Drawing.Point(192, 0);
            this.SituacaoPanel.Margin = new Padding(0);
            this.SituacaoPanel.Name = "SituacaoPanel";
            this.SituacaoPanel.Size = new System.Drawing.Size(210, 42);
            this.SituacaoPanel.TabIndex = 2;
            // 
            // IncluirSituacaoButton
            // 
            this.IncluirSituacaoButton.AccessibleDescription = "Incluir situação de comissão";
            this.IncluirSituacaoButton.Location = new System.Drawing.Point(183, 16);
            this.IncluirSituacaoButton.Name = "IncluirSituacaoButton";
            this.IncluirSituacaoButton.Size = new System.Drawing.Size(24, 23);
            this.IncluirSituacaoButton.TabIndex = 2;
            this.IncluirSituacaoButton.Text = "...";
            this.IncluirSituacaoButton.UseVisualStyleBackColor = true;
            this.IncluirSituacaoButton.Click += new EventHandler(this.IncluirSituacaoButtonClick);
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
            this.SituacaoComboBox.AccessibleName = "Situação";
            this.SituacaoComboBox.DataSource = this.SituacaoListaSource;
            this.SituacaoComboBox.DisplayMember = "Descricao";
            this.SituacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SituacaoComboBox.FormattingEnabled = true;
            this.SituacaoComboBox.Location = new System.Drawing.Point(6, 18);
            this.SituacaoComboBox.Name = "SituacaoComboBox";
            this.SituacaoComboBox.Size = new System.Drawing.Size(171, 21);
            this.SituacaoComboBox.TabIndex = 1;
            this.SituacaoComboBox.ValueMember = "Id";
            // 
            // SituacaoListaSource
            // 
            this.SituacaoListaSource.DataSource = typeof(TipoModel);
            // 
            // DataSituacaoFlowPanel
            // 
            this.DataSituacaoFlowPanel.AutoSize = true;
            this.DataSituacaoFlowPanel.Controls.Add(this.DataPrazoPanel);
            this.DataSituacaoFlowPanel.Controls.Add(this.DataEncerramentoPanel);
            this.DataSituacaoFlowPanel.Controls.Add(this.SituacaoPanel);
            this.DataSituacaoFlowPanel.Controls.Add(this.MotivoEncerramentoPanel);
            this.DataSituacaoFlowPanel.Dock = DockStyle.Top;
            this.DataSituacaoFlowPanel.Location = new System.Drawing.Point(0, 41);
            this.DataSituacaoFlowPanel.Margin = new Padding(0);
            this.DataSituacaoFlowPanel.Name = "DataSituacaoFlowPanel";
            this.DataSituacaoFlowPanel.Size = new System.Drawing.Size(889, 42);
            this.DataSituacaoFlowPanel.TabIndex = 2;
            // 
            // DataPrazoPanel
            // 
            this.DataPrazoPanel.AutoSize = true;
            this.DataPrazoPanel.Controls.Add(this.DataPrazoLabel);
            this.DataPrazoPanel.Controls.Add(this.DataPrazoTextBox);
            this.DataPrazoPanel.Location = new System.Drawing.Point(0, 0);
            this.DataPrazoPanel.Margin = new Padding(0);
            this.DataPrazoPanel.Name = "DataPrazoPanel";
            this.DataPrazoPanel.Size = new System.Drawing.Size(88, 41);
            this.DataPrazoPanel.TabIndex = 0;
            // 
            // DataPrazoLabel
            // 
            this.DataPrazoLabel.AutoSize = true;
            this.DataPrazoLabel.Location = new System.Drawing.Point(3, 2);
            this.DataPrazoLabel.Name = "DataPrazoLabel";
            this.DataPrazoLabel.Size = new System.Drawing.Size(59, 13);
            this.DataPrazoLabel.TabIndex = 0;
            this.DataPrazoLabel.Text = "Data prazo";
            // 
            // DataPrazoTextBox
            // 
            this.DataPrazoTextBox.AccessibleName = "Data Prazo";
            this.DataPrazoTextBox.Location = new System.Drawing.Point(6, 18);
            this.DataPrazoTextBox.Mask = "99/99/9999";
            this.DataPrazoTextBox.Name = "DataPrazoTextBox";
            this.DataPrazoTextBox.Required = true;
            this.DataPrazoTextBox.Size = new System.Drawing.Size(79, 20);
            this.DataPrazoTextBox.TabIndex = 1;
            // 
            // MotivoEncerramentoPanel
            // 
            this.MotivoEncerramentoPanel.AutoSize = true;
            this.MotivoEncerramentoPanel.Controls.Add(this.MotivoEncerramentoButton);
            this.MotivoEncerramentoPanel.Controls.Add(this.MotivoEncerramentoLabel);
            this.MotivoEncerramentoPanel.Controls.Add(this.MotivoEncerramentoComboBox);
            this.MotivoEncerramentoPanel.Location = new System.Drawing.Point(402, 0);
            this.MotivoEncerramentoPanel.Margin = new Padding(0);
            this.MotivoEncerramentoPanel.Name = "MotivoEncerramentoPanel";
            this.MotivoEncerramentoPanel.Size = new System.Drawing.Size(218, 42);
            this.MotivoEncerramentoPanel.TabIndex = 3;
            // 
            // MotivoEncerramentoButton
            // 
            this.MotivoEncerramentoButton.AccessibleDescription = "Incluir motivo encerramento";
            this.MotivoEncerramentoButton.Location = new System.Drawing.Point(191, 16);
            this.MotivoEncerramentoButton.Name = "MotivoEncerramentoButton";
            this.MotivoEncerramentoButton.Size = new System.Drawing.Size(24, 23);
            this.MotivoEncerramentoButton.TabIndex = 2;
            this.MotivoEncerramentoButton.Text = "...";
            this.MotivoEncerramentoButton.UseVisualStyleBackColor = true;
            this.MotivoEncerramentoButton.Click += new EventHandler(this.MotivoEncerramentoButtonClick);
            // 
            // MotivoEncerramentoLabel
            // 
            this.MotivoEncerramentoLabel.AutoSize = true;
            this.MotivoEncerramentoLabel.Location = new System.Drawing.Point(3, 2);
            this.MotivoEncerramentoLabel.Name = "MotivoEncerramentoLabel";
            this.MotivoEncerramentoLabel.Size = new System.Drawing.Size(107, 13);
            this.MotivoEncerramentoLabel.TabIndex = 0;
            this.MotivoEncerramentoLabel.Text = "Motivo encerramento";
            // 
            // MotivoEncerramentoComboBox
            // 
            this.MotivoEncerramentoComboBox.AccessibleName = "Motivo do Encerramento";
            this.MotivoEncerramentoComboBox.DataSource = this.MotivoEncerramentoListaSource;
            this.MotivoEncerramentoComboBox.DisplayMember = "Descricao";
            this.MotivoEncerramentoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MotivoEncerramentoComboBox.FormattingEnabled = true;
            this.MotivoEncerramentoComboBox.Location = new System.Drawing.Point(6, 18);
            this.MotivoEncerramentoComboBox.Name = "MotivoEncerramentoComboBox";
            this.MotivoEncerramentoComboBox.Size = new System.Drawing.Size(179, 21);
            this.MotivoEncerramentoComboBox.TabIndex = 1;
            this.MotivoEncerramentoComboBox.ValueMember = "Id";
            // 
            // MotivoEncerramentoListaSource
            // 
            this.MotivoEncerramentoListaSource.DataSource = typeof(TipoModel);
            // 
            // RelatorioPanel
            // 
            this.RelatorioPanel.AutoSize = true;
            this.RelatorioPanel.Controls.Add(this.RelatorioLabel);
            this.RelatorioPanel.Controls.Add(this.RelatorioTextBox);
            this.RelatorioPanel.Dock = DockStyle.Top;
            this.RelatorioPanel.Location = new System.Drawing.Point(0, 83);
            this.RelatorioPanel.Margin = new Padding(0);
            this.RelatorioPanel.Name = "RelatorioPanel";
            this.RelatorioPanel.Size = new System.Drawing.Size(889, 70);
            this.RelatorioPanel.TabIndex = 3;
            // 
            // RelatorioLabel
            // 
            this.RelatorioLabel.AutoSize = true;
            this.RelatorioLabel.Location = new System.Drawing.Point(3, 1);
            this.RelatorioLabel.Name = "RelatorioLabel";
            this.RelatorioLabel.Size = new System.Drawing.Size(49, 13);
            this.RelatorioLabel.TabIndex = 0;
            this.RelatorioLabel.Text = "Relatório";
            // 
            // RelatorioTextBox
            // 
            this.RelatorioTextBox.AcceptsReturn = true;
            this.RelatorioTextBox.AccessibleDescription = "Relatório";
            this.RelatorioTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.RelatorioTextBox.BaseText = "";
            this.RelatorioTextBox.Location = new System.Drawing.Point(6, 17);
            this.RelatorioTextBox.MaxLength = 2048;
            this.RelatorioTextBox.Multiline = true;
            this.RelatorioTextBox.Name = "RelatorioTextBox";
            this.RelatorioTextBox.Required = false;
            this.RelatorioTextBox.ScrollBars = ScrollBars.Both;
            this.RelatorioTextBox.Size = new System.Drawing.Size(879, 50);
            this.RelatorioTextBox.SpellCheckEnabled = true;
            this.RelatorioTextBox.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.AtivoCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 511);
            this.BotoesPanel.Margin = new Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(889, 32);
            this.BotoesPanel.TabIndex = 7;
            // 
            // PublicarCheckBox
            // 
            this.PublicarCheckBox.AutoSize = true;
            this.PublicarCheckBox.Location = new System.Drawing.Point(6, 10);
            this.PublicarCheckBox.Name = "PublicarCheckBox";
            this.PublicarCheckBox.Size = new System.Drawing.Size(64, 17);
            this.PublicarCheckBox.TabIndex = 0;
            this.PublicarCheckBox.Text = "Publicar";
            this.PublicarCheckBox.UseVisualStyleBackColor = true;
            // 
            // AtivoCheckBox
            // 
            this.AtivoCheckBox.AutoSize = true;
            this.AtivoCheckBox.Checked = true;
            this.AtivoCheckBox.CheckState = CheckState.Checked;
            this.AtivoCheckBox.Location = new System.Drawing.Point(76, 10);
            this.AtivoCheckBox.Name = "AtivoCheckBox";
            this.AtivoCheckBox.Size = new System.Drawing.Size(50, 17);
            this.AtivoCheckBox.TabIndex = 1;
            this.AtivoCheckBox.Text = "Ativo";
            this.AtivoCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.CancelarButton.Location = new System.Drawing.Point(726, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 2;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.OkButton.Location = new System.Drawing.Point(807, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // VinculosTabControl
            // 
            this.VinculosTabControl.Controls.Add(this.MembrosTabPage);
            this.VinculosTabControl.Dock = DockStyle.Top;
            this.VinculosTabControl.Location = new System.Drawing.Point(0, 293);
            this.VinculosTabControl.Name = "VinculosTabControl";
            this.VinculosTabControl.SelectedIndex = 0;
            this.VinculosTabControl.Size = new System.Drawing.Size(889, 218);
            this.VinculosTabControl.TabIndex = 6;
            // 
            // MembrosTabPage
            // 
            this.MembrosTabPage.Controls.Add(this.MembrosComposicao);
            this.MembrosTabPage.Location = new System.Drawing.Point(4, 22);
            this.MembrosTabPage.Name = "MembrosTabPage";
            this.MembrosTabPage.Padding = new Padding(3);
            this.MembrosTabPage.Size = new System.Drawing.Size(881, 192);
            this.MembrosTabPage.TabIndex = 1;
            this.MembrosTabPage.Text = "Membros";
            this.MembrosTabPage.UseVisualStyleBackColor = true;
            // 
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.AutoSize = true;
            this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Dock = DockStyle.Top;
            this.ObservacoesPanel.Location = new System.Drawing.Point(0, 223);
            this.ObservacoesPanel.Margin = new Padding(0);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new System.Drawing.Size(889, 70);
            this.ObservacoesPanel.TabIndex = 5;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(3, 1);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.AcceptsReturn = true;
            this.ObservacoesTextBox.AccessibleDescription = "Observações";
            this.ObservacoesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(6, 17);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Multiline = true;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.ScrollBars = ScrollBars.Both;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(879, 48);
            this.ObservacoesTextBox.SpellCheckEnabled = true;
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // AtribuicaoPanel
            // 
            this.AtribuicaoPanel.AutoSize = true;
            this.AtribuicaoPanel.Controls.Add(this.AtribuicaoLabel);
            this.AtribuicaoPanel.Controls.Add(this.AtribuicaoTextBox);
            this.AtribuicaoPanel.Dock = DockStyle.Top;
            this.AtribuicaoPanel.Location = new System.Drawing.Point(0, 153);
            this.AtribuicaoPanel.Margin = new Padding(0);
            this.AtribuicaoPanel.Name = "AtribuicaoPanel";
            this.AtribuicaoPanel.Size = new System.Drawing.Size(889, 70);
            this.AtribuicaoPanel.TabIndex = 4;
            // 
            // AtribuicaoLabel
            // 
            this.AtribuicaoLabel.AutoSize = true;
            this.AtribuicaoLabel.Location = new System.Drawing.Point(3, 1);
            this.AtribuicaoLabel.Name = "AtribuicaoLabel";
            this.AtribuicaoLabel.Size = new System.Drawing.Size(54, 13);
            this.AtribuicaoLabel.TabIndex = 0;
            this.AtribuicaoLabel.Text = "Atribuição";
            // 
            // AtribuicaoTextBox
            // 
            this.AtribuicaoTextBox.AcceptsReturn = true;
            this.AtribuicaoTextBox.AccessibleDescription = "Atribuição";
            this.AtribuicaoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.AtribuicaoTextBox.BaseText = "";
            this.AtribuicaoTextBox.Location = new System.Drawing.Point(6, 17);
            this.AtribuicaoTextBox.MaxLength = 2048;
            this.AtribuicaoTextBox.Multiline = true;
            this.AtribuicaoTextBox.Name = "AtribuicaoTextBox";
            this.AtribuicaoTextBox.Required = false;
            this.AtribuicaoTextBox.ScrollBars = ScrollBars.Both;
            this.AtribuicaoTextBox.Size = new System.Drawing.Size(879, 48);
            this.AtribuicaoTextBox.SpellCheckEnabled = true;
            this.AtribuicaoTextBox.TabIndex = 1;
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.VinculosTabControl);
            this.Controls.Add(this.ObservacoesPanel);
            this.Controls.Add(this.AtribuicaoPanel);
            this.Controls.Add(this.RelatorioPanel);
            this.Controls.Add(this.DataSituacaoFlowPanel);
            this.Controls.Add(this.DocumentoFlowPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(889, 0);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(889, 543);
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.DocumentoFlowPanel.ResumeLayout(false);
            this.DocumentoFlowPanel.PerformLayout();
            this.SiglaPanel.ResumeLayout(false);
            this.SiglaPanel.PerformLayout();
            this.NomePanel.ResumeLayout(false);
            this.NomePanel.PerformLayout();
            this.DataCriacaoPanel.ResumeLayout(false);
            this.DataCriacaoPanel.PerformLayout();
            this.DataEncerramentoPanel.ResumeLayout(false);
            this.DataEncerramentoPanel.PerformLayout();
            this.SituacaoPanel.ResumeLayout(false);
            this.SituacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoListaSource)).EndInit();
            this.DataSituacaoFlowPanel.ResumeLayout(false);
            this.DataSituacaoFlowPanel.PerformLayout();
            this.DataPrazoPanel.ResumeLayout(false);
            this.DataPrazoPanel.PerformLayout();
            this.MotivoEncerramentoPanel.ResumeLayout(false);
            this.MotivoEncerramentoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MotivoEncerramentoListaSource)).EndInit();
            this.RelatorioPanel.ResumeLayout(false);
            this.RelatorioPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.VinculosTabControl.ResumeLayout(false);
            this.MembrosTabPage.ResumeLayout(false);
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            this.AtribuicaoPanel.ResumeLayout(false);
            this.AtribuicaoPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
