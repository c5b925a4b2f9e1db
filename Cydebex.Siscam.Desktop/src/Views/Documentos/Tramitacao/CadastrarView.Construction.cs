namespace Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao
{
    using System.Windows.Forms;

    /// <summary>
    /// Classe que representa a view para a cadastrar uma tramitação de documento.
    /// </summary>
    public partial class CadastrarView
    {
        /// <summary>
        /// Inicializa os componentes da view <see cref="CadastrarView" />.
        /// </summary>
        private void InitializeComponent()
        {
            this.components        = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.DestinatariosVincularGerarDocumentosControle       = new VincularGerarDocumentosView(this.ServiceLocator);
            this.RespostaVincularGerarDocumentosControle            = new VincularGerarDocumentosView(this.ServiceLocator);
            this.TramitacaoVincularGerarDocumentosControle          = new VincularGerarDocumentosView(this.ServiceLocator);
            this.AcoesTool                                          = new ToolStrip();
            this.AcoesExcluirToolButton                             = new ToolStripButton();
            this.AcoesSeparador1ToolItem                            = new ToolStripSeparator();
            this.AcoesRelatorioToolButton                           = new ToolStripButton();
            this.AcoesSeparador2ToolItem                            = new ToolStripSeparator();
            this.ObjetivoListaSource                                = new BindingSource(this.components);
            this.ResultadoListaSource                               = new BindingSource(this.components);
            this.TramitacaoDocumentoListaSource                     = new BindingSource(this.components);
            this.RespostaDocumentoListaSource                       = new BindingSource(this.components);
            this.OpcoesTabControl                                   = new TabControl();
            this.TramitacaoTabPage                                  = new TabPage();
            this.EnvioApenasRespostaCheckBox                        = new CheckBox();
            this.EnvioAlterarCheckBox                               = new CheckBox();
            this.CalcularPrazosButton                               = new Button();
            this.TramitacaoGerarMultiplosDocumentosCheckBox         = new CheckBox();
            this.TramitacaoGerarSubDocumentoRadioButton             = new RadioButton();
            this.TramitacaoSemDocumentoRadioButton                  = new RadioButton();
            this.TramitacaoVincularDocumentoRadioButton             = new RadioButton();
            this.TramitacaoGerarDocumentoRadioButton                = new RadioButton();
            this.TramitacaoDataPrazoTextBox                         = new Controls.DateTextBox();
            this.TramitacaoDataPrazoLabel                           = new Label();
            this.TramitacaoDataEnvioTextBox                         = new Controls.DateTextBox();
            this.TramitacaoDataEnvioLabel                           = new Label();
            this.TramitacaoComplementoTextBox                       = new Controls.MemoTextBox();
            this.TramitacaoComplementoLabel                         = new Label();
            this.TramitacaoIncluirObjetivoButton                    = new Button();
            this.TramitacaoObjetivoComboBox                         = new ComboBox();
            this.TramitacaoObjetivoLabel                            = new Label();
            this.RespostaTabPage                                    = new TabPage();
            this.RespostaResultadoPanel                             = new Panel();
            this.RespostaAlterarCheckBox                            = new CheckBox();
            this.RespostaResultadoLabel                             = new Label();
            this.RespostaResultadoComboBox                          = new ComboBox();
            this.RespostaGerarMultiplosDocumentosCheckBox           = new CheckBox();
            this.RespostaIncluirResultadoButton                     = new Button();
            this.RespostaGerarSubDocumentoRadioButton               = new RadioButton();
            this.RespostaComplementoLabel                           = new Label();
            this.RespostaObservacoesTextBox                         = new Controls.MemoTextBox();
            this.RespostaDataTextBox                                = new Controls.DateTextBox();
            this.RespostaGerarDocumentoRadioButton                  = new RadioButton();
            this.RespostaDataLabel                                  = new Label();
            this.RespostaVincularDocumentoRadioButton               = new RadioButton();
            this.RespostaSemDocumentoRadioButton                    = new RadioButton();
            this.ProximoTramiteTabPage                              = new TabPage();
            this.RespostaRegraPanel                                 = new Panel();
            this.ProximoTramiteRegraDataGridView                    = new DataGridView();
            this.destinatarioDataGridViewTextBoxColumn1             = new DataGridViewTextBoxColumn();
            this.objetivoDataGridViewTextBoxColumn1                 = new DataGridViewTextBoxColumn();
            this.prazoDataGridViewTextBoxColumn1                    = new DataGridViewTextBoxColumn();
            this.RegraViewSource                                    = new BindingSource(this.components);
            this.ProximoTramiteDadosPanel                           = new Panel();
            this.ProximoTramiteDataPrazoButton                      = new Button();
            this.ProximoTramiteDataPrazoTextBox                     = new Controls.DateTextBox();
            this.ProximoTramiteDataPrazoLabel                       = new Label();
            this.ProximoTramiteDataEnvioTextBox                     = new Controls.DateTextBox();
            this.ProximoTramiteDataEnvioLabel                       = new Label();
            this.ProximoTramiteComplementoTextBox                   = new Controls.TextBoxEx();
            this.ProximoTramiteComplementoLabel                     = new Label();
            this.DestinatariosGroupBox                              = new GroupBox();
            this.DestinatariosGridView                              = new DataGridView();
            this.destinatarioDataGridViewTextBoxColumn              = new DataGridViewTextBoxColumn();
            this.objetivoDataGridViewTextBoxColumn                  = new DataGridViewTextBoxColumn();
            this.dataEnvioDataGridViewTextBoxColumn                 = new Controls.DataGridViewMaskedTextColumn();
            this.dataLimiteDataGridViewTextBoxColumn                = new Controls.DataGridViewMaskedTextColumn();
            this.complementoDataGridViewTextBoxColumn               = new DataGridViewTextBoxColumn();
            this.DestinatariosViewSource                            = new BindingSource(this.components);
            this.DestinatariosAcoesTool                             = new ToolStrip();
            this.DestinatariosAcoesIncluirToolButton                = new ToolStripButton();
            this.DestinatariosAcoesExcluirToolButton                = new ToolStripButton();
            this.MultiplosDestinatariosVincularGerarPanel           = new Panel();
            this.DestinatariosGerarMultiplosDocumentosCheckBox      = new CheckBox();
            this.DestinatariosGerarSubDocumentoRadioButton          = new RadioButton();
            this.DestinatariosSemDocumentoRadioButton               = new RadioButton();
            this.DestinatariosVincularDocumentoRadioButton          = new RadioButton();
            this.DestinatariosGerarDocumentoRadioButton             = new RadioButton();
            this.MultiplosDestinatariosPanel                        = new Panel();
            this.MultiplosCalculoPrazoButton                        = new Button();
            this.DestinatariosComplementoTextBox                    = new Controls.MemoTextBox();
            this.DestinatariosComplementoLabel                      = new Label();
            this.DestinatariosDataPrazoTextBox                      = new Controls.DateTextBox();
            this.DestinatariosDataPrazoLabel                        = new Label();
            this.DestinatariosDataEnvioTextBox                      = new Controls.DateTextBox();
            this.DestinatariosDataEnvioLabel                        = new Label();
            this.DestinatariosIncluirObjetivoButton                 = new Button();
            this.DestinatariosObjetivoComboBox                      = new ComboBox();
            this.DestinatariosObjetivoListaSource                   = new BindingSource(this.components);
            this.DestinatariosObjetivoLabel                         = new Label();
            this.BotoesPanel                                        = new Panel();
            this.MultiplosDestinatariosCheckBox                     = new CheckBox();
            this.PublicarCheckBox                                   = new CheckBox();
            this.CancelarButton                                     = new Button();
            this.OkButton                                           = new Button();
            this.PrazosToolTip                                      = new ToolTip(this.components);
            this.RemetenteAutorControl                              = new Controls.AutorControl();
            this.DestinatarioAutorControl                           = new Controls.AutorControl();
            this.AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObjetivoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultadoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TramitacaoDocumentoListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RespostaDocumentoListaSource)).BeginInit();
            this.OpcoesTabControl.SuspendLayout();
            this.TramitacaoTabPage.SuspendLayout();
            this.RespostaTabPage.SuspendLayout();
            this.RespostaResultadoPanel.SuspendLayout();
            this.ProximoTramiteTabPage.SuspendLayout();
            this.RespostaRegraPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProximoTramiteRegraDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegraViewSource)).BeginInit();
            this.ProximoTramiteDadosPanel.SuspendLayout();
            this.DestinatariosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatariosGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatariosViewSource)).BeginInit();
            this.DestinatariosAcoesTool.SuspendLayout();
            this.MultiplosDestinatariosVincularGerarPanel.SuspendLayout();
            this.MultiplosDestinatariosPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatariosObjetivoListaSource)).BeginInit();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DestinatariosVincularGerarDocumentosControle
            // 
            this.DestinatariosVincularGerarDocumentosControle.Assunto               = null;
            this.DestinatariosVincularGerarDocumentosControle.AutoSize              = true;
            this.DestinatariosVincularGerarDocumentosControle.FixedSize             = false;
            this.DestinatariosVincularGerarDocumentosControle.Location              = new System.Drawing.Point(141, 29);
            this.DestinatariosVincularGerarDocumentosControle.MinimumSize           = new System.Drawing.Size(488, 0);
            this.DestinatariosVincularGerarDocumentosControle.Name                  = "DestinatariosVincularGerarDocumentosControle";
            this.DestinatariosVincularGerarDocumentosControle.Size                  = new System.Drawing.Size(710, 84);
            this.DestinatariosVincularGerarDocumentosControle.TabIndex              = 5;
            this.DestinatariosVincularGerarDocumentosControle.TipoNumeracaoProtocolo = null;
            this.DestinatariosVincularGerarDocumentosControle.GeradoVinculado       += this.DestinatariosVincularGerarDocumentosControleGeradoVinculado;
            // 
            // RespostaVincularGerarDocumentosControle
            // 
            this.RespostaVincularGerarDocumentosControle.Assunto                    = null;
            this.RespostaVincularGerarDocumentosControle.AutoSize                   = true;
            this.RespostaVincularGerarDocumentosControle.FixedSize                  = false;
            this.RespostaVincularGerarDocumentosControle.Location                   = new System.Drawing.Point(137, 136);
            this.RespostaVincularGerarDocumentosControle.MinimumSize                = new System.Drawing.Size(488, 0);
            this.RespostaVincularGerarDocumentosControle.Name                       = "RespostaVincularGerarDocumentosControle";
            this.RespostaVincularGerarDocumentosControle.Size                       = new System.Drawing.Size(710, 84);
            this.RespostaVincularGerarDocumentosControle.TabIndex                   = 13;
            this.RespostaVincularGerarDocumentosControle.TipoNumeracaoProtocolo     = null;
            this.RespostaVincularGerarDocumentosControle.GeradoVinculado            += this.RespostaVincularGerarDocumentosControleGeradoVinculado;
            // 
            // TramitacaoVincularGerarDocumentosControle
            // 
            this.TramitacaoVincularGerarDocumentosControle.Assunto                  = null;
            this.TramitacaoVincularGerarDocumentosControle.AutoSize                 = true;
            this.TramitacaoVincularGerarDocumentosControle.FixedSize                = false;
            this.TramitacaoVincularGerarDocumentosControle.Location                 = new System.Drawing.Point(140, 176);
            this.TramitacaoVincularGerarDocumentosControle.MinimumSize              = new System.Drawing.Size(488, 0);
            this.TramitacaoVincularGerarDocumentosControle.Name                     = "TramitacaoVincularGerarDocumentosControle";
            this.TramitacaoVincularGerarDocumentosControle.Size                     = new System.Drawing.Size(710, 84);
            this.TramitacaoVincularGerarDocumentosControle.TabIndex                 = 16;
            this.TramitacaoVincularGerarDocumentosControle.TipoNumeracaoProtocolo   = null;
            this.TramitacaoVincularGerarDocumentosControle.GeradoVinculado          += this.TramitacaoVincularGerarDocumentosControleGeradoVinculado;
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle                                                = ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize                                         = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new ToolStripItem[]
            {
                this.AcoesExcluirToolButton,
                this.AcoesSeparador1ToolItem,
                this.AcoesRelatorioToolButton,
                this.AcoesSeparador2ToolItem
            });
            this.AcoesTool.Location                                                 = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name                                                     = "AcoesTool";
            this.AcoesTool.Size                                                     = new System.Drawing.Size(864, 39);
            this.AcoesTool.TabIndex                                                 = 0;
            this.AcoesTool.TabStop                                                  = true;
            this.AcoesTool.Visible                                                  = false;
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle                                = ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image                                       = Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor                       = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name                                        = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size                                        = new System.Drawing.Size(36, 36);
            this.AcoesExcluirToolButton.Text                                        = "Excluir";
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name                                       = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size                                       = new System.Drawing.Size(6, 39);
            // 
            // AcoesRelatorioToolButton
            // 
            this.AcoesRelatorioToolButton.DisplayStyle                              = ToolStripItemDisplayStyle.Image;
            this.AcoesRelatorioToolButton.Image                                     = Properties.Resources.IconeRelatorio;
            this.AcoesRelatorioToolButton.ImageTransparentColor                     = System.Drawing.Color.Magenta;
            this.AcoesRelatorioToolButton.Name                                      = "AcoesRelatorioToolButton";
            this.AcoesRelatorioToolButton.Size                                      = new System.Drawing.Size(36, 36);
            this.AcoesRelatorioToolButton.Text                                      = "Relatório";
            // 
            // AcoesSeparador2ToolItem
            // 
            this.AcoesSeparador2ToolItem.Name                                       = "AcoesSeparador2ToolItem";
            this.AcoesSeparador2ToolItem.Size                                       = new System.Drawing.Size(6, 39);
            // 
            // ObjetivoListaSource
            // 
            this.ObjetivoListaSource.DataSource                                     = typeof(Models.TipoPorAutorListaViewModel);
            this.ObjetivoListaSource.DataSourceChanged                              +=
                this.ObjetivoListaSourceChanged;
            this.ObjetivoListaSource.PositionChanged                                += this.ObjetivoListaSourceChanged;
            // 
            // ResultadoListaSource
            // 
            this.ResultadoListaSource.AllowNew                                      = false;
            this.ResultadoListaSource.DataSource                                    =
                typeof(Dados.Models.TipoModel);
            this.ResultadoListaSource.PositionChanged                               += this.ResultadoListaSourceChanged;
            // 
            // TramitacaoDocumentoListaSource
            // 
            this.TramitacaoDocumentoListaSource.AllowNew                            = false;
            this.TramitacaoDocumentoListaSource.DataSource                          =
                typeof(Models.TiposDocumentoListaViewModel);
            // 
            // RespostaDocumentoListaSource
            // 
            this.RespostaDocumentoListaSource.AllowNew                              = false;
            this.RespostaDocumentoListaSource.DataSource                            =
                typeof(Models.TiposDocumentoListaViewModel);
            // 
            // OpcoesTabControl
            // 
            this.OpcoesTabControl.Controls.Add(this.TramitacaoTabPage);
            this.OpcoesTabControl.Controls.Add(this.RespostaTabPage);
            this.OpcoesTabControl.Controls.Add(this.ProximoTramiteTabPage);
            this.OpcoesTabControl.Dock                                              = DockStyle.Top;
            this.OpcoesTabControl.Location                                          = new System.Drawing.Point(0, 80);
            this.OpcoesTabControl.Name                                              = "OpcoesTabControl";
            this.OpcoesTabControl.SelectedIndex                                     = 0;
            this.OpcoesTabControl.Size                                              = new System.Drawing.Size(864, 337);
            this.OpcoesTabControl.TabIndex                                          = 2;
            // 
            // TramitacaoTabPage
            // 
            this.TramitacaoTabPage.Controls.Add(this.EnvioApenasRespostaCheckBox);
            this.TramitacaoTabPage.Controls.Add(this.EnvioAlterarCheckBox);
            this.TramitacaoTabPage.Controls.Add(this.CalcularPrazosButton);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoGerarMultiplosDocumentosCheckBox);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoGerarSubDocumentoRadioButton);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoVincularGerarDocumentosControle);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoSemDocumentoRadioButton);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoVincularDocumentoRadioButton);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoGerarDocumentoRadioButton);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoDataPrazoTextBox);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoDataPrazoLabel);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoDataEnvioTextBox);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoDataEnvioLabel);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoComplementoTextBox);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoComplementoLabel);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoIncluirObjetivoButton);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoObjetivoComboBox);
            this.TramitacaoTabPage.Controls.Add(this.TramitacaoObjetivoLabel);
            this.TramitacaoTabPage.Location                                         = new System.Drawing.Point(4, 22);
            this.TramitacaoTabPage.Name                                             = "TramitacaoTabPage";
            this.TramitacaoTabPage.Padding                                          = new Padding(3);
            this.TramitacaoTabPage.Size                                             = new System.Drawing.Size(856, 311);
            this.TramitacaoTabPage.TabIndex                                         = 0;
            this.TramitacaoTabPage.Text                                             = "Envio";
            this.TramitacaoTabPage.UseVisualStyleBackColor                          = true;
            // 
            // EnvioApenasRespostaCheckBox
            // 
            this.EnvioApenasRespostaCheckBox.Anchor                                 =
                ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.EnvioApenasRespostaCheckBox.AutoSize                               = true;
            this.EnvioApenasRespostaCheckBox.Location                               =
                new System.Drawing.Point(745, 21);
            this.EnvioApenasRespostaCheckBox.Name                                   = "EnvioApenasRespostaCheckBox";
            this.EnvioApenasRespostaCheckBox.Size                                   = new System.Drawing.Size(105, 17);
            this.EnvioApenasRespostaCheckBox.TabIndex                               = 17;
            this.EnvioApenasRespostaCheckBox.Text                                   = "Apenas resposta";
            this.EnvioApenasRespostaCheckBox.UseVisualStyleBackColor                = true;
            this.EnvioApenasRespostaCheckBox.Visible                                = false;
            // 
            // EnvioAlterarCheckBox
            // 
            this.EnvioAlterarCheckBox.Anchor                                        =
                ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.EnvioAlterarCheckBox.AutoSize                                      = true;
            this.EnvioAlterarCheckBox.Location                                      = new System.Drawing.Point(797, 2);
            this.EnvioAlterarCheckBox.Name                                          = "EnvioAlterarCheckBox";
            this.EnvioAlterarCheckBox.Size                                          = new System.Drawing.Size(56, 17);
            this.EnvioAlterarCheckBox.TabIndex                                      = 8;
            this.EnvioAlterarCheckBox.Text                                          = "Alterar";
            this.EnvioAlterarCheckBox.UseVisualStyleBackColor                       = true;
            this.EnvioAlterarCheckBox.Visible                                       = false;
            // 
            // CalcularPrazosButton
            // 
            this.CalcularPrazosButton.AccessibleName                                = "Calcular Prazos";
            this.CalcularPrazosButton.Location                                      = new System.Drawing.Point(488, 18);
            this.CalcularPrazosButton.Name                                          = "CalcularPrazosButton";
            this.CalcularPrazosButton.Size                                          = new System.Drawing.Size(28, 23);
            this.CalcularPrazosButton.TabIndex                                      = 7;
            this.CalcularPrazosButton.Text                                          = "...";
            this.PrazosToolTip.SetToolTip(this.CalcularPrazosButton, "Cálculo de Prazos");
            this.CalcularPrazosButton.UseVisualStyleBackColor                       = true;
            this.CalcularPrazosButton.Click                                         += this.CalcularPrazosButtonClick;
            // 
            // TramitacaoGerarMultiplosDocumentosCheckBox
            // 
            this.TramitacaoGerarMultiplosDocumentosCheckBox.AutoSize                = true;
            this.TramitacaoGerarMultiplosDocumentosCheckBox.Location                = new System.Drawing.Point(140, 153);
            this.TramitacaoGerarMultiplosDocumentosCheckBox.Name                    = "TramitacaoGerarMultiplosDocumentosCheckBox";
            this.TramitacaoGerarMultiplosDocumentosCheckBox.Size                    = new System.Drawing.Size(67, 17);
            this.TramitacaoGerarMultiplosDocumentosCheckBox.TabIndex                = 15;
            this.TramitacaoGerarMultiplosDocumentosCheckBox.Text                    = "Múltiplos";
            this.TramitacaoGerarMultiplosDocumentosCheckBox.UseVisualStyleBackColor = true;
            this.TramitacaoGerarMultiplosDocumentosCheckBox.Visible                 = false;
            // 
            // TramitacaoGerarSubDocumentoRadioButton
            // 
            this.TramitacaoGerarSubDocumentoRadioButton.AutoSize                    = true;
            this.TramitacaoGerarSubDocumentoRadioButton.Location                    = new System.Drawing.Point(6, 222);
            this.TramitacaoGerarSubDocumentoRadioButton.Name                        = "TramitacaoGerarSubDocumentoRadioButton";
            this.TramitacaoGerarSubDocumentoRadioButton.Size                        = new System.Drawing.Size(129, 17);
            this.TramitacaoGerarSubDocumentoRadioButton.TabIndex                    = 14;
            this.TramitacaoGerarSubDocumentoRadioButton.Text                        = "Gerar Sub-documento";
            this.TramitacaoGerarSubDocumentoRadioButton.UseVisualStyleBackColor     = true;
            this.TramitacaoGerarSubDocumentoRadioButton.CheckedChanged +=
                this.TramitacaoGerarSubDocumentoRadioButtonChanged;
            // 
            // TramitacaoSemDocumentoRadioButton
            // 
            this.TramitacaoSemDocumentoRadioButton.AutoSize                         = true;
            this.TramitacaoSemDocumentoRadioButton.Location                         = new System.Drawing.Point(6, 153);
            this.TramitacaoSemDocumentoRadioButton.Name                             = "TramitacaoSemDocumentoRadioButton";
            this.TramitacaoSemDocumentoRadioButton.Size                             = new System.Drawing.Size(102, 17);
            this.TramitacaoSemDocumentoRadioButton.TabIndex                         = 11;
            this.TramitacaoSemDocumentoRadioButton.Text                             = "Sem documento";
            this.TramitacaoSemDocumentoRadioButton.UseVisualStyleBackColor          = true;
            this.TramitacaoSemDocumentoRadioButton.CheckedChanged                   +=
                this.TramitacaoSemDocumentoRadioButtonChanged;
            this.TramitacaoSemDocumentoRadioButton.Click += this.TramitacaoSemDocumentoRadioButton_Click;
            // 
            // TramitacaoVincularDocumentoRadioButton
            // 
            this.TramitacaoVincularDocumentoRadioButton.AutoSize                    = true;
            this.TramitacaoVincularDocumentoRadioButton.Location                    = new System.Drawing.Point(6, 176);
            this.TramitacaoVincularDocumentoRadioButton.Name                        = "TramitacaoVincularDocumentoRadioButton";
            this.TramitacaoVincularDocumentoRadioButton.Size                        = new System.Drawing.Size(119, 17);
            this.TramitacaoVincularDocumentoRadioButton.TabIndex                    = 12;
            this.TramitacaoVincularDocumentoRadioButton.Text                        = "Vincular documento";
            this.TramitacaoVincularDocumentoRadioButton.UseVisualStyleBackColor     = true;
            this.TramitacaoVincularDocumentoRadioButton.CheckedChanged              +=
                this.TramitacaoVincularDocumentoRadioButtonChanged;
            // 
            // TramitacaoGerarDocumentoRadioButton
            // 
            this.TramitacaoGerarDocumentoRadioButton.AutoSize                       = true;
            this.TramitacaoGerarDocumentoRadioButton.Location                       = new System.Drawing.Point(6, 199);
            this.TramitacaoGerarDocumentoRadioButton.Name                           = "TramitacaoGerarDocumentoRadioButton";
            this.TramitacaoGerarDocumentoRadioButton.Size                           = new System.Drawing.Size(107, 17);
            this.TramitacaoGerarDocumentoRadioButton.TabIndex                       = 13;
            this.TramitacaoGerarDocumentoRadioButton.Text                           = "Gerar documento";
            this.TramitacaoGerarDocumentoRadioButton.UseVisualStyleBackColor        = true;
            this.TramitacaoGerarDocumentoRadioButton.CheckedChanged                 +=
                this.TramitacaoGerarDocumentoRadioButtonChanged;
            // 
            // TramitacaoDataPrazoTextBox
            // 
            this.TramitacaoDataPrazoTextBox.Location                                = new System.Drawing.Point(403, 20);
            this.TramitacaoDataPrazoTextBox.Mask                                    = "99/99/9999";
            this.TramitacaoDataPrazoTextBox.Name                                    = "TramitacaoDataPrazoTextBox";
            this.TramitacaoDataPrazoTextBox.Required                                = false;
            this.TramitacaoDataPrazoTextBox.Size                                    = new System.Drawing.Size(79, 20);
            this.TramitacaoDataPrazoTextBox.TabIndex                                = 6;
            // 
            // TramitacaoDataPrazoLabel
            // 
            this.TramitacaoDataPrazoLabel.AutoSize                                  = true;
            this.TramitacaoDataPrazoLabel.Location                                  = new System.Drawing.Point(400, 4);
            this.TramitacaoDataPrazoLabel.Name                                      = "TramitacaoDataPrazoLabel";
            this.TramitacaoDataPrazoLabel.Size                                      = new System.Drawing.Size(60, 13);
            this.TramitacaoDataPrazoLabel.TabIndex                                  = 5;
            this.TramitacaoDataPrazoLabel.Text                                      = "Data Prazo";
            // 
            // TramitacaoDataEnvioTextBox
            // 
            this.TramitacaoDataEnvioTextBox.Location                                = new System.Drawing.Point(294, 19);
            this.TramitacaoDataEnvioTextBox.Mask                                    = "99/99/9999";
            this.TramitacaoDataEnvioTextBox.Name                                    = "TramitacaoDataEnvioTextBox";
            this.TramitacaoDataEnvioTextBox.Required                                = false;
            this.TramitacaoDataEnvioTextBox.Size                                    = new System.Drawing.Size(79, 20);
            this.TramitacaoDataEnvioTextBox.TabIndex                                = 4;
            // 
            // TramitacaoDataEnvioLabel
            // 
            this.TramitacaoDataEnvioLabel.AutoSize                                  = true;
            this.TramitacaoDataEnvioLabel.Location                                  = new System.Drawing.Point(291, 3);
            this.TramitacaoDataEnvioLabel.Name                                      = "TramitacaoDataEnvioLabel";
            this.TramitacaoDataEnvioLabel.Size                                      = new System.Drawing.Size(60, 13);
            this.TramitacaoDataEnvioLabel.TabIndex                                  = 3;
            this.TramitacaoDataEnvioLabel.Text                                      = "Data Envio";
            // 
            // TramitacaoComplementoTextBox
            // 
            this.TramitacaoComplementoTextBox.AccessibleName                        = "Complemento do Envio";
            this.TramitacaoComplementoTextBox.AcceptsReturn                         = true;
            this.TramitacaoComplementoTextBox.Anchor                                =
                ((AnchorStyles)
                 (((AnchorStyles.Top | AnchorStyles.Left)
                   | AnchorStyles.Right)));
            this.TramitacaoComplementoTextBox.BaseText                              = "";
            this.TramitacaoComplementoTextBox.Location                              = new System.Drawing.Point(5, 59);
            this.TramitacaoComplementoTextBox.MaxLength                             = 1024;
            this.TramitacaoComplementoTextBox.Multiline                             = true;
            this.TramitacaoComplementoTextBox.Name                                  = "TramitacaoComplementoTextBox";
            this.TramitacaoComplementoTextBox.Required                              = false;
            this.TramitacaoComplementoTextBox.ScrollBars                            = ScrollBars.None;
            this.TramitacaoComplementoTextBox.Size                                  = new System.Drawing.Size(845, 88);
            this.TramitacaoComplementoTextBox.SpellCheckEnabled                     = true;
            this.TramitacaoComplementoTextBox.TabIndex                              = 8;
            // 
            // TramitacaoComplementoLabel
            // 
            this.TramitacaoComplementoLabel.AutoSize                                = true;
            this.TramitacaoComplementoLabel.Location                                = new System.Drawing.Point(3, 43);
            this.TramitacaoComplementoLabel.Name                                    = "TramitacaoComplementoLabel";
            this.TramitacaoComplementoLabel.Size                                    = new System.Drawing.Size(71, 13);
            this.TramitacaoComplementoLabel.TabIndex                                = 9;
            this.TramitacaoComplementoLabel.Text                                    = "Complemento";
            // 
            // TramitacaoIncluirObjetivoButton
            // 
            this.TramitacaoIncluirObjetivoButton.AccessibleName                     = "Incluir objetivo";
            this.TramitacaoIncluirObjetivoButton.Location                           = new System.Drawing.Point(228, 17);
            this.TramitacaoIncluirObjetivoButton.Name                               = "TramitacaoIncluirObjetivoButton";
            this.TramitacaoIncluirObjetivoButton.Size                               = new System.Drawing.Size(24, 23);
            this.TramitacaoIncluirObjetivoButton.TabIndex                           = 2;
            this.TramitacaoIncluirObjetivoButton.Text                               = "...";
            this.TramitacaoIncluirObjetivoButton.UseVisualStyleBackColor            = true;
            this.TramitacaoIncluirObjetivoButton.Click                              += this.TramitacaoIncluirObjetivoButtonClick;
            // 
            // TramitacaoObjetivoComboBox
            // 
            this.TramitacaoObjetivoComboBox.DataSource                              = this.ObjetivoListaSource;
            this.TramitacaoObjetivoComboBox.DisplayMember                           = "Descricao";
            this.TramitacaoObjetivoComboBox.DropDownStyle                           = ComboBoxStyle.DropDownList;
            this.TramitacaoObjetivoComboBox.FormattingEnabled                       = true;
            this.TramitacaoObjetivoComboBox.Location                                = new System.Drawing.Point(5, 19);
            this.TramitacaoObjetivoComboBox.Name                                    = "TramitacaoObjetivoComboBox";
            this.TramitacaoObjetivoComboBox.Size                                    = new System.Drawing.Size(216, 21);
            this.TramitacaoObjetivoComboBox.TabIndex                                = 1;
            this.TramitacaoObjetivoComboBox.ValueMember                             = "Id";
            // 
            // TramitacaoObjetivoLabel
            // 
            this.TramitacaoObjetivoLabel.AutoSize                                   = true;
            this.TramitacaoObjetivoLabel.Location                                   = new System.Drawing.Point(2, 3);
            this.TramitacaoObjetivoLabel.Name                                       = "TramitacaoObjetivoLabel";
            this.TramitacaoObjetivoLabel.Size                                       = new System.Drawing.Size(46, 13);
            this.TramitacaoObjetivoLabel.TabIndex                                   = 0;
            this.TramitacaoObjetivoLabel.Text                                       = "Objetivo";
            // 
            // RespostaTabPage
            // 
            this.RespostaTabPage.Controls.Add(this.RespostaResultadoPanel);
            this.RespostaTabPage.Location                                           = new System.Drawing.Point(4, 22);
            this.RespostaTabPage.Name                                               = "RespostaTabPage";
            this.RespostaTabPage.Padding                                            = new Padding(3);
            this.RespostaTabPage.Size                                               = new System.Drawing.Size(856, 311);
            this.RespostaTabPage.TabIndex                                           = 1;
            this.RespostaTabPage.Text                                               = "Resposta";
            this.RespostaTabPage.UseVisualStyleBackColor                            = true;
            // 
            // RespostaResultadoPanel
            // 
            this.RespostaResultadoPanel.Controls.Add(this.RespostaAlterarCheckBox);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaResultadoLabel);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaResultadoComboBox);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaGerarMultiplosDocumentosCheckBox);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaIncluirResultadoButton);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaGerarSubDocumentoRadioButton);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaComplementoLabel);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaVincularGerarDocumentosControle);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaObservacoesTextBox);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaDataTextBox);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaGerarDocumentoRadioButton);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaDataLabel);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaVincularDocumentoRadioButton);
            this.RespostaResultadoPanel.Controls.Add(this.RespostaSemDocumentoRadioButton);
            this.RespostaResultadoPanel.Dock                                        = DockStyle.Top;
            this.RespostaResultadoPanel.Location                                    = new System.Drawing.Point(3, 3);
            this.RespostaResultadoPanel.Name                                        = "RespostaResultadoPanel";
            this.RespostaResultadoPanel.Size                                        = new System.Drawing.Size(850, 229);
            this.RespostaResultadoPanel.TabIndex                                    = 17;
            // 
            // RespostaAlterarCheckBox
            // 
            this.RespostaAlterarCheckBox.Anchor                                     =
                ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.RespostaAlterarCheckBox.AutoSize                                   = true;
            this.RespostaAlterarCheckBox.Location                                   = new System.Drawing.Point(794, 2);
            this.RespostaAlterarCheckBox.Name                                       = "RespostaAlterarCheckBox";
            this.RespostaAlterarCheckBox.Size                                       = new System.Drawing.Size(56, 17);
            this.RespostaAlterarCheckBox.TabIndex                                   = 5;
            this.RespostaAlterarCheckBox.Text                                       = "Alterar";
            this.RespostaAlterarCheckBox.UseVisualStyleBackColor                    = true;
            this.RespostaAlterarCheckBox.Visible                                    = false;
            // 
            // RespostaResultadoLabel
            // 
            this.RespostaResultadoLabel.AutoSize                                    = true;
            this.RespostaResultadoLabel.Location                                    = new System.Drawing.Point(0, 3);
            this.RespostaResultadoLabel.Name                                        = "RespostaResultadoLabel";
            this.RespostaResultadoLabel.Size                                        = new System.Drawing.Size(55, 13);
            this.RespostaResultadoLabel.TabIndex                                    = 0;
            this.RespostaResultadoLabel.Text                                        = "Resultado";
            // 
            // RespostaResultadoComboBox
            // 
            this.RespostaResultadoComboBox.DataSource                               = this.ResultadoListaSource;
            this.RespostaResultadoComboBox.DisplayMember                            = "Descricao";
            this.RespostaResultadoComboBox.DropDownStyle                            = ComboBoxStyle.DropDownList;
            this.RespostaResultadoComboBox.FormattingEnabled                        = true;
            this.RespostaResultadoComboBox.Location                                 = new System.Drawing.Point(2, 19);
            this.RespostaResultadoComboBox.Name                                     = "RespostaResultadoComboBox";
            this.RespostaResultadoComboBox.Size                                     = new System.Drawing.Size(216, 21);
            this.RespostaResultadoComboBox.TabIndex                                 = 1;
            this.RespostaResultadoComboBox.ValueMember                              = "Id";
            // 
            // RespostaGerarMultiplosDocumentosCheckBox
            // 
            this.RespostaGerarMultiplosDocumentosCheckBox.AutoSize                  = true;
            this.RespostaGerarMultiplosDocumentosCheckBox.Location                  = new System.Drawing.Point(137, 113);
            this.RespostaGerarMultiplosDocumentosCheckBox.Name                      = "RespostaGerarMultiplosDocumentosCheckBox";
            this.RespostaGerarMultiplosDocumentosCheckBox.Size                      = new System.Drawing.Size(67, 17);
            this.RespostaGerarMultiplosDocumentosCheckBox.TabIndex                  = 12;
            this.RespostaGerarMultiplosDocumentosCheckBox.Text                      = "Múltiplos";
            this.RespostaGerarMultiplosDocumentosCheckBox.UseVisualStyleBackColor   = true;
            this.RespostaGerarMultiplosDocumentosCheckBox.Visible                   = false;
            // 
            // RespostaIncluirResultadoButton
            // 
            this.RespostaIncluirResultadoButton.AccessibleName                      = "Incluir resultado";
            this.RespostaIncluirResultadoButton.Location                            = new System.Drawing.Point(224, 17);
            this.RespostaIncluirResultadoButton.Name                                = "RespostaIncluirResultadoButton";
            this.RespostaIncluirResultadoButton.Size                                = new System.Drawing.Size(24, 23);
            this.RespostaIncluirResultadoButton.TabIndex                            = 2;
            this.RespostaIncluirResultadoButton.Text                                = "...";
            this.RespostaIncluirResultadoButton.UseVisualStyleBackColor             = true;
            this.RespostaIncluirResultadoButton.Click                               += this.RespostaIncluirResultadoButtonClick;
            // 
            // RespostaGerarSubDocumentoRadioButton
            // 
            this.RespostaGerarSubDocumentoRadioButton.AutoSize                      = true;
            this.RespostaGerarSubDocumentoRadioButton.Location                      = new System.Drawing.Point(3, 182);
            this.RespostaGerarSubDocumentoRadioButton.Name                          = "RespostaGerarSubDocumentoRadioButton";
            this.RespostaGerarSubDocumentoRadioButton.Size                          = new System.Drawing.Size(129, 17);
            this.RespostaGerarSubDocumentoRadioButton.TabIndex                      = 11;
            this.RespostaGerarSubDocumentoRadioButton.Text                          = "Gerar Sub-documento";
            this.RespostaGerarSubDocumentoRadioButton.UseVisualStyleBackColor       = true;
            this.RespostaGerarSubDocumentoRadioButton.CheckedChanged +=
                this.RespostaGerarSubDocumentoRadioButtonChanged;
            // 
            // RespostaComplementoLabel
            // 
            this.RespostaComplementoLabel.AutoSize                                  = true;
            this.RespostaComplementoLabel.Location                                  = new System.Drawing.Point(0, 43);
            this.RespostaComplementoLabel.Name                                      = "RespostaComplementoLabel";
            this.RespostaComplementoLabel.Size                                      = new System.Drawing.Size(71, 13);
            this.RespostaComplementoLabel.TabIndex                                  = 6;
            this.RespostaComplementoLabel.Text                                      = "Complemento";
            // 
            // RespostaObservacoesTextBox
            // 
            this.RespostaObservacoesTextBox.AccessibleName                          = "Complemento da Resposta";
            this.RespostaObservacoesTextBox.AcceptsReturn                           = true;
            this.RespostaObservacoesTextBox.Anchor                                  =
                ((AnchorStyles)
                 (((AnchorStyles.Top | AnchorStyles.Left)
                   | AnchorStyles.Right)));
            this.RespostaObservacoesTextBox.BaseText                                = "";
            this.RespostaObservacoesTextBox.Location                                = new System.Drawing.Point(3, 59);
            this.RespostaObservacoesTextBox.MaxLength                               = 1024;
            this.RespostaObservacoesTextBox.Multiline                               = true;
            this.RespostaObservacoesTextBox.Name                                    = "RespostaObservacoesTextBox";
            this.RespostaObservacoesTextBox.Required                                = false;
            this.RespostaObservacoesTextBox.ScrollBars                              = ScrollBars.None;
            this.RespostaObservacoesTextBox.Size                                    = new System.Drawing.Size(839, 48);
            this.RespostaObservacoesTextBox.SpellCheckEnabled                       = true;
            this.RespostaObservacoesTextBox.TabIndex                                = 6;
            // 
            // RespostaDataTextBox
            // 
            this.RespostaDataTextBox.Location                                       = new System.Drawing.Point(311, 19);
            this.RespostaDataTextBox.Mask                                           = "99/99/9999";
            this.RespostaDataTextBox.Name                                           = "RespostaDataTextBox";
            this.RespostaDataTextBox.Required                                       = false;
            this.RespostaDataTextBox.Size                                           = new System.Drawing.Size(79, 20);
            this.RespostaDataTextBox.TabIndex                                       = 4;
            // 
            // RespostaGerarDocumentoRadioButton
            // 
            this.RespostaGerarDocumentoRadioButton.AutoSize                         = true;
            this.RespostaGerarDocumentoRadioButton.Location                         = new System.Drawing.Point(3, 159);
            this.RespostaGerarDocumentoRadioButton.Name                             = "RespostaGerarDocumentoRadioButton";
            this.RespostaGerarDocumentoRadioButton.Size                             = new System.Drawing.Size(107, 17);
            this.RespostaGerarDocumentoRadioButton.TabIndex                         = 10;
            this.RespostaGerarDocumentoRadioButton.Text                             = "Gerar documento";
            this.RespostaGerarDocumentoRadioButton.UseVisualStyleBackColor          = true;
            this.RespostaGerarDocumentoRadioButton.CheckedChanged                   +=
                this.RespostaGerarDocumentoRadioButtonChanged;
            // 
            // RespostaDataLabel
            // 
            this.RespostaDataLabel.AutoSize                                         = true;
            this.RespostaDataLabel.Location                                         = new System.Drawing.Point(308, 3);
            this.RespostaDataLabel.Name                                             = "RespostaDataLabel";
            this.RespostaDataLabel.Size                                             = new System.Drawing.Size(30, 13);
            this.RespostaDataLabel.TabIndex                                         = 3;
            this.RespostaDataLabel.Text                                             = "Data";
            // 
            // RespostaVincularDocumentoRadioButton
            // 
            this.RespostaVincularDocumentoRadioButton.AutoSize                      = true;
            this.RespostaVincularDocumentoRadioButton.Location                      = new System.Drawing.Point(3, 136);
            this.RespostaVincularDocumentoRadioButton.Name                          = "RespostaVincularDocumentoRadioButton";
            this.RespostaVincularDocumentoRadioButton.Size                          = new System.Drawing.Size(119, 17);
            this.RespostaVincularDocumentoRadioButton.TabIndex                      = 9;
            this.RespostaVincularDocumentoRadioButton.Text                          = "Vincular documento";
            this.RespostaVincularDocumentoRadioButton.UseVisualStyleBackColor       = true;
            this.RespostaVincularDocumentoRadioButton.CheckedChanged                +=
                this.RespostaVincularDocumentoRadioButtonChanged;
            // 
            // RespostaSemDocumentoRadioButton
            // 
            this.RespostaSemDocumentoRadioButton.AutoSize                           = true;
            this.RespostaSemDocumentoRadioButton.Location                           = new System.Drawing.Point(3, 113);
            this.RespostaSemDocumentoRadioButton.Name                               = "RespostaSemDocumentoRadioButton";
            this.RespostaSemDocumentoRadioButton.Size                               = new System.Drawing.Size(102, 17);
            this.RespostaSemDocumentoRadioButton.TabIndex                           = 8;
            this.RespostaSemDocumentoRadioButton.Text                               = "Sem documento";
            this.RespostaSemDocumentoRadioButton.UseVisualStyleBackColor            = true;
            this.RespostaSemDocumentoRadioButton.CheckedChanged                     +=
                this.RespostaSemDocumentoRadioButtonChanged;
            this.RespostaSemDocumentoRadioButton.Click += this.RespostaSemDocumentoRadioButton_Click;
            // 
            // ProximoTramiteTabPage
            // 
            this.ProximoTramiteTabPage.Controls.Add(this.RespostaRegraPanel);
            this.ProximoTramiteTabPage.Location                                     = new System.Drawing.Point(4, 22);
            this.ProximoTramiteTabPage.Name                                         = "ProximoTramiteTabPage";
            this.ProximoTramiteTabPage.Padding                                      = new Padding(3);
            this.ProximoTramiteTabPage.Size                                         = new System.Drawing.Size(856, 311);
            this.ProximoTramiteTabPage.TabIndex                                     = 2;
            this.ProximoTramiteTabPage.Text                                         = "Próximo tramite";
            this.ProximoTramiteTabPage.UseVisualStyleBackColor                      = true;
            // 
            // RespostaRegraPanel
            // 
            this.RespostaRegraPanel.Controls.Add(this.ProximoTramiteRegraDataGridView);
            this.RespostaRegraPanel.Controls.Add(this.ProximoTramiteDadosPanel);
            this.RespostaRegraPanel.Dock                                            = DockStyle.Fill;
            this.RespostaRegraPanel.Location                                        = new System.Drawing.Point(3, 3);
            this.RespostaRegraPanel.Name                                            = "RespostaRegraPanel";
            this.RespostaRegraPanel.Size                                            = new System.Drawing.Size(850, 305);
            this.RespostaRegraPanel.TabIndex                                        = 17;
            // 
            // ProximoTramiteRegraDataGridView
            // 
            this.ProximoTramiteRegraDataGridView.AllowUserToAddRows                 = false;
            this.ProximoTramiteRegraDataGridView.AllowUserToDeleteRows              = false;
            this.ProximoTramiteRegraDataGridView.AutoGenerateColumns                = false;
            this.ProximoTramiteRegraDataGridView.ColumnHeadersHeightSizeMode        =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ProximoTramiteRegraDataGridView.Columns.AddRange(
                this.destinatarioDataGridViewTextBoxColumn1,
                this.objetivoDataGridViewTextBoxColumn1,
                this.prazoDataGridViewTextBoxColumn1);
            this.ProximoTramiteRegraDataGridView.DataSource                         = this.RegraViewSource;
            this.ProximoTramiteRegraDataGridView.Dock                               = DockStyle.Fill;
            this.ProximoTramiteRegraDataGridView.Location                           = new System.Drawing.Point(0, 0);
            this.ProximoTramiteRegraDataGridView.Name                               = "ProximoTramiteRegraDataGridView";
            this.ProximoTramiteRegraDataGridView.ReadOnly                           = true;
            this.ProximoTramiteRegraDataGridView.Size                               = new System.Drawing.Size(850, 228);
            this.ProximoTramiteRegraDataGridView.TabIndex                           = 0;
            // 
            // destinatarioDataGridViewTextBoxColumn1
            // 
            this.destinatarioDataGridViewTextBoxColumn1.AutoSizeMode  = DataGridViewAutoSizeColumnMode.Fill;
            this.destinatarioDataGridViewTextBoxColumn1.DataPropertyName               = "Destinatario";
            dataGridViewCellStyle1.WrapMode                                            = DataGridViewTriState.True;
            this.destinatarioDataGridViewTextBoxColumn1.DefaultCellStyle               = dataGridViewCellStyle1;
            this.destinatarioDataGridViewTextBoxColumn1.HeaderText                     = "Destinatario";
            this.destinatarioDataGridViewTextBoxColumn1.Name                           = "destinatarioDataGridViewTextBoxColumn1";
            this.destinatarioDataGridViewTextBoxColumn1.ReadOnly                       = true;
            // 
            // objetivoDataGridViewTextBoxColumn1
            // 
            this.objetivoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.objetivoDataGridViewTextBoxColumn1.DataPropertyName                   = "Objetivo";
            this.objetivoDataGridViewTextBoxColumn1.HeaderText                         = "Objetivo";
            this.objetivoDataGridViewTextBoxColumn1.Name                               = "objetivoDataGridViewTextBoxColumn1";
            this.objetivoDataGridViewTextBoxColumn1.ReadOnly                           = true;
            this.objetivoDataGridViewTextBoxColumn1.Width                              = 71;
            // 
            // prazoDataGridViewTextBoxColumn1
            // 
            this.prazoDataGridViewTextBoxColumn1.AutoSizeMode                          = DataGridViewAutoSizeColumnMode.AllCells;
            this.prazoDataGridViewTextBoxColumn1.DataPropertyName                      = "Prazo";
            dataGridViewCellStyle2.WrapMode                                            = DataGridViewTriState.True;
            this.prazoDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.prazoDataGridViewTextBoxColumn1.HeaderText                            = "Prazo";
            this.prazoDataGridViewTextBoxColumn1.Name                                  = "prazoDataGridViewTextBoxColumn1";
            this.prazoDataGridViewTextBoxColumn1.ReadOnly                              = true;
            this.prazoDataGridViewTextBoxColumn1.Width                                 = 59;
            // 
            // RegraViewSource
            // 
            this.RegraViewSource.AllowNew                                           = false;
            this.RegraViewSource.DataSource                                         =
                typeof(Models.TramitacaoResultadoViewModel);
            this.RegraViewSource.PositionChanged                                    += this.RegraViewSourceChanged;
            // 
            // ProximoTramiteDadosPanel
            // 
            this.ProximoTramiteDadosPanel.AutoSize                                  = true;
            this.ProximoTramiteDadosPanel.Controls.Add(this.ProximoTramiteDataPrazoButton);
            this.ProximoTramiteDadosPanel.Controls.Add(this.ProximoTramiteDataPrazoTextBox);
            this.ProximoTramiteDadosPanel.Controls.Add(this.ProximoTramiteDataPrazoLabel);
            this.ProximoTramiteDadosPanel.Controls.Add(this.ProximoTramiteDataEnvioTextBox);
            this.ProximoTramiteDadosPanel.Controls.Add(this.ProximoTramiteDataEnvioLabel);
            this.ProximoTramiteDadosPanel.Controls.Add(this.ProximoTramiteComplementoTextBox);
            this.ProximoTramiteDadosPanel.Controls.Add(this.ProximoTramiteComplementoLabel);
            this.ProximoTramiteDadosPanel.Dock                                      = DockStyle.Bottom;
            this.ProximoTramiteDadosPanel.Location                                  = new System.Drawing.Point(0, 228);
            this.ProximoTramiteDadosPanel.Name                                      = "ProximoTramiteDadosPanel";
            this.ProximoTramiteDadosPanel.Size                                      = new System.Drawing.Size(850, 77);
            this.ProximoTramiteDadosPanel.TabIndex                                  = 1;
            // 
            // ProximoTramiteDataPrazoButton
            // 
            this.ProximoTramiteDataPrazoButton.Location                             = new System.Drawing.Point(90, 51);
            this.ProximoTramiteDataPrazoButton.Name                                 = "ProximoTramiteDataPrazoButton";
            this.ProximoTramiteDataPrazoButton.Size                                 = new System.Drawing.Size(28, 23);
            this.ProximoTramiteDataPrazoButton.TabIndex                             = 4;
            this.ProximoTramiteDataPrazoButton.Text                                 = "...";
            this.PrazosToolTip.SetToolTip(this.ProximoTramiteDataPrazoButton, "Cálculo de Prazos");
            this.ProximoTramiteDataPrazoButton.UseVisualStyleBackColor              = true;
            // 
            // ProximoTramiteDataPrazoTextBox
            // 
            this.ProximoTramiteDataPrazoTextBox.Location                            = new System.Drawing.Point(5, 53);
            this.ProximoTramiteDataPrazoTextBox.Mask                                = "99/99/9999";
            this.ProximoTramiteDataPrazoTextBox.Name                                = "ProximoTramiteDataPrazoTextBox";
            this.ProximoTramiteDataPrazoTextBox.Required                            = false;
            this.ProximoTramiteDataPrazoTextBox.Size                                = new System.Drawing.Size(79, 20);
            this.ProximoTramiteDataPrazoTextBox.TabIndex                            = 3;
            // 
            // ProximoTramiteDataPrazoLabel
            // 
            this.ProximoTramiteDataPrazoLabel.AutoSize                              = true;
            this.ProximoTramiteDataPrazoLabel.Location                              = new System.Drawing.Point(2, 37);
            this.ProximoTramiteDataPrazoLabel.Name                                  = "ProximoTramiteDataPrazoLabel";
            this.ProximoTramiteDataPrazoLabel.Size                                  = new System.Drawing.Size(60, 13);
            this.ProximoTramiteDataPrazoLabel.TabIndex                              = 2;
            this.ProximoTramiteDataPrazoLabel.Text                                  = "Data Prazo";
            // 
            // ProximoTramiteDataEnvioTextBox
            // 
            this.ProximoTramiteDataEnvioTextBox.Location                            = new System.Drawing.Point(5, 16);
            this.ProximoTramiteDataEnvioTextBox.Mask                                = "99/99/9999";
            this.ProximoTramiteDataEnvioTextBox.Name                                = "ProximoTramiteDataEnvioTextBox";
            this.ProximoTramiteDataEnvioTextBox.Required                            = false;
            this.ProximoTramiteDataEnvioTextBox.Size                                = new System.Drawing.Size(79, 20);
            this.ProximoTramiteDataEnvioTextBox.TabIndex                            = 1;
            // 
            // ProximoTramiteDataEnvioLabel
            // 
            this.ProximoTramiteDataEnvioLabel.AutoSize                              = true;
            this.ProximoTramiteDataEnvioLabel.Location                              = new System.Drawing.Point(2, 0);
            this.ProximoTramiteDataEnvioLabel.Name                                  = "ProximoTramiteDataEnvioLabel";
            this.ProximoTramiteDataEnvioLabel.Size                                  = new System.Drawing.Size(60, 13);
            this.ProximoTramiteDataEnvioLabel.TabIndex                              = 0;
            this.ProximoTramiteDataEnvioLabel.Text                                  = "Data Envio";
            // 
            // ProximoTramiteComplementoTextBox
            // 
            this.ProximoTramiteComplementoTextBox.Anchor                            =
                ((AnchorStyles)
                 (((AnchorStyles.Top | AnchorStyles.Left)
                   | AnchorStyles.Right)));
            this.ProximoTramiteComplementoTextBox.BaseText                          = "";
            this.ProximoTramiteComplementoTextBox.Location                          = new System.Drawing.Point(124, 16);
            this.ProximoTramiteComplementoTextBox.MaxLength                         = 1024;
            this.ProximoTramiteComplementoTextBox.Multiline                         = true;
            this.ProximoTramiteComplementoTextBox.Name                              = "ProximoTramiteComplementoTextBox";
            this.ProximoTramiteComplementoTextBox.Required                          = false;
            this.ProximoTramiteComplementoTextBox.Size                              = new System.Drawing.Size(722, 58);
            this.ProximoTramiteComplementoTextBox.TabIndex                          = 6;
            // 
            // ProximoTramiteComplementoLabel
            // 
            this.ProximoTramiteComplementoLabel.AutoSize                            = true;
            this.ProximoTramiteComplementoLabel.Location                            = new System.Drawing.Point(121, 0);
            this.ProximoTramiteComplementoLabel.Name                                = "ProximoTramiteComplementoLabel";
            this.ProximoTramiteComplementoLabel.Size                                = new System.Drawing.Size(71, 13);
            this.ProximoTramiteComplementoLabel.TabIndex                            = 5;
            this.ProximoTramiteComplementoLabel.Text                                = "Complemento";
            // 
            // DestinatariosGroupBox
            // 
            this.DestinatariosGroupBox.Controls.Add(this.DestinatariosGridView);
            this.DestinatariosGroupBox.Controls.Add(this.DestinatariosAcoesTool);
            this.DestinatariosGroupBox.Controls.Add(this.MultiplosDestinatariosVincularGerarPanel);
            this.DestinatariosGroupBox.Controls.Add(this.MultiplosDestinatariosPanel);
            this.DestinatariosGroupBox.Dock                                         = DockStyle.Top;
            this.DestinatariosGroupBox.Location                                     = new System.Drawing.Point(0, 417);
            this.DestinatariosGroupBox.Name                                         = "DestinatariosGroupBox";
            this.DestinatariosGroupBox.Size                                         = new System.Drawing.Size(864, 379);
            this.DestinatariosGroupBox.TabIndex                                     = 3;
            this.DestinatariosGroupBox.TabStop                                      = false;
            this.DestinatariosGroupBox.Text                                         = "Destinatários";
            this.DestinatariosGroupBox.Visible                                      = false;
            // 
            // DestinatariosGridView
            // 
            this.DestinatariosGridView.AutoGenerateColumns                          = false;
            this.DestinatariosGridView.ColumnHeadersHeightSizeMode                  =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DestinatariosGridView.Columns.AddRange(this.destinatarioDataGridViewTextBoxColumn,
                                                        this.objetivoDataGridViewTextBoxColumn,
                                                        this.dataEnvioDataGridViewTextBoxColumn,
                                                        this.dataLimiteDataGridViewTextBoxColumn,
                                                        this.complementoDataGridViewTextBoxColumn);
            this.DestinatariosGridView.DataSource = this.DestinatariosViewSource;
            this.DestinatariosGridView.Dock                                         = DockStyle.Fill;
            this.DestinatariosGridView.Location                                     = new System.Drawing.Point(3, 110);
            this.DestinatariosGridView.Name                                         = "DestinatariosGridView";
            this.DestinatariosGridView.RowTemplate.Resizable                        = DataGridViewTriState.False;
            this.DestinatariosGridView.Size                                         = new System.Drawing.Size(821, 150);
            this.DestinatariosGridView.TabIndex                                     = 1;
            // 
            // destinatarioDataGridViewTextBoxColumn
            // 
            this.destinatarioDataGridViewTextBoxColumn.AutoSizeMode                 = DataGridViewAutoSizeColumnMode.AllCells;
            this.destinatarioDataGridViewTextBoxColumn.DataPropertyName             = "Destinatario";
            this.destinatarioDataGridViewTextBoxColumn.HeaderText                   = "Destinatário";
            this.destinatarioDataGridViewTextBoxColumn.Name                         = "destinatarioDataGridViewTextBoxColumn";
            this.destinatarioDataGridViewTextBoxColumn.ReadOnly                     = true;
            this.destinatarioDataGridViewTextBoxColumn.Width                        = 88;
            // 
            // objetivoDataGridViewTextBoxColumn
            // 
            this.objetivoDataGridViewTextBoxColumn.AutoSizeMode                     = DataGridViewAutoSizeColumnMode.AllCells;
            this.objetivoDataGridViewTextBoxColumn.DataPropertyName                 = "Objetivo";
            this.objetivoDataGridViewTextBoxColumn.HeaderText                       = "Objetivo";
            this.objetivoDataGridViewTextBoxColumn.Name                             = "objetivoDataGridViewTextBoxColumn";
            this.objetivoDataGridViewTextBoxColumn.ReadOnly                         = true;
            this.objetivoDataGridViewTextBoxColumn.Width                            = 71;
            // 
            // dataEnvioDataGridViewTextBoxColumn
            // 
            this.dataEnvioDataGridViewTextBoxColumn.AutoSizeMode                    = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataEnvioDataGridViewTextBoxColumn.DataPropertyName                = "DataEnvio";
            dataGridViewCellStyle3.Format                                           = "dd/MM/yyyy";
            this.dataEnvioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataEnvioDataGridViewTextBoxColumn.HeaderText                      = "Data Envio";
            this.dataEnvioDataGridViewTextBoxColumn.Mask                            = "99/99/9999";
            this.dataEnvioDataGridViewTextBoxColumn.Name                            = "dataEnvioDataGridViewTextBoxColumn";
            this.dataEnvioDataGridViewTextBoxColumn.PromptChar                      = '_';
            this.dataEnvioDataGridViewTextBoxColumn.Resizable                       = DataGridViewTriState.True;
            this.dataEnvioDataGridViewTextBoxColumn.SkipLiterals                    = false;
            this.dataEnvioDataGridViewTextBoxColumn.SortMode                        =
                DataGridViewColumnSortMode.Automatic;
            this.dataEnvioDataGridViewTextBoxColumn.ValidatingType                  = typeof (string);
            this.dataEnvioDataGridViewTextBoxColumn.Width                           = 85;
            // 
            // dataLimiteDataGridViewTextBoxColumn
            // 
            this.dataLimiteDataGridViewTextBoxColumn.AutoSizeMode                   = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataLimiteDataGridViewTextBoxColumn.DataPropertyName               = "DataLimite";
            this.dataLimiteDataGridViewTextBoxColumn.HeaderText                     = "Data Prazo";
            this.dataLimiteDataGridViewTextBoxColumn.Mask                           = "99/99/9999";
            this.dataLimiteDataGridViewTextBoxColumn.Name                           = "dataLimiteDataGridViewTextBoxColumn";
            this.dataLimiteDataGridViewTextBoxColumn.PromptChar                     = '_';
            this.dataLimiteDataGridViewTextBoxColumn.Resizable                      = DataGridViewTriState.True;
            this.dataLimiteDataGridViewTextBoxColumn.SkipLiterals                   = false;
            this.dataLimiteDataGridViewTextBoxColumn.SortMode                       =
                DataGridViewColumnSortMode.Automatic;
            this.dataLimiteDataGridViewTextBoxColumn.ValidatingType                 = typeof (string);
            this.dataLimiteDataGridViewTextBoxColumn.Width                          = 85;
            // 
            // complementoDataGridViewTextBoxColumn
            // 
            this.complementoDataGridViewTextBoxColumn.AutoSizeMode  = DataGridViewAutoSizeColumnMode.Fill;
            this.complementoDataGridViewTextBoxColumn.DataPropertyName                 = "Complemento";
            this.complementoDataGridViewTextBoxColumn.HeaderText                       = "Complemento";
            this.complementoDataGridViewTextBoxColumn.MinimumWidth                     = 300;
            this.complementoDataGridViewTextBoxColumn.Name                             = "complementoDataGridViewTextBoxColumn";
            this.complementoDataGridViewTextBoxColumn.ReadOnly                         = true;
            // 
            // DestinatariosViewSource
            // 
            this.DestinatariosViewSource.AllowNew                                   = false;
            this.DestinatariosViewSource.DataSource                                 =
                typeof(Models.TramitacaoViewModel);
            // 
            // DestinatariosAcoesTool
            // 
            this.DestinatariosAcoesTool.Dock                                        = DockStyle.Right;
            this.DestinatariosAcoesTool.GripStyle                                   = ToolStripGripStyle.Hidden;
            this.DestinatariosAcoesTool.ImageScalingSize                            = new System.Drawing.Size(32, 32);
            this.DestinatariosAcoesTool.Items.AddRange(new ToolStripItem[]
            {
                this.DestinatariosAcoesIncluirToolButton,
                this.DestinatariosAcoesExcluirToolButton
            });
            this.DestinatariosAcoesTool.Location                                    = new System.Drawing.Point(824, 110);
            this.DestinatariosAcoesTool.Name                                        = "DestinatariosAcoesTool";
            this.DestinatariosAcoesTool.Size                                        = new System.Drawing.Size(37, 150);
            this.DestinatariosAcoesTool.TabIndex                                    = 0;
            this.DestinatariosAcoesTool.TabStop                                     = true;
            // 
            // DestinatariosAcoesIncluirToolButton
            // 
            this.DestinatariosAcoesIncluirToolButton.DisplayStyle    = ToolStripItemDisplayStyle.Image;
            this.DestinatariosAcoesIncluirToolButton.Image                             = Properties.Resources.IconeIncluir2;
            this.DestinatariosAcoesIncluirToolButton.ImageTransparentColor             = System.Drawing.Color.Magenta;
            this.DestinatariosAcoesIncluirToolButton.Name                              = "DestinatariosAcoesIncluirToolButton";
            this.DestinatariosAcoesIncluirToolButton.Size                              = new System.Drawing.Size(34, 36);
            this.DestinatariosAcoesIncluirToolButton.Text                              = "Incluir";
            this.DestinatariosAcoesIncluirToolButton.Click                             += this.DestinatariosAcoesIncluirToolButtonClick;
            // 
            // DestinatariosAcoesExcluirToolButton
            // 
            this.DestinatariosAcoesExcluirToolButton.DisplayStyle    = ToolStripItemDisplayStyle.Image;
            this.DestinatariosAcoesExcluirToolButton.Image                             = Properties.Resources.IconeExcluir;
            this.DestinatariosAcoesExcluirToolButton.ImageTransparentColor             = System.Drawing.Color.Magenta;
            this.DestinatariosAcoesExcluirToolButton.Name                              = "DestinatariosAcoesExcluirToolButton";
            this.DestinatariosAcoesExcluirToolButton.Size                              = new System.Drawing.Size(34, 36);
            this.DestinatariosAcoesExcluirToolButton.Text                              = "Excluir";
            this.DestinatariosAcoesExcluirToolButton.Click                             += this.DestinatariosAcoesExcluirToolButtonClick;
            // 
            // MultiplosDestinatariosVincularGerarPanel
            // 
            this.MultiplosDestinatariosVincularGerarPanel.AutoSize                  = true;
            this.MultiplosDestinatariosVincularGerarPanel.Controls.Add(this.DestinatariosGerarMultiplosDocumentosCheckBox);
            this.MultiplosDestinatariosVincularGerarPanel.Controls.Add(this.DestinatariosGerarSubDocumentoRadioButton);
            this.MultiplosDestinatariosVincularGerarPanel.Controls.Add(this.DestinatariosSemDocumentoRadioButton);
            this.MultiplosDestinatariosVincularGerarPanel.Controls.Add(this.DestinatariosVincularDocumentoRadioButton);
            this.MultiplosDestinatariosVincularGerarPanel.Controls.Add(this.DestinatariosGerarDocumentoRadioButton);
            this.MultiplosDestinatariosVincularGerarPanel.Controls.Add(this.DestinatariosVincularGerarDocumentosControle);
            this.MultiplosDestinatariosVincularGerarPanel.Dock                      = DockStyle.Bottom;
            this.MultiplosDestinatariosVincularGerarPanel.Location                  = new System.Drawing.Point(3, 260);
            this.MultiplosDestinatariosVincularGerarPanel.Name                      = "MultiplosDestinatariosVincularGerarPanel";
            this.MultiplosDestinatariosVincularGerarPanel.Size                      = new System.Drawing.Size(858, 116);
            this.MultiplosDestinatariosVincularGerarPanel.TabIndex                  = 4;
            // 
            // DestinatariosGerarMultiplosDocumentosCheckBox
            // 
            this.DestinatariosGerarMultiplosDocumentosCheckBox.AutoSize             = true;
            this.DestinatariosGerarMultiplosDocumentosCheckBox.Location             = new System.Drawing.Point(141, 6);
            this.DestinatariosGerarMultiplosDocumentosCheckBox.Name                 = "DestinatariosGerarMultiplosDocumentosCheckBox";
            this.DestinatariosGerarMultiplosDocumentosCheckBox.Size                 = new System.Drawing.Size(67, 17);
            this.DestinatariosGerarMultiplosDocumentosCheckBox.TabIndex             = 4;
            this.DestinatariosGerarMultiplosDocumentosCheckBox.Text                 = "Múltiplos";
            this.DestinatariosGerarMultiplosDocumentosCheckBox.UseVisualStyleBackColor = true;
            this.DestinatariosGerarMultiplosDocumentosCheckBox.Visible              = false;
            // 
            // DestinatariosGerarSubDocumentoRadioButton
            // 
            this.DestinatariosGerarSubDocumentoRadioButton.AutoSize                 = true;
            this.DestinatariosGerarSubDocumentoRadioButton.Location                 = new System.Drawing.Point(7, 75);
            this.DestinatariosGerarSubDocumentoRadioButton.Name                     = "DestinatariosGerarSubDocumentoRadioButton";
            this.DestinatariosGerarSubDocumentoRadioButton.Size                     = new System.Drawing.Size(129, 17);
            this.DestinatariosGerarSubDocumentoRadioButton.TabIndex                 = 3;
            this.DestinatariosGerarSubDocumentoRadioButton.Text                     = "Gerar Sub-documento";
            this.DestinatariosGerarSubDocumentoRadioButton.UseVisualStyleBackColor  = true;
            this.DestinatariosGerarSubDocumentoRadioButton.CheckedChanged           += this.DestinatariosGerarSubDocumentoRadioButtonChanged;
            // 
            // DestinatariosSemDocumentoRadioButton
            // 
            this.DestinatariosSemDocumentoRadioButton.AutoSize                      = true;
            this.DestinatariosSemDocumentoRadioButton.Location                      = new System.Drawing.Point(7, 6);
            this.DestinatariosSemDocumentoRadioButton.Name                          = "DestinatariosSemDocumentoRadioButton";
            this.DestinatariosSemDocumentoRadioButton.Size                          = new System.Drawing.Size(102, 17);
            this.DestinatariosSemDocumentoRadioButton.TabIndex                      = 0;
            this.DestinatariosSemDocumentoRadioButton.Text                          = "Sem documento";
            this.DestinatariosSemDocumentoRadioButton.UseVisualStyleBackColor       = true;
            this.DestinatariosSemDocumentoRadioButton.CheckedChanged                += this.DestinatariosSemDocumentoRadioButtonChanged;
            // 
            // DestinatariosVincularDocumentoRadioButton
            // 
            this.DestinatariosVincularDocumentoRadioButton.AutoSize                 = true;
            this.DestinatariosVincularDocumentoRadioButton.Location                 = new System.Drawing.Point(7, 29);
            this.DestinatariosVincularDocumentoRadioButton.Name                     = "DestinatariosVincularDocumentoRadioButton";
            this.DestinatariosVincularDocumentoRadioButton.Size                     = new System.Drawing.Size(119, 17);
            this.DestinatariosVincularDocumentoRadioButton.TabIndex                 = 1;
            this.DestinatariosVincularDocumentoRadioButton.Text                     = "Vincular documento";
            this.DestinatariosVincularDocumentoRadioButton.UseVisualStyleBackColor  = true;
            this.DestinatariosVincularDocumentoRadioButton.CheckedChanged           += this.DestinatariosVincularDocumentoRadioButtonChanged;
            // 
            // DestinatariosGerarDocumentoRadioButton
            // 
            this.DestinatariosGerarDocumentoRadioButton.AutoSize                    = true;
            this.DestinatariosGerarDocumentoRadioButton.Location                    = new System.Drawing.Point(7, 52);
            this.DestinatariosGerarDocumentoRadioButton.Name                        = "DestinatariosGerarDocumentoRadioButton";
            this.DestinatariosGerarDocumentoRadioButton.Size                        = new System.Drawing.Size(107, 17);
            this.DestinatariosGerarDocumentoRadioButton.TabIndex                    = 2;
            this.DestinatariosGerarDocumentoRadioButton.Text                        = "Gerar documento";
            this.DestinatariosGerarDocumentoRadioButton.UseVisualStyleBackColor     = true;
            this.DestinatariosGerarDocumentoRadioButton.CheckedChanged              += this.DestinatariosGerarDocumentoRadioButtonChanged;
            // 
            // MultiplosDestinatariosPanel
            // 
            this.MultiplosDestinatariosPanel.AutoSize                               = true;
            this.MultiplosDestinatariosPanel.Controls.Add(this.MultiplosCalculoPrazoButton);
            this.MultiplosDestinatariosPanel.Controls.Add(this.DestinatariosComplementoTextBox);
            this.MultiplosDestinatariosPanel.Controls.Add(this.DestinatariosComplementoLabel);
            this.MultiplosDestinatariosPanel.Controls.Add(this.DestinatariosDataPrazoTextBox);
            this.MultiplosDestinatariosPanel.Controls.Add(this.DestinatariosDataPrazoLabel);
            this.MultiplosDestinatariosPanel.Controls.Add(this.DestinatariosDataEnvioTextBox);
            this.MultiplosDestinatariosPanel.Controls.Add(this.DestinatariosDataEnvioLabel);
            this.MultiplosDestinatariosPanel.Controls.Add(this.DestinatariosIncluirObjetivoButton);
            this.MultiplosDestinatariosPanel.Controls.Add(this.DestinatariosObjetivoComboBox);
            this.MultiplosDestinatariosPanel.Controls.Add(this.DestinatariosObjetivoLabel);
            this.MultiplosDestinatariosPanel.Dock                                   = DockStyle.Top;
            this.MultiplosDestinatariosPanel.Location                               = new System.Drawing.Point(3, 16);
            this.MultiplosDestinatariosPanel.Name                                   = "MultiplosDestinatariosPanel";
            this.MultiplosDestinatariosPanel.Size                                   = new System.Drawing.Size(858, 94);
            this.MultiplosDestinatariosPanel.TabIndex                               = 0;
            // 
            // MultiplosCalculoPrazoButton
            // 
            this.MultiplosCalculoPrazoButton.Location                               = new System.Drawing.Point(558, 18);
            this.MultiplosCalculoPrazoButton.Name                                   = "MultiplosCalculoPrazoButton";
            this.MultiplosCalculoPrazoButton.Size                                   = new System.Drawing.Size(28, 23);
            this.MultiplosCalculoPrazoButton.TabIndex                               = 7;
            this.MultiplosCalculoPrazoButton.Text                                   = "...";
            this.PrazosToolTip.SetToolTip(this.MultiplosCalculoPrazoButton, "Cálculo de Prazos");
            this.MultiplosCalculoPrazoButton.UseVisualStyleBackColor                = true;
            this.MultiplosCalculoPrazoButton.Click                                  += this.MultiplosCalculoPrazoButtonClick;
            // 
            // DestinatariosComplementoTextBox
            // 
            this.DestinatariosComplementoTextBox.AcceptsReturn                      = true;
            this.DestinatariosComplementoTextBox.Anchor                             =
                ((AnchorStyles)
                 (((AnchorStyles.Top | AnchorStyles.Left)
                   | AnchorStyles.Right)));
            this.DestinatariosComplementoTextBox.BaseText                           = "";
            this.DestinatariosComplementoTextBox.Location                           = new System.Drawing.Point(5, 59);
            this.DestinatariosComplementoTextBox.MaxLength                          = 1024;
            this.DestinatariosComplementoTextBox.Multiline                          = true;
            this.DestinatariosComplementoTextBox.Name                               = "DestinatariosComplementoTextBox";
            this.DestinatariosComplementoTextBox.Required                           = false;
            this.DestinatariosComplementoTextBox.ScrollBars                         = ScrollBars.None;
            this.DestinatariosComplementoTextBox.Size                               = new System.Drawing.Size(845, 32);
            this.DestinatariosComplementoTextBox.SpellCheckEnabled                  = true;
            this.DestinatariosComplementoTextBox.TabIndex                           = 17;
            // 
            // DestinatariosComplementoLabel
            // 
            this.DestinatariosComplementoLabel.AutoSize                             = true;
            this.DestinatariosComplementoLabel.Location                             = new System.Drawing.Point(3, 43);
            this.DestinatariosComplementoLabel.Name                                 = "DestinatariosComplementoLabel";
            this.DestinatariosComplementoLabel.Size                                 = new System.Drawing.Size(71, 13);
            this.DestinatariosComplementoLabel.TabIndex                             = 8;
            this.DestinatariosComplementoLabel.Text                                 = "Complemento";
            // 
            // DestinatariosDataPrazoTextBox
            // 
            this.DestinatariosDataPrazoTextBox.Location                             = new System.Drawing.Point(473, 20);
            this.DestinatariosDataPrazoTextBox.Mask                                 = "99/99/9999";
            this.DestinatariosDataPrazoTextBox.Name                                 = "DestinatariosDataPrazoTextBox";
            this.DestinatariosDataPrazoTextBox.Required                             = false;
            this.DestinatariosDataPrazoTextBox.Size                                 = new System.Drawing.Size(79, 20);
            this.DestinatariosDataPrazoTextBox.TabIndex                             = 6;
            // 
            // DestinatariosDataPrazoLabel
            // 
            this.DestinatariosDataPrazoLabel.AutoSize                               = true;
            this.DestinatariosDataPrazoLabel.Location                               = new System.Drawing.Point(470, 4);
            this.DestinatariosDataPrazoLabel.Name                                   = "DestinatariosDataPrazoLabel";
            this.DestinatariosDataPrazoLabel.Size                                   = new System.Drawing.Size(60, 13);
            this.DestinatariosDataPrazoLabel.TabIndex                               = 5;
            this.DestinatariosDataPrazoLabel.Text                                   = "Data Prazo";
            // 
            // DestinatariosDataEnvioTextBox
            // 
            this.DestinatariosDataEnvioTextBox.Location                             = new System.Drawing.Point(314, 19);
            this.DestinatariosDataEnvioTextBox.Mask                                 = "99/99/9999";
            this.DestinatariosDataEnvioTextBox.Name                                 = "DestinatariosDataEnvioTextBox";
            this.DestinatariosDataEnvioTextBox.Required                             = false;
            this.DestinatariosDataEnvioTextBox.Size                                 = new System.Drawing.Size(79, 20);
            this.DestinatariosDataEnvioTextBox.TabIndex                             = 4;
            // 
            // DestinatariosDataEnvioLabel
            // 
            this.DestinatariosDataEnvioLabel.AutoSize                               = true;
            this.DestinatariosDataEnvioLabel.Location                               = new System.Drawing.Point(311, 3);
            this.DestinatariosDataEnvioLabel.Name                                   = "DestinatariosDataEnvioLabel";
            this.DestinatariosDataEnvioLabel.Size                                   = new System.Drawing.Size(60, 13);
            this.DestinatariosDataEnvioLabel.TabIndex                               = 3;
            this.DestinatariosDataEnvioLabel.Text                                   = "Data Envio";
            // 
            // DestinatariosIncluirObjetivoButton
            // 
            this.DestinatariosIncluirObjetivoButton.Location                        = new System.Drawing.Point(228, 17);
            this.DestinatariosIncluirObjetivoButton.Name                            = "DestinatariosIncluirObjetivoButton";
            this.DestinatariosIncluirObjetivoButton.Size                            = new System.Drawing.Size(24, 23);
            this.DestinatariosIncluirObjetivoButton.TabIndex                        = 2;
            this.DestinatariosIncluirObjetivoButton.Text                            = "...";
            this.DestinatariosIncluirObjetivoButton.UseVisualStyleBackColor         = true;
            this.DestinatariosIncluirObjetivoButton.Click                           += this.TramitacaoIncluirObjetivoButtonClick;
            // 
            // DestinatariosObjetivoComboBox
            // 
            this.DestinatariosObjetivoComboBox.DataSource                           = this.DestinatariosObjetivoListaSource;
            this.DestinatariosObjetivoComboBox.DisplayMember                        = "Descricao";
            this.DestinatariosObjetivoComboBox.DropDownStyle                        = ComboBoxStyle.DropDownList;
            this.DestinatariosObjetivoComboBox.FormattingEnabled                    = true;
            this.DestinatariosObjetivoComboBox.Location                             = new System.Drawing.Point(5, 19);
            this.DestinatariosObjetivoComboBox.Name                                 = "DestinatariosObjetivoComboBox";
            this.DestinatariosObjetivoComboBox.Size                                 = new System.Drawing.Size(216, 21);
            this.DestinatariosObjetivoComboBox.TabIndex                             = 1;
            this.DestinatariosObjetivoComboBox.ValueMember                          = "Id";
            // 
            // DestinatariosObjetivoListaSource
            // 
            this.DestinatariosObjetivoListaSource.DataSource                        = typeof(Dados.Models.TipoModel);
            // 
            // DestinatariosObjetivoLabel
            // 
            this.DestinatariosObjetivoLabel.AutoSize                                = true;
            this.DestinatariosObjetivoLabel.Location                                = new System.Drawing.Point(2, 3);
            this.DestinatariosObjetivoLabel.Name                                    = "DestinatariosObjetivoLabel";
            this.DestinatariosObjetivoLabel.Size                                    = new System.Drawing.Size(46, 13);
            this.DestinatariosObjetivoLabel.TabIndex                                = 0;
            this.DestinatariosObjetivoLabel.Text                                    = "Objetivo";
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize                                               = true;
            this.BotoesPanel.Controls.Add(this.MultiplosDestinatariosCheckBox);
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock                                                   = DockStyle.Top;
            this.BotoesPanel.Location                                               = new System.Drawing.Point(0, 796);
            this.BotoesPanel.Margin                                                 = new Padding(0);
            this.BotoesPanel.Name                                                   = "BotoesPanel";
            this.BotoesPanel.Size                                                   = new System.Drawing.Size(864, 32);
            this.BotoesPanel.TabIndex                                               = 7;
            // 
            // MultiplosDestinatariosCheckBox
            // 
            this.MultiplosDestinatariosCheckBox.AutoSize                            = true;
            this.MultiplosDestinatariosCheckBox.Location                            = new System.Drawing.Point(76, 10);
            this.MultiplosDestinatariosCheckBox.Name                                = "MultiplosDestinatariosCheckBox";
            this.MultiplosDestinatariosCheckBox.Size                                = new System.Drawing.Size(211, 17);
            this.MultiplosDestinatariosCheckBox.TabIndex                            = 2;
            this.MultiplosDestinatariosCheckBox.Text                                = "Encaminhar para múltiplos destinatários";
            this.MultiplosDestinatariosCheckBox.UseVisualStyleBackColor             = true;
            this.MultiplosDestinatariosCheckBox.CheckedChanged                      += this.MultiplosDestinatariosCheckBoxChanged;
            // 
            // PublicarCheckBox
            // 
            this.PublicarCheckBox.AutoSize                                          = true;
            this.PublicarCheckBox.Checked                                           = true;
            this.PublicarCheckBox.CheckState                                        = CheckState.Checked;
            this.PublicarCheckBox.Location                                          = new System.Drawing.Point(6, 10);
            this.PublicarCheckBox.Name                                              = "PublicarCheckBox";
            this.PublicarCheckBox.Size                                              = new System.Drawing.Size(64, 17);
            this.PublicarCheckBox.TabIndex                                          = 0;
            this.PublicarCheckBox.Text                                              = "Publicar";
            this.PublicarCheckBox.UseVisualStyleBackColor                           = true;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor                                              =
                ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.CancelarButton.Location                                            = new System.Drawing.Point(701, 6);
            this.CancelarButton.Name                                                = "CancelarButton";
            this.CancelarButton.Size                                                = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex                                            = 2;
            this.CancelarButton.Text                                                = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor                             = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor                                                    =
                ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            this.OkButton.Location                                                  = new System.Drawing.Point(782, 6);
            this.OkButton.Name                                                      = "OkButton";
            this.OkButton.Size                                                      = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex                                                  = 3;
            this.OkButton.Text                                                      = "&OK";
            this.OkButton.UseVisualStyleBackColor                                   = true;
            // 
            // RemetenteAutorControl
            // 
            this.RemetenteAutorControl.AccessibleName                               = "Remetente";
            this.RemetenteAutorControl.AutoSize                                     = true;
            this.RemetenteAutorControl.Dock                                         = DockStyle.Top;
            this.RemetenteAutorControl.Location                                     = new System.Drawing.Point(0, 0);
            this.RemetenteAutorControl.Margin                                       = new Padding(0);
            this.RemetenteAutorControl.MinimumSize                                  = new System.Drawing.Size(400, 0);
            this.RemetenteAutorControl.MostrarIniciativas                           = false;
            this.RemetenteAutorControl.MostrarIniciativaTodas                       = true;
            this.RemetenteAutorControl.MostrarTodos                                 = false;
            this.RemetenteAutorControl.Name                                         = "RemetenteAutorControl";
            this.RemetenteAutorControl.SelecionarAutomaticamentePrimeiro            = true;
            this.RemetenteAutorControl.Size                                         = new System.Drawing.Size(864, 40);
            this.RemetenteAutorControl.TabIndex                                     = 0;
            this.RemetenteAutorControl.TextoAutor                                   = "Remetente";
            // 
            // DestinatarioAutorControl
            // 
            this.DestinatarioAutorControl.AutoSize                                  = true;
            this.DestinatarioAutorControl.AccessibleName                            = "Destinatário";
            this.DestinatarioAutorControl.Dock                                      = DockStyle.Top;
            this.DestinatarioAutorControl.Location                                  = new System.Drawing.Point(0, 40);
            this.DestinatarioAutorControl.Margin                                    = new Padding(0);
            this.DestinatarioAutorControl.MinimumSize                               = new System.Drawing.Size(400, 0);
            this.DestinatarioAutorControl.MostrarIniciativas                        = false;
            this.DestinatarioAutorControl.MostrarIniciativaTodas                    = true;
            this.DestinatarioAutorControl.MostrarTodos                              = false;
            this.DestinatarioAutorControl.Name                                      = "DestinatarioAutorControl";
            this.DestinatarioAutorControl.SelecionarAutomaticamentePrimeiro         = true;
            this.DestinatarioAutorControl.Size                                      = new System.Drawing.Size(864, 40);
            this.DestinatarioAutorControl.TabIndex                                  = 1;
            this.DestinatarioAutorControl.TextoAutor                                = "Destinatário";
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions                                                = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode                                                      = AutoScaleMode.Font;
            this.AutoSize                                                           = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.DestinatariosGroupBox);
            this.Controls.Add(this.OpcoesTabControl);
            this.Controls.Add(this.DestinatarioAutorControl);
            this.Controls.Add(this.RemetenteAutorControl);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(864, 0);
            this.Name                                                               = "CadastrarView";
            this.Size                                                               = new System.Drawing.Size(864, 828);
            this.Load                                                               += this.CadastrarViewLoad;
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObjetivoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultadoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TramitacaoDocumentoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RespostaDocumentoListaSource)).EndInit();
            this.OpcoesTabControl.ResumeLayout(false);
            this.TramitacaoTabPage.ResumeLayout(false);
            this.TramitacaoTabPage.PerformLayout();
            this.RespostaTabPage.ResumeLayout(false);
            this.RespostaResultadoPanel.ResumeLayout(false);
            this.RespostaResultadoPanel.PerformLayout();
            this.ProximoTramiteTabPage.ResumeLayout(false);
            this.RespostaRegraPanel.ResumeLayout(false);
            this.RespostaRegraPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProximoTramiteRegraDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegraViewSource)).EndInit();
            this.ProximoTramiteDadosPanel.ResumeLayout(false);
            this.ProximoTramiteDadosPanel.PerformLayout();
            this.DestinatariosGroupBox.ResumeLayout(false);
            this.DestinatariosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatariosGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatariosViewSource)).EndInit();
            this.DestinatariosAcoesTool.ResumeLayout(false);
            this.DestinatariosAcoesTool.PerformLayout();
            this.MultiplosDestinatariosVincularGerarPanel.ResumeLayout(false);
            this.MultiplosDestinatariosVincularGerarPanel.PerformLayout();
            this.MultiplosDestinatariosPanel.ResumeLayout(false);
            this.MultiplosDestinatariosPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatariosObjetivoListaSource)).EndInit();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
