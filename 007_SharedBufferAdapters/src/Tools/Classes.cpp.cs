/*
 * Gives RefCountedObject the standard dispose pattern: Dispose() and the finalizer both go through
 * Dispose(bool), which calls jmm.
 */
namespace Tools
{
	public partial class RefCountedObject : System.IDisposable
	{
		private unsafe RefCountEx* _rc;

		~RefCountedObject()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
			jmm();
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
