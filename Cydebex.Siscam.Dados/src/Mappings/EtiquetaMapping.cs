/*
 * Maps thermal and sheet print labels to the single EtiquetaTermica table and tells them apart by
 * the Classe column, where 0 marks the base label and 2 marks EtiquetaFolhaModel. The base mapping
 * sets the shared columns but no Id, and the Local and Sync subclasses each add the Id along with
 * Versao.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
	internal class EtiquetaMapping : ClassMapping<EtiquetaModel>
	{
		public EtiquetaMapping()
		{
			Table("EtiquetaTermica");
			Discriminator(d => d.Column(c =>
			{
				// The default of 1 only applies to rows inserted without a Classe value, because
				// NHibernate writes each mapped class's own value.
				c.Default(1);
				c.NotNullable(true);
				c.Name("Classe");
			}));
			DiscriminatorValue(0);
			Property(m => m.Codificacao, p =>
			{
				p.Column("Tipo");
				p.NotNullable(true);
			});
			Property(m => m.Descricao, p =>
			{
				p.NotNullable(true);
				p.Length(100);
			});
			Property(m => m.Parametros, p => p.Length(1024));
			Property(m => m.Codigo, p =>
			{
				p.NotNullable(true);
				// 1048576 is 2^20, so the column holds about a million characters.
				p.Length(1048576);
			});
			Property(m => m.Ordem);
		}
	}

	internal class EtiquetaLocalMapping : EtiquetaMapping
	{
		public EtiquetaLocalMapping()
		{
			Id(m => m.Id, p => p.Generator(Generators.Identity, g => g.Params(new { sequence = "EtiquetaTermicaSeq" })));
			Property(m => m.Versao);
		}
	}

	internal class EtiquetaSyncMapping : EtiquetaMapping
	{
		public EtiquetaSyncMapping()
		{
			Id(m => m.Id, p => p.Generator(Generators.Assigned));
			Property(m => m.Versao);
		}
	}

	internal class EtiquetaFolhaMapping : SubclassMapping<EtiquetaFolhaModel>
	{
		public EtiquetaFolhaMapping()
		{
			DiscriminatorValue(2);
		}
	}
}
