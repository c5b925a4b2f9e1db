/*
 * Stand-in for PostSharp's OnMethodBoundaryAspect (PostSharp is not served and has no build step here).
 * A subclass put on a method as an attribute is a trigger for AspectInjector (Inherited = true), which
 * weaves MetodoFronteira around that method at build time, so OnEntry, OnSuccess, OnException and OnExit
 * run as PostSharp runs them.
 */
using System;
using AspectInjector.Broker;

namespace PostSharp.Aspects {
	[Serializable]
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	[Injection(typeof(MetodoFronteira), Inherited = true)]
	public abstract class OnMethodBoundaryAspect : Attribute {

		public virtual void OnEntry(MethodExecutionArgs args) {
		}

		public virtual void OnSuccess(MethodExecutionArgs args) {
		}

		public virtual void OnException(MethodExecutionArgs args) {
		}

		public virtual void OnExit(MethodExecutionArgs args) {
		}
	}
}
