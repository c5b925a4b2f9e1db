/*
 * Creates the Acervo table on MySQL with InnoDB and links nine of its columns to Tipo, each
 * through its own index and named foreign key. All statements sit in one try whose catch rethrows.
 * The first failure therefore ends the run, and its error leaves the migration.
 */
using System.Data.Common;

using NHibernate.Cfg;

using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    /// <summary>
    /// Ties the migration to MySQL55InnoDBDialectEx, where the Oracle migrations use
    /// Oracle10gDialectEx.
    /// </summary>
    [Migration("20191024000000_Acervo", "1.0.0.0", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class Acervo : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            try
            {
                // Id uses AUTO_INCREMENT, so inserts leave it out. ENGINE=InnoDB is what makes
                // MySQL enforce the foreign keys added next.
                connection.ExecuteNonQuery(@"create table Acervo (Id BIGINT NOT NULL AUTO_INCREMENT, Versao INTEGER, Registro INTEGER, DataRegistro DATETIME, DataCronologiaInicial DATETIME, DataCronologiaFinal DATETIME, Genero BIGINT, EspecieDocumental BIGINT, Tipologia BIGINT, Material BIGINT, Cromia BIGINT, Fundo BIGINT, Grupo BIGINT, Serie BIGINT, SubSerie BIGINT, Identificacao VARCHAR(35), Interessado VARCHAR(35), Titulo VARCHAR(35), Procedencia VARCHAR(35), Dimensao VARCHAR(35), Observacoes TEXT, Inventariante VARCHAR(35), LocalizacaoArmario VARCHAR(35), LocalizacaoPrateleira VARCHAR(35), LocalizacaoCaixa VARCHAR(35), LocalizacaoDocumento VARCHAR(35), primary key (Id)) ENGINE=InnoDB");
                // Each alter adds the index and the constraint in one statement. The table must
                // exist first, so if the create fails, none of these run.
                connection.ExecuteNonQuery(@"alter table Acervo add index (Genero), add constraint AcervoGeneroFk foreign key (Genero) references Tipo (Id)");
                connection.ExecuteNonQuery(@"alter table Acervo add index (EspecieDocumental), add constraint AcervoEspecieDocumentalFk foreign key (EspecieDocumental) references Tipo (Id)");
                connection.ExecuteNonQuery(@"alter table Acervo add index (Tipologia), add constraint AcervoTipologiaFk foreign key (Tipologia) references Tipo (Id)");
                connection.ExecuteNonQuery(@"alter table Acervo add index (Material), add constraint AcervoMaterialFk foreign key (Material) references Tipo (Id)");
                connection.ExecuteNonQuery(@"alter table Acervo add index (Cromia), add constraint AcervoCromiaFk foreign key (Cromia) references Tipo (Id)");
                connection.ExecuteNonQuery(@"alter table Acervo add index (Fundo), add constraint AcervoFundoFk foreign key (Fundo) references Tipo (Id)");
                connection.ExecuteNonQuery(@"alter table Acervo add index (Grupo), add constraint AcervoGrupoFk foreign key (Grupo) references Tipo (Id)");
                connection.ExecuteNonQuery(@"alter table Acervo add index (Serie), add constraint AcervoSerieFk foreign key (Serie) references Tipo (Id)");
                // All nine columns reference the same Tipo table, so the schema only checks that a
                // value exists as an Id in Tipo.
                connection.ExecuteNonQuery(@"alter table Acervo add index (SubSerie), add constraint AcervoSubSerieFk foreign key (SubSerie) references Tipo (Id)");
            }
            catch
            {
                throw;
            }
        }
    }
}
