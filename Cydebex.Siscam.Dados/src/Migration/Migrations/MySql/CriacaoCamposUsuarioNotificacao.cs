/*
 * Adds twelve TINYINT(1) flag columns to Usuario, each defaulting to 0. Seven are in the
 * NotificarRemetente group and five in the NotificarDestinatario group.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20240305112433_CriacaoCamposUsuarioNotificacao", "2.1.0.20", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class CriacaoCamposUsuarioNotificacao : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // When MySQL adds a column with a DEFAULT, it fills existing rows with that default.
            // Every current user therefore starts with all twelve flags at 0, and no separate
            // update is needed.
            connection.ExecuteNonQuery("alter table Usuario add column NotificarRemetenteRecebido TINYINT(1) default 0");
            connection.ExecuteNonQuery("alter table Usuario add column NotificarRemetenteEnviado TINYINT(1) default 0");
            connection.ExecuteNonQuery("alter table Usuario add column NotificarRemetenteCancelado TINYINT(1) default 0");
            connection.ExecuteNonQuery("alter table Usuario add column NotificarRemetenteRespondido TINYINT(1) default 0");
            connection.ExecuteNonQuery("alter table Usuario add column NotificarRemetenteFinalizado TINYINT(1) default 0");
            connection.ExecuteNonQuery("alter table Usuario add column NotificarRemetenteAssinaEnviado TINYINT(1) default 0");
            // The column is named exactly NotificarRemetenteAssinaRespost, and any mapping or
            // query must use this exact spelling.
            connection.ExecuteNonQuery("alter table Usuario add column NotificarRemetenteAssinaRespost TINYINT(1) default 0");
            connection.ExecuteNonQuery("alter table Usuario add column NotificarDestinatarioRecebido TINYINT(1) default 0");
            connection.ExecuteNonQuery("alter table Usuario add column NotificarDestinatarioEnviado TINYINT(1) default 0");
            connection.ExecuteNonQuery("alter table Usuario add column NotificarDestinatarioCancelado TINYINT(1) default 0");
            connection.ExecuteNonQuery("alter table Usuario add column NotificarDestinatarioRespondido TINYINT(1) default 0");
            // Each ALTER is a separate DDL statement, and MySQL commits DDL implicitly. If a later
            // ALTER fails, the earlier columns stay in place, and running this migration again
            // fails at the first column that already exists.
            connection.ExecuteNonQuery("alter table Usuario add column NotificarDestinatarioFinalizado TINYINT(1) default 0");
        }
    }
}
