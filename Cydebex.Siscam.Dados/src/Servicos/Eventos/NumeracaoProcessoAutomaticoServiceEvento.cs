/*
 * Overwrites the document's process number with the value ProximoNumeroProcesso returns for it.
 * Processo must already exist. TipoNumeracaoProcessoLockServiceEvento locks the matching numbering
 * type.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class NumeracaoProcessoAutomaticoServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly IRepositorio<DocumentoModel> _documentoRepositorio;

        public NumeracaoProcessoAutomaticoServiceEvento(IRepositorio<DocumentoModel> documentoRepositorio)
        {
            _documentoRepositorio = documentoRepositorio;
        }
        
        public void Executar(DocumentoModel entidade)
        {
            entidade.Processo.Numero = _documentoRepositorio.ProximoNumeroProcesso(entidade);
        }
    }
}
