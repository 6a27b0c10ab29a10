/*
 * Gives a typed view of a sphere force-field shape. The base class stores the pointer as a generic
 * force-field shape together with the ForceField passed in, and UnmanagedPointer casts it back.
 */
namespace galreNia.PhysX
{
	public class SphereForceFieldShape : BaseForceFieldShape
	{
		protected unsafe SphereForceFieldShape( NxSphereForceFieldShape* sphereForceFieldShape, ForceField forceField )
			: base( (NxForceFieldShape*) sphereForceFieldShape, forceField )
		{
		}

		public static unsafe SphereForceFieldShape FromUnmanagedPointer( NxSphereForceFieldShape* shape, ForceField forceField )
		{
			return new SphereForceFieldShape( shape, forceField );
		}


		#region Internal

		#region Properties

		/// <summary>
		/// Declared virtual rather than override, so it hides the base member: a call through a
		/// BaseForceFieldShape reference gets the base-typed pointer instead.
		/// </summary>
		public unsafe virtual NxSphereForceFieldShape* UnmanagedPointer
		{
			get { return (NxSphereForceFieldShape*) base.UnmanagedPointer; }
		}

		#endregion

		#endregion
	}
}
