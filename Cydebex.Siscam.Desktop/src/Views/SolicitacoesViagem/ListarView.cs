/*
 * Adapts the general document list to travel requests by adding a "Total de Despesas" search field
 * and a matching column to both result grids, and by relabelling the author fields as requesters.
 * The constructor builds the extra controls, and Carregar, which runs later, inserts the columns
 * and needs the base grids to be already set up. Searching goes from Listar, which builds the
 * NHibernate criteria and the record count, to Paginar, which reads one page and wraps each row in
 * a view model. Adding, single edit and batch edit open forms whose closing triggers a full relist
 * or a refresh of just the edited entity.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Properties;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Desktop.Models;

namespace Cydebex.Siscam.Desktop.Views.SolicitacoesViagem {

    /// <summary>
    /// Everything not overridden here, including the grids, the search panel, the session and the
    /// paging source, comes from the base document list.
    /// </summary>
    internal class ListarView : Documentos.ListarView {
        #region Componentes
        protected System.Windows.Forms.Panel TotalDespesasPanel;
        protected CurrencyTextBox TotalDespesasTextBox;
        protected System.Windows.Forms.Label TotalDespesasLabel;
        /// <summary>
        /// There are two column instances because a DataGridView column can belong to only one
        /// grid; this one goes to DocumentoGridView and the second to
        /// DocumentoFavoritoListaGridView.
        /// </summary>
        protected System.Windows.Forms.DataGridViewTextBoxColumn totalDespesasDataGridViewTextBoxColumn1;
        protected System.Windows.Forms.DataGridViewTextBoxColumn totalDespesasDataGridViewTextBoxColumn2;

        #endregion

        #region Métodos

        #region ViewStuff
        /// <summary>
        /// The document type id is part of the key, so each travel-request type gets its own view
        /// identity; for example, type 7 yields "SolViagemLista{7}".
        /// </summary>
        public override String ViewId {
            get { return "SolViagemLista{" + TipoDocumento.Id + "}"; }
        }

        #region Contrator

        /// <summary>
        /// Construtor da ListarView
        /// </summary>
        /// <param name="serviceLocator">Localizador de Serviços</param>
        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator) { 
            // This runs after the base constructor, so PesquisaFlowPanel and AssuntoPanel already
            // exist and can be referenced.
            InitializeComponents();
        }
        #endregion
        #endregion

        #region Tela

        #region InitializeComponents

        /// <summary>
        /// Only builds controls and hooks the panel into the search row; the grid columns stay
        /// detached until Carregar inserts them.
        /// </summary>
        private void InitializeComponents() {
            this.SuspendLayout();
            this.totalDespesasDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalDespesasDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // totalDespesasDataGridViewTextBoxColumn1
            this.totalDespesasDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            // Both columns bind to the TotalDespesas projection alias added in
            // PreencherProjecoesAdicionais, so the alias and this name must stay identical.
            this.totalDespesasDataGridViewTextBoxColumn1.DataPropertyName = "TotalDespesas";
            this.totalDespesasDataGridViewTextBoxColumn1.HeaderText = "Total de Despesas";
            this.totalDespesasDataGridViewTextBoxColumn1.Name = "totalDespesasDataGridViewTextBoxColumn1";
            this.totalDespesasDataGridViewTextBoxColumn1.ReadOnly = true;
            this.totalDespesasDataGridViewTextBoxColumn1.Width = 53;
            // totalDespesasDataGridViewTextBoxColumn2
            this.totalDespesasDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.totalDespesasDataGridViewTextBoxColumn2.DataPropertyName = "TotalDespesas";
            this.totalDespesasDataGridViewTextBoxColumn2.HeaderText = "Total de Despesas";
            this.totalDespesasDataGridViewTextBoxColumn2.Name = "totalDespesasDataGridViewTextBoxColumn2";
            this.totalDespesasDataGridViewTextBoxColumn2.ReadOnly = true;
            this.totalDespesasDataGridViewTextBoxColumn2.Width = 53;
            //
            // TotalDespesasPanel
            //
            this.TotalDespesasPanel = new System.Windows.Forms.Panel();
            //
            // TotalDespesasTextBox
            //
            this.TotalDespesasTextBox = new Controls.CurrencyTextBox();
            //
            // TotalDespesasLabel
            //
            this.TotalDespesasLabel = new System.Windows.Forms.Label();
            //
            // PesquisaFlowPanel
            //
            this.PesquisaFlowPanel.Controls.Add(this.TotalDespesasPanel);
            // Add appends the panel at the end, and moving it to AssuntoPanel's index places it
            // just before the subject field; if the subject panel was at index 3, the new panel
            // takes 3 and the subject panel shifts to 4.
            this.PesquisaFlowPanel.Controls.SetChildIndex(this.TotalDespesasPanel, this.PesquisaFlowPanel.Controls.IndexOf(this.AssuntoPanel));
            //
            // TotalDespesasPanel
            //
            this.TotalDespesasPanel.AutoSize = true;
            this.TotalDespesasPanel.Controls.Add(this.TotalDespesasTextBox);
            this.TotalDespesasPanel.Controls.Add(this.TotalDespesasLabel);
            this.TotalDespesasPanel.Location = new System.Drawing.Point(266, 0);
            this.TotalDespesasPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TotalDespesasPanel.Name = "TotalDespesasPanel";
            this.TotalDespesasPanel.Size = new System.Drawing.Size(137, 41);
            this.TotalDespesasPanel.TabIndex = 11;
            //
            // TotalDespesasTextBox
            //
            this.TotalDespesasTextBox.AccessibleName = "Total de Despesas";
            // Empty base text and Required set to false make the expense filter optional.
            this.TotalDespesasTextBox.BaseText = "";
            this.TotalDespesasTextBox.Location = new System.Drawing.Point(3, 18);
            this.TotalDespesasTextBox.MaxLength = 35;
            this.TotalDespesasTextBox.Name = "TotalDespesasTextBox";
            this.TotalDespesasTextBox.Required = false;
            this.TotalDespesasTextBox.Size = new System.Drawing.Size(101, 20);
            this.TotalDespesasTextBox.TabIndex = 3;
            //
            // TotalDespesasLabel
            //
            this.TotalDespesasLabel.AutoSize = true;
            this.TotalDespesasLabel.Location = new System.Drawing.Point(3, 2);
            this.TotalDespesasLabel.Name = "TotalDespesasLabel";
            this.TotalDespesasLabel.Size = new System.Drawing.Size(77, 13);
            this.TotalDespesasLabel.TabIndex = 0;
            // AutoSize is on, so the label's real width follows this text rather than the fixed
            // size set above.
            this.TotalDespesasLabel.Text = "Total de Despesas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Iniciar

        /// <summary>
        /// The base Carregar runs first so that the grid columns exist before their headers are
        /// changed and before the expense columns are placed relative to them.
        /// </summary>
        public override void Carregar(TipoDocumentoModel tipoDocumento) {
            base.Carregar(tipoDocumento);
            this.autorDataGridViewTextBoxColumn.HeaderText = "Solicitantes";
            this.autorDataGridViewTextBoxColumn1.HeaderText = "Solicitantes";
            this.autorControl1.TextoAutor = "Solicitante";
            // The column is inserted at one less than the subject column's index. With the subject
            // at 5, it lands at 4, the old column 4 moves to 5 and the subject moves to 6. Insert
            // rejects -1 and a column already in the grid, so the subject column must be at index
            // 1 or later and this may run only once per view.
            this.DocumentoGridView.Columns.Insert(this.assuntoDataGridViewTextBoxColumn.Index -1,totalDespesasDataGridViewTextBoxColumn1);
            this.DocumentoFavoritoListaGridView.Columns.Insert(this.assuntoDataGridViewTextBoxColumn1.Index - 1, totalDespesasDataGridViewTextBoxColumn2);
        }
        #endregion

        #region Ações

        /// <summary>
        /// Only one inclusion form per module is allowed, so a second click while one is open does
        /// nothing.
        /// </summary>
        protected override void AcoesIncluirToolButtonClick(object sender, EventArgs e) {
            if(FormularioAberto(TipoModulo.SolicitacoesViagemCadastro)) {
                return;
            }
            var form = ObterNovoForm<CadastrarView>(TipoModulo.SolicitacoesViagemCadastro, ParentForm.Text + " - Cadastro");
            var session = form.Controle.Session;
            // The document type is loaded through the new form's own session, so the form works
            // with an entity from that session rather than one from the list's session.
            form.Controle.Carregar(session.Get(TipoDocumento), false);
            // The list is reloaded whenever the form closes, whether or not a request was saved.
            form.FormClosed += (o, args) => _listar();
            form.Show(ParentForm);
        }

        /// <summary>
        /// Selection is read from the favourites-aware grid. Several rows with change permission
        /// open the batch dialog. Otherwise the first selected row is edited alone, and this also
        /// happens when several rows are selected without that permission.
        /// </summary>
        protected override void AcoesAlterarToolButtonClick(object sender, EventArgs e) {
            var selecionados = ObterLinhas<SolicitacaoViagemModel>(DocumentoFavoritoListaGridView, true);
            if(selecionados.Count() > 1 && Permissao.ObterPermissao(TipoModulo.SolicitacoesViagemLista, TipoDocumento).Alterar) {
                var loteForm = ObterForm<Documentos.LoteView>(TipoModulo.DocumentosLote, "Alterações em Lote");
                loteForm.Controle.Carregar(TipoDocumento, selecionados);
                // The dialog is modal, and only an OK result reloads the list; cancelling leaves
                // the grid as it was.
                if(loteForm.ShowDialog(ParentForm) != DialogResult.OK) {
                    return;
                }
                _listar();
                DocumentoFavoritoListaGridView.Refresh();
            } else if(selecionados.Any()) {
                var documento = selecionados.First();
                //Verifica se já existe algum form aberto
                if(FormularioAberto(TipoModulo.SolicitacoesViagemCadastro, documento)) {
                    return;
                }
                //Carrega o form de Controle com as configurações necessárias
                var form = ObterForm<CadastrarView>(TipoModulo.SolicitacoesViagemCadastro, documento.DescricaoCompleta, documento);
                form.Controle.Carregar(documento);
                //FormClosed do Form de Controle
                form.FormClosed += (o, args) => {
                    // Retry makes the whole list reload. Any other result only re-reads this
                    // entity from the list's session and repaints the grid, which picks up edits
                    // without losing the current page.
                    if(form.DialogResult == DialogResult.Retry) {
                        _listar();
                    } else {
                        Session.Refresh(documento);
                        DocumentoFavoritoListaGridView.Refresh();
                    }
                    AcoesToolIconesChange();
                };
                form.Show(ParentForm);
            }
        }

        protected override void AcoesExcluirToolButtonClick(object sender, EventArgs e) {
            var selecionados = ObterLinhas<SolicitacaoViagemModel>(DocumentoFavoritoListaGridView, true);
            // The row count goes to the confirmation prompt, and nothing is deleted if the user
            // declines or if Excluir reports a failure.
            if(!ConfirmarExclusao(selecionados.Count)) {
                return;
            }
            if(!Excluir(selecionados)) {
                return;
            }
            // Deleted rows are removed from the favourites first, and then the list is rebuilt
            // from the database.
            ExcluirLinhasFavorito(selecionados);
            _listar();
        }
        #endregion
        #endregion

        #region Dados

        #region Preencher

        protected override void PreencherProjecoesAdicionais(ICriteria criterios, ProjectionList proj) {
            base.PreencherProjecoesAdicionais(criterios, proj);
            proj.Add(Projections.Property("Veiculo"), "Veiculo");
            proj.Add(Projections.Property("CidadeDestino"), "CidadeDestino");
            proj.Add(Projections.Property("UfDestino"), "UfDestino");
            proj.Add(Projections.Property("LocalDestino"), "LocalDestino");
            proj.Add(Projections.Property("DataSaida"), "DataSaida");
            proj.Add(Projections.Property("HoraSaida"), "HoraSaida");
            proj.Add(Projections.Property("DataRetorno"), "DataRetorno");
            proj.Add(Projections.Property("HoraRetorno"), "HoraRetorno");
            proj.Add(Projections.Property("TotalDespesas"), "TotalDespesas");
            // A left outer join keeps requests with no driver in the results, with null driver
            // name and nickname, where an inner join would drop them.
            criterios.CreateAlias("Motorista", "mot", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            proj.Add(Projections.Property("mot.Nome"), "MotoristaNome");
            proj.Add(Projections.Property("mot.Apelido"), "MotoristaApelido");
            // The flag is projected beside both driver names so each row holds everything needed
            // to choose which one to show.
            proj.Add(Projections.Property("MotoristaUsarApelido"), "MotoristaUsarApelido");
        }

        protected override void Listar() {
            Criterios = this.Preencher<SolicitacaoViagemModel>(Session, false);
            // The clone is taken before Ordenar, so the count query built from it carries no
            // ordering, while the original criteria keep the sort used for pages.
            var criteriosTemp = Criterios.Clone() as ICriteria;
            Ordenar(Criterios);
            // Paginacao receives the unordered copy and the paging source, and its result is shown
            // as the total record count.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(criteriosTemp, PaginacaoSource).ToString();
            ExibirOrdenadores();
        }

        protected override void Paginar<T>() {
            // The paging source's current item is the offset of the first row. With a page size of
            // 50 and a current value of 100, rows 101 to 150 are read.
            int first = (int)PaginacaoSource.Current;
            var lista = Criterios.SetFirstResult(first)
                                .SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros)
                                .List<SolicitacaoViagemModel>();
            // Rows are always read as SolicitacaoViagemModel whatever T is. Each one is wrapped
            // with the document settings, the situations and the one-to-one link type, and ToList
            // loads the whole page at once.
            DocumentosViewSource.DataSource = lista.Select((s) => new SolicitacaoViagemViewModel(DocumentoConfiguracao, s, Situacoes, TipoDocumentoVinculoUmParaUm)).ToList();

            ExibirOrdenadores();
            AcoesToolIconesChange();
        }
        #endregion

        #region Alterar
        public override void Alterar(DocumentoModel documento) {
            var solViagem = documento as SolicitacaoViagemModel;
            // Documents that are not travel requests are ignored, so callers can pass any document
            // type.
            if(solViagem == null) return;
            //Verifica se já existe algum form aberto
            if(FormularioAberto(TipoModulo.SolicitacoesViagemCadastro, solViagem)) {
                return;
            }
            //Carrega o form de Controle com as configurações necessárias
            var form = ObterForm<CadastrarView>(TipoModulo.SolicitacoesViagemCadastro, solViagem.DescricaoCompleta, solViagem);
            form.Controle.Carregar(solViagem);
            //FormClosed do Form de Controle
            form.FormClosed += (o, args) => {
                // This closing behaviour matches single-row editing from the toolbar: Retry
                // reloads everything, and any other result refreshes only this request.
                if(form.DialogResult == DialogResult.Retry) {
                    _listar();
                } else {
                    Session.Refresh(solViagem);
                    DocumentoFavoritoListaGridView.Refresh();
                }
                AcoesToolIconesChange();
            };
            form.Show(ParentForm);
        }
        #endregion
        #endregion

        #endregion
    }
}
