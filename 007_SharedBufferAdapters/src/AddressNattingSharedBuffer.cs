/*
 * Exposes a native buffer through the SBAddressNatting contract. The short overloads of add_nc,
 * get_objects, get_object, get_next_objects and create_index supply fixed defaults and forward to
 * the fuller overload of the same name. Dispose runs local cleanup before the base cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Tools;
#pragma warning disable CS0168
namespace NMDB
{
    public partial class AddressNattingSharedBuffer:SBAddressNatting
    {
        /// <summary>
        /// Typed pointer that needs an unsafe context to dereference.
        /// </summary>
        protected unsafe JobVersion* NativeBuffer;
        protected Server _srv;
        protected unsafe ApiServerHandle* ApiServer;
        protected unsafe ParentBufferHandle* _sbParent;
        /// <summary>
        /// Hands back the _srv field directly, with no lookup or check.
        /// </summary>
        public override Server GetServer() 
        {
            return _srv;
        }
        /// <summary>
        /// Defaults the mode to SBNMode.ID and passes null as the third argument.
        /// </summary>
        public override void add_nc(ISBNotify nc) 
        {
            add_nc(nc, SBNMode.ID, null);
        }
        public override void add_nc(ISBNotify nc, SBNMode mode) 
        {
            add_nc(nc, mode, null);
        }
        public override AttrVector get_objects(SharedBuffer sb) 
        {
            return get_objects(sb, null);
        }
        public override AttrVector get_objects(AttrVector vIds) 
        {
            return get_objects(vIds, null);
        }
        /// <summary>
        /// Sends count 0 with both filters null. Every get_objects overload here uses 0 when it has
        /// no count and null for whichever filter is absent.
        /// </summary>
        public override AttrVector get_objects() 
        {
            return get_objects(0, null, null);
        }
        public override AttrVector get_objects(AttrCndFilter cnd) 
        {
            return get_objects(0, null, cnd);
        }
        public override AttrVector get_objects(AttrGetFilter gf) 
        {
            return get_objects(0, gf, null);
        }
        public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd) 
        {
            return get_objects(0, gf, cnd);
        }
        public override AttrVector get_objects(int count) 
        {
            return get_objects(count, null, null);
        }
        public override AttrVector get_objects(int count, AttrCndFilter cnd) 
        {
            return get_objects(count, null, cnd);
        }
        public override AttrVector get_objects(int count, AttrGetFilter gf) 
        {
            return get_objects(count, gf, null);
        }
        /// <summary>
        /// Forwards the id with null as the second argument.
        /// </summary>
        public override AttrObject get_object(Object id) 
        {
            return get_object(id, null);
        }
        /// <summary>
        /// The absent filter becomes null. The two three-argument forms are told apart only by the
        /// type of the filter.
        /// </summary>
        public override AttrVector get_next_objects(Object pre_id, int count) 
        {
            return get_next_objects(pre_id, count, null, null);
        }
        public override AttrVector get_next_objects(Object pre_id, int count, AttrCndFilter cnd) 
        {
            return get_next_objects(pre_id, count, null, cnd);
        }
        public override AttrVector get_next_objects(Object pre_id, int count, AttrGetFilter gf) 
        {
            return get_next_objects(pre_id, count, gf, null);
        }
        /// <summary>
        /// Uses SORT.ASC, string sort off and SCM.NONE. The same defaults are repeated in the next
        /// two overloads and must match across all three.
        /// </summary>
        public override ISBIndex create_index(int pt) 
        {
            return create_index(pt, SORT.ASC, false, SCM.NONE);
        }
        public override ISBIndex create_index(int pt, SORT so) 
        {
            return create_index(pt, so, false, SCM.NONE);
        }
        /// <summary>
        /// U1 marshals the bool as a single byte, which matters only across native interop.
        /// </summary>
        public override ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort) 
        {
            return create_index(pt, so, use_string_sort, SCM.NONE);
        }
        /// <summary>
        /// Creates a new SBEnumerator bound to this instance on every call, so each loop works with
        /// its own enumerator.
        /// </summary>
        public override IEnumerator GetEnumerator() 
        {
            return new SBEnumerator(this);
        }
        
        #region IDisposable 멤버
        /// <summary>
        /// readonly keeps the dictionary reference fixed but does not stop its entries from
        /// changing.
        /// </summary>
        private readonly Dictionary<int, RefCountedObject> _ncmap = new Dictionary<int, RefCountedObject>();
        /// <summary>
        /// Performs the local cleanup of Dispose without calling the base.
        /// </summary>
        void ReleaseLocal()
        {
            DisposeLocal();
        }
        
        /// <summary>
        /// b is true from an explicit Dispose and false from a finalizer. Either way, DisposeLocal
        /// runs first and the same flag then goes to the base.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            if (b)
            {
                try
                {
                    DisposeLocal();
                }
                finally
                {
                    // Placing this in finally lets base cleanup run even when DisposeLocal throws,
                    // and the exception is rethrown afterwards.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    DisposeLocal();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        #endregion
    }
}
