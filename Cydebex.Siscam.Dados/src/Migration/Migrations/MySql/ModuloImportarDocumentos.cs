/*
 * Registers a module of type 190 and puts it in the Sistema menu. No Permissao rows are inserted
 * for it here.
 */
using System.Data.Common;
using NHibernate.Cfg;
using Cydebex.Siscam.Dados.Migration;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
    [Migration("20220419163935_ModuloImportarDocumentos", "2.1.0.10", Dialect = typeof(MySQL55InnoDBDialectEx))]
    class ModuloImportarDocumentos : Migration
    {
        public override void Up(Configuration configuration, DbConnection connection)
        {
            connection.ExecuteNonQuery(
@"insert into modulo(versao,nome,tipo,filho,ativo) values(1,'Importar Documentos',190,0,1)");
            
            // The menu insert must follow the module insert, since it finds the module by type
            // 190. Both subqueries must return exactly one row.
            connection.ExecuteNonQuery(
                @"INSERT INTO modulomenu (versao, menu, modulo, rota, oculto) VALUES (1, (SELECT id FROM tipo WHERE tipo = 0 AND descricao like 'Sistema'), (SELECT id FROM modulo WHERE tipo = 190), null, 0)");
        }
    }
}
