/*
 * Maps each candidate entry of an election to EleicaoAutor and links a required election, a
 * required author and an optional party. The Local and Sync variants add the Id and Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
	internal class EleicaoAutorMapping : ClassMapping<EleicaoAutorModel>
	{
		public EleicaoAutorMapping()
		{
			Table("EleicaoAutor");
			// The column is named Eleicao by default and is the key that the election's Membros
			// bag reads. It must be set, since that bag is inverse.
			ManyToOne(m => m.Eleicao, p => p.NotNullable(true));
			Property(m => m.UsarApelido);
			ManyToOne(m => m.Autor, p => p.NotNullable(true));
			ManyToOne(m => m.Partido);
			Property(m => m.Votos);
			Property(m => m.Coligacao, p => p.Length(60));
			Property(m => m.Ordem);
		}
	}

	internal class EleicaoAutorLocalMapping : EleicaoAutorMapping
	{
		public EleicaoAutorLocalMapping()
		{
			Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "EleicaoAutorSeq" })));
			Property(m => m.Versao);
		}
	}

	internal class EleicaoAutorSyncMapping : EleicaoAutorMapping
	{
		public EleicaoAutorSyncMapping()
		{
			Id(m => m.Id, p => p.Generator(Generators.Assigned));
			Property(m => m.Versao);
		}
	}
}
