/*
 * Maps document-author links with caller-assigned keys, so Id copied from the synchronized source
 * must be set before saving.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class DocumentoAutorSyncMapping
        : DocumentoAutorMapping
    {
        public DocumentoAutorSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
