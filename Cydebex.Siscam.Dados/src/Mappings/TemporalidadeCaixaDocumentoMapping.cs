/*
 * Maps archived box retention records as a joined subclass with its own table, each tied to a
 * required classification plan and nested in a parent/child tree.
 */
using System.Linq;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;
using NHibernate;
using NHibernate.Criterion;
using Cydebex.Siscam.Dados;

namespace Cydebex.Siscam.Dados.Mappings
{
	public class TemporalidadeCaixaDocumentoMapping : JoinedSubclassMapping<TemporalidadeCaixaDocumentoModel>
	{
		public TemporalidadeCaixaDocumentoMapping()
		{
			Table("TemporalidadeCaixaDocumento");
			// Id also links each row to its base table row.
			Key(m => m.Column("Id"));
			Property(m => m.Volume);
			Property(m => m.Status);
			Property(m => m.DataPrazo);
			Property(m => m.DataEliminacao);

			
			ManyToOne(m => m.PlanoClassificacao, p => p.NotNullable(true));

			ManyToOne(m => m.Pai);
			Bag(m => m.Filhos, p =>
				{
					p.Key(k => k.Column("Pai"));
					// The child's Pai reference sets the link, and cascading saves or deletes
					// children with their parent.
					p.Inverse(true);
					p.Cascade(NHibernate.Mapping.ByCode.Cascade.All);
				}, mm => mm.OneToMany());
		}

	}
}
