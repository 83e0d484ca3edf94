/*
 * Adapts a shared buffer to the SBClMacro interface. Shorter overloads fill the arguments a caller
 * leaves out with fixed defaults and forward to the complete overload, so each operation has a
 * single real entry. An ExtentWindow buffer pointer, a server handle and a parent handle are held
 * next to the reported Server. Dispose releases native state, then lets the base class dispose.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace NMDB
{
    public partial class MacroSharedView : SBClMacro
    {
        public override Server GetServer() { return _srv; }

		/// <summary>
		/// Registers nc with SBNMode.ID and null for the third argument.
		/// </summary>
		public override void add_nc(ISBNotify nc) { add_nc(nc, SBNMode.ID, null); }
		public override void add_nc(ISBNotify nc, SBNMode mode) { add_nc(nc, mode, null); }

		public override AttrVector get_objects(SharedBuffer sb) { return get_objects(sb, null); }
		public override AttrVector get_objects(AttrVector vIds) { return get_objects(vIds, null); }

		/// <summary>
		/// Each missing count becomes 0 and each missing filter becomes null. For example,
		/// get_objects(cnd) becomes get_objects(0, null, cnd).
		/// </summary>
		public override AttrVector get_objects() { return get_objects(0, null, null); }
		public override AttrVector get_objects(AttrCndFilter cnd) { return get_objects(0, null, cnd); }
		public override AttrVector get_objects(AttrGetFilter gf) { return get_objects(0, gf, null); }
		public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd) { return get_objects(0, gf, cnd); }
		public override AttrVector get_objects(int count) { return get_objects(count, null, null); }
		public override AttrVector get_objects(int count, AttrCndFilter cnd) { return get_objects(count, null, cnd); }
		public override AttrVector get_objects(int count, AttrGetFilter gf) { return get_objects(count, gf, null); }
		public override AttrObject get_object(object id) { return get_object(id, null); }

		public override AttrVector get_next_objects(object pre_id, int count) { return get_next_objects(pre_id, count, null, null); }
		public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd) { return get_next_objects(pre_id, count, null, cnd); }
		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf) { return get_next_objects(pre_id, count, gf, null); }

		/// <summary>
		/// Omitted index options become ascending order, no string sort and SCM.NONE.
		/// </summary>
		public override ISBIndex create_index(int pt) { return create_index(pt, SORT.ASC, false, SCM.NONE); }
		/// <summary>
		/// Only the absent options take defaults. For example, create_index(4, SORT.DESC) becomes
		/// create_index(4, SORT.DESC, false, SCM.NONE).
		/// </summary>
		public override ISBIndex create_index(int pt, SORT so) { return create_index(pt, so, false, SCM.NONE); }
		public override ISBIndex create_index(int pt,SORT so, [MarshalAs(UnmanagedType.U1)]bool use_string_sort) { return create_index(pt, so, use_string_sort, SCM.NONE); }

		public override IEnumerator GetEnumerator() { return new SBEnumerator(this); }

        //==========================================================
        // class internals
        //
        protected unsafe Tools.ExtentWindow* buffer;
        protected Server _srv;
        protected unsafe Tools.ApiServerHandle* apServer;
        protected unsafe Tools.ParentBufferHandle* _sbParent;

		/// <summary>
		/// Readonly fixes the dictionary reference at construction, but its int-keyed entries
		/// remain mutable.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<int, Tools.RefCountedObject> _ncmap;

        /// <summary>
        /// ReleaseNative runs whether disposal is explicit or from the finalizer. The finally block
        /// guarantees that base.Dispose gets the same flag even when the release throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool b) {
            if (b) {
                try {unsafe{
                    ReleaseNative();
                }} finally {
                    base.Dispose(true);
                }
            } else {
                try {unsafe{
                    ReleaseNative();
                }} finally {
                    base.Dispose(false);
                }
            }
        }
    }
}
