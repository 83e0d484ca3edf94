/*
 * Declares an abstract shared buffer that acts as a filter over another SharedBuffer. Static
 * create helpers build it from a source buffer with a condition filter, a get filter, or both. Its
 * members read objects by count, by id or id list, or after a preceding id. They also register
 * notification receivers and build further filters and indexes.
 */
using System;
using System.Runtime.InteropServices;

namespace NMDB
{
	public abstract partial class SBFilter : SharedBuffer
	{
		#region succors
		/// <summary>
		/// Forwards with a null condition filter; casting null to AttrCndFilter gives the argument
		/// a type, so the intended create overload is chosen.
		/// </summary>
		public static SBFilter create(SharedBuffer sb, AttrGetFilter gf)
		{
			return SBFilter.create(sb, (AttrCndFilter)null, gf);
		}

		public static SBFilter create(SharedBuffer sb, AttrCndFilter cnd)
		{
			return SBFilter.create(sb, cnd, (AttrGetFilter)null);
		}
		#endregion

		#region IDisposable

		/// <summary>
		/// Empty hook that Dispose() calls with true; derived classes override it to release what
		/// they hold.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion

		public abstract System.Collections.IEnumerator GetEnumerator();

		public abstract unsafe void GetAp(void* ap);

		public abstract Server GetServer();

		/// <summary>
		/// Registers an ISBNotify receiver, optionally with an SBNMode and a get filter; rem_nc
		/// removes that receiver.
		/// </summary>
		public abstract void add_nc(ISBNotify nc);

		public abstract void add_nc(ISBNotify nc, SBNMode mode);

		public abstract void add_nc(ISBNotify nc, SBNMode mode, AttrGetFilter gf);

		public abstract void rem_nc(ISBNotify nc);

		public abstract int size();

		[return: MarshalAs(UnmanagedType.U1)]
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

		/// <summary>
		/// Takes the id of a preceding object plus a count, with the same optional filters as
		/// get_objects.
		/// </summary>
		public abstract AttrVector get_next_objects(object pre_id, int count);

		public abstract AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd);

		public abstract AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf);

		public abstract AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf, AttrCndFilter cnd);

		public abstract AttrVector get_ids();

		public abstract void sync();

		public abstract SharedBuffer create_filter(AttrCndFilter cnd);

		/// <summary>
		/// Builds an index from a SortListEx, or from an int pt with an optional SORT order,
		/// string-sort flag and SCM case mode.
		/// </summary>
		public abstract ISBIndex create_index(SortListEx sl);

		public abstract ISBIndex create_index(int pt);

		public abstract ISBIndex create_index(int pt, SORT so);

		public abstract ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort);

		public abstract ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort, SCM string_sort_case_mode);
	}
}
