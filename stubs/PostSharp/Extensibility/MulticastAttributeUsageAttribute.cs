/*
 * Stand-in for PostSharp's MulticastAttributeUsageAttribute (PostSharp is not served and has no build
 * step here): says on which elements an aspect may be put. Nothing multicasts here; the weaving
 * follows the attribute where it stands.
 */
using System;

namespace PostSharp.Extensibility {
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public sealed class MulticastAttributeUsageAttribute : Attribute {

		public MulticastAttributeUsageAttribute(MulticastTargets validOn) {
			ValidOn = validOn;
		}

		public MulticastTargets ValidOn { get; private set; }
	}
}
