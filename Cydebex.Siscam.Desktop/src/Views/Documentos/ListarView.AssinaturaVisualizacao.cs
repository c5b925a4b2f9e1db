/*
 * Lists documents in a grid and acts on the selected rows: it signs their files, shows a file
 * preview beside the grid, opens routing, map and record-sheet windows, and submits the current
 * document to an external protocol. Every action starts from the rows read from
 * DocumentoFavoritoListaGridView and does nothing when that list is empty. The preview host's Tag
 * holds the file being shown and the path of its temporary copy. The unload handler uses that Tag
 * to delete the copy. After a successful submission, the protocol button switches its Click
 * handler, so later clicks only report the result.
 */
#region Usings

using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Deployment.Application;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Sockets;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using NHibernate;
using Newtonsoft.Json;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Texto.Services;
using Cydebex.Siscam.Integracao;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http;
using System.Net.Http.Headers;

#endregion

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Passed as the parent document to ProtocoloExterno when the current row is submitted.
        /// </summary>
        protected DocumentoModel DocumentoPai;
        /// <summary>
        /// Checked mirrors whether the preview panel (Panel2) is shown; the toggle handlers keep
        /// the two in step.
        /// </summary>
        private ToolStripButton AcoesPainelVisualizacaoDireitoToolButton;
        private ToolStripButton AcoesPainelGridEsquerdoToolButton;
        private SplitContainer PainelSplitContainer;
        private PreviewHandlerHost DocumentosPreviewHandler;
        private ToolStripButton AcoesProtocoloExternoToolButton;

        /// <summary>
        /// Returns false at once if the certificate is not usable, and otherwise returns DoWork's
        /// result. When adicionar is false, files that already have a key are skipped; when true,
        /// they are signed again. After a successful run, every file is reloaded from the session.
        /// </summary>
        private bool AssinarDocumentos(SignService signService, SignCertificate cert, List<ArquivoDocumentoModel>arquivos, bool adicionar)
        {
            if (!cert.IsOk())
                return false;

            var ok = DoWork(string.Format("Assinando {0} {1}...", arquivos.Count, "Documentos"), arquivos, (arquivo, i) =>
            {
                if (arquivo.TemChave() && !adicionar)
                    return;

                // The unsigned copy is opened once, outside the retry loop, and the outer finally
                // always deletes it.
                var original = ArquivoModelService.AbrirTemporario(arquivo);
                try
                {
                    // Up to five attempts. Each duplicate-key collision restores the file and
                    // tries again; the fifth collision falls through to the throw below.
                    for (int j = 0; j < 5; j++)
                    {
                        // Evicting and refreshing reloads the file from the database, so each
                        // attempt sees the key and signatures as stored, including a key saved by
                        // someone else since the last attempt.
                        Session.Evict(arquivo);
                        Session.Refresh(arquivo);
                        var chaveAnterior = arquivo.Chave;
                        var assinado = ArquivoService.CriarArquivoTemporario(".pdf");
                        try
                        {
                            string chave = null;
                            // If Sign returns false, the file has not been modified yet, and the
                            // lambda returns without raising an error.
                            if (!signService.Sign(original, assinado, arquivo.Documento, cert, out chave))
                                return;

                            arquivo.Caminho = assinado;
                            // A key the file already has is kept; the key from Sign is used only
                            // when the file has none.
                            if (!arquivo.TemChave())
                                arquivo.Chave = chave;

                            using (var u = new UnidadeTrabalho(Session))
                            {
                                // A signature record is written only when the certificate's author
                                // has a positive Id. An existing record for that author is reused;
                                // otherwise a new one is linked to this file.
                                var assinaturaDigital = cert.Autor.Id > 0 ? arquivo.AssinaturasDigitais.FirstOrDefault(f => f.Autor.Id == cert.Autor.Id) ?? new ArquivoAssinaturaDigitalModel { Autor = cert.Autor, Arquivo = arquivo } : null;
                                if (assinaturaDigital != null)
                                {
                                    assinaturaDigital.AssinaturaPendente = false;
                                    assinaturaDigital.StatusAssinatura = StatusAssinaturaDigital.Assinado;
                                    Salvar(assinaturaDigital);

                                    // The signer is added to the document's authors only if not
                                    // already among them, so repeated signing adds no duplicates.
                                    if (arquivo.Documento.Autores.None(n => n.Autor.Id == cert.Autor.Id))
                                    {
                                        arquivo.Documento.AddAutor(cert.Autor);
                                        Salvar(arquivo.Documento);
                                    }
                                }
                                Salvar(arquivo);
                                // All saves of this attempt go through one UnidadeTrabalho on the
                                // view's Session.
                                u.Salvar();
                            }

                            return;
                        }
                        catch (ArquivoDocumentoChaveRepetidaException)
                        {
                            // Restores the path and the key read at the start of the attempt, so
                            // the next attempt starts from the prior values.
                            arquivo.Caminho = null;
                            arquivo.Chave = chaveAnterior;
                        }
                        finally
                        {
                            // Runs on every attempt, including the successful return, so each
                            // signed temporary file is deleted.
                            ArquivoService.ExcluirSeguro(assinado);
                        }
                    }

                    // Reached only after five key collisions in a row; the catch below wraps it
                    // like any other failure.
                    throw new Exception();
                }
                catch (Exception ex)
                {
                    // Every failure, including the one from the retry limit, is rethrown with the
                    // document's description and the original as the inner exception.
                    throw new Exception(string.Format("Falha ao assinar o(a) {0}", arquivo.Documento.Descricao), ex);
                }
                finally
                {
                    ArquivoService.ExcluirSeguro(original);
                }
            });

            // The entities are reloaded only when DoWork reports success.
            if(ok)
                foreach (var item in arquivos)
                {
                    Session.Evict(item);
                    Session.Refresh(item);
                }

            return ok;
        }

        [ExcecaoAspect]
        private void AcoesTramitacoesUltimaToolMenuItemClick(object sender, EventArgs e)
        {
            var lista = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);

            if (lista.Any())
            {
                // Opened in Ultima mode for all selected documents, as a dialog owned by the
                // parent form.
                var form = ObterNovoForm<RelacaoTramitacoesView>(TipoModulo.RelacaoTramitacoes, "Últimas Tramitações");
                form.Controle.Carregar(lista, RelacaoTramitacoesViewModo.Ultima);
                form.ShowDialog(ParentForm);
            }
        }

        [ExcecaoAspect]
        private void AcoesMapaToolButtonClick(object sender, EventArgs e)
        {
            var lista = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);

            if (lista.Any())
            {
                var form = ObterNovoForm<MapaView>(TipoModulo.Mapa, "Geolocalização");
                // Each document is fetched again through the map form's own Session, so the map
                // works on entities from its own session rather than this view's.
                form.Controle.Carregar(lista.Select(s => form.Controle.Session.Get(s)).ToList());
                form.ShowDialog(ParentForm);
            }
        }

        private void AcoesPainelGridEsquerdoToolButtonClick(object sender, EventArgs e)
        {
            // Hiding the grid is refused while the preview panel is already collapsed, so both
            // panels are never hidden at once.
            if (AcoesPainelGridEsquerdoToolButton.Checked && PainelSplitContainer.Panel2Collapsed)
                return;

            PainelSplitContainer.Panel1Collapsed = !PainelSplitContainer.Panel1Collapsed;
            AcoesPainelGridEsquerdoToolButton.Checked = !PainelSplitContainer.Panel1Collapsed;

            // After the layout change, the preview is loaded or cleared according to the preview
            // button's state.
            if (AcoesPainelVisualizacaoDireitoToolButton.Checked)
                CarregarVisualizacao();
            else
            {
                DocumentosPreviewHandler.Unload();
                DocumentosPreviewHandler.Text = DocumentosPreviewHandler.PreviewDefaultText;
            }
        }

        private void AcoesPainelVisualizacaoDireitoToolButtonClick(object sender, EventArgs e)
        {
            // With no selected rows, the preview panel cannot be toggled.
            if (ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView,true).None())
                return;

            PainelSplitContainer.Panel2Collapsed = !PainelSplitContainer.Panel2Collapsed;
            AcoesPainelVisualizacaoDireitoToolButton.Checked = !PainelSplitContainer.Panel2Collapsed;

            if (AcoesPainelVisualizacaoDireitoToolButton.Checked)
                CarregarVisualizacao();
            else
            {
                DocumentosPreviewHandler.Unload();
                DocumentosPreviewHandler.Text = DocumentosPreviewHandler.PreviewDefaultText;
            }
        }

        private void CarregarVisualizacao()
        {
            var lista = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
            // With no rows, the preview panel is closed and its button unchecked, keeping the two
            // consistent.
            if (lista.None())
            {
                AcoesPainelVisualizacaoDireitoToolButton.Checked = false;
                PainelSplitContainer.Panel2Collapsed = true;
                return;
            }

            // Picks the first file of the first selected document, in Ordem order, that is not
            // blocked for the current user; if there is none, the preview is left as it was.
            var primeiroArquivo = lista.First().Arquivos.OrderBy(ob => ob.Ordem).FirstOrDefault(f => !f.EstaBloqueado(this.Usuario));
            if (primeiroArquivo == null)
                return;

            CarregarVisualizacao(primeiroArquivo);
        }

        private void CarregarVisualizacao(ArquivoDocumentoModel primeiroArquivo)
        {
            string caminho = null;
            try
            {
                var arquivo = DocumentosPreviewHandler.Tag as VisualizadorArquivoModel;
                // The Tag holds the file shown now. If the same Id is requested again, the
                // temporary copy is not reopened.
                if (arquivo != null && primeiroArquivo.Id == arquivo.Id)
                    return;

                Cursor.Current = Cursors.WaitCursor;
                // The temporary copy's path is stored in the Tag below, so the unload handler can
                // delete it later.
                caminho = ArquivoModelService.AbrirTemporario(primeiroArquivo);
                DocumentosPreviewHandler.Load(caminho);
                DocumentosPreviewHandler.Tag = new VisualizadorArquivoModel { Id = primeiroArquivo.Id, Caminho = caminho };
            }
            catch(Exception ex)
            {
                // A load error is shown as the preview text, and the Tag is cleared so the file is
                // not treated as shown.
                DocumentosPreviewHandler.Text = ex.Message;
                DocumentosPreviewHandler.Tag = null;
                if (caminho != null)
                    ArquivoService.ExcluirSeguro(caminho);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        [ExcecaoAspect]
        private void DocumentosPreviewHandlerPreviewUnload(object sender, EventArgs e)
        {
            // Deletes the temporary copy recorded by CarregarVisualizacao and clears the Tag, so
            // the next load of the same file is not skipped.
            var preview = (PreviewHandlerHost)sender;
            var arquivo = preview.Tag as VisualizadorArquivoModel;
            if (arquivo != null)
            {
                ArquivoService.ExcluirSeguro(arquivo.Caminho);
                preview.Tag = null;
            }
        }

        [ExcecaoAspect]
        private void AcoesFichaMenuItemClick(object sender, EventArgs e)
        {
            var lista = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView,true);

            // Builds the DocumentoReport record sheet from all selected documents.
            if (lista.Any())
                GerarRelatorio<DocumentoReport, List<DocumentoModel>>(Ficha, lista);
        }

        [ExcecaoAspect]
        private void AcoesProtocoloExternoToolButtonClick(object sender, EventArgs e)
        {
            var botao = (ToolStripButton)sender;
            var referencia = botao.Tag as DocumentoReferenciaModel;
            var documentoViewModel = DocumentosViewSource.Current as DocumentoViewModel;
            // Asks for confirmation only when a current row exists. If the document already has a
            // reference, the button's tooltip is shown with a resubmit prompt; otherwise a plain
            // confirmation is shown. Any answer other than No goes ahead.
            if (documentoViewModel != null && (documentoViewModel.Dados.ReferenciaMaisRecente() != null ?  MessageBox.Show(ParentForm, botao.ToolTipText + Environment.NewLine + "Deseja protocolar novamente este documento?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No : MessageBox.Show(ParentForm, "Tem certeza que deseja protocolar este documento?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No))
            {
                DocumentoReferenciaModel novaRef;
                // On success, the button shows the new reference, and its Tag keeps that
                // reference.
                if (ProtocoloExterno(DocumentoPai, documentoViewModel.Dados, referencia, out novaRef))
                {
                    AcoesProtocoloExternoToolButton.Image = Resources.IconeRetornar;
                    AcoesProtocoloExternoToolButton.ToolTipText = novaRef.Descricao + " - Enviado";
                    AcoesProtocoloExternoToolButton.Visible = true;
                    AcoesProtocoloExternoToolButton.Tag = novaRef;

                    // Swapping the handler means further clicks only repeat the status message and
                    // do not submit again.
                    AcoesProtocoloExternoToolButton.Click -= AcoesProtocoloExternoToolButtonClick;
                    AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonMensagemClick;

                    ShowNotifyIconBalloonTip(ToolTipIcon.Info, string.Format("\"{0}\" enviado com êxito. {1}", documentoViewModel.Dados.Descricao, novaRef.Descricao));
                }
            }
        }

        [ExcecaoAspect]
        private void AcoesProtocoloExternoToolButtonMensagemClick(object sender, EventArgs e)
        {
            var botao = (ToolStripButton)sender;
            // Shows the status text stored in the tooltip after the last submission.
            ShowNotifyIconBalloonTip(ToolTipIcon.Info, botao.ToolTipText);
        }
    }
}
