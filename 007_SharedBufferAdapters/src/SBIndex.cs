/*
 * Declares the abstract contract for an index over a shared buffer. It covers enumeration,
 * notifier registration, object and id retrieval by count, position or filter, searching, derived
 * indexes and filters, in-place sorting and list-style members. Almost every member is abstract,
 * so a concrete subclass supplies the behavior. The class itself adds only default-filling
 * overloads: the static create overloads and the shorter sort_to overloads fill missing arguments
 * with SORT.ASC, false and SCM.NONE. They then forward to the fullest form, so every path
 * converges on one implementation.
 */
using System;
using System.Collections;
using NMDB.NATIVE;


namespace NMDB
{

	public abstract partial class SBIndex : ISBIndex
{
		public abstract IEnumerator GetEnumerator();

		/// <summary>
		/// Takes a raw pointer, so overrides and callers must be compiled with unsafe code enabled.
		/// </summary>
		public abstract unsafe void GetAp(void* ap);

		public abstract Server GetServer();

		/// <summary>
		/// The three registration overloads let a caller omit the mode or the get filter, while
		/// rem_nc takes only the notifier, so removal is keyed by the ISBNotify instance alone.
		/// </summary>
		public abstract void add_nc(ISBNotify nc);

		public abstract void add_nc(ISBNotify nc, SBNMode mode);

		public abstract void add_nc(ISBNotify nc, SBNMode mode, AttrGetFilter gf);

		public abstract void rem_nc(ISBNotify nc);

		public abstract int size();

		public abstract bool empty();

		public abstract AttrVector get_objects(SharedBuffer sb);

		public abstract AttrVector get_objects(SharedBuffer sb, AttrGetFilter gf);

		public abstract AttrVector get_objects(AttrVector vIds);

		public abstract AttrVector get_objects(AttrVector vIds, AttrGetFilter gf);

		public abstract AttrVector get_objects();

		public abstract AttrVector get_objects(AttrCndFilter cnd);

		public abstract AttrVector get_objects(AttrGetFilter gf);

		public abstract AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd);

		public abstract AttrVector get_objects(int count);

		public abstract AttrVector get_objects(int count, AttrCndFilter cnd);

		public abstract AttrVector get_objects(int count, AttrGetFilter gf);

		public abstract AttrVector get_objects(int count, AttrGetFilter gf, AttrCndFilter cnd);

		public abstract AttrObject get_object(object id);

		public abstract AttrObject get_object(object id, AttrGetFilter gf);

		public abstract AttrVector get_next_objects(object pre_id, int count);

		public abstract AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd);

		public abstract AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf);

		public abstract AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf, AttrCndFilter cnd);

		public abstract AttrVector get_ids();

		public abstract void sync();

		public abstract SharedBuffer create_filter(AttrCndFilter cnd);

		public abstract ISBIndex create_index(SortListEx sl);

		public abstract ISBIndex create_index(int pt);

		public abstract ISBIndex create_index(int pt, SORT so);

		public abstract ISBIndex create_index(int pt, SORT so, bool use_string_sort);

		public abstract ISBIndex create_index(int pt, SORT so, bool use_string_sort, SCM string_sort_case_mode);

		/// <summary>
		/// This is the only abstract sort_to, and the virtual overloads below all funnel into it,
		/// so overriding it changes every sort_to call unless a subclass also overrides those
		/// overloads.
		/// </summary>
		public abstract void sort_to(int pt, SORT so, bool use_string_sort, SCM string_sort_case_mode);

		public abstract int object_pos(object id);

		public abstract AttrVector find(AttrObject val);

		public abstract AttrVector find(AttrObject val, AttrGetFilter gf);

		public abstract AttrVector find(object val);

		public abstract AttrVector find(object val, AttrGetFilter gf);

		public abstract AttrObject find(AttrObject obj, bool find_pos);

		public abstract AttrObject find(AttrObject obj, bool find_pos, AttrGetFilter gf);

		public abstract AttrObject find(object val, bool find_pos);

		public abstract AttrObject find(object val, bool find_pos, AttrGetFilter gf);

		public abstract AttrObject object_at(int pos);

		public abstract AttrObject object_at(int pos, AttrGetFilter gf);

		public abstract AttrVector get_objects_at();

		public abstract AttrVector get_objects_at(int pos);

		public abstract AttrVector get_objects_at(int pos, int count);

		public abstract AttrVector get_objects_at(int pos, int count, AttrGetFilter gf);

		public abstract AttrVector get_ids_at();

		public abstract AttrVector get_ids_at(int pos);

		public abstract AttrVector get_ids_at(int pos, int count);

		public abstract object get_id_at(int pos);

		/// <summary>
		/// From Count down to RemoveAt, these members repeat the non-generic ICollection and IList
		/// member set, all left abstract here.
		/// </summary>
		public abstract int Count {get;}

		public abstract bool IsSynchronized {get;}

		public abstract object SyncRoot {get;}

		public abstract void CopyTo(Array arr, int index);

		public abstract bool IsFixedSize {get;}

		public abstract bool IsReadOnly {get;}

		public abstract object this[int index]{get;set;}

		public abstract int Add(object value);

		public abstract void Clear();

		public abstract bool Contains(object value);

		public abstract int IndexOf(object value);

		public abstract void Insert(int index, object value);

		public abstract void Remove(object value);

		public abstract void RemoveAt(int index);

	/// <summary>
	/// Fills in the defaults of ascending order, no string sort and SCM.NONE; for example,
	/// create(sb, 3) calls create(sb, 3, SORT.ASC, false, SCM.NONE).
	/// </summary>
	public static SBIndex create(SharedBuffer sb, int pt)
	{
		return SBIndex.create(sb, pt, SORT.ASC, false, SCM.NONE);
	}

	public static SBIndex create(SharedBuffer sb, int pt, SORT so)
	{
		return SBIndex.create(sb, pt, so, false, SCM.NONE);
	}

	public static SBIndex create(SharedBuffer sb, int pt, SORT so, bool use_string_sort)
	{
		return SBIndex.create(sb, pt, so, use_string_sort, SCM.NONE);
	}


	/// <summary>
	/// For example, sort_to(2, SORT.DESC) becomes sort_to(2, SORT.DESC, false, SCM.NONE); these
	/// overloads are virtual, so a subclass may change the defaults per overload.
	/// </summary>
	public virtual void sort_to(int pt)
	{
		this.sort_to(pt, SORT.ASC, false, SCM.NONE);
	}

	public virtual void sort_to(int pt, SORT so)
	{
		this.sort_to(pt, so, false, SCM.NONE);
	}

	public virtual void sort_to(int pt, SORT so, bool use_string_sort)
	{
		this.sort_to(pt, so, use_string_sort, SCM.NONE);
	}

	public SBIndex()
	{
	}

	/// <summary>
	/// This empty hook is where subclasses that hold resources release them when disposing is true.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
	}

	/// <summary>
	/// Runs the hook with disposing set to true, then SuppressFinalize stops the GC from calling a
	/// finalizer on this already-cleaned object.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
