/*
 * Wraps a natively allocated actor description and reads and writes its fields by fixed byte
 * offsets into that block. The constructor allocates sizeof(NxActorDesc) bytes and runs
 * SetToDefault. The typed properties then read and write the same offsets that SetToDefault
 * cleared. A managed BodyDescription reference is held next to the native body pointer. Disposal
 * raises onDisposing, clears the pointer and the body reference, then raises onDisposed, and
 * IsDisposed is simply whether the pointer is null.
 */
using System;

using Microsoft.DirectX;

namespace galreNia.PhysX {
	public abstract class BaseActorDescription : IDisposable {
		private unsafe NxActorDesc* _desc;
		private BodyDescription _body;

		public virtual event EventHandler onDisposing;
		protected virtual void raise_onDisposing( object sender, EventArgs e ) { EventHandler handler; handler = onDisposing; if ( handler != null ) { handler( sender, e ); } }
		
		public virtual event EventHandler onDisposed;
		protected virtual void raise_onDisposed( object sender, EventArgs e ) { EventHandler handler; handler = onDisposed; if ( handler != null ) { handler( sender, e ); } }

		/// <summary>
		/// Allocates the native description and fills in its defaults.
		/// </summary>
		protected unsafe BaseActorDescription() {
			this._desc = (NxActorDesc*)Module1.@new( (uint)sizeof( NxActorDesc ) );
			// SetToDefault is virtual, so an override in a derived class runs here, before that
			// class's own constructor body.
			this.SetToDefault();
		}

		#region Finalize

		private void _Dispose() {
			this._Finalize();
		}

		private unsafe void _Finalize() {
			// The pointer is nulled inside this block, so a second Dispose or a later finalizer
			// pass finds IsDisposed true and raises neither event again.
			if ( this.IsDisposed != true ) {
				this.raise_onDisposing( this, null );

				if ( this._desc != null ) {
					this._desc = null;
				}

				this._body = null;

				this.raise_onDisposed( this, null );
			}
		}

		public virtual unsafe Boolean IsDisposed {
			get { return _desc == null; }
		}

		/// <summary>
		/// Both branches end in _Finalize, so disposing from code and from the finalizer take the
		/// same steps.
		/// </summary>
		protected virtual void Dispose( bool disposing ) {
			if ( disposing ) {
				this._Dispose();
			}
			else {
				this._Finalize();
			}
		}

		public void Dispose() {
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}

		#endregion

		#region Methods

		public virtual unsafe void SetToDefault() {
			byte* desc = (byte*)this._desc;

			// Resets every field the properties expose. In the pose block, the ones at offsets 0,
			// 16 and 32 are float elements 0, 4 and 8, the diagonal of a 3×3 matrix. Offsets 36 to
			// 44 hold the translation.
			this._desc->body = null; // body
			*(Single*)( desc + 52 ) = 0.0f; // density

			// global pose: identity rotation, no translation
			*(Single*)( desc + 0 ) = 1.0f;
			*(Single*)( desc + 4 ) = 0.0f;
			*(Single*)( desc + 8 ) = 0.0f;
			*(Single*)( desc + 12 ) = 0.0f;
			*(Single*)( desc + 16 ) = 1.0f;
			*(Single*)( desc + 20 ) = 0.0f;
			*(Single*)( desc + 24 ) = 0.0f;
			*(Single*)( desc + 28 ) = 0.0f;
			*(Single*)( desc + 32 ) = 1.0f;
			*(Single*)( desc + 44 ) = 0.0f;
			*(Single*)( desc + 40 ) = 0.0f;
			*(Single*)( desc + 36 ) = 0.0f;

			*(Int32*)( desc + 56 ) = 0; // flags
			*(Int32*)( desc + 64 ) = 0;
			// The last line of this method does not write a constant; it copies the Int32 at
			// offset 80 into offset 84.
			this._desc->name = null; // name
			*(Int16*)( desc + 60 ) = 0; // group
			*(Int16*)( desc + 62 ) = 0; // dominance group
			*(Int32*)( desc + 72 ) = 0;
			*(Int32*)( desc + 84 ) = *(Int32*)( desc + 80 );
		}

		#endregion

		#region Properties

		/// <summary>
		/// The setter stores a newly converted native string and does not release the earlier one.
		/// </summary>
		public unsafe String Name { get { return Functions.UnmanagedToManagedString( this._desc->name ); } set { this._desc->name = Functions.ManagedToUnmanagedString( value ); } }
		/// <summary>
		/// Read-only. SetToDefault never writes offset 76, so this value comes from whatever else
		/// fills that field.
		/// </summary>
		public virtual unsafe ActorDescriptionType Type { get { return (ActorDescriptionType)( *(Int32*)( (byte*)this._desc + 76 ) ); } }

		public unsafe BodyDescription BodyDescription {
			get { return this._body; }
			// The managed body reference is kept beside the native pointer so the BodyDescription
			// wrapper outlives its use by this description; setting null clears the native link.
			set {
				this._body = value;
				this._desc->body = ( value == null ? (NxBodyDesc*)null : value.UnmanagedPointer );
			}
		}

		/// <summary>
		/// These four accessors use the offsets SetToDefault resets (52, 56, 60, 62). After
		/// construction they read 0.0, no flags, group 0 and dominance group 0.
		/// </summary>
		public unsafe Single Density { get { return *(Single*)( (byte*)this._desc + 52 ); } set { *(Single*)( (byte*)this._desc + 52 ) = value; } }
		public unsafe ActorFlag Flags { get { return (ActorFlag)( *(Int32*)( (byte*)this._desc + 56 ) ); } set { *(Int32*)( (byte*)this._desc + 56 ) = (Int32)value; } }
		public unsafe Int16 Group { get { return *(Int16*)( (byte*)this._desc + 60 ); } set { *(Int16*)( (byte*)this._desc + 60 ) = value; } }
		public unsafe Int16 DominanceGroup { get { return *(Int16*)( (byte*)this._desc + 62 ); } set { *(Int16*)( (byte*)this._desc + 62 ) = value; } }

		/// <summary>
		/// Reads the twelve pose floats at the start of the block as an NxMat34. There is no
		/// setter, so the pose stays identity unless it is written through UnmanagedPointer.
		/// </summary>
		public unsafe Matrix GlobalPose { get { return Math.Mat34ToMatrix( (NxMat34*)this._desc ); } }

		/// <summary>
		/// Returns null once disposed, since _Finalize clears the field.
		/// </summary>
		public unsafe NxActorDesc* UnmanagedPointer { get { return this._desc; } }

		#endregion
	}
}
