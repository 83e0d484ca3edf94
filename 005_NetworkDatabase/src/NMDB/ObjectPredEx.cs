using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Collections;
namespace NMDB
{
    /// <summary>
    /// Object comparison predicate
    /// </summary>
    public partial class ObjectPredEx :
        IComparer,
        IDisposable
    {
        /// <summary>
        /// Owned native predicate, released on disposal or finalization.
        /// </summary>
        public unsafe CINEMA.ObjectPredEx *_pred;

        ~ObjectPredEx()
        {
            Dispose (false);
        }

        /// <summary>
        /// Clear prop list
        /// </summary>
        public unsafe void ClearProp() {			
            // Clears only the property list; the native object stays allocated.
            Module1.clear((NativeEntry*)_pred);
        }
        /// <summary>
        /// Dispose pattern
        /// </summary>
        protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool b) {
            // Explicit disposal and finalization both release through FinalizePred.
            if (b) {
                FinalizePred ();
            } else {
                FinalizePred ();
            }
        }
        /// <summary>
        /// Close object and free resources
        /// </summary>
        public void Dispose() {
            Dispose (true);
            // Suppresses the finalizer once the native object has been released.
            GC.SuppressFinalize (this);
        }
    }
}
