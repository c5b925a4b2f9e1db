namespace Cydebex
{
    /// <summary>
    /// Tipos nomeados de bancos de dados.
    /// </summary>
    public enum TipoBancoDados
    {
        /// <summary>
        /// Banco de dados MySql
        /// </summary>
        MySql,
        /// <summary>
        /// Banco de dados SqlServer
        /// </summary>
        SqlServer,
        /// <summary>
        /// Banco de dados SqlServer 2012 ou superior
        /// </summary>
        SqlServer2012,
        /// <summary>
        /// Banco de dados PostgreSql
        /// </summary>
        PostgreSql,
        /// <summary>
        /// Banco de dados Oracle
        /// </summary>
        Oracle,
        /// <summary>
        /// Banco de dados Firebird
        /// </summary>
        Firebird
    }
}
