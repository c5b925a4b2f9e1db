/*
 * Maps SubTipoDocumentoModel as a joined subclass whose SubTipoDocumento table shares the parent's
 * Id column and must reference a TipoDocumento.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class SubTipoDocumentoMapping : JoinedSubclassMapping<SubTipoDocumentoModel>
    {
        public SubTipoDocumentoMapping()
        {
            Table("SubTipoDocumento");

            Key(m => m.Column("Id"));

            ManyToOne(m => m.TipoDocumento, p => p.NotNullable(true));
        }
    }
}
