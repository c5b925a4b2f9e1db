/*
 * Declares the state of a Windows Forms document-entry view derived from BaseView: option flags,
 * context objects for the document being edited, two public auto-properties and references to the
 * form's controls, columns and binding sources. No methods or initialization logic appear among
 * these declarations, so nothing here fixes an order of calls. Every reference-type field has no
 * initializer except _ultimoClick, which is set explicitly to null, so each starts out null. The
 * bool fields start false, and the readonly colour starts as the default Color value. Code that
 * reads any of these fields must first make sure it has been assigned.
 */
using System;
using System.Windows.Forms;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Texto;
using System.Drawing;
using System.Collections.Generic;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Starts false because it has no initializer, so the close-after-save behaviour stays off
        /// unless something sets it.
        /// </summary>
        protected bool _finalizar; //flag que informa se deve fechar a view após salvar o registro
        /// <summary>
        /// Has no initializer, so it defaults to false.
        /// </summary>
        protected bool _memoria;
        /// <summary>
        /// Also defaults to false, like the other flags above.
        /// </summary>
        protected bool _bloquearDocumentoArquivado;

        #region Injetado

        /// <summary>
        /// The fields in this region have no initializers, so each stays null until it is assigned;
        /// reading a member through one of them before that throws NullReferenceException.
        /// </summary>
        protected System.Collections.Generic.IList<TipoModel> _classificacoesLista;
        protected TipoDocumentoModel _tipoDocumento;
        /// <summary>
        /// Written with fully qualified type names, which resolves to the same types as the short
        /// names used elsewhere in the class.
        /// </summary>
        protected Cydebex.Siscam.Dados.Models.ProtocoloInternoModel _protocoloInterno;
        protected Cydebex.Siscam.Dados.Models.SessaoModel _sessao;
        /// <summary>
        /// Declared as Vinculo, the only type in this region without the Model suffix; use it as it
        /// stands.
        /// </summary>
        protected Cydebex.Siscam.Dados.Models.Vinculo _vinculo;
        protected Cydebex.Siscam.Dados.Models.TipoDocumentoVinculoModel _tipoDocumentoVinculo;
        /// <summary>
        /// Two single DocumentoModel references sit next to a sequence of the same type, so code
        /// that works with these can meet either one item or several.
        /// </summary>
        protected DocumentoModel _documentoParente;
        protected DocumentoModel _documentoPai;
        /// <summary>
        /// Declared as IEnumerable, so it may be a lazily evaluated sequence; enumerating it more
        /// than once can run its source again instead of reading a fixed list.
        /// </summary>
        protected IEnumerable<DocumentoModel> _documentosPai;
        /// <summary>
        /// Has no access modifier and is therefore private, unlike the protected fields around it,
        /// so derived views cannot reach it.
        /// </summary>
        System.Collections.Generic.IList<Dados.Models.TipoModel> _fases;

        #endregion

        /// <summary>
        /// Propriedade utilizada apenas para indicar que respectivo documento deve ser selecionado após o postback
        /// do form de docuementos.
        /// </summary>
        public DocumentoModel Documento { get; set; }
        /// <summary>
        /// Public auto-property with no initializer, so it holds null until a caller outside or
        /// inside the class assigns it.
        /// </summary>
        public SessaoDocumentoModel SessaoDocumento { get; set; }


        #region Fields

        /// <summary>
        /// A delegate field that is null until a handler is assigned; invoking it while null throws
        /// NullReferenceException, so each call site needs a null check.
        /// </summary>
        protected System.EventHandler _alteracoesDocumentoEventHandler;
        /// <summary>
        /// Being readonly, it can be assigned only in a field initializer or a constructor. Color
        /// is a struct, so until then it holds the default Color value rather than null.
        /// </summary>
        readonly System.Drawing.Color _PlanoClassificacaoForeColor;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Declared inside the region labelled Protected Methods but is a plain protected bool
        /// field that defaults to false.
        /// </summary>
        protected bool temAtribuicaoSessao;

        #endregion

        #region Designer

        /// <summary>
        /// From here on the fields hold the form's controls, columns and binding sources, and each
        /// is null until an instance is created and assigned to it.
        /// </summary>
        protected System.Windows.Forms.ToolStrip AcoesTool;
        protected System.Windows.Forms.ToolStripButton AcoesFichaToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesTramitacoesToolButton;
        protected System.Windows.Forms.ToolStripSeparator AcoesSeparador2ToolItem;
        protected System.Windows.Forms.FlowLayoutPanel CadastroFlowPanel;
        protected System.Windows.Forms.Panel NumeroPanel;
        protected System.Windows.Forms.Label NumeroLabel;
        protected System.Windows.Forms.Label AssuntoLabel;
        protected Cydebex.Siscam.Desktop.Controls.MemoTextBox AssuntoTextBox;
        protected System.Windows.Forms.Panel AssuntoPanel;
        protected System.Windows.Forms.TabControl OpcoesTabControl;
        protected System.Windows.Forms.TabPage AutoresTabPage;
        protected System.Windows.Forms.ToolStrip AutoresAcoesTool;
        protected System.Windows.Forms.ToolStripButton AutoresAcoesIncluirToolButton;
        protected System.Windows.Forms.ToolStripButton AutoresAcoesExcluirToolButton;
        protected System.Windows.Forms.TabPage ArquivosTabPage;
        protected System.Windows.Forms.DataGridView ArquivosListaGridView;
        protected System.Windows.Forms.ToolStrip ArquivosAcoesTool;
        /// <summary>
        /// A ToolStripDropDownButton only opens its menu when clicked, so the inclusion choices for
        /// files come from the menu items below rather than from a Click on the button itself.
        /// </summary>
        protected System.Windows.Forms.ToolStripDropDownButton ArquivosAcoesIncluirToolDropDown;
        protected System.Windows.Forms.ToolStripMenuItem ArquivosIncluirModeloMenuItem;
        protected System.Windows.Forms.ToolStripSeparator ArquivosIncluirSeparador2MenuItem;
        protected System.Windows.Forms.ToolStripMenuItem ArquivosIncluirComputadorMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem ArquivosIncluirScannerMenuItem;
        protected System.Windows.Forms.ToolStripButton ArquivosAcoesExcluirToolButton;
        protected System.Windows.Forms.TabPage ClassificacoesTabPage;
        protected System.Windows.Forms.ToolStrip ClassificacaoesAcoesTool;
        protected System.Windows.Forms.ToolStripButton ClassificacoesAcoesIncluirToolButton;
        protected System.Windows.Forms.ToolStripButton ClassificacaoesAcoesExcluirToolButton;
        protected System.Windows.Forms.TabPage PublicacoesTabPage;
        protected System.Windows.Forms.ToolStrip PublicacoesAcoesTool;
        protected System.Windows.Forms.ToolStripButton PublicacoesAcoesIncluirToolButton;
        protected System.Windows.Forms.ToolStripButton PublicacoesAcoesExcluirToolButton;
        protected System.Windows.Forms.Panel ObservacoesPanel;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroTextBox;
        protected System.Windows.Forms.TabPage AlteracoesTabPage;
        protected System.Windows.Forms.ToolStrip AlteracoesAcoesTool;
        protected System.Windows.Forms.ToolStripButton AlteracoesAcoesIncluirToolButton;
        protected System.Windows.Forms.ToolStripButton AlteracoesAcoesExcluirToolButton;
        protected System.Windows.Forms.Panel AnoPanel;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoTextBox;
        protected System.Windows.Forms.Label AnoLabel;
        /// <summary>
        /// A BindingSource sits between controls and their data: assigning its DataSource refreshes
        /// the bound controls, and its Current property follows the selected row or item.
        /// </summary>
        protected System.Windows.Forms.BindingSource TiposListaSource;
        protected System.Windows.Forms.BindingSource SituacoesListaSource;
        protected System.Windows.Forms.BindingSource RegimesListaSource;
        protected System.Windows.Forms.BindingSource QuorunsListaSource;
        protected System.Windows.Forms.BindingSource ClassificacoesListaSource;
        protected System.Windows.Forms.BindingSource VeiculosListaSource;
        protected System.Windows.Forms.BindingSource ClassificacoesViewSource;
        protected System.Windows.Forms.BindingSource ArquivosViewSource;
        protected System.Windows.Forms.BindingSource PublicacoesViewSource;
        protected System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        protected System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
        protected System.Windows.Forms.BindingSource AlteracoesViewSource;
        protected System.Windows.Forms.BindingSource AutoriaViewSource;
        protected System.Windows.Forms.DataGridView AutoresListaGridView;
        protected System.Windows.Forms.DataGridView ClassificacoesListaGridView;
        /// <summary>
        /// A text column shows its cell value as a string; the property it reads is set by its
        /// DataPropertyName.
        /// </summary>
        protected System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.Panel ClassificacoesPanel;
        protected System.Windows.Forms.Button CadastrarClassificacaoButton;
        protected System.Windows.Forms.Label ClassificacoesClassificacaoLabel;
        protected System.Windows.Forms.DataGridView PublicacoesListaGridView;
        protected System.Windows.Forms.Panel PublicacoesPanel;
        protected System.Windows.Forms.Button CadastrarVeiculoButton;
        protected System.Windows.Forms.ComboBox PublicacoesVeiculoComboBox;
        protected System.Windows.Forms.Label PublicacoesColunaLabel;
        protected System.Windows.Forms.Label PublicacoesPaginaLabel;
        protected System.Windows.Forms.Label PublicacoesVolumeLabel;
        protected System.Windows.Forms.Label PublicacoesEdicaoLabel;
        protected System.Windows.Forms.Label PublicacoesDataLabel;
        protected System.Windows.Forms.Label PublicacoesVeiculoLabel;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox PublicacoesColunaTextBox;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox PublicacoesPaginaTextBox;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox PublicacoesVolumeTextBox;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox PublicacoesEdicaoTextBox;
        protected Cydebex.Siscam.Desktop.Controls.DateTextBox PublicacoesDataTextBox;
        protected System.Windows.Forms.DataGridView AlteracoesGridView;
        protected System.Windows.Forms.Panel AlteracoesPanel;
        protected System.Windows.Forms.Label AlteracoesResumoLabel;
        protected Cydebex.Siscam.Desktop.Controls.TextBoxEx AlteracoesResumoTextBox;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AlteracoesAnoTextBox;
        protected System.Windows.Forms.Label AlteracoesAnoLabel;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AlteracoesNumeroTextBox;
        protected System.Windows.Forms.Label AlteracoesNumeroLabel;
        protected System.Windows.Forms.Label AlteracoesDocumentoLabel;
        protected System.Windows.Forms.ComboBox AlteracoesDocumentoComboBox;
        protected System.Windows.Forms.Panel IdentificacaoPanel;
        protected Cydebex.Siscam.Desktop.Controls.TextBoxEx IdentificacaoTextBox;
        protected System.Windows.Forms.Label IdentificacaoLabel;
        protected System.Windows.Forms.Panel DataPanel;
        protected System.Windows.Forms.Label DataLabel;
        protected Cydebex.Siscam.Desktop.Controls.DateTextBox DataTextBox;
        protected System.Windows.Forms.Panel ProcessoPanel;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox ProcessoAnoTextBox;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox ProcessoNumeroTextBox;
        protected System.Windows.Forms.Label ProcessoLabel;
        protected System.Windows.Forms.Panel TipoPanel;
        protected System.Windows.Forms.Button CadastrarTipoButton;
        protected System.Windows.Forms.Label TipoLabel;
        protected System.Windows.Forms.ComboBox TipoComboBox;
        protected System.Windows.Forms.Panel SituacaoPanel;
        protected System.Windows.Forms.Button CadastrarSituacaoButton;
        protected System.Windows.Forms.Label SituacaoLabel;
        protected System.Windows.Forms.ComboBox SituacaoComboBox;
        protected System.Windows.Forms.Panel RegimePanel;
        protected System.Windows.Forms.Button CadastrarRegimeButton;
        protected System.Windows.Forms.Label RegimeLabel;
        protected System.Windows.Forms.ComboBox RegimeComboBox;
        protected System.Windows.Forms.Panel QuorumPanel;
        protected System.Windows.Forms.Button CadastrarQuorumButton;
        protected System.Windows.Forms.Label QuorumLabel;
        protected System.Windows.Forms.ComboBox QuorumComboBox;
        protected Cydebex.Siscam.Desktop.Controls.MemoTextBox ObservacoesTextBox;
        protected System.Windows.Forms.Label ObservacoesLabel;
        /// <summary>
        /// Declared as a plain ToolStripButton, so, whatever its name says, it has a single click
        /// target and no drop-down part.
        /// </summary>
        protected System.Windows.Forms.ToolStripButton ArquivosAcoesAlterarToolSplitButton;
        protected System.Windows.Forms.ToolStripButton AcoesCaixaToolButton;
        protected System.Windows.Forms.TabPage MateriasTabPage;
        protected System.Windows.Forms.ToolStrip MateriasAcoesTool;
        /// <summary>
        /// A ToolStripSplitButton raises its own Click from the main part and opens its drop-down
        /// from the arrow part, so both paths have to be handled.
        /// </summary>
        protected System.Windows.Forms.ToolStripSplitButton AcoesIncluirToolButton;
        protected System.Windows.Forms.ToolStripButton MateriasAcoesExcluirToolButton;
        protected System.Windows.Forms.ToolStripSeparator MateriasAcoesSeparadorToolItem;
        protected System.Windows.Forms.ToolStripButton MateriasAcoesParaTopoToolButton;
        protected System.Windows.Forms.ToolStripButton MateriasAcoesParaCimaToolButton;
        protected System.Windows.Forms.ToolStripButton MateriasAcoesParaBaixoToolButton;
        protected System.Windows.Forms.ToolStripButton MateriasAcoesParaFimToolButton;
        protected System.Windows.Forms.DataGridView MateriasGridView;
        protected System.Windows.Forms.Panel ListaPanel;
        protected System.Windows.Forms.ComboBox FaseComboBox;
        protected System.Windows.Forms.Label FaseLabel;
        protected System.Windows.Forms.BindingSource BaseMateriasFaseListaSource;
        protected System.Windows.Forms.BindingSource MateriasViewSource;
        protected System.Windows.Forms.ToolStripMenuItem ArquivosAcoesIncluirComposicaoMenuItem;
        protected System.Windows.Forms.ToolStripSeparator ArquivosIncluirSeparador1MenuItem;
        protected System.Windows.Forms.Panel AlteracoesAnoResumoPanel;
        protected System.Windows.Forms.Panel AlteracoesResumoPanel;
        protected System.Windows.Forms.Panel AlteracoesAnoPanel;
        protected System.Windows.Forms.Panel BotoesPanel;
        protected System.Windows.Forms.CheckBox PublicarCheckBox;
        protected System.Windows.Forms.Button CancelarButton;
        protected System.Windows.Forms.Button OkButton;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ToolStripButton AutoresMoverCimaToolButton;
        protected System.Windows.Forms.ToolStripButton AutoresMoverBaixoToolButton;
        protected System.Windows.Forms.Button IncluirFaseButton;
        protected System.Windows.Forms.BindingSource NormasListaSource;
        protected System.Windows.Forms.ToolStripButton AcoesVotacaoToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesPermissoesDocumentoToolButton;
        protected System.Windows.Forms.Panel ProtocoloPanel;
        protected System.Windows.Forms.Label ProtocoloValorLabel;
        protected System.Windows.Forms.Label ProtocoloLabel;
        /// <summary>
        /// A ContextMenuStrip shows only when it is attached to a control or opened explicitly;
        /// declaring it alone shows nothing.
        /// </summary>
        protected System.Windows.Forms.ContextMenuStrip SalvarMenuStrip;
        protected System.Windows.Forms.ToolStripMenuItem SalvarLimparToolStripMenuItem;
        protected System.Windows.Forms.CheckBox LimparCheckBox;
        protected System.Windows.Forms.ToolStripButton AcoesVinculosToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesArquivosToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesProtocoloToolButton;
        /// <summary>
        /// With no access modifier these two members are private to this class.
        /// </summary>
        System.Windows.Forms.ToolStripSeparator AlteracoesAcoesSeparador1Tool;
        System.Windows.Forms.ToolStripButton AlteracoesAcoesDocumentoToolButton;
        /// <summary>
        /// Holds designer components; disposing the container disposes every component added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected Controls.RegexMaskedTextBox PublicacoesComplementoTextBox;
        protected System.Windows.Forms.Label PublicacoesComplementoLabel1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn veiculoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn edicaoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn volumeDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn paginaDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colunaDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Complemento;
        protected System.Windows.Forms.Panel NumeroAdicionalPanel;
        protected Controls.RegexMaskedTextBox AdicionalAnoTextBox;
        protected Controls.RegexMaskedTextBox AdicionalNumeroTextBox;
        protected System.Windows.Forms.Label NumeroAnoAdicionalLabel;
        protected Controls.DateTextBox AdicionalDataTextBox;
        /// <summary>
        /// Private, unlike most controls here, so derived views cannot change this panel directly.
        /// </summary>
        System.Windows.Forms.FlowLayoutPanel AdicionalFlowPanel;
        protected System.Windows.Forms.ToolStripSplitButton AcoesArquivosToolSplitButton;
        System.Windows.Forms.ToolStripMenuItem AcoesArquivosModeloMenuItem;
        System.Windows.Forms.ToolStripMenuItem AcoesArquivosComputadorMenuItem;
        System.Windows.Forms.ToolStripMenuItem AcoesArquivosScannerMenuItem;
        System.Windows.Forms.ToolStripMenuItem AcoesArquivosDocumentoMenuItem;
        protected System.Windows.Forms.BindingSource MateriasFaseListaSource;
        protected System.Windows.Forms.BindingSource ComboBoxMateriasFaseListaSource;
        protected System.Windows.Forms.Label AlteracaoTipoLabel;
        protected System.Windows.Forms.ComboBox AlteracaoTipoComboBox;
        protected System.Windows.Forms.Panel ValorPanel;
        protected System.Windows.Forms.Label ValorLabel;
        /// <summary>
        /// Private field of type CurrencyTextBox; only this class can reach it.
        /// </summary>
        private CurrencyTextBox ValorTextBox;
        protected System.Windows.Forms.BindingSource AutorIniciativaListaSource;
        protected System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn anoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn resumoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.Panel PlanoClassificacaoPanel;
        protected System.Windows.Forms.Label PlanoClassificacaoLabel;
        /// <summary>
        /// Declared without an access modifier and therefore private. A LinkLabel raises
        /// LinkClicked when its link text is clicked.
        /// </summary>
        LinkLabel PlanoClassificacaoValorLabel;
        protected System.Windows.Forms.ToolStripButton AcoesCaixaClassificacaoToolButton;
        protected System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn;
        /// <summary>
        /// In a DataGridViewComboBoxColumn, a cell whose value is not among the column's items
        /// makes the grid raise DataError, so the bound values must match the column's DataSource.
        /// </summary>
        protected System.Windows.Forms.DataGridViewComboBoxColumn Iniciativa;
        private System.Windows.Forms.ComboBox ComposicaoComboBox;
        private System.Windows.Forms.Label ComposicaoLabel;

        private System.Windows.Forms.BindingSource ComboBoxComposicaoListaSource;
        private System.Windows.Forms.BindingSource BaseComposicaoListaSource;
        private System.Windows.Forms.BindingSource ComposicaoListaSource;

        private System.Windows.Forms.CheckBox MateriasPublicarCheckBox;
        /// <summary>
        /// Declared as a check box column despite the TextBox in its name. A toggled check box cell
        /// keeps its new value uncommitted until the cell leaves edit mode.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn publicarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn composicaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn regimeDataGridViewTextBoxColumn;
        /// <summary>
        /// A second combo box column in the same grid; the DataError rule on cell values applies
        /// here as well.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn faseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn origemDataGridViewTextBoxColumn;

        protected System.Windows.Forms.TabPage DatasTabPage;
        protected System.Windows.Forms.DataGridView DocumentoDataListaGridView;
        protected System.Windows.Forms.Panel DatasPanel;
        protected System.Windows.Forms.Button DatasTipoButton;
        protected System.Windows.Forms.ComboBox DocumentoDataTipoComboBox;
        protected System.Windows.Forms.Label DatasDataLabel;
        protected System.Windows.Forms.Label DatasTipoLabel;
        protected Cydebex.Siscam.Desktop.Controls.DateTextBox DocumentoDataTextBox;
        protected System.Windows.Forms.ToolStrip DatasAcoesTool;
        protected System.Windows.Forms.ToolStripButton DatasAcoesIncluirToolButton;
        protected System.Windows.Forms.ToolStripButton DatasAcoesExcluirToolButton;
        protected System.Windows.Forms.BindingSource DocumentoDataViewSource;
        protected System.Windows.Forms.BindingSource DocumentoDataListaSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn3;
        /// <summary>
        /// The date and hour columns use DataGridViewMaskedTextColumn instead of the standard text
        /// column type.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.DataGridViewMaskedTextColumn dataDataGridViewTextBoxColumn3;
        private Cydebex.Siscam.Desktop.Controls.DataGridViewMaskedTextColumn horaDataGridViewTextBoxColumn3;

        private ContextMenuStrip ArquivoOperacoesMenu;
        /// <summary>
        /// Protected, so derived views can read or change this check box.
        /// </summary>
        protected CheckBox Flag1CheckBox;
        
        /// <summary>
        /// Private, while the grid and panel that follow are protected, so derived views can reach
        /// the session controls but not the tab page that holds them.
        /// </summary>
        private TabPage SessoesTabPage;
        protected DataGridView SessoesListaGridView;
        protected Panel OpcoesSessoesPanel;
        protected ComboBox SessoesDocumentoSessaoComboBox;
        protected Label SessoesDocumentoSessaoLabel;
        protected ToolStrip SessoesAcoesTool;
        /// <summary>
        /// These two buttons, and the grid and tool strip a few lines below, carry default-style
        /// names; treat them as they stand.
        /// </summary>
        protected ToolStripButton toolStripButton1;
        protected ToolStripButton toolStripButton2;
        protected ComboBox DocumentoDeSessaoComboBox;
        protected Label DocumentoSessaoLabel;
        protected ComboBox SessoesFaseSessaoComboBox;
        protected Label SessoesFaseSessaoLabel;
        protected ComboBox DocumentoSessaoComboBox;
        protected DataGridView dataGridView1;
        protected ToolStrip toolStrip1;

        protected ToolStripButton SessoesAcoesIncluirToolButton;
        protected ToolStripButton SessoesAcoesExcluirToolButton;
        protected BindingSource SessoesFaseListaSource;
        protected BindingSource SessoesViewSource;
        protected ComboBox SessoesComposicaoSessaoComboBox;
        protected Label SessoesComposicaoSessaoLabel;
        
        /// <summary>
        /// A separate binding source for document sessions, declared next to SessoesViewSource.
        /// </summary>
        protected BindingSource DocumentosSessoesViewSource;

        /// <summary>
        /// Check box column; changes to its value follow the same commit-on-leave rule as the other
        /// check box columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn publicarSessoesDataGridViewCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn composicaoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn faseDataGridViewTextBoxColumn1;
        /// <summary>
        /// Separators only draw a divider between neighbouring tool strip items and raise no
        /// actions.
        /// </summary>
        protected ToolStripSeparator AcoesSeparator0;
        protected ToolStripButton AcoesToolDocumentoPrincipalButton;
        protected Panel DiscussaoPanel;
        protected Button CadastrarDiscussaoButton;
        protected Label DiscussaoLabel;
        protected ComboBox DiscussaoComboBox;
        protected Panel VotacaoPanel;
        protected Button CadastrarVotacaoButton;
        protected Label VotacaoLabel;
        protected ComboBox VotacaoComboBox;
        /// <summary>
        /// These two binding sources are declared next to the discussion and voting combo boxes
        /// above.
        /// </summary>
        protected BindingSource VotacoesListaSource;
        protected BindingSource DiscussoesListaSource;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton AcoesDocumentoToolButton;
        private TabPage DestinatariosTabPage;
        protected DataGridView DestinatariosListaGridView;
        protected Panel OpcoesDestinatariosPanel;
        protected ToolStrip DestinatariosAcoesTool;
        protected ToolStripButton DestinatariosAcoesIncluirToolButton;
        protected ToolStripButton DestinatariosAcoesExcluirToolButton;
        /// <summary>
        /// Private binding source; derived views cannot rebind it.
        /// </summary>
        private System.Windows.Forms.BindingSource DestinatariosBindingSource;
        private DataGridViewTextBoxColumn tipoAutorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn1;
        private CheckBox DestinatariosMultiplosCheckBox;
        /// <summary>
        /// Both date fields use the DateTextBox control, like the other date inputs on the form.
        /// </summary>
        private DateTextBox DestinatariosDataPrazoTextBox;
        private DateTextBox DestinatariosDataEnvioTextBox;
        private Label DestinatariosDataPrazoLabel;
        private Label DestinatariosDataEnvioLabel;
        private TextBox DestinatariosComplementoTextBox;
        private Label DestinatariosComplementoLabel;
        /// <summary>
        /// A menu item that becomes visible only when it is added to a drop-down, such as a split
        /// button's.
        /// </summary>
        private ToolStripMenuItem AcoesAutoresIncluirVereadoresMenuItem;
        protected Panel TemplatePanel;
        protected Label TemplateLabel;
        protected ComboBox TemplateComboBox;
        protected BindingSource TemplatesListaSource;
        private ToolStripButton AcoesMapaToolButton;
        /// <summary>
        /// A protected AutorControl field, so derived views can reach it directly.
        /// </summary>
        protected AutorControl autorControl1;
        /// <summary>
        /// Another split button; its Click and its drop-down items have to be handled separately.
        /// </summary>
        protected ToolStripSplitButton AutoresAcoesIncluirToolSplitButton;
        private ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// Flag que informa se o método XXXToolButton_Click(object sender, EventArgs e) foi chamado pelo evento Click
        /// </summary>
        EventHandler _ultimoClick = null;
        /// <summary>
        /// Private button declared just after the click-tracking field.
        /// </summary>
        private ToolStripButton AcoesProtocoloExternoToolButton;
        private System.Windows.Forms.DataGridViewCheckBoxColumn publicarDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn protegidoDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn iconeDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tamanhoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        /// <summary>
        /// Declared as a check box column even though Image appears in its name; its cell values
        /// toggle as check box values do.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn editarDataGridViewImageColumn;
        /// <summary>
        /// Protected, unlike the check box columns around it, so derived views can reach this
        /// column.
        /// </summary>
        protected System.Windows.Forms.DataGridViewCheckBoxColumn enviarParaAssinaturaDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn anexarDataGridViewCheckBoxColumn;
        /// <summary>
        /// Private field of type DropDownSearchBoxEx; only this class can reach it.
        /// </summary>
        private DropDownSearchBoxEx ClassificacaoDropDownSearchBoxEx;
        protected Panel FuncionarioResponsavelPanel;
        protected Label FuncionarioResponsavelLabel;
        protected ComboBox FuncionarioResponsavelComboBox;
        protected Panel DataPrevisaoPanel;
        protected Label DataPrevisaoLabel;
        protected DateTextBox DataPrevisaoTextBox;
        /// <summary>
        /// This binding source is declared together with the responsible-employee combo box above.
        /// </summary>
        protected BindingSource FuncionariosResponsaveisListaSource;

        #endregion
    }
}
