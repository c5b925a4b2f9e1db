/*
 * Overwrites the document's number with the value ProximoNumeroDocumento returns for it.
 * TipoNumeracaoLockServiceEvento locks the numbering type this sequence belongs to.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class NumeracaoAutomaticaServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly IRepositorio<DocumentoModel> _documentoRepositorio;

        public NumeracaoAutomaticaServiceEvento(IRepositorio<DocumentoModel> documentoRepositorio)
        {
            _documentoRepositorio = documentoRepositorio;
        }
        
        public void Executar(DocumentoModel entidade)
        {
            entidade.Numero = _documentoRepositorio.ProximoNumeroDocumento(entidade);
        }
    }
}
