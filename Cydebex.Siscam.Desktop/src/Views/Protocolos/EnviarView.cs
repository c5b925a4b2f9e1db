/*
 * Collects the routing data for sending a protocol. The user picks a sender and a recipient from
 * author lists that can each be filtered by author type, and the routing purpose list follows the
 * recipient's type. Carregar must run first, because it fills the two author lists that every list
 * method and handler reads. The sender and recipient lists are kept apart, so filtering, "list
 * all" reloads and newly registered correspondents affect one side only. Preencher reads the
 * current selections through the private properties and returns a TramitacaoModel, or null when
 * nothing was chosen, or throws a ValidacaoExcecao naming the combo box to fix.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Aspects;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Autores.Correspondentes;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Desktop.Views.Protocolos
{
    public partial class EnviarView : BaseView
    {
        /// <summary>
        /// One comparer per side, each passed only to Intersect when that side's type list is
        /// built.
        /// </summary>
        private readonly AutorComparer _remetentesComparer = new AutorComparer();
        private readonly AutorComparer _destinatariosComparer = new AutorComparer();
        /// <summary>
        /// Author type of the current recipient, set whenever the recipient changes; it scopes
        /// which routing purposes are listed and edited.
        /// </summary>
        private TipoAutor _objetivoTramitacaoTipoAutor;
        /// <summary>
        /// Sender type chosen in the type combo; ListarRemetentes and the type handler filter by
        /// it.
        /// </summary>
        private TipoAutor _remetenteTipoAutor;
        /// <summary>
        /// Full sender list before any type filter; the author combo is bound to a filtered list
        /// drawn from it.
        /// </summary>
        private List<AutorViewModel> _remetentesLista;
        private TipoAutor _destinatarioTipoAutor;
        private List<AutorViewModel> _destinatariosLista;

        #region Construtores

        public EnviarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        #endregion

        #region Override Public Methods

        public override void Carregar()
        {
            Dock = DockStyle.Fill;
            UsuarioConfiguracao = ConfiguracaoService.Get<UsrConfiguracao>(TipoSistema.Siscam, Usuario);

            // With no permission record for the module, both add buttons keep the disabled state
            // set in the designer.
            var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosEnvioTramitacao);
            if (permissao != null)
            {
                AutoresIncluirRemetenteSplitButton.Enabled = permissao.Incluir;
                AutoresIncluirDestinatarioSplitButton.Enabled = permissao.Incluir;
            }

            // Built before ListarRemetentes runs, since that method reads it; the placeholder
            // inserted at index 0 becomes the first entry.
            _remetentesLista = AutorModel.Listar(Session, true).Select(s => new AutorViewModel(s)).ToList();
            _remetentesLista.Insert(0, AutorViewModel.NaoEspecificado);

            ListarRemetentes();

            // A second, independent load, so additions on one side do not appear on the other.
            _destinatariosLista = AutorModel.Listar(Session, true).Select(s => new AutorViewModel(s)).ToList();
            _destinatariosLista.Insert(0, AutorViewModel.NaoEspecificado);

            ListarDestinatarios();
        }
        #endregion

        #region Propriedades

        /// <summary>
        /// When checked, the sender stays empty and the recipient alone decides whether Preencher
        /// builds a record.
        /// </summary>
        public bool UsarAutor
        {
            get => RemetenteUsarAutorCheckBox.Checked;
            set => RemetenteUsarAutorCheckBox.Checked = value;
        }

        /// <summary>
        /// Null when the author is to be used, when nothing is selected, or when the selected
        /// entry's Id is zero or less, so such an entry counts as no sender.
        /// </summary>
        private AutorModel Remetente
        {
            get
            {
                if (RemetenteUsarAutorCheckBox.Checked)
                {
                    return null;
                }
                if (RemetenteAutorComboBox.SelectedIndex < 0)
                {
                    return null;
                }
                var id = ((AutorViewModel)RemetenteAutorListaSource.Current).Dados;
                return id.Id <= 0 ? null : id;
            }
        }

        /// <summary>
        /// Same rule as Remetente, without the use-author case.
        /// </summary>
        private AutorModel Destinatario
        {
            get
            {
                if (DestinatarioAutorComboBox.SelectedIndex < 0)
                {
                    return null;
                }
                var id = ((AutorViewModel)DestinatarioAutorListaSource.Current).Dados;
                return id.Id <= 0 ? null : id;
            }
        }

        /// <summary>
        /// An objective whose Id is zero or less gives a null purpose.
        /// </summary>
        private TipoModel Objetivo
        {
            get
            {
                var objetivoModel = (TipoPorAutorListaViewModel)ObjetivoListaSource.Current;
                return objetivoModel.Id <= 0 ? null : objetivoModel.Dados.Tipo;
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Example: with use-author checked and a recipient chosen, Remetente is null but the first
        /// check passes, so the record comes back with no sender; with use-author checked and no
        /// recipient, the result is null.
        /// </summary>
        public TramitacaoModel Preencher()
        {
            if (NaoFoiPreenchido())
            {
                return null;
            }
            var tramitacao = new TramitacaoModel
            {
                Sequencia = 1,
                Remetente = Remetente,
                Destinatario = Destinatario,
                Objetivo = Objetivo,
                DataEnvio = TramitacaoDataEnvioTextBox.DateOuDateAtual,
                DataPrazo = TramitacaoDataPrazoTextBox.NullDate,
            };
            // A recipient without a sender is accepted only when the author is to be used;
            // otherwise the sender combo is reported.
            if (Remetente == null && Destinatario != null && !UsarAutor)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, RemetenteAutorComboBox);
            }
            // A sender without a recipient is never accepted.
            if (Remetente != null && Destinatario == null)
            {
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DestinatarioAutorComboBox);
            }
            return tramitacao;
        }

        /// <summary>
        /// True only when both sides are empty, which makes Preencher return null instead of
        /// validating.
        /// </summary>
        private bool NaoFoiPreenchido()
        {
            return Remetente == null && Destinatario == null;
        }
        #endregion
        #region Listar

        /// <summary>
        /// Rebuilds the sender type combo and author combo from _remetentesLista; an author passed
        /// in, such as a just-registered correspondent, is appended, guarded by the None check on
        /// its Id.
        /// </summary>
        private void ListarRemetentes(AutorModel autor = null)
        {
            if (autor != null && _remetentesLista.None(a => a.Id == autor.Id))
            {
                _remetentesLista.Add(new AutorViewModel(autor));
            }
            // One entry per author type present in the list, plus NaoEspecificado so the
            // unfiltered choice is offered.
            var tipos = _remetentesLista.GroupBy(gb => gb.TipoAutor).Select(s => new TipoAutorDescricao
            {
                Tipo = s.First().TipoAutor
            }).ToList();
            tipos.Add(new TipoAutorDescricao { Tipo = TipoAutor.Todos });
            // Intersect keeps DescricoesAutorLista's entries and order, dropping those the
            // comparer finds no match for in tipos. Example: with authors of two types, the combo
            // shows those two descriptions plus NaoEspecificado's, when the list has them.
            var combo = Descricoes.DescricoesAutorLista.Intersect(tipos, _remetentesComparer).ToList();
            RemetenteTipoAutorListaSource.DataSource = combo.ToList();

            // Reapplies the current type filter, so a rebuilt list keeps the user's type choice.
            RemetenteAutorListaSource.DataSource = _remetenteTipoAutor == TipoAutor.Todos ?
                _remetentesLista.ToList() :
                _remetentesLista.Where(w => w.TipoAutor == _remetenteTipoAutor).ToList();
        }

        /// <summary>
        /// Mirror of ListarRemetentes for the recipient side, with its own list, comparer and
        /// filter.
        /// </summary>
        private void ListarDestinatarios(AutorModel autor = null)
        {
            if (autor != null && _destinatariosLista.None(a => a.Id == autor.Id))
            {
                _destinatariosLista.Add(new AutorViewModel(autor));
            }
            var tipos = _destinatariosLista.GroupBy(gb => gb.TipoAutor).Select(s => new TipoAutorDescricao
            {
                Tipo = s.First().TipoAutor
            }).ToList();
            tipos.Add(new TipoAutorDescricao { Tipo = TipoAutor.Todos });
            var combo = Descricoes.DescricoesAutorLista.Intersect(tipos, _destinatariosComparer).ToList();
            DestinatarioTipoAutorListaSource.DataSource = combo.ToList();

            DestinatarioAutorListaSource.DataSource = _destinatarioTipoAutor == TipoAutor.Todos ?
                _destinatariosLista.ToList() :
                _destinatariosLista.Where(w => w.TipoAutor == _destinatarioTipoAutor).ToList();
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Replaces the whole sender list with a fresh load and then rebuilds both combos; the wait
        /// cursor covers the load.
        /// </summary>
        private void ListarTodosRemetentesCheckBoxChanged(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var todosRemetentes = ListarTodosRemetentesCheckBox.Checked ? AutorModel.Listar(Session) : AutorModel.Listar(Session, true);
            _remetentesLista = todosRemetentes.Select(s => new AutorViewModel(s)).ToList();
            _remetentesLista.Insert(0, AutorViewModel.NaoEspecificado);
            ListarRemetentes();
            Cursor.Current = Cursors.Default;
        }

        private void ListarTodosDestinatariosCheckBoxChanged(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var todosDestinatarios = ListarTodosDestinatariosCheckBox.Checked ? AutorModel.Listar(Session) : AutorModel.Listar(Session, true);
            _destinatariosLista = todosDestinatarios.Select(s => new AutorViewModel(s)).ToList();
            _destinatariosLista.Insert(0, AutorViewModel.NaoEspecificado);
            ListarDestinatarios();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A null Current, as on an empty type list, leaves the filter as it was.
        /// </summary>
        private void RemetenteTipoAutorListaSourceChanged(object sender, System.EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (RemetenteTipoAutorListaSource.Position < 0) return;
            var current = RemetenteTipoAutorListaSource.Current as TipoAutorDescricao;
            if (current == null)
            {
                return;
            }
            _remetenteTipoAutor = current.Tipo;
            // NaoEspecificado shows every author; any other type binds a new filtered list.
            RemetenteAutorListaSource.DataSource = _remetenteTipoAutor == TipoAutor.Todos ?
                _remetentesLista : _remetentesLista.Where(w => w.TipoAutor == _remetenteTipoAutor).ToList();
        }

        private void DestinatarioTipoAutorListaSourceChanged(object sender, System.EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (DestinatarioTipoAutorListaSource.Position < 0) return;
            var current = DestinatarioTipoAutorListaSource.Current as TipoAutorDescricao;
            if (current == null)
            {
                return;
            }
            _destinatarioTipoAutor = current.Tipo;
            DestinatarioAutorListaSource.DataSource = _destinatarioTipoAutor == TipoAutor.Todos ?
                _destinatariosLista : _destinatariosLista.Where(w => w.TipoAutor == _destinatarioTipoAutor).ToList();
        }

        private void TramitacaoIncluirObjetivoButtonClick(object sender, System.EventArgs e)
        {
            // Objectives are kept per author type, so the button does nothing until a recipient of
            // a specific type is chosen.
            if (_objetivoTramitacaoTipoAutor == TipoAutor.Todos)
            {
                return;
            }
            var form = ObterForm<TipoPorAutorView>(TipoModulo.TiposPorAutor, "Objetivos de Tramitação");
            form.Controle.Carregar(Tipo.TramitacaoObjetivo, _objetivoTramitacaoTipoAutor);
            // The list is reloaded after the dialog closes, whatever its result, so changes made
            // there show up here.
            form.ShowDialog(ParentForm);
            var objetivosLista = new List<TipoPorAutorListaViewModel> { new TipoPorAutorListaViewModel { Descricao = "Não Especificado" } };
            var objetivos = Repositorio<TipoPorAutorModel>().Listar(Tipo.TramitacaoObjetivo, _objetivoTramitacaoTipoAutor)
                .Select(s => new TipoPorAutorListaViewModel(s));
            objetivosLista.AddRange(objetivos.ToList());
            ObjetivoListaSource.DataSource = objetivosLista;
        }

        /// <summary>
        /// The designer wires this to both data-source and position changes, so the objectives
        /// follow the recipient whenever the list is rebound or the selection moves.
        /// </summary>
        private void DestinatarioAutorListaSourceChanged(object sender, System.EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            var autorAtual = DestinatarioAutorListaSource.Position < 0 ? null : DestinatarioAutorListaSource.Current as AutorViewModel;
            if (autorAtual == null)
            {
                // With no recipient, no objectives are offered.
                ObjetivoListaSource.Clear();
                return;
            }
            _objetivoTramitacaoTipoAutor = autorAtual.TipoAutor;
            var objetivosLista = new List<TipoPorAutorListaViewModel> { new TipoPorAutorListaViewModel { Descricao = "Não Especificado" } };
            var objetivos = Repositorio<TipoPorAutorModel>().Listar(Tipo.TramitacaoObjetivo, _objetivoTramitacaoTipoAutor)
                .Select(s => new TipoPorAutorListaViewModel(s));
            objetivosLista.AddRange(objetivos.ToList());
            ObjetivoListaSource.DataSource = objetivosLista;
        }

        private void CalcularPrazosButtonClick(object sender, System.EventArgs e)
        {
            var form = new Formulario<CalcularPrazosView>(ServiceLocator, TipoModulo.CalcularPrazos);
            // The deadline box itself is handed over, not its value.
            form.Controle.Carregar(TramitacaoDataPrazoTextBox);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Mirrors the checkbox onto the sender controls; the Remetente property ignores them while
        /// it is checked.
        /// </summary>
        private void RemetenteUsarAutorCheckBoxChanged(object sender, System.EventArgs e)
        {
            RemetenteAutorTipoComboBox.Enabled = !RemetenteUsarAutorCheckBox.Checked;
            RemetenteAutorComboBox.Enabled = !RemetenteUsarAutorCheckBox.Checked;
            var permissao = Permissao.ObterPermissao(TipoModulo.DocumentosEnvioTramitacao);
            AutoresIncluirRemetenteSplitButton.Enabled = !RemetenteUsarAutorCheckBox.Checked && permissao != null && permissao.Incluir;
            ListarTodosRemetentesCheckBox.Enabled = !RemetenteUsarAutorCheckBox.Checked;
        }
        #endregion

        #region Incluir Remetente/Destinatário

        /// <summary>
        /// PostSharp's Log aspect traces the call; cancelling the dialog leaves the lists
        /// untouched.
        /// </summary>
        [ExcecaoAspect]
        protected virtual void IncluirRemetenteCorrespondenteMenuItemClick(object sender, System.EventArgs e)
        {
            var form = ObterNovoForm<Autores.Correspondentes.CadastrarView>(TipoModulo.CorrespondentesCadastro, "Correspondentes - Cadastro");
            form.Controle.Carregar();
            if (form.ShowDialog(ParentForm) != DialogResult.OK)
            {
                return;
            }
            // Rebuilding first puts the new correspondent into the bound list, so selecting it by
            // Id, the combo's ValueMember, can find it.
            ListarRemetentes(form.Controle.Correspondente);
            RemetenteAutorComboBox.SelectedValue = form.Controle.Correspondente.Id;
        }

        /// <summary>
        /// Same flow as the correspondent handler, but loads the registration form with
        /// Carregar(true).
        /// </summary>
        [ExcecaoAspect]
        protected virtual void IncluirRemetenteEntidadeMenuItemClick(object sender, System.EventArgs e)
        {
            var form = ObterNovoForm<Autores.Correspondentes.CadastrarView>(TipoModulo.CorrespondentesCadastro, "Correspondentes - Cadastro");
            form.Controle.Carregar(true);
            if (form.ShowDialog(ParentForm) != DialogResult.OK)
            {
                return;
            }
            ListarRemetentes(form.Controle.Correspondente);
            RemetenteAutorComboBox.SelectedValue = form.Controle.Correspondente.Id;
        }
        #endregion
    }
}
