/*
 * Sort orderings numbered implicitly 0 to 12; this is a separate type from NMDB.SORT.
 */
namespace NMDB.NATIVE
{
	public enum SORT
	{
		STANDARD = 0,
		IGNORE_CASE,
		CAPITAL_FIRST,
		CAPITAL_LAST,
		IPADDRESS,
		DELIM_HEX,
		DELIM_DEC,
		DELIM_HEX64,
		DELIM_DEC64,
		DOUBLE,
		IGNORE_CASE_ALNUM,
		CAPITAL_FIRST_ALNUM,
		CAPITAL_LAST_ALNUM
	};
}
