/*
 * Contact mapping for synchronization: the caller assigns Id, which is inserted unchanged, and
 * Versao is copied as an ordinary column.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class ContatoSyncMapping : ContatoMapping
    {
        public ContatoSyncMapping()
        {
            this.Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });

            this.Property(m => m.Versao);
        }
    }
}
