/*
 * Maps a session's attendance list, with its moment, time, notes and the attendance entries it
 * owns; the subclasses add the Id strategy and Versao.
 */
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    internal class ListaFrequenciaMapping : ClassMapping<ListaFrequenciaModel>
    {
        public ListaFrequenciaMapping()
        {
                        this.Table("ListaFrequencia");

            // Momento and Sessao are required references, while Hora, Observacoes and Publicar may
            // be left empty.
            this.ManyToOne(m => m.Momento, p => { p.NotNullable(true); });
            this.Property(m => m.Hora);
            this.Property(m => m.Observacoes, p => { p.Length(2048); });
            this.ManyToOne(m => m.Sessao, p => { p.NotNullable(true); });
            this.Property(m => m.Publicar);
            // Because the bag is inverse, it never writes the ListaFrequencia key column itself;
            // each FrequenciaModel sets that column through its own many-to-one. Cascade.All makes
            // saving, updating or deleting a list do the same to its entries.
            this.Bag(m => m.Frequencias, p =>
            {
                p.Key(k => k.Column("ListaFrequencia"));
                p.Inverse(true);
                p.Cascade(Cascade.All);
            }, mm => mm.OneToMany());
        }
    }

    internal class ListaFrequenciaLocalMapping : ListaFrequenciaMapping
    {
        public ListaFrequenciaLocalMapping()
            : base()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "ListaFrequenciaSeq" })));
            this.Property(m => m.Versao);
        }
    }

    internal class ListaFrequenciaSyncMapping : ListaFrequenciaMapping
    {
        public ListaFrequenciaSyncMapping()
            : base()
        {
            this.Id(m => m.Id, p => p.Generator(Generators.Assigned));
            this.Property(m => m.Versao);
        }
    }
}
