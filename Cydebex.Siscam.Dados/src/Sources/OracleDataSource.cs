/*
 * Oracle implementation of DataSource that queries the data dictionary for three things: tables
 * owned by the schema, columns of a table in definition order, and the schema's sessions from
 * V$SESSION. Each query binds its filter as a named parameter and maps rows by ordinal through a
 * static converter.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cydebex.Siscam.Dados.Sources
{
    public class OracleDataSource : DataSource
    {
        /// <summary>
        /// Unquoted Oracle names are stored in upper case in the dictionary, so "siscam" becomes
        /// "SISCAM" to match the owner and schema columns.
        /// </summary>
        public OracleDataSource(IDbConnection connection, string dataBase)
            : base(connection, dataBase.ToUpper())
        {
        }

        private static Table ToTable(IDataReader reader)
        {
            return new Table
            {
                Name = reader.GetString(0)
            };
        }


        private static Monitor ToMonitor(IDataReader reader)
        {
            return new Monitor(reader);
        }

        private static TableColumn ToTableColumn(IDataReader reader)
        {
            // Ordinals follow the SELECT list: 0 is the name, 1 the nullable flag that the CASE
            // turns into 1 or 0, 2 the type, 3 the data length and 5 the char length.
            var coluna = new OracleTableColumn
            {
                Name = reader.GetString(0),
                Nullable = reader.GetInt32(1) == 1,
                Type = reader.GetString(2),
                DataLength = reader.GetInt32(3),
                CharLength = reader.GetInt32(5)
            };

            // DATA_PRECISION is NULL for columns without a precision, so it is read only when
            // present and otherwise left null.
            if (!reader.IsDBNull(4))
            {
                coluna.DataPrecision = reader.GetInt32(4);
            }

            return coluna;
        }

        public override List<Monitor> GetMonitor()
        {
            const string sql =
                "SELECT USERNAME,LOGON_TIME,TERMINAL,PROGRAM,COMMAND FROM V$SESSION WHERE SCHEMANAME = :schemaname";

            IDbCommand cmd = CreateCommand(sql);
            IDbDataParameter schemaName = cmd.CreateParameter();
            schemaName.ParameterName = "schemaname";
            schemaName.Value = DataBase;
            cmd.Parameters.Add(schemaName);

            return cmd.ExecuteList(ToMonitor);
        }


        /// <summary>
        /// Lists the tables owned by the schema, skipping those marked secondary.
        /// </summary>
        public override List<Table> GetTables()
        {
            const string sql =
                "SELECT table_name AS Name FROM all_tables WHERE secondary='N' AND owner = :owner";

            var cmd = CreateCommand(sql);
            var owner = cmd.CreateParameter();
            owner.Value = DataBase;
            owner.ParameterName = "owner";
            cmd.Parameters.Add(owner);

            return cmd.ExecuteList(ToTable);
        }

        private IDbCommand CreateCommand(string sql)
        {
            var cmd = Connection.CreateCommand();
            cmd.CommandText = sql;

            return cmd;
        }

        /// <summary>
        /// Filters on the table name and the schema owner and orders by column_id, so columns come back in the
        /// table's definition order.
        /// </summary>
        public override List<TableColumn> GetColumnsFromTable(Table table)
        {
            const string sql =
                "SELECT COLUMN_NAME AS Name,(CASE NULLABLE WHEN 'Y' THEN 1 WHEN 'N' THEN 0 END) AS Nullable,DATA_TYPE AS Type,DATA_LENGTH AS DataLength,DATA_PRECISION AS DataPrecision,CHAR_LENGTH AS CharLength FROM all_tab_columns WHERE table_name = :table_name AND owner = :owner ORDER BY column_id ASC";

            var cmd = CreateCommand(sql);
            var tableName = cmd.CreateParameter();
            tableName.ParameterName = "table_name";
            tableName.Value = table.Name;
            cmd.Parameters.Add(tableName);
            var owner = cmd.CreateParameter();
            owner.ParameterName = "owner";
            owner.Value = DataBase;
            cmd.Parameters.Add(owner);

            return cmd.ExecuteList(ToTableColumn);
        }
    }
}
