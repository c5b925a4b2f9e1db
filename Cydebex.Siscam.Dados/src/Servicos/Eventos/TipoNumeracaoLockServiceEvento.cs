/*
 * Calls Lock on the numbering type of the document's type, the sequence
 * NumeracaoAutomaticaServiceEvento draws document numbers from.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class TipoNumeracaoLockServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly IRepositorio<TipoNumeracaoModel> _repositorio;
        
        public TipoNumeracaoLockServiceEvento(IRepositorio<TipoNumeracaoModel> repositorio)
        {
            _repositorio = repositorio;
        }
        
        public void Executar(DocumentoModel entidade)
        {
            _repositorio.Lock(entidade.TipoDocumento.TipoNumeracao);
        }
    }
}
