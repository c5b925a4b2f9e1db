/*
 * Adds FluxoModel queries to the generic repository. One loads by document; two status-filtered
 * lists take ids and AutorModel sets. A count works over authors, and the NHibernate ISession is
 * exposed directly.
 */
using System.Collections.Generic;
using Cydebex.Siscam.Dados.Models;
using NHibernate;

namespace Cydebex.Siscam.Dados.Repositorios {
	public interface IFluxoRepositorio : IRepositorio<FluxoModel> {
		IList<FluxoModel> CarregarListaPeloDocumento(DocumentoModel documento);

		IList<FluxoModel> PeloRemetenteLista(StatusFluxo status, IEnumerable<long> ids, IEnumerable<AutorModel> listaAutores);

		IList<FluxoModel> PeloDestinatarioLista(StatusFluxo status, IEnumerable<long> ids, IEnumerable<AutorModel> listaAutores);

		int CountEnviadoRespondido(IEnumerable<AutorModel> unidadesTramitacao);

		ISession Sessao { get; }
	}
}
