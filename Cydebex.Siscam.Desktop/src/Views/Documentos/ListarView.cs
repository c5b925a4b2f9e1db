/*
 * Sets up a document list screen in one of three modes: by document type alone, by session, or as
 * the children of a parent document reached through a type link. Each Carregar overload stores its
 * context, calls Inicializar, hooks data source and include/exclude handlers for its mode, points
 * the shared _listar delegate at the matching list method and runs it. The constructor prepares
 * what every mode shares: the file-type filter list, menu behaviour, combo widths and the
 * favourites binding. CarregarAcoes adds a toolbar button per linked document type,
 * CarregarPermissoes enables controls from the user's permissions, and OrdenacaoPadrao with the
 * Carregar overloads fills the Orders list of sort entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Dados.Especificacoes;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;
using Modulo = Cydebex.Siscam.Dados.TipoModulo;
using VinculoTipo = Cydebex.Siscam.Dados.TipoDocumentoVinculo;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop.Views.Documentos
{
    public partial class ListarView : BaseView
    {
        /// <summary>
        /// Built here but attached to no menu in this class; its Click is wired to
        /// AcoesEtiquetaEditarMenuItemClick in the constructor.
        /// </summary>
        private readonly ToolStripMenuItem _etiquetasEditar = new ToolStripMenuItem("Editar...");
        /// <summary>
        /// Two-level lookup of forms keyed by two long ids.
        /// </summary>
        protected readonly Dictionary<long, Dictionary<long, Form>> AcessorioForms = new Dictionary<long, Dictionary<long, Form>>();
        /// <summary>
        /// Ordered sort entries; position matters, because the session overload of Carregar removes
        /// entries from the front by index rather than by field name.
        /// </summary>
        protected readonly List<Ordernacao> Orders = new List<Ordernacao>();        
        /// <summary>
        /// Favourites shown in DocumentoFavoritoListaGridView through DocumentoFavoritoViewSource,
        /// bound in the constructor.
        /// </summary>
        protected readonly BindingList<DocumentoViewModel> Favoritos = new BindingList<DocumentoViewModel>();

        /// <summary>
        /// Its Click goes to AcoesIncluirNovoModeloMenuItemClick, wired at the end of the
        /// constructor.
        /// </summary>
        private readonly ToolStripMenuItem _acoesIncluirNovoModelo = new ToolStripMenuItem("Editar...");

        /// <summary>
        /// Default labels for the subject and authorship fields; being protected and mutable, they
        /// can be replaced per screen.
        /// </summary>
        protected string AssuntoDescricao = "Assunto";
        protected string AutoriaDescricao = "Autoria";

        /// <summary>
        /// Context set by the Carregar overloads: the session of session mode and the link of link
        /// mode; both stay null in the type-only mode.
        /// </summary>
        protected SessaoModel Sessao;
        protected TipoDocumentoVinculoModel TipoDocumentoVinculo;
        /// <summary>
        /// Query of the last search; each page is read from it with a new first row.
        /// </summary>
        protected NHibernate.ICriteria Criterios;
        protected ConfiguracaoDocumentoViewModel DocumentoConfiguracao;
        /// <summary>
        /// Situations offered in the grid; null when the type has no situation.
        /// </summary>
        protected IList<TipoModel> Situacoes;
        /// <summary>
        /// Last one-to-one link found by CarregarAcoes, and whether this type is its parent side.
        /// </summary>
        protected TipoDocumentoVinculoModel TipoDocumentoVinculoUmParaUm;
        protected bool TipoDocumentoVinculoUmParaUmPai;
        protected bool OmitirPesquisa;
        protected ToolStripMenuItem EtiquetaProcessoMenuItem;
        private readonly IDocumentoTextoConsultaEstrategia _consultaAvancada;
        private ConsultaConfiguracao _consultaConfiguracao;
        private bool _bloquearDocumentoArquivado;
        private bool _inicializando;
        private bool _temEtiquetaFolha;
        

        public ListarView(IServiceLocator serviceLocator) : base(serviceLocator)
        {
            InitializeComponent();
            // Only the favourites grid gets the Delete shortcut here.
            DocumentoFavoritoListaGridView.KeyDown += DocumentoGridViewOnKeyDown;

            // Each entry pairs a pipe-separated extension list with its caption; the empty value
            // is the "not specified" choice and ".*" accepts any type, so a group such as
            // ".doc|.docx" covers both formats with one selection.
            TipoArquivoListaSource.DataSource = new BindingList<TipoArquivoViewModel>()
            {
                new TipoArquivoViewModel("","Não Especificado"),
                new TipoArquivoViewModel(".*","Qualquer Tipo"),
                new TipoArquivoViewModel(".pdf","Adobe PDF (*.pdf)"),                
                new TipoArquivoViewModel(".doc|.docx","Documentos do Word (*.doc;*.docx)"),
                new TipoArquivoViewModel(".doc","Documento do Word 97-2003 (*.doc)"),
                new TipoArquivoViewModel(".docx","Documento do Word 2007 (*.docx)"),
                new TipoArquivoViewModel(".rtf","Documento do WordPad (*.rtf)"),
                new TipoArquivoViewModel(".odt","Documento do LibreOffice Writer (*.odt)"),                
                new TipoArquivoViewModel(".xls|.xlsx","Documentos do Excel (*.xls;*.xlsx)"),
                new TipoArquivoViewModel(".xls","Documento do Excel 97-2003 (*.xls)"),
                new TipoArquivoViewModel(".xlsx","Documento do Excel 2007 (*.xlsx)"),                
                new TipoArquivoViewModel(".ppt|.pptx","Documentos do Power Point (*.ppt;*.pptx)"),
                new TipoArquivoViewModel(".ppt","Documento do Power Point 97-2003 (*.ppt)"),
                new TipoArquivoViewModel(".pptx","Documento do Power Point 2007 (*.pptx)"),
                new TipoArquivoViewModel(".bmp|.png|.gif|.tif|.tiff|.jpg|.jpeg","Imagens (*.bmp;*.png;*.gif;*.tif;*.tiff;*.jpg;*.jpeg)"),
                new TipoArquivoViewModel(".jpg|.jpeg","Imagem JPEG (*.jpg;*.jpeg)"),
                new TipoArquivoViewModel(".png","Imagem PNG (*.png)"),
                new TipoArquivoViewModel(".gif","Imagem GIF (*.gif)"),
                new TipoArquivoViewModel(".bmp","Imagem BMP (*.bmp)"),
                new TipoArquivoViewModel(".tif|.tiff","Imagem TIFF (*.tif;tiff)"),
                new TipoArquivoViewModel(".htm|.html","Documento HTML (*.htm;*.html)"),
            };

            // Hidden until something in the view shows it.
            DocumentoStatusStrip.Visible = false;

            _consultaAvancada = serviceLocator.Get<IDocumentoTextoConsultaEstrategia>();

            // The header menu item and every item of the three grouping/detail drop-downs get
            // DisableAutoClose, so each menu item that toggles an option gets the same treatment.
            AcoesExibirCabecalhoMenuItem.DisableAutoClose();
            _etiquetasEditar.Click += AcoesEtiquetaEditarMenuItemClick;
            var menus = new List<ToolStripMenuItem>();
            menus.AddRange(AcoesRelacaoDetalhadaMenuItem.DropDownItems.OfType<ToolStripMenuItem>());
            menus.AddRange(AcoesRelacaoAgruparMenuItem.DropDownItems.OfType<ToolStripMenuItem>());
            menus.AddRange(AcoesEtiquetaAgruparMenuItem.DropDownItems.OfType<ToolStripMenuItem>());
            foreach (var menu in menus)
            {
                menu.DisableAutoClose();
            }

            // Drop-down lists are widened past their combo box so long captions fit: a 120-pixel
            // TipoComboBox opens a 270-pixel list, while the numbering box only gains 50.
            TipoComboBox.DropDownWidth = TipoComboBox.Size.Width + 150;
            SituacaoComboBox.DropDownWidth = SituacaoComboBox.Size.Width + 150;
            NumeracaoComboBox.DropDownWidth = NumeracaoComboBox.Size.Width + 50;
            FuncionarioComboBox.DropDownWidth = FuncionarioComboBox.Size.Width + 200;

            // The chained assignment gives the context menu and the toolbar the same Font object,
            // sized from the configured TamanhoFonte.
            AcoesPesquisarContextMenu.Font = AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);

            // Index 0 gives both filter combos a defined starting value before any listing runs.
            PublicadoComboBox.SelectedIndex = 0;
            Flag1ComboBox.SelectedIndex = 0;

            // Default listing for the type-only mode; the session and link overloads of Carregar
            // replace it with ListarSessao or ListarVinculo before calling it.
            _listar = Listar;

            // Favourites is readonly, so this binding holds for the whole life of the view.
            DocumentoFavoritoViewSource.DataSource = Favoritos;
            _acoesIncluirNovoModelo.Click += AcoesIncluirNovoModeloMenuItemClick;
        }

        /// <summary>
        /// Routes Delete through the Excluir button rather than a fixed method, so whichever delete
        /// handler the active Carregar overload attached is the one that runs.
        /// </summary>
        private void DocumentoGridViewOnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Marking the key handled keeps later KeyDown handlers from treating the same key
                // press again.
                e.Handled = true;
                AcoesExcluirToolButton.PerformClick();
            }
        }

        /// <summary>
        /// Appends one checkable item per name/extension pair in DiversosExtensoesImprimir to the
        /// print menu, so call it once per menu; items are added, never replaced.
        /// </summary>
        private void CarregarExtensoesImpressao(ConsultaConfiguracao consultaConfiguracao)
        {
            // Reads "Name|Extension" pairs with an optional trailing pipe: "PDF|.pdf|Texto|.txt"
            // gives PDF/.pdf and Texto/.txt, a lone trailing name without its extension is
            // dropped, and an empty setting gives no items.
            var regex = new Regex(@"(?<Name>[^|]*)\|(?<Extension>[^|]*)\|?");
            foreach (var m in regex.Matches(Configuracao2.DiversosExtensoesImprimir))
            {
                var name = ((Match)m).Groups["Name"].Value;
                var extension = ((Match)m).Groups["Extension"].Value;
                // The extension goes in Tag so the chosen set can be read back from the checked
                // items.
                var item = new ToolStripMenuItem(name)
                {
                    CheckOnClick = true,
                    Checked = consultaConfiguracao.ExtensoesImpressao == "" || consultaConfiguracao.ExtensoesImpressao.Split(';').Contains(extension),
                    Tag = extension,
                    ImageScaling = ToolStripItemImageScaling.None
                };
                item.DisableAutoClose();
                imprimirToolStripMenuItem.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// F1 to F11 each call a toolbar handler only while the matching button is both visible and
        /// enabled, so hidden or permission-disabled actions cannot be reached by key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1 && AcoesIncluirToolButton.Visible && AcoesIncluirToolButton.Enabled)
            {
                // Handlers are called with null sender and arguments, so they must not depend on
                // either.
                AcoesIncluirToolButtonClick(null, null);
            }
            else if (keyData == Keys.F2 && AcoesAlterarToolButton.Visible && AcoesAlterarToolButton.Enabled)
            {
                AcoesAlterarToolButtonClick(null, null);
            }
            else if (keyData == Keys.F3 && ((AcoesMateriasToolButton.Visible && AcoesMateriasToolButton.Enabled) || (AcoesMateriasToolSplitButton.Visible && AcoesMateriasToolSplitButton.Enabled)))
            {
                AcoesMateriasToolButtonClick(null, null);
            }
            else if (keyData == Keys.F4 && ((AcoesTramitacoesToolButton.Visible && AcoesTramitacoesToolButton.Enabled) || (AcoesTramitacoesToolSplitButton.Visible && AcoesTramitacoesToolSplitButton.Enabled)))
            {
                AcoesTramitacoesToolButtonClick(null, null);
            }
            else if (keyData == Keys.F5 && AcoesProtocoloToolButton.Visible && AcoesProtocoloToolButton.Enabled)
            {
                AcoesProtocoloToolButtonClick(null, null);
            }
            else if (keyData == Keys.F6 && AcoesVinculosToolButton.Visible && AcoesVinculosToolButton.Enabled)
            {
                AcoesVinculosToolButtonClick(null, null);
            }
            else if (keyData == Keys.F7 && AcoesCaixaClassificacaoToolButton.Visible && AcoesCaixaClassificacaoToolButton.Enabled)
            {
                AcoesCaixaClassificacaoToolButtonClick(null, null);
            }
            else if (keyData == Keys.F8 && AcoesCaixaToolButton.Visible && AcoesCaixaToolButton.Enabled)
            {
                AcoesCaixaToolButtonClick(null, null);
            }
            else if (keyData == Keys.F9 && AcoesVotacaoToolButton.Visible && AcoesVotacaoToolButton.Enabled)
            {
                AcoesVotacaoToolButtonClick(null, null);
            }
            else if (keyData == Keys.F10 && AcoesPermissoesDocumentoToolButton.Visible && AcoesPermissoesDocumentoToolButton.Enabled)
            {
                AcoesPermissoesDocumentoToolButtonClick(null, null);
            }
            else if (keyData == Keys.F11 && ((AcoesArquivosToolButton.Visible && AcoesArquivosToolButton.Enabled) || (AcoesArquivosToolSplitButton.Visible && AcoesArquivosToolSplitButton.Enabled)))
            {
                AcoesArquivosToolButtonClick(null, null);
            }
            else
            {
                // Reached only when no shortcut action ran, so other keys are passed on to the
                // base processing.
                return base.ProcessCmdKey(ref msg, keyData);
            }

            return true;
        }

        public override string ViewId
        {
            get
            {
                // Module plus the document type id in literal braces, e.g. module DocumentosLista
                // and id 12 give "DocumentosLista{12}", so each document type gets its own view id.
                return $"{Modulo}{{{TipoDocumento.Id}}}";
            }
        }

        /// <summary>
        /// Adds one bold toolbar button per Documento-module link where this type is parent or
        /// child, in Ordem then Id order; Tag keeps the link so the click handler knows which one
        /// was pressed.
        /// </summary>
        protected void CarregarAcoes()
        {
            foreach (var tipoDocumentoVinculo in Consultar<TipoDocumentoVinculoModel>().Where(w => w.Tipo == Tipo.TipoDocumentoVinculo)
                .Where(w => w.Dados.Pai == TipoDocumento || w.Dados.Filho == TipoDocumento)
                .OrderBy(ob => ob.Ordem).ThenBy(ob => ob.Id).ToList())
            {
                // Oculta para o tipo de documento criar um novo pois o mesmo não existe ainda no BD
                // é mostrado somente para que abra um registro relacionado a partir do registro a incluir
                if (tipoDocumentoVinculo.Dados.Filho.Id == TipoDocumento.Id && tipoDocumentoVinculo.TipoVinculo != VinculoTipo.UmParaUm)
                {
                    // What remains are one-to-one links in either direction and sub links where
                    // this type is the parent.
                    continue;
                }
                var button = new ToolStripButton
                {
                    Tag = tipoDocumentoVinculo,
                    TextImageRelation = TextImageRelation.Overlay,
                };
                button.Font = new Font(button.Font, FontStyle.Bold);
                switch (tipoDocumentoVinculo.TipoVinculo)
                {
                    // For a one-to-one link the button shows the other side: when this type is the
                    // parent, the child's acronym, description and permission; otherwise the
                    // parent's.
                    case VinculoTipo.UmParaUm:                        
                        button.Image = Properties.Resources.IconeDocumentoVinculo;
                        if (tipoDocumentoVinculo.Dados.Pai.Id == TipoDocumento.Id)
                        {
                            button.ToolTipText = tipoDocumentoVinculo.Dados.Filho.Descricao;
                            button.AccessibleDescription = tipoDocumentoVinculo.Dados.Filho.Descricao;
                            button.AccessibleRole = AccessibleRole.Default;
                            button.Text = tipoDocumentoVinculo.Dados.Filho.Sigla;
                            button.Click += UmParaUmPaiToolButtonClick;
                            button.Enabled = Permissao.TemPermissao(tipoDocumentoVinculo.Dados.Filho.TipoModulo(), tipoDocumentoVinculo.Dados.Filho);
                        }
                        else
                        {
                            button.ToolTipText = tipoDocumentoVinculo.Dados.Pai.Descricao;
                            button.AccessibleDescription = tipoDocumentoVinculo.Dados.Pai.Descricao;
                            button.AccessibleRole = AccessibleRole.Default;
                            button.Text = tipoDocumentoVinculo.Dados.Pai.Sigla;
                            button.Click += UmParaUmFilhoToolButtonClick;
                            button.Enabled = Permissao.TemPermissao(tipoDocumentoVinculo.Dados.Pai.TipoModulo(), tipoDocumentoVinculo.Dados.Pai);
                        }
                        // Overwritten for each one-to-one link, so with several links the last in
                        // Ordem/Id order is the one kept for the column setup below.
                        TipoDocumentoVinculoUmParaUm = tipoDocumentoVinculo;
                        break;
                    case VinculoTipo.SubDocumentoUmParaUm:
                        button.ToolTipText = tipoDocumentoVinculo.Dados.Filho.Descricao;
                        button.AccessibleDescription = tipoDocumentoVinculo.Dados.Filho.Descricao;
                        button.AccessibleRole = AccessibleRole.Default;
                        button.Text = tipoDocumentoVinculo.Dados.Filho.Sigla;
                        button.Image = Properties.Resources.IconeDocumento;
                        button.Click += SubUmParaUmToolButtonClick;
                        // Both sub-link kinds check permission under TipoModulo.Tipos for the
                        // child type, not the child's own module as the one-to-one case does.
                        button.Enabled = Permissao.TemPermissao(TipoModulo.Tipos, tipoDocumentoVinculo.Dados.Filho);
                        break;
                    case VinculoTipo.SubDocumentoUmParaMuitos:
                        button.ToolTipText = tipoDocumentoVinculo.Dados.Filho.Descricao;
                        button.AccessibleDescription = tipoDocumentoVinculo.Dados.Filho.Descricao;
                        button.AccessibleRole = AccessibleRole.Default;
                        button.Text = tipoDocumentoVinculo.Dados.Filho.Sigla;
                        button.Image = Properties.Resources.IconeDocumentos;
                        button.Click += SubUmParaMuitosToolButtonClick;
                        button.Enabled = Permissao.TemPermissao(TipoModulo.Tipos, tipoDocumentoVinculo.Dados.Filho);
                        break;
                }
                AcoesTool.Items.Add(button);
            }
            // With no one-to-one link the linked-document columns are removed from both grids; the
            // Contains checks keep a column from being removed when it is already gone.
            if (TipoDocumentoVinculoUmParaUm == null)
            {
                if (DocumentoFavoritoListaGridView.Columns.Contains(umParaUmDataGridViewTextBoxColumn))
                {
                    DocumentoFavoritoListaGridView.Columns.Remove(umParaUmDataGridViewTextBoxColumn);
                }
                if (DocumentoGridView.Columns.Contains(umParaUmDataGridViewTextBoxColumn1))
                {
                    DocumentoGridView.Columns.Remove(umParaUmDataGridViewTextBoxColumn1);
                }
            }
            else
            {
                // True when this type is the parent side, so the column headers name the child
                // type; otherwise they name the parent type.
                TipoDocumentoVinculoUmParaUmPai = TipoDocumentoVinculoUmParaUm.Dados.Pai.Id == TipoDocumento.Id;
                umParaUmDataGridViewTextBoxColumn.HeaderText = TipoDocumentoVinculoUmParaUmPai
                ? TipoDocumentoVinculoUmParaUm.Dados.Filho.Descricao
                : TipoDocumentoVinculoUmParaUm.Dados.Pai.Descricao;
                umParaUmDataGridViewTextBoxColumn1.HeaderText = TipoDocumentoVinculoUmParaUmPai
                ? TipoDocumentoVinculoUmParaUm.Dados.Filho.Descricao
                : TipoDocumentoVinculoUmParaUm.Dados.Pai.Descricao;
            }
        }

        /// <summary>
        /// Session mode: lists documents of the type within a session, with its own include/exclude
        /// handlers and ListarSessao as the listing; TipoDocumento and Sessao are set before
        /// Inicializar so everything after it sees them.
        /// </summary>
        public void Carregar(SessaoModel sessao, TipoDocumentoModel tipoDocumento)
        {
            TipoDocumento = tipoDocumento;
            Sessao = sessao;

            OmitirPesquisa = TipoDocumento.Flags.OmitirPesquisa;

            AcoesMateriasExportarPainelMenuItem.Visible = Configuracao2.PainelEletronicoTipo != TipoPainelEletronico.Nenhum;

            AcoesMateriasToolSplitButton.Visible = true;

            Inicializar();
            // A null Usuario hides the move operation, the same as a non-administrator.
            OperacoesMoverDocumentoMenuItem.Visible = Usuario != null && Usuario.Administrador;

            // When session documents carry no number, the year and number sort entries are dropped
            // from the front of Orders: two removals when the year is kept, one when OmitirAno is
            // set, matching the [Ano, Numero] or [Numero] that OrdenacaoPadrao appends to an empty
            // list.
            if (Configuracao2.SessoesDocumentosNaoTemNumero)
            {
                if (!TipoDocumento.Flags.OmitirAno && Orders.Any())
                {
                    Orders.RemoveAt(0);
                }
                if (Orders.Any())
                {
                    Orders.RemoveAt(0);
                }
                DocumentoFavoritoListaGridView.Columns.Remove(numeroDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(numeroDataGridViewTextBoxColumn1);
                DocumentoFavoritoListaGridView.Columns.Remove(anoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(anoDataGridViewTextBoxColumn1);
                DocumentoFavoritoListaGridView.Columns.Remove(dataDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(dataDataGridViewTextBoxColumn1);
            }
            // Favourites cannot be sorted or have columns dragged, so they always show in list
            // order.
            foreach (DataGridViewColumn dataGridViewColumn in DocumentoFavoritoListaGridView.Columns.OfType<DataGridViewColumn>())
            {
                dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            DocumentoFavoritoListaGridView.AllowUserToOrderColumns = false;

            AcoesRelatoriosToolSplitButton.Visible = false;
            DocumentoFavoritoListaGridView.Columns.Remove(assuntoDataGridViewTextBoxColumn);
            DocumentoGridView.Columns.Remove(assuntoDataGridViewTextBoxColumn1);
            AcoesVinculosToolButton.Visible = false;
            AcoesVotacaoToolButton.Visible = false;
            AcoesPermissoesDocumentoToolButton.Visible = false;
            observacoesDataGridViewTextBoxColumn.Visible = true;
            observacoesDataGridViewTextBoxColumn1.Visible = true;

            // These += subscriptions build up, so each Carregar overload is expected to run only
            // once per view; a second call would attach every handler again.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedSessaoInit;
            DocumentosViewSource.DataSourceChanged += DocumentosViewSourceChangedInit;

            AcoesIncluirToolButton.Click += AcoesIncluirSessaoToolButtonClick;
            AcoesExcluirToolButton.Click += AcoesExcluirSessaoToolButtonClick;
            // Replaces the default listing before the first call, so later refreshes through
            // _listar stay in session mode.
            _listar = ListarSessao;
            _listar();
        }

        /// <summary>
        /// Type-only mode: keeps the Listar delegate set in the constructor.
        /// </summary>
        public virtual void Carregar(TipoDocumentoModel tipoDocumento)
        {
            TipoDocumento = tipoDocumento;
            OmitirPesquisa = TipoDocumento.Flags.OmitirPesquisa;
            Inicializar();
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;
            DocumentosViewSource.DataSourceChanged += DocumentosViewSourceChangedInit;
            // Include is shown only when no link satisfies EhTipoDocumentoFilhoEspecificacao for
            // this type.
            AcoesIncluirToolButton.Visible = Consultar<TipoDocumentoVinculoModel>().None(new EhTipoDocumentoFilhoEspecificacao(TipoDocumento));
            AcoesIncluirToolButton.Click += AcoesIncluirToolButtonClick;
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            // Needs both the integration switch and a classification entry keyed by this type's
            // id.
            protocolarNaPrefeituraToolStripMenuItem.Visible = Configuracao2.Integracao1DocAtiva && Configuracao2.Integracao1DocClassificacoesDocumento.ContainsKey(TipoDocumento.Id);
            _listar();
        }

        /// <summary>
        /// Link mode: lists documents of the link's child type under DocumentoPai; search is
        /// omitted if either the type or the link flags ask for it.
        /// </summary>
        public void Carregar(DocumentoModel documento, TipoDocumentoVinculoModel tipoDocumentoVinculo)
        {
            DocumentoPai = documento;
            TipoDocumentoVinculo = tipoDocumentoVinculo;
            TipoDocumento = tipoDocumentoVinculo.Dados.Filho;
            OmitirPesquisa = TipoDocumento.Flags.OmitirPesquisa || tipoDocumentoVinculo.Dados.Flags.OmitirPesquisa;
            Inicializar();
            // Only when this flag is set are box permissions loaded from the parent document, with
            // no second argument.
            if (_bloquearDocumentoArquivado)
            {
                CarregarPermissoesCaixa(DocumentoPai, null); 
            }
            // Appended after any existing entries, so date descending only breaks ties; after
            // OrdenacaoPadrao on an empty list this gives Ano, Numero, Data.
            if (Orders.None(a => a.Campo == "Data"))
            {
                Orders.Add(new Ordernacao { Campo = "Data", Coluna = "dataDataGridViewTextBoxColumn", Ordem = SortOrder.Descending });
            }
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;
            DocumentosViewSource.DataSourceChanged += DocumentosViewSourceChangedInit;
            AcoesIncluirToolButton.Click += AcoesIncluirVinculoToolButtonClick;
            AcoesExcluirToolButton.Click += AcoesExcluirToolButtonClick;
            protocolarNaPrefeituraToolStripMenuItem.Visible = Configuracao2.Integracao1DocAtiva && Configuracao2.Integracao1DocClassificacoesDocumento.ContainsKey(TipoDocumento.Id);

            _listar = ListarVinculo;
            _listar();
        }

        /// <summary>
        /// Enables toolbar items from the user's permission on this module and type, then from a
        /// separate permission on the document-file module.
        /// </summary>
        protected void CarregarPermissoes()
        {
            var permissao = Permissao.ObterPermissao(Modulo, TipoDocumento);
            AcoesIncluirToolButton.Enabled = permissao.Incluir;
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            // The favourites grid is read-only if editing is not allowed or the user's own setting
            // asks for read-only grids, either one being enough.
            DocumentoFavoritoListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
            AcoesCaixaToolButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosCaixas);
            AcoesArquivosToolSplitButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosArquivos, TipoDocumento);
            // Exporting files follows the files split button, so both share the DocumentosArquivos
            // permission.
            OperacoesExportarArquivosMenuItem.Enabled = AcoesArquivosToolSplitButton.Enabled;
            AcoesTramitacoesToolSplitButton.Enabled = Permissao.TemPermissao(TipoModulo.DocumentosTramitacoesLista, TipoDocumento);
            AcoesMateriasToolButton.Enabled = permissao.Alterar;
            OperacoesMoverDocumentoMenuItem.Enabled = permissao.Alterar;
            // When no file-module permission comes back, the three file-adding menu items keep
            // whatever state they already had.
            permissao = Permissao.ObterPermissao(TipoModulo.DocumentosArquivos, TipoDocumento);
            if (permissao != null)
            {
                AcoesArquivosModeloMenuItem.Enabled = permissao.Incluir;
                AcoesArquivosComputadorMenuItem.Enabled = permissao.Incluir;
                AcoesArquivosScannerMenuItem.Enabled = permissao.Incluir;
            }
        }

        /// <summary>
        /// Adds missing year/number sort entries without touching existing ones, so earlier entries
        /// keep their place and direction; on an empty list this gives [Ano desc, Numero desc],
        /// higher years first and higher numbers first within a year.
        /// </summary>
        private void OrdenacaoPadrao()
        {
            // A type without years also loses its year columns from both grids and sorts by number
            // alone.
            if (TipoDocumento.Flags.OmitirAno)
            {
                DocumentoFavoritoListaGridView.Columns.Remove(anoDataGridViewTextBoxColumn);
                DocumentoGridView.Columns.Remove(anoDataGridViewTextBoxColumn1);
                if (Orders.None(n => n.Campo == "Numero"))
                {
                    Orders.Add(new Ordernacao { Campo = "Numero", Coluna = "numeroDataGridViewTextBoxColumn", Ordem = SortOrder.Descending });
                }
            }
            else
            {
                if (Orders.None(n => n.Campo == "Ano"))
                {
                    Orders.Add(new Ordernacao { Campo = "Ano", Coluna = "anoDataGridViewTextBoxColumn", Ordem = SortOrder.Descending });
                }
                if (Orders.None(n => n.Campo == "Numero"))
                {
                    Orders.Add(new Ordernacao { Campo = "Numero", Coluna = "numeroDataGridViewTextBoxColumn", Ordem = SortOrder.Descending });
                }
            }
        }
    }
}
