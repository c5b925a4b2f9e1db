/*
 * Adds a table of references attached to a document, each with a required description and kind
 * codes, plus its Id sequence.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20210415140009_DocumentoReferencia", "2.1.0.3", Dialect = typeof(Oracle10gDialectEx))]
    class DocumentoReferencia : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // Only Documento gets a foreign key. Tipo, TipoReferencia and Referencia are plain
                // numbers that the database does not check against any table.
                connection.ExecuteNonQuery(@"create table DocumentoReferencia (Id NUMBER(20,0) not null, Versao NUMBER(10,0), Tipo NUMBER(10,0) not null, TipoReferencia NUMBER(10,0) not null, Referencia NUMBER(20,0) not null, Descricao VARCHAR2(1024) not null, Documento NUMBER(20,0) not null, primary key (Id))");
                connection.ExecuteNonQuery(@"alter table DocumentoReferencia add constraint FK_DocumentoReferencia_Documento foreign key (Documento) references Documento");
                connection.ExecuteNonQuery(@"create sequence DocumentoReferenciaSeq");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
