/*
 * Levels with gaps: ADMIN 0, USER 5, OPERATOR 9, and NONE at 0xFF.
 */
namespace NMDB
{
	public enum ULV
	{
		ADMIN = 0,
		USER  = 5,
		OPERATOR = 9,
		NONE  = 0xff
	};
}
