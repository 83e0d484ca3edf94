/*
 * Holds a GCHandle as a 64-bit value so a managed object stays alive while the struct does; each
 * CopyFrom allocates a new handle into b that is then owned by b and must be freed through
 * Release.
 */
namespace NMDB
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    [Microsoft.VisualC.MiscellaneousBits(65)]
    internal struct IComp_less
    {
        private long _handle;

        public static unsafe void CopyFrom(IComp_less* b, IComp_less* d)
        {
            System.Runtime.InteropServices.GCHandle copy;
            System.Runtime.InteropServices.GCHandle source;

            source = (System.Runtime.InteropServices.GCHandle)((System.IntPtr)(*(long*)d));
            copy = System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
            *(long*)b = ((System.IntPtr)copy).ToInt64();
            return;
        }

        public static unsafe void Release(IComp_less* b)
        {
            System.Runtime.InteropServices.GCHandle handle;

            // A slot already zeroed by Release makes this conversion throw
            // InvalidOperationException, so releasing twice fails here.
            handle = (System.Runtime.InteropServices.GCHandle)((System.IntPtr)(*(long*)b));
            handle.Free();
            *(long*)b = 0;
            return;
        }
    }
}
