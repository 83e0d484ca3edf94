/// <summary>
/// Stores a GCHandle in 8 bytes as a raw long, which keeps its target object reachable while the
/// handle lives; CopyFrom allocates a fresh handle to the same object, so the original and each
/// copy must be released separately.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct GcHandleRef
{
    private long _handle;

    public static unsafe void CopyFrom(GcHandleRef* b, GcHandleRef* d)
    {
        System.Runtime.InteropServices.GCHandle copy;
        System.Runtime.InteropServices.GCHandle source;

        source = (System.Runtime.InteropServices.GCHandle)((System.IntPtr)(*(long*)d));
        // The old value in b is overwritten without being read, so b should hold no live handle
        // here.
        copy = System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
        *(long*)b = ((System.IntPtr)copy).ToInt64();
        return;
    }

    public static unsafe void Release(GcHandleRef* b)
    {
        System.Runtime.InteropServices.GCHandle handle;

        handle = (System.Runtime.InteropServices.GCHandle)((System.IntPtr)(*(long*)b));
        handle.Free();
        *(long*)b = 0;
        return;
    }
}
