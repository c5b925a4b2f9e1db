/*
 * Maps TribunaModel to the Tribuna table: each row needs a Sessao and an Autor, and also stores
 * UsarApelido, Assunto and Sequencia; the Id comes from a Local or Sync subclass.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class TribunaMapping : ClassMapping<TribunaModel>
    {
        public TribunaMapping()
        {
            Table("Tribuna");

            ManyToOne(m => m.Sessao, p =>
            {
                p.NotNullable(true);
            });

            Property(m => m.UsarApelido);

            ManyToOne(m => m.Autor, p =>
            {
                p.NotNullable(true);
            });

            // Assunto is capped at 2048 characters, longer than the 255 default NHibernate uses
            // for strings.
            Property(m => m.Assunto, p => p.Length(2048));

            Property(m => m.Sequencia);
        }
    }
}
