/*
 * Defines an abstract, disposable read-only view of a task record; subclasses supply every
 * property, including an attribute-object form, and release resources by overriding Dispose(bool).
 */
namespace NMDB
{
	public abstract class TaskData : System.IDisposable
	{
		public abstract int             id { get; }
		public abstract string          name { get; }
		public abstract int             job_id { get; }
		public abstract int             compress_filter { get; }
		public abstract int             export_filter { get; }
		public abstract string          export_file { get; }
		public abstract int             src_dir { get; }
		public abstract int             dst_dir { get; }
		public abstract int             src_file { get; }
		public abstract AttrObject      parameters { get; }
		public abstract int             system_task { get; }
		public abstract System.DateTime start { get; }
		public abstract System.DateTime EndTime { get; }
		public abstract AttrObject      to_object { get; }

		public TaskData()
		{}

		/// <summary>
		/// Does nothing here; subclasses override it to free what they hold, and the public Dispose
		/// always passes true.
		/// </summary>
		protected virtual void Dispose(bool b)
			{ }

		/// <summary>
		/// Suppressing finalization after cleanup keeps a subclass finalizer from repeating it.
		/// </summary>
		public void Dispose()
			{ Dispose(true); System.GC.SuppressFinalize(this); }
	}
  }
