/*
 * Owns a native reference-count pointer and frees it through the dispose pattern.
 */
using System;

namespace Tools
{
    public partial class RefCountedHandle : IDisposable
    {
        unsafe private RefCountEx* _rc;

        void ReleaseRC()
        {
            FreeRefCount();
        }

        protected virtual void Dispose(bool b)
        {
            // Frees whatever b is, so both the disposing and finalizing paths release it.
            ReleaseRC();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
