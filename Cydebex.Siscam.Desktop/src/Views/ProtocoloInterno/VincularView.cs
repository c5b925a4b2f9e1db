/*
 * Links an internal protocol entry to a document the user picks in an embedded
 * VincularGerarDocumentosView. Carregar must run before confirming, because it stores the protocol
 * that VincularProtocolo later changes. On Confirmar, ConfirmarButtonClick checks that a document
 * is chosen and not already linked, and asks the user to confirm. VincularProtocolo then
 * optionally copies the protocol's files and data into that document, marks the protocol as
 * received and merges both into the session.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Linq;

using System.Drawing;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto;

namespace Cydebex.Siscam.Desktop.Views.ProtocoloInterno
{
    public class VincularView : BaseView
    {
        private ProtocoloInternoModel _protocoloInterno;

        public VincularView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // The child view is created here, before InitializeComponent, because
            // InitializeComponent only sets its properties and never creates it.
            VincularGerarDocumentosView = new VincularGerarDocumentosView(serviceLocator);
            InitializeComponent();
            CancelarButton.Click += CancelarClick;
        }

        public void Carregar(ProtocoloInternoModel protocoloInterno)
        {
            // The base Carregar runs first so that base state such as Usuario is ready for the
            // child view's load.
            Carregar();
            VincularGerarDocumentosView.Carregar(Views.VincularGerarDocumentosView.Modo.VincularComBotao, TipoAtribuicao.ProtocoloInterno, Usuario.Entidades(), false, false);
            // After the child view generates or links a document, the minimum height is set to
            // zero and both sizes are emptied. The autosized view and its form then shrink to fit
            // the new content.
            VincularGerarDocumentosView.GeradoVinculado += delegate
                                   {
                                       MinimumSize = new Size(MinimumSize.Width, 0);
                                       Size = Size.Empty;
                                       ParentForm.MinimumSize = new Size(MinimumSize.Width, 0);
                                       // Mono hands an empty size on to X (BadValue, then the window fails to
                                       // paint): the form goes straight to its content's size, as AutoSize does.
                                       ParentForm.Size = ParentForm.PreferredSize;
                                       // Mono leaves the docked view at the empty height it was given, so
                                       // nothing of it shows: it takes the form's client area again.
                                       Size = ParentForm.ClientSize;
                                   };
            _protocoloInterno = protocoloInterno;
        }

        [TransacaoAspect]
        protected virtual bool VincularProtocolo(DocumentoModel documento)
        {
            // Each protocol file becomes a new document file through ParaArquivoDocumento and is
            // saved before the protocol itself is merged.
            if(CopiarArquivosCheckBox.Checked)
            {
                foreach (var arquivo in _protocoloInterno.Arquivos)
                {
                    var doc = arquivo.ParaArquivoDocumento(ArquivoModelService, documento);
                    Salvar(doc);
                }
            }
            _protocoloInterno.TipoDocumento = documento.TipoDocumento;
            _protocoloInterno.Documento = documento;
            // The parent is the chosen document's principal document, the same pair that
            // ConfirmarButtonClick tests for duplicates.
            _protocoloInterno.DocumentoPai = documento.DocumentoPrincipal();
            var data = DateTime.Now;
            _protocoloInterno.Status = StatusProcotoloInterno.Recebido; 
            _protocoloInterno.DataRecebimento = data.Date;
            // Only the time of day matters here; it sits on SqlDateTime.MinValue's date so the
            // value stays inside the SQL datetime range. For example, a link made at 14:30 stores
            // that minimum date plus 14:30.
            _protocoloInterno.HoraRecebimento = System.Data.SqlTypes.SqlDateTime.MinValue.Value + data.TimeOfDay;
            _protocoloInterno.UsuarioRecebimento = Usuario;
            Session.Merge(_protocoloInterno);
            // Both checkboxes start checked in the designer, so by default the subject and date
            // are copied over the document's own.
            if(CopiarDadosCheckBox.Checked)
            {
                documento.Assunto = _protocoloInterno.Assunto;
                documento.Data = _protocoloInterno.DataDocumento;
            }
            Session.Merge(documento);
            return false;
        }

        protected virtual void ConfirmarButtonClick(object sender, EventArgs e)
        {
            try
            {
                var documento = VincularGerarDocumentosView.Documento;
                if (documento == null)
                {
                    throw new ValidacaoExcecao("Selecione um documento!", VincularGerarDocumentosView);
                }
                // Rejects the document when any protocol already points to it with the same
                // principal document.
                if (Repositorio<ProtocoloInternoModel>().Consultar().Any(a => a.Documento == documento && a.DocumentoPai == documento.DocumentoPrincipal()))
                {
                    throw new ValidacaoExcecao("Documento vinculado a outro protocolo!", VincularGerarDocumentosView);
                }
                if(MessageBox.Show(ParentForm, "Tem certeza que deseja VINCULAR?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // A false result ends the handler without calling Sair(true), so the view stays
                // open.
                if (!VincularProtocolo(documento))
                {
                   return;
                }
                Sair(true);
            }
            catch(Exception exception) { if (!Excecao(exception)) throw; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.CopiarDadosCheckBox = new System.Windows.Forms.CheckBox();
            this.CopiarArquivosCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.ConfirmarButton = new System.Windows.Forms.Button();
            this.BotoesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // VincularGerarDocumentosView
            // 
            this.VincularGerarDocumentosView.Assunto = null;
            this.VincularGerarDocumentosView.AutoSize = true;
            this.VincularGerarDocumentosView.Dock = System.Windows.Forms.DockStyle.Top;
            this.VincularGerarDocumentosView.FixedSize = false;
            this.VincularGerarDocumentosView.Location = new System.Drawing.Point(0, 0);
            this.VincularGerarDocumentosView.MinimumSize = new System.Drawing.Size(488, 0);
            this.VincularGerarDocumentosView.Name = "VincularGerarDocumentosView";
            this.VincularGerarDocumentosView.Size = new System.Drawing.Size(700, 84);
            this.VincularGerarDocumentosView.TabIndex = 0;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.CopiarDadosCheckBox);
            this.BotoesPanel.Controls.Add(this.CopiarArquivosCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.ConfirmarButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 84);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(700, 32);
            this.BotoesPanel.TabIndex = 1;
            // 
            // CopiarDadosCheckBox
            // 
            this.CopiarDadosCheckBox.AutoSize = true;
            this.CopiarDadosCheckBox.Checked = true;
            this.CopiarDadosCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CopiarDadosCheckBox.Location = new System.Drawing.Point(3, 10);
            this.CopiarDadosCheckBox.Name = "CopiarDadosCheckBox";
            this.CopiarDadosCheckBox.Size = new System.Drawing.Size(88, 17);
            this.CopiarDadosCheckBox.TabIndex = 0;
            this.CopiarDadosCheckBox.Text = "Copiar dados";
            this.CopiarDadosCheckBox.UseVisualStyleBackColor = true;
            // 
            // CopiarArquivosCheckBox
            // 
            this.CopiarArquivosCheckBox.AutoSize = true;
            this.CopiarArquivosCheckBox.Checked = true;
            this.CopiarArquivosCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CopiarArquivosCheckBox.Location = new System.Drawing.Point(152, 10);
            this.CopiarArquivosCheckBox.Name = "CopiarArquivosCheckBox";
            this.CopiarArquivosCheckBox.Size = new System.Drawing.Size(99, 17);
            this.CopiarArquivosCheckBox.TabIndex = 1;
            this.CopiarArquivosCheckBox.Text = "Copiar arquivos";
            this.CopiarArquivosCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(541, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 2;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // ConfirmarButton
            // 
            this.ConfirmarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ConfirmarButton.Location = new System.Drawing.Point(622, 6);
            this.ConfirmarButton.Name = "ConfirmarButton";
            this.ConfirmarButton.Size = new System.Drawing.Size(75, 23);
            this.ConfirmarButton.TabIndex = 3;
            this.ConfirmarButton.Text = "&Confirmar";
            this.ConfirmarButton.UseVisualStyleBackColor = true;
            this.ConfirmarButton.Click += ConfirmarButtonClick;
            // 
            // VincularView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.VincularGerarDocumentosView);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(700, 0);
            this.Name = "VincularView";
            this.Size = new System.Drawing.Size(700, 116);
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Created in the constructor rather than in InitializeComponent.
        /// </summary>
        private VincularGerarDocumentosView VincularGerarDocumentosView;
        private System.Windows.Forms.Panel BotoesPanel;
        private System.Windows.Forms.Button CancelarButton;
        private System.Windows.Forms.Button ConfirmarButton;
        private System.Windows.Forms.CheckBox CopiarArquivosCheckBox;
        private System.Windows.Forms.CheckBox CopiarDadosCheckBox;
        private System.ComponentModel.IContainer components;
    }
}
