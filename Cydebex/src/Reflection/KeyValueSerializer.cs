/*
 * Converts an object graph to a flat list of string key/value pairs and rebuilds it from such a
 * list, using reflection over public properties. Keys are property paths: dots separate nested
 * properties, [n] marks a list or array position and {key} marks a dictionary entry, so
 * Orders[1].Lines{"x"}.Qty names one leaf. Serialize walks the object and emits one pair per enum
 * or primitive leaf. Deserialize applies each pair on its own, walking the path from the root and
 * creating or growing containers as it goes. Both directions dispatch on the declared type in the
 * same order and read culture and index format from Options.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Cydebex.Reflection
{
    public class KeyValueSerializer
    {
        /// <summary>
        /// Read by the primitive and enum conversions for culture, and by the list and array
        /// serializers for the index format.
        /// </summary>
        public readonly KeyValueSerializerOptions Options;

        public KeyValueSerializer(KeyValueSerializerOptions options)
        {
            Options = options;
        }

        protected virtual object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type);
        }

        protected virtual Array CreateInstance(Type type, int length)
        {
            return Array.CreateInstance(type, length);
        }

        /// <summary>
        /// Closes the generic type over the given arguments and calls its parameterless
        /// constructor; returns null when the constructed type has no such constructor.
        /// </summary>
        protected virtual object CreateInstance(Type genericType, params Type[] types)
        {
            var instanceInfo = genericType.MakeGenericType(types).GetConstructor(Type.EmptyTypes);
            return instanceInfo?.Invoke(null);
        }

        /// <summary>
        /// Pairs with a null or empty value are skipped, so they leave their property at its
        /// default; if every value is empty, no instance is created and null is returned. The root
        /// instance is created by the first applied pair and shared by all later ones, each filling
        /// in one path. Any failure is rethrown wrapped with the key and value being applied.
        /// </summary>
        public T Deserialize<T>(IEnumerable<KeyValuePair<string, string>> keyValuePairs) where T : class
        {
            var type = typeof(T);
            object obj = null;
            // Materialized once so the count can bound indexes and the source is enumerated only
            // once.
            var pairs = keyValuePairs.ToList();

            foreach (var par in pairs.Where(w => !string.IsNullOrEmpty(w.Value)))
            {
                try
                {
                    EnsureIndexesInRange(par.Key, pairs.Count);
                    DeserializeObject(ref obj, type, par.Key, par.Value);
                }
                catch (Exception e)
                {
                    throw new KeyValueSerializerInvalidCastException(par.Key, par.Value, e);
                }
            }

            return (T) obj;
        }

        public virtual T Deserialize<T>(NameValueCollection nameValue) where T : class
        {
            return Deserialize<T>(nameValue.ToKeyValuePairs());
        }

        /// <summary>
        /// Rejects keys whose bracketed indexes are not below the total number of pairs; since
        /// lists and arrays are padded up to the index, this bounds their growth by the input size.
        /// Brace sections are removed first so digits inside dictionary keys are not checked, and
        /// empty brackets are not matched at all. With 3 pairs, Items[2] passes and Items[3]
        /// throws.
        /// </summary>
        private static void EnsureIndexesInRange(string key, int count)
        {
            var indexes = Regex.Replace(key, @"\{[^}]*\}", string.Empty);
            foreach (Match match in Regex.Matches(indexes, @"\[(?<index>\d+)\]"))
            {
                int idx;
                if (!int.TryParse(match.Groups["index"].Value, NumberStyles.None, CultureInfo.InvariantCulture, out idx) || idx >= count)
                    throw new ArgumentOutOfRangeException("key", key, "Index out of range.");
            }
        }

        /// <summary>
        /// Creates the instance on first use, then resolves the first property name and hands the
        /// rest of the path to Deserialize. The current value is read before and written back
        /// after, so collections and nested objects built by earlier pairs are extended rather than
        /// replaced.
        /// </summary>
        protected virtual void DeserializeObject(ref object obj, Type type, string key, string value)
        {
            if (obj == null)
                obj = CreateInstance(type);

            // For Items[2]{"k"}.Name the groups are name Items, prefix [2]{"k"} and suffix Name.
            var match = Regex.Match(key, @"(?<name>\w+)((?<prefix>((\[\d*\])|(\{(.+?)\}))*)(\.(?<suffix>.*))?)");
            var prop = type.GetProperty(match.Groups["name"].Value);
            // Keys naming no public property are ignored, though the instance has already been
            // created.
            if (prop == null)
                return;

            object propObj = prop.GetValue(obj, null);
            Deserialize(ref propObj, prop.PropertyType, match.Groups["prefix"].Value, match.Groups["suffix"].Value,
                value);
            prop.SetValue(obj, propObj, null);
        }


        /// <summary>
        /// Picks a handler from the declared type; the first matching category wins, and anything
        /// unmatched is treated as a nested object.
        /// </summary>
        protected virtual void Deserialize(ref object obj, Type type, string prefix, string suffix, string value)
        {
            if (type.IsNullable())
            {
                DeserializeNullable(out obj, type, value);
                return;
            }

            if (type.IsDictionary())
            {
                var dict = (IDictionary) obj;
                DeserializeDictionary(ref dict, type, prefix, suffix, value);
                obj = dict;
                return;
            }

            if (type.IsEnumerable())
            {
                var list = (IList) obj;
                DeserializeList(ref list, type, prefix, suffix, value);
                obj = list;
                return;
            }

            if (type.IsArray)
            {
                var array = (Array) obj;
                DeserializeArray(ref array, type, prefix, suffix, value);
                obj = array;
                return;
            }

            if (type.IsEnum)
            {
                DeserializeEnum(out obj, type, value);
                return;
            }

            // Strings, decimals and dates are leaves too, like the primitives.
            if (type.IsPrimitive || Type.GetTypeCode(type) != TypeCode.Object)
            {
                DeserializePrimitive(out obj, type, value);
                return;
            }

            // For a nested object only the suffix after the dot is used, as the key for the next
            // property lookup.
            DeserializeObject(ref obj, type, suffix, value);
        }

        /// <summary>
        /// Takes the first index from the prefix and passes what follows it as the next prefix, so
        /// Grid[1][0] reaches an inner list. Empty brackets append at the end.
        /// </summary>
        protected virtual void DeserializeList(ref IList list, Type type, string prefix, string suffix, string value)
        {
            var elementType = type.GetGenericArguments().First();
            if (list == null)
                list = (IList) CreateInstance(typeof(List<>), elementType);

            var match = Regex.Match(prefix, @"\[(?<index>\d*)\](?<suffix>.*)");
            var index = match.Groups["index"].Value;
            var idx = !string.IsNullOrEmpty(index) ? int.Parse(index) : list.Count;
            // Pads with defaults up to the index: with Count 1 and key [3], entries are added at
            // 1, 2 and 3 before position 3 is set.
            while (list.Count <= idx)
            {
                // A typed default rather than null, because adding null through IList to a list of
                // a value type throws.
                list.Add(GetDefault(elementType));
            }
            object obj = list[idx];
            Deserialize(ref obj, elementType, match.Groups["suffix"].Value, suffix, value);
            list[idx] = obj;
        }

        /// <summary>
        /// Converts the text between braces with the dictionary's key type through the same
        /// dispatch, adds a default entry the first time that key is seen, and continues the rest
        /// of the prefix into the value.
        /// </summary>
        protected virtual void DeserializeDictionary(ref IDictionary dict, Type type, string index, string suffix, string value)
        {
            Type keyType = type.GetGenericArguments()[0];
            Type valueType = type.GetGenericArguments()[1];

            if (dict == null)
                dict = (IDictionary) CreateInstance(typeof(Dictionary<,>), keyType, valueType);

            // Surrounding quotes are optional and dropped: {"a"}[0] gives key a and suffix [0].
            var match = Regex.Match(index, @"\{""?(?<key>.+?)""?\}(?<suffix>.*)");

            object keyValue = null;
            Deserialize(ref keyValue, keyType, null, null, match.Groups["key"].Value);

            if (!dict.Contains(keyValue))
            {
                dict.Add(keyValue, GetDefault(valueType));
            }

            object obj = dict[keyValue];
            Deserialize(ref obj, valueType, match.Groups["suffix"].Value, suffix, value);
            dict[keyValue] = obj;
        }

        /// <summary>
        /// Arrays cannot grow in place, so a larger array replaces the old one whenever the index
        /// is past the end; the new reference flows back through ref to the owning property.
        /// </summary>
        protected virtual void DeserializeArray(ref Array array, Type type, string prefix, string suffix, string value)
        {
            var elementType = type.GetElementType();
            if (elementType == null)
                return;

            if (array == null)
                array = CreateInstance(elementType, 0);

            var match = Regex.Match(prefix, @"\[(?<index>\d*)\](?<suffix>.*)");
            var index = match.Groups["index"].Value;

            var idx = !string.IsNullOrEmpty(index) ? int.Parse(index) : array.Length;
            // With length 2 and index 4, a length 5 array is allocated, the two old items are
            // copied and positions 2 to 4 hold defaults.
            if (array.Length <= idx)
                ResizeArray(elementType, ref array, idx + 1);

            object obj = array.GetValue(idx);
            Deserialize(ref obj, elementType, match.Groups["suffix"].Value, suffix, value);
            array.SetValue(obj, idx);
        }

        /// <summary>
        /// Uses the options' culture, so number formats such as the decimal separator must match
        /// those used when serializing.
        /// </summary>
        protected virtual void DeserializePrimitive(out object obj, Type type, string value)
        {
            obj = Convert.ChangeType(value, type, Options.CultureInfo);
        }

        /// <summary>
        /// Enum.Parse accepts member names, case-sensitively, as well as numeric strings and
        /// comma-separated names.
        /// </summary>
        protected virtual void DeserializeEnum(out object obj, Type type, string value)
        {
            obj = Enum.Parse(type, value);
        }

        /// <summary>
        /// Unwraps Nullable&lt;T&gt;; empty values are skipped before reaching here, so a nullable
        /// is either left null or set to a parsed value.
        /// </summary>
        protected virtual void DeserializeNullable(out object obj, Type type, string value)
        {
            var baseType = type.GetGenericArguments().First();
            if (baseType.IsEnum)
            {
                DeserializeEnum(out obj, baseType, value);
                return;
            }

            DeserializePrimitive(out obj, baseType, value);
        }

        /// <summary>
        /// Copies as many existing elements as fit; any new positions hold the element type's
        /// default.
        /// </summary>
        protected void ResizeArray(Type elementType, ref Array array, int newSize)
        {
            var newArray = Array.CreateInstance(elementType, newSize);
            Array.Copy(array, newArray, Math.Min(array.Length, newArray.Length));
            array = newArray;
        }

        /// <summary>
        /// Gets default(T) for a runtime type by closing GetDefault&lt;T&gt; over t and invoking
        /// it: null for reference types, a boxed zero value such as 0 for int.
        /// </summary>
        protected static object GetDefault(Type t)
        {
            Func<object> getDefault = GetDefault<object>;
            return getDefault.Method.GetGenericMethodDefinition().MakeGenericMethod(t).Invoke(null, null);
        }

        protected static T GetDefault<T>()
        {
            return default(T);
        }

        /// <summary>
        /// Walks the declared type T rather than the runtime type, so properties found only on a
        /// derived class are not emitted.
        /// </summary>
        public virtual List<KeyValuePair<string, string>> Serialize<T>(T obj)
            where T : class
        {
            var nameValue = new List<KeyValuePair<string, string>>();
            SerializeObject(obj, typeof(T), nameValue, null);
            return nameValue;
        }

        protected virtual void SerializeObject(object obj, Type type, List<KeyValuePair<string, string>> nameValue, string prefix)
        {
            // Only settable properties are written, matching what deserialization can set back;
            // null values produce no pair at all.
            var properties = type.GetProperties().Where(w => w.CanWrite);
            foreach (var propInfo in properties)
            {

                var prop = propInfo.GetValue(obj,null);
                if (prop == null)
                    continue;

                var index = propInfo.Name;
                // Paths join with dots, so Address then City gives Address.City.
                if (!string.IsNullOrEmpty(prefix))
                    index = prefix + "." + index;

                Serialize(prop, propInfo.PropertyType, nameValue, index);
            }
        }

        /// <summary>
        /// Same dispatch order as the reading side, so each type is written and read by matching
        /// handlers.
        /// </summary>
        protected virtual void Serialize(object obj, Type type, List<KeyValuePair<string, string>> nameValue, string prefix)
        {
            if (type.IsNullable())
            {
                SerializeNullable(obj, type, nameValue, prefix);
                return;
            }

            if (type.IsDictionary())
            {
                SerializeDictionary((IDictionary) obj, type, nameValue, prefix);
                return;
            }

            if (type.IsEnumerable())
            {
                SerializeList((IList) obj, type, nameValue, prefix);
                return;
            }

            if (type.IsArray)
            {
                SerializeArray((Array) obj, type, nameValue, prefix);
                return;
            }

            if (type.IsEnum)
            {
                SerializeEnum(obj, nameValue, prefix);
                return;
            }

            // Strings, decimals and dates are leaves too, like the primitives.
            if (type.IsPrimitive || Type.GetTypeCode(type) != TypeCode.Object)
            {
                SerializePrimitive(obj, nameValue, prefix);
                return;
            }

            SerializeObject(obj, type, nameValue, prefix);
        }

        protected virtual void SerializeArray(Array array, Type type, List<KeyValuePair<string, string>> nameValue, string prefix)
        {
            var elementType = type.GetElementType();
            if (elementType == null)
                return;

            for (int i = 0; i < array.Length; i++)
            {
                // With OmitArrayIndexes every element gets the key Items[]; reading those back
                // appends them in order because an empty index means append.
                var index = !Options.OmitArrayIndexes
                    ? prefix + "[" + i + "]"
                    : prefix + "[]";

                Serialize(array.GetValue(i), elementType, nameValue, index);
            }
        }

        protected virtual void SerializeEnum(object obj, List<KeyValuePair<string, string>> nameValue, string prefix)
        {
            // Convert.ToString on an enum gives its member name, which Enum.Parse reads back.
            string value = Convert.ToString(obj, Options.CultureInfo);
            nameValue.Add(prefix, value);
        }

        protected virtual void SerializePrimitive(object obj, List<KeyValuePair<string, string>> nameValue, string prefix)
        {
            string value = Convert.ToString(obj, Options.CultureInfo);
            nameValue.Add(prefix, value);
        }

        protected virtual void SerializeDictionary(IDictionary dict, Type type, List<KeyValuePair<string, string>> nameValue, string prefix)
        {
            Type valueType = type.GetGenericArguments()[1];
            foreach (DictionaryEntry entry in dict)
            {
                object key = entry.Key;
                // String keys are quoted, giving Map{"a"}; other keys use their ToString text,
                // giving Map{5}.
                if (entry.Key is string)
                    key = "\"" + key + "\"";

                var index = prefix + "{" + key + "}";
                Serialize(entry.Value, valueType, nameValue, index);
            }
        }

        protected virtual void SerializeList(IList list, Type type, List<KeyValuePair<string, string>> nameValue, string prefix)
        {
            // The element type is the first generic argument, so the list type must be generic.
            var elementType = type.GetGenericArguments().First();
            for (int i = 0; i < list.Count; i++)
            {
                var index = !Options.OmitArrayIndexes
                    ? prefix + "[" + i + "]"
                    : prefix + "[]";

                Serialize(list[i], elementType, nameValue, index);
            }
        }

        /// <summary>
        /// A boxed nullable arrives as its underlying value, so the enum or primitive writer
        /// handles it directly.
        /// </summary>
        protected virtual void SerializeNullable(object obj, Type type, List<KeyValuePair<string, string>> nameValue, string prefix)
        {
            var baseType = type.GetGenericArguments().First();
            if (baseType.IsEnum)
            {
                SerializeEnum(obj, nameValue, prefix);
                return;
            }

            SerializePrimitive(obj, nameValue, prefix);
        }
    }
}
