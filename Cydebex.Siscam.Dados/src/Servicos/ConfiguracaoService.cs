/*
 * Stores settings objects as rows of key, value, system type and optional user, serialized through
 * a SiscamKeyValueSerializer bound to the same session. Reads filter rows by system type and user
 * (null meaning system-wide), and optionally by key prefix or by T's property names. They order
 * the rows by Id and deserialize them into T, returning a new T when the serializer gives null.
 * Writes serialize the object and overwrite existing rows by position, inserting or deleting rows
 * so the row count matches the pair count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using NHibernate;
using NHibernate.Linq;
using Cydebex.Siscam.Dados.Models;
using Cydebex.Siscam.Dados.Reflection;

namespace Cydebex.Siscam.Dados.Servicos
{
	public class ConfiguracaoService
	{
		private readonly ISession _session;
		private readonly SiscamKeyValueSerializer _serializer;

		public ConfiguracaoService(ISession session)
		{
			_session = session;
			_serializer = new SiscamKeyValueSerializer(_session);
		}

		public T Get<T>(TipoSistema tipoSistema) where T : class, new()
		{
			// This binds to the overload taking a UsuarioModel and the optional flag, so only
			// system-wide rows, whose Usuario is null, are read.
			return Get<T>(tipoSistema, null);
		}



		/// <summary>
		/// Only rows whose key starts with prefixo are read, and the prefix is cut off before
		/// deserializing: with prefixo "Smtp", the key "SmtpHost" becomes "Host".
		/// </summary>
		public T Get<T>(TipoSistema tipoSistema, UsuarioModel usuario, string prefixo) where T : class, new()
		{
			var list = _session.Query<ConfiguracaoModel>()
				.Where(w => w.Tipo == tipoSistema)
				.Where(w => w.Usuario == usuario)
				.Where(w => w.Chave.StartsWith(prefixo))
				.OrderBy(ob => ob.Id)
				.Select(s => new KeyValuePair<string, string>(s.Chave.Substring(prefixo.Length), s.Valor))
				.ToList();

			var obj = _serializer.Deserialize<T>(list);

			return obj ?? new T();
		}



		public T Get<T>(TipoSistema tipoSistema, UsuarioModel usuario, bool withProperties = false) where T : class, new()
		{
			var general = _session.Query<ConfiguracaoModel>()
				.Where(w => w.Tipo == tipoSistema)
				.Where(w => w.Usuario == usuario);

			// Limits the rows to keys equal to a public property name of T, so other settings
			// stored under the same system type and user are ignored.
			if (withProperties)
			{
				var properties = typeof(T)
					.GetProperties()
					.Select(s => s.Name)
					.ToList();

				general = general.Where(w => properties.Contains(w.Chave));
			}

			var list = general
				.OrderBy(ob => ob.Id)
				.Select(s => new KeyValuePair<string, string>(s.Chave, s.Valor));

			var obj = _serializer.Deserialize<T>(list);

			return obj ?? new T();
		}



		public T Get<T>(IEnumerable<TipoSistema> tipoSistema) where T : class, new()
		{
			return Get<T>(tipoSistema, (UsuarioModel)null);
		}

		public T Get<T>(IEnumerable<TipoSistema> tipoSistema, UsuarioModel usuario) where T : class, new()
		{
			var general = _session.Query<ConfiguracaoModel>()
				.Where(w => tipoSistema.Contains(w.Tipo))
				.Where(w => w.Usuario == usuario)
				.OrderBy(ob => ob.Id)
				.Select(s => new KeyValuePair<string, string>(s.Chave, s.Valor));

			var obj = _serializer.Deserialize<T>(general);

			return obj ?? new T();
		}

		public T Get<T>(IEnumerable<TipoSistema> tipoSistema, string usuario) where T : class, new()
		{
			var general = _session.Query<ConfiguracaoModel>()
				.Where(w => tipoSistema.Contains(w.Tipo))
				.Where(w => w.Usuario == null || w.Usuario.Nome == usuario)
				.OrderBy(ob => ob.Id)
				.Select(s => new KeyValuePair<string, string>(s.Chave, s.Valor));

			var obj = _serializer.Deserialize<T>(general);

			return obj ?? new T();
		}



		public void Save<T>(T obj, TipoSistema tipoSistema) where T : class
		{
			// This binds to the UsuarioModel overload with the default flag, so the object is
			// saved as system-wide rows.
			Save(obj, tipoSistema, null);
		}

		public void Save(TipoSistema tipoSistema, string chave, Object valor)
		{
			// Looks up a single system-wide row by key. SingleOrDefault throws if more than one
			// such row has that key.
			var chaveExistente = _session.Query<ConfiguracaoModel>()
				.Where(w => w.Tipo == tipoSistema)
				.Where(w => w.Usuario == null)
				.Where(w => w.Chave == chave)
				.SingleOrDefault();

			if (chaveExistente == null)
			{
				chaveExistente = new ConfiguracaoModel(tipoSistema, chave, Convert.ToString(valor, CultureInfo.InvariantCulture));
				_session.Save(chaveExistente);
			}
			else
			{
				chaveExistente.Valor = Convert.ToString(valor, _serializer.Options.CultureInfo);
				_session.Merge(chaveExistente);
			}
		}

		/// <summary>
		/// Serialized pairs are matched to existing rows by position, not by key. With 3 pairs and
		/// 5 rows, rows 0-2 take the new keys and values and rows 3-4 are deleted. With 3 pairs and
		/// 1 row, row 0 is overwritten and 2 rows are inserted.
		/// </summary>
		public void Save<T>(T obj, TipoSistema tipoSistema, UsuarioModel usuario, bool withProperties = false) where T : class
		{
			ITransaction transaction = null;

			try
			{
				// A transaction is opened and committed here only when none is active. Calls made
				// inside a caller's transaction are left for the caller to commit or roll back.
				if (_session.Transaction == null || !_session.Transaction.IsActive)
					transaction = _session.BeginTransaction(IsolationLevel.ReadCommitted);

				var list = _serializer.Serialize(obj);

				var general = _session.Query<ConfiguracaoModel>()
					.Where(w => w.Tipo == tipoSistema)
					.Where(w => w.Usuario == usuario);

				if (withProperties)
				{
					var properties = typeof(T)
						.GetProperties()
						.Select(s => s.Name)
						.ToList();

					general = general.Where(w => properties.Contains(w.Chave));
				}

				var configuracoes = general.ToList();

				var i = 0;
				for (; i < list.Count; i++)
				{
					var value = list[i];

					if (i >= configuracoes.Count)
						_session.Save(new ConfiguracaoModel(tipoSistema, usuario, value.Key, value.Value));
					else
					{
						var configuracao = configuracoes[i];

						configuracao.Chave = value.Key;
						configuracao.Valor = value.Value;
						configuracao.Usuario = usuario;

						_session.Merge(configuracao);
					}
				}

				// Rows left over after the last pair are removed, so no stale keys remain for
				// later reads.
				while (i < configuracoes.Count)
					_session.Delete(configuracoes[i++]);

				if (transaction != null)
					transaction.Commit();
			}
			catch
			{
				if (transaction != null)
					transaction.Rollback();

				throw;
			}
		}

		/// <summary>
		/// Does the same positional overwrite as the unprefixed Save, but touches only rows whose
		/// key starts with prefixo. Every stored key is prefixo plus the serialized key, which is
		/// what the prefix Get strips off again.
		/// </summary>
		public void Save<T>(T obj, TipoSistema tipoSistema, UsuarioModel usuario, string prefixo) where T : class
		{
			ITransaction transaction = null;

			try
			{
				if (_session.Transaction == null || !_session.Transaction.IsActive)
					transaction = _session.BeginTransaction(IsolationLevel.ReadCommitted);

				var list = _serializer.Serialize(obj);

				var configuracoes = _session.Query<ConfiguracaoModel>()
					.Where(w => w.Tipo == tipoSistema)
					.Where(w => w.Usuario == usuario)
					.Where(w => w.Chave.StartsWith(prefixo))
					.ToList();

				var i = 0;
				for (; i < list.Count; i++)
				{
					var value = list[i];

					if (i >= configuracoes.Count)
						_session.Save(new ConfiguracaoModel(tipoSistema, usuario, prefixo + value.Key, value.Value));
					else
					{
						var configuracao = configuracoes[i];

						configuracao.Chave = prefixo + value.Key;
						configuracao.Valor = value.Value;
						configuracao.Usuario = usuario;

						_session.Merge(configuracao);
					}
				}

				while (i < configuracoes.Count)
					_session.Delete(configuracoes[i++]);

				if (transaction != null)
					transaction.Commit();
			}
			catch
			{
				if (transaction != null)
					transaction.Rollback();

				throw;
			}
		}
	}
}
