/*
 * Maps the link between an internal protocol and an attached file to the ProtocoloInternoArquivo
 * table. The base class sets the shared columns. The local subclass lets the database generate the
 * id, and the sync subclass takes the id assigned by synchronisation.
 */
using System.Linq;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    /// <summary>
    /// Mapeador do Model ProtocoloInternoArquivoModel
    /// </summary>
    internal class ProtocoloInternoArquivoMapping : ClassMapping<ProtocoloInternoArquivoModel>
    {
        public ProtocoloInternoArquivoMapping()
        {
            Table("ProtocoloInternoArquivo");
            ManyToOne(m => m.ProtocoloInterno, p =>
            {
                p.NotNullable(true);
            });
            ManyToOne(m => m.Arquivo, p =>
            {
                // Cascade.All applies saving, updating and deleting of this link to the referenced
                // Arquivo as well, so removing the link also deletes that file row.
                p.Cascade(Cascade.All);
            });
            Property(m => m.Protegido, p =>
            {
                p.NotNullable(true);
                // The default of 0 is only part of the generated column definition; rows saved
                // through NHibernate still carry the property's own value.
                p.Column(c => c.Default(0));
            });
        }
    }

    internal class ProtocoloInternoArquivoLocalMapping : ProtocoloInternoArquivoMapping
    {
        public ProtocoloInternoArquivoLocalMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Identity, g =>
                {
                    g.Params(new
                    {
                        sequence = "ProtocoloInternoArquivoSeq"
                    });
                });
            });
            Property(m => m.Versao);
        }
    }

    internal class ProtocoloInternoArquivoSyncMapping : ProtocoloInternoArquivoMapping
    {
        public ProtocoloInternoArquivoSyncMapping()
        {
            Id(m => m.Id, p =>
            {
                p.Generator(Generators.Assigned);
            });
            Property(m => m.Versao);
        }
    }
}
