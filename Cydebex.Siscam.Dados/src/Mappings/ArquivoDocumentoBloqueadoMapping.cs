/*
 * Records that a file is blocked for an entity; both links are required, so neither may be null
 * when saved. Id and Versao come from the subclasses.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ArquivoDocumentoBloqueadoMapping : ClassMapping<ArquivoDocumentoBloqueadoModel>
    {
        public ArquivoDocumentoBloqueadoMapping()
        {
            Table("ArquivoDocumentoBloqueado");

            ManyToOne(m => m.Arquivo, p => p.NotNullable(true));
            ManyToOne(m => m.Entidade, p => p.NotNullable(true));

        }

    }
}
