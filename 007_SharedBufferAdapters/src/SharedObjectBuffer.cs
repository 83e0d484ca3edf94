/*
 * Declares an abstract shared buffer of objects. Beyond the same read, notification and indexing
 * contract that SBIndex lists, it acts as a factory for further object buffers, object indexes,
 * object filters and filtered indexes. Each factory family is a ladder of overloads that adds one
 * parameter at a time, ending with an object param. All of them are abstract, so a subclass
 * defines every default. Like SBIndex, it carries an empty Dispose(bool) hook driven by a public
 * Dispose.
 */
using System;
using System.Collections;
using NMDB.NATIVE;


namespace NMDB
{

	public abstract partial class SharedObjectBuffer : SharedBuffer
{
		public abstract SharedObjectBuffer create_ObjectBuffer();

		public abstract SharedObjectBuffer create_ObjectBuffer(object param);

		/// <summary>
		/// create_ObjectBuffer(object) and create_object_buffer(object) have the same parameter
		/// list but are separate abstract members, so a subclass must implement both.
		/// </summary>
		public abstract SharedObjectBuffer create_object_buffer(object param);

		public abstract SharedObjectIndex create_ObjectIndex();

		public abstract SharedObjectIndex create_ObjectIndex(int pt);

		public abstract SharedObjectIndex create_ObjectIndex(int pt, SORT so);

		/// <summary>
		/// st is typed with the explicitly qualified NATIVE.SORT while so uses unqualified SORT,
		/// and the two are passed side by side.
		/// </summary>
		public abstract SharedObjectIndex create_ObjectIndex(int pt, SORT so, NATIVE.SORT st);

		public abstract SharedObjectIndex create_ObjectIndex(int pt, SORT so, NATIVE.SORT st, object param);

		public abstract SharedObjectFilter create_ObjectFilter();

		public abstract SharedObjectFilter create_ObjectFilter(AttrCndFilter cnd);

		public abstract SharedObjectFilter create_ObjectFilter(AttrCndFilter cnd, object param);

		/// <summary>
		/// The filter-index overloads combine a condition with the same pt, so, st and param ladder
		/// used by create_ObjectIndex, while the no-argument form takes no condition at all.
		/// </summary>
		public abstract SharedObjectFilterIndex create_ObjectFilterIndex();

		public abstract SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd);

		public abstract SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt);

		public abstract SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt, SORT so);

		public abstract SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt, SORT so, NATIVE.SORT st);

		public abstract SharedObjectFilterIndex create_ObjectFilterIndex(AttrCndFilter cnd, int pt, SORT so, NATIVE.SORT st, object param);

		/// <summary>
		/// The members from GetEnumerator down to create_index repeat the SBIndex read,
		/// notification and derivation signatures, here as abstract members of the buffer itself.
		/// </summary>
		public abstract IEnumerator GetEnumerator();

		public abstract unsafe void GetAp(void* ap);

		public abstract Server GetServer();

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

	public SharedObjectBuffer()
	{
	}

	/// <summary>
	/// This empty hook is where subclasses release resources when disposing is true.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
	}

	/// <summary>
	/// Calls the hook with disposing set to true, then tells the GC to skip this object's
	/// finalizer.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
}
