namespace Cydebex
{
    /// <summary>
    /// Representa o tipo de digitalização
    /// </summary>
    public enum TipoScannerQualidade
    {
        /// <summary>
        /// Colorida
        /// </summary>
        Colorido,
        /// <summary>
        /// Escala de cinza
        /// </summary>
        EscalaCinza,
        /// <summary>
        /// Preto e branco
        /// </summary>
        PretoBranco
    }
}
