/*
 * Creates the document template tables on SQL Server: the template itself plus its attached files,
 * authors and classifications, each child pointing back to its template. It then registers a menu
 * module with Tipo 176 under the Sistema menu. Finally it grants full permissions on that module
 * to the Administradores and Secretaria entities.
 */
using NHibernate.Dialect;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer
{
    [MigrationAttribute("20200124131741_TemplateDocumento", "2.0.0.1", Dialect = typeof(MsSql2008DialectEx))]
    class TemplateDocumento : Migration
    {
        #region Métodos de Acesso Pública
        public override void Up(NHibernate.Cfg.Configuration configuration, DbConnection connection)
        {
            // Besides Descricao, only TipoDocumento is required; SubTipo and the five Tipo
            // classifiers may be null.
            connection.ExecuteNonQuery("create table TemplateDocumento (Id BIGINT IDENTITY NOT NULL, Versao INT null, Descricao NVARCHAR(60) not null, Identificacao NVARCHAR(35) null, TipoDocumento BIGINT not null, SubTipo BIGINT null, Situacao BIGINT null, Regime BIGINT null, Quorum BIGINT null, Discussao BIGINT null, Votacao BIGINT null, Assunto NVARCHAR(2048) null, Observacoes NVARCHAR(2048) null, Publicar BIT null, Flag1 BIT null, primary key (Id))");
            // Each child table has a non-null TemplateDocumento column, so every child row must
            // belong to a template.
            connection.ExecuteNonQuery("create table TemplateArquivoDocumento (Id BIGINT IDENTITY NOT NULL, Versao INT null, TemplateDocumento BIGINT not null, Arquivo BIGINT not null, Ordem INT null, primary key (Id))");
            connection.ExecuteNonQuery("create table TemplateDocumentoAutor (Id BIGINT IDENTITY NOT NULL, Versao INT null, TemplateDocumento BIGINT not null, Autor BIGINT not null, UsarApelido BIT null, Iniciativa INT null, Ordem INT null, primary key (Id))");
            connection.ExecuteNonQuery("create table TemplateDocumentoClassificacao (Id BIGINT IDENTITY NOT NULL, Versao INT null, TemplateDocumento BIGINT not null, Tipo BIGINT not null, primary key (Id))");
            // Constraints are added after all four tables exist; TipoDocumento, SubTipoDocumento,
            // Arquivo, Autor and Tipo must already be in the schema.
            connection.ExecuteNonQuery("alter table TemplateDocumento add constraint FK_TemplateDocumentoTipoDoc foreign key (TipoDocumento) references TipoDocumento");
            connection.ExecuteNonQuery("alter table TemplateDocumento add constraint FK_TemplateDocumentoSubTipo foreign key (SubTipo) references SubTipoDocumento");
            connection.ExecuteNonQuery("alter table TemplateDocumento add constraint FK_TemplateDocumentoSituacao foreign key (Situacao) references Tipo");
            connection.ExecuteNonQuery("alter table TemplateDocumento add constraint FK_TemplateDocumentoRegime foreign key (Regime) references Tipo");
            connection.ExecuteNonQuery("alter table TemplateDocumento add constraint FK_TemplateDocumentoQuorum foreign key (Quorum) references Tipo");
            connection.ExecuteNonQuery("alter table TemplateDocumento add constraint FK_TemplateDocumentoDiscussao foreign key (Discussao) references Tipo");
            connection.ExecuteNonQuery("alter table TemplateDocumento add constraint FK_TemplateDocumentoVotacao foreign key (Votacao) references Tipo");
            connection.ExecuteNonQuery("alter table TemplateArquivoDocumento add constraint TemplateArquivoDocumentoTplDoc foreign key (TemplateDocumento) references TemplateDocumento");
            connection.ExecuteNonQuery("alter table TemplateArquivoDocumento add constraint TemplateArquivoDocumentoArquivo foreign key (Arquivo) references Arquivo");
            connection.ExecuteNonQuery("alter table TemplateDocumentoAutor add constraint TemplateDocumentoAutorTplDoc foreign key (TemplateDocumento) references TemplateDocumento");
            connection.ExecuteNonQuery("alter table TemplateDocumentoAutor add constraint TemplateDocumentoAutorAutor foreign key (Autor) references Autor");
            connection.ExecuteNonQuery("alter table TemplateDocumentoClassificacao add constraint TemplateDocumentoClassifiTplDoc foreign key (TemplateDocumento) references TemplateDocumento");
            connection.ExecuteNonQuery("alter table TemplateDocumentoClassificacao add constraint TemplateDocumentoClassifiTipo foreign key (Tipo) references Tipo");

            // Later statements find the module by Tipo = 176 alone; if another module row already
            // has that tipo, their subqueries return several rows and the insert fails.
            connection.ExecuteNonQuery("insert into modulo(versao,nome,tipo,filho,ativo) values(1,'Templates de Documentos',176,0,1)");
            // The menu is chosen with LIKE 'Sistema', which without wildcards matches the whole
            // text; if no Tipo row matches, the subquery yields NULL for Menu.
            connection.ExecuteNonQuery("INSERT INTO modulomenu (versao, menu, modulo, rota, oculto) VALUES (1, (SELECT id FROM tipo WHERE tipo = 0 AND descricao like 'Sistema'), (SELECT id FROM modulo WHERE tipo = 176), null, 0)");
            // INSERT with SELECT adds one row per matching entity, so two rows when both names
            // exist and none when neither does; each row allows insert, update and delete.
            connection.ExecuteNonQuery("INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT  1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 176) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores', 'Secretaria')");
        }
        #endregion
    }
}
