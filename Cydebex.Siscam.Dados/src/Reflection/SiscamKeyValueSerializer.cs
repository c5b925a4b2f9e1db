/*
 * Converts objects to and from lists of key/value string pairs using pt-BR culture, with one
 * change to the base serializer: any value that implements IEntidade is written as just its Id and
 * read back by loading that Id through the NHibernate session. Reading an entity therefore needs
 * the constructor that receives a session. The ConfiguracaoService instance is built that way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Reflection;

namespace Cydebex.Siscam.Dados.Reflection
{
	public class SiscamKeyValueSerializer : KeyValueSerializer
	{
		private readonly NHibernate.ISession _session;

		public SiscamKeyValueSerializer() : base(new KeyValueSerializerOptions(System.Globalization.CultureInfo.GetCultureInfo("pt-BR"))
		{
			OmitArrayIndexes = true
		})
		{
			_session = null;
		}

		public SiscamKeyValueSerializer(NHibernate.ISession session) : base(new KeyValueSerializerOptions(System.Globalization.CultureInfo.GetCultureInfo("pt-BR"))
		{
			OmitArrayIndexes = true
		})
		{
			_session = session;
		}

		public void Deserialize<T>(T obj, IEnumerable<KeyValuePair<string, string>> keyValuePairs) where T : class
		{
			if (obj == null)
				throw new NullReferenceException(@"Parâmetro ""obj"" não pode ser nulo");

			var type = typeof(T);
			object objAsObject = obj;

			// Pairs with a null or empty value are skipped, so the matching member of obj keeps
			// whatever value it already had.
			foreach (var keyValuePair in keyValuePairs.Where(w => !string.IsNullOrEmpty(w.Value)))
			{
				try
				{
					DeserializeObject(ref objAsObject, type, keyValuePair.Key, keyValuePair.Value);
				}
				catch (Exception e)
				{
					throw new KeyValueSerializerInvalidCastException(keyValuePair.Key, keyValuePair.Value, e);
				}
			}
		}

		protected override void DeserializeObject(ref object obj, Type type, string key, string value)
		{
			if (typeof(IEntidade).IsAssignableFrom(type))
			{
				// The value is parsed as a long Id. A non-numeric value throws here, and
				// Deserialize rewraps that as KeyValueSerializerInvalidCastException carrying the
				// key and value.
				obj = _session.Get(type, long.Parse(value));
			}
			else
			{
				base.DeserializeObject(ref obj, type, key, value);
			}
		}

		protected override void SerializeObject(object obj, Type type, List<KeyValuePair<string, string>> nameValue, string prefix)
		{
			var entidade = obj as IEntidade;

			if (entidade != null)
			{
				SerializePrimitive(entidade.Id, nameValue, prefix);
			}
			else
			{
				base.SerializeObject(obj, type, nameValue, prefix);
			}
		}
	}
}
