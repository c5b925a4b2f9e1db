/*
 * Applies one set of edits to many sessions in a single pass. Carregar stores the sessions, and
 * pressing Aplicar (or Enter) walks through them, setting the publish flag from the combo box and
 * the time from the masked box, then saving each through Salvar. Carregar must be called before
 * Aplicar runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.Sessoes
{
    /// <summary>
    /// Edits a batch of sessions with one form: a three-way publish choice and an optional time of
    /// day, both applied to every session handed in through Carregar. Aplicar enumerates the stored
    /// sessions, changes only the fields the user filled in, and passes each session to Salvar one
    /// by one. Aplicar carries TransacaoAspect with Lento set. The button handler decides whether
    /// the view closes from Aplicar's result.
    /// </summary>
    public class LoteView : BaseView
    {
        /// <summary>
        /// Null until Carregar runs. A lazy sequence is enumerated again on each Aplicar, so it may
        /// yield different sessions each time.
        /// </summary>
        private IEnumerable<SessaoModel> _sessoes;
        private IContainer components;
        private ComboBox PublicarComboBox;
        private Label PublicarLabel;
        private Panel TipoPanel;
        private Panel HoraPanel;
        private Controls.MaskedTextBoxEx HoraTextBox;
        private Label HoraLabel;
        private Panel BotoesPanel;
        private Button CancelarButton;
        private Button AplicarButton;

        public LoteView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // Must come first, since the next lines use controls that it creates.
            InitializeComponent();
            // Index 0 is "Manter valores", so by default publish flags stay unchanged.
            PublicarComboBox.SelectedIndex = 0;
            CancelarButton.Click += CancelarClick;
            AplicarButton.Click += AplicarButtonClick;
        }

        /// <summary>
        /// The sequence is only stored here; it is enumerated later, once per Aplicar.
        /// </summary>
        public void Carregar(IEnumerable<SessaoModel> sessoes)
        {
            _sessoes = sessoes;
        }

        private void LoteControlLoad(object sender, EventArgs e)
        {
            // Makes Esc cancel and Enter apply on the hosting form, so ParentForm must be set by
            // load time.
            ParentForm.CancelButton = CancelarButton;
            ParentForm.AcceptButton = AplicarButton;
            ParentForm.Size = Size.Empty;
        }

        [TransacaoAspect(Lento = true)]
        protected virtual Boolean Aplicar()
        {
            foreach (SessaoModel sessao in _sessoes)
            {
                // Index 1 sets Publicar to true and index 2 sets it to false; index 0 skips the
                // assignment.
                if (PublicarComboBox.SelectedIndex > 0)
                {
                    sessao.Publicar = PublicarComboBox.SelectedIndex == 1;
                }
                // An empty time box leaves Hora as it was, so the publish and time edits are
                // independent; with index 0 and an empty box, each session is saved unchanged.
                if (!HoraTextBox.IsNullOrEmpty())
                {
                    // The date part is fixed at SqlDateTime's minimum so only the time of day
                    // matters: a span of 14h30 gives 1753-01-01 14:30.
                    sessao.Hora = SqlDateTime.MinValue.Value + HoraTextBox.ToTimeSpan();
                }
                //Salva
                Salvar(sessao);
            }
            return false;
        }

        /// <summary>
        /// The view closes through Sair(true) only when Aplicar returns true; otherwise it stays
        /// open.
        /// </summary>
        private void AplicarButtonClick(object sender, EventArgs e)
        {
            //Aplica
            if (!Aplicar())
                return;

            //Sai depois de aplicar
            Sair(true);
        }

        protected override void Dispose(Boolean disposing)
        {
            // The components container is disposed only on explicit disposal, not from a finalizer
            // path.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panels are added in reverse so Top docking stacks them as publish, time, buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.PublicarComboBox = new System.Windows.Forms.ComboBox();
            this.PublicarLabel = new System.Windows.Forms.Label();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.HoraPanel = new System.Windows.Forms.Panel();
            this.HoraTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            this.HoraLabel = new System.Windows.Forms.Label();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.AplicarButton = new System.Windows.Forms.Button();
            this.TipoPanel.SuspendLayout();
            this.HoraPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PublicarComboBox
            // 
            this.PublicarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PublicarComboBox.FormattingEnabled = true;
            this.PublicarComboBox.Items.AddRange(new object[] {
            "Manter valores",
            "Publicar",
            "Não publicar"});
            this.PublicarComboBox.Location = new System.Drawing.Point(6, 18);
            this.PublicarComboBox.MaximumSize = new System.Drawing.Size(261, 0);
            this.PublicarComboBox.Name = "PublicarComboBox";
            this.PublicarComboBox.Size = new System.Drawing.Size(183, 21);
            this.PublicarComboBox.TabIndex = 1;
            // 
            // PublicarLabel
            // 
            this.PublicarLabel.AutoSize = true;
            this.PublicarLabel.Location = new System.Drawing.Point(3, 2);
            this.PublicarLabel.Name = "PublicarLabel";
            this.PublicarLabel.Size = new System.Drawing.Size(45, 13);
            this.PublicarLabel.TabIndex = 0;
            this.PublicarLabel.Text = "Publicar";
            // 
            // TipoPanel
            // 
            this.TipoPanel.AutoSize = true;
            this.TipoPanel.Controls.Add(this.PublicarLabel);
            this.TipoPanel.Controls.Add(this.PublicarComboBox);
            this.TipoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TipoPanel.Location = new System.Drawing.Point(0, 0);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(270, 42);
            this.TipoPanel.TabIndex = 0;
            // 
            // HoraPanel
            // 
            this.HoraPanel.AutoSize = true;
            this.HoraPanel.Controls.Add(this.HoraTextBox);
            this.HoraPanel.Controls.Add(this.HoraLabel);
            this.HoraPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HoraPanel.Location = new System.Drawing.Point(0, 42);
            this.HoraPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HoraPanel.Name = "HoraPanel";
            this.HoraPanel.Size = new System.Drawing.Size(270, 41);
            this.HoraPanel.TabIndex = 1;
            // 
            // HoraTextBox
            // 
            this.HoraTextBox.Location = new System.Drawing.Point(6, 18);
            this.HoraTextBox.Mask = "99:99";
            this.HoraTextBox.Name = "HoraTextBox";
            this.HoraTextBox.Required = false;
            this.HoraTextBox.Size = new System.Drawing.Size(54, 20);
            this.HoraTextBox.TabIndex = 1;
            // 
            // HoraLabel
            // 
            this.HoraLabel.AutoSize = true;
            this.HoraLabel.Location = new System.Drawing.Point(3, 2);
            this.HoraLabel.Name = "HoraLabel";
            this.HoraLabel.Size = new System.Drawing.Size(30, 13);
            this.HoraLabel.TabIndex = 0;
            this.HoraLabel.Text = "Hora";
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.AplicarButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 83);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(270, 29);
            this.BotoesPanel.TabIndex = 2;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CancelarButton.Location = new System.Drawing.Point(60, 3);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // AplicarButton
            // 
            this.AplicarButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AplicarButton.Location = new System.Drawing.Point(141, 3);
            this.AplicarButton.Name = "AplicarButton";
            this.AplicarButton.Size = new System.Drawing.Size(75, 23);
            this.AplicarButton.TabIndex = 0;
            this.AplicarButton.Text = "&Aplicar";
            this.AplicarButton.UseVisualStyleBackColor = true;
            // 
            // LoteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.HoraPanel);
            this.Controls.Add(this.TipoPanel);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(270, 0);
            this.Name = "LoteView";
            this.Size = new System.Drawing.Size(270, 112);
            this.Load += new System.EventHandler(this.LoteControlLoad);
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            this.HoraPanel.ResumeLayout(false);
            this.HoraPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
