/*
 * Wraps a native array pointer, and a static table of weak references maps each pointer to a live
 * wrapper for GetClass.
 */
namespace PhysX.NET
{
	using System;
	using System.Collections.Generic;
	
	public class NxArray<T> : DoxyBindObject
	{
		internal NxArray(IntPtr classPointer) : base(classPointer) { }

		/// <summary>
		/// Static in a generic class, so each NxArray&lt;T&gt; keeps its own table.
		/// </summary>
		protected static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		public static NxArray<T> GetClass(IntPtr ptr) {
			if(ptr == IntPtr.Zero) return null;
			WeakReference wr;if(database.TryGetValue(ptr, out wr) && wr.IsAlive) {return (NxArray<T>)wr.Target;}	
			return new NxArray<T>(ptr);
		}

		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
	}
}
