/*
 * Drives the screen for creating or editing one attendance list of a session, using NHibernate
 * entities and WinForms binding sources. A caller first invokes one of the two Carregar overloads:
 * the SessaoModel one starts a new ListaFrequenciaModel, and the ListaFrequenciaModel one edits a
 * stored list. Each overload attaches a different OkButton handler, so each view should be loaded
 * only once. Attendance entries are held in _listaFrequencia.Frequencias and tagged with a
 * TipoAcao, and ListarPresencas rebuilds the grid and the author picker from them after every
 * change. Preencher copies the header fields into the model just before Salvar, and Ficha fills
 * the Crystal report from the saved list.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;
using Transfers = Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Sessoes.Frequencia
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// The session the list belongs to; Limpar reuses it when it starts a fresh list after a
        /// save.
        /// </summary>
        private SessaoModel _sessao;
        /// <summary>
        /// The list being edited; every add, remove and save in this view acts on this instance.
        /// </summary>
        private ListaFrequenciaModel _listaFrequencia;
        /// <summary>
        /// Every active legislative councillor, ordered by name and loaded once by Carregar;
        /// ListarPresencas subtracts from it the authors already on the list.
        /// </summary>
        private IEnumerable<AutorViewModel> _autoresLista;
        /// <summary>
        /// Presence types passed to each FrequenciaViewModel; the field is reassigned whenever the
        /// presence type list is reloaded, so grid rows use the current set.
        /// </summary>
        private IEnumerable<TipoModel> _tiposPresenca;

        SessaoModuloPropriedades ModuloPropriedades { get; set; }

        /// <summary>
        /// Used by ListarPresencas to match the author view models of listed entries against
        /// _autoresLista.
        /// </summary>
        private readonly EntidadeComparer<AutorViewModel> _autorComparer = new EntidadeComparer<AutorViewModel>();

        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            // Sizes the attendance toolbar font from the configured font size.
            FrequenciasAcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }
        
        public void Carregar(SessaoModel sessao)
        {
            base.Carregar();

            // The module properties are built from the session so that permissions can be checked
            // against this module.
            ModuloPropriedades = SessaoModuloPropriedades.Construir(sessao);

            _sessao = sessao;
            // New lists start bound to the session, and their publish flag comes from the user's
            // default.
            _listaFrequencia = new ListaFrequenciaModel
            {
                Sessao = _sessao,
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };
            
            // Each "..." button that adds momento or presence types is enabled only when the user
            // has permission for the attendance list module.
            MomentoListaSource.DataSource = TipoModel.Listar(Session, Tipo.MomentoFrequencia);
            IncluirMomentoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);
            PresencaListaSource.DataSource = _tiposPresenca = TipoModel.Listar(Session, Tipo.PresencaFrequencia);
            FrequenciasIncluirPresencaButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            _autoresLista = Consultar<AutorModel>()
                    .Where(w => w.Legislativo && w.TipoAutor == TipoAutor.Vereador && w.Ativo)
                    .OrderBy(ob => ob.Nome)
                    .ToList()
                    .Select(s =>
                    {
                        return new AutorViewModel(s);
                    })
                    .ToList();

            // Binds a copy of the list so the binding source never holds the cached _autoresLista
            // itself.
            AutorListaSource.DataSource = _autoresLista.ToList();

            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
            OkButton.Text = "&Cadastrar";
            // Attaching a handler here means a second Carregar call would attach a second one and
            // run the save twice.
            OkButton.Click += IncluirClick;
            CancelarButton.Text = "&Fechar";
            CancelarButton.Click += CancelarClick;
        }

        public void Carregar(ListaFrequenciaModel listaFrequencia)
        {
            base.Carregar();

            ModuloPropriedades = SessaoModuloPropriedades.Construir(listaFrequencia.Sessao);

            // Save and delete are enabled separately, according to the user's alter and delete
            // rights for this session's attendance module.
            Permissao permissao = Permissao.ObterPermissao(ModuloPropriedades.FrequenciaLista);
            OkButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;

            // _listaFrequencia is replaced by the result of Session.Get, so later edits act on
            // that instance and not on the caller's object.
            _listaFrequencia = Session.Get(listaFrequencia);
            _sessao = _listaFrequencia.Sessao;

            // The delete and report toolbar is hidden by default and appears only when an existing
            // list is edited.
            AcoesTool.Visible = true;

            MomentoListaSource.DataSource = TipoModel.Listar(Session, Tipo.MomentoFrequencia);
            IncluirMomentoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);
            PresencaListaSource.DataSource = _tiposPresenca = TipoModel.Listar(Session, Tipo.PresencaFrequencia);
            FrequenciasIncluirPresencaButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            _autoresLista = Consultar<AutorModel>()
                    .Where(w => w.Legislativo && w.TipoAutor == TipoAutor.Vereador && w.Ativo)
                    .OrderBy(ob => ob.Nome)
                    .ToList()
                    .Select(s =>
                    {
                        return new AutorViewModel(s);
                    })
                    .ToList();

            // This must run after _autoresLista and _tiposPresenca are loaded, because it uses
            // both to build the grid rows and the author picker.
            ListarPresencas();

            OkButton.Text = "&Salvar";
            OkButton.Click += AlterarClick;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.Click += CancelarClick;

            // The header fields are filled last, after the momento source is bound, so
            // SelectedValue can find the stored Id.
            MomentoComboBox.SelectedValue = _listaFrequencia.Momento.Id;
            HoraTextBox.Text = _listaFrequencia.Hora.ToString("HH:mm");
            ObservacoesTextBox.Text = _listaFrequencia.Observacoes;
            PublicarCheckBox.Checked = _listaFrequencia.Publicar;
        }

        private void IncluirMomentoButtonClick(object sender, EventArgs e)
        {
            // Rebinds the momento list to whatever ObterTipos returns after the user manages the
            // types.
            MomentoListaSource.DataSource = ObterTipos(Tipo.MomentoFrequencia, "Momentos de Frequência");
        }

        [TransacaoAspect]
        protected virtual bool Incluir()
        {
            try
            {
                // Preencher throws a ValidacaoExcecao when no momento is chosen, so Salvar never
                // runs on an incomplete header.
                Preencher();
                Salvar(_listaFrequencia);
                return false;
            }
            catch (Exception erro)
            {
                throw;
            }
        }

        private void IncluirClick(object sender, EventArgs e)
        {
            if (!Incluir())
                return;

            ShowNotifyIconBalloonTip(ToolTipIcon.Info, 
                "FREQUÊNCIA " + _listaFrequencia.Momento.Descricao + " - "
                + _listaFrequencia.Hora.ToString("HH:mm") + " cadastrada com êxito!");

            // The user setting decides whether the window closes after a save or is reset by
            // Limpar for the next entry.
            if (UsuarioConfiguracao.FecharJanelaCadastrar)
                Sair(DialogResult.OK, true);
            else
                Limpar();
        }

        [TransacaoAspect]
        protected virtual bool Alterar()
        {
            try
            {
                Preencher();
                Salvar(_listaFrequencia);
                return false;
            }
            catch (Exception erro)
            {
                throw;
            }
        }

        private void AlterarClick(object sender, EventArgs e)
        {
            if (!Alterar())
                return;

            Sair(true);
        }

        private void Preencher()
        {
            var momento = MomentoListaSource.Current as TipoModel;
            if (momento == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, MomentoComboBox);

            _listaFrequencia.Momento = momento;

            // An empty hour box falls back to the current time of day. The "99:99" mask means a
            // value such as "14:30" arrives here as a TimeSpan.
            TimeSpan hora = HoraTextBox.IsNullOrEmpty() ? DateTime.Now.TimeOfDay : HoraTextBox.ToTimeSpan();

            // Only the time matters, so it is added to SqlDateTime.MinValue's date to keep the
            // value inside the SQL Server datetime range. For example, 14:30 gives that minimum
            // date at 14:30.
            _listaFrequencia.Hora = SqlDateTime.MinValue.Value + hora;
            _listaFrequencia.Observacoes = ObservacoesTextBox.Text;
            _listaFrequencia.Publicar = PublicarCheckBox.Checked;
        }

        private void Limpar()
        {
            // Starts a new, unsaved list for the same session; the previous instance is no longer
            // referenced by the view.
            _listaFrequencia = new ListaFrequenciaModel
            {
                Sessao = _sessao,
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };

            // Restores every councillor to the picker, since the new list has no entries.
            AutorListaSource.DataSource = _autoresLista.ToList();

            HoraTextBox.Clear();
            ObservacoesTextBox.Clear();

            FrequenciaViewSource.Clear();

            MomentoListaSource.MoveFirst();
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
        }

        private void FrequenciasIncluirPresencaButtonClick(object sender, EventArgs e)
        {
            PresencaListaSource.DataSource = _tiposPresenca = ObterTipos(Tipo.PresencaFrequencia, "Tipos de Presença");
        }

        protected virtual void FrequenciasAcoesIncluirToolSplitButtonClick(object sender, EventArgs e)
        {
            try
            {
                var autor = AutorListaSource.Current as AutorViewModel;
                if (autor == null)
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, FrequenciasAutorComboBox);

                // The author combo accepts typed text; SelectedIndex -1 means the text does not
                // match any councillor in the list.
                if (FrequenciasAutorComboBox.SelectedIndex < 0)
                    throw new ValidacaoExcecao("O nome do AUTOR deve constar na lista", FrequenciasAutorComboBox);

                var presenca = PresencaListaSource.Current as TipoModel;
                if (presenca == null)
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, FrequenciasAutorComboBox);

                // At most one entry exists per author Id, because entries are only ever created
                // here and in the "include all" handler when no match is found. A second entry
                // would make SingleOrDefault throw.
                var frequencia = _listaFrequencia.Frequencias.SingleOrDefault(s => s.Autor.Id == autor.Id);

                if (frequencia == null)
                {
                    // New entries are tagged Incluir so removal can simply drop them. An existing
                    // entry, including one marked Excluir, becomes Alterar and shows again in the
                    // grid.
                    frequencia = new FrequenciaModel { Acao = TipoAcao.Incluir };
                    _listaFrequencia.Frequencias.Add(frequencia);
                }
                else
                {
                    frequencia.Acao = TipoAcao.Alterar;
                }

                frequencia.Autor = autor.Dados;
                frequencia.Presenca = presenca;
                frequencia.ListaFrequencia = _listaFrequencia;
                frequencia.UsarApelido = autor.Dados.UsarApelido;

                ListarPresencas();
            }
            catch (Exception erro)
            {
                if (!Excecao(erro)) throw;
            }
        }

        protected virtual void FrequenciasIncluirTodosMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // The source holds only councillors not yet on the list, as set by
                // ListarPresencas. For example, with 10 active councillors and 3 already listed, 7
                // entries are added.
                var autores = AutorListaSource.DataSource as IEnumerable<AutorViewModel>;
                if (autores == null)
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, FrequenciasAutorComboBox);

                if (autores.Any())
                {
                    // The single presence type currently selected is applied to every councillor
                    // added.
                    var presenca = PresencaListaSource.Current as TipoModel;
                    if (presenca == null)
                        throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, FrequenciasAutorComboBox);

                    foreach (AutorViewModel autor in autores)
                    {
                        FrequenciaModel frequencia = _listaFrequencia.Frequencias.SingleOrDefault(s => s.Autor.Id == autor.Id);

                        if (frequencia == null)
                        {
                            frequencia = new FrequenciaModel { Acao = TipoAcao.Incluir };
                            _listaFrequencia.Frequencias.Add(frequencia);
                        }
                        else
                        {
                            frequencia.Acao = TipoAcao.Alterar;
                        }

                        frequencia.Autor = autor.Dados;
                        frequencia.Presenca = presenca;
                        frequencia.ListaFrequencia = _listaFrequencia;
                        frequencia.UsarApelido = autor.Dados.UsarApelido;
                    }

                    ListarPresencas();
                    // After the call above, no councillor is left to offer, so the picker source
                    // is cleared.
                    AutorListaSource.Clear();
                }
            }
            catch (Exception erro)
            {
                if (!Excecao(erro)) throw;
            }
        }

        private void FrequenciasAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            foreach (var frequencia in ObterLinhas<FrequenciaModel>(FrequenciasListaGridView, true))
            {
                // Unsaved entries are dropped from the collection outright; stored ones are only
                // tagged Excluir so the save can delete them, and ListarPresencas hides them.
                if (frequencia.Acao == TipoAcao.Incluir)
                    _listaFrequencia.Frequencias.Remove(frequencia);
                else
                    frequencia.Acao = TipoAcao.Excluir;
            }

            ListarPresencas();
        }

        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            // Deletes the whole list, and the hosting form closes only when ExcluirEntidade
            // returns true.
            if (ExcluirEntidade(_listaFrequencia, true))
                ParentForm.Close();
        }

        private void ListarPresencas()
        {
            // Entries tagged Excluir are left out both of the grid and of the set subtracted from
            // the author picker, so removed councillors can be chosen again.
            var frequencias = _listaFrequencia
                .Frequencias
                .Where(w => w.Acao != TipoAcao.Excluir)
                .ToList();

            FrequenciaViewSource.DataSource = frequencias
                .Select(s => new FrequenciaViewModel(s, _tiposPresenca))
                .ToList();
         
            AutorListaSource.DataSource = _autoresLista
                .Except(frequencias.Select(s => new AutorViewModel(s.Autor)), _autorComparer)
                .ToList();
            
        }

        private void Ficha(ReportClass relatorio, ISession session)
        {
            // The report reads the list back from the session by its Id, so it shows what is
            // stored, not unsaved edits on the screen.
            ICriteria criteria = session.CreateCriteria<ListaFrequenciaModel>().Add(Restrictions.Eq("Id", _listaFrequencia.Id));

            relatorio.SetDataSource(ListaFrequenciaTransfer.Listar(criteria));

            relatorio.Subreports["Frequencias"].SetDataSource(FrequenciaTransfer.Listar(session, _listaFrequencia.Id));

            // When signatures are off, both signature subreports still get a data source, but it
            // is an empty list, so they print nothing.
            if (!AcoesImprimirAssinaturasMenuItem.Checked)
            {
                relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
            }
            else
            {
                // The signature names come from one configuration string split on ';'.
                var lista = Configuracao2.RelatoriosAssinaturasFechamentoListaPresenca
                    .Split(';')
                    .Select(s => new AssinaturasFechamentoTransfer(s))
                    .ToList();

                // A single name goes to the centred subreport alone, and an even count goes
                // entirely to the two-column one.
                if (lista.Count == 1)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(lista);
                }
                else if (lista.Count % 2 == 0)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(lista);
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                }
                else
                {
                    // For an odd count above one, the item returned by Pop goes to the centred
                    // subreport and lista to the two-column one. For example, three names print as
                    // one pair plus one centred line.
                    AssinaturasFechamentoTransfer item = lista.Pop();

                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(lista);
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>() { item });
                }
            }

            relatorio.SummaryInfo.ReportTitle = "Relatório de Lista de Frequência";
        }

        private void AcoesFichaToolButtonClick(object sender, EventArgs e)
        {
            // Ficha is passed as the callback that fills the ListaFrequenciaReport.
            GerarRelatorio<ListaFrequenciaReport>(Ficha);
        }

        private void AcoesTool_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
