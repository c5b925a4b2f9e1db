/*
 * Saves the document's first parent link through the link repository. First throws
 * InvalidOperationException when Pais is empty, and any further links in Pais are not saved here.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class SalvarVinculoServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly IRepositorio<DocumentoVinculoModel> _documentoVinculoRepositorio;

        public SalvarVinculoServiceEvento(IRepositorio<DocumentoVinculoModel> documentoVinculoRepositorio)
        {
            _documentoVinculoRepositorio = documentoVinculoRepositorio;
        }
        
        public void Executar(DocumentoModel entidade)
        {
            _documentoVinculoRepositorio.Salvar(entidade.Pais.First());
        }
    }
}
