/*
 * Builds and runs the document list queries, opens the add, edit and batch-edit forms, and deletes
 * documents. ListarVinculo and ListarSessao fill the shared Criterios from the screen, clone it
 * for the paging total and then add ordering. Ordenar turns the Orders entries into NHibernate
 * orders. The add and edit handlers open forms whose FormClosed handlers run _listar or
 * AtualizarListaDocumento, so the list refreshes after every form. Excluir closes a document's
 * open forms before deleting it in its own unit of work, and only a successful delete prunes the
 * favourites list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Util;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Texto;

namespace Cydebex.Siscam.Desktop.Views.Documentos;

public partial class ListarView : BaseView
{
    /// <summary>
    /// Orders are added in the order of the Orders entries, and Id descending is always added last
    /// as a tie-break. Example: [Caixa Descending, Nome Ascending] gives cx.Ano desc, cx.Numero
    /// desc, Nome asc, Id desc.
    /// </summary>
    protected void Ordenar(ICriteria criterios)
    {
        // An entry whose Ordem is neither Ascending nor Descending adds no order.
        foreach (var item in Orders)
        {
            switch (item.Ordem)
            {
                case SortOrder.Ascending:
                    // Names such as cx.Ano are NHibernate alias paths, so the criteria must
                    // already have these aliases. Caixa, Adicional and Protocolo each sort by year
                    // and then by number.
                    switch (item.Campo)
                    {
                        case "Caixa":
                            criterios.AddOrder(Order.Asc("cx.Ano"));
                            criterios.AddOrder(Order.Asc("cx.Numero"));
                            break;
                        case "Adicional":
                            criterios.AddOrder(Order.Asc("AnoAdicional"));
                            criterios.AddOrder(Order.Asc("NumeroAdicional"));
                            break;
                        case "Tipo":
                            criterios.AddOrder(Order.Asc("st.Descricao"));
                            break;
                        case "Regime":
                            criterios.AddOrder(Order.Asc("r.Descricao"));
                            break;
                        case "Quorum":
                            criterios.AddOrder(Order.Asc("q.Descricao"));
                            break;
                        case "Situacao":
                            criterios.AddOrder(Order.Asc("s.Descricao"));
                            break;
                        case "FuncionarioResponsavel":
                            criterios.AddOrder(Order.Asc("f.Nome"));
                            break;
                        case "Protocolo":
                            criterios.AddOrder(Order.Asc("p.Ano"));
                            criterios.AddOrder(Order.Asc("p.Numero"));
                            break;
                        // Any other column name is taken as a property of the root entity.
                        default:
                            criterios.AddOrder(Order.Asc(item.Campo));
                            break;
                    }

                    break;
                case SortOrder.Descending:
                    // In the descending branch, each mapped case uses continue to go to the next
                    // Orders entry. Only unmapped names fall through to the plain Desc on the name
                    // itself.
                    switch (item.Campo)
                    {
                        case "Caixa":
                            criterios.AddOrder(Order.Desc("cx.Ano"));
                            criterios.AddOrder(Order.Desc("cx.Numero"));
                            continue;
                        case "Adicional":
                            criterios.AddOrder(Order.Desc("AnoAdicional"));
                            criterios.AddOrder(Order.Desc("NumeroAdicional"));
                            continue;
                        case "Tipo":
                            criterios.AddOrder(Order.Desc("st.Descricao"));
                            continue;
                        case "Regime":
                            criterios.AddOrder(Order.Desc("r.Descricao"));
                            continue;
                        case "Quorum":
                            criterios.AddOrder(Order.Desc("q.Descricao"));
                            continue;
                        case "Situacao":
                            criterios.AddOrder(Order.Desc("s.Descricao"));
                            continue;
                        case "FuncionarioResponsavel":
                            criterios.AddOrder(Order.Desc("f.Nome"));
                            continue;
                        case "Protocolo":
                            criterios.AddOrder(Order.Desc("p.Ano"));
                            criterios.AddOrder(Order.Desc("p.Numero"));
                            continue;
                    }

                    criterios.AddOrder(Order.Desc(item.Campo));
                    break;
            }
        }

        // Keeps the row order stable across pages when the user's columns tie.
        criterios.AddOrder(Order.Desc("Id"));
    }

    protected void ListarVinculo()
    {
        Criterios = this.Preencher<DocumentoModel>(Session);
        // The clone is taken before Ordenar, so it keeps the filters but none of the orders. Its
        // Paginacao result becomes the total-records label.
        var clone = Criterios.Clone() as ICriteria;
        Ordenar(Criterios);
        PaginacaoTotalRegistrosToolLabel.Text = Paginacao(clone!, PaginacaoSource).ToString();
        ExibirOrdenadores();
        AuditoriaService.Auditar(TipoAcao.Consulta, "Consulta", "Documentos - " + TipoDocumentoVinculo!.Descricao);
    }

    protected void ListarSessao()
    {
        Criterios = this.Preencher<SessaoDocumentoModel>(Session);
        // The session filter is added before cloning, so the total counts only this session's
        // documents.
        Criterios.Add(Restrictions.Eq("Sessao", Sessao));
        var clone = (ICriteria)Criterios.Clone();
        // The alias and the fixed subtype order go only on the listing criteria, not on the clone.
        // User column ordering is not applied here.
        Criterios.CreateAlias("SubTipo", "st");
        Criterios.AddOrder(Order.Asc("st.Ordem"));
        PaginacaoTotalRegistrosToolLabel.Text = Paginacao(clone, PaginacaoSource).ToString();
        AuditoriaService.Auditar(TipoAcao.Consulta, "Consulta",
            "Documentos - " + TipoDocumento!.Descricoes);
    }

    protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
    {
        var linhas = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
        var doc = linhas.FirstOrDefault();
        if (doc is not null)
        {
            // An archived-box lock applies only when the option is set and the first selected row
            // fails the permission check.
            if (_bloquearDocumentoArquivado && CarregarPermissoesCaixa(doc))
            {
                return;
            }
        }

        // Stops if an add form is already open, so the same add form is never opened twice.
        if (FormularioAberto(TipoModulo.DocumentosCadastro))
        {
            return;
        }

        var form = ObterNovoForm<Documentos.CadastrarView>(TipoModulo.DocumentosCadastro, ParentForm!.Text + " - Cadastro");
        var session = form.Controle.Session;
        // The document type is loaded through the new form's own session, so the form works on its
        // own copy.
        form.Controle.Carregar(Extensions.Get(session, TipoDocumento)!, false, false);
        // Reruns the list when the form closes, whether or not anything was saved.
        form.FormClosed += (o, args) => { _listar!.Invoke(); };
        form.Show(ParentForm);
    }

    protected void AcoesIncluirVinculoToolButtonClick(object sender, EventArgs e)
    {
        if (FormularioAberto(TipoModulo.DocumentosCadastro))
        {
            return;
        }

        var form = ObterNovoForm<Documentos.CadastrarView>(TipoModulo.DocumentosCadastro, ParentForm!.Text + " - Cadastro");
        var session = form.Controle.Session;
        // A linked document is loaded with its own type, the parent's type and the parent
        // document, all read through the form's session.
        form.Controle.Carregar(Extensions.Get(session, TipoDocumentoVinculo)!, Extensions.Get(session, TipoDocumento),
            Extensions.Get(session, DocumentoPai)!, false, false);
        form.FormClosed += (o, args) => { _listar!.Invoke(); };
        form.Show(ParentForm);
    }

    protected void AcoesIncluirSessaoToolButtonClick(object sender, EventArgs e)
    {
        if (FormularioAberto(TipoModulo.DocumentosCadastro))
        {
            return;
        }

        var form = ObterNovoForm<CadastrarView>(TipoModulo.DocumentosCadastro, ParentForm!.Text + " - Cadastro");
        var session = form.Controle.Session;
        form.Controle.Carregar(Extensions.Get(session, Sessao)!, Extensions.Get(session, TipoDocumento)!);
        form.FormClosed += (o, args) => { _listar!.Invoke(); };
        form.Show(ParentForm);
    }

    protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
    {
        var documento = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true).FirstOrDefault();
        if (documento != null)
        {
            if (_bloquearDocumentoArquivado)
            {
                CarregarPermissoesCaixa(documento);
            }
        }

        var lista = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
        if (lista.None())
        {
            return;
        }

        // Batch editing needs more than one selected row and the Alterar permission. Example:
        // three rows without that permission fall through and only the first row is edited.
        if (lista.Count > 1 && Permissao.ObterPermissao(Modulo, TipoDocumento).Alterar)
        {
            var form = ObterForm<LoteView>(TipoModulo.DocumentosLote, "Alterações em Lote");
            form.Controle.Carregar(TipoDocumento, lista);
            // The list and favourites are reloaded only when the batch dialog returns OK.
            if (form.ShowDialog(ParentForm) == DialogResult.OK)
            {
                _listar!.Invoke();
                DocumentoFavoritoViewSource.ResetBindings(false);
            }

            return;
        }

        Alterar(lista.First());
    }

    public virtual void Alterar(DocumentoModel documento)
    {
        // Checks for an open form for this document, so each document gets at most one edit form.
        if (FormularioAberto(TipoModulo.DocumentosCadastro, documento))
        {
            return;
        }

        var form = ObterForm<Documentos.CadastrarView>(TipoModulo.DocumentosCadastro, documento.DescricaoCompleta, documento);
        form.Controle.Carregar(documento, null, false);
        form.FormClosed += (o, args) => { AtualizarListaDocumento(documento, form); };
        form.Show(ParentForm);
    }

    private void AtualizarListaDocumento(DocumentoModel? documento, Form form)
    {
        try
        {
            // Retry from the edit form asks for a full reload. Any other result reloads just this
            // entity from the database and repaints both grids.
            if (form.DialogResult == DialogResult.Retry)
            {
                _listar!.Invoke();
            }
            else
            {
                Session.Refresh(documento!);
                DocumentoGridView.Refresh();
                DocumentoFavoritoListaGridView.Refresh();
            }
        }
        catch
        {
            // Any failure during the refresh falls back to a full reload.
            _listar!.Invoke();
        }

        // Runs on every path, so the toolbar icons always match the current selection.
        AcoesToolIconesChange();
    }

    protected bool Excluir(IEnumerable<DocumentoModel> linhas)
    {
        var lista = linhas.ToList();
        // DoWork runs the action for each document, and its bool result tells the caller whether
        // deletion succeeded.
        return DoWork($"Excluindo {lista.Count} Documentos...", lista, (documento, i) =>
        {
            // Open forms for the document are closed first, so none of them is left editing a
            // deleted row.
            FecharFormularios(documento);
            using var unidadeTrabalho = new UnidadeTrabalho(Session);
            // Evicts the grid's instance and reloads a fresh one, so the deletion works on current
            // database state within this unit of work. The using declaration disposes the unit
            // after Salvar.
            Session.Evict(documento);
            Excluir(Extensions.Get(Session, documento)!);
            unidadeTrabalho.Salvar();
        });
    }

    protected void ExcluirLinhasFavorito(IEnumerable<DocumentoModel> lista)
    {
        // List-change events are paused during the loop, so the bound grid rebinds once instead of
        // once per removal.
        Favoritos.RaiseListChangedEvents = false;
        foreach (var documento in lista)
        {
            // Rows are matched by Id, and documents not in the favourites list are skipped.
            var item = Favoritos.FirstOrDefault(f => f.Dados.Id == documento.Id);
            if (item != null)
            {
                Favoritos.Remove(item);
            }
        }

        Favoritos.RaiseListChangedEvents = true;
        Favoritos.ResetBindings();
        DocumentoTotalRegistroToolStripStatusLabel.Text = Favoritos.Count + " registro(s)";
    }

    protected virtual void AcoesExcluirToolButtonClick(object sender, EventArgs e)
    {
        var doc = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true).FirstOrDefault();
        if (doc is not null)
        {
            // For an attached document, the finalized check is made on its principal document and
            // not on the document itself.
            if (doc.DocumentoPrincipal() is not null)
            {
                if (DocumentoFinalizado(doc.DocumentoPrincipal()!))
                {
                    return;
                }
            }
            else if (DocumentoFinalizado(doc))
            {
                return;
            }

            if (_bloquearDocumentoArquivado && CarregarPermissoesCaixa(doc))
            {
                return;
            }
        }

        var lista = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView, true);
        // The confirmation shows how many rows are selected. All selected rows are deleted, even
        // though only the first row passed the checks above.
        if (!ConfirmarExclusao(lista.Count))
        {
            return;
        }

        // When deletion fails, the favourites and the list are left unchanged.
        if (!Excluir(lista))
        {
            return;
        }

        ExcluirLinhasFavorito(lista);
        _listar!.Invoke();
    }

    protected bool ExcluirSessao(IEnumerable<SessaoDocumentoModel> linhas)
    {
        var lista = linhas.ToList();
        // Uses the same per-document steps as Excluir, for session document rows.
        return DoWork($"Excluindo {lista.Count()}...", lista, (documento, i) =>
        {
            FecharFormularios(documento);
            using var unidadeTrabalho = new UnidadeTrabalho(Session);
            Session.Evict(documento);
            Excluir(Extensions.Get(Session, documento)!);
            unidadeTrabalho.Salvar();
        });
    }

    private void FecharFormularios(DocumentoModel documento)
    {
        // Closes every module form that may be open for this document.
        FecharFormulario(TipoModulo.DocumentosCadastro, documento);
        FecharFormulario(TipoModulo.ContratosCadastro, documento);
        FecharFormulario(TipoModulo.LicitacoesCadastro, documento);
        FecharFormulario(TipoModulo.SolicitacoesViagemCadastro, documento);
        FecharFormulario(TipoModulo.DocumentosAutoresCadastro, documento);
        // Accessory forms are kept per document Id. Each one is closed and then the entry is
        // removed, so no closed forms stay in the dictionary.
        if (AcessorioForms.ContainsKey(documento.Id))
        {
            AcessorioForms[documento.Id].Select(s => s.Value).ForEach(form => { form.Close(); });
            AcessorioForms.Remove(documento.Id);
        }
    }
}
