// Stand-in for the native PhysX engine's plain data structs (descriptors, maths), which the
// galreNia.PhysX wrapper reads by field name and by raw byte offset. Layouts keep every offset the
// wrapper writes raw; pointer fields sit where no raw 4-byte write reaches them on 64-bit.
using System.Runtime.InteropServices;

public partial struct NxVec3
{
	public float x, y, z;
}

[StructLayout(LayoutKind.Sequential)]
public struct NxMat33
{
	public NxVec3 column0, column1, column2;
}

[StructLayout(LayoutKind.Sequential)]
public struct NxMat34
{
	public NxMat33 M;
	public NxVec3 t;
}

/// <summary>Sequential, 132 bytes: the size BodyDescription allocates.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct NxBodyDesc
{
	public NxMat34 massLocalPose;
	public NxVec3 massSpaceInertia;
	public float mass;
	public NxVec3 linearVelocity;
	public NxVec3 angularVelocity;
	public float wakeUpCounter;
	public float linearDamping;
	public float angularDamping;
	public float maxAngularVelocity;
	public float CCDMotionThreshold;
	public int bodyFlags;
	public float sleepLinearVelocity;
	public float sleepAngularVelocity;
	public int softStepCount;
	public float sleepEnergyThreshold;
	public float sleepDamping;
}

/// <summary>
/// Raw offsets of BaseActorDescription: 0 globalPose, 52 density, 56 flags, 60 group,
/// 62 dominanceGroup, 64, 72, 76 type; the shape list is kept as indices (80 first, 84 last,
/// 88 end) into the buffer at 96, so "last = first" empties it. The body and name pointers sit
/// at 104 and 112, past every 4-byte raw field.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 120)]
public unsafe struct NxActorDesc
{
	[FieldOffset(0)] public NxMat34 globalPose;
	[FieldOffset(52)] public float density;
	[FieldOffset(56)] public int flags;
	[FieldOffset(60)] public short group;
	[FieldOffset(62)] public short dominanceGroup;
	[FieldOffset(64)] public int contactReportFlags;
	[FieldOffset(72)] public int forceFieldMaterial;
	[FieldOffset(76)] public int type;
	[FieldOffset(80)] public int shapesFirst;
	[FieldOffset(84)] public int shapesLast;
	[FieldOffset(88)] public int shapesEnd;
	[FieldOffset(96)] public NxShapeDesc** shapes;
	[FieldOffset(104)] public NxBodyDesc* body;
	[FieldOffset(112)] public sbyte* name;

	/// <summary>Appends a shape description to the list, growing the buffer as needed.</summary>
	public void pushShape(NxShapeDesc* shape)
	{
		if (shapesLast >= shapesEnd)
		{
			int capacity = shapesEnd * 2 + 4;
			NxShapeDesc** buffer = (NxShapeDesc**)Module1.@new((uint)(capacity * sizeof(NxShapeDesc*)));
			for (int i = shapesFirst; i < shapesLast; i++)
				buffer[i] = shapes[i];
			if (shapes != null)
				Module1.delete(shapes);
			shapes = buffer;
			shapesEnd = capacity;
		}
		shapes[shapesLast++] = shape;
	}

	public void removeShape(NxShapeDesc* shape)
	{
		for (int i = shapesFirst; i < shapesLast; i++)
		{
			if (shapes[i] != shape)
				continue;
			for (int j = i + 1; j < shapesLast; j++)
				shapes[j - 1] = shapes[j];
			shapesLast--;
			return;
		}
	}
}

/// <summary>Raw offsets of SceneDescription; 132 bytes are allocated.</summary>
[StructLayout(LayoutKind.Explicit, Size = 132)]
public struct NxSceneDesc
{
	[FieldOffset(0)] public NxVec3 gravity;
	[FieldOffset(36)] public float maxTimestep;
	[FieldOffset(40)] public int maxIter;
	[FieldOffset(44)] public int timeStepMethod;
	[FieldOffset(68)] public int flags;
	[FieldOffset(112)] public int upAxis;
}

/// <summary>Raw offsets of CoreDescription; 20 bytes are allocated.</summary>
[StructLayout(LayoutKind.Explicit, Size = 20)]
public struct NxPhysicsSDKDesc
{
	[FieldOffset(0)] public int hwPageSize;
	[FieldOffset(4)] public int hwPageMax;
	[FieldOffset(8)] public int hwConvexMax;
	[FieldOffset(12)] public int cookerThreadMask;
	[FieldOffset(16)] public int flags;
}

/// <summary>Raw offsets of SceneStatistics.</summary>
[StructLayout(LayoutKind.Explicit, Size = 80)]
public struct NxSceneStats
{
	[FieldOffset(0)] public int numContacts;
	[FieldOffset(8)] public int numPairs;
	[FieldOffset(16)] public int numDynamicActorsInAwakeGroups;
	[FieldOffset(40)] public int numActors;
	[FieldOffset(48)] public int numDynamicActors;
	[FieldOffset(56)] public int numStaticShapes;
	[FieldOffset(64)] public int numDynamicShapes;
}

public enum NxCapsuleShapeFlag
{
	NX_SWEPT_SHAPE = 1,
}

public enum NxMeshPagingMode
{
	NX_MESH_PAGING_MANUAL = 0,
	NX_MESH_PAGING_FALLBACK = 1,
	NX_MESH_PAGING_AUTO = 2,
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct NxShapeDesc
{
	public int type;
	public NxMat34 localPose;
	public int shapeFlags;
	public NxGroupsMask groupsMask;
	public short material;
	public float density;
	public float mass;
	public float skinWidth;
	public sbyte* name;
	public NxCCDSkeleton* ccdSkeleton;
}

[StructLayout(LayoutKind.Sequential)]
public struct NxSphereShapeDesc
{
	public NxShapeDesc @base;
	public float radius;
}

[StructLayout(LayoutKind.Sequential)]
public struct NxBoxShapeDesc
{
	public NxShapeDesc @base;
	public NxVec3 dimensions;
}

[StructLayout(LayoutKind.Sequential)]
public struct NxCapsuleShapeDesc
{
	public NxShapeDesc @base;
	public float radius;
	public float height;
	public NxCapsuleShapeFlag flags;
}

[StructLayout(LayoutKind.Sequential)]
public struct NxPlaneShapeDesc
{
	public NxShapeDesc @base;
	public NxVec3 normal;
	public float d;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct NxTriangleMeshShapeDesc
{
	public NxShapeDesc @base;
	public NxTriangleMesh* meshData;
	public int meshFlags;
	public NxMeshPagingMode meshPagingMode;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct NxConvexShapeDesc
{
	public NxShapeDesc @base;
	public NxConvexMesh* meshData;
	public int meshFlags;
}

/// <summary>The per-particle buffers a fluid writes to, with their byte strides.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct NxParticleData
{
	public uint* numParticlesPtr;
	public float* bufferPos;
	public int bufferPosByteStride;
	public float* bufferVel;
	public int bufferVelByteStride;
	public float* bufferLife;
	public int bufferLifeByteStride;
	public float* bufferDensity;
	public int bufferDensityByteStride;
	public uint* bufferId;
	public int bufferIdBytesStride;
	public uint* bufferFlag;
	public int bufferFlagByteStride;
	public float* bufferCollisionNormal;
	public int bufferCollisionNormalByteStride;
	public void* userData;
}
