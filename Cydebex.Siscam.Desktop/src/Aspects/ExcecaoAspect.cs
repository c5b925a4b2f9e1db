/*
 * Turns exceptions from view and form methods into user feedback. A validation error becomes a
 * balloon tip on the offending control; any other error becomes a message box. The exception is
 * still rethrown afterwards. On exit a view is re-enabled, and with Lento set the cursor shows
 * busy during the call.
 */
using System;
using Cydebex.Siscam.Desktop.Views;
using PostSharp.Aspects;
using System.Windows.Forms;
using System.Media;

namespace Cydebex.Siscam.Desktop.Aspects {
	[Serializable]
	public class ExcecaoAspect : OnMethodBoundaryAspect {

		/// <summary>
		/// When true, the wait cursor is shown on entry and the arrow is restored on exit.
		/// </summary>
		public bool Lento { get; set; }

		public sealed override void OnEntry(MethodExecutionArgs args) {
			base.OnEntry(args);

			if (Lento) {
				Cursor.Current = Cursors.WaitCursor;
			}
		}

		public sealed override void OnExit(MethodExecutionArgs args) {
			base.OnExit(args);
	
			BaseView control 	= args.Instance as BaseView;
			if (control != null) {
				control.Enabled = true;
			}

			if (Lento) {
				Cursor.Current 		= Cursors.Arrow;
			}
		}

		public sealed override void OnException(MethodExecutionArgs args) {
			args.ReturnValue	= false;

			// RethrowException lets the exception propagate after this handler, so callers still
			// see the failure once the user has been told.
			args.FlowBehavior	= FlowBehavior.RethrowException;

			BaseView baseView 	= args.Instance as BaseView;
			if (baseView != null) {
				if (baseView != null) {
					baseView.Enabled 	= true;
				}
				Cursor.Current 	= Cursors.Default;
				ValidacaoExcecao validacao	= args.Exception as ValidacaoExcecao;
				if (validacao != null) {
					ToolTip toolTip = new ToolTip() {
						IsBalloon 		= true,
						ToolTipIcon		= validacao.Icone
					};
					toolTip.ToolTipTitle	= validacao.Icone == ToolTipIcon.Error ? "Erro" : "Aviso";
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
				else {
					MessageBox.Show(baseView.ParentForm, args.Exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else {
				// Forms that are not views get only the message box, with no re-enable or cursor
				// reset.
				Form form	= args.Instance as Form;
				if (form != null) {
					MessageBox.Show(form, args.Exception.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}

			base.OnException(args);
		}
	}
}
