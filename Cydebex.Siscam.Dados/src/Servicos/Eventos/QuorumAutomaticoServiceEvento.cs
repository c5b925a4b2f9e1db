/*
 * Fills in a default quorum: when the document's type is flagged as having a quorum and none is
 * set, it takes the first TipoModel that ListarPorOrdem returns for Tipo.Quorum. If that list is
 * empty, FirstOrDefault yields null and the quorum stays null.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class QuorumAutomaticoServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly IRepositorio<DocumentoModel> _documentoRepositorio;
        private readonly IRepositorio<TipoModel> _tipoModelRepositorio;

        public QuorumAutomaticoServiceEvento(IRepositorio<DocumentoModel> documentoRepositorio, 
            IRepositorio<TipoModel> tipoModelRepositorio)
        {
            _documentoRepositorio = documentoRepositorio;
            _tipoModelRepositorio = tipoModelRepositorio;
        }
        
        public void Executar(DocumentoModel documento)
        {
            if (documento.TipoDocumento.Flags.TemQuorum && documento.Quorum == null)
            {
                documento.Quorum = _tipoModelRepositorio.ListarPorOrdem(Tipo.Quorum).FirstOrDefault();
            }
        }
    }
}
