/*
 * Editing screen for routing rules (TramitacaoRegraModel): for an objective, optionally narrowed
 * by a result and a document type, a rule names where the next step goes (a recipient, or only the
 * recipient's author type), its objective and a deadline. The routing form reads these rules back
 * through TramitacaoRegraService to suggest the next steps. All lists and selections live in a
 * TramitacaoRegraViewModel: choosing an objective loads its results, choosing a recipient type
 * filters the recipients and loads that type's objectives. Incluir saves a new rule from the
 * selections; the deadline cells of the grid are edited in place (the grid's FonteDados saves the
 * edited rule); Excluir deletes the chosen rule.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class TramitacaoRegraView : BaseView
    {
        private TramitacaoRegraViewModel _regras;

        public TramitacaoRegraView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        public override void Carregar()
        {
            base.Carregar();

            var permissao = Permissao.ObterPermissao(TipoModulo.TramitacaoRegra) ?? new Permissao();
            IncluirButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            ListaGridView.ReadOnly = !permissao.Alterar;

            _regras = new TramitacaoRegraViewModel();

            var tiposDocumentos = Consultar<TipoDocumentoModel>().OrderBy(ob => ob.Descricao).ToList()
                .Select(s => new TipoViewModel { Id = s.Id, Descricao = s.Descricao }).ToList();
            tiposDocumentos.Insert(0, TipoViewModel.Todos);
            _regras.TipoDocumentoModelLista = new BindingList<TipoViewModel>(tiposDocumentos);

            _regras.ObjetivoLista = new BindingList<TipoViewModel>(Repositorio<TipoPorAutorModel>().ListarObjetivos()
                .Select(s => new TipoViewModel { Id = s.Id, Descricao = s.DescricaoCompleta })
                .OrderBy(ob => ob.Descricao).ToList());

            _regras.DestinatarioLista = new BindingList<DestinatarioViewModel>(Consultar<AutorModel>().Where(w => w.Ativo).ToList()
                .Select(DestinatarioViewModel.DeAutorModel().Compile())
                .OrderBy(ob => ob.Nome).ToList());

            foreach (var regra in Consultar<TramitacaoRegraModel>().OrderBy(ob => ob.Ordem).ToList())
                _regras.IncluirRegra(regra);

            TipoDocumentoComboBox.DataSource = _regras.TipoDocumentoModelLista;
            ObjetivoComboBox.DataSource = _regras.ObjetivoLista;
            DestinatarioTipoAutorComboBox.DataSource = _regras.DestinatarioTipoAutorLista;
            LinhasViewSource.ServiceLocator = ServiceLocator;
            LinhasViewSource.DataSource = _regras.Linhas;
            TipoPrazoContagemDataGridViewComboBoxColumn.DataSource = Enum.GetValues(typeof(TipoPrazoContagem));

            ObjetivoComboBoxSelectedIndexChanged(ObjetivoComboBox, EventArgs.Empty);
            DestinatarioTipoAutorComboBoxSelectedIndexChanged(DestinatarioTipoAutorComboBox, EventArgs.Empty);
        }

        /// <summary>
        /// The results offered are those of the chosen objective, after "Não especificado", which
        /// makes the rule apply to any result.
        /// </summary>
        private void ObjetivoComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            _regras.Objetivo = ObjetivoComboBox.SelectedItem as TipoViewModel;
            var resultados = new[] { TipoViewModel.NaoEspecificado }.ToList();
            if (_regras.Objetivo != null)
            {
                var objetivo = Session.Get<TipoPorAutorModel>(_regras.Objetivo.Id);
                resultados.AddRange(Repositorio<SubTipoPorAutorModel>().ListarPeloObjetivo(objetivo)
                    .Select(s => new TipoViewModel { Id = s.Id, Descricao = s.Descricao }));
            }
            _regras.DefinirResultadoLista(resultados);
            ResultadoComboBox.DataSource = _regras.ResultadoLista;
        }

        /// <summary>
        /// A recipient type narrows the recipients to that type and offers that type's objectives.
        /// </summary>
        private void DestinatarioTipoAutorComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            _regras.DestinatarioTipoAutor = DestinatarioTipoAutorComboBox.SelectedItem as TipoViewModel;
            DestinatarioComboBox.DataSource = _regras.DestinatarioLista;
            var objetivos = _regras.DestinatarioTipoAutor == null
                ? new System.Collections.Generic.List<TipoViewModel>()
                : Repositorio<TipoPorAutorModel>().ListarObjetivos((TipoAutor) _regras.DestinatarioTipoAutor.Id)
                    .Select(s => new TipoViewModel { Id = s.Id, Descricao = s.Descricao }).ToList();
            _regras.DefinirDestinatarioObjetivoLista(objetivos);
            DestinatarioObjetivoComboBox.DataSource = _regras.DestinatarioObjetivoLista;
        }

        /// <summary>
        /// The objective and the recipient type are required; a chosen recipient gives the rule its
        /// author, otherwise the rule goes to any author of the type. Entries with Id 0 ("Todos",
        /// "Não especificado") leave their part of the rule open.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void IncluirButtonClick(object sender, EventArgs e)
        {
            _regras.TipoDocumentoModel = TipoDocumentoComboBox.SelectedItem as TipoViewModel;
            _regras.Resultado = ResultadoComboBox.SelectedItem as TipoViewModel;
            _regras.Destinatario = DestinatarioComboBox.SelectedItem as DestinatarioViewModel;
            _regras.DestinatarioObjetivo = DestinatarioObjetivoComboBox.SelectedItem as TipoViewModel;

            if (_regras.Objetivo == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, ObjetivoComboBox);
            if (_regras.DestinatarioTipoAutor == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DestinatarioTipoAutorComboBox);

            var destinatarioObjetivo = Obter<TipoPorAutorModel>(_regras.DestinatarioObjetivo);
            var destinatario = _regras.Destinatario == null || _regras.Destinatario.Id == 0 ? null : Session.Get<AutorModel>(_regras.Destinatario.Id);
            var regra = destinatario == null
                ? new TramitacaoRegraModel.RegraModel((TipoAutor) _regras.DestinatarioTipoAutor.Id, destinatarioObjetivo)
                : new TramitacaoRegraModel.RegraModel(destinatario, destinatarioObjetivo);

            var tramitacaoRegra = new TramitacaoRegraModel(Obter<TipoPorAutorModel>(_regras.Objetivo), Obter<SubTipoPorAutorModel>(_regras.Resultado), regra)
            {
                TipoDocumento = Obter<TipoDocumentoModel>(_regras.TipoDocumentoModel),
                Ordem = _regras.Linhas.Count
            };
            if (TentarTransacao(() => Salvar(tramitacaoRegra)))
                _regras.IncluirRegra(tramitacaoRegra);
        }

        private T Obter<T>(TipoViewModel item) where T : class
        {
            return item == null || item.Id == 0 ? null : Session.Get<T>(item.Id);
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var linha = LinhasViewSource.Current as TramitacaoRegraLinhaViewModel;
            if (linha != null && ExcluirEntidade(linha.Dados))
                _regras.RemoverRegra(linha);
        }
    }
}
