/*
 * Bridges a native buffer to the SBAddressReservation contract. Each short overload of add_nc,
 * get_objects, get_object, get_next_objects and create_index fills in fixed defaults and forwards
 * to the fuller overload with the same name. Disposal runs local cleanup first and base cleanup
 * after it.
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
    public partial class AddressReservationSharedBuffer:SBAddressReservation
    {
        /// <summary>
        /// A typed pointer that can only be dereferenced in an unsafe context.
        /// </summary>
        protected unsafe JobWindow* NativeBuffer;
        protected Server _srv;
        protected unsafe ApiServerHandle* ApiServer;
        protected unsafe ParentBufferHandle* _sbParent;
        /// <summary>
        /// Gives back the stored _srv as is, without checking it.
        /// </summary>
        public override Server GetServer() 
        {
            return _srv;
        }
        /// <summary>
        /// The mode defaults to SBNMode.ID, and the third argument is passed as null.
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
        /// Passes count 0 and leaves both filters null. All get_objects overloads in this class use
        /// 0 when no count is supplied and null for an unsupplied filter.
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
        /// Calls on with null in the second position.
        /// </summary>
        public override AttrObject get_object(Object id) 
        {
            return get_object(id, null);
        }
        /// <summary>
        /// Sets the unspecified filter to null. The three-argument overloads are distinguished by
        /// the type of their filter.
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
        /// The default sort is SORT.ASC, with no string sort and SCM.NONE. Each of the three short
        /// overloads repeats these, so a change must be made in all of them.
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
        /// U1 marshals the bool as a single byte, and only when crossing native interop.
        /// </summary>
        public override ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort) 
        {
            return create_index(pt, so, use_string_sort, SCM.NONE);
        }
        /// <summary>
        /// Returns a new SBEnumerator over this instance on every call, so each loop gets a
        /// separate enumerator.
        /// </summary>
        public override IEnumerator GetEnumerator() 
        {
            return new SBEnumerator(this);
        }
        
        #region IDisposable 멤버
        /// <summary>
        /// readonly fixes only the reference; entries can still be added or removed.
        /// </summary>
        private readonly Dictionary<int, RefCountedObject> _ncmap = new Dictionary<int, RefCountedObject>();
        /// <summary>
        /// Performs the local part of disposal and leaves the base untouched.
        /// </summary>
        void ReleaseLocal()
        {
            DisposeLocal();
        }
        
        /// <summary>
        /// b is true from an explicit Dispose and false from a finalizer. In both cases
        /// DisposeLocal runs before the base receives the same flag.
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
                    // Because this is in finally, base cleanup still happens if DisposeLocal
                    // throws, and the exception then propagates.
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
