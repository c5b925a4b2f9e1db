/*
 * Routing-record queries on the NHibernate session inherited from the generic repository. Each
 * method filters FluxoModel rows by document, status, id set and sender or recipient, then loads
 * the list or count at once. Sessao hands out that same session so callers can query within the
 * same unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class NHibernateFluxoRepositorio : NHibernateRepositorio<FluxoModel>, IFluxoRepositorio
    {
        public NHibernateFluxoRepositorio(ISession session)
            : base(session)
        {
        }

        public IList<FluxoModel> CarregarListaPeloDocumento(DocumentoModel documento) =>
            Session.Query<FluxoModel>().Where(w => w.Documento == documento).ToList();

        /// <summary>
        /// All three filters must hold together: a row is returned only if its id is in ids, its
        /// status matches and its sender is in listaAutores; PeloDestinatarioLista does the same
        /// with the recipient.
        /// </summary>
        public IList<FluxoModel> PeloRemetenteLista(StatusFluxo status, IEnumerable<long> ids, IEnumerable<AutorModel> listaAutores) =>
            Session.Query<FluxoModel>().Where(w => ids.ToList().Contains(w.Id)).Where(w => w.Status == status).Where(w => listaAutores.ToList().Contains(w.Remetente)).ToList();

        public IList<FluxoModel> PeloDestinatarioLista(StatusFluxo status, IEnumerable<long> ids, IEnumerable<AutorModel> listaAutores) =>
            Session.Query<FluxoModel>().Where(w => ids.ToList().Contains(w.Id)).Where(w => w.Status == status).Where(w => listaAutores.ToList().Contains(w.Destinatario)).ToList();

        /// <summary>
        /// Counts only rows in Enviado status whose recipient is one of the given units; a null
        /// list returns 0 without running a query.
        /// </summary>
        public int CountEnviadoRespondido(IEnumerable<AutorModel> unidadesTramitacao)
        {
            if (unidadesTramitacao == null)
                return 0;

            return
                Session.Query<FluxoModel>()
                    .Where(w => w.Status == StatusFluxo.Enviado)
                    .Where(
                        w =>
                            unidadesTramitacao.ToList()
                                .Contains(w.Destinatario))
                    .Count();
        }

        public ISession Sessao
        {
            get { return Session; }
        }
    }
}
