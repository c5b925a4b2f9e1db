/*
 * Runs a form that both registers and edits one council session record, kept in _sessao. One of
 * the two Carregar overloads must run first. The parameterless one sets up a blank record and
 * routes the Ok button to IncluirClick. The overload that takes a session reloads it, fills the
 * fields and routes Ok to AlterarClick. Both paths go through Preencher, which validates the
 * inputs, copies them into _sessao and checks for duplicate numbers through the _verificaNumeracao
 * delegate before saving. The toolbar opens child forms and a Crystal report for the loaded
 * record.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Sessoes
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// The record being created or edited; Limpar replaces it with a new instance so the next
        /// save inserts instead of updating.
        /// </summary>
        private SessaoModel _sessao;
        /// <summary>
        /// Duplicate-number check used by Preencher: VerificaNumeracaoIncluir when creating,
        /// VerificaNumeracaoAlterar when editing, so editing can keep the record's own number.
        /// </summary>
        private Func<Int32, Int32, Boolean> _verificaNumeracao;

        #region "Construtor"

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="serviceLocator"></param>
        public CadastrarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
        }

        #endregion


        /// <remarks>
        /// Permite acessar propriedades relativo ao módulo que está associado a view atual, para que as propriedades
        /// correspondam ao módulo atual.
        /// </remarks>
        private SessaoModuloPropriedades ModuloPropriedades { get; set; }

        #region "Métodos herdados"

        /// <summary>
        /// Inicializa os controles da janela
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            // Chooses the document type used by the documents form; modules other than these three
            // leave TipoDocumentoSessao as it was.
            switch (this.Modulo)
            {
                case TipoModulo.SessoesCadastro:
                    TipoDocumentoSessao = Configuracao2.DocumentoSessao;
                    break;
                case TipoModulo.ReunioesCadastro:
                    TipoDocumentoSessao = Configuracao2.DocumentoReuniao;
                    break;
                case TipoModulo.AudienciasPublicasCadastro:
                    TipoDocumentoSessao = Configuracao2.DocumentoAudienciaPublica;
                    break;
            }

            ModuloPropriedades = SessaoModuloPropriedades.Construir(this.Modulo);

            // Creation mode: any existing record with the typed number, year and type counts as a
            // duplicate.
            _verificaNumeracao = VerificaNumeracaoIncluir;
            _sessao = new SessaoModel
            {
                Publicar = UsuarioConfiguracao.PublicarCadastros,
                Classe = ModuloPropriedades.Classe
            };

            // With Ativo set, the three-argument Listar overload is called with true; otherwise
            // the two-argument overload lists the types.
            TiposListaSource.DataSource = Ativo ? TipoModel.Listar(Session, ModuloPropriedades.Tipo, true) : TipoModel.Listar(Session, ModuloPropriedades.Tipo);
            IncluirTipoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);


            var sessaoLegislativaModels =
                this.Consultar<SessaoLegislativaModel>()
                    .ToList();

            if (sessaoLegislativaModels.Any())
            {
                var items = sessaoLegislativaModels
                    .Select(s =>
                        {
                            return new SessaoLegislativaListaViewModel(s);
                        })
                    .ToList();

                // A blank entry is put first so the user can leave the legislative term empty;
                // Preencher turns it into null through its Id check.
                items.Insert(0, new SessaoLegislativaListaViewModel(new SessaoLegislativaModel()));

                SessaoLegislativaListaSource.DataSource = items;
            }
            
            // The legislative term selector appears only when at least one term exists in the
            // database.
            SessaoLegislativaPanel.Visible = sessaoLegislativaModels.Any();
            
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
            OkButton.Text = @"&Cadastrar";
            // Which handler the Ok button gets depends on which Carregar overload ran: this one
            // saves a new record.
            OkButton.Click += IncluirClick;
            CancelarButton.Text = @"&Fechar";
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Inicializa os controles da janela 
        /// </summary>
        public void Carregar(SessaoModel sessao)
        {
            base.Carregar();

            switch (this.Modulo)
            {
                case TipoModulo.SessoesCadastro:
                    TipoDocumentoSessao = Configuracao2.DocumentoSessao;
                    break;
                case TipoModulo.ReunioesCadastro:
                    TipoDocumentoSessao = Configuracao2.DocumentoReuniao;
                    break;
                case TipoModulo.AudienciasPublicasCadastro:
                    TipoDocumentoSessao = Configuracao2.DocumentoAudienciaPublica;
                    break;
            }

            // Unlike the parameterless overload, the module properties are built from the record
            // itself and not from this.Modulo.
            ModuloPropriedades = SessaoModuloPropriedades.Construir(sessao);

            // Permissions for the record's list module decide below whether saving and deleting
            // are enabled.
            var permissao = Permissao.ObterPermissao(ModuloPropriedades.Lista);

            var sessaoLegislativaModels =
                                this.Consultar<SessaoLegislativaModel>()
                                    .ToList();
            if (sessaoLegislativaModels.Any())
            {
                var items = sessaoLegislativaModels
                                    .Select(s =>
                                    {
                                        return new SessaoLegislativaListaViewModel(s);
                                    })
                                    .ToList();

                items.Insert(0, new SessaoLegislativaListaViewModel(new SessaoLegislativaModel()));

                SessaoLegislativaListaSource.DataSource = items;
            }

            SessaoLegislativaPanel.Visible = sessaoLegislativaModels.Any();

            if(sessao.SessaoLegislativa != null)
            {
                SessaoLegislativaComboBox.SelectedValue = sessao.SessaoLegislativa.Id;
            }

            OkButton.Enabled = permissao.Alterar;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesDocumentosToolButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosLista, Configuracao2.DocumentoSessao);
            AcoesFrequenciaToolButton.Enabled = Permissao.TemPermissao(ModuloPropriedades.FrequenciaLista);
            AcoesVotacaoToolButton.Enabled = Permissao.TemPermissao(ModuloPropriedades.VotacoesLista);
            AcoesTribunaToolButton.Enabled = Permissao.TemPermissao(ModuloPropriedades.Tribuna);

            
            // Loads the passed record through this view's own NHibernate session, so changes and
            // saves go through that session.
            _sessao = Session.Get(sessao);
            AcoesTool.Visible = true;
            // Editing mode: keeping the record's current number and year is not reported as a
            // duplicate.
            _verificaNumeracao = VerificaNumeracaoAlterar;

            // The Ativo flag is ignored here, so the two-argument Listar overload always fills the
            // type list.
            TiposListaSource.DataSource = TipoModel.Listar(Session, ModuloPropriedades.Tipo);
            IncluirTipoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            OkButton.Text = @"&Salvar";
            OkButton.Click += AlterarClick;
            CancelarButton.Text = @"&Fechar";
            CancelarButton.Click += CancelarClick;

            NumeroTextBox.Text = _sessao.Numero.ToString();
            AnoTextBox.Text = _sessao.Ano.ToString();
            DataTextBox.Date = _sessao.Data;
            HoraTextBox.Text = _sessao.Hora.ToString("HH:mm");
            TipoComboBox.SelectedValue = sessao.Tipo.Id;
            ObservacoesTextBox.Text = _sessao.Observacoes;
            PublicarCheckBox.Checked = _sessao.Publicar;
            URLVideoTextBox.Text = _sessao.URLVideo;
            // A record without an end time gives null here, which leaves the end-time box empty.
            HoraTerminoTextBox.Text = _sessao.HoraTermino?.ToString("HH:mm");
        }

        #endregion

        #region "Eventos de Inclusão"

        /// <summary>
        /// Chama a tela de criação de tipos de sessão
        /// </summary>
        private void IncluirTipoButtonClick(Object sender, EventArgs e)
        {
            // Opens the type maintenance screen and rebinds the combo to the list it returns, so
            // types added there can be picked at once.
            TiposListaSource.DataSource = Ativo ? ObterTipos(ModuloPropriedades.Tipo, "Tipos de " + ModuloPropriedades.Descricao, Ativo) : ObterTipos(ModuloPropriedades.Tipo, "Tipos de " + ModuloPropriedades.Descricao);
        }

        /// <summary>
        /// Inclui um registro na lista
        /// </summary>
        [TransacaoAspect]
        protected virtual Boolean Incluir()
        {
            // Preencher throws a validation exception on bad input, so nothing is saved unless
            // every check passes.
            Preencher();
            Salvar(_sessao);
            // Reloads the saved entity from the session's database state before Descrever rebuilds
            // its description.
            Session.Refresh(_sessao);

            _sessao.Descrever();

            return false;
        }

        /// <summary>
        /// Inclui um registro na lista
        /// </summary>
        private void IncluirClick(Object sender, EventArgs e)
        {
            // Continues only when Incluir reports true; then it shows a balloon and either closes
            // the window or clears it for another entry, depending on the user setting.
            if (!Incluir()) return;
            ShowNotifyIconBalloonTip(ToolTipIcon.Info, _sessao.Descricao + " cadastrada com êxito!");
            if (UsuarioConfiguracao.FecharJanelaCadastrar) Sair(DialogResult.OK, true);
            else Limpar();
        }

        #endregion

        #region "Eventos de Alteração"

        /// <summary>
        /// Altera um item da lista
        /// </summary>
        [TransacaoAspect]
        protected virtual Boolean Alterar()
        {
            // The description is captured before Preencher recomputes it, so a change in number,
            // year, type or date can be detected.
            var descricao = _sessao.Descricao;
            Preencher();

            if (descricao != _sessao.Descricao)
            {
                // When the description changes, each attached document is renamed with the
                // configured suffix and saved before the session itself.
                foreach (var documento in _sessao.Documentos)
                {
                    documento.Renomear(Configuracao2.DiversosDocumentosSufixo);
                    Salvar(documento);
                }
            }

            Salvar(_sessao);
            return false;
        }

        /// <summary>
        /// Altera um item da lista
        /// </summary>
        private void AlterarClick(Object sender, EventArgs e)
        {
            if (!Alterar()) return;
            Sair(true);
        }

        #endregion

        #region "Métodos comuns"

        /// <summary>
        /// Não parar de testar o número digitado da sessão certa
        /// Quando for uma alteração, precisa deixar digitar o que era antes.
        /// Uma vez que trata de mesmo Tipo e Data.
        /// Criar, então, um delegate com outra possível checagem.
        ///
        /// Checagem de duplicidade é feita dentro deste método.
        /// </summary>
        private Boolean VerificaNumeracaoIncluir(Int32 numero, Int32 ano)
        {
            // The duplicate check is scoped to the type currently selected in the combo, not to
            // the type stored on the record.
            var tipo = TiposListaSource.Current as TipoModel;
            // Returns true when any stored record has the same number, year and type. Example:
            // number 12, year 2023, type Ordinária already stored gives true.
            return this.Consultar<SessaoModel>()
                .Where(w => w.Numero == numero && w.Ano == ano)
                .Where(w => w.Tipo == tipo)
                .Any();
        }

        /// <summary>
        /// Checagem de duplicidade feita dentro deste método.
        /// </summary>
        private Boolean VerificaNumeracaoAlterar(Int32 numero, Int32 ano)
        {
            // Same number and year as the loaded record means the user kept them, so this is not a
            // duplicate; any other pair goes through the full query.
            if (_sessao.Numero == numero && _sessao.Ano == ano)
                return false;
            return VerificaNumeracaoIncluir(numero, ano);
        }

        /// <summary>
        /// Recupera os dados do formulário
        /// </summary>
        private void Preencher()
        {
            if (!(TiposListaSource.Current == null))
            {
                _sessao.Tipo = (TipoModel) TiposListaSource.Current;
            }
            else
            {
                // No type selected: validation stops here, with the combo as the control to focus.
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, TipoComboBox);
            }
            
            
            // An empty date box falls back to today's date with no time part.
            var data = DataTextBox.IsNullOrEmpty() ? DateTime.Now.Date : DataTextBox.Date;

            // Empty year box gives the current year. Otherwise the typed year is used while
            // AnoPanel is visible, and the chosen date's year when it is hidden. Example: a hidden
            // panel and date 15/03/2022 give 2022.
            var ano = AnoTextBox.IsNullOrEmptyOrWhiteSpace()
                          ? DateTime.Now.Year
                          : AnoPanel.Visible
                                ? AnoTextBox.ToInt32()
                                : data.Year;

            // The video link is optional, but when filled it must be an absolute well-formed URI;
            // a relative text such as "video/1" is rejected.
            if(!String.IsNullOrEmpty(URLVideoTextBox.Text) 
                && !Uri.IsWellFormedUriString(URLVideoTextBox.Text, UriKind.Absolute))
            {
                throw new ValidacaoExcecao("URL não é válida!", URLVideoTextBox);
            }

            // An empty start time falls back to the current time of day.
            var hora = HoraTextBox.IsNullOrEmpty() ? DateTime.Now.TimeOfDay : HoraTextBox.ToTimeSpan();

            // An empty number box skips the duplicate check and leaves _sessao.Numero unchanged:
            // the default on a new record, the stored value on an edit.
            if (!NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                var numero = NumeroTextBox.ToInt32();

                if (_verificaNumeracao(numero, ano))
                    throw new ValidacaoExcecao("Já existe uma outra " + ModuloPropriedades.Descricao + " com esta numeração!", NumeroTextBox);

            _sessao.Numero = numero;
            }

            // The selected term is stored only when its Id is above zero. The blank first item, or
            // no current item at all (the null-conditional yields null and the comparison is
            // false), stores null.
            _sessao.SessaoLegislativa = (SessaoLegislativaListaSource.Current as SessaoLegislativaListaViewModel)?.Id > 0 ?
                                            (SessaoLegislativaListaSource.Current as SessaoLegislativaListaViewModel)?.Dados
                                            : null;


            _sessao.Ano = ano;
            _sessao.Data = data;
            // The time is kept as a DateTime on SqlDateTime's minimum date, 1753-01-01, so it fits
            // a SQL Server datetime column. Example: 19:30 becomes 1753-01-01 19:30.
            _sessao.Hora = SqlDateTime.MinValue.Value + hora;
            _sessao.Observacoes = ObservacoesTextBox.Text;
            _sessao.Publicar = PublicarCheckBox.Checked;
            _sessao.URLVideo = URLVideoTextBox.Text;

            // Text that does not parse as a time clears the end time. Example: "18:45" is stored
            // as 1753-01-01 18:45.
            if (DateTime.TryParse(HoraTerminoTextBox.Text, out var horaTermino))
            {
                _sessao.HoraTermino = SqlDateTime.MinValue.Value + horaTermino.TimeOfDay;

            }
            else
            {
                _sessao.HoraTermino = null;
            }

            // Rebuilds the description from the new values; Alterar compares it against the one
            // captured before Preencher ran.
            _sessao.Descrever();
        }

        /// <summary>
        /// Limpa os dados do formulário
        /// </summary>
        private void Limpar()
        {
            // A fresh model makes the next Incluir insert a new record rather than update the one
            // just saved.
            _sessao = new SessaoModel
            {
                Publicar = UsuarioConfiguracao.PublicarCadastros,
                Classe = ModuloPropriedades.Classe
            };

            NumeroTextBox.Clear();
            AnoTextBox.Clear();
            DataTextBox.Clear();
            HoraTextBox.Clear();
            ObservacoesTextBox.Clear();
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            // Selects the first type again so Preencher always finds a current type after
            // clearing.
            TiposListaSource.MoveFirst();
        }

        #endregion

        /// <summary>
        /// Chama uma janela para excluir o item
        /// </summary>
        private void AcoesExcluirToolButtonClick(Object sender, EventArgs e)
        {
            // The window closes only when ExcluirEntidade reports that the record was deleted.
            if (this.ExcluirEntidade(_sessao, true))
                ParentForm.Close();
        }

        /// <summary>
        /// Report filler passed to GerarRelatorio: the main data is filtered to this record's Id,
        /// and each subreport is filled by name from the given session. The names must match the
        /// subreports in SessaoReport.
        /// </summary>
        private void Ficha(ReportClass relatorio, ISession session)
        {
            var criteria = session.CreateCriteria<SessaoModel>()
                .Add(Restrictions.Eq("Id", _sessao.Id));
            relatorio.SetDataSource(SessaoTransfer.Listar(criteria));
            relatorio.Subreports["Tribunas"].SetDataSource(TribunaTransfer.Listar(session, _sessao.Id));
            relatorio.Subreports["Frequencias"].SetDataSource(FrequenciaTransfer.ListarPelaSessao(session, _sessao.Id));
            relatorio.Subreports["Votacoes"].SetDataSource(VotacaoSessaoTransfer.Listar(session, _sessao.Id));
            relatorio.SummaryInfo.ReportTitle = "Relatório de " + ModuloPropriedades.Descricoes;
        }

        private void AcoesFichaToolButtonClick(Object sender, EventArgs e)
        {
            // GerarRelatorio supplies the report instance and session to Ficha.
            this.GerarRelatorio<SessaoReport>(Ficha);
        }
        [ExcecaoAspect]
        protected virtual void AcoesDocumentosToolButtonClick(Object sender, EventArgs e)
        {
            // The child list form has its own session, so the record is loaded into that session
            // before being passed on. The document type is still loaded through this view's
            // session.
            var form = ObterNovoForm<Documentos.ListarView>(TipoModulo.DocumentosLista, TipoDocumentoSessao.Descricao);
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(_sessao), Session.Get(TipoDocumentoSessao));
            form.ShowDialog(ParentForm);
        }
        [ExcecaoAspect]
        protected virtual void AcoesFrequenciaToolButtonClick(Object sender, EventArgs e)
        {
            // Same pattern as the documents form: the record is reloaded into the child form's
            // session before the attendance list is loaded.
            var form = ObterNovoForm<Frequencia.ListarView>(ModuloPropriedades.FrequenciaLista, _sessao.Descricao + " - Frequencias");
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(_sessao));
            form.ShowDialog(ParentForm);
        }
        [ExcecaoAspect]
        protected virtual void AcoesVotacaoToolButtonClick(Object sender, EventArgs e)
        {
            // The votes form receives the record loaded in its own session, titled with the
            // record's description.
            var form = ObterNovoForm<Votacoes.ListarView>(ModuloPropriedades.VotacoesLista, _sessao.Descricao + " - Votação");
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(_sessao));
            form.ShowDialog(ParentForm);
        }
        [ExcecaoAspect]
        protected virtual void AcoesTribunaToolButtonClick(Object sender, EventArgs e)
        {
            // The speaker-slot form follows the same pattern, with the record loaded through the
            // child form's session.
            var form = ObterNovoForm<TribunaLivreView>(ModuloPropriedades.Tribuna, _sessao.Descricao + " - Tribuna");
            var session = form.Controle.Session;
            form.Controle.Carregar(session.Get(_sessao));
            form.ShowDialog(ParentForm);
        }

        private void AcoesListaPresençaMenuItemClick(Object sender, EventArgs e)
        {
            // Unlike the other child forms, this one is obtained with ObterForm and gets _sessao
            // as it is, without reloading it into another session.
            var form = ObterForm<ListaPresencaView>(ModuloPropriedades.ListaPresenca, "Lista de Presença");
            form.Controle.Carregar(_sessao);
            form.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Document type chosen per module in Carregar and used by the documents form.
        /// </summary>
        public TipoDocumentoModel TipoDocumentoSessao { get; set; }

        /// <summary>
        /// Set by the caller before Carregar; it decides which Listar overload fills the type list
        /// on creation and on type maintenance.
        /// </summary>
        public Boolean Ativo { get; set; }
    }
}
