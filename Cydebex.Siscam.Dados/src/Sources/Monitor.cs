/*
 * Holds one row of the schema's session list, read by OracleDataSource.GetMonitor: user, logon
 * time, terminal, program and current command. The constructor reads the row by ordinal, so it
 * depends on the SELECT listing USERNAME, LOGON_TIME, TERMINAL, PROGRAM and COMMAND in that order.
 * The numeric command code becomes a name through a static lookup table that all instances share
 * and that is built once, on first use. Codes absent from the table become "Nenhum".
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Cydebex.Siscam.Dados.Sources
{
    public class Monitor
    {
        /// <summary>
        /// Must be called while the reader is positioned on a row. It reads only the current row
        /// and does not advance the reader.
        /// </summary>
        public Monitor(IDataReader dataReader)
        {
            // GetString and GetDateTime are typed reads, so each of the first four ordinals must
            // hold a non-null value of the matching type.
            Username = dataReader.GetString(0);
            LogonTime = dataReader.GetDateTime(1);
            Terminal = dataReader.GetString(2);
            Program = dataReader.GetString(3);
            // TryGetValue falls back to "Nenhum" for any code not listed: 3 gives "SELECT", while
            // 0 gives "Nenhum", and so does 58, because the table jumps from 57 to 59. The code is
            // read with GetInt32, so the column must convert to an int.
            Command = Comandos.Value.TryGetValue(dataReader.GetInt32(4), out string cmd) ? cmd : "Nenhum";
        }

        /// <summary>
        /// Setters are public, so the values can change after construction; the constructor is the
        /// only code shown that fills them.
        /// </summary>
        public string Username { get; set; }
        public DateTime LogonTime { get; set; }
        public string Terminal { get; set; }
        public string Program { get; set; }
        /// <summary>
        /// Always holds a value: a command name from the table or "Nenhum".
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// Lazy with default settings builds the dictionary once, when the first Monitor is
        /// constructed, in a thread-safe way, and later instances reuse it; the dictionary is never
        /// modified afterwards. Keys are not contiguous. Gaps such as 58, 69, 87 to 90, 124 to 156,
        /// 164 and 166, and every code above 183, all resolve to "Nenhum" in the constructor.
        /// </summary>
        private static readonly Lazy<Dictionary<int, string>> Comandos = new Lazy<Dictionary<int, string>>(() =>
            new Dictionary<int, string>
            {
                {1, "CREATE TABLE"},
                {2, "INSERT"},
                {3, "SELECT"},
                {4, "CREATE CLUSTER"},
                {5, "ALTER CLUSTER"},
                {6, "UPDATE"},
                {7, "DELETE"},
                {8, "DROP CLUSTER"},
                {9, "CREATE INDEX"},
                {10, "DROP INDEX"},
                {11, "ALTER INDEX"},
                {12, "DROP TABLE"},
                {13, "CREATE SEQUENCE"},
                {14, "ALTER SEQUENCE"},
                {15, "ALTER TABLE"},
                {16, "DROP SEQUENCE"},
                {17, "GRANT OBJECT"},
                {18, "REVOKE OBJECT"},
                {19, "CREATE SYNONYM"},
                {20, "DROP SYNONYM"},
                {21, "CREATE VIEW"},
                {22, "DROP VIEW"},
                {23, "VALIDATE INDEX"},
                {24, "CREATE PROCEDURE"},
                {25, "ALTER PROCEDURE"},
                {26, "LOCK"},
                {27, "NO-OP"},
                {28, "RENAME"},
                {29, "COMMENT"},
                {30, "AUDIT OBJECT"},
                {31, "NOAUDIT OBJECT"},
                {32, "CREATE DATABASE LINK"},
                {33, "DROP DATABASE LINK"},
                {34, "CREATE DATABASE"},
                {35, "ALTER DATABASE"},
                {36, "CREATE ROLLBACK SEG"},
                {37, "ALTER ROLLBACK SEG"},
                {38, "DROP ROLLBACK SEG"},
                {39, "CREATE TABLESPACE"},
                {40, "ALTER TABLESPACE"},
                {41, "DROP TABLESPACE"},
                {42, "ALTER SESSION"},
                {43, "ALTER USER"},
                {44, "COMMIT"},
                {45, "ROLLBACK"},
                {46, "SAVEPOINT"},
                {47, "PL/SQL EXECUTE"},
                {48, "SET TRANSACTION"},
                {49, "ALTER SYSTEM"},
                {50, "EXPLAIN"},
                {51, "CREATE USER"},
                {52, "CREATE ROLE"},
                {53, "DROP USER"},
                {54, "DROP ROLE"},
                {55, "SET ROLE"},
                {56, "CREATE SCHEMA"},
                {57, "CREATE CONTROL FILE"},
                {59, "CREATE TRIGGER"},
                {60, "ALTER TRIGGER"},
                {61, "DROP TRIGGER"},
                {62, "ANALYZE TABLE"},
                {63, "ANALYZE INDEX"},
                {64, "ANALYZE CLUSTER"},
                {65, "CREATE PROFILE"},
                {66, "DROP PROFILE"},
                {67, "ALTER PROFILE"},
                {68, "DROP PROCEDURE"},
                {70, "ALTER RESOURCE COST"},
                {71, "CREATE MATERIALIZED VIEW LOG"},
                {72, "ALTER MATERIALIZED VIEW LOG"},
                {73, "DROP MATERIALIZED VIEW LOG"},
                {74, "CREATE MATERIALIZED VIEW"},
                {75, "ALTER MATERIALIZED VIEW"},
                {76, "DROP MATERIALIZED VIEW"},
                {77, "CREATE TYPE"},
                {78, "DROP TYPE"},
                {79, "ALTER ROLE"},
                {80, "ALTER TYPE"},
                {81, "CREATE TYPE BODY"},
                {82, "ALTER TYPE BODY"},
                {83, "DROP TYPE BODY"},
                {84, "DROP LIBRARY"},
                {85, "TRUNCATE TABLE"},
                {86, "TRUNCATE CLUSTER"},
                {91, "CREATE FUNCTION"},
                {92, "ALTER FUNCTION"},
                {93, "DROP FUNCTION"},
                {94, "CREATE PACKAGE"},
                {95, "ALTER PACKAGE"},
                {96, "DROP PACKAGE"},
                {97, "CREATE PACKAGE BODY"},
                {98, "ALTER PACKAGE BODY"},
                {99, "DROP PACKAGE BODY"},
                {100, "LOGON"},
                {101, "LOGOFF"},
                {102, "LOGOFF BY CLEANUP"},
                {103, "SESSION REC"},
                {104, "SYSTEM AUDIT"},
                {105, "SYSTEM NOAUDIT"},
                {106, "AUDIT DEFAULT"},
                {107, "NOAUDIT DEFAULT"},
                {108, "SYSTEM GRANT"},
                {109, "SYSTEM REVOKE"},
                {110, "CREATE PUBLIC SYNONYM"},
                {111, "DROP PUBLIC SYNONYM"},
                {112, "CREATE PUBLIC DATABASE LINK"},
                {113, "DROP PUBLIC DATABASE LINK"},
                {114, "GRANT ROLE"},
                {115, "REVOKE ROLE"},
                {116, "EXECUTE PROCEDURE"},
                {117, "USER COMMENT"},
                {118, "ENABLE TRIGGER"},
                {119, "DISABLE TRIGGER"},
                {120, "ENABLE ALL TRIGGERS"},
                {121, "DISABLE ALL TRIGGERS"},
                {122, "NETWORK ERROR"},
                {123, "EXECUTE TYPE"},
                {157, "CREATE DIRECTORY"},
                {158, "DROP DIRECTORY"},
                {159, "CREATE LIBRARY"},
                {160, "CREATE JAVA"},
                {161, "ALTER JAVA"},
                {162, "DROP JAVA"},
                {163, "CREATE OPERATOR"},
                {165, "DROP INDEXTYPE"},
                {167, "DROP OPERATOR"},
                {168, "ASSOCIATE STATISTICS"},
                {169, "DISASSOCIATE STATISTICS"},
                {170, "CALL METHOD"},
                {171, "CREATE SUMMARY"},
                {172, "ALTER SUMMARY"},
                {173, "DROP SUMMARY"},
                {174, "CREATE DIMENSION"},
                {175, "ALTER DIMENSION"},
                {176, "DROP DIMENSION"},
                {177, "CREATE CONTEXT"},
                {178, "DROP CONTEXT"},
                {179, "ALTER OUTLINE"},
                {180, "CREATE OUTLINE"},
                {181, "DROP OUTLINE"},
                {182, "UPDATE INDEXES"},
                {183, "ALTER OPERATOR"}
            });
    }
}
