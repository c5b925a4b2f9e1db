/*
 * Builds the document registration form's toolbar and handles adding documents and files to it.
 * One handler takes the documents picked in a search dialog, appends them to the session document
 * as new links with increasing Ordem, and relists them. Another creates a file from a composition
 * template, adds it to the document and, outside memory mode, fills and confirms the form before
 * opening the file. AcoesToolIconesChange rebuilds the dynamic toolbar state from the database and
 * the remote protocol service: file buttons, link colours, the protocol stamp and the external
 * protocol button. The file buttons it creates call AcoesAbrirArquivoToolButtonClick, which opens
 * a file according to the user's file permission.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using NHibernate;
using NHibernate.Linq;
using NHibernate.Transform;
using NHibernate.Util;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Transfers.Api;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Servicos;
using System.Windows.Forms;
using Cydebex.Siscam.Dados.Extensions;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Opens the document search dialog preloaded with the current session document; nothing
        /// changes unless the dialog returns OK.
        /// </summary>
        protected void AcoesIncluirSessaoDocumentoDo(Object sender, EventArgs eventArgs)
        {
            var form = ObterForm<PesquisaDocumentosView>(TipoModulo.PesquisaDocumentos, "Pesquisa de Documentos");
            
            form.Controle.Carregar(SessaoDocumento);
            
            if (form.ShowDialog(ParentForm) != DialogResult.OK) return;

            // New links get Ordem values that continue after the materials already listed: with 3
            // rows, added links get 3, 4, 5. Skipped links do not use up a number, because indice
            // only grows inside the initializer.
            var indice = MateriasViewSource.Count;
            // Each selected result may carry several links, so SelectMany flattens them into one
            // sequence before each link is added.
            form.Controle.ObterDocumentos().Cast<SessaoDocumentoModel>().SelectMany(sm => sm.Documentos).ForEach(vinculo =>
                                        {
                                            // A link whose document and origin match a link
                                            // already marked for deletion is not re-added. Links
                                            // marked for deletion with no Origem never match.
                                            if (SessaoDocumento.Documentos.Where(w => w.Acao == TipoAcao.Excluir).Any(a => a.Origem == null ? false : a.Documento.Id == vinculo.Documento.Id && a.Origem.Id == vinculo.Origem?.Id))
                                                return;

                                            SessaoDocumento.Documentos.Add(new SessaoDocumentoVinculoModel
                                                {
                                                    SessaoDocumento = SessaoDocumento,
                                                    Documento = vinculo.Documento,
                                                    Composicao = vinculo.Composicao,
                                                    Fase = vinculo.Fase,
                                                    Ordem = indice++,
                                                    Acao = TipoAcao.Incluir,
                                                    Origem = vinculo.Origem,
                                                    Publicar = vinculo.Publicar
                                                });
                                        });

            // Relists the materials so the grid shows the links just added with TipoAcao.Incluir.
            ListarMaterias();
        }  
        /// <summary>
        /// Invoked from a composition menu item whose Tag holds the TipoComposicaoSessaoModel; any
        /// other sender or tag is ignored.
        /// </summary>
        protected void GerarComposicaoClick(Object sender, EventArgs eventArgs)
        {
            var menuItem = sender as ToolStripMenuItem;

            if (menuItem == null) return;

            var tipoComposicao = menuItem.Tag as TipoComposicaoSessaoModel;

            if (tipoComposicao == null) return;

            var arquivoDocumento = ArquivoModelService.AbrirModeloComoArquivoDocumento(tipoComposicao.Modelo);

            // Sets the file's modification time to the smallest value a SQL Server datetime column
            // accepts, so the value can be stored and is earlier than any real edit.
            arquivoDocumento.Modificacao = SqlDateTime.MinValue.Value;
            arquivoDocumento.Documento = Documento;
            arquivoDocumento.TipoComposicao = tipoComposicao;

            // The file is added to the in-memory document first, so ListarArquivos shows it even
            // if the later save steps do not run.
            Documento.Arquivos.Add(arquivoDocumento);

            ListarArquivos();

            // In memory mode the file only stays in the list. Otherwise the form is filled,
            // LimparCheckBox is cleared and OK is clicked in code before the file is opened.
            if (!_memoria)
            {
                try
                {
                    Preencher(true);
                    LimparCheckBox.Checked = false;
                    OkButton.PerformClick();
                    // The file is opened only if it has a positive Id after OK has been clicked.
                    // Exceptions from any of these steps are caught by the empty handler below,
                    // and the file stays in the list.
                    if (arquivoDocumento.Id > 0)
                    {
                        arquivoDocumento.Caminho = ArquivoModelService.Abrir(arquivoDocumento);
                        AbrirArquivo(arquivoDocumento, false);
                    }
                }
                catch
                {
                    
                }
            }
        }

        /// <summary>
        /// Rebuilds the dynamic toolbar state for a saved document. Unsaved documents, whose Id is
        /// zero or less, leave the toolbar as it is.
        /// </summary>
        protected void AcoesToolIconesChange()
        {
            if (Documento.Id <= 0) return;

            // Removes the buttons that earlier runs added, found by the "ArquivoDocumento" name
            // prefix. ToList copies the matches first so the Items collection is not changed while
            // it is being enumerated. Any dynamic button added below must keep this prefix, or it
            // will pile up on each refresh.
            foreach (var toolStripItem in AcoesTool.Items.OfType<ToolStripItem>().Where(w => w.Name.StartsWith("ArquivoDocumento")).ToList())
                AcoesTool.Items.Remove(toolStripItem);

            // Every item after the vote button is read as a link type. It turns red when a
            // DocumentoVinculoModel of that type has this document as its parent. Each item runs
            // its own query.
            var indice = AcoesTool.Items.IndexOf(AcoesVotacaoToolButton);

            for (var i = indice + 1; i < AcoesTool.Items.Count; i++)
            {
                var tipoDocumentoVinculo = AcoesTool.Items[i].Tag as TipoDocumentoVinculoModel;

                var vinculado = this.Consultar<DocumentoVinculoModel>().Any(w => w.TipoDocumentoVinculo == tipoDocumentoVinculo && w.Pai == Documento);

                AcoesTool.Items[i].ForeColor = vinculado ? Color.Red : Color.Black;
            }

            // The stamp panel shows "number/year" only for a protocol with a positive number;
            // otherwise the panel is hidden and the plain stamp icon is shown.
            if (Documento.TemProtocolo && Documento.Protocolo.Numero > 0 && Documento.Id > 0)
            {
                ProtocoloPanel.Visible = true;
                ProtocoloValorLabel.Text = Documento.Protocolo.Numero + "/" + Documento.Protocolo.Ano.ToString();
                AcoesProtocoloToolButton.Image = Resources.IconeCarimbo2;
            }
            else
            {
                ProtocoloPanel.Visible = false;
                AcoesProtocoloToolButton.Image = Resources.IconeCarimbo;
            }

            // Reads at most five of the document's files from the database, lowest Ordem first,
            // rather than using the in-memory Arquivos list.
            var arquivosDocumento = this.Consultar<ArquivoDocumentoModel>().Where(w => w.Documento == Documento).OrderBy(ob => ob.Ordem).Take(5).ToList();

            var indiceArquivos = AcoesTool.Items.IndexOf(AcoesArquivosToolSplitButton);

            // Delete rights are read once for all file buttons, and a missing permission counts as
            // no delete right.
            var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, _tipoDocumento);

            var temExcluir = permissao != null && permissao.Excluir;

            foreach (var arquivoDocumento in arquivosDocumento)
            {
                // The button is enabled only when the user has file permission and the file is not
                // locked for them. Name continues counting from indice, because only the prefix
                // matters for removal.
                var ferramentaArquivo = new ToolStripButtonEx(Servicos.ArquivoService.ObterIcone(arquivoDocumento.Extensao, 32))
                {
                    ToolTipText = arquivoDocumento.Descricao,
                    AccessibleDescription = "Arquivo " + arquivoDocumento.Descricao,
                    Name = "ArquivoDocumento" + indice++,
                    Alignment = ToolStripItemAlignment.Right,
                    Tag = arquivoDocumento,
                    Enabled = Permissao.TemPermissao(TipoModulo.DocumentosArquivos, _tipoDocumento) && !arquivoDocumento.EstaBloqueado(Usuario),
                    Font = AcoesTool.Font
                };

                ferramentaArquivo.Click += AcoesAbrirArquivoToolButtonClick;

                // A "Excluir" context menu is added only with delete permission. When archived
                // documents are to be blocked, a true result from CarregarPermissoesCaixa also
                // withholds it.
                if (temExcluir)
                {
                    var bloquear = false;

                    if (Documento != null && _bloquearDocumentoArquivado)
                    {
                        bloquear = CarregarPermissoesCaixa(Documento);
                    }

                    if (!bloquear)
                    {
                        ferramentaArquivo.ContextMenuStrip = new ContextMenuStrip {Font = AcoesTool.Font};

                        var opcao = new ToolStripMenuItem("Excluir")
                        {
                            Tag = arquivoDocumento,
                            Font = AcoesTool.Font,
                            AccessibleDescription = "Excluir arquivo" + arquivoDocumento.Descricao
                        };

                        opcao.Click += AcoesArquivosExcluirMenuItemClick;

                        ferramentaArquivo.ContextMenuStrip.Items.Add(opcao);
                    }
                }

                // Each button is inserted directly after the files split button, so in the Items
                // collection the files end up in reverse Ordem.
                AcoesTool.Items.Insert(indiceArquivos + 1, ferramentaArquivo);
            }


            // Adds a compilation button when the document has norm or ementa compositions. Its
            // name prefix makes the next refresh remove it too.
            if (Documento.ComposicoesNormaEmenta.Any())
            {
                var ferramentaCompilacao = new ToolStripButtonEx(Resources.IconeCompilacao)
                {
                    ToolTipText = "Compilação",
                    AccessibleDescription = "Compilação",
                    Name = "ArquivoDocumento" + indice,
                    Alignment = ToolStripItemAlignment.Right,
                    Tag = Documento,
                    Enabled = Permissao.TemPermissao(TipoModulo.DocumentosArquivos, _tipoDocumento)
                };

                ferramentaCompilacao.Click += AcoesAbrirCompilacaoToolButtonClick;

                AcoesTool.Items.Insert(indiceArquivos + 1, ferramentaCompilacao);
            }

            // Documents of an externally linked type get a second compilation-icon button that
            // opens the external link instead.
            if (Configuracao2.VinculadoExternamente(_tipoDocumento))
            {
                var ferramentaCompilacao = new ToolStripButtonEx(Resources.IconeCompilacao)
                {
                    ToolTipText = "Compilação",
                    AccessibleDescription = "Compilação",
                    Name = "ArquivoDocumento" + indice,
                    Alignment = ToolStripItemAlignment.Right,
                    Tag = Documento
                };

                ferramentaCompilacao.Click += AcoesAbrirVinculoExternoToolButtonClick;

                AcoesTool.Items.Insert(indiceArquivos + 1, ferramentaCompilacao);
            }

            AcoesVinculosToolButton.Image = Documento.TemVinculosSimples() ? Resources.IconeVinculo2 : Resources.IconeVinculo;

            // The classification button is red when a classification is stored for the document or
            // one is pending in PlanoClassificacaoPanel.Tag.
            AcoesCaixaClassificacaoToolButton.ForeColor = this.Repositorio<DocumentoPlanoClassificacaoModel>().Existe(Documento) || PlanoClassificacaoPanel.Tag != null ? Color.Red : Color.Black;

            // The external protocol button is handled only with internal protocol permission and a
            // configuration that allows protocolling this document. Otherwise it is hidden below.
            if (Permissao.TemPermissao(TipoModulo.ProtocoloInterno) && Configuracao2.ServicosConfiguracao != null && Configuracao2.ServicosConfiguracao.PodeProtocolar(Documento))
            {
                // Both handlers are detached before exactly one is attached again in each branch,
                // so repeated refreshes do not stack subscriptions. Detaching a handler that is
                // not attached has no effect.
                AcoesProtocoloExternoToolButton.Click -= AcoesProtocoloExternoToolButtonClick;
                AcoesProtocoloExternoToolButton.Click -= AcoesProtocoloExternoToolButtonMensagemClick;

                var documentoReferencia = Documento.ReferenciaMaisRecente(DocumentoReferenciaTipo.Envio);
                if (documentoReferencia != null)
                {
                    // With an Envio reference, the protocol service is queried by that reference. A
                    // null answer is shown as "Excluído".
                    var documentoInternoModel = ServiceLocator.Get<ServicosHttpClient>().Get<ProtocoloInternoResultViewModel>("ProtocoloInterno/Carregar?id=" + documentoReferencia.Referencia);

                    if (documentoInternoModel != null)
                    {
                        AcoesProtocoloExternoToolButton.Visible = true;

                        // Joins the send date with the time of day of HoraEnvio: a DataEnvio at
                        // midnight and a HoraEnvio of 14:30 give 14:30 on the send day.
                        DateTime dataHora = documentoInternoModel.DataEnvio + documentoInternoModel.HoraEnvio.TimeOfDay;

                        // Sent and received items open the message handler with this document's
                        // reference as Tag. A cancelled item opens the send handler with the
                        // parent's latest Recebimento reference as Tag, or this document's when
                        // there is no parent.
                        switch (documentoInternoModel.Status)
                        {
                            case StatusProcotoloInterno.Enviado:
                                AcoesProtocoloExternoToolButton.Image = Resources.IconeRetornar;
                                AcoesProtocoloExternoToolButton.ToolTipText = String.Format("{0} - {1:G} - Enviado", documentoReferencia.Descricao, dataHora);
                                AcoesProtocoloExternoToolButton.AccessibleDescription = String.Format("{0} - {1:G} - Enviado", documentoReferencia.Descricao, dataHora);
                                AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonMensagemClick;
                                AcoesProtocoloExternoToolButton.Tag = documentoReferencia;
                                break;
                            case StatusProcotoloInterno.Recebido:                                
                                AcoesProtocoloExternoToolButton.Image = Resources.IconeRecebido;
                                AcoesProtocoloExternoToolButton.ToolTipText = String.Format("{0} - {1:G} - Recebido{2}{3}", documentoReferencia.Descricao, dataHora, Environment.NewLine, documentoInternoModel.Documento.DescricaoCompleta);
                                AcoesProtocoloExternoToolButton.AccessibleDescription = String.Format("{0} - {1:G} - Recebido{2}{3}", documentoReferencia.Descricao, dataHora, Environment.NewLine, documentoInternoModel.Documento.DescricaoCompleta);
                                AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonMensagemClick;
                                AcoesProtocoloExternoToolButton.Tag = documentoReferencia;
                                break;
                            case StatusProcotoloInterno.Cancelado:
                                AcoesProtocoloExternoToolButton.Image = Resources.IconeDocumentoCancelar;
                                AcoesProtocoloExternoToolButton.ToolTipText = String.Format("{0} - {1:G} - Cancelado{2}Motivo do cancelamento: {3}", documentoReferencia.Descricao, dataHora, Environment.NewLine, documentoInternoModel.MotivoCancelamento);
                                AcoesProtocoloExternoToolButton.AccessibleDescription = String.Format("{0} - {1:G} - Cancelado{2}Motivo do cancelamento: {3}", documentoReferencia.Descricao, dataHora, Environment.NewLine, documentoInternoModel.MotivoCancelamento);
                                AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonClick;
                                AcoesProtocoloExternoToolButton.Tag = (_documentoPai ?? Documento).ReferenciaMaisRecente(DocumentoReferenciaTipo.Recebimento);
                                break;
                        }
                    }
                    else
                    {
                        // Both branches show the same deleted state; only the Tag source differs,
                        // the parent document if there is one, otherwise this document.
                        if (_documentoPai != null)
                        {
                            AcoesProtocoloExternoToolButton.ToolTipText = documentoReferencia.Descricao + " - Excluído";
                            AcoesProtocoloExternoToolButton.AccessibleDescription = documentoReferencia.Descricao + " - Excluído";
                            AcoesProtocoloExternoToolButton.Image = Resources.IconeExcluido;
                            AcoesProtocoloExternoToolButton.Visible = true;
                            AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonClick;
                            AcoesProtocoloExternoToolButton.Tag = _documentoPai.ReferenciaMaisRecente(DocumentoReferenciaTipo.Recebimento);
                        }
                        else
                        {
                            AcoesProtocoloExternoToolButton.ToolTipText = documentoReferencia.Descricao + " - Excluído";
                            AcoesProtocoloExternoToolButton.AccessibleDescription = documentoReferencia.Descricao + " - Excluído";
                            AcoesProtocoloExternoToolButton.Image = Resources.IconeExcluido;
                            AcoesProtocoloExternoToolButton.Visible = true;
                            AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonClick;
                            AcoesProtocoloExternoToolButton.Tag = Documento.ReferenciaMaisRecente(DocumentoReferenciaTipo.Recebimento);
                        }
                    }
                }
                else if (_documentoPai != null)
                {
                    var referencia = _documentoPai.ReferenciaMaisRecente(DocumentoReferenciaTipo.Recebimento);
                    if (referencia != null)
                    {
                        AcoesProtocoloExternoToolButton.Image = Resources.IconeDocumentoEnviar;
                        AcoesProtocoloExternoToolButton.ToolTipText = @"Protocolo Externo - Enviar";
                        AcoesProtocoloExternoToolButton.AccessibleDescription = @"Protocolo Externo - Enviar";
                        AcoesProtocoloExternoToolButton.Visible = true;
                        AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonClick;
                        AcoesProtocoloExternoToolButton.Tag = referencia;
                    }
                    else
                    {
                        AcoesProtocoloExternoToolButton.Visible = false;
                        AcoesProtocoloExternoToolButton.Tag = null;
                    }
                }
                else
                {
                    // A document with no Envio reference and no parent always offers sending, with
                    // a null Tag.
                    AcoesProtocoloExternoToolButton.Image = Resources.IconeDocumentoEnviar;
                    AcoesProtocoloExternoToolButton.ToolTipText = @"Protocolo Externo - Enviar";
                    AcoesProtocoloExternoToolButton.AccessibleDescription = @"Protocolo Externo - Enviar";
                    AcoesProtocoloExternoToolButton.Visible = true;
                    AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonClick;
                    AcoesProtocoloExternoToolButton.Tag = null;
                }
            }
            else
            {
                // Without permission or configuration, both handlers are detached and the Tag
                // cleared, so a hidden button keeps no stale reference.
                AcoesProtocoloExternoToolButton.Click -= AcoesProtocoloExternoToolButtonClick;
                AcoesProtocoloExternoToolButton.Click -= AcoesProtocoloExternoToolButtonMensagemClick;

                AcoesProtocoloExternoToolButton.Tag = null;
                AcoesProtocoloExternoToolButton.Visible = false;
            }

            Extensions.FixAccessbility(AcoesTool);
        }

        /// <summary>
        /// Opens the file held in the clicked button's Tag. Without any file permission for this
        /// document type the click does nothing.
        /// </summary>
        protected virtual void AcoesAbrirArquivoToolButtonClick(Object sender, EventArgs e)
        {
            var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, _tipoDocumento);

            if (permissao == null) return;

            // Direct cast: it throws InvalidCastException if this handler is wired to a sender
            // that is not a ToolStripButton.
            var menuItem = (ToolStripButton)sender;

            var arquivoDocumento = menuItem.Tag as ArquivoDocumentoModel;

            if (arquivoDocumento == null) return;

            // A file that is locked at click time disables its own button and is not opened.
            if (EstaBloqueado(arquivoDocumento))
            {
                menuItem.Enabled = false;
                return;
            }

            // Fetches the file to a local path when the settings say it must be loaded, passing
            // read-only when the user cannot alter it. Otherwise the path already held in Caminho
            // is used.
            if (RegistroConfiguracoes.DeveCarregar(arquivoDocumento))
            {
                arquivoDocumento.Caminho = ArquivoModelService.Abrir(arquivoDocumento, !permissao.Alterar);
            }

            // Without alter permission, the local copy is also marked ReadOnly on disk before it
            // is opened.
            if (!permissao.Alterar)
                System.IO.File.SetAttributes(arquivoDocumento.Caminho, FileAttributes.ReadOnly);

            AbrirArquivo(arquivoDocumento, false);
        }
    }
}
