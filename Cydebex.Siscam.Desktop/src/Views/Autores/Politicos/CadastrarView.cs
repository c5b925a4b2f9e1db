/*
 * Sets up a form that registers a new politician of the author type given in TipoAutor. The
 * constructor builds the controls and fixes display details. Carregar then creates an empty
 * PoliticoModel with its personal data and one residential and one commercial address. It fills
 * the lookup lists for parties, kinship, marital status, schooling and phone types, and enables
 * each "add" button only when the user holds the Partidos permission. Configuration
 * decides the photo and signature layout, the labels of the two extra fields and whether the
 * documents button shows. TipoAutor has to be set before Carregar runs, and the OK button is wired
 * to IncluirClick only at the end of Carregar.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Texto;
using Cydebex.Siscam.Integracao;

namespace Cydebex.Siscam.Desktop.Views.Autores.Politicos
{
    public partial class CadastrarView : BaseView
    {
        /// <summary>
        /// Politician being registered. It is created fresh in Carregar, so it stays null until
        /// then, and its personal data and both addresses hold a back-reference to it.
        /// </summary>
        private PoliticoModel _politico;
        private ArquivoAutorModel _imagemAssinatura;
        private IList<PartidoModel> _partidosLista;

        private IContainer components;
        /// <summary>
        /// Main action strip; the constructor sets its font size from the registry configuration.
        /// </summary>
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripSeparator AcoesSeparador1ToolItem;
        private ToolStripSeparator AcoesSeparador2ToolItem;
        private BindingSource PartidosListaSource;
        private BindingSource MudancasPartidosListaSource;
        private FonteDados MudancasMudancaViewSource;
        private Panel NomePanel;
        private Button IncluirPartidoButton;
        private ComboBox PartidoComboBox;
        private Label PartidoLabel;
        private TextBoxEx NomeParlamentarTextBox;
        private Label NomeParlamentarLabel;
        private TextBoxEx NomeTextBox;
        private Label NomeLabel;
        private Panel ObservacoesPanel;
        private MemoTextBox ObservacoesTextBox;
        private Label ObservacoesLabel;
        private TabControl OpcoesTabControl;
        private TabPage DadosPessoaisTabPage;
        private TabPage MudancasTabPage;
        private DataGridView MudancasListaGridView;
        private DataGridViewTextBoxColumn partidoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataFiliacaoDataGridViewTextBoxColumn;
        private Panel MudancasPanel;
        private Label MudancasDataInicioLabel;
        private DateTextBox MudancasDataFiliacaoTextBox;
        private Label MembrosCargoLabel;
        private ComboBox MudancasPartidoComboBox;
        private ToolStrip MudancasAcoesTool;
        private ToolStripButton MudancasAcoesIncluirToolButton;
        private ToolStripButton MudancasAcoesExcluirToolButton;
        private Panel BotoesPanel;
        private CheckBox AtivoCheckBox;
        private Button CancelarButton;
        private Button OkButton;
        private TabPage DependentesTabPage;
        private TabPage AssessoresTabPage;
        private DataGridView DependentesListaGridView;
        private Panel DependentesPanel;
        private Label DependentesNascimentoLabel;
        private DateTextBox DependentesNascimentoTextBox;
        private Label DependentesParentescoLabel;
        private ComboBox DependentesParentescoComboBox;
        private ToolStrip DependentesAcoesTool;
        private ToolStripButton DependentesAcoesIncluirToolButton;
        private ToolStripButton DependentesAcoesExcluirToolButton;
        private DataGridView AssessoresListaGridView;
        private Panel AssessoresPanel;
        private TextBoxEx AssessoresNomeTextBox;
        private Label AssessoresNomeLabel;
        private ToolStrip AssessoresAcoesTool;
        private ToolStripButton AssessoresAcoesIncluirToolButton;
        private ToolStripButton AssessoresAcoesExcluirToolButton;
        private Button DependentesIncluirParentescoButton;
        private TextBoxEx DependentesNomeTextBox;
        private Label DependentesNomeLabel;
        private BindingSource ParentescoListaSource;
        private FonteDados DependenteViewSource;
        private FonteDados AssessorViewSource;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nascimentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn parentescoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn1;
        private TextBoxEx PessoaisPisPasepTextBox;
        private Label PessoaisPisPasepLabel;
        private Label PessoaisCpfLabel;
        private TextBoxEx PessoaisOrgaoEmissorTextBox;
        private Label PessoaisOrgaoEmissorLabel;
        private TextBoxEx PessoaisRgTextBox;
        private Label PessoaisRgLabel;
        private Label PessoaisSexoLabel;
        /// <summary>
        /// The constructor preselects the first entry, so the designer list must hold at least one
        /// item, because setting index 0 on an empty ComboBox throws.
        /// </summary>
        private ComboBox PessoaisSexoComboBox;
        private ComboBox PessoaisEstadoCivilComboBox;
        private Label PessoaisEstadoCivilLabel;
        private Label PessoaisNascimentoLabel;
        private DateTextBox PessoaisNascimentoTextBox;
        private Label PessoaisExpedicaoDiplomaLabel;
        private DateTextBox PessoaisExpedicaoDiplomaTextBox;
        private Button PessoaisIncluirEstadoCivilButton;
        private Button PessoaisIncluirEscolaridadeButton;
        private ComboBox PessoaisEscolaridadeComboBox;
        private Label PessoaisEscolaridadeLabel;
        private TextBoxEx PessoaisProfissaoTextBox;
        private Label PessoaisProfissaoLabel;
        private TextBoxEx PessoaisLocalTrabalhoTextBox;
        private Label PessoaisLocalTrabalhoLabel;
        /// <summary>
        /// The constructor sets this box to lower case, so typed letters are lowered as they are
        /// entered.
        /// </summary>
        private TextBoxEx PessoaisEmailTextBox;
        private Label PessoaisEmailLabel;
        private TextBoxEx PessoaisCargoTextBox;
        private Label PessoaisCargoLabel;
        /// <summary>
        /// Lower-cased as typed, like the e-mail box.
        /// </summary>
        private TextBoxEx PessoaisSiteTextBox;
        private Label PessoaisSiteLabel;
        private TextBoxEx PessoaisFormacaoTextBox;
        private Label PessoaisFormacaoLabel;
        private MaskedTextBoxEx PessoaisCpfTextBox;
        private BindingSource EstadoCivilListaSource;
        private BindingSource EscolaridadeListaSource;
        private TabPage TelefonesTabPage;
        private DataGridView TelefonesListaGridView;
        private Panel TelefonesPanel;
        private Button TelefonesIncluirTipoButton;
        private Label TelefonesDigitosLabel;
        private RadioButton Telefones9DigitosRadioButton;
        private RadioButton Telefones8DigitosRadioButton;
        private ComboBox TelefonesTipoComboBox;
        private Label TelefonesTipoLabel;
        private Label TelefonesNumeroLabel;
        private MaskedTextBoxEx TelefonesNumeroTextBox;
        private ToolStrip TelefonesAcoesTool;
        private ToolStripButton EnderecoTelefonesAcoesIncluirToolButton;
        private ToolStripButton EnderecoTelefonesAcoesExcluirToolButton;
        private BindingSource TelefoneListaSource;
        private BindingSource TelefoneViewSource;
        private DataGridViewTextBoxColumn numeroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private TabPage EnderecoComercialTabPage;
        private Button EnderecoComercialPesquisarCepButton;
        private MaskedTextBoxEx EnderecoComercialCepTextBox;
        private Label EnderecoComercialComplementoLabel;
        private TextBoxEx EnderecoComercialComplementoTextBox;
        private Label EnderecoComercialCepLabel;
        private TextBoxEx EnderecoComercialBairroTextBox;
        private Label EnderecoComercialBairroLabel;
        private Label EnderecoComercialLabel;
        private TextBoxEx EnderecoComercialTextBox;
        private TextBoxEx EnderecoComercialCidadeTextBox;
        private Label EnderecoComercialCidadeLabel;
        private Label EnderecoComercialUfLabel;
        private ComboBox EnderecoComercialUfComboBox;
        private Label EnderecoComercialNumeroLabel;
        private TextBoxEx EnderecoComercialNumeroTextBox;
        private TabPage EnderecoResidencialTabPage;
        private Button EnderecoResidencialPesquisarCepButton;
        private MaskedTextBoxEx EnderecoResidencialCepTextBox;
        private Label EnderecoResidencialComplementoLabel;
        private TextBoxEx EnderecoResidencialComplementoTextBox;
        private Label EnderecoResidencialCepLabel;
        private TextBoxEx EnderecoResidencialBairroTextBox;
        private Label EnderecoResidencialBairroLabel;
        private Label EnderecoResidencialLabel;
        private TextBoxEx EnderecoResidencialTextBox;
        private TextBoxEx EnderecoResidencialCidadeTextBox;
        private Label EnderecoResidencialCidadeLabel;
        private Label EnderecoResidencialUfLabel;
        private ComboBox EnderecoResidencialUfComboBox;
        private Label EnderecoResidencialNumeroLabel;
        private TextBoxEx EnderecoResidencialNumeroTextBox;
        /// <summary>
        /// When the configuration flag read in Carregar is off, this label moves to the signature
        /// label's position.
        /// </summary>
        private Label FotoLabel;
        /// <summary>
        /// Moves to the signature picture's position under the same flag; Carregar sets its
        /// starting image to the IconeVereador resource.
        /// </summary>
        private PictureBox FotoPictureBox;
        private ContextMenuStrip FotoContextMenuStrip;
        private ToolStripMenuItem FotoVisualizarMenuItem;
        private ToolStripMenuItem FotoAlterarMenuItem;
        private ToolStripMenuItem FotoExcluirMenuItem;
        private TabPage DeclaracaoBensTabPage;
        private DataGridView DeclaracaoListaGridView;
        private Panel panel1;
        private Button DeclaracaoArquivoButton;
        private TextBoxEx DeclaracaoArquivoTextBox;
        private Label DeclaracaoArquivoLabel;
        private ToolStrip DeclaracaoAcoesTool;
        private ToolStripButton DeclaracaoAcoesIncluirToolButton;
        private ToolStripButton DeclaracaoAcoesExcluirToolButton;
        private Label DeclaracaoDataEntregaLabel;
        private DateTextBox DeclaracaoDataEntregaTextBox;
        private TextBoxEx DeclaracaoObservacoesTextBox;
        private Label DeclaracaoObservacoesLabel;
        private Label DeclaracaoValorLabel;
        private RegexMaskedTextBox DeclaracaoValorTextBox;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton DeclaracaoAcoesArquivoToolButton;
        private BindingSource DeclaracaoViewSource;
        private CheckBox UsarApelidoCheckBox;
        private CheckBox PublicarCheckBox;
        private DataGridViewTextBoxColumn dataEntregaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn observacoesDataGridViewTextBoxColumn;
        private DataGridViewImageColumn arquivoDataGridViewImageColumn;
        private ToolStripSplitButton AcoesRelatorioToolSplitButton;
        private ToolStripMenuItem AcoesDocumentosToolMenuItem;
        private ToolTip EnderecoComercialToolTip;
        private ToolTip EnderecoResidencialToolTip;
        private TabPage HistoricoTabPage;
        private MemoTextBox HistoricoTextBox;
        /// <summary>
        /// Carregar shows this button only when a documents configuration exists and the user holds
        /// a permission on it.
        /// </summary>
        private ToolStripButton AcoesDocumentosToolButton;
        private Label PessoaisFalecimentoLabel;
        private DateTextBox PessoaisFalecimentoTextBox;
        private TextBoxEx PessoaisInscricaoTextBox;
        private Label PessoaisInscricaoLabel;
        private TextBoxEx PessoaisSecaoTextBox;
        private TextBoxEx PessoaisZonaTextBox;
        private Label PessoaisSecaoLabel;
        private Label PessoaisZonaLabel;
        private TextBoxEx PessoaisLocalNascimentoTextBox;
        private Label PessoaisLocalNascimentoLabel;
        private Panel AdicionaisPanel;
        private TextBoxEx Adicionais2TextBox;
        private Label Adicionais2Label;
        /// <summary>
        /// Carregar sets the caption of this and the second extra field from the configuration for
        /// the current author type.
        /// </summary>
        private TextBoxEx Adicionais1TextBox;
        private Label Adicionais1Label;
        private TabPage tabPage1;
        private DataGridView LegislaturasDataGridView;
        private BindingSource LegislaturaViewSource;
        /// <summary>
        /// Carregar fills this with every party the PartidoModel repository lists.
        /// </summary>
        private BindingSource PartidosBaseBindingSource;
        private BindingSource PartidosDataGridBindingSource;
        private DataGridViewTextBoxColumn legislaturaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn membroDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nomeDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataPosseDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataTerminoDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn partidoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn votosDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn1;
        /// <summary>
        /// Carregar hides this picture when the configuration flag is off, and the photo takes its
        /// place.
        /// </summary>
        private PictureBox AssinaturaPictureBox;
        private Label AssinaturaLabel;
        private ContextMenuStrip AssinaturaContextMenuStrip;
        private ToolStripMenuItem AssinaturaVisualizarMenuItem;
        private ToolStripMenuItem AssinaturaAlterarMenuItem;
        private ToolStripMenuItem AssinaturaExcluirMenuItem;

        /// <summary>
        /// Maps each author type to the module permission for viewing that type. Only these four
        /// author types have an entry, so an indexer lookup for any other type throws
        /// KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<TipoAutor, TipoModulo> _tipoAutorPermissao = new Dictionary<TipoAutor, TipoModulo>
        {
            { TipoAutor.Vereador, TipoModulo.VereadoresLista },
            { TipoAutor.Prefeito, TipoModulo.PrefeitosLista },
            { TipoAutor.Candidato, TipoModulo.CandidatosLista },
            { TipoAutor.Vereador3I, TipoModulo.Vereadores3ILista }
        };

        /// <summary>
        /// Must be set before Carregar. Carregar copies it into the new model and passes it to the
        /// configuration to get the extra-field labels, so an unset value falls back to the enum's
        /// default member.
        /// </summary>
        public TipoAutor TipoAutor { get; set; }

        /// <summary>
        /// The service locator goes to the base view. InitializeComponent must run before the
        /// remaining lines, because every control field is null until it creates them.
        /// </summary>
        public CadastrarView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();

            // Keeps the form's font family and applies only the size from the registry
            // configuration, so the tool strip text scales while the typeface stays the same.
            AcoesTool.Font =
                new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            PessoaisSexoComboBox.SelectedIndex = 0;

            PessoaisEmailTextBox.CharacterCasing = CharacterCasing.Lower;
            PessoaisSiteTextBox.CharacterCasing = CharacterCasing.Lower;
        }

        /// <summary>
        /// Tarefa de carregar a tela.
        /// Carrega os parâmetros iniciais da tela e as consultas.
        /// </summary>
        public override void Carregar()
        {
            // Base loading runs before any of this form's own setup.
            base.Carregar();

            // With the flag off there is no signature picture. The photo label and picture take
            // the signature's place, and the observations box gets a fixed width of 819 pixels.
            if (!Configuracao2.AssinaturaDigitalUltimaPagina)
            {
                FotoLabel.Location = AssinaturaLabel.Location;
                FotoPictureBox.Location = AssinaturaPictureBox.Location;
                AssinaturaPictureBox.Visible = false;
                ObservacoesTextBox.Width = 819;
            }

            // The captions come from the configuration per author type, so they depend on
            // TipoAutor being set already.
            Adicionais1Label.Text = Configuracao2.AutorDescricaoAdicional1(TipoAutor);
            Adicionais2Label.Text = Configuracao2.AutorDescricaoAdicional2(TipoAutor);

            // A new model replaces any previous one. It is marked Legislativo, gets empty personal
            // data and takes its publish flag from the user's configuration.
            _politico = new PoliticoModel
            {
                TipoAutor = TipoAutor,
                Legislativo = true,
                Dados = new PessoaDadosModel(),
                Publicar = UsuarioConfiguracao.PublicarCadastros
            };

            // The model starts with exactly two addresses, residential then commercial, each
            // pointing back to the model (PoliticoModel's constructor adds them).

            // Placeholder photo until the user chooses one.
            FotoPictureBox.Image = Properties.Resources.IconeVereador;

            // Set after the initializer because, inside the initializer, _politico still holds its
            // earlier value, which is null on the first load. Setting it there would link the data
            // to the wrong owner.
            _politico.Dados.Pessoa = _politico;

            // Loads all parties for the party selectors. The pattern repeated below fills a list,
            // then enables its "add" button only when Permissao grants TipoModulo.Partidos.
            PartidosBaseBindingSource.DataSource = this.Repositorio<PartidoModel>().Listar();
            IncluirPartidoButton.Enabled = Permissao.TemPermissao(TipoModulo.Partidos);

            // Kinship types for the dependents tab, read through the current Session.
            ParentescoListaSource.DataSource = TipoModel.Listar(Session, Tipo.Parentesco);
            DependentesIncluirParentescoButton.Enabled = Permissao.TemPermissao(TipoModulo.Partidos);

            // Marital status types for the personal data tab.
            EstadoCivilListaSource.DataSource = TipoModel.Listar(Session, Tipo.EstadoCivil);
            PessoaisIncluirEstadoCivilButton.Enabled = Permissao.TemPermissao(TipoModulo.Partidos);

            // Schooling levels for the personal data tab.
            EscolaridadeListaSource.DataSource = TipoModel.Listar(Session, Tipo.Escolaridade);
            PessoaisIncluirEscolaridadeButton.Enabled = Permissao.TemPermissao(TipoModulo.Partidos);

            // Phone types for the phones tab.
            TelefoneListaSource.DataSource = TipoModel.Listar(Session, Tipo.Telefone);
            TelefonesIncluirTipoButton.Enabled = Permissao.TemPermissao(TipoModulo.Partidos);

            // The checkbox starts from the same user setting as the model's Publicar flag, so both
            // agree when the form opens.
            PublicarCheckBox.Checked = UsuarioConfiguracao.PublicarCadastros;

            // When no documents configuration exists, the button keeps whatever visibility the
            // designer gave it. Otherwise it shows only if ObterPermissao returns a permission,
            // not null.
            if (Configuracao2.DocumentoAutores != null)
            {
                var documentoPermissao = Permissao.ObterPermissao(TipoModulo.DocumentosLista, Configuracao2.DocumentoAutores);
                AcoesDocumentosToolButton.Visible = documentoPermissao != null;
            }

            // The ampersand makes C the access key. A click runs IncluirClick, which is attached
            // here, after the model exists.
            OkButton.Text = "&Cadastrar";
            OkButton.Click += IncluirClick;

            // F becomes the access key, and a click runs CancelarClick.
            CancelarButton.Text = "&Fechar";
            CancelarButton.Click += CancelarClick;
        }
    }
}
