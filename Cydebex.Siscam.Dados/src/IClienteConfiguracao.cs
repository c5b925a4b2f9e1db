/*
 * Client configuration exposing a single read-only flag, VariaveisCaixaAltaBaixa.
 */
namespace Cydebex.Siscam.Dados
{
    public interface IClienteConfiguracao
    {
        bool VariaveisCaixaAltaBaixa { get; }
    }
}
