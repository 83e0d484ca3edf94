/*
 * Abstract base for shared-buffer adapters that declares retrieval, notification, filtering,
 * indexing and enumeration as abstract members for subclasses to implement. Its only concrete code
 * is a static connect that forwards to SharedBufferFactory, three Get shorthands that forward to
 * the two-filter Get, and the dispose pattern.
 */
using System;
using System.Collections;

namespace NMDB
{
	public abstract class SBGeneric : SharedBuffer
	{
		/// <summary>
		/// Returns whatever SharedBufferFactory.connect yields for the server and name; the
		/// declared type is SharedBuffer, so callers cannot assume the result is an SBGeneric.
		/// </summary>
		public static SharedBuffer connect(Server srv, string name)
		{
			return SharedBufferFactory.connect(srv, name);
		}

		/* Retrieval from shared buffer. */

		public abstract AttrVector Get(AttrGetFilter gf, AttrCndFilter cnd);

		public abstract unsafe void GetAp(void* ap);

		/// <summary>
		/// Each of the three shorthand overloads passes null for the filter it omits, so every
		/// implementation of the two-argument Get must accept a null get filter, a null condition
		/// filter, or both.
		/// </summary>
		public AttrVector Get()
		{
			return Get(null, null);
		}
		public AttrVector Get(AttrCndFilter cnd)
		{
			return Get(null, cnd);
		}
		public AttrVector Get(AttrGetFilter gf)
		{
			return Get(gf, null);
		}

		public abstract Server GetServer();
		public abstract void add_nc(ISBNotify nc);
		public abstract void add_nc(ISBNotify nc, SBNMode mode);
		public abstract void add_nc(ISBNotify nc, SBNMode mode, AttrGetFilter gf);
		public abstract void rem_nc(ISBNotify nc);
		public abstract int size();
		public abstract bool empty();
		
#region get_xxx

		public abstract AttrVector get_objects(SharedBuffer sb, AttrGetFilter gf);
		public abstract AttrVector get_objects(SharedBuffer sb);

		public abstract AttrVector get_objects(AttrVector vIds, AttrGetFilter gf);
		public abstract AttrVector get_objects(AttrVector vIds);
		public abstract AttrVector get_objects();

		public abstract AttrVector get_objects(AttrCndFilter cnd);
		public abstract AttrVector get_objects(AttrGetFilter gf);
		public abstract AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd);

		public abstract AttrVector get_objects(int count);
		public abstract AttrVector get_objects(int count, AttrCndFilter cnd);
		public abstract AttrVector get_objects(int count, AttrGetFilter gf);
		public abstract AttrVector get_objects(int count, AttrGetFilter gf, AttrCndFilter cnd);

		public abstract AttrObject get_object(Object id);
		public abstract AttrObject get_object(Object id, AttrGetFilter gf);

		public abstract AttrVector get_next_objects(Object pre_id, int count);
		public abstract AttrVector get_next_objects(Object pre_id, int count, AttrCndFilter cnd);
		public abstract AttrVector get_next_objects(Object pre_id, int count, AttrGetFilter gf);
		public abstract AttrVector get_next_objects(Object pre_id, int count, AttrGetFilter gf, AttrCndFilter cnd);
#endregion

		public abstract AttrVector get_ids();
		public abstract void sync();

		/* Create a filtered buffer, sharing the same shared buffer with filter. */
		public abstract SharedBuffer                     create_filter (AttrCndFilter cnd);

		/* To create an index to shared buffer. */
		public abstract ISBIndex create_index (SortListEx sl);
		public abstract ISBIndex create_index (int pt);
		public abstract ISBIndex create_index (int pt, SORT so);
		public abstract ISBIndex create_index (int pt, SORT so, bool use_string_sort);
		public abstract ISBIndex create_index (int pt, SORT so, bool use_string_sort, SCM string_sort_case_mode);

		public abstract IEnumerator GetEnumerator();

		/// <summary>
		/// Calls the virtual Dispose(true) and then suppresses finalization; the base Dispose(bool)
		/// is empty, so derived classes release their own resources by overriding it.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		protected virtual void Dispose(bool b)
		{
		}
	}
}
