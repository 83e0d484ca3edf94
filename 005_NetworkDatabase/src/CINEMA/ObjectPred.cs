/*
 * Reserves a 24-byte native block; CopyFrom and Release recast its pointers to std.NativeBuffer*
 * without moving any bytes and hand them to Module1.ejj and Module1.ejn.
 */
namespace CINEMA
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    public struct ObjectPred
    {
        private long _data;

        public static unsafe void CopyFrom(ObjectPred* b, ObjectPred* d) { Module1.ejj((std.NativeBuffer*)b, (std.NativeBuffer*)d); }

        public static unsafe void Release(ObjectPred* b) { Module1.ejn((std.NativeBuffer*)b); }
    }
}
