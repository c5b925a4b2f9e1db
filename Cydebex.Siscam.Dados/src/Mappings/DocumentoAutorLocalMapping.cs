/*
 * Gives document-author links locally generated keys: the database fills Id on insert through
 * identity, and Versao is an ordinary column.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class DocumentoAutorLocalMapping
        : DocumentoAutorMapping
    {
        public DocumentoAutorLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "DocumentoAutorSeq" })));
            Property(m => m.Versao);
        }
    }
}
