/*
 * Extends TableColumn with Oracle length and precision, and formats Type from them.
 */
namespace Cydebex.Siscam.Dados.Sources
{
    public class OracleTableColumn : TableColumn
    {
        public override string Type
        {
            get
            {
                // Precision wins over char length: NUMBER with precision 10 gives "NUMBER(10)",
                // VARCHAR2 with char length 50 gives "VARCHAR2(50)", and DATE with neither gives
                // "DATE".
                if (DataPrecision.HasValue || CharLength > 0)
                {
                    return string.Format("{0}({1})", _type, DataPrecision.HasValue ? DataPrecision.Value : CharLength);
                }

                return _type;
            }
            set { _type = value; }
        }

        public int DataLength { get; set; }
        public int? DataPrecision { get; set; }
        public int CharLength { get; set; }

        private string _type;
    }
}
