/*
 * Extends the general document registration screen for contracts. It adds a total value field, a
 * validity period and a grid of amendments, and it limits authors to suppliers. One Carregar
 * overload starts a new contract from a document type and wires the OK button to the matching
 * handler. The other overload loads an existing contract from the NHibernate session, or uses the
 * object passed in when working in memory. Incluir and Alterar call Preencher to copy the fields
 * into the model, save through ContratoService, and turn duplicate-number exceptions into
 * validation errors tied to the offending text box. Contrato and the base Documento must always
 * point at the same object, because both are read and replaced throughout.
 */
#region

using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NHibernate.Linq;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Views.Documentos;

#endregion

namespace Cydebex.Siscam.Desktop.Views.Contratos
{
    class CadastrarView : Documentos.CadastrarView
    {
        #region Propriedades

        /// <summary>
        /// Typed view of the base Documento. Carregar and Limpar set both in one assignment, and
        /// Preencher re-reads it from Documento so the two cannot drift apart.
        /// </summary>
        public ContratoModel Contrato { get; set; }

        #endregion Propriedades


        #region Construtores

        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // Runs after the base constructor, so the base grid and flow panel already exist when
            // the contract fields and amendment columns are added to them.
            this.InitializeComponents();
            this.AssuntoDescricao = "Objeto";
            this.AutoriaDescricao = "Contratado";
            this._alteracoesDocumentoEventHandler = AlteracoesAcoesDocumentoToolButtonClick;
        }

        #endregion Construtores

        #region Métodos

        public override void Carregar(TipoDocumentoModel tipoDocumento, bool finalizar, bool memoria = false)
        {
            _tipoDocumento = tipoDocumento;
            _memoria = memoria;
            _finalizar = finalizar;

            // The chained assignment makes Contrato and Documento the same new instance, so base
            // code filling Documento also fills the contract.
            Documento = Contrato = new ContratoModel { TipoDocumento = _tipoDocumento };

            Inicializar();

            // The publish flag defaults from the user's configuration and is set after Inicializar
            // has run.
            Documento.Publicar = UsuarioConfiguracao.PublicarCadastros;

            // OK stays disabled unless the user may include contracts of this document type.
            OkButton.Enabled = Permissao.ObterPermissao(TipoModulo.ContratosLista, _tipoDocumento).Incluir;

            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                ClassificacoesListaSource.DataSource = _classificacoesLista;
            }

