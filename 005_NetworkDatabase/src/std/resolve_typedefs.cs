/*
 * Declares structs marked as native C++ classes: field-less marker types plus one 32-byte data
 * block, NativeBlockB, each exposing static CopyFrom and, for some, Release over raw pointers.
 * Most method bodies are empty because the types hold no state, while CopyTraits, ForwardTraits
 * and NativeBlockB pass their pointers on to Module1 functions. The types are split between the
 * std namespace and the global namespace, so callers must name each one by where it is declared.
 */
namespace std
{
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct CopyTraits
    {
        /// <summary>
        /// Unlike most marker structs, copying here is delegated: both pointers go unchanged, in
        /// order, to Module1.fae.
        /// </summary>
        public static unsafe void CopyFrom(CopyTraits* b, CopyTraits* d)
        {
            Module1.fae(b, d);
            return;
        }
    }

    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct ForwardTraits
    {
        /// <summary>
        /// Also delegates, to Module1.fah, even though the struct has no fields.
        /// </summary>
        public static unsafe void CopyFrom(ForwardTraits* b, ForwardTraits* d) { Module1.fah(b, d); }
    }
}

/// <summary>
/// Declared outside std, so it is HashTraits, not std.HashTraits; both of its methods are no-ops.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct HashTraits
{
    public static unsafe void CopyFrom(HashTraits* b, HashTraits* d) { }

    public static unsafe void Release(HashTraits* b) { }
}

[Microsoft.VisualC.MiscellaneousBits(64)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct MoveTraits
{
    public static unsafe void CopyFrom(MoveTraits* b, MoveTraits* d) { }

    public static unsafe void Release(MoveTraits* b) { }
}

[Microsoft.VisualC.MiscellaneousBits(64)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct RangeTraits
{
    public static unsafe void CopyFrom(RangeTraits* b, RangeTraits* d) { }

    public static unsafe void Release(RangeTraits* b) { }
}

namespace std
{
    /// <summary>
    /// Size fixes the struct at 32 bytes though only _data names its first 8, so
    /// sizeof(NativeBlockB) is 32.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct NativeBlockB
    {
        private long _data;

        /// <summary>
        /// Both operations are delegated, CopyFrom to Module1.eti and Release to Module1.etp, with
        /// the pointers passed as given.
        /// </summary>
        public static unsafe void CopyFrom(NativeBlockB* b, NativeBlockB* d) { Module1.eti(b, d); }

        public static unsafe void Release(NativeBlockB* b) { Module1.etp(b); }
    }

    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct WideTraits
    {
        /// <summary>
        /// No Release is declared here, unlike the global marker structs.
        /// </summary>
        public static unsafe void CopyFrom(WideTraits* b, WideTraits* d) { }
    }
}

/// <summary>
/// GuardTraits and the global structs after it each declare an empty Release as well as an empty
/// CopyFrom.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct GuardTraits
{
    public static unsafe void CopyFrom(GuardTraits* b, GuardTraits* d) { }

    public static unsafe void Release(GuardTraits* b) { }
}

namespace std
{
    /// <summary>
    /// KeyTraits and MapTraits in std declare only CopyFrom, which does nothing.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct KeyTraits
    {
        public static unsafe void CopyFrom(KeyTraits* b, KeyTraits* d) { }
    }

    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct MapTraits
    {
        public static unsafe void CopyFrom(MapTraits* b, MapTraits* d) { }
    }
}

[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct HeaderTraits
{
    public static unsafe void CopyFrom(HeaderTraits* b, HeaderTraits* d) { }

    public static unsafe void Release(HeaderTraits* b) { }
}

[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct HeapTraits
{
    public static unsafe void CopyFrom(HeapTraits* b, HeapTraits* d) { }

    public static unsafe void Release(HeapTraits* b) { }
}

[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
internal struct IndexTraits
{
    public static unsafe void CopyFrom(IndexTraits* b, IndexTraits* d) { }

    public static unsafe void Release(IndexTraits* b) { }
}

[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
internal struct IterTraits
{
    public static unsafe void CopyFrom(IterTraits* b, IterTraits* d) { }

    public static unsafe void Release(IterTraits* b) { }
}

namespace std
{
    /// <summary>
    /// Empty like the other markers; JoinTraits has no Release to call.
    /// </summary>
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct JoinTraits
    {
        public static unsafe void CopyFrom(JoinTraits* b, JoinTraits* d) { }
    }
}
