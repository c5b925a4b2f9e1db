/*
 * Maps routing records to the Tramitacao table with NHibernate by-code mapping. The base class
 * maps columns and associations but no identifier or version, which each subclass adds. The local
 * subclass lets the database generate Id, while the sync subclass expects Id set before saving.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Mappings
{
	class TramitacaoMapping : ClassMapping<TramitacaoModel>
	{
		public TramitacaoMapping()
		{
			Table("Tramitacao");
			Property(m => m.Sequencia);
			ManyToOne(m => m.Documento, p => { p.NotNullable(true); });
			Property(m => m.RemetenteUsarApelido);
			ManyToOne(m => m.Remetente, p => { p.NotNullable(true); });
			Property(m => m.DestinatarioUsarApelido);
			ManyToOne(m => m.Destinatario, p => { p.NotNullable(true); });
			ManyToOne(m => m.DocumentoVinculado);
			Property(m => m.DataEnvio);
			Property(m => m.DataPrazo);
			Property(m => m.Complemento, p => p.Length(2048));
			ManyToOne(m => m.Objetivo);
			ManyToOne(m => m.VinculoPai);
			// Reply fields get explicit column names, so the reply's DocumentoVinculado does not
			// collide with the record's own DocumentoVinculado column.
			Component(m => m.Resposta, p =>
				{
					p.Property(c => c.Data, cp =>
					{
						cp.Column("RespostaData");
					});
					p.ManyToOne(c => c.Resultado);
					p.Property(c => c.Observacoes, cp =>
					{
						cp.Column("RespostaObservacoes");
						cp.Length(2048);
					});
					p.ManyToOne(m => m.DocumentoVinculado, cp =>
					{
						cp.Column("RespostaDocumentoVinculado");
					});
				});
			Property(m => m.Publicar);
			Bag(m => m.Filhos, p =>
			{
				p.Key(k => k.Column("VinculoPai"));
				// Because the collection is inverse, adding to Filhos alone writes no link; the
				// child's VinculoPai must be set, since that many-to-one owns the column.
				p.Inverse(true);
				p.Cascade(Cascade.Persist);
			}, mm => { mm.OneToMany(); });
		}
	}

	class TramitacaoLocalMapping : TramitacaoMapping
	{
		public TramitacaoLocalMapping()
		{
			Id(m => m.Id, p =>
			{
				p.Generator(Generators.Identity, g => g.Params(new { sequence = "TramitacaoSeq" }));
			});
			Property(m => m.Versao);
		}
	}

	class TramitacaoSyncMapping : TramitacaoMapping
	{
		public TramitacaoSyncMapping()
		{
			Id(m => m.Id, p =>
			{
				// With an assigned identifier, NHibernate never generates Id, so each record keeps
				// the Id given to it in code.
				p.Generator(Generators.Assigned);
			});
			Property(m => m.Versao);
		}
	}
}
