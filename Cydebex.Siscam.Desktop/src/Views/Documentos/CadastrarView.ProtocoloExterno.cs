/*
 * Asks the user to confirm, then sends the current document to the external protocol through
 * ProtocoloExterno and turns the toolbar button into a status button. After a successful send, the
 * button's Click handler is swapped, so later clicks only show the stored tooltip as a balloon tip
 * and do not send again.
 */
namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    using Cydebex.Siscam.Dados.Models;
    using Cydebex.Siscam.Desktop.Properties;
    using System;
    using System.Windows.Forms;

    public partial class CadastrarView : BaseView
    {
        private void AcoesProtocoloExternoToolButtonClick(object sender, EventArgs e)
        {
            var toolStripButton = (ToolStripButton) sender;
            var documentoReferenciaModel = toolStripButton.Tag as DocumentoReferenciaModel;

            // A non-null most recent external-protocol reference means the document was already
            // sent, so the prompt shows the button's tooltip and asks whether to send it again.
            if (
                Documento.ReferenciaMaisRecente(DocumentoReferenciaTipo.Envio,
                    DocumentoReferenciaTipoReferencia.Documento) != null)
            {
                if (
                    MessageBox.Show(this.ParentForm, toolStripButton.ToolTipText + Environment.NewLine + "Deseja protocolar novamente este documento?", "Aviso",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                if (
                    MessageBox.Show(this.ParentForm, "Tem certeza que deseja protocolar este documento?", "Aviso",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            DocumentoReferenciaModel documentoEnvio;
            // The button is left unchanged when ProtocoloExterno returns false, and documentoEnvio
            // is read only on success.
            if (ProtocoloExterno(_documentoPai, Documento, documentoReferenciaModel, out documentoEnvio))
            {
                AcoesProtocoloExternoToolButton.Image = Resources.IconeRetornar;
                AcoesProtocoloExternoToolButton.ToolTipText = documentoEnvio.Descricao + " - Enviado";
                AcoesProtocoloExternoToolButton.AccessibleDescription = documentoEnvio.Descricao + " - Enviado";
                AcoesProtocoloExternoToolButton.Visible = true;
                AcoesProtocoloExternoToolButton.Tag = documentoEnvio;
                // The old handler is removed before the new one is added so that only one stays
                // attached. Without the removal, a later click would send the document again as
                // well as show the message.
                AcoesProtocoloExternoToolButton.Click -= AcoesProtocoloExternoToolButtonClick;
                AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonMensagemClick;

                ServiceLocator.Get<NotifyIcon>()
                    .ShowBalloonTip(0, string.Empty, "\"" + Documento.Descricao + "\" enviado com êxito. " + documentoEnvio.Descricao,
                        ToolTipIcon.Info);
            }
        }

        private void AcoesProtocoloExternoToolButtonMensagemClick(object sender, EventArgs e)
        {
            var toolStripButton = (ToolStripButton) sender;
            // Shows the tooltip set by the last successful send, which is the reference
            // description followed by " - Enviado".
            ShowNotifyIconBalloonTip(ToolTipIcon.Info, toolStripButton.ToolTipText);
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            {
            }
        }
    }
}
