/*
 * Where files are sent: an FTP server, local storage or the database.
 */
namespace Cydebex.Siscam.Dados
{
public enum TipoEnvioArquivos
{
    Ftp,
    Local,
    BancoDados
}
}
