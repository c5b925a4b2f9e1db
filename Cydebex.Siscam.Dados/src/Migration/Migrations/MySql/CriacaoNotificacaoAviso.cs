/*
 * Creates the Notificacao table with foreign keys to Usuario and Documento, and registers module
 * type 196. It also adds StatusAssinatura to ArquivoAssinaturaDigital and fills it from the
 * existing AssinaturaPendente flag and from documentoautor.
 */
using System.Data.Common;
using System.Linq;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20230718150738_CriacaoNotificacaoAviso", "2.1.0.19", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class CriacaoNotificacaoAviso : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("create table Notificacao (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, UsuarioDestinatario BIGINT not null, DataEnvio DATETIME, HoraEnvio DATETIME, DataVisualizacao DATETIME, HoraVisualizacao DATETIME, Titulo VARCHAR(50) not null, Detalhes TEXT not null, Documento BIGINT, Exibida bit, Status INTEGER, primary key (Id)) ENGINE=InnoDB");
            connection.ExecuteNonQuery("alter table Notificacao add constraint FK_Notificacao_Destinatario foreign key (UsuarioDestinatario) references Usuario (Id)");
            connection.ExecuteNonQuery("alter table Notificacao add constraint FK_Notificacao_Documento foreign key (Documento) references Documento (Id)");
            connection.ExecuteNonQuery("alter table ArquivoAssinaturaDigital add Column StatusAssinatura INTEGER");
            connection.ExecuteNonQuery("INSERT INTO modulo (versao, nome, tipo, filho, ativo) VALUES (0, 'Notificações', 196, 0, 1);");
            // The column added above must exist before these updates run. Rows with
            // AssinaturaPendente true get 1 and rows with it false get 2.
            connection.ExecuteNonQuery("update arquivoassinaturadigital set StatusAssinatura = 1 where AssinaturaPendente");
            // A row whose AssinaturaPendente is NULL matches neither update and keeps a NULL
            // status.
            connection.ExecuteNonQuery("update arquivoassinaturadigital set StatusAssinatura = 2 where not AssinaturaPendente");
	    // This must run after the update to 2, because it only reconsiders rows already at 2.
	    // Example: a row with Autor 7, on a document whose documentoautor rows list authors 3 and
	    // 5, moves from 2 to 3. A row with Autor 3 stays at 2.
	    connection.ExecuteNonQuery("update arquivoassinaturadigital a      inner join arquivodocumento ad on ad.Id = a.Arquivo      inner join documento d on ad.Documento = d.id      set a.StatusAssinatura = 3      where a.StatusAssinatura = 2        and a.Autor not in ( select documentoautor.Autor from documentoautor where documentoautor.Documento = ad.Documento)");
        }
    }
}
