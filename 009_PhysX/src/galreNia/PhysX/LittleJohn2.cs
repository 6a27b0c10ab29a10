/*
 * Wraps native PhysX descriptors and objects in managed classes and structs that read and write
 * fields at fixed byte offsets from an unmanaged pointer. HeightFieldDescription allocates and
 * owns a 36-byte block, fills it with defaults and can check it with IsValid. DebugRenderable
 * takes ownership of a pointer handed to FromUnmanagedPointer. Both free their block once on
 * Dispose. The joint and joint-description classes add typed views over the pointer held by
 * BaseJoint or BaseJointDescription, so every offset they use must match the native layout. Small
 * value structs copy soft limits and drive settings field by field into and out of native memory.
 */
namespace galreNia.PhysX {
	using System;
	
	
	/// <summary>
	/// Owns one native height-field descriptor for its whole lifetime. Every property reads or
	/// writes that block in place, so properties work only until Dispose nulls the pointer.
	/// </summary>
	public class HeightFieldDescription : System.IDisposable {
		
		/// <summary>
		/// Layout used throughout: rows at 0, columns at 4, format at 8, sample stride at 12, an
		/// int at 16, floats at 20, 24 (Thickness) and 28 (ConvexEdgeThreshold), and flags at 32,
		/// for 36 bytes in all.
		/// </summary>
		private unsafe NxHeightFieldDesc* _heightFieldDesc;
		
		private HeightFieldSample[] _samples;
		
		public unsafe HeightFieldDescription() {
			// Allocates exactly the 36 bytes the layout needs. If anything throws before
			// constructed is set, the finally block deletes the block so it is not leaked.
			NxHeightFieldDesc* allocated = ((NxHeightFieldDesc*)global::Module1.@new(36u));
			bool constructed = false;
			NxHeightFieldDesc* description;
			try {
				// Writes the same defaults as SetToDefault: rows and columns 0, format 1, and
				// every other field zero.
				if ((allocated != null)) {
					byte* fields = ((byte*)allocated);
					((int*)(fields + 4))[0] = 0;
					((int*)fields)[0] = 0;
					((int*)(fields + 8))[0] = 1;
					((int*)(fields + 12))[0] = 0;
					((int*)(fields + 16))[0] = 0;
					((float*)(fields + 20))[0] = 0F;
					((float*)(fields + 24))[0] = 0F;
					((float*)(fields + 28))[0] = 0F;
					((int*)(fields + 32))[0] = 0;
					description = allocated;
				}
				else {
					description = null;
				}
				constructed = true;
			}
			finally {
				if ((constructed == false)) {
					global::Module1.delete(((void*)(allocated)));
				}
			}
			// After the defaults, the stride is raised from 0 to 4, the smallest IsValid accepts.
			// A fresh object therefore passes IsValid once rows and columns are both set to at
			// least 2.
			this._heightFieldDesc = description;
			((int*)((byte*)description + 12))[0] = 4;
		}
		
		/// <summary>
		/// Does the same release as ReleaseOnDispose. It nulls the field before deleting, so a
		/// repeated call finds null and does nothing.
		/// </summary>
		private unsafe void ReleaseOnFinalize() {
			NxHeightFieldDesc* description = this._heightFieldDesc;
			if ((description != null)) {
				this._heightFieldDesc = null;
				global::Module1.delete(((void*)(description)));
			}
		}
		
		private unsafe void ReleaseOnDispose() {
			NxHeightFieldDesc* description = this._heightFieldDesc;
			if ((description != null)) {
				this._heightFieldDesc = null;
				global::Module1.delete(((void*)(description)));
			}
		}
		
