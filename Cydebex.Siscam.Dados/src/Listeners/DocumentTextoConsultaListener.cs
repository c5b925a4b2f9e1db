using System.Linq;
using NHibernate;
using NHibernate.Event;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Listeners
{
    public class DocumentTextoConsultaListener : IPostInsertEventListener<IDocumentoTextoConsulta>,
                                                 IPostUpdateEventListener<IDocumentoTextoConsulta>,
                                                 IPostDeleteEventListener<IDocumentoTextoConsulta>
    {
        /// <summary>
        /// The injected session whose POCO secondary session does all reads and writes in these
        /// hooks.
        /// </summary>
        private readonly ISession _session;
        private readonly Configuracao2 _configuracao2;

        public DocumentTextoConsultaListener(NHibernate.ISession session, Configuracao2 configuracao2)
        {
            _session = session;
            _configuracao2 = configuracao2;
        }

        public void OnPostInsert(PostInsertEvent @event, IDocumentoTextoConsulta entity)
        {
            if (!_configuracao2.DiversosConsultaTextoAvancada) return;

            var textos = entity.ToDocumentoTexto();
            var session = _session.GetSession(EntityMode.Poco);
            foreach (var documentoTexto in textos.Where(w => !string.IsNullOrEmpty(w.Texto)))
                session.Save(documentoTexto);

            session.Flush();
        }

        public void OnPostUpdate(PostUpdateEvent @event, IDocumentoTextoConsulta entity)
        {
            if (!_configuracao2.DiversosConsultaTextoAvancada) return;

            var session = _session.GetSession(EntityMode.Poco);
            var textos = entity.ToDocumentoTexto();
            foreach (var documentoTexto in textos)
            {
                // SingleOrDefault expects at most one stored row per Classe and Entidade; a second
                // row would make it throw.
                var documentTextoExistente = session.Query<DocumentoTextoModel>().SingleOrDefault(w => w.Classe == documentoTexto.Classe && w.Entidade == documentoTexto.Entidade);
                if (documentTextoExistente != null)
                {
                    // An empty text deletes the existing row instead of storing blank text, which
                    // matches the insert hook, where empty texts are never saved.
                    if (!string.IsNullOrEmpty(documentoTexto.Texto))
                    {
                        documentTextoExistente.TipoDocumento = documentoTexto.TipoDocumento;
                        documentTextoExistente.Texto = documentoTexto.Texto;
                        session.Merge(documentTextoExistente);
                    }
                    else
                    {
                        session.Delete(documentTextoExistente);
                    }
                }
                else if (!string.IsNullOrEmpty(documentoTexto.Texto))
                {
                    session.Save(documentoTexto);
                }
                // Flushing after each text makes a row saved here visible to the query for the
                // next text.
                session.Flush();
            }
        }

        public void OnPostDelete(PostDeleteEvent @event, IDocumentoTextoConsulta entity)
        {
            if (!_configuracao2.DiversosConsultaTextoAvancada) return;

            var session = _session.GetSession(EntityMode.Poco);
            var textos = entity.ToDocumentoTexto();
            foreach (var documentoTexto in textos)
            {
                // Every stored row with this key is deleted, whether or not the new text is empty.
                var textosExistentes = session.Query<DocumentoTextoModel>().Where(w => w.Classe == documentoTexto.Classe && w.Entidade == documentoTexto.Entidade);
                foreach (var textoExistente in textosExistentes)
                    session.Delete(textoExistente);
            }

            session.Flush();
        }
    }
}
