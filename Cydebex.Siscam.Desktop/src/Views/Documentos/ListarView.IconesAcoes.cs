/*
 * Rebuilds the action toolbar for whichever document is current in the favourites list or the main
 * list, opens attached files when their buttons are clicked, and opens the other side of a
 * one-to-one link from the favourites grid. AcoesToolIconesChange first strips every item it added
 * on an earlier call, all of which are named with the ArquivoDocumento prefix. It then re-queries
 * the document's files and links and inserts fresh buttons right after the files split button,
 * wiring them to the two open handlers below. The external protocol button is shared state across
 * calls, so its Click handlers are detached before one is reattached. Permission lookups by module
 * and document type decide which buttons and menu items are enabled or appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using NHibernate;

using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Dados.Transfers.Api;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        protected void AcoesToolIconesChange()
        {
            // Removes the buttons from the previous call. ToList takes a snapshot of the matches
            // first, so the Items collection is not changed while it is being enumerated.
            foreach (var item in AcoesTool.Items.OfType<ToolStripItem>().Where(w => w.Name.StartsWith("ArquivoDocumento")).ToList())
                AcoesTool.Items.Remove(item);

            // The favourites toggle decides which binding source supplies the current row. An
            // empty source, or a row that is not a DocumentoViewModel, gives null.
            var documentoViewModel = (AcoesFavoritoToolButton.Checked ? DocumentoFavoritoViewSource.Current : DocumentosViewSource.Current)
                as DocumentoViewModel;
            // Items after the votes button are the ones recoloured below. The same index also
            // seeds the numeric suffix of the generated ArquivoDocumento names.
            var ultimoIndex = AcoesTool.Items.IndexOf(AcoesVotacaoToolButton);
            // With no current document, every item after the votes button goes back to black and
            // the preview is cleared. No file buttons remain, because they were removed above.
            if (documentoViewModel == null)
            {
                for (int i = ultimoIndex + 1; i < AcoesTool.Items.Count; i++)
                    AcoesTool.Items[i].ForeColor = Color.Black;
                DocumentosPreviewHandler.Unload();
                return;
            }

            var documento = documentoViewModel.Dados;
            for (int i = ultimoIndex + 1; i < AcoesTool.Items.Count; i++)
            {
                // Only items tagged with a link type are recoloured. Red means this document is
                // the Pai in at least one link of that type. Each such item costs one query.
                if (AcoesTool.Items[i].Tag is TipoDocumentoVinculoModel tipoDocumentoVinculo)
                {
                    var existeVinculo = Consultar<DocumentoVinculoModel>()
                        .Any(w => w.TipoDocumentoVinculo == tipoDocumentoVinculo && w.Pai == documento);
                    AcoesTool.Items[i].ForeColor = existeVinculo ? Color.Red : Color.Black;
                }
            }

            // Every new button is inserted at this position + 1, so each insert pushes the earlier
            // ones along. In the Items collection the last one inserted sits directly after the
            // split button. For example, files A and B and then a compilation button end up in the
            // order compilation, B, A.
            var indiceArquivos = AcoesTool.Items.IndexOf(AcoesArquivosToolSplitButton);
            // Reloads the files from the database ordered by Ordem and replaces the list the model
            // held. The preview and the buttons below both work from this fresh list.
            documento.Arquivos = Consultar<ArquivoDocumentoModel>()
                .Where(w => w.Documento == documento)
                .OrderBy(ob => ob.Ordem).ToList();
            // With the right preview panel open, the first file the user is not blocked from is
            // previewed. If every file is blocked, or there are none, the preview is unloaded.
            if (AcoesPainelVisualizacaoDireitoToolButton.Checked)
            {
                var arquivo = documento.Arquivos
                    .FirstOrDefault(f => !f.EstaBloqueado(Usuario));
                if (arquivo != null)
                    CarregarVisualizacao(arquivo);
                else
                    DocumentosPreviewHandler.Unload();
            }

            // A missing permission entry counts as neither delete nor change.
            var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, TipoDocumento);
            var excluir = permissao != null && permissao.Excluir;
            var alterar = permissao != null && permissao.Alterar;
            // At most ten files get buttons. With 12 files, the 11th and 12th by Ordem have none.
            foreach (var arquivo in documento.Arquivos.Take(10))
            {
                // Name uses the current ultimoIndex and then increments it, so the names differ
                // within one call. Enabled requires module access and requires that the file is
                // not blocked for this user.
                var botao = new ToolStripButtonEx(
                    Servicos.ArquivoService.ObterIcone(arquivo.Extensao, 32))
                {
                    ToolTipText = arquivo.Descricao,
                    AccessibleDescription = $"Arquivo {arquivo.Descricao}",
                    Name = $"ArquivoDocumento{ultimoIndex++}",
                    Alignment = ToolStripItemAlignment.Right,
                    Tag = arquivo,
                    Enabled = Permissao.TemPermissao(TipoModulo.DocumentosArquivos, TipoDocumento) && !arquivo.EstaBloqueado(Usuario)
                };
                botao.Click += AcoesAbrirArquivoToolButtonClick;
                // A context menu is created only when the user may change or delete. With neither
                // right, the button has no menu.
                if (alterar || excluir)
                    botao.ContextMenuStrip = new ContextMenuStrip
                    {
                        Font = AcoesTool.Font,
                        AccessibleDescription = $"Excluir arquivo {arquivo.Descricao}"
                    };

                // Abrir is offered under the change permission. The separator is added only when
                // delete is also allowed.
                if (alterar)
                {
                    var abrirMenu = new ToolStripMenuItem("Abrir")
                    {
                        Tag = arquivo,
                        Font = AcoesTool.Font,
                        AccessibleDescription = $"Abrir arquivo {arquivo.Descricao}"
                    };
                    abrirMenu.Click += AcoesAbrirArquivoToolButtonDoubleClick;
                    botao.ContextMenuStrip.Items.Add(abrirMenu);
                    if (excluir)
                        botao.ContextMenuStrip.Items.Add(new ToolStripSeparator());
                }
                if (excluir)
                {
                    // The Excluir item is added unless archived-document blocking is on and
                    // CarregarPermissoesCaixa returns true for this document. With blocking off it
                    // is always added. The check depends only on the document, yet it is repeated
                    // for each file.
                    var bloquearExclusao = false;
                    if (documento != null && _bloquearDocumentoArquivado)
                        bloquearExclusao = CarregarPermissoesCaixa(documento);
                    if (!bloquearExclusao)
                    {
                        var excluirMenu = new ToolStripMenuItem("Excluir")
                        {
                            Tag = arquivo,
                            Font = AcoesTool.Font,
                            AccessibleDescription = $"Excluir arquivo {arquivo.Descricao}"
                        };
                        excluirMenu.Click += AcoesArquivosExcluirMenuItemClick;
                        botao.ContextMenuStrip.Items.Add(excluirMenu);
                    }
                }
                AcoesTool.Items.Insert(indiceArquivos + 1, botao);
            }

            // The compilation button appears when any ementa composition is flagged Publicar. Its
            // Tag is the whole document rather than a file.
            if (documento.ComposicoesNormaEmenta.Any(a => a.Publicar))
            {
                var botaoCompilacao = new ToolStripButtonEx(
                        Resources.IconeCompilacao)
                {
                    ToolTipText = "Compilação",
                    Name = $"ArquivoDocumento{ultimoIndex++}",
                    Alignment = ToolStripItemAlignment.Right,
                    Tag = documento,
                    Enabled = Permissao.TemPermissao(TipoModulo.DocumentosArquivos, TipoDocumento),
                    AccessibleDescription = "Compilação"
                };
                botaoCompilacao.Click += AcoesAbrirCompilacaoToolButtonClick;
                AcoesTool.Items.Insert(indiceArquivos + 1, botaoCompilacao);
            }

            // A second compilation-style button, wired to the external-link handler, is added when
            // the document type is linked externally. It can appear together with the one above.
            if (Configuracao2.VinculadoExternamente(TipoDocumento))
            {
                var botaoCompilacao = new ToolStripButtonEx(
                    Resources.IconeCompilacao)
                {
                    ToolTipText = "Compilação",
                    Name = $"ArquivoDocumento{ultimoIndex}",
                    Alignment = ToolStripItemAlignment.Right,
                    Tag = documento,
                    AccessibleDescription = "Compilação"
                };
                botaoCompilacao.Click += AcoesAbrirVinculoExternoToolButtonClick;
                AcoesTool.Items.Insert(indiceArquivos + 1, botaoCompilacao);
            }

            // The alternate icons mark a document that already has a protocol or simple links.
            AcoesProtocoloToolButton.Image = documento.TemProtocolo
                                         ? Resources.IconeCarimbo2
                                         : Resources.IconeCarimbo;
            AcoesVinculosToolButton.Image = documento.TemVinculosSimples()
                            ? Resources.IconeVinculo2
                            : Resources.IconeVinculo;
            // The classification button turns red and shows the plan's identification when a plan
            // is set. Otherwise it is black and shows the F7 hint.
            AcoesCaixaClassificacaoToolButton.ForeColor = documento.TemPlanoClassificacao() ? Color.Red : Color.Black;
            AcoesCaixaClassificacaoToolButton.ToolTipText = documento.TemPlanoClassificacao()
                ? documento.PlanoClassificacao.Identificacao()
                : "(F7) Classificar documento";

            // The external protocol button needs its module permission, a loaded services
            // configuration, and PodeProtocolar approving this document. Because the conditions
            // short-circuit, PodeProtocolar is never called on a null configuration.
            if (Permissao.TemPermissao(TipoModulo.ProtocoloExternoLista)
                && Configuracao2.ServicosConfiguracao != null
                && Configuracao2.ServicosConfiguracao.PodeProtocolar(documento))
            {
                // Both handlers are detached before any is attached, so each refresh leaves at
                // most one handler on the button, whatever the previous document wired.
                AcoesProtocoloExternoToolButton.Click -= AcoesProtocoloExternoToolButtonClick;
                AcoesProtocoloExternoToolButton.Click -= AcoesProtocoloExternoToolButtonMensagemClick;

                // The most recent internal-protocol reference decides the button state. Its
                // Referencia is the id sent to the ProtocoloInterno/Carregar request.
                var referenciaUltimaProtocoloInterno = documento
                    .ReferenciaMaisRecente(DocumentoReferenciaTipo.Envio, DocumentoReferenciaTipoReferencia.Documento);
                if (referenciaUltimaProtocoloInterno != null)
                {
                    var protocoloInterno = ServiceLocator.Get<ServicosHttpClient>()
                        .Get<ProtocoloInternoResultViewModel>($"ProtocoloInterno/Carregar?id={referenciaUltimaProtocoloInterno.Referencia}");
                    if (protocoloInterno != null)
                    {
                        AcoesProtocoloExternoToolButton.Visible = true;
                        // The send timestamp is the date part plus the time of day from HoraEnvio.
                        // For example, a DataEnvio at midnight plus a HoraEnvio of 14:30:00 gives
                        // that day at 14:30:00, shown with the G format.
                        var dataEnvio = protocoloInterno.DataEnvio + protocoloInterno.HoraEnvio.TimeOfDay;
                        // Sent and received both attach the message handler and keep the protocol
                        // reference as the Tag. Cancelled attaches the send handler and tags a
                        // Recebimento reference instead. Any other status attaches no
                        // handler.
                        switch (protocoloInterno.Status)
                        {
                            case StatusProcotoloInterno.Enviado:
                                AcoesProtocoloExternoToolButton.Image = Resources.IconeRetornar;
                                AcoesProtocoloExternoToolButton.ToolTipText = $"{referenciaUltimaProtocoloInterno.Descricao}" +
                                                                              $" - {dataEnvio:G} - Enviado";
                                AcoesProtocoloExternoToolButton.AccessibleDescription = $"{referenciaUltimaProtocoloInterno.Descricao}" +
                                                                              $" - {dataEnvio:G} - Enviado";
                                AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonMensagemClick;
                                AcoesProtocoloExternoToolButton.Tag = referenciaUltimaProtocoloInterno;
                                break;
                            case StatusProcotoloInterno.Recebido:
                                AcoesProtocoloExternoToolButton.Image = Resources.IconeRecebido;
                                AcoesProtocoloExternoToolButton.ToolTipText = $"{referenciaUltimaProtocoloInterno.Descricao}" +
                                                                              $" - {dataEnvio:G} - Recebido" +
                                                                              $"{Environment.NewLine}{protocoloInterno.Documento.DescricaoCompleta}";
                                AcoesProtocoloExternoToolButton.AccessibleDescription = $"{referenciaUltimaProtocoloInterno.Descricao}" +
                                                                              $" - {dataEnvio:G} - Recebido" +
                                                                              $"{Environment.NewLine}{protocoloInterno.Documento.DescricaoCompleta}";
                                AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonMensagemClick;
                                AcoesProtocoloExternoToolButton.Tag = referenciaUltimaProtocoloInterno;
                                break;
                            case StatusProcotoloInterno.Cancelado:
                                AcoesProtocoloExternoToolButton.Image = Resources.IconeDocumentoCancelar;
                                AcoesProtocoloExternoToolButton.ToolTipText = $"{referenciaUltimaProtocoloInterno.Descricao}" +
                                                                              $" - {dataEnvio:G} - Cancelado" +
                                                                              $"{Environment.NewLine}Motivo do cancelamento: {protocoloInterno.MotivoCancelamento}";
                                AcoesProtocoloExternoToolButton.AccessibleDescription = $"{referenciaUltimaProtocoloInterno.Descricao}" +
                                                                              $" - {dataEnvio:G} - Cancelado" +
                                                                              $"{Environment.NewLine}Motivo do cancelamento: {protocoloInterno.MotivoCancelamento}";
                                AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonClick;
                                // Uses the parent's Recebimento reference when there is a
                                // DocumentoPai, otherwise the current document's.
                                AcoesProtocoloExternoToolButton.Tag = (DocumentoPai ?? documento).ReferenciaMaisRecente(DocumentoReferenciaTipo.Recebimento, DocumentoReferenciaTipoReferencia.Documento);
                                break;
                        }
                    }
                    else
                    {
                        // A null result from the service is shown as Excluído. The two branches
                        // differ only in whose Recebimento reference becomes the Tag.
                        if (DocumentoPai != null)
                        {
                            AcoesProtocoloExternoToolButton.ToolTipText = $"{referenciaUltimaProtocoloInterno.Descricao} - Excluído";
                            AcoesProtocoloExternoToolButton.AccessibleDescription = $"{referenciaUltimaProtocoloInterno.Descricao} - Excluído";
                            AcoesProtocoloExternoToolButton.Image = Resources.IconeExcluido;
                            AcoesProtocoloExternoToolButton.Visible = true;
                            AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonClick;
                            AcoesProtocoloExternoToolButton.Tag = DocumentoPai.ReferenciaMaisRecente(DocumentoReferenciaTipo.Recebimento, DocumentoReferenciaTipoReferencia.Documento);
                        }
                        else
                        {
                            AcoesProtocoloExternoToolButton.ToolTipText = $"{referenciaUltimaProtocoloInterno.Descricao} - Excluído";
                            AcoesProtocoloExternoToolButton.AccessibleDescription = $"{referenciaUltimaProtocoloInterno.Descricao} - Excluído";
                            AcoesProtocoloExternoToolButton.Image = Resources.IconeExcluido;
                            AcoesProtocoloExternoToolButton.Visible = true;
                            AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonClick;
                            AcoesProtocoloExternoToolButton.Tag = documento.ReferenciaMaisRecente(DocumentoReferenciaTipo.Recebimento, DocumentoReferenciaTipoReferencia.Documento);
                        }
                    }
                }
                else
                {
                    // With no internal protocol yet, a child document can send only when its
                    // parent has a Recebimento reference, and that reference becomes the Tag.
                    // A document without a parent always gets the send button, with a null Tag.
                    if (DocumentoPai != null)
                    {
                        var referenciaPai = DocumentoPai.ReferenciaMaisRecente(DocumentoReferenciaTipo.Recebimento, DocumentoReferenciaTipoReferencia.Documento);
                        if (referenciaPai != null)
                        {
                            AcoesProtocoloExternoToolButton.Image = Resources.IconeDocumentoEnviar;
                            AcoesProtocoloExternoToolButton.ToolTipText = "Protocolo Externo - Enviar";
                            AcoesProtocoloExternoToolButton.AccessibleDescription = "Protocolo Externo - Enviar";
                            AcoesProtocoloExternoToolButton.Visible = true;
                            AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonClick;
                            AcoesProtocoloExternoToolButton.Tag = referenciaPai;
                        }
                        else
                        {
                            AcoesProtocoloExternoToolButton.Visible = false;
                            AcoesProtocoloExternoToolButton.Tag = null;
                        }
                    }
                    else
                    {
                        AcoesProtocoloExternoToolButton.Image = Resources.IconeDocumentoEnviar;
                        AcoesProtocoloExternoToolButton.ToolTipText = "Protocolo Externo - Enviar";
                        AcoesProtocoloExternoToolButton.AccessibleDescription = "Protocolo Externo - Enviar";
                        AcoesProtocoloExternoToolButton.Visible = true;
                        AcoesProtocoloExternoToolButton.Click += AcoesProtocoloExternoToolButtonClick;
                        AcoesProtocoloExternoToolButton.Tag = null;
                    }
                }
            }
            else
            {
                // Without the permission, the configuration or PodeProtocolar's approval, the
                // button is hidden, unwired and untagged.
                AcoesProtocoloExternoToolButton.Click -= AcoesProtocoloExternoToolButtonClick;
                AcoesProtocoloExternoToolButton.Click -= AcoesProtocoloExternoToolButtonMensagemClick;
                AcoesProtocoloExternoToolButton.Tag = null;
                AcoesProtocoloExternoToolButton.Visible = false;
            }

            // Runs last, so it sees the fully rebuilt toolbar.
            Extensions.FixAccessbility(AcoesTool);
        }

        /// <summary>
        /// Handles the context-menu Abrir item. The sender is the menu item, and its Tag holds the
        /// file. Unlike the button click, it consults neither EstaBloqueado nor the preview panel,
        /// and it always opens the file.
        /// </summary>
        private void AcoesAbrirArquivoToolButtonDoubleClick(object sender, EventArgs e)
        {
            var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, TipoDocumento);
            if (permissao != null && ((ToolStripMenuItem)sender).Tag is ArquivoDocumentoModel arquivo)
            {
                // When DeveCarregar says so, the file is fetched again and its path replaced. The
                // call is told whether the user lacks change permission.
                if (RegistroConfiguracoes.DeveCarregar(arquivo))
                    arquivo.Caminho = ArquivoModelService.Abrir(arquivo, !permissao.Alterar);
                // Without change permission the local file is marked read-only before it opens, so
                // it cannot be written in place.
                if (!permissao.Alterar) File.SetAttributes(arquivo.Caminho, FileAttributes.ReadOnly);
                AbrirArquivo(arquivo, false);
            }
        }

        /// <summary>
        /// Handles the file button click. A blocked file disables its own button and stops there.
        /// Otherwise the file is previewed when the right panel is open, or opened the same way as
        /// the Abrir menu item.
        /// </summary>
        private void AcoesAbrirArquivoToolButtonClick(object sender, EventArgs e)
        {
            var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, TipoDocumento);
            var botao = (ToolStripButton)sender;
            if (permissao != null && botao.Tag is ArquivoDocumentoModel arquivo)
            {
                // Blocking is checked again at click time, because the state may have changed
                // since the button's Enabled was set.
                if (EstaBloqueado(arquivo))
                {
                    botao.Enabled = false;
                    return;
                }
                if (AcoesPainelVisualizacaoDireitoToolButton.Checked)
                {
                    CarregarVisualizacao(arquivo);
                }
                else
                {
                    if (RegistroConfiguracoes.DeveCarregar(arquivo))
                        arquivo.Caminho = ArquivoModelService.Abrir(arquivo, !permissao.Alterar);
                    if (!permissao.Alterar) File.SetAttributes(arquivo.Caminho, FileAttributes.ReadOnly);
                    AbrirArquivo(arquivo, false);
                }
            }
        }

        /// <summary>
        /// Reacts only to clicks in the one-to-one column of the favourites grid, and acts on the
        /// first row ObterLinhas returns.
        /// </summary>
        protected void ListaGridViewCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == DocumentoFavoritoListaGridView.Columns.IndexOf(umParaUmDataGridViewTextBoxColumn))
            {
                var documento = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true).FirstOrDefault();
                if (documento == null)
                    return;
                // When the view's one-to-one type marks this side as the parent, the link is found
                // with the row as Pai and the Filho is opened. Otherwise the row is the Filho and
                // the Pai is opened. SingleOrDefault throws if more than one link matches.
                if (TipoDocumentoVinculoUmParaUmPai)
                {
                    var vinculo = Consultar<DocumentoVinculoModel>()
                        .SingleOrDefault(w => w.Pai == documento
                            && w.TipoDocumentoVinculo == TipoDocumentoVinculoUmParaUm);
                    if (vinculo == null)
                        return;
                    var service = ServiceLocator.Get<DocumentoService>();
                    var permissoes = ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>();
                    // Access is checked against the document permission repository before any form
                    // is created. A denial only shows a balloon tip.
                    if (!service.TemPermissaoAcesso(permissoes, vinculo.Filho, Usuario))
                    {
                        ShowNotifyIconBalloonTip(ToolTipIcon.Info, $"{vinculo.Filho.DescricaoCompleta} sem permissão de acesso!");
                        return;
                    }
                    var form = ObterNovoForm<CadastrarView>(TipoModulo.DocumentosCadastro, vinculo.Filho.DescricaoCompleta);
                    // The linked document is obtained through the new form's own Session, not the
                    // query used here. The dialog is then shown modally over the parent form.
                    form.Controle.Carregar(Extensions.Get(form.Controle.Session, vinculo.Filho), null, false);
                    form.ShowDialog(ParentForm);
                }
                else
                {
                    var vinculo = Consultar<DocumentoVinculoModel>()
                        .SingleOrDefault(w => w.Filho == documento
                            && w.TipoDocumentoVinculo == TipoDocumentoVinculoUmParaUm);
                    // A row with no matching link does nothing.
                    if (vinculo != null)
                    {
                        var service = ServiceLocator.Get<DocumentoService>();
                        var permissoes = ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>();
                        if (!service.TemPermissaoAcesso(permissoes, vinculo.Pai, Usuario))
                        {
                            ShowNotifyIconBalloonTip(ToolTipIcon.Info, $"{vinculo.Pai.DescricaoCompleta} sem permissão de acesso!");
                            return;
                        }
                        var form = ObterNovoForm<CadastrarView>(TipoModulo.DocumentosCadastro, vinculo.Pai.DescricaoCompleta);
                        form.Controle.Carregar(Extensions.Get(form.Controle.Session, vinculo.Pai), null, false);
                        form.ShowDialog(ParentForm);
                    }
                }
            }
        }

        protected void OperacoesCopiarMenuItemClick(object sender, EventArgs e)
        {
            // Copies the favourites grid's selected content in the formats the grid provides, as
            // set by its ClipboardCopyMode.
            var conteudo = DocumentoFavoritoListaGridView.GetClipboardContent();
            if (conteudo != null)
                Clipboard.SetDataObject(conteudo);
        }
    }
}
