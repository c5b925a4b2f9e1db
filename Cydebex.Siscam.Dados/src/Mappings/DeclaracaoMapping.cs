/*
 * Maps a politician's declaration: its delivery date, notes, two values and an optional attached
 * file. Cascading ties the attached file's lifetime to the declaration, while the politician is
 * only referenced.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados;
using Cydebex.Siscam.Dados.Models;
using System.Linq;

namespace Cydebex.Siscam.Dados.Mappings
{
    class DeclaracaoMapping : ClassMapping<DeclaracaoModel>
    {
        public DeclaracaoMapping()
        {
            this.Table("Declaracao");

            this.Property(p => p.DataEntrega, p => p.NotNullable(true));
            this.Property(p => p.Observacoes, p => p.Length(1024));
            this.Property(m => m.Valor);
            this.Property(m => m.ValorReal);
            // Cascade.All makes saving, updating or deleting a declaration do the same to its
            // Arquivo, so a new file needs no separate save. Arquivo may be null.
            this.ManyToOne(m => m.Arquivo, p => p.Cascade(Cascade.All));
            this.ManyToOne(m => m.Politico, p => p.NotNullable(true));
        }
    }

    class DeclaracaoLocalMapping : DeclaracaoMapping
    {
        public DeclaracaoLocalMapping()
        {
            this.Id(m => m.Id, p => p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new
            {
                sequence = "DeclaracaoSeq"
            })));

            this.Property(m => m.Versao);
        }
    }

    class DeclaracaoSyncMapping : DeclaracaoMapping
    {
        public DeclaracaoSyncMapping()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));

            this.Property(m => m.Versao);
        }
    }
}
