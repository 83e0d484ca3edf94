/*
 * Sort direction: NONE 0, ASC 1, DESC 2; separate from NMDB.NATIVE.SORT.
 */
namespace NMDB
{
	public enum SORT
	{
		NONE = 0,
		ASC,
		DESC
	}
}
