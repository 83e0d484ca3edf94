/*
 * Gives SBErmUserpar short overloads of add_nc, get_objects, get_object, get_next_objects and
 * create_index. Each one fills in default arguments and forwards to a fuller overload. Disposal
 * runs this adapter's own cleanup before the base class.
 */
using Tools;

namespace NMDB
{

public partial class UserParAdapter : SBErmUserpar{
	/// <summary>
	/// Map from int keys to RefCountedObject values; readonly fixes only the dictionary reference
	/// after construction, not its contents.
	/// </summary>
	readonly System.Collections.Generic.Dictionary<int,RefCountedObject> _ncmap;

	/// <summary>
	/// Unmanaged pointer to a Tools.BlockAlias, so any code that reads it must be in an unsafe
	/// context.
	/// </summary>
	protected unsafe Tools.BlockAlias *SharedBuffer;
	protected Server            ServerInstance;
	protected unsafe ApiServerHandle *ApplicationServer;
	protected unsafe ParentBufferHandle *_sbParent;
	void SBObjectDispose() {
		SBObjectDispose_ex();
	}

	public override Server GetServer () {
		return ServerInstance;
	}

	public override void add_nc(ISBNotify nc) {
		// With no mode given, the notifier is registered with SBNMode.ID and null as the third
		// argument.
		add_nc(nc, SBNMode.ID,null);
	}
	public override void add_nc(ISBNotify nc, SBNMode mode) {
		add_nc(nc, mode,null);
	}
	public override AttrVector get_objects(SharedBuffer sb) {
		return get_objects(sb, null);
	}
	public override AttrVector get_objects(AttrVector vIds) {
		return get_objects(vIds, null);
	}

	public override AttrVector get_objects() {
		// Passes count 0 with null get and condition filters; the overloads below replace only the
		// arguments the caller supplies.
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
		// Defaults are SORT.ASC, no string sort and SCM.NONE; each longer overload keeps what it
		// is given.
		return create_index(pt, SORT.ASC, false, SCM.NONE);
	}
	public override ISBIndex create_index(int pt, SORT so) {
		return create_index(pt, so, false, SCM.NONE);
	}
	public override ISBIndex create_index(int pt, SORT so, bool use_string_sort) {
		return create_index(pt, so, use_string_sort, SCM.NONE);
	}
	public override System.Collections.IEnumerator GetEnumerator () {
		return new SBEnumerator(this);
	}
	protected override void Dispose(bool b) {
		// Both branches dispose the adapter first and then the base with the same flag; the
		// finally still reaches base.Dispose if SBObjectDispose throws.
		if (b) {
			try {
				SBObjectDispose();
			}finally{
				base.Dispose(true);
			}
		}else {
			try {
				SBObjectDispose();
			}finally{
				base.Dispose(false);
			}
		}
	}
}//end of class UserParAdapter
}//end of package SharedBufferAdapters
