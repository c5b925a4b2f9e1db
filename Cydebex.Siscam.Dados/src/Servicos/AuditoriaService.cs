/*
 * Records one audit entry per call with the action, description, module, client IP, current user
 * and running program version. It opens and commits its own ReadCommitted transaction only when
 * the session has none active. Otherwise the entry joins the caller's transaction and is committed
 * or rolled back with it.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Reflection;
using NHibernate;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados.Servicos
{
	public class AuditoriaService
	{
		private readonly ISession _session;
		private readonly IDomainContextAccessor _domainContextAccessor;

		public AuditoriaService(ISession session, IDomainContextAccessor domainContextAccessor)
		{
			_session = session;
			_domainContextAccessor = domainContextAccessor;
		}


		public AuditoriaModel Auditar(TipoAcao acao, string descricao, string modulo)
		{
			ITransaction transaction = null;

			if (!_session.Transaction.IsActive)
				transaction = _session.BeginTransaction(IsolationLevel.ReadCommitted);

			try
			{
				var date = DateTime.Now;
				var auditoria = new AuditoriaModel
				{
					Descricao = descricao,
					Acao = acao,
					Data = date.Date,
					Hora = SqlDateTime.MinValue.Value + date.TimeOfDay,
					Computador = _domainContextAccessor.GetIp(),
					VersaoSistema = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString(),
					Modulo = modulo,
					Usuario = _domainContextAccessor.GetUsuario()
				};

				_session.Save(auditoria);

				if (transaction != null)
					transaction.Commit();

				return auditoria;
			}
			catch
			{
				if (transaction != null)
					transaction.Rollback();

				throw;
			}
		}
	}
}
