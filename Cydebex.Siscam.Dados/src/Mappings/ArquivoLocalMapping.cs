/*
 * In the local Arquivo mapping the database generates the id. Versao becomes an
 * optimistic-concurrency version that NHibernate increments and checks on each update, rather than
 * reading it back from the database.
 */
using System;
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoLocalMapping : ArquivoMapping
    {
        public ArquivoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new { sequence = "ArquivoSeq" });
                });
            });
            Version(m => m.Versao, p =>
            {
                p.Generated(VersionGeneration.Never);
            });
        }
    }
}
