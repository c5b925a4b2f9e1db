/*
 * Designer part of the document list: the search panel (one small panel per filter inside
 * PesquisaFlowPanel), the action tool strip, the two grids (DocumentoGridView above for the whole
 * list while the chosen-documents mode is on, DocumentoFavoritoListaGridView below), the preview
 * pane beside them, the paging strip and the operations menu of the grid. The other pieces of the
 * class show, hide and fill these controls; derived list views add their own filter panels.
 */
namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    partial class ListarView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DocumentosViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.DocumentoFavoritoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.PaginacaoSource = new System.Windows.Forms.BindingSource(this.components);
            this.TiposListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.SituacoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.GridSituacoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.RegimesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.QuorunsListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DiscussoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.VotacoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ClassificacoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.FuncionariosListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumeracaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentoDataListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.SubDocumentosListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoSubDocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.SituacaoSubDocumentoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoArquivoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PublicadoPanel = new System.Windows.Forms.Panel();
            this.PublicadoLabel = new System.Windows.Forms.Label();
            this.PublicadoComboBox = new System.Windows.Forms.ComboBox();
            this.Flag1Panel = new System.Windows.Forms.Panel();
            this.Flag1Label = new System.Windows.Forms.Label();
            this.Flag1ComboBox = new System.Windows.Forms.ComboBox();
            this.NumeracaoPanel = new System.Windows.Forms.Panel();
            this.NumeracaoLabel = new System.Windows.Forms.Label();
            this.NumeracaoComboBox = new System.Windows.Forms.ComboBox();
            this.NumeroAnoInicialPanel = new System.Windows.Forms.Panel();
            this.NumeroAnoInicialLabel = new System.Windows.Forms.Label();
            this.NumeroInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AnoInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroAnoFinalPanel = new System.Windows.Forms.Panel();
            this.NumeroAnoFinalLabel = new System.Windows.Forms.Label();
            this.NumeroFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AnoFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.DocumentoDataPanel = new System.Windows.Forms.Panel();
            this.DocumentoDataLabel = new System.Windows.Forms.Label();
            this.DocumentoDataComboBox = new System.Windows.Forms.ComboBox();
            this.DataInicialPanel = new System.Windows.Forms.Panel();
            this.DataInicialLabel = new System.Windows.Forms.Label();
            this.DataInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataFinalPanel = new System.Windows.Forms.Panel();
            this.DataFinalLabel = new System.Windows.Forms.Label();
            this.DataFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.IdentificacaoPanel = new System.Windows.Forms.Panel();
            this.IdentificacaoLabel = new System.Windows.Forms.Label();
            this.IdentificacaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.TipoLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.SituacaoPanel = new System.Windows.Forms.Panel();
            this.SituacaoLabel = new System.Windows.Forms.Label();
            this.SituacaoComboBox = new System.Windows.Forms.ComboBox();
            this.SituacaoDiferenteCheckBox = new System.Windows.Forms.CheckBox();
            this.ValorPanel = new System.Windows.Forms.Panel();
            this.ValorLabel = new System.Windows.Forms.Label();
            this.ValorTextBox = new Cydebex.Siscam.Desktop.Controls.CurrencyTextBox();
            this.RegimePanel = new System.Windows.Forms.Panel();
            this.RegimeLabel = new System.Windows.Forms.Label();
            this.RegimeComboBox = new System.Windows.Forms.ComboBox();
            this.QuorumPanel = new System.Windows.Forms.Panel();
            this.QuorumLabel = new System.Windows.Forms.Label();
            this.QuorumComboBox = new System.Windows.Forms.ComboBox();
            this.DiscussaoPanel = new System.Windows.Forms.Panel();
            this.DiscussaoLabel = new System.Windows.Forms.Label();
            this.DiscussaoComboBox = new System.Windows.Forms.ComboBox();
            this.VotacaoPanel = new System.Windows.Forms.Panel();
            this.VotacaoLabel = new System.Windows.Forms.Label();
            this.VotacaoComboBox = new System.Windows.Forms.ComboBox();
            this.ClassificacaoPanel = new System.Windows.Forms.Panel();
            this.ClassificacaoLabel = new System.Windows.Forms.Label();
            this.ClassificacaoComboBox = new System.Windows.Forms.ComboBox();
            this.FuncionarioPanel = new System.Windows.Forms.Panel();
            this.FuncionarioLabel = new System.Windows.Forms.Label();
            this.FuncionarioComboBox = new System.Windows.Forms.ComboBox();
            this.DataPrevisaoPanel = new System.Windows.Forms.Panel();
            this.DataPrevisaoLabel = new System.Windows.Forms.Label();
            this.DataPrevisaoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.autorControl1 = new Cydebex.Siscam.Desktop.Controls.AutorControl();
            this.AssuntoPanel = new System.Windows.Forms.Panel();
            this.AssuntoLabel = new System.Windows.Forms.Label();
            this.AssuntoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.TextoCheckBox = new System.Windows.Forms.CheckBox();
            this.ObservacoesPanel = new System.Windows.Forms.Panel();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.SubDocumentoPanel = new System.Windows.Forms.Panel();
            this.SubDocumentoLabel = new System.Windows.Forms.Label();
            this.SubDocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.SubDocumentoQueNaoContenhaCheckBox = new System.Windows.Forms.CheckBox();
            this.TipoSubDocumentoPanel = new System.Windows.Forms.Panel();
            this.TipoSubDocumentoLabel = new System.Windows.Forms.Label();
            this.TipoSubDocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.SituacaoSubDocumentoPanel = new System.Windows.Forms.Panel();
            this.SituacaoSubDocumentoLabel = new System.Windows.Forms.Label();
            this.SituacaoSubDocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.PeriodoSubdocumentoPanel = new System.Windows.Forms.Panel();
            this.PeriodoSubdocumentoLabel = new System.Windows.Forms.Label();
            this.PeriodoInicialSubdocumentoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PeriodoFinalSubdocumentoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.TipoArquivoPanel = new System.Windows.Forms.Panel();
            this.TipoArquivoLabel = new System.Windows.Forms.Label();
            this.TipoArquivoComboBox = new System.Windows.Forms.ComboBox();
            this.TipoArquivoNaoContenhaCheckBox = new System.Windows.Forms.CheckBox();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PesquisarButton = new System.Windows.Forms.Button();
            this.PesquisarSplitButton = new Cydebex.Siscam.Desktop.Controls.SplitButton();
            this.LimparButton = new System.Windows.Forms.Button();
            this.PesquisaAvancadaCheckBox = new System.Windows.Forms.CheckBox();
            this.AcoesPesquisarContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesIncluirListaSplitToolButton = new System.Windows.Forms.ToolStripSplitButton();
            this.IncluirTudoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirListaSplitToolButton = new System.Windows.Forms.ToolStripSplitButton();
            this.ExcluirTudoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparadorFavoritoToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesFavoritoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoDetalhadaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposProcessoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposProtocoloMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposAssuntoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposObservacoesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposSituacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposRegimeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposQuorumMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposDiscussaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposVotacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposFuncionarioResponsavelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposDataPrevisaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposCaixaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposAutoriaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposClassificacoesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposAlteracoesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposPublicacoesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposTramitacoesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposVotacoesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposSubDocumentosMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoCamposSessaoDocumentosMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoResumidaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoTabuladaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoAgruparMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoAgruparPorAutorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesExibirCabecalhoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelatoriosSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesGraficoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesFichaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoSeparador2MenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesEtiquetaAgruparMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesEtiquetaAgruparPorDocumentoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesEtiquetaDocumentoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesEtiquetaTermicaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelatoriosSeparador3ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.relatórioDesignerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesMapaToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesArquivosToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesArquivosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesArquivosModeloMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesArquivosComputadorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesArquivosScannerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesTramitacoesToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesTramitacoesToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesTramitacoesTodasToolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesTramitacoesUltimaToolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesTramitacoesSemRespostaToolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesTramitacoesLoteToolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesMateriasToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesMateriasToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesMateriasExportarPainelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesProtocoloToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesProtocoloExternoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesCaixaToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesCaixaClassificacaoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesPermissoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesVinculosToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesPainelGridEsquerdoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesPainelVisualizacaoDireitoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesVotacaoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesToolContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AcoesToolTopoContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesToolEsquerdaContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesToolDireitaContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperacoesMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OperacoesCopiarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperacoesSeparador1MenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.OperacoesExportarArquivosMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperacoesExportarArquivosPublicadosMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperacoesImportarArquivosMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperacoesSeparador2MenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.OperacoesPreencherClassificacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperacoesPreencherPublicacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperacoesMoverDocumentoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OperacoesSeparador3MenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.encaminharPrimeiroArquivoParaAssinaturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AssinarNãoAssinadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adicionarAssinaturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirDocumentosComAssinaturasDigitaisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protocolarNaPrefeituraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DocumentoGridView = new System.Windows.Forms.DataGridView();
            this.flag1DataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numeroDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adicionalDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.protocoloDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataPrevisaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identificacaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assuntoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.situacaoFilhoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regimeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quorumDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discussaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.votacaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classificacaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcionarioResponsavelDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.caixaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.umParaUmDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacoesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocumentoFavoritoListaGridView = new System.Windows.Forms.DataGridView();
            this.flag1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adicionalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.protocoloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataPrevisaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identificacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assuntoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.situacaoFilhoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quorumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discussaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.votacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classificacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcionarioResponsavelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.caixaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.umParaUmDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacoesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocumentoStatusStrip = new System.Windows.Forms.StatusStrip();
            this.DocumentoTotalRegistroToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.DocumentosPreviewHandler = new Cydebex.Siscam.Desktop.Controls.PreviewHandlerHost();
            this.PainelSplitContainer = new System.Windows.Forms.SplitContainer();
            this.PaginacaoTool = new System.Windows.Forms.BindingNavigator(this.components);
            this.PaginacaoPrimeiraPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoPaginaAnteriorToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoPaginaAtualToolTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.PaginacaoTotalPaginasToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.PaginacaoSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoProximaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoUltimaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador3ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoTotalRegistrosToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.PaginacaoTotalRegistrosTextoToolLabel = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentosViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoFavoritoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacoesListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSituacoesListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegimesListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuorunsListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscussoesListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VotacoesListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacoesListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoDataListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubDocumentosListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoSubDocumentoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoSubDocumentoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoArquivoListaSource)).BeginInit();
            this.PublicadoPanel.SuspendLayout();
            this.Flag1Panel.SuspendLayout();
            this.NumeracaoPanel.SuspendLayout();
            this.NumeroAnoInicialPanel.SuspendLayout();
            this.NumeroAnoFinalPanel.SuspendLayout();
            this.DocumentoDataPanel.SuspendLayout();
            this.DataInicialPanel.SuspendLayout();
            this.DataFinalPanel.SuspendLayout();
            this.IdentificacaoPanel.SuspendLayout();
            this.TipoPanel.SuspendLayout();
            this.SituacaoPanel.SuspendLayout();
            this.ValorPanel.SuspendLayout();
            this.RegimePanel.SuspendLayout();
            this.QuorumPanel.SuspendLayout();
            this.DiscussaoPanel.SuspendLayout();
            this.VotacaoPanel.SuspendLayout();
            this.ClassificacaoPanel.SuspendLayout();
            this.FuncionarioPanel.SuspendLayout();
            this.DataPrevisaoPanel.SuspendLayout();
            this.AssuntoPanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            this.SubDocumentoPanel.SuspendLayout();
            this.TipoSubDocumentoPanel.SuspendLayout();
            this.SituacaoSubDocumentoPanel.SuspendLayout();
            this.PeriodoSubdocumentoPanel.SuspendLayout();
            this.TipoArquivoPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.AcoesPesquisarContextMenu.SuspendLayout();
            this.PesquisaFlowPanel.SuspendLayout();
            this.AcoesTool.SuspendLayout();
            this.AcoesToolContextMenu.SuspendLayout();
            this.OperacoesMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoFavoritoListaGridView)).BeginInit();
            this.DocumentoStatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PainelSplitContainer)).BeginInit();
            this.PainelSplitContainer.Panel1.SuspendLayout();
            this.PainelSplitContainer.Panel2.SuspendLayout();
            this.PainelSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
            this.PaginacaoTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // DocumentosViewSource
            // 
            this.DocumentosViewSource.AllowNew = false;
            this.DocumentosViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.DocumentoViewModel);
            // 
            // DocumentoFavoritoViewSource
            // 
            this.DocumentoFavoritoViewSource.AllowNew = false;
            this.DocumentoFavoritoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.DocumentoViewModel);
            // 
            // PaginacaoSource
            // 
            this.PaginacaoSource.AllowNew = false;
            // 
            // TiposListaSource
            // 
            this.TiposListaSource.AllowNew = false;
            this.TiposListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.SubTipoDocumentoModel);
            // 
            // SituacoesListaSource
            // 
            this.SituacoesListaSource.AllowNew = false;
            this.SituacoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // GridSituacoesListaSource
            // 
            this.GridSituacoesListaSource.AllowNew = false;
            this.GridSituacoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // RegimesListaSource
            // 
            this.RegimesListaSource.AllowNew = false;
            this.RegimesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // QuorunsListaSource
            // 
            this.QuorunsListaSource.AllowNew = false;
            this.QuorunsListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // DiscussoesListaSource
            // 
            this.DiscussoesListaSource.AllowNew = false;
            this.DiscussoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // VotacoesListaSource
            // 
            this.VotacoesListaSource.AllowNew = false;
            this.VotacoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // ClassificacoesListaSource
            // 
            this.ClassificacoesListaSource.AllowNew = false;
            this.ClassificacoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // FuncionariosListaSource
            // 
            this.FuncionariosListaSource.AllowNew = false;
            this.FuncionariosListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.FuncionarioModel);
            // 
            // NumeracaoListaSource
            // 
            this.NumeracaoListaSource.AllowNew = false;
            this.NumeracaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoPesquisaNumeracaoDescricao);
            // 
            // DocumentoDataListaSource
            // 
            this.DocumentoDataListaSource.AllowNew = false;
            this.DocumentoDataListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // SubDocumentosListaSource
            // 
            this.SubDocumentosListaSource.AllowNew = false;
            this.SubDocumentosListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoDocumentoModel);
            this.SubDocumentosListaSource.CurrentChanged += new System.EventHandler(this.SubDocumentosListaSourceChanged);
            // 
            // TipoSubDocumentoListaSource
            // 
            this.TipoSubDocumentoListaSource.AllowNew = false;
            this.TipoSubDocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.SubTipoDocumentoModel);
            // 
            // SituacaoSubDocumentoListaSource
            // 
            this.SituacaoSubDocumentoListaSource.AllowNew = false;
            this.SituacaoSubDocumentoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // TipoArquivoListaSource
            // 
            this.TipoArquivoListaSource.AllowNew = false;
            this.TipoArquivoListaSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.TipoArquivoViewModel);
            // 
            // ButtonToolTip
            // 
            // 
            // PublicadoPanel
            // 
            this.PublicadoPanel.AutoSize = true;
            this.PublicadoPanel.Controls.Add(this.PublicadoComboBox);
            this.PublicadoPanel.Controls.Add(this.PublicadoLabel);
            this.PublicadoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PublicadoPanel.Name = "PublicadoPanel";
            this.PublicadoPanel.Size = new System.Drawing.Size(116, 40);
            this.PublicadoPanel.TabIndex = 1;
            // 
            // PublicadoLabel
            // 
            this.PublicadoLabel.AutoSize = true;
            this.PublicadoLabel.Location = new System.Drawing.Point(0, 2);
            this.PublicadoLabel.Name = "PublicadoLabel";
            this.PublicadoLabel.TabIndex = 0;
            this.PublicadoLabel.Text = "Publicado";
            // 
            // PublicadoComboBox
            // 
            this.PublicadoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PublicadoComboBox.FormattingEnabled = true;
            this.PublicadoComboBox.Items.AddRange(new object[] {
            "Todos",
            "Publicados",
            "Não publicados"});
            this.PublicadoComboBox.Location = new System.Drawing.Point(3, 16);
            this.PublicadoComboBox.Name = "PublicadoComboBox";
            this.PublicadoComboBox.Size = new System.Drawing.Size(110, 21);
            this.PublicadoComboBox.TabIndex = 1;
            // 
            // Flag1Panel
            // 
            this.Flag1Panel.AutoSize = true;
            this.Flag1Panel.Controls.Add(this.Flag1ComboBox);
            this.Flag1Panel.Controls.Add(this.Flag1Label);
            this.Flag1Panel.Margin = new System.Windows.Forms.Padding(0);
            this.Flag1Panel.Name = "Flag1Panel";
            this.Flag1Panel.Size = new System.Drawing.Size(96, 40);
            this.Flag1Panel.TabIndex = 2;
            // 
            // Flag1Label
            // 
            this.Flag1Label.AutoSize = true;
            this.Flag1Label.Location = new System.Drawing.Point(0, 2);
            this.Flag1Label.Name = "Flag1Label";
            this.Flag1Label.TabIndex = 0;
            this.Flag1Label.Text = "Flag";
            // 
            // Flag1ComboBox
            // 
            this.Flag1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Flag1ComboBox.FormattingEnabled = true;
            this.Flag1ComboBox.Items.AddRange(new object[] {
            "Todos",
            "Sim",
            "Não"});
            this.Flag1ComboBox.Location = new System.Drawing.Point(3, 16);
            this.Flag1ComboBox.Name = "Flag1ComboBox";
            this.Flag1ComboBox.Size = new System.Drawing.Size(90, 21);
            this.Flag1ComboBox.TabIndex = 1;
            // 
            // NumeracaoPanel
            // 
            this.NumeracaoPanel.AutoSize = true;
            this.NumeracaoPanel.Controls.Add(this.NumeracaoComboBox);
            this.NumeracaoPanel.Controls.Add(this.NumeracaoLabel);
            this.NumeracaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeracaoPanel.Name = "NumeracaoPanel";
            this.NumeracaoPanel.Size = new System.Drawing.Size(116, 40);
            this.NumeracaoPanel.TabIndex = 3;
            // 
            // NumeracaoLabel
            // 
            this.NumeracaoLabel.AutoSize = true;
            this.NumeracaoLabel.Location = new System.Drawing.Point(0, 2);
            this.NumeracaoLabel.Name = "NumeracaoLabel";
            this.NumeracaoLabel.TabIndex = 0;
            this.NumeracaoLabel.Text = "Numeração";
            // 
            // NumeracaoComboBox
            // 
            this.NumeracaoComboBox.DataSource = this.NumeracaoListaSource;
            this.NumeracaoComboBox.DisplayMember = "Descricao";
            this.NumeracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumeracaoComboBox.FormattingEnabled = true;
            this.NumeracaoComboBox.Location = new System.Drawing.Point(3, 16);
            this.NumeracaoComboBox.Name = "NumeracaoComboBox";
            this.NumeracaoComboBox.Size = new System.Drawing.Size(110, 21);
            this.NumeracaoComboBox.TabIndex = 1;
            // 
            // NumeroAnoInicialPanel
            // 
            this.NumeroAnoInicialPanel.AutoSize = true;
            this.NumeroAnoInicialPanel.Controls.Add(this.AnoInicialTextBox);
            this.NumeroAnoInicialPanel.Controls.Add(this.NumeroInicialTextBox);
            this.NumeroAnoInicialPanel.Controls.Add(this.NumeroAnoInicialLabel);
            this.NumeroAnoInicialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroAnoInicialPanel.Name = "NumeroAnoInicialPanel";
            this.NumeroAnoInicialPanel.Size = new System.Drawing.Size(108, 40);
            this.NumeroAnoInicialPanel.TabIndex = 4;
            // 
            // NumeroAnoInicialLabel
            // 
            this.NumeroAnoInicialLabel.AutoSize = true;
            this.NumeroAnoInicialLabel.Location = new System.Drawing.Point(0, 2);
            this.NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
            this.NumeroAnoInicialLabel.TabIndex = 0;
            this.NumeroAnoInicialLabel.Text = "Número / Ano";
            // 
            // NumeroInicialTextBox
            // 
            this.NumeroInicialTextBox.BaseText = "";
            this.NumeroInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroInicialTextBox.MaxLength = 8;
            this.NumeroInicialTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.NumeroInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.NumeroInicialTextBox.Name = "NumeroInicialTextBox";
            this.NumeroInicialTextBox.Required = false;
            this.NumeroInicialTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroInicialTextBox.TabIndex = 1;
            // 
            // AnoInicialTextBox
            // 
            this.AnoInicialTextBox.BaseText = "";
            this.AnoInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoInicialTextBox.MaxLength = 8;
            this.AnoInicialTextBox.RegexPattern = "^\\d+$";
            this.AnoInicialTextBox.Location = new System.Drawing.Point(55, 16);
            this.AnoInicialTextBox.Name = "AnoInicialTextBox";
            this.AnoInicialTextBox.Required = false;
            this.AnoInicialTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoInicialTextBox.TabIndex = 2;
            // 
            // NumeroAnoFinalPanel
            // 
            this.NumeroAnoFinalPanel.AutoSize = true;
            this.NumeroAnoFinalPanel.Controls.Add(this.AnoFinalTextBox);
            this.NumeroAnoFinalPanel.Controls.Add(this.NumeroFinalTextBox);
            this.NumeroAnoFinalPanel.Controls.Add(this.NumeroAnoFinalLabel);
            this.NumeroAnoFinalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroAnoFinalPanel.Name = "NumeroAnoFinalPanel";
            this.NumeroAnoFinalPanel.Size = new System.Drawing.Size(108, 40);
            this.NumeroAnoFinalPanel.TabIndex = 5;
            // 
            // NumeroAnoFinalLabel
            // 
            this.NumeroAnoFinalLabel.AutoSize = true;
            this.NumeroAnoFinalLabel.Location = new System.Drawing.Point(0, 2);
            this.NumeroAnoFinalLabel.Name = "NumeroAnoFinalLabel";
            this.NumeroAnoFinalLabel.TabIndex = 0;
            this.NumeroAnoFinalLabel.Text = "Número / Ano Final";
            // 
            // NumeroFinalTextBox
            // 
            this.NumeroFinalTextBox.BaseText = "";
            this.NumeroFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroFinalTextBox.MaxLength = 8;
            this.NumeroFinalTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.NumeroFinalTextBox.Location = new System.Drawing.Point(3, 16);
            this.NumeroFinalTextBox.Name = "NumeroFinalTextBox";
            this.NumeroFinalTextBox.Required = false;
            this.NumeroFinalTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroFinalTextBox.TabIndex = 1;
            // 
            // AnoFinalTextBox
            // 
            this.AnoFinalTextBox.BaseText = "";
            this.AnoFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoFinalTextBox.MaxLength = 8;
            this.AnoFinalTextBox.RegexPattern = "^\\d+$";
            this.AnoFinalTextBox.Location = new System.Drawing.Point(55, 16);
            this.AnoFinalTextBox.Name = "AnoFinalTextBox";
            this.AnoFinalTextBox.Required = false;
            this.AnoFinalTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoFinalTextBox.TabIndex = 2;
            // 
            // DocumentoDataPanel
            // 
            this.DocumentoDataPanel.AutoSize = true;
            this.DocumentoDataPanel.Controls.Add(this.DocumentoDataComboBox);
            this.DocumentoDataPanel.Controls.Add(this.DocumentoDataLabel);
            this.DocumentoDataPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DocumentoDataPanel.Name = "DocumentoDataPanel";
            this.DocumentoDataPanel.Size = new System.Drawing.Size(116, 40);
            this.DocumentoDataPanel.TabIndex = 6;
            // 
            // DocumentoDataLabel
            // 
            this.DocumentoDataLabel.AutoSize = true;
            this.DocumentoDataLabel.Location = new System.Drawing.Point(0, 2);
            this.DocumentoDataLabel.Name = "DocumentoDataLabel";
            this.DocumentoDataLabel.TabIndex = 0;
            this.DocumentoDataLabel.Text = "Tipo de Data";
            // 
            // DocumentoDataComboBox
            // 
            this.DocumentoDataComboBox.DataSource = this.DocumentoDataListaSource;
            this.DocumentoDataComboBox.DisplayMember = "Descricao";
            this.DocumentoDataComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoDataComboBox.FormattingEnabled = true;
            this.DocumentoDataComboBox.Location = new System.Drawing.Point(3, 16);
            this.DocumentoDataComboBox.Name = "DocumentoDataComboBox";
            this.DocumentoDataComboBox.Size = new System.Drawing.Size(110, 21);
            this.DocumentoDataComboBox.TabIndex = 1;
            this.DocumentoDataComboBox.ValueMember = "Id";
            // 
            // DataInicialPanel
            // 
            this.DataInicialPanel.AutoSize = true;
            this.DataInicialPanel.Controls.Add(this.DataInicialTextBox);
            this.DataInicialPanel.Controls.Add(this.DataInicialLabel);
            this.DataInicialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataInicialPanel.Name = "DataInicialPanel";
            this.DataInicialPanel.Size = new System.Drawing.Size(86, 40);
            this.DataInicialPanel.TabIndex = 7;
            // 
            // DataInicialLabel
            // 
            this.DataInicialLabel.AutoSize = true;
            this.DataInicialLabel.Location = new System.Drawing.Point(0, 2);
            this.DataInicialLabel.Name = "DataInicialLabel";
            this.DataInicialLabel.TabIndex = 0;
            this.DataInicialLabel.Text = "Data";
            // 
            // DataInicialTextBox
            // 
            this.DataInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataInicialTextBox.Mask = "99/99/9999";
            this.DataInicialTextBox.Name = "DataInicialTextBox";
            this.DataInicialTextBox.Required = false;
            this.DataInicialTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataInicialTextBox.TabIndex = 1;
            // 
            // DataFinalPanel
            // 
            this.DataFinalPanel.AutoSize = true;
            this.DataFinalPanel.Controls.Add(this.DataFinalTextBox);
            this.DataFinalPanel.Controls.Add(this.DataFinalLabel);
            this.DataFinalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataFinalPanel.Name = "DataFinalPanel";
            this.DataFinalPanel.Size = new System.Drawing.Size(86, 40);
            this.DataFinalPanel.TabIndex = 8;
            // 
            // DataFinalLabel
            // 
            this.DataFinalLabel.AutoSize = true;
            this.DataFinalLabel.Location = new System.Drawing.Point(0, 2);
            this.DataFinalLabel.Name = "DataFinalLabel";
            this.DataFinalLabel.TabIndex = 0;
            this.DataFinalLabel.Text = "Data Final";
            // 
            // DataFinalTextBox
            // 
            this.DataFinalTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataFinalTextBox.Mask = "99/99/9999";
            this.DataFinalTextBox.Name = "DataFinalTextBox";
            this.DataFinalTextBox.Required = false;
            this.DataFinalTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataFinalTextBox.TabIndex = 1;
            // 
            // IdentificacaoPanel
            // 
            this.IdentificacaoPanel.AutoSize = true;
            this.IdentificacaoPanel.Controls.Add(this.IdentificacaoTextBox);
            this.IdentificacaoPanel.Controls.Add(this.IdentificacaoLabel);
            this.IdentificacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.IdentificacaoPanel.Name = "IdentificacaoPanel";
            this.IdentificacaoPanel.Size = new System.Drawing.Size(126, 40);
            this.IdentificacaoPanel.TabIndex = 9;
            this.IdentificacaoPanel.Visible = false;
            // 
            // IdentificacaoLabel
            // 
            this.IdentificacaoLabel.AutoSize = true;
            this.IdentificacaoLabel.Location = new System.Drawing.Point(0, 2);
            this.IdentificacaoLabel.Name = "IdentificacaoLabel";
            this.IdentificacaoLabel.TabIndex = 0;
            this.IdentificacaoLabel.Text = "Identificação";
            // 
            // IdentificacaoTextBox
            // 
            this.IdentificacaoTextBox.BaseText = "";
            this.IdentificacaoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.IdentificacaoTextBox.MaxLength = 255;
            this.IdentificacaoTextBox.Location = new System.Drawing.Point(3, 16);
            this.IdentificacaoTextBox.Name = "IdentificacaoTextBox";
            this.IdentificacaoTextBox.Required = false;
            this.IdentificacaoTextBox.Size = new System.Drawing.Size(120, 20);
            this.IdentificacaoTextBox.TabIndex = 1;
            // 
            // TipoPanel
            // 
            this.TipoPanel.AutoSize = true;
            this.TipoPanel.Controls.Add(this.TipoComboBox);
            this.TipoPanel.Controls.Add(this.TipoLabel);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(156, 40);
            this.TipoPanel.TabIndex = 10;
            this.TipoPanel.Visible = false;
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(0, 2);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.TabIndex = 0;
            this.TipoLabel.Text = "Tipo";
            // 
            // TipoComboBox
            // 
            this.TipoComboBox.DataSource = this.TiposListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(3, 16);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(150, 21);
            this.TipoComboBox.TabIndex = 1;
            this.TipoComboBox.ValueMember = "Id";
            // 
            // SituacaoPanel
            // 
            this.SituacaoPanel.AutoSize = true;
            this.SituacaoPanel.Controls.Add(this.SituacaoComboBox);
            this.SituacaoPanel.Controls.Add(this.SituacaoDiferenteCheckBox);
            this.SituacaoPanel.Controls.Add(this.SituacaoLabel);
            this.SituacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SituacaoPanel.Name = "SituacaoPanel";
            this.SituacaoPanel.Size = new System.Drawing.Size(156, 40);
            this.SituacaoPanel.TabIndex = 11;
            this.SituacaoPanel.Visible = false;
            // 
            // SituacaoLabel
            // 
            this.SituacaoLabel.AutoSize = true;
            this.SituacaoLabel.Location = new System.Drawing.Point(0, 2);
            this.SituacaoLabel.Name = "SituacaoLabel";
            this.SituacaoLabel.TabIndex = 0;
            this.SituacaoLabel.Text = "Situação";
            // 
            // SituacaoComboBox
            // 
            this.SituacaoComboBox.DataSource = this.SituacoesListaSource;
            this.SituacaoComboBox.DisplayMember = "Descricao";
            this.SituacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SituacaoComboBox.FormattingEnabled = true;
            this.SituacaoComboBox.Location = new System.Drawing.Point(3, 16);
            this.SituacaoComboBox.Name = "SituacaoComboBox";
            this.SituacaoComboBox.Size = new System.Drawing.Size(150, 21);
            this.SituacaoComboBox.TabIndex = 1;
            this.SituacaoComboBox.ValueMember = "Id";
            // 
            // SituacaoDiferenteCheckBox
            // 
            this.SituacaoDiferenteCheckBox.AutoSize = true;
            this.SituacaoDiferenteCheckBox.Location = new System.Drawing.Point(80, 0);
            this.SituacaoDiferenteCheckBox.Name = "SituacaoDiferenteCheckBox";
            this.SituacaoDiferenteCheckBox.TabIndex = 2;
            this.SituacaoDiferenteCheckBox.Text = "Diferente";
            this.SituacaoDiferenteCheckBox.UseVisualStyleBackColor = true;
            // 
            // ValorPanel
            // 
            this.ValorPanel.AutoSize = true;
            this.ValorPanel.Controls.Add(this.ValorTextBox);
            this.ValorPanel.Controls.Add(this.ValorLabel);
            this.ValorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ValorPanel.Name = "ValorPanel";
            this.ValorPanel.Size = new System.Drawing.Size(106, 40);
            this.ValorPanel.TabIndex = 12;
            this.ValorPanel.Visible = false;
            // 
            // ValorLabel
            // 
            this.ValorLabel.AutoSize = true;
            this.ValorLabel.Location = new System.Drawing.Point(0, 2);
            this.ValorLabel.Name = "ValorLabel";
            this.ValorLabel.TabIndex = 0;
            this.ValorLabel.Text = "Valor";
            // 
            // ValorTextBox
            // 
            this.ValorTextBox.BaseText = "";
            this.ValorTextBox.Location = new System.Drawing.Point(3, 16);
            this.ValorTextBox.Name = "ValorTextBox";
            this.ValorTextBox.Required = false;
            this.ValorTextBox.Size = new System.Drawing.Size(100, 20);
            this.ValorTextBox.TabIndex = 1;
            // 
            // RegimePanel
            // 
            this.RegimePanel.AutoSize = true;
            this.RegimePanel.Controls.Add(this.RegimeComboBox);
            this.RegimePanel.Controls.Add(this.RegimeLabel);
            this.RegimePanel.Margin = new System.Windows.Forms.Padding(0);
            this.RegimePanel.Name = "RegimePanel";
            this.RegimePanel.Size = new System.Drawing.Size(126, 40);
            this.RegimePanel.TabIndex = 13;
            this.RegimePanel.Visible = false;
            // 
            // RegimeLabel
            // 
            this.RegimeLabel.AutoSize = true;
            this.RegimeLabel.Location = new System.Drawing.Point(0, 2);
            this.RegimeLabel.Name = "RegimeLabel";
            this.RegimeLabel.TabIndex = 0;
            this.RegimeLabel.Text = "Regime";
            // 
            // RegimeComboBox
            // 
            this.RegimeComboBox.DataSource = this.RegimesListaSource;
            this.RegimeComboBox.DisplayMember = "Descricao";
            this.RegimeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegimeComboBox.FormattingEnabled = true;
            this.RegimeComboBox.Location = new System.Drawing.Point(3, 16);
            this.RegimeComboBox.Name = "RegimeComboBox";
            this.RegimeComboBox.Size = new System.Drawing.Size(120, 21);
            this.RegimeComboBox.TabIndex = 1;
            this.RegimeComboBox.ValueMember = "Id";
            // 
            // QuorumPanel
            // 
            this.QuorumPanel.AutoSize = true;
            this.QuorumPanel.Controls.Add(this.QuorumComboBox);
            this.QuorumPanel.Controls.Add(this.QuorumLabel);
            this.QuorumPanel.Margin = new System.Windows.Forms.Padding(0);
            this.QuorumPanel.Name = "QuorumPanel";
            this.QuorumPanel.Size = new System.Drawing.Size(126, 40);
            this.QuorumPanel.TabIndex = 14;
            this.QuorumPanel.Visible = false;
            // 
            // QuorumLabel
            // 
            this.QuorumLabel.AutoSize = true;
            this.QuorumLabel.Location = new System.Drawing.Point(0, 2);
            this.QuorumLabel.Name = "QuorumLabel";
            this.QuorumLabel.TabIndex = 0;
            this.QuorumLabel.Text = "Quórum";
            // 
            // QuorumComboBox
            // 
            this.QuorumComboBox.DataSource = this.QuorunsListaSource;
            this.QuorumComboBox.DisplayMember = "Descricao";
            this.QuorumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QuorumComboBox.FormattingEnabled = true;
            this.QuorumComboBox.Location = new System.Drawing.Point(3, 16);
            this.QuorumComboBox.Name = "QuorumComboBox";
            this.QuorumComboBox.Size = new System.Drawing.Size(120, 21);
            this.QuorumComboBox.TabIndex = 1;
            this.QuorumComboBox.ValueMember = "Id";
            // 
            // DiscussaoPanel
            // 
            this.DiscussaoPanel.AutoSize = true;
            this.DiscussaoPanel.Controls.Add(this.DiscussaoComboBox);
            this.DiscussaoPanel.Controls.Add(this.DiscussaoLabel);
            this.DiscussaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DiscussaoPanel.Name = "DiscussaoPanel";
            this.DiscussaoPanel.Size = new System.Drawing.Size(126, 40);
            this.DiscussaoPanel.TabIndex = 15;
            this.DiscussaoPanel.Visible = false;
            // 
            // DiscussaoLabel
            // 
            this.DiscussaoLabel.AutoSize = true;
            this.DiscussaoLabel.Location = new System.Drawing.Point(0, 2);
            this.DiscussaoLabel.Name = "DiscussaoLabel";
            this.DiscussaoLabel.TabIndex = 0;
            this.DiscussaoLabel.Text = "Discussão";
            // 
            // DiscussaoComboBox
            // 
            this.DiscussaoComboBox.DataSource = this.DiscussoesListaSource;
            this.DiscussaoComboBox.DisplayMember = "Descricao";
            this.DiscussaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DiscussaoComboBox.FormattingEnabled = true;
            this.DiscussaoComboBox.Location = new System.Drawing.Point(3, 16);
            this.DiscussaoComboBox.Name = "DiscussaoComboBox";
            this.DiscussaoComboBox.Size = new System.Drawing.Size(120, 21);
            this.DiscussaoComboBox.TabIndex = 1;
            this.DiscussaoComboBox.ValueMember = "Id";
            // 
            // VotacaoPanel
            // 
            this.VotacaoPanel.AutoSize = true;
            this.VotacaoPanel.Controls.Add(this.VotacaoComboBox);
            this.VotacaoPanel.Controls.Add(this.VotacaoLabel);
            this.VotacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.VotacaoPanel.Name = "VotacaoPanel";
            this.VotacaoPanel.Size = new System.Drawing.Size(126, 40);
            this.VotacaoPanel.TabIndex = 16;
            this.VotacaoPanel.Visible = false;
            // 
            // VotacaoLabel
            // 
            this.VotacaoLabel.AutoSize = true;
            this.VotacaoLabel.Location = new System.Drawing.Point(0, 2);
            this.VotacaoLabel.Name = "VotacaoLabel";
            this.VotacaoLabel.TabIndex = 0;
            this.VotacaoLabel.Text = "Votação";
            // 
            // VotacaoComboBox
            // 
            this.VotacaoComboBox.DataSource = this.VotacoesListaSource;
            this.VotacaoComboBox.DisplayMember = "Descricao";
            this.VotacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VotacaoComboBox.FormattingEnabled = true;
            this.VotacaoComboBox.Location = new System.Drawing.Point(3, 16);
            this.VotacaoComboBox.Name = "VotacaoComboBox";
            this.VotacaoComboBox.Size = new System.Drawing.Size(120, 21);
            this.VotacaoComboBox.TabIndex = 1;
            this.VotacaoComboBox.ValueMember = "Id";
            // 
            // ClassificacaoPanel
            // 
            this.ClassificacaoPanel.AutoSize = true;
            this.ClassificacaoPanel.Controls.Add(this.ClassificacaoComboBox);
            this.ClassificacaoPanel.Controls.Add(this.ClassificacaoLabel);
            this.ClassificacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ClassificacaoPanel.Name = "ClassificacaoPanel";
            this.ClassificacaoPanel.Size = new System.Drawing.Size(156, 40);
            this.ClassificacaoPanel.TabIndex = 17;
            this.ClassificacaoPanel.Visible = false;
            // 
            // ClassificacaoLabel
            // 
            this.ClassificacaoLabel.AutoSize = true;
            this.ClassificacaoLabel.Location = new System.Drawing.Point(0, 2);
            this.ClassificacaoLabel.Name = "ClassificacaoLabel";
            this.ClassificacaoLabel.TabIndex = 0;
            this.ClassificacaoLabel.Text = "Classificação";
            // 
            // ClassificacaoComboBox
            // 
            this.ClassificacaoComboBox.DataSource = this.ClassificacoesListaSource;
            this.ClassificacaoComboBox.DisplayMember = "Descricao";
            this.ClassificacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClassificacaoComboBox.FormattingEnabled = true;
            this.ClassificacaoComboBox.Location = new System.Drawing.Point(3, 16);
            this.ClassificacaoComboBox.Name = "ClassificacaoComboBox";
            this.ClassificacaoComboBox.Size = new System.Drawing.Size(150, 21);
            this.ClassificacaoComboBox.TabIndex = 1;
            this.ClassificacaoComboBox.ValueMember = "Id";
            // 
            // FuncionarioPanel
            // 
            this.FuncionarioPanel.AutoSize = true;
            this.FuncionarioPanel.Controls.Add(this.FuncionarioComboBox);
            this.FuncionarioPanel.Controls.Add(this.FuncionarioLabel);
            this.FuncionarioPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FuncionarioPanel.Name = "FuncionarioPanel";
            this.FuncionarioPanel.Size = new System.Drawing.Size(156, 40);
            this.FuncionarioPanel.TabIndex = 18;
            this.FuncionarioPanel.Visible = false;
            // 
            // FuncionarioLabel
            // 
            this.FuncionarioLabel.AutoSize = true;
            this.FuncionarioLabel.Location = new System.Drawing.Point(0, 2);
            this.FuncionarioLabel.Name = "FuncionarioLabel";
            this.FuncionarioLabel.TabIndex = 0;
            this.FuncionarioLabel.Text = "Funcionário Responsável";
            // 
            // FuncionarioComboBox
            // 
            this.FuncionarioComboBox.DataSource = this.FuncionariosListaSource;
            this.FuncionarioComboBox.DisplayMember = "Descricao";
            this.FuncionarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FuncionarioComboBox.FormattingEnabled = true;
            this.FuncionarioComboBox.Location = new System.Drawing.Point(3, 16);
            this.FuncionarioComboBox.Name = "FuncionarioComboBox";
            this.FuncionarioComboBox.Size = new System.Drawing.Size(150, 21);
            this.FuncionarioComboBox.TabIndex = 1;
            this.FuncionarioComboBox.ValueMember = "Id";
            // 
            // DataPrevisaoPanel
            // 
            this.DataPrevisaoPanel.AutoSize = true;
            this.DataPrevisaoPanel.Controls.Add(this.DataPrevisaoTextBox);
            this.DataPrevisaoPanel.Controls.Add(this.DataPrevisaoLabel);
            this.DataPrevisaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataPrevisaoPanel.Name = "DataPrevisaoPanel";
            this.DataPrevisaoPanel.Size = new System.Drawing.Size(86, 40);
            this.DataPrevisaoPanel.TabIndex = 19;
            this.DataPrevisaoPanel.Visible = false;
            // 
            // DataPrevisaoLabel
            // 
            this.DataPrevisaoLabel.AutoSize = true;
            this.DataPrevisaoLabel.Location = new System.Drawing.Point(0, 2);
            this.DataPrevisaoLabel.Name = "DataPrevisaoLabel";
            this.DataPrevisaoLabel.TabIndex = 0;
            this.DataPrevisaoLabel.Text = "Data Previsão";
            // 
            // DataPrevisaoTextBox
            // 
            this.DataPrevisaoTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataPrevisaoTextBox.Mask = "99/99/9999";
            this.DataPrevisaoTextBox.Name = "DataPrevisaoTextBox";
            this.DataPrevisaoTextBox.Required = false;
            this.DataPrevisaoTextBox.Size = new System.Drawing.Size(80, 20);
            this.DataPrevisaoTextBox.TabIndex = 1;
            // 
            // autorControl1
            // 
            this.autorControl1.AccessibleName = "Autor";
            this.autorControl1.AutoSize = true;
            this.autorControl1.Margin = new System.Windows.Forms.Padding(0);
            this.autorControl1.MinimumSize = new System.Drawing.Size(730, 0);
            this.autorControl1.MostrarCadastro = false;
            this.autorControl1.MostrarIniciativaTodas = true;
            this.autorControl1.MostrarTodos = true;
            this.autorControl1.Name = "autorControl1";
            this.autorControl1.SelecionarAutomaticamentePrimeiro = true;
            this.autorControl1.Size = new System.Drawing.Size(730, 38);
            this.autorControl1.TabIndex = 20;
            this.autorControl1.TextoAutor = "Autor";
            this.autorControl1.Visible = false;
            // 
            // AssuntoPanel
            // 
            this.AssuntoPanel.AutoSize = true;
            this.AssuntoPanel.Controls.Add(this.AssuntoTextBox);
            this.AssuntoPanel.Controls.Add(this.AssuntoLabel);
            this.AssuntoPanel.Controls.Add(this.TextoCheckBox);
            this.AssuntoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AssuntoPanel.Name = "AssuntoPanel";
            this.AssuntoPanel.Size = new System.Drawing.Size(349, 40);
            this.AssuntoPanel.TabIndex = 21;
            // 
            // AssuntoLabel
            // 
            this.AssuntoLabel.AutoSize = true;
            this.AssuntoLabel.Location = new System.Drawing.Point(0, 2);
            this.AssuntoLabel.Name = "AssuntoLabel";
            this.AssuntoLabel.TabIndex = 0;
            this.AssuntoLabel.Text = "Assunto";
            // 
            // AssuntoTextBox
            // 
            this.AssuntoTextBox.BaseText = "";
            this.AssuntoTextBox.Location = new System.Drawing.Point(3, 16);
            this.AssuntoTextBox.Name = "AssuntoTextBox";
            this.AssuntoTextBox.Required = false;
            this.AssuntoTextBox.Size = new System.Drawing.Size(343, 20);
            this.AssuntoTextBox.TabIndex = 1;
            // 
            // TextoCheckBox
            // 
            this.TextoCheckBox.AutoSize = true;
            this.TextoCheckBox.Location = new System.Drawing.Point(233, 0);
            this.TextoCheckBox.Name = "TextoCheckBox";
            this.TextoCheckBox.TabIndex = 2;
            this.TextoCheckBox.Text = "Pesquisar no texto";
            this.TextoCheckBox.UseVisualStyleBackColor = true;
            this.TextoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.AutoSize = true;
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new System.Drawing.Size(290, 40);
            this.ObservacoesPanel.TabIndex = 22;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(0, 2);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Location = new System.Drawing.Point(3, 16);
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(284, 20);
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // SubDocumentoPanel
            // 
            this.SubDocumentoPanel.AutoSize = true;
            this.SubDocumentoPanel.Controls.Add(this.SubDocumentoComboBox);
            this.SubDocumentoPanel.Controls.Add(this.SubDocumentoLabel);
            this.SubDocumentoPanel.Controls.Add(this.SubDocumentoQueNaoContenhaCheckBox);
            this.SubDocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SubDocumentoPanel.Name = "SubDocumentoPanel";
            this.SubDocumentoPanel.Size = new System.Drawing.Size(156, 40);
            this.SubDocumentoPanel.TabIndex = 23;
            this.SubDocumentoPanel.Visible = false;
            // 
            // SubDocumentoLabel
            // 
            this.SubDocumentoLabel.AutoSize = true;
            this.SubDocumentoLabel.Location = new System.Drawing.Point(0, 2);
            this.SubDocumentoLabel.Name = "SubDocumentoLabel";
            this.SubDocumentoLabel.TabIndex = 0;
            this.SubDocumentoLabel.Text = "Subdocumento";
            // 
            // SubDocumentoComboBox
            // 
            this.SubDocumentoComboBox.DataSource = this.SubDocumentosListaSource;
            this.SubDocumentoComboBox.DisplayMember = "Descricao";
            this.SubDocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubDocumentoComboBox.FormattingEnabled = true;
            this.SubDocumentoComboBox.Location = new System.Drawing.Point(3, 16);
            this.SubDocumentoComboBox.Name = "SubDocumentoComboBox";
            this.SubDocumentoComboBox.Size = new System.Drawing.Size(150, 21);
            this.SubDocumentoComboBox.TabIndex = 1;
            this.SubDocumentoComboBox.ValueMember = "Id";
            // 
            // SubDocumentoQueNaoContenhaCheckBox
            // 
            this.SubDocumentoQueNaoContenhaCheckBox.AutoSize = true;
            this.SubDocumentoQueNaoContenhaCheckBox.Location = new System.Drawing.Point(3, 40);
            this.SubDocumentoQueNaoContenhaCheckBox.Name = "SubDocumentoQueNaoContenhaCheckBox";
            this.SubDocumentoQueNaoContenhaCheckBox.TabIndex = 2;
            this.SubDocumentoQueNaoContenhaCheckBox.Text = "Que não contenha";
            this.SubDocumentoQueNaoContenhaCheckBox.UseVisualStyleBackColor = true;
            // 
            // TipoSubDocumentoPanel
            // 
            this.TipoSubDocumentoPanel.AutoSize = true;
            this.TipoSubDocumentoPanel.Controls.Add(this.TipoSubDocumentoComboBox);
            this.TipoSubDocumentoPanel.Controls.Add(this.TipoSubDocumentoLabel);
            this.TipoSubDocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoSubDocumentoPanel.Name = "TipoSubDocumentoPanel";
            this.TipoSubDocumentoPanel.Size = new System.Drawing.Size(156, 40);
            this.TipoSubDocumentoPanel.TabIndex = 24;
            this.TipoSubDocumentoPanel.Visible = false;
            // 
            // TipoSubDocumentoLabel
            // 
            this.TipoSubDocumentoLabel.AutoSize = true;
            this.TipoSubDocumentoLabel.Location = new System.Drawing.Point(0, 2);
            this.TipoSubDocumentoLabel.Name = "TipoSubDocumentoLabel";
            this.TipoSubDocumentoLabel.TabIndex = 0;
            this.TipoSubDocumentoLabel.Text = "Tipo do Subdocumento";
            // 
            // TipoSubDocumentoComboBox
            // 
            this.TipoSubDocumentoComboBox.DataSource = this.TipoSubDocumentoListaSource;
            this.TipoSubDocumentoComboBox.DisplayMember = "Descricao";
            this.TipoSubDocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoSubDocumentoComboBox.FormattingEnabled = true;
            this.TipoSubDocumentoComboBox.Location = new System.Drawing.Point(3, 16);
            this.TipoSubDocumentoComboBox.Name = "TipoSubDocumentoComboBox";
            this.TipoSubDocumentoComboBox.Size = new System.Drawing.Size(150, 21);
            this.TipoSubDocumentoComboBox.TabIndex = 1;
            this.TipoSubDocumentoComboBox.ValueMember = "Id";
            // 
            // SituacaoSubDocumentoPanel
            // 
            this.SituacaoSubDocumentoPanel.AutoSize = true;
            this.SituacaoSubDocumentoPanel.Controls.Add(this.SituacaoSubDocumentoComboBox);
            this.SituacaoSubDocumentoPanel.Controls.Add(this.SituacaoSubDocumentoLabel);
            this.SituacaoSubDocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SituacaoSubDocumentoPanel.Name = "SituacaoSubDocumentoPanel";
            this.SituacaoSubDocumentoPanel.Size = new System.Drawing.Size(156, 40);
            this.SituacaoSubDocumentoPanel.TabIndex = 25;
            this.SituacaoSubDocumentoPanel.Visible = false;
            // 
            // SituacaoSubDocumentoLabel
            // 
            this.SituacaoSubDocumentoLabel.AutoSize = true;
            this.SituacaoSubDocumentoLabel.Location = new System.Drawing.Point(0, 2);
            this.SituacaoSubDocumentoLabel.Name = "SituacaoSubDocumentoLabel";
            this.SituacaoSubDocumentoLabel.TabIndex = 0;
            this.SituacaoSubDocumentoLabel.Text = "Situação do Subdocumento";
            // 
            // SituacaoSubDocumentoComboBox
            // 
            this.SituacaoSubDocumentoComboBox.DataSource = this.SituacaoSubDocumentoListaSource;
            this.SituacaoSubDocumentoComboBox.DisplayMember = "Descricao";
            this.SituacaoSubDocumentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SituacaoSubDocumentoComboBox.FormattingEnabled = true;
            this.SituacaoSubDocumentoComboBox.Location = new System.Drawing.Point(3, 16);
            this.SituacaoSubDocumentoComboBox.Name = "SituacaoSubDocumentoComboBox";
            this.SituacaoSubDocumentoComboBox.Size = new System.Drawing.Size(150, 21);
            this.SituacaoSubDocumentoComboBox.TabIndex = 1;
            this.SituacaoSubDocumentoComboBox.ValueMember = "Id";
            // 
            // PeriodoSubdocumentoPanel
            // 
            this.PeriodoSubdocumentoPanel.AutoSize = true;
            this.PeriodoSubdocumentoPanel.Controls.Add(this.PeriodoFinalSubdocumentoTextBox);
            this.PeriodoSubdocumentoPanel.Controls.Add(this.PeriodoInicialSubdocumentoTextBox);
            this.PeriodoSubdocumentoPanel.Controls.Add(this.PeriodoSubdocumentoLabel);
            this.PeriodoSubdocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PeriodoSubdocumentoPanel.Name = "PeriodoSubdocumentoPanel";
            this.PeriodoSubdocumentoPanel.Size = new System.Drawing.Size(172, 40);
            this.PeriodoSubdocumentoPanel.TabIndex = 26;
            this.PeriodoSubdocumentoPanel.Visible = false;
            // 
            // PeriodoSubdocumentoLabel
            // 
            this.PeriodoSubdocumentoLabel.AutoSize = true;
            this.PeriodoSubdocumentoLabel.Location = new System.Drawing.Point(0, 2);
            this.PeriodoSubdocumentoLabel.Name = "PeriodoSubdocumentoLabel";
            this.PeriodoSubdocumentoLabel.TabIndex = 0;
            this.PeriodoSubdocumentoLabel.Text = "Período do Subdocumento";
            // 
            // PeriodoInicialSubdocumentoTextBox
            // 
            this.PeriodoInicialSubdocumentoTextBox.Location = new System.Drawing.Point(3, 16);
            this.PeriodoInicialSubdocumentoTextBox.Mask = "99/99/9999";
            this.PeriodoInicialSubdocumentoTextBox.Name = "PeriodoInicialSubdocumentoTextBox";
            this.PeriodoInicialSubdocumentoTextBox.Required = false;
            this.PeriodoInicialSubdocumentoTextBox.Size = new System.Drawing.Size(80, 20);
            this.PeriodoInicialSubdocumentoTextBox.TabIndex = 1;
            // 
            // PeriodoFinalSubdocumentoTextBox
            // 
            this.PeriodoFinalSubdocumentoTextBox.Location = new System.Drawing.Point(89, 16);
            this.PeriodoFinalSubdocumentoTextBox.Mask = "99/99/9999";
            this.PeriodoFinalSubdocumentoTextBox.Name = "PeriodoFinalSubdocumentoTextBox";
            this.PeriodoFinalSubdocumentoTextBox.Required = false;
            this.PeriodoFinalSubdocumentoTextBox.Size = new System.Drawing.Size(80, 20);
            this.PeriodoFinalSubdocumentoTextBox.TabIndex = 2;
            // 
            // TipoArquivoPanel
            // 
            this.TipoArquivoPanel.AutoSize = true;
            this.TipoArquivoPanel.Controls.Add(this.TipoArquivoComboBox);
            this.TipoArquivoPanel.Controls.Add(this.TipoArquivoLabel);
            this.TipoArquivoPanel.Controls.Add(this.TipoArquivoNaoContenhaCheckBox);
            this.TipoArquivoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoArquivoPanel.Name = "TipoArquivoPanel";
            this.TipoArquivoPanel.Size = new System.Drawing.Size(206, 40);
            this.TipoArquivoPanel.TabIndex = 27;
            this.TipoArquivoPanel.Visible = false;
            // 
            // TipoArquivoLabel
            // 
            this.TipoArquivoLabel.AutoSize = true;
            this.TipoArquivoLabel.Location = new System.Drawing.Point(0, 2);
            this.TipoArquivoLabel.Name = "TipoArquivoLabel";
            this.TipoArquivoLabel.TabIndex = 0;
            this.TipoArquivoLabel.Text = "Tipo de Arquivo";
            // 
            // TipoArquivoComboBox
            // 
            this.TipoArquivoComboBox.DataSource = this.TipoArquivoListaSource;
            this.TipoArquivoComboBox.DisplayMember = "Descricao";
            this.TipoArquivoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoArquivoComboBox.FormattingEnabled = true;
            this.TipoArquivoComboBox.Location = new System.Drawing.Point(3, 16);
            this.TipoArquivoComboBox.Name = "TipoArquivoComboBox";
            this.TipoArquivoComboBox.Size = new System.Drawing.Size(200, 21);
            this.TipoArquivoComboBox.TabIndex = 1;
            this.TipoArquivoComboBox.ValueMember = "Extensao";
            // 
            // TipoArquivoNaoContenhaCheckBox
            // 
            this.TipoArquivoNaoContenhaCheckBox.AutoSize = true;
            this.TipoArquivoNaoContenhaCheckBox.Location = new System.Drawing.Point(3, 40);
            this.TipoArquivoNaoContenhaCheckBox.Name = "TipoArquivoNaoContenhaCheckBox";
            this.TipoArquivoNaoContenhaCheckBox.TabIndex = 2;
            this.TipoArquivoNaoContenhaCheckBox.Text = "Que não contenha";
            this.TipoArquivoNaoContenhaCheckBox.UseVisualStyleBackColor = true;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PesquisaAvancadaCheckBox);
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Controls.Add(this.PesquisarSplitButton);
            this.BotoesPanel.Controls.Add(this.PesquisarButton);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(140, 40);
            this.BotoesPanel.TabIndex = 28;
            // 
            // PesquisarButton
            // 
            this.PesquisarButton.AccessibleDescription = "Pesquisar documentos";
            this.PesquisarButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
            this.PesquisarButton.Location = new System.Drawing.Point(3, 3);
            this.PesquisarButton.Name = "PesquisarButton";
            this.PesquisarButton.Size = new System.Drawing.Size(40, 34);
            this.PesquisarButton.TabIndex = 0;
            this.ButtonToolTip.SetToolTip(this.PesquisarButton, "Pesquisar");
            this.PesquisarButton.UseVisualStyleBackColor = true;
            this.PesquisarButton.Click += new System.EventHandler(this.PesquisarButtonClick);
            // 
            // PesquisarSplitButton
            // 
            this.PesquisarSplitButton.AccessibleDescription = "Pesquisar documentos";
            this.PesquisarSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.PesquisarSplitButton.ContextMenuStrip = this.AcoesPesquisarContextMenu;
            this.PesquisarSplitButton.PushButtonWidth = 20;
            this.PesquisarSplitButton.Visible = false;
            this.PesquisarSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
            this.PesquisarSplitButton.Location = new System.Drawing.Point(3, 3);
            this.PesquisarSplitButton.Name = "PesquisarSplitButton";
            this.PesquisarSplitButton.Size = new System.Drawing.Size(40, 34);
            this.PesquisarSplitButton.TabIndex = 1;
            this.ButtonToolTip.SetToolTip(this.PesquisarSplitButton, "Pesquisar");
            this.PesquisarSplitButton.UseVisualStyleBackColor = true;
            this.PesquisarSplitButton.Click += new System.EventHandler(this.PesquisarButtonClick);
            // 
            // LimparButton
            // 
            this.LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point(49, 3);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size(40, 34);
            this.LimparButton.TabIndex = 2;
            this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler(this.PesquisaLimparButtonClick);
            // 
            // PesquisaAvancadaCheckBox
            // 
            this.PesquisaAvancadaCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.PesquisaAvancadaCheckBox.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisaAvancada;
            this.PesquisaAvancadaCheckBox.Location = new System.Drawing.Point(95, 3);
            this.PesquisaAvancadaCheckBox.Name = "PesquisaAvancadaCheckBox";
            this.PesquisaAvancadaCheckBox.Size = new System.Drawing.Size(40, 34);
            this.PesquisaAvancadaCheckBox.TabIndex = 3;
            this.ButtonToolTip.SetToolTip(this.PesquisaAvancadaCheckBox, "Pesquisa Avançada");
            this.PesquisaAvancadaCheckBox.UseVisualStyleBackColor = true;
            this.PesquisaAvancadaCheckBox.CheckedChanged += new System.EventHandler(this.PesquisaAvancadaCheckBoxChanged);
            // 
            // AcoesPesquisarContextMenu
            // 
            this.AcoesPesquisarContextMenu.Name = "AcoesPesquisarContextMenu";
            // 
            // PesquisaFlowPanel
            // 
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add(this.PublicadoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.Flag1Panel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeracaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeroAnoInicialPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeroAnoFinalPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DocumentoDataPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DataInicialPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DataFinalPanel);
            this.PesquisaFlowPanel.Controls.Add(this.IdentificacaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.TipoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.SituacaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.ValorPanel);
            this.PesquisaFlowPanel.Controls.Add(this.RegimePanel);
            this.PesquisaFlowPanel.Controls.Add(this.QuorumPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DiscussaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.VotacaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.ClassificacaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.FuncionarioPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DataPrevisaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.autorControl1);
            this.PesquisaFlowPanel.Controls.Add(this.AssuntoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.ObservacoesPanel);
            this.PesquisaFlowPanel.Controls.Add(this.SubDocumentoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.TipoSubDocumentoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.SituacaoSubDocumentoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.PeriodoSubdocumentoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.TipoArquivoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(980, 80);
            this.PesquisaFlowPanel.TabIndex = 0;
            // 
            // AcoesTool
            // 
            this.AcoesTool.ContextMenuStrip = this.AcoesToolContextMenu;
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesIncluirToolButton,
            this.AcoesIncluirListaSplitToolButton,
            this.AcoesAlterarToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesExcluirListaSplitToolButton,
            this.AcoesSeparadorFavoritoToolItem,
            this.AcoesFavoritoToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesRelatoriosToolSplitButton,
            this.AcoesMapaToolButton,
            this.AcoesArquivosToolButton,
            this.AcoesArquivosToolSplitButton,
            this.AcoesTramitacoesToolButton,
            this.AcoesTramitacoesToolSplitButton,
            this.AcoesMateriasToolButton,
            this.AcoesMateriasToolSplitButton,
            this.AcoesProtocoloToolButton,
            this.AcoesProtocoloExternoToolButton,
            this.AcoesCaixaToolButton,
            this.AcoesCaixaClassificacaoToolButton,
            this.AcoesPermissoesDocumentoToolButton,
            this.AcoesVinculosToolButton,
            this.AcoesPainelGridEsquerdoToolButton,
            this.AcoesPainelVisualizacaoDireitoToolButton,
            this.AcoesVotacaoToolButton});
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            this.AcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            this.AcoesIncluirToolButton.Text = "Incluir";
            // 
            // AcoesIncluirListaSplitToolButton
            // 
            this.AcoesIncluirListaSplitToolButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesIncluirListaSplitToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirListaSplitToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IncluirTudoToolStripMenuItem});
            this.AcoesIncluirListaSplitToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir2;
            this.AcoesIncluirListaSplitToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirListaSplitToolButton.Name = "AcoesIncluirListaSplitToolButton";
            this.AcoesIncluirListaSplitToolButton.Text = "Incluir na lista";
            this.AcoesIncluirListaSplitToolButton.Visible = false;
            this.AcoesIncluirListaSplitToolButton.ButtonClick += new System.EventHandler(this.AcoesIncluirListaToolButtonClick);
            // 
            // IncluirTudoToolStripMenuItem
            // 
            this.IncluirTudoToolStripMenuItem.Name = "IncluirTudoToolStripMenuItem";
            this.IncluirTudoToolStripMenuItem.Text = "Incluir tudo";
            this.IncluirTudoToolStripMenuItem.Click += new System.EventHandler(this.IncluirTudoToolStripMenuItemClick);
            // 
            // AcoesAlterarToolButton
            // 
            this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
            this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            this.AcoesAlterarToolButton.Text = "Alterar";
            this.AcoesAlterarToolButton.Click += new System.EventHandler(this.AcoesAlterarToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Text = "Excluir";
            // 
            // AcoesExcluirListaSplitToolButton
            // 
            this.AcoesExcluirListaSplitToolButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesExcluirListaSplitToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirListaSplitToolButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExcluirTudoToolStripMenuItem});
            this.AcoesExcluirListaSplitToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirListaSplitToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirListaSplitToolButton.Name = "AcoesExcluirListaSplitToolButton";
            this.AcoesExcluirListaSplitToolButton.Text = "Excluir da lista";
            this.AcoesExcluirListaSplitToolButton.Visible = false;
            this.AcoesExcluirListaSplitToolButton.ButtonClick += new System.EventHandler(this.AcoesExcluirListaToolButtonClick);
            // 
            // ExcluirTudoToolStripMenuItem
            // 
            this.ExcluirTudoToolStripMenuItem.Name = "ExcluirTudoToolStripMenuItem";
            this.ExcluirTudoToolStripMenuItem.Text = "Excluir tudo";
            this.ExcluirTudoToolStripMenuItem.Click += new System.EventHandler(this.ExcluirTudoToolStripMenuItemClick);
            // 
            // AcoesSeparadorFavoritoToolItem
            // 
            this.AcoesSeparadorFavoritoToolItem.Name = "AcoesSeparadorFavoritoToolItem";
            // 
            // AcoesFavoritoToolButton
            // 
            this.AcoesFavoritoToolButton.CheckOnClick = true;
            this.AcoesFavoritoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFavoritoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeFavorito;
            this.AcoesFavoritoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFavoritoToolButton.Name = "AcoesFavoritoToolButton";
            this.AcoesFavoritoToolButton.Text = "Lista de documentos escolhidos";
            this.AcoesFavoritoToolButton.Click += new System.EventHandler(this.AcoesFavoritoToolButtonClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            this.AcoesRelatoriosToolSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesRelatoriosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoDetalhadaMenuItem,
            this.AcoesRelacaoResumidaMenuItem,
            this.AcoesRelacaoTabuladaMenuItem,
            this.AcoesRelacaoAgruparMenuItem,
            this.AcoesExibirCabecalhoMenuItem,
            this.AcoesRelatoriosSeparador1ToolItem,
            this.AcoesGraficoMenuItem,
            this.AcoesFichaMenuItem,
            this.AcoesRelacaoSeparador2MenuItem,
            this.AcoesEtiquetaAgruparMenuItem,
            this.AcoesEtiquetaDocumentoMenuItem,
            this.AcoesEtiquetaTermicaMenuItem,
            this.AcoesRelatoriosSeparador3ToolItem,
            this.relatórioDesignerToolStripMenuItem});
            this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
            this.AcoesRelatoriosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesRelacaoDetalhadaMenuItemClick);
            // 
            // AcoesRelacaoDetalhadaMenuItem
            // 
            this.AcoesRelacaoDetalhadaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoCamposDataMenuItem,
            this.AcoesRelacaoCamposProcessoMenuItem,
            this.AcoesRelacaoCamposProtocoloMenuItem,
            this.AcoesRelacaoCamposAssuntoMenuItem,
            this.AcoesRelacaoCamposObservacoesMenuItem,
            this.AcoesRelacaoCamposSituacaoMenuItem,
            this.AcoesRelacaoCamposRegimeMenuItem,
            this.AcoesRelacaoCamposQuorumMenuItem,
            this.AcoesRelacaoCamposDiscussaoMenuItem,
            this.AcoesRelacaoCamposVotacaoMenuItem,
            this.AcoesRelacaoCamposFuncionarioResponsavelMenuItem,
            this.AcoesRelacaoCamposDataPrevisaoMenuItem,
            this.AcoesRelacaoCamposCaixaMenuItem,
            this.AcoesRelacaoCamposAutoriaMenuItem,
            this.AcoesRelacaoCamposClassificacoesMenuItem,
            this.AcoesRelacaoCamposAlteracoesMenuItem,
            this.AcoesRelacaoCamposPublicacoesMenuItem,
            this.AcoesRelacaoCamposTramitacoesMenuItem,
            this.AcoesRelacaoCamposVotacoesMenuItem,
            this.AcoesRelacaoCamposSubDocumentosMenuItem,
            this.AcoesRelacaoCamposSessaoDocumentosMenuItem});
            this.AcoesRelacaoDetalhadaMenuItem.Name = "AcoesRelacaoDetalhadaMenuItem";
            this.AcoesRelacaoDetalhadaMenuItem.Text = "Relação &Detalhada";
            this.AcoesRelacaoDetalhadaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoDetalhadaMenuItemClick);
            // 
            // AcoesRelacaoCamposDataMenuItem
            // 
            this.AcoesRelacaoCamposDataMenuItem.Checked = true;
            this.AcoesRelacaoCamposDataMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposDataMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposDataMenuItem.Name = "AcoesRelacaoCamposDataMenuItem";
            this.AcoesRelacaoCamposDataMenuItem.Text = "Data";
            // 
            // AcoesRelacaoCamposProcessoMenuItem
            // 
            this.AcoesRelacaoCamposProcessoMenuItem.Checked = true;
            this.AcoesRelacaoCamposProcessoMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposProcessoMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposProcessoMenuItem.Name = "AcoesRelacaoCamposProcessoMenuItem";
            this.AcoesRelacaoCamposProcessoMenuItem.Text = "Processo";
            // 
            // AcoesRelacaoCamposProtocoloMenuItem
            // 
            this.AcoesRelacaoCamposProtocoloMenuItem.Checked = true;
            this.AcoesRelacaoCamposProtocoloMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposProtocoloMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposProtocoloMenuItem.Name = "AcoesRelacaoCamposProtocoloMenuItem";
            this.AcoesRelacaoCamposProtocoloMenuItem.Text = "Protocolo";
            // 
            // AcoesRelacaoCamposAssuntoMenuItem
            // 
            this.AcoesRelacaoCamposAssuntoMenuItem.Checked = true;
            this.AcoesRelacaoCamposAssuntoMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposAssuntoMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposAssuntoMenuItem.Name = "AcoesRelacaoCamposAssuntoMenuItem";
            this.AcoesRelacaoCamposAssuntoMenuItem.Text = "Assunto";
            // 
            // AcoesRelacaoCamposObservacoesMenuItem
            // 
            this.AcoesRelacaoCamposObservacoesMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposObservacoesMenuItem.Name = "AcoesRelacaoCamposObservacoesMenuItem";
            this.AcoesRelacaoCamposObservacoesMenuItem.Text = "Observações";
            // 
            // AcoesRelacaoCamposSituacaoMenuItem
            // 
            this.AcoesRelacaoCamposSituacaoMenuItem.Checked = true;
            this.AcoesRelacaoCamposSituacaoMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposSituacaoMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposSituacaoMenuItem.Name = "AcoesRelacaoCamposSituacaoMenuItem";
            this.AcoesRelacaoCamposSituacaoMenuItem.Text = "Situação / Valor";
            // 
            // AcoesRelacaoCamposRegimeMenuItem
            // 
            this.AcoesRelacaoCamposRegimeMenuItem.Checked = true;
            this.AcoesRelacaoCamposRegimeMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposRegimeMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposRegimeMenuItem.Name = "AcoesRelacaoCamposRegimeMenuItem";
            this.AcoesRelacaoCamposRegimeMenuItem.Text = "Regime";
            // 
            // AcoesRelacaoCamposQuorumMenuItem
            // 
            this.AcoesRelacaoCamposQuorumMenuItem.Checked = true;
            this.AcoesRelacaoCamposQuorumMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposQuorumMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposQuorumMenuItem.Name = "AcoesRelacaoCamposQuorumMenuItem";
            this.AcoesRelacaoCamposQuorumMenuItem.Text = "Quórum";
            // 
            // AcoesRelacaoCamposDiscussaoMenuItem
            // 
            this.AcoesRelacaoCamposDiscussaoMenuItem.Checked = true;
            this.AcoesRelacaoCamposDiscussaoMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposDiscussaoMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposDiscussaoMenuItem.Name = "AcoesRelacaoCamposDiscussaoMenuItem";
            this.AcoesRelacaoCamposDiscussaoMenuItem.Text = "Discussão";
            // 
            // AcoesRelacaoCamposVotacaoMenuItem
            // 
            this.AcoesRelacaoCamposVotacaoMenuItem.Checked = true;
            this.AcoesRelacaoCamposVotacaoMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposVotacaoMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposVotacaoMenuItem.Name = "AcoesRelacaoCamposVotacaoMenuItem";
            this.AcoesRelacaoCamposVotacaoMenuItem.Text = "Votação";
            // 
            // AcoesRelacaoCamposFuncionarioResponsavelMenuItem
            // 
            this.AcoesRelacaoCamposFuncionarioResponsavelMenuItem.Checked = true;
            this.AcoesRelacaoCamposFuncionarioResponsavelMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposFuncionarioResponsavelMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposFuncionarioResponsavelMenuItem.Name = "AcoesRelacaoCamposFuncionarioResponsavelMenuItem";
            this.AcoesRelacaoCamposFuncionarioResponsavelMenuItem.Text = "Funcionário Responsável";
            // 
            // AcoesRelacaoCamposDataPrevisaoMenuItem
            // 
            this.AcoesRelacaoCamposDataPrevisaoMenuItem.Checked = true;
            this.AcoesRelacaoCamposDataPrevisaoMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposDataPrevisaoMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposDataPrevisaoMenuItem.Name = "AcoesRelacaoCamposDataPrevisaoMenuItem";
            this.AcoesRelacaoCamposDataPrevisaoMenuItem.Text = "Data Previsão";
            // 
            // AcoesRelacaoCamposCaixaMenuItem
            // 
            this.AcoesRelacaoCamposCaixaMenuItem.Checked = true;
            this.AcoesRelacaoCamposCaixaMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposCaixaMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposCaixaMenuItem.Name = "AcoesRelacaoCamposCaixaMenuItem";
            this.AcoesRelacaoCamposCaixaMenuItem.Text = "Caixa";
            // 
            // AcoesRelacaoCamposAutoriaMenuItem
            // 
            this.AcoesRelacaoCamposAutoriaMenuItem.Checked = true;
            this.AcoesRelacaoCamposAutoriaMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposAutoriaMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposAutoriaMenuItem.Name = "AcoesRelacaoCamposAutoriaMenuItem";
            this.AcoesRelacaoCamposAutoriaMenuItem.Text = "Autoria";
            // 
            // AcoesRelacaoCamposClassificacoesMenuItem
            // 
            this.AcoesRelacaoCamposClassificacoesMenuItem.Checked = true;
            this.AcoesRelacaoCamposClassificacoesMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesRelacaoCamposClassificacoesMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposClassificacoesMenuItem.Name = "AcoesRelacaoCamposClassificacoesMenuItem";
            this.AcoesRelacaoCamposClassificacoesMenuItem.Text = "Classificações";
            // 
            // AcoesRelacaoCamposAlteracoesMenuItem
            // 
            this.AcoesRelacaoCamposAlteracoesMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposAlteracoesMenuItem.Name = "AcoesRelacaoCamposAlteracoesMenuItem";
            this.AcoesRelacaoCamposAlteracoesMenuItem.Text = "Alterações";
            // 
            // AcoesRelacaoCamposPublicacoesMenuItem
            // 
            this.AcoesRelacaoCamposPublicacoesMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposPublicacoesMenuItem.Name = "AcoesRelacaoCamposPublicacoesMenuItem";
            this.AcoesRelacaoCamposPublicacoesMenuItem.Text = "Publicações";
            // 
            // AcoesRelacaoCamposTramitacoesMenuItem
            // 
            this.AcoesRelacaoCamposTramitacoesMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposTramitacoesMenuItem.Name = "AcoesRelacaoCamposTramitacoesMenuItem";
            this.AcoesRelacaoCamposTramitacoesMenuItem.Text = "Tramitações";
            // 
            // AcoesRelacaoCamposVotacoesMenuItem
            // 
            this.AcoesRelacaoCamposVotacoesMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposVotacoesMenuItem.Name = "AcoesRelacaoCamposVotacoesMenuItem";
            this.AcoesRelacaoCamposVotacoesMenuItem.Text = "Votações";
            // 
            // AcoesRelacaoCamposSubDocumentosMenuItem
            // 
            this.AcoesRelacaoCamposSubDocumentosMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposSubDocumentosMenuItem.Name = "AcoesRelacaoCamposSubDocumentosMenuItem";
            this.AcoesRelacaoCamposSubDocumentosMenuItem.Text = "Subdocumentos";
            // 
            // AcoesRelacaoCamposSessaoDocumentosMenuItem
            // 
            this.AcoesRelacaoCamposSessaoDocumentosMenuItem.CheckOnClick = true;
            this.AcoesRelacaoCamposSessaoDocumentosMenuItem.Name = "AcoesRelacaoCamposSessaoDocumentosMenuItem";
            this.AcoesRelacaoCamposSessaoDocumentosMenuItem.Text = "Sessões";
            // 
            // AcoesRelacaoResumidaMenuItem
            // 
            this.AcoesRelacaoResumidaMenuItem.Name = "AcoesRelacaoResumidaMenuItem";
            this.AcoesRelacaoResumidaMenuItem.Text = "Relação &Resumida";
            this.AcoesRelacaoResumidaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoResumidaMenuItemClick);
            // 
            // AcoesRelacaoTabuladaMenuItem
            // 
            this.AcoesRelacaoTabuladaMenuItem.Name = "AcoesRelacaoTabuladaMenuItem";
            this.AcoesRelacaoTabuladaMenuItem.Text = "Relação &Tabulada";
            this.AcoesRelacaoTabuladaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoTabuladaMenuItemClick);
            // 
            // AcoesRelacaoAgruparMenuItem
            // 
            this.AcoesRelacaoAgruparMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoAgruparPorAutorMenuItem});
            this.AcoesRelacaoAgruparMenuItem.Name = "AcoesRelacaoAgruparMenuItem";
            this.AcoesRelacaoAgruparMenuItem.Text = "&Agrupar";
            // 
            // AcoesRelacaoAgruparPorAutorMenuItem
            // 
            this.AcoesRelacaoAgruparPorAutorMenuItem.CheckOnClick = true;
            this.AcoesRelacaoAgruparPorAutorMenuItem.Name = "AcoesRelacaoAgruparPorAutorMenuItem";
            this.AcoesRelacaoAgruparPorAutorMenuItem.Text = "Por Autor";
            // 
            // AcoesExibirCabecalhoMenuItem
            // 
            this.AcoesExibirCabecalhoMenuItem.Checked = true;
            this.AcoesExibirCabecalhoMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesExibirCabecalhoMenuItem.CheckOnClick = true;
            this.AcoesExibirCabecalhoMenuItem.Name = "AcoesExibirCabecalhoMenuItem";
            this.AcoesExibirCabecalhoMenuItem.Text = "Exibir &Cabeçalho";
            // 
            // AcoesRelatoriosSeparador1ToolItem
            // 
            this.AcoesRelatoriosSeparador1ToolItem.Name = "AcoesRelatoriosSeparador1ToolItem";
            // 
            // AcoesGraficoMenuItem
            // 
            this.AcoesGraficoMenuItem.Name = "AcoesGraficoMenuItem";
            this.AcoesGraficoMenuItem.Text = "&Gráfico";
            this.AcoesGraficoMenuItem.Click += new System.EventHandler(this.AcoesGraficoMenuItemClick);
            // 
            // AcoesFichaMenuItem
            // 
            this.AcoesFichaMenuItem.Name = "AcoesFichaMenuItem";
            this.AcoesFichaMenuItem.Text = "&Ficha";
            this.AcoesFichaMenuItem.Click += new System.EventHandler(this.AcoesFichaMenuItemClick);
            // 
            // AcoesRelacaoSeparador2MenuItem
            // 
            this.AcoesRelacaoSeparador2MenuItem.Name = "AcoesRelacaoSeparador2MenuItem";
            // 
            // AcoesEtiquetaAgruparMenuItem
            // 
            this.AcoesEtiquetaAgruparMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesEtiquetaAgruparPorDocumentoMenuItem});
            this.AcoesEtiquetaAgruparMenuItem.Name = "AcoesEtiquetaAgruparMenuItem";
            this.AcoesEtiquetaAgruparMenuItem.Text = "Agrupar &Etiquetas";
            // 
            // AcoesEtiquetaAgruparPorDocumentoMenuItem
            // 
            this.AcoesEtiquetaAgruparPorDocumentoMenuItem.CheckOnClick = true;
            this.AcoesEtiquetaAgruparPorDocumentoMenuItem.Name = "AcoesEtiquetaAgruparPorDocumentoMenuItem";
            this.AcoesEtiquetaAgruparPorDocumentoMenuItem.Text = "Por Documento";
            // 
            // AcoesEtiquetaDocumentoMenuItem
            // 
            this.AcoesEtiquetaDocumentoMenuItem.Name = "AcoesEtiquetaDocumentoMenuItem";
            this.AcoesEtiquetaDocumentoMenuItem.Text = "Etiqueta de &Documento";
            this.AcoesEtiquetaDocumentoMenuItem.Click += new System.EventHandler(this.AcoesEtiquetaDocumentoMenuItemClick);
            // 
            // AcoesEtiquetaTermicaMenuItem
            // 
            this.AcoesEtiquetaTermicaMenuItem.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeEtiqueta;
            this.AcoesEtiquetaTermicaMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesEtiquetaTermicaMenuItem.Name = "AcoesEtiquetaTermicaMenuItem";
            this.AcoesEtiquetaTermicaMenuItem.Text = "Etiquetas";
            // 
            // AcoesRelatoriosSeparador3ToolItem
            // 
            this.AcoesRelatoriosSeparador3ToolItem.Name = "AcoesRelatoriosSeparador3ToolItem";
            // 
            // relatórioDesignerToolStripMenuItem
            // 
            this.relatórioDesignerToolStripMenuItem.Name = "relatórioDesignerToolStripMenuItem";
            this.relatórioDesignerToolStripMenuItem.Text = "Relatório &Personalizado";
            this.relatórioDesignerToolStripMenuItem.Click += new System.EventHandler(this.RelatorioDesignerToolStripMenuItemClick);
            // 
            // AcoesMapaToolButton
            // 
            this.AcoesMapaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesMapaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeMapa;
            this.AcoesMapaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesMapaToolButton.Name = "AcoesMapaToolButton";
            this.AcoesMapaToolButton.Text = "Mapa";
            this.AcoesMapaToolButton.Visible = false;
            this.AcoesMapaToolButton.Click += new System.EventHandler(this.AcoesMapaToolButtonClick);
            // 
            // AcoesArquivosToolButton
            // 
            this.AcoesArquivosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesArquivosToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeArquivos;
            this.AcoesArquivosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesArquivosToolButton.Name = "AcoesArquivosToolButton";
            this.AcoesArquivosToolButton.Text = "Arquivos";
            this.AcoesArquivosToolButton.Visible = false;
            this.AcoesArquivosToolButton.Click += new System.EventHandler(this.AcoesArquivosToolButtonClick);
            // 
            // AcoesArquivosToolSplitButton
            // 
            this.AcoesArquivosToolSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesArquivosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesArquivosToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesArquivosModeloMenuItem,
            this.AcoesArquivosComputadorMenuItem,
            this.AcoesArquivosScannerMenuItem});
            this.AcoesArquivosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeArquivos;
            this.AcoesArquivosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesArquivosToolSplitButton.Name = "AcoesArquivosToolSplitButton";
            this.AcoesArquivosToolSplitButton.Text = "Arquivos";
            this.AcoesArquivosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesArquivosToolButtonClick);
            // 
            // AcoesArquivosModeloMenuItem
            // 
            this.AcoesArquivosModeloMenuItem.Name = "AcoesArquivosModeloMenuItem";
            this.AcoesArquivosModeloMenuItem.Text = "Do &Modelo";
            // 
            // AcoesArquivosComputadorMenuItem
            // 
            this.AcoesArquivosComputadorMenuItem.Name = "AcoesArquivosComputadorMenuItem";
            this.AcoesArquivosComputadorMenuItem.Text = "Do &Computador";
            this.AcoesArquivosComputadorMenuItem.Click += new System.EventHandler(this.AcoesArquivosComputadorMenuItemClick);
            // 
            // AcoesArquivosScannerMenuItem
            // 
            this.AcoesArquivosScannerMenuItem.Name = "AcoesArquivosScannerMenuItem";
            this.AcoesArquivosScannerMenuItem.Text = "Do &Scanner";
            this.AcoesArquivosScannerMenuItem.Click += new System.EventHandler(this.AcoesArquivosScannerMenuItemClick);
            // 
            // AcoesTramitacoesToolButton
            // 
            this.AcoesTramitacoesToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesTramitacoesToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeTramitacao;
            this.AcoesTramitacoesToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesTramitacoesToolButton.Name = "AcoesTramitacoesToolButton";
            this.AcoesTramitacoesToolButton.Text = "Tramitações";
            this.AcoesTramitacoesToolButton.Visible = false;
            this.AcoesTramitacoesToolButton.Click += new System.EventHandler(this.AcoesTramitacoesToolButtonClick);
            // 
            // AcoesTramitacoesToolSplitButton
            // 
            this.AcoesTramitacoesToolSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesTramitacoesToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesTramitacoesToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesTramitacoesTodasToolMenuItem,
            this.AcoesTramitacoesUltimaToolMenuItem,
            this.AcoesTramitacoesSemRespostaToolMenuItem,
            this.AcoesTramitacoesLoteToolMenuItem});
            this.AcoesTramitacoesToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeTramitacao;
            this.AcoesTramitacoesToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesTramitacoesToolSplitButton.Name = "AcoesTramitacoesToolSplitButton";
            this.AcoesTramitacoesToolSplitButton.Text = "Tramitações";
            this.AcoesTramitacoesToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesTramitacoesToolButtonClick);
            // 
            // AcoesTramitacoesTodasToolMenuItem
            // 
            this.AcoesTramitacoesTodasToolMenuItem.Name = "AcoesTramitacoesTodasToolMenuItem";
            this.AcoesTramitacoesTodasToolMenuItem.Text = "Relação de &Todas";
            this.AcoesTramitacoesTodasToolMenuItem.Click += new System.EventHandler(this.AcoesTramitacoesTodasToolMenuItemClick);
            // 
            // AcoesTramitacoesUltimaToolMenuItem
            // 
            this.AcoesTramitacoesUltimaToolMenuItem.Name = "AcoesTramitacoesUltimaToolMenuItem";
            this.AcoesTramitacoesUltimaToolMenuItem.Text = "Relação da &Última";
            this.AcoesTramitacoesUltimaToolMenuItem.Click += new System.EventHandler(this.AcoesTramitacoesUltimaToolMenuItemClick);
            // 
            // AcoesTramitacoesSemRespostaToolMenuItem
            // 
            this.AcoesTramitacoesSemRespostaToolMenuItem.Name = "AcoesTramitacoesSemRespostaToolMenuItem";
            this.AcoesTramitacoesSemRespostaToolMenuItem.Text = "Relação &Sem Resposta";
            this.AcoesTramitacoesSemRespostaToolMenuItem.Click += new System.EventHandler(this.AcoesTramitacoesSemRespostaToolMenuItemClick);
            // 
            // AcoesTramitacoesLoteToolMenuItem
            // 
            this.AcoesTramitacoesLoteToolMenuItem.Name = "AcoesTramitacoesLoteToolMenuItem";
            this.AcoesTramitacoesLoteToolMenuItem.Text = "Envio em &Lote";
            this.AcoesTramitacoesLoteToolMenuItem.Click += new System.EventHandler(this.AcoesTramitacoesLoteToolMenuItemClick);
            // 
            // AcoesMateriasToolButton
            // 
            this.AcoesMateriasToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesMateriasToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumentos;
            this.AcoesMateriasToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesMateriasToolButton.Name = "AcoesMateriasToolButton";
            this.AcoesMateriasToolButton.Text = "Matérias";
            this.AcoesMateriasToolButton.Visible = false;
            this.AcoesMateriasToolButton.Click += new System.EventHandler(this.AcoesMateriasToolButtonClick);
            // 
            // AcoesMateriasToolSplitButton
            // 
            this.AcoesMateriasToolSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesMateriasToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesMateriasToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesMateriasExportarPainelMenuItem});
            this.AcoesMateriasToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumentos;
            this.AcoesMateriasToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesMateriasToolSplitButton.Name = "AcoesMateriasToolSplitButton";
            this.AcoesMateriasToolSplitButton.Text = "Matérias";
            this.AcoesMateriasToolSplitButton.Visible = false;
            this.AcoesMateriasToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesMateriasToolButtonClick);
            // 
            // AcoesMateriasExportarPainelMenuItem
            // 
            this.AcoesMateriasExportarPainelMenuItem.Name = "AcoesMateriasExportarPainelMenuItem";
            this.AcoesMateriasExportarPainelMenuItem.Text = "&Exportar para o Painel";
            this.AcoesMateriasExportarPainelMenuItem.Click += new System.EventHandler(this.AcoesMateriasExportarMenuItemClick);
            // 
            // AcoesProtocoloToolButton
            // 
            this.AcoesProtocoloToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesProtocoloToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeCarimbo;
            this.AcoesProtocoloToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesProtocoloToolButton.Name = "AcoesProtocoloToolButton";
            this.AcoesProtocoloToolButton.Text = "Protocolo";
            this.AcoesProtocoloToolButton.Visible = false;
            this.AcoesProtocoloToolButton.Click += new System.EventHandler(this.AcoesProtocoloToolButtonClick);
            // 
            // AcoesProtocoloExternoToolButton
            // 
            this.AcoesProtocoloExternoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesProtocoloExternoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumentoEnviar;
            this.AcoesProtocoloExternoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesProtocoloExternoToolButton.Name = "AcoesProtocoloExternoToolButton";
            this.AcoesProtocoloExternoToolButton.Text = "Protocolo Externo";
            this.AcoesProtocoloExternoToolButton.Visible = false;
            // 
            // AcoesCaixaToolButton
            // 
            this.AcoesCaixaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesCaixaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeCaixa;
            this.AcoesCaixaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesCaixaToolButton.Name = "AcoesCaixaToolButton";
            this.AcoesCaixaToolButton.Text = "Caixas";
            this.AcoesCaixaToolButton.Visible = false;
            this.AcoesCaixaToolButton.Click += new System.EventHandler(this.AcoesCaixaToolButtonClick);
            // 
            // AcoesCaixaClassificacaoToolButton
            // 
            this.AcoesCaixaClassificacaoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesCaixaClassificacaoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeCaixa;
            this.AcoesCaixaClassificacaoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesCaixaClassificacaoToolButton.Name = "AcoesCaixaClassificacaoToolButton";
            this.AcoesCaixaClassificacaoToolButton.Text = "Plano de Classificação";
            this.AcoesCaixaClassificacaoToolButton.Visible = false;
            this.AcoesCaixaClassificacaoToolButton.Click += new System.EventHandler(this.AcoesCaixaClassificacaoToolButtonClick);
            // 
            // AcoesPermissoesDocumentoToolButton
            // 
            this.AcoesPermissoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesPermissoesDocumentoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePermissoes;
            this.AcoesPermissoesDocumentoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesPermissoesDocumentoToolButton.Name = "AcoesPermissoesDocumentoToolButton";
            this.AcoesPermissoesDocumentoToolButton.Text = "Permissões";
            this.AcoesPermissoesDocumentoToolButton.Visible = false;
            this.AcoesPermissoesDocumentoToolButton.Click += new System.EventHandler(this.AcoesPermissoesDocumentoToolButtonClick);
            // 
            // AcoesVinculosToolButton
            // 
            this.AcoesVinculosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesVinculosToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVinculo;
            this.AcoesVinculosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesVinculosToolButton.Name = "AcoesVinculosToolButton";
            this.AcoesVinculosToolButton.Text = "Vínculos";
            this.AcoesVinculosToolButton.Visible = false;
            this.AcoesVinculosToolButton.Click += new System.EventHandler(this.AcoesVinculosToolButtonClick);
            // 
            // AcoesPainelGridEsquerdoToolButton
            // 
            this.AcoesPainelGridEsquerdoToolButton.Checked = true;
            this.AcoesPainelGridEsquerdoToolButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesPainelGridEsquerdoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesPainelGridEsquerdoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento;
            this.AcoesPainelGridEsquerdoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesPainelGridEsquerdoToolButton.Name = "AcoesPainelGridEsquerdoToolButton";
            this.AcoesPainelGridEsquerdoToolButton.Text = "Lista";
            this.AcoesPainelGridEsquerdoToolButton.Click += new System.EventHandler(this.AcoesPainelGridEsquerdoToolButtonClick);
            // 
            // AcoesPainelVisualizacaoDireitoToolButton
            // 
            this.AcoesPainelVisualizacaoDireitoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesPainelVisualizacaoDireitoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVisualizar;
            this.AcoesPainelVisualizacaoDireitoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesPainelVisualizacaoDireitoToolButton.Name = "AcoesPainelVisualizacaoDireitoToolButton";
            this.AcoesPainelVisualizacaoDireitoToolButton.Text = "Visualizar";
            this.AcoesPainelVisualizacaoDireitoToolButton.Click += new System.EventHandler(this.AcoesPainelVisualizacaoDireitoToolButtonClick);
            // 
            // AcoesVotacaoToolButton
            // 
            this.AcoesVotacaoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesVotacaoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVotacao;
            this.AcoesVotacaoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesVotacaoToolButton.Name = "AcoesVotacaoToolButton";
            this.AcoesVotacaoToolButton.Text = "Votações";
            this.AcoesVotacaoToolButton.Visible = false;
            this.AcoesVotacaoToolButton.Click += new System.EventHandler(this.AcoesVotacaoToolButtonClick);
            // 
            // AcoesToolContextMenu
            // 
            this.AcoesToolContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesToolTopoContextMenuItem,
            this.AcoesToolEsquerdaContextMenuItem,
            this.AcoesToolDireitaContextMenuItem});
            this.AcoesToolContextMenu.Name = "AcoesToolContextMenu";
            // 
            // AcoesToolTopoContextMenuItem
            // 
            this.AcoesToolTopoContextMenuItem.Checked = true;
            this.AcoesToolTopoContextMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesToolTopoContextMenuItem.CheckOnClick = true;
            this.AcoesToolTopoContextMenuItem.Name = "AcoesToolTopoContextMenuItem";
            this.AcoesToolTopoContextMenuItem.Text = "&Topo";
            this.AcoesToolTopoContextMenuItem.Click += new System.EventHandler(this.AcoesToolTopoContextMenuItemClick);
            // 
            // AcoesToolEsquerdaContextMenuItem
            // 
            this.AcoesToolEsquerdaContextMenuItem.CheckOnClick = true;
            this.AcoesToolEsquerdaContextMenuItem.Name = "AcoesToolEsquerdaContextMenuItem";
            this.AcoesToolEsquerdaContextMenuItem.Text = "&Esquerda";
            this.AcoesToolEsquerdaContextMenuItem.Click += new System.EventHandler(this.AcoesToolEsquerdaContextMenuItemClick);
            // 
            // AcoesToolDireitaContextMenuItem
            // 
            this.AcoesToolDireitaContextMenuItem.CheckOnClick = true;
            this.AcoesToolDireitaContextMenuItem.Name = "AcoesToolDireitaContextMenuItem";
            this.AcoesToolDireitaContextMenuItem.Text = "&Direita";
            this.AcoesToolDireitaContextMenuItem.Click += new System.EventHandler(this.AcoesToolDireitaContextMenuItemClick);
            // 
            // OperacoesMenu
            // 
            this.OperacoesMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OperacoesCopiarMenuItem,
            this.OperacoesSeparador1MenuItem,
            this.OperacoesExportarArquivosMenuItem,
            this.OperacoesExportarArquivosPublicadosMenuItem,
            this.OperacoesImportarArquivosMenuItem,
            this.imprimirToolStripMenuItem,
            this.OperacoesSeparador2MenuItem,
            this.OperacoesPreencherClassificacaoMenuItem,
            this.OperacoesPreencherPublicacaoMenuItem,
            this.OperacoesMoverDocumentoMenuItem,
            this.OperacoesSeparador3MenuItem,
            this.encaminharPrimeiroArquivoParaAssinaturaToolStripMenuItem,
            this.AssinarNãoAssinadosToolStripMenuItem,
            this.adicionarAssinaturaToolStripMenuItem,
            this.imprimirDocumentosComAssinaturasDigitaisToolStripMenuItem,
            this.protocolarNaPrefeituraToolStripMenuItem});
            this.OperacoesMenu.Name = "OperacoesMenu";
            // 
            // OperacoesCopiarMenuItem
            // 
            this.OperacoesCopiarMenuItem.Name = "OperacoesCopiarMenuItem";
            this.OperacoesCopiarMenuItem.Text = "&Copiar";
            this.OperacoesCopiarMenuItem.Click += new System.EventHandler(this.OperacoesCopiarMenuItemClick);
            // 
            // OperacoesSeparador1MenuItem
            // 
            this.OperacoesSeparador1MenuItem.Name = "OperacoesSeparador1MenuItem";
            // 
            // OperacoesExportarArquivosMenuItem
            // 
            this.OperacoesExportarArquivosMenuItem.Name = "OperacoesExportarArquivosMenuItem";
            this.OperacoesExportarArquivosMenuItem.Text = "&Exportar Arquivos";
            this.OperacoesExportarArquivosMenuItem.Click += new System.EventHandler(this.OperacoesExportarArquivosMenuItemClick);
            // 
            // OperacoesExportarArquivosPublicadosMenuItem
            // 
            this.OperacoesExportarArquivosPublicadosMenuItem.Name = "OperacoesExportarArquivosPublicadosMenuItem";
            this.OperacoesExportarArquivosPublicadosMenuItem.Text = "Exportar Arquivos &Publicados";
            this.OperacoesExportarArquivosPublicadosMenuItem.Click += new System.EventHandler(this.OperacoesExportarArquivosPublicadosMenuItemClick);
            // 
            // OperacoesImportarArquivosMenuItem
            // 
            this.OperacoesImportarArquivosMenuItem.Name = "OperacoesImportarArquivosMenuItem";
            this.OperacoesImportarArquivosMenuItem.Text = "&Importar Arquivos";
            this.OperacoesImportarArquivosMenuItem.Click += new System.EventHandler(this.OperacoesImportarArquivosMenuItemClick);
            // 
            // imprimirToolStripMenuItem
            // 
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            this.imprimirToolStripMenuItem.Text = "Imprimi&r Arquivos";
            this.imprimirToolStripMenuItem.Click += new System.EventHandler(this.ImprimirToolStripMenuItemClick);
            // 
            // OperacoesSeparador2MenuItem
            // 
            this.OperacoesSeparador2MenuItem.Name = "OperacoesSeparador2MenuItem";
            // 
            // OperacoesPreencherClassificacaoMenuItem
            // 
            this.OperacoesPreencherClassificacaoMenuItem.Name = "OperacoesPreencherClassificacaoMenuItem";
            this.OperacoesPreencherClassificacaoMenuItem.Text = "Preencher C&lassificação";
            this.OperacoesPreencherClassificacaoMenuItem.Click += new System.EventHandler(this.OperacoesPreencherClassificacaoMenuItemClick);
            // 
            // OperacoesPreencherPublicacaoMenuItem
            // 
            this.OperacoesPreencherPublicacaoMenuItem.Name = "OperacoesPreencherPublicacaoMenuItem";
            this.OperacoesPreencherPublicacaoMenuItem.Text = "Preencher P&ublicação";
            this.OperacoesPreencherPublicacaoMenuItem.Click += new System.EventHandler(this.OperacoesPreencherPublicacaoMenuItemClick);
            // 
            // OperacoesMoverDocumentoMenuItem
            // 
            this.OperacoesMoverDocumentoMenuItem.Name = "OperacoesMoverDocumentoMenuItem";
            this.OperacoesMoverDocumentoMenuItem.Text = "&Mover Documento";
            this.OperacoesMoverDocumentoMenuItem.Visible = false;
            this.OperacoesMoverDocumentoMenuItem.Click += new System.EventHandler(this.OperacoesMoverDocumentoMenuItemClick);
            // 
            // OperacoesSeparador3MenuItem
            // 
            this.OperacoesSeparador3MenuItem.Name = "OperacoesSeparador3MenuItem";
            // 
            // encaminharPrimeiroArquivoParaAssinaturaToolStripMenuItem
            // 
            this.encaminharPrimeiroArquivoParaAssinaturaToolStripMenuItem.Name = "encaminharPrimeiroArquivoParaAssinaturaToolStripMenuItem";
            this.encaminharPrimeiroArquivoParaAssinaturaToolStripMenuItem.Text = "Encaminhar para &Assinatura";
            this.encaminharPrimeiroArquivoParaAssinaturaToolStripMenuItem.Click += new System.EventHandler(this.EncaminharPrimeiroArquivoParaAssinaturaToolStripMenuItem_Click);
            // 
            // AssinarNãoAssinadosToolStripMenuItem
            // 
            this.AssinarNãoAssinadosToolStripMenuItem.Name = "AssinarNãoAssinadosToolStripMenuItem";
            this.AssinarNãoAssinadosToolStripMenuItem.Text = "Assinar os &Não Assinados";
            this.AssinarNãoAssinadosToolStripMenuItem.Click += new System.EventHandler(this.AssinarNãoAssinadosToolStripMenuItemClick);
            // 
            // adicionarAssinaturaToolStripMenuItem
            // 
            this.adicionarAssinaturaToolStripMenuItem.Name = "adicionarAssinaturaToolStripMenuItem";
            this.adicionarAssinaturaToolStripMenuItem.Text = "A&dicionar Assinatura";
            this.adicionarAssinaturaToolStripMenuItem.Click += new System.EventHandler(this.adicionarAssinaturaToolStripMenuItem_Click);
            // 
            // imprimirDocumentosComAssinaturasDigitaisToolStripMenuItem
            // 
            this.imprimirDocumentosComAssinaturasDigitaisToolStripMenuItem.Name = "imprimirDocumentosComAssinaturasDigitaisToolStripMenuItem";
            this.imprimirDocumentosComAssinaturasDigitaisToolStripMenuItem.Text = "Imprimir com Assinaturas &Digitais";
            this.imprimirDocumentosComAssinaturasDigitaisToolStripMenuItem.Click += new System.EventHandler(this.ImprimirDocumentosComAssinaturasDigitaisToolStripMenuItem_Click);
            // 
            // protocolarNaPrefeituraToolStripMenuItem
            // 
            this.protocolarNaPrefeituraToolStripMenuItem.Name = "protocolarNaPrefeituraToolStripMenuItem";
            this.protocolarNaPrefeituraToolStripMenuItem.Text = "Protocolar na &Prefeitura";
            this.protocolarNaPrefeituraToolStripMenuItem.Visible = false;
            this.protocolarNaPrefeituraToolStripMenuItem.Click += new System.EventHandler(this.protocolarNaPrefeituraToolStripMenuItem_Click);
            // 
            // DocumentoGridView
            // 
            this.DocumentoGridView.AccessibleDescription = "Resultados da pesquisa";
            this.DocumentoGridView.AccessibleName = "Tabela";
            this.DocumentoGridView.AllowUserToAddRows = false;
            this.DocumentoGridView.AllowUserToDeleteRows = false;
            this.DocumentoGridView.AllowUserToOrderColumns = true;
            this.DocumentoGridView.AutoGenerateColumns = false;
            this.DocumentoGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DocumentoGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.flag1DataGridViewCheckBoxColumn1,
            this.numeroDataGridViewTextBoxColumn1,
            this.anoDataGridViewTextBoxColumn1,
            this.adicionalDataGridViewTextBoxColumn1,
            this.protocoloDataGridViewTextBoxColumn1,
            this.processoDataGridViewTextBoxColumn1,
            this.tipoDataGridViewTextBoxColumn1,
            this.dataDataGridViewTextBoxColumn1,
            this.dataPrevisaoDataGridViewTextBoxColumn1,
            this.identificacaoDataGridViewTextBoxColumn1,
            this.autorDataGridViewTextBoxColumn1,
            this.assuntoDataGridViewTextBoxColumn1,
            this.situacaoDataGridViewTextBoxColumn1,
            this.situacaoFilhoDataGridViewTextBoxColumn1,
            this.valorDataGridViewTextBoxColumn1,
            this.regimeDataGridViewTextBoxColumn1,
            this.quorumDataGridViewTextBoxColumn1,
            this.discussaoDataGridViewTextBoxColumn1,
            this.votacaoDataGridViewTextBoxColumn1,
            this.classificacaoDataGridViewTextBoxColumn1,
            this.funcionarioResponsavelDataGridViewTextBoxColumn1,
            this.caixaDataGridViewTextBoxColumn1,
            this.umParaUmDataGridViewTextBoxColumn1,
            this.observacoesDataGridViewTextBoxColumn1});
            this.DocumentoGridView.DataSource = this.DocumentoFavoritoViewSource;
            this.DocumentoGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentoGridView.Name = "DocumentoGridView";
            this.DocumentoGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DocumentoGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DocumentoGridView.Size = new System.Drawing.Size(980, 200);
            this.DocumentoGridView.TabIndex = 0;
            this.DocumentoGridView.Visible = false;
            this.DocumentoGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DocumentoGridView_CellClick);
            // 
            // flag1DataGridViewCheckBoxColumn1
            // 
            this.flag1DataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.flag1DataGridViewCheckBoxColumn1.DataPropertyName = "Flag1";
            this.flag1DataGridViewCheckBoxColumn1.HeaderText = "Flag";
            this.flag1DataGridViewCheckBoxColumn1.Name = "flag1DataGridViewCheckBoxColumn1";
            // 
            // numeroDataGridViewTextBoxColumn1
            // 
            this.numeroDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.numeroDataGridViewTextBoxColumn1.DataPropertyName = "Numero";
            this.numeroDataGridViewTextBoxColumn1.HeaderText = "Número";
            this.numeroDataGridViewTextBoxColumn1.Name = "numeroDataGridViewTextBoxColumn1";
            this.numeroDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // anoDataGridViewTextBoxColumn1
            // 
            this.anoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.anoDataGridViewTextBoxColumn1.DataPropertyName = "Ano";
            this.anoDataGridViewTextBoxColumn1.HeaderText = "Ano";
            this.anoDataGridViewTextBoxColumn1.Name = "anoDataGridViewTextBoxColumn1";
            this.anoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // adicionalDataGridViewTextBoxColumn1
            // 
            this.adicionalDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.adicionalDataGridViewTextBoxColumn1.DataPropertyName = "Adicional";
            this.adicionalDataGridViewTextBoxColumn1.HeaderText = "Adicional";
            this.adicionalDataGridViewTextBoxColumn1.Name = "adicionalDataGridViewTextBoxColumn1";
            this.adicionalDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // protocoloDataGridViewTextBoxColumn1
            // 
            this.protocoloDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.protocoloDataGridViewTextBoxColumn1.DataPropertyName = "Protocolo";
            this.protocoloDataGridViewTextBoxColumn1.HeaderText = "Protocolo";
            this.protocoloDataGridViewTextBoxColumn1.Name = "protocoloDataGridViewTextBoxColumn1";
            this.protocoloDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // processoDataGridViewTextBoxColumn1
            // 
            this.processoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.processoDataGridViewTextBoxColumn1.DataPropertyName = "Processo";
            this.processoDataGridViewTextBoxColumn1.HeaderText = "Processo";
            this.processoDataGridViewTextBoxColumn1.Name = "processoDataGridViewTextBoxColumn1";
            this.processoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.processoDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tipoDataGridViewTextBoxColumn1
            // 
            this.tipoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoDataGridViewTextBoxColumn1.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn1.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn1.Name = "tipoDataGridViewTextBoxColumn1";
            this.tipoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataDataGridViewTextBoxColumn1
            // 
            this.dataDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataDataGridViewTextBoxColumn1.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            this.dataDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataDataGridViewTextBoxColumn1.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn1.Name = "dataDataGridViewTextBoxColumn1";
            this.dataDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataPrevisaoDataGridViewTextBoxColumn1
            // 
            this.dataPrevisaoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataPrevisaoDataGridViewTextBoxColumn1.DataPropertyName = "DataPrevisao";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.dataPrevisaoDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataPrevisaoDataGridViewTextBoxColumn1.HeaderText = "Data Previsão";
            this.dataPrevisaoDataGridViewTextBoxColumn1.Name = "dataPrevisaoDataGridViewTextBoxColumn1";
            this.dataPrevisaoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // identificacaoDataGridViewTextBoxColumn1
            // 
            this.identificacaoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.identificacaoDataGridViewTextBoxColumn1.DataPropertyName = "Identificacao";
            this.identificacaoDataGridViewTextBoxColumn1.HeaderText = "Identificação";
            this.identificacaoDataGridViewTextBoxColumn1.Name = "identificacaoDataGridViewTextBoxColumn1";
            this.identificacaoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // autorDataGridViewTextBoxColumn1
            // 
            this.autorDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.autorDataGridViewTextBoxColumn1.DataPropertyName = "Autor";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.autorDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.autorDataGridViewTextBoxColumn1.HeaderText = "Autoria";
            this.autorDataGridViewTextBoxColumn1.Name = "autorDataGridViewTextBoxColumn1";
            this.autorDataGridViewTextBoxColumn1.ReadOnly = true;
            this.autorDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // assuntoDataGridViewTextBoxColumn1
            // 
            this.assuntoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.assuntoDataGridViewTextBoxColumn1.DataPropertyName = "Assunto";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.assuntoDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.assuntoDataGridViewTextBoxColumn1.HeaderText = "Assunto";
            this.assuntoDataGridViewTextBoxColumn1.MinimumWidth = 200;
            this.assuntoDataGridViewTextBoxColumn1.Name = "assuntoDataGridViewTextBoxColumn1";
            // 
            // situacaoDataGridViewTextBoxColumn1
            // 
            this.situacaoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.situacaoDataGridViewTextBoxColumn1.DataPropertyName = "Situacao";
            this.situacaoDataGridViewTextBoxColumn1.DataSource = this.GridSituacoesListaSource;
            this.situacaoDataGridViewTextBoxColumn1.DisplayMember = "Descricao";
            this.situacaoDataGridViewTextBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.situacaoDataGridViewTextBoxColumn1.HeaderText = "Situação";
            this.situacaoDataGridViewTextBoxColumn1.Name = "situacaoDataGridViewTextBoxColumn1";
            this.situacaoDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.situacaoDataGridViewTextBoxColumn1.ValueMember = "Id";
            // 
            // situacaoFilhoDataGridViewTextBoxColumn1
            // 
            this.situacaoFilhoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.situacaoFilhoDataGridViewTextBoxColumn1.DataPropertyName = "SituacaoFilho";
            this.situacaoFilhoDataGridViewTextBoxColumn1.HeaderText = "Situação";
            this.situacaoFilhoDataGridViewTextBoxColumn1.Name = "situacaoFilhoDataGridViewTextBoxColumn1";
            this.situacaoFilhoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.situacaoFilhoDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valorDataGridViewTextBoxColumn1
            // 
            this.valorDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valorDataGridViewTextBoxColumn1.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn1.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
            this.valorDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // regimeDataGridViewTextBoxColumn1
            // 
            this.regimeDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.regimeDataGridViewTextBoxColumn1.DataPropertyName = "Regime";
            this.regimeDataGridViewTextBoxColumn1.HeaderText = "Regime";
            this.regimeDataGridViewTextBoxColumn1.Name = "regimeDataGridViewTextBoxColumn1";
            this.regimeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // quorumDataGridViewTextBoxColumn1
            // 
            this.quorumDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.quorumDataGridViewTextBoxColumn1.DataPropertyName = "Quorum";
            this.quorumDataGridViewTextBoxColumn1.HeaderText = "Quórum";
            this.quorumDataGridViewTextBoxColumn1.Name = "quorumDataGridViewTextBoxColumn1";
            this.quorumDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // discussaoDataGridViewTextBoxColumn1
            // 
            this.discussaoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.discussaoDataGridViewTextBoxColumn1.DataPropertyName = "Discussao";
            this.discussaoDataGridViewTextBoxColumn1.HeaderText = "Discussão";
            this.discussaoDataGridViewTextBoxColumn1.Name = "discussaoDataGridViewTextBoxColumn1";
            this.discussaoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.discussaoDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // votacaoDataGridViewTextBoxColumn1
            // 
            this.votacaoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.votacaoDataGridViewTextBoxColumn1.DataPropertyName = "Votacao";
            this.votacaoDataGridViewTextBoxColumn1.HeaderText = "Votação";
            this.votacaoDataGridViewTextBoxColumn1.Name = "votacaoDataGridViewTextBoxColumn1";
            this.votacaoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.votacaoDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // classificacaoDataGridViewTextBoxColumn1
            // 
            this.classificacaoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.classificacaoDataGridViewTextBoxColumn1.DataPropertyName = "Classificacao";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.classificacaoDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.classificacaoDataGridViewTextBoxColumn1.HeaderText = "Classificação";
            this.classificacaoDataGridViewTextBoxColumn1.Name = "classificacaoDataGridViewTextBoxColumn1";
            this.classificacaoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.classificacaoDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // funcionarioResponsavelDataGridViewTextBoxColumn1
            // 
            this.funcionarioResponsavelDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.funcionarioResponsavelDataGridViewTextBoxColumn1.DataPropertyName = "FuncionarioResponsavel";
            this.funcionarioResponsavelDataGridViewTextBoxColumn1.HeaderText = "Funcionário Responsável";
            this.funcionarioResponsavelDataGridViewTextBoxColumn1.Name = "funcionarioResponsavelDataGridViewTextBoxColumn1";
            this.funcionarioResponsavelDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // caixaDataGridViewTextBoxColumn1
            // 
            this.caixaDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.caixaDataGridViewTextBoxColumn1.DataPropertyName = "Caixa";
            this.caixaDataGridViewTextBoxColumn1.HeaderText = "Caixa";
            this.caixaDataGridViewTextBoxColumn1.Name = "caixaDataGridViewTextBoxColumn1";
            this.caixaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // umParaUmDataGridViewTextBoxColumn1
            // 
            this.umParaUmDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.umParaUmDataGridViewTextBoxColumn1.DataPropertyName = "UmParaUm";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.umParaUmDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.umParaUmDataGridViewTextBoxColumn1.HeaderText = "Vínculo";
            this.umParaUmDataGridViewTextBoxColumn1.Name = "umParaUmDataGridViewTextBoxColumn1";
            this.umParaUmDataGridViewTextBoxColumn1.ReadOnly = true;
            this.umParaUmDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // observacoesDataGridViewTextBoxColumn1
            // 
            this.observacoesDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.observacoesDataGridViewTextBoxColumn1.DataPropertyName = "Observacoes";
            this.observacoesDataGridViewTextBoxColumn1.HeaderText = "Observações";
            this.observacoesDataGridViewTextBoxColumn1.Name = "observacoesDataGridViewTextBoxColumn1";
            this.observacoesDataGridViewTextBoxColumn1.Visible = false;
            // 
            // DocumentoFavoritoListaGridView
            // 
            this.DocumentoFavoritoListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.DocumentoFavoritoListaGridView.AccessibleName = "Tabela";
            this.DocumentoFavoritoListaGridView.AllowUserToAddRows = false;
            this.DocumentoFavoritoListaGridView.AllowUserToDeleteRows = false;
            this.DocumentoFavoritoListaGridView.AllowUserToOrderColumns = true;
            this.DocumentoFavoritoListaGridView.AutoGenerateColumns = false;
            this.DocumentoFavoritoListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DocumentoFavoritoListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.flag1DataGridViewCheckBoxColumn,
            this.numeroDataGridViewTextBoxColumn,
            this.anoDataGridViewTextBoxColumn,
            this.adicionalDataGridViewTextBoxColumn,
            this.protocoloDataGridViewTextBoxColumn,
            this.processoDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.dataPrevisaoDataGridViewTextBoxColumn,
            this.identificacaoDataGridViewTextBoxColumn,
            this.autorDataGridViewTextBoxColumn,
            this.assuntoDataGridViewTextBoxColumn,
            this.situacaoDataGridViewTextBoxColumn,
            this.situacaoFilhoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.regimeDataGridViewTextBoxColumn,
            this.quorumDataGridViewTextBoxColumn,
            this.discussaoDataGridViewTextBoxColumn,
            this.votacaoDataGridViewTextBoxColumn,
            this.classificacaoDataGridViewTextBoxColumn,
            this.funcionarioResponsavelDataGridViewTextBoxColumn,
            this.caixaDataGridViewTextBoxColumn,
            this.umParaUmDataGridViewTextBoxColumn,
            this.observacoesDataGridViewTextBoxColumn});
            this.DocumentoFavoritoListaGridView.DataSource = this.DocumentosViewSource;
            this.DocumentoFavoritoListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentoFavoritoListaGridView.Name = "DocumentoFavoritoListaGridView";
            this.DocumentoFavoritoListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DocumentoFavoritoListaGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DocumentoFavoritoListaGridView.TabIndex = 2;
            this.DocumentoFavoritoListaGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DocumentoFavoritoListaGridView_CellClick);
            this.DocumentoFavoritoListaGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellContentClick);
            this.DocumentoFavoritoListaGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DocumentoFavoritoListaGridViewCellContentDoubleClick);
            this.DocumentoFavoritoListaGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ListaGridViewColumnHeaderMouseClick);
            this.DocumentoFavoritoListaGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListaGridViewMouseUp);
            // 
            // flag1DataGridViewCheckBoxColumn
            // 
            this.flag1DataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.flag1DataGridViewCheckBoxColumn.DataPropertyName = "Flag1";
            this.flag1DataGridViewCheckBoxColumn.HeaderText = "Flag";
            this.flag1DataGridViewCheckBoxColumn.Name = "flag1DataGridViewCheckBoxColumn";
            // 
            // numeroDataGridViewTextBoxColumn
            // 
            this.numeroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            this.numeroDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";
            this.numeroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // anoDataGridViewTextBoxColumn
            // 
            this.anoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.anoDataGridViewTextBoxColumn.DataPropertyName = "Ano";
            this.anoDataGridViewTextBoxColumn.HeaderText = "Ano";
            this.anoDataGridViewTextBoxColumn.Name = "anoDataGridViewTextBoxColumn";
            this.anoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // adicionalDataGridViewTextBoxColumn
            // 
            this.adicionalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.adicionalDataGridViewTextBoxColumn.DataPropertyName = "Adicional";
            this.adicionalDataGridViewTextBoxColumn.HeaderText = "Adicional";
            this.adicionalDataGridViewTextBoxColumn.Name = "adicionalDataGridViewTextBoxColumn";
            this.adicionalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // protocoloDataGridViewTextBoxColumn
            // 
            this.protocoloDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.protocoloDataGridViewTextBoxColumn.DataPropertyName = "Protocolo";
            this.protocoloDataGridViewTextBoxColumn.HeaderText = "Protocolo";
            this.protocoloDataGridViewTextBoxColumn.Name = "protocoloDataGridViewTextBoxColumn";
            this.protocoloDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // processoDataGridViewTextBoxColumn
            // 
            this.processoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.processoDataGridViewTextBoxColumn.DataPropertyName = "Processo";
            this.processoDataGridViewTextBoxColumn.HeaderText = "Processo";
            this.processoDataGridViewTextBoxColumn.Name = "processoDataGridViewTextBoxColumn";
            this.processoDataGridViewTextBoxColumn.ReadOnly = true;
            this.processoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataPrevisaoDataGridViewTextBoxColumn
            // 
            this.dataPrevisaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataPrevisaoDataGridViewTextBoxColumn.DataPropertyName = "DataPrevisao";
            dataGridViewCellStyle8.Format = "dd/MM/yyyy";
            this.dataPrevisaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataPrevisaoDataGridViewTextBoxColumn.HeaderText = "Data Previsão";
            this.dataPrevisaoDataGridViewTextBoxColumn.Name = "dataPrevisaoDataGridViewTextBoxColumn";
            this.dataPrevisaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // identificacaoDataGridViewTextBoxColumn
            // 
            this.identificacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.identificacaoDataGridViewTextBoxColumn.DataPropertyName = "Identificacao";
            this.identificacaoDataGridViewTextBoxColumn.HeaderText = "Identificação";
            this.identificacaoDataGridViewTextBoxColumn.Name = "identificacaoDataGridViewTextBoxColumn";
            this.identificacaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // autorDataGridViewTextBoxColumn
            // 
            this.autorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.autorDataGridViewTextBoxColumn.DataPropertyName = "Autor";
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.autorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.autorDataGridViewTextBoxColumn.HeaderText = "Autoria";
            this.autorDataGridViewTextBoxColumn.Name = "autorDataGridViewTextBoxColumn";
            this.autorDataGridViewTextBoxColumn.ReadOnly = true;
            this.autorDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // assuntoDataGridViewTextBoxColumn
            // 
            this.assuntoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.assuntoDataGridViewTextBoxColumn.DataPropertyName = "Assunto";
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.assuntoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.assuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
            this.assuntoDataGridViewTextBoxColumn.MinimumWidth = 200;
            this.assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
            // 
            // situacaoDataGridViewTextBoxColumn
            // 
            this.situacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.situacaoDataGridViewTextBoxColumn.DataPropertyName = "Situacao";
            this.situacaoDataGridViewTextBoxColumn.DataSource = this.GridSituacoesListaSource;
            this.situacaoDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            this.situacaoDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.situacaoDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            this.situacaoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.situacaoDataGridViewTextBoxColumn.ValueMember = "Id";
            // 
            // situacaoFilhoDataGridViewTextBoxColumn
            // 
            this.situacaoFilhoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.situacaoFilhoDataGridViewTextBoxColumn.DataPropertyName = "SituacaoFilho";
            this.situacaoFilhoDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoFilhoDataGridViewTextBoxColumn.Name = "situacaoFilhoDataGridViewTextBoxColumn";
            this.situacaoFilhoDataGridViewTextBoxColumn.ReadOnly = true;
            this.situacaoFilhoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // regimeDataGridViewTextBoxColumn
            // 
            this.regimeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.regimeDataGridViewTextBoxColumn.DataPropertyName = "Regime";
            this.regimeDataGridViewTextBoxColumn.HeaderText = "Regime";
            this.regimeDataGridViewTextBoxColumn.Name = "regimeDataGridViewTextBoxColumn";
            this.regimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // quorumDataGridViewTextBoxColumn
            // 
            this.quorumDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.quorumDataGridViewTextBoxColumn.DataPropertyName = "Quorum";
            this.quorumDataGridViewTextBoxColumn.HeaderText = "Quórum";
            this.quorumDataGridViewTextBoxColumn.Name = "quorumDataGridViewTextBoxColumn";
            this.quorumDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // discussaoDataGridViewTextBoxColumn
            // 
            this.discussaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.discussaoDataGridViewTextBoxColumn.DataPropertyName = "Discussao";
            this.discussaoDataGridViewTextBoxColumn.HeaderText = "Discussão";
            this.discussaoDataGridViewTextBoxColumn.Name = "discussaoDataGridViewTextBoxColumn";
            this.discussaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.discussaoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // votacaoDataGridViewTextBoxColumn
            // 
            this.votacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.votacaoDataGridViewTextBoxColumn.DataPropertyName = "Votacao";
            this.votacaoDataGridViewTextBoxColumn.HeaderText = "Votação";
            this.votacaoDataGridViewTextBoxColumn.Name = "votacaoDataGridViewTextBoxColumn";
            this.votacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.votacaoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // classificacaoDataGridViewTextBoxColumn
            // 
            this.classificacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.classificacaoDataGridViewTextBoxColumn.DataPropertyName = "Classificacao";
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.classificacaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.classificacaoDataGridViewTextBoxColumn.HeaderText = "Classificação";
            this.classificacaoDataGridViewTextBoxColumn.Name = "classificacaoDataGridViewTextBoxColumn";
            this.classificacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.classificacaoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // funcionarioResponsavelDataGridViewTextBoxColumn
            // 
            this.funcionarioResponsavelDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.funcionarioResponsavelDataGridViewTextBoxColumn.DataPropertyName = "FuncionarioResponsavel";
            this.funcionarioResponsavelDataGridViewTextBoxColumn.HeaderText = "Funcionário Responsável";
            this.funcionarioResponsavelDataGridViewTextBoxColumn.Name = "funcionarioResponsavelDataGridViewTextBoxColumn";
            this.funcionarioResponsavelDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // caixaDataGridViewTextBoxColumn
            // 
            this.caixaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.caixaDataGridViewTextBoxColumn.DataPropertyName = "Caixa";
            this.caixaDataGridViewTextBoxColumn.HeaderText = "Caixa";
            this.caixaDataGridViewTextBoxColumn.Name = "caixaDataGridViewTextBoxColumn";
            this.caixaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // umParaUmDataGridViewTextBoxColumn
            // 
            this.umParaUmDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.umParaUmDataGridViewTextBoxColumn.DataPropertyName = "UmParaUm";
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.umParaUmDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.umParaUmDataGridViewTextBoxColumn.HeaderText = "Vínculo";
            this.umParaUmDataGridViewTextBoxColumn.Name = "umParaUmDataGridViewTextBoxColumn";
            this.umParaUmDataGridViewTextBoxColumn.ReadOnly = true;
            this.umParaUmDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // observacoesDataGridViewTextBoxColumn
            // 
            this.observacoesDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.observacoesDataGridViewTextBoxColumn.DataPropertyName = "Observacoes";
            this.observacoesDataGridViewTextBoxColumn.HeaderText = "Observações";
            this.observacoesDataGridViewTextBoxColumn.Name = "observacoesDataGridViewTextBoxColumn";
            this.observacoesDataGridViewTextBoxColumn.Visible = false;
            // 
            // DocumentoStatusStrip
            // 
            this.DocumentoStatusStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentoStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DocumentoTotalRegistroToolStripStatusLabel});
            this.DocumentoStatusStrip.Name = "DocumentoStatusStrip";
            this.DocumentoStatusStrip.SizingGrip = false;
            this.DocumentoStatusStrip.TabIndex = 1;
            // 
            // DocumentoTotalRegistroToolStripStatusLabel
            // 
            this.DocumentoTotalRegistroToolStripStatusLabel.Name = "DocumentoTotalRegistroToolStripStatusLabel";
            // 
            // DocumentosPreviewHandler
            // 
            this.DocumentosPreviewHandler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentosPreviewHandler.Name = "DocumentosPreviewHandler";
            this.DocumentosPreviewHandler.TabIndex = 0;
            this.DocumentosPreviewHandler.PreviewUnload += new System.EventHandler(this.DocumentosPreviewHandlerPreviewUnload);
            // 
            // PainelSplitContainer
            // 
            this.PainelSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PainelSplitContainer.Name = "PainelSplitContainer";
            this.PainelSplitContainer.Panel1.Controls.Add(this.DocumentoFavoritoListaGridView);
            this.PainelSplitContainer.Panel1.Controls.Add(this.DocumentoStatusStrip);
            this.PainelSplitContainer.Panel1.Controls.Add(this.DocumentoGridView);
            this.PainelSplitContainer.Panel2.Controls.Add(this.DocumentosPreviewHandler);
            this.PainelSplitContainer.Panel2Collapsed = true;
            this.PainelSplitContainer.Size = new System.Drawing.Size(980, 300);
            this.PainelSplitContainer.SplitterDistance = 600;
            this.PainelSplitContainer.TabIndex = 2;
            // 
            // PaginacaoTool
            // 
            this.PaginacaoTool.AddNewItem = null;
            this.PaginacaoTool.BindingSource = this.PaginacaoSource;
            this.PaginacaoTool.CountItem = this.PaginacaoTotalPaginasToolLabel;
            this.PaginacaoTool.DeleteItem = null;
            this.PaginacaoTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaginacaoTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.PaginacaoTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PaginacaoPrimeiraPaginaToolButton,
            this.PaginacaoPaginaAnteriorToolButton,
            this.PaginacaoSeparador1ToolItem,
            this.PaginacaoPaginaAtualToolTextBox,
            this.PaginacaoTotalPaginasToolLabel,
            this.PaginacaoSeparador2ToolItem,
            this.PaginacaoProximaPaginaToolButton,
            this.PaginacaoUltimaPaginaToolButton,
            this.PaginacaoSeparador3ToolItem,
            this.PaginacaoTotalRegistrosToolLabel,
            this.PaginacaoTotalRegistrosTextoToolLabel});
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.TabIndex = 3;
            this.PaginacaoTool.TabStop = true;
            // 
            // PaginacaoPrimeiraPaginaToolButton
            // 
            this.PaginacaoPrimeiraPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            this.PaginacaoPrimeiraPaginaToolButton.Text = "|<";
            this.PaginacaoPrimeiraPaginaToolButton.ToolTipText = "Mover primeiro";
            // 
            // PaginacaoPaginaAnteriorToolButton
            // 
            this.PaginacaoPaginaAnteriorToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            this.PaginacaoPaginaAnteriorToolButton.Text = "<";
            this.PaginacaoPaginaAnteriorToolButton.ToolTipText = "Mover anterior";
            // 
            // PaginacaoSeparador1ToolItem
            // 
            this.PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            // 
            // PaginacaoPaginaAtualToolTextBox
            // 
            this.PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            this.PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            this.PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            this.PaginacaoPaginaAtualToolTextBox.Size = new System.Drawing.Size(50, 23);
            this.PaginacaoPaginaAtualToolTextBox.Text = "0";
            this.PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            // 
            // PaginacaoTotalPaginasToolLabel
            // 
            this.PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
            this.PaginacaoTotalPaginasToolLabel.Text = "de {0}";
            this.PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            // 
            // PaginacaoSeparador2ToolItem
            // 
            this.PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            // 
            // PaginacaoProximaPaginaToolButton
            // 
            this.PaginacaoProximaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            this.PaginacaoProximaPaginaToolButton.Text = ">";
            this.PaginacaoProximaPaginaToolButton.ToolTipText = "Mover próximo";
            // 
            // PaginacaoUltimaPaginaToolButton
            // 
            this.PaginacaoUltimaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            this.PaginacaoUltimaPaginaToolButton.Text = ">|";
            this.PaginacaoUltimaPaginaToolButton.ToolTipText = "Mover último";
            // 
            // PaginacaoSeparador3ToolItem
            // 
            this.PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            // 
            // PaginacaoTotalRegistrosToolLabel
            // 
            this.PaginacaoTotalRegistrosToolLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            this.PaginacaoTotalRegistrosToolLabel.Text = "0";
            // 
            // PaginacaoTotalRegistrosTextoToolLabel
            // 
            this.PaginacaoTotalRegistrosTextoToolLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            this.PaginacaoTotalRegistrosTextoToolLabel.Text = "Total de registros:";
            // 
            // ListarView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PainelSplitContainer);
            this.Controls.Add(this.PaginacaoTool);
            this.Controls.Add(this.AcoesTool);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(980, 500);
            this.Name = "ListarView";
            this.Size = new System.Drawing.Size(980, 600);
            this.Load += new System.EventHandler(this.ListarViewLoad);
            this.PaginacaoTool.PerformLayout();
            this.PaginacaoTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PainelSplitContainer.ResumeLayout(false);
            this.PainelSplitContainer.Panel2.ResumeLayout(false);
            this.PainelSplitContainer.Panel1.PerformLayout();
            this.PainelSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PainelSplitContainer)).EndInit();
            this.DocumentoStatusStrip.PerformLayout();
            this.DocumentoStatusStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoFavoritoListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoGridView)).EndInit();
            this.OperacoesMenu.ResumeLayout(false);
            this.AcoesToolContextMenu.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.AcoesTool.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.AcoesPesquisarContextMenu.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.TipoArquivoPanel.PerformLayout();
            this.TipoArquivoPanel.ResumeLayout(false);
            this.PeriodoSubdocumentoPanel.PerformLayout();
            this.PeriodoSubdocumentoPanel.ResumeLayout(false);
            this.SituacaoSubDocumentoPanel.PerformLayout();
            this.SituacaoSubDocumentoPanel.ResumeLayout(false);
            this.TipoSubDocumentoPanel.PerformLayout();
            this.TipoSubDocumentoPanel.ResumeLayout(false);
            this.SubDocumentoPanel.PerformLayout();
            this.SubDocumentoPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            this.ObservacoesPanel.ResumeLayout(false);
            this.AssuntoPanel.PerformLayout();
            this.AssuntoPanel.ResumeLayout(false);
            this.DataPrevisaoPanel.PerformLayout();
            this.DataPrevisaoPanel.ResumeLayout(false);
            this.FuncionarioPanel.PerformLayout();
            this.FuncionarioPanel.ResumeLayout(false);
            this.ClassificacaoPanel.PerformLayout();
            this.ClassificacaoPanel.ResumeLayout(false);
            this.VotacaoPanel.PerformLayout();
            this.VotacaoPanel.ResumeLayout(false);
            this.DiscussaoPanel.PerformLayout();
            this.DiscussaoPanel.ResumeLayout(false);
            this.QuorumPanel.PerformLayout();
            this.QuorumPanel.ResumeLayout(false);
            this.RegimePanel.PerformLayout();
            this.RegimePanel.ResumeLayout(false);
            this.ValorPanel.PerformLayout();
            this.ValorPanel.ResumeLayout(false);
            this.SituacaoPanel.PerformLayout();
            this.SituacaoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            this.TipoPanel.ResumeLayout(false);
            this.IdentificacaoPanel.PerformLayout();
            this.IdentificacaoPanel.ResumeLayout(false);
            this.DataFinalPanel.PerformLayout();
            this.DataFinalPanel.ResumeLayout(false);
            this.DataInicialPanel.PerformLayout();
            this.DataInicialPanel.ResumeLayout(false);
            this.DocumentoDataPanel.PerformLayout();
            this.DocumentoDataPanel.ResumeLayout(false);
            this.NumeroAnoFinalPanel.PerformLayout();
            this.NumeroAnoFinalPanel.ResumeLayout(false);
            this.NumeroAnoInicialPanel.PerformLayout();
            this.NumeroAnoInicialPanel.ResumeLayout(false);
            this.NumeracaoPanel.PerformLayout();
            this.NumeracaoPanel.ResumeLayout(false);
            this.Flag1Panel.PerformLayout();
            this.Flag1Panel.ResumeLayout(false);
            this.PublicadoPanel.PerformLayout();
            this.PublicadoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TipoArquivoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacaoSubDocumentoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoSubDocumentoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubDocumentosListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoDataListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacoesListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VotacoesListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscussoesListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuorunsListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegimesListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSituacoesListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SituacoesListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoFavoritoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentosViewSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected Cydebex.Siscam.Desktop.Controls.FonteDados DocumentoFavoritoViewSource;
        protected System.Windows.Forms.BindingSource PaginacaoSource;
        protected System.Windows.Forms.BindingSource TiposListaSource;
        protected System.Windows.Forms.BindingSource SituacoesListaSource;
        protected System.Windows.Forms.BindingSource GridSituacoesListaSource;
        protected System.Windows.Forms.BindingSource RegimesListaSource;
        protected System.Windows.Forms.BindingSource QuorunsListaSource;
        protected System.Windows.Forms.BindingSource DiscussoesListaSource;
        protected System.Windows.Forms.BindingSource VotacoesListaSource;
        protected System.Windows.Forms.BindingSource ClassificacoesListaSource;
        protected System.Windows.Forms.BindingSource FuncionariosListaSource;
        protected System.Windows.Forms.BindingSource NumeracaoListaSource;
        protected System.Windows.Forms.BindingSource DocumentoDataListaSource;
        protected System.Windows.Forms.BindingSource SubDocumentosListaSource;
        protected System.Windows.Forms.BindingSource TipoSubDocumentoListaSource;
        protected System.Windows.Forms.BindingSource SituacaoSubDocumentoListaSource;
        protected System.Windows.Forms.BindingSource TipoArquivoListaSource;
        protected System.Windows.Forms.ToolTip ButtonToolTip;
        protected System.Windows.Forms.Panel PublicadoPanel;
        protected System.Windows.Forms.Label PublicadoLabel;
        protected System.Windows.Forms.ComboBox PublicadoComboBox;
        protected System.Windows.Forms.Panel Flag1Panel;
        protected System.Windows.Forms.Label Flag1Label;
        protected System.Windows.Forms.ComboBox Flag1ComboBox;
        protected System.Windows.Forms.Panel NumeracaoPanel;
        protected System.Windows.Forms.Label NumeracaoLabel;
        protected System.Windows.Forms.ComboBox NumeracaoComboBox;
        protected System.Windows.Forms.Panel NumeroAnoInicialPanel;
        protected System.Windows.Forms.Label NumeroAnoInicialLabel;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoInicialTextBox;
        protected System.Windows.Forms.Panel NumeroAnoFinalPanel;
        protected System.Windows.Forms.Label NumeroAnoFinalLabel;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroFinalTextBox;
        protected Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoFinalTextBox;
        protected System.Windows.Forms.Panel DocumentoDataPanel;
        protected System.Windows.Forms.Label DocumentoDataLabel;
        protected System.Windows.Forms.ComboBox DocumentoDataComboBox;
        protected System.Windows.Forms.Panel DataInicialPanel;
        protected System.Windows.Forms.Label DataInicialLabel;
        protected System.Windows.Forms.Panel DataFinalPanel;
        protected System.Windows.Forms.Label DataFinalLabel;
        protected System.Windows.Forms.Panel IdentificacaoPanel;
        protected System.Windows.Forms.Label IdentificacaoLabel;
        protected Cydebex.Siscam.Desktop.Controls.TextBoxEx IdentificacaoTextBox;
        protected System.Windows.Forms.Panel TipoPanel;
        protected System.Windows.Forms.Label TipoLabel;
        protected System.Windows.Forms.ComboBox TipoComboBox;
        protected System.Windows.Forms.Panel SituacaoPanel;
        protected System.Windows.Forms.Label SituacaoLabel;
        protected System.Windows.Forms.ComboBox SituacaoComboBox;
        protected System.Windows.Forms.CheckBox SituacaoDiferenteCheckBox;
        protected System.Windows.Forms.Panel ValorPanel;
        protected System.Windows.Forms.Label ValorLabel;
        protected Cydebex.Siscam.Desktop.Controls.CurrencyTextBox ValorTextBox;
        protected System.Windows.Forms.Panel RegimePanel;
        protected System.Windows.Forms.Label RegimeLabel;
        protected System.Windows.Forms.ComboBox RegimeComboBox;
        protected System.Windows.Forms.Panel QuorumPanel;
        protected System.Windows.Forms.Label QuorumLabel;
        protected System.Windows.Forms.ComboBox QuorumComboBox;
        protected System.Windows.Forms.Panel DiscussaoPanel;
        protected System.Windows.Forms.Label DiscussaoLabel;
        protected System.Windows.Forms.ComboBox DiscussaoComboBox;
        protected System.Windows.Forms.Panel VotacaoPanel;
        protected System.Windows.Forms.Label VotacaoLabel;
        protected System.Windows.Forms.ComboBox VotacaoComboBox;
        protected System.Windows.Forms.Panel ClassificacaoPanel;
        protected System.Windows.Forms.Label ClassificacaoLabel;
        protected System.Windows.Forms.ComboBox ClassificacaoComboBox;
        protected System.Windows.Forms.Panel FuncionarioPanel;
        protected System.Windows.Forms.Label FuncionarioLabel;
        protected System.Windows.Forms.ComboBox FuncionarioComboBox;
        protected System.Windows.Forms.Panel DataPrevisaoPanel;
        protected System.Windows.Forms.Label DataPrevisaoLabel;
        protected Cydebex.Siscam.Desktop.Controls.DateTextBox DataPrevisaoTextBox;
        protected Cydebex.Siscam.Desktop.Controls.AutorControl autorControl1;
        protected System.Windows.Forms.Panel AssuntoPanel;
        protected System.Windows.Forms.Label AssuntoLabel;
        protected Cydebex.Siscam.Desktop.Controls.TextBoxEx AssuntoTextBox;
        protected System.Windows.Forms.CheckBox TextoCheckBox;
        protected System.Windows.Forms.Panel ObservacoesPanel;
        protected System.Windows.Forms.Label ObservacoesLabel;
        protected Cydebex.Siscam.Desktop.Controls.TextBoxEx ObservacoesTextBox;
        protected System.Windows.Forms.Panel SubDocumentoPanel;
        protected System.Windows.Forms.Label SubDocumentoLabel;
        protected System.Windows.Forms.ComboBox SubDocumentoComboBox;
        protected System.Windows.Forms.CheckBox SubDocumentoQueNaoContenhaCheckBox;
        protected System.Windows.Forms.Panel TipoSubDocumentoPanel;
        protected System.Windows.Forms.Label TipoSubDocumentoLabel;
        protected System.Windows.Forms.ComboBox TipoSubDocumentoComboBox;
        protected System.Windows.Forms.Panel SituacaoSubDocumentoPanel;
        protected System.Windows.Forms.Label SituacaoSubDocumentoLabel;
        protected System.Windows.Forms.ComboBox SituacaoSubDocumentoComboBox;
        protected System.Windows.Forms.Panel PeriodoSubdocumentoPanel;
        protected System.Windows.Forms.Label PeriodoSubdocumentoLabel;
        protected Cydebex.Siscam.Desktop.Controls.DateTextBox PeriodoInicialSubdocumentoTextBox;
        protected Cydebex.Siscam.Desktop.Controls.DateTextBox PeriodoFinalSubdocumentoTextBox;
        protected System.Windows.Forms.Panel TipoArquivoPanel;
        protected System.Windows.Forms.Label TipoArquivoLabel;
        protected System.Windows.Forms.ComboBox TipoArquivoComboBox;
        protected System.Windows.Forms.CheckBox TipoArquivoNaoContenhaCheckBox;
        protected System.Windows.Forms.Panel BotoesPanel;
        protected System.Windows.Forms.Button PesquisarButton;
        protected Cydebex.Siscam.Desktop.Controls.SplitButton PesquisarSplitButton;
        protected System.Windows.Forms.Button LimparButton;
        protected System.Windows.Forms.CheckBox PesquisaAvancadaCheckBox;
        protected System.Windows.Forms.ContextMenuStrip AcoesPesquisarContextMenu;
        protected System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        protected System.Windows.Forms.ToolStrip AcoesTool;
        protected System.Windows.Forms.ToolStripButton AcoesIncluirToolButton;
        protected System.Windows.Forms.ToolStripSplitButton AcoesIncluirListaSplitToolButton;
        protected System.Windows.Forms.ToolStripMenuItem IncluirTudoToolStripMenuItem;
        protected System.Windows.Forms.ToolStripButton AcoesAlterarToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        protected System.Windows.Forms.ToolStripSplitButton AcoesExcluirListaSplitToolButton;
        protected System.Windows.Forms.ToolStripMenuItem ExcluirTudoToolStripMenuItem;
        protected System.Windows.Forms.ToolStripSeparator AcoesSeparadorFavoritoToolItem;
        protected System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoDetalhadaMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposDataMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposProcessoMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposProtocoloMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposAssuntoMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposObservacoesMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposSituacaoMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposRegimeMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposQuorumMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposDiscussaoMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposVotacaoMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposFuncionarioResponsavelMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposDataPrevisaoMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposCaixaMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposAutoriaMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoCamposClassificacoesMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoResumidaMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoTabuladaMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesRelacaoAgruparMenuItem;
        protected System.Windows.Forms.ToolStripSeparator AcoesRelatoriosSeparador1ToolItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesGraficoMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesFichaMenuItem;
        protected System.Windows.Forms.ToolStripSeparator AcoesRelacaoSeparador2MenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesEtiquetaAgruparMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesEtiquetaDocumentoMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesEtiquetaTermicaMenuItem;
        protected System.Windows.Forms.ToolStripSeparator AcoesRelatoriosSeparador3ToolItem;
        protected System.Windows.Forms.ToolStripMenuItem relatórioDesignerToolStripMenuItem;
        protected System.Windows.Forms.ToolStripButton AcoesMapaToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesArquivosToolButton;
        protected System.Windows.Forms.ToolStripSplitButton AcoesArquivosToolSplitButton;
        protected System.Windows.Forms.ToolStripMenuItem AcoesArquivosModeloMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesArquivosComputadorMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesArquivosScannerMenuItem;
        protected System.Windows.Forms.ToolStripButton AcoesTramitacoesToolButton;
        protected System.Windows.Forms.ToolStripSplitButton AcoesTramitacoesToolSplitButton;
        protected System.Windows.Forms.ToolStripMenuItem AcoesTramitacoesTodasToolMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesTramitacoesUltimaToolMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesTramitacoesSemRespostaToolMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesTramitacoesLoteToolMenuItem;
        protected System.Windows.Forms.ToolStripButton AcoesMateriasToolButton;
        protected System.Windows.Forms.ToolStripSplitButton AcoesMateriasToolSplitButton;
        protected System.Windows.Forms.ToolStripMenuItem AcoesMateriasExportarPainelMenuItem;
        protected System.Windows.Forms.ToolStripButton AcoesProtocoloToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesCaixaToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesCaixaClassificacaoToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesPermissoesDocumentoToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesVinculosToolButton;
        protected System.Windows.Forms.ToolStripButton AcoesVotacaoToolButton;
        protected System.Windows.Forms.ContextMenuStrip AcoesToolContextMenu;
        protected System.Windows.Forms.ToolStripMenuItem AcoesToolTopoContextMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesToolEsquerdaContextMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AcoesToolDireitaContextMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem OperacoesCopiarMenuItem;
        protected System.Windows.Forms.ToolStripSeparator OperacoesSeparador1MenuItem;
        protected System.Windows.Forms.ToolStripMenuItem OperacoesExportarArquivosMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem OperacoesExportarArquivosPublicadosMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem OperacoesImportarArquivosMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        protected System.Windows.Forms.ToolStripSeparator OperacoesSeparador2MenuItem;
        protected System.Windows.Forms.ToolStripMenuItem OperacoesPreencherClassificacaoMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem OperacoesPreencherPublicacaoMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem OperacoesMoverDocumentoMenuItem;
        protected System.Windows.Forms.ToolStripSeparator OperacoesSeparador3MenuItem;
        protected System.Windows.Forms.ToolStripMenuItem encaminharPrimeiroArquivoParaAssinaturaToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem AssinarNãoAssinadosToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem adicionarAssinaturaToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem imprimirDocumentosComAssinaturasDigitaisToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem protocolarNaPrefeituraToolStripMenuItem;
        protected System.Windows.Forms.DataGridView DocumentoGridView;
        protected System.Windows.Forms.DataGridViewCheckBoxColumn flag1DataGridViewCheckBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn anoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn adicionalDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn protocoloDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn processoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dataPrevisaoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn identificacaoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewComboBoxColumn situacaoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn situacaoFilhoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn regimeDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn quorumDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn discussaoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn votacaoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn classificacaoDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn funcionarioResponsavelDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn caixaDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn umParaUmDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn observacoesDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewCheckBoxColumn flag1DataGridViewCheckBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn anoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn adicionalDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn protocoloDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn processoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn dataPrevisaoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn identificacaoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn autorDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewComboBoxColumn situacaoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn situacaoFilhoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn regimeDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn quorumDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn discussaoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn votacaoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn classificacaoDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn funcionarioResponsavelDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn caixaDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn umParaUmDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn observacoesDataGridViewTextBoxColumn;
        protected System.Windows.Forms.StatusStrip DocumentoStatusStrip;
        protected System.Windows.Forms.ToolStripStatusLabel DocumentoTotalRegistroToolStripStatusLabel;
        protected System.Windows.Forms.BindingNavigator PaginacaoTool;
        protected System.Windows.Forms.ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        protected System.Windows.Forms.ToolStripButton PaginacaoPaginaAnteriorToolButton;
        protected System.Windows.Forms.ToolStripSeparator PaginacaoSeparador1ToolItem;
        protected System.Windows.Forms.ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        protected System.Windows.Forms.ToolStripLabel PaginacaoTotalPaginasToolLabel;
        protected System.Windows.Forms.ToolStripSeparator PaginacaoSeparador2ToolItem;
        protected System.Windows.Forms.ToolStripButton PaginacaoProximaPaginaToolButton;
        protected System.Windows.Forms.ToolStripButton PaginacaoUltimaPaginaToolButton;
        protected System.Windows.Forms.ToolStripSeparator PaginacaoSeparador3ToolItem;
        protected System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        protected System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
    }
}
