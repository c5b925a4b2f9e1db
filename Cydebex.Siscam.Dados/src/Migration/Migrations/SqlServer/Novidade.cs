/*
 * Creates the Novidade table on SQL Server, with a required name and e-mail and optional links to
 * a document and a classification.
 */
using NHibernate.Dialect;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer
{
    /// <summary>
    /// Ids sort by their leading timestamp, so this runs after Acervo and before TemplateDocumento.
    /// </summary>
    [MigrationAttribute("20191125134918_Novidade", "2.0.0.1", Dialect = typeof(MsSql2008DialectEx))]
    class Novidade : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, DbConnection connection)
        {
            Extensions.ExecuteNonQuery(connection, "create table Novidade (Id BIGINT IDENTITY NOT NULL, Versao INT null, Nome NVARCHAR(50) not null, Email NVARCHAR(150) not null, Documento BIGINT null, Classificacao BIGINT null, primary key (Id))");
            // Documento and Classificacao are nullable, so these keys check only values that are
            // present.
            Extensions.ExecuteNonQuery(connection, "alter table Novidade add constraint FK4DE55F006E1E7E9A foreign key (Documento) references Documento");
            Extensions.ExecuteNonQuery(connection, "alter table Novidade add constraint FK4DE55F00C82CBE93 foreign key (Classificacao) references Tipo");
        }
    }
}
