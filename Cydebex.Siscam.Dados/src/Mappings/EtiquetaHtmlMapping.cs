/*
 * Registers EtiquetaHtmlModel as a subclass whose rows carry discriminator value 4, unique within
 * its hierarchy.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode.Conformist;
    using Cydebex.Siscam.Dados.Models;

    internal class EtiquetaHtmlMapping : SubclassMapping<EtiquetaHtmlModel>
    {
        public EtiquetaHtmlMapping()
        {
            base.DiscriminatorValue(4);
        }
    }
}
