/*
 * Rigid body bit flags, each toggling one behaviour in bits 0 to 11; the FROZEN masks combine the
 * six per-axis bits.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxBodyFlag : System.UInt32
	{
		NX_BF_DISABLE_GRAVITY	= (1<<0),
		NX_BF_FROZEN_POS_X		= (1<<1),
		NX_BF_FROZEN_POS_Y		= (1<<2),
		NX_BF_FROZEN_POS_Z		= (1<<3),
		NX_BF_FROZEN_ROT_X		= (1<<4),
		NX_BF_FROZEN_ROT_Y		= (1<<5),
		NX_BF_FROZEN_ROT_Z		= (1<<6),
		/// <summary>
		/// Position bits 2|4|8 give 14; rotation bits 16|32|64 give 112; both together give 126.
		/// </summary>
		NX_BF_FROZEN_POS		= NX_BF_FROZEN_POS_X | NX_BF_FROZEN_POS_Y | NX_BF_FROZEN_POS_Z,
		NX_BF_FROZEN_ROT		= NX_BF_FROZEN_ROT_X | NX_BF_FROZEN_ROT_Y | NX_BF_FROZEN_ROT_Z,
		NX_BF_FROZEN			= NX_BF_FROZEN_POS | NX_BF_FROZEN_ROT,
		NX_BF_KINEMATIC			= (1<<7),
		NX_BF_VISUALIZATION		= (1<<8),
		NX_BF_DUMMY_0			= (1<<9),
		NX_BF_FILTER_SLEEP_VEL	= (1<<10),
		NX_BF_ENERGY_SLEEP_TEST	= (1<<11)
	}
}
