/*
 * Maps the signature-count rule to its table. The base constructor sets the table, two required
 * references and the two count columns. Each subclass constructor runs after it and adds the key
 * strategy and Versao. The base declares no identifier, so only a subclass gives a complete
 * mapping.
 */
#region Namespaces

using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

#endregion

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class QuantidadeAssinaturaMapping : ClassMapping<QuantidadeAssinaturaModel>
    {
        #region Construtores

        public QuantidadeAssinaturaMapping()
        {
            Table("QuantidadeAssinatura");

            ManyToOne(m => m.TipoDocumento, p => p.NotNullable(true));
            ManyToOne(m => m.Autoria, p => p.NotNullable(true));
            Property(m => m.QuantidadeAssinatura);
            Property(m => m.QuantidadeAssinaturaConjunta);
        }

        #endregion
    }

    internal class QuantidadeAssinaturaLocalMapping : QuantidadeAssinaturaMapping
    {
        #region Construtores

        public QuantidadeAssinaturaLocalMapping()
        {
            // The database creates Id on insert, so a new object has its key only once its row is
            // written.
            Id(m => m.Id, p => { p.Generator(Generators.Identity, g => { g.Params(new { sequence = "QuantidadeAssinaturaSeq" }); }); });
            Property(m => m.Versao);
        }

        #endregion
    }

    internal class QuantidadeAssinaturaSyncMapping : QuantidadeAssinaturaMapping
    {
        #region Construtores

        public QuantidadeAssinaturaSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }

        #endregion
    }
}
