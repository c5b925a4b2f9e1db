/*
 * Single-member enum; Composicao has the value 0.
 */
namespace Cydebex.Siscam.Dados
{
    public enum TipoComposicaoSessaoGrupo
    {
        Composicao
    }
}
