/*
 * Searches protocols through the HTTP service client and shows them in a grid with a page
 * navigator. Carregar fills the status and document-type lists, hooks the page source and runs a
 * first search. Listar builds the query with Preencher, binds the first result set and fills the
 * page source with one index per page. After that, every change to the page source or its position
 * calls Paginar, which repeats the query with a Pagina parameter. The total-records label also
 * acts as a flag: while it reads "0", Paginar does nothing.
 */
#pragma warning disable 1591

namespace Cydebex.Siscam.Desktop.Views.ProtocoloExterno
{
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Transfers.Api;
using Cydebex.Siscam.Desktop.Models;

/// <summary>
/// Classe de visualização de listagem de protocolos externos.
/// </summary>
public partial class ListarView : BaseView
{
    /// <summary>
    /// Resolved once from the service locator and used for every request this view makes.
    /// </summary>
    private readonly ServicosHttpClient _cliente;

    /// <summary>
    /// Filters of the last search, reused by Paginar for every page request.
    /// </summary>
    private NameValueCollection _filtros;

	/// <summary>
	/// Método construtor da classe.
	/// </summary>
	/// <param name="serviceLocator">Localizador de serviço.</param>
	public ListarView(IServiceLocator serviceLocator)
		: base(serviceLocator)
	{
		this.InitializeComponent();

        _cliente = serviceLocator.Get<ServicosHttpClient>();
    }

    /// <summary>
    /// Este método é chamado para carregar a visualização.
    /// </summary>
    public override void Carregar()
	{
		base.Carregar();

		// ParentForm must be set here, so Carregar can only run after the view is placed in a
		// form; Enter then triggers the search button.
		this.ParentForm.AcceptButton = this.PesquisarButton;

        // The designer wires StatusListaSource.PositionChanged to StatusListaSourceChanged, so
        // every status change reruns Listar.
        StatusListaSource.DataSource = _cliente.Get<List<StatusProtocoloInternoDescricao>>("ProtocoloInterno/StatusDescricao");

        // Carregar os combos
        List<TipoDocumentoModel> tiposDocumentos = new List<TipoDocumentoModel>
        {
            new TipoDocumentoModel
            {
                // No Id is set here, so with Id at its default the Id > 0 test in Preencher sends
                // no TipoDocumentoId; Limpar's MoveFirst reselects this entry.
                Descricao = "Todos"
            }
        };
        foreach (ProtocoloInternoTipoDocumentoViewModel tipoDocumento in _cliente.Get<List<ProtocoloInternoTipoDocumentoViewModel>>("ProtocoloInterno/TiposDocumentoSemVinculo"))
        {
            tiposDocumentos.Add(new TipoDocumentoModel
            {
                Id = tipoDocumento.Id,
                Descricao = tipoDocumento.Descricao,
                Descricoes = tipoDocumento.Descricoes
            });
        }
        DocumentoListaSource.DataSource = tiposDocumentos;

        // Must be hooked before Listar below: the first page-source assignment inside Listar fires
        // this one-shot handler, which swaps in the permanent handlers.
        this.PaginacaoSource.DataSourceChanged += this.PaginacaoSourceChangedInit;

        this.Listar();
	}

    /// <summary>
    /// Método responsável por preencher os campos com os valores informados pelo usuário.
    /// </summary>
    private NameValueCollection Preencher()
    {
        NameValueCollection filtros = new NameValueCollection();

        TipoDocumentoModel tipoDocumento = this.DocumentoListaSource.Current as TipoDocumentoModel;
        if(tipoDocumento != null && tipoDocumento.Id > 0)
        {
            filtros.Add("TipoDocumentoId", tipoDocumento.Id.ToString());
        }

        StatusProtocoloInternoDescricao status = (StatusProtocoloInternoDescricao) this.StatusListaSource.Current;
        // Status is always sent, unlike the optional filters below.
        filtros.Add("Status", status.Tipo.ToString());

        if (!this.NumeroTextBox.IsNullOrEmptyOrWhiteSpace())
        {
            filtros.Add("Numero", this.NumeroTextBox.Text);
        }

        if (!this.AnoTextBox.IsNullOrEmptyOrWhiteSpace())
        {
            filtros.Add("Ano", this.AnoTextBox.Text);
        }

        if (!this.DataEnvioTextBox.IsNullOrEmpty())
        {
            // Sent as yyyy-MM-dd, whatever the on-screen mask shows.
            filtros.Add("DataEnvio", this.DataEnvioTextBox.Date.ToString("yyyy-MM-dd"));
        }

        if (!this.AssuntoTextBox.IsNullOrEmptyOrWhiteSpace())
        {
            // The subject text goes out under the key "Ementa".
            filtros.Add("Ementa", this.AssuntoTextBox.Text);
        }

        return filtros;
    }

