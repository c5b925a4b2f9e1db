/*
 * Single-member enum; LegislacaoDigital has the value 0.
 */
namespace Cydebex.Siscam.Dados
{
    public enum TipoLegislacaoConfiguracaoVinculoExterno
    {
        LegislacaoDigital,
    }
}
