// NxQuat
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
public struct NxQuat {
	/// <summary>
	/// Copies the four floats one by one, matching the declared 16-byte size. In every
	/// field-by-field _copy in this file, a is the destination and b the source.
	/// </summary>
	public static unsafe void _copy(NxQuat* a, NxQuat* b) {
		((float*)a)[0] = ((float*)b)[0];
		((float*)a)[1] = ((float*)b)[1];
		((float*)a)[2] = ((float*)b)[2];
		((float*)a)[3] = ((float*)b)[3];
	}
}


// NxVec3
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
public partial struct NxVec3 {
	/// <summary>
	/// Three floats, matching the declared 12 bytes.
	/// </summary>
	public static unsafe void _copy(NxVec3* a, NxVec3* b) {
		((float*)a)[0] = ((float*)b)[0];
		((float*)a)[1] = ((float*)b)[1];
		((float*)a)[2] = ((float*)b)[2];
	}
}


// NxRaycastHit
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
public struct NxRaycastHit {
	/// <summary>
	/// Unlike the other structs here, this copy is handed to Module1.CopyRaycastHit instead of
	/// being done field by field.
	/// </summary>
	public static unsafe void _copy(NxRaycastHit* a, NxRaycastHit* b) {
		Module1.CopyRaycastHit(a, b);
	}
}


// NxGroupsMask
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
public struct NxGroupsMask {
	/// <summary>
	/// Empty, so destroying this 16-byte mask releases nothing.
	/// </summary>
	public static unsafe void _dtor(NxGroupsMask* a) {
	}
}


// NxSphere
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
public struct NxSphere {
	/// <summary>
	/// Four floats fill the declared 16 bytes.
	/// </summary>
	public static unsafe void _copy(NxSphere* a, NxSphere* b) {
		((float*)a)[0] = ((float*)b)[0];
		((float*)a)[1] = ((float*)b)[1];
		((float*)a)[2] = ((float*)b)[2];
		((float*)a)[3] = ((float*)b)[3];
	}

	/// <summary>
	/// Empty, like every _dtor in this file.
	/// </summary>
	public static unsafe void _dtor(NxSphere* a) {
	}
}


// NxTriangle
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
public struct NxTriangle {
	/// <summary>
	/// Nine floats at 4 bytes each give the declared 36 bytes.
	/// </summary>
	public static unsafe void _copy(NxTriangle* a, NxTriangle* b) {
		((float*)a)[0] = ((float*)b)[0];
		((float*)a)[1] = ((float*)b)[1];
		((float*)a)[2] = ((float*)b)[2];
		((float*)a)[3] = ((float*)b)[3];
		((float*)a)[4] = ((float*)b)[4];
		((float*)a)[5] = ((float*)b)[5];
		((float*)a)[6] = ((float*)b)[6];
		((float*)a)[7] = ((float*)b)[7];
		((float*)a)[8] = ((float*)b)[8];
	}

	public static unsafe void _dtor(NxTriangle* a) {
	}
}


// NxJointDriveDesc
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
public struct NxJointDriveDesc {
	/// <summary>
	/// The first 4 bytes are copied as an int and the other three slots as floats. This keeps the
	/// first field's bit pattern without any float conversion.
	/// </summary>
	public static unsafe void _copy(NxJointDriveDesc* a, NxJointDriveDesc* b) {
		((int*)a)[0] = ((int*)b)[0];
		((float*)a)[1] = ((float*)b)[1];
		((float*)a)[2] = ((float*)b)[2];
		((float*)a)[3] = ((float*)b)[3];
	}
}


// NxBounds3
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
public struct NxBounds3 {
	/// <summary>
	/// Floats 3 to 5 are read through b plus 12 bytes, which lands on the same addresses as plain
	/// indexes 3 to 5. For example, index 1 past that point is 12 + 1 × 4 = 16 bytes, which is
	/// float index 4.
	/// </summary>
	public static unsafe void _copy(NxBounds3* a, NxBounds3* b) {
		((float*)a)[0] = ((float*)b)[0];
		((float*)a)[1] = ((float*)b)[1];
		((float*)a)[2] = ((float*)b)[2];
		((float*)a)[3] = ((float*)(((int)b) + 12))[0];
		((float*)a)[4] = ((float*)(((int)b) + 12))[1];
		((float*)a)[5] = ((float*)(((int)b) + 12))[2];
	}

	public static unsafe void _dtor(NxBounds3* a) {
	}
}


// NxBitField
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
internal struct NxBitField {
	/// <summary>
	/// A single int of 4 bytes. This struct is internal, unlike the others in the file.
	/// </summary>
	public static unsafe void _copy(NxBitField* a, NxBitField* b) {
		((int*)a)[0] = ((int*)b)[0];
	}
}


// NxCapsule
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
public struct NxCapsule {
	/// <summary>
	/// Uses the same split as NxBounds3 for floats 0 to 5, then copies float 6 directly, giving
	/// seven floats and 28 bytes.
	/// </summary>
	public static unsafe void _copy(NxCapsule* a, NxCapsule* b) {
		((float*)a)[0] = ((float*)b)[0];
		((float*)a)[1] = ((float*)b)[1];
		((float*)a)[2] = ((float*)b)[2];
		((float*)a)[3] = ((float*)(((int)b) + 12))[0];
		((float*)a)[4] = ((float*)(((int)b) + 12))[1];
		((float*)a)[5] = ((float*)(((int)b) + 12))[2];
		((float*)a)[6] = ((float*)b)[6];
	}

	public static unsafe void _dtor(NxCapsule* a) {
	}

}


/// <summary>
/// This 60-byte box has only an empty _dtor and no _copy.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 60)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
public struct NxBox {
	public static unsafe void _dtor(NxBox* a) {
	}
}
