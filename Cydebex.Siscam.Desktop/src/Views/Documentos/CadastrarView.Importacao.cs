/*
 * Supports the document edit form by building its author list, detecting unsaved edits when the
 * parent form closes and pulling in files and agenda links from other records. Change tracking
 * depends on each child item's Acao: any value other than TipoAcao.Nenhuma counts as pending.
 * ParentFormClosing first asks FoiAlterado, which reads those marks, and only afterwards clears
 * them. Imported files and links are appended to Documento.Arquivos or SessaoDocumento.Documentos
 * marked TipoAcao.Incluir, and the matching list is then refreshed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Util;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Texto;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Starts from active authors and, when the document type lists authorships, keeps only
        /// those author types. TipoAutor.Todos is always dropped and results are sorted by name.
        /// For example, with Autorias holding types A and B, an active author of type C is
        /// excluded; with Autorias empty, every active author not of type Todos is kept. The first
        /// ToList runs the query before the view models are built in memory.
        /// </summary>
        protected virtual List<AutorViewModel> CarregarAutores()
        {
            IQueryable<AutorModel> autores = Consultar<AutorModel>().Where(w => w.Ativo);
            if (_tipoDocumento.Autorias.Any())
            {
                // The allowed types are gathered into a plain list so the query filters against
                // fixed values.
                List<TipoAutor> tipoAutors = _tipoDocumento.Autorias.Select(s => s.TipoAutor).ToList();
                autores = autores.Where(w => tipoAutors.Contains(w.TipoAutor));
            }
            return autores
                .Where(w => w.TipoAutor != TipoAutor.Todos)
                .OrderBy(ob => ob.Nome)
                .ToList()
                .Select(s => new AutorViewModel(s))
                .ToList();
        }

        /// <summary>
        /// The checks run in order: the first three return false early, so an accepted form, a
        /// disabled OK button or a set internal protocol never prompts. After that, the first
        /// differing field or pending child mark returns true.
        /// </summary>
        protected bool FoiAlterado()
        {
            if (ParentForm.DialogResult == DialogResult.OK)
                return false;
            if (!OkButton.Enabled)
                return false;
            if (_protocoloInterno != null)
                return false;
            // Concatenating with an empty string turns a null model value into "", so an empty
            // textbox matches a null property.
            if (_tipoDocumento.Flags.TemIdentificacao && !IdentificacaoTextBox.Text.Equals(string.Concat(Documento.Identificacao, string.Empty)))
                return true;
            if (!AssuntoTextBox.BaseText.Equals(string.Concat(Documento.Assunto, string.Empty)))
                return true;
            if (!ObservacoesTextBox.BaseText.Equals(string.Concat(Documento.Observacoes, string.Empty)))
                return true;
            if (PublicarCheckBox.Checked != Documento.Publicar)
                return true;
            if (SessaoDocumento != null && SessaoDocumento.Documentos.Any(a => a.Acao != TipoAcao.Nenhuma))
                return true;
            if (_tipoDocumento.Flags.TemAlteracoes && Documento.Altera.Any(a => a.Acao != TipoAcao.Nenhuma))
                return true;
            if (_tipoDocumento.Flags.TemPublicacoes && Documento.Publicacoes.Any(a => a.Acao != TipoAcao.Nenhuma))
                return true;
            if (_tipoDocumento.Flags.TemClassificacoes && Documento.Classificacoes.Any(a => a.Acao != TipoAcao.Nenhuma))
                return true;
            if (_tipoDocumento.Flags.TemAutorias && Documento.Autores.Any(a => a.Acao != TipoAcao.Nenhuma))
                return true;
            // Files are only compared while AcoesTool is hidden; a file also counts as changed
            // when its local copy was written after the recorded Modificacao.
            if (_tipoDocumento.Flags.TemArquivos && !AcoesTool.Visible)
            {
                if (Documento.Arquivos.Any(a => a.Acao != TipoAcao.Nenhuma))
                    return true;
                foreach (ArquivoDocumentoModel arquivo in Documento.Arquivos)
                {
                    // For example, Modificacao at 10:00 and a file saved at 10:05 returns true.
                    if (!string.IsNullOrEmpty(arquivo.Caminho) && File.Exists(arquivo.Caminho) && File.GetLastWriteTime(arquivo.Caminho) > arquivo.Modificacao)
                        return true;
                }
            }
            return false;
        }

        protected void ParentFormClosing(object sender, FormClosingEventArgs formClosingEventArgs)
        {
            // The question is asked before the marks below are reset, because FoiAlterado reads
            // them; answering Yes runs the OK button's click handler, answering No leaves the
            // edits unsaved.
            if (FoiAlterado() && MessageBox.Show(ParentForm, "Deseja salvar as alterações?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                OkButton.PerformClick();
            }
            if (_tipoDocumento.Flags.TemAlteracoes)
            {
                // Clearing the marks makes FoiAlterado report these collections as unchanged
                // afterwards.
                EnumerableExtensions.ForEach(Documento.Altera, a => a.Acao = TipoAcao.Nenhuma);
            }
            if (_tipoDocumento.Flags.TemPublicacoes)
            {
                EnumerableExtensions.ForEach(Documento.Publicacoes, a => a.Acao = TipoAcao.Nenhuma);
            }
            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                EnumerableExtensions.ForEach(Documento.Classificacoes, a => a.Acao = TipoAcao.Nenhuma);
            }
            if (_tipoDocumento.Flags.TemAutorias)
            {
                EnumerableExtensions.ForEach(Documento.Autores, a => a.Acao = TipoAcao.Nenhuma);
            }
            if (_tipoDocumento.Flags.TemArquivos)
            {
                EnumerableExtensions.ForEach(Documento.Arquivos, a =>
                {
                    a.Acao = TipoAcao.Nenhuma;
                    if (!string.IsNullOrEmpty(a.Caminho))
                    {
                        // Recording the current write time means the timestamp check in
                        // FoiAlterado only flags writes made after this point.
                        a.Modificacao = File.GetLastWriteTime(a.Caminho);
                    }
                });
            }
        }

        /// <summary>
        /// Each selected file is detached from Session, fetched again, copied to a temporary path
        /// and stripped of its stamp. It is then added as a new inclusion. The result is always
        /// true, so callers refresh whenever the dialog was accepted.
        /// </summary>
        protected bool IncluirDocumentos(IEnumerable<ArquivoDocumentoModel> lista)
        {
            foreach (ArquivoDocumentoModel item in lista)
            {
                // The picker shares this Session: the item is refreshed from its row before it is
                // fetched through Extensions.Get (evicted, its document's file list kept the
                // detached copy, and the save cascaded to it next to the one fetched again).
                Session.Refresh(item);
                ArquivoDocumentoModel arquivo = Extensions.Get<ArquivoDocumentoModel>(Session, item);
                arquivo.Caminho = ArquivoModelService.AbrirTemporario(arquivo);
                // Any failure while loading or saving the text is swallowed, so a file that cannot
                // be processed is still added with its content untouched.
                try
                {
                    using (DocumentoTexto texto = DocumentoTexto.Carregar(arquivo.Caminho, null, false))
                    {
                        texto.RemoverCarimbo();
                        texto.Salvar();
                    }
                }
                catch
                {
                }
                // A new model is created instead of reusing the source. Publicar comes from the
                // user's configuration rather than the source file, and Chave is read from the
                // temporary copy after stamp removal.
                Documento.Arquivos.Add(new ArquivoDocumentoModel
                {
                    Caminho = arquivo.Caminho,
                    Descricao = arquivo.Descricao,
                    Extensao = arquivo.Extensao,
                    Data = arquivo.Data,
                    Tamanho = arquivo.Tamanho,
                    Publicar = UsuarioConfiguracao.PublicarCadastros,
                    Protegido = arquivo.Protegido,
                    Documento = Documento,
                    Acao = TipoAcao.Incluir,
                    Chave = AssinaturaDocumento.Carregar(arquivo.Caminho).ExtrairChave("Cydebex.Siscam.ChaveArquivo")
                });
            }
            return true;
        }

        protected void AcoesIncluirDocumentoClick(object sender, EventArgs eventArgs)
        {
            Formulario<ArquivosImportarView> formulario = this.ObterForm<ArquivosImportarView>(TipoModulo.DocumentosArquivosImportar, "Importar Arquivos do Documento");
            formulario.Controle.Carregar(_tipoDocumento, null);
            if (formulario.ShowDialog(ParentForm) == DialogResult.OK && IncluirDocumentos(formulario.Controle.ObterArquivos()))
            {
                ListarArquivos();
            }
        }

        protected void AcoesIncluirDocumentoParentesClick(object sender, EventArgs eventArgs)
        {
            Formulario<ArquivosImportarView> formulario = this.ObterForm<ArquivosImportarView>(TipoModulo.DocumentosArquivosImportar, "Importar Arquivos do Documento");
            // Files come from _documentoParente, falling back to _documentoPai when it is null,
            // with the current Documento also passed to the import view.
            formulario.Controle.Carregar(_documentoParente ?? _documentoPai, Documento, null);
            if (formulario.ShowDialog(ParentForm) == DialogResult.OK && IncluirDocumentos(formulario.Controle.ObterArquivos()))
            {
                ListarArquivos();
            }
        }

        protected void CarregarImportarMaterias()
        {
            // The menu is rebuilt from scratch on each call; when no sub-type is selected it stays
            // empty, without even the "Do Documento..." entry.
            AcoesIncluirToolButton.DropDownItems.Clear();
            SubTipoDocumentoModel subTipo = TiposListaSource.Current as SubTipoDocumentoModel;
            if (subTipo == null)
                return;

            // Lists every other session document of the same session, ordered by sub-type order,
            // and tags each menu item with its SessaoDocumentoModel for the click handler.
            Consultar<SessaoDocumentoModel>()
                .Where(w => w.Sessao == SessaoDocumento.Sessao && w.SubTipo != subTipo)
                .OrderBy(ob => ob.SubTipo.Ordem)
                .ToList()
                .ForEach(d =>
                {
                    ToolStripItem item = AcoesIncluirToolButton.DropDownItems.Add(d.SubTipo.Descricao);
                    item.Click += AcoesIncluirSessaoDocumento;
                    item.Tag = d;
                });

            // The separator is added only when at least one session document was listed, so "Do
            // Documento..." never follows a dangling separator.
            if (EnumerableExtensions.Any(AcoesIncluirToolButton.DropDownItems))
            {
                AcoesIncluirToolButton.DropDownItems.Add(new ToolStripSeparator());
            }
            AcoesIncluirToolButton.DropDownItems.Add("Do Documento...").Click += AcoesIncluirSessaoDocumentoDo;
        }

        /// <summary>
        /// Opens MateriasView for the session document stored in the clicked item's Tag. When it
        /// closes with OK, each returned link is appended after the items already listed.
        /// </summary>
        protected void AcoesIncluirSessaoDocumento(object sender, EventArgs eventArgs)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            SessaoDocumentoModel sessaoDocumento = (SessaoDocumentoModel)menuItem.Tag;
            Formulario<MateriasView> formulario = this.ObterForm<MateriasView>(TipoModulo.Materias, "Matérias - " + sessaoDocumento.DescricaoCompleta);
            formulario.Controle.Carregar(sessaoDocumento, true);
            formulario.FormBorderStyle = FormBorderStyle.FixedDialog;
            if (formulario.ShowDialog(ParentForm) != DialogResult.OK)
                return;

            // For example, with 3 listed items and two links chosen, the new links get Ordem 3 and
            // 4.
            int indice = MateriasViewSource.Count;
            EnumerableExtensions.ForEach(formulario.Controle.ObterVinculos(), vinculo =>
            {
                // A link already marked Excluir for the same document and origin is restored rather
                // than added again.
                var excluido = SessaoDocumento.Documentos
                    .Where(w => w.Acao == TipoAcao.Excluir)
                    .FirstOrDefault(a => a.Origem != null && a.Documento.Id == vinculo.Documento.Id && a.Origem.Id == vinculo.Origem.Id);
                if (excluido != null)
                {
                    excluido.Acao = TipoAcao.Nenhuma;
                    return;
                }
                SessaoDocumento.Documentos.Add(new SessaoDocumentoVinculoModel
                {
                    SessaoDocumento = SessaoDocumento,
                    Documento = vinculo.Documento,
                    Composicao = vinculo.Composicao,
                    Fase = vinculo.Fase,
                    Ordem = indice++,
                    Origem = sessaoDocumento,
                    Acao = TipoAcao.Incluir,
                    Publicar = vinculo.Publicar
                });
            });
            ListarMaterias();
        }
    }
}
