/*
 * Builds the NHibernate configuration for a chosen database type and connection string, and can
 * produce schema update scripts against a live database. The integer database type is cast to
 * TipoBancoDados for both the base constructor and Mapeamento.Construir, so the mappings target
 * the same kind of database.
 */
using NHibernate.SqlTypes;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using Cydebex;
using Cydebex.Models;
using Cydebex.Siscam.Dados.Models;
using NHibernate.Tool.hbm2ddl;
using NHibernate.Connection;
using NHibernate.Dialect;
using NHibernate.Dialect.Schema;
using NHibernate.Cfg;

namespace Cydebex.Siscam.Dados
{
    public class NHibernateConfiguracao : Configuracao
    {
        public NHibernateConfiguracao(int tipoBancoDados, string connectionString)
            : base((TipoBancoDados)tipoBancoDados)
        {
            this.DataBaseIntegration(db =>
            {
                db.ConnectionString = connectionString;
            });
            
            this.AddMapping(Mapeamento.Construir((TipoBancoDados)tipoBancoDados));
        }

        /// <summary>
        /// Opens a connection from the configured properties, reads the current schema metadata and
        /// returns the DDL statements needed to match the mappings; nothing is executed, and the
        /// connection is disposed before returning.
        /// </summary>
        public string[] GenerateSchemaUpdateScript()
        {
            NHibernate.Dialect.Dialect dialect = NHibernate.Dialect.Dialect.GetDialect(this.Properties);            
            using (IConnectionProvider connectionProvider = ConnectionProviderFactory.NewConnectionProvider(this.Properties))
            {
                using (var connection = (System.Data.Common.DbConnection)connectionProvider.GetConnection())
                {
                    var database = new DatabaseMetadata(connection, dialect);

                    return this.GenerateSchemaUpdateScript(dialect, database);
                }
            }
        }
    }
}
