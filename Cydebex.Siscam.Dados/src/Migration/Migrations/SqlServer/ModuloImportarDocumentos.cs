/*
 * Registers module type 190 and adds it, visible and without a route, to the menu whose Tipo row
 * has tipo 0 and description Sistema.
 */
using NHibernate.Cfg;
using System.Data.Common;
using System.Data.SqlClient;

namespace Cydebex.Siscam.Dados.Migration.Migrations.SqlServer {
    [Migration(timestamp: "20220419163852_ModuloImportarDocumentos", versionString: "2.1.0.10", Dialect = typeof(MsSql2008DialectEx))]
    internal class ModuloImportarDocumentos : Migration {
        public override void Up(Configuration configuration, DbConnection connection) {
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO Modulo(Versao, Nome, Tipo, Filho, Ativo) VALUES (1, 'Importar Documentos', 190, 0, 1)");
            // No Permissao rows are inserted for this module, unlike the steps that register
            // modules 181, 183, 189 and 193.
            Extensions.ExecuteNonQuery(connection , @"INSERT INTO ModuloMenu(Versao, Menu, Modulo, Rota, Oculto) VALUES (1, (SELECT id FROM tipo WHERE tipo = 0 AND descricao = 'Sistema'), (SELECT id FROM modulo WHERE tipo = 190), null, 0)");
        }
    }
}
