/*
 * Maps one stored Valor of a ProtocoloInterno for a given TipoDocumentoCampo. Subclasses add the
 * key: Local lets the database generate Id, Sync requires the caller to set it, and both map
 * Versao as a plain column.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ProtocoloInternoValorMapping : ClassMapping<ProtocoloInternoValorModel>
    {
        public ProtocoloInternoValorMapping()
        {
            Table("ProtocoloInternoValor");

            ManyToOne(m => m.ProtocoloInterno, p => p.NotNullable(true));
            // Both references are required, so a value needs its protocol and field set before
            // saving.
            ManyToOne(m => m.TipoDocumentoCampo, p => p.NotNullable(true));

            // Valor is required, and its large length is what schema generation uses to size the
            // column.
            Property(m => m.Valor, p => { p.NotNullable(true); p.Length(10485760); });
        }
    }

    internal class ProtocoloInternoValorLocalMapping : ProtocoloInternoValorMapping
    {
        public ProtocoloInternoValorLocalMapping()
        {
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "ProtocoloInternoValorSeq" })));
            Property(m => m.Versao);
        }
    }

    internal class ProtocoloInternoValorSyncMapping : ProtocoloInternoValorMapping
    {
        public ProtocoloInternoValorSyncMapping()
        {
            Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned));
            Property(m => m.Versao);
        }
    }
}
