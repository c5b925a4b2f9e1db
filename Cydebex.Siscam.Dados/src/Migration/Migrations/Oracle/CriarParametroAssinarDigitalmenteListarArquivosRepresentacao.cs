/*
 * Registers one new row in modulo on Oracle, with type 198, version 1, Filho 0 and Ativo 1.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20240508155206_CriarParametroAssinarDigitalmenteListarArquivosRepresentacao", "2.1.0.24", Dialect = typeof(Oracle10gDialectEx))]
    class CriarParametroAssinarDigitalmenteListarArquivosRepresentacao : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            try
            {

                // The Id comes from ModuloSeq.NEXTVAL rather than from the table. If the insert
                // fails, the error is rethrown and no row is added.
                connection.ExecuteNonQuery(@"INSERT INTO modulo (id, versao, nome, tipo, filho, ativo) VALUES (ModuloSeq.NEXTVAL, 1, 'Assinar Digitalmente - Listar autores representação', 198, 0, 1)");
            }
            catch { throw; }
        }
    }

}
