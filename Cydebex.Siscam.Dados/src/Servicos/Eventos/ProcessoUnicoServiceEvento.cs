/*
 * Rejects a document when ExisteProcesso reports that its process already exists, by throwing
 * ProcessoExistenteException; this stops any hook sequence it runs in.
 */
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class ProcessoUnicoServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly IRepositorio<DocumentoModel> _documentoRepositorio;

        public ProcessoUnicoServiceEvento(IRepositorio<DocumentoModel> documentoRepositorio)
        {
            _documentoRepositorio = documentoRepositorio;
        }
        
        public void Executar(DocumentoModel entidade)
        {
            if (_documentoRepositorio.ExisteProcesso(entidade))
            {
                throw new ProcessoExistenteException(entidade);
            }
        }
    }
}
