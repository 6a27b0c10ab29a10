// Stand-in for the native PhysX engine objects the wrapper holds pointers to (SDK, scene, actor,
// shapes, material, meshes, controllers, callback objects). Each native block holds only a handle
// to its managed engine state; the methods keep the native engine's names.
using System;
using Microsoft.DirectX;

/// <summary>
/// The methods forward to the managed state behind each handle. Unlike the PhysX SDK, getParameter
/// gives 0 for a parameter that was never set, where PhysX gives that parameter's default value.
/// createTriangleMesh also differs: it takes the cooked bytes as an array and keeps only the
/// triangle count and the vertices' bounding box, so a mesh shape collides, casts rays and overlaps
/// as that box.
/// </summary>
public unsafe struct NxPhysicsSDK
{
	internal IntPtr handle;
	internal NxSdkState State { get { return NxHandle.Get<NxSdkState>(handle); } }

	public void setParameter(int parameter, float value) { State.Parameters[parameter] = value; }
	public float getParameter(int parameter) { float value; return State.Parameters.TryGetValue(parameter, out value) ? value : 0; }

	public NxScene* createScene(NxSceneDesc* desc)
	{
		return Module1.Bind<NxScene>(new NxSceneState(State, desc));
	}

	public void releaseScene(NxScene* scene)
	{
		NxHandle.Free(scene->handle);
		Module1.delete(scene);
	}

	/// <summary>Reads the stream Cooking.CookTriangleMesh writes: vertex count, triangle count, vertices.</summary>
	public NxTriangleMesh* createTriangleMesh(byte[] cooked)
	{
		NxTriangleMeshState mesh = new NxTriangleMeshState();
		int vertexCount = BitConverter.ToInt32(cooked, 0);
		mesh.TriangleCount = BitConverter.ToInt32(cooked, 4);
		mesh.Min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
		mesh.Max = -mesh.Min;
		for (int i = 0; i < vertexCount; i++)
		{
			int at = 8 + i * 12;
			Vector3 v = new Vector3(BitConverter.ToSingle(cooked, at), BitConverter.ToSingle(cooked, at + 4), BitConverter.ToSingle(cooked, at + 8));
			mesh.Min = Vector3.Minimize(mesh.Min, v);
			mesh.Max = Vector3.Maximize(mesh.Max, v);
		}
		if (vertexCount == 0)
			mesh.Min = mesh.Max = new Vector3();
		return Module1.Bind<NxTriangleMesh>(mesh);
	}
}

public unsafe struct NxScene
{
	internal IntPtr handle;
	internal NxSceneState State { get { return NxHandle.Get<NxSceneState>(handle); } }

	public NxMaterial* getMaterialFromIndex(short index) { return (NxMaterial*)State.Material(index).Native; }
}

public unsafe struct NxActor
{
	internal IntPtr handle;
	internal NxActorState State { get { return NxHandle.Get<NxActorState>(handle); } }

	public int getNbShapes() { return State.Shapes.Count; }
	public NxShape* getShape(int index) { return (NxShape*)State.Shapes[index].Native; }
}

public unsafe struct NxShape
{
	internal IntPtr handle;
	internal NxShapeState State { get { return NxHandle.Get<NxShapeState>(handle); } }
}

public unsafe struct NxSphereShape
{
	public NxShape @base;

	public float getRadius() { return @base.State.Radius; }
	public void setRadius(float radius) { @base.State.Radius = radius; }
}

public struct NxBoxShape { public NxShape @base; }
public struct NxCapsuleShape { public NxShape @base; }
public struct NxPlaneShape { public NxShape @base; }
public struct NxConvexShape { public NxShape @base; }
public struct NxTriangleMeshShape { public NxShape @base; }

public struct NxMaterial
{
	internal IntPtr handle;
	internal NxMaterialState State { get { return NxHandle.Get<NxMaterialState>(handle); } }
}

public struct NxTriangleMesh
{
	internal IntPtr handle;
	internal NxTriangleMeshState State { get { return NxHandle.Get<NxTriangleMeshState>(handle); } }
}

public struct NxConvexMesh { internal IntPtr handle; }
public struct NxCCDSkeleton { internal IntPtr handle; }
public struct NxCookingInterface { internal IntPtr handle; }

/// <summary>24 bytes are allocated by Scene.CreateControllerManagement.</summary>
public struct ControllerManager
{
	internal IntPtr handle;
	internal NxControllerManagerState State { get { return NxHandle.Get<NxControllerManagerState>(handle); } }
}

public struct NxController
{
	internal IntPtr handle;
	internal NxControllerState State { get { return NxHandle.Get<NxControllerState>(handle); } }
}

/// <summary>The native contact callback object: 8 bytes holding the managed report.</summary>
public unsafe struct InternalUserContactReport
{
	internal IntPtr handle;

	public void onContactNotify(NxContactPair* pair, uint events)
	{
		NxHandle.Get<galreNia.PhysX.UserContactReport>(handle).onContactNotify(pair, events);
	}
}

public unsafe struct InternalUserTriggerReport
{
	internal IntPtr handle;

	public void onTrigger(NxShape* triggerShape, NxShape* otherShape, int status)
	{
		NxHandle.Get<galreNia.PhysX.UserTriggerReport>(handle).onTrigger(triggerShape, otherShape, status);
	}
}

public struct InternalUserContactModify { internal IntPtr handle; }

public struct NxUserContactModify
{
	/// <summary>108 bytes: floats at 0, 4 and 88..104 as ContactCallbackData reads them.</summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 108)]
	public struct NxContactCallbackData { }
}

public unsafe struct NxContactPair
{
	public NxActor* actor0;
	public NxActor* actor1;
	public NxVec3 sumNormalForce;
	public NxVec3 sumFrictionForce;
}

public struct NxCloth { internal IntPtr handle; }
public struct NxFluid { internal IntPtr handle; }
public struct NxFluidEmitter { internal IntPtr handle; }
public struct NxImplicitScreenMesh { internal IntPtr handle; }
public struct NxJoint { internal IntPtr handle; }
