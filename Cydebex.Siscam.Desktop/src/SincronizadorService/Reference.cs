namespace Cydebex.Siscam.Desktop.SincronizadorService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServicoClient : System.ServiceModel.ClientBase<Cydebex.Siscam.Desktop.SincronizadorService.Servico>, Cydebex.Siscam.Desktop.SincronizadorService.Servico {
        
    public ServicoClient() {
    }
    
    public ServicoClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ServicoClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ServicoClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ServicoClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public void Parar() {
        base.Channel.Parar();
    }
    
    public void Sincronizar() {
        base.Channel.Sincronizar();
    }
    }
    
    public class DefaultServicoClient : Servico
    {
        public void Parar()
        {

        }

        public void Sincronizar()
        {

        }
    }
}
