/*
 * Address kind: residential (0) or commercial (1).
 */
namespace Cydebex.Siscam.Dados
{
    public enum TipoEndereco
{
        Residencial,
        Comercial
}
}
