/*
 * The MySQL dialect the data layer runs on (InnoDB tables); the MySQL migrations are tied to it.
 */
namespace Cydebex.Siscam.Dados
{
    public class MySQL55InnoDBDialectEx : NHibernate.Dialect.MySQL55InnoDBDialect
    {
    }
}
