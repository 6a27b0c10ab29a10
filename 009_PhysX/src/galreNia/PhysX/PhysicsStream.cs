/*
 * Writes floats and ints into a fixed-size native buffer, moving a byte cursor forward by four per
 * value. Each single write checks for room first and throws once the buffer is full. Arrays are
 * written one element at a time, so they can stop partway.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// A window on a native buffer that values are written into one after another.
	/// </summary>
	public class PhysicsStream
	{
		#region Fields

		private unsafe byte* _data;
		private int _size;
		private int _position;

		#endregion

		#region Constructors

		[CLSCompliant( false )]
		public unsafe PhysicsStream( void* data, int size )
		{
			_data = (byte*)data;
			_size = size;
		}

		#endregion

		#region Methods

		public unsafe void Write( Vector3[] values )
		{
			// Each vector takes 12 bytes, X then Y then Z.
			foreach ( Vector3 value in values )
			{
				this.Write( value.X );
				this.Write( value.Y );
				this.Write( value.Z );
			}
		}

		public void Write( int[] values )
		{
			foreach ( int value in values )
				this.Write( value );
		}

		public unsafe void Write( float value )
		{
			// With size 8, two writes fill the buffer; a third throws and leaves Position at 8.
			this.Reserve( 4 );
			*(float*)( _data + _position ) = value;
			_position += 4;
		}

		public unsafe void Write( int value )
		{
			this.Reserve( 4 );
			*(int*)( _data + _position ) = value;
			_position += 4;
		}

		private void Reserve( int count )
		{
			if ( _position + count > _size )
				throw new InvalidOperationException( "The stream is full." );
		}

		#endregion

		#region Properties

		/// <summary>
		/// Position can be set to any value; only the next write checks it against Size.
		/// </summary>
		public int Position { get { return _position; } set { _position = value; } }
		public int Size { get { return _size; } }

		[CLSCompliant( false )]
		public unsafe void* UnmanagedPointer { get { return _data; } }

		#endregion
	}
}
