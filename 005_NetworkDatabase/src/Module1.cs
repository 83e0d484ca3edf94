/*
 * Tracks module startup and shutdown state, and links native structs to managed objects.
 * RunStartupSequence stores a failure message in a GCHandle kept in the first 8 bytes of the
 * native struct, increments the shared counter vh, then calls cxm. OnDomainUnload and
 * HandleUnloadFailure decrement vh, run the app exit callback, and call cxp once the count reaches
 * zero. The flags vd, vg and vq and __native_startup_state are read by ShouldRunStartup and reset
 * by RunExitCallbacks. The same handle-in-first-8-bytes scheme holds strings, Streams and byte
 * arrays; the other members return fixed attribute type tags or are thin allocator, iterator and
 * node helpers that forward to other routines or do nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal unsafe partial class Module1
{
    /// <summary>
    /// Treats uint.MaxValue in __native_dllmain_reason as "no reason recorded"; any other value,
    /// including 0 and 1, counts as set.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainReasonSet() 
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// True only for reason value 1. IsDllMainDetach tests 0, so the two never hold together, and
    /// both are false while the reason is uint.MaxValue.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainAttach()
    {
        return __native_dllmain_reason == 1u;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainDetach()
    {
        return __native_dllmain_reason == 0u;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsVcclritReasonSet()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }
    /// <summary>
    /// True when the DLL-entry reason is unrecorded, when a __native_vcclrit_reason has been
    /// recorded, or when the DLL-entry reason is neither 0 nor 1. Example: dllmain reason 1 with
    /// vcclrit still uint.MaxValue gives false; dllmain reason 2 gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsUnhandledStartupReason()
    {
        return __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || (__native_dllmain_reason != 1u && __native_dllmain_reason != 0u);
    }
    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, the startup-state check applies only to the cwv()
    /// branch. cwu() with vd clear is enough on its own, while the cwv() path also needs vg clear
    /// and __native_startup_state still __uninitialized. RunExitCallbacks clears those flags and
    /// resets the state, which can make this true again.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldRunStartup()
    {
        return cwu() && !vd || cwv() && !vg && __native_startup_state == __enative_startup_state.__uninitialized;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStartupFlagSet()
    {
        return vf;
    }
    /// <summary>
    /// Ignores cookie and returns 0; the KeepAlive call only boxes a constant and does not affect
    /// the result.
    /// </summary>
    internal static int ReturnZeroCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Despite its name, this zeroes ErrorCount, which OnDomainUnload checks before doing any exit
    /// work.
    /// </summary>
    internal static void ResetPendingFlag()
    {
        ErrorCount = 0;
    }

    /// <summary>
    /// Clearing ExitCode re-arms the one-shot exchange in OnDomainUnload; while ExitCode stays 1
    /// that handler does nothing.
    /// </summary>
    internal static void ResetExitGuard()
    {
        ExitCode = 0;
    }

    internal static void ResetInitFlag()
    {
        ExitRequested = false;
    }

    /// <summary>
    /// Each Reset*Progress method returns one distinct c.Progress.State field to its default value
    /// and touches no other field.
    /// </summary>
    internal static void ResetOutputProgress()
    {
        ProgressState = default(c.Progress.State);
    }

    internal static void ResetWriteProgress()
    {
        PendingProgressState = default(c.Progress.State);
    }

    internal static void ResetLoadProgress()
    {
        LastProgressState = default(c.Progress.State);
    }

    internal static void ResetTransformProgress()
    {
        PreviousProgressState = default(c.Progress.State);
    }

    /// <summary>
    /// Precondition: the first 8 bytes of _lse must hold a live GCHandle, as written by
    /// AllocHandleSlot. The message is stored in that handle first, and then eyc is given
    /// OnDomainUnload wrapped as an EventHandler.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void RegisterUnloadEvents(c.LanguageSupport* _lse)
    {
        string text = "The C++ module failed to load during registration for the unload events.\n";

        GCHandle target = (GCHandle)new IntPtr(*(long*)_lse);
        target.Target = text;
        eyc(new EventHandler(OnDomainUnload));
    }

    internal static void InvokeAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Returns 0. Runs _exit_callback first, then clears vd. Only when vq is set does it call
    /// _cexit, put __native_startup_state back to __uninitialized and clear vq. vg is cleared in
    /// both cases, so afterwards the flag tests in ShouldRunStartup pass again.
    /// </summary>
    internal static int RunExitCallbacks(void* cookie)
    {
        _exit_callback();

        vd = false;

        if (vq)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            vq = false;
        }

        vg = false;

        return 0;
    }

    /// <summary>
    /// Does work only when ErrorCount is non-zero and this caller is the first to swap ExitCode
    /// from 0 to 1. Repeated or concurrent unload events therefore run the exit callback once,
    /// until ResetExitGuard clears ExitCode.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        if (ErrorCount != 0 && Interlocked.Exchange(ref ExitCode, 1) == 0)
        {
            // The decrement result is captured before the callback, so cxp runs only for the
            // caller whose decrement took vh to zero. Example: vh 2 becomes 1 and cxp is skipped;
            // vh 1 becomes 0 and cxp runs after the callback.
            bool flag = Interlocked.Decrement(ref vh) == 0;

            _app_exit_callback();

            if (flag)
            {
                cxp();
            }
        }
    }

    /// <summary>
    /// Rolls back the vh increment made by RunStartupSequence after startup failed. Any exception
    /// raised by the exit callback or cxp is passed to eyb together with the original startup
    /// exception; the bare catch covers thrown objects that are not System.Exception.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void HandleUnloadFailure(c.LanguageSupport* _lse, Exception innerException)
    {
        try
        {
            bool flag = Interlocked.Decrement(ref vh) == 0;
            InvokeAppExitCallback();

            if (flag)
            {
                cxp();
            }
        }
        catch (Exception exception)
        {
            eyb(innerException, exception);
        }
        catch
        {
            eyb(innerException, null);
        }
    }

    /// <summary>
    /// Stores a failure message in the handle at the start of _lse, counts this module in vh, then
    /// runs cxm. If anything throws, the vh count is rolled back only if it was taken, and exz
    /// receives the stored message plus the exception.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void RunStartupSequence(c.LanguageSupport* _lse)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();

        bool flag = false;

        try
        {
            string sz = "The C++ module failed to load.\n";

            // _lse is reinterpreted as a NativeGuardSlot, since both are read as a GCHandle in
            // their first 8 bytes. The slot must therefore already be allocated.
            SetGuardMessage((NativeGuardSlot*)_lse, sz);

            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();

            // The increment and the flag sit in the finally block of an empty try because a
            // finally in a constrained region runs to completion and is not cut short by a thread
            // abort. The counter and flag therefore always agree, which the catch blocks rely on
            // to decide whether to roll back.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref vh);
                flag = true;
            }

            cxm(_lse);
        }
        catch (Exception exception)
        {
            // Rolls back only when the increment happened; a failure while setting the message
            // leaves vh untouched.
            if (flag)
            {
                HandleUnloadFailure(_lse, exception);
            }

            // The message is read back from the slot, so exz gets whatever the handle currently
            // holds.
            exz(GetGuardMessage((NativeGuardSlot*)_lse), exception);
        }
        catch
        {
            if (flag)
            {
                HandleUnloadFailure(_lse, null);
            }

            exz(GetGuardMessage((NativeGuardSlot*)_lse), null);
        }
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its integer value in the first 8 bytes
    /// of the struct. Calls must be paired one-to-one with FreeHandleSlot, or the handle stays
    /// allocated.
    /// </summary>
    internal static c.LanguageSupport* AllocHandleSlot(c.LanguageSupport* thisRef)
    {
        *(long*)thisRef = ((IntPtr)GCHandle.Alloc(null)).ToInt64();
        return thisRef;
    }

    /// <summary>
    /// Frees the stored handle and writes 0, so the slot reads as empty afterwards.
    /// </summary>
    internal static void FreeHandleSlot(c.LanguageSupport* thisRef)
    {
        ((GCHandle)new IntPtr(*(long*)thisRef)).Free();
        *(long*)thisRef = 0L;
    }

    /// <summary>
    /// Uses the same handle-in-first-8-bytes layout as AllocHandleSlot, here for NativeGuardSlot.
    /// SetGuardMessage and GetGuardMessage need a slot prepared by this method.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static NativeGuardSlot* AllocGuardHandle(NativeGuardSlot* thisRef)
    {
        *(long*)thisRef = ((IntPtr)GCHandle.Alloc(null)).ToInt64();
        return thisRef;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeGuardHandle(NativeGuardSlot* thisRef)
    {
        ((GCHandle)new IntPtr(*(long*)thisRef)).Free();
        *(long*)thisRef = 0L;
    }

    /// <summary>
    /// Retargets the existing handle instead of allocating a new one, so repeated calls replace the
    /// message without adding handles. Returns thisRef.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static NativeGuardSlot* SetGuardMessage(NativeGuardSlot* thisRef, string value)
    {
        GCHandle target = (GCHandle)new IntPtr(*(long*)thisRef);
        target.Target = value;
        return thisRef;
    }

    /// <summary>
    /// Returns null if no message was stored; a target that is not a string makes the cast throw
    /// InvalidCastException.
    /// </summary>
    internal static string GetGuardMessage(NativeGuardSlot* thisRef)
    {
        GCHandle target = (GCHandle)new IntPtr(*(long*)thisRef);
        return (string)target.Target;
    }

    /// <summary>
    /// Runs cyc only when cyb() returns true and reports whether it ran. TryRunSecondaryPhase uses
    /// the same gate but runs cyd.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryRunPrimaryPhase()
    {
        bool result = false;

        if (cyb())
        {
            cyc();
            result = true;
        }

        return result;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryRunSecondaryPhase()
    {
        bool result = false;

        if (cyb())
        {
            cyd();
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Zeroes the 8-byte slot before cyn stores value into it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void StoreManagedObject(c.NativeObjectSlot* thisRef, object value)
    {
        *(long*)thisRef = 0L;
        cyn(thisRef, value);
    }

    /// <summary>
    /// Returns the GCHandle itself, boxed as a ValueType, and not its target; a zero slot yields
    /// null. To reach the object, unbox the result and read Target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ValueType LoadManagedObject(c.NativeObjectSlot* thisRef)
    {
        ulong value = *(ulong*)thisRef;

        if (value != 0U)
        {
            IntPtr intPtr = (IntPtr)(long)value;
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
        }

        return null;
    }

    /// <summary>
    /// Uses the module that defines c.ThisModule, so the handle identifies the module containing
    /// that type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(c.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The pointer argument is not called. Its numeric value is truncated to 32 bits and resolved
    /// as a metadata token in this module, and the method's native entry point is returned. A value
    /// that is not a method token in this module makes ResolveMethodHandle throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        RuntimeMethodHandle methodHandle = typeof(c.ThisModule).Module.ModuleHandle.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// Placement form: size is ignored and the caller's storage _Where is returned, so nothing is
    /// allocated. The matching two-argument delete below does nothing.
    /// </summary>
    internal static void* PlacementAllocate(ulong size, void* _Where)
    {
        return _Where;
    }

    internal static void delete(void* pointer, void* _Where)
    {
    }

    /// <summary>
    /// Zeroes the first 8 bytes and returns the same pointer.
    /// </summary>
    internal static std._Iterator_base* ResetIteratorBase(std._Iterator_base* thisRef)
    {
        *(long*)thisRef = 0L;
        return thisRef;
    }

    /// <summary>
    /// Stores val as a 32-bit int at the start of the counter; CopySecureCounter copies just those
    /// 4 bytes.
    /// </summary>
    internal static Tools.SecureCounter* InitSecureCounter(Tools.SecureCounter* thisRef, int val)
    {
        *(int*)thisRef = val;
        return thisRef;
    }

    internal static Tools.SecureCounter* CopySecureCounter(Tools.SecureCounter* _Val, Tools.SecureCounter* X)
    {
        *(int*)_Val = *(int*)X;
        return _Val;
    }

    internal static void ReleaseRawMemory(void* p)
    {
        nmapx_delete(p);
    }

    internal static CINEMA.Attribute_ap* ResetAttributeList(CINEMA.Attribute_ap* thisRef)
    {
        *(long*)thisRef = 0L;
        return thisRef;
    }

    /// <summary>
    /// Hands x to dix through the AttributeHolder view of the same memory, so the two types must
    /// share their first field. Returns thisRef.
    /// </summary>
    internal static CINEMA.Attribute_ap* AppendAttribute(CINEMA.Attribute_ap* thisRef, CINEMA.Attribute* x)
    {
        dix((Tools.AttributeHolder*)thisRef, x);
        return thisRef;
    }

    /// <summary>
    /// Each Attr* type reports a fixed integer tag that does not depend on the instance: Int 1,
    /// Int64 2, Double 4, Bool 5, String 6, Date 7, Bin 8, UUID 9, Null 10, WString 11, Vector 40,
    /// Object 50, GetFilter 54, CndFilter 55. No two tags share a value.
    /// </summary>
    internal static int GetIntTypeTag(CINEMA.AttrInt* thisRef)
    {
        return 1;
    }

    internal static int GetInt64TypeTag(CINEMA.AttrInt64* thisRef)
    {
        return 2;
    }

    internal static int GetDoubleTypeTag(CINEMA.AttrDouble* thisRef)
    {
        return 4;
    }

    internal static int GetBoolTypeTag(CINEMA.AttrBool* thisRef)
    {
        return 5;
    }

    internal static int GetDateTypeTag(CINEMA.AttrDate* thisRef)
    {
        return 7;
    }

    internal static int GetBinaryTypeTag(CINEMA.AttrBin* thisRef)
    {
        return 8;
    }

    internal static int GetUuidTypeTag(CINEMA.AttrUUID* thisRef)
    {
        return 9;
    }

    internal static int GetNullTypeTag(CINEMA.AttrNull* thisRef)
    {
        return 10;
    }

    /// <summary>
    /// Both release hooks for AttrNull do nothing with their arguments.
    /// </summary>
    internal static void ReleaseNullAttribute(CINEMA.AttrNull* thisRef, std.ck* o)
    {
    }

    internal static void ReleaseNullIterator(CINEMA.AttrNull* thisRef, std.ci* i)
    {
    }

    internal static int GetStringTypeTag(CINEMA.AttrString* thisRef)
    {
        return 6;
    }

    internal static int GetWStringTypeTag(CINEMA.AttrWString* thisRef)
    {
        return 11;
    }

    internal static int GetVectorTypeTag(CINEMA.AttrVector* thisRef)
    {
        return 40;
    }

    internal static int GetObjectTypeTag(CINEMA.AttrObject* thisRef)
    {
        return 50;
    }

    internal static int GetCndFilterTypeTag(CINEMA.AttrCndFilter* thisRef)
    {
        return 55;
    }

    /// <summary>
    /// Forwards to dju through the std.ba view of the same object.
    /// </summary>
    internal static void ReleaseCnVector(std.cn* thisRef)
    {
        dju((std.ba*)thisRef);
    }

    internal static int GetGetFilterTypeTag(CINEMA.AttrGetFilter* thisRef)
    {
        return 54;
    }

    internal static void ReleaseCoBlock(std.co* this0)
    {
        dld((std.bk*)this0);
    }

    internal static void ReleaseCpBlock(std.cp* this0)
    {
        dlh((std.bn*)this0);
    }

    /// <summary>
    /// The result comes straight from drp, with no check here.
    /// </summary>
    internal static CINEMA.AttrString* GetStringAttribute(CINEMA.Attribute_ap* thisRef)
    {
        return drp(thisRef);
    }

    /// <summary>
    /// Returns the pointer eza reports, then moves the position on by one via eze, so the caller
    /// gets the position from before the advance.
    /// </summary>
    internal static sbyte* AdvanceStreambufPointer(NMDB.oNetStreambuf* thisRef)
    {
        sbyte* result = eza((std.cz*)thisRef);
        eze((std.cz*)thisRef, 1);
        return result;
    }

    internal static Tools.AttributeHolder* ResetAttributeHolder(Tools.AttributeHolder* thisRef)
    {
        *(long*)thisRef = 0L;
        return thisRef;
    }

    /// <summary>
    /// Unlike ResetAttributeHolder, this goes through dix and does not write the slot directly.
    /// GetAttributeHolder reads the raw pointer back from the first 8 bytes.
    /// </summary>
    internal static void SetAttributeHolder(Tools.AttributeHolder* thisRef, CINEMA.Attribute* p)
    {
        dix(thisRef, p);
    }

    internal static CINEMA.Attribute* GetAttributeHolder(Tools.AttributeHolder* thisRef)
    {
        return *(CINEMA.Attribute**)thisRef;
    }

    /// <summary>
    /// Returns the count from ezl; djd runs after the write on the same writer, and its result is
    /// not used.
    /// </summary>
    internal static long WriteStreambufBlock(Tools.BufferWriter* thisRef, sbyte* _S, long _N)
    {
        long result = ezl((std.cz*)thisRef, _S, _N);
        djd(thisRef);
        return result;
    }

    internal static void ReleaseDzBuffer(std.dz* thisRef)
    {
        djk(thisRef);
    }

    internal static void ReleaseBaBuffer(std.ba* thisRef)
    {
        dju(thisRef);
    }

    internal static void ReleaseBeBuffer(std.be* this0)
    {
        dkm(this0);
    }

    internal static void ReleaseBhBuffer(std.bh* this0)
    {
        dku(this0);
    }

    internal static void ReleaseBkBuffer(std.bk* this0)
    {
        dld(this0);
    }

    internal static void ReleaseBnBuffer(std.bn* this0)
    {
        dlh(this0);
    }

    /// <summary>
    /// IsCwNull and IsCwUnset are identical: both test whether the first 8 bytes are zero.
    /// GetDbConnectFromCw reads that same value as a DBConnect pointer without testing it.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCwNull(Tools.HandleWrapper* thisRef)
    {
        return *(long*)thisRef == 0L;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsCwUnset(Tools.HandleWrapper* thisRef)
    {
        return *(long*)thisRef == 0L;
    }

    internal static DBAdmin.DBConnect* GetDbConnectFromCw(Tools.HandleWrapper* thisRef)
    {
        return *(DBAdmin.DBConnect**)thisRef;
    }

    /// <summary>
    /// GCHandle.Alloc without a type argument creates a normal handle, which keeps the Stream
    /// reachable but does not pin it.
    /// </summary>
    internal static GcHandleRef* CreateStreamHandle(GcHandleRef* thisRef, System.IO.Stream t)
    {
        *(long*)thisRef = ((IntPtr)GCHandle.Alloc(t)).ToInt64();
        return thisRef;
    }
    /// <summary>
    /// Allocates a second handle to the same Stream, so source and copy each own a handle and each
    /// needs its own FreeStreamHandle. The Stream itself is shared, not duplicated.
    /// </summary>
    internal static GcHandleRef* CopyStreamHandle(GcHandleRef* thisRef, GcHandleRef* r)
    {
        *(long*)thisRef = ((IntPtr)GCHandle.Alloc(((GCHandle)new IntPtr(*(long*)r)).Target)).ToInt64();
        return thisRef;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeStreamHandle(GcHandleRef* thisRef)
    {
        ((GCHandle)new IntPtr(*(long*)thisRef)).Free();
        *(long*)thisRef = 0L;
    }

    /// <summary>
    /// Keeps thisRef's own handle and only retargets it to r's Stream, so no handle is allocated or
    /// freed. A target in r that is not a Stream throws InvalidCastException.
    /// </summary>
    internal static GcHandleRef* AssignStreamHandle(GcHandleRef* thisRef, GcHandleRef* r)
    {
        GCHandle target = (GCHandle)new IntPtr(*(long*)r);
        GCHandle target2 = (GCHandle)new IntPtr(*(long*)thisRef);
        target2.Target = (System.IO.Stream)target.Target;
        return thisRef;
    }

    /// <summary>
    /// Both getters return the same Stream reference held by the handle; GetStreamTargetCopy does
    /// not copy the stream.
    /// </summary>
    internal static System.IO.Stream GetStreamTarget(GcHandleRef* thisRef)
    {
        return (System.IO.Stream)((GCHandle)new IntPtr(*(long*)thisRef)).Target;
    }

    internal static System.IO.Stream GetStreamTargetCopy(GcHandleRef* thisRef)
    {
        return (System.IO.Stream)((GCHandle)new IntPtr(*(long*)thisRef)).Target;
    }
    /// <summary>
    /// This is also a normal handle: the array stays alive but can move, so no address should be
    /// derived from this slot.
    /// </summary>
    internal static fa* CreateByteArrayHandle(fa* thisRef, byte[] t)
    {
        *(long*)thisRef = ((IntPtr)GCHandle.Alloc(t)).ToInt64();
        return thisRef;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeByteArrayHandle(fa* thisRef)
    {
        ((GCHandle)new IntPtr(*(long*)thisRef)).Free();
        *(long*)thisRef = 0L;
    }

    internal static byte[] GetByteArrayTarget(fa* thisRef)
    {
        return (byte[])((GCHandle)new IntPtr(*(long*)thisRef)).Target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsFbNull(Tools.NullableSlot* thisRef)
    {
        return *(long*)thisRef == 0L;
    }

    /// <summary>
    /// Reads the slot as a DBSet pointer with no null test. IsFbNull and IsFbEmpty test the same
    /// zero value.
    /// </summary>
    internal static DBAdmin.DBSet* GetDbSetFromFb(Tools.NullableSlot* thisRef)
    {
        return *(DBAdmin.DBSet**)thisRef;
    }

    internal static DBAdmin.ServerTree* GetServerTreeFromFc(Tools.ServerTreeSlot* thisRef)
    {
        return *(DBAdmin.ServerTree**)thisRef;
    }

    /// <summary>
    /// The Destroy* methods here take no action on their argument.
    /// </summary>
    internal static void DestroyFj(std.fj* thisRef)
    {
    }

    internal static void DestroyFl(std.fl* thisRef)
    {
    }

    internal static void DestroyFq(std.fq* thisRef)
    {
    }

    internal static void DestroyFv(std.fv* thisRef)
    {
    }

    internal static void DestroyGa(std.ga* thisRef)
    {
    }

    internal static void DestroyGb(std.gb* thisRef)
    {
    }

    internal static void DestroyGo(std.go* thisRef)
    {
    }

    internal static void DestroyGp(std.gp* thisRef)
    {
    }

    internal static void DestroyGq(std.gq* thisRef)
    {
    }

    internal static void DestroyGr(std.gr* thisRef)
    {
    }

    internal static void DestroyGs(std.gs* thisRef)
    {
    }

    internal static void DestroyGw(std.gw* thisRef)
    {
    }

    internal static void DestroyGx(std.gx* thisRef)
    {
    }

    internal static void DestroyGy(std.gy* thisRef)
    {
    }

    internal static void DestroyGz(std.gz* thisRef)
    {
    }

    internal static void DestroyHa(std.ha* thisRef)
    {
    }

    /// <summary>
    /// Uses the same sequence as AdvanceStreambufPointer, applied to a BufferWriter viewed as
    /// std.cz.
    /// </summary>
    internal static sbyte* ReadStreambufPointer(Tools.BufferWriter* thisRef)
    {
        sbyte* result = eza((std.cz*)thisRef);
        eze((std.cz*)thisRef, 1);
        return result;
    }

    internal static void WriteBufferRange(Tools.BufferWriter* thisRef, sbyte* _B, sbyte* _L)
    {
        ezf((std.cz*)thisRef, _B, _L);
    }

    /// <summary>
    /// Writes the range from _B to _L with ezf, then advances by the distance from _B to _N,
    /// truncated to int. Example: _B at 0x1000 and _N at 0x1004 advance the position by 4.
    /// </summary>
    internal static void WriteBufferRangeWithCount(Tools.BufferWriter* thisRef, sbyte* _B, sbyte* _N, sbyte* _L)
    {
        ezf((std.cz*)thisRef, _B, _L);
        eze((std.cz*)thisRef, (int)((nint)_N - (nint)_B));
    }

    /// <summary>
    /// The dz object itself is passed to drz as the allocator, viewed as HashTraits, and the
    /// non-scalar pointer tag selects that overload.
    /// </summary>
    internal static void FillAttributeRange(std.dz* thisRef, CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Last)
    {
        drz(_First, _Last, (HashTraits*)thisRef, new std._Nonscalar_ptr_iterator_tag());
    }

    /// <summary>
    /// Allocator-style constructors and copies such as this one return thisRef and never read the
    /// source argument.
    /// </summary>
    internal static std.fj* InitFjAllocator(std.fj* thisRef, HashTraits* _Al)
    {
        return thisRef;
    }

    internal static HashTraits* CopyFhAllocator(HashTraits* thisRef, HashTraits* x)
    {
        return thisRef;
    }

    internal static void ReleaseFhAllocator(HashTraits* thisRef)
    {
    }

    /// <summary>
    /// The element count is ignored; a null block is skipped and any other pointer goes to
    /// nmapx_delete.
    /// </summary>
    internal static void DeallocateAttributeBlock(HashTraits* thisRef, CINEMA.Attribute_ap* @__p, ulong @__n)
    {
        if (@__p != null)
        {
            nmapx_delete(@__p);
        }
    }

    internal static void ReleaseHhNode(HeaderTraits* this0)
    {
    }

    /// <summary>
    /// Strict comparison of the two pointed-to ints; _Pnode is not read. Example: 3 and 5 give
    /// true, while 5 and 5 give false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLessThanInt(std.bu* _Pnode, int* _Left, int* _Right)
    {
        return *_Left < *_Right;
    }

    internal static void ReleaseHnNode(hn* thisRef)
    {
    }

    internal static void ReleaseHoNode(ho* thisRef)
    {
    }

    internal static std.KeyTraits* CopyGkIterator(std.KeyTraits* thisRef, std.KeyTraits* pnode)
    {
        return thisRef;
    }

    /// <summary>
    /// Reinterprets the node address as the address of a node pointer, so the caller reaches the
    /// node's first 8-byte field.
    /// </summary>
    internal static std.gx._Node** GetGxNodeSlot(std.gx._Node* _Pnode)
    {
        return (std.gx._Node**)_Pnode;
    }

    internal static MoveTraits* CopyFmAllocator(MoveTraits* thisRef, MoveTraits* x)
    {
        return thisRef;
    }

    internal static void ReleaseFmAllocator(MoveTraits* thisRef)
    {
    }

    internal static void ReleaseHpNode(hp* thisRef)
    {
    }

    internal static void ReleaseHqNode(hq* thisRef)
    {
    }

    internal static std.gy._Node** GetGyNodeSlot(std.gy._Node* _Pnode)
    {
        return (std.gy._Node**)_Pnode;
    }

    internal static RangeTraits* GetFrAllocator(RangeTraits* thisRef)
    {
        return thisRef;
    }

    internal static RangeTraits* CopyFrAllocator(RangeTraits* thisRef, RangeTraits* x)
    {
        return thisRef;
    }

    internal static void ReleaseFrAllocator(RangeTraits* thisRef)
    {
    }

    internal static void ReleaseHrNode(hr* thisRef)
    {
    }

    internal static void ReleaseHsNode(hs* thisRef)
    {
    }

    internal static std.ht._Node** GetHtNodeSlot(std.ht._Node* _Pnode)
    {
        return (std.ht._Node**)_Pnode;
    }

    internal static std.WideTraits* CopyFwIterator(std.WideTraits* thisRef, std.WideTraits* pnode)
    {
        return thisRef;
    }

    /// <summary>
    /// The count is ignored and the block is freed through the single-argument delete.
    /// </summary>
    internal static void DeallocateHtNodes(std.hv* thisRef, std.ht._Node* _Ptr, ulong count)
    {
        delete(_Ptr);
    }

    internal static void ReleaseHtNode(std.hv* thisRef, std.ht._Node* _Ptr)
    {
    }

    internal static void ReleaseHwNode(HeapTraits* this0)
    {
    }

    internal static void ReleaseIeNode(ie* thisRef)
    {
    }

    internal static void ReleaseIgNode(ig* this0)
    {
    }

    internal static void ReleaseIhNode(IndexTraits* thisRef)
    {
    }

    internal static void ReleaseIoNode(io* thisRef)
    {
    }

    internal static void ReleaseIpNode(ip* this0)
    {
    }

    internal static void ReleaseIqNode(IterTraits* thisRef)
    {
    }

    internal static GuardTraits* CopyGdIterator(GuardTraits* thisRef, GuardTraits* x)
    {
        return thisRef;
    }

    internal static void ReleaseGdIterator(GuardTraits* thisRef)
    {
    }

    internal static std.MapTraits* CopyGmIterator(std.MapTraits* thisRef, std.MapTraits* pnode)
    {
        return thisRef;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsFbEmpty(Tools.NullableSlot* thisRef)
    {
        return *(long*)thisRef == 0L;
    }

    internal static ji* GetJiAllocator(ji* thisRef)
    {
        return thisRef;
    }

    internal static void ReleaseJiAllocator(ji* thisRef)
    {
    }

    /// <summary>
    /// Uses the same null-check-then-nmapx_delete pattern as DeallocateAttributeBlock, with the
    /// count unused.
    /// </summary>
    internal static void DeallocateJiBlock(ji* thisRef, std.ec* @__p, ulong @__n)
    {
        if (@__p != null)
        {
            nmapx_delete(@__p);
        }
    }

    /// <summary>
    /// Construct and destroy delegate to dsc and die; the jj instance is not used.
    /// </summary>
    internal static void ConstructEcValue(std.jj* thisRef, std.ec* _Ptr, std.ec* _Val)
    {
        dsc(_Ptr, _Val);
    }

    internal static void DestroyEcValue(std.jj* thisRef, std.ec* _Ptr)
    {
        die(_Ptr);
    }

    internal static jk* GetJkAllocator(jk* thisRef)
    {
        return thisRef;
    }

    internal static void ReleaseJkAllocator(jk* thisRef)
    {
    }

    internal static void DeallocateJkBlock(jk* thisRef, std.ec** @__p, ulong @__n)
    {
        if (@__p != null)
        {
            nmapx_delete(@__p);
        }
    }

    /// <summary>
    /// Zeroes the first 8 bytes and returns the same pointer; the other Reset*Iterator methods do
    /// the same for their types.
    /// </summary>
    internal static std.jl* ResetJlIterator(std.jl* thisRef)
    {
        *(long*)thisRef = 0L;
        return thisRef;
    }

    internal static std.jm* ResetJmIterator(std.jm* thisRef)
    {
        *(long*)thisRef = 0L;
        return thisRef;
    }

    internal static std.jo* ResetJoIterator(std.jo* thisRef)
    {
        *(long*)thisRef = 0L;
        return thisRef;
    }

    internal static std.jq* ResetJqIterator(std.jq* thisRef)
    {
        *(long*)thisRef = 0L;
        return thisRef;
    }

    /// <summary>
    /// Returns a fixed constant that does not depend on the instance. GetJrMaxSize returns the same
    /// value, while GetBeMaxSize and GetJyMaxSize share a different one.
    /// </summary>
    internal static ulong GetDzMaxSize(std.dz* thisRef)
    {
        return 2305843009213693951L;
    }

    internal static std.jr* CopyJrIterator(std.jr* thisRef, std.jr* _Right)
    {
        return thisRef;
    }

    internal static std.gw._Node** GetGwNodeSlot(std.gw._Node* _Pnode)
    {
        return (std.gw._Node**)_Pnode;
    }

    internal static HeaderTraits* CopyHhAllocator(HeaderTraits* thisRef, HeaderTraits* x)
    {
        return thisRef;
    }

    internal static void DeallocateGwNodes(hn* thisRef, std.gw._Node* @__p, ulong @__n)
    {
        if (@__p != null)
        {
            nmapx_delete(@__p);
        }
    }

    internal static void DestroyGwNodeSlot(std.jv* thisRef, std.gw._Node** _Ptr)
    {
    }

    internal static std.jw* CopyJwIterator(std.jw* thisRef, std.jw* _Right)
    {
        return thisRef;
    }

    internal static void DeallocateGxNodes(hp* thisRef, std.gx._Node* @__p, ulong @__n)
    {
        if (@__p != null)
        {
            nmapx_delete(@__p);
        }
    }

    internal static void DestroyGxNodeSlot(std.jx* thisRef, std.gx._Node** _Ptr)
    {
    }

    internal static std.jy* GetJyAllocator(std.jy* thisRef)
    {
        return thisRef;
    }

    internal static std.jy* CopyJyAllocator(std.jy* thisRef, std.jy* _Right)
    {
        return thisRef;
    }

    internal static void DeallocateGyNodes(hr* thisRef, std.gy._Node* @__p, ulong @__n)
    {
        if (@__p != null)
        {
            nmapx_delete(@__p);
        }
    }

    /// <summary>
    /// Copies the 8-byte node pointer only when the destination is non-null; with a null _Ptr the
    /// call does nothing.
    /// </summary>
    internal static void AssignGyNodeSlot(std.jz* thisRef, std.gy._Node** _Ptr, std.gy._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(long*)_Ptr = *(long*)_Val;
        }
    }

    internal static void DestroyGyNodeSlot(std.jz* thisRef, std.gy._Node** _Ptr)
    {
    }

    internal static void DestroyHtNodeSlot(std.kb* thisRef, std.ht._Node** _Ptr)
    {
    }

    internal static std.gz._Node** GetGzNodeSlot(std.gz._Node* _Pnode)
    {
        return (std.gz._Node**)_Pnode;
    }

    internal static HeapTraits* CopyHwAllocator(HeapTraits* thisRef, HeapTraits* x)
    {
        return thisRef;
    }

    internal static void DeallocateGzNodes(ie* thisRef, std.gz._Node* @__p, ulong @__n)
    {
        if (@__p != null)
        {
            nmapx_delete(@__p);
        }
    }

    internal static void DestroyGzNodeSlot(std.kf* thisRef, std.gz._Node** _Ptr)
    {
    }

    internal static std.ha._Node** GetHaNodeSlot(std.ha._Node* _Pnode)
    {
        return (std.ha._Node**)_Pnode;
    }

    internal static IndexTraits* CopyIhAllocator(IndexTraits* thisRef, IndexTraits* x)
    {
        return thisRef;
    }

    internal static void DeallocateHaNodes(io* thisRef, std.ha._Node* @__p, ulong @__n)
    {
        if (@__p != null)
        {
            nmapx_delete(@__p);
        }
    }

    internal static void DestroyHaNodeSlot(std.kh* thisRef, std.ha._Node** _Ptr)
    {
    }

    /// <summary>
    /// Advances by calling drh on the const_iterator view of the same iterator, then returns this
    /// iterator. AdvanceBkConstIterator2 calls drh directly.
    /// </summary>
    internal static std.bk.iterator* AdvanceBkIterator2(std.bk.iterator* thisRef)
    {
        drh((std.bk.const_iterator*)thisRef);
        return thisRef;
    }

    internal static IterTraits* CopyIqAllocator(IterTraits* thisRef, IterTraits* x)
    {
        return thisRef;
    }

    internal static std.kk* CopyKkIterator(std.kk* thisRef, std.kk* _Right)
    {
        return thisRef;
    }

    internal static std.JoinTraits* CopyJcIterator(std.JoinTraits* thisRef, std.JoinTraits* _Right)
    {
        return thisRef;
    }

    internal static std.jj* GetJjAllocator(std.jj* thisRef)
    {
        return thisRef;
    }

    internal static std.kq* GetKqAllocator(std.kq* thisRef)
    {
        return thisRef;
    }

    /// <summary>
    /// Uses the same pattern for ba iterators via dqy.
    /// </summary>
    internal static std.ba.iterator* AdvanceBaIterator2(std.ba.iterator* thisRef)
    {
        dqy((std.ba.const_iterator*)thisRef);
        return thisRef;
    }

    /// <summary>
    /// Both raw-block release helpers forward to nmapx_delete with no null check of their own.
    /// </summary>
    internal static void ReleaseRawBlockA(void* p)
    {
        nmapx_delete(p);
    }

    internal static void ReleaseRawBlockB(void* p)
    {
        nmapx_delete(p);
    }

    internal static std.ks* ResetKsIterator(std.ks* thisRef)
    {
        *(long*)thisRef = 0L;
        return thisRef;
    }

    internal static ulong GetJrMaxSize(std.jr* thisRef)
    {
        return 2305843009213693951L;
    }

    internal static std.ju* CopyJuIterator(std.ju* thisRef, std.ju* _Right)
    {
        return thisRef;
    }

    internal static std.ba.const_iterator* AdvanceBaConstIterator2(std.ba.const_iterator* thisRef)
    {
        dqy(thisRef);
        return thisRef;
    }

    internal static ulong GetBeMaxSize(std.be* thisRef)
    {
        return 1152921504606846975L;
    }

    internal static std.gy* InitGyAllocator(std.gy* thisRef, RangeTraits* _Al)
    {
        return thisRef;
    }

    internal static void DestroyGyNode(std.kv* thisRef, std.gy._Node* _Ptr)
    {
    }

    internal static std.ke* CopyKeIterator(std.ke* thisRef, std.ke* _Right)
    {
        return thisRef;
    }

    internal static void DestroyGzNode(std.kw* thisRef, std.gz._Node* _Ptr)
    {
    }

    internal static std.kg* CopyKgIterator(std.kg* thisRef, std.kg* _Right)
    {
        return thisRef;
    }

    internal static std.bk.const_iterator* AdvanceBkConstIterator2(std.bk.const_iterator* thisRef)
    {
        drh(thisRef);
        return thisRef;
    }

    internal static std.ki* CopyKiIterator(std.ki* thisRef, std.ki* _Right)
    {
        return thisRef;
    }

    internal static ulong GetJyMaxSize(std.jy* thisRef)
    {
        return 1152921504606846975L;
    }

    /// <summary>
    /// Uses the same pattern for bn iterators via drn.
    /// </summary>
    internal static std.bn.iterator* AdvanceBnIterator(std.bn.iterator* thisRef)
    {
        drn((std.bn.const_iterator*)thisRef);
        return thisRef;
    }

    internal static std.ld* ResetLdIterator(std.ld* thisRef)
    {
        *(long*)thisRef = 0L;
        return thisRef;
    }

    internal static std.bn.const_iterator* AdvanceBnConstIterator(std.bn.const_iterator* thisRef)
    {
        drn(thisRef);
        return thisRef;
    }

    /// <summary>
    /// Reinterprets the RefCountEx pointer as the target type with no offset or type check, so the
    /// RefCountEx part must sit at the start of the object; thisRef is unused. The four Cast*
    /// methods that follow do the same for their types.
    /// </summary>
    internal static CINEMA.Attribute* CastToAttributeRef(Tools.AttributeRef* thisRef, Tools.RefCountEx* p)
    {
        return (CINEMA.Attribute*)p;
    }

    internal static DBAdmin.DBConnect* CastToConnectRef(Tools.ConnectRef* thisRef, Tools.RefCountEx* p)
    {
        return (DBAdmin.DBConnect*)p;
    }

    internal static DBAdmin.ServerConf* CastToServerConfRef(Tools.ServerConfRef* thisRef, Tools.RefCountEx* p)
    {
        return (DBAdmin.ServerConf*)p;
    }

    internal static DBAdmin.DBSet* CastToSetRef(Tools.SetRef* thisRef, Tools.RefCountEx* p)
    {
        return (DBAdmin.DBSet*)p;
    }

    internal static DBAdmin.ServerTree* CastToTreeRef(Tools.TreeRef* thisRef, Tools.RefCountEx* p)
    {
        return (DBAdmin.ServerTree*)p;
    }

    /// <summary>
    /// Same as FillAttributeRange, except that the allocator is passed in explicitly.
    /// </summary>
    internal static void FillAttributeListRange(CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Last, HashTraits* _Al)
    {
        drz(_First, _Last, _Al, new std._Nonscalar_ptr_iterator_tag());
    }

    internal static void ReleaseHtNodeSlot(std.ht._Node* _Pnode)
    {
    }

    /// <summary>
    /// Forwards to die, the same destroy routine used by DestroyEcValue.
    /// </summary>
    internal static void DestroyEcSlot(std.ec* _Ptr)
    {
        die(_Ptr);
    }

    /// <summary>
    /// Takes no action on its argument.
    /// </summary>
    internal static void DestroyGwNodeBlock(std.gw._Node** _Ptr)
    {
    }
}
