/*
 * Part of the PostSharp stand-in: the one AspectInjector aspect woven around every method that carries
 * an OnMethodBoundaryAspect. It runs the method inside each such attribute (the first one outermost):
 * OnEntry, the method, then OnSuccess or OnException, and OnExit always, honouring FlowBehavior.
 * AspectInjector builds the attributes anew on every call, so each call has its own aspect instance.
 */
using System;
using System.Reflection;
using AspectInjector.Broker;

namespace PostSharp.Aspects {
	[Aspect(Scope.Global)]
	public sealed class MetodoFronteira {

		[Advice(Kind.Around, Targets = Target.Method)]
		public object Executar(
				[Argument(Source.Target)] Func<object[], object> metodo,
				[Argument(Source.Arguments)] object[] argumentos,
				[Argument(Source.Instance)] object instancia,
				[Argument(Source.Triggers)] Attribute[] gatilhos,
				[Argument(Source.Metadata)] MethodBase informacao,
				[Argument(Source.ReturnType)] Type tipoRetorno) {
			object retorno = Executar(metodo, argumentos, instancia, gatilhos, 0, informacao);
			if (retorno == null && tipoRetorno.IsValueType && tipoRetorno != typeof(void)) {
				retorno = Activator.CreateInstance(tipoRetorno);
			}
			return retorno;
		}

		private static object Executar(Func<object[], object> metodo, object[] argumentos, object instancia,
				Attribute[] gatilhos, int indice, MethodBase informacao) {
			OnMethodBoundaryAspect aspecto = null;
			while (indice < gatilhos.Length && aspecto == null) {
				aspecto = gatilhos[indice++] as OnMethodBoundaryAspect;
			}
			if (aspecto == null) {
				return metodo(argumentos);
			}

			MethodExecutionArgs args = new MethodExecutionArgs(instancia, argumentos, informacao);
			aspecto.OnEntry(args);
			if (args.FlowBehavior == FlowBehavior.Return) {
				return args.ReturnValue;
			}
			try {
				args.ReturnValue = Executar(metodo, argumentos, instancia, gatilhos, indice, informacao);
				aspecto.OnSuccess(args);
				return args.ReturnValue;
			}
			catch (Exception e) {
				args.Exception		= e;
				args.FlowBehavior	= FlowBehavior.Default;
				aspecto.OnException(args);
				switch (args.FlowBehavior) {
					case FlowBehavior.Continue:
					case FlowBehavior.Return:
						return args.ReturnValue;
					case FlowBehavior.ThrowException:
						throw args.Exception;
					default:
						throw;
				}
			}
			finally {
				aspecto.OnExit(args);
			}
		}
	}
}
