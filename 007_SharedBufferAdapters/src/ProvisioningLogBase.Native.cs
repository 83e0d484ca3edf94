/*
 * Lets a ProvisioningLogBase serve counts, lookups by id, notification registration, sync and view
 * creation from buffer state attached by name on a Server. The typed pointer in _sb is set once by
 * the constructor and is the first argument of each Module1 call made here. The many overloads
 * only supply defaults and funnel into SBFilterView or SBIndexView. ReleaseNative ends the binding
 * by nulling _sb.
 */
using Tools;

namespace NMDB
{
	// The native half of ProvisioningLogBase: _sb is the slot of its buffer state (Module1.Buffer.cs).
	public unsafe partial class ProvisioningLogBase
	{
		/// <summary>
		/// Sets _srv before attaching; the pointer from Module1.SBAttach(srv, name) is cast to
		/// SBPROVISIONING_LOG* and kept until ReleaseNative.
		/// </summary>
		internal ProvisioningLogBase(Server srv, string name) { _srv = srv; _sb = (SBPROVISIONING_LOG*)Module1.SBAttach(srv, name); }
		/// <summary>
		/// Order matters here: the pointer is released while still set and only then cleared, so
		/// any later call hands null to Module1.
		/// </summary>
		protected void ReleaseNative() { Module1.SBRelease(_sb); _sb = null; }
		public override void GetAp(void* ap) => Module1.SBGetAp(_sb, ap);
		public override void add_nc(ISBNotify nc, SBNMode mode, AttrGetFilter gf) => Module1.SBAddNc(_sb, nc, mode, gf);
		public override void rem_nc(ISBNotify nc) => Module1.SBRemNc(_sb, nc);
		public override int size() => Module1.SBSize(_sb);
		/// <summary>
		/// Costs one SBSize call through size() and is true only for a count of 0.
		/// </summary>
		public override bool empty() => size() == 0;
		public override AttrVector get_objects(SharedBuffer sb, AttrGetFilter gf) => Module1.SBGetOf(_sb, sb, gf);
		public override AttrVector get_objects(AttrVector vIds, AttrGetFilter gf) => Module1.SBGetIds(_sb, vIds, gf);
		public override AttrVector get_objects(int count, AttrGetFilter gf, AttrCndFilter cnd) => Module1.SBGet(_sb, count, gf, cnd);
		public override AttrObject get_object(object id, AttrGetFilter gf) => Module1.SBObject(_sb, id, gf);
		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf, AttrCndFilter cnd) => Module1.SBNext(_sb, pre_id, count, gf, cnd);
		public override AttrVector get_ids() => Module1.SBIds(_sb);
		public override void sync() => Module1.SBSync(_sb);
		public override SharedBuffer create_filter(AttrCndFilter cnd) => create_ObjectFilter(cnd);
		/// <summary>
		/// Both create_index forms pass a Module1.SBPred predicate to the two-argument SBIndexView,
		/// with no condition and no param, unlike create_ObjectFilterIndex.
		/// </summary>
		public override ISBIndex create_index(SortListEx sl) => Module1.SBIndexView(_sb, Module1.SBPred(sl));
		public override ISBIndex create_index(int pt, SORT so, bool use_string_sort, SCM scm) => Module1.SBIndexView(_sb, Module1.SBPred(pt, so, use_string_sort, scm));
		/// <summary>
		/// create_ObjectBuffer and create_object_buffer behave alike: each becomes
		/// create_ObjectFilter(null, param), and the filter it returns must be assignable to
		/// SharedObjectBuffer.
		/// </summary>
		public override SharedObjectBuffer create_ObjectBuffer() => create_ObjectFilter(null, null);
		public override SharedObjectBuffer create_ObjectBuffer(object param) => create_ObjectFilter(null, param);
		public override SharedObjectBuffer create_object_buffer(object param) => create_ObjectFilter(null, param);
		/// <summary>
		/// One default is added per hop, pt 1, SORT.ASC, NATIVE.SORT 0 and then param null, and the
		/// last form calls create_ObjectFilterIndex with a null condition.
		/// </summary>
		public override SharedObjectIndex create_ObjectIndex() => create_ObjectIndex(1);
		public override SharedObjectIndex create_ObjectIndex(int pt) => create_ObjectIndex(pt, SORT.ASC);
		public override SharedObjectIndex create_ObjectIndex(int pt, SORT so) => create_ObjectIndex(pt, so, 0);
		public override SharedObjectIndex create_ObjectIndex(int pt, SORT so, NATIVE.SORT st) => create_ObjectIndex(pt, so, st, null);
		public override SharedObjectIndex create_ObjectIndex(int pt, SORT so, NATIVE.SORT st, object param) => create_ObjectFilterIndex(null, pt, so, st, param);
		public override SharedObjectFilter create_ObjectFilter() => create_ObjectFilter(null, null);
		public override SharedObjectFilter create_ObjectFilter(AttrCndFilter cnd) => create_ObjectFilter(cnd, null);
		public override SharedObjectFilter create_ObjectFilter(AttrCndFilter cnd, object param) => Module1.SBFilterView(_sb, cnd, param);
		/// <summary>
		/// create_ObjectFilterIndex() passes a null cnd, then gains pt 1, SORT.ASC, NATIVE.SORT 0
		/// and param null on the way to the full form.
		/// </summary>
		public override SharedObjectFilterIndex create_ObjectFilterIndex() => create_ObjectFilterIndex(null);
		public override SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd) => create_ObjectFilterIndex(cnd, 1);
		public override SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt) => create_ObjectFilterIndex(cnd, pt, SORT.ASC);
		public override SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt, SORT so) => create_ObjectFilterIndex(cnd, pt, so, 0);
		public override SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt, SORT so, NATIVE.SORT st) => create_ObjectFilterIndex(cnd, pt, so, st, null);
		public override SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt, SORT so, NATIVE.SORT st, object param) => Module1.SBIndexView(_sb, cnd, Module1.SBPred(pt, so, st), param);
	}
}
