namespace Cydebex
{
    /// <summary>
    /// Tipo de observador
    /// </summary>
    public enum TipoArquivoServiceObservador
    {
        /// <summary>
        /// Ao abrir
        /// </summary>
        AoAbrir,
        /// <summary>
        /// Ao excluir
        /// </summary>
        AoExcluir
    }
}
