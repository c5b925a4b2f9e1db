/*
 * Saves the document being edited on this form through DocumentoService. Duplicate process numbers
 * and duplicate document numbers are turned into ValidacaoExcecao errors pointing at the field
 * that holds the number. The batch paths clone the form's document once per recipient, adding a
 * first routing record, or once per parent document, adding a parent link and replacing text
 * variables. Click handlers wrap each save, set the cursor, show a balloon notification and close
 * or reload the view. For a new document being finalised, and for session documents, the
 * attached-file list is removed before the save, put back afterwards, and the files are saved
 * separately.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Texto.Eventos;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    /// <summary>
    ///     Fornece uma implementação básica para a ação de cadastrar documentos.
    /// </summary>
    public partial class CadastrarView : BaseView
    {
        [TransacaoAspect]
        protected bool IncluirLote()
        {
            // Fills the model with false here, while Alterar and AlterarSessao pass true.
            Preencher(false);

            // The routing sender is the clone's first author, so the loop runs only under this
            // condition; otherwise nothing is saved.
            if (Documento.TemAutorias)
            {
                var servico = ServiceLocator.Get<DocumentoService>();

                foreach (var item in _destinatarios)
                {
                    // Each recipient gets its own clone, so every pass saves a separate document.
                    var documento = Documento.Clonar(ArquivoModelService);

                    // Send date, deadline and complement come from the shared recipient fields, so
                    // every clone in the batch gets the same values.
                    var tramitacao = new TramitacaoModel(documento, documento.Autores.First().Autor, item.Dados)
                    {
                        Sequencia = 1,
                        DataEnvio = DestinatariosDataEnvioTextBox.DateOuDateAtual,
                        DataPrazo = DestinatariosDataPrazoTextBox.NullDate,
                        Complemento = DestinatariosComplementoTextBox.Text
                    };

                    // Both events are attached to this clone before Salvar, so variable
                    // replacement can use this recipient's routing record.
                    documento.AdicionarAntesSalvarEvento(new TrocarVariaveisEmentaTramitacaoDocumentoEvento(tramitacao));
                    documento.AdicionarAntesSalvarEvento(new TrocarVariaveisDocumentoEvento(tramitacao, Configuracao2, new ClienteRegistroConfiguracao(), Usuario));

                    try
                    {
                        servico.Salvar(documento);
                    }
                    catch (ProcessoExistenteException)
                    {
                        throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outro documento!", ProcessoNumeroTextBox);
                    }
                    catch (DocumentoExistenteException)
                    {
                        throw new ValidacaoExcecao("NÚMERO em uso por outro documento!", NumeroTextBox);
                    }

                    // Runs only after the clone's Salvar did not throw, so a duplicate number
                    // stops the loop before that clone's routing record is stored.
                    Session.Save(tramitacao);
                }
            }

            return false;
        }

        [TransacaoAspect]
        protected bool IncluirVinculoLote()
        {
            Preencher(false);

            // One event instance is built without a routing record and shared by every clone in
            // the loop.
            var eventTramitacao = new TrocarVariaveisDocumentoEvento(Configuracao2, new ClienteRegistroConfiguracao(), Usuario);

            var servico = ServiceLocator.Get<DocumentoService>();

            foreach (var item in _documentosPai)
            {
                // Wraps the parent so its values can fill variables in the clone's subject and
                // notes, which are replaced here rather than through a save event.
                var doc = new Siscam.Texto.Models.Variaveis.DocumentoModel(item);

                var documento = Documento.Clonar(ArquivoModelService);

                documento.Assunto = DocumentoTexto.TrocarVariavies(documento.Assunto, doc, false);
                documento.Observacoes = DocumentoTexto.TrocarVariavies(documento.Observacoes, doc, false);

                // Links the clone to this parent using the relation type chosen for the batch.
                documento.AdicionarPai(item, _tipoDocumentoVinculo);
                documento.AdicionarAntesSalvarEvento(new IEntidadeEvento<DocumentoModel>[] { eventTramitacao});
                try
                {
                    servico.Salvar(documento);
                }
                catch (ProcessoExistenteException)
                {
                    throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outro documento!", ProcessoNumeroTextBox);
                }
                catch (DocumentoExistenteException)
                {
                    throw new ValidacaoExcecao("NÚMERO em uso por outro documento!", NumeroTextBox);
                }
            }

            return false;
        }

        protected void IncluirVinculoLoteClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!IncluirVinculoLote())
            {
                return;
            }

            Cursor.Current = Cursors.Default;

            // The message counts the parents; for example, three parents give "3 documentos
            // cadastrados com êxito!".
            var quantidade = _documentosPai.Count();
            var mensagem = quantidade + " documentos cadastrados com êxito!";

            ShowNotifyIconBalloonTip(ToolTipIcon.Info, mensagem);

            // When checked the view closes with OK; otherwise Documento is loaded back into the
            // form for further use.
            if (LimparCheckBox.Checked)
            {
                Sair(DialogResult.OK, true);
            }
            else
            {
                Carregar(Documento, null, false);
            }
        }

        protected void IncluirLoteClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!IncluirLote())
            {
                return;
            }

            Cursor.Current = Cursors.Default;

            var quantidade = _destinatarios.Count();
            var mensagem = quantidade + " documentos cadastrados com êxito!";

            ShowNotifyIconBalloonTip(ToolTipIcon.Info, mensagem);

            Sair(DialogResult.OK, true);
        }

        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            Preencher(true);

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

            // These follow-up steps run only when Salvar did not throw.
            AposSalvarDocumento(Documento);
            DefinirProtocoloInterno();

            return false;
        }

        protected void AlterarClick(object sender, EventArgs e)
        {
            // The finalised check uses the main document when there is one, otherwise the document
            // itself, and returns before the cursor changes.
            if (Documento.DocumentoPrincipal() != null ? DocumentoFinalizado(Documento.DocumentoPrincipal()) : DocumentoFinalizado(Documento))
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // Read before saving, so the choice of message below reflects whether the document was
            // new when the button was clicked.
            var isEdicao = Documento.Id != 0;

            // Quando o documento é novo e for finalizar os arquivos não devem ser salvos
            if (Documento.Id <= 0 && _finalizar)
            {
                // The files are collected before the list is cleared; the original list is put
                // back on both paths, and the files are saved only after the document itself has
                // been saved.
                var arquivos = ObterArquivos();
                var arquivosTabela = Documento.Arquivos;
                Documento.Arquivos = new List<ArquivoDocumentoModel>();

                if (!Alterar())
                {
                    Documento.Arquivos = arquivosTabela;
                    return;
                }

                Documento.Arquivos = arquivosTabela;
                SalvarArquivos(arquivos);
            }
            else if (!Alterar())
            {
                return;
            }

            // New documents get a confirmation message built from the saved document; edits only
            // reset the cursor.
            if (!isEdicao)
            {
                var mensagem = GerarMensagemConfirmacaoCadastro(Documento);

                Cursor.Current = Cursors.Default;

                ShowNotifyIconBalloonTip(ToolTipIcon.Info, mensagem);
            }
            else
            {
                Cursor.Current = Cursors.Default;
            }

            Sair(DialogResult.OK, true);
        }

        [TransacaoAspect]
        protected bool AlterarSessao()
        {
            Preencher(true);

            var servicoSessao = ServiceLocator.Get<SessaoDocumentoService>();

            try
            {
                servicoSessao.Salvar(SessaoDocumento);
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

            return false;
        }

        protected void AlterarSessaoClick(object sender, EventArgs e)
        {
            // Same pattern as a new finalised document, but applied on every session save: the
            // list is removed and put back whether or not the save goes on.
            var arquivosTabela = SessaoDocumento.Arquivos;
            SessaoDocumento.Arquivos = new List<ArquivoDocumentoModel>();

            if (!AlterarSessao())
            {
                SessaoDocumento.Arquivos = arquivosTabela;
                return;
            }

            // Files are saved only after the session document's own save has finished.
            SalvarArquivos(ObterArquivos());

            Sair(true);
        }
    }
}
