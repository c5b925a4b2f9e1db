/*
 * Tags a class as a migration with an id and product version; a class may carry several, and
 * Dialect, when set, limits where it runs.
 */
using System;

namespace Cydebex.Siscam.Dados.Migration
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MigrationAttribute : Attribute
    {
        public String Id { get; private set; }
        public String ProductVersion { get; private set; }
        public Type Dialect { get; set; }

        public MigrationAttribute(String timestamp, String versionString)
        {
            Id = timestamp;
            ProductVersion = versionString;
        }
    }
}