		/// <summary>
		/// Resets every field to the constructor's values except the stride, which returns to 0
		/// rather than 4. IsValid rejects any stride below 4, and SampleStrideSize has no setter
		/// here.
		/// </summary>
		public unsafe void SetToDefault() {
			byte* fields = ((byte*)this._heightFieldDesc);
			((int*)(fields + 4))[0] = 0;
			((int*)fields)[0] = 0;
			((int*)(fields + 8))[0] = 1;
			((int*)(fields + 12))[0] = 0;
			((int*)(fields + 16))[0] = 0;
			((float*)(fields + 20))[0] = 0F;
			((float*)(fields + 24))[0] = 0F;
			((float*)(fields + 28))[0] = 0F;
			((int*)(fields + 32))[0] = 0;
		}
		
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsValid() {
			byte* fields = ((byte*)this._heightFieldDesc);
			byte valid;
			if ((((uint)(((int*)(fields + 4))[0])) < 2)) {
				valid = ((byte)(0));
			}
			else {
				if ((((uint)(((int*)fields)[0])) < 2)) {
					valid = ((byte)(0));
				}
				else {
					if ((((int*)(fields + 8))[0] != 1)) {
						valid = ((byte)(0));
					}
					else {
						if ((((uint)(((int*)(fields + 12))[0])) < 4)) {
							valid = ((byte)(0));
						}
						else {
							if ((((float*)(fields + 28))[0] < 0F)) {
								valid = ((byte)(0));
							}
							else {
								uint flags = ((uint)(((int*)(fields + 32))[0]));
								// Any bit other than bit 0 fails this check. With flags 3, 3 & 1
								// gives 1, which differs from 3, so the result is false. Flags 0
								// or 1 pass.
								if (((flags & 1) != (flags))) {
									valid = ((byte)(0));
								}
								else {
									// Only one of the two floats at offsets 20 and 24 may be
									// nonzero. Both zero is accepted.
									if (((((float*)(fields + 20))[0] != 0F) 
												&& (((float*)(fields + 24))[0] != 0F))) {
										valid = ((byte)(0));
									}
									else {
										valid = ((byte)(1));
									}
								}
							}
						}
					}
				}
			}
			return (valid != 0);
		}
		
		/// <summary>
		/// Stored at offset 0. IsValid requires at least 2 rows.
		/// </summary>
		public unsafe int NumberOfRows {
			get {
				return ((int*)this._heightFieldDesc)[0];
			}
			set {
				((int*)this._heightFieldDesc)[0] = value;
			}
		}
		
		public unsafe int NumberOfColumns {
			get {
				return ((int*)((byte*)this._heightFieldDesc + 4))[0];
			}
			set {
				((int*)((byte*)this._heightFieldDesc + 4))[0] = value;
			}
		}
		
		public unsafe HeightFieldFormat Format {
			get {
				return ((HeightFieldFormat)(((int*)((byte*)this._heightFieldDesc + 8))[0]));
			}
			set {
				((int*)((byte*)this._heightFieldDesc + 8))[0] = ((int)(value));
			}
		}
		
		public HeightFieldSample[] Samples {
			get {
				return this._samples;
			}
		}
		
		/// <summary>
		/// Has no setter. Through this class it reads 4 after construction and 0 after
		/// SetToDefault.
		/// </summary>
		public unsafe int SampleStrideSize {
			get {
				return ((int*)((byte*)this._heightFieldDesc + 12))[0];
			}
		}
		
		public unsafe float Thickness {
			get {
				return ((float*)((byte*)this._heightFieldDesc + 24))[0];
			}
			set {
				((float*)((byte*)this._heightFieldDesc + 24))[0] = value;
			}
		}
		
		public unsafe float ConvexEdgeThreshold {
			get {
				return ((float*)((byte*)this._heightFieldDesc + 28))[0];
			}
			set {
				((float*)((byte*)this._heightFieldDesc + 28))[0] = value;
			}
		}
		
		public unsafe HeightFieldFlag Flags {
			get {
				return ((HeightFieldFlag)(((int*)((byte*)this._heightFieldDesc + 32))[0]));
			}
			set {
				((int*)((byte*)this._heightFieldDesc + 32))[0] = ((int)(value));
			}
		}
		
		/// <summary>
		/// Exposes the owned block without handing over ownership. The pointer stops being valid
		/// once Dispose deletes it.
		/// </summary>
		public unsafe NxHeightFieldDesc* UnmanagedPointer {
			get {
				return this._heightFieldDesc;
			}
		}
		
		/// <summary>
		/// Both branches free the block the same way. The flag only selects which release helper
		/// runs.
		/// </summary>
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
			if ((disposing != false)) {
				this.ReleaseOnDispose();
			}
			else {
				this.ReleaseOnFinalize();
			}
		}
		
