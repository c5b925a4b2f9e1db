/*
 * The SQL Server dialect the data layer runs on; the SQL Server migrations are tied to it.
 */
namespace Cydebex.Siscam.Dados
{
    public class MsSql2008DialectEx : NHibernate.Dialect.MsSql2008Dialect
    {
    }
}
