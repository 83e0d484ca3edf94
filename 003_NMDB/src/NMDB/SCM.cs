/*
 * Ten modes numbered implicitly, from NONE at 0 to CAPITAL_LAST_ALNUM at 9.
 */
namespace NMDB
{
	public enum SCM
	{
		NONE,
		IGNORE,
		CAPITAL_FIRST,
		CAPITAL_LAST,
		FORCE_INTEGER,
		FORCE_INTEGER64,
		FORCE_DOUBLE,
		IGNORE_CASE_ALNUM,
		CAPITAL_FIRST_ALNUM,
		CAPITAL_LAST_ALNUM
	};
}
