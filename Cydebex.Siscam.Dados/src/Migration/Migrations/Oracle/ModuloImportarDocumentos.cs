/*
 * Registers the 'Importar Documentos' module under the 'Sistema' menu.
 */
using System;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados.Migration.Migrations.Oracle
{
    [Migration("20220419163935_ModuloImportarDocumentos", "2.1.0.10", Dialect = typeof(Oracle10gDialectEx))]
    class ModuloImportarDocumentos : Migration
    {
        public override void Up(Configuration configuration, System.Data.Common.DbConnection connection)
        {
            try
            {
                // Unlike the other menu modules in these migrations, no Permissao rows are
                // inserted, so this migration gives no entity access to it.
                connection.ExecuteNonQuery(@"INSERT INTO Modulo(Id, Versao, Nome, Tipo, Filho, Ativo) VALUES (moduloseq.NEXTVAL, 1, 'Importar Documentos', 190, 0, 1)");
                // Descricao is compared with =, so the Tipo row must match 'Sistema' exactly or
                // Menu is stored as null.
                connection.ExecuteNonQuery(@"INSERT INTO ModuloMenu(Id, Versao, Menu, Modulo, Rota, Oculto) VALUES (modulomenuseq.NEXTVAL, 1, (SELECT id FROM tipo WHERE tipo = 0 AND descricao = 'Sistema'), (SELECT id FROM modulo WHERE tipo = 190), null, 0)");
            }
            catch (Exception exp)
            {
                throw;
            }
        }
    }
}
