/*
 * Presents a native buffer through the SBNodeTemplate contract. Each shorter overload of add_nc,
 * get_objects, get_object, get_next_objects and create_index fills in fixed defaults and forwards
 * to the fullest overload of the same name. Disposal runs local cleanup before base cleanup.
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
    public partial class NodeSharedBuffer:SBNodeTemplate
    {
        /// <summary>
        /// A typed pointer that needs an unsafe context to be read.
        /// </summary>
        protected unsafe NodeBuffer* NativeBuffer;
        protected Server _srv;
        protected unsafe ApiServerHandle* ApiServer;
        protected unsafe ParentBufferHandle* _sbParent;
        /// <summary>
        /// Returns the stored _srv as it stands, without a check.
        /// </summary>
        public override Server GetServer() 
        {
            return _srv;
        }
        /// <summary>
        /// Registers with SBNMode.ID as the mode and null as the third argument.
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
        /// Passes count 0 and null for both filters. The rest of the get_objects overloads also use
        /// 0 for an absent count and null for an absent filter.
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
        /// Supplies null in the second position.
        /// </summary>
        public override AttrObject get_object(Object id) 
        {
            return get_object(id, null);
        }
        /// <summary>
        /// Fills the omitted filter with null. The three-argument forms are told apart by filter
        /// type.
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
        /// The defaults are SORT.ASC, string sort off and SCM.NONE. Each shorter overload repeats
        /// them, so a changed default has to change in all three.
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
        /// The U1 attribute marshals the bool as one byte in native interop only.
        /// </summary>
        public override ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort) 
        {
            return create_index(pt, so, use_string_sort, SCM.NONE);
        }
        /// <summary>
        /// Makes a new SBEnumerator over this instance on each call, so loops never share an
        /// enumerator.
        /// </summary>
        public override IEnumerator GetEnumerator() 
        {
            return new SBEnumerator(this);
        }
        
        #region IDisposable 멤버
        /// <summary>
        /// readonly fixes the reference only; the dictionary's contents can still change.
        /// </summary>
        private readonly Dictionary<int, RefCountedObject> _ncmap = new Dictionary<int, RefCountedObject>();
        /// <summary>
        /// Runs the same local cleanup as Dispose and stops there, without the base.
        /// </summary>
        void ReleaseLocal()
        {
            DisposeLocal();
        }
        
        /// <summary>
        /// b is true for an explicit Dispose and false from a finalizer. Both paths call
        /// DisposeLocal and then give the base the same flag.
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
                    // Since this is in finally, base cleanup runs even if DisposeLocal throws, and
                    // the exception propagates afterwards.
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
