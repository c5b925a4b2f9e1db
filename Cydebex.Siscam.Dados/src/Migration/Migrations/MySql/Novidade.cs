/*
 * Creates the Novidade table on MySQL, with required Nome and Email and optional links to
 * Documento and, through Classificacao, to Tipo.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    
    [Migration("20191125135019_Novidade", "2.0.0.1", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class Novidade : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // ExecuteNonQuery is invoked here in its static form, with the connection passed as
            // the first argument.
            Extensions.ExecuteNonQuery(connection,
@"create table Novidade (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, Nome VARCHAR(50) not null, Email VARCHAR(150) not null, Documento BIGINT, Classificacao BIGINT, primary key (Id)) ENGINE=InnoDB");
            Extensions.ExecuteNonQuery(connection,
@"alter table Novidade add index (Documento), add constraint FK4DE55F006E1E7E9A foreign key (Documento) references Documento (Id)");
            // Classificacao may be null, and any non-null value must match an existing Tipo Id.
            Extensions.ExecuteNonQuery(connection,
@"alter table Novidade add index (Classificacao), add constraint FK4DE55F00C82CBE93 foreign key (Classificacao) references Tipo (Id)");
        }
    }
}
