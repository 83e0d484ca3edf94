/*
 * Seven values numbered 0 to 6, with UNKNOWN at 0.
 */
namespace NMDB
{
	public enum VDTT
	{
		UNKNOWN   = 0,
		VALUE     = 1,
		MAXIMUM   = 2,
		SUM       = 3,
		MINIMUM   = 4,
		VALUESUM  = 5,
		AVERAGE   = 6
	}
}
