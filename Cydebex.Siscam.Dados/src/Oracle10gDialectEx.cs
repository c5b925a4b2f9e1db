/*
 * The Oracle dialect the data layer runs on; the Oracle migrations are tied to it.
 */
namespace Cydebex.Siscam.Dados
{
    public class Oracle10gDialectEx : NHibernate.Dialect.Oracle10gDialect
    {
    }
}
