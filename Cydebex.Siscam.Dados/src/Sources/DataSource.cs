/*
 * Abstract base for reading a database's schema. Subclasses list tables, columns and sessions, and
 * share the connection and schema name held here.
 */
using System.Collections.Generic;
using System.Data;
using Cydebex;

namespace Cydebex.Siscam.Dados.Sources
{
    public abstract class DataSource
    {
        /// <summary>
        ///     Connection
        /// </summary>
        protected readonly IDbConnection Connection;

        /// <summary>
        ///     DataBase
        /// </summary>
        protected readonly string DataBase;

        /// <summary>
        /// Carregar os monitores
        /// </summary>
        /// <returns></returns>
        public abstract List<Monitor> GetMonitor();

        /// <summary>
        ///     Recupera as tabelas do banco.
        /// </summary>
        /// <returns>Lista de Table</returns>
        public abstract List<Table> GetTables();

        /// <summary>
        ///     Recuperar as colunas de uma tabela
        /// </summary>
        /// <param name="table">Tabela</param>
        /// <returns>Lista de TableColumn</returns>
        public abstract List<TableColumn> GetColumnsFromTable(Table table);

        public DataSource(IDbConnection connection, string dataBase)
        {
            // The connection is stored as given; this class neither opens nor closes it.
            Connection = connection;
            DataBase = dataBase;
        }

        public virtual IDataReader GetDataFromTable(Table table)
        {
            var cmd = Connection.CreateCommand();
            // The schema and table names are placed into the text as given: DataBase "SISCAM" and
            // table "DOC" give SELECT * FROM SISCAM.DOC.
            cmd.CommandText = string.Format("SELECT * FROM {0}.{1}", DataBase, table.Name);

            // The reader is returned open and is not closed here, and the connection must already
            // be open.
            return cmd.ExecuteReader();
        }
    }
}
