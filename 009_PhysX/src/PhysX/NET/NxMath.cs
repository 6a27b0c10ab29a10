/*
 * Makes scalar math routines from the native PhysX library callable from managed code, with one
 * thin forwarding method per native export. Every public math method passes the wrapped native
 * handle and the inherited doSetFunctionPointers flag ahead of its own arguments, then returns the
 * native result unchanged, with no managed computation in between. Overloads for float, double,
 * int, uint and ushort map to separate entry points told apart by numeric suffixes, so C# overload
 * resolution decides which export runs. SetPointer records each pointer it is given in a static
 * table of weak references, which GetClass checks before building a new wrapper for an address.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
namespace PhysX.NET
{
	/// <summary>
	/// The math methods are instance methods because each native export receives this wrapper's
	/// handle as its first argument. None of them reads or writes a field declared in this class,
	/// and none touches the static lookup table.
	/// </summary>
	public class NxMath : DoxyBindObject
	{
		/// <summary>
		/// Wraps a native address that already exists instead of creating a native object; GetClass
		/// takes this path when the table holds no live wrapper for the address. Unlike the public
		/// constructor, it does not call GC.ReRegisterForFinalize.
		/// </summary>
		internal NxMath(IntPtr ptr) : base(ptr) {
			
		}
		
		/// <summary>
		/// Every import here follows one pattern. HandleRef keeps its wrapper object reachable
		/// until the call returns while passing the raw address, and call_explicit carries
		/// doSetFunctionPointers. Winapi selects the platform default convention, which is stdcall
		/// on 32-bit Windows. SuppressUnmanagedCodeSecurity skips the runtime's per-call
		/// unmanaged-code permission stack walk. With no MarshalAs attribute, the bool result is
		/// marshaled as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_equals", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern bool NxMath_equals_INVOKE(HandleRef classPointer, bool call_explicit, float unknown26, float unknown27, float eps);
		/// <summary>
		/// The tolerance eps is passed as a third value, and how the two operands are compared
		/// against it is decided entirely on the native side.
		/// </summary>
		public bool equals(float unknown26, float unknown27, float eps) {
			return NxMath_equals_INVOKE(ClassPointer, doSetFunctionPointers, unknown26, unknown27, eps);
		}
		
		/// <summary>
		/// Double version of the comparison. Double literals, as in equals(1.0, 1.0001, 0.001),
		/// bind here and reach NxMath_equals_1. Mixing one float with doubles, as in equals(1f,
		/// 1.0, 0.001), also binds here, because float widens implicitly to double but double does
		/// not narrow to float.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_equals_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern bool NxMath_equals_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown28, double unknown29, double eps);
		public bool equals(double unknown28, double unknown29, double eps) {
			return NxMath_equals_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown28, unknown29, eps);
		}
		
		/// <summary>
		/// floor(2.7f) binds to NxMath_floor and floor(2.7) to NxMath_floor_1. In both cases the
		/// result keeps the argument's floating type and does not become an integer.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_floor", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_floor_INVOKE(HandleRef classPointer, bool call_explicit, float unknown30);
		public float floor(float unknown30) {
			return NxMath_floor_INVOKE(ClassPointer, doSetFunctionPointers, unknown30);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_floor_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_floor_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown31);
		public double floor(double unknown31) {
			return NxMath_floor_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown31);
		}
		
		/// <summary>
		/// As with floor, each ceil overload returns the same floating type it takes, and the
		/// suffix _1 marks the double export.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_ceil", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_ceil_INVOKE(HandleRef classPointer, bool call_explicit, float unknown32);
		public float ceil(float unknown32) {
			return NxMath_ceil_INVOKE(ClassPointer, doSetFunctionPointers, unknown32);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_ceil_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_ceil_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown33);
		public double ceil(double unknown33) {
			return NxMath_ceil_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown33);
		}
		
		/// <summary>
		/// Unlike floor and ceil, both trunc overloads return int. The argument is passed through
		/// without any range check here, so for values outside the int range the result is whatever
		/// the native export returns.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_trunc", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern int NxMath_trunc_INVOKE(HandleRef classPointer, bool call_explicit, float unknown34);
		public int trunc(float unknown34) {
			return NxMath_trunc_INVOKE(ClassPointer, doSetFunctionPointers, unknown34);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_trunc_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern int NxMath_trunc_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown35);
		public int trunc(double unknown35) {
			return NxMath_trunc_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown35);
		}
		
		/// <summary>
		/// There are three abs overloads. abs(-5) binds to NxMath_abs_2, abs(-5.0) to NxMath_abs_1
		/// and abs(-5f) to NxMath_abs. A long argument has no implicit conversion to int, so it
		/// binds to the float overload, which is a better target than double.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_abs", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_abs_INVOKE(HandleRef classPointer, bool call_explicit, float unknown36);
		public float abs(float unknown36) {
			return NxMath_abs_INVOKE(ClassPointer, doSetFunctionPointers, unknown36);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_abs_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_abs_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown37);
		public double abs(double unknown37) {
			return NxMath_abs_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown37);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_abs_2", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern int NxMath_abs_2_INVOKE(HandleRef classPointer, bool call_explicit, int unknown38);
		public int abs(int unknown38) {
			return NxMath_abs_2_INVOKE(ClassPointer, doSetFunctionPointers, unknown38);
		}
		
		/// <summary>
		/// sign keeps the argument's type in its result: sign(-3) returns an int from
		/// NxMath_sign_2, and sign(-3.0) returns a double from NxMath_sign_1.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_sign", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_sign_INVOKE(HandleRef classPointer, bool call_explicit, float unknown39);
		public float sign(float unknown39) {
			return NxMath_sign_INVOKE(ClassPointer, doSetFunctionPointers, unknown39);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_sign_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_sign_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown40);
		public double sign(double unknown40) {
			return NxMath_sign_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown40);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_sign_2", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern int NxMath_sign_2_INVOKE(HandleRef classPointer, bool call_explicit, int unknown41);
		public int sign(int unknown41) {
			return NxMath_sign_2_INVOKE(ClassPointer, doSetFunctionPointers, unknown41);
		}
		
		/// <summary>
		/// max has five overloads. Two int variables select NxMath_max_2, two uint variables
		/// NxMath_max_3, and two ushort variables NxMath_max_4. An int variable paired with a uint
		/// variable has no common integer overload, because neither type converts implicitly to the
		/// other, so the call binds to the float version NxMath_max.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_max", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_max_INVOKE(HandleRef classPointer, bool call_explicit, float unknown42, float unknown43);
		public float max(float unknown42, float unknown43) {
			return NxMath_max_INVOKE(ClassPointer, doSetFunctionPointers, unknown42, unknown43);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_max_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_max_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown44, double unknown45);
		public double max(double unknown44, double unknown45) {
			return NxMath_max_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown44, unknown45);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_max_2", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern int NxMath_max_2_INVOKE(HandleRef classPointer, bool call_explicit, int unknown46, int unknown47);
		public int max(int unknown46, int unknown47) {
			return NxMath_max_2_INVOKE(ClassPointer, doSetFunctionPointers, unknown46, unknown47);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_max_3", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern uint NxMath_max_3_INVOKE(HandleRef classPointer, bool call_explicit, uint unknown48, uint unknown49);
		public uint max(uint unknown48, uint unknown49) {
			return NxMath_max_3_INVOKE(ClassPointer, doSetFunctionPointers, unknown48, unknown49);
		}
		
		/// <summary>
		/// Two byte arguments also resolve here. byte widens to ushort, and ushort is a better
		/// conversion target than int, uint, float or double, so the result stays ushort.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_max_4", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern ushort NxMath_max_4_INVOKE(HandleRef classPointer, bool call_explicit, ushort unknown50, ushort unknown51);
		public ushort max(ushort unknown50, ushort unknown51) {
			return NxMath_max_4_INVOKE(ClassPointer, doSetFunctionPointers, unknown50, unknown51);
		}
		
		/// <summary>
		/// min uses the same five types with the same suffix order as max: float none, double _1,
		/// int _2, uint _3 and ushort _4. A given type therefore maps to the same suffix in both
		/// families.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_min", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_min_INVOKE(HandleRef classPointer, bool call_explicit, float unknown52, float unknown53);
		public float min(float unknown52, float unknown53) {
			return NxMath_min_INVOKE(ClassPointer, doSetFunctionPointers, unknown52, unknown53);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_min_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_min_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown54, double unknown55);
		public double min(double unknown54, double unknown55) {
			return NxMath_min_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown54, unknown55);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_min_2", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern int NxMath_min_2_INVOKE(HandleRef classPointer, bool call_explicit, int unknown56, int unknown57);
		public int min(int unknown56, int unknown57) {
			return NxMath_min_2_INVOKE(ClassPointer, doSetFunctionPointers, unknown56, unknown57);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_min_3", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern uint NxMath_min_3_INVOKE(HandleRef classPointer, bool call_explicit, uint unknown58, uint unknown59);
		public uint min(uint unknown58, uint unknown59) {
			return NxMath_min_3_INVOKE(ClassPointer, doSetFunctionPointers, unknown58, unknown59);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_min_4", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern ushort NxMath_min_4_INVOKE(HandleRef classPointer, bool call_explicit, ushort unknown60, ushort unknown61);
		public ushort min(ushort unknown60, ushort unknown61) {
			return NxMath_min_4_INVOKE(ClassPointer, doSetFunctionPointers, unknown60, unknown61);
		}
		
		/// <summary>
		/// Both operands and the result share one floating type. There is no integer mod overload,
		/// so mod(7, 3) with int literals binds to the float version NxMath_mod, because float is a
		/// better target than double for int.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_mod", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_mod_INVOKE(HandleRef classPointer, bool call_explicit, float x, float y);
		public float mod(float x, float y) {
			return NxMath_mod_INVOKE(ClassPointer, doSetFunctionPointers, x, y);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_mod_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_mod_1_INVOKE(HandleRef classPointer, bool call_explicit, double x, double y);
		public double mod(double x, double y) {
			return NxMath_mod_1_INVOKE(ClassPointer, doSetFunctionPointers, x, y);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_clamp", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_clamp_INVOKE(HandleRef classPointer, bool call_explicit, float v, float hi, float low);
		/// <summary>
		/// The bounds are declared upper first, in the order v, hi, low. clamp(5f, 10f, 0f) passes
		/// hi = 10 and low = 0 to the native export in that order, so swapping them at the call
		/// site gives the native code reversed bounds.
		/// </summary>
		public float clamp(float v, float hi, float low) {
			return NxMath_clamp_INVOKE(ClassPointer, doSetFunctionPointers, v, hi, low);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_clamp_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_clamp_1_INVOKE(HandleRef classPointer, bool call_explicit, double v, double hi, double low);
		public double clamp(double v, double hi, double low) {
			return NxMath_clamp_1_INVOKE(ClassPointer, doSetFunctionPointers, v, hi, low);
		}
		
		/// <summary>
		/// The suffix order here differs from max and min: uint maps to _2 and int to _3. clamp(5,
		/// 10, 0) with int literals binds to the int version NxMath_clamp_3 even though the uint
		/// one comes first. The uint version is chosen when the arguments are uint values.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_clamp_2", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern uint NxMath_clamp_2_INVOKE(HandleRef classPointer, bool call_explicit, uint v, uint hi, uint low);
		public uint clamp(uint v, uint hi, uint low) {
			return NxMath_clamp_2_INVOKE(ClassPointer, doSetFunctionPointers, v, hi, low);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_clamp_3", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern int NxMath_clamp_3_INVOKE(HandleRef classPointer, bool call_explicit, int v, int hi, int low);
		public int clamp(int v, int hi, int low) {
			return NxMath_clamp_3_INVOKE(ClassPointer, doSetFunctionPointers, v, hi, low);
		}
		
		/// <summary>
		/// sqrt(2) with an int argument binds to the float overload, because int converts
		/// implicitly to both float and double and float is the better target. Pass 2.0 to reach
		/// NxMath_sqrt_1.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_sqrt", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_sqrt_INVOKE(HandleRef classPointer, bool call_explicit, float unknown62);
		public float sqrt(float unknown62) {
			return NxMath_sqrt_INVOKE(ClassPointer, doSetFunctionPointers, unknown62);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_sqrt_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_sqrt_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown63);
		public double sqrt(double unknown63) {
			return NxMath_sqrt_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown63);
		}
		
		/// <summary>
		/// Zero and negative inputs are forwarded like any other value, so what they yield is
		/// determined by the native export.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_recipSqrt", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_recipSqrt_INVOKE(HandleRef classPointer, bool call_explicit, float unknown64);
		public float recipSqrt(float unknown64) {
			return NxMath_recipSqrt_INVOKE(ClassPointer, doSetFunctionPointers, unknown64);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_recipSqrt_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_recipSqrt_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown65);
		public double recipSqrt(double unknown65) {
			return NxMath_recipSqrt_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown65);
		}
		
		/// <summary>
		/// pow(2, 10) with int literals binds to the float version, so the result arrives as a
		/// float even for integer inputs.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_pow", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_pow_INVOKE(HandleRef classPointer, bool call_explicit, float x, float y);
		public float pow(float x, float y) {
			return NxMath_pow_INVOKE(ClassPointer, doSetFunctionPointers, x, y);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_pow_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_pow_1_INVOKE(HandleRef classPointer, bool call_explicit, double x, double y);
		public double pow(double x, double y) {
			return NxMath_pow_1_INVOKE(ClassPointer, doSetFunctionPointers, x, y);
		}
		
		/// <summary>
		/// exp, logE, log2 and log10 each come as a float and double pair following the same
		/// pattern, and the argument's floating type decides which export runs.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_exp", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_exp_INVOKE(HandleRef classPointer, bool call_explicit, float unknown66);
		public float exp(float unknown66) {
			return NxMath_exp_INVOKE(ClassPointer, doSetFunctionPointers, unknown66);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_exp_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_exp_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown67);
		public double exp(double unknown67) {
			return NxMath_exp_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown67);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_logE", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_logE_INVOKE(HandleRef classPointer, bool call_explicit, float unknown68);
		public float logE(float unknown68) {
			return NxMath_logE_INVOKE(ClassPointer, doSetFunctionPointers, unknown68);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_logE_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_logE_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown69);
		public double logE(double unknown69) {
			return NxMath_logE_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown69);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_log2", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_log2_INVOKE(HandleRef classPointer, bool call_explicit, float unknown70);
		public float log2(float unknown70) {
			return NxMath_log2_INVOKE(ClassPointer, doSetFunctionPointers, unknown70);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_log2_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_log2_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown71);
		public double log2(double unknown71) {
			return NxMath_log2_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown71);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_log10", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_log10_INVOKE(HandleRef classPointer, bool call_explicit, float unknown72);
		public float log10(float unknown72) {
			return NxMath_log10_INVOKE(ClassPointer, doSetFunctionPointers, unknown72);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_log10_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_log10_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown73);
		public double log10(double unknown73) {
			return NxMath_log10_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown73);
		}
		
		/// <summary>
		/// degToRad and radToDeg do their conversion in native code. Each call, such as
		/// degToRad(180f), crosses the managed and native boundary instead of doing a managed
		/// multiplication, so heavy use in a loop pays that transition on every call.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_degToRad", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_degToRad_INVOKE(HandleRef classPointer, bool call_explicit, float unknown74);
		public float degToRad(float unknown74) {
			return NxMath_degToRad_INVOKE(ClassPointer, doSetFunctionPointers, unknown74);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_degToRad_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_degToRad_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown75);
		public double degToRad(double unknown75) {
			return NxMath_degToRad_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown75);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_radToDeg", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_radToDeg_INVOKE(HandleRef classPointer, bool call_explicit, float unknown76);
		public float radToDeg(float unknown76) {
			return NxMath_radToDeg_INVOKE(ClassPointer, doSetFunctionPointers, unknown76);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_radToDeg_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_radToDeg_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown77);
		public double radToDeg(double unknown77) {
			return NxMath_radToDeg_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown77);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_sin", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_sin_INVOKE(HandleRef classPointer, bool call_explicit, float unknown78);
		public float sin(float unknown78) {
			return NxMath_sin_INVOKE(ClassPointer, doSetFunctionPointers, unknown78);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_sin_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_sin_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown79);
		public double sin(double unknown79) {
			return NxMath_sin_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown79);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_cos", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_cos_INVOKE(HandleRef classPointer, bool call_explicit, float unknown80);
		public float cos(float unknown80) {
			return NxMath_cos_INVOKE(ClassPointer, doSetFunctionPointers, unknown80);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_cos_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_cos_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown81);
		public double cos(double unknown81) {
			return NxMath_cos_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown81);
		}
		
		/// <summary>
		/// Both results come back through the ref parameters. The native side receives addresses it
		/// can write through, and C# requires sin and cos to be definitely assigned before the
		/// call. Inside this method body, the parameters named sin and cos hide the sin and cos
		/// methods for simple-name lookup.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_sinCos", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern void NxMath_sinCos_INVOKE(HandleRef classPointer, bool call_explicit, float unknown82, [In, Out] ref float sin, [In, Out] ref float cos);
		public void sinCos(float unknown82, ref float sin, ref float cos) {
			NxMath_sinCos_INVOKE(ClassPointer, doSetFunctionPointers, unknown82, ref sin, ref cos);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_sinCos_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern void NxMath_sinCos_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown83, [In, Out] ref double sin, [In, Out] ref double cos);
		/// <summary>
		/// Double version. Float variables passed by ref do not bind here, because ref arguments
		/// must match the parameter type exactly.
		/// </summary>
		public void sinCos(double unknown83, ref double sin, ref double cos) {
			NxMath_sinCos_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown83, ref sin, ref cos);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_tan", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_tan_INVOKE(HandleRef classPointer, bool call_explicit, float unknown84);
		public float tan(float unknown84) {
			return NxMath_tan_INVOKE(ClassPointer, doSetFunctionPointers, unknown84);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_tan_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_tan_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown85);
		public double tan(double unknown85) {
			return NxMath_tan_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown85);
		}
		
		/// <summary>
		/// As with every argument in this class, values outside [-1, 1] are forwarded to the native
		/// asin and acos exports unchanged.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_asin", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_asin_INVOKE(HandleRef classPointer, bool call_explicit, float unknown86);
		public float asin(float unknown86) {
			return NxMath_asin_INVOKE(ClassPointer, doSetFunctionPointers, unknown86);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_asin_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_asin_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown87);
		public double asin(double unknown87) {
			return NxMath_asin_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown87);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_acos", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_acos_INVOKE(HandleRef classPointer, bool call_explicit, float unknown88);
		public float acos(float unknown88) {
			return NxMath_acos_INVOKE(ClassPointer, doSetFunctionPointers, unknown88);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_acos_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_acos_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown89);
		public double acos(double unknown89) {
			return NxMath_acos_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown89);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_atan", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_atan_INVOKE(HandleRef classPointer, bool call_explicit, float unknown90);
		public float atan(float unknown90) {
			return NxMath_atan_INVOKE(ClassPointer, doSetFunctionPointers, unknown90);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_atan_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_atan_1_INVOKE(HandleRef classPointer, bool call_explicit, double unknown91);
		public double atan(double unknown91) {
			return NxMath_atan_1_INVOKE(ClassPointer, doSetFunctionPointers, unknown91);
		}
		
		/// <summary>
		/// The arguments are forwarded in their declared order, x first and then y, so the native
		/// export sees them in the positions the caller wrote them.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_atan2", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_atan2_INVOKE(HandleRef classPointer, bool call_explicit, float x, float y);
		public float atan2(float x, float y) {
			return NxMath_atan2_INVOKE(ClassPointer, doSetFunctionPointers, x, y);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_atan2_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern double NxMath_atan2_1_INVOKE(HandleRef classPointer, bool call_explicit, double x, double y);
		public double atan2(double x, double y) {
			return NxMath_atan2_1_INVOKE(ClassPointer, doSetFunctionPointers, x, y);
		}
		
		/// <summary>
		/// rand(0, 10) with int literals binds to NxMath_rand_1 and returns an int, while rand(0f,
		/// 1f) returns a float from NxMath_rand. Any generator state lives on the native side,
		/// since this class declares no field for it.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_rand", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern float NxMath_rand_INVOKE(HandleRef classPointer, bool call_explicit, float a, float b);
		public float rand(float a, float b) {
			return NxMath_rand_INVOKE(ClassPointer, doSetFunctionPointers, a, b);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_rand_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern int NxMath_rand_1_INVOKE(HandleRef classPointer, bool call_explicit, int a, int b);
		public int rand(int a, int b) {
			return NxMath_rand_1_INVOKE(ClassPointer, doSetFunctionPointers, a, b);
		}
		
		/// <summary>
		/// A uint array is blittable, so the marshaler passes a pointer to its elements, pinned for
		/// the duration of the call. n travels as a separate value and is not compared with
		/// array.Length here. For example, hash(new uint[] { 1, 2, 3 }, 2) passes three elements
		/// with n = 2.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_hash", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern uint NxMath_hash_INVOKE(HandleRef classPointer, bool call_explicit, uint[] array, uint n);
		public uint hash(uint[] array, uint n) {
			return NxMath_hash_INVOKE(ClassPointer, doSetFunctionPointers, array, n);
		}
		
		/// <summary>
		/// Takes and returns int; the single value goes to the native export with no managed
		/// preprocessing.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_hash32", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern int NxMath_hash32_INVOKE(HandleRef classPointer, bool call_explicit, int unknown92);
		public int hash32(int unknown92) {
			return NxMath_hash32_INVOKE(ClassPointer, doSetFunctionPointers, unknown92);
		}
		
		/// <summary>
		/// isFinite(1f) binds to NxMath_isFinite and isFinite(1.0) to NxMath_isFinite_1. A float
		/// cast to double before the call keeps infinities and NaN as they are, since IEEE widening
		/// preserves them.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_isFinite", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern bool NxMath_isFinite_INVOKE(HandleRef classPointer, bool call_explicit, float x);
		public bool isFinite(float x) {
			return NxMath_isFinite_INVOKE(ClassPointer, doSetFunctionPointers, x);
		}
		
		[DllImport(@"PhysX.dll", EntryPoint = "NxMath_isFinite_1", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern bool NxMath_isFinite_1_INVOKE(HandleRef classPointer, bool call_explicit, double x);
		public bool isFinite(double x) {
			return NxMath_isFinite_1_INVOKE(ClassPointer, doSetFunctionPointers, x);
		}
		
		/// <summary>
		/// Creates the native object, with do_override passed as false. The returned address is
		/// handed to the base constructor.
		/// </summary>
		[DllImport(@"PhysX.dll", EntryPoint = "new_NxMath", CallingConvention = CallingConvention.Winapi)] [SuppressUnmanagedCodeSecurity] private static extern IntPtr new_NxMath_INVOKE(bool do_override);
		
		public NxMath() : base(new_NxMath_INVOKE(false)) {
			// Asks the runtime to run this instance's finalizer again, undoing any
			// GC.SuppressFinalize applied to it during construction. The internal constructor does
			// not make this call.
			GC.ReRegisterForFinalize(this);
		}
		
		/// <summary>
		/// After the base class handles the pointer, the address is mapped to a weak reference to
		/// this wrapper, overwriting any earlier entry for the same address. Because the reference
		/// is weak, a wrapper can be collected while it is still listed.
		/// </summary>
		protected override void SetPointer(IntPtr ptr){
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		
		/// <summary>
		/// Removes this wrapper's table entry first, using the handle value as it stands before
		/// base.Dispose runs. Dictionary.Remove returns false for a key that is absent, so
		/// disposing a wrapper that was never recorded does not throw here.
		/// </summary>
		public override void Dispose() {
			database.Remove((IntPtr)ClassPointer);
			base.Dispose();
		}
		
		/// <summary>
		/// Static and shared by every NxMath, keyed by native address. GetClass treats any entry
		/// whose wrapper has been collected as a miss.
		/// </summary>
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// A zero address returns null without touching the table. A live entry returns the
		/// existing wrapper, so two lookups of the same recorded address give the same object.
		/// Anything else, including a dead entry, builds a new wrapper around the address through
		/// the internal constructor.
		/// </summary>
		public static NxMath GetClass(IntPtr ptr) {
			if(ptr == IntPtr.Zero) return null;
			WeakReference weakRef;
			if(database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive) return (NxMath)weakRef.Target;
			return new NxMath(ptr);
		}
		
		/// <summary>
		/// Returns the base list unchanged, so NxMath adds no function pointers of its own.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers(){
			List<IntPtr> pointers = base.CreateFunctionPointers();
			return pointers;
		}
	}
}
