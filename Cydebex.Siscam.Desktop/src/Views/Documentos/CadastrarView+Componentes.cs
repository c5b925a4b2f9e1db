/*
 * Implements the registration screen's handlers for attaching files to the current document,
 * removing them, choosing a classification plan, staging dates and converting a file to HTML.
 * Files can come from disk, the scanner, a related document or a template. Each attach path builds
 * an ArquivoDocumentoModel whose Ordem continues from the number of files already present, saves
 * it, and then calls AcoesToolIconesChange. Dates are not saved here: they are kept in
 * Documento.Datas with a TipoAcao marker. The chosen classification plan is kept in
 * PlanoClassificacaoPanel.Tag. Most handlers catch every exception and hand it to Excecao,
 * which shows a validation error; any other error goes on.
 */
namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    using Dados;
    using Dados.Models;
    using Documentos;
    using Models;
    using Siscam.Texto;
    using Cydebex.Siscam.Desktop.Aspects;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Controls;
    using Servicos;

    public partial class CadastrarView : BaseView
    {
        #region Modelo

        protected virtual void AcoesIncluirNovoModeloMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // When FoiAlterado reports pending changes, answering No cancels the whole action,
                // so the template dialog never opens.
                if (FoiAlterado())
                    if (MessageBox.Show(ParentForm, "Deseja salvar o cadastro atual?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                var form = ObterForm<ModelosView>(TipoModulo.Modelos, "Modelos - " + Documento.TipoDocumento.Descricao);
                form.Controle.Carregar(Documento.TipoDocumento);
                var dialogResult = form.ShowDialog(ParentForm);

                // Templates are reloaded whatever the dialog returned, because the list may have
                // changed inside the dialog even when it was cancelled.
                CarregarModelos();

                if (dialogResult == DialogResult.OK)
                {
                    // The template is included only if Alterar succeeds; otherwise the method
                    // returns and nothing is added.
                    if (!Alterar())
                        return;
                    // Get, Evict, Refresh and Get again make the instance used reflect the
                    // database row rather than a copy already cached in this session.
                    var modelo = Session.Get(form.Controle.Modelo);
                    Session.Evict(modelo);
                    Session.Refresh(modelo);
                    modelo = Session.Get(modelo);
                    IncluirModelo(modelo, Documento, _documentoPai);
                }
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        #endregion

        #region Arquivos

        protected virtual void AcoesArquivosComputadorMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // Ordem starts at the number of files already stored for this document. With 3
                // stored files and 2 selected, the new files get orders 3 and 4.
                var ordem = Consultar<ArquivoDocumentoModel>()
                    .Count(w => w.Documento == Documento);
                // A null result means the selection was cancelled, and nothing is attached.
                var lista = ArquivoService.Selecionar(this.ParentForm, TipoSelecao.Arquivos, true);
                if (lista == null)
                    return;
                foreach (var item in lista)
                {
                    var arquivoDocumento = new ArquivoDocumentoModel
                    {
                        Caminho = item.Caminho,
                        Descricao = item.Nome,
                        Documento = Documento,
                        Ordem = ordem++,
                        Publicar = UsuarioConfiguracao.PublicarCadastros
                    };
                    // The key is read from the file on disk before saving, so every attached file
                    // carries its Chave.
                    arquivoDocumento.Chave = AssinaturaDocumento.Carregar(item.Caminho).ExtrairChave("Cydebex.Siscam.ChaveArquivo");
                    // Each file is saved in its own transaction, so one failing file does not stop
                    // the others from being attached.
                    TentarTransacao(() =>
                    {
                        Salvar(arquivoDocumento);
                    });
                }
                AcoesToolIconesChange();
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        protected virtual void AcoesArquivosScannerMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // The count is both the zero-based Ordem and, plus one, the default name. With 2
                // stored files, the scan becomes "Arquivo 3" with Ordem 2.
                var ordem = Consultar<ArquivoDocumentoModel>()
                    .Count(w => w.Documento == Documento);
                var arquivo = ArquivoService.Escanear(ParentForm);
                if (string.IsNullOrEmpty(arquivo))
                    return;
                // A path that is returned but does not exist on disk is silently ignored.
                if (!File.Exists(arquivo))
                    return;
                var arquivoDocumento = new ArquivoDocumentoModel
                {
                    Caminho = arquivo,
                    Descricao = "Arquivo " + (ordem + 1),
                    Documento = Documento,
                    Ordem = ordem,
                    Publicar = UsuarioConfiguracao.PublicarCadastros,
                };
                if (TentarTransacao(() =>
                {
                    Salvar(arquivoDocumento);
                }))
                {
                    // The follow-up steps (opening the text for editing) run only after a
                    // successful save and only for users with the Modelo permission on this
                    // document type.
                    var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosModelo, _tipoDocumento);
                    if (permissao != null)
                    {
                        if (string.IsNullOrEmpty(arquivoDocumento.Caminho))
                            arquivoDocumento.Caminho = ArquivoModelService.Abrir(arquivoDocumento);
                        // The user setting decides whether the scanned file is opened for editing
                        // right after it is attached.
                        if (UsuarioConfiguracao.EditarTextosIncluidos)
                        {
                            AbrirArquivo(arquivoDocumento, false);
                        }
                    }
                }
                AcoesToolIconesChange();
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        protected virtual void AcoesArquivosExcluirMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // Users without the Modelo permission on this document type cannot remove files;
                // the handler just returns.
                if (Permissao.ObterPermissao(TipoModulo.DocumentosModelo, _tipoDocumento) == null)
                    return;
                var itemMenu = sender as ToolStripMenuItem;
                if (itemMenu == null)
                    return;
                // The menu item carries the file to remove in its Tag.
                var arquivoDocumento = itemMenu.Tag as ArquivoDocumentoModel;
                if (arquivoDocumento == null)
                    return;
                var arquivoId = arquivoDocumento.Id;
                // The in-memory entry is matched by Id, because the Tag object may not be the same
                // instance as the one held in Documento.Arquivos.
                var excluirLocal = Documento.Arquivos.FirstOrDefault(a => a.Id == arquivoId);

                // The entry is removed from the collection before the entity is deleted.
                if (excluirLocal != null)
                    Documento.Arquivos.Remove(excluirLocal);

                if (ExcluirEntidade(arquivoDocumento))
                {
                    AcoesToolIconesChange();
                }
                else if (excluirLocal != null)
                {
                    // If the delete fails, the entry is put back, so the collection again matches
                    // what is stored.
                    Documento.Arquivos.Add(excluirLocal);
                }
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        #endregion

        #region Popup

        private void AcoesArquivosDocumentoMenuItemClick(object sender, EventArgs e)
        {
            DocumentoModel doc = null;
            if (Documento.Vinculos != null)
            {
                // Only a link of type UmParaUm is considered. The other side of the link is taken:
                // the parent when this document is the child, otherwise the child.
                var vinculo = Documento.Vinculos.FirstOrDefault(f => f.TipoDocumentoVinculo.TipoVinculo == TipoDocumentoVinculo.UmParaUm);
                if (vinculo != null)
                    doc = vinculo.Filho.Id == Documento.Id ? vinculo.Pai : vinculo.Filho;
            }
            // With a parent or a linked document, the files are imported from that document.
            // Otherwise the dialog is loaded by document type instead, for a sub-document.
            if (_documentoPai != null || doc != null)
            {
                var form = ObterForm<ArquivosImportarView>(TipoModulo.DocumentosArquivosImportar, "Importar Arquivos do Documento");
                form.Controle.Carregar(_documentoPai ?? doc, Documento);
                if (form.ShowDialog(ParentForm) == DialogResult.OK)
                    if (IncluirDocumento(form.Controle.ObterArquivos()))
                        AcoesToolIconesChange();
            }
            else
            {
                var form = ObterForm<ArquivosImportarView>(TipoModulo.DocumentosArquivosImportar, "Importar Arquivos do Sub-Documento");
                form.Controle.Carregar(_tipoDocumento);
                if (form.ShowDialog(ParentForm) == DialogResult.OK)
                    if (IncluirDocumento(form.Controle.ObterArquivos()))
                        AcoesToolIconesChange();
            }
        }

        [TransacaoAspect]
        protected virtual bool IncluirDocumento(IEnumerable<ArquivoDocumentoModel> lista)
        {
            // Here the order continues from the number of rows in the bound file list rather than
            // from a database count.
            var ordem = ArquivosViewSource.Count;
            foreach (var item in lista)
            {
                // The source file entity is reloaded from the database, then opened to a local
                // path that all the following steps use.
                var arquivo = Session.Get(item);
                Session.Evict(arquivo);
                Session.Refresh(arquivo);
                arquivo.Caminho = ArquivoModelService.Abrir(arquivo);
                // Eliminar possíveis carimbos.
                try
                {
                    // Stamp removal is best effort. The empty catch means a file that cannot be
                    // loaded or saved as text is still attached as it is.
                    using (var texto = DocumentoTexto.Carregar(arquivo.Caminho))
                    {
                        texto.RemoverCarimbo();
                        texto.Salvar();
                    }
                }
                catch { }
                // Incluir arquivo.
                var arquivoDocumento = new ArquivoDocumentoModel
                {
                    Caminho = arquivo.Caminho,
                    Descricao = arquivo.Descricao,
                    Documento = Documento,
                    Ordem = ordem++,
                    Publicar = UsuarioConfiguracao.PublicarCadastros
                };
                arquivoDocumento.Chave = AssinaturaDocumento.Carregar(arquivo.Caminho).ExtrairChave("Cydebex.Siscam.ChaveArquivo");
                Salvar(arquivoDocumento);
            }
            return false;
        }

        #endregion

        #region Alterações

        private void AlteracoesGridViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows not bound to a NormaViewModel keep their default style.
            var norma = AlteracoesGridView.Rows[e.RowIndex].DataBoundItem as NormaViewModel;
            if (norma == null)
                return;
            var altera = norma.Altera;
            // Rows where Altera is true are white. Other rows take the colour mapped to their
            // TipoAlteracao in _coresAlteracoes, which must hold an entry for every type that
            // appears.
            AlteracoesGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = (altera) ? Color.White : _coresAlteracoes[norma.Dados.TipoAlteracao];
        }

        #endregion

        #region Caixa de classificação

        private void PlanoClassificacaoValorLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.CaixaClassificacao();
        }

        private void CaixaClassificacao()
        {
            // A new form is requested on every call. The current plan is passed in through the
            // panel's Tag.
            var form = ObterNovoForm<PlanoClassificacaoView>(TipoModulo.PlanoClassificacao, this.ParentForm.Text + " - Plano de Classificação");
            form.Controle.Carregar(PlanoClassificacaoPanel.Tag as PlanoClassificacaoModel);
            if (form.ShowDialog(this.ParentForm) == DialogResult.OK)
            {
                // Only a stored plan (Id greater than 0) is applied. Cancelling or returning an
                // unsaved plan leaves the panel and its Tag unchanged.
                if (form.Controle.PlanoClassificacao != null && form.Controle.PlanoClassificacao.Id > 0)
                {
                    PlanoClassificacaoPanel.Visible = true;
                    PlanoClassificacaoPanel.Tag = form.Controle.PlanoClassificacao;
                    PlanoClassificacaoValorLabel.ForeColor = _PlanoClassificacaoForeColor;
                    PlanoClassificacaoValorLabel.Text = form.Controle.PlanoClassificacao.Identificacao();
                }
            }
        }

        private void AcoesCaixaClassificacaoToolButtonClick(object sender, EventArgs e)
        {
            this.CaixaClassificacao();
        }

        #endregion

        #region Datas

        protected virtual void DocumentoDataAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                var tipoData = DocumentoDataListaSource.Current as TipoModel;
                // Adding a date requires a date type to be chosen; otherwise a validation error
                // pointing at the type combo box is shown.
                if (tipoData == null)
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentoDataTipoComboBox);
                // An empty text box means today's date with no time part.
                var dataAdicionar = DocumentoDataTextBox.IsNullOrEmpty() ? DateTime.Now.Date : DocumentoDataTextBox.Date;
                var data = new DocumentoDataModel
                {
                    Documento = Documento,
                    Tipo = tipoData,
                    Data = dataAdicionar,
                    Acao = TipoAcao.Incluir
                };
                // The date is only added to the collection and marked Incluir; nothing is written
                // to the database here.
                Documento.Datas.Add(data);
                ListarDocumentoData();
                DocumentoDataTextBox.Clear();
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        protected virtual void DocumentoDataAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                var linhas = ObterLinhas<DocumentoDataModel>(DocumentoDataListaGridView);
                // Dates added in this session (Incluir) were never stored, so they are dropped
                // outright. Stored dates stay in the collection marked Excluir.
                foreach (var item in linhas)
                    if (item.Acao == TipoAcao.Incluir)
                        Documento.Datas.Remove(item);
                    else
                        item.Acao = TipoAcao.Excluir;
                ListarDocumentoData();
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        protected virtual void DocumentoDataTipoButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The date types offered are the DocumentoData sub-types allowed for the current
                // document type.
                DocumentoDataListaSource.DataSource = ObterSubTiposPorDocumento(Tipo.DataDocumento, _tipoDocumento, "Datas de documentos");
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        private void DocumentoDataListaGridViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 2 holds a TimeSpan and is shown as hours and minutes. For example, 9:05:30 is
            // shown as "09:05". Seconds are dropped, and so are days, because Hours only covers 0
            // to 23.
            if (e.ColumnIndex == 2 && e.Value != null && e.Value != DBNull.Value)
                e.Value = ((TimeSpan)e.Value).Hours.ToString("00") + ":" + ((TimeSpan)e.Value).Minutes.ToString("00");
        }

        #endregion

        #region Operações

        private void OperacoesHtmlGerarClick(object sender, EventArgs eventArgs)
        {
            try
            {
                // Only the file that is current in the list is converted; with no current file,
                // nothing happens.
                var arquivo = ArquivosViewSource.Current as ArquivoDocumentoViewModel;
                if (arquivo == null)
                    return;
                // The file list is reloaded only when ConverterArquivo reports success.
                if (ConverterArquivo(arquivo, ".html", ConverterHtml, ArquivosViewSource.Count))
                    ListarArquivos();
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        /// <summary>
        /// Like the HTML item: the current file is converted to PDF and attached as a new file.
        /// </summary>
        private void OperacoesPdfGerar2Click(object sender, EventArgs eventArgs)
        {
            try
            {
                var arquivo = ArquivosViewSource.Current as ArquivoDocumentoViewModel;
                if (arquivo == null)
                    return;
                if (ConverterArquivo(arquivo, ".pdf", Converter, ArquivosViewSource.Count))
                    ListarArquivos();
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        /// <summary>
        /// Like the HTML item: the current file is converted to DOCX and attached as a new file.
        /// </summary>
        private void OperacoesDocxGerarClick(object sender, EventArgs eventArgs)
        {
            try
            {
                var arquivo = ArquivosViewSource.Current as ArquivoDocumentoViewModel;
                if (arquivo == null)
                    return;
                if (ConverterArquivo(arquivo, ".docx", Converter, ArquivosViewSource.Count))
                    ListarArquivos();
            }
            catch (Exception exception)
            {
                if (!Excecao(exception)) throw;
            }
        }

        #endregion
    }
}
