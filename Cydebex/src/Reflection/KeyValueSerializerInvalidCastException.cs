/*
 * Raised when a key/value pair cannot be applied while deserializing; carries the key and the
 * value, with the original failure as the inner exception.
 */
using System;

namespace Cydebex.Reflection
{
    public class KeyValueSerializerInvalidCastException : InvalidCastException
    {
        public string Key { get; private set; }

        public string Value { get; private set; }

        public KeyValueSerializerInvalidCastException(string key, string value, Exception inner)
            : base(string.Format("Não foi possível atribuir o valor \"{0}\" à chave \"{1}\".", value, key), inner)
        {
            Key = key;
            Value = value;
        }
    }
}
