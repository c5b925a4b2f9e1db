/*
 * Maps the link between a document and one of its authors to the DocumentoAutor table, with author
 * order, nickname use and initiative. Derived mappings add the key and version.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class DocumentoAutorMapping
        : ClassMapping<DocumentoAutorModel>
    {
        public DocumentoAutorMapping()
        {
            Table("DocumentoAutor");

            ManyToOne(m => m.Documento,
                p =>
                {
                    p.NotNullable(true);
                });

            Property(m => m.UsarApelido);

            ManyToOne(m => m.Autor,
                p =>
                {
                    p.NotNullable(true);
                    // The author is loaded eagerly together with the link, never through a lazy
                    // proxy.
                    p.Lazy(LazyRelation.NoLazy);
                });

            Property(m => m.Ordem);

            Property(m => m.Iniciativa,
                p =>
                {
                    p.Column(c =>
                    {
                        // The generated column gets 0 as its default for Iniciativa.
                        c.Default(0);
                    });
                });
        }
    }
}
