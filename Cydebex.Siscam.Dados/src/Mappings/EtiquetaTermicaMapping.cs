/*
 * Maps EtiquetaTermicaModel inside its parent's table, selected by discriminator 1.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class EtiquetaTermicaMapping : SubclassMapping<EtiquetaTermicaModel>
    {
        public EtiquetaTermicaMapping()
        {
            DiscriminatorValue(1);
            // Schema generation gives Caracteres a column default of 40.
            Property(m => m.Caracteres, p => p.Column(c => c.Default(40)));
        }
    }
}
