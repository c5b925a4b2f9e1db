/*
 * Maps correspondents as a joined subclass in "Correspondente", keyed by "Id". It holds identity
 * documents, contact details, lookup references, a required address, and telephone and contact
 * collections. Cascades make saving or deleting a correspondent carry the address, telephones and
 * contacts with it.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
	internal class CorrespondenteMapping : JoinedSubclassMapping<CorrespondenteModel>
	{
		public CorrespondenteMapping()
		{
			this.Table("Correspondente");
			this.Key(m => m.Column("Id"));

			this.Property(m => m.Entidade);
			this.Property(m => m.CpfCnpj, p => p.Length(30));
			this.Property(m => m.RgIe, p => p.Length(30));
			this.Property(m => m.Email, p => p.Length(100));
			this.Property(m => m.Site, p => p.Length(100));
			this.ManyToOne(m => m.TipoCorrespondente);
			this.ManyToOne(m => m.Tratamento);
			this.ManyToOne(m => m.Cargo);
			// The address is required and cascades fully, so a new unsaved address is inserted
			// with the correspondent.
			this.ManyToOne(m => m.Endereco, p => { p.NotNullable(true); p.Cascade(Cascade.All); });
			this.Bag(m => m.Telefones,
				p =>
				{
					// Telephones join on the "Autor" column rather than "Correspondente". Inverse
					// leaves the phone side to write that key.
					p.Key(k => k.Column("Autor"));
					p.Inverse(true);
					p.Cascade(Cascade.All);
				},
				mm => mm.OneToMany());
			this.Bag(m => m.Contatos,
				p =>
				{
					// Contacts use the "Correspondente" column, and each contact row owns that
					// key.
					p.Key(k => k.Column("Correspondente"));
					p.Inverse(true);
					p.Cascade(Cascade.All);
				},
				mm => mm.OneToMany());
			this.Property(m => m.Adicional1, p => p.Length(1024));
			this.Property(m => m.Adicional2, p => p.Length(1024));
		}
	}
}
