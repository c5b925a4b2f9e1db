/*
 * Wraps a view method in an NHibernate transaction. Entry opens a read-committed transaction on
 * the view's session. Success flushes and commits, then asks the sync service to synchronize on a
 * background thread. Failure flushes, rolls back and reports the error, and exit always disposes
 * the transaction. The instance must be a BaseView, because entry casts it directly.
 */
using System;
using PostSharp.Aspects;
using NHibernate;
using System.Windows.Forms;
using Cydebex.Siscam.Desktop.Views;
using Cydebex.Siscam.Desktop.SincronizadorService;
using System.Data;
using System.Media;
using System.Threading;

namespace Cydebex.Siscam.Desktop.Aspects {
	[Serializable]
	public class TransacaoAspect : OnMethodBoundaryAspect {

		/// <summary>
		/// The aspect is serializable, so these per-call runtime objects are kept out of its
		/// serialized state.
		/// </summary>
		[NonSerialized]
		private IServiceLocator _serviceLocator;
		[NonSerialized]
		private ISession _session;
		[NonSerialized]
		private ITransaction _transacao;

		public bool Lento { get; set; }

		public sealed override void OnEntry(MethodExecutionArgs args) {
			_serviceLocator		= ((BaseView)args.Instance).ServiceLocator;
			_session 			= ((BaseView)args.Instance).Session;
			_transacao 			= _session.BeginTransaction(IsolationLevel.ReadCommitted);

			if (Lento) {
				Cursor.Current = Cursors.WaitCursor;
			}
		}

		public sealed override void OnSuccess(MethodExecutionArgs args) {
			args.ReturnValue 	= true;
			_session.Flush();
			_transacao.Commit();
			// The sync call runs off the UI thread after the commit, so a slow or unreachable
			// service does not hold up the screen; its errors are caught and dropped.
			new Thread(new ThreadStart(delegate() {
				try {
					Servico servico 	= _serviceLocator.Get<Servico>();
					servico.Sincronizar();
					// Only the WCF client owns a channel that needs closing; the default
					// implementation has nothing to close.
					ServicoClient servicoClient 	= servico as ServicoClient;
					if (servicoClient != null) {
						servicoClient.Close();
					}
				}
				catch (Exception) {
				}
			})).Start();
		}

		public sealed override void OnException(MethodExecutionArgs args) {
			args.ReturnValue	= false;
			args.FlowBehavior	= FlowBehavior.RethrowException;

			_transacao.Rollback();
		
			ValidacaoExcecao validacao	= args.Exception as ValidacaoExcecao;
			if (validacao != null) {
				ToolTip toolTip = new ToolTip() {
						ToolTipTitle = validacao.Icone == ToolTipIcon.Error ? "Erro" : "Aviso",
						IsBalloon 		= true,
						ToolTipIcon		= validacao.Icone
					};

				toolTip.Show(validacao.Message, validacao.Controle, 0);
				toolTip.Show(validacao.Message, validacao.Controle, 2000);
				System.Windows.Forms.Timer temporizador = new System.Windows.Forms.Timer() { Interval = 2000 };
				temporizador.Tick += (s, e) => { temporizador.Dispose(); toolTip.Dispose(); };
				temporizador.Start();
				if (validacao.Icone == ToolTipIcon.Info) {
					SystemSounds.Hand.Play();
				}
				else {
					SystemSounds.Beep.Play();
				}
				validacao.Controle.Focus();
				return;
			}

			// NHibernate raises this when the row changed after it was loaded, so the user gets a
			// concurrency message instead of the raw error.
			if (args.Exception is StaleObjectStateException) {
				MessageBox.Show("Este registro já foi atualizado por outra pessoa!");
				return;
			}

			string msg	= args.Exception.Message;

			if(args.Exception.InnerException!=null) {
				msg		= msg + Environment.NewLine + args.Exception.InnerException.Message;
			}
			
			MessageBox.Show(((BaseView)args.Instance).ParentForm, msg);
		}

		public sealed override void OnExit(MethodExecutionArgs args) {
			_transacao.Dispose();

			if (Lento) {
				Cursor.Current 	= Cursors.Default;
			}
		}
	}
}
