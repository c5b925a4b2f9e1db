/*
 * Maps votes to the Voto table without an Id, so the local and synchronised subclasses each add
 * their own key and Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class VotoMapping : ClassMapping<VotoModel>
    {
        public VotoMapping()
        {
            Table("Voto");

            ManyToOne(m => m.Votacao, p => { p.NotNullable(true); });
            // Left nullable, unlike the other vote columns.
            Property(m => m.UsarApelido);
            ManyToOne(m => m.Autor, p => { p.NotNullable(true); });
            Property(m => m.Voto, p => p.NotNullable(true));
        }
    }
}
