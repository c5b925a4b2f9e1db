/*
 * Maps the assignment of a document type, and optionally a subtype, to an entity. The type,
 * document type and entity are required, and subclasses add the id and version.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class AtribuicaoMapping: ClassMapping<AtribuicaoModel>
    {
        public AtribuicaoMapping()
        {
            Table("Atribuicao");
            Property(m => m.TipoAtribuicao, p =>
            {
                p.NotNullable(true);
            });
            ManyToOne(m => m.TipoDocumento, p =>
            {
                p.NotNullable(true);
            });
            ManyToOne(m => m.SubTipo, p =>
            {
                // SubTipo is nullable, and only the name of its foreign key constraint is fixed.
                p.ForeignKey("FK_Atribuicao_SubTipo");
            });
            ManyToOne(m => m.Entidade, p =>
            {
                p.NotNullable(true);
            });
        }
    }
}
