/*
 * Lists digital-signature file records that match the filters on the form and pages them into the
 * grid. Carregar loads the saved settings, permissions and the document-type and author lists,
 * then calls Listar. Listar builds an NHibernate criteria through Preencher, keeps an ordered copy
 * in _criterios and shows the record count. Paging events then call Paginar, which reruns
 * _criterios for the page at the current offset. The tabulated report calls Preencher again, on
 * the control's thread, and feeds the unpaged result to a Crystal report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos;
using Cydebex.Siscam.Desktop.Controls;
using Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox;
using Cydebex.Siscam.Desktop.Models;
using Cydebex.Siscam.Desktop.Properties;
using Cydebex.Siscam.Desktop.Views.Documentos;
using Cydebex.Siscam.Relatorios.Transfers;
using NHibernate;
using NHibernate.Criterion;
using CrystalDecisions.CrystalReports.Engine;
using Cydebex.Siscam.Relatorios;

namespace Cydebex.Siscam.Desktop.Views.AssinaturaDigital
{
    /// <summary>
    /// Search view built on BaseView. Listar, PaginacaoSourceChanged and
    /// AcoesDocumentoToolButtonClick are virtual, and the report labels and several panels and
    /// buttons are protected, so a subclass can change the query flow, the document action and the
    /// layout.
    /// </summary>
    public class ListarView : BaseView
    {
        /// <summary>
        /// Ordered criteria from the last Listar; Paginar resets its first and max results on each
        /// page, so Listar must have run before any paging event reaches Paginar.
        /// </summary>
        private ICriteria _criterios;

        /// <summary>
        /// Matches the fixed author-type descriptions against the types that actually occur among
        /// the loaded authors.
        /// </summary>
        private readonly AutorComparer _autorComparer = new AutorComparer();
        /// <summary>
        /// Authors offered in the author combo and, for restricted users, the set their blank-entry
        /// search is limited to. Carregar fills it first, and ListarTodosAutoresCheckBoxChanged
        /// replaces it.
        /// </summary>
        private IEnumerable<AutorViewModel> _autoresLista;
        /// <summary>
        /// Loaded in Carregar and written back when the parent form closes; it is null before
        /// Carregar runs.
        /// </summary>
        private ConsultaConfiguracao _consultaConfiguracao;
        /// <summary>
        /// Deferred query of the author types linked to the loaded document types; it is embedded
        /// through Contains in the author queries rather than run alone.
        /// </summary>
        private IQueryable<TipoAutor> _tiposAutor;

        /// <summary>
        /// Written into the report's formula fields by DefinirAutoriaAssunto; being protected, a
        /// subclass can change the labels.
        /// </summary>
        protected string AssuntoDescricao = "Assunto";
        /// <summary>
        /// Counterpart of AssuntoDescricao for the authorship formula field of the report.
        /// </summary>
        protected string AutoriaDescricao = "Autoria";

        public ListarView( IServiceLocator serviceLocator )
            : base( serviceLocator )
        {
            InitializeComponent();
            // The actions toolbar takes the font size from the registry settings, keeping the
            // view's font family.
            AcoesTool.Font = new Font( Font.FontFamily, RegistroConfiguracoes.TamanhoFonte );
        }

        /// <summary>
        /// Needs ParentForm, so it must run after the view has been placed in a form. The steps
        /// fill the status, type, author and paging sources before the closing Listar, which reads
        /// all of them.
        /// </summary>
        public override void Carregar()
        {
            base.Carregar();
            // Per-user settings stored under ViewId plus "."; the only value read here is whether
            // advanced search was on.
            _consultaConfiguracao = ConfiguracaoService.Get<ConsultaConfiguracao>( TipoSistema.Siscam, Usuario,ViewId + "." );

            // Saves the advanced-search toggle when the form closes, so the next Carregar restores
            // the same layout.
            ParentForm.FormClosing +=
                delegate
                {
                    _consultaConfiguracao.ConsultaAvancada = PesquisaAvancadaCheckBox.Checked;
                    ConfiguracaoService.Save( _consultaConfiguracao, TipoSistema.Siscam, Usuario,ViewId + "." );
                };
            
            // Lets users resize row heights only when their settings allow it.
            ListaGridView.RowTemplate.Resizable = UsuarioConfiguracao.AlterarAlturaGrid ? DataGridViewTriState.True : DataGridViewTriState.False;

            // Enter anywhere on the form presses the search button, which runs Listar.
            ParentForm.AcceptButton = PesquisarButton;

            // The first status in this list becomes the starting status filter.
            // StatusListaSourceChanged, wired to this source's position, also builds the numbering
            // list that Preencher reads.
            StatusListaSource.DataSource = Descricoes.StatusAssinaturaDigitalLista;

            // Delete is enabled only with delete permission; the grid is editable only with alter
            // permission and when the user's settings do not force read-only.
            var permissao = Permissao.ObterPermissao( TipoModulo.PesquisarAssinaturaDigitalPendente );
            AcoesExcluirToolButton.Enabled = permissao.Excluir;
            ListaGridView.ReadOnly = !permissao.Alterar || UsuarioConfiguracao.GridSomenteLeitura;
            
            var tiposDocumentos = new List<TipoDocumentoModel> {new TipoDocumentoModel { Descricao = "Todos", Descricoes = "Todos" }};
            tiposDocumentos.AddRange( Consultar<TipoDocumentoModel>().OrderBy( ob=>ob.Descricao ).Distinct());

            // Items are added in order while CheckBoxItems is indexed from 1, so each Tag lands on
            // the check box of the item just added.
            var itemIndex = 1;
            foreach ( var tipoDocumento in tiposDocumentos )
            {
                DocumentoComboBoxCheckBox.Items.Add( tipoDocumento.Descricoes );
                DocumentoComboBoxCheckBox.CheckBoxItems[itemIndex].Tag =tipoDocumento;
                itemIndex++;

            }
            // Starts with every type checked; Preencher throws when none is checked.
            DocumentoComboBoxCheckBox.CheckAll();

            var tipoDocumentoIds = tiposDocumentos.Select( s=>s.Id ).ToList();
            // Author types configured for any of the listed document types, used to keep only
            // authors of those types.
            _tiposAutor =Consultar<TipoDocumentoAutorModel>( w=>tipoDocumentoIds.Contains( w.TipoDocumento.Id ) ).Select( s=>s.TipoAutor );

            // Users with the representation permission who are not administrators see only the
            // authors linked to their own user, and cannot widen the list to every author.
            if ( Permissao.TemPermissao( TipoModulo.AssinarDigitalmenteListarAutoresRepresentacao ) && !Usuario.Administrador )
            {
                // Materialised so the author list and the later Preencher restriction read the
                // same fixed set.
                _autoresLista = Usuario.Autores.Select( s => new AutorViewModel( s.Autor ) ).ToList();
                ListarTodosAutoresCheckBox.Visible = false;
            }
            else
            {
                // Active authors with a non-Nulo type among _tiposAutor, ordered by name; ToList
                // runs the query before the AutorViewModel projection happens in memory.
                _autoresLista = Consultar<AutorModel>().Where( w => w.TipoAutor != TipoAutor.Todos && _tiposAutor.Contains( w.TipoAutor )  && w.Ativo)
                    .OrderBy( ob => ob.Nome ).ToList().Select( s => new AutorViewModel( s ) ).ToList();
            }

            var listaAutorDescricoes = new List<TipoAutorDescricao> { new TipoAutorDescricao { Descricao = "Todos", Tipo = TipoAutor.Todos } };
            var descricoesComAutores = _autoresLista.GroupBy( gb => gb.TipoAutor ).Select( s => new TipoAutorDescricao { Tipo = s.First().TipoAutor } ).ToList();
            listaAutorDescricoes.AddRange( Descricoes.DescricoesAutorLista.Intersect( descricoesComAutores, _autorComparer ).ToList()  );
            // The designer gives the author combo its source before its panels join the view: Mono
            // then binds it only when its binding context is set, .NET once it is in the view, in
            // the same context. Bound, it holds its blank entry for the first Listar below, and
            // Preencher applies the representation limit.
            AutoresAutorComboBox.BindingContext = BindingContext;
            TipoAutorListaSource.DataSource = listaAutorDescricoes;

            // Hands the view's service locator to the grid's data source.
            AssinaturaDigitalViewSource.ServiceLocator = ServiceLocator;

            // One-shot handler, subscribed before the first Listar so the first page loads when
            // the paging source first receives data.
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChangedInit;
            // Layout is applied before Checked is set; the CheckedChanged this may raise calls
            // PesquisaAvancada again with the same value.
            PesquisaAvancada( _consultaConfiguracao.ConsultaAvancada );
            PesquisaAvancadaCheckBox.Checked = _consultaConfiguracao.ConsultaAvancada;
            // Runs last because Preencher reads the status, numbering, type and author sources set
            // above.
            Listar();
        }

        /// <summary>
        /// Builds an unordered, unpaged criteria on ArquivoAssinaturaDigitalModel from the current
        /// filter controls; callers add ordering or paging. Throws ValidacaoExcecao when no
        /// document type is checked. Must run on the UI thread because it reads controls.
        /// </summary>
        private ICriteria Preencher( ISession session )
        {
            // Criteria on the signature-file records themselves. Aliases and restrictions are
            // added below in the order the filters are read.
            var criteria = session.CreateCriteria<ArquivoAssinaturaDigitalModel>();

            criteria.CreateAlias( "ProtocoloInterno", "pi", JoinType.LeftOuterJoin );
            criteria.CreateAlias( "Arquivo", "a", JoinType.LeftOuterJoin );
            // The joins are left outer, but the document-type restriction below still drops
            // records with no document, since a null type Id matches no value of an In list.
            criteria.CreateAlias( "a.Documento", "d", JoinType.LeftOuterJoin );

            var tipoDocumentoIds = DocumentoComboBoxCheckBox.CheckBoxItems.Where( w => w.Checked && w.Tag != null )
                .Select( s => ( (TipoDocumentoModel)s.Tag ).Id ).ToList();

            if ( tipoDocumentoIds.None() )
            {
                throw new ValidacaoExcecao( TipoValidacaoExcecao.EscolherItemLista, DocumentoComboBoxCheckBox );
            }
            criteria.Add( Restrictions.In( "d.TipoDocumento.Id", tipoDocumentoIds ) );

            // A status of Nulo means no status restriction.
            var status = (StatusAssinaturaDigitalDescricao)StatusListaSource.Current;
            if ( status.Tipo != StatusAssinaturaDigital.Nenhum )
            {
                criteria.Add( Restrictions.Eq( "StatusAssinatura", status.Tipo ) );
            }

            // Numbering defaults to the internal protocol, which has no complement column; only
            // Documento and Processo set one.
            var numero = "pi.Numero";
            string complemento = null;
            var ano = "pi.Ano";

            // When the numbering list is empty, Current is null and the internal-protocol defaults
            // stay.
            var numeracao = NumeracaoListaSource.Current as TipoPesquisaNumeracaoDescricao;
            if ( numeracao != null )
            {
                // ProtocoloInterno has no case here, so it keeps the "pi" defaults and no
                // complement.
                switch ( numeracao.Tipo )
                {
                    case TipoPesquisaNumeracao.Documento:
                        numero = "d.Numero";
                        complemento = "d.Complemento";
                        ano = "d.Ano";
                        break;
                    case TipoPesquisaNumeracao.Processo:
                        numero = "d.Processo.Numero";
                        complemento = "d.Processo.Complemento";
                        ano = "d.Processo.Ano";
                        break;
                    case TipoPesquisaNumeracao.Protocolo:
                        // The protocol alias is created only for this choice, so other numbering
                        // choices add no extra join.
                        criteria.CreateAlias( "d.Protocolo", "p", JoinType.LeftOuterJoin );
                        numero = "p.Numero";
                        ano = "p.Ano";
                        break;
                }
            }
            
            var numeroInicialPreenchido = !NumeroInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var numeroFinalPreenchido = !NumeroFinalTextBox.IsNullOrEmptyOrWhiteSpace();

            // With both numbers, a range is used and reversed bounds are swapped, so 50 and 10
            // become between 10 and 50. The range ignores any complement character.
            if (numeroInicialPreenchido && numeroFinalPreenchido )
            {
                int numeroInicial, numeroFinal;
                char? caracter;
                // ObterNumeracao yields a number and an optional character from the text; only the
                // number is used in the range.
                DocumentoModel.ObterNumeracao( NumeroInicialTextBox.Text, out numeroInicial, out caracter );
                DocumentoModel.ObterNumeracao( NumeroFinalTextBox.Text, out numeroFinal, out caracter );

                if ( numeroInicial > numeroFinal )
                {
                    var bk = numeroInicial;
                    numeroInicial = numeroFinal;
                    numeroFinal = bk;
                }
                // Between is inclusive. Numbers 10 and 50 match 10, 50 and everything in between.
                criteria.Add( Restrictions.Between( numero, numeroInicial, numeroFinal ) );
            }
            else if ( numeroInicialPreenchido )
            {
                int numeroInicial;
                char? caracter;
                DocumentoModel.ObterNumeracao( NumeroInicialTextBox.Text, out numeroInicial, out caracter);
                // A single number is matched exactly, in whichever numbering column was chosen
                // above.
                criteria.Add( Restrictions.Eq( numero, numeroInicial ) );

                // The complement is compared only when ObterNumeracao yields a character and the
                // numbering has a complement column. For Protocolo and the internal protocol, the
                // character is ignored.
                if (!string.IsNullOrEmpty( complemento ) && caracter.HasValue )
                {
                    criteria.Add( Restrictions.Eq( complemento, caracter  ) );
                }
            }
            else if ( numeroFinalPreenchido )
            {
                int numeroFinal;
                char? caracter;
                DocumentoModel.ObterNumeracao( NumeroFinalTextBox.Text, out numeroFinal, out caracter);
                criteria.Add( Restrictions.Eq( numero, numeroFinal ) );

                // Same rule as for the initial number: the character counts only with Documento or
                // Processo numbering.
                if ( !string.IsNullOrEmpty( complemento ) && caracter.HasValue )
                {
                    criteria.Add( Restrictions.Eq( complemento, caracter ) );
                }
            }

            var anoInicialPreenchido = !AnoInicialTextBox.IsNullOrEmptyOrWhiteSpace();
            var anoFinalPreenchido = !AnoFinalTextBox.IsNullOrEmptyOrWhiteSpace();
            // Years follow the same rules as numbers: a swapped inclusive range when both are
            // filled, otherwise equality with whichever one is filled.
            if ( anoInicialPreenchido && anoFinalPreenchido )
            {
                // Both year boxes are limited to 8 characters, so a digits-only value stays below
                // the Int32 maximum: 99999999 is less than 2147483647.
                var anoInicial = AnoInicialTextBox.ToInt32();
                var anoFinal = AnoFinalTextBox.ToInt32();

                if ( anoInicial > anoFinal )
                {
                    var bk = anoInicial;
                    anoInicial = anoFinal;
                    anoFinal = bk;
                }
                criteria.Add( Restrictions.Between( ano , anoInicial, anoFinal ) );
            }
            else if ( anoInicialPreenchido )
            {
                criteria.Add( Restrictions.Eq( ano, AnoInicialTextBox.ToInt32() ) );
            }
            else if ( anoFinalPreenchido )
            {
                criteria.Add( Restrictions.Eq( ano, AnoFinalTextBox.ToInt32() ) );
            }

            var dataInicialPreenchido = !DataInicialTextBox.IsNullOrEmpty();
            var dataFinalPreenchido = !DataFinalTextBox.IsNullOrEmpty();

            // Dates act on the file date: an inclusive range with swapped bounds when both are
            // filled, otherwise equality with the one given.
            if ( dataInicialPreenchido && dataFinalPreenchido )
            {
                var dataInicial = DataInicialTextBox.Date;
                var dataFinal = DataFinalTextBox.Date;

                if ( dataInicial > dataFinal )
                {
                    var bk = dataInicial;
                    dataInicial = dataFinal;
                    dataFinal = bk;
                }
                // Compares the file's date column "a.Data" with the two dates, both included.
                criteria.Add( Restrictions.Between( "a.Data", dataInicial, dataFinal ) );
            }
            else if ( dataInicialPreenchido )
            {
                criteria.Add( Restrictions.Eq( "a.Data", DataInicialTextBox.Date  ) );
            }
            else if ( dataFinalPreenchido )
            {
                criteria.Add( Restrictions.Eq( "a.Data", DataFinalTextBox.Date ) );
            }

            // The author filter is read whatever the advanced-search state, since hiding the
            // authorship panel does not clear it.
            if ( AutoresAutorComboBox.SelectedIndex > -1 )
            {
                var autor = AutorListaSource.Current as AutorViewModel;
                // A specific author (Id above 0) restricts to that author; the blank first entry
                // restricts restricted users to their own author list and adds nothing for others.
                if ( autor != null && autor.Id > 0 )
                {
                    // The test uses the view model's Id, while the restriction uses the Id of the
                    // AutorModel it wraps.
                    criteria.Add( Restrictions.Eq( "Autor.Id",  autor.Dados.Id) );
                }
                else if ( Permissao.TemPermissao( TipoModulo.AssinarDigitalmenteListarAutoresRepresentacao ) && !Usuario.Administrador )
                {
                    // Restricted users who leave the blank entry get records of any of their own
                    // authors, taken from the same _autoresLista the combo shows.
                    criteria.Add( Restrictions.In( "Autor.Id", _autoresLista.Select( s => s.Id ).ToList() ) );
                }
            }

            if ( !AssuntoTextBox.IsNullOrEmptyOrWhiteSpace() )
            {
                // The subject match is built by RestrictionsEx.AdvancedLike from the raw text.
                criteria.Add( RestrictionsEx.AdvancedLike( "d.Assunto", AssuntoTextBox.Text ) );
            }

           // Runs after every filter and before the transformer, so whatever the service adds to
           // the criteria applies to the count, the pages and the report alike.
           ServiceLocator.Get<DocumentoService>().PreencherPermissaoDocumentoTramitacao( criteria, Usuario );
            // The joins can return the same root entity more than once; this transformer keeps one
            // instance of each in the listed results.
            criteria.SetResultTransformer( Transformers.DistinctRootEntity );

            return criteria;
        }

        /// <summary>
        /// Rebuilds the query from the filters, counts with a copy and leaves the ordered original
        /// in _criterios for Paginar.
        /// </summary>
        protected virtual void Listar()
        {
            // Each call replaces _criterios. Paginar reads whichever criteria the last Listar
            // left, so a new search discards the previous paging query.
            _criterios = Preencher( Session );
            // The copy is taken before AddOrder, so the criteria given to Paginacao carries no
            // ordering.
            var criteria = _criterios.Clone() as ICriteria;

           // Highest file Id first, so each page is a stable slice of the same order.
           _criterios.AddOrder(Order.Desc("a.Id"));

            // Paginacao's return value is shown as the total; the paging source it is given drives
            // Paginar through the handlers wired in Carregar.
            PaginacaoTotalRegistrosToolLabel.Text = Paginacao( criteria, PaginacaoSource ).ToString();
        }

        /// <summary>
        /// Deletes the rows selected in the grid, then reruns the search so the count and pages
        /// match.
        /// </summary>
        private void AcoesExcluirToolButtonClick( object sender, EventArgs e )
        {
            // Refreshes only when ExcluirEntidades returns true.
            if ( ExcluirEntidades<ArquivoAssinaturaDigitalModel>( ListaGridView ) )
            {
                Listar();
            }
        }

        private void PesquisaPesquisarButtonClick( object sender, EventArgs e )
        {
            // Reruns the whole query from the current filters. A form-level Enter does the same
            // through AcceptButton.
            Listar();
        }

        /// <summary>
        /// Resets the filters and empties the results; status and numbering keep their current
        /// choices.
        /// </summary>
        private void LimparButtonClick( object sender, EventArgs e )
        {
            // Checks every document-type box again, so the next Listar has at least one type and
            // passes the Preencher check.
            DocumentoComboBoxCheckBox.CheckAll();
            NumeroInicialTextBox.Clear();
            AnoInicialTextBox.Clear();
            NumeroFinalTextBox.Clear();
            AnoFinalTextBox.Clear();
            DataInicialTextBox.Clear();
            DataFinalTextBox.Clear();
            AssuntoTextBox.Clear();

            // Moving to the first type raises TipoAutorListaSourceChanged, which rebuilds the
            // author list; the author source then returns to its blank entry.
            TipoAutorListaSource.MoveFirst();
            // Applied after the type source has moved, so it acts on the freshly built author
            // list.
            AutorListaSource.MoveFirst();
            // A null data source makes PaginacaoSourceChanged return early, so clearing it runs no
            // query.
            PaginacaoSource.DataSource = null;
            PaginacaoTotalRegistrosToolLabel.Text = "0";
            // Empties the grid directly, since no page query runs after the paging source is
            // cleared.
            AssinaturaDigitalViewSource.Clear();
        }

        /// <summary>
        /// PaginacaoSource.Current holds the row offset of the page. With an offset of 40 and
        /// PaginacaoRegistros of 20, rows 41 to 60 of the ordered result are shown.
        /// </summary>
        private void Paginar()
        {
            // The items of PaginacaoSource are boxed ints, so this cast needs the paging source to
            // hold offsets, not other values.
            var posicao = (int) PaginacaoSource.Current;
            // Both calls change _criterios in place, so each page overwrites the previous page's
            // offset and size.
            _criterios.SetFirstResult( posicao ).SetMaxResults( RegistroConfiguracoes.PaginacaoRegistros );

            // ToList runs the query once and gives the grid a fixed list of view models for this
            // page.
            AssinaturaDigitalViewSource.DataSource = _criterios.List<ArquivoAssinaturaDigitalModel>().Select( s=>new Models.AssinaturaDigitalViewModel(s)).ToList();
        }

        /// <summary>
        /// Runs only on the first data-source change: loads the first page, then swaps itself for
        /// PaginacaoSourceChanged on both data-source and position changes.
        /// </summary>
        private void PaginacaoSourceChangedInit( object sender, EventArgs e )
        {
            Paginar();
            // Removed before the lasting handlers are added, so later data-source changes from
            // Listar reach only PaginacaoSourceChanged.
            PaginacaoSource.DataSourceChanged -= PaginacaoSourceChangedInit;
            PaginacaoSource.DataSourceChanged += PaginacaoSourceChanged;
            PaginacaoSource.PositionChanged += PaginacaoSourceChanged;
        }

        protected virtual void PaginacaoSourceChanged( object sender, EventArgs e )
        {
            // Wired only to PaginacaoSource events, so the sender is that BindingSource.
            if ( ( (BindingSource)sender ).DataSource == null )
            {
                return;
            }
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (PaginacaoSource.Position < 0) return;
            Paginar();
        }

        /// <summary>
        /// Opens the selected record's document unless a form for that document is already open;
        /// the list is refreshed when the document form closes. The button is enabled only while
        /// the status filter is Pendente.
        /// </summary>
        protected virtual void AcoesDocumentoToolButtonClick( object sender, EventArgs e )
        {
            // Null when the grid has no current row. The action then does nothing.
            var assinaturaDigital = AssinaturaDigitalViewSource.Current as Models.AssinaturaDigitalViewModel;

            if ( assinaturaDigital == null )
            {
                return;
            }

            // A form already open for the same document stops a second one from opening.
            if ( FormularioAberto( TipoModulo.DocumentosCadastro, assinaturaDigital.Dados.Arquivo.Documento ) )
            {
                return;
            }

            // The form is titled with the document's full description and receives that document.
            var form = ObterForm<CadastrarView>( TipoModulo.DocumentosCadastro, assinaturaDigital.Dados.Arquivo.Documento.DescricaoCompleta, assinaturaDigital.Dados.Arquivo.Documento );
            form.Controle.Carregar( assinaturaDigital.Dados.Arquivo.Documento );
            // Closing the document form reruns the search, so changes made there show in the list.
            form.FormClosed +=
                   delegate
                   {
                       Listar();
                   };
            form.Show( ParentForm );
        }

        private void TipoAutorListaSourceChanged( object sender, EventArgs e )
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (TipoAutorListaSource.Position < 0) return;
            // The blank AutorViewModel is the first entry. Preencher reads an entry whose Id is
            // not above 0 as "no specific author". A type with three authors gives a list of four
            // entries.
            var autorLista = new List<AutorViewModel> {new AutorViewModel()};
            var descricao = TipoAutorListaSource.Current as TipoAutorDescricao;
            if ( descricao != null )
            {
                autorLista.AddRange( descricao.Tipo == TipoAutor.Todos
                    ? _autoresLista.ToList()
                    : _autoresLista.Where( w => w.TipoAutor == descricao.Tipo ).ToList() );
            }
            AutorListaSource.DataSource = autorLista;
            // Mono leaves the combo unselected once the list holds more than the placeholder, while
            // it shows "Todos", and Preencher then skips the author filter. Before the combo is bound
            // it has no items yet.
            if ( AutoresAutorComboBox.Items.Count > 0 ) AutoresAutorComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Pendente enables the document action and shows the process column and the numbering
        /// panel; other statuses hide both.
        /// </summary>
        private void StatusListaSourceChanged( object sender, EventArgs e )
        {
            // Mono raises PositionChanged while the designer initialises the still empty source,
            // and while a new list has no position yet (-1).
            if (StatusListaSource.Position < 0) return;
            // The cast needs each item of the status list to be a
            // StatusAssinaturaDigitalDescricao.
            var descricao = (StatusAssinaturaDigitalDescricao) StatusListaSource.Current;

            // The document action and the process column follow the Pendente status together.
            AcoesDocumentoToolButton.Enabled = descricao.Tipo == ( StatusAssinaturaDigital.Pendente );
            processoDataGridViewTextBoxColumn.Visible = descricao.Tipo == StatusAssinaturaDigital.Pendente;

            // The list is rebuilt on every status change, which returns the numbering choice to
            // "Documento". While the panel is hidden, Preencher still filters numbers by document
            // numbering.
            var numeracaoLista = new List<TipoPesquisaNumeracaoDescricao>
                                 {
                                     new TipoPesquisaNumeracaoDescricao {Descricao = "Documento", Tipo = TipoPesquisaNumeracao.Documento},
                                     new TipoPesquisaNumeracaoDescricao {Descricao = "Protocolo Interno", Tipo = TipoPesquisaNumeracao.ProtocoloInterno},
                                     new TipoPesquisaNumeracaoDescricao {Descricao = "Processo", Tipo = TipoPesquisaNumeracao.Processo},
                                     new TipoPesquisaNumeracaoDescricao {Descricao = "Protocolo", Tipo = TipoPesquisaNumeracao.Protocolo}
                                 };
            NumeracaoListaSource.DataSource = numeracaoLista;
            // The numbering panel follows the process column, which StatusListaSourceChanged shows
            // only for Pendente.
            NumeracaoPanel.Visible = processoDataGridViewTextBoxColumn.Visible;
        }

        /// <summary>
        /// Same flow as the document action, but opens the file form for the selected record; it
        /// does not depend on the status filter.
        /// </summary>
        private void AcoesArquivosToolButtonClick( object sender, EventArgs e )
        {
            var assianturaDigital = AssinaturaDigitalViewSource.Current as Models.AssinaturaDigitalViewModel ;
            if ( assianturaDigital == null )
            {
                return;
            }

            if ( FormularioAberto( TipoModulo.DocumentosArquivos, assianturaDigital.Dados.Arquivo ) )
            {
                return;
            }

            var form = ObterForm<ArquivosView>( TipoModulo.DocumentosArquivos, assianturaDigital.Dados.Arquivo.Documento.DescricaoCompleta + " - Arquivos", assianturaDigital.Dados.Arquivo );
            // The file form gets the record's document and a null second argument.
            form.Controle.Carregar( assianturaDigital.Dados.Arquivo.Documento, null );
            form.FormClosed +=
                delegate
                    {
                        Listar();
                    };
            form.Show( ParentForm );
        }

        /// <summary>
        /// Advanced mode shows the final number, year and date fields and the authorship panel.
        /// Simple mode clears the final fields, so a hidden value cannot turn the single field into
        /// a range.
        /// </summary>
        private void PesquisaAvancada( bool ck )
        {
            // While advanced mode is on, the button shows the simple-search icon, the mode a click
            // returns to.
            var imagem = ck ? Resources.IconePesquisaSimples : Resources.IconePesquisaAvancada;
            // Below font size 10, the icon is resized to 24 by 24.
            PesquisaAvancadaCheckBox.Image = RegistroConfiguracoes.TamanhoFonte < 10 ? imagem.Resize( new Size( 24, 24 ), true ) : imagem;

            // Labels lose "Inicial" in simple mode because the field then holds a single value,
            // not the start of a range.
            NumeroAnoInicialLabel.Text = ck ? "Número / Ano Inicial" : "Número / Ano";
            NumeroAnoFinalPanel.Visible = ck;
            if ( !ck )
            {
                NumeroFinalTextBox.Clear();
                AnoFinalTextBox.Clear();
            }
            DataInicialLabel.Text = ck ? "Data Inicial" : "Data";
            DataFinalPanel.Visible = ck;
            if ( !DataFinalPanel.Visible )
            {
                DataFinalTextBox.Clear();
            }
            // Hiding the panel keeps the selected author, and Preencher still applies it, as noted
            // in Preencher.
            AutoriaPanel.Visible = ck;
        }

        private void PesquisaAvancadaCheckBoxChanged( object sender, EventArgs e )
        {
            // Wired only to the advanced-search check box, so the sender is that CheckBox.
            PesquisaAvancada( ( (CheckBox)sender ).Checked );
        }

        /// <summary>
        /// Reloads the author list, including inactive authors while the box is checked, then
        /// rebuilds the type dropdown from the types now present.
        /// </summary>
        private void ListarTodosAutoresCheckBoxChanged( object sender, EventArgs e )
        {
            // Shows a wait cursor while the author query runs, and restores the default cursor at
            // the end.
            Cursor.Current = Cursors.WaitCursor;
            var queryAutores = Consultar<AutorModel>();
            
            if ( !ListarTodosAutoresCheckBox.Checked )
            {
                // Without the box checked, inactive authors are left out, as in Carregar.
                queryAutores = queryAutores.Where( w => w.Ativo  );
            }
            // Applies the same type filter as Carregar, limiting authors to the types in
            // _tiposAutor.
            _autoresLista = queryAutores.Where( w => w.TipoAutor != TipoAutor.Todos && _tiposAutor.Contains( w.TipoAutor ) )
              .OrderBy( ob => ob.Nome ).ToList().Select( s => new AutorViewModel( s ) ).ToList();

            var listaAutorDescricoes = new List<TipoAutorDescricao> { new TipoAutorDescricao { Descricao = "Todos", Tipo = TipoAutor.Todos } };
            var descricoesComAutores = _autoresLista.GroupBy( gb => gb.TipoAutor ).Select( s => new TipoAutorDescricao { Tipo = s.First().TipoAutor } ).ToList();
            // Rebuilds the type dropdown, so types whose authors were all inactive appear once
            // inactive authors are listed.
            listaAutorDescricoes.AddRange( Descricoes.DescricoesAutorLista.Intersect( descricoesComAutores, _autorComparer ).ToList() );

            // The current author is read before the type source is replaced.
            var autor = AutorListaSource.Current as AutorViewModel;

            TipoAutorListaSource.DataSource = listaAutorDescricoes;

            // When the current author's type is Nulo, the author list is refilled directly with
            // every loaded author; otherwise moving to the first type rebuilds it through
            // TipoAutorListaSourceChanged.
            if ( autor != null && autor.TipoAutor == TipoAutor.Todos )
            {
                var listaAutores = new List<AutorViewModel> { new AutorViewModel() };
                listaAutores.AddRange( _autoresLista );
                AutorListaSource.DataSource = listaAutores;
            }
            else
            {
              TipoAutorListaSource.MoveFirst();  
            }
            
            Cursor.Current = Cursors.Default;
        }

        private void DocumentoCheckBoxComboBoxChanged( object sender, EventArgs e )
        {
            // The sender is the check-box item inside the combo, not the combo itself. Any other
            // sender is ignored.
            var checkBox = sender as CheckBoxComboBoxItem;
            if ( checkBox == null  )
            {
                return;
            }
            var tipoDocumento = checkBox.Tag as TipoDocumentoModel;
            if ( tipoDocumento == null || tipoDocumento.Id != 0 )
            {
                return;
            }
            if ( checkBox.Checked )
            {
                DocumentoComboBoxCheckBox.CheckAll();
            }
            else
            {
                DocumentoComboBoxCheckBox.UncheckAll();
            }
        }

        private void AcoesRelacaoTabuladaMenuItem_Click(object sender, EventArgs e)
        {
            // Hands RelatorioTabulado to GerarRelatorio as the callback that fills the tabulated
            // report.
            GerarRelatorio<AssinaturaDigitalTabuladoReport>( RelatorioTabulado );
        }

        /// <summary>
        /// Report callback. The criteria comes from Preencher with no ordering or paging, so the
        /// report covers every matching record and stops with the same validation error when no
        /// type is checked.
        /// </summary>
        protected void RelatorioTabulado( ReportClass relatorio, ISession session )
        {
            ICriteria criterios = null;
            // Preencher reads form controls, so it runs through Invoke on the control's thread.
            Invoke( new Action( () => criterios = Preencher( session ) ) );

            // Runs the unpaged, unordered criteria, so the report holds every matching record
            // rather than the current page.
            IList<AssinaturaDigitalTransfer> transfers = AssinaturaDigitalTransfer.Listar( criterios   );
            // The report period comes from the two date boxes' NullDate values, read from the
            // boxes directly.
            DefinirPeriodoRelatorio( relatorio, DataInicialTextBox.NullDate, DataFinalTextBox.NullDate );

            relatorio.SetDataSource( transfers );
            // Adds the signatures configured for document reports in Configuracao2.
            ImprimirAssinaturas( relatorio, Configuracao2.RelatoriosAssinaturasDocumentos );

            DefinirAutoriaAssunto( relatorio );

            relatorio.SummaryInfo.ReportTitle = "Relatório de Documentos Pendentes de Assinatura";
            // Turns on the report header through its ExibirCabecalho formula.
            relatorio.SetFormulaValue( "ExibirCabecalho", true );
        }

        /// <summary>
        /// Sets each label only when the report defines that formula field. The text is wrapped in
        /// double quotes so the formula yields a string: "Assunto" becomes the formula text
        /// "Assunto" with its quotes.
        /// </summary>
        private void DefinirAutoriaAssunto( ReportClass relatorio )
        {
            if ( relatorio.DataDefinition.FormulaFields.Contains( "AssuntoDescricao" ) )
            {
                relatorio.DataDefinition.FormulaFields[ "AssuntoDescricao" ].Text = "\"" + AssuntoDescricao + "\"";
            }

            if ( relatorio.DataDefinition.FormulaFields.Contains( "AutoriaDescricao" ) )
            {
                relatorio.DataDefinition.FormulaFields[ "AutoriaDescricao" ].Text = "\"" + AutoriaDescricao + "\"";
            }
        }

        /// <summary>
        /// Disposes the designer container and the components registered in it, such as the binding
        /// sources and the tooltip.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the layout and wires the events: status and author-type position changes, the
        /// document-type check boxes, the toggles, and the buttons. Number and year boxes accept
        /// digits only, up to 8 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxProperties checkBoxProperties1 = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxProperties();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ListarView ) );
            this.PesquisaFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PesquisaAvancadaPanel = new System.Windows.Forms.Panel();
            this.PesquisaAvancadaCheckBox = new System.Windows.Forms.CheckBox();
            this.StatusPanel = new System.Windows.Forms.Panel();
            this.StatusComboBox = new System.Windows.Forms.ComboBox();
            this.StatusListaSource = new System.Windows.Forms.BindingSource( this.components );
            this.StatusLabel = new System.Windows.Forms.Label();
            this.DocumentoPanel = new System.Windows.Forms.Panel();
            this.DocumentoComboBoxCheckBox = new Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxComboBox();
            this.DocumentoLabel = new System.Windows.Forms.Label();
            this.NumeracaoPanel = new System.Windows.Forms.Panel();
            this.NumeracaoComboBox = new System.Windows.Forms.ComboBox();
            this.NumeracaoListaSource = new System.Windows.Forms.BindingSource( this.components );
            this.NumeracaoLabel = new System.Windows.Forms.Label();
            this.NumeroPanel = new System.Windows.Forms.Panel();
            this.AnoInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroInicialTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroAnoInicialLabel = new System.Windows.Forms.Label();
            this.NumeroAnoFinalPanel = new System.Windows.Forms.Panel();
            this.NumeroAnoFinallabel = new System.Windows.Forms.Label();
            this.AnoFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.NumeroFinalTextBox = new Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox();
            this.PeriodoPanel = new System.Windows.Forms.Panel();
            this.DataInicialTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataInicialLabel = new System.Windows.Forms.Label();
            this.DataFinalPanel = new System.Windows.Forms.Panel();
            this.DataFinalTextBox = new Cydebex.Siscam.Desktop.Controls.DateTextBox();
            this.DataFinalLabel = new System.Windows.Forms.Label();
            this.AutoriaPanel = new System.Windows.Forms.Panel();
            this.ListarTodosAutoresCheckBox = new System.Windows.Forms.CheckBox();
            this.AutoresAutorComboBox = new System.Windows.Forms.ComboBox();
            this.AutorListaSource = new System.Windows.Forms.BindingSource( this.components );
            this.AutoresOrigemComboBox = new System.Windows.Forms.ComboBox();
            this.TipoAutorListaSource = new System.Windows.Forms.BindingSource( this.components );
            this.AutoriaLabel = new System.Windows.Forms.Label();
            this.AssuntoPanel = new System.Windows.Forms.Panel();
            this.AssuntoTextBox = new Cydebex.Siscam.Desktop.Controls.TextBoxEx();
            this.AssuntoLabel = new System.Windows.Forms.Label();
            this.BotoesPanel = new System.Windows.Forms.Panel();
            this.LimparButton = new System.Windows.Forms.Button();
            this.PesquisarButton = new System.Windows.Forms.Button();
            this.ListaPanel = new System.Windows.Forms.Panel();
            this.ListaGridView = new System.Windows.Forms.DataGridView();
            this.documentoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.protocoloInternoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.processoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoriaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assuntoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssinaturaDigitalViewSource = new Cydebex.Siscam.Desktop.Controls.FonteDados();
            this.PaginacaoTool = new System.Windows.Forms.BindingNavigator( this.components );
            this.PaginacaoSource = new System.Windows.Forms.BindingSource( this.components );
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
            this.AcoesExcluirToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesSeparadorToolItem = new System.Windows.Forms.ToolStripSeparator();
            this.AcoesDocumentoToolButton = new System.Windows.Forms.ToolStripButton();
            this.AcoesRelatoriosToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.AcoesRelacaoTabuladaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AcoesArquivosToolButton = new System.Windows.Forms.ToolStripButton();
            this.ButtonToolTip = new System.Windows.Forms.ToolTip( this.components );
            this.PesquisaFlowPanel.SuspendLayout();
            this.PesquisaAvancadaPanel.SuspendLayout();
            this.StatusPanel.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.StatusListaSource ) ).BeginInit();
            this.DocumentoPanel.SuspendLayout();
            this.NumeracaoPanel.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.NumeracaoListaSource ) ).BeginInit();
            this.NumeroPanel.SuspendLayout();
            this.NumeroAnoFinalPanel.SuspendLayout();
            this.PeriodoPanel.SuspendLayout();
            this.DataFinalPanel.SuspendLayout();
            this.AutoriaPanel.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.AutorListaSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.TipoAutorListaSource ) ).BeginInit();
            this.AssuntoPanel.SuspendLayout();
            this.BotoesPanel.SuspendLayout();
            this.ListaPanel.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ListaGridView ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.AssinaturaDigitalViewSource ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.PaginacaoTool ) ).BeginInit();
            this.PaginacaoTool.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PaginacaoSource ) ).BeginInit();
            this.AcoesTool.SuspendLayout();
            this.SuspendLayout();
            this.PesquisaFlowPanel.AutoSize = true;
            this.PesquisaFlowPanel.Controls.Add( this.PesquisaAvancadaPanel );
            this.PesquisaFlowPanel.Controls.Add( this.StatusPanel );
            this.PesquisaFlowPanel.Controls.Add( this.DocumentoPanel );
            this.PesquisaFlowPanel.Controls.Add( this.NumeracaoPanel );
            this.PesquisaFlowPanel.Controls.Add( this.NumeroPanel );
            this.PesquisaFlowPanel.Controls.Add( this.NumeroAnoFinalPanel );
            this.PesquisaFlowPanel.Controls.Add( this.PeriodoPanel );
            this.PesquisaFlowPanel.Controls.Add( this.DataFinalPanel );
            this.PesquisaFlowPanel.Controls.Add( this.AutoriaPanel );
            this.PesquisaFlowPanel.Controls.Add( this.AssuntoPanel );
            this.PesquisaFlowPanel.Controls.Add( this.BotoesPanel );
            this.PesquisaFlowPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PesquisaFlowPanel.Location = new System.Drawing.Point( 0, 0 );
            this.PesquisaFlowPanel.Name = "PesquisaFlowPanel";
            this.PesquisaFlowPanel.Size = new System.Drawing.Size( 960, 80 );
            this.PesquisaFlowPanel.TabIndex = 0;
            this.PesquisaAvancadaPanel.AutoScroll = true;
            this.PesquisaAvancadaPanel.AutoSize = true;
            this.PesquisaAvancadaPanel.Controls.Add( this.PesquisaAvancadaCheckBox );
            this.PesquisaAvancadaPanel.Location = new System.Drawing.Point( 0, 0 );
            this.PesquisaAvancadaPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.PesquisaAvancadaPanel.Name = "PesquisaAvancadaPanel";
            this.PesquisaAvancadaPanel.Size = new System.Drawing.Size( 42, 40 );
            this.PesquisaAvancadaPanel.TabIndex = 0;
            this.PesquisaAvancadaCheckBox.AccessibleDescription = "Pesquisa avançada";
            this.PesquisaAvancadaCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.PesquisaAvancadaCheckBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PesquisaAvancadaCheckBox.Location = new System.Drawing.Point( 2, 0 );
            this.PesquisaAvancadaCheckBox.Margin = new System.Windows.Forms.Padding( 0, 3, 3, 3 );
            this.PesquisaAvancadaCheckBox.Name = "PesquisaAvancadaCheckBox";
            this.PesquisaAvancadaCheckBox.Size = new System.Drawing.Size( 37, 37 );
            this.PesquisaAvancadaCheckBox.TabIndex = 1;
            this.PesquisaAvancadaCheckBox.UseVisualStyleBackColor = true;
            this.PesquisaAvancadaCheckBox.CheckedChanged += new System.EventHandler( this.PesquisaAvancadaCheckBoxChanged );
            this.StatusPanel.AutoSize = true;
            this.StatusPanel.Controls.Add( this.StatusComboBox );
            this.StatusPanel.Controls.Add( this.StatusLabel );
            this.StatusPanel.Location = new System.Drawing.Point( 42, 0 );
            this.StatusPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.StatusPanel.Name = "StatusPanel";
            this.StatusPanel.Size = new System.Drawing.Size( 129, 40 );
            this.StatusPanel.TabIndex = 1;
            this.StatusComboBox.DataSource = this.StatusListaSource;
            this.StatusComboBox.DisplayMember = "Descricao";
            this.StatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusComboBox.FormattingEnabled = true;
            this.StatusComboBox.Location = new System.Drawing.Point( 3, 16 );
            this.StatusComboBox.Name = "StatusComboBox";
            this.StatusComboBox.Size = new System.Drawing.Size( 123, 21 );
            this.StatusComboBox.TabIndex = 1;
            this.StatusComboBox.ValueMember = "Tipo";
            this.StatusListaSource.AllowNew = false;
            this.StatusListaSource.DataSource = typeof( StatusAssinaturaDigitalDescricao );
            this.StatusListaSource.PositionChanged += new System.EventHandler( this.StatusListaSourceChanged );
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point( 0, 0 );
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size( 37, 13 );
            this.StatusLabel.TabIndex = 0;
            this.StatusLabel.Text = "Status";
            this.DocumentoPanel.AutoSize = true;
            this.DocumentoPanel.Controls.Add( this.DocumentoComboBoxCheckBox );
            this.DocumentoPanel.Controls.Add( this.DocumentoLabel );
            this.DocumentoPanel.Location = new System.Drawing.Point( 171, 0 );
            this.DocumentoPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.DocumentoPanel.Name = "DocumentoPanel";
            this.DocumentoPanel.Size = new System.Drawing.Size( 239, 40 );
            this.DocumentoPanel.TabIndex = 2;
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DocumentoComboBoxCheckBox.CheckBoxProperties = checkBoxProperties1;
            this.DocumentoComboBoxCheckBox.DisplayMemberSingleItem = "";
            this.DocumentoComboBoxCheckBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentoComboBoxCheckBox.FormattingEnabled = true;
            this.DocumentoComboBoxCheckBox.Location = new System.Drawing.Point( 3, 16 );
            this.DocumentoComboBoxCheckBox.Name = "DocumentoComboBoxCheckBox";
            this.DocumentoComboBoxCheckBox.Size = new System.Drawing.Size( 233, 21 );
            this.DocumentoComboBoxCheckBox.TabIndex = 2;
            this.DocumentoComboBoxCheckBox.CheckBoxCheckedChanged += new System.EventHandler( this.DocumentoCheckBoxComboBoxChanged );
            this.DocumentoLabel.AutoSize = true;
            this.DocumentoLabel.Location = new System.Drawing.Point( 0, 0 );
            this.DocumentoLabel.Name = "DocumentoLabel";
            this.DocumentoLabel.Size = new System.Drawing.Size( 62, 13 );
            this.DocumentoLabel.TabIndex = 0;
            this.DocumentoLabel.Text = "Documento";
            this.NumeracaoPanel.AutoSize = true;
            this.NumeracaoPanel.Controls.Add( this.NumeracaoComboBox );
            this.NumeracaoPanel.Controls.Add( this.NumeracaoLabel );
            this.NumeracaoPanel.Location = new System.Drawing.Point( 410, 0 );
            this.NumeracaoPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.NumeracaoPanel.Name = "NumeracaoPanel";
            this.NumeracaoPanel.Size = new System.Drawing.Size( 108, 40 );
            this.NumeracaoPanel.TabIndex = 3;
            this.NumeracaoComboBox.DataSource = this.NumeracaoListaSource;
            this.NumeracaoComboBox.DisplayMember = "Descricao";
            this.NumeracaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NumeracaoComboBox.FormattingEnabled = true;
            this.NumeracaoComboBox.Location = new System.Drawing.Point( 3, 16 );
            this.NumeracaoComboBox.Name = "NumeracaoComboBox";
            this.NumeracaoComboBox.Size = new System.Drawing.Size( 102, 21 );
            this.NumeracaoComboBox.TabIndex = 1;
            this.NumeracaoComboBox.ValueMember = "Tipo";
            this.NumeracaoListaSource.AllowNew = false;
            this.NumeracaoListaSource.DataSource = typeof( TipoPesquisaNumeracaoDescricao );
            this.NumeracaoLabel.AutoSize = true;
            this.NumeracaoLabel.Location = new System.Drawing.Point( 0, 0 );
            this.NumeracaoLabel.Name = "NumeracaoLabel";
            this.NumeracaoLabel.Size = new System.Drawing.Size( 62, 13 );
            this.NumeracaoLabel.TabIndex = 0;
            this.NumeracaoLabel.Text = "Numeração";
            this.NumeroPanel.AutoSize = true;
            this.NumeroPanel.Controls.Add( this.AnoInicialTextBox );
            this.NumeroPanel.Controls.Add( this.NumeroInicialTextBox );
            this.NumeroPanel.Controls.Add( this.NumeroAnoInicialLabel );
            this.NumeroPanel.Location = new System.Drawing.Point( 518, 0 );
            this.NumeroPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.NumeroPanel.Name = "NumeroPanel";
            this.NumeroPanel.Size = new System.Drawing.Size( 107, 39 );
            this.NumeroPanel.TabIndex = 4;
            this.AnoInicialTextBox.BaseText = "";
            this.AnoInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoInicialTextBox.Location = new System.Drawing.Point( 53, 16 );
            this.AnoInicialTextBox.MaxLength = 8;
            this.AnoInicialTextBox.Name = "AnoInicialTextBox";
            this.AnoInicialTextBox.RegexPattern = "^\\d+$";
            this.AnoInicialTextBox.Required = false;
            this.AnoInicialTextBox.Size = new System.Drawing.Size( 46, 20 );
            this.AnoInicialTextBox.TabIndex = 2;
            this.NumeroInicialTextBox.BaseText = "";
            this.NumeroInicialTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroInicialTextBox.Location = new System.Drawing.Point( 3, 16 );
            this.NumeroInicialTextBox.MaxLength = 8;
            this.NumeroInicialTextBox.Name = "NumeroInicialTextBox";
            this.NumeroInicialTextBox.RegexPattern = "^\\d+$";
            this.NumeroInicialTextBox.Required = false;
            this.NumeroInicialTextBox.Size = new System.Drawing.Size( 46, 20 );
            this.NumeroInicialTextBox.TabIndex = 1;
            this.NumeroAnoInicialLabel.AutoSize = true;
            this.NumeroAnoInicialLabel.Location = new System.Drawing.Point( 0, 0 );
            this.NumeroAnoInicialLabel.Name = "NumeroAnoInicialLabel";
            this.NumeroAnoInicialLabel.Size = new System.Drawing.Size( 104, 13 );
            this.NumeroAnoInicialLabel.TabIndex = 0;
            this.NumeroAnoInicialLabel.Text = "Número / Ano Inicial";
            this.NumeroAnoFinalPanel.AutoSize = true;
            this.NumeroAnoFinalPanel.Controls.Add( this.NumeroAnoFinallabel );
            this.NumeroAnoFinalPanel.Controls.Add( this.AnoFinalTextBox );
            this.NumeroAnoFinalPanel.Controls.Add( this.NumeroFinalTextBox );
            this.NumeroAnoFinalPanel.Location = new System.Drawing.Point( 625, 0 );
            this.NumeroAnoFinalPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.NumeroAnoFinalPanel.Name = "NumeroAnoFinalPanel";
            this.NumeroAnoFinalPanel.Size = new System.Drawing.Size( 107, 39 );
            this.NumeroAnoFinalPanel.TabIndex = 5;
            this.NumeroAnoFinallabel.AutoSize = true;
            this.NumeroAnoFinallabel.Location = new System.Drawing.Point( 3, 0 );
            this.NumeroAnoFinallabel.Name = "NumeroAnoFinallabel";
            this.NumeroAnoFinallabel.Size = new System.Drawing.Size( 99, 13 );
            this.NumeroAnoFinallabel.TabIndex = 3;
            this.NumeroAnoFinallabel.Text = "Número / Ano Final";
            this.AnoFinalTextBox.BaseText = "";
            this.AnoFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AnoFinalTextBox.Location = new System.Drawing.Point( 58, 16 );
            this.AnoFinalTextBox.MaxLength = 8;
            this.AnoFinalTextBox.Name = "AnoFinalTextBox";
            this.AnoFinalTextBox.RegexPattern = "^\\d+$";
            this.AnoFinalTextBox.Required = false;
            this.AnoFinalTextBox.Size = new System.Drawing.Size( 46, 20 );
            this.AnoFinalTextBox.TabIndex = 5;
            this.NumeroFinalTextBox.BaseText = "";
            this.NumeroFinalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NumeroFinalTextBox.Location = new System.Drawing.Point( 6, 16 );
            this.NumeroFinalTextBox.MaxLength = 8;
            this.NumeroFinalTextBox.Name = "NumeroFinalTextBox";
            this.NumeroFinalTextBox.RegexPattern = "^\\d+$";
            this.NumeroFinalTextBox.Required = false;
            this.NumeroFinalTextBox.Size = new System.Drawing.Size( 46, 20 );
            this.NumeroFinalTextBox.TabIndex = 4;
            this.PeriodoPanel.AutoSize = true;
            this.PeriodoPanel.Controls.Add( this.DataInicialTextBox );
            this.PeriodoPanel.Controls.Add( this.DataInicialLabel );
            this.PeriodoPanel.Location = new System.Drawing.Point( 732, 0 );
            this.PeriodoPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.PeriodoPanel.Name = "PeriodoPanel";
            this.PeriodoPanel.Size = new System.Drawing.Size( 66, 39 );
            this.PeriodoPanel.TabIndex = 6;
            this.DataInicialTextBox.Location = new System.Drawing.Point( 3, 16 );
            this.DataInicialTextBox.Mask = "99/99/9999";
            this.DataInicialTextBox.Name = "DataInicialTextBox";
            this.DataInicialTextBox.Required = false;
            this.DataInicialTextBox.Size = new System.Drawing.Size( 60, 20 );
            this.DataInicialTextBox.TabIndex = 1;
            this.DataInicialLabel.AutoSize = true;
            this.DataInicialLabel.Location = new System.Drawing.Point( 0, 0 );
            this.DataInicialLabel.Name = "DataInicialLabel";
            this.DataInicialLabel.Size = new System.Drawing.Size( 60, 13 );
            this.DataInicialLabel.TabIndex = 0;
            this.DataInicialLabel.Text = "Data Inicial";
            this.DataFinalPanel.AutoSize = true;
            this.DataFinalPanel.Controls.Add( this.DataFinalTextBox );
            this.DataFinalPanel.Controls.Add( this.DataFinalLabel );
            this.DataFinalPanel.Location = new System.Drawing.Point( 798, 0 );
            this.DataFinalPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.DataFinalPanel.Name = "DataFinalPanel";
            this.DataFinalPanel.Size = new System.Drawing.Size( 69, 39 );
            this.DataFinalPanel.TabIndex = 7;
            this.DataFinalTextBox.Location = new System.Drawing.Point( 6, 16 );
            this.DataFinalTextBox.Mask = "99/99/9999";
            this.DataFinalTextBox.Name = "DataFinalTextBox";
            this.DataFinalTextBox.Required = false;
            this.DataFinalTextBox.Size = new System.Drawing.Size( 60, 20 );
            this.DataFinalTextBox.TabIndex = 3;
            this.DataFinalLabel.AutoSize = true;
            this.DataFinalLabel.Location = new System.Drawing.Point( 3, 0 );
            this.DataFinalLabel.Name = "DataFinalLabel";
            this.DataFinalLabel.Size = new System.Drawing.Size( 55, 13 );
            this.DataFinalLabel.TabIndex = 2;
            this.DataFinalLabel.Text = "Data Final";
            this.AutoriaPanel.AutoSize = true;
            this.AutoriaPanel.Controls.Add( this.ListarTodosAutoresCheckBox );
            this.AutoriaPanel.Controls.Add( this.AutoresAutorComboBox );
            this.AutoriaPanel.Controls.Add( this.AutoresOrigemComboBox );
            this.AutoriaPanel.Controls.Add( this.AutoriaLabel );
            this.AutoriaPanel.Location = new System.Drawing.Point( 0, 40 );
            this.AutoriaPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.AutoriaPanel.Name = "AutoriaPanel";
            this.AutoriaPanel.Size = new System.Drawing.Size( 517, 40 );
            this.AutoriaPanel.TabIndex = 8;
            this.ListarTodosAutoresCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ListarTodosAutoresCheckBox.AutoSize = true;
            this.ListarTodosAutoresCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ListarTodosAutoresCheckBox.Location = new System.Drawing.Point( 434, -1 );
            this.ListarTodosAutoresCheckBox.Name = "ListarTodosAutoresCheckBox";
            this.ListarTodosAutoresCheckBox.Size = new System.Drawing.Size( 80, 17 );
            this.ListarTodosAutoresCheckBox.TabIndex = 7;
            this.ListarTodosAutoresCheckBox.Text = "Listar todos";
            this.ListarTodosAutoresCheckBox.UseVisualStyleBackColor = true;
            this.ListarTodosAutoresCheckBox.CheckedChanged += new System.EventHandler( this.ListarTodosAutoresCheckBoxChanged );
            this.AutoresAutorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AutoresAutorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AutoresAutorComboBox.DataSource = this.AutorListaSource;
            this.AutoresAutorComboBox.DisplayMember = "Nome";
            this.AutoresAutorComboBox.FormattingEnabled = true;
            this.AutoresAutorComboBox.Location = new System.Drawing.Point( 195, 16 );
            this.AutoresAutorComboBox.Name = "AutoresAutorComboBox";
            this.AutoresAutorComboBox.Size = new System.Drawing.Size( 319, 21 );
            this.AutoresAutorComboBox.TabIndex = 2;
            this.AutoresAutorComboBox.ValueMember = "Id";
            this.AutorListaSource.AllowNew = false;
            this.AutorListaSource.DataSource = typeof( AutorViewModel );
            this.AutoresOrigemComboBox.DataSource = this.TipoAutorListaSource;
            this.AutoresOrigemComboBox.DisplayMember = "Descricao";
            this.AutoresOrigemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AutoresOrigemComboBox.FormattingEnabled = true;
            this.AutoresOrigemComboBox.Location = new System.Drawing.Point( 3, 16 );
            this.AutoresOrigemComboBox.Name = "AutoresOrigemComboBox";
            this.AutoresOrigemComboBox.Size = new System.Drawing.Size( 186, 21 );
            this.AutoresOrigemComboBox.TabIndex = 1;
            this.AutoresOrigemComboBox.ValueMember = "Tipo";
            this.TipoAutorListaSource.AllowNew = false;
            this.TipoAutorListaSource.DataSource = typeof( TipoAutorDescricao );
            this.TipoAutorListaSource.PositionChanged += new System.EventHandler( this.TipoAutorListaSourceChanged );
            this.AutoriaLabel.AutoSize = true;
            this.AutoriaLabel.Location = new System.Drawing.Point( 0, 0 );
            this.AutoriaLabel.Name = "AutoriaLabel";
            this.AutoriaLabel.Size = new System.Drawing.Size( 40, 13 );
            this.AutoriaLabel.TabIndex = 0;
            this.AutoriaLabel.Text = "Autoria";
            this.AssuntoPanel.AutoSize = true;
            this.AssuntoPanel.Controls.Add( this.AssuntoTextBox );
            this.AssuntoPanel.Controls.Add( this.AssuntoLabel );
            this.AssuntoPanel.Location = new System.Drawing.Point( 517, 40 );
            this.AssuntoPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.AssuntoPanel.Name = "AssuntoPanel";
            this.AssuntoPanel.Size = new System.Drawing.Size( 289, 39 );
            this.AssuntoPanel.TabIndex = 9;
            this.AssuntoTextBox.BaseText = "";
            this.AssuntoTextBox.Location = new System.Drawing.Point( 3, 16 );
            this.AssuntoTextBox.MaxLength = 2048;
            this.AssuntoTextBox.Name = "AssuntoTextBox";
            this.AssuntoTextBox.Required = false;
            this.AssuntoTextBox.Size = new System.Drawing.Size( 283, 20 );
            this.AssuntoTextBox.TabIndex = 1;
            this.AssuntoLabel.AutoSize = true;
            this.AssuntoLabel.Location = new System.Drawing.Point( 0, 0 );
            this.AssuntoLabel.Name = "AssuntoLabel";
            this.AssuntoLabel.Size = new System.Drawing.Size( 45, 13 );
            this.AssuntoLabel.TabIndex = 0;
            this.AssuntoLabel.Text = "Assunto";
            this.BotoesPanel.AutoScroll = true;
            this.BotoesPanel.AutoSize = true;
            this.BotoesPanel.Controls.Add( this.LimparButton );
            this.BotoesPanel.Controls.Add( this.PesquisarButton );
            this.BotoesPanel.Location = new System.Drawing.Point( 806, 40 );
            this.BotoesPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.BotoesPanel.Name = "BotoesPanel";
            this.BotoesPanel.Size = new System.Drawing.Size( 92, 40 );
            this.BotoesPanel.TabIndex = 10;
            this.LimparButton.AccessibleDescription = "Limpar campos da pesquisa";
            this.LimparButton.Image = Resources.IconeLimpar;
            this.LimparButton.Location = new System.Drawing.Point( 49, 3 );
            this.LimparButton.Name = "LimparButton";
            this.LimparButton.Size = new System.Drawing.Size( 40, 34 );
            this.LimparButton.TabIndex = 1;
            this.ButtonToolTip.SetToolTip( this.LimparButton, "Limpar Campos" );
            this.LimparButton.UseVisualStyleBackColor = true;
            this.LimparButton.Click += new System.EventHandler( this.LimparButtonClick );
            this.PesquisarButton.AccessibleDescription = "Pesquisar assinaturas";
            this.PesquisarButton.Image = Resources.IconePesquisa;
            this.PesquisarButton.Location = new System.Drawing.Point( 5, 3 );
            this.PesquisarButton.Name = "PesquisarButton";
            this.PesquisarButton.Size = new System.Drawing.Size( 40, 34 );
            this.PesquisarButton.TabIndex = 0;
            this.ButtonToolTip.SetToolTip( this.PesquisarButton, "Pesquisar" );
            this.PesquisarButton.UseVisualStyleBackColor = true;
            this.PesquisarButton.Click += new System.EventHandler( this.PesquisaPesquisarButtonClick );
            this.ListaPanel.AutoSize = true;
            this.ListaPanel.Controls.Add( this.ListaGridView );
            this.ListaPanel.Controls.Add( this.PaginacaoTool );
            this.ListaPanel.Controls.Add( this.AcoesTool );
            this.ListaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaPanel.Location = new System.Drawing.Point( 0, 80 );
            this.ListaPanel.Margin = new System.Windows.Forms.Padding( 0 );
            this.ListaPanel.Name = "ListaPanel";
            this.ListaPanel.Size = new System.Drawing.Size( 960, 520 );
            this.ListaPanel.TabIndex = 2;
            this.ListaGridView.AccessibleDescription = "Resultados da pesquisa";
            this.ListaGridView.AccessibleName = "Tabela";
            this.ListaGridView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ListaGridView.AllowUserToAddRows = false;
            this.ListaGridView.AutoGenerateColumns = false;
            this.ListaGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ListaGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListaGridView.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.documentoDataGridViewTextBoxColumn,
            this.protocoloInternoDataGridViewTextBoxColumn,
            this.processoDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.autoriaDataGridViewTextBoxColumn,
            this.assuntoDataGridViewTextBoxColumn,
            this.situacaoDataGridViewTextBoxColumn} );
            this.ListaGridView.DataSource = this.AssinaturaDigitalViewSource;
            this.ListaGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaGridView.Location = new System.Drawing.Point( 0, 0 );
            this.ListaGridView.MinimumSize = new System.Drawing.Size( 0, 300 );
            this.ListaGridView.Name = "ListaGridView";
            this.ListaGridView.RowTemplate.Height = 38;
            this.ListaGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ListaGridView.Size = new System.Drawing.Size( 911, 495 );
            this.ListaGridView.TabIndex = 2;
            this.documentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.documentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.documentoDataGridViewTextBoxColumn.Width = 87;
            this.protocoloInternoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.protocoloInternoDataGridViewTextBoxColumn.DataPropertyName = "ProtocoloInterno";
            this.protocoloInternoDataGridViewTextBoxColumn.HeaderText = "Protocolo Interno";
            this.protocoloInternoDataGridViewTextBoxColumn.Name = "protocoloInternoDataGridViewTextBoxColumn";
            this.protocoloInternoDataGridViewTextBoxColumn.ReadOnly = true;
            this.protocoloInternoDataGridViewTextBoxColumn.Width = 104;
            this.processoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.processoDataGridViewTextBoxColumn.DataPropertyName = "Processo";
            this.processoDataGridViewTextBoxColumn.HeaderText = "Processo";
            this.processoDataGridViewTextBoxColumn.Name = "processoDataGridViewTextBoxColumn";
            this.processoDataGridViewTextBoxColumn.ReadOnly = true;
            this.processoDataGridViewTextBoxColumn.Width = 76;
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 55;
            this.autoriaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.autoriaDataGridViewTextBoxColumn.DataPropertyName = "Autoria";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.autoriaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.autoriaDataGridViewTextBoxColumn.HeaderText = "Autoria";
            this.autoriaDataGridViewTextBoxColumn.Name = "autoriaDataGridViewTextBoxColumn";
            this.autoriaDataGridViewTextBoxColumn.ReadOnly = true;
            this.autoriaDataGridViewTextBoxColumn.Width = 65;
            this.assuntoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.assuntoDataGridViewTextBoxColumn.DataPropertyName = "Assunto";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.assuntoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.assuntoDataGridViewTextBoxColumn.HeaderText = "Assunto";
            this.assuntoDataGridViewTextBoxColumn.Name = "assuntoDataGridViewTextBoxColumn";
            this.assuntoDataGridViewTextBoxColumn.ReadOnly = true;
            this.situacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.situacaoDataGridViewTextBoxColumn.DataPropertyName = "Situacao";
            this.situacaoDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoDataGridViewTextBoxColumn.Name = "situacaoDataGridViewTextBoxColumn";
            this.situacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.situacaoDataGridViewTextBoxColumn.Width = 74;
            this.AssinaturaDigitalViewSource.AllowNew = false;
            this.AssinaturaDigitalViewSource.DataSource = typeof( Models.AssinaturaDigitalViewModel );
            this.PaginacaoTool.AddNewItem = null;
            this.PaginacaoTool.BindingSource = this.PaginacaoSource;
            this.PaginacaoTool.CountItem = this.PaginacaoTotalPaginasToolLabel;
            this.PaginacaoTool.DeleteItem = null;
            this.PaginacaoTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaginacaoTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.PaginacaoTool.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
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
            this.PaginacaoTotalRegistrosTextoToolLabel} );
            this.PaginacaoTool.Location = new System.Drawing.Point( 0, 495 );
            this.PaginacaoTool.MoveFirstItem = this.PaginacaoPrimeiraPaginaToolButton;
            this.PaginacaoTool.MoveLastItem = this.PaginacaoUltimaPaginaToolButton;
            this.PaginacaoTool.MoveNextItem = this.PaginacaoProximaPaginaToolButton;
            this.PaginacaoTool.MovePreviousItem = this.PaginacaoPaginaAnteriorToolButton;
            this.PaginacaoTool.Name = "PaginacaoTool";
            this.PaginacaoTool.PositionItem = this.PaginacaoPaginaAtualToolTextBox;
            this.PaginacaoTool.ShowItemToolTips = false;
            this.PaginacaoTool.Size = new System.Drawing.Size( 911, 25 );
            this.PaginacaoTool.TabIndex = 3;
            this.PaginacaoTool.TabStop = true;
            this.PaginacaoTool.Text = "PaginacaoTool";
            this.PaginacaoSource.AllowNew = false;
            this.PaginacaoTotalPaginasToolLabel.Name = "PaginacaoTotalPaginasToolLabel";
            this.PaginacaoTotalPaginasToolLabel.Size = new System.Drawing.Size( 37, 22 );
            this.PaginacaoTotalPaginasToolLabel.Text = "de {0}";
            this.PaginacaoTotalPaginasToolLabel.ToolTipText = "Número total de itens";
            this.PaginacaoPrimeiraPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPrimeiraPaginaToolButton.Image = (System.Drawing.Image)resources.GetObject( "PaginacaoPrimeiraPaginaToolButton.Image" );
            this.PaginacaoPrimeiraPaginaToolButton.Name = "PaginacaoPrimeiraPaginaToolButton";
            this.PaginacaoPrimeiraPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPrimeiraPaginaToolButton.Size = new System.Drawing.Size( 23, 22 );
            this.PaginacaoPrimeiraPaginaToolButton.Text = "Mover primeiro";
            this.PaginacaoPaginaAnteriorToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoPaginaAnteriorToolButton.Image = (System.Drawing.Image)resources.GetObject( "PaginacaoPaginaAnteriorToolButton.Image" );
            this.PaginacaoPaginaAnteriorToolButton.Name = "PaginacaoPaginaAnteriorToolButton";
            this.PaginacaoPaginaAnteriorToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoPaginaAnteriorToolButton.Size = new System.Drawing.Size( 23, 22 );
            this.PaginacaoPaginaAnteriorToolButton.Text = "Mover anterior";
            this.PaginacaoSeparador1ToolItem.Name = "PaginacaoSeparador1ToolItem";
            this.PaginacaoSeparador1ToolItem.Size = new System.Drawing.Size( 6, 25 );
            this.PaginacaoPaginaAtualToolTextBox.AccessibleName = "Posição";
            this.PaginacaoPaginaAtualToolTextBox.AutoSize = false;
            this.PaginacaoPaginaAtualToolTextBox.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.PaginacaoPaginaAtualToolTextBox.Name = "PaginacaoPaginaAtualToolTextBox";
            this.PaginacaoPaginaAtualToolTextBox.Size = new System.Drawing.Size( 50, 23 );
            this.PaginacaoPaginaAtualToolTextBox.Text = "0";
            this.PaginacaoPaginaAtualToolTextBox.ToolTipText = "Posição atual";
            this.PaginacaoSeparador2ToolItem.Name = "PaginacaoSeparador2ToolItem";
            this.PaginacaoSeparador2ToolItem.Size = new System.Drawing.Size( 6, 25 );
            this.PaginacaoProximaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoProximaPaginaToolButton.Image = (System.Drawing.Image)resources.GetObject( "PaginacaoProximaPaginaToolButton.Image" );
            this.PaginacaoProximaPaginaToolButton.Name = "PaginacaoProximaPaginaToolButton";
            this.PaginacaoProximaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoProximaPaginaToolButton.Size = new System.Drawing.Size( 23, 22 );
            this.PaginacaoProximaPaginaToolButton.Text = "Mover próximo";
            this.PaginacaoUltimaPaginaToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PaginacaoUltimaPaginaToolButton.Image = (System.Drawing.Image)resources.GetObject( "PaginacaoUltimaPaginaToolButton.Image" );
            this.PaginacaoUltimaPaginaToolButton.Name = "PaginacaoUltimaPaginaToolButton";
            this.PaginacaoUltimaPaginaToolButton.RightToLeftAutoMirrorImage = true;
            this.PaginacaoUltimaPaginaToolButton.Size = new System.Drawing.Size( 23, 22 );
            this.PaginacaoUltimaPaginaToolButton.Text = "Mover último";
            this.PaginacaoSeparador3ToolItem.Name = "PaginacaoSeparador3ToolItem";
            this.PaginacaoSeparador3ToolItem.Size = new System.Drawing.Size( 6, 25 );
            this.PaginacaoTotalRegistrosToolLabel.Name = "PaginacaoTotalRegistrosToolLabel";
            this.PaginacaoTotalRegistrosToolLabel.Size = new System.Drawing.Size( 13, 22 );
            this.PaginacaoTotalRegistrosToolLabel.Text = "0";
            this.PaginacaoTotalRegistrosTextoToolLabel.Name = "PaginacaoTotalRegistrosTextoToolLabel";
            this.PaginacaoTotalRegistrosTextoToolLabel.Size = new System.Drawing.Size( 60, 22 );
            this.PaginacaoTotalRegistrosTextoToolLabel.Text = "registro(s)";
            this.AcoesTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.AcoesTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.AcoesTool.ImageScalingSize = new System.Drawing.Size( 32, 32 );
            this.AcoesTool.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.AcoesExcluirToolButton,
            this.AcoesSeparadorToolItem,
            this.AcoesDocumentoToolButton,
            this.AcoesRelatoriosToolSplitButton,
            this.AcoesArquivosToolButton} );
            this.AcoesTool.Location = new System.Drawing.Point( 911, 0 );
            this.AcoesTool.Name = "AcoesTool";
            this.AcoesTool.Size = new System.Drawing.Size( 49, 520 );
            this.AcoesTool.TabIndex = 1;
            this.AcoesTool.TabStop = true;
            this.AcoesExcluirToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesExcluirToolButton.Image = Resources.IconeExcluir;
            this.AcoesExcluirToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesExcluirToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesExcluirToolButton.Name = "AcoesExcluirToolButton";
            this.AcoesExcluirToolButton.Size = new System.Drawing.Size( 46, 36 );
            this.AcoesExcluirToolButton.Text = "Excluir";
            this.AcoesExcluirToolButton.Click += new System.EventHandler( this.AcoesExcluirToolButtonClick );
            this.AcoesSeparadorToolItem.Name = "AcoesSeparadorToolItem";
            this.AcoesSeparadorToolItem.Size = new System.Drawing.Size( 46, 6 );
            this.AcoesDocumentoToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesDocumentoToolButton.Enabled = false;
            this.AcoesDocumentoToolButton.Image = Resources.IconeDocumento;
            this.AcoesDocumentoToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesDocumentoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesDocumentoToolButton.Name = "AcoesDocumentoToolButton";
            this.AcoesDocumentoToolButton.Size = new System.Drawing.Size( 46, 36 );
            this.AcoesDocumentoToolButton.Text = "Documento";
            this.AcoesDocumentoToolButton.Click += new System.EventHandler( this.AcoesDocumentoToolButtonClick );
            this.AcoesRelatoriosToolSplitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.AcoesRelatoriosToolSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesRelatoriosToolSplitButton.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.AcoesRelacaoTabuladaMenuItem} );
            this.AcoesRelatoriosToolSplitButton.Image = Resources.IconeRelatorio;
            this.AcoesRelatoriosToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesRelatoriosToolSplitButton.Name = "AcoesRelatoriosToolSplitButton";
            this.AcoesRelatoriosToolSplitButton.Size = new System.Drawing.Size( 46, 36 );
            this.AcoesRelatoriosToolSplitButton.Text = "Relatório";
            this.AcoesRelacaoTabuladaMenuItem.Name = "AcoesRelacaoTabuladaMenuItem";
            this.AcoesRelacaoTabuladaMenuItem.Size = new System.Drawing.Size( 165, 22 );
            this.AcoesRelacaoTabuladaMenuItem.Text = "Relação &Tabulada";
            this.AcoesRelacaoTabuladaMenuItem.Click += new System.EventHandler( this.AcoesRelacaoTabuladaMenuItem_Click );
            this.AcoesArquivosToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AcoesArquivosToolButton.Image = Resources.IconeArquivos;
            this.AcoesArquivosToolButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcoesArquivosToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AcoesArquivosToolButton.Name = "AcoesArquivosToolButton";
            this.AcoesArquivosToolButton.Size = new System.Drawing.Size( 46, 36 );
            this.AcoesArquivosToolButton.Text = "Arquivos";
            this.AcoesArquivosToolButton.Click += new System.EventHandler( this.AcoesArquivosToolButtonClick );
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add( this.ListaPanel );
            this.Controls.Add( this.PesquisaFlowPanel );
            this.MinimumSize = new System.Drawing.Size( 960, 600 );
            this.Name = "ListarView";
            this.Size = new System.Drawing.Size( 960, 600 );
            this.PesquisaFlowPanel.ResumeLayout( false );
            this.PesquisaFlowPanel.PerformLayout();
            this.PesquisaAvancadaPanel.ResumeLayout( false );
            this.StatusPanel.ResumeLayout( false );
            this.StatusPanel.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.StatusListaSource ) ).EndInit();
            this.DocumentoPanel.ResumeLayout( false );
            this.DocumentoPanel.PerformLayout();
            this.NumeracaoPanel.ResumeLayout( false );
            this.NumeracaoPanel.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.NumeracaoListaSource ) ).EndInit();
            this.NumeroPanel.ResumeLayout( false );
            this.NumeroPanel.PerformLayout();
            this.NumeroAnoFinalPanel.ResumeLayout( false );
            this.NumeroAnoFinalPanel.PerformLayout();
            this.PeriodoPanel.ResumeLayout( false );
            this.PeriodoPanel.PerformLayout();
            this.DataFinalPanel.ResumeLayout( false );
            this.DataFinalPanel.PerformLayout();
            this.AutoriaPanel.ResumeLayout( false );
            this.AutoriaPanel.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.AutorListaSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.TipoAutorListaSource ) ).EndInit();
            this.AssuntoPanel.ResumeLayout( false );
            this.AssuntoPanel.PerformLayout();
            this.BotoesPanel.ResumeLayout( false );
            this.ListaPanel.ResumeLayout( false );
            this.ListaPanel.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.ListaGridView ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.AssinaturaDigitalViewSource ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.PaginacaoTool ) ).EndInit();
            this.PaginacaoTool.ResumeLayout( false );
            this.PaginacaoTool.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PaginacaoSource ) ).EndInit();
            this.AcoesTool.ResumeLayout( false );
            this.AcoesTool.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        /// <summary>
        /// Container of the designer components, such as the binding sources, the navigator and the
        /// tooltip. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel PesquisaFlowPanel;
        private System.Windows.Forms.Panel NumeroPanel;
        /// <summary>
        /// Digits only, at most 8 characters. Preencher compares the value with the year column of
        /// the chosen numbering.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoInicialTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroInicialTextBox;
        private System.Windows.Forms.Label NumeroAnoInicialLabel;
        private System.Windows.Forms.Panel PeriodoPanel;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataInicialTextBox;
        private System.Windows.Forms.Label DataInicialLabel;
        private System.Windows.Forms.Panel AssuntoPanel;
        private Cydebex.Siscam.Desktop.Controls.TextBoxEx AssuntoTextBox;
        private System.Windows.Forms.Label AssuntoLabel;
        private System.Windows.Forms.Panel AutoriaPanel;
        /// <summary>
        /// Bound to AutorListaSource, showing Nome with Id as value. Typing autocompletes from the
        /// list items.
        /// </summary>
        private System.Windows.Forms.ComboBox AutoresAutorComboBox;
        /// <summary>
        /// Bound to TipoAutorListaSource. Changing its selection moves that source and rebuilds the
        /// author list.
        /// </summary>
        private System.Windows.Forms.ComboBox AutoresOrigemComboBox;
        private System.Windows.Forms.Label AutoriaLabel;
        private System.Windows.Forms.Panel ListaPanel;
        private System.Windows.Forms.ToolStrip AcoesTool;
        /// <summary>
        /// Enabled in Carregar only when the user has delete permission.
        /// </summary>
        private System.Windows.Forms.ToolStripButton AcoesExcluirToolButton;
        private System.Windows.Forms.ToolStripSeparator AcoesSeparadorToolItem;
        /// <summary>
        /// Navigator bound to PaginacaoSource. Its move buttons and position box change the
        /// position, and PaginacaoSourceChanged then calls Paginar.
        /// </summary>
        private System.Windows.Forms.BindingNavigator PaginacaoTool;
        /// <summary>
        /// CountItem of the navigator. Its "de {0}" text shows the count of items in
        /// PaginacaoSource.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalPaginasToolLabel;
        private System.Windows.Forms.ToolStripButton PaginacaoPrimeiraPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoPaginaAnteriorToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador1ToolItem;
        private System.Windows.Forms.ToolStripTextBox PaginacaoPaginaAtualToolTextBox;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador2ToolItem;
        private System.Windows.Forms.ToolStripButton PaginacaoProximaPaginaToolButton;
        private System.Windows.Forms.ToolStripButton PaginacaoUltimaPaginaToolButton;
        private System.Windows.Forms.ToolStripSeparator PaginacaoSeparador3ToolItem;
        /// <summary>
        /// Listar writes the total returned by Paginacao here. LimparButtonClick resets it to "0".
        /// </summary>
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosToolLabel;
        /// <summary>
        /// Editable only with alter permission and when the user's settings do not force read-only,
        /// as set in Carregar.
        /// </summary>
        private System.Windows.Forms.DataGridView ListaGridView;
        /// <summary>
        /// Binding source behind the grid; Paginar replaces its contents with one page of view
        /// models.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.FonteDados AssinaturaDigitalViewSource;
        private System.Windows.Forms.ToolStripLabel PaginacaoTotalRegistrosTextoToolLabel;
        /// <summary>
        /// Items are row offsets; its position drives Paginar once the first data has arrived.
        /// </summary>
        private System.Windows.Forms.BindingSource PaginacaoSource;
        private System.Windows.Forms.Panel NumeroAnoFinalPanel;
        private System.Windows.Forms.Label NumeroAnoFinallabel;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox AnoFinalTextBox;
        private Cydebex.Siscam.Desktop.Controls.RegexMaskedTextBox NumeroFinalTextBox;
        private System.Windows.Forms.Panel DataFinalPanel;
        private Cydebex.Siscam.Desktop.Controls.DateTextBox DataFinalTextBox;
        private System.Windows.Forms.Label DataFinalLabel;
        private System.Windows.Forms.Panel StatusPanel;
        private System.Windows.Forms.ComboBox StatusComboBox;
        private System.Windows.Forms.Label StatusLabel;
        /// <summary>
        /// Status choices from Descricoes.StatusAssinaturaDigitalLista. Its position changes run
        /// StatusListaSourceChanged.
        /// </summary>
        private System.Windows.Forms.BindingSource StatusListaSource;
        /// <summary>
        /// Disabled in the designer. StatusListaSourceChanged enables it only for the Pendente
        /// status.
        /// </summary>
        private System.Windows.Forms.ToolStripButton AcoesDocumentoToolButton;
        /// <summary>
        /// Author-type descriptions. Its position changes run TipoAutorListaSourceChanged, which
        /// rebuilds AutorListaSource.
        /// </summary>
        private System.Windows.Forms.BindingSource TipoAutorListaSource;
        /// <summary>
        /// Author list behind the author combo. Its first entry is the blank "no specific author"
        /// item.
        /// </summary>
        private System.Windows.Forms.BindingSource AutorListaSource;
        private System.Windows.Forms.ToolStripButton AcoesArquivosToolButton;
        private System.Windows.Forms.Panel DocumentoPanel;
        /// <summary>
        /// Each check box carries its TipoDocumentoModel in Tag; Preencher reads the Ids from these
        /// tags.
        /// </summary>
        private Cydebex.Siscam.Desktop.Controls.CheckBoxComboBox.CheckBoxComboBox DocumentoComboBoxCheckBox;
        private System.Windows.Forms.Label DocumentoLabel;
        /// <summary>
        /// Shown only while the status filter is Pendente.
        /// </summary>
        protected System.Windows.Forms.Panel NumeracaoPanel;
        protected System.Windows.Forms.ComboBox NumeracaoComboBox;
        protected System.Windows.Forms.Label NumeracaoLabel;
        /// <summary>
        /// Numbering choices rebuilt on each status change. Preencher reads its Current to pick the
        /// number and year columns.
        /// </summary>
        private System.Windows.Forms.BindingSource NumeracaoListaSource;
        protected System.Windows.Forms.Panel BotoesPanel;
        protected System.Windows.Forms.Button LimparButton;
        protected System.Windows.Forms.Button PesquisarButton;
        private System.Windows.Forms.ToolTip ButtonToolTip;
        protected System.Windows.Forms.Panel PesquisaAvancadaPanel;
        /// <summary>
        /// Its Checked state is restored from and saved to _consultaConfiguracao, and its changes
        /// run PesquisaAvancada.
        /// </summary>
        private System.Windows.Forms.CheckBox PesquisaAvancadaCheckBox;
        /// <summary>
        /// Hidden for restricted users in Carregar. Its changes reload the author lists with or
        /// without inactive authors.
        /// </summary>
        private System.Windows.Forms.CheckBox ListarTodosAutoresCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn protocoloInternoDataGridViewTextBoxColumn;
        /// <summary>
        /// Shown only while the status filter is Pendente, and it sets the numbering panel's
        /// visibility.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn processoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoriaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn assuntoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacaoDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripSplitButton AcoesRelatoriosToolSplitButton;
        private System.Windows.Forms.ToolStripMenuItem AcoesRelacaoTabuladaMenuItem;
    }
}
