/*
 * Local mapping for audit details, where the database generates Id and NHibernate manages Versao.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using System;
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class AuditoriaDadosLocalMapping : AuditoriaDadosMapping
    {
        public AuditoriaDadosLocalMapping()
        {
            this.Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity,
                    g =>
                    {
                        g.Params(new
                        {
                            sequence = "AuditoriaDadosSeq"
                        });
                    });
            });

            // With Generated Never, NHibernate sets Versao itself, incrementing it on each update
            // and adding it to the update's condition so that a concurrent change makes the update
            // fail.
            this.Version(m => m.Versao, p =>
            {
                p.Generated(VersionGeneration.Never);
            });
        }
    }
}
