/*
 * Wraps a native PhysX allocator object so managed code can call its native methods or, by
 * subclassing, supply the allocation callbacks that native code invokes. Each public method
 * forwards through P/Invoke with the object's ClassPointer and the doSetFunctionPointers flag. A
 * subclass constructor creates the native object in override mode, binds delegates to the private
 * *_virtual trampolines and hands their function pointers to native code in one array, so native
 * calls land on the managed overrides. A static table of weak references maps native pointers back
 * to live wrappers for GetClass.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
namespace PhysX.NET {
 public class NxUserAllocator : DoxyBindObject {
  /// <summary>
  /// Delegate types matching the native callback signatures; each private *_virtual method is bound
  /// to one of them.
  /// </summary>
  delegate void checkDEBUG_6_delegate();
  delegate void free_5_delegate(IntPtr memory);
  delegate IntPtr mallocDEBUG_0_delegate(IntPtr size, string fileName, int line);
  delegate IntPtr mallocDEBUG_1_delegate(IntPtr size, string fileName, int line, string className, NxMemoryType type);
  delegate IntPtr malloc_2_delegate(IntPtr size);
  delegate IntPtr malloc_3_delegate(IntPtr size, NxMemoryType type);
  delegate IntPtr realloc_4_delegate(IntPtr memory, IntPtr size);
  /// <summary>
  /// The delegates are kept in fields so they stay reachable as long as this object does, because
  /// native code holds only the raw pointers from GetFunctionPointerForDelegate, which become
  /// invalid once a delegate is collected.
  /// </summary>
  mallocDEBUG_0_delegate mallocDEBUG_0_delegatefield;
  mallocDEBUG_1_delegate mallocDEBUG_1_delegatefield;
  malloc_2_delegate malloc_2_delegatefield;
  malloc_3_delegate malloc_3_delegatefield;
  realloc_4_delegate realloc_4_delegatefield;
  free_5_delegate free_5_delegatefield;
  checkDEBUG_6_delegate checkDEBUG_6_delegatefield;
  /// <summary>
  /// Each import passes the native object plus a call_explicit flag, which is the object's
  /// doSetFunctionPointers value at call time.
  /// </summary>
  [DllImport("PhysX.dll", EntryPoint="NxUserAllocator_mallocDEBUG"), SuppressUnmanagedCodeSecurity]
  static extern IntPtr NxUserAllocator_mallocDEBUG_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, IntPtr size, string fileName, int line);
  [DllImport("PhysX.dll", EntryPoint="NxUserAllocator_mallocDEBUG_1"), SuppressUnmanagedCodeSecurity]
  static extern IntPtr NxUserAllocator_mallocDEBUG_1_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, IntPtr size, string fileName, int line, string className, NxMemoryType type);
  [DllImport("PhysX.dll", EntryPoint="NxUserAllocator_malloc"), SuppressUnmanagedCodeSecurity]
  static extern IntPtr NxUserAllocator_malloc_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, IntPtr size);
  [DllImport("PhysX.dll", EntryPoint="NxUserAllocator_malloc_1"), SuppressUnmanagedCodeSecurity]
  static extern IntPtr NxUserAllocator_malloc_1_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, IntPtr size, NxMemoryType type);
  [DllImport("PhysX.dll", EntryPoint="NxUserAllocator_realloc"), SuppressUnmanagedCodeSecurity]
  static extern IntPtr NxUserAllocator_realloc_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, IntPtr memory, IntPtr size);
  [DllImport("PhysX.dll", EntryPoint="NxUserAllocator_free"), SuppressUnmanagedCodeSecurity]
  static extern void NxUserAllocator_free_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, IntPtr memory);
  [DllImport("PhysX.dll", EntryPoint="NxUserAllocator_checkDEBUG"), SuppressUnmanagedCodeSecurity]
  static extern void NxUserAllocator_checkDEBUG_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
  [DllImport("PhysX.dll", EntryPoint="new_NxUserAllocator"),
 SuppressUnmanagedCodeSecurity]
  static extern IntPtr new_NxUserAllocator_INVOKE(bool do_override);
  internal NxUserAllocator(IntPtr ptr) : base(ptr) {
  }
  /// <summary>
  /// In a subclass wired to native callbacks, the base versions of this overload, malloc(size),
  /// realloc and free throw NotSupportedException, so a subclass must override them; the other
  /// overloads still forward to native.
  /// </summary>
  public virtual IntPtr mallocDEBUG(IntPtr size, string fileName, int line) {
   if (doSetFunctionPointers) {
    throw new NotSupportedException("Cannot call abstract base member");
   }
   return NxUserAllocator_mallocDEBUG_INVOKE(ClassPointer, doSetFunctionPointers, size, fileName, line);
  }
  /// <summary>
  /// Bound to a delegate in CreateFunctionPointers; dispatching through the virtual method lets a
  /// native callback reach the subclass override.
  /// </summary>
  private IntPtr mallocDEBUG_virtual(IntPtr size, string fileName, int line) {
   return mallocDEBUG(size, fileName, line);
  }
  /// <summary>
  /// Unlike the three-argument overload, this one never throws and forwards even in override mode,
  /// passing call_explicit as true.
  /// </summary>
  public virtual IntPtr mallocDEBUG(IntPtr size, string fileName, int line, string className, NxMemoryType type) {
   return NxUserAllocator_mallocDEBUG_1_INVOKE(ClassPointer, doSetFunctionPointers, size, fileName, line, className, type);
  }
  private IntPtr mallocDEBUG_virtual(IntPtr size, string fileName, int line, string className, NxMemoryType type) {
   return mallocDEBUG(size, fileName, line, className, type);
  }
  public virtual IntPtr malloc(IntPtr size) {
   if (doSetFunctionPointers) {
    throw new NotSupportedException("Cannot call abstract base member");
   }
   return NxUserAllocator_malloc_INVOKE(ClassPointer, doSetFunctionPointers, size);
  }
  private IntPtr malloc_virtual(IntPtr size) {
   return malloc(size);
  }
  public virtual IntPtr malloc(IntPtr size, NxMemoryType type) {
   return NxUserAllocator_malloc_1_INVOKE(ClassPointer, doSetFunctionPointers, size, type);
  }
  private IntPtr malloc_virtual(IntPtr size, NxMemoryType type) {
   return malloc(size, type);
  }
  public virtual IntPtr realloc(IntPtr memory, IntPtr size) {
   if (doSetFunctionPointers) {
    throw new NotSupportedException("Cannot call abstract base member");
   }
   return NxUserAllocator_realloc_INVOKE(ClassPointer, doSetFunctionPointers, memory, size);
  }
  private IntPtr realloc_virtual(IntPtr memory, IntPtr size) {
   return realloc(memory, size);
  }
  public virtual void free(IntPtr memory) {
   if (doSetFunctionPointers) {
    throw new NotSupportedException("Cannot call abstract base member");
   }
   NxUserAllocator_free_INVOKE(ClassPointer, doSetFunctionPointers, memory);
  }
  private void free_virtual(IntPtr memory) {
   free(memory);
  }
  /// <summary>
  /// Also forwards in override mode instead of throwing.
  /// </summary>
  public virtual void checkDEBUG() {
   NxUserAllocator_checkDEBUG_INVOKE(ClassPointer, doSetFunctionPointers);
  }
  private void checkDEBUG_virtual() {
   checkDEBUG();
  }
  protected NxUserAllocator() : base(IntPtr.Zero) {
   System.GC.ReRegisterForFinalize(this);
   // Only derived types take the override path; constructing the exact base type just creates the
   // native object with doSetFunctionPointers left as it is.
   if (GetType() != typeof(NxUserAllocator)) {
    doSetFunctionPointers = true;
    // SetPointer must run before set_pointers_INVOKE, which reads ClassPointer; it also registers
    // this instance in database.
    SetPointer(new_NxUserAllocator_INVOKE(doSetFunctionPointers));
    // The array holds whatever the base class's CreateFunctionPointers returns, followed by this
    // class's seven callbacks.
    IntPtr[] returnfp = CreateFunctionPointers().ToArray();
    DoxyBindObject.set_pointers_INVOKE(ClassPointer, returnfp, returnfp.Length);
   } else {
    SetPointer(new_NxUserAllocator_INVOKE(doSetFunctionPointers));
   }
  }
  /// <summary>
  /// Keyed by native pointer; weak references let wrappers be collected even while listed here.
  /// </summary>
  static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
  protected override void SetPointer(IntPtr ptr) {
   base.SetPointer(ptr);
   // Setting a second wrapper for the same pointer replaces the earlier entry.
   database[ptr] = new WeakReference(this);
  }
  public override void Dispose() {
   // Removing the entry before base disposal stops GetClass from returning this instance for its
   // pointer.
   database.Remove(ClassPointer.Handle);
   base.Dispose();
  }
  /// <summary>
  /// Maps a native pointer to a wrapper: IntPtr.Zero gives null, a live registered wrapper is
  /// returned as is so a subclass's overrides keep working, and otherwise a new plain
  /// NxUserAllocator is built around the pointer.
  /// </summary>
  public static NxUserAllocator GetClass(IntPtr ptr) {
   if (ptr == IntPtr.Zero) {
    return null;
   }
   WeakReference lastRef;
   if (database.TryGetValue(ptr, out lastRef) && lastRef.IsAlive) {
    return (NxUserAllocator)lastRef.Target;
   }
   // A missing or collected entry yields a fresh base-type wrapper through the internal
   // constructor rather than the callback-registering protected one.
   return new NxUserAllocator(ptr);
  }
  protected override List<IntPtr> CreateFunctionPointers() {
   List<IntPtr> allcbs = base.CreateFunctionPointers();
   // Callbacks are appended in a fixed order; reordering these Add calls changes each one's
   // position in the array passed to set_pointers_INVOKE.
   mallocDEBUG_0_delegatefield = new mallocDEBUG_0_delegate(this.mallocDEBUG_virtual);
   allcbs.Add(Marshal.GetFunctionPointerForDelegate(mallocDEBUG_0_delegatefield));
   mallocDEBUG_1_delegatefield = new mallocDEBUG_1_delegate(this.mallocDEBUG_virtual);
   allcbs.Add(Marshal.GetFunctionPointerForDelegate(mallocDEBUG_1_delegatefield));
   malloc_2_delegatefield = new malloc_2_delegate(this.malloc_virtual);
   allcbs.Add(Marshal.GetFunctionPointerForDelegate(malloc_2_delegatefield));
   malloc_3_delegatefield = new malloc_3_delegate(this.malloc_virtual);
   allcbs.Add(Marshal.GetFunctionPointerForDelegate(malloc_3_delegatefield));
   realloc_4_delegatefield = new realloc_4_delegate(this.realloc_virtual);
   allcbs.Add(Marshal.GetFunctionPointerForDelegate(realloc_4_delegatefield));
   free_5_delegatefield = new free_5_delegate(this.free_virtual);
   allcbs.Add(Marshal.GetFunctionPointerForDelegate(free_5_delegatefield));
   checkDEBUG_6_delegatefield = new checkDEBUG_6_delegate(this.checkDEBUG_virtual);
   allcbs.Add(Marshal.GetFunctionPointerForDelegate(checkDEBUG_6_delegatefield));
   return allcbs;
  }
 }
}
