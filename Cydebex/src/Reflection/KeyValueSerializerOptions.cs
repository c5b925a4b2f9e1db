/*
 * Settings of KeyValueSerializer: the culture used to write and read numbers and dates, and
 * whether list and array positions are written as [] instead of [n].
 */
using System.Globalization;

namespace Cydebex.Reflection
{
    public class KeyValueSerializerOptions
    {
        public CultureInfo CultureInfo { get; private set; }

        public bool OmitArrayIndexes { get; set; }

        public KeyValueSerializerOptions(CultureInfo cultureInfo)
        {
            CultureInfo = cultureInfo;
        }
    }
}
