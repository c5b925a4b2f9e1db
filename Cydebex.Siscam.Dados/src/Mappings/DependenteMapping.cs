/*
 * Maps dependents to the Dependente table. The base class fixes the shared columns and the
 * required links to kinship and politician. Each subclass adds an id strategy plus Versao, so only
 * a subclass is a complete mapping: the local one uses database-generated ids, the sync one keeps
 * caller-set ids.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings {
	
	/// <summary>
	/// Classe auto gerada que mapeia a tabela DEPENDENTE.
	/// </summary>
	internal class DependenteMapping: ClassMapping<DependenteModel> {
		
		public DependenteMapping () {
			
			this.Table("Dependente");

			this.Property(m => m.Nome, p => { p.NotNullable(true); p.Length(60); });
			this.Property(m => m.Nascimento);
			this.ManyToOne(m => m.Parentesco, p => { p.NotNullable(true); });
			this.ManyToOne(m => m.Politico, p => { p.NotNullable(true); });
		}
	}

	internal class DependenteLocalMapping: DependenteMapping {
		
		public DependenteLocalMapping() {

			this.Id(m => m.Id, p => {
				p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "DependenteSeq" }));
			});

			this.Property(m => m.Versao);
		}
	}

	internal class DependenteSyncMapping: DependenteMapping {
		
		public DependenteSyncMapping() {

			this.Id(m => m.Id, p => {
				// With Assigned, NHibernate generates nothing, so Id must be set before saving.
				p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
			});

			this.Property(m => m.Versao);
		}
	}
}
