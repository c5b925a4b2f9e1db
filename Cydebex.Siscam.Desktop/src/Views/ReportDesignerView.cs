/*
 * Hosts a rich-text editor for a template and applies toolbar formatting to the current selection.
 * Carregar must run first: it stores the default template for the restore button, loads the
 * current template into the editor and binds the field list used to insert fields. Each toolbar
 * handler changes only the selected text or paragraphs. After each selection change, the toolbar's
 * checked states and font lists are synced back from the selection. The caller reads the edited
 * result through Rtf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Properties;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class ReportDesignerView : BaseView
    {
        public ReportDesignerView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            AcoesFonteFamiliaComboBox.Items.Clear();
            // Only family names go into the list, as strings, so that
            // ReportTextBoxSelectionChanged can select an entry by matching the selection's family
            // name.
            foreach (var familia in System.Drawing.FontFamily.Families)
            {
                AcoesFonteFamiliaComboBox.Items.Add(familia.Name);
            }

            // Index 0 is the "8" entry of the size list built in InitializeComponent.
            AcoesFonteTamanhoComboBox.SelectedIndex = 0;

            // Setting the index programmatically raises SelectedIndexChanged, just as a user's
            // choice would, so the handlers below run here too (the family's needs the size).
            AcoesFonteFamiliaComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Default template RTF stored by Carregar and written back by the restore button; null
        /// until Carregar has run.
        /// </summary>
        private string _padrao;

        public string Rtf { get { return ReportTextBox.Rtf; } }

        public void Carregar(string padrao, Dictionary<string, string> variaveis, string padraoAtual)
        {
            base.Carregar();

            _padrao = padrao;

            // Replaces the whole content; RichTextBox throws ArgumentException if the string is
            // not valid RTF.
            ReportTextBox.Rtf = padraoAtual;

            if (AcoesCamposComboBox.ComboBox != null)
            {
                // Binds KeyValuePair items ordered by display text, so {"b":"Zeta","a":"Alfa"}
                // lists Alfa then Zeta. AcoesIncluirCampoButtonClick relies on each item being a
                // KeyValuePair.
                AcoesCamposComboBox.ComboBox.DataSource = variaveis
                    .Select(s => s)
                    .OrderBy(ob => ob.Value)
                    .ToList();
                AcoesCamposComboBox.ComboBox.DisplayMember = "Value";
                AcoesCamposComboBox.ComboBox.ValueMember = "Key";
            }
        }

        #region Eventos

        protected virtual void AcoesRestaurarButtonClick(object sender, EventArgs e)
        {
            ReportTextBox.Rtf = _padrao;
        }

        protected virtual void AcoesSalvarButtonClick(object sender, EventArgs e)
        {
            Sair(DialogResult.OK, true);
        }

        protected virtual void AcoesNegritoButtonClick(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection mixes fonts, so style toggles only work on
            // uniformly formatted text.
            if (ReportTextBox.SelectionFont != null)
            {
                // XOR flips only the bold bit and keeps the selection's family and size, e.g.
                // Bold|Italic ^ Bold gives Italic.
                ReportTextBox.SelectionFont = new System.Drawing.Font(
                    ReportTextBox.SelectionFont,
                    ReportTextBox.SelectionFont.Style ^ System.Drawing.FontStyle.Bold);
            }
        }

        protected virtual void AcoesItalicoButtonClick(object sender, EventArgs e)
        {
            if (ReportTextBox.SelectionFont != null)
            {
                ReportTextBox.SelectionFont = new System.Drawing.Font(
                    ReportTextBox.SelectionFont,
                    ReportTextBox.SelectionFont.Style ^ System.Drawing.FontStyle.Italic);
            }
        }

        protected virtual void AcoesSublinhadoButtonClick(object sender, EventArgs e)
        {
            if (ReportTextBox.SelectionFont != null)
            {
                ReportTextBox.SelectionFont = new System.Drawing.Font(
                    ReportTextBox.SelectionFont,
                    ReportTextBox.SelectionFont.Style ^ System.Drawing.FontStyle.Underline);
            }
        }

        protected virtual void AcoesFonteFrenteCorButtonClick(object sender, EventArgs e)
        {
            // The dialog is disposed after use; cancelling leaves the colour unchanged.
            using (var colorDialog = new ColorDialog())
            {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    ReportTextBox.SelectionColor = colorDialog.Color;
                }
            }
        }

        protected virtual void AcoesFonteFundoCorButtonClick(object sender, EventArgs e)
        {
            using (var colorDialog = new ColorDialog())
            {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    ReportTextBox.SelectionBackColor = colorDialog.Color;
                }
            }
        }

        protected virtual void AcoesAlinhamentoEsquerdaButtonClick(object sender, EventArgs e)
        {
            ReportTextBox.SelectionAlignment = HorizontalAlignment.Left;
        }

        protected virtual void AcoesAlinhamentoCentroButtonClick(object sender, EventArgs e)
        {
            ReportTextBox.SelectionAlignment = HorizontalAlignment.Center;
        }

        protected virtual void AcoesAlinhamentoDireitaButtonClick(object sender, EventArgs e)
        {
            ReportTextBox.SelectionAlignment = HorizontalAlignment.Right;
        }

        protected virtual void AcoesDiminuirRecuoButtonClick(object sender, EventArgs e)
        {
            // Indent moves in steps of 40 pixels, matching the increase handler, so one decrease
            // undoes one increase.
            ReportTextBox.SelectionIndent -= 40;
        }

        protected virtual void AcoesAumentarRecuoButtonClick(object sender, EventArgs e)
        {
            ReportTextBox.SelectionIndent += 40;
        }

        protected virtual void AcoesMarcadorButtonClick(object sender, EventArgs e)
        {
            ReportTextBox.SelectionBullet = !ReportTextBox.SelectionBullet;
        }

        protected virtual void AcoesIncluirCampoButtonClick(object sender, EventArgs e)
        {
            var variavel = (KeyValuePair<string, string>)AcoesCamposComboBox.SelectedItem;

            // Inserts the item's Key, not the displayed Value, replacing any selected text.
            ReportTextBox.SelectedText = variavel.Key;
        }

        protected virtual void ReportTextBoxSelectionChanged(object sender, EventArgs e)
        {
            // Nothing is synced when the selection mixes fonts, so the toolbar keeps its previous
            // state.
            if (ReportTextBox.SelectionFont != null)
            {
                AcoesNegritoButton.Checked = ReportTextBox.SelectionFont.Bold;
                AcoesItalicoButton.Checked = ReportTextBox.SelectionFont.Italic;
                AcoesSublinhadoButton.Checked = ReportTextBox.SelectionFont.Underline;
                AcoesAlinhamentoEsquerdaButton.Checked = ReportTextBox.SelectionAlignment == HorizontalAlignment.Left;
                AcoesAlinhamentoCentroButton.Checked = ReportTextBox.SelectionAlignment == HorizontalAlignment.Center;
                AcoesAlinhamentoDireitaButton.Checked = ReportTextBox.SelectionAlignment == HorizontalAlignment.Right;

                // Setting these items raises the combo handlers, which skip the change when family
                // or size already match, so syncing does not reapply the font.
                AcoesFonteFamiliaComboBox.SelectedItem = ReportTextBox.SelectionFont.FontFamily.Name;
                // .NET keeps the selection for a size not in the list (8.25, the default); Mono
                // clears it, and the size handler would then read an empty size.
                if (AcoesFonteTamanhoComboBox.Items.Contains(ReportTextBox.SelectionFont.Size.ToString()))
                    AcoesFonteTamanhoComboBox.SelectedItem = ReportTextBox.SelectionFont.Size.ToString();
            }
        }

        protected virtual void AcoesFonteFamiliaComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ReportTextBox.SelectionFont != null
                && !string.IsNullOrEmpty(AcoesFonteFamiliaComboBox.Text)
                && ReportTextBox.SelectionFont.Name != AcoesFonteFamiliaComboBox.Text)
            {
                // Size comes from the size combo's text, so family and size are set together while
                // the current style is kept.
                ReportTextBox.SelectionFont = new System.Drawing.Font(
                    AcoesFonteFamiliaComboBox.Text,
                    float.Parse(AcoesFonteTamanhoComboBox.Text),
                    ReportTextBox.SelectionFont.Style);
            }
        }

        protected virtual void AcoesFonteTamanhoComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (ReportTextBox.SelectionFont != null && !string.IsNullOrEmpty(AcoesFonteFamiliaComboBox.Text))
            {
                var tamanho = float.Parse(AcoesFonteTamanhoComboBox.Text);
                // The 0.01 tolerance avoids exact float comparison: a font at 12 with "12"
                // selected is left alone, while "14" builds a new font.
                if (Math.Abs(ReportTextBox.SelectionFont.Size - tamanho) >= 0.01)
                {
                    ReportTextBox.SelectionFont = new System.Drawing.Font(
                        AcoesFonteFamiliaComboBox.Text,
                        tamanho,
                        ReportTextBox.SelectionFont.Style);
                }
            }
        }

        #endregion
    }
}
