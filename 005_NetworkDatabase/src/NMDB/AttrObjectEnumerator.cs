using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Collections;
namespace NMDB
{
    public partial class AttrObjectEnumerator :
        IEnumerator<KeyValuePair<int, object>>,
        IDictionaryEnumerator
    {
        private int pos;

        private AttrObject _object;

        /// <summary>
        /// The enumerator reads positions against the object's live Count, so it holds a reference
        /// and not a copy.
        /// </summary>
        public AttrObjectEnumerator(AttrObject @object) {
            _object = @object;

		
            // Starts before the first element, so the first MoveNext lands on index 0.
            Reset ();
			
        }

        /// <summary>
        /// Advance the member position to the next element in this enumeration.
        /// </summary>
        [return: MarshalAs (UnmanagedType.U1)]
        public virtual bool MoveNext() {
            pos ++;
			
            // With Count 0, the first call already returns false.
            return pos < _object.Count;
			
        }
        /// <summary>
        /// Reset the current iterator
        /// </summary>
        public virtual void Reset() {
            // Minus one is the before-first position; MoveNext increments before testing.
            pos = -1;
			
        }

        /// <summary>
        /// Dispose pattern
        /// </summary>
        protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool b) {
        }
		
        /// <summary>
        /// Close an iterator.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize (this);
        }
    }
}
