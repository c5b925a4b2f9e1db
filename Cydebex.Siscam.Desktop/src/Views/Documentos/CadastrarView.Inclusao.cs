/*
 * Implements the save commands of a document registration form. Each click handler takes the file
 * list off the entity and calls a transactional include method. That method fills the entity from
 * the controls, saves it through a service and turns duplicate-number errors into validation
 * errors on the matching text box. The handler then saves the files, shows a confirmation, and
 * opens files or prints a label as configured. The plain and linked includes also receive a
 * pending internal protocol against the new document, and the linked path can merge chosen PDFs
 * into the parent's file. The memory handlers only fill the entity and close, and every other
 * handler ends by closing, clearing or reloading the form according to _finalizar and
 * LimparCheckBox.
 */
#region

using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Texto;
using Newtonsoft.Json;

#endregion

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Fills Documento from the controls and saves it, and each duplicate exception from the
        /// service becomes a ValidacaoExcecao pointing at the text box whose number collides. The
        /// internal protocol is received only after the save, so it can reference the saved
        /// Documento. The caller goes past the save only when this returns true.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {            
            Preencher();            

            try
            {
                ServiceLocator.Get<DocumentoService>().Salvar(Documento);
            }
            catch (ProcessoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outro documento!", ProcessoNumeroTextBox);
            }
            catch (DocumentoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO em uso por outro documento!", NumeroTextBox);
            }

            AposSalvarDocumento(Documento);

            DefinirProtocoloInterno();

            return false;
        }

        /// <summary>
        /// Receives the internal protocol held by the form against the new document. It acts only
        /// when a protocol is set and its status is Enviado, and any exception thrown here
        /// leaves Incluir or IncluirVinculo the same way a save error does.
        /// </summary>
        private void DefinirProtocoloInterno()
        {
            if (_protocoloInterno == null ||
                _protocoloInterno.Status != StatusProcotoloInterno.Enviado) return;

            // Evict followed by Refresh drops the session's cached copy and reloads the protocol
            // from the database, so the status checked below reflects changes made since the form
            // loaded it.
            Session.Evict(_protocoloInterno);
            Session.Refresh(_protocoloInterno);

            // Every geolocation of the protocol is pointed at the new document before the status
            // is checked again.
            _protocoloInterno.Geolocalizacoes.Each(l => l.Documento = Documento);            

            // A reloaded status of Recebido means the protocol was already received, and throwing
            // stops it from being received twice.
            if (_protocoloInterno.Status == StatusProcotoloInterno.Recebido)
                throw new Exception("Documento já recebido!");

            if (Configuracao2.ProtocoloInternoDataAutomatica)
                _protocoloInterno.DataDocumento = Documento.Data;

            // The comparison uses the form's _tipoDocumento, but the values copied come from
            // Documento, so the protocol takes the saved document's type and subtype.
            if (_protocoloInterno.TipoDocumento.Id != _tipoDocumento.Id)
            {
                _protocoloInterno.TipoDocumento = Documento.TipoDocumento;
                _protocoloInterno.SubTipo = Documento.SubTipo;
            }

            // Merge copies the changed state of this protocol instance onto the session's
            // persistent copy so that the receipt is written.
            _protocoloInterno.Receber(Documento, Usuario);
            Session.Merge(_protocoloInterno);
        }

        /// <summary>
        /// Returns the grid's bound file list, or a new empty list when the binding source holds
        /// nothing or another type, so callers can enumerate it without a null check.
        /// </summary>
        protected IList<ArquivoDocumentoViewModel> ObterArquivos()
        {
            return (ArquivosViewSource.DataSource as IList<ArquivoDocumentoViewModel>)
                   ?? new List<ArquivoDocumentoViewModel>();
        }

        [ExcecaoAspect]
        protected void IncluirClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var arquivos = ObterArquivos();
                // This is a deferred query, so Editar is read only when the loop below enumerates
                // it, after the save.
                var arquivosParaAbrir = arquivos.Where(s => s.Editar).Select(s => s.Dados);
                var arquivosAnterior = Documento.Arquivos;

                // The entity is saved with an empty file list. The grid's files are written by
                // SalvarArquivos once the document exists, and the previous list is put back on
                // both paths.
                Documento.Arquivos = new List<ArquivoDocumentoModel>();

                if (!Incluir())
                {
                    Documento.Arquivos = arquivosAnterior;
                    return;
                }

                Documento.Arquivos = arquivosAnterior;

                SalvarArquivos(arquivos);
                // Reloading picks up the files just stored before the confirmation message is
                // built from the document.
                Session.Refresh(Documento);

                var mensagem = GerarMensagemConfirmacaoCadastro(Documento);
                Cursor.Current = Cursors.Default;

                ShowNotifyIconBalloonTip(ToolTipIcon.Info, mensagem);

                var abriuArquivo = false;

                // Opening any file sets _finalizar to false and unchecks LimparCheckBox, so the
                // ending falls through to Carregar(Documento). For example, one file marked Editar
                // with both flags previously true ends in Carregar rather than Sair.
                foreach (var arquivo in arquivosParaAbrir)
                {
                    arquivo.Caminho = ArquivoModelService.Abrir(arquivo);
                    this.AbrirArquivo(arquivo, false);
                    abriuArquivo = true;
                    _finalizar = false;
                    LimparCheckBox.Checked = false;
                }

                // A label is printed only when the document has a protocol, the user setting asks
                // for it and no file was opened.
                if (Documento.TemProtocolo && UsuarioConfiguracao.ImprimirEtiquetaAposProtocolar && !abriuArquivo)
                {
                    this.ImprimirEtiquetaTermica(Documento);
                }

                // With _finalizar and LimparCheckBox both set the form closes with OK, and
                // _finalizar alone reloads the document. LimparCheckBox alone clears the form for
                // a new entry, and with neither set the document is reloaded.
                if (_finalizar)
                {
                    if (LimparCheckBox.Checked)
                        Sair(DialogResult.OK);
                    else
                        Carregar(Documento);
                }
                else if (LimparCheckBox.Checked)
                    Limpar();
                else
                    Carregar(Documento);
            }
            catch
            {
                // The wait cursor is restored before the exception is rethrown unchanged.
                Cursor.Current = Cursors.Default;
                throw;
            }
        }

        /// <summary>
        /// MinimumSize is cleared first because a form's Size cannot go below its MinimumSize. The
        /// zero sizes then shrink the view and its parent form to the smallest size allowed.
        /// </summary>
        private void AjustarTamanhoJanela()
        {
            ParentForm.MinimumSize = new Size(0, 0);
            Size = new Size(0, 0);
            ParentForm.Size = new Size(0, 0);
        }

        /// <summary>
        /// Copies the controls into the entity without saving and closes with OK, leaving
        /// persistence to whoever opened the form.
        /// </summary>
        [ExcecaoAspect]
        protected void IncluirAlterarMemoriaClick(object sender, EventArgs e)
        {
            Preencher();
            Sair(DialogResult.OK);
        }

        /// <summary>
        /// Uses the same save pattern as Incluir, but for SessaoDocumento through
        /// SessaoDocumentoService, and no internal protocol is received.
        /// </summary>
        [TransacaoAspect]
        protected bool IncluirSessao()
        {
            Preencher();

            try
            {
                ServiceLocator.Get<SessaoDocumentoService>().Salvar(SessaoDocumento);
            }
            catch (ProcessoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outro documento!", ProcessoNumeroTextBox);
            }
            catch (DocumentoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO em uso por outro documento!", NumeroTextBox);
            }

            AposSalvarDocumento(SessaoDocumento);
            Session.Refresh(SessaoDocumento);
            return false;
        }

        /// <summary>
        /// This is the session variant of IncluirClick. It clears Documento.Arquivos and restores
        /// it only when IncluirSessao returns false, builds its message from DescricaoCompleta,
        /// prints no label and clears the form with LimparSessao.
        /// </summary>
        [ExcecaoAspect]
        protected void IncluirSessaoClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var arquivos = ObterArquivos();
                var arquivosParaAbrir = arquivos.Where(s => s.Editar).Select(s => s.Dados);

                var arquivosAnterior = Documento.Arquivos;

                Documento.Arquivos = new List<ArquivoDocumentoModel>();

                if (!IncluirSessao())
                {
                    Documento.Arquivos = arquivosAnterior;
                    return;
                }

                SalvarArquivos(arquivos);

                var mensagem = SessaoDocumento.DescricaoCompleta + " cadastrado(a) com êxito!";
                Cursor.Current = Cursors.Default;

                ShowNotifyIconBalloonTip(ToolTipIcon.Info, mensagem);

                foreach (var arquivo in arquivosParaAbrir)
                {
                    arquivo.Caminho = ArquivoModelService.Abrir(arquivo);
                    this.AbrirArquivo(arquivo, false);
                }

                if (_finalizar)
                {
                    if (LimparCheckBox.Checked)
                        Sair(DialogResult.OK);
                    else
                        Carregar(SessaoDocumento);
                }
                else if (LimparCheckBox.Checked)
                    LimparSessao();
                else
                    Carregar(SessaoDocumento);
            }
            catch
            {
                Cursor.Current = Cursors.Default;
                throw;
            }
        }

        /// <summary>
        /// AdicionarPai runs before the save, so the link to _documentoPai with
        /// _tipoDocumentoVinculo is stored together with the document.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool IncluirVinculo()
        {
            Preencher();

            Documento.AdicionarPai(_documentoPai, _tipoDocumentoVinculo);

            try
            {
                ServiceLocator.Get<DocumentoService>().Salvar(Documento);
            }
            catch (ProcessoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outro documento!", ProcessoNumeroTextBox);
            }
            catch (DocumentoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO em uso por outro documento!", NumeroTextBox);
            }

            AposSalvarDocumento(Documento);

            DefinirProtocoloInterno();

            Session.Refresh(Documento);
            return false;
        }

        [ExcecaoAspect]
        protected void IncluirVinculoClick(object sender, EventArgs e)
        {
            try
            {
                // When DocumentoFinalizado reports the parent as finalized, the handler returns
                // before anything is filled or saved.
                if (_documentoPai != null && DocumentoFinalizado(_documentoPai))
                    return;

                Cursor.Current = Cursors.WaitCursor;

                var arquivos = ObterArquivos();
                var arquivosParaAbrir = arquivos.Where(s => s.Editar).Select(s => s.Dados);
                // The query is materialized with ToList because the parent's file is inserted into
                // it later.
                var arquivosParaImportar = arquivos.Where(s => s.Anexar).Select(s => s.Dados).ToList();
                var arquivosAnterior = Documento.Arquivos;

                Documento.Arquivos = new List<ArquivoDocumentoModel>();

                if (!IncluirVinculo())
                {
                    Documento.Arquivos = arquivosAnterior;
                    return;
                }

                SalvarArquivos(arquivos);

                // The PDF merge needs a parent, the user setting and at least one file marked
                // Anexar.
                if (_documentoPai != null && UsuarioConfiguracao.PermitirAnexarSubDocumentosPrincipal && arquivosParaImportar.Any())
                {
                    var form = ObterForm<ArquivosImportarView>(TipoModulo.DocumentosArquivosAnexar, "Anexar");
                    // The dialog is loaded with the parent, the new document and a .pdf filter. On
                    // OK its first selected file is inserted at index 0, so it heads the list
                    // passed to ConcatenarPdf.
                    form.Controle.Carregar(_documentoPai, Documento, ".pdf");

                    if (form.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        var arquivoPai = form.Controle.ObterArquivos().First();
                        arquivosParaImportar.Insert(0, arquivoPai);

                        if (this.ConcatenarPdf(arquivosParaImportar, _documentoPai.Arquivos.Count))
                        {
                            var notifyIcon = ServiceLocator.Get<NotifyIcon>();

                            // The verb form follows the list's count, and the joined names are
                            // those of every file in the list.
                            if (arquivosParaImportar.Count > 1)
                                notifyIcon.ShowBalloonTip(0, string.Empty, "\"" + string.Join(", ", arquivosParaImportar.Select(s => s.Descricao)) + "\" foram anexados com êxito no arquivo \"" + arquivoPai.Descricao + "\".", ToolTipIcon.Info);
                            else
                                notifyIcon.ShowBalloonTip(0, string.Empty, "\"" + string.Join(", ", arquivosParaImportar.Select(s => s.Descricao)) + "\" foi anexado com êxito no arquivo \"" + arquivoPai.Descricao + "\".", ToolTipIcon.Info);
                        }
                    }
                }

                var mensagem = GerarMensagemConfirmacaoCadastro(Documento);
                Cursor.Current = Cursors.Default;

                ShowNotifyIconBalloonTip(ToolTipIcon.Info, mensagem);

                foreach (var arquivo in arquivosParaAbrir)
                {
                    arquivo.Caminho = ArquivoModelService.Abrir(arquivo);
                    this.AbrirArquivo(arquivo, false);
                }

                // Unlike IncluirClick, this prints the label even when files were opened.
                if (Documento.TemProtocolo && UsuarioConfiguracao.ImprimirEtiquetaAposProtocolar)
                {
                    this.ImprimirEtiquetaTermica(Documento);
                }

                // Opening files here does not change _finalizar or LimparCheckBox, so the ending
                // follows the values they had before the click.
                if (_finalizar)
                {
                    if (LimparCheckBox.Checked)
                        Sair(DialogResult.OK);
                    else
                        Carregar(Documento);
                }
                else if (LimparCheckBox.Checked)
                    Limpar();
                else
                    Carregar(Documento);
            }
            catch
            {
                Cursor.Current = Cursors.Default;
                throw;
            }
        }

        /// <summary>
        /// Fills the entity and links it to the parent in memory only, then closes with OK, and
        /// nothing is saved here.
        /// </summary>
        [ExcecaoAspect]
        protected void IncluirVinculoMemoriaClick(object sender, EventArgs e)
        {
            Preencher();
            Documento.AdicionarPai(_documentoPai, _tipoDocumentoVinculo);
            Sair(DialogResult.OK);
        }
    }
}