            // In memory mode only the in-memory handler is attached and the captions stay as they
            // are. Otherwise finalizar picks "Salvar", and a plain registration uses "Cadastrar"
            // with the cancel button relabelled "Fechar".
            if (memoria)
            {
                OkButton.Click += IncluirAlterarMemoriaClick;
            }
            else
            {
                if (finalizar)
                {
                    OkButton.Text = "&Salvar";
                }
                else
                {
                    OkButton.Text = "&Cadastrar";
                    CancelarButton.Text = "&Fechar";
                }

                OkButton.Click += IncluirClick;
            }
        }

        public override void Carregar(DocumentoModel documento, Permissao permissao = null, bool memoria = false)
        {
            if (memoria)
            {
                // In memory the caller's object is used as is; if it is not a ContratoModel, the
                // cast yields null and the check below throws.
                Contrato = documento as ContratoModel;
            }
            else
            {
                // Outside memory mode the contract is reloaded by id from the session, so the
                // caller's instance is not edited directly; Get yields null when no row exists.
                Contrato = Session.Get<ContratoModel>(documento.Id);
            }

            if (Contrato == null)
            {
                throw new Exception("Tipo de Contrato inválido!");
            }

            // Contrato is resolved before the base load, so an invalid type stops the load before
            // any base field is filled.
            base.Carregar(documento, permissao, memoria);

            if (Contrato.ValorTotal.HasValue)
            {
                // Shows the value with the current culture's currency format, for example 1500 as
                // "R$ 1.500,00" under pt-BR, and keeps the numeric value in Decimal for Preencher
                // to read back.
                ValorTotalTextBox.Text = Contrato.ValorTotal.Value.ToString("C");
                ValorTotalTextBox.Decimal = Contrato.ValorTotal.Value;
            }

            VigenciaInicialTextBox.Date = Contrato.DataVigenciaInicial;
            VigenciaFinalTextBox.Date = Contrato.DataVigenciaFinal;

            ListarAlteracoes();
        }

        /// <summary>
        /// Only suppliers, ordered by name. The first ToList runs the query, so building the
        /// AutorViewModel objects happens in memory and not inside the LINQ query.
        /// </summary>
        protected override List<AutorViewModel> CarregarAutores()
        {
            return Consultar<AutorModel>().Where(w => w.TipoAutor == TipoAutor.Fornecedor).OrderBy(ob => ob.Nome).ToList().Select(s => new AutorViewModel(s)).ToList();
        }

        [TransacaoAspect]
        protected override bool Incluir()
        {
            // Copies the screen into Contrato before saving, so the service sees the current
            // values.
            Preencher();

            try
            {
                ServiceLocator.Get<ContratoService>().Salvar(Contrato);
            }
            catch (ProcessoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outro contrato!", ProcessoNumeroTextBox);
            }
            catch (DocumentoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO em uso por outro contrato!", NumeroTextBox);
            }

            // Reached only when the save did not throw, so the protocol is finalized only for a
            // contract that was stored.
            if (_protocoloInterno != null)
            {
                DateTime agora = DateTime.Now;
                _protocoloInterno.Status = StatusProcotoloInterno.Finalizado;
                _protocoloInterno.Documento = Contrato;
                _protocoloInterno.DataRecebimento = agora.Date;
                // Keeps only the time of day, placed on the minimum SQL Server datetime date. A
                // save at 14:30:05 stores that minimum date at 14:30:05, while the date itself
                // goes in DataRecebimento.
                _protocoloInterno.HoraRecebimento = System.Data.SqlTypes.SqlDateTime.MinValue.Value + agora.TimeOfDay;
                _protocoloInterno.UsuarioRecebimento = Usuario;
                Salvar(_protocoloInterno);
            }

            // Returns false whenever the save succeeds.
            return false;
        }

        /// <summary>
        /// Same save and error mapping as Incluir, without touching the internal protocol.
        /// </summary>
        [TransacaoAspect]
        protected override bool Alterar()
        {
            Preencher();

            try
            {
                ServiceLocator.Get<ContratoService>().Salvar(Contrato);
            }
            catch (ProcessoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outro contrato!", ProcessoNumeroTextBox);
            }
            catch (DocumentoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO em uso por outro contrato!", NumeroTextBox);
            }

            return false;
        }

        protected override void Preencher(bool simples = true)
        {
            base.Preencher(simples);

            // The cast throws if Documento was replaced by anything other than a ContratoModel.
            Contrato = (ContratoModel)Documento;
            // A blank box stores null rather than zero, so an empty value stays distinguishable
            // from a value of 0.
            Contrato.ValorTotal = ValorTotalTextBox.IsNullOrEmptyOrWhiteSpace() ? new double?() : ValorTotalTextBox.Decimal;
            Contrato.DataVigenciaInicial = VigenciaInicialTextBox.Date;
            Contrato.DataVigenciaFinal = VigenciaFinalTextBox.Date;
        }

        protected override void Limpar()
        {
            base.Limpar();

            // The fresh model keeps the document type from Carregar and the user's default publish
            // flag, matching the state of a new registration.
            Documento = Contrato = new ContratoModel { TipoDocumento = _tipoDocumento, Publicar = UsuarioConfiguracao.PublicarCadastros };

            ValorTotalTextBox.Clear();
            VigenciaInicialTextBox.Clear();
            VigenciaFinalTextBox.Clear();
        }

        /// <summary>
        /// Base setup runs first; everything after it adjusts the base layout for contracts.
        /// </summary>
        protected override void Inicializar(bool acoes = false)
        {
            base.Inicializar(acoes);

            AutoresAcoesIncluirToolButton.Visible = true;
            // Shows the plain include button instead of the split button, since only one author
            // type is offered.
            AutoresAcoesIncluirToolSplitButton.Visible = false;

            autorControl1.TiposAutor = new List<TipoAutor> { TipoAutor.Fornecedor };
            autorControl1.Cadastros = new List<TipoAutor> { TipoAutor.Fornecedor };
            autorControl1.MostrarTipos = false;
            // The option to register a new supplier appears only for users allowed to include
            // authors.
            autorControl1.MostrarCadastro = Permissao.TemPermissaoInclusao(TipoModulo.FornecedoresLista);

            AssuntoLabel.Text = "Objeto";
            AutoresTabPage.Text = "Contratado";
            autorControl1.TextoAutor = "Fornecedor";

            // Widens the drop-down list by 100 pixels beyond the combo box itself.
            TipoComboBox.DropDownWidth = TipoComboBox.Size.Width + 100;

            autorControl1.MostrarTipos = false;
            autorControl1.MostrarListarTodos = false;

            AutoresListaGridView.Columns.Remove(Iniciativa);

            //O Contrato não possui documento de entrada
            AlteracoesGridView.Columns.Remove(documentoDataGridViewTextBoxColumn1);
            // Number and year of an entry document are dropped along with the document column
            // above, leaving the columns inserted in InitializeComponents.
            AlteracoesGridView.Columns.Remove(numeroDataGridViewTextBoxColumn);
            AlteracoesGridView.Columns.Remove(anoDataGridViewTextBoxColumn);

            // The tab keeps only the grid and its actions.
            AlteracoesTabPage.Controls.Remove(AlteracoesPanel);
        }

        protected override void AlteracoesAcoesIncluirToolButtonClick(object sender, EventArgs e)
        {
            // The dialog is titled after the parent window and loaded with this contract, so the
            // amendment is built against it.
            var form = this.ObterForm<AlteracaoView>(TipoModulo.ContratosAlteracoes, ParentForm.Text + " - Alterações");
            form.Controle.Carregar(Contrato);

            // Only a dialog closed with OK adds the amendment; cancelling leaves the collection
            // untouched.
            if (form.ShowDialog(ParentForm) == DialogResult.OK)
            {
                Contrato.Alteracoes.Add(form.Controle.ContratoAlteracao);
                ListarAlteracoes();
            }
        }

        protected override void AlteracoesAcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var selecionados = ObterLinhas<ContratoAlteracaoModel>(AlteracoesGridView, true);

            foreach (var alteracao in selecionados)
            {
                // Amendments still flagged Incluir are removed from the collection outright. Any
                // other amendment stays in it, flagged Excluir. For example, selecting one of each
                // drops the first, flags the second, and the grid then shows neither.
                if (alteracao.Acao == TipoAcao.Incluir)
                {
                    Contrato.Alteracoes.Remove(alteracao);
                }
                else
                {
                    alteracao.Acao = TipoAcao.Excluir;
                }
            }

            // The grid is rebound only when something was selected.
            if (selecionados.Any())
            {
                ListarAlteracoes();
            }
        }

        protected override void AlteracoesAcoesDocumentoToolButtonClick(object sender, EventArgs e)
        {
            // Does nothing when the grid has no current row.
            var alteracao = AlteracoesViewSource.Current as ContratoAlteracaoViewModel;
            if (alteracao == null) return;

            var tipoModuloLista = ObterTipoModuloLista(alteracao.Dados.Documento);
            var tipoModuloCadastro = ObterTipoModuloCadastro(tipoModuloLista);

            // Stops silently if the user lacks permission for the document's list module. If that
            // document's form is already open, it also stops without opening a second one.
            if (!Permissao.TemPermissao(tipoModuloLista, alteracao.Dados.Documento.TipoDocumento)) return;
            if (FormularioAberto(tipoModuloCadastro, alteracao.Dados.Documento)) return;

            var form = ObterNovoForm<Documentos.CadastrarView>(tipoModuloCadastro, alteracao.Dados.Documento.DescricaoCompleta, alteracao.Dados.Documento as IEntidade);
            // The new form receives the same list-module permission that was just checked.
            form.Controle.Carregar(alteracao.Dados.Documento, Permissao.ObterPermissao(tipoModuloLista, alteracao.Dados.Documento.TipoDocumento));
            form.Show(ParentForm);
        }

        protected override void ListarAlteracoes()
        {
            // Rebinds a new list on every call, hiding amendments flagged Excluir while they
            // remain in Contrato.Alteracoes.
            AlteracoesViewSource.DataSource = Contrato.Alteracoes.Where(w => w.Acao != TipoAcao.Excluir).Select(s => new ContratoAlteracaoViewModel(s)).ToList();
        }

        #endregion Métodos

        #region Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponents()
        {
            // Builds the contract-specific controls on top of the controls the base class has
            // already created.
            System.ComponentModel.Container components = new System.ComponentModel.Container();
            ValorTotalPanel = new System.Windows.Forms.Panel();
            ValorTotalTextBox = new CurrencyTextBox();
            ValorTotalLabel = new System.Windows.Forms.Label();
            VigenciaPanel = new System.Windows.Forms.Panel();
            VigenciaLabel = new System.Windows.Forms.Label();
            VigenciaInicialTextBox = new DateTextBox();
            VigenciaFinalTextBox = new DateTextBox();
            alteracoesVigenciaInicialDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            alteracoesVigenciaFinalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            alteracoesValorTotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            alteracoesDocumentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();

            // The new columns go in at positions 4 to 7 of the base grid. Inicializar later
            // removes base columns, so their final positions shift left.
            AlteracoesGridView.Columns.Insert(4, alteracoesVigenciaInicialDataGridViewTextBoxColumn);
            AlteracoesGridView.Columns.Insert(5, alteracoesVigenciaFinalDataGridViewTextBoxColumn);
            AlteracoesGridView.Columns.Insert(6, alteracoesValorTotalDataGridViewTextBoxColumn);
            AlteracoesGridView.Columns.Insert(7, alteracoesDocumentoDataGridViewTextBoxColumn);

            // Layout is suspended while the panels are added and sized, and resumed at the end.
            SuspendLayout();
            CadastroFlowPanel.SuspendLayout();
            // Both panels join the base flow panel, which arranges them with the other
            // registration fields.
            CadastroFlowPanel.Controls.Add(ValorTotalPanel);
            CadastroFlowPanel.Controls.Add(VigenciaPanel);
            ValorTotalPanel.AutoSize = true;
            ValorTotalPanel.Controls.Add(ValorTotalTextBox);
            ValorTotalPanel.Controls.Add(ValorTotalLabel);
            ValorTotalPanel.Location = new System.Drawing.Point(266, 0);
            ValorTotalPanel.Margin = System.Windows.Forms.Padding.Empty;
            ValorTotalPanel.Name = "ValorTotalPanel";
            ValorTotalPanel.Size = new System.Drawing.Size(137, 41);
            ValorTotalPanel.TabIndex = 11;
            ValorTotalTextBox.AccessibleName = "Valor Total";
            ValorTotalTextBox.BaseText = "";
            ValorTotalTextBox.Location = new System.Drawing.Point(3, 18);
            ValorTotalTextBox.MaxLength = 35;
            ValorTotalTextBox.Name = "ValorTotalTextBox";
            ValorTotalTextBox.Required = false;
            ValorTotalTextBox.Size = new System.Drawing.Size(101, 20);
            ValorTotalTextBox.TabIndex = 3;
            ValorTotalLabel.AutoSize = true;
            ValorTotalLabel.Location = new System.Drawing.Point(3, 2);
            ValorTotalLabel.Name = "ValorTotalLabel";
            ValorTotalLabel.Size = new System.Drawing.Size(77, 13);
            ValorTotalLabel.TabIndex = 0;
            ValorTotalLabel.Text = "Valor Total";
            VigenciaPanel.AutoSize = true;
            VigenciaPanel.Controls.Add(VigenciaInicialTextBox);
            VigenciaPanel.Controls.Add(VigenciaFinalTextBox);
            VigenciaPanel.Controls.Add(VigenciaLabel);
            VigenciaPanel.Location = new System.Drawing.Point(0, 0);
            VigenciaPanel.Margin = System.Windows.Forms.Padding.Empty;
            VigenciaPanel.Name = "VigenciaPanel";
            VigenciaPanel.Size = new System.Drawing.Size(138, 41);
            VigenciaPanel.TabIndex = 12;
            VigenciaLabel.AutoSize = true;
            VigenciaLabel.Location = new System.Drawing.Point(3, 2);
            VigenciaLabel.Name = "VigenciaLabel";
            VigenciaLabel.Size = new System.Drawing.Size(101, 13);
            VigenciaLabel.TabIndex = 0;
            VigenciaLabel.Text = "Vigência";
            VigenciaInicialTextBox.AccessibleName = "Vigência Inicial";
            VigenciaInicialTextBox.Location = new System.Drawing.Point(6, 18);
            VigenciaInicialTextBox.Mask = "99/99/9999";
            VigenciaInicialTextBox.Name = "VigenciaInicialTextBox";
            // Both validity dates are marked required, while the total value box is not.
            VigenciaInicialTextBox.Required = true;
            VigenciaInicialTextBox.Size = new System.Drawing.Size(80, 20);
            VigenciaInicialTextBox.TabIndex = 1;
            VigenciaFinalTextBox.AccessibleName = "Vigência Final";
            VigenciaFinalTextBox.Location = new System.Drawing.Point(92, 18);
            VigenciaFinalTextBox.Mask = "99/99/9999";
            VigenciaFinalTextBox.Name = "VigenciaFinalTextBox";
            VigenciaFinalTextBox.Required = true;
            VigenciaFinalTextBox.Size = new System.Drawing.Size(80, 20);
            VigenciaFinalTextBox.TabIndex = 2;
            // Typing the binding source with the view model lets the columns bind by property name
            // before any data is set.
            AlteracoesViewSource.DataSource = typeof(ContratoAlteracaoViewModel);
            alteracoesValorTotalDataGridViewTextBoxColumn.HeaderText = "Valor Total";
            // Each DataPropertyName must match a property of ContratoAlteracaoViewModel, or that
            // column stays empty.
            alteracoesValorTotalDataGridViewTextBoxColumn.DataPropertyName = "ValorTotal";
            alteracoesValorTotalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            alteracoesVigenciaInicialDataGridViewTextBoxColumn.HeaderText = "Vigência Inicial";
            alteracoesVigenciaInicialDataGridViewTextBoxColumn.DataPropertyName = "VigenciaInicial";
            alteracoesVigenciaInicialDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            alteracoesVigenciaFinalDataGridViewTextBoxColumn.HeaderText = "Vigência Final";
            alteracoesVigenciaFinalDataGridViewTextBoxColumn.DataPropertyName = "VigenciaFinal";
            alteracoesVigenciaFinalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            alteracoesDocumentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            alteracoesDocumentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            alteracoesDocumentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;

            // Resumes the layouts suspended above and applies them once all controls are in place.
            CadastroFlowPanel.ResumeLayout(false);
            CadastroFlowPanel.PerformLayout();
            VigenciaPanel.ResumeLayout(false);
            VigenciaPanel.PerformLayout();
            ValorTotalPanel.ResumeLayout(false);
            ValorTotalPanel.PerformLayout();

            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Protected so derived views can reach the contract fields.
        /// </summary>
        protected Panel ValorTotalPanel;
        protected CurrencyTextBox ValorTotalTextBox;
        protected Label ValorTotalLabel;
        protected Panel VigenciaPanel;
        protected DateTextBox VigenciaInicialTextBox;
        protected Label VigenciaLabel;
        protected DateTextBox VigenciaFinalTextBox;
        protected DataGridViewTextBoxColumn alteracoesVigenciaInicialDataGridViewTextBoxColumn;
        protected DataGridViewTextBoxColumn alteracoesVigenciaFinalDataGridViewTextBoxColumn;
        protected DataGridViewTextBoxColumn alteracoesValorTotalDataGridViewTextBoxColumn;
        protected DataGridViewTextBoxColumn alteracoesDocumentoDataGridViewTextBoxColumn;

        #endregion Designer
    }
}
