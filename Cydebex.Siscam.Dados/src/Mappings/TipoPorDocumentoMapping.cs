/*
 * Maps TipoPorDocumento as a link between a Tipo and a TipoDocumento, held as two required foreign
 * keys; the Local and Sync subclasses add the id.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class TipoPorDocumentoMapping : ClassMapping<TipoPorDocumentoModel>
    {
        public TipoPorDocumentoMapping()
        {
            Table("TipoPorDocumento");
            
            ManyToOne(m => m.Tipo, p => p.NotNullable(true));
            ManyToOne(m => m.TipoDocumento, p => p.NotNullable(true));
        }
    }
}
