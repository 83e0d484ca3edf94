/*
 * Declares, on the partial class Module1, a group of static fields shared by every part of the
 * class and a long list of extern methods whose bodies are unmanaged code. No method here has a
 * managed body, so every call leaves managed code. Most externs take raw pointers to native struct
 * types. That forces callers into an unsafe context and makes them responsible for passing live
 * addresses of the right type. The fields have no logic of their own, and nothing in this file
 * writes to them. Their values therefore come from code elsewhere in Module1 or from other
 * callers.
 */
using System.Runtime.CompilerServices;
using System.Security;

/// <summary>
/// Native functions of the C++ runtime and the 32-bit containers that no managed code reaches.
/// </summary>
internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

internal unsafe partial class Module1
{
    /// <summary>
    /// Both reason fields start at uint.MaxValue (4294967295) instead of the zero default. This
    /// lets a reader tell a never-assigned field apart from one that was set to 0.
    /// </summary>
    internal static uint __native_dllmain_reason = uint.MaxValue, __native_vcclrit_reason = uint.MaxValue;
    /// <summary>
    /// There is no initializer. As a static enum field it starts at 0, which is __uninitialized,
    /// the first member of __enative_startup_state.
    /// </summary>
    internal static __enative_startup_state __native_startup_state;
    /// <summary>
    /// All three ints start at 0 and the bools on the next line start at false. Any other value
    /// must be assigned by code outside this file.
    /// </summary>
    internal static int ErrorCount, ExitCode, vh;
    internal static bool ExitRequested, vd, vf, vg, vq;
    /// <summary>
    /// These are four independent fields of one type. Each holds that type's default value until
    /// something assigns it, and none is derived from another here.
    /// </summary>
    internal static c.Progress.State ProgressState, PendingProgressState, LastProgressState, PreviousProgressState;

