/*
 * Holds a shape's 128 filtering bits as four mutable words and converts a native mask into them.
 */
namespace galreNia.PhysX
{
	/// <summary>
	/// The 128 filtering bits of a shape, as four words.
	/// </summary>
	public class GroupsMask
	{
		private uint _bits0, _bits1, _bits2, _bits3;

		public GroupsMask( uint bits0, uint bits1, uint bits2, uint bits3 )
		{
			_bits0 = bits0;
			_bits1 = bits1;
			_bits2 = bits2;
			_bits3 = bits3;
		}

		public static unsafe explicit operator GroupsMask( NxGroupsMask mask )
		{
			// The native mask is read as four consecutive 32-bit words, so its words 0 to 3 become
			// Bits0 to Bits3.
			uint* bits = (uint*)&mask;

			return new GroupsMask( bits[ 0 ], bits[ 1 ], bits[ 2 ], bits[ 3 ] );
		}

		public uint Bits0 { get { return _bits0; } set { _bits0 = value; } }
		public uint Bits1 { get { return _bits1; } set { _bits1 = value; } }
		public uint Bits2 { get { return _bits2; } set { _bits2 = value; } }
		public uint Bits3 { get { return _bits3; } set { _bits3 = value; } }
	}
}
