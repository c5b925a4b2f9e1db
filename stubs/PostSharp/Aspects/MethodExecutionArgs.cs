/*
 * Stand-in for PostSharp's MethodExecutionArgs (PostSharp is not served and has no build step here):
 * the call an OnMethodBoundaryAspect handler sees, with the members the aspects read and set.
 */
using System;
using System.Reflection;

namespace PostSharp.Aspects {
	public class MethodExecutionArgs {

		public MethodExecutionArgs(object instance, object[] arguments, MethodBase method) {
			Instance	= instance;
			Arguments	= arguments;
			Method		= method;
		}

		public object Instance { get; private set; }

		public object[] Arguments { get; private set; }

		public MethodBase Method { get; private set; }

		public object ReturnValue { get; set; }

		public Exception Exception { get; set; }

		public FlowBehavior FlowBehavior { get; set; }
	}
}
