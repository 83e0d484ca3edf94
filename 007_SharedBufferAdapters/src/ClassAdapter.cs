/*
 * Completes the short overloads of this shared-buffer adapter by forwarding each one to its
 * fullest overload. Omitted filters and arguments become null, an omitted count becomes 0, and
 * indexes default to ascending order with string sort off and SCM.NONE. Disposal calls
 * ReleaseBuffers first and then the base Dispose with the same flag.
 */
using System.Collections;
using System.Collections.Generic;
using Tools;

namespace NMDB {
	public partial class ClassAdapter : SBClass {

		/// <summary>
		/// Keyed by int. Being readonly fixes the dictionary reference after construction, but its
		/// entries can still change.
		/// </summary>
		private readonly Dictionary<int, RefCountedObject> _ncmap;

		protected unsafe YieldGauge* classBuffer;
		protected Server serverHandle;
		protected unsafe ApiServerHandle* apiServer;
		protected unsafe ParentBufferHandle* _sbParent;

		/// <summary>
		/// Both Dispose branches call this before the base class cleans up, so explicit disposal
		/// and finalization both reach it.
		/// </summary>
		unsafe void ReleaseBuffers() {
			jtx();
		}

		public override Server GetServer() {
			return serverHandle;
		}

		public override void add_nc(ISBNotify nc) {
			add_nc(nc, SBNMode.ID, null);
		}

		public override void add_nc(ISBNotify nc, SBNMode mode) {
			add_nc(nc, mode, null);
		}

		public override AttrVector get_objects(SharedBuffer sb) {
			return get_objects(sb, null);
		}

		public override AttrVector get_objects(AttrVector vIds) {
			return get_objects(vIds, null);
		}

		/// <summary>
		/// Uses a count of 0 and no filters. Likewise, get_objects(cnd) becomes get_objects(0,
		/// null, cnd).
		/// </summary>
		public override AttrVector get_objects() {
			return get_objects(0, null, null);
		}

		public override AttrVector get_objects(AttrCndFilter cnd) {
			return get_objects(0, null, cnd);
		}

		public override AttrVector get_objects(AttrGetFilter gf) {
			return get_objects(0, gf, null);
		}

		public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd) {
			return get_objects(0, gf, cnd);
		}

		public override AttrVector get_objects(int count) {
			return get_objects(count, null, null);
		}

		public override AttrVector get_objects(int count, AttrCndFilter cnd) {
			return get_objects(count, null, cnd);
		}

		public override AttrVector get_objects(int count, AttrGetFilter gf) {
			return get_objects(count, gf, null);
		}

		public override AttrObject get_object(object id) {
			return get_object(id, null);
		}

		public override AttrVector get_next_objects(object pre_id, int count) {
			return get_next_objects(pre_id, count, null, null);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd) {
			return get_next_objects(pre_id, count, null, cnd);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf) {
			return get_next_objects(pre_id, count, gf, null);
		}

		public override ISBIndex create_index(int pt) {
			// The default index sorts ascending, without string sort, using SCM.NONE.
			return create_index(pt, SORT.ASC, false, SCM.NONE);
		}

		/// <summary>
		/// Keeps the caller's sort order but, like the one-argument form, turns string sort off and
		/// uses SCM.NONE.
		/// </summary>
		public override ISBIndex create_index(int pt, SORT so) {
			return create_index(pt, so, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so, bool use_string_sort) {
			return create_index(pt, so, use_string_sort, SCM.NONE);
		}

		public override IEnumerator GetEnumerator() {
			return new SBEnumerator(this);
		}
		/// <summary>
		/// In the usual dispose pattern, b is true for an explicit Dispose and false from a
		/// finalizer. Each branch releases the buffers, and the finally block still runs the base
		/// cleanup if ReleaseBuffers throws.
		/// </summary>
		protected override void Dispose(bool b) {
			if (b) {
				try {
					ReleaseBuffers();
				}
				finally { base.Dispose(true); }
			}
			else {
				try {
					ReleaseBuffers();
				}
				finally { base.Dispose(false); }
			}
		}
	}
}
