/*
 * After an internal protocol is inserted, or updated into qualifying, creates a first routing of its document to
 * the recipient configured for its document type. Only protocols in Recebido status that have a
 * document qualify. The first matching configured entry supplies the recipient, flow status,
 * purpose and publication flag. The routing is saved through the event's session with Sequencia
 * preset to 1, so the sequence hook, which only fills zero, leaves it unchanged.
 */
using System;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Event;
using Cydebex.Siscam.Dados.Extensions;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Listeners {
    public class ProtocoloInternoTramitacaoAutomaticaListener : IPostInsertEventListener<ProtocoloInternoModel>, IPostUpdateEventListener<ProtocoloInternoModel> {
        private readonly Configuracao2 _configuracao;

        public ProtocoloInternoTramitacaoAutomaticaListener(Configuracao2 configuracao) {
            _configuracao = configuracao;
        }

        public void OnPostInsert(PostInsertEvent e, ProtocoloInternoModel entity) {
            Tramitar(e.Session.GetSession(EntityMode.Poco), entity);
        }

        public void OnPostUpdate(PostUpdateEvent e, ProtocoloInternoModel entity) {
            if (e.OldState != null) {
                var nomes = e.Persister.PropertyNames;
                if (e.OldState[Array.IndexOf(nomes, "Documento")] != null && Equals(e.OldState[Array.IndexOf(nomes, "Status")], StatusProcotoloInterno.Recebido)) {
                    return;
                }
            }
            Tramitar(e.Session.GetSession(EntityMode.Poco), entity);
        }

        public void Tramitar(ISession session, ProtocoloInternoModel entity) {
            if (entity.Documento == null || entity.Status != StatusProcotoloInterno.Recebido) {
                return;
            }

            // An entry without TipoDocumento matches every protocol. Otherwise the type ids must
            // be equal, and if the entry names a subtype, the protocol must have a subtype with
            // the same id. When several entries match, the order of Values decides.
            var origem = _configuracao.ProtocoloInternoTramitacaoAutomatica.Values
                .FirstOrDefault(f => f.TipoDocumento == null || (f.TipoDocumento.Id == entity.TipoDocumento.Id && (f.SubtipoDocumento == null || entity.SubTipo != null && f.SubtipoDocumento.Id == entity.SubTipo.Id)));
            if (origem == null) {
                return;
            }

            var agora = DateTime.Now;

            TramitacaoModel tramitacao;
            // A Nenhum flow status gives a plain routing. Any other status gives a FluxoModel
            // carrying that status and a send time.
            if (origem.StatusFluxo == StatusFluxo.Nenhum) {
                tramitacao = new TramitacaoModel();
            } else {
                // HoraEnvio keeps only the current time of day, placed on the SqlDateTime minimum
                // date so it fits SQL Server's datetime range. For example, 14:30 becomes 14:30 on
                // that date.
                tramitacao = new FluxoModel {
                    Status = origem.StatusFluxo,
                    HoraEnvio = SqlDateTime.MinValue.Value + agora.TimeOfDay
                };
            }
            tramitacao.Sequencia = 1;
            tramitacao.DataEnvio = agora.Date;
            tramitacao.Documento = entity.Documento;
            // The sender is the protocol's first author, so Autores must hold at least one entry.
            tramitacao.Remetente = entity.Autores[0].Autor;
            tramitacao.RemetenteUsarApelido = tramitacao.Remetente.UsarApelido;
            // The recipient and the purpose are loaded by id through this session instead of
            // reusing the instances held by the configuration.
            tramitacao.Destinatario = session.Get<AutorModel>(origem.Destinatario.Id);
            tramitacao.DestinatarioUsarApelido = tramitacao.Destinatario.UsarApelido;
            tramitacao.Publicar = origem.Publicar;
            if (origem.Objetivo != null) {
                tramitacao.Objetivo = session.Get<TipoModel>(origem.Objetivo.Id);
            }
            session.Save(tramitacao);
        }
    }
}
