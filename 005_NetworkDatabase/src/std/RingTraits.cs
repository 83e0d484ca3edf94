/*
 * Carries no data; its CopyFrom ignores both pointers and returns at once.
 */
namespace std
{
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct RingTraits
    {
        public static unsafe void CopyFrom(RingTraits* b, RingTraits* d) { }
    }
}
