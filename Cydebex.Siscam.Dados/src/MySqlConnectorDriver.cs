/*
 * NHibernate driver for MySQL and MariaDB through the MySqlConnector ADO.NET provider, with the
 * same settings as NHibernate's own MySqlDataDriver.
 */
using NHibernate.Driver;

namespace Cydebex.Siscam.Dados
{
    public class MySqlConnectorDriver : ReflectionBasedDriver
    {
        public MySqlConnectorDriver()
            : base("MySqlConnector", "MySqlConnector", "MySqlConnector.MySqlConnection", "MySqlConnector.MySqlCommand")
        {
        }

        public override bool UseNamedPrefixInSql { get { return true; } }

        public override bool UseNamedPrefixInParameter { get { return true; } }

        public override string NamedPrefix { get { return "?"; } }

        public override bool SupportsMultipleOpenReaders { get { return false; } }

        protected override bool SupportsPreparingCommands { get { return false; } }

        public override bool SupportsMultipleQueries { get { return true; } }
    }
}
