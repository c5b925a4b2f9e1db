/*
 * Applies one date and/or time to a batch of protocol entries and saves each entry. A caller
 * passes the entries to Carregar, the user fills the optional fields, and the Aplicar button runs
 * Aplicar through DoWork, which visits every entry. On success the view exits with Sair(true). A
 * blank field leaves that property untouched on every entry.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views.Protocolos
{
    /// <summary>
    /// The designer sets AutoSize with a 270-pixel minimum width, so the view's height follows its
    /// two top-docked panels: HoraPanel at 41 plus BotoesPanel at 29 gives the designed 70.
    /// </summary>
    public class LoteView : BaseView
    {
        public LoteView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // The buttons are only created inside InitializeComponent, so the handlers below can
            // only be attached after it runs; subscribing earlier would dereference null fields.
            InitializeComponent();

            CancelarButton.Click += CancelarClick;
            AplicarButton.Click += AplicarButtonClick;
        }

        #region Propriedades
        /// <summary>
        /// Set only by Carregar, which must run before the Aplicar button is pressed.
        /// </summary>
        IEnumerable<ProtocoloModel> _protocolos;
        #endregion

        #region Eventos
        private void LoteControlLoad(object sender, EventArgs e)
        {
            // Makes Esc act as Cancelar and Enter as Aplicar in the hosting form.
            ParentForm.CancelButton = CancelarButton;
            ParentForm.AcceptButton = AplicarButton;

            // Asks the hosting form for a 0×0 size. The final size is left to whatever minimums
            // and autosizing the form and Windows apply. This handler and the two assignments
            // above need the view to already sit on a form, because ParentForm is read with no
            // null check.
            ParentForm.Size = System.Drawing.Size.Empty;
        }
        #endregion

        #region Métodos
        public void Carregar(IEnumerable<ProtocoloModel> protocolos)
        {
            // Keeps the sequence exactly as passed; nothing here copies, filters or enumerates it.
            // An empty sequence gives DoWork nothing to visit.
            _protocolos = protocolos;
        }

        [ExcecaoAspect]
        protected virtual bool Aplicar()
        {
            return DoWork("Aplicando...", _protocolos, (protocolo, i) =>
                                                                 {
                                                                     // Date and time are independent: filling only the
                                                                     // time, for example, changes Hora and keeps each
                                                                     // entry's Data.
                                                                     if (!DataTextBox.IsNullOrEmpty())
                                                                     {
                                                                         protocolo.Data = DataTextBox.Date;
                                                                     }

                                                                     if (!HoraTextBox.IsNullOrEmpty())
                                                                     {
                                                                         // Hora keeps only a time of day on a fixed date:
                                                                         // SqlDateTime.MinValue is 1753-01-01 00:00, so 14:30
                                                                         // typed here stores 1753-01-01 14:30, a value SQL
                                                                         // Server's datetime type accepts.
                                                                         protocolo.Hora = SqlDateTime.MinValue.Value +
                                                                                          HoraTextBox.ToTimeSpan();
                                                                     }

                                                                     // Each entry gets its own UnidadeTrabalho over the
                                                                     // shared Session, saved before DoWork moves on to
                                                                     // the next entry.
                                                                     using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                                                                     {
                                                                         // The view's Salvar runs before the unit's own
                                                                         // Salvar. Both are inside the using block, so the
                                                                         // unit is disposed after each entry even when one of
                                                                         // the calls throws.
                                                                         Salvar(protocolo);
                                                                         unidadeTrabalho.Salvar();
                                                                     }
                                                                 });
        }
        #endregion

        #region Event Handlers
        private void AplicarButtonClick(object sender, EventArgs e)
        {
            // Sair(true) is reached only when Aplicar returns true.
            if (!Aplicar())
            {
                return;
            }

            Sair(true);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Dispose only releases this container when it has been assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Despite its name, this panel holds the date label and box as well as the time ones.
        /// </summary>
        private Panel HoraPanel;
        private MaskedTextBoxEx HoraTextBox;
        private Label HoraLabel;
        private Panel BotoesPanel;
        private Button CancelarButton;
        /// <summary>
        /// Within BotoesPanel this button has TabIndex 0, ahead of CancelarButton's 1, although it
        /// sits to its right at x=141.
        /// </summary>
        private Button AplicarButton;
        private Label DataLabel;
        private DateTextBox DataTextBox;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose (disposing true), not on a
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base cleanup runs on every path, whether or not the container existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both inputs have Required set to false, with masks 99/99/9999 and 99:99, which is why
        /// Aplicar checks IsNullOrEmpty before using either.
        /// </summary>
        private void InitializeComponent()
        {
            HoraPanel = new Panel();
            DataLabel = new Label();
            DataTextBox = new DateTextBox();
            HoraTextBox = new MaskedTextBoxEx();
            HoraLabel = new Label();
            BotoesPanel = new Panel();
            CancelarButton = new Button();
            AplicarButton = new Button();
            HoraPanel.SuspendLayout();
            BotoesPanel.SuspendLayout();
            SuspendLayout();
            // 
            // HoraPanel
            // 
            HoraPanel.AutoSize = true;
            HoraPanel.Controls.Add(DataLabel);
            HoraPanel.Controls.Add(DataTextBox);
            HoraPanel.Controls.Add(HoraTextBox);
            HoraPanel.Controls.Add(HoraLabel);
            HoraPanel.Dock = DockStyle.Top;
            HoraPanel.Location = new System.Drawing.Point(0, 0);
            HoraPanel.Margin = new Padding(0);
            HoraPanel.Name = "HoraPanel";
            HoraPanel.Size = new System.Drawing.Size(270, 41);
            HoraPanel.TabIndex = 0;
            // 
            // DataLabel
            // 
            DataLabel.AutoSize = true;
            DataLabel.Location = new System.Drawing.Point(0, 2);
            DataLabel.Name = "DataLabel";
            DataLabel.Size = new System.Drawing.Size(30, 13);
            DataLabel.TabIndex = 0;
            DataLabel.Text = @"Data";
            // 
            // DataTextBox
            // 
            DataTextBox.AccessibleName = "Data";
            DataTextBox.Location = new System.Drawing.Point(3, 18);
            DataTextBox.Mask = "99/99/9999";
            DataTextBox.Name = "DataTextBox";
            DataTextBox.Required = false;
            DataTextBox.Size = new System.Drawing.Size(80, 20);
            DataTextBox.TabIndex = 1;
            // 
            // HoraTextBox
            // 
            HoraTextBox.Location = new System.Drawing.Point(89, 18);
            HoraTextBox.Mask = "99:99";
            HoraTextBox.Name = "HoraTextBox";
            HoraTextBox.Required = false;
            HoraTextBox.Size = new System.Drawing.Size(54, 20);
            HoraTextBox.TabIndex = 3;
            // 
            // HoraLabel
            // 
            HoraLabel.AutoSize = true;
            HoraLabel.Location = new System.Drawing.Point(86, 2);
            HoraLabel.Name = "HoraLabel";
            HoraLabel.Size = new System.Drawing.Size(30, 13);
            HoraLabel.TabIndex = 2;
            HoraLabel.Text = @"Hora";
            // 
            // BotoesPanel
            // 
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(CancelarButton);
            BotoesPanel.Controls.Add(AplicarButton);
            BotoesPanel.Dock = DockStyle.Top;
            BotoesPanel.Location = new System.Drawing.Point(0, 41);
            BotoesPanel.Margin = new Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new System.Drawing.Size(270, 29);
            BotoesPanel.TabIndex = 1;
            // 
            // CancelarButton
            // 
            CancelarButton.Anchor = AnchorStyles.Top;
            CancelarButton.Location = new System.Drawing.Point(60, 3);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new System.Drawing.Size(75, 23);
            CancelarButton.TabIndex = 1;
            CancelarButton.Text = @"&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;
            // 
            // AplicarButton
            // 
            AplicarButton.Anchor = AnchorStyles.Top;
            AplicarButton.Location = new System.Drawing.Point(141, 3);
            AplicarButton.Name = "AplicarButton";
            AplicarButton.Size = new System.Drawing.Size(75, 23);
            AplicarButton.TabIndex = 0;
            AplicarButton.Text = @"&Aplicar";
            AplicarButton.UseVisualStyleBackColor = true;
            // 
            // LoteView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(BotoesPanel);
            Controls.Add(HoraPanel);
            FixedSize = true;
            MinimumSize = new System.Drawing.Size(270, 0);
            Name = "LoteView";
            Size = new System.Drawing.Size(270, 70);
            Load += LoteControlLoad;
            HoraPanel.ResumeLayout(false);
            HoraPanel.PerformLayout();
            BotoesPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
