// Native types of the CINEMA attribute library. An attribute is an 8-byte slot holding a GCHandle to
// its managed state (see Module1.Attr.cs); the other types are only named by pointer.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CINEMA
{
    /// <summary>
    /// Size = 8 matches the one long field, so sizeof is 8. With sequential layout, _handle
    /// occupies the first 8 bytes, where Module1.NewSlot writes the handle and Module1.Target reads
    /// it through a pointer cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct Attribute { private long _handle; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct AttrObject { private long _handle; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct AttrVector { private long _handle; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct ObjectPredEx { private long _handle; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct Attribute_ap { private long _ptr; }
    /// <summary>
    /// These hold no fields, so each has a sizeof of 1 and a pointer to one is an address only.
    /// </summary>
    public struct AttrBin { } public struct AttrBool { } public struct AttrDate { } public struct AttrDouble { }
    public struct AttrInt { } public struct AttrInt64 { } public struct AttrNull { } public struct AttrUUID { }
    public struct AttrWString { } public struct CoreObjectPred { } public struct Exception { } public struct qe { }
    public struct Server { } public struct ServerRemote { } public struct WPSystem { } public struct NotificationClient { }
    /// <summary>
    /// DBTransaction keeps the same 8-byte layout as the attribute slots. SAttrPtr nested in it is
    /// an empty type that only supplies a name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct DBTransaction { private long _handle; public struct SAttrPtr { } }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct DBTraceMod
    {
        private long _handle;
        /// <summary>
        /// GetId reads nothing itself; it passes the pointer on to Module1.GetTraceModId.
        /// </summary>
        public static unsafe int GetId(DBTraceMod* p) { return Module1.GetTraceModId(p); }
    }
    /// <summary>
    /// Native twin of NMDB.SCM, member for member.
    /// </summary>
    public enum STRING_CASE_MODE { CASE_SENSITIVE, CASE_INSENSITIVE, CAPITAL_FIRST, CAPITAL_LAST, FORCE_INTEGER, FORCE_INTEGER64, FORCE_DOUBLE, CASE_INSENSITIVE_ALNUM, CAPITAL_FIRST_ALNUM, CAPITAL_LAST_ALNUM }
}
namespace Tools
{
    public unsafe struct NativeBuffer
    {
        private long _handle;
        public struct RefCount { }
        /// <summary>
        /// Marshal.AllocHGlobal leaves the bytes unzeroed, unlike Module1.NewSlot, which clears
        /// each byte. The matching release is Marshal.FreeHGlobal, as Module1.delete calls it.
        /// </summary>
        public static void* Allocate(ulong size) { return (void*)Marshal.AllocHGlobal((System.IntPtr)(long)size); }
        /// <summary>
        /// Construct stores v as the raw handle without calling GCHandle.Alloc. Module1.destruct
        /// frees any nonzero value as a GCHandle, so v must be 0 or a handle value.
        /// </summary>
        public static void Construct(NativeBuffer* b, long v) { b->_handle = v; }
        public static void Assign(NativeBuffer* b, NativeBuffer* d) { Module1.ewe(b, d); }
    }
}
namespace std
{
    internal struct NativeBuffer { private long _handle; public struct qc { } public struct qd { } }
}
namespace c
{
    internal struct Progress { public struct State { } }
}
namespace NMDB
{
    internal struct oNetStreambuf { }
    internal struct create_equal_vector { private long _ptr; }
}
internal struct NativeBuffer { private long _handle; }
internal struct NativeGuardSlot { private long _handle; }
internal struct NativeHandleSlot { private long _handle; }
/// <summary>
/// Module1.clear takes a NativeEntry* and treats the first 8 bytes as the handle of a PredData,
/// whose keys it empties.
/// </summary>
internal struct NativeEntry { private long _handle; }
/// <summary>
/// Module1.Pred reads a PredData through this struct's first 8 bytes. PT_INT, as member 0, is also
/// PRED_TYPE's default value.
/// </summary>
public struct NativePredicate { private long _handle; public enum PRED_TYPE { PT_INT, PT_INT64, PT_DOUBLE, PT_STRING, PT_DATE, BEST_GUESS } }
internal struct fa { private long _handle; }
internal struct hn { } internal struct ho { } internal struct hp { } internal struct hq { } internal struct hr { } internal struct hs { }
internal struct ie { } internal struct ig { } internal struct io { } internal struct ip { } internal struct ji { } internal struct jk { }
