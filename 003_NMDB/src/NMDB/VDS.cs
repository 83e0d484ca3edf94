/*
 * Seven value kinds numbered 0 to 6, with UNKNOWN at 0.
 */
namespace NMDB
{
	public enum VDS
	{
		UNKNOWN     = 0,
		INTEGER     = 1,
		STRING      = 2,
		IPADDRESS   = 3,
		MACADDRESS  = 4,
		ATMADDRESS  = 5,
		FLOAT       = 6
	}
}
