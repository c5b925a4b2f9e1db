/*
 * Shows the Windows wait cursor while any method marked with this PostSharp aspect runs, and
 * restores the default cursor when it leaves, whether it returns or throws.
 */
using System;
using System.Windows.Forms;

using PostSharp.Aspects;
using PostSharp.Extensibility;

namespace Cydebex.Siscam.Desktop.Aspects {

	[Serializable]
	[MulticastAttributeUsageAttribute(MulticastTargets.Method)]
	public class SlowAspect : OnMethodBoundaryAspect {

		public sealed override void OnEntry(MethodExecutionArgs args) {
			Cursor.Current 	= Cursors.WaitCursor;
			base.OnEntry(args);
		}

		public sealed override void OnExit(MethodExecutionArgs args) {
			Cursor.Current 	= Cursors.Default;
			base.OnExit(args);
		}
	}
}
