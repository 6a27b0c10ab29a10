/*
 * Exposes fields of a native spherical joint descriptor, reached through the base description's
 * pointer, as typed properties that read and write at fixed byte offsets from 120 to 200. The
 * scalar, flag and mode properties can be set, while the limit and spring properties only read the
 * native struct at their offset and convert it. Every access dereferences UnmanagedPointer, so it
 * must not be null.
 */
using System;

using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// A <see cref="SphericalJointDescription"/> descirbes a <see cref="galreNia.PhysX.SphericalJoint"/>.
	/// </summary>
	public class SphericalJointDescription : BaseJointDescription
	{
		#region Properties (9) 

		public unsafe float ProjectionDistance
		{
			get { return *( ( float* ) ( ( IntPtr ) this.UnmanagedPointer + 120 ) ); }
			set { *( ( float* ) ( ( IntPtr ) this.UnmanagedPointer + 120 ) ) = value; }
		}

		public unsafe JointLimitPairDescription TwistLimit
		{
			// Offsets after 124 are written as sums. The twist limit spans 24 bytes, so the swing
			// limit starts at 148, and three 12-byte springs follow at 160, 172 and 184.
			get { return ( JointLimitPairDescription ) ( *( NxJointLimitPairDesc* ) ( ( IntPtr ) this.UnmanagedPointer + 124 ) ); }			
		}
		
		public unsafe JointLimitDescription SwingLimit
		{
			get { return ( JointLimitDescription ) ( *( NxJointLimitDesc* ) ( ( IntPtr ) this.UnmanagedPointer + ( 24 + 124 ) ) ); }			
		}

		public unsafe SpringDescription TwistSpring
		{
			get { return ( SpringDescription ) ( *( NxSpringDesc* ) ( ( IntPtr ) this.UnmanagedPointer + ( 36 + 124 ) ) ); }			
		}

		public unsafe SpringDescription SwingSpring
		{
			get { return ( SpringDescription ) ( *( NxSpringDesc* ) ( ( IntPtr ) this.UnmanagedPointer + ( 48 + 124 ) ) ); }			
		}

		public unsafe SpringDescription JointSpring
		{
			get { return ( SpringDescription ) ( *( NxSpringDesc* ) ( ( IntPtr ) this.UnmanagedPointer + ( 60 + 124 ) ) ); }
		}

		public unsafe SphericalJointFlag Flags
		{
			// Both enums are stored as 32-bit ints, at 196 and 200, right after the joint spring
			// ends.
			get { return ( SphericalJointFlag ) ( *( int* ) ( ( IntPtr ) this.UnmanagedPointer + 196 ) ); }
			set { *( ( int* ) ( ( IntPtr ) this.UnmanagedPointer + 196 ) ) = ( int ) value; }
		}

		public unsafe JointProjectionMode ProjectionMode
		{
			get { return ( JointProjectionMode ) ( *( int* ) ( ( IntPtr ) this.UnmanagedPointer + 200 ) ); }
			set { *( ( int* ) ( ( IntPtr ) this.UnmanagedPointer + 200 ) ) = ( int ) value; }
		}

		public unsafe NxSphericalJointDesc* UnmanagedPointer
		{
			get { return ( NxSphericalJointDesc* ) base.UnmanagedPointer; }
		}

		#endregion Properties
	}
}
