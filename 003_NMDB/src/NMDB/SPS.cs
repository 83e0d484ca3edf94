/*
 * Five states numbered 0 to 4, from DETECTED to FULFILLED.
 */
namespace NMDB
{
	public enum SPS
	{
		DETECTED  = 0,
		CHANGED   = 1,
		DELETED   = 2,
		AIM       = 3,
		FULFILLED = 4
	};
}
