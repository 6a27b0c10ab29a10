/*
 * Abstract base for a contact-modification callback. A subclass implements OnContactConstraint,
 * which receives a uint change mask, the two shapes with their feature indices, and a
 * ContactCallbackData view whose properties read and write floats inside a 108-byte native block.
 * The nested flag enum gives each changeable value its own bit. Dispose() runs Dispose(true) and
 * then suppresses finalization, and both disposal branches only clear the stored pointer.
 */
using System;

using Microsoft.DirectX;

using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
	/// <summary>
	/// Represents a complex <see cref="galreNia.PhysX.UserContactModify"/> interface.
	/// </summary>
	/// <remarks>
	/// User callbacks specified to the SDK in user-callback objects. The user is supposed 
	/// to derive its own class and then instantiate an object to send to the SDK.
	/// 
	/// http://developer.nvidia.com/docs/io/8230/physxsdkdocumentation/sdk/Manual/DLLUserCallbacks.html#UserContactModify
	/// </remarks>
	public abstract class UserContactModify : IDisposable
	{
		#region Fields (2) 

		/// <summary>
		/// Never assigned anything but null, so UnmanagedPointer always returns null.
		/// </summary>
		private unsafe InternalUserContactModify* _internalUserContactModify;
		private Scene _scene;

		#endregion Fields 


		#region Methods (5) 


		// Public Methods (2) 

		[return: MarshalAs( UnmanagedType.U1 )]
		public abstract bool OnContactConstraint ( uint changeFlags, BaseShape shape0, BaseShape shape1, int featureIndex0, int featureIndex1, ContactCallbackData data );

		/// <summary>
		/// Calls Dispose(true) first, then GC.SuppressFinalize, so the runtime skips finalization
		/// for an object that is already released.
		/// </summary>
		public void Dispose ()
		{
			this.Dispose( true );

			GC.SuppressFinalize( this );
		}

		// Protected Methods (1) 

		protected virtual void Dispose ( bool disposing )
		{
			if ( disposing )
			{
				this.DisposeCore();
			}
			else
			{
				this.ReleaseOnFinalize();
			}
		}

		// Private Methods (2) 

		private unsafe void DisposeCore ()
		{			
			if ( this._internalUserContactModify != null )
			{
				this._internalUserContactModify = null;
			}
		}

		private unsafe void ReleaseOnFinalize ()
		{			
			if ( this._internalUserContactModify != null )
			{
				this._internalUserContactModify = null;
			}
		}

		#endregion Methods 


		#region Enums (1) 

		/// <summary>
		/// Each member is a distinct bit from 0 to 12, so values combine with OR. For example,
		/// MinimumImpulse | Restitution is 1 + 4096 = 4097, and None is zero with no bit set.
		/// </summary>
		public enum NxContactConstraintChange
		{
			None						= 0,				
            MinimumImpulse				= (1 << 0),
			MaximumImpulse				= (1 << 1),
			Error						= (1 << 2),
			Target						= (1 << 3),
			LocalPosition0				= (1 << 4),
			LocalPosition1				= (1 << 5),
			LocalOrientation0			= (1 << 6),
			LocalOrientation1			= (1 << 7),
			StaticFriction0				= (1 << 8),
			StaticFriction1				= (1 << 9),
			DynamicFriction0			= (1 << 10),
			DynamicFriction1			= (1 << 11),
			Restitution					= (1 << 12)			
		}

		#endregion Enums 


		#region Properties (2) 

		public Scene Scene
		{
			get { return this._scene; }
		}

		public unsafe InternalUserContactModify* UnmanagedPointer
		{
			get { return this._internalUserContactModify; }
		}

		#endregion Properties 


		#region Classes (1) 

		/// <summary>
		/// Owns a native block that its constructor allocates and either disposal path frees. Its
		/// properties must not be used after disposal, because the pointer is null by then.
		/// </summary>
		public class ContactCallbackData : IDisposable
		{
			#region Fields (1) 

			private unsafe NxUserContactModify.NxContactCallbackData* _contactCallbackData;

			#endregion Fields 


			#region Constructors (1) 

			public unsafe ContactCallbackData ()
			{
				// 108 bytes are requested, and the highest accessor, Restitution at offset 104,
				// ends exactly at byte 108.
				this._contactCallbackData = ( NxUserContactModify.NxContactCallbackData* ) Module1.@new( 108u );
			}

			#endregion Constructors 


			#region Methods (4) 


			// Protected Methods (1) 

			protected virtual void Dispose ( bool disposing )
			{
				if ( disposing )
				{
					this.DisposeCore();					
					
				}
				else
				{
					this.ReleaseOnFinalize();
				}
			}

			// Private Methods (2) 

			private unsafe void DisposeCore ()
			{
				if ( this._contactCallbackData != null )
				{
					// The field is cleared before delete, so a repeated Dispose sees null and
					// frees nothing a second time.
					NxUserContactModify.NxContactCallbackData* value = this._contactCallbackData;
					this._contactCallbackData = null;

					Module1.delete( value );
				}
			}

			/// <summary>
			/// Same copy, clear and free sequence as DisposeCore, used on the non-disposing branch.
			/// </summary>
			private unsafe void ReleaseOnFinalize ()
			{			
				if ( this._contactCallbackData != null )
				{
					NxUserContactModify.NxContactCallbackData* value = this._contactCallbackData;
					this._contactCallbackData = null;

					Module1.delete( value );
				}
			}

			// Public Methods (1) 

			public void Dispose ()
			{
				this.Dispose( true );

				GC.SuppressFinalize( this );
			}

			#endregion Methods 


			#region Properties (7) 

			/// <summary>
			/// MinimumImpulse and MaximumImpulse are the first two floats, at offsets 0 and 4. The
			/// friction and restitution floats follow at 88 through 104, which leaves bytes 8 to 87
			/// without an accessor here.
			/// </summary>
			public unsafe float MinimumImpulse
			{
				get { return *( ( float* ) this._contactCallbackData ); }
				set { *( ( float* ) this._contactCallbackData ) = value; }
			}

			public unsafe float MaximumImpulse
			{
				get { return *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 4 ) ); }				
				set { *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 4 ) ) = value; }
			}

			public unsafe float StaticFriction0
			{
				get { return *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 88 ) ); }				
				set { *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 88 ) ) = value; }
			}

			public unsafe float StaticFriction1
			{
				get { return *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 92 ) ); }
				set { *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 92 ) ) = value; }
			}

			public unsafe float DynamicFriction0
			{
				get { return *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 96 ) ); }				
				set { *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 96 ) ) = value; }
			}

			public unsafe float DynamicFriction1
			{
				get { return *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 100 ) ); }				
				set { *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 100 ) ) = value; }
			}

			public unsafe float Restitution
			{
				get { return *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 104 ) ); }				
				set { *( ( float* ) ( ( IntPtr ) this._contactCallbackData + 104 ) ) = value; }
			}

			#endregion Properties 

		}

		#endregion Classes 
	}
}
