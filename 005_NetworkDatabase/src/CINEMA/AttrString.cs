/*
 * Reserves a 56-byte native block, named only by its first 8 bytes in _data, and hands copying to
 * Module1.dcn with both pointers passed through unchanged.
 */
namespace CINEMA
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    [System.Runtime.CompilerServices.UnsafeValueType]
    [System.CLSCompliant(false)]
    public struct AttrString
    {
        private long _data;

        public static unsafe void CopyFrom(AttrString* b, AttrString* d) { Module1.dcn(b, d); }
    }
}
