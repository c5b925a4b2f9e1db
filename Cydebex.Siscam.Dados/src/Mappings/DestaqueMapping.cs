/*
 * Maps highlights to the Destaque table with the same split: shared columns sit in the base class.
 * A local subclass then adds database-generated ids plus Versao, and a sync subclass adds
 * caller-set ids plus Versao.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;

namespace Cydebex.Siscam.Dados.Mappings {
	
	/// <summary>
	/// Classe auto gerada que mapeia a tabela DESTAQUE.
	/// </summary>
	internal class DestaqueMapping: ClassMapping<DestaqueModel> {
		
		public DestaqueMapping () {
			
			this.Table("Destaque");

			this.Property(m => m.Titulo, p => { p.NotNullable(true); p.Length(100); });
			this.ManyToOne(m => m.Esfera, p => { p.NotNullable(true); });
			this.Property(m => m.Descricao, p => { p.Length(1024); });
			this.Property(m => m.Tipo);
			this.Property(m => m.Url, p => { p.Length(1024); });
			// Cascade All carries saves, updates and deletes of a highlight on to its file;
			// Documento has no cascade, so it must already be persisted.
			this.ManyToOne(m => m.Arquivo, p => { p.Cascade(NHibernate.Mapping.ByCode.Cascade.All); });
			this.ManyToOne(m => m.Documento);
			this.Property(m => m.Publicar);
			this.Property(m => m.Ordem);
		}
	}

	internal class DestaqueLocalMapping: DestaqueMapping {
		
		public DestaqueLocalMapping() {

			this.Id(m => m.Id, p => {
				p.Generator(NHibernate.Mapping.ByCode.Generators.Identity, g => g.Params(new { sequence = "DestaqueSeq" }));
			});

			this.Property(m => m.Versao);
		}
	}

	internal class DestaqueSyncMapping: DestaqueMapping {
		
		public DestaqueSyncMapping() {

			this.Id(m => m.Id, p => {
				p.Generator(NHibernate.Mapping.ByCode.Generators.Assigned);
			});

			this.Property(m => m.Versao);
		}
	}
}
