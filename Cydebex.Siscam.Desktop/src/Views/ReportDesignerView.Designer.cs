using System;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class ReportDesignerView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.AcoesToolStrip = new System.Windows.Forms.ToolStrip();
            this.AcoesRestaurarButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSalvarButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesFonteFamiliaComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.AcoesFonteTamanhoComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.AcoesSeparador2 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesNegritoButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesItalicoButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSublinhadoButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador3 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesFonteFrenteCorButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesFonteFundoCorButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador4 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesAlinhamentoEsquerdaButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesAlinhamentoCentroButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesAlinhamentoDireitaButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador5 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesDiminuirRecuoButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesAumentarRecuoButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador6 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesCamposComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.AcoesIncluirCampoButton = new System.Windows.Forms.ToolStripButton();
            this.ReportTextBox = new System.Windows.Forms.RichTextBox();
            this.AcoesToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // AcoesToolStrip
            // 
            this.AcoesToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRestaurarButton,
            this.AcoesSalvarButton,
            this.AcoesSeparador1,
            this.AcoesFonteFamiliaComboBox,
            this.AcoesFonteTamanhoComboBox,
            this.AcoesSeparador2,
            this.AcoesNegritoButton,
            this.AcoesItalicoButton,
            this.AcoesSublinhadoButton,
            this.AcoesSeparador3,
            this.AcoesFonteFrenteCorButton,
            this.AcoesFonteFundoCorButton,
            this.AcoesSeparador4,
            this.AcoesAlinhamentoEsquerdaButton,
            this.AcoesAlinhamentoCentroButton,
            this.AcoesAlinhamentoDireitaButton,
            this.AcoesSeparador5,
            this.AcoesDiminuirRecuoButton,
            this.AcoesAumentarRecuoButton,
            this.AcoesSeparador6,
            this.AcoesCamposComboBox,
            this.AcoesIncluirCampoButton});
            this.AcoesToolStrip.Location = new System.Drawing.Point(0, 0);
            this.AcoesToolStrip.Name = "AcoesToolStrip";
            this.AcoesToolStrip.Size = new System.Drawing.Size(963, 25);
            this.AcoesToolStrip.TabIndex = 0;
            this.AcoesToolStrip.Text = "toolStrip1";
            // 
            // AcoesRestaurarButton
            // 
            this.AcoesRestaurarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRestaurarButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeVisualizar;
            this.AcoesRestaurarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRestaurarButton.Name = "AcoesRestaurarButton";
            this.AcoesRestaurarButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesRestaurarButton.Text = "Restaurar padrão";
            this.AcoesRestaurarButton.Click += new System.EventHandler(this.AcoesRestaurarButtonClick);
            // 
            // AcoesSalvarButton
            // 
            this.AcoesSalvarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesSalvarButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDisquete;
            this.AcoesSalvarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesSalvarButton.Name = "AcoesSalvarButton";
            this.AcoesSalvarButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesSalvarButton.Text = "Salvar";
            this.AcoesSalvarButton.Click += new System.EventHandler(this.AcoesSalvarButtonClick);
            // 
            // AcoesSeparador1
            // 
            this.AcoesSeparador1.Name = "AcoesSeparador1";
            this.AcoesSeparador1.Size = new System.Drawing.Size(6, 25);
            // 
            // AcoesFonteFamiliaComboBox
            // 
            this.AcoesFonteFamiliaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AcoesFonteFamiliaComboBox.Name = "AcoesFonteFamiliaComboBox";
            this.AcoesFonteFamiliaComboBox.Size = new System.Drawing.Size(150, 25);
            this.AcoesFonteFamiliaComboBox.SelectedIndexChanged += new System.EventHandler(this.AcoesFonteFamiliaComboBoxSelectedIndexChanged);
            // 
            // AcoesFonteTamanhoComboBox
            // 
            this.AcoesFonteTamanhoComboBox.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72",
            ""});
            this.AcoesFonteTamanhoComboBox.Name = "AcoesFonteTamanhoComboBox";
            this.AcoesFonteTamanhoComboBox.Size = new System.Drawing.Size(75, 25);
            this.AcoesFonteTamanhoComboBox.SelectedIndexChanged += new System.EventHandler(this.AcoesFonteTamanhoComboBoxSelectedIndexChanged);
            // 
            // AcoesSeparador2
            // 
            this.AcoesSeparador2.Name = "AcoesSeparador2";
            this.AcoesSeparador2.Size = new System.Drawing.Size(6, 25);
            // 
            // AcoesNegritoButton
            // 
            this.AcoesNegritoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesNegritoButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeNegrito;
            this.AcoesNegritoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesNegritoButton.Name = "AcoesNegritoButton";
            this.AcoesNegritoButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesNegritoButton.Text = "Negrito";
            this.AcoesNegritoButton.Click += new System.EventHandler(this.AcoesNegritoButtonClick);
            // 
            // AcoesItalicoButton
            // 
            this.AcoesItalicoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesItalicoButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeItalico;
            this.AcoesItalicoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesItalicoButton.Name = "AcoesItalicoButton";
            this.AcoesItalicoButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesItalicoButton.Text = "Itálico";
            this.AcoesItalicoButton.Click += new System.EventHandler(this.AcoesItalicoButtonClick);
            // 
            // AcoesSublinhadoButton
            // 
            this.AcoesSublinhadoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesSublinhadoButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSublinhado;
            this.AcoesSublinhadoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesSublinhadoButton.Name = "AcoesSublinhadoButton";
            this.AcoesSublinhadoButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesSublinhadoButton.Text = "Sublinhado";
            this.AcoesSublinhadoButton.Click += new System.EventHandler(this.AcoesSublinhadoButtonClick);
            // 
            // AcoesSeparador3
            // 
            this.AcoesSeparador3.Name = "AcoesSeparador3";
            this.AcoesSeparador3.Size = new System.Drawing.Size(6, 25);
            // 
            // AcoesFonteFrenteCorButton
            // 
            this.AcoesFonteFrenteCorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFonteFrenteCorButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeFonteFrenteCor;
            this.AcoesFonteFrenteCorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFonteFrenteCorButton.Name = "AcoesFonteFrenteCorButton";
            this.AcoesFonteFrenteCorButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesFonteFrenteCorButton.Text = "Cor do texto";
            this.AcoesFonteFrenteCorButton.Click += new System.EventHandler(this.AcoesFonteFrenteCorButtonClick);
            // 
            // AcoesFonteFundoCorButton
            // 
            this.AcoesFonteFundoCorButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFonteFundoCorButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeFonteFundoCor;
            this.AcoesFonteFundoCorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFonteFundoCorButton.Name = "AcoesFonteFundoCorButton";
            this.AcoesFonteFundoCorButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesFonteFundoCorButton.Text = "Cor do fundo";
            this.AcoesFonteFundoCorButton.Click += new System.EventHandler(this.AcoesFonteFundoCorButtonClick);
            // 
            // AcoesSeparador4
            // 
            this.AcoesSeparador4.Name = "AcoesSeparador4";
            this.AcoesSeparador4.Size = new System.Drawing.Size(6, 25);
            // 
            // AcoesAlinhamentoEsquerdaButton
            // 
            this.AcoesAlinhamentoEsquerdaButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlinhamentoEsquerdaButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlinharEsquerda;
            this.AcoesAlinhamentoEsquerdaButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlinhamentoEsquerdaButton.Name = "AcoesAlinhamentoEsquerdaButton";
            this.AcoesAlinhamentoEsquerdaButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesAlinhamentoEsquerdaButton.Text = "Alinhar à esquerda";
            this.AcoesAlinhamentoEsquerdaButton.Click += new System.EventHandler(this.AcoesAlinhamentoEsquerdaButtonClick);
            // 
            // AcoesAlinhamentoCentroButton
            // 
            this.AcoesAlinhamentoCentroButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlinhamentoCentroButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlinharCentro;
            this.AcoesAlinhamentoCentroButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlinhamentoCentroButton.Name = "AcoesAlinhamentoCentroButton";
            this.AcoesAlinhamentoCentroButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesAlinhamentoCentroButton.Text = "Centralizar";
            this.AcoesAlinhamentoCentroButton.Click += new System.EventHandler(this.AcoesAlinhamentoCentroButtonClick);
            // 
            // AcoesAlinhamentoDireitaButton
            // 
            this.AcoesAlinhamentoDireitaButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlinhamentoDireitaButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlinharDireita;
            this.AcoesAlinhamentoDireitaButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlinhamentoDireitaButton.Name = "AcoesAlinhamentoDireitaButton";
            this.AcoesAlinhamentoDireitaButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesAlinhamentoDireitaButton.Text = "Alinhar à direita";
            this.AcoesAlinhamentoDireitaButton.Click += new System.EventHandler(this.AcoesAlinhamentoDireitaButtonClick);
            // 
            // AcoesSeparador5
            // 
            this.AcoesSeparador5.Name = "AcoesSeparador5";
            this.AcoesSeparador5.Size = new System.Drawing.Size(6, 25);
            // 
            // AcoesDiminuirRecuoButton
            // 
            this.AcoesDiminuirRecuoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDiminuirRecuoButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeDiminuirRecuo;
            this.AcoesDiminuirRecuoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDiminuirRecuoButton.Name = "AcoesDiminuirRecuoButton";
            this.AcoesDiminuirRecuoButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesDiminuirRecuoButton.Text = "Diminuir recuo";
            this.AcoesDiminuirRecuoButton.Click += new System.EventHandler(this.AcoesDiminuirRecuoButtonClick);
            // 
            // AcoesAumentarRecuoButton
            // 
            this.AcoesAumentarRecuoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAumentarRecuoButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAumentarRecuo;
            this.AcoesAumentarRecuoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAumentarRecuoButton.Name = "AcoesAumentarRecuoButton";
            this.AcoesAumentarRecuoButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesAumentarRecuoButton.Text = "Aumentar recuo";
            this.AcoesAumentarRecuoButton.Click += new System.EventHandler(this.AcoesAumentarRecuoButtonClick);
            // 
            // AcoesSeparador6
            // 
            this.AcoesSeparador6.Name = "AcoesSeparador6";
            this.AcoesSeparador6.Size = new System.Drawing.Size(6, 25);
            // 
            // AcoesCamposComboBox
            // 
            this.AcoesCamposComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AcoesCamposComboBox.Name = "AcoesCamposComboBox";
            this.AcoesCamposComboBox.Size = new System.Drawing.Size(121, 25);
            // 
            // AcoesIncluirCampoButton
            // 
            this.AcoesIncluirCampoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesIncluirCampoButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.AcoesIncluirCampoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesIncluirCampoButton.Name = "AcoesIncluirCampoButton";
            this.AcoesIncluirCampoButton.Size = new System.Drawing.Size(23, 22);
            this.AcoesIncluirCampoButton.Text = "Incluir campo";
            this.AcoesIncluirCampoButton.Click += new System.EventHandler(this.AcoesIncluirCampoButtonClick);
            // 
            // ReportTextBox
            // 
            this.ReportTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportTextBox.Location = new System.Drawing.Point(0, 25);
            this.ReportTextBox.Name = "ReportTextBox";
            this.ReportTextBox.Size = new System.Drawing.Size(963, 577);
            this.ReportTextBox.TabIndex = 1;
            this.ReportTextBox.Text = "";
            this.ReportTextBox.SelectionChanged += new System.EventHandler(this.ReportTextBoxSelectionChanged);
            // 
            // ReportDesignerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReportTextBox);
            this.Controls.Add(this.AcoesToolStrip);
            this.MinimumSize = new System.Drawing.Size(963, 602);
            this.Name = "ReportDesignerView";
            this.Size = new System.Drawing.Size(963, 602);
            this.AcoesToolStrip.ResumeLayout(false);
            this.AcoesToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ToolStrip AcoesToolStrip;
        private RichTextBox ReportTextBox;
        private ToolStripButton AcoesRestaurarButton;
        private ToolStripButton AcoesSalvarButton;
        private ToolStripSeparator AcoesSeparador1;
        private ToolStripComboBox AcoesFonteFamiliaComboBox;
        private ToolStripComboBox AcoesFonteTamanhoComboBox;
        private ToolStripSeparator AcoesSeparador2;
        private ToolStripButton AcoesNegritoButton;
        private ToolStripButton AcoesItalicoButton;
        private ToolStripButton AcoesSublinhadoButton;
        private ToolStripSeparator AcoesSeparador3;
        private ToolStripButton AcoesAlinhamentoEsquerdaButton;
        private ToolStripButton AcoesAlinhamentoCentroButton;
        private ToolStripButton AcoesAlinhamentoDireitaButton;
        private ToolStripSeparator AcoesSeparador4;
        private ToolStripButton AcoesDiminuirRecuoButton;
        private ToolStripButton AcoesAumentarRecuoButton;
        private ToolStripSeparator AcoesSeparador5;
        private ToolStripButton AcoesFonteFrenteCorButton;
        private ToolStripButton AcoesFonteFundoCorButton;
        private ToolStripSeparator AcoesSeparador6;
        private ToolStripComboBox AcoesCamposComboBox;
        private ToolStripButton AcoesIncluirCampoButton;
    }
}
