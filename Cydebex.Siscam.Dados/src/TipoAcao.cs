/*
 * Actions with explicit values: the editing actions run from 0 to 3, and the viewing and output
 * actions start at 1000.
 */
namespace Cydebex.Siscam.Dados
{
    public enum TipoAcao
    {
        Nenhuma = 0,
        Incluir = 1,
        Alterar = 2,
        Excluir = 3,
        Consulta = 1000,
        Relatorio = 1001,
        Visualizacao = 1002,
        Email = 1003
    }
}
