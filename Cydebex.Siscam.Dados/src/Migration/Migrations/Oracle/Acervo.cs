/*
 * Creates the Acervo table on Oracle, links nine of its classification columns to Tipo, and
 * creates the AcervoSeq sequence. All statements run in one try block, so the first statement that
 * throws ends the step, and the exception is rethrown from Up.
 */
using NHibernate.Cfg;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle {
    [Migration(timestamp: "20191024000000_Acervo", versionString: "1.0.0.0", Dialect = typeof(Oracle10gDialectEx))]
    internal class Acervo :  Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            try {
                // Id is NUMBER(20,0) with no identity or default, unlike the SQL Server tables, so
                // every insert must supply it. The text columns are VARCHAR2(35), except
                // Observacoes at 2048.
                Extensions.ExecuteNonQuery(connection , @"create table Acervo (Id NUMBER(20,0) not null, Versao NUMBER(10,0), Registro NUMBER(10,0), DataRegistro TIMESTAMP(4), DataCronologiaInicial TIMESTAMP(4), DataCronologiaFinal TIMESTAMP(4), Genero NUMBER(20,0), EspecieDocumental NUMBER(20,0), Tipologia NUMBER(20,0), Material NUMBER(20,0), Cromia NUMBER(20,0), Fundo NUMBER(20,0), Grupo NUMBER(20,0), Serie NUMBER(20,0), SubSerie NUMBER(20,0), Identificacao VARCHAR2(35), Interessado VARCHAR2(35), Titulo VARCHAR2(35), Procedencia VARCHAR2(35), Dimensao VARCHAR2(35), Observacoes VARCHAR2(2048), Inventariante VARCHAR2(35), LocalizacaoArmario VARCHAR2(35), LocalizacaoPrateleira VARCHAR2(35), LocalizacaoCaixa VARCHAR2(35), LocalizacaoDocumento VARCHAR2(35), primary key (Id))");
                // Each key must run after the create statement. Genero through SubSerie all point
                // at Tipo, and because they are nullable they are checked only when set.
                Extensions.ExecuteNonQuery(connection , @"alter table Acervo add constraint AcervoGeneroFk foreign key (Genero) references Tipo");
                Extensions.ExecuteNonQuery(connection , @"alter table Acervo add constraint AcervoEspecieDocumentalFk foreign key (EspecieDocumental) references Tipo");
                Extensions.ExecuteNonQuery(connection , @"alter table Acervo add constraint AcervoTipologiaFk foreign key (Tipologia) references Tipo");
                Extensions.ExecuteNonQuery(connection , @"alter table Acervo add constraint AcervoMaterialFk foreign key (Material) references Tipo");
                Extensions.ExecuteNonQuery(connection , @"alter table Acervo add constraint AcervoCromiaFk foreign key (Cromia) references Tipo");
                Extensions.ExecuteNonQuery(connection , @"alter table Acervo add constraint AcervoFundoFk foreign key (Fundo) references Tipo");
                Extensions.ExecuteNonQuery(connection , @"alter table Acervo add constraint AcervoGrupoFk foreign key (Grupo) references Tipo");
                Extensions.ExecuteNonQuery(connection , @"alter table Acervo add constraint AcervoSerieFk foreign key (Serie) references Tipo");
                Extensions.ExecuteNonQuery(connection , @"alter table Acervo add constraint AcervoSubSerieFk foreign key (SubSerie) references Tipo");
                // The sequence is created without options, so by Oracle defaults it starts at 1
                // and increases by 1.
                Extensions.ExecuteNonQuery(connection , @"create sequence AcervoSeq");
            }
            catch {
                throw;
            }
        }
    }
}
