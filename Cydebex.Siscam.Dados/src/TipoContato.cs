/*
 * Contact kind: Titular (0) or Contato (1).
 */
namespace Cydebex.Siscam.Dados
{
    public enum TipoContato
    {
        Titular,
        Contato
    }
}
