/*
 * Lets staff pick a record type from a list of link rules, find a parent record by number,
 * optional letter suffix and year, and narrow it down through cascading child combo boxes. It then
 * either links the found record or opens a registration dialog that creates a new record tied to
 * it. One of the Carregar overloads must run first: it fills _vinculos, sets _modo and wires the
 * Localizar button. After that, every selection change in the binding source resets the inputs and
 * sets them up for the chosen entry. Localizar and the combo handler keep Documento pointing at
 * the deepest record chosen so far, and the Gerar paths replace it with the new record before the
 * panel switches to a link and raises GeradoVinculado. The "list all" choice is read from per-user
 * settings on load and written back when the handle is destroyed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Servicos;

namespace Cydebex.Siscam.Desktop.Views
{
    public partial class VincularGerarDocumentosView : BaseView
    {
        // Atributos

        private bool _localizado;
        /// <summary>
        /// Number of trailing chain types that get no combo box in Localizar and
        /// ComboBoxSelectedIndexChanged: 1 in the generate modes, where the last type is the one to
        /// create, and 0 in VincularComBotao, where the last combo picks the record to link.
        /// </summary>
        private int _decremento = 1;
        /// <summary>
        /// Must be set before DocumentoListaSource.DataSource is assigned, because the assignment
        /// and MoveFirst can raise PositionChanged, and DocumentoListaSourceChanged switches on
        /// this value.
        /// </summary>
        private Modo _modo;
        /// <summary>
        /// Combo boxes created by Localizar, in chain order, so the combo whose Tag is i sits at
        /// index i - 1. Limpar and LimparLocal remove them from the panel and empty the list.
        /// </summary>
        private readonly List<ComboBox> _comboBoxes = new List<ComboBox>();
        /// <summary>
        /// Ungrouped entries loaded by Carregar or ListarTodosCheckBoxChanged, with the placeholder
        /// first. The generate modes show them grouped by TextoPai.
        /// </summary>
        private IEnumerable<Vinculo> _vinculos;
        /// <summary>
        /// Entry currently selected in DocumentoListaSource. Its Lista is the type chain: Lista[0]
        /// is searched by number and Lista.Last() becomes TipoDocumento.
        /// </summary>
        private Vinculo _vinculo;
        /// <summary>
        /// Kept together with _atribuicao so that ListarTodosCheckBoxChanged can repeat the entry
        /// query later.
        /// </summary>
        private List<EntidadeModel> _entidades;
        private TipoAtribuicao _atribuicao;
        /// <summary>
        /// Button that finishes the action once it is added to the flow panel. ModoVincularComBotao
        /// wires it to VincularButtonClick and ModoGerarComBotao wires it to GerarButtonClick.
        /// </summary>
        private Button _vincularButton;
        /// <summary>
        /// In SubGerarComBotao it runs SubGerarButtonClick and is added on selection; in
        /// GerarComBotao it is added after a successful lookup.
        /// </summary>
        private Button _gerarButton;
        /// <summary>
        /// Set once the complete entry list has been loaded on the first toggle of
        /// ListarTodosCheckBox, so later toggles only refilter _vinculos.
        /// </summary>
        private bool _filhosCarregados;
        /// <summary>
        /// When true, the link shows the type description instead of the created record's full
        /// description. The flag is also passed on to the registration dialogs.
        /// </summary>
        private bool _memoria;
        /// <summary>
        /// Fixed parent used by SubGerarButtonClick; only the Carregar overload for
        /// SubGerarComBotao sets it.
        /// </summary>
        private DocumentoModel _documentoPai;
        /// <summary>
        /// Nearest BaseView ancestor, found by Inicializar. It supplies the user, view id and
        /// service locator for loading and saving the "list all" setting, and stays null when no
        /// such ancestor exists.
        /// </summary>
        private BaseView _view;

        // Eventos

        public event EventHandler GeradoVinculado;

        /// <summary>
        /// Raised after each selection of a real entry, carrying the new TipoDocumento,
        /// TipoDocumentoVinculo and whether a link rule exists. It is not raised for the
        /// placeholder.
        /// </summary>
        public event EventHandler<GerarDocumentoEventArgs> TipoEscolhido;

        // Propriedades

        public string Assunto { get; set; }

        /// <summary>
        /// Record currently chosen. It is set by lookups, combo changes, the search dialog or a
        /// completed registration, and cleared by Limpar and LimparLocal.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DocumentoModel Documento { get; set; }

        /// <summary>
        /// Type that Gerar creates when there is no link rule; selection sets it to the last type
        /// of the entry's chain.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoDocumentoModel TipoDocumento { get; set; }

        /// <summary>
        /// Link rule of the selected entry. When it is null, Gerar creates a standalone record;
        /// otherwise it creates a child of Documento.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TipoDocumentoVinculoModel TipoDocumentoVinculo { get; set; }

        /// <summary>
        /// Passed to the entry query by the Carregar overload that takes a Modo.
        /// </summary>
        public TipoNumeracaoModel TipoNumeracaoProtocolo { get; set; }

        // Construtores

        public VincularGerarDocumentosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // The designer wires DocumentoListaSource.PositionChanged to
            // DocumentoListaSourceChanged, so all per-mode behaviour hangs on that event.
            InitializeComponent();
        }

        // Métodos

        public void Carregar(DocumentoModel documento, Permissao permissao = null)
        {
            // Display-only overload: shows an existing record as a link with the search area
            // hidden, and leaves _modo and the entry lists untouched.
            ListarTodosCheckBox.Visible = false;
            Inicializar();
            Documento = documento;
            TipoDocumento = documento.TipoDocumento;
            DocumentoLink.Text = Documento.DescricaoCompleta;
            DocumentoFlowPanel.Visible = false;
            DocumentoPanel.Visible = false;
            LinkPanel.Visible = true;
        }

        /// <summary>
        /// Loads the panel in SubGerarComBotao mode for a known parent record. The list offers the
        /// link rules of the parent's type, and choosing one adds a Gerar button that creates a
        /// child of documento without any number lookup.
        /// </summary>
        public void Carregar(DocumentoModel documento, TipoAtribuicao atribuicao, List<EntidadeModel> entidades,
                             bool memoria = false)
        {
            _documentoPai = documento;
            _memoria = memoria;
            ListarTodosCheckBox.Visible = false;
            // Matches the button height to the year box so that the row lines up in the flow
            // panel.
            LocalizarButton.Size = new Size(LocalizarButton.Size.Width, AnoTextBox.Size.Height);
            Inicializar();
            DocumentoFlowPanel.Visible = true;
            DocumentoPanel.Visible = true;
            LinkPanel.Visible = false;
            _atribuicao = atribuicao;
            _entidades = entidades;
            // Set before ConstruirVinculos and the DataSource assignment; with this value
            // ConstruirVinculos adds no search entry.
            _modo = Modo.SubGerarComBotao;
            Cursor.Current = Cursors.WaitCursor;

            // The placeholder comes first so the list always starts on an entry with Indice 0,
            // which DocumentoListaSourceChanged treats as nothing chosen.
            var vinculos = ConstruirVinculos();

            vinculos.AddRange(
                (TipoDocumentoModel.ListarVinculos(Session, documento.TipoDocumento, atribuicao, entidades))
                    .OrderBy<Vinculo, String>(ob => ob.Texto).ToList()
            );

            // Drops entries whose Id matches the configured session, meeting and public hearing
            // records, each when configured.
            if (Configuracao2.DocumentoSessao != null)
                vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoSessao.Id);

            if (Configuracao2.DocumentoReuniao != null)
                vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoReuniao.Id);

            if (Configuracao2.DocumentoAudienciaPublica != null)
                vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoAudienciaPublica.Id);

            _vinculos = vinculos;

            // Collapses entries that share a TextoPai into one, copying the first entry's fields
            // and showing TextoPai as its text. For example, three entries with the same TextoPai
            // become one entry carrying the first one's Lista. Groups keep first-seen order, so
            // the placeholder stays on top.
            var gb = from s in _vinculos group s by s.TextoPai into g select g;
            var ss = from s in gb
                     select new Vinculo
                     {
                         Indice = s.First().Indice,
                         Texto = s.First().TextoPai,
                         Lista = s.First().Lista,
                         SubTipo = s.First().SubTipo,
                         TipoDocumentoVinculo = s.First().TipoDocumentoVinculo,
                         Pai = s.First().Pai
                     };
            // Any PositionChanged raised here or by MoveFirst lands on the placeholder, so the
            // handler returns before using _gerarButton. The button is created below and added
            // only on a later selection.
            DocumentoListaSource.DataSource = ss.ToList();
            Cursor.Current = Cursors.Default;
            DocumentoListaSource.MoveFirst();
            _gerarButton = new Button {Text = "&Gerar", AutoSize = !false};
            _gerarButton.Click += SubGerarButtonClick;

        }

        /// <summary>
        /// Builds the fixed head of every list: the placeholder with Indice 0 and, in
        /// VincularComBotao only, a search entry with Indice 1 and Id -1 that
        /// DocumentoComboBox_KeyDown opens on Enter.
        /// </summary>
        private List<Vinculo> ConstruirVinculos()
        {
            var vinculos = new List<Vinculo>
                               {new Vinculo
                                               {
                                                   Texto = "Escolha um documento",
                                                   TextoPai = "Escolha um documento",
                                                   Indice = 0,
                                                   Pai = true
                                               }
                               };
            if (_modo == Modo.VincularComBotao)
            {
                vinculos.Add(new Vinculo
                {
                    Texto = "Pesquisar (Tecle Enter)...",
                    TextoPai = "Pesquisar (Tecle Enter)...",
                    Indice = 1,
                    Pai = true,
                    Id = -1
                });
            }
            return vinculos;
        }

        /// <summary>
        /// Main overload: loads all link entries for the attribution and entities, then sets up the
        /// list and the Localizar button for modo.
        /// </summary>
        public void Carregar(Modo modo, TipoAtribuicao atribuicao, List<EntidadeModel> entidades, bool filhos = true, bool memoria = false)
        {
            _memoria = memoria;
            ListarTodosCheckBox.Visible = false;
            LocalizarButton.Size = new Size(LocalizarButton.Size.Width, AnoTextBox.Size.Height);
            Inicializar();
            DocumentoFlowPanel.Visible = true;
            DocumentoPanel.Visible = true;
            LinkPanel.Visible = false;
            _atribuicao = atribuicao;
            _entidades = entidades;
            // Same ordering need as in the other overload: ConstruirVinculos adds the search entry
            // only when this value is VincularComBotao.
            _modo = modo;
            Cursor.Current = Cursors.WaitCursor;

            var vinculos = ConstruirVinculos();

            vinculos.AddRange(
                TipoDocumentoModel.ListarVinculos(Session, atribuicao, entidades, false, TipoNumeracaoProtocolo)
                                  .OrderBy<Vinculo, String>(ob => ob.Texto).ToList()
                );

            if (Configuracao2.DocumentoSessao != null)
                vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoSessao.Id);

            if (Configuracao2.DocumentoReuniao != null)
                vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoReuniao.Id);

            if (Configuracao2.DocumentoAudienciaPublica != null)
                vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoAudienciaPublica.Id);

            _vinculos = vinculos;

            Cursor.Current = Cursors.Default;
            // Both handlers are removed before the mode method attaches one, so calling Carregar
            // again never leaves two Click handlers on the button.
            LocalizarButton.Click -= LocalizarButtonClick;
            LocalizarButton.Click -= LocalizarVincularButtonClick;

            // Modo.SubGerarComBotao has no branch here, so passing that value leaves the list
            // source unset in this overload.
            switch (_modo)
            {
                case Modo.Gerar:
                    ModoGerarDocumento();
                    break;
                case Modo.GerarComBotao:
                    ModoGerarComBotao();
                    break;
                case Modo.VincularComBotao:
                    ModoVincularComBotao();
                    break;
            }
        }

        /// <summary>
        /// Shows the entries ungrouped and sets _decremento to 0, so Localizar builds combos down
        /// to the last type and the user picks the record to link directly.
        /// </summary>
        private void ModoVincularComBotao()
        {
            _decremento = 0;
            LocalizarButton.Click += LocalizarVincularButtonClick;
            LocalizarButton.Text = "&Localizar";
            // The filter option appears only with more than 30 entries and at least one Pai entry
            // that has a Lista. In that case only Pai entries are listed unless "list all" is
            // checked.
            if (_vinculos.Count() > 30)
            {
                if (_vinculos.Any(a => a.Pai && a.Lista != null))
                {
                    ListarTodosCheckBox.Visible = true;
                    DocumentoListaSource.DataSource = ListarTodosCheckBox.Checked
                                            ? _vinculos.ToList()
                                            : _vinculos.Where(w => w.Pai).ToList();
                }
                else
                {
                    ListarTodosCheckBox.Visible = false;
                    DocumentoListaSource.DataSource = _vinculos.ToList();
                }
            }
            else
            {
                ListarTodosCheckBox.Visible = false;
                DocumentoListaSource.DataSource = _vinculos.ToList();
            }

            DocumentoListaSource.MoveFirst();

            // Created after MoveFirst, so it exists before any real entry is selected.
            // LocalizarVincular adds it to the panel after a successful lookup.
            _vincularButton = new Button
                                  {AutoSize = !false, Text = "&Vincular"};
            _vincularButton.Click += VincularButtonClick;
        }

        /// <summary>
        /// Generate-with-button mode: shows grouped entries and keeps the last chain type out of
        /// the combos, since that is the type to create.
        /// </summary>
        private void ModoGerarComBotao()
        {
            _decremento = 1;
            LocalizarButton.Click += LocalizarButtonClick;
            var gb = from s in _vinculos group s by s.TextoPai into g select g;
            var ss = from s in gb
                     select new Vinculo
                                {
                                    Indice = s.First().Indice,
                                    Texto = s.First().TextoPai,
                                    Lista = s.First().Lista,
                                    SubTipo = s.First().SubTipo,
                                    TipoDocumentoVinculo = s.First().TipoDocumentoVinculo,
                                    Pai = s.First().Pai
                                };

            var vinculos = ss.ToList();

            // Same 30-entry threshold and Pai filter as ModoVincularComBotao, applied to the
            // grouped list.
            if (vinculos.Count() > 30)
            {
                if (vinculos.Any(a => a.Pai && a.Lista != null))
                {
                    ListarTodosCheckBox.Visible = true;
                    DocumentoListaSource.DataSource = ListarTodosCheckBox.Checked
                                            ? vinculos
                                            : vinculos.Where(w => w.Pai).ToList();
                }
                else
                {
                    ListarTodosCheckBox.Visible = false;
                    DocumentoListaSource.DataSource = vinculos;
                }
            }
            else
            {
                ListarTodosCheckBox.Visible = false;
                DocumentoListaSource.DataSource = vinculos;
            }
            DocumentoListaSource.MoveFirst();

            // Both buttons run GerarButtonClick. _vincularButton is added right on selection for
            // chains of fewer than three types, and _gerarButton after a lookup for longer chains.
            _vincularButton = new Button {Text = "&Gerar", AutoSize = true};
            _vincularButton.Click += GerarButtonClick;
            _gerarButton = new Button {Text = "&Gerar", AutoSize = true};
            _gerarButton.Click += GerarButtonClick;

        }

        /// <summary>
        /// Plain generate mode: the same grouping and filtering as ModoGerarComBotao but no extra
        /// buttons, so the caller starts generation by calling Gerar.
        /// </summary>
        private void ModoGerarDocumento()
        {
            _decremento = 1;
            LocalizarButton.Click += LocalizarButtonClick;
            var gb = from s in _vinculos group s by s.TextoPai into g select g;
            var ss = from s in gb
                     select new Vinculo
                                {
                                    Indice = s.First().Indice,
                                    Texto = s.First().TextoPai,
                                    Lista = s.First().Lista,
                                    SubTipo = s.First().SubTipo,
                                    TipoDocumentoVinculo = s.First().TipoDocumentoVinculo,
                                    Pai = s.First().Pai
                                };

            var vinculos = ss.ToList();

            if (vinculos.Count() > 30)
            {
                if (vinculos.Any(a => a.Pai && a.Lista != null))
                {
                    ListarTodosCheckBox.Visible = true;
                    DocumentoListaSource.DataSource = ListarTodosCheckBox.Checked
                                            ? vinculos
                                            : vinculos.Where(w => w.Pai).ToList();
                }
                else
                {
                    ListarTodosCheckBox.Visible = false;
                    DocumentoListaSource.DataSource = vinculos;
                }
            }
            else
            {
                ListarTodosCheckBox.Visible = false;
                DocumentoListaSource.DataSource = vinculos;
            }
            DocumentoListaSource.MoveFirst();

        }

        /// <summary>
        /// True only after a real entry has been selected, since the placeholder has Indice 0.
        /// </summary>
        public Boolean DocumentoSelecionado()
        {
            return _vinculo.Indice > 0;
        }

        /// <summary>
        /// Chooses between creating a standalone record of TipoDocumento and creating a child of
        /// Documento. Returns false when the lookup or the dialog does not complete; protocolo,
        /// when given, is passed on to the registration dialog.
        /// </summary>
        public Boolean Gerar(ProtocoloModel protocolo)
        {
            if (TipoDocumentoVinculo == null)
            {
                if (!GerarDocumentoPai(protocolo))
                    return false;
            }
            else
            {
                if (!GerarDocumentoFilho(protocolo))
                    return false;
            }

            return true;
        }

        private bool GerarDocumentoFilho(ProtocoloModel protocolo)
        {
            // Chains longer than two types need a prior lookup through the Localizar button;
            // shorter chains are looked up here from the typed number and year. For example, with
            // Lista [A, B] the typed number finds an A record and a B record is created under it.
            if (_vinculo.Lista.Count() > 2 && !_localizado)
                return false;

            if (_vinculo.Lista.Count() <= 2)
            {
                _localizado = true;
                // _localizado is set first, but Localizar resets it and sets it true again only on
                // success.
                if (!LocalizarVincular())
                    return false;
            }

            // Localizar can leave Documento null when the last combo box has no items.
            if (Documento == null)
                return false;

            Formulario<CadastrarView> form;
            // The dialog title joins the child type description, the parent's connector word and
            // the parent record's description.
            var descricao = TipoDocumentoVinculo.Dados.Filho.Descricao + " " + TipoDocumentoVinculo.Dados.Pai.Conector +
                            " " + Documento.DescricaoCompleta;
            if (protocolo != null)
            {
                // With a protocol, the registration module depends on
                // Configuracao2.ProtocoloCadastrarEnviar.
                var tipoModuloCadastro = Configuracao2.ProtocoloCadastrarEnviar
                    ? TipoModulo.DocumentosEnvioCadastro
                    : TipoModulo.DocumentosCadastro;
                form = this.ObterForm<CadastrarView>(tipoModuloCadastro, descricao);
                form.Controle.Carregar(protocolo, TipoDocumentoVinculo, TipoDocumentoVinculo.Dados.Filho, Documento);
            }
            else
            {
                form = this.ObterForm<CadastrarView>(TipoModulo.DocumentosCadastro, descricao);
                form.Controle.Carregar(TipoDocumentoVinculo, TipoDocumentoVinculo.Dados.Filho, Documento, true, _memoria);
            }

            if (form.ShowDialog(ParentForm) != DialogResult.OK)
            {
                return false;
            }
            // The created record replaces the located parent, so Documento gives the new record
            // from here on.
            Documento = form.Controle.Documento;
            DocumentoLink.Text = _memoria ? TipoDocumentoVinculo.Descricao : form.Controle.Documento.DescricaoCompleta;
            DocumentoFlowPanel.Visible = false;
            DocumentoPanel.Visible = false;
            LinkPanel.Visible = true;

            if (GeradoVinculado != null)
            {
                GeradoVinculado(this, new EventArgs());
            }
            return true;
        }

        /// <summary>
        /// Creates a record with no parent: opens the registration dialog for TipoDocumento and, on
        /// OK, shows the new record as a link and raises GeradoVinculado.
        /// </summary>
        private bool GerarDocumentoPai(ProtocoloModel protocolo)
        {
            Formulario<CadastrarView> form;

            if (protocolo != null)
            {
                var tipoModuloCadastro = Configuracao2.ProtocoloCadastrarEnviar
                    ? TipoModulo.DocumentosEnvioCadastro
                    : ObterTipoModuloCadastro(TipoDocumento);
                form = this.ObterForm<CadastrarView>(tipoModuloCadastro, TipoDocumento.Descricao);
                form.Controle.Carregar(protocolo, TipoDocumento);
            }
            else
            {
                var tipoModuloCadastro = ObterTipoModuloCadastro(TipoDocumento);
                form = this.ObterForm<CadastrarView>(tipoModuloCadastro, TipoDocumento.Descricao);
                form.Controle.Carregar(TipoDocumento, true, Assunto, _memoria);
            }

            if (form.ShowDialog(ParentForm) != DialogResult.OK)
            {
                return false;
            }
            Documento = form.Controle.Documento;
            DocumentoLink.Text = _memoria ? TipoDocumento.Descricao : form.Controle.Documento.DescricaoCompleta;
            DocumentoFlowPanel.Visible = false;
            DocumentoPanel.Visible = false;
            LinkPanel.Visible = true;

            if (GeradoVinculado != null)
            {
                GeradoVinculado(this, new EventArgs());
            }
            return true;
        }

        /// <summary>
        /// Exceptions, including validation errors from Localizar, go to Excecao
        /// and are rethrown only when it returns false.
        /// </summary>
        protected virtual void GerarButtonClick(object sender, EventArgs e)
        {
            try
            {
                Gerar(null);
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Used only in SubGerarComBotao. The parent is the _documentoPai given to Carregar, so no
        /// lookup happens, and the link always shows the rule's description.
        /// </summary>
        protected virtual void SubGerarButtonClick(object sender, EventArgs e)
        {
            try
            {
                Formulario<CadastrarView> form;
                var tipoModuloCadastro = ObterTipoModuloCadastro(TipoDocumento);
                form = this.ObterForm<CadastrarView>(tipoModuloCadastro, TipoDocumento.Descricao);
                form.Controle.Carregar(TipoDocumentoVinculo, TipoDocumento, _documentoPai, true, true);

                if (form.ShowDialog(ParentForm) != DialogResult.OK)
                {
                    return;
                }
                Documento = form.Controle.Documento;
                DocumentoLink.Text = TipoDocumentoVinculo.Descricao;
                DocumentoFlowPanel.Visible = false;
                DocumentoPanel.Visible = false;
                LinkPanel.Visible = true;

                if (GeradoVinculado != null)
                {
                    GeradoVinculado(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Finishes a link using the Documento chosen by Localizar and the combo boxes; does
        /// nothing when no record was found.
        /// </summary>
        protected virtual void VincularButtonClick(object sender, EventArgs eventArgs)
        {
            try
            {
                if (Documento == null)
                    return;

                DocumentoLink.Text = Documento.DescricaoCompleta;
                DocumentoFlowPanel.Visible = false;
                DocumentoPanel.Visible = false;
                LinkPanel.Visible = true;

                var h = GeradoVinculado;
                if (h != null) h(this, new EventArgs());
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// On the first toggle, reloads the whole entry list once, cached through
        /// _filhosCarregados. It then shows the list grouped by TextoPai, except in
        /// VincularComBotao, keeping only Pai entries unless "list all" is checked.
        /// </summary>
        private void ListarTodosCheckBoxChanged(object sender, EventArgs e)
        {
            if (!_filhosCarregados)
            {
                Cursor.Current = Cursors.WaitCursor;
                var vinculos = ConstruirVinculos();

                vinculos.AddRange(
                    TipoDocumentoModel.ListarVinculos(Session, _atribuicao, _entidades, false).OrderBy(ob => ob.Texto).ToList());
                
                if (Configuracao2.DocumentoSessao != null)
                    vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoSessao.Id);

                if (Configuracao2.DocumentoReuniao != null)
                    vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoReuniao.Id);

                if (Configuracao2.DocumentoAudienciaPublica != null)
                    vinculos.RemoveAll(f => f.Id == Configuracao2.DocumentoAudienciaPublica.Id);

                _vinculos = vinculos;

                Cursor.Current = Cursors.Default;

                _filhosCarregados = true;
            }
            IEnumerable<Vinculo> vincs;
            if (_modo == Modo.VincularComBotao)
            {
                vincs = _vinculos;
            }
            else
            {
                var gb = from s in _vinculos group s by s.TextoPai into g select g;
                vincs = from s in gb
                        select new Vinculo
                        {
                            Indice = s.First().Indice,
                            Texto = s.First().TextoPai,
                            Lista = s.First().Lista,
                            SubTipo = s.First().SubTipo,
                            TipoDocumentoVinculo = s.First().TipoDocumentoVinculo,
                            Pai = s.First().Pai
                        };
            }
            DocumentoListaSource.DataSource = ListarTodosCheckBox.Checked
                            ? vincs.ToList()
                            : vincs.Where(w => w.Pai).ToList();
            DocumentoListaSource.MoveFirst();
        }

        /// <summary>
        /// Runs on every position change: resets the inputs through Limpar, stores the new entry,
        /// shows the inputs the mode needs and records the chosen types.
        /// </summary>
        private void DocumentoListaSourceChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged while the designer initialises the still empty source,
            // and while a new list is being bound, when Current throws.
            if (DocumentoListaSource.Position < 0 || DocumentoListaSource.Position >= DocumentoListaSource.Count || DocumentoListaSource.Current == null) return;
            bool omitirAno;
            switch (_modo)
            {
                case Modo.Gerar:
                    Limpar();
                    _localizado = false;
                    _vinculo = (Vinculo)DocumentoListaSource.Current;
                    // Placeholder: hides the inputs and returns before TipoDocumento and
                    // TipoDocumentoVinculo are updated, so they keep their earlier values and
                    // TipoEscolhido is not raised.
                    if (_vinculo.Indice <= 0)
                    {
                        NumeroLabel.Visible = false;
                        NumeroTextBox.Visible = false;
                        AnoLabel.Visible = false;
                        AnoTextBox.Visible = false;
                        LocalizarButton.Visible = false;
                        return;
                    }
                    // True when the first chain type does not omit the year, so the year box is
                    // shown. Number and year are shown only for entries without Pai.
                    omitirAno = !_vinculo.Lista.First().Flags.OmitirAno;
                    NumeroLabel.Visible = !_vinculo.Pai;
                    NumeroTextBox.Visible = !_vinculo.Pai;
                    AnoLabel.Visible = !_vinculo.Pai & omitirAno;
                    AnoTextBox.Visible = !_vinculo.Pai & omitirAno;
                    // Localizar is needed only for chains of more than two types; with two, the
                    // typed number is looked up when Gerar runs.
                    LocalizarButton.Visible = _vinculo.Lista.Count > 2;
                    break;

                case Modo.GerarComBotao:
                    Limpar();
                    _localizado = false;
                    _vinculo = (Vinculo)DocumentoListaSource.Current;
                    if (_vinculo.Indice <= 0)
                    {
                        NumeroLabel.Visible = false;
                        NumeroTextBox.Visible = false;
                        AnoLabel.Visible = false;
                        AnoTextBox.Visible = false;
                        LocalizarButton.Visible = false;
                        return;
                    }
                    omitirAno = !_vinculo.Lista.First().Flags.OmitirAno;
                    NumeroLabel.Visible = !_vinculo.Pai;
                    NumeroTextBox.Visible = !_vinculo.Pai;
                    AnoLabel.Visible = !_vinculo.Pai & omitirAno;
                    AnoTextBox.Visible = !_vinculo.Pai & omitirAno;
                    LocalizarButton.Visible = _vinculo.Lista.Count > 2;
                    // Chains of one or two types get the finishing button at once, while longer
                    // ones must be located first.
                    if (_vinculo.Lista.Count() < 3)
                    {
                        LocalizarButton.Visible = false;
                        DocumentoFlowPanel.Controls.Add(_vincularButton);
                    }
                    else
                    {
                        LocalizarButton.Visible = true;
                    }
                    break;

                case Modo.SubGerarComBotao:
                    Limpar();
                    _localizado = false;
                    _vinculo = (Vinculo)DocumentoListaSource.Current;
                    if (_vinculo.Indice <= 0)
                    {
                        NumeroLabel.Visible = false;
                        NumeroTextBox.Visible = false;
                        AnoLabel.Visible = false;
                        AnoTextBox.Visible = false;
                        LocalizarButton.Visible = false;
                        return;
                    }
                    // The parent is fixed in this mode, so only the Gerar button is needed.
                    DocumentoFlowPanel.Controls.Add(_gerarButton);
                    break;

                case Modo.VincularComBotao:
                    Limpar();
                    _localizado = false;
                    _vinculo = (Vinculo)DocumentoListaSource.Current;
                    // Also stops on the search entry (Id -1), which DocumentoComboBox_KeyDown
                    // handles.
                    if (_vinculo.Indice <= 0 || _vinculo.Id < 0)
                    {
                        NumeroLabel.Visible = false;
                        NumeroTextBox.Visible = false;
                        AnoLabel.Visible = false;
                        AnoTextBox.Visible = false;
                        LocalizarButton.Visible = false;
                        return;
                    }
                    omitirAno = !_vinculo.Lista.First().Flags.OmitirAno;
                    NumeroLabel.Visible = true;
                    NumeroTextBox.Visible = true;
                    AnoLabel.Visible = omitirAno;
                    AnoTextBox.Visible = omitirAno;
                    LocalizarButton.Visible = true;
                    // A single-type chain has nothing below the located record, so the button
                    // reads Vincular. For example, Lista.Count 1 gives "&Vincular" and 3 gives
                    // "&Localizar".
                    LocalizarButton.Text = _vinculo.Lista.Count < 2 ? "&Vincular" : "&Localizar";
                    break;
            }

            // The last type of the chain is the one to create. For Lista [A, B, C], the number
            // search finds an A, a combo chooses a B under it, and a C is created.
            TipoDocumento = _vinculo.Lista.Last();
            TipoDocumentoVinculo = _vinculo.TipoDocumentoVinculo;

            if (TipoEscolhido != null)
            {
                TipoEscolhido(this, new GerarDocumentoEventArgs
                {
                    SubDocumento = TipoDocumentoVinculo != null,
                    TipoDocumento = TipoDocumento,
                    TipoDocumentoVinculo = TipoDocumentoVinculo
                });
            }

        }

        /// <summary>
        /// Starts a lookup in the generate modes. It removes earlier combos and buttons but keeps
        /// the typed number and year, and in GerarComBotao it adds the Gerar button on success.
        /// </summary>
        protected virtual void LocalizarButtonClick(object sender, EventArgs e)
        {
            try
            {
                _localizado = true;
                if (LocalizarButton.Visible && !_localizado)
                    return;

                LimparLocal();

                if (Localizar())
                    if (_modo == Modo.GerarComBotao)
                        DocumentoFlowPanel.Controls.Add(_gerarButton);
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Lookup in VincularComBotao. With no link rule, the found record is the result, so the
        /// link is shown and GeradoVinculado is raised; otherwise the Vincular button added by
        /// LocalizarVincular finishes the action.
        /// </summary>
        protected virtual void LocalizarVincularButtonClick(object sender, EventArgs e)
        {
            try
            {
                LimparLocal();

                if (LocalizarVincular())
                    if (TipoDocumentoVinculo == null)
                    {
                        DocumentoLink.Text = Documento.DescricaoCompleta;
                        DocumentoFlowPanel.Visible = false;
                        DocumentoPanel.Visible = false;
                        LinkPanel.Visible = true;
                        if (GeradoVinculado != null)
                        {
                            GeradoVinculado(this, new EventArgs());
                        }
                    }
            }
            catch (Exception ex)
            {
                if (!Excecao(ex)) throw;
            }
        }

        /// <summary>
        /// Refills the combos after the changed one with children of its new selection, and moves
        /// Documento down to the last of them. For example, changing the combo tagged 1 (index 0)
        /// re-queries _comboBoxes[1] for Lista[2] records under the new selection.
        /// </summary>
        void ComboBoxSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            var cb = (ComboBox)sender;
            Documento = (DocumentoModel)cb.SelectedItem;
            var i = (int)cb.Tag;
            for (var x = i + 1; x < _vinculo.Lista.Count - _decremento; x++)
            {
                var documentos = Consultar<DocumentoModel>().Where(w => w.TipoDocumento == _vinculo.Lista[x])
                    .Where(w => w.Pais.Any(a => a.Pai == Documento))
                    .ToList();
                _comboBoxes[x - 1].DataSource = documentos.ToList();
                Documento = _comboBoxes[x - 1].SelectedItem as DocumentoModel;
            }
        }

        /// <summary>
        /// Opens the record shown in the link in its registration dialog, passing the _memoria flag
        /// along.
        /// </summary>
        private void DocumentoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var tipoModuloCadastro = ObterTipoModuloCadastro(Documento);
            var form = this.ObterForm<CadastrarView>(tipoModuloCadastro, Documento.DescricaoCompleta);
            form.Controle.Carregar(Documento, null, _memoria);
            form.ShowDialog(ParentForm);
        }

        /// <summary>
        /// Finds the Lista[0] record with the typed number, letter suffix and, unless omitted,
        /// year, then builds one combo per intermediate type so the user can go down the chain.
        /// Throws ValidacaoExcecao for blank fields or when no accessible record matches.
        /// </summary>
        public bool Localizar()
        {
            if (NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, NumeroTextBox);

            // The year is required unless Lista[0] omits it; the query below checks the same
            // flag.
            if (AnoTextBox.IsNullOrEmptyOrWhiteSpace() && !_vinculo.Lista[0].Flags.OmitirAno)
                throw new ValidacaoExcecao(TipoValidacaoExcecao.Preencher, AnoTextBox);

            char? complemento = null;
            int numero;
            // A number that is not all digits keeps its last character as the suffix. For example,
            // "12A" gives numero 12 and complemento 'A', while "12" gives 12 and no suffix.
            if (Regex.IsMatch(NumeroTextBox.Text, @"^\d+$"))
            {
                numero = NumeroTextBox.ToInt32();
            }
            else
            {
                var numeroTexto = NumeroTextBox.Text;
                complemento = numeroTexto[numeroTexto.Length - 1];
                numero = int.Parse(numeroTexto.Substring(0, numeroTexto.Length - 1));
            }
            // A blank year becomes 0.
            var ano = AnoTextBox.IsNullOrEmptyOrWhiteSpace() ? 0 : AnoTextBox.ToInt32();
            // Cleared before the query so that any exception below leaves the panel marked as not
            // located.
            _localizado = false;
            var docs = Consultar<DocumentoModel>().Where(w => w.TipoDocumento == _vinculo.Lista[0] && w.Numero == numero && w.Complemento == complemento);
            if (!_vinculo.Lista[0].Flags.OmitirAno)
            {
                docs = docs.Where(w => w.Ano == ano);
            }

            if (_vinculo.SubTipo != null)
            {
                docs = docs.Where(w => w.SubTipo == _vinculo.SubTipo);
            }

            // SingleOrDefault gives null when nothing matches and throws when more than one record
            // matches.
            Documento = docs.SingleOrDefault();

            if (Documento == null)
            {
                throw new ValidacaoExcecao("DOCUMENTO inexistente!", NumeroTextBox);
            }

            var svc = ServiceLocator.Get<DocumentoService>();
            var repositorio = ServiceLocator.Get<IRepositorio<PermissaoDocumentoModel>>();
            // A record the user may not access is reported with the same message as a missing one.
            if (Documento != null && !svc.TemPermissaoAcesso(repositorio, Documento, Usuario))
            {
                throw new ValidacaoExcecao("DOCUMENTO inexistente!", NumeroTextBox);
            }

            // Builds one combo per type from Lista[1] up to Lista[Count - 1 - _decremento]. For a
            // Lista of 4, that means combos for indexes 1 and 2 in the generate modes and 1 to 3
            // in VincularComBotao. Each combo lists children of the previous Documento, and
            // Documento becomes the combo's selected item.
            for (var i = 1; i < _vinculo.Lista.Count - _decremento; i++)
            {
                var documentos = Consultar<DocumentoModel>().Where(w => w.TipoDocumento == _vinculo.Lista[i])
                                            .Where(w => w.Pais.Any(a => a.Pai == Documento))
                                            .ToList();
                var comboBox = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    ValueMember = "Id",
                    DisplayMember = "Descricao",
                    AutoSize = true,
                    Width = 180,
                    DataSource = documentos,
                    Tag = i
                };
                _comboBoxes.Add(comboBox);
                DocumentoFlowPanel.Controls.Add(comboBox);
                // The handler is attached after the initial fill, so building the chain does not
                // trigger it.
                comboBox.SelectedIndexChanged += ComboBoxSelectedIndexChanged;
                Documento = comboBox.SelectedItem as DocumentoModel;
            }
            _localizado = true;
            return true;
        }

        /// <summary>
        /// Lookup for linking: adds _vincularButton to the panel when Localizar succeeds.
        /// </summary>
        public bool LocalizarVincular()
        {
            if (!Localizar())
                return false;
            DocumentoFlowPanel.Controls.Add(_vincularButton);
            return true;
        }

        /// <summary>
        /// Returns the list to the placeholder; when the position changes,
        /// DocumentoListaSourceChanged clears the inputs.
        /// </summary>
        public void Reiniciar()
        {
            DocumentoListaSource.MoveFirst();
        }

        /// <summary>
        /// Full reset for a new selection: removes the combos and finishing buttons, hides
        /// Localizar, clears number, year and Documento, and shows the search area again.
        /// </summary>
        public void Limpar()
        {
            LocalizarButton.Visible = false;
            foreach (var comboBox in _comboBoxes)
            {
                DocumentoFlowPanel.Controls.Remove(comboBox);
            }
            if (DocumentoFlowPanel.Controls.Contains(_vincularButton))
            {
                DocumentoFlowPanel.Controls.Remove(_vincularButton);
            }
            if (DocumentoFlowPanel.Controls.Contains(_gerarButton))
            {
                DocumentoFlowPanel.Controls.Remove(_gerarButton);
            }
            _comboBoxes.Clear();
            NumeroTextBox.Clear();
            AnoTextBox.Clear();
            Documento = null;
            LinkPanel.Visible = false;
            DocumentoPanel.Visible = true;
            DocumentoFlowPanel.Visible = true;
        }

        /// <summary>
        /// Like Limpar, but keeps the typed number and year and the Localizar button, so a lookup
        /// can be repeated.
        /// </summary>
        public void LimparLocal()
        {
            foreach (var comboBox in _comboBoxes)
            {
                DocumentoFlowPanel.Controls.Remove(comboBox);
            }
            _comboBoxes.Clear();
            if (DocumentoFlowPanel.Controls.Contains(_vincularButton))
            {
                DocumentoFlowPanel.Controls.Remove(_vincularButton);
            }
            if (DocumentoFlowPanel.Controls.Contains(_gerarButton))
            {
                DocumentoFlowPanel.Controls.Remove(_gerarButton);
            }
            Documento = null;
            LinkPanel.Visible = false;
            DocumentoPanel.Visible = true;
            DocumentoFlowPanel.Visible = true;
        }

        /// <summary>
        /// Widens the drop-down to the widest entry text, plus the scrollbar width when one will
        /// appear. It is never made narrower than the combo itself.
        /// </summary>
        private void DocumentoComboBoxDropDown(object sender, EventArgs e)
        {
            var senderComboBox = (ComboBox)sender;
            var width = senderComboBox.Width;
            var g = senderComboBox.CreateGraphics();
            var font = senderComboBox.Font;

            //não existe scrollbar quando não tem itens o suficiente
            var vertScrollBarWidth =
                (senderComboBox.Items.Count > senderComboBox.MaxDropDownItems)
                ? SystemInformation.VerticalScrollBarWidth : 0;

            foreach (Vinculo s in ((ComboBox)(sender)).Items)
            {
                var newWidth = (int)g.MeasureString(s.Texto, font).Width
                               + vertScrollBarWidth;
                if (width < newWidth)
                {
                    width = newWidth;
                }
            }
            g.Dispose();
            senderComboBox.DropDownWidth = width;
        }

        /// <summary>
        /// Must run after the panel is placed in its view: it finds the nearest BaseView ancestor
        /// and restores the saved "list all" choice under the key ViewId + "." + Name + ".".
        /// </summary>
        private void Inicializar()
        {
            CarregarFilho();
            Control c = Parent;
            while (c != null && (_view = c as BaseView) == null) c = c.Parent;
            if (_view != null)
            {
                var conf = _view.ServiceLocator.Get<ConfiguracaoService>()
                                .Get<VincularGerarDocumentosViewConfiguracao>(TipoSistema.Siscam, _view.Usuario, _view.ViewId + "." + Name + ".");
                if (conf != null)
                {
                    // Detached while restoring, so setting Checked does not trigger the full
                    // reload in ListarTodosCheckBoxChanged.
                    ListarTodosCheckBox.CheckedChanged -= ListarTodosCheckBoxChanged;
                    ListarTodosCheckBox.Checked = conf.ListarTodos;
                    ListarTodosCheckBox.CheckedChanged += ListarTodosCheckBoxChanged;
                }
            }
        }

        /// <summary>
        /// Writes the current "list all" choice back under the same key Inicializar uses, when the
        /// service returns a configuration object.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (_view != null)
            {
                var svc = _view.ServiceLocator.Get<ConfiguracaoService>();
                var conf = svc.Get<VincularGerarDocumentosViewConfiguracao>(TipoSistema.Siscam, _view.Usuario, true);
                if (conf != null)
                {
                    conf.ListarTodos = ListarTodosCheckBox.Checked;
                    svc.Save(conf, TipoSistema.Siscam, _view.Usuario, _view.ViewId + "." + Name + ".");
                }
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Enter on the search entry in VincularComBotao opens the search dialog. The first record
        /// returned becomes Documento and is shown as the link; cancelling returns the list to the
        /// placeholder.
        /// </summary>
        private void DocumentoComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            if (_modo != Modo.VincularComBotao)
                return;

            if (_vinculo.Id == -1)
            {
                var form = this.ObterForm<PesquisaDocumentosView>(TipoModulo.PesquisaDocumentos, "Pesquisa de Documentos");
                form.Controle.Carregar(TipoAtribuicao.Vinculo, false, false);

                if (form.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    Documento = form.Controle.ObterDocumentos().First();
                    DocumentoLink.Text = Documento.DescricaoCompleta;
                    DocumentoFlowPanel.Visible = false;
                    DocumentoPanel.Visible = false;
                    LinkPanel.Visible = true;
                    GeradoVinculado?.Invoke(this, new EventArgs());
                }
                else
                {
                    DocumentoListaSource.MoveFirst();
                }
            }
        }

        /// <summary>
        /// Gerar: the caller picks a type and calls Gerar. GerarComBotao: a Gerar button finishes.
        /// VincularComBotao: locate an existing record and link it. SubGerarComBotao: create a
        /// child of a fixed parent.
        /// </summary>
        public enum Modo
        {
            Gerar,
            GerarComBotao,
            VincularComBotao,
            SubGerarComBotao
        }
    }
}
