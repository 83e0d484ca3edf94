/*
 * Keeps one managed object reachable through a GCHandle stored as a raw long in an 8-byte struct.
 * CopyFrom reads the handle in d and allocates a second, independent handle to the same target in
 * b; Release frees the handle in b and zeroes it.
 */
namespace NMDB
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [Microsoft.VisualC.MiscellaneousBits(65)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct IComp_eq
    {
        private long _handle;

        public static unsafe void CopyFrom(IComp_eq* b, IComp_eq* d)
        {
            System.Runtime.InteropServices.GCHandle copy;
            System.Runtime.InteropServices.GCHandle source;

            source = (System.Runtime.InteropServices.GCHandle)((System.IntPtr)(*(long*)d));
            // Alloc(Target) is given no handle type, so the copy is a Normal handle.
            copy = System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
            *(long*)b = ((System.IntPtr)copy).ToInt64();
            return;
        }

        public static unsafe void Release(IComp_eq* b)
        {
            System.Runtime.InteropServices.GCHandle handle;

            handle = (System.Runtime.InteropServices.GCHandle)((System.IntPtr)(*(long*)b));
            handle.Free();
            *(long*)b = 0;
            return;
        }
    }
}
