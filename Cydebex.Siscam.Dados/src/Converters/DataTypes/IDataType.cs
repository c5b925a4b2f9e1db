/*
 * A column rule: IsReplaceable tests a TableColumn, and Replace returns the replacement string for
 * it.
 */
using Cydebex.Siscam.Dados.Sources;

namespace Cydebex.Siscam.Dados.Converters.DataTypes {
	public interface IDataType {
		bool IsReplaceable(TableColumn column);

		string Replace(TableColumn column);
	}
}
