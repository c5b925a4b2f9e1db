namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView
    {
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OpcoesTabControl = new System.Windows.Forms.TabControl();
            this.AutoresTabPage = new System.Windows.Forms.TabPage();
            this.AutoresListaGridView = new System.Windows.Forms.DataGridView();
            this.tipoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Iniciativa = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.AutorIniciativaListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AutoriaViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.autorControl1 = new Cydebex.Siscam.Desktop.Controls.AutorControl();
            this.AutoresAcoesTool = new System.Windows.Forms.ToolStrip();
            this.AutoresAcoesIncluirToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesAutoresIncluirVereadoresMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoresAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AutoresAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AutoresMoverCimaToolButton = new System.Windows.Forms.ToolStripButton();
            this.AutoresMoverBaixoToolButton = new System.Windows.Forms.ToolStripButton();
            this.DestinatariosTabPage = new System.Windows.Forms.TabPage();
            this.DestinatariosListaGridView = new System.Windows.Forms.DataGridView();
            this.tipoAutorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DestinatariosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OpcoesDestinatariosPanel = new System.Windows.Forms.Panel();
            this.DestinatariosDataPrazoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DestinatariosDataEnvioTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DestinatariosDataPrazoLabel = new System.Windows.Forms.Label();
            this.DestinatariosDataEnvioLabel = new System.Windows.Forms.Label();
            this.DestinatariosComplementoTextBox = new System.Windows.Forms.TextBox();
            this.DestinatariosComplementoLabel = new System.Windows.Forms.Label();
            this.DestinatariosMultiplosCheckBox = new System.Windows.Forms.CheckBox();
            this.DestinatariosAcoesTool = new System.Windows.Forms.ToolStrip();
            this.DestinatariosAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.DestinatariosAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.MateriasTabPage = new System.Windows.Forms.TabPage();
            this.MateriasGridView = new System.Windows.Forms.DataGridView();
            this.publicarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.documentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.composicaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ComboBoxComposicaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.BaseComposicaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.regimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faseDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ComboBoxMateriasFaseListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.BaseMateriasFaseListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.origemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MateriasViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.MateriasPublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.ComposicaoComboBox = new System.Windows.Forms.ComboBox();
            this.ComposicaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.ComposicaoLabel = new System.Windows.Forms.Label();
            this.IncluirFaseButton = new System.Windows.Forms.Button();
            this.FaseComboBox = new System.Windows.Forms.ComboBox();
            this.MateriasFaseListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.FaseLabel = new System.Windows.Forms.Label();
            this.MateriasAcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesIncluirToolButton = new System.Windows.Forms.ToolStripSplitButton();
            this.MateriasAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.MateriasAcoesSeparadorToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.MateriasAcoesParaTopoToolButton = new System.Windows.Forms.ToolStripButton();
            this.MateriasAcoesParaCimaToolButton = new System.Windows.Forms.ToolStripButton();
            this.MateriasAcoesParaBaixoToolButton = new System.Windows.Forms.ToolStripButton();
            this.MateriasAcoesParaFimToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
            this.ArquivosTabPage = new System.Windows.Forms.TabPage();
            this.ArquivosListaGridView = new System.Windows.Forms.DataGridView();
            this.publicarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.protegidoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iconeDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.descricaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tamanhoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editarDataGridViewImageColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.enviarParaAssinaturaDataGridViewImageColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.anexarDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ArquivosViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.ArquivosAcoesTool = new System.Windows.Forms.ToolStrip();
            this.ArquivosAcoesIncluirToolDropDown = new System.Windows.Forms.ToolStripDropDownButton();
            this.ArquivosAcoesIncluirComposicaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ArquivosIncluirSeparador1MenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.ArquivosIncluirModeloMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ArquivosIncluirSeparador2MenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.ArquivosIncluirComputadorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ArquivosIncluirScannerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ArquivosAcoesAlterarToolSplitButton = new System.Windows.Forms.ToolStripButton();
            this.ArquivosAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AlteracoesTabPage = new System.Windows.Forms.TabPage();
            this.AlteracoesGridView = new System.Windows.Forms.DataGridView();
            this.tipoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documentoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.anoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resumoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlteracoesViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.AlteracoesPanel = new System.Windows.Forms.Panel();
            this.AlteracaoTipoLabel = new System.Windows.Forms.Label();
            this.AlteracaoTipoComboBox = new System.Windows.Forms.ComboBox();
            this.AlteracoesAnoResumoPanel = new System.Windows.Forms.Panel();
            this.AlteracoesResumoPanel = new System.Windows.Forms.Panel();
            this.AlteracoesResumoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.AlteracoesResumoLabel = new System.Windows.Forms.Label();
            this.AlteracoesAnoPanel = new System.Windows.Forms.Panel();
            this.AlteracoesAnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AlteracoesAnoLabel = new System.Windows.Forms.Label();
            this.AlteracoesNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AlteracoesNumeroLabel = new System.Windows.Forms.Label();
            this.AlteracoesDocumentoLabel = new System.Windows.Forms.Label();
            this.AlteracoesDocumentoComboBox = new System.Windows.Forms.ComboBox();
            this.NormasListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AlteracoesAcoesTool = new System.Windows.Forms.ToolStrip();
            this.AlteracoesAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AlteracoesAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AlteracoesAcoesSeparador1Tool = new System.Windows.Forms.ToolStripSeparator();
            this.AlteracoesAcoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
            this.ClassificacoesTabPage = new System.Windows.Forms.TabPage();
            this.ClassificacoesListaGridView = new System.Windows.Forms.DataGridView();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClassificacoesViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.ClassificacoesPanel = new System.Windows.Forms.Panel();
            this.ClassificacaoDropDownSearchBoxEx = new Cydebex.Siscam.Desktop.Controls.DropDownSearchBoxEx();
            this.CadastrarClassificacaoButton = new System.Windows.Forms.Button();
            this.ClassificacoesClassificacaoLabel = new System.Windows.Forms.Label();
            this.ClassificacaoesAcoesTool = new System.Windows.Forms.ToolStrip();
            this.ClassificacoesAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.ClassificacaoesAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.PublicacoesTabPage = new System.Windows.Forms.TabPage();
            this.PublicacoesListaGridView = new System.Windows.Forms.DataGridView();
            this.veiculoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edicaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.volumeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paginaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colunaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Complemento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PublicacoesViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.PublicacoesPanel = new System.Windows.Forms.Panel();
            this.PublicacoesComplementoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PublicacoesComplementoLabel1 = new System.Windows.Forms.Label();
            this.CadastrarVeiculoButton = new System.Windows.Forms.Button();
            this.PublicacoesVeiculoComboBox = new System.Windows.Forms.ComboBox();
            this.VeiculosListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PublicacoesColunaLabel = new System.Windows.Forms.Label();
            this.PublicacoesPaginaLabel = new System.Windows.Forms.Label();
            this.PublicacoesVolumeLabel = new System.Windows.Forms.Label();
            this.PublicacoesEdicaoLabel = new System.Windows.Forms.Label();
            this.PublicacoesDataLabel = new System.Windows.Forms.Label();
            this.PublicacoesVeiculoLabel = new System.Windows.Forms.Label();
            this.PublicacoesColunaTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PublicacoesPaginaTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PublicacoesVolumeTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PublicacoesEdicaoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PublicacoesDataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.PublicacoesAcoesTool = new System.Windows.Forms.ToolStrip();
            this.PublicacoesAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.PublicacoesAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.DatasTabPage = new System.Windows.Forms.TabPage();
            this.DocumentoDataListaGridView = new System.Windows.Forms.DataGridView();
            this.tipoDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn3 = new Cydebex.Siscam.Desktop.Controls.DataGridViewMaskedTextColumn();
            this.horaDataGridViewTextBoxColumn3 = new Cydebex.Siscam.Desktop.Controls.DataGridViewMaskedTextColumn();
            this.DocumentoDataViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.DatasPanel = new System.Windows.Forms.Panel();
            this.DatasTipoButton = new System.Windows.Forms.Button();
            this.DocumentoDataTipoComboBox = new System.Windows.Forms.ComboBox();
            this.DocumentoDataListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.DatasDataLabel = new System.Windows.Forms.Label();
            this.DatasTipoLabel = new System.Windows.Forms.Label();
            this.DocumentoDataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DatasAcoesTool = new System.Windows.Forms.ToolStrip();
            this.DatasAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.DatasAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.SessoesTabPage = new System.Windows.Forms.TabPage();
            this.SessoesListaGridView = new System.Windows.Forms.DataGridView();
            this.publicarSessoesDataGridViewCheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.documentoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.composicaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.faseDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DocumentosSessoesViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.OpcoesSessoesPanel = new System.Windows.Forms.Panel();
            this.SessoesComposicaoSessaoComboBox = new System.Windows.Forms.ComboBox();
            this.SessoesComposicaoSessaoLabel = new System.Windows.Forms.Label();
            this.SessoesFaseSessaoComboBox = new System.Windows.Forms.ComboBox();
            this.SessoesFaseSessaoLabel = new System.Windows.Forms.Label();
            this.SessoesDocumentoSessaoComboBox = new System.Windows.Forms.ComboBox();
            this.SessoesFaseListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.SessoesDocumentoSessaoLabel = new System.Windows.Forms.Label();
            this.SessoesAcoesTool = new System.Windows.Forms.ToolStrip();
            this.SessoesAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.SessoesAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.ClassificacoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.QuorunsListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.RegimesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.SessoesViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.AssuntoPanel = new System.Windows.Forms.Panel();
            this.AssuntoTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.AssuntoLabel = new System.Windows.Forms.Label();
            this.ObservacoesPanel = new System.Windows.Forms.Panel();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.CadastroFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TemplatePanel = new System.Windows.Forms.Panel();
            this.TemplateLabel = new System.Windows.Forms.Label();
            this.TemplateComboBox = new System.Windows.Forms.ComboBox();
            this.TemplatesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PlanoClassificacaoPanel = new System.Windows.Forms.Panel();
            this.PlanoClassificacaoValorLabel = new System.Windows.Forms.LinkLabel();
            this.PlanoClassificacaoLabel = new System.Windows.Forms.Label();
            this.ProtocoloPanel = new System.Windows.Forms.Panel();
            this.ProtocoloValorLabel = new System.Windows.Forms.Label();
            this.ProtocoloLabel = new System.Windows.Forms.Label();
            this.NumeroPanel = new System.Windows.Forms.Panel();
            this.NumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroLabel = new System.Windows.Forms.Label();
            this.AnoPanel = new System.Windows.Forms.Panel();
            this.AnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AnoLabel = new System.Windows.Forms.Label();
            this.IdentificacaoPanel = new System.Windows.Forms.Panel();
            this.IdentificacaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.IdentificacaoLabel = new System.Windows.Forms.Label();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataLabel = new System.Windows.Forms.Label();
            this.DataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataPrevisaoPanel = new System.Windows.Forms.Panel();
            this.DataPrevisaoLabel = new System.Windows.Forms.Label();
            this.DataPrevisaoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.ProcessoPanel = new System.Windows.Forms.Panel();
            this.ProcessoAnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.ProcessoNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.ProcessoLabel = new System.Windows.Forms.Label();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.CadastrarTipoButton = new System.Windows.Forms.Button();
            this.TipoLabel = new System.Windows.Forms.Label();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TiposListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.SituacaoPanel = new System.Windows.Forms.Panel();
            this.CadastrarSituacaoButton = new System.Windows.Forms.Button();
            this.SituacaoLabel = new System.Windows.Forms.Label();
            this.SituacaoComboBox = new System.Windows.Forms.ComboBox();
            this.SituacoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.RegimePanel = new System.Windows.Forms.Panel();
            this.CadastrarRegimeButton = new System.Windows.Forms.Button();
            this.RegimeLabel = new System.Windows.Forms.Label();
            this.RegimeComboBox = new System.Windows.Forms.ComboBox();
            this.QuorumPanel = new System.Windows.Forms.Panel();
            this.CadastrarQuorumButton = new System.Windows.Forms.Button();
            this.QuorumLabel = new System.Windows.Forms.Label();
            this.QuorumComboBox = new System.Windows.Forms.ComboBox();
            this.DiscussaoPanel = new System.Windows.Forms.Panel();
            this.DiscussaoComboBox = new System.Windows.Forms.ComboBox();
            this.DiscussoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.CadastrarDiscussaoButton = new System.Windows.Forms.Button();
            this.DiscussaoLabel = new System.Windows.Forms.Label();
            this.VotacaoPanel = new System.Windows.Forms.Panel();
            this.CadastrarVotacaoButton = new System.Windows.Forms.Button();
            this.VotacaoLabel = new System.Windows.Forms.Label();
            this.VotacaoComboBox = new System.Windows.Forms.ComboBox();
            this.VotacoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumeroAdicionalPanel = new System.Windows.Forms.Panel();
            this.AdicionalFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AdicionalAnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AdicionalDataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.AdicionalNumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroAnoAdicionalLabel = new System.Windows.Forms.Label();
            this.ValorPanel = new System.Windows.Forms.Panel();
            this.ValorTextBox = new Cydebex.Siscam.Desktop.Controls.CurrencyTextBox();
            this.ValorLabel = new System.Windows.Forms.Label();
            this.FuncionarioResponsavelPanel = new System.Windows.Forms.Panel();
            this.FuncionarioResponsavelLabel = new System.Windows.Forms.Label();
            this.FuncionarioResponsavelComboBox = new System.Windows.Forms.ComboBox();
            this.FuncionariosResponsaveisListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparator0 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesToolDocumentoPrincipalButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesFichaToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesTramitacoesToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesProtocoloToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesVinculosToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesCaixaClassificacaoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesCaixaToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesVotacaoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesPermissoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesArquivosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesArquivosModeloMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesArquivosComputadorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesArquivosScannerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesArquivosDocumentoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesArquivosToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesMapaToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesProtocoloExternoToolButton = new System.Windows.Forms.ToolStripButton();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.Flag1CheckBox = new System.Windows.Forms.CheckBox();
            this.LimparCheckBox = new System.Windows.Forms.CheckBox();
            this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.SalvarMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SalvarLimparToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ArquivoOperacoesMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.DocumentoDeSessaoComboBox = new System.Windows.Forms.ComboBox();
            this.DocumentoSessaoLabel = new System.Windows.Forms.Label();
            this.DocumentoSessaoComboBox = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.OpcoesTabControl.SuspendLayout();
            this.AutoresTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoresListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutorIniciativaListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoriaViewSource)).BeginInit();
            this.AutoresAcoesTool.SuspendLayout();
            this.DestinatariosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatariosListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatariosBindingSource)).BeginInit();
            this.OpcoesDestinatariosPanel.SuspendLayout();
            this.DestinatariosAcoesTool.SuspendLayout();
            this.MateriasTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MateriasGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxComposicaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseComposicaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxMateriasFaseListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseMateriasFaseListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MateriasViewSource)).BeginInit();
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComposicaoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MateriasFaseListaSource)).BeginInit();
            this.MateriasAcoesTool.SuspendLayout();
            this.ArquivosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArquivosListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArquivosViewSource)).BeginInit();
            this.ArquivosAcoesTool.SuspendLayout();
            this.AlteracoesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlteracoesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlteracoesViewSource)).BeginInit();
            this.AlteracoesPanel.SuspendLayout();
            this.AlteracoesAnoResumoPanel.SuspendLayout();
            this.AlteracoesResumoPanel.SuspendLayout();
            this.AlteracoesAnoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NormasListaSource)).BeginInit();
            this.AlteracoesAcoesTool.SuspendLayout();
            this.ClassificacoesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacoesListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacoesViewSource)).BeginInit();
            this.ClassificacoesPanel.SuspendLayout();
            this.ClassificacaoesAcoesTool.SuspendLayout();
            this.PublicacoesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PublicacoesListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PublicacoesViewSource)).BeginInit();
            this.PublicacoesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VeiculosListaSource)).BeginInit();
            this.PublicacoesAcoesTool.SuspendLayout();
            this.DatasTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoDataListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoDataViewSource)).BeginInit();
            this.DatasPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoDataListaSource)).BeginInit();
            this.DatasAcoesTool.SuspendLayout();
            this.SessoesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SessoesListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentosSessoesViewSource)).BeginInit();
            this.OpcoesSessoesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SessoesFaseListaSource)).BeginInit();
            this.SessoesAcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacoesListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuorunsListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegimesListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessoesViewSource)).BeginInit();
            this.AssuntoPanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            this.CadastroFlowPanel.SuspendLayout();
            this.TemplatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemplatesListaSource)).BeginInit();
            this.PlanoClassificacaoPanel.SuspendLayout();
            this.ProtocoloPanel.SuspendLayout();
            this.NumeroPanel.SuspendLayout();
            this.AnoPanel.SuspendLayout();
            this.IdentificacaoPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.DataPrevisaoPanel.SuspendLayout();
            this.ProcessoPanel.SuspendLayout();
            this.TipoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).BeginInit();
            this.SituacaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SituacoesListaSource)).BeginInit();
            this.RegimePanel.SuspendLayout();
            this.QuorumPanel.SuspendLayout();
            this.DiscussaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiscussoesListaSource)).BeginInit();
            this.VotacaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VotacoesListaSource)).BeginInit();
            this.NumeroAdicionalPanel.SuspendLayout();
            this.AdicionalFlowPanel.SuspendLayout();
            this.ValorPanel.SuspendLayout();
            this.FuncionarioResponsavelPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosResponsaveisListaSource)).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.SalvarMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OpcoesTabControl
            // 
            this.OpcoesTabControl.Controls.Add(this.AutoresTabPage);
            this.OpcoesTabControl.Controls.Add(this.DestinatariosTabPage);
            this.OpcoesTabControl.Controls.Add(this.MateriasTabPage);
            this.OpcoesTabControl.Controls.Add(this.ArquivosTabPage);
            this.OpcoesTabControl.Controls.Add(this.AlteracoesTabPage);
            this.OpcoesTabControl.Controls.Add(this.ClassificacoesTabPage);
            this.OpcoesTabControl.Controls.Add(this.PublicacoesTabPage);
            this.OpcoesTabControl.Controls.Add(this.DatasTabPage);
            this.OpcoesTabControl.Controls.Add(this.SessoesTabPage);
            this.OpcoesTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpcoesTabControl.Location = new System.Drawing.Point(0, 286);
            this.OpcoesTabControl.Name = "OpcoesTabControl";
            this.OpcoesTabControl.SelectedIndex = 0;
            this.OpcoesTabControl.Size = new System.Drawing.Size(950, 263);
            this.OpcoesTabControl.TabIndex = 4;
            // 
            // AutoresTabPage
            // 
            this.AutoresTabPage.Controls.Add(this.AutoresListaGridView);
            this.AutoresTabPage.Controls.Add(this.autorControl1);
            this.AutoresTabPage.Controls.Add(this.AutoresAcoesTool);
            this.AutoresTabPage.Location = new System.Drawing.Point(4, 22);
            this.AutoresTabPage.Name = "AutoresTabPage";
            this.AutoresTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AutoresTabPage.Size = new System.Drawing.Size(942, 237);
            this.AutoresTabPage.TabIndex = 0;
            this.AutoresTabPage.Text = "Autores";
            this.AutoresTabPage.UseVisualStyleBackColor = true;
            // 
            // AutoresListaGridView
            // 
            this.AutoresListaGridView.AllowUserToAddRows = false;
            this.AutoresListaGridView.AllowUserToDeleteRows = false;
            this.AutoresListaGridView.AutoGenerateColumns = false;
            this.AutoresListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AutoresListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoDataGridViewTextBoxColumn2,
            this.autorDataGridViewTextBoxColumn,
            this.Iniciativa});
            this.AutoresListaGridView.DataSource = this.AutoriaViewSource;
            this.AutoresListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AutoresListaGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.AutoresListaGridView.Location = new System.Drawing.Point(3, 43);
            this.AutoresListaGridView.Name = "AutoresListaGridView";
            this.AutoresListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AutoresListaGridView.Size = new System.Drawing.Size(887, 191);
            this.AutoresListaGridView.TabIndex = 2;
            // 
            // tipoDataGridViewTextBoxColumn2
            // 
            this.tipoDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoDataGridViewTextBoxColumn2.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn2.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn2.Name = "tipoDataGridViewTextBoxColumn2";
            this.tipoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.tipoDataGridViewTextBoxColumn2.Width = 53;
            // 
            // autorDataGridViewTextBoxColumn
            // 
            this.autorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.autorDataGridViewTextBoxColumn.DataPropertyName = "Autor";
            this.autorDataGridViewTextBoxColumn.HeaderText = "Autor";
            this.autorDataGridViewTextBoxColumn.Name = "autorDataGridViewTextBoxColumn";
            this.autorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Iniciativa
            // 
            this.Iniciativa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Iniciativa.DataPropertyName = "Iniciativa";
            this.Iniciativa.DataSource = this.AutorIniciativaListaSource;
            this.Iniciativa.DisplayMember = "Descricao";
            this.Iniciativa.HeaderText = "Iniciativa";
            this.Iniciativa.Name = "Iniciativa";
            this.Iniciativa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Iniciativa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Iniciativa.ValueMember = "Tipo";
            this.Iniciativa.Width = 74;
            // 
            // AutorIniciativaListaSource
            // 
            this.AutorIniciativaListaSource.AllowNew = false;
            this.AutorIniciativaListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Descriptions.AutorIniciativaDescricao);
            // 
            // AutoriaViewSource
            // 
            this.AutoriaViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.AutoriaViewModel);
            // 
            // autorControl1
            // 
            this.autorControl1.AccessibleDescription = "";
            this.autorControl1.AccessibleName = "Autor";
            this.autorControl1.AutoSize = true;
            this.autorControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.autorControl1.Location = new System.Drawing.Point(3, 3);
            this.autorControl1.Margin = new System.Windows.Forms.Padding(0);
            this.autorControl1.MinimumSize = new System.Drawing.Size(460, 0);
            this.autorControl1.MostrarIniciativas = false;
            this.autorControl1.MostrarIniciativaTodas = true;
            this.autorControl1.MostrarTodos = false;
            this.autorControl1.Name = "autorControl1";
            this.autorControl1.SelecionarAutomaticamentePrimeiro = true;
            this.autorControl1.Size = new System.Drawing.Size(887, 40);
            this.autorControl1.TabIndex = 0;
            this.autorControl1.TextoAutor = "Autor";
            // 
            // AutoresAcoesTool
            // 
            this.AutoresAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AutoresAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AutoresAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AutoresAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoresAcoesIncluirToolSplitButton,
            this.AutoresAcoesIncluirToolButton,
            this.AutoresAcoesExcluirToolButton,
            this.toolStripSeparator1,
            this.AutoresMoverCimaToolButton,
            this.AutoresMoverBaixoToolButton});
            this.AutoresAcoesTool.Location = new System.Drawing.Point(890, 3);
            this.AutoresAcoesTool.Name = "AutoresAcoesTool";
            this.AutoresAcoesTool.Size = new System.Drawing.Size(49, 231);
            this.AutoresAcoesTool.TabIndex = 1;
            this.AutoresAcoesTool.TabStop = true;
            // 
            // AutoresAcoesIncluirToolSplitButton
            // 
            this.AutoresAcoesIncluirToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoresAcoesIncluirToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesAutoresIncluirVereadoresMenuItem});
            this.AutoresAcoesIncluirToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AutoresAcoesIncluirToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoresAcoesIncluirToolSplitButton.Name = "AutoresAcoesIncluirToolSplitButton";
            this.AutoresAcoesIncluirToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.AutoresAcoesIncluirToolSplitButton.Text = "Incluir";
            this.AutoresAcoesIncluirToolSplitButton.ButtonClick += new System.EventHandler(this.AutoresAcoesIncluirToolButtonClick);
            // 
            // AcoesAutoresIncluirVereadoresMenuItem
            // 
            this.AcoesAutoresIncluirVereadoresMenuItem.Name = "AcoesAutoresIncluirVereadoresMenuItem";
            this.AcoesAutoresIncluirVereadoresMenuItem.Size = new System.Drawing.Size(167, 22);
            this.AcoesAutoresIncluirVereadoresMenuItem.Text = "Incluir &Vereadores";
            this.AcoesAutoresIncluirVereadoresMenuItem.ToolTipText = "Inclui todos os vereadores";
            this.AcoesAutoresIncluirVereadoresMenuItem.Click += new System.EventHandler(this.AcoesAutoresIncluirVereadoresMenuItemClick);
            // 
            // AutoresAcoesIncluirToolButton
            // 
            this.AutoresAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoresAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AutoresAcoesIncluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoresAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoresAcoesIncluirToolButton.Name = "AutoresAcoesIncluirToolButton";
            this.AutoresAcoesIncluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AutoresAcoesIncluirToolButton.Text = "Incluir";
            this.AutoresAcoesIncluirToolButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoresAcoesIncluirToolButton.Click += new System.EventHandler(this.AutoresAcoesIncluirToolButtonClick);
            // 
            // AutoresAcoesExcluirToolButton
            // 
            this.AutoresAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoresAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AutoresAcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoresAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoresAcoesExcluirToolButton.Name = "AutoresAcoesExcluirToolButton";
            this.AutoresAcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AutoresAcoesExcluirToolButton.Text = "Excluir";
            this.AutoresAcoesExcluirToolButton.Click += new System.EventHandler(this.AutoresAcoesExcluirToolButtonClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(46, 6);
            // 
            // AutoresMoverCimaToolButton
            // 
            this.AutoresMoverCimaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoresMoverCimaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaCima;
            this.AutoresMoverCimaToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoresMoverCimaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoresMoverCimaToolButton.Name = "AutoresMoverCimaToolButton";
            this.AutoresMoverCimaToolButton.Size = new System.Drawing.Size(46, 36);
            this.AutoresMoverCimaToolButton.Text = "Mover para cima";
            this.AutoresMoverCimaToolButton.ToolTipText = "Mover para cima";
            this.AutoresMoverCimaToolButton.Click += new System.EventHandler(this.AutoresMoverCimaToolButtonClick);
            // 
            // AutoresMoverBaixoToolButton
            // 
            this.AutoresMoverBaixoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoresMoverBaixoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaBaixo;
            this.AutoresMoverBaixoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoresMoverBaixoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoresMoverBaixoToolButton.Name = "AutoresMoverBaixoToolButton";
            this.AutoresMoverBaixoToolButton.Size = new System.Drawing.Size(46, 36);
            this.AutoresMoverBaixoToolButton.Text = "Mover para baixo";
            this.AutoresMoverBaixoToolButton.ToolTipText = "Mover para baixo";
            this.AutoresMoverBaixoToolButton.Click += new System.EventHandler(this.AutoresMoverBaixoToolButtonClick);
            // 
            // DestinatariosTabPage
            // 
            this.DestinatariosTabPage.Controls.Add(this.DestinatariosListaGridView);
            this.DestinatariosTabPage.Controls.Add(this.OpcoesDestinatariosPanel);
            this.DestinatariosTabPage.Controls.Add(this.DestinatariosAcoesTool);
            this.DestinatariosTabPage.Location = new System.Drawing.Point(4, 22);
            this.DestinatariosTabPage.Name = "DestinatariosTabPage";
            this.DestinatariosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DestinatariosTabPage.Size = new System.Drawing.Size(942, 237);
            this.DestinatariosTabPage.TabIndex = 8;
            this.DestinatariosTabPage.Text = "Destinatários";
            this.DestinatariosTabPage.UseVisualStyleBackColor = true;
            // 
            // DestinatariosListaGridView
            // 
            this.DestinatariosListaGridView.AllowUserToAddRows = false;
            this.DestinatariosListaGridView.AutoGenerateColumns = false;
            this.DestinatariosListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoAutorDataGridViewTextBoxColumn,
            this.autorDataGridViewTextBoxColumn1});
            this.DestinatariosListaGridView.DataSource = this.DestinatariosBindingSource;
            this.DestinatariosListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DestinatariosListaGridView.Location = new System.Drawing.Point(3, 50);
            this.DestinatariosListaGridView.Name = "DestinatariosListaGridView";
            this.DestinatariosListaGridView.ReadOnly = true;
            this.DestinatariosListaGridView.Size = new System.Drawing.Size(899, 184);
            this.DestinatariosListaGridView.TabIndex = 9;
            // 
            // tipoAutorDataGridViewTextBoxColumn
            // 
            this.tipoAutorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.tipoAutorDataGridViewTextBoxColumn.DataPropertyName = "TipoAutor";
            this.tipoAutorDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoAutorDataGridViewTextBoxColumn.Name = "tipoAutorDataGridViewTextBoxColumn";
            this.tipoAutorDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoAutorDataGridViewTextBoxColumn.Width = 53;
            // 
            // autorDataGridViewTextBoxColumn1
            // 
            this.autorDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.autorDataGridViewTextBoxColumn1.DataPropertyName = "Autor";
            this.autorDataGridViewTextBoxColumn1.HeaderText = "Autor";
            this.autorDataGridViewTextBoxColumn1.Name = "autorDataGridViewTextBoxColumn1";
            this.autorDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // DestinatariosBindingSource
            // 
            this.DestinatariosBindingSource.AllowNew = false;
            this.DestinatariosBindingSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.DocumentoDestinatarioViewModel);
            // 
            // OpcoesDestinatariosPanel
            // 
            this.OpcoesDestinatariosPanel.AutoSize = true;
            this.OpcoesDestinatariosPanel.Controls.Add(this.DestinatariosDataPrazoTextBox);
            this.OpcoesDestinatariosPanel.Controls.Add(this.DestinatariosDataEnvioTextBox);
            this.OpcoesDestinatariosPanel.Controls.Add(this.DestinatariosDataPrazoLabel);
            this.OpcoesDestinatariosPanel.Controls.Add(this.DestinatariosDataEnvioLabel);
            this.OpcoesDestinatariosPanel.Controls.Add(this.DestinatariosComplementoTextBox);
            this.OpcoesDestinatariosPanel.Controls.Add(this.DestinatariosComplementoLabel);
            this.OpcoesDestinatariosPanel.Controls.Add(this.DestinatariosMultiplosCheckBox);
            this.OpcoesDestinatariosPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpcoesDestinatariosPanel.Location = new System.Drawing.Point(3, 3);
            this.OpcoesDestinatariosPanel.Name = "OpcoesDestinatariosPanel";
            this.OpcoesDestinatariosPanel.Size = new System.Drawing.Size(899, 47);
            this.OpcoesDestinatariosPanel.TabIndex = 8;
            // 
            // DestinatariosDataPrazoTextBox
            // 
            this.DestinatariosDataPrazoTextBox.Location = new System.Drawing.Point(106, 24);
            this.DestinatariosDataPrazoTextBox.Mask = "99/99/9999";
            this.DestinatariosDataPrazoTextBox.Name = "DestinatariosDataPrazoTextBox";
            this.DestinatariosDataPrazoTextBox.Required = false;
            this.DestinatariosDataPrazoTextBox.Size = new System.Drawing.Size(100, 20);
            this.DestinatariosDataPrazoTextBox.TabIndex = 12;
            // 
            // DestinatariosDataEnvioTextBox
            // 
            this.DestinatariosDataEnvioTextBox.Location = new System.Drawing.Point(3, 24);
            this.DestinatariosDataEnvioTextBox.Mask = "99/99/9999";
            this.DestinatariosDataEnvioTextBox.Name = "DestinatariosDataEnvioTextBox";
            this.DestinatariosDataEnvioTextBox.Required = false;
            this.DestinatariosDataEnvioTextBox.Size = new System.Drawing.Size(100, 20);
            this.DestinatariosDataEnvioTextBox.TabIndex = 11;
            // 
            // DestinatariosDataPrazoLabel
            // 
            this.DestinatariosDataPrazoLabel.AutoSize = true;
            this.DestinatariosDataPrazoLabel.Location = new System.Drawing.Point(103, 7);
            this.DestinatariosDataPrazoLabel.Name = "DestinatariosDataPrazoLabel";
            this.DestinatariosDataPrazoLabel.Size = new System.Drawing.Size(75, 13);
            this.DestinatariosDataPrazoLabel.TabIndex = 10;
            this.DestinatariosDataPrazoLabel.Text = "Data de Prazo";
            // 
            // DestinatariosDataEnvioLabel
            // 
            this.DestinatariosDataEnvioLabel.AutoSize = true;
            this.DestinatariosDataEnvioLabel.Location = new System.Drawing.Point(0, 6);
            this.DestinatariosDataEnvioLabel.Name = "DestinatariosDataEnvioLabel";
            this.DestinatariosDataEnvioLabel.Size = new System.Drawing.Size(74, 13);
            this.DestinatariosDataEnvioLabel.TabIndex = 9;
            this.DestinatariosDataEnvioLabel.Text = "Data de envio";
            // 
            // DestinatariosComplementoTextBox
            // 
            this.DestinatariosComplementoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DestinatariosComplementoTextBox.Location = new System.Drawing.Point(212, 24);
            this.DestinatariosComplementoTextBox.Name = "DestinatariosComplementoTextBox";
            this.DestinatariosComplementoTextBox.Size = new System.Drawing.Size(750, 20);
            this.DestinatariosComplementoTextBox.TabIndex = 8;
            // 
            // DestinatariosComplementoLabel
            // 
            this.DestinatariosComplementoLabel.AutoSize = true;
            this.DestinatariosComplementoLabel.Location = new System.Drawing.Point(209, 6);
            this.DestinatariosComplementoLabel.Name = "DestinatariosComplementoLabel";
            this.DestinatariosComplementoLabel.Size = new System.Drawing.Size(71, 13);
            this.DestinatariosComplementoLabel.TabIndex = 7;
            this.DestinatariosComplementoLabel.Text = "Complemento";
            // 
            // DestinatariosMultiplosCheckBox
            // 
            this.DestinatariosMultiplosCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DestinatariosMultiplosCheckBox.AutoSize = true;
            this.DestinatariosMultiplosCheckBox.Location = new System.Drawing.Point(829, 6);
            this.DestinatariosMultiplosCheckBox.Name = "DestinatariosMultiplosCheckBox";
            this.DestinatariosMultiplosCheckBox.Size = new System.Drawing.Size(67, 17);
            this.DestinatariosMultiplosCheckBox.TabIndex = 6;
            this.DestinatariosMultiplosCheckBox.Text = "Múltiplos";
            this.DestinatariosMultiplosCheckBox.UseVisualStyleBackColor = true;
            this.DestinatariosMultiplosCheckBox.CheckedChanged += new System.EventHandler(this.DestinatariosMultiplosCheckBoxChanged);
            // 
            // DestinatariosAcoesTool
            // 
            this.DestinatariosAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.DestinatariosAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.DestinatariosAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.DestinatariosAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DestinatariosAcoesIncluirToolButton,
            this.DestinatariosAcoesExcluirToolButton});
            this.DestinatariosAcoesTool.Location = new System.Drawing.Point(902, 3);
            this.DestinatariosAcoesTool.Name = "DestinatariosAcoesTool";
            this.DestinatariosAcoesTool.Size = new System.Drawing.Size(37, 231);
            this.DestinatariosAcoesTool.TabIndex = 7;
            // 
            // DestinatariosAcoesIncluirToolButton
            // 
            this.DestinatariosAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DestinatariosAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.DestinatariosAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DestinatariosAcoesIncluirToolButton.Name = "DestinatariosAcoesIncluirToolButton";
            this.DestinatariosAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.DestinatariosAcoesIncluirToolButton.Text = "Incluir";
            this.DestinatariosAcoesIncluirToolButton.ToolTipText = "Incluir";
            this.DestinatariosAcoesIncluirToolButton.Click += new System.EventHandler(this.DestinatariosAcoesIncluirToolButtonClick);
            // 
            // DestinatariosAcoesExcluirToolButton
            // 
            this.DestinatariosAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DestinatariosAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.DestinatariosAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DestinatariosAcoesExcluirToolButton.Name = "DestinatariosAcoesExcluirToolButton";
            this.DestinatariosAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.DestinatariosAcoesExcluirToolButton.Text = "Apagar";
            this.DestinatariosAcoesExcluirToolButton.ToolTipText = "Excluir";
            this.DestinatariosAcoesExcluirToolButton.Click += new System.EventHandler(this.DestinatariosAcoesExcluirToolButtonClick);
            // 
            // MateriasTabPage
            // 
            this.MateriasTabPage.Controls.Add(this.MateriasGridView);
            this.MateriasTabPage.Controls.Add(this.ListaPanel);
            this.MateriasTabPage.Controls.Add(this.MateriasAcoesTool);
            this.MateriasTabPage.Location = new System.Drawing.Point(4, 22);
            this.MateriasTabPage.Name = "MateriasTabPage";
            this.MateriasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MateriasTabPage.Size = new System.Drawing.Size(942, 237);
            this.MateriasTabPage.TabIndex = 5;
            this.MateriasTabPage.Text = "Matérias";
            this.MateriasTabPage.UseVisualStyleBackColor = true;
            // 
            // MateriasGridView
            // 
            this.MateriasGridView.AccessibleDescription = "Matérias";
            this.MateriasGridView.AccessibleName = "Tabela";
            this.MateriasGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.MateriasGridView.AllowUserToAddRows = false;
            this.MateriasGridView.AllowUserToDeleteRows = false;
            this.MateriasGridView.AutoGenerateColumns = false;
            this.MateriasGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.MateriasGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MateriasGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.publicarDataGridViewTextBoxColumn,
            this.documentoDataGridViewTextBoxColumn,
            this.composicaoDataGridViewTextBoxColumn,
            this.regimeDataGridViewTextBoxColumn,
            this.faseDataGridViewTextBoxColumn,
            this.origemDataGridViewTextBoxColumn});
            this.MateriasGridView.DataSource = this.MateriasViewSource;
            this.MateriasGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MateriasGridView.Location = new System.Drawing.Point(3, 45);
            this.MateriasGridView.Name = "MateriasGridView";
            this.MateriasGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.MateriasGridView.Size = new System.Drawing.Size(887, 189);
            this.MateriasGridView.TabIndex = 2;
            // 
            // publicarDataGridViewTextBoxColumn
            // 
            this.publicarDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.publicarDataGridViewTextBoxColumn.DataPropertyName = "Publicar";
            this.publicarDataGridViewTextBoxColumn.HeaderText = "Publicar";
            this.publicarDataGridViewTextBoxColumn.Name = "publicarDataGridViewTextBoxColumn";
            this.publicarDataGridViewTextBoxColumn.Width = 51;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            this.documentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.documentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // composicaoDataGridViewTextBoxColumn
            // 
            this.composicaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.composicaoDataGridViewTextBoxColumn.DataPropertyName = "Composicao";
            this.composicaoDataGridViewTextBoxColumn.DataSource = this.ComboBoxComposicaoListaSource;
            this.composicaoDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            this.composicaoDataGridViewTextBoxColumn.HeaderText = "Composição";
            this.composicaoDataGridViewTextBoxColumn.Name = "composicaoDataGridViewTextBoxColumn";
            this.composicaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.composicaoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.composicaoDataGridViewTextBoxColumn.ValueMember = "Id";
            this.composicaoDataGridViewTextBoxColumn.Width = 90;
            // 
            // ComboBoxComposicaoListaSource
            // 
            this.ComboBoxComposicaoListaSource.AllowNew = false;
            this.ComboBoxComposicaoListaSource.DataSource = this.BaseComposicaoListaSource;
            // 
            // BaseComposicaoListaSource
            // 
            this.BaseComposicaoListaSource.AllowNew = false;
            this.BaseComposicaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoComposicaoSessaoModel);
            // 
            // regimeDataGridViewTextBoxColumn
            // 
            this.regimeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.regimeDataGridViewTextBoxColumn.DataPropertyName = "Regime";
            this.regimeDataGridViewTextBoxColumn.HeaderText = "Regime";
            this.regimeDataGridViewTextBoxColumn.Name = "regimeDataGridViewTextBoxColumn";
            this.regimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.regimeDataGridViewTextBoxColumn.Width = 68;
            // 
            // faseDataGridViewTextBoxColumn
            // 
            this.faseDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.faseDataGridViewTextBoxColumn.DataPropertyName = "Fase";
            this.faseDataGridViewTextBoxColumn.DataSource = this.ComboBoxMateriasFaseListaSource;
            this.faseDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            this.faseDataGridViewTextBoxColumn.HeaderText = "Fase";
            this.faseDataGridViewTextBoxColumn.Name = "faseDataGridViewTextBoxColumn";
            this.faseDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.faseDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.faseDataGridViewTextBoxColumn.ValueMember = "Id";
            this.faseDataGridViewTextBoxColumn.Width = 55;
            // 
            // ComboBoxMateriasFaseListaSource
            // 
            this.ComboBoxMateriasFaseListaSource.AllowNew = false;
            this.ComboBoxMateriasFaseListaSource.DataSource = this.BaseMateriasFaseListaSource;
            // 
            // BaseMateriasFaseListaSource
            // 
            this.BaseMateriasFaseListaSource.AllowNew = false;
            this.BaseMateriasFaseListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // origemDataGridViewTextBoxColumn
            // 
            this.origemDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.origemDataGridViewTextBoxColumn.DataPropertyName = "Origem";
            this.origemDataGridViewTextBoxColumn.HeaderText = "Origem";
            this.origemDataGridViewTextBoxColumn.Name = "origemDataGridViewTextBoxColumn";
            this.origemDataGridViewTextBoxColumn.ReadOnly = true;
            this.origemDataGridViewTextBoxColumn.Width = 65;
            // 
            // MateriasViewSource
            // 
            this.MateriasViewSource.AllowNew = false;
            this.MateriasViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.SessaoDocumentoViewModel);
            // 
            // ListaPanel
            // 
            this.ListaPanel.Controls.Add(this.MateriasPublicarCheckBox);
            this.ListaPanel.Controls.Add(this.ComposicaoComboBox);
            this.ListaPanel.Controls.Add(this.ComposicaoLabel);
            this.ListaPanel.Controls.Add(this.IncluirFaseButton);
            this.ListaPanel.Controls.Add(this.FaseComboBox);
            this.ListaPanel.Controls.Add(this.FaseLabel);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListaPanel.Location = new System.Drawing.Point(3, 3);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(887, 42);
            this.ListaPanel.TabIndex = 0;
            // 
            // MateriasPublicarCheckBox
            // 
            this.MateriasPublicarCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MateriasPublicarCheckBox.AutoSize = true;
            this.MateriasPublicarCheckBox.Location = new System.Drawing.Point(399, 20);
            this.MateriasPublicarCheckBox.Name = "MateriasPublicarCheckBox";
            this.MateriasPublicarCheckBox.Size = new System.Drawing.Size(64, 17);
            this.MateriasPublicarCheckBox.TabIndex = 9;
            this.MateriasPublicarCheckBox.Text = "Publicar";
            this.MateriasPublicarCheckBox.UseVisualStyleBackColor = true;
            // 
            // ComposicaoComboBox
            // 
            this.ComposicaoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ComposicaoComboBox.DataSource = this.ComposicaoListaSource;
            this.ComposicaoComboBox.DisplayMember = "Descricao";
            this.ComposicaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComposicaoComboBox.FormattingEnabled = true;
            this.ComposicaoComboBox.Location = new System.Drawing.Point(469, 18);
            this.ComposicaoComboBox.Name = "ComposicaoComboBox";
            this.ComposicaoComboBox.Size = new System.Drawing.Size(190, 21);
            this.ComposicaoComboBox.TabIndex = 8;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
