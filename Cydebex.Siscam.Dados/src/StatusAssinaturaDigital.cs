/*
 * Digital signature states with fixed values: 0 for none, 1 pending, 2 signed, 3 refused.
 */
namespace Cydebex.Siscam.Dados
{
    public enum StatusAssinaturaDigital
    {
        Nenhum = 0,
        Pendente = 1,
        Assinado = 2,
        Recusada = 3
    }
}
