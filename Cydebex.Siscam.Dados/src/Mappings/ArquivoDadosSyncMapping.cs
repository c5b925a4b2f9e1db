/*
 * The synchronized contents mapping keeps the ids and versions it receives as plain values.
 */
using System;
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoDadosSyncMapping : ArquivoDadosMapping
    {
        public ArquivoDadosSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });
            // Dados is declared again after the base constructor has run, to turn laziness off so
            // the bytes load with the row.
            Property(m => m.Dados, p =>
            {
                p.Lazy(false);
            });
            Property(m => m.Versao);
        }
    }
}
