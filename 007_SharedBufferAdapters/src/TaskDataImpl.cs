/*
 * Holds a raw ARCHIVE.TaskData pointer and, in Dispose, releases that native state before the base
 * class cleanup, which still runs if the release throws.
 */
using System.Runtime.InteropServices;

namespace NMDB
{
	public partial class TaskDataImpl : TaskData
	{
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
		{
			if (b) {
				try {unsafe{
					ReleaseNative();
                }} finally {
                    base.Dispose(true);
                }
			} else {
                try {unsafe{
                    ReleaseNative();
                }} finally {
				    base.Dispose(false);
                }
			}
		}
			
		private unsafe ARCHIVE.TaskData *pTaskData;
	}
}
