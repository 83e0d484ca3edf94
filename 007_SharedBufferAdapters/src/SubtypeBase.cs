/*
 * Completes SBSubtype by forwarding every short overload to its full overload with default
 * arguments. These are null filters, a count of 0, SBNMode.ID, and SORT.ASC, false and SCM.NONE
 * for indexes. GetEnumerator creates a new SBEnumerator over this object. Dispose releases native
 * state and then calls the base Dispose with the same flag. The protected pointers and _srv hold
 * the native subtype, server and parent handles.
 */
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using Tools;

namespace NMDB
{
	/// <summary>
	/// Base implementation of a subtype whose convenience overloads forward to the full overloads
	/// that the derived class provides.
	/// </summary>
	public partial class SubtypeBase : SBSubtype
	{
		/// <summary>
		/// Returns the stored _srv; it is null until some code assigns it.
		/// </summary>
		unsafe public override Server GetServer() { return _srv; }
		public override void add_nc(ISBNotify nc) { add_nc(nc, SBNMode.ID, null); }
		public override void add_nc(ISBNotify nc, SBNMode mode) { add_nc(nc, mode, null); }
		public override AttrVector get_objects(SharedBuffer sb) { return get_objects(sb, null); }
		public override AttrVector get_objects(AttrVector vIds) { return get_objects(vIds, null); }

		public override AttrVector get_objects() { return get_objects(0, null, null); }
		public override AttrVector get_objects(AttrCndFilter cnd) { return get_objects(0, null, cnd); }
		public override AttrVector get_objects(AttrGetFilter gf) { return get_objects(0, gf, null); }
        public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd) { return get_objects(0, gf, cnd); }

		/// <summary>
		/// The caller's count passes through with both filters null; the other count shortcuts null
		/// only the filter left out.
		/// </summary>
		public override AttrVector get_objects(int count) { return get_objects(count, null, null); }
        public override AttrVector get_objects(int count, AttrCndFilter cnd) { return get_objects(count, null, cnd); }
        public override AttrVector get_objects(int count, AttrGetFilter gf) { return get_objects(count, gf, null); }

		public override AttrObject get_object(object id) { return get_object(id, null); }

		/// <summary>
		/// pre_id and count pass through unchanged, and the missing filters become null.
		/// </summary>
		public override AttrVector get_next_objects(object pre_id, int count) { return get_next_objects(pre_id, count, null, null); }
		public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd) { return get_next_objects(pre_id, count, null, cnd); }
		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf) { return get_next_objects(pre_id, count, gf, null); }
		
		/// <summary>
		/// Index defaults are ascending order, no string sort and SCM.NONE, filled in from the
		/// right.
		/// </summary>
		public override ISBIndex create_index(int pt) { return create_index(pt, SORT.ASC, false, SCM.NONE); }
		/// <summary>
		/// The sort order is kept, and false and SCM.NONE are added, so create_index(9, SORT.DESC)
		/// becomes create_index(9, SORT.DESC, false, SCM.NONE).
		/// </summary>
		public override ISBIndex create_index(int pt, SORT so) { return create_index(pt, so, false, SCM.NONE); }
		public override ISBIndex	create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort) { return create_index(pt, so, use_string_sort, SCM.NONE); }

		public override IEnumerator GetEnumerator()
		{
			return new SBEnumerator(this);
		}

		/// <summary>
		/// ReleaseNative runs first, and the finally block ensures base.Dispose still runs with the
		/// same flag if it throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
		{
			if (b)
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseNative();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		/// <summary>
		/// Only the reference is readonly; entries may change, and Dictionary does not synchronize
		/// access.
		/// </summary>
		private readonly Dictionary<int, RefCountedObject> _ncmap = new Dictionary<int, RefCountedObject>();

		/// <summary>
		/// Unmanaged SBSUBTYPE pointer, not managed by the garbage collector.
		/// </summary>
		unsafe protected SBSUBTYPE* _sb;
		protected Server _srv;

		unsafe protected ApiServerHandle* _apSrv;
		unsafe protected ParentBufferHandle * _sbParent;
	}
}
