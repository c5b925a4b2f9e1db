/*
 * Queues the standard before-save steps on a document, resolving most of them from the service
 * locator. Each lock step of a kind (process, protocol, document) is queued before the numbering
 * steps of that kind. Those steps are added only when the document needs them. Renaming, quorum
 * and regime steps are always queued last.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Servicos.Eventos;

namespace Cydebex.Siscam.Dados.Extensions {
    public static class DocumentoExtensions {
        public static void AdicionarEventosPadrao(this DocumentoModel documento, IServiceLocator serviceLocator) {
            var configuracao = serviceLocator.Get<Configuracao2>();

            // A partial process has Ano set but Numero null, so it gets the automatic process
            // numbering step.
            bool possuiProcessoParcial = (!documento.Processo.Numero.HasValue && documento.Processo.Ano.HasValue);
            // A numbered process gets the ProcessoUnico step only when the configuration disallows
            // repeated processes or the document type's flags demand a single process.
            bool possuiProcessoCompleto = (!configuracao.DiversosProcessosRepetidos || documento.TipoDocumento.Flags.ProcessoUnico) && documento.Processo.Numero.HasValue;

            if (possuiProcessoParcial || possuiProcessoCompleto) {
                documento.AdicionarAntesSalvarEvento(serviceLocator.Get<TipoNumeracaoProcessoLockServiceEvento>());
            }

            if (possuiProcessoParcial) {
                documento.AdicionarAntesSalvarEvento(serviceLocator.Get<NumeracaoProcessoAutomaticoServiceEvento>());
            }

            if (possuiProcessoCompleto) {
                documento.AdicionarAntesSalvarEvento(serviceLocator.Get<ProcessoUnicoServiceEvento>());
            }

            // Protocol steps are added only for a document that has a protocol still numbered 0
            // and whose type enables automatic protocols.
            if (documento.TemProtocolo && documento.Protocolo.Numero == 0 && documento.TipoDocumento.Flags.ProtocoloAutomatico) {
                documento.AdicionarAntesSalvarEvento(serviceLocator.Get<TipoNumeracaoProtocoloLockServiceEvento>());
                documento.AdicionarAntesSalvarEvento(serviceLocator.Get<NumeracaoProtocoloAutomaticoServiceEvento>());
            }

            documento.AdicionarAntesSalvarEvento(serviceLocator.Get<TipoNumeracaoLockServiceEvento>());

            // The document numbering step is added only while Numero is 0, but the document lock
            // step above is always added.
            if (documento.Numero == 0) {
                documento.AdicionarAntesSalvarEvento(serviceLocator.Get<NumeracaoAutomaticaServiceEvento>());
            }

            // The renaming step is built directly from the configuration instead of being resolved
            // from the locator.
            documento.AdicionarAntesSalvarEvento(new RenomearDocumentoServiceEvento(configuracao));
            documento.AdicionarAntesSalvarEvento(serviceLocator.Get<QuorumAutomaticoServiceEvento>());
            documento.AdicionarAntesSalvarEvento(serviceLocator.Get<RegimeAutomaticoServiceEvento>());
        }
    }
}
