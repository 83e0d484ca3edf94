/*
 * Declares static state and methods whose bodies are native code: code in this same image, or
 * oleaut32.dll for the two Variant functions. Each method is called with its signature exactly as
 * written, and no returned status is turned into an exception. Pointer arguments go over as raw
 * addresses, so callers need an unsafe context. Anything a pointer addresses in managed memory
 * must be pinned for the call, for example with fixed. The fields are plain statics that start at
 * their type's default and are shared by every caller in the app domain.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// Natives of the mixed-mode image and the libraries it links; no managed code reaches them.
internal partial class Module1
{
    /// <summary>
    /// The four c.Progress.State fields are separate statics of one type; each starts at that
    /// type's default value until something assigns it.
    /// </summary>
    internal static c.Progress.State CurrentProgress;
    internal static c.Progress.State FinalProgress;
    /// <summary>
    /// IsReady starts false.
    /// </summary>
    internal static bool IsReady;
    internal static c.Progress.State LastProgress;
    /// <summary>
    /// MaxRetries and RetryCount are plain ints starting at 0, and nothing in their declarations
    /// bounds them or ties one to the other.
    /// </summary>
    internal static int MaxRetries;
    internal static c.Progress.State PendingProgress;
    internal static int RetryCount;
    /// <summary>
    /// Both reason fields are uint and start at 0. __native_startup_state starts at its enum's zero
    /// value, whether or not the enum names a member with that value.
    /// </summary>
    internal static uint __native_dllmain_reason;
    internal static __enative_startup_state __native_startup_state;
    internal static uint __native_vcclrit_reason;
    /// <summary>
    /// aqa, aqc, aqd and aqm start false and aqe starts at 0.
    /// </summary>
    internal static bool aqa;
    internal static bool aqc;
    internal static bool aqd;
    internal static int aqe;
    internal static bool aqm;

    /// <summary>
    /// _app_exit_callback, _cexit and _exit_callback take nothing and return nothing; their bodies
    /// are native code in this image rather than an imported DLL function.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void _app_exit_callback();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void _cexit();
    /// <summary>
    /// _com_issue_error takes a single int and has no return value for a caller to check.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void _com_issue_error(int p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void _exit_callback();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void delete(void* p0);
    /// <summary>
    /// fsq and fsr, like ftx, take no arguments and return a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern bool fsq();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern bool fsr();
    /// <summary>
    /// fti takes a pointer to a c.LanguageSupport struct, which must stay at a fixed address for
    /// the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void fti(c.LanguageSupport* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void ftl();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern bool ftx();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void fty();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void ftz();
    /// <summary>
    /// fuj mixes a raw HandleValueSlot address with a managed object reference. The runtime tracks
    /// the object for the call, but the struct behind the pointer must not move while fuj runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void fuj(HandleValueSlot* p0, object p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gbb(Tools.ApiServerHandle* p0);
    /// <summary>
    /// gcx takes a Tools.ek pointer first and a CINEMA.Server pointer second. Pointer types do not
    /// convert into each other implicitly, so swapped arguments fail to compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gcx(Tools.ek* p0, CINEMA.Server* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gdh(NativeInterop.dm* p0);
    /// <summary>
    /// Unlike its typed neighbours, gea takes two void pointers, so the compiler cannot check which
    /// struct either argument addresses or catch the two being swapped.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gea(void* p0, void* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void geg(Tools.di* p0);
    /// <summary>
    /// gen takes a SmallBuffer32 pointer; like the other single-pointer methods here, it returns
    /// nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gen(SmallBuffer32* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gey(NativeInterop.ao* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gfp(NativeInterop.au* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gfx(NativeInterop.ax* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void ggg(NativeInterop.ba* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void ggk(NativeInterop.bc* p0);
    /// <summary>
    /// gmf, gmo and gmu take the const_iterator types nested in NativeInterop.ao, ba and bc. These
    /// are different types from the outer structs that gey, ggg and ggk take, so passing one where
    /// the other is expected does not compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gmf(NativeInterop.ao.const_iterator* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gmo(NativeInterop.ba.const_iterator* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gmu(NativeInterop.bc.const_iterator* p0);
    /// <summary>
    /// gmw maps a CINEMA.Attribute_ap pointer to a CINEMA.AttrString pointer. Nothing in the
    /// signature rules out a null result, so it should be tested before it is dereferenced.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe CINEMA.AttrString* gmw(CINEMA.Attribute_ap* p0);
    /// <summary>
    /// gnn takes three pointers and then a NativeInterop._Nonscalar_ptr_iterator_tag struct by
    /// value, so the fourth argument is copied into the call rather than addressed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gnn(CINEMA.Attribute_ap* p0, CINEMA.Attribute_ap* p1, er* p2, NativeInterop._Nonscalar_ptr_iterator_tag p3);
    /// <summary>
    /// Both arguments of gnq are NativeInterop.dm pointers, so the compiler cannot catch them being
    /// swapped; only the parameter order tells them apart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gnq(NativeInterop.dm* p0, NativeInterop.dm* p1);
    /// <summary>
    /// gon takes a pointer to the _Node type nested in NativeInterop.ga, not to ga itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gon(NativeInterop.ga._Node* p0);
    /// <summary>
    /// gpu takes a 64-bit unsigned value, so a negative long cast to it turns large; for example,
    /// unchecked((ulong)-1L) is 18446744073709551615.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void gpu(ulong p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void grp(Tools.ParentBufferHandle* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void grr(Tools.PageMarker* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void grt(Tools.NativeSharedBuffer* p0);
    /// <summary>
    /// gsy takes a Tools.NativeAccessPoint pointer first and a CINEMA.SharedBuffer pointer second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gsy(Tools.NativeAccessPoint* p0, CINEMA.SharedBuffer* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gtt(NativeInterop.NativeBlock32* p0);
    /// <summary>
    /// gux takes two Tools.NativeAccessPoint pointers, the same parameter types as
    /// NativeMethods.CopyAccessPoint, so a swap compiles and only the order distinguishes them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gux(Tools.NativeAccessPoint* p0, Tools.NativeAccessPoint* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gyq(Tools.QuickZone* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gys(Tools.NativeSharedBufferIndex* p0);
    /// <summary>
    /// gzl takes a ulong and returns a managed NMDB.AttrVector; being a reference type, the result
    /// may be null as far as the signature goes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern NMDB.AttrVector gzl(ulong p0);
    /// <summary>
    /// gzn, gzp, gzr and gzt each take one pointer to a different Tools struct type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gzn(Tools.NativeSharedObjectBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gzp(Tools.NativeSharedObjectIndex* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gzr(Tools.SharedBufferNative* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void gzt(Tools.SharedBufferIndexNative* p0);
    /// <summary>
    /// hfn through hgx each take a single pointer to their own Tools struct and return nothing.
    /// Because every pointer type differs, passing the wrong struct is a compile error rather than
    /// a run-time one, unlike with gea.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hfn(Tools.ExtentSpan* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hfp(Tools.ExtentTag* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hfr(Tools.ExtentUnit* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hft(Tools.ExtentView* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hfv(Tools.ExtentWindow* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hfx(Tools.ExtentX* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hfz(Tools.ExtentYield* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgb(Tools.ExtentZone* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgd(Tools.YieldAnchor* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgf(Tools.YieldBlock* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgh(Tools.YieldCount* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgj(Tools.YieldDelta* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgl(Tools.YieldEntry* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgn(Tools.YieldFrame* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgp(Tools.YieldGauge* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgr(Tools.YieldHandle* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgt(Tools.YieldIndex* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgv(Tools.YieldJournal* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hgx(Tools.YieldKey* p0);
    /// <summary>
    /// hls through hmq follow the same pattern: one pointer to a distinct Tools struct each, and no
    /// return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hls(Tools.LicenseBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hlu(Tools.BlockVessel* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hlw(Tools.BlockWindow* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hly(Tools.BlockAxis* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hma(Tools.BlockTag* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hmc(Tools.BlockZone* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hme(Tools.BlockAlias* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hmg(Tools.BlockBucket* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hmi(Tools.BlockCursor* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hmk(Tools.BlockDescriptor* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hmm(Tools.NativeUserDataBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hmo(Tools.BlockFrame* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hmq(Tools.NativeUserBuffer* p0);
    /// <summary>
    /// hpw, hpy, hqa, hqc and hrg each take one pointer to a distinct Tools cursor struct.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hpw(Tools.CursorNode* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hpy(Tools.CursorCell* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hqa(Tools.CursorPoint* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hqc(Tools.CursorBuffer* p0);
    /// <summary>
    /// hrc through hvr each take one pointer to a distinct Tools handle, buffer or state struct, so
    /// each can only be called with its own type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hrc(Tools.SmartphoneBufferHandle* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hre(Tools.FilterBufferHandle* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hrg(Tools.CursorLink* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hsa(Tools.UuidBufferHandle* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hsc(Tools.DateBufferHandle* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hse(Tools.BoolBufferHandle* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hsg(Tools.NativeDblBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hsi(Tools.NativeBinBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hsk(Tools.NativeStrBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hsm(Tools.NativeIntBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hso(Tools.NativeGroupBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hum(Tools.NativeMapBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void huo(Tools.NativeHierarchyBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void huq(Tools.NativeImageBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hvn(Tools.NativeMopBuffer* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hvp(Tools.GroupAddressState* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void hvr(Tools.StateHistoryState* p0);
    /// <summary>
    /// icc has the same shape as gmw: it maps a CINEMA.Attribute_ap pointer to a CINEMA.AttrDate
    /// pointer, which the signature does not promise to be non-null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe CINEMA.AttrDate* icc(CINEMA.Attribute_ap* p0);
    /// <summary>
    /// ilr takes two managed System.Exception references; null for either compiles, since both are
    /// reference types.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void ilr(System.Exception p0, System.Exception p1);
    /// <summary>
    /// imf takes two NativeInterop.bo pointers of the same type, so argument order is unchecked;
    /// img takes one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void imf(NativeInterop.bo* p0, NativeInterop.bo* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void img(NativeInterop.bo* p0);
    /// <summary>
    /// imh returns a char pointer, and C# char is a 16-bit UTF-16 unit. new string(char*) reads
    /// such a pointer up to the first zero char.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe char* imh(NativeInterop.bo* p0);
    /// <summary>
    /// imq returns sbyte units instead, 8 bits each, so its result cannot be read with new
    /// string(char*) the way imh's can.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe sbyte* imq(NativeInterop.cl* p0);
    /// <summary>
    /// imu takes a NativeInterop.cl pointer and an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void imu(NativeInterop.cl* p0, int p1);
    /// <summary>
    /// The two sbyte pointers of imv have the same type, so a swap between them compiles unnoticed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void imv(NativeInterop.cl* p0, sbyte* p1, sbyte* p2);
    /// <summary>
    /// imy takes a cl pointer, an sbyte pointer and a long, and returns a long.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe long imy(NativeInterop.cl* p0, sbyte* p1, long p2);
    /// <summary>
    /// irb takes a double and three int pointers and returns an int. Each pointer must address a
    /// valid int; a local passed as &amp;x needs no fixed, since locals do not move.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe int irb(double p0, int* p1, int* p2, int* p3);
    /// <summary>
    /// All seven arguments of irc are int, so the compiler catches no reordering among them; it
    /// returns a double.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern double irc(int p0, int p1, int p2, int p3, int p4, int p5, int p6);
    /// <summary>
    /// ird takes a double and four int pointers and returns nothing, so any results can only come
    /// back through those pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void ird(double p0, int* p1, int* p2, int* p3, int* p4);
    /// <summary>
    /// iri takes a pointer to a native NativeInterop.exception struct. This is a different type
    /// from the managed System.Exception that ilr and LogError take.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void iri(NativeInterop.exception* p0);
    /// <summary>
    /// LogError takes a managed string and a managed System.Exception, and null compiles for
    /// either.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void LogError(string p0, System.Exception p1);
    /// <summary>
    /// The @ lets the C# keyword new serve as the method's name, so callers write Module1.@new(n).
    /// It takes a ulong and returns an untyped void*, which must be cast to a typed pointer before
    /// it can be dereferenced.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void* @new(ulong p0);
    /// <summary>
    /// nmapx_delete takes an untyped address, so, as with delete, the compiler checks nothing about
    /// the pointer passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void nmapx_delete(void* p0);
    /// <summary>
    /// RegisterHandler takes a System.EventHandler delegate; a method group or lambda with an
    /// (object, EventArgs) signature converts to it implicitly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern void RegisterHandler(System.EventHandler p0);
    /// <summary>
    /// Every TaskData method here takes only an ARCHIVE.TaskData pointer. Those returning int,
    /// double, char* or CINEMA.Attribute* hand the value back as returned, while TaskDataDelete
    /// returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe int TaskDataCompressFilter(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void TaskDataDelete(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe int TaskDataDstDir(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe double TaskDataEnd(ARCHIVE.TaskData* p0);
    /// <summary>
    /// TaskDataExportFile, like TaskDataName, returns a raw UTF-16 char pointer, which new
    /// string(char*) reads up to the first zero char.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe char* TaskDataExportFile(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe int TaskDataExportFilter(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe int TaskDataId(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe int TaskDataJobId(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe char* TaskDataName(ARCHIVE.TaskData* p0);
    /// <summary>
    /// TaskDataParameters and TaskDataToObject return CINEMA.Attribute pointers, not the managed
    /// attribute types used elsewhere.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe CINEMA.Attribute* TaskDataParameters(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe int TaskDataSrcDir(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe int TaskDataSrcFile(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe double TaskDataStart(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe int TaskDataSystemTask(ARCHIVE.TaskData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe CINEMA.Attribute* TaskDataToObject(ARCHIVE.TaskData* p0);
    /// <summary>
    /// VariantCopy clears the destination, its first argument, before copying the source into it.
    /// The destination must therefore already hold a valid VARIANT, such as one set by VariantInit.
    /// It returns an HRESULT as an int, negative on failure, and DllImport passes that value
    /// through unchanged by default.
    /// </summary>
    [DllImport("oleaut32.dll"), SuppressUnmanagedCodeSecurity] internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);
    /// <summary>
    /// VariantInit marks the VARIANT empty without freeing anything it held, so calling it on one
    /// that owns a string or an interface loses that value.
    /// </summary>
    [DllImport("oleaut32.dll"), SuppressUnmanagedCodeSecurity] internal static extern unsafe void VariantInit(tagVARIANT* p0);
}

/// <summary>
/// A static class, so it cannot be instantiated and holds only static members.
/// </summary>
internal static class NativeMethods
{
    /// <summary>
    /// Both arguments are Tools.NativeAccessPoint pointers, dst first and src second; a swap
    /// compiles, so only the parameter order keeps them apart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] internal static extern unsafe void CopyAccessPoint(Tools.NativeAccessPoint* dst, Tools.NativeAccessPoint* src);
}

namespace Tools
{
    public partial class RefCountedObject
    {
        /// <summary>
        /// With no access modifier, jmm is private, so only code in RefCountedObject's own partial
        /// parts can call it. As an instance method, it is called on an instance rather than given
        /// a pointer argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity] extern void jmm();
    }
}
