/*
 * Lets staff maintain the entries of one lookup category at a time: list them in a grid, add new
 * ones, delete them, reorder them and merge several into one. The current category lives in _tipo.
 * It is set either from the category combo box through TiposListaSource or fixed by
 * Carregar(Tipo), and Listar reloads the grid from it after every change. Reordering writes each
 * entry's Ordem and saves it. A merge keeps the first selected entry, runs the category's
 * relinking routine from _juncoes, then JuntarTipoPor, then deletes the other entries, all inside
 * one TentarTransacao call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;

namespace Cydebex.Siscam.Desktop.Views
{
    public class TiposView : BaseView
    {
        /// <summary>
        /// Category whose entries are shown. Incluir stamps it on new entries and Listar queries by
        /// it, so it must be set before either runs: by TiposListaSourceChanged or by
        /// Carregar(Tipo).
        /// </summary>
        private Tipo _tipo;

        /// <summary>
        /// Container created first in InitializeComponent and handed to TiposListaSource; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesIncluirToolButton;
        private ToolStripButton AcoesExcluirToolButton;
        private BindingSource TiposListaSource;
        private Panel ListaPanel;
        private DataGridView ListaGridView;
        private TextBoxEx DescricaoTextBox;
        private Label DescricaoLabel;
        private ComboBox TipoComboBox;
        private Label TipoLabel;
        private FonteDados TiposViewSource;
        private ToolStripSeparator AcoesSeparador1Tool;
        private ToolStripButton AcoesParaTopoToolButton;
        private ToolStripButton AcoesParaCimaToolButton;
        private ToolStripButton AcoesParaBaixoToolButton;
        private ToolStripButton AcoesParaFimToolButton;
        private ToolStripButton AcoesOrdemCrescenteToolButton;
        private ToolStripButton AcoesOrdemDecrescenteToolButton;
        private ToolStripSeparator AcoesSeparador2Tool;
        private ToolStripSeparator AcoesSeparador3Tool;
        private ToolStripButton AcoesJuntarToolButton;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricoesDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn ativoDataGridViewCheckBoxColumn;

        /// <summary>
        /// Merge dispatch table: for each category, the routine that repoints every record field
        /// holding entries of that category to the surviving entry. AcoesJuntarToolButtonClick
        /// looks up the survivor's Tipo here. A category with no key makes the dictionary indexer
        /// throw KeyNotFoundException before any record is touched. JuntarTipoPor runs for every
        /// category in addition to this routine.
        /// </summary>
        private static Dictionary<Tipo, Action<IServiceLocator, List<TipoModel>, TipoModel>> _juncoes =
            new Dictionary<Tipo, Action<IServiceLocator, List<TipoModel>, TipoModel>>
            {
                {Tipo.Quorum, JuntarQuorum},
                {Tipo.Regime, JuntarRegime},
                {Tipo.Situacao, JuntarSituacao},
                {Tipo.Correspondente, JuntarTipoCorrespondente},
                {Tipo.Cargo, JuntarCargo},
                {Tipo.Tratamento, JuntarTratamento},
                {Tipo.Escolaridade, JuntarEscolaridade},
                {Tipo.EstadoCivil, JuntarEstadoCivil},
                {Tipo.TipoSessao, JuntarTipoSessao},
                {Tipo.Fase, JuntarFase},
                {Tipo.TipoVotacao, JuntarTipoVotacao},
                {Tipo.ResultadoVotacao, JuntarResultadoVotacao},
                {Tipo.TipoCaixa, JuntarTipoCaixa},
                {Tipo.LocalizacaoCaixa, JuntarLocalizacaoCaixa},
                {Tipo.Veiculo, JuntarVeiculo},
                {Tipo.MomentoFrequencia, JuntarMomentoFrequencia},
                {Tipo.PresencaFrequencia, JuntarPresencaFrequencia},
                {Tipo.Classificacao, JuntarClassificacao},
                {Tipo.TramitacaoObjetivo, JuntarTramitacaoObjetivo},
                {Tipo.TramitacaoResultado, JuntarTramitacaoResultado},
                {Tipo.Telefone, JuntarTelefone},
                {Tipo.SituacaoComissao, JuntarSituacaoComissao},
                {Tipo.MotivoEncerramentoComissao, JuntarMotivoEncerramentoComissao},
                {Tipo.LicitacaoFornecimento, LicitacaoTipoFornecimento}
            };
        
        public TiposView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entry point for the mode with a category picker. Toolbar buttons and grid editing follow
        /// the Tipos module permission: Incluir gates adding, Excluir gates deleting, and Alterar
        /// gates both merging and in-grid editing.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            var permissao = Permissao.ObterPermissao(TipoModulo.Tipos);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesJuntarToolButton.Enabled = permissao.Alterar;
            ListaGridView.ReadOnly = !permissao.Alterar;

            // The grid's FonteDados needs the locator before it is given data by Listar.
            TiposViewSource.ServiceLocator = ServiceLocator;
            // Categories sorted by description feed TipoComboBox. Moving its position fires
            // TiposListaSourceChanged, which switches _tipo and relists.
            TiposListaSource.DataSource = Descricoes.TiposLista.OrderBy(ob => ob.Descricao).ToList();
        }

        /// <summary>
        /// Entry point for a single fixed category. The picker is hidden, and the view title comes
        /// from the matching TipoDescricao. Single throws if the list does not hold exactly one
        /// entry for tipo. _tipo is assigned before Listar so the first listing uses it.
        /// </summary>
        public void Carregar(Tipo tipo)
        {
            base.Carregar();
            var tipoDescricao = Descricoes.TiposLista.Single(s => s.Tipo == tipo);
            Text = tipoDescricao.Descricao;
            _tipo = tipo;
            TiposViewSource.ServiceLocator = ServiceLocator;
            TipoLabel.Visible = false;
            TipoComboBox.Visible = false;
            Listar();
        }

        /// <summary>
        /// Builds a new entry of the current category from the description box and saves it. Ordem
        /// is the current row count, which places it after existing zero-based orders: with rows at
        /// 0, 1 and 2, the new entry gets 3. Descricoes starts as a copy of Descricao. It returns
        /// true whenever it completes, so the caller's clear-and-relist runs only when no exception
        /// escaped.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            var novoTipo = new TipoModel
            {
                Tipo = _tipo,
                Descricao = DescricaoTextBox.Text,
                Ordem = TiposViewSource.Count
            };
            novoTipo.Descricoes = novoTipo.Descricao;

            Salvar(novoTipo);
            return true;
        }

        [ExcecaoAspect]
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Clearing and relisting happen only after a successful insert, so a failed save
            // leaves the typed description in place for another try.
            if (Incluir())
            {
                Limpar();
                Listar();
            }
        }

        private void Limpar()
        {
            DescricaoTextBox.Clear();
        }

        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // Loads all entries of the current category, then asks the PlanoClassificacaoModel
            // repository for any loaded by the same ids. Except with Id key selectors drops those
            // from the grid, so matching is by Id alone and not by object identity. An empty
            // category gives an empty grid.
            var tiposPlano = TipoModel.Listar(Session, _tipo);
            var tiposPlanoReferenciados = Repositorio<PlanoClassificacaoModel>().CarregarLista(tiposPlano.Select(s => s.Id));
            TiposViewSource.DataSource = tiposPlano.Except(tiposPlanoReferenciados, a => a.Id, b => b.Id).ToList();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // ExcluirEntidades acts on the grid's rows and reports whether anything was removed;
            // the list is reloaded only then.
            if (ExcluirEntidades<TipoModel>(ListaGridView))
            {
                Listar();
            }
        }

        [ExcecaoAspect]
        protected virtual void TiposListaSourceChanged(object sender, EventArgs e)
        {
            // Current is cast directly, so the source must hold TipoDescricao items; Carregar()
            // guarantees this by filling it from Descricoes.TiposLista.
            // Mono moves the position while a new list is being bound, when there is no current item.
            if (TiposListaSource.Position < 0 || TiposListaSource.Position >= TiposListaSource.Count) return;
            var tipo = (TipoDescricao) TiposListaSource.Current;
            _tipo = tipo.Tipo;
            Listar();
        }

        private void AcoesParaTopoToolButtonClick(object sender, EventArgs e)
        {
            // Each move button first shifts the selected row in the grid, then persists the new
            // positions of every row through CorrigirOrdem. Without that second step, the move
            // would be visual only and lost on the next Listar.
            ListaGridView.MoveTop();
            CorrigirOrdem();
        }

        private void AcoesParaCimaToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveUp();
            CorrigirOrdem();
        }

        private void AcoesParaBaixoToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveDown();
            CorrigirOrdem();
        }

        private void AcoesParaFimToolButtonClick(object sender, EventArgs e)
        {
            ListaGridView.MoveBottom();
            CorrigirOrdem();
        }

        /// <summary>
        /// Writes each row's zero-based grid index into Ordem and saves it, for the rows
        /// ObterLinhas returns with false. Rows A, B, C after moving C to the top become C=0, A=1,
        /// B=2. Rows not bound to a TipoModel are skipped and keep their stored order.
        /// </summary>
        [TransacaoAspect]
        protected virtual void CorrigirOrdem()
        {
            foreach (var row in ObterLinhas(ListaGridView, false))
            {
                var tipo = row.DataBoundItem as TipoModel;
                if (tipo == null)
                {
                    continue;
                }
                tipo.Ordem = row.Index;
                Salvar(tipo);
            }
        }

        /// <summary>
        /// Renumbers entries by description starting at 1, ascending when alfabetica is true and
        /// descending otherwise. Descriptions Beta, Alfa and Gama give Alfa=1, Beta=2, Gama=3
        /// ascending, and Gama=1, Beta=2, Alfa=3 descending. OrderBy is stable, so equal
        /// descriptions keep their grid order.
        /// </summary>
        [TransacaoAspect]
        protected virtual void CorrigirOrdem(bool alfabetica)
        {
            int ordem;
            var linhas = ObterLinhas(ListaGridView, false);
            ordem = 1;
            foreach (var tipo in alfabetica
                ? linhas.Select(s => s.DataBoundItem).OfType<TipoModel>().OrderBy(ob => ob.Descricao)
                : linhas.Select(s => s.DataBoundItem).OfType<TipoModel>().OrderByDescending(ob => ob.Descricao))
            {
                tipo.Ordem = ordem++;
                Salvar(tipo);
            }
        }

        [ExcecaoAspect]
        protected virtual void AcoesOrdemCrescenteToolButtonClick(object sender, EventArgs e)
        {
            // The grid rows are not rearranged by CorrigirOrdem(bool), so Listar reloads them from
            // the session to show the new order; the descending button does the same.
            CorrigirOrdem(true);
            Listar();
        }

        [ExcecaoAspect]
        protected virtual void AcoesOrdemDecrescenteToolButtonClick(object sender, EventArgs e)
        {
            CorrigirOrdem(false);
            Listar();
        }

        [ExcecaoAspect]
        protected virtual void AcoesJuntarToolButtonClick(object sender, EventArgs e)
        {
            // The selected rows as TipoModel, in the order ObterLinhas returns them. That order
            // decides which entry survives.
            var tipos = ObterLinhas<TipoModel>(ListaGridView, true);
            // A merge needs a survivor and at least one entry to fold into it; with fewer than two
            // selected rows the click does nothing.
            if (tipos.Count < 2)
            {
                return;
            }

            if (MessageBox.Show(ParentForm, @"Tem certeza que deseja juntar estes tipos?", @"Juntar",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // The first selected entry survives, and l holds the ones to be absorbed and deleted.
            // Selecting A, B, C repoints all uses of B and C to A, then deletes B and C.
            var primeiro = tipos.First();
            var l = tipos.Skip(1).ToList();

            // Order matters: references are moved first (category routine, then per-document and
            // per-author links) and only then are the absorbed entries deleted, so no record is
            // left pointing at a removed entry. All three run in one TentarTransacao call.
            TentarTransacao(() =>
            {
                _juncoes[primeiro.Tipo](ServiceLocator, l, primeiro);
                JuntarTipoPor(ServiceLocator, l, primeiro);
                LimparTipo(ServiceLocator, l);
            });

            Listar();
        }

        /// <summary>
        /// Deletes every absorbed entry. It runs last in the merge, after all references to them
        /// have been repointed.
        /// </summary>
        private static void LimparTipo(IServiceLocator serviceLocator, List<TipoModel> l)
        {
            var tipoRepositorio = serviceLocator.Get<IRepositorio<TipoModel>>();
            foreach (var item in l)
            {
                tipoRepositorio.Excluir(item);
            }
        }

        /// <summary>
        /// Runs for every category. It repoints the per-document and per-author type links from
        /// absorbed entries to the survivor. Each query is materialised with ToList before
        /// mutation, so saving rows does not disturb the enumeration.
        /// </summary>
        private static void JuntarTipoPor(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var porDocumentoRepositorio = serviceLocator.Get<IRepositorio<TipoPorDocumentoModel>>();
            foreach (var tipoPorDocumentoModel in porDocumentoRepositorio.Consultar().Where(w => l.Contains(w.Tipo)).ToList())
            {
                tipoPorDocumentoModel.Tipo = primeiro;
                porDocumentoRepositorio.Salvar(tipoPorDocumentoModel);
            }

            var porAutorRepositorio = serviceLocator.Get<IRepositorio<TipoPorAutorModel>>();
            foreach (var tipoPorAutorModel in porAutorRepositorio.Consultar().Where(w => l.Contains(w.Tipo)).ToList())
            {
                tipoPorAutorModel.Tipo = primeiro;
                porAutorRepositorio.Salvar(tipoPorAutorModel);
            }
        }

        /// <summary>
        /// Repoints the supply type of tenders; it is registered under
        /// Tipo.LicitacaoTipoFornecimento.
        /// </summary>
        private static void LicitacaoTipoFornecimento(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var licitacao = serviceLocator.Get<IRepositorio<LicitacaoModel>>();
            foreach (var licitacaoModel in licitacao.Consultar().Where(w => l.Contains(w.TipoFornecimento)).ToList())
            {
                licitacaoModel.TipoFornecimento = primeiro;
                licitacao.Salvar(licitacaoModel);
            }
        }

        /// <summary>
        /// Repoints the closing reason of temporary committees.
        /// </summary>
        private static void JuntarMotivoEncerramentoComissao(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<ComissaoTemporariaModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.MotivoEncerramento)).ToList())
            {
                item.MotivoEncerramento = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints committee situation.
        /// </summary>
        private static void JuntarSituacaoComissao(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<ComissaoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Situacao)).ToList())
            {
                item.Situacao = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints the type of phone records.
        /// </summary>
        private static void JuntarTelefone(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<TelefoneModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Tipo)).ToList())
            {
                item.Tipo = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints two places: the result inside each tramitation's Resposta, saved through its
        /// owning TramitacaoModel, and the Tipo of SubTipoPorAutorModel rows.
        /// </summary>
        private static void JuntarTramitacaoResultado(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<TramitacaoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Resposta.Resultado)).ToList())
            {
                item.Resposta.Resultado = primeiro;
                repositorio.Salvar(item);
            }
            var temasRepositorio = serviceLocator.Get<IRepositorio<SubTipoPorAutorModel>>();
            foreach (var item in temasRepositorio.Consultar().Where(w => l.Contains(w.Tipo)).ToList())
            {
                item.Tipo = primeiro;
                temasRepositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints tramitation objectives.
        /// </summary>
        private static void JuntarTramitacaoObjetivo(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<TramitacaoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Objetivo)).ToList())
            {
                item.Objetivo = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Document classifications need de-duplication. If the document already has a
        /// classification with the survivor, the absorbed one is deleted instead of relinked.
        /// Otherwise it is moved to the survivor. For example, document 7 classified under both B
        /// (absorbed) and A (survivor) ends with only the A row. The Any check compares by Id
        /// against a fresh query for each item.
        /// </summary>
        private static void JuntarClassificacao(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<ClassificacaoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Tipo)).ToList())
            {
                var documento = item.Documento;
                if (repositorio.Consultar().Any(w => w.Tipo.Id == primeiro.Id && w.Documento.Id == documento.Id))
                {
                    repositorio.Excluir(item);
                }
                else
                {
                    item.Tipo = primeiro;
                    repositorio.Salvar(item);
                }
            }
        }

        /// <summary>
        /// Repoints the presence value of attendance entries.
        /// </summary>
        private static void JuntarPresencaFrequencia(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<FrequenciaModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Presenca)).ToList())
            {
                item.Presenca = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints the moment of attendance lists.
        /// </summary>
        private static void JuntarMomentoFrequencia(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<ListaFrequenciaModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Momento)).ToList())
            {
                item.Momento = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints the publication vehicle.
        /// </summary>
        private static void JuntarVeiculo(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<PublicacaoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Veiculo)).ToList())
            {
                item.Veiculo = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints box location; JuntarTipoCaixa below repoints box type on the same CaixaModel
        /// repository.
        /// </summary>
        private static void JuntarLocalizacaoCaixa(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<CaixaModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Localizacao)).ToList())
            {
                item.Localizacao = primeiro;
                repositorio.Salvar(item);
            }
        }

        private static void JuntarTipoCaixa(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<CaixaModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Tipo)).ToList())
            {
                item.Tipo = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints vote results; JuntarTipoVotacao repoints vote type on the same entity.
        /// </summary>
        private static void JuntarResultadoVotacao(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<VotacaoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Resultado)).ToList())
            {
                item.Resultado = primeiro;
                repositorio.Salvar(item);
            }
        }

        private static void JuntarTipoVotacao(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<VotacaoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Tipo)).ToList())
            {
                item.Tipo = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// A phase is referenced from both session-document links and votes, so both are repointed.
        /// </summary>
        private static void JuntarFase(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<SessaoDocumentoVinculoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Fase)).ToList())
            {
                item.Fase = primeiro;
                repositorio.Salvar(item);
            }
            var votacoesRepositorio = serviceLocator.Get<IRepositorio<VotacaoModel>>();
            foreach (var item in votacoesRepositorio.Consultar().Where(w => l.Contains(w.Fase)).ToList())
            {
                item.Fase = primeiro;
                votacoesRepositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints session type.
        /// </summary>
        private static void JuntarTipoSessao(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<SessaoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Tipo)).ToList())
            {
                item.Tipo = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints marital status on person data; JuntarEscolaridade repoints schooling on the
        /// same entity.
        /// </summary>
        private static void JuntarEstadoCivil(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<PessoaDadosModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.EstadoCivil)).ToList())
            {
                item.EstadoCivil = primeiro;
                repositorio.Salvar(item);
            }
        }

        private static void JuntarEscolaridade(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<PessoaDadosModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Escolaridade)).ToList())
            {
                item.Escolaridade = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Form of address is held by both correspondents and contacts; each is repointed.
        /// </summary>
        private static void JuntarTratamento(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<CorrespondenteModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Tratamento)).ToList())
            {
                item.Tratamento = primeiro;
                repositorio.Salvar(item);
            }
            var contatoRepositorio = serviceLocator.Get<IRepositorio<ContatoModel>>();
            foreach (var item in contatoRepositorio.Consultar().Where(w => l.Contains(w.Tratamento)).ToList())
            {
                item.Tratamento = primeiro;
                contatoRepositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Position is held by correspondents, contacts and author compositions; all three are
        /// repointed, each query materialised before saving.
        /// </summary>
        private static void JuntarCargo(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<CorrespondenteModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Cargo)).ToList())
            {
                item.Cargo = primeiro;
                repositorio.Salvar(item);
            }
            var contatoRepositorio = serviceLocator.Get<IRepositorio<ContatoModel>>();
            foreach (var item in contatoRepositorio.Consultar().Where(w => l.Contains(w.Cargo)).ToList())
            {
                item.Cargo = primeiro;
                contatoRepositorio.Salvar(item);
            }
            var composicaoRepositorio = serviceLocator.Get<IRepositorio<ComposicaoAutorModel>>();
            foreach (var item in composicaoRepositorio.Consultar().Where(w => l.Contains(w.Cargo)).ToList())
            {
                item.Cargo = primeiro;
                composicaoRepositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Repoints correspondent type.
        /// </summary>
        private static void JuntarTipoCorrespondente(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<CorrespondenteModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.TipoCorrespondente)).ToList())
            {
                item.TipoCorrespondente = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Document situation, regime and quorum each live on DocumentoModel and have a routine of
        /// the same shape.
        /// </summary>
        private static void JuntarSituacao(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<DocumentoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Situacao)).ToList())
            {
                item.Situacao = primeiro;
                repositorio.Salvar(item);
            }
        }

        private static void JuntarRegime(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<DocumentoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Regime)).ToList())
            {
                item.Regime = primeiro;
                repositorio.Salvar(item);
            }
        }

        private static void JuntarQuorum(IServiceLocator serviceLocator, List<TipoModel> l, TipoModel primeiro)
        {
            var repositorio = serviceLocator.Get<IRepositorio<DocumentoModel>>();
            foreach (var item in repositorio.Consultar().Where(w => l.Contains(w.Quorum)).ToList())
            {
                item.Quorum = primeiro;
                repositorio.Salvar(item);
            }
        }

        /// <summary>
        /// Disposes the designer container, and through it TiposListaSource, before the base view
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the controls. The toolbar is docked right, with the
        /// add/delete, sort, move and merge groups split by separators. TiposListaSource drives
        /// TipoComboBox, and its PositionChanged raises the category switch. The grid is bound to
        /// TiposViewSource with AllowNew false, so new rows come only through Incluir. It shows
        /// Descricao, Descricoes and the Ativo flag. The description box holds at most 100
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AcoesTool = new ToolStrip();
            AcoesIncluirToolButton = new ToolStripButton();
            AcoesExcluirToolButton = new ToolStripButton();
            AcoesSeparador1Tool = new ToolStripSeparator();
            AcoesOrdemCrescenteToolButton = new ToolStripButton();
            AcoesOrdemDecrescenteToolButton = new ToolStripButton();
            AcoesSeparador2Tool = new ToolStripSeparator();
            AcoesParaTopoToolButton = new ToolStripButton();
            AcoesParaCimaToolButton = new ToolStripButton();
            AcoesParaBaixoToolButton = new ToolStripButton();
            AcoesParaFimToolButton = new ToolStripButton();
            AcoesSeparador3Tool = new ToolStripSeparator();
            AcoesJuntarToolButton = new ToolStripButton();
            TiposListaSource = new BindingSource(components);
            ListaPanel = new Panel();
            DescricaoTextBox = new TextBoxEx();
            DescricaoLabel = new Label();
            TipoComboBox = new ComboBox();
            TipoLabel = new Label();
            ListaGridView = new DataGridView();
            TiposViewSource = new FonteDados();
            descricaoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            descricoesDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ativoDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            AcoesTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) TiposListaSource).BeginInit();
            ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) ListaGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TiposViewSource).BeginInit();
            SuspendLayout();
            // 
            // AcoesTool
            // 
            AcoesTool.Dock = DockStyle.Right;
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[]
            {
                AcoesIncluirToolButton,
                AcoesExcluirToolButton,
                AcoesSeparador1Tool,
                AcoesOrdemCrescenteToolButton,
                AcoesOrdemDecrescenteToolButton,
                AcoesSeparador2Tool,
                AcoesParaTopoToolButton,
                AcoesParaCimaToolButton,
                AcoesParaBaixoToolButton,
                AcoesParaFimToolButton,
                AcoesSeparador3Tool,
                AcoesJuntarToolButton
            });
            AcoesTool.Location = new System.Drawing.Point(863, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new System.Drawing.Size(37, 500);
            AcoesTool.TabIndex = 1;
            AcoesTool.TabStop = true;
            // 
            // AcoesIncluirToolButton
            // 
            AcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesIncluirToolButton.Image = Properties.Resources.IconeIncluir;
            AcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesIncluirToolButton.Name = "AcoesIncluirToolButton";
            AcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesIncluirToolButton.Text = "Incluir";
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;
            // 
            // AcoesExcluirToolButton
            // 
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Properties.Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            // 
            // AcoesSeparador1Tool
            // 
            AcoesSeparador1Tool.Name = "AcoesSeparador1Tool";
            AcoesSeparador1Tool.Size = new System.Drawing.Size(34, 6);
            // 
            // AcoesOrdemCrescenteToolButton
            // 
            AcoesOrdemCrescenteToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesOrdemCrescenteToolButton.Image = Properties.Resources.IconeClassificacaoAZ;
            AcoesOrdemCrescenteToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesOrdemCrescenteToolButton.Name = "AcoesOrdemCrescenteToolButton";
            AcoesOrdemCrescenteToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesOrdemCrescenteToolButton.Text = "Ordem Crescente";
            AcoesOrdemCrescenteToolButton.Click += AcoesOrdemCrescenteToolButtonClick;
            // 
            // AcoesOrdemDecrescenteToolButton
            // 
            AcoesOrdemDecrescenteToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesOrdemDecrescenteToolButton.Image = Properties.Resources.IconeClassificacaoZA;
            AcoesOrdemDecrescenteToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesOrdemDecrescenteToolButton.Name = "AcoesOrdemDecrescenteToolButton";
            AcoesOrdemDecrescenteToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesOrdemDecrescenteToolButton.Text = "Ordem Decrescente";
            AcoesOrdemDecrescenteToolButton.Click += AcoesOrdemDecrescenteToolButtonClick;
            // 
            // AcoesSeparador2Tool
            // 
            AcoesSeparador2Tool.Name = "AcoesSeparador2Tool";
            AcoesSeparador2Tool.Size = new System.Drawing.Size(34, 6);
            // 
            // AcoesParaTopoToolButton
            // 
            AcoesParaTopoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaTopoToolButton.Image = Properties.Resources.IconeSetaTopo;
            AcoesParaTopoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesParaTopoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesParaTopoToolButton.Name = "AcoesParaTopoToolButton";
            AcoesParaTopoToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesParaTopoToolButton.Text = "Mover para o inicio";
            AcoesParaTopoToolButton.ToolTipText = "Mover para o inicio";
            AcoesParaTopoToolButton.Click += AcoesParaTopoToolButtonClick;
            // 
            // AcoesParaCimaToolButton
            // 
            AcoesParaCimaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaCimaToolButton.Image = Properties.Resources.IconeSetaCima;
            AcoesParaCimaToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesParaCimaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesParaCimaToolButton.Name = "AcoesParaCimaToolButton";
            AcoesParaCimaToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesParaCimaToolButton.Text = "Mover para cima";
            AcoesParaCimaToolButton.ToolTipText = "Mover para cima";
            AcoesParaCimaToolButton.Click += AcoesParaCimaToolButtonClick;
            // 
            // AcoesParaBaixoToolButton
            // 
            AcoesParaBaixoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaBaixoToolButton.Image = Properties.Resources.IconeSetaBaixo;
            AcoesParaBaixoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesParaBaixoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesParaBaixoToolButton.Name = "AcoesParaBaixoToolButton";
            AcoesParaBaixoToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesParaBaixoToolButton.Text = "Mover para baixo";
            AcoesParaBaixoToolButton.ToolTipText = "Mover para baixo";
            AcoesParaBaixoToolButton.Click += AcoesParaBaixoToolButtonClick;
            // 
            // AcoesParaFimToolButton
            // 
            AcoesParaFimToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaFimToolButton.Image = Properties.Resources.IconeSetaFim;
            AcoesParaFimToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            AcoesParaFimToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesParaFimToolButton.Name = "AcoesParaFimToolButton";
            AcoesParaFimToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesParaFimToolButton.Text = "Mover para o fim";
            AcoesParaFimToolButton.ToolTipText = "Mover para o fim";
            AcoesParaFimToolButton.Click += AcoesParaFimToolButtonClick;
            // 
            // AcoesSeparador3Tool
            // 
            AcoesSeparador3Tool.Name = "AcoesSeparador3Tool";
            AcoesSeparador3Tool.Size = new System.Drawing.Size(34, 6);
            // 
            // AcoesJuntarToolButton
            // 
            AcoesJuntarToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesJuntarToolButton.Image = Properties.Resources.IconeOperacoes;
            AcoesJuntarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AcoesJuntarToolButton.Name = "AcoesJuntarToolButton";
            AcoesJuntarToolButton.Size = new System.Drawing.Size(34, 36);
            AcoesJuntarToolButton.Text = "toolStripButton1";
            AcoesJuntarToolButton.ToolTipText = "Juntar";
            AcoesJuntarToolButton.Click += AcoesJuntarToolButtonClick;
            // 
            // TiposListaSource
            // 
            TiposListaSource.DataSource = typeof(TipoDescricao);
            TiposListaSource.PositionChanged += TiposListaSourceChanged;
            // 
            // ListaPanel
            // 
            ListaPanel.Controls.Add(DescricaoTextBox);
            ListaPanel.Controls.Add(DescricaoLabel);
            ListaPanel.Controls.Add(TipoComboBox);
            ListaPanel.Controls.Add(TipoLabel);
            ListaPanel.Dock = DockStyle.Top;
            ListaPanel.Location = new System.Drawing.Point(0, 0);
            ListaPanel.Name = "ListaPanel";
            ListaPanel.Size = new System.Drawing.Size(863, 42);
            ListaPanel.TabIndex = 0;
            // 
            // DescricaoTextBox
            // 
            DescricaoTextBox.AccessibleName = "Descrição";
            DescricaoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DescricaoTextBox.BaseText = "";
            DescricaoTextBox.Location = new System.Drawing.Point(199, 18);
            DescricaoTextBox.MaxLength = 100;
            DescricaoTextBox.Name = "DescricaoTextBox";
            DescricaoTextBox.Required = true;
            DescricaoTextBox.Size = new System.Drawing.Size(661, 20);
            DescricaoTextBox.TabIndex = 3;
            // 
            // DescricaoLabel
            // 
            DescricaoLabel.AutoSize = true;
            DescricaoLabel.Location = new System.Drawing.Point(196, 2);
            DescricaoLabel.Name = "DescricaoLabel";
            DescricaoLabel.Size = new System.Drawing.Size(55, 13);
            DescricaoLabel.TabIndex = 2;
            DescricaoLabel.Text = "Descrição";
            // 
            // TipoComboBox
            // 
            TipoComboBox.DataSource = TiposListaSource;
            TipoComboBox.DisplayMember = "Descricao";
            TipoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            TipoComboBox.FormattingEnabled = true;
            TipoComboBox.Location = new System.Drawing.Point(3, 18);
            TipoComboBox.Name = "TipoComboBox";
            TipoComboBox.Size = new System.Drawing.Size(190, 21);
            TipoComboBox.TabIndex = 1;
            TipoComboBox.ValueMember = "Tipo";
            // 
            // TipoLabel
            // 
            TipoLabel.AutoSize = true;
            TipoLabel.Location = new System.Drawing.Point(0, 2);
            TipoLabel.Name = "TipoLabel";
            TipoLabel.Size = new System.Drawing.Size(28, 13);
            TipoLabel.TabIndex = 0;
            TipoLabel.Text = "Tipo";
            // 
            // ListaGridView
            // 
            ListaGridView.AutoGenerateColumns = false;
            ListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ListaGridView.Columns.AddRange(new DataGridViewColumn[]
            {
                descricaoDataGridViewTextBoxColumn,
                descricoesDataGridViewTextBoxColumn,
                ativoDataGridViewCheckBoxColumn
            });
            ListaGridView.DataSource = TiposViewSource;
            ListaGridView.Dock = DockStyle.Fill;
            ListaGridView.Location = new System.Drawing.Point(0, 42);
            ListaGridView.Name = "ListaGridView";
            ListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            ListaGridView.Size = new System.Drawing.Size(863, 458);
            ListaGridView.TabIndex = 2;
            // 
            // TiposViewSource
            // 
            TiposViewSource.AllowNew = false;
            TiposViewSource.DataSource = typeof(TipoModel);
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            descricaoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            // 
            // descricoesDataGridViewTextBoxColumn
            // 
            descricoesDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            descricoesDataGridViewTextBoxColumn.DataPropertyName = "Descricoes";
            descricoesDataGridViewTextBoxColumn.HeaderText = "Descrições";
            descricoesDataGridViewTextBoxColumn.Name = "descricoesDataGridViewTextBoxColumn";
            // 
            // ativoDataGridViewCheckBoxColumn
            // 
            ativoDataGridViewCheckBoxColumn.DataPropertyName = "Ativo";
            ativoDataGridViewCheckBoxColumn.HeaderText = "Ativo";
            ativoDataGridViewCheckBoxColumn.Name = "ativoDataGridViewCheckBoxColumn";
            ativoDataGridViewCheckBoxColumn.Width = 50;
            // 
            // TiposView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(ListaGridView);
            Controls.Add(ListaPanel);
            Controls.Add(AcoesTool);
            FixedSize = true;
            MinimumSize = new System.Drawing.Size(900, 500);
            Name = "TiposView";
            Size = new System.Drawing.Size(900, 500);
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) TiposListaSource).EndInit();
            ListaPanel.ResumeLayout(false);
            ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) ListaGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize) TiposViewSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
