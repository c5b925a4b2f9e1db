/*
 * Drives the screen for creating or editing votings of a council session, in one of three modes
 * picked by the Carregar overload the caller uses: new votings for a session, one existing voting,
 * or a batch of votings. Each mode attaches its own handler to the OK button, so only one overload
 * should run per view instance. The form state is gathered into the in-memory voting _votacao by
 * Preencher. Its Votos collection holds nominal votes whose Acao flag tracks additions, changes
 * and removals. VotacaoNominal keeps the tally boxes in step with those votes, and ListarVotos
 * rebinds the vote grid and the list of councillors still without a vote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Util;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Relatorios.Transfers;

namespace Cydebex.Siscam.Desktop.Views.Sessoes.Votacoes
{
    public partial class CadastrarView : BaseView
    {
        #region Propriedades

        /// <summary>
        /// Session whose votings are being edited; Preencher copies its date onto each voting.
        /// </summary>
        private SessaoModel _sessao;

        /// <summary>
        /// Working voting that Preencher fills from the form; in create and batch modes it is only
        /// a template whose values and votes are copied onto the votings actually saved.
        /// </summary>
        private VotacaoModel _votacao;
        /// <summary>
        /// Votings being edited together; set only by the batch overload of Carregar and read by
        /// AlterarLote.
        /// </summary>
        private IEnumerable<VotacaoModel> _votacoes;

        /// <summary>
        /// Built from the session; the single-voting overload reads the voting list permission from
        /// it to enable saving and deleting.
        /// </summary>
        private SessaoModuloPropriedades ModuloPropriedades { get; set; }
        /// <summary>
        /// Equality used by ListarVotos when removing councillors who already have a vote from the
        /// selectable list.
        /// </summary>
        private readonly EntidadeComparer<AutorViewModel> _autorComparer = new EntidadeComparer<AutorViewModel>();
        /// <summary>
        /// Every active legislative councillor, ordered by name, loaded once in Carregar; the
        /// author combo shows a copy of this list minus those already voting.
        /// </summary>
        private IEnumerable<AutorViewModel> _autoresLista;

        /// <summary>
        /// Matters chosen for a new voting; Incluir creates one voting per entry, and the add
        /// handlers skip any document whose Id is already present.
        /// </summary>
        private readonly List<DocumentoModel> _documentos = new List<DocumentoModel>();

        #endregion

        /// <summary>
        /// Applies the configured font size to the two side toolbars after the designer layout has
        /// been built.
        /// </summary>
        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            MateriasAcoesTool.Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            VotosAcoesTool.Font = new System.Drawing.Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
        }

        /// <summary>
        /// Loads the data shared by all three modes: the voting type, result and phase lists,
        /// councillor list and vote choices. The three buttons that add types are enabled only for
        /// users with the main users permission.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();

            TipoListaSource.DataSource = TipoModel.Listar(Session, Tipo.TipoVotacao);
            IncluirTipoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            ResultadoListaSource.DataSource = TipoModel.Listar(Session, Tipo.ResultadoVotacao);
            ResultadoButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            FaseListaSource.DataSource = TipoModel.Listar(Session, Tipo.Fase);
            IncluirFaseButton.Enabled = Permissao.TemPermissao(TipoModulo.Tipos);

            // Filters and orders in the query, then wraps each councillor in a view model after
            // ToList has materialised the entities.
            _autoresLista = Consultar<AutorModel>()
                .Where(w => w.Legislativo && w.TipoAutor == TipoAutor.Vereador && w.Ativo)
                .OrderBy(ob => ob.Nome)
                .ToList()
                .Select(s =>
                {
                    return new AutorViewModel(s); ;
                }).ToList();

            VotoListaSource.DataSource = Descricoes.TiposVotoLista;
        }

        /// <summary>
        /// Prepares the screen to create votings for the given session. It adds one menu item per
        /// session document to the matters split button, ordered by subtype order, with the
        /// document kept in Tag. It also shows the matters group and fills notes and publish from
        /// configuration defaults.
        /// </summary>
        public void Carregar(SessaoModel sessao)
        {
            Carregar();

            ModuloPropriedades = SessaoModuloPropriedades.Construir(sessao);

            _sessao = sessao;
            _votacao = new VotacaoModel {Sessao = _sessao, Publicar = UsuarioConfiguracao.PublicarCadastros};

            Consultar<SessaoDocumentoModel>()
                .Where(w => w.Sessao == _sessao)
                .OrderBy(ob => ob.SubTipo.Ordem)
                .ToList()
                .ForEach(d =>
                {
                    var item = MateriasAcoesIncluirSplitButton.DropDownItems.Add(d.SubTipo.Descricao);
                    // AcoesIncluirSessaoDocumento reads Tag to know which session document was
                    // picked.
                    item.Click += AcoesIncluirSessaoDocumento;
                    item.Tag = d;
                });

            AutorListaSource.DataSource = _autoresLista.ToList();

            MateriasGroupBox.Visible = true;

            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            ObservacoesTextBox.Text = Configuracao2.SessoesComposicaoVotacao;

            OkButton.Text = "&Cadastrar";
            // Create mode saves through IncluirClick; the other overloads attach different
            // handlers here.
            OkButton.Click += IncluirClick;
            CancelarButton.Text = "&Fechar";
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Prepares the screen to edit one existing voting, shows the delete and report toolbar,
        /// and fills every field from the stored voting.
        /// </summary>
        public void Carregar(VotacaoModel votacao)
        {
            Carregar();

            ModuloPropriedades = SessaoModuloPropriedades.Construir(votacao.Sessao);

            var permissao = Permissao.ObterPermissao(ModuloPropriedades.VotacoesLista);

            // Saving and deleting follow the user's permissions on the voting list module.
            OkButton.Enabled = permissao.Alterar;

            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            AcoesTool.Visible = true;

            // Reloads the voting through this view's own session so that its votes and related
            // entities are loaded there.
            _votacao = Session.Get(votacao);

            _sessao = _votacao.Sessao;

            // Unlike the session overload, the items are listed in query order with no sort.
            Consultar<SessaoDocumentoModel>().Where(w => w.Sessao == _sessao).ToList().ForEach(d =>
            {
                var item = MateriasAcoesIncluirSplitButton.DropDownItems.Add(d.SubTipo.Descricao);
                item.Click += AcoesIncluirSessaoDocumento;
                item.Tag = d;
            });

            // Runs before the tally boxes are filled, so the author list already excludes
            // councillors with a stored vote.
            ListarVotos();

            VotoViewSource.DataSource = _votacao.Votos.Select(s => new VotoViewModel(s)).ToList();

            OkButton.Text = "&Salvar";
            OkButton.Click += AlterarClick;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.Click += CancelarClick;

            TipoComboBox.SelectedValue = _votacao.Tipo.Id;
            FaseComboBox.SelectedValue = _votacao.Fase.Id;

            FavorTextBox.Text = _votacao.Favor.ToString();
            ContraTextBox.Text = _votacao.Contra.ToString();
            BrancoTextBox.Text = _votacao.Branco.ToString();
            AusenteTextBox.Text = _votacao.Ausente.ToString();
            AbstencaoTextBox.Text = _votacao.Abstencao.ToString();
            ResultadoComboBox.SelectedValue = _votacao.Resultado.Id;
            ObservacoesTextBox.Text = _votacao.Observacoes;
            QuorumValorLabel.Text = _votacao.Documento.QuorumDescricao;
            // The quorum panel appears only when the voted document has a quorum description.
            QuorumPanel.Visible = !string.IsNullOrEmpty(QuorumValorLabel.Text);
            PublicarCheckBox.Checked = _votacao.Publicar;

            // Must come after the tally boxes are filled: when the voting has nominal votes, it
            // clears them and rewrites them with counts taken from the votes.
            VotacaoNominal();
        }

        /// <summary>
        /// Prepares batch editing: the template voting starts empty and its values are later copied
        /// onto every voting in the collection. The session comes from the first element, so an
        /// empty collection makes First throw. The matters group stays hidden because only the
        /// session overload shows it.
        /// </summary>
        public void Carregar(IEnumerable<VotacaoModel> votacoes)
        {
            Carregar();

            _votacao = new VotacaoModel();
            _votacoes = votacoes;
            _sessao = _votacoes.First().Sessao;

            AutorListaSource.DataSource = _autoresLista.ToList();

            OkButton.Text = "&Salvar";
            OkButton.Click += AlterarLoteClick;
            CancelarButton.Text = "&Cancelar";
            CancelarButton.Click += CancelarClick;
        }

        /// <summary>
        /// Closes the view with OK after the batch has been saved; a false result from AlterarLote
        /// leaves the screen open.
        /// </summary>
        protected virtual void AlterarLoteClick(object sender, EventArgs e)
        {
            if (!AlterarLote()) return;

            ShowNotifyIconBalloonTip(ToolTipIcon.Info, "MATÉRIAS alteradas em lote com êxito!");
            Sair(DialogResult.OK, true);
        }

        /// <summary>
        /// Copies the form values and the template's nominal votes onto every voting of the batch
        /// inside one unit of work. Each voting loses its existing votes through Excluir and
        /// receives fresh VotoModel copies that point back to it. All changes are committed
        /// together by the final Salvar.
        /// </summary>
        protected virtual bool AlterarLote()
        {
            Preencher();

            using (var unitOfWork = ServiceLocator.Get<UnidadeTrabalho>())
            {
                foreach (var votacao in _votacoes)
                {
                    // Data is not among the copied fields, so each voting keeps its own date.
                    votacao.Tipo = _votacao.Tipo;
                    votacao.Observacoes = _votacao.Observacoes;
                    votacao.Fase = _votacao.Fase;
                    votacao.Favor = _votacao.Favor;
                    votacao.Contra = _votacao.Contra;
                    votacao.Branco = _votacao.Branco;
                    votacao.Ausente = _votacao.Ausente;
                    votacao.Abstencao = _votacao.Abstencao;
                    votacao.Resultado = _votacao.Resultado;
                    votacao.Publicar = _votacao.Publicar;

                    foreach (var voto in votacao.Votos)
                    {
                        Excluir(voto);
                    }

                    // New objects are built per voting, so no VotoModel is shared between two
                    // votings.
                    votacao.Votos = _votacao.Votos.Select(s => new VotoModel
                    {
                        Votacao = votacao,
                        Autor = s.Autor,
                        UsarApelido = s.UsarApelido,
                        Voto = s.Voto
                    }).ToList();

                    ServiceLocator.Get<VotacaoService>().Salvar(votacao);
                }

                unitOfWork.Salvar();
            }

            return true;
        }

        /// <summary>
        /// Creates one voting per selected matter, all with the same type, phase, tallies, result
        /// and nominal votes, inside one unit of work. The question about the voting report is
        /// asked before the transaction opens, so the user answers once for the whole batch.
        /// </summary>
        protected virtual bool Incluir()
        {
            Preencher();

            var confirmaGeracaoDocumentoVotacao = ConfirmaGeracaoDocumentoVotacao();

            // Numbering continues after the votings already stored for the session: with 4
            // existing votings and 2 selected matters, the new votings get Ordem 4 and 5.
            var ordemGeral = Consultar<VotacaoModel>().Count(w => w.Sessao == _sessao);

            using (var unitOfWork = ServiceLocator.Get<UnidadeTrabalho>())
            {
                foreach (var documento in _documentos)
                {
                    var votacao = new VotacaoModel
                    {
                        Sessao = _votacao.Sessao,
                        Tipo = _votacao.Tipo,
                        Data = _votacao.Data,
                        Observacoes = _votacao.Observacoes,
                        Fase = _votacao.Fase,
                        Favor = _votacao.Favor,
                        Contra = _votacao.Contra,
                        Branco = _votacao.Branco,
                        Ausente = _votacao.Ausente,
                        Abstencao = _votacao.Abstencao,
                        Resultado = _votacao.Resultado,
                        Documento = documento,
                        Publicar = _votacao.Publicar,
                        Ordem = ordemGeral++
                    };

                    // Each voting gets its own copies of the template votes, pointing back to that
                    // voting.
                    votacao.Votos = _votacao
                        .Votos.Select(s => new VotoModel
                        {
                            Votacao = votacao,
                            Autor = s.Autor,
                            UsarApelido = s.UsarApelido,
                            Voto = s.Voto
                        }).ToList();

                    ServiceLocator.Get<VotacaoService>().Salvar(votacao);

                    // When the user accepted, a voting report document is created for each voting
                    // as it is saved.
                    if (confirmaGeracaoDocumentoVotacao)
                        CriarDocumentoFichaVotacao(votacao);
                }

                unitOfWork.Salvar();
            }

            return true;
        }

        /// <summary>
        /// Yes only when a voting document is configured, the user has documents permission on it,
        /// and the user answers Yes. The checks short-circuit, so the question is never shown when
        /// either of the first two fails.
        /// </summary>
        private bool ConfirmaGeracaoDocumentoVotacao()
        {
            return Configuracao2.DocumentoVotacao != null &&
                   Permissao.TemPermissao(TipoModulo.DocumentosLista, Configuracao2.DocumentoVotacao) &&
                   MessageBox.Show(this, @"Deseja gerar o Relatório de Votação e anexá-lo ao documento?", @"Aviso",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// At least one matter must be chosen. After success the window either closes or, depending
        /// on the user setting, is reset by Limpar so that further votings can be entered in the
        /// same session.
        /// </summary>
        protected virtual void IncluirClick(object sender, EventArgs e)
        {
            if (!_documentos.Any())
                throw new ValidacaoExcecao("Selecione as MATÉRIAS que serão votadas", MateriasGroupBox,
                    ToolTipIcon.Warning);

            if (!Incluir()) return;

            ShowNotifyIconBalloonTip(ToolTipIcon.Info, "MATÉRIAS votadas com êxito!");

            if (UsuarioConfiguracao.FecharJanelaCadastrar)
            {
                Sair(DialogResult.OK, true);
                return;
            }

            Limpar();
        }

        /// <summary>
        /// Saves the single edited voting; its votes keep their Acao flags as set by the vote
        /// handlers.
        /// </summary>
        protected virtual bool Alterar()
        {
            Preencher();

            using (var unitOfWork = ServiceLocator.Get<UnidadeTrabalho>())
            {
                ServiceLocator.Get<VotacaoService>().Salvar(_votacao);

                unitOfWork.Salvar();
            }

            return true;
        }

        private void AlterarClick(object sender, EventArgs e)
        {
            if (!Alterar()) return;

            Sair(true);
        }

        /// <summary>
        /// Moves the form values into _votacao and stops with a validation exception at the first
        /// missing type, phase or result. Type and phase are checked before anything is written,
        /// but the result is checked only after notes and tallies have been copied. An empty tally
        /// box becomes null rather than zero. The box pattern allows digits only, up to eight of
        /// them.
        /// </summary>
        private void Preencher()
        {
            var tipo = TipoListaSource.Current as TipoModel;
            if (tipo == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, TipoComboBox);

            _votacao.Tipo = tipo;

            var fase = FaseListaSource.Current as TipoModel;
            if (fase == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, FaseComboBox);

            _votacao.Fase = fase;

            _votacao.Observacoes = ObservacoesTextBox.Text;

            _votacao.Favor = !FavorTextBox.IsNullOrEmptyOrWhiteSpace() ? FavorTextBox.ToInt32() : (int?)null;
            _votacao.Contra = !ContraTextBox.IsNullOrEmptyOrWhiteSpace() ? ContraTextBox.ToInt32() : (int?)null;
            _votacao.Branco = !BrancoTextBox.IsNullOrEmptyOrWhiteSpace() ? BrancoTextBox.ToInt32() : (int?)null;
            _votacao.Ausente = !AusenteTextBox.IsNullOrEmptyOrWhiteSpace() ? AusenteTextBox.ToInt32() : (int?)null;
            _votacao.Abstencao = !AbstencaoTextBox.IsNullOrEmptyOrWhiteSpace()
                ? AbstencaoTextBox.ToInt32()
                : (int?)null;

            var resultado = ResultadoListaSource.Current as TipoModel;
            if (resultado == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, ResultadoComboBox);

            _votacao.Resultado = resultado;
            _votacao.Publicar = PublicarCheckBox.Checked;
            // Every voting takes its date from the session.
            _votacao.Data = _sessao.Data;
        }

        /// <summary>
        /// Resets the screen for a new entry in the same session: a new template voting, the full
        /// councillor list, the first type and result, empty tallies, votes and matters, and the
        /// default publish flag.
        /// </summary>
        private void Limpar()
        {
            _votacao = new VotacaoModel {Sessao = _sessao, Publicar = UsuarioConfiguracao.PublicarCadastros};
            AutorListaSource.DataSource = _autoresLista.ToList();
            // The phase selection is not reset and keeps its last value.
            TipoListaSource.MoveFirst();

            ObservacoesTextBox.Clear();

            FavorTextBox.Clear();
            ContraTextBox.Clear();
            BrancoTextBox.Clear();
            AusenteTextBox.Clear();
            AbstencaoTextBox.Clear();

            ResultadoListaSource.MoveFirst();

            VotoViewSource.Clear();
            MateriaViewSource.Clear();
            _documentos.Clear();

            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;
        }

        /// <summary>
        /// Replaces the type list with the result of the type dialog, so types added there can be
        /// chosen at once.
        /// </summary>
        private void IncluirTipoButtonClick(object sender, EventArgs e)
        {
            TipoListaSource.DataSource = ObterTipos(Tipo.TipoVotacao, "Votações");
        }

        private void ResultadoButtonClick(object sender, EventArgs e)
        {
            ResultadoListaSource.DataSource = ObterTipos(Tipo.ResultadoVotacao, "Resultados");
        }

        /// <summary>
        /// Opens the matter picker for the session document stored in the clicked menu item's Tag.
        /// If the dialog ends with OK, its documents are added to the selection, skipping any Id
        /// already present.
        /// </summary>
        protected virtual void AcoesIncluirSessaoDocumento(object sender, EventArgs eventArgs)
        {
            var sessaoDocumento = (SessaoDocumentoModel)((ToolStripMenuItem)sender).Tag;

            var formulario =
                ObterForm<MateriasView>(TipoModulo.Materias, sessaoDocumento.DescricaoCompleta + " - Matérias");
            formulario.Controle.Carregar(sessaoDocumento, true);

            formulario.FormBorderStyle = FormBorderStyle.FixedDialog;

            if (formulario.ShowDialog(ParentForm) != DialogResult.OK) return;

            formulario.Controle.ObterDocumentos()
                .ForEach(documento =>
                {
                    if (_documentos.Any(a => a.Id == documento.Id))
                        return;

                    _documentos.Add(documento);
                });

            ListarMaterias();
        }

        /// <summary>
        /// Same flow as AcoesIncluirSessaoDocumento, but the documents come from the general
        /// document search, opened for the voting assignment.
        /// </summary>
        protected virtual void MateriasIncluirToolButtonClick(object sender, EventArgs e)
        {
            var formulario = ObterForm<PesquisaDocumentosView>(TipoModulo.PesquisaDocumentos, "Pesquisa de Documentos");
            formulario.Controle.Carregar(TipoAtribuicao.Materia, false, true);

            if (formulario.ShowDialog(ParentForm) != DialogResult.OK) return;

            formulario.Controle.ObterDocumentos()
                .ForEach(documento =>
                {
                    if (_documentos.Any(a => a.Id == documento.Id))
                        return;

                    _documentos.Add(documento);
                });

            ListarMaterias();
        }

        /// <summary>
        /// Removes the selected grid rows from the selection and rebinds the grid.
        /// </summary>
        protected virtual void MateriasAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            foreach (var materia in ObterLinhas<DocumentoModel>(MateriaGridView, true))
            {
                _documentos.Remove(materia);
            }

            ListarMaterias();
        }

        /// <summary>
        /// Binds a fresh copy of the list so the grid shows changes made to _documentos.
        /// </summary>
        private void ListarMaterias()
        {
            MateriaViewSource.DataSource = _documentos.ToList();
        }

        private void IncluirFaseButtonClick(object sender, EventArgs e)
        {
            FaseListaSource.DataSource = ObterTipos(Tipo.Fase, "Fases");
        }

        #region Votos

        /// <summary>
        /// Adds or updates the nominal vote of the chosen councillor. A new vote is flagged
        /// Incluir; an existing one, even one flagged Excluir, is flagged Alterar and so shows
        /// again. The councillor must be an entry of the list, not free text typed into the combo.
        /// </summary>
        protected virtual void VotosAcoesIncluirToolSplitButtonClick(object sender, EventArgs e)
        {
            var autor = AutorListaSource.Current as AutorViewModel;
            if (autor == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, VotosAutorComboBox);

            // With autocomplete, typed text that matches no entry leaves SelectedIndex at -1 even
            // if Current still has an item.
            if (VotosAutorComboBox.SelectedIndex < 0)
                throw new ValidacaoExcecao("O nome do AUTOR deve constar na lista", VotosAutorComboBox);

            var voto = VotoListaSource.Current as TipoVotoDescricao;
            if (voto == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, VotosVotoComboBox);

            // Votes are matched by councillor Id, so each councillor has at most one vote in the
            // voting.
            var item = _votacao.Votos.SingleOrDefault(s => s.Autor.Id == autor.Id);
            if (item == null)
            {
                item = new VotoModel {Acao = TipoAcao.Incluir};
                _votacao.Votos.Add(item);
            }
            else
            {
                item.Acao = TipoAcao.Alterar;
            }

            item.Autor = autor.Dados;
            item.Voto = voto.Tipo;
            item.Votacao = _votacao;
            item.UsarApelido = autor.Dados.UsarApelido;

            ListarVotos();

            VotacaoNominal();
        }

        /// <summary>
        /// Gives the chosen vote to every councillor still in the author list, which holds only
        /// those with no shown vote, creating or updating their entries as the single add does.
        /// Nothing happens when the list is empty.
        /// </summary>
        protected virtual void VotosIncluirTodosMenuItemClick(object sender, EventArgs e)
        {
            var listaAutores = AutorListaSource.DataSource as IEnumerable<AutorViewModel>;
            if (listaAutores == null)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, VotosAutorComboBox);

            if (listaAutores.Any())
            {
                var voto = VotoListaSource.Current as TipoVotoDescricao;
                if (voto == null)
                    throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, VotosVotoComboBox);

                foreach (var autor in listaAutores)
                {
                    var item = _votacao.Votos.SingleOrDefault(s => s.Autor.Id == autor.Id);
                    if (item == null)
                    {
                        item = new VotoModel {Acao = TipoAcao.Incluir};
                        _votacao.Votos.Add(item);
                    }
                    else
                    {
                        item.Acao = TipoAcao.Alterar;
                    }

                    item.Autor = autor.Dados;
                    item.Voto = voto.Tipo;
                    item.Votacao = _votacao;
                    item.UsarApelido = autor.Dados.UsarApelido;
                }

                ListarVotos();

                // After everyone has a vote, the author combo is left empty.
                AutorListaSource.Clear();

                VotacaoNominal();
            }
        }

        /// <summary>
        /// Votes added during this edit are dropped outright. Stored ones stay in the collection
        /// flagged Excluir, and ListarVotos and VotacaoNominal leave them out.
        /// </summary>
        protected virtual void VotosAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            foreach (var item in ObterLinhas<VotoModel>(VotoListaGridView, true))
            {
                if (item.Acao == TipoAcao.Incluir)
                    _votacao.Votos.Remove(item);
                else
                    item.Acao = TipoAcao.Excluir;
            }

            ListarVotos();

            VotacaoNominal();
        }

        /// <summary>
        /// Keeps tallies and nominal votes consistent. With no shown votes the boxes stay editable
        /// for manual entry. Otherwise they are disabled, cleared, and each is refilled only when
        /// its vote type occurs. For 3 Favor and 1 Contra, Favor shows 3 and Contra 1, and Branco,
        /// Ausente and Abstencao stay empty, which Preencher saves as null.
        /// </summary>
        private void VotacaoNominal()
        {
            var votos = _votacao.Votos.Where(w => w.Acao != TipoAcao.Excluir).ToList();

            var habilitar = !votos.Any();
            FavorTextBox.Enabled = habilitar;
            if (!FavorTextBox.Enabled)
                FavorTextBox.Clear();
            ContraTextBox.Enabled = habilitar;
            if (!ContraTextBox.Enabled)
                ContraTextBox.Clear();
            BrancoTextBox.Enabled = habilitar;
            if (!BrancoTextBox.Enabled)
                BrancoTextBox.Clear();
            AusenteTextBox.Enabled = habilitar;
            if (!AusenteTextBox.Enabled)
                AusenteTextBox.Clear();
            AbstencaoTextBox.Enabled = habilitar;
            if (!AbstencaoTextBox.Enabled)
                AbstencaoTextBox.Clear();

            if (votos.Any(a => a.Voto == TipoVoto.Favor)) FavorTextBox.Text = votos.Count(c => c.Voto == TipoVoto.Favor).ToString();
            if (votos.Any(a => a.Voto == TipoVoto.Contra)) ContraTextBox.Text = votos.Count(c => c.Voto == TipoVoto.Contra).ToString();
            if (votos.Any(a => a.Voto == TipoVoto.Branco)) BrancoTextBox.Text = votos.Count(c => c.Voto == TipoVoto.Branco).ToString();
            if (votos.Any(a => a.Voto == TipoVoto.Ausente)) AusenteTextBox.Text = votos.Count(c => c.Voto == TipoVoto.Ausente).ToString();
            if (votos.Any(a => a.Voto == TipoVoto.Abstencao)) AbstencaoTextBox.Text = votos.Count(c => c.Voto == TipoVoto.Abstencao).ToString();
        }

        /// <summary>
        /// Hooked to the grid's binding source, so changing a vote in the grid's combo column
        /// recounts the tallies; other list changes such as a rebind are ignored.
        /// </summary>
        private void VotoComboListaSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
                VotacaoNominal();
        }

        #endregion

        /// <summary>
        /// Deletes the loaded voting after the confirmation handled by ExcluirEntidade, then closes
        /// the host form; if that call returns false the screen stays open.
        /// </summary>
        private void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            if (!ExcluirEntidade(_votacao, true))
                return;

            ParentForm.Close();
        }

        /// <summary>
        /// Rebinds the vote grid to the shown votes and the author combo to the councillors not yet
        /// voting, so a councillor cannot be picked twice from the list.
        /// </summary>
        private void ListarVotos()
        {
            var votos = _votacao.Votos.Where(w => w.Acao != TipoAcao.Excluir);
            VotoViewSource.DataSource = votos.Select(s => new VotoViewModel(s)).ToList();

            AutorListaSource.DataSource = _autoresLista
                .Except(votos.Select(s => new AutorViewModel(s.Autor))
                    , _autorComparer).ToList();
        }

        /// <summary>
        /// Fills the voting report for the loaded voting by its Id: voting data, the votes
        /// subreport and the two signature subreports. Signatures come from a semicolon-separated
        /// setting and are laid out so the main subreport gets an even count. With 1 name it is
        /// centred alone; with 4, all four go to the main subreport; with 5, one is taken off with
        /// Pop and centred, and four remain in the main one.
        /// </summary>
        private void Ficha(ReportClass relatorio, ISession session)
        {
            var criteria = session.CreateCriteria<VotacaoModel>()
                .Add(Restrictions.Eq("Id", _votacao.Id));

            relatorio.SetDataSource(VotacaoTransfer.Listar(criteria));

            relatorio.Subreports["Votos"].SetDataSource(VotoTransfer.Listar(session, _votacao.Id));

            // With signature printing unchecked, both subreports get empty lists, so no signature
            // block is printed.
            if (!AcoesImprimirAssinaturasMenuItem.Checked)
            {
                relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
            }
            else
            {
                var assinaturasFechamentoTransfers = Configuracao2.RelatoriosAssinaturasFechamentoListaPresenca.Split(';').Select(s => new AssinaturasFechamentoTransfer(s)).ToList();

                if (assinaturasFechamentoTransfers.Count == 1)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(assinaturasFechamentoTransfers);
                }
                else if (assinaturasFechamentoTransfers.Count % 2 == 0)
                {
                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(assinaturasFechamentoTransfers);
                    relatorio.Subreports["AssinaturasFechamentoCentro"].SetDataSource(new List<AssinaturasFechamentoTransfer>());
                }
                else
                {
                    var assinaturaFechamentoTransfer = assinaturasFechamentoTransfers.Pop();

                    relatorio.Subreports["AssinaturasFechamento"].SetDataSource(assinaturasFechamentoTransfers);
                    relatorio.Subreports["AssinaturasFechamentoCentro"]
                        .SetDataSource(new List<AssinaturasFechamentoTransfer> { assinaturaFechamentoTransfer });
                }
            }

            relatorio.SummaryInfo.ReportTitle = "Relatório de Votacoes";
        }

        /// <summary>
        /// Builds the report for the loaded voting through GerarRelatorio, with Ficha filling its
        /// data.
        /// </summary>
        private void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            GerarRelatorio<VotacaoReport>(Ficha);
        }
    }
}