		/// <summary>
		/// Releases the block now and tells the GC not to finalize this object.
		/// </summary>
		public void Dispose() {
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
	public partial class Foundation : System.IDisposable {
		
		/// <summary>
		/// Both release helpers are empty, so disposing a Foundation frees neither this pointer nor
		/// the remote debugger.
		/// </summary>
		private unsafe NxFoundationSDK* _foundationSDK;
		
		private RemoteDebugger _remoteDebugger;
		
		private void ReleaseOnDispose() {
		}
		
		private void ReleaseOnFinalize() {
		}
		
		/// <summary>
		/// Creates a new wrapper on every call. Two calls with one pointer give two distinct
		/// Foundation objects over the same native SDK.
		/// </summary>
		public static unsafe galreNia.PhysX.Foundation FromUnmanagedPointer(NxFoundationSDK* foundationSDK) {
			return new Foundation(foundationSDK);
		}
		
		public galreNia.PhysX.RemoteDebugger RemoteDebugger {
			get {
				return this._remoteDebugger;
			}
		}
		
		public unsafe NxFoundationSDK* UnmanagedPointer {
			get {
				return this._foundationSDK;
			}
		}
		
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
			if ((disposing != false)) {
				this.ReleaseOnDispose();
			}
			else {
				this.ReleaseOnFinalize();
			}
		}
		
		public void Dispose() {
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Adds only a typed view of the base pointer. All storage is held by BaseJointDescription.
	/// </summary>
	public class CylindricalJointDescription : BaseJointDescription {
		
		public unsafe NxCylindricalJointDesc* UnmanagedPointer {
			get {
				return ((NxCylindricalJointDesc*)(base.UnmanagedPointer));
			}
		}
	}
	public class CylindricalJoint : BaseJoint {
		
		/// <summary>
		/// Casts the specific joint pointer to NxJoint* so BaseJoint keeps a single pointer, which
		/// UnmanagedPointer casts back.
		/// </summary>
		protected unsafe CylindricalJoint(NxCylindricalJoint* cylindricalJoint, galreNia.PhysX.Scene scene) : 
				base(((NxJoint*)(cylindricalJoint)), scene) {
		}
		
		/// <summary>
		/// Makes a new wrapper on each call rather than reusing one for the same pointer.
		/// </summary>
		public static unsafe galreNia.PhysX.CylindricalJoint FromUnmanagedPointer(galreNia.PhysX.Scene scene, NxCylindricalJoint* cylindricalJoint) {
			return new CylindricalJoint(cylindricalJoint, scene);
		}
		
		/// <summary>
		/// Hides the base property, returning the same pointer typed as NxCylindricalJoint*.
		/// </summary>
		public unsafe NxCylindricalJoint* UnmanagedPointer {
			get {
				return ((NxCylindricalJoint*)(base.UnmanagedPointer));
			}
		}
	}
	/// <summary>
	/// Value type whose native counterpart holds value, restitution, spring and damping at offsets
	/// 0, 4, 8 and 12.
	/// </summary>
	public struct JointLimitSoftDescription {
		
		private float _value;
		
		private float _restitution;
		
		private float _spring;
		
		private float _damping;
		
		public JointLimitSoftDescription(float value, float restitution, float spring, float damping) {
			this._value = value;
			this._restitution = restitution;
			this._spring = spring;
			this._damping = damping;
		}
		
		/// <summary>
		/// Writes the four floats in place and returns destination so the call can be nested in an
		/// expression. Destination must point at at least 16 writable bytes.
		/// </summary>
		public static unsafe NxJointLimitSoftDesc* ToUnmanaged(NxJointLimitSoftDesc* destination, galreNia.PhysX.JointLimitSoftDescription jointLimitSoftDescription) {
			byte* fields = ((byte*)destination);
			((float*)(fields + 12))[0] = jointLimitSoftDescription._damping;
			((float*)(fields + 8))[0] = jointLimitSoftDescription._spring;
			((float*)(fields + 4))[0] = jointLimitSoftDescription._restitution;
			((float*)fields)[0] = jointLimitSoftDescription._value;
			return destination;
		}
		
		public float Value {
			get {
				return this._value;
			}
			set {
				this._value = value;
			}
		}
		
		public float Restitution {
			get {
				return this._restitution;
			}
			set {
				this._restitution = value;
			}
		}
		
		public float Spring {
			get {
				return this._spring;
			}
			set {
				this._spring = value;
			}
		}
		
		public float Damping {
			get {
				return this._damping;
			}
			set {
				this._damping = value;
			}
		}
	}
	/// <summary>
	/// Holds two independent soft limits. Because the type is a struct, Low and High return copies,
	/// so changing a field of the returned value does not alter this pair.
	/// </summary>
	public struct JointLimitSoftPairDescription {
		
		private galreNia.PhysX.JointLimitSoftDescription _low;
		
		private galreNia.PhysX.JointLimitSoftDescription _high;
		
		public galreNia.PhysX.JointLimitSoftDescription Low {
			get {
				return this._low;
			}
			set {
				this._low = value;
			}
		}
		
		public galreNia.PhysX.JointLimitSoftDescription High {
			get {
				return this._high;
			}
			set {
				this._high = value;
			}
		}
	}
	/// <summary>
	/// Native layout: drive type as an int at 0, spring at 4, damping at 8 and force limit at 12.
	/// FromUnmanaged and ToUnmanaged use the same offsets, so a round trip gives back equal values.
	/// </summary>
	public struct JointDriveDescription {
		
		private float _damping;
		
		private D6JointDriveType _type;
		
		private float _forceLimit;
		
		private float _spring;
		
		public JointDriveDescription(float damping, D6JointDriveType driveType, float forceLimit, float spring) {
			this._damping = damping;
			this._type = driveType;
			this._forceLimit = forceLimit;
			this._spring = spring;
		}
		
		/// <summary>
		/// Builds a fresh struct from the 16 native bytes. It casts the int at 0 straight to
		/// D6JointDriveType without checking the range.
		/// </summary>
		public static unsafe JointDriveDescription FromUnmanaged(NxJointDriveDesc* jointDriveDescription) {
			byte* fields = ((byte*)jointDriveDescription);
			galreNia.PhysX.JointDriveDescription description = new JointDriveDescription();
			description._damping = ((float*)(fields + 8))[0];
			description._type = ((D6JointDriveType)(((int*)fields)[0]));
			description._forceLimit = ((float*)(fields + 12))[0];
			description._spring = ((float*)(fields + 4))[0];
			return description;
		}
		
		/// <summary>
		/// Writes all four fields in place and returns the same destination pointer.
		/// </summary>
		public static unsafe NxJointDriveDesc* ToUnmanaged(NxJointDriveDesc* destination, galreNia.PhysX.JointDriveDescription jointDriveDescription) {
			byte* fields = ((byte*)destination);
			((float*)(fields + 8))[0] = jointDriveDescription._damping;
			((int*)fields)[0] = ((int)(jointDriveDescription._type));
			((float*)(fields + 12))[0] = jointDriveDescription._forceLimit;
			((float*)(fields + 4))[0] = jointDriveDescription._spring;
			return destination;
		}
		
		public float Spring {
			get {
				return this._spring;
			}
			set {
				this._spring = value;
			}
		}
		
		public float Damping {
			get {
				return this._damping;
			}
			set {
				this._damping = value;
			}
		}
		
		public D6JointDriveType DriveType {
			get {
				return this._type;
			}
			set {
				this._type = value;
			}
		}
		
		public float ForceLimit {
			get {
				return this._forceLimit;
			}
			set {
				this._forceLimit = value;
			}
		}
	}
	/// <summary>
	/// Every property reads or writes the native D6 descriptor past the base joint fields. There
	/// are six motion ints from 108 to 128, four bytes apart, and three 16-byte soft limits at 132,
	/// 148 and 164. The twist pair starts at 180, and projection mode, distance, angle, gear ratio
	/// and flags follow from 360.
	/// </summary>
	public class D6JointDescription : BaseJointDescription {
		
		public unsafe D6JointMotion XMotion {
			get {
				return ((D6JointMotion)(((int*)((byte*)base.UnmanagedPointer + 108))[0]));
			}
			set {
				((int*)((byte*)base.UnmanagedPointer + 108))[0] = ((int)(value));
			}
		}
		
		public unsafe D6JointMotion YMotion {
			get {
				return ((D6JointMotion)(((int*)((byte*)base.UnmanagedPointer + 112))[0]));
			}
			set {
				((int*)((byte*)base.UnmanagedPointer + 112))[0] = ((int)(value));
			}
		}
		
		public unsafe D6JointMotion ZMotion {
			get {
				return ((D6JointMotion)(((int*)((byte*)base.UnmanagedPointer + 116))[0]));
			}
			set {
				((int*)((byte*)base.UnmanagedPointer + 116))[0] = ((int)(value));
			}
		}
		
		public unsafe D6JointMotion Swing1Motion {
			get {
				return ((D6JointMotion)(((int*)((byte*)base.UnmanagedPointer + 120))[0]));
			}
			set {
				((int*)((byte*)base.UnmanagedPointer + 120))[0] = ((int)(value));
			}
		}
		
		public unsafe D6JointMotion Swing2Motion {
			get {
				return ((D6JointMotion)(((int*)((byte*)base.UnmanagedPointer + 124))[0]));
			}
			set {
				((int*)((byte*)base.UnmanagedPointer + 124))[0] = ((int)(value));
			}
		}
		
		public unsafe D6JointMotion TwistMotion {
			get {
				return ((D6JointMotion)(((int*)((byte*)base.UnmanagedPointer + 128))[0]));
			}
			set {
				((int*)((byte*)base.UnmanagedPointer + 128))[0] = ((int)(value));
			}
		}
		
		/// <summary>
		/// The limit properties have getters only. Each one passes a dereferenced copy of the
		/// native memory, so changing the returned struct leaves the descriptor unchanged.
		/// </summary>
		public unsafe galreNia.PhysX.JointLimitSoftDescription LinearLimit {
			get {
				return galreNia.PhysX.JointLimitSoftDescription.FromUnmanaged(*((NxJointLimitSoftDesc*)((byte*)base.UnmanagedPointer + 132)));
			}
		}
		
		public unsafe galreNia.PhysX.JointLimitSoftDescription Swing1Limit {
			get {
				return galreNia.PhysX.JointLimitSoftDescription.FromUnmanaged(*((NxJointLimitSoftDesc*)((byte*)base.UnmanagedPointer + 148)));
			}
		}
		
		public unsafe galreNia.PhysX.JointLimitSoftDescription Swing2Limit {
			get {
				return galreNia.PhysX.JointLimitSoftDescription.FromUnmanaged(*((NxJointLimitSoftDesc*)((byte*)base.UnmanagedPointer + 164)));
			}
		}
		
		public unsafe galreNia.PhysX.JointLimitSoftPairDescription TwistLimit {
			get {
				return galreNia.PhysX.JointLimitSoftPairDescription.FromUnmanaged(*((NxJointLimitSoftPairDesc*)((byte*)base.UnmanagedPointer + 180)));
			}
		}
		
		public unsafe JointProjectionMode ProjectionMode {
			get {
				return ((JointProjectionMode)(((int*)((byte*)base.UnmanagedPointer + 360))[0]));
			}
			set {
				((int*)((byte*)base.UnmanagedPointer + 360))[0] = ((int)(value));
			}
		}
		
		public unsafe float ProjectionDistance {
			get {
				return ((float*)((byte*)base.UnmanagedPointer + 364))[0];
			}
			set {
				((float*)((byte*)base.UnmanagedPointer + 364))[0] = value;
			}
		}
		
		public unsafe float ProjectionAngle {
			get {
				return ((float*)((byte*)base.UnmanagedPointer + 368))[0];
			}
			set {
				((float*)((byte*)base.UnmanagedPointer + 368))[0] = value;
			}
		}
		
		public unsafe float GearRatio {
			get {
				return ((float*)((byte*)base.UnmanagedPointer + 372))[0];
			}
			set {
				((float*)((byte*)base.UnmanagedPointer + 372))[0] = value;
			}
		}
		
		public unsafe D6JointFlag Flags {
			get {
				return ((D6JointFlag)(((int*)((byte*)base.UnmanagedPointer + 376))[0]));
			}
			set {
				((int*)((byte*)base.UnmanagedPointer + 376))[0] = ((int)(value));
			}
		}
		
		/// <summary>
		/// Same base pointer, typed as NxD6JointDesc*.
		/// </summary>
		public unsafe NxD6JointDesc* UnmanagedPointer {
			get {
				return ((NxD6JointDesc*)(base.UnmanagedPointer));
			}
		}
	}
	public class D6Joint : BaseJoint {
		
		/// <summary>
		/// Passes the D6 pointer to BaseJoint as NxJoint*, the same way as the other joint
		/// wrappers.
		/// </summary>
		protected unsafe D6Joint(NxD6Joint* d6Joint, galreNia.PhysX.Scene scene) : 
				base(((NxJoint*)(d6Joint)), scene) {
		}
		
		public static unsafe galreNia.PhysX.D6Joint FromUnmanagedPointer(galreNia.PhysX.Scene scene, NxD6Joint* d6Joint) {
			return new D6Joint(d6Joint, scene);
		}
		
		public unsafe NxD6Joint* UnmanagedPointer {
			get {
				return ((NxD6Joint*)(base.UnmanagedPointer));
			}
		}
	}
	/// <summary>
	/// Read-only value: a position and an int colour, with getters and no setters.
	/// </summary>
	public struct DebugPoint {
		
		private Microsoft.DirectX.Vector3 _point;
		
		private int _color;
		
		public Microsoft.DirectX.Vector3 Point {
			get {
				return this._point;
			}
		}
		
		public int Color {
			get {
				return this._color;
			}
		}
	}
	/// <summary>
	/// Read-only segment between Point0 and Point1 with one int colour.
	/// </summary>
	public struct DebugLine {
		
		private Microsoft.DirectX.Vector3 _point0;
		
		private Microsoft.DirectX.Vector3 _point1;
		
		private int _color;
		
		public Microsoft.DirectX.Vector3 Point0 {
			get {
				return this._point0;
			}
		}
		
		public Microsoft.DirectX.Vector3 Point1 {
			get {
				return this._point1;
			}
		}
		
		public int Color {
			get {
				return this._color;
			}
		}
	}
	/// <summary>
	/// Read-only triangle of three points sharing one int colour.
	/// </summary>
	public struct DebugTriangle {
		
		private Microsoft.DirectX.Vector3 _point0;
		
		private Microsoft.DirectX.Vector3 _point1;
		
		private Microsoft.DirectX.Vector3 _point2;
		
		private int _color;
		
		public Microsoft.DirectX.Vector3 Point0 {
			get {
				return this._point0;
			}
		}
		
		public Microsoft.DirectX.Vector3 Point1 {
			get {
				return this._point1;
			}
		}
		
		public Microsoft.DirectX.Vector3 Point2 {
			get {
				return this._point2;
			}
		}
		
		public int Color {
			get {
				return this._color;
			}
		}
	}
	/// <summary>
	/// Takes ownership of the pointer given to FromUnmanagedPointer. Dispose deletes it, so the
	/// caller must neither free it separately nor use it afterwards.
	/// </summary>
	public class DebugRenderable : System.IDisposable {
		
		private unsafe NxDebugRenderable* _debugRenderable;
		
		/// <summary>
		/// Private, so instances come only from FromUnmanagedPointer.
		/// </summary>
		private DebugRenderable() {
		}
		
		private unsafe void ReleaseOnDispose() {
			NxDebugRenderable* debugRenderable = this._debugRenderable;
			if ((debugRenderable != null)) {
				this._debugRenderable = null;
				global::Module1.delete(((void*)(debugRenderable)));
			}
		}
		
		private unsafe void ReleaseOnFinalize() {
			NxDebugRenderable* debugRenderable = this._debugRenderable;
			if ((debugRenderable != null)) {
				this._debugRenderable = null;
				global::Module1.delete(((void*)(debugRenderable)));
			}
		}
		
		/// <summary>
		/// Stores the pointer as given, without copying or checking it. Null is accepted, and
		/// Dispose then has nothing to free.
		/// </summary>
		public static unsafe galreNia.PhysX.DebugRenderable FromUnmanagedPointer(NxDebugRenderable* debugRenderable) {
			DebugRenderable renderable = new DebugRenderable();
			renderable._debugRenderable = debugRenderable;
			return renderable;
		}
		
		/// <summary>
		/// The point, line and triangle counts are read from offsets 0, 4 and 8 of the native
		/// block. They can be read only while the pointer is still set.
		/// </summary>
		public unsafe int PointCount {
			get {
				return ((int*)this._debugRenderable)[0];
			}
		}
		
		public unsafe int LineCount {
			get {
				return ((int*)((byte*)this._debugRenderable + 4))[0];
			}
		}
		
		public unsafe int TriangleCount {
			get {
				return ((int*)((byte*)this._debugRenderable + 8))[0];
			}
		}
		
		/// <summary>
		/// The disposing branch repeats ReleaseOnDispose inline. Either path nulls the field before
		/// deleting, so a second Dispose does nothing.
		/// </summary>
		protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
			if ((disposing != false)) {
				NxDebugRenderable* debugRenderable = this._debugRenderable;
				if ((debugRenderable != null)) {
					this._debugRenderable = null;
					global::Module1.delete(((void*)(debugRenderable)));
				}
			}
			else {
				this.ReleaseOnFinalize();
			}
		}
		
		public void Dispose() {
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// MaximumDistance sits at 108, before MinimumDistance at 112. The spring description spans 116
	/// to 127, and flags follow at 128.
	/// </summary>
	public class DistanceJointDescription : BaseJointDescription {
		
		public unsafe float MinimumDistance {
			get {
				return ((float*)((byte*)base.UnmanagedPointer + 112))[0];
			}
			set {
				((float*)((byte*)base.UnmanagedPointer + 112))[0] = value;
			}
		}
		
		public unsafe float MaximumDistance {
			get {
				return ((float*)((byte*)base.UnmanagedPointer + 108))[0];
			}
			set {
				((float*)((byte*)base.UnmanagedPointer + 108))[0] = value;
			}
		}
		
		/// <summary>
		/// Converts the native spring at offset 116 with an explicit cast. There is no setter, so
		/// the spring cannot be written through this property.
		/// </summary>
		public unsafe galreNia.PhysX.SpringDescription Spring {
			get {
				return ((galreNia.PhysX.SpringDescription)(((NxSpringDesc*)((byte*)base.UnmanagedPointer + 116))[0]));
			}
		}
		
		public unsafe DistanceJointFlag Flags {
			get {
				return ((DistanceJointFlag)(((int*)((byte*)base.UnmanagedPointer + 128))[0]));
			}
			set {
				((int*)((byte*)base.UnmanagedPointer + 128))[0] = ((int)(value));
			}
		}
		
		public unsafe NxDistanceJointDesc* UnmanagedPointer {
			get {
				return ((NxDistanceJointDesc*)(base.UnmanagedPointer));
			}
		}
	}
	/// <summary>
	/// Typed wrapper over BaseJoint, with a new instance made for each FromUnmanagedPointer call.
	/// </summary>
	public class DistanceJoint : BaseJoint {
		
		protected unsafe DistanceJoint(NxDistanceJoint* distanceJoint, galreNia.PhysX.Scene scene) : 
				base(((NxJoint*)(distanceJoint)), scene) {
		}
		
		public static unsafe galreNia.PhysX.DistanceJoint FromUnmanagedPointer(galreNia.PhysX.Scene scene, NxDistanceJoint* distanceJoint) {
			return new DistanceJoint(distanceJoint, scene);
		}
		
		public unsafe NxDistanceJoint* UnmanagedPointer {
			get {
				return ((NxDistanceJoint*)(base.UnmanagedPointer));
			}
		}
	}
	/// <summary>
	/// Adds no fields of its own, only a typed view of the base descriptor pointer.
	/// </summary>
	public class FixedJointDescription : BaseJointDescription {
		
		public unsafe NxFixedJointDesc* UnmanagedPointer {
			get {
				return ((NxFixedJointDesc*)(base.UnmanagedPointer));
			}
		}
	}
	/// <summary>
	/// Typed wrapper over BaseJoint. The constructor casts the fixed-joint pointer to NxJoint* and
	/// UnmanagedPointer casts it back.
	/// </summary>
	public class FixedJoint : BaseJoint {
		
		protected unsafe FixedJoint(NxFixedJoint* fixedJoint, galreNia.PhysX.Scene scene) : 
				base(((NxJoint*)(fixedJoint)), scene) {
		}
		
		public static unsafe galreNia.PhysX.FixedJoint FromUnmanagedPointer(galreNia.PhysX.Scene scene, NxFixedJoint* fixedJoint) {
			return new FixedJoint(fixedJoint, scene);
		}
		
		public unsafe NxFixedJoint* UnmanagedPointer {
			get {
				return ((NxFixedJoint*)(base.UnmanagedPointer));
			}
		}
	}
}
