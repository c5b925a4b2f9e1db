/*
 * Maps PublicacaoModel to the Publicacao table; the Id comes from a Local or Sync subclass.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    class PublicacaoMapping : ClassMapping<PublicacaoModel>
    {
        public PublicacaoMapping()
        {
            Table("Publicacao");

            // Documento, Data and Veiculo are required, so a publication cannot be saved without
            // its document, date and medium reference.
            ManyToOne(m => m.Documento, p => p.NotNullable(true));
            Property(m => m.Data, p => p.NotNullable(true));
            ManyToOne(m => m.Veiculo, p => p.NotNullable(true));
            // Edicao through Complemento have no NotNullable setting and can be left empty.
            Property(m => m.Edicao);
            Property(m => m.Volume);
            Property(m => m.Pagina);
            Property(m => m.Coluna);
            Property(m => m.Complemento);
        }
    }
}
