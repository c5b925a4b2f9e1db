/*
 * Creates the Oracle schema for document templates and registers a menu module for them. A main
 * table holds the template's required type, its optional subtype and five optional links into
 * Tipo. Three child tables hang off it: attached files, ordered authors and extra Tipo
 * classifications. Tables come first, then foreign keys, then one sequence per table, and last the
 * module rows; the later module inserts find the module by its Tipo value, so they must follow its
 * insert.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20200124131809_TemplateDocumento", "2.0.0.1", Dialect = typeof(Oracle10gDialectEx))]
    class TemplateDocumento : Migration
    {
        public override void Up(NHibernate.Cfg.Configuration configuration, System.Data.Common.DbConnection connection)
        {
            // Every statement runs in order inside one try. The first one that throws skips all
            // later statements, and its error propagates out of Up. A rerun on a schema that already
            // has these tables stops at the first create.
            try 
	        {
                // Only Id, Descricao and TipoDocumento are required. SubTipo and the five
                // Tipo-linked columns may be null, and their foreign keys below allow that.
                connection.ExecuteNonQuery(@"create table TemplateDocumento (Id NUMBER(20,0) not null, Versao NUMBER(10,0), Descricao VARCHAR2(60) not null, Identificacao VARCHAR2(35), TipoDocumento NUMBER(20,0) not null, SubTipo NUMBER(20,0), Situacao NUMBER(20,0), Regime NUMBER(20,0), Quorum NUMBER(20,0), Discussao NUMBER(20,0), Votacao NUMBER(20,0), Assunto VARCHAR2(2048), Observacoes VARCHAR2(2048), Publicar NUMBER(1,0), Flag1 NUMBER(1,0), primary key (Id))");
                connection.ExecuteNonQuery(@"create table TemplateArquivoDocumento (Id NUMBER(20,0) not null, Versao NUMBER(10,0), TemplateDocumento NUMBER(20,0) not null, Arquivo NUMBER(20,0) not null, Ordem NUMBER(10,0), primary key (Id))");
                connection.ExecuteNonQuery(@"create table TemplateDocumentoAutor (Id NUMBER(20,0) not null, Versao NUMBER(10,0), TemplateDocumento NUMBER(20,0) not null, Autor NUMBER(20,0) not null, UsarApelido NUMBER(1,0), Iniciativa NUMBER(10,0), Ordem NUMBER(10,0), primary key (Id))");
                connection.ExecuteNonQuery(@"create table TemplateDocumentoClassificacao (Id NUMBER(20,0) not null, Versao NUMBER(10,0), TemplateDocumento NUMBER(20,0) not null, Tipo NUMBER(20,0) not null, primary key (Id))");
                // Foreign keys are added only after all four tables exist. A references clause
                // with no column list targets the referenced table's primary key.
                connection.ExecuteNonQuery(@"alter table TemplateDocumento add constraint FK_TemplateDocumentoTipoDoc foreign key (TipoDocumento) references TipoDocumento");
                connection.ExecuteNonQuery(@"alter table TemplateDocumento add constraint FK_TemplateDocumentoSubTipo foreign key (SubTipo) references SubTipoDocumento");
                connection.ExecuteNonQuery(@"alter table TemplateDocumento add constraint FK_TemplateDocumentoSituacao foreign key (Situacao) references Tipo");
                connection.ExecuteNonQuery(@"alter table TemplateDocumento add constraint FK_TemplateDocumentoRegime foreign key (Regime) references Tipo");
                connection.ExecuteNonQuery(@"alter table TemplateDocumento add constraint FK_TemplateDocumentoQuorum foreign key (Quorum) references Tipo");
                connection.ExecuteNonQuery(@"alter table TemplateDocumento add constraint FK_TemplateDocumentoDiscussao foreign key (Discussao) references Tipo");
                connection.ExecuteNonQuery(@"alter table TemplateDocumento add constraint FK_TemplateDocumentoVotacao foreign key (Votacao) references Tipo");
                
                // Each child table links back through a not-null column, so a child row cannot
                // exist without its template.
                connection.ExecuteNonQuery(@"alter table TemplateArquivoDocumento add constraint TemplateArquivoDocumentoTplDoc foreign key (TemplateDocumento) references TemplateDocumento");
                connection.ExecuteNonQuery(@"alter table TemplateArquivoDocumento add constraint TemplateArquivoDocumentoArquivo foreign key (Arquivo) references Arquivo");
                connection.ExecuteNonQuery(@"alter table TemplateDocumentoAutor add constraint TemplateDocumentoAutorTplDoc foreign key (TemplateDocumento) references TemplateDocumento");
                connection.ExecuteNonQuery(@"alter table TemplateDocumentoAutor add constraint TemplateDocumentoAutorAutor foreign key (Autor) references Autor");
                connection.ExecuteNonQuery(@"alter table TemplateDocumentoClassificacao add constraint TemplateDocumentoClassifiTplDoc foreign key (TemplateDocumento) references TemplateDocumento");
                connection.ExecuteNonQuery(@"alter table TemplateDocumentoClassificacao add constraint TemplateDocumentoClassifiTipo foreign key (Tipo) references Tipo");
                // Sequences use default settings, so the first NEXTVAL of each returns 1.
                connection.ExecuteNonQuery(@"create sequence TemplateDocumentoSeq");
                connection.ExecuteNonQuery(@"create sequence TemplateArquivoDocumentoSeq");
                connection.ExecuteNonQuery(@"create sequence TemplateDocumentoAutorSeq");
                connection.ExecuteNonQuery(@"create sequence TemplateDocumentoClassifiSeq");

                // This row must exist before the next two inserts, which find it by Tipo 176. A
                // second Modulo row with that Tipo would make those scalar subqueries fail.
                connection.ExecuteNonQuery(@"insert into Modulo(Id,Versao,Nome,Tipo,Filho,Ativo) values(ModuloSeq.NEXTVAL,1,'Templates de Documentos',176,0,1)");
                // The menu parent is the Tipo row with Tipo 0 and Descricao 'Sistema'; LIKE with
                // no wildcard acts as equality. If no such row exists, Menu is stored as null.
                connection.ExecuteNonQuery(@"INSERT INTO ModuloMenu (Id, Versao, Menu, Modulo, Rota, Oculto) VALUES (ModuloMenuSeq.NEXTVAL, 1, (SELECT Id FROM Tipo WHERE Tipo = 0 AND Descricao like 'Sistema'), (SELECT Id FROM Modulo WHERE Tipo = 176), null, 0)");
                // Adds one permission row with all three rights for each entity named
                // 'Administradores' or 'Secretaria'. With both present, two rows are added, each
                // with its own PermissaoSeq value; with neither, nothing is inserted and no error
                // is raised.
                connection.ExecuteNonQuery(@"INSERT INTO Permissao(Id, Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT PermissaoSeq.NEXTVAL AS Id, 1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE Tipo = 176) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores', 'Secretaria')");

	        }
            catch (Exception ex)
            {
                throw;
	        }
        }
    }
}
