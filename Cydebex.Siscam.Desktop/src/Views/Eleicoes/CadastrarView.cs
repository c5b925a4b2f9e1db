/*
 * Registers a new election or edits an existing one, together with its list of candidates. The
 * parameterless Carregar sets up a blank election, while Carregar(eleicao) loads a stored one,
 * checks permissions and shows the delete and record-sheet toolbar. Each overload picks the
 * year-conflict rule kept in _verificaAno, which Preencher uses before it copies the fields into
 * _eleicao and hands it to Salvar. Candidates live in _eleicao.Membros, and each one carries an
 * Acao mark. ListarCandidatos rebuilds the grid and the author-type filter from that collection.
 * Changing the type filter fills the author combo with legislative authors who are not yet
 * candidates.
 */
using NHibernate.Linq;

namespace Cydebex.Siscam.Desktop.Views.Eleicoes
{
    using Cydebex.Siscam.Desktop.Aspects;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using Controls;

    using CrystalDecisions.CrystalReports.Engine;

    using Dados;
    using Dados.Models;
    using Dados.Repositorios;

    using Models;

    using NHibernate;
    using NHibernate.Criterion;

    using Cydebex;

    using Relatorios;
    using Relatorios.Transfers;


    /// <summary>
    /// Relies on BaseView for Session, Consultar, Repositorio, Salvar, ExcluirEntidade,
    /// GerarRelatorio and Sair, while this class moves values between the controls and _eleicao and
    /// keeps the candidate lists in step with Membros.
    /// </summary>
    public class CadastrarView : BaseView
    {
        /// <summary>
        /// The election being edited. In edit mode it is the entity returned by Session.Get, and
        /// its Membros collection is what the candidate actions change.
        /// </summary>
        private EleicaoModel _eleicao;

        /// <summary>
        /// Returns true when a year clashes with another election. Each Carregar overload assigns
        /// it, so Preencher applies the insert rule or the edit rule.
        /// </summary>
        private Func<int, bool> _verificaAno;

        private TipoAutor _tipoAutor;

        /// <summary>
        /// All legislative authors ordered by name, loaded once per Carregar. Both the type filter
        /// and the author combo are built from it after removing current candidates.
        /// </summary>
        private List<AutorViewModel> _autoresLista;

        /// <summary>
        /// The party list, given to every EleicaoAutorViewModel and bound as the base source for
        /// the party combo and the grid column.
        /// </summary>
        private IList<PartidoModel> _partidos;

        /// <summary>
        /// Equality used by Intersect to match TipoAutorDescricao entries against the fixed
        /// description list.
        /// </summary>
        private readonly AutorComparer _autorComparer = new AutorComparer();

        /// <summary>
        /// Equality used by Except to drop authors who are already candidates.
        /// </summary>
        private readonly EntidadeComparer<AutorViewModel> _entidadeComparer = new EntidadeComparer<AutorViewModel>();

        /// <summary>
        /// Owns the binding sources created with it in InitializeComponent and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Grid data made of EleicaoAutorViewModel wrappers that ListarCandidatos rebuilds; its row
        /// order is what the move buttons change and what CandidatosCorrigirOrdem copies into
        /// Ordem.
        /// </summary>
        private System.Windows.Forms.BindingSource CandidatoViewSource;

        /// <summary>
        /// Feeds the party combo; its Current is the party given to a new candidate, and it is
        /// moved back to the first item after each addition.
        /// </summary>
        private System.Windows.Forms.BindingSource PartidosListaSource;

        /// <summary>
        /// Feeds the author combo; AutoresTiposListaSourceChanged replaces its DataSource, and its
        /// Current is the author a new candidate is built from.
        /// </summary>
        private System.Windows.Forms.BindingSource AutoresListaSource;

        /// <summary>
        /// Feeds the author-type combo; assigning its DataSource or moving its position runs
        /// AutoresTiposListaSourceChanged.
        /// </summary>
        private System.Windows.Forms.BindingSource AutoresTiposListaSource;

        /// <summary>
        /// Shown only by Carregar(eleicao); its delete and record-sheet actions both work on the
        /// stored _eleicao and its Id.
        /// </summary>
        private System.Windows.Forms.ToolStrip AcoesTool;

        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;

        private System.Windows.Forms.ToolStripSeparator AcoesSeparador1ToolItem;

        private System.Windows.Forms.ToolStripButton AcoesFichaToolButton;

        private System.Windows.Forms.ToolStripSeparator AcoesSeparador2ToolItem;

        private System.Windows.Forms.Panel BotoesPanel;

        private System.Windows.Forms.CheckBox PublicarCheckBox;

        private System.Windows.Forms.Button CancelarButton;

        private System.Windows.Forms.Button OkButton;

        private System.Windows.Forms.TabControl VinculosTabControl;

        private System.Windows.Forms.TabPage MembrosTabPage;

        private System.Windows.Forms.DataGridView CandidatosListaGridView;

        private System.Windows.Forms.Panel AutoresAutorPanel;

        private System.Windows.Forms.ComboBox PartidoComboBox;

        private System.Windows.Forms.Label PartidoLabel;

        private System.Windows.Forms.Label ColigacaoLabel;

        /// <summary>
        /// Votes for a new candidate; the pattern allows digits only and MaxLength is 8, so the
        /// largest entry, 99999999, is well within Int32 range.
        /// </summary>
        private RegexMaskedTextBox MembrosVotosTextBox;

        private System.Windows.Forms.Label MembrosVotosLabel;

        private System.Windows.Forms.ComboBox MembrosAutorComboBox;

        private System.Windows.Forms.ComboBox CandidatosTipoAutorComboBox;

        private System.Windows.Forms.Label CandidatosLabel;

        private System.Windows.Forms.ToolStrip CandidatosAcoesTool;

        private System.Windows.Forms.ToolStripButton MembrosAcoesIncluirToolButton;

        private System.Windows.Forms.ToolStripButton MembrosAcoesExcluirToolButton;

        private System.Windows.Forms.Panel ObservacoesFilhoPanel;

        private System.Windows.Forms.Label ObservacoesLabel;

        private MemoTextBox ObservacoesTextBox;

        private System.Windows.Forms.FlowLayoutPanel DocumentoFlowPanel;

        private System.Windows.Forms.Panel AnoPanel;

        /// <summary>
        /// Year typed by the user; Preencher converts it with ToInt32 and checks it through
        /// _verificaAno before storing it.
        /// </summary>
        private RegexMaskedTextBox AnoTextBox;

        private System.Windows.Forms.Label AnoLabel;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        private System.Windows.Forms.ToolStripButton MembrosAcoesParaCimaToolButton;

        private System.Windows.Forms.ToolStripButton MembrosAcoesParaBaixoToolButton;

        private System.Windows.Forms.ToolStripButton AcoesParaTopoToolButton;

