using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxDeviceCode : System.UInt32
	{
		//! A hardware PhysX Processing Unit, numbered N
		NX_DC_PPU_0		= 0x00000000,
		/// <summary>
		/// Device numbers 0 to 8 name individual units; not combinable bits.
		/// </summary>
		NX_DC_PPU_1		= 0x00000001,
		NX_DC_PPU_2		= 0x00000002,
		NX_DC_PPU_3		= 0x00000003,
		NX_DC_PPU_4		= 0x00000004,
		NX_DC_PPU_5		= 0x00000005,
		NX_DC_PPU_6		= 0x00000006,
		NX_DC_PPU_7		= 0x00000007,
		NX_DC_PPU_8		= 0x00000008,
		
		//! Software execution on as many cores as are available
		NX_DC_CPU		= 0xffff0000,
		
		//! Ask the resource manager to assign the lightest weight available device
		NX_DC_PPU_AUTO_ASSIGN = 0xffff0001,
	}
}
