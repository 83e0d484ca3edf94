/*
 * Declares two abstract, disposable contracts: an archive that creates views from an int and an
 * object, and a view that is loaded with a get filter and a condition filter. The view is then
 * read by position and count, sorted and limited.
 */
using System;
using System.Runtime.InteropServices;

namespace NMDB
{
	public abstract class ArchiveView : IDisposable
	{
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

		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Load(AttrGetFilter gf, AttrCndFilter cnd);

		public abstract DateTime get_last_load_time();

		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool is_loaded();

		/// <summary>
		/// Reads count objects starting at position pos.
		/// </summary>
		public abstract AttrVector get_objects_at(uint pos, uint count);

		public abstract void Sort(SortListEx sl);

		public abstract uint get_size();

		public abstract uint get_max_size();

		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool is_empty();

		public abstract int get_limit();

		public abstract void set_limit(int limit);

		public abstract AttrVector get_info();

		public abstract AttrVector get_info_current();
	}

	public abstract class Archive : IDisposable
	{
		#region IDisposable

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		#endregion

		/// <summary>
		/// Builds a view from an int and an object.
		/// </summary>
		public abstract ArchiveView create_av(int ot, object obj);

		public abstract AttrVector get_available_av();
	}
}
