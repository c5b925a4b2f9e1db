/*
 * Inserts module type 198 as active, with filho 0. Unlike the 'Certificados' module, it gets no
 * parent link and no permission rows here. Running this a second time would insert a duplicate
 * module row.
 */
using System.Data.Common;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20240617091335_CriarParametroAssinarDigitalmenteListarArquivosRepresentacao", "2.1.0.24", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class CriarParametroAssinarDigitalmenteListarArquivosRepresentacao : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery("INSERT INTO modulo (versao, nome, tipo, filho, ativo) VALUES (1, 'Assinar Digitalmente - Listar autores representação', 198, 0, 1)");
        }
    }
}
