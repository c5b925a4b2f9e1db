/*
 * Adds the Acervo table on SQL Server only, then links nine of its columns to Tipo by foreign
 * keys.
 */
using System.Data.Common;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer
{
    /// <summary>
    /// Runs only when the dialect is an MsSql2008DialectEx or derives from it; its id sorts after
    /// CreateSchema's, so it runs later.
    /// </summary>
    [MigrationAttribute("20191024000000_Acervo", "1.0.0.0", Dialect = typeof(MsSql2008DialectEx))]
    class Acervo : Migration
    {
        #region Métodos de Acesso Pública
        public override void Up(Configuration configuration, DbConnection connection)
        {
            // Every classifier column is a nullable BIGINT, and the text fields are NVARCHAR(35)
            // except Observacoes at 2048; IDENTITY fills the Id.
            connection.ExecuteNonQuery("create table Acervo (Id BIGINT IDENTITY NOT NULL, Versao INT null, Registro INT null, DataRegistro DATETIME2 null, DataCronologiaInicial DATETIME2 null, DataCronologiaFinal DATETIME2 null, Genero BIGINT null, EspecieDocumental BIGINT null, Tipologia BIGINT null, Material BIGINT null, Cromia BIGINT null, Fundo BIGINT null, Grupo BIGINT null, Serie BIGINT null, SubSerie BIGINT null, Identificacao NVARCHAR(35) null, Interessado NVARCHAR(35) null, Titulo NVARCHAR(35) null, Procedencia NVARCHAR(35) null, Dimensao NVARCHAR(35) null, Observacoes NVARCHAR(2048) null, Inventariante NVARCHAR(35) null, LocalizacaoArmario NVARCHAR(35) null, LocalizacaoPrateleira NVARCHAR(35) null, LocalizacaoCaixa NVARCHAR(35) null, LocalizacaoDocumento NVARCHAR(35) null, primary key (Id))");
            // Each constraint names Tipo without a column list, so it binds to Tipo's primary key;
            // Tipo must already exist, and any non-null value must match a Tipo row.
            connection.ExecuteNonQuery("alter table Acervo add constraint AcervoGeneroFk foreign key (Genero) references Tipo");
            connection.ExecuteNonQuery("alter table Acervo add constraint AcervoEspecieDocumentalFk foreign key (EspecieDocumental) references Tipo");
            connection.ExecuteNonQuery("alter table Acervo add constraint AcervoTipologiaFk foreign key (Tipologia) references Tipo");
            connection.ExecuteNonQuery("alter table Acervo add constraint AcervoMaterialFk foreign key (Material) references Tipo");
            connection.ExecuteNonQuery("alter table Acervo add constraint AcervoCromiaFk foreign key (Cromia) references Tipo");
            connection.ExecuteNonQuery("alter table Acervo add constraint AcervoFundoFk foreign key (Fundo) references Tipo");
            connection.ExecuteNonQuery("alter table Acervo add constraint AcervoGrupoFk foreign key (Grupo) references Tipo");
            connection.ExecuteNonQuery("alter table Acervo add constraint AcervoSerieFk foreign key (Serie) references Tipo");
            // If any statement fails, Up's transaction rolls back and the migration stays
            // unrecorded.
            connection.ExecuteNonQuery("alter table Acervo add constraint AcervoSubSerieFk foreign key (SubSerie) references Tipo");
        }
        #endregion
    }
}
