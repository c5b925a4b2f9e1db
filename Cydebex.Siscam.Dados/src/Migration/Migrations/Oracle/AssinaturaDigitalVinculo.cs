/*
 * Adds a table pairing two digital signature records as parent and child. It also creates
 * sequences for signature records and for these links.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20221019111122_AssinaturaDigitalVinculo", "2.1.0.14", Dialect = typeof(Oracle10gDialectEx))]
    class AssinaturaDigitalVinculo : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // Both ends are required and reference ArquivoAssinaturaDigital. No constraint
                // stops a row from linking a record to itself or repeating a pair.
                connection.ExecuteNonQuery(@"create table ArquivoAssinaturaDigitalVinculos (Id NUMBER(20,0) not null, Versao NUMBER(10,0), Pai NUMBER(20,0) NOT NULL, Filho NUMBER(20,0) NOT NULL, primary key (Id))");
                connection.ExecuteNonQuery(@"alter table ArquivoAssinaturaDigitalVinculos add constraint FK_ArqAssDigVinc_Pai foreign key (Pai) references ArquivoAssinaturaDigital");
                connection.ExecuteNonQuery(@"alter table ArquivoAssinaturaDigitalVinculos add constraint FK_ArqAssDigVinc_Filho foreign key (Filho) references ArquivoAssinaturaDigital");

                // The first NEXTVAL returns 30000, then 30001 and so on. If a sequence of this
                // name already exists, creation fails and the migration stops with that error.
                connection.ExecuteNonQuery(@"create sequence ArquivoAssinaturaDigitalSeq START WITH 30000");
                connection.ExecuteNonQuery(@"create sequence ArquivoAssinaturaDigitalVincSeq");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
