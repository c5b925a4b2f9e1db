/*
 * Fills in a default regime: when the document's type is flagged as having a regime and none is
 * set, it takes the first TipoModel that ListarPorOrdem returns for Tipo.Regime. If that list is
 * empty, FirstOrDefault yields null and the regime stays null.
 */
using System.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados.Servicos.Eventos
{
    public class RegimeAutomaticoServiceEvento : IEntidadeEvento<DocumentoModel>
    {
        private readonly IRepositorio<DocumentoModel> _documentoRepositorio;
        private readonly IRepositorio<TipoModel> _tipoModelRepositorio;

        public RegimeAutomaticoServiceEvento(IRepositorio<DocumentoModel> documentoRepositorio, 
            IRepositorio<TipoModel> tipoModelRepositorio)
        {
            _documentoRepositorio = documentoRepositorio;
            _tipoModelRepositorio = tipoModelRepositorio;
        }
        
        public void Executar(DocumentoModel documento)
        {
            if (documento.TipoDocumento.Flags.TemRegime && documento.Regime == null)
            {
                documento.Regime = _tipoModelRepositorio.ListarPorOrdem(Tipo.Regime).FirstOrDefault();
            }
        }
    }
}
