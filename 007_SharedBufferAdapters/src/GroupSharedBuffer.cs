using System.Collections.Generic;
using System.Collections;  // for IEnumerator
using System.Runtime.InteropServices;  // for C++ declarations
using System.Windows.Forms;
using Tools;

namespace NMDB
{

	public partial class GroupSharedBuffer: SBGroup
	{
		/// <summary>
		/// Raw native pointer that the garbage collector does not track; releasing what it points
		/// to is left to Cleanup, which Dispose calls on both paths.
		/// </summary>
		unsafe protected NativeGroupBuffer *_groupBuffer;
		protected Server server;				// Server, that serve this SB

		// Link to structure of SB for direct fast access
		unsafe protected ApiServerHandle *_apiServer;
		unsafe protected ParentBufferHandle *_sbParent;

		private void Destroy (){
			Cleanup ();
		}

		public override Server GetServer() => server;

		/// <summary>
		/// Without a mode, notices are requested in SBNMode.ID mode, with null as the third
		/// argument.
		/// </summary>
		public override void add_nc (ISBNotify nc) { add_nc (nc, SBNMode.ID, null); }
		public override void add_nc (ISBNotify nc, SBNMode mode) { add_nc (nc, mode, null); }

		public override AttrVector get_objects (SharedBuffer sb) { return get_objects (sb, null); }
		public override AttrVector get_objects (AttrVector vIds) { return get_objects (vIds, null); }
		/// <summary>
		/// Overloads without a count pass 0; the full overload decides what 0 means.
		/// </summary>
		public override AttrVector get_objects () { return get_objects (0, null, null); }
		public override AttrVector get_objects (AttrCndFilter cnd) { return get_objects (0, null, cnd); }
		public override AttrVector get_objects (AttrGetFilter gf) { return get_objects (0, gf, null); }
		public override AttrVector get_objects (AttrGetFilter gf, AttrCndFilter cnd) { return get_objects (0, gf, cnd); }

		public override AttrVector get_objects (int count) { return get_objects (count, null, null); }
		public override AttrVector get_objects (int count, AttrCndFilter cnd) { return get_objects (count, null, cnd); }
		public override AttrVector get_objects (int count, AttrGetFilter gf) { return get_objects (count, gf, null); }

		public override AttrObject get_object (object id) { return get_object (id, null); }

		public override AttrVector get_next_objects (object pre_id, int count) { return get_next_objects (pre_id, count, null, null); }
		public override AttrVector get_next_objects (object pre_id, int count, AttrCndFilter cnd) { return get_next_objects (pre_id, count, null, cnd); }
		public override AttrVector get_next_objects (object pre_id, int count, AttrGetFilter gf) { return get_next_objects (pre_id, count, gf, null); }

		/// <summary>
		/// Defaults: ascending order, no string sort, SCM.NONE.
		/// </summary>
		public override ISBIndex create_index (int pt) { return create_index (pt, SORT.ASC, false, SCM.NONE); }
		public override ISBIndex create_index (int pt, SORT so) { return create_index (pt, so, false, SCM.NONE); }
		public override ISBIndex create_index (int pt, SORT so, bool use_string_sort) { return create_index (pt, so, use_string_sort, SCM.NONE); }

		/// <summary>
		/// Each call returns a new enumerator, so separate loops keep separate positions.
		/// </summary>
		public override IEnumerator GetEnumerator () { return new SBEnumerator (this); }

		private readonly Dictionary <int, RefCountedObject> _ncmap = new Dictionary <int, RefCountedObject> ();

		// Dispose(bool disposing) executes in two distinct scenarios.
		// If disposing equals true, the method has been called directly
		// or indirectly by a user's code. Managed and unmanaged resources
		// can be disposed.
		// If disposing equals false, the method has been called by the
		// runtime from inside the finalizer and you should not reference
		// other objects. Only unmanaged resources can be disposed.
		override protected void Dispose (bool b) {
			// Both branches run the same steps and differ only in the flag handed to base.Dispose.
			if (b) {
				// The finally makes base.Dispose run even if Cleanup throws.
				try {
					Cleanup ();
				} finally { base.Dispose (true); }
			} else {
				// Cleanup also runs here from the finalizer, so it must not rely on other managed
				// objects still being alive.
				try {
					Cleanup ();
				} finally { base.Dispose (false); }
			}
		}

	}
}