    /// <summary>
    /// Método responsável por listar os protocolos Externos.
    /// </summary>
    protected virtual void Listar()
    {
        try
        {
            // Reset first so that a failed request leaves "0", which keeps Paginar inert.
            this.PaginacaoTotalRegistrosToolLabel.Text = "0";

            _filtros = this.Preencher();
            ProtocoloInternoPesquisaResultViewModel protocoloInternoPesquisaResultado = _cliente.Get<ProtocoloInternoPesquisaResultViewModel>("ProtocoloInterno/Pesquisa?" + _filtros.ToQueryString());

            this.ProtocoloExternoViewSource.DataSource = protocoloInternoPesquisaResultado.Resultados.Select(s => new ProtocoloExternoViewModel(s)).ToList();
            // Holds page indices, not page numbers: for Paginas = 3 the array is {0, 1, 2}, and
            // Paginar adds 1 before sending.
            int[] paginas = new int[protocoloInternoPesquisaResultado.Paginas];
            for(int i = 0; i < protocoloInternoPesquisaResultado.Paginas; i++)
            {
                paginas[i] = i;
            }
            this.PaginacaoSource.DataSource = paginas;
            // Set only after the page source is assigned. The DataSourceChanged-triggered Paginar
            // still sees "0" and returns, so a new search costs one request instead of two.
            this.PaginacaoTotalRegistrosToolLabel.Text = protocoloInternoPesquisaResultado.Total.ToString();
        }
        catch(Exception excecao)
        {
            if (!Excecao(excecao)) throw;
        }
    }

    /// <summary>
    /// Evento disparado quando o botão pesquisar é acionado.
    /// </summary>
    private void PesquisaPesquisarButtonClick(object sender, EventArgs e)
    {
        this.Listar();
    }

    /// <summary>
    /// Evento disparado quando o botão limpar é acionado.
    /// </summary>
    private void LimparButtonClick(object sender, EventArgs e)
    {
        this.NumeroTextBox.Clear();
        this.AnoTextBox.Clear();
        this.DataEnvioTextBox.Clear();
        this.AssuntoTextBox.Clear();
        // Status is left as it is; only the document type returns to its first entry.
        this.DocumentoListaSource.MoveFirst();

        // Nulling fires DataSourceChanged, and the null check in PaginacaoSourceChanged then skips
        // Paginar.
        this.PaginacaoSource.DataSource = null;
        this.PaginacaoTotalRegistrosToolLabel.Text = "0";
        this.ProtocoloExternoViewSource.Clear();
    }

    /// <summary>
    /// Realiza a paginação quando o usuário desejar paginar.
    /// </summary>
    private void Paginar()
    {
        if (this.PaginacaoTotalRegistrosToolLabel.Text == "0")
        {
            return;
        }

        try
        {
            // For example, navigator position 2 sends Pagina=3.
            int pagina = (int)this.PaginacaoSource.Current + 1;
            NameValueCollection filtros = new NameValueCollection(_filtros);
            filtros.Add("Pagina", pagina.ToString());

            ProtocoloInternoPesquisaResultViewModel protocoloInternoPesquisaResultado = _cliente.Get<ProtocoloInternoPesquisaResultViewModel>("ProtocoloInterno/Pesquisa?" + filtros.ToQueryString());

            this.ProtocoloExternoViewSource.DataSource = protocoloInternoPesquisaResultado.Resultados.Select(s => new ProtocoloExternoViewModel(s)).ToList();
        }
        catch(Exception excecao)
        {
            if (!Excecao(excecao)) throw;
        }
    }

    /// <summary>
    /// Método executado ao inicializar a paginação.
    /// </summary>
    private void PaginacaoSourceChangedInit(object sender, EventArgs e)
    {
        this.Paginar();
        // Unsubscribing first keeps this setup from running twice; afterwards the navigator
        // buttons move the position and so trigger Paginar.
        this.PaginacaoSource.DataSourceChanged -= this.PaginacaoSourceChangedInit;
        this.PaginacaoSource.DataSourceChanged += this.PaginacaoSourceChanged;
        this.PaginacaoSource.PositionChanged += this.PaginacaoSourceChanged;
    }

    /// <summary>
    /// Método executado ao alterar a paginação.
    /// </summary>
    protected virtual void PaginacaoSourceChanged(object sender, EventArgs e)
    {
        // Skips the event raised when Limpar sets the data source to null.
        if ((sender as BindingSource).DataSource != null)
        {
            // Mono raises PositionChanged while a new list has no position yet (-1).
            if (this.PaginacaoSource.Position < 0) return;
            this.Paginar();
        }
    }

    /// <summary>
    /// Método executado quando o status selecionado é alterado.
    /// </summary>
    private void StatusListaSourceChanged(object sender, EventArgs e)
    {
        // Mono raises PositionChanged while a new list has no position yet (-1).
        if (StatusListaSource.Position < 0) return;
        this.Listar();
    }
}
}
