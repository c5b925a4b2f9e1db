/*
 * Registers module type 193 named 'Certificados', makes it a child of the module with type 42, and
 * gives the 'Administradores' entity insert, change and delete permission on it.
 */
using NHibernate.Cfg;
using System.Data.Common;

namespace Cydebex.Siscam.Dados.Migration.Migrations.MySql
{
	[Migration("20221027133002_ArquivoAutor3", "2.1.0.16", Dialect = typeof(MySQL55InnoDBDialectEx))]
	class ArquivoAutor3 : Migration
	{
		public override void Up(Configuration configuration, DbConnection connection) {
			connection.ExecuteNonQuery("INSERT INTO modulo(versao,nome,tipo,filho,ativo) values(1,'Certificados',193,1,1)");
			// The subselects look up ids when the statement runs, so the module insert above must
			// come first. If more than one module has type 42 or 193, the subselect returns
			// several rows and the statement fails.
			connection.ExecuteNonQuery("INSERT INTO modulovinculo (versao, indice, pai, filho) VALUES (1, 0, (SELECT id FROM modulo WHERE tipo = 42), (SELECT id FROM modulo WHERE tipo = 193))");
			connection.ExecuteNonQuery("INSERT INTO Permissao(Versao, Entidade, Modulo, PermiteInclusao, PermiteAlteracao, PermiteExclusao) SELECT  1 AS Versao,id AS Entidade,(SELECT id FROM modulo WHERE tipo = 193) AS Modulo, 1 AS PermiteInclusao, 1 AS PermiteAlteracao, 1 AS PermiteExclusao FROM entidade WHERE nome IN ('Administradores')");
		}
	}
}
