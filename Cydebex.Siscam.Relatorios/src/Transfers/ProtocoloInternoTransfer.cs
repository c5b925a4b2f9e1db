/*
 * Builds flat report rows for internal protocols from criteria passed in by the caller. It adds
 * joins to the users, the document, the parent document and its type, the subtype and the authors.
 * Rows that the author join repeats are merged per protocol, and the author names are joined into
 * one column.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
	public class ProtocoloInternoTransfer
	{
		public long Id { get; set; }
		public int Status { get; set; }
		public int Numero { get; set; }
		public int Ano { get; set; }
		public string Documento { get; set; }
		public string TipoDocumento { get; set; }
		public string DocumentoPai { get; set; }
		public string DocumentoPaiConector { get; set; }
		public string SubTipo { get; set; }
		public string Assunto { get; set; }
		public DateTime DataEnvio { get; set; }
		/// <summary>
		/// True only when the date is after the smallest value SqlDateTime can hold, so an unset
		/// DateTime.MinValue gives false. The checks below work the same way.
		/// </summary>
		public bool TemDataEnvio { get { return DataEnvio > SqlDateTime.MinValue.Value; } }
		public DateTime HoraEnvio { get; set; }
		public bool TemHoraEnvio { get { return HoraEnvio > SqlDateTime.MinValue.Value; } }
		public DateTime DataRecebimento { get; set; }
		public bool TemDataRecebimento { get { return DataRecebimento > SqlDateTime.MinValue.Value; } }
		public DateTime HoraRecebimento { get; set; }
		public bool TemHoraRecebimento { get { return HoraRecebimento > SqlDateTime.MinValue.Value; } }
		public string UsuarioEnvio { get; set; }
		public string UsuarioRecebimento { get; set; }
		public string MotivoCancelamento { get; set; }
		public string Autores { get; set; }

		public static IList<ProtocoloInternoTransfer> Listar(ICriteria criteriosBase)
		{
			// Cloned so that the aliases and the projection added below leave the caller's
			// criteria object unchanged.
			var cri = ((ICriteria)criteriosBase.Clone());

			// muitos
			cri.CreateAlias("av.Autor", "aut", JoinType.LeftOuterJoin);

			// um
			cri.CreateAlias("UsuarioEnvio", "ue", JoinType.LeftOuterJoin);
			cri.CreateAlias("UsuarioRecebimento", "ur", JoinType.LeftOuterJoin);
			cri.CreateAlias("Documento", "d", JoinType.LeftOuterJoin);
			cri.CreateAlias("DocumentoPai", "dp", JoinType.LeftOuterJoin);
			cri.CreateAlias("dp.TipoDocumento", "dpt", JoinType.LeftOuterJoin);

			cri.CreateAlias("SubTipo", "st", JoinType.LeftOuterJoin);

			var properties = Projections.ProjectionList();
			properties.Add(Projections.Property("Id"), "Id");
			properties.Add(Projections.Property("Status"), "Status");
			properties.Add(Projections.Property("Numero"), "Numero");
			properties.Add(Projections.Property("Ano"), "Ano");
			// td is not created in this method, so the passed criteria must already define it or
			// the path cannot be resolved.
			properties.Add(Projections.Property("td.Descricao"), "TipoDocumento");
			properties.Add(Projections.Property("d.DescricaoCompleta"), "Documento");
			properties.Add(Projections.Property("dp.DescricaoCompleta"), "DocumentoPai");
			properties.Add(Projections.Property("dpt.Conector"), "DocumentoPaiConector");
			properties.Add(Projections.Property("Assunto"), "Assunto");
			properties.Add(Projections.Property("DataEnvio"), "DataEnvio");
			properties.Add(Projections.Property("HoraEnvio"), "HoraEnvio");
			properties.Add(Projections.Property("DataRecebimento"), "DataRecebimento");
			properties.Add(Projections.Property("HoraRecebimento"), "HoraRecebimento");
			// The av alias behind aut must also come from the passed criteria. Because it is a
			// to-many join, it yields one row per author, so a protocol with two authors arrives
			// twice.
			properties.Add(Projections.Property("aut.Nome"), "Autores");
			properties.Add(Projections.Property("ue.Nome"), "UsuarioEnvio");
			properties.Add(Projections.Property("ur.Nome"), "UsuarioRecebimento");
			properties.Add(Projections.Property("MotivoCancelamento"), "MotivoCancelamento");
			properties.Add(Projections.Property("st.Descricao"), "SubTipo");

			cri.SetProjection(properties);

			var transfers = cri.SetResultTransformer(Transformers.AliasToBean<ProtocoloInternoTransfer>())
			                   .List<ProtocoloInternoTransfer>();

			// Merges those rows per Id, keeping the first row's other columns and joining all
			// author names. For example, rows (7, A) and (7, B) become one row 7 with Autores "A,
			// B". A protocol with no author has a null name, which string.Join writes as an empty
			// string. Groups keep the order in which each Id first appears.
			transfers = transfers.GroupBy(gb => gb.Id).Select(s =>
				                                                  {
					                                                  var tr = s.First();
					                                                  tr.Autores = string.Join(", ", s.Select(sa => sa.Autores));
					                                                  return tr;
				                                                  }).ToList();

			// The blank row has Id 0 and null text, so callers cannot detect an empty result by
			// counting rows.
			if (!transfers.Any())
			{
				transfers.Add(new ProtocoloInternoTransfer());
			}

			return transfers;
		}
	}
}
