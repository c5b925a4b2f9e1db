/*
 * Calls Lock on the protocol numbering type of the document's type, the sequence that
 * NumeracaoProtocoloAutomaticoServiceEvento draws numbers from.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class TipoNumeracaoProtocoloLockServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly IRepositorio<TipoNumeracaoModel> _repositorio;
        
        public TipoNumeracaoProtocoloLockServiceEvento(IRepositorio<TipoNumeracaoModel> repositorio)
        {
            _repositorio = repositorio;
        }
        
        public void Executar(DocumentoModel entidade)
        {
            _repositorio.Lock(entidade.TipoDocumento.TipoNumeracaoProtocolo);
        }
    }
}
