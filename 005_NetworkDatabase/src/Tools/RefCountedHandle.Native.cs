using System.Runtime.CompilerServices;

namespace Tools
{
    public partial class RefCountedHandle
    {
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        private extern void FreeRefCount();
    }
}
