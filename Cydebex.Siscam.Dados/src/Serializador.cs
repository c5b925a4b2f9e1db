/*
 * Turns objects into BinaryFormatter bytes and back. An IEntidade is first rebuilt by
 * ObterEntidade as a flat copy of its runtime type: a proxy type is swapped for its base type,
 * related entities shrink to new instances holding only Id, and generic collections and
 * Stream-compatible properties are left out. This keeps the bytes from pulling in a loaded object
 * graph. Deserializar reverses the formatter and casts.
 */
using System;
using System.IO;
using System.Linq;
using NHibernate.Proxy;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Repositorios;

namespace Cydebex.Siscam.Dados
{
    public class Serializador
    {
        /// <summary>
        /// Needs a public parameterless constructor on the entity type; a null or read-only
        /// property keeps the new instance's default, and other values are copied by reference, not
        /// cloned.
        /// </summary>
        static object ObterEntidade(object entidade)
        {
            var tipo = ObterTipo(entidade);

            var nova = Activator.CreateInstance(tipo);

            foreach (var propriedade in tipo.GetProperties())
            {
                // IsAssignableFrom(typeof(Stream)) is also true for object, so object-typed
                // properties are skipped too.
                if (propriedade.CanWrite && !propriedade.PropertyType.IsAssignableFrom(typeof(Stream)))
                {
                    // Generic types such as IList<T> are skipped unless IsNullable() returns true
                    // for them.
                    if (!propriedade.PropertyType.IsGenericType || propriedade.PropertyType.IsNullable())
                    {
                        if (typeof(IEntidade).IsAssignableFrom(propriedade.PropertyType))
                        {
                            object valor = propriedade.GetValue(entidade, null);
                            if (valor != null)
                            {
                                var tipoEntidade = ObterTipo(valor);
                                var idEntidade = tipoEntidade.GetProperty("Id").GetValue(valor, null);
                                var novaEntidade = Activator.CreateInstance(tipoEntidade);
                                tipoEntidade.GetProperty("Id").SetValue(novaEntidade, idEntidade, null);
                                propriedade.SetValue(nova, novaEntidade, null);
                            }
                        }
                        else
                        {
                            object valor = propriedade.GetValue(entidade, null);
                            if (valor != null)
                                propriedade.SetValue(nova, valor, null);
                        }
                    }
                }
            }
            return nova;
        }

        static Type ObterTipo(object o)
        {
            Type tipo = o.GetType();
            // A type name ending in Proxy is taken as a generated subclass, so its base type is
            // used instead.
            if (tipo.Name.EndsWith("Proxy"))
                return tipo.BaseType;
            return tipo;
        }

        public static byte[] Serializar(object obj)
        {
            var entidade = obj as IEntidade;
            if (entidade != null)
            {
                obj = ObterEntidade(entidade);
            }

            BinaryFormatter bf = new BinaryFormatter();
            using (var ms = new MemoryStream())
            {
                bf.Serialize(ms, obj);
                // MemoryStream.ToArray still works after Close, so the full buffer is returned.
                ms.Close();
                return ms.ToArray();
            }
        }

        public static T Deserializar<T>(byte[] dados)
        {
            using (var ms = new MemoryStream(dados))
            {
                BinaryFormatter bf = new BinaryFormatter();
                object obj = bf.Deserialize(ms);
                ms.Close();

                return (T)obj;
            }
        }
    }
}
