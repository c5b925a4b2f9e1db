/*
 * Creates Notificacao for messages addressed to a Usuario and optionally tied to a Documento, and
 * registers module type 196. It also adds StatusAssinatura to ArquivoAssinaturaDigital and fills
 * it from AssinaturaPendente in three ordered updates.
 */
using System.Linq;
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20230718150738_CriacaoNotificacaoAviso", versionString: "2.1.0.19", Dialect = typeof(MsSql2008DialectEx))]
    internal class CriacaoNotificacaoAviso : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            Extensions.ExecuteNonQuery(connection, "CREATE TABLE Notificacao (    Id BIGINT IDENTITY(1,1) NOT NULL,    Versao INT,    UsuarioDestinatario BIGINT NOT NULL,    DataEnvio DATETIME,    HoraEnvio DATETIME,    DataVisualizacao DATETIME,    HoraVisualizacao DATETIME,    Titulo NVARCHAR(50) NOT NULL,    Detalhes NVARCHAR(2048) NOT NULL,    Documento BIGINT,    Exibida BIT,    Status INT,    PRIMARY KEY (Id))");
            Extensions.ExecuteNonQuery(connection, "alter table Notificacao add constraint FK_Notificacao_Destinatario foreign key (UsuarioDestinatario) references Usuario (Id)");
            Extensions.ExecuteNonQuery(connection, "alter table Notificacao add constraint FK_Notificacao_Documento foreign key (Documento) references Documento (Id)");
            Extensions.ExecuteNonQuery(connection, "ALTER TABLE ArquivoAssinaturaDigital ADD StatusAssinatura INT;");
            Extensions.ExecuteNonQuery(connection, "INSERT INTO modulo (versao, nome, tipo, filho, ativo) VALUES (0, 'Notificações', 196, 0, 1);");
            // Pending rows become 1 and non-pending rows become 2. Rows whose AssinaturaPendente
            // is null stay null.
            Extensions.ExecuteNonQuery(connection, "update arquivoassinaturadigital set StatusAssinatura = 1 where AssinaturaPendente = 1");
            Extensions.ExecuteNonQuery(connection, "update arquivoassinaturadigital set StatusAssinatura = 2 where AssinaturaPendente = 0");
            // This runs after the update to 2 because it reads only rows at 2. A signature whose
            // Autor is not among the DocumentoAutor authors of its document moves to 3. For
            // example, a non-pending signature by author 7 on a document by authors 4 and 5 ends
            // at 3. If that document has a null DocumentoAutor.Autor, NOT IN matches nothing and
            // the row stays at 2.
            Extensions.ExecuteNonQuery(connection, "update arquivoassinaturadigital set StatusAssinatura = 3 where id IN(     select a.Id      from arquivoassinaturadigital a      inner join arquivodocumento ad on ad.Id = a.Arquivo      inner join documento d on ad.Documento = d.id      where a.StatusAssinatura = 2        and a.Autor not in ( select documentoautor.Autor from documentoautor where documentoautor.Documento = ad.Documento))");
        }
    }
}
