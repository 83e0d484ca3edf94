/// <summary>
/// Keeps one managed object reachable through a GCHandle kept as a raw long; copying allocates a
/// second, independent handle to the same target, and each handle is freed only by its own Release.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(65)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct GcHandleSlot
{
    private long _handle;

    public static unsafe void CopyFrom(GcHandleSlot* b, GcHandleSlot* d)
    {
        System.Runtime.InteropServices.GCHandle copy;
        System.Runtime.InteropServices.GCHandle source;

        source = (System.Runtime.InteropServices.GCHandle)((System.IntPtr)(*(long*)d));
        copy = System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
        *(long*)b = ((System.IntPtr)copy).ToInt64();
        return;
    }

    public static unsafe void Release(GcHandleSlot* b)
    {
        System.Runtime.InteropServices.GCHandle handle;

        // Release zeroes the slot after Free, so a second Release on it throws
        // InvalidOperationException at this conversion.
        handle = (System.Runtime.InteropServices.GCHandle)((System.IntPtr)(*(long*)b));
        handle.Free();
        *(long*)b = 0;
        return;
    }
}
