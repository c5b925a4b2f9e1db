/*
 * Maps sync schedule entries to table AgendaSincronizacao, each with a database-generated Id, a
 * Versao, a required Dia of at most three characters and a required Hora.
 */
using Cydebex.Siscam.Dados.Models;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Mapping.ByCode;

namespace Cydebex.Siscam.Dados.Mappings
{
	class AgendaSincronizacaoMapping : ClassMapping<AgendaSincronizacaoModel>
	{
		public AgendaSincronizacaoMapping()
		{
			Table("AgendaSincronizacao");
			Id(m => m.Id, 
	   			p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "AgendaSincronizacaoSeq" })));
			Property(m => m.Versao);
			Property(m => m.Dia, p =>
			{
				p.NotNullable(true);
				p.Length(3);
			});
			Property(m => m.Hora, p =>
			{
				p.NotNullable(true);
			});
		}
	}
}
