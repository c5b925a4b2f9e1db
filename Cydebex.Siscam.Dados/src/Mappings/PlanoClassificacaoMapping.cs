/*
 * Maps the classification plan as a joined subclass in its own table: a parent/child tree whose
 * children and linked documents are saved and deleted through it.
 */
using System.Linq;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.Criterion;

namespace Cydebex.Siscam.Dados.Mappings
{
	public class PlanoClassificacaoMapping : JoinedSubclassMapping<PlanoClassificacaoModel>
	{
		public PlanoClassificacaoMapping()
		{
			Table("PlanoClassificacao");
			Key(m => m.Column("Id"));
			Property(m => m.TipoPlano);
			Property(m => m.Indice);

			// Pai may be null, which allows root nodes.
			ManyToOne(m => m.Pai, p => p.NotNullable(false));
			Bag(m => m.Filhos, p =>
				{
					p.Key(k => k.Column("Pai"));
					// The child's own Pai reference writes this column.
					p.Inverse(true);
					p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
				}, mm => mm.OneToMany());

			Bag(m => m.Documentos, p =>
			{
				p.Key(k => k.Column("PlanoClassificacao"));
				p.Inverse(true);
				p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
			}, mm => mm.OneToMany());

			// Guarda's years are stored in this table.
			Component(m => m.Guarda, mm => mm.Property(m => m.Anos));
		}

	}
}
