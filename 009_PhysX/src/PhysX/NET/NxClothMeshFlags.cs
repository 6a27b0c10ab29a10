using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxClothMeshFlags : System.UInt32
	{
		/// <summary>
		/// Bits start at 8, clear of the low bits used elsewhere.
		/// </summary>
		NX_CLOTH_MESH_TEARABLE = (1<<8), // Specifies if the cloth mesh should be splittable. Only a tearable mesh can tear!
		NX_CLOTH_MESH_WELD_VERTICES = (1<<9) // Weld the vertices so that there is no splits in the mesh initially
	}
}
