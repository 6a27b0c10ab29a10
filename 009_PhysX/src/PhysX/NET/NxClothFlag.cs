using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxClothFlag : System.UInt32
	{
		NX_CLF_PRESSURE = 1, // Enable a gas equation that calculates the pressure on each simulation step
		NX_CLF_STATIC = 2, // Makes the cloth static
		NX_CLF_DISABLE_COLLISION = 4, // Disable collision handling
		NX_CLF_SELFCOLLISION = 8, // Enable cloth self collision (expensive!)
		NX_CLF_VISUALIZATION = 16, // Should the cloth be visualized (debug visualization)
		NX_CLF_GRAVITY = 32, // Should the cloth be affected by gravity calculations
		NX_CLF_BENDING = 64, // Should the cloth simulate bending forces
		NX_CLF_BENDING_ORTHO = 128, // Should the cloth simulate orthotropic bending forces
		NX_CLF_DAMPING = 256, // Should the cloth use viscous damping
		NX_CLF_COLLISION_TWOWAY = 512, // Return collision forces to PhysX, so that they affect rigid bodies in the scene
		/// <summary>
		/// Value 1024 is skipped; the values must match the native bit positions.
		/// </summary>
		NX_CLF_TRIANGLE_COLLISION = 2048, // Enable triangle collision checking
		NX_CLF_TEARABLE = 4096, // tear cloth when it is under too much pressure
		NX_CLF_HARDWARE = 8192, // Create cloth as a hardware cloth if possible
		NX_CLF_COMDAMPING = 16384, // force damping of cloth inside comsphere
		NX_CLF_VALIDBOUNDS = 32768, // use valid bounds
		NX_CLF_FLUID_COLLISION = 65536, // enable fluid collision
		/// <summary>
		/// Like ADHERE, this applies to software cloth only.
		/// </summary>
		NX_CLF_DISABLE_DYNAMIC_CCD = 131072, // Should Dynamic CCD be disabled. Only applicable to SW Cloth.
		NX_CLF_ADHERE = 262144 // Should the cloth stick to colliding rigid bodies; only applicable to SW Cloth
	}
}
