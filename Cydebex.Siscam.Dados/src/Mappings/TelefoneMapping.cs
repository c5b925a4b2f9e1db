/*
 * Maps author phone numbers to the Telefone table. The base class holds the number and the
 * required type and author links, and the local or sync subclass adds a generated or
 * caller-assigned id plus Versao.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings {
	
	/// <summary>
	/// Classe auto gerada que mapeia a tabela TELEFONE.
	/// </summary>
	internal class TelefoneMapping: ClassMapping<TelefoneModel> {
		
		public TelefoneMapping () {
			
			this.Table("Telefone");

			// The number may be null and is capped at 19 characters.
			this.Property(m => m.Numero, p => { p.Length(19); });
			this.ManyToOne(m => m.Tipo, p => { p.NotNullable(true); });
			this.ManyToOne(m => m.Autor, p => { p.NotNullable(true); });
		}
	}

	internal class TelefoneLocalMapping: TelefoneMapping {
		
		public TelefoneLocalMapping() {

			this.Id(m => m.Id, p => {
				p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "TelefoneSeq" }));
			});

			this.Property(m => m.Versao);
		}
	}

	internal class TelefoneSyncMapping: TelefoneMapping {
		
		public TelefoneSyncMapping() {

			this.Id(m => m.Id, p => {
				// The caller must set Id before saving.
				p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
			});

			this.Property(m => m.Versao);
		}
	}
}
