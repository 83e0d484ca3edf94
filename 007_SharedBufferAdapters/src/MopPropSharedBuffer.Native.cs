/*
 * Wraps a native buffer handle: the internal constructor attaches by server and name and keeps the
 * pointer, every query, notification and view method passes that pointer straight to a Module1
 * function, and Cleanup releases it. The many create_* overloads only fill in defaults and funnel
 * into two native calls, SBFilterView for filters and SBIndexView for indexes. Changing a default
 * in one overload therefore changes what every shorter overload in its chain produces.
 */
using Tools;

namespace NMDB
{
	// The native half of MopPropSharedBuffer: _mopBuffer is the slot of its buffer state (Module1.Buffer.cs).
	public unsafe partial class MopPropSharedBuffer
	{
		/// <summary>
		/// Stores the server first, then casts the untyped result of SBAttach to NativeMopBuffer*.
		/// The cast is unchecked, so the pointer is only as valid as what SBAttach returns.
		/// </summary>
		internal MopPropSharedBuffer(Server srv, string name) { server = srv; _mopBuffer = (NativeMopBuffer*)Module1.SBAttach(srv, name); }
		/// <summary>
		/// Nulling the field after release means a repeated Cleanup hands SBRelease null instead of
		/// the freed pointer, and methods called afterward also forward null.
		/// </summary>
		protected void Cleanup() { Module1.SBRelease(_mopBuffer); _mopBuffer = null; }
		public override void GetAp(void* ap) => Module1.SBGetAp(_mopBuffer, ap);
		public override void add_nc(ISBNotify nc, SBNMode mode, AttrGetFilter gf) => Module1.SBAddNc(_mopBuffer, nc, mode, gf);
		public override void rem_nc(ISBNotify nc) => Module1.SBRemNc(_mopBuffer, nc);
		public override int size() => Module1.SBSize(_mopBuffer);
		/// <summary>
		/// Computed from size(), so it costs one native call and can't disagree with the count.
		/// </summary>
		public override bool empty() => size() == 0;
		public override AttrVector get_objects(SharedBuffer sb, AttrGetFilter gf) => Module1.SBGetOf(_mopBuffer, sb, gf);
		public override AttrVector get_objects(AttrVector vIds, AttrGetFilter gf) => Module1.SBGetIds(_mopBuffer, vIds, gf);
		public override AttrVector get_objects(int count, AttrGetFilter gf, AttrCndFilter cnd) => Module1.SBGet(_mopBuffer, count, gf, cnd);
		public override AttrObject get_object(object id, AttrGetFilter gf) => Module1.SBObject(_mopBuffer, id, gf);
		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf, AttrCndFilter cnd) => Module1.SBNext(_mopBuffer, pre_id, count, gf, cnd);
		public override AttrVector get_ids() => Module1.SBIds(_mopBuffer);
		public override void sync() => Module1.SBSync(_mopBuffer);
		public override SharedBuffer create_filter(AttrCndFilter cnd) => create_ObjectFilter(cnd);
		public override ISBIndex create_index(SortListEx sl) => Module1.SBIndexView(_mopBuffer, Module1.SBPred(sl));
		public override ISBIndex create_index(int pt, SORT so, bool use_string_sort, SCM scm) => Module1.SBIndexView(_mopBuffer, Module1.SBPred(pt, so, use_string_sort, scm));
		public override SharedObjectBuffer create_ObjectBuffer() => create_ObjectFilter(null, null);
		public override SharedObjectBuffer create_ObjectBuffer(object param) => create_ObjectFilter(null, param);
		public override SharedObjectBuffer create_object_buffer(object param) => create_ObjectFilter(null, param);
		/// <summary>
		/// Defaults chain one argument at a time: create_ObjectIndex() becomes (1, ASC), then
		/// native sort 0, then param null. It ends as SBIndexView(_mopBuffer, null, SBPred(1,
		/// SORT.ASC, 0), null), an index with no condition.
		/// </summary>
		public override SharedObjectIndex create_ObjectIndex() => create_ObjectIndex(1);
		public override SharedObjectIndex create_ObjectIndex(int pt) => create_ObjectIndex(pt, SORT.ASC);
		/// <summary>
		/// The literal 0 converts implicitly to the NATIVE.SORT enum, as C# allows for the constant
		/// zero.
		/// </summary>
		public override SharedObjectIndex create_ObjectIndex(int pt, SORT so) => create_ObjectIndex(pt, so, 0);
		public override SharedObjectIndex create_ObjectIndex(int pt, SORT so, NATIVE.SORT st) => create_ObjectIndex(pt, so, st, null);
		public override SharedObjectIndex create_ObjectIndex(int pt, SORT so, NATIVE.SORT st, object param) => create_ObjectFilterIndex(null, pt, so, st, param);
		public override SharedObjectFilter create_ObjectFilter() => create_ObjectFilter(null, null);
		public override SharedObjectFilter create_ObjectFilter(AttrCndFilter cnd) => create_ObjectFilter(cnd, null);
		public override SharedObjectFilter create_ObjectFilter(AttrCndFilter cnd, object param) => Module1.SBFilterView(_mopBuffer, cnd, param);
		public override SharedObjectFilterIndex create_ObjectFilterIndex() => create_ObjectFilterIndex(null);
		public override SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd) => create_ObjectFilterIndex(cnd, 1);
		public override SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt) => create_ObjectFilterIndex(cnd, pt, SORT.ASC);
		public override SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt, SORT so) => create_ObjectFilterIndex(cnd, pt, so, 0);
		public override SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt, SORT so, NATIVE.SORT st) => create_ObjectFilterIndex(cnd, pt, so, st, null);
		public override SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt, SORT so, NATIVE.SORT st, object param) => Module1.SBIndexView(_mopBuffer, cnd, Module1.SBPred(pt, so, st), param);
	}
}