        private System.Windows.Forms.ToolStripButton AcoesParaFimToolButton;

        private System.Windows.Forms.Panel TurnoPanel;

        private RegexMaskedTextBox TurnoTextBox;

        private System.Windows.Forms.Label TurnoLabel;

        private System.Windows.Forms.Panel DataPanel;

        private System.Windows.Forms.Label DataLabel;

        /// <summary>
        /// Date field with a 99/99/9999 mask; Preencher copies its Date into _eleicao.Data and the
        /// edit overload fills it from there.
        /// </summary>
        private Controls.DateTextBox DataTextBox;

        private System.Windows.Forms.BindingSource PartidosBaseListaSource;

        private System.Windows.Forms.BindingSource PartidosCandidatosListaSource;

        private TextBoxEx ColigacaoTextBox;

        private System.Windows.Forms.DataGridViewTextBoxColumn candidatoDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewComboBoxColumn partidoDataGridViewTextBoxColumn;

        /// <summary>
        /// Grid cells for votes use the same digits-only pattern as MembrosVotosTextBox, so edits
        /// made in the grid follow the same entry rule.
        /// </summary>
        private DataGridViewRegexMaskedTextColumn votosDataGridViewTextBoxColumn;

        private System.Windows.Forms.DataGridViewTextBoxColumn colidacaoDataGridViewTextBoxColumn;

        /// <summary>
        /// Only builds the controls; _eleicao, the lists and _verificaAno stay null until a
        /// Carregar overload runs, so one of them must be called before the view is used.
        /// </summary>
        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator) => InitializeComponent();

