/*
 * Adds a table with a required name and email, optionally tied to a document and a Tipo
 * classification, together with its foreign keys and an Id sequence.
 */
using System;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20191125134711_Novidade", "2.0.0.1", Dialect = typeof(Oracle10gDialectEx))]
    class Novidade : Migration
    {
        public override void Up(Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // Each statement goes through Extensions.ExecuteNonQuery with the
                // connection passed explicitly. They run in order, and the sequence is not created
                // if an earlier step throws.
                Extensions.ExecuteNonQuery(connection, @"create table Novidade (Id NUMBER(20,0) not null, Versao NUMBER(10,0), Nome VARCHAR2(50) not null, Email VARCHAR2(150) not null, Documento NUMBER(20,0), Classificacao NUMBER(20,0), primary key (Id))");
                Extensions.ExecuteNonQuery(connection, @"alter table Novidade add constraint FK4DE55F006E1E7E9A foreign key (Documento) references Documento");
                Extensions.ExecuteNonQuery(connection, @"alter table Novidade add constraint FK4DE55F00C82CBE93 foreign key (Classificacao) references Tipo");
                Extensions.ExecuteNonQuery(connection, @"create sequence NovidadeSeq");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
