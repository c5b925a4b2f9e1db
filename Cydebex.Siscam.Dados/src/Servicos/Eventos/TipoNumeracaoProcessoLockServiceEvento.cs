/*
 * Calls Lock on the process numbering type of the document's type, the sequence that
 * NumeracaoProcessoAutomaticoServiceEvento draws numbers from.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class TipoNumeracaoProcessoLockServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly IRepositorio<TipoNumeracaoModel> _repositorio;
        
        public TipoNumeracaoProcessoLockServiceEvento(IRepositorio<TipoNumeracaoModel> repositorio)
        {
            _repositorio = repositorio;
        }
        
        public void Executar(DocumentoModel entidade)
        {
            _repositorio.Lock(entidade.TipoDocumento.TipoNumeracaoProcesso);
        }
    }
}
