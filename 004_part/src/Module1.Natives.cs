/*
 * Gives the partial class Module1 a set of static fields and a long run of extern methods that
 * have no managed body, so calling any of them passes control straight into native code. Five of
 * the externs are P/Invoke imports bound by name, three from msvcr90.dll and two from
 * kernel32.dll. Every other extern carries MethodImplOptions.Unmanaged with no DllImport, so no
 * library name or calling convention is given for it. The fields are plain statics that every file
 * of the partial class shares, and they keep their default values until some code assigns them.
 * Nothing here enforces an order of calls; each extern acts only on the values and memory its
 * arguments reach.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// The native functions and start-up statics that the files of Module1 call but no file holds: the STL
// internals, the CRT and C++/CLI start-up, the Tools and CINEMA libraries and the own native helpers
// of the part. No managed code reaches them, so each is declared like the bodiless natives of Module1.TreeNodes.cs.
internal partial class Module1
{
	/// <summary>
	/// Five bool statics shared by the whole partial class; each starts false, so any code that
	/// reads one before a write sees false.
	/// </summary>
	internal static bool akz, alb, akm, ala, alk;
	/// <summary>
	/// Three int statics, each 0 until assigned.
	/// </summary>
	internal static int akr, akh, alc;
	/// <summary>
	/// Four statics of type c.Progress.State, each starting at that type's default value until
	/// assigned.
	/// </summary>
	internal static c.Progress.State aku, akp, akx, akk;
	/// <summary>
	/// Four uint statics declared together; each starts at 0.
	/// </summary>
	internal static uint alq, __exit_list_size_app_domain, __native_dllmain_reason, __native_vcclrit_reason;
	/// <summary>
	/// Holds a value of __enative_startup_state and starts at that type's default value.
	/// </summary>
	internal static __enative_startup_state __native_startup_state;
	/// <summary>
	/// C# applies the pointer type to every declarator in the list, so all four fields are
	/// delegate*&lt;void&gt;*: pointers to slots that hold parameterless void function pointers,
	/// not function pointers themselves. Because unmanaged is not written, the pointed-to function
	/// pointers use the managed calling convention. Each field starts null, so it must be assigned
	/// before it is dereferenced, and only in an unsafe context.
	/// </summary>
	internal static unsafe delegate*<void>* alr, als, __onexitbegin_app_domain, __onexitend_app_domain;

	/// <summary>
	/// Copies p3 bytes from p2 into the buffer p0, whose capacity in bytes is p1, and the CRT
	/// copies overlapping ranges correctly. It returns 0 on success. It returns a nonzero errno
	/// value after invoking the CRT invalid parameter handler when a pointer is null or p3 is
	/// larger than p1. For example, p1 = 8 and p3 = 12 fails, while p1 = 12 and p3 = 8 copies 8
	/// bytes. The size_t parameters are declared uint, which matches size_t only in a 32-bit
	/// process. SetLastError = true makes the marshaler save the thread's Win32 last error for
	/// Marshal.GetLastWin32Error, but this function reports failure through its return value and
	/// errno, not that error.
	/// </summary>
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "memmove_s"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3);
	/// <summary>
	/// Returns p0 combined with a per-process secret, so the stored value is not the raw address.
	/// Only the CRT's matching decode routine turns it back into a usable pointer, so the result
	/// must not be called or dereferenced as it is.
	/// </summary>
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "_encode_pointer"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _encode_pointer(void* p0);
	/// <summary>
	/// Runs the handlers registered with the CRT through atexit and _onexit and flushes open
	/// streams, then returns instead of ending the process as exit would. Cdecl matches how the CRT
	/// exports it.
	/// </summary>
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "_cexit"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();
	/// <summary>
	/// Atomically subtracts one from the 32-bit int at p0 and returns the new value. When a count
	/// of 1 drops to 0, exactly one caller gets 0 back, so that caller alone can act on the count
	/// reaching zero. Decrementing int.MinValue wraps to int.MaxValue with no error. The target
	/// must be 32-bit aligned, and if it sits in managed memory it has to stay fixed for the call.
	/// StdCall matches the Win32 export convention.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "InterlockedDecrement"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int InterlockedDecrement(int* p0);
	/// <summary>
	/// Releases one level of ownership of the critical section at p0. The calling thread must own
	/// it, and since ownership is recursive, the section stays held until each EnterCriticalSection
	/// by that thread has a matching leave. Leaving a section the thread does not own puts it in an
	/// undefined state, and threads waiting on it can then block indefinitely.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "LeaveCriticalSection"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);
	/// <summary>
	/// None of the remaining externs has a DllImport. PreserveSig keeps each declared return type
	/// as the real return value instead of treating it as an HRESULT. SuppressUnmanagedCodeSecurity
	/// skips the check of calling code for unmanaged-code permission that code access security
	/// would otherwise make on each call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void _app_exit_callback();
	/// <summary>
	/// Takes a parameterless void function pointer by value and returns an int. The pointer uses
	/// the managed calling convention, like the slot fields above.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int _atexit_m_appdomain(delegate*<void> p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void _exit_callback();
	/// <summary>
	/// bnq, bnr and box are the only parameterless externs here that return bool, so their result
	/// depends on no argument and only on state reached outside the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern bool bnq();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern bool bnr();
	/// <summary>
	/// Parameterless void externs such as this one, and bol, bow, bpb, chy, cli, dwv, dyi and ejw,
	/// return nothing and take nothing, so any effect they have is on state outside the call and no
	/// status comes back to check.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void bnu();
	/// <summary>
	/// Receives the address of a c.LanguageSupport value. If that value lives inside a movable
	/// managed object, it must be pinned with fixed for the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void boi(c.LanguageSupport* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void bol();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void bow();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern bool box();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void bpb();
	/// <summary>
	/// Mixes a raw c.u pointer with a managed object reference. The garbage collector tracks the
	/// object argument but not the pointer, so the memory behind the pointer must not move during
	/// the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bpj(c.u* p0, object p1);
	/// <summary>
	/// Both arguments have the same pointer type, so the compiler cannot catch them being swapped;
	/// the p0, p1 order must be kept as declared.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void btz(CINEMA.AttrVector* p0, CINEMA.AttrVector* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void buo(CINEMA.AttrCndFilter.Predicate* p0, CINEMA.AttrCndFilter.Predicate* p1);
	/// <summary>
	/// Takes the address of a Tools.Progress.prog_stream; like every pointer argument here, that
	/// storage must stay valid and unmoved until the call returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bvp(Tools.Progress.prog_stream* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bwj(Tools.log* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bwx(CObjAvail* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bwy(CObjAvail* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bxx(Tools.fg* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void bzx(Tools.fu* p0, CINEMA.Server* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cbj(std.fm* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cbk(CINEMA.AttrCndFilter.Predicate* p0);
	/// <summary>
	/// ccc is overloaded: this form takes a CINEMA.Attribute* second argument and the next takes a
	/// second Tools.ff*. C# picks the overload from the static type of the second pointer, so
	/// changing the pointer type at a call site silently switches which native routine runs. cfl,
	/// cfo, dtk and dtm below are overloaded the same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ccc(Tools.ff* p0, CINEMA.Attribute* p1);
	/// <summary>
	/// Same name as the overload above; chosen when both arguments are Tools.ff*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ccc(Tools.ff* p0, Tools.ff* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cdd(std.bu* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cdy(std.bz* p0);
	/// <summary>
	/// Returns an int from a std.cd pointer, while ceh next takes the same type and returns
	/// nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ceg(std.cd* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ceh(std.cd* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ces(std.cg* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cey(std.cm* p0);
	/// <summary>
	/// cfl overload chosen when the second argument is a CINEMA.Server*; the next one takes a
	/// second Tools.fu*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cfl(Tools.fu* p0, CINEMA.Server* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cfl(Tools.fu* p0, Tools.fu* p1);
	/// <summary>
	/// cfo overload chosen when the second argument is an SAvailResult*; the next one takes a
	/// second Tools.fw*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cfo(Tools.fw* p0, SAvailResult* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cfo(Tools.fw* p0, Tools.fw* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void chy();
	/// <summary>
	/// Returns a CINEMA.Attribute_ap pointer built from a gl pointer plus a uint and an int. The
	/// result is a raw native pointer the garbage collector does not track, so managed code has no
	/// say over how long it stays valid.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe CINEMA.Attribute_ap* chz(gl* p0, uint p1, int p2);
	/// <summary>
	/// Externs of this shape take a container pointer and an int* and return a pointer to a nested
	/// _Node type of another std type; here it is std.bu in and std.ie._Node out. cky, czy, dwq,
	/// dxe, dzb, dzo, eos, fjn, fke and fkr follow the same shape. The int goes by address, so a
	/// local needs &amp; and a field of a movable object needs fixed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ie._Node* cil(std.bu* p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cit(std.bv* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.km._Node* cky(std.cs* p0, int* p1);
	/// <summary>
	/// Externs that take a single const_iterator pointer and return void, like this one, can only
	/// act through the memory they are given or other native state. The iterator passed must be
	/// storage the caller owns for the duration of the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void clf(std.cs.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void cli();
	/// <summary>
	/// Takes a pointer and a uint count-like value and returns a pointer of a different type. dwx,
	/// dxs and ejy below have the same shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.da* clk(std.hu* p0, uint p1);
	/// <summary>
	/// A one-argument companion to cky: it takes the same std.cs pointer without the int* and
	/// returns the same std.km._Node pointer type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.km._Node* coa(std.cs* p0);
	/// <summary>
	/// Returns a std.dj pointer of the same type as its first argument. The sbyte* argument is a
	/// raw pointer to bytes, so a managed string has to be converted and pinned first; a
	/// System.String cannot be passed here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.dj* cpy(std.dj* p0, sbyte* p1);
	/// <summary>
	/// cpz, cqa and cqb here, and djj, djk, edz and eea below, each take one CINEMA.Attribute_ap
	/// pointer and return a pointer typed for a single kind: AttrInt, AttrDouble, AttrString,
	/// AttrBool, AttrVector, AttrDate or AttrObject. The signatures let any Attribute_ap go to any
	/// of them, so the type system gives no hint of which one fits a given attribute.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe CINEMA.AttrInt* cpz(CINEMA.Attribute_ap* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe CINEMA.AttrDouble* cqa(CINEMA.Attribute_ap* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe CINEMA.AttrString* cqb(CINEMA.Attribute_ap* p0);
	/// <summary>
	/// Takes two Attribute_ap pointers, a gl pointer and a std._Nonscalar_ptr_iterator_tag passed
	/// by value. eet, eez and eka below share this layout with their own element types, and each
	/// caller must supply an instance of the tag type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cqm(CINEMA.Attribute_ap* p0, CINEMA.Attribute_ap* p1, gl* p2, std._Nonscalar_ptr_iterator_tag p3);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cqq(std.fm* p0, std.fm* p1);
	/// <summary>
	/// Takes a std.ci pointer, then a std.ci.ck, two std.ci.cj values and a
	/// std.forward_iterator_tag, all by value rather than by pointer; egp below has the same layout
	/// over std.xw and its nested types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cuk(std.ci* p0, std.ci.ck p1, std.ci.cj p2, std.ci.cj p3, std.forward_iterator_tag p4);
	/// <summary>
	/// Returns an untyped pointer; nothing in the signature fixes what it addresses, so each caller
	/// must cast it itself. fwd below returns void* the same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* cus(std.ci* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cxt(std.ci* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void cyp(Tools.tz* p0, Tools.tz* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void czv(std.tv.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ur._Node* czy(std.tx* p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void daa(std.tu.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dab(std.co.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.mh._Node* daj(std.co* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ddf(std.fj* p0, std.fj* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe CINEMA.AttrBool* djj(CINEMA.Attribute_ap* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe CINEMA.AttrVector* djk(CINEMA.Attribute_ap* p0);
	/// <summary>
	/// dpq, dpt and dpv all take a CMaintenance pointer, and only dpq adds an int; elj and elm
	/// below pair up the same way over CStateObjects.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dpq(CMaintenance* p0, int p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dpt(CMaintenance* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dpv(CMaintenance* p0);
	/// <summary>
	/// Takes a native-sized integer, 32 bits in a 32-bit process and 64 bits in a 64-bit one, plus
	/// an int pointer, and returns an int pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int* dqg(nint p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dsu(std.yk* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dtg(Tools.fx* p0, Tools.fx* p1);
	/// <summary>
	/// dtk overload chosen when the second argument is a CMaintenanceObject*; the next one takes a
	/// second Tools.fz*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dtk(Tools.fz* p0, CMaintenanceObject* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dtk(Tools.fz* p0, Tools.fz* p1);
	/// <summary>
	/// dtm overload chosen when the second argument is a CAvailWork*; the next one takes a second
	/// Tools.ga*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dtm(Tools.ga* p0, CAvailWork* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dtm(Tools.ga* p0, Tools.ga* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void duj(std.xw* p0, std.xw* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void duo(std.xw* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ii._Node* dwq(std.cg* p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void dwv();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe Tools.ga* dwx(std.hs* p0, uint p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ml._Node* dxe(std.cp* p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ml._Node* dxi(std.cp* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.mo._Node* dxo(std.cq* p0, Tools.fz* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.mo._Node* dxp(std.cq* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe Tools.fz* dxs(std.yn* p0, uint p1);
	/// <summary>
	/// Returns an int computed from a std.xw pointer, unlike duj and duo above, which take the same
	/// type and return nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int dxw(std.xw* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void dyi();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.zd._Node* dzb(std.ya* p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void dzl(std.yb* p0, std.yb* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.zk._Node* dzo(std.yb* p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eax(std.cp.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eay(std.cp.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eaz(std.cq.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.zd._Node* ebi(std.ya* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.zk._Node* ebv(std.yb* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eca(std.ya.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ecc(std.yb.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eck(std.cg.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void edl(std.ya.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void edm(std.yb.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe CINEMA.AttrDate* edz(CINEMA.Attribute_ap* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe CINEMA.AttrObject* eea(CINEMA.Attribute_ap* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eet(Tools.ga* p0, Tools.ga* p1, std.hs* p2, std._Nonscalar_ptr_iterator_tag p3);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eez(Tools.fz* p0, Tools.fz* p1, std.yn* p2, std._Nonscalar_ptr_iterator_tag p3);
	/// <summary>
	/// Externs that take a lone _Node pointer, like this one and egj, fuc, fue, fuf, fuh and fzu,
	/// return nothing, so the caller gets no status back.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void egh(std.ml._Node* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void egj(std.zk._Node* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void egp(std.xw* p0, std.xw.xy p1, std.xw.xx p2, std.xw.xx p3, std.forward_iterator_tag p4);
	/// <summary>
	/// Takes three Tools.fz pointers of the same type, so their order cannot be checked by the
	/// compiler and must follow the declaration.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void egv(Tools.fz* p0, Tools.fz* p1, Tools.fz* p2);
	/// <summary>
	/// Returns a bool from a CINEMA.yc pointer and two CINEMA.AttrObject pointers; it is the only
	/// bool-returning extern here that takes arguments besides gfk.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe bool ehs(CINEMA.yc* p0, CINEMA.AttrObject* p1, CINEMA.AttrObject* p2);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eih(CINEMA.Attribute_ap* p0, CINEMA.Attribute_ap* p1);
	/// <summary>
	/// Takes five pointers, four of them CINEMA.Attribute_ap and the fourth an int*, so the int
	/// sits between attribute arguments and positions must not be shuffled.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eip(CINEMA.Attribute_ap* p0, CINEMA.Attribute_ap* p1, CINEMA.Attribute_ap* p2, int* p3, CINEMA.Attribute_ap* p4);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void ejw();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe Tools.abo* ejy(std.abl* p0, uint p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eka(Tools.abo* p0, Tools.abo* p1, std.abl* p2, std._Nonscalar_ptr_iterator_tag p3);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void elg(std.aby* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void elj(CStateObjects* p0, int p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void elm(CStateObjects* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void emu(Tools.gb* p0, Tools.gb* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eoa(Tools.abo* p0, CAvailPeriods* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.mr._Node* eoj(std.cr* p0, Tools.gb* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.mr._Node* eok(std.cr* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.kk._Node* eos(std.gc* p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.kk._Node* eow(std.gc* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void epv(std.gc.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void epw(std.gc.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void epx(std.cr.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ewk(std.aec* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.aee._Node* exl(std.adx* p0, std.da* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.aee._Node* exz(std.adx* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eyn(std.adx.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void eyo(std.adx.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ezu(std.wn* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fav(CObjSLM* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fbg(std.afp* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fbq(std.wf* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fgu(std.tv* p0, std.tv* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fhc(Tools.afm* p0, Tools.afm* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fhl(std.tx* p0, std.tx* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fia(std.afj* p0, std.afj* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.mh._Node* fjn(std.co* p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.aga._Node* fke(std.afh* p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.aga._Node* fkj(std.afh* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.up._Node* fkr(std.tu* p0, int* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.up._Node* fku(std.tu* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fnu(std.ta.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.uy._Node* foc(std.ta* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void frs(std.afh.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void frt(std.afi.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fru(std.afj.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fuc(std.up._Node* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fue(std.uy._Node* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fuf(std.aga._Node* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fuh(std.ur._Node* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fuy(std.aji* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* fwd(std.tt* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fwe(std.tt* p0);
	/// <summary>
	/// Like the int*-key externs above, but the value goes as a double*, so the caller passes the
	/// address of a double.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.uy._Node* fxh(std.ta* p0, double* p1);
	/// <summary>
	/// Takes a std.ajh pointer and an SObj pointer and returns a std.ajm._Node pointer; fxz next
	/// takes only the std.ajh pointer and returns the same node type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ajm._Node* fxw(std.ajh* p0, SObj* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe std.ajm._Node* fxz(std.ajh* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fyq(std.ta.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fys(std.ajh.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fzc(std.ajh.const_iterator* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void fzu(std.ajm._Node* p0);
	/// <summary>
	/// fzv, fzx and fzy are the only externs here whose arguments are all managed references
	/// (string, System.Exception, EventHandler) instead of pointers or plain values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void fzv(string p0, System.Exception p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void fzx(System.Exception p0, System.Exception p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void fzy(EventHandler p0);
	/// <summary>
	/// Takes two byte pointers and a uint, so a caller working from managed arrays must pin both
	/// for the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gac(sbyte* p0, sbyte* p1, uint p2);
	/// <summary>
	/// Returns an int derived from a single byte pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int gae(sbyte* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gal(std.da* p0, std.da* p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gam(std.da* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gan(std.da* p0, std.da* p1);
	/// <summary>
	/// Returns a raw byte pointer. Turning it into a System.String takes an explicit conversion
	/// such as Marshal.PtrToStringAnsi, which reads up to the first zero byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* gao(std.da* p0);
	/// <summary>
	/// Every extern from here through gca takes a std.em pointer first. gav adds a byte pointer and
	/// an int and returns an int, while gbr to gbv and gby return byte pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int gav(std.em* p0, sbyte* p1, int p2);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gbb(std.eu* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gbj(std.fe* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gbm(std.gh* p0, sbyte* p1, uint p2);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* gbn(std.gh* p0, uint p1, int p2);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* gbr(std.em* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* gbs(std.em* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* gbt(std.em* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* gbu(std.em* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* gbv(std.em* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gbw(std.em* p0, int p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gbx(std.em* p0, sbyte* p1, sbyte* p2, sbyte* p3);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe sbyte* gby(std.em* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gbz(std.em* p0, int p1);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void gca(std.em* p0, sbyte* p1, sbyte* p2);
	/// <summary>
	/// Takes only plain values, a uint, two doubles and an int, and returns nothing, so any effect
	/// it has lands on state outside its arguments.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void getVectorIntervalSchedule(uint p0, double p1, double p2, int p3);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe bool gfk(std.da* p0, std.da* p1);
	/// <summary>
	/// Returns an untyped pointer from a single int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* gfx(int p0);
	/// <summary>
	/// Takes a double and three int pointers and returns an int. Each pointer must address an int
	/// that stays valid and unmoved for the call, such as &amp;local.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int ggg(double p0, int* p1, int* p2, int* p3);
	/// <summary>
	/// Takes seven ints by value and returns a double; the arguments are positional only, so their
	/// order has to follow the declaration exactly.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern double ggk(int p0, int p1, int p2, int p3, int p4, int p5, int p6);
	/// <summary>
	/// Takes a double and four int pointers and returns nothing, so anything it produces can reach
	/// the caller only through memory such as those pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void ggl(double p0, int* p1, int* p2, int* p3, int* p4);
	/// <summary>
	/// Returns a CScheduleBase.EState value from a CScheduleConstraint pointer and a double;
	/// PreserveSig keeps that enum as the plain return value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe CScheduleBase.EState gia(CScheduleConstraint* p0, double p1);
	/// <summary>
	/// Takes a void*, and C# converts any pointer type to void* implicitly, so nothing in the
	/// signature limits what may be passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void nmapx_delete(void* p0);
}
