/*
 * Runs the document search screen: it turns the filter controls into an NHibernate criteria, pages
 * the matching documents into the grid, and feeds the same filters to Crystal Reports layouts, a
 * tabulated text file and label printouts. Listar builds the criteria once through Preencher and
 * stores it in _criterios; Paginar reuses that stored criteria each time the pager moves. Report
 * methods rebuild their own criteria through Preencher in report mode, which adds the joins the
 * report transfers read. The Orders list is shared by grid sorting, every query's ORDER BY and the
 * header glyphs, and it is saved with column positions when the parent form closes. Carregar must
 * run after the control has a parent form, since it hooks that form's closing event and accept
 * button.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Relatorios;
using Cydebex.Siscam.Texto;

namespace Cydebex.Siscam.Desktop.Views
{
    /// <summary>
    /// Search and listing view over DocumentoModel records; the designer part at the end declares
    /// and lays out every control the code below reads.
    /// </summary>
    public class RelacaoDocumentosView : BaseView
    {
        /// <summary>
        /// Last criteria built by Listar, already ordered; Paginar sets its first-result and
        /// max-results on each page change, so it must exist before the pager fires.
        /// </summary>
        private ICriteria _criterios;

        #region Atributos

        /// <summary>
        /// Sort entries in priority order: the first entry becomes the first ORDER BY term. Each
        /// holds the mapped property (Campo), the grid column name (Coluna) and the direction, and
        /// the list is persisted between sessions as "Campo;Coluna;Ordem" strings.
        /// </summary>
        protected readonly List<Ordernacao> Orders = new List<Ordernacao>();
        /// <summary>
        /// Check item that restricts results to documents with a classification plan; it is added
        /// to the search context menu only when archiving integration is on.
        /// </summary>
        private readonly ToolStripMenuItem _comPlanoClassificacao;
        /// <summary>
        /// Partner of _comPlanoClassificacao; checking one unchecks the other through their Tags
        /// and HabilitarDesabilitarOrigemDestinoChanged.
        /// </summary>
        private readonly ToolStripMenuItem _semPlanoClassificacao;
        /// <summary>
        /// Strategy resolved from the service locator that turns the subject text into a
        /// restriction, optionally searching inside document text.
        /// </summary>
        private readonly IDocumentoTextoConsultaEstrategia _consultaAvancada;

        /// <summary>
        /// Text written into the AssuntoDescricao report formula; protected so a derived view can
        /// relabel the subject column in printouts.
        /// </summary>
        protected string AssuntoDescricao = "Assunto";
        /// <summary>
        /// Text that DefinirAutoriaAssunto writes into the AutoriaDescricao report formula as a
        /// quoted Crystal string. It is protected, so a derived view can rename the authorship
        /// column in printouts, just as it can with AssuntoDescricao.
        /// </summary>
        protected string AutoriaDescricao = "Autoria";

        /// <summary>
        /// Fixed author set by Carregar(AutorModel); when not null it overrides whatever the author
        /// control holds in every filter.
        /// </summary>
        private AutorModel _autor;
        /// <summary>
        /// Per-user settings loaded in Carregar and written back in the form-closing handler, keyed
        /// by ViewId plus a dot.
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;
        private Dictionary<long, string> moduloMenu = new Dictionary<long, string>(); 

        #endregion

        #region Construtor

        /// <summary>
        /// Sets fixed defaults that don't need the database; data-driven setup waits for Carregar.
        /// </summary>
        public RelacaoDocumentosView(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
            // Creates and wires every designer control; it must run first because each line below
            // reads or changes one of those controls.
            InitializeComponent();

            // Resolved once and kept for the view's lifetime; Preencher hands it the subject text
            // on every search that has one.
            _consultaAvancada = serviceLocator.Get<IDocumentoTextoConsultaEstrategia>();
            Flag1ComboBox.SelectedIndex = 0;

            // The header toggle is a CheckOnClick item inside the reports drop-down; the loop
            // below applies the same call to the other check items of that drop-down.
            AcoesExibirCabecalhoMenuItem.DisableAutoClose();
            // These two plan items are built in code, not in the designer, because Carregar
            // decides from configuration whether they are added to the search context menu at all.
            _comPlanoClassificacao = new ToolStripMenuItem("Com plano de classificação");
            _semPlanoClassificacao = new ToolStripMenuItem("Sem plano de classificação");

            // The post-decrement writes the current year to the final box and the previous year to
            // the initial box: with current year Y the default range is Y-1 to Y.
            var anoAtual = DateTime.Now.Year;
            AnoFinalTextBox.Text = anoAtual--.ToString();
            AnoInicialTextBox.Text = anoAtual.ToString();

            // Widens only the drop-down list, 150 pixels beyond the box, so long situation names
            // are readable without resizing the form.
            SituacaoComboBox.DropDownWidth = SituacaoComboBox.Size.Width + 150;

            // One new font at the configured size is assigned to both the search context menu and
            // the action toolbar, then reused for the type check box list and its drop-down panel.
            AcoesPesquisarContextMenu.Font = AcoesTool.Font = new Font(Font.FontFamily, RegistroConfiguracoes.TamanhoFonte);
            DocumentoCheckBoxComboBox.Font = AcoesTool.Font;
            DocumentoCheckBoxComboBox.DropDownControl.Font = AcoesTool.Font;

            // Gathers the detailed-report items, the grouping toggles and the file toggle so each
            // gets the same DisableAutoClose treatment as the header toggle.
            var menus = new List<ToolStripMenuItem>();
            // OfType keeps only ToolStripMenuItem children, so the separators in these drop-downs
            // are left out of the list.
            menus.AddRange(AcoesRelacaoDetalhadaMenuItem.DropDownItems.OfType<ToolStripMenuItem>());
            menus.AddRange(AcoesRelacaoAgruparMenuItem.DropDownItems.OfType<ToolStripMenuItem>());
            menus.Add(AcoesGerarEmArquivoMenuItem);

            foreach (var menu in menus)
            {
                menu.DisableAutoClose();
            }

            // Each archive filter item carries its partner in Tag, so
            // HabilitarDesabilitarOrigemDestinoChanged can uncheck the other one and the two
            // filters never apply together.
            ArquivadosToolStripMenuItem.Tag = NaoArquivadosToolStripMenuItem;
            // Tag must be set on both items: the exclusivity handler casts the sender's Tag and
            // sets its Checked, so an item with no partner would dereference null as soon as it
            // was checked.
            NaoArquivadosToolStripMenuItem.Tag = ArquivadosToolStripMenuItem;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Opens the screen locked to one author: the author control is hidden and Preencher
        /// filters on _autor instead.
        /// </summary>
        public void Carregar(AutorModel autor)
        {
            // Stored before Carregar runs, so the first Listar at the end of Carregar already
            // filters on this author.
            _autor = autor;
            // Hidden because Preencher ignores the control's author whenever _autor is set; in
            // that branch the control's author type and initiative are also ignored.
            autorControl1.Visible = false;
            Carregar();
        }

        /// <summary>
        /// Locks the date range to the legislature term and hides the date panels; hidden date
        /// boxes are what makes ValidarAno check typed years against this term. The year boxes are
        /// cleared so the constructor's default years don't narrow the term.
        /// </summary>
        public void Carregar(LegislaturaModel legislatura)
        {
            // Both term dates are filled in before Carregar, so the first search is already
            // limited to the term; Preencher turns them into an inclusive Between on Data.
            DataInicialTextBox.Date = legislatura.DataPosse;
            DataFinalTextBox.Date = legislatura.DataEncerramento;
            DataInicialPanel.Visible = false;
            DataFinalPanel.Visible = false;

            AnoInicialTextBox.Clear();
            AnoFinalTextBox.Clear();

            // Runs last, so the locked dates and the empty year boxes are in place for the first
            // search made by Carregar.
            Carregar();
        }

        /// <summary>
        /// Data-driven setup, ending with a first search. The pager handler is attached before
        /// Listar so the first page load goes through PaginacaoSourceChangedInit.
        /// </summary>
        public override void Carregar()
        {
            // The base view's setup runs before anything here reads the configuration service, the
            // user or the session.
            base.Carregar();

            // The same system, user and key prefix are passed to Save in the closing handler, so
            // what is written on close is exactly what is read back here on the next open.
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>(TipoSistema.Siscam,
                Usuario,
                ViewId + ".");

            // Saves the sort list, column positions and window state when the hosting form closes;
            // any failure while saving is ignored so it never stops the form from closing.
            ParentForm.FormClosing += (sender, args) =>
            {
                try
                {
                    // The saved list is rebuilt from scratch on every close, so sort entries the
                    // user removed during the session also disappear from the saved settings.
                    _consultaConfiguracao.OrdenacaoColunasGrid.Clear();
                    foreach (var ordenacao in Orders)
                    {
                        // Example: the default sort is saved as
                        // "Data;dataDataGridViewTextBoxColumn;Descending". SortOrder is written by
                        // its enum name, which Enum.Parse in Carregar reads back.
                        _consultaConfiguracao.OrdenacaoColunasGrid.Add(string.Format("{0};{1};{2}", ordenacao.Campo,
                            ordenacao.Coluna, ordenacao.Ordem));
                    }

                    _consultaConfiguracao.PosicaoColunasGrid.Clear();
                    foreach (var column in ListaGridView.Columns.Cast<DataGridViewColumn>())
                    {
                        // Each column is saved as its name, an equals sign and its display
                        // position, for example "assuntoDataGridViewTextBoxColumn=4", which the
                        // restore loop below splits on '='.
                        _consultaConfiguracao.PosicaoColunasGrid.Add(string.Format("{0}={1}", column.Name,
                            column.DisplayIndex));
                    }

                    // Only maximized versus normal is kept, so a form that is minimized when it
                    // closes is saved as Normal.
                    _consultaConfiguracao.EstadoJanela = ParentForm.WindowState == FormWindowState.Maximized
                        ? EstadoJanela.Maximizado
                        : EstadoJanela.Normal;

                    ConfiguracaoService.Save(_consultaConfiguracao, TipoSistema.Siscam, Usuario, ViewId + ".");
                }
                catch
                {
                }
            };

            // Restores saved column order, applying entries by ascending DisplayIndex so each
            // assignment lands in its final slot; names no longer in the grid are skipped, and a
            // malformed entry would throw from int.Parse.
            foreach (var customOrder in _consultaConfiguracao.PosicaoColunasGrid.Select(s => s.Split('=')).Select(s => new { Name = s[0], Index = int.Parse(s[1]) }).OrderBy(ob => ob.Index))
            {
                // Contains skips saved names that no longer match a column of this grid, so a
                // stale entry cannot throw when the indexer is used.
                if (ListaGridView.Columns.Contains(customOrder.Name))
                {
                    ListaGridView.Columns[customOrder.Name].DisplayIndex = customOrder.Index;
                }
            }

            // Edit and delete buttons follow the user's document module permission; a missing
            // permission record disables both.
            var permissao = Permissao.ObterPermissao(TipoModulo.RelacaoDocumentos);
            // Each button follows its own flag from the same permission record, so a user who may
            // edit but not delete sees only the edit button enabled.
            AcoesAlterarToolButton.Enabled = (permissao != null && permissao.Alterar);
            AcoesExcluirToolButton.Enabled = (permissao != null && permissao.Excluir);

            // The handler relies on the Tag partners set just below; both are in place before the
            // user can click either item, because the items only become reachable once added to
            // the menu.
            _comPlanoClassificacao.CheckedChanged += HabilitarDesabilitarOrigemDestinoChanged;
            // CheckOnClick makes a click toggle the item, which raises CheckedChanged and so runs
            // the exclusivity handler.
            _comPlanoClassificacao.CheckOnClick = true;
            _semPlanoClassificacao.CheckedChanged += HabilitarDesabilitarOrigemDestinoChanged;
            _semPlanoClassificacao.CheckOnClick = true;

            _comPlanoClassificacao.Tag = _semPlanoClassificacao;
            _semPlanoClassificacao.Tag = _comPlanoClassificacao;

            // The classification plan column and filter only make sense with archiving
            // integration; without it the column is removed and the two plan items are never
            // shown, so they stay unchecked and add no restriction.
            if (Configuracao2.IntegracaoCydebexArquivamento)
            {
                // The separator divides the plan items from the archived and not-archived items
                // that the designer already placed in the same menu.
                AcoesPesquisarContextMenu.Items.Add(new ToolStripSeparator());
                AcoesPesquisarContextMenu.Items.Add(_comPlanoClassificacao);
                AcoesPesquisarContextMenu.Items.Add(_semPlanoClassificacao);
            }
            else
            {
                ListaGridView.Columns.Remove(classificacaoDataGridViewTextBoxColumn);
            }

            // A row height of zero or less in user settings means rows size to their content;
            // otherwise every row uses the fixed height.
            if (UsuarioConfiguracao.AlturaGridDocumentos <= 0)
            {
                // AllCells lets each row grow to fit its wrapped authorship, subject and process
                // text.
                ListaGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            }
            else
            {
                // Example: a setting of 60 gives fixed 60-pixel rows, replacing the designer's
                // template height of 38.
                ListaGridView.RowTemplate.Height = UsuarioConfiguracao.AlturaGridDocumentos;
            }

            // Pressing Enter anywhere on the hosting form now runs the search button.
            ParentForm.AcceptButton = PesquisarSplitButton;
            DocumentoViewSource.ServiceLocator = ServiceLocator;

            var model = new List<TipoDocumentoModel> { new TipoDocumentoModel { Descricao = "Todos", Descricoes = "Todos" } };
            model.AddRange(Consultar<TipoDocumentoModel>().OrderBy(ob => ob.Descricao));

            Flag1Label.Text = Configuracao2.DiversosDocumentoFlag1Descricao;
            // The Flag1 filter panel is shown only if at least one document type uses that flag,
            // and its label comes from configuration.
            Flag1Panel.Visible = model.Any(a => a.Flags.TemFlag1);

            var tipoPesquisaNumeracaoDescricaos = new List<TipoPesquisaNumeracaoDescricao>
            {
                new TipoPesquisaNumeracaoDescricao {Tipo = TipoPesquisaNumeracao.Documento, Descricao = "Documento"},
                new TipoPesquisaNumeracaoDescricao {Tipo = TipoPesquisaNumeracao.Processo, Descricao = "Processo"},
                new TipoPesquisaNumeracaoDescricao {Tipo = TipoPesquisaNumeracao.Protocolo, Descricao = "Protocolo"}
            };

            // Preencher reads this source's current item; until the user picks another, the first
            // entry, Documento, is current and the document's own numbering is searched.
            NumeracaoListaSource.DataSource = tipoPesquisaNumeracaoDescricaos;
            
            // Position in CheckBoxItems where the next added type gets its Tag; it starts at 1 and
            // advances only when AdicionarTipoDocumento really adds an item, so a type matched by
            // several group permissions doesn't shift later tags.
            var moduloIndex = 1;
            // Permission lists of every group the user belongs to; a type is listed once per
            // matching permission, and duplicates are rejected by AdicionarTipoDocumento.
            var permissoes = Usuario.Grupos.Select(s => s.Grupo).ToList().Select(s => s.Permissoes).ToList();

            // Key 0 is the value that MenuComboBox_SelectedIndexChanged treats as every menu.
            moduloMenu.Add(0, "Todos");

            foreach (var doc in model)
            {
                if (doc.Descricao == "Todos")
                {
                    if (AdicionarTipoDocumento(doc, moduloIndex))
                        moduloIndex++;
                }
                else
                {
                    // Every type registers its menu whether or not the user may see it, so
                    // MenuComboBox can list menus for which the user has no permitted type.
                    CarregarMenus(doc);
                    // Types are matched to permissions by module description, not by id, so only a
                    // permission whose ModuloDescricao equals the type's Descricao lists the type.
                    foreach (var permissao2 in permissoes.SelectMany(permissaoGrupo => permissaoGrupo))
                    {
                        if (permissao2.ModuloDescricao != doc.Descricao)
                            continue;

                        if (AdicionarTipoDocumento(doc, moduloIndex))
                            moduloIndex++;
                    }
                }
            }
            
            // Binding the dictionary makes each item a KeyValuePair, so Value is displayed and the
            // long Key is what MenuComboBox_SelectedIndexChanged reads back.
            MenuComboBox.DisplayMember = "Value";
            MenuComboBox.ValueMember = "Key";
            MenuComboBox.DataSource = new BindingSource(moduloMenu, null);

            // Every listed type starts checked, so the first search covers every type the user may
            // see; Preencher would throw if none were checked.
            DocumentoCheckBoxComboBox.CheckAll();

            SituacoesListaSource.DataSource = TipoModel.Listar(Session, Tipo.Situacao, "Todas");
            // Attached just before Listar, so the first source assignment made during that search
            // loads page one through the init handler.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;

            // Restores the saved sort list; an empty list or any parse failure falls back to a
            // single descending sort on Data, so the grid always opens sorted by newest date.
            try
            {
                if (_consultaConfiguracao.OrdenacaoColunasGrid.Any())
                {
                    // Each saved string is split into exactly three parts; one with fewer parts
                    // throws on indexing, and an unknown direction name makes Enum.Parse throw,
                    // both ending in the catch below.
                    foreach (var ordenacao in _consultaConfiguracao.OrdenacaoColunasGrid.Select(s => s.Split(';')).Select(s => new { Campo = s[0], Coluna = s[1], Ordem = s[2] }))
                    {
                        Orders.Add(new Ordernacao
                        {
                            Campo = ordenacao.Campo,
                            Coluna = ordenacao.Coluna,
                            Ordem = (SortOrder)Enum.Parse(typeof(SortOrder), ordenacao.Ordem)
                        });
                    }
                }
                else
                {
                    Orders.Add(new Ordernacao { Campo = "Data", Coluna = "dataDataGridViewTextBoxColumn", Ordem = SortOrder.Descending });
                }
            }
            catch
            {
                // Clear drops the entries parsed before the failing one, so a half-read list is
                // never mixed with the default.
                Orders.Clear();
                Orders.Add(new Ordernacao { Campo = "Data", Coluna = "dataDataGridViewTextBoxColumn", Ordem = SortOrder.Descending });
            }

            // The first search runs only after the sort list exists, because Listar calls Ordenar
            // on it.
            Listar();
        }

        /// <summary>
        /// Adds the menu that a document type's module belongs to; types whose module has no menu
        /// link are skipped. Duplicates are detected by description, not by id, so two menus
        /// sharing a description appear once.
        /// </summary>
        private void CarregarMenus(TipoDocumentoModel tipoDocumento)
        {
            // Reloads the type through the session so its module and menu links can be navigated.
            var _tipoDocumento = Session.Get(tipoDocumento);

            if (_tipoDocumento.ModuloVinculo.Modulo.MenuVinculo == null)
                return;

            // Example: modules linked to menus 3 and 7 that share the description "Geral" give a
            // single entry, keyed by whichever menu id is met first in the sorted type list.
            if(moduloMenu.Where(w => w.Value == _tipoDocumento.ModuloVinculo.Modulo.MenuVinculo.Menu.Descricao).ToList().Count == 0)
                moduloMenu.Add(_tipoDocumento.ModuloVinculo.Modulo.MenuVinculo.Menu.Id, _tipoDocumento.ModuloVinculo.Modulo.MenuVinculo.Menu.Descricao);
        }

        /// <summary>
        /// Adds a type to the document check box list unless an item with the same description is
        /// already there; returns whether it added, which drives the caller's index counter.
        /// </summary>
        private bool AdicionarTipoDocumento(TipoDocumentoModel tipoDocumento, int indice)
        {
            // Contains compares description strings, so two stored types with the same description
            // share one check box, and that box is tagged with the first of them.
            if (DocumentoCheckBoxComboBox.Items.Contains(tipoDocumento.Descricao))
                return false;

            DocumentoCheckBoxComboBox.Items.Add(tipoDocumento.Descricao);
            // The tag is how Preencher gets the type id; an item left without a tag never takes
            // part in the search, even when checked.
            DocumentoCheckBoxComboBox.CheckBoxItems[indice].Tag = tipoDocumento;

            return true;
        }

        /// <summary>
        /// Builds the search criteria from the filter controls. With relatorio true it also creates
        /// the aliases (av, cv, pc, di, vo) that report transfers rely on. It reads controls, so
        /// report code calls it through Invoke on the control's thread. Throws ValidacaoExcecao
        /// when no type is checked or a typed year falls outside the legislature.
        /// </summary>
        private ICriteria Preencher(ISession session, bool relatorio = false)
        {
            var criteria = session.CreateCriteria<DocumentoModel>();
            // Only checked items that carry a type in Tag count; the ids feed both the type filter
            // and the subject search.
            var tipoDocumentoIds = DocumentoCheckBoxComboBox.CheckBoxItems.Where(w => w.Checked && w.Tag != null).Select(s => ((TipoDocumentoModel)s.Tag).Id).ToList();
            if (tipoDocumentoIds.None())
                throw new ValidacaoExcecao(TipoValidacaoExcecao.EscolherItemLista, DocumentoCheckBoxComboBox);

            // Every search is limited to the checked types; this In list is also passed to the
            // subject strategy further down.
            criteria.Add(Restrictions.In("TipoDocumento.Id", tipoDocumentoIds));

            // Index 1 ("Sim") filters Flag1 = true and index 2 ("Não") filters Flag1 = false.
            if (Flag1ComboBox.SelectedIndex > 0)
            {
                // The comparison turns the chosen index into the boolean to match, so "Sim" looks
                // for true and "Não" for false.
                criteria.Add(Restrictions.Eq("Flag1", Flag1ComboBox.SelectedIndex == 1));
            }

            var propriedadeNumerica = "Numero";
            var propriedadeComplemento = "Complemento";
            var propriedadeAno = "Ano";

            // The numbering combo decides which number and year are searched: the document's own,
            // its process's, or its protocol's through alias p. Protocol numbers have no
            // complement letter, so the complement filter is dropped for them.
            var tipoPesquisaNumeracao = NumeracaoListaSource.Current as TipoPesquisaNumeracaoDescricao;
            // When nothing is current the document's own Numero, Complemento and Ano stay in use.
            if (tipoPesquisaNumeracao != null)
            {
                switch (tipoPesquisaNumeracao.Tipo)
                {
                    case TipoPesquisaNumeracao.Processo:
                        // Process numbering is reached through property paths on Processo instead
                        // of an alias, so no join is declared here.
                        propriedadeNumerica = "Processo.Numero";
                        propriedadeComplemento = "Processo.Complemento";
                        propriedadeAno = "Processo.Ano";
                        break;

                    case TipoPesquisaNumeracao.Protocolo:
                        if (!relatorio)
                            criteria.CreateAlias("Protocolo", "p", JoinType.LeftOuterJoin);

                        propriedadeNumerica = "p.Numero";
                        propriedadeComplemento = null;
                        propriedadeAno = "p.Ano";
                        break;
                }
            }

            var temNumeroInicial = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var temNumeroFinal = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();
            // With both numbers the complement letters are read but not used: a range compares the
            // number part only. Reversed bounds are swapped, so 30 to 10 searches 10 through 30.
            if (temNumeroInicial && temNumeroFinal)
            {
                int numeroInicial;
                int numeroFinal;
                char? complemento = null;
                DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out numeroInicial, out complemento);
                DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out numeroFinal, out complemento);
                if (numeroInicial > numeroFinal)
                {
                    var troca = numeroInicial;
                    numeroInicial = numeroFinal;
                    numeroFinal = troca;
                }
                // Between is inclusive, so documents numbered exactly at either bound are
                // included.
                criteria.Add(Restrictions.Between(propriedadeNumerica, numeroInicial, numeroFinal));
            }
            else if (temNumeroInicial)
            {
                int numeroInicial;
                char? complemento;
                DocumentoModel.ObterNumeracao(NumeroInicialTextBox.Text, out numeroInicial, out complemento);
                // A single number is an exact match on the number part; when ObterNumeracao
                // returns no complement, every complement of that number matches.
                criteria.Add(Restrictions.Eq(propriedadeNumerica, numeroInicial));
                if (!string.IsNullOrEmpty(propriedadeComplemento) && complemento.HasValue)
                {
                    // Protocol searches set the complement property to null, so this step is
                    // skipped for them even when a letter was typed.
                    criteria.Add(Restrictions.Eq(propriedadeComplemento, complemento));
                }
            }
            else if (temNumeroFinal)
            {
                int numeroFinal;
                char? complemento;
                DocumentoModel.ObterNumeracao(NumeroFinalTextBox.Text, out numeroFinal, out complemento);
                criteria.Add(Restrictions.Eq(propriedadeNumerica, numeroFinal));
                if (!string.IsNullOrEmpty(propriedadeComplemento) && complemento.HasValue)
                {
                    criteria.Add(Restrictions.Eq(propriedadeComplemento, complemento));
                }
            }

            var temAnoInicial = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var temAnoFinal = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
            // Same pattern as numbers: both years give an inclusive range with reversed bounds
            // swapped, one year gives an exact match. ValidarAno receives 0 for a missing bound,
            // which it skips.
            if (temAnoInicial && temAnoFinal)
            {
                // ToInt32 reads the digits-only year boxes; both are read before the swap below so
                // their order does not matter.
                var anoInicial = AnoInicialTextBox.ToInt32();
                var anoFinal = AnoFinalTextBox.ToInt32();
                if (anoInicial > anoFinal)
                {
                    var troca = anoInicial;
                    anoInicial = anoFinal;
                    anoFinal = troca;
                }
                // Called after the swap, so the check sees the bounds in ascending order; a year
                // outside the term throws here and the search does not run.
                ValidarAno(anoInicial, anoFinal);
                criteria.Add(Restrictions.Between(propriedadeAno, anoInicial, anoFinal));
            }
            else if (temAnoInicial)
            {
                var anoInicial = AnoInicialTextBox.ToInt32();
                ValidarAno(anoInicial, 0);
                // Example: an initial year of 2023 alone matches only documents of 2023, not 2023
                // onward.
                criteria.Add(Restrictions.Eq(propriedadeAno, anoInicial));
            }
            else if (temAnoFinal)
            {
                var anoFinal = AnoFinalTextBox.ToInt32();
                ValidarAno(0, anoFinal);
                criteria.Add(Restrictions.Eq(propriedadeAno, anoFinal));
            }

            var temDataInicial = !DataInicialTextBox.IsNullOrEmpty();
            var temDataFinal = !DataFinalTextBox.IsNullOrEmpty();
            
            // Both dates give an inclusive range with reversed bounds swapped, and one date gives
            // an exact match on Data.
            if (temDataInicial && temDataFinal)
            {
                var dataInicial = DataInicialTextBox.Date;
                var dataFinal = DataFinalTextBox.Date;
                if (dataInicial > dataFinal)
                {
                    var troca = dataInicial;
                    dataInicial = dataFinal;
                    dataFinal = troca;
                }
                // Between is inclusive at both ends, so documents dated on either bound are
                // included.
                criteria.Add(Restrictions.Between("Data", dataInicial, dataFinal));
            }
            else if (temDataInicial)
            {
                // A single date is an exact match, not an open range starting or ending at that
                // date.
                criteria.Add(Restrictions.Eq("Data", DataInicialTextBox.Date));
            }
            else if (temDataFinal)
            {
                criteria.Add(Restrictions.Eq("Data", DataFinalTextBox.Date));
            }

            var situacao = SituacoesListaSource.Current as TipoModel;
            // The "Todas" entry from TipoModel.Listar is treated as no filter because only
            // situations with Id greater than 0 restrict.
            if (situacao != null && situacao.Id > 0)
            {
                // The filter compares the situation by id, so it uses no join on Situacao.
                criteria.Add(Restrictions.Eq("Situacao.Id", situacao.Id));
            }

            if (!AssuntoTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                // TextoCheckBox decides whether the strategy also searches inside document text;
                // the checked type ids are passed so it can limit the search.
                criteria.Add(_consultaAvancada.ConsultarDocumento(tipoDocumentoIds, AssuntoTextBox.Text,
                    TextoCheckBox.Checked));
            }

            if (!ObservacoesTextBox.IsNullOrEmptyOrWhiteSpace())
            {
                // The disjunction holds a single like term; with one member it restricts exactly
                // as that term would alone.
                var observacoes = Restrictions.Disjunction();
                // RestrictionsEx.AdvancedLike receives the observations text exactly as typed.
                observacoes.Add(RestrictionsEx.AdvancedLike("Observacoes", ObservacoesTextBox.Text));
                criteria.Add(observacoes);
            }

            // The three control values are read once, so every branch below compares the same
            // snapshot of the author control.
            var autor = autorControl1.Autor;
            var tipoAutor = autorControl1.TipoAutor;
            var iniciativa = autorControl1.Iniciativa;

            // Author filters are chosen in priority order: the fixed author from
            // Carregar(AutorModel), then the picked author, then the author type, then initiative
            // alone. Each uses a subquery of distinct document ids, so a document with several
            // matching authorship rows still appears once.
            if (_autor != null)
            {
                var subCriteria = DetachedCriteria.For<DocumentoAutorModel>();
                // The fixed author branch ignores the control's author type and initiative
                // entirely.
                subCriteria.Add(RestrictionsEx.Eq("Autor.Id", _autor.Id));
                subCriteria.SetProjection(Projections.Distinct(Projections.Property("Documento")));
                criteria.Add(Subqueries.PropertyIn("Id", subCriteria));
            }
            else if (autor != null && autor.Id > 0)
            {
                var subCriteria = DetachedCriteria.For<DocumentoAutorModel>();
                subCriteria.Add(RestrictionsEx.Eq("Autor.Id", autor.Id));
                // Nenhum means no initiative restriction, so only the author is matched.
                if (iniciativa != AutorIniciativa.Nenhum)
                {
                    subCriteria.Add(RestrictionsEx.Eq("Iniciativa", iniciativa));
                }
                subCriteria.SetProjection(Projections.Distinct(Projections.Property("Documento")));
                criteria.Add(Subqueries.PropertyIn("Id", subCriteria));
            }
            else if (tipoAutor != TipoAutor.Todos)
            {
                var subCriteria = DetachedCriteria.For<DocumentoAutorModel>();
                // This alias exists only inside the subquery, so it does not clash with the
                // aliases added to the main criteria in report mode.
                subCriteria.CreateAlias("Autor", "aut");
                subCriteria.Add(RestrictionsEx.Eq("aut.TipoAutor", tipoAutor));
                subCriteria.SetProjection(Projections.Distinct(Projections.Property("Documento")));
                if (iniciativa != AutorIniciativa.Nenhum)
                {
                    subCriteria.Add(RestrictionsEx.Eq("Iniciativa", iniciativa));
                }
                criteria.Add(Subqueries.PropertyIn("Id", subCriteria));
            }
            else if (iniciativa != AutorIniciativa.Nenhum)
            {
                var subCriteria = DetachedCriteria.For<DocumentoAutorModel>();
                subCriteria.Add(RestrictionsEx.Eq("Iniciativa", iniciativa));
                subCriteria.SetProjection(Projections.Distinct(Projections.Property("Documento")));
                criteria.Add(Subqueries.PropertyIn("Id", subCriteria));
            }

            // Report layouts read author fields through av; this left join can produce one row per
            // authorship.
            if (relatorio)
            {
                criteria.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
            }

            // Not archived means no box link row (cv.Id is null after the left join) and archived
            // means at least one exists. In report mode the join is still made without a filter
            // because the reports read cv.Caixa.
            if (NaoArquivadosToolStripMenuItem.Checked)
            {
                criteria.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
                // After the left join, a document with no box link row comes back with a null
                // cv.Id, which is what this restriction keeps.
                criteria.Add(Restrictions.IsNull("cv.Id"));
            }
            else if (ArquivadosToolStripMenuItem.Checked)
            {
                criteria.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
                criteria.Add(Restrictions.IsNotNull("cv.Id"));
            }
            else if (relatorio)
            {
                criteria.CreateAlias("CaixasVinculos", "cv", JoinType.LeftOuterJoin);
            }

            // Same pattern for the classification plan: its items are only offered when archiving
            // integration is on, and report mode always joins pc.
            if (_semPlanoClassificacao.Checked)
            {
                criteria.CreateAlias("PlanoClassificacao", "pc", JoinType.LeftOuterJoin);
                // After the left join, a document without a classification plan has a null pc.Id.
                criteria.Add(Restrictions.IsNull("pc.Id"));
            }
            else if (_comPlanoClassificacao.Checked)
            {
                criteria.CreateAlias("PlanoClassificacao", "pc", JoinType.LeftOuterJoin);
                criteria.Add(Restrictions.IsNotNull("pc.Id"));
            }
            else if (relatorio)
            {
                criteria.CreateAlias("PlanoClassificacao", "pc", JoinType.LeftOuterJoin);
            }

            if (relatorio)
            {
                // Discussion and voting joins are made only for reports; the grid search never
                // adds them.
                criteria.CreateAlias("Discussao", "di", JoinType.LeftOuterJoin);
                criteria.CreateAlias("Votacao", "vo", JoinType.LeftOuterJoin);
            }

            // The user's document access restriction is applied last, to every criteria this
            // method returns.
            ServiceLocator.Get<DocumentoService>().PreencherPermissaoDocumento(criteria, Usuario);

            return criteria;
        }

        /// <summary>
        /// Checks typed years against the legislature term, but only when the date boxes are not
        /// visible, which is the case after Carregar(LegislaturaModel) has hidden their panels. A
        /// zero year means that bound was left empty and is not checked.
        /// </summary>
        private void ValidarAno(int anoInicial, int anoFinal)
        {
            // Visible is false for every box until the window is shown (Carregar runs before):
            // with no term in the boxes there is nothing to check against.
            if (DataInicialTextBox.IsNullOrEmpty() || DataInicialTextBox.Visible || DataFinalTextBox.Visible)
                return;

            // Example: a term from 2021-01-01 to 2024-12-31 accepts years 2021 through 2024; 2020
            // or 2025 throws, naming the initial year box.
            if (anoInicial > 0)
            {
                if (anoInicial < DataInicialTextBox.Date.Year || anoInicial > DataFinalTextBox.Date.Year)
                {
                    throw new ValidacaoExcecao("Campo ANO INICIAL deve estar dentro do período da LEGISLATURA!",
                        AnoInicialTextBox);
                }
            }

            // The final year is checked against the same two term years, so a reversed range was
            // already swapped by the caller before reaching here.
            if (anoFinal > 0)
            {
                if (anoFinal < DataInicialTextBox.Date.Year || anoFinal > DataFinalTextBox.Date.Year)
                {
                    throw new ValidacaoExcecao("Campo ANO FINAL deve estar dentro do período da LEGISLATURA!",
                        AnoFinalTextBox);
                }
            }
        }


        /// <summary>
        /// The clone is taken before Ordenar so the count query carries no ORDER BY terms; the
        /// number returned by Paginacao for it is shown as the record total.
        /// </summary>
        protected virtual void Listar()
        {
            // The criteria is kept in the field because Paginar only changes its paging and never
            // rebuilds it; filters changed afterwards take effect only on the next Listar.
            _criterios = Preencher(Session);
            var clone = _criterios.Clone() as ICriteria;
            Ordenar(_criterios);
            // Paginacao receives the unordered clone and the pager's source, so assigning the
            // pager's data here is what triggers the page load through the pager handlers.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao(clone, PaginacaoSource).ToString();
            // Header arrows are redrawn to match the sort list that was just applied.
            ExibirOrdenadores();
        }

        protected virtual void PesquisarButtonClick(object sender, EventArgs e)
        {
            // Each click rebuilds the whole query from the current filters and the current sort
            // list.
            Listar();
        }

        /// <summary>
        /// Resets filters to an empty state, not to the defaults set by the constructor: years are
        /// cleared rather than set to the current range. Dates hidden by a legislature lock are
        /// kept, and setting the pager's source to null clears the grid without running a query.
        /// </summary>
        private void LimparButtonClick(object sender, EventArgs e)
        {
            DocumentoCheckBoxComboBox.CheckAll();
            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            AnoFinalTextBox.Clear();
            // A hidden date panel means Carregar(LegislaturaModel) locked the term, so those dates
            // must survive a reset and keep limiting searches.
            if (DataInicialPanel.Visible)
                DataInicialTextBox.Clear();

            if (DataFinalPanel.Visible)
                DataFinalTextBox.Clear();

            // The author control resets its own fields; a fixed author in _autor is not affected
            // and still filters the next search.
            autorControl1.ReiniciarCampos();
            AssuntoTextBox.Clear();
            TextoCheckBox.Checked = false;
            ObservacoesTextBox.Clear();

            PaginacaoSource.DataSource = null;
            // The total label is reset by hand because no count query runs here.
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            // Clearing the grid's source removes the rows of the last page shown.
            DocumentoViewSource.Clear();
        }

        #endregion

        #region Paginação

        /// <summary>
        /// Each item of PaginacaoSource is the row offset of a page, so the current item becomes
        /// the first result and the page size comes from user settings. Rows are wrapped in
        /// ProcessoViewModel for the grid.
        /// </summary>
        private void Paginar()
        {
            // Example, assuming a page size of 50: the third page's item is 100, so rows 101 to
            // 150 are read.
            var currentIndex = (int)PaginacaoSource.Current;

            // Both calls change the stored criteria in place, so every page reuses the same
            // filters and ORDER BY.
            _criterios.SetFirstResult(currentIndex);
            _criterios.SetMaxResults(RegistroConfiguracoes.PaginacaoRegistros);

            // Each row is wrapped in ProcessoViewModel, whose property names match the grid
            // columns' DataPropertyName values.
            DocumentoViewSource.DataSource =
                _criterios.List<DocumentoModel>().Select(s => new ProcessoViewModel(s)).ToList();

            ExibirOrdenadores();
        }

        /// <summary>
        /// One-time handler for the first source assignment made by Listar: it loads the first
        /// page, then swaps itself for PaginacaoSourceChanged, which also listens to position
        /// changes so page navigation reloads rows.
        /// </summary>
        void PaginacaoSourceChangedInit(object sender, EventArgs e)
        {
            // Paginar runs before the swap, so the first page loads even though the lasting
            // handlers are not attached yet.
            Paginar();

            // Removing the init handler keeps it from running twice; from now on assignments and
            // page moves go only through PaginacaoSourceChanged.
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        /// <summary>
        /// A null source comes from LimparButtonClick; it must not page, since that would run the
        /// old query again.
        /// </summary>
        protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
        {
            if (((BindingSource)sender).DataSource != null)
            {
                // Mono raises PositionChanged while a new list has no position yet (-1).
                if (PaginacaoSource.Position < 0) return;
                Paginar();
            }
        }

        #endregion

        #region Relatórios

        /// <summary>
        /// Fills the record-sheet layout from the rows selected in the grid rather than from the
        /// filters; every subreport is loaded for the same id list.
        /// </summary>
        protected void Ficha(ReportClass relatorio, ISession session, List<DocumentoModel> documentos)
        {
            var ids = documentos.Select(s => s.Id).ToList();

            // The main section uses the entities already loaded for the selection; only the
            // subreports query the session, by id.
            relatorio.SetDataSource(Cydebex.Siscam.Relatorios.Transfers.DocumentoTransfer.Listar(documentos));
            relatorio.Subreports["SubDocumento"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.SubDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Altera"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.AlteracaoTransfer.Listar(session, ids,
                true, true));
            relatorio.Subreports["Alterada"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.AlteracaoTransfer.Listar(session, ids,
                false, true));
            relatorio.Subreports["Tramitacoes"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.TramitacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Votacoes"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.VotacaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Publicacoes"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.PublicacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["SessaoDocumento"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.SessaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Valores"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.DocumentoValorTransfer.Listar(session, ids, true));
            // todos abaixo não existem na ficha
            if (relatorio.Subreports["Datas"] != null)
            {
                relatorio.Subreports["Datas"].SetDataSource(
                    Cydebex.Siscam.Relatorios.Transfers.DocumentoDataTransfer.Listar(session, ids, true));
            }

            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);

            DefinirAutoriaAssunto(relatorio);

            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos";
            // Every report method sets ExibirCabecalho from the same toggle, so one check item
            // governs headers in all layouts.
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Formula text is a Crystal string literal, so the value is wrapped in double quotes;
        /// layouts without these formulas are left untouched.
        /// </summary>
        private void DefinirAutoriaAssunto(ReportClass relatorio)
        {
            // Example: the default "Assunto" becomes formula text with the surrounding double
            // quotes, which Crystal evaluates as that string.
            if (relatorio.DataDefinition.FormulaFields.Contains("AssuntoDescricao"))
            {
                relatorio.DataDefinition.FormulaFields["AssuntoDescricao"].Text = "\"" + AssuntoDescricao + "\"";
            }
            if (relatorio.DataDefinition.FormulaFields.Contains("AutoriaDescricao"))
            {
                relatorio.DataDefinition.FormulaFields["AutoriaDescricao"].Text = "\"" + AutoriaDescricao + "\"";
            }
        }

        /// <summary>
        /// Detailed listing. With ids it prints exactly those documents; with null it rebuilds the
        /// criteria from the filters in report mode. The subreport ids are then taken from the
        /// listed documents so the details match the main rows.
        /// </summary>
        public void RelatorioDetalhado(ReportClass relatorio, ISession session, List<long> ids)
        {
            ICriteria criteria = null;

            if (ids != null)
            {
                // This path does not call Preencher, so none of the screen filters and no document
                // permission restriction apply; av is added because the report transfer reads
                // author fields through it.
                criteria = session.CreateCriteria<DocumentoModel>()
                    .Add(Restrictions.In("Id", ids));

                criteria.CreateAlias("Autores", "av", JoinType.LeftOuterJoin);
            }
            else
            {
                // Invoke runs Preencher on the control's thread because it reads the filter
                // controls; criteria is assigned inside the delegate and read after Invoke
                // returns.
                Invoke(new Action(
                    () =>
                    {
                        // Invoke blocks until the delegate finishes on the control's thread, so
                        // criteria is set before the next line reads it.
                        criteria = Preencher(session, true);
                    }));
            }

            // Applies the same sort list as the grid so the printout follows the on-screen order.
            Ordenar(criteria);

            // Extra left joins read by DocumentoTransfer: classifications, the box and its type
            // through the cv alias from report mode, and situation, regime and quorum.
            criteria.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
            // Relies on the cv alias, which Preencher in report mode creates in all three archive
            // cases, with or without a filter.
            criteria.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criteria.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);

            // The second argument is false in every call to this transfer in this view.
            var documentos = Cydebex.Siscam.Relatorios.Transfers.DocumentoTransfer.Listar(criteria, false);

            if (ids == null)
            {
                ids = documentos.Select(s => s.Id).ToList();
            }

            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            // The main section is bound after the transfers are listed, so the subreports below
            // can reuse the same id list.
            relatorio.SetDataSource(documentos);
            relatorio.Subreports["SubDocumento"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.SubDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Altera"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.AlteracaoTransfer.Listar(session, ids,
                true, true));
            relatorio.Subreports["Alterada"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.AlteracaoTransfer.Listar(session, ids,
                false, true));
            relatorio.Subreports["Tramitacoes"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.TramitacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Votacoes"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.VotacaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Publicacoes"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.PublicacaoTransfer.Listar(session, ids, true));
            relatorio.Subreports["SessaoDocumento"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.SessaoDocumentoTransfer.Listar(session, ids, true));
            relatorio.Subreports["Valores"].SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.DocumentoValorTransfer.Listar(session, ids, true));
            // todos abaixo não existem na ficha
            if (relatorio.Subreports["Datas"] != null)
            {
                relatorio.Subreports["Datas"].SetDataSource(
                    Cydebex.Siscam.Relatorios.Transfers.DocumentoDataTransfer.Listar(session, ids, true));
            }

            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);

            DefinirAutoriaAssunto(relatorio);

            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Summary listing: same main query and joins as the detailed one, but every subreport gets
        /// an empty source from Vazio, so the layout prints without details.
        /// </summary>
        public void RelatorioResumido(ReportClass relatorio, ISession session)
        {
            ICriteria criteria = null;
            Invoke(new Action(
                    () =>
                    {
                        criteria = Preencher(session, true);
                    }));
            Ordenar(criteria);

            criteria.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
            criteria.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criteria.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);

            relatorio.SetDataSource(Cydebex.Siscam.Relatorios.Transfers.DocumentoTransfer.Listar(criteria, false));
            // Vazio gives each subreport an empty source, so the layout shared with the detailed
            // listing still has a source bound for every subreport.
            relatorio.Subreports["SubDocumento"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.SubDocumentoTransfer.Vazio());
            relatorio.Subreports["Altera"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.AlteracaoTransfer.Vazio());
            relatorio.Subreports["Alterada"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.AlteracaoTransfer.Vazio());
            relatorio.Subreports["Tramitacoes"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.TramitacaoTransfer.Vazio());
            relatorio.Subreports["Votacoes"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.VotacaoDocumentoTransfer.Vazio());
            relatorio.Subreports["Publicacoes"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.PublicacaoTransfer.Vazio());
            relatorio.Subreports["SessaoDocumento"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.SessaoDocumentoTransfer.Vazio());
            relatorio.Subreports["Valores"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.DocumentoValorTransfer.Vazio());
            // todos abaixo não existem na ficha
            if (relatorio.Subreports["Datas"] != null)
            {
                relatorio.Subreports["Datas"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.DocumentoDataTransfer.Vazio());
            }
            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);

            DefinirAutoriaAssunto(relatorio);

            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Tabulated layout: the author separator formula comes from configuration, passed through
        /// UnescapeCrystal and wrapped as a quoted literal, and a single subreport receives the
        /// one-to-one linked documents of the listed ids.
        /// </summary>
        public void RelatorioTabulado(ReportClass relatorio, ISession session)
        {
            ICriteria criteria = null;
            Invoke(new Action(
                    () =>
                    {
                        criteria = Preencher(session, true);
                    }));
            Ordenar(criteria);

            criteria.CreateAlias("Classificacoes", "cl", JoinType.LeftOuterJoin);
            criteria.CreateAlias("cv.Caixa", "cx", JoinType.LeftOuterJoin);
            criteria.CreateAlias("cx.Tipo", "cxt", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Situacao", "s", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Regime", "r", JoinType.LeftOuterJoin);
            criteria.CreateAlias("Quorum", "q", JoinType.LeftOuterJoin);

            // Layouts without this formula skip the separator, so this method can serve both
            // tabulated layouts.
            if (relatorio.DataDefinition.FormulaFields.Contains("ConcatenadorAutoria"))
            {
                relatorio.SetFormulaValue("ConcatenadorAutoria", Configuracao2.RelatoriosConcatenadorAutoriaTabulado1.UnescapeCrystal());
            }

            var documentos = Cydebex.Siscam.Relatorios.Transfers.DocumentoTransfer.Listar(criteria, false);

            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);

            relatorio.SetDataSource(documentos);
            // Ids are taken from the listed transfers, so the subreport covers exactly the
            // documents printed in the main section.
            relatorio.Subreports["SubDocumentos"].SetDataSource(Cydebex.Siscam.Relatorios.Transfers.SubDocumentoTransfer.ListarUmParaUm(session, documentos.Select(s => s.Id).ToList(), true));

            ImprimirAssinaturas(relatorio, Configuracao2.RelatoriosAssinaturasDocumentos);

            DefinirAutoriaAssunto(relatorio);

            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Writes the tabulated listing to a temporary file, one size-16 heading per document type,
        /// then opens it with Process.Start after the using block has disposed the writer.
        /// Preencher runs without report mode here because the full entities are listed, not report
        /// transfers.
        /// </summary>
        public void RelatorioTabuladoArquivo(ISession session)
        {
            // The file extension comes from registry settings; the file is created before the
            // writer opens it.
            var arquivo = ArquivoService.CriarArquivoTemporario(RegistroConfiguracoes.ExtensaoRelatorioArquivo);
            using (var doc = DocumentoTexto.Criar(arquivo))
            {
                ICriteria criterios = null;

                Invoke(new Action(
                    () =>
                    {
                        // Without report mode no report aliases are added, since the file export
                        // lists full DocumentoModel entities.
                        criterios = Preencher(session);
                    }));

                // The sort also sets the group order: LINQ GroupBy yields groups in the order each
                // key first appears, and documents inside a group keep the sorted order.
                Ordenar(criterios);

                // Grouping uses TipoDocumento.Descricoes as the key, so the heading for each group
                // comes from its first document.
                foreach (var grupo in criterios.List<DocumentoModel>().GroupBy(gb => gb.TipoDocumento.Descricoes))
                {
                    var primeiro = grupo.First();
                    doc.Escrever(new DocumentoTextoCabecalho(primeiro.TipoDocumento.Descricoes, 16));
                    if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
                    {
                        // The identity Select passes the group on as a plain sequence of its
                        // documents.
                        RelatorioTabuladoDocumentoAutor(doc, grupo.Select(s => s));
                    }
                    else
                    {
                        RelatorioTabuladoDocumento(doc, grupo);
                    }
                }

                // Salvar runs inside the using block, so the content is written before the writer
                // is disposed.
                doc.Salvar();
            }
            // Process.Start with a file path opens it in whatever program the system associates
            // with its extension.
            Process.Start(arquivo);
        }

        /// <summary>
        /// Situation count: the report criteria goes to ContagemTransfer, whose second argument
        /// follows the "group by author" toggle.
        /// </summary>
        public void RelatorioContagem(ReportClass relatorio, ISession session)
        {
            ICriteria criteria = null;
            Invoke(new Action(
                    () =>
                    {
                        criteria = Preencher(session, true);
                    }));

            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            // The second argument follows the "Por Autor" toggle, the same toggle that picks the
            // layout in AcoesContagemSituacaoMenuItemClick.
            relatorio.SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.ContagemTransfer.Listar(criteria, AcoesRelacaoAgruparPorAutorMenuItem.Checked, true));

            relatorio.SummaryInfo.ReportTitle = "Contagem de Documentos Por Situação";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Built the same way as the situation count; only the layout chosen by the caller and the
        /// title differ.
        /// </summary>
        public void RelatorioContagemPorSubTipo(ReportClass relatorio, ISession session)
        {
            ICriteria criteria = null;
            Invoke(new Action(
                    () =>
                    {
                        criteria = Preencher(session, true);
                    }));

            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            relatorio.SetDataSource(
                Cydebex.Siscam.Relatorios.Transfers.ContagemTransfer.Listar(criteria, AcoesRelacaoAgruparPorAutorMenuItem.Checked, true));

            relatorio.SummaryInfo.ReportTitle = "Contagem de Documentos Agrupados Por SubTipo";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Author count: it filters on the av join from report mode instead of a subquery, so each
        /// authorship row is counted. The author control values are read through Invoke because
        /// they belong to the control's thread.
        /// </summary>
        public void RelatorioContagemPorAutor(ReportClass relatorio, ISession session)
        {
            ICriteria criteria = null;
            Invoke(new Action(
                    () =>
                    {
                        criteria = Preencher(session, true);
                    }));
            AutorModel autor = null;
            var tipoAutor = TipoAutor.Todos;
            var iniciativaAutor = AutorIniciativa.Nenhum;
            Invoke(new Action(
                    () =>
                    {
                        autor = autorControl1.Autor;
                    }));
            Invoke(new Action(
                    () =>
                    {
                        tipoAutor = autorControl1.TipoAutor;
                    }));
            Invoke(new Action(
            () =>
            {
                iniciativaAutor = autorControl1.Iniciativa;
            }));
            // Same priority as in Preencher: fixed author, then picked author, then author type,
            // then initiative. With no author filter only Autor and AutorPartido initiatives are
            // counted.
            if (_autor != null)
            {
                // This filter uses the av join from report mode, so each matching authorship row
                // is counted rather than each document.
                criteria.Add(RestrictionsEx.Eq("av.Autor.Id", _autor.Id));
            }
            else if (autor != null && autor.Id > 0)
            {
                criteria.Add(RestrictionsEx.Eq("av.Autor.Id", autor.Id));
                if (iniciativaAutor != AutorIniciativa.Nenhum)
                {
                    criteria.Add(RestrictionsEx.Eq("av.Iniciativa", iniciativaAutor));
                }
            }
            else if (tipoAutor != TipoAutor.Todos)
            {
                criteria.Add(RestrictionsEx.Eq("aut.TipoAutor", tipoAutor));
                if (iniciativaAutor != AutorIniciativa.Nenhum)
                {
                    criteria.Add(RestrictionsEx.Eq("av.Iniciativa", iniciativaAutor));
                }
            }
            else if (iniciativaAutor != AutorIniciativa.Nenhum)
            {
                criteria.Add(RestrictionsEx.Eq("av.Iniciativa", iniciativaAutor));
            }
            else
            {
                // With no author filter at all, only authorship rows with the Autor or CoAutor
                // initiative are counted.
                criteria.Add(Restrictions.In("av.Iniciativa", new[] { AutorIniciativa.Autor, AutorIniciativa.CoAutor }));
            }

            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            relatorio.SetDataSource(Cydebex.Siscam.Relatorios.Transfers.ContagemAutorTransfer.Listar(criteria));

            relatorio.SummaryInfo.ReportTitle = "Contagem de Documentos Por Autor";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// Date count runs Preencher without report mode, so none of the report aliases exist on
        /// this criteria.
        /// </summary>
        public void RelatorioContagemPorData(ReportClass relatorio, ISession session)
        {
            ICriteria criteria = null;
            Invoke(new Action(
                    () =>
                    {
                        criteria = Preencher(session);
                    }));

            DefinirPeriodoRelatorio(relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate);
            relatorio.SetDataSource(Cydebex.Siscam.Relatorios.Transfers.ContagemDataTransfer.Listar(criteria, false));

            relatorio.SummaryInfo.ReportTitle = "Contagem de Documentos Por Data";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        public void RelatorioGrafico(ReportClass relatorio, ISession session)
        {
            ICriteria criteria = null;
            Invoke(new Action(
                    () =>
                    {
                        criteria = Preencher(session, true);
                    }));

            // The false argument fixes the chart to no author grouping, whatever the "Por Autor"
            // toggle holds.
            relatorio.SetDataSource(Cydebex.Siscam.Relatorios.Transfers.ContagemTransfer.Listar(criteria, false, true));

            relatorio.SummaryInfo.ReportTitle = "Gráficos";
            relatorio.SetFormulaValue("ExibirCabecalho", AcoesExibirCabecalhoMenuItem.Checked);
        }

        /// <summary>
        /// The split button's main part prints the record sheet for the selected grid rows; with
        /// nothing selected it does nothing.
        /// </summary>
        protected virtual void AcoesRelatoriosToolSplitButtonClick(object sender, EventArgs e)
        {
            // ObterLinhas reads the grid's selected rows, so the record sheet follows the
            // selection and not the search filters.
            var documentos = ObterLinhas<DocumentoModel>(ListaGridView);
            if (documentos.Any())
            {
                GerarRelatorio<DocumentoReport, List<DocumentoModel>>(Ficha, documentos);
            }
        }

        /// <summary>
        /// The two grouping toggles pick one of four layouts: both checked groups by type then
        /// author, one checked groups by that one, none is the plain listing.
        /// </summary>
        protected virtual void AcoesRelacaoDetalhadaMenuItemClick(object sender, EventArgs e)
        {
            if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked && AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                // A null id list sends RelatorioDetalhado down the filter path, so the report
                // follows the search fields rather than the grid selection.
                GerarRelatorio<DocumentoPorTipoAutorReport, List<long>>(RelatorioDetalhado, null);
            }
            else if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorTipoReport, List<long>>(RelatorioDetalhado, null);
            }
            else if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorAutorReport, List<long>>(RelatorioDetalhado, null);
            }
            else
            {
                GerarRelatorio<DocumentoReport, List<long>>(RelatorioDetalhado, null);
            }
        }

        protected virtual void AcoesRelacaoResumidaMenuItemClick(object sender, EventArgs e)
        {
            if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked && AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                // The summary follows the same four-way choice of layout as the detailed listing,
                // with RelatorioResumido filling it.
                GerarRelatorio<DocumentoPorTipoAutorReport>(RelatorioResumido);
            }
            else if (AcoesRelacaoAgruparPorDocumentoMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorTipoReport>(RelatorioResumido);
            }
            else if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                GerarRelatorio<DocumentoPorAutorReport>(RelatorioResumido);
            }
            else
            {
                GerarRelatorio<DocumentoReport>(RelatorioResumido);
            }
        }

        /// <summary>
        /// "Generate to file" wins over the layouts and runs the file export through GerarThread;
        /// otherwise the author toggle picks the tabulated layout.
        /// </summary>
        protected virtual void AcoesRelacaoTabuladaMenuItemClick(object sender, EventArgs e)
        {
            if (AcoesGerarEmArquivoMenuItem.Checked)
            {
                // RelatorioTabuladoArquivo reads the filters through Invoke, which is what lets
                // GerarThread run it away from the control's thread.
                GerarThread("Gerando relatório...", RelatorioTabuladoArquivo);
            }
            else if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                GerarRelatorio<DocumentoTabuladoPorAutorReport>(RelatorioTabulado);
            }
            else
            {
                GerarRelatorio<DocumentoTabuladoReport>(RelatorioTabulado);
            }
        }

        /// <summary>
        /// Writes one table per group: one header row plus one row per document, four columns, with
        /// fixed widths on the first three. The subject cell gets extra lines for the parent of a
        /// one-to-one link and for the situation when the document has one.
        /// </summary>
        private void RelatorioTabuladoDocumento(DocumentoTexto doc, IEnumerable<DocumentoModel> grupoDocumento)
        {
            // Row 0 is the bold header, so a group of 5 documents needs a table of 6 rows.
            var tabela = doc.CriarTabela(grupoDocumento.Count() + 1, 4);
            // Only the first three columns get fixed widths; the subject column keeps the table's
            // default.
            tabela.LarguraColuna(0, 16);
            tabela.LarguraColuna(1, 16);
            tabela.LarguraColuna(2, 16);
            tabela.Escrever(0, 0, new DocumentoTextoItemNegrito("Número"));
            tabela.Escrever(0, 1, new DocumentoTextoItemNegrito("Data"));
            tabela.Escrever(0, 2, new DocumentoTextoItemNegrito("Processo / Protocolo"));
            tabela.Escrever(0, 3, new DocumentoTextoItemNegrito("Assunto"));
            var linhaTabela = 1;
            foreach (var documento in grupoDocumento)
            {
                var assunto = documento.Assunto;
                if (documento.TipoDocumento.TemVinculoUmParaUm())
                {
                    // The link is looked up only for types that support a one-to-one link, and a
                    // document of such a type with no linked parent adds nothing.
                    var vinculo = documento.VinculoUmParaUm();
                    if (vinculo != null)
                    {
                        assunto += Environment.NewLine + vinculo.Pai.DescricaoCompleta;
                    }
                }
                if (documento.TemSituacao)
                {
                    // Example: a subject "Pedido" with situation "Aprovado" becomes "Pedido", a
                    // line break, then "Situação: Aprovado".
                    assunto += string.Format("{0}Situação: {1}", Environment.NewLine, documento.SituacaoDescricao);
                }
                tabela.DefinirValor(linhaTabela, 0, documento.NumeracaoCompleta());
                tabela.DefinirValor(linhaTabela, 1, documento.Data.ToString("dd/MM/yyyy"));
                tabela.DefinirValor(linhaTabela, 2, documento.ProcessoProtocolo(" / "));
                tabela.DefinirValor(linhaTabela, 3, assunto);
                // The row counter starts at 1 and rises once per document, so rows fill in the
                // order of the sequence given.
                linhaTabela++;
            }
        }

        /// <summary>
        /// Author grouping for the file export. Under SingleDocumentTransferStrategy documents are
        /// spread per author by AgruparAutores, with autorOrfao passed in as the fallback author;
        /// otherwise they are grouped by their full authorship text. Each group gets a size-14
        /// heading.
        /// </summary>
        private void RelatorioTabuladoDocumentoAutor(DocumentoTexto doc, IEnumerable<DocumentoModel> documentos)
        {
            if (Configuracao2.SingleDocumentoTransferStrategy)
            {
                // An empty description sorts before any other text, so if AgruparAutores places
                // documents under this author, their group comes first with an empty heading.
                var autorOrfao = new AutorModel(TipoAutor.Todos, string.Empty);
                foreach (var documentoAutorGrupo in documentos.AgruparAutores(autorOrfao).OrderBy(ob => ob.Autor.Descricao).GroupBy(gb => gb.Autor))
                {
                    doc.Escrever(new DocumentoTextoCabecalho(documentoAutorGrupo.Key.Descricao, 14));
                    RelatorioTabuladoDocumento(doc, documentoAutorGrupo.Select(s => s.Documento));
                }
            }
            else
            {
                // The same "{0}" authorship text is used to order and to group, so the groups
                // appear alphabetically and each heading is that text.
                foreach (var grupoDocumento in documentos.OrderBy(ob => ob.Autoria("{0}")).GroupBy(gb => gb.Autoria("{0}")))
                {
                    doc.Escrever(new DocumentoTextoCabecalho(grupoDocumento.Key, 14));
                    RelatorioTabuladoDocumento(doc, grupoDocumento);
                }
            }
        }

        protected virtual void AcoesContagemAutorMenuItemClick(object sender, EventArgs e)
        {
            // The author count always uses ContagemAutorReport; no grouping toggle changes its
            // layout.
            GerarRelatorio<ContagemAutorReport>(RelatorioContagemPorAutor);
        }

        protected virtual void AcoesContagemSituacaoMenuItemClick(object sender, EventArgs e)
        {
            if (AcoesRelacaoAgruparPorAutorMenuItem.Checked)
            {
                // The "Por Autor" toggle picks the layout here and is also read inside
                // RelatorioContagem for the transfer.
                GerarRelatorio<ContagemSituacaoPorAutorReport>(RelatorioContagem);
            }
            else
            {
                GerarRelatorio<ContagemSituacaoReport>(RelatorioContagem);
            }
        }

        protected virtual void AcoesContagemDataMenuItemClick(object sender, EventArgs e)
        {
            GerarRelatorio<ContagemDataReport>(RelatorioContagemPorData);
        }

        #endregion

        #region Alterar

        /// <summary>
        /// Edits the row under the grid's current position, ignoring a position with no row.
        /// </summary>
        protected virtual void AcoesAlterarToolButtonClick(object sender, EventArgs e)
        {
            var documentoModel = DocumentoViewSource.Current as ProcessoViewModel;
            if (documentoModel == null)
                return;

            // Dados is the DocumentoModel wrapped by the grid row.
            Alterar(documentoModel.Dados);
        }

        /// <summary>
        /// Resolves the list and edit module types for the document, checks permission, and brings
        /// an already open form forward instead of opening a second one. When the new form closes,
        /// the document is evicted from Session so the following Listar reloads it instead of
        /// reusing the cached instance.
        /// </summary>
        void Alterar(DocumentoModel documento)
        {
            // The list module is derived from the document, and the edit module from that list
            // module.
            var tipoModuloLista = ObterTipoModuloLista(documento);
            var tipoModuloForm = ObterTipoModuloCadastro(tipoModuloLista);

            // Without permission for this module and document type the method returns without any
            // message.
            if (!Permissao.TemPermissao(tipoModuloLista, documento.TipoDocumento))
                return;

            // When a form for this document is already open, FormularioAberto handles it and no
            // second editor opens.
            if (FormularioAberto(tipoModuloForm, documento)) return;

            var novoForm =
                ObterNovoForm<Views.Documentos.CadastrarView>(tipoModuloForm, documento.DescricaoCompleta, documento);

            // The editor is loaded with the document before it is shown.
            novoForm.Controle.Carregar(documento, null, false);
            novoForm.FormClosed += (o, args) =>
            {
                // Evict comes before Listar, so the reload reads the saved values from the
                // database instead of the cached instance.
                Session.Evict(documento);
                Listar();
            };
            // Show with ParentForm as owner keeps the editor non-modal and above this window.
            novoForm.Show(ParentForm);
        }

        #endregion

        #region Etiqueta

        /// <summary>
        /// Label printout. The skip count adds blank Saltar entries; a "0" is put in front of the
        /// typed text so an empty answer parses as 0, and the input pattern allows digits only. A
        /// repeat of 0 or empty becomes 1. Sorting by Documento puts copies of one label together:
        /// A,B repeated twice prints as A,A,B,B.
        /// </summary>
        void RelatorioEtiqueta(ReportClass relatorio, ISession session, List<DocumentoModel> documentos)
        {
            var saltar = 0;
            Invoke(new Action(
                    () =>
                    {
                        // Example: typing 3 gives "03", which parses as 3 blank labels; an empty
                        // answer gives "0", and a null answer also gives "0" because concatenating
                        // null adds nothing.
                        saltar = int.Parse("0" + InputForm.ShowInput(ParentForm, "Saltar Etiquetas", "Saltar", 80, @"^\d+$", " etiquetas"));
                    }));

            var etiquetas = new List<Cydebex.Siscam.Relatorios.Transfers.EtiquetaDocumentoTransfer>();

            // Blank entries are added before the real labels, so the first labels on a partly used
            // sheet are skipped.
            for (var i = 0; i < saltar; i++)
            {
                etiquetas.Add(new Cydebex.Siscam.Relatorios.Transfers.EtiquetaDocumentoTransfer
                {
                    Saltar = true
                });
            }

            var repetir = 1;
            Invoke(new Action(
                    () =>
                    {
                        repetir = int.Parse("0" + InputForm.ShowInput(ParentForm, "Repetir Etiquetas", "Repetir", 80, @"^\d+$", " etiquetas"));
                    }));

            if (repetir == 0)
                repetir = 1;

            // The list is built once and appended repetir times; example: 2 repeats of three
            // documents add six entries after the blanks.
            var listaOriginal = Cydebex.Siscam.Relatorios.Transfers.EtiquetaDocumentoTransfer.Listar(documentos);
            for (var i = 0; i < repetir; i++)
            {
                etiquetas.AddRange(listaOriginal);
            }

            // OrderBy is stable, so the copies of one document keep their relative order after
            // sorting.
            relatorio.SetDataSource(etiquetas.OrderBy(ob => ob.Documento));
        }

        protected virtual void AcoesEtiquetaProcessoMenuItemClick(object sender, EventArgs e)
        {
            // The three label items share RelatorioEtiqueta and the selected rows; only the layout
            // type differs.
            var documentos = ObterLinhas<DocumentoModel>(ListaGridView);
            if (documentos.Any())
            {
                GerarRelatorio<EtiquetaProcessoReport, List<DocumentoModel>>(RelatorioEtiqueta, documentos);
            }
        }

        protected virtual void AcoesEtiquetaDocumentoMenuItemClick(object sender, EventArgs e)
        {
            var documentos = ObterLinhas<DocumentoModel>(ListaGridView);
            if (documentos.Any())
            {
                GerarRelatorio<EtiquetaDocumentoReport, List<DocumentoModel>>(RelatorioEtiqueta, documentos);
            }
        }

        protected virtual void AcoesEtiquetaProtocoloMenuItemClick(object sender, EventArgs e)
        {
            var documentos = ObterLinhas<DocumentoModel>(ListaGridView);
            if (documentos.Any())
            {
                GerarRelatorio<EtiquetaProtocoloInformsReport, List<DocumentoModel>>(RelatorioEtiqueta, documentos);
            }
        }

        #endregion

        #region CheckBoxComboBox

        private void DocumentoCheckBoxComboBoxChanged(object sender, EventArgs e)
        {
            // The combo raises this for each check box item; any other sender is ignored.
            var checkItem = sender as CheckBoxComboBoxItem;
            if (checkItem == null)
                return;

            var selecionado = checkItem.Tag as TipoDocumentoModel;
            if (selecionado == null)
                return;

            // Only an item whose type Id is 0 acts as the master switch; checking or unchecking
            // any other type returns here.
            if (selecionado.Id != 0)
                return;

            // Checking the switch checks every item and unchecking it unchecks every item;
            // individual types can still be toggled afterwards.
            if (checkItem.Checked)
                DocumentoCheckBoxComboBox.CheckAll();
            else
                DocumentoCheckBoxComboBox.UncheckAll();
        }

        #endregion

        #region ListaGridView

        /// <summary>
        /// Double-click edits the first selected row, not necessarily the clicked cell's row.
        /// </summary>
        private void ListaGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // ObterLinhas returns the selected rows, so FirstOrDefault is the first of them, or
            // null when none is selected.
            var documento = ObterLinhas<DocumentoModel>(ListaGridView).FirstOrDefault();
            if (documento == null)
                return;

            Alterar(documento);
        }

        /// <summary>
        /// Clicking a sortable header cycles that column through ascending, descending and removed.
        /// A new entry starts with SortOrder.None and is appended, so the first column clicked
        /// stays the primary sort. Columns marked NotSortable in the designer are ignored, and
        /// every click reruns the search.
        /// </summary>
        protected void ListaGridViewColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var grid = sender as DataGridView;
            if (grid == null)
                return;

            // A negative index means the top-left corner header, which belongs to no column.
            if (e.ColumnIndex < 0)
                return;

            // Columns set to NotSortable in the designer, such as authorship, box and process,
            // never enter the sort list.
            if (grid.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.Automatic)
                return;

            var column = grid.Columns[e.ColumnIndex];

            // Entries are looked up by data property, so each field has at most one entry in the
            // list.
            var ordem = Orders.FirstOrDefault(f => f.Campo == column.DataPropertyName);

            if (ordem == null)
            {
                ordem = new Ordernacao { Campo = column.DataPropertyName, Coluna = column.Name };
                Orders.Add(ordem);
            }

            // Example: with the default list of Data descending, clicking Data removes it, leaving
            // only the Id tiebreak; a second click adds Data back as ascending, now at the end of
            // the list.
            switch (ordem.Ordem)
            {
                case SortOrder.None:
                    ordem.Ordem = SortOrder.Ascending;
                    break;

                case SortOrder.Ascending:
                    ordem.Ordem = SortOrder.Descending;
                    break;

                case SortOrder.Descending:
                    Orders.Remove(ordem);
                    break;
            }

            Listar();
        }

        #endregion

        #region Excluir

        /// <summary>
        /// Makes two check items exclusive: checking one unchecks the partner stored in its Tag.
        /// Unchecking does nothing, so both may be off.
        /// </summary>
        void HabilitarDesabilitarOrigemDestinoChanged(object sender, EventArgs e)
        {
            var menu = (ToolStripMenuItem)sender;
            // The partner comes from the sender's Tag, so the same handler serves both the archive
            // pair and the plan pair.
            var menu2 = (ToolStripMenuItem)menu.Tag;
            if (menu.Checked)
            {
                // Setting the partner to false raises its CheckedChanged too, but an unchecked
                // item does nothing in this handler, so the calls stop there.
                menu2.Checked = false;
            }
        }

        /// <summary>
        /// Deletes each document inside its own unit of work through DoWork, whose result is
        /// returned. Open edit forms of the five document module types are closed first. The entity
        /// is evicted and fetched again so the delete works on a fresh instance.
        /// </summary>
        protected bool Excluir(IEnumerable<DocumentoModel> linhas)
        {
            // ToList fixes the set once, so the count in the progress message matches the
            // documents that are processed.
            var documentos = linhas.ToList();

            return DoWork(string.Format("Excluindo {0} Documentos...", documentos.Count), documentos, (documento, i) =>
                {
                    // Open editors for the document are closed in every module that can edit it
                    // before the record is removed.
                    FecharFormulario(TipoModulo.DocumentosCadastro, documento);
                    FecharFormulario(TipoModulo.ContratosCadastro, documento);
                    FecharFormulario(TipoModulo.LicitacoesCadastro, documento);
                    FecharFormulario(TipoModulo.SolicitacoesViagemCadastro, documento);
                    FecharFormulario(TipoModulo.DocumentosAutoresCadastro, documento);

                    // Each document gets its own unit of work, so one document's deletion is
                    // committed separately from the others.
                    using (var uteTransacao = new UnidadeTrabalho(Session))
                    {
                        // Evicting and reloading inside the unit of work gives the delete an
                        // instance attached to this session.
                        Session.Evict(documento);
                        var doc = Session.Get(documento);
                        // This call takes a single entity, so it resolves to an overload other
                        // than this list method.
                        Excluir(doc);
                        uteTransacao.Salvar();
                    }
                });
        }

        /// <summary>
        /// Asks for confirmation with the selected row count and refreshes the list only when
        /// deletion reports success.
        /// </summary>
        protected virtual void AcoesExcluirToolButtonClick(object sender, EventArgs e)
        {
            var linhas = ObterLinhas<DocumentoModel>(ListaGridView);

            // The confirmation shows the count of selected rows; declining leaves everything
            // untouched.
            if (!ConfirmarExclusao(linhas.Count))
                return;

            if (!Excluir(linhas))
                return;

            // The list is refreshed only after a successful delete, so the grid drops the removed
            // rows.
            Listar();
        }

        #endregion

        #region Ordenação Coluna

        /// <summary>
        /// Turns the sort list into ORDER BY terms in list order. The grid's "Documento" column
        /// expands to Descricao, Ano and Numero in the same direction. Id descending is always
        /// added last so rows with equal keys keep a fixed order between pages.
        /// </summary>
        protected void Ordenar(ICriteria criterios)
        {
            foreach (var ordenacao in Orders)
            {
                switch (ordenacao.Ordem)
                {
                    case SortOrder.Ascending:
                        // Documento is a grid-only composite; example: ascending gives Descricao,
                        // Ano and Numero ascending, so results group by type description, then
                        // year, then number.
                        if (ordenacao.Campo == "Documento")
                        {
                            criterios.AddOrder(Order.Asc("Descricao"));
                            criterios.AddOrder(Order.Asc("Ano"));
                            criterios.AddOrder(Order.Asc("Numero"));
                        }
                        else
                        {
                            criterios.AddOrder(Order.Asc(ordenacao.Campo));
                        }
                        break;

                    case SortOrder.Descending:
                        if (ordenacao.Campo == "Documento")
                        {
                            criterios.AddOrder(Order.Desc("Descricao"));
                            criterios.AddOrder(Order.Desc("Ano"));
                            criterios.AddOrder(Order.Desc("Numero"));
                        }
                        else
                        {
                            criterios.AddOrder(Order.Desc(ordenacao.Campo));
                        }
                        break;
                }
            }

            // Entries with SortOrder.None add no term, so with an empty list this Id term alone
            // orders the rows.
            criterios.AddOrder(Order.Desc("Id"));
        }

        /// <summary>
        /// Sets header arrows after the handle exists, queued through BeginInvoke so it runs after
        /// the current binding work; columns that are missing or not sortable are skipped.
        /// </summary>
        protected void ExibirOrdenadores()
        {
            // Before the hosting form has a handle, BeginInvoke cannot post; the Load handler
            // calls this method again later.
            if (ParentForm == null || !ParentForm.IsHandleCreated)
                return;

            // The grid is captured into a local, and the delegate reads Orders only when it runs,
            // after the current binding work.
            var grid = ListaGridView;
            BeginInvoke(new Action(() =>
                {
                    foreach (var ordem in Orders)
                    {
                        // Only the glyph of each listed column is set; a column dropped from the
                        // list keeps whatever glyph it already shows.
                        if (grid.Columns.Contains(ordem.Coluna) && grid.Columns[ordem.Coluna].SortMode != DataGridViewColumnSortMode.NotSortable)
                            grid.Columns[ordem.Coluna].HeaderCell.SortGlyphDirection = ordem.Ordem;
                    }
                }));
        }

        /// <summary>
        /// Load is the first point where the arrows can be drawn for a sort list prepared before
        /// the handle existed.
        /// </summary>
        private void RelacaoDocumentosViewLoad(object sender, EventArgs e)
        {
            ExibirOrdenadores();
        }

        #endregion

        protected virtual void AcoesGraficoMenuItemClick(object sender, EventArgs e)
        {
            // The chart layout is filled by RelatorioGrafico.
            GerarRelatorio<GraficoDocumentoReport>(RelatorioGrafico);
        }

        private void MenuComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mono raises SelectedIndexChanged while the list is bound, before ValueMember is set.
            if (!(MenuComboBox.SelectedValue is long)) return;
            var key = (long)MenuComboBox.SelectedValue;
            // The list is cleared first, so checks from the previous menu choice are lost, and
            // CheckAll at the end checks the new list.
            DocumentoCheckBoxComboBox.Clear();

            var model = new List<TipoDocumentoModel> { new TipoDocumentoModel { Descricao = "Todos", Descricoes = "Todos" } };
            model.AddRange(Consultar<TipoDocumentoModel>().OrderBy(ob => ob.Descricao));

            var moduloIndex = 1;
            var permissoes = Usuario.Grupos.Select(s => s.Grupo).ToList().Select(s => s.Permissoes).ToList();

            if (key == 0) /* Todos */
            {
                foreach (var doc in model)
                {
                    foreach (var permissao2 in permissoes.SelectMany(permissaoGrupo => permissaoGrupo))
                    {
                        if (permissao2.ModuloDescricao != doc.Descricao)
                            continue;

                        if (AdicionarTipoDocumento(doc, moduloIndex))
                            moduloIndex++;
                    }
                }
            }
            else
            {
                foreach (var doc in model)
                {
                    if (doc.Descricao == "Todos")
                    {
                        if (AdicionarTipoDocumento(doc, moduloIndex))
                            moduloIndex++;
                    }
                    else
                    {
                        foreach (var permissao2 in permissoes.SelectMany(permissaoGrupo => permissaoGrupo))
                        {
                            // A permission whose module has no menu link never matches a specific
                            // menu, so its types appear only under key 0.
                            if (permissao2.ModuloDescricao != doc.Descricao || permissao2.Modulo.MenuVinculo == null)
                                continue;

                            // The menu is matched through the permission's own module, not the
                            // type's module, so the permission records decide which menu lists a
                            // type.
                            if (permissao2.Modulo.MenuVinculo.Menu.Id != key)
                                continue;

                            if (AdicionarTipoDocumento(doc, moduloIndex))
                                moduloIndex++;
                        }
                    }
                }
            }

            // Every rebuilt item starts checked, so changing the menu leaves all its types
            // selected for the next search.
            DocumentoCheckBoxComboBox.CheckAll();
        }

        private void AcoesContagemSubTipoMenuItemClick(object sender, EventArgs e)
        {
            // The subtype count uses ContagemTipoReport, filled by RelatorioContagemPorSubTipo.
            GerarRelatorio<ContagemTipoReport>(RelatorioContagemPorSubTipo);
        }

        #region Designer

        /// <summary>
        /// Designer container; Dispose releases it together with the components registered in it,
        /// such as the binding sources and the context menu.
        /// </summary>
        private IContainer components;
        private FlowLayoutPanel PesquisaFlowPanel;
        private Panel NumeroAnoFinalPanel;
        private Label NumeroAnoFinalLabel;
        /// <summary>
        /// Takes digits only, at most 8 characters; Preencher reads it through ToInt32.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoFinalTextBox;
        /// <summary>
        /// Takes digits with an optional trailing letter, for example 15A, at most 8 characters;
        /// the letter is the complement Preencher matches on single-number searches.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroFinalTextBox;
        private Panel DataFinalPanel;
        private Label DataFinalLabel;
        private Panel AssuntoPanel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx AssuntoTextBox;
        private Label AssuntoLabel;
        private CheckBox TextoCheckBox;
        private Panel ObservacoesPanel;
        private Label ObservacoesLabel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx ObservacoesTextBox;
        private Panel ListaPanel;
        private ToolStrip AcoesTool;
        private ToolStripButton AcoesAlterarToolButton;
        private BindingNavigator PaginacaoTool;
        private ToolStripLabel PaginacaoTotalPaginasToolLabel;
        private ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        private ToolStripButton PaginacaoPaginaAnteriorToolButton;
        private ToolStripSeparator PaginacaoSeparador1ToolItem;
        private ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        private ToolStripSeparator PaginacaoSeparador2ToolItem;
        private ToolStripButton PaginacaoProximaPaginaToolButton;
        private ToolStripButton PaginacaoUltimaPaginaToolButton;
        private ToolStripSeparator PaginacaoSeparador3ToolItem;
        private ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        /// <summary>
        /// Bound to DocumentoViewSource with generated columns turned off; each column's
        /// DataPropertyName is what a header click stores as the sort field.
        /// </summary>
        private DataGridView ListaGridView;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataFinalTextBox;
        /// <summary>
        /// Typed to ProcessoViewModel; Paginar replaces its data with the wrapped rows of each
        /// page.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.FonteDados DocumentoViewSource;
        private ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        private Panel NumeroAnoInicialPanel;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoInicialTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroInicialTextBox;
        private Label NumeroAnoInicialLabel;
        private Panel DataInicialPanel;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataInicialTextBox;
        private Label DataInicialLabel;
        /// <summary>
        /// Drives the pager toolbar; its items are page offsets that Paginar passes to
        /// SetFirstResult.
        /// </summary>
        private BindingSource PaginacaoSource;
        private ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private ToolStripMenuItem AcoesRelacaoDetalhadaMenuItem;
        private ToolStripMenuItem AcoesRelacaoResumidaMenuItem;
        private Panel DocumentoPanel;
        private Label DocumentoLabel;
        private ToolStripSeparator AcoesSeparador1Item;
        private ToolStripMenuItem AcoesContagemAutorMenuItem;
        private ToolStripMenuItem AcoesContagemSituacaoMenuItem;
        private ToolStripMenuItem AcoesContagemDataMenuItem;
        private Panel SituacaoPanel;
        private Label SituacaoLabel;
        private ComboBox SituacaoComboBox;
        private BindingSource SituacoesListaSource;
        private ToolStripMenuItem AcoesEtiquetaDocumentoMenuItem;
        private ToolStripMenuItem AcoesEtiquetaProtocoloMenuItem;
        private ToolStripMenuItem AcoesEtiquetaProcessoMenuItem;
        private ToolStripSeparator AcoesSeparador2Item;
        /// <summary>
        /// Protected, so a derived view can reach the numbering panel and its combo.
        /// </summary>
        protected Panel NumeracaoPanel;
        protected ComboBox NumeracaoComboBox;
        protected Label NumeracaoLabel;
        private BindingSource NumeracaoListaSource;
        /// <summary>
        /// Document type filter; each item's Tag holds its TipoDocumentoModel, and only checked
        /// tagged items reach the query.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxComboBox DocumentoCheckBoxComboBox;
        private ToolStripMenuItem AcoesRelacaoAgruparMenuItem;
        private ToolStripMenuItem AcoesRelacaoAgruparPorDocumentoMenuItem;
        private ToolStripMenuItem AcoesRelacaoAgruparPorAutorMenuItem;
        private ToolStripMenuItem AcoesRelacaoTabuladaMenuItem;
        /// <summary>
        /// Protected, so a derived view can reach the panel holding the search and clear buttons.
        /// </summary>
        protected Panel BotoesPanel;
        protected Button LimparButton;
        private ToolTip ButtonToolTip;
        private ToolStripSeparator AcoesSeparador3Item;
        /// <summary>
        /// Check item; when set, the tabulated listing is written to a file instead of a Crystal
        /// layout.
        /// </summary>
        private ToolStripMenuItem AcoesGerarEmArquivoMenuItem;
        private Cydebex.Siscam.Desktop.Controls.SplitButton PesquisarSplitButton;
        private ContextMenuStrip AcoesPesquisarContextMenu;
        /// <summary>
        /// Check item in the search button's context menu; when checked, only documents with no box
        /// link are found.
        /// </summary>
        private ToolStripMenuItem NaoArquivadosToolStripMenuItem;
        private ToolStripMenuItem ArquivadosToolStripMenuItem;
        private ToolStripSeparator AcoesSeparador4Item;
        /// <summary>
        /// Checked by default; its state goes to the ExibirCabecalho formula of every report.
        /// </summary>
        private ToolStripMenuItem AcoesExibirCabecalhoMenuItem;
        /// <summary>
        /// Protected, so a derived view can reach the Flag1 panel; Carregar shows it only when some
        /// type uses Flag1.
        /// </summary>
        protected Panel Flag1Panel;
        protected ComboBox Flag1ComboBox;
        protected Label Flag1Label;
        private ToolStripButton AcoesExcluirToolButton;
        private ToolStripMenuItem AcoesGraficoMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Supplies the author, author type and initiative read by Preencher and by the author
        /// count; Carregar(AutorModel) hides it.
        /// </summary>
        protected Cydebex.Siscam.Desktop.Controls.AutorControl autorControl1;
        private DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn processoProtocoloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn autoriaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn caixaDataGridViewTextBoxColumn;
        /// <summary>
        /// Classification plan column; Carregar removes it when archiving integration is off, and
        /// saved column positions for it are then skipped.
        /// </summary>
        private DataGridViewTextBoxColumn classificacaoDataGridViewTextBoxColumn;
        private Panel MenuPanel;
        private Label MenuLabel;
        /// <summary>
        /// Menu filter whose selection rebuilds the document type list; Carregar binds it to
        /// moduloMenu.
        /// </summary>
        private ComboBox MenuComboBox;
        private ToolStripMenuItem AcoesContagemSubTipoMenuItem;

        /// <summary>
        /// Releases designer components before the base view's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container-registered components are disposed here; the base class disposes
            // the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the search panel docks at the top with its filters in a flow panel, and
        /// the list panel fills the rest with the grid, the pager at the bottom and the action
        /// toolbar on the right; event handlers used by the code above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelacaoDocumentosView));
            Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxProperties checkBoxProperties1 = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxProperties();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.documentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processoProtocoloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoriaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assuntoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.caixaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classificacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocumentoViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.PaginacaoTool = new System.Windows.Forms.BindingNavigator(this.components);
            this.PaginacaoSource = new System.Windows.Forms.BindingSource(this.components);
            this.PaginacaoTotalPaginasToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.PaginacaoPrimeiraPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoPaginaAnteriorToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador1ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoPaginaAtualToolTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.PaginacaoSeparador2ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoProximaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoUltimaPaginaToolButton = new System.Windows.Forms.ToolStripButton();
            this.PaginacaoSeparador3ToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.PaginacaoTotalRegistrosToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.PaginacaoTotalRegistrosTextoToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.AcoesTool = new System.Windows.Forms.ToolStrip();
            this.AcoesAlterarToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoDetalhadaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoResumidaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoTabuladaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoAgruparMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoAgruparPorDocumentoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesRelacaoAgruparPorAutorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparador1Item = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesGraficoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesEtiquetaDocumentoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesEtiquetaProtocoloMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesEtiquetaProcessoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparador2Item = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesContagemSituacaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesContagemAutorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesContagemDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesContagemSubTipoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparador3Item = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesGerarEmArquivoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesSeparador4Item = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesExibirCabecalhoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.MenuPanel = new System.Windows.Forms.Panel();
            this.MenuLabel = new System.Windows.Forms.Label();
            this.MenuComboBox = new System.Windows.Forms.ComboBox();
            this.DocumentoPanel = new System.Windows.Forms.Panel();
            this.DocumentoCheckBoxComboBox = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxComboBox();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.Flag1Panel = new System.Windows.Forms.Panel();
            this.Flag1ComboBox = new System.Windows.Forms.ComboBox();
            this.Flag1Label = new System.Windows.Forms.Label();
            this.NumeracaoPanel = new System.Windows.Forms.Panel();
            this.NumeracaoComboBox = new System.Windows.Forms.ComboBox();
            this.NumeracaoListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.NumeracaoLabel = new System.Windows.Forms.Label();
            this.NumeroAnoInicialPanel = new System.Windows.Forms.Panel();
            this.AnoInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroAnoInicialLabel = new System.Windows.Forms.Label();
            this.NumeroAnoFinalPanel = new System.Windows.Forms.Panel();
            this.NumeroAnoFinalLabel = new System.Windows.Forms.Label();
            this.AnoFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.DataInicialPanel = new System.Windows.Forms.Panel();
            this.DataInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataInicialLabel = new System.Windows.Forms.Label();
            this.DataFinalPanel = new System.Windows.Forms.Panel();
            this.DataFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataFinalLabel = new System.Windows.Forms.Label();
            this.SituacaoPanel = new System.Windows.Forms.Panel();
            this.SituacaoLabel = new System.Windows.Forms.Label();
            this.SituacaoComboBox = new System.Windows.Forms.ComboBox();
            this.SituacoesListaSource = new System.Windows.Forms.BindingSource(this.components);
            this.autorControl1 = new Cydebex.Siscam.Desktop.Controls.AutorControl();
            this.AssuntoPanel = new System.Windows.Forms.Panel();
            this.AssuntoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.AssuntoLabel = new System.Windows.Forms.Label();
            this.TextoCheckBox = new System.Windows.Forms.CheckBox();
            this.ObservacoesPanel = new System.Windows.Forms.Panel();
            this.ObservacoesLabel = new System.Windows.Forms.Label();
            this.ObservacoesTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.PesquisarSplitButton = new Cydebex.Siscam.Desktop.Controls.SplitButton();
            this.AcoesPesquisarContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ArquivadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NaoArquivadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LimparButton = new System.Windows.Forms.Button();
            this.ButtonToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ListaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoViewSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).BeginInit();
            this.PaginacaoTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.PesquisaFlowPanel.SuspendLayout();
            this.MenuPanel.SuspendLayout();
            this.DocumentoPanel.SuspendLayout();
            this.Flag1Panel.SuspendLayout();
            this.NumeracaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).BeginInit();
            this.NumeroAnoInicialPanel.SuspendLayout();
            this.NumeroAnoFinalPanel.SuspendLayout();
            this.DataInicialPanel.SuspendLayout();
            this.DataFinalPanel.SuspendLayout();
            this.SituacaoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SituacoesListaSource)).BeginInit();
            this.AssuntoPanel.SuspendLayout();
            this.ObservacoesPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.AcoesPesquisarContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListaPanel
            // 
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add(this.ListaGridView);
            this.ListaPanel.Controls.Add(this.PaginacaoTool);
            this.ListaPanel.Controls.Add(this.AcoesTool);
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaPanel.Location = new System.Drawing.Point(0, 161);
            this.ListaPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size(980, 439);
            this.ListaPanel.TabIndex = 2;
            // 
            // ListaGridView
            // 
            this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.documentoDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.processoProtocoloDataGridViewTextBoxColumn,
            this.autoriaDataGridViewTextBoxColumn,
            this.assuntoDataGridViewTextBoxColumn,
            this.caixaDataGridViewTextBoxColumn,
            this.classificacaoDataGridViewTextBoxColumn});
            this.ListaGridView.DataSource = this.DocumentoViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point(0, 0);
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Height = 38;
            this.ListaGridView.RowTemplate.ReadOnly = true;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size(931, 414);
            this.ListaGridView.TabIndex = 2;
            this.ListaGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListaGridViewCellDoubleClick);
            this.ListaGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ListaGridViewColumnHeaderMouseClick);
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            this.documentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.documentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.documentoDataGridViewTextBoxColumn.Width = 87;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 55;
            // 
            // processoProtocoloDataGridViewTextBoxColumn
            // 
            this.processoProtocoloDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.processoProtocoloDataGridViewTextBoxColumn.DataPropertyName = "ProcessoProtocolo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.processoProtocoloDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.processoProtocoloDataGridViewTextBoxColumn.HeaderText = "Processo / Protocolo";
            this.processoProtocoloDataGridViewTextBoxColumn.Name = "processoProtocoloDataGridViewTextBoxColumn";
            this.processoProtocoloDataGridViewTextBoxColumn.ReadOnly = true;
            this.processoProtocoloDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.processoProtocoloDataGridViewTextBoxColumn.Width = 102;
            // 
            // autoriaDataGridViewTextBoxColumn
            // 
            this.autoriaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.autoriaDataGridViewTextBoxColumn.DataPropertyName = "Autoria";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.autoriaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.autoriaDataGridViewTextBoxColumn.HeaderText = "Autoria";
            this.autoriaDataGridViewTextBoxColumn.MinimumWidth = 250;
            this.autoriaDataGridViewTextBoxColumn.Name = "autoriaDataGridViewTextBoxColumn";
            this.autoriaDataGridViewTextBoxColumn.ReadOnly = true;
            this.autoriaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // assuntoDataGridViewTextBoxColumn
            // 
            this.assuntoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.assuntoDataGridViewTextBoxColumn.DataPropertyName = "Assunto";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.assuntoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.assuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
            this.assuntoDataGridViewTextBoxColumn.MinimumWidth = 400;
            this.assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
            this.assuntoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // caixaDataGridViewTextBoxColumn
            // 
            this.caixaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.caixaDataGridViewTextBoxColumn.DataPropertyName = "Caixa";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.caixaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.caixaDataGridViewTextBoxColumn.HeaderText = "Caixa";
            this.caixaDataGridViewTextBoxColumn.Name = "caixaDataGridViewTextBoxColumn";
            this.caixaDataGridViewTextBoxColumn.ReadOnly = true;
            this.caixaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.caixaDataGridViewTextBoxColumn.Width = 39;
            // 
            // classificacaoDataGridViewTextBoxColumn
            // 
            this.classificacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.classificacaoDataGridViewTextBoxColumn.DataPropertyName = "Classificacao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.classificacaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.classificacaoDataGridViewTextBoxColumn.HeaderText = "Classificação";
            this.classificacaoDataGridViewTextBoxColumn.Name = "classificacaoDataGridViewTextBoxColumn";
            this.classificacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.classificacaoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.classificacaoDataGridViewTextBoxColumn.Width = 75;
            // 
            // DocumentoViewSource
            // 
            this.DocumentoViewSource.AllowNew = false;
            this.DocumentoViewSource.DataSource = typeof(Cydebex.Siscam.Desktop.Models.ProcessoViewModel);
            // 
            // PaginacaoTool
            // 
            this.PaginacaoTool.AddNewItem = null;
            this.PaginacaoTool.BindingSource = this.PaginacaoSource;
            this.PaginacaoTool.CountItem = this.PaginacaoTotalPaginasToolLabel;
            this.PaginacaoTool.DeleteItem = null;
            this.PaginacaoTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaginacaoTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.PaginacaoTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PaginacaoPrimeiraPaginaToolButton,
            this.PaginacaoPaginaAnteriorToolButton,
            this.PaginacaoSeparador1ToolItem,
            this.PaginacaoPaginaAtualToolTextBox,
            this.PaginacaoTotalPaginasToolLabel,
            this.PaginacaoSeparador2ToolItem,
            this.PaginacaoProximaPaginaToolButton,
            this.PaginacaoUltimaPaginaToolButton,
            this.PaginacaoSeparador3ToolItem,
            this.PaginacaoTotalRegistrosToolLabel,
            this.PaginacaoTotalRegistrosTextoToolLabel});
            this.PaginacaoTool.Location = new System.Drawing.Point(0, 414);
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.Size = new System.Drawing.Size(931, 25);
            this.PaginacaoTool.TabIndex = 3;
            this.PaginacaoTool.TabStop = true;
            this.PaginacaoTool.Text = "PaginacaoTool";
            // 
            // PaginacaoSource
            // 
            this.PaginacaoSource.AllowNew = false;
            // 
            // PaginacaoTotalPaginasToolLabel
            // 
            this.PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
            this.PaginacaoTotalPaginasToolLabel.Size = new System.Drawing.Size(35, 22);
            this.PaginacaoTotalPaginasToolLabel.Text = "of {0}";
            this.PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            // 
            // PaginacaoPrimeiraPaginaToolButton
            // 
            this.PaginacaoPrimeiraPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPrimeiraPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoPrimeiraPaginaToolButton.Image")));
            this.PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            this.PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPrimeiraPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
            // 
            // PaginacaoPaginaAnteriorToolButton
            // 
            this.PaginacaoPaginaAnteriorToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPaginaAnteriorToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoPaginaAnteriorToolButton.Image")));
            this.PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            this.PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPaginaAnteriorToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
            // 
            // PaginacaoSeparador1ToolItem
            // 
            this.PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            this.PaginacaoSeparador1ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoPaginaAtualToolTextBox
            // 
            this.PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            this.PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            this.PaginacaoPaginaAtualToolTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            this.PaginacaoPaginaAtualToolTextBox.Size = new System.Drawing.Size(50, 23);
            this.PaginacaoPaginaAtualToolTextBox.Text = "0";
            this.PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            // 
            // PaginacaoSeparador2ToolItem
            // 
            this.PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            this.PaginacaoSeparador2ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoProximaPaginaToolButton
            // 
            this.PaginacaoProximaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoProximaPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoProximaPaginaToolButton.Image")));
            this.PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            this.PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoProximaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
            // 
            // PaginacaoUltimaPaginaToolButton
            // 
            this.PaginacaoUltimaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoUltimaPaginaToolButton.Image = ((System.Drawing.Image)(resources.GetObject("PaginacaoUltimaPaginaToolButton.Image")));
            this.PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            this.PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoUltimaPaginaToolButton.Size = new System.Drawing.Size(23, 22);
            this.PaginacaoUltimaPaginaToolButton.Text = "Mover último";
            // 
            // PaginacaoSeparador3ToolItem
            // 
            this.PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            this.PaginacaoSeparador3ToolItem.Size = new System.Drawing.Size(6, 25);
            // 
            // PaginacaoTotalRegistrosToolLabel
            // 
            this.PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            this.PaginacaoTotalRegistrosToolLabel.Size = new System.Drawing.Size(13, 22);
            this.PaginacaoTotalRegistrosToolLabel.Text = "0";
            // 
            // PaginacaoTotalRegistrosTextoToolLabel
            // 
            this.PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            this.PaginacaoTotalRegistrosTextoToolLabel.Size = new System.Drawing.Size(60, 22);
            this.PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
            // 
            // AcoesTool
            // 
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.AcoesTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesAlterarToolButton,
            this.AcoesExcluirToolButton,
            this.AcoesRelatoriosToolSplitButton});
            this.AcoesTool.Location = new System.Drawing.Point(931, 0);
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size(49, 439);
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            this.AcoesTool.Text = "toolStrip1";
            // 
            // AcoesAlterarToolButton
            // 
            this.AcoesAlterarToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesAlterarToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeAlterar;
            this.AcoesAlterarToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesAlterarToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesAlterarToolButton.Name = "AcoesAlterarToolButton";
            this.AcoesAlterarToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesAlterarToolButton.Text = "Alterar";
            this.AcoesAlterarToolButton.Click += new System.EventHandler(this.AcoesAlterarToolButtonClick);
            // 
            // AcoesExcluirToolButton
            // 
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler(this.AcoesExcluirToolButtonClick);
            // 
            // AcoesRelatoriosToolSplitButton
            // 
            this.AcoesRelatoriosToolSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.AcoesRelatoriosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoDetalhadaMenuItem,
            this.AcoesRelacaoResumidaMenuItem,
            this.AcoesRelacaoTabuladaMenuItem,
            this.AcoesRelacaoAgruparMenuItem,
            this.AcoesSeparador1Item,
            this.AcoesGraficoMenuItem,
            this.toolStripMenuItem1,
            this.AcoesEtiquetaDocumentoMenuItem,
            this.AcoesEtiquetaProtocoloMenuItem,
            this.AcoesEtiquetaProcessoMenuItem,
            this.AcoesSeparador2Item,
            this.AcoesContagemSituacaoMenuItem,
            this.AcoesContagemAutorMenuItem,
            this.AcoesContagemDataMenuItem,
            this.AcoesContagemSubTipoMenuItem,
            this.AcoesSeparador3Item,
            this.AcoesGerarEmArquivoMenuItem,
            this.AcoesSeparador4Item,
            this.AcoesExibirCabecalhoMenuItem});
            this.AcoesRelatoriosToolSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeRelatorio;
            this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            this.AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size(46, 36);
            this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
            this.AcoesRelatoriosToolSplitButton.ButtonClick += new System.EventHandler(this.AcoesRelatoriosToolSplitButtonClick);
            // 
            // AcoesRelacaoDetalhadaMenuItem
            // 
            this.AcoesRelacaoDetalhadaMenuItem.Name = "AcoesRelacaoDetalhadaMenuItem";
            this.AcoesRelacaoDetalhadaMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesRelacaoDetalhadaMenuItem.Text = "Relação &Detalhada";
            this.AcoesRelacaoDetalhadaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoDetalhadaMenuItemClick);
            // 
            // AcoesRelacaoResumidaMenuItem
            // 
            this.AcoesRelacaoResumidaMenuItem.Name = "AcoesRelacaoResumidaMenuItem";
            this.AcoesRelacaoResumidaMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesRelacaoResumidaMenuItem.Text = "Relação &Resumida";
            this.AcoesRelacaoResumidaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoResumidaMenuItemClick);
            // 
            // AcoesRelacaoTabuladaMenuItem
            // 
            this.AcoesRelacaoTabuladaMenuItem.Name = "AcoesRelacaoTabuladaMenuItem";
            this.AcoesRelacaoTabuladaMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesRelacaoTabuladaMenuItem.Text = "Relação Tabulada";
            this.AcoesRelacaoTabuladaMenuItem.Click += new System.EventHandler(this.AcoesRelacaoTabuladaMenuItemClick);
            // 
            // AcoesRelacaoAgruparMenuItem
            // 
            this.AcoesRelacaoAgruparMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoAgruparPorDocumentoMenuItem,
            this.AcoesRelacaoAgruparPorAutorMenuItem});
            this.AcoesRelacaoAgruparMenuItem.Name = "AcoesRelacaoAgruparMenuItem";
            this.AcoesRelacaoAgruparMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesRelacaoAgruparMenuItem.Text = "&Agrupar";
            // 
            // AcoesRelacaoAgruparPorDocumentoMenuItem
            // 
            this.AcoesRelacaoAgruparPorDocumentoMenuItem.CheckOnClick = true;
            this.AcoesRelacaoAgruparPorDocumentoMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AcoesRelacaoAgruparPorDocumentoMenuItem.Name = "AcoesRelacaoAgruparPorDocumentoMenuItem";
            this.AcoesRelacaoAgruparPorDocumentoMenuItem.Size = new System.Drawing.Size(158, 22);
            this.AcoesRelacaoAgruparPorDocumentoMenuItem.Text = "Por Documento";
            // 
            // AcoesRelacaoAgruparPorAutorMenuItem
            // 
            this.AcoesRelacaoAgruparPorAutorMenuItem.CheckOnClick = true;
            this.AcoesRelacaoAgruparPorAutorMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AcoesRelacaoAgruparPorAutorMenuItem.Name = "AcoesRelacaoAgruparPorAutorMenuItem";
            this.AcoesRelacaoAgruparPorAutorMenuItem.Size = new System.Drawing.Size(158, 22);
            this.AcoesRelacaoAgruparPorAutorMenuItem.Text = "Por Autor";
            // 
            // AcoesSeparador1Item
            // 
            this.AcoesSeparador1Item.Name = "AcoesSeparador1Item";
            this.AcoesSeparador1Item.Size = new System.Drawing.Size(196, 6);
            // 
            // AcoesGraficoMenuItem
            // 
            this.AcoesGraficoMenuItem.Name = "AcoesGraficoMenuItem";
            this.AcoesGraficoMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesGraficoMenuItem.Text = "Gráficos";
            this.AcoesGraficoMenuItem.Click += new System.EventHandler(this.AcoesGraficoMenuItemClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 6);
            // 
            // AcoesEtiquetaDocumentoMenuItem
            // 
            this.AcoesEtiquetaDocumentoMenuItem.Name = "AcoesEtiquetaDocumentoMenuItem";
            this.AcoesEtiquetaDocumentoMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesEtiquetaDocumentoMenuItem.Text = "Etiqueta de &Documento";
            this.AcoesEtiquetaDocumentoMenuItem.Click += new System.EventHandler(this.AcoesEtiquetaDocumentoMenuItemClick);
            // 
            // AcoesEtiquetaProtocoloMenuItem
            // 
            this.AcoesEtiquetaProtocoloMenuItem.Name = "AcoesEtiquetaProtocoloMenuItem";
            this.AcoesEtiquetaProtocoloMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesEtiquetaProtocoloMenuItem.Text = "Etiqueta de &Protocolo";
            this.AcoesEtiquetaProtocoloMenuItem.Click += new System.EventHandler(this.AcoesEtiquetaProtocoloMenuItemClick);
            // 
            // AcoesEtiquetaProcessoMenuItem
            // 
            this.AcoesEtiquetaProcessoMenuItem.Name = "AcoesEtiquetaProcessoMenuItem";
            this.AcoesEtiquetaProcessoMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesEtiquetaProcessoMenuItem.Text = "Etiqueta de &Processo";
            this.AcoesEtiquetaProcessoMenuItem.Click += new System.EventHandler(this.AcoesEtiquetaProcessoMenuItemClick);
            // 
            // AcoesSeparador2Item
            // 
            this.AcoesSeparador2Item.Name = "AcoesSeparador2Item";
            this.AcoesSeparador2Item.Size = new System.Drawing.Size(196, 6);
            // 
            // AcoesContagemSituacaoMenuItem
            // 
            this.AcoesContagemSituacaoMenuItem.Name = "AcoesContagemSituacaoMenuItem";
            this.AcoesContagemSituacaoMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesContagemSituacaoMenuItem.Text = "Contagem Por Situação";
            this.AcoesContagemSituacaoMenuItem.Click += new System.EventHandler(this.AcoesContagemSituacaoMenuItemClick);
            // 
            // AcoesContagemAutorMenuItem
            // 
            this.AcoesContagemAutorMenuItem.Name = "AcoesContagemAutorMenuItem";
            this.AcoesContagemAutorMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesContagemAutorMenuItem.Text = "Contagem Por Autor";
            this.AcoesContagemAutorMenuItem.Click += new System.EventHandler(this.AcoesContagemAutorMenuItemClick);
            // 
            // AcoesContagemDataMenuItem
            // 
            this.AcoesContagemDataMenuItem.Name = "AcoesContagemDataMenuItem";
            this.AcoesContagemDataMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesContagemDataMenuItem.Text = "Contagem Por Data";
            this.AcoesContagemDataMenuItem.Click += new System.EventHandler(this.AcoesContagemDataMenuItemClick);
            // 
            // AcoesContagemSubTipoMenuItem
            // 
            this.AcoesContagemSubTipoMenuItem.Name = "AcoesContagemSubTipoMenuItem";
            this.AcoesContagemSubTipoMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesContagemSubTipoMenuItem.Text = "Contagem Por SubTipo";
            this.AcoesContagemSubTipoMenuItem.Click += new System.EventHandler(this.AcoesContagemSubTipoMenuItemClick);
            // 
            // AcoesSeparador3Item
            // 
            this.AcoesSeparador3Item.Name = "AcoesSeparador3Item";
            this.AcoesSeparador3Item.Size = new System.Drawing.Size(196, 6);
            // 
            // AcoesGerarEmArquivoMenuItem
            // 
            this.AcoesGerarEmArquivoMenuItem.CheckOnClick = true;
            this.AcoesGerarEmArquivoMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AcoesGerarEmArquivoMenuItem.Name = "AcoesGerarEmArquivoMenuItem";
            this.AcoesGerarEmArquivoMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesGerarEmArquivoMenuItem.Text = "&Gerar em arquivo";
            // 
            // AcoesSeparador4Item
            // 
            this.AcoesSeparador4Item.Name = "AcoesSeparador4Item";
            this.AcoesSeparador4Item.Size = new System.Drawing.Size(196, 6);
            // 
            // AcoesExibirCabecalhoMenuItem
            // 
            this.AcoesExibirCabecalhoMenuItem.Checked = true;
            this.AcoesExibirCabecalhoMenuItem.CheckOnClick = true;
            this.AcoesExibirCabecalhoMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AcoesExibirCabecalhoMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AcoesExibirCabecalhoMenuItem.Name = "AcoesExibirCabecalhoMenuItem";
            this.AcoesExibirCabecalhoMenuItem.Size = new System.Drawing.Size(199, 22);
            this.AcoesExibirCabecalhoMenuItem.Text = "Exibir cabeçalho";
            // 
            // PesquisaFlowPanel
            // 
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add(this.MenuPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DocumentoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.Flag1Panel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeracaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeroAnoInicialPanel);
            this.PesquisaFlowPanel.Controls.Add(this.NumeroAnoFinalPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DataInicialPanel);
            this.PesquisaFlowPanel.Controls.Add(this.DataFinalPanel);
            this.PesquisaFlowPanel.Controls.Add(this.SituacaoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.autorControl1);
            this.PesquisaFlowPanel.Controls.Add(this.AssuntoPanel);
            this.PesquisaFlowPanel.Controls.Add(this.ObservacoesPanel);
            this.PesquisaFlowPanel.Controls.Add(this.BotoesPanel);
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size(980, 161);
            this.PesquisaFlowPanel.TabIndex = 0;
            // 
            // MenuPanel
            // 
            this.MenuPanel.AutoSize = true;
            this.MenuPanel.Controls.Add(this.MenuLabel);
            this.MenuPanel.Controls.Add(this.MenuComboBox);
            this.MenuPanel.Location = new System.Drawing.Point(0, 0);
            this.MenuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new System.Drawing.Size(186, 38);
            this.MenuPanel.TabIndex = 28;
            // 
            // MenuLabel
            // 
            this.MenuLabel.AutoSize = true;
            this.MenuLabel.Location = new System.Drawing.Point(3, 0);
            this.MenuLabel.Name = "MenuLabel";
            this.MenuLabel.Size = new System.Drawing.Size(34, 13);
            this.MenuLabel.TabIndex = 0;
            this.MenuLabel.Text = "Menu";
            // 
            // MenuComboBox
            // 
            this.MenuComboBox.DisplayMember = "Id";
            this.MenuComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MenuComboBox.FormattingEnabled = true;
            this.MenuComboBox.Location = new System.Drawing.Point(2, 14);
            this.MenuComboBox.Name = "MenuComboBox";
            this.MenuComboBox.Size = new System.Drawing.Size(181, 21);
            this.MenuComboBox.TabIndex = 1;
            this.MenuComboBox.ValueMember = "Id";
            this.MenuComboBox.SelectedIndexChanged += new System.EventHandler(this.MenuComboBox_SelectedIndexChanged);
            // 
            // DocumentoPanel
            // 
            this.DocumentoPanel.AutoSize = true;
            this.DocumentoPanel.Controls.Add(this.DocumentoCheckBoxComboBox);
            this.DocumentoPanel.Controls.Add(this.DocumentoLabel);
            this.DocumentoPanel.Location = new System.Drawing.Point(186, 0);
            this.DocumentoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new System.Drawing.Size(272, 38);
            this.DocumentoPanel.TabIndex = 0;
            // 
            // DocumentoCheckBoxComboBox
            // 
            this.DocumentoCheckBoxComboBox.AccessibleDescription = "Documento";
            this.DocumentoCheckBoxComboBox.AccessibleName = "Documento";
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DocumentoCheckBoxComboBox.CheckBoxProperties = checkBoxProperties1;
            this.DocumentoCheckBoxComboBox.DisplayMemberSingleItem = "";
            this.DocumentoCheckBoxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoCheckBoxComboBox.FormattingEnabled = true;
            this.DocumentoCheckBoxComboBox.Location = new System.Drawing.Point(3, 14);
            this.DocumentoCheckBoxComboBox.MaxDropDownItems = 20;
            this.DocumentoCheckBoxComboBox.Name = "DocumentoCheckBoxComboBox";
            this.DocumentoCheckBoxComboBox.Size = new System.Drawing.Size(266, 21);
            this.DocumentoCheckBoxComboBox.TabIndex = 3;
            this.DocumentoCheckBoxComboBox.CheckBoxCheckedChanged += new System.EventHandler(this.DocumentoCheckBoxComboBoxChanged);
            // 
            // DocumentoLabel
            // 
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point(0, 0);
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size(62, 13);
            this.DocumentoLabel.TabIndex = 0;
            this.DocumentoLabel.Text = "Documento";
            // 
            // Flag1Panel
            // 
            this.Flag1Panel.AutoSize = true;
            this.Flag1Panel.Controls.Add(this.Flag1ComboBox);
            this.Flag1Panel.Controls.Add(this.Flag1Label);
            this.Flag1Panel.Location = new System.Drawing.Point(458, 0);
            this.Flag1Panel.Margin = new System.Windows.Forms.Padding(0);
            this.Flag1Panel.Name = "Flag1Panel";
            this.Flag1Panel.Size = new System.Drawing.Size(110, 39);
            this.Flag1Panel.TabIndex = 1;
            this.Flag1Panel.Visible = false;
            // 
            // Flag1ComboBox
            // 
            this.Flag1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Flag1ComboBox.FormattingEnabled = true;
            this.Flag1ComboBox.Items.AddRange(new object[] {
            "Todos",
            "Sim",
            "Não"});
            this.Flag1ComboBox.Location = new System.Drawing.Point(3, 15);
            this.Flag1ComboBox.Name = "Flag1ComboBox";
            this.Flag1ComboBox.Size = new System.Drawing.Size(104, 21);
            this.Flag1ComboBox.TabIndex = 1;
            // 
            // Flag1Label
            // 
            this.Flag1Label.AutoSize = true;
            this.Flag1Label.Location = new System.Drawing.Point(0, 0);
            this.Flag1Label.Name = "Flag1Label";
            this.Flag1Label.Size = new System.Drawing.Size(33, 13);
            this.Flag1Label.TabIndex = 0;
            this.Flag1Label.Text = "Flag1";
            // 
            // NumeracaoPanel
            // 
            this.NumeracaoPanel.AutoSize = true;
            this.NumeracaoPanel.Controls.Add(this.NumeracaoComboBox);
            this.NumeracaoPanel.Controls.Add(this.NumeracaoLabel);
            this.NumeracaoPanel.Location = new System.Drawing.Point(568, 0);
            this.NumeracaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeracaoPanel.Name = "NumeracaoPanel";
            this.NumeracaoPanel.Size = new System.Drawing.Size(97, 40);
            this.NumeracaoPanel.TabIndex = 2;
            // 
            // NumeracaoComboBox
            // 
            this.NumeracaoComboBox.DataSource = this.NumeracaoListaSource;
            this.NumeracaoComboBox.DisplayMember = "Descricao";
            this.NumeracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumeracaoComboBox.FormattingEnabled = true;
            this.NumeracaoComboBox.Location = new System.Drawing.Point(3, 16);
            this.NumeracaoComboBox.Name = "NumeracaoComboBox";
            this.NumeracaoComboBox.Size = new System.Drawing.Size(91, 21);
            this.NumeracaoComboBox.TabIndex = 1;
            this.NumeracaoComboBox.ValueMember = "Tipo";
            // 
            // NumeracaoListaSource
            // 
            this.NumeracaoListaSource.AllowNew = false;
            this.NumeracaoListaSource.DataSource = typeof(Cydebex.Siscam.Dados.TipoPesquisaNumeracaoDescricao);
            // 
            // NumeracaoLabel
            // 
            this.NumeracaoLabel.AutoSize = true;
            this.NumeracaoLabel.Location = new System.Drawing.Point(0, 0);
            this.NumeracaoLabel.Name = "NumeracaoLabel";
            this.NumeracaoLabel.Size = new System.Drawing.Size(62, 13);
            this.NumeracaoLabel.TabIndex = 0;
            this.NumeracaoLabel.Text = "Numeração";
            // 
            // NumeroAnoInicialPanel
            // 
            this.NumeroAnoInicialPanel.AutoSize = true;
            this.NumeroAnoInicialPanel.Controls.Add(this.AnoInicialTextBox);
            this.NumeroAnoInicialPanel.Controls.Add(this.NumeroInicialTextBox);
            this.NumeroAnoInicialPanel.Controls.Add(this.NumeroAnoInicialLabel);
            this.NumeroAnoInicialPanel.Location = new System.Drawing.Point(665, 0);
            this.NumeroAnoInicialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroAnoInicialPanel.Name = "NumeroAnoInicialPanel";
            this.NumeroAnoInicialPanel.Size = new System.Drawing.Size(107, 39);
            this.NumeroAnoInicialPanel.TabIndex = 3;
            // 
            // AnoInicialTextBox
            // 
            this.AnoInicialTextBox.BaseText = "";
            this.AnoInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoInicialTextBox.Location = new System.Drawing.Point(53, 16);
            this.AnoInicialTextBox.MaxLength = 8;
            this.AnoInicialTextBox.Name = "AnoInicialTextBox";
            this.AnoInicialTextBox.RegexPattern = "^\\d+$";
            this.AnoInicialTextBox.Required = false;
            this.AnoInicialTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoInicialTextBox.TabIndex = 2;
            // 
            // NumeroInicialTextBox
            // 
            this.NumeroInicialTextBox.BaseText = "";
            this.NumeroInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.NumeroInicialTextBox.MaxLength = 8;
            this.NumeroInicialTextBox.Name = "NumeroInicialTextBox";
            this.NumeroInicialTextBox.RegexPattern = "^\\d+[a-zA-Z]{0,1}$";
            this.NumeroInicialTextBox.Required = false;
            this.NumeroInicialTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroInicialTextBox.TabIndex = 1;
            // 
            // NumeroAnoInicialLabel
            // 
            this.NumeroAnoInicialLabel.AutoSize = true;
            this.NumeroAnoInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
            this.NumeroAnoInicialLabel.Size = new System.Drawing.Size(104, 13);
            this.NumeroAnoInicialLabel.TabIndex = 0;
            this.NumeroAnoInicialLabel.Text = "Número / Ano Inicial";
            // 
            // NumeroAnoFinalPanel
            // 
            this.NumeroAnoFinalPanel.AutoSize = true;
            this.NumeroAnoFinalPanel.Controls.Add(this.NumeroAnoFinalLabel);
            this.NumeroAnoFinalPanel.Controls.Add(this.AnoFinalTextBox);
            this.NumeroAnoFinalPanel.Controls.Add(this.NumeroFinalTextBox);
            this.NumeroAnoFinalPanel.Location = new System.Drawing.Point(772, 0);
            this.NumeroAnoFinalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.NumeroAnoFinalPanel.Name = "NumeroAnoFinalPanel";
            this.NumeroAnoFinalPanel.Size = new System.Drawing.Size(104, 39);
            this.NumeroAnoFinalPanel.TabIndex = 4;
            // 
            // NumeroAnoFinalLabel
            // 
            this.NumeroAnoFinalLabel.AutoSize = true;
            this.NumeroAnoFinalLabel.Location = new System.Drawing.Point(2, 0);
            this.NumeroAnoFinalLabel.Name = "NumeroAnoFinalLabel";
            this.NumeroAnoFinalLabel.Size = new System.Drawing.Size(99, 13);
            this.NumeroAnoFinalLabel.TabIndex = 0;
            this.NumeroAnoFinalLabel.Text = "Número / Ano Final";
            // 
            // AnoFinalTextBox
            // 
            this.AnoFinalTextBox.BaseText = "";
            this.AnoFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoFinalTextBox.Location = new System.Drawing.Point(55, 16);
            this.AnoFinalTextBox.MaxLength = 8;
            this.AnoFinalTextBox.Name = "AnoFinalTextBox";
            this.AnoFinalTextBox.RegexPattern = "^\\d+$";
            this.AnoFinalTextBox.Required = false;
            this.AnoFinalTextBox.Size = new System.Drawing.Size(46, 20);
            this.AnoFinalTextBox.TabIndex = 2;
            // 
            // NumeroFinalTextBox
            // 
            this.NumeroFinalTextBox.BaseText = "";
            this.NumeroFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroFinalTextBox.Location = new System.Drawing.Point(3, 16);
            this.NumeroFinalTextBox.MaxLength = 8;
            this.NumeroFinalTextBox.Name = "NumeroFinalTextBox";
            this.NumeroFinalTextBox.RegexPattern = "^\\d+[a-zA-Z]{0,1}$";
            this.NumeroFinalTextBox.Required = false;
            this.NumeroFinalTextBox.Size = new System.Drawing.Size(46, 20);
            this.NumeroFinalTextBox.TabIndex = 1;
            // 
            // DataInicialPanel
            // 
            this.DataInicialPanel.AutoSize = true;
            this.DataInicialPanel.Controls.Add(this.DataInicialTextBox);
            this.DataInicialPanel.Controls.Add(this.DataInicialLabel);
            this.DataInicialPanel.Location = new System.Drawing.Point(876, 0);
            this.DataInicialPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataInicialPanel.Name = "DataInicialPanel";
            this.DataInicialPanel.Size = new System.Drawing.Size(66, 39);
            this.DataInicialPanel.TabIndex = 5;
            // 
            // DataInicialTextBox
            // 
            this.DataInicialTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataInicialTextBox.Mask = "99/99/9999";
            this.DataInicialTextBox.Name = "DataInicialTextBox";
            this.DataInicialTextBox.Required = false;
            this.DataInicialTextBox.Size = new System.Drawing.Size(60, 20);
            this.DataInicialTextBox.TabIndex = 1;
            // 
            // DataInicialLabel
            // 
            this.DataInicialLabel.AutoSize = true;
            this.DataInicialLabel.Location = new System.Drawing.Point(0, 0);
            this.DataInicialLabel.Name = "DataInicialLabel";
            this.DataInicialLabel.Size = new System.Drawing.Size(60, 13);
            this.DataInicialLabel.TabIndex = 0;
            this.DataInicialLabel.Text = "Data Inicial";
            // 
            // DataFinalPanel
            // 
            this.DataFinalPanel.AutoSize = true;
            this.DataFinalPanel.Controls.Add(this.DataFinalTextBox);
            this.DataFinalPanel.Controls.Add(this.DataFinalLabel);
            this.DataFinalPanel.Location = new System.Drawing.Point(0, 40);
            this.DataFinalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataFinalPanel.Name = "DataFinalPanel";
            this.DataFinalPanel.Size = new System.Drawing.Size(66, 39);
            this.DataFinalPanel.TabIndex = 6;
            // 
            // DataFinalTextBox
            // 
            this.DataFinalTextBox.Location = new System.Drawing.Point(3, 16);
            this.DataFinalTextBox.Mask = "99/99/9999";
            this.DataFinalTextBox.Name = "DataFinalTextBox";
            this.DataFinalTextBox.Required = false;
            this.DataFinalTextBox.Size = new System.Drawing.Size(60, 20);
            this.DataFinalTextBox.TabIndex = 1;
            // 
            // DataFinalLabel
            // 
            this.DataFinalLabel.AutoSize = true;
            this.DataFinalLabel.Location = new System.Drawing.Point(0, 0);
            this.DataFinalLabel.Name = "DataFinalLabel";
            this.DataFinalLabel.Size = new System.Drawing.Size(55, 13);
            this.DataFinalLabel.TabIndex = 0;
            this.DataFinalLabel.Text = "Data Final";
            // 
            // SituacaoPanel
            // 
            this.SituacaoPanel.AutoSize = true;
            this.SituacaoPanel.Controls.Add(this.SituacaoLabel);
            this.SituacaoPanel.Controls.Add(this.SituacaoComboBox);
            this.SituacaoPanel.Location = new System.Drawing.Point(66, 40);
            this.SituacaoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SituacaoPanel.Name = "SituacaoPanel";
            this.SituacaoPanel.Size = new System.Drawing.Size(187, 38);
            this.SituacaoPanel.TabIndex = 7;
            // 
            // SituacaoLabel
            // 
            this.SituacaoLabel.AutoSize = true;
            this.SituacaoLabel.Location = new System.Drawing.Point(0, 0);
            this.SituacaoLabel.Name = "SituacaoLabel";
            this.SituacaoLabel.Size = new System.Drawing.Size(49, 13);
            this.SituacaoLabel.TabIndex = 0;
            this.SituacaoLabel.Text = "Situação";
            // 
            // SituacaoComboBox
            // 
            this.SituacaoComboBox.DataSource = this.SituacoesListaSource;
            this.SituacaoComboBox.DisplayMember = "Descricao";
            this.SituacaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SituacaoComboBox.FormattingEnabled = true;
            this.SituacaoComboBox.Location = new System.Drawing.Point(2, 14);
            this.SituacaoComboBox.Name = "SituacaoComboBox";
            this.SituacaoComboBox.Size = new System.Drawing.Size(182, 21);
            this.SituacaoComboBox.TabIndex = 1;
            this.SituacaoComboBox.ValueMember = "Id";
            // 
            // SituacoesListaSource
            // 
            this.SituacoesListaSource.AllowNew = false;
            this.SituacoesListaSource.DataSource = typeof(Cydebex.Siscam.Dados.Models.TipoModel);
            // 
            // autorControl1
            // 
            this.autorControl1.AccessibleDescription = "";
            this.autorControl1.AccessibleName = "Autor";
            this.autorControl1.AutoSize = true;
            this.autorControl1.Location = new System.Drawing.Point(0, 79);
            this.autorControl1.Margin = new System.Windows.Forms.Padding(0);
            this.autorControl1.MinimumSize = new System.Drawing.Size(730, 0);
            this.autorControl1.MostrarCadastro = false;
            this.autorControl1.MostrarIniciativaTodas = true;
            this.autorControl1.MostrarTodos = true;
            this.autorControl1.Name = "autorControl1";
            this.autorControl1.SelecionarAutomaticamentePrimeiro = true;
            this.autorControl1.Size = new System.Drawing.Size(730, 38);
            this.autorControl1.TabIndex = 27;
            this.autorControl1.TextoAutor = "Autor";
            // 
            // AssuntoPanel
            // 
            this.AssuntoPanel.AutoSize = true;
            this.AssuntoPanel.Controls.Add(this.AssuntoTextBox);
            this.AssuntoPanel.Controls.Add(this.AssuntoLabel);
            this.AssuntoPanel.Controls.Add(this.TextoCheckBox);
            this.AssuntoPanel.Location = new System.Drawing.Point(0, 117);
            this.AssuntoPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AssuntoPanel.Name = "AssuntoPanel";
            this.AssuntoPanel.Size = new System.Drawing.Size(349, 40);
            this.AssuntoPanel.TabIndex = 9;
            // 
            // AssuntoTextBox
            // 
            this.AssuntoTextBox.BaseText = "";
            this.AssuntoTextBox.Location = new System.Drawing.Point(3, 17);
            this.AssuntoTextBox.Name = "AssuntoTextBox";
            this.AssuntoTextBox.Required = false;
            this.AssuntoTextBox.Size = new System.Drawing.Size(343, 20);
            this.AssuntoTextBox.TabIndex = 1;
            // 
            // AssuntoLabel
            // 
            this.AssuntoLabel.AutoSize = true;
            this.AssuntoLabel.Location = new System.Drawing.Point(0, 3);
            this.AssuntoLabel.Name = "AssuntoLabel";
            this.AssuntoLabel.Size = new System.Drawing.Size(45, 13);
            this.AssuntoLabel.TabIndex = 0;
            this.AssuntoLabel.Text = "Assunto";
            // 
            // TextoCheckBox
            // 
            this.TextoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextoCheckBox.AutoSize = true;
            this.TextoCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TextoCheckBox.Location = new System.Drawing.Point(233, 2);
            this.TextoCheckBox.Name = "TextoCheckBox";
            this.TextoCheckBox.Size = new System.Drawing.Size(113, 17);
            this.TextoCheckBox.TabIndex = 2;
            this.TextoCheckBox.Text = "Pesquisar no texto";
            this.TextoCheckBox.UseVisualStyleBackColor = true;
            // 
            // ObservacoesPanel
            // 
            this.ObservacoesPanel.AutoSize = true;
            this.ObservacoesPanel.Controls.Add(this.ObservacoesLabel);
            this.ObservacoesPanel.Controls.Add(this.ObservacoesTextBox);
            this.ObservacoesPanel.Location = new System.Drawing.Point(349, 117);
            this.ObservacoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ObservacoesPanel.Name = "ObservacoesPanel";
            this.ObservacoesPanel.Size = new System.Drawing.Size(416, 40);
            this.ObservacoesPanel.TabIndex = 10;
            // 
            // ObservacoesLabel
            // 
            this.ObservacoesLabel.AutoSize = true;
            this.ObservacoesLabel.Location = new System.Drawing.Point(0, 3);
            this.ObservacoesLabel.Name = "ObservacoesLabel";
            this.ObservacoesLabel.Size = new System.Drawing.Size(70, 13);
            this.ObservacoesLabel.TabIndex = 0;
            this.ObservacoesLabel.Text = "Observações";
            // 
            // ObservacoesTextBox
            // 
            this.ObservacoesTextBox.BaseText = "";
            this.ObservacoesTextBox.Location = new System.Drawing.Point(3, 17);
            this.ObservacoesTextBox.MaxLength = 2048;
            this.ObservacoesTextBox.Name = "ObservacoesTextBox";
            this.ObservacoesTextBox.Required = false;
            this.ObservacoesTextBox.Size = new System.Drawing.Size(410, 20);
            this.ObservacoesTextBox.TabIndex = 1;
            // 
            // BotoesPanel
            // 
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add(this.PesquisarSplitButton);
            this.BotoesPanel.Controls.Add(this.LimparButton);
            this.BotoesPanel.Location = new System.Drawing.Point(765, 117);
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size(111, 44);
            this.BotoesPanel.TabIndex = 12;
            // 
            // PesquisarSplitButton
            // 
            this.PesquisarSplitButton.AccessibleDescription = "Pesquisar documentos";
            this.PesquisarSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.PesquisarSplitButton.AutoSize = true;
            this.PesquisarSplitButton.ContextMenuStrip = this.AcoesPesquisarContextMenu;
            this.PesquisarSplitButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconePesquisa;
            this.PesquisarSplitButton.Location = new System.Drawing.Point(5, 3);
            this.PesquisarSplitButton.Name = "PesquisarSplitButton";
            this.PesquisarSplitButton.PushButtonWidth = 20;
            this.PesquisarSplitButton.Size = new System.Drawing.Size(60, 38);
            this.PesquisarSplitButton.TabIndex = 3;
            this.ButtonToolTip.SetToolTip(this.PesquisarSplitButton, "Pesquisar");
            this.PesquisarSplitButton.UseVisualStyleBackColor = true;
            this.PesquisarSplitButton.Click += new System.EventHandler(this.PesquisarButtonClick);
            // 
            // AcoesPesquisarContextMenu
            // 
            this.AcoesPesquisarContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ArquivadosToolStripMenuItem,
            this.NaoArquivadosToolStripMenuItem});
            this.AcoesPesquisarContextMenu.Name = "AcoesPesquisarContextMenu";
            this.AcoesPesquisarContextMenu.Size = new System.Drawing.Size(158, 48);
            // 
            // ArquivadosToolStripMenuItem
            // 
            this.ArquivadosToolStripMenuItem.CheckOnClick = true;
            this.ArquivadosToolStripMenuItem.Name = "ArquivadosToolStripMenuItem";
            this.ArquivadosToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.ArquivadosToolStripMenuItem.Text = "Arquivados";
            this.ArquivadosToolStripMenuItem.CheckedChanged += new System.EventHandler(this.HabilitarDesabilitarOrigemDestinoChanged);
            // 
            // NaoArquivadosToolStripMenuItem
            // 
            this.NaoArquivadosToolStripMenuItem.CheckOnClick = true;
            this.NaoArquivadosToolStripMenuItem.Name = "NaoArquivadosToolStripMenuItem";
            this.NaoArquivadosToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.NaoArquivadosToolStripMenuItem.Text = "Não arquivados";
            this.NaoArquivadosToolStripMenuItem.CheckedChanged += new System.EventHandler(this.HabilitarDesabilitarOrigemDestinoChanged);
            // 
            // LimparButton
            // 
            this.LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            this.LimparButton.Image = global::Cydebex.Siscam.Desktop.Properties.Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point(68, 3);
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size(40, 38);
            this.LimparButton.TabIndex = 1;
            this.ButtonToolTip.SetToolTip(this.LimparButton, "Limpar Campos");
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler(this.LimparButtonClick);
            // 
            // RelacaoDocumentosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.ListaPanel);
            this.Controls.Add(this.PesquisaFlowPanel);
            this.MinimumSize = new System.Drawing.Size(980, 600);
            this.Name = "RelacaoDocumentosView";
            this.Size = new System.Drawing.Size(980, 600);
            this.Load += new System.EventHandler(this.RelacaoDocumentosViewLoad);
            this.ListaPanel.ResumeLayout(false);
            this.ListaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentoViewSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoTool)).EndInit();
            this.PaginacaoTool.ResumeLayout(false);
            this.PaginacaoTool.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaginacaoSource)).EndInit();
            this.AcoesTool.ResumeLayout(false);
            this.AcoesTool.PerformLayout();
            this.PesquisaFlowPanel.ResumeLayout(false);
            this.PesquisaFlowPanel.PerformLayout();
            this.MenuPanel.ResumeLayout(false);
            this.MenuPanel.PerformLayout();
            this.DocumentoPanel.ResumeLayout(false);
            this.DocumentoPanel.PerformLayout();
            this.Flag1Panel.ResumeLayout(false);
            this.Flag1Panel.PerformLayout();
            this.NumeracaoPanel.ResumeLayout(false);
            this.NumeracaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumeracaoListaSource)).EndInit();
            this.NumeroAnoInicialPanel.ResumeLayout(false);
            this.NumeroAnoInicialPanel.PerformLayout();
            this.NumeroAnoFinalPanel.ResumeLayout(false);
            this.NumeroAnoFinalPanel.PerformLayout();
            this.DataInicialPanel.ResumeLayout(false);
            this.DataInicialPanel.PerformLayout();
            this.DataFinalPanel.ResumeLayout(false);
            this.DataFinalPanel.PerformLayout();
            this.SituacaoPanel.ResumeLayout(false);
            this.SituacaoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SituacoesListaSource)).EndInit();
            this.AssuntoPanel.ResumeLayout(false);
            this.AssuntoPanel.PerformLayout();
            this.ObservacoesPanel.ResumeLayout(false);
            this.ObservacoesPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout(false);
            this.BotoesPanel.PerformLayout();
            this.AcoesPesquisarContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
