/*
 * Loads a saved or new document into the editing form and wires the form up for saving. For a
 * saved document it reads the entity again from the session and fills each related collection that
 * its type allows; every loaded item is marked TipoAcao.Nenhuma so that later saves can tell
 * loaded rows from rows added on the form. A new document (Id not above zero) is used as given,
 * with no queries. Initialization then runs, the document's values are copied into controls, each
 * guarded by a type flag, and rights and toolbar visibility are set. Finally exactly one save
 * handler is attached to OkButton.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Util;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using TabPage = System.Windows.Forms.TabPage;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    /// <summary>
    /// Classe responsável pelas funcionalidade de cadastrar documento pelo programa
    /// </summary>
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Carrega os dados passados como parâmetro na tela
        /// </summary>
        /// <param name="documento">Documento a ser carregado</param>
        /// <param name="permissao">Permissão do usuário</param>
        /// <param name="memoria">Se o documento é uma classificação a ser usada na sessão</param>
        public virtual void Carregar(DocumentoModel documento, Permissao permissao = null, bool memoria = false)
        {
            _finalizar = true;

            // Taken from the argument first so a new document still has a type; for a saved one it
            // is replaced by the loaded entity's type.
            _tipoDocumento = documento.TipoDocumento;

            if (documento.Id > 0)
            {
                // The query type follows the runtime type of the argument, so a session document
                // comes back as SessaoDocumentoModel and the cast further down succeeds.
                Documento = documento is SessaoDocumentoModel
                                ? Session.Get<SessaoDocumentoModel>(documento.Id)
                                : Session.Get<DocumentoModel>(documento.Id);

                // Altera holds the changes where this document is the parent, Alterada those where
                // it is the child; Altera is queried again below when the type has TemAlteracoes.
                Documento.Altera = Consultar<AlteracaoModel>(w => w.Pai.Id == Documento.Id).ToList();
                Documento.Alterada = Consultar<AlteracaoModel>(w => w.Filho.Id == Documento.Id).ToList();

                _tipoDocumento = Documento.TipoDocumento;

                // The files tab is removed only for saved documents, so it stays on the form only
                // while a new document is being entered.
                OpcoesTabControl.TabPages.Remove(ArquivosTabPage);

                if (_tipoDocumento.Flags.TemClassificacoes)
                {
                    Documento.Classificacoes = Repositorio<ClassificacaoModel>().Listar(Documento);
                    // The null-conditional call skips marking when the repository returns null.
                    Documento.Classificacoes?.ForEach(a => a.Acao = TipoAcao.Nenhuma);
                }

                if (_tipoDocumento.Flags.TemPublicacoes)
                {
                    Documento.Publicacoes =
                        Consultar<PublicacaoModel>()
                            .Where(w => w.Documento.Id == Documento.Id)
                            .ToList();

                    Documento.Publicacoes?.ForEach(a => a.Acao = TipoAcao.Nenhuma);
                }

                if (_tipoDocumento.Flags.TemAlteracoes)
                {
                    Documento.Altera =
                        Consultar<AlteracaoModel>()
                            .Where(w => w.Pai.Id == Documento.Id)
                            .ToList();

                    Documento.Altera?.ForEach(a => a.Acao = TipoAcao.Nenhuma);
                }

                if (_tipoDocumento.Flags.TemAutorias)
                {
                    Documento.Autores = Repositorio<DocumentoAutorModel>().Listar(Documento);
                    Documento.Autores?.ForEach(a => a.Acao = TipoAcao.Nenhuma);
                }
            }
            else
            {
                Documento = documento;
            }

            // `as` gives null for an ordinary document, and that null chooses between the session
            // branch and the parent-link branch.
            SessaoDocumento = Documento as SessaoDocumentoModel;

            if (SessaoDocumento != null)
            {
                SessaoDocumento.Documentos =
                    Consultar<SessaoDocumentoVinculoModel>()
                        .Where(w => w.SessaoDocumento.Id == SessaoDocumento.Id)
                        .ToList();
                SessaoDocumento.Documentos?.ForEach(a => a.Acao = TipoAcao.Nenhuma);

                _sessao = SessaoDocumento.Sessao;

            }

            else if (Documento.VinculoPai != null)
            {
                // A non-session document linked under another keeps its parent and link type in
                // fields for later use by the form.
                _documentoPai = Documento.VinculoPai.Pai;
                _tipoDocumentoVinculo = Documento.VinculoPai.TipoDocumentoVinculo;
            }

            // Receives true only for a saved document (Id not zero).
            Inicializar(Documento.Id != 0);

            //Capturando variáves específicas
            foreach (DocumentoValorModel valor in Documento.Valores)
            {
                // A value is shown only when a tab page is keyed by its field's Variavel; its text
                // goes to that page's first control.
                if (OpcoesTabControl.TabPages.ContainsKey(valor.TipoDocumentoCampo.Variavel))
                {
                    OpcoesTabControl.TabPages[valor.TipoDocumentoCampo.Variavel].Controls[0].Text = valor.Valor;
                }
            }

            // A permission passed in wins; otherwise one is derived from the module type, and a
            // null result disables both save and delete.
            if (permissao != null)
            {
                OkButton.Enabled = permissao.Alterar;
                AcoesExcluirToolButton.Enabled = permissao.Excluir;
            }
            else
            {
                TipoModulo tipoLista = ObterTipoModuloLista(_tipoDocumento);

                permissao = Permissao.ObterPermissao(tipoLista, _tipoDocumento);

                OkButton.Enabled = permissao != null && permissao.Alterar;
                AcoesExcluirToolButton.Enabled = permissao != null && permissao.Excluir;
            }

            CarregarNumeracoes();

            // Only the presence of a system setting with this key is checked, not its value; any
            // such row turns on archive-box blocking.
            _bloquearDocumentoArquivado = (Consultar<ConfiguracaoModel>()
                                                .Where(w => w.Tipo == TipoSistema.Siscam)
                                                .Any(a => a.Chave == "BloquearDocumentoArquivado"));
            if (_bloquearDocumentoArquivado)
            {
                CarregarPermissoesCaixa(Documento);
            }

            if (_tipoDocumento.Flags.TemIdentificacao)
            {
                IdentificacaoTextBox.Text = Documento.Identificacao;
            }

            if (_tipoDocumento.Flags.TemSubTipo)
            {
                if (Documento.SubTipo != null)
                    TipoComboBox.SelectedValue = Documento.SubTipo.Id;
            }

            // The document-level Tem flags guard the .Id reads, so a document without a situation,
            // regime, discussion or vote leaves those combos untouched.
            if (Documento.TemSituacao)
            {
                SituacaoComboBox.SelectedValue = Documento.Situacao.Id;
            }

            if (Documento.TemRegime)
            {
                RegimeComboBox.SelectedValue = Documento.Regime.Id;
            }

            if (Documento.TemDiscussao)
            {
                DiscussaoComboBox.SelectedValue = Documento.Discussao.Id;
            }


            if (Documento.TemVotacao)
            {
                VotacaoComboBox.SelectedValue = Documento.Votacao.Id;
            }

            if (_tipoDocumento.Flags.TemQuorum && Documento.TemQuorum)
            {
                QuorumComboBox.SelectedValue = Documento.Quorum.Id;
            }

            if (_tipoDocumento.Flags.TemValor)
            {
                if (Documento.Valor != null)
                {
                    // "C" formats with the current culture's currency, e.g. 1500.5 shows as "R$
                    // 1.500,50" under pt-BR, while Decimal keeps the raw number for saving.
                    ValorTextBox.Text = Documento.Valor.Value.ToString("C");
                    ValorTextBox.Decimal = Documento.Valor.Value;
                }
            }

            if (_tipoDocumento.Flags.TemFuncionarioResponsavel && Documento.TemFuncionarioResponsavel)
            {
                FuncionarioResponsavelComboBox.SelectedValue = Documento.FuncionarioResponsavel.Id;
            }

            if (_tipoDocumento.Flags.TemDataPrevisao)
            {
                if (Documento.DataPrevisao != null)
                {
                    // Only the date part is kept; any time of day is dropped.
                    DataPrevisaoTextBox.Date = Documento.DataPrevisao.Value.Date;
                }
            }

            AssuntoTextBox.Text = Documento.Assunto;
            ObservacoesTextBox.Text = Documento.Observacoes;
            PublicarCheckBox.Checked = Documento.Publicar;

            if (_tipoDocumento.Flags.TemArquivos)
            {
                // Each file is wrapped with the current user so the grid binds to view models, not
                // to the entities.
                ArquivosViewSource.DataSource = Documento.Arquivos.Select(s => new ArquivoDocumentoViewModel(s, Usuario)).ToList();
            }

            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                ListarClassificacoes();
            }

            // Checked against the tab collection because the alterations tab may already have been
            // removed from the form.
            if (_tipoDocumento.Flags.TemAlteracoes && OpcoesTabControl.TabPages.Contains(AlteracoesTabPage))
            {
                OpcoesTabControl.SelectTab(AlteracoesTabPage);
            }

            if (_tipoDocumento.Flags.TemAutorias)
            {
                ListarAutorias(Documento.Autores);
                // The current authors are passed to autorControl1.RemoverAutores, and only when at
                // least one exists.
                if (Documento.Autores.Any())
                {
                    autorControl1.RemoverAutores(Documento.Autores.Select(s => s.Autor).ToList());
                }
            }

            if (_tipoDocumento.Flags.TemPublicacoes)
            {
                ListarPublicacoes();
            }

            if (temAtribuicaoSessao)
            {
                ListarSessoes();
            }

            // Without archiving integration the archive-box button is shown or hidden by the
            // Arquivamento assignment for this type and the user's entities; with integration only
            // the classification button is affected, and it is made visible but never hidden here.
            if (!Configuracao2.IntegracaoCydebexArquivamento)
            {
                AcoesCaixaToolButton.Visible = Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Arquivamento, _tipoDocumento, Usuario.Entidades());
            }
            else if (Repositorio<AtribuicaoModel>().Tem(TipoAtribuicao.Arquivamento, _tipoDocumento, Usuario.Entidades()))
            {
                AcoesCaixaClassificacaoToolButton.Visible = true;
            }

            // In memory mode the document is kept for the session and the button keeps its
            // designer text; otherwise it reads "Salvar" and saves by document kind.
            if (memoria)
            {
                OkButton.Click += IncluirAlterarMemoriaClick;
            }
            else
            {
                OkButton.Text = @"&Salvar";
                if (Documento is SessaoDocumentoModel)
                {
                    OkButton.Click += AlterarSessaoClick;
                }
                else
                {
                    OkButton.Click += AlterarClick;
                }
            }

            // Runs after every button's enabled and visible state is set, so the toolbar icons
            // match the final state.
            AcoesToolIconesChange();

            // Runs last, after tabs are removed and fields are filled, so the window is sized to
            // the finished layout.
            AjustarTamanhoJanela();
        }
    }
}
