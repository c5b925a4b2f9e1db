/*
 * Copies one database session's user, logon time, terminal, program and last command from a
 * Monitor into a grid row. The values are taken once, in the constructor, so the row is a snapshot
 * and does not follow later changes to the Monitor.
 */
using System;
using System.ComponentModel;
using Cydebex.Siscam.Dados.Sources;

namespace Cydebex.Siscam.Desktop.Models
{
    public class SqlMonitorViewModel
    {
        public SqlMonitorViewModel(Monitor monitor)
        {
            Username = monitor.Username;
            LogonTime = monitor.LogonTime;
            Terminal = monitor.Terminal;
            Program = monitor.Program;
            Command = monitor.Command;
        }

        [DisplayName("Usuário")]
        public string Username { get; set; }
        [DisplayName("Tempo de logon")]
        public DateTime LogonTime { get; set; }
        public string Terminal { get; set; }
        [DisplayName("Programa")]
        public string Program { get; set; }
        [DisplayName("Último comando")]
        public string Command { get; set; }
    }
}
