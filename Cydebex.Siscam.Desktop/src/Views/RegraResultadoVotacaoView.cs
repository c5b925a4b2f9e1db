/*
 * Editing screen for rules that tie a document type and one of its statuses to a voting result.
 * Choosing a document type fires the list source's change handler, which stores the type, loads
 * that type's statuses and reloads the rule grid. Incluir then reads the chosen status and result
 * from their sources and saves a new rule unless one already exists for the same type and result.
 * The three fields hold the current selection between these steps.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Linq;
using System.Windows.Forms;

using Autofac;

using Cydebex.Siscam.Desktop.Controls;

using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class RegraResultadoVotacaoView : BaseView
    {
        private TipoDocumentoModel _tipoDocumento;
        private TipoModel _situacaoDocumento;
        private TipoModel _resultadoVotacao;

        public RegraResultadoVotacaoView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        public override void Carregar()
        {
            base.Carregar();

            // Without Incluir or Excluir permission for the results-table module, the matching
            // button is disabled; without Alterar, the grid is read-only.
            var permissao = Permissao.ObterPermissao(TipoModulo.RegraSituacaoVotacao);

            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            ListaGridView.ReadOnly = !permissao.Alterar;

            // Set before the type list is bound, since binding it raises DataSourceChanged and the
            // handler at once lists rules into this source.
            RegraSituacaoVotacaoViewSource.ServiceLocator = ServiceLocator;

            // Only document types that have statuses are offered, sorted by description.
            TipoDocumentoListaSource.DataSource = Consultar<TipoDocumentoModel>().QueTenhaSituacao().OrderBy(ob => ob.Descricao).ToList();
            ResultadoVotacaoSource.DataSource = Repositorio<TipoModel>().Listar(Tipo.ResultadoVotacao);

            Listar();
        }

        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            _situacaoDocumento = SituacaoDocumentoSource.Current as TipoModel;
            _resultadoVotacao = ResultadoVotacaoSource.Current as TipoModel;

            // The duplicate test compares type and voting result only, so a rule with the same
            // result and a different status is refused as well.
            int count = Consultar<RegraResultadoVotacaoModel>().Where(w => w.TipoDocumento == _tipoDocumento).Where(w => w.ResultadoVotacao == _resultadoVotacao).ToList().Count;

            if (count <= 0)
            {
                RegraResultadoVotacaoModel regra = new RegraResultadoVotacaoModel() { TipoDocumento = _tipoDocumento, SituacaoDocumento = _situacaoDocumento, ResultadoVotacao = _resultadoVotacao };
                Salvar(regra);
            }
            else
            {
                MessageBox.Show(_resultadoVotacao.Descricao.ToUpper() + " já foi cadastrado!", "Resultado da Votação", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }

            return false;
        }

        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // Empty combo text means nothing is selected; the exception is given the control that
            // needs a choice.
            if (string.IsNullOrEmpty(SituacaoDocumentoComboBox.Text))
            {
                throw new ValidacaoExcecao("Escolha a Situação do Documento", SituacaoDocumentoComboBox);
            }
            if (string.IsNullOrEmpty(ResultadoVotacaoComboBox.Text))
            {
                throw new ValidacaoExcecao("Escolha o Resultado da Votação", ResultadoVotacaoComboBox);
            }
            if (Incluir())
            {
                Listar();
            }
        }

        protected virtual void Listar()
        {
            var consulta = Consultar<RegraResultadoVotacaoModel>().PeloTipoDocumento(_tipoDocumento);
            var lista = consulta.Transformar<RegraResultadoVotacaoModel, RegraResultadoVotacaoViewModel>();

            RegraSituacaoVotacaoViewSource.DataSource = lista;
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The grid is reloaded only when ExcluirEntidades returns true.
            if (ExcluirEntidades<RegraResultadoVotacaoModel>(ListaGridView))
            {
                Listar();
            }
        }

        private void TipoDocumentoListaSourceChanged(object sender, EventArgs e)
        {
            // Mono moves the position while a new list is being bound, when Current throws.
            if (TipoDocumentoListaSource.Count > 0 && (TipoDocumentoListaSource.Position < 0 || TipoDocumentoListaSource.Position >= TipoDocumentoListaSource.Count)) return;
            _tipoDocumento = TipoDocumentoListaSource.Current as TipoDocumentoModel;

            SituacaoDocumentoSource.DataSource = Consultar<TipoPorDocumentoModel>()
                .PeloTipoDocumento(_tipoDocumento, Tipo.Situacao)
                .Select(s => s.Tipo).ToList();

            Listar();
        }
    }
}
