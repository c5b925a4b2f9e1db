/*
 * Edits a travel request on top of the generic document registration screen. InitializeComponents
 * builds the vehicle, destination, departure, return and expense fields once, and the two Carregar
 * overloads either start a new request or fill those fields from an existing one. On confirmation,
 * Incluir or Alterar call Preencher to copy the fields back into SolViagem and save it through the
 * travel request service, reporting duplicate process or document numbers as validation errors on
 * the matching field. Every method that replaces SolViagem or Documento keeps both pointing at the
 * same model, and Incluir also marks a linked internal protocol as received.
 */
using Cydebex.Siscam.Desktop.Aspects;
using System;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Dados.Models;
using System.Data.SqlTypes;
using Cydebex.Siscam.Dados.Servicos;
using System.Drawing;
namespace Cydebex.Siscam.Desktop.Views.SolicitacoesViagem
{
    /// <summary>
    /// Adds the travel-specific fields to the inherited registration screen and overrides its load,
    /// clear, fill and save hooks; Limpar, Preencher and Inicializar run the base version before
    /// doing their own work.
    /// </summary>
    internal class CadastrarView : Documentos.CadastrarView
    {
        /// <summary>
        /// Typed reference to the request being edited; wherever it is replaced, Documento is
        /// assigned too or read back into it, so both name the same object.
        /// </summary>
        public SolicitacaoViagemModel SolViagem { get; set; }

        /// <summary>
        /// Builds the extra controls at construction, so they exist before any Carregar or
        /// Inicializar call touches them.
        /// </summary>
        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponents();
        }

        /// <summary>
        /// Makes the view id unique per document type, e.g. a type with Id 7 gives
        /// "SolViagemCadastro{7}"; the doubled braces in the format string produce literal braces.
        /// It reads _tipoDocumento, so a document type must already be set, as the first Carregar
        /// overload does.
        /// </summary>
        public override string ViewId
        {
            get { return String.Format("SolViagemCadastro{{{0}}}", _tipoDocumento.Id); }
        }

