/*
 * Manages which duties a group or staff entity holds per document type and optional subtype.
 * Carregar must run first: it records combo widths, stores the entity, applies permissions and
 * fills the document type list. Each change of that list's position sets _tipoDocumento, shows or
 * hides the subtype controls and reloads the grid through Listar. Adding a duty checks stored
 * assignments for conflicts before saving the new model; removing goes through ExcluirEntidades
 * and then reloads.
 */
using System;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System.Linq;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Aspects;
using System.Windows.Forms;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class AtribuicoesView : BaseView
    {
        private EntidadeModel _entidade;
        private TipoDocumentoModel _tipoDocumento;
        /// <summary>
        /// _documentoWidth1 is the document combo's width beside the subtype combo;
        /// _documentoWidth2 stretches it to the subtype combo's right edge when that combo is
        /// hidden.
        /// </summary>
        private int _documentoWidth1;
        private int _documentoWidth2;

        public AtribuicoesView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        public void Carregar(EntidadeModel entidade)
        {
            base.Carregar();
            // Widths are read before the document list is filled below, because filling it can
            // resize the combo through the position handler.
            _documentoWidth1 = DocumentoComboBox.Width;
            // With the designer sizes: 384 + 159 + 393 - 387 = 549, so a combo at left 3 ends at
            // 552, where the subtype combo ends.
            _documentoWidth2 = DocumentoComboBox.Width + SubTipoComboBox.Width + SubTipoComboBox.Left - DocumentoComboBox.Right;
            _entidade = entidade;
            // Only a GrupoModel uses the group module; any other entity uses the staff module.
            var modulo = entidade is GrupoModel ? TipoModulo.GruposAtribuicao : TipoModulo.UsuariosAtribuicao;
            var permissao = Permissao.ObterPermissao(modulo);
            AtribuicoesListaSource.DataSource = Descricoes.AtribuicoesLista.ToList();
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            ListaGridView.ReadOnly = !permissao.Alterar;
            AtribuicoesViewSource.ServiceLocator = ServiceLocator;
            // For a non-empty list, setting the source moves the position and raises
            // TipoDocumentoListaSourcePositionChanged, which sets _tipoDocumento before Listar
            // runs.
            TipoDocumentoListaSource.DataSource = Consultar<TipoDocumentoModel>().OrderBy(ob => ob.Descricao).ToList();
            Listar();
        }

        [TransacaoAspect]
        protected virtual bool Incluir(SubTipoDocumentoModel subTipo, TipoAtribuicao atribuicao)
        {
            var model = new AtribuicaoModel
            {
                TipoDocumento = _tipoDocumento,
                Entidade = _entidade,
                TipoAtribuicao = atribuicao,
                SubTipo = subTipo
            };
            Salvar(model);
            return false;
        }

        [ExcecaoAspect]
        protected virtual void AcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            var atribuicao = (TipoAtribuicaoDescricao)AtribuicoesListaSource.Current;
            var subTipo = (SubTipoDocumentoModel)SubTipoDocumentoViewSource.Current;
            // A missing subtype or a non-positive Id means all subtypes; that is refused while the
            // same duty exists for a specific subtype, and a specific subtype is refused while an
            // all-subtypes entry exists.
            if ((subTipo == null) || (subTipo.Id <= 0))
            {
                if (Consultar<AtribuicaoModel>().Any(a => (a.Entidade == _entidade) && (a.TipoDocumento == _tipoDocumento) && (a.SubTipo != null) && (a.TipoAtribuicao == atribuicao.Tipo)))
                    throw new ValidacaoExcecao("Inclusão não permitida!", ListaPanel, ToolTipIcon.Info);
                // Null is kept so the duplicate check and the saved model both use the
                // all-subtypes form.
                subTipo = null;
            }
            else if (Consultar<AtribuicaoModel>().Any(a => (a.Entidade == _entidade) && (a.TipoDocumento == _tipoDocumento) && (a.SubTipo == null) && (a.TipoAtribuicao == atribuicao.Tipo)))
                throw new ValidacaoExcecao("Inclusão não permitida!", ListaPanel, ToolTipIcon.Info);

            if (Consultar<AtribuicaoModel>().Any(a => (a.Entidade == _entidade) && (a.TipoDocumento == _tipoDocumento) && (a.SubTipo == subTipo) && (a.TipoAtribuicao == atribuicao.Tipo)))
                throw new ValidacaoExcecao("ATRIBUIÇÃO já incluída!", ListaPanel, ToolTipIcon.Info);

            if (Incluir(subTipo, atribuicao.Tipo))
                Listar();
        }

        [ExcecaoAspect]
        protected virtual void Listar()
        {
            // Shows only assignments of the current entity and document type.
            var lista = Consultar<AtribuicaoModel>().Where(w => (w.Entidade == _entidade) && (w.TipoDocumento == _tipoDocumento)).ToList();
            AtribuicoesViewSource.DataSource = lista.Select(s => new AtribuicaoViewModel(s)).ToList();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (!ExcluirEntidades<AtribuicaoModel>(ListaGridView))
                return;
            Listar();
        }

        [ExcecaoAspect]
        protected virtual void TipoDocumentoListaSourcePositionChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (TipoDocumentoListaSource.Position < 0) return;
            _tipoDocumento = TipoDocumentoListaSource.Current as TipoDocumentoModel;
            if (_tipoDocumento.Flags.TemSubTipo)
            {
                DocumentoComboBox.Width = _documentoWidth1;
                SubTipoLabel.Visible = true;
                SubTipoComboBox.Visible = true;
                subTipoDataGridViewTextBoxColumn.Visible = true;
                var subTipoDocumentos = _tipoDocumento.SubTiposDocumento.ToList();
                subTipoDocumentos.Insert(0, new SubTipoDocumentoModel(_tipoDocumento, "Todos"));
                SubTipoDocumentoViewSource.DataSource = subTipoDocumentos;
            }
            else
            {
                SubTipoLabel.Visible = false;
                SubTipoComboBox.Visible = false;
                DocumentoComboBox.Width = _documentoWidth2;
                subTipoDataGridViewTextBoxColumn.Visible = false;
                // With no source, Current is null and an include takes the all-subtypes path.
                SubTipoDocumentoViewSource.DataSource = null;
            }
            Listar();
        }
    }
}
