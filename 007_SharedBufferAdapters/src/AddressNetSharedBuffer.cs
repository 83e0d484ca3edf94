/*
 * Presents a native buffer as an SBAddressNet. The shorter overloads of add_nc, get_objects,
 * get_object, get_next_objects and create_index supply fixed default arguments and pass on to the
 * fullest overload of each name. Dispose runs local cleanup first and base cleanup second.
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
    public partial class AddressNetSharedBuffer:SBAddressNet
    {
        /// <summary>
        /// Unsafe typed pointer, usable only inside an unsafe context.
        /// </summary>
        protected unsafe JobUnit* NativeBuffer;
        protected Server _srv;
        protected unsafe ApiServerHandle* ApiServer;
        protected unsafe ParentBufferHandle* _sbParent;
        /// <summary>
        /// Returns the _srv field unchanged and performs no check.
        /// </summary>
        public override Server GetServer() 
        {
            return _srv;
        }
        /// <summary>
        /// Registers with SBNMode.ID and null as the third argument.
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
        /// Uses count 0 and null for both filters. The remaining get_objects overloads follow the
        /// same rule: 0 for no count and null for a missing filter.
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
        /// Supplies null as the second argument.
        /// </summary>
        public override AttrObject get_object(Object id) 
        {
            return get_object(id, null);
        }
        /// <summary>
        /// A filter that is not given is passed as null. The three-argument overloads are selected
        /// by the filter's type.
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
        /// Falls back to SORT.ASC, no string sort and SCM.NONE. These defaults are written
        /// separately in each of the three overloads, so they must be kept in step.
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
        /// With U1, the bool is marshaled as one byte, and only in native interop.
        /// </summary>
        public override ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort) 
        {
            return create_index(pt, so, use_string_sort, SCM.NONE);
        }
        /// <summary>
        /// Each call returns a fresh SBEnumerator over this object, so separate loops never share
        /// one enumerator.
        /// </summary>
        public override IEnumerator GetEnumerator() 
        {
            return new SBEnumerator(this);
        }
        
        #region IDisposable 멤버
        /// <summary>
        /// The reference is readonly, but the dictionary's contents can still change.
        /// </summary>
        private readonly Dictionary<int, RefCountedObject> _ncmap = new Dictionary<int, RefCountedObject>();
        /// <summary>
        /// Does the same local cleanup as Dispose, with no base call.
        /// </summary>
        void ReleaseLocal()
        {
            DisposeLocal();
        }
        
        /// <summary>
        /// b is true for a direct Dispose and false from a finalizer. Both branches call
        /// DisposeLocal and then pass the same flag to the base.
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
                    // The finally makes base cleanup run even if DisposeLocal throws, after which
                    // that exception carries on up the stack.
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
