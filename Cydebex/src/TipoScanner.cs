namespace Cydebex
{
    /// <summary>
    /// Tipo do Scanner utilizado
    /// </summary>
    public enum TipoScanner
    {
        /// <summary>
        /// Scanner do tipo WIA
        /// </summary>
        Wia,
        /// <summary>
        /// Scanner do tipo Twain
        /// </summary>
        Twain
    }
}
