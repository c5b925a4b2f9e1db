/*
 * In the sync variant, the caller must set Id before saving, and Versao is an ordinary column.
 */
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
	class TipoComposicaoSessaoSyncMapping : TipoComposicaoSessaoMapping
	{
		public TipoComposicaoSessaoSyncMapping()
		{
			Id(m => m.Id, p => p.Generator(Generators.Assigned));

			Property(m => m.Versao);
		}
	}
}
