/*
 * Hands the data layer the per-machine settings it asks the client for, read from
 * RegistroConfiguracoes.
 */
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Desktop
{
    public class ClienteRegistroConfiguracao : IClienteConfiguracao
    {
        public bool VariaveisCaixaAltaBaixa
        {
            get { return RegistroConfiguracoes.VariaveisCaixaAltaBaixa; }
        }
    }
}
