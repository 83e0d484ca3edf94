/*
 * Task states numbered implicitly: SCTS_NONE 0, SCTS_RUN 1, SCTS_WORKING 2.
 */
namespace NMDB
{
	public enum SCTaskState
	{
		SCTS_NONE = 0,
		SCTS_RUN,
		SCTS_WORKING
	}
}
