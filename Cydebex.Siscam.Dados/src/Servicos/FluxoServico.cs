/*
 * Keeps an IFluxoRepositorio supplied by the caller in a read-only field for this service's flow
 * operations.
 */
using NHibernate;
using Cydebex.Siscam.Dados.Repositorios;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Servicos
{
    public class FluxoServico
    {
        private readonly IFluxoRepositorio _fluxoRepositorio;

        public FluxoServico(IFluxoRepositorio fluxoRepositorio)
        {
            _fluxoRepositorio = fluxoRepositorio;
        }


        public void OrdenarTramitacoes()
        {
            
        }  
    }
}
