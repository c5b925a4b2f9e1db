/*
 * Gives Atribuicao an optional subtype linked to SubTipoDocumento.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20220519105858_AtribuicaoSubTipo", "2.1.0.11", Dialect = typeof(Oracle10gDialectEx))]
    class AtribuicaoSubTipo : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // The column is nullable, so existing rows keep null and the key can be added at
                // once. If this alter fails, the constraint is not attempted.
                connection.ExecuteNonQuery(@"alter table Atribuicao add SubTipo NUMBER(20,0)");
                connection.ExecuteNonQuery(@"alter table Atribuicao add constraint FK_Atribuicao_SubTipo foreign key (SubTipo) references SubTipoDocumento");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
