/*
 * Stream counterpart of NativeObject: subclasses expose a NativePtr, and disposal passes straight
 * to Stream.
 */
using System;
using System.IO;

namespace NMDB
{
    [Serializable]
    public abstract class NativeStreamBase : Stream, Attribute
    {
        public abstract unsafe CINEMA.Attribute* NativePtr
        {
            get;
        }

        public NativeStreamBase()
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
