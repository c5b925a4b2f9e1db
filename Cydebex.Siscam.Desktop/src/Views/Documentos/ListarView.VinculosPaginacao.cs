/*
 * Handles the toolbar actions of the document list and pages its results. Link buttons carry a
 * TipoDocumentoVinculoModel in their Tag, and each handler looks up the matching
 * DocumentoVinculoModel for the current or selected document. Depending on the result, it opens
 * either the linked document, a form that creates the link, a batch form or a sub-list. Non-modal
 * child windows are tracked in AcessorioForms, keyed by document id and then by link type id, so a
 * second click brings back the open window instead of opening another. Paging and selection events
 * are wired in two steps: an Init handler runs once, detaches itself and attaches the handlers
 * used from then on.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Handles the current document as the parent (Pai) of a one-to-one link. If no link of the
        /// button's type exists, a modal VinculoUmParaUmView creates one; otherwise the existing
        /// child opens modally in CadastrarView.
        /// </summary>
        protected void UmParaUmPaiToolButtonClick(object sender, EventArgs e)
        {
            // Returns without showing anything when no row is current or the current item is not a
            // DocumentoViewModel.
            DocumentoViewModel documento = DocumentosViewSource.Current as DocumentoViewModel;
            if (documento == null)
            {
                return;
            }
            // The Tag must hold a TipoDocumentoVinculoModel; any other sender or tag makes the
            // cast throw.
            TipoDocumentoVinculoModel tipoDocumentoVinculo = (TipoDocumentoVinculoModel)((ToolStripButton)sender).Tag;
            // SingleOrDefault throws if two links of this type share this parent, so the code
            // relies on at most one per parent and type.
            var documentoVinculo = Consultar<DocumentoVinculoModel>().SingleOrDefault(w => w.Pai == documento.Dados && w.TipoDocumentoVinculo == tipoDocumentoVinculo);
            if (documentoVinculo == null)
            {
                var form = ObterNovoForm<VinculoUmParaUmView>(TipoModulo.DocumentoVinculoUmParaUm, tipoDocumentoVinculo.Dados.Filho.Descricao, tipoDocumentoVinculo);
                var session = form.Controle.Session;
                // Both models are handed to the form through Get with the form's own Session, not
                // this view's Session.
                form.Controle.Carregar(session.Get(tipoDocumentoVinculo), session.Get(documento.Dados));
                // After the dialog closes, the parent is refreshed in this view's session so that
                // a link created in the dialog is seen here, and the toolbar icons are recomputed.
                form.FormClosed += (o, args) =>
                {
                    Session.Refresh(documento.Dados);
                    AcoesToolIconesChange();
                };
                form.ShowDialog(ParentForm);
            }
            else
            {
                var form = ObterNovoForm<CadastrarView>(TipoModulo.DocumentosCadastro, documentoVinculo.Filho.DescricaoCompleta, documentoVinculo.Filho);
                var session = form.Controle.Session;
                form.Controle.Carregar(session.Get(documentoVinculo.Filho), null, false);
                // Closed is used here rather than FormClosed; only the icons are recomputed and
                // the document is not refreshed.
                form.Closed += (o, args) =>
                {
                    AcoesToolIconesChange();
                };
                form.ShowDialog(ParentForm);
            }
        }

        /// <summary>
        /// Mirrors the parent handler from the child side: the link is looked up by Filho, and the
        /// parent document or the creation dialog is opened. Forms come from ObterForm rather than
        /// ObterNovoForm.
        /// </summary>
        protected void UmParaUmFilhoToolButtonClick(object sender, EventArgs e)
        {
            DocumentoViewModel documento = DocumentosViewSource.Current as DocumentoViewModel;
            if (documento == null)
            {
                return;
            }
            TipoDocumentoVinculoModel tipoDocumentoVinculo = (TipoDocumentoVinculoModel)((ToolStripButton)sender).Tag;
            var documentoVinculo = Consultar<DocumentoVinculoModel>().SingleOrDefault(w => w.Filho == documento.Dados && w.TipoDocumentoVinculo == tipoDocumentoVinculo);
            if (documentoVinculo == null)
            {
                // The title uses the parent description of the link type, since the missing side
                // here is the parent.
                var form = ObterForm<VinculoUmParaUmView>(TipoModulo.DocumentoVinculoUmParaUm, tipoDocumentoVinculo.Dados.Pai.Descricao, tipoDocumentoVinculo);
                var session = form.Controle.Session;
                // Carregar gets the document first and the link type second, the reverse of the
                // order in the parent handler.
                form.Controle.Carregar(session.Get(documento.Dados), session.Get(tipoDocumentoVinculo));
                form.FormClosed += (o, args) =>
                {
                    // The document is refreshed and the icons are recomputed after this dialog closes.
                    Session.Refresh(documento.Dados);
                    AcoesToolIconesChange();
                };
                form.ShowDialog(ParentForm);
            }
            else
            {
                var form = ObterForm<CadastrarView>(TipoModulo.DocumentosCadastro, documentoVinculo.Pai.DescricaoCompleta, documentoVinculo.Pai);
                var session = form.Controle.Session;
                form.Controle.Carregar(session.Get(documentoVinculo.Pai), null, false);
                form.Closed += (o, args) =>
                {
                    AcoesToolIconesChange();
                };
                form.ShowDialog(ParentForm);
            }
        }

        /// <summary>
        /// Opens a non-modal CadastrarView for the child of a one-to-one link, starting a new child
        /// when none is linked yet. At most one such window is kept per document and link type.
        /// </summary>
        protected void SubUmParaUmToolButtonClick(object sender, EventArgs e)
        {
            DocumentoViewModel documento = DocumentosViewSource.Current as DocumentoViewModel;
            if (documento == null)
            {
                return;
            }
            // Builds a two-level registry. For example, document 10 opened with link type 3 is
            // stored as AcessorioForms[10][3].
            if (!AcessorioForms.ContainsKey(documento.Dados.Id))
            {
                AcessorioForms.Add(documento.Dados.Id, new Dictionary<long, Form>());
            }
            var af = AcessorioForms[documento.Dados.Id];
            TipoDocumentoVinculoModel tipoDocumentoVinculo = (TipoDocumentoVinculoModel)((ToolStripButton)sender).Tag;
            var tagKey = tipoDocumentoVinculo.Id;
            // If a window is already open for this pair, it is restored when minimized and brought
            // to the front, and no query runs.
            if (af.ContainsKey(tagKey))
            {
                if (af[tagKey].WindowState == FormWindowState.Minimized)
                {
                    af[tagKey].WindowState = FormWindowState.Normal;
                }
                af[tagKey].Activate();
                return;
            }
        
            var documentoVinculo = Consultar<DocumentoVinculoModel>().SingleOrDefault(w => w.Pai == documento.Dados && w.TipoDocumentoVinculo == tipoDocumentoVinculo);
            // The title joins the child type description, the parent connector and the document's
            // full description, separated by spaces.
            var form = ObterNovoForm<CadastrarView>(TipoModulo.DocumentosCadastro, tipoDocumentoVinculo.Dados.Filho.Descricao + " " + tipoDocumentoVinculo.Dados.Pai.Conector + " " + documento.Dados.DescricaoCompleta, tipoDocumentoVinculo);
            var session = form.Controle.Session;
            // The form is registered before it is loaded and shown; the FormClosed handler removes
            // it, so the next click after closing opens a fresh window.
            af.Add(tagKey, form);
            if (documentoVinculo == null)
            {
                // With no link yet, Carregar receives the link type, the child type and the parent
                // document, all through the form's session, so the new child is tied to this
                // parent.
                form.Controle.Carregar(session.Get(tipoDocumentoVinculo), session.Get(tipoDocumentoVinculo.Dados.Filho), session.Get(documento.Dados), true, false);
            }
            else
            {
                form.Controle.Carregar(session.Get(documentoVinculo.Filho), null, false);
            }
            // On close the entry is removed from the captured inner dictionary, the icons are
            // recomputed and the list entry for the document is updated with the closed form. The
            // outer entry stays, even when it is empty.
            form.FormClosed += (o, args) =>
                                   {
                                       af.Remove(tagKey);
                                       AcoesToolIconesChange();
                                       AtualizarListaDocumento(documento.Dados, form);
            };
            form.Show(ParentForm);
        }

        /// <summary>
        /// Acts on the ticked rows of DocumentoFavoritoListaGridView rather than on the current
        /// item. Several rows open one modal batch form that creates children for all of them; a
        /// single row opens a non-modal sub-list of its children, tracked like the one-to-one
        /// windows.
        /// </summary>
        protected void SubUmParaMuitosToolButtonClick(object sender, EventArgs e)
        {
            List<DocumentoModel> documentos = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
            // Returns without action when no row is ticked.
            if (documentos.None())
            {
                return;
            }
            // For example, three ticked rows take the batch path and one row takes the sub-list
            // path.
            if (documentos.Count() > 1)
            {
                TipoDocumentoVinculoModel tipoDocumentoVinculo = (TipoDocumentoVinculoModel)((ToolStripButton)sender).Tag;
                // The batch title combines the parent form's text, the child type's Descricoes and
                // a fixed batch label.
                var form = ObterNovoForm<CadastrarView>(TipoModulo.DocumentosCadastro, ParentForm.Text + " - " + tipoDocumentoVinculo.Dados.Filho.Descricoes + " - Cadastro em Lote");
                var session = form.Controle.Session;
                // The selected documents are passed as they are, while the link type and child
                // type go through Get with the form's session.
                form.Controle.Carregar(session.Get(tipoDocumentoVinculo), session.Get(tipoDocumentoVinculo.Dados.Filho), documentos, true);
                form.ShowDialog(ParentForm);
            }
            else
            {
                DocumentoModel documento = documentos.First();
                if (!AcessorioForms.ContainsKey(documento.Id))
                {
                    AcessorioForms.Add(documento.Id, new Dictionary<long, Form>());
                }
                var af = AcessorioForms[documento.Id];
                TipoDocumentoVinculoModel tipoDocumentoVinculo = (TipoDocumentoVinculoModel)((ToolStripButton)sender).Tag;
                var tagKey = tipoDocumentoVinculo.Id;
                if (af.ContainsKey(tagKey))
                {
                    if (af[tagKey].WindowState == FormWindowState.Minimized)
                    {
                        af[tagKey].WindowState = FormWindowState.Normal;
                    }
                    af[tagKey].Activate();
                    return;
                }
                // The sub-list is another ListarView in TipoModulo.DocumentosLista mode, loaded
                // with the parent document and the link type.
                var form = ObterNovoForm<ListarView>(TipoModulo.DocumentosLista, tipoDocumentoVinculo.Dados.Filho.Descricao + " " + tipoDocumentoVinculo.Dados.Pai.Conector + " " + documento.DescricaoCompleta, tipoDocumentoVinculo);
                var session = form.Controle.Session;
                af.Add(tagKey, form);
                form.Controle.Carregar(session.Get(documento), session.Get(tipoDocumentoVinculo));
                // Performs the same cleanup as the one-to-one window: it unregisters the window,
                // recomputes the icons and updates the list entry.
                form.FormClosed += (o, args) =>
                {
                    af.Remove(tagKey);
                    AcoesToolIconesChange();
                    AtualizarListaDocumento(documento, form);
                };
                form.Show(ParentForm);
            }
        }

        /// <summary>
        /// The three dock items act as one choice by unchecking the other two; the clicked item's
        /// own check state is not set here.
        /// </summary>
        protected void AcoesToolTopoContextMenuItemClick(object sender, EventArgs e)
        {
            AcoesToolDireitaContextMenuItem.Checked = false;
            AcoesToolEsquerdaContextMenuItem.Checked = false;
            AcoesTool.Dock = DockStyle.Top;
        }

        protected void AcoesToolEsquerdaContextMenuItemClick(object sender, EventArgs e)
        {
            AcoesToolTopoContextMenuItem.Checked = false;
            AcoesToolDireitaContextMenuItem.Checked = false;
            AcoesTool.Dock = DockStyle.Left;
        }

        protected void AcoesToolDireitaContextMenuItemClick(object sender, EventArgs e)
        {
            AcoesToolTopoContextMenuItem.Checked = false;
            AcoesToolEsquerdaContextMenuItem.Checked = false;
            AcoesTool.Dock = DockStyle.Right;
        }

        /// <summary>
        /// Loads one page. The current value of PaginacaoSource is the zero-based first row, and at
        /// most RegistroConfiguracoes.PaginacaoRegistros rows are fetched. For example, with 20 per
        /// page and a current value of 40, rows 41 to 60 come back. The rows are wrapped in view
        /// models that replace DocumentosViewSource's data.
        /// </summary>
        protected virtual void Paginar<T>() where T : DocumentoModel
        {
            // Current must be a boxed int; a null or empty source makes the unboxing throw.
            var primeiroRegistro = (int)PaginacaoSource.Current;
            // The same Criterios object is reused for every page; each call sets new first-result
            // and max-results values on it before listing.
            var documentos = Criterios.SetFirstResult(primeiroRegistro).SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros).List<T>();
            DocumentosViewSource.DataSource = documentos.Select(s => new DocumentoViewModel(DocumentoConfiguracao, s, Situacoes, TipoDocumentoVinculoUmParaUm)).ToList();
            ExibirOrdenadores();
        }

        /// <summary>
        /// Runs on the first DataSourceChanged only. It recomputes the icons, then swaps itself for
        /// DocumentosViewSourceChanged, which handles later data changes and row moves.
        /// </summary>
        protected void DocumentosViewSourceChangedInit(object sender, EventArgs e)
        {
            AcoesToolIconesChange();
            DocumentosViewSource.DataSourceChanged -= DocumentosViewSourceChangedInit;
            DocumentosViewSource.DataSourceChanged += DocumentosViewSourceChanged;
            DocumentosViewSource.PositionChanged += DocumentosViewSourceChanged;
        }

        /// <summary>
        /// Loads the first page of plain documents once, then hands both data changes and position
        /// changes to PaginacaoSourceChanged.
        /// </summary>
        protected void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            Paginar<DocumentoModel>();
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        /// <summary>
        /// The priority-1 exclusion keeps the logging aspect off this frequently fired handler.
        /// </summary>
        [ExcecaoAspect]
        protected void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            // Skips paging when the data source has been cleared, because Paginar reads Current.
            if (((BindingSource)sender).DataSource != null)
            {
                // Mono raises PositionChanged while a new list has no position yet (-1).
                if (PaginacaoSource.Position < 0) return;
                Paginar<DocumentoModel>();
            }
        }

        /// <summary>
        /// Follows the same one-shot pattern as the plain-document handler, but pages
        /// SessaoDocumentoModel rows.
        /// </summary>
        protected void PaginacaoSourceChangedSessaoInit(object sender, EventArgs e)
        {
            Paginar<SessaoDocumentoModel>();
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedSessaoInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedSessao;
            PaginacaoSource.PositionChanged += PaginacaoSourceChangedSessao;
        }

        [ExcecaoAspect]
        protected void PaginacaoSourceChangedSessao(object sender, EventArgs e)
        {
            if (((BindingSource)sender).DataSource != null)
            {
                // Mono raises PositionChanged while a new list has no position yet (-1).
                if (PaginacaoSource.Position < 0) return;
                Paginar<SessaoDocumentoModel>();
            }
        }

        /// <summary>
        /// Builds the projection list for the relation query. Id and DescricaoCompleta (as
        /// Documento) are always projected; other columns are added when their menu item is ticked
        /// and, for many of them, only when the document type's flags allow the field. Prefixes
        /// such as p, s, st, r, q, di, vo, f, cx, cxt, aut, av and clt are aliases that the query
        /// using this list must define.
        /// </summary>
        protected ProjectionList PreencherProjecoes()
        {
            var projectionsCriteria = Projections.ProjectionList();
            projectionsCriteria.Add(Projections.Property("Id"), "Id").Add(Projections.Property("DescricaoCompleta"), "Documento");
            if (AcoesRelacaoCamposDataMenuItem.Checked)
            {
                projectionsCriteria.Add(Projections.Property("Data"), "Data");
            }
            // Flag-gated fields are left out when the type lacks them, even if their menu item is
            // ticked.
            if (TipoDocumento.Flags.TemProcesso)
            {
                if (AcoesRelacaoCamposProcessoMenuItem.Checked)
                {
                    projectionsCriteria.Add(Projections.Property("Processo.Numero"), "ProcessoNumero").Add(Projections.Property("Processo.Ano"), "ProcessoAno");
                }
            }
            if (AcoesRelacaoCamposProtocoloMenuItem.Checked)
            {
                // The protocol option adds four columns from alias p: number, year, date and time.
                projectionsCriteria.Add(Projections.Property("p.Numero"), "ProtocoloNumero").Add(Projections.Property("p.Ano"), "ProtocoloAno")
                .Add(Projections.Property("p.Data"), "ProtocoloData").Add(Projections.Property("p.Hora"), "ProtocoloHora");
            }
            if (AcoesRelacaoCamposAssuntoMenuItem.Checked)
            {
                projectionsCriteria.Add(Projections.Property("Assunto"), "Assunto");
            }
            if (AcoesRelacaoCamposObservacoesMenuItem.Checked)
            {
                projectionsCriteria.Add(Projections.Property("Observacoes"), "Observacoes");
            }
            // Situation and value share one menu item and are added together when the type has
            // either of them.
            if (TipoDocumento.Flags.TemSituacao || TipoDocumento.Flags.TemValor)
            {
                if (AcoesRelacaoCamposSituacaoMenuItem.Checked)
                {
                    projectionsCriteria.Add(Projections.Property("s.Descricao"), "Situacao").Add(Projections.Property("Valor"), "Valor");
                }
            }
            // Subtype has no menu item; it is always projected when the type has subtypes.
            if (TipoDocumento.Flags.TemSubTipo)
            {
                projectionsCriteria.Add(Projections.Property("st.Descricao"), "SubTipo");
            }
            if (TipoDocumento.Flags.TemRegime)
            {
                if (AcoesRelacaoCamposRegimeMenuItem.Checked)
                {
                    projectionsCriteria.Add(Projections.Property("r.Descricao"), "Regime");
                }
            }
            if (TipoDocumento.Flags.TemQuorum)
            {
                if (AcoesRelacaoCamposQuorumMenuItem.Checked)
                {
                    projectionsCriteria.Add(Projections.Property("q.Descricao"), "Quorum");
                }
            }
            if (TipoDocumento.Flags.TemDiscussao)
            {
                if (AcoesRelacaoCamposDiscussaoMenuItem.Checked)
                {
                    projectionsCriteria.Add(Projections.Property("di.Descricao"), "Discussao");
                }
            }
            if (TipoDocumento.Flags.TemVotacao)
            {
                if (AcoesRelacaoCamposVotacaoMenuItem.Checked)
                {
                    projectionsCriteria.Add(Projections.Property("vo.Descricao"), "Votacao");
                }
            }
            if (TipoDocumento.Flags.TemFuncionarioResponsavel)
            {
                if (AcoesRelacaoCamposFuncionarioResponsavelMenuItem.Checked)
                {
                    projectionsCriteria.Add(Projections.Property("f.Nome"), "FuncionarioResponsavel");
                }
            }
            if (TipoDocumento.Flags.TemDataPrevisao)
            {
                if (AcoesRelacaoCamposDataPrevisaoMenuItem.Checked)
                {
                    projectionsCriteria.Add(Projections.Property("DataPrevisao"), "DataPrevisao");
                }
            }
            // Box fields are not gated by any type flag, only by their menu item.
            if (AcoesRelacaoCamposCaixaMenuItem.Checked)
            {
                projectionsCriteria.Add(Projections.Property("cx.Numero"), "CaixaNumero").Add(Projections.Property("cx.Ano"), "CaixaAno")
                .Add(Projections.Property("cxt.Descricao"), "CaixaTipo");
            }
            // Authorship takes author id, name and nickname from aut, and order and the
            // use-nickname choice from av.
            if (TipoDocumento.Flags.TemAutorias)
            {
                if (AcoesRelacaoCamposAutoriaMenuItem.Checked)
                {
                    projectionsCriteria.Add(Projections.Property("aut.Id"), "AutorId").Add(Projections.Property("aut.Nome"), "AutorNome")
                    .Add(Projections.Property("av.Ordem"), "AutorOrdem").Add(Projections.Property("aut.Apelido"), "AutorApelido")
                    .Add(Projections.Property("av.UsarApelido"), "AutorUsarApelido");
                }
            }
            // Classification is projected from alias clt when the type has classifications and the
            // item is ticked.
            if (TipoDocumento.Flags.TemClassificacoes)
            {
                if (AcoesRelacaoCamposClassificacoesMenuItem.Checked)
                {
                    projectionsCriteria.Add(Projections.Property("clt.Descricao"), "Classificacao");
                }
            }
            return projectionsCriteria;
        }
    }
}
