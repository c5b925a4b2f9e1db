/*
 * Stores a file's bytes in a separate ArquivoDados row, which points to its Arquivo through a
 * required foreign key.
 */
using System;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoDadosMapping : ClassMapping<ArquivoDadosModel>
    {
        public ArquivoDadosMapping()
        {
            Table("ArquivoDados");
            Property(m => m.Dados, p =>
            {
                // The upper bound is 100 × 1024 × 1024 bytes. The property is lazy, so the blob
                // loads only when Dados is read.
                p.Length(104857600);
                p.Lazy(true);
            });
            ManyToOne(m => m.Arquivo, p =>
            {
                p.NotNullable(true);
            });
        }
    }
}
