/*
 * Projects temporary committee rows from caller-supplied criteria into flat report records. Listar
 * clones the criteria, left-joins status and closure reason, and projects ten columns under
 * aliases that match the property names. AliasToBean then fills one record per row, and an empty
 * result becomes one blank record.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
	public class ComissaoTemporariaTransfer
	{
		public long Id { get; set; }

		public string Sigla { get; set; }

		public string Nome { get; set; }

		public DateTime DataCriacao { get; set; }
		
		public Boolean TemDataCriacao
        {
            get { return DataCriacao > SqlDateTime.MinValue.Value; }
        }

		public DateTime DataPrazo { get; set; }

        public Boolean TemDataPrazo
        {
            get { return DataPrazo > SqlDateTime.MinValue.Value; }
        }

		public DateTime DataEncerramento { get; set; }
        
        public Boolean TemDataEncerramento
        {
		    get { return DataEncerramento > SqlDateTime.MinValue.Value; }
        }

		public string Situacao { get; set; }

		public string MotivoEncerramento { get; set; }

		public string Relatorio { get; set; }

		public string Atribuicao { get; set; }

		public string Observacoes { get; set; }

		public static IEnumerable<ComissaoTemporariaTransfer> Listar(ICriteria criteriosBase)
		{
			// Works on a copy so the aliases and projection added below don't change the caller's
			// criteria, which can then be reused for other reports. The cast throws if the
			// criteria object isn't ICloneable.
			var criterios = (ICriteria) ((ICloneable) criteriosBase).Clone();

			// Left outer joins keep committees that have no status or closure reason; their
			// Situacao and MotivoEncerramento come back null.
			criterios.CreateAlias("Situacao", "s", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
			criterios.CreateAlias("MotivoEncerramento", "me", NHibernate.SqlCommand.JoinType.LeftOuterJoin);

			// Each alias must match a property name exactly for AliasToBean: for example, Apelido
			// is read into Sigla and DataCriacaoEleicao into DataCriacao.
			var projecoes = Projections.ProjectionList();
			projecoes.Add(Projections.Property("Id"), "Id");
			projecoes.Add(Projections.Property("Apelido"), "Sigla");
			projecoes.Add(Projections.Property("Nome"), "Nome");
			projecoes.Add(Projections.Property("s.Descricao"), "Situacao");
			projecoes.Add(Projections.Property("Atribuicao"), "Atribuicao");
			projecoes.Add(Projections.Property("Observacoes"), "Observacoes");
			projecoes.Add(Projections.Property("DataCriacaoEleicao"), "DataCriacao");
			projecoes.Add(Projections.Property("DataPrazo"), "DataPrazo");
			projecoes.Add(Projections.Property("DataEncerramento"), "DataEncerramento");
			projecoes.Add(Projections.Property("me.Descricao"), "MotivoEncerramento");

			criterios.SetProjection(projecoes);

			var transfers = criterios.
				SetResultTransformer(Transformers.AliasToBean<ComissaoTemporariaTransfer>()).
				List<ComissaoTemporariaTransfer>();

			if (!transfers.Any())
			{
				transfers.Add(new ComissaoTemporariaTransfer());
			}

			return transfers;
		}
	}
}
