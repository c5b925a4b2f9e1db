/*
 * Keeps the documents handed to Carregar and fills the type list. On Mover, it finds one session
 * by type, number and year, then asks for confirmation. MoverDocumentos then points each stored
 * document at that session, renames it and merges it into the NHibernate session.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Desktop.Views.Sessoes
{
    public class MoverDocumentoView : BaseView
    {
        /// <summary>
        /// Only Carregar sets this, and MoverDocumentos iterates it, so Carregar must run before
        /// the button is clicked.
        /// </summary>
        private IEnumerable<SessaoDocumentoModel> _sessaoDocumentos;

        private IContainer components;
        private FlowLayoutPanel VincularFlowPanel;
        private ContextMenuStrip VincularContextMenuStrip;
        private ToolStripMenuItem GerarMenuItem;
        private Panel NumeroPanel;
        private Controls.RegexMaskedTextBox NumeroTextBox;
        private Label NumeroLabel;
        private Panel AnoPanel;
        private Controls.RegexMaskedTextBox AnoTextBox;
        private Label AnoLabel;
        private Panel TipoPanel;
        private Label TipoLabel;
        private Panel BotaoPanel;
        private Button MoverButton;
        private ComboBox TipoComboBox;
        private BindingSource TiposListaSource;

        /// <summary>
        /// Only builds the controls. The type list and the documents stay empty until
        /// Carregar(lista) is called.
        /// </summary>
        public MoverDocumentoView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list must not be empty, because lista.First() throws on an empty sequence. The kind
        /// of session is taken from the first document alone, so the sessions of the other
        /// documents do not change which types are listed.
        /// </summary>
        public void Carregar(IEnumerable<SessaoDocumentoModel> lista)
        {
            Carregar();
            _sessaoDocumentos = lista;
            // The combo box is fed through this binding source with the types of the documents'
            // kind of session; an empty list leaves Current null, which the click handler rejects.
            TiposListaSource.DataSource = TipoModel.Listar(Session, Dados.SessaoModuloPropriedades.Construir(lista.First().Sessao).Tipo);
        }

        /// <summary>
        /// Each check throws a ValidacaoExcecao together with the control it concerns. Nothing is
        /// moved until the type, the session and the confirmation have all passed.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void MoverButtonClick(object sender, EventArgs e)
        {
            // Because TipoComboBox is bound to TiposListaSource, Current is the type selected in
            // the combo box.
            var tipo = TiposListaSource.Current as TipoModel;
            if (tipo == null)
                throw new ValidacaoExcecao("TIPO não selecionado!", TipoComboBox);

            // SingleOrDefault returns null when no session matches, which triggers the validation
            // error below. If two sessions share the same type, number and year, it throws
            // instead.
            var sessao = Consultar<SessaoModel>().Where(w => w.Tipo == tipo).SingleOrDefault(w => w.Numero == NumeroTextBox.ToInt32() && w.Ano == AnoTextBox.ToInt32());
            if (sessao == null)
                throw new ValidacaoExcecao("SESSÃO não encontrada!", NumeroTextBox);

            // Answering No returns before any document is touched.
            if (MessageBox.Show(ParentForm, "Tem certeza que deseja mover este(s) documento(s)?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (MoverDocumentos(sessao))
            {
                MessageBox.Show(ParentForm, "Documentos movidos com êxito!");
                Sair(true);
            }
        }

        /// <summary>
        /// Example: with documents in sessions 5 and 7 and session 7 as the target, only the first
        /// document is reassigned, renamed and merged.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool MoverDocumentos(SessaoModel sessao)
        {
            foreach (var sessaoDocumento in _sessaoDocumentos)
            {
                // Documents already in the target session are skipped, so they are neither renamed
                // nor merged.
                if (sessaoDocumento.Sessao.Id != sessao.Id)
                {
                    // Sessao is set before Renomear, so the rename runs with the target session
                    // already assigned.
                    sessaoDocumento.Sessao = sessao;
                    sessaoDocumento.Renomear();
                    // NHibernate's Merge copies the document's state onto the instance that the
                    // session tracks. It does not attach the object itself to the session.
                    Session.Merge(sessaoDocumento);
                }
            }
            return false;
        }

        /// <summary>
        /// Disposing components also releases TiposListaSource and VincularContextMenuStrip, since
        /// both were created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TipoComboBox binds to TiposListaSource, showing Descricao with Id as its value, and
        /// MoverButton's Click is wired to MoverButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.VincularContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.GerarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VincularFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NumeroPanel = new System.Windows.Forms.Panel();
            this.NumeroTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroLabel = new System.Windows.Forms.Label();
            this.AnoPanel = new System.Windows.Forms.Panel();
            this.AnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AnoLabel = new System.Windows.Forms.Label();
            this.TipoPanel = new System.Windows.Forms.Panel();
            this.TipoComboBox = new System.Windows.Forms.ComboBox();
            this.TiposListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.TipoLabel = new System.Windows.Forms.Label();
            this.BotaoPanel = new System.Windows.Forms.Panel();
            this.MoverButton = new System.Windows.Forms.Button();
            this.VincularContextMenuStrip.SuspendLayout();
            this.VincularFlowPanel.SuspendLayout();
            this.NumeroPanel.SuspendLayout();
            this.AnoPanel.SuspendLayout();
            this.TipoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).BeginInit();
            this.BotaoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // VincularContextMenuStrip
            // 
            this.VincularContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GerarMenuItem});
            this.VincularContextMenuStrip.Name = "contextMenuStrip1";
            this.VincularContextMenuStrip.Size = new System.Drawing.Size(103, 26);
            // 
            // GerarMenuItem
            // 
            this.GerarMenuItem.Name = "GerarMenuItem";
            this.GerarMenuItem.Size = new System.Drawing.Size(102, 22);
            this.GerarMenuItem.Text = "&Gerar";
            // 
            // VincularFlowPanel
            // 
            this.VincularFlowPanel.Controls.Add(this.NumeroPanel);
            this.VincularFlowPanel.Controls.Add(this.AnoPanel);
            this.VincularFlowPanel.Controls.Add(this.TipoPanel);
            this.VincularFlowPanel.Controls.Add(this.BotaoPanel);
            this.VincularFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.VincularFlowPanel.Name = "VincularFlowPanel";
            this.VincularFlowPanel.Size = new System.Drawing.Size(421, 42);
            this.VincularFlowPanel.TabIndex = 0;
            this.VincularFlowPanel.WrapContents = false;
            // 
            // NumeroPanel
            // 
            this.NumeroPanel.AutoSize = true;
            this.NumeroPanel.Controls.Add(this.NumeroTextBox);
            this.NumeroPanel.Controls.Add(this.NumeroLabel);
            this.NumeroPanel.Location = new System.Drawing.Point(0, 0);
            this.NumeroPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroPanel.Name = "NumeroPanel";
            this.NumeroPanel.Size = new System.Drawing.Size(55, 41);
            this.NumeroPanel.TabIndex = 0;
            // 
            // NumeroTextBox
            // 
            this.NumeroTextBox.AccessibleName = "Número";
            this.NumeroTextBox.BaseText = "";
            this.NumeroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroTextBox.Location = new System.Drawing.Point(6, 18);
            this.NumeroTextBox.MaxLength = 8;
            this.NumeroTextBox.Name = "NumeroTextBox";
            this.NumeroTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.NumeroTextBox.Required = true;
            this.NumeroTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroTextBox.TabIndex = 1;
            // 
            // NumeroLabel
            // 
            this.NumeroLabel.AutoSize = true;
            this.NumeroLabel.Location = new System.Drawing.Point(3, 2);
            this.NumeroLabel.Name = "NumeroLabel";
            this.NumeroLabel.Size = new System.Drawing.Size(44, 13);
            this.NumeroLabel.TabIndex = 0;
            this.NumeroLabel.Text = "Número";
            // 
            // AnoPanel
            // 
            this.AnoPanel.AutoSize = true;
            this.AnoPanel.Controls.Add(this.AnoTextBox);
            this.AnoPanel.Controls.Add(this.AnoLabel);
            this.AnoPanel.Location = new System.Drawing.Point(55, 0);
            this.AnoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AnoPanel.Name = "AnoPanel";
            this.AnoPanel.Size = new System.Drawing.Size(57, 41);
            this.AnoPanel.TabIndex = 1;
            // 
            // AnoTextBox
            // 
            this.AnoTextBox.AccessibleName = "Ano";
            this.AnoTextBox.BaseText = "";
            this.AnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoTextBox.Location = new System.Drawing.Point(8, 18);
            this.AnoTextBox.MaxLength = 8;
            this.AnoTextBox.Name = "AnoTextBox";
            this.AnoTextBox.RegexPattern = "^\\d+$";
            this.AnoTextBox.Required = true;
            this.AnoTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoTextBox.TabIndex = 1;
            // 
            // AnoLabel
            // 
            this.AnoLabel.AutoSize = true;
            this.AnoLabel.Location = new System.Drawing.Point(5, 2);
            this.AnoLabel.Name = "AnoLabel";
            this.AnoLabel.Size = new System.Drawing.Size(26, 13);
            this.AnoLabel.TabIndex = 0;
            this.AnoLabel.Text = "Ano";
            // 
            // TipoPanel
            // 
            this.TipoPanel.AutoSize = true;
            this.TipoPanel.Controls.Add(this.TipoComboBox);
            this.TipoPanel.Controls.Add(this.TipoLabel);
            this.TipoPanel.Location = new System.Drawing.Point(112, 0);
            this.TipoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TipoPanel.Name = "TipoPanel";
            this.TipoPanel.Size = new System.Drawing.Size(195, 42);
            this.TipoPanel.TabIndex = 2;
            // 
            // TipoComboBox
            // 
            this.TipoComboBox.DataSource = this.TiposListaSource;
            this.TipoComboBox.DisplayMember = "Descricao";
            this.TipoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoComboBox.FormattingEnabled = true;
            this.TipoComboBox.Location = new System.Drawing.Point(3, 18);
            this.TipoComboBox.Name = "TipoComboBox";
            this.TipoComboBox.Size = new System.Drawing.Size(189, 21);
            this.TipoComboBox.TabIndex = 3;
            this.TipoComboBox.ValueMember = "Id";
            // 
            // TiposListaSource
            // 
            this.TiposListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // TipoLabel
            // 
            this.TipoLabel.AutoSize = true;
            this.TipoLabel.Location = new System.Drawing.Point(3, 2);
            this.TipoLabel.Name = "TipoLabel";
            this.TipoLabel.Size = new System.Drawing.Size(28, 13);
            this.TipoLabel.TabIndex = 0;
            this.TipoLabel.Text = "Tipo";
            // 
            // BotaoPanel
            // 
            this.BotaoPanel.AutoSize = true;
            this.BotaoPanel.Controls.Add(this.MoverButton);
            this.BotaoPanel.Location = new System.Drawing.Point(307, 0);
            this.BotaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotaoPanel.Name = "BotaoPanel";
            this.BotaoPanel.Size = new System.Drawing.Size(106, 42);
            this.BotaoPanel.TabIndex = 3;
            // 
            // MoverButton
            // 
            this.MoverButton.Location = new System.Drawing.Point(3, 16);
            this.MoverButton.Name = "MoverButton";
            this.MoverButton.Size = new System.Drawing.Size(100, 23);
            this.MoverButton.TabIndex = 1;
            this.MoverButton.Text = "Mover";
            this.MoverButton.UseVisualStyleBackColor = true;
            this.MoverButton.Click += new System.EventHandler(this.MoverButtonClick);
            // 
            // MoverDocumentoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.VincularFlowPanel);
            this.FixedSize = true;
            this.Name = "MoverDocumentoView";
            this.Size = new System.Drawing.Size(424, 45);
            this.VincularContextMenuStrip.ResumeLayout(false);
            this.VincularFlowPanel.ResumeLayout(false);
            this.VincularFlowPanel.PerformLayout();
            this.NumeroPanel.ResumeLayout(false);
            this.NumeroPanel.PerformLayout();
            this.AnoPanel.ResumeLayout(false);
            this.AnoPanel.PerformLayout();
            this.TipoPanel.ResumeLayout(false);
            this.TipoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TiposListaSource)).EndInit();
            this.BotaoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
