/*
 * Holds a column's name, type and nullability; the members are virtual so OracleTableColumn can
 * build Type from length and precision.
 */
namespace Cydebex.Siscam.Dados.Sources
{
    public class TableColumn
    {
        /// <summary>
        ///     Coluna name.
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        ///     Type of column.
        /// </summary>
        public virtual string Type { get; set; }

        /// <summary>
        ///     Indicate the null value.
        /// </summary>
        public virtual bool Nullable { get; set; }
    }
}
