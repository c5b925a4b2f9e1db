/*
 * Edits a legislative document on a partial form: deleting it, recording which laws it amends or
 * is amended by, opening its routing and filing-box dialogs, and adding searched documents to a
 * session phase. Links this document makes to others sit in Documento.Altera, and links others
 * make to it sit in Documento.Alterada. New rows are marked Incluir and held in memory. Removing a
 * row drops it outright if it is still Incluir; otherwise the row is flagged Excluir and stays in
 * the collection. Every list method filters out Excluir rows before binding, so flagged rows
 * disappear from the grids without leaving the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Util;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Integracao;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Documentos.Tramitacao;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class CadastrarView : BaseView
    {
        protected void ListarSessoes()
        {
            // Rows flagged Excluir are left out, so a removed session link vanishes from the grid
            // while staying in the collection.
            DocumentosSessoesViewSource.DataSource = Documento.SessaoDocumentos.Where(w => w.Acao != Dados.TipoAcao.Excluir).Select(s => new DocumentoSessaoViewModel(s, _fases, _composicoes)).ToList();
        }

        protected void ListarDocumentoData()
        {
            DocumentoDataViewSource.DataSource = Documento.Datas.Where(w => w.Acao != Dados.TipoAcao.Excluir).Select(s => new DocumentoDataViewModel(s)).ToList();
        }

		protected void Excluir()
		{
		    // The classification-plan links are deleted and committed in their own scope and unit
		    // of work before the document itself is deleted.
		    using (var scope = ServiceLocator.CreateScope())
		    {
		        var repositorioDocumentoPlanoClassificacao = Repositorio<DocumentoPlanoClassificacaoModel>();

                using (var unidadeTrabalho = scope.Get<Dados.UnidadeTrabalho>())
                {
                    repositorioDocumentoPlanoClassificacao.ExcluirPeloDocumento(Documento);
                    unidadeTrabalho.Salvar();
                }
		    }

            Excluir(Documento);
		}
		protected void AcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
		    // When the document has a main document, the finalization check runs on that main
		    // document instead of this one. If the check returns true, the handler returns without
		    // asking.
		    if (Documento.DocumentoPrincipal() != null ? DocumentoFinalizado(Documento.DocumentoPrincipal()) : DocumentoFinalizado(Documento))
		    {
		        return;
		    }

		    if (ConfirmarExclusao(1))
		    {
		        Excluir();
		        Sair(DialogResult.Retry, true);
		    }
		}

		protected virtual void AlteracoesAcoesIncluirToolButtonClick(object sender, EventArgs e)
		{
		    // The date is required because it is compared with the other law's date in the
		    // chronology checks below.
		    if (DataTextBox.IsNullOrEmpty())
		    {
		        throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, DataTextBox);
		    }

		    int numero, ano;
		    char? letra;
		    // Only the first document type of the selected link is used as the type of the other
		    // law, both for the self-check and for the lookup.
		    var tipoAlterada = _vinculo.Lista.First();

		    DocumentoModel.ObterNumeracao(AlteracoesNumeroTextBox.Text, AlteracoesAnoTextBox.Text, out numero, out letra, out ano);

		    // When the document type omits the year, self-amendment is judged by type, number and
		    // letter only. For example, entering 10 for a type-matching document numbered 10 is
		    // rejected whatever year is typed.
		    if (_tipoDocumento.Flags.OmitirAno)
		    {
		        if (!NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
		        {
		            int numeroAlterado;
		            char? letraAlterada;
                    DocumentoModel.ObterNumeracao(NumeroTextBox.Text, out numeroAlterado, out letraAlterada);

		            if (tipoAlterada.Id == _tipoDocumento.Id && numero == numeroAlterado && letra == letraAlterada)
		            {
		                throw new ValidacaoExcecao("Uma NORMA não pode alterar ela mesma!", AlteracoesNumeroTextBox, ToolTipIcon.Error);
		            }
                }
            }
		    else if (!NumeroTextBox.IsNullOrEmptyOrWhiteSpace() && !AnoTextBox.IsNullOrEmptyOrWhiteSpace())
		    {
		        int numeroAlterado, anoAlterado;
		        char? letraAlterada;
                DocumentoModel.ObterNumeracao(NumeroTextBox.Text, AnoTextBox.Text, out numeroAlterado, out letraAlterada, out anoAlterado);

		        if (tipoAlterada.Id == _tipoDocumento.Id && numero == numeroAlterado && letra == letraAlterada && ano == anoAlterado)
                {
                    throw new ValidacaoExcecao("Uma NORMA não pode alterar ela mesma!", AlteracoesNumeroTextBox, ToolTipIcon.Error);
		        }
		    }
		        
		    var tipoVinculo = (Vinculo)AlteracoesDocumentoComboBox.SelectedItem;

		    DocumentoModel documento;
            // A link kind with a subtype looks the law up by subtype, number text and year, and
            // ignores the letter.
            if (tipoVinculo.SubTipo != null)
		    {
                documento = Repositorio<DocumentoModel>().Carregar(tipoAlterada.Id, tipoVinculo.SubTipo.Id, numero.ToString(), ano);
            }
            else
            {
                documento = (tipoAlterada.Flags.OmitirAno) ? Repositorio<DocumentoModel>().Carregar(tipoAlterada, numero, letra) : Repositorio<DocumentoModel>().Carregar(tipoAlterada, numero, letra, ano);
		    }

		    if (documento == null)
		    {
		        throw new ValidacaoExcecao("NORMA não encontrada!", AlteracoesNumeroTextBox, ToolTipIcon.Error);
		    }
		    
		    var index = AlteracaoTipoComboBox.SelectedIndex;
		    // The combo lists each alteration type twice in a row. An even index means this
		    // document changes the other one (Pai), and an odd index means the other one changes
		    // it. For example, index 3 gives type 1 with this document as Filho.
		    var tipoAlteracao = (TipoAlteracao)(index/2);
            var alterarPai = (index%2 == 0);

		    if (alterarPai)
		    {
                // The changing law must not be older than the law it changes, so a dated other law
                // newer than this one is rejected here.
                if (documento.Data > DataTextBox.Date)
		        {
		            throw new ValidacaoExcecao(string.Concat("Uma NORMA mais antiga não pode ser ", AlteracaoTipoComboBox.Text.ToLower(), " uma mais nova!"), AlteracoesNumeroTextBox, ToolTipIcon.Error);
		        }

                // The duplicate test looks at every row with the same other document and type,
                // including rows flagged Excluir.
                if (Documento.Altera.Any(a => (a.Filho.Id == documento.Id) && (a.TipoAlteracao == tipoAlteracao)))
		        {
                    throw new ValidacaoExcecao("NORMA já incluída!", AlteracoesNumeroTextBox);
		        }

				var norma = new AlteracaoModel
                {
                    Pai = Documento,
                    Filho = documento,
                    Resumo = AlteracoesResumoTextBox.Text,
                    TipoAlteracao = tipoAlteracao,
                    Acao = Dados.TipoAcao.Incluir
                };

		        Documento.Altera.Add(norma);
		    }
		    else
		    {
                // Mirror of the check above: here the other law is the changing one, so it must
                // not predate this document.
                if (documento.Data < DataTextBox.Date)
		        {
		            throw new ValidacaoExcecao("Uma NORMA mais recente não pode ser alterada por uma mais antiga!", AlteracoesNumeroTextBox, ToolTipIcon.Error);
		        }

                if (Documento.Alterada.Any(a => (a.Pai.Id == documento.Id) && (a.TipoAlteracao == tipoAlteracao)))
		        {
                    throw new ValidacaoExcecao("NORMA já incluída!", AlteracoesNumeroTextBox);
		        }

				var norma = new AlteracaoModel
                {
                    Pai = documento,
                    Filho = Documento,
                    Resumo = AlteracoesResumoTextBox.Text,
                    TipoAlteracao = tipoAlteracao,
                    Acao = Dados.TipoAcao.Incluir
                };

		        Documento.Alterada.Add(norma);
		    }

		    // The inputs are cleared only after a successful add. Any validation exception above
		    // leaves them filled for correction.
		    ListarAlteracoes();

		    AlteracoesNumeroTextBox.Clear();
		    AlteracoesAnoTextBox.Clear();
		    AlteracoesResumoTextBox.Clear();
		}

		protected virtual void AlteracoesAcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			foreach (var linha in ObterLinhas<AlteracaoModel>(AlteracoesGridView, true))
			{
			    if (linha.Acao == Dados.TipoAcao.Incluir)
			    {
			        // The grid shows both directions, so a selected row may belong to either
			        // collection and both are checked.
			        if (Documento.Altera.Contains(linha))
			        {
			            Documento.Altera.Remove(linha);
			        }
                    
                    if (Documento.Alterada.Contains(linha))
			        {
			            Documento.Alterada.Remove(linha);
			        }
			    }
                else
                {
                    // Rows already saved are flagged rather than removed, keeping them in the
                    // collection while ListarAlteracoes hides them.
                    linha.Acao = Dados.TipoAcao.Excluir;
                }
            }

            ListarAlteracoes();
		}

        protected virtual void ListarAlteracoes()
        {
            // Links made by this document come first, ordered by the changed law's date and then
            // id, followed by links made to it, ordered by the changing law's date. The boolean
            // tells NormaViewModel which side to show.
            var alteracoes = (from ob in Documento.Altera
                              where ob.Acao != Cydebex.Siscam.Dados.TipoAcao.Excluir
                              orderby ob.Filho.Data, ob.Filho.Id
                              select new NormaViewModel(ob, true)).ToList();

            alteracoes.AddRange((from ob in Documento.Alterada
                                 where ob.Acao != Cydebex.Siscam.Dados.TipoAcao.Excluir
                                 orderby ob.Pai.Data, ob.Pai.Id
								 select new NormaViewModel(ob, false)));
            AlteracoesViewSource.DataSource = alteracoes;
		}

		protected void AcoesTramitacoesToolButtonClick(object sender, EventArgs e)
		{
            // When the configuration lists this document type, routing is shown for the main
            // document. Only the routing dialog gets it; the form keeps its own Documento.
            var documento = Documento;
            if (Configuracao2.UsarTramitacaoDocumentoPrincipal != null &&
                Configuracao2.UsarTramitacaoDocumentoPrincipal.TipoDocumento.Any(w => w.Id == Documento.TipoDocumento.Id))
            {
                var documentoPrincipal = ServiceLocator.Get<Dados.Servicos.DocumentoService>().SelecionaDocumentoPrincipal(Documento);

                if (Documento.Id != documentoPrincipal.Id)
                {
                    documento = documentoPrincipal;
                }
            }

            var form = ObterNovoForm<Tramitacao.ListarView>(Dados.TipoModulo.DocumentosTramitacoesLista, documento.DescricaoCompleta + " - Tramitação");
            var session = form.Controle.Session;
		    // The document is fetched through the routing dialog's own session before loading, so
		    // that dialog works with its own instance.
		    form.Controle.Carregar(session.Get(documento));
            form.ShowDialog(ParentForm);
        }

        protected void AcoesCaixaToolButtonClick(object sender, EventArgs e)
        {
            var form = ObterNovoForm<CaixasView>(Dados.TipoModulo.DocumentosCaixas, Documento.DescricaoCompleta + " - Caixas");
            form.Controle.Carregar(Documento);
            form.ShowDialog(ParentForm);
        }

		protected void AcoesIncluirMateriasToolButtonClick(object sender, EventArgs e)
		{
            var form = ObterForm<PesquisaDocumentosView>(Dados.TipoModulo.PesquisaDocumentos, "Pesquisa de Documentos");
            form.Controle.Carregar(Dados.TipoAtribuicao.Materia, false, true);
			
            if (form.ShowDialog(ParentForm) != DialogResult.OK)
			{
				return;
			}

			var fase = (TipoModel)MateriasFaseListaSource.Current;
			var composicao = (TipoComposicaoSessaoModel)ComposicaoListaSource.Current;

			// A composition id of zero or less is treated as no composition and stored as null.
			if (composicao.Id <= 0)
			{
				composicao = null;
			}

			// New rows continue numbering after the existing rows. With 3 rows shown, added
			// documents get Ordem 3, 4 and so on.
			var indice = MateriasViewSource.Count;

			form.Controle.ObterDocumentos().ForEach(documento =>
			{
				// A document already in the same phase and not flagged Excluir is skipped. The
				// return only leaves this lambda call, so the loop goes on.
				if (SessaoDocumento.Documentos.Where(w => w.Acao != Dados.TipoAcao.Excluir).Any(a => a.Documento.Id == documento.Id && a.Fase.Id == fase.Id))
				{
					return;
				}

				SessaoDocumento.Documentos.Add(new SessaoDocumentoVinculoModel
				{
					SessaoDocumento = SessaoDocumento,
					Documento = documento,
					Composicao = composicao,
					Fase = fase,
					Ordem = indice++,
					Acao = Dados.TipoAcao.Incluir,
                    Publicar = MateriasPublicarCheckBox.Checked
				});
			});

			ListarMaterias();
		}

		protected void MateriasAcoesExcluirToolButtonClick(object sender, EventArgs e)
		{
			foreach (var linha in ObterLinhas<SessaoDocumentoVinculoModel>(MateriasGridView, true))
			{
				if (linha.Acao == Dados.TipoAcao.Incluir)
				{
					// Rows added in this edit are dropped outright, while saved rows are only
					// flagged.
					SessaoDocumento.Documentos.Remove(linha);
				}
				else
				{
					linha.Acao = Dados.TipoAcao.Excluir;
				}
			}

			// Order correction runs before the list is rebound, so the grid shows the corrected
			// Ordem values.
			MateriasCorrigirOrdem();
			ListarMaterias();
		}
    }
}
