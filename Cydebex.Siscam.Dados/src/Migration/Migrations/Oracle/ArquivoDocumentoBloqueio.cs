/*
 * Adds a table recording which entity holds a lock on a document file, and creates two sequences.
 * Both foreign keys are required. Arquivo references ArquivoDocumento rather than Arquivo, and
 * Entidade references Entidade.
 */
using System;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20200804100223_ArquivoDocumentoBloqueio", "2.0.0.3", Dialect = typeof(Oracle10gDialectEx))]
    class ArquivoDocumentoBloqueio : Migration
    {
        public override void Up(Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                /* Nova tabela de bloqueio para edição de arquivos do documento */

                connection.ExecuteNonQuery(@"create table ArquivoDocumentoBloqueado (Id NUMBER(20,0) not null, Versao NUMBER(10,0), Arquivo NUMBER(20,0) not null, Entidade NUMBER(20,0) not null, primary key (Id))");
                // No unique constraint is placed on Arquivo, so the database itself allows several
                // rows for the same file.
                connection.ExecuteNonQuery(@"alter table ArquivoDocumentoBloqueado add constraint FKE958B4FDD783DC88 foreign key (Arquivo) references ArquivoDocumento");
                connection.ExecuteNonQuery(@"alter table ArquivoDocumentoBloqueado add constraint FKE958B4FDC31D4332 foreign key (Entidade) references Entidade");

                // This sequence serves the table created by the GeoLocalizacao migration, which
                // therefore has no Id sequence until this step runs.
                connection.ExecuteNonQuery(@"create sequence DocumentoGeolocalizacaoSeq");
                connection.ExecuteNonQuery(@"create sequence ArquivoDocumentoBloqueadoSeq");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
