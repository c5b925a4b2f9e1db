/*
 * Registers EtiquetaTextoPlanoModel as a subclass whose rows carry discriminator value 3, unique
 * within its hierarchy.
 */
namespace Cydebex.Siscam.Dados.Mappings
{
    using NHibernate.Mapping.ByCode.Conformist;
    using Cydebex.Siscam.Dados.Models;

    internal class EtiquetaTextoPlanoMapping : SubclassMapping<EtiquetaTextoPlanoModel>
    {
        public EtiquetaTextoPlanoMapping()
        {
            base.DiscriminatorValue(3);
        }
    }
}
