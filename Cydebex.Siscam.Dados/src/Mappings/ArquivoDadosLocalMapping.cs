/*
 * In the local contents mapping the database generates the id. Versao is a true version that
 * NHibernate increments on every update and compares when writing, so a concurrent change makes
 * the update fail.
 */
using System;
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoDadosLocalMapping : ArquivoDadosMapping
    {
        public ArquivoDadosLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new { sequence = "ArquivoDadosSeq" });
                });
            });
            Version(m => m.Versao, p =>
            {
                p.Generated(VersionGeneration.Never);
            });
        }
    }
}
