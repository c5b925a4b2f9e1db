/*
 * Maps document types for Oracle, storing one flag of the Flags component under a shorter column
 * name.
 */
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;
using System;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class TipoDocumentoOracleMapping : TipoDocumentoMapping
    {
        public TipoDocumentoOracleMapping()
        {
            Component(m => m.Flags, p =>
            {
                // The property name has 31 characters, and the column is given a shorter one.
                p.Property(c => c.PublicarArquivosAutomaticamente, cp => cp.Column("PublicarArquivosAuto"));
            });
        }
    }
}
