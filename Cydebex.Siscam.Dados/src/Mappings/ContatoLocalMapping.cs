/*
 * Local contact mapping where the database generates Id on insert.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class ContatoLocalMapping : ContatoMapping
    {
        public ContatoLocalMapping()
        {
            this.Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity,
                    g =>{g.Params(new { sequence = "ContatoSeq" });});
            });

            // Unlike the local audit mappings, Versao here is a plain column, so NHibernate
            // neither increments nor checks it, and callers set it.
            this.Property(m => m.Versao);
        }
    }
}
