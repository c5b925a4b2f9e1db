/*
 * Adds twelve flags to every user: seven named NotificarRemetente and five named
 * NotificarDestinatario. Each column is nullable with default 0. Oracle writes that default into
 * rows already stored, so every current user starts with all twelve at 0, and later inserts that
 * omit a flag also get 0. The statements run one by one in the order listed. If one throws, for
 * example because a partial earlier run already added that column, every column after it is
 * skipped, and a later rerun stops at the first column that already exists.
 */
using System;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20240305112542_CriacaoCamposUsuarioNotificacao", "2.1.0.20", Dialect = typeof(Oracle10gDialectEx))]
    class CriacaoCamposUsuarioNotificacao : Migration
    {
        public override void Up(Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // Each alter adds a single column, so the set applied is always a prefix of this
                // list, ending just before the first statement that failed.
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteRecebido NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteEnviado NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteCancelado NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteRespondido NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteFinalizado NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteAssinaEnviado NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarRemetenteAssinaRespost NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarDestinatarioRecebido NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarDestinatarioEnviado NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarDestinatarioCancelado NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarDestinatarioRespondido NUMBER(1,0) default 0");
                Extensions.ExecuteNonQuery(connection, @"alter table Usuario add NotificarDestinatarioFinalizado NUMBER(1,0) default 0");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
