using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxCompartmentFlag : System.UInt32
	{
		/// <summary>
		/// Combinable bits applied to a compartment.
		/// </summary>
		NX_CF_SLEEP_NOTIFICATION = 1, // Enable sleep notification for this compartment, NX_CT_RIGID_BODY only
		NX_CF_CONTINUOUS_CD = 2, // Enable continuous collision detection for this compartment, NX_CT_RIGID_BODY only
		NX_CF_RESTRICTED_SCENE = 4, // Prevents objects from leaving the scene bounds, and will reposition objects if necessary,
		/// <summary>
		/// The trailing comma is legal C#; there is no further member.
		/// </summary>
		NX_CF_INHERIT_SETTINGS = 8, // When set, a compartment will use the same settings as the scene
	}
}
