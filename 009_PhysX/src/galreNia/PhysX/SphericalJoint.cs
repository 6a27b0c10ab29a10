using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// A <see cref="SphericalJoint"/> is similar to <see cref="galreNia.PhysX.RevoluteJoint"/>. Though they differ in how they are constrained. A <see cref="SphericalJoint"/> has no free axis. It has 3 linear axes located around a a common point which makes it less restrictive. This is basically how a human shoulder is allowed to move around.
	/// </summary>
	/// <remarks>
	/// <p>A <see cref="SphericalJoint"/> is like a ball and socket joint. A common global anchor position and no axis is used to define how the actors can move around eachother. The globalAnchor variable is the joint's anchor in world space.</p>
	/// <p>To check if two actors ar jointed, use <see cref="galreNia.PhysX.BaseJoint.Jointed"/>. You can also set the breakable settings as done in <see cref="galreNia.PhysX.BaseJoint"/>.</p>
	/// http://developer.nvidia.com/docs/io/8230/physxsdkdocumentation/sdk/Manual/Joints.html#Spherical%20Joint
	/// </remarks>
	public class SphericalJoint : BaseJoint
	{
		#region Constructors (1) 

		/// <summary>
		/// Protected, so instances are created through FromUnmanagedPointer.
		/// </summary>
		protected unsafe SphericalJoint ( NxSphericalJoint* sphericalJoint, Scene scene ) : base( ( NxJoint* ) sphericalJoint, scene )
		{}

		#endregion Constructors 


		#region Methods (1) 

		// Public Methods (1) 

		public static unsafe SphericalJoint FromUnmanagedPointer ( Scene scene, NxSphericalJoint* sphericalJoint )
		{
			// A new wrapper is created on every call, so two calls with the same native pointer
			// return different managed objects.
			return new SphericalJoint( sphericalJoint, scene );
		}

		#endregion Methods 


		#region Properties (1) 

		public unsafe NxSphericalJoint* UnmanagedPointer
		{
			// A cast of the base joint pointer; it is only valid because the constructor stored an
			// NxSphericalJoint* in the base.
			get { return ( NxSphericalJoint* ) base.UnmanagedPointer; }
		}

		#endregion Properties 

	}
}
