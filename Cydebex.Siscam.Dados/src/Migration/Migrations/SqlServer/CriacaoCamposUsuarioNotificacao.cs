/*
 * Adds twelve nullable notification flags to Usuario, in a NotificarRemetente group of seven and a
 * NotificarDestinatario group of five.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20240305112435_CriacaoCamposUsuarioNotificacao", versionString: "2.1.0.20", Dialect = typeof(MsSql2008DialectEx))]
    internal class CriacaoCamposUsuarioNotificacao : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            // Each column is nullable with default 0, so SQL Server leaves every existing user
            // null and uses 0 only for new rows that omit the column. Code that reads these flags
            // will therefore meet both null and 0.
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteRecebido BIT default 0 null");
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteEnviado BIT default 0 null");
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteCancelado BIT default 0 null");
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteRespondido BIT default 0 null");
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteFinalizado BIT default 0 null");
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteAssinaEnviado BIT default 0 null");
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteAssinaRespost BIT default 0 null");
            // The NotificarDestinatario group has no counterparts to the two Assina flags of the
            // NotificarRemetente group.
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarDestinatarioRecebido BIT default 0 null");
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarDestinatarioEnviado BIT default 0 null");
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarDestinatarioCancelado BIT default 0 null");
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarDestinatarioRespondido BIT default 0 null");
            Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarDestinatarioFinalizado BIT default 0 null");
        }
    }
}
