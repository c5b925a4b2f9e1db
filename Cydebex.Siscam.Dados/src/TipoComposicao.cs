/*
 * Composition kinds Comissao, Bancada and Mesa, valued 0 to 2; only Comissao has a Description.
 */
namespace Cydebex.Siscam.Dados
{
    using System.ComponentModel;

    public enum TipoComposicao
    {
        [Description("Comissão")]
        Comissao,
        Bancada,
        Mesa,
    }
}
