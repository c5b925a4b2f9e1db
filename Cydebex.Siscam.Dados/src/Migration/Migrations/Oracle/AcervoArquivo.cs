/*
 * Adds a link table between Acervo and Arquivo rows, with its two foreign keys and an Id sequence.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20201022092807_AcervoArquivo", "2.0.0.4", Dialect = typeof(Oracle10gDialectEx))]
    class AcervoArquivo : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // Both link columns are nullable, and no unique constraint stops the same pair
                // from being stored twice.
                connection.ExecuteNonQuery(@"create table AcervoArquivo (Id NUMBER(20,0) not null, Versao NUMBER(10,0), Acervo NUMBER(20,0), Arquivo NUMBER(20,0), primary key (Id))");
                // Constraint names share one namespace per Oracle schema. If these short names are
                // already taken, the statement fails and the sequence is never created.
                connection.ExecuteNonQuery(@"alter table AcervoArquivo add constraint AcervoFk foreign key (Acervo) references Acervo");
                connection.ExecuteNonQuery(@"alter table AcervoArquivo add constraint ArquivoFk foreign key (Arquivo) references Arquivo");
                connection.ExecuteNonQuery(@"create sequence AcervoArquivoSeq");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
