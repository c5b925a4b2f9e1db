/*
 * The two usual input faults a ValidacaoExcecao can stand for when no message of its own is given:
 * a field left empty, or a list with no item chosen.
 */
namespace Cydebex.Siscam.Desktop
{
    public enum TipoValidacaoExcecao
    {
        /// <summary>
        /// Campo obrigatório não preenchido
        /// </summary>
        Preencher,
        /// <summary>
        /// Nenhum item da lista escolhido
        /// </summary>
        EscolherItemLista
    }
}