    /// <summary>
    /// Each declaration in this list combines MethodImplOptions.Unmanaged with PreserveSig. The
    /// body is unmanaged code, and the signature is used exactly as written, with no
    /// HRESULT-to-exception rewriting, so a native failure is not turned into a managed exception
    /// by the declaration itself. SuppressUnmanagedCodeSecurity skips the unmanaged-code permission
    /// stack walk on each call where code access security applies. No DllImport names a library.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void cxm(c.LanguageSupport* lse);
    /// <summary>
    /// cyn is the only extern here that takes both a native pointer and an ordinary managed object.
    /// The object reference is handed to the unmanaged body together with the slot address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void cyn(c.NativeObjectSlot* slot, object value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dcn(CINEMA.AttrString* b, CINEMA.AttrString* d);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dhf(Tools.NativeBuffer* b, CINEMA.Server* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void die(std.ec* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dix(Tools.AttributeHolder* b, CINEMA.Attribute* p);
    /// <summary>
    /// This is a second dix overload. C# picks between the two by the pointer types of the
    /// arguments, so passing an AttributeHolder* selects the other one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dix(Tools.dw* b, Tools.dw* y);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void djd(Tools.BufferWriter* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void djk(std.dz* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dju(std.ba* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dkm(std.be* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dku(std.bh* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dld(std.bk* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dlh(std.bn* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dqy(std.ba.const_iterator* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void drh(std.bk.const_iterator* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void drn(std.bn.const_iterator* b);
    /// <summary>
    /// drp, eci and elq all take a CINEMA.Attribute_ap* and differ only in the pointer type they
    /// return (AttrString*, AttrInt* and AttrObject*). The caller chooses one by the type of result
    /// it needs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern CINEMA.AttrString* drp(CINEMA.Attribute_ap* b);
    /// <summary>
    /// The final tag argument is a standard-library iterator tag type, a type-only marker that
    /// carries no data. Any instance of the right tag type will do.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void drz(CINEMA.Attribute_ap* first, CINEMA.Attribute_ap* last, HashTraits* al, std._Nonscalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dsc(std.ec* p, std.ec* val);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dsz(std.gx._Node* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dur(CINEMA.AttrCndFilter* b, CINEMA.AttrCndFilter* d);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dvh(CINEMA.AttrGetFilter* b, CINEMA.AttrGetFilter* d);
    /// <summary>
    /// expected_size is unsigned. A negative count cast to ulong wraps around: -1 becomes
    /// 18446744073709551615.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void dzf(Tools.dy* b, ulong expected_size);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void ebt(std.ba.const_iterator* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void ecc(std.bk.const_iterator* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern CINEMA.AttrInt* eci(CINEMA.Attribute_ap* b);
    /// <summary>
    /// Unlike most externs here, eeq takes its two iterators by value rather than by pointer. The
    /// ulong* off must point at writable memory the caller owns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void eeq(std.bk.iterator first, std.bk.iterator last, ulong* off, std.bidirectional_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void ees(CINEMA.Attribute_ap* first, CINEMA.Attribute_ap* last, CINEMA.Attribute_ap* val);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern bool efo(CINEMA.Attribute_ap* left, CINEMA.Attribute_ap* right);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern bool ehr(CINEMA.qe* b, CINEMA.AttrObject* x, CINEMA.AttrObject* y);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void ehw(CINEMA.qe* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void eix(std.ek* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void ejj(std.NativeBuffer* b, std.NativeBuffer* d);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern CINEMA.AttrObject* elq(CINEMA.Attribute_ap* b);
    /// <summary>
    /// eob and epa share a shape: a container pointer, a position, a first/last pair and a
    /// forward_iterator_tag. epa uses the NativeBuffer's own nested types, qd for the position and
    /// qc for the range ends. Its position and range arguments are therefore of different types and
    /// are not interchangeable.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void eob(std.dz* b, std.am where, std.am first, std.am last, std.forward_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void epa(std.NativeBuffer* b, std.NativeBuffer.qd where, std.NativeBuffer.qc first, std.NativeBuffer.qc last, std.forward_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void ere(CINEMA.Attribute_ap* left, CINEMA.Attribute_ap* right);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void esp(CINEMA.Attribute_ap* first, CINEMA.Attribute_ap* mid, CINEMA.Attribute_ap* last, void* p3, void* p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void eti(std.NativeBlockB* b, std.NativeBlockB* d);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void etp(std.NativeBlockB* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void exo(std.NativeContainer* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void exy(CINEMA.DBTransaction.SAttrPtr* b);
    /// <summary>
    /// exz, eyb and eyc take only managed references (a string, exceptions and an EventHandler) and
    /// no native pointers. Those objects are passed straight into an unmanaged body.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void exz(string message, System.Exception inner);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void eyb(System.Exception inner, System.Exception nested);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void eyc(System.EventHandler handler);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void eyp(std.NativeBlockA* b, std.NativeBlockA* d);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void eyq(std.NativeBlockA* b);
    /// <summary>
    /// eyy and eza take the same std.cz* and both return an sbyte*, a raw pointer to signed bytes.
    /// Nothing in the signature states a length, so callers must get the extent some other way, for
    /// example from ezl's long result or from a first/last pair as used by ezf.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* eyy(std.cz* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* eza(std.cz* b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void eze(std.cz* b, int n);
    /// <summary>
    /// ezf takes a half-open style first/last pair of sbyte pointers. Both must point into the same
    /// block for the span between them to mean anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void ezf(std.cz* b, sbyte* first, sbyte* last);
    /// <summary>
    /// ezl takes a pointer plus a long count and returns a long. The count is signed, so a caller
    /// that passes a negative value hands that value to native code unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern long ezl(std.cz* b, sbyte* s, long n);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void fae(std.CopyTraits* b, std.CopyTraits* d);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void fah(std.ForwardTraits* b, std.ForwardTraits* d);
    /// <summary>
    /// fft and ffv each take a double and write three and four ints through pointers. ffu takes
    /// seven ints and returns a double. Its seven inputs line up with the combined outputs of fft
    /// (year, month, day) and ffv (hour, minute, second, millisecond). Every out pointer must be a
    /// valid writable int address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern int fft(double date, int* year, int* month, int* day);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern double ffu(int year, int month, int day, int hour, int minute, int second, int millisecond);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern int ffv(double date, int* hour, int* minute, int* second, int* millisecond);
    /// <summary>
    /// The parameter is void*, so any pointer type converts to it implicitly. The compiler cannot
    /// catch an address of the wrong kind.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void nmapx_delete(void* p);
    /// <summary>
    /// cwu, cwv and cyb take no arguments and return only a bool. Whatever they test lives in state
    /// that the caller cannot see through the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern bool cwu();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern bool cwv();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void cxp();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern bool cyb();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void cyc();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void cyd();
    /// <summary>
    /// These last three take no arguments and return nothing. Their effect can only be observed
    /// through state they change, never through a result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();
}
