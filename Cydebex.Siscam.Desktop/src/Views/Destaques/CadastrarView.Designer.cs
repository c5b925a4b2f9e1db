namespace Cydebex.Siscam.Desktop.Views.Destaques
{
    partial class CadastrarView
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Obrigatório para suporte do Designer - não modifique
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.VincularGerarDocumentosControle = new VincularGerarDocumentosView(this.ServiceLocator);
            this.components = new System.ComponentModel.Container();
            this.TituloPanel = new System.Windows.Forms.Panel();
            this.IncluirEsferaButton = new System.Windows.Forms.Button();
            this.EsferaLabel = new System.Windows.Forms.Label();
            this.EsferaComboBox = new System.Windows.Forms.ComboBox();
            this.EsferaListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TituloTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.Titulolabel = new System.Windows.Forms.Label();
            this.DescricaoPanel = new System.Windows.Forms.Panel();
            this.DescricaoLabel = new System.Windows.Forms.Label();
            this.DescricaoTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.OpcoesPanel = new System.Windows.Forms.Panel();
            this.VincularDocumentoPanel = new System.Windows.Forms.Panel();
            this.DocumentoPanel = new System.Windows.Forms.Panel();
            this.ArquivoPanel = new System.Windows.Forms.Panel();
            this.ArquivoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.ArquivoButton = new System.Windows.Forms.Button();
            this.UrlPanel = new System.Windows.Forms.Panel();
            this.UrlTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.RadiosPanel = new System.Windows.Forms.Panel();
            this.DocumentoRadioButton = new System.Windows.Forms.RadioButton();
            this.ArquivoRadioButton = new System.Windows.Forms.RadioButton();
            this.UrlRadioButton = new System.Windows.Forms.RadioButton();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.CadastrarButton = new System.Windows.Forms.Button();
            this.TituloPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EsferaListaSource)).BeginInit();
            this.DescricaoPanel.SuspendLayout();
            this.OpcoesPanel.SuspendLayout();
            this.VincularDocumentoPanel.SuspendLayout();
            this.DocumentoPanel.SuspendLayout();
            this.ArquivoPanel.SuspendLayout();
            this.UrlPanel.SuspendLayout();
            this.RadiosPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TituloPanel
            // 
            this.TituloPanel.AutoSize = true;
            this.TituloPanel.Controls.Add(this.IncluirEsferaButton);
            this.TituloPanel.Controls.Add(this.EsferaLabel);
            this.TituloPanel.Controls.Add(this.EsferaComboBox);
            this.TituloPanel.Controls.Add(this.TituloTextBox);
            this.TituloPanel.Controls.Add(this.Titulolabel);
            this.TituloPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TituloPanel.Location = new System.Drawing.Point(0, 0);
            this.TituloPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TituloPanel.Name = "TituloPanel";
            this.TituloPanel.Size = new System.Drawing.Size(780, 42);
            this.TituloPanel.TabIndex = 0;
            // 
            // IncluirEsferaButton
            // 
            this.IncluirEsferaButton.AccessibleDescription = "Incluir tipo de esfera";
            this.IncluirEsferaButton.Location = new System.Drawing.Point(519, 16);
            this.IncluirEsferaButton.Name = "IncluirEsferaButton";
            this.IncluirEsferaButton.Size = new System.Drawing.Size(24, 23);
            this.IncluirEsferaButton.TabIndex = 4;
            this.IncluirEsferaButton.Text = "...";
            this.IncluirEsferaButton.UseVisualStyleBackColor = true;
            this.IncluirEsferaButton.Click += new System.EventHandler(this.IncluirEsferaButtonClick);
            // 
            // EsferaLabel
            // 
            this.EsferaLabel.AutoSize = true;
            this.EsferaLabel.Location = new System.Drawing.Point(389, 2);
            this.EsferaLabel.Name = "EsferaLabel";
            this.EsferaLabel.Size = new System.Drawing.Size(37, 13);
            this.EsferaLabel.TabIndex = 2;
            this.EsferaLabel.Text = "Esfera";
            // 
            // EsferaComboBox
            // 
            this.EsferaComboBox.DataSource = this.EsferaListaSource;
            this.EsferaComboBox.DisplayMember = "Descricao";
            this.EsferaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EsferaComboBox.FormattingEnabled = true;
            this.EsferaComboBox.Location = new System.Drawing.Point(392, 18);
            this.EsferaComboBox.Name = "EsferaComboBox";
            this.EsferaComboBox.Size = new System.Drawing.Size(121, 21);
            this.EsferaComboBox.TabIndex = 3;
            this.EsferaComboBox.ValueMember = "Id";
            // 
            // EsferaListaSource
            // 
            this.EsferaListaSource.AllowNew = false;
            this.EsferaListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // TituloTextBox
            // 
            this.TituloTextBox.BaseText = "";
            this.TituloTextBox.Location = new System.Drawing.Point(6, 18);
            this.TituloTextBox.MaxLength = 100;
            this.TituloTextBox.Name = "TituloTextBox";
            this.TituloTextBox.Required = false;
            this.TituloTextBox.Size = new System.Drawing.Size(380, 20);
            this.TituloTextBox.TabIndex = 1;
            // 
            // Titulolabel
            // 
            this.Titulolabel.AutoSize = true;
            this.Titulolabel.Location = new System.Drawing.Point(3, 2);
            this.Titulolabel.Name = "Titulolabel";
            this.Titulolabel.Size = new System.Drawing.Size(35, 13);
            this.Titulolabel.TabIndex = 0;
            this.Titulolabel.Text = "Título";
            // 
            // DescricaoPanel
            // 
            this.DescricaoPanel.AutoSize = true;
            this.DescricaoPanel.Controls.Add(this.DescricaoLabel);
            this.DescricaoPanel.Controls.Add(this.DescricaoTextBox);
            this.DescricaoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DescricaoPanel.Location = new System.Drawing.Point(0, 42);
            this.DescricaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DescricaoPanel.Name = "DescricaoPanel";
            this.DescricaoPanel.Size = new System.Drawing.Size(780, 82);
            this.DescricaoPanel.TabIndex = 1;
            // 
            // DescricaoLabel
            // 
            this.DescricaoLabel.AutoSize = true;
            this.DescricaoLabel.Location = new System.Drawing.Point(3, 1);
            this.DescricaoLabel.Name = "DescricaoLabel";
            this.DescricaoLabel.Size = new System.Drawing.Size(55, 13);
            this.DescricaoLabel.TabIndex = 0;
            this.DescricaoLabel.Text = "Descrição";
            // 
            // DescricaoTextBox
            // 
            this.DescricaoTextBox.AcceptsReturn = true;
            this.DescricaoTextBox.AccessibleDescription = "Descrição";
            this.DescricaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescricaoTextBox.BaseText = "";
            this.DescricaoTextBox.Location = new System.Drawing.Point(6, 17);
            this.DescricaoTextBox.MaxLength = 1024;
            this.DescricaoTextBox.Multiline = true;
            this.DescricaoTextBox.Name = "DescricaoTextBox";
            this.DescricaoTextBox.Required = false;
            this.DescricaoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DescricaoTextBox.Size = new System.Drawing.Size(770, 62);
            this.DescricaoTextBox.SpellCheckEnabled = true;
            this.DescricaoTextBox.TabIndex = 1;
            // 
            // OpcoesPanel
            // 
            this.OpcoesPanel.AutoSize = true;
            this.OpcoesPanel.Controls.Add(this.VincularDocumentoPanel);
            this.OpcoesPanel.Controls.Add(this.RadiosPanel);
            this.OpcoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpcoesPanel.Location = new System.Drawing.Point(0, 124);
            this.OpcoesPanel.Name = "OpcoesPanel";
            this.OpcoesPanel.Size = new System.Drawing.Size(780, 143);
            this.OpcoesPanel.TabIndex = 2;
            // 
            // VincularDocumentoPanel
            // 
            this.VincularDocumentoPanel.AutoSize = true;
            this.VincularDocumentoPanel.Controls.Add(this.DocumentoPanel);
            this.VincularDocumentoPanel.Controls.Add(this.ArquivoPanel);
            this.VincularDocumentoPanel.Controls.Add(this.UrlPanel);
            this.VincularDocumentoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.VincularDocumentoPanel.Location = new System.Drawing.Point(89, 0);
            this.VincularDocumentoPanel.Name = "VincularDocumentoPanel";
            this.VincularDocumentoPanel.Size = new System.Drawing.Size(691, 143);
            this.VincularDocumentoPanel.TabIndex = 1;
            // 
            // DocumentoPanel
            // 
            this.DocumentoPanel.Controls.Add(this.VincularGerarDocumentosControle);
            this.DocumentoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentoPanel.Location = new System.Drawing.Point(0, 57);
            this.DocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new System.Drawing.Size(691, 86);
            this.DocumentoPanel.TabIndex = 3;
            // 
            // VincularGerarDocumentosControle
            // 
            this.VincularGerarDocumentosControle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VincularGerarDocumentosControle.Assunto = null;
            this.VincularGerarDocumentosControle.AutoSize = true;
            this.VincularGerarDocumentosControle.Enabled = false;
            this.VincularGerarDocumentosControle.FixedSize = false;
            this.VincularGerarDocumentosControle.Location = new System.Drawing.Point(6, 3);
            this.VincularGerarDocumentosControle.MinimumSize = new System.Drawing.Size(488, 0);
            this.VincularGerarDocumentosControle.Name = "VincularGerarDocumentosControle";
            this.VincularGerarDocumentosControle.Size = new System.Drawing.Size(681, 84);
            this.VincularGerarDocumentosControle.TabIndex = 0;
            this.VincularGerarDocumentosControle.TipoNumeracaoProtocolo = null;
            this.VincularGerarDocumentosControle.Usuario = null;
            // 
            // ArquivoPanel
            // 
            this.ArquivoPanel.AutoSize = true;
            this.ArquivoPanel.Controls.Add(this.ArquivoTextBox);
            this.ArquivoPanel.Controls.Add(this.ArquivoButton);
            this.ArquivoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ArquivoPanel.Location = new System.Drawing.Point(0, 26);
            this.ArquivoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ArquivoPanel.Name = "ArquivoPanel";
            this.ArquivoPanel.Size = new System.Drawing.Size(691, 31);
            this.ArquivoPanel.TabIndex = 2;
            // 
            // ArquivoTextBox
            // 
            this.ArquivoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ArquivoTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ArquivoTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.ArquivoTextBox.BaseText = "";
            this.ArquivoTextBox.Enabled = false;
            this.ArquivoTextBox.Location = new System.Drawing.Point(6, 5);
            this.ArquivoTextBox.Name = "ArquivoTextBox";
            this.ArquivoTextBox.Required = false;
            this.ArquivoTextBox.Size = new System.Drawing.Size(646, 20);
            this.ArquivoTextBox.TabIndex = 0;
            // 
            // ArquivoButton
            // 
            this.ArquivoButton.AccessibleDescription = "Selecionar arquivo";
            this.ArquivoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ArquivoButton.Enabled = false;
            this.ArquivoButton.Location = new System.Drawing.Point(658, 5);
            this.ArquivoButton.Name = "ArquivoButton";
            this.ArquivoButton.Size = new System.Drawing.Size(29, 23);
            this.ArquivoButton.TabIndex = 1;
            this.ArquivoButton.Text = "...";
            this.ArquivoButton.UseVisualStyleBackColor = true;
            this.ArquivoButton.Click += new System.EventHandler(this.ArquivoButtonClick);
            // 
            // UrlPanel
            // 
            this.UrlPanel.AutoSize = true;
            this.UrlPanel.Controls.Add(this.UrlTextBox);
            this.UrlPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.UrlPanel.Location = new System.Drawing.Point(0, 0);
            this.UrlPanel.Margin = new System.Windows.Forms.Padding(0);
            this.UrlPanel.Name = "UrlPanel";
            this.UrlPanel.Size = new System.Drawing.Size(691, 26);
            this.UrlPanel.TabIndex = 1;
            // 
            // UrlTextBox
            // 
            this.UrlTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UrlTextBox.BaseText = "";
            this.UrlTextBox.Location = new System.Drawing.Point(6, 3);
            this.UrlTextBox.MaxLength = 1024;
            this.UrlTextBox.Name = "UrlTextBox";
            this.UrlTextBox.Required = false;
            this.UrlTextBox.Size = new System.Drawing.Size(681, 20);
            this.UrlTextBox.TabIndex = 0;
            // 
            // RadiosPanel
            // 
            this.RadiosPanel.AutoSize = true;
            this.RadiosPanel.Controls.Add(this.DocumentoRadioButton);
            this.RadiosPanel.Controls.Add(this.ArquivoRadioButton);
            this.RadiosPanel.Controls.Add(this.UrlRadioButton);
            this.RadiosPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.RadiosPanel.Location = new System.Drawing.Point(0, 0);
            this.RadiosPanel.Name = "RadiosPanel";
            this.RadiosPanel.Size = new System.Drawing.Size(89, 143);
            this.RadiosPanel.TabIndex = 0;
            // 
            // DocumentoRadioButton
            // 
            this.DocumentoRadioButton.AutoSize = true;
            this.DocumentoRadioButton.Location = new System.Drawing.Point(6, 60);
            this.DocumentoRadioButton.Name = "DocumentoRadioButton";
            this.DocumentoRadioButton.Size = new System.Drawing.Size(80, 17);
            this.DocumentoRadioButton.TabIndex = 2;
            this.DocumentoRadioButton.Text = "Documento";
            this.DocumentoRadioButton.UseVisualStyleBackColor = true;
            this.DocumentoRadioButton.CheckedChanged += new System.EventHandler(this.DocumentoRadioButtonChanged);
            // 
            // ArquivoRadioButton
            // 
            this.ArquivoRadioButton.AutoSize = true;
            this.ArquivoRadioButton.Location = new System.Drawing.Point(6, 32);
            this.ArquivoRadioButton.Name = "ArquivoRadioButton";
            this.ArquivoRadioButton.Size = new System.Drawing.Size(61, 17);
            this.ArquivoRadioButton.TabIndex = 1;
            this.ArquivoRadioButton.Text = "Arquivo";
            this.ArquivoRadioButton.UseVisualStyleBackColor = true;
            this.ArquivoRadioButton.CheckedChanged += new System.EventHandler(this.ArquivoRadioButtonChanged);
            // 
            // UrlRadioButton
            // 
            this.UrlRadioButton.AutoSize = true;
            this.UrlRadioButton.Checked = true;
            this.UrlRadioButton.Location = new System.Drawing.Point(6, 4);
            this.UrlRadioButton.Name = "UrlRadioButton";
            this.UrlRadioButton.Size = new System.Drawing.Size(38, 17);
            this.UrlRadioButton.TabIndex = 0;
            this.UrlRadioButton.TabStop = true;
            this.UrlRadioButton.Text = "Url";
            this.UrlRadioButton.UseVisualStyleBackColor = true;
            this.UrlRadioButton.CheckedChanged += new System.EventHandler(this.UrlRadioButtonChanged);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.CadastrarButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 267);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(780, 32);
            this.BotoesPanel.TabIndex = 3;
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
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(617, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Fechar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // CadastrarButton
            // 
            this.CadastrarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CadastrarButton.Location = new System.Drawing.Point(698, 6);
            this.CadastrarButton.Name = "CadastrarButton";
            this.CadastrarButton.Size = new System.Drawing.Size(75, 23);
            this.CadastrarButton.TabIndex = 2;
            this.CadastrarButton.Text = "&Cadastrar";
            this.CadastrarButton.UseVisualStyleBackColor = true;
            this.CadastrarButton.Click += new System.EventHandler(this.CadastrarButtonClick);
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.OpcoesPanel);
            this.Controls.Add(this.DescricaoPanel);
            this.Controls.Add(this.TituloPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(780, 0);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(780, 299);
            this.TituloPanel.ResumeLayout(false);
            this.TituloPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EsferaListaSource)).EndInit();
            this.DescricaoPanel.ResumeLayout(false);
            this.DescricaoPanel.PerformLayout();
            this.OpcoesPanel.ResumeLayout(false);
            this.OpcoesPanel.PerformLayout();
            this.VincularDocumentoPanel.ResumeLayout(false);
            this.VincularDocumentoPanel.PerformLayout();
            this.DocumentoPanel.ResumeLayout(false);
            this.DocumentoPanel.PerformLayout();
            this.ArquivoPanel.ResumeLayout(false);
            this.ArquivoPanel.PerformLayout();
            this.UrlPanel.ResumeLayout(false);
            this.UrlPanel.PerformLayout();
            this.RadiosPanel.ResumeLayout(false);
            this.RadiosPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel TituloPanel;
        private Controls.TextBoxEx TituloTextBox;
        private System.Windows.Forms.Label Titulolabel;
        private System.Windows.Forms.Panel DescricaoPanel;
        private System.Windows.Forms.Label DescricaoLabel;
        private Controls.MemoTextBox DescricaoTextBox;
        private System.Windows.Forms.Label EsferaLabel;
        private System.Windows.Forms.ComboBox EsferaComboBox;
        private System.Windows.Forms.BindingSource EsferaListaSource;
        private System.Windows.Forms.Panel OpcoesPanel;
        private System.Windows.Forms.Panel VincularDocumentoPanel;
        private System.Windows.Forms.Panel DocumentoPanel;
        private VincularGerarDocumentosView VincularGerarDocumentosControle;
        private System.Windows.Forms.Panel ArquivoPanel;
        private Controls.TextBoxEx ArquivoTextBox;
        private System.Windows.Forms.Button ArquivoButton;
        private System.Windows.Forms.Panel UrlPanel;
        private Controls.TextBoxEx UrlTextBox;
        private System.Windows.Forms.Panel RadiosPanel;
        private System.Windows.Forms.RadioButton DocumentoRadioButton;
        private System.Windows.Forms.RadioButton ArquivoRadioButton;
        private System.Windows.Forms.RadioButton UrlRadioButton;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.CheckBox PublicarCheckBox;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button CadastrarButton;
        private System.Windows.Forms.Button IncluirEsferaButton;
    }
}
