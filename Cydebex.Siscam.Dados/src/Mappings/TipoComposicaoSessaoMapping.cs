/*
 * Maps the session-composition type onto the TipoComposicaoSessao table: two required references,
 * a description, two embedded text settings and a child collection of groups. It maps no
 * identifier or version, so it is used only through the local and sync subclasses, which add both.
 */
using System.Data;
using NHibernate;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using NHibernate.Type;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
	class TipoComposicaoSessaoMapping : ClassMapping<TipoComposicaoSessaoModel>
	{
		public TipoComposicaoSessaoMapping()
		{
			Table("TipoComposicaoSessao");

			// Reference
			ManyToOne(m => m.SubTipoDocumento, p => p.NotNullable(true));

			Property(m => m.Descricao, p =>
				{
					p.NotNullable(true);
					p.Length(50);
				});

			ManyToOne(m => m.Modelo, p => p.NotNullable(true));

			// Composicao and Frequencia share one shape. Each field gets a prefixed column so both
			// fit in the same row. Only Ativo is required; the other fields may be null.
			Component(m => m.Composicao, p =>
				{
					p.Property(mm => mm.Ativo, pp =>
						{
							pp.Column("ComposicaoAtivo");
							pp.NotNullable(true);
						});
					p.Property(mm => mm.Grupo, pp =>
						{
							pp.Column("ComposicaoGrupo");
							pp.Length(32);
						});
					p.Property(mm => mm.Texto, pp =>
						{
							pp.Column("ComposicaoTexto");
							pp.Length(1024);
						});
					p.Property(mm => mm.Conector, pp =>
						{
							pp.Column("ComposicaoConector");
							pp.Length(32);
						});
					p.Property(mm => mm.Variavel, pp =>
						{
							pp.Column("ComposicaoVariavel");
							pp.Length(50);
						});
				});
			Component(m => m.Frequencia, p =>
				{
					p.Property(mm => mm.Ativo, pp =>
						{
							pp.Column("FrequenciaAtivo");
							pp.NotNullable(true);
						});
					p.Property(mm => mm.Grupo, pp =>
						{
							pp.Column("FrequenciaGrupo");
							pp.Length(32);
						});
					p.Property(mm => mm.Texto, pp =>
						{
							pp.Column("FrequenciaTexto");
							pp.Length(1024);
						});
					p.Property(mm => mm.Conector, pp =>
						{
							pp.Column("FrequenciaConector");
							pp.Length(32);
						});
					p.Property(mm => mm.Variavel, pp =>
						{
							pp.Column("FrequenciaVariavel");
							pp.Length(50);
						});
				});

			// Inverse means the groups' own mapping writes the TipoComposicaoSessao foreign key.
			// Cascade.All saves and deletes the groups along with this record, and they load
			// sorted by Ordem.
			Bag(m => m.Grupos,
				p =>
					{
						p.Key(k => k.Column("TipoComposicaoSessao"));
						p.Inverse(true);
						p.Cascade(Cascade.All);
						p.OrderBy(ob => ob.Ordem);
					},
				mm => mm.OneToMany());
		}
	}
}
