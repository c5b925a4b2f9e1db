/*
 * Stand-in for PostSharp's MulticastTargets (PostSharp is not served and has no build step here):
 * the kinds of element an aspect attribute may be put on (only the one the code names).
 */
using System;

namespace PostSharp.Extensibility {
	[Flags]
	public enum MulticastTargets {
		Method = 64
	}
}
