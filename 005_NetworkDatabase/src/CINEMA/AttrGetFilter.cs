/*
 * Gives native data blocks a managed shape by size alone, so code can hold and pass them by
 * pointer while copying and releasing are passed on to Module1. Each struct names only its first 8
 * bytes as _data; AttrGetFilter alone has CopyFrom and Release, and its three nested blocks
 * declare no methods.
 */
namespace CINEMA
{
    /// <summary>
    /// Size makes sizeof(AttrGetFilter) 168 whatever the single declared field is, so pointer
    /// arithmetic over it steps 168 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 168)]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    [System.CLSCompliant(false)]
    public struct AttrGetFilter
    {
        private long _data;

        /// <summary>
        /// Both pointers reach Module1.dvh unchanged and in the same order.
        /// </summary>
        public static unsafe void CopyFrom(AttrGetFilter* b, AttrGetFilter* d) { Module1.dvh(b, d); }

        public static unsafe void Release(AttrGetFilter* b) { Module1.ddy(b); }


        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
        [Microsoft.VisualC.MiscellaneousBits(64)]
        [System.Runtime.CompilerServices.NativeCppClass]
        [Microsoft.VisualC.DebugInfoInPDB]
        [System.CLSCompliant(false)]
        public struct Aggregate
        {
            private long _data;
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
        [Microsoft.VisualC.MiscellaneousBits(64)]
        [System.Runtime.CompilerServices.NativeCppClass]
        [Microsoft.VisualC.DebugInfoInPDB]
        [System.CLSCompliant(false)]
        public struct JoinData
        {
            private long _data;
        }

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
        [Microsoft.VisualC.MiscellaneousBits(64)]
        [System.Runtime.CompilerServices.NativeCppClass]
        [Microsoft.VisualC.DebugInfoInPDB]
        [System.CLSCompliant(false)]
        public struct const_Aggregate
        {
            private long _data;
        }
    }
}
