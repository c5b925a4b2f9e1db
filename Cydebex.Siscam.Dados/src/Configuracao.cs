/*
 * The NHibernate configuration of the data layer for one TipoBancoDados: the constructor picks the
 * dialect and driver, and the connection comes either from a named connection string of the
 * application's config file (NomeConexao) or from Server, DataBase, User, Password and Parameters,
 * each of which rebuilds the connection string when set.
 */
using System;
using NHibernate.Connection;
using NHibernate.Dialect;
using NHibernate.Driver;
using Environment = NHibernate.Cfg.Environment;

namespace Cydebex.Siscam.Dados
{
    public class Configuracao : NHibernate.Cfg.Configuration
    {
        private readonly TipoBancoDados _tipo;
        private string _server, _dataBase, _user, _password, _parameters;

        public Configuracao(TipoBancoDados tipo)
        {
            _tipo = tipo;
            SetProperty(Environment.ConnectionProvider, typeof(DriverConnectionProvider).AssemblyQualifiedName);

            switch (tipo)
            {
                case TipoBancoDados.MySql:
                    Usar<MySQL55InnoDBDialectEx, MySqlConnectorDriver>();
                    break;
                case TipoBancoDados.SqlServer:
                    Usar<MsSql2008DialectEx, Sql2008ClientDriver>();
                    break;
                case TipoBancoDados.SqlServer2012:
                    Usar<MsSql2012Dialect, Sql2008ClientDriver>();
                    break;
                case TipoBancoDados.PostgreSql:
                    Usar<PostgreSQL82Dialect, NpgsqlDriver>();
                    break;
                case TipoBancoDados.Oracle:
                    Usar<Oracle10gDialectEx, OracleManagedDataClientDriver>();
                    break;
                case TipoBancoDados.Firebird:
                    Usar<FirebirdDialect, FirebirdClientDriver>();
                    break;
            }
        }

        private void Usar<TDialeto, TDriver>()
        {
            SetProperty(Environment.Dialect, typeof(TDialeto).AssemblyQualifiedName);
            SetProperty(Environment.ConnectionDriver, typeof(TDriver).AssemblyQualifiedName);
        }

        /// <summary>
        /// Name of a connectionStrings entry of the application's config file.
        /// </summary>
        public string NomeConexao
        {
            get { return GetProperty(Environment.ConnectionStringName); }
            set { SetProperty(Environment.ConnectionStringName, value); }
        }

        public string Server { get { return _server; } set { _server = value; MontarConexao(); } }

        public string DataBase { get { return _dataBase; } set { _dataBase = value; MontarConexao(); } }

        public string User { get { return _user; } set { _user = value; MontarConexao(); } }

        public string Password { get { return _password; } set { _password = value; MontarConexao(); } }

        /// <summary>
        /// Extra "name=value;" pairs appended to the connection string.
        /// </summary>
        public string Parameters { get { return _parameters; } set { _parameters = value; MontarConexao(); } }

        private void MontarConexao()
        {
            string formato;
            switch (_tipo)
            {
                case TipoBancoDados.Oracle:
                    formato = "Data Source={0}/{1};User Id={2};Password={3};{4}";
                    break;
                case TipoBancoDados.Firebird:
                    formato = "DataSource={0};Database={1};User={2};Password={3};{4}";
                    break;
                default:
                    formato = "Server={0};Database={1};User Id={2};Password={3};{4}";
                    break;
            }
            SetProperty(Environment.ConnectionString, string.Format(formato, _server, _dataBase, _user, _password, _parameters));
        }
    }
}
