/*
 * Hands each of a document's procedure steps to the NHibernate session for saving; the database
 * write happens when the session flushes, which this code does not trigger.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate;

namespace Cydebex.Siscam.Texto.Eventos
{
    public class SalvarTramitacoesEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly ISession _session;

        public SalvarTramitacoesEvento(ISession session)
        {
            _session = session;
        }

        public void Executar(DocumentoModel entidade)
        {
            foreach (var tramitecao in entidade.Tramitacoes)
            {
                _session.Save(tramitecao);
            }
        }
    }
}
