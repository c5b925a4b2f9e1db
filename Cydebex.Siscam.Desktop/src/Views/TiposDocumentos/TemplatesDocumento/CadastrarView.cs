/*
 * Edits a document template through two entry points: Carregar(TipoDocumentoModel) starts a new
 * template for a document type, and Carregar(TemplateDocumentoModel) reloads an existing one. Both
 * set the two model fields before the shared Carregar() builds the screen. The document type's
 * flags decide which panels and tabs appear and which lookup lists are queried, and the module
 * permission decides whether OK and delete are enabled. The author, file and classification tabs
 * edit the template's child collections in memory and tag each child with a TipoAcao: a new child
 * is dropped outright when removed, while an existing one is only marked Remover and filtered out
 * of every listing. OK copies the controls back into the model in Preencher and passes it to
 * Salvar.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Descriptions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Servicos;
using NHibernate.Util;

namespace Cydebex.Siscam.Desktop.Views.TiposDocumentos.TemplatesDocumento
{
    /// <summary>
    /// Every handler reads and writes the same two fields, _tipoDocumento and _templateDocumento.
    /// The tabs change the child collections of _templateDocumento in place, and Incluir or Alterar
    /// hands that same instance to Salvar, so nothing is copied back from separate lists at save
    /// time.
    /// </summary>
    public class CadastrarView : BaseView
    {
        /// <summary>
        /// Document type whose Flags drive panel visibility, lookup queries and tab removal; it
        /// must be set before Carregar() runs.
        /// </summary>
        private TipoDocumentoModel _tipoDocumento;
        /// <summary>
        /// Template being edited; every tab writes into its Autores, Arquivos and Classificacoes
        /// collections rather than into separate state.
        /// </summary>
        private TemplateDocumentoModel _templateDocumento;
        /// <summary>
        /// Full list of classifications allowed for the document type; the combo only offers this
        /// list minus what the template already holds.
        /// </summary>
        protected IList<TipoModel> _classificacoesLista;
        /// <summary>
        /// Author type currently picked in the type combo; TipoAutor.Todos is used as the
        /// "show every author" choice.
        /// </summary>
        protected TipoAutor _tipoAutor;
        /// <summary>
        /// Candidate authors for the document type, excluding Todos authors; the author
        /// combo shows these minus the ones already linked.
        /// </summary>
        protected List<AutorViewModel> _autoresLista;
        /// <summary>
        /// Candidates left after removing linked authors; AutoresTipoListaSourceChanged filters
        /// this list by _tipoAutor to fill the author combo.
        /// </summary>
        protected List<AutorViewModel> _autoresTempLista;
        /// <summary>
        /// Owns the BindingSources, which InitializeComponent creates with this container, so
        /// Dispose can release them all at once.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Author toolbar, docked on the right of the authors tab; Carregar gives it the view's
        /// font.
        /// </summary>
        protected ToolStrip AutoresAcoesTool;
        protected ToolStripButton AutoresAcoesIncluirToolButton;
        protected ToolStripButton AutoresAcoesExcluirToolButton;
        protected ToolStripSeparator AcoesAutoresSeparator1;
        protected ToolStripButton AutoresMoverCimaToolButton;
        protected ToolStripButton AutoresMoverBaixoToolButton;
        protected ToolStrip ArquivosAcoesTool;
        /// <summary>
        /// Drop-down whose two entries add a file either from a stored model or from the local
        /// computer.
        /// </summary>
        protected ToolStripDropDownButton ArquivosAcoesIncluirToolDropDown;
        /// <summary>
        /// Its submenu is cleared and rebuilt by CarregarModelos, so any items placed on it
        /// elsewhere are lost at the next rebuild.
        /// </summary>
        protected ToolStripMenuItem ArquivosIncluirModeloMenuItem;
        protected ToolStripMenuItem ArquivosIncluirComputadorMenuItem;        
        /// <summary>
        /// Clicking it opens the file behind the current row of the files grid, through
        /// ArquivosAcoesAlterarToolButtonClick.
        /// </summary>
        protected ToolStripButton ArquivosAcoesAlterarToolSplitButton;
        protected ToolStripButton ArquivosAcoesExcluirToolButton;
        /// <summary>
        /// Classification toolbar; like the other two tab toolbars, Carregar sets its font.
        /// </summary>
        protected ToolStrip ClassificacaoesAcoesTool;
        protected ToolStripButton ClassificacoesAcoesIncluirToolButton;
        protected ToolStripButton ClassificacaoesAcoesExcluirToolButton;



        /// <summary>
        /// Shrinks the view and its host form after the base load, so that AutoSize and the
        /// 900-pixel MinimumSize set the final size from whichever panels and tabs stayed visible.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, and only then is the size reset, so the reset acts on the
            // layout it produced.
            base.OnLoad(e);
            Size = Size.Empty;
            // ParentForm must already be set when Load fires, because this line dereferences it
            // without a check.
            ParentForm.Size = Size.Empty;
        }

        /// <summary>
        /// Always the last entry of the "Do Modelo" submenu; CarregarModelos clears the submenu and
        /// appends this item again on every rebuild.
        /// </summary>
        protected readonly ToolStripMenuItem _acoesIncluirNovoModelo = new ToolStripMenuItem("Editar...");
        /// <summary>
        /// Compares classifications as entities; used when rebuilding the combo after the
        /// classification registry dialog returns.
        /// </summary>
        protected readonly EntidadeComparer<TipoModel> _comparador = new EntidadeComparer<TipoModel>();
        /// <summary>
        /// Compares author view models as entities, so authors already on the template drop out of
        /// the candidate list even when they are different instances.
        /// </summary>
        protected readonly EntidadeComparer<AutorViewModel> _entidadeComparer = new EntidadeComparer<AutorViewModel>();
        /// <summary>
        /// Matches author type descriptions by type; CarregarAutorias and ListarAutores use it to
        /// keep only the described types that actually have authors.
        /// </summary>
        protected readonly AutorComparer _autorComparer = new AutorComparer();

        /// <summary>
        /// Wires only the handlers that do not depend on the document type; OK gets its click
        /// handler later, from whichever Carregar overload is called.
        /// </summary>
        public CadastrarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            // Saves the global casing default, builds the controls with Normal casing so this
            // view's text boxes keep mixed case, then restores the default for other views.
            var tcc = TextBoxEx.DefaultCharacterCasing;
            TextBoxEx.DefaultCharacterCasing = CharacterCasing.Normal;
            InitializeComponent();
            TextBoxEx.DefaultCharacterCasing = tcc;

            // Cancel is wired once here, while OK gets its handler from whichever Carregar
            // overload runs, so Cancel behaves the same for new and existing templates and only
            // its caption changes.
            CancelarButton.Click += CancelarClick;
            // Widens the drop-down lists 150 pixels past the combo so that long descriptions are
            // not cut off.
            SituacaoComboBox.DropDownWidth = SituacaoComboBox.Size.Width + 150;
            TipoComboBox.DropDownWidth = TipoComboBox.Size.Width + 150;

            // Choices for the editable Iniciativa column of the authors grid.
            AutorIniciativaListaSource.DataSource = AutorIniciativaDescricao.Lista;
            // Wired once in the constructor because CarregarModelos re-adds this same item after
            // every Clear; wiring it during each rebuild would stack one more handler per rebuild.
            _acoesIncluirNovoModelo.Click += ArquivosIncluirNovoModeloMenuItemClick;
        }

        /// <summary>
        /// Shared setup for both overloads; it reads _tipoDocumento and _templateDocumento, so it
        /// throws if neither overload set them first.
        /// </summary>
        public override void Carregar()
        {
            // The base setup runs before any control is touched here.
            base.Carregar();

            // ToolStrip takes its font from ToolStripManager rather than from its parent, so the
            // three tab toolbars are matched to the view's font by hand.
            AutoresAcoesTool.Font = Font;
            ArquivosAcoesTool.Font = Font;
            ClassificacaoesAcoesTool.Font = Font;

            // Alterar gates OK and Excluir gates the delete button, whether the template is new or
            // existing.
            var p = Permissao.ObterPermissao(TipoModulo.TemplatesDocumentosLista);
            OkButton.Enabled = p.Alterar;
            AcoesExcluirToolButton.Enabled = p.Excluir;

            // The check box starts hidden in the designer and appears only for document types with
            // TemFlag1.
            Flag1CheckBox.Visible = _tipoDocumento.Flags.TemFlag1;
            // The caption comes from configuration, so the same check box can carry a different
            // label per installation.
            Flag1CheckBox.Text = Configuracao2.DiversosDocumentoFlag1Descricao;

            // These panels sit in CadastroFlowPanel, which skips invisible controls, so hiding one
            // moves the later panels left to close the gap.
            IdentificacaoPanel.Visible = _tipoDocumento.Flags.TemIdentificacao;
            TipoPanel.Visible = _tipoDocumento.Flags.TemSubTipo;
            SituacaoPanel.Visible = _tipoDocumento.Flags.TemSituacao;
            RegimePanel.Visible = _tipoDocumento.Flags.TemRegime;
            QuorumPanel.Visible = _tipoDocumento.Flags.TemQuorum;
            DiscussaoPanel.Visible = _tipoDocumento.Flags.TemDiscussao;
            VotacaoPanel.Visible = _tipoDocumento.Flags.TemVotacao;

            // Each lookup list is queried only when its panel is shown, and it starts with a "Não
            // informado" entry; Preencher stores null for any selected entry whose Id is not above
            // zero.
            if (_tipoDocumento.Flags.TemSubTipo)
                TiposListaSource.DataSource = SubTipoDocumentoModel.Listar(Session, _tipoDocumento, "Não informado");

            // Situações are filtered by the document type, as classifications are further down,
            // while the Regime, Quorum, Discussão and Votação lists are not given the type.
            if (_tipoDocumento.Flags.TemSituacao)
                SituacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Situacao, _tipoDocumento, "Não informado");

            if (_tipoDocumento.Flags.TemRegime)
                RegimesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Regime, "Não informado");

            if (_tipoDocumento.Flags.TemQuorum)
                QuorunsListaSource.DataSource = TipoModel.Listar(Session, Tipo.Quorum, "Não informado");

            if (_tipoDocumento.Flags.TemDiscussao)
                DiscussoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoDiscussao, "Não informado");

            if (_tipoDocumento.Flags.TemVotacao)
                VotacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoVotacao, "Não informado");

            // When the flag is off the whole tab is removed, so none of the author lists are
            // loaded and the author fields stay null.
            if (!_tipoDocumento.Flags.TemAutorias)
                OpcoesTabControl.TabPages.Remove(AutoresTabPage);
            else
            {
                // _autoresLista must be filled before ListarAutorias, which subtracts the linked
                // authors from it to build the combo choices.
                _autoresLista = CarregarAutores();
                // This first call passes the whole collection, while later calls pass only
                // children not tagged Excluir; at this point no child has been tagged by this
                // screen yet.
                ListarAutorias(_templateDocumento.Autores);
            }

            if (!_tipoDocumento.Flags.TemArquivos)
                OpcoesTabControl.TabPages.Remove(ArquivosTabPage);
            

            if (!_tipoDocumento.Flags.TemArquivos)
                OpcoesTabControl.TabPages.Remove(ArquivosTabPage);
            else
            {
                // Binds the files and then has ArquivosCorrigirOrdem write each visible row's
                // index into its Ordem.
                ListarArquivos();
            }
            if (!_tipoDocumento.Flags.TemClassificacoes)
                OpcoesTabControl.TabPages.Remove(ClassificacoesTabPage);
            else
            {
                // Kept in _classificacoesLista as well as bound, because ListarClassificacoes
                // rebuilds the combo from this full list.
                ClassificacoesListaSource.DataSource =
                    _classificacoesLista = TipoModel.Listar(Session, Tipo.Classificacao, _tipoDocumento);

                // Immediately replaces the full list just bound with the types the template does
                // not already hold, and fills the classification grid.
                ListarClassificacoes();
            }
            // Runs even when the files tab was removed, so the model menu is always built.
            CarregarModelos();
        }

        /// <summary>
        /// Starts a new template: the document type is reloaded through Session, and a fresh
        /// template for it is created before the shared setup reads their flags.
        /// </summary>
        public void Carregar(TipoDocumentoModel tipoDocumento)
        {
            // The document type read back from Session is the instance whose Flags and Autorias
            // the shared setup and the author queries use.
            _tipoDocumento = Session.Get(tipoDocumento);
            _templateDocumento = new TemplateDocumentoModel(tipoDocumento);
            // The shared setup runs before the buttons are configured, so permissions and flags
            // are already applied when OK is renamed and wired.
            Carregar();

            // Hides the delete toolbar because there is no saved template to delete yet; OK then
            // adds a new template through IncluirClick.
            AcoesTool.Visible = false;
            OkButton.Text = "&Cadastrar";
            // IncluirClick runs Incluir and then either closes the form or clears it for another
            // entry.
            OkButton.Click += IncluirClick;
            CancelarButton.Text = "&Fechar";
        }

        /// <summary>
        /// Opens an existing template: it is reloaded through Session, and its own document type is
        /// taken before the shared setup runs.
        /// </summary>
        public void Carregar(TemplateDocumentoModel templateDocumento)
        {
            _templateDocumento = Session.Get(templateDocumento);
            // The type comes from the template itself, so the flags that shape the screen match
            // the type the template belongs to.
            _tipoDocumento = templateDocumento.TipoDocumento;
            // The shared setup must run before the combos are positioned below, because it binds
            // their lists.
            Carregar();

            // Combos can only be positioned after Carregar() has bound their lists; SelectedValue
            // matches on Id because each combo's ValueMember is Id, and a null reference leaves
            // the "Não informado" entry selected.
            if (_tipoDocumento.Flags.TemSubTipo && _templateDocumento.SubTipo != null)
                TipoComboBox.SelectedValue = _templateDocumento.SubTipo.Id;

            if (_tipoDocumento.Flags.TemSituacao && _templateDocumento.Situacao != null)
                SituacaoComboBox.SelectedValue = _templateDocumento.Situacao.Id;

            if (_tipoDocumento.Flags.TemRegime && _templateDocumento.Regime != null)
                RegimeComboBox.SelectedValue = _templateDocumento.Regime.Id;

            if (_tipoDocumento.Flags.TemDiscussao && _templateDocumento.Discussao != null)
                DiscussaoComboBox.SelectedValue = _templateDocumento.Discussao.Id;

            if (_tipoDocumento.Flags.TemVotacao && _templateDocumento.Votacao != null)
                VotacaoComboBox.SelectedValue = _templateDocumento.Votacao.Id;

            if (_tipoDocumento.Flags.TemQuorum && _templateDocumento.Quorum != null)
                QuorumComboBox.SelectedValue = _templateDocumento.Quorum.Id;

            // When the flag is off the hidden text box stays empty, and Preencher does not write
            // it back, so the stored Identificacao is kept.
            if (_tipoDocumento.Flags.TemIdentificacao)
                IdentificacaoTextBox.Text = _templateDocumento.Identificacao;

            // Description, subject, notes and publish flag are always shown and always copied,
            // whatever the document type's flags.
            DescricaoTextBox.Text = _templateDocumento.Descricao;
            AssuntoTextBox.Text = _templateDocumento.Assunto;
            ObservacoesTextBox.Text = _templateDocumento.Observacoes;
            PublicarCheckBox.Checked = _templateDocumento.Publicar;
            // A null Flag1 shows as unchecked, so saving afterwards stores false instead of null.
            Flag1CheckBox.Checked = _templateDocumento.Flag1 ?? false;

            OkButton.Text = "&Salvar";
            // On an existing template, OK saves through AlterarClick and then leaves.
            OkButton.Click += AlterarClick;
            CancelarButton.Text = "&Cancelar";
        }

        /// <summary>
        /// Copies the controls back into _templateDocumento; Identificacao and each lookup are
        /// written only when their flag is on, so hidden fields keep their stored values.
        /// </summary>
        private void Preencher()
        {
            // Description is copied whatever the flags; its text box is marked Required in the
            // designer.
            _templateDocumento.Descricao = DescricaoTextBox.Text;

            if (_tipoDocumento.Flags.TemIdentificacao)
                _templateDocumento.Identificacao = IdentificacaoTextBox.Text;

            _templateDocumento.Assunto = AssuntoTextBox.Text;
            _templateDocumento.Observacoes = ObservacoesTextBox.Text;
            _templateDocumento.Publicar = PublicarCheckBox.Checked;
            // Written even when the check box is hidden; the existing-template overload set it
            // from the stored value, so in that case only a null Flag1 changes, to false.
            _templateDocumento.Flag1 = Flag1CheckBox.Checked;

            if (_tipoDocumento.Flags.TemSubTipo)
            {
                // Current is the combo's selected entry; a missing entry or one with Id of zero or
                // less (such as the "Não informado" row) clears the reference.
                var tipo = TiposListaSource.Current as SubTipoDocumentoModel;
                if (tipo != null && tipo.Id > 0) _templateDocumento.SubTipo = tipo;
                else _templateDocumento.SubTipo = null;
            }

            // Same rule as the subtype: a missing entry, or one whose Id is not above zero, leaves
            // Situacao null.
            if (_tipoDocumento.Flags.TemSituacao)
            {
                var tipo = SituacoesListaSource.Current as TipoModel;
                if (tipo != null && tipo.Id > 0) _templateDocumento.Situacao = tipo;
                else _templateDocumento.Situacao = null;
            }

            // Regime, Quorum, Discussao and Votacao below follow the same rule, each guarded by
            // its own flag, so a hidden panel leaves its stored reference untouched.
            if (_tipoDocumento.Flags.TemRegime)
            {
                var tipo = RegimesListaSource.Current as TipoModel;
                if (tipo != null && tipo.Id > 0) _templateDocumento.Regime = tipo;
                else _templateDocumento.Regime = null;
            }

            if (_tipoDocumento.Flags.TemQuorum)
            {
                var tipo = QuorunsListaSource.Current as TipoModel;
                if (tipo != null && tipo.Id > 0) _templateDocumento.Quorum = tipo;
                else _templateDocumento.Quorum = null;
            }

            if (_tipoDocumento.Flags.TemDiscussao)
            {
                var tipo = DiscussoesListaSource.Current as TipoModel;
                if (tipo != null && tipo.Id > 0) _templateDocumento.Discussao = tipo;
                else _templateDocumento.Discussao = null;
            }

            if (_tipoDocumento.Flags.TemVotacao)
            {
                var tipo = VotacoesListaSource.Current as TipoModel;
                if (tipo != null && tipo.Id > 0) _templateDocumento.Votacao = tipo;
                else _templateDocumento.Votacao = null;
            }
        }

        /// <summary>
        /// Prepares the screen for the next new template by starting a fresh model and resetting
        /// the text boxes, check boxes and lookup positions.
        /// </summary>
        private void Limpar()
        {
            // A new TemplateDocumentoModel for the same document type replaces the one just saved,
            // so the next OK creates a separate template rather than saving the previous one
            // again.
            _templateDocumento = new TemplateDocumentoModel(_tipoDocumento);
            DescricaoTextBox.Clear();
            IdentificacaoTextBox.Clear();
            // MoveFirst selects the first entry of each lookup list; Preencher will clear the
            // reference if that entry's Id is not above zero.
            TiposListaSource.MoveFirst();
            RegimesListaSource.MoveFirst();
            QuorunsListaSource.MoveFirst();
            DiscussoesListaSource.MoveFirst();
            VotacoesListaSource.MoveFirst();
            ClassificacoesListaSource.MoveFirst();
            AssuntoTextBox.Clear();
            ObservacoesTextBox.Clear();
            // Both check boxes return to unchecked, matching a model that has not been filled yet.
            PublicarCheckBox.Checked = false;
            Flag1CheckBox.Checked = false;
        }

        /// <summary>
        /// Overridable save step for a new template; IncluirClick continues only when it returns
        /// true.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            // Preencher must run first so that Salvar receives the values typed on screen rather
            // than those of the last load.
            Preencher();
            // The TransacaoAspect attribute on this method wraps the fill and the save.
            Salvar(_templateDocumento);
            return false;
        }

        /// <summary>
        /// After a successful insert it shows a balloon, then either closes with OK (when the
        /// user's setting asks for it) or clears the form for another entry.
        /// </summary>
        private void IncluirClick(object sender, EventArgs e)
        {
            if (!Incluir()) return;
            // The message reads Descricao before Limpar replaces _templateDocumento, so it names
            // the template that was just saved.
            ShowNotifyIconBalloonTip(ToolTipIcon.Info, "TEMPLATE DE DOCUMENTO " + _templateDocumento.Descricao
                                                       + " cadastrado com êxito!");
            // The user's setting decides between closing the window and staying open for another
            // entry.
            if (UsuarioConfiguracao.FecharJanelaCadastrar)
            {
                // Closes with DialogResult.OK so the caller can tell that a template was added.
                Sair(DialogResult.OK, true);
                return;
            }
            // Reached only when the setting keeps the window open; the screen is reset for the
            // next template.
            Limpar();
        }

        /// <summary>
        /// Overridable save step for an existing template; AlterarClick closes the view only when
        /// it returns true.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            // Same order as Incluir: the controls are copied into the loaded template before it
            // goes to Salvar.
            Preencher();
            Salvar(_templateDocumento);
            return false;
        }

        private void AlterarClick(object sender, EventArgs e)
        {
            if (!Alterar()) return;
            // Leaves the view only after a successful save; on a false result the screen stays
            // open with the user's changes.
            Sair(true);
        }

        /// <summary>
        /// Makes Enter press OK and Esc press Cancel on the host form.
        /// </summary>
        private void CadastrarControlLoad(object sender, EventArgs e)
        {
            ParentForm.AcceptButton = OkButton;
            ParentForm.CancelButton = CancelarButton;
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The host form closes only when ExcluirEntidade reports success.
            if (ExcluirEntidade(_templateDocumento, true)) ParentForm.Close();
        }

        /// <summary>
        /// Each "..." button rebinds its lookup with the list returned by the matching helper, so
        /// types created in that dialog become selectable without reopening the screen.
        /// </summary>
        protected void IncluirTipoButtonClick(object sender, EventArgs e)
        {
            // Rebinding puts the combo on the first entry of the new list, so an earlier choice
            // must be made again.
            TiposListaSource.DataSource = ObterSubTipos(_tipoDocumento, "Não informado");
        }

        protected void IncluirSituacaoButtonClick(object sender, EventArgs e)
        {
            // Keeps the document-type filter and the "Não informado" entry used by Carregar, so
            // the rebuilt list has the same shape as the first one.
            SituacoesListaSource.DataSource = ObterSubTiposPorDocumento(Tipo.Situacao, _tipoDocumento, "Situações", "Não informado");
        }

        protected void IncluirRegimeButtonClick(object sender, EventArgs e)
        {
            // Regime, like Quorum, Discussão and Votação below, is rebuilt without the document
            // type, as in Carregar.
            RegimesListaSource.DataSource = ObterTipos(Tipo.Regime, "Regimes", "Não informado");
        }


        protected void IncluirQuorumButtonClick(object sender, EventArgs e)
        {
            QuorunsListaSource.DataSource = ObterTipos(Tipo.Quorum, "Quoruns", "Não informado");
        }

        /// <summary>
        /// Unlike the other lookups this also replaces _classificacoesLista, then hides the
        /// classifications the template already holds.
        /// </summary>
        protected void IncluirClassificacaoButtonClick(object sender, EventArgs e)
        {
            // No "Não informado" entry is asked for here, matching the classification list built
            // in Carregar.
            _classificacoesLista = ObterSubTiposPorDocumento(Tipo.Classificacao, _tipoDocumento, "Classificações");
            // The entity comparer makes a held type drop out of the combo even when the two lists
            // hold different instances of it.
            ClassificacoesListaSource.DataSource =
                _classificacoesLista.Except(_templateDocumento.Classificacoes.Select(s => s.Tipo),
                                            _comparador).ToList();
        }

        /// <summary>
        /// Virtual, as is the Votação handler below, so a derived view can change how this lookup
        /// is rebuilt.
        /// </summary>
        protected virtual void IncluirDiscussaoButtonClick(object sender, EventArgs e)
        {
            DiscussoesListaSource.DataSource = ObterTipos(Tipo.TipoDiscussao, "Discussões", "Não informado");
        }

        protected virtual void IncluirVotacaoButtonClick(object sender, EventArgs e)
        {
            VotacoesListaSource.DataSource = ObterTipos(Tipo.TipoVotacao, "Votações", "Não informado");
        }

        /// <summary>
        /// Links the classification chosen in the combo; a type already on the template, including
        /// one marked Remover, is revived as Editar rather than added twice.
        /// </summary>
        protected void ClassificacoesAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Null when the combo list is empty, for example after every allowed type has been
            // linked.
            var tipo = ClassificacoesListaSource.Current as TipoModel;
            if (tipo == null) return;
            // SingleOrDefault throws if two children share one Tipo.Id; the add path keeps that
            // from happening by reusing an existing child instead of adding a second.
            var s = _templateDocumento.Classificacoes.SingleOrDefault(c => c.Tipo.Id == tipo.Id);
            if (s == null)
            {
                // Example: choosing a type with Id 7 that the template lacks adds a child with
                // Acao Adicionar; choosing it again after removing it only switches that child
                // back to Editar.
                s = new TemplateDocumentoClassificacaoModel
                {
                    TemplateDocumento = _templateDocumento,
                    Tipo = tipo,
                    Acao = TipoAcao.Incluir
                };
                // The new child is tagged TipoAcao.Incluir, which the removal handler uses to tell
                // it apart from children that were already on the template.
                _templateDocumento.Classificacoes.Add(s);
            }
            else s.Acao = TipoAcao.Alterar;
            // Relisting moves the chosen type out of the combo and into the grid.
            ListarClassificacoes();
        }

        /// <summary>
        /// A child still marked Adicionar is taken out of the collection, while an existing child
        /// is kept and marked Remover; every listing hides Remover entries.
        /// </summary>
        protected void ClassificacaoesAcoesExcluirToolButtonClick(object sender,EventArgs e)
        {
            // Rows returned by ObterLinhas are the template's own child objects, so tagging them
            // here changes _templateDocumento directly.
            foreach (var i in ObterLinhas<TemplateDocumentoClassificacaoModel>(ClassificacoesListaGridView,true))
            {
                // Children tagged Incluir are taken out of the collection; any other child stays
                // in it, tagged Excluir, so the collection given to Salvar still holds it.
                if (i.Acao == TipoAcao.Incluir)
                    _templateDocumento.Classificacoes.Remove(i);
                else i.Acao = TipoAcao.Excluir;
            }
            ListarClassificacoes();
        }

        /// <summary>
        /// Rebuilds both sides: the grid shows the non-removed children, and the combo offers the
        /// remaining types of _classificacoesLista.
        /// </summary>
        protected void ListarClassificacoes()
        {
            // Only children not tagged Excluir count as held, both for the grid and for the combo.
            var w = _templateDocumento.Classificacoes.Where(c => c.Acao != TipoAcao.Excluir).ToList();
            // Types held by visible children are subtracted from the full list, so a type tagged
            // Excluir becomes selectable again, and choosing it revives that child.
            ClassificacoesListaSource.DataSource = _classificacoesLista.Except(w.Select(s => s.Tipo)).ToList();
            ClassificacoesViewSource.DataSource =
                w.Select(s => new TemplateDocumentoClassificacaoViewModel(s)).ToList();
        }

        /// <summary>
        /// Adds the author chosen in the combo; the combo accepts typed text, so a negative
        /// SelectedIndex means the typed name matched no entry and the add is rejected.
        /// </summary>
        protected virtual void AutoresAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Null when the author list is empty, for example when the chosen type has no
            // available authors left.
            var autor = AutorListaSource.Current as AutorViewModel;
            if (autor == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, AutoresAutorComboBox);
            // SelectedIndex is checked separately because Current can still hold an entry while
            // the typed text matches none.
            if (AutoresAutorComboBox.SelectedIndex < 0)
                throw new ValidacaoExcecao("O nome do AUTOR deve constar na lista", AutoresAutorComboBox);
            // An author already on the template, even one marked Remover, is reused as Editar so
            // it is never linked twice.
            var a = _templateDocumento.Autores.SingleOrDefault(s => s.Autor.Id == autor.Id);
            if (a == null)
            {
                // A new link refers to the author's own model, autor.Dados, not to the view model
                // shown in the combo.
                a = new TemplateDocumentoAutorModel() { TemplateDocumento = _templateDocumento, Autor = autor.Dados, Acao = TipoAcao.Incluir };
                _templateDocumento.Autores.Add(a);
            }
            else a.Acao = TipoAcao.Alterar;
            // Copied from the author on every add, so reviving a removed link resets UsarApelido
            // to the author's current setting.
            a.UsarApelido = autor.Dados.UsarApelido;
            // Places the author after the visible rows: with three rows shown it gets Ordem 3 and
            // sorts last; ListarAutorias then renumbers the rows.
            a.Ordem = AutoriaViewSource.Count;
            // The relist also removes the added author from the combo choices.
            ListarAutorias(_templateDocumento.Autores.Where(w => w.Acao != TipoAcao.Excluir));
        }

        /// <summary>
        /// Remove os itens selecionados na grade <see cref="AutoresListaGridView"/>.
        /// </summary>
        /// <param name="sender">O objeto de origem do evento.</param>
        /// <param name="e">Informações sobre os dados do evento.</param>
        protected virtual void AutoresAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Same rule as the other tabs: new children are dropped, existing ones are marked
            // Remover; the grids are rebuilt only when rows were selected.
            var objects = ObterLinhas<TemplateDocumentoAutorModel>(AutoresListaGridView, true);
            foreach (var i in objects)
            {
                if (i.Acao == TipoAcao.Incluir)
                    _templateDocumento.Autores.Remove(i);
                else i.Acao = TipoAcao.Excluir;
            }
            if (objects.Any())
                ListarAutorias(_templateDocumento.Autores.Where(w => w.Acao != TipoAcao.Excluir));
        }

        /// <summary>
        /// Builds the author-type choices from the types present among the available authors, plus
        /// Todos as the catch-all entry; Intersect keeps the order and descriptions of
        /// DescricoesAutorLista.
        /// </summary>
        protected void CarregarAutorias(IEnumerable<AutorViewModel> autoresLista)
        {
            // This snapshot is what AutoresTipoListaSourceChanged filters, so it must be set
            // before the type list is rebound.
            _autoresTempLista = autoresLista.ToList();
            // One TipoAutorDescricao per author type present, with only Tipo set; the descriptions
            // come from DescricoesAutorLista through the Intersect below.
            var gt = _autoresTempLista.GroupBy(gb => gb.TipoAutor).Select(s => new TipoAutorDescricao() { Tipo = s.First().TipoAutor }).ToList();
            gt.Add(new TipoAutorDescricao() { Tipo = TipoAutor.Todos });
            // Rebinding raises DataSourceChanged, which runs AutoresTipoListaSourceChanged and
            // refills the author combo for the current type.
            TipoAutorListaSource.DataSource = Descricoes.DescricoesAutorLista.Intersect(gt, _autorComparer).ToList();
        }

        ///<summary>
        ///  Lista todos as AUTORES relacionados com o atual documento .
        /// </summary>
        protected virtual void ListarAutorias(IEnumerable<TemplateDocumentoAutorModel> autoriasLista)
        {
            // Available authors are the candidates minus those in autoriasLista, compared as
            // entities; the grid shows autoriasLista sorted by Ordem.
            var aa = autoriasLista.ToList();
            // Example: with candidates A, B and C and only B linked, the type choices and the
            // author combo are built from A and C.
            CarregarAutorias(_autoresLista.Except(aa.Select(s => new AutorViewModel(s.Autor)), _entidadeComparer));                                 
            // The grid rows are sorted by Ordem, so the order saved earlier is what appears on
            // screen.
            AutoriaViewSource.DataSource = aa.OrderBy(ob=>ob.Ordem).Select(s => new TemplateAutoriaViewModel(s)).ToList();
            // Renumbers Ordem from the row positions, for example stored orders 0, 2 and 5 become
            // 0, 1 and 2.
            AutoresCorrigirOrdem();
        }

        /// <summary>
        /// Handles both a new list and a new position in the type combo; with no current type the
        /// author combo is emptied.
        /// </summary>
        protected void AutoresTipoListaSourceChanged(object sender, EventArgs e)
        {
            // Mono moves the position while a new list is being bound, when Current throws.
            if (TipoAutorListaSource.Count > 0 && (TipoAutorListaSource.Position < 0 || TipoAutorListaSource.Position >= TipoAutorListaSource.Count)) return;
            // Null when the type list is empty, which reaches this line because the guard above
            // only applies when Count is above zero.
            var l = TipoAutorListaSource.Current as TipoAutorDescricao;
            if (l == null)
            {
                // With no type chosen the author combo is emptied rather than left with the
                // previous type's authors.
                AutorListaSource.Clear();
                return;
            }
            // Stored so the filter below compares against the type chosen now.
            _tipoAutor = l.Tipo;

            // Todos shows every available author, and any other type shows only authors of
            // that type.
            AutorListaSource.DataSource = _tipoAutor == TipoAutor.Todos
                ? _autoresTempLista.ToList()
                : _autoresTempLista.Where(w => w.TipoAutor == _tipoAutor).ToList();
        }

        protected void ListarAutores()
        {
            // The wait cursor is shown while the author query runs and is set back to Default at
            // the end.
            Cursor.Current = Cursors.WaitCursor;
            // The query is built up step by step and runs only at the ToList further down.
            var qAutor = Consultar<AutorModel>();

            // Unchecked means only active authors; checked lets inactive authors be chosen too.
            if (!ListarTodosAutoresCheckBox.Checked)
                qAutor = qAutor.Where(w => w.Ativo);

            // When the document type declares author types, only authors of those types are
            // offered; an empty declaration allows every type.
            if (_tipoDocumento.Autorias.Any())
            {
                // The allowed types are first collected into a list, which the query then tests
                // with Contains.
                var tipoAutors = _tipoDocumento.Autorias.Select(s => s.TipoAutor).ToList();
                qAutor = qAutor.Where(w => tipoAutors.Contains(w.TipoAutor));
            }

            // ToList runs the query before the results are wrapped in AutorViewModel; Todos
            // authors are never candidates.
            _autoresLista = qAutor.Where(w => w.TipoAutor != TipoAutor.Todos).OrderBy(ob => ob.Nome).ToList().Select(s => new AutorViewModel(s)).ToList();

            if (!ListarTodosAutoresCheckBox.Checked)
            {
                // Adds back linked authors that the active-only filter dropped, so _autoresLista
                // still holds every author on the template.
                foreach (var i in _templateDocumento.Autores.Where(dav => _autoresLista.None(a => a.Id == dav.Autor.Id)))
                {
                    _autoresLista.Add(new AutorViewModel(i.Autor));
                }
            }

            List<TipoAutorDescricao> gt = new List<TipoAutorDescricao>()
                                                  {
                                                      new TipoAutorDescricao { Descricao = "Todos", Tipo = TipoAutor.Todos }
                                                  };
            var gtt = _autoresLista.GroupBy(gb => gb.TipoAutor).Select(s => new TipoAutorDescricao()
                                                  {
                                                      Tipo =
                                                          s.First().TipoAutor
                                                  }).ToList();

            // Adds the described types found among the candidates, in the order of
            // DescricoesAutorLista.
            gt.AddRange(Descricoes.DescricoesAutorLista.Intersect(gtt, _autorComparer).ToList());


            // The current author is read before the type list is rebound, because rebinding
            // refills the author combo through the change handler.
            var au = AutorListaSource.Current as AutorViewModel;
            // Rebinding raises DataSourceChanged, so AutoresTipoListaSourceChanged refills the
            // author combo before the check below.
            TipoAutorListaSource.DataSource = gt;
            if (au != null && au.TipoAutor == TipoAutor.Todos)
            {
                // For the catch-all type the author list is rebuilt with an empty view model in
                // front of all candidates.
                var t = new List<AutorViewModel> { new AutorViewModel() };
                t.AddRange(_autoresLista);
                // The empty AutorViewModel becomes the first entry of the author combo.
                AutorListaSource.DataSource = t;
            }
            else TipoAutorListaSource.MoveFirst();
            // Relists the visible authors, which also recomputes the available candidates and the
            // type choices from the new _autoresLista.
            ListarAutorias(_templateDocumento.Autores.Where(w => w.Acao != TipoAcao.Excluir));
            Cursor.Current = Cursors.Default;
        }

        protected void ListarTodosAutoresCheckBoxChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, so either change requeries the
            // authors.
            ListarAutores();
        }

        /// <summary>
        /// The grid swaps the rows first, then the new positions are written back to Ordem; the
        /// file buttons further down follow the same order of steps.
        /// </summary>
        protected void AutoresMoverCimaToolButtonClick(object sender, EventArgs e)
        {
            // The grid moves the row first; Ordem is then rewritten from the new row positions.
            AutoresListaGridView.MoveUp();
            AutoresCorrigirOrdem();
        }

        /// <summary>
        /// Same order of steps as moving up, in the other direction.
        /// </summary>
        protected void AutoresMoverBaixoToolButtonClick(object sender, EventArgs e)
        {
            AutoresListaGridView.MoveDown();
            AutoresCorrigirOrdem();
        }

        /// <summary>
        /// Writes each grid row's index into the Ordem of the template author behind it, so the
        /// saved order matches what is on screen.
        /// </summary>
        protected void AutoresCorrigirOrdem()
        {
            foreach (var r in ObterLinhas(AutoresListaGridView, false))
            {
                // Rows without a TemplateAutoriaViewModel behind them are skipped.
                var item = r.DataBoundItem as TemplateAutoriaViewModel;
                if (item != null)
                {
                    // Writes into the template's own author child, so the new order is what Salvar
                    // receives; example: rows 0, 1 and 2 give Ordem 0, 1 and 2 whatever the old
                    // values were.
                    item.Dados.Ordem = r.Index;
                }
            }
        }

        /// <summary>
        /// Initial candidate list used by Carregar(): active authors of the allowed types, without
        /// Todos, sorted by name.
        /// </summary>
        protected virtual List<AutorViewModel> CarregarAutores()
        {
            // Only active authors, and unlike ListarAutores, inactive authors already linked to
            // the template are not added back here.
            var qAutor = Consultar<AutorModel>().Where(w => w.Ativo);
            if (_tipoDocumento.Autorias.Any())
            {
                var tipoAutors = _tipoDocumento.Autorias.Select(s => s.TipoAutor).ToList();
                qAutor = qAutor.Where(w => tipoAutors.Contains(w.TipoAutor));
            }
            // The query runs at the first ToList; the results are then wrapped in AutorViewModel
            // in memory.
            return qAutor.Where(w => w.TipoAutor != TipoAutor.Todos).OrderBy(ob => ob.Nome).ToList().Select(s => new AutorViewModel(s)).ToList();
        }

        /// <summary>
        /// Rebuilds the "Do Modelo" submenu: up to UsuarioConfiguracao.MaximoListaModelos models
        /// for the document type, each carrying its ModeloModel in Tag, then a separator only if
        /// there were any, then "Editar...".
        /// </summary>
        protected void CarregarModelos()
        {
            // Clearing first keeps each rebuild from appending to the entries of the previous one.
            ArquivosIncluirModeloMenuItem.DropDownItems.Clear();
            // At most UsuarioConfiguracao.MaximoListaModelos models of this document type are
            // offered.
            var modelos = Repositorio<ModeloModel>().Listar(_tipoDocumento, UsuarioConfiguracao.MaximoListaModelos);
            if (modelos.Any())
            {
                modelos.ForEach(m =>
                    {
                        // The menu text is the model file's description, and Tag carries the model
                        // that ArquivosIncluirModeloMenuItemClick reads back.
                        var i = new ToolStripMenuItem(m.Arquivo.Descricao) { Tag = m };
                        // Each item gets its own handler; items removed by the next Clear are
                        // dropped together with it.
                        i.Click += ArquivosIncluirModeloMenuItemClick;
                        ArquivosIncluirModeloMenuItem.DropDownItems.Add(i);
                    });
                // The separator is added only when there were models, so an empty list shows just
                // "Editar...".
                ArquivosIncluirModeloMenuItem.DropDownItems.Add(new ToolStripSeparator());
            }

            // The same item instance is placed back at the end of the submenu on every rebuild.
            ArquivosIncluirModeloMenuItem.DropDownItems.Add(_acoesIncluirNovoModelo);
        }

        /// <summary>
        /// A null result from the file picker means nothing was chosen, so the template is left
        /// unchanged.
        /// </summary>
        protected void ArquivosIncluirComputadorMenuItemClick(object sender, EventArgs e)
        {
            // A null result means the user chose nothing, and the loop below is skipped.
            var arquivos = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Modelos, true, true);
            if (arquivos == null)
                return;
            // Each chosen file becomes a new child tagged Incluir, whose ArquivoModel is filled
            // from the picked file's path, name, extension and size.
            foreach (var a in arquivos)
            {
                // Ordem is computed before Add, so with two files attached the new one gets 3;
                // ListarArquivos then replaces it with its row index.
                _templateDocumento.Arquivos.Add(new TemplateArquivoDocumentoModel(_templateDocumento,
                                                       new ArquivoModel
                                                       {
                                                           Caminho = a.Caminho,
                                                           Descricao = a.Nome,
                                                           Extensao = a.Extensao,
                                                           Data = File.GetLastWriteTime(a.Caminho),
                                                           Tamanho = a.Tamanho,
                                                           Publicar = UsuarioConfiguracao.PublicarCadastros
                                                       }) { Acao = TipoAcao.Incluir, Ordem = (_templateDocumento.Arquivos.Count + 1) });
            }
            // Relists the files, which shows the new rows and renumbers every visible Ordem from
            // 0.
            ListarArquivos();
        }

        /// <summary>
        /// Only menu items built by CarregarModelos reach this handler, and each carries its
        /// ModeloModel in Tag.
        /// </summary>
        protected void ArquivosIncluirModeloMenuItemClick(object sender, EventArgs e)
        {
            // Null when the event comes from something that is not a menu item; that case is
            // reported as a validation error on the tab control.
            var menu = sender as ToolStripMenuItem;
            if (menu == null)
                throw new ValidacaoExcecao("Falha ao incluir MODELO", OpcoesTabControl, ToolTipIcon.Error);
            // The Tag holds the ModeloModel that CarregarModelos attached to this item.
            IncluirModelo((ModeloModel)menu.Tag);
        }

        /// <summary>
        /// Opens the model editor for the document type; only a dialog closed with OK attaches the
        /// edited model.
        /// </summary>
        protected void ArquivosIncluirNovoModeloMenuItemClick(object sender, EventArgs e)
        {
            // The editor is opened for this document type, with a title made of "Modelos - " and
            // the type's description.
            var form = ObterForm<ModelosView>(TipoModulo.Modelos, "Modelos - " + _tipoDocumento.Descricao);
            form.Controle.Carregar(_tipoDocumento);
            // ShowDialog blocks until the editor closes; any result other than OK leaves the
            // template unchanged.
            if (form.ShowDialog(ParentForm) != DialogResult.OK)
                return;
            // The model is read back from the editor's Controle after it closes.
            IncluirModelo(form.Controle.Modelo);
        }

        /// <summary>
        /// Attaches a model's file to the template; temporary models are refused with a message
        /// box.
        /// </summary>
        private void IncluirModelo(ModeloModel modelo)
        {
            // Evicting first makes the following Get return the model as stored rather than the
            // instance already in the session.
            Session.Evict(modelo);
            // From here on, modelo refers to the instance Session returns, not to the one passed
            // in.
            modelo = Session.Get(modelo);

            // A temporary model is refused and nothing is added to the template.
            if (modelo.Temporario)
            {
                MessageBox.Show(ParentForm, "O documento deve estar previamente cadastrado para gerar modelos temporários!");
                return;
            }

            // A model file without a local path is first written to a temporary location, so it
            // can be opened later from the files grid.
            if (String.IsNullOrEmpty(modelo.Arquivo.Caminho))
            {
                // The temporary path is stored on the model's Arquivo, so
                // ArquivosAcoesAlterarToolButtonClick can open the file without fetching it again.
                modelo.Arquivo.Caminho = ArquivoModelService.AbrirTemporario(modelo.Arquivo);
            }
            // Example: with two files already attached, the new child gets Ordem 3 before
            // ListarArquivos renumbers it.
            _templateDocumento.Arquivos.Add(new TemplateArquivoDocumentoModel(_templateDocumento, modelo.Arquivo)
                                                {
                                                    Acao = TipoAcao.Incluir,
                                                    Ordem = (_templateDocumento.Arquivos.Count + 1)
                                                });
            ListarArquivos();
            // The model menu is rebuilt after each attach.
            CarregarModelos();
        }

        /// <summary>
        /// Opens the selected file with the program Windows associates with it, first obtaining a
        /// local path from ArquivoModelService.Abrir when the file has none.
        /// </summary>
        protected void ArquivosAcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            // Null when the files grid is empty, in which case nothing is opened.
            var di = ArquivosViewSource.Current as TemplateArquivoDocumentoViewModel;
            if (di != null)
            {
                if (String.IsNullOrEmpty(di.Dados.Arquivo.Caminho))
                {
                    // The path returned by Abrir is kept on the Arquivo, so a second click on the
                    // same file reuses it.
                    di.Dados.Arquivo.Caminho = ArquivoModelService.Abrir(di.Dados.Arquivo);
                }
                // Process.Start on a file path opens it with the program associated with its
                // extension.
                Process.Start(di.Dados.Arquivo.Caminho);
            }
        }
        
        /// <summary>
        /// Same removal rule as the other tabs: new files leave the collection, stored ones are
        /// marked Remover.
        /// </summary>
        protected void ArquivosAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Same removal rule as the other tabs: children tagged Incluir are taken out, and
            // every other child is tagged Excluir.
            foreach (var i in ObterLinhas<TemplateArquivoDocumentoModel>(ArquivosListaGridView, true))
            {
                if (i.Acao == TipoAcao.Incluir)
                    _templateDocumento.Arquivos.Remove(i);
                else i.Acao = TipoAcao.Excluir;
            }
            // Relisting hides the removed rows and renumbers Ordem for the rows that remain.
            ListarArquivos();
        }

        /// <summary>
        /// Shows the files not marked Remover and then renumbers their Ordem from the row
        /// positions.
        /// </summary>
        protected void ListarArquivos()
        {
            // Children tagged Excluir stay in the collection but are left out of the grid.
            ArquivosViewSource.DataSource =
                _templateDocumento.Arquivos.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new TemplateArquivoDocumentoViewModel(s)).ToList();
            ArquivosCorrigirOrdem();
        }

        /// <summary>
        /// As with the authors, the row moves first and Ordem is rewritten afterwards.
        /// </summary>
        protected void ArquivosMoverCimaToolButtonClick(object sender, EventArgs e)
        {
            ArquivosListaGridView.MoveUp();
            ArquivosCorrigirOrdem();
        }

        protected void ArquivosMoverBaixoToolButtonClick(object sender, EventArgs e)
        {
            ArquivosListaGridView.MoveDown();
            ArquivosCorrigirOrdem();
        }

        /// <summary>
        /// Writes each file row's index into its Ordem, so the first visible row gets 0.
        /// </summary>
        protected void ArquivosCorrigirOrdem()
        {
            foreach (var r in ObterLinhas(ArquivosListaGridView, false))
            {
                // Rows without a TemplateArquivoDocumentoViewModel behind them are skipped.
                var item = r.DataBoundItem as TemplateArquivoDocumentoViewModel;
                if (item != null)
                {
                    // Example: with three visible rows, Ordem becomes 0, 1 and 2, so files tagged
                    // Excluir keep their old values and are left out of the numbering.
                    item.Dados.Ordem = r.Index;
                }
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases components, and with it the BindingSources created
            // against it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes after this view's own components.
            base.Dispose(disposing);
        }
        #region CÓDIGO GERADO PELO DESIGNER
        /// <summary>
        /// Designer fields: each lookup combo below is bound to a BindingSource with ValueMember
        /// Id, which lets Carregar position it by assigning SelectedValue.
        /// </summary>
        protected Panel AssuntoPanel;

        /// <summary>
        /// A multiline memo capped at 0x800 characters, with spell checking and both scroll bars.
        /// </summary>
        protected MemoTextBox AssuntoTextBox;

        protected Label AssuntoLabel;

        protected FlowLayoutPanel CadastroFlowPanel;

        protected Panel IdentificacaoPanel;

        /// <summary>
        /// Capped at 35 characters and not required; Carregar and Preencher use it only when the
        /// document type has TemIdentificacao.
        /// </summary>
        protected TextBoxEx IdentificacaoTextBox;

        protected Label IdentificacaoLabel;

        protected Panel TipoPanel;

        protected Button CadastrarTipoButton;

        protected Label TipoLabel;

        /// <summary>
        /// DropDownList style, so only entries from TiposListaSource can be chosen.
        /// </summary>
        protected ComboBox TipoComboBox;

        protected Panel SituacaoPanel;

        protected Button CadastrarSituacaoButton;

        protected Label SituacaoLabel;

        protected ComboBox SituacaoComboBox;

        protected Panel RegimePanel;

        protected Button CadastrarRegimeButton;

        protected Label RegimeLabel;

        protected ComboBox RegimeComboBox;

        protected Panel QuorumPanel;

        protected Button CadastrarQuorumButton;

        protected Label QuorumLabel;

        protected ComboBox QuorumComboBox;

        protected Panel DiscussaoPanel;

        protected ComboBox DiscussaoComboBox;

        protected Button CadastrarDiscussaoButton;

        protected Label DiscussaoLabel;

        protected Panel VotacaoPanel;

        protected Button CadastrarVotacaoButton;

        protected Label VotacaoLabel;

        protected ComboBox VotacaoComboBox;

        protected Panel ObservacoesPanel;

        protected MemoTextBox ObservacoesTextBox;

        protected Label ObservacoesLabel;

        /// <summary>
        /// Its pages are removed in Carregar when their flags are off; a removed page stays out
        /// until the view is built again.
        /// </summary>
        private TabControl OpcoesTabControl;

        private TabPage AutoresTabPage;

        protected DataGridView AutoresListaGridView;

        protected Panel AutoresPanel;

        /// <summary>
        /// Not a DropDownList: the user can type, with suggestions taken from the list items, which
        /// is why the add handler checks SelectedIndex.
        /// </summary>
        protected ComboBox AutoresAutorComboBox;

        protected Label AutoresAutorLabel;

        /// <summary>
        /// Its ValueMember is Tipo, and it is bound to TipoAutorListaSource, which drives the
        /// author combo.
        /// </summary>
        protected ComboBox AutoresTipoComboBox;
        protected Label AutoresTipoLabel;

        /// <summary>
        /// Its CheckedChanged event runs ListarAutores.
        /// </summary>
        protected CheckBox ListarTodosAutoresCheckBox;

        private TabPage ArquivosTabPage;

        protected DataGridView ArquivosListaGridView;

        private TabPage ClassificacoesTabPage;

        protected DataGridView ClassificacoesListaGridView;

        protected Panel ClassificacoesPanel;

        protected Button CadastrarClassificacaoButton;

        protected Label ClassificacoesClassificacaoLabel;

        protected ComboBox ClassificacaoesClassificacaoComboBox;

        protected Panel DescricaoPanel;

        /// <summary>
        /// Marked Required and capped at 60 characters.
        /// </summary>
        protected TextBoxEx DescricaoTextBox;

        protected Label DescricaoLabel;

        private Panel BotoesPanel;

        /// <summary>
        /// Hidden in the designer; Carregar shows it only when TemFlag1 is set.
        /// </summary>
        protected CheckBox Flag1CheckBox;

        protected CheckBox PublicarCheckBox;

        private Button CancelarButton;

        /// <summary>
        /// Disabled in Carregar when the module permission lacks Alterar; its caption and click
        /// handler come from the Carregar overload that runs.
        /// </summary>
        private Button OkButton;

        /// <summary>
        /// Lookup sources refilled by Carregar and by the "..." buttons; their Current entry is
        /// what Preencher reads back.
        /// </summary>
        protected BindingSource TiposListaSource;

        /// <summary>
        /// Bound to SituacaoComboBox; filled by Carregar and by the Situação "..." button.
        /// </summary>
        protected BindingSource SituacoesListaSource;

        protected BindingSource RegimesListaSource;

        protected BindingSource QuorunsListaSource;

        protected BindingSource DiscussoesListaSource;

        protected BindingSource VotacoesListaSource;

        /// <summary>
        /// Offers the classification types not yet held; ClassificacoesAcoesIncluirToolButtonClick
        /// reads its Current entry.
        /// </summary>
        protected BindingSource ClassificacoesListaSource;

        /// <summary>
        /// Holds one view model per file not tagged Excluir, rebuilt by ListarArquivos.
        /// </summary>
        protected BindingSource ArquivosViewSource;

        /// <summary>
        /// Fed by AutoresTipoListaSourceChanged; its Current author is what the authors Incluir
        /// button adds.
        /// </summary>
        protected BindingSource AutorListaSource;

        /// <summary>
        /// Its DataSourceChanged and PositionChanged events both run AutoresTipoListaSourceChanged,
        /// so the author combo follows the chosen type.
        /// </summary>
        protected BindingSource TipoAutorListaSource;

        /// <summary>
        /// Holds one TemplateAutoriaViewModel per visible author; its Count gives the Ordem of a
        /// newly added author.
        /// </summary>
        protected BindingSource AutoriaViewSource;

        /// <summary>
        /// Supplies the Iniciativa column's choices, matched on Tipo and shown by Descricao.
        /// </summary>
        protected BindingSource AutorIniciativaListaSource;

        /// <summary>
        /// Bound to the classification grid; ListarClassificacoes sets its list from the children
        /// not tagged Excluir.
        /// </summary>
        protected BindingSource ClassificacoesViewSource;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;

        /// <summary>
        /// Delete toolbar, hidden by default; it is shown only for an existing template, because
        /// only the new-template path sets Visible false explicitly.
        /// </summary>
        private ToolStrip AcoesTool;
        /// <summary>
        /// Enabled in Carregar only when the permission allows Excluir; its click deletes the whole
        /// template and closes the form on success.
        /// </summary>
        private ToolStripButton AcoesExcluirToolButton;

        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn;
        /// <summary>
        /// The only editable column of the authors grid; Tipo and Autor are read-only.
        /// </summary>
        private DataGridViewComboBoxColumn iniciativaDataGridViewTextBoxColumn;

        protected ToolStripSeparator AcoesArquivosSeparator1;

        protected ToolStripButton AcoesArquivosMoverCimaToolButton;

        protected ToolStripButton AcoesArquivosMoverBaixoToolButton;

        /// <summary>
        /// Left editable, so the publish flag of each file can be changed directly in the grid.
        /// </summary>
        private DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        /// <summary>
        /// Read-only image column bound to the view model's Icone property.
        /// </summary>
        private DataGridViewImageColumn iconeDataGridViewImageColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn1;
        /// <summary>
        /// Read-only column bound to the view model's Tamanho property.
        /// </summary>
        private DataGridViewTextBoxColumn tamanhoDataGridViewTextBoxColumn;

        /// <summary>
        /// Builds the layout: a flow panel of field panels that Carregar hides by flag, the subject
        /// and notes memos, the options tab control whose pages Carregar removes by flag, and the
        /// button panel; the author and classification grids are bound to their view sources.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ObservacoesPanel = new Panel();
            ObservacoesTextBox = new MemoTextBox();
            ObservacoesLabel = new Label();
            AssuntoPanel = new Panel();
            AssuntoTextBox = new MemoTextBox();
            AssuntoLabel = new Label();
            CadastroFlowPanel = new FlowLayoutPanel();
            DescricaoPanel = new Panel();
            DescricaoTextBox = new TextBoxEx();
            DescricaoLabel = new Label();
            IdentificacaoPanel = new Panel();
            IdentificacaoTextBox = new TextBoxEx();
            IdentificacaoLabel = new Label();
            TipoPanel = new Panel();
            CadastrarTipoButton = new Button();
            TipoLabel = new Label();
            TipoComboBox = new ComboBox();
            TiposListaSource = new BindingSource(components);
            SituacaoPanel = new Panel();
            CadastrarSituacaoButton = new Button();
            SituacaoLabel = new Label();
            SituacaoComboBox = new ComboBox();
            SituacoesListaSource = new BindingSource(components);
            RegimePanel = new Panel();
            CadastrarRegimeButton = new Button();
            RegimeLabel = new Label();
            RegimeComboBox = new ComboBox();
            RegimesListaSource = new BindingSource(components);
            QuorumPanel = new Panel();
            CadastrarQuorumButton = new Button();
            QuorumLabel = new Label();
            QuorumComboBox = new ComboBox();
            QuorunsListaSource = new BindingSource(components);
            DiscussaoPanel = new Panel();
            DiscussaoComboBox = new ComboBox();
            DiscussoesListaSource = new BindingSource(components);
            CadastrarDiscussaoButton = new Button();
            DiscussaoLabel = new Label();
            VotacaoPanel = new Panel();
            CadastrarVotacaoButton = new Button();
            VotacaoLabel = new Label();
            VotacaoComboBox = new ComboBox();
            VotacoesListaSource = new BindingSource(components);
            BotoesPanel = new Panel();
            Flag1CheckBox = new CheckBox();
            PublicarCheckBox = new CheckBox();
            CancelarButton = new Button();
            OkButton = new Button();
            OpcoesTabControl = new TabControl();
            AutoresTabPage = new TabPage();
            AutoresListaGridView = new DataGridView();
            tipoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            autorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            iniciativaDataGridViewTextBoxColumn = new DataGridViewComboBoxColumn();
            AutorIniciativaListaSource = new BindingSource(components);
            AutoriaViewSource = new BindingSource(components);
            AutoresPanel = new Panel();
            AutoresAutorComboBox = new ComboBox();
            AutorListaSource = new BindingSource(components);
            AutoresAutorLabel = new Label();
            AutoresTipoComboBox = new ComboBox();
            TipoAutorListaSource = new BindingSource(components);
            AutoresTipoLabel = new Label();
            ListarTodosAutoresCheckBox = new CheckBox();
            AutoresAcoesTool = new ToolStrip();
            AutoresAcoesIncluirToolButton = new ToolStripButton();
            AutoresAcoesExcluirToolButton = new ToolStripButton();
            AcoesAutoresSeparator1 = new ToolStripSeparator();
            AutoresMoverCimaToolButton = new ToolStripButton();
            AutoresMoverBaixoToolButton = new ToolStripButton();
            ArquivosTabPage = new TabPage();
            ArquivosListaGridView = new DataGridView();
            publicarDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            iconeDataGridViewImageColumn = new DataGridViewImageColumn();
            descricaoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            tipoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            tamanhoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ArquivosViewSource = new BindingSource(components);
            ArquivosAcoesTool = new ToolStrip();
            ArquivosAcoesIncluirToolDropDown = new ToolStripDropDownButton();
            ArquivosIncluirModeloMenuItem = new ToolStripMenuItem();
            ArquivosIncluirComputadorMenuItem = new ToolStripMenuItem();          
            ArquivosAcoesAlterarToolSplitButton = new ToolStripButton();
            ArquivosAcoesExcluirToolButton = new ToolStripButton();
            AcoesArquivosSeparator1 = new ToolStripSeparator();
            AcoesArquivosMoverCimaToolButton = new ToolStripButton();
            AcoesArquivosMoverBaixoToolButton = new ToolStripButton();
            ClassificacoesTabPage = new TabPage();
            ClassificacoesListaGridView = new DataGridView();
            descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ClassificacoesViewSource = new BindingSource(components);
            ClassificacoesPanel = new Panel();
            CadastrarClassificacaoButton = new Button();
            ClassificacoesClassificacaoLabel = new Label();
            ClassificacaoesClassificacaoComboBox = new ComboBox();
            ClassificacoesListaSource = new BindingSource(components);
            ClassificacaoesAcoesTool = new ToolStrip();
            ClassificacoesAcoesIncluirToolButton = new ToolStripButton();
            ClassificacaoesAcoesExcluirToolButton = new ToolStripButton();
            AcoesTool = new ToolStrip();
            AcoesExcluirToolButton = new ToolStripButton();
            ObservacoesPanel.SuspendLayout();
            AssuntoPanel.SuspendLayout();
            CadastroFlowPanel.SuspendLayout();
            DescricaoPanel.SuspendLayout();
            IdentificacaoPanel.SuspendLayout();
            TipoPanel.SuspendLayout();
            ((ISupportInitialize)TiposListaSource).BeginInit();
            SituacaoPanel.SuspendLayout();
            ((ISupportInitialize)SituacoesListaSource).BeginInit();
            RegimePanel.SuspendLayout();
            ((ISupportInitialize)RegimesListaSource).BeginInit();
            QuorumPanel.SuspendLayout();
            ((ISupportInitialize)QuorunsListaSource).BeginInit();
            DiscussaoPanel.SuspendLayout();
            ((ISupportInitialize)DiscussoesListaSource).BeginInit();
            VotacaoPanel.SuspendLayout();
            ((ISupportInitialize)VotacoesListaSource).BeginInit();
            BotoesPanel.SuspendLayout();
            OpcoesTabControl.SuspendLayout();
            AutoresTabPage.SuspendLayout();
            ((ISupportInitialize)AutoresListaGridView).BeginInit();
            ((ISupportInitialize)AutorIniciativaListaSource).BeginInit();
            ((ISupportInitialize)AutoriaViewSource).BeginInit();
            AutoresPanel.SuspendLayout();
            ((ISupportInitialize)AutorListaSource).BeginInit();
            ((ISupportInitialize)TipoAutorListaSource).BeginInit();
            AutoresAcoesTool.SuspendLayout();
            ArquivosTabPage.SuspendLayout();
            ((ISupportInitialize)ArquivosListaGridView).BeginInit();
            ((ISupportInitialize)ArquivosViewSource).BeginInit();
            ArquivosAcoesTool.SuspendLayout();
            ClassificacoesTabPage.SuspendLayout();
            ((ISupportInitialize)ClassificacoesListaGridView).BeginInit();
            ((ISupportInitialize)ClassificacoesViewSource).BeginInit();
            ClassificacoesPanel.SuspendLayout();
            ((ISupportInitialize)ClassificacoesListaSource).BeginInit();
            ClassificacaoesAcoesTool.SuspendLayout();
            AcoesTool.SuspendLayout();
            SuspendLayout();
            // 
            // ObservacoesPanel
            // 
            ObservacoesPanel.Controls.Add(ObservacoesTextBox);
            ObservacoesPanel.Controls.Add(ObservacoesLabel);
            ObservacoesPanel.Dock = DockStyle.Top;
            ObservacoesPanel.Location = new Point(0, 164);
            ObservacoesPanel.Margin = new Padding(0);
            ObservacoesPanel.Name = "ObservacoesPanel";
            ObservacoesPanel.Size = new Size(900, 80);
            ObservacoesPanel.TabIndex = 2;
            // 
            // ObservacoesTextBox
            // 
            ObservacoesTextBox.AcceptsReturn = true;
            ObservacoesTextBox.AccessibleName = "Observações";
            ObservacoesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ObservacoesTextBox.BaseText = "";
            ObservacoesTextBox.Location = new Point(6, 19);
            ObservacoesTextBox.MaxLength = 0x800;
            ObservacoesTextBox.Multiline = true;
            ObservacoesTextBox.Name = "ObservacoesTextBox";
            ObservacoesTextBox.Required = false;
            ObservacoesTextBox.ScrollBars = ScrollBars.Both;
            ObservacoesTextBox.Size = new Size(890, 59);
            ObservacoesTextBox.SpellCheckEnabled = true;
            ObservacoesTextBox.TabIndex = 1;
            // 
            // ObservacoesLabel
            // 
            ObservacoesLabel.AutoSize = true;
            ObservacoesLabel.Location = new Point(3, 3);
            ObservacoesLabel.Name = "ObservacoesLabel";
            ObservacoesLabel.Size = new Size(70, 13);
            ObservacoesLabel.TabIndex = 0;
            ObservacoesLabel.Text = "Observações";
            // 
            // AssuntoPanel
            // 
            AssuntoPanel.Controls.Add(AssuntoTextBox);
            AssuntoPanel.Controls.Add(AssuntoLabel);
            AssuntoPanel.Dock = DockStyle.Top;
            AssuntoPanel.Location = new Point(0, 84);
            AssuntoPanel.Margin = new Padding(0);
            AssuntoPanel.Name = "AssuntoPanel";
            AssuntoPanel.Size = new Size(900, 80);
            AssuntoPanel.TabIndex = 1;
            // 
            // AssuntoTextBox
            // 
            AssuntoTextBox.AcceptsReturn = true;
            AssuntoTextBox.AccessibleName = "Assunto";
            AssuntoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AssuntoTextBox.BaseText = "";
            AssuntoTextBox.Location = new Point(6, 18);
            AssuntoTextBox.MaxLength = 0x800;
            AssuntoTextBox.Multiline = true;
            AssuntoTextBox.Name = "AssuntoTextBox";
            AssuntoTextBox.Required = false;
            AssuntoTextBox.ScrollBars = ScrollBars.Both;
            AssuntoTextBox.Size = new Size(891, 59);
            AssuntoTextBox.SpellCheckEnabled = true;
            AssuntoTextBox.TabIndex = 1;
            // 
            // AssuntoLabel
            // 
            AssuntoLabel.AutoSize = true;
            AssuntoLabel.Location = new Point(3, 2);
            AssuntoLabel.Name = "AssuntoLabel";
            AssuntoLabel.Size = new Size(45, 13);
            AssuntoLabel.TabIndex = 0;
            AssuntoLabel.Text = "Assunto";
            // 
            // CadastroFlowPanel
            // 
            CadastroFlowPanel.AutoSize = true;
            CadastroFlowPanel.Controls.Add(DescricaoPanel);
            CadastroFlowPanel.Controls.Add(IdentificacaoPanel);
            CadastroFlowPanel.Controls.Add(TipoPanel);
            CadastroFlowPanel.Controls.Add(SituacaoPanel);
            CadastroFlowPanel.Controls.Add(RegimePanel);
            CadastroFlowPanel.Controls.Add(QuorumPanel);
            CadastroFlowPanel.Controls.Add(DiscussaoPanel);
            CadastroFlowPanel.Controls.Add(VotacaoPanel);
            CadastroFlowPanel.Dock = DockStyle.Top;
            CadastroFlowPanel.Location = new Point(0, 0);
            CadastroFlowPanel.Margin = new Padding(0);
            CadastroFlowPanel.Name = "CadastroFlowPanel";
            CadastroFlowPanel.Size = new Size(900, 84);
            CadastroFlowPanel.TabIndex = 0;
            // 
            // DescricaoPanel
            // 
            DescricaoPanel.AutoSize = true;
            DescricaoPanel.Controls.Add(DescricaoTextBox);
            DescricaoPanel.Controls.Add(DescricaoLabel);
            DescricaoPanel.Location = new Point(0, 0);
            DescricaoPanel.Margin = new Padding(0);
            DescricaoPanel.Name = "DescricaoPanel";
            DescricaoPanel.Size = new Size(233, 40);
            DescricaoPanel.TabIndex = 0;
            // 
            // DescricaoTextBox
            // 
            DescricaoTextBox.AccessibleName = "Identificação";
            DescricaoTextBox.BaseText = "";
            DescricaoTextBox.Location = new Point(6, 17);
            DescricaoTextBox.MaxLength = 60;
            DescricaoTextBox.Name = "DescricaoTextBox";
            DescricaoTextBox.Required = true;
            DescricaoTextBox.Size = new Size(224, 20);
            DescricaoTextBox.TabIndex = 3;
            // 
            // DescricaoLabel
            // 
            DescricaoLabel.AutoSize = true;
            DescricaoLabel.Location = new Point(3, 2);
            DescricaoLabel.Name = "DescricaoLabel";
            DescricaoLabel.Size = new Size(55, 13);
            DescricaoLabel.TabIndex = 0;
            DescricaoLabel.Text = "Descrição";
            // 
            // IdentificacaoPanel
            // 
            IdentificacaoPanel.AutoSize = true;
            IdentificacaoPanel.Controls.Add(IdentificacaoTextBox);
            IdentificacaoPanel.Controls.Add(IdentificacaoLabel);
            IdentificacaoPanel.Location = new Point(233, 0);
            IdentificacaoPanel.Margin = new Padding(0);
            IdentificacaoPanel.Name = "IdentificacaoPanel";
            IdentificacaoPanel.Size = new Size(160, 40);
            IdentificacaoPanel.TabIndex = 1;
            // 
            // IdentificacaoTextBox
            // 
            IdentificacaoTextBox.AccessibleName = "Identificação";
            IdentificacaoTextBox.BaseText = "";
            IdentificacaoTextBox.Location = new Point(6, 17);
            IdentificacaoTextBox.MaxLength = 35;
            IdentificacaoTextBox.Name = "IdentificacaoTextBox";
            IdentificacaoTextBox.Required = false;
            IdentificacaoTextBox.Size = new Size(151, 20);
            IdentificacaoTextBox.TabIndex = 3;
            // 
            // IdentificacaoLabel
            // 
            IdentificacaoLabel.AutoSize = true;
            IdentificacaoLabel.Location = new Point(3, 2);
            IdentificacaoLabel.Name = "IdentificacaoLabel";
            IdentificacaoLabel.Size = new Size(68, 13);
            IdentificacaoLabel.TabIndex = 0;
            IdentificacaoLabel.Text = "Identificação";
            // 
            // TipoPanel
            // 
            TipoPanel.AutoSize = true;
            TipoPanel.Controls.Add(CadastrarTipoButton);
            TipoPanel.Controls.Add(TipoLabel);
            TipoPanel.Controls.Add(TipoComboBox);
            TipoPanel.Location = new Point(393, 0);
            TipoPanel.Margin = new Padding(0);
            TipoPanel.Name = "TipoPanel";
            TipoPanel.Size = new Size(213, 42);
            TipoPanel.TabIndex = 2;
            // 
            // CadastrarTipoButton
            // 
            CadastrarTipoButton.Location = new Point(186, 16);
            CadastrarTipoButton.Name = "CadastrarTipoButton";
            CadastrarTipoButton.Size = new Size(24, 23);
            CadastrarTipoButton.TabIndex = 2;
            CadastrarTipoButton.Text = "...";
            CadastrarTipoButton.UseVisualStyleBackColor = true;
            CadastrarTipoButton.Click += IncluirTipoButtonClick;
            // 
            // TipoLabel
            // 
            TipoLabel.AutoSize = true;
            TipoLabel.Location = new Point(3, 2);
            TipoLabel.Name = "TipoLabel";
            TipoLabel.Size = new Size(28, 13);
            TipoLabel.TabIndex = 0;
            TipoLabel.Text = "Tipo";
            // 
            // TipoComboBox
            // 
            TipoComboBox.AccessibleName = "Tipo";
            TipoComboBox.DataSource = TiposListaSource;
            TipoComboBox.DisplayMember = "Descricao";
            TipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TipoComboBox.FormattingEnabled = true;
            TipoComboBox.Location = new Point(6, 18);
            TipoComboBox.Name = "TipoComboBox";
            TipoComboBox.Size = new Size(174, 21);
            TipoComboBox.TabIndex = 1;
            TipoComboBox.ValueMember = "Id";
            // 
            // TiposListaSource
            // 
            TiposListaSource.AllowNew = false;
            TiposListaSource.DataSource = typeof (SubTipoDocumentoModel);
            // 
            // SituacaoPanel
            // 
            SituacaoPanel.AutoSize = true;
            SituacaoPanel.Controls.Add(CadastrarSituacaoButton);
            SituacaoPanel.Controls.Add(SituacaoLabel);
            SituacaoPanel.Controls.Add(SituacaoComboBox);
            SituacaoPanel.Location = new Point(606, 0);
            SituacaoPanel.Margin = new Padding(0);
            SituacaoPanel.Name = "SituacaoPanel";
            SituacaoPanel.Size = new Size(228, 42);
            SituacaoPanel.TabIndex = 3;
            // 
            // CadastrarSituacaoButton
            // 
            CadastrarSituacaoButton.Location = new Point(201, 16);
            CadastrarSituacaoButton.Name = "CadastrarSituacaoButton";
            CadastrarSituacaoButton.Size = new Size(24, 23);
            CadastrarSituacaoButton.TabIndex = 2;
            CadastrarSituacaoButton.Text = "...";
            CadastrarSituacaoButton.UseVisualStyleBackColor = true;
            CadastrarSituacaoButton.Click += IncluirSituacaoButtonClick;
            // 
            // SituacaoLabel
            // 
            SituacaoLabel.AutoSize = true;
            SituacaoLabel.Location = new Point(3, 2);
            SituacaoLabel.Name = "SituacaoLabel";
            SituacaoLabel.Size = new Size(49, 13);
            SituacaoLabel.TabIndex = 0;
            SituacaoLabel.Text = "Situação";
            // 
            // SituacaoComboBox
            // 
            SituacaoComboBox.AccessibleName = "Situação";
            SituacaoComboBox.DataSource = SituacoesListaSource;
            SituacaoComboBox.DisplayMember = "Descricao";
            SituacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SituacaoComboBox.FormattingEnabled = true;
            SituacaoComboBox.Location = new Point(6, 18);
            SituacaoComboBox.Name = "SituacaoComboBox";
            SituacaoComboBox.Size = new Size(189, 21);
            SituacaoComboBox.TabIndex = 1;
            SituacaoComboBox.ValueMember = "Id";
            // 
            // SituacoesListaSource
            // 
            SituacoesListaSource.AllowNew = false;
            SituacoesListaSource.DataSource = typeof (TipoModel);
            // 
            // RegimePanel
            // 
            RegimePanel.AutoSize = true;
            RegimePanel.Controls.Add(CadastrarRegimeButton);
            RegimePanel.Controls.Add(RegimeLabel);
            RegimePanel.Controls.Add(RegimeComboBox);
            RegimePanel.Location = new Point(0, 42);
            RegimePanel.Margin = new Padding(0);
            RegimePanel.Name = "RegimePanel";
            RegimePanel.Size = new Size(193, 42);
            RegimePanel.TabIndex = 4;
            // 
            // CadastrarRegimeButton
            // 
            CadastrarRegimeButton.Location = new Point(166, 16);
            CadastrarRegimeButton.Name = "CadastrarRegimeButton";
            CadastrarRegimeButton.Size = new Size(24, 23);
            CadastrarRegimeButton.TabIndex = 2;
            CadastrarRegimeButton.Text = "...";
            CadastrarRegimeButton.UseVisualStyleBackColor = true;
            CadastrarRegimeButton.Click += IncluirRegimeButtonClick;
            // 
            // RegimeLabel
            // 
            RegimeLabel.AutoSize = true;
            RegimeLabel.Location = new Point(3, 2);
            RegimeLabel.Name = "RegimeLabel";
            RegimeLabel.Size = new Size(43, 13);
            RegimeLabel.TabIndex = 0;
            RegimeLabel.Text = "Regime";
            // 
            // RegimeComboBox
            // 
            RegimeComboBox.AccessibleName = "Regime";
            RegimeComboBox.DataSource = RegimesListaSource;
            RegimeComboBox.DisplayMember = "Descricao";
            RegimeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            RegimeComboBox.FormattingEnabled = true;
            RegimeComboBox.Location = new Point(6, 18);
            RegimeComboBox.Name = "RegimeComboBox";
            RegimeComboBox.Size = new Size(154, 21);
            RegimeComboBox.TabIndex = 1;
            RegimeComboBox.ValueMember = "Id";
            // 
            // RegimesListaSource
            // 
            RegimesListaSource.AllowNew = false;
            RegimesListaSource.DataSource = typeof (TipoModel);
            // 
            // QuorumPanel
            // 
            QuorumPanel.AutoSize = true;
            QuorumPanel.Controls.Add(CadastrarQuorumButton);
            QuorumPanel.Controls.Add(QuorumLabel);
            QuorumPanel.Controls.Add(QuorumComboBox);
            QuorumPanel.Location = new Point(193, 42);
            QuorumPanel.Margin = new Padding(0);
            QuorumPanel.Name = "QuorumPanel";
            QuorumPanel.Size = new Size(183, 42);
            QuorumPanel.TabIndex = 5;
            // 
            // CadastrarQuorumButton
            // 
            CadastrarQuorumButton.Location = new Point(156, 16);
            CadastrarQuorumButton.Name = "CadastrarQuorumButton";
            CadastrarQuorumButton.Size = new Size(24, 23);
            CadastrarQuorumButton.TabIndex = 2;
            CadastrarQuorumButton.Text = "...";
            CadastrarQuorumButton.UseVisualStyleBackColor = true;
            CadastrarQuorumButton.Click += IncluirQuorumButtonClick;
            // 
            // QuorumLabel
            // 
            QuorumLabel.AutoSize = true;
            QuorumLabel.Location = new Point(3, 2);
            QuorumLabel.Name = "QuorumLabel";
            QuorumLabel.Size = new Size(44, 13);
            QuorumLabel.TabIndex = 0;
            QuorumLabel.Text = "Quórum";
            // 
            // QuorumComboBox
            // 
            QuorumComboBox.AccessibleName = "Quórum";
            QuorumComboBox.DataSource = QuorunsListaSource;
            QuorumComboBox.DisplayMember = "Descricao";
            QuorumComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            QuorumComboBox.FormattingEnabled = true;
            QuorumComboBox.Location = new Point(6, 18);
            QuorumComboBox.Name = "QuorumComboBox";
            QuorumComboBox.Size = new Size(144, 21);
            QuorumComboBox.TabIndex = 1;
            QuorumComboBox.ValueMember = "Id";
            // 
            // QuorunsListaSource
            // 
            QuorunsListaSource.AllowNew = false;
            QuorunsListaSource.DataSource = typeof (TipoModel);
            // 
            // DiscussaoPanel
            // 
            DiscussaoPanel.AutoSize = true;
            DiscussaoPanel.Controls.Add(DiscussaoComboBox);
            DiscussaoPanel.Controls.Add(CadastrarDiscussaoButton);
            DiscussaoPanel.Controls.Add(DiscussaoLabel);
            DiscussaoPanel.Location = new Point(376, 42);
            DiscussaoPanel.Margin = new Padding(0);
            DiscussaoPanel.Name = "DiscussaoPanel";
            DiscussaoPanel.Size = new Size(183, 42);
            DiscussaoPanel.TabIndex = 6;
            // 
            // DiscussaoComboBox
            // 
            DiscussaoComboBox.AccessibleName = "Discussão";
            DiscussaoComboBox.DataSource = DiscussoesListaSource;
            DiscussaoComboBox.DisplayMember = "Descricao";
            DiscussaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DiscussaoComboBox.FormattingEnabled = true;
            DiscussaoComboBox.Location = new Point(6, 18);
            DiscussaoComboBox.Name = "DiscussaoComboBox";
            DiscussaoComboBox.Size = new Size(144, 21);
            DiscussaoComboBox.TabIndex = 1;
            DiscussaoComboBox.ValueMember = "Id";
            // 
            // DiscussoesListaSource
            // 
            DiscussoesListaSource.AllowNew = false;
            DiscussoesListaSource.DataSource = typeof (TipoModel);
            // 
            // CadastrarDiscussaoButton
            // 
            CadastrarDiscussaoButton.Location = new Point(156, 16);
            CadastrarDiscussaoButton.Name = "CadastrarDiscussaoButton";
            CadastrarDiscussaoButton.Size = new Size(24, 23);
            CadastrarDiscussaoButton.TabIndex = 2;
            CadastrarDiscussaoButton.Text = "...";
            CadastrarDiscussaoButton.UseVisualStyleBackColor = true;
            CadastrarDiscussaoButton.Click += IncluirDiscussaoButtonClick;
            // 
            // DiscussaoLabel
            // 
            DiscussaoLabel.AutoSize = true;
            DiscussaoLabel.Location = new Point(3, 2);
            DiscussaoLabel.Name = "DiscussaoLabel";
            DiscussaoLabel.Size = new Size(56, 13);
            DiscussaoLabel.TabIndex = 0;
            DiscussaoLabel.Text = "Discussão";
            // 
            // VotacaoPanel
            // 
            VotacaoPanel.AutoSize = true;
            VotacaoPanel.Controls.Add(CadastrarVotacaoButton);
            VotacaoPanel.Controls.Add(VotacaoLabel);
            VotacaoPanel.Controls.Add(VotacaoComboBox);
            VotacaoPanel.Location = new Point(559, 42);
            VotacaoPanel.Margin = new Padding(0);
            VotacaoPanel.Name = "VotacaoPanel";
            VotacaoPanel.Size = new Size(193, 42);
            VotacaoPanel.TabIndex = 7;
            // 
            // CadastrarVotacaoButton
            // 
            CadastrarVotacaoButton.Location = new Point(166, 16);
            CadastrarVotacaoButton.Name = "CadastrarVotacaoButton";
            CadastrarVotacaoButton.Size = new Size(24, 23);
            CadastrarVotacaoButton.TabIndex = 2;
            CadastrarVotacaoButton.Text = "...";
            CadastrarVotacaoButton.UseVisualStyleBackColor = true;
            CadastrarVotacaoButton.Click += IncluirVotacaoButtonClick;
            // 
            // VotacaoLabel
            // 
            VotacaoLabel.AutoSize = true;
            VotacaoLabel.Location = new Point(3, 2);
            VotacaoLabel.Name = "VotacaoLabel";
            VotacaoLabel.Size = new Size(47, 13);
            VotacaoLabel.TabIndex = 0;
            VotacaoLabel.Text = "Votação";
            // 
            // VotacaoComboBox
            // 
            VotacaoComboBox.AccessibleName = "Votação";
            VotacaoComboBox.DataSource = VotacoesListaSource;
            VotacaoComboBox.DisplayMember = "Descricao";
            VotacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            VotacaoComboBox.FormattingEnabled = true;
            VotacaoComboBox.Location = new Point(6, 18);
            VotacaoComboBox.Name = "VotacaoComboBox";
            VotacaoComboBox.Size = new Size(154, 21);
            VotacaoComboBox.TabIndex = 1;
            VotacaoComboBox.ValueMember = "Id";
            // 
            // VotacoesListaSource
            // 
            VotacoesListaSource.AllowNew = false;
            VotacoesListaSource.DataSource = typeof (TipoModel);
            // 
            // BotoesPanel
            // 
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(Flag1CheckBox);
            BotoesPanel.Controls.Add(PublicarCheckBox);
            BotoesPanel.Controls.Add(CancelarButton);
            BotoesPanel.Controls.Add(OkButton);
            BotoesPanel.Dock = DockStyle.Top;
            BotoesPanel.Location = new Point(0, 549);
            BotoesPanel.Margin = new Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(900, 32);
            BotoesPanel.TabIndex = 4;
            // 
            // Flag1CheckBox
            // 
            Flag1CheckBox.AutoSize = true;
            Flag1CheckBox.Location = new Point(73, 10);
            Flag1CheckBox.Name = "Flag1CheckBox";
            Flag1CheckBox.Size = new Size(52, 17);
            Flag1CheckBox.TabIndex = 6;
            Flag1CheckBox.Text = "Flag1";
            Flag1CheckBox.UseVisualStyleBackColor = true;
            Flag1CheckBox.Visible = false;
            // 
            // PublicarCheckBox
            // 
            PublicarCheckBox.AutoSize = true;
            PublicarCheckBox.Location = new Point(3, 10);
            PublicarCheckBox.Name = "PublicarCheckBox";
            PublicarCheckBox.Size = new Size(64, 17);
            PublicarCheckBox.TabIndex = 5;
            PublicarCheckBox.Text = "Publicar";
            PublicarCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelarButton
            // 
            CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CancelarButton.Location = new Point(737, 6);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new Size(75, 23);
            CancelarButton.TabIndex = 0;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            OkButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            OkButton.Location = new Point(818, 6);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(75, 23);
            OkButton.TabIndex = 1;
            OkButton.Text = "&OK";
            OkButton.UseVisualStyleBackColor = true;
            // 
            // OpcoesTabControl
            // 
            OpcoesTabControl.Controls.Add(AutoresTabPage);
            OpcoesTabControl.Controls.Add(ArquivosTabPage);
            OpcoesTabControl.Controls.Add(ClassificacoesTabPage);
            OpcoesTabControl.Dock = DockStyle.Top;
            OpcoesTabControl.Location = new Point(0, 244);
            OpcoesTabControl.Name = "OpcoesTabControl";
            OpcoesTabControl.SelectedIndex = 0;
            OpcoesTabControl.Size = new Size(900, 305);
            OpcoesTabControl.TabIndex = 3;
            // 
            // AutoresTabPage
            // 
            AutoresTabPage.Controls.Add(AutoresListaGridView);
            AutoresTabPage.Controls.Add(AutoresPanel);
            AutoresTabPage.Controls.Add(AutoresAcoesTool);
            AutoresTabPage.Location = new Point(4, 22);
            AutoresTabPage.Name = "AutoresTabPage";
            AutoresTabPage.Padding = new Padding(3);
            AutoresTabPage.Size = new Size(892, 279);
            AutoresTabPage.TabIndex = 0;
            AutoresTabPage.Text = "Autores";
            AutoresTabPage.UseVisualStyleBackColor = true;
            // 
            // AutoresListaGridView
            // 
            AutoresListaGridView.AllowUserToAddRows = false;
            AutoresListaGridView.AllowUserToDeleteRows = false;
            AutoresListaGridView.AutoGenerateColumns = false;
            AutoresListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            AutoresListaGridView.Columns.AddRange(new DataGridViewColumn[] {
            tipoDataGridViewTextBoxColumn,
            autorDataGridViewTextBoxColumn,
            iniciativaDataGridViewTextBoxColumn});
            AutoresListaGridView.DataSource = AutoriaViewSource;
            AutoresListaGridView.Dock = DockStyle.Fill;
            AutoresListaGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            AutoresListaGridView.Location = new Point(3, 43);
            AutoresListaGridView.Name = "AutoresListaGridView";
            AutoresListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            AutoresListaGridView.Size = new Size(849, 233);
            AutoresListaGridView.TabIndex = 2;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            tipoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            tipoDataGridViewTextBoxColumn.ReadOnly = true;
            tipoDataGridViewTextBoxColumn.Width = 53;
            // 
            // autorDataGridViewTextBoxColumn
            // 
            autorDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            autorDataGridViewTextBoxColumn.DataPropertyName = "Autor";
            autorDataGridViewTextBoxColumn.HeaderText = "Autor";
            autorDataGridViewTextBoxColumn.Name = "autorDataGridViewTextBoxColumn";
            autorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iniciativaDataGridViewTextBoxColumn
            // 
            iniciativaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            iniciativaDataGridViewTextBoxColumn.DataPropertyName = "Iniciativa";
            iniciativaDataGridViewTextBoxColumn.DataSource = AutorIniciativaListaSource;
            iniciativaDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            iniciativaDataGridViewTextBoxColumn.HeaderText = "Iniciativa";
            iniciativaDataGridViewTextBoxColumn.Name = "iniciativaDataGridViewTextBoxColumn";
            iniciativaDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            iniciativaDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            iniciativaDataGridViewTextBoxColumn.ValueMember = "Tipo";
            iniciativaDataGridViewTextBoxColumn.Width = 74;
            // 
            // AutorIniciativaListaSource
            // 
            AutorIniciativaListaSource.AllowNew = false;
            AutorIniciativaListaSource.DataSource = typeof (AutorIniciativaDescricao);
            // 
            // AutoriaViewSource
            // 
            AutoriaViewSource.AllowNew = false;
            AutoriaViewSource.DataSource = typeof (TemplateAutoriaViewModel);
            // 
            // AutoresPanel
            // 
            AutoresPanel.AutoSize = true;
            AutoresPanel.Controls.Add(AutoresAutorComboBox);
            AutoresPanel.Controls.Add(AutoresAutorLabel);
            AutoresPanel.Controls.Add(AutoresTipoComboBox);
            AutoresPanel.Controls.Add(AutoresTipoLabel);
            AutoresPanel.Controls.Add(ListarTodosAutoresCheckBox);
            AutoresPanel.Dock = DockStyle.Top;
            AutoresPanel.Location = new Point(3, 3);
            AutoresPanel.Name = "AutoresPanel";
            AutoresPanel.Size = new Size(849, 40);
            AutoresPanel.TabIndex = 1;
            // 
            // AutoresAutorComboBox
            // 
            AutoresAutorComboBox.AccessibleName = "Autor";
            AutoresAutorComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            AutoresAutorComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoresAutorComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            AutoresAutorComboBox.DataSource = AutorListaSource;
            AutoresAutorComboBox.DisplayMember = "Nome";
            AutoresAutorComboBox.FormattingEnabled = true;
            AutoresAutorComboBox.Location = new Point(194, 16);
            AutoresAutorComboBox.Name = "AutoresAutorComboBox";
            AutoresAutorComboBox.Size = new Size(652, 21);
            AutoresAutorComboBox.TabIndex = 3;
            AutoresAutorComboBox.ValueMember = "Id";
            // 
            // AutorListaSource
            // 
            AutorListaSource.AllowNew = false;
            AutorListaSource.DataSource = typeof (AutorModel);
            // 
            // AutoresAutorLabel
            // 
            AutoresAutorLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            AutoresAutorLabel.AutoSize = true;
            AutoresAutorLabel.Location = new Point(191, 0);
            AutoresAutorLabel.Name = "AutoresAutorLabel";
            AutoresAutorLabel.Size = new Size(32, 13);
            AutoresAutorLabel.TabIndex = 2;
            AutoresAutorLabel.Text = "Autor";
            // 
            // AutoresTipoComboBox
            // 
            AutoresTipoComboBox.AccessibleName = "Tipo";
            AutoresTipoComboBox.DataSource = TipoAutorListaSource;
            AutoresTipoComboBox.DisplayMember = "Descricao";
            AutoresTipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            AutoresTipoComboBox.FormattingEnabled = true;
            AutoresTipoComboBox.Location = new Point(3, 16);
            AutoresTipoComboBox.Name = "AutoresTipoComboBox";
            AutoresTipoComboBox.Size = new Size(185, 21);
            AutoresTipoComboBox.TabIndex = 1;
            AutoresTipoComboBox.ValueMember = "Tipo";
            // 
            // TipoAutorListaSource
            // 
            TipoAutorListaSource.AllowNew = false;
            TipoAutorListaSource.DataSource = typeof(TipoAutorDescricao);
            TipoAutorListaSource.DataSourceChanged += AutoresTipoListaSourceChanged;
            TipoAutorListaSource.PositionChanged += AutoresTipoListaSourceChanged;
            // 
            // AutoresTipoLabel
            // 
            AutoresTipoLabel.AutoSize = true;
            AutoresTipoLabel.Location = new Point(0, 0);
            AutoresTipoLabel.Name = "AutoresTipoLabel";
            AutoresTipoLabel.Size = new Size(28, 13);
            AutoresTipoLabel.TabIndex = 0;
            AutoresTipoLabel.Text = "Tipo";
            // 
            // ListarTodosAutoresCheckBox
            // 
            ListarTodosAutoresCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ListarTodosAutoresCheckBox.AutoSize = true;
            ListarTodosAutoresCheckBox.CheckAlign = ContentAlignment.MiddleRight;
            ListarTodosAutoresCheckBox.Location = new Point(766, -1);
            ListarTodosAutoresCheckBox.Name = "ListarTodosAutoresCheckBox";
            ListarTodosAutoresCheckBox.Size = new Size(80, 17);
            ListarTodosAutoresCheckBox.TabIndex = 4;
            ListarTodosAutoresCheckBox.Text = "Listar todos";
            ListarTodosAutoresCheckBox.UseVisualStyleBackColor = true;
            ListarTodosAutoresCheckBox.CheckedChanged += ListarTodosAutoresCheckBoxChanged;
            // 
            // AutoresAcoesTool
            // 
            AutoresAcoesTool.Dock = DockStyle.Right;
            AutoresAcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AutoresAcoesTool.ImageScalingSize = new Size(32, 32);
            AutoresAcoesTool.Items.AddRange(new ToolStripItem[] {
            AutoresAcoesIncluirToolButton,
            AutoresAcoesExcluirToolButton,
            AcoesAutoresSeparator1,
            AutoresMoverCimaToolButton,
            AutoresMoverBaixoToolButton});
            AutoresAcoesTool.Location = new Point(852, 3);
            AutoresAcoesTool.Name = "AutoresAcoesTool";
            AutoresAcoesTool.Size = new Size(37, 273);
            AutoresAcoesTool.TabIndex = 0;
            AutoresAcoesTool.TabStop = true;
            // 
            // AutoresAcoesIncluirToolButton
            // 
            AutoresAcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AutoresAcoesIncluirToolButton.Image = Resources.IconeIncluir;
            AutoresAcoesIncluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AutoresAcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
            AutoresAcoesIncluirToolButton.Name = "AutoresAcoesIncluirToolButton";
            AutoresAcoesIncluirToolButton.Size = new Size(34, 36);
            AutoresAcoesIncluirToolButton.Text = "Incluir";
            AutoresAcoesIncluirToolButton.TextAlign = ContentAlignment.MiddleLeft;
            AutoresAcoesIncluirToolButton.Click += AutoresAcoesIncluirToolButtonClick;
            // 
            // AutoresAcoesExcluirToolButton
            // 
            AutoresAcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AutoresAcoesExcluirToolButton.Image = Resources.IconeExcluir;
            AutoresAcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AutoresAcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AutoresAcoesExcluirToolButton.Name = "AutoresAcoesExcluirToolButton";
            AutoresAcoesExcluirToolButton.Size = new Size(34, 36);
            AutoresAcoesExcluirToolButton.Text = "Excluir";
            AutoresAcoesExcluirToolButton.Click += AutoresAcoesExcluirToolButtonClick;
            // 
            // AcoesAutoresSeparator1
            // 
            AcoesAutoresSeparator1.Name = "AcoesAutoresSeparator1";
            AcoesAutoresSeparator1.Size = new Size(34, 6);
            // 
            // AutoresMoverCimaToolButton
            // 
            AutoresMoverCimaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AutoresMoverCimaToolButton.Image = Resources.IconeSetaCima;
            AutoresMoverCimaToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AutoresMoverCimaToolButton.ImageTransparentColor = Color.Magenta;
            AutoresMoverCimaToolButton.Name = "AutoresMoverCimaToolButton";
            AutoresMoverCimaToolButton.Size = new Size(34, 36);
            AutoresMoverCimaToolButton.Text = "Mover para cima";
            AutoresMoverCimaToolButton.ToolTipText = "Mover para cima";
            AutoresMoverCimaToolButton.Click += AutoresMoverCimaToolButtonClick;
            // 
            // AutoresMoverBaixoToolButton
            // 
            AutoresMoverBaixoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AutoresMoverBaixoToolButton.Image = Resources.IconeSetaBaixo;
            AutoresMoverBaixoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AutoresMoverBaixoToolButton.ImageTransparentColor = Color.Magenta;
            AutoresMoverBaixoToolButton.Name = "AutoresMoverBaixoToolButton";
            AutoresMoverBaixoToolButton.Size = new Size(34, 36);
            AutoresMoverBaixoToolButton.Text = "Mover para baixo";
            AutoresMoverBaixoToolButton.ToolTipText = "Mover para baixo";
            AutoresMoverBaixoToolButton.Click += AutoresMoverBaixoToolButtonClick;
            // 
            // ArquivosTabPage
            // 
            ArquivosTabPage.Controls.Add(ArquivosListaGridView);
            ArquivosTabPage.Controls.Add(ArquivosAcoesTool);
            ArquivosTabPage.Location = new Point(4, 22);
            ArquivosTabPage.Name = "ArquivosTabPage";
            ArquivosTabPage.Padding = new Padding(3);
            ArquivosTabPage.Size = new Size(892, 279);
            ArquivosTabPage.TabIndex = 1;
            ArquivosTabPage.Text = "Arquivos";
            ArquivosTabPage.UseVisualStyleBackColor = true;
            // 
            // ArquivosListaGridView
            // 
            ArquivosListaGridView.AllowUserToAddRows = false;
            ArquivosListaGridView.AllowUserToDeleteRows = false;
            ArquivosListaGridView.AutoGenerateColumns = false;
            ArquivosListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ArquivosListaGridView.Columns.AddRange(new DataGridViewColumn[] {
            publicarDataGridViewCheckBoxColumn,
            iconeDataGridViewImageColumn,
            descricaoDataGridViewTextBoxColumn1,
            tipoDataGridViewTextBoxColumn1,
            tamanhoDataGridViewTextBoxColumn});
            ArquivosListaGridView.DataSource = ArquivosViewSource;
            ArquivosListaGridView.Dock = DockStyle.Fill;
            ArquivosListaGridView.Location = new Point(3, 3);
            ArquivosListaGridView.Name = "ArquivosListaGridView";
            ArquivosListaGridView.RowTemplate.Height = 28;
            ArquivosListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ArquivosListaGridView.Size = new Size(840, 273);
            ArquivosListaGridView.TabIndex = 1;
            // 
            // publicarDataGridViewCheckBoxColumn
            // 
            publicarDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            publicarDataGridViewCheckBoxColumn.DataPropertyName = "Publicar";
            publicarDataGridViewCheckBoxColumn.HeaderText = "Publicar";
            publicarDataGridViewCheckBoxColumn.Name = "publicarDataGridViewCheckBoxColumn";
            publicarDataGridViewCheckBoxColumn.Width = 51;
            // 
            // iconeDataGridViewImageColumn
            // 
            iconeDataGridViewImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            iconeDataGridViewImageColumn.DataPropertyName = "Icone";
            iconeDataGridViewImageColumn.HeaderText = "Ícone";
            iconeDataGridViewImageColumn.Name = "iconeDataGridViewImageColumn";
            iconeDataGridViewImageColumn.ReadOnly = true;
            iconeDataGridViewImageColumn.Width = 40;
            // 
            // descricaoDataGridViewTextBoxColumn1
            // 
            descricaoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn1.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn1.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn1.Name = "descricaoDataGridViewTextBoxColumn1";
            // 
            // tipoDataGridViewTextBoxColumn1
            // 
            tipoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tipoDataGridViewTextBoxColumn1.DataPropertyName = "Tipo";
            tipoDataGridViewTextBoxColumn1.HeaderText = "Tipo";
            tipoDataGridViewTextBoxColumn1.Name = "tipoDataGridViewTextBoxColumn1";
            tipoDataGridViewTextBoxColumn1.ReadOnly = true;
            tipoDataGridViewTextBoxColumn1.Width = 53;
            // 
            // tamanhoDataGridViewTextBoxColumn
            // 
            tamanhoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tamanhoDataGridViewTextBoxColumn.DataPropertyName = "Tamanho";
            tamanhoDataGridViewTextBoxColumn.HeaderText = "Tamanho";
            tamanhoDataGridViewTextBoxColumn.Name = "tamanhoDataGridViewTextBoxColumn";
            tamanhoDataGridViewTextBoxColumn.ReadOnly = true;
            tamanhoDataGridViewTextBoxColumn.Width = 77;
            // 
            // ArquivosViewSource
            // 
            ArquivosViewSource.AllowNew = false;
            ArquivosViewSource.DataSource = typeof (TemplateArquivoDocumentoViewModel);
            // 
            // ArquivosAcoesTool
            // 
            ArquivosAcoesTool.Dock = DockStyle.Right;
            ArquivosAcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            ArquivosAcoesTool.ImageScalingSize = new Size(32, 32);
            ArquivosAcoesTool.Items.AddRange(new ToolStripItem[] {
            ArquivosAcoesIncluirToolDropDown,
            ArquivosAcoesAlterarToolSplitButton,
            ArquivosAcoesExcluirToolButton,
            AcoesArquivosSeparator1,
            AcoesArquivosMoverCimaToolButton,
            AcoesArquivosMoverBaixoToolButton});
            ArquivosAcoesTool.Location = new Point(843, 3);
            ArquivosAcoesTool.Name = "ArquivosAcoesTool";
            ArquivosAcoesTool.Size = new Size(46, 273);
            ArquivosAcoesTool.TabIndex = 0;
            ArquivosAcoesTool.TabStop = true;
            // 
            // ArquivosAcoesIncluirToolDropDown
            // 
            ArquivosAcoesIncluirToolDropDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ArquivosAcoesIncluirToolDropDown.DropDownItems.AddRange(new ToolStripItem[] {
            ArquivosIncluirModeloMenuItem,
            ArquivosIncluirComputadorMenuItem});
            ArquivosAcoesIncluirToolDropDown.Image = Resources.IconeIncluir;
            ArquivosAcoesIncluirToolDropDown.ImageTransparentColor = Color.Magenta;
            ArquivosAcoesIncluirToolDropDown.Name = "ArquivosAcoesIncluirToolDropDown";
            ArquivosAcoesIncluirToolDropDown.Size = new Size(43, 36);
            ArquivosAcoesIncluirToolDropDown.Text = "Incluir";
            ArquivosAcoesIncluirToolDropDown.ToolTipText = "Incluir";
            // 
            // ArquivosIncluirModeloMenuItem
            // 
            ArquivosIncluirModeloMenuItem.Name = "ArquivosIncluirModeloMenuItem";
            ArquivosIncluirModeloMenuItem.Size = new Size(169, 22);
            ArquivosIncluirModeloMenuItem.Text = "Do &Modelo";
            // 
            // ArquivosIncluirComputadorMenuItem
            // 
            ArquivosIncluirComputadorMenuItem.Name = "ArquivosIncluirComputadorMenuItem";
            ArquivosIncluirComputadorMenuItem.Size = new Size(169, 22);
            ArquivosIncluirComputadorMenuItem.Text = "Do &Computador...";
            ArquivosIncluirComputadorMenuItem.Click += ArquivosIncluirComputadorMenuItemClick;
            // 
            // ArquivosAcoesAlterarToolSplitButton
            // 
            ArquivosAcoesAlterarToolSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ArquivosAcoesAlterarToolSplitButton.Image = Resources.IconeAlterar;
            ArquivosAcoesAlterarToolSplitButton.ImageAlign = ContentAlignment.MiddleLeft;
            ArquivosAcoesAlterarToolSplitButton.ImageTransparentColor = Color.Magenta;
            ArquivosAcoesAlterarToolSplitButton.Name = "ArquivosAcoesAlterarToolSplitButton";
            ArquivosAcoesAlterarToolSplitButton.Size = new Size(43, 36);
            ArquivosAcoesAlterarToolSplitButton.Text = "Visualizar / Alterar";
            ArquivosAcoesAlterarToolSplitButton.Click += ArquivosAcoesAlterarToolButtonClick;
            // 
            // ArquivosAcoesExcluirToolButton
            // 
            ArquivosAcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ArquivosAcoesExcluirToolButton.Image = Resources.IconeExcluir;
            ArquivosAcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            ArquivosAcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            ArquivosAcoesExcluirToolButton.Name = "ArquivosAcoesExcluirToolButton";
            ArquivosAcoesExcluirToolButton.Size = new Size(43, 36);
            ArquivosAcoesExcluirToolButton.Text = "Excluir";
            ArquivosAcoesExcluirToolButton.ToolTipText = "Excluir";
            ArquivosAcoesExcluirToolButton.Click += ArquivosAcoesExcluirToolButtonClick;
            // 
            // AcoesArquivosSeparator1
            // 
            AcoesArquivosSeparator1.Name = "AcoesArquivosSeparator1";
            AcoesArquivosSeparator1.Size = new Size(43, 6);
            // 
            // AcoesArquivosMoverCimaToolButton
            // 
            AcoesArquivosMoverCimaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesArquivosMoverCimaToolButton.Image = Resources.IconeSetaCima;
            AcoesArquivosMoverCimaToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesArquivosMoverCimaToolButton.ImageTransparentColor = Color.Magenta;
            AcoesArquivosMoverCimaToolButton.Name = "AcoesArquivosMoverCimaToolButton";
            AcoesArquivosMoverCimaToolButton.Size = new Size(43, 36);
            AcoesArquivosMoverCimaToolButton.Text = "Mover para cima";
            AcoesArquivosMoverCimaToolButton.ToolTipText = "Mover para cima";
            AcoesArquivosMoverCimaToolButton.Click += ArquivosMoverCimaToolButtonClick;
            // 
            // AcoesArquivosMoverBaixoToolButton
            // 
            AcoesArquivosMoverBaixoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesArquivosMoverBaixoToolButton.Image = Resources.IconeSetaBaixo;
            AcoesArquivosMoverBaixoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesArquivosMoverBaixoToolButton.ImageTransparentColor = Color.Magenta;
            AcoesArquivosMoverBaixoToolButton.Name = "AcoesArquivosMoverBaixoToolButton";
            AcoesArquivosMoverBaixoToolButton.Size = new Size(43, 36);
            AcoesArquivosMoverBaixoToolButton.Text = "Mover para baixo";
            AcoesArquivosMoverBaixoToolButton.ToolTipText = "Mover para baixo";
            AcoesArquivosMoverBaixoToolButton.Click += ArquivosMoverBaixoToolButtonClick;
            // 
            // ClassificacoesTabPage
            // 
            ClassificacoesTabPage.Controls.Add(ClassificacoesListaGridView);
            ClassificacoesTabPage.Controls.Add(ClassificacoesPanel);
            ClassificacoesTabPage.Controls.Add(ClassificacaoesAcoesTool);
            ClassificacoesTabPage.Location = new Point(4, 22);
            ClassificacoesTabPage.Name = "ClassificacoesTabPage";
            ClassificacoesTabPage.Padding = new Padding(3);
            ClassificacoesTabPage.Size = new Size(892, 279);
            ClassificacoesTabPage.TabIndex = 2;
            ClassificacoesTabPage.Text = "Classificações";
            ClassificacoesTabPage.UseVisualStyleBackColor = true;
            // 
            // ClassificacoesListaGridView
            // 
            ClassificacoesListaGridView.AllowUserToAddRows = false;
            ClassificacoesListaGridView.AllowUserToDeleteRows = false;
            ClassificacoesListaGridView.AutoGenerateColumns = false;
            ClassificacoesListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ClassificacoesListaGridView.Columns.AddRange(new DataGridViewColumn[] {
            descricaoDataGridViewTextBoxColumn});
            ClassificacoesListaGridView.DataSource = ClassificacoesViewSource;
            ClassificacoesListaGridView.Dock = DockStyle.Fill;
            ClassificacoesListaGridView.Location = new Point(3, 43);
            ClassificacoesListaGridView.Name = "ClassificacoesListaGridView";
            ClassificacoesListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ClassificacoesListaGridView.Size = new Size(849, 233);
            ClassificacoesListaGridView.TabIndex = 2;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ClassificacoesViewSource
            // 
            ClassificacoesViewSource.DataSource = typeof (ClassificacaoViewModel);
            // 
            // ClassificacoesPanel
            // 
            ClassificacoesPanel.AutoSize = true;
            ClassificacoesPanel.Controls.Add(CadastrarClassificacaoButton);
            ClassificacoesPanel.Controls.Add(ClassificacoesClassificacaoLabel);
            ClassificacoesPanel.Controls.Add(ClassificacaoesClassificacaoComboBox);
            ClassificacoesPanel.Dock = DockStyle.Top;
            ClassificacoesPanel.Location = new Point(3, 3);
            ClassificacoesPanel.Name = "ClassificacoesPanel";
            ClassificacoesPanel.Size = new Size(849, 40);
            ClassificacoesPanel.TabIndex = 1;
            // 
            // CadastrarClassificacaoButton
            // 
            CadastrarClassificacaoButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CadastrarClassificacaoButton.Location = new Point(823, 14);
            CadastrarClassificacaoButton.Name = "CadastrarClassificacaoButton";
            CadastrarClassificacaoButton.Size = new Size(24, 23);
            CadastrarClassificacaoButton.TabIndex = 2;
            CadastrarClassificacaoButton.Text = "...";
            CadastrarClassificacaoButton.UseVisualStyleBackColor = true;
            CadastrarClassificacaoButton.Click += IncluirClassificacaoButtonClick;
            // 
            // ClassificacoesClassificacaoLabel
            // 
            ClassificacoesClassificacaoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ClassificacoesClassificacaoLabel.AutoSize = true;
            ClassificacoesClassificacaoLabel.Location = new Point(498, 0);
            ClassificacoesClassificacaoLabel.Name = "ClassificacoesClassificacaoLabel";
            ClassificacoesClassificacaoLabel.Size = new Size(69, 13);
            ClassificacoesClassificacaoLabel.TabIndex = 0;
            ClassificacoesClassificacaoLabel.Text = "Classificação";
            // 
            // ClassificacaoesClassificacaoComboBox
            // 
            ClassificacaoesClassificacaoComboBox.AccessibleName = "Classificação";
            ClassificacaoesClassificacaoComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ClassificacaoesClassificacaoComboBox.DataSource = ClassificacoesListaSource;
            ClassificacaoesClassificacaoComboBox.DisplayMember = "Descricao";
            ClassificacaoesClassificacaoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ClassificacaoesClassificacaoComboBox.FormattingEnabled = true;
            ClassificacaoesClassificacaoComboBox.Location = new Point(501, 16);
            ClassificacaoesClassificacaoComboBox.Name = "ClassificacaoesClassificacaoComboBox";
            ClassificacaoesClassificacaoComboBox.Size = new Size(314, 21);
            ClassificacaoesClassificacaoComboBox.TabIndex = 1;
            ClassificacaoesClassificacaoComboBox.ValueMember = "Id";
            // 
            // ClassificacoesListaSource
            // 
            ClassificacoesListaSource.AllowNew = false;
            ClassificacoesListaSource.DataSource = typeof (TipoModel);
            // 
            // ClassificacaoesAcoesTool
            // 
            ClassificacaoesAcoesTool.Dock = DockStyle.Right;
            ClassificacaoesAcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            ClassificacaoesAcoesTool.ImageScalingSize = new Size(32, 32);
            ClassificacaoesAcoesTool.Items.AddRange(new ToolStripItem[] {
            ClassificacoesAcoesIncluirToolButton,
            ClassificacaoesAcoesExcluirToolButton});
            ClassificacaoesAcoesTool.Location = new Point(852, 3);
            ClassificacaoesAcoesTool.Name = "ClassificacaoesAcoesTool";
            ClassificacaoesAcoesTool.Size = new Size(37, 273);
            ClassificacaoesAcoesTool.TabIndex = 0;
            ClassificacaoesAcoesTool.TabStop = true;
            // 
            // ClassificacoesAcoesIncluirToolButton
            // 
            ClassificacoesAcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ClassificacoesAcoesIncluirToolButton.Image = Resources.IconeIncluir;
            ClassificacoesAcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
            ClassificacoesAcoesIncluirToolButton.Name = "ClassificacoesAcoesIncluirToolButton";
            ClassificacoesAcoesIncluirToolButton.Size = new Size(34, 36);
            ClassificacoesAcoesIncluirToolButton.Text = "Incluir";
            ClassificacoesAcoesIncluirToolButton.Click += ClassificacoesAcoesIncluirToolButtonClick;
            // 
            // ClassificacaoesAcoesExcluirToolButton
            // 
            ClassificacaoesAcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ClassificacaoesAcoesExcluirToolButton.Image = Resources.IconeExcluir;
            ClassificacaoesAcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            ClassificacaoesAcoesExcluirToolButton.Name = "ClassificacaoesAcoesExcluirToolButton";
            ClassificacaoesAcoesExcluirToolButton.Size = new Size(34, 36);
            ClassificacaoesAcoesExcluirToolButton.Text = "Excluir";
            ClassificacaoesAcoesExcluirToolButton.Click += ClassificacaoesAcoesExcluirToolButtonClick;
            // 
            // AcoesTool
            // 
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[] {
            AcoesExcluirToolButton});
            AcoesTool.Location = new Point(0, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(714, 39);
            AcoesTool.TabIndex = 0;
            AcoesTool.TabStop = true;
            AcoesTool.Visible = false;
            // 
            // AcoesExcluirToolButton
            // 
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new Size(36, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            // 
            // CadastrarView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(BotoesPanel);
            Controls.Add(OpcoesTabControl);
            Controls.Add(ObservacoesPanel);
            Controls.Add(AssuntoPanel);
            Controls.Add(CadastroFlowPanel);
            Controls.Add(AcoesTool);
            FixedSize = true;
            MinimumSize = new Size(900, 0);
            Name = "CadastrarView";
            Size = new Size(900, 581);
            Load += CadastrarControlLoad;
            ObservacoesPanel.ResumeLayout(false);
            ObservacoesPanel.PerformLayout();
            AssuntoPanel.ResumeLayout(false);
            AssuntoPanel.PerformLayout();
            CadastroFlowPanel.ResumeLayout(false);
            CadastroFlowPanel.PerformLayout();
            DescricaoPanel.ResumeLayout(false);
            DescricaoPanel.PerformLayout();
            IdentificacaoPanel.ResumeLayout(false);
            IdentificacaoPanel.PerformLayout();
            TipoPanel.ResumeLayout(false);
            TipoPanel.PerformLayout();
            ((ISupportInitialize)TiposListaSource).EndInit();
            SituacaoPanel.ResumeLayout(false);
            SituacaoPanel.PerformLayout();
            ((ISupportInitialize)SituacoesListaSource).EndInit();
            RegimePanel.ResumeLayout(false);
            RegimePanel.PerformLayout();
            ((ISupportInitialize)RegimesListaSource).EndInit();
            QuorumPanel.ResumeLayout(false);
            QuorumPanel.PerformLayout();
            ((ISupportInitialize)QuorunsListaSource).EndInit();
            DiscussaoPanel.ResumeLayout(false);
            DiscussaoPanel.PerformLayout();
            ((ISupportInitialize)DiscussoesListaSource).EndInit();
            VotacaoPanel.ResumeLayout(false);
            VotacaoPanel.PerformLayout();
            ((ISupportInitialize)VotacoesListaSource).EndInit();
            BotoesPanel.ResumeLayout(false);
            BotoesPanel.PerformLayout();
            OpcoesTabControl.ResumeLayout(false);
            AutoresTabPage.ResumeLayout(false);
            AutoresTabPage.PerformLayout();
            ((ISupportInitialize)AutoresListaGridView).EndInit();
            ((ISupportInitialize)AutorIniciativaListaSource).EndInit();
            ((ISupportInitialize)AutoriaViewSource).EndInit();
            AutoresPanel.ResumeLayout(false);
            AutoresPanel.PerformLayout();
            ((ISupportInitialize)AutorListaSource).EndInit();
            ((ISupportInitialize)TipoAutorListaSource).EndInit();
            AutoresAcoesTool.ResumeLayout(false);
            AutoresAcoesTool.PerformLayout();
            ArquivosTabPage.ResumeLayout(false);
            ArquivosTabPage.PerformLayout();
            ((ISupportInitialize)ArquivosListaGridView).EndInit();
            ((ISupportInitialize)ArquivosViewSource).EndInit();
            ArquivosAcoesTool.ResumeLayout(false);
            ArquivosAcoesTool.PerformLayout();
            ClassificacoesTabPage.ResumeLayout(false);
            ClassificacoesTabPage.PerformLayout();
            ((ISupportInitialize)ClassificacoesListaGridView).EndInit();
            ((ISupportInitialize)ClassificacoesViewSource).EndInit();
            ClassificacoesPanel.ResumeLayout(false);
            ClassificacoesPanel.PerformLayout();
            ((ISupportInitialize)ClassificacoesListaSource).EndInit();
            ClassificacaoesAcoesTool.ResumeLayout(false);
            ClassificacaoesAcoesTool.PerformLayout();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
