// Stand-in for the native PhysX engine's global functions (the C++/CLI module the wrapper calls):
// allocation, the Nx* creation functions and the native callback objects. The engine's state lives
// in managed objects (NxSimulation.cs) reached through a handle in each native struct.
using System;
using System.Runtime.InteropServices;

public static unsafe class Module1
{
	/// <summary>Zero-filled native memory, as the wrapper expects from operator new.</summary>
	public static void* @new(uint size)
	{
		IntPtr memory = Marshal.AllocHGlobal((int)(size == 0 ? 1 : size));
		byte* bytes = (byte*)memory;
		for (uint i = 0; i < size; i++)
			bytes[i] = 0;
		return (void*)memory;
	}

	public static void delete(void* memory)
	{
		if (memory != null)
			Marshal.FreeHGlobal((IntPtr)memory);
	}

	/// <summary>The C runtime's class bits: 1/2 NaN, 4 and 512 the infinities (the wrapper's mask 519 means "not finite"), 8/256 normal, 64 zero.</summary>
	public static int _fpclass(double value)
	{
		if (double.IsNaN(value))
			return 2;
		if (double.IsPositiveInfinity(value))
			return 512;
		if (double.IsNegativeInfinity(value))
			return 4;
		return value == 0 ? 64 : (value > 0 ? 256 : 8);
	}

	public static void CopyRaycastHit(NxRaycastHit* destination, NxRaycastHit* source)
	{
		*destination = *source;
	}

	/// <summary>Creates the engine (one per Core).</summary>
	public static NxPhysicsSDK* NxCreatePhysicsSDK(NxPhysicsSDKDesc* desc)
	{
		NxPhysicsSDK* sdk = (NxPhysicsSDK*)@new((uint)sizeof(NxPhysicsSDK));
		sdk->handle = NxHandle.Alloc(new NxSdkState());
		return sdk;
	}

	public static ControllerManager* NxCreateControllerManager(ControllerManager* memory)
	{
		memory->handle = NxHandle.Alloc(new NxControllerManagerState());
		return memory;
	}

	public static InternalUserContactReport* ConstructInternalUserContactReport(InternalUserContactReport* memory, galreNia.PhysX.UserContactReport report)
	{
		memory->handle = NxHandle.Alloc(report);
		return memory;
	}

	public static InternalUserTriggerReport* ConstructInternalUserTriggerReport(InternalUserTriggerReport* memory, galreNia.PhysX.UserTriggerReport report)
	{
		memory->handle = NxHandle.Alloc(report);
		return memory;
	}

	/// <summary>Allocates a native object and binds it to its managed engine state.</summary>
	internal static T* Bind<T>(NxState state) where T : unmanaged
	{
		T* native = (T*)@new((uint)sizeof(T));
		*(IntPtr*)native = NxHandle.Alloc(state);
		state.Native = native;
		return native;
	}
}

/// <summary>Turns the handle stored in a native struct back into its managed engine state.</summary>
internal static class NxHandle
{
	public static IntPtr Alloc(object target)
	{
		return GCHandle.ToIntPtr(GCHandle.Alloc(target));
	}

	public static T Get<T>(IntPtr handle) where T : class
	{
		return handle == IntPtr.Zero ? null : (T)GCHandle.FromIntPtr(handle).Target;
	}

	public static void Free(IntPtr handle)
	{
		if (handle != IntPtr.Zero)
			GCHandle.FromIntPtr(handle).Free();
	}
}
