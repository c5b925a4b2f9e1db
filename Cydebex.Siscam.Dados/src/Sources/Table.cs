/*
 * Holds a table's name and an optional list of its columns. OracleDataSource.GetTables fills only
 * Name, so Columns stays null until set.
 */
using System.Collections.Generic;

namespace Cydebex.Siscam.Dados.Sources
{
    public class Table
    {
        /// <summary>
        ///     Table Name.
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///     Table Columns
        /// </summary>
        public List<TableColumn> Columns { get; set; }
    }
}
