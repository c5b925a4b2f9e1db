/*
 * Maps temporary committees as a joined subclass: their own columns live in ComissaoTemporaria,
 * whose Id column both keys the row and references the parent entity's row.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings
{
    using Cydebex.Siscam.Dados.Models;
    using NHibernate.Mapping.ByCode;

    internal class ComissaoTemporariaMapping : JoinedSubclassMapping<ComissaoTemporariaModel>
    {
        public ComissaoTemporariaMapping()
        {
            this.Table("ComissaoTemporaria");
            
            this.Key(m => m.Column("Id"));
            this.Property(m => m.DataPrazo);
            this.Property(m => m.Relatorio, p => p.Length(2048));
            // Neither reference is marked not-nullable, so a committee can be saved without a
            // MotivoEncerramento or Documento.
            this.ManyToOne(m => m.MotivoEncerramento);
            this.ManyToOne(m => m.Documento);
        }
    }
}
