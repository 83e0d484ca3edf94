/*
 * Types numbered 0 to 3, with INVALID at -1, outside that range.
 */
namespace NMDB
{
	public enum THT
	{
		INVALID  = -1,
		INT      = 0,
		STATE    = 1,
		STR      = 2,
		COUNTER  = 3
	};
}
