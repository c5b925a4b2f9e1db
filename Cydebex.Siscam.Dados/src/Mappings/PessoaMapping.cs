/*
 * Maps the person as a joined subclass whose own table shares the base entity's key, with
 * cascading links to its related records.
 */
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
    class PessoaMapping : JoinedSubclassMapping<PessoaModel>
	{
		public PessoaMapping()
		{
            this.Table("Pessoa");
            // Id is both this table's key and the join to the base entity's row.
            this.Key(m => m.Column("Id"));
            this.Property(m => m.Sexo, p => p.NotNullable(true));

            this.Bag(m => m.Enderecos
                , p =>
                {
                    p.Key(k => k.Column("Pessoa"));
                    // With Inverse set, the address side writes the Pessoa column, so each address
                    // needs its person set.
                    p.Inverse(true);
                    p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
                }
                , mm => mm.OneToMany());

            this.OneToOne(m => m.Dados, p =>
            {
                // The details record is matched through PessoaDadosModel's Pessoa property, not
                // through a shared key.
                p.PropertyReference(typeof(PessoaDadosModel).GetProperty("Pessoa"));
                p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
            });

            this.Bag(m => m.Telefones
                , p =>
                {
                    // Phones point back to the person through their Autor column.
                    p.Key(k => k.Column("Autor"));
                    p.Inverse(true);
                    p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
                }
                , mm => mm.OneToMany());
		}
    }
}
