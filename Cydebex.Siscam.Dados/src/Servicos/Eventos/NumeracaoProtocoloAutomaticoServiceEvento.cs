/*
 * Overwrites the document's protocol number with the value ProximoNumeroProtocolo returns for it.
 * Protocolo must already exist, and any number it already held is replaced.
 * TipoNumeracaoProtocoloLockServiceEvento locks the matching numbering type.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class NumeracaoProtocoloAutomaticoServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly IRepositorio<DocumentoModel> _documentoRepositorio;

        public NumeracaoProtocoloAutomaticoServiceEvento(IRepositorio<DocumentoModel> documentoRepositorio)
        {
            _documentoRepositorio = documentoRepositorio;
        }
        
        public void Executar(DocumentoModel entidade)
        {
            entidade.Protocolo.Numero = _documentoRepositorio.ProximoNumeroProtocolo(entidade);
        }
    }
}
