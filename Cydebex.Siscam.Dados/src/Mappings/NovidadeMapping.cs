/*
 * Maps news items to the Novidade table with a required name and e-mail and optional links to a
 * document and a classification.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class NovidadeMapping : ClassMapping<NovidadeModel>
    {
        public NovidadeMapping()
        {
            Table("Novidade");

            Property(m => m.Nome, p =>
            {
                p.NotNullable(true);

                p.Length(50);
            });

            Property(m => m.Email, p =>
            {
                p.NotNullable(true);

                p.Length(150);
            });

            // No settings are given, so these references may be null.
            ManyToOne(m => m.Documento, p => { });

            ManyToOne(m => m.Classificacao, p => { });
        }
    }
}
