/*
 * Stand-in for PostSharp's FlowBehavior (PostSharp is not served and has no build step here):
 * what the woven method does after an aspect's handler has run.
 */
namespace PostSharp.Aspects {
	public enum FlowBehavior {
		Default,
		Continue,
		RethrowException,
		Return,
		ThrowException,
		Yield
	}
}
