/*
 * Helpers for a mixed native and managed module. Predicates read the startup and DLL-main reason
 * fields. The load and unload paths share the counter alc: the caller whose decrement brings it to
 * zero calls bol. Message text is kept in GCHandle slots stored as 32-bit ints inside native
 * structs, and the at-exit lists are set up here. Most remaining methods read or write native
 * structs at fixed byte offsets, copy reference-counted pointers by incrementing the count four
 * bytes into the target, or move the pointers of a stream buffer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1 {
    /// <summary>
    /// True once __native_dllmain_reason differs from 4294967295 (uint.MaxValue); bno treats that
    /// value as a separate case.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bnk()
        {
        return (__native_dllmain_reason != 4294967295U);
    }
    /// <summary>
    /// True only for reason 1; bnm below is true only for reason 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bnl()
        {
        return (__native_dllmain_reason is 1);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bnm()
        {
        return (__native_dllmain_reason is 0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bnn()
        {
        return (__native_vcclrit_reason != 4294967295U);
    }
    /// <summary>
    /// Checked in order: a dllmain reason of uint.MaxValue gives true, then any vcclrit reason
    /// other than uint.MaxValue gives true, then true only if the dllmain reason is neither 0 nor
    /// 1; for example, reason 1 with vcclrit unset gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bno()
        {
    if (__native_dllmain_reason == 4294967295U)
        return true;

    if (__native_vcclrit_reason != 4294967295U)
        return true;

    return __native_dllmain_reason is (not 1 and not 0);
}
    /// <summary>
    /// Ignores cookie and returns 0.
    /// </summary>
    internal static unsafe int bnp(void* cookie)
        {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bns()
        {
    // && binds tighter than ||, so this is (bnq() and not akz) or (bnr() and not alb and startup
    // state still uninitialized).
    return bnq() && !akz || bnr() && !alb && __native_startup_state == __enative_startup_state.uninitialized;
}
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bnt()
        {
        return ala;
    }
    /// <summary>
    /// bom does nothing while akr is 0, so clearing it here stops the unload handler from running
    /// its callback.
    /// </summary>
    internal static void bnv()
        {
        akr = 0;
    }
    /// <summary>
    /// akh is the once-only guard that bom sets with Interlocked.Exchange; clearing it lets bom run
    /// again.
    /// </summary>
    internal static void bnw()
        {
        akh = 0;
    }
    internal static void bnx()
        {
        akm = false;
    }
    /// <summary>
    /// bny through bob each put one progress-state field back to its default value.
    /// </summary>
    internal static void bny()
        {
        aku = default(c.Progress.State);
    }
    internal static void bnz()
        {
        akp = default(c.Progress.State);
    }
    internal static void boa()
        {
        akx = default(c.Progress.State);
    }
    internal static void bob()
        {
        akk = default(c.Progress.State);
    }
    internal static unsafe void bod(c.LanguageSupport* b)

    {
        // The message is stored in the handle slot before bnu runs, so a later bou read of that
        // slot returns this text.
        bot((j*)b, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        bnu();
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void boh(c.LanguageSupport* b)

    {
        // The message is stored first, then bom is passed to fzy.
        bot((j*)b, "The C++ module failed to load during registration for the unload events.\n");
        fzy(bom);
    }
    internal static void boj()
        {
        _app_exit_callback();
    }
    /// <summary>
    /// The exit callback runs and akz is cleared; _cexit and the reset of the startup state happen
    /// only if alk was set, and alk is then cleared; alb is cleared and 0 returned in every case.
    /// </summary>
    internal static unsafe int bok(void* cookie)
        {
        _exit_callback();
        akz = false;
        if (alk)
            {
            _cexit();
            __native_startup_state = __enative_startup_state.uninitialized;
            alk = false;
        }
        alb = false;
        return 0;
    }
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void bom(object source, EventArgs arguments)
        {
        bool flag;
        // Runs only when akr is nonzero, and only for the first caller: Exchange returns the old
        // value, so only a caller that sees 0 goes on.
        if (akr != 0 && Interlocked.Exchange(ref akh, 1) is 0)
            {
            // Only the caller whose decrement reaches zero calls bol, after the app-exit callback;
            // for example, alc 2 becomes 1 and bol is skipped.
            flag = Interlocked.Decrement(ref alc) is 0;
            _app_exit_callback();
            if (flag)
                    {
                        bol();
                    }
        }
    }
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void bon(c.LanguageSupport* b, Exception innerException)
        {
        // Undoes the increment made in boo: it decrements alc, runs boj, and calls bol at zero;
        // any exception raised here goes to fzx together with innerException.
        bool flag;
        try
        {
            flag = Interlocked.Decrement(ref alc) is 0;
            boj();
        if (flag)
                    {
                        bol();
                    }
        }
        catch (Exception ex)
        {
            fzx(innerException, ex);
    }
    }
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void boo(c.LanguageSupport* b)

    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try {
            // The failure message is set before any work, so the catch below can report it through
            // bou.
            bot((j*)b, "The C++ module failed to load.\n");
            // The increment sits in the finally of an empty try in a constrained region, so it and
            // setting flag are not split by an asynchronous abort; flag tells the catch whether
            // bon must undo the increment.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref alc);
                flag = true;
            }
            boi(b);
        }
        catch (Exception ex) {
            if (flag)
                            {
                                bon(b, ex);
                            }
            // The message text is read back from the slot b and passed to fzv with the exception.
            fzv(bou((j*)b), ex);
        }
    }
    internal static unsafe c.LanguageSupport* bop(c.LanguageSupport* b)
        {
        // Allocates the slot and returns b; boq frees it.
        bor((j*)b);
        return b;
    }
    internal static unsafe void boq(c.LanguageSupport* b)
        {
        bos((j*)b);
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe j* bor(j* b)
        {
        // The handle starts with a null target and is stored as an int in the first four bytes of
        // b; bot sets the target later and bos frees it.
        IntPtr ptr = (IntPtr)GCHandle.Alloc((object)null);
        *(int*)b = (int)ptr;
        return b;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void bos(j* b)
        {
        // After Free the slot is zeroed, so the stored int no longer holds the old handle value.
        IntPtr ptr = (IntPtr)(*(int*)b);
        ((GCHandle)ptr).Free();
        *(int*)b = 0;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe j* bot(j* b, string t)
        {
        // The slot must already hold a handle from bor; only its target is replaced, and no handle
        // is allocated.
        IntPtr ptr = (IntPtr)(*(int*)b);
        GCHandle handle = (GCHandle)ptr;
        handle.Target = t;
        return b;
    }
    internal static unsafe string bou(j* b)
        {
        IntPtr ptr = (IntPtr)(*(int*)b);
        return (string)((GCHandle)ptr).Target;
    }
    internal static unsafe void bpa()
        {
        // Adds bpb to the list kept by _atexit_m_appdomain.
        _atexit_m_appdomain((delegate*<void>)(&bpb));
    }
    [System.Diagnostics.DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bpe()
        {
        // bow is tried once if box() is false; the result is box() after that attempt.
        if (!box())
            {
                bow();
            }

        return box();
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
        {
        int result = 0;
        if (bpe())
        {
            // 128 bytes hold 32 entries of four bytes each; begin (alr) and end (als) start out
            // equal, meaning an empty list; the stored pointer is the encoded form.
            IntPtr pv = Marshal.AllocHGlobal(128);
            alr = (delegate*<void>*)_encode_pointer(pv.ToPointer());
            als = alr;
            alq = 32U;
            result = 1;
        }
        // 1 only when bpe() succeeded and the list was allocated, else 0; _initatexit_app_domain
        // below returns 1 in both cases.
        return result;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
        {
        if (bpe())
        {
            IntPtr pv = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(pv.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32U;
        }
        return 1;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void bpf(c.u* b, object value)
        {
        *(int*)b = 0;
        // The first four bytes are zeroed before bpj stores the value.
        bpj(b, value);
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ValueType bpi(c.u* b)
        {
        uint num = (uint)(*(int*)b);
        // A zero slot means no handle and gives null; a target that is not a ValueType also gives
        // null through the as cast.
        if (num != 0)
            {
                IntPtr value = new IntPtr((int)num);
                return GCHandle.FromIntPtr(value).Target as ValueType;
            }

        return null;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static ModuleHandle bpk()
        {
        return typeof(c.ThisModule).Module.ModuleHandle;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate *<void*> bpl(delegate *<void*> methodToken)
        {
        // The pointer value is cast to an int metadata token, resolved in this module, and its
        // native entry point is returned.
        return (delegate *<void*>)bpk()
            .ResolveMethodHandle((
            int)methodToken)
            .GetFunctionPointer()
            .ToPointer();
    }
    internal static unsafe std._Iterator_base* bpm(std._Iterator_base* b)
        {
        *(int*)b = 0;
        return b;
    }
    /// <summary>
    /// Placement form: the size is ignored and _Where is returned as is; delete below does nothing.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where)
        {
        return _Where;
    }
    internal static unsafe void delete(void* b, void* d)
        {
    }
    internal static unsafe sbyte* bps(std.logic_error* b)
        {
        // bps, bqb and bqq each pass the member at byte offset 12 to gao and return its result.
        return gao((std.da*)((byte*)b + (nint)12));
    }
    internal static unsafe sbyte* bqb(std.runtime_error* b)
        {
        return gao((std.da*)((byte*)b + (nint)12));
    }
    /// <summary>
    /// Sets the counter's int; the second overload copies the int from X.
    /// </summary>
    internal static unsafe Tools.SecureCounter* bqh(Tools.SecureCounter* b,int val)
        {
        *(int*)b = val;
        return b;
    }
    internal static unsafe Tools.SecureCounter*bqh(Tools.SecureCounter* b,Tools.SecureCounter*X)
    {
        *(int*)b = *(int*)X;
        return b;
    }
    internal static unsafe int bqi(Tools.SecureCounter* b)
        {
        // bqi and bqj change the int atomically and return what InterlockedIncrement or
        // InterlockedDecrement returns.
        return InterlockedIncrement((int*)b);
    }
    internal static unsafe int bqj(Tools.SecureCounter* b)
        {
        return InterlockedDecrement((int*)b);
    }
    /// <summary>
    /// Increments the count at offset 4 and returns the same pointer.
    /// </summary>
    internal static unsafe Tools.RefCountEx* bqm(Tools.RefCountEx* b)
        {
        InterlockedIncrement((int*)((byte*)b + (nint)4));
        return b;
    }
    internal static unsafe sbyte* bqq(Tools.Exception* b)
        {
        return gao((std.da*)((byte*)b + (nint)12));
    }
    internal static unsafe void bqt(void* p)
        {
        nmapx_delete(p);
    }
    /// <summary>
    /// Makes an empty holder; the copy overload below shares the source's object.
    /// </summary>
    internal static unsafe CINEMA.Attribute_ap* bqy(CINEMA.Attribute_ap* b)
        {
        *(int*)b = 0;
        return b;
    }
    internal static unsafe CINEMA.Attribute_ap*bqy(CINEMA.Attribute_ap* b,CINEMA.Attribute_ap*p)
    {
        int num = *(int*)p;
        *(int*)b = num;
        // A null source is copied without touching any count; otherwise the count four bytes into
        // the object is raised, for example from 1 to 2 once both holders share it.
        if (num != 0)
            {
                InterlockedIncrement((int*)(num + 4));
        }

        return b;
    }
    internal static unsafe CINEMA.Attribute_ap* bqz(CINEMA.Attribute_ap* b,CINEMA.Attribute*x)
        {
        ccc((Tools.ff*)b, x);
        return b;
    }
    /// <summary>
    /// Each attribute kind returns its own fixed code: 1, 2, 4, 5, 6, 7, 8, 9, 10, 11, 40, 50, 54
    /// and 55 across these methods.
    /// </summary>
    internal static unsafe int bra(CINEMA.AttrInt* b)
        {
        return 1;
    }
    /// <summary>
    /// brc writes the int and brs the double at the same offset 8, where the bqz overloads below
    /// also write.
    /// </summary>
    internal static unsafe CINEMA.AttrInt* brc(CINEMA.AttrInt* b,int x)
        {
        *(int*)((byte*)b + (nint)8) = x;
        return b;
    }
    internal static unsafe int brj(CINEMA.AttrInt64* b)
        {
        return 2;
    }
    internal static unsafe int brq(CINEMA.AttrDouble* b)
        {
        return 4;
    }
    internal static unsafe CINEMA.AttrDouble* brs(CINEMA.AttrDouble* b,double x)
        {
        *(double*)((byte*)b + (nint)8) = x;
        return b;
    }
    internal static unsafe int bry(CINEMA.AttrBool* b)
        {
        return 5;
    }
    internal static unsafe int bsf(CINEMA.AttrDate* b)
        {
        return 7;
    }
    internal static unsafe int bsm(CINEMA.AttrBin* b)
        {
        return 8;
    }
    internal static unsafe int bst(CINEMA.AttrUUID* b)
        {
        return 9;
    }
    internal static unsafe int bta(CINEMA.AttrNull* b)
        {
        return 10;
    }
    /// <summary>
    /// bte and btf do nothing for the null attribute.
    /// </summary>
    internal static unsafe void bte(CINEMA.AttrNull* b,std.dj*o)
        {
    }
    internal static unsafe void btf(CINEMA.AttrNull* b,std.dh*i)
        {
    }
    internal static unsafe int bti(CINEMA.AttrString* b)
        {
        return 6;
    }
    internal static unsafe CINEMA.AttrString* btp(CINEMA.AttrString* b,std.da*dat)
        {
        // The string member at offset 8 and dat are passed to gan.
        gan((std.da*)((byte*)b + (nint)8), dat);
        return b;
    }
    internal static unsafe int btr(CINEMA.AttrWString* b)
        {
        return 11;
    }
    internal static unsafe int bty(CINEMA.AttrVector* b)
        {
        return 40;
    }
    internal static unsafe int buf(CINEMA.AttrObject* b)
        {
        return 50;
    }
    internal static unsafe int bui(CINEMA.AttrObject* b)
        {
        // Reads the int at offset 16.
        return *(int*)((byte*)b + (nint)16);
    }
    internal static unsafe int bup(CINEMA.AttrCndFilter* b)
        {
        return 55;
    }
    internal static unsafe void buu(std.dm* b)
        {
        cdd((std.bu*)b);
    }
    /// <summary>
    /// Layout: prop_type at 0, sort_order at 4, the one-byte bool at 8, the case mode at 12.
    /// </summary>
    internal static unsafe CINEMA.SortPairEx* buv(CINEMA.SortPairEx* b,int prop_type,int sort_order,[MarshalAs(UnmanagedType.U1)] bool use_string_sort,CINEMA.STRING_CASE_MODE string_case_mode)
        {
        *(int*)b = prop_type;
        *(int*)((byte*)b + (nint)4) = sort_order;
        *(bool*)((byte*)b + (nint)8) = use_string_sort;
        *(int*)((byte*)b + (nint)12) = (int)string_case_mode;
        return b;
    }
    internal static unsafe int buz(CINEMA.AttrGetFilter* b)
        {
        return 54;
    }
    internal static unsafe void bvd(std.dn* b)
        {
        ces((std.cg*)b);
    }
    internal static unsafe void bve(std.dp* b)
        {
        cey((std.cm*)b);
    }
    /// <summary>
    /// bvf, bvg and bvh return what cpz, cqa and cqb give; each bqz overload writes its value at
    /// offset 8 of that object.
    /// </summary>
    internal static unsafe CINEMA.AttrInt*bvf(CINEMA.Attribute_ap* b)
    {
        return cpz(b);
    }
    internal static unsafe CINEMA.Attribute_ap*bqz(CINEMA.Attribute_ap* b,int x)
    {
        *(int*)((nint)cpz(b) + 8L) = x;
        return b;
    }
    internal static unsafe CINEMA.AttrDouble*bvg(CINEMA.Attribute_ap* b)
    {
        return cqa(b);
    }
    internal static unsafe CINEMA.Attribute_ap*bqz(CINEMA.Attribute_ap* b,double x)
    {
        *(double*)((nint)cqa(b) + 8L) = x;
        return b;
    }
    internal static unsafe CINEMA.AttrString*bvh(CINEMA.Attribute_ap* b)
    {
        return cqb(b);
    }
    internal static unsafe CINEMA.Attribute_ap*bqz(CINEMA.Attribute_ap* b,std.da*x)
    {
        gan((std.da*)((nint)cqb(b) + 8L), x);
        return b;
    }
    internal static unsafe int bvl(CINEMA.Exception* b)
        {
        return *(int*)((byte*)b + (nint)28);
    }
    /// <summary>
    /// The member at offset 88 goes first to bvp, then to gbb.
    /// </summary>
    internal static unsafe void bvv(Tools.Progress.prog_stream* b)
        {
        Tools.Progress.prog_stream* p = (Tools.Progress.prog_stream*)((byte*)b + (nint)88);
        bvp(p);
        gbb((std.eu*)p);
    }
    /// <summary>
    /// Unlike bqy's copy, this reads offset 4 of the source pointer with no null check, so the
    /// source must be non-null; bwa, bxb, bzq, bzs and bzx share this rule.
    /// </summary>
    internal static unsafe Tools.ds*bvy(Tools.ds* b,Tools.ds*d)
    {
        Tools.fs.RefCount* RefCount_ptr = (Tools.fs.RefCount*)(*(int*)d);
        InterlockedIncrement((int*)((byte*)RefCount_ptr + (nint)4));
        *(int*)b = (int)RefCount_ptr;
        return b;
    }
    internal static unsafe Tools.du*bwa(Tools.du* b,Tools.du*d)
    {
        Tools.ft.RefCount* RefCount_ptr = (Tools.ft.RefCount*)(*(int*)d);
        InterlockedIncrement((int*)((byte*)RefCount_ptr + (nint)4));
        *(int*)b = (int)RefCount_ptr;
        return b;
    }
    internal static unsafe int bwb(CAvailPeriods* b)
        {
        return *(int*)((byte*)b + (nint)48);
    }
    /// <summary>
    /// Multiplies the double at offset 56 by 86400, adds 0.5 and truncates: 0.25 gives 21600; a
    /// negative value truncates toward zero, so -0.25 gives -21599.
    /// </summary>
    internal static unsafe int bwc(CAvailPeriods* b)
        {
        return (int)(*(double*)((byte*)b + (nint)56) * 86400.0 + 0.5);
    }
    internal static unsafe int bwd(Tools.CBasicLogFile* b)
        {
        return *(int*)((byte*)b + (nint)36);
    }
    internal static unsafe void bwg(Tools.basiclog* b)
        {
        // gbj gets the address four bytes before offset 88 (offset 84); gbb gets offset 88.
        Tools.basiclog* p = (Tools.basiclog*)((byte*)b + (nint)88);
        Tools.basiclog* b2 = p;
        gbj((std.fe*)((byte*)b2 - 4));
        gbb((std.eu*)p);
    }
    internal static unsafe void bwh(Tools.basiclog* b)
        {
        gbj((std.fe*)((byte*)b - 4));
    }
    internal static unsafe void bwl(Tools.log* b)
        {
        // Offset 92 goes first to bwj, then to gbb.
        Tools.log* p = (Tools.log*)((byte*)b + (nint)92);
        bwj(p);
        gbb((std.eu*)p);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bwn(CINEMA.SysVersion* b,CINEMA.SysVersion*src)
        {
        // Compares the first eight bytes of each as signed 64-bit values.
        return *(long*)b < *(long*)src;
    }
    internal static unsafe Tools.ee*bxb(Tools.ee* b,Tools.ee*d)
    {
        Tools.fu.RefCount* RefCount_ptr = (Tools.fu.RefCount*)(*(int*)d);
        InterlockedIncrement((int*)((byte*)RefCount_ptr + (nint)4));
        *(int*)b = (int)RefCount_ptr;
        return b;
    }
    internal static unsafe void bxc(CObjAvail* b)
        {
        // The doubles at 920 and 928 and the int at 980 are zeroed after bwy returns.
        bwy(b);
        *(double*)((byte*)b + (nint)920) = 0.0;
        *(double*)((byte*)b + 928) = 0.0;
        *(int*)((byte*)b + 980) = 0;
    }
    internal static unsafe std.ed* bxl(CObjAvail* b,int nObjType)
        {
        // Entries are 12 bytes, starting at 788; nObjType 2 gives offset 812, and nObjType is not
        // range-checked.
        return (std.ed*)((byte*)b + (nint)(nObjType * 12) + 788);
    }
    internal static unsafe Tools.ff* bxr(Tools.ff* b)
        {
        *(int*)b = 0;
        return b;
    }
    /// <summary>
    /// Same copy rule as bqy: the count is raised only for a non-null source.
    /// </summary>
    internal static unsafe Tools.ff*bxr(Tools.ff* b,Tools.ff*y)
    {
        int num = *(int*)y;
        *(int*)b = num;
        if (num != 0)
            {
                InterlockedIncrement((int*)(num + 4));
        }

        return b;
    }
    internal static unsafe void bxt(Tools.ff* b,CINEMA.Attribute*p)
        {
        ccc(b, p);
    }
    internal static unsafe CINEMA.Attribute* bxv(Tools.ff* b)
        {
        return (CINEMA.Attribute*)(*(int*)b);
    }
    internal static unsafe int bya(Tools.fh* b)
        {
        int result;
        // No gbs pointer gives -1; while gbs is below gbv, the value at gbs is returned through
        // gae.
        if (gbs((std.em*)b) == null)
            {
                result = -1;
        } else if (gbs((std.em*)b) < gbv((std.em*)b))
            {
                result = gae(gbs((std.em*)b));
        } else if ((*(int*)((byte*)b + (nint)72) & 4) == 0 && gbu((std.em*)b) != null && ((nuint)(nint)gbu((std.em*)b) > (nuint)(nint)gbs((std.em*)b) || (uint)(*(int*)((byte*)b + (nint)64)) > (nuint)(nint)gbs((std.em*)b)))
            {
            // The mark at offset 64 never falls behind gbu; gbx then resets the area to gbr, gbs
            // and that mark.
            if (!((uint)(*(int*)((byte*)b + (nint)64)) >= (nuint)(nint)gbu((std.em*)b)))
                    {
                        *(int*)((byte*)b + (nint)64) = (int)gbu((std.em*)b);
                }

            gbx((std.em*)b, gbr((std.em*)b), gbs((std.em*)b), (sbyte*)*(int*)((byte*)b + (nint)64));
            result = gae(gbs((std.em*)b));
        } else
            {
                result = -1;
        }

        // cci runs on every path, including the -1 results.
        cci(b);
        return result;
    }
    internal static unsafe int byb(Tools.fh* b,sbyte* _S,int _N)
        {
        // gav reads up to _N bytes into _S; cci runs before its result is returned.
        int result = gav((std.em*)b, _S, _N);
        cci(b);
        return result;
    }
    internal static unsafe std.fi* byd(Tools.fh* b,std.fi*d,int _O,int _Way,int _Which)
        {
        // The end mark at offset 64 is first raised to gbu if lower, so it bounds every position
        // below.
        if (gbu((std.em*)b) != null && !((uint)(*(int*)((byte*)b + (nint)64)) >= (nuint)(nint)gbu((std.em*)b)))
                {
                    *(int*)((byte*)b + (nint)64) = (int)gbu((std.em*)b);
        }

        if ((_Which & 1) != 0 && gbs((std.em*)b) != null)
            {
                bool known = true;
                // _Way 2 measures _O from the mark, _Way 1 from gbs (only if bit 2 is not also
                // set), _Way 0 takes _O as is; any other way fails.
                if (_Way is 2)
                        {
                            _O = (int)(*(int*)((byte*)b + (nint)64) - (nint)gbr((std.em*)b) + _O);
                } else if (_Way is 1 && (_Which & 2) == 0)
                        {
                            _O = (int)((nint)gbs((std.em*)b) - (nint)gbr((std.em*)b) + _O);
                } else if (_Way != 0)
                        {
                            known = false;
                }

                // The target must lie within 0 to mark minus gbr; for example, with the mark 100
                // bytes past gbr, _Way 2 and _O -10 give 90, which is accepted.
                if (known && 0 <= _O && !(_O > *(int*)((byte*)b + (nint)64) - (nint)gbr((std.em*)b)))
                    {
                        nint num = _O - (nint)gbs((std.em*)b);
                        // gbw receives the distance from gbs to gbr plus _O.
                        gbw((std.em*)b, (int)((nint)gbr((std.em*)b) + num));
                        if ((_Which & 2) != 0 && gbu((std.em*)b) != null)
                            {
                                sbyte* ptr4 = gby((std.em*)b);
                                sbyte* ptr3 = gbs((std.em*)b);
                                sbyte* ptr2 = gbt((std.em*)b);
                                // With both bits set, gca resets using gbt and gby, then gbz
                                // advances by gbs minus gbt, so the second position follows the
                                // first.
                                gca((std.em*)b, ptr2, ptr4);
                                gbz((std.em*)b, (int)(ptr3 - ptr2));
                            }
                    } else
                    {
                        _O = -1;
                    }
            } else if ((_Which & 2) != 0 && gbu((std.em*)b) != null)
            {
                bool known = true;
                if (_Way is 2)
                        {
                            _O = (int)(*(int*)((byte*)b + (nint)64) - (nint)gbr((std.em*)b) + _O);
                } else if (_Way is 1)
                        {
                            // This branch handles bit 2 alone; _Way 1 is measured from gbu here.
                            _O = (int)((nint)gbu((std.em*)b) - (nint)gbr((std.em*)b) + _O);
                } else if (_Way != 0)
                        {
                            known = false;
                }

                if (known && 0 <= _O && !(_O > *(int*)((byte*)b + (nint)64) - (nint)gbr((std.em*)b)))
                    {
                        nint num3 = _O - (nint)gbu((std.em*)b);
                        gbz((std.em*)b, (int)((nint)gbr((std.em*)b) + num3));
                    } else
                    {
                        _O = -1;
                    }
            } else
            {
                _O = -1;
            }

        *(int*)d = _O;
        *(long*)((byte*)d + (nint)8) = 0L;
        *(int*)((byte*)d + (nint)16) = 0;
        return d;
    }
    internal static unsafe void byg(std.fj* b)
        {
        ccm(b);
    }
    internal static unsafe std.bt*byh(std.fj* b,std.bt*d)
    {
        // The iterator is the owner b plus the begin pointer at offset 4; begin past end at offset
        // 8 calls _invalid_parameter_noinfo.
        int num = *(int*)((byte*)b + (nint)4);
        *(void**)d = null;
        if ((nuint)(nint)num > (uint)(*(int*)((byte*)b + (nint)8)))
                {
                    _invalid_parameter_noinfo();
       }

        *(int*)d = (int)b;
        *(int*)((byte*)d + (nint)4) = num;
        return d;
    }
    internal static unsafe std.bt*byi(std.fj* b,std.bt*d)
    {
        // Same as byh but built from the end pointer.
        int num2 = *(int*)((byte*)b + (nint)8);
        *(void**)d = null;
        if ((uint)(*(int*)((byte*)b + (nint)4)) > (nuint)(nint)num2)
                {
                    _invalid_parameter_noinfo();
       }

        *(int*)d = (int)b;
        *(int*)((byte*)d + (nint)4) = num2;
        return d;
    }
    internal static unsafe uint byj(std.fj* b)
        {
        uint num = (uint)(*(int*)((byte*)b + (nint)4));
        // Count is (end - begin) >> 2, giving four-byte elements, and 0 when begin is null; begin
        // 0x1000 and end 0x100C give 3.
        int num2 = (num is 0U) ? 0 : ((*(int*)((byte*)b + (nint)8) - (int)num >> 2));
        return (uint)num2;
    }
    internal static unsafe CINEMA.Attribute_ap* byk(std.fj* b,uint _Pos)
        {
        uint num = (uint)(*(int*)((byte*)b + (nint)4));
        // A null begin or _Pos at or past the count calls _invalid_parameter_noinfo; the address
        // is begin plus 4 * _Pos.
        if (num == 0U || (_Pos >= (uint)((*(int*)((byte*)b + 8) - (int)num) >> 2)))
                {
                    _invalid_parameter_noinfo();
       }

        return (CINEMA.Attribute_ap*)((int)(_Pos * 4U) + *(int*)((byte*)b + (nint)4));
    }
    internal static unsafe Tools.fk* byl(Tools.fk* b)
        {
        *(short*)((byte*)b + (nint)4) = 0;
        *(short*)((byte*)b + (nint)6) = 0;
        return b;
    }
    internal static unsafe Tools.fl* byn(Tools.fk* b,Tools.fl*d)
    {
        *(int*)d = 0;
        *(int*)((byte*)d + (nint)4) = *(ushort*)((byte*)b + (nint)4) * 4 + *(int*)b;
        return d;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool byr(Tools.fl* b,Tools.fl*_X)
        {
        // Compares only the second int, the position.
        return *(int*)((byte*)b + (nint)4) != *(int*)((byte*)_X + (nint)4);
    }
    internal static unsafe void byu(std.bu* b)
        {
        cdd(b);
    }
    internal static unsafe void byw(std.bv* b)
        {
        // After cit, the pointer at offset 4 goes to nmapx_delete if non-null and is zeroed, so a
        // repeat call skips the delete.
        cit(b);
        void* num = (void*)(*(int*)((byte*)b + (nint)4));
        if ((nint)num != 0)
                {
                    nmapx_delete(num);
        }

        *(int*)((byte*)b + (nint)4) = 0;
    }
    internal static unsafe void byz(std.bz* b)
        {
        cdy(b);
    }
    internal static unsafe std.bz.cb* bzb(std.bz* b,std.bz.cb*d)
    {
        *(int*)((byte*)d + (nint)4) = *(int*)((byte*)b + (nint)4);
        *(int*)d = (int)b;
        return d;
    }
    internal static unsafe std.cd* bzd(std.cd* b)
        {
        *(int*)((byte*)b + (nint)4) = ceg(b);
        *(int*)((byte*)b + (nint)8) = 0;
        return b;
    }
    internal static unsafe void bze(std.cd* b)
        {
        ceh(b);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bzi(std.bz.cb* b,std.bz.cb*_Right)
        {
        // Iterators must share a non-null owner, else _invalid_parameter_noinfo is called; then
        // their positions are compared; bzo below applies the same rule.
        if ((uint)(*(int*)b) is 0U || (int)((uint)(*(int*)b)) != *(int*)_Right)
            {
                _invalid_parameter_noinfo();
        }

        return *(int*)((byte*)b + (nint)4) != *(int*)((byte*)_Right + (nint)4);
    }
    internal static unsafe void bzk(std.cg* b)
        {
        ces(b);
    }
    internal static unsafe std.cg.iterator* bzl(std.cg* b,std.cg.iterator*d)
    {
        *(int*)((byte*)d + (nint)4) = *(int*)((byte*)b + (nint)4);
        *(int*)d = (int)b;
        return d;
    }
    internal static unsafe void bzn(std.cm* b)
        {
        cey(b);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bzo(std.cg.const_iterator* b,std.cg.const_iterator*_Right)
        {
        if ((uint)(*(int*)b) is 0U || (int)((uint)(*(int*)b)) != *(int*)_Right)
            {
                _invalid_parameter_noinfo();
        }

        return *(int*)((byte*)b + (nint)4) != *(int*)((byte*)_Right + (nint)4);
    }
    internal static unsafe Tools.dq*bzp(Tools.dq* b,Tools.dq*y)
    {
        // Same null-checked copy as bqy.
        int num = *(int*)y;
        *(int*)b = num;
        if (num != 0)
            {
                InterlockedIncrement((int*)(num + 4));
        }

        return b;
    }
    internal static unsafe Tools.fs*bzq(Tools.fs* b,Tools.fs*y)
    {
        Tools.fs.RefCount* RefCount_ptr = (Tools.fs.RefCount*)(*(int*)y);
        InterlockedIncrement((int*)((byte*)RefCount_ptr + (nint)4));
        *(int*)b = (int)RefCount_ptr;
        return b;
    }
    internal static unsafe Tools.ft*bzs(Tools.ft* b,Tools.ft*y)
    {
        Tools.ft.RefCount* RefCount_ptr = (Tools.ft.RefCount*)(*(int*)y);
        InterlockedIncrement((int*)((byte*)RefCount_ptr + (nint)4));
        *(int*)b = (int)RefCount_ptr;
        return b;
    }
    internal static unsafe void bzu(Tools.ee* b,CINEMA.Server*p)
        {
        cfl((Tools.fu*)b, p);
    }
    internal static unsafe Tools.fu*bzx(Tools.fu* b,Tools.fu*y)
    {
        Tools.fu.RefCount* RefCount_ptr = (Tools.fu.RefCount*)(*(int*)y);
        InterlockedIncrement((int*)((byte*)RefCount_ptr + (nint)4));
        *(int*)b = (int)RefCount_ptr;
        return b;
    }
    internal static unsafe std.ci.ck* cac(std.ci* b,std.ci.ck*d)
    {
        *(int*)((byte*)d + (nint)4) = *(int*)((byte*)b + (nint)4);
        *(int*)d = (int)b;
        return d;
    }
    internal static unsafe Tools.fw* cad(Tools.fw* b)
        {
        *(int*)b = 0;
        return b;
    }
    internal static unsafe Tools.fw*caf(Tools.fw* b,Tools.fw*y)
    {
        // cfo fills b from y.
        cfo(b, y);
        return b;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cag(Tools.fw* b)
        {
        // cag is true when the held pointer is non-null and cah when it is null; cai returns it
        // raw.
        return *(int*)b != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cah(Tools.fw* b)
        {
        return *(int*)b is 0;
    }
    internal static unsafe SAvailResult* cai(Tools.fw* b)
        {
        return (SAvailResult*)(*(int*)b);
    }
    internal static unsafe Tools.ek* caj(Tools.ek* b, CAvail*p)
        {
        *(int*)b = (int)p;
        if ((nint)p != 0)
            {
                InterlockedIncrement((int*)((byte*)p + (nint)4));
        }

        return b;
    }
    /// <summary>
    /// The copy takes the same null-checked path.
    /// </summary>
    internal static unsafe Tools.ek*caj(Tools.ek* b,Tools.ek*y)
    {
        int num = *(int*)y;
        *(int*)b = num;
        if (num != 0)
            {
                InterlockedIncrement((int*)(num + 4));
        }

        return b;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool cal(Tools.ek* b)
        {
        // cal tests for a held pointer; cam returns it raw.
        return *(int*)b != 0;
    }
    internal static unsafe CAvail* cam(Tools.ek* b)
        {
        return (CAvail*)(*(int*)b);
    }
}
