/*
 * Maps document classifications, each linking a document to a type. One shared base mapping holds
 * the table and required references. Two subclasses add the Id and version columns, one with
 * database-generated Ids and one with Ids the caller supplies.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
	internal class ClassificacaoMapping : ClassMapping<ClassificacaoModel>
	{
		public ClassificacaoMapping()
		{
			this.Table("Classificacao");
			this.ManyToOne(m => m.Documento, p => p.NotNullable(true));
			this.ManyToOne(m => m.Tipo, p => p.NotNullable(true));
		}
	}
	/// <summary>
	/// The base constructor runs first, so this mapping gets the table and both references before
	/// adding its Id.
	/// </summary>
	internal class ClassificacaoLocalMapping : ClassificacaoMapping
	{
		public ClassificacaoLocalMapping()
		{
			// Identity leaves Id generation to the database at insert time.
			this.Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "ClassificacaoSeq" })));
			this.Property(m => m.Versao);
		}
	}
	internal class ClassificacaoSyncMapping : ClassificacaoMapping
	{
		public ClassificacaoSyncMapping()
		{
			// Assigned means NHibernate never generates the Id, so it must be set before saving.
			this.Id(m => m.Id, p => p.Generator(Generators.Assigned));
			this.Property(m => m.Versao);
		}
	}
}
