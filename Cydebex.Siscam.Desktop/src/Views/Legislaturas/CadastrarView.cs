/*
 * Lets the user create or edit a legislative term (LegislaturaModel) together with its ordered
 * members and its legislative sessions. One of the two Carregar overloads must run first. The
 * parameterless one prepares an empty term for inclusion. The other loads an existing term through
 * the session and shows the delete, report and documents toolbar. Both fill the lookup binding
 * sources, choose the numbering check kept in _verificaNumeracao, and hook the OK button to
 * IncluirClick or AlterarClick, which copy the form into the model with Preencher before Salvar.
 * Members and sessions are edited in memory on the model's collections and tagged with TipoAcao
 * values; after every change ListarMembros or ListarSessoesLegislativas rebuilds the grid from
 * those collections.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Legislaturas
{
    /// <summary>
    /// Repositorio, Consultar, Session, Salvar, Sair, UsuarioConfiguracao and Excecao are
    /// called unqualified, so they come from BaseView.
    /// </summary>
    public class CadastrarView : BaseView
    {
        #region Variáveis

        /// <summary>
        /// The term being edited. It is replaced by a fresh instance in Carregar() and Limpar, or
        /// by the session-loaded entity in Carregar(legislatura), and every member or session added
        /// on screen is attached to its collections.
        /// </summary>
        private LegislaturaModel _legislatura;
        /// <summary>
        /// Duplicate-number check called by Preencher. It points to VerificaNumeracaoIncluir for
        /// new terms and to VerificaNumeracaoAlterar for loaded ones, so an unchanged number does
        /// not collide with itself.
        /// </summary>
        private Func<int, bool> _verificaNumeracao;
        /// <summary>
        /// Author type selected in the type combo, set by AutoresTiposListaSourceChanged and read
        /// when a member is added to decide whether party and office are required.
        /// </summary>
        private TipoAutor _tipoAutor;
        /// <summary>
        /// Every author flagged Legislativo, sorted by name and wrapped once at load; the author
        /// combo is filtered from this list rather than queried again.
        /// </summary>
        private List<AutorViewModel> _autoresLista;
        /// <summary>
        /// Comparer handed to Intersect so the type descriptions are matched against the author
        /// types present in _autoresLista.
        /// </summary>
        private readonly AutorComparer _autorComparer = new AutorComparer();
        /// <summary>
        /// Parties for the member grid. An extra empty PartidoModel is appended after the entry
        /// combo's copy is taken, so only the grid column offers a blank party.
        /// </summary>
        private IList<PartidoModel> _partidos;

        #endregion

        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // Builds the controls only; the view stays empty until one of the Carregar overloads
            // runs.
            InitializeComponent();
        }

        #region Carregar

        /// <summary>
        /// Carrega o controle para cadastrar uma nova legislatura.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            
            // Publicar starts from the user's setting, and the checkbox below is set from the same
            // value.
            _legislatura = new LegislaturaModel { Publicar = UsuarioConfiguracao.PublicarCadastros };

            _partidos = Repositorio<PartidoModel>().Listar();
            // PartidosListaSource receives a copy made before the empty party is added, so the
            // entry combo lists real parties only, while PartidosMembrosListaSource also sees the
            // blank entry.
            PartidosListaSource.DataSource = _partidos.ToList();
            _partidos.Add(new PartidoModel());
            PartidosMembrosListaSource.DataSource = _partidos;
            // Take(Count - 1) drops the last office type from the entry combo; with four types,
            // for example, the combo shows the first three, while the grid column on the next line
            // keeps all four.
            PosseBaseListaSource.DataSource = Descricoes.TiposPosseLista.Take(Descricoes.TiposPosseLista.Count() - 1).ToList();
            PosseMembrosListaSource.DataSource = Descricoes.TiposPosseLista;
            // The first ToList materializes the filtered, sorted authors before each one is
            // wrapped in an AutorViewModel.
            _autoresLista = Consultar<AutorModel>().Where(w => w.Legislativo).OrderBy(ob => ob.Nome).ToList().Select(s => new AutorViewModel(s)).ToList();
            // Keeps only the author types that some legislative author has, in the order of
            // DescricoesAutorLista. Assigning DataSource raises DataSourceChanged, which runs
            // AutoresTiposListaSourceChanged and fills the author combo.
            AutoresTiposListaSource.DataSource = Descricoes.DescricoesAutorLista.Intersect(_autoresLista.GroupBy(gb => gb.TipoAutor).Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor }).ToList(), _autorComparer).ToList();

            _verificaNumeracao = VerificaNumeracaoIncluir;

            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            OkButton.Text = "&Cadastrar";
            // Handlers are attached with +=, so a view must be loaded by only one Carregar call,
            // or the button would run its handler twice.
            OkButton.Click += IncluirClick;

            CancelarButton.Text = "&Fechar";
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Carrega o controle para ver ou alterar os dados de uma legislatura.
        /// </summary>
        /// <param name="legislatura"></param>
        public void Carregar(LegislaturaModel legislatura)
        {
            base.Carregar();
            // Edit mode: the OK and delete buttons follow the module permissions, and the action
            // toolbar that InitializeComponent hides is shown.
            var permissao = Permissao.ObterPermissao(TipoModulo.LegislaturasLista);

            OkButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesTool.Visible = true;
            
            _partidos = Repositorio<PartidoModel>().Listar();
            PartidosListaSource.DataSource = _partidos.ToList();
            _partidos.Add(new PartidoModel());
            PartidosMembrosListaSource.DataSource = _partidos;
            PosseBaseListaSource.DataSource = Descricoes.TiposPosseLista.Take(Descricoes.TiposPosseLista.Count() - 1).ToList();
            PosseMembrosListaSource.DataSource = Descricoes.TiposPosseLista;
            // The entity is fetched through the current session before ListarMembros and
            // ListarSessoesLegislativas, which read its collections.
            _legislatura = Session.Get(legislatura);
            // _autoresLista must be filled before ListarMembros, which builds the author-type list
            // from it.
            _autoresLista = Consultar<AutorModel>().Where(w => w.Legislativo).OrderBy(ob => ob.Nome).ToList().Select(s=>new AutorViewModel(s)).ToList();
            ListarMembros();
            ListarSessoesLegislativas();

            _verificaNumeracao = VerificaNumeracaoAlterar;

            OkButton.Text = "&Salvar";
            OkButton.Click += AlterarClick;
            // Unlike the new-term overload, the Cancel button keeps its designer text here.
            CancelarButton.Click += CancelarClick;
            NumeroTextBox.Text = _legislatura.Numero.ToString();

            // The election date is optional; when it is null the date box is left untouched.
            if(_legislatura.DataEleicao.HasValue)
            {
                DataEleicaoTextBox.Date = _legislatura.DataEleicao.Value;
            }

            DataPosseTextBox.Date = _legislatura.DataPosse;
            DataEncerramentoTextBox.Date = _legislatura.DataEncerramento;
            ObservacoesTextBox.Text = _legislatura.Observacoes;
            PublicarCheckBox.Checked = _legislatura.Publicar;
        }

        #endregion

        #region Incluir

        /// <summary>
        /// Verifica se já existe uma legislatura com a numeração informada.
        /// </summary>
        private bool VerificaNumeracaoIncluir(int numero)
        {
            // Counts every stored term, including the one being edited, which is why the edit path
            // guards this call.
            return Consultar<LegislaturaModel>().Any(w => w.Numero == numero);
        }

        /// <summary>
        /// Verifica se já existe uma legislatura com a numeração informada ignorando a que está carregada na tela.
        /// </summary>
        private bool VerificaNumeracaoAlterar(int numero)
        {
            // Short-circuits when the number is unchanged. A term loaded as 18 and kept as 18
            // returns false without a query, while changing it to 19 asks whether any stored term
            // already uses 19.
            return _legislatura.Numero != numero && VerificaNumeracaoIncluir(numero);
        }

        /// <summary>
        /// Rotina para incluir os dados da legislatura.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            try
            {
                // Preencher throws on a duplicate number or an empty required date.
                Preencher();
                Salvar(_legislatura);
                return false;
            }
            catch (Exception)
            {
                // Validation errors too go to the transaction aspect, which rolls back and shows
                // them, so no success is reported.
                throw;
            }
        }

        /// <summary>
        /// Cadastra uma nova legislatura.
        /// </summary>
        private void IncluirClick(object sender, EventArgs e)
        {
            if (!Incluir()) return;

            ShowNotifyIconBalloonTip(ToolTipIcon.Info, "Legislatura Nº " + _legislatura.Numero.ToString() + " cadastrada com êxito!");

            // The user's FecharJanelaCadastrar setting chooses between closing the view with OK
            // and clearing the form for another entry.
            if (UsuarioConfiguracao.FecharJanelaCadastrar)
                Sair(DialogResult.OK, true);
            else
                Limpar();
        }

        #endregion

        #region Alterar

        /// <summary>
        /// Rotina para alterar os dados da legislatura.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            try
            {
                Preencher();
                Salvar(_legislatura);
                return false;
            }
            catch (Exception)
            {
                // Validation errors too go to the transaction aspect, which rolls back and shows
                // them, so no success is reported.
                throw;
            }
        }

        /// <summary>
        /// Altera os dados de uma legislatura.
        /// </summary>
        private void AlterarClick(object sender, EventArgs e)
        {
            if (!Alterar()) return;

            Sair(true);
        }

        #endregion

        #region Preencher e Limpar

        /// <summary>
        /// Gera uma numeração para a próxima legislatura.
        /// </summary>
        private int ProximoNumeroLegislatura()
        {
            // The cast to int? makes Max return null on an empty table instead of throwing.
            var proximoNumero = Consultar<LegislaturaModel>().Max(m => (int?)m.Numero);
            // With no terms the result is 1; with a highest number of 17 it is 18.
            return ((proximoNumero == null) ? null : (++proximoNumero)) ?? 1;
        }

        /// <summary>
        /// Preenche os dados da legislatura com os valores preenchidos pelo usuário.
        /// </summary>
        private void Preencher()
        {
            // A blank number field gets the next free number, so the duplicate check only runs for
            // a number the user typed.
            if (NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
                _legislatura.Numero = ProximoNumeroLegislatura();
            else
            {
                var numero = NumeroTextBox.ToInt32();
                // Throws before any field is copied, so the model keeps its previous values when
                // the number is taken.
                if (_verificaNumeracao(numero)) throw new Exception("Já existe uma outra LEGISLATURA com esta numeração!");
                _legislatura.Numero = numero;
            }

            // An empty election date is stored as null; the posse and closing dates are always
            // copied.
            _legislatura.DataEleicao = !DataEleicaoTextBox.IsNullOrEmpty() ? (DateTime?)DataEleicaoTextBox.Date : null;
            _legislatura.DataPosse = DataPosseTextBox.Date;
            _legislatura.DataEncerramento = DataEncerramentoTextBox.Date;
            _legislatura.Observacoes = ObservacoesTextBox.Text;
            _legislatura.Publicar = PublicarCheckBox.Checked;
        }

        /// <summary>
        /// Limpa os dados do formulário.
        /// </summary>
        private void Limpar()
        {
            // A new model discards the members and sessions collected so far.
            _legislatura = new LegislaturaModel { Publicar = UsuarioConfiguracao.PublicarCadastros };
            NumeroTextBox.Clear();
            DataEleicaoTextBox.Clear();
            DataPosseTextBox.Clear();
            DataEncerramentoTextBox.Clear();
            ObservacoesTextBox.Clear();
            MembroViewSource.Clear();
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
        }

        #endregion

        #region Membro

        /// <summary>
        /// Inclui um novo membro na lista.
        /// </summary>
        protected virtual void MembrosAcoesIncluirMembroToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The author must come from the filtered list; text that matches no entry leaves
                // SelectedIndex at -1 and is rejected next.
                if (!(AutoresListaSource.Current is AutorViewModel autorModel))
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, MembrosAutorComboBox);

                if (MembrosAutorComboBox.SelectedIndex < 0)
                    throw new ValidacaoExcecao("O nome do AUTOR deve constar na lista", MembrosAutorComboBox);

                DateTime dataPosse;
                // A blank member start date falls back to the term's posse date, and validation
                // fails only when both are empty. The end date below follows the same rule with
                // the term's closing date.
                if (MembrosDataPosseTextBox.IsNullOrEmpty())
                {
                    if (DataPosseTextBox.IsNullOrEmpty())
                        throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, MembrosDataPosseTextBox);

                    dataPosse = DataPosseTextBox.Date;
                }
                else
                    dataPosse = MembrosDataPosseTextBox.Date;

                DateTime dataTermino;
                if (MembrosDataTerminoTextBox.IsNullOrEmpty())
                {
                    if (DataEncerramentoTextBox.IsNullOrEmpty())
                        throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, MembrosDataTerminoTextBox);

                    dataTermino = DataEncerramentoTextBox.Date;
                }
                else
                    dataTermino = MembrosDataTerminoTextBox.Date;

                // Ordem is the count of visible rows, so the new member goes last. With three rows
                // listed it gets 3, which matches the zero-based indexes that MembrosCorrigirOrdem
                // writes.
                var membroModel = new LegislaturaAutorModel
                {
                    Legislatura = _legislatura,
                    UsarApelido = autorModel.Dados.UsarApelido,
                    Autor = autorModel.Dados,
                    DataPosse = dataPosse,
                    DataTermino = dataTermino,
                    Acao = TipoAcao.Incluir,
                    Ordem = MembroViewSource.Count
                };

                // Party and office are read, and required, only for Vereador and Prefeito.
                if (_tipoAutor == TipoAutor.Vereador || _tipoAutor == TipoAutor.Prefeito)
                {
                    if (!(PartidosListaSource.Current is PartidoModel partidoModel))
                        throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, PartidoComboBox);

                    if (!(PosseBaseListaSource.Current is TipoPosseDescricao posse))
                        throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, MembrosTipoPosseComboBox);

                    // Votes are optional; a blank box leaves Votos unset.
                    if (MembrosVotosTextBox.IsNullOrEmptyOrWhiteSpace() == false)
                        membroModel.Votos = MembrosVotosTextBox.ToInt32();

                    membroModel.Partido = partidoModel;
                    membroModel.Posse = posse.Tipo;
                }
                _legislatura.Membros.Add(membroModel);

                // Only start date, votes, office and party are reset before the list is rebuilt;
                // author and end date keep their values for the next entry.
                MembrosDataPosseTextBox.Clear();
                MembrosVotosTextBox.Clear();
                PosseBaseListaSource.MoveFirst();
                PartidosListaSource.MoveFirst();
                ListarMembros();
            }
            catch (Exception ex)
            {
                if (!Excecao(ex))
                    throw;
            }
        }

        /// <summary>
        /// Remove um membro da lista.
        /// </summary>
        protected virtual void MembrosAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Members never saved (Acao Incluir) are removed from the collection outright. The
                // rest stay in it marked Excluir, and ListarMembros hides them.
                var membros = ObterLinhas<LegislaturaAutorModel>(MembrosListaGridView, true);
                foreach (var membro in membros)
                {
                    if (membro.Acao == TipoAcao.Incluir)
                    {
                        _legislatura.Membros.Remove(membro);
                        continue;
                    }
                    membro.Acao = TipoAcao.Excluir;
                }
                ListarMembros();
            }
            catch (Exception ex)
            {
                if (!Excecao(ex))
                    throw;
            }
        }

        /// <summary>
        /// Mover o Membro selecionado até o incio.
        /// </summary>
        private void AcoesParaTopoToolButtonClick(object sender, EventArgs e)
        {
            MembrosListaGridView.MoveTop();
            // The move only reorders grid rows. MembrosCorrigirOrdem then copies each row position
            // into Ordem; without it the next ListarMembros would restore the old order.
            MembrosCorrigirOrdem();
        }

        /// <summary>
        /// Mover o Membro selecionado para cima.
        /// </summary>
        private void MembrosAcoesParaCimaToolButtonClick(object sender, EventArgs e)
        {
            MembrosListaGridView.MoveUp();
            MembrosCorrigirOrdem();
        }

        /// <summary>
        /// Mover o Membro selecionado para baixo.
        /// </summary>
        private void MembrosAcoesParaBaixoToolButtonClick(object sender, EventArgs e)
        {
            MembrosListaGridView.MoveDown();
            MembrosCorrigirOrdem();
        }

        /// <summary>
        /// Mover o Membro selecionado até o final.
        /// </summary>
        private void AcoesParaFimToolButtonClick(object sender, EventArgs e)
        {
            MembrosListaGridView.MoveBottom();
            MembrosCorrigirOrdem();
        }

        /// <summary>
        /// Ajustar a ordem da lista conforme a ordem que as linhas foram movidas.
        /// </summary>
        protected virtual void MembrosCorrigirOrdem()
        {
            try
            {
                // Row indexes are zero-based, so after the third of three rows is moved to the top
                // its member gets Ordem 0 and the other two get 1 and 2.
                foreach (var row in ObterLinhas(MembrosListaGridView, false))
                {
                    if (row.DataBoundItem is LegislaturaAutorViewModel membroModel)
                        membroModel.Dados.Ordem = row.Index;
                }
            }
            catch (Exception ex)
            {
                if (!Excecao(ex))
                    throw;
            }
        }

        /// <summary>
        /// Ao mudar o tipo do autor na combo, lista os autores com o tipo selecionado.
        /// </summary>
        private void AutoresTiposListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (AutoresTiposListaSource.Position < 0) return;
            // With no type selected, for instance while the type list is empty, the author combo
            // is cleared.
            if (!(AutoresTiposListaSource.Current is TipoAutorDescricao tipoAutor))
            {
                AutoresListaSource.Clear();
                return;
            }
            _tipoAutor = tipoAutor.Tipo;
            // TipoAutor.Todos lists every legislative author; any other type filters the cached
            // list.
            AutoresListaSource.DataSource = _tipoAutor != TipoAutor.Todos ? _autoresLista.Where(w => w.TipoAutor == _tipoAutor).ToList() : _autoresLista.ToList();
            // The flag is false only for Prefeito, Vereador3I, Candidato and Vereador, so those are
            // the only types whose party, office and votes controls are enabled.
            var mostrarPartidoPosse = _tipoAutor != TipoAutor.Prefeito && _tipoAutor != TipoAutor.Vereador3I && _tipoAutor != TipoAutor.Candidato && _tipoAutor != TipoAutor.Vereador;
            PartidoComboBox.Enabled = !mostrarPartidoPosse;
            MembrosTipoPosseComboBox.Enabled = !mostrarPartidoPosse;
            MembrosVotosTextBox.Enabled = !mostrarPartidoPosse;
        }

        /// <summary>
        /// Carrega os membros da legislatura no grid.
        /// </summary>
        private void ListarMembros()
        {
            // Members marked Excluir are hidden but stay in the model; the rest are shown sorted
            // by Ordem.
            var membros = _legislatura.Membros.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            // Each row view model receives its own new list built from _partidos.
            MembroViewSource.DataSource = membros.OrderBy(ob => ob.Ordem).Select(s => new LegislaturaAutorViewModel(s, _partidos.ToList())).ToList();

            var autoresTipos = _autoresLista
                .GroupBy(gb => gb.TipoAutor)
                .Select(s => new TipoAutorDescricao { Tipo = s.First().TipoAutor })
                .ToList();
            // Replacing the DataSource runs AutoresTiposListaSourceChanged again, which refills
            // the author combo from the current type.
            AutoresTiposListaSource.DataSource = Descricoes.DescricoesAutorLista.Intersect(autoresTipos, _autorComparer).ToList();
        }

        /// <summary>
        /// Colore e desativa as células para não ser possível editar os votos nos autores que não são candidatos.
        /// </summary>
        private void MembrosListaGridViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Mono formats cells while the grid is built, before a row has its item.
            if (!(MembrosListaGridView.Rows[e.RowIndex].DataBoundItem is LegislaturaAutorViewModel)) return;
            var tipoAutor = ((LegislaturaAutorViewModel)MembrosListaGridView.Rows[e.RowIndex].DataBoundItem).Dados.Autor.TipoAutor;

            // Columns 0 to 3 (member, name, posse and end dates) keep their designer styling. From
            // column 4 on (party, votes, office) each cell is styled by the row's author type.
            if (e.ColumnIndex <= 3)
                return;

            //Autor que pode ter dados ed cargo.
            switch (tipoAutor)
            {
                case TipoAutor.Vereador:
                case TipoAutor.Prefeito:
                case TipoAutor.Candidato:
                case TipoAutor.Vereador3I:
                    // Editable cells take the colors of the row's first cell, so they look like
                    // the rest of the row.
                    MembrosListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = MembrosListaGridView.Rows[e.RowIndex].Cells[0].Style.BackColor;
                    MembrosListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = MembrosListaGridView.Rows[e.RowIndex].Cells[0].Style.ForeColor;
                    MembrosListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = false;
                    break;
                default:
                    // Back and fore colors are both AppWorkspace, so the cell's value is hidden as
                    // well as locked.
                    MembrosListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = SystemColors.AppWorkspace;
                    MembrosListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = SystemColors.AppWorkspace;
                    MembrosListaGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                    break;
            }
        }

        #endregion

        #region Sessões Legislativas

        /// <summary>
        /// Carrega as sessões legislativas no grid.
        /// </summary>
        private void ListarSessoesLegislativas()
        {
            var sessoes = _legislatura.SessoesLegislativas.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            // Sorted by number, then start date, then end date, so a new session is placed by its
            // values rather than appended at the end.
            SessaoLegislativaViewSource.DataSource = sessoes.OrderBy(ob => ob.Numero).ThenBy(tb => tb.DataInicio).ThenBy(tb => tb.DataTermino).Select(s =>
            new SessaoLegislativaViewModel(s)).ToList();
        }


        /// <summary>
        /// Inclui uma nova sessão na lista.
        /// </summary>
        protected virtual void SessaoesLegislativasAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                DateTime dataInicio;
                // Blank session dates fall back to the term's posse and closing dates, the same
                // way as for members.
                if (SessoesLegislativasDataInicioTextBox.IsNullOrEmpty())
                {
                    if (DataPosseTextBox.IsNullOrEmpty())
                        throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, MembrosDataPosseTextBox);

                    dataInicio = DataPosseTextBox.Date;
                }
                else
                    dataInicio = SessoesLegislativasDataInicioTextBox.Date;

                DateTime dataTermino;
                if (SessoesLegislativasDataTerminoTextBox.IsNullOrEmpty())
                {
                    if (DataEncerramentoTextBox.IsNullOrEmpty())
                        throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, MembrosDataTerminoTextBox);

                    dataTermino = DataEncerramentoTextBox.Date;
                }
                else
                    dataTermino = SessoesLegislativasDataTerminoTextBox.Date;

                var sessaoModel = new SessaoLegislativaModel
                {
                    Numero = SessoesLegislativasNumeroTextBox.ToInt32(),
                    Legislatura = _legislatura,
                    DataInicio = dataInicio,
                    DataTermino = dataTermino,
                    Acao = TipoAcao.Incluir
                };
                _legislatura.SessoesLegislativas.Add(sessaoModel);

                SessoesLegislativasNumeroTextBox.Clear();
                SessoesLegislativasDataInicioTextBox.Clear();
                SessoesLegislativasDataTerminoTextBox.Clear();
                ListarSessoesLegislativas();
            }
            catch (Exception ex)
            {
                if (!Excecao(ex))
                    throw;
            }
        }

        /// <summary>
        /// Remove uma sessão legislativa da lista.
        /// </summary>
        protected virtual void SessaoesLegislativasAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Same rule as for members: unsaved sessions are removed, and stored ones are
                // marked Excluir.
                var membros = ObterLinhas<SessaoLegislativaModel>(SessoesLegislativasGridView, true);
                foreach (var sessao in membros)
                {
                    if (sessao.Acao == TipoAcao.Incluir)
                    {
                        _legislatura.SessoesLegislativas.Remove(sessao);
                        continue;
                    }
                    sessao.Acao = TipoAcao.Excluir;
                }
                ListarSessoesLegislativas();
            }
            catch (Exception ex)
            {
                if (!Excecao(ex))
                    throw;
            }
        }

        #endregion

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The view closes only when ExcluirEntidade returns true.
            if (this.ExcluirEntidade(_legislatura, true))
                Sair(true);
        }

        /// <summary>
        /// Report callback passed to GerarRelatorio. The main report gets only the current term,
        /// filtered by Id through the given session, and the LegislaturaAutor subreport gets the
        /// LegislaturaAutorTransfer rows for the same Id.
        /// </summary>
        private void Ficha(CrystalDecisions.CrystalReports.Engine.ReportClass relatorio, ISession session)
        {
            var criteria = session.CreateCriteria<LegislaturaModel>().Add(Restrictions.Eq("Id", _legislatura.Id));
            relatorio.SetDataSource(LegislaturaTransfer.Listar(criteria));
            relatorio.Subreports["LegislaturaAutor"].SetDataSource(LegislaturaAutorTransfer.Listar(session, _legislatura.Id));
            relatorio.SummaryInfo.ReportTitle = "Relatório de Legislaturas";
        }

        private void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            GerarRelatorio<LegislaturaReport>(Ficha);
        }

        private void AcoesDocumentos2ToolButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The documents view receives the term both as a form argument and through
                // Carregar, and it is shown owned by this view's parent form.
                var form = this.ObterNovoForm<RelacaoDocumentosView>(TipoModulo.RelacaoDocumentos, "Documentos da " + _legislatura.Descricao(), _legislatura);
                form.Controle.Carregar(_legislatura);
                form.Show(ParentForm);
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        #region Componentes

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Binds LegislaturaAutorViewModel rows to the member grid; AllowNew is off, so rows come
        /// only from ListarMembros.
        /// </summary>
        private BindingSource MembroViewSource;
        private BindingSource PartidosListaSource;
        /// <summary>
        /// Office types for the entry combo, without the last type.
        /// </summary>
        private BindingSource PosseBaseListaSource;
        private BindingSource AutoresListaSource;
        private BindingSource AutoresTiposListaSource;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparador1ToolItem;
        private ToolStripButton AcoesFichaToolButton;
        private ToolStripSeparator AcoesSeparador2ToolItem;
        private Panel BotoesPanel;
        private CheckBox PublicarCheckBox;
        private Button CancelarButton;
        private Button OkButton;
        private TabControl VinculosTabControl;
        private TabPage MembrosTabPage;
        private DataGridView MembrosListaGridView;
        private Panel AutoresAutorPanel;
        private ComboBox PartidoComboBox;
        private Label PartidoLabel;
        private ComboBox MembrosTipoPosseComboBox;
        private Label AutoresIniciativaLabel;
        private RegexMaskedTextBox MembrosVotosTextBox;
        private Label MembrosVotosLabel;
        private Label MembrosDataPosseLabel;
        private DateTextBox MembrosDataPosseTextBox;
        private ComboBox MembrosAutorComboBox;
        private ComboBox MembrosTipoAutorComboBox;
        private Label MembrosLabel;
        private ToolStrip MembrosAcoesTool;
        private ToolStripButton MembrosAcoesIncluirToolButton;
        private ToolStripButton MembrosAcoesExcluirToolButton;
        private Panel ObservacoesFilhoPanel;
        private Label ObservacoesLabel;
        private MemoTextBox ObservacoesTextBox;
        private FlowLayoutPanel DocumentoFlowPanel;
        private Panel NumeroPanel;
        private RegexMaskedTextBox NumeroTextBox;
        private Label NumeroLabel;
        private Panel DataCriacaoPanel;
        private Label DataEleicaoLabel;
        private DateTextBox DataEleicaoTextBox;
        private Panel DataPossePanel;
        private Label DataPosseLabel;
        private DateTextBox DataPosseTextBox;
        private Panel DataEncerramentoPanel;
        private Label DataEncerramentoLabel;
        private DateTextBox DataEncerramentoTextBox;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton MembrosAcoesParaCimaToolButton;
        private ToolStripButton MembrosAcoesParaBaixoToolButton;
        private ToolStripButton AcoesParaTopoToolButton;
        private ToolStripButton AcoesParaFimToolButton;
        private Label MembrosDataTerminoLabel;
        private DateTextBox MembrosDataTerminoTextBox;
        /// <summary>
        /// Backs the grid's party column, including the empty party.
        /// </summary>
        private BindingSource PartidosMembrosListaSource;
        /// <summary>
        /// Backs the grid's office column with every office type.
        /// </summary>
        private BindingSource PosseMembrosListaSource;
        /// <summary>
        /// Column order matters: MembrosListaGridViewCellFormatting treats indexes 4 and up (party,
        /// votes, office) as the columns styled per author type.
        /// </summary>
        private DataGridViewTextBoxColumn membroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private DataGridViewMaskedTextColumn dataPosseDataGridViewTextBoxColumn;
        private DataGridViewMaskedTextColumn dataTerminoDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn partidoDataGridViewTextBoxColumn;
        private DataGridViewRegexMaskedTextColumn votosDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn tipoDataGridViewTextBoxColumn;
        private TabPage SessoesLegislativasTabPage;
        private DataGridView SessoesLegislativasGridView;
        private Panel SessoesLegislativasPanel;
        private Label SessoesLegislativasDataTerminoLabel;
        private DateTextBox SessoesLegislativasDataTerminoTextBox;
        private RegexMaskedTextBox SessoesLegislativasNumeroTextBox;
        private Label SessoesLegislativasNumeroLabel;
        private Label SessoesLegislativasDataInicioLabel;
        private DateTextBox SessoesLegislativasDataInicioTextBox;
        private ToolStrip SessoesLegislativasAcoesTool;
        private ToolStripButton SessoesLegislativasIncluirToolButton;
        private ToolStripButton SessoesLegislativasExcluirToolButton;
        private BindingSource SessaoLegislativaViewSource;
        private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private DataGridViewMaskedTextColumn dataInicioDataGridViewTextBoxColumn;
        private DataGridViewMaskedTextColumn dataTerminoDataGridViewTextBoxColumn1;
        /// <summary>
        /// Documents button on the action toolbar, wired to AcoesDocumentos2ToolButtonClick.
        /// </summary>
        private ToolStripButton toolStripButton1;

        /// <summary>
        /// The binding sources are created inside components, so they are disposed together with
        /// the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with top docking; the control added last sits highest, so the action
        /// toolbar ends up above the number and dates, then notes, the member and session tabs, and
        /// the buttons. AutoresTiposListaSource is wired to AutoresTiposListaSourceChanged on both
        /// DataSourceChanged and PositionChanged. AcoesTool starts hidden until
        /// Carregar(legislatura) shows it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataPosseCellStyle = new DataGridViewCellStyle();
            var dataTerminoCellStyle = new DataGridViewCellStyle();
            MembroViewSource = new BindingSource(components);
            PartidosListaSource = new BindingSource(components);
            PosseBaseListaSource = new BindingSource(components);
            AutoresListaSource = new BindingSource(components);
            AutoresTiposListaSource = new BindingSource(components);
            AcoesTool = new ToolStrip();
            AcoesExcluirToolButton = new ToolStripButton();
            AcoesSeparador1ToolItem = new ToolStripSeparator();
            AcoesFichaToolButton = new ToolStripButton();
            AcoesSeparador2ToolItem = new ToolStripSeparator();
            toolStripButton1 = new ToolStripButton();
            BotoesPanel = new Panel();
            PublicarCheckBox = new CheckBox();
            CancelarButton = new Button();
            OkButton = new Button();
            VinculosTabControl = new TabControl();
            MembrosTabPage = new TabPage();
            MembrosListaGridView = new DataGridView();
            membroDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            nomeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataPosseDataGridViewTextBoxColumn = new DataGridViewMaskedTextColumn();
            dataTerminoDataGridViewTextBoxColumn = new DataGridViewMaskedTextColumn();
            partidoDataGridViewTextBoxColumn = new DataGridViewComboBoxColumn();
            PartidosMembrosListaSource = new BindingSource(components);
            votosDataGridViewTextBoxColumn = new DataGridViewRegexMaskedTextColumn();
            tipoDataGridViewTextBoxColumn = new DataGridViewComboBoxColumn();
            PosseMembrosListaSource = new BindingSource(components);
            AutoresAutorPanel = new Panel();
            MembrosDataTerminoLabel = new Label();
            MembrosDataTerminoTextBox = new DateTextBox();
            PartidoComboBox = new ComboBox();
            PartidoLabel = new Label();
            MembrosTipoPosseComboBox = new ComboBox();
            AutoresIniciativaLabel = new Label();
            MembrosVotosTextBox = new RegexMaskedTextBox();
            MembrosVotosLabel = new Label();
            MembrosDataPosseLabel = new Label();
            MembrosDataPosseTextBox = new DateTextBox();
            MembrosAutorComboBox = new ComboBox();
            MembrosTipoAutorComboBox = new ComboBox();
            MembrosLabel = new Label();
            MembrosAcoesTool = new ToolStrip();
            MembrosAcoesIncluirToolButton = new ToolStripButton();
            MembrosAcoesExcluirToolButton = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            AcoesParaTopoToolButton = new ToolStripButton();
            MembrosAcoesParaCimaToolButton = new ToolStripButton();
            MembrosAcoesParaBaixoToolButton = new ToolStripButton();
            AcoesParaFimToolButton = new ToolStripButton();
            SessoesLegislativasTabPage = new TabPage();
            SessoesLegislativasGridView = new DataGridView();
            numeroDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            dataInicioDataGridViewTextBoxColumn = new DataGridViewMaskedTextColumn();
            dataTerminoDataGridViewTextBoxColumn1 = new DataGridViewMaskedTextColumn();
            SessaoLegislativaViewSource = new BindingSource(components);
            SessoesLegislativasPanel = new Panel();
            SessoesLegislativasDataTerminoLabel = new Label();
            SessoesLegislativasDataTerminoTextBox = new DateTextBox();
            SessoesLegislativasNumeroTextBox = new RegexMaskedTextBox();
            SessoesLegislativasNumeroLabel = new Label();
            SessoesLegislativasDataInicioLabel = new Label();
            SessoesLegislativasDataInicioTextBox = new DateTextBox();
            SessoesLegislativasAcoesTool = new ToolStrip();
            SessoesLegislativasIncluirToolButton = new ToolStripButton();
            SessoesLegislativasExcluirToolButton = new ToolStripButton();
            ObservacoesFilhoPanel = new Panel();
            ObservacoesLabel = new Label();
            ObservacoesTextBox = new MemoTextBox();
            DocumentoFlowPanel = new FlowLayoutPanel();
            NumeroPanel = new Panel();
            NumeroTextBox = new RegexMaskedTextBox();
            NumeroLabel = new Label();
            DataCriacaoPanel = new Panel();
            DataEleicaoLabel = new Label();
            DataEleicaoTextBox = new DateTextBox();
            DataPossePanel = new Panel();
            DataPosseLabel = new Label();
            DataPosseTextBox = new DateTextBox();
            DataEncerramentoPanel = new Panel();
            DataEncerramentoLabel = new Label();
            DataEncerramentoTextBox = new DateTextBox();
            ((System.ComponentModel.ISupportInitialize)MembroViewSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PartidosListaSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PosseBaseListaSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AutoresListaSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AutoresTiposListaSource).BeginInit();
            AcoesTool.SuspendLayout();
            BotoesPanel.SuspendLayout();
            VinculosTabControl.SuspendLayout();
            MembrosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)MembrosListaGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PartidosMembrosListaSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PosseMembrosListaSource).BeginInit();
            AutoresAutorPanel.SuspendLayout();
            MembrosAcoesTool.SuspendLayout();
            SessoesLegislativasTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SessoesLegislativasGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SessaoLegislativaViewSource).BeginInit();
            SessoesLegislativasPanel.SuspendLayout();
            SessoesLegislativasAcoesTool.SuspendLayout();
            ObservacoesFilhoPanel.SuspendLayout();
            DocumentoFlowPanel.SuspendLayout();
            NumeroPanel.SuspendLayout();
            DataCriacaoPanel.SuspendLayout();
            DataPossePanel.SuspendLayout();
            DataEncerramentoPanel.SuspendLayout();
            SuspendLayout();

            // MembroViewSource
            MembroViewSource.AllowNew = false;
            MembroViewSource.DataSource = typeof(LegislaturaAutorViewModel);

            // PartidosListaSource
            PartidosListaSource.AllowNew = false;
            PartidosListaSource.DataSource = typeof(PartidoModel);

            // PosseBaseListaSource
            PosseBaseListaSource.AllowNew = false;
            PosseBaseListaSource.DataSource = typeof(TipoPosseDescricao);

            // AutoresListaSource
            AutoresListaSource.AllowNew = false;
            AutoresListaSource.DataSource = typeof(AutorModel);

            // AutoresTiposListaSource
            AutoresTiposListaSource.AllowNew = false;
            AutoresTiposListaSource.DataSource = typeof(TipoAutorDescricao);
            AutoresTiposListaSource.DataSourceChanged += AutoresTiposListaSourceChanged;
            AutoresTiposListaSource.PositionChanged += AutoresTiposListaSourceChanged;

            // AcoesTool
            AcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            AcoesTool.ImageScalingSize = new Size(32, 32);
            AcoesTool.Items.AddRange(new ToolStripItem[] { AcoesExcluirToolButton, AcoesSeparador1ToolItem, AcoesFichaToolButton, AcoesSeparador2ToolItem, toolStripButton1 });
            AcoesTool.Location = new Point(0, 0);
            AcoesTool.Name = "AcoesTool";
            AcoesTool.Size = new Size(988, 39);
            AcoesTool.TabIndex = 0;
            AcoesTool.TabStop = true;
            AcoesTool.Visible = false;

            // AcoesExcluirToolButton
            AcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            AcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            AcoesExcluirToolButton.Size = new Size(36, 36);
            AcoesExcluirToolButton.Text = "Excluir";
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;

            // AcoesSeparador1ToolItem
            AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            AcoesSeparador1ToolItem.Size = new Size(6, 39);

            // AcoesFichaToolButton
            AcoesFichaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesFichaToolButton.Image = Resources.IconeRelatorio;
            AcoesFichaToolButton.ImageTransparentColor = Color.Magenta;
            AcoesFichaToolButton.Name = "AcoesFichaToolButton";
            AcoesFichaToolButton.Size = new Size(36, 36);
            AcoesFichaToolButton.Text = "Ficha";
            AcoesFichaToolButton.Click += AcoesFichaToolButtonClick;

            // AcoesSeparador2ToolItem
            AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            AcoesSeparador2ToolItem.Size = new Size(6, 39);

            // toolStripButton1
            toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = Resources.IconeDocumentos;
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(36, 36);
            toolStripButton1.Text = "Documentos";
            toolStripButton1.TextAlign = ContentAlignment.MiddleLeft;
            toolStripButton1.Click += AcoesDocumentos2ToolButtonClick;

            // BotoesPanel
            BotoesPanel.AutoSize = true;
            BotoesPanel.Controls.Add(PublicarCheckBox);
            BotoesPanel.Controls.Add(CancelarButton);
            BotoesPanel.Controls.Add(OkButton);
            BotoesPanel.Dock = DockStyle.Top;
            BotoesPanel.Location = new Point(0, 494);
            BotoesPanel.Margin = new Padding(0);
            BotoesPanel.Name = "BotoesPanel";
            BotoesPanel.Size = new Size(988, 32);
            BotoesPanel.TabIndex = 4;

            // PublicarCheckBox
            PublicarCheckBox.AutoSize = true;
            PublicarCheckBox.Location = new Point(6, 10);
            PublicarCheckBox.Name = "PublicarCheckBox";
            PublicarCheckBox.Size = new Size(64, 17);
            PublicarCheckBox.TabIndex = 0;
            PublicarCheckBox.Text = "Publicar";
            PublicarCheckBox.UseVisualStyleBackColor = true;

            // CancelarButton
            CancelarButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CancelarButton.Location = new Point(825, 6);
            CancelarButton.Name = "CancelarButton";
            CancelarButton.Size = new Size(75, 23);
            CancelarButton.TabIndex = 1;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.UseVisualStyleBackColor = true;

            // OkButton
            OkButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            OkButton.Location = new Point(906, 6);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(75, 23);
            OkButton.TabIndex = 2;
            OkButton.Text = "&OK";
            OkButton.UseVisualStyleBackColor = true;

            // VinculosTabControl
            VinculosTabControl.Controls.Add(MembrosTabPage);
            VinculosTabControl.Controls.Add(SessoesLegislativasTabPage);
            VinculosTabControl.Dock = DockStyle.Top;
            VinculosTabControl.Location = new Point(0, 165);
            VinculosTabControl.Name = "VinculosTabControl";
            VinculosTabControl.SelectedIndex = 0;
            VinculosTabControl.Size = new Size(988, 329);
            VinculosTabControl.TabIndex = 3;

            // MembrosTabPage
            MembrosTabPage.Controls.Add(MembrosListaGridView);
            MembrosTabPage.Controls.Add(AutoresAutorPanel);
            MembrosTabPage.Controls.Add(MembrosAcoesTool);
            MembrosTabPage.Location = new Point(4, 22);
            MembrosTabPage.Name = "MembrosTabPage";
            MembrosTabPage.Padding = new Padding(3);
            MembrosTabPage.Size = new Size(980, 303);
            MembrosTabPage.TabIndex = 1;
            MembrosTabPage.Text = "Membros";
            MembrosTabPage.UseVisualStyleBackColor = true;

            // MembrosListaGridView
            MembrosListaGridView.AccessibleDescription = "Membros";
            MembrosListaGridView.AccessibleName = "Tabela";
            MembrosListaGridView.AccessibleRole = AccessibleRole.None;
            MembrosListaGridView.AutoGenerateColumns = false;
            MembrosListaGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            MembrosListaGridView.Columns.AddRange(new DataGridViewColumn[] { membroDataGridViewTextBoxColumn, nomeDataGridViewTextBoxColumn, dataPosseDataGridViewTextBoxColumn, dataTerminoDataGridViewTextBoxColumn, partidoDataGridViewTextBoxColumn, votosDataGridViewTextBoxColumn, tipoDataGridViewTextBoxColumn });
            MembrosListaGridView.DataSource = MembroViewSource;
            MembrosListaGridView.Dock = DockStyle.Fill;
            MembrosListaGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            MembrosListaGridView.Location = new Point(3, 45);
            MembrosListaGridView.Name = "MembrosListaGridView";
            MembrosListaGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            MembrosListaGridView.Size = new Size(937, 255);
            MembrosListaGridView.TabIndex = 2;
            MembrosListaGridView.CellFormatting += MembrosListaGridViewCellFormatting;

            // membroDataGridViewTextBoxColumn
            membroDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            membroDataGridViewTextBoxColumn.DataPropertyName = "Membro";
            membroDataGridViewTextBoxColumn.HeaderText = "Membro";
            membroDataGridViewTextBoxColumn.Name = "membroDataGridViewTextBoxColumn";
            membroDataGridViewTextBoxColumn.ReadOnly = true;
            membroDataGridViewTextBoxColumn.Width = 70;

            // nomeDataGridViewTextBoxColumn
            nomeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            nomeDataGridViewTextBoxColumn.MinimumWidth = 430;
            nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            nomeDataGridViewTextBoxColumn.ReadOnly = true;

            // dataPosseDataGridViewTextBoxColumn
            dataPosseDataGridViewTextBoxColumn.DataPropertyName = "DataPosse";
            dataPosseCellStyle.Format = "dd/MM/yyyy";
            dataPosseDataGridViewTextBoxColumn.DefaultCellStyle = dataPosseCellStyle;
            dataPosseDataGridViewTextBoxColumn.HeaderText = "Data da Posse";
            dataPosseDataGridViewTextBoxColumn.Mask = "99/99/9999";
            dataPosseDataGridViewTextBoxColumn.Name = "dataPosseDataGridViewTextBoxColumn";
            dataPosseDataGridViewTextBoxColumn.PromptChar = '_';
            dataPosseDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            dataPosseDataGridViewTextBoxColumn.SkipLiterals = false;
            dataPosseDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            dataPosseDataGridViewTextBoxColumn.ValidatingType = typeof(string);
            dataPosseDataGridViewTextBoxColumn.Width = 90;

            // dataTerminoDataGridViewTextBoxColumn
            dataTerminoDataGridViewTextBoxColumn.DataPropertyName = "DataTermino";
            dataTerminoCellStyle.Format = "dd/MM/yyyy";
            dataTerminoDataGridViewTextBoxColumn.DefaultCellStyle = dataTerminoCellStyle;
            dataTerminoDataGridViewTextBoxColumn.HeaderText = "Data de Término";
            dataTerminoDataGridViewTextBoxColumn.Mask = "99/99/9999";
            dataTerminoDataGridViewTextBoxColumn.Name = "dataTerminoDataGridViewTextBoxColumn";
            dataTerminoDataGridViewTextBoxColumn.PromptChar = '_';
            dataTerminoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            dataTerminoDataGridViewTextBoxColumn.SkipLiterals = false;
            dataTerminoDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            dataTerminoDataGridViewTextBoxColumn.ValidatingType = typeof(string);
            dataTerminoDataGridViewTextBoxColumn.Width = 90;

            // partidoDataGridViewTextBoxColumn
            partidoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            partidoDataGridViewTextBoxColumn.DataPropertyName = "Partido";
            partidoDataGridViewTextBoxColumn.DataSource = PartidosMembrosListaSource;
            partidoDataGridViewTextBoxColumn.DisplayMember = "Sigla";
            partidoDataGridViewTextBoxColumn.HeaderText = "Partido";
            partidoDataGridViewTextBoxColumn.Name = "partidoDataGridViewTextBoxColumn";
            partidoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            partidoDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            partidoDataGridViewTextBoxColumn.ValueMember = "Id";
            partidoDataGridViewTextBoxColumn.Width = 65;

            // PartidosMembrosListaSource
            PartidosMembrosListaSource.AllowNew = false;
            PartidosMembrosListaSource.DataSource = typeof(PartidoModel);

            // votosDataGridViewTextBoxColumn
            votosDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            votosDataGridViewTextBoxColumn.DataPropertyName = "Votos";
            votosDataGridViewTextBoxColumn.HeaderText = "Votos";
            votosDataGridViewTextBoxColumn.Name = "votosDataGridViewTextBoxColumn";
            votosDataGridViewTextBoxColumn.RegexPattern = "^\\d+$";
            votosDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            votosDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            votosDataGridViewTextBoxColumn.Width = 59;

            // tipoDataGridViewTextBoxColumn
            tipoDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            tipoDataGridViewTextBoxColumn.DataSource = PosseMembrosListaSource;
            tipoDataGridViewTextBoxColumn.DisplayMember = "Descricao";
            tipoDataGridViewTextBoxColumn.HeaderText = "Cargo";
            tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            tipoDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            tipoDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            tipoDataGridViewTextBoxColumn.ValueMember = "Tipo";
            tipoDataGridViewTextBoxColumn.Width = 60;

            // PosseMembrosListaSource
            PosseMembrosListaSource.AllowNew = false;
            PosseMembrosListaSource.DataSource = typeof(TipoPosseDescricao);

            // AutoresAutorPanel
            AutoresAutorPanel.AutoSize = true;
            AutoresAutorPanel.Controls.Add(MembrosDataTerminoLabel);
            AutoresAutorPanel.Controls.Add(MembrosDataTerminoTextBox);
            AutoresAutorPanel.Controls.Add(PartidoComboBox);
            AutoresAutorPanel.Controls.Add(PartidoLabel);
            AutoresAutorPanel.Controls.Add(MembrosTipoPosseComboBox);
            AutoresAutorPanel.Controls.Add(AutoresIniciativaLabel);
            AutoresAutorPanel.Controls.Add(MembrosVotosTextBox);
            AutoresAutorPanel.Controls.Add(MembrosVotosLabel);
            AutoresAutorPanel.Controls.Add(MembrosDataPosseLabel);
            AutoresAutorPanel.Controls.Add(MembrosDataPosseTextBox);
            AutoresAutorPanel.Controls.Add(MembrosAutorComboBox);
            AutoresAutorPanel.Controls.Add(MembrosTipoAutorComboBox);
            AutoresAutorPanel.Controls.Add(MembrosLabel);
            AutoresAutorPanel.Dock = DockStyle.Top;
            AutoresAutorPanel.Location = new Point(3, 3);
            AutoresAutorPanel.Margin = new Padding(0);
            AutoresAutorPanel.Name = "AutoresAutorPanel";
            AutoresAutorPanel.Size = new Size(937, 42);
            AutoresAutorPanel.TabIndex = 0;

            // MembrosDataTerminoLabel
            MembrosDataTerminoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MembrosDataTerminoLabel.AutoSize = true;
            MembrosDataTerminoLabel.Location = new Point(633, 2);
            MembrosDataTerminoLabel.Name = "MembrosDataTerminoLabel";
            MembrosDataTerminoLabel.Size = new Size(67, 13);
            MembrosDataTerminoLabel.TabIndex = 5;
            MembrosDataTerminoLabel.Text = "Data término";

            // MembrosDataTerminoTextBox
            MembrosDataTerminoTextBox.AccessibleName = "Data da Posse";
            MembrosDataTerminoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MembrosDataTerminoTextBox.Location = new Point(636, 18);
            MembrosDataTerminoTextBox.Mask = "99/99/9999";
            MembrosDataTerminoTextBox.Name = "MembrosDataTerminoTextBox";
            MembrosDataTerminoTextBox.Required = false;
            MembrosDataTerminoTextBox.Size = new Size(70, 20);
            MembrosDataTerminoTextBox.TabIndex = 6;

            // PartidoComboBox
            PartidoComboBox.AccessibleName = "Partido";
            PartidoComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PartidoComboBox.DataSource = PartidosListaSource;
            PartidoComboBox.DisplayMember = "Sigla";
            PartidoComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            PartidoComboBox.FormattingEnabled = true;
            PartidoComboBox.Location = new Point(764, 18);
            PartidoComboBox.Name = "PartidoComboBox";
            PartidoComboBox.Size = new Size(71, 21);
            PartidoComboBox.TabIndex = 10;
            PartidoComboBox.ValueMember = "Id";

            // PartidoLabel
            PartidoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PartidoLabel.AutoSize = true;
            PartidoLabel.Location = new Point(761, 2);
            PartidoLabel.Name = "PartidoLabel";
            PartidoLabel.Size = new Size(40, 13);
            PartidoLabel.TabIndex = 9;
            PartidoLabel.Text = "Partido";

            // MembrosTipoPosseComboBox
            MembrosTipoPosseComboBox.AccessibleName = "Tipo";
            MembrosTipoPosseComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MembrosTipoPosseComboBox.DataSource = PosseBaseListaSource;
            MembrosTipoPosseComboBox.DisplayMember = "Descricao";
            MembrosTipoPosseComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MembrosTipoPosseComboBox.FormattingEnabled = true;
            MembrosTipoPosseComboBox.Location = new Point(841, 18);
            MembrosTipoPosseComboBox.Name = "MembrosTipoPosseComboBox";
            MembrosTipoPosseComboBox.Size = new Size(93, 21);
            MembrosTipoPosseComboBox.TabIndex = 12;
            MembrosTipoPosseComboBox.ValueMember = "Tipo";

            // AutoresIniciativaLabel
            AutoresIniciativaLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            AutoresIniciativaLabel.AutoSize = true;
            AutoresIniciativaLabel.Location = new Point(838, 2);
            AutoresIniciativaLabel.Name = "AutoresIniciativaLabel";
            AutoresIniciativaLabel.Size = new Size(35, 13);
            AutoresIniciativaLabel.TabIndex = 11;
            AutoresIniciativaLabel.Text = "Cargo";

            // MembrosVotosTextBox
            MembrosVotosTextBox.AccessibleName = "Votos";
            MembrosVotosTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MembrosVotosTextBox.BaseText = "";
            MembrosVotosTextBox.CharacterCasing = CharacterCasing.Upper;
            MembrosVotosTextBox.Location = new Point(712, 18);
            MembrosVotosTextBox.MaxLength = 8;
            MembrosVotosTextBox.Name = "MembrosVotosTextBox";
            MembrosVotosTextBox.RegexPattern = "^\\d+$";
            MembrosVotosTextBox.Required = false;
            MembrosVotosTextBox.Size = new Size(46, 20);
            MembrosVotosTextBox.TabIndex = 8;

            // MembrosVotosLabel
            MembrosVotosLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MembrosVotosLabel.AutoSize = true;
            MembrosVotosLabel.Location = new Point(709, 2);
            MembrosVotosLabel.Name = "MembrosVotosLabel";
            MembrosVotosLabel.Size = new Size(34, 13);
            MembrosVotosLabel.TabIndex = 7;
            MembrosVotosLabel.Text = "Votos";

            // MembrosDataPosseLabel
            MembrosDataPosseLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MembrosDataPosseLabel.AutoSize = true;
            MembrosDataPosseLabel.Location = new Point(557, 2);
            MembrosDataPosseLabel.Name = "MembrosDataPosseLabel";
            MembrosDataPosseLabel.Size = new Size(61, 13);
            MembrosDataPosseLabel.TabIndex = 3;
            MembrosDataPosseLabel.Text = "Data posse";

            // MembrosDataPosseTextBox
            MembrosDataPosseTextBox.AccessibleName = "Data da Posse";
            MembrosDataPosseTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            MembrosDataPosseTextBox.Location = new Point(560, 18);
            MembrosDataPosseTextBox.Mask = "99/99/9999";
            MembrosDataPosseTextBox.Name = "MembrosDataPosseTextBox";
            MembrosDataPosseTextBox.Required = false;
            MembrosDataPosseTextBox.Size = new Size(70, 20);
            MembrosDataPosseTextBox.TabIndex = 4;

            // MembrosAutorComboBox
            MembrosAutorComboBox.AccessibleName = "Autor";
            MembrosAutorComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            MembrosAutorComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            MembrosAutorComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            MembrosAutorComboBox.DataSource = AutoresListaSource;
            MembrosAutorComboBox.DisplayMember = "Nome";
            MembrosAutorComboBox.FormattingEnabled = true;
            MembrosAutorComboBox.Location = new Point(124, 18);
            MembrosAutorComboBox.Name = "MembrosAutorComboBox";
            MembrosAutorComboBox.Size = new Size(430, 21);
            MembrosAutorComboBox.TabIndex = 2;
            MembrosAutorComboBox.ValueMember = "Id";

            // MembrosTipoAutorComboBox
            MembrosTipoAutorComboBox.DataSource = AutoresTiposListaSource;
            MembrosTipoAutorComboBox.DisplayMember = "Descricao";
            MembrosTipoAutorComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            MembrosTipoAutorComboBox.FormattingEnabled = true;
            MembrosTipoAutorComboBox.Location = new Point(3, 18);
            MembrosTipoAutorComboBox.Name = "MembrosTipoAutorComboBox";
            MembrosTipoAutorComboBox.Size = new Size(115, 21);
            MembrosTipoAutorComboBox.TabIndex = 1;
            MembrosTipoAutorComboBox.ValueMember = "Tipo";

            // MembrosLabel
            MembrosLabel.AutoSize = true;
            MembrosLabel.Location = new Point(0, 2);
            MembrosLabel.Name = "MembrosLabel";
            MembrosLabel.Size = new Size(45, 13);
            MembrosLabel.TabIndex = 0;
            MembrosLabel.Text = "Membro";

            // MembrosAcoesTool
            MembrosAcoesTool.Dock = DockStyle.Right;
            MembrosAcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            MembrosAcoesTool.ImageScalingSize = new Size(32, 32);
            MembrosAcoesTool.Items.AddRange(new ToolStripItem[] { MembrosAcoesIncluirToolButton, MembrosAcoesExcluirToolButton, toolStripSeparator1, AcoesParaTopoToolButton, MembrosAcoesParaCimaToolButton, MembrosAcoesParaBaixoToolButton, AcoesParaFimToolButton });
            MembrosAcoesTool.Location = new Point(940, 3);
            MembrosAcoesTool.Name = "MembrosAcoesTool";
            MembrosAcoesTool.Size = new Size(37, 297);
            MembrosAcoesTool.TabIndex = 1;
            MembrosAcoesTool.TabStop = true;

            // MembrosAcoesIncluirToolButton
            MembrosAcoesIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            MembrosAcoesIncluirToolButton.Image = Resources.IconeIncluir;
            MembrosAcoesIncluirToolButton.ImageTransparentColor = Color.Magenta;
            MembrosAcoesIncluirToolButton.Name = "MembrosAcoesIncluirToolButton";
            MembrosAcoesIncluirToolButton.Size = new Size(34, 36);
            MembrosAcoesIncluirToolButton.Text = "Incluir";
            MembrosAcoesIncluirToolButton.Click += MembrosAcoesIncluirMembroToolButtonClick;

            // MembrosAcoesExcluirToolButton
            MembrosAcoesExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            MembrosAcoesExcluirToolButton.Image = Resources.IconeExcluir;
            MembrosAcoesExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            MembrosAcoesExcluirToolButton.ImageTransparentColor = Color.Magenta;
            MembrosAcoesExcluirToolButton.Name = "MembrosAcoesExcluirToolButton";
            MembrosAcoesExcluirToolButton.Size = new Size(34, 36);
            MembrosAcoesExcluirToolButton.Text = "Excluir";
            MembrosAcoesExcluirToolButton.Click += MembrosAcoesExcluirToolButtonClick;

            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(34, 6);

            // AcoesParaTopoToolButton
            AcoesParaTopoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaTopoToolButton.Image = Resources.IconeSetaTopo;
            AcoesParaTopoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesParaTopoToolButton.ImageTransparentColor = Color.Magenta;
            AcoesParaTopoToolButton.Name = "AcoesParaTopoToolButton";
            AcoesParaTopoToolButton.Size = new Size(34, 36);
            AcoesParaTopoToolButton.Text = "Mover para o inicio";
            AcoesParaTopoToolButton.ToolTipText = "Mover para o inicio";
            AcoesParaTopoToolButton.Click += AcoesParaTopoToolButtonClick;

            // MembrosAcoesParaCimaToolButton
            MembrosAcoesParaCimaToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            MembrosAcoesParaCimaToolButton.Image = Resources.IconeSetaCima;
            MembrosAcoesParaCimaToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            MembrosAcoesParaCimaToolButton.ImageTransparentColor = Color.Magenta;
            MembrosAcoesParaCimaToolButton.Name = "MembrosAcoesParaCimaToolButton";
            MembrosAcoesParaCimaToolButton.Size = new Size(34, 36);
            MembrosAcoesParaCimaToolButton.Text = "Mover para cima";
            MembrosAcoesParaCimaToolButton.ToolTipText = "Mover para cima";
            MembrosAcoesParaCimaToolButton.Click += MembrosAcoesParaCimaToolButtonClick;

            // MembrosAcoesParaBaixoToolButton
            MembrosAcoesParaBaixoToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            MembrosAcoesParaBaixoToolButton.Image = Resources.IconeSetaBaixo;
            MembrosAcoesParaBaixoToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            MembrosAcoesParaBaixoToolButton.ImageTransparentColor = Color.Magenta;
            MembrosAcoesParaBaixoToolButton.Name = "MembrosAcoesParaBaixoToolButton";
            MembrosAcoesParaBaixoToolButton.Size = new Size(34, 36);
            MembrosAcoesParaBaixoToolButton.Text = "Mover para baixo";
            MembrosAcoesParaBaixoToolButton.ToolTipText = "Mover para baixo";
            MembrosAcoesParaBaixoToolButton.Click += MembrosAcoesParaBaixoToolButtonClick;

            // AcoesParaFimToolButton
            AcoesParaFimToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            AcoesParaFimToolButton.Image = Resources.IconeSetaFim;
            AcoesParaFimToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            AcoesParaFimToolButton.ImageTransparentColor = Color.Magenta;
            AcoesParaFimToolButton.Name = "AcoesParaFimToolButton";
            AcoesParaFimToolButton.Size = new Size(34, 36);
            AcoesParaFimToolButton.Text = "Mover para o fim";
            AcoesParaFimToolButton.ToolTipText = "Mover para o fim";
            AcoesParaFimToolButton.Click += AcoesParaFimToolButtonClick;

            // SessoesLegislativasTabPage
            SessoesLegislativasTabPage.Controls.Add(SessoesLegislativasGridView);
            SessoesLegislativasTabPage.Controls.Add(SessoesLegislativasPanel);
            SessoesLegislativasTabPage.Controls.Add(SessoesLegislativasAcoesTool);
            SessoesLegislativasTabPage.Location = new Point(4, 22);
            SessoesLegislativasTabPage.Name = "SessoesLegislativasTabPage";
            SessoesLegislativasTabPage.Padding = new Padding(3);
            SessoesLegislativasTabPage.Size = new Size(980, 303);
            SessoesLegislativasTabPage.TabIndex = 2;
            SessoesLegislativasTabPage.Text = "Sessões Legislativas";
            SessoesLegislativasTabPage.UseVisualStyleBackColor = true;

            // SessoesLegislativasGridView
            SessoesLegislativasGridView.AccessibleDescription = "Sessões legislativas";
            SessoesLegislativasGridView.AccessibleName = "Tabela";
            SessoesLegislativasGridView.AccessibleRole = AccessibleRole.None;
            SessoesLegislativasGridView.AutoGenerateColumns = false;
            SessoesLegislativasGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            SessoesLegislativasGridView.Columns.AddRange(new DataGridViewColumn[] { numeroDataGridViewTextBoxColumn, dataInicioDataGridViewTextBoxColumn, dataTerminoDataGridViewTextBoxColumn1 });
            SessoesLegislativasGridView.DataSource = SessaoLegislativaViewSource;
            SessoesLegislativasGridView.Dock = DockStyle.Fill;
            SessoesLegislativasGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            SessoesLegislativasGridView.Location = new Point(3, 44);
            SessoesLegislativasGridView.Name = "SessoesLegislativasGridView";
            SessoesLegislativasGridView.RowTemplate.Resizable = DataGridViewTriState.False;
            SessoesLegislativasGridView.Size = new Size(937, 256);
            SessoesLegislativasGridView.TabIndex = 2;

            // numeroDataGridViewTextBoxColumn
            numeroDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            numeroDataGridViewTextBoxColumn.DataPropertyName = "Numero";
            numeroDataGridViewTextBoxColumn.HeaderText = "Numero";
            numeroDataGridViewTextBoxColumn.Name = "numeroDataGridViewTextBoxColumn";

            // dataInicioDataGridViewTextBoxColumn
            dataInicioDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataInicioDataGridViewTextBoxColumn.DataPropertyName = "DataInicio";
            dataInicioDataGridViewTextBoxColumn.HeaderText = "Data de início";
            dataInicioDataGridViewTextBoxColumn.Mask = "99/99/9999";
            dataInicioDataGridViewTextBoxColumn.Name = "dataInicioDataGridViewTextBoxColumn";
            dataInicioDataGridViewTextBoxColumn.PromptChar = '_';
            dataInicioDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            dataInicioDataGridViewTextBoxColumn.SkipLiterals = false;
            dataInicioDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            dataInicioDataGridViewTextBoxColumn.ValidatingType = typeof(string);

            // dataTerminoDataGridViewTextBoxColumn1
            dataTerminoDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataTerminoDataGridViewTextBoxColumn1.DataPropertyName = "DataTermino";
            dataTerminoDataGridViewTextBoxColumn1.HeaderText = "Data de Término";
            dataTerminoDataGridViewTextBoxColumn1.Mask = "99/99/9999";
            dataTerminoDataGridViewTextBoxColumn1.Name = "dataTerminoDataGridViewTextBoxColumn1";
            dataTerminoDataGridViewTextBoxColumn1.PromptChar = '_';
            dataTerminoDataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.True;
            dataTerminoDataGridViewTextBoxColumn1.SkipLiterals = false;
            dataTerminoDataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            dataTerminoDataGridViewTextBoxColumn1.ValidatingType = typeof(string);

            // SessaoLegislativaViewSource
            SessaoLegislativaViewSource.AllowNew = false;
            SessaoLegislativaViewSource.DataSource = typeof(SessaoLegislativaViewModel);

            // SessoesLegislativasPanel
            SessoesLegislativasPanel.AutoSize = true;
            SessoesLegislativasPanel.Controls.Add(SessoesLegislativasDataTerminoLabel);
            SessoesLegislativasPanel.Controls.Add(SessoesLegislativasDataTerminoTextBox);
            SessoesLegislativasPanel.Controls.Add(SessoesLegislativasNumeroTextBox);
            SessoesLegislativasPanel.Controls.Add(SessoesLegislativasNumeroLabel);
            SessoesLegislativasPanel.Controls.Add(SessoesLegislativasDataInicioLabel);
            SessoesLegislativasPanel.Controls.Add(SessoesLegislativasDataInicioTextBox);
            SessoesLegislativasPanel.Dock = DockStyle.Top;
            SessoesLegislativasPanel.Location = new Point(3, 3);
            SessoesLegislativasPanel.Margin = new Padding(0);
            SessoesLegislativasPanel.Name = "SessoesLegislativasPanel";
            SessoesLegislativasPanel.Size = new Size(937, 41);
            SessoesLegislativasPanel.TabIndex = 0;

            // SessoesLegislativasDataTerminoLabel
            SessoesLegislativasDataTerminoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SessoesLegislativasDataTerminoLabel.AutoSize = true;
            SessoesLegislativasDataTerminoLabel.Location = new Point(858, 2);
            SessoesLegislativasDataTerminoLabel.Name = "SessoesLegislativasDataTerminoLabel";
            SessoesLegislativasDataTerminoLabel.Size = new Size(67, 13);
            SessoesLegislativasDataTerminoLabel.TabIndex = 4;
            SessoesLegislativasDataTerminoLabel.Text = "Data término";

            // SessoesLegislativasDataTerminoTextBox
            SessoesLegislativasDataTerminoTextBox.AccessibleName = "Data da Posse";
            SessoesLegislativasDataTerminoTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SessoesLegislativasDataTerminoTextBox.Location = new Point(861, 18);
            SessoesLegislativasDataTerminoTextBox.Mask = "99/99/9999";
            SessoesLegislativasDataTerminoTextBox.Name = "SessoesLegislativasDataTerminoTextBox";
            SessoesLegislativasDataTerminoTextBox.Required = true;
            SessoesLegislativasDataTerminoTextBox.Size = new Size(70, 20);
            SessoesLegislativasDataTerminoTextBox.TabIndex = 5;

            // SessoesLegislativasNumeroTextBox
            SessoesLegislativasNumeroTextBox.AccessibleName = "Votos";
            SessoesLegislativasNumeroTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SessoesLegislativasNumeroTextBox.BaseText = "";
            SessoesLegislativasNumeroTextBox.CharacterCasing = CharacterCasing.Upper;
            SessoesLegislativasNumeroTextBox.Location = new Point(733, 18);
            SessoesLegislativasNumeroTextBox.MaxLength = 8;
            SessoesLegislativasNumeroTextBox.Name = "SessoesLegislativasNumeroTextBox";
            SessoesLegislativasNumeroTextBox.RegexPattern = "^\\d+$";
            SessoesLegislativasNumeroTextBox.Required = true;
            SessoesLegislativasNumeroTextBox.Size = new Size(46, 20);
            SessoesLegislativasNumeroTextBox.TabIndex = 1;

            // SessoesLegislativasNumeroLabel
            SessoesLegislativasNumeroLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SessoesLegislativasNumeroLabel.AutoSize = true;
            SessoesLegislativasNumeroLabel.Location = new Point(730, 2);
            SessoesLegislativasNumeroLabel.Name = "SessoesLegislativasNumeroLabel";
            SessoesLegislativasNumeroLabel.Size = new Size(44, 13);
            SessoesLegislativasNumeroLabel.TabIndex = 0;
            SessoesLegislativasNumeroLabel.Text = "Número";

            // SessoesLegislativasDataInicioLabel
            SessoesLegislativasDataInicioLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SessoesLegislativasDataInicioLabel.AutoSize = true;
            SessoesLegislativasDataInicioLabel.Location = new Point(782, 2);
            SessoesLegislativasDataInicioLabel.Name = "SessoesLegislativasDataInicioLabel";
            SessoesLegislativasDataInicioLabel.Size = new Size(59, 13);
            SessoesLegislativasDataInicioLabel.TabIndex = 2;
            SessoesLegislativasDataInicioLabel.Text = "Data início";

            // SessoesLegislativasDataInicioTextBox
            SessoesLegislativasDataInicioTextBox.AccessibleName = "Data da Posse";
            SessoesLegislativasDataInicioTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            SessoesLegislativasDataInicioTextBox.Location = new Point(785, 18);
            SessoesLegislativasDataInicioTextBox.Mask = "99/99/9999";
            SessoesLegislativasDataInicioTextBox.Name = "SessoesLegislativasDataInicioTextBox";
            SessoesLegislativasDataInicioTextBox.Required = true;
            SessoesLegislativasDataInicioTextBox.Size = new Size(70, 20);
            SessoesLegislativasDataInicioTextBox.TabIndex = 3;

            // SessoesLegislativasAcoesTool
            SessoesLegislativasAcoesTool.Dock = DockStyle.Right;
            SessoesLegislativasAcoesTool.GripStyle = ToolStripGripStyle.Hidden;
            SessoesLegislativasAcoesTool.ImageScalingSize = new Size(32, 32);
            SessoesLegislativasAcoesTool.Items.AddRange(new ToolStripItem[] { SessoesLegislativasIncluirToolButton, SessoesLegislativasExcluirToolButton });
            SessoesLegislativasAcoesTool.Location = new Point(940, 3);
            SessoesLegislativasAcoesTool.Name = "SessoesLegislativasAcoesTool";
            SessoesLegislativasAcoesTool.Size = new Size(37, 297);
            SessoesLegislativasAcoesTool.TabIndex = 1;
            SessoesLegislativasAcoesTool.TabStop = true;

            // SessoesLegislativasIncluirToolButton
            SessoesLegislativasIncluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            SessoesLegislativasIncluirToolButton.Image = Resources.IconeIncluir;
            SessoesLegislativasIncluirToolButton.ImageTransparentColor = Color.Magenta;
            SessoesLegislativasIncluirToolButton.Name = "SessoesLegislativasIncluirToolButton";
            SessoesLegislativasIncluirToolButton.Size = new Size(34, 36);
            SessoesLegislativasIncluirToolButton.Text = "Incluir";
            SessoesLegislativasIncluirToolButton.Click += SessaoesLegislativasAcoesIncluirToolButtonClick;

            // SessoesLegislativasExcluirToolButton
            SessoesLegislativasExcluirToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            SessoesLegislativasExcluirToolButton.Image = Resources.IconeExcluir;
            SessoesLegislativasExcluirToolButton.ImageAlign = ContentAlignment.MiddleLeft;
            SessoesLegislativasExcluirToolButton.ImageTransparentColor = Color.Magenta;
            SessoesLegislativasExcluirToolButton.Name = "SessoesLegislativasExcluirToolButton";
            SessoesLegislativasExcluirToolButton.Size = new Size(34, 36);
            SessoesLegislativasExcluirToolButton.Text = "Excluir";
            SessoesLegislativasExcluirToolButton.Click += SessaoesLegislativasAcoesExcluirToolButtonClick;

            // ObservacoesFilhoPanel
            ObservacoesFilhoPanel.AutoSize = true;
            ObservacoesFilhoPanel.Controls.Add(ObservacoesLabel);
            ObservacoesFilhoPanel.Controls.Add(ObservacoesTextBox);
            ObservacoesFilhoPanel.Dock = DockStyle.Top;
            ObservacoesFilhoPanel.Location = new Point(0, 41);
            ObservacoesFilhoPanel.Margin = new Padding(0);
            ObservacoesFilhoPanel.MinimumSize = new Size(0, 100);
            ObservacoesFilhoPanel.Name = "ObservacoesFilhoPanel";
            ObservacoesFilhoPanel.Size = new Size(988, 124);
            ObservacoesFilhoPanel.TabIndex = 2;

            // ObservacoesLabel
            ObservacoesLabel.AutoSize = true;
            ObservacoesLabel.Location = new Point(3, 1);
            ObservacoesLabel.Name = "ObservacoesLabel";
            ObservacoesLabel.Size = new Size(70, 13);
            ObservacoesLabel.TabIndex = 0;
            ObservacoesLabel.Text = "Observações";

            // ObservacoesTextBox
            ObservacoesTextBox.AcceptsReturn = true;
            ObservacoesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ObservacoesTextBox.BaseText = "";
            ObservacoesTextBox.Location = new Point(6, 17);
            ObservacoesTextBox.MaxLength = 2048;
            ObservacoesTextBox.Multiline = true;
            ObservacoesTextBox.Name = "ObservacoesTextBox";
            ObservacoesTextBox.Required = false;
            ObservacoesTextBox.ScrollBars = ScrollBars.Both;
            ObservacoesTextBox.Size = new Size(978, 105);
            ObservacoesTextBox.SpellCheckEnabled = true;
            ObservacoesTextBox.TabIndex = 1;

            // DocumentoFlowPanel
            DocumentoFlowPanel.AutoSize = true;
            DocumentoFlowPanel.Controls.Add(NumeroPanel);
            DocumentoFlowPanel.Controls.Add(DataCriacaoPanel);
            DocumentoFlowPanel.Controls.Add(DataPossePanel);
            DocumentoFlowPanel.Controls.Add(DataEncerramentoPanel);
            DocumentoFlowPanel.Dock = DockStyle.Top;
            DocumentoFlowPanel.Location = new Point(0, 0);
            DocumentoFlowPanel.Margin = new Padding(0);
            DocumentoFlowPanel.Name = "DocumentoFlowPanel";
            DocumentoFlowPanel.Size = new Size(988, 41);
            DocumentoFlowPanel.TabIndex = 1;

            // NumeroPanel
            NumeroPanel.AutoSize = true;
            NumeroPanel.Controls.Add(NumeroTextBox);
            NumeroPanel.Controls.Add(NumeroLabel);
            NumeroPanel.Location = new Point(0, 0);
            NumeroPanel.Margin = new Padding(0);
            NumeroPanel.Name = "NumeroPanel";
            NumeroPanel.Size = new Size(55, 41);
            NumeroPanel.TabIndex = 0;

            // NumeroTextBox
            NumeroTextBox.BaseText = "";
            NumeroTextBox.CharacterCasing = CharacterCasing.Upper;
            NumeroTextBox.Location = new Point(6, 18);
            NumeroTextBox.MaxLength = 8;
            NumeroTextBox.Name = "NumeroTextBox";
            NumeroTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            NumeroTextBox.Required = false;
            NumeroTextBox.Size = new Size(46, 20);
            NumeroTextBox.TabIndex = 1;

            // NumeroLabel
            NumeroLabel.AutoSize = true;
            NumeroLabel.Location = new Point(3, 0);
            NumeroLabel.Name = "NumeroLabel";
            NumeroLabel.Size = new Size(44, 13);
            NumeroLabel.TabIndex = 0;
            NumeroLabel.Text = "Número";

            // DataCriacaoPanel
            DataCriacaoPanel.AutoSize = true;
            DataCriacaoPanel.Controls.Add(DataEleicaoLabel);
            DataCriacaoPanel.Controls.Add(DataEleicaoTextBox);
            DataCriacaoPanel.Location = new Point(55, 0);
            DataCriacaoPanel.Margin = new Padding(0);
            DataCriacaoPanel.Name = "DataCriacaoPanel";
            DataCriacaoPanel.Size = new Size(88, 41);
            DataCriacaoPanel.TabIndex = 1;

            // DataEleicaoLabel
            DataEleicaoLabel.AutoSize = true;
            DataEleicaoLabel.Location = new Point(3, 2);
            DataEleicaoLabel.Name = "DataEleicaoLabel";
            DataEleicaoLabel.Size = new Size(67, 13);
            DataEleicaoLabel.TabIndex = 0;
            DataEleicaoLabel.Text = "Data eleição";

            // DataEleicaoTextBox
            DataEleicaoTextBox.AccessibleName = "Data da Eleição";
            DataEleicaoTextBox.Location = new Point(6, 18);
            DataEleicaoTextBox.Mask = "99/99/9999";
            DataEleicaoTextBox.Name = "DataEleicaoTextBox";
            DataEleicaoTextBox.Required = false;
            DataEleicaoTextBox.Size = new Size(79, 20);
            DataEleicaoTextBox.TabIndex = 1;

            // DataPossePanel
            DataPossePanel.AutoSize = true;
            DataPossePanel.Controls.Add(DataPosseLabel);
            DataPossePanel.Controls.Add(DataPosseTextBox);
            DataPossePanel.Location = new Point(143, 0);
            DataPossePanel.Margin = new Padding(0);
            DataPossePanel.Name = "DataPossePanel";
            DataPossePanel.Size = new Size(88, 41);
            DataPossePanel.TabIndex = 2;

            // DataPosseLabel
            DataPosseLabel.AutoSize = true;
            DataPosseLabel.Location = new Point(3, 2);
            DataPosseLabel.Name = "DataPosseLabel";
            DataPosseLabel.Size = new Size(61, 13);
            DataPosseLabel.TabIndex = 0;
            DataPosseLabel.Text = "Data posse";

            // DataPosseTextBox
            DataPosseTextBox.AccessibleName = "Data da Posse";
            DataPosseTextBox.Location = new Point(6, 18);
            DataPosseTextBox.Mask = "99/99/9999";
            DataPosseTextBox.Name = "DataPosseTextBox";
            DataPosseTextBox.Required = true;
            DataPosseTextBox.Size = new Size(79, 20);
            DataPosseTextBox.TabIndex = 1;

            // DataEncerramentoPanel
            DataEncerramentoPanel.AutoSize = true;
            DataEncerramentoPanel.Controls.Add(DataEncerramentoLabel);
            DataEncerramentoPanel.Controls.Add(DataEncerramentoTextBox);
            DataEncerramentoPanel.Location = new Point(231, 0);
            DataEncerramentoPanel.Margin = new Padding(0);
            DataEncerramentoPanel.Name = "DataEncerramentoPanel";
            DataEncerramentoPanel.Size = new Size(104, 41);
            DataEncerramentoPanel.TabIndex = 3;

            // DataEncerramentoLabel
            DataEncerramentoLabel.AutoSize = true;
            DataEncerramentoLabel.Location = new Point(3, 2);
            DataEncerramentoLabel.Name = "DataEncerramentoLabel";
            DataEncerramentoLabel.Size = new Size(98, 13);
            DataEncerramentoLabel.TabIndex = 0;
            DataEncerramentoLabel.Text = "Data encerramento";

            // DataEncerramentoTextBox
            DataEncerramentoTextBox.AccessibleName = "Data do Encerramento";
            DataEncerramentoTextBox.Location = new Point(14, 18);
            DataEncerramentoTextBox.Mask = "99/99/9999";
            DataEncerramentoTextBox.Name = "DataEncerramentoTextBox";
            DataEncerramentoTextBox.Required = true;
            DataEncerramentoTextBox.Size = new Size(79, 20);
            DataEncerramentoTextBox.TabIndex = 1;

            // CadastrarView
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(BotoesPanel);
            Controls.Add(VinculosTabControl);
            Controls.Add(ObservacoesFilhoPanel);
            Controls.Add(DocumentoFlowPanel);
            Controls.Add(AcoesTool);
            FixedSize = true;
            MinimumSize = new Size(988, 0);
            Name = "CadastrarView";
            Size = new Size(988, 526);
            ((System.ComponentModel.ISupportInitialize)MembroViewSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)PartidosListaSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)PosseBaseListaSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)AutoresListaSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)AutoresTiposListaSource).EndInit();
            AcoesTool.ResumeLayout(false);
            AcoesTool.PerformLayout();
            BotoesPanel.ResumeLayout(false);
            BotoesPanel.PerformLayout();
            VinculosTabControl.ResumeLayout(false);
            MembrosTabPage.ResumeLayout(false);
            MembrosTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)MembrosListaGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)PartidosMembrosListaSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)PosseMembrosListaSource).EndInit();
            AutoresAutorPanel.ResumeLayout(false);
            AutoresAutorPanel.PerformLayout();
            MembrosAcoesTool.ResumeLayout(false);
            MembrosAcoesTool.PerformLayout();
            SessoesLegislativasTabPage.ResumeLayout(false);
            SessoesLegislativasTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SessoesLegislativasGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)SessaoLegislativaViewSource).EndInit();
            SessoesLegislativasPanel.ResumeLayout(false);
            SessoesLegislativasPanel.PerformLayout();
            SessoesLegislativasAcoesTool.ResumeLayout(false);
            SessoesLegislativasAcoesTool.PerformLayout();
            ObservacoesFilhoPanel.ResumeLayout(false);
            ObservacoesFilhoPanel.PerformLayout();
            DocumentoFlowPanel.ResumeLayout(false);
            DocumentoFlowPanel.PerformLayout();
            NumeroPanel.ResumeLayout(false);
            NumeroPanel.PerformLayout();
            DataCriacaoPanel.ResumeLayout(false);
            DataCriacaoPanel.PerformLayout();
            DataPossePanel.ResumeLayout(false);
            DataPossePanel.PerformLayout();
            DataEncerramentoPanel.ResumeLayout(false);
            DataEncerramentoPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
