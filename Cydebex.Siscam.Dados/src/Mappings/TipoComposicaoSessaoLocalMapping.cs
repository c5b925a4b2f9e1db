/*
 * In the local variant, the database generates Id on insert, and Versao is stored as an ordinary
 * column.
 */
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
	class TipoComposicaoSessaoLocalMapping : TipoComposicaoSessaoMapping
	{
		public TipoComposicaoSessaoLocalMapping()
		{
			Id(m => m.Id, p =>
				{
					p.Generator(
						Generators.Identity,
						g => g.Params(new {sequence = "TipoComposicaoSessaoSeq"}));
				});

			Property(m => m.Versao);
		}
	}
}
