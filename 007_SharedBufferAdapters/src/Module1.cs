/*
 * Tracks the lifetime of a module that mixes native and managed code, and supplies the small
 * helpers that native-style structs in the rest of the program call. The load path is
 * InvokeGuardedLoad: it bumps the shared counter aqe and runs fti. The unload path is
 * OnAppDomainUnload or OnUnloadFailed: each decrements aqe, runs the app-exit callback, and calls
 * ftl once the count reaches zero. Several structs keep a GCHandle as a 64-bit value in their
 * first eight bytes. The Alloc, Free, Set and Get helpers read and write that value. The remaining
 * members return fixed attribute type tags, forward construct, destroy and deallocate calls to
 * short-named routines or nmapx_delete, and convert dates and COM result codes.
 */
using SharedBufferAdapters = NMDB;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// uint.MaxValue serves as the "no reason recorded" sentinel for __native_dllmain_reason, so
    /// any other value counts as a recorded reason.
    /// </summary>
    internal static bool HasDllMainReason()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// Uses the standard Windows DLL entry codes, where 1 means process attach.
    /// </summary>
    internal static bool IsDllProcessAttach()
    {
        return __native_dllmain_reason == 1u;
    }

    /// <summary>
    /// Under the same codes, 0 means process detach.
    /// </summary>
    internal static bool IsDllProcessDetach()
    {
        return __native_dllmain_reason == 0u;
    }

    internal static bool HasVcclritReason()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// Returns true in three cases: no DLL entry reason is recorded, a vcclrit reason is recorded,
    /// or the recorded reason is neither attach nor detach. For example, reason 1 with no vcclrit
    /// reason gives false, and reason 2 gives true.
    /// </summary>
    internal static bool IsNativeStateIdle()
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        if (__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    /// <summary>
    /// Ignores the cookie and always reports 0. The KeepAlive call only touches a boxed constant.
    /// </summary>
    internal static unsafe int KeepAliveCookie(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Returns true if fsq() holds while aqa is false. It also returns true if fsr() holds while
    /// aqd is false and the startup state still has its default value. RunExitCallbacks clears both
    /// aqa and aqd, so after it runs only the fsq/fsr checks and the startup state decide the
    /// result.
    /// </summary>
    internal static bool ShouldRunExitCallbacks()
    {
        return (fsq() && !aqa) || (fsr() && !aqd && __native_startup_state == default(__enative_startup_state));
    }

    internal static bool IsInitialized()
    {
        return aqc;
    }

    /// <summary>
    /// Setting MaxRetries to 0 makes OnAppDomainUnload skip all of its work.
    /// </summary>
    internal static void ClearPendingExitA()
    {
        MaxRetries = 0;
    }

    /// <summary>
    /// Resetting RetryCount to 0 lets OnAppDomainUnload pass its Interlocked.Exchange guard one
    /// more time.
    /// </summary>
    internal static void ClearPendingExitB()
    {
        RetryCount = 0;
    }

    internal static void ClearPendingFlag()
    {
        IsReady = false;
    }

    /// <summary>
    /// The four Reset methods below each put one progress field back to the default Progress.State
    /// value.
    /// </summary>
    internal static void ResetLoadProgress()
    {
        CurrentProgress = default(c.Progress.State);
    }

    internal static void ResetUnloadProgress()
    {
        LastProgress = default(c.Progress.State);
    }

    internal static void ResetRegisterProgress()
    {
        FinalProgress = default(c.Progress.State);
    }

    internal static void ResetStartupProgress()
    {
        PendingProgress = default(c.Progress.State);
    }

    /// <summary>
    /// Reads the GCHandle stored in the first eight bytes of self and points it at the failure
    /// message, then subscribes OnAppDomainUnload. The message is stored before the call, so
    /// anything that reads this slot after RegisterHandler finds it there.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadHandler(c.LanguageSupport* self)
    {
        string message = "The C++ module failed to load during registration for the unload events.\n";
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Target = message;
        RegisterHandler(new EventHandler(OnAppDomainUnload));
    }

    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback first, then clears aqa. _cexit runs and the startup state is reset only
    /// while aqm is set, and aqm is cleared afterwards, so a second call skips that branch. aqd is
    /// cleared on every call. The cookie is ignored and the result is always 0.
    /// </summary>
    internal static unsafe int RunExitCallbacks(void* cookie)
    {
        _exit_callback();
        aqa = false;
        if (aqm)
        {
            _cexit();
            __native_startup_state = default(__enative_startup_state);
            aqm = false;
        }
        aqd = false;
        return 0;
    }

    /// <summary>
    /// Does nothing unless MaxRetries is nonzero. Interlocked.Exchange makes only the first caller
    /// that sees RetryCount at 0 go through, until ClearPendingExitB resets it.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnAppDomainUnload(object source, EventArgs arguments)
    {
        if (MaxRetries != 0 && Interlocked.Exchange(ref RetryCount, 1) == 0)
        {
            // The decrement happens before the callback, and its result is captured then. Only the
            // caller that brings aqe to zero calls ftl, and it does so after the app-exit callback
            // has run.
            bool isLast = Interlocked.Decrement(ref aqe) == 0;
            _app_exit_callback();
            if (isLast)
            {
                ftl();
            }
        }
    }

    /// <summary>
    /// Undoes the aqe increment made by InvokeGuardedLoad after fti throws, with the same
    /// last-one-calls-ftl rule as OnAppDomainUnload.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void OnUnloadFailed(c.LanguageSupport* self, Exception innerException)
    {
        try
        {
            bool isLast = Interlocked.Decrement(ref aqe) == 0;
            RunAppExitCallback();
            if (isLast)
            {
                ftl();
            }
        }
        catch (Exception exception)
        {
            // A second failure during this cleanup is not lost: ilr receives both the exception
            // from the load and the new one.
            ilr(innerException, exception);
        }
    }

    /// <summary>
    /// The slot in self first holds the load-failure message. The aqe increment and the registered
    /// flag are then set together inside a constrained finally, so they cannot be separated before
    /// fti runs.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void InvokeGuardedLoad(c.LanguageSupport* self)
    {
        bool registered = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // self is reinterpreted as an FHandleSlot because both keep their GCHandle in the
            // first eight bytes.
            SetFHandleMessage((FHandleSlot*)self, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref aqe);
                registered = true;
            }
            fti(self);
        }
        catch (Exception exception)
        {
            // OnUnloadFailed runs only if the increment really happened, so aqe is never
            // decremented without a matching increment.
            if (registered)
            {
                OnUnloadFailed(self, exception);
            }
            // The message logged is whatever the slot's handle holds at this point, normally the
            // load-failure text set above.
            LogError(GetFHandleMessage((FHandleSlot*)self), exception);
        }
    }

    /// <summary>
    /// Allocates a GCHandle with no target and writes its IntPtr value as a long into the first
    /// eight bytes of self. FreeHandleSlot later reads that value back.
    /// </summary>
    internal static unsafe c.LanguageSupport* AllocHandleSlot(c.LanguageSupport* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handle;
        return self;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot, so later readers see 0 rather than a stale handle
    /// value.
    /// </summary>
    internal static unsafe void FreeHandleSlot(c.LanguageSupport* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// The FHandleSlot pair works the same way as AllocHandleSlot and FreeHandleSlot, on the same
    /// first-eight-bytes layout.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe FHandleSlot* AllocFHandle(FHandleSlot* self)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(long*)self = (long)handle;
        return self;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeFHandle(FHandleSlot* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Replaces the handle's target in place and returns self, so calls can be chained after
    /// AllocFHandle.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe FHandleSlot* SetFHandleMessage(FHandleSlot* self, string message)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Target = message;
        return self;
    }

    /// <summary>
    /// Casts the target to string. A handle with no target yields null.
    /// </summary>
    internal static unsafe string GetFHandleMessage(FHandleSlot* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        return (string)handle.Target;
    }

    /// <summary>
    /// fty runs only when ftx() reports true, and the return value tells the caller whether it ran.
    /// </summary>
    [DebuggerStepThrough]
    internal static bool TryBeginShutdown()
    {
        bool started = false;
        if (ftx())
        {
            fty();
            started = true;
        }
        return started;
    }

    /// <summary>
    /// Same gate as TryBeginShutdown, but runs ftz instead of fty.
    /// </summary>
    [DebuggerStepThrough]
    internal static bool TryBeginCleanup()
    {
        bool started = false;
        if (ftx())
        {
            ftz();
            started = true;
        }
        return started;
    }

    /// <summary>
    /// The slot is zeroed before fuj runs, so fuj always starts from an empty slot.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void StoreHandleValue(HandleValueSlot* self, object value)
    {
        *(long*)self = 0L;
        fuj(self, value);
    }

    /// <summary>
    /// A slot holding 0 yields null. Otherwise the stored value is turned back into a boxed
    /// GCHandle, which is why the return type is ValueType.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ValueType ReadHandleValue(HandleValueSlot* self)
    {
        long handleValue = *(long*)self;
        if (handleValue != 0L)
        {
            IntPtr pointer = new IntPtr(handleValue);
            return GCHandle.FromIntPtr(pointer);
        }
        return null;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(c.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer's numeric value as a metadata token, such as a method-definition token
    /// 0x06000001. The value is truncated to int and resolved in the module that declares
    /// c.ThisModule. The method's native entry point comes back as a function pointer.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        ModuleHandle module = typeof(c.ThisModule).Module.ModuleHandle;
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)(long)(void*)methodToken);
        IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }

    /// <summary>
    /// Allocates nothing: the size is ignored and the caller's storage is returned as-is.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* where)
    {
        return where;
    }

    internal static unsafe void delete(void* pointer, void* where)
    {
    }

    /// <summary>
    /// Zeroes the first eight bytes of the iterator base.
    /// </summary>
    internal static unsafe NativeInterop._Iterator_base* InitIteratorBase(NativeInterop._Iterator_base* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// The counter is a single 32-bit int at the start of the struct. Assignment copies exactly
    /// those four bytes.
    /// </summary>
    internal static unsafe Tools.SecureCounter* InitSecureCounter(Tools.SecureCounter* self, int val)
    {
        *(int*)self = val;
        return self;
    }

    internal static unsafe Tools.SecureCounter* AssignSecureCounter(Tools.SecureCounter* self, Tools.SecureCounter* source)
    {
        *(int*)self = *(int*)source;
        return self;
    }

    internal static unsafe void FreeNativeBlock(void* pointer)
    {
        nmapx_delete(pointer);
    }

    /// <summary>
    /// An empty attribute pointer holder starts as zero in its first eight bytes. AssignAttribute
    /// hands it to gea as an AttributeHolder, which has the same layout.
    /// </summary>
    internal static unsafe CINEMA.Attribute_ap* InitAttributeArray(CINEMA.Attribute_ap* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe CINEMA.Attribute_ap* AssignAttribute(CINEMA.Attribute_ap* self, CINEMA.Attribute* attribute)
    {
        gea((Tools.AttributeHolder*)self, attribute);
        return self;
    }

    /// <summary>
    /// Each Tag method returns a fixed code for its attribute kind and never reads self. The codes
    /// are Int 1, Int64 2, Double 4, Bool 5, String 6, Date 7, Bin 8, UUID 9, Null 10, WString 11,
    /// Vector 40, Object 50, GetFilter 54 and CondFilter 55. All are distinct, so callers can tell
    /// kinds apart by tag alone.
    /// </summary>
    internal static unsafe int IntAttributeTag(CINEMA.AttrInt* self)
    {
        return 1;
    }

    internal static unsafe int Int64AttributeTag(CINEMA.AttrInt64* self)
    {
        return 2;
    }

    internal static unsafe int DoubleAttributeTag(CINEMA.AttrDouble* self)
    {
        return 4;
    }

    internal static unsafe int BoolAttributeTag(CINEMA.AttrBool* self)
    {
        return 5;
    }

    internal static unsafe int DateAttributeTag(CINEMA.AttrDate* self)
    {
        return 7;
    }

    internal static unsafe int BinaryAttributeTag(CINEMA.AttrBin* self)
    {
        return 8;
    }

    internal static unsafe int UuidAttributeTag(CINEMA.AttrUUID* self)
    {
        return 9;
    }

    internal static unsafe int NullAttributeTag(CINEMA.AttrNull* self)
    {
        return 10;
    }

    /// <summary>
    /// A null attribute carries no value, so both visit methods leave output and input untouched.
    /// </summary>
    internal static unsafe void NullAttributeVisit(CINEMA.AttrNull* self, NativeInterop.bx* output)
    {
    }

    internal static unsafe void NullAttributeVisitAlt(CINEMA.AttrNull* self, NativeInterop.bv* input)
    {
    }

    internal static unsafe int StringAttributeTag(CINEMA.AttrString* self)
    {
        return 6;
    }

    internal static unsafe int WStringAttributeTag(CINEMA.AttrWString* self)
    {
        return 11;
    }

    internal static unsafe int VectorAttributeTag(CINEMA.AttrVector* self)
    {
        return 40;
    }

    internal static unsafe int ObjectAttributeTag(CINEMA.AttrObject* self)
    {
        return 50;
    }

    internal static unsafe int CondFilterAttributeTag(CINEMA.AttrCndFilter* self)
    {
        return 55;
    }

    /// <summary>
    /// Reinterprets a cb as an ao and destroys it with gey, the same routine DestroyAo uses.
    /// DestroyCollectionC and DestroyCollectionD likewise reuse the ba and bc destructors.
    /// </summary>
    internal static unsafe void DestroyBuffer(NativeInterop.cb* self)
    {
        gey((NativeInterop.ao*)self);
    }

    internal static unsafe int GetFilterAttributeTag(CINEMA.AttrGetFilter* self)
    {
        return 54;
    }

    internal static unsafe void DestroyCollectionC(NativeInterop.cc* self)
    {
        ggg((NativeInterop.ba*)self);
    }

    internal static unsafe void DestroyCollectionD(NativeInterop.cd* self)
    {
        ggk((NativeInterop.bc*)self);
    }

    internal static unsafe CINEMA.AttrString* GetStringAttribute(CINEMA.Attribute_ap* self)
    {
        return gmw(self);
    }

    /// <summary>
    /// ird fills the time fields and irb fills the date fields. Only irb's return value reaches the
    /// caller.
    /// </summary>
    internal static unsafe int SplitOleDate(double dtSrc, int* Year, int* Month, int* Day, int* Hour, int* Min, int* Sec, int* Millisec)
    {
        ird(dtSrc, Hour, Min, Sec, Millisec);
        return irb(dtSrc, Year, Month, Day);
    }

    /// <summary>
    /// Passes DateTime's components, down to milliseconds, to irc, which builds the double.
    /// </summary>
    internal static double ToOleDate(DateTime dt)
    {
        return irc(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
    }

    /// <summary>
    /// gbb always runs. Memory is released only when bit 0 of flags is set: flags 1 destroys and
    /// frees, and flags 0 only destroys. The pointer returned is self either way, even after it has
    /// been freed.
    /// </summary>
    internal static unsafe void* DestroyAiWithFlags(Tools.ApiServerHandle* self, uint flags)
    {
        gbb(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe Tools.AttributeHolder* InitAttributeHolder(Tools.AttributeHolder* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe void AssignAttributeHolder(Tools.AttributeHolder* self, CINEMA.Attribute* attribute)
    {
        gea(self, attribute);
    }

    /// <summary>
    /// The holder's first eight bytes are the Attribute pointer itself, so reading them returns
    /// what gea stored.
    /// </summary>
    internal static unsafe CINEMA.Attribute* GetHolderAttribute(Tools.AttributeHolder* self)
    {
        return *(CINEMA.Attribute**)self;
    }

    /// <summary>
    /// Reads up to _N chars into _S through imy. geg runs only after the read, and the count imy
    /// reported is returned unchanged.
    /// </summary>
    internal static unsafe long ReadCharBlock(Tools.di* self, sbyte* _S, long _N)
    {
        long count = imy((NativeInterop.cl*)self, _S, _N);
        geg(self);
        return count;
    }

    internal static unsafe void DestroyDj(SmallBuffer32* self)
    {
        gen(self);
    }

    internal static unsafe void DestroyAo(NativeInterop.ao* self)
    {
        gey(self);
    }

    internal static unsafe void DestroyAu(NativeInterop.au* self)
    {
        gfp(self);
    }

    internal static unsafe void DestroyAx(NativeInterop.ax* self)
    {
        gfx(self);
    }

    internal static unsafe void DestroyBa(NativeInterop.ba* self)
    {
        ggg(self);
    }

    internal static unsafe void DestroyBc(NativeInterop.bc* self)
    {
        ggk(self);
    }

    /// <summary>
    /// Gives the destination its own new GCHandle to the same target rather than copying the handle
    /// value. Freeing one slot therefore leaves the other valid.
    /// </summary>
    internal static unsafe cj* AssignHandleSlot(cj* self, cj* source)
    {
        GCHandle sourceHandle = (GCHandle)new IntPtr(*(long*)source);
        IntPtr copy = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
        *(long*)self = (long)copy;
        return self;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeCjHandle(cj* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)self);
        handle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Constructs the handle by passing self, viewed as Tools.ek, with the server to gcx.
    /// </summary>
    internal static unsafe Tools.ApiServerHandle* InitAiFromServer(Tools.ApiServerHandle* self, CINEMA.Server* server)
    {
        gcx((Tools.ek*)self, server);
        return self;
    }

    /// <summary>
    /// This destructor and every Destroy method down to DestroyGd have empty bodies, so those types
    /// need no teardown here.
    /// </summary>
    internal static unsafe void DestroyEt(NativeInterop.et* self)
    {
    }

    internal static unsafe void DestroyEv(NativeInterop.ev* self)
    {
    }

    internal static unsafe void DestroyFa(NativeInterop.fa* self)
    {
    }

    internal static unsafe void DestroyFf(NativeInterop.ff* self)
    {
    }

    internal static unsafe void DestroyFk(NativeInterop.fk* self)
    {
    }

    internal static unsafe void DestroyFl(NativeInterop.fl* self)
    {
    }

    internal static unsafe void DestroyFs(NativeInterop.fs* self)
    {
    }

    internal static unsafe void DestroyFt(NativeInterop.ft* self)
    {
    }

    internal static unsafe void DestroyFu(NativeInterop.fu* self)
    {
    }

    internal static unsafe void DestroyFv(NativeInterop.fv* self)
    {
    }

    internal static unsafe void DestroyFw(NativeInterop.fw* self)
    {
    }

    internal static unsafe void DestroyFz(NativeInterop.fz* self)
    {
    }

    internal static unsafe void DestroyGa(NativeInterop.ga* self)
    {
    }

    internal static unsafe void DestroyGb(NativeInterop.gb* self)
    {
    }

    internal static unsafe void DestroyGc(NativeInterop.gc* self)
    {
    }

    internal static unsafe void DestroyGd(NativeInterop.gd* self)
    {
    }

    /// <summary>
    /// Returns the current position from imq, then advances the stream by one, so the caller gets
    /// the char pointer from before the advance.
    /// </summary>
    internal static unsafe sbyte* ReadCharPointer(Tools.di* self)
    {
        sbyte* current = imq((NativeInterop.cl*)self);
        imu((NativeInterop.cl*)self, 1);
        return current;
    }

    internal static unsafe void SetCharRange(Tools.di* self, sbyte* _B, sbyte* _L)
    {
        imv((NativeInterop.cl*)self, _B, _L);
    }

    /// <summary>
    /// Sets the range [_B, _L) and then advances by the distance from _B to _N. For example, _N
    /// four bytes past _B leaves the position at _B+4.
    /// </summary>
    internal static unsafe void SetCharRangeWithEnd(Tools.di* self, sbyte* _B, sbyte* _N, sbyte* _L)
    {
        imv((NativeInterop.cl*)self, _B, _L);
        imu((NativeInterop.cl*)self, (int)(_N - _B));
    }

    /// <summary>
    /// Assigns the attribute range [_First, _Last) using self as the allocator. The default
    /// non-scalar tag picks the gnn form for elements that are not plain scalars.
    /// </summary>
    internal static unsafe void AssignAttributeRange(SmallBuffer32* self, CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Last)
    {
        gnn(_First, _Last, (er*)self, default(NativeInterop._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// The allocator-related Init, Assign and Destroy methods on er and et only return self or do
    /// nothing, so they hold no state.
    /// </summary>
    internal static unsafe NativeInterop.et* InitEtWithAllocator(NativeInterop.et* self, er* _Al)
    {
        return self;
    }

    internal static unsafe er* AssignAllocator(er* self, er* source)
    {
        return self;
    }

    internal static unsafe void DestroyAllocator(er* self)
    {
    }

    /// <summary>
    /// Frees the array through nmapx_delete only when the pointer is non-null. The element count is
    /// not used. The other Deallocate methods that take a count follow the same null check.
    /// </summary>
    internal static unsafe void DeallocateAttributes(er* self, CINEMA.Attribute_ap* pointer, ulong count)
    {
        if (pointer != null)
        {
            nmapx_delete(pointer);
        }
    }

    internal static unsafe void DestroyGl(gl* self)
    {
    }

    /// <summary>
    /// Compares the pointed-to ints, not the pointers. self is unused.
    /// </summary>
    internal static unsafe bool LessThanInt(NativeInterop.bi* self, int* _Left, int* _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe void DestroyGr(gr* self)
    {
    }

    internal static unsafe void DestroyGs(gs* self)
    {
    }

    /// <summary>
    /// Reinterprets a node pointer as a pointer to its first field, which holds a node pointer.
    /// </summary>
    internal static unsafe NativeInterop.ga._Node** NodePointerCast(NativeInterop.ga._Node* _Pnode)
    {
        return (NativeInterop.ga._Node**)_Pnode;
    }

    internal static unsafe ew* AssignEw(ew* self, ew* source)
    {
        return self;
    }

    internal static unsafe void DestroyEw(ew* self)
    {
    }

    internal static unsafe void DestroyGt(gt* self)
    {
    }

    internal static unsafe void DestroyGu(gu* self)
    {
    }

    internal static unsafe NativeInterop.gb._Node** NodePointerCastB(NativeInterop.gb._Node* _Pnode)
    {
        return (NativeInterop.gb._Node**)_Pnode;
    }

    internal static unsafe fb* InitFbAllocator(fb* self)
    {
        return self;
    }

    internal static unsafe fb* AssignFbAllocator(fb* self, fb* source)
    {
        return self;
    }

    internal static unsafe void DestroyFb(fb* self)
    {
    }

    internal static unsafe void DestroyGv(gv* self)
    {
    }

    internal static unsafe void DestroyGw(gw* self)
    {
    }

    internal static unsafe NativeInterop.gx._Node** NodePointerCastX(NativeInterop.gx._Node* _Pnode)
    {
        return (NativeInterop.gx._Node**)_Pnode;
    }

    internal static unsafe NativeInterop.fg* AssignFg(NativeInterop.fg* self, NativeInterop.fg* source)
    {
        return self;
    }

    /// <summary>
    /// Passes the node pointer straight to delete with no null check, and ignores count.
    /// </summary>
    internal static unsafe void DeallocateGxNodes(NativeInterop.gz* self, NativeInterop.gx._Node* _Ptr, ulong count)
    {
        delete(_Ptr);
    }

    internal static unsafe void DeallocateGxNode(NativeInterop.gz* self, NativeInterop.gx._Node* _Ptr)
    {
    }

    internal static unsafe void DestroyHa(ha* self)
    {
    }

    internal static unsafe void DestroyHh(hh* self)
    {
    }

    internal static unsafe void DestroyHi(hi* self)
    {
    }

    internal static unsafe void DestroyHj(hj* self)
    {
    }

    internal static unsafe void DestroyHp(hp* self)
    {
    }

    internal static unsafe void DestroyHq(hq* self)
    {
    }

    internal static unsafe void DestroyHs(hs* self)
    {
    }

    internal static unsafe fn* AssignFn(fn* self, fn* source)
    {
        return self;
    }

    internal static unsafe void DestroyFn(fn* self)
    {
    }

    internal static unsafe ib* InitIb(ib* self)
    {
        return self;
    }

    internal static unsafe void DestroyIb(ib* self)
    {
    }

    internal static unsafe void DeallocateDmBlock(ib* self, NativeInterop.dm* pointer, ulong count)
    {
        if (pointer != null)
        {
            nmapx_delete(pointer);
        }
    }

    /// <summary>
    /// Construction and destruction of dm values go to gnq and gdh. The ic allocator passed as self
    /// is not read.
    /// </summary>
    internal static unsafe void ConstructDmValue(NativeInterop.ic* self, NativeInterop.dm* _Ptr, NativeInterop.dm* _Val)
    {
        gnq(_Ptr, _Val);
    }

    internal static unsafe void DestroyDmValue(NativeInterop.ic* self, NativeInterop.dm* _Ptr)
    {
        gdh(_Ptr);
    }

    internal static unsafe ie* InitIe(ie* self)
    {
        return self;
    }

    internal static unsafe void DestroyIe(ie* self)
    {
    }

    internal static unsafe void DeallocateDmPointers(ie* self, NativeInterop.dm** pointer, ulong count)
    {
        if (pointer != null)
        {
            nmapx_delete(pointer);
        }
    }

    /// <summary>
    /// These Init methods each zero the first eight bytes of their struct, the empty state for
    /// these types.
    /// </summary>
    internal static unsafe NativeInterop.ig* InitIg(NativeInterop.ig* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeInterop.ih* InitIh(NativeInterop.ih* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeInterop.ij* InitIj(NativeInterop.ij* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeInterop.il* InitIl(NativeInterop.il* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Returns a fixed size limit for every instance, since self is never read. MaxSizeIm reports
    /// the same limit.
    /// </summary>
    internal static unsafe ulong MaxSizeDj(SmallBuffer32* self)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeInterop.im* AssignIm(NativeInterop.im* self, NativeInterop.im* source)
    {
        return self;
    }

    internal static unsafe NativeInterop.fz._Node** NodePointerCastFz(NativeInterop.fz._Node* _Pnode)
    {
        return (NativeInterop.fz._Node**)_Pnode;
    }

    internal static unsafe gl* AssignGl(gl* self, gl* source)
    {
        return self;
    }

    internal static unsafe void DeallocateFzNodes(gr* self, NativeInterop.fz._Node* pointer, ulong count)
    {
        if (pointer != null)
        {
            nmapx_delete(pointer);
        }
    }

    internal static unsafe void DestroyFzPointers(NativeInterop.ir* self, NativeInterop.fz._Node** _Ptr)
    {
    }

    internal static unsafe NativeInterop.it* AssignIt(NativeInterop.it* self, NativeInterop.it* source)
    {
        return self;
    }

    internal static unsafe void DeallocateGaNodes(gt* self, NativeInterop.ga._Node* pointer, ulong count)
    {
        if (pointer != null)
        {
            nmapx_delete(pointer);
        }
    }

    internal static unsafe void DestroyGaPointers(NativeInterop.iu* self, NativeInterop.ga._Node** _Ptr)
    {
    }

    internal static unsafe NativeInterop.iv* InitIv(NativeInterop.iv* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.iv* AssignIv(NativeInterop.iv* self, NativeInterop.iv* source)
    {
        return self;
    }

    internal static unsafe void DeallocateGbNodes(gv* self, NativeInterop.gb._Node* pointer, ulong count)
    {
        if (pointer != null)
        {
            nmapx_delete(pointer);
        }
    }

    /// <summary>
    /// Copies the node pointer only when the destination is non-null. _Val is dereferenced without
    /// a check.
    /// </summary>
    internal static unsafe void CopyGbPointer(NativeInterop.iw* self, NativeInterop.gb._Node** _Ptr, NativeInterop.gb._Node** _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    internal static unsafe void DestroyGbPointer(NativeInterop.iw* self, NativeInterop.gb._Node** _Ptr)
    {
    }

    internal static unsafe void DestroyGxPointer(NativeInterop.iy* self, NativeInterop.gx._Node** _Ptr)
    {
    }

    internal static unsafe NativeInterop.gc._Node** NodePointerCastGc(NativeInterop.gc._Node* _Pnode)
    {
        return (NativeInterop.gc._Node**)_Pnode;
    }

    internal static unsafe ha* AssignHa(ha* self, ha* source)
    {
        return self;
    }

    internal static unsafe void DeallocateGcNodes(hh* self, NativeInterop.gc._Node* pointer, ulong count)
    {
        if (pointer != null)
        {
            nmapx_delete(pointer);
        }
    }

    internal static unsafe void DestroyGcPointer(NativeInterop.jc* self, NativeInterop.gc._Node** _Ptr)
    {
    }

    internal static unsafe NativeInterop.gd._Node** NodePointerCastGd(NativeInterop.gd._Node* _Pnode)
    {
        return (NativeInterop.gd._Node**)_Pnode;
    }

    internal static unsafe hj* AssignHj(hj* self, hj* source)
    {
        return self;
    }

    internal static unsafe void DeallocateGdNodes(hp* self, NativeInterop.gd._Node* pointer, ulong count)
    {
        if (pointer != null)
        {
            nmapx_delete(pointer);
        }
    }

    internal static unsafe void DestroyGdPointer(NativeInterop.je* self, NativeInterop.gd._Node** _Ptr)
    {
    }

    /// <summary>
    /// The mutable iterator shares its layout with the const iterator, so gmo initialises it
    /// through a cast. The ao and bc iterators below do the same with gmf and gmu.
    /// </summary>
    internal static unsafe NativeInterop.ba.iterator* InitBaIterator(NativeInterop.ba.iterator* self)
    {
        gmo((NativeInterop.ba.const_iterator*)self);
        return self;
    }

    internal static unsafe hs* AssignHs(hs* self, hs* source)
    {
        return self;
    }

    internal static unsafe NativeInterop.jh* AssignJh(NativeInterop.jh* self, NativeInterop.jh* source)
    {
        return self;
    }

    internal static unsafe NativeInterop.ic* InitIc(NativeInterop.ic* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.jj* InitJj(NativeInterop.jj* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.ao.iterator* InitAoIterator(NativeInterop.ao.iterator* self)
    {
        gmf((NativeInterop.ao.const_iterator*)self);
        return self;
    }

    /// <summary>
    /// FreeRawA, FreeRawB and FreeRawC are identical: each releases its pointer through
    /// nmapx_delete.
    /// </summary>
    internal static unsafe void FreeRawA(void* pointer)
    {
        nmapx_delete(pointer);
    }

    internal static unsafe void FreeRawB(void* pointer)
    {
        nmapx_delete(pointer);
    }

    internal static unsafe void FreeRawC(void* pointer)
    {
        nmapx_delete(pointer);
    }

    internal static unsafe NativeInterop.jk* InitJk(NativeInterop.jk* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe ulong MaxSizeIm(NativeInterop.im* self)
    {
        return 2305843009213693951ul;
    }

    internal static unsafe NativeInterop.iq* AssignIq(NativeInterop.iq* self, NativeInterop.iq* source)
    {
        return self;
    }

    internal static unsafe NativeInterop.ao.const_iterator* InitAoConstIterator(NativeInterop.ao.const_iterator* self)
    {
        gmf(self);
        return self;
    }

    /// <summary>
    /// Returns a fixed size limit, lower than the one from MaxSizeDj. MaxSizeIv returns this same
    /// smaller value.
    /// </summary>
    internal static unsafe ulong MaxSizeAu(NativeInterop.au* self)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe NativeInterop.gb* InitGbAllocator(NativeInterop.gb* self, fb* _Al)
    {
        return self;
    }

    internal static unsafe void DestroyGbNode(NativeInterop.jn* self, NativeInterop.gb._Node* _Ptr)
    {
    }

    internal static unsafe NativeInterop.jb* AssignJb(NativeInterop.jb* self, NativeInterop.jb* source)
    {
        return self;
    }

    internal static unsafe void DestroyGcNode(NativeInterop.jo* self, NativeInterop.gc._Node* _Ptr)
    {
    }

    internal static unsafe NativeInterop.jd* AssignJd(NativeInterop.jd* self, NativeInterop.jd* source)
    {
        return self;
    }

    internal static unsafe NativeInterop.ba.const_iterator* InitBaConstIterator(NativeInterop.ba.const_iterator* self)
    {
        gmo(self);
        return self;
    }

    internal static unsafe NativeInterop.jf* AssignJf(NativeInterop.jf* self, NativeInterop.jf* source)
    {
        return self;
    }

    internal static unsafe ulong MaxSizeIv(NativeInterop.iv* self)
    {
        return 1152921504606846975ul;
    }

    internal static unsafe NativeInterop.bc.iterator* InitBcIterator(NativeInterop.bc.iterator* self)
    {
        gmu((NativeInterop.bc.const_iterator*)self);
        return self;
    }

    internal static unsafe NativeInterop.jt* InitJt(NativeInterop.jt* self)
    {
        *(long*)self = 0L;
        return self;
    }

    internal static unsafe NativeInterop.bc.const_iterator* InitBcConstIterator(NativeInterop.bc.const_iterator* self)
    {
        gmu(self);
        return self;
    }

    /// <summary>
    /// The Is methods are type tests against classes in the NMDB namespace, through the
    /// SharedBufferAdapters alias. A null value yields false.
    /// </summary>
    internal static bool IsWStringAttribute(object value)
    {
        return value is SharedBufferAdapters.AttrWString;
    }

    internal static bool IsBinaryAttribute(object value)
    {
        return value is SharedBufferAdapters.AttrBin;
    }

    internal static bool IsGetFilterAttribute(object value)
    {
        return value is SharedBufferAdapters.AttrGetFilter;
    }

    internal static bool IsCondFilterAttribute(object value)
    {
        return value is SharedBufferAdapters.AttrCndFilter;
    }

    /// <summary>
    /// Reinterprets the ref-counted pointer as an Attribute pointer without adjusting it, so the
    /// attribute data must start at the same address. self is unused.
    /// </summary>
    internal static unsafe CINEMA.Attribute* CastToAttribute(Tools.jx* self, Tools.RefCountEx* pointer)
    {
        return (CINEMA.Attribute*)pointer;
    }

    /// <summary>
    /// Same range assignment as AssignAttributeRange, but the allocator is passed in directly
    /// rather than taken from a buffer.
    /// </summary>
    internal static unsafe void AssignAttributeRangeAlloc(CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Last, er* _Al)
    {
        gnn(_First, _Last, _Al, default(NativeInterop._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void DestroyGxNode(NativeInterop.gx._Node* _Ptr)
    {
    }

    internal static unsafe void DestroyDm(NativeInterop.dm* _Ptr)
    {
        gdh(_Ptr);
    }

    internal static unsafe void DestroyFzPointerArray(NativeInterop.fz._Node** _Ptr)
    {
    }

    internal static unsafe void DestroyGaPointerArray(NativeInterop.ga._Node** _Ptr)
    {
    }

    internal static unsafe gw* InitGwAllocator(gw* self, fb* source)
    {
        return self;
    }

    /// <summary>
    /// Same guarded copy as CopyGbPointer, without the allocator argument.
    /// </summary>
    internal static unsafe void CopyGbPointerArray(NativeInterop.gb._Node** _Ptr, NativeInterop.gb._Node** _Val)
    {
        if (_Ptr != null)
        {
            *_Ptr = *_Val;
        }
    }

    internal static unsafe void DestroyGbPointerArray(NativeInterop.gb._Node** _Ptr)
    {
    }

    internal static unsafe void DestroyGxPointerArray(NativeInterop.gx._Node** _Ptr)
    {
    }

    /// <summary>
    /// Swaps two bytes in place through a temporary. Passing the same pointer twice leaves the byte
    /// unchanged.
    /// </summary>
    internal static unsafe void SwapSBytes(sbyte* _Left, sbyte* _Right)
    {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void DestroyGcPointerArray(NativeInterop.gc._Node** _Ptr)
    {
    }

    internal static unsafe void DestroyGdPointerArray(NativeInterop.gd._Node** _Ptr)
    {
    }

    internal static unsafe gv* InitGvAllocator(gv* self, fb* source)
    {
        return self;
    }

    internal static unsafe void DestroyGbNodeRaw(NativeInterop.gb._Node* _Ptr)
    {
    }

    internal static unsafe void DestroyGcNodeRaw(NativeInterop.gc._Node* _Ptr)
    {
    }

    /// <summary>
    /// Runs the gdh destructor, then frees the memory only when bit 0 of flags is set, and returns
    /// self. DeallocateGaNode applies the same rule with gon.
    /// </summary>
    internal static unsafe void* DeallocateDm(NativeInterop.dm* self, uint flags)
    {
        gdh(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    internal static unsafe void* DeallocateGaNode(NativeInterop.ga._Node* self, uint flags)
    {
        gon(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Returns an empty tag value whose type alone chooses the overload. The arguments are not
    /// read.
    /// </summary>
    internal static unsafe NativeInterop._Nonscalar_ptr_iterator_tag MakeNonscalarTag(CINEMA.Attribute_ap** first, CINEMA.Attribute_ap** second)
    {
        return default(NativeInterop._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe NativeInterop.dm** GetDmPointer(NativeInterop.dm*** _It)
    {
        return *_It;
    }

    internal static unsafe NativeInterop._Scalar_ptr_iterator_tag MakeScalarTag(NativeInterop.dm*** first, NativeInterop.dm*** second)
    {
        return default(NativeInterop._Scalar_ptr_iterator_tag);
    }

    internal static unsafe NativeInterop.iw* InitIwFromIv(NativeInterop.iw* self, NativeInterop.iv* source)
    {
        return self;
    }

    internal static unsafe NativeInterop.jn* InitJnFromIv(NativeInterop.jn* self, NativeInterop.iv* source)
    {
        return self;
    }

    internal static unsafe NativeInterop._Nonscalar_ptr_iterator_tag MakeNonscalarTagAn(NativeInterop.an* self, CINEMA.Attribute_ap** pointer)
    {
        return default(NativeInterop._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Dereferences the iterator and ignores the tag, giving the same result as GetDmPointer.
    /// </summary>
    internal static unsafe NativeInterop.dm** GetDmPointerChecked(NativeInterop.dm*** _It, NativeInterop._Unchanged_checked_iterator_base_type_tag tag)
    {
        return *_It;
    }

    /// <summary>
    /// A negative HRESULT marks a failure, so any value below zero, such as -1, goes to
    /// _com_issue_error. Zero and positive success codes return normally.
    /// </summary>
    internal static void ThrowIfComError(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }
}
