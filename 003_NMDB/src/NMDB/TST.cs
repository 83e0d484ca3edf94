/*
 * Values 0 to 3, with MAX at 4, equal to the count of the others.
 */
namespace NMDB
{
	public enum TST
	{
		TRAP   = 0,
		SYSLOG = 1,
		AGENT  = 2,
		EMAIL  = 3,
		MAX    = 4
	};
}
