/*
 * Extends the base audit mapping for synchronised copies with a caller-assigned Id and a Versao
 * column.
 */
using System.Linq.Expressions;
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class AuditoriaDadosSyncMapping: AuditoriaDadosMapping
    {
        public AuditoriaDadosSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
