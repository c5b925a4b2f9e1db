/*
 * Manages the document-type links whose parent is one chosen document type. Carregar must run
 * first: it fixes the parent, applies permissions, caches every document type and fills the shared
 * combo lists, then calls Listar. Listar rebuilds both the grid and the list of types still free
 * to link. Adding, deleting and moving rows go through Salvar or ExcluirEntidades, and moving rows
 * also renumbers Ordem so it matches the grid order.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;
namespace Cydebex.Siscam.Desktop.Views.TiposDocumentos
{
    /// <summary>
    ///   Vínculos de Documentos.
    /// </summary>
    public partial class VinculosView : BaseView
    {
        /// <summary>
        /// Compares document types in Listar, so types already linked as children are dropped from
        /// the selectable list.
        /// </summary>
        private readonly EntidadeComparer<TipoDocumentoModel> _comparador = new EntidadeComparer<TipoDocumentoModel>();

        private TipoDocumentoModel _tipoDocumento;
        private IEnumerable<TipoDocumentoModel> _tipoDocumentoLista;

        public VinculosView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Listar depends on _tipoDocumento and _tipoDocumentoLista, so both are set before it is
        /// called.
        /// </summary>
        public void Carregar(TipoDocumentoModel tipoDocumento)
        {
            Carregar();

            _tipoDocumento = Session.Get(tipoDocumento);
            var acao = Permissao.ObterPermissao(TipoModulo.TiposDocumentosVinculos);
            AcoesIncluirToolButton.Enabled = acao.Incluir;
            AcoesExcluirToolButton.Enabled = acao.Excluir;
            // Without the Alterar permission, grid cells cannot be edited, although adding and
            // removing still follow Incluir and Excluir.
            ListaGridView.ReadOnly = !acao.Alterar;

            VinculosViewSource.ServiceLocator = ServiceLocator;

            _tipoDocumentoLista = Consultar<TipoDocumentoModel>().OrderBy(ob => ob.Descricao).ToList();
            // Each base source feeds both a combo's source and a grid column's source, so these
            // two assignments fill all four lists.
            BaseVinculoListaSource.DataSource = Descricoes.TipoDocumentoVinculoLista;
            BaseNumeracaoListaSource.DataSource = Descricoes.TipoNumeracaoDocumentoLista;

            Listar();
        }

        /// <summary>
        /// Ordem takes one past the highest Ordem listed, so the new link goes after the existing
        /// ones: with three links ordered 0 to 2, the new one gets 3.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir(TipoDocumentoModel filho)
        {
            var novo = new TipoDocumentoVinculoModel
            {
                Descricao = DescricaoTextBox.Text.Trim(),
                TipoVinculo = (VinculoListaSource.Current as TipoDocumentoVinculoDescricao).Tipo,
                Dados =
                    new TipoDocumentoVinculoDadosModel
                    {
                        Numeracao = (NumeracaoListaSource.Current as TipoNumeracaoDocumentoDescricao).Tipo,
                        Pai = _tipoDocumento,
                        Filho = filho,
                        Flags = {OmitirPesquisa = OmitirPesquisaCheckBox.Checked}
                    },
                Ordem = VinculosViewSource.List.Cast<TipoDocumentoVinculoViewModel>().Select(s => s.Dados.Ordem).DefaultIfEmpty(-1).Max() + 1
            };
            // Sets the back reference so the data object and its link point to each other before
            // saving.
            novo.Dados.TipoDocumentoVinculo = novo;
            novo.Descricoes = novo.Descricao;
            Salvar(novo);
            return false;
        }

        private void AcoesIncluirToolButtonClick(object sender, System.EventArgs e)
        {
            var documento = DocumentoListaSource.Current as TipoDocumentoModel;
            // The list is empty once every type is already linked, and then nothing is added.
            if (documento == null)
            {
                return;
            }

            if (!Incluir(documento))
            {
                return;
            }

            Limpar();
            Listar();
        }

        private void Limpar()
        {
            DescricaoTextBox.Clear();
            DocumentoListaSource.MoveFirst();
            BaseVinculoListaSource.MoveFirst();
            BaseNumeracaoListaSource.MoveFirst();
            OmitirPesquisaCheckBox.Checked = false;
        }

        protected virtual void Listar()
        {
            // Rows are sorted by Ordem, so the grid shows the saved order.
            var listaDocumentos =
                Consultar<TipoDocumentoVinculoModel>().Where(w => w.Dados.Pai == _tipoDocumento)
                                                      .OrderBy(ob => ob.Ordem)
                                                      .ToList();

            DocumentoListaSource.DataSource =
                _tipoDocumentoLista.Except(listaDocumentos.Select(s => s.Dados.Filho), _comparador).ToList();

            VinculosViewSource.DataSource = listaDocumentos.Select(s => new TipoDocumentoVinculoViewModel(s)).ToList();
        }

        private void AcoesExcluirToolButtonClick(object sender, System.EventArgs e)
        {
            // Reloads only when the delete reports success.
            if (ExcluirEntidades<TipoDocumentoVinculoModel>(ListaGridView))
            {
                Listar();
            }
        }

        [TransacaoAspect]
        protected virtual void CorrigirOrdem()
        {
            // Writes each row's grid index into Ordem and saves it, so the order becomes 0 to n-1
            // as shown. For example, moving row 2 up gives it 1 and gives the row it passed 2.
            foreach (var linha in ObterLinhas(ListaGridView, false))
            {
                var documento = linha.DataBoundItem as TipoDocumentoVinculoViewModel;
                if (documento != null)
                {
                    documento.Dados.Ordem = linha.Index;
                    Salvar(documento.Dados);
                }
            }
        }

        private void AcoesParaCimaToolButtonClick(object sender, System.EventArgs e)
        {
            // The row is moved first, so the renumbering reads the new positions.
            VinculosViewSource.MoveUp();
            CorrigirOrdem();
        }

        private void AcoesParaBaixoToolButtonClick(object sender, System.EventArgs e)
        {
            VinculosViewSource.MoveDown();
            CorrigirOrdem();
        }
    }
}
