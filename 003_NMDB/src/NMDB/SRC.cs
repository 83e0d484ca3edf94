/*
 * Sources numbered 0 to 8, with ALL at -1, outside that range.
 */
namespace NMDB
{
	public enum SRC
	{
		ALL                 = -1,
		SNMP                = 0,
		MANUAL_NOT_OVERWRITEABLE = 1,
		MANUAL              = 2,
		WMI                 = 3,
		IMPORT              = 4,
		TARGET_VALUE        = 5,
		XML                 = 6,
		WBEM                = 7,
		BSM					= 8
	}
}
