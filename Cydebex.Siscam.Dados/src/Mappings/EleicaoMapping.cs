/*
 * Maps elections to the Eleicao table and their members to a one-to-many bag joined on the child
 * table's Eleicao column. The Local and Sync variants add the Id and Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
	internal class EleicaoMapping : ClassMapping<EleicaoModel>
	{
		public EleicaoMapping()
		{
			Table("Eleicao");
			Property(m => m.Ano, p => p.NotNullable(true));
			Property(m => m.Turno, p => p.NotNullable(true));
			Property(m => m.Data);
			Property(m => m.Observacoes, p => p.Length(2048));
			Property(m => m.Publicar);

			Bag(m => m.Membros, p =>
			{
				p.Key(k => k.Column("Eleicao"));
				// Because the bag is inverse, each member's own Eleicao reference writes the key,
				// so it must be set on every member that is added. Cascade.All carries saves and
				// deletes on to the members.
				p.Inverse(true);
				p.Cascade(Cascade.All);
			}, mm => mm.OneToMany());
		}
	}

	internal class EleicaoLocalMapping : EleicaoMapping
	{
		public EleicaoLocalMapping()
		{
			Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "EleicaoSeq" })));
			Property(m => m.Versao);
		}
	}

	internal class EleicaoSyncMapping : EleicaoMapping
	{
		public EleicaoSyncMapping()
		{
			Id(m => m.Id, p => p.Generator(Generators.Assigned));
			Property(m => m.Versao);
		}
	}
}
