/*
 * Maps files linked to an author as a joined subclass: each ArquivoAutor row extends a base row,
 * whose key it shares through Id, and stores type and author.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoAutorMapping : JoinedSubclassMapping<ArquivoAutorModel>
    {
        public ArquivoAutorMapping()
        {
            Table("ArquivoAutor");

            Key(m => m.Column("Id"));

            Property(m => m.TipoArquivo);

            ManyToOne(m => m.Autor, p => p.ForeignKey("FK_ArquivoAutor_Autor"));
        }
    }
}
