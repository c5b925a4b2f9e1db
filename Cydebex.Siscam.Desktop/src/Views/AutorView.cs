/*
 * A Windows Forms user control that lets the user pick an author from two linked combos: one for
 * author type, one for the name. Carregar fills the master list and CarregarAutorias rebuilds the
 * type list from it. Each change of the type selection runs TipoAutorListaSourceChanged, which
 * binds the matching authors. The master list is only edited in code (Autor setter, registration
 * dialogs, reloads), so CarregarAutorias must run after every such edit for the combos to see it.
 * Carregar must run before the Autor setter, because the setter reads _autoresLista.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Autores.Correspondentes;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class AutorView : BaseView
    {
        #region Campos

        /// <summary>
        /// Used in CarregarAutorias to match description entries against the types actually present
        /// in the list.
        /// </summary>
        protected readonly AutorComparer _autorComparer = new AutorComparer();
        /// <summary>
        /// Master list of authors, sorted by name at load time; new authors are appended to the
        /// end.
        /// </summary>
        protected List<AutorViewModel> _autoresLista;
        /// <summary>
        /// Copy of the master list taken by CarregarAutorias; type filtering reads this copy, not
        /// the master list.
        /// </summary>
        protected List<AutorViewModel> _autoresTempLista;
        /// <summary>
        /// Type currently chosen in the type combo; Nulo means no filter.
        /// </summary>
        protected TipoAutor _tipoAutor;
        /// <summary>
        /// Type passed to Carregar; it decides which registration module the add buttons open.
        /// </summary>
        protected TipoAutor _tipoAutorInicial;

        #endregion Campos

        public AutorView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
        }

        #region Propriedades

        public Boolean Required { get; set; }

        /// <summary>
        /// When Required is false, a missing selection returns null instead of throwing.
        /// </summary>
        public AutorModel Autor
        {
            get
            {
                var autor = AutorListaSource.Current as AutorViewModel;

                if (Required)
                {
                    if (autor == null)
                    {
                        throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, AutorComboBox);
                    }

                    // The combo accepts typed text, so Current can still hold an item while the
                    // text matches no entry; a negative SelectedIndex catches that case.
                    if (AutorComboBox.SelectedIndex < 0)
                    {
                        throw new ValidacaoExcecao("O nome deve constar na lista", AutorComboBox);
                    }
                }

                return autor == null ? null : autor.Dados;
            }

            // A null value is ignored and leaves the current selection as it is. An author missing
            // from the list is added by Id, so any author can be shown. The lists are rebuilt
            // before SelectedValue is set, so the Id can be found among the bound items.
            set
            {
                if (value == null)
                {
                    return;
                }

                if (!_autoresLista.Any(f => f.Id == value.Id))
                {
                    _autoresLista.Add(new AutorViewModel(value));
                }

                CarregarAutorias();

                AutorComboBox.SelectedValue = value.Id;
            }
        }

        #endregion Propriedades

        #region Métodos Públicos

        /// <summary>
        /// With a type given, the list keeps only that type (active and inactive) and the type
        /// panel is hidden. Without one, the list keeps only active authors of every type.
        /// </summary>
        public void Carregar(Boolean mostrarSplit, String tipoString, String autorString, TipoAutor tipo = TipoAutor.Todos)
        {
            Carregar();

            IncluirAutorSplitButton.ShowSplit = mostrarSplit;

            if (!IncluirAutorSplitButton.ShowSplit)
            {
                // Without a split arrow the button width shrinks to 20 pixels; for example, a
                // width of 38 is reduced by 18.
                IncluirAutorSplitButton.Size -= new Size(IncluirAutorSplitButton.Size.Width - 20, 0);
            }

            TipoAutorLabel.Text = tipoString;
            AutorLabel.Text = autorString;

            IncluirAutorContextMenuStrip.Font = Font;

            var autoresLista = Consultar<AutorModel>();

            _tipoAutorInicial = tipo;

            if (tipo != TipoAutor.Todos)
            {
                autoresLista = autoresLista.Where(w => w.TipoAutor == tipo);

                TipoAutorPanel.Visible = false;
            }
            else
            {
                autoresLista = autoresLista.Where(w => w.Ativo);
            }

            // Sorting by Nome before wrapping makes both combos list names alphabetically.
            _autoresLista =
                    autoresLista.OrderBy(ob => ob.Nome).ToList().Select(s => new AutorViewModel(s)).ToList()
                ;

            CarregarAutorias();
        }

        #endregion Métodos Públicos

        #region Métodos Protegidos

        /// <summary>
        /// Reloads from data when the checkbox toggles: checked keeps inactive authors, unchecked
        /// keeps only active ones.
        /// </summary>
        protected void ListarAutores()
        {
            Cursor.Current = Cursors.WaitCursor;

            var autoresLista = Consultar<AutorModel>();

            if (!ListarTodosCheckBox.Checked)
            {
                autoresLista = autoresLista.Where(w => w.Ativo);
            }

            _autoresLista =
                    autoresLista.OrderBy(ob => ob.Nome).ToList().Select(s => new AutorViewModel(s)).ToList()
                ;

            // The current item is read before CarregarAutorias rebinds the sources and changes it.
            var autor = AutorListaSource.Current as AutorViewModel;

            CarregarAutorias();

            // If the previous item had type Nulo, the author list is replaced by a blank entry
            // followed by the whole master list.
            if (autor != null && autor.TipoAutor == TipoAutor.Todos)
            {
                var autoresListaTemp = new List<AutorViewModel> { new AutorViewModel() };

                autoresListaTemp.AddRange(_autoresLista);

                AutorListaSource.DataSource = autoresListaTemp;
            }
            else
            {
                TipoAutorListaSource.MoveFirst();
            }

            Cursor.Current = Cursors.Default;
        }

        protected void CarregarAutorias()
        {
            _autoresTempLista = _autoresLista.ToList();

            // Grouping gives each type that appears once. Nulo is then put first as the show-all
            // option. For example, authors of types A and B give Nulo, A, B.
            var tipoAutoresLista = _autoresTempLista.GroupBy(gb => gb.TipoAutor).Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor }).ToList();

            tipoAutoresLista.Insert(
                  0
                , new TipoAutorDescricao { Tipo = TipoAutor.Todos }
                );

            // Emptying the source first makes Current null, so the handler clears the author list.
            // The new list then sets a current item, and the handler filters again.
            TipoAutorListaSource.DataSource = null;

            // Intersect keeps the description entries in their own order and only for types
            // present, so the display text comes from DescricoesAutorLista.
            TipoAutorListaSource.DataSource = Descricoes.DescricoesAutorLista.Intersect(tipoAutoresLista, _autorComparer).ToList();
        }

        /// <summary>
        /// Also handles the Correspondente menu item. Cancelling the dialog changes nothing. On OK,
        /// the new record is appended, the lists are rebuilt, and the record is selected by Id.
        /// </summary>
        protected void AutoresIncluirAutorSplitButtonClick(object sender, EventArgs e)
        {
            if (_tipoAutorInicial == TipoAutor.Correspondente)
            {
                var telaAutores = ObterNovoForm<CadastrarView>(TipoModulo.CorrespondentesCadastro, ParentForm.Text + " - Cadastro");

                telaAutores.Controle.Carregar(false, true);

                if (telaAutores.ShowDialog(ParentForm) != DialogResult.OK)
                {
                    return;
                }

                _autoresLista.Add(new AutorViewModel(telaAutores.Controle.Correspondente));

                CarregarAutorias();

                AutorComboBox.SelectedValue = telaAutores.Controle.Correspondente.Id;
            }
            else
            {
                var telaCorrespondentes = ObterNovoForm<CadastrarView>(TipoModulo.CorrespondentesCadastro, ParentForm.Text + " - Cadastro");

                telaCorrespondentes.Controle.Carregar(false, true);

                if (telaCorrespondentes.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    _autoresLista.Add(new AutorViewModel(telaCorrespondentes.Controle.Correspondente));

                    CarregarAutorias();

                    AutorComboBox.SelectedValue = telaCorrespondentes.Controle.Correspondente.Id;
                }
            }
        }

        /// <summary>
        /// Same flow as the button handler, but it opens the entity modules and passes true as the
        /// first argument.
        /// </summary>
        protected void AutoresEntidadeMenuItemClick(object sender, EventArgs e)
        {
            if (_tipoAutorInicial == TipoAutor.Correspondente)
            {
                var telaAutores = ObterNovoForm<CadastrarView>(TipoModulo.CorrespondentesCadastro, ParentForm.Text + " - Cadastro");

                telaAutores.Controle.Carregar(true, true);

                if (telaAutores.ShowDialog(ParentForm) != DialogResult.OK)
                {
                    return;
                }

                _autoresLista.Add(new AutorViewModel(telaAutores.Controle.Correspondente));

                CarregarAutorias();

                AutorComboBox.SelectedValue = telaAutores.Controle.Correspondente.Id;
            }
            else
            {
                var telaCorrespondentes = ObterNovoForm<CadastrarView>(TipoModulo.CorrespondentesCadastro, ParentForm.Text + " - Cadastro");

                telaCorrespondentes.Controle.Carregar(true, true);

                if (telaCorrespondentes.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    _autoresLista.Add(new AutorViewModel(telaCorrespondentes.Controle.Correspondente));

                    CarregarAutorias();

                    AutorComboBox.SelectedValue = telaCorrespondentes.Controle.Correspondente.Id;
                }
            }
        }

        #endregion Métodos Protegidos

        #region Eventos

        /// <summary>
        /// Runs on every position change of the type source. The filtered result is always a new
        /// list, so edits to the master list stay hidden until CarregarAutorias runs.
        /// </summary>
        private void TipoAutorListaSourceChanged(object sender, EventArgs e)
        {
            // Mono moves the position outside the list while it is emptied, when Current throws.
            var tipoAutorBase = TipoAutorListaSource.Position >= 0 && TipoAutorListaSource.Position < TipoAutorListaSource.Count ? TipoAutorListaSource.Current as TipoAutorDescricao : null;

            if (tipoAutorBase == null)
            {
                AutorListaSource.Clear();
                return;
            }

            _tipoAutor = tipoAutorBase.Tipo;

            AutorListaSource.DataSource = _tipoAutor == TipoAutor.Todos ? (_autoresTempLista.ToList()) : _autoresTempLista.Where(w => w.TipoAutor == _tipoAutor).ToList();
        }

        /// <summary>
        /// Every toggle queries the data again rather than filtering the loaded list.
        /// </summary>
        private void ListarTodosCheckBoxChanged(object sender, EventArgs e)
        {
            ListarAutores();
        }
        #endregion Eventos
    }
}
