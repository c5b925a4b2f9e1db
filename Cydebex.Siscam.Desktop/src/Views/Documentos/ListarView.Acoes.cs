/*
 * Handles the toolbar actions of a document list: attaching files, opening routing, session agenda
 * items, boxes, votes and permissions, and removing session links. Every handler starts from the
 * rows selected in DocumentoFavoritoListaGridView or the current item of DocumentosViewSource.
 * Batch file import goes through one of two ArquivoEmLote overloads. One pairs files with rows by
 * position, and the other matches file names to document number and year. Child forms load
 * entities through their own Session via Get, and several handlers refresh the list or toolbar
 * once the child form closes.
 */
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao;
using Cydebex.Siscam.Desktop.Views.Sessoes.Votacoes;
using Cydebex.Siscam.Desktop.Views.Usuarios;
using Cydebex.Siscam.Integracao;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Texto;
using System;
using System.Collections.Generic;
using System.Deployment.Application;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        protected void AcoesExcluirSessaoToolButtonClick(object sender, EventArgs e)
        {
            // The row count is used both for the confirmation prompt and for the deletion.
            var linhas = ObterLinhas<SessaoDocumentoModel>(DocumentoFavoritoListaGridView);
            // When archived documents are blocked, only the first selected row's box permissions
            // are checked; if CarregarPermissoesCaixa returns true, the handler stops before
            // anything is deleted.
            if (_bloquearDocumentoArquivado)
            if (CarregarPermissoesCaixa(linhas.FirstOrDefault())) return;
            if (!ConfirmarExclusao(linhas.Count)) return;
            if (!ExcluirSessao(linhas)) return;

            _listar();
        }


        protected bool ArquivoEmLote(IList<DocumentoModel> linhas, IEnumerable<Servicos.ArquivoService> lista)
        {
            // Pairs files and rows by position: the i-th file is attached to linhas[i], so the
            // caller must supply equally sized lists in matching order.
            return DoWork($"Importando {lista.Count()} Documentos...", lista, (item, i) =>
            {
                var arquivoDocumento = item.ParaArquivoDocumentoModel(linhas[i]);
                // Ordem is the number of files already saved for this document, counted before the
                // save, so it is zero-based; a document with 2 files gets Ordem 2.
                arquivoDocumento.Ordem = Consultar<ArquivoDocumentoModel>().Count(w => w.Documento == arquivoDocumento.Documento);
                using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                {
                    Salvar(arquivoDocumento);
                    unidadeTrabalho.Salvar();
                }
            });
        }


        /// <summary>
        /// Matches each file to a row by its name, and through count reports how many files were
        /// actually attached; files whose names match no row are skipped silently.
        /// </summary>
        protected bool ArquivoEmLote(IList<DocumentoModel> linhas, IEnumerable<Servicos.ArquivoService> lista, out int count)
        {
            count = 0;
            // A lambda cannot capture an out parameter, so the closure counts into this local and
            // the finally block copies it out, which also happens when DoWork throws.
            var innerCount = 0;
            try
            {
                return DoWork($"Importando {lista.Count()} Documentos...", lista, (arquivo, i) =>
                {
                    // Every case that does not return assigns numero; ano stays 0 for 5- and
                    // 7-character names.
                    int numero, ano = 0;

                    // Only name lengths 5, 7, 9 and 11 are parsed, and any other length skips the
                    // file. For example, "001232024" (9 characters) gives numero 123 and ano 2024,
                    // and for 11 characters the first two are skipped before the same split.
                    // int.Parse throws FormatException on non-digit text.
                    switch (arquivo.Nome.Length)
                    {
                        case 5:
                            numero = int.Parse(arquivo.Nome);
                            break;

                        case 7:
                            numero = int.Parse(arquivo.Nome.Substring(2));
                            break;

                        case 9:
                            numero = int.Parse(arquivo.Nome.Substring(0, 5));
                            ano = int.Parse(arquivo.Nome.Substring(5));
                            break;

                        case 11:
                            numero = int.Parse(arquivo.Nome.Substring(2, 5));
                            ano = int.Parse(arquivo.Nome.Substring(7));
                            break;

                        default:
                            return;
                    }

                    // With OmitirAno set, the year is ignored and the first row with that number
                    // wins. Otherwise both must match, so a 5- or 7-character name only matches
                    // rows whose Ano is 0.
                    var documento = TipoDocumento.Flags.OmitirAno
                        ? linhas.FirstOrDefault(f => f.Numero == numero)
                        : linhas.FirstOrDefault(f => f.Numero == numero && f.Ano == ano);

                    if (documento == null) return;

                    var arquivoDocumento = arquivo.ParaArquivoDocumentoModel(documento);

                    arquivoDocumento.Ordem = Consultar<ArquivoDocumentoModel>().Count(w => w.Documento == arquivoDocumento.Documento);
                    using (var unidadeTrabalho = new UnidadeTrabalho(Session))
                    {
                        Salvar(arquivoDocumento);
                        unidadeTrabalho.Salvar();
                    }

                    innerCount++;
                });
            }
            finally
            {
                count = innerCount;
            }

        }
        protected void AcoesArquivosToolButtonClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);
            if (_bloquearDocumentoArquivado)
                if (CarregarPermissoesCaixa(linhas.FirstOrDefault())) return;

            // Batch import runs only for several rows outside a session; a single row, or any
            // selection while Sessao is set, takes the single-document path that uses only the
            // first row.
            if (linhas.Count > 1
                && Sessao == null)
            {
                var lista = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Arquivos, true, false);
                if (lista == null) return;
                // Files and rows are paired by position, so a count mismatch is rejected before
                // anything is saved.
                if (linhas.Count != lista.Count()) throw new Exception("O número de ARQUIVOS selecionados é diferente do número de LINHAS!");


                    if (ArquivoEmLote(linhas, lista))
                {
                    ShowNotifyIconBalloonTip(ToolTipIcon.Info, $"{linhas.Count} arquivo(s) incluído(s) com êxito.");
                }
            }
            else
            {
                var documento = linhas.FirstOrDefault();
                if (documento == null) return;

                // Finalized documents and documents whose file form is already open end the action
                // here.
                if (DocumentoFinalizado(documento)) return;

                if (FormularioAberto(TipoModulo.DocumentosArquivos, documento)) return;

                var form = ObterNovoForm<ArquivosView>(TipoModulo.DocumentosArquivos,
                    documento.DescricaoCompleta + " - Arquivos", documento);

                DocumentoModel docPai = null;
                // Only an UmParaUm link is used; the parent is taken as whichever side of the link
                // is not this document.
                var vinculo = documento.Vinculos?.FirstOrDefault(f => f.TipoDocumentoVinculo.TipoVinculo == global::Cydebex.Siscam.Dados.TipoDocumentoVinculo.UmParaUm);
                if (vinculo != null)
                {
                    docPai = vinculo.Filho.Id == documento.Id ? vinculo.Pai : vinculo.Filho;
                }
                // An explicitly set DocumentoPai takes precedence over the parent found through
                // the link.
                if (DocumentoPai != null
                    ||
                    docPai != null)
                {
                    form.Controle.Carregar(DocumentoPai ?? docPai, documento);
                }
                else
                {
                    form.Controle.Carregar(documento);
                }

                form.Closed += (o, args) =>
                    {
                        // The document is refreshed from the database on close so the list
                        // reflects changed files; any failure of the refresh is ignored so the
                        // toolbar update below still runs.
                        try
                        {
                            Session.Refresh(documento);
                        }
                        catch
                        {
                        }

                        AcoesToolIconesChange();
                    };

                form.Show(ParentForm);
            }
        }

        protected void AcoesTramitacoesToolButtonClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);
            if (!linhas.Any()) return;

            if (linhas.Count <= 1)
            {
                var documento = linhas.First();
                // The comparison with true treats a missing configuration as false. When the
                // document's type is configured for it, routing opens on the main document
                // returned by SelecionaDocumentoPrincipal instead of the selected one.
                if (Configuracao2.UsarTramitacaoDocumentoPrincipal
                    ?.TipoDocumento.Any(w => w.Id == documento.TipoDocumento.Id) == true)
                {
                    var docPrincipal = ServiceLocator.Get<DocumentoService>()
                        .SelecionaDocumentoPrincipal(documento);
                    if (documento.Id != docPrincipal.Id)
                        documento = docPrincipal;
                }

                if (FormularioAberto(TipoModulo.DocumentosTramitacoesLista, documento)) return;
                var form = ObterNovoForm<Tramitacao.ListarView>(TipoModulo.DocumentosTramitacoesLista, documento.DescricaoCompleta + " - Tramitações", documento);
                var session = form.Controle.Session;
                // The document is reloaded into the child form's own Session rather than passed as
                // loaded in this view.
                form.Controle.Carregar(session.Get(documento));
                form.Show(ParentForm);
            }
            else
            {
                // With several rows, a modal batch routing form receives the whole selection.
                var form = ObterForm<Tramitacao.CadastrarView>(TipoModulo.DocumentosTramitacoesCadastro, "Tramitação em Lote");
                form.Controle.Carregar(linhas);
                form.ShowDialog(ParentForm);
            }
        }

        void AcoesTramitacoesSemRespostaToolMenuItemClick(object sender, EventArgs e)
        {
            var rows = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);
            if (!rows.Any()) return;

            var form = ObterNovoForm<RelacaoTramitacoesView>(TipoModulo.RelacaoTramitacoes, "Tramitações Sem Resposta");
            form.Controle.Carregar(rows, RelacaoTramitacoesViewModo.SemResposta);
            form.ShowDialog(ParentForm);
        }

        void AcoesTramitacoesTodasToolMenuItemClick(object sender, EventArgs e)
        {
            var rows = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView);
            if (!rows.Any()) return;

            // With several rows, a modal report lists all routings in Normal mode; a single row
            // opens the routing list for that document, as in AcoesTramitacoesToolButtonClick.
            if (rows.Count > 1)
            {
                var form = ObterNovoForm<RelacaoTramitacoesView>(TipoModulo.RelacaoTramitacoes, "Todas as Tramitações");
                form.Controle.Carregar(rows, RelacaoTramitacoesViewModo.Normal);
                form.ShowDialog(ParentForm);
                return;
            }

            var documento = rows.First();
            if (FormularioAberto(TipoModulo.DocumentosTramitacoesLista, documento)) return;
            var _form = ObterNovoForm<Tramitacao.ListarView>(TipoModulo.DocumentosTramitacoesLista, documento.DescricaoCompleta + " - Tramitações", documento);
            var session = _form.Controle.Session;
            _form.Controle.Carregar(session.Get(documento));
            _form.Show(ParentForm);
        }

        protected void AcoesMateriasToolButtonClick(object sender, EventArgs e)
        {
            // Nothing happens unless the current item is a DocumentoViewModel.
            switch (DocumentosViewSource.Current)
            {
                case DocumentoViewModel documentoViewModel:
                    {
                        // The cast assumes the row holds a SessaoDocumentoModel and throws
                        // InvalidCastException otherwise.
                        var sessaoDocumento = (SessaoDocumentoModel)documentoViewModel.Dados;

                        if (FormularioAberto(TipoModulo.Materias, sessaoDocumento))
                            return;

                        var form = ObterNovoForm<MateriasView>(TipoModulo.Materias,
                            sessaoDocumento.DescricaoCompleta + " - Matérias",
                            sessaoDocumento);
                        var session = form.Controle.Session;
                        form.Controle.Carregar(session.Get(sessaoDocumento));
                        form.Show(ParentForm);
                        // The form is non-modal, so the list row is updated when the form closes,
                        // not when Show returns.
                        form.FormClosed += (o, args) =>
                        {
                            AtualizarListaDocumento(sessaoDocumento, form);
                        };
                        break;
                    }
            }
        }

        protected void AcoesCaixaToolButtonClick(object sender, EventArgs e)
        {
            switch (DocumentosViewSource.Current)
            {
                case DocumentoViewModel documentoViewModel:
                    var form = ObterNovoForm<CaixasView>(TipoModulo.DocumentosCaixas, $"{documentoViewModel.Dados.DescricaoCompleta} - Caixas");
                    form.Controle.Carregar(documentoViewModel.Dados);
                    form.ShowDialog(ParentForm);
                    // After the modal box form closes, the box links are reloaded from the
                    // repository so the Caixa column shows the changes, and then that column is
                    // resized in both grids.
                    documentoViewModel.Dados.CaixasVinculos = Repositorio<CaixaDocumentoModel>()
                        .Listar(documentoViewModel.Dados);

                    AtualizarListaDocumento(documentoViewModel.Dados, form);
                    DocumentoGridView.AutoResizeColumn(DocumentoGridView.Columns.IndexOf(caixaDataGridViewTextBoxColumn1));
                    DocumentoFavoritoListaGridView.AutoResizeColumn(DocumentoFavoritoListaGridView.Columns.IndexOf(caixaDataGridViewTextBoxColumn));
                    break;
            }
        }


        protected void AcoesVotacaoToolButtonClick(object sender, EventArgs e)
        {
            switch (DocumentosViewSource.Current)
            {
                case DocumentoViewModel documentoViewModel:
                    // The votes form is modal, and nothing in the list is refreshed after it
                    // closes.
                    var form = ObterNovoForm<Views.Sessoes.Votacoes.ListarView>(TipoModulo.SessoesVotacoesLista, $"{documentoViewModel.Dados.DescricaoCompleta} - Votações");
                    var session = form.Controle.Session;
                    form.Controle.Carregar(session.Get(documentoViewModel.Dados));
                    form.ShowDialog(ParentForm);
                    break;
            }
        }

        /// <summary>
        /// Opens the simple links of the current document in a modal form and refreshes its row
        /// when the form closes.
        /// </summary>
        protected void AcoesVinculosToolButtonClick(object sender, EventArgs e)
        {
            switch (DocumentosViewSource.Current)
            {
                case DocumentoViewModel documentoViewModel:
                    var form = ObterNovoForm<VinculosView>(TipoModulo.DocumentosVinculos, $"{documentoViewModel.Dados.DescricaoCompleta} - Vínculos");
                    var session = form.Controle.Session;
                    form.Controle.Carregar(session.Get(documentoViewModel.Dados));
                    form.ShowDialog(ParentForm);
                    AtualizarListaDocumento(documentoViewModel.Dados, form);
                    break;
            }
        }

        protected void AcoesPermissoesDocumentoToolButtonClick(object sender, EventArgs e)
        {
            // Only the first selected row is used, and nothing happens if there is none.
            var documento = ObterLinhas<DocumentoModel>(DocumentoFavoritoListaGridView).FirstOrDefault();
            if (documento == null)
                return;

            var form = ObterNovoForm<PermissoesDocumentoView>(TipoModulo.PermissoesDocumento, $"Permissões - {documento.DescricaoCompleta}");
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(documento));
            // The handler is attached before ShowDialog so it runs when the modal form closes.
            form.FormClosed += (o, args) =>
            {
                AtualizarListaDocumento(documento, form);
            };
            form.ShowDialog(ParentForm);
        }
    }
}
