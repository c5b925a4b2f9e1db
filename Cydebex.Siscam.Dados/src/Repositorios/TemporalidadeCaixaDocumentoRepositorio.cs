/*
 * Box-document temporality repository that adds a raw SQL bulk update and a per-box listing to the
 * generic NHibernate repository.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Repositorios
{
    public class TemporalidadeCaixaDocumentoRepositorio : NHibernateRepositorio<TemporalidadeCaixaDocumentoModel>, ITemporalidadeCaixaDocumentoRepositorio
    {
        public TemporalidadeCaixaDocumentoRepositorio(ISession session) : base(session)
        {
        }

        public void TrocarDocumentoPlanoClassificacaoDePara(TipoDocumentoPlanoClassificacaoModel de, TipoDocumentoPlanoClassificacaoModel para)
        {
            // Runs as one SQL statement that repoints every link row from de to para; entities
            // already loaded in the session are not updated by it.
            Session.CreateSQLQuery("UPDATE documentoplanoclassificacaovinculo SET documentoplanoclassificacao = :para WHERE documentoplanoclassificacao = :de")
                .SetParameter("de", de.Id)
                .SetParameter("para", para.Id)
                .ExecuteUpdate();
                
        }

        /// <summary>
        /// Filters on the box's Id, so the caller needs only the key, not a loaded box.
        /// </summary>
        public IEnumerable<TemporalidadeCaixaDocumentoModel> Documentos(long caixa) =>
            Session.Query<TemporalidadeCaixaDocumentoModel>().Where(w => w.Caixa.Id == caixa).ToList();
    }
}
