/*
 * UNKNOWN at 0 is separate from NONE at 1; FILE is 2 and CLASS is 3.
 */
namespace NMDB
{
	public enum TT
	{
		UNKNOWN = 0,
		NONE    = 1,
		FILE    = 2,
		CLASS   = 3
	};
}
