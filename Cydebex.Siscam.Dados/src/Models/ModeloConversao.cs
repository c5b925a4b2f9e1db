/*
 * Conversion targets: Nenhum = 0, which is the default, Pdf = 1 and Pdfa = 2.
 */
namespace Cydebex.Siscam.Dados.Models
{
    public enum ModeloConversao {
        Nenhum = 0,
        Pdf = 1,
        Pdfa = 2,
    }
}
