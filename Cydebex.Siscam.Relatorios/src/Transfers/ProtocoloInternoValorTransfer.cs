/*
 * Loads the custom field values of internal protocols as flat rows, each holding the field type's
 * description, the value and the owning protocol's id. The public Listar overloads turn one id or
 * a list of ids into a restriction and pass it to a private query that joins, projects and fills
 * these objects by alias.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;
using NHibernate.Transform;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Relatorios.Transfers
{
	public class ProtocoloInternoValorTransfer
	{
		public string Campo { get; set; }

		public string Valor { get; set; }

		public long IdProtocoloInterno { get; set; }

		private static IEnumerable<ProtocoloInternoValorTransfer> Listar(ISession session)
		{
			// These null variables are only read inside lambdas, so QueryOver can take alias and
			// property names from them; they are never dereferenced.
			TipoDocumentoCampoModel tipoDocumentoCampo = null;
			ProtocoloInternoValorTransfer protocoloInternoValor = null;

			// JoinAlias uses an inner join by default, so values without a field type are left
			// out.
			var transfers = session.QueryOver<ProtocoloInternoValorModel>()
								.JoinAlias(ja => ja.TipoDocumentoCampo, () => tipoDocumentoCampo)
								.SelectList(sl => sl
								          .Select(s => tipoDocumentoCampo.Descricao).WithAlias(() => protocoloInternoValor.Campo)
								          .Select(s => s.Valor).WithAlias(() => protocoloInternoValor.Valor)
								          .Select(s => s.ProtocoloInterno.Id).WithAlias(() => protocoloInternoValor.IdProtocoloInterno))
								.TransformUsing(Transformers.AliasToBean<ProtocoloInternoValorTransfer>())

								.List<ProtocoloInternoValorTransfer>();

			// A blank row has IdProtocoloInterno 0 and null text, so counting rows cannot tell
			// that nothing was found.
			if (!transfers.Any())
			{
				transfers.Add(new ProtocoloInternoValorTransfer());
			}
			return transfers;
		}

		private static IEnumerable<ProtocoloInternoValorTransfer> Listar(ISession session, ICriterion restrictions)
		{
			TipoDocumentoCampoModel tipoDocumentoCampo = null;
			ProtocoloInternoValorTransfer protocoloInternoValor = null;

			var transfers = session.QueryOver<ProtocoloInternoValorModel>()
								.JoinAlias(ja => ja.TipoDocumentoCampo, () => tipoDocumentoCampo)
								.SelectList(sl => sl
								          .Select(s => tipoDocumentoCampo.Descricao).WithAlias(() => protocoloInternoValor.Campo)
								          .Select(s => s.Valor).WithAlias(() => protocoloInternoValor.Valor)
								          .Select(s => s.ProtocoloInterno.Id).WithAlias(() => protocoloInternoValor.IdProtocoloInterno))
								.Where(restrictions)
								.TransformUsing(Transformers.AliasToBean<ProtocoloInternoValorTransfer>())

								.List<ProtocoloInternoValorTransfer>();

			if (!transfers.Any())
			{
				transfers.Add(new ProtocoloInternoValorTransfer());
			}
			return transfers;
		}

		public static IEnumerable<ProtocoloInternoValorTransfer> Listar(ISession session, List<long> ids)
		{
			// Up to 1000 ids are sent as one IN restriction. Above that, no filter is applied and
			// the values of every protocol are returned. A null list throws on Count.
			if (ids.Count <= 1000)
			{
				return Listar(session, Restrictions.In("ProtocoloInterno.Id", ids));
			}

			return Listar(session);
		}

		public static IEnumerable<ProtocoloInternoValorTransfer> Listar(ISession session, long id)
		{
			return Listar(session, Restrictions.Eq("ProtocoloInterno.Id", id));
		}
	}
}
