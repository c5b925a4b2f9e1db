/*
 * Creates TemplateDocumento and its child tables TemplateArquivoDocumento, TemplateDocumentoAutor
 * and TemplateDocumentoClassificacao on MySQL and adds their foreign keys. It then registers a
 * module of type 176 in the Sistema menu and grants it to two entities. Tables come first,
 * constraints next and module rows last, because each later step looks up what the earlier ones
 * made. There is no try, so the first failing statement propagates, and DDL that already ran
 * stays, since MySQL commits it per statement.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20200124131737_TemplateDocumento", "2.0.0.1", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class TemplateDocumento : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // Descricao and TipoDocumento are the only required fields besides Id. SubTipo through
            // Votacao are optional links, checked by the constraints added below.
            connection.ExecuteNonQuery(
                @"create table TemplateDocumento (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER" +
                 ", Descricao VARCHAR(60) not null" +
                 ", Identificacao VARCHAR(35)" +
                 ", TipoDocumento BIGINT not null" +
                 ", SubTipo BIGINT" +
                 ", Situacao BIGINT" +
                 ", Regime BIGINT" +
                 ", Quorum BIGINT" +
                 ", Discussao BIGINT" +
                 ", Votacao BIGINT" +
                 ", Assunto TEXT" +
                 ", Observacoes TEXT" +
                 ", Publicar TINYINT(1)" +
                 ", Flag1 TINYINT(1)" +
                 ", primary key (Id)) ENGINE=InnoDB");

            // Each child table carries a required TemplateDocumento column. Ordem is a plain
            // integer with no uniqueness, so two rows of one template can share an order value.
            connection.ExecuteNonQuery(
                @"create table TemplateArquivoDocumento (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER" +
                 ", TemplateDocumento BIGINT not null" +
                 ", Arquivo BIGINT not null" +
                 ", Ordem INTEGER" +
                 ", primary key (Id)) ENGINE=InnoDB");

            connection.ExecuteNonQuery(
                @"create table TemplateDocumentoAutor (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER" +
                 ", TemplateDocumento BIGINT not null" +
                 ", Autor BIGINT not null" +
                 ", UsarApelido TINYINT(1)" +
                 ", Iniciativa INTEGER" +
                 ", Ordem INTEGER" +
                 ", primary key (Id)) ENGINE=InnoDB");

            connection.ExecuteNonQuery(
                @"create table TemplateDocumentoClassificacao (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER" +
                 ", TemplateDocumento BIGINT not null" +
                 ", Tipo BIGINT not null" +
                 ", primary key (Id)) ENGINE=InnoDB");

            // The referenced parent tables must already exist with an Id key, or this statement
            // fails and stops the migration.
            connection.ExecuteNonQuery(
                @"alter table TemplateDocumento add index (TipoDocumento), add constraint FK_TemplateDocumentoTipoDoc foreign key (TipoDocumento) references TipoDocumento (Id)");

            connection.ExecuteNonQuery(
                @"alter table TemplateDocumento add index (SubTipo), add constraint FK_TemplateDocumentoSubTipo foreign key (SubTipo) references SubTipoDocumento (Id)");

            connection.ExecuteNonQuery(
                @"alter table TemplateDocumento add index (Situacao), add constraint FK_TemplateDocumentoSituacao foreign key (Situacao) references Tipo (Id)");

            connection.ExecuteNonQuery(
                @"alter table TemplateDocumento add index (Regime), add constraint FK_TemplateDocumentoRegime foreign key (Regime) references Tipo (Id)");

            connection.ExecuteNonQuery(
                @"alter table TemplateDocumento add index (Quorum), add constraint FK_TemplateDocumentoQuorum foreign key (Quorum) references Tipo (Id)");

            connection.ExecuteNonQuery(
                @"alter table TemplateDocumento add index (Discussao), add constraint FK_TemplateDocumentoDiscussao foreign key (Discussao) references Tipo (Id)");

            connection.ExecuteNonQuery(
                @"alter table TemplateDocumento add index (Votacao), add constraint FK_TemplateDocumentoVotacao foreign key (Votacao) references Tipo (Id)");

            // Child rows can only point at existing templates. Under InnoDB's default restrict
            // rule, a template cannot be deleted while child rows still reference it.
            connection.ExecuteNonQuery(
                @"alter table TemplateArquivoDocumento add index (TemplateDocumento), add constraint TemplateArquivoDocumentoTplDoc foreign key (TemplateDocumento) references TemplateDocumento (Id)");

            connection.ExecuteNonQuery(
                @"alter table TemplateArquivoDocumento add index (Arquivo), add constraint TemplateArquivoDocumentoArquivo foreign key (Arquivo) references Arquivo (Id)");

            connection.ExecuteNonQuery(
                @"alter table TemplateDocumentoAutor add index (TemplateDocumento), add constraint TemplateDocumentoAutorTplDoc foreign key (TemplateDocumento) references TemplateDocumento (Id)");

            connection.ExecuteNonQuery(
                @"alter table TemplateDocumentoAutor add index (Autor), add constraint TemplateDocumentoAutorAutor foreign key (Autor) references Autor (Id)");

            connection.ExecuteNonQuery(
                @"alter table TemplateDocumentoClassificacao add index (TemplateDocumento), add constraint TemplateDocumentoClassifiTplDoc foreign key (TemplateDocumento) references TemplateDocumento (Id)");

            connection.ExecuteNonQuery(
                "alter table TemplateDocumentoClassificacao add index (Tipo), add constraint TemplateDocumentoClassifiTipo foreign key (Tipo) references Tipo (Id)");

            // Id is left out. The row is found again only by its type value 176, so that value
            // must be unique in modulo for the next two statements to work.
            connection.ExecuteNonQuery(
                "insert into modulo(versao,nome,tipo,filho,ativo) values(1,'Templates de Documentos',176,0,1)");

            // Each subquery must return exactly one row. More than one makes MySQL reject the
            // statement, and none yields null for that column.
            connection.ExecuteNonQuery(
                "INSERT INTO modulomenu (versao, menu, modulo, rota, oculto) VALUES (1, (SELECT id FROM tipo WHERE tipo = 0 AND descricao like 'Sistema'), (SELECT id FROM modulo WHERE tipo = 176), null, 0)");

            // Inserts one permission row, with all three rights set to 1, for every entidade named
            // Administradores or Secretaria. If neither name exists, zero rows are inserted and no
            // error is raised.
            connection.ExecuteNonQuery(
                @"INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT " 
                + " 1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 176) AS Modulo, " 
                + " 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores', 'Secretaria')");
        }
    }
}