        /// <summary>
        /// Prepares the screen for a new request of the given type: the model is created and bound
        /// to Documento before Inicializar runs, and the OK button is then wired to the memory
        /// handler or the normal insert handler.
        /// </summary>
        public override void Carregar(TipoDocumentoModel tipoDocumento, bool finalizar, bool memoria = false)
        {
            _tipoDocumento = tipoDocumento;
            _memoria = memoria;
            _finalizar = finalizar;
            SolViagem = new SolicitacaoViagemModel() { TipoDocumento = _tipoDocumento };
            Documento = SolViagem;
            Inicializar();

            // A new request's publish flag starts from the user's setting for new registrations.
            Documento.Publicar = UsuarioConfiguracao.PublicarCadastros;

            // OK is enabled only when the user's document-module permission for this type allows
            // inclusion.
            OkButton.Enabled = Permissao.ObterPermissao(Dados.TipoModulo.DocumentosLista, _tipoDocumento).Incluir;

            // The classifications list is bound only for document types flagged as having
            // classifications.
            if (_tipoDocumento.Flags.TemClassificacoes)
            {
                ClassificacoesListaSource.DataSource = _classificacoesLista;
            }

            // In memory mode the button texts stay as they are and clicks go to
            // IncluirAlterarMemoriaClick; otherwise IncluirClick handles them.
            if (memoria)
            {
                OkButton.Click += IncluirAlterarMemoriaClick;
            }
            else
            {
                // With finalizar the button reads Salvar; otherwise it reads Cadastrar and the
                // cancel button reads Fechar. The & marks the Alt access key letter.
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

        /// <summary>
        /// Loads an existing request: in memory mode the passed object is used as is, otherwise the
        /// request is fetched from Session by the document's Id. The base load runs only once the
        /// request is known to be a SolicitacaoViagemModel, and the travel fields are filled after
        /// it.
        /// </summary>
        public override void Carregar(DocumentoModel documento, Permissao permissao = null, bool memoria = false)
        {
            if (memoria)
            {
                // The as cast yields null when the document is of another type, and the check
                // below turns that into an exception.
                SolViagem = documento as SolicitacaoViagemModel;
            }
            else
            {
                SolViagem = Session.Get<SolicitacaoViagemModel>(documento.Id);
            }

            // Throws before base.Carregar, so the base load never runs for a document of the wrong
            // type.
            if (SolViagem == null)
            {
                throw new Exception("Tipo de Solicitação de Viagem inválida!");
            }

            base.Carregar(documento, permissao, memoria);

            VeiculoTextBox.Text = SolViagem.Veiculo;
            AutorView.Autor = SolViagem.Motorista;
            LocalDestinoTextBox.Text = SolViagem.LocalDestino;
            CidadeUfDestinoTextBox.Text = SolViagem.CidadeDestino;
            CidadeUfDestinoComboBox.SelectedItem = SolViagem.UfDestino;
            // Expenses are optional; when null the field is left as it was. The text uses the
            // current culture's currency format, and Decimal receives the raw value.
            if (SolViagem.TotalDespesas != null)
            {
                TotalDespesasTextBox.Text = SolViagem.TotalDespesas.Value.ToString("C");
                TotalDespesasTextBox.Decimal = SolViagem.TotalDespesas.Value;
            }

            DataSaidaTextBox.Date = SolViagem.DataSaida;
            // HH:mm gives 24-hour time to fit the 99:99 mask, e.g. 14:30.
            HoraSaidaTextBox.Text = SolViagem.HoraSaida.ToString("HH:mm");

            // Return date and time are optional and are written to the form only when present.
            if (SolViagem.DataRetorno != null)
                DataRetornoTextBox.Date = SolViagem.DataRetorno.Value;

            if (SolViagem.HoraRetorno != null)
                HoraRetornoTextBox.Text = SolViagem.HoraRetorno.Value.ToString("HH:mm");
        }

        /// <summary>
        /// Copies the form into SolViagem and saves it, updating the linked internal protocol only
        /// after a successful save; every path that doesn't throw returns false.
        /// </summary>
        [TransacaoAspect]
        protected override bool Incluir()
        {
            Preencher();
            // Duplicate-number errors from the service are rethrown as ValidacaoExcecao with the
            // field to point at: the process number box or the document number box.
            try
            {
                ((DocumentoService)ServiceLocator.Get<SolicitacaoViagemService>()).Salvar(SolViagem);
            }
            catch (ProcessoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outra solicitação de viagem!", ProcessoNumeroTextBox);
            }
            catch (DocumentoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO em uso por outra solicitação de viagem!", NumeroTextBox);
            }

            // Runs only when an internal protocol is linked; a failed save has already thrown
            // above and never gets here.
            if (_protocoloInterno != null)
            {
                // DateTime.Now is read once, so the receipt date and time come from the same
                // instant, even around midnight.
                DateTime data = DateTime.Now;

                _protocoloInterno.Status = Dados.StatusProcotoloInterno.Recebido;
                _protocoloInterno.Documento = SolViagem;
                _protocoloInterno.DataRecebimento = data.Date;
                // The receipt time is placed on the SqlDateTime minimum date, the same way
                // Preencher stores the departure and return times; e.g. 09:15 becomes that minimum
                // date at 09:15.
                _protocoloInterno.HoraRecebimento = SqlDateTime.MinValue.Value + data.TimeOfDay;
                _protocoloInterno.UsuarioRecebimento = Usuario;

                Salvar(_protocoloInterno);
            }

            return false;
        }

        /// <summary>
        /// Same fill, save and duplicate-number mapping as Incluir, without touching the internal
        /// protocol.
        /// </summary>
        [TransacaoAspect]
        protected override bool Alterar()
        {
            Preencher();
            try
            {
                ((DocumentoService)ServiceLocator.Get<SolicitacaoViagemService>()).Salvar(SolViagem);
            }
            catch (ProcessoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO DE PROCESSO em uso por outra solicitação de viagem!", ProcessoNumeroTextBox);
            }
            catch (DocumentoExistenteException)
            {
                throw new ValidacaoExcecao("NÚMERO em uso por outra solicitação de viagem!", NumeroTextBox);
            }

            return false;
        }

        /// <summary>
        /// Resets the screen for another entry: the base fields first, then a new model with the
        /// user's publish setting bound to Documento, then the travel fields.
        /// </summary>
        protected override void Limpar()
        {
            base.Limpar();

            SolViagem = new SolicitacaoViagemModel() { TipoDocumento = _tipoDocumento, Publicar = UsuarioConfiguracao.PublicarCadastros };
            Documento = SolViagem;

            DataSaidaTextBox.Clear();
            HoraSaidaTextBox.Clear();
            DataRetornoTextBox.Clear();
            HoraRetornoTextBox.Clear();
            TotalDespesasTextBox.Clear();
            VeiculoTextBox.Clear();
            LocalDestinoTextBox.Clear();
            CidadeUfDestinoTextBox.Clear();
            // Selects the first UF in the list filled from Endereco.Ufs; setting index 0 on an
            // empty list would throw.
            CidadeUfDestinoComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the travel fields into the model after base.Preencher has filled the shared
        /// document fields. Documento is read back into SolViagem so both refer to the object the
        /// base filled.
        /// </summary>
        protected override void Preencher(bool simples = true)
        {
            base.Preencher(simples);
            SolViagem = (SolicitacaoViagemModel)Documento;

            // A blank expense box maps to null; otherwise the control's Decimal value is converted
            // to double?.
            SolViagem.TotalDespesas = TotalDespesasTextBox.IsNullOrEmptyOrWhiteSpace() ? null : (double?)TotalDespesasTextBox.Decimal;
            SolViagem.Veiculo = VeiculoTextBox.Text;
            SolViagem.Motorista = AutorView.Autor;
            SolViagem.LocalDestino = LocalDestinoTextBox.Text;
            SolViagem.CidadeDestino = CidadeUfDestinoTextBox.Text;
            // The combo is a drop-down list, so its Text is one of the loaded UFs, or empty when
            // nothing is selected.
            SolViagem.UfDestino = CidadeUfDestinoComboBox.Text;
            SolViagem.DataSaida = DataSaidaTextBox.Date;
            // Only the time of day from the masked box is kept and placed on the SqlDateTime
            // minimum date, which keeps the value inside the SQL datetime range; e.g. 18:05
            // becomes that minimum date at 18:05. Departure time is required, so there is no null
            // branch here.
            SolViagem.HoraSaida = SqlDateTime.MinValue.Value + HoraSaidaTextBox.ToDateTime().TimeOfDay;
            // Return date and time become null when their boxes are empty, which matches these
            // boxes not being marked Required.
            SolViagem.DataRetorno = DataRetornoTextBox.IsNullOrEmpty() ? null : (DateTime?)DataRetornoTextBox.Date;
            SolViagem.HoraRetorno = HoraRetornoTextBox.IsNullOrEmpty() ? null : (DateTime?)(SqlDateTime.MinValue.Value + HoraRetornoTextBox.ToDateTime().TimeOfDay);
        }

        /// <summary>
        /// Relabels the inherited author tab and control as requesters and loads the extra
        /// AutorView as a required Motorista picker limited to TipoAutor.Correspondente.
        /// </summary>
        protected override void Inicializar(bool acoes = false)
        {
            base.Inicializar(acoes);

            AutoresTabPage.Text = "Solicitantes";
            autorControl1.TextoAutor = "Solicitante";
            AutorView.Required = true;
            AutorView.Carregar(false, "Motorista", String.Empty, Dados.TipoAutor.Correspondente);
        }

        /// <summary>
        /// Creates the travel controls, adds them to CadastroFlowPanel in the order vehicle,
        /// city/UF, place, departure, return, expenses, driver, and sets their sizes, masks,
        /// lengths and required flags. Layout is suspended while the controls are added and
        /// configured, then resumed and performed once at the end.
        /// </summary>
        private void InitializeComponents()
        {
            System.ComponentModel.IContainer components = new System.ComponentModel.Container();

            //Panels
            TotalDespesasPanel = new System.Windows.Forms.Panel();
            DataHoraSaidaPanel = new System.Windows.Forms.Panel();
            VeiculoPanel = new System.Windows.Forms.Panel();
            CidadeUfDestinoPanel = new System.Windows.Forms.Panel();
            LocalDestinoPanel = new System.Windows.Forms.Panel();
            DataHoraRetornoPanel = new System.Windows.Forms.Panel();

            //Labels
            TotalDespesasLabel = new System.Windows.Forms.Label();
            DataHoraSaidaLabel = new System.Windows.Forms.Label();
            VeiculoLabel = new System.Windows.Forms.Label();
            CidadeUfDestinoLabel = new System.Windows.Forms.Label();
            LocalDestinoLabel = new System.Windows.Forms.Label();
            DataHoraRetornoLabel = new System.Windows.Forms.Label();

            //TextBoxs
            TotalDespesasTextBox = new Cydebex.Siscam.Desktop.Controls.CurrencyTextBox();
            DataSaidaTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            HoraSaidaTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();
            
            VeiculoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            CidadeUfDestinoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            CidadeUfDestinoComboBox = new System.Windows.Forms.ComboBox();
            LocalDestinoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            DataRetornoTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            HoraRetornoTextBox = new Cydebex.Siscam.Desktop.Controls.MaskedTextBoxEx();

            //ManagerViews
            AutorView = new AutorView(ServiceLocator);

            this.SuspendLayout();
            CadastroFlowPanel.SuspendLayout();

            // The order of these Add calls sets the order of the panels in CadastroFlowPanel's
            // Controls collection.
            CadastroFlowPanel.Controls.Add(VeiculoPanel);
            CadastroFlowPanel.Controls.Add(CidadeUfDestinoPanel);
            CadastroFlowPanel.Controls.Add(LocalDestinoPanel);
            CadastroFlowPanel.Controls.Add(DataHoraSaidaPanel);
            CadastroFlowPanel.Controls.Add(DataHoraRetornoPanel);
            CadastroFlowPanel.Controls.Add(TotalDespesasPanel);
            CadastroFlowPanel.Controls.Add(AutorView);

            //VeiculoPanel
            VeiculoPanel.AutoSize = true;
            VeiculoPanel.Controls.Add(VeiculoTextBox);
            VeiculoPanel.Controls.Add(VeiculoLabel);
            VeiculoPanel.Location = new System.Drawing.Point(266, 0);
            VeiculoPanel.Margin = new System.Windows.Forms.Padding(0);
            VeiculoPanel.Name = "VeiculoPanel";
            VeiculoPanel.Size = new System.Drawing.Size(137, 41);
            VeiculoPanel.TabIndex = 11;

            //VeiculoTextBox
            VeiculoTextBox.AccessibleName = "Valor Total";
            VeiculoTextBox.BaseText = "";
            VeiculoTextBox.Location = new System.Drawing.Point(3, 18);
            VeiculoTextBox.MaxLength = 35;
            VeiculoTextBox.Name = "VeiculoTextBox";
            VeiculoTextBox.Required = false;
            VeiculoTextBox.Size = new System.Drawing.Size(101, 20);
            VeiculoTextBox.TabIndex = 3;

            //VeiculoLabel
            VeiculoLabel.AutoSize = true;
            VeiculoLabel.Location = new System.Drawing.Point(3, 2);
            VeiculoLabel.Name = "VeiculoLabel";
            VeiculoLabel.Size = new System.Drawing.Size(77, 13);
            VeiculoLabel.TabIndex = 0;
            VeiculoLabel.Text = "Veículo";

            //AutorView
            AutorView.AutoSize = true;
            AutorView.Name = "AutorView";
            AutorView.TabIndex = 12;

            //CidadeUfDestinoPanel
            CidadeUfDestinoPanel.AutoSize = true;
            CidadeUfDestinoPanel.Controls.Add(CidadeUfDestinoTextBox);
            CidadeUfDestinoPanel.Controls.Add(CidadeUfDestinoComboBox);
            CidadeUfDestinoPanel.Controls.Add(CidadeUfDestinoLabel);
            CidadeUfDestinoPanel.Location = new System.Drawing.Point(266, 0);
            CidadeUfDestinoPanel.Margin = new System.Windows.Forms.Padding(0);
            CidadeUfDestinoPanel.Name = "CidadeUfDestinoPanel";
            CidadeUfDestinoPanel.Size = new System.Drawing.Size(137, 41);
            CidadeUfDestinoPanel.TabIndex = 13;

            //CidadeUfDestinoTextBox
            CidadeUfDestinoTextBox.AccessibleName = "Local Destino";
            CidadeUfDestinoTextBox.BaseText = "";
            CidadeUfDestinoTextBox.Location = new System.Drawing.Point(3, 18);
            CidadeUfDestinoTextBox.MaxLength = 35;
            CidadeUfDestinoTextBox.Name = "CidadeUfDestinoTextBox";
            CidadeUfDestinoTextBox.Required = false;
            CidadeUfDestinoTextBox.Size = new System.Drawing.Size(151, 20);
            CidadeUfDestinoTextBox.TabIndex = 3;

            //CidadeUfDestinoComboBox
            CidadeUfDestinoComboBox.AccessibleName = "UF Destino";
            CidadeUfDestinoComboBox.Location = new System.Drawing.Point(155, 18);
            // The UF list is filled only here; Limpar and Carregar just select from it.
            CidadeUfDestinoComboBox.Items.AddRange(Endereco.Ufs);
            // DropDownList blocks free typing, so a UF can only be picked from the list.
            CidadeUfDestinoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CidadeUfDestinoComboBox.MaxLength = 35;
            CidadeUfDestinoComboBox.Name = "CidadeUfDestinoComboBox";
            CidadeUfDestinoComboBox.Size = new System.Drawing.Size(35, 20);
            CidadeUfDestinoComboBox.TabIndex = 4;

            //CidadeUfDestinoLabel
            CidadeUfDestinoLabel.AutoSize = true;
            CidadeUfDestinoLabel.Location = new System.Drawing.Point(3, 2);
            CidadeUfDestinoLabel.Name = "CidadeUfDestinoLabel";
            CidadeUfDestinoLabel.Size = new System.Drawing.Size(77, 13);
            CidadeUfDestinoLabel.TabIndex = 0;
            CidadeUfDestinoLabel.Text = "Cidade/UF Destino";

            //LocalDestinoPanel
            LocalDestinoPanel.AutoSize = true;
            LocalDestinoPanel.Controls.Add(LocalDestinoTextBox);
            LocalDestinoPanel.Controls.Add(LocalDestinoLabel);
            LocalDestinoPanel.Location = new System.Drawing.Point(266, 0);
            LocalDestinoPanel.Margin = new System.Windows.Forms.Padding(0);
            LocalDestinoPanel.Name = "LocalDestinoPanel";
            LocalDestinoPanel.Size = new System.Drawing.Size(137, 41);
            LocalDestinoPanel.TabIndex = 14;

            //LocalDestinoTextBox
            LocalDestinoTextBox.AccessibleName = "Local Destino";
            LocalDestinoTextBox.BaseText = "";
            LocalDestinoTextBox.Location = new System.Drawing.Point(3, 18);
            LocalDestinoTextBox.MaxLength = 35;
            LocalDestinoTextBox.Name = "LocalDestinoTextBox";
            LocalDestinoTextBox.Required = false;
            LocalDestinoTextBox.Size = new System.Drawing.Size(250, 20);
            LocalDestinoTextBox.TabIndex = 3;

            //LocalDestinoLabel
            LocalDestinoLabel.AutoSize = true;
            LocalDestinoLabel.Location = new System.Drawing.Point(3, 2);
            LocalDestinoLabel.Name = "LocalDestinoLabel";
            LocalDestinoLabel.Size = new System.Drawing.Size(77, 13);
            LocalDestinoLabel.TabIndex = 0;
            LocalDestinoLabel.Text = "Local Destino";

            //DataHoraSaidaPanel
            DataHoraSaidaPanel.AutoSize = true;
            DataHoraSaidaPanel.Controls.Add(DataSaidaTextBox);
            DataHoraSaidaPanel.Controls.Add(HoraSaidaTextBox);
            DataHoraSaidaPanel.Controls.Add(DataHoraSaidaLabel);
            DataHoraSaidaPanel.Location = new System.Drawing.Point(0, 0);
            DataHoraSaidaPanel.Margin = new System.Windows.Forms.Padding(0);
            DataHoraSaidaPanel.Name = "DataHoraSaidaPanel";
            DataHoraSaidaPanel.Size = new System.Drawing.Size(138, 41);
            DataHoraSaidaPanel.TabIndex = 15;

            //DataHoraSaidaLabel
            DataHoraSaidaLabel.AutoSize = true;
            DataHoraSaidaLabel.Location = new System.Drawing.Point(3, 2);
            DataHoraSaidaLabel.Name = "DataHoraSaidaLabel";
            DataHoraSaidaLabel.Size = new System.Drawing.Size(101, 13);
            DataHoraSaidaLabel.TabIndex = 0;
            DataHoraSaidaLabel.Text = "Data/Hora Saída";

            //DataSaidaTextBox
            DataSaidaTextBox.AccessibleName = "Data da Saída";
            DataSaidaTextBox.Location = new System.Drawing.Point(6, 18);
            // In these masks each 9 accepts a digit or a space, giving dd/mm/yyyy for dates and
            // hh:mm for times.
            DataSaidaTextBox.Mask = "99/99/9999";
            DataSaidaTextBox.Name = "DataSaidaTextBox";
            // Departure date and time are required. The return boxes leave Required unset, and
            // Preencher treats them as optional.
            DataSaidaTextBox.Required = true;
            DataSaidaTextBox.Size = new System.Drawing.Size(80, 20);
            DataSaidaTextBox.TabIndex = 1;

            //HoraSaidaTextBox
            HoraSaidaTextBox.AccessibleName = "Hora da Saída";
            HoraSaidaTextBox.Location = new System.Drawing.Point(92, 18);
            HoraSaidaTextBox.Mask = "99:99";
            HoraSaidaTextBox.Name = "HoraSaidaTextBox";
            HoraSaidaTextBox.Required = true;
            HoraSaidaTextBox.Size = new System.Drawing.Size(43, 20);
            HoraSaidaTextBox.TabIndex = 2;

            //DataHoraRetornoPanel
            DataHoraRetornoPanel.AutoSize = true;
            DataHoraRetornoPanel.Controls.Add(DataRetornoTextBox);
            DataHoraRetornoPanel.Controls.Add(HoraRetornoTextBox);
            DataHoraRetornoPanel.Controls.Add(DataHoraRetornoLabel);
            DataHoraRetornoPanel.Location = new System.Drawing.Point(0, 0);
            DataHoraRetornoPanel.Margin = new System.Windows.Forms.Padding(0);
            DataHoraRetornoPanel.Name = "DataHoraRetornoPanel";
            DataHoraRetornoPanel.Size = new System.Drawing.Size(138, 41);
            DataHoraRetornoPanel.TabIndex = 16;

            //DataHoraRetornoLabel
            DataHoraRetornoLabel.AutoSize = true;
            DataHoraRetornoLabel.Location = new System.Drawing.Point(3, 2);
            DataHoraRetornoLabel.Name = "DataHoraRetornoLabel";
            DataHoraRetornoLabel.Size = new System.Drawing.Size(101, 13);
            DataHoraRetornoLabel.TabIndex = 0;
            DataHoraRetornoLabel.Text = "Data/Hora Retorno";

            //DataRetornoTextBox
            DataRetornoTextBox.AccessibleName = "Data da Retorno";
            DataRetornoTextBox.Location = new System.Drawing.Point(6, 18);
            DataRetornoTextBox.Mask = "99/99/9999";
            DataRetornoTextBox.Name = "DataRetornoTextBox";
            DataRetornoTextBox.Size = new System.Drawing.Size(80, 20);
            DataRetornoTextBox.TabIndex = 1;

            //HoraRetornoTextBox
            HoraRetornoTextBox.AccessibleName = "Hora da Retorno";
            HoraRetornoTextBox.Location = new System.Drawing.Point(92, 18);
            HoraRetornoTextBox.Mask = "99:99";
            HoraRetornoTextBox.Name = "HoraRetornoTextBox";
            HoraRetornoTextBox.Size = new System.Drawing.Size(43, 20);
            HoraRetornoTextBox.TabIndex = 2;

            //TotalDespesasPanel
            TotalDespesasPanel.AutoSize = true;
            TotalDespesasPanel.Controls.Add(TotalDespesasTextBox);
            TotalDespesasPanel.Controls.Add(TotalDespesasLabel);
            TotalDespesasPanel.Location = new System.Drawing.Point(266, 0);
            TotalDespesasPanel.Margin = new System.Windows.Forms.Padding(0);
            TotalDespesasPanel.Name = "TotalDespesasPanel";
            TotalDespesasPanel.Size = new System.Drawing.Size(137, 41);
            TotalDespesasPanel.TabIndex = 17;

            //TotalDespesasTextBox
            TotalDespesasTextBox.AccessibleName = "Valor Total";
            TotalDespesasTextBox.BaseText = "";
            TotalDespesasTextBox.Location = new System.Drawing.Point(3, 18);
            TotalDespesasTextBox.MaxLength = 35;
            TotalDespesasTextBox.Name = "TotalDespesasTextBox";
            TotalDespesasTextBox.Required = false;
            TotalDespesasTextBox.Size = new System.Drawing.Size(101, 20);
            TotalDespesasTextBox.TabIndex = 3;

            //TotalDespesasLabel
            TotalDespesasLabel.AutoSize = true;
            TotalDespesasLabel.Location = new System.Drawing.Point(3, 2);
            TotalDespesasLabel.Name = "TotalDespesasLabel";
            TotalDespesasLabel.Size = new System.Drawing.Size(77, 13);
            TotalDespesasLabel.TabIndex = 0;
            TotalDespesasLabel.Text = "Total de Despesas";

            //AutorView
            AutorView.TabIndex = 18;

            // Layout resumes only after every control has been added and configured, so each
            // container is laid out once instead of after each change.
            CadastroFlowPanel.ResumeLayout(false);
            CadastroFlowPanel.PerformLayout();

            DataHoraSaidaPanel.ResumeLayout(false);
            DataHoraSaidaPanel.PerformLayout();

            TotalDespesasPanel.ResumeLayout(false);
            TotalDespesasPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls created in InitializeComponents; they are protected, so subclasses of this
        /// screen can reach them.
        /// </summary>
        protected Panel TotalDespesasPanel;
        protected Controls.CurrencyTextBox TotalDespesasTextBox;
        protected Label TotalDespesasLabel;

        protected Panel DataHoraSaidaPanel;
        protected Controls.DateTextBox DataSaidaTextBox;
        protected Label DataHoraSaidaLabel;
        protected Controls.MaskedTextBoxEx HoraSaidaTextBox;

        protected Panel VeiculoPanel;
        protected Controls.TextBoxEx VeiculoTextBox;
        protected Label VeiculoLabel;

        protected Panel CidadeUfDestinoPanel;
        protected Controls.TextBoxEx CidadeUfDestinoTextBox;
        protected ComboBox CidadeUfDestinoComboBox;
        protected Label CidadeUfDestinoLabel;

        protected Panel LocalDestinoPanel;
        protected Controls.TextBoxEx LocalDestinoTextBox;
        protected Label LocalDestinoLabel;

        protected Panel DataHoraRetornoPanel;
        protected Controls.DateTextBox DataRetornoTextBox;
        protected Label DataHoraRetornoLabel;
        protected Controls.MaskedTextBoxEx HoraRetornoTextBox;

        /// <summary>
        /// Picker for the driver, separate from the inherited author control that Inicializar
        /// relabels as the requester.
        /// </summary>
        protected AutorView AutorView;
    }
}
