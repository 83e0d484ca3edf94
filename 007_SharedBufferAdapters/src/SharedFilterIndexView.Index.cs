/*
 * Adds the index and list side of SharedFilterIndexView over its native buffer pointer. Keys
 * pushed with push_sort collect in _sortNext and take effect only when apply hands them to
 * SBSetPred as one predicate, while set_filter and reset_filter act at once. Lookups, positional
 * reads and the IList surface all forward to Module1 calls on the same pointer. Every IList method
 * that would change the list throws NotSupportedException.
 */
using System;

namespace NMDB
{
	// The index of a SharedFilterIndexView: positions in its order, lookups by its keys, a read-only
	// list; push_sort collects the keys that apply makes the index's order.
	public unsafe partial class SharedFilterIndexView
	{
		/// <summary>
		/// Keys pushed since the last apply; they do not change the order until apply runs.
		/// </summary>
		SortListEx _sortNext = new SortListEx();

		public override void set_filter(AttrCndFilter cnd) => Module1.SBSetFilter(buffer, cnd);
		public override void reset_filter() => Module1.SBSetFilter(buffer, null);
		/// <summary>
		/// The defaults are ascending order and NATIVE.SORT.STANDARD, which SBMode turns into a
		/// string compare mode.
		/// </summary>
		public override void push_sort(int pt) => push_sort(pt, SORT.ASC, NATIVE.SORT.STANDARD);
		public override void push_sort(int pt, SORT so) => push_sort(pt, so, NATIVE.SORT.STANDARD);
		public override void push_sort(int pt, SORT so, NATIVE.SORT st) => _sortNext.Add(new SortListEx.Part(pt, so, Module1.SBMode(st)));
		/// <summary>
		/// Drops only the pending keys; an order set by an earlier apply stays.
		/// </summary>
		public override void reset_sort() => _sortNext.Clear();
		/// <summary>
		/// An empty list leaves the current order alone. The list is replaced rather than cleared,
		/// so the one given to SBPred is not altered by later push_sort calls. For example,
		/// push_sort(3) then push_sort(5, SORT.DESC) then apply gives SBPred a two-key list:
		/// property 3 ascending first, property 5 descending second.
		/// </summary>
		public override void apply() { if (_sortNext.Count > 0) Module1.SBSetPred(buffer, Module1.SBPred(_sortNext)); _sortNext = new SortListEx(); }
		public override AttrObject locate(string str) => Module1.SBLocate(buffer, str, null);
		public override AttrObject locate(string str, AttrGetFilter gf) => Module1.SBLocate(buffer, str, gf);
		public override int object_pos(object id) => Module1.SBPos(buffer, id);
		public override AttrVector find(AttrObject val) => Module1.SBFind(buffer, val, null);
		public override AttrVector find(AttrObject val, AttrGetFilter gf) => Module1.SBFind(buffer, val, gf);
		public override AttrVector find(object val) => Module1.SBFind(buffer, val, null);
		public override AttrVector find(object val, AttrGetFilter gf) => Module1.SBFind(buffer, val, gf);
		public override AttrObject find(AttrObject obj, bool find_pos) => Module1.SBFindOne(buffer, obj, find_pos, null);
		public override AttrObject find(AttrObject obj, bool find_pos, AttrGetFilter gf) => Module1.SBFindOne(buffer, obj, find_pos, gf);
		public override AttrObject find(object val, bool find_pos) => Module1.SBFindOne(buffer, val, find_pos, null);
		public override AttrObject find(object val, bool find_pos, AttrGetFilter gf) => Module1.SBFindOne(buffer, val, find_pos, gf);
		public override AttrObject object_at(int pos) => Module1.SBObjectAt(buffer, pos, null);
		public override AttrObject object_at(int pos, AttrGetFilter gf) => Module1.SBObjectAt(buffer, pos, gf);
		public override AttrVector get_objects_at() => Module1.SBAt(buffer, 0, 0, null);
		public override AttrVector get_objects_at(int pos) => Module1.SBAt(buffer, pos, 0, null);
		public override AttrVector get_objects_at(int pos, int count) => Module1.SBAt(buffer, pos, count, null);
		public override AttrVector get_objects_at(int pos, int count, AttrGetFilter gf) => Module1.SBAt(buffer, pos, count, gf);
		public override AttrVector get_ids_at() => get_ids_at(0, 0);
		public override AttrVector get_ids_at(int pos) => get_ids_at(pos, 0);
		/// <summary>
		/// Fetches the objects with AttrGetFilter(0, 1) and keeps property 1 of each through
		/// create_prop_vector(1).
		/// </summary>
		public override AttrVector get_ids_at(int pos, int count) => Module1.SBAt(buffer, pos, count, new AttrGetFilter(0, 1)).create_prop_vector(1);
		/// <summary>
		/// Gives null when no object is at pos, because of the null-conditional.
		/// </summary>
		public override object get_id_at(int pos) => object_at(pos)?.Id;

		public override bool IsFixedSize => false;
		public override bool IsReadOnly => true;
		/// <summary>
		/// Reading maps to object_at; writing always throws.
		/// </summary>
		public override object this[int index] { get => object_at(index); set => throw new NotSupportedException("SharedFilterIndexView is read-only."); }
		public override int Add(object value) => throw new NotSupportedException("SharedFilterIndexView is read-only.");
		public override void Clear() => throw new NotSupportedException("SharedFilterIndexView is read-only.");
		/// <summary>
		/// Relies on object_pos returning a negative value for an id outside the index; value is
		/// taken as an id.
		/// </summary>
		public override bool Contains(object value) => IndexOf(value) >= 0;
		public override int IndexOf(object value) => object_pos(value);
		public override void Insert(int index, object value) => throw new NotSupportedException("SharedFilterIndexView is read-only.");
		public override void Remove(object value) => throw new NotSupportedException("SharedFilterIndexView is read-only.");
		public override void RemoveAt(int index) => throw new NotSupportedException("SharedFilterIndexView is read-only.");
		/// <summary>
		/// Each read costs a native size call.
		/// </summary>
		public override int Count => size();
		public override bool IsSynchronized => false;
		public override object SyncRoot => this;
		/// <summary>
		/// Copies the result of get_objects() into arr, starting at index.
		/// </summary>
		public override void CopyTo(Array arr, int index) => get_objects().CopyTo(arr, index);
	}
}
