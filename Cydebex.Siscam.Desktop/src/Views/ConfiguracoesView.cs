/*
 * Edits the program's settings on this machine (RegistroConfiguracoes): the database connection
 * (kind, server, database, user, password, extra parameters) and the general page (font size, rows
 * per page, temporary folder). It needs no database, so Program opens it with no service locator
 * when the connection fails, at a "-safe" start or after a run that did not finish; it then opens
 * on the page asked for. Opened from the menu (with a service locator) it has a third page, the
 * program's own settings (Configuracao2, the ConfiguracaoModel rows of TipoSistema.Siscam: e-mail
 * server, file storage, signature, panel, services, 1Doc …) read through ConfiguracaoService into a
 * PropertyGrid; a setting that is a row (a type, a link type …) is chosen from the rows of its type;
 * lists, dictionaries and files stay read-only. Salvar writes those settings in a transaction, then
 * the registry, and closes with OK; Cancelar closes with Cancel. The running program keeps the
 * settings it started with until it is started again.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using NHibernate;

namespace Cydebex.Siscam.Desktop.Views
{
    public class ConfiguracoesView : BaseView
    {
        /// <summary>
        /// The page shown first. Carregar() with no argument opens on Geral, and no value selects
        /// the Programa page.
        /// </summary>
        public enum ConfiguracaoInicial
        {
            BancoDados,
            Geral
        }

        private TabControl PaginasTabControl;
        private TabPage BancoDadosTabPage;
        private TabPage GeralTabPage;
        private TabPage ProgramaTabPage;
        private PropertyGrid ProgramaPropertyGrid;
        private ComboBox BancoDadosTipoComboBox;
        private TextBox BancoDadosHostTextBox;
        private TextBox BancoDadosDBTextBox;
        private TextBox BancoDadosUsuarioTextBox;
        private TextBox BancoDadosSenhaTextBox;
        private TextBox BancoDadosParametrosTextBox;
        private NumericUpDown TamanhoFonteNumeric;
        private NumericUpDown PaginacaoRegistrosNumeric;
        private TextBox CaminhoTempTextBox;
        private Button SalvarButton;
        private Button CancelarButton;
        /// <summary>
        /// The settings loaded from ConfiguracaoService. It stays null when the view has no service
        /// locator, and then Salvar skips the database step and writes only the registry.
        /// </summary>
        private Configuracao2 _configuracao;

        public ConfiguracoesView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            InitializeComponent();
            FixedSize = true;
        }

        public override void Carregar()
        {
            base.Carregar();
            Carregar(ConfiguracaoInicial.Geral);
        }

        public void Carregar(ConfiguracaoInicial configuracaoInicial)
        {
            // The source is the enum's values, so setting SelectedItem from the registry picks the
            // matching item, and SalvarButtonClick casts SelectedItem back to TipoBancoDados.
            BancoDadosTipoComboBox.DataSource = Enum.GetValues(typeof(TipoBancoDados));
            BancoDadosTipoComboBox.SelectedItem = RegistroConfiguracoes.BancoDadosTipo;
            BancoDadosHostTextBox.Text = RegistroConfiguracoes.BancoDadosHost;
            BancoDadosDBTextBox.Text = RegistroConfiguracoes.BancoDadosDB;
            BancoDadosUsuarioTextBox.Text = RegistroConfiguracoes.BancoDadosUsuario;
            BancoDadosSenhaTextBox.Text = RegistroConfiguracoes.BancoDadosSenha;
            BancoDadosParametrosTextBox.Text = RegistroConfiguracoes.BancoDadosParametrosAdicionais;
            // A registry value outside the ranges set in InitializeComponent (6 to 24 for the
            // font, 1 to 10000 for rows) makes the NumericUpDown Value setter throw.
            TamanhoFonteNumeric.Value = (decimal)RegistroConfiguracoes.TamanhoFonte;
            PaginacaoRegistrosNumeric.Value = RegistroConfiguracoes.PaginacaoRegistros;
            CaminhoTempTextBox.Text = RegistroConfiguracoes.CaminhoTemp;

            if (ServiceLocator != null)
            {
                _configuracao = ConfiguracaoService.Get<Configuracao2>(TipoSistema.Siscam);
                // An empty services block, so its endpoint and user can be filled in.
                _configuracao.ServicosConfiguracao = _configuracao.ServicosConfiguracao ?? new ServicosConfiguracao();
                // The provider is added to this instance only and wraps its current provider, so
                // the grid sees Descricao's filtered properties while other Configuracao2 objects
                // keep their default description. It carries the view's Session for row lookups.
                // It is added before SelectedObject so the grid reads the wrapped description.
                TypeDescriptor.AddProvider(new Provedor(TypeDescriptor.GetProvider(_configuracao), Session), _configuracao);
                ProgramaPropertyGrid.SelectedObject = _configuracao;
            }

            PaginasTabControl.SelectedTab = configuracaoInicial == ConfiguracaoInicial.BancoDados ? BancoDadosTabPage : GeralTabPage;
        }

        private void SalvarButtonClick(object sender, EventArgs e)
        {
            // The program settings are saved first. If that transaction fails, the registry is
            // left as it was and the view stays open.
            if (_configuracao != null && !TentarTransacao(() => ConfiguracaoService.Save(_configuracao, TipoSistema.Siscam)))
                return;
            RegistroConfiguracoes.BancoDadosTipo = (TipoBancoDados)BancoDadosTipoComboBox.SelectedItem;
            RegistroConfiguracoes.BancoDadosHost = BancoDadosHostTextBox.Text.Trim();
            RegistroConfiguracoes.BancoDadosDB = BancoDadosDBTextBox.Text.Trim();
            RegistroConfiguracoes.BancoDadosUsuario = BancoDadosUsuarioTextBox.Text.Trim();
            // The password is stored untrimmed, so leading or trailing spaces are kept. The other
            // text fields are trimmed.
            RegistroConfiguracoes.BancoDadosSenha = BancoDadosSenhaTextBox.Text;
            RegistroConfiguracoes.BancoDadosParametrosAdicionais = BancoDadosParametrosTextBox.Text.Trim();
            RegistroConfiguracoes.TamanhoFonte = (float)TamanhoFonteNumeric.Value;
            RegistroConfiguracoes.PaginacaoRegistros = (int)PaginacaoRegistrosNumeric.Value;
            RegistroConfiguracoes.CaminhoTemp = CaminhoTempTextBox.Text.Trim();
            RegistroConfiguracoes.Salvar();
            Sair(DialogResult.OK);
        }

        /// <summary>
        /// Each field adds two controls, a label and the control, so Controls.Count / 2 is the
        /// number of fields already on the page. For example, the third field sees Count 4 and gets
        /// top 12 + 2 * 28 = 68, with its label at 71, 3 pixels lower.
        /// </summary>
        private static void AdicionarCampo(TabPage pagina, string texto, Control controle)
        {
            var topo = 12 + pagina.Controls.Count / 2 * 28;
            pagina.Controls.Add(new Label { AutoSize = true, Location = new Point(12, topo + 3), Text = texto });
            controle.Location = new Point(130, topo);
            controle.Width = 250;
            pagina.Controls.Add(controle);
        }

        /// <summary>
        /// The settings' properties as the grid shows them (attached to the loaded settings object
        /// only), those the settings save (with a setter): a row-valued one through Entidades, a plain object (the services block) opened
        /// with its own properties, the others read-only when no text converts to them.
        /// </summary>
        private static PropertyDescriptorCollection Propriedades(PropertyDescriptorCollection propriedades, ISession session)
        {
            // Drops the properties with no setter and wraps each remaining one in Propriedade.
            // Descricao calls it for the settings object and Objeto for each nested object, so the
            // same filtering and converters apply at every level.
            return new PropertyDescriptorCollection(propriedades.Cast<PropertyDescriptor>().Where(p => !p.IsReadOnly).Select(p => (PropertyDescriptor)new Propriedade(p, session)).ToArray());
        }

        /// <summary>
        /// On each request it wraps the parent's descriptor in a Descricao and hands it the
        /// session.
        /// </summary>
        private class Provedor : TypeDescriptionProvider
        {
            private readonly ISession _session;

            public Provedor(TypeDescriptionProvider pai, ISession session) : base(pai)
            {
                _session = session;
            }

            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                return new Descricao(base.GetTypeDescriptor(objectType, instance), _session);
            }
        }

        /// <summary>
        /// Both GetProperties overloads are overridden, because the grid may ask through either one
        /// and must get the filtered collection both ways.
        /// </summary>
        private class Descricao : CustomTypeDescriptor
        {
            private readonly ISession _session;

            public Descricao(ICustomTypeDescriptor pai, ISession session) : base(pai)
            {
                _session = session;
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return Propriedades(base.GetProperties(), _session);
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                return Propriedades(base.GetProperties(attributes), _session);
            }
        }

        private class Propriedade : PropertyDescriptor
        {
            private readonly PropertyDescriptor _propriedade;
            private readonly TypeConverter _conversor;

            public Propriedade(PropertyDescriptor propriedade, ISession session) : base(propriedade)
            {
                _propriedade = propriedade;
                var tipo = propriedade.PropertyType;
                // A row type other than ArquivoModel is chosen from a list. A class that is not a
                // string, a collection or a row opens as an expandable object. Anything else,
                // including ArquivoModel, lists and dictionaries, keeps its own converter.
                if (typeof(IEntidade).IsAssignableFrom(tipo) && tipo != typeof(ArquivoModel))
                    _conversor = new Entidades(session, tipo);
                else if (tipo.IsClass && tipo != typeof(string) && !typeof(IEnumerable).IsAssignableFrom(tipo) && !typeof(IEntidade).IsAssignableFrom(tipo))
                    _conversor = new Objeto(session);
                else
                    _conversor = propriedade.Converter;
            }

            public override TypeConverter Converter => _conversor;
            public override Type ComponentType => _propriedade.ComponentType;
            /// <summary>
            /// A property is read-only when the wrapped one is, or when its converter takes no
            /// string. Lists, dictionaries and files end up read-only this way. An Objeto property
            /// is exempt even though ExpandableObjectConverter takes no string, so it is not marked
            /// read-only.
            /// </summary>
            public override bool IsReadOnly => _propriedade.IsReadOnly || !(_conversor is Objeto) && !_conversor.CanConvertFrom(typeof(string));
            public override Type PropertyType => _propriedade.PropertyType;
            /// <summary>
            /// With no reset offered and ShouldSerializeValue false, the grid offers no Reset and
            /// never shows a value in bold as changed.
            /// </summary>
            public override bool CanResetValue(object component) => false;
            public override object GetValue(object component) => _propriedade.GetValue(component);
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) => _propriedade.SetValue(component, value);
            public override bool ShouldSerializeValue(object component) => false;
        }

        /// <summary>
        /// A row-valued setting: shown by the row's description, chosen (or cleared) from the rows
        /// of its type in the view's session.
        /// </summary>
        private class Entidades : TypeConverter
        {
            private readonly ISession _session;
            private readonly Type _tipo;

            public Entidades(ISession session, Type tipo)
            {
                _session = session;
                _tipo = tipo;
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // The null first entry lets the setting be cleared. The rows come from an
                // NHibernate criteria query on the whole type, sorted by their text, and are
                // fetched again on each call, including each ConvertFrom.
                return new StandardValuesCollection(new object[] { null }.Concat(_session.CreateCriteria(_tipo).List().Cast<object>().OrderBy(Texto)).ToArray());
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                // The text is matched against each value's Texto and the first match wins, so two
                // rows with the same description resolve to the first in sorted order. Empty text
                // matches the null entry, and text that matches nothing also yields null, which
                // clears the setting.
                return GetStandardValues(context).Cast<object>().FirstOrDefault(f => Texto(f) == (string)value);
            }

            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                return destinationType == typeof(string) ? Texto(value) : base.ConvertTo(context, culture, value, destinationType);
            }

            private static string Texto(object entidade)
            {
                // Uses the row's Descricao property when the type has one and its value is not
                // null; otherwise it falls back to the row's own ToString through
                // Convert.ToString.
                return entidade == null ? string.Empty : Convert.ToString(TypeDescriptor.GetProperties(entidade)["Descricao"]?.GetValue(entidade) ?? entidade);
            }
        }

        private class Objeto : ExpandableObjectConverter
        {
            private readonly ISession _session;

            public Objeto(ISession session)
            {
                _session = session;
            }

            public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
            {
                // Nested properties pass through Propriedades, so setters, converters and
                // read-only rules apply inside the object as well.
                return Propriedades(TypeDescriptor.GetProperties(value, attributes), _session);
            }
        }

        /// <summary>
        /// The Programa page is added only when ServiceLocator is set at this point, which runs
        /// inside the constructor after the base constructor. The fields are placed with
        /// AdicionarCampo before their pages join the tab control.
        /// </summary>
        private void InitializeComponent()
        {
            PaginasTabControl = new TabControl { Name = "PaginasTabControl", Location = new Point(8, 8), Size = new Size(584, 410) };
            BancoDadosTabPage = new TabPage("Banco de dados") { Name = "BancoDadosTabPage" };
            GeralTabPage = new TabPage("Geral") { Name = "GeralTabPage" };
            ProgramaTabPage = new TabPage("Programa") { Name = "ProgramaTabPage" };
            ProgramaPropertyGrid = new PropertyGrid { Name = "ProgramaPropertyGrid", Dock = DockStyle.Fill, ToolbarVisible = false };
            BancoDadosTipoComboBox = new ComboBox { Name = "BancoDadosTipoComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
            BancoDadosHostTextBox = new TextBox() { Name = "BancoDadosHostTextBox" };
            BancoDadosDBTextBox = new TextBox() { Name = "BancoDadosDBTextBox" };
            BancoDadosUsuarioTextBox = new TextBox() { Name = "BancoDadosUsuarioTextBox" };
            BancoDadosSenhaTextBox = new TextBox { Name = "BancoDadosSenhaTextBox", UseSystemPasswordChar = true };
            BancoDadosParametrosTextBox = new TextBox() { Name = "BancoDadosParametrosTextBox" };
            TamanhoFonteNumeric = new NumericUpDown { Name = "TamanhoFonteNumeric", DecimalPlaces = 2, Minimum = 6, Maximum = 24, Increment = 0.25m };
            PaginacaoRegistrosNumeric = new NumericUpDown { Name = "PaginacaoRegistrosNumeric", Minimum = 1, Maximum = 10000 };
            CaminhoTempTextBox = new TextBox() { Name = "CaminhoTempTextBox" };
            SalvarButton = new Button { Name = "SalvarButton", Location = new Point(436, 426), Size = new Size(75, 25), Text = "Salvar" };
            CancelarButton = new Button { Name = "CancelarButton", Location = new Point(517, 426), Size = new Size(75, 25), Text = "Cancelar" };
            SalvarButton.Click += SalvarButtonClick;
            CancelarButton.Click += CancelarClick;

            AdicionarCampo(BancoDadosTabPage, "Tipo", BancoDadosTipoComboBox);
            AdicionarCampo(BancoDadosTabPage, "Servidor", BancoDadosHostTextBox);
            AdicionarCampo(BancoDadosTabPage, "Base de dados", BancoDadosDBTextBox);
            AdicionarCampo(BancoDadosTabPage, "Usuário", BancoDadosUsuarioTextBox);
            AdicionarCampo(BancoDadosTabPage, "Senha", BancoDadosSenhaTextBox);
            AdicionarCampo(BancoDadosTabPage, "Parâmetros", BancoDadosParametrosTextBox);
            AdicionarCampo(GeralTabPage, "Tamanho da fonte", TamanhoFonteNumeric);
            AdicionarCampo(GeralTabPage, "Registros por página", PaginacaoRegistrosNumeric);
            AdicionarCampo(GeralTabPage, "Pasta temporária", CaminhoTempTextBox);

            SuspendLayout();
            PaginasTabControl.TabPages.Add(BancoDadosTabPage);
            PaginasTabControl.TabPages.Add(GeralTabPage);
            ProgramaTabPage.Controls.Add(ProgramaPropertyGrid);
            if (ServiceLocator != null) PaginasTabControl.TabPages.Add(ProgramaTabPage);
            Controls.AddRange(new Control[] { PaginasTabControl, SalvarButton, CancelarButton });
            Name = "ConfiguracoesView";
            AutoSize = true;
            MinimumSize = new Size(600, 0);
            Size = new Size(600, 459);
            ResumeLayout(false);
        }
    }
}
