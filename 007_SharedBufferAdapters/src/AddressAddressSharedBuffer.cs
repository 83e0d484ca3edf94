/*
 * Adapts a native buffer to the SBAddressAddress contract. Each short overload of add_nc,
 * get_objects, get_object, get_next_objects and create_index fills in fixed defaults and forwards
 * to the fuller overload of the same name. On disposal, local cleanup runs first and base cleanup
 * follows.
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
    public partial class AddressAddressSharedBuffer:SBAddressAddress
    {
        /// <summary>
        /// An unsafe typed pointer, which can only be read inside an unsafe context.
        /// </summary>
        protected unsafe JobTicket* NativeBuffer;
        protected Server _srv;
        protected unsafe ApiServerHandle* ApiServer;
        protected unsafe ParentBufferHandle* _sbParent;
        /// <summary>
        /// Returns the stored _srv as it stands, without any check.
        /// </summary>
        public override Server GetServer() 
        {
            return _srv;
        }
        /// <summary>
        /// Uses SBNMode.ID as the mode and null as the third argument.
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
        /// Passes a count of 0 and null for both filters. The other get_objects overloads do the
        /// same: 0 when no count is given and null for any missing filter.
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
        /// Passes null as the second argument.
        /// </summary>
        public override AttrObject get_object(Object id) 
        {
            return get_object(id, null);
        }
        /// <summary>
        /// Fills the missing filter with null. The three-argument forms tell the two filters apart
        /// by their type.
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
        /// Defaults to SORT.ASC, no string sort and SCM.NONE. These values are repeated in three
        /// overloads and must be changed together.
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
        /// The U1 attribute marshals the bool as one byte, and only for native interop.
        /// </summary>
        public override ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort) 
        {
            return create_index(pt, so, use_string_sort, SCM.NONE);
        }
        /// <summary>
        /// Each call creates a new SBEnumerator over this instance, so every loop gets its own
        /// enumerator.
        /// </summary>
        public override IEnumerator GetEnumerator() 
        {
            return new SBEnumerator(this);
        }
        
        #region IDisposable 멤버
        /// <summary>
        /// readonly fixes the dictionary reference, not what the dictionary holds.
        /// </summary>
        private readonly Dictionary<int, RefCountedObject> _ncmap = new Dictionary<int, RefCountedObject>();
        /// <summary>
        /// Runs the same local cleanup as Dispose but skips the base step.
        /// </summary>
        void ReleaseLocal()
        {
            DisposeLocal();
        }
        
        /// <summary>
        /// b is true for an explicit Dispose and false when called from a finalizer. Both paths run
        /// DisposeLocal first and then pass the same flag to the base.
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
                    // Because this sits in finally, base cleanup runs even if DisposeLocal throws,
                    // and the exception still propagates afterwards.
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
