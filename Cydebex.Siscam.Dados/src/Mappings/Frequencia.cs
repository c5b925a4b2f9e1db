/*
 * Maps one member's attendance entry, which ties an author and a presence value to the attendance
 * list it belongs to. The local and sync subclasses differ only in how Id is produced.
 */
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class FrequenciaMapping : ClassMapping<FrequenciaModel>
    {
        public FrequenciaMapping()
        {
                        this.Table("Frequencia");

            this.Property(m => m.UsarApelido);
            this.ManyToOne(m => m.Autor, p => { p.NotNullable(true); });
            this.ManyToOne(m => m.Presenca, p => { p.NotNullable(true); });
            // This many-to-one writes the ListaFrequencia foreign key, because the list's
            // Frequencias bag is inverse. An entry added to that bag without this reference set
            // cannot be saved, since the column is not nullable.
            this.ManyToOne(m => m.ListaFrequencia, p => { p.NotNullable(true); });
        }
    }

    internal class FrequenciaLocalMapping : FrequenciaMapping
    {
        public FrequenciaLocalMapping()
            : base()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "FrequenciaSeq" })));
            this.Property(m => m.Versao);
        }
    }

    internal class FrequenciaSyncMapping : FrequenciaMapping
    {
        public FrequenciaSyncMapping()
            : base()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));
            this.Property(m => m.Versao);
        }
    }
}
