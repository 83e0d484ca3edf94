/*
 * Abstract base for native wrappers that requires a NativePtr and supplies the Dispose pattern.
 * Dispose() calls Dispose(true) and then suppresses finalization.
 */
using System;

namespace NMDB
{
    [Serializable]
    public abstract class NativeObject : IDisposable, Attribute
    {
        public abstract unsafe CINEMA.Attribute* NativePtr
        {
            get;
        }

        public NativeObject()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
