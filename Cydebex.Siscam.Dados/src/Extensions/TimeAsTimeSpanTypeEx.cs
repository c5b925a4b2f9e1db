/*
 * NHibernate time type that writes a TimeSpan parameter as a time of day anchored on the
 * SqlDateTime minimum date. For example, 26 hours is written as 02:00, because the day part is
 * dropped.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using NHibernate.Type;

namespace Cydebex.Siscam.Dados.Extensions {
    public class TimeAsTimeSpanTypeEx : TimeAsTimeSpanType {
        private static readonly DateTime BaseDateValue = SqlDateTime.MinValue.Value;

        public override void Set(IDbCommand st, object value, int index) {
            if (value != null) {
                var parameter = (IDataParameter) st.Parameters[index];
                parameter.Value = (BaseDateValue.AddTicks(((TimeSpan) value).Ticks)).TimeOfDay;
            } else {
                ((IDataParameter) st.Parameters[index]).Value = null;
            }
        }
    }
}
