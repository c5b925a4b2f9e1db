/*
 * Maps PartidoModel as a joined subclass: the Partido table holds only Sigla, at most 20
 * characters, and its Id column matches the parent table's row for the same object.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class PartidoMapping : JoinedSubclassMapping<PartidoModel> 
    {
        public PartidoMapping()
        {
            Table("Partido");

            Key(m => m.Column("Id"));
            Property(m => m.Sigla, p => p.Length(20)); 
        }
    }
}
