namespace Cydebex
{
    /// <summary>
    /// Representa o tipo de ícone a ser utilizado em um balão.
    /// </summary>
    public enum TipoIcone
    {
        /// <summary>
        /// Ícone de erro.
        /// </summary>
        Erro,
        /// <summary>
        /// Ícone de alerta.
        /// </summary>
        Alerta,
        /// <summary>
        /// Ícone de informação.
        /// </summary>
        Informacao
    }
}
