/*
 * Reads each TaskDataImpl value from the native task data at pTaskData through a Module1 accessor,
 * fresh on every property get, and ReleaseNative frees that data.
 */
using System;

namespace NMDB
{
	/// <summary>
	/// The task's values are read from the native ARCHIVE task data it wraps.
	/// </summary>
	public partial class TaskDataImpl
	{
		public override unsafe int id => Module1.TaskDataId(pTaskData);
		/// <summary>
		/// new string copies the native text up to its terminating zero, so the managed string
		/// outlives ReleaseNative.
		/// </summary>
		public override unsafe string name => new string(Module1.TaskDataName(pTaskData));
		public override unsafe int job_id => Module1.TaskDataJobId(pTaskData);
		public override unsafe int compress_filter => Module1.TaskDataCompressFilter(pTaskData);
		public override unsafe int export_filter => Module1.TaskDataExportFilter(pTaskData);
		public override unsafe string export_file => new string(Module1.TaskDataExportFile(pTaskData));
		public override unsafe int src_dir => Module1.TaskDataSrcDir(pTaskData);
		public override unsafe int dst_dir => Module1.TaskDataDstDir(pTaskData);
		public override unsafe int src_file => Module1.TaskDataSrcFile(pTaskData);
		public override unsafe AttrObject parameters => new AttrObject(Module1.TaskDataParameters(pTaskData));
		public override unsafe int system_task => Module1.TaskDataSystemTask(pTaskData);
		/// <summary>
		/// The native value is an OLE Automation date, turned into a DateTime by FromOADate.
		/// </summary>
		public override unsafe DateTime start => DateTime.FromOADate(Module1.TaskDataStart(pTaskData));
		public override unsafe DateTime EndTime => DateTime.FromOADate(Module1.TaskDataEnd(pTaskData));
		public override unsafe AttrObject to_object => new AttrObject(Module1.TaskDataToObject(pTaskData));

		unsafe void ReleaseNative()
		{
			// Deletes before nulling; properties read after this pass null to Module1.
			Module1.TaskDataDelete(pTaskData);
			pTaskData = null;
		}
	}
}