        /// <summary>
        /// Insert mode. _eleicao and _autoresLista are set before the type list is bound, because
        /// that binding runs AutoresTiposListaSourceChanged, which reads both.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            // A new record starts with Publicar taken from the user's configuration.
            _eleicao = new EleicaoModel { Publicar = UsuarioConfiguracao.PublicarCadastros };
            PartidosBaseListaSource.DataSource = _partidos = Repositorio<PartidoModel>().Listar();
            // ToList materializes the query, so the AutorViewModel projection runs in memory on
            // loaded entities.
            _autoresLista = Consultar<AutorModel>().Where(w => w.Legislativo).OrderBy(ob => ob.Nome).ToList().Select(
                s =>
                    {
                        return new AutorViewModel(s);
                    }).ToList();
            // Produces one entry per author type present; for example, authors of types A, A and B
            // give two entries.
            var tiposDescricao =
                _autoresLista.GroupBy(gb => gb.TipoAutor).Select(
                    s =>
                        {
                            // First never meets an empty group here, since GroupBy only yields
                            // groups holding at least one author.
                            return
                                new TipoAutorDescricao
                                    {
                                        Tipo = s.First().TipoAutor 
                                    };
                        }).ToList();
            // Intersect keeps the order of DescricoesAutorLista and keeps only types that have
            // authors. Assigning DataSource raises DataSourceChanged, which fills the author
            // combo.
            AutoresTiposListaSource.DataSource = Descricoes.DescricoesAutorLista.Intersect(tiposDescricao, _autorComparer).ToList();
            // For a new record, any stored election with the same year is a conflict.
            _verificaAno = VerificaAnoIncluir;
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
            OkButton.Text = @"&Cadastrar";
            // The OK action is attached here rather than in InitializeComponent because each
            // Carregar overload binds a different handler to the same button.
            OkButton.Click += IncluirClick;
            // In insert mode the cancel button reads Fechar; the edit overload keeps the designer
            // text Cancelar.
            CancelarButton.Text = @"&Fechar";
            CancelarButton.Click += CancelarClick;
        }

        public void Carregar(EleicaoModel eleicao)
        {
            // Edit mode, for an election that is already stored.
            base.Carregar();
            // In edit mode, saving and deleting follow the module permissions, and the toolbar
            // hidden on a new record becomes visible.
            var permissao = Permissao.ObterPermissao(TipoModulo.EleicoesLista);
            // Without the Alterar right the record can be viewed but the save button stays
            // disabled; delete follows the separate Excluir right.
            OkButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesTool.Visible = true;
            PartidosBaseListaSource.DataSource = _partidos = Repositorio<PartidoModel>().Listar();
            // The working entity is obtained through Session.Get rather than being the instance
            // that was passed in.
            _eleicao = Session.Get(eleicao);
            // Must be loaded before the ListarCandidatos call below, which subtracts current
            // candidates from this list; _partidos, set above, is read there too.
            _autoresLista =
                Consultar<AutorModel>().Where(w => w.Legislativo).OrderBy(ob => ob.Nome).ToList().Select(
                    s =>
                        {
                            return
                                new AutorViewModel(s);
                        }).ToList();
            // This also fills the author-type filter, which the insert path does directly.
            ListarCandidatos();
            // The election's own year stays allowed, so saving without changing the year is not
            // treated as a clash.
            _verificaAno = VerificaAnoAlterar;
            OkButton.Text = @"&Salvar";
            OkButton.Click += AlterarClick;
            CancelarButton.Click += CancelarClick;
            // Controls are filled from the entity after the lists are built, and Preencher later
            // copies the same five values back.
            AnoTextBox.Text = _eleicao.Ano.ToString();
            TurnoTextBox.Text = _eleicao.Turno.ToString();
            DataTextBox.Date = _eleicao.Data;
            ObservacoesTextBox.Text = _eleicao.Observacoes;
            PublicarCheckBox.Checked = _eleicao.Publicar;
        }

        /// <summary>
        /// Asks the database whether any election already has this year.
        /// </summary>
        private bool VerificaAnoIncluir(int ano) => Consultar<EleicaoModel>().Any(w => w.Ano == ano);

        /// <summary>
        /// Example: while editing the 2020 election, typing 2020 returns false without a query, and
        /// typing 2024 runs the existence check.
        /// </summary>
        private bool VerificaAnoAlterar(int ano) => _eleicao.Ano != ano && VerificaAnoIncluir(ano);

        /// <summary>
        /// Virtual and marked with TransacaoAspect; the year check, the field copy and Salvar all
        /// run inside this one call.
        /// </summary>
        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            // Preencher may throw before Salvar is reached.
            Preencher();
            Salvar(_eleicao);
            return false;
        }

        private void IncluirClick(object sender, EventArgs e)
        {
            // The success message and the close-or-clear step run only when Incluir returns true.
            if (!Incluir())
            {
                return;
            }
            // Descricao is read from the saved entity here, before Limpar replaces _eleicao with a
            // blank one.
            ShowNotifyIconBalloonTip(System.Windows.Forms.ToolTipIcon.Info,
                                     @"Eleição " + _eleicao.Descricao + @" cadastrada com êxito!");
            // The user setting decides between closing with OK and clearing the form for the next
            // entry.
            if (UsuarioConfiguracao.FecharJanelaCadastrar)
            {
                Sair(System.Windows.Forms.DialogResult.OK, true);
            }
            else
            {
                Limpar();
            }
        }

        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            Preencher();
            Salvar(_eleicao);
            return false;
        }

        /// <summary>
        /// Edit mode: the view closes after a save that reports success; an exception from
        /// Preencher propagates before Sair is reached.
        /// </summary>
        private void AlterarClick(object sender, EventArgs e)
        {
            if (!Alterar())
            {
                return;
            }
            Sair(true);
        }

        /// <summary>
        /// Shared by insert and edit; the only mode-specific part is the year rule held in
        /// _verificaAno.
        /// </summary>
        private void Preencher()
        {
            // The year text is converted once and used for both the conflict check and the stored
            // value.
            var ano = AnoTextBox.ToInt32();
            // The check throws before any field is assigned, so a rejected year leaves _eleicao
            // unchanged.
            if (_verificaAno(ano))
            {
                throw
                    new Exception(@"Já existe uma outra ELEIÇÃO com este ano!");
            }
            // From here on the entity is changed in place; in edit mode it is the session entity
            // obtained in Carregar(eleicao).
            _eleicao.Ano = ano;
            _eleicao.Turno = TurnoTextBox.ToInt32();
            _eleicao.Data = DataTextBox.Date;
            _eleicao.Observacoes = ObservacoesTextBox.Text;
            _eleicao.Publicar = PublicarCheckBox.Checked;
        }

        /// <summary>
        /// Only the insert path reaches this, so _verificaAno stays VerificaAnoIncluir and the OK
        /// button keeps IncluirClick; the loaded author and party lists are reused without another
        /// Carregar.
        /// </summary>
        private void Limpar()
        {
            // A fresh entity replaces the saved one, so its candidates are not carried into the
            // next entry.
            _eleicao = new EleicaoModel { Publicar = UsuarioConfiguracao.PublicarCadastros };
            AnoTextBox.Clear();
            TurnoTextBox.Clear();
            DataTextBox.Clear();
            ObservacoesTextBox.Clear();
            // Empties the grid rows bound through CandidatoViewSource.
            CandidatoViewSource.Clear();
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
        }

        /// <summary>
        /// Builds a candidate from the chosen author and party, adds it to _eleicao.Membros and
        /// refreshes the lists; the entity is only written when OK runs Salvar.
        /// </summary>
        protected virtual void CandidatosAcoesIncluirMembroToolButtonClick(object sender, EventArgs e)
        {
            // The bound Current item must exist.
            var autor = AutoresListaSource.Current as AutorViewModel;
            // Null when nothing is bound, for example after the type filter leaves no author to
            // choose.
            if (autor == null)
            {
                throw
                    new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, MembrosAutorComboBox);
            }
            // The combo accepts typed text with autocomplete, so this also rejects a name that
            // matches no list item.
            if (MembrosAutorComboBox.SelectedIndex < 0)
            {
                throw
                    new ValidacaoExcecao(@"O nome do AUTOR deve constar na lista", MembrosAutorComboBox);
            }
            // Ordem equals the number of visible rows, which puts the new candidate last; with
            // three listed, it gets 3. Acao Incluir marks an unsaved addition.
            var membro = new EleicaoAutorModel
                {
                    Eleicao = _eleicao,
                    UsarApelido = autor.Dados.UsarApelido,
                    Autor = autor.Dados,
                    Acao = TipoAcao.Incluir,
                    Ordem = CandidatoViewSource.Count
                };
            // The party is checked before the member is added, so a missing party adds nothing.
            var partido = PartidosListaSource.Current as PartidoModel;
            // With an empty party list Current is null and the addition is refused.
            if (partido == null)
            {
                throw
                    new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, PartidoComboBox);
            }
            membro.Votos = MembrosVotosTextBox.ToInt32();
            membro.Partido = partido;
            membro.Coligacao = ColigacaoTextBox.Text;
            // Adding to Membros is what makes the row appear, because ListarCandidatos rebuilds
            // the grid from this collection.
            _eleicao.Membros.Add(membro);
            ColigacaoTextBox.Clear();
            MembrosVotosTextBox.Clear();
            // Resets the party combo for the next entry. ListarCandidatos then shows the new row
            // and removes the author from the choices.
            PartidosListaSource.MoveFirst();
            ListarCandidatos();
        }

        /// <summary>
        /// Works on the grid rows returned by ObterLinhas and changes Membros, not the grid itself.
        /// </summary>
        protected virtual void CandidatosAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Unsaved additions are removed outright. Stored candidates stay in Membros flagged
            // Excluir, which ListarCandidatos hides and which makes the author selectable again.
            foreach (var linha in ObterLinhas<EleicaoAutorModel>(CandidatosListaGridView, true))
            {
                if (linha.Acao == TipoAcao.Incluir)
                {
                    _eleicao.Membros.Remove(linha);
                }
                else
                {
                    linha.Acao = TipoAcao.Excluir;
                }
            }
            // Refreshes both the grid and the type filter, so a type whose authors were all listed
            // can reappear.
            ListarCandidatos();
        }

        private void AcoesParaTopoToolButtonClick(object sender, EventArgs e)
        {
            // The move only reorders the bound rows. CandidatosCorrigirOrdem writes the new
            // positions into Ordem, which ListarCandidatos sorts by.
            CandidatoViewSource.MoveTop();
            CandidatosCorrigirOrdem();
        }

        /// <summary>
        /// Same pattern as the top move: the bound rows are reordered first, then Ordem is
        /// renumbered from the new row indexes.
        /// </summary>
        private void CandidatosAcoesParaCimaToolButtonClick(object sender, EventArgs e)
        {
            CandidatoViewSource.MoveUp();
            CandidatosCorrigirOrdem();
        }

        private void CandidatosAcoesParaBaixoToolButtonClick(object sender, EventArgs e)
        {
            CandidatoViewSource.MoveDown();
            CandidatosCorrigirOrdem();
        }

        private void AcoesParaFimToolButtonClick(object sender, EventArgs e)
        {
            CandidatoViewSource.MoveBottom();
            CandidatosCorrigirOrdem();
        }

        protected virtual void CandidatosCorrigirOrdem()
        {
            // Each row index becomes the member's Ordem; for example, rows A0, B1, C2 with C moved
            // up become A0, C1, B2. Rows not bound to an EleicaoAutorViewModel are skipped.
            foreach (var linha in ObterLinhas(CandidatosListaGridView, false))
            {
                // DataBoundItem is the wrapper that ListarCandidatos placed in
                // CandidatoViewSource.
                var membro = linha.DataBoundItem as EleicaoAutorViewModel;
                if (membro != null)
                {
                    // Writes into Dados, the entity held in Membros, so the new order survives the
                    // next ListarCandidatos rebuild.
                    membro.Dados.Ordem = linha.Index;
                }
            }
        }

        /// <summary>
        /// Runs on both DataSourceChanged and PositionChanged, so picking another type in the combo
        /// refilters the authors just as a list rebuild does.
        /// </summary>
        private void AutoresTiposListaSourceChanged(object sender, EventArgs e)
        {
            // Mono moves the position while a new list is being bound, when Current throws.
            if (AutoresTiposListaSource.Count > 0 && (AutoresTiposListaSource.Position < 0 || AutoresTiposListaSource.Position >= AutoresTiposListaSource.Count)) return;
            // An empty type list leaves Current null, which empties the author combo.
            var tipoAutor = AutoresTiposListaSource.Current as TipoAutorDescricao;
            if (tipoAutor == null)
            {
                AutoresListaSource.Clear();
            }
            else
            {
                _tipoAutor = tipoAutor.Tipo;
                // Candidates flagged Excluir are left out, so a removed author can be chosen again
                // while an active one cannot be added twice.
                var membros = _eleicao.Membros.Where(w => w.Acao != TipoAcao.Excluir).ToList();
                // Fresh AutorViewModel wrappers are built for the candidates, so the match relies
                // on _entidadeComparer rather than on reference identity.
                var autores =
                    _autoresLista.Except(membros.Select(s => new AutorViewModel(s.Autor)), _entidadeComparer);
                // Materialised: Mono's BindingSource resets the enumerator of a lazy query.
                AutoresListaSource.DataSource =
                    _tipoAutor != TipoAutor.Todos
                        ? autores.Where(w => w.TipoAutor == _tipoAutor).ToList()
                        : autores.ToList().Cast<object>();
            }
        }

        /// <summary>
        /// Must run after _eleicao, _autoresLista and _partidos are set; it is called after each
        /// change to Membros and once when an election is loaded.
        /// </summary>
        private void ListarCandidatos()
        {
            // Hides members flagged Excluir and orders the rest by Ordem before wrapping them for
            // the grid.
            var membros = _eleicao.Membros.Where(w => w.Acao != TipoAcao.Excluir).ToList();
            CandidatoViewSource.DataSource =
                membros.OrderBy(ob => ob.Ordem).Select(
                    s =>
                    {
                        return
                            new EleicaoAutorViewModel(s, _partidos);
                    }).ToList();
            // Types are recomputed from authors who are not candidates, so a type whose authors
            // are all listed drops out. Reassigning DataSource raises DataSourceChanged and
            // rebuilds the author combo.
            var tiposDescricao =
                _autoresLista.Except(membros.Select(s => new AutorViewModel(s.Autor)), _entidadeComparer).GroupBy(
                    gb => gb.TipoAutor).Select(
                    s =>
                    {
                        return
                            new TipoAutorDescricao
                            {
                                Tipo = s.First().TipoAutor
                            };
                    }).ToList();
            AutoresTiposListaSource.DataSource = Descricoes.DescricoesAutorLista.Intersect(tiposDescricao, _autorComparer).ToList();
        }

        /// <summary>
        /// Passes the loaded entity; when ExcluirEntidade returns false the view stays open.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // The view closes only when ExcluirEntidade reports that the deletion went ahead.
            if (ExcluirEntidade(_eleicao, true))
            {
                Sair(true);
            }
        }

        /// <summary>
        /// Callback for GerarRelatorio, which supplies the report and the session; from the view it
        /// reads only _eleicao.Id.
        /// </summary>
        private void Ficha(ReportClass relatorio, ISession session)
        {
            // Filters by this election's Id so the sheet holds only this record. The EleicaoAutor
            // subreport gets the candidate rows for the same Id.
            var criteria =
                session.CreateCriteria<EleicaoModel>().Add(Restrictions.Eq("Id", _eleicao.Id));
            // Restrictions.Eq names the property by the string Id, so renaming that property on
            // EleicaoModel means changing this string too.
            relatorio.SetDataSource(EleicaoTransfer.Listar(criteria));
            relatorio.Subreports["EleicaoAutor"].SetDataSource(EleicaoAutorTransfer.Listar(session, _eleicao.Id));
            relatorio.SummaryInfo.ReportTitle = @"Relatório de Eleições";
        }

        private void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            // Ficha is passed as the callback that fills the EleicaoReport data sources.
            GerarRelatorio<EleicaoReport>(Ficha);
        }

        /// <summary>
        /// Designer disposal pattern: the container releases the binding sources created with it,
        /// then BaseView disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code generated by the .NET Visual Designer

        /// <summary>
        /// PartidosListaSource and PartidosCandidatosListaSource both read from
        /// PartidosBaseListaSource, so one assignment feeds both the party combo and the grid
        /// column. AutoresTiposListaSource raises AutoresTiposListaSourceChanged on both
        /// DataSourceChanged and PositionChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CandidatoViewSource = new System.Windows.Forms.BindingSource(this.components);
            this.PartidosListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.PartidosBaseListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AutoresListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AutoresTiposListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesFichaToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PublicarCheckBox = new System.Windows.Forms.CheckBox();
            this.CancelarButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.VinculosTabControl = new System.Windows.Forms.TabControl();
            this.MembrosTabPage = new System.Windows.Forms.TabPage();
            this.CandidatosListaGridView = new System.Windows.Forms.DataGridView();
            this.candidatoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partidoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PartidosCandidatosListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.votosDataGridViewTextBoxColumn = new Cydebex.Siscam.Desktop.Controls.DataGridViewRegexMaskedTextColumn();
            this.colidacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoresAutorPanel = new System.Windows.Forms.Panel();
            this.ColigacaoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.PartidoComboBox = new System.Windows.Forms.ComboBox();
            this.PartidoLabel = new System.Windows.Forms.Label();
            this.ColigacaoLabel = new System.Windows.Forms.Label();
            this.MembrosVotosTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.MembrosVotosLabel = new System.Windows.Forms.Label();
            this.MembrosAutorComboBox = new System.Windows.Forms.ComboBox();
            this.CandidatosTipoAutorComboBox = new System.Windows.Forms.ComboBox();
            this.CandidatosLabel = new System.Windows.Forms.Label();
            this.CandidatosAcoesTool = new System.Windows.Forms.ToolStrip();
            this.MembrosAcoesIncluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.MembrosAcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesParaTopoToolButton = new System.Windows.Forms.ToolStripButton();
            this.MembrosAcoesParaCimaToolButton = new System.Windows.Forms.ToolStripButton();
            this.MembrosAcoesParaBaixoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesParaFimToolButton = new System.Windows.Forms.ToolStripButton();
            this.ObservacoesFilhoPanel = new System.Windows.Forms.Panel();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.MemoTextBox();
            this.DocumentoFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AnoPanel = new System.Windows.Forms.Panel();
            this.AnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.AnoLabel = new System.Windows.Forms.Label();
            this.TurnoPanel = new System.Windows.Forms.Panel();
            this.TurnoTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.TurnoLabel = new System.Windows.Forms.Label();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataLabel = new System.Windows.Forms.Label();
            this.DataTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.CandidatoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosBaseListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoresListaSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoresTiposListaSource)).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.VinculosTabControl.SuspendLayout();
            this.MembrosTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CandidatosListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosCandidatosListaSource)).BeginInit();
            this.AutoresAutorPanel.SuspendLayout();
            this.CandidatosAcoesTool.SuspendLayout();
            this.ObservacoesFilhoPanel.SuspendLayout();
            this.DocumentoFlowPanel.SuspendLayout();
            this.AnoPanel.SuspendLayout();
            this.TurnoPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CandidatoViewSource
            // 
            this.CandidatoViewSource.AllowNew = false;
            this.CandidatoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.EleicaoAutorViewModel);
            // 
            // PartidosListaSource
            // 
            this.PartidosListaSource.AllowNew = false;
            this.PartidosListaSource.DataSource = this.PartidosBaseListaSource;
            // 
            // PartidosBaseListaSource
            // 
            this.PartidosBaseListaSource.AllowNew = false;
            this.PartidosBaseListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.PartidoModel);
            // 
            // AutoresListaSource
            // 
            this.AutoresListaSource.AllowNew = false;
            this.AutoresListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.AutorModel);
            // 
            // AutoresTiposListaSource
            // 
            this.AutoresTiposListaSource.AllowNew = false;
            this.AutoresTiposListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoAutorDescricao);
            this.AutoresTiposListaSource.DataSourceChanged += new System.EventHandler(this.AutoresTiposListaSourceChanged);
            this.AutoresTiposListaSource.PositionChanged += new System.EventHandler(this.AutoresTiposListaSourceChanged);
            // 
            // AcoesTool
            // 
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparador1ToolItem,
            this.AcoesFichaToolButton,
            this.AcoesSeparador2ToolItem});
            this.AcoesTool.Location = new System.Drawing.Point(0, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(988, 39);
            this.AcoesTool.TabIndex = 0;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Visible = false;
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesSeparador1ToolItem
            // 
            this.AcoesSeparador1ToolItem.Name = "AcoesSeparador1ToolItem";
            this.AcoesSeparador1ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // AcoesFichaToolButton
            // 
            this.AcoesFichaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesFichaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesFichaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesFichaToolButton.Name = "AcoesFichaToolButton";
            this.AcoesFichaToolButton.Size = new System.Drawing.Size(36, 36);
            this.AcoesFichaToolButton.Text = "Ficha";
            this.AcoesFichaToolButton.Click += new System.EventHandler(this.AcoesFichaToolButtonClick);
            // 
            // AcoesSeparador2ToolItem
            // 
            this.AcoesSeparador2ToolItem.Name = "AcoesSeparador2ToolItem";
            this.AcoesSeparador2ToolItem.Size = new System.Drawing.Size(6, 39);
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PublicarCheckBox);
            this.BotoesPanel.Controls.Add(this.CancelarButton);
            this.BotoesPanel.Controls.Add(this.OkButton);
            this.BotoesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BotoesPanel.Location = new System.Drawing.Point(0, 494);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(988, 32);
            this.BotoesPanel.TabIndex = 4;
            // 
            // PublicarCheckBox
            // 
            this.PublicarCheckBox.AutoSize = true;
            this.PublicarCheckBox.Location = new System.Drawing.Point(6, 10);
            this.PublicarCheckBox.Name = "PublicarCheckBox";
            this.PublicarCheckBox.Size = new System.Drawing.Size(64, 17);
            this.PublicarCheckBox.TabIndex = 0;
            this.PublicarCheckBox.Text = "Publicar";
            this.PublicarCheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelarButton
            // 
            this.CancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelarButton.Location = new System.Drawing.Point(825, 6);
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.Size = new System.Drawing.Size(75, 23);
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "&Cancelar";
            this.CancelarButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(906, 6);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "&OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // VinculosTabControl
            // 
            this.VinculosTabControl.Controls.Add(this.MembrosTabPage);
            this.VinculosTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.VinculosTabControl.Location = new System.Drawing.Point(0, 165);
            this.VinculosTabControl.Name = "VinculosTabControl";
            this.VinculosTabControl.SelectedIndex = 0;
            this.VinculosTabControl.Size = new System.Drawing.Size(988, 329);
            this.VinculosTabControl.TabIndex = 3;
            // 
            // MembrosTabPage
            // 
            this.MembrosTabPage.Controls.Add(this.CandidatosListaGridView);
            this.MembrosTabPage.Controls.Add(this.AutoresAutorPanel);
            this.MembrosTabPage.Controls.Add(this.CandidatosAcoesTool);
            this.MembrosTabPage.Location = new System.Drawing.Point(4, 22);
            this.MembrosTabPage.Name = "MembrosTabPage";
            this.MembrosTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MembrosTabPage.Size = new System.Drawing.Size(980, 303);
            this.MembrosTabPage.TabIndex = 1;
            this.MembrosTabPage.Text = "Candidatos";
            this.MembrosTabPage.UseVisualStyleBackColor = true;
            // 
            // CandidatosListaGridView
            // 
            this.CandidatosListaGridView.AccessibleDescription = "Candidatos";
            this.CandidatosListaGridView.AccessibleName = "Tabela";
            this.CandidatosListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.CandidatosListaGridView.AutoGenerateColumns = false;
            this.CandidatosListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.CandidatosListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.candidatoDataGridViewTextBoxColumn,
            this.nomeDataGridViewTextBoxColumn,
            this.partidoDataGridViewTextBoxColumn,
            this.votosDataGridViewTextBoxColumn,
            this.colidacaoDataGridViewTextBoxColumn});
            this.CandidatosListaGridView.DataSource = this.CandidatoViewSource;
            this.CandidatosListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CandidatosListaGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.CandidatosListaGridView.Location = new System.Drawing.Point(3, 45);
            this.CandidatosListaGridView.Name = "CandidatosListaGridView";
            this.CandidatosListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CandidatosListaGridView.Size = new System.Drawing.Size(937, 255);
            this.CandidatosListaGridView.TabIndex = 2;
            // 
            // candidatoDataGridViewTextBoxColumn
            // 
            this.candidatoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.candidatoDataGridViewTextBoxColumn.DataPropertyName = "Candidato";
            this.candidatoDataGridViewTextBoxColumn.HeaderText = "Candidato";
            this.candidatoDataGridViewTextBoxColumn.Name = "candidatoDataGridViewTextBoxColumn";
            this.candidatoDataGridViewTextBoxColumn.ReadOnly = true;
            this.candidatoDataGridViewTextBoxColumn.Width = 80;
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // partidoDataGridViewTextBoxColumn
            // 
            this.partidoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.partidoDataGridViewTextBoxColumn.DataPropertyName = "Partido";
            this.partidoDataGridViewTextBoxColumn.DataSource = this.PartidosCandidatosListaSource;
            this.partidoDataGridViewTextBoxColumn.DisplayMember = "Sigla";
            this.partidoDataGridViewTextBoxColumn.HeaderText = "Partido";
            this.partidoDataGridViewTextBoxColumn.Name = "partidoDataGridViewTextBoxColumn";
            this.partidoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.partidoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.partidoDataGridViewTextBoxColumn.ValueMember = "Id";
            this.partidoDataGridViewTextBoxColumn.Width = 65;
            // 
            // PartidosCandidatosListaSource
            // 
            this.PartidosCandidatosListaSource.AllowNew = false;
            this.PartidosCandidatosListaSource.DataSource = this.PartidosBaseListaSource;
            // 
            // votosDataGridViewTextBoxColumn
            // 
            this.votosDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.votosDataGridViewTextBoxColumn.DataPropertyName = "Votos";
            this.votosDataGridViewTextBoxColumn.HeaderText = "Votos";
            this.votosDataGridViewTextBoxColumn.Name = "votosDataGridViewTextBoxColumn";
            this.votosDataGridViewTextBoxColumn.RegexPattern = "^\\d+$";
            this.votosDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.votosDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.votosDataGridViewTextBoxColumn.Width = 59;
            // 
            // colidacaoDataGridViewTextBoxColumn
            // 
            this.colidacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colidacaoDataGridViewTextBoxColumn.DataPropertyName = "Colidacao";
            this.colidacaoDataGridViewTextBoxColumn.HeaderText = "Coligação";
            this.colidacaoDataGridViewTextBoxColumn.Name = "colidacaoDataGridViewTextBoxColumn";
            this.colidacaoDataGridViewTextBoxColumn.Width = 79;
            // 
            // AutoresAutorPanel
            // 
            this.AutoresAutorPanel.AutoSize = true;
            this.AutoresAutorPanel.Controls.Add(this.ColigacaoTextBox);
            this.AutoresAutorPanel.Controls.Add(this.PartidoComboBox);
            this.AutoresAutorPanel.Controls.Add(this.PartidoLabel);
            this.AutoresAutorPanel.Controls.Add(this.ColigacaoLabel);
            this.AutoresAutorPanel.Controls.Add(this.MembrosVotosTextBox);
            this.AutoresAutorPanel.Controls.Add(this.MembrosVotosLabel);
            this.AutoresAutorPanel.Controls.Add(this.MembrosAutorComboBox);
            this.AutoresAutorPanel.Controls.Add(this.CandidatosTipoAutorComboBox);
            this.AutoresAutorPanel.Controls.Add(this.CandidatosLabel);
            this.AutoresAutorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AutoresAutorPanel.Location = new System.Drawing.Point(3, 3);
            this.AutoresAutorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AutoresAutorPanel.Name = "AutoresAutorPanel";
            this.AutoresAutorPanel.Size = new System.Drawing.Size(937, 42);
            this.AutoresAutorPanel.TabIndex = 0;
            // 
            // ColigacaoTextBox
            // 
            this.ColigacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColigacaoTextBox.BaseText = "";
            this.ColigacaoTextBox.Location = new System.Drawing.Point(766, 18);
            this.ColigacaoTextBox.Name = "ColigacaoTextBox";
            this.ColigacaoTextBox.Required = false;
            this.ColigacaoTextBox.Size = new System.Drawing.Size(168, 20);
            this.ColigacaoTextBox.TabIndex = 10;
            // 
            // PartidoComboBox
            // 
            this.PartidoComboBox.AccessibleName = "Partido";
            this.PartidoComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PartidoComboBox.DataSource = this.PartidosListaSource;
            this.PartidoComboBox.DisplayMember = "Sigla";
            this.PartidoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PartidoComboBox.FormattingEnabled = true;
            this.PartidoComboBox.Location = new System.Drawing.Point(689, 18);
            this.PartidoComboBox.Name = "PartidoComboBox";
            this.PartidoComboBox.Size = new System.Drawing.Size(71, 21);
            this.PartidoComboBox.TabIndex = 8;
            this.PartidoComboBox.ValueMember = "Id";
            // 
            // PartidoLabel
            // 
            this.PartidoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PartidoLabel.AutoSize = true;
            this.PartidoLabel.Location = new System.Drawing.Point(686, 2);
            this.PartidoLabel.Name = "PartidoLabel";
            this.PartidoLabel.Size = new System.Drawing.Size(40, 13);
            this.PartidoLabel.TabIndex = 7;
            this.PartidoLabel.Text = "Partido";
            // 
            // ColigacaoLabel
            // 
            this.ColigacaoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ColigacaoLabel.AutoSize = true;
            this.ColigacaoLabel.Location = new System.Drawing.Point(763, 2);
            this.ColigacaoLabel.Name = "ColigacaoLabel";
            this.ColigacaoLabel.Size = new System.Drawing.Size(54, 13);
            this.ColigacaoLabel.TabIndex = 9;
            this.ColigacaoLabel.Text = "Coligação";
            // 
            // MembrosVotosTextBox
            // 
            this.MembrosVotosTextBox.AccessibleName = "Votos";
            this.MembrosVotosTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MembrosVotosTextBox.BaseText = "";
            this.MembrosVotosTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MembrosVotosTextBox.Location = new System.Drawing.Point(637, 18);
            this.MembrosVotosTextBox.MaxLength = 8;
            this.MembrosVotosTextBox.Name = "MembrosVotosTextBox";
            this.MembrosVotosTextBox.RegexPattern = "^\\d+$";
            this.MembrosVotosTextBox.Required = true;
            this.MembrosVotosTextBox.Size = new System.Drawing.Size(46, 20);
            this.MembrosVotosTextBox.TabIndex = 6;
            // 
            // MembrosVotosLabel
            // 
            this.MembrosVotosLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MembrosVotosLabel.AutoSize = true;
            this.MembrosVotosLabel.Location = new System.Drawing.Point(634, 2);
            this.MembrosVotosLabel.Name = "MembrosVotosLabel";
            this.MembrosVotosLabel.Size = new System.Drawing.Size(34, 13);
            this.MembrosVotosLabel.TabIndex = 5;
            this.MembrosVotosLabel.Text = "Votos";
            // 
            // MembrosAutorComboBox
            // 
            this.MembrosAutorComboBox.AccessibleName = "Autor";
            this.MembrosAutorComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MembrosAutorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.MembrosAutorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MembrosAutorComboBox.DataSource = this.AutoresListaSource;
            this.MembrosAutorComboBox.DisplayMember = "Nome";
            this.MembrosAutorComboBox.FormattingEnabled = true;
            this.MembrosAutorComboBox.Location = new System.Drawing.Point(124, 18);
            this.MembrosAutorComboBox.Name = "MembrosAutorComboBox";
            this.MembrosAutorComboBox.Size = new System.Drawing.Size(506, 21);
            this.MembrosAutorComboBox.TabIndex = 2;
            this.MembrosAutorComboBox.ValueMember = "Id";
            // 
            // CandidatosTipoAutorComboBox
            // 
            this.CandidatosTipoAutorComboBox.DataSource = this.AutoresTiposListaSource;
            this.CandidatosTipoAutorComboBox.DisplayMember = "Descricao";
            this.CandidatosTipoAutorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CandidatosTipoAutorComboBox.FormattingEnabled = true;
            this.CandidatosTipoAutorComboBox.Location = new System.Drawing.Point(3, 18);
            this.CandidatosTipoAutorComboBox.Name = "CandidatosTipoAutorComboBox";
            this.CandidatosTipoAutorComboBox.Size = new System.Drawing.Size(115, 21);
            this.CandidatosTipoAutorComboBox.TabIndex = 1;
            this.CandidatosTipoAutorComboBox.ValueMember = "Tipo";
            // 
            // CandidatosLabel
            // 
            this.CandidatosLabel.AutoSize = true;
            this.CandidatosLabel.Location = new System.Drawing.Point(0, 2);
            this.CandidatosLabel.Name = "CandidatosLabel";
            this.CandidatosLabel.Size = new System.Drawing.Size(55, 13);
            this.CandidatosLabel.TabIndex = 0;
            this.CandidatosLabel.Text = "Candidato";
            // 
            // CandidatosAcoesTool
            // 
            this.CandidatosAcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.CandidatosAcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.CandidatosAcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.CandidatosAcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MembrosAcoesIncluirToolButton,
            this.MembrosAcoesExcluirToolButton,
            this.toolStripSeparator1,
            this.AcoesParaTopoToolButton,
            this.MembrosAcoesParaCimaToolButton,
            this.MembrosAcoesParaBaixoToolButton,
            this.AcoesParaFimToolButton});
            this.CandidatosAcoesTool.Location = new System.Drawing.Point(940, 3);
            this.CandidatosAcoesTool.Name = "CandidatosAcoesTool";
            this.CandidatosAcoesTool.Size = new System.Drawing.Size(37, 297);
            this.CandidatosAcoesTool.TabIndex = 1;
            this.CandidatosAcoesTool.TabStop = true;
            // 
            // MembrosAcoesIncluirToolButton
            // 
            this.MembrosAcoesIncluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MembrosAcoesIncluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeIncluir;
            this.MembrosAcoesIncluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MembrosAcoesIncluirToolButton.Name = "MembrosAcoesIncluirToolButton";
            this.MembrosAcoesIncluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.MembrosAcoesIncluirToolButton.Text = "Incluir";
            this.MembrosAcoesIncluirToolButton.Click += new System.EventHandler(this.CandidatosAcoesIncluirMembroToolButtonClick);
            // 
            // MembrosAcoesExcluirToolButton
            // 
            this.MembrosAcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MembrosAcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.MembrosAcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MembrosAcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MembrosAcoesExcluirToolButton.Name = "MembrosAcoesExcluirToolButton";
            this.MembrosAcoesExcluirToolButton.Size = new System.Drawing.Size(34, 36);
            this.MembrosAcoesExcluirToolButton.Text = "Excluir";
            this.MembrosAcoesExcluirToolButton.Click += new System.EventHandler(this.CandidatosAcoesExcluirToolButtonClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(34, 6);
            // 
            // AcoesParaTopoToolButton
            // 
            this.AcoesParaTopoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesParaTopoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaTopo;
            this.AcoesParaTopoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesParaTopoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesParaTopoToolButton.Name = "AcoesParaTopoToolButton";
            this.AcoesParaTopoToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesParaTopoToolButton.Text = "Mover para o inicio";
            this.AcoesParaTopoToolButton.ToolTipText = "Mover para o inicio";
            this.AcoesParaTopoToolButton.Click += new System.EventHandler(this.AcoesParaTopoToolButtonClick);
            // 
            // MembrosAcoesParaCimaToolButton
            // 
            this.MembrosAcoesParaCimaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MembrosAcoesParaCimaToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaCima;
            this.MembrosAcoesParaCimaToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MembrosAcoesParaCimaToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MembrosAcoesParaCimaToolButton.Name = "MembrosAcoesParaCimaToolButton";
            this.MembrosAcoesParaCimaToolButton.Size = new System.Drawing.Size(34, 36);
            this.MembrosAcoesParaCimaToolButton.Text = "Mover para cima";
            this.MembrosAcoesParaCimaToolButton.ToolTipText = "Mover para cima";
            this.MembrosAcoesParaCimaToolButton.Click += new System.EventHandler(this.CandidatosAcoesParaCimaToolButtonClick);
            // 
            // MembrosAcoesParaBaixoToolButton
            // 
            this.MembrosAcoesParaBaixoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MembrosAcoesParaBaixoToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaBaixo;
            this.MembrosAcoesParaBaixoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MembrosAcoesParaBaixoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MembrosAcoesParaBaixoToolButton.Name = "MembrosAcoesParaBaixoToolButton";
            this.MembrosAcoesParaBaixoToolButton.Size = new System.Drawing.Size(34, 36);
            this.MembrosAcoesParaBaixoToolButton.Text = "Mover para baixo";
            this.MembrosAcoesParaBaixoToolButton.ToolTipText = "Mover para baixo";
            this.MembrosAcoesParaBaixoToolButton.Click += new System.EventHandler(this.CandidatosAcoesParaBaixoToolButtonClick);
            // 
            // AcoesParaFimToolButton
            // 
            this.AcoesParaFimToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesParaFimToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeSetaFim;
            this.AcoesParaFimToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesParaFimToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesParaFimToolButton.Name = "AcoesParaFimToolButton";
            this.AcoesParaFimToolButton.Size = new System.Drawing.Size(34, 36);
            this.AcoesParaFimToolButton.Text = "Mover para o fim";
            this.AcoesParaFimToolButton.ToolTipText = "Mover para o fim";
            this.AcoesParaFimToolButton.Click += new System.EventHandler(this.AcoesParaFimToolButtonClick);
            // 
            // ObservacoesFilhoPanel
            // 
            this.ObservacoesFilhoPanel.AutoSize = true;
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesFilhoPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesFilhoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObservacoesFilhoPanel.Location = new System.Drawing.Point(0, 41);
            this.ObservacoesFilhoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObservacoesFilhoPanel.MinimumSize = new System.Drawing.Size(0, 100);
            this.ObservacoesFilhoPanel.Name = "ObservacoesFilhoPanel";
            this.ObservacoesFilhoPanel.Size = new System.Drawing.Size(988, 124);
            this.ObservacoesFilhoPanel.TabIndex = 2;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(3, 1);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.AcceptsReturn = true;
            this.ObservacoesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(6, 17);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Multiline = true;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(978, 105);
            this.ObservacoesTextBox.SpellCheckEnabled = true;
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // DocumentoFlowPanel
            // 
            this.DocumentoFlowPanel.AutoSize = true;
            this.DocumentoFlowPanel.Controls.Add(this.AnoPanel);
            this.DocumentoFlowPanel.Controls.Add(this.TurnoPanel);
            this.DocumentoFlowPanel.Controls.Add(this.DataPanel);
            this.DocumentoFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DocumentoFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.DocumentoFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DocumentoFlowPanel.Name = "DocumentoFlowPanel";
            this.DocumentoFlowPanel.Size = new System.Drawing.Size(988, 41);
            this.DocumentoFlowPanel.TabIndex = 1;
            // 
            // AnoPanel
            // 
            this.AnoPanel.AutoSize = true;
            this.AnoPanel.Controls.Add(this.AnoTextBox);
            this.AnoPanel.Controls.Add(this.AnoLabel);
            this.AnoPanel.Location = new System.Drawing.Point(0, 0);
            this.AnoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AnoPanel.Name = "AnoPanel";
            this.AnoPanel.Size = new System.Drawing.Size(55, 41);
            this.AnoPanel.TabIndex = 0;
            // 
            // AnoTextBox
            // 
            this.AnoTextBox.AccessibleDescription = "Ano";
            this.AnoTextBox.AccessibleName = "Ano";
            this.AnoTextBox.BaseText = "";
            this.AnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoTextBox.Location = new System.Drawing.Point(6, 18);
            this.AnoTextBox.MaxLength = 8;
            this.AnoTextBox.Name = "AnoTextBox";
            this.AnoTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.AnoTextBox.Required = true;
            this.AnoTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoTextBox.TabIndex = 1;
            // 
            // AnoLabel
            // 
            this.AnoLabel.AutoSize = true;
            this.AnoLabel.Location = new System.Drawing.Point(3, 0);
            this.AnoLabel.Name = "AnoLabel";
            this.AnoLabel.Size = new System.Drawing.Size(26, 13);
            this.AnoLabel.TabIndex = 0;
            this.AnoLabel.Text = "Ano";
            // 
            // TurnoPanel
            // 
            this.TurnoPanel.AutoSize = true;
            this.TurnoPanel.Controls.Add(this.TurnoTextBox);
            this.TurnoPanel.Controls.Add(this.TurnoLabel);
            this.TurnoPanel.Location = new System.Drawing.Point(55, 0);
            this.TurnoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TurnoPanel.Name = "TurnoPanel";
            this.TurnoPanel.Size = new System.Drawing.Size(55, 41);
            this.TurnoPanel.TabIndex = 2;
            // 
            // TurnoTextBox
            // 
            this.TurnoTextBox.AccessibleDescription = "Turno";
            this.TurnoTextBox.AccessibleName = "Turno";
            this.TurnoTextBox.BaseText = "";
            this.TurnoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TurnoTextBox.Location = new System.Drawing.Point(6, 18);
            this.TurnoTextBox.MaxLength = 8;
            this.TurnoTextBox.Name = "TurnoTextBox";
            this.TurnoTextBox.RegexPattern = "^\\d+[aA]{0,1}$";
            this.TurnoTextBox.Required = true;
            this.TurnoTextBox.Size = new System.Drawing.Size(46, 20);
            this.TurnoTextBox.TabIndex = 1;
            // 
            // TurnoLabel
            // 
            this.TurnoLabel.AutoSize = true;
            this.TurnoLabel.Location = new System.Drawing.Point(3, 0);
            this.TurnoLabel.Name = "TurnoLabel";
            this.TurnoLabel.Size = new System.Drawing.Size(35, 13);
            this.TurnoLabel.TabIndex = 0;
            this.TurnoLabel.Text = "Turno";
            // 
            // DataPanel
            // 
            this.DataPanel.AutoSize = true;
            this.DataPanel.Controls.Add(this.DataLabel);
            this.DataPanel.Controls.Add(this.DataTextBox);
            this.DataPanel.Location = new System.Drawing.Point(110, 0);
            this.DataPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new System.Drawing.Size(88, 41);
            this.DataPanel.TabIndex = 3;
            // 
            // DataLabel
            // 
            this.DataLabel.AutoSize = true;
            this.DataLabel.Location = new System.Drawing.Point(3, 2);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new System.Drawing.Size(30, 13);
            this.DataLabel.TabIndex = 0;
            this.DataLabel.Text = "Data";
            // 
            // DataTextBox
            // 
            this.DataTextBox.AccessibleDescription = "Data";
            this.DataTextBox.AccessibleName = "Data";
            this.DataTextBox.Location = new System.Drawing.Point(6, 18);
            this.DataTextBox.Mask = "99/99/9999";
            this.DataTextBox.Name = "DataTextBox";
            this.DataTextBox.Required = true;
            this.DataTextBox.Size = new System.Drawing.Size(79, 20);
            this.DataTextBox.TabIndex = 1;
            // 
            // CadastrarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.BotoesPanel);
            this.Controls.Add(this.VinculosTabControl);
            this.Controls.Add(this.ObservacoesFilhoPanel);
            this.Controls.Add(this.DocumentoFlowPanel);
            this.Controls.Add(this.AcoesTool);
            this.FixedSize = true;
            this.MinimumSize = new System.Drawing.Size(988, 0);
            this.Name = "CadastrarView";
            this.Size = new System.Drawing.Size(988, 526);
            ((System.ComponentModel.ISupportInitialize)(this.CandidatoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosBaseListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoresListaSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoresTiposListaSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.VinculosTabControl.ResumeLayout(false);
            this.MembrosTabPage.ResumeLayout(false);
            this.MembrosTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CandidatosListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PartidosCandidatosListaSource)).EndInit();
            this.AutoresAutorPanel.ResumeLayout(false);
            this.AutoresAutorPanel.PerformLayout();
            this.CandidatosAcoesTool.ResumeLayout(false);
            this.CandidatosAcoesTool.PerformLayout();
            this.ObservacoesFilhoPanel.ResumeLayout(false);
            this.ObservacoesFilhoPanel.PerformLayout();
            this.DocumentoFlowPanel.ResumeLayout(false);
            this.DocumentoFlowPanel.PerformLayout();
            this.AnoPanel.ResumeLayout(false);
            this.AnoPanel.PerformLayout();
            this.TurnoPanel.ResumeLayout(false);
            this.TurnoPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
