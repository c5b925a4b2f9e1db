using System.Drawing;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        private void InitializeComponentPart4()
        {
            var resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(CadastrarView));

            #region AdicionalDataTextBox

            // 
            // AdicionalDataTextBox
            // 
            AdicionalDataTextBox.Location = new System.Drawing.Point(52, 0);
            AdicionalDataTextBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            AdicionalDataTextBox.Mask = "99/99/9999";
            AdicionalDataTextBox.Name = "AdicionalDataTextBox";
            AdicionalDataTextBox.Required = false;
            AdicionalDataTextBox.Size = new System.Drawing.Size(80, 20);
            AdicionalDataTextBox.TabIndex = 3;

            #endregion

            #region AdicionalNumeroTextBox

            // 
            // AdicionalNumeroTextBox
            // 
            AdicionalNumeroTextBox.AccessibleName = "Número Adicional";
            AdicionalNumeroTextBox.BaseText = "";
            AdicionalNumeroTextBox.CharacterCasing =
                System.Windows.Forms.CharacterCasing.Upper;
            AdicionalNumeroTextBox.Location = new System.Drawing.Point(6, 18);
            AdicionalNumeroTextBox.MaxLength = 8;
            AdicionalNumeroTextBox.Name = "AdicionalNumeroTextBox";
            AdicionalNumeroTextBox.RegexPattern = @"^\d+[a-zA-Z]{0,1}$";
            AdicionalNumeroTextBox.Required = false;
            AdicionalNumeroTextBox.Size = new System.Drawing.Size(46, 20);
            AdicionalNumeroTextBox.TabIndex = 1;

            #endregion

            #region NumeroAnoAdicionalLabel

            // 
            // NumeroAnoAdicionalLabel
            // 
            NumeroAnoAdicionalLabel.AutoSize = true;
            NumeroAnoAdicionalLabel.Location = new System.Drawing.Point(3, 2);
            NumeroAnoAdicionalLabel.Name = "NumeroAnoAdicionalLabel";
            NumeroAnoAdicionalLabel.Size = new System.Drawing.Size(90, 13);
            NumeroAnoAdicionalLabel.TabIndex = 0;
            NumeroAnoAdicionalLabel.Text = "Numero Adicional";

            #endregion
            
            #region ValorPanel

            ValorPanel.AutoSize = true;
            ValorPanel.Controls.Add(ValorTextBox);
            ValorPanel.Controls.Add(ValorLabel);
            ValorPanel.Location = new System.Drawing.Point(569, 84);
            ValorPanel.Margin = new System.Windows.Forms.Padding(0);
            ValorPanel.Name = "ValorPanel";
            ValorPanel.Size = new System.Drawing.Size(109, 41);
            ValorPanel.TabIndex = 15;
            ValorPanel.Visible = false;

            #endregion

            #region ValorTextBox

            // 
            // ValorTextBox
            // 
            ValorTextBox.BaseText = "";
            ValorTextBox.Decimal = 0;
            ValorTextBox.Location = new System.Drawing.Point(6, 18);
            ValorTextBox.Name = "ValorTextBox";
            ValorTextBox.Required = false;
            ValorTextBox.Size = new System.Drawing.Size(100, 20);
            ValorTextBox.TabIndex = 1;

            #endregion

            #region ValorLabel

            ValorLabel.AccessibleDescription = "Valor";
            ValorLabel.AccessibleName = "Valor";
            ValorLabel.AutoSize = true;
            ValorLabel.Location = new System.Drawing.Point(3, 2);
            ValorLabel.Name = "ValorLabel";
            ValorLabel.Size = new System.Drawing.Size(31, 13);
            ValorLabel.TabIndex = 0;
            ValorLabel.Text = "Valor";
            
            #endregion

            #region FuncionarioResponsavelPanel

            FuncionarioResponsavelPanel.AutoSize = true;
            FuncionarioResponsavelPanel.Controls.Add(FuncionarioResponsavelLabel);
            FuncionarioResponsavelPanel.Controls.Add(FuncionarioResponsavelComboBox);
            FuncionarioResponsavelPanel.Location = new System.Drawing.Point(678, 84);
            FuncionarioResponsavelPanel.Margin = new System.Windows.Forms.Padding(0);
            FuncionarioResponsavelPanel.Name = "FuncionarioResponsavelPanel";
            FuncionarioResponsavelPanel.Size = new System.Drawing.Size(216, 42);
            FuncionarioResponsavelPanel.TabIndex = 16;

            #endregion

            #region FuncionarioResponsavelLabel

            FuncionarioResponsavelLabel.AutoSize = true;
            FuncionarioResponsavelLabel.Location = new System.Drawing.Point(3, 2);
            FuncionarioResponsavelLabel.Name = "FuncionarioResponsavelLabel";
            FuncionarioResponsavelLabel.Size = new System.Drawing.Size(127, 13);
            FuncionarioResponsavelLabel.TabIndex = 0;
            FuncionarioResponsavelLabel.Text = @"Funcionário Responsável";

            #endregion

            #region FuncionarioResponsavelComboBox

            FuncionarioResponsavelComboBox.AccessibleName = "Quórum";
            FuncionarioResponsavelComboBox.DataSource = FuncionariosResponsaveisListaSource;
            FuncionarioResponsavelComboBox.DisplayMember = "Nome";
            FuncionarioResponsavelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            FuncionarioResponsavelComboBox.DropDownWidth = 174;
            FuncionarioResponsavelComboBox.FormattingEnabled = true;
            FuncionarioResponsavelComboBox.Location = new System.Drawing.Point(6, 18);
            FuncionarioResponsavelComboBox.Name = "FuncionarioResponsavelComboBox";
            FuncionarioResponsavelComboBox.Size = new System.Drawing.Size(207, 21);
            FuncionarioResponsavelComboBox.TabIndex = 1;
            FuncionarioResponsavelComboBox.ValueMember = "Id";

            #endregion

            #region FuncionariosResponsaveisListaSource

            FuncionariosResponsaveisListaSource.AllowNew = false;
            FuncionariosResponsaveisListaSource.DataSource =
                typeof(Dados.Models.FuncionarioModel);

            #endregion

            #region AcoesTool

            AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
            {
                this.AcoesExcluirToolButton,
                this.AcoesSeparator0,
                this.AcoesToolDocumentoPrincipalButton,
                this.AcoesSeparador1ToolItem,
                this.AcoesFichaToolButton,
                this.AcoesSeparador2ToolItem,
                this.AcoesTramitacoesToolButton,
                this.AcoesProtocoloToolButton,
                this.AcoesVinculosToolButton,
                this.AcoesCaixaClassificacaoToolButton,
                this.AcoesCaixaToolButton,
                this.AcoesVotacaoToolButton,
                this.AcoesPermissoesDocumentoToolButton,
                this.AcoesArquivosToolSplitButton,
                this.AcoesArquivosToolButton,
                this.AcoesMapaToolButton,
                this.toolStripSeparator3,
                this.AcoesProtocoloExternoToolButton
            });
            AcoesTool.Location = new System.Drawing.Point(0, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new System.Drawing.Size(950, 39);
            AcoesTool.TabIndex = 0;
            AcoesTool.TabStop = true;
            AcoesTool.Visible = false;

            #endregion

            #region AcoesExcluirToolButton

            AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir);
            AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);

            #endregion

            #region AcoesSeparator0

            AcoesSeparator0.Name = "AcoesSeparator0";
            AcoesSeparator0.Size = new System.Drawing.Size(6, 39);

            #endregion

            #region AcoesToolDocumentoPrincipalButton

            AcoesToolDocumentoPrincipalButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesToolDocumentoPrincipalButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumento);
            AcoesToolDocumentoPrincipalButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesToolDocumentoPrincipalButton.Name = "AcoesToolDocumentoPrincipalButton";
            AcoesToolDocumentoPrincipalButton.Size = new System.Drawing.Size(36, 36);
            AcoesToolDocumentoPrincipalButton.Text = "Documento Principal";
            AcoesToolDocumentoPrincipalButton.Visible = false;
            AcoesToolDocumentoPrincipalButton.Click += new System.EventHandler(this.AcoesToolDocumentoPrincipalButtonClick);

            #endregion

            #region AcoesSeparador1ToolItem

            AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            AcoesSeparador1ToolItem.Size = new System.Drawing.Size(6, 39);
            AcoesSeparador1ToolItem.Visible = false;

            #endregion

            #region AcoesFichaToolButton

            AcoesFichaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesFichaToolButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio);
            AcoesFichaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesFichaToolButton.Name = "AcoesFichaToolButton";
            AcoesFichaToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesFichaToolButton.Text = "Ficha";
            AcoesFichaToolButton.Click += new System.EventHandler(this.AcoesFichaToolButtonClick);

            #endregion

            #region AcoesSeparador2ToolItem

            AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            AcoesSeparador2ToolItem.Size = new System.Drawing.Size(6, 39);
            
            #endregion

            #region AcoesTramitacoesToolButton

            AcoesTramitacoesToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesTramitacoesToolButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeTramitacao);
            AcoesTramitacoesToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesTramitacoesToolButton.Name = "AcoesTramitacoesToolButton";
            AcoesTramitacoesToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesTramitacoesToolButton.Text = "Tramitações";
            AcoesTramitacoesToolButton.Click += new System.EventHandler(this.AcoesTramitacoesToolButtonClick);

            #endregion

            #region AcoesProtocoloToolButton

            AcoesProtocoloToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesProtocoloToolButton.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold);
            AcoesProtocoloToolButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeCarimbo);
            AcoesProtocoloToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesProtocoloToolButton.Name = "AcoesProtocoloToolButton";
            AcoesProtocoloToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesProtocoloToolButton.Text = "Protocolo";
            AcoesProtocoloToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            AcoesProtocoloToolButton.Visible = false;
            AcoesProtocoloToolButton.Click += new System.EventHandler(this.AcoesProtocoloToolButtonClick);

            #endregion

            #region AcoesVinculosToolButton

            AcoesVinculosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesVinculosToolButton.Image = ((System.Drawing.Image)(resources.GetObject("AcoesVinculosToolButton.Image")));
            AcoesVinculosToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesVinculosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesVinculosToolButton.Name = "AcoesVinculosToolButton";
            AcoesVinculosToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesVinculosToolButton.Text = "Vínculos";
            AcoesVinculosToolButton.Click += new System.EventHandler(this.AcoesVinculosToolButtonClick);

            #endregion

            #region AcoesCaixaClassificacaoToolButton

            AcoesCaixaClassificacaoToolButton.AccessibleDescription = 
                "Classificar documentos para arquivar";
            AcoesCaixaClassificacaoToolButton.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold);
            AcoesCaixaClassificacaoToolButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeCaixa);
            AcoesCaixaClassificacaoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesCaixaClassificacaoToolButton.Name = "AcoesCaixaClassificacaoToolButton";
            AcoesCaixaClassificacaoToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesCaixaClassificacaoToolButton.Text = "C";
            AcoesCaixaClassificacaoToolButton.TextImageRelation = 
                System.Windows.Forms.TextImageRelation.Overlay;
            AcoesCaixaClassificacaoToolButton.ToolTipText = 
                "Classificar documentos para arquivar";
            AcoesCaixaClassificacaoToolButton.Visible = false;
            AcoesCaixaClassificacaoToolButton.Click += 
                new System.EventHandler(this.AcoesCaixaClassificacaoToolButtonClick);

            #endregion

            #region AcoesCaixaToolButton

            AcoesCaixaToolButton.AccessibleDescription = "";
            AcoesCaixaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesCaixaToolButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeCaixa);
            AcoesCaixaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesCaixaToolButton.Name = "AcoesCaixaToolButton";
            AcoesCaixaToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesCaixaToolButton.Text = "Caixa";
            AcoesCaixaToolButton.Visible = false;
            AcoesCaixaToolButton.Click += new System.EventHandler(this.AcoesCaixaToolButtonClick);

            #endregion

            #region AcoesVotacaoToolButton

            AcoesVotacaoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesVotacaoToolButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVotacao);
            AcoesVotacaoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesVotacaoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesVotacaoToolButton.Name = "AcoesVotacaoToolButton";
            AcoesVotacaoToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesVotacaoToolButton.Text = "Votação";
            AcoesVotacaoToolButton.ToolTipText = "Votações";
            AcoesVotacaoToolButton.Click += new System.EventHandler(this.AcoesVotacaoToolButtonClick);

            #endregion

            #region AcoesPermissoesDocumentoToolButton

            //
            // AcoesPermissoesDocumentoToolButton
            // 
            AcoesPermissoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesPermissoesDocumentoToolButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDesbloquear);
            AcoesPermissoesDocumentoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesPermissoesDocumentoToolButton.ImageTransparentColor = 
                System.Drawing.Color.Magenta;
            AcoesPermissoesDocumentoToolButton.Name = "AcoesPermissoesDocumentoToolButton";
            AcoesPermissoesDocumentoToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesPermissoesDocumentoToolButton.Text = "Permissões Documento";
            AcoesPermissoesDocumentoToolButton.ToolTipText = "Permissões Documento";
            AcoesPermissoesDocumentoToolButton.Click += 
                new System.EventHandler(this.AcoesPermissoesDocumentoToolButtonClick);

            #endregion

            #region AcoesArquivosToolSplitButton
            
            // 
            // AcoesArquivosToolSplitButton
            // 
            AcoesArquivosToolSplitButton.AccessibleDescription = 
                "Arquivos anexados ao documento.";
            AcoesArquivosToolSplitButton.Alignment = 
                System.Windows.Forms.ToolStripItemAlignment.Right;
            AcoesArquivosToolSplitButton.AutoToolTip = false;
            AcoesArquivosToolSplitButton.DisplayStyle = 
                System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesArquivosToolSplitButton.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        AcoesArquivosModeloMenuItem,
                        AcoesArquivosComputadorMenuItem,
                        AcoesArquivosScannerMenuItem,
                        AcoesArquivosDocumentoMenuItem
                    });
            AcoesArquivosToolSplitButton.Image = 
                (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeArquivos);
            AcoesArquivosToolSplitButton.ImageAlign = 
                System.Drawing.ContentAlignment.MiddleLeft;
            AcoesArquivosToolSplitButton.ImageTransparentColor = 
                System.Drawing.Color.Magenta;
            AcoesArquivosToolSplitButton.Name = 
                "AcoesArquivosToolSplitButton";
            AcoesArquivosToolSplitButton.Size = new System.Drawing.Size(48, 36);
            AcoesArquivosToolSplitButton.ToolTipText = 
                "Arquivos anexados ao documento.";
            AcoesArquivosToolSplitButton.ButtonClick += 
                new System.EventHandler(this.AcoesArquivosToolButtonClick);
            // 
            // AcoesArquivosModeloMenuItem
            // 
            AcoesArquivosModeloMenuItem.Enabled = false;
            AcoesArquivosModeloMenuItem.Name = "AcoesArquivosModeloMenuItem";
            AcoesArquivosModeloMenuItem.Size = new Size(160, 22);
            AcoesArquivosModeloMenuItem.Text = "Do &Modelo";

            // 
            // AcoesArquivosComputadorMenuItem
            // 
            AcoesArquivosComputadorMenuItem.Enabled = false;
            AcoesArquivosComputadorMenuItem.Name = "AcoesArquivosComputadorMenuItem";
            AcoesArquivosComputadorMenuItem.Size = new Size(160, 22);
            AcoesArquivosComputadorMenuItem.Text = "Do &Computador";
            AcoesArquivosComputadorMenuItem.Click += 
                new System.EventHandler(this.AcoesArquivosComputadorMenuItemClick);

            // 
            // AcoesArquivosScannerMenuItem
            // 
            AcoesArquivosScannerMenuItem.Enabled = false;
            AcoesArquivosScannerMenuItem.Name = "AcoesArquivosScannerMenuItem";
            AcoesArquivosScannerMenuItem.Size = new Size(160, 22);
            AcoesArquivosScannerMenuItem.Text = "Do &Scanner";
            AcoesArquivosScannerMenuItem.Click += 
                new System.EventHandler(this.AcoesArquivosScannerMenuItemClick);

            // 
            // AcoesArquivosDocumentoMenuItem
            // 
            AcoesArquivosDocumentoMenuItem.Enabled = false;
            AcoesArquivosDocumentoMenuItem.Name = "AcoesArquivosDocumentoMenuItem";
            AcoesArquivosDocumentoMenuItem.Size = new Size(160, 22);
            AcoesArquivosDocumentoMenuItem.Text = "Do Documento";
            AcoesArquivosDocumentoMenuItem.Click += 
                new System.EventHandler(this.AcoesArquivosDocumentoMenuItemClick);

            #endregion

            #region AcoesArquivosToolButton
            
            // 
            // AcoesArquivosToolButton
            // 
            AcoesArquivosToolButton.AccessibleDescription = 
                "Arquivos anexados ao documento.";
            AcoesArquivosToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            AcoesArquivosToolButton.AutoToolTip = false;
            AcoesArquivosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesArquivosToolButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeArquivos);
            AcoesArquivosToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesArquivosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesArquivosToolButton.Name = "AcoesArquivosToolButton";
            AcoesArquivosToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesArquivosToolButton.ToolTipText = "Arquivos anexados ao documento.";
            AcoesArquivosToolButton.Visible = false;
            AcoesArquivosToolButton.Click += new System.EventHandler(this.AcoesArquivosToolButtonClick);

            #endregion

            #region AcoesMapaToolButton

            // 
            // AcoesMapaToolButton
            // 
            AcoesMapaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AcoesMapaToolButton.Image = 
                (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeMapa);
            AcoesMapaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesMapaToolButton.Name = "AcoesMapaToolButton";
            AcoesMapaToolButton.Size = new System.Drawing.Size(36, 36);
            AcoesMapaToolButton.ToolTipText = "Geolocalização";
            AcoesMapaToolButton.Click += new System.EventHandler(this.AcoesMapaToolButtonClick);

            #endregion

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);

            #region AcoesProtocoloExternoToolButton

            this.AcoesProtocoloExternoToolButton.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold);

            this.AcoesProtocoloExternoToolButton.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDocumentoEnviar);

            this.AcoesProtocoloExternoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesProtocoloExternoToolButton.Name = "AcoesProtocoloExternoToolButton";
            this.AcoesProtocoloExternoToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesProtocoloExternoToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.AcoesProtocoloExternoToolButton.Visible = false;

            #endregion

            #region BotoesPanel

            // 
            // BotoesPanel
            // 
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(this.Flag1CheckBox);
            BotoesPanel.Controls.Add(this.LimparCheckBox);
            BotoesPanel.Controls.Add(this.PublicarCheckBox);
            BotoesPanel.Controls.Add(this.CancelarButton);
            BotoesPanel.Controls.Add(this.OkButton);
            BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            BotoesPanel.Location = new System.Drawing.Point(0, 549);
            BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new System.Drawing.Size(950, 32);
            BotoesPanel.TabIndex = 5;

            #endregion

            #region Flag1CheckBox

            // 
            // Flag1CheckBox
            // 
            Flag1CheckBox.AutoSize = true;
            Flag1CheckBox.Location = new System.Drawing.Point(76, 10);
            Flag1CheckBox.Name = "Flag1CheckBox";
            Flag1CheckBox.Size = new System.Drawing.Size(52, 17);
            Flag1CheckBox.TabIndex = 4;
            Flag1CheckBox.Text = "Flag1";
            Flag1CheckBox.UseVisualStyleBackColor = true;
            Flag1CheckBox.Visible = false;

            #endregion

            #region LimparCheckBox

            // 
            // LimparCheckBox
            // 
            LimparCheckBox.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                    ((System.Windows.Forms.AnchorStyles.Top |
                      System.Windows.Forms.AnchorStyles.Right)));
            LimparCheckBox.AutoSize = true;
            LimparCheckBox.Checked = true;
            LimparCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            LimparCheckBox.Location = new System.Drawing.Point(724, 10);
            LimparCheckBox.Name = "LimparCheckBox";
            LimparCheckBox.Size = new System.Drawing.Size(57, 17);
            LimparCheckBox.TabIndex = 3;
            LimparCheckBox.Text = "Limpar";
            LimparCheckBox.UseVisualStyleBackColor = true;

            #endregion

            #region PublicarCheckBox

            // 
            // PublicarCheckBox
            // 
            PublicarCheckBox.AutoSize = true;
            PublicarCheckBox.Location = new System.Drawing.Point(6, 10);
            PublicarCheckBox.Name = "PublicarCheckBox";
            PublicarCheckBox.Size = new System.Drawing.Size(64, 17);
            PublicarCheckBox.TabIndex = 0;
            PublicarCheckBox.Text = "Publicar";
            PublicarCheckBox.UseVisualStyleBackColor = true;

            #endregion

            #region CancelarButton

            // 
            // CancelarButton
            // 
            CancelarButton.Anchor = 
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            CancelarButton.Location = new System.Drawing.Point(787, 6);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new System.Drawing.Size(75, 23);
            CancelarButton.TabIndex = 1;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;

            #endregion

            #region OkButton

            // 
            // OkButton
            // 
            OkButton.Anchor = 
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            OkButton.Location = new System.Drawing.Point(868, 6);
            OkButton.Name = "OkButton";
            OkButton.Size = new System.Drawing.Size(75, 23);
            OkButton.TabIndex = 2;
            OkButton.Text = "&OK";
            OkButton.UseVisualStyleBackColor = true;

            #endregion

            #region SalvarMenuStrip

            this.SalvarMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SalvarLimparToolStripMenuItem});
            this.SalvarMenuStrip.Name = "SalvarMenuStrip";
            this.SalvarMenuStrip.Size = new System.Drawing.Size(155, 26);
            this.SalvarLimparToolStripMenuItem.Name = "SalvarLimparToolStripMenuItem";
            this.SalvarLimparToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.SalvarLimparToolStripMenuItem.Text = "Salvar e &Limpar";

            #endregion

            this.ArquivoOperacoesMenu.Name = "SincronizacaoContextMenu";
            this.ArquivoOperacoesMenu.Size = new System.Drawing.Size(61, 4);
            #region toolStripButton1

            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir);
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 36);
            this.toolStripButton1.Text = "Incluir";
            this.toolStripButton1.ToolTipText = "Incluir";

            #endregion

            #region toolStripButton2

            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = (global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir);
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 36);
            this.toolStripButton2.Text = "Apagar";
            this.toolStripButton2.ToolTipText = "Excluir";

            #endregion

            #region DocumentoDeSessaoComboBox

            // 
            // DocumentoDeSessaoComboBox
            // 
            this.DocumentoDeSessaoComboBox.AccessibleName = "Veículo";
            this.DocumentoDeSessaoComboBox.DataSource = this.VeiculosListaSource;
            this.DocumentoDeSessaoComboBox.DisplayMember = "Descricao";
            this.DocumentoDeSessaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoDeSessaoComboBox.DropDownWidth = 250;
            this.DocumentoDeSessaoComboBox.FormattingEnabled = true;
            this.DocumentoDeSessaoComboBox.Location = new System.Drawing.Point(3, 17);
            this.DocumentoDeSessaoComboBox.Name = "DocumentoDeSessaoComboBox";
            this.DocumentoDeSessaoComboBox.Size = new System.Drawing.Size(185, 21);
            this.DocumentoDeSessaoComboBox.TabIndex = 1;
            this.DocumentoDeSessaoComboBox.ValueMember = "Id";

            #endregion

            #region DocumentoSessaoLabel

            // 
            // DocumentoSessaoLabel
            // 
            this.DocumentoSessaoLabel.AutoSize = true;
            this.DocumentoSessaoLabel.Location = new System.Drawing.Point(0, 1);
            this.DocumentoSessaoLabel.Name = "DocumentoSessaoLabel";
            this.DocumentoSessaoLabel.Size = new System.Drawing.Size(115, 13);
            this.DocumentoSessaoLabel.TabIndex = 0;
            this.DocumentoSessaoLabel.Text = "Documento de Sessão";

            #endregion

            #region DocumentoSessaoComboBox

            // 
            // DocumentoSessaoComboBox
            // 
            this.DocumentoSessaoComboBox.AccessibleName = "";
            this.DocumentoSessaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoSessaoComboBox.DropDownWidth = 250;
            this.DocumentoSessaoComboBox.FormattingEnabled = true;
            this.DocumentoSessaoComboBox.Location = new System.Drawing.Point(3, 17);
            this.DocumentoSessaoComboBox.Name = "DocumentoSessaoComboBox";
            this.DocumentoSessaoComboBox.Size = new System.Drawing.Size(185, 21);
            this.DocumentoSessaoComboBox.TabIndex = 1;

            #endregion

            #region dataGridView1

            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.DataSource = this.PublicacoesViewSource;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.Size = new System.Drawing.Size(855, 137);
            this.dataGridView1.TabIndex = 4;

            #endregion

            #region toolStrip1

            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(855, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(37, 179);
            this.toolStrip1.TabIndex = 2;

            #endregion

            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.OpcoesTabControl);
            this.Controls.Add(this.ObservacoesPanel);
            this.Controls.Add(this.AssuntoPanel);
            this.Controls.Add(this.CadastroFlowPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(950, 2);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(950, 676);
            this.Load += new System.EventHandler(this.GerarComposicaoClick);
            this.Load += new System.EventHandler(this.CadastrarControlLoad);
            this.OpcoesTabControl.ResumeLayout(false);
            this.AutoresTabPage.ResumeLayout(false);
            this.AutoresTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoresListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutorIniciativaListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoriaViewSource)).EndInit();
            this.AutoresAcoesTool.ResumeLayout(false);
            this.AutoresAcoesTool.PerformLayout();
            this.DestinatariosTabPage.ResumeLayout(false);
            this.DestinatariosTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatariosListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinatariosBindingSource)).EndInit();
            this.OpcoesDestinatariosPanel.ResumeLayout(false);
            this.OpcoesDestinatariosPanel.PerformLayout();
            this.DestinatariosAcoesTool.ResumeLayout(false);
            this.DestinatariosAcoesTool.PerformLayout();
            this.MateriasTabPage.ResumeLayout(false);
            this.MateriasTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MateriasGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxComposicaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseComposicaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBoxMateriasFaseListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseMateriasFaseListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MateriasViewSource)).EndInit();
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComposicaoListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MateriasFaseListaSource)).EndInit();
            this.MateriasAcoesTool.ResumeLayout(false);
            this.MateriasAcoesTool.PerformLayout();
            this.ArquivosTabPage.ResumeLayout(false);
            this.ArquivosTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArquivosListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArquivosViewSource)).EndInit();
            this.ArquivosAcoesTool.ResumeLayout(false);
            this.ArquivosAcoesTool.PerformLayout();
            this.AlteracoesTabPage.ResumeLayout(false);
            this.AlteracoesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AlteracoesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlteracoesViewSource)).EndInit();
            this.AlteracoesPanel.ResumeLayout(false);
            this.AlteracoesPanel.PerformLayout();
            this.AlteracoesAnoResumoPanel.ResumeLayout(false);
            this.AlteracoesAnoResumoPanel.PerformLayout();
            this.AlteracoesResumoPanel.ResumeLayout(false);
            this.AlteracoesResumoPanel.PerformLayout();
            this.AlteracoesAnoPanel.ResumeLayout(false);
            this.AlteracoesAnoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NormasListaSource)).EndInit();
            this.AlteracoesAcoesTool.ResumeLayout(false);
            this.AlteracoesAcoesTool.PerformLayout();
            this.ClassificacoesTabPage.ResumeLayout(false);
            this.ClassificacoesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacoesListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacoesViewSource)).EndInit();
            this.ClassificacoesPanel.ResumeLayout(false);
            this.ClassificacoesPanel.PerformLayout();
            this.ClassificacaoesAcoesTool.ResumeLayout(false);
            this.ClassificacaoesAcoesTool.PerformLayout();
            this.PublicacoesTabPage.ResumeLayout(false);
            this.PublicacoesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PublicacoesListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PublicacoesViewSource)).EndInit();
            this.PublicacoesPanel.ResumeLayout(false);
            this.PublicacoesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VeiculosListaSource)).EndInit();
            this.PublicacoesAcoesTool.ResumeLayout(false);
            this.PublicacoesAcoesTool.PerformLayout();
            this.DatasTabPage.ResumeLayout(false);
            this.DatasTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoDataListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoDataViewSource)).EndInit();
            this.DatasPanel.ResumeLayout(false);
            this.DatasPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoDataListaSource)).EndInit();
            this.DatasAcoesTool.ResumeLayout(false);
            this.DatasAcoesTool.PerformLayout();
            this.SessoesTabPage.ResumeLayout(false);
            this.SessoesTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SessoesListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentosSessoesViewSource)).EndInit();
            this.OpcoesSessoesPanel.ResumeLayout(false);
            this.OpcoesSessoesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SessoesFaseListaSource)).EndInit();
            this.SessoesAcoesTool.ResumeLayout(false);
            this.SessoesAcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassificacoesListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuorunsListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegimesListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessoesViewSource)).EndInit();
            this.AssuntoPanel.ResumeLayout(false);
            this.AssuntoPanel.PerformLayout();
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            this.CadastroFlowPanel.ResumeLayout(false);
            this.CadastroFlowPanel.PerformLayout();
            this.TemplatePanel.ResumeLayout(false);
            this.TemplatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemplatesListaSource)).EndInit();
            this.PlanoClassificacaoPanel.ResumeLayout(false);
            this.PlanoClassificacaoPanel.PerformLayout();
            this.ProtocoloPanel.ResumeLayout(false);
            this.ProtocoloPanel.PerformLayout();
            this.NumeroPanel.ResumeLayout(false);
            this.NumeroPanel.PerformLayout();
            this.AnoPanel.ResumeLayout(false);
            this.AnoPanel.PerformLayout();
            this.IdentificacaoPanel.ResumeLayout(false);
            this.IdentificacaoPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.DataPrevisaoPanel.ResumeLayout(false);
            this.DataPrevisaoPanel.PerformLayout();
            this.ProcessoPanel.ResumeLayout(false);
            this.ProcessoPanel.PerformLayout();
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).EndInit();
            this.SituacaoPanel.ResumeLayout(false);
            this.SituacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SituacoesListaSource)).EndInit();
            this.RegimePanel.ResumeLayout(false);
            this.RegimePanel.PerformLayout();
            this.QuorumPanel.ResumeLayout(false);
            this.QuorumPanel.PerformLayout();
            this.DiscussaoPanel.ResumeLayout(false);
            this.DiscussaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiscussoesListaSource)).EndInit();
            this.VotacaoPanel.ResumeLayout(false);
            this.VotacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VotacoesListaSource)).EndInit();
            this.NumeroAdicionalPanel.ResumeLayout(false);
            this.NumeroAdicionalPanel.PerformLayout();
            this.AdicionalFlowPanel.ResumeLayout(false);
            this.AdicionalFlowPanel.PerformLayout();
            this.ValorPanel.ResumeLayout(false);
            this.ValorPanel.PerformLayout();
            this.FuncionarioResponsavelPanel.ResumeLayout(false);
            this.FuncionarioResponsavelPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FuncionariosResponsaveisListaSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.SalvarMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
