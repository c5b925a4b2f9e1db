/*
 * Counting-mode codes: DiasCorridos = 0, which is the default, and DiasUteis = 1.
 */
namespace Cydebex.Siscam.Dados
{
    public enum TipoPrazoContagem {
        DiasCorridos = 0,
        DiasUteis = 1
    }
}
