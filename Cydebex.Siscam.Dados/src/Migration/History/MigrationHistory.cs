/*
 * Records applied upgrades in a two-column history table and uses a one-row lock table to let only
 * one process upgrade at a time, all through one shared DbConnection. Subclasses supply identifier
 * quoting and the table-exists query, and may replace the lock and entries queries. Everything
 * else is built with String.Format from those pieces and the CommandChar prefix. Lock only blocks
 * another process once CreateMigrationTableLock has created the table and inserted its row.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;

namespace Cydebex.Siscam.Dados.Migration.History
{
	/// <summary>
	/// Encapsula o acesso aos bancos de dados e a lógica para os scripts mantidos na tabela.
	/// </summary>
	public abstract class MigrationHistory
	{
		private string _migrationTable = "__nhmigrationshistory";
		private string _migrationTableLock = "__nhmigrationslock";
		private char _commandChar = '@';

		/// <summary>
		/// Nome para a tabela que mantem o scripts.
		/// </summary>
		protected string MigrationTable {
			get { return _migrationTable; }
			set { _migrationTable = value; }
		}

		/// <summary>
		/// Nome da tabela de lock do histórico.
		/// </summary>
		protected string MigrationTableLock {
			get { return _migrationTableLock; }
			set { _migrationTableLock = value; }
		}

		/// <summary>
		/// O caractere que precede o parâmetro de consulta no comando.
		/// </summary>
		protected char CommandChar {
			get { return _commandChar; }
			set { _commandChar = value; }
		}

		/// <summary>
		/// Used for every command built here. This class never opens or disposes it.
		/// </summary>
		protected readonly DbConnection Connection;

		/// <summary>
		/// Cria uma nova instancia de histórico.
		/// </summary>
		protected MigrationHistory(DbConnection connection) {
			this.Connection = connection;
		}

		/// <summary>
		/// Quotes an identifier for the database.
		/// </summary>
		protected abstract string Escape(string id);

		/// <summary>
		/// Retorna o comando usado para testar se a tabela existe no banco.
		/// </summary>
		protected abstract DbCommand GetTableExistsCommand(string name);

		/// <summary>
		/// Checa se a tabela no BD existe
		/// </summary>
		public bool MigrationTableExists() {
			// Returns true only when the first column of the first row is 1. An empty result means
			// the table is missing and gives false.
			using( var command = GetTableExistsCommand(MigrationTable) )
			using( var reader = command.ExecuteReader() ) {
				if(reader.Read())
					return reader.GetInt32(0) == 1;
			}
			return false;
		}

		/// <summary>
		/// Retorna o comando para criar a tabela de lock.
		/// </summary>
		protected virtual DbCommand GetCreateMigrationTableLockCommand() {
			return Connection.CreateCommand(String.Format("CREATE TABLE {0}({1} INT NOT NULL)", Escape(MigrationTableLock), Escape("Value") ));
		}

		/// <summary>
		/// Cria a tabela de lock.
		/// </summary>
		public void CreateMigrationTableLock() {
			using( var command = GetCreateMigrationTableLockCommand() ) {
				command.ExecuteNonQuery();
			}
			// Lock reads and locks this single row, so the row must exist for another process to
			// wait on it.
			using( var command = Connection.CreateCommand(String.Format("INSERT INTO {0} ({1}) VALUES ({2}value)", Escape(MigrationTableLock), Escape("Value"), CommandChar)))
			{
				command.AddParameter("value", 0);
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Retorna o comando para criar a tabela de scripts do banco.
		/// </summary>
		protected virtual DbCommand GetCreateMigrationTableCommand() {
			// MigrationId holds at most 95 characters and ProductVersion at most 32, so longer
			// values do not fit.
			return Connection.CreateCommand(String.Format("CREATE TABLE {0}({1} VARCHAR(95) NOT NULL, {2} VARCHAR(32) NOT NULL)", Escape(MigrationTable), Escape("MigrationId"), Escape("ProductVersion") ));
		}

		/// <summary>
		/// Cria a tabela de histórico de scripts no BD.
		/// </summary>
		public void CreateMigrationTable() {
			using( var command = GetCreateMigrationTableCommand() ) {
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Retorna o comando para efetuar o lock na tabela no banco no banco de histórico de migração.
		/// </summary>
		protected virtual DbCommand GetLockCommand() {
			// On MySQL this produces SELECT `Value` FROM `__nhmigrationslock` FOR UPDATE.
			return Connection.CreateCommand(String.Format("SELECT {0} FROM {1} FOR UPDATE", Escape("Value"), Escape(MigrationTableLock)));
		}

		/// <summary>
		/// Bloqueia o uso do histórico no banco de dados, para que tenha apenas uma thread acessando ele ao mesmo tempo, usado para concorrência.
		/// </summary>
		public void Lock() {
			// The row lock lasts until the transaction on Connection ends. It therefore holds
			// other processes off only if the caller runs this inside a transaction and keeps that
			// transaction open while upgrading; under autocommit the lock is released at once. The
			// value read is ignored.
			using( var command = GetLockCommand() )
			using( var reader = command.ExecuteReader() ) {
				reader.Read();
			}
		}

		/// <summary>
		/// Retorna o comando que consulta as entradas do histórico.
		/// </summary>
		protected virtual DbCommand GetEntriesCommand() {
			// Rows are ordered as strings, so ids with a fixed-width timestamp prefix, such as
			// 20230331103301_ArquivoPaginas, come out in time order.
			return Connection.CreateCommand(String.Format("SELECT {0} FROM {1} ORDER BY {0} ASC", Escape("MigrationId"), Escape(MigrationTable) ));
		}

		/// <summary>
		/// Retorna o comando para adicionar entradas no histórico.
		/// </summary>
		protected virtual DbCommand InsertEntryCommand(string id, string productVersion) {
			// Each placeholder is CommandChar plus the name, e.g. @id, or :id on Oracle. The
			// values are passed as parameters and are never written into the SQL text.
			var cmd = Connection.CreateCommand(String.Format("INSERT INTO {0} ({1}, {2}) VALUES ({3}id, {4}productVersion)",
				Escape(MigrationTable), Escape("MigrationId"), Escape("ProductVersion"),
				CommandChar, CommandChar
				));
			cmd.AddParameter("id", id);
			cmd.AddParameter("productVersion", productVersion);
			return cmd;
		}

		/// <summary>
		/// Insert a milestone into the table.
		/// </summary>
		public void InsertEntry(string id, string productVersion) {
			using( var command = InsertEntryCommand(id, productVersion) ) {
				command.ExecuteNonQuery();
			}
		}


		/// <summary>
		/// Retorna as entradas do histórico, ou seja, as migrations no banco de dados.
		/// </summary>
		public virtual IEnumerable<string> Entries() {
			// The query runs only when enumeration starts, and the reader stays open until
			// enumeration ends. Finish or materialize the sequence before running other commands
			// on the same connection.
			using( var command = GetEntriesCommand() )
			using( var reader = command.ExecuteReader() )
			while( reader.Read() )
				yield return reader.GetString(0);
		}
	}
}
