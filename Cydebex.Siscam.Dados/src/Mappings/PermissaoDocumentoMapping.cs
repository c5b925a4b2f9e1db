/*
 * Maps document permissions to PermissaoDocumento, each row linking one Entidade to one Documento;
 * both references are required and the key comes from a subclass.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class PermissaoDocumentoMapping : ClassMapping<PermissaoDocumentoModel>
    {
        public PermissaoDocumentoMapping()
        {
            Table("PermissaoDocumento");

            ManyToOne(m => m.Entidade, p =>
            {
                p.NotNullable(true);
            });

            ManyToOne(m => m.Documento, p =>
            {
                p.NotNullable(true);
            });
        }
    }
}
