namespace Cydebex
{
    /// <summary>
    /// Contém os tipos de tokens a serem analisados
    /// </summary>
    public enum RestrictionsParserTokenType
    {
        /// <summary>
        /// String comum
        /// </summary>
        String,
        /// <summary>
        /// Token E
        /// </summary>
        And,
        /// <summary>
        /// Token Ou
        /// </summary>
        Or,
        /// <summary>
        /// Token de Negação
        /// </summary>
        Not,
        /// <summary>
        /// Parentesis Esquerdo
        /// </summary>
        LParen,
        /// <summary>
        /// Parenteses Direito
        /// </summary>
        RParen,
        /// <summary>
        /// Fim dos tokens
        /// </summary>
        EndOfFile
    }
}
