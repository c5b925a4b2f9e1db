/*
 * Edits one pending document model in memory. Each classification, author and file in it carries
 * an action flag: Incluir for new rows, Nenhuma for kept rows and Excluir for rows marked for
 * removal. Rows are flagged or dropped, and each list is then rebuilt from the model after every
 * change. The lookup buttons reload a binding source through the fetch helpers. Clearing and list
 * resets are guarded by the document type's flags, so the sources for features the type lacks are
 * left untouched.
 */
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Servicos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Texto;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        #region Funções internas -----------------------------------------------
        /// <summary>
        /// Starts a new record. One new SessaoDocumentoModel is assigned to both Documento and
        /// SessaoDocumento, so the two names refer to the same object, and its publish default
        /// comes from the user settings. The text boxes are then cleared and each list the type
        /// enables is moved back to its first item.
        /// </summary>
        protected void LimparSessao()
        {
            Documento = SessaoDocumento = new SessaoDocumentoModel
            {
                TipoDocumento = _tipoDocumento,
                Sessao = _sessao,
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };

            if (_tipoDocumento.Flags.TemProcesso) { ProcessoNumeroTextBox.Clear(); ProcessoAnoTextBox.Clear(); }
            AssuntoTextBox.Clear();
            ObservacoesTextBox.Clear();

            if (_tipoDocumento.Flags.TemSubTipo) { TiposListaSource.MoveFirst(); }
            if (_tipoDocumento.Flags.TemSituacao) { SituacoesListaSource.MoveFirst(); }
            if (_tipoDocumento.Flags.TemRegime) { RegimesListaSource.MoveFirst(); }
            if (_tipoDocumento.Flags.TemFuncionarioResponsavel) { FuncionariosResponsaveisListaSource.MoveFirst(); }
            if (_tipoDocumento.Flags.TemQuorum) { QuorunsListaSource.MoveFirst(); }
            if (_tipoDocumento.Flags.TemDiscussao) { DiscussoesListaSource.MoveFirst(); }
            if (_tipoDocumento.Flags.TemVotacao) { VotacoesListaSource.MoveFirst(); }
            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                // Refills the classification picker with the whole cached list, because the new
                // record has none chosen, before its grid is emptied.
                PreencherClassificacoes(_classificacoesLista);

                ClassificacoesViewSource.Clear();
            }
            if (_tipoDocumento.Flags.TemPublicacoes)
            {
                VeiculosListaSource.MoveFirst();

                PublicacoesViewSource.Clear();
            }
            if (_tipoDocumento.Flags.TemAlteracoes)
            {
                NormasListaSource.MoveFirst();
                AlteracoesViewSource.Clear();
            }

            if (_tipoDocumento.Flags.TemArquivos) { ArquivosViewSource.Clear(); }
            // The matter grid is cleared for every document type, unlike the sections above.
            MateriasViewSource.Clear();
            // Keeps the checkbox in step with the Publicar default just given to the model.
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
        }

        #region Subtipos -----------------------------------------------------
        protected void IncluirTipoButtonClick(object sender, EventArgs e)
        {

            // Rebinds the subtype list for the current document type, so the choices are
            // refetched.
            TiposListaSource.DataSource = ObterSubTipos(_tipoDocumento);
        }
        #endregion -----------------------------------------------------------

        #region Situações ----------------------------------------------------
        protected void IncluirSituacaoButtonClick(object sender, EventArgs e)
        {
            SituacoesListaSource.DataSource = ObterSubTiposPorDocumento(Tipo.Situacao, _tipoDocumento, "Situações");
        }
        #endregion -----------------------------------------------------------

        #region Regimes ------------------------------------------------------
        protected void IncluirRegimeButtonClick(object sender, EventArgs e)
        {
            RegimesListaSource.DataSource = ObterTipos(Tipo.Regime, "Regimes");
        }
        #endregion -----------------------------------------------------------

        #region Materias -----------------------------------------------------
        protected void IncluirFaseButtonClick(object sender, EventArgs e)
        {
            // Keeps the fetched phases in _fases as well as binding them, then calls
            // ListarMaterias.
            BaseMateriasFaseListaSource.DataSource = _fases = ObterTipos(Tipo.Fase, "Fases");
            ListarMaterias();
        }
        #endregion -----------------------------------------------------------

        #region Quorun -------------------------------------------------------
        protected void IncluirQuorumButtonClick(object sender, EventArgs e)
        {
            QuorunsListaSource.DataSource = ObterTipos(Tipo.Quorum, "Quoruns");
        }
        #endregion

        #region Classificação
        protected void IncluirClassificacaoButtonClick(object sender, EventArgs e)
        {
            // Refreshes the cached classification list that ListarClassificacoes and LimparSessao
            // later draw from.
            _classificacoesLista = ObterSubTiposPorDocumento(Tipo.Classificacao, _tipoDocumento, "Classificações");
            // Offers only the types not already on the document, compared with _comparador. Rows
            // marked Excluir still count here: with {A,B,C} cached, A inserted and B marked for
            // deletion, only C is shown.
            PreencherClassificacoes(_classificacoesLista.Except(Documento.Classificacoes.Select(s => s.Tipo), _comparador));
        }

        protected void IncluirVeiculoButtonClick(object sender, EventArgs e)
        {
            VeiculosListaSource.DataSource = ObterTipos(Tipo.Veiculo, "Veículos");
        }
        #endregion

        #region Classificacoes Lista -----------------------------------------
        protected void ClassificacoesAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Leaves silently unless the selected node carries a TipoModel in its Tag.
            if (!(ClassificacaoDropDownSearchBoxEx.SelectedNode?.Tag is TipoModel tipo)) return;
            // SingleOrDefault throws if two rows share a type id; this handler adds a row only
            // when none exists, which keeps one row per type.
            var item = Documento.Classificacoes.SingleOrDefault(s => s.Tipo.Id == tipo.Id);

            if (item == null)
            {
                item = new ClassificacaoModel
                {
                    Documento = Documento,
                    Tipo = tipo,
                    Acao = TipoAcao.Incluir
                };
                Documento.Classificacoes.Add(item);
            }
            else { item.Acao = TipoAcao.Nenhuma; }
            ListarClassificacoes();
        }

        protected void ClassificacaoesAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var classificacoesExcluidas = ObterLinhas<ClassificacaoModel>(ClassificacoesListaGridView);
            foreach (var classificacao in classificacoesExcluidas)
            {
                // Rows still flagged Incluir are removed from the collection outright. Any other
                // row stays and is flagged Excluir, so the deletion is recorded on the model.
                if (classificacao.Acao == TipoAcao.Incluir)
                {
                    Documento.Classificacoes.Remove(classificacao);
                    continue;
                }
                classificacao.Acao = TipoAcao.Excluir;
            }
            ListarClassificacoes();
        }

        protected void ListarClassificacoes()
        {
            // Rows marked Excluir are hidden from the grid.
            var lista = Documento.Classificacoes.Where(w => w.Acao != TipoAcao.Excluir).ToList();

            // The picker offers the cached list minus the visible rows, so a classification marked
            // for deletion can be chosen again.
            PreencherClassificacoes(_classificacoesLista.Except(lista.Select(s => s.Tipo), _comparador));
            ClassificacoesViewSource.DataSource = lista.Select(s => new ClassificacaoViewModel(s)).ToList();
        }
        #endregion -----------------------------------------------------------

        #region Autores
        #region Autores Lista -------------------------------------------
        protected virtual void AutoresAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            IncluirAutor();
        }

        private void IncluirAutor()
        {
            var autor = autorControl1.Autor;

            if (autor == null)
            {
                // With no author chosen in the control, a validation exception tied to that
                // control stops the addition.
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, autorControl1);
            }
            // Takes the author out of the control's choices so it cannot be picked twice.
            autorControl1.RemoverAutorSelecionado();

            // Looks up an existing row for the same author id, so that a row marked Excluir is
            // reused instead of duplicated.
            var item = Documento.Autores.SingleOrDefault(s => s.Autor.Id == autor.Id);

            if (item == null)
            {
                item = new DocumentoAutorModel
                {
                    Documento = Documento,
                    Autor = autor,
                    Acao = TipoAcao.Incluir
                };
                Documento.Autores.Add(item);
            }
            else { item.Acao = TipoAcao.Nenhuma; }
            item.UsarApelido = autor.UsarApelido;
            // The new row's order is the number of rows currently shown, so it sorts last: with
            // three shown it gets 3.
            item.Ordem = AutoriaViewSource.Count;
            ListarAutorias(Documento.Autores.Where(w => w.Acao != TipoAcao.Excluir));
        }

        protected virtual void AutoresAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Uses the rows selected in the authors grid.
            var autoresExcluidos = ObterLinhas<DocumentoAutorModel>(AutoresListaGridView);
            foreach (var autor in autoresExcluidos)
            {
                if (autor.Acao == TipoAcao.Incluir)
                {
                    Documento.Autores.Remove(autor);
                    continue;
                }
                autor.Acao = TipoAcao.Excluir;
            }
            // Every selected author is handed back to the control, whether it was dropped or only
            // flagged.
            autorControl1.AdicionarAutores(autoresExcluidos.Select(s => s.Autor).ToList());
            // The grid is redrawn only when something was selected.
            if (autoresExcluidos.Any())
            {
                ListarAutorias(Documento.Autores.Where(w => w.Acao != TipoAcao.Excluir));
            }
            // Runs after the redraw, whether or not anything was selected.
            AutoresCorrigirOrdem();
        }

        protected virtual void ListarAutorias(IEnumerable<DocumentoAutorModel> autoriasLista)
        {
            var lista = autoriasLista.ToList();

            // Orders the shown rows by their Ordem value.
            AutoriaViewSource.DataSource = lista.OrderBy(ob => ob.Ordem).Select(s => new AutoriaViewModel(s)).ToList();
        }
        #endregion ---------------------------------------------------
        #endregion

        #region Arquivos -----------------------------------------------------
        #region Computador
        protected void ArquivosIncluirComputadorMenuItemClick(object sender, EventArgs e)
        {
            var itens = Servicos.ArquivoService.Selecionar(ParentForm, TipoSelecao.Arquivos, true);

            // A null result ends the handler with the model unchanged.
            if (itens == null) { return; }
            foreach (var item in itens)
            {
                Documento.Arquivos.Add(new ArquivoDocumentoModel
                {
                    Caminho = item.Caminho,
                    Descricao = item.Nome,
                    Extensao = item.Extensao,
                    Data = File.GetLastWriteTime(item.Caminho),
                    Tamanho = item.Tamanho,
                    Publicar = UsuarioConfiguracao.PublicarCadastros,
                    Documento = Documento,
                    Acao = TipoAcao.Incluir,
                    Chave = AssinaturaDocumento.Carregar(item.Caminho).ExtrairChave("Cydebex.Siscam.ChaveArquivo")
                });
            }
            // Redraws the file list from the model once the whole batch has been added.
            ListarArquivos();
        }
        #endregion
        #endregion -----------------------------------------------------------
        #endregion -------------------------------------------------------------
    }
}
