/*
 * Contract of the data synchronisation service the program reaches over net.tcp when a sync server is
 * set (ServicoClient); DefaultServicoClient stands in, doing nothing, when none is set.
 */
namespace Cydebex.Siscam.Desktop.SincronizadorService {
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SincronizadorService.Servico")]
    public interface Servico {
        
        [System.ServiceModel.OperationContractAttribute()]
        void Parar();
        
        [System.ServiceModel.OperationContractAttribute()]
        void Sincronizar();
    }
}
