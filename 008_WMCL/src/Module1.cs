/*
 * Declares the module's fixed-address static state and a large set of extern entry points that
 * have no managed body, for use from unsafe code elsewhere in the class. Methods with DllImport
 * are bound on first call to exports of the named DLLs: the C and C++ runtimes, kernel32, ws2_32,
 * Tools and nmapx. Externs marked only MethodImplOptions.Unmanaged get their native bodies from
 * the module image itself. Most entries take raw pointers to native std, CINEMA or Tools objects,
 * so that memory must not move while a call runs. Resources from one entry are released through
 * its native partner: malloc with free, @new with delete, nmapx_new with nmapx_delete, WSAStartup
 * with WSACleanup, socket with closesocket.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

using c;
using CINEMA;
using std;
using Tools;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static at one address for its whole lifetime. Native code
	/// can therefore hold an int* to it across calls without pinning it; without the attribute the
	/// runtime makes no such promise.
	/// </summary>
	[FixedAddressValueType]
	internal static int pb;

	/// <summary>
	/// pe, pj, po and pr share the value type c.Progress.State but are separate fixed-address
	/// statics. Writing through a pointer to one never changes the other three.
	/// </summary>
	[FixedAddressValueType]
	internal static c.Progress.State pe;

	/// <summary>
	/// A C# bool takes one byte. Native code that reads or writes it through a pointer must use a
	/// single byte, not a 4-byte BOOL, or it will touch the neighbouring bytes.
	/// </summary>
	[FixedAddressValueType]
	internal static bool pg;

	[FixedAddressValueType]
	internal static c.Progress.State pj;

	[FixedAddressValueType]
	internal static c.Progress.State po;

	[FixedAddressValueType]
	internal static c.Progress.State pr;

	[FixedAddressValueType]
	internal static int pl;

	/// <summary>
	/// Unsigned, so a decrement at zero wraps to 4294967295 instead of going negative. Any
	/// countdown on it must test for zero before subtracting.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// qj is the only static here of type c.k, the same type aix writes through its slot pointer.
	/// Because qj has a fixed address, a c.k* taken from it stays valid between native calls.
	/// </summary>
	[FixedAddressValueType]
	internal static c.k qj;

	/// <summary>
	/// The attribute on a multi-declarator field declaration applies to every declarator, so pu,
	/// pv, pw and qf each get their own fixed address.
	/// </summary>
	[FixedAddressValueType]
	internal static bool pu, pv, pw, qf;

	[FixedAddressValueType]
	internal static int px;

	/// <summary>
	/// As with the bools above, the attribute covers all three uints: ql, __native_dllmain_reason
	/// and __native_vcclrit_reason.
	/// </summary>
	[FixedAddressValueType]
	internal static uint ql, __native_dllmain_reason, __native_vcclrit_reason;

	/// <summary>
	/// Each field points at a slot that holds a parameterless void managed function pointer.
	/// Pointer arithmetic therefore moves one pointer width per step: qm + 2 lies 8 bytes further
	/// on in a 32-bit process and 16 in a 64-bit one.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* qm, qn;

	/// <summary>
	/// This is the only static here without FixedAddressValueType, so its address carries no
	/// stability guarantee and native code should not keep a pointer to it.
	/// </summary>
	internal static __enative_startup_state __native_startup_state;

	/// <summary>
	/// Same slot type as qm and qn. Dereferencing it needs unsafe code, and the memory it targets
	/// must stay allocated for as long as the field is read.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// There is no DllImport, so the runtime does not look this up by DLL name; its native body
	/// lives in this module. PreserveSig hands the void* result back unchanged.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void* _getFiberPtrId();

	/// <summary>
	/// Ends the process after reporting a runtime error for the given code, so control never comes
	/// back to the caller. Code after a call to it is unreachable.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void _amsg_exit(int code);

	/// <summary>
	/// The buffer-overrun cookie must be set before any function that checks it is entered. Calling
	/// this from inside such a function would make that function's own check fail when it returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public extern static void __security_init_cookie();

	/// <summary>
	/// SetLastError makes the marshaler save GetLastError right after the call.
	/// Marshal.GetLastWin32Error returns that value only until the next such call. Sleep(0) gives
	/// up the rest of the time slice, and 0xFFFFFFFF never returns.
	/// </summary>
	[DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void Sleep(uint milliseconds);

	/// <summary>
	/// With the default ANSI marshaling, str reaches native code as a null-terminated copy that is
	/// freed after the call, so the callee must copy any text it wants to keep.
	/// </summary>
	[DllImport("msvcm90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void bno(string str, System.Exception e);

	/// <summary>
	/// The C# overload is picked at compile time by argument count. Passing only a string chooses
	/// this one rather than the form that also takes an Exception.
	/// </summary>
	[DllImport("msvcm90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void bno(string str);

	/// <summary>
	/// Cdecl means the caller removes the arguments from the stack. A native export built with
	/// another convention would leave the stack unbalanced after each call.
	/// </summary>
	[DllImport("msvcm90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void bnp();

	[DllImport("msvcm90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void bnq(System.Exception eout, System.Exception ein);

	/// <summary>
	/// The marshaled handler stays callable only while the EventHandler delegate is reachable. If
	/// native code keeps the pointer, the caller must hold the delegate, for example in a static
	/// field, or a later callback runs into collected memory.
	/// </summary>
	[DllImport("msvcm90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void bnr(EventHandler handler);

	/// <summary>
	/// Runs the registered exit handlers and flushes runtime streams, then returns without ending
	/// the process. The caller stays alive and must not use runtime state that those handlers tore
	/// down.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void _cexit();

	/// <summary>
	/// Does not return: it runs the terminate handler, which aborts the process by default.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void terminate();

	/// <summary>
	/// The encoded value is only meaningful to _decode_pointer; for every p,
	/// _decode_pointer(_encode_pointer(p)) gives back p. Storing the encoded form instead of p
	/// keeps a plain overwrite from yielding a callable address.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* _encode_pointer(void* pointer);

	/// <summary>
	/// Must only receive values produced by _encode_pointer or _encoded_null. Decoding a raw
	/// pointer gives an unrelated address.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* _decode_pointer(void* pointer);

	/// <summary>
	/// Returns the encoding of null. An empty encoded slot must be compared with this value, not
	/// with zero, because an encoded null is generally nonzero.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* _encoded_null();

	/// <summary>
	/// Takes the _EXCEPTION_POINTERS* that an SEH filter expression receives and returns the
	/// filter's int verdict, so it is meant to be called from inside a filter block.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* pointers);

	/// <summary>
	/// With U1 only the low byte of the result counts. If the return register holds 0xCCCCCC00, U1
	/// reads false, whereas the default 4-byte BOOL marshaling would read true.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool bnt(sbyte* cmpA1, sbyte* cmpA2);

	/// <summary>
	/// num is unsigned. A length held in an int and converted unchecked turns -1 into 4294967295,
	/// so lengths must be checked for being non-negative before the call. Any managed buffer passed
	/// as inA1 or inA2 must be pinned with fixed for the call.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* bnu(sbyte* inA1, sbyte* inA2, uint num);

	/// <summary>
	/// val is a raw int*. A local taken with &amp; or a fixed field works, but a field of a movable
	/// object must be pinned first.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte bnv(int* val);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bnw(sbyte* asciiZ);

	/// <summary>
	/// Like bnt, the bool result is one byte wide. Both int* arguments must point at memory that
	/// stays put during the call.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool bnx(int* inA1, int* inA2);

	/// <summary>
	/// No arguments and an int result, so nothing needs pinning or freeing around this call.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static int bny();

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bnz(int* x);

	/// <summary>
	/// ThisCall passes A as the hidden object pointer (ECX on x86) and the callee removes the stack
	/// arguments. A must therefore point at native storage laid out as the callee expects. A
	/// returned std.bs* can be chained into the next ThisCall.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.bs* boa(std.bs* A);

	/// <summary>
	/// Overload chosen at compile time by the sbyte* second argument. sptr is a raw byte pointer,
	/// and text built in managed memory must stay pinned until the call returns.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.bs* boa(std.bs* A, sbyte* sptr);

	/// <summary>
	/// Same export shape as the other boa forms; here the second argument is another std.bs*, so
	/// both objects must be native memory that does not move.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.bs* boa(std.bs* A, std.bs* rStr);

	/// <summary>
	/// Returns nothing, so whether the call succeeded cannot be seen from this side.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bob(std.bs* A);

	/// <summary>
	/// A returned sbyte* can become a managed string through new string(ptr) only if the bytes end
	/// in a zero byte, because that constructor reads until the first zero.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* boc(std.bs* A);

	/// <summary>
	/// Both A and record are std.ce* pointers. The returned std.ce* lets the caller continue with
	/// the same object in one expression.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.ce* bod(std.ce* A, std.ce* record);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void boe(std.ce* A);

	/// <summary>
	/// bof through bol all take only a std.cs* as the ThisCall object; bof returns a std.cs*, and
	/// boh to bol return sbyte* values that follow the null-termination rule noted at boc.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.cs* bof(std.cs* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bog(std.cs* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* boh(std.cs* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* boi(std.cs* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* boj(std.cs* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* bok(std.cs* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* bol(std.cs* A);

	/// <summary>
	/// Three separate sbyte* arguments follow A, and every one must stay valid and unmoved until
	/// the call returns.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bom(std.cs* A, sbyte* arg1, sbyte* arg2, sbyte* arg3);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* bon(std.cs* A);

	/// <summary>
	/// n is a signed int, so negative values reach native code unchanged rather than being rejected
	/// here.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void boo(std.cs* A, int n);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bop(std.cs* A, sbyte* nsptr, sbyte* nasptr);

	/// <summary>
	/// boq and bor both return an int that this declaration passes back as-is.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int boq(std.cs* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bor(std.cs* A);

	/// <summary>
	/// The buffer and the int rhs travel as separate arguments, so nothing here ties rhs to the
	/// buffer's real size. The caller must make rhs match the pinned buffer.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bos(std.cs* A, sbyte* buffer, int rhs);

	/// <summary>
	/// Mixes a uint c with an int rhs. Values for c that come from int arithmetic need a
	/// non-negative check, since -1 becomes 4294967295.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bot(std.cs* A, sbyte* buffer, uint c, int rhs);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bou(std.cs* A, sbyte* buffer, int rhs);

	/// <summary>
	/// Same argument shape as bos and bou but returns a std.cs* instead of an int, so its outcome
	/// is a pointer rather than a count.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.cs* bov(std.cs* A, sbyte* buffer, int rhs);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bow(std.cs* A);

	/// <summary>
	/// V1 is a std.locale* to native storage; a managed copy of that struct would not carry the
	/// same identity.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void box(std.cs* A, std.locale* V1);

	/// <summary>
	/// boy, boz and bpa form the std.db group. Each passes A as the ThisCall object pointer.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void boy(std.db* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.cs* boz(std.db* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.db* bpa(std.db* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bpb(std.de* A);

	/// <summary>
	/// time and reserved are both plain ints passed by value; the std.dm* result lets calls on the
	/// same object be chained.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.dm* bpc(std.dm* A, int time, int reserved);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bpd(std.dm* A);

	/// <summary>
	/// rVal is passed in and a std.bs* comes back; both are raw pointers that the caller owns.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.bs* bpe(std.dm* A, std.bs* rVal);

	/// <summary>
	/// Two bpf overloads: one with only A, and one with a second std.ef* chosen when a second
	/// pointer argument is present.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.ef* bpf(std.ef* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.ef* bpf(std.ef* A, std.ef* ef);

	/// <summary>
	/// size is unsigned, so a buffer length must be converted from int with a non-negative check.
	/// buffer must be pinned for the call.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bpg(std.ef* A, sbyte* buffer, uint size);

	/// <summary>
	/// buffer is an untyped void*. The callee gets no type information, so the caller must pass
	/// memory of the form the callee expects.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* bph(std.ef* A, uint top, void* buffer);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.eh* bpi(std.eh* A, std.eh* rVal);

	/// <summary>
	/// rVal here is an int passed by value, unlike the rVal pointers of bpe and bpi.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bpj(std.cs* A, int rVal);

	/// <summary>
	/// Second boz overload, chosen when a std.cs* argument follows A. It returns a std.cs* like the
	/// single-argument form.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.cs* boz(std.db* A, std.cs* arg);

	/// <summary>
	/// mode is forwarded as a raw int with no enum checking on the managed side.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.de* bpk(std.de* A, std.cs* arg, int mode);

	/// <summary>
	/// From here on, the CINEMA entries carry no DllImport; their native bodies live in this
	/// module. A points at a native AttrCndFilter, and ccode is a std.cb* that the call does not
	/// own.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bpl(CINEMA.AttrCndFilter* A, std.cb* ccode);

	/// <summary>
	/// bpm and bpn share the same std.cd* signature. C# tells them apart only by name, so swapping
	/// the two at a call site compiles without error.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bpm(CINEMA.AttrCndFilter* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bpn(CINEMA.AttrCndFilter* A, std.cd* rhs);

	/// <summary>
	/// Returns a CINEMA.Attribute* that points at native memory; reading fields through it needs
	/// the matching native layout.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.Attribute* bpo(CINEMA.AttrCndFilter* A);

	/// <summary>
	/// Returns a std.bs* and takes one as rStr. The caller supplies that std.bs, so it must be
	/// native storage the caller owns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* bpp(CINEMA.AttrCndFilter* A, std.bs* rStr);

	/// <summary>
	/// The AttrGetFilter group repeats the AttrCndFilter shape: a std.cb* entry, two std.cd*
	/// entries, an Attribute*-returning entry and a std.bs* entry.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bpq(CINEMA.AttrGetFilter* A, std.cb* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bpr(CINEMA.AttrGetFilter* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bps(CINEMA.AttrGetFilter* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.Attribute* bpt(CINEMA.AttrGetFilter* A);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* bpu(CINEMA.AttrGetFilter* A, std.bs* rStr);

	/// <summary>
	/// The AttrObject group follows the same five-entry shape, with the std.bs* entry widened at
	/// bpz.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bpv(CINEMA.AttrObject* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bpw(CINEMA.AttrObject* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bpx(CINEMA.AttrObject* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.Attribute* bpy(CINEMA.AttrObject* A);

	/// <summary>
	/// fArrayType is marshaled as U1, so native code sees one byte holding 0 or 1 rather than a
	/// 4-byte BOOL. arrVals, termStr and rStr are three separate std.bs* pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* bpz(CINEMA.AttrObject* A, std.bs* rStr, [MarshalAs(UnmanagedType.U1)] bool fArrayType, std.bs* arrVals, std.bs* termStr, int size);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* bqa(CINEMA.AttrObject* A, std.bs* rStr);

	/// <summary>
	/// The AttrVector group matches the AttrObject one, including a widened std.bs* entry at bqf.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqb(CINEMA.AttrVector* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqc(CINEMA.AttrVector* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqd(CINEMA.AttrVector* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.Attribute* bqe(CINEMA.AttrVector* A);

	/// <summary>
	/// Same argument list as bpz, applied to an AttrVector. The U1 rule for fArrayType holds here
	/// as well.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* bqf(CINEMA.AttrVector* A, std.bs* rStr, [MarshalAs(UnmanagedType.U1)] bool fArrayType, std.bs* arrVals, std.bs* termStr, int size);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* bqg(CINEMA.AttrVector* A, std.bs* rStr);

	/// <summary>
	/// The AttrWString group has no Attribute*-returning entry, unlike the groups above it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqh(CINEMA.AttrWString* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqi(CINEMA.AttrWString* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqj(CINEMA.AttrWString* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* bqk(CINEMA.AttrWString* A, std.bs* rStr);

	/// <summary>
	/// The AttrString group has only the std.cb* entry and two std.cd* entries, with no std.bs*
	/// entry.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bql(CINEMA.AttrString* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqm(CINEMA.AttrString* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqn(CINEMA.AttrString* A, std.cd* rhs);

	/// <summary>
	/// AttrNull has the smallest group: one std.cb* entry and one std.cd* entry.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqo(CINEMA.AttrNull* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqp(CINEMA.AttrNull* A, std.cd* rhs);

	/// <summary>
	/// AttrUUID repeats the AttrWString shape: a std.cb* entry, two std.cd* entries and a std.bs*
	/// entry.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqq(CINEMA.AttrUUID* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqr(CINEMA.AttrUUID* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqs(CINEMA.AttrUUID* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* bqt(CINEMA.AttrUUID* A, std.bs* rStr);

	/// <summary>
	/// AttrBin has the full five-entry shape, including the Attribute*-returning bqx.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqu(CINEMA.AttrBin* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqv(CINEMA.AttrBin* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqw(CINEMA.AttrBin* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.Attribute* bqx(CINEMA.AttrBin* A);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* bqy(CINEMA.AttrBin* A, std.bs* rStr);

	/// <summary>
	/// AttrDate, AttrBool, AttrDouble, AttrInt64 and AttrInt in turn each have a std.cb* entry, two
	/// std.cd* entries and a std.bs* entry.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bqz(CINEMA.AttrDate* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bra(CINEMA.AttrDate* A, std.cd* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brb(CINEMA.AttrDate* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* brc(CINEMA.AttrDate* A, std.bs* rStr);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brd(CINEMA.AttrBool* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bre(CINEMA.AttrBool* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brf(CINEMA.AttrBool* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* brg(CINEMA.AttrBool* A, std.bs* rStr);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brh(CINEMA.AttrDouble* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bri(CINEMA.AttrDouble* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brj(CINEMA.AttrDouble* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* brk(CINEMA.AttrDouble* A, std.bs* rStr);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brl(CINEMA.AttrInt64* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brm(CINEMA.AttrInt64* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brn(CINEMA.AttrInt64* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* bro(CINEMA.AttrInt64* A, std.bs* rStr);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brp(CINEMA.AttrInt* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brq(CINEMA.AttrInt* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brr(CINEMA.AttrInt* A, std.cd* rsVal);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* brs(CINEMA.AttrInt* A, std.bs* rStr);

	/// <summary>
	/// This is the base-type form of bpz and bqf: it takes a CINEMA.Attribute* and keeps the U1
	/// one-byte fArrayType.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static std.bs* brt(CINEMA.Attribute* A, std.bs* rStr, [MarshalAs(UnmanagedType.U1)] bool fArrayType, std.bs* arrVals, std.bs* termStr, int size);

	/// <summary>
	/// Reached when a pure virtual function is called; by default it ends the process, so callers
	/// should not expect an int result.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static int _purecall();

	/// <summary>
	/// Returns an sbyte* read from a native std.exception; see boc for how to turn it into a string
	/// safely.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* bru(std.exception* A);

	/// <summary>
	/// The ushort port limits the value to 0 to 65535. An int such as 70000 converted unchecked
	/// wraps to 4464. ClearContainer crosses as a single byte.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static Tools.al* brv(Tools.al* A, std.bs* ip, ushort port, [MarshalAs(UnmanagedType.U1)] bool ClearContainer);

	/// <summary>
	/// Imported from the Tools DLL with Cdecl, so A travels as an ordinary first argument rather
	/// than in the ThisCall object slot. fIsSbName is a U1 byte, and the remaining pointers must
	/// stay valid for the whole call.
	/// </summary>
	[DllImport("Tools", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static Tools.cq* brw(Tools.cq* A, [MarshalAs(UnmanagedType.U1)] bool fIsSbName, Tools.ParentProgress* ct, CINEMA.ServerReconnectCallback* rCb_, int rCbIId_, std.bs* serverRefNumber);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brx(CINEMA.AttrGetFilter* A, std.cb* ccode);

	/// <summary>
	/// bfe and bfc each take two pointers of the same filter type and return a pointer of that
	/// type. Neither A nor rhs may alias moving managed memory.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.AttrGetFilter* bfe(CINEMA.AttrGetFilter* A, CINEMA.AttrGetFilter* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.AttrCndFilter* bfc(CINEMA.AttrCndFilter* A, CINEMA.AttrCndFilter* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bry(CINEMA.AttrCndFilter* A, std.cb* ccode);

	/// <summary>
	/// Several pairs follow with identical signatures: anw and anv, ano and ann, ami and amh, amc
	/// and amb, alu and alt. Each returns a U1 bool. Because the two names in a pair share one
	/// signature, swapping them still compiles.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool anw(CINEMA.AttrObject* A, CINEMA.AttrObject* Rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool anv(CINEMA.AttrObject* A, CINEMA.AttrObject* Rhs);

	/// <summary>
	/// The brz, bsa, bsd, bse, bsf, bsg, bsh, bsi, bsj, bsk and bsl entries each take one CINEMA
	/// attribute pointer plus a std.cb* ccode.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void brz(CINEMA.AttrObject* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool ano(CINEMA.AttrVector* A, CINEMA.AttrVector* Rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool ann(CINEMA.AttrVector* A, CINEMA.AttrVector* Rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bsa(CINEMA.AttrVector* A, std.cb* ccode);

	/// <summary>
	/// Cdecl with two std.ce* arguments: there is no hidden object pointer, and the caller removes
	/// the arguments from the stack. bsb and bsc share this signature.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool bsb(std.ce* A, std.ce* rhs);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool bsc(std.ce* A, std.ce* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bsd(CINEMA.AttrWString* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bse(CINEMA.AttrString* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool ami(CINEMA.AttrUUID* A, CINEMA.AttrUUID* Rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool amh(CINEMA.AttrUUID* A, CINEMA.AttrUUID* Rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bsf(CINEMA.AttrUUID* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool amc(CINEMA.AttrBin* A, CINEMA.AttrBin* Rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool amb(CINEMA.AttrBin* A, CINEMA.AttrBin* Rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bsg(CINEMA.AttrBin* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool alu(CINEMA.AttrDate* A, CINEMA.AttrDate* Rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool alt(CINEMA.AttrDate* A, CINEMA.AttrDate* Rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bsh(CINEMA.AttrDate* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bsi(CINEMA.AttrBool* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bsj(CINEMA.AttrDouble* A, std.cb* ccode);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bsk(CINEMA.AttrInt64* A, std.cb* ccode);

	/// <summary>
	/// Performs a C++ dynamic_cast on a native object. With isReference zero, a failed cast returns
	/// null, so the result must be null-checked; with isReference nonzero, a failure throws a
	/// native bad_cast instead.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* __RTDynamicCast(void* inptr, int VfDelta, void* SrcType, void* TargetType, int isReference);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bsl(CINEMA.AttrInt* A, std.cb* ccode);

	/// <summary>
	/// bsm and bsn compare two std.bs* through Cdecl and return a one-byte bool each.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool bsm(std.bs* str1, std.bs* str2);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool bsn(std.bs* str1, std.bs* str2);

	/// <summary>
	/// Cdecl with two pointers; returning the std.cd* lets stream-style calls be chained.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.cd* bso(std.cd* oss, std.bs* pstr);

	[DllImport("nmapx", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void nmapx_delete(void* pointer);

	/// <summary>
	/// size is unsigned. Every block it returns must later go to nmapx_delete and not to free or
	/// delete.
	/// </summary>
	[DllImport("nmapx", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* nmapx_new(uint size);

	/// <summary>
	/// Atomically decrements and returns the new value: with a count of 1, it returns 0. The int
	/// must be 4-byte aligned and must not move, so point it at a fixed-address static or at native
	/// memory.
	/// </summary>
	[DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int InterlockedDecrement(int* addend);

	/// <summary>
	/// Atomically increments and returns the new value, so 0 becomes 1. The alignment and no-move
	/// rules match InterlockedDecrement.
	/// </summary>
	[DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int InterlockedIncrement(int* addend);

	/// <summary>
	/// Raises the runtime's invalid-parameter handler, which by default ends the process.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void _invalid_parameter_noinfo();

	/// <summary>
	/// The __Cxx entries that follow take untyped void* arguments for native exception objects and
	/// frame data. Their pointers must come from the same native exception in progress.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void __CxxUnregisterExceptionObject(void* ExceptionObj, int IsInFrameContext);

	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static int __CxxQueryExceptionSize();

	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int __CxxDetectRethrow(void* ExceptionObj);

	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int __CxxRegisterExceptionObject(void* ExceptionObj, void* FrameInfo);

	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int __CxxExceptionFilter(void* ppExcept, void* ppInfo, int retry, void* pFrameInfo);

	/// <summary>
	/// The @ makes the keyword new usable as an identifier, and the name the runtime looks up has
	/// no @. Memory from this entry goes back through delete, never through free or nmapx_delete.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* @new(uint cb);

	/// <summary>
	/// bsp has four ThisCall overloads, told apart by their arguments: a second std.exception*,
	/// none, sbyte** with an int, or sbyte** alone.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.exception* bsp(std.exception* A, std.exception* rhs);

	/// <summary>
	/// StdCall, so the callee clears the stack. It throws a native C++ exception and does not
	/// return normally.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void _CxxThrowException(void* pExceptionObject, _s__ThrowInfo* pThrowInfo);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.exception* bsp(std.exception* A);

	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bsq(void* pointer);

	/// <summary>
	/// Returns zero on success. It returns a nonzero error when _MaxCount exceeds _DstSize or a
	/// pointer is null, and it copies overlapping ranges correctly. Copying 20 bytes into a 16-byte
	/// destination fails instead of overrunning it.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int memmove_s(void* _Dst, uint _DstSize, void* _Src, uint _MaxCount);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.exception* bsp(std.exception* A, sbyte** _message, int outer);

	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void delete(void* pointer);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bsr(std.exception* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.exception* bsp(std.exception* A, sbyte** _message);

	/// <summary>
	/// Takes a raw sbyte* and returns an unsigned count. The pointer must stay valid until the call
	/// returns.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint bss(sbyte* text);

	/// <summary>
	/// bst, bsu and bsv act on a std.ios_base; bsv has a second overload that takes an int
	/// _Newstate.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool bst(std.ios_base* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bsu(std.ios_base* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bsv(std.ios_base* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bsv(std.ios_base* A, int _Newstate);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.cd* bsw(std.cd* _str);

	/// <summary>
	/// bsx returns a std.bs* built from a std.bs* argument, and bsy returns a U1 bool for a std.bs.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.bs* bsx(std.bs* A, std.bs* arg);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool bsy(std.bs* A);

	/// <summary>
	/// len is signed here, unlike the uint sizes in bpg. Negative values pass through to native
	/// code unchanged.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bsz(std.cs* A, sbyte* buffer, int len);

	/// <summary>
	/// fOn is marshaled as one byte, so only 0 or 1 reaches native code.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bta(std.db* A, int val, [MarshalAs(UnmanagedType.U1)] bool fOn);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.cd* btb(std.cd* A, int val);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.cd* btc(std.cd* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int btd(std.cs* A, sbyte ch);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bte(std.cs* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte btf(std.db* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void btg(std.cs* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.cd* bth(std.db* A);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void bti(std.cd* A);

	/// <summary>
	/// Cdecl with no arguments and a one-byte bool result.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public extern static bool btj();

	/// <summary>
	/// btk, btl, btm and btn are static native functions: their pointer argument is an ordinary
	/// parameter, not a hidden object pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.AttrDate* btk(CINEMA.AttrDate* rhs);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.SBClManagedObject* btl(CINEMA.Server* server);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.SBPoll* btm(CINEMA.Server* server);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.SBNode* btn(CINEMA.Server* server);

	/// <summary>
	/// The second brw overload, chosen when targetIp and port are also passed. The port is a
	/// ushort, so the 0 to 65535 range from brv applies.
	/// </summary>
	[DllImport("Tools", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static Tools.cq* brw(Tools.cq* A, std.bs* targetIp, ushort port, [MarshalAs(UnmanagedType.U1)] bool fIsSbName, Tools.ParentProgress* ct, CINEMA.ServerReconnectCallback* rCb_, int rCbIId_, std.bs* serverRefNumber);

	/// <summary>
	/// sz is signed, and items points at a native block of AttrGetFilter objects. The caller must
	/// make sz match how many that block really holds.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static void bto(CINEMA.AttrGetFilter* A, int sz, CINEMA.AttrGetFilter* items, CINEMA.AttrCndFilter* condition);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public unsafe extern static CINEMA.AttrGetFilter* btp(CINEMA.AttrGetFilter* A, int sz);

	/// <summary>
	/// offset and rhs are uint. An int -1 converted unchecked becomes 4294967295, so callers that
	/// mean a count must check the sign first.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.bs* btq(std.bs* A, uint offset, uint rhs, sbyte ch);

	/// <summary>
	/// btr and bts return a std.ol* and take one as the second argument.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.ol* btr(std.bs* A, std.ol* rhs);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.ol* bts(std.bs* A, std.ol* first);

	/// <summary>
	/// index is a uint and the result a raw sbyte*. Reading past the owning object's data is not
	/// prevented here.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* btt(std.bs* A, uint index);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint btu(std.bs* A);

	/// <summary>
	/// btv, btw and btx each take a uint offset and return a uint; comparisons with their results
	/// must be made against uint values, not -1.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint btv(std.bs* A, sbyte t, uint offset);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint btw(std.bs* A, sbyte* t, uint offset);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint btx(std.bs* A, sbyte* t, uint offset);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* bty(std.bs* A);

	/// <summary>
	/// Each successful WSAStartup needs a matching WSACleanup. It returns zero on success and -1 on
	/// failure, and the failure reason then comes from Marshal.GetLastWin32Error.
	/// </summary>
	[DllImport("ws2_32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static int WSACleanup();

	/// <summary>
	/// Returns zero on success and -1 on failure. The socket handle must not be used after this
	/// call, even if it failed.
	/// </summary>
	[DllImport("ws2_32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static int closesocket(uint s);

	/// <summary>
	/// Returns the number of bytes sent, or -1 on failure. For an IPv4 destination, tolen is 16,
	/// the size of sockaddr_in. buf must be pinned for the call.
	/// </summary>
	[DllImport("ws2_32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int sendto(uint s, sbyte* buf, int len, int flags, sockaddr* to, int tolen);

	/// <summary>
	/// Converts to network byte order: on a little-endian host, 8080 (0x1F90) becomes 0x901F, which
	/// is 36895.
	/// </summary>
	[DllImport("ws2_32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static ushort htons(ushort hostshort);

	[DllImport("ws2_32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint inet_addr(sbyte* cp);

	/// <summary>
	/// Returns zero on success and -1 on failure. namelen must be the real size of the structure
	/// behind name, 16 for IPv4.
	/// </summary>
	[DllImport("ws2_32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int bind(uint s, sockaddr* name, int namelen);

	/// <summary>
	/// On a little-endian host, 0x7F000001 becomes 0x0100007F.
	/// </summary>
	[DllImport("ws2_32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static uint htonl(uint hostlong);

	/// <summary>
	/// Because the result is a uint, a failed call returns 4294967295 (uint.MaxValue), not -1.
	/// Every handle obtained must later go to closesocket.
	/// </summary>
	[DllImport("ws2_32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static uint socket(int af, int type, int protocol);

	/// <summary>
	/// The version word keeps the major number in its low byte, so 0x0202 requests 2.2. It returns
	/// the error code directly instead of via SetLastError, and only a zero result needs a later
	/// WSACleanup.
	/// </summary>
	[DllImport("ws2_32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int WSAStartup(ushort versionRequested, WSAData* wsaData);

	/// <summary>
	/// Returns null when the block cannot be allocated. Each block goes back through free only.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* malloc(uint size);

	/// <summary>
	/// Returns null on failure. The hostent lives in per-thread storage owned by Winsock and is
	/// overwritten by the next such call on that thread, so its data must be copied out and never
	/// freed.
	/// </summary>
	[DllImport("ws2_32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static hostent* gethostbyname(sbyte* name);

	/// <summary>
	/// size is counted in characters, both in and out. On success it gets the length without the
	/// terminator; if the buffer is too small, the call returns zero and size gets the length
	/// needed. A 16-character buffer fits the usual 15-character limit plus a zero. char* matches
	/// the UTF-16 W form.
	/// </summary>
	[DllImport("kernel32", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int GetComputerNameW(char* buffer, uint* size);

	/// <summary>
	/// Copies at most count bytes and pads with zeros if the source is shorter. If the source has
	/// count or more bytes, no terminator is written: "abcdef" with count 4 leaves "abcd" with no
	/// ending zero.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* strncpy(sbyte* destination, sbyte* source, uint count);

	/// <summary>
	/// btz is Cdecl, so A is an ordinary first argument. The two overloads differ only in whether
	/// rhs is a raw sbyte* or a std.bs*.
	/// </summary>
	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.bs* btz(std.bs* A, std.bs* lhs, sbyte* rhs);

	[DllImport("msvcp90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.bs* btz(std.bs* A, std.bs* lhs, std.bs* rhs);

	/// <summary>
	/// The argument must be in the unsigned-char range or EOF. A negative sbyte such as
	/// (sbyte)0xE9, which is -23, must be cast through byte to 233 first, or the behaviour is
	/// undefined.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static int toupper(int ch);

	/// <summary>
	/// Accepts only blocks from malloc, and free(null) does nothing. Freeing the same block twice
	/// corrupts the heap.
	/// </summary>
	[DllImport("msvcr90", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void free(void* pointer);

	/// <summary>
	/// These externs have neither DllImport nor PreserveSig. Their native bodies live in the module
	/// image, and calls reach them directly rather than through a DLL lookup.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void ahi();
	[MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void ahz();
	[MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void aik();
	[MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void aip();
	[MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void awo();
	/// <summary>
	/// _app_exit_callback and _exit_callback take no arguments and return nothing, so any effect
	/// they have shows only in shared state.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void _app_exit_callback();
	[MethodImpl(MethodImplOptions.Unmanaged)] internal static extern void _exit_callback();
	/// <summary>
	/// ahe, ahf and ail return bool, so their result must be read as a boolean and not passed on as
	/// a status code.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal static extern bool ahe();
	[MethodImpl(MethodImplOptions.Unmanaged)] internal static extern bool ahf();
	[MethodImpl(MethodImplOptions.Unmanaged)] internal static extern bool ail();
	/// <summary>
	/// The argument must be the address of a static method with no parameters and no result. Taking
	/// it with &amp; on such a method gives a delegate*&lt;void&gt;, and the int result comes back
	/// unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern int _atexit_m_appdomain(delegate*<void> function);
	/// <summary>
	/// Takes a raw c.LanguageSupport*, so the object it points to must not move during the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void ahw(c.LanguageSupport* languageSupport);
	/// <summary>
	/// Pairs a raw c.k* slot with a managed object. The slot must stay at a fixed address, such as
	/// the static qj, because the call writes through it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void aix(c.k* slot, object value);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void aov(Tools.Progress.prog_stream* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void apm(Tools.dp* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void arl(std.du* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void arm(CINEMA.AttrCndFilter.Predicate* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void awg(CINEMA.AttrCndFilter.Predicate* A, CINEMA.AttrCndFilter.Predicate* rhs);
	/// <summary>
	/// ase, avh and bhz each have two overloads: one takes a pointer to the managed native type,
	/// the other a second object of the same Tools type, picked by argument type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void ase(Tools.dn* A, CINEMA.Attribute* p);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void ase(Tools.dn* A, Tools.dn* y);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void avh(Tools.ed* A, CINEMA.CTreeServer* p);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void avh(Tools.ed* A, Tools.ed* y);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void bhz(Tools.ee* A, CINEMA.Server* p);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void bhz(Tools.ee* A, Tools.ee* y);
	/// <summary>
	/// Both pointers are Tools.ds*. Passing the same pointer as A and p makes the call work on a
	/// single object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void bgg(Tools.ds* A, Tools.ds* p);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void asr(std.dr* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void atb(std.at* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void att(std.ax* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void aub(std.ba* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void auk(std.bd* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void auo(std.bg* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void avd(std.cp* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void axd(std.au* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void bdg(std.jy* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void bkg(std.at.const_iterator* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern int bhv(std.ba* A);
	/// <summary>
	/// _Keyval is passed as int*, so the key must be in memory the caller can address, such as a
	/// local taken with &amp;.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern std.ft._Node* bis(std.at* A, int* _Keyval);
	/// <summary>
	/// _Count is unsigned and hint signed. The returned Attribute_ap* points at native memory the
	/// caller must later release through the matching native path.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern CINEMA.Attribute_ap* awp(ej* A, uint _Count, int hint);
	/// <summary>
	/// _First and _Last bound a range of Attribute_ap objects, and the tag struct is passed by
	/// value. _Last must not come before _First.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void bcb(CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Last, ej* A, std._Nonscalar_ptr_iterator_tag tag);
	/// <summary>
	/// Takes a range from _First to _Last plus a _Val pointer; every pointer must point into native
	/// memory that stays valid for the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern void bmg(CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Last, CINEMA.Attribute_ap* _Val);
	/// <summary>
	/// bbu, bks, bkt, bku and bkv differ only in return type. Each takes an Attribute_ap* and
	/// returns a CINEMA.AttrString*, AttrInt*, AttrDate*, AttrVector* or AttrObject* in that order,
	/// and the result must be used as that type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern CINEMA.AttrString* bbu(CINEMA.Attribute_ap* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern CINEMA.AttrInt* bks(CINEMA.Attribute_ap* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern CINEMA.AttrDate* bkt(CINEMA.Attribute_ap* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern CINEMA.AttrVector* bku(CINEMA.Attribute_ap* A);
	[MethodImpl(MethodImplOptions.Unmanaged)] internal unsafe static extern CINEMA.AttrObject* bkv(CINEMA.Attribute_ap* A);
}
