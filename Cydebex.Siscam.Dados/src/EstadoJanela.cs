/*
 * Window state: normal, minimized or maximized, valued 0 to 2.
 */
namespace Cydebex.Siscam.Dados
{
    public enum EstadoJanela
    {
        Normal,
        Minimizado,
        Maximizado
    }
}
