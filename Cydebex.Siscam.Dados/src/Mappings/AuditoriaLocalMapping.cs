/*
 * Local audit mapping where the database generates Id on insert and NHibernate manages Versao.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using System;
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class AuditoriaLocalMapping : AuditoriaMapping
    {
        public AuditoriaLocalMapping()
        {
            this.Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity,
                    g =>{g.Params(new { sequence = "AuditoriaSeq" });});
            });

            // With Generated Never, NHibernate increments Versao on each update and compares the
            // old value in the update's condition, so a stale write fails.
            this.Version(m => m.Versao, p =>
            {
                p.Generated(VersionGeneration.Never);
            });
        }
    }
}
