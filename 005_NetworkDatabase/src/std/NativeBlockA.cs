/*
 * Reserves a 40-byte native block in std, named only by its first 8 bytes, and forwards copying to
 * Module1.eyp and releasing to Module1.eyq.
 */
namespace std
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct NativeBlockA
    {
        private long _data;

        public static unsafe void CopyFrom(NativeBlockA* b, NativeBlockA* d) { Module1.eyp(b, d); }

        public static unsafe void Release(NativeBlockA* b) { Module1.eyq(b); }
    }
}
